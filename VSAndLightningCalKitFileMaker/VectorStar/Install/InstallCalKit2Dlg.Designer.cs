namespace VSAndLightningCalKitFileMaker.VectorStar.Install
{
    partial class InstallCalKit2Dlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallCalKit2Dlg));
            this.advanceButton = new System.Windows.Forms.Button();
            this.installButton = new System.Windows.Forms.Button();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.detectedFileTextBox = new System.Windows.Forms.TextBox();
            this.detectedFileLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.fileOnDiskPE = new System.Windows.Forms.TextBox();
            this.fileOnDisklbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // advanceButton
            // 
            this.advanceButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.advanceButton.Location = new System.Drawing.Point(304, 121);
            this.advanceButton.Name = "advanceButton";
            this.advanceButton.Size = new System.Drawing.Size(78, 22);
            this.advanceButton.TabIndex = 10;
            this.advanceButton.Text = "Advanced ...";
            this.advanceButton.UseVisualStyleBackColor = true;
            this.advanceButton.Click += new System.EventHandler(this.advanceButton_Click);
            // 
            // installButton
            // 
            this.installButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.installButton.Location = new System.Drawing.Point(44, 121);
            this.installButton.Name = "installButton";
            this.installButton.Size = new System.Drawing.Size(78, 22);
            this.installButton.TabIndex = 8;
            this.installButton.Text = "Load";
            this.installButton.UseVisualStyleBackColor = true;
            this.installButton.Click += new System.EventHandler(this.installButton_Click);
            // 
            // serialTextBox
            // 
            this.serialTextBox.Location = new System.Drawing.Point(118, 73);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.ReadOnly = true;
            this.serialTextBox.Size = new System.Drawing.Size(125, 20);
            this.serialTextBox.TabIndex = 12;
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(12, 76);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(73, 13);
            this.serialLabel.TabIndex = 7;
            this.serialLabel.Text = "Serial Number";
            // 
            // detectedFileTextBox
            // 
            this.detectedFileTextBox.Location = new System.Drawing.Point(118, 43);
            this.detectedFileTextBox.Name = "detectedFileTextBox";
            this.detectedFileTextBox.ReadOnly = true;
            this.detectedFileTextBox.Size = new System.Drawing.Size(188, 20);
            this.detectedFileTextBox.TabIndex = 11;
            // 
            // detectedFileLabel
            // 
            this.detectedFileLabel.AutoSize = true;
            this.detectedFileLabel.Location = new System.Drawing.Point(12, 46);
            this.detectedFileLabel.Name = "detectedFileLabel";
            this.detectedFileLabel.Size = new System.Drawing.Size(70, 13);
            this.detectedFileLabel.TabIndex = 6;
            this.detectedFileLabel.Text = "Detected File";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(140, 121);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(78, 22);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // fileOnDiskPE
            // 
            this.fileOnDiskPE.Location = new System.Drawing.Point(118, 12);
            this.fileOnDiskPE.Name = "fileOnDiskPE";
            this.fileOnDiskPE.ReadOnly = true;
            this.fileOnDiskPE.Size = new System.Drawing.Size(188, 20);
            this.fileOnDiskPE.TabIndex = 14;
            // 
            // fileOnDisklbl
            // 
            this.fileOnDisklbl.AutoSize = true;
            this.fileOnDisklbl.Location = new System.Drawing.Point(12, 15);
            this.fileOnDisklbl.Name = "fileOnDisklbl";
            this.fileOnDisklbl.Size = new System.Drawing.Size(62, 13);
            this.fileOnDisklbl.TabIndex = 13;
            this.fileOnDisklbl.Text = "File on Disk";
            // 
            // InstallCalKit2Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 154);
            this.Controls.Add(this.fileOnDiskPE);
            this.Controls.Add(this.fileOnDisklbl);
            this.Controls.Add(this.advanceButton);
            this.Controls.Add(this.installButton);
            this.Controls.Add(this.serialTextBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.detectedFileTextBox);
            this.Controls.Add(this.detectedFileLabel);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallCalKit2Dlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button advanceButton;
        private System.Windows.Forms.Button installButton;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.TextBox detectedFileTextBox;
        private System.Windows.Forms.Label detectedFileLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox fileOnDiskPE;
        private System.Windows.Forms.Label fileOnDisklbl;
    }
}
