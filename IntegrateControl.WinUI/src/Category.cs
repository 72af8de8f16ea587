/*
 * A WinForms dialog that loads one module's categories into a tree and lets the user add, edit,
 * reorder and delete them; when Mode is "Select" it only lets the user pick one and close with
 * Selected set. Category_Load reads the current event and company from Method.Common, picks the
 * account, toggles the buttons by mode and calls LoadCategory. LoadCategory fills the shared
 * dataTable and rebuilds the tree from it. Selecting a node copies its row into the fields, and
 * the new, save, move and delete handlers act on those fields, boolNew and intParentID, then
 * reload the tree and reselect a node by ID. Every open, close and change is appended to the
 * current event through WriteEvent.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 类别：按模块（区域、部门、商品类别、计量单位、存放位置、科目、摘要、账户、收支类别……）编辑与选择 MIS 分类
    /// </summary>
    public partial class Category : Form
    {
        /// <summary>
        /// Assigned in Category_Load; WriteEvent depends on it, so no event can be written before
        /// the form has loaded.
        /// </summary>
        private Method.Event CurrentEvent;
        private ManagementInformationSystem.IntegrateControl.DataModel.Category dataModel = new ManagementInformationSystem.IntegrateControl.DataModel.Category();
        private ManagementInformationSystem.IntegrateControl.BusinessObject.Category businessLogic = new ManagementInformationSystem.IntegrateControl.BusinessObject.Category();
        /// <summary>
        /// Rows of the module as last loaded by LoadCategory. Tree building, field display, the
        /// leaf check and moves all read this table, so it is only as current as the last reload.
        /// </summary>
        private DataTable dataTable = new DataTable();
        private int intCompanyID;
        private int intAccountID;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// Set by newButton_Click and reset by every ClearCategory; it tells saveButton_Click to
        /// insert a new row rather than update the row whose ID is in idLabel.
        /// </summary>
        private bool boolNew = false;
        /// <summary>
        /// 新增时为所选节点，修改时为当前类别的上级
        /// </summary>
        private int intParentID = 0;

        private string _module = string.Empty;
        private string _mode = string.Empty;
        private string _title = string.Empty;
        /// <summary>
        /// Set to true only by okButton_Click after a category is shown, and to false by
        /// cancelButton_Click; closing the form any other way leaves its earlier value.
        /// </summary>
        private bool _selected = false;

        public Category()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 模块：分类名称，如 区域、科目
        /// </summary>
        public string Module
        {
            get { return _module; }
            set { _module = value; }
        }
        /// <summary>
        /// 方式："Select" 为选择
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// 标题：为空时窗口标题为模块
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 已选择
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// 读取类别名称；没有此类别时为空
        /// </summary>
        public string GetName(int nID)
        {
            // Element 1 of the pair from GetCategory, so an unknown ID yields an empty string.
            return GetCategory(nID)[1];
        }

        /// <summary>
        /// 读取类别编号；没有此类别时为空
        /// </summary>
        public string GetNumber(int nID)
        {
            return GetCategory(nID)[0];
        }

        /// <summary>
        /// Returns {Number, Name} taken from the first row whose ID matches, and both stay empty
        /// when no row comes back. It reuses the shared dataModel and overwrites whatever condition
        /// it held.
        /// </summary>
        private string[] GetCategory(int nID)
        {
            string[] strCategory = new string[] { "", "" };
            dataModel.Set("ID=" + nID.ToString());
            DataTable dt = businessLogic.Get(dataModel);
            if (dt.Rows.Count > 0)
            {
                strCategory[0] = dt.Rows[0]["Number"].ToString();
                strCategory[1] = dt.Rows[0]["Name"].ToString();
            }
            return strCategory;
        }

        private void Category_Load(object sender, EventArgs e)
        {
            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            intEventID = CurrentEvent.GetEventID();
            // 账户、收支类别与科目按当前账套保存，其余类别的账套为 0
            intAccountID = 0;
            if (_module == "账户" || _module == "收支类别" || _module == "科目") intAccountID = Method.Common.currentAccount.AccountID;

            // An empty Title falls back to the module name, which is then also used in the open
            // and close event messages.
            this.Text = _title != "" ? _title : _module;
            bool bSelect = _mode == "Select";
            newButton.Visible = !bSelect;
            saveButton.Visible = !bSelect;
            upButton.Visible = !bSelect;
            downButton.Visible = !bSelect;
            deleteButton.Visible = !bSelect;
            okButton.Visible = bSelect;
            cancelButton.Visible = bSelect;
            closeButton.Visible = !bSelect;
            // In Select mode every text box in the layout panel is read-only, while the full-name
            // box is read-only in both modes.
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is TextBox) ((TextBox)control).ReadOnly = bSelect || control == fullNameTextBox;
            }

            WriteEvent(" 打开 " + this.Text + " 窗口。");
            LoadCategory();
        }

        /// <summary>
        /// 载入本公司（或系统）的本模块类别，并生成类别树
        /// </summary>
        private void LoadCategory()
        {
            // Takes rows of this company and account, plus every row typed 系统 whatever its
            // company, limited to this module; single quotes in the module are doubled so the
            // string literal stays intact. For example, company 3 and module 区域 give ((CompanyID=3
            // and AccountID=0) or Type='系统') and Category='区域'.
            string strCondition = "((CompanyID=" + intCompanyID.ToString() + " and AccountID=" + intAccountID.ToString() + ") or Type='系统') and Category='" + _module.Replace("'", "''") + "'";
            dataModel.Set(strCondition);
            dataTable = businessLogic.Get(dataModel);

            categoryTreeView.Nodes.Clear();
            TreeNode root = new TreeNode(_module);
            // Name "0" matches the ParentID of top-level rows, and it makes newButton_Click give a
            // new item under the root parent 0.
            root.Name = "0";
            categoryTreeView.Nodes.Add(root);
            InitTree(0, root.Nodes);
            root.ExpandAll();
            // Changing the selection raises AfterSelect, which clears the detail fields for the
            // root.
            categoryTreeView.SelectedNode = root;
        }

        /// <summary>
        /// Recursively adds the rows whose ParentID is parentId, sorted by Serial. Each node is
        /// named by its ID so that Find and the AfterSelect lookup can reach the row again. The
        /// recursion stops only at rows with no children, so the parent links must form a tree.
        /// </summary>
        private void InitTree(int parentId, TreeNodeCollection nodes)
        {
            foreach (DataRow dr in dataTable.Select("ParentID=" + parentId.ToString(), "Serial"))
            {
                TreeNode tn = new TreeNode();
                tn.Name = dr["ID"].ToString();
                // The node text is "Number Name", or just the name when the number is blank; for
                // example, 0101 and 北京 show as "0101 北京".
                if (dr["Number"].ToString() == "")
                    tn.Text = dr["Name"].ToString();
                else
                    tn.Text = dr["Number"].ToString() + " " + dr["Name"].ToString();
                nodes.Add(tn);
                InitTree(Convert.ToInt32(dr["ID"]), tn.Nodes);
            }
        }

        private void SelectNode(string sID)
        {
            // Searches every level by node Name, which is the category ID. If the ID is not found,
            // the selection stays on the root that LoadCategory selected.
            TreeNode[] nodes = categoryTreeView.Nodes.Find(sID, true);
            if (nodes.Length > 0) categoryTreeView.SelectedNode = nodes[0];
        }

        private void ClearCategory()
        {
            // Resetting boolNew here means any change of selection abandons an unsaved new item.
            boolNew = false;
            idLabel.Text = "";
            fullIDLabel.Text = "";
            numberTextBox.Text = "";
            nameTextBox.Text = "";
            aliasTextBox.Text = "";
            fullNameTextBox.Text = "";
            mnemonicTextBox.Text = "";
            typeComboBox.Text = "";
            parentLabel.Text = "";
            levelLabel.Text = "";
            directionComboBox.Text = "";
            descriptionTextBox.Text = "";
            lastCheckBox.Checked = false;
            discontinuedCheckBox.Checked = false;
            modifiedDateLabel.Text = "";
        }

        private void categoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ClearCategory();
            // The node Name is the ID, so at most the matching loaded row is used.
            DataRow[] rows = dataTable.Select("ID=" + e.Node.Name);
            // 根节点不是类别
            if (rows.Length == 0) return;
            DataRow dr = rows[0];
            idLabel.Text = dr["ID"].ToString();
            fullIDLabel.Text = dr["FullID"].ToString();
            numberTextBox.Text = dr["Number"].ToString();
            nameTextBox.Text = dr["Name"].ToString();
            aliasTextBox.Text = dr["Alias"].ToString();
            fullNameTextBox.Text = dr["FullName"].ToString();
            mnemonicTextBox.Text = dr["Mnemonic"].ToString();
            typeComboBox.Text = dr["Type"].ToString();
            parentLabel.Text = dr["ParentName"].ToString();
            levelLabel.Text = dr["Level"].ToString();
            directionComboBox.Text = dr["Direction"].ToString().Trim();
            descriptionTextBox.Text = dr["Description"].ToString();
            // 没有下级的类别为末级
            lastCheckBox.Checked = dataTable.Select("ParentID=" + idLabel.Text).Length == 0;
            discontinuedCheckBox.Checked = Convert.ToBoolean(dr["Discontinued"]);
            modifiedDateLabel.Text = dr["ModifiedDate"].ToString();
            // Kept so that saving an edit preserves the parent and deleting reselects the parent
            // afterwards.
            intParentID = Convert.ToInt32(dr["ParentID"]);
        }

        //新增：作为所选节点的下级（根节点下为顶级）
        private void newButton_Click(object sender, EventArgs e)
        {
            TreeNode tn = categoryTreeView.SelectedNode;
            // Read before ClearCategory empties it: the selected category becomes the parent of
            // the new item. Under the root the name is empty, and no parent name is shown.
            string strParentName = nameTextBox.Text;
            ClearCategory();
            boolNew = true;
            intParentID = tn == null ? 0 : int.Parse(tn.Name);
            if (intParentID != 0) parentLabel.Text = strParentName;
            // TreeNode.Level is 0 for the root, so a child of the root gets level 1, and a child
            // of a category at tree level 1 gets 2.
            levelLabel.Text = tn == null ? "1" : (tn.Level + 1).ToString();
            typeComboBox.Text = "用户自定义";
            lastCheckBox.Checked = true;
            numberTextBox.Focus();
        }

        //保存
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (!boolNew && idLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + _module + "。", "错误提示");
                return;
            }
            if (nameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入" + _module + "名称。", "错误提示");
                return;
            }
            // Existing rows typed 系统 are refused here, so only new items get past this check.
            if (!boolNew && typeComboBox.Text.Trim() == "系统")
            {
                MessageBox.Show("您不能修改系统" + _module + "！", "错误提示");
                return;
            }

            // Label used in messages: "0101 北京", or just the name when the number is blank,
            // because of the outer Trim.
            string strFind = (numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim()).Trim();
            int intID;
            dataModel.Clear();
            if (boolNew)
            {
                dataModel.Set(intCompanyID, intAccountID, _module, numberTextBox.Text.Trim(), nameTextBox.Text.Trim(), aliasTextBox.Text.Trim(),
                    mnemonicTextBox.Text.Trim(), typeComboBox.Text.Trim(), intParentID, directionComboBox.Text.Trim(), descriptionTextBox.Text.Trim(), discontinuedCheckBox.Checked);
                // Insert's result is taken as the new ID, and zero or less counts as failure;
                // Update and Delete treat only negative results as failure.
                intID = businessLogic.Insert(dataModel);
                if (intID <= 0)
                {
                    MessageBox.Show("新增" + _module + " " + strFind + " 失败！", "错误提示");
                    return;
                }
                WriteEvent(" 新增 " + _module + " " + strFind + "。");
            }
            else
            {
                intID = int.Parse(idLabel.Text);
                dataModel.Set(intID, numberTextBox.Text.Trim(), nameTextBox.Text.Trim(), aliasTextBox.Text.Trim(), mnemonicTextBox.Text.Trim(),
                    typeComboBox.Text.Trim(), intParentID, directionComboBox.Text.Trim(), descriptionTextBox.Text.Trim(), discontinuedCheckBox.Checked);
                if (businessLogic.Update(dataModel) < 0)
                {
                    MessageBox.Show("修改" + _module + " " + strFind + " 失败！", "错误提示");
                    return;
                }
                WriteEvent(" 修改 " + _module + " " + strFind + "。");
            }
            MessageBox.Show("保存" + _module + " " + strFind + " 成功！", "成功提示");
            // Reloading makes the tree and dataTable include the saved row. Selecting it by ID
            // then refills the fields from the reloaded data and resets boolNew.
            LoadCategory();
            SelectNode(intID.ToString());
        }

        //上移、下移：与相邻的同级类别交换顺序号
        private void MoveCategory(int nStep)
        {
            // nStep is -1 for up and +1 for down. The root has no parent and is refused, system
            // rows are left in place without a message, and a step past either end of the sibling
            // list does nothing.
            TreeNode tn = categoryTreeView.SelectedNode;
            if (tn == null || tn.Parent == null)
            {
                MessageBox.Show("请选择一个" + _module + "。", "错误提示");
                return;
            }
            if (typeComboBox.Text.Trim() == "系统") return;
            int iIndex = tn.Index + nStep;
            if (iIndex < 0 || iIndex >= tn.Parent.Nodes.Count) return;
            TreeNode other = tn.Parent.Nodes[iIndex];
            // Serials come from dataTable, not from node positions. For example, with sibling
            // serials 10 and 20, the selected row gets 20 and its neighbour gets 10, so the reload
            // sorts them in swapped order.
            int iSerial = Convert.ToInt32(dataTable.Select("ID=" + tn.Name)[0]["Serial"]);
            int iOtherSerial = Convert.ToInt32(dataTable.Select("ID=" + other.Name)[0]["Serial"]);

            dataModel.Set(int.Parse(tn.Name), iOtherSerial);
            int iResult = businessLogic.Move(dataModel);
            dataModel.Set(int.Parse(other.Name), iSerial);
            // The neighbour's Move runs only when the first Move succeeded, because || stops at
            // the first true operand.
            if (iResult < 0 || businessLogic.Move(dataModel) < 0)
            {
                MessageBox.Show("移动" + _module + " " + tn.Text + " 失败！", "错误提示");
                return;
            }
            WriteEvent(" 移动 " + _module + " " + tn.Text + "。");
            // The ID is copied before LoadCategory discards the current nodes.
            string strID = tn.Name;
            LoadCategory();
            SelectNode(strID);
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            MoveCategory(-1);
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            MoveCategory(1);
        }

        //删除
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (idLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + _module + "。", "错误提示");
                return;
            }
            if (typeComboBox.Text.Trim() == "系统")
            {
                MessageBox.Show("您不能删除系统" + _module + "！", "错误提示");
                return;
            }
            string strFind = (numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim()).Trim();
            // 下级类别须先删除，否则成为无上级的类别
            if (!lastCheckBox.Checked)
            {
                MessageBox.Show("请先删除" + _module + " " + strFind + " 的下级。", "错误提示");
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(this, "您真的要删除当前选择的" + _module + " " + strFind + " 吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            dataModel.Set(int.Parse(idLabel.Text));
            if (businessLogic.Delete(dataModel) < 0)
            {
                MessageBox.Show("删除" + _module + " " + strFind + " 失败！", "错误提示");
                return;
            }
            WriteEvent(" 删除 " + _module + " " + strFind + "。");
            LoadCategory();
            // Reselects the parent remembered from the deleted row; for a top-level row this is
            // "0", which is the root.
            SelectNode(intParentID.ToString());
        }

        //确定：选择当前类别
        private void okButton_Click(object sender, EventArgs e)
        {
            if (idLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + _module + "。", "错误提示");
                return;
            }
            _selected = true;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            _selected = false;
            this.Close();
        }

        private void categoryTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click acts as OK only in Select mode; in edit mode it just selects the
            // node.
            if (_mode == "Select") okButton_Click(sender, e);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Category_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every kind of close, including the OK, Cancel and Close buttons.
            WriteEvent(" 关闭 " + this.Text + " 窗口。");
        }

        /// <summary>
        /// 追加事件描述
        /// </summary>
        private void WriteEvent(string sAction)
        {
            // Each entry starts on a new line, followed by the time in HH:mm:ss and the action
            // text. SetUpdateEvent must be called before UpdateEventByID. A false result only
            // shows a message, and the form carries on.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + sAction;
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }
    }
}
