/*
 * Shows the stored parameters of one waveguide calibration kit in a panel of read-only numeric
 * boxes. The public SSLTWaveguideId field picks which entry of the shared kit collection is read.
 * OnLoad fills every box once, scaling each stored value to the unit named in its label. The id
 * must therefore be set before the control first loads, as later changes are not shown.
 */
using System;
using System.Windows.Forms;

using VSCalKitAppManager;

namespace CalKitFileMakerControls
{
    public class WaveguideInfoSSLControl : BaseCalKitFileMakerControl
    {
        #region Members
        /// <summary>
        /// Read only in OnLoad, so assigning it after the control has loaded leaves the boxes
        /// unchanged.
        /// </summary>
        public VSConsts.SSLTWaveGuideKitId SSLTWaveguideId;
        #endregion
        #region Constructor
        public WaveguideInfoSSLControl()
        {
            this.InitializeComponent();
            // Replaces the designer's "Resistance (Ohms)" text with the Ω symbol.
            this.resistanceLabel.Text = "Resistance (Ω)";
        }
        #endregion
        #region Properties
        /// <summary>
        /// Re-read from the shared access object on each use, so every lookup in OnLoad goes to the
        /// current collection.
        /// </summary>
        private VSCalKitAccess.ISSLTWaveGuideKitCollection kitInfo
        {
            get
            {
                return VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits;
            }
        }
        
        #endregion
        #region Methods - Private
        private void SetSlidingLoadBreakPointFreq()
        {
            //The waveguide now has a break point - above this frequency a single sliding load should be used
            //Below this frequency 2 sliding loads are needed

            double BPFreq = (kitInfo[SSLTWaveguideId].SlidingLoadMinFreq) * 1.0E-9;
            
            // The stored minimum frequency is scaled by 1e-9 to match the GHz label, e.g. 2.0E10
            // shows as 20.
            this.slidingLoadFreqPE.Text = BPFreq.ToString();
        }
        #endregion
        #region events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Sliding load break point frequency
            SetSlidingLoadBreakPointFreq();

            double CutoffFrequency = kitInfo[SSLTWaveguideId].CutOffFreq;
            double OffsetShort1 = kitInfo[SSLTWaveguideId].Short1OffsetLength;
            double OffsetShort2 = kitInfo[SSLTWaveguideId].Short2OffsetLength;
            double Inductance = kitInfo[SSLTWaveguideId].LoadModel.Inductance;


            // Frequency divided by 1e9 gives GHz, lengths times 1000 give mm, and inductance times
            // 1e12 gives pH; e.g. an offset length of 0.0025 shows as 2.5. Dielectric and
            // resistance are shown as stored.
            this.cutoffFreqPE.Text = Convert.ToString(CutoffFrequency / 1.0E+9);
            this.short1OffsetLengthPE.Text = Convert.ToString(OffsetShort1 * 1000);
            this.short2OffsetLengthPE.Text = Convert.ToString(OffsetShort2 * 1000);
            this.loadInductancePE.Text = Convert.ToString(Inductance * 1.0E12);
            this.dielectricPE.Text = (kitInfo[SSLTWaveguideId].Dieletric).ToString();
            this.loadResistancePE.Text = (kitInfo[SSLTWaveguideId].LoadModel.Resistance).ToString();
        }
    #endregion
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.dielectricPE = new CalKitFileMakerControls.NumericTextBox();
            this.cutoffFreqPE = new CalKitFileMakerControls.NumericTextBox();
            this.slidingLoadFreqPE = new CalKitFileMakerControls.NumericTextBox();
            this.loadInductancePE = new CalKitFileMakerControls.NumericTextBox();
            this.loadResistancePE = new CalKitFileMakerControls.NumericTextBox();
            this.short2OffsetLengthPE = new CalKitFileMakerControls.NumericTextBox();
            this.short1OffsetLengthPE = new CalKitFileMakerControls.NumericTextBox();
            this.slidingLoadBBLabel = new System.Windows.Forms.Label();
            this.dielectricLabel = new System.Windows.Forms.Label();
            this.cutoffFrequencyLabel = new System.Windows.Forms.Label();
            this.inductanceLabel = new System.Windows.Forms.Label();
            this.resistanceLabel = new System.Windows.Forms.Label();
            this.BBLoadLabel = new System.Windows.Forms.Label();
            this.offsetLengthLabel = new System.Windows.Forms.Label();
            this.offsetShort2Label = new System.Windows.Forms.Label();
            this.offsetShort1Label = new System.Windows.Forms.Label();
            this.ComponentSerialNoBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dielectricPE
            // 
            this.dielectricPE.Location = new System.Drawing.Point(69, 33);
            this.dielectricPE.Name = "dielectricPE";
            this.dielectricPE.ReadOnly = true;
            this.dielectricPE.Size = new System.Drawing.Size(60, 20);
            this.dielectricPE.TabIndex = 4;
            this.dielectricPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dielectricPE.ZeroNotAllowed = true;
            this.dielectricPE.Minimum = .01;
            // 
            // cutoffFreqPE
            // 
            this.cutoffFreqPE.Location = new System.Drawing.Point(133, 6);
            this.cutoffFreqPE.Name = "cutoffFreqPE";
            this.cutoffFreqPE.ReadOnly = true;
            this.cutoffFreqPE.Size = new System.Drawing.Size(60, 20);
            this.cutoffFreqPE.TabIndex = 3;
            this.cutoffFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutoffFreqPE.Minimum = 0;
            //
            // slidingLoadFreqPE
            //
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(75, 222);
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.ReadOnly = true;
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(93, 20);
            this.slidingLoadFreqPE.TabIndex = 9;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.slidingLoadFreqPE.Minimum = 0;
            // 
            // loadInductancePE
            // 
            this.loadInductancePE.Location = new System.Drawing.Point(188, 173);
            this.loadInductancePE.Name = "loadInductancePE";
            this.loadInductancePE.ReadOnly = true;
            this.loadInductancePE.Size = new System.Drawing.Size(93, 20);
            this.loadInductancePE.TabIndex = 8;
            this.loadInductancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // loadResistancePE
            // 
            this.loadResistancePE.Location = new System.Drawing.Point(75, 173);
            this.loadResistancePE.Name = "loadResistancePE";
            this.loadResistancePE.ReadOnly = true;
            this.loadResistancePE.Size = new System.Drawing.Size(93, 20);
            this.loadResistancePE.TabIndex = 7;
            this.loadResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(84, 112);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.ReadOnly = true;
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short2OffsetLengthPE.TabIndex = 6;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(84, 87);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.ReadOnly = true;
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(93, 20);
            this.short1OffsetLengthPE.TabIndex = 5;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slidingLoadBBLabel
            // 
            this.slidingLoadBBLabel.AutoSize = true;
            this.slidingLoadBBLabel.Location = new System.Drawing.Point(72, 206);
            this.slidingLoadBBLabel.Name = "slidingLoadBBLabel";
            this.slidingLoadBBLabel.Size = new System.Drawing.Size(139, 13);
            this.slidingLoadBBLabel.TabIndex = 123;
            this.slidingLoadBBLabel.Text = "Sliding Load BP Freq (GHz) ";
            // 
            // dielectricLabel
            // 
            this.dielectricLabel.AutoSize = true;
            this.dielectricLabel.Location = new System.Drawing.Point(9, 36);
            this.dielectricLabel.Name = "dielectricLabel";
            this.dielectricLabel.Size = new System.Drawing.Size(54, 13);
            this.dielectricLabel.TabIndex = 118;
            this.dielectricLabel.Text = "Dielectric ";
            // 
            // cutoffFrequencyLabel
            // 
            this.cutoffFrequencyLabel.AutoSize = true;
            this.cutoffFrequencyLabel.Location = new System.Drawing.Point(9, 9);
            this.cutoffFrequencyLabel.Name = "cutoffFrequencyLabel";
            this.cutoffFrequencyLabel.Size = new System.Drawing.Size(118, 13);
            this.cutoffFrequencyLabel.TabIndex = 120;
            this.cutoffFrequencyLabel.Text = "Cutoff frequency (GHz) ";
            // 
            // inductanceLabel
            // 
            this.inductanceLabel.AutoSize = true;
            this.inductanceLabel.Location = new System.Drawing.Point(185, 157);
            this.inductanceLabel.Name = "inductanceLabel";
            this.inductanceLabel.Size = new System.Drawing.Size(84, 13);
            this.inductanceLabel.TabIndex = 119;
            this.inductanceLabel.Text = "Inductance (pH)";
            // 
            // resistanceLabel
            // 
            this.resistanceLabel.AutoSize = true;
            this.resistanceLabel.Location = new System.Drawing.Point(72, 157);
            this.resistanceLabel.Name = "resistanceLabel";
            this.resistanceLabel.Size = new System.Drawing.Size(96, 13);
            this.resistanceLabel.TabIndex = 116;
            this.resistanceLabel.Text = "Resistance (Ohms)";
            // 
            // BBLoadLabel
            // 
            this.BBLoadLabel.AutoSize = true;
            this.BBLoadLabel.Location = new System.Drawing.Point(12, 176);
            this.BBLoadLabel.Name = "BBLoadLabel";
            this.BBLoadLabel.Size = new System.Drawing.Size(51, 13);
            this.BBLoadLabel.TabIndex = 111;
            this.BBLoadLabel.Text = "BB Load ";
            // 
            // offsetLengthLabel
            // 
            this.offsetLengthLabel.AutoSize = true;
            this.offsetLengthLabel.Location = new System.Drawing.Point(83, 70);
            this.offsetLengthLabel.Name = "offsetLengthLabel";
            this.offsetLengthLabel.Size = new System.Drawing.Size(96, 13);
            this.offsetLengthLabel.TabIndex = 110;
            this.offsetLengthLabel.Text = "Offset Length (mm)";
            // 
            // offsetShort2Label
            // 
            this.offsetShort2Label.AutoSize = true;
            this.offsetShort2Label.Location = new System.Drawing.Point(9, 115);
            this.offsetShort2Label.Name = "offsetShort2Label";
            this.offsetShort2Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort2Label.TabIndex = 113;
            this.offsetShort2Label.Text = "Offset short 2";
            // 
            // offsetShort1Label
            // 
            this.offsetShort1Label.AutoSize = true;
            this.offsetShort1Label.Location = new System.Drawing.Point(9, 90);
            this.offsetShort1Label.Name = "offsetShort1Label";
            this.offsetShort1Label.Size = new System.Drawing.Size(70, 13);
            this.offsetShort1Label.TabIndex = 112;
            this.offsetShort1Label.Text = "Offset short 1";
            // 
            // ComponentSerialNoBtn
            // 
            this.ComponentSerialNoBtn.Location = new System.Drawing.Point(120, 250);
            this.ComponentSerialNoBtn.Name = "ComponentSerialNoBtn";
            this.ComponentSerialNoBtn.Size = new System.Drawing.Size(180, 32);
            this.ComponentSerialNoBtn.TabIndex = 125;
            this.ComponentSerialNoBtn.Text = "Set Component Serial Numbers";
            this.ComponentSerialNoBtn.UseVisualStyleBackColor = true;
            // 
            // WaveguideInfoSSLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(ComponentSerialNoBtn);
            this.Controls.Add(this.dielectricPE);
            this.Controls.Add(this.cutoffFreqPE);
            this.Controls.Add(this.slidingLoadFreqPE);
            this.Controls.Add(this.loadInductancePE);
            this.Controls.Add(this.loadResistancePE);
            this.Controls.Add(this.short2OffsetLengthPE);
            this.Controls.Add(this.short1OffsetLengthPE);
            this.Controls.Add(this.slidingLoadBBLabel);
            this.Controls.Add(this.dielectricLabel);
            this.Controls.Add(this.cutoffFrequencyLabel);
            this.Controls.Add(this.inductanceLabel);
            this.Controls.Add(this.resistanceLabel);
            this.Controls.Add(this.BBLoadLabel);
            this.Controls.Add(this.offsetLengthLabel);
            this.Controls.Add(this.offsetShort2Label);
            this.Controls.Add(this.offsetShort1Label);
            this.Name = "WaveguideInfoSSLControl";
            this.Size = new System.Drawing.Size(303, 289);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Widnow Form
        private Label slidingLoadBBLabel;
        private Label dielectricLabel;
        private Label cutoffFrequencyLabel;
        private Label inductanceLabel;
        private Label resistanceLabel;
        private Label BBLoadLabel;
        private Label offsetLengthLabel;
        private Label offsetShort2Label;
        private Label offsetShort1Label;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short2OffsetLengthPE;
        private NumericTextBox loadResistancePE;
        private NumericTextBox loadInductancePE;
        private NumericTextBox slidingLoadFreqPE;
        private NumericTextBox cutoffFreqPE;
        private NumericTextBox dielectricPE;
        private Button ComponentSerialNoBtn; 
        #endregion

    }
}
