namespace CalKitFileMakerControls
{
    partial class UserDefineWaveguideSSSControl
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The ps-to-mm dialog belongs to this control and goes with it.
            if (disposing)
            {
                convertpsTOmmDlg.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineWaveguideSSSControl));
            this.short3OffsetLengthPE = new NumericTextBox();
            this.short2OffsetLengthPE = new NumericTextBox();
            this.short1OffsetLengthPE = new NumericTextBox();
            this.dielectricPE = new NumericTextBox();
            this.cutoffFreqPE = new NumericTextBox();
            this.dielectricLabel = new System.Windows.Forms.Label();
            this.cutoffFrequencyLabel = new System.Windows.Forms.Label();
            this.offsetShort3Label = new System.Windows.Forms.Label();
            this.offsetLengthLabel = new System.Windows.Forms.Label();
            this.offsetShort2Label = new System.Windows.Forms.Label();
            this.offsetShort1Label = new System.Windows.Forms.Label();
            this.psToMMPictureBox3 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // short3OffsetLengthPE
            // 
            this.short3OffsetLengthPE.Location = new System.Drawing.Point(84, 143);
            this.short3OffsetLengthPE.Name = "short3OffsetLengthPE";
            this.short3OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short3OffsetLengthPE.TabIndex = 5;
            this.short3OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(83, 117);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short2OffsetLengthPE.TabIndex = 4;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(84, 91);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short1OffsetLengthPE.TabIndex = 3;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dielectricPE
            // 
            this.dielectricPE.Location = new System.Drawing.Point(66, 32);
            this.dielectricPE.Name = "dielectricPE";
            this.dielectricPE.Size = new System.Drawing.Size(60, 20);
            this.dielectricPE.TabIndex = 2;
            this.dielectricPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dielectricPE.ZeroNotAllowed = true;
            this.dielectricPE.Minimum = 0.01;
            // 
            // cutoffFreqPE
            // 
            this.cutoffFreqPE.Location = new System.Drawing.Point(132, 5);
            this.cutoffFreqPE.Name = "cutoffFreqPE";
            this.cutoffFreqPE.Size = new System.Drawing.Size(60, 20);
            this.cutoffFreqPE.TabIndex = 1;
            this.cutoffFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutoffFreqPE.Minimum = 0;
            // 
            // dielectricLabel
            // 
            this.dielectricLabel.AutoSize = true;
            this.dielectricLabel.Location = new System.Drawing.Point(8, 35);
            this.dielectricLabel.Name = "dielectricLabel";
            this.dielectricLabel.Size = new System.Drawing.Size(54, 13);
            this.dielectricLabel.TabIndex = 89;
            this.dielectricLabel.Text = "Dielectric ";
            // 
            // cutoffFrequencyLabel
            // 
            this.cutoffFrequencyLabel.AutoSize = true;
            this.cutoffFrequencyLabel.Location = new System.Drawing.Point(8, 8);
            this.cutoffFrequencyLabel.Name = "cutoffFrequencyLabel";
            this.cutoffFrequencyLabel.Size = new System.Drawing.Size(118, 13);
            this.cutoffFrequencyLabel.TabIndex = 88;
            this.cutoffFrequencyLabel.Text = "Cutoff frequency (GHz) ";
            // 
            // offsetShort3Label
            // 
            this.offsetShort3Label.AutoSize = true;
            this.offsetShort3Label.Location = new System.Drawing.Point(8, 146);
            this.offsetShort3Label.Name = "offsetShort3Label";
            this.offsetShort3Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort3Label.TabIndex = 87;
            this.offsetShort3Label.Text = "Offset short 3";
            // 
            // offsetLengthLabel
            // 
            this.offsetLengthLabel.AutoSize = true;
            this.offsetLengthLabel.Location = new System.Drawing.Point(94, 72);
            this.offsetLengthLabel.Name = "offsetLengthLabel";
            this.offsetLengthLabel.Size = new System.Drawing.Size(96, 13);
            this.offsetLengthLabel.TabIndex = 86;
            this.offsetLengthLabel.Text = "Offset Length (mm)";
            // 
            // offsetShort2Label
            // 
            this.offsetShort2Label.AutoSize = true;
            this.offsetShort2Label.Location = new System.Drawing.Point(8, 119);
            this.offsetShort2Label.Name = "offsetShort2Label";
            this.offsetShort2Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort2Label.TabIndex = 85;
            this.offsetShort2Label.Text = "Offset short 2";
            // 
            // offsetShort1Label
            // 
            this.offsetShort1Label.AutoSize = true;
            this.offsetShort1Label.Location = new System.Drawing.Point(8, 91);
            this.offsetShort1Label.Name = "offsetShort1Label";
            this.offsetShort1Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort1Label.TabIndex = 84;
            this.offsetShort1Label.Text = "Offset short 1";
            // 
            // psToMMPictureBox3
            // 
            this.psToMMPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox3.Image")));
            this.psToMMPictureBox3.Location = new System.Drawing.Point(196, 146);
            this.psToMMPictureBox3.Name = "psToMMPictureBox3";
            this.psToMMPictureBox3.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox3.TabIndex = 91;
            this.psToMMPictureBox3.TabStop = false;
            this.psToMMPictureBox3.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new System.Drawing.Point(196, 115);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 90;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new System.Drawing.Point(196, 87);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox.TabIndex = 82;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // UserDefineWaveguideSSSControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.short3OffsetLengthPE);
            this.Controls.Add(this.short2OffsetLengthPE);
            this.Controls.Add(this.short1OffsetLengthPE);
            this.Controls.Add(this.dielectricPE);
            this.Controls.Add(this.cutoffFreqPE);
            this.Controls.Add(this.psToMMPictureBox3);
            this.Controls.Add(this.psToMMPictureBox2);
            this.Controls.Add(this.psToMMPictureBox);
            this.Controls.Add(this.dielectricLabel);
            this.Controls.Add(this.cutoffFrequencyLabel);
            this.Controls.Add(this.offsetShort3Label);
            this.Controls.Add(this.offsetLengthLabel);
            this.Controls.Add(this.offsetShort2Label);
            this.Controls.Add(this.offsetShort1Label);
            this.Name = "UserDefineWaveguideSSSControl";
            this.Size = new System.Drawing.Size(294, 179);
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox psToMMPictureBox3;
        private System.Windows.Forms.PictureBox psToMMPictureBox2;
        private System.Windows.Forms.PictureBox psToMMPictureBox;
        private System.Windows.Forms.Label dielectricLabel;
        private System.Windows.Forms.Label cutoffFrequencyLabel;
        private System.Windows.Forms.Label offsetShort3Label;
        private System.Windows.Forms.Label offsetLengthLabel;
        private System.Windows.Forms.Label offsetShort2Label;
        private System.Windows.Forms.Label offsetShort1Label;
        private NumericTextBox dielectricPE;
        private NumericTextBox cutoffFreqPE;
        private NumericTextBox short2OffsetLengthPE;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short3OffsetLengthPE;
    }
}
