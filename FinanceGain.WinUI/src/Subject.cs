/*
 * Maintains the chart of accounting subjects for the current company and account in one form: a
 * sorted grid on the left and an edit panel on the right. The form also works as a picker when its
 * title contains "选择": then OK and Cancel replace the edit buttons, and the caller reads
 * boolSelect after the form closes. LoadSubject fetches the subject table through SubjectSystem.
 * It binds the table to the grid and builds the parent list. RowEnter copies the current row into
 * the edit panel, and Save and Delete read their input back from those controls. Opening the form,
 * each successful save or delete, and closing it each append a timestamped line to the shared
 * current event record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IntegrateMethod = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    /// <summary>
    /// 会计科目：设置科目，标题含“选择”时为选择科目窗口。
    /// </summary>
    public class Subject : Form
    {
        private System.ComponentModel.IContainer components = null;
        private IntegrateMethod.Authorization auth = new IntegrateMethod.Authorization();
        private SubjectData subjectdata = new SubjectData();
        private SubjectSystem subjectsys = new SubjectSystem();
        /// <summary>
        /// Replaced on every LoadSubject; SaveButton_Click looks up the parent's level in its
        /// "Subject" table, so the table must reflect the latest load.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private string strTitle = "";
        /// <summary>
        /// Set to true only by OKButton_Click, so after the form closes true means a subject was
        /// picked and SubjectIDLabel holds its ID.
        /// </summary>
        public bool boolSelect = false;

        private IntegrateMethod.Event CurrentEvent;
        private int intCompanyID;
        private string strUserName;
        private int intEventID;
        private string strEventDescription;
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private int intAccountID;
        private int intSubjectID0;//打开时选择的科目
        private int intParentID0;//新建科目的默认上级

        private SplitContainer splitContainer1;
        private DataGridView SubjectDataGridView;
        private TableLayoutPanel propertyTableLayoutPanel;
        private FlowLayoutPanel buttonFlowLayoutPanel;
        public Label SubjectIDLabel;
        public Label ParentIDLabel;
        public TextBox SubjectCodeTextBox;
        public TextBox SubjectNameTextBox;
        private ComboBox ParentComboBox;
        private ComboBox TypeComboBox;
        public ComboBox DirectionComboBox;
        private Label LevelLabel;
        public CheckBox EndLevelCheckBox;
        private CheckBox CashSubjectCheckBox;
        private CheckBox BankSubjectCheckBox;
        private CheckBox DiscontinuedCheckBox;
        private Button NewButton;
        private Button SaveButton;
        private Button DeleteButton;
        private Button OKButton;
        private Button CancelButton;
        private Button CloseButton;

        public Subject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subject_Load, Save, Delete and FormClosing all call CurrentEvent, and only this
        /// constructor assigns it. nSubjectID is the row to select on load, and nParentID is the
        /// parent used when no row is selected.
        /// </summary>
        public Subject(string sTitle, int nSubjectID, int nParentID)
        {
            InitializeComponent();

            // Company, user and event ID come from the shared current event, and the account comes
            // from Main, so LoadSubject shows that account's subjects.
            this.CurrentEvent = IntegrateMethod.Common.currentEvent;
            this.intCompanyID = CurrentEvent.GetCompanyID();
            this.strUserName = CurrentEvent.GetUserName();
            this.intEventID = CurrentEvent.GetEventID();
            this.intAccountID = Main.intAccountID;
            this.intSubjectID0 = nSubjectID;
            this.intParentID0 = nParentID;

            this.strTitle = sTitle;
            this.Text = this.strTitle;

            // 标题含“选择”时为选择窗口：隐藏编辑按钮，显示确定和取消。
            if (this.strTitle.IndexOf("选择") >= 0)
            {
                this.NewButton.Visible = false;
                this.SaveButton.Visible = false;
                this.DeleteButton.Visible = false;
                this.CloseButton.Visible = false;
                this.OKButton.Visible = true;
                this.CancelButton.Visible = true;
                this.boolSelect = false;
            }
        }

        private void Subject_Load(object sender, EventArgs e)
        {
            // Each log entry starts with a line break and the time, so repeated entries pile up as
            // separate lines in one event description.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示");

            // Each permission is checked once per opening. New, Save and Delete consult the cached
            // flags and make no new checks.
            this.bAllowInsert = auth.CheckIsAllowPopedom(this.strUserName, 1960);
            this.bAllowUpdate = auth.CheckIsAllowPopedom(this.strUserName, 1961);
            this.bAllowDelete = auth.CheckIsAllowPopedom(this.strUserName, 1962);

            // InitializeSubject runs first so that ParentIDLabel holds intParentID0 when
            // LoadSubject reads it to preselect the parent.
            this.InitializeSubject();
            this.LoadSubject();

            // 打开时指定的科目定位到所在行。
            foreach (DataGridViewRow r in this.SubjectDataGridView.Rows)
            {
                // The cast assumes SubjectID cells hold int values. Setting CurrentCell raises
                // RowEnter, which fills the edit panel from that row.
                if ((int)r.Cells["SubjectID"].Value != this.intSubjectID0) continue;
                this.SubjectDataGridView.CurrentCell = r.Cells["SubjectCode"];
                break;
            }
        }

        /// <summary>
        /// Resets the edit panel to a blank new subject: debit direction, end level checked, and
        /// parent set to intParentID0. An empty SubjectIDLabel is what later makes Save insert
        /// rather than update.
        /// </summary>
        private void InitializeSubject()
        {
            this.SubjectIDLabel.Text = "";
            this.ParentIDLabel.Text = this.intParentID0.ToString();
            this.SubjectCodeTextBox.Text = "";
            this.SubjectNameTextBox.Text = "";
            this.TypeComboBox.Text = "";
            this.DirectionComboBox.Text = "借";
            this.LevelLabel.Text = "";
            this.EndLevelCheckBox.Checked = true;
            this.CashSubjectCheckBox.Checked = false;
            this.BankSubjectCheckBox.Checked = false;
            this.DiscontinuedCheckBox.Checked = false;
        }

        private void LoadSubject()
        {
            this.subjectdata.SetLoadSubject(this.intCompanyID, this.intAccountID);
            this.ds = this.subjectsys.GetSubject(this.subjectdata);
            this.dv = this.ds.Tables["Subject"].DefaultView;
            this.dv.Sort = "SubjectCode";
            this.SubjectDataGridView.DataSource = this.dv;

            // 上级科目列表：首项为空，表示一级科目。
            DataTable dt = this.ds.Tables["Subject"].Copy();
            // The list works on a copy, so the expression column and the blank row stay out of the
            // grid's table. CodeName shows the code and name joined by a space.
            dt.Columns.Add("CodeName", typeof(string), "SubjectCode + ' ' + SubjectName");
            // Row with SubjectID 0 and an empty code. It sorts first and stands for "no parent",
            // which Save turns into level 1.
            DataRow dr = dt.NewRow();
            dr["SubjectID"] = 0;
            dr["SubjectCode"] = "";
            dt.Rows.Add(dr);
            dt.DefaultView.Sort = "SubjectCode";
            this.ParentComboBox.DataSource = dt.DefaultView;
            this.ParentComboBox.DisplayMember = "CodeName";
            this.ParentComboBox.ValueMember = "SubjectID";
            // Preselects whatever ID ParentIDLabel holds at this point, so the parent choice
            // survives a reload.
            this.ParentComboBox.SelectedValue = int.Parse(this.ParentIDLabel.Text);

            // An empty table never raises RowEnter, so the panel is reset here instead of keeping
            // the previous subject's values.
            if (this.SubjectDataGridView.RowCount == 0) this.InitializeSubject();
        }

        /// <summary>
        /// Copies the entered row into the edit panel. The cells are looked up by column name,
        /// which is why the hidden SubjectID and ParentID columns still exist.
        /// </summary>
        private void SubjectDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = this.SubjectDataGridView.Rows[e.RowIndex];
            this.SubjectIDLabel.Text = r.Cells["SubjectID"].Value.ToString();
            this.ParentIDLabel.Text = r.Cells["ParentID"].Value.ToString();
            // A ParentID of 0 selects the blank entry that LoadSubject adds.
            this.ParentComboBox.SelectedValue = (int)r.Cells["ParentID"].Value;
            this.SubjectCodeTextBox.Text = r.Cells["SubjectCode"].Value.ToString();
            this.SubjectNameTextBox.Text = r.Cells["SubjectName"].Value.ToString();
            this.TypeComboBox.Text = r.Cells["SubjectType"].Value.ToString();
            this.DirectionComboBox.Text = r.Cells["Direction"].Value.ToString();
            this.LevelLabel.Text = r.Cells["Level"].Value.ToString();
            this.EndLevelCheckBox.Checked = Convert.ToBoolean(r.Cells["EndLevel"].Value);
            this.CashSubjectCheckBox.Checked = Convert.ToBoolean(r.Cells["CashSubject"].Value);
            this.BankSubjectCheckBox.Checked = Convert.ToBoolean(r.Cells["BankSubject"].Value);
            this.DiscontinuedCheckBox.Checked = Convert.ToBoolean(r.Cells["Discontinued"].Value);
        }

        private void SubjectDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In picker mode a double-click acts like OK. RowIndex is -1 for the header, so header
            // clicks are ignored.
            if (this.OKButton.Visible && e.RowIndex >= 0) this.OKButton_Click(sender, e);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowInsert)
            {
                MessageBox.Show("您没有权限添加" + this.strTitle + "！", "错误提示");
                return;
            }
            // 新科目默认为当前选择科目的下级。
            string sParentID = this.SubjectIDLabel.Text.Trim() == "" ? this.intParentID0.ToString() : this.SubjectIDLabel.Text.Trim();
            string sDirection = this.DirectionComboBox.Text;
            string sType = this.TypeComboBox.Text;
            // Clearing SubjectIDLabel makes the next Save an insert. Direction and type are saved
            // first and then restored, so siblings keep the previous values.
            this.InitializeSubject();
            this.ParentComboBox.SelectedValue = int.Parse(sParentID);
            this.DirectionComboBox.Text = sDirection;
            this.TypeComboBox.Text = sType;
            this.SubjectCodeTextBox.Focus();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            string sSubjectCode = this.SubjectCodeTextBox.Text.Trim();
            string sSubjectName = this.SubjectNameTextBox.Text.Trim();
            if (sSubjectCode == "" || sSubjectName == "")
            {
                MessageBox.Show("科目编号和科目名称不能为空！", "错误提示");
                return;
            }
            // A null selection counts as 0, meaning a top-level subject.
            int nParentID = this.ParentComboBox.SelectedValue == null ? 0 : Convert.ToInt32(this.ParentComboBox.SelectedValue);
            byte nLevel = 1;
            // Level is the parent's stored level plus one. With a parent at level 2, the new
            // subject gets level 3.
            if (nParentID > 0)
                nLevel = (byte)(Convert.ToByte(this.ds.Tables["Subject"].Select("SubjectID=" + nParentID.ToString())[0]["Level"]) + 1);
            string sType = this.TypeComboBox.Text.Trim();
            string sDirection = this.DirectionComboBox.Text.Trim();
            bool bCash = this.CashSubjectCheckBox.Checked;
            bool bBank = this.BankSubjectCheckBox.Checked;
            bool bDiscontinued = this.DiscontinuedCheckBox.Checked;
            string sFind = sSubjectCode + " " + sSubjectName;

            int nReturn;
            string sAction;
            // An empty ID means insert, otherwise update. Both branches check their own permission
            // because Save can run without New.
            if (this.SubjectIDLabel.Text.Trim() == "")
            {
                if (!this.bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + this.strTitle + "！", "错误提示");
                    return;
                }
                sAction = "添加";
                // Only code, name, parent, type, level, direction, cash, bank and discontinued
                // come from the form. Every other argument is passed as an empty string or false.
                // EndLevelCheckBox is display-only and never sent.
                this.subjectdata.SetInsertSubject(this.intCompanyID, this.intAccountID, sSubjectCode, sSubjectName, nParentID,
                    "", sType, "", nLevel, sDirection, "", "", false, "", "", "", false, "", "", false, bCash, bBank, false, "", bDiscontinued);
                nReturn = this.subjectsys.CreateSubject(this.subjectdata);
                // A zero from CreateSubject is mapped to -1, so it is reported as a failure below.
                if (nReturn == 0) nReturn = -1;
            }
            else
            {
                if (!this.bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + this.strTitle + "！", "错误提示");
                    return;
                }
                sAction = "修改";
                this.subjectdata.SetUpdateSubject(int.Parse(this.SubjectIDLabel.Text), sSubjectCode, sSubjectName, nParentID,
                    "", sType, "", nLevel, sDirection, "", "", false, "", "", "", false, "", "", false, bCash, bBank, false, "", bDiscontinued);
                nReturn = this.subjectsys.UpdateSubject(this.subjectdata);
            }

            // -2 is reported as a duplicate subject code. Any other negative result is a general
            // failure. Both stop before anything is logged or reloaded.
            if (nReturn == -2)
            {
                MessageBox.Show("科目编号 " + sSubjectCode + " 已经存在。", "错误提示");
                return;
            }
            if (nReturn < 0)
            {
                MessageBox.Show(sAction + "科目 " + sFind + " 失败！", "错误提示");
                return;
            }
            MessageBox.Show(sAction + "科目 " + sFind + " 成功！", "成功提示");
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " " + sAction + " 科目 " + sFind + "。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示");
            // Reloading refreshes the grid and the parent list, so a newly added subject can be
            // chosen as a parent right away.
            this.LoadSubject();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + this.strTitle + "！", "错误提示");
                return;
            }
            // Delete needs a subject loaded into the panel. A blank panel after New has no ID to
            // delete.
            if (this.SubjectIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个科目。", "错误提示");
                return;
            }
            string sFind = this.SubjectCodeTextBox.Text.Trim() + " " + this.SubjectNameTextBox.Text.Trim();
            // Yes is the default button, and only No cancels.
            if (MessageBox.Show(this, "您真的要删除当前选择的科目 " + sFind + " 吗？ 是，将删除；否，将取消此操作。", "删除确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            this.subjectdata.SetDeleteSubject(int.Parse(this.SubjectIDLabel.Text));
            if (!this.subjectsys.DeleteSubject(this.subjectdata))
            {
                MessageBox.Show("删除科目 " + sFind + " 失败！", "错误提示");
                return;
            }
            MessageBox.Show("删除科目 " + sFind + " 成功！", "成功提示");
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 科目 " + sFind + "。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示");
            // Resetting first drops the deleted subject's ID and sets ParentIDLabel back to
            // intParentID0 before LoadSubject preselects the parent.
            this.InitializeSubject();
            this.LoadSubject();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Picking requires a subject shown in the panel. Otherwise the form stays open and
            // boolSelect stays unchanged.
            if (this.SubjectIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个科目。", "错误提示");
                return;
            }
            this.boolSelect = true;
            this.Close();
        }

        /// <summary>
        /// Clears boolSelect so the caller sees no selection even if one had been made earlier.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.boolSelect = false;
            this.Close();
        }

        /// <summary>
        /// Runs for OK, Cancel, Close and the window's own close box, so each of them logs the
        /// close.
        /// </summary>
        private void Subject_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示");
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// The property panel has two columns and fills cell by cell, so each label added here goes
        /// in the left column, with its control to the right.
        /// </summary>
        private Label AddLabel(string sText)
        {
            Label label = new Label();
            label.Text = sText;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            this.propertyTableLayoutPanel.Controls.Add(label);
            return label;
        }

        private void AddColumn(string sName, string sProperty, string sHeader, int nWidth)
        {
            DataGridViewColumn column;
            // The four flag properties get checkbox columns, and all other properties get text
            // columns.
            if (sProperty == "EndLevel" || sProperty == "CashSubject" || sProperty == "BankSubject" || sProperty == "Discontinued")
                column = new DataGridViewCheckBoxColumn();
            else
                column = new DataGridViewTextBoxColumn();
            column.Name = sName;
            column.DataPropertyName = sProperty;
            column.HeaderText = sHeader;
            if (nWidth > 0) column.Width = nWidth;
            // A width of 0 hides the column but keeps it bound, so RowEnter can still read
            // SubjectID and ParentID by name.
            column.Visible = nWidth > 0;
            this.SubjectDataGridView.Columns.Add(column);
        }

        /// <summary>
        /// Builds the layout in code. Both grid columns and property rows are added in display
        /// order, and the form's Load and FormClosing handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.SubjectDataGridView = new DataGridView();
            this.propertyTableLayoutPanel = new TableLayoutPanel();
            this.buttonFlowLayoutPanel = new FlowLayoutPanel();
            this.SubjectIDLabel = new Label();
            this.ParentIDLabel = new Label();
            this.SubjectCodeTextBox = new TextBox();
            this.SubjectNameTextBox = new TextBox();
            this.ParentComboBox = new ComboBox();
            this.TypeComboBox = new ComboBox();
            this.DirectionComboBox = new ComboBox();
            this.LevelLabel = new Label();
            this.EndLevelCheckBox = new CheckBox();
            this.CashSubjectCheckBox = new CheckBox();
            this.BankSubjectCheckBox = new CheckBox();
            this.DiscontinuedCheckBox = new CheckBox();
            this.NewButton = new Button();
            this.SaveButton = new Button();
            this.DeleteButton = new Button();
            this.OKButton = new Button();
            this.CancelButton = new Button();
            this.CloseButton = new Button();
            this.SuspendLayout();
            //
            // SubjectDataGridView
            //
            this.SubjectDataGridView.Dock = DockStyle.Fill;
            this.SubjectDataGridView.AutoGenerateColumns = false;
            this.SubjectDataGridView.AllowUserToAddRows = false;
            this.SubjectDataGridView.AllowUserToDeleteRows = false;
            this.SubjectDataGridView.ReadOnly = true;
            this.SubjectDataGridView.MultiSelect = false;
            this.SubjectDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.SubjectDataGridView.RowHeadersWidth = 24;
            this.AddColumn("SubjectID", "SubjectID", "科目标识", 0);
            this.AddColumn("ParentID", "ParentID", "上级标识", 0);
            this.AddColumn("SubjectCode", "SubjectCode", "科目编号", 100);
            this.AddColumn("SubjectName", "SubjectName", "科目名称", 160);
            this.AddColumn("SubjectType", "Type", "科目类型", 80);
            this.AddColumn("Direction", "Direction", "余额方向", 60);
            this.AddColumn("Level", "Level", "级次", 40);
            this.AddColumn("EndLevel", "EndLevel", "末级", 40);
            this.AddColumn("CashSubject", "CashSubject", "现金科目", 60);
            this.AddColumn("BankSubject", "BankSubject", "银行科目", 60);
            this.AddColumn("Discontinued", "Discontinued", "停用", 40);
            this.SubjectDataGridView.RowEnter += new DataGridViewCellEventHandler(this.SubjectDataGridView_RowEnter);
            this.SubjectDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.SubjectDataGridView_CellDoubleClick);
            //
            // propertyTableLayoutPanel
            //
            this.propertyTableLayoutPanel.Dock = DockStyle.Fill;
            this.propertyTableLayoutPanel.ColumnCount = 2;
            this.propertyTableLayoutPanel.AutoScroll = true;
            this.AddLabel("科目标识：");
            this.propertyTableLayoutPanel.Controls.Add(this.SubjectIDLabel);
            this.AddLabel("上级标识：");
            this.propertyTableLayoutPanel.Controls.Add(this.ParentIDLabel);
            this.AddLabel("科目编号：");
            this.propertyTableLayoutPanel.Controls.Add(this.SubjectCodeTextBox);
            this.AddLabel("科目名称：");
            this.propertyTableLayoutPanel.Controls.Add(this.SubjectNameTextBox);
            this.AddLabel("上级科目：");
            this.propertyTableLayoutPanel.Controls.Add(this.ParentComboBox);
            this.AddLabel("科目类型：");
            this.propertyTableLayoutPanel.Controls.Add(this.TypeComboBox);
            this.AddLabel("余额方向：");
            this.propertyTableLayoutPanel.Controls.Add(this.DirectionComboBox);
            this.AddLabel("级次：");
            this.propertyTableLayoutPanel.Controls.Add(this.LevelLabel);
            this.propertyTableLayoutPanel.Controls.Add(this.EndLevelCheckBox);
            this.propertyTableLayoutPanel.Controls.Add(this.DiscontinuedCheckBox);
            this.propertyTableLayoutPanel.Controls.Add(this.CashSubjectCheckBox);
            this.propertyTableLayoutPanel.Controls.Add(this.BankSubjectCheckBox);
            this.SubjectIDLabel.AutoSize = true;
            this.ParentIDLabel.AutoSize = true;
            this.LevelLabel.AutoSize = true;
            this.SubjectCodeTextBox.Width = 160;
            this.SubjectNameTextBox.Width = 160;
            this.ParentComboBox.Width = 160;
            this.ParentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeComboBox.Items.AddRange(new object[] { "资产", "负债", "共同", "所有者权益", "成本", "损益" });
            this.DirectionComboBox.Items.AddRange(new object[] { "借", "贷" });
            this.EndLevelCheckBox.Text = "末级科目";
            this.EndLevelCheckBox.Enabled = false;
            this.DiscontinuedCheckBox.Text = "停用";
            this.CashSubjectCheckBox.Text = "现金科目";
            this.BankSubjectCheckBox.Text = "银行科目";
            //
            // buttonFlowLayoutPanel
            //
            this.buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            this.buttonFlowLayoutPanel.Height = 34;
            this.buttonFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Controls.AddRange(new Control[] {
                this.CloseButton, this.CancelButton, this.OKButton, this.DeleteButton, this.SaveButton, this.NewButton });
            this.NewButton.Text = "新建";
            this.NewButton.Click += new EventHandler(this.NewButton_Click);
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            this.DeleteButton.Text = "删除";
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this.OKButton.Text = "确定";
            this.OKButton.Visible = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelButton.Text = "取消";
            this.CancelButton.Visible = false;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.CloseButton.Text = "关闭";
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.SubjectDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTableLayoutPanel);
            this.splitContainer1.SplitterDistance = 480;
            //
            // Subject
            //
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.Name = "Subject";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "科目";
            this.Load += new EventHandler(this.Subject_Load);
            this.FormClosing += new FormClosingEventHandler(this.Subject_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
