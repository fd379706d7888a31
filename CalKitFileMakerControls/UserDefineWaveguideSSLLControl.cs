/*
 * Edits one waveguide calibration kit entry, chosen by SSLTWaveguideId, in the kit collection
 * reached through vsCalKitAccess. initializeThisForm must run first: it stores the parent form,
 * which LineType, CalMethod and ConnectorLabelText read through IManageCalKit, and fills the text
 * fields from the kit, scaled to display units. CommitChanges checks that every field parses, then
 * either validates a changed label or goes straight to updateThisForm, which scales the values
 * back, writes them to the kit and sets the parent's DialogResult to OK. The picture boxes open a
 * ps-to-mm dialog that fills either offset-length field.
 */
using System;
using System.Windows.Forms;
using CalKitFileMakerControls.Forms;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSReadWrite;

namespace CalKitFileMakerControls
{
    public partial class UserDefineWaveguideSSLLControl : BaseCalKitFileMakerControl
    {
        #region Private members
        /// <summary>
        /// Label captured when the form is initialized; CommitChanges compares it with the current
        /// label to decide whether validation is needed.
        /// </summary>
        private string oldLabel;
        private string newLabel;
        /// <summary>
        /// One dialog instance is created per control and reused on every picture-box click.
        /// </summary>
        private ConvertpsTOmmDlg convertpsTOmmDlg = new ConvertpsTOmmDlg();
        #endregion

        #region Public methods

        /// <summary>
        /// construct function initialize user date control
        /// </summary>
        public UserDefineWaveguideSSLLControl()
            : base()
        {
            InitializeComponent();
            // Replaces the designer text "Ohms" with the Ω symbol at run time.
            resistanceLabel.Text = "Resistance (Ω)";
        }

        /// <summary>
        /// Control Initialization Point
        /// </summary>
        /// <param name="parentForm"></param>
        public override void initializeThisForm(Form parentForm)
        {
            // This must be set before anything reads LineType, CalMethod or ConnectorLabelText;
            // those properties cast it with "as", so a form that is not IManageCalKit gives a null
            // that throws on access.
            ParentFrm = parentForm;
            SetSlidingLoadBreakPointFreq();

            double cutoffFreq             = kitInfo[SSLTWaveguideId].CutOffFreq;
            double sh1Offset              = kitInfo[SSLTWaveguideId].Short1OffsetLength;
            double sh2Offset              = kitInfo[SSLTWaveguideId].Short2OffsetLength;
            double BBLoadInductance       = kitInfo[SSLTWaveguideId].LoadModel.Inductance;
            // Example: a kit value of 6.5e9 is shown as "6.5" in the GHz field.
            cutoffFreqPE.Text             = Convert.ToString(cutoffFreq / 1000000000);
            // Offsets are multiplied by 1000 for the mm field, so 0.01 is shown as "10".
            short1OffsetLengthPE.Text     = Convert.ToString(sh1Offset * 1000);
            short2OffsetLengthPE.Text     = Convert.ToString(sh2Offset * 1000);
            // The inductance is multiplied by 1e12 for the pH field, so 2e-12 is shown as "2".
            loadInductancePE.Text         = Convert.ToString(BBLoadInductance * 1000000000000);
            // Resistance and dielectric are shown without scaling.
            loadResistancePE.Text         = kitInfo[SSLTWaveguideId].LoadModel.Resistance.ToString();
            dielectricPE.Text             = kitInfo[SSLTWaveguideId].Dieletric.ToString();

            oldLabel = ConnectorLabelText;
        }


        /// <summary>
        /// set up factory coeffcients for waveguide SSLL
        /// </summary>
        public override void RestoreFactoryDefaults()
        {
            // Only the kit data is reset; this method does not reload the text fields.
            kitInfo[SSLTWaveguideId].RestoreFactoryCoef();
        }

        /// <summary>
        /// Commit
        /// </summary>
        public override void CommitChanges()
        {
            // Every field is converted once before anything is written, so a bad value throws
            // with the kit and its label unchanged.
            foreach (TextBox box in new TextBox[] { slidingLoadFreqPE, cutoffFreqPE, short1OffsetLengthPE, short2OffsetLengthPE,
                loadInductancePE, loadResistancePE, dielectricPE })
            {
                // The parsed value is discarded; only a parse exception matters here.
                Convert.ToDouble(box.Text);
            }
            newLabel = ConnectorLabelText;
            // The comparison is ordinal, so a change in letter case alone counts as a changed
            // label.
            if (oldLabel != newLabel) // label changed
            {
                // If validation fails, neither the kit nor the parent's DialogResult is changed.
                validateLabel();
            }
            else
            {
                updateThisForm();
            }
        }

        private void validateLabel()
        {
            // 1. Check Duplicated Label
            if (IsLabelDuplicated(newLabel))
            {
                // IsLabelDuplicated has already shown the error message.
                return;
            }

            // 2. Check Empty Label
            if (IsLabelBlank(newLabel))
            {
                return;
            }

            // apply the new label to the kit
            kitInfo[SSLTWaveguideId].Label = newLabel;
            // The label is written before the numeric fields, and only after both checks pass.
            updateThisForm();
        }

        private void SendSlidingLoadToMT()
        {
            try
            {
                // Converts GHz back to the kit's scale, so 2 becomes 2e9.
                kitInfo[SSLTWaveguideId].SlidingLoadMinFreq = Convert.ToDouble(slidingLoadFreqPE.Text) * 1000000000;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Private properties
        private Form ParentFrm { get; set; }

        private ISSLTWaveGuideKitCollection kitInfo
        {
            // Fetched from the shared access object on every use, not cached.
            get { return vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits; }
        }
        #endregion

        #region protected methods

        /// <summary>
        /// transmit data to kit spread sheet
        /// </summary>
        public override void updateThisForm()
        {
            // Values are converted and written one at a time. CommitChanges parses every field
            // first, so a parse error does not stop the writes partway.
            SendSlidingLoadToMT();

            kitInfo[SSLTWaveguideId].CutOffFreq            = Convert.ToDouble(cutoffFreqPE.Text) * 1000000000;
            kitInfo[SSLTWaveguideId].Short1OffsetLength    = Convert.ToDouble(short1OffsetLengthPE.Text) / 1000;
            kitInfo[SSLTWaveguideId].Short2OffsetLength    = Convert.ToDouble(short2OffsetLengthPE.Text) / 1000;
            // 2 pH entered becomes 2e-12.
            kitInfo[SSLTWaveguideId].LoadModel.Inductance  = Convert.ToDouble(loadInductancePE.Text) / 1000000000000;
            kitInfo[SSLTWaveguideId].LoadModel.Resistance  = Convert.ToDouble(loadResistancePE.Text);
            kitInfo[SSLTWaveguideId].Dieletric             = Convert.ToDouble(dielectricPE.Text);
            // Signals success to the parent form; a form shown modally closes when its
            // DialogResult is set.
            this.ParentFrm.DialogResult = DialogResult.OK;
        }


        #endregion

        #region Events
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            // Cancel, or closing the dialog, leaves both offset fields unchanged.
            if (convertpsTOmmDlg.ShowDialog() == DialogResult.OK)
            {
                string convertedLength = Convert.ToString(convertpsTOmmDlg.LengthInMM);
                // Both picture boxes share this handler, and the target field is chosen by the
                // designer-set Name; a name that matches no case does nothing.
                switch (((PictureBox)sender).Name)
                {
                    case "psToMMPictureBox":
                        short1OffsetLengthPE.Text = convertedLength;
                        break;
                    case "psToMMPictureBox2":
                        short2OffsetLengthPE.Text = convertedLength;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Private methods

        private void SetSlidingLoadBreakPointFreq()
        {
            // The reverse of SendSlidingLoadToMT: the kit value times 1e-9, so 2e9 is shown as
            // "2".
            double slidingLoadFreq = kitInfo[SSLTWaveguideId].SlidingLoadMinFreq * 1e-9;
            slidingLoadFreqPE.Text = slidingLoadFreq.ToString();
        }

        protected virtual bool IsLabelDuplicated(string label)
        {
            bool isDuplicated = false;
            // Coax and non-dispersive lines are checked against a different connector list type than
            // waveguide and other transmission lines; both branches compare exact, case-sensitive
            // strings.
            if (LineType == LineType.Coaxial || LineType == LineType.NonDispersive)
            {
                // A new list is built on each call, so the check uses the connector types for the
                // current line type and calibration method.
                CalkitConnectorList conn_list = new CalkitConnectorList();
                conn_list.LineType = LineType;
                conn_list.CalMethod = CalMethod;
                conn_list.getCorrectConnectorType();

                // A linear, exact-match search; a match anywhere in the list counts as a
                // duplicate.
                for (int i = 0; i < conn_list.ConnectorType.Length; i++)
                {
                    if (label == conn_list.ConnectorType[i])
                    {
                        isDuplicated = true;
                        break;
                    }
                }
            }
            else   //Transmission Line or Waveguide
            {
                ConnectorList conn_list = new ConnectorList();
                conn_list.LineType = LineType;
                conn_list.CalMethod = CalMethod;
                conn_list.getCorrectConnectorType();

                for (int i = 0; i < conn_list.ConnectorType.Length; i++)
                {
                    if (label == conn_list.ConnectorType[i])
                    {
                        isDuplicated = true;
                        break;
                    }
                }
            }

            if (isDuplicated)
            {
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isDuplicated;
        }

        protected virtual bool IsLabelBlank(string label)
        {
            bool isBlank;
            // Only the exact empty string counts as blank.
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isBlank = true;
            }
            else
            {
                isBlank = false;
            }

            return isBlank;
        }


        #endregion

        #region Public Properties
        /// <summary>
        /// Set by the host before initializeThisForm; every kitInfo access in this control uses it
        /// as the index.
        /// </summary>
        public SSLTWaveGuideKitId SSLTWaveguideId { get; set; }
        public LineType LineType
        {
            // Read through the parent form on each access, so it reflects the parent's current
            // selection.
            get { return (ParentFrm as VSCalKitAppManager.Interfaces.IManageCalKit).LineType; }
        }
        public string ConnectorLabelText
        {
            get { return (ParentFrm as VSCalKitAppManager.Interfaces.IManageCalKit).ConnectorLabelText; }
            set { (ParentFrm as VSCalKitAppManager.Interfaces.IManageCalKit).ConnectorLabelText = value; }
        }
        public CalMethod CalMethod
        {
            get { return (ParentFrm as VSCalKitAppManager.Interfaces.IManageCalKit).CalMethod; }
        }
        #endregion
    }
}
