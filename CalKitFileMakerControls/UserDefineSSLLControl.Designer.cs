namespace CalKitFileMakerControls
{
    partial class UserDefineSSLLControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefineSSLLControl));
            this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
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
            this.note2 = new System.Windows.Forms.Label();
            this.offsetShort2GroupBox = new System.Windows.Forms.GroupBox();
            this.short2OffsetLengthPE = new NumericTextBox();
            this.short2Inductance3PE = new NumericTextBox();
            this.short2Inductance2PE = new NumericTextBox();
            this.short2Inductance1PE = new NumericTextBox();
            this.short2Inductance0PE = new NumericTextBox();
            this.short2OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short2Inductance3Label = new System.Windows.Forms.Label();
            this.short2Inductance2Label = new System.Windows.Forms.Label();
            this.short2Inductance1Label = new System.Windows.Forms.Label();
            this.short2Inductance0Label = new System.Windows.Forms.Label();
            this.offsetShort1GroupBox = new System.Windows.Forms.GroupBox();
            this.short1OffsetLengthPE = new NumericTextBox();
            this.short1Inductance3PE = new NumericTextBox();
            this.short1Inductance2PE = new NumericTextBox();
            this.short1Inductance1PE = new NumericTextBox();
            this.short1Inductance0PE = new NumericTextBox();
            this.short1OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short1Inductance3Label = new System.Windows.Forms.Label();
            this.short1Inductance2Label = new System.Windows.Forms.Label();
            this.short1Inductance1Label = new System.Windows.Forms.Label();
            this.short1Inductance0Label = new System.Windows.Forms.Label();
            this.ComponentSerialNoBtn = new System.Windows.Forms.Button();
            this.psToMMPictureBox2 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox = new System.Windows.Forms.PictureBox();
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox4 = new System.Windows.Forms.PictureBox();
            this.psToMMPictureBox3 = new System.Windows.Forms.PictureBox();
            this.broadbandLoadGroupBox.SuspendLayout();
            this.breakPointFreqGrpBox.SuspendLayout();
            this.BBLoad2GroupBox.SuspendLayout();
            this.BBLoad1GroupBox.SuspendLayout();
            this.offsetShort2GroupBox.SuspendLayout();
            this.offsetShort1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // broadbandLoadGroupBox
            // 
            this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad2GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBLoad1GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.note1);
            this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.broadbandLoadGroupBox.Location = new System.Drawing.Point(12, 13);
            this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
            this.broadbandLoadGroupBox.Size = new System.Drawing.Size(661, 251);
            this.broadbandLoadGroupBox.TabIndex = 14;
            this.broadbandLoadGroupBox.TabStop = false;
            this.broadbandLoadGroupBox.Text = "Broadband Load";
            // 
            // breakPointFreqGrpBox
            // 
            this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
            this.breakPointFreqGrpBox.Location = new System.Drawing.Point(11, 191);
            this.breakPointFreqGrpBox.Name = "breakPointFreqGrpBox";
            this.breakPointFreqGrpBox.Size = new System.Drawing.Size(216, 51);
            this.breakPointFreqGrpBox.TabIndex = 25;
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
            this.slidingLoadFreqPE.Minimum = 0D;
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
            this.BBLoad2GroupBox.Location = new System.Drawing.Point(233, 115);
            this.BBLoad2GroupBox.Name = "BBLoad2GroupBox";
            this.BBLoad2GroupBox.Size = new System.Drawing.Size(417, 103);
            this.BBLoad2GroupBox.TabIndex = 24;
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
            this.load2ImpedancePE.Minimum = 0.01D;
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
            this.BBLoad1GroupBox.Location = new System.Drawing.Point(233, 9);
            this.BBLoad1GroupBox.Name = "BBLoad1GroupBox";
            this.BBLoad1GroupBox.Size = new System.Drawing.Size(417, 100);
            this.BBLoad1GroupBox.TabIndex = 23;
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
            this.load1ImpedancePE.Minimum = 0.01D;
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
            // note2
            // 
            this.note2.AutoSize = true;
            this.note2.Location = new System.Drawing.Point(14, 442);
            this.note2.Name = "note2";
            this.note2.Size = new System.Drawing.Size(433, 13);
            this.note2.TabIndex = 13;
            this.note2.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2 + C3 * f^3";
            // 
            // offsetShort2GroupBox
            // 
            this.offsetShort2GroupBox.Controls.Add(this.psToMMPictureBox4);
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthPE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthLabel);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0Label);
            this.offsetShort2GroupBox.Location = new System.Drawing.Point(12, 358);
            this.offsetShort2GroupBox.Name = "offsetShort2GroupBox";
            this.offsetShort2GroupBox.Size = new System.Drawing.Size(661, 81);
            this.offsetShort2GroupBox.TabIndex = 16;
            this.offsetShort2GroupBox.TabStop = false;
            this.offsetShort2GroupBox.Text = "Offset Short 2";
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(368, 43);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short2OffsetLengthPE.TabIndex = 45;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance3PE
            // 
            this.short2Inductance3PE.Location = new System.Drawing.Point(265, 43);
            this.short2Inductance3PE.Name = "short2Inductance3PE";
            this.short2Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance3PE.TabIndex = 44;
            this.short2Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance2PE
            // 
            this.short2Inductance2PE.Location = new System.Drawing.Point(189, 43);
            this.short2Inductance2PE.Name = "short2Inductance2PE";
            this.short2Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance2PE.TabIndex = 43;
            this.short2Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance1PE
            // 
            this.short2Inductance1PE.Location = new System.Drawing.Point(112, 43);
            this.short2Inductance1PE.Name = "short2Inductance1PE";
            this.short2Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance1PE.TabIndex = 42;
            this.short2Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance0PE
            // 
            this.short2Inductance0PE.Location = new System.Drawing.Point(33, 43);
            this.short2Inductance0PE.Name = "short2Inductance0PE";
            this.short2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance0PE.TabIndex = 41;
            this.short2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2OffsetLengthLabel
            // 
            this.short2OffsetLengthLabel.AutoSize = true;
            this.short2OffsetLengthLabel.Location = new System.Drawing.Point(364, 27);
            this.short2OffsetLengthLabel.Name = "short2OffsetLengthLabel";
            this.short2OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short2OffsetLengthLabel.TabIndex = 37;
            this.short2OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short2Inductance3Label
            // 
            this.short2Inductance3Label.AutoSize = true;
            this.short2Inductance3Label.Location = new System.Drawing.Point(262, 27);
            this.short2Inductance3Label.Name = "short2Inductance3Label";
            this.short2Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance3Label.TabIndex = 36;
            this.short2Inductance3Label.Text = "L3 (e-42)";
            // 
            // short2Inductance2Label
            // 
            this.short2Inductance2Label.AutoSize = true;
            this.short2Inductance2Label.Location = new System.Drawing.Point(184, 27);
            this.short2Inductance2Label.Name = "short2Inductance2Label";
            this.short2Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance2Label.TabIndex = 38;
            this.short2Inductance2Label.Text = "L2 (e-33)";
            // 
            // short2Inductance1Label
            // 
            this.short2Inductance1Label.AutoSize = true;
            this.short2Inductance1Label.Location = new System.Drawing.Point(108, 27);
            this.short2Inductance1Label.Name = "short2Inductance1Label";
            this.short2Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance1Label.TabIndex = 40;
            this.short2Inductance1Label.Text = "L1 (e-24)";
            // 
            // short2Inductance0Label
            // 
            this.short2Inductance0Label.AutoSize = true;
            this.short2Inductance0Label.Location = new System.Drawing.Point(30, 27);
            this.short2Inductance0Label.Name = "short2Inductance0Label";
            this.short2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance0Label.TabIndex = 39;
            this.short2Inductance0Label.Text = "L0 (e-12)";
            // 
            // offsetShort1GroupBox
            // 
            this.offsetShort1GroupBox.Controls.Add(this.psToMMPictureBox3);
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthPE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthLabel);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0Label);
            this.offsetShort1GroupBox.Location = new System.Drawing.Point(12, 270);
            this.offsetShort1GroupBox.Name = "offsetShort1GroupBox";
            this.offsetShort1GroupBox.Size = new System.Drawing.Size(661, 82);
            this.offsetShort1GroupBox.TabIndex = 15;
            this.offsetShort1GroupBox.TabStop = false;
            this.offsetShort1GroupBox.Text = "Offset Short 1";
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(368, 45);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short1OffsetLengthPE.TabIndex = 44;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance3PE
            // 
            this.short1Inductance3PE.Location = new System.Drawing.Point(265, 45);
            this.short1Inductance3PE.Name = "short1Inductance3PE";
            this.short1Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance3PE.TabIndex = 43;
            this.short1Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance2PE
            // 
            this.short1Inductance2PE.Location = new System.Drawing.Point(189, 45);
            this.short1Inductance2PE.Name = "short1Inductance2PE";
            this.short1Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance2PE.TabIndex = 42;
            this.short1Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance1PE
            // 
            this.short1Inductance1PE.Location = new System.Drawing.Point(112, 45);
            this.short1Inductance1PE.Name = "short1Inductance1PE";
            this.short1Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance1PE.TabIndex = 41;
            this.short1Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance0PE
            // 
            this.short1Inductance0PE.Location = new System.Drawing.Point(33, 45);
            this.short1Inductance0PE.Name = "short1Inductance0PE";
            this.short1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance0PE.TabIndex = 40;
            this.short1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthLabel
            // 
            this.short1OffsetLengthLabel.AutoSize = true;
            this.short1OffsetLengthLabel.Location = new System.Drawing.Point(365, 29);
            this.short1OffsetLengthLabel.Name = "short1OffsetLengthLabel";
            this.short1OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short1OffsetLengthLabel.TabIndex = 36;
            this.short1OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short1Inductance3Label
            // 
            this.short1Inductance3Label.AutoSize = true;
            this.short1Inductance3Label.Location = new System.Drawing.Point(264, 29);
            this.short1Inductance3Label.Name = "short1Inductance3Label";
            this.short1Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance3Label.TabIndex = 35;
            this.short1Inductance3Label.Text = "L3 (e-42)";
            // 
            // short1Inductance2Label
            // 
            this.short1Inductance2Label.AutoSize = true;
            this.short1Inductance2Label.Location = new System.Drawing.Point(187, 29);
            this.short1Inductance2Label.Name = "short1Inductance2Label";
            this.short1Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance2Label.TabIndex = 37;
            this.short1Inductance2Label.Text = "L2 (e-33)";
            // 
            // short1Inductance1Label
            // 
            this.short1Inductance1Label.AutoSize = true;
            this.short1Inductance1Label.Location = new System.Drawing.Point(107, 29);
            this.short1Inductance1Label.Name = "short1Inductance1Label";
            this.short1Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance1Label.TabIndex = 39;
            this.short1Inductance1Label.Text = "L1 (e-24)";
            // 
            // short1Inductance0Label
            // 
            this.short1Inductance0Label.AutoSize = true;
            this.short1Inductance0Label.Location = new System.Drawing.Point(30, 29);
            this.short1Inductance0Label.Name = "short1Inductance0Label";
            this.short1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance0Label.TabIndex = 38;
            this.short1Inductance0Label.Text = "L0 (e-12)";
            // 
            // ComponentSerialNoBtn
            // 
            this.ComponentSerialNoBtn.Location = new System.Drawing.Point(493, 461);
            this.ComponentSerialNoBtn.Name = "ComponentSerialNoBtn";
            this.ComponentSerialNoBtn.Size = new System.Drawing.Size(180, 32);
            this.ComponentSerialNoBtn.TabIndex = 46;
            this.ComponentSerialNoBtn.Text = "Set Component Serial Numbers";
            this.ComponentSerialNoBtn.UseVisualStyleBackColor = true;
            this.ComponentSerialNoBtn.Click += new System.EventHandler(this.ComponentSerialNoBtn_Click);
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
            // psToMMPictureBox4
            // 
            this.psToMMPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox4.Image")));
            this.psToMMPictureBox4.Location = new System.Drawing.Point(459, 27);
            this.psToMMPictureBox4.Name = "psToMMPictureBox4";
            this.psToMMPictureBox4.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox4.TabIndex = 46;
            this.psToMMPictureBox4.TabStop = false;
            this.psToMMPictureBox4.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // psToMMPictureBox3
            // 
            this.psToMMPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("psToMMPictureBox3.Image")));
            this.psToMMPictureBox3.Location = new System.Drawing.Point(459, 25);
            this.psToMMPictureBox3.Name = "psToMMPictureBox3";
            this.psToMMPictureBox3.Size = new System.Drawing.Size(13, 17);
            this.psToMMPictureBox3.TabIndex = 45;
            this.psToMMPictureBox3.TabStop = false;
            this.psToMMPictureBox3.Click += new System.EventHandler(this.psToMMPictureBox_Click);
            // 
            // UserDefineSSLLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComponentSerialNoBtn);
            this.Controls.Add(this.broadbandLoadGroupBox);
            this.Controls.Add(this.note2);
            this.Controls.Add(this.offsetShort2GroupBox);
            this.Controls.Add(this.offsetShort1GroupBox);
            this.Name = "UserDefineSSLLControl";
            this.Size = new System.Drawing.Size(684, 505);
            this.broadbandLoadGroupBox.ResumeLayout(false);
            this.broadbandLoadGroupBox.PerformLayout();
            this.breakPointFreqGrpBox.ResumeLayout(false);
            this.breakPointFreqGrpBox.PerformLayout();
            this.BBLoad2GroupBox.ResumeLayout(false);
            this.BBLoad2GroupBox.PerformLayout();
            this.BBLoad1GroupBox.ResumeLayout(false);
            this.BBLoad1GroupBox.PerformLayout();
            this.offsetShort2GroupBox.ResumeLayout(false);
            this.offsetShort2GroupBox.PerformLayout();
            this.offsetShort1GroupBox.ResumeLayout(false);
            this.offsetShort1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psToMMPictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox broadbandLoadGroupBox;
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
        private System.Windows.Forms.Label note2;
        private System.Windows.Forms.GroupBox offsetShort2GroupBox;
        private System.Windows.Forms.PictureBox psToMMPictureBox4;
        private NumericTextBox short2OffsetLengthPE;
        private NumericTextBox short2Inductance3PE;
        private NumericTextBox short2Inductance2PE;
        private NumericTextBox short2Inductance1PE;
        private NumericTextBox short2Inductance0PE;
        private System.Windows.Forms.Label short2OffsetLengthLabel;
        private System.Windows.Forms.Label short2Inductance3Label;
        private System.Windows.Forms.Label short2Inductance2Label;
        private System.Windows.Forms.Label short2Inductance1Label;
        private System.Windows.Forms.Label short2Inductance0Label;
        private System.Windows.Forms.GroupBox offsetShort1GroupBox;
        private System.Windows.Forms.PictureBox psToMMPictureBox3;
        private NumericTextBox short1OffsetLengthPE;
        private NumericTextBox short1Inductance3PE;
        private NumericTextBox short1Inductance2PE;
        private NumericTextBox short1Inductance1PE;
        private NumericTextBox short1Inductance0PE;
        private System.Windows.Forms.Label short1OffsetLengthLabel;
        private System.Windows.Forms.Label short1Inductance3Label;
        private System.Windows.Forms.Label short1Inductance2Label;
        private System.Windows.Forms.Label short1Inductance1Label;
        private System.Windows.Forms.Label short1Inductance0Label;
        private System.Windows.Forms.Button ComponentSerialNoBtn;
    }
}
