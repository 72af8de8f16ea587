using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EnterpriseResoursePlanning;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CorporationContract.BusinessFacade;
using EnterpriseResoursePlanning.CorporationContract.Common;

namespace EnterpriseResoursePlanning.CorporationContract.WinUI
{
    /// <summary>
    /// 合同档案
    /// </summary>
    public partial class Contract : System.Windows.Forms.Form
    {
        #region private void InitializeComponent() 生成代码
        /// <summary>
        /// <para>功能：此方法不能修改。</para>
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label remarkLabel;
            System.Windows.Forms.Label birthDateLabel;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label accessDateLabel2;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label auditedDateLabel2;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label menderLabel2;
            System.Windows.Forms.Label modifiedDateLabel2;
            System.Windows.Forms.Label creatorLabel2;
            System.Windows.Forms.Label auditorLabel2;
            System.Windows.Forms.Label visitorLabel2;
            System.Windows.Forms.Label createdDateLabel2;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label31;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contract));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sucCategory = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.sucDirection = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.sucStatus = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucDepartment = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucHandler = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucRelation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.searchButton = new System.Windows.Forms.Button();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.propertyButton = new System.Windows.Forms.Button();
            this.listLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Relation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Format = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Execute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalancedMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Received = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arrearage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yield = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Intention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastWriteTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandlerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLabel = new System.Windows.Forms.Label();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modifyButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.moneyButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.testPanel = new System.Windows.Forms.Panel();
            this.detailButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblOtherOption = new System.Windows.Forms.Label();
            this.cbOtherColumn = new System.Windows.Forms.ComboBox();
            this.lblEqual = new System.Windows.Forms.Label();
            this.cbOtherColumnValue = new System.Windows.Forms.ComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.editLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.idLabel = new System.Windows.Forms.Label();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.handlerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.relationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.label3 = new System.Windows.Forms.Label();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.BalancedMoneyLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.FirstSideTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SecondSideTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BalanceCombotBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FirstPrincipalTextBox = new System.Windows.Forms.TextBox();
            this.DirectionComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.SecondPrincipalTextBox = new System.Windows.Forms.TextBox();
            this.ExecuteComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.FormatComboBox = new System.Windows.Forms.ComboBox();
            this.contractDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.startDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.endDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.BalancedMoneyTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ContractDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ClearEndDateButton = new System.Windows.Forms.Button();
            this.ClearStartDateButton = new System.Windows.Forms.Button();
            this.StartDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.EndDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ClearContractDateButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.RelationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.RelationIDLabel = new System.Windows.Forms.Label();
            this.SelectRelationButton = new System.Windows.Forms.Button();
            this.ClearRelationButton = new System.Windows.Forms.Button();
            this.RelationNameTextBox = new System.Windows.Forms.TextBox();
            this.RelationComboBox = new System.Windows.Forms.ComboBox();
            this.HandlerComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.contentTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.ContentTextBox = new System.Windows.Forms.TextBox();
            this.SourceComboBox = new System.Windows.Forms.ComboBox();
            this.IntentionTextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.fileTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LocationTextBox = new System.Windows.Forms.TextBox();
            this.FilePathComboBox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.FileNameTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.uploadTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UploadCheckBox = new System.Windows.Forms.CheckBox();
            this.OpenButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.parentSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.writeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LastWriteTimeLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.ClearContractButton = new System.Windows.Forms.Button();
            this.SelectContractButton = new System.Windows.Forms.Button();
            this.ParentNumberTextBox = new System.Windows.Forms.TextBox();
            this.ParentIDLabel = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.remarkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.VisitorLabel = new System.Windows.Forms.Label();
            this.MenderLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.CreatorLabel = new System.Windows.Forms.Label();
            this.AccessDateLabel = new System.Windows.Forms.Label();
            this.auditTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.AuditedCheckBox = new System.Windows.Forms.CheckBox();
            this.EligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.ModifiedDateLabel = new System.Windows.Forms.Label();
            this.AuditedDateLabel = new System.Windows.Forms.Label();
            this.CreatedDateLabel = new System.Windows.Forms.Label();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.auditingButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            remarkLabel = new System.Windows.Forms.Label();
            birthDateLabel = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            auditorLabel2 = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            this.searchFlowLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            this.buttonTableLayoutPanel.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contentTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.fileTableLayoutPanel.SuspendLayout();
            this.uploadTableLayoutPanel.SuspendLayout();
            this.writeTableLayoutPanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.remarkTableLayoutPanel.SuspendLayout();
            this.auditTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // remarkLabel
            //
            remarkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(27, 6);
            remarkLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 1;
            remarkLabel.Text = "备注：";
            //
            // birthDateLabel
            //
            birthDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            birthDateLabel.AutoSize = true;
            birthDateLabel.Location = new System.Drawing.Point(3, 7);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new System.Drawing.Size(65, 12);
            birthDateLabel.TabIndex = 430;
            birthDateLabel.Text = "签订日期：";
            //
            // label9
            //
            label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(3, 34);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 12);
            label9.TabIndex = 433;
            label9.Text = "开始日期：";
            //
            // label10
            //
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(3, 61);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(65, 12);
            label10.TabIndex = 436;
            label10.Text = "结束日期：";
            //
            // label21
            //
            label21.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(3, 206);
            label21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(65, 12);
            label21.TabIndex = 5;
            label21.Text = "内容摘要：";
            //
            // label22
            //
            label22.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(27, 6);
            label22.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(41, 12);
            label22.TabIndex = 1;
            label22.Text = "说明：";
            //
            // accessDateLabel2
            //
            accessDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(3, 249);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 15;
            accessDateLabel2.Text = "访问时间：";
            //
            // label27
            //
            label27.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(3, 32);
            label27.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(65, 12);
            label27.TabIndex = 3;
            label27.Text = "合同标的：";
            //
            // auditedDateLabel2
            //
            auditedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(3, 131);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 7;
            auditedDateLabel2.Text = "审核时间：";
            //
            // label28
            //
            label28.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(27, 104);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(41, 12);
            label28.TabIndex = 3;
            label28.Text = "审核：";
            //
            // menderLabel2
            //
            menderLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(15, 303);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 19;
            menderLabel2.Text = "修改者：";
            //
            // modifiedDateLabel2
            //
            modifiedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(3, 222);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 13;
            modifiedDateLabel2.Text = "修改时间：";
            //
            // creatorLabel2
            //
            creatorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(15, 276);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 17;
            creatorLabel2.Text = "创建者：";
            //
            // auditorLabel2
            //
            auditorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(15, 158);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 9;
            auditorLabel2.Text = "审核者：";
            //
            // visitorLabel2
            //
            visitorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(15, 330);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 21;
            visitorLabel2.Text = "访问者：";
            //
            // createdDateLabel2
            //
            createdDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(3, 195);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 11;
            createdDateLabel2.Text = "创建时间：";
            //
            // label18
            //
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(3, 244);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(65, 12);
            label18.TabIndex = 16;
            label18.Text = "签订日期：";
            //
            // label30
            //
            label30.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(3, 271);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(65, 12);
            label30.TabIndex = 18;
            label30.Text = "开始日期：";
            //
            // label31
            //
            label31.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(3, 298);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(65, 12);
            label31.TabIndex = 20;
            label31.Text = "结束日期：";
            //
            // splitContainer1
            //
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.dataTableLayoutPanel);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.idLabel);
            this.splitContainer1.Panel2.Controls.Add(this.companyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.auditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.closeButton);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 0;
            //
            // dataTableLayoutPanel
            //
            this.dataTableLayoutPanel.ColumnCount = 1;
            this.dataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.dataDataGridView, 0, 2);
            this.dataTableLayoutPanel.Controls.Add(this.totalLabel, 0, 3);
            this.dataTableLayoutPanel.Controls.Add(this.totalTextBox, 0, 4);
            this.dataTableLayoutPanel.Controls.Add(this.buttonTableLayoutPanel, 0, 6);
            this.dataTableLayoutPanel.Controls.Add(this.testPanel, 0, 5);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 7;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 0;
            //
            // searchFlowLayoutPanel
            //
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sucCategory);
            this.searchFlowLayoutPanel.Controls.Add(this.sucDirection);
            this.searchFlowLayoutPanel.Controls.Add(this.sucStatus);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucDepartment);
            this.searchFlowLayoutPanel.Controls.Add(this.sucHandler);
            this.searchFlowLayoutPanel.Controls.Add(this.sucRelation);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 108);
            this.searchFlowLayoutPanel.TabIndex = 10;
            //
            // searchLabel
            //
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 6);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 11;
            this.searchLabel.Text = "查找：";
            //
            // cucID
            //
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "ID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "ID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 12;
            this.cucID.Visible = false;
            //
            // cucCondition
            //
            this.cucCondition.AutoSize = true;
            this.cucCondition.Checked = false;
            this.cucCondition.ID = 0;
            this.cucCondition.Key = "";
            this.cucCondition.Label = "条件";
            this.cucCondition.Location = new System.Drawing.Point(104, 3);
            this.cucCondition.Name = "cucCondition";
            this.cucCondition.Query = "";
            this.cucCondition.Size = new System.Drawing.Size(48, 19);
            this.cucCondition.TabIndex = 13;
            this.cucCondition.Visible = false;
            //
            // sucCategory
            //
            this.sucCategory.AutoSize = true;
            this.sucCategory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucCategory.Checked = false;
            this.sucCategory.Items = "类别,Category,等于,ListText,|商务合同|租赁合同|聘用合同|采购合同|销售合同,78";
            this.sucCategory.Label = "类别";
            this.sucCategory.Location = new System.Drawing.Point(158, 3);
            this.sucCategory.Mode = "Single";
            this.sucCategory.Name = "sucCategory";
            this.sucCategory.Query = "";
            this.sucCategory.SelectedIndex = 0;
            this.sucCategory.Size = new System.Drawing.Size(48, 19);
            this.sucCategory.Symbol = "：";
            this.sucCategory.TabIndex = 14;
            this.sucCategory.Visible = false;
            //
            // sucDirection
            //
            this.sucDirection.AutoSize = true;
            this.sucDirection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucDirection.Checked = false;
            this.sucDirection.Items = "方向,Direction,等于,ListText,|收款|付款,66";
            this.sucDirection.Label = "方向";
            this.sucDirection.Location = new System.Drawing.Point(212, 3);
            this.sucDirection.Mode = "Single";
            this.sucDirection.Name = "sucDirection";
            this.sucDirection.Query = "";
            this.sucDirection.SelectedIndex = 0;
            this.sucDirection.Size = new System.Drawing.Size(48, 19);
            this.sucDirection.Symbol = "：";
            this.sucDirection.TabIndex = 15;
            //
            // sucStatus
            //
            this.sucStatus.AutoSize = true;
            this.sucStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucStatus.Checked = false;
            this.sucStatus.Items = "状态,Status,等于,ListText,|中止|废弃|签约|开始|未执行|执行|结束,78";
            this.sucStatus.Label = "状态";
            this.sucStatus.Location = new System.Drawing.Point(266, 3);
            this.sucStatus.Mode = "Single";
            this.sucStatus.Name = "sucStatus";
            this.sucStatus.Query = "";
            this.sucStatus.SelectedIndex = 0;
            this.sucStatus.Size = new System.Drawing.Size(48, 19);
            this.sucStatus.Symbol = "：";
            this.sucStatus.TabIndex = 16;
            //
            // sducDate
            //
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "创建时间,CreatedDate;签订日期,ContractDate;开始日期,StartDate;终止日期,EndDate";
            this.sducDate.Location = new System.Drawing.Point(320, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 17;
            //
            // sucDepartment
            //
            this.sucDepartment.Checked = false;
            this.sucDepartment.ClearText = "清除";
            this.sucDepartment.Data = null;
            this.sucDepartment.Form = null;
            this.sucDepartment.FullID = "";
            this.sucDepartment.ID = "0";
            this.sucDepartment.Label = "部门";
            this.sucDepartment.ListHeight = 350;
            this.sucDepartment.ListWidth = 250;
            this.sucDepartment.Location = new System.Drawing.Point(3, 28);
            this.sucDepartment.MaxListItems = 0;
            this.sucDepartment.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucDepartment.Mode = "CheckListDialog";
            this.sucDepartment.Name = "sucDepartment";
            this.sucDepartment.Number = "";
            this.sucDepartment.SelectForm = "Category(部门)";
            this.sucDepartment.SelectText = "选择";
            this.sucDepartment.Size = new System.Drawing.Size(175, 21);
            this.sucDepartment.Symbol = "：";
            this.sucDepartment.TabIndex = 18;
            this.sucDepartment.Visible = false;
            //
            // sucHandler
            //
            this.sucHandler.Checked = false;
            this.sucHandler.ClearText = "清除";
            this.sucHandler.Data = null;
            this.sucHandler.Form = null;
            this.sucHandler.FullID = "";
            this.sucHandler.ID = "0";
            this.sucHandler.Label = "经办人";
            this.sucHandler.ListHeight = 350;
            this.sucHandler.ListWidth = 250;
            this.sucHandler.Location = new System.Drawing.Point(184, 28);
            this.sucHandler.MaxListItems = 0;
            this.sucHandler.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucHandler.Mode = "CheckListDialog";
            this.sucHandler.Name = "sucHandler";
            this.sucHandler.Number = "";
            this.sucHandler.SelectForm = "Employee";
            this.sucHandler.SelectText = "选择";
            this.sucHandler.Size = new System.Drawing.Size(175, 21);
            this.sucHandler.Symbol = "：";
            this.sucHandler.TabIndex = 19;
            //
            // sucRelation
            //
            this.sucRelation.Checked = false;
            this.sucRelation.ClearText = "清除";
            this.sucRelation.Data = null;
            this.sucRelation.Form = null;
            this.sucRelation.FullID = "";
            this.sucRelation.ID = "0";
            this.sucRelation.Label = "关联";
            this.sucRelation.ListHeight = 350;
            this.sucRelation.ListWidth = 250;
            this.sucRelation.Location = new System.Drawing.Point(3, 55);
            this.sucRelation.MaxListItems = 0;
            this.sucRelation.Mode = "CheckListDialog";
            this.sucRelation.Name = "sucRelation";
            this.sucRelation.Number = "";
            this.sucRelation.SelectForm = "客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Employee";
            this.sucRelation.SelectText = "选择";
            this.sucRelation.Size = new System.Drawing.Size(350, 21);
            this.sucRelation.Symbol = "：";
            this.sucRelation.TabIndex = 20;
            //
            // sucSearch
            //
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(3, 82);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 21;
            //
            // searchButton
            //
            this.searchButton.Location = new System.Drawing.Point(57, 82);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 28;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            //
            // listTableLayoutPanel
            //
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 116);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 30;
            //
            // propertyButton
            //
            this.propertyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 33;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
            //
            // listLabel
            //
            this.listLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(3, 8);
            this.listLabel.Name = "listLabel";
            this.listLabel.Size = new System.Drawing.Size(41, 12);
            this.listLabel.TabIndex = 31;
            this.listLabel.Text = "列表：";
            //
            // countLabel
            //
            this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(50, 8);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(53, 12);
            this.countLabel.TabIndex = 32;
            this.countLabel.Text = "0 个记录";
            //
            // dataDataGridView
            //
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CompanyID,
            this.Number,
            this.cName,
            this.Category,
            this.ProjectID,
            this.RelationID,
            this.RelationType,
            this.Relation,
            this.FirstSide,
            this.SecondSide,
            this.FirstPrincipal,
            this.SecondPrincipal,
            this.ContractDate,
            this.StartDate,
            this.EndDate,
            this.Format,
            this.Execute,
            this.Direction,
            this.Balance,
            this.Currency,
            this.MoneyQty,
            this.BalancedMoney,
            this.Received,
            this.Arrearage,
            this.Yield,
            this.Intention,
            this.Content,
            this.Explain,
            this.FileName,
            this.FilePath,
            this.LastWriteTime,
            this.Location,
            this.ParentID,
            this.ParentNumber,
            this.Parent,
            this.cStatus,
            this.Source,
            this.HandlerID,
            this.Handler,
            this.Remark,
            this.Audited,
            this.Eligibility,
            this.AuditedDate,
            this.Auditor,
            this.CreatedDate,
            this.ModifiedDate,
            this.AccessDate,
            this.Creator,
            this.Mender,
            this.Visitor});
            this.dataDataGridView.Location = new System.Drawing.Point(11, 148);
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.ReadOnly = true;
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 97);
            this.dataDataGridView.TabIndex = 40;
            this.dataDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_CellDoubleClick);
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_RowEnter);
            //
            // ID
            //
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "标识号码";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            //
            // CompanyID
            //
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.Frozen = true;
            this.CompanyID.HeaderText = "公司标识";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            //
            // Number
            //
            this.Number.DataPropertyName = "Number";
            this.Number.Frozen = true;
            this.Number.HeaderText = "编号";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            //
            // cName
            //
            this.cName.DataPropertyName = "Name";
            this.cName.Frozen = true;
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 150;
            //
            // Category
            //
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Width = 66;
            //
            // ProjectID
            //
            this.ProjectID.DataPropertyName = "ProjectID";
            this.ProjectID.HeaderText = "项目标识";
            this.ProjectID.Name = "ProjectID";
            this.ProjectID.ReadOnly = true;
            this.ProjectID.Visible = false;
            //
            // RelationID
            //
            this.RelationID.DataPropertyName = "RelationID";
            this.RelationID.HeaderText = "关联标识";
            this.RelationID.Name = "RelationID";
            this.RelationID.ReadOnly = true;
            this.RelationID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelationID.Visible = false;
            //
            // RelationType
            //
            this.RelationType.DataPropertyName = "RelationType";
            this.RelationType.HeaderText = "关联类型";
            this.RelationType.Name = "RelationType";
            this.RelationType.ReadOnly = true;
            this.RelationType.Width = 78;
            //
            // Relation
            //
            this.Relation.DataPropertyName = "Relation";
            this.Relation.HeaderText = "关联名称";
            this.Relation.Name = "Relation";
            this.Relation.ReadOnly = true;
            this.Relation.Width = 150;
            //
            // FirstSide
            //
            this.FirstSide.DataPropertyName = "FirstSide";
            this.FirstSide.HeaderText = "甲方";
            this.FirstSide.Name = "FirstSide";
            this.FirstSide.ReadOnly = true;
            this.FirstSide.Width = 150;
            //
            // SecondSide
            //
            this.SecondSide.DataPropertyName = "SecondSide";
            this.SecondSide.HeaderText = "乙方";
            this.SecondSide.Name = "SecondSide";
            this.SecondSide.ReadOnly = true;
            this.SecondSide.Width = 150;
            //
            // FirstPrincipal
            //
            this.FirstPrincipal.DataPropertyName = "FirstPrincipal";
            this.FirstPrincipal.HeaderText = "甲方负责人";
            this.FirstPrincipal.Name = "FirstPrincipal";
            this.FirstPrincipal.ReadOnly = true;
            this.FirstPrincipal.Width = 90;
            //
            // SecondPrincipal
            //
            this.SecondPrincipal.DataPropertyName = "SecondPrincipal";
            this.SecondPrincipal.HeaderText = "乙方负责人";
            this.SecondPrincipal.Name = "SecondPrincipal";
            this.SecondPrincipal.ReadOnly = true;
            this.SecondPrincipal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SecondPrincipal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SecondPrincipal.Width = 90;
            //
            // ContractDate
            //
            this.ContractDate.DataPropertyName = "ContractDate";
            this.ContractDate.HeaderText = "合同日期";
            this.ContractDate.Name = "ContractDate";
            this.ContractDate.ReadOnly = true;
            this.ContractDate.Width = 102;
            //
            // StartDate
            //
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.HeaderText = "开始日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            this.StartDate.Width = 102;
            //
            // EndDate
            //
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "结束日期";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.Width = 102;
            //
            // Format
            //
            this.Format.DataPropertyName = "Format";
            this.Format.HeaderText = "合同形式";
            this.Format.Name = "Format";
            this.Format.ReadOnly = true;
            this.Format.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Format.Width = 78;
            //
            // Execute
            //
            this.Execute.DataPropertyName = "Execute";
            this.Execute.HeaderText = "执行方式";
            this.Execute.Name = "Execute";
            this.Execute.ReadOnly = true;
            this.Execute.Width = 78;
            //
            // Direction
            //
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "收付方向";
            this.Direction.Name = "Direction";
            this.Direction.ReadOnly = true;
            this.Direction.Width = 78;
            //
            // Balance
            //
            this.Balance.DataPropertyName = "Balance";
            this.Balance.HeaderText = "结算方式";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            this.Balance.Width = 78;
            //
            // Currency
            //
            this.Currency.DataPropertyName = "Currency";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.Currency.DefaultCellStyle = dataGridViewCellStyle1;
            this.Currency.HeaderText = "货币";
            this.Currency.Name = "Currency";
            this.Currency.ReadOnly = true;
            this.Currency.Width = 66;
            //
            // MoneyQty
            //
            this.MoneyQty.DataPropertyName = "MoneyQty";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.MoneyQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.MoneyQty.HeaderText = "合同金额";
            this.MoneyQty.Name = "MoneyQty";
            this.MoneyQty.ReadOnly = true;
            //
            // BalancedMoney
            //
            this.BalancedMoney.DataPropertyName = "BalancedMoney";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.BalancedMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.BalancedMoney.HeaderText = "已结金额";
            this.BalancedMoney.Name = "BalancedMoney";
            this.BalancedMoney.ReadOnly = true;
            this.BalancedMoney.Visible = false;
            //
            // Received
            //
            this.Received.DataPropertyName = "Received";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.Received.DefaultCellStyle = dataGridViewCellStyle4;
            this.Received.HeaderText = "已结金额";
            this.Received.Name = "Received";
            this.Received.ReadOnly = true;
            //
            // Arrearage
            //
            this.Arrearage.DataPropertyName = "Arrearage";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.Arrearage.DefaultCellStyle = dataGridViewCellStyle5;
            this.Arrearage.HeaderText = "余额";
            this.Arrearage.Name = "Arrearage";
            this.Arrearage.ReadOnly = true;
            //
            // Yield
            //
            this.Yield.DataPropertyName = "Yield";
            dataGridViewCellStyle6.Format = "P2";
            dataGridViewCellStyle6.NullValue = null;
            this.Yield.DefaultCellStyle = dataGridViewCellStyle6;
            this.Yield.HeaderText = "结算率";
            this.Yield.Name = "Yield";
            this.Yield.ReadOnly = true;
            this.Yield.Width = 66;
            //
            // Intention
            //
            this.Intention.DataPropertyName = "Intention";
            this.Intention.HeaderText = "合同标的";
            this.Intention.Name = "Intention";
            this.Intention.ReadOnly = true;
            //
            // Content
            //
            this.Content.DataPropertyName = "Content";
            this.Content.HeaderText = "内容摘要";
            this.Content.Name = "Content";
            this.Content.ReadOnly = true;
            //
            // Explain
            //
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "说明";
            this.Explain.Name = "Explain";
            this.Explain.ReadOnly = true;
            //
            // FileName
            //
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            //
            // FilePath
            //
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "文件路径";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            //
            // LastWriteTime
            //
            this.LastWriteTime.DataPropertyName = "LastWriteTime";
            this.LastWriteTime.HeaderText = "最后写入时间";
            this.LastWriteTime.Name = "LastWriteTime";
            this.LastWriteTime.ReadOnly = true;
            this.LastWriteTime.Width = 102;
            //
            // Location
            //
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "档案位置";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            //
            // ParentID
            //
            this.ParentID.DataPropertyName = "ParentID";
            this.ParentID.HeaderText = "父级标识";
            this.ParentID.Name = "ParentID";
            this.ParentID.ReadOnly = true;
            this.ParentID.Visible = false;
            //
            // ParentNumber
            //
            this.ParentNumber.DataPropertyName = "ParentNumber";
            this.ParentNumber.HeaderText = "原合同";
            this.ParentNumber.Name = "ParentNumber";
            this.ParentNumber.ReadOnly = true;
            //
            // Parent
            //
            this.Parent.DataPropertyName = "Parent";
            this.Parent.HeaderText = "原合同";
            this.Parent.Name = "Parent";
            this.Parent.ReadOnly = true;
            this.Parent.Visible = false;
            //
            // cStatus
            //
            this.cStatus.DataPropertyName = "Status";
            this.cStatus.HeaderText = "状态";
            this.cStatus.Name = "cStatus";
            this.cStatus.ReadOnly = true;
            this.cStatus.Width = 66;
            //
            // Source
            //
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源";
            this.Source.Name = "Source";
            this.Source.ReadOnly = true;
            this.Source.Width = 90;
            //
            // HandlerID
            //
            this.HandlerID.DataPropertyName = "HandlerID";
            this.HandlerID.HeaderText = "经办人标识";
            this.HandlerID.Name = "HandlerID";
            this.HandlerID.ReadOnly = true;
            this.HandlerID.Visible = false;
            //
            // Handler
            //
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 66;
            //
            // Remark
            //
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 200;
            //
            // Audited
            //
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.ReadOnly = true;
            this.Audited.Width = 54;
            //
            // Eligibility
            //
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Width = 54;
            //
            // AuditedDate
            //
            this.AuditedDate.DataPropertyName = "AuditedDate";
            this.AuditedDate.HeaderText = "审核时间";
            this.AuditedDate.Name = "AuditedDate";
            this.AuditedDate.ReadOnly = true;
            this.AuditedDate.Width = 102;
            //
            // Auditor
            //
            this.Auditor.DataPropertyName = "Auditor";
            this.Auditor.HeaderText = "审核者";
            this.Auditor.Name = "Auditor";
            this.Auditor.ReadOnly = true;
            this.Auditor.Width = 66;
            //
            // CreatedDate
            //
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "创建时间";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Width = 102;
            //
            // ModifiedDate
            //
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 102;
            //
            // AccessDate
            //
            this.AccessDate.DataPropertyName = "AccessDate";
            this.AccessDate.HeaderText = "访问时间";
            this.AccessDate.Name = "AccessDate";
            this.AccessDate.ReadOnly = true;
            this.AccessDate.Width = 102;
            //
            // Creator
            //
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "创建者";
            this.Creator.Name = "Creator";
            this.Creator.ReadOnly = true;
            this.Creator.Width = 66;
            //
            // Mender
            //
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.ReadOnly = true;
            this.Mender.Width = 66;
            //
            // Visitor
            //
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            this.Visitor.Width = 66;
            //
            // totalLabel
            //
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(11, 248);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(41, 12);
            this.totalLabel.TabIndex = 50;
            this.totalLabel.Text = "合计：";
            //
            // totalTextBox
            //
            this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.totalTextBox.Location = new System.Drawing.Point(11, 263);
            this.totalTextBox.Multiline = true;
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.Size = new System.Drawing.Size(395, 50);
            this.totalTextBox.TabIndex = 51;
            //
            // buttonTableLayoutPanel
            //
            this.buttonTableLayoutPanel.AutoSize = true;
            this.buttonTableLayoutPanel.ColumnCount = 8;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.Controls.Add(this.modifyButton, 1, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.noButton, 7, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.newButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.okButton, 6, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.moneyButton, 2, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.deleteButton, 5, 0);
            this.buttonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            this.buttonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.buttonTableLayoutPanel.TabIndex = 80;
            //
            // modifyButton
            //
            this.modifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.modifyButton.Location = new System.Drawing.Point(84, 3);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(75, 23);
            this.modifyButton.TabIndex = 82;
            this.modifyButton.Text = "修改";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            //
            // noButton
            //
            this.noButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.noButton.Location = new System.Drawing.Point(323, 3);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 86;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            //
            // newButton
            //
            this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newButton.Location = new System.Drawing.Point(3, 3);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 81;
            this.newButton.Text = "新建";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            //
            // okButton
            //
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(242, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 85;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // moneyButton
            //
            this.moneyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moneyButton.Location = new System.Drawing.Point(165, 3);
            this.moneyButton.Name = "moneyButton";
            this.moneyButton.Size = new System.Drawing.Size(75, 23);
            this.moneyButton.TabIndex = 83;
            this.moneyButton.Text = "账款";
            this.moneyButton.UseVisualStyleBackColor = true;
            this.moneyButton.Click += new System.EventHandler(this.moneyButton_Click);
            //
            // deleteButton
            //
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteButton.Location = new System.Drawing.Point(161, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 84;
            this.deleteButton.Text = "删除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            //
            // testPanel
            //
            this.testPanel.Controls.Add(this.detailButton);
            this.testPanel.Controls.Add(this.selectButton);
            this.testPanel.Location = new System.Drawing.Point(11, 319);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(200, 100);
            this.testPanel.TabIndex = 60;
            this.testPanel.Visible = false;
            //
            // detailButton
            //
            this.detailButton.Location = new System.Drawing.Point(84, 3);
            this.detailButton.Name = "detailButton";
            this.detailButton.Size = new System.Drawing.Size(75, 23);
            this.detailButton.TabIndex = 62;
            this.detailButton.Text = "详细";
            this.detailButton.UseVisualStyleBackColor = true;
            this.detailButton.Click += new System.EventHandler(this.detailButton_Click);
            //
            // selectButton
            //
            this.selectButton.Location = new System.Drawing.Point(3, 3);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(75, 23);
            this.selectButton.TabIndex = 61;
            this.selectButton.Text = "选择";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            //
            // splitContainer2
            //
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 290);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel2);
            this.splitContainer2.Size = new System.Drawing.Size(427, 170);
            this.splitContainer2.SplitterDistance = 122;
            this.splitContainer2.TabIndex = 0;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(this.cbSearchColumn);
            this.flowLayoutPanel2.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel2.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel2.Controls.Add(this.cbSearchValue);
            this.flowLayoutPanel2.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel2.Controls.Add(this.lblTo);
            this.flowLayoutPanel2.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel2.Controls.Add(this.lblOtherOption);
            this.flowLayoutPanel2.Controls.Add(this.cbOtherColumn);
            this.flowLayoutPanel2.Controls.Add(this.lblEqual);
            this.flowLayoutPanel2.Controls.Add(this.cbOtherColumnValue);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(406, 106);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.Visible = false;
            //
            // cbSearchColumn
            //
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "合同编号",
            "合同名称",
            "关联类型",
            "关联名称",
            "创建时间",
            "签订日期",
            "开始日期",
            "结束日期",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(3, 3);
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(100, 20);
            this.cbSearchColumn.TabIndex = 1;
            //
            // cbSearchOperator
            //
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(109, 3);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            //
            // tbSearchKey
            //
            this.tbSearchKey.Location = new System.Drawing.Point(197, 3);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            //
            // cbSearchValue
            //
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(3, 30);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.ValueMember = "CustomerID";
            //
            // dtpSearchDate
            //
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(159, 30);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            //
            // lblTo
            //
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(315, 33);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 53;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            //
            // dtpEndDate
            //
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(3, 57);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            //
            // lblOtherOption
            //
            this.lblOtherOption.AutoSize = true;
            this.lblOtherOption.Location = new System.Drawing.Point(159, 60);
            this.lblOtherOption.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOtherOption.Name = "lblOtherOption";
            this.lblOtherOption.Size = new System.Drawing.Size(65, 12);
            this.lblOtherOption.TabIndex = 63;
            this.lblOtherOption.Text = "其他选项：";
            //
            // cbOtherColumn
            //
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "类别",
            "状态",
            "来源",
            "经办人"});
            this.cbOtherColumn.Location = new System.Drawing.Point(230, 57);
            this.cbOtherColumn.Name = "cbOtherColumn";
            this.cbOtherColumn.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumn.TabIndex = 7;
            //
            // lblEqual
            //
            this.lblEqual.AutoSize = true;
            this.lblEqual.Location = new System.Drawing.Point(336, 60);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 66;
            this.lblEqual.Text = "等于";
            this.lblEqual.Visible = false;
            //
            // cbOtherColumnValue
            //
            this.cbOtherColumnValue.FormattingEnabled = true;
            this.cbOtherColumnValue.Location = new System.Drawing.Point(3, 84);
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumnValue.TabIndex = 8;
            this.cbOtherColumnValue.Visible = false;
            //
            // statusLabel
            //
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(219, 8);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(29, 12);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.Text = "新建";
            //
            // editLabel
            //
            this.editLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editLabel.AutoSize = true;
            this.editLabel.Location = new System.Drawing.Point(130, 8);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(89, 12);
            this.editLabel.TabIndex = 2;
            this.editLabel.Text = "当前编辑状态：";
            //
            // saveButton
            //
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(11, 425);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            //
            // idLabel
            //
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(58, 8);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(17, 12);
            this.idLabel.TabIndex = 4;
            this.idLabel.Text = "ID";
            this.idLabel.Visible = false;
            //
            // companyIDLabel
            //
            this.companyIDLabel.AutoSize = true;
            this.companyIDLabel.Location = new System.Drawing.Point(81, 8);
            this.companyIDLabel.Name = "companyIDLabel";
            this.companyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.companyIDLabel.TabIndex = 5;
            this.companyIDLabel.Text = "CompanyID";
            this.companyIDLabel.Visible = false;
            //
            // propertyLabel
            //
            this.propertyLabel.AutoSize = true;
            this.propertyLabel.Location = new System.Drawing.Point(11, 8);
            this.propertyLabel.Name = "propertyLabel";
            this.propertyLabel.Size = new System.Drawing.Size(41, 12);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = "属性：";
            //
            // propertyTabControl
            //
            this.propertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTabControl.Controls.Add(this.tabPage1);
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Controls.Add(this.tabPage4);
            this.propertyTabControl.Controls.Add(this.tabPage3);
            this.propertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.propertyTabControl.Name = "propertyTabControl";
            this.propertyTabControl.SelectedIndex = 0;
            this.propertyTabControl.Size = new System.Drawing.Size(260, 396);
            this.propertyTabControl.TabIndex = 10;
            //
            // tabPage1
            //
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.generalTableLayoutPanel);
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.HandlerComboBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // generalTableLayoutPanel
            //
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.generalTableLayoutPanel.Controls.Add(this.handlerSUC, 1, 19);
            this.generalTableLayoutPanel.Controls.Add(this.numberTextBox, 1, 0);
            this.generalTableLayoutPanel.Controls.Add(this.relationSUC, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label3, 0, 1);
            this.generalTableLayoutPanel.Controls.Add(this.StatusComboBox, 1, 18);
            this.generalTableLayoutPanel.Controls.Add(this.label19, 0, 18);
            this.generalTableLayoutPanel.Controls.Add(this.label11, 0, 19);
            this.generalTableLayoutPanel.Controls.Add(this.nameTextBox, 1, 1);
            this.generalTableLayoutPanel.Controls.Add(this.label6, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.CategoryComboBox, 1, 2);
            this.generalTableLayoutPanel.Controls.Add(this.BalancedMoneyLabel, 0, 17);
            this.generalTableLayoutPanel.Controls.Add(this.label4, 0, 4);
            this.generalTableLayoutPanel.Controls.Add(this.MoneyQtyTextBox, 1, 16);
            this.generalTableLayoutPanel.Controls.Add(this.FirstSideTextBox, 1, 4);
            this.generalTableLayoutPanel.Controls.Add(this.label17, 0, 16);
            this.generalTableLayoutPanel.Controls.Add(this.label5, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.CurrencyComboBox, 1, 15);
            this.generalTableLayoutPanel.Controls.Add(this.label16, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(this.SecondSideTextBox, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.label8, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.BalanceCombotBox, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.label15, 0, 14);
            this.generalTableLayoutPanel.Controls.Add(this.label7, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.FirstPrincipalTextBox, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.DirectionComboBox, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(this.label14, 0, 13);
            this.generalTableLayoutPanel.Controls.Add(this.SecondPrincipalTextBox, 1, 7);
            this.generalTableLayoutPanel.Controls.Add(label18, 0, 8);
            this.generalTableLayoutPanel.Controls.Add(this.ExecuteComboBox, 1, 12);
            this.generalTableLayoutPanel.Controls.Add(this.label13, 0, 11);
            this.generalTableLayoutPanel.Controls.Add(this.label12, 0, 12);
            this.generalTableLayoutPanel.Controls.Add(label30, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.FormatComboBox, 1, 11);
            this.generalTableLayoutPanel.Controls.Add(label31, 0, 10);
            this.generalTableLayoutPanel.Controls.Add(this.contractDateDUC, 1, 8);
            this.generalTableLayoutPanel.Controls.Add(this.startDateDUC, 1, 9);
            this.generalTableLayoutPanel.Controls.Add(this.endDateDUC, 1, 10);
            this.generalTableLayoutPanel.Controls.Add(this.BalancedMoneyTextBox, 1, 17);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 21;
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(229, 604);
            this.generalTableLayoutPanel.TabIndex = 0;
            //
            // label1
            //
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "合同编号：";
            //
            // handlerSUC
            //
            this.handlerSUC.Checked = false;
            this.handlerSUC.ClearText = "清除";
            this.handlerSUC.Data = null;
            this.handlerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.handlerSUC.Form = null;
            this.handlerSUC.FullID = "";
            this.handlerSUC.ID = "0";
            this.handlerSUC.Label = "";
            this.handlerSUC.ListHeight = 350;
            this.handlerSUC.ListWidth = 250;
            this.handlerSUC.Location = new System.Drawing.Point(74, 560);
            this.handlerSUC.MaxListItems = 0;
            this.handlerSUC.Mode = "ListDialogSimple";
            this.handlerSUC.Name = "handlerSUC";
            this.handlerSUC.Number = "";
            this.handlerSUC.SelectForm = "Employee";
            this.handlerSUC.SelectText = "选择";
            this.handlerSUC.Size = new System.Drawing.Size(152, 21);
            this.handlerSUC.Symbol = "：";
            this.handlerSUC.TabIndex = 39;
            //
            // numberTextBox
            //
            this.numberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.numberTextBox.Location = new System.Drawing.Point(74, 3);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(152, 21);
            this.numberTextBox.TabIndex = 2;
            //
            // relationSUC
            //
            this.relationSUC.Checked = false;
            this.relationSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.relationSUC, 2);
            this.relationSUC.Data = null;
            this.relationSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.relationSUC.Form = null;
            this.relationSUC.FullID = "";
            this.relationSUC.ID = "0";
            this.relationSUC.Label = "关联所属";
            this.relationSUC.ListHeight = 350;
            this.relationSUC.ListWidth = 250;
            this.relationSUC.Location = new System.Drawing.Point(3, 83);
            this.relationSUC.MaxListItems = 0;
            this.relationSUC.Mode = "LongListDialog";
            this.relationSUC.Name = "relationSUC";
            this.relationSUC.Number = "";
            this.relationSUC.SelectForm = "客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Emp" +
    "loyee";
            this.relationSUC.SelectText = "选择";
            this.relationSUC.Size = new System.Drawing.Size(223, 43);
            this.relationSUC.Symbol = "：";
            this.relationSUC.TabIndex = 7;
            //
            // label3
            //
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "合同名称：";
            //
            // StatusComboBox
            //
            this.StatusComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Items.AddRange(new object[] {
            "",
            "中止",
            "废弃",
            "签约",
            "开始",
            "未执行",
            "执行",
            "结束"});
            this.StatusComboBox.Location = new System.Drawing.Point(74, 534);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(152, 20);
            this.StatusComboBox.TabIndex = 37;
            //
            // label19
            //
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 538);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 36;
            this.label19.Text = "状态：";
            //
            // label11
            //
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 564);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 38;
            this.label11.Text = "经办人：";
            //
            // nameTextBox
            //
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.nameTextBox.Location = new System.Drawing.Point(74, 30);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(152, 21);
            this.nameTextBox.TabIndex = 4;
            //
            // label6
            //
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "合同类别：";
            //
            // CategoryComboBox
            //
            this.CategoryComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Items.AddRange(new object[] {
            "",
            "商务合同",
            "租赁合同",
            "聘用合同",
            "采购合同",
            "销售合同"});
            this.CategoryComboBox.Location = new System.Drawing.Point(74, 57);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(152, 20);
            this.CategoryComboBox.TabIndex = 6;
            this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryComboBox_SelectedIndexChanged);
            //
            // BalancedMoneyLabel
            //
            this.BalancedMoneyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.BalancedMoneyLabel.AutoSize = true;
            this.BalancedMoneyLabel.Location = new System.Drawing.Point(3, 497);
            this.BalancedMoneyLabel.Name = "BalancedMoneyLabel";
            this.BalancedMoneyLabel.Size = new System.Drawing.Size(65, 12);
            this.BalancedMoneyLabel.TabIndex = 34;
            this.BalancedMoneyLabel.Text = "结算情况：";
            //
            // label4
            //
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "甲方：";
            //
            // MoneyQtyTextBox
            //
            this.MoneyQtyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(74, 451);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(152, 21);
            this.MoneyQtyTextBox.TabIndex = 33;
            //
            // FirstSideTextBox
            //
            this.FirstSideTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FirstSideTextBox.Location = new System.Drawing.Point(74, 132);
            this.FirstSideTextBox.Name = "FirstSideTextBox";
            this.FirstSideTextBox.Size = new System.Drawing.Size(152, 21);
            this.FirstSideTextBox.TabIndex = 9;
            //
            // label17
            //
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 455);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 32;
            this.label17.Text = "合同金额：";
            //
            // label5
            //
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "乙方：";
            //
            // CurrencyComboBox
            //
            this.CurrencyComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrencyComboBox.FormattingEnabled = true;
            this.CurrencyComboBox.Items.AddRange(new object[] {
            "人民币",
            "美元",
            "其它"});
            this.CurrencyComboBox.Location = new System.Drawing.Point(74, 425);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(152, 20);
            this.CurrencyComboBox.TabIndex = 31;
            //
            // label16
            //
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 429);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "货币单位：";
            //
            // SecondSideTextBox
            //
            this.SecondSideTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.SecondSideTextBox.Location = new System.Drawing.Point(74, 159);
            this.SecondSideTextBox.Name = "SecondSideTextBox";
            this.SecondSideTextBox.Size = new System.Drawing.Size(152, 21);
            this.SecondSideTextBox.TabIndex = 11;
            //
            // label8
            //
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "甲方负责人";
            //
            // BalanceCombotBox
            //
            this.BalanceCombotBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceCombotBox.FormattingEnabled = true;
            this.BalanceCombotBox.Items.AddRange(new object[] {
            "",
            "现金",
            "银行"});
            this.BalanceCombotBox.Location = new System.Drawing.Point(74, 399);
            this.BalanceCombotBox.Name = "BalanceCombotBox";
            this.BalanceCombotBox.Size = new System.Drawing.Size(152, 20);
            this.BalanceCombotBox.TabIndex = 29;
            //
            // label15
            //
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 403);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "结算方式：";
            //
            // label7
            //
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "乙方负责人";
            //
            // FirstPrincipalTextBox
            //
            this.FirstPrincipalTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FirstPrincipalTextBox.Location = new System.Drawing.Point(74, 186);
            this.FirstPrincipalTextBox.Name = "FirstPrincipalTextBox";
            this.FirstPrincipalTextBox.Size = new System.Drawing.Size(152, 21);
            this.FirstPrincipalTextBox.TabIndex = 13;
            //
            // DirectionComboBox
            //
            this.DirectionComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DirectionComboBox.FormattingEnabled = true;
            this.DirectionComboBox.Items.AddRange(new object[] {
            "",
            "收款",
            "付款"});
            this.DirectionComboBox.Location = new System.Drawing.Point(74, 373);
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.Size = new System.Drawing.Size(152, 20);
            this.DirectionComboBox.TabIndex = 27;
            //
            // label14
            //
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 377);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "收付方向：";
            //
            // SecondPrincipalTextBox
            //
            this.SecondPrincipalTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.SecondPrincipalTextBox.Location = new System.Drawing.Point(74, 213);
            this.SecondPrincipalTextBox.Name = "SecondPrincipalTextBox";
            this.SecondPrincipalTextBox.Size = new System.Drawing.Size(152, 21);
            this.SecondPrincipalTextBox.TabIndex = 15;
            //
            // ExecuteComboBox
            //
            this.ExecuteComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExecuteComboBox.FormattingEnabled = true;
            this.ExecuteComboBox.Items.AddRange(new object[] {
            "",
            "开口合同",
            "闭口合同"});
            this.ExecuteComboBox.Location = new System.Drawing.Point(74, 347);
            this.ExecuteComboBox.Name = "ExecuteComboBox";
            this.ExecuteComboBox.Size = new System.Drawing.Size(152, 20);
            this.ExecuteComboBox.TabIndex = 25;
            //
            // label13
            //
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 325);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "合同形式：";
            //
            // label12
            //
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 351);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "执行方式：";
            //
            // FormatComboBox
            //
            this.FormatComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormatComboBox.FormattingEnabled = true;
            this.FormatComboBox.Items.AddRange(new object[] {
            "",
            "书面合同",
            "口头合同"});
            this.FormatComboBox.Location = new System.Drawing.Point(74, 321);
            this.FormatComboBox.Name = "FormatComboBox";
            this.FormatComboBox.Size = new System.Drawing.Size(152, 20);
            this.FormatComboBox.TabIndex = 23;
            //
            // contractDateDUC
            //
            this.contractDateDUC.Checked = false;
            this.contractDateDUC.ClearText = "×";
            this.contractDateDUC.CustomFormat = "yyyy年MM月dd日 dddd";
            this.contractDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.contractDateDUC.Label = "";
            this.contractDateDUC.Location = new System.Drawing.Point(74, 240);
            this.contractDateDUC.Lunar = "";
            this.contractDateDUC.Mode = "Null";
            this.contractDateDUC.Name = "contractDateDUC";
            this.contractDateDUC.Size = new System.Drawing.Size(152, 21);
            this.contractDateDUC.Symbol = "：";
            this.contractDateDUC.TabIndex = 17;
            this.contractDateDUC.Value = "2013-03-24 15:11:22";
            //
            // startDateDUC
            //
            this.startDateDUC.Checked = false;
            this.startDateDUC.ClearText = "×";
            this.startDateDUC.CustomFormat = "yyyy年MM月dd日 dddd";
            this.startDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.startDateDUC.Label = "";
            this.startDateDUC.Location = new System.Drawing.Point(74, 267);
            this.startDateDUC.Lunar = "";
            this.startDateDUC.Mode = "Null";
            this.startDateDUC.Name = "startDateDUC";
            this.startDateDUC.Size = new System.Drawing.Size(152, 21);
            this.startDateDUC.Symbol = "：";
            this.startDateDUC.TabIndex = 19;
            this.startDateDUC.Value = "2013-03-24 15:11:22";
            //
            // endDateDUC
            //
            this.endDateDUC.Checked = false;
            this.endDateDUC.ClearText = "×";
            this.endDateDUC.CustomFormat = "yyyy年MM月dd日 dddd";
            this.endDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.endDateDUC.Label = "";
            this.endDateDUC.Location = new System.Drawing.Point(74, 294);
            this.endDateDUC.Lunar = "";
            this.endDateDUC.Mode = "Null";
            this.endDateDUC.Name = "endDateDUC";
            this.endDateDUC.Size = new System.Drawing.Size(152, 21);
            this.endDateDUC.Symbol = "：";
            this.endDateDUC.TabIndex = 21;
            this.endDateDUC.Value = "2013-03-24 15:11:22";
            //
            // BalancedMoneyTextBox
            //
            this.BalancedMoneyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalancedMoneyTextBox.Location = new System.Drawing.Point(74, 478);
            this.BalancedMoneyTextBox.Multiline = true;
            this.BalancedMoneyTextBox.Name = "BalancedMoneyTextBox";
            this.BalancedMoneyTextBox.Size = new System.Drawing.Size(152, 50);
            this.BalancedMoneyTextBox.TabIndex = 35;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(birthDateLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(label9, 0, 1);
            this.tableLayoutPanel2.Controls.Add(label10, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ContractDateDateTimePicker, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ClearEndDateButton, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.ClearStartDateButton, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.StartDateDateTimePicker, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.EndDateDateTimePicker, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.ClearContractDateButton, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 238);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(227, 81);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(227, 81);
            this.tableLayoutPanel2.TabIndex = 12;
            //
            // ContractDateDateTimePicker
            //
            this.ContractDateDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractDateDateTimePicker.Location = new System.Drawing.Point(74, 3);
            this.ContractDateDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.ContractDateDateTimePicker.MinimumSize = new System.Drawing.Size(129, 21);
            this.ContractDateDateTimePicker.Name = "ContractDateDateTimePicker";
            this.ContractDateDateTimePicker.Size = new System.Drawing.Size(132, 21);
            this.ContractDateDateTimePicker.TabIndex = 12;
            //
            // ClearEndDateButton
            //
            this.ClearEndDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ClearEndDateButton.Location = new System.Drawing.Point(206, 57);
            this.ClearEndDateButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ClearEndDateButton.Name = "ClearEndDateButton";
            this.ClearEndDateButton.Size = new System.Drawing.Size(18, 21);
            this.ClearEndDateButton.TabIndex = 17;
            this.ClearEndDateButton.Text = "×";
            this.ClearEndDateButton.UseVisualStyleBackColor = true;
            //
            // ClearStartDateButton
            //
            this.ClearStartDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ClearStartDateButton.Location = new System.Drawing.Point(206, 30);
            this.ClearStartDateButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ClearStartDateButton.Name = "ClearStartDateButton";
            this.ClearStartDateButton.Size = new System.Drawing.Size(18, 21);
            this.ClearStartDateButton.TabIndex = 15;
            this.ClearStartDateButton.Text = "×";
            this.ClearStartDateButton.UseVisualStyleBackColor = true;
            //
            // StartDateDateTimePicker
            //
            this.StartDateDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.StartDateDateTimePicker.Location = new System.Drawing.Point(74, 30);
            this.StartDateDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.StartDateDateTimePicker.MinimumSize = new System.Drawing.Size(129, 21);
            this.StartDateDateTimePicker.Name = "StartDateDateTimePicker";
            this.StartDateDateTimePicker.Size = new System.Drawing.Size(132, 21);
            this.StartDateDateTimePicker.TabIndex = 14;
            //
            // EndDateDateTimePicker
            //
            this.EndDateDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EndDateDateTimePicker.Location = new System.Drawing.Point(74, 57);
            this.EndDateDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.EndDateDateTimePicker.MinimumSize = new System.Drawing.Size(129, 21);
            this.EndDateDateTimePicker.Name = "EndDateDateTimePicker";
            this.EndDateDateTimePicker.Size = new System.Drawing.Size(132, 21);
            this.EndDateDateTimePicker.TabIndex = 16;
            //
            // ClearContractDateButton
            //
            this.ClearContractDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ClearContractDateButton.Location = new System.Drawing.Point(206, 3);
            this.ClearContractDateButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ClearContractDateButton.Name = "ClearContractDateButton";
            this.ClearContractDateButton.Size = new System.Drawing.Size(18, 21);
            this.ClearContractDateButton.TabIndex = 13;
            this.ClearContractDateButton.Text = "×";
            this.ClearContractDateButton.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RelationTypeComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.RelationIDLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.SelectRelationButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ClearRelationButton, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.RelationNameTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RelationComboBox, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 83);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(224, 47);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(224, 47);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.Visible = false;
            //
            // label2
            //
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 356;
            this.label2.Text = "合同关联：";
            //
            // RelationTypeComboBox
            //
            this.RelationTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RelationTypeComboBox.FormattingEnabled = true;
            this.RelationTypeComboBox.Items.AddRange(new object[] {
            "",
            "企业客户",
            "个人客户",
            "供应商",
            "员工"});
            this.RelationTypeComboBox.Location = new System.Drawing.Point(71, 3);
            this.RelationTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.RelationTypeComboBox.MinimumSize = new System.Drawing.Size(78, 0);
            this.RelationTypeComboBox.Name = "RelationTypeComboBox";
            this.RelationTypeComboBox.Size = new System.Drawing.Size(78, 20);
            this.RelationTypeComboBox.TabIndex = 4;
            //
            // RelationIDLabel
            //
            this.RelationIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.RelationIDLabel.AutoSize = true;
            this.RelationIDLabel.Location = new System.Drawing.Point(82, 5);
            this.RelationIDLabel.Name = "RelationIDLabel";
            this.RelationIDLabel.Size = new System.Drawing.Size(65, 12);
            this.RelationIDLabel.TabIndex = 361;
            this.RelationIDLabel.Text = "RelationID";
            this.RelationIDLabel.Visible = false;
            //
            // SelectRelationButton
            //
            this.SelectRelationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.SelectRelationButton.Location = new System.Drawing.Point(150, 3);
            this.SelectRelationButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.SelectRelationButton.Name = "SelectRelationButton";
            this.SelectRelationButton.Size = new System.Drawing.Size(37, 20);
            this.SelectRelationButton.TabIndex = 6;
            this.SelectRelationButton.Text = "选择";
            this.SelectRelationButton.UseVisualStyleBackColor = true;
            //
            // ClearRelationButton
            //
            this.ClearRelationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ClearRelationButton.Location = new System.Drawing.Point(187, 3);
            this.ClearRelationButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ClearRelationButton.Name = "ClearRelationButton";
            this.ClearRelationButton.Size = new System.Drawing.Size(37, 20);
            this.ClearRelationButton.TabIndex = 7;
            this.ClearRelationButton.Text = "清除";
            this.ClearRelationButton.UseVisualStyleBackColor = true;
            //
            // RelationNameTextBox
            //
            this.RelationNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.RelationNameTextBox, 5);
            this.RelationNameTextBox.Location = new System.Drawing.Point(0, 23);
            this.RelationNameTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.RelationNameTextBox.MinimumSize = new System.Drawing.Size(224, 21);
            this.RelationNameTextBox.Name = "RelationNameTextBox";
            this.RelationNameTextBox.Size = new System.Drawing.Size(224, 21);
            this.RelationNameTextBox.TabIndex = 5;
            //
            // RelationComboBox
            //
            this.RelationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.RelationComboBox, 5);
            this.RelationComboBox.FormattingEnabled = true;
            this.RelationComboBox.Location = new System.Drawing.Point(0, 47);
            this.RelationComboBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.RelationComboBox.MinimumSize = new System.Drawing.Size(224, 0);
            this.RelationComboBox.Name = "RelationComboBox";
            this.RelationComboBox.Size = new System.Drawing.Size(224, 20);
            this.RelationComboBox.TabIndex = 459;
            //
            // HandlerComboBox
            //
            this.HandlerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HandlerComboBox.FormattingEnabled = true;
            this.HandlerComboBox.Location = new System.Drawing.Point(77, 554);
            this.HandlerComboBox.MinimumSize = new System.Drawing.Size(153, 0);
            this.HandlerComboBox.Name = "HandlerComboBox";
            this.HandlerComboBox.Size = new System.Drawing.Size(153, 20);
            this.HandlerComboBox.TabIndex = 27;
            this.HandlerComboBox.Visible = false;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.contentTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(252, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "摘要";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // contentTableLayoutPanel
            //
            this.contentTableLayoutPanel.ColumnCount = 2;
            this.contentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentTableLayoutPanel.Controls.Add(this.label20, 0, 0);
            this.contentTableLayoutPanel.Controls.Add(this.ContentTextBox, 0, 4);
            this.contentTableLayoutPanel.Controls.Add(label21, 0, 3);
            this.contentTableLayoutPanel.Controls.Add(label27, 0, 1);
            this.contentTableLayoutPanel.Controls.Add(this.SourceComboBox, 1, 0);
            this.contentTableLayoutPanel.Controls.Add(this.IntentionTextBox, 0, 2);
            this.contentTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.contentTableLayoutPanel.Name = "contentTableLayoutPanel";
            this.contentTableLayoutPanel.RowCount = 5;
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentTableLayoutPanel.Size = new System.Drawing.Size(246, 364);
            this.contentTableLayoutPanel.TabIndex = 0;
            //
            // label20
            //
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(27, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "来源：";
            //
            // ContentTextBox
            //
            this.contentTableLayoutPanel.SetColumnSpan(this.ContentTextBox, 2);
            this.ContentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentTextBox.Location = new System.Drawing.Point(3, 221);
            this.ContentTextBox.Multiline = true;
            this.ContentTextBox.Name = "ContentTextBox";
            this.ContentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ContentTextBox.Size = new System.Drawing.Size(240, 140);
            this.ContentTextBox.TabIndex = 6;
            //
            // SourceComboBox
            //
            this.SourceComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.SourceComboBox.FormattingEnabled = true;
            this.SourceComboBox.Items.AddRange(new object[] {
            "",
            "单一采购",
            "招标",
            "竞争性谈判"});
            this.SourceComboBox.Location = new System.Drawing.Point(74, 3);
            this.SourceComboBox.Name = "SourceComboBox";
            this.SourceComboBox.Size = new System.Drawing.Size(169, 20);
            this.SourceComboBox.TabIndex = 2;
            //
            // IntentionTextBox
            //
            this.contentTableLayoutPanel.SetColumnSpan(this.IntentionTextBox, 2);
            this.IntentionTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.IntentionTextBox.Location = new System.Drawing.Point(3, 47);
            this.IntentionTextBox.Multiline = true;
            this.IntentionTextBox.Name = "IntentionTextBox";
            this.IntentionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.IntentionTextBox.Size = new System.Drawing.Size(240, 150);
            this.IntentionTextBox.TabIndex = 4;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.fileTableLayoutPanel);
            this.tabPage4.Controls.Add(this.ClearContractButton);
            this.tabPage4.Controls.Add(this.SelectContractButton);
            this.tabPage4.Controls.Add(this.ParentNumberTextBox);
            this.tabPage4.Controls.Add(this.ParentIDLabel);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(252, 370);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "文件";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // fileTableLayoutPanel
            //
            this.fileTableLayoutPanel.ColumnCount = 2;
            this.fileTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fileTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileTableLayoutPanel.Controls.Add(label22, 0, 0);
            this.fileTableLayoutPanel.Controls.Add(this.LocationTextBox, 1, 6);
            this.fileTableLayoutPanel.Controls.Add(this.FilePathComboBox, 1, 3);
            this.fileTableLayoutPanel.Controls.Add(this.label29, 0, 6);
            this.fileTableLayoutPanel.Controls.Add(this.ExplainTextBox, 0, 1);
            this.fileTableLayoutPanel.Controls.Add(this.label23, 0, 2);
            this.fileTableLayoutPanel.Controls.Add(this.FileNameTextBox, 1, 2);
            this.fileTableLayoutPanel.Controls.Add(this.label24, 0, 3);
            this.fileTableLayoutPanel.Controls.Add(this.uploadTableLayoutPanel, 0, 4);
            this.fileTableLayoutPanel.Controls.Add(this.parentSUC, 0, 7);
            this.fileTableLayoutPanel.Controls.Add(this.writeTableLayoutPanel, 0, 5);
            this.fileTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.fileTableLayoutPanel.Name = "fileTableLayoutPanel";
            this.fileTableLayoutPanel.RowCount = 9;
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fileTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fileTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.fileTableLayoutPanel.TabIndex = 0;
            //
            // LocationTextBox
            //
            this.LocationTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationTextBox.Location = new System.Drawing.Point(74, 277);
            this.LocationTextBox.Name = "LocationTextBox";
            this.LocationTextBox.Size = new System.Drawing.Size(175, 21);
            this.LocationTextBox.TabIndex = 16;
            //
            // FilePathComboBox
            //
            this.FilePathComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilePathComboBox.FormattingEnabled = true;
            this.FilePathComboBox.Items.AddRange(new object[] {
            "",
            "本地默认路径"});
            this.FilePathComboBox.Location = new System.Drawing.Point(74, 195);
            this.FilePathComboBox.Name = "FilePathComboBox";
            this.FilePathComboBox.Size = new System.Drawing.Size(175, 20);
            this.FilePathComboBox.TabIndex = 6;
            this.FilePathComboBox.SelectedIndexChanged += new System.EventHandler(this.FilePathComboBox_SelectedIndexChanged);
            //
            // label29
            //
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 281);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 15;
            this.label29.Text = "档案位置：";
            //
            // ExplainTextBox
            //
            this.fileTableLayoutPanel.SetColumnSpan(this.ExplainTextBox, 2);
            this.ExplainTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExplainTextBox.Location = new System.Drawing.Point(3, 21);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(246, 141);
            this.ExplainTextBox.TabIndex = 2;
            //
            // label23
            //
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 172);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 3;
            this.label23.Text = "文件名：";
            //
            // FileNameTextBox
            //
            this.FileNameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FileNameTextBox.Location = new System.Drawing.Point(74, 168);
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Size = new System.Drawing.Size(175, 21);
            this.FileNameTextBox.TabIndex = 4;
            //
            // label24
            //
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 199);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 5;
            this.label24.Text = "存放路径：";
            //
            // uploadTableLayoutPanel
            //
            this.uploadTableLayoutPanel.AutoSize = true;
            this.uploadTableLayoutPanel.ColumnCount = 5;
            this.fileTableLayoutPanel.SetColumnSpan(this.uploadTableLayoutPanel, 2);
            this.uploadTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uploadTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uploadTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uploadTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uploadTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uploadTableLayoutPanel.Controls.Add(this.UploadCheckBox, 0, 0);
            this.uploadTableLayoutPanel.Controls.Add(this.OpenButton, 4, 0);
            this.uploadTableLayoutPanel.Controls.Add(this.ClearButton, 2, 0);
            this.uploadTableLayoutPanel.Controls.Add(this.BrowseButton, 1, 0);
            this.uploadTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.uploadTableLayoutPanel.Location = new System.Drawing.Point(0, 218);
            this.uploadTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uploadTableLayoutPanel.Name = "uploadTableLayoutPanel";
            this.uploadTableLayoutPanel.RowCount = 1;
            this.uploadTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uploadTableLayoutPanel.Size = new System.Drawing.Size(252, 29);
            this.uploadTableLayoutPanel.TabIndex = 7;
            //
            // UploadCheckBox
            //
            this.UploadCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.UploadCheckBox.AutoSize = true;
            this.UploadCheckBox.Location = new System.Drawing.Point(3, 6);
            this.UploadCheckBox.Name = "UploadCheckBox";
            this.UploadCheckBox.Size = new System.Drawing.Size(96, 16);
            this.UploadCheckBox.TabIndex = 8;
            this.UploadCheckBox.Text = "上传到服务器";
            this.UploadCheckBox.UseVisualStyleBackColor = true;
            //
            // OpenButton
            //
            this.OpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.OpenButton.Location = new System.Drawing.Point(212, 3);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(37, 23);
            this.OpenButton.TabIndex = 11;
            this.OpenButton.Text = "打开";
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            //
            // ClearButton
            //
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ClearButton.Location = new System.Drawing.Point(148, 3);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(37, 23);
            this.ClearButton.TabIndex = 10;
            this.ClearButton.Text = "清除";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            //
            // BrowseButton
            //
            this.BrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.BrowseButton.Location = new System.Drawing.Point(105, 3);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(37, 23);
            this.BrowseButton.TabIndex = 9;
            this.BrowseButton.Text = "浏览";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            //
            // parentSUC
            //
            this.parentSUC.Checked = false;
            this.parentSUC.ClearText = "清除";
            this.fileTableLayoutPanel.SetColumnSpan(this.parentSUC, 2);
            this.parentSUC.Data = null;
            this.parentSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.parentSUC.Form = null;
            this.parentSUC.FullID = "";
            this.parentSUC.ID = "0";
            this.parentSUC.Label = "原合同";
            this.parentSUC.ListHeight = 0;
            this.parentSUC.ListWidth = 0;
            this.parentSUC.Location = new System.Drawing.Point(3, 304);
            this.parentSUC.MaxListItems = 0;
            this.parentSUC.Mode = "LongNumberDialog";
            this.parentSUC.Name = "parentSUC";
            this.parentSUC.Number = "";
            this.parentSUC.SelectForm = "Contract";
            this.parentSUC.SelectText = "选择";
            this.parentSUC.Size = new System.Drawing.Size(246, 43);
            this.parentSUC.Symbol = "：";
            this.parentSUC.TabIndex = 17;
            //
            // writeTableLayoutPanel
            //
            this.writeTableLayoutPanel.AutoSize = true;
            this.writeTableLayoutPanel.ColumnCount = 2;
            this.fileTableLayoutPanel.SetColumnSpan(this.writeTableLayoutPanel, 2);
            this.writeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.writeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.writeTableLayoutPanel.Controls.Add(this.LastWriteTimeLabel, 1, 0);
            this.writeTableLayoutPanel.Controls.Add(this.label25, 0, 0);
            this.writeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.writeTableLayoutPanel.Location = new System.Drawing.Point(0, 247);
            this.writeTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.writeTableLayoutPanel.Name = "writeTableLayoutPanel";
            this.writeTableLayoutPanel.RowCount = 1;
            this.writeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.writeTableLayoutPanel.Size = new System.Drawing.Size(252, 27);
            this.writeTableLayoutPanel.TabIndex = 12;
            //
            // LastWriteTimeLabel
            //
            this.LastWriteTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.LastWriteTimeLabel.AutoSize = true;
            this.LastWriteTimeLabel.Location = new System.Drawing.Point(98, 7);
            this.LastWriteTimeLabel.Name = "LastWriteTimeLabel";
            this.LastWriteTimeLabel.Size = new System.Drawing.Size(83, 12);
            this.LastWriteTimeLabel.TabIndex = 14;
            this.LastWriteTimeLabel.Text = "LastWriteTime";
            //
            // label25
            //
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 13;
            this.label25.Text = "最后写入时间：";
            //
            // ClearContractButton
            //
            this.ClearContractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearContractButton.Location = new System.Drawing.Point(207, 344);
            this.ClearContractButton.Name = "ClearContractButton";
            this.ClearContractButton.Size = new System.Drawing.Size(37, 23);
            this.ClearContractButton.TabIndex = 11;
            this.ClearContractButton.Text = "清除";
            this.ClearContractButton.UseVisualStyleBackColor = true;
            this.ClearContractButton.Visible = false;
            //
            // SelectContractButton
            //
            this.SelectContractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectContractButton.Location = new System.Drawing.Point(164, 344);
            this.SelectContractButton.Name = "SelectContractButton";
            this.SelectContractButton.Size = new System.Drawing.Size(37, 23);
            this.SelectContractButton.TabIndex = 10;
            this.SelectContractButton.Text = "选择";
            this.SelectContractButton.UseVisualStyleBackColor = true;
            this.SelectContractButton.Visible = false;
            //
            // ParentNumberTextBox
            //
            this.ParentNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ParentNumberTextBox.Location = new System.Drawing.Point(77, 317);
            this.ParentNumberTextBox.Name = "ParentNumberTextBox";
            this.ParentNumberTextBox.ReadOnly = true;
            this.ParentNumberTextBox.Size = new System.Drawing.Size(167, 21);
            this.ParentNumberTextBox.TabIndex = 9;
            this.ParentNumberTextBox.Visible = false;
            //
            // ParentIDLabel
            //
            this.ParentIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new System.Drawing.Point(75, 349);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new System.Drawing.Size(53, 12);
            this.ParentIDLabel.TabIndex = 391;
            this.ParentIDLabel.Text = "ParentID";
            this.ParentIDLabel.Visible = false;
            //
            // label26
            //
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 320);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 387;
            this.label26.Text = "原始合同：";
            this.label26.Visible = false;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.remarkTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "备注";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // remarkTableLayoutPanel
            //
            this.remarkTableLayoutPanel.ColumnCount = 2;
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.Controls.Add(remarkLabel, 0, 0);
            this.remarkTableLayoutPanel.Controls.Add(this.VisitorLabel, 1, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.MenderLabel, 1, 11);
            this.remarkTableLayoutPanel.Controls.Add(visitorLabel2, 0, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.RemarkTextBox, 0, 1);
            this.remarkTableLayoutPanel.Controls.Add(menderLabel2, 0, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.CreatorLabel, 1, 10);
            this.remarkTableLayoutPanel.Controls.Add(accessDateLabel2, 0, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.AccessDateLabel, 1, 9);
            this.remarkTableLayoutPanel.Controls.Add(creatorLabel2, 0, 10);
            this.remarkTableLayoutPanel.Controls.Add(this.auditTableLayoutPanel, 1, 3);
            this.remarkTableLayoutPanel.Controls.Add(label28, 0, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.ModifiedDateLabel, 1, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditedDateLabel2, 0, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.AuditedDateLabel, 1, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.CreatedDateLabel, 1, 7);
            this.remarkTableLayoutPanel.Controls.Add(modifiedDateLabel2, 0, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditorLabel2, 0, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.AuditorLabel, 1, 5);
            this.remarkTableLayoutPanel.Controls.Add(createdDateLabel2, 0, 7);
            this.remarkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.remarkTableLayoutPanel.Name = "remarkTableLayoutPanel";
            this.remarkTableLayoutPanel.RowCount = 14;
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.remarkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.remarkTableLayoutPanel.TabIndex = 0;
            //
            // VisitorLabel
            //
            this.VisitorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.VisitorLabel.AutoSize = true;
            this.VisitorLabel.Location = new System.Drawing.Point(74, 330);
            this.VisitorLabel.Name = "VisitorLabel";
            this.VisitorLabel.Size = new System.Drawing.Size(47, 12);
            this.VisitorLabel.TabIndex = 22;
            this.VisitorLabel.Text = "Visitor";
            //
            // MenderLabel
            //
            this.MenderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.MenderLabel.AutoSize = true;
            this.MenderLabel.Location = new System.Drawing.Point(74, 303);
            this.MenderLabel.Name = "MenderLabel";
            this.MenderLabel.Size = new System.Drawing.Size(71, 12);
            this.MenderLabel.TabIndex = 20;
            this.MenderLabel.Text = "MenderLabel";
            //
            // RemarkTextBox
            //
            this.RemarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.remarkTableLayoutPanel.SetColumnSpan(this.RemarkTextBox, 2);
            this.RemarkTextBox.Location = new System.Drawing.Point(3, 21);
            this.RemarkTextBox.Multiline = true;
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RemarkTextBox.Size = new System.Drawing.Size(246, 63);
            this.RemarkTextBox.TabIndex = 2;
            //
            // CreatorLabel
            //
            this.CreatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.CreatorLabel.AutoSize = true;
            this.CreatorLabel.Location = new System.Drawing.Point(74, 276);
            this.CreatorLabel.Name = "CreatorLabel";
            this.CreatorLabel.Size = new System.Drawing.Size(77, 12);
            this.CreatorLabel.TabIndex = 18;
            this.CreatorLabel.Text = "CreatorLabel";
            //
            // AccessDateLabel
            //
            this.AccessDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.AccessDateLabel.AutoSize = true;
            this.AccessDateLabel.Location = new System.Drawing.Point(74, 249);
            this.AccessDateLabel.Name = "AccessDateLabel";
            this.AccessDateLabel.Size = new System.Drawing.Size(65, 12);
            this.AccessDateLabel.TabIndex = 16;
            this.AccessDateLabel.Text = "AccessDate";
            //
            // auditTableLayoutPanel
            //
            this.auditTableLayoutPanel.ColumnCount = 2;
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.Controls.Add(this.AuditedCheckBox, 0, 0);
            this.auditTableLayoutPanel.Controls.Add(this.EligibilityCheckBox, 1, 0);
            this.auditTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditTableLayoutPanel.Location = new System.Drawing.Point(71, 97);
            this.auditTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.auditTableLayoutPanel.Name = "auditTableLayoutPanel";
            this.auditTableLayoutPanel.RowCount = 1;
            this.auditTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.auditTableLayoutPanel.Size = new System.Drawing.Size(181, 27);
            this.auditTableLayoutPanel.TabIndex = 4;
            //
            // AuditedCheckBox
            //
            this.AuditedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedCheckBox.AutoSize = true;
            this.AuditedCheckBox.Location = new System.Drawing.Point(3, 5);
            this.AuditedCheckBox.Name = "AuditedCheckBox";
            this.AuditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.AuditedCheckBox.TabIndex = 5;
            this.AuditedCheckBox.Text = "审核";
            //
            // EligibilityCheckBox
            //
            this.EligibilityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.EligibilityCheckBox.AutoSize = true;
            this.EligibilityCheckBox.Location = new System.Drawing.Point(57, 5);
            this.EligibilityCheckBox.Name = "EligibilityCheckBox";
            this.EligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.EligibilityCheckBox.TabIndex = 6;
            this.EligibilityCheckBox.Text = "合格";
            //
            // ModifiedDateLabel
            //
            this.ModifiedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ModifiedDateLabel.AutoSize = true;
            this.ModifiedDateLabel.Location = new System.Drawing.Point(74, 222);
            this.ModifiedDateLabel.Name = "ModifiedDateLabel";
            this.ModifiedDateLabel.Size = new System.Drawing.Size(107, 12);
            this.ModifiedDateLabel.TabIndex = 14;
            this.ModifiedDateLabel.Text = "ModifiedDateLabel";
            //
            // AuditedDateLabel
            //
            this.AuditedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedDateLabel.AutoSize = true;
            this.AuditedDateLabel.Location = new System.Drawing.Point(74, 131);
            this.AuditedDateLabel.Name = "AuditedDateLabel";
            this.AuditedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.AuditedDateLabel.TabIndex = 8;
            this.AuditedDateLabel.Text = "AuditedDate";
            //
            // CreatedDateLabel
            //
            this.CreatedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.CreatedDateLabel.AutoSize = true;
            this.CreatedDateLabel.Location = new System.Drawing.Point(74, 195);
            this.CreatedDateLabel.Name = "CreatedDateLabel";
            this.CreatedDateLabel.Size = new System.Drawing.Size(101, 12);
            this.CreatedDateLabel.TabIndex = 12;
            this.CreatedDateLabel.Text = "CreatedDateLabel";
            //
            // AuditorLabel
            //
            this.AuditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.AuditorLabel.AutoSize = true;
            this.AuditorLabel.Location = new System.Drawing.Point(74, 158);
            this.AuditorLabel.Name = "AuditorLabel";
            this.AuditorLabel.Size = new System.Drawing.Size(47, 12);
            this.AuditorLabel.TabIndex = 10;
            this.AuditorLabel.Text = "Auditor";
            //
            // auditingButton
            //
            this.auditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.auditingButton.Location = new System.Drawing.Point(92, 425);
            this.auditingButton.Name = "auditingButton";
            this.auditingButton.Size = new System.Drawing.Size(75, 23);
            this.auditingButton.TabIndex = 12;
            this.auditingButton.Text = "审核";
            this.auditingButton.UseVisualStyleBackColor = true;
            this.auditingButton.Click += new System.EventHandler(this.auditingButton_Click);
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(173, 425);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 13;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // Contract
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 445);
            this.Name = "Contract";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合同档案";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Contract_FormClosing);
            this.Load += new System.EventHandler(this.Contract_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            this.buttonTableLayoutPanel.ResumeLayout(false);
            this.testPanel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.propertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.generalTableLayoutPanel.ResumeLayout(false);
            this.generalTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.contentTableLayoutPanel.ResumeLayout(false);
            this.contentTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.fileTableLayoutPanel.ResumeLayout(false);
            this.fileTableLayoutPanel.PerformLayout();
            this.uploadTableLayoutPanel.ResumeLayout(false);
            this.uploadTableLayoutPanel.PerformLayout();
            this.writeTableLayoutPanel.ResumeLayout(false);
            this.writeTableLayoutPanel.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.remarkTableLayoutPanel.ResumeLayout(false);
            this.remarkTableLayoutPanel.PerformLayout();
            this.auditTableLayoutPanel.ResumeLayout(false);
            this.auditTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
