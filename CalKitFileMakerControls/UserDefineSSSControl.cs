/*
 * Lets the user view and edit the inductance coefficients, offset length and serial number of the
 * three offset shorts of an SSST reference model. initializeThisForm must run first: it stores the
 * parent form, which LineType, CalMethod and ConnectorLabelText read through IManageCalKit, and
 * getModel then picks the model from the coax or microstrip kit table. Each short's values are
 * scaled into display units and written to text boxes, and the serial numbers are copied into
 * fields. CommitChanges checks a changed male label before updateThisForm divides the text back
 * into SI units, writes it to Shorts and sets the parent's DialogResult.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSCalKitAccess;
using CalKitFileMakerControls.Forms;
using CalKitFileMakerControls.Dialogs;

namespace CalKitFileMakerControls
{
    /// <summary>
    /// This class accesses the <c>ISSSTRefModel</c> class and populates the controls on the <c>UserDefineSSSControl</c> User Control
    /// based on the parameters of the <c>ISSSTRefModel</c> class. Each field corresponds to the inductance coefficients, offset length
    /// and serial number of one of the three offset shorts.
    /// </summary>
    public partial class UserDefineSSSControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Caption prefixes for the three group boxes; UpdateModelGrpBoxText joins each one with
        /// its serial number.
        /// </summary>
        private const string SHORT1 = "Short 1";
        private const string SHORT2 = "Short 2";
        private const string SHORT3 = "Short 3";
        /// <summary>
        /// Constructor
        /// </summary>
        public UserDefineSSSControl()
        {
            InitializeComponent();
            // Caps typed input in the three length boxes at 13 characters; the inductance boxes
            // keep their default limit.
            short1OffsetLengthPE.MaxLength = 13;
            short2OffsetLengthPE.MaxLength = 13;
            short3OffsetLengthPE.MaxLength = 13;
        }

        /// <summary>
        /// One id serves both kit tables: it is mapped through GetAppropriateConnectorId for coax
        /// kits and cast to the microstrip id enum for the others.
        /// </summary>
        private VSConsts.SSSTConnectorId connectorId;
        public VSConsts.SSSTConnectorId ConnectorId
        {
            get { return connectorId; }
            set { connectorId = value; }
        }
        /// <summary>
        /// Null until getModel runs, so reading Shorts before initializeThisForm throws a
        /// NullReferenceException.
        /// </summary>
        private ISSSTRefModel model;
        /// <summary>
        /// A single conversion dialog shared by all three picture-box handlers.
        /// </summary>
        private CalKitFileMakerControls.Forms.ConvertpsTOmmDlg convertpsTOmmDlg = new CalKitFileMakerControls.Forms.ConvertpsTOmmDlg();
        /// <summary>
        /// Indexed 0, 1 and 2 for shorts 1, 2 and 3; every method below expects at least three
        /// entries.
        /// </summary>
        public IShortModelCollection Shorts { get { return this.model.ShortsModel; } }

        /// <summary>
        /// Gets the SSST component for users custom models via the <c>ISSSTRefModel</c> class.
        /// </summary>
        void getModel()
        {
            // Coax and non-dispersive kits keep separate male and female models under the
            // mapped connector id. Microstrip kits hold a single model keyed by ConnectorId, so
            // ConnectorSex is ignored for them.
            if      (this.LineType == VSEnum.LineType.Coaxial || this.LineType == VSEnum.LineType.NonDispersive)
            {
                // Any sex other than Male takes the female model.
                if (ConnectorSex == VSEnum.ConnectorSex.Male)
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].MaleModel;
                else
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].FemaleModel;
            }
            else
                model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)this.ConnectorId].Model;
        }

        /// <summary>
        /// Restores the factory coefficients of the calkit and reloads the form. Only applicable to coax type connectors.
        /// </summary>
        public override void RestoreFactoryDefaults()
        {
            // For other line types the call does nothing and the form is not reloaded.
            if (this.LineType == VSEnum.LineType.Coaxial || this.LineType == VSEnum.LineType.NonDispersive)
            {
                VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].RestoreFactoryCoef();
                // Reloading after the restore makes the boxes show the restored values; it also
                // re-reads the serial numbers and resets oldLabel.
                this.initializeThisForm(this.ParentFrm);
            }
        }

        /// <summary>
        /// Initializes the respective textbox fields when initially opening the dialog. Textboxes are populated by accessing the ISSSTRefModel class.
        /// </summary>
        /// <param name="parentForm">The parent frm.</param>
        public override void initializeThisForm(Form parentForm)
        {
            // Must come before getModel, whose LineType check reads through ParentFrm.
            this.ParentFrm = parentForm;
            getModel();
            double lineInductance0, lineInductance1, lineInductance2, lineInductance3, lineLength;
            #region Short 1
            lineInductance0 = Shorts[0].Inductance0;
            lineInductance1 = Shorts[0].Inductance1;
            lineInductance2 = Shorts[0].Inductance2;
            lineInductance3 = Shorts[0].Inductance3;
            lineLength = Shorts[0].Length;
            short1Inductance0PE.Text = Convert.ToString(lineInductance0 * 1e12);
            short1Inductance1PE.Text = Convert.ToString(lineInductance1 * 1e24);
            short1Inductance2PE.Text = Convert.ToString(lineInductance2 * 1e33);
            short1Inductance3PE.Text = Convert.ToString(lineInductance3 * 1e42);
            short1OffsetLengthPE.Text = Convert.ToString(lineLength * 1e3);
            #endregion

            #region Short 2
            lineInductance0 = Shorts[1].Inductance0;
            lineInductance1 = Shorts[1].Inductance1;
            lineInductance2 = Shorts[1].Inductance2;
            lineInductance3 = Shorts[1].Inductance3;
            lineLength = Shorts[1].Length;
            short2Inductance0PE.Text = Convert.ToString(lineInductance0 * 1e12);
            short2Inductance1PE.Text = Convert.ToString(lineInductance1 * 1e24);
            short2Inductance2PE.Text = Convert.ToString(lineInductance2 * 1e33);
            short2Inductance3PE.Text = Convert.ToString(lineInductance3 * 1e42);
            short2OffsetLengthPE.Text = Convert.ToString(lineLength * 1e3);
            #endregion

            #region Short 3
            lineInductance0 = Shorts[2].Inductance0;
            lineInductance1 = Shorts[2].Inductance1;
            lineInductance2 = Shorts[2].Inductance2;
            lineInductance3 = Shorts[2].Inductance3;
            lineLength = Shorts[2].Length;
            short3Inductance0PE.Text = Convert.ToString(lineInductance0 * 1e12);
            short3Inductance1PE.Text = Convert.ToString(lineInductance1 * 1e24);
            short3Inductance2PE.Text = Convert.ToString(lineInductance2 * 1e33);
            short3Inductance3PE.Text = Convert.ToString(lineInductance3 * 1e42);
            short3OffsetLengthPE.Text = Convert.ToString(lineLength * 1e3);
            #endregion
            // Snapshot that CommitChanges compares against to tell whether the label was edited.
            oldLabel = this.ConnectorLabelText;
            SetComponentSerialNofromMT();
        }

        /// <summary>
        /// Serial numbers are kept in fields from here on; the button dialog edits only the fields,
        /// and they reach the model in the update methods.
        /// </summary>
        private void SetComponentSerialNofromMT()
        {
            this.short1SrlNo = Shorts[0].SerialNumber;
            this.short2SrlNo = Shorts[1].SerialNumber;
            this.short3SrlNo = Shorts[2].SerialNumber;
            this.UpdateModelGrpBoxText();
        }

        public string GetLabel()
        {
            return this.ConnectorLabelText;
        }

        /// <summary>
        /// Commits the changes. If the label of a male connector has been changed, it is validated before the model is updated;
        /// otherwise the model is updated directly.
        /// </summary>
        public override void CommitChanges()
        {
            // Read once so the comparison and the label written in validateLabel use the same
            // value.
            tempLabel = this.ConnectorLabelText;

            // Unchanged label goes straight to updateThisForm; a changed label goes through
            // validateLabel only for a male connector, and any other sex goes straight to
            // updateThisForm without the duplicate or blank checks.
            if (oldLabel != tempLabel)
                if (ConnectorSex == VSEnum.ConnectorSex.Male)
                    validateLabel();
                else
                    updateThisForm();
            else 
                updateThisForm();
        }

        void validateLabel()
        {
            bool labelIsDuplicated, labelIsBlank;
            // Both checks run before the test, so a label that fails both shows two message boxes.
            labelIsDuplicated = IsLabelDuplicated(tempLabel);
            labelIsBlank = IsLabelBlank(this.ConnectorLabelText);
                                                                                                                   
            // When either check fails nothing is written and DialogResult is not set here.
            if (!labelIsDuplicated && !labelIsBlank)                                                             
            {
                // The kit label is written before the shorts are updated.
                if (LineType == LineType.Coaxial || LineType == LineType.NonDispersive)                                                                        
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].Label = tempLabel; 
                else                                                                                             
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)ConnectorId].Label = tempLabel;                                   
                updateThisForm();                                                                                
            } 
        }

        private Form ParentFrm { get; set; }

        /// <summary>
        /// Updates the model parameters with the new values from the PEs.
        /// </summary>
        public override void updateThisForm()
        {
            updateShort1Model();
            updateShort2Model();
            updateShort3Model();
            // For a parent shown with ShowDialog, setting DialogResult closes it.
            this.ParentFrm.DialogResult = DialogResult.OK;
        }

        private void updateShort1Model()
        {
            // Inverse of the display scaling, e.g. "2.5" becomes 2.5e-12 and a length of "5" mm
            // becomes 0.005.
            Shorts[0].Inductance0            =  Convert.ToDouble(short1Inductance0PE.Text) / 1e12;
            Shorts[0].Inductance1            =  Convert.ToDouble(short1Inductance1PE.Text) / 1e24;
            Shorts[0].Inductance2            =  Convert.ToDouble(short1Inductance2PE.Text) / 1e33;
            Shorts[0].Inductance3            =  Convert.ToDouble(short1Inductance3PE.Text) / 1e42;
            Shorts[0].Length                 =  Convert.ToDouble(short1OffsetLengthPE.Text) / 1e3;
            // Takes the field value, which may have been changed by the serial number dialog since
            // initialization.
            Shorts[0].SerialNumber           =  short1SrlNo;
        }

        private void updateShort2Model()
        {
            Shorts[1].Inductance0            =  Convert.ToDouble(short2Inductance0PE.Text) / 1e12;
            Shorts[1].Inductance1            =  Convert.ToDouble(short2Inductance1PE.Text) / 1e24;
            Shorts[1].Inductance2            =  Convert.ToDouble(short2Inductance2PE.Text) / 1e33;
            Shorts[1].Inductance3            =  Convert.ToDouble(short2Inductance3PE.Text) / 1e42;
            Shorts[1].Length                 =  Convert.ToDouble(short2OffsetLengthPE.Text) / 1e3;
            Shorts[1].SerialNumber           =  short2SrlNo;
        }

        private void updateShort3Model()
        {
            Shorts[2].Inductance0            =  Convert.ToDouble(short3Inductance0PE.Text) / 1e12;
            Shorts[2].Inductance1            =  Convert.ToDouble(short3Inductance1PE.Text) / 1e24;
            Shorts[2].Inductance2            =  Convert.ToDouble(short3Inductance2PE.Text) / 1e33;
            Shorts[2].Inductance3            =  Convert.ToDouble(short3Inductance3PE.Text) / 1e42;
            Shorts[2].Length                 =  Convert.ToDouble(short3OffsetLengthPE.Text) / 1e3;
            Shorts[2].SerialNumber           =  short3SrlNo;
        }

        /// <summary>
        /// Shows or hides every box, label and converter icon of short 1; the group box and its
        /// caption stay visible.
        /// </summary>
        private void defineShort1(bool visible)
        {
            short1Inductance0PE.Visible = visible;
            short1Inductance1PE.Visible = visible;
            short1Inductance2PE.Visible = visible;
            short1Inductance3PE.Visible = visible;
            short1OffsetLengthPE.Visible = visible;

            short1Inductance0Label.Visible = visible;
            short1Inductance1Label.Visible = visible;
            short1Inductance2Label.Visible = visible;
            short1Inductance3Label.Visible = visible;
            short1OffsetLengthLabel.Visible = visible;

            psToMMPictureBox.Visible = visible;
        }
        private void defineShort2(bool visible)
        {
            short2Inductance0PE.Visible = visible;
            short2Inductance1PE.Visible = visible;
            short2Inductance2PE.Visible = visible;
            short2Inductance3PE.Visible = visible;
            short2OffsetLengthPE.Visible = visible;

            short2Inductance0Label.Visible = visible;
            short2Inductance1Label.Visible = visible;
            short2Inductance2Label.Visible = visible;
            short2Inductance3Label.Visible = visible;
            short2OffsetLengthLabel.Visible = visible;

            psToMMPictureBox2.Visible = visible;
        }

        private void defineShort3(bool visible)
        {
            short3Inductance0PE.Visible = visible;
            short3Inductance1PE.Visible = visible;
            short3Inductance2PE.Visible = visible;
            short3Inductance3PE.Visible = visible;
            short3OffsetLengthPE.Visible = visible;

            short3Inductance0Label.Visible = visible;
            short3Inductance1Label.Visible = visible;
            short3Inductance2Label.Visible = visible;
            short3Inductance3Label.Visible = visible;
            short3OffsetLengthLabel.Visible = visible;

            psToMMPictureBox3.Visible = visible;
        }

        /// <summary>
        /// Shared Click handler for all three icons; the target box is chosen by the control Name
        /// set in the designer, so renaming a picture box stops its result from being applied, and
        /// an unmatched name is ignored.
        /// </summary>
        private void psToMMPictureBox_Click(object sender, EventArgs e) 
        {
            if (convertpsTOmmDlg.ShowDialog() == DialogResult.OK) 
            { 
                // The converted value replaces the box text in millimetres; it is turned into
                // metres only when the model is updated.
                string lengthInMM = Convert.ToString(convertpsTOmmDlg.LengthInMM);
                switch (((PictureBox)sender).Name)
                {
                    case "psToMMPictureBox":
                        this.short1OffsetLengthPE.Text = lengthInMM;
                        break;
                    case "psToMMPictureBox2":
                        this.short2OffsetLengthPE.Text = lengthInMM;
                        break;
                    case "psToMMPictureBox3":
                        this.short3OffsetLengthPE.Text = lengthInMM;
                        break;
                }
            } 
        }

        /// <summary>
        /// Coax and non-dispersive kits are checked against CalkitConnectorList, other line types
        /// against ConnectorList; each uses the current line type and cal method. Matching is exact
        /// string equality, so case or spacing differences do not count as duplicates. A duplicate
        /// shows a message box before returning true.
        /// </summary>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool isLabelDuplicated = false;

            if (LineType == LineType.Coaxial || LineType == LineType.NonDispersive)
            {
                CalkitConnectorList calList = new CalkitConnectorList();
                calList.LineType = this.LineType;
                calList.CalMethod = this.CalMethod;
                calList.getCorrectConnectorType();
                for (int count = 0; count < calList.ConnectorType.Length; ++count)
                    if (label == calList.ConnectorType[count])
                    {
                        isLabelDuplicated = true;
                        break;
                    }
            }
            else
            {
                ConnectorList instrumentList = new ConnectorList();
                instrumentList.LineType = this.LineType;
                instrumentList.CalMethod = this.CalMethod;
                instrumentList.getCorrectConnectorType();
                for (int count = 0; count < instrumentList.ConnectorType.Length; ++count)
                    if (label == instrumentList.ConnectorType[count])
                    {
                        isLabelDuplicated = true;
                        break;
                    }
            }
            if (isLabelDuplicated)
            {
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return isLabelDuplicated;
        }
        protected virtual bool IsLabelBlank(string label)
        {
            bool isLabelBlank;
            // Only the exact empty string counts as blank; whitespace-only text passes.
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                isLabelBlank = true;
            }
            else isLabelBlank = false;

            return isLabelBlank;
        }

        /// <summary>
        /// These properties read the parent live on every call; a parent that does not implement
        /// IManageCalKit throws InvalidCastException here.
        /// </summary>
        public VSEnum.LineType LineType { get { return ((IManageCalKit)(this.ParentFrm)).LineType; } }

        public string ConnectorLabelText
        {
            get
            { return ((IManageCalKit)(this.ParentFrm)).ConnectorLabelText; }
            set
            { ((IManageCalKit)(this.ParentFrm)).ConnectorLabelText = value; }
        }

        public VSEnum.CalMethod CalMethod { get { return ((IManageCalKit)(this.ParentFrm)).CalMethod; } }

        /// <summary>
        /// Set by the caller before initializeThisForm; getModel, validateLabel and CommitChanges
        /// branch on it.
        /// </summary>
        public override VSEnum.ConnectorSex ConnectorSex { get; set; }

        private string oldLabel;
        private string tempLabel;
        #region DialogFields
        /// <summary>
        /// Working copies of the serial numbers between initialization and commit.
        /// </summary>
        string short1SrlNo;
        string short2SrlNo;
        string short3SrlNo;
        string openSrlNo;
        #endregion
        private void ComponentSerialNoBtn_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current values, and only an OK result copies its
            // values back; any other result leaves the fields and captions unchanged.
            var dlg = new Dialogs.SSSSerialNumDlg();
            var result = DialogResult.None;

            dlg.Short1SerialNo = this.short1SrlNo;
            dlg.Short2SerialNo = this.short2SrlNo;
            dlg.Short3SerialNo = this.short3SrlNo;
            result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                short1SrlNo = dlg.Short1SerialNo;
                short2SrlNo = dlg.Short2SerialNo;
                short3SrlNo = dlg.Short3SerialNo;

                UpdateModelGrpBoxText();
            }
            // Disposed on every path, since the dialog was created here and shown modally.
            dlg.Dispose();
        }

        private void UpdateModelGrpBoxText()
        {
            // Captions are rebuilt from the constant names and the current serial numbers, so they
            // follow dialog edits before anything is committed.
            this.offsetShort1GroupBox.Text = base.GetModelTextWithSerialNo(SHORT1, short1SrlNo);
            this.offsetShort2GroupBox.Text = base.GetModelTextWithSerialNo(SHORT2, short2SrlNo);
            this.offsetShort3GroupBox.Text = base.GetModelTextWithSerialNo(SHORT3, short3SrlNo);
        }
    }
}
