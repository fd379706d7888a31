/*
 * Edits one waveguide SOLX kit entry, picked by SOLXWaveguideId, through numeric boxes that show
 * the kit's stored values in the units their labels name (GHz, mm, pH and scaled capacitance
 * coefficients). initializeThisForm must run first: it stores the parent form, which LineType,
 * CalMethod and ConnectorLabelText all read through IManageCalKit, fills the boxes and records the
 * starting label. CommitChanges parses every box, then either writes the values back through
 * updateThisForm or, when the label was edited, first checks it against existing connector labels
 * and blanks. A completed write sets the parent form's DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSCalKitAccess;
using CalKitFileMakerControls.Forms;

namespace CalKitFileMakerControls
{
    public partial class UserDefineWaveguideSOLLControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Label read from the parent form when the boxes were filled; CommitChanges compares it
        /// with newLabel to decide whether the label needs checking.
        /// </summary>
        private string oldLabel;
        private string newLabel;
        /// <summary>
        /// One dialog instance serves both ps-to-mm picture boxes and is disposed together with
        /// this control.
        /// </summary>
        private ConvertpsTOmmDlg convertpsTOmmDlg = new ConvertpsTOmmDlg();

        public UserDefineWaveguideSOLLControl()
        {
            InitializeComponent();
            // Code point 937 is the Greek capital omega, so the label reads "Resistance (Ω)"
            // instead of the designer's "Ohms".
            resistanceLabel.Text = "Resistance (" + (char)(937) + ")";
        }
        /// <summary>
        /// Looked up in the shared access object on every use; the control holds no kit data of its
        /// own.
        /// </summary>
        private ISOLXWaveGuideKitCollection kitInfo
        {
            get
            {
                return VSCalKitAppManager.VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXWaveGuideKits;
            }
        }
        /// <summary>
        /// Open model of the kit selected by SOLXWaveguideId, so SOLXWaveguideId must be set before
        /// this or any other kit lookup is used.
        /// </summary>
        public IOpenModel Open
        {
            get
            {
                return this.kitInfo[SOLXWaveguideId].OpenModel;
            }
        }

        /// <summary>
        /// The kit stores the frequency in Hz and the box shows GHz, e.g. 1.5E9 Hz is shown as 1.5.
        /// </summary>
        private void SetSlidingLoadBreakPointFreq()
        {
            double fGHz;
            fGHz = this.kitInfo[SOLXWaveguideId].SlidingLoadMinFreq * 1E-9;
            this.slidingLoadFreqPE.Text = fGHz.ToString();
        }
        /// <summary>
        /// Each value is scaled to the unit in its label: Hz to GHz, metres to mm, henries to pH,
        /// and capacitance coefficient Cn by the exponent in its label, so a C0 of 2.5E-15 is
        /// edited as 2.5.
        /// </summary>
        public override void initializeThisForm(Form parentForm)
        {
            ParentFrm = parentForm;
            SetSlidingLoadBreakPointFreq();
            double Cap0 = this.Open.Capacitance0;
            double Cap1 = this.Open.Capacitance1;
            double Cap2 = this.Open.Capacitance2;
            double Cap3 = this.Open.Capacitance3;
            double Offset_len = this.Open.Length;
            double CFrequency = kitInfo[SOLXWaveguideId].CutOffFreq;
            double Short_offset_length = kitInfo[SOLXWaveguideId].Short1OffsetLength;
            double Load_inductance = kitInfo[SOLXWaveguideId].LoadModel.Inductance;
            this.cutoffFreqPE.Text = Convert.ToString(CFrequency / 1E9);
            this.shortOffsetLengthPE.Text = Convert.ToString(Short_offset_length * 1000);
            this.loadInductancePE.Text = Convert.ToString(Load_inductance * 1E+12);
            this.openCapacitance0PE.Text = Convert.ToString(Cap0 * 1E15);
            this.openCapacitance1PE.Text = Convert.ToString(Cap1 * 1E27);
            this.openCapacitance2PE.Text = Convert.ToString(Cap2 * 1E36);
            this.openCapacitance3PE.Text = Convert.ToString(Cap3 * 1E45);            
            this.openOffsetLengthPE.Text = Convert.ToString(Offset_len * 1000);
            this.loadResistancePE.Text = this.kitInfo[SOLXWaveguideId].LoadModel.Resistance.ToString();
            this.dielectricPE.Text = kitInfo[SOLXWaveguideId].Dieletric.ToString();
            // Captured after the boxes are filled so CommitChanges can tell whether the user
            // edited the label.
            this.oldLabel = ConnectorLabelText;
        }

        public override void CommitChanges()
        {
            // Every field is converted once before anything is written, so a bad value throws
            // with the kit and its label unchanged.
            foreach (TextBox box in new TextBox[] { slidingLoadFreqPE, openCapacitance0PE, openCapacitance1PE, openCapacitance2PE,
                openCapacitance3PE, openOffsetLengthPE, cutoffFreqPE, shortOffsetLengthPE, loadInductancePE, loadResistancePE, dielectricPE })
            {
                Convert.ToDouble(box.Text);
            }
            this.newLabel = ConnectorLabelText;
            // Only an edited label goes through the duplicate and blank checks; an unchanged label
            // lets the values be saved directly.
            if (this.oldLabel != this.newLabel)
            {
                validateLabel();
            }
            else
            {
                updateThisForm();
            }
        }

        /// <summary>
        /// Because &amp;&amp; short-circuits, the blank check runs only when no duplicate was
        /// found. If either check fails, its message is shown and no kit field is written, so
        /// DialogResult is not set here.
        /// </summary>
        private void validateLabel()
        {
            if (!IsLabelDuplicated(this.newLabel) &&
                 !IsLabelBlank(this.newLabel))
            {
                this.kitInfo[SOLXWaveguideId].Label = this.newLabel;
                updateThisForm();
            }
        }

        /// <summary>
        /// Selects the kit entry that every read and write in this control uses.
        /// </summary>
        public SOLXWaveGuideKitId SOLXWaveguideId { get; set; }

        private void SendSlidingLoadToMT()
        {
            try
            {
                // Converts the GHz entry back to Hz, the inverse of SetSlidingLoadBreakPointFreq.
                this.kitInfo[SOLXWaveguideId].SlidingLoadMinFreq =
                    Convert.ToDouble(this.slidingLoadFreqPE.Text) * 1E9;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        private Form ParentFrm { get; set; }
        /// <summary>
        /// When reached from CommitChanges, every box has already been parsed, so all the writes
        /// complete. Setting DialogResult on the parent closes it if it is shown modally; ParentFrm
        /// must have been set by initializeThisForm.
        /// </summary>
        public override void updateThisForm()
        {
            SendSlidingLoadToMT();
            updateOpenModel();
            kitInfo[SOLXWaveguideId].CutOffFreq = Convert.ToDouble(this.cutoffFreqPE.Text) * 1E9;
            kitInfo[SOLXWaveguideId].Short1OffsetLength = Convert.ToDouble(this.shortOffsetLengthPE.Text) / 1000;
            kitInfo[SOLXWaveguideId].LoadModel.Inductance = Convert.ToDouble(this.loadInductancePE.Text) / 1E+12;
            kitInfo[SOLXWaveguideId].LoadModel.Resistance = Convert.ToDouble(this.loadResistancePE.Text);
            kitInfo[SOLXWaveguideId].Dieletric = Convert.ToDouble(this.dielectricPE.Text);
            ParentFrm.DialogResult = DialogResult.OK;
        }

        private void updateOpenModel()
        {
            // Divides by the same factors initializeThisForm multiplied by, e.g. C1 entered as 3
            // is stored as 3E-27 and an offset of 2.5 mm as 0.0025 m.
            Open.Capacitance0 = Convert.ToDouble(this.openCapacitance0PE.Text) / 1.0E15;
            Open.Capacitance1 = Convert.ToDouble(this.openCapacitance1PE.Text) / 1.0E27;
            Open.Capacitance2 = Convert.ToDouble(this.openCapacitance2PE.Text) / 1.0E36;
            Open.Capacitance3 = Convert.ToDouble(this.openCapacitance3PE.Text) / 1.0E45;
            Open.Length = Convert.ToDouble(this.openOffsetLengthPE.Text) / 1000;
        }

        /// <summary>
        /// Shows or hides every open-model input, its labels and the second ps-to-mm icon as one
        /// group.
        /// </summary>
        private void defineOpen(bool visible)
        {
            this.openCapacitance0Label.Visible = visible;
            this.openCapacitance0PE.Visible = visible;
            this.openCapacitance1Label.Visible = visible;
            this.openCapacitance1PE.Visible = visible;
            this.openCapacitance2Label.Visible = visible;
            this.openCapacitance2PE.Visible = visible;
            this.openCapacitance3Label.Visible = visible;
            this.openCapacitance3PE.Visible = visible;
            this.openOffsetLengthLabel.Visible = visible;
            this.openOffsetLengthPE.Visible = visible;
            this.psToMMPictureBox2.Visible = visible;
        }

        /// <summary>
        /// Both picture boxes share this handler; the sender's Name picks which length box receives
        /// the converted value, so renaming either box means changing these case strings.
        /// Cancelling the dialog leaves both boxes as they were.
        /// </summary>
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            if (convertpsTOmmDlg.ShowDialog() == DialogResult.OK)
            {
                string outPut = Convert.ToString(convertpsTOmmDlg.LengthInMM);
                string controlName = ((PictureBox)sender).Name;
                switch (controlName)
                {
                    case "psToMMPictureBox":
                        shortOffsetLengthPE.Text = outPut; break;
                    case "psToMMPictureBox2":
                        openOffsetLengthPE.Text = outPut; break;                        
                    default: break;
                }
            }
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. Coaxial and non-dispersive lines are looked up
        /// through CalkitConnectorList, and all other line types through ConnectorList. A match
        /// shows a message before returning true.
        /// </summary>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool duplicated = false;
            if (this.LineType == LineType.Coaxial || this.LineType == LineType.NonDispersive)
            {
                CalkitConnectorList connectorList = new CalkitConnectorList();
                connectorList.LineType = this.LineType;
                connectorList.CalMethod = this.CalMethod;
                // LineType and CalMethod are assigned before the list is filled, and ConnectorType
                // is read only afterwards.
                connectorList.getCorrectConnectorType();

                for (int i = 0; i < connectorList.ConnectorType.Length; i++)
                {
                    if (label == connectorList.ConnectorType[i])
                    {
                        duplicated = true;
                        break;
                    }
                }
            }
            else
            {
                ConnectorList connectorList = new ConnectorList();
                connectorList.LineType = this.LineType;
                connectorList.CalMethod = this.CalMethod;
                connectorList.getCorrectConnectorType();
                for (int i = 0; i < connectorList.ConnectorType.Length; i++)
                {
                    if (label == connectorList.ConnectorType[i])
                    {
                        duplicated = true;
                        break;
                    }
                }
            }
            if (duplicated)
            {
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return duplicated;
        }

        protected virtual bool IsLabelBlank(string label)
        {
            bool isBlank;
            // Only the empty string counts as blank; a label of spaces, or null, is accepted here.
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               
                isBlank = true;
            }
            else
            {
                isBlank = false;
            }
            return isBlank;
        }

        /// <summary>
        /// Reads from the parent form; throws if initializeThisForm has not set ParentFrm or the
        /// parent does not implement IManageCalKit.
        /// </summary>
        public LineType LineType
        {
            get
            {
                return ((IManageCalKit)ParentFrm).LineType;
            }
        }

        /// <summary>
        /// The label lives on the parent form, so oldLabel and newLabel are both read through this
        /// property.
        /// </summary>
        public string ConnectorLabelText
        {
            get
            {
                return ((IManageCalKit)ParentFrm).ConnectorLabelText;
            }
            set
            {
                ((IManageCalKit)ParentFrm).ConnectorLabelText = value;
            }
        }

        /// <summary>
        /// Used together with LineType to choose which connector labels IsLabelDuplicated compares
        /// against.
        /// </summary>
        public CalMethod CalMethod
        {
            get
            {
                return ((IManageCalKit)ParentFrm).CalMethod;
            }
        }
    }
}
