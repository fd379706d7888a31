namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{
    partial class UserDefineMicrostripDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineMicrostripDlg));
            this.substrateDielectricPE = new CalKitFileMakerControls.NumericTextBox();
            this.stripWidthPE = new CalKitFileMakerControls.NumericTextBox();
            this.impedancePE = new CalKitFileMakerControls.NumericTextBox();
            this.substrateThicknessPE = new CalKitFileMakerControls.NumericTextBox();
            this.calculateButton = new System.Windows.Forms.Button();
            this.effectiveDielectricGroupBox = new System.Windows.Forms.GroupBox();
            this.defineDielectricPE = new CalKitFileMakerControls.NumericTextBox();
            this.defineDielectricRadioButton = new System.Windows.Forms.RadioButton();
            this.recommendedDieletricRadioButton = new System.Windows.Forms.RadioButton();
            this.recommandDielectricValue = new System.Windows.Forms.TextBox();
            this.kitLabelLabel = new System.Windows.Forms.Label();
            this.kitLabelPE = new System.Windows.Forms.MaskedTextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.substrateDielectricLabel = new System.Windows.Forms.Label();
            this.substrateThicknessLabel = new System.Windows.Forms.Label();
            this.impedanceLabel = new System.Windows.Forms.Label();
            this.stripWidthLabel = new System.Windows.Forms.Label();
            this.effectiveDielectricGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // substrateDielectricPE
            // 
            this.substrateDielectricPE.Location = new System.Drawing.Point(141, 148);
            this.substrateDielectricPE.Name = "substrateDielectricPE";
            this.substrateDielectricPE.Size = new System.Drawing.Size(60, 20);
            this.substrateDielectricPE.TabIndex = 4;
            this.substrateDielectricPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substrateDielectricPE.TextChanged += new System.EventHandler(this.Text_Changed);
            this.substrateDielectricPE.ZeroNotAllowed = true;
            this.substrateDielectricPE.Minimum = 0.9;
            // 
            // stripWidthPE
            // 
            this.stripWidthPE.Location = new System.Drawing.Point(141, 50);
            this.stripWidthPE.Name = "stripWidthPE";
            this.stripWidthPE.Size = new System.Drawing.Size(60, 20);
            this.stripWidthPE.TabIndex = 1;
            this.stripWidthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stripWidthPE.TextChanged += new System.EventHandler(this.Text_Changed);
            this.stripWidthPE.ZeroNotAllowed = true;
            this.stripWidthPE.Minimum = 0D;
            // 
            // impedancePE
            // 
            this.impedancePE.Location = new System.Drawing.Point(141, 82);
            this.impedancePE.Name = "impedancePE";
            this.impedancePE.Size = new System.Drawing.Size(60, 20);
            this.impedancePE.TabIndex = 2;
            this.impedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // substrateThicknessPE
            // 
            this.substrateThicknessPE.Location = new System.Drawing.Point(141, 115);
            this.substrateThicknessPE.Name = "substrateThicknessPE";
            this.substrateThicknessPE.Size = new System.Drawing.Size(60, 20);
            this.substrateThicknessPE.TabIndex = 3;
            this.substrateThicknessPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substrateThicknessPE.TextChanged += new System.EventHandler(this.Text_Changed);
            this.substrateThicknessPE.ZeroNotAllowed = true;
            this.substrateThicknessPE.Minimum = 0D;
            // 
            // calculateButton
            // 
            this.calculateButton.Enabled = false;
            this.calculateButton.Location = new System.Drawing.Point(13, 184);
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.Size = new System.Drawing.Size(176, 23);
            this.calculateButton.TabIndex = 5;
            this.calculateButton.Text = "Calculate Effective Dielectric";
            this.calculateButton.UseVisualStyleBackColor = true;
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // effectiveDielectricGroupBox
            // 
            this.effectiveDielectricGroupBox.Controls.Add(this.defineDielectricPE);
            this.effectiveDielectricGroupBox.Controls.Add(this.defineDielectricRadioButton);
            this.effectiveDielectricGroupBox.Controls.Add(this.recommendedDieletricRadioButton);
            this.effectiveDielectricGroupBox.Controls.Add(this.recommandDielectricValue);
            this.effectiveDielectricGroupBox.Location = new System.Drawing.Point(13, 213);
            this.effectiveDielectricGroupBox.Name = "effectiveDielectricGroupBox";
            this.effectiveDielectricGroupBox.Size = new System.Drawing.Size(301, 103);
            this.effectiveDielectricGroupBox.TabIndex = 6;
            this.effectiveDielectricGroupBox.TabStop = false;
            this.effectiveDielectricGroupBox.Text = "Effective Dielectric";
            // 
            // defineDielectricPE
            // 
            this.defineDielectricPE.Location = new System.Drawing.Point(137, 67);
            this.defineDielectricPE.Name = "defineDielectricPE";
            this.defineDielectricPE.Size = new System.Drawing.Size(60, 20);
            this.defineDielectricPE.TabIndex = 1;
            this.defineDielectricPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // defineDielectricRadioButton
            // 
            this.defineDielectricRadioButton.AutoSize = true;
            this.defineDielectricRadioButton.Location = new System.Drawing.Point(23, 68);
            this.defineDielectricRadioButton.Name = "defineDielectricRadioButton";
            this.defineDielectricRadioButton.Size = new System.Drawing.Size(108, 17);
            this.defineDielectricRadioButton.TabIndex = 2;
            this.defineDielectricRadioButton.Text = "Define own value";
            this.defineDielectricRadioButton.UseVisualStyleBackColor = true;
            // 
            // recommendedDieletricRadioButton
            // 
            this.recommendedDieletricRadioButton.AutoSize = true;
            this.recommendedDieletricRadioButton.Checked = true;
            this.recommendedDieletricRadioButton.Location = new System.Drawing.Point(23, 29);
            this.recommendedDieletricRadioButton.Name = "recommendedDieletricRadioButton";
            this.recommendedDieletricRadioButton.Size = new System.Drawing.Size(143, 17);
            this.recommendedDieletricRadioButton.TabIndex = 1;
            this.recommendedDieletricRadioButton.TabStop = true;
            this.recommendedDieletricRadioButton.Text = "Use recommended value";
            this.recommendedDieletricRadioButton.UseVisualStyleBackColor = true;
            // 
            // recommandDielectricValue
            // 
            this.recommandDielectricValue.Location = new System.Drawing.Point(177, 26);
            this.recommandDielectricValue.Name = "recommandDielectricValue";
            this.recommandDielectricValue.ReadOnly = true;
            this.recommandDielectricValue.Size = new System.Drawing.Size(81, 20);
            this.recommandDielectricValue.TabIndex = 0;
            this.recommandDielectricValue.TabStop = false;
            this.recommandDielectricValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // kitLabelLabel
            // 
            this.kitLabelLabel.AutoSize = true;
            this.kitLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.kitLabelLabel.Location = new System.Drawing.Point(60, 9);
            this.kitLabelLabel.Name = "kitLabelLabel";
            this.kitLabelLabel.Size = new System.Drawing.Size(96, 13);
            this.kitLabelLabel.TabIndex = 38;
            this.kitLabelLabel.Text = "Microstrip Kit Label";
            // 
            // kitLabelPE
            // 
            this.kitLabelPE.Location = new System.Drawing.Point(162, 6);
            this.kitLabelPE.Name = "kitLabelPE";
            this.kitLabelPE.Size = new System.Drawing.Size(152, 20);
            this.kitLabelPE.TabIndex = 0;
            this.kitLabelPE.Text = "User Defined 1";
            this.kitLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(183, 334);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(76, 334);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 7;
            this.applyButton.Text = "OK";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // substrateDielectricLabel
            // 
            this.substrateDielectricLabel.AutoSize = true;
            this.substrateDielectricLabel.Location = new System.Drawing.Point(10, 151);
            this.substrateDielectricLabel.Name = "substrateDielectricLabel";
            this.substrateDielectricLabel.Size = new System.Drawing.Size(100, 13);
            this.substrateDielectricLabel.TabIndex = 36;
            this.substrateDielectricLabel.Text = "Substrate dielectric ";
            // 
            // substrateThicknessLabel
            // 
            this.substrateThicknessLabel.AutoSize = true;
            this.substrateThicknessLabel.Location = new System.Drawing.Point(10, 118);
            this.substrateThicknessLabel.Name = "substrateThicknessLabel";
            this.substrateThicknessLabel.Size = new System.Drawing.Size(125, 13);
            this.substrateThicknessLabel.TabIndex = 32;
            this.substrateThicknessLabel.Text = "Substrate thickness (mm)";
            // 
            // impedanceLabel
            // 
            this.impedanceLabel.AutoSize = true;
            this.impedanceLabel.Location = new System.Drawing.Point(10, 85);
            this.impedanceLabel.Name = "impedanceLabel";
            this.impedanceLabel.Size = new System.Drawing.Size(94, 13);
            this.impedanceLabel.TabIndex = 31;
            this.impedanceLabel.Text = "Impedance (ohms)";
            // 
            // stripWidthLabel
            // 
            this.stripWidthLabel.AutoSize = true;
            this.stripWidthLabel.Location = new System.Drawing.Point(10, 53);
            this.stripWidthLabel.Name = "stripWidthLabel";
            this.stripWidthLabel.Size = new System.Drawing.Size(81, 13);
            this.stripWidthLabel.TabIndex = 30;
            this.stripWidthLabel.Text = "Strip width (mm)";
            // 
            // UserDefineMicrostripDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 369);
            this.Controls.Add(this.substrateDielectricPE);
            this.Controls.Add(this.stripWidthPE);
            this.Controls.Add(this.impedancePE);
            this.Controls.Add(this.substrateThicknessPE);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.effectiveDielectricGroupBox);
            this.Controls.Add(this.kitLabelLabel);
            this.Controls.Add(this.kitLabelPE);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.substrateDielectricLabel);
            this.Controls.Add(this.substrateThicknessLabel);
            this.Controls.Add(this.impedanceLabel);
            this.Controls.Add(this.stripWidthLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDefineMicrostripDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Define Microstrip";
            this.effectiveDielectricGroupBox.ResumeLayout(false);
            this.effectiveDielectricGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button calculateButton;
        private System.Windows.Forms.GroupBox effectiveDielectricGroupBox;
        private System.Windows.Forms.RadioButton defineDielectricRadioButton;
        private System.Windows.Forms.RadioButton recommendedDieletricRadioButton;
        private System.Windows.Forms.TextBox recommandDielectricValue;
        private System.Windows.Forms.Label kitLabelLabel;
        private System.Windows.Forms.MaskedTextBox kitLabelPE;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Label substrateDielectricLabel;
        private System.Windows.Forms.Label substrateThicknessLabel;
        private System.Windows.Forms.Label impedanceLabel;
        private System.Windows.Forms.Label stripWidthLabel;
        private CalKitFileMakerControls.NumericTextBox defineDielectricPE;
        private CalKitFileMakerControls.NumericTextBox substrateThicknessPE;
        private CalKitFileMakerControls.NumericTextBox impedancePE;
        private CalKitFileMakerControls.NumericTextBox stripWidthPE;
        private CalKitFileMakerControls.NumericTextBox substrateDielectricPE;
    }
}
