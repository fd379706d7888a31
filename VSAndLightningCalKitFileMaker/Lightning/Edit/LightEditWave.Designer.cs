using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Edit {
    partial class LightEditWave {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label short3UnitsLabel;
        private System.Windows.Forms.Label componentTextLabel;
        private System.Windows.Forms.Label testPortTextLabel;
        private System.Windows.Forms.Label componentLabel;
        private System.Windows.Forms.Label testPortLabel;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label short2UnitsLabel;
        private System.Windows.Forms.Label short1UnitsLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label cutoffLabel;
        private System.Windows.Forms.Label short1Label;
        private System.Windows.Forms.Label short2Label;
        private System.Windows.Forms.Label short3Label;
        private System.Windows.Forms.Label cutoffUnitsLabel;
        private System.Windows.Forms.Label idUnitsLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox idTextBox;
        private CalKitFileMakerControls.NumericTextBox short3TextBox;
        private CalKitFileMakerControls.NumericTextBox short2TextBox;
        private CalKitFileMakerControls.NumericTextBox short1TextBox;
        private CalKitFileMakerControls.NumericTextBox cutoffTextBox;
        private System.Windows.Forms.CheckBox saveToFileChkBox;

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightEditWave));
            this.short3UnitsLabel = new System.Windows.Forms.Label();
            this.componentTextLabel = new System.Windows.Forms.Label();
            this.testPortTextLabel = new System.Windows.Forms.Label();
            this.componentLabel = new System.Windows.Forms.Label();
            this.testPortLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.short2UnitsLabel = new System.Windows.Forms.Label();
            this.short1UnitsLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.short3TextBox = new CalKitFileMakerControls.NumericTextBox();
            this.short2TextBox = new CalKitFileMakerControls.NumericTextBox();
            this.short1TextBox = new CalKitFileMakerControls.NumericTextBox();
            this.cutoffTextBox = new CalKitFileMakerControls.NumericTextBox();
            this.cutoffLabel = new System.Windows.Forms.Label();
            this.short1Label = new System.Windows.Forms.Label();
            this.short2Label = new System.Windows.Forms.Label();
            this.short3Label = new System.Windows.Forms.Label();
            this.cutoffUnitsLabel = new System.Windows.Forms.Label();
            this.idUnitsLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveToFileChkBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // short3UnitsLabel
            // 
            this.short3UnitsLabel.AutoSize = true;
            this.short3UnitsLabel.Location = new System.Drawing.Point(179, 143);
            this.short3UnitsLabel.Name = "short3UnitsLabel";
            this.short3UnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.short3UnitsLabel.TabIndex = 10;
            this.short3UnitsLabel.Text = "mm";
            // 
            // componentTextLabel
            // 
            this.componentTextLabel.AutoSize = true;
            this.componentTextLabel.Location = new System.Drawing.Point(115, 45);
            this.componentTextLabel.Name = "componentTextLabel";
            this.componentTextLabel.Size = new System.Drawing.Size(19, 13);
            this.componentTextLabel.TabIndex = 52;
            this.componentTextLabel.Text = "    ";
            this.componentTextLabel.UseWaitCursor = true;
            // 
            // testPortTextLabel
            // 
            this.testPortTextLabel.AutoSize = true;
            this.testPortTextLabel.Location = new System.Drawing.Point(115, 23);
            this.testPortTextLabel.Name = "testPortTextLabel";
            this.testPortTextLabel.Size = new System.Drawing.Size(19, 13);
            this.testPortTextLabel.TabIndex = 51;
            this.testPortTextLabel.Text = "    ";
            this.testPortTextLabel.UseWaitCursor = true;
            // 
            // componentLabel
            // 
            this.componentLabel.AutoSize = true;
            this.componentLabel.Location = new System.Drawing.Point(17, 45);
            this.componentLabel.Name = "componentLabel";
            this.componentLabel.Size = new System.Drawing.Size(64, 13);
            this.componentLabel.TabIndex = 50;
            this.componentLabel.Text = "Component ";
            this.componentLabel.UseWaitCursor = true;
            // 
            // testPortLabel
            // 
            this.testPortLabel.AutoSize = true;
            this.testPortLabel.Location = new System.Drawing.Point(17, 23);
            this.testPortLabel.Name = "testPortLabel";
            this.testPortLabel.Size = new System.Drawing.Size(81, 13);
            this.testPortLabel.TabIndex = 49;
            this.testPortLabel.Text = "VNA Test Port  ";
            this.testPortLabel.UseWaitCursor = true;
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(16, 23);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(48, 13);
            this.idLabel.TabIndex = 0;
            this.idLabel.Text = "ID String";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(49, 284);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.TabStop = false;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // short2UnitsLabel
            // 
            this.short2UnitsLabel.AutoSize = true;
            this.short2UnitsLabel.Location = new System.Drawing.Point(179, 113);
            this.short2UnitsLabel.Name = "short2UnitsLabel";
            this.short2UnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.short2UnitsLabel.TabIndex = 9;
            this.short2UnitsLabel.Text = "mm";
            // 
            // short1UnitsLabel
            // 
            this.short1UnitsLabel.AutoSize = true;
            this.short1UnitsLabel.Location = new System.Drawing.Point(179, 83);
            this.short1UnitsLabel.Name = "short1UnitsLabel";
            this.short1UnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.short1UnitsLabel.TabIndex = 8;
            this.short1UnitsLabel.Text = "mm";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.idTextBox);
            this.groupBox1.Controls.Add(this.short3TextBox);
            this.groupBox1.Controls.Add(this.short2TextBox);
            this.groupBox1.Controls.Add(this.short1TextBox);
            this.groupBox1.Controls.Add(this.cutoffTextBox);
            this.groupBox1.Controls.Add(this.idLabel);
            this.groupBox1.Controls.Add(this.cutoffLabel);
            this.groupBox1.Controls.Add(this.short1Label);
            this.groupBox1.Controls.Add(this.short2Label);
            this.groupBox1.Controls.Add(this.short3UnitsLabel);
            this.groupBox1.Controls.Add(this.short3Label);
            this.groupBox1.Controls.Add(this.short2UnitsLabel);
            this.groupBox1.Controls.Add(this.cutoffUnitsLabel);
            this.groupBox1.Controls.Add(this.short1UnitsLabel);
            this.groupBox1.Controls.Add(this.idUnitsLabel);
            this.groupBox1.Location = new System.Drawing.Point(20, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 175);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // idTextBox
            // 
            this.idTextBox.Location = new System.Drawing.Point(119, 20);
            this.idTextBox.MaxLength = 7;
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(54, 20);
            this.idTextBox.TabIndex = 0;
            // 
            // short3TextBox
            // 
            this.short3TextBox.Location = new System.Drawing.Point(119, 140);
            this.short3TextBox.MaxLength = 9;
            this.short3TextBox.Name = "short3TextBox";
            this.short3TextBox.Size = new System.Drawing.Size(54, 20);
            this.short3TextBox.TabIndex = 4;
            this.short3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2TextBox
            // 
            this.short2TextBox.Location = new System.Drawing.Point(119, 110);
            this.short2TextBox.MaxLength = 9;
            this.short2TextBox.Name = "short2TextBox";
            this.short2TextBox.Size = new System.Drawing.Size(54, 20);
            this.short2TextBox.TabIndex = 3;
            this.short2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1TextBox
            // 
            this.short1TextBox.Location = new System.Drawing.Point(119, 80);
            this.short1TextBox.MaxLength = 9;
            this.short1TextBox.Name = "short1TextBox";
            this.short1TextBox.Size = new System.Drawing.Size(54, 20);
            this.short1TextBox.TabIndex = 2;
            this.short1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cutoffTextBox
            // 
            this.cutoffTextBox.Location = new System.Drawing.Point(119, 50);
            this.cutoffTextBox.MaxLength = 9;
            this.cutoffTextBox.Name = "cutoffTextBox";
            this.cutoffTextBox.Size = new System.Drawing.Size(54, 20);
            this.cutoffTextBox.TabIndex = 1;
            this.cutoffTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cutoffLabel
            // 
            this.cutoffLabel.AutoSize = true;
            this.cutoffLabel.Location = new System.Drawing.Point(16, 53);
            this.cutoffLabel.Name = "cutoffLabel";
            this.cutoffLabel.Size = new System.Drawing.Size(88, 13);
            this.cutoffLabel.TabIndex = 2;
            this.cutoffLabel.Text = "Cutoff Frequency";
            // 
            // short1Label
            // 
            this.short1Label.AutoSize = true;
            this.short1Label.Location = new System.Drawing.Point(16, 83);
            this.short1Label.Name = "short1Label";
            this.short1Label.Size = new System.Drawing.Size(69, 13);
            this.short1Label.TabIndex = 4;
            this.short1Label.Text = "Short1 Offset";
            // 
            // short2Label
            // 
            this.short2Label.AutoSize = true;
            this.short2Label.Location = new System.Drawing.Point(16, 113);
            this.short2Label.Name = "short2Label";
            this.short2Label.Size = new System.Drawing.Size(69, 13);
            this.short2Label.TabIndex = 5;
            this.short2Label.Text = "Short2 Offset";
            // 
            // short3Label
            // 
            this.short3Label.AutoSize = true;
            this.short3Label.Location = new System.Drawing.Point(16, 143);
            this.short3Label.Name = "short3Label";
            this.short3Label.Size = new System.Drawing.Size(69, 13);
            this.short3Label.TabIndex = 6;
            this.short3Label.Text = "Short3 Offset";
            // 
            // cutoffUnitsLabel
            // 
            this.cutoffUnitsLabel.AutoSize = true;
            this.cutoffUnitsLabel.Location = new System.Drawing.Point(179, 53);
            this.cutoffUnitsLabel.Name = "cutoffUnitsLabel";
            this.cutoffUnitsLabel.Size = new System.Drawing.Size(28, 13);
            this.cutoffUnitsLabel.TabIndex = 3;
            this.cutoffUnitsLabel.Text = "GHz";
            // 
            // idUnitsLabel
            // 
            this.idUnitsLabel.AutoSize = true;
            this.idUnitsLabel.Location = new System.Drawing.Point(179, 23);
            this.idUnitsLabel.Name = "idUnitsLabel";
            this.idUnitsLabel.Size = new System.Drawing.Size(36, 13);
            this.idUnitsLabel.TabIndex = 1;
            this.idUnitsLabel.Text = "7 Max";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(139, 284);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // saveToFileChkBox
            // 
            this.saveToFileChkBox.AutoSize = true;
            this.saveToFileChkBox.Checked = true;
            this.saveToFileChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveToFileChkBox.Location = new System.Drawing.Point(20, 259);
            this.saveToFileChkBox.Name = "saveToFileChkBox";
            this.saveToFileChkBox.Size = new System.Drawing.Size(79, 17);
            this.saveToFileChkBox.TabIndex = 54;
            this.saveToFileChkBox.Text = "Save to file";
            this.saveToFileChkBox.UseVisualStyleBackColor = true;
            // 
            // LightEditWave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 322);
            this.Controls.Add(this.saveToFileChkBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.componentTextLabel);
            this.Controls.Add(this.testPortTextLabel);
            this.Controls.Add(this.componentLabel);
            this.Controls.Add(this.testPortLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightEditWave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Wave Kit";
            this.Load += new System.EventHandler(this.LightEditWave_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
