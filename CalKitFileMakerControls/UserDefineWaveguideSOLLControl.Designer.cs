namespace CalKitFileMakerControls
{
    partial class UserDefineWaveguideSOLLControl:BaseCalKitFileMakerControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineWaveguideSOLLControl));
            this.dielectricPE = new CalKitFileMakerControls.NumericTextBox();
            this.cutoffFreqPE = new CalKitFileMakerControls.NumericTextBox();
            this.note3 = new System.Windows.Forms.Label();
            this.openGroupBox = new System.Windows.Forms.GroupBox();
            this.openOffsetLengthPE = new CalKitFileMakerControls.NumericTextBox();
            this.openCapacitance3PE = new CalKitFileMakerControls.NumericTextBox();
            this.openCapacitance2PE = new CalKitFileMakerControls.NumericTextBox();
            this.openCapacitance1PE = new CalKitFileMakerControls.NumericTextBox();
            this.openCapacitance0PE = new CalKitFileMakerControls.NumericTextBox();
            this.openOffsetLengthLabel = new System.Windows.Forms.Label();
            this.openCapacitance3Label = new System.Windows.Forms.Label();
            this.openCapacitance2Label = new System.Windows.Forms.Label();
            this.openCapacitance1Label = new System.Windows.Forms.Label();
            this.openCapacitance0Label = new System.Windows.Forms.Label();
            this.dielectricLabel = new System.Windows.Forms.Label();
            this.cutoffFrequencyLabel = new System.Windows.Forms.Label();
            this.shortOffsetLengthLabel = new System.Windows.Forms.Label();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.shortOffsetLengthPE = new CalKitFileMakerControls.NumericTextBox();
            this.shortLabel = new System.Windows.Forms.Label();
            this.BBLoadLabel = new System.Windows.Forms.Label();
            this.resistanceLabel = new System.Windows.Forms.Label();
            this.inductanceLabel = new System.Windows.Forms.Label();
            this.slidingLoadBBLabel = new System.Windows.Forms.Label();
            this.loadResistancePE = new CalKitFileMakerControls.NumericTextBox();
            this.loadInductancePE = new CalKitFileMakerControls.NumericTextBox();
            this.slidingLoadFreqPE = new CalKitFileMakerControls.NumericTextBox();
            this.openGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            this.SuspendLayout();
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
            this.cutoffFreqPE.Location = new System.Drawing.Point(130, 5);
            this.cutoffFreqPE.Name = "cutoffFreqPE";
            this.cutoffFreqPE.Size = new System.Drawing.Size(60, 20);
            this.cutoffFreqPE.TabIndex = 1;
            this.cutoffFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutoffFreqPE.Minimum = 0;
            // 
            // note3
            // 
            this.note3.AutoSize = true;
            this.note3.Location = new System.Drawing.Point(10, 270);
            this.note3.Name = "note3";
            this.note3.Size = new System.Drawing.Size(224, 13);
            this.note3.TabIndex = 106;
            this.note3.Text = "Where C(F) = C0 + C1 * f + C2 * f^2 + C3 * f^3";
            // 
            // openGroupBox
            // 
            this.openGroupBox.Controls.Add(this.openOffsetLengthPE);
            this.openGroupBox.Controls.Add(this.openCapacitance3PE);
            this.openGroupBox.Controls.Add(this.openCapacitance2PE);
            this.openGroupBox.Controls.Add(this.openCapacitance1PE);
            this.openGroupBox.Controls.Add(this.openCapacitance0PE);
            this.openGroupBox.Controls.Add(this.openOffsetLengthLabel);
            this.openGroupBox.Controls.Add(this.openCapacitance3Label);
            this.openGroupBox.Controls.Add(this.openCapacitance2Label);
            this.openGroupBox.Controls.Add(this.openCapacitance1Label);
            this.openGroupBox.Controls.Add(this.openCapacitance0Label);
            this.openGroupBox.Controls.Add(this.psToMMPictureBox2);
            this.openGroupBox.Location = new System.Drawing.Point(9, 182);
            this.openGroupBox.Name = "openGroupBox";
            this.openGroupBox.Size = new System.Drawing.Size(523, 85);
            this.openGroupBox.TabIndex = 7;
            this.openGroupBox.TabStop = false;
            this.openGroupBox.Text = "Open";
            // 
            // openOffsetLengthPE
            // 
            this.openOffsetLengthPE.Location = new System.Drawing.Point(357, 41);
            this.openOffsetLengthPE.Name = "openOffsetLengthPE";
            this.openOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.openOffsetLengthPE.TabIndex = 114;
            this.openOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance3PE
            // 
            this.openCapacitance3PE.Location = new System.Drawing.Point(254, 41);
            this.openCapacitance3PE.Name = "openCapacitance3PE";
            this.openCapacitance3PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance3PE.TabIndex = 113;
            this.openCapacitance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance2PE
            // 
            this.openCapacitance2PE.Location = new System.Drawing.Point(178, 41);
            this.openCapacitance2PE.Name = "openCapacitance2PE";
            this.openCapacitance2PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance2PE.TabIndex = 112;
            this.openCapacitance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance1PE
            // 
            this.openCapacitance1PE.Location = new System.Drawing.Point(101, 41);
            this.openCapacitance1PE.Name = "openCapacitance1PE";
            this.openCapacitance1PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance1PE.TabIndex = 111;
            this.openCapacitance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance0PE
            // 
            this.openCapacitance0PE.Location = new System.Drawing.Point(22, 41);
            this.openCapacitance0PE.Name = "openCapacitance0PE";
            this.openCapacitance0PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance0PE.TabIndex = 110;
            this.openCapacitance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openOffsetLengthLabel
            // 
            this.openOffsetLengthLabel.AutoSize = true;
            this.openOffsetLengthLabel.Location = new System.Drawing.Point(355, 26);
            this.openOffsetLengthLabel.Name = "openOffsetLengthLabel";
            this.openOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.openOffsetLengthLabel.TabIndex = 105;
            this.openOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // openCapacitance3Label
            // 
            this.openCapacitance3Label.AutoSize = true;
            this.openCapacitance3Label.Location = new System.Drawing.Point(253, 26);
            this.openCapacitance3Label.Name = "openCapacitance3Label";
            this.openCapacitance3Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance3Label.TabIndex = 104;
            this.openCapacitance3Label.Text = "C3 (e-45)";
            // 
            // openCapacitance2Label
            // 
            this.openCapacitance2Label.AutoSize = true;
            this.openCapacitance2Label.Location = new System.Drawing.Point(176, 26);
            this.openCapacitance2Label.Name = "openCapacitance2Label";
            this.openCapacitance2Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance2Label.TabIndex = 106;
            this.openCapacitance2Label.Text = "C2 (e-36)";
            // 
            // openCapacitance1Label
            // 
            this.openCapacitance1Label.AutoSize = true;
            this.openCapacitance1Label.Location = new System.Drawing.Point(99, 25);
            this.openCapacitance1Label.Name = "openCapacitance1Label";
            this.openCapacitance1Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance1Label.TabIndex = 108;
            this.openCapacitance1Label.Text = "C1 (e-27)";
            // 
            // openCapacitance0Label
            // 
            this.openCapacitance0Label.AutoSize = true;
            this.openCapacitance0Label.Location = new System.Drawing.Point(19, 25);
            this.openCapacitance0Label.Name = "openCapacitance0Label";
            this.openCapacitance0Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance0Label.TabIndex = 107;
            this.openCapacitance0Label.Text = "C0 (e-15)";
            // 
            // dielectricLabel
            // 
            this.dielectricLabel.AutoSize = true;
            this.dielectricLabel.Location = new System.Drawing.Point(6, 35);
            this.dielectricLabel.Name = "dielectricLabel";
            this.dielectricLabel.Size = new System.Drawing.Size(54, 13);
            this.dielectricLabel.TabIndex = 119;
            this.dielectricLabel.Text = "Dielectric ";
            // 
            // cutoffFrequencyLabel
            // 
            this.cutoffFrequencyLabel.AutoSize = true;
            this.cutoffFrequencyLabel.Location = new System.Drawing.Point(6, 8);
            this.cutoffFrequencyLabel.Name = "cutoffFrequencyLabel";
            this.cutoffFrequencyLabel.Size = new System.Drawing.Size(118, 13);
            this.cutoffFrequencyLabel.TabIndex = 118;
            this.cutoffFrequencyLabel.Text = "Cutoff frequency (GHz) ";
            // 
            // shortOffsetLengthLabel
            // 
            this.shortOffsetLengthLabel.AutoSize = true;
            this.shortOffsetLengthLabel.Location = new System.Drawing.Point(70, 124);
            this.shortOffsetLengthLabel.Name = "shortOffsetLengthLabel";
            this.shortOffsetLengthLabel.Size = new System.Drawing.Size(96, 13);
            this.shortOffsetLengthLabel.TabIndex = 114;
            this.shortOffsetLengthLabel.Text = "Offset Length (mm)";
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new System.Drawing.Point(172, 120);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox.TabIndex = 111;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new System.Drawing.Point(453, 22);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 103;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // shortOffsetLengthPE
            // 
            this.shortOffsetLengthPE.Location = new System.Drawing.Point(73, 141);
            this.shortOffsetLengthPE.Name = "shortOffsetLengthPE";
            this.shortOffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.shortOffsetLengthPE.TabIndex = 6;
            this.shortOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortLabel
            // 
            this.shortLabel.AutoSize = true;
            this.shortLabel.Location = new System.Drawing.Point(10, 144);
            this.shortLabel.Name = "shortLabel";
            this.shortLabel.Size = new System.Drawing.Size(35, 13);
            this.shortLabel.TabIndex = 112;
            this.shortLabel.Text = "Short ";
            // 
            // BBLoadLabel
            // 
            this.BBLoadLabel.AutoSize = true;
            this.BBLoadLabel.Location = new System.Drawing.Point(7, 92);
            this.BBLoadLabel.Name = "BBLoadLabel";
            this.BBLoadLabel.Size = new System.Drawing.Size(51, 13);
            this.BBLoadLabel.TabIndex = 115;
            this.BBLoadLabel.Text = "BB Load ";
            // 
            // resistanceLabel
            // 
            this.resistanceLabel.AutoSize = true;
            this.resistanceLabel.Location = new System.Drawing.Point(70, 69);
            this.resistanceLabel.Name = "resistanceLabel";
            this.resistanceLabel.Size = new System.Drawing.Size(96, 13);
            this.resistanceLabel.TabIndex = 116;
            this.resistanceLabel.Text = "Resistance (Ohms)";
            // 
            // inductanceLabel
            // 
            this.inductanceLabel.AutoSize = true;
            this.inductanceLabel.Location = new System.Drawing.Point(183, 69);
            this.inductanceLabel.Name = "inductanceLabel";
            this.inductanceLabel.Size = new System.Drawing.Size(84, 13);
            this.inductanceLabel.TabIndex = 117;
            this.inductanceLabel.Text = "Inductance (pH)";
            // 
            // slidingLoadBBLabel
            // 
            this.slidingLoadBBLabel.AutoSize = true;
            this.slidingLoadBBLabel.Location = new System.Drawing.Point(314, 70);
            this.slidingLoadBBLabel.Name = "slidingLoadBBLabel";
            this.slidingLoadBBLabel.Size = new System.Drawing.Size(139, 13);
            this.slidingLoadBBLabel.TabIndex = 120;
            this.slidingLoadBBLabel.Text = "Sliding Load BP Freq (GHz) ";
            // 
            // loadResistancePE
            // 
            this.loadResistancePE.Location = new System.Drawing.Point(73, 89);
            this.loadResistancePE.Name = "loadResistancePE";
            this.loadResistancePE.Size = new System.Drawing.Size(93, 20);
            this.loadResistancePE.TabIndex = 3;
            this.loadResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // loadInductancePE
            // 
            this.loadInductancePE.Location = new System.Drawing.Point(188, 89);
            this.loadInductancePE.Name = "loadInductancePE";
            this.loadInductancePE.Size = new System.Drawing.Size(93, 20);
            this.loadInductancePE.TabIndex = 4;
            this.loadInductancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(317, 89);
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(93, 20);
            this.slidingLoadFreqPE.TabIndex = 5;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.slidingLoadFreqPE.Minimum = 0;
            // 
            // UserDefineWaveguideSOLLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.shortOffsetLengthPE);
            this.Controls.Add(this.slidingLoadFreqPE);
            this.Controls.Add(this.loadInductancePE);
            this.Controls.Add(this.loadResistancePE);
            this.Controls.Add(this.dielectricPE);
            this.Controls.Add(this.cutoffFreqPE);
            this.Controls.Add(this.slidingLoadBBLabel);
            this.Controls.Add(this.note3);
            this.Controls.Add(this.psToMMPictureBox);
            this.Controls.Add(this.openGroupBox);
            this.Controls.Add(this.dielectricLabel);
            this.Controls.Add(this.cutoffFrequencyLabel);
            this.Controls.Add(this.inductanceLabel);
            this.Controls.Add(this.resistanceLabel);
            this.Controls.Add(this.BBLoadLabel);
            this.Controls.Add(this.shortOffsetLengthLabel);
            this.Controls.Add(this.shortLabel);
            this.Name = "UserDefineWaveguideSOLLControl";
            this.Size = new System.Drawing.Size(539, 291);
            this.openGroupBox.ResumeLayout(false);
            this.openGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label note3;
        private System.Windows.Forms.PictureBox psToMMPictureBox;
        private System.Windows.Forms.GroupBox openGroupBox;
        private System.Windows.Forms.PictureBox psToMMPictureBox2;
        private System.Windows.Forms.Label dielectricLabel;
        private System.Windows.Forms.Label cutoffFrequencyLabel;
        private System.Windows.Forms.Label shortOffsetLengthLabel;
        private NumericTextBox openOffsetLengthPE;
        private NumericTextBox openCapacitance3PE;
        private NumericTextBox openCapacitance2PE;
        private NumericTextBox openCapacitance1PE;
        private NumericTextBox openCapacitance0PE;
        private System.Windows.Forms.Label openOffsetLengthLabel;
        private System.Windows.Forms.Label openCapacitance3Label;
        private System.Windows.Forms.Label openCapacitance2Label;
        private System.Windows.Forms.Label openCapacitance1Label;
        private System.Windows.Forms.Label openCapacitance0Label;
        private NumericTextBox cutoffFreqPE;
        private NumericTextBox dielectricPE;
        private NumericTextBox shortOffsetLengthPE;
        private System.Windows.Forms.Label shortLabel;
        private System.Windows.Forms.Label BBLoadLabel;
        private System.Windows.Forms.Label resistanceLabel;
        private System.Windows.Forms.Label inductanceLabel;
        private System.Windows.Forms.Label slidingLoadBBLabel;
        private NumericTextBox loadResistancePE;
        private NumericTextBox loadInductancePE;
        private NumericTextBox slidingLoadFreqPE;


    }
}
