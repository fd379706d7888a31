namespace VSAndLightningCalKitFileMaker.VectorStar.Install
{
    partial class InstallCalKit3Dlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallCalKit3Dlg));
            this.installLocationSel = new System.Windows.Forms.ComboBox();
            this.installLocationLabel = new System.Windows.Forms.Label();
            this.calMethodGroupBox = new System.Windows.Forms.GroupBox();
            this.ssltRadioButton = new System.Windows.Forms.RadioButton();
            this.ssstRadioButton = new System.Windows.Forms.RadioButton();
            this.solxRadioButton = new System.Windows.Forms.RadioButton();
            this.snLabelPE = new System.Windows.Forms.TextBox();
            this.snLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.lineTypeSel = new System.Windows.Forms.ComboBox();
            this.lineTypeLabel = new System.Windows.Forms.Label();
            this.calKitNamePE = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.filenamePE = new System.Windows.Forms.TextBox();
            this.filenameLbl = new System.Windows.Forms.Label();
            this.calMethodGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // installLocationSel
            // 
            this.installLocationSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.installLocationSel.FormattingEnabled = true;
            this.installLocationSel.Items.AddRange(new object[] {
            "UserDefine1",
            "userDefine2",
            "UserDefine3",
            "UserDefine4",
            "UserDefine5",
            "UserDefine6",
            "UserDefine7",
            "UserDefine8",
            "UserDefine9",
            "userDefine10",
            "UserDefine11",
            "UserDefine12",
            "UserDefine13",
            "UserDefine14",
            "UserDefine15",
            "UserDefine16",
            "UserDefine17",
            "userDefine18",
            "UserDefine19",
            "UserDefine20",
            "UserDefine21",
            "UserDefine22",
            "UserDefine23",
            "UserDefine24",
            "UserDefine25",
            "userDefine26",
            "UserDefine27",
            "UserDefine28",
            "UserDefine29",
            "UserDefine30",
            "UserDefine31",
            "UserDefine32"});
            this.installLocationSel.Location = new System.Drawing.Point(100, 190);
            this.installLocationSel.Name = "installLocationSel";
            this.installLocationSel.Size = new System.Drawing.Size(111, 21);
            this.installLocationSel.TabIndex = 16;
            // 
            // installLocationLabel
            // 
            this.installLocationLabel.AutoSize = true;
            this.installLocationLabel.Location = new System.Drawing.Point(13, 193);
            this.installLocationLabel.Name = "installLocationLabel";
            this.installLocationLabel.Size = new System.Drawing.Size(78, 13);
            this.installLocationLabel.TabIndex = 11;
            this.installLocationLabel.Text = "Load Location:";
            // 
            // calMethodGroupBox
            // 
            this.calMethodGroupBox.Controls.Add(this.ssltRadioButton);
            this.calMethodGroupBox.Controls.Add(this.ssstRadioButton);
            this.calMethodGroupBox.Controls.Add(this.solxRadioButton);
            this.calMethodGroupBox.Location = new System.Drawing.Point(15, 133);
            this.calMethodGroupBox.Name = "calMethodGroupBox";
            this.calMethodGroupBox.Size = new System.Drawing.Size(359, 46);
            this.calMethodGroupBox.TabIndex = 15;
            this.calMethodGroupBox.TabStop = false;
            this.calMethodGroupBox.Text = "Cal Method";
            // 
            // ssltRadioButton
            // 
            this.ssltRadioButton.AutoSize = true;
            this.ssltRadioButton.Location = new System.Drawing.Point(213, 19);
            this.ssltRadioButton.Name = "ssltRadioButton";
            this.ssltRadioButton.Size = new System.Drawing.Size(52, 17);
            this.ssltRadioButton.TabIndex = 2;
            this.ssltRadioButton.TabStop = true;
            this.ssltRadioButton.Text = "SSLT";
            this.ssltRadioButton.UseVisualStyleBackColor = true;
            this.ssltRadioButton.CheckedChanged += new System.EventHandler(this.calMethodRadioButton_CheckedChanged);
            // 
            // ssstRadioButton
            // 
            this.ssstRadioButton.AutoSize = true;
            this.ssstRadioButton.Location = new System.Drawing.Point(291, 19);
            this.ssstRadioButton.Name = "ssstRadioButton";
            this.ssstRadioButton.Size = new System.Drawing.Size(53, 17);
            this.ssstRadioButton.TabIndex = 3;
            this.ssstRadioButton.TabStop = true;
            this.ssstRadioButton.Text = "SSST";
            this.ssstRadioButton.UseVisualStyleBackColor = true;
            this.ssstRadioButton.CheckedChanged += new System.EventHandler(this.calMethodRadioButton_CheckedChanged);
            // 
            // solxRadioButton
            // 
            this.solxRadioButton.AutoSize = true;
            this.solxRadioButton.Checked = true;
            this.solxRadioButton.Location = new System.Drawing.Point(117, 19);
            this.solxRadioButton.Name = "solxRadioButton";
            this.solxRadioButton.Size = new System.Drawing.Size(66, 17);
            this.solxRadioButton.TabIndex = 1;
            this.solxRadioButton.TabStop = true;
            this.solxRadioButton.Text = "SOLT/R";
            this.solxRadioButton.UseVisualStyleBackColor = true;
            this.solxRadioButton.CheckedChanged += new System.EventHandler(this.calMethodRadioButton_CheckedChanged);
            // 
            // snLabelPE
            // 
            this.snLabelPE.Location = new System.Drawing.Point(89, 67);
            this.snLabelPE.Name = "snLabelPE";
            this.snLabelPE.ReadOnly = true;
            this.snLabelPE.Size = new System.Drawing.Size(100, 20);
            this.snLabelPE.TabIndex = 13;
            // 
            // snLabel
            // 
            this.snLabel.AutoSize = true;
            this.snLabel.Location = new System.Drawing.Point(12, 71);
            this.snLabel.Name = "snLabel";
            this.snLabel.Size = new System.Drawing.Size(76, 13);
            this.snLabel.TabIndex = 9;
            this.snLabel.Text = "Serial Number:";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(215, 237);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(78, 22);
            this.cancelButton.TabIndex = 18;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(111, 237);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(78, 22);
            this.applyButton.TabIndex = 17;
            this.applyButton.Text = "OK";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // lineTypeSel
            // 
            this.lineTypeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineTypeSel.FormattingEnabled = true;
            this.lineTypeSel.Items.AddRange(new object[] {
            "Coaxial",
            "Non-dispersive",
            "Waveguide"});
            this.lineTypeSel.Location = new System.Drawing.Point(89, 97);
            this.lineTypeSel.Name = "lineTypeSel";
            this.lineTypeSel.Size = new System.Drawing.Size(111, 21);
            this.lineTypeSel.TabIndex = 14;
            this.lineTypeSel.SelectedIndexChanged += new System.EventHandler(this.lineTypeSel_SelectedIndexChanged);
            // 
            // lineTypeLabel
            // 
            this.lineTypeLabel.AutoSize = true;
            this.lineTypeLabel.Location = new System.Drawing.Point(12, 100);
            this.lineTypeLabel.Name = "lineTypeLabel";
            this.lineTypeLabel.Size = new System.Drawing.Size(57, 13);
            this.lineTypeLabel.TabIndex = 8;
            this.lineTypeLabel.Text = "Line Type:";
            // 
            // calKitNamePE
            // 
            this.calKitNamePE.Location = new System.Drawing.Point(89, 39);
            this.calKitNamePE.Name = "calKitNamePE";
            this.calKitNamePE.Size = new System.Drawing.Size(100, 20);
            this.calKitNamePE.TabIndex = 12;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 42);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(69, 13);
            this.nameLabel.TabIndex = 10;
            this.nameLabel.Text = "Cal Kit Label:";
            // 
            // filenamePE
            // 
            this.filenamePE.Location = new System.Drawing.Point(89, 11);
            this.filenamePE.Name = "filenamePE";
            this.filenamePE.ReadOnly = true;
            this.filenamePE.Size = new System.Drawing.Size(188, 20);
            this.filenamePE.TabIndex = 20;
            // 
            // filenameLbl
            // 
            this.filenameLbl.AutoSize = true;
            this.filenameLbl.Location = new System.Drawing.Point(12, 14);
            this.filenameLbl.Name = "filenameLbl";
            this.filenameLbl.Size = new System.Drawing.Size(57, 13);
            this.filenameLbl.TabIndex = 19;
            this.filenameLbl.Text = "File Name:";
            // 
            // InstallCalKit3Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 265);
            this.Controls.Add(this.filenamePE);
            this.Controls.Add(this.filenameLbl);
            this.Controls.Add(this.installLocationSel);
            this.Controls.Add(this.installLocationLabel);
            this.Controls.Add(this.calMethodGroupBox);
            this.Controls.Add(this.snLabelPE);
            this.Controls.Add(this.snLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.lineTypeSel);
            this.Controls.Add(this.lineTypeLabel);
            this.Controls.Add(this.calKitNamePE);
            this.Controls.Add(this.nameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallCalKit3Dlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load (Advanced)";
            this.calMethodGroupBox.ResumeLayout(false);
            this.calMethodGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox installLocationSel;
        private System.Windows.Forms.Label installLocationLabel;
        private System.Windows.Forms.GroupBox calMethodGroupBox;
        private System.Windows.Forms.RadioButton ssltRadioButton;
        private System.Windows.Forms.RadioButton ssstRadioButton;
        private System.Windows.Forms.RadioButton solxRadioButton;
        private System.Windows.Forms.TextBox snLabelPE;
        private System.Windows.Forms.Label snLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.ComboBox lineTypeSel;
        private System.Windows.Forms.Label lineTypeLabel;
        private System.Windows.Forms.TextBox calKitNamePE;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox filenamePE;
        private System.Windows.Forms.Label filenameLbl;
    }
}
