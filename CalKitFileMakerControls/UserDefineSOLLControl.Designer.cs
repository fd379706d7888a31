namespace CalKitFileMakerControls
{
    partial class UserDefineSOLLControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineSOLLControl));
            this.ComponentSerialNoBtn = new System.Windows.Forms.Button();
            this.openGroupBox = new System.Windows.Forms.GroupBox();
            this.openOffsetLengthPE = new NumericTextBox();
            this.openCapacitance3PE = new NumericTextBox();
            this.openCapacitance2PE = new NumericTextBox();
            this.openCapacitance1PE = new NumericTextBox();
            this.openCapacitance0PE = new NumericTextBox();
            this.openOffsetLengthLabel = new System.Windows.Forms.Label();
            this.openCapacitance3Label = new System.Windows.Forms.Label();
            this.openCapacitance2Label = new System.Windows.Forms.Label();
            this.openCapacitance1Label = new System.Windows.Forms.Label();
            this.openCapacitance0Label = new System.Windows.Forms.Label();
            this.note3 = new System.Windows.Forms.Label();
            this.shortGroupBox = new System.Windows.Forms.GroupBox();
            this.shortOffsetLengthPE = new NumericTextBox();
            this.shortInductance3PE = new NumericTextBox();
            this.shortInductance2PE = new NumericTextBox();
            this.shortInductance1PE = new NumericTextBox();
            this.shortInductance0PE = new NumericTextBox();
            this.shortOffsetLengthLabel = new System.Windows.Forms.Label();
            this.shortInductance3Label = new System.Windows.Forms.Label();
            this.shortInductance2Label = new System.Windows.Forms.Label();
            this.shortInductance1Label = new System.Windows.Forms.Label();
            this.shortInductance0Label = new System.Windows.Forms.Label();
            this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
            this.polynomialNote = new System.Windows.Forms.Label();
            this.breakPointFreqGrpBox = new System.Windows.Forms.GroupBox();
            this.slidingLoadFreqPE = new NumericTextBox();
            this.BBLoad2GroupBox = new System.Windows.Forms.GroupBox();
            this.load2CapacitancePE = new NumericTextBox();
            this.load2Inductance0PE = new NumericTextBox();
            this.load2LineLengthPE = new NumericTextBox();
            this.load2ImpedancePE = new NumericTextBox();
            this.load2ResistancePE = new NumericTextBox();
            this.load2ResistanceLabel = new System.Windows.Forms.Label();
            this.load2ImpedanceLabel = new System.Windows.Forms.Label();
            this.load2Inductance0Label = new System.Windows.Forms.Label();
            this.load2CapacitanceLabel = new System.Windows.Forms.Label();
            this.load2LineLengthLabel = new System.Windows.Forms.Label();
            this.editPolyTermsLoad2 = new System.Windows.Forms.Button();
            this.BBLoad1GroupBox = new System.Windows.Forms.GroupBox();
            this.load1CapacitancePE = new NumericTextBox();
            this.load1Inductance0PE = new NumericTextBox();
            this.load1LineLengthPE = new NumericTextBox();
            this.load1ImpedancePE = new NumericTextBox();
            this.load1ResistancePE = new NumericTextBox();
            this.load1ResistanceLabel = new System.Windows.Forms.Label();
            this.load1Inductance0Label = new System.Windows.Forms.Label();
            this.load1ImpedanceLabel = new System.Windows.Forms.Label();
            this.load1CapacitanceLabel = new System.Windows.Forms.Label();
            this.load1LineLengthLabel = new System.Windows.Forms.Label();
            this.editPolyTermsLoad1 = new System.Windows.Forms.Button();
            this.note1 = new System.Windows.Forms.Label();
            this.psToMMPictureBox4 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox3 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.openGroupBox.SuspendLayout();
            this.shortGroupBox.SuspendLayout();
            this.broadbandLoadGroupBox.SuspendLayout();
            this.breakPointFreqGrpBox.SuspendLayout();
            this.BBLoad2GroupBox.SuspendLayout();
            this.BBLoad1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            this.SuspendLayout();
            // 
            // ComponentSerialNoBtn
            // 
            this.ComponentSerialNoBtn.Location = new System.Drawing.Point(490, 431);
            this.ComponentSerialNoBtn.Name = "ComponentSerialNoBtn";
            this.ComponentSerialNoBtn.Size = new System.Drawing.Size(180, 32);
            this.ComponentSerialNoBtn.TabIndex = 45;
            this.ComponentSerialNoBtn.Text = "Set Component Serial Numbers";
            this.ComponentSerialNoBtn.UseVisualStyleBackColor = true;
            this.ComponentSerialNoBtn.Click += new System.EventHandler(this.ComponentSerialNoBtn_Click);
            // 
            // openGroupBox
            // 
            this.openGroupBox.Controls.Add(this.openOffsetLengthPE);
            this.openGroupBox.Controls.Add(this.openCapacitance3PE);
            this.openGroupBox.Controls.Add(this.openCapacitance2PE);
            this.openGroupBox.Controls.Add(this.openCapacitance1PE);
            this.openGroupBox.Controls.Add(this.openCapacitance0PE);
            this.openGroupBox.Controls.Add(this.psToMMPictureBox4);
            this.openGroupBox.Controls.Add(this.openOffsetLengthLabel);
            this.openGroupBox.Controls.Add(this.openCapacitance3Label);
            this.openGroupBox.Controls.Add(this.openCapacitance2Label);
            this.openGroupBox.Controls.Add(this.openCapacitance1Label);
            this.openGroupBox.Controls.Add(this.openCapacitance0Label);
            this.openGroupBox.Location = new System.Drawing.Point(9, 345);
            this.openGroupBox.Name = "openGroupBox";
            this.openGroupBox.Size = new System.Drawing.Size(661, 61);
            this.openGroupBox.TabIndex = 16;
            this.openGroupBox.TabStop = false;
            this.openGroupBox.Text = "Open";
            // 
            // openOffsetLengthPE
            // 
            this.openOffsetLengthPE.Location = new System.Drawing.Point(361, 32);
            this.openOffsetLengthPE.Name = "openOffsetLengthPE";
            this.openOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.openOffsetLengthPE.TabIndex = 43;
            this.openOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance3PE
            // 
            this.openCapacitance3PE.Location = new System.Drawing.Point(258, 32);
            this.openCapacitance3PE.Name = "openCapacitance3PE";
            this.openCapacitance3PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance3PE.TabIndex = 42;
            this.openCapacitance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance2PE
            // 
            this.openCapacitance2PE.Location = new System.Drawing.Point(182, 32);
            this.openCapacitance2PE.Name = "openCapacitance2PE";
            this.openCapacitance2PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance2PE.TabIndex = 41;
            this.openCapacitance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance1PE
            // 
            this.openCapacitance1PE.Location = new System.Drawing.Point(105, 32);
            this.openCapacitance1PE.Name = "openCapacitance1PE";
            this.openCapacitance1PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance1PE.TabIndex = 40;
            this.openCapacitance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance0PE
            // 
            this.openCapacitance0PE.Location = new System.Drawing.Point(26, 32);
            this.openCapacitance0PE.Name = "openCapacitance0PE";
            this.openCapacitance0PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance0PE.TabIndex = 39;
            this.openCapacitance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openOffsetLengthLabel
            // 
            this.openOffsetLengthLabel.AutoSize = true;
            this.openOffsetLengthLabel.Location = new System.Drawing.Point(359, 17);
            this.openOffsetLengthLabel.Name = "openOffsetLengthLabel";
            this.openOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.openOffsetLengthLabel.TabIndex = 0;
            this.openOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // openCapacitance3Label
            // 
            this.openCapacitance3Label.AutoSize = true;
            this.openCapacitance3Label.Location = new System.Drawing.Point(257, 17);
            this.openCapacitance3Label.Name = "openCapacitance3Label";
            this.openCapacitance3Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance3Label.TabIndex = 0;
            this.openCapacitance3Label.Text = "C3 (e-45)";
            // 
            // openCapacitance2Label
            // 
            this.openCapacitance2Label.AutoSize = true;
            this.openCapacitance2Label.Location = new System.Drawing.Point(180, 17);
            this.openCapacitance2Label.Name = "openCapacitance2Label";
            this.openCapacitance2Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance2Label.TabIndex = 0;
            this.openCapacitance2Label.Text = "C2 (e-36)";
            // 
            // openCapacitance1Label
            // 
            this.openCapacitance1Label.AutoSize = true;
            this.openCapacitance1Label.Location = new System.Drawing.Point(103, 16);
            this.openCapacitance1Label.Name = "openCapacitance1Label";
            this.openCapacitance1Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance1Label.TabIndex = 0;
            this.openCapacitance1Label.Text = "C1 (e-27)";
            // 
            // openCapacitance0Label
            // 
            this.openCapacitance0Label.AutoSize = true;
            this.openCapacitance0Label.Location = new System.Drawing.Point(23, 16);
            this.openCapacitance0Label.Name = "openCapacitance0Label";
            this.openCapacitance0Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance0Label.TabIndex = 0;
            this.openCapacitance0Label.Text = "C0 (e-15)";
            // 
            // note3
            // 
            this.note3.AutoSize = true;
            this.note3.Location = new System.Drawing.Point(17, 410);
            this.note3.Name = "note3";
            this.note3.Size = new System.Drawing.Size(433, 13);
            this.note3.TabIndex = 13;
            this.note3.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2 + C3 * f^3";
            // 
            // shortGroupBox
            // 
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthPE);
            this.shortGroupBox.Controls.Add(this.shortInductance3PE);
            this.shortGroupBox.Controls.Add(this.shortInductance2PE);
            this.shortGroupBox.Controls.Add(this.shortInductance1PE);
            this.shortGroupBox.Controls.Add(this.shortInductance0PE);
            this.shortGroupBox.Controls.Add(this.psToMMPictureBox3);
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthLabel);
            this.shortGroupBox.Controls.Add(this.shortInductance3Label);
            this.shortGroupBox.Controls.Add(this.shortInductance2Label);
            this.shortGroupBox.Controls.Add(this.shortInductance1Label);
            this.shortGroupBox.Controls.Add(this.shortInductance0Label);
            this.shortGroupBox.Location = new System.Drawing.Point(9, 268);
            this.shortGroupBox.Name = "shortGroupBox";
            this.shortGroupBox.Size = new System.Drawing.Size(661, 68);
            this.shortGroupBox.TabIndex = 15;
            this.shortGroupBox.TabStop = false;
            this.shortGroupBox.Text = "Short";
            // 
            // shortOffsetLengthPE
            // 
            this.shortOffsetLengthPE.Location = new System.Drawing.Point(361, 35);
            this.shortOffsetLengthPE.Name = "shortOffsetLengthPE";
            this.shortOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.shortOffsetLengthPE.TabIndex = 42;
            this.shortOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance3PE
            // 
            this.shortInductance3PE.Location = new System.Drawing.Point(258, 35);
            this.shortInductance3PE.Name = "shortInductance3PE";
            this.shortInductance3PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance3PE.TabIndex = 41;
            this.shortInductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance2PE
            // 
            this.shortInductance2PE.Location = new System.Drawing.Point(182, 35);
            this.shortInductance2PE.Name = "shortInductance2PE";
            this.shortInductance2PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance2PE.TabIndex = 40;
            this.shortInductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance1PE
            // 
            this.shortInductance1PE.Location = new System.Drawing.Point(105, 35);
            this.shortInductance1PE.Name = "shortInductance1PE";
            this.shortInductance1PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance1PE.TabIndex = 39;
            this.shortInductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance0PE
            // 
            this.shortInductance0PE.Location = new System.Drawing.Point(26, 35);
            this.shortInductance0PE.Name = "shortInductance0PE";
            this.shortInductance0PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance0PE.TabIndex = 38;
            this.shortInductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shortInductance0PE.TextChanged += new System.EventHandler(this.shortInductance0PE_TextChanged);
            // 
            // shortOffsetLengthLabel
            // 
            this.shortOffsetLengthLabel.AutoSize = true;
            this.shortOffsetLengthLabel.Location = new System.Drawing.Point(358, 19);
            this.shortOffsetLengthLabel.Name = "shortOffsetLengthLabel";
            this.shortOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.shortOffsetLengthLabel.TabIndex = 0;
            this.shortOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // shortInductance3Label
            // 
            this.shortInductance3Label.AutoSize = true;
            this.shortInductance3Label.Location = new System.Drawing.Point(255, 19);
            this.shortInductance3Label.Name = "shortInductance3Label";
            this.shortInductance3Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance3Label.TabIndex = 0;
            this.shortInductance3Label.Text = "L3 (e-42)";
            // 
            // shortInductance2Label
            // 
            this.shortInductance2Label.AutoSize = true;
            this.shortInductance2Label.Location = new System.Drawing.Point(179, 19);
            this.shortInductance2Label.Name = "shortInductance2Label";
            this.shortInductance2Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance2Label.TabIndex = 0;
            this.shortInductance2Label.Text = "L2 (e-33)";
            // 
            // shortInductance1Label
            // 
            this.shortInductance1Label.AutoSize = true;
            this.shortInductance1Label.Location = new System.Drawing.Point(102, 19);
            this.shortInductance1Label.Name = "shortInductance1Label";
            this.shortInductance1Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance1Label.TabIndex = 0;
            this.shortInductance1Label.Text = "L1 (e-24)";
            // 
            // shortInductance0Label
            // 
            this.shortInductance0Label.AutoSize = true;
            this.shortInductance0Label.Location = new System.Drawing.Point(23, 19);
            this.shortInductance0Label.Name = "shortInductance0Label";
            this.shortInductance0Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance0Label.TabIndex = 0;
            this.shortInductance0Label.Text = "L0 (e-12)";
            // 
            // broadbandLoadGroupBox
            // 
            this.broadbandLoadGroupBox.Controls.Add(this.polynomialNote);
            this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad2GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad1GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.note1);
            this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.broadbandLoadGroupBox.Location = new System.Drawing.Point(9, 11);
            this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
            this.broadbandLoadGroupBox.Size = new System.Drawing.Size(661, 251);
            this.broadbandLoadGroupBox.TabIndex = 14;
            this.broadbandLoadGroupBox.TabStop = false;
            this.broadbandLoadGroupBox.Text = "Broadband Load";
            // 
            // polynomialNote
            // 
            this.polynomialNote.AutoSize = true;
            this.polynomialNote.Location = new System.Drawing.Point(9, 163);
            this.polynomialNote.Name = "polynomialNote";
            this.polynomialNote.Size = new System.Drawing.Size(149, 13);
            this.polynomialNote.TabIndex = 23;
            this.polynomialNote.Text = "l0,L0,C0 are polynomial coeff0";
            // 
            // breakPointFreqGrpBox
            // 
            this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
            this.breakPointFreqGrpBox.Location = new System.Drawing.Point(12, 192);
            this.breakPointFreqGrpBox.Name = "breakPointFreqGrpBox";
            this.breakPointFreqGrpBox.Size = new System.Drawing.Size(216, 51);
            this.breakPointFreqGrpBox.TabIndex = 3;
            this.breakPointFreqGrpBox.TabStop = false;
            this.breakPointFreqGrpBox.Text = "Sliding Load BreakPoint Freq (in GHz)";
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(8, 19);
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(100, 20);
            this.slidingLoadFreqPE.TabIndex = 3;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.slidingLoadFreqPE.Minimum = 0d;
            // 
            // BBLoad2GroupBox
            // 
            this.BBLoad2GroupBox.Controls.Add(this.load2CapacitancePE);
            this.BBLoad2GroupBox.Controls.Add(this.load2Inductance0PE);
            this.BBLoad2GroupBox.Controls.Add(this.load2LineLengthPE);
            this.BBLoad2GroupBox.Controls.Add(this.load2ImpedancePE);
            this.BBLoad2GroupBox.Controls.Add(this.load2ResistancePE);
            this.BBLoad2GroupBox.Controls.Add(this.load2ResistanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.load2ImpedanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.load2Inductance0Label);
            this.BBLoad2GroupBox.Controls.Add(this.load2CapacitanceLabel);
            this.BBLoad2GroupBox.Controls.Add(this.load2LineLengthLabel);
            this.BBLoad2GroupBox.Controls.Add(this.editPolyTermsLoad2);
            this.BBLoad2GroupBox.Controls.Add(this.psToMMPictureBox2);
            this.BBLoad2GroupBox.Location = new System.Drawing.Point(234, 116);
            this.BBLoad2GroupBox.Name = "BBLoad2GroupBox";
            this.BBLoad2GroupBox.Size = new System.Drawing.Size(417, 103);
            this.BBLoad2GroupBox.TabIndex = 2;
            this.BBLoad2GroupBox.TabStop = false;
            this.BBLoad2GroupBox.Text = "BB Load 2 (Optional)";
            // 
            // load2CapacitancePE
            // 
            this.load2CapacitancePE.Location = new System.Drawing.Point(336, 42);
            this.load2CapacitancePE.Name = "load2CapacitancePE";
            this.load2CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load2CapacitancePE.TabIndex = 4;
            this.load2CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2Inductance0PE
            // 
            this.load2Inductance0PE.Location = new System.Drawing.Point(258, 42);
            this.load2Inductance0PE.Name = "load2Inductance0PE";
            this.load2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load2Inductance0PE.TabIndex = 3;
            this.load2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2LineLengthPE
            // 
            this.load2LineLengthPE.Location = new System.Drawing.Point(179, 42);
            this.load2LineLengthPE.Name = "load2LineLengthPE";
            this.load2LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load2LineLengthPE.TabIndex = 2;
            this.load2LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2ImpedancePE
            // 
            this.load2ImpedancePE.Location = new System.Drawing.Point(101, 42);
            this.load2ImpedancePE.Name = "load2ImpedancePE";
            this.load2ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ImpedancePE.TabIndex = 1;
            this.load2ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load2ImpedancePE.ZeroNotAllowed = true;
            this.load2ImpedancePE.Minimum = 0.01;
            // 
            // load2ResistancePE
            // 
            this.load2ResistancePE.Location = new System.Drawing.Point(24, 42);
            this.load2ResistancePE.Name = "load2ResistancePE";
            this.load2ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ResistancePE.TabIndex = 0;
            this.load2ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2ResistanceLabel
            // 
            this.load2ResistanceLabel.AutoSize = true;
            this.load2ResistanceLabel.Location = new System.Drawing.Point(21, 27);
            this.load2ResistanceLabel.Name = "load2ResistanceLabel";
            this.load2ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load2ResistanceLabel.TabIndex = 41;
            this.load2ResistanceLabel.Text = "R (Ohms)";
            // 
            // load2ImpedanceLabel
            // 
            this.load2ImpedanceLabel.AutoSize = true;
            this.load2ImpedanceLabel.Location = new System.Drawing.Point(98, 27);
            this.load2ImpedanceLabel.Name = "load2ImpedanceLabel";
            this.load2ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load2ImpedanceLabel.TabIndex = 40;
            this.load2ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load2Inductance0Label
            // 
            this.load2Inductance0Label.AutoSize = true;
            this.load2Inductance0Label.Location = new System.Drawing.Point(255, 27);
            this.load2Inductance0Label.Name = "load2Inductance0Label";
            this.load2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load2Inductance0Label.TabIndex = 42;
            this.load2Inductance0Label.Text = "L0 (e-12)";
            // 
            // load2CapacitanceLabel
            // 
            this.load2CapacitanceLabel.AutoSize = true;
            this.load2CapacitanceLabel.Location = new System.Drawing.Point(333, 27);
            this.load2CapacitanceLabel.Name = "load2CapacitanceLabel";
            this.load2CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load2CapacitanceLabel.TabIndex = 44;
            this.load2CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load2LineLengthLabel
            // 
            this.load2LineLengthLabel.AutoSize = true;
            this.load2LineLengthLabel.Location = new System.Drawing.Point(176, 27);
            this.load2LineLengthLabel.Name = "load2LineLengthLabel";
            this.load2LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load2LineLengthLabel.TabIndex = 43;
            this.load2LineLengthLabel.Text = "l0 (mm)";
            // 
            // editPolyTermsLoad2
            // 
            this.editPolyTermsLoad2.Location = new System.Drawing.Point(200, 68);
            this.editPolyTermsLoad2.Name = "editPolyTermsLoad2";
            this.editPolyTermsLoad2.Size = new System.Drawing.Size(211, 24);
            this.editPolyTermsLoad2.TabIndex = 5;
            this.editPolyTermsLoad2.Text = "Edit Polynomial Terms(Lenth,Ind.,Cap.)";
            this.editPolyTermsLoad2.UseVisualStyleBackColor = true;
            this.editPolyTermsLoad2.Click += new System.EventHandler(this.editPolyTermsLoad2_Click);
            // 
            // BBLoad1GroupBox
            // 
            this.BBLoad1GroupBox.Controls.Add(this.psToMMPictureBox);
            this.BBLoad1GroupBox.Controls.Add(this.load1CapacitancePE);
            this.BBLoad1GroupBox.Controls.Add(this.load1Inductance0PE);
            this.BBLoad1GroupBox.Controls.Add(this.load1LineLengthPE);
            this.BBLoad1GroupBox.Controls.Add(this.load1ImpedancePE);
            this.BBLoad1GroupBox.Controls.Add(this.load1ResistancePE);
            this.BBLoad1GroupBox.Controls.Add(this.load1ResistanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.load1Inductance0Label);
            this.BBLoad1GroupBox.Controls.Add(this.load1ImpedanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.load1CapacitanceLabel);
            this.BBLoad1GroupBox.Controls.Add(this.load1LineLengthLabel);
            this.BBLoad1GroupBox.Controls.Add(this.editPolyTermsLoad1);
            this.BBLoad1GroupBox.Location = new System.Drawing.Point(234, 10);
            this.BBLoad1GroupBox.Name = "BBLoad1GroupBox";
            this.BBLoad1GroupBox.Size = new System.Drawing.Size(417, 100);
            this.BBLoad1GroupBox.TabIndex = 1;
            this.BBLoad1GroupBox.TabStop = false;
            this.BBLoad1GroupBox.Text = "BB Load 1";
            // 
            // load1CapacitancePE
            // 
            this.load1CapacitancePE.Location = new System.Drawing.Point(336, 40);
            this.load1CapacitancePE.Name = "load1CapacitancePE";
            this.load1CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load1CapacitancePE.TabIndex = 4;
            this.load1CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1Inductance0PE
            // 
            this.load1Inductance0PE.Location = new System.Drawing.Point(258, 40);
            this.load1Inductance0PE.Name = "load1Inductance0PE";
            this.load1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load1Inductance0PE.TabIndex = 3;
            this.load1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1LineLengthPE
            // 
            this.load1LineLengthPE.Location = new System.Drawing.Point(179, 40);
            this.load1LineLengthPE.Name = "load1LineLengthPE";
            this.load1LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load1LineLengthPE.TabIndex = 2;
            this.load1LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1ImpedancePE
            // 
            this.load1ImpedancePE.Location = new System.Drawing.Point(101, 40);
            this.load1ImpedancePE.Name = "load1ImpedancePE";
            this.load1ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ImpedancePE.TabIndex = 1;
            this.load1ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.load1ImpedancePE.ZeroNotAllowed = true;
            this.load1ImpedancePE.Minimum = 0.01;
            // 
            // load1ResistancePE
            // 
            this.load1ResistancePE.Location = new System.Drawing.Point(23, 40);
            this.load1ResistancePE.Name = "load1ResistancePE";
            this.load1ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ResistancePE.TabIndex = 0;
            this.load1ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1ResistanceLabel
            // 
            this.load1ResistanceLabel.AutoSize = true;
            this.load1ResistanceLabel.Location = new System.Drawing.Point(21, 24);
            this.load1ResistanceLabel.Name = "load1ResistanceLabel";
            this.load1ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load1ResistanceLabel.TabIndex = 40;
            this.load1ResistanceLabel.Text = "R (Ohms)";
            // 
            // load1Inductance0Label
            // 
            this.load1Inductance0Label.AutoSize = true;
            this.load1Inductance0Label.Location = new System.Drawing.Point(255, 24);
            this.load1Inductance0Label.Name = "load1Inductance0Label";
            this.load1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load1Inductance0Label.TabIndex = 39;
            this.load1Inductance0Label.Text = "L0 (e-12)";
            // 
            // load1ImpedanceLabel
            // 
            this.load1ImpedanceLabel.AutoSize = true;
            this.load1ImpedanceLabel.Location = new System.Drawing.Point(98, 24);
            this.load1ImpedanceLabel.Name = "load1ImpedanceLabel";
            this.load1ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load1ImpedanceLabel.TabIndex = 41;
            this.load1ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load1CapacitanceLabel
            // 
            this.load1CapacitanceLabel.AutoSize = true;
            this.load1CapacitanceLabel.Location = new System.Drawing.Point(333, 24);
            this.load1CapacitanceLabel.Name = "load1CapacitanceLabel";
            this.load1CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load1CapacitanceLabel.TabIndex = 43;
            this.load1CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load1LineLengthLabel
            // 
            this.load1LineLengthLabel.AutoSize = true;
            this.load1LineLengthLabel.Location = new System.Drawing.Point(176, 24);
            this.load1LineLengthLabel.Name = "load1LineLengthLabel";
            this.load1LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load1LineLengthLabel.TabIndex = 42;
            this.load1LineLengthLabel.Text = "l0 (mm)";
            // 
            // editPolyTermsLoad1
            // 
            this.editPolyTermsLoad1.Location = new System.Drawing.Point(200, 66);
            this.editPolyTermsLoad1.Name = "editPolyTermsLoad1";
            this.editPolyTermsLoad1.Size = new System.Drawing.Size(211, 24);
            this.editPolyTermsLoad1.TabIndex = 5;
            this.editPolyTermsLoad1.Text = "Edit Polynomial Terms(Lenth,Ind.,Cap.)";
            this.editPolyTermsLoad1.UseVisualStyleBackColor = true;
            this.editPolyTermsLoad1.Click += new System.EventHandler(this.editPolyTermsLoad1_Click);
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new System.Drawing.Point(9, 150);
            this.note1.Name = "note1";
            this.note1.Size = new System.Drawing.Size(202, 13);
            this.note1.TabIndex = 0;
            this.note1.Text = "l0*: air equivalent length polynomial coef0";
            // 
            // psToMMPictureBox4
            // 
            this.psToMMPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox4.Image")));
            this.psToMMPictureBox4.Location = new System.Drawing.Point(452, 13);
            this.psToMMPictureBox4.Name = "psToMMPictureBox4";
            this.psToMMPictureBox4.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox4.TabIndex = 38;
            this.psToMMPictureBox4.TabStop = false;
            this.psToMMPictureBox4.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox3
            // 
            this.psToMMPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox3.Image")));
            this.psToMMPictureBox3.Location = new System.Drawing.Point(452, 19);
            this.psToMMPictureBox3.Name = "psToMMPictureBox3";
            this.psToMMPictureBox3.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox3.TabIndex = 37;
            this.psToMMPictureBox3.TabStop = false;
            this.psToMMPictureBox3.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox2
            // 
            this.psToMMPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox2.Image")));
            this.psToMMPictureBox2.Location = new System.Drawing.Point(218, 23);
            this.psToMMPictureBox2.Name = "psToMMPictureBox2";
            this.psToMMPictureBox2.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox2.TabIndex = 38;
            this.psToMMPictureBox2.TabStop = false;
            this.psToMMPictureBox2.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox
            // 
            this.psToMMPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox.Image")));
            this.psToMMPictureBox.Location = new System.Drawing.Point(218, 20);
            this.psToMMPictureBox.Name = "psToMMPictureBox";
            this.psToMMPictureBox.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox.TabIndex = 49;
            this.psToMMPictureBox.TabStop = false;
            this.psToMMPictureBox.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // broadbandLoad1ModelPic
            // 
            this.broadbandLoad1ModelPic.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.broadbandLoad1ModelPic.Image = Resource1.loadModel;
            this.broadbandLoad1ModelPic.Location = new System.Drawing.Point(12, 19);
            this.broadbandLoad1ModelPic.Name = "broadbandLoad1ModelPic";
            this.broadbandLoad1ModelPic.Size = new System.Drawing.Size(216, 127);
            this.broadbandLoad1ModelPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.broadbandLoad1ModelPic.TabIndex = 22;
            this.broadbandLoad1ModelPic.TabStop = false;
            // 
            // UserDefineSOLLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComponentSerialNoBtn);
            this.Controls.Add(this.openGroupBox);
            this.Controls.Add(this.note3);
            this.Controls.Add(this.shortGroupBox);
            this.Controls.Add(this.broadbandLoadGroupBox);
            this.Name = "UserDefineSOLLControl";
            this.Size = new System.Drawing.Size(679, 472);
            this.Load += new System.EventHandler(this.UserDefineSOLLControl_Load);
            this.openGroupBox.ResumeLayout(false);
            this.openGroupBox.PerformLayout();
            this.shortGroupBox.ResumeLayout(false);
            this.shortGroupBox.PerformLayout();
            this.broadbandLoadGroupBox.ResumeLayout(false);
            this.broadbandLoadGroupBox.PerformLayout();
            this.breakPointFreqGrpBox.ResumeLayout(false);
            this.breakPointFreqGrpBox.PerformLayout();
            this.BBLoad2GroupBox.ResumeLayout(false);
            this.BBLoad2GroupBox.PerformLayout();
            this.BBLoad1GroupBox.ResumeLayout(false);
            this.BBLoad1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox openGroupBox;
        private NumericTextBox openOffsetLengthPE;
        private NumericTextBox openCapacitance3PE;
        private NumericTextBox openCapacitance2PE;
        private NumericTextBox openCapacitance1PE;
        private NumericTextBox openCapacitance0PE;
        private System.Windows.Forms.PictureBox psToMMPictureBox4;
        private System.Windows.Forms.Label openOffsetLengthLabel;
        private System.Windows.Forms.Label openCapacitance3Label;
        private System.Windows.Forms.Label openCapacitance2Label;
        private System.Windows.Forms.Label openCapacitance1Label;
        private System.Windows.Forms.Label openCapacitance0Label;
        private System.Windows.Forms.Label note3;
        private System.Windows.Forms.GroupBox shortGroupBox;
        private NumericTextBox shortOffsetLengthPE;
        private NumericTextBox shortInductance3PE;
        private NumericTextBox shortInductance2PE;
        private NumericTextBox shortInductance1PE;
        private NumericTextBox shortInductance0PE;
        private System.Windows.Forms.PictureBox psToMMPictureBox3;
        private System.Windows.Forms.Label shortOffsetLengthLabel;
        private System.Windows.Forms.Label shortInductance3Label;
        private System.Windows.Forms.Label shortInductance2Label;
        private System.Windows.Forms.Label shortInductance1Label;
        private System.Windows.Forms.Label shortInductance0Label;
        private System.Windows.Forms.GroupBox broadbandLoadGroupBox;
        private System.Windows.Forms.Label polynomialNote;
        private System.Windows.Forms.GroupBox breakPointFreqGrpBox;
        private NumericTextBox slidingLoadFreqPE;
        private System.Windows.Forms.GroupBox BBLoad2GroupBox;
        private NumericTextBox load2CapacitancePE;
        private NumericTextBox load2Inductance0PE;
        private NumericTextBox load2LineLengthPE;
        private NumericTextBox load2ImpedancePE;
        private NumericTextBox load2ResistancePE;
        private System.Windows.Forms.Label load2ResistanceLabel;
        private System.Windows.Forms.Label load2ImpedanceLabel;
        private System.Windows.Forms.Label load2Inductance0Label;
        private System.Windows.Forms.Label load2CapacitanceLabel;
        private System.Windows.Forms.Label load2LineLengthLabel;
        private System.Windows.Forms.Button editPolyTermsLoad2;
        private System.Windows.Forms.PictureBox psToMMPictureBox2;
        private System.Windows.Forms.GroupBox BBLoad1GroupBox;
        private System.Windows.Forms.PictureBox psToMMPictureBox;
        private NumericTextBox load1CapacitancePE;
        private NumericTextBox load1Inductance0PE;
        private NumericTextBox load1LineLengthPE;
        private NumericTextBox load1ImpedancePE;
        private NumericTextBox load1ResistancePE;
        private System.Windows.Forms.Label load1ResistanceLabel;
        private System.Windows.Forms.Label load1Inductance0Label;
        private System.Windows.Forms.Label load1ImpedanceLabel;
        private System.Windows.Forms.Label load1CapacitanceLabel;
        private System.Windows.Forms.Label load1LineLengthLabel;
        private System.Windows.Forms.Button editPolyTermsLoad1;
        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.PictureBox broadbandLoad1ModelPic;
        private System.Windows.Forms.Button ComponentSerialNoBtn;
    }
}
