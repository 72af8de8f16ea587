namespace EnterpriseResoursePlanning.ControlLibrary
{
    partial class SearchUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.CheckedCheckBox = new System.Windows.Forms.CheckBox();
            this.ColumnComboBox = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.OperatorComboBox = new System.Windows.Forms.ComboBox();
            this.ValueTextBox = new System.Windows.Forms.TextBox();
            this.ValueComboBox = new System.Windows.Forms.ComboBox();
            this.ValueSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckedCheckBox
            // 
            this.CheckedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckedCheckBox.AutoSize = true;
            this.CheckedCheckBox.Location = new System.Drawing.Point(0, 4);
            this.CheckedCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.CheckedCheckBox.Name = "CheckedCheckBox";
            this.CheckedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.CheckedCheckBox.TabIndex = 0;
            this.CheckedCheckBox.Text = "选项";
            this.CheckedCheckBox.UseVisualStyleBackColor = true;
            this.CheckedCheckBox.CheckedChanged += new System.EventHandler(this.CheckedCheckBox_CheckedChanged);
            // 
            // ColumnComboBox
            // 
            this.ColumnComboBox.DropDownWidth = 100;
            this.ColumnComboBox.FormattingEnabled = true;
            this.ColumnComboBox.Location = new System.Drawing.Point(0, 0);
            this.ColumnComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.ColumnComboBox.Name = "ColumnComboBox";
            this.ColumnComboBox.Size = new System.Drawing.Size(100, 20);
            this.ColumnComboBox.TabIndex = 1;
            this.ColumnComboBox.SelectedIndexChanged += new System.EventHandler(this.ColumnComboBox_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.ColumnComboBox);
            this.flowLayoutPanel1.Controls.Add(this.OperatorComboBox);
            this.flowLayoutPanel1.Controls.Add(this.ValueTextBox);
            this.flowLayoutPanel1.Controls.Add(this.ValueComboBox);
            this.flowLayoutPanel1.Controls.Add(this.ValueSUC);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(77, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(496, 21);
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.Visible = false;
            // 
            // OperatorComboBox
            // 
            this.OperatorComboBox.FormattingEnabled = true;
            this.OperatorComboBox.Items.AddRange(new object[] {
            "等于",
            "包含"});
            this.OperatorComboBox.Location = new System.Drawing.Point(100, 0);
            this.OperatorComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.OperatorComboBox.Name = "OperatorComboBox";
            this.OperatorComboBox.Size = new System.Drawing.Size(50, 20);
            this.OperatorComboBox.TabIndex = 2;
            this.OperatorComboBox.Text = "等于";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.Location = new System.Drawing.Point(150, 0);
            this.ValueTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.Size = new System.Drawing.Size(100, 21);
            this.ValueTextBox.TabIndex = 3;
            this.ValueTextBox.Visible = false;
            // 
            // ValueComboBox
            // 
            this.ValueComboBox.FormattingEnabled = true;
            this.ValueComboBox.Location = new System.Drawing.Point(250, 0);
            this.ValueComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.ValueComboBox.Name = "ValueComboBox";
            this.ValueComboBox.Size = new System.Drawing.Size(121, 20);
            this.ValueComboBox.TabIndex = 4;
            this.ValueComboBox.Visible = false;
            // 
            // ValueSUC
            // 
            this.ValueSUC.Checked = false;
            this.ValueSUC.ClearText = "清除";
            this.ValueSUC.ID = "0";
            this.ValueSUC.FullID = "";
            this.ValueSUC.Label = "";
            this.ValueSUC.ListHeight = 0;
            this.ValueSUC.ListWidth = 0;
            this.ValueSUC.Location = new System.Drawing.Point(371, 0);
            this.ValueSUC.Margin = new System.Windows.Forms.Padding(0);
            this.ValueSUC.MaxListItems = 0;
            this.ValueSUC.MinimumSize = new System.Drawing.Size(125, 21);
            this.ValueSUC.Mode = "Normal";
            this.ValueSUC.Name = "ValueSUC";
            this.ValueSUC.Number = "";
            this.ValueSUC.SelectForm = null;
            this.ValueSUC.SelectText = "选择";
            this.ValueSUC.Size = new System.Drawing.Size(125, 21);
            this.ValueSUC.Symbol = "：";
            this.ValueSUC.TabIndex = 5;
            this.ValueSUC.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.CheckedCheckBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.NameLabel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(573, 21);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(48, 4);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(29, 12);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "标签";
            this.NameLabel.Visible = false;
            // 
            // SearchUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SearchUserControl";
            this.Size = new System.Drawing.Size(573, 21);
            this.Load += new System.EventHandler(this.SearchUserControl_Load);
            this.Validated += new System.EventHandler(this.SearchUserControl_Validated);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.TextBox ValueTextBox;
        public System.Windows.Forms.ComboBox ValueComboBox;
        public SelectUserControl ValueSUC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.CheckBox CheckedCheckBox;
        public System.Windows.Forms.Label NameLabel;
        public System.Windows.Forms.ComboBox ColumnComboBox;
        public System.Windows.Forms.ComboBox OperatorComboBox;
    }
}
