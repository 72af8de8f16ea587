/*
 * Shows the categories of one family for the current company and account set, as a tree and as a
 * filtered grid, and lets a permitted user add, edit, reorder and delete them; a title containing
 * "选择" turns it into a read-only picker. The ID code passed to the constructor chooses the
 * permission numbers, the labels and the rows loaded. Load clears the editor, fills ds from the
 * business layer and builds the tree from that same table, and Shown then selects the first node.
 * Selecting a node filters the grid to that node and its direct children, entering a grid row
 * copies its cells into the editor, and Save inserts when CategoryIDLabel is empty and updates
 * otherwise. Opening, adding, editing, deleting and closing each append a timestamped line to the
 * shared current event record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IntegrateMethod = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class Category : Form
    {
        /// <summary>
        /// Permission checker, queried by user name and permission number in Category_Load.
        /// </summary>
        private IntegrateMethod.Authorization auth = new IntegrateMethod.Authorization(); 
        /// <summary>
        /// Parameter holder reused by every business call; each Set* method loads it just before
        /// categorysys gets it.
        /// </summary>
        private CategoryData categorydata = new CategoryData();
        private CategorySystem categorysys = new CategorySystem();
        /// <summary>
        /// Holds the "Category" table from the last LoadCategory; InitTree reads the same table, so
        /// tree and grid come from one load.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Default view of the Category table; its RowFilter is strCondition and it is the grid's
        /// DataSource.
        /// </summary>
        private DataView dv = new DataView();
        /// <summary>
        /// Set true when NewButton_Click clears the editor for a new entry and false when a grid
        /// row is entered.
        /// </summary>
        private bool boolNew = false;
        private string strTitle = "";
        /// <summary>
        /// Used as the noun in every message; the value "摘要" also narrows the tree to rows with an
        /// empty Description, renames the tree root and lets Save accept an empty name.
        /// </summary>
        private string strMode = "";
        /// <summary>
        /// Picker result read by the caller after the form closes: OKButton_Click sets it true, and
        /// CancelButton_Click and the picker setup in the constructor set it false.
        /// </summary>
        public bool boolSelect;

        /// <summary>
        /// Shared event record from IntegrateMethod.Common; each logged action calls SetUpdateEvent
        /// and then UpdateEventByID on it.
        /// </summary>
        private IntegrateMethod.Event CurrentEvent;
        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// The four permission flags stay false until Category_Load fills them from the ID code.
        /// </summary>
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowPrint;
        /// <summary>
        /// Grid row index kept across a reload so the same position can be reselected once the grid
        /// has been rebound.
        /// </summary>
        private int intRowIndex;
        /// <summary>
        /// RowFilter for dv; it is unset until a tree node is selected, so the first load shows
        /// every row.
        /// </summary>
        private string strCondition;
        /// <summary>
        /// ID of the row shown in the editor, or 0 after InitializeCategory; the move and delete
        /// calls send it, and InitTree reselects the node whose Tag matches it.
        /// </summary>
        private int intCategoryID;
        private int intAccountID;
        /// <summary>
        /// Parent for new rows: it starts as the constructor argument and becomes the Tag of each
        /// selected tree node.
        /// </summary>
        private int intParentID;
        /// <summary>
        /// Family key; it chooses the permission numbers and labels in Category_Load and is sent
        /// with load and insert requests.
        /// </summary>
        private string strIDCode;

        public Category()
        {
            InitializeComponent();
        }

        public Category(string sTitle,string sMode,int nParentID,string sIDCode)
        {
            InitializeComponent();

            // Company, user and event IDs come from the shared current event, so it must be set
            // before this form is built.
            CurrentEvent = IntegrateMethod.Common.currentEvent;

            intCompanyID = CurrentEvent.GetCompanyID();
            this.strUserName = CurrentEvent.GetUserName();
            this.strFullName = CurrentEvent.GetFullName();
            this.intEventID = CurrentEvent.GetEventID();

            // Account set ID taken from Main's static field, not from a parameter.
            this.intAccountID = Main.intAccountID;
            
            this.intParentID = nParentID;
            this.strTitle = sTitle;
            this.strMode = sMode;
            this.strIDCode = sIDCode;

            // The title also decides the mode: the check below and the open and close log lines
            // both use it.
            this.Text = this.strTitle;

            // Picker mode: collapsing Panel2 hides the property editor, the editing buttons are
            // hidden, and OK and Cancel take their place.
            if (this.strTitle.IndexOf("选择") >= 0)
            {
                this.splitContainer1.Panel2Collapsed = true;

                this.NewButton.Visible = false;
                this.UpButton.Visible = false;
                this.DownButton.Visible = false;
                this.DeleteButton.Visible = false;

                this.OKButton.Visible = true;
                this.CancelButton.Visible = true;

                // A picker closed without OK reports no selection.
                this.boolSelect = false;
            }
        }

        //载入类别窗口
        private void Category_Load(object sender, EventArgs e)
        {
            // Log line format: a line break, the time as HH:mm:ss, then the action and the window
            // title. A failed append only shows a message, and loading continues.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + this.strTitle +" 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID,this.strEventDescription);
            if(!this.CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！","错误提示");
            }
            
            // All rights are cleared first, so an ID code that matches no case below leaves the
            // user with no insert, update, delete or print rights.
            this.bAllowInsert = false;
            this.bAllowUpdate = false;
            this.bAllowDelete = false;
            this.bAllowPrint = false;

            // Each ID code has its own four permission numbers, checked in the order insert,
            // update, delete, print, and also adjusts the labels and visible columns for its
            // family.
            switch (this.strIDCode) 
            {
                case "IncomeExpense":
                    this.bAllowInsert = auth.CheckIsAllowPopedom(this.strUserName,1988);
                    this.bAllowUpdate = auth.CheckIsAllowPopedom(this.strUserName,1989);
                    this.bAllowDelete = auth.CheckIsAllowPopedom(this.strUserName,1990);
                    this.bAllowPrint = auth.CheckIsAllowPopedom(this.strUserName,1991);
                    // Only the Summary family keeps the button that fills the name from a subject
                    // chosen in the Subject form.
                    this.SelectCategoryButton.Visible = false;
                    break;

                case "Account":
                    this.bAllowInsert = auth.CheckIsAllowPopedom(this.strUserName,1982);
                    this.bAllowUpdate = auth.CheckIsAllowPopedom(this.strUserName,1983);
                    this.bAllowDelete = auth.CheckIsAllowPopedom(this.strUserName,1984);
                    this.bAllowPrint = auth.CheckIsAllowPopedom(this.strUserName,1985);
                    this.SelectCategoryButton.Visible = false;
                    this.label2.Text = "账户编号：";
                    this.label3.Text = "账户名称：";
                    this.CategoryNumber.HeaderText = "账户编号";
                    this.CategoryName.HeaderText = "账户名称";
                    break;

                case "Summary":
                    this.bAllowInsert = auth.CheckIsAllowPopedom(this.strUserName,1976);
                    this.bAllowUpdate = auth.CheckIsAllowPopedom(this.strUserName,1977);
                    this.bAllowDelete = auth.CheckIsAllowPopedom(this.strUserName,1978);
                    this.bAllowPrint = auth.CheckIsAllowPopedom(this.strUserName,1979);
                    this.label2.Text = "摘要编号：";
                    this.label3.Text = "摘要类别：";
                    this.label4.Text = "摘要内容：";
                    this.CategoryNumber.HeaderText = "摘要编号";
                    this.CategoryName.HeaderText = "摘要类别";
                    this.Description.HeaderText = "摘要内容";
                    // Summary rows hide the mnemonic, type, level and end-level columns, because
                    // only number, category and content are relevant to them.
                    this.Mark.Visible = false;
                    this.Type.Visible = false;
                    this.Level.Visible = false;
                    this.EndLevel.Visible = false;
                    break;
            }
            
			// Order matters: LoadCategory fills ds, and LoadTreeView reads that table and returns
			// at once when it is empty.
			this.InitializeCategory();
            this.LoadCategory();
            this.LoadTreeView();
        }

        //载入窗口后修改光标
        private void Category_Shown(object sender, EventArgs e)
        {
            // Hides the root row (ParentID 0) when it is first in the grid. A bound DataGridView
            // row can only be made invisible while the CurrencyManager's binding is suspended, so
            // the change is made between SuspendBinding and ResumeBinding.
            if (this.CategoryDataGridView.RowCount > 0)
            {
                if (this.CategoryDataGridView.Rows[0].Cells["ParentID"].Value.ToString() == "0")
                {
                    System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)this.BindingContext[this.CategoryDataGridView.DataSource];
                    cm.SuspendBinding();
                    // Mono's SuspendBinding keeps the position, and the row at the position cannot be hidden: the root row then stays shown.
                    if (cm.Position != 0) this.CategoryDataGridView.Rows[0].Visible = false;
                    cm.ResumeBinding();
                }
            }

            // Setting SelectedNode raises AfterSelect, which sets intParentID and the filter and
            // reloads the grid before the editor is switched to new entry mode.
            if (this.CategoryTreeView.Nodes.Count > 0) this.CategoryTreeView.SelectedNode = this.CategoryTreeView.Nodes[0];

            //新增状态
            this.NewButton_Click(this,e);
        }

        //重置类别
        private void InitializeCategory()
        {
            // An empty CategoryIDLabel is what makes Save insert and makes the move and delete
            // buttons refuse to run; company and account are refilled from the session, not
            // blanked.
            this.intCategoryID = 0;
            this.CategoryIDLabel.Text = "";
            this.CompanyIDLabel.Text = this.intCompanyID.ToString();
            this.AccountIDLabel.Text = this.intAccountID.ToString();
            this.CategoryNumberTextBox.Text = "";
            this.CategoryNameTextBox.Text = "";
            this.LevelRadioButton1.Checked = false;
            this.LevelRadioButton2.Checked = false;
            this.SerialNumberLabel.Text = "";
            this.IDNumberLabel.Text = "";
            this.IDCodeLabel.Text = "";
            this.CategoryNumberTextBox.Text = "";
            this.CategoryNameTextBox.Text = "";
            this.FullNameTextBox.Text = "";
            this.MarkTextBox.Text = "";
            this.TypeComboBox.Text = "";
            this.LevelNumericUpDown.Value = 0;
            this.EndLevelCheckBox.Checked = false;
            this.DescriptionTextBox.Text = "";
            this.ModifiedDateLabel.Text = "";
            this.DiscontinuedCheckBox.Checked = false;
        }

        //载入类别
        private void LoadCategory()
        {
            // Replaces ds with a fresh DataSet for this company, account set and ID code, so any
            // row filter on the old view is lost until it is set again below.
            this.categorydata.SetLoadCategory(this.intCompanyID,this.intAccountID,0,this.strIDCode);
            this.ds = this.categorysys.GetCategory(this.categorydata);
            this.dv = this.ds.Tables["Category"].DefaultView;
            // Example: after node 5 is selected the filter is "CategoryID=5 or ParentID=5", which
            // shows node 5 and its direct children only.
            this.dv.RowFilter = this.strCondition;
            
            this.CategoryDataGridView.DataSource = this.dv;

            // Same root row hiding as in Category_Shown, repeated because rebinding shows every
            // row again.
            if (this.CategoryDataGridView.RowCount > 0)
            {
                if (this.CategoryDataGridView.Rows[0].Cells["ParentID"].Value.ToString() == "0")
                {
                    System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)this.BindingContext[this.CategoryDataGridView.DataSource];
                    cm.SuspendBinding();
                    // Mono's SuspendBinding keeps the position, and the row at the position cannot be hidden: the root row then stays shown.
                    if (cm.Position != 0) this.CategoryDataGridView.Rows[0].Visible = false;
                    cm.ResumeBinding();
                }
            }
            
            // With no matching rows no RowEnter fills the editor, so it is cleared to avoid
            // showing a stale row.
            if (this.CategoryDataGridView.RowCount == 0) this.InitializeCategory();
        }

        //载入类别树视图
        private void LoadTreeView()
        {
            this.CategoryTreeView.Nodes.Clear();
            // Returning on an empty table keeps the Nodes[0] lookups below from running on an
            // empty tree.
            if (ds.Tables["Category"].Rows.Count == 0) return;
			this.InitTree(0,CategoryTreeView.Nodes); 
			// Only the first root is expanded; other roots stay collapsed.
			this.CategoryTreeView.Nodes[0].ExpandAll();
            
            // In summary mode the first root is shown as "摘要类别" in place of its stored number and
            // name.
            if (this.CategoryTreeView.SelectedNode != null && this.strMode == "摘要") this.CategoryTreeView.Nodes[0].Text = "摘要类别";
		}

        //递归树形式列举所有类别
        private void InitTree(int parentId, TreeNodeCollection nodes) 
        {
            DataRow[] subDr;
            // In summary mode only rows with an empty Description become nodes, so rows that carry
            // summary text appear only in the grid.
            if (this.strMode != "摘要") subDr = ds.Tables["Category"].Select("ParentID=" + parentId.ToString()); else subDr = ds.Tables["Category"].Select("ParentID=" + parentId.ToString() + " and [Description]=''");
            
            foreach (DataRow dr in subDr) 
            {
				TreeNode tn = new TreeNode();
                // Tag holds the CategoryID as a string. Other handlers compare it with IDs as
                // strings and parse it back to get the parent for inserts.
                tn.Tag = dr["CategoryID"].ToString();
                // Text is "number name", or the name alone when there is no number; Save builds
                // strFind the same way so it can rename a node in place.
                if (dr["CategoryNumber"].ToString() == "")
                    tn.Text = dr["CategoryName"].ToString();
                else
                    tn.Text = dr["CategoryNumber"].ToString() + " " + dr["CategoryName"].ToString();
                // The tooltip holds the parent ID.
                tn.ToolTipText = dr["ParentID"].ToString();
                // Rows with ParentID 0 always go to the top level of the tree; other rows go under
                // the collection passed in.
                if (dr["ParentID"].ToString() == "0")
                {
                    this.CategoryTreeView.Nodes.Add(tn);
                }
                else
                {
                    nodes.Add(tn);
                }


				// Reselects the node of the current category; setting SelectedNode raises
				// AfterSelect, which reloads the grid.
				if (tn.Tag.ToString() == this.intCategoryID.ToString()) this.CategoryTreeView.SelectedNode = tn;
                // Recurses with this row's ID so its children are added under tn, one level deeper
                // per call.
                InitTree(Convert.ToInt32(dr["CategoryID"]), tn.Nodes);
			}
		}

        //选择类别树视图后重载类别
        private void CategoryTreeView_AfterSelect(object sender,TreeViewEventArgs e)
        {
            if (e.Node == null) return;

            // The selected node becomes the parent of the next inserted row.
            this.intParentID = int.Parse(e.Node.Tag.ToString().Trim());
            
            this.strCondition = "CategoryID=" + e.Node.Tag.ToString() + " or ParentID=" + e.Node.Tag.ToString();
			this.LoadCategory();
        }

        //载入类别属性
        private void CategoryDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The direct casts require CategoryID to hold an int, Level a byte and EndLevel and
            // Discontinued bools; a DBNull in any of them throws.
            this.intCategoryID = (int)CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryID"].Value;
            this.CategoryIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryID"].Value.ToString();
            this.CompanyIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            this.AccountIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            this.ParentIDLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
            // A ParentID of "0" marks a root and checks the root radio button; any other value
            // checks the child button.
            if(this.ParentIDLabel.Text == "0") this.LevelRadioButton1.Checked = true; else this.LevelRadioButton2.Checked = true;
            this.SerialNumberLabel.Text = this.CategoryDataGridView.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            this.IDNumberLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["IDNumber"].Value.ToString();
            this.IDCodeLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["IDCode"].Value.ToString();
            this.CategoryNumberTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryNumber"].Value.ToString();
            this.CategoryNameTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["CategoryName"].Value.ToString();
            this.FullNameTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["FullName"].Value.ToString();
            this.MarkTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Mark"].Value.ToString();
            this.TypeComboBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            this.LevelNumericUpDown.Value = (byte)CategoryDataGridView.Rows[e.RowIndex].Cells["Level"].Value;
            this.EndLevelCheckBox.Checked = (bool)CategoryDataGridView.Rows[e.RowIndex].Cells["EndLevel"].Value;
            this.DescriptionTextBox.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["Description"].Value.ToString();
            this.ModifiedDateLabel.Text = CategoryDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
            this.DiscontinuedCheckBox.Checked = (bool)CategoryDataGridView.Rows[e.RowIndex].Cells["Discontinued"].Value;

            this.boolNew = false;
        }

        //重置状态键
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Without insert rights only a message is shown and the editor keeps its contents.
            if (!this.bAllowInsert)
            {
                MessageBox.Show("您没有权限添加" + this.strMode + "！","错误提示");
            }
            else
            {
                // Clearing the editor empties CategoryIDLabel, so the next Save inserts.
                this.InitializeCategory();
                this.boolNew = true;

                // Needs a selected tree node, which Category_Shown provides by selecting the first
                // node.
                this.CategoryTreeView.SelectedNode.Expand();

                // New entries default to user-defined; the "系统" type would block later edits,
                // moves and deletes.
                this.TypeComboBox.Text = "用户自定义";
                this.LevelRadioButton1.Checked = false;
                this.LevelRadioButton2.Checked = true;
                byte iLevle = 0;
                // New level is row 0's Level plus one, e.g. row 0 at level 1 gives 2. This needs
                // at least one grid row and a byte Level value.
                iLevle = (byte)this.CategoryDataGridView.Rows[0].Cells["Level"].Value;
                this.LevelNumericUpDown.Value = iLevle + 1;
                this.EndLevelCheckBox.Checked = true;
            }
        }
        /// <summary>
        /// Opens the Subject picker modally; if no subject is chosen it is disposed and nothing
        /// changes, otherwise the name becomes "code name", or the name alone when there is no
        /// code.
        /// </summary>
        private void SelectCategoryButton_Click(object sender, EventArgs e)
        {
            string strTitle = "选择科目";
            Subject subject = new Subject(strTitle,0,0);
            subject.ShowDialog(this);
            if (!subject.boolSelect)
            {
                subject.Dispose();
                return;
            }
            string strSubjectCode = subject.SubjectCodeTextBox.Text.Trim();
            string strSubjectName = subject.SubjectNameTextBox.Text.Trim();
            if (strSubjectCode == "")
                this.CategoryNameTextBox.Text = strSubjectName;
            else
                this.CategoryNameTextBox.Text = strSubjectCode + " " + strSubjectName;
        }

        //保存类别
        private void SaveButton_Click(object sender, EventArgs e)
        {
            int iCompanyID = this.intCompanyID;

            int iAccountID = this.intAccountID;

            string strCategoryNumber = this.CategoryNumberTextBox.Text.Trim();

            // A name is required in every mode except summary mode.
            if (this.strMode != "摘要")
            {
                if (this.CategoryNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show(this.strMode + "名称不能为空！", "错误提示");
                    return;
                }
            }
            
            string strCategoryName = this.CategoryNameTextBox.Text.Trim();

            // Display text in the same "number name" form as tree node text; it is used for the
            // log, the new node and node renaming.
            string strFind = "";
            if (this.CategoryNumberTextBox.Text.Trim() == "")
                strFind = this.CategoryNameTextBox.Text.Trim();
            else
                strFind = this.CategoryNumberTextBox.Text.Trim() + " " + this.CategoryNameTextBox.Text.Trim();
            
            // Parent comes from the last selected tree node, or from the constructor argument if
            // none was selected.
            int iParentID = this.intParentID;

            int iRowCount = this.CategoryDataGridView.RowCount;
            // A new row's serial number is the grid row count, hidden rows included. With node 5
            // and three children shown, the new row gets 4.
            int iSerialNumber = iRowCount;

            string strIDCode = this.strIDCode;

            string strMark = this.MarkTextBox.Text.Trim();

            string strType = this.TypeComboBox.Text.Trim();

            byte bLevel = (byte)this.LevelNumericUpDown.Value;
            
            string strDescription = this.DescriptionTextBox.Text.Trim();
            
            bool bDiscontinued = this.DiscontinuedCheckBox.Checked;


            // An empty ID label means the editor holds a new entry, so the row is inserted;
            // otherwise the loaded row is updated.
            if (this.CategoryIDLabel.Text.Trim() == "")
            {
                if (!this.bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + this.strMode + "！","错误提示");
                    return;
                }
                this.categorydata.SetInsertCategory(iCompanyID,iAccountID,iParentID,iSerialNumber,strIDCode,strCategoryNumber,strCategoryName,strMark,strType,bLevel,strDescription,bDiscontinued);
                int iReturn;
                // Return codes: -2 means the number exists, -3 means the name exists, a positive
                // value is the new CategoryID, and anything else is shown as a failure.
                iReturn = this.categorysys.CreateCategory(this.categorydata);
                if (iReturn == -2)
                {
                    MessageBox.Show(this.strMode + "编号已经存在。","错误提示");
                }
                else if (iReturn == -3)
                {
                    MessageBox.Show(this.strMode + "名称已经存在。","错误提示");
                }
                else if (iReturn > 0)
                {
                    this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 " + this.strMode + " " + strFind + "。";
                    this.CurrentEvent.SetUpdateEvent(this.intEventID,this.strEventDescription);
                    if(!this.CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！","错误提示");
                    }
                    
                    MessageBox.Show("添加" + this.strMode + "成功！","成功提示");
                    // Clears and reloads the grid with the current filter before the tree is
                    // patched.
                    this.InitializeCategory();
                    this.LoadCategory();
                    // The new node is added only when it has a name. A root goes to the top level
                    // and a child goes under the selected node, which was the source of iParentID.
                    if (strCategoryName != "")
                    {
                        TreeNode tn = new System.Windows.Forms.TreeNode();
                        tn.Tag = iReturn.ToString();
                        tn.Text = strFind;
                        tn.ToolTipText = iParentID.ToString();
                        if(iParentID == 0)
                        {
                            this.CategoryTreeView.Nodes.Add(tn);
                        }
                        else
                        {
                            this.CategoryTreeView.SelectedNode.Nodes.Add(tn);
                        }
                        
                        this.CategoryTreeView.SelectedNode.Expand();
                    }

                    // When the grid has more than one row and its last row is the new ID, that row
                    // is selected and made current.
                    int i = this.CategoryDataGridView.RowCount;
                    int j = i - 1;
                    if (i > 1)
                    {
                        if ((int)CategoryDataGridView.Rows[j].Cells["CategoryID"].Value == iReturn)
                        {
                            this.CategoryDataGridView.Rows[j].Selected = true;
                            this.CategoryDataGridView.Rows[j].Cells["CategoryNumber"].Selected = true;
                            this.CategoryDataGridView.CurrentCell = this.CategoryDataGridView.Rows[j].Cells["CategoryNumber"];
                        }
                    }
                }
                else MessageBox.Show("添加" + this.strMode + "失败！", "错误提示");
            }
            else
            {
                if (!this.bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + this.strMode + "！","错误提示");
                    return;
                }
                else if (this.TypeComboBox.Text.Trim() == "系统")
                {
                    MessageBox.Show("您不能修改系统" + this.strMode + "！","错误提示");
                    return;
                }
                int iCategoryID;
                iCategoryID = this.intCategoryID;
                // An updated row's serial number is its grid position.
                iSerialNumber = this.CategoryDataGridView.CurrentRow.Index;

                // Row 0 is kept where it is: its stored parent and serial number are read back
                // from the hidden labels, and if either fails to parse the save is dropped without
                // a message.
                if (this.CategoryDataGridView.CurrentRow.Index == 0)
                {
                    try
                    {
                        iParentID = int.Parse(this.ParentIDLabel.Text.Trim());
                        iSerialNumber = int.Parse(this.SerialNumberLabel.Text.Trim());
                    }
                    catch
                    {
                        return;
                    }
                }

                this.categorydata.SetUpdateCategory(iCategoryID,iParentID,iSerialNumber,strIDCode,strCategoryNumber,strCategoryName,strMark,strType,bLevel,strDescription,bDiscontinued);
                // The row index is saved before the reload so the same row can be reselected
                // afterwards.
                this.intRowIndex = this.CategoryDataGridView.CurrentRow.Index;
                int iReturn;
                iReturn = this.categorysys.UpdateCategory(this.categorydata);
                if (iReturn == -2)
                {
                    MessageBox.Show(this.strMode + "编号已经存在。","错误提示");
                }
                else if (iReturn == -3)
                {
                    MessageBox.Show(this.strMode + "名称已经存在。","错误提示");
                }
                else if (iReturn < 0)
                {
                    MessageBox.Show("更新" + this.strMode + "失败！","错误提示");
                }
                else
                {
                    MessageBox.Show("更新" + this.strMode + "成功！","成功提示");
                    this.InitializeCategory();
                    this.LoadCategory();

                    // If the selected node is the edited row only its text is updated; otherwise
                    // the whole tree is rebuilt.
                    if (this.CategoryTreeView.SelectedNode == null)
                    {
                        this.LoadTreeView();
                    }
                    else
                    {
                        if (this.CategoryTreeView.SelectedNode.Tag.ToString() == iCategoryID.ToString())
                        {
                            this.CategoryTreeView.SelectedNode.Text = strFind;
                        }
                        else
                        {
                            this.LoadTreeView();
                        }
                    }

                    if (intRowIndex  < 0) return;
                    // The edit is logged only when the row at the saved index still has the edited
                    // ID after the reload.
                    if ((int)CategoryDataGridView.Rows[intRowIndex].Cells["CategoryID"].Value == iCategoryID)
                    {
                        this.CategoryDataGridView.Rows[intRowIndex].Selected = true;
                        this.CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"].Selected = true;
                        this.CategoryDataGridView.CurrentCell = this.CategoryDataGridView.Rows[intRowIndex].Cells["CategoryNumber"];
                        
                        this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 " + this.strMode + " " + strFind + "。";
                        this.CurrentEvent.SetUpdateEvent(this.intEventID,this.strEventDescription);
                        if(!this.CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！","错误提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clones the node, inserts the clone at ToIndex in the parent's collection and then
        /// removes the original. The index counts the original, so moving down one takes +2: with
        /// [a, n, b, c], inserting at 3 gives [a, n, b, n', c], and removing n leaves [a, b, n',
        /// c]. The node must have a parent.
        /// </summary>
        private TreeNode MoveTo(int ToIndex, TreeNode treeNode)
        {
            TreeNode MyNodes;
            MyNodes = (TreeNode)treeNode.Clone();
            treeNode.Parent.Nodes.Insert(ToIndex, MyNodes);
            treeNode.Remove();
            return MyNodes;
        }
	
        //上移
        private void UpButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改" + this.strMode + "！","错误提示");
                return;
            }
            // Moving needs a loaded row; system rows are skipped without a message.
            if (this.CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + this.strMode + "。","错误提示");
                return;
            }
            else if (this.TypeComboBox.Text.Trim() == "系统")
            {
                return;
            }
            else
            {
                if (this.CategoryDataGridView.Rows.Count < 1) return;
                // When the grid is shown it needs at least two rows before anything can move.
                if (!this.splitContainer2.Panel2Collapsed)
                {
                    if (this.CategoryDataGridView.Rows.Count == 1) return;
                }

                string strFind;
                strFind = "";
                if (this.CategoryNumberTextBox.Text.Trim() == "")
                    strFind = this.CategoryNameTextBox.Text.Trim();
                else
                    strFind = this.CategoryNumberTextBox.Text.Trim() + " " + this.CategoryNameTextBox.Text.Trim();

                // With the grid pane collapsed the move works on tree siblings: the first sibling
                // cannot move up, and the node's current index goes to MoveCategory.
                if (this.splitContainer2.Panel2Collapsed)
                {
                    int iIndex = this.CategoryTreeView.SelectedNode.Index;
                    if (iIndex <= 0) return;
                    this.categorydata.SetMoveCategory(this.intCategoryID, iIndex);
                    if (this.categorysys.MoveCategory(this.categorydata) < 0)
                    {
                        MessageBox.Show("上移" + this.strMode + " " + strFind + " 失败！" , "错误提示");
                        return;
                    }
                    else
                    {
                        int intIndex = this.CategoryTreeView.SelectedNode.Index;
                        TreeNode selectedNode;
                        selectedNode = this.CategoryTreeView.SelectedNode.Parent.Nodes[intIndex];
                        TreeNode Node;
                        // Moves the node up one place in the tree and keeps it selected, with no
                        // reload.
                        Node = MoveTo(selectedNode.Index - 1, selectedNode);
                        this.CategoryTreeView.SelectedNode = Node;
                        this.CategoryTreeView.Focus();
                    }
                }
                else
                {
                    this.intRowIndex = this.CategoryDataGridView.CurrentRow.Index;
                    // Rows 0 and 1 cannot move up, because row 0 leads the filtered view and
                    // nothing may pass it; the target index sent is one above the current row.
                    if (this.intRowIndex == 1 || this.intRowIndex == 0) return;
                    int index2;
                    index2 = this.intRowIndex - 1;
                    this.categorydata.SetMoveCategory(this.intCategoryID, index2);
                    if (this.categorysys.MoveCategory(this.categorydata) < 0)
                    {
                        MessageBox.Show("上移" + this.strMode + " " + strFind + " 失败！" , "错误提示");
                        return;
                    }
                    else
                    {
                        // Grid and tree are rebuilt from the database, then the moved row is
                        // selected at its new index.
                        this.InitializeCategory();
                        this.LoadCategory();
                        this.LoadTreeView();
                        this.intRowIndex = this.intRowIndex - 1;

                        if (this.intRowIndex < 0) return;
                        this.CategoryDataGridView.Rows[this.intRowIndex].Selected = true;
                        this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"].Selected = true;
                        this.CategoryDataGridView.CurrentCell = this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"];
                    }
                }
            }
        }
        
        //下移
        private void DownButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改" + this.strMode + "！", "错误提示");
                return;
            }
            if (this.CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + this.strMode + "。","错误提示");
                return;
            }
            else if (this.TypeComboBox.Text.Trim() == "系统")
            {
                return;
            }
            else
            {
                if (this.CategoryDataGridView.Rows.Count < 1) return;
                if (!this.splitContainer2.Panel2Collapsed)
                {
                    if (this.CategoryDataGridView.Rows.Count == 1) return;
                }

                string strFind;
                strFind = "";
                if (this.CategoryNumberTextBox.Text.Trim() == "")
                    strFind = this.CategoryNameTextBox.Text.Trim();
                else
                    strFind = this.CategoryNumberTextBox.Text.Trim() + " " + this.CategoryNameTextBox.Text.Trim();

                if (this.splitContainer2.Panel2Collapsed)
                {
                    // Target is the node's index plus 2, matching MoveTo. The last sibling is
                    // refused: with 4 siblings, index 3 gives 5, which is at least 4+1.
                    int iIndex = this.CategoryTreeView.SelectedNode.Index + 2;
                    if (iIndex >= this.CategoryTreeView.SelectedNode.Parent.Nodes.Count + 1) return;

                    this.categorydata.SetMoveCategory(this.intCategoryID, iIndex);
                    if (this.categorysys.MoveCategory(this.categorydata) < 0)
                    {
                        MessageBox.Show("下移" + this.strMode + " " + strFind + " 失败！" , "错误提示");
                        return;
                    }
                    else
                    {
                        int intIndex = this.CategoryTreeView.SelectedNode.Index;
                        TreeNode selectedNode;
                        selectedNode = this.CategoryTreeView.SelectedNode.Parent.Nodes[intIndex];
                        TreeNode Node;
                        Node = MoveTo(selectedNode.Index + 2, selectedNode);
                        this.CategoryTreeView.SelectedNode = Node;
                        this.CategoryTreeView.Focus();
                    }
                }
                else
                {
                    this.intRowIndex = this.CategoryDataGridView.CurrentRow.Index;
                    // The last row and row 0 cannot move down; the target index sent is one below
                    // the current row.
                    if (this.intRowIndex == this.CategoryDataGridView.Rows.Count - 1 || this.intRowIndex == 0) return;
                    int index2;
                    index2 = this.intRowIndex + 1;
                    this.categorydata.SetMoveCategory(this.intCategoryID, index2);
                    if (this.categorysys.MoveCategory(this.categorydata) < 0)
                    {
                        MessageBox.Show("下移" + this.strMode + " " + strFind + " 失败！" , "错误提示");
                        return;
                    }
                    else
                    {
                        this.InitializeCategory();
                        this.LoadCategory();
                        this.LoadTreeView();
                        this.intRowIndex = this.intRowIndex + 1;

                        if (this.intRowIndex < 0) return;
                        this.CategoryDataGridView.Rows[this.intRowIndex].Selected = true;
                        this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"].Selected = true;
                        this.CategoryDataGridView.CurrentCell = this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"];
                    }
                }
            }
        }

        //删除类别
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + this.strMode + "！","错误提示");
                return;
            }
            
            // Deleting needs a loaded row, and rows of type "系统" cannot be deleted.
            if (this.CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + this.strMode + "。","错误提示");
                return;
            }
            else if (this.TypeComboBox.Text.Trim() == "系统")
            {
                MessageBox.Show("您不能删除系统" + this.strMode + "！","错误提示");
                return;
            }
            
            this.intRowIndex = this.CategoryDataGridView.CurrentRow.Index;
            
            string strFind;
            strFind = "";
            if (this.CategoryNumberTextBox.Text.Trim() == "")
                strFind = this.CategoryNameTextBox.Text.Trim();
            else
                strFind = this.CategoryNumberTextBox.Text.Trim() + " " + this.CategoryNameTextBox.Text.Trim();

			string strResult;
            strResult = "您真的要删除当前选择的" + this.strMode + " " + strFind + " 吗？ 是，将删除；否，将取消此操作。";
            string strTitle;
            strTitle = "删除确认";
            MessageBoxButtons buttons;
            buttons = MessageBoxButtons.YesNo;
		    DialogResult result;
			// The confirmation defaults to Yes (Button1); only No cancels.
			result = MessageBox.Show(this,strResult, strTitle,buttons,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
		  	if (result == DialogResult.No)
		  	{
                return;
		 	}

            this.categorydata.SetDeleteCategory(this.intCategoryID);

            // Any non-negative result means success and is logged; a negative result shows a
            // failure message and leaves the views unchanged.
            if (this.categorysys.DeleteCategory(this.categorydata) >= 0 )
            {
                MessageBox.Show("删除" + this.strMode + " " + strFind + " 成功！" , "成功提示");
                
                this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + this.strMode + " " + strFind + "。";
                this.CurrentEvent.SetUpdateEvent(this.intEventID,this.strEventDescription);
                if(!this.CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！","错误提示");
                }
            }
            else
            {
                MessageBox.Show("删除" + this.strMode + " " + strFind + " 失败！" , "错误提示");
                return;
            }

            if (this.CategoryTreeView.SelectedNode != null)
            {
                // If the deleted row is the selected node, that node is removed from the tree
                // without a rebuild. In tree-only mode, when it is the last of several siblings,
                // the previous sibling is selected first.
                if (this.CategoryTreeView.SelectedNode.Tag.ToString() == this.CategoryIDLabel.Text.Trim())
                {
                    int iIndex;
                    iIndex = this.CategoryTreeView.SelectedNode.Index;
                    int iCount;
                    iCount = this.CategoryTreeView.SelectedNode.Parent.Nodes.Count;

                    TreeNode tn;
                    tn = this.CategoryTreeView.SelectedNode;
                    if (this.splitContainer2.Panel2Collapsed && iIndex > 0 && iIndex == (iCount - 1))
                    {
                        this.CategoryTreeView.SelectedNode = this.CategoryTreeView.SelectedNode.Parent.Nodes[iIndex-1];
                    }
                    tn.Remove();

                    this.InitializeCategory();
                    this.LoadCategory();
                }
                else
                {
                    this.InitializeCategory();
                    this.LoadCategory();
                    this.LoadTreeView();
                }
            }
            else
            {
                this.InitializeCategory();
                this.LoadCategory();
                this.LoadTreeView();
            }

            this.CategoryTreeView.Focus();

            // The old row index is clamped to the last row: deleting row 3 of 4 leaves 3 rows, so
            // row 2 is selected.
            if (this.intRowIndex > this.CategoryDataGridView.Rows.Count - 1) this.intRowIndex = this.intRowIndex - 1;
            if (this.intRowIndex < 0) return;
            // Stops if the CategoryNumber cell at that index is not visible, such as in the hidden
            // root row.
            if (!this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"].Visible) return;
            this.CategoryDataGridView.Rows[this.intRowIndex].Selected = true;
            this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"].Selected = true;
            this.CategoryDataGridView.CurrentCell = this.CategoryDataGridView.Rows[this.intRowIndex].Cells["CategoryNumber"];
        }

        //确定
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The picker needs a category loaded in the editor before it can return.
            if (this.CategoryIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + this.strMode + "。","错误提示");
                return;
            }
            // The flag is set before Close so the caller sees it after ShowDialog returns.
            this.boolSelect = true;
            this.Close();
        }

        //取消
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.boolSelect = false;
            this.Close();
        }

        private void Category_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, OK and Cancel included, and logs the close with the window
            // title.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID,this.strEventDescription);
            if(!this.CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！","错误提示");
            }
        }
        
        //关闭入口界面
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
