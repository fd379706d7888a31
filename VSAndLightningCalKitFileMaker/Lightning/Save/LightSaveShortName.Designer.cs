namespace VSAndLightningCalKitFileMaker.Lightning.Save
{
    partial class LightSaveShortName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightSaveShortName));
            this.normalRadioButton = new System.Windows.Forms.RadioButton();
            this.sssRadioButton = new System.Windows.Forms.RadioButton();
            this.bandedRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // normalRadioButton
            // 
            this.normalRadioButton.AutoSize = true;
            this.normalRadioButton.Checked = true;
            this.normalRadioButton.Location = new System.Drawing.Point(37, 19);
            this.normalRadioButton.Name = "normalRadioButton";
            this.normalRadioButton.Size = new System.Drawing.Size(58, 17);
            this.normalRadioButton.TabIndex = 1;
            this.normalRadioButton.TabStop = true;
            this.normalRadioButton.Text = "Normal";
            this.normalRadioButton.UseVisualStyleBackColor = true;
            // 
            // sssRadioButton
            // 
            this.sssRadioButton.AutoSize = true;
            this.sssRadioButton.Location = new System.Drawing.Point(37, 52);
            this.sssRadioButton.Name = "sssRadioButton";
            this.sssRadioButton.Size = new System.Drawing.Size(141, 17);
            this.sssRadioButton.TabIndex = 2;
            this.sssRadioButton.Text = "SSLT/SSST (1 mm only)";
            this.sssRadioButton.UseVisualStyleBackColor = true;
            // 
            // bandedRadioButton
            // 
            this.bandedRadioButton.AllowDrop = true;
            this.bandedRadioButton.AutoSize = true;
            this.bandedRadioButton.Location = new System.Drawing.Point(37, 85);
            this.bandedRadioButton.Name = "bandedRadioButton";
            this.bandedRadioButton.Size = new System.Drawing.Size(115, 17);
            this.bandedRadioButton.TabIndex = 3;
            this.bandedRadioButton.Text = "Frequency Banded";
            this.bandedRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(90, 139);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bandedRadioButton);
            this.groupBox1.Controls.Add(this.normalRadioButton);
            this.groupBox1.Controls.Add(this.sssRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(27, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 116);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select the Naming Convention";
            // 
            // LightSaveShortName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 173);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightSaveShortName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save File: Short Component Name";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton normalRadioButton;
        private System.Windows.Forms.RadioButton sssRadioButton;
        private System.Windows.Forms.RadioButton bandedRadioButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
