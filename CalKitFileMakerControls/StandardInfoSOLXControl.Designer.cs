using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;

namespace CalKitFileMakerControls
{
    partial class StandardInfoSOLXControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.BBload1GroupBox = new System.Windows.Forms.GroupBox();
            this.load1LineLengthLabel = new System.Windows.Forms.Label();
            this.load1CapacitanceLabel = new System.Windows.Forms.Label();
            this.load1ImpedanceLabel = new System.Windows.Forms.Label();
            this.load1Inductance0Label = new System.Windows.Forms.Label();
            this.load1ResistanceLabel = new System.Windows.Forms.Label();
            this.load1ResistancePE = new System.Windows.Forms.TextBox();
            this.load1ImpedancePE = new System.Windows.Forms.TextBox();
            this.load1LineLengthPE = new System.Windows.Forms.TextBox();
            this.load1Inductance0PE = new System.Windows.Forms.TextBox();
            this.load1CapacitancePE = new System.Windows.Forms.TextBox();
            this.BBload2GroupBox = new System.Windows.Forms.GroupBox();
            this.load2LineLengthLabel = new System.Windows.Forms.Label();
            this.load2CapacitanceLabel = new System.Windows.Forms.Label();
            this.load2Inductance0Label = new System.Windows.Forms.Label();
            this.load2ImpedanceLabel = new System.Windows.Forms.Label();
            this.load2ResistanceLabel = new System.Windows.Forms.Label();
            this.load2ResistancePE = new System.Windows.Forms.TextBox();
            this.load2ImpedancePE = new System.Windows.Forms.TextBox();
            this.load2LineLengthPE = new System.Windows.Forms.TextBox();
            this.load2Inductance0PE = new System.Windows.Forms.TextBox();
            this.load2CapacitancePE = new System.Windows.Forms.TextBox();
            this.note1 = new System.Windows.Forms.Label();
            this.breakPointFreqGrpBox = new System.Windows.Forms.GroupBox();
            this.slidingLoadFreqPE = new System.Windows.Forms.TextBox();
            this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
            this.shortInductance0Label = new System.Windows.Forms.Label();
            this.shortInductance1Label = new System.Windows.Forms.Label();
            this.shortInductance2Label = new System.Windows.Forms.Label();
            this.shortInductance3Label = new System.Windows.Forms.Label();
            this.shortOffsetLengthLabel = new System.Windows.Forms.Label();
            this.shortInductance0PE = new System.Windows.Forms.TextBox();
            this.shortInductance1PE = new System.Windows.Forms.TextBox();
            this.shortInductance2PE = new System.Windows.Forms.TextBox();
            this.shortInductance3PE = new System.Windows.Forms.TextBox();
            this.shortOffsetLengthPE = new System.Windows.Forms.TextBox();
            this.shortGroupBox = new System.Windows.Forms.GroupBox();
            this.note3 = new System.Windows.Forms.Label();
            this.openCapacitance0Label = new System.Windows.Forms.Label();
            this.openCapacitance1Label = new System.Windows.Forms.Label();
            this.openCapacitance2Label = new System.Windows.Forms.Label();
            this.openCapacitance3Label = new System.Windows.Forms.Label();
            this.openOffsetLengthLabel = new System.Windows.Forms.Label();
            this.openCapacitance0PE = new System.Windows.Forms.TextBox();
            this.openCapacitance1PE = new System.Windows.Forms.TextBox();
            this.openCapacitance2PE = new System.Windows.Forms.TextBox();
            this.openCapacitance3PE = new System.Windows.Forms.TextBox();
            this.openOffsetLengthPE = new System.Windows.Forms.TextBox();
            this.openGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            this.BBload1GroupBox.SuspendLayout();
            this.BBload2GroupBox.SuspendLayout();
            this.breakPointFreqGrpBox.SuspendLayout();
            this.broadbandLoadGroupBox.SuspendLayout();
            this.shortGroupBox.SuspendLayout();
            this.openGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // broadbandLoad1ModelPic
            // 
            this.broadbandLoad1ModelPic.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.broadbandLoad1ModelPic.Image = global::CalKitFileMakerControls.Resource1.loadModel;
            this.broadbandLoad1ModelPic.Location = new System.Drawing.Point(12, 19);
            this.broadbandLoad1ModelPic.Name = "broadbandLoad1ModelPic";
            this.broadbandLoad1ModelPic.Size = new System.Drawing.Size(216, 127);
            this.broadbandLoad1ModelPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.broadbandLoad1ModelPic.TabIndex = 22;
            this.broadbandLoad1ModelPic.TabStop = false;
            // 
            // BBload1GroupBox
            // 
            this.BBload1GroupBox.Controls.Add(this.load1CapacitancePE);
            this.BBload1GroupBox.Controls.Add(this.load1Inductance0PE);
            this.BBload1GroupBox.Controls.Add(this.load1LineLengthPE);
            this.BBload1GroupBox.Controls.Add(this.load1ImpedancePE);
            this.BBload1GroupBox.Controls.Add(this.load1ResistancePE);
            this.BBload1GroupBox.Controls.Add(this.load1ResistanceLabel);
            this.BBload1GroupBox.Controls.Add(this.load1Inductance0Label);
            this.BBload1GroupBox.Controls.Add(this.load1ImpedanceLabel);
            this.BBload1GroupBox.Controls.Add(this.load1CapacitanceLabel);
            this.BBload1GroupBox.Controls.Add(this.load1LineLengthLabel);
            this.BBload1GroupBox.Location = new System.Drawing.Point(234, 19);
            this.BBload1GroupBox.Name = "BBload1GroupBox";
            this.BBload1GroupBox.Size = new System.Drawing.Size(410, 71);
            this.BBload1GroupBox.TabIndex = 1;
            this.BBload1GroupBox.TabStop = false;
            this.BBload1GroupBox.Text = "BB Load 1 (SN xxxxxx)";
            // 
            // load1LineLengthLabel
            // 
            this.load1LineLengthLabel.AutoSize = true;
            this.load1LineLengthLabel.Location = new System.Drawing.Point(173, 22);
            this.load1LineLengthLabel.Name = "load1LineLengthLabel";
            this.load1LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load1LineLengthLabel.TabIndex = 0;
            this.load1LineLengthLabel.Text = "l0 (mm)";
            // 
            // load1CapacitanceLabel
            // 
            this.load1CapacitanceLabel.AutoSize = true;
            this.load1CapacitanceLabel.Location = new System.Drawing.Point(330, 22);
            this.load1CapacitanceLabel.Name = "load1CapacitanceLabel";
            this.load1CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load1CapacitanceLabel.TabIndex = 0;
            this.load1CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load1ImpedanceLabel
            // 
            this.load1ImpedanceLabel.AutoSize = true;
            this.load1ImpedanceLabel.Location = new System.Drawing.Point(95, 22);
            this.load1ImpedanceLabel.Name = "load1ImpedanceLabel";
            this.load1ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load1ImpedanceLabel.TabIndex = 0;
            this.load1ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load1Inductance0Label
            // 
            this.load1Inductance0Label.AutoSize = true;
            this.load1Inductance0Label.Location = new System.Drawing.Point(252, 22);
            this.load1Inductance0Label.Name = "load1Inductance0Label";
            this.load1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load1Inductance0Label.TabIndex = 0;
            this.load1Inductance0Label.Text = "L0 (e-12)";
            // 
            // load1ResistanceLabel
            // 
            this.load1ResistanceLabel.AutoSize = true;
            this.load1ResistanceLabel.Location = new System.Drawing.Point(18, 22);
            this.load1ResistanceLabel.Name = "load1ResistanceLabel";
            this.load1ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load1ResistanceLabel.TabIndex = 0;
            this.load1ResistanceLabel.Text = "R (Ohms)";
            // 
            // load1ResistancePE
            // 
            this.load1ResistancePE.Location = new System.Drawing.Point(21, 38);
            this.load1ResistancePE.Name = "load1ResistancePE";
            this.load1ResistancePE.ReadOnly = true;
            this.load1ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ResistancePE.TabIndex = 25;
            this.load1ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1ImpedancePE
            // 
            this.load1ImpedancePE.Location = new System.Drawing.Point(98, 38);
            this.load1ImpedancePE.Name = "load1ImpedancePE";
            this.load1ImpedancePE.ReadOnly = true;
            this.load1ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ImpedancePE.TabIndex = 26;
            this.load1ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1LineLengthPE
            // 
            this.load1LineLengthPE.Location = new System.Drawing.Point(176, 38);
            this.load1LineLengthPE.Name = "load1LineLengthPE";
            this.load1LineLengthPE.ReadOnly = true;
            this.load1LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load1LineLengthPE.TabIndex = 27;
            this.load1LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1Inductance0PE
            // 
            this.load1Inductance0PE.Location = new System.Drawing.Point(255, 38);
            this.load1Inductance0PE.Name = "load1Inductance0PE";
            this.load1Inductance0PE.ReadOnly = true;
            this.load1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load1Inductance0PE.TabIndex = 28;
            this.load1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1CapacitancePE
            // 
            this.load1CapacitancePE.Location = new System.Drawing.Point(333, 38);
            this.load1CapacitancePE.Name = "load1CapacitancePE";
            this.load1CapacitancePE.ReadOnly = true;
            this.load1CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load1CapacitancePE.TabIndex = 29;
            this.load1CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BBload2GroupBox
            // 
            this.BBload2GroupBox.Controls.Add(this.load2CapacitancePE);
            this.BBload2GroupBox.Controls.Add(this.load2Inductance0PE);
            this.BBload2GroupBox.Controls.Add(this.load2LineLengthPE);
            this.BBload2GroupBox.Controls.Add(this.load2ImpedancePE);
            this.BBload2GroupBox.Controls.Add(this.load2ResistancePE);
            this.BBload2GroupBox.Controls.Add(this.load2ResistanceLabel);
            this.BBload2GroupBox.Controls.Add(this.load2ImpedanceLabel);
            this.BBload2GroupBox.Controls.Add(this.load2Inductance0Label);
            this.BBload2GroupBox.Controls.Add(this.load2CapacitanceLabel);
            this.BBload2GroupBox.Controls.Add(this.load2LineLengthLabel);
            this.BBload2GroupBox.Location = new System.Drawing.Point(234, 105);
            this.BBload2GroupBox.Name = "BBload2GroupBox";
            this.BBload2GroupBox.Size = new System.Drawing.Size(410, 75);
            this.BBload2GroupBox.TabIndex = 2;
            this.BBload2GroupBox.TabStop = false;
            this.BBload2GroupBox.Text = "BB Load 2 (SN xxxxxx)";
            // 
            // load2LineLengthLabel
            // 
            this.load2LineLengthLabel.AutoSize = true;
            this.load2LineLengthLabel.Location = new System.Drawing.Point(173, 27);
            this.load2LineLengthLabel.Name = "load2LineLengthLabel";
            this.load2LineLengthLabel.Size = new System.Drawing.Size(40, 13);
            this.load2LineLengthLabel.TabIndex = 0;
            this.load2LineLengthLabel.Text = "l0 (mm)";
            // 
            // load2CapacitanceLabel
            // 
            this.load2CapacitanceLabel.AutoSize = true;
            this.load2CapacitanceLabel.Location = new System.Drawing.Point(330, 27);
            this.load2CapacitanceLabel.Name = "load2CapacitanceLabel";
            this.load2CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load2CapacitanceLabel.TabIndex = 0;
            this.load2CapacitanceLabel.Text = "C0 (e-15)";
            // 
            // load2Inductance0Label
            // 
            this.load2Inductance0Label.AutoSize = true;
            this.load2Inductance0Label.Location = new System.Drawing.Point(252, 27);
            this.load2Inductance0Label.Name = "load2Inductance0Label";
            this.load2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load2Inductance0Label.TabIndex = 0;
            this.load2Inductance0Label.Text = "L0 (e-12)";
            // 
            // load2ImpedanceLabel
            // 
            this.load2ImpedanceLabel.AutoSize = true;
            this.load2ImpedanceLabel.Location = new System.Drawing.Point(95, 27);
            this.load2ImpedanceLabel.Name = "load2ImpedanceLabel";
            this.load2ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load2ImpedanceLabel.TabIndex = 0;
            this.load2ImpedanceLabel.Text = "Z0 (Ohms)";
            // 
            // load2ResistanceLabel
            // 
            this.load2ResistanceLabel.AutoSize = true;
            this.load2ResistanceLabel.Location = new System.Drawing.Point(18, 27);
            this.load2ResistanceLabel.Name = "load2ResistanceLabel";
            this.load2ResistanceLabel.Size = new System.Drawing.Size(51, 13);
            this.load2ResistanceLabel.TabIndex = 0;
            this.load2ResistanceLabel.Text = "R (Ohms)";
            // 
            // load2ResistancePE
            // 
            this.load2ResistancePE.Location = new System.Drawing.Point(21, 43);
            this.load2ResistancePE.Name = "load2ResistancePE";
            this.load2ResistancePE.ReadOnly = true;
            this.load2ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ResistancePE.TabIndex = 25;
            this.load2ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2ImpedancePE
            // 
            this.load2ImpedancePE.Location = new System.Drawing.Point(98, 43);
            this.load2ImpedancePE.Name = "load2ImpedancePE";
            this.load2ImpedancePE.ReadOnly = true;
            this.load2ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ImpedancePE.TabIndex = 26;
            this.load2ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2LineLengthPE
            // 
            this.load2LineLengthPE.Location = new System.Drawing.Point(176, 43);
            this.load2LineLengthPE.Name = "load2LineLengthPE";
            this.load2LineLengthPE.ReadOnly = true;
            this.load2LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load2LineLengthPE.TabIndex = 27;
            this.load2LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2Inductance0PE
            // 
            this.load2Inductance0PE.Location = new System.Drawing.Point(255, 43);
            this.load2Inductance0PE.Name = "load2Inductance0PE";
            this.load2Inductance0PE.ReadOnly = true;
            this.load2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load2Inductance0PE.TabIndex = 28;
            this.load2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2CapacitancePE
            // 
            this.load2CapacitancePE.Location = new System.Drawing.Point(333, 43);
            this.load2CapacitancePE.Name = "load2CapacitancePE";
            this.load2CapacitancePE.ReadOnly = true;
            this.load2CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load2CapacitancePE.TabIndex = 29;
            this.load2CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new System.Drawing.Point(9, 154);
            this.note1.Name = "note1";
            this.note1.Size = new System.Drawing.Size(202, 13);
            this.note1.TabIndex = 23;
            this.note1.Text = "l0*: air equivalent length polynomial coef0";
            // 
            // breakPointFreqGrpBox
            // 
            this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
            this.breakPointFreqGrpBox.Location = new System.Drawing.Point(12, 181);
            this.breakPointFreqGrpBox.Name = "breakPointFreqGrpBox";
            this.breakPointFreqGrpBox.Size = new System.Drawing.Size(216, 51);
            this.breakPointFreqGrpBox.TabIndex = 3;
            this.breakPointFreqGrpBox.TabStop = false;
            this.breakPointFreqGrpBox.Text = "Sliding Load BreakPoint Freq (in GHz)";
            // 
            // slidingLoadFreqPE
            // 
            this.slidingLoadFreqPE.Location = new System.Drawing.Point(6, 19);
            this.slidingLoadFreqPE.Name = "slidingLoadFreqPE";
            this.slidingLoadFreqPE.ReadOnly = true;
            this.slidingLoadFreqPE.Size = new System.Drawing.Size(100, 20);
            this.slidingLoadFreqPE.TabIndex = 32;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // broadbandLoadGroupBox
            // 
            this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
            this.broadbandLoadGroupBox.Controls.Add(this.note1);
            this.broadbandLoadGroupBox.Controls.Add(this.BBload2GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBload1GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.broadbandLoadGroupBox.Location = new System.Drawing.Point(12, 12);
            this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
            this.broadbandLoadGroupBox.Size = new System.Drawing.Size(656, 244);
            this.broadbandLoadGroupBox.TabIndex = 12;
            this.broadbandLoadGroupBox.TabStop = false;
            this.broadbandLoadGroupBox.Text = "Broadband Load";
            // 
            // shortInductance0Label
            // 
            this.shortInductance0Label.AutoSize = true;
            this.shortInductance0Label.Location = new System.Drawing.Point(48, 16);
            this.shortInductance0Label.Name = "shortInductance0Label";
            this.shortInductance0Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance0Label.TabIndex = 0;
            this.shortInductance0Label.Text = "L0 (e-12)";
            // 
            // shortInductance1Label
            // 
            this.shortInductance1Label.AutoSize = true;
            this.shortInductance1Label.Location = new System.Drawing.Point(127, 16);
            this.shortInductance1Label.Name = "shortInductance1Label";
            this.shortInductance1Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance1Label.TabIndex = 0;
            this.shortInductance1Label.Text = "L1 (e-24)";
            // 
            // shortInductance2Label
            // 
            this.shortInductance2Label.AutoSize = true;
            this.shortInductance2Label.Location = new System.Drawing.Point(204, 16);
            this.shortInductance2Label.Name = "shortInductance2Label";
            this.shortInductance2Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance2Label.TabIndex = 0;
            this.shortInductance2Label.Text = "L2 (e-33)";
            // 
            // shortInductance3Label
            // 
            this.shortInductance3Label.AutoSize = true;
            this.shortInductance3Label.Location = new System.Drawing.Point(280, 16);
            this.shortInductance3Label.Name = "shortInductance3Label";
            this.shortInductance3Label.Size = new System.Drawing.Size(49, 13);
            this.shortInductance3Label.TabIndex = 0;
            this.shortInductance3Label.Text = "L3 (e-42)";
            // 
            // shortOffsetLengthLabel
            // 
            this.shortOffsetLengthLabel.AutoSize = true;
            this.shortOffsetLengthLabel.Location = new System.Drawing.Point(383, 16);
            this.shortOffsetLengthLabel.Name = "shortOffsetLengthLabel";
            this.shortOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.shortOffsetLengthLabel.TabIndex = 0;
            this.shortOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // shortInductance0PE
            // 
            this.shortInductance0PE.Location = new System.Drawing.Point(51, 32);
            this.shortInductance0PE.Name = "shortInductance0PE";
            this.shortInductance0PE.ReadOnly = true;
            this.shortInductance0PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance0PE.TabIndex = 25;
            this.shortInductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance1PE
            // 
            this.shortInductance1PE.Location = new System.Drawing.Point(130, 32);
            this.shortInductance1PE.Name = "shortInductance1PE";
            this.shortInductance1PE.ReadOnly = true;
            this.shortInductance1PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance1PE.TabIndex = 26;
            this.shortInductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance2PE
            // 
            this.shortInductance2PE.Location = new System.Drawing.Point(207, 32);
            this.shortInductance2PE.Name = "shortInductance2PE";
            this.shortInductance2PE.ReadOnly = true;
            this.shortInductance2PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance2PE.TabIndex = 27;
            this.shortInductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortInductance3PE
            // 
            this.shortInductance3PE.Location = new System.Drawing.Point(283, 32);
            this.shortInductance3PE.Name = "shortInductance3PE";
            this.shortInductance3PE.ReadOnly = true;
            this.shortInductance3PE.Size = new System.Drawing.Size(60, 20);
            this.shortInductance3PE.TabIndex = 28;
            this.shortInductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortOffsetLengthPE
            // 
            this.shortOffsetLengthPE.Location = new System.Drawing.Point(386, 32);
            this.shortOffsetLengthPE.Name = "shortOffsetLengthPE";
            this.shortOffsetLengthPE.ReadOnly = true;
            this.shortOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.shortOffsetLengthPE.TabIndex = 29;
            this.shortOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shortGroupBox
            // 
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthPE);
            this.shortGroupBox.Controls.Add(this.shortInductance3PE);
            this.shortGroupBox.Controls.Add(this.shortInductance2PE);
            this.shortGroupBox.Controls.Add(this.shortInductance1PE);
            this.shortGroupBox.Controls.Add(this.shortInductance0PE);
            this.shortGroupBox.Controls.Add(this.shortOffsetLengthLabel);
            this.shortGroupBox.Controls.Add(this.shortInductance3Label);
            this.shortGroupBox.Controls.Add(this.shortInductance2Label);
            this.shortGroupBox.Controls.Add(this.shortInductance1Label);
            this.shortGroupBox.Controls.Add(this.shortInductance0Label);
            this.shortGroupBox.Location = new System.Drawing.Point(12, 262);
            this.shortGroupBox.Name = "shortGroupBox";
            this.shortGroupBox.Size = new System.Drawing.Size(656, 64);
            this.shortGroupBox.TabIndex = 13;
            this.shortGroupBox.TabStop = false;
            this.shortGroupBox.Text = "Short (SN xxxxxx)";
            // 
            // note3
            // 
            this.note3.AutoSize = true;
            this.note3.Location = new System.Drawing.Point(12, 400);
            this.note3.Name = "note3";
            this.note3.Size = new System.Drawing.Size(433, 13);
            this.note3.TabIndex = 6;
            this.note3.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2" +
    " + C3 * f^3";
            // 
            // openCapacitance0Label
            // 
            this.openCapacitance0Label.AutoSize = true;
            this.openCapacitance0Label.Location = new System.Drawing.Point(48, 16);
            this.openCapacitance0Label.Name = "openCapacitance0Label";
            this.openCapacitance0Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance0Label.TabIndex = 0;
            this.openCapacitance0Label.Text = "C0 (e-15)";
            // 
            // openCapacitance1Label
            // 
            this.openCapacitance1Label.AutoSize = true;
            this.openCapacitance1Label.Location = new System.Drawing.Point(128, 16);
            this.openCapacitance1Label.Name = "openCapacitance1Label";
            this.openCapacitance1Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance1Label.TabIndex = 0;
            this.openCapacitance1Label.Text = "C1 (e-27)";
            // 
            // openCapacitance2Label
            // 
            this.openCapacitance2Label.AutoSize = true;
            this.openCapacitance2Label.Location = new System.Drawing.Point(205, 17);
            this.openCapacitance2Label.Name = "openCapacitance2Label";
            this.openCapacitance2Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance2Label.TabIndex = 0;
            this.openCapacitance2Label.Text = "C2 (e-36)";
            // 
            // openCapacitance3Label
            // 
            this.openCapacitance3Label.AutoSize = true;
            this.openCapacitance3Label.Location = new System.Drawing.Point(282, 17);
            this.openCapacitance3Label.Name = "openCapacitance3Label";
            this.openCapacitance3Label.Size = new System.Drawing.Size(50, 13);
            this.openCapacitance3Label.TabIndex = 0;
            this.openCapacitance3Label.Text = "C3 (e-45)";
            // 
            // openOffsetLengthLabel
            // 
            this.openOffsetLengthLabel.AutoSize = true;
            this.openOffsetLengthLabel.Location = new System.Drawing.Point(384, 17);
            this.openOffsetLengthLabel.Name = "openOffsetLengthLabel";
            this.openOffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.openOffsetLengthLabel.TabIndex = 0;
            this.openOffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // openCapacitance0PE
            // 
            this.openCapacitance0PE.Location = new System.Drawing.Point(51, 33);
            this.openCapacitance0PE.Name = "openCapacitance0PE";
            this.openCapacitance0PE.ReadOnly = true;
            this.openCapacitance0PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance0PE.TabIndex = 25;
            this.openCapacitance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance1PE
            // 
            this.openCapacitance1PE.Location = new System.Drawing.Point(130, 33);
            this.openCapacitance1PE.Name = "openCapacitance1PE";
            this.openCapacitance1PE.ReadOnly = true;
            this.openCapacitance1PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance1PE.TabIndex = 26;
            this.openCapacitance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance2PE
            // 
            this.openCapacitance2PE.Location = new System.Drawing.Point(207, 33);
            this.openCapacitance2PE.Name = "openCapacitance2PE";
            this.openCapacitance2PE.ReadOnly = true;
            this.openCapacitance2PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance2PE.TabIndex = 27;
            this.openCapacitance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openCapacitance3PE
            // 
            this.openCapacitance3PE.Location = new System.Drawing.Point(283, 33);
            this.openCapacitance3PE.Name = "openCapacitance3PE";
            this.openCapacitance3PE.ReadOnly = true;
            this.openCapacitance3PE.Size = new System.Drawing.Size(60, 20);
            this.openCapacitance3PE.TabIndex = 28;
            this.openCapacitance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openOffsetLengthPE
            // 
            this.openOffsetLengthPE.Location = new System.Drawing.Point(386, 33);
            this.openOffsetLengthPE.Name = "openOffsetLengthPE";
            this.openOffsetLengthPE.ReadOnly = true;
            this.openOffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.openOffsetLengthPE.TabIndex = 30;
            this.openOffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.openGroupBox.Location = new System.Drawing.Point(12, 332);
            this.openGroupBox.Name = "openGroupBox";
            this.openGroupBox.Size = new System.Drawing.Size(656, 65);
            this.openGroupBox.TabIndex = 14;
            this.openGroupBox.TabStop = false;
            this.openGroupBox.Text = "Open (SN xxxxxx)";
            // 
            // StandardInfoSOLXControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.openGroupBox);
            this.Controls.Add(this.note3);
            this.Controls.Add(this.shortGroupBox);
            this.Controls.Add(this.broadbandLoadGroupBox);
            this.Name = "StandardInfoSOLXDlg";
            this.Size = new System.Drawing.Size(680, 429);
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            this.BBload1GroupBox.ResumeLayout(false);
            this.BBload1GroupBox.PerformLayout();
            this.BBload2GroupBox.ResumeLayout(false);
            this.BBload2GroupBox.PerformLayout();
            this.breakPointFreqGrpBox.ResumeLayout(false);
            this.breakPointFreqGrpBox.PerformLayout();
            this.broadbandLoadGroupBox.ResumeLayout(false);
            this.broadbandLoadGroupBox.PerformLayout();
            this.shortGroupBox.ResumeLayout(false);
            this.shortGroupBox.PerformLayout();
            this.openGroupBox.ResumeLayout(false);
            this.openGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox broadbandLoad1ModelPic;
        private System.Windows.Forms.GroupBox BBload1GroupBox;
        private System.Windows.Forms.TextBox load1CapacitancePE;
        private System.Windows.Forms.TextBox load1Inductance0PE;
        private System.Windows.Forms.TextBox load1LineLengthPE;
        private System.Windows.Forms.TextBox load1ImpedancePE;
        private System.Windows.Forms.TextBox load1ResistancePE;
        private System.Windows.Forms.Label load1ResistanceLabel;
        private System.Windows.Forms.Label load1Inductance0Label;
        private System.Windows.Forms.Label load1ImpedanceLabel;
        private System.Windows.Forms.Label load1CapacitanceLabel;
        private System.Windows.Forms.Label load1LineLengthLabel;
        private System.Windows.Forms.GroupBox BBload2GroupBox;
        private System.Windows.Forms.TextBox load2CapacitancePE;
        private System.Windows.Forms.TextBox load2Inductance0PE;
        private System.Windows.Forms.TextBox load2LineLengthPE;
        private System.Windows.Forms.TextBox load2ImpedancePE;
        private System.Windows.Forms.TextBox load2ResistancePE;
        private System.Windows.Forms.Label load2ResistanceLabel;
        private System.Windows.Forms.Label load2ImpedanceLabel;
        private System.Windows.Forms.Label load2Inductance0Label;
        private System.Windows.Forms.Label load2CapacitanceLabel;
        private System.Windows.Forms.Label load2LineLengthLabel;
        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.GroupBox breakPointFreqGrpBox;
        private System.Windows.Forms.TextBox slidingLoadFreqPE;
        private System.Windows.Forms.GroupBox broadbandLoadGroupBox;
        private System.Windows.Forms.Label shortInductance0Label;
        private System.Windows.Forms.Label shortInductance1Label;
        private System.Windows.Forms.Label shortInductance2Label;
        private System.Windows.Forms.Label shortInductance3Label;
        private System.Windows.Forms.Label shortOffsetLengthLabel;
        private System.Windows.Forms.TextBox shortInductance0PE;
        private System.Windows.Forms.TextBox shortInductance1PE;
        private System.Windows.Forms.TextBox shortInductance2PE;
        private System.Windows.Forms.TextBox shortInductance3PE;
        private System.Windows.Forms.TextBox shortOffsetLengthPE;
        private System.Windows.Forms.GroupBox shortGroupBox;
        private System.Windows.Forms.Label note3;
        private System.Windows.Forms.Label openCapacitance0Label;
        private System.Windows.Forms.Label openCapacitance1Label;
        private System.Windows.Forms.Label openCapacitance2Label;
        private System.Windows.Forms.Label openCapacitance3Label;
        private System.Windows.Forms.Label openOffsetLengthLabel;
        private System.Windows.Forms.TextBox openCapacitance0PE;
        private System.Windows.Forms.TextBox openCapacitance1PE;
        private System.Windows.Forms.TextBox openCapacitance2PE;
        private System.Windows.Forms.TextBox openCapacitance3PE;
        private System.Windows.Forms.TextBox openOffsetLengthPE;
        private System.Windows.Forms.GroupBox openGroupBox;
    }
}
