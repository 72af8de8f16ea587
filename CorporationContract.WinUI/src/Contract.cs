/*
 * A Windows Forms screen for the contract records of one company: it lists them, filters them,
 * creates, edits, audits and deletes them, and attaches a document file to each. Contract_Load
 * reads the company, user and event from the shared current event, logs the opening, computes the
 * permission flags, then runs searchButton_Click. That search builds strCondition and calls
 * LoadData, which fills the grid through businessObject. Entering a grid row copies its cells into
 * the property panel and records the access. Save, audit and delete each prepare the shared
 * dataModel, call businessObject, append a line to the event log, reload and reselect a row. The
 * current record lives in both intID and idLabel, where 0 or "0" means none, and Status chooses
 * between insert and update. A file is either stored as bytes in the record when upload is ticked,
 * or kept as a file under the startup path's ContractFile folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CorporationContract.BusinessFacade;
using EnterpriseResoursePlanning.CorporationContract.Common.Data;
using EnterpriseResoursePlanning.FinanceAccount.WinUI;

namespace EnterpriseResoursePlanning.CorporationContract.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 合同文件管理
    /// </summary>
    public partial class Contract : Form
    {
        /// <summary>
        /// Read once when the type is first used. It is the base of the ContractFile folder that
        /// delete, save, open and the file-path combo all build on, so every path in this form is
        /// relative to the running executable's folder.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        #region 变量

        /// <summary>
        /// Event
        /// </summary>
        private Event currentEvent;
        /// <summary>
        /// 权限类
        /// </summary>
        private Authorization authorization = new Authorization();
        /// <summary>
        /// Taken from the current event in Contract_Load. It limits the list query to this company,
        /// is stored as the company of every new record, and ClearProperty shows it in
        /// companyIDLabel.
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// Used only as the key for the permission checks in Contract_Load.
        /// </summary>
        private string strUserName;
        /// <summary>
        /// 用户全名，记为创建人、修改人、审核人和访问者
        /// </summary>
        private string strFullName;
        /// <summary>
        /// Identifies the single event record that every log line from this window is appended to,
        /// from opening to closing.
        /// </summary>
        private int intEventID;
        /// <summary>
        /// A scratch buffer for the event text. Each action overwrites it just before
        /// SetUpdateEvent, so it never holds more than the latest line.
        /// </summary>
        private string strDescription;

        /// <summary>
        /// These six flags are assigned only in Contract_Load. The handlers read the stored values,
        /// so a permission change while the window is open has no effect until it is opened again.
        /// </summary>
        private bool bAllowBrowse;
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowMoney;

        /// <summary>
        /// 查找条件
        /// </summary>
        private string strCondition = "";
        /// <summary>
        /// Holds the grid position of the deleted row across the delete, the reload and the
        /// reselection in deleteButton_Click.
        /// </summary>
        private int intRowIndex;
        /// <summary>
        /// The ID of the record shown in the panel, kept equal to idLabel: RowEnter sets both from
        /// the row and ClearProperty sets both to zero. detailButton_Click tests this field, while
        /// the other handlers test the label text.
        /// </summary>
        private int intID;
        /// <summary>
        /// 浏览选中的合同文件（完整路径），保存时读入或复制
        /// </summary>
        private string strBrowseFile = "";

        /// <summary>
        /// One ContractData is shared by the load, access, insert, update, delete and audit calls.
        /// Each Set… call prepares it for the businessObject call that follows, so the pair must
        /// not be split by another Set… call. LoadContractFile uses its own instance for this
        /// reason.
        /// </summary>
        private ContractData dataModel = new ContractData();
        private ContractSystem businessObject = new ContractSystem();
        /// <summary>
        /// Replaced on every LoadData. The grid binds to the table's default view, not to this
        /// field's original empty DataSet.
        /// </summary>
        private DataSet dataSet = new DataSet();
        private DataView dataView = new DataView();
        #endregion

        #region 控件
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel dataTableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel searchFlowLayoutPanel;
        private System.Windows.Forms.Label searchLabel;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucID;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucCondition;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucDirection;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucStatus;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucDepartment;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucHandler;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucRelation;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.TableLayoutPanel listTableLayoutPanel;
        private System.Windows.Forms.Button propertyButton;
        private System.Windows.Forms.Label listLabel;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.DataGridView dataDataGridView;
        /// <summary>
        /// Its cells are cast straight to int in RowEnter and SelectRow, so the bound ID column
        /// must hold integers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Relation;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSide;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSide;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstPrincipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondPrincipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Format;
        private System.Windows.Forms.DataGridViewTextBoxColumn Execute;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoneyQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalancedMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arrearage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yield;
        private System.Windows.Forms.DataGridViewTextBoxColumn Intention;
        private System.Windows.Forms.DataGridViewTextBoxColumn Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastWriteTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandlerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visitor;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.TextBox totalTextBox;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        private System.Windows.Forms.Button modifyButton;
        private System.Windows.Forms.Button noButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button moneyButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Panel testPanel;
        private System.Windows.Forms.Button detailButton;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblOtherOption;
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label editLabel;
        private System.Windows.Forms.Button saveButton;
        /// <summary>
        /// Holds the current ID as text, and "0" means nothing is selected. The delete, select,
        /// modify and audit handlers each refuse to act on "0".
        /// </summary>
        public System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label companyIDLabel;
        private System.Windows.Forms.Label propertyLabel;
        private System.Windows.Forms.TabControl propertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel generalTableLayoutPanel;
        private System.Windows.Forms.Label label1;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl handlerSUC;
        /// <summary>
        /// Public, like nameTextBox, so that selectButton_Click can read the picked record's number
        /// and name from a child Contract after its dialog closes.
        /// </summary>
        public System.Windows.Forms.TextBox numberTextBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl relationSUC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label BalancedMoneyLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox MoneyQtyTextBox;
        private System.Windows.Forms.TextBox FirstSideTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CurrencyComboBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox SecondSideTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox BalanceCombotBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox FirstPrincipalTextBox;
        private System.Windows.Forms.ComboBox DirectionComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox SecondPrincipalTextBox;
        private System.Windows.Forms.ComboBox ExecuteComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox FormatComboBox;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl contractDateDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl startDateDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl endDateDUC;
        private System.Windows.Forms.TextBox BalancedMoneyTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DateTimePicker ContractDateDateTimePicker;
        private System.Windows.Forms.Button ClearEndDateButton;
        private System.Windows.Forms.Button ClearStartDateButton;
        private System.Windows.Forms.DateTimePicker StartDateDateTimePicker;
        private System.Windows.Forms.DateTimePicker EndDateDateTimePicker;
        private System.Windows.Forms.Button ClearContractDateButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox RelationTypeComboBox;
        private System.Windows.Forms.Label RelationIDLabel;
        private System.Windows.Forms.Button SelectRelationButton;
        private System.Windows.Forms.Button ClearRelationButton;
        public System.Windows.Forms.TextBox RelationNameTextBox;
        public System.Windows.Forms.ComboBox RelationComboBox;
        private System.Windows.Forms.ComboBox HandlerComboBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel contentTableLayoutPanel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox ContentTextBox;
        private System.Windows.Forms.ComboBox SourceComboBox;
        private System.Windows.Forms.TextBox IntentionTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel fileTableLayoutPanel;
        private System.Windows.Forms.TextBox LocationTextBox;
        private System.Windows.Forms.ComboBox FilePathComboBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox ExplainTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox FileNameTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TableLayoutPanel uploadTableLayoutPanel;
        private System.Windows.Forms.CheckBox UploadCheckBox;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Button BrowseButton;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl parentSUC;
        private System.Windows.Forms.TableLayoutPanel writeTableLayoutPanel;
        private System.Windows.Forms.Label LastWriteTimeLabel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button ClearContractButton;
        private System.Windows.Forms.Button SelectContractButton;
        private System.Windows.Forms.TextBox ParentNumberTextBox;
        private System.Windows.Forms.Label ParentIDLabel;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel remarkTableLayoutPanel;
        private System.Windows.Forms.Label VisitorLabel;
        private System.Windows.Forms.Label MenderLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.Label CreatorLabel;
        private System.Windows.Forms.Label AccessDateLabel;
        private System.Windows.Forms.TableLayoutPanel auditTableLayoutPanel;
        private System.Windows.Forms.CheckBox AuditedCheckBox;
        private System.Windows.Forms.CheckBox EligibilityCheckBox;
        private System.Windows.Forms.Label ModifiedDateLabel;
        private System.Windows.Forms.Label AuditedDateLabel;
        private System.Windows.Forms.Label CreatedDateLabel;
        private System.Windows.Forms.Label AuditorLabel;
        private System.Windows.Forms.Button auditingButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// The designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 入口

        /// <summary>
        /// 模块
        /// </summary>
        public string Module
        {
            get { return _module; }
            set { _module = value; }
        }
        /// <summary>
        /// 方式：Select、SelectSimple（只列表）、Detail
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// 编辑状态：新建、浏览、修改
        /// </summary>
        public string Status
        {
            get { return _status; }
            // The setter also writes statusLabel, so the visible status always matches. The values
            // used are "新建", "浏览" and "修改", and saveButton_Click inserts only on "新建".
            set { _status = value; statusLabel.Text = value; }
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
        /// Spliced into every message box and every event log line, so changing it renames the
        /// record type everywhere in this window.
        /// </summary>
        private string _module = "合同";
        /// <summary>
        /// Handlers test whether it contains "Select", so both "Select" and "SelectSimple" count as
        /// select mode. An empty value, like "Detail", shows neither the OK nor the cancel button.
        /// </summary>
        private string _mode = string.Empty;
        private string _status = string.Empty;
        /// <summary>
        /// Stays false unless okButton_Click sets it, so closing any other way reports no choice to
        /// the caller.
        /// </summary>
        private bool _selected = false;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public Contract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 删除按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Permission is checked before the selection, so a user without delete rights gets the
            // permission message even when no row is chosen.
            if (bAllowDelete == false)
            {
                MessageBox.Show("您没有权限删除" + Module + "。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An ID of "0" means no contract is selected.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A contract is blocked only when it is both audited and eligible; audited but not
            // eligible can still be deleted.
            if (AuditedCheckBox.Checked == true && EligibilityCheckBox.Checked == true)
            {
                MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Remember the position so the selection can be restored near the same place after the
            // grid reloads.
            intRowIndex = dataDataGridView.CurrentRow.Index;

            int intID;//当前选择ID编号
            string strName;            //ID对应的"编号" + "名称"
            string strMessage;         //提示信息
            string strTitle;           //消息标题
            MessageBoxButtons btn;     //按钮格式
            DialogResult result;

            // Safe to parse here only because the "0" case has already returned; the label then
            // holds the ID set by RowEnter.
            intID = int.Parse(idLabel.Text.Trim());
            // Joins number and name, for example "HT01 Lease", and reuses the result in the
            // confirmation, the result messages and the log line.
            strName = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();

            strMessage = "您真的要删除当前选择的" + Module + " " + strName + " 吗？ 是，将删除；否，将取消此操作。";
            strTitle = "删除确认";
            btn = MessageBoxButtons.YesNo;
            // Button1 is Yes, so pressing Enter confirms the deletion.
            result = MessageBox.Show(this, strMessage, strTitle, btn, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.No)
                return;

            bool bResult;

            // The record is deleted in storage before the file; if the delete fails the file is
            // kept, so a failed delete never leaves a record pointing to a missing file.
            dataModel.SetDeleteContract(intID);
            // The record is removed in storage first; the grid still shows it until LoadData runs
            // below.
            bResult = businessObject.DeleteContract(dataModel);

            if (bResult == false)
            {
                MessageBox.Show("删除" + Module + " " + strName + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Stays empty unless the local-default-path case below fills it, and the
                // File.Exists guard then skips any deletion.
                string strFile = "";
                // The row index was saved before the confirmation dialog and before LoadData, so
                // these cells still belong to the deleted record; reading them after LoadData
                // would hit a different row.
                string strFileName = dataDataGridView.Rows[intRowIndex].Cells["FileName"].Value.ToString();
                // A DBNull cell turns into an empty string here, which the check below treats as
                // having no file.
                string strFilePath = dataDataGridView.Rows[intRowIndex].Cells["FilePath"].Value.ToString();
                // Only files stored under the local default path are removed; any other path value
                // leaves the file untouched, and an empty file name skips deletion.
                if (strFileName != "" && strFilePath == "本地默认路径")
                {
                    // Example: with startup path C:\App and file name a.doc, the file deleted is
                    // C:\App\ContractFile\a.doc.
                    strFilePath = ApplicationStartupPath + "\\ContractFile";
                    strFile = strFilePath + "\\" + strFileName;
                }
                if (strFile != "" && File.Exists(strFile))
                    File.Delete(strFile);

                MessageBox.Show("删除" + Module + " " + strName + " 成功。", "删除完成", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Each action appends one timestamped line to the same event record identified by
                // intEventID.
                strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + Module + " " + strName + "。";
                currentEvent.SetUpdateEvent(intEventID, strDescription);
                // A logging failure only warns; the deletion has already happened and is not
                // undone.
                if (currentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Rebinding moves the grid's current row, which refills the panel through RowEnter
                // before the saved index is applied below.
                LoadData();

                // After reload the grid has one row fewer; if the deleted row was the last one,
                // step back one so the index stays in range. Example: 5 rows, index 4 deleted, 4
                // rows remain, index becomes 3.
                if (intRowIndex > dataDataGridView.Rows.Count - 1)
                    intRowIndex--;
                // An empty grid leaves the index at -1, so there is nothing to select.
                if (intRowIndex < 0)
                    return;
                if (intRowIndex >= dataDataGridView.RowCount)
                    return;

                dataDataGridView.Rows[intRowIndex].Selected = true;
                dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
            }
        }

        /// <summary>
        /// 收支按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moneyButton_Click(object sender, EventArgs e)
        {
            if (bAllowMoney == false)
            {
                MessageBox.Show("您没有权限查看收支记账。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This check tests for an empty ID, unlike the "0" checks used elsewhere.
            if (idLabel.Text == "")
                return;

            // Opens the finance book window from the finance module as a modal child; nothing is
            // read back after it closes.
            WasteBook MethodForm = new WasteBook();
            MethodForm.Mode = "List";
            string strBusiness;
            strBusiness = "合同";
            // Sets the business type to contract, so that the ID, number and name set next are
            // read as a contract.
            MethodForm.sucBusiness.typeComboBox.Text = strBusiness;
            // The finance screen opens in list mode, prefilled with this contract as its business
            // so it shows only its records.
            MethodForm.sucBusiness.ID = idLabel.Text;
            MethodForm.sucBusiness.Number = numberTextBox.Text.Trim();
            MethodForm.sucBusiness.Text = nameTextBox.Text.Trim();
            MethodForm.sucBusiness.Checked = true;
            // Modal: this handler and the contract window stay blocked until the finance window
            // closes.
            MethodForm.ShowDialog();
        }
        /// <summary>
        /// 选择按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Uses the same "0" test as modify, delete and audit, so an empty selection cannot be
            // confirmed.
            if(idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Callers read Selected after ShowDialog returns to learn whether a record was chosen
            // rather than cancelled.
            Selected = true;  
            Close();
        }
        /// <summary>
        /// 在选择模式下，双击被选记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          // Double-click selects only when the mode contains "Select"; in other modes it does
          // nothing.
          if(Mode.IndexOf("Select")>=0)
             okButton_Click(this, e);
        }
        /// <summary>
        /// 取消按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void noButton_Click(object sender, EventArgs e)
        {
            // Leaves Selected false, so a caller such as selectButton_Click shows nothing after
            // the dialog returns.
            Close();
        }

        /// <summary>
        /// Uses currentEvent and intEventID set in Contract_Load, so its log line lands in the same
        /// event record as the opening line.
        /// </summary>
        private void Contract_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route, including the cancel and close buttons, writes this entry to
            // the event log.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (currentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Goes through FormClosing like every other close, so the closing entry is logged.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a second instance of this form in Select mode as a picker. A form shown with
        /// ShowDialog is hidden rather than disposed on Close, so its Selected flag and public text
        /// boxes can still be read after it returns.
        /// </summary>
        private void selectButton_Click(object sender, EventArgs e)
        {
            Contract MethodForm = new Contract();
            MethodForm.Mode = "Select";
            MethodForm.ShowDialog();
            if (MethodForm.Selected == true)
                MessageBox.Show("名称：" + MethodForm.numberTextBox.Text + " "+MethodForm.nameTextBox.Text);
        }
        /// <summary>
        /// Opens another instance in Detail mode. Since Mode lacks "Select", the child shows no OK
        /// or cancel buttons.
        /// </summary>
        private void detailButton_Click(object sender, EventArgs e)
        {
            // A zero ID means no record is loaded, so no detail window opens.
            if (intID == 0)
                return;
            Contract MethodForm = new Contract();
            MethodForm.Mode = "Detail";
            // Set before ShowDialog, so the value is in place when the child's Contract_Load runs
            // its first search. It narrows that search only if the ID condition control is
            // checked.
            MethodForm.cucID.ID = intID;
            MethodForm.ShowDialog();
        }

        private void Contract_Load(object sender, EventArgs e)
        {
            // Every later log write, and the company and user below, come from this shared event,
            // so it must exist before the window loads.
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            strUserName = currentEvent.GetUserName();
            strFullName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();

            // Logged before any permission check, so an opening is recorded even for a user who
            // may not browse.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + Module + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (currentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // 合同权限：浏览 1161、添加 1162、修改 1163、删除 1164、审核 1165；账款 1930
            bAllowBrowse = authorization.CheckIsAllowPopedom(strUserName, 1161);
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, 1162);
            bAllowUpdate = authorization.CheckIsAllowPopedom(strUserName, 1163);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, 1164);
            bAllowAudit = authorization.CheckIsAllowPopedom(strUserName, 1165);
            bAllowMoney = authorization.CheckIsAllowPopedom(strUserName, 1930);

            // Both select modes show the OK and cancel buttons.
            if (Mode.IndexOf("Select") >= 0)
            {
                okButton.Visible = true;
                noButton.Visible = true;
                // propertyButton_Click toggles the panel, so this flips the designer's initial
                // panel state once.
                if (Mode == "SelectSimple")
                    propertyButton_Click(this, e);
            }
            // Runs before the browse check, so even a refused user sees an empty panel with status
            // "新建".
            ClearProperty();
            if (bAllowBrowse == false)
            {
                MessageBox.Show("您没有权限浏览" + Module + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the search, so the grid stays unbound and empty.
                return;
            }
            // The first load uses whichever condition controls start checked; none checked gives
            // an empty condition.
            searchButton_Click(this, e);
        }

        /// <summary>
        /// 按当前条件加载合同列表
        /// </summary>
        private void LoadData()
        {
            // The condition is the " and "-joined text from searchButton_Click and is used
            // together with the company ID.
            dataModel.SetLoadContract(intCompanyID, strCondition);
            dataSet = businessObject.GetContract(dataModel);
            // The grid binds to the table's default view, so sorting in the grid changes only the
            // view.
            dataView = dataSet.Tables[ContractData.Contract_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            // For example, three rows give "共 3 个合同。".
            countLabel.Text = "共 " + dataView.Count.ToString() + " 个" + Module + "。";
            // Sums all rows of the loaded table, which match the unfiltered view. For example,
            // amounts 100 and 250 show 合同金额：350. With no rows, Compute returns DBNull and the
            // amount shows as empty text.
            totalTextBox.Text = "合同金额：" + dataView.Table.Compute("Sum(MoneyQty)", "").ToString()
                + "\r\n已结金额：" + dataView.Table.Compute("Sum(BalancedMoney)", "").ToString();
            // With no rows no RowEnter fires, so the panel is cleared here to avoid showing a
            // record that is no longer listed.
            if (dataView.Count == 0)
                ClearProperty();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // An unchecked control contributes "", which the loop below skips, so only the checked
            // controls filter.
            string[] queries = { cucID.Checked ? cucID.Query : "", cucCondition.Checked ? cucCondition.Query : "",
                sucCategory.Checked ? sucCategory.Query : "", sucDirection.Checked ? sucDirection.Query : "",
                sucStatus.Checked ? sucStatus.Query : "", sducDate.Checked ? sducDate.Query : "",
                sucSearch.Checked ? sucSearch.Query : "" };
            strCondition = "";
            // For example, a checked ID query A and a checked status query B give "A and B"; with
            // nothing checked the condition stays "" and LoadData gets no filter.
            foreach (string query in queries)
            {
                if (query != "")
                    strCondition += (strCondition == "" ? "" : " and ") + query;
            }
            // 经办人和关联所属按选中的标识查找
            if (sucHandler.Checked && sucHandler.ID != "0")
                strCondition += (strCondition == "" ? "" : " and ") + "HandlerID=" + int.Parse(sucHandler.ID);
            // The relation filter needs both the type text and the ID. Single quotes in the type
            // are doubled to stay inside the SQL literal, so a'b becomes 'a''b'. int.Parse lets
            // only a number through and throws on anything else.
            if (sucRelation.Checked && sucRelation.ID != "0")
                strCondition += (strCondition == "" ? "" : " and ") + "RelationType='" + sucRelation.typeComboBox.Text.Replace("'", "''")
                    + "' and RelationID=" + int.Parse(sucRelation.ID);
            // A new search always reloads the grid and so moves the current row.
            LoadData();
        }

        private void propertyButton_Click(object sender, EventArgs e)
        {
            // Collapsing Panel2 hides the property panel; the button text then offers the opposite
            // action.
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            propertyButton.Text = splitContainer1.Panel2Collapsed ? "显示属性" : "隐藏属性";
        }

        /// <summary>
        /// 清空属性，准备新建
        /// </summary>
        private void ClearProperty()
        {
            // Both ID holders go to zero, which the modify, delete, audit, select and detail
            // handlers read as "nothing selected".
            intID = 0;
            idLabel.Text = "0";
            companyIDLabel.Text = intCompanyID.ToString();
            numberTextBox.Text = "";
            nameTextBox.Text = "";
            CategoryComboBox.Text = "";
            relationSUC.Initialize();
            RelationNameTextBox.Text = "";
            FirstSideTextBox.Text = "";
            SecondSideTextBox.Text = "";
            FirstPrincipalTextBox.Text = "";
            SecondPrincipalTextBox.Text = "";
            contractDateDUC.Value = "";
            startDateDUC.Value = "";
            endDateDUC.Value = "";
            FormatComboBox.Text = "";
            ExecuteComboBox.Text = "";
            DirectionComboBox.Text = "";
            BalanceCombotBox.Text = "";
            // The currency default and the "0" amounts let a new record be saved without typing
            // amounts, because saveButton_Click parses these boxes.
            CurrencyComboBox.Text = "人民币";
            MoneyQtyTextBox.Text = "0";
            BalancedMoneyTextBox.Text = "0";
            StatusComboBox.Text = "";
            handlerSUC.Initialize();
            SourceComboBox.Text = "";
            IntentionTextBox.Text = "";
            ContentTextBox.Text = "";
            ExplainTextBox.Text = "";
            FileNameTextBox.Text = "";
            FilePathComboBox.Text = "";
            UploadCheckBox.Checked = false;
            LastWriteTimeLabel.Text = "";
            LocationTextBox.Text = "";
            parentSUC.Initialize();
            // Clearing the browsed file keeps a file picked for an earlier record from being
            // copied or uploaded with the new one.
            strBrowseFile = "";
            RemarkTextBox.Text = "";
            AuditedCheckBox.Checked = false;
            EligibilityCheckBox.Checked = false;
            AuditedDateLabel.Text = "";
            AuditorLabel.Text = "";
            CreatedDateLabel.Text = "";
            ModifiedDateLabel.Text = "";
            AccessDateLabel.Text = "";
            CreatorLabel.Text = "";
            MenderLabel.Text = "";
            VisitorLabel.Text = "";
            // Status "新建" makes the next save insert rather than update.
            Status = "新建";
        }

        /// <summary>
        /// 日期单元格的文字：空值和 1900-1-1（表示未填）为 ""
        /// </summary>
        private static string DateText(object value)
        {
            // The null and DBNull tests come first, so the cast runs only on a real value, which
            // must then be a DateTime. For example, the 1900-1-1 placeholder that saveButton_Click
            // writes for a blank date has year 1900 and shows as "".
            if (value == null || value == DBNull.Value || ((DateTime)value).Year <= 1900)
                return "";
            // This format is the same one BrowseButton_Click uses for the last-write time, so both
            // read alike in the panel.
            return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fires each time the current row changes, including after LoadData rebinds the grid
            // and after SelectRow sets CurrentCell.
            DataGridViewCellCollection cells = dataDataGridView.Rows[e.RowIndex].Cells;
            // This is the ID that save, audit, delete, detail and LoadContractFile act on until
            // another row is entered.
            intID = (int)cells["ID"].Value;
            idLabel.Text = intID.ToString();
            companyIDLabel.Text = cells["CompanyID"].Value.ToString();
            numberTextBox.Text = cells["Number"].Value.ToString();
            nameTextBox.Text = cells["cName"].Value.ToString();
            // 类别先于方向和关联设置，类别改变时不覆盖它们
            CategoryComboBox.Text = cells["Category"].Value.ToString();
            relationSUC.typeComboBox.Text = cells["RelationType"].Value.ToString();
            relationSUC.ID = cells["RelationID"].Value.ToString();
            // A bound empty cell holds DBNull rather than null, and its ToString is "" as well, so
            // both cases yield empty text.
            relationSUC.Text = cells["Relation"].Value == null ? "" : cells["Relation"].Value.ToString();
            RelationNameTextBox.Text = relationSUC.Text;
            FirstSideTextBox.Text = cells["FirstSide"].Value.ToString();
            SecondSideTextBox.Text = cells["SecondSide"].Value.ToString();
            FirstPrincipalTextBox.Text = cells["FirstPrincipal"].Value.ToString();
            SecondPrincipalTextBox.Text = cells["SecondPrincipal"].Value.ToString();
            // DateText turns the 1900-1-1 placeholders back into blanks, so a date left empty on
            // save comes back empty here.
            contractDateDUC.Value = DateText(cells["ContractDate"].Value);
            startDateDUC.Value = DateText(cells["StartDate"].Value);
            endDateDUC.Value = DateText(cells["EndDate"].Value);
            FormatComboBox.Text = cells["Format"].Value.ToString();
            ExecuteComboBox.Text = cells["Execute"].Value.ToString();
            DirectionComboBox.Text = cells["Direction"].Value.ToString();
            BalanceCombotBox.Text = cells["Balance"].Value.ToString();
            CurrencyComboBox.Text = cells["Currency"].Value.ToString();
            MoneyQtyTextBox.Text = cells["MoneyQty"].Value.ToString();
            BalancedMoneyTextBox.Text = cells["BalancedMoney"].Value.ToString();
            StatusComboBox.Text = cells["cStatus"].Value.ToString();
            handlerSUC.ID = cells["HandlerID"].Value.ToString();
            handlerSUC.Text = cells["Handler"].Value == null ? "" : cells["Handler"].Value.ToString();
            SourceComboBox.Text = cells["Source"].Value.ToString();
            IntentionTextBox.Text = cells["Intention"].Value.ToString();
            ContentTextBox.Text = cells["Content"].Value.ToString();
            ExplainTextBox.Text = cells["Explain"].Value.ToString();
            FileNameTextBox.Text = cells["FileName"].Value.ToString();
            FilePathComboBox.Text = cells["FilePath"].Value.ToString();
            LastWriteTimeLabel.Text = DateText(cells["LastWriteTime"].Value);
            // Upload and Location are read from the underlying row rather than from grid cells. A
            // DBNull Upload counts as not uploaded.
            DataRowView rowView = (DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem;
            UploadCheckBox.Checked = rowView["Upload"] != DBNull.Value && Convert.ToBoolean(rowView["Upload"]);
            LocationTextBox.Text = rowView["Location"].ToString();
            parentSUC.ID = cells["ParentID"].Value.ToString();
            parentSUC.Number = cells["ParentNumber"].Value.ToString();
            parentSUC.Text = cells["Parent"].Value.ToString();
            // Any file picked for the previous row is dropped, so a save now copies or uploads
            // nothing new unless Browse is used again.
            strBrowseFile = "";
            RemarkTextBox.Text = cells["Remark"].Value.ToString();
            AuditedCheckBox.Checked = Convert.ToBoolean(cells["Audited"].Value);
            EligibilityCheckBox.Checked = Convert.ToBoolean(cells["Eligibility"].Value);
            AuditedDateLabel.Text = DateText(cells["AuditedDate"].Value);
            AuditorLabel.Text = cells["Auditor"].Value.ToString();
            CreatedDateLabel.Text = DateText(cells["CreatedDate"].Value);
            ModifiedDateLabel.Text = DateText(cells["ModifiedDate"].Value);
            AccessDateLabel.Text = DateText(cells["AccessDate"].Value);
            CreatorLabel.Text = cells["Creator"].Value.ToString();
            MenderLabel.Text = cells["Mender"].Value.ToString();
            VisitorLabel.Text = cells["Visitor"].Value.ToString();
            // Any status other than "新建", including this browsing status, makes saveButton_Click
            // update the current record.
            Status = "浏览";

            // 记录访问人和访问时间
            dataModel.SetAccessContract(intID, strFullName);
            // Runs on every row entry, so the automatic entry after each reload also records an
            // access.
            businessObject.AccessContract(dataModel);
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            // Only the insert right is needed to start a new record; saveButton_Click checks it
            // again on saving.
            if (bAllowInsert == false)
            {
                MessageBox.Show("您没有权限添加" + Module + "。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ClearProperty();
            // Opens the panel only when it is hidden, since the toggle would otherwise hide it.
            if (splitContainer1.Panel2Collapsed)
                propertyButton_Click(this, e);
            numberTextBox.Focus();
        }

        private void modifyButton_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改" + Module + "。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the status changes here; nothing is written until saveButton_Click.
            Status = "修改";
            if (splitContainer1.Panel2Collapsed)
                propertyButton_Click(this, e);
            numberTextBox.Focus();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string strNumber = numberTextBox.Text.Trim();
            string strName = nameTextBox.Text.Trim();
            // Checks run in this order: number present, amounts numeric, permission for the
            // current status, then the audit lock, and the first failure returns before any file
            // work.
            if (strNumber == "")
            {
                MessageBox.Show(Module + "编号不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            decimal decMoneyQty, decBalancedMoney;
            string strMoneyQty = MoneyQtyTextBox.Text.Trim(), strBalancedMoney = BalancedMoneyTextBox.Text.Trim();
            // A blank box counts as zero: "" gives 0, "12.5" gives 12.5, and "abc" fails and stops
            // the save.
            if (!decimal.TryParse(strMoneyQty == "" ? "0" : strMoneyQty, out decMoneyQty) || !decimal.TryParse(strBalancedMoney == "" ? "0" : strBalancedMoney, out decBalancedMoney))
            {
                MessageBox.Show("合同金额和结算金额必须是数字。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A new record needs the insert right; any other status needs the update right.
            if (Status == "新建" ? bAllowInsert == false : bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限保存" + Module + "。", "无权保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only existing records are locked by the audit state; a new record is never refused
            // here.
            if (Status != "新建" && AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此" + Module + "已经审核合格，不能修改。", "不能修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region 收集数据
            // An ID is used only while its control shows text; otherwise 0 is stored, and for the
            // relation the type is stored as "" too.
            int intRelationID = relationSUC.Text != "" ? int.Parse(relationSUC.ID) : 0;
            string strRelationType = relationSUC.Text != "" ? relationSUC.typeComboBox.Text : "";
            int intHandlerID = handlerSUC.Text != "" ? int.Parse(handlerSUC.ID) : 0;
            int intParentID = parentSUC.Text != "" ? int.Parse(parentSUC.ID) : 0;
            // 未填的日期存为 1900-1-1
            DateTime dtContractDate = DateTime.Parse(contractDateDUC.Value == "" ? "1900-1-1" : contractDateDUC.Value);
            DateTime dtStartDate = DateTime.Parse(startDateDUC.Value == "" ? "1900-1-1" : startDateDUC.Value);
            DateTime dtEndDate = DateTime.Parse(endDateDUC.Value == "" ? "1900-1-1" : endDateDUC.Value);
            string strFileName = FileNameTextBox.Text.Trim();
            string strFilePath = FilePathComboBox.Text.Trim();
            // 上传到服务器时保存文件内容：新选的文件读入，否则保留已存的内容
            byte[] byteContract = null;
            if (UploadCheckBox.Checked && strFileName != "")
            {
                // A newly browsed file has priority; an existing record without one keeps its
                // stored bytes, and a new record without one sends null.
                if (strBrowseFile != "")
                    byteContract = File.ReadAllBytes(strBrowseFile);
                else if (Status != "新建")
                    byteContract = LoadContractFile(intID);
            }
            // 本地默认路径：新选的文件复制到 ContractFile 目录
            if (strFilePath == "本地默认路径" && strBrowseFile != "")
            {
                // Creating a folder that already exists does nothing, so this is harmless on
                // repeat saves.
                Directory.CreateDirectory(ApplicationStartupPath + "\\ContractFile");
                // The copy is skipped when the browsed file is already the target, since File.Copy
                // onto the same file fails. Otherwise, with overwrite true, a same-named file is
                // replaced; for example D:\x\a.doc goes to the startup path's ContractFile\a.doc.
                if (strBrowseFile != ApplicationStartupPath + "\\ContractFile\\" + strFileName)
                    File.Copy(strBrowseFile, ApplicationStartupPath + "\\ContractFile\\" + strFileName, true);
            }
            #endregion

            int intResult;
            if (Status == "新建")
            {
                // strFullName is passed as the user who creates the record.
                dataModel.SetInsertContract(intCompanyID, strNumber, strName, 0, intRelationID, strRelationType, CategoryComboBox.Text.Trim(),
                    FirstSideTextBox.Text.Trim(), SecondSideTextBox.Text.Trim(), FirstPrincipalTextBox.Text.Trim(), SecondPrincipalTextBox.Text.Trim(),
                    dtContractDate, dtStartDate, dtEndDate, FormatComboBox.Text.Trim(), ExecuteComboBox.Text.Trim(), DirectionComboBox.Text.Trim(),
                    BalanceCombotBox.Text.Trim(), CurrencyComboBox.Text.Trim(), decMoneyQty, decBalancedMoney, IntentionTextBox.Text.Trim(),
                    ContentTextBox.Text.Trim(), ExplainTextBox.Text.Trim(), byteContract, strFileName, strFilePath, UploadCheckBox.Checked,
                    LocationTextBox.Text.Trim(), intParentID, StatusComboBox.Text.Trim(), SourceComboBox.Text.Trim(), intHandlerID, strFullName,
                    RemarkTextBox.Text.Trim());
                // A positive result means success and is taken as the new record's ID for
                // reselection below.
                intResult = businessObject.CreateContract(dataModel);
                // Returning before the log and reload leaves the entered values in the panel, so
                // the user can correct them and save again.
                if (intResult <= 0)
                {
                    MessageBox.Show("添加" + Module + " " + strNumber + " " + strName + " 失败。", "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("添加" + Module + " " + strNumber + " " + strName + " 成功。", "添加完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 " + Module + " " + strNumber + " " + strName + "。";
            }
            else
            {
                // The record is identified by intID, which RowEnter set and the "修改" status left
                // alone.
                dataModel.SetUpdateContract(intID, strNumber, strName, 0, intRelationID, strRelationType, CategoryComboBox.Text.Trim(),
                    FirstSideTextBox.Text.Trim(), SecondSideTextBox.Text.Trim(), FirstPrincipalTextBox.Text.Trim(), SecondPrincipalTextBox.Text.Trim(),
                    dtContractDate, dtStartDate, dtEndDate, FormatComboBox.Text.Trim(), ExecuteComboBox.Text.Trim(), DirectionComboBox.Text.Trim(),
                    BalanceCombotBox.Text.Trim(), CurrencyComboBox.Text.Trim(), decMoneyQty, decBalancedMoney, IntentionTextBox.Text.Trim(),
                    ContentTextBox.Text.Trim(), ExplainTextBox.Text.Trim(), byteContract, strFileName, strFilePath, UploadCheckBox.Checked,
                    LocationTextBox.Text.Trim(), intParentID, StatusComboBox.Text.Trim(), SourceComboBox.Text.Trim(), intHandlerID, strFullName,
                    RemarkTextBox.Text.Trim());
                // A positive result means success; zero or less is a failure.
                intResult = businessObject.UpdateContract(dataModel);
                if (intResult <= 0)
                {
                    MessageBox.Show("修改" + Module + " " + strNumber + " " + strName + " 失败。", "修改出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("修改" + Module + " " + strNumber + " " + strName + " 成功。", "修改完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 " + Module + " " + strNumber + " " + strName + "。";
            }
            // One log write serves both branches; strDescription was set by whichever branch
            // succeeded.
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (currentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // 重新加载会进入第一行并改变状态，先记下要选中的合同
            int intSelectID = Status == "新建" ? intResult : intID;
            LoadData();
            SelectRow(intSelectID);
        }

        /// <summary>
        /// 重新加载后选中指定标识的合同
        /// </summary>
        private void SelectRow(int intSelectID)
        {
            // A linear scan by ID. With no match, the current row stays wherever LoadData left it.
            foreach (DataGridViewRow row in dataDataGridView.Rows)
            {
                if ((int)row.Cells["ID"].Value == intSelectID)
                {
                    // Setting CurrentCell moves the current row, so RowEnter refills the panel and
                    // sets status "浏览".
                    dataDataGridView.CurrentCell = row.Cells["Number"];
                    return;
                }
            }
        }

        private void auditingButton_Click(object sender, EventArgs e)
        {
            if (bAllowAudit == false)
            {
                MessageBox.Show("您没有权限审核" + Module + "。", "无权审核", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same "0" guard as modify and delete; the audit flags sent are taken from the panel's
            // two checkboxes.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strName = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();
            // Both flags come straight from the checkboxes as they stand, so the user ticks them
            // and then clicks audit; the auditor is recorded as strFullName.
            dataModel.SetAuditingContract(intID, AuditedCheckBox.Checked, EligibilityCheckBox.Checked, strFullName);
            if (businessObject.AuditingContract(dataModel) == false)
            {
                MessageBox.Show("审核" + Module + " " + strName + " 失败。", "审核出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("审核" + Module + " " + strName + " 成功。", "审核完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 审核 " + Module + " " + strName + "。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (currentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Captured before LoadData, because the RowEnter during the reload overwrites intID
            // with another row's ID.
            int intAuditID = intID;
            LoadData();
            SelectRow(intAuditID);
        }

        /// <summary>
        /// 合同类别决定默认的收付方向和关联类型（只响应用户的选择）
        /// </summary>
        private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made while the user has focus on the combo applies defaults; text set
            // by RowEnter or ClearProperty leaves direction and relation type as loaded.
            if (!CategoryComboBox.Focused)
                return;
            // For example, "销售合同" sets direction "收款" and relation type "客户"; any other category
            // changes neither field.
            switch (CategoryComboBox.Text)
            {
                case "采购合同":
                    DirectionComboBox.Text = "付款";
                    relationSUC.typeComboBox.Text = "供应商";
                    break;
                case "销售合同":
                    DirectionComboBox.Text = "收款";
                    relationSUC.typeComboBox.Text = "客户";
                    break;
                case "聘用合同":
                    DirectionComboBox.Text = "付款";
                    relationSUC.typeComboBox.Text = "员工";
                    break;
            }
        }

        /// <summary>
        /// 选择本地默认路径时准备 ContractFile 目录
        /// </summary>
        private void FilePathComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Creates the folder as soon as the local default path is chosen, before any save
            // copies a file into it.
            if (FilePathComboBox.Text == "本地默认路径")
                Directory.CreateDirectory(ApplicationStartupPath + "\\ContractFile");
        }

        /// <summary>
        /// 读出服务器上保存的合同文件内容，没有时为 null
        /// </summary>
        private byte[] LoadContractFile(int intContractID)
        {
            // A separate ContractData keeps the shared dataModel untouched, so it does not disturb
            // a model another handler is preparing.
            ContractData fileData = new ContractData();
            fileData.SetLoadContractByID(intContractID);
            fileData = businessObject.GetContractByID(fileData);
            DataTable table = fileData.Tables[ContractData.Contract_TABLE];
            // No row, or no stored content, gives null. saveButton_Click then stores null, and
            // OpenButton_Click reports that the server has no file.
            if (table.Rows.Count == 0 || table.Rows[0]["Contract"] == DBNull.Value)
                return null;
            return (byte[])table.Rows[0]["Contract"];
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            // Without a file name there is nothing to open, and the handler returns without a
            // message.
            string strFileName = FileNameTextBox.Text.Trim();
            if (strFileName == "")
                return;
            // The file is chosen in this order: the newly browsed file, then the server bytes
            // written to a temp file, then the ContractFile folder, and last the path in the
            // combo. For example, the path D:\docs and the name a.doc give D:\docs\a.doc.
            string strFile = strBrowseFile;
            if (strFile == "")
            {
                if (UploadCheckBox.Checked)
                {
                    byte[] byteContract = LoadContractFile(intID);
                    if (byteContract == null)
                    {
                        MessageBox.Show("服务器上没有" + Module + "文件 " + strFileName + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    strFile = Path.Combine(Path.GetTempPath(), strFileName);
                    // A temp file with the same name is overwritten, so the latest stored bytes
                    // are the ones opened.
                    File.WriteAllBytes(strFile, byteContract);
                }
                else if (FilePathComboBox.Text == "本地默认路径")
                    strFile = ApplicationStartupPath + "\\ContractFile\\" + strFileName;
                else
                    strFile = Path.Combine(FilePathComboBox.Text.Trim(), strFileName);
            }
            if (!File.Exists(strFile))
            {
                MessageBox.Show("找不到" + Module + "文件 " + strFile + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file is opened outside this application; nothing waits for or tracks the started
            // process.
            System.Diagnostics.Process.Start(strFile);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Only the panel's attachment fields change. The stored record and any local file stay
            // as they are until a save, which then sends an empty file name and no content.
            strBrowseFile = "";
            FileNameTextBox.Text = "";
            LastWriteTimeLabel.Text = "";
            UploadCheckBox.Checked = false;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // Clearing the name makes the dialog open without the previous choice filled in.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            // Only the path is remembered; the file is read or copied later, in saveButton_Click.
            strBrowseFile = openFileDialog1.FileName;
            FileNameTextBox.Text = Path.GetFileName(strBrowseFile);
            // The time comes from the chosen file on disk and is shown in the same format DateText
            // uses.
            LastWriteTimeLabel.Text = File.GetLastWriteTime(strBrowseFile).ToString("yyyy-MM-dd HH:mm:ss");
            // The local default path is filled in only when no path is chosen and upload is off,
            // so an explicit choice is never overwritten.
            if (FilePathComboBox.Text == "" && !UploadCheckBox.Checked)
                FilePathComboBox.Text = "本地默认路径";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here before the base form disposes its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
