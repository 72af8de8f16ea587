namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    partial class IntegralRule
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ExecutedCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.StartMoneyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ConsumeTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CommendedCheckBox = new System.Windows.Forms.CheckBox();
            this.CommendTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IntroducerTextBox = new System.Windows.Forms.TextBox();
            this.IntroducedCheckBox = new System.Windows.Forms.CheckBox();
            this.MultilevelCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.RuleIDLabel = new System.Windows.Forms.Label();
            this.CompanyIDLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "积分规则：";
            // 
            // ExecutedCheckBox
            // 
            this.ExecutedCheckBox.AutoSize = true;
            this.ExecutedCheckBox.Location = new System.Drawing.Point(12, 33);
            this.ExecutedCheckBox.Name = "ExecutedCheckBox";
            this.ExecutedCheckBox.Size = new System.Drawing.Size(96, 16);
            this.ExecutedCheckBox.TabIndex = 1;
            this.ExecutedCheckBox.Text = "启用消费积分";
            this.ExecutedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员消费累计";
            // 
            // StartMoneyTextBox
            // 
            this.StartMoneyTextBox.Location = new System.Drawing.Point(95, 58);
            this.StartMoneyTextBox.Name = "StartMoneyTextBox";
            this.StartMoneyTextBox.Size = new System.Drawing.Size(100, 21);
            this.StartMoneyTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "元开始积分";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "每消费";
            // 
            // ConsumeTextBox
            // 
            this.ConsumeTextBox.Location = new System.Drawing.Point(59, 85);
            this.ConsumeTextBox.Name = "ConsumeTextBox";
            this.ConsumeTextBox.Size = new System.Drawing.Size(100, 21);
            this.ConsumeTextBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "元积一分";
            // 
            // CommendedCheckBox
            // 
            this.CommendedCheckBox.AutoSize = true;
            this.CommendedCheckBox.Location = new System.Drawing.Point(14, 121);
            this.CommendedCheckBox.Name = "CommendedCheckBox";
            this.CommendedCheckBox.Size = new System.Drawing.Size(168, 16);
            this.CommendedCheckBox.TabIndex = 4;
            this.CommendedCheckBox.Text = "每推荐会员一名一次性奖励";
            this.CommendedCheckBox.UseVisualStyleBackColor = true;
            // 
            // CommendTextBox
            // 
            this.CommendTextBox.Location = new System.Drawing.Point(188, 119);
            this.CommendTextBox.Name = "CommendTextBox";
            this.CommendTextBox.Size = new System.Drawing.Size(55, 21);
            this.CommendTextBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(249, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "分";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(165, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "分时介绍人积一分";
            // 
            // IntroducerTextBox
            // 
            this.IntroducerTextBox.Location = new System.Drawing.Point(104, 146);
            this.IntroducerTextBox.Name = "IntroducerTextBox";
            this.IntroducerTextBox.Size = new System.Drawing.Size(55, 21);
            this.IntroducerTextBox.TabIndex = 7;
            // 
            // IntroducedCheckBox
            // 
            this.IntroducedCheckBox.AutoSize = true;
            this.IntroducedCheckBox.Location = new System.Drawing.Point(14, 148);
            this.IntroducedCheckBox.Name = "IntroducedCheckBox";
            this.IntroducedCheckBox.Size = new System.Drawing.Size(84, 16);
            this.IntroducedCheckBox.TabIndex = 6;
            this.IntroducedCheckBox.Text = "每当会员积";
            this.IntroducedCheckBox.UseVisualStyleBackColor = true;
            // 
            // MultilevelCheckBox
            // 
            this.MultilevelCheckBox.AutoSize = true;
            this.MultilevelCheckBox.Location = new System.Drawing.Point(14, 173);
            this.MultilevelCheckBox.Name = "MultilevelCheckBox";
            this.MultilevelCheckBox.Size = new System.Drawing.Size(120, 16);
            this.MultilevelCheckBox.TabIndex = 8;
            this.MultilevelCheckBox.Text = "允许会员多级积分";
            this.MultilevelCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.OKButton.Location = new System.Drawing.Point(126, 240);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 9;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CancelButton.Location = new System.Drawing.Point(207, 240);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 10;
            this.CancelButton.Text = "取消";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RuleIDLabel
            // 
            this.RuleIDLabel.AutoSize = true;
            this.RuleIDLabel.Location = new System.Drawing.Point(83, 9);
            this.RuleIDLabel.Name = "RuleIDLabel";
            this.RuleIDLabel.Size = new System.Drawing.Size(41, 12);
            this.RuleIDLabel.TabIndex = 361;
            this.RuleIDLabel.Text = "RuleID";
            this.RuleIDLabel.Visible = false;
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new System.Drawing.Point(130, 9);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.CompanyIDLabel.TabIndex = 362;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // IntegralRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 275);
            this.Controls.Add(this.RuleIDLabel);
            this.Controls.Add(this.CompanyIDLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.MultilevelCheckBox);
            this.Controls.Add(this.IntroducedCheckBox);
            this.Controls.Add(this.IntroducerTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CommendTextBox);
            this.Controls.Add(this.CommendedCheckBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ConsumeTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StartMoneyTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ExecutedCheckBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IntegralRule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "积分规则";
            this.Load += new System.EventHandler(this.IntegralRule_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IntegralRule_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ExecutedCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox StartMoneyTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ConsumeTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CommendedCheckBox;
        private System.Windows.Forms.TextBox CommendTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox IntroducerTextBox;
        private System.Windows.Forms.CheckBox IntroducedCheckBox;
        private System.Windows.Forms.CheckBox MultilevelCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label RuleIDLabel;
        private System.Windows.Forms.Label CompanyIDLabel;
    }
}
