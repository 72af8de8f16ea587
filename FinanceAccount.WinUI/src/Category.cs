/*
 * Maintains the category list of one branch (territory, income/expense, fund account or summary)
 * and doubles as a picker dialog. The tree shows the category hierarchy. The grid shows the
 * selected node together with its direct children, and the property panel edits the grid's current
 * row. Load gathers the session and account, sets permissions for the branch, then runs
 * InitializeCategory, LoadCategory and LoadTreeView in that order. After that, tree selection,
 * RowEnter and the button handlers cycle through CategorySystem calls built on the shared
 * categorydata object and reload the grid and tree. Each open, add, edit, delete and close appends
 * a timestamped line to the current event through SetUpdateEvent followed by UpdateEventByID.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceAccount.Common.Data;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    public partial class Category : Form
    {
        /// <summary>
        /// Session event taken from the shared Common.currentEvent. It supplies company, user and
        /// event id, and it receives every log line this form writes.
        /// </summary>
        EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;

        int intCompanyID;                    //公司ID
        string strUserName;                  //用户名称
        string strFullName;                  //用户全名
        int intEventID;                      //事件ID
        string strEventDescription;          //事件描述

        /// <summary>
        /// Permission checker asked once per right in Category_Load. Its answers gate every editing
        /// handler.
        /// </summary>
        Authorization auth = new Authorization();
        /// <summary>
        /// Single parameter object reused by every call. Each Set... call refills it just before
        /// the matching CategorySystem call, so the order set-then-call must be kept.
        /// </summary>
        CategoryData categorydata = new CategoryData();
        CategorySystem categorysys = new CategorySystem();

        /// <summary>
        /// Replaced on each LoadCategory. LoadTreeView and InitTree read whatever dataset the last
        /// load produced.
        /// </summary>
        DataSet ds = new DataSet();
        DataView dv = new DataView();

        /// <summary>
        /// Starts as the constructor title and is replaced in Category_Load by the branch caption.
        /// That caption goes into the open and close log lines.
        /// </summary>
        string strTitle = "";         // 弹出窗口标题名称
        /// <summary>
        /// Comes from the constructor. The value "摘要" switches on summary handling in InitTree,
        /// LoadTreeView and SaveButton_Click, and the text is spliced into every message shown to
        /// the user.
        /// </summary>
        string strMode = "";          // 弹出窗口类别名称
        bool bAllowBrowse;            // 是否允许浏览
        bool bAllowInsert;            // 是否允许添加
        bool bAllowUpdate;            // 是否允许更新
        bool bAllowDelete;            // 是否允许删除
        bool bAllowPrint;             // 是否允许打印

        /// <summary>
        /// Set to true by NewButton_Click and to false by RowEnter. Save decides between insert and
        /// update from CategoryIDLabel instead.
        /// </summary>
        bool boolNew = false;

        /// <summary>
        /// Grid row remembered across a reload so that Save, Up, Down and Delete can select the
        /// same position again.
        /// </summary>
        int intRowIndex;                // 当前行
        /// <summary>
        /// Row filter built by CategoryTreeView_AfterSelect. Until a node is selected it is null,
        /// and the DataView then shows every row.
        /// </summary>
        string strCondition;            // 过滤器表达式
        /// <summary>
        /// Id of the grid's current row, set by RowEnter and reset to 0 by InitializeCategory.
        /// InitTree uses it to select the matching node again after a rebuild.
        /// </summary>
        int intCategoryID;
        int intAccountID;

        /// <summary>
        /// Parent id for inserts. CategoryTreeView_AfterSelect sets it to the selected node's id,
        /// so a new category is created under that node.
        /// </summary>
        int intParentID;
        string strIDCode;
        int intCategoryID0;
        int intParentID0;

        /// <summary>
        /// "Select" turns the form into a picker. The constructor sets it when the title contains
        /// "选择", and a caller can also set it before showing the form.
        /// </summary>
        string _mode = string.Empty;
        public string Mode
        {
            set { _mode = value; }
            get { return _mode; }
        }

        /// <summary>
        /// Branch key chosen in Category_Load's switch. An unknown or empty branch leaves every
        /// permission false.
        /// </summary>
        string _branch = string.Empty;
        public string Branch
        {
            set { _branch = value; }
            get { return _branch; }
        }

        /// <summary>
        /// Window caption used only in Select mode. When it is empty, Load builds it as "选择" plus
        /// the branch caption.
        /// </summary>
        string _title = string.Empty;
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }

        /// <summary>
        /// Read by the caller after the form closes. Only OKButton_Click sets it to true; Cancel
        /// and the Select setup reset it to false.
        /// </summary>
        public bool boolSelect = false;

        public Category()
        {
            // Leaves session fields empty until Category_Load fills them. With this constructor
            // strIDCode stays null, so Load falls back to Branch.
            InitializeComponent();
        }

        public Category(string sTitle, string sMode, int nParentID, string sIDCode)
        {
            InitializeComponent();

            // Category_Load reads the same values again, so both constructors end up with the same
            // session state.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            intAccountID = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.AccountID;

            intParentID = nParentID;
            strTitle = sTitle;
            strMode = sMode;
            strIDCode = sIDCode;

            this.Text = strTitle;
            // The id code passed in also becomes the branch key that picks permissions in
            // Category_Load.
            _branch = sIDCode;

            // A title containing "选择" opens the form as a picker. The property panel and editing
            // buttons are hidden, and OK/Cancel are shown.
            if (strTitle.IndexOf("选择") >= 0)
            {
                this.Mode = "Select";
                splitContainer1.Panel2Collapsed = true;
                NewButton.Visible = false;
                UpButton.Visible = false;
                DownButton.Visible = false;
                DeleteButton.Visible = false;
                OKButton.Visible = true;
                CancelButton.Visible = true;
                boolSelect = false;
            }
        }

        private void Category_Load(object sender, EventArgs e)
        {
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            intAccountID = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.AccountID;

            // Discards any parent passed to the constructor. The first tree selection sets the
            // parent again.
            intParentID = 0;

            // Every right starts denied, so a branch that matches no case below gets a read-only
            // form whose editing buttons only show refusal messages.
            bAllowBrowse = false;
            bAllowInsert = false;
            bAllowUpdate = false;
            bAllowDelete = false;
            bAllowPrint = false;

            switch (Branch)
            {
                // Each case asks for five rights: browse, insert, update, delete and print, in
                // that order. Territory and IncomeExpense pass the same five numbers.
                case "Territory":
                    bAllowBrowse = auth.CheckIsAllowPopedom(strUserName, 1987);
                    bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1988);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1989);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1990);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1991);
                    strTitle = "区域";
                    SelectCategoryButton.Visible = false;
                    break;
                case "IncomeExpense":
                    bAllowBrowse = auth.CheckIsAllowPopedom(strUserName, 1987);
                    bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1988);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1989);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1990);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1991);
                    strTitle = "收支类别";
                    SelectCategoryButton.Visible = false;
                    break;
                case "Account":
                    bAllowBrowse = auth.CheckIsAllowPopedom(strUserName, 1981);
                    bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1982);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1983);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1984);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1985);
                    strTitle = "资金账户";
                    SelectCategoryButton.Visible = false;
                    break;
                // Summary entries keep their content in Description, so the name and description
                // labels and headers are renamed and the mark, type, level and end-level columns
                // are hidden.
                case "Summary":
                    bAllowBrowse = auth.CheckIsAllowPopedom(strUserName, 1975);
                    bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1976);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1977);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1978);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1979);
                    strTitle = "摘要";
                    label3.Text = "类别：";
                    label4.Text = "内容：";
                    CategoryName.HeaderText = "类别";
                    Description.HeaderText = "内容";
                    Mark.Visible = false;
                    Type.Visible = false;
                    Level.Visible = false;
                    EndLevel.Visible = false;
                    break;
            }

            // When no id code was given, the branch key itself is passed to LoadCategory and used
            // for inserts.
            if (string.IsNullOrEmpty(strIDCode)) strIDCode = Branch;

            if (Mode == "Select")
            {
                if (Title == "") Title = "选择" + strTitle;
                this.Text = Title;

                // A user without browse rights still gets the picker's list and OK/Cancel, but not
                // the property panel or any editing button.
                if (!bAllowBrowse)
                {
                    PropertyButton.Visible = false;
                    splitContainer1.Panel2Collapsed = true;
                    NewButton.Visible = false;
                    UpButton.Visible = false;
                    DownButton.Visible = false;
                    DeleteButton.Visible = false;
                }
                OKButton.Visible = true;
                CancelButton.Visible = true;
                boolSelect = false;
            }

            // Produces a line such as "\r\n09:15:02 打开 区域 窗口。". A failed append only shows a
            // message and does not stop loading.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }

            // Order matters: the panel is cleared first, the grid is loaded next and fills ds, and
            // only then can the tree be built from ds.
            InitializeCategory();
            LoadCategory();
            LoadTreeView();
        }

        /// <summary>
        /// Toggles the right-hand property panel. The button text always names the action the next
        /// click will take.
        /// </summary>
        private void PropertyButton_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
            {
                PropertyButton.Text = "隐藏属性";
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                PropertyButton.Text = "显示属性";
                splitContainer1.Panel2Collapsed = true;
            }
        }

        private void Category_Shown(object sender, EventArgs e)
        {
            // A root row (ParentID 0) at the top of the grid is hidden. Binding is suspended
            // around the change because a bound DataGridView will not hide its current row while
            // bound.
            if (CategoryDataGridView.RowCount > 0 && CategoryDataGridView.Rows[0].Cells["ParentID"].Value.ToString() == "0")
            {
                CurrencyManager currencyManager1 = (CurrencyManager)this.BindingContext[CategoryDataGridView.DataSource];
                currencyManager1.SuspendBinding();
                CategoryDataGridView.Rows[0].Visible = false;
                currencyManager1.ResumeBinding();
            }

            // Selecting the first root fires AfterSelect, which filters the grid down to that node
            // and its children.
            if (CategoryTreeView.SelectedNode == null && CategoryTreeView.Nodes.Count > 0) CategoryTreeView.SelectedNode = CategoryTreeView.Nodes[0];

            // Opens the form ready for a new entry. Without insert rights this shows the refusal
            // message once at startup.
            NewButton_Click(this, e);
        }

        // 初始化类别属性
        private void InitializeCategory()
        {
            // Blank CategoryIDLabel is what SaveButton_Click and the move, delete and OK handlers
            // treat as "no category chosen", so clearing it switches Save to insert.
            intCategoryID = 0;
            CategoryIDLabel.Text = "";
            CompanyIDLabel.Text = intCompanyID.ToString();
            AccountIDLabel.Text = intAccountID.ToString();
            CategoryNumberTextBox.Text = "";
            CategoryNameTextBox.Text = "";
            LevelRadioButton1.Checked = false;
            LevelRadioButton2.Checked = false;
            SerialNumberLabel.Text = "";
            IDNumberLabel.Text = "";
            IDCodeLabel.Text = "";
            CategoryNumberTextBox.Text = "";
            CategoryNameTextBox.Text = "";
            FullNameTextBox.Text = "";
            MarkTextBox.Text = "";
            TypeComboBox.Text = "";
            LevelNumericUpDown.Value = 0;
            EndLevelCheckBox.Checked = false;
            DescriptionTextBox.Text = "";
            ModifiedDateLabel.Text = "";
            DiscontinuedCheckBox.Checked = false;
        }

        // 加载类别信息
        private void LoadCategory()
        {
            // The third argument is always 0 here. Company, account and id code select the rows,
            // and strCondition narrows them on the client side.
            categorydata.SetLoadCategory(intCompanyID, intAccountID, 0, strIDCode);

            ds = categorysys.GetCategory(categorydata);
            dv = ds.Tables["Category"].DefaultView;
            // Example: after selecting node 5 the filter is "CategoryID=5 or ParentID=5", so only
            // node 5 and its direct children are listed.
            dv.RowFilter = strCondition;

            // Binding raises RowEnter for the current row, which refills the property panel right
            // after callers cleared it.
            CategoryDataGridView.DataSource = dv;

            if (CategoryDataGridView.RowCount > 0 && CategoryDataGridView.Rows[0].Cells["ParentID"].Value.ToString() == "0")
            {
                CurrencyManager currencyManager1 = (CurrencyManager)this.BindingContext[CategoryDataGridView.DataSource];
                currencyManager1.SuspendBinding();
                CategoryDataGridView.Rows[0].Visible = false;
                currencyManager1.ResumeBinding();
            }

            // With nothing to show, RowEnter never fires, so the panel is cleared explicitly.
            if (CategoryDataGridView.RowCount == 0) InitializeCategory();
        }

        // 加载类别树控件
        private void LoadTreeView()
        {
            // Rebuilds the whole tree from ds. InitTree selects the node whose id equals
            // intCategoryID again, if one exists.
            CategoryTreeView.Nodes.Clear();

            if (ds.Tables["Category"].Rows.Count == 0) return;

            InitTree(0, CategoryTreeView.Nodes); //加载类树

            // Assumes at least one root was added. The empty-table check above only covers a table
            // with no rows.
            CategoryTreeView.Nodes[0].ExpandAll();

            // In summary mode the first root is labelled "摘要类别", but only when InitTree found a
            // node to select.
            if (CategoryTreeView.SelectedNode != null && strMode == "摘要") CategoryTreeView.Nodes[0].Text = "摘要类别";
        }

        // 初始化类别树
        private void InitTree(int parentId, TreeNodeCollection nodes)
        {
            // 父节点下面的子节点
            DataRow[] dataRow;

            // Depth-first build. In summary mode only rows with an empty Description count as
            // categories, so individual summary texts appear in the grid but never in the tree.
            if (strMode != "摘要")
                dataRow = ds.Tables["Category"].Select("ParentID=" + parentId);
            else
                dataRow = ds.Tables["Category"].Select("ParentID=" + parentId + " and [Description]=''");

            foreach (DataRow row in dataRow)
            {
                TreeNode child = new TreeNode();

                // The tag holds the category id as a string, and every handler compares and parses
                // it that way. The tooltip carries the parent id.
                child.Tag = row["CategoryID"].ToString();

                // Example: number "01", name "Cash" gives "01 Cash"; an empty number gives just
                // "Cash".
                if (row["CategoryNumber"].ToString() == "")
                    child.Text = row["CategoryName"].ToString();
                else
                    child.Text = row["CategoryNumber"].ToString() + " " + row["CategoryName"].ToString();
                child.ToolTipText = row["ParentID"].ToString();

                // Roots always go to the tree's top level, whatever collection was passed in.
                // Other rows go to the collection of the parent being expanded.
                if (row["ParentID"].ToString() == "0")
                {
                    CategoryTreeView.Nodes.Add(child);
                }
                else
                {
                    nodes.Add(child);  // 加父节点
                }

                // Setting SelectedNode here raises AfterSelect in the middle of the build, which
                // reloads the grid filtered to this node.
                if (child.Tag.ToString() == intCategoryID.ToString())
                    CategoryTreeView.SelectedNode = child;

                // 递归调用出root节点
                InitTree(Convert.ToInt32(row["CategoryID"]), child.Nodes);
            }
        }

        // 根据树形节点改变数据表控件
        private void CategoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;
            // The selected node becomes the parent for any category inserted next.
            intParentID = int.Parse(e.Node.Tag.ToString().Trim());
            strCondition = "CategoryID=" + e.Node.Tag.ToString() + " or ParentID=" + e.Node.Tag.ToString();
            LoadCategory();
        }

        // 当前记录改变
        private void CategoryDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Casts assume non-null cells: CategoryID must be an int, Level a byte, and EndLevel
            // and Discontinued bools, otherwise the cast throws.
            intCategoryID = (int)CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryID"].Value;  // 类别ID-主键
            CategoryIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryID"].Value.ToString();
            CompanyIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            AccountIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            ParentIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
            // The level radio buttons are derived from ParentID, not stored: parent 0 means root,
            // anything else means child.
            if (ParentIDLabel.Text == "0") //  父类ID
                LevelRadioButton1.Checked = true;   //根类
            else
                LevelRadioButton2.Checked = true;   //子类
            SerialNumberLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            IDNumberLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["IDNumber"].Value.ToString();  // 类ID
            IDCodeLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["IDCode"].Value.ToString();   // 类别
            CategoryNumberTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryNumber"].Value.ToString();   // 编码
            CategoryNameTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryName"].Value.ToString();   // 名称
            FullNameTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["FullName"].Value.ToString();  // 全名
            MarkTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Mark"].Value.ToString();   // 助记符
            TypeComboBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();   // 类型
            LevelNumericUpDown.Value = (byte)CategoryDataGridView.Rows[e.RowIndex].Cells["Level"].Value;  // 级别
            EndLevelCheckBox.Checked = (bool)CategoryDataGridView.Rows[e.RowIndex].Cells["EndLevel"].Value;   // 末级标志
            DescriptionTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Description"].Value.ToString();  // 描述
            ModifiedDateLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();  // 修改日期
            DiscontinuedCheckBox.Checked = (bool)CategoryDataGridView.Rows[e.RowIndex].Cells["Discontinued"].Value;   // 废止标志

            // Entering an existing row ends new-entry mode. CategoryIDLabel is now filled, so Save
            // will update.
            boolNew = false;
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限添加" + strMode + "！", "错误提示");
                return;
            }

            // Clearing the panel empties CategoryIDLabel, and that is what makes the next Save
            // insert rather than update.
            InitializeCategory();
            boolNew = true;
            CategoryTreeView.SelectedNode.Expand();
            TypeComboBox.Text = "用户自定义";
            LevelRadioButton1.Checked = false;
            LevelRadioButton2.Checked = true;
            byte b = 0;

            // The new entry sits one level below grid row 0. For example, row 0 at level 2 gives
            // level 3. The NumericUpDown keeps its default maximum of 100, so a result above that
            // is rejected by the control.
            b = (byte)CategoryDataGridView.Rows[0].Cells["Level"].Value;
            LevelNumericUpDown.Value = b + 1;
            EndLevelCheckBox.Checked = true;

            // Reuses the toggle handler so the button text stays in step with the panel.
            if (splitContainer1.Panel2Collapsed) PropertyButton_Click(this, e);
        }

        private void SelectCategoryButton_Click(object sender, EventArgs e)
        {
            string sTitle = "选择科目";

            // Opens the subject picker modally. Its result is read from the picker's public text
            // boxes after it closes.
            Subject subject = new Subject(sTitle, 0, 0);
            subject.ShowDialog(this);

            if (!subject.boolSelect)
            {
                subject.Dispose();
                return;
            }

            string strSubjectCode = subject.SubjectCodeTextBox.Text.Trim();
            string strSubjectName = subject.SubjectNameTextBox.Text.Trim();
            // Only the category name is filled: code and name are joined by a space, or the name
            // alone when there is no code.
            if (strSubjectCode == "") CategoryNameTextBox.Text = strSubjectName;
            else CategoryNameTextBox.Text = strSubjectCode + " " + strSubjectName;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            int intCompanyID = this.intCompanyID;
            int intAccountID = this.intAccountID;
            string strCategoryNumber = CategoryNumberTextBox.Text.Trim();
            // Summary entries may be saved without a name, while other branches require one.
            if (strMode != "摘要" && CategoryNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show(strMode + "名称不能为空！", "错误提示");
                return;
            }

            string strCategoryName = CategoryNameTextBox.Text.Trim();

            // Display label used for tree nodes and log lines, built the same way as in InitTree:
            // "number name", or the name alone.
            string strTemp = "";
            if (CategoryNumberTextBox.Text.Trim() == "")
                strTemp = CategoryNameTextBox.Text.Trim();
            else
                strTemp = CategoryNumberTextBox.Text.Trim() + " " + CategoryNameTextBox.Text.Trim();

            int intParentID = this.intParentID;
            // A new entry's serial is the current grid row count, hidden parent row included. For
            // example, a node showing itself and three children gives serial 4.
            int intSerialNumber = CategoryDataGridView.RowCount;
            string strIDCode = this.strIDCode;
            string strMark = MarkTextBox.Text.Trim();
            string strType = TypeComboBox.Text.Trim();
            Byte bLevel = (Byte)LevelNumericUpDown.Value;
            string strDescription = DescriptionTextBox.Text.Trim();
            bool Discontinued = DiscontinuedCheckBox.Checked;

            // An empty CategoryIDLabel means insert, a filled one means update.
            if (CategoryIDLabel.Text.Trim() == "")
            {
                if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + strMode + "！", "错误提示");
                    return;
                }
                categorydata.SetInsertCategory(intCompanyID, intAccountID, intParentID, intSerialNumber, strIDCode, strCategoryNumber, strCategoryName, strMark, strType,
                    bLevel, strDescription, Discontinued);
                // Result codes handled: -2 means the number already exists, -3 means the name
                // already exists, any other value of 0 or less is a failure, and a positive value
                // is the new CategoryID.
                int i = categorysys.CreateCategory(categorydata);

                if (i == -2)
                {
                    MessageBox.Show(strMode + "编号已经存在。", "错误提示");
                    return;
                }
                else if (i == -3)
                {
                    MessageBox.Show(strMode + "名称已经存在。", "错误提示");
                    return;
                }
                else if (i <= 0)
                    MessageBox.Show("添加" + strMode + "失败！", "错误提示");
                else // 成功
                {
                    strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 " + strMode + " " + strTemp + "。";

                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示");
                    }

                    MessageBox.Show("添加" + strMode + "成功！", "成功提示");

                    // Clearing before reloading lets RowEnter refill the panel from whichever row
                    // becomes current after the reload.
                    InitializeCategory();

                    LoadCategory();

                    // Unnamed entries (allowed only in summary mode) get no tree node, matching
                    // InitTree's summary filter.
                    if (strCategoryName != "")
                    {
                        TreeNode child = new TreeNode();
                        // The returned id becomes the node tag, as InitTree would set it.
                        child.Tag = i.ToString();
                        child.Text = strTemp;
                        child.ToolTipText = intParentID.ToString();

                        // Root entries go to the top level. Others are added under the selected
                        // node, which AfterSelect made the insert parent.
                        if (intParentID == 0)
                        {
                            CategoryTreeView.Nodes.Add(child);
                        }
                        else
                        {
                            CategoryTreeView.SelectedNode.Nodes.Add(child);  // 加父节点
                        }
                        CategoryTreeView.SelectedNode.Expand();
                    }

                    int nRowCount = CategoryDataGridView.RowCount;
                    int nLastRowIndex = nRowCount - 1;
                    // The new row is selected only if it ended up last in the grid and is not the
                    // only row.
                    if (nRowCount <= 1) return;
                    if ((int)CategoryDataGridView.Rows[nLastRowIndex].Cells["CategoryID"].Value != i) return;
                    CategoryDataGridView.Rows[nLastRowIndex].Selected = true;
                    CategoryDataGridView.Rows[nLastRowIndex].Cells["CategoryNumber"].Selected = true;
                    CategoryDataGridView.CurrentCell = CategoryDataGridView.Rows[nLastRowIndex].Cells["CategoryNumber"];
                }
            }
            else // 更新
            {
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + strMode + "！", "错误提示");
                    return;
                }
                // Entries of type "系统" cannot be edited from here.
                if (TypeComboBox.Text.Trim() == "系统")
                {
                    MessageBox.Show("您不能修改系统" + strMode + "！", "错误提示");
                    return;
                }
                int intCategoryID = this.intCategoryID;
                // In update mode the serial is the row's position in the grid.
                intSerialNumber = CategoryDataGridView.CurrentRow.Index;
                // Row 0 is the filtered node itself, not a child of intParentID, so its own parent
                // and serial are taken from the hidden labels instead. If either label is not
                // numeric, the save ends without a message.
                if (CategoryDataGridView.CurrentRow.Index == 0)
                {                    
                    try
                    {
                        intParentID = int.Parse(ParentIDLabel.Text.Trim());
                        intSerialNumber = int.Parse(SerialNumberLabel.Text.Trim());
                    }
                    catch { return; }
                }

                categorydata.SetUpdateCategory(intCategoryID, intParentID, intSerialNumber, strIDCode, strCategoryNumber, strCategoryName, strMark, strType,
                    bLevel, strDescription, Discontinued);
                intRowIndex = CategoryDataGridView.CurrentRow.Index;
                // Same codes as insert, except that 0 counts as success here.
                int i = categorysys.UpdateCategory(categorydata);
                if (i == -2)
                {
                    MessageBox.Show(strMode + "编号已经存在。", "错误提示");
                    return;
                }
                else if (i == -3)
                {
                    MessageBox.Show(strMode + "名称已经存在。", "错误提示");
                    return;
                }
                else if (i < 0)
                {
                    MessageBox.Show("更新" + strMode + "失败！", "错误提示");
                    return;
                }

                MessageBox.Show("更新" + strMode + "成功！", "成功提示");

                InitializeCategory();

                LoadCategory();

                // If the edited category is the selected node, it is renamed in place. Otherwise
                // the tree is rebuilt so that any child label changes show.
                if (CategoryTreeView.SelectedNode == null)
                {
                    LoadTreeView();
                }
                else if (CategoryTreeView.SelectedNode.Tag.ToString() == intCategoryID.ToString())
                {
                    CategoryTreeView.SelectedNode.Text = strTemp;
                }
                else
                {
                    LoadTreeView();
                }

                // The row is selected again only if the same category is still at its old index.
                if (intRowIndex < 0) return;
                if ((int)CategoryDataGridView.Rows[intRowIndex].Cells["CategoryID"].Value != intCategoryID) return;
                CategoryDataGridView.Rows[intRowIndex].Selected = true;
                CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Selected = true;
                CategoryDataGridView.CurrentCell = CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"];

                // This log line is written only when the row was found again, because the early
                // returns above skip it.
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 " + strMode + " " + strTemp + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
            }
        }

        /// <summary>
        /// Moves a node within its parent by inserting a clone (with its subtree) at ToIndex and
        /// then removing the original. Because the original is still present during the insert,
        /// moving down one place needs ToIndex = index + 2. For example, with A,B,C, moving A to 2
        /// gives B,A,C. The node must have a parent.
        /// </summary>
        TreeNode MoveTo(int ToIndex, TreeNode treeNode)
        {
            object o = treeNode.Clone();
            treeNode.Parent.Nodes.Insert(ToIndex, (TreeNode)o);
            treeNode.Remove();
            return (TreeNode)o;
        }

        private void UpButton_Click(object sender, EventArgs e)
        {
            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改" + strMode + "！", "错误提示");
                return;
            }

            // An empty CategoryIDLabel means no row is current.
            if (CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + strMode + "。", "错误提示");
                return;
            }
            if (TypeComboBox.Text.Trim() == "系统")
            {
                return;
            }
            if (CategoryDataGridView.Rows.Count <= 0) return;
            // A grid holding only the filtered node has nothing to reorder.
            if (!splitContainer2.Panel2Collapsed && CategoryDataGridView.Rows.Count == 1) return;
            string strTemp = "";
            if (CategoryNumberTextBox.Text.Trim() == "")
                strTemp = CategoryNameTextBox.Text.Trim();
            else
                strTemp = CategoryNumberTextBox.Text.Trim() + " " + CategoryNameTextBox.Text.Trim();

            // Both branches pass the target grid row to MoveCategory: the parent occupies row 0
            // and sibling i sits at row i + 1. Moving sibling 2 up therefore targets row 2.
            if (splitContainer2.Panel2Collapsed)
            {
                int nFromIndex = CategoryTreeView.SelectedNode.Index;
                
                // The first sibling cannot move up.
                if (nFromIndex <= 0) return;

                categorydata.SetMoveCategory(intCategoryID, nFromIndex);
                if (categorysys.MoveCategory(categorydata) < 0)
                {
                    MessageBox.Show("上移" + strMode + " " + strTemp + " 失败！", "错误提示");
                    return;
                }
                int i = CategoryTreeView.SelectedNode.Index;
                TreeNode t1 = CategoryTreeView.SelectedNode.Parent.Nodes[i];
                // After the server move, the node is moved locally instead of rebuilding the tree.
                TreeNode tNode = MoveTo(t1.Index - 1, t1);
                CategoryTreeView.SelectedNode = tNode;
                CategoryTreeView.Focus();
            }
            else
            {
                intRowIndex = CategoryDataGridView.CurrentRow.Index;
                // Row 0 is the parent and row 1 is the first child, so neither can move up. For
                // example, row 3 targets row 2.
                if (intRowIndex == 1 || intRowIndex == 0) return;

                int nFromIndex = intRowIndex - 1;

                categorydata.SetMoveCategory(intCategoryID, nFromIndex);
                if (categorysys.MoveCategory(categorydata) < 0)
                {
                    MessageBox.Show("上移" + strMode + " " + strTemp + " 失败！", "错误提示");
                    return;
                }

                InitializeCategory();
                LoadCategory();
                LoadTreeView();
                // After the reload the moved category is expected one row higher, and that row is
                // selected.
                intRowIndex--;
                if (intRowIndex < 0) return;
                CategoryDataGridView.Rows[intRowIndex].Selected = true;
                CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Selected = true;
                CategoryDataGridView.CurrentCell = CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"];
            }        
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改" + strMode + "！", "错误提示");
                return;
            }

            if (CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + strMode + "。", "错误提示");
                return;
            }
            if (TypeComboBox.Text.Trim() == "系统")
            {
                return;
            }
            if (CategoryDataGridView.Rows.Count <= 0) return;
            if (!splitContainer2.Panel2Collapsed && CategoryDataGridView.Rows.Count == 1) return;
            string strTemp = "";
            if (CategoryNumberTextBox.Text.Trim() == "")
                strTemp = CategoryNameTextBox.Text.Trim();
            else
                strTemp = CategoryNumberTextBox.Text.Trim() + " " + CategoryNameTextBox.Text.Trim();

            if (splitContainer2.Panel2Collapsed)
            {
                // Sibling i moves to grid row i + 2. For example, with three siblings, index 1
                // targets row 3, while index 2 gives 4, which is not less than 3 + 1, so the last
                // sibling stays.
                int nFromIndex = CategoryTreeView.SelectedNode.Index + 2;
                if (nFromIndex >= CategoryTreeView.SelectedNode.Parent.Nodes.Count + 1) return;
                
                categorydata.SetMoveCategory(intCategoryID, nFromIndex);
                if (categorysys.MoveCategory(categorydata) < 0)
                {
                    MessageBox.Show("下移" + strMode + " " + strTemp + " 失败！", "错误提示");
                    return;
                }

                int i = CategoryTreeView.SelectedNode.Index;
                TreeNode t1 = CategoryTreeView.SelectedNode.Parent.Nodes[i];
                // Index + 2 accounts for the original still being in the collection when the clone
                // is inserted.
                TreeNode t = MoveTo(t1.Index + 2, t1);
                CategoryTreeView.SelectedNode = t;
                CategoryTreeView.Focus();
            }
            else
            {
                intRowIndex = CategoryDataGridView.CurrentRow.Index;
                // The last row cannot move down, and neither can row 0 (the parent).
                if (intRowIndex == CategoryDataGridView.Rows.Count - 1 || intRowIndex == 0) return;

                int nFromIndex = intRowIndex + 1;

                categorydata.SetMoveCategory(intCategoryID, nFromIndex);
                if (categorysys.MoveCategory(categorydata) < 0)
                {
                    MessageBox.Show("下移" + strMode + " " + strTemp + " 失败！", "错误提示");
                    return;
                }

                InitializeCategory();
                LoadCategory();
                LoadTreeView();
                // After the reload the moved category is expected one row lower, and that row is
                // selected.
                intRowIndex++;
                if (intRowIndex < 0) return;

                CategoryDataGridView.Rows[intRowIndex].Selected = true;
                CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Selected = true;
                CategoryDataGridView.CurrentCell = CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"];
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + strMode + "！", "错误提示");
                return;
            }

            if (CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + strMode + "。", "错误提示");
                return;
            }

            if (TypeComboBox.Text.Trim() == "系统")
            {
                MessageBox.Show("您不能删除系统" + strMode + "！", "错误提示");
                return;
            }

            // Remembered so that a nearby row can be selected after the reload.
            intRowIndex = CategoryDataGridView.CurrentRow.Index;

            string strTemp = "";
            if (CategoryNumberTextBox.Text.Trim() == "")
                strTemp = CategoryNameTextBox.Text.Trim();
            else
                strTemp = CategoryNumberTextBox.Text.Trim() + " " + CategoryNameTextBox.Text.Trim();

            string str = "您真的要删除当前选择的" + strMode + " " + strTemp + " 吗？ 是，将删除；否，将取消此操作。";
            string strTitle = "删除确认";
            MessageBoxButtons button = MessageBoxButtons.YesNo;
            // "Yes" is the default button. Only "No" cancels.
            DialogResult result = MessageBox.Show(this, str, strTitle, button, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.No)
            {
                return;
            }

            categorydata.SetDeleteCategory(intCategoryID);
            // Any result of 0 or more counts as success. On failure the tree and grid are left
            // untouched.
            if (categorysys.DeleteCategory(categorydata) >= 0)
            {
                MessageBox.Show("删除" + strMode + " " + strTemp + " 成功！", "成功提示");
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strMode + " " + strTemp + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
            }
            else
            {
                MessageBox.Show("删除" + strMode + " " + strTemp + " 失败！", "错误提示");
                return;
            }

            if (CategoryTreeView.SelectedNode != null)
            {
                // If the deleted category is the selected node, only that node is removed and the
                // tree is not rebuilt.
                if (CategoryTreeView.SelectedNode.Tag.ToString() == CategoryIDLabel.Text.Trim())
                {
                    int nSelectedNodeIndex = CategoryTreeView.SelectedNode.Index;
                    int nSelectedNodeTotal = CategoryTreeView.SelectedNode.Parent.Nodes.Count;
                    TreeNode t = CategoryTreeView.SelectedNode;

                    // When the tree drives the list and the last of several siblings is deleted,
                    // the previous sibling is selected first so the selection stays on a sibling.
                    if (splitContainer2.Panel2Collapsed && nSelectedNodeIndex > 0 && nSelectedNodeIndex == nSelectedNodeTotal - 1)
                    {
                        CategoryTreeView.SelectedNode = CategoryTreeView.SelectedNode.Parent.Nodes[nSelectedNodeIndex - 1];
                    }
                    t.Remove();

                    InitializeCategory();
                    LoadCategory();
                }
                else
                {
                    // The deleted row was a child in the grid, so the tree is rebuilt to drop its
                    // node.
                    InitializeCategory();
                    LoadCategory();
                    LoadTreeView();
                }
            }
            else
            {
                InitializeCategory();
                LoadCategory();
                LoadTreeView();
            }
            CategoryTreeView.Focus();
            
            // Clamps to the new last row. For example, deleting row 4 of 5 leaves rows 0 to 3, so
            // row 3 is selected.
            if (intRowIndex > CategoryDataGridView.Rows.Count - 1) intRowIndex = intRowIndex - 1;
            if (intRowIndex < 0) return;
            // A cell reports Visible false when its row is hidden, so the hidden root row is never
            // selected.
            if (!CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Visible) return;
            CategoryDataGridView.Rows[intRowIndex].Selected = true;
            CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Selected = true;
            CategoryDataGridView.CurrentCell = CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"];
        }

        /// <summary>
        /// A blank CategoryIDLabel means nothing is chosen. On success the caller reads the public
        /// labels and text boxes of the closed form.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + strMode + "。", "错误提示");
                return;
            }
            boolSelect = true;
            this.Close();
        }

        private void CategoryDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row confirms the choice, but only in Select mode.
            if (Mode == "Select") OKButton_Click(this, e);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            this.Close();
        }

        /// <summary>
        /// Runs for every way of closing (OK, Cancel, Close or the window frame), so each session
        /// ends with one close line.
        /// </summary>
        private void Category_FormClosing(object sender, FormClosingEventArgs e)
        {
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
