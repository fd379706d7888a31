/*
 * Edits one user-defined waveguide kit with three offset shorts. It loads cutoff frequency, three
 * offset lengths and dielectric from the kit collection into numeric boxes, converting Hz to GHz
 * and metres to millimetres. On commit it writes them back with the inverse conversions.
 * SSSTWaveguideId must be set and initializeThisForm called before anything else, because that
 * call stores the parent form that the label, line-type and method properties read through. Each
 * picture box opens a shared dialog whose millimetre result fills one offset box.
 */
using System;
using System.Windows.Forms;

using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSReadWrite;
using static VSCalKitAppManager.VSCalKitAccess;
using CalKitFileMakerControls.Forms;

namespace CalKitFileMakerControls
{
    public partial class UserDefineWaveguideSSSControl : BaseCalKitFileMakerControl
    {
        // to store connector info
        private ISSSTWaveGuideKitCollection kitInfo
        {
            get { return vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits; }
        }

        /// <summary>
        /// This is the label captured at load time. CommitChanges compares it with the current
        /// label to decide whether validation is needed.
        /// </summary>
        private string oldLabel;
        private string newLabel;

        /// <summary>
        /// This selects the kit entry in kitInfo. Set it before initializeThisForm, which reads
        /// that entry at once.
        /// </summary>
        public SSSTWaveGuideKitId SSSTWaveguideId { get; set; }

        /// <summary>
        /// This property and the next two cast ParentFrm to IManageCalKit. They work only after
        /// initializeThisForm has stored a parent form that implements that interface.
        /// </summary>
        public LineType LineType
        {
            get { return ((IManageCalKit)ParentFrm).LineType; }
        }

        public string ConnectorLabelText
        {
            get { return ((IManageCalKit)ParentFrm).ConnectorLabelText; }
            set { ((IManageCalKit)ParentFrm).ConnectorLabelText = value; }
        }

        public CalMethod CalMethod
        {
            get { return ((IManageCalKit)ParentFrm).CalMethod; }
        }

        #region Customized Class
        /// <summary>
        /// One dialog instance is reused by all three picture boxes and is disposed with this
        /// control.
        /// </summary>
        ConvertpsTOmmDlg convertpsTOmmDlg = new ConvertpsTOmmDlg();

        #endregion

        #region Constructor

        //--Constructor
        public UserDefineWaveguideSSSControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        private System.Windows.Forms.Form ParentFrm { get; set; }

        #endregion

        #region Event methods

        //--inisialize the parent form
        public override void initializeThisForm(System.Windows.Forms.Form parentForm)
        {
            // ParentFrm is stored first because ConnectorLabelText, read at the end of this
            // method, goes through it.
            this.ParentFrm = parentForm;

            double cutOffFreq = kitInfo[SSSTWaveguideId].CutOffFreq;
            double shortOffsetLength1 = kitInfo[SSSTWaveguideId].Short1OffsetLength;
            double shortOffsetLength2 = kitInfo[SSSTWaveguideId].Short2OffsetLength;
            double shortOffsetLength3 = kitInfo[SSSTWaveguideId].Short3OffsetLength;

            // Convert OffsetLength to mm from m and CutOffFreq to GHz from Hz
            this.cutoffFreqPE.Text = System.Convert.ToString(cutOffFreq / 1.0e9);
            // Converts metres to millimetres, so 0.0125 m becomes "12.5". The NumericTextBox Text
            // setter then parses and reformats the string.
            this.short1OffsetLengthPE.Text = System.Convert.ToString(shortOffsetLength1 * 1000.0);
            this.short2OffsetLengthPE.Text = System.Convert.ToString(shortOffsetLength2 * 1000.0);
            this.short3OffsetLengthPE.Text = System.Convert.ToString(shortOffsetLength3 * 1000.0);           
            // Dielectric is shown unscaled. When focus leaves the box, a value of zero or below
            // 0.01 is raised to 0.01.
            this.dielectricPE.Text = kitInfo[SSSTWaveguideId].Dieletric.ToString();
            // store the current label
            this.oldLabel = ConnectorLabelText;
        }


        public override void CommitChanges()
        {
            // check against the database if the new label is a duplicate of the existing one;
            // if it is a duplicate, generate an error in the label box and stop the database update;

            newLabel = ConnectorLabelText;
            // An unchanged label is neither checked nor rewritten. Only the numeric fields are
            // saved.
            if (oldLabel != newLabel)
            {
                validateLabel();
            }
            else
            {
                updateThisForm();
            }
        }

        //--Validate and update the connector label info
        private void validateLabel()
        {
            // The && short-circuits, so the blank check and its message run only when the label is
            // not a duplicate. The user therefore sees at most one error box.
            bool valid = ((IsLabelDuplicated(this.newLabel) == false) &&
                          (IsLabelBlank(this.newLabel) == false));

            // If the label is invalid, nothing is stored (not even the numeric fields) and the
            // parent's DialogResult is left as it was.
            if (valid)
            {
                this.kitInfo[this.SSSTWaveguideId].Label = this.newLabel;
                updateThisForm();
            }
        }

        public override void updateThisForm()
        {
            // Convert OffsetLength from mm to m and CutOffFreq from GHz to Hz
            kitInfo[SSSTWaveguideId].CutOffFreq = System.Convert.ToDouble(cutoffFreqPE.Text) * 1.0E9;
            kitInfo[SSSTWaveguideId].Short1OffsetLength = System.Convert.ToDouble(short1OffsetLengthPE.Text) / 1000.0;
            kitInfo[SSSTWaveguideId].Short2OffsetLength = System.Convert.ToDouble(short2OffsetLengthPE.Text) / 1000.0;
            kitInfo[SSSTWaveguideId].Short3OffsetLength = System.Convert.ToDouble(short3OffsetLengthPE.Text) / 1000.0;
            kitInfo[SSSTWaveguideId].Dieletric = System.Convert.ToDouble(dielectricPE.Text);

            // If the parent is shown modally, setting its DialogResult closes it. That is why this
            // step comes only after every value has been written.
            this.ParentFrm.DialogResult = DialogResult.OK;
        }

        // On image of one of the Short, its offset 'time' will be converted to distance
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            if (this.convertpsTOmmDlg.ShowDialog() == DialogResult.OK)
            {
                string rtMilliMeters = Convert.ToString(convertpsTOmmDlg.LengthInMM);

                // The sender's Name chooses which offset box receives the length. The names match
                // those set in the designer, and any other name is ignored.
                switch (((System.Windows.Forms.PictureBox)sender).Name)
                {
                    case "psToMMPictureBox":
                        this.short1OffsetLengthPE.Text = rtMilliMeters;
                        break;

                    case "psToMMPictureBox2":
                        this.short2OffsetLengthPE.Text = rtMilliMeters;
                        break;

                    case "psToMMPictureBox3":
                        this.short3OffsetLengthPE.Text = rtMilliMeters;
                        break;
                }
            }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Returns true, after showing an error box, when the label exactly matches,
        /// case-sensitively, an existing connector type for the parent's line type and calibration
        /// method.
        /// </summary>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool isDuplicated = false;

            // Coax and non-dispersive line types check CalkitConnectorList, and the rest check
            // ConnectorList. Both use an exact, case-sensitive match.
            if ((this.LineType == LineType.Coaxial) ||
                (this.LineType == LineType.NonDispersive))
            {
                CalkitConnectorList connList = new CalkitConnectorList();
                connList.LineType = this.LineType;
                connList.CalMethod = this.CalMethod;
                connList.getCorrectConnectorType();

                // The loop stops at the first match. An empty ConnectorType array leaves the label
                // marked as not duplicated.
                for (int i = 0; i < connList.ConnectorType.Length; i++)
                {
                    if (label == connList.ConnectorType[i])
                    {
                        isDuplicated = true;
                        break;
                    }
                }
            }
            else
            {
                ConnectorList connList = new ConnectorList();
                connList.LineType = this.LineType;
                connList.CalMethod = this.CalMethod;
                connList.getCorrectConnectorType();

                for (int i = 0; i < connList.ConnectorType.Length; i++)
                {
                    if (label == connList.ConnectorType[i])
                    {
                        isDuplicated = true;
                        break;
                    }
                }
            }

            if (isDuplicated)
            {
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isDuplicated;
        }

        protected virtual bool IsLabelBlank(string label)
        {
            bool blank;

            // Only the exact empty string counts as blank. Whitespace-only or null labels pass
            // this check.
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                blank = true;
            }
            else
            {
                blank = false;
            }
            return blank;
        }

        #endregion

    }
}
