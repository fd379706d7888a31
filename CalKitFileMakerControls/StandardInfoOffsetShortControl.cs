/*
 * Shows a calibration kit's reference model in read-only fields: two broadband loads, the
 * sliding-load breakpoint frequency and two offset shorts. ConnectorId must be set before
 * initializeThisForm is called. initializeThisForm stores the parent form, then getModel reads the
 * line type through that form and picks a kit model by ConnectorId. The model's values are then
 * scaled into the units shown in the labels and written into the text boxes. updateThisForm only
 * toggles whether the second load group is shown, based on the same connector id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSReadWrite;

namespace CalKitFileMakerControls
{
    public class StandardInfoOffsetShortControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Backing field for ConnectorId, read by getModel to index the kit tables and by
        /// updateThisForm to choose whether the second load group is visible.
        /// </summary>
        private SSLTConnectorId connectorId;
        public SSLTConnectorId ConnectorId
        {
            set { connectorId = value; }
            get { return connectorId; }
        }

        /// <summary>
        /// Stays null until getModel runs. SetSlidingLoadBreakPointFreq and initializeThisForm read
        /// it through SSLTKit, so both depend on getModel having run first.
        /// </summary>
        private ISSLTRefModel model;

        private ISSLTRefModel SSLTKit
        {
            get { return model; }
        }

        /// <summary>
        /// Casts the stored parent form, so it works only after initializeThisForm has set
        /// ParentFrm. A null parent throws NullReferenceException, and a parent that does not
        /// implement IManageCalKit throws InvalidCastException.
        /// </summary>
        public LineType LineType
        {
            get { return ((IManageCalKit)ParentFrm).LineType; }
        }

        /// <summary>
        /// Picks the reference model for the current line type. Coaxial and non-dispersive kits are
        /// indexed through GetAppropriateConnectorId and split by connector sex. Every other line
        /// type indexes the microstrip kits by ConnectorId directly.
        /// </summary>
        private void getModel()
        {
            if ((LineType == LineType.Coaxial) || (LineType == LineType.NonDispersive))
            {
                if (ConnectorSex == ConnectorSex.Male)
                {
                    // Only Male selects MaleModel; any other sex value falls through to
                    // FemaleModel.
                    model = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(ConnectorId)].MaleModel;
                }
                else
                {
                    model = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(ConnectorId)].FemaleModel;
                }
            }
            else
            {
                // A plain enum cast keeps the numeric value, so the microstrip table is looked up
                // by the same number that ConnectorId holds in SSLTConnectorId.
                model = vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(SSLTMicrostripConnectorId)ConnectorId].Model;
            }
        }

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
            // components is never assigned in this class, so in practice only the base disposal
            // runs.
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
            this.broadbandLoadGroupBox = new System.Windows.Forms.GroupBox();
            this.breakPointFreqGrpBox = new System.Windows.Forms.GroupBox();
            this.slidingLoadFreqPE = new System.Windows.Forms.TextBox();
            this.note1 = new System.Windows.Forms.Label();
            this.BBload2GroupBox = new System.Windows.Forms.GroupBox();
            this.load2CapacitancePE = new System.Windows.Forms.TextBox();
            this.load2Inductance0PE = new System.Windows.Forms.TextBox();
            this.load2LineLengthPE = new System.Windows.Forms.TextBox();
            this.load2ImpedancePE = new System.Windows.Forms.TextBox();
            this.load2ResistancePE = new System.Windows.Forms.TextBox();
            this.load2ResistanceLabel = new System.Windows.Forms.Label();
            this.load2ImpedanceLabel = new System.Windows.Forms.Label();
            this.load2Inductance0Label = new System.Windows.Forms.Label();
            this.load2CapacitanceLabel = new System.Windows.Forms.Label();
            this.load2LineLengthLabel = new System.Windows.Forms.Label();
            this.BBload1GroupBox = new System.Windows.Forms.GroupBox();
            this.load1CapacitancePE = new System.Windows.Forms.TextBox();
            this.load1Inductance0PE = new System.Windows.Forms.TextBox();
            this.load1LineLengthPE = new System.Windows.Forms.TextBox();
            this.load1ImpedancePE = new System.Windows.Forms.TextBox();
            this.load1ResistancePE = new System.Windows.Forms.TextBox();
            this.load1ResistanceLabel = new System.Windows.Forms.Label();
            this.load1Inductance0Label = new System.Windows.Forms.Label();
            this.load1ImpedanceLabel = new System.Windows.Forms.Label();
            this.load1CapacitanceLabel = new System.Windows.Forms.Label();
            this.load1LineLengthLabel = new System.Windows.Forms.Label();
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.note2 = new System.Windows.Forms.Label();
            this.offsetShort2GroupBox = new System.Windows.Forms.GroupBox();
            this.short2OffsetLengthPE = new System.Windows.Forms.TextBox();
            this.short2Inductance3PE = new System.Windows.Forms.TextBox();
            this.short2Inductance2PE = new System.Windows.Forms.TextBox();
            this.short2Inductance1PE = new System.Windows.Forms.TextBox();
            this.short2Inductance0PE = new System.Windows.Forms.TextBox();
            this.short2OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short2Inductance3Label = new System.Windows.Forms.Label();
            this.short2Inductance2Label = new System.Windows.Forms.Label();
            this.short2Inductance1Label = new System.Windows.Forms.Label();
            this.short2Inductance0Label = new System.Windows.Forms.Label();
            this.offsetShort1GroupBox = new System.Windows.Forms.GroupBox();
            this.short1OffsetLengthPE = new System.Windows.Forms.TextBox();
            this.short1Inductance3PE = new System.Windows.Forms.TextBox();
            this.short1Inductance2PE = new System.Windows.Forms.TextBox();
            this.short1Inductance1PE = new System.Windows.Forms.TextBox();
            this.short1Inductance0PE = new System.Windows.Forms.TextBox();
            this.short1OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short1Inductance3Label = new System.Windows.Forms.Label();
            this.short1Inductance2Label = new System.Windows.Forms.Label();
            this.short1Inductance1Label = new System.Windows.Forms.Label();
            this.short1Inductance0Label = new System.Windows.Forms.Label();
            this.broadbandLoadGroupBox.SuspendLayout();
            this.breakPointFreqGrpBox.SuspendLayout();
            this.BBload2GroupBox.SuspendLayout();
            this.BBload1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            this.offsetShort2GroupBox.SuspendLayout();
            this.offsetShort1GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // broadbandLoadGroupBox
            // 
            this.broadbandLoadGroupBox.Controls.Add(this.breakPointFreqGrpBox);
            this.broadbandLoadGroupBox.Controls.Add(this.note1);
            this.broadbandLoadGroupBox.Controls.Add(this.BBload2GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.BBload1GroupBox);
            this.broadbandLoadGroupBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.broadbandLoadGroupBox.Location = new System.Drawing.Point(12, 13);
            this.broadbandLoadGroupBox.Name = "broadbandLoadGroupBox";
            this.broadbandLoadGroupBox.Size = new System.Drawing.Size(656, 236);
            this.broadbandLoadGroupBox.TabIndex = 12;
            this.broadbandLoadGroupBox.TabStop = false;
            this.broadbandLoadGroupBox.Text = "Broadband Load";
            // 
            // breakPointFreqGrpBox
            // 
            this.breakPointFreqGrpBox.Controls.Add(this.slidingLoadFreqPE);
            this.breakPointFreqGrpBox.Location = new System.Drawing.Point(12, 179);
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
            this.slidingLoadFreqPE.TabIndex = 33;
            this.slidingLoadFreqPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // load2CapacitancePE
            // 
            this.load2CapacitancePE.Location = new System.Drawing.Point(333, 42);
            this.load2CapacitancePE.Name = "load2CapacitancePE";
            this.load2CapacitancePE.ReadOnly = true;
            this.load2CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load2CapacitancePE.TabIndex = 34;
            this.load2CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2Inductance0PE
            // 
            this.load2Inductance0PE.Location = new System.Drawing.Point(255, 42);
            this.load2Inductance0PE.Name = "load2Inductance0PE";
            this.load2Inductance0PE.ReadOnly = true;
            this.load2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load2Inductance0PE.TabIndex = 33;
            this.load2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2LineLengthPE
            // 
            this.load2LineLengthPE.Location = new System.Drawing.Point(176, 42);
            this.load2LineLengthPE.Name = "load2LineLengthPE";
            this.load2LineLengthPE.ReadOnly = true;
            this.load2LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load2LineLengthPE.TabIndex = 32;
            this.load2LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2ImpedancePE
            // 
            this.load2ImpedancePE.Location = new System.Drawing.Point(98, 42);
            this.load2ImpedancePE.Name = "load2ImpedancePE";
            this.load2ImpedancePE.ReadOnly = true;
            this.load2ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ImpedancePE.TabIndex = 31;
            this.load2ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load2ResistancePE
            // 
            this.load2ResistancePE.Location = new System.Drawing.Point(21, 42);
            this.load2ResistancePE.Name = "load2ResistancePE";
            this.load2ResistancePE.ReadOnly = true;
            this.load2ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load2ResistancePE.TabIndex = 30;
            this.load2ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // load2ImpedanceLabel
            // 
            this.load2ImpedanceLabel.AutoSize = true;
            this.load2ImpedanceLabel.Location = new System.Drawing.Point(95, 27);
            this.load2ImpedanceLabel.Name = "load2ImpedanceLabel";
            this.load2ImpedanceLabel.Size = new System.Drawing.Size(56, 13);
            this.load2ImpedanceLabel.TabIndex = 0;
            this.load2ImpedanceLabel.Text = "Z0 (Ohms)";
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
            // load2CapacitanceLabel
            // 
            this.load2CapacitanceLabel.AutoSize = true;
            this.load2CapacitanceLabel.Location = new System.Drawing.Point(330, 27);
            this.load2CapacitanceLabel.Name = "load2CapacitanceLabel";
            this.load2CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load2CapacitanceLabel.TabIndex = 0;
            this.load2CapacitanceLabel.Text = "C0 (e-15)";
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
            // load1CapacitancePE
            // 
            this.load1CapacitancePE.Location = new System.Drawing.Point(333, 38);
            this.load1CapacitancePE.Name = "load1CapacitancePE";
            this.load1CapacitancePE.ReadOnly = true;
            this.load1CapacitancePE.Size = new System.Drawing.Size(60, 20);
            this.load1CapacitancePE.TabIndex = 34;
            this.load1CapacitancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1Inductance0PE
            // 
            this.load1Inductance0PE.Location = new System.Drawing.Point(255, 38);
            this.load1Inductance0PE.Name = "load1Inductance0PE";
            this.load1Inductance0PE.ReadOnly = true;
            this.load1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.load1Inductance0PE.TabIndex = 33;
            this.load1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1LineLengthPE
            // 
            this.load1LineLengthPE.Location = new System.Drawing.Point(176, 38);
            this.load1LineLengthPE.Name = "load1LineLengthPE";
            this.load1LineLengthPE.ReadOnly = true;
            this.load1LineLengthPE.Size = new System.Drawing.Size(60, 20);
            this.load1LineLengthPE.TabIndex = 32;
            this.load1LineLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1ImpedancePE
            // 
            this.load1ImpedancePE.Location = new System.Drawing.Point(98, 38);
            this.load1ImpedancePE.Name = "load1ImpedancePE";
            this.load1ImpedancePE.ReadOnly = true;
            this.load1ImpedancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ImpedancePE.TabIndex = 31;
            this.load1ImpedancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // load1ResistancePE
            // 
            this.load1ResistancePE.Location = new System.Drawing.Point(20, 38);
            this.load1ResistancePE.Name = "load1ResistancePE";
            this.load1ResistancePE.ReadOnly = true;
            this.load1ResistancePE.Size = new System.Drawing.Size(60, 20);
            this.load1ResistancePE.TabIndex = 30;
            this.load1ResistancePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // load1Inductance0Label
            // 
            this.load1Inductance0Label.AutoSize = true;
            this.load1Inductance0Label.Location = new System.Drawing.Point(252, 22);
            this.load1Inductance0Label.Name = "load1Inductance0Label";
            this.load1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.load1Inductance0Label.TabIndex = 0;
            this.load1Inductance0Label.Text = "L0 (e-12)";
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
            // load1CapacitanceLabel
            // 
            this.load1CapacitanceLabel.AutoSize = true;
            this.load1CapacitanceLabel.Location = new System.Drawing.Point(330, 22);
            this.load1CapacitanceLabel.Name = "load1CapacitanceLabel";
            this.load1CapacitanceLabel.Size = new System.Drawing.Size(50, 13);
            this.load1CapacitanceLabel.TabIndex = 0;
            this.load1CapacitanceLabel.Text = "C0 (e-15)";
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
            // note2
            // 
            this.note2.AutoSize = true;
            this.note2.Location = new System.Drawing.Point(9, 415);
            this.note2.Name = "note2";
            this.note2.Size = new System.Drawing.Size(433, 13);
            this.note2.TabIndex = 7;
            this.note2.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2" +
                " + C3 * f^3";
            // 
            // offsetShort2GroupBox
            // 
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
            this.offsetShort2GroupBox.Location = new System.Drawing.Point(12, 336);
            this.offsetShort2GroupBox.Name = "offsetShort2GroupBox";
            this.offsetShort2GroupBox.Size = new System.Drawing.Size(656, 76);
            this.offsetShort2GroupBox.TabIndex = 14;
            this.offsetShort2GroupBox.TabStop = false;
            this.offsetShort2GroupBox.Text = "Offset Short 2 (SN 00001)";
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(371, 41);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.ReadOnly = true;
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short2OffsetLengthPE.TabIndex = 35;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance3PE
            // 
            this.short2Inductance3PE.Location = new System.Drawing.Point(268, 41);
            this.short2Inductance3PE.Name = "short2Inductance3PE";
            this.short2Inductance3PE.ReadOnly = true;
            this.short2Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance3PE.TabIndex = 34;
            this.short2Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance2PE
            // 
            this.short2Inductance2PE.Location = new System.Drawing.Point(192, 41);
            this.short2Inductance2PE.Name = "short2Inductance2PE";
            this.short2Inductance2PE.ReadOnly = true;
            this.short2Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance2PE.TabIndex = 33;
            this.short2Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance1PE
            // 
            this.short2Inductance1PE.Location = new System.Drawing.Point(115, 41);
            this.short2Inductance1PE.Name = "short2Inductance1PE";
            this.short2Inductance1PE.ReadOnly = true;
            this.short2Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance1PE.TabIndex = 32;
            this.short2Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance0PE
            // 
            this.short2Inductance0PE.Location = new System.Drawing.Point(36, 41);
            this.short2Inductance0PE.Name = "short2Inductance0PE";
            this.short2Inductance0PE.ReadOnly = true;
            this.short2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance0PE.TabIndex = 31;
            this.short2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2OffsetLengthLabel
            // 
            this.short2OffsetLengthLabel.AutoSize = true;
            this.short2OffsetLengthLabel.Location = new System.Drawing.Point(367, 25);
            this.short2OffsetLengthLabel.Name = "short2OffsetLengthLabel";
            this.short2OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short2OffsetLengthLabel.TabIndex = 0;
            this.short2OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short2Inductance3Label
            // 
            this.short2Inductance3Label.AutoSize = true;
            this.short2Inductance3Label.Location = new System.Drawing.Point(265, 25);
            this.short2Inductance3Label.Name = "short2Inductance3Label";
            this.short2Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance3Label.TabIndex = 0;
            this.short2Inductance3Label.Text = "L3 (e-42)";
            // 
            // short2Inductance2Label
            // 
            this.short2Inductance2Label.AutoSize = true;
            this.short2Inductance2Label.Location = new System.Drawing.Point(187, 25);
            this.short2Inductance2Label.Name = "short2Inductance2Label";
            this.short2Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance2Label.TabIndex = 0;
            this.short2Inductance2Label.Text = "L2 (e-33)";
            // 
            // short2Inductance1Label
            // 
            this.short2Inductance1Label.AutoSize = true;
            this.short2Inductance1Label.Location = new System.Drawing.Point(111, 25);
            this.short2Inductance1Label.Name = "short2Inductance1Label";
            this.short2Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance1Label.TabIndex = 0;
            this.short2Inductance1Label.Text = "L1 (e-24)";
            // 
            // short2Inductance0Label
            // 
            this.short2Inductance0Label.AutoSize = true;
            this.short2Inductance0Label.Location = new System.Drawing.Point(33, 25);
            this.short2Inductance0Label.Name = "short2Inductance0Label";
            this.short2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance0Label.TabIndex = 0;
            this.short2Inductance0Label.Text = "L0 (e-12)";
            // 
            // offsetShort1GroupBox
            // 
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
            this.offsetShort1GroupBox.Location = new System.Drawing.Point(12, 255);
            this.offsetShort1GroupBox.Name = "offsetShort1GroupBox";
            this.offsetShort1GroupBox.Size = new System.Drawing.Size(656, 75);
            this.offsetShort1GroupBox.TabIndex = 13;
            this.offsetShort1GroupBox.TabStop = false;
            this.offsetShort1GroupBox.Text = "Offset Short 1 (SN 00001)";
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(371, 41);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.ReadOnly = true;
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short1OffsetLengthPE.TabIndex = 34;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance3PE
            // 
            this.short1Inductance3PE.Location = new System.Drawing.Point(268, 41);
            this.short1Inductance3PE.Name = "short1Inductance3PE";
            this.short1Inductance3PE.ReadOnly = true;
            this.short1Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance3PE.TabIndex = 33;
            this.short1Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance2PE
            // 
            this.short1Inductance2PE.Location = new System.Drawing.Point(192, 41);
            this.short1Inductance2PE.Name = "short1Inductance2PE";
            this.short1Inductance2PE.ReadOnly = true;
            this.short1Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance2PE.TabIndex = 32;
            this.short1Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance1PE
            // 
            this.short1Inductance1PE.Location = new System.Drawing.Point(115, 41);
            this.short1Inductance1PE.Name = "short1Inductance1PE";
            this.short1Inductance1PE.ReadOnly = true;
            this.short1Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance1PE.TabIndex = 31;
            this.short1Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance0PE
            // 
            this.short1Inductance0PE.Location = new System.Drawing.Point(36, 41);
            this.short1Inductance0PE.Name = "short1Inductance0PE";
            this.short1Inductance0PE.ReadOnly = true;
            this.short1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance0PE.TabIndex = 30;
            this.short1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthLabel
            // 
            this.short1OffsetLengthLabel.AutoSize = true;
            this.short1OffsetLengthLabel.Location = new System.Drawing.Point(368, 25);
            this.short1OffsetLengthLabel.Name = "short1OffsetLengthLabel";
            this.short1OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short1OffsetLengthLabel.TabIndex = 0;
            this.short1OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short1Inductance3Label
            // 
            this.short1Inductance3Label.AutoSize = true;
            this.short1Inductance3Label.Location = new System.Drawing.Point(267, 25);
            this.short1Inductance3Label.Name = "short1Inductance3Label";
            this.short1Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance3Label.TabIndex = 0;
            this.short1Inductance3Label.Text = "L3 (e-42)";
            // 
            // short1Inductance2Label
            // 
            this.short1Inductance2Label.AutoSize = true;
            this.short1Inductance2Label.Location = new System.Drawing.Point(190, 25);
            this.short1Inductance2Label.Name = "short1Inductance2Label";
            this.short1Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance2Label.TabIndex = 0;
            this.short1Inductance2Label.Text = "L2 (e-33)";
            // 
            // short1Inductance1Label
            // 
            this.short1Inductance1Label.AutoSize = true;
            this.short1Inductance1Label.Location = new System.Drawing.Point(110, 25);
            this.short1Inductance1Label.Name = "short1Inductance1Label";
            this.short1Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance1Label.TabIndex = 0;
            this.short1Inductance1Label.Text = "L1 (e-24)";
            // 
            // short1Inductance0Label
            // 
            this.short1Inductance0Label.AutoSize = true;
            this.short1Inductance0Label.Location = new System.Drawing.Point(33, 25);
            this.short1Inductance0Label.Name = "short1Inductance0Label";
            this.short1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance0Label.TabIndex = 0;
            this.short1Inductance0Label.Text = "L0 (e-12)";
            // 
            // StandardInfoOffsetShortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.broadbandLoadGroupBox);
            this.Controls.Add(this.note2);
            this.Controls.Add(this.offsetShort2GroupBox);
            this.Controls.Add(this.offsetShort1GroupBox);
            this.Name = "StandardInfoOffsetShortControl";
            this.Size = new System.Drawing.Size(682, 443);
            this.broadbandLoadGroupBox.ResumeLayout(false);
            this.broadbandLoadGroupBox.PerformLayout();
            this.breakPointFreqGrpBox.ResumeLayout(false);
            this.breakPointFreqGrpBox.PerformLayout();
            this.BBload2GroupBox.ResumeLayout(false);
            this.BBload2GroupBox.PerformLayout();
            this.BBload1GroupBox.ResumeLayout(false);
            this.BBload1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            this.offsetShort2GroupBox.ResumeLayout(false);
            this.offsetShort2GroupBox.PerformLayout();
            this.offsetShort1GroupBox.ResumeLayout(false);
            this.offsetShort1GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        private System.Windows.Forms.GroupBox broadbandLoadGroupBox;
        private System.Windows.Forms.GroupBox breakPointFreqGrpBox;
        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.GroupBox BBload2GroupBox;
        private System.Windows.Forms.Label load2ResistanceLabel;
        private System.Windows.Forms.Label load2ImpedanceLabel;
        private System.Windows.Forms.Label load2Inductance0Label;
        private System.Windows.Forms.Label load2CapacitanceLabel;
        private System.Windows.Forms.Label load2LineLengthLabel;
        private System.Windows.Forms.GroupBox BBload1GroupBox;
        private System.Windows.Forms.Label load1ResistanceLabel;
        private System.Windows.Forms.Label load1Inductance0Label;
        private System.Windows.Forms.Label load1ImpedanceLabel;
        private System.Windows.Forms.Label load1CapacitanceLabel;
        private System.Windows.Forms.Label load1LineLengthLabel;
        private System.Windows.Forms.PictureBox broadbandLoad1ModelPic;
        private System.Windows.Forms.Label note2;
        private System.Windows.Forms.GroupBox offsetShort2GroupBox;
        private System.Windows.Forms.Label short2OffsetLengthLabel;
        private System.Windows.Forms.Label short2Inductance3Label;
        private System.Windows.Forms.Label short2Inductance2Label;
        private System.Windows.Forms.Label short2Inductance1Label;
        private System.Windows.Forms.Label short2Inductance0Label;
        private System.Windows.Forms.GroupBox offsetShort1GroupBox;
        private System.Windows.Forms.Label short1OffsetLengthLabel;
        private System.Windows.Forms.Label short1Inductance3Label;
        private System.Windows.Forms.Label short1Inductance2Label;
        private System.Windows.Forms.Label short1Inductance1Label;
        private System.Windows.Forms.Label short1Inductance0Label;
        private System.Windows.Forms.TextBox load1CapacitancePE;
        private System.Windows.Forms.TextBox load1Inductance0PE;
        private System.Windows.Forms.TextBox load1LineLengthPE;
        private System.Windows.Forms.TextBox load1ImpedancePE;
        private System.Windows.Forms.TextBox load1ResistancePE;
        private System.Windows.Forms.TextBox load2CapacitancePE;
        private System.Windows.Forms.TextBox load2Inductance0PE;
        private System.Windows.Forms.TextBox load2LineLengthPE;
        private System.Windows.Forms.TextBox load2ImpedancePE;
        private System.Windows.Forms.TextBox load2ResistancePE;
        private System.Windows.Forms.TextBox slidingLoadFreqPE;
        private System.Windows.Forms.TextBox short1OffsetLengthPE;
        private System.Windows.Forms.TextBox short1Inductance3PE;
        private System.Windows.Forms.TextBox short1Inductance2PE;
        private System.Windows.Forms.TextBox short1Inductance1PE;
        private System.Windows.Forms.TextBox short1Inductance0PE;
        private System.Windows.Forms.TextBox short2OffsetLengthPE;
        private System.Windows.Forms.TextBox short2Inductance3PE;
        private System.Windows.Forms.TextBox short2Inductance2PE;
        private System.Windows.Forms.TextBox short2Inductance1PE;
        private System.Windows.Forms.TextBox short2Inductance0PE;
                
        /// <summary>
        /// Builds the designer controls, then swaps the designer's "Ohms" label text for the Greek
        /// omega symbol. The load 1 and load 2 labels are kept identical.
        /// </summary>
        public StandardInfoOffsetShortControl()
        {
            InitializeComponent();
            this.load1ResistanceLabel.Text = "R (" + "\x03A9" + ")";
            this.load2ResistanceLabel.Text = "R (" + "\x03A9" + ")";
            this.load1ImpedanceLabel.Text = "Z0 (" + "\x03A9" + ")";
            this.load2ImpedanceLabel.Text = "Z0 (" + "\x03A9" + ")";
        }

        /// <summary>
        /// Assigned only by initializeThisForm and read only by LineType.
        /// </summary>
        private Form ParentFrm { get; set; }

        public override void updateThisForm()
        {
            // The W1 and 0.8 mm kits hide the second broadband load group. Its text
            // boxes are still filled by initializeThisForm from LoadModel2.
            if ((connectorId == SSLTConnectorId.CoaxW1) || (connectorId == SSLTConnectorId.CoaxPoint8mmConn))
            {
                // Only the group's visibility changes; its text boxes keep whatever
                // initializeThisForm wrote into them.
                BBload2GroupBox.Visible = false;
            }
            else
            {
                BBload2GroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Writes the model's sliding-load minimum frequency, scaled down by 1e9 to match the "in
        /// GHz" caption. For example, a stored 4.0e9 is shown as 4.
        /// </summary>
        private void SetSlidingLoadBreakPointFreq()
        {
            double val = SSLTKit.SlidingLoadMinFreq * 1.0e-9;
            // double.ToString uses the current culture, so the decimal separator follows the
            // user's locale.
            slidingLoadFreqPE.Text = val.ToString();
        }

        public override void initializeThisForm(Form parentForm)
        {
            // This must come before getModel, because getModel reads LineType, which goes through
            // ParentFrm.
            ParentFrm = parentForm;
            // This selects the model that every later SSLTKit read uses. Calling
            // initializeThisForm again after ConnectorId or the parent's line type changes reloads
            // every field.
            getModel();
            SetSlidingLoadBreakPointFreq();
            // Resistance and line impedance are written unscaled, so they appear in ohms as the
            // labels state.
            load1ResistancePE.Text = SSLTKit.LoadModel1.Resistance.ToString();
            load1ImpedancePE.Text = SSLTKit.LoadModel1.LineImped.ToString();
            load2ResistancePE.Text = SSLTKit.LoadModel2.Resistance.ToString();
            load2ImpedancePE.Text = SSLTKit.LoadModel2.LineImped.ToString();

            double load1Capacitance, load1Length, load1Inductance, load2Capacitance, load2Length, load2Inductance, s1Inductance0, s1Inductance1, s1Inductance2, s1Inductance3, s1Length;
            double s2Inductance0, s2Inductance1, s2Inductance2, s2Inductance3, s2Length;

            load1Capacitance = SSLTKit.LoadModel1.Capacitance;
            load1Length = SSLTKit.LoadModel1.Length;
            load1Inductance = SSLTKit.LoadModel1.Inductance0;

            load2Capacitance = SSLTKit.LoadModel2.Capacitance;
            load2Length = SSLTKit.LoadModel2.Length;
            load2Inductance = SSLTKit.LoadModel2.Inductance0;

            // ShortsModel is read at indexes 0 and 1 only, so the model is expected to have at
            // least two short entries.
            s1Inductance0 = SSLTKit.ShortsModel[0].Inductance0;
            s1Inductance1 = SSLTKit.ShortsModel[0].Inductance1;
            s1Inductance2 = SSLTKit.ShortsModel[0].Inductance2;
            s1Inductance3 = SSLTKit.ShortsModel[0].Inductance3;
            s1Length = SSLTKit.ShortsModel[0].Length;

            s2Inductance0 = SSLTKit.ShortsModel[1].Inductance0;
            s2Inductance1 = SSLTKit.ShortsModel[1].Inductance1;
            s2Inductance2 = SSLTKit.ShortsModel[1].Inductance2;
            s2Inductance3 = SSLTKit.ShortsModel[1].Inductance3;
            s2Length = SSLTKit.ShortsModel[1].Length;

            // Convert values to nice units

            load1CapacitancePE.Text = Convert.ToString(load1Capacitance * 1.0e15);
            // Each factor matches its label's exponent: capacitance times 1e15 for "C0 (e-15)",
            // length times 1e3 for millimetres, and inductance times 1e12 for "L0 (e-12)". For
            // example, a length of 0.005 shows as 5. Floating-point products can print extra
            // trailing digits.
            load1LineLengthPE.Text = Convert.ToString(load1Length * 1.0e3);
            load1Inductance0PE.Text = Convert.ToString(load1Inductance * 1.0e12);

            // Load 2 uses the same scaling as load 1, even when updateThisForm hides its group.
            load2CapacitancePE.Text = Convert.ToString(load2Capacitance * 1.0e15);
            load2LineLengthPE.Text = Convert.ToString(load2Length * 1.0e3);
            load2Inductance0PE.Text = Convert.ToString(load2Inductance * 1.0e12);

            // The polynomial coefficients are scaled by 1e12, 1e24, 1e33 and 1e42 to match the
            // labels L0 to L3. For example, an L1 of 2e-24 shows as 2. The note label's formula L
            // = L0 + L1 f + L2 f^2 + L3 f^3 is how these coefficients combine.
            short1Inductance0PE.Text = Convert.ToString(s1Inductance0 * 1.0e12);
            short1Inductance1PE.Text = Convert.ToString(s1Inductance1 * 1.0e24);
            short1Inductance2PE.Text = Convert.ToString(s1Inductance2 * 1.0e33);
            short1Inductance3PE.Text = Convert.ToString(s1Inductance3 * 1.0e42);
            // The offset length is scaled by 1e3, like the load lengths, for the "Offset length
            // (mm)" label.
            short1OffsetLengthPE.Text = Convert.ToString(s1Length * 1.0e3);

            short2Inductance0PE.Text = Convert.ToString(s2Inductance0 * 1.0e12);
            short2Inductance1PE.Text = Convert.ToString(s2Inductance1 * 1.0e24);
            short2Inductance2PE.Text = Convert.ToString(s2Inductance2 * 1.0e33);
            short2Inductance3PE.Text = Convert.ToString(s2Inductance3 * 1.0e42);
            short2OffsetLengthPE.Text = Convert.ToString(s2Length * 1.0e3);

            // Replaces the designer's placeholder serial numbers in the captions with the model's.
            // The serial number is joined into the text as it is, without formatting.
            BBload1GroupBox.Text = "BB Load 1 (SN " + SSLTKit.LoadModel1.SerialNumber + ")";
            BBload2GroupBox.Text = "BB Load 2 (SN " + SSLTKit.LoadModel2.SerialNumber + ")";

            // Short captions take their serial numbers from the same two ShortsModel entries whose
            // values fill the boxes above.
            offsetShort1GroupBox.Text = "Offset Short 1 (SN " + SSLTKit.ShortsModel[0].SerialNumber + ")";
            offsetShort2GroupBox.Text = "Offset Short 2 (SN " + SSLTKit.ShortsModel[1].SerialNumber + ")";
        }
    }
}
