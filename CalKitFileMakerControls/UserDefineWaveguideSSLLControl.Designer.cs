namespace CalKitFileMakerControls
{
    partial class UserDefineWaveguideSSLLControl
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
            // The ps-to-mm dialog belongs to this control and goes with it.
            if (disposing)
            {
                convertpsTOmmDlg.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineWaveguideSSLLControl));
            this.short2OffsetLengthPE = new NumericTextBox();
            this.short1OffsetLengthPE = new NumericTextBox();
            this.slidingLoadFreqPE = new NumericTextBox();
            this.loadInductancePE = new NumericTextBox();
            this.loadResistancePE = new NumericTextBox();
            this.dielectricPE = new NumericTextBox();
            this.cutoffFreqPE = new NumericTextBox();
            this.slidingLoadBBLabel = new System.Windows.Forms.Label();
            this.dielectricLabel = new System.Windows.Forms.Label();
            this.cutoffFrequencyLabel = new System.Windows.Forms.Label();
            this.inductanceLabel = new System.Windows.Forms.Label();
            this.resistanceLabel = new System.Windows.Forms.Label();
            this.BBLoadLabel = new System.Windows.Forms.Label();
            this.offsetLengthLabel = new System.Windows.Forms.Label();
            this.offsetShort2Label = new System.Windows.Forms.Label();
            this.offsetShort1Label = new System.Windows.Forms.Label();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(83, 112);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short2OffsetLengthPE.TabIndex = 4;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(84, 86);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short1OffsetLengthPE.TabIndex = 3;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(73, 211);
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(93, 20);
            this.slidingLoadFreqPE.TabIndex = 7;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.Minimum = 0;
            // 
            // loadInductancePE
            // 
            this.loadInductancePE.Location = new System.Drawing.Point(186, 172);
            this.loadInductancePE.Name = "loadInductancePE";
            this.loadInductancePE.Size = new System.Drawing.Size(93, 20);
            this.loadInductancePE.TabIndex = 6;
            this.loadInductancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // loadResistancePE
            // 
            this.loadResistancePE.Location = new System.Drawing.Point(73, 172);
            this.loadResistancePE.Name = "loadResistancePE";
            this.loadResistancePE.Size = new System.Drawing.Size(93, 20);
            this.loadResistancePE.TabIndex = 5;
            this.loadResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dielectricPE
            // 
            this.dielectricPE.Location = new System.Drawing.Point(65, 32);
            this.dielectricPE.Name = "dielectricPE";
            this.dielectricPE.Size = new System.Drawing.Size(60, 20);
            this.dielectricPE.TabIndex = 2;
            this.dielectricPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dielectricPE
            // 
            this.dielectricPE.ZeroNotAllowed = true;
            this.dielectricPE.Minimum = 0.01;
            // 
            // cutoffFreqPE
            // 
            this.cutoffFreqPE.Location = new System.Drawing.Point(131, 5);
            this.cutoffFreqPE.Name = "cutoffFreqPE";
            this.cutoffFreqPE.Size = new System.Drawing.Size(60, 20);
            this.cutoffFreqPE.TabIndex = 1;
            this.cutoffFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cutoffFreqPE
            // 
            this.cutoffFreqPE.Minimum = 0;
            // 
            // slidingLoadBBLabel
            // 
            this.slidingLoadBBLabel.AutoSize = true;
            this.slidingLoadBBLabel.Location = new System.Drawing.Point(70, 195);
            this.slidingLoadBBLabel.Name = "slidingLoadBBLabel";
            this.slidingLoadBBLabel.Size = new System.Drawing.Size(139, 13);
            this.slidingLoadBBLabel.TabIndex = 122;
            this.slidingLoadBBLabel.Text = "Sliding Load BP Freq (GHz) ";
            // 
            // dielectricLabel
            // 
            this.dielectricLabel.AutoSize = true;
            this.dielectricLabel.Location = new System.Drawing.Point(7, 35);
            this.dielectricLabel.Name = "dielectricLabel";
            this.dielectricLabel.Size = new System.Drawing.Size(54, 13);
            this.dielectricLabel.TabIndex = 120;
            this.dielectricLabel.Text = "Dielectric ";
            // 
            // cutoffFrequencyLabel
            // 
            this.cutoffFrequencyLabel.AutoSize = true;
            this.cutoffFrequencyLabel.Location = new System.Drawing.Point(7, 8);
            this.cutoffFrequencyLabel.Name = "cutoffFrequencyLabel";
            this.cutoffFrequencyLabel.Size = new System.Drawing.Size(118, 13);
            this.cutoffFrequencyLabel.TabIndex = 119;
            this.cutoffFrequencyLabel.Text = "Cutoff frequency (GHz) ";
            // 
            // inductanceLabel
            // 
            this.inductanceLabel.AutoSize = true;
            this.inductanceLabel.Location = new System.Drawing.Point(183, 156);
            this.inductanceLabel.Name = "inductanceLabel";
            this.inductanceLabel.Size = new System.Drawing.Size(84, 13);
            this.inductanceLabel.TabIndex = 118;
            this.inductanceLabel.Text = "Inductance (pH)";
            // 
            // resistanceLabel
            // 
            this.resistanceLabel.AutoSize = true;
            this.resistanceLabel.Location = new System.Drawing.Point(70, 156);
            this.resistanceLabel.Name = "resistanceLabel";
            this.resistanceLabel.Size = new System.Drawing.Size(96, 13);
            this.resistanceLabel.TabIndex = 117;
            this.resistanceLabel.Text = "Resistance (Ohms)";
            // 
            // BBLoadLabel
            // 
            this.BBLoadLabel.AutoSize = true;
            this.BBLoadLabel.Location = new System.Drawing.Point(7, 175);
            this.BBLoadLabel.Name = "BBLoadLabel";
            this.BBLoadLabel.Size = new System.Drawing.Size(51, 13);
            this.BBLoadLabel.TabIndex = 116;
            this.BBLoadLabel.Text = "BB Load ";
            // 
            // offsetLengthLabel
            // 
            this.offsetLengthLabel.AutoSize = true;
            this.offsetLengthLabel.Location = new System.Drawing.Point(81, 69);
            this.offsetLengthLabel.Name = "offsetLengthLabel";
            this.offsetLengthLabel.Size = new System.Drawing.Size(96, 13);
            this.offsetLengthLabel.TabIndex = 115;
            this.offsetLengthLabel.Text = "Offset Length (mm)";
            // 
            // offsetShort2Label
            // 
            this.offsetShort2Label.AutoSize = true;
            this.offsetShort2Label.Location = new System.Drawing.Point(7, 114);
            this.offsetShort2Label.Name = "offsetShort2Label";
            this.offsetShort2Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort2Label.TabIndex = 113;
            this.offsetShort2Label.Text = "Offset short 2";
            // 
            // offsetShort1Label
            // 
            this.offsetShort1Label.AutoSize = true;
            this.offsetShort1Label.Location = new System.Drawing.Point(7, 89);
            this.offsetShort1Label.Name = "offsetShort1Label";
            this.offsetShort1Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort1Label.TabIndex = 112;
            this.offsetShort1Label.Text = "Offset short 1";
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new System.Drawing.Point(186, 113);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 121;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new System.Drawing.Point(186, 85);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox.TabIndex = 111;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // UserDefineWaveguideSSLLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.short2OffsetLengthPE);
            this.Controls.Add(this.short1OffsetLengthPE);
            this.Controls.Add(this.slidingLoadFreqPE);
            this.Controls.Add(this.loadInductancePE);
            this.Controls.Add(this.loadResistancePE);
            this.Controls.Add(this.dielectricPE);
            this.Controls.Add(this.cutoffFreqPE);
            this.Controls.Add(this.slidingLoadBBLabel);
            this.Controls.Add(this.psToMMPictureBox2);
            this.Controls.Add(this.psToMMPictureBox);
            this.Controls.Add(this.dielectricLabel);
            this.Controls.Add(this.cutoffFrequencyLabel);
            this.Controls.Add(this.inductanceLabel);
            this.Controls.Add(this.resistanceLabel);
            this.Controls.Add(this.BBLoadLabel);
            this.Controls.Add(this.offsetLengthLabel);
            this.Controls.Add(this.offsetShort2Label);
            this.Controls.Add(this.offsetShort1Label);
            this.Name = "UserDefineWaveguideSSLLControl";
            this.Size = new System.Drawing.Size(334, 248);
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label slidingLoadBBLabel;
        private System.Windows.Forms.PictureBox psToMMPictureBox2;
        private System.Windows.Forms.PictureBox psToMMPictureBox;
        private System.Windows.Forms.Label dielectricLabel;
        private System.Windows.Forms.Label cutoffFrequencyLabel;
        private System.Windows.Forms.Label inductanceLabel;
        private System.Windows.Forms.Label resistanceLabel;
        private System.Windows.Forms.Label BBLoadLabel;
        private System.Windows.Forms.Label offsetLengthLabel;
        private System.Windows.Forms.Label offsetShort2Label;
        private System.Windows.Forms.Label offsetShort1Label;

        private NumericTextBox dielectricPE;
        private NumericTextBox cutoffFreqPE;
        private NumericTextBox slidingLoadFreqPE;
        private NumericTextBox loadInductancePE;
        private NumericTextBox loadResistancePE;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short2OffsetLengthPE;

    }
}
