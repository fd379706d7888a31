/*
 * Edits one sliding-short/sliding-load reference model: two broadband loads, two offset shorts
 * with cubic inductance terms, and a sliding-load break-point frequency. initializeThisForm stores
 * the parent form, picks the model from the shared cal kit access by line type, sex and connector
 * id, and fills the text boxes after scaling the model's SI values into display units.
 * CommitChanges later checks a changed label and then calls updateThisForm, which divides those
 * scales back out, writes every field to the model and sets the parent form's DialogResult to OK.
 * The model, the parent form, the serial-number copies and the polynomial dialogs are shared
 * between these calls, so initializeThisForm must run before any commit, property read or button
 * handler.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSCalKitAccess;
using CalKitFileMakerControls.Dialogs;
using CalKitFileMakerControls.Forms;

namespace CalKitFileMakerControls
{
    /// <summary>
    /// User Define Sliding Load Short Load control
    /// </summary>
    public partial class UserDefineSSLLControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Chooses the kit entry; CoaxW1 and CoaxPoint8mmConn also hide broadband load 2 and skip
        /// writing it.
        /// </summary>
        private VSConsts.SSLTConnectorId connectorId;
        /// <summary>
        /// Set only by getModel; Shorts, Load1 and Load2 all read through it, so they dereference
        /// null before initializeThisForm runs.
        /// </summary>
        private ISSLTRefModel model;
        /// <summary>
        /// Label captured at the end of initializeThisForm; CommitChanges compares it with the
        /// label at commit time to decide whether validation is needed.
        /// </summary>
        private string oldLabel;
        private string tempLabel; 
        /// <summary>
        /// Null until the matching Edit Polynomial Terms button is clicked; while non-null,
        /// updateLoad1Model copies the higher-order capacitance, inductance and length terms from
        /// it.
        /// </summary>
        private PolynomialLoadTerms dlg1;
        private PolynomialLoadTerms dlg2;
        /// <summary>
        /// Built from Load1 in initializeThisForm and replaced by the dialog's PolyLoad on OK, so
        /// the next dialog opens with the last accepted terms.
        /// </summary>
        private IPolyload polyLoad1;
        private IPolyload polyLoad2;
        /// <summary>
        /// One dialog instance is reused by all four conversion picture boxes and is disposed
        /// together with the control.
        /// </summary>
        private ConvertpsTOmmDlg convertpsTOmmDlg = new ConvertpsTOmmDlg();
        /// <summary>
        /// Handed to the serial-number dialog so it knows whether load 2 exists for this connector.
        /// </summary>
        private bool isLoad2Visible = true;
        private const string BBLOAD1 = "BB Load 1";
        private const string BBLOAD2 = "BB Load 2";
        private const string SHORT1 = "Short 1";
        private const string SHORT2 = "Short 2";
        /// <summary>
        /// Working copies of the serial numbers; the dialog edits only these, and the model
        /// receives them when updateThisForm runs.
        /// </summary>
        private string bbload1SrlNo;
        private string bbload2SrlNo;
        private string short1SrlNo;
        private string short2SrlNo;


        #region properties

        internal IPolyload PolyLoad2
        {
            get { return polyLoad2; }
            set { polyLoad2 = value; }
        }
        internal IPolyload PolyLoad1
        {
            get { return polyLoad1; }
            set { polyLoad1 = value; }
        }
        private PolynomialLoadTerms PolyLoad1Dlg
        {
            get { return dlg1; }
            set { dlg1 = value; }
        }
        private PolynomialLoadTerms PolyLoad2Dlg
        {
            get { return dlg2; }
            set { dlg2 = value; }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public UserDefineSSLLControl()
        {
            InitializeComponent();
            // Overrides the designer's "Ohms" label text with the Ω symbol after
            // InitializeComponent has built the labels.
            load1ResistanceLabel.Text = "R (Ω)";
            load2ResistanceLabel.Text = "R (Ω)";
            load1ImpedanceLabel.Text = "Z0 (Ω)";
            load2ImpedanceLabel.Text = "Z0 (Ω)";
            // Limits the offset-length entries to 13 characters of typed text.
            short1OffsetLengthPE.MaxLength = 13;
            short2OffsetLengthPE.MaxLength = 13;
        }

        /// <summary>
        /// Gets or sets the sliding short/ sliding load microstrip calkit connector ID
        /// </summary>
        public VSConsts.SSLTConnectorId ConnectorId
        {
            get { return connectorId; }
            set { connectorId = value; }
        }

        /// <summary>
        /// Gets the sliding shorts model collection
        /// </summary>
        public IShortModelCollection Shorts
        {
            // Index 0 is Offset Short 1 and index 1 is Offset Short 2 throughout this control.
            get { return model.ShortsModel; }
        }

        /// <summary>
        /// Gets the broadband load model # 1
        /// </summary>
        public ILoadModel Load1
        {
            get { return model.LoadModel1; }
        }

        /// <summary>
        /// Gets the broadband load model # 2
        /// </summary>
        public ILoadModel Load2
        {
            get { return model.LoadModel2; }
        }

        /// <summary>
        /// GettingDatafromMT
        /// </summary>
        private void getModel()
        {
            // For coax, each sex edits its own model; microstrip kits have a single model
            // regardless of sex.
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                // Coaxial and non-dispersive kits keep separate male and female models, so the sex
                // chooses which one is edited.
                if (ConnectorSex == VSEnum.ConnectorSex.Male)
                {

                    // GetAppropriateConnectorId maps the SSLT connector id to the key used by
                    // SSLTCoaxKits.
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].MaleModel;
                }
                else
                {
                   model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].FemaleModel;
                }
            }
            else
            {
                // Microstrip kits have one model regardless of sex; the cast keeps ConnectorId's
                // numeric value, so the two enums must line up.
                model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(VSConsts.SSLTMicrostripConnectorId)ConnectorId].Model;
            }
        }

        /// <summary>
        /// Restore SSLL Model to factory default data
        /// </summary>
        public override void RestoreFactoryDefaults()
        {
            // Only coaxial and non-dispersive kits are restored; for microstrip this method does
            // nothing.
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].RestoreFactoryCoef();
                // Re-initialising reloads every text box from the restored coefficients and also
                // discards any open polynomial edits.
                initializeThisForm(ParentFrm);
            }
        }

        /// <summary>
        /// To populate the break point frequency 
        /// </summary>
        private void SetSlidingLoadBreakPointFreq()
        {
            if (LineType != VSEnum.LineType.Microstrip)
            {
                // The model keeps hertz while the box shows gigahertz, so 2e9 Hz appears as "2".
                double freq = model.SlidingLoadMinFreq * 1e-9;
                slidingLoadFreqPE.Text = freq.ToString();
                breakPointFreqGrpBox.Visible = true;
            }
            else
            {
                // For microstrip the box keeps its old text, but updateThisForm skips
                // SendSlidingLoadToMT, so the hidden value is never read back.
                breakPointFreqGrpBox.Visible = false;
            }
        }

        /// <summary>
        /// Initialize the Form
        /// </summary>
        /// <param name="parentForm"></param>
        public override void initializeThisForm(System.Windows.Forms.Form parentForm)
        {
            // Must come first: LineType, ConnectorLabelText and CalMethod all read through
            // ParentFrm, and getModel uses LineType.
            ParentFrm = parentForm;

            // to reset dialog form
            PolyLoad1Dlg = null;
            // Clearing the dialogs means higher-order polynomial terms are written back only if
            // the user reopens the editor in this session.
            PolyLoad2Dlg = null;

            // populating model
            getModel();

            SetSlidingLoadBreakPointFreq();

            #region BroadbandLoad1

            // Resistance and line impedance are shown unscaled, in ohms.
            load1ResistancePE.Text = Load1.Resistance.ToString();
            load1ImpedancePE.Text = Load1.LineImped.ToString();

            double capacitance = Load1.Capacitance;
            double length = Load1.Length;
            double inductance0 = Load1.Inductance0;

            // Display units: capacitance times 1e15, length in metres times 1000 to give
            // millimetres, inductance times 1e12; a length of 0.01 m shows as 10.
            load1CapacitancePE.Text = Convert.ToString(capacitance * 1e15);
            load1LineLengthPE.Text = Convert.ToString(length * 1000);
            load1Inductance0PE.Text = Convert.ToString(inductance0 * 1e12);

            #endregion

            #region BroadbandLoad2

            // Load 2 boxes are filled only for connectors that show load 2; for CoaxW1 and
            // CoaxPoint8mmConn they keep their previous text.
            if (!(connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxW1 || connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxPoint8mmConn))
            {
                load2ResistancePE.Text = Load2.Resistance.ToString();
                load2ImpedancePE.Text = Load2.LineImped.ToString();
                capacitance = Load2.Capacitance;
                length = Load2.Length;
                inductance0 = Load2.Inductance0;

                load2CapacitancePE.Text = Convert.ToString(capacitance * 1e15);
                load2LineLengthPE.Text = Convert.ToString(length * 1000);
                load2Inductance0PE.Text = Convert.ToString(inductance0 * 1e12);
            }

            // Both wrappers are built even when load 2 is hidden; they seed the polynomial
            // dialogs.
            PolyLoad1 = new PolyLoad(Load1);
            PolyLoad2 = new PolyLoad(Load2);

            #endregion

            #region Shorts


            #region Short1
            // Each inductance coefficient is scaled to match its label: L0 by 1e12, L1 by 1e24, L2
            // by 1e33, L3 by 1e42, so an L1 of 3e-24 shows as 3.
            double s1Inductance0 = Shorts[0].Inductance0;
            double s1Inductance1 = Shorts[0].Inductance1;
            double s1Inductance2 = Shorts[0].Inductance2;
            double s1Inductance3 = Shorts[0].Inductance3;
            double s1Length = Shorts[0].Length;

            short1Inductance0PE.Text = Convert.ToString(s1Inductance0 * 1e12);
            short1Inductance1PE.Text = Convert.ToString(s1Inductance1 * 1e24);
            short1Inductance2PE.Text = Convert.ToString(s1Inductance2 * 1e33);
            short1Inductance3PE.Text = Convert.ToString(s1Inductance3 * 1e42);
            // Offset length is shown in millimetres, the model keeps metres.
            short1OffsetLengthPE.Text = Convert.ToString(s1Length * 1000);
            #endregion

            #region Short2
            double s2Inductance0 = Shorts[1].Inductance0;
            double s2Inductance1 = Shorts[1].Inductance1;
            double s2Inductance2 = Shorts[1].Inductance2;
            double s2Inductance3 = Shorts[1].Inductance3;
            double s2Length = Shorts[1].Length;

            short2Inductance0PE.Text = Convert.ToString(s2Inductance0 * 1e12);
            short2Inductance1PE.Text = Convert.ToString(s2Inductance1 * 1e24);
            short2Inductance2PE.Text = Convert.ToString(s2Inductance2 * 1e33);
            short2Inductance3PE.Text = Convert.ToString(s2Inductance3 * 1e42);
            short2OffsetLengthPE.Text = Convert.ToString(s2Length * 1000);
            #endregion
            #endregion
            // Baseline for the label-change check in CommitChanges.
            oldLabel = this.ConnectorLabelText;

            // Runs after the model is chosen because it reads serial numbers from Load1, Load2 and
            // both shorts.
            SetComponentSerialNofromMT();
            // Runs after SetSlidingLoadBreakPointFreq, so for these ids the break-point group is
            // hidden even on coax, overriding the visibility set there; microstrip keeps it hidden.
            if (connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxW1 || connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxPoint8mmConn)
            {
                BBLoad2GroupBox.Visible = false;
                breakPointFreqGrpBox.Visible = false;
                isLoad2Visible = false;
            }
            else
            {
                BBLoad2GroupBox.Visible = true;
                // Other connectors show load 2 and show the break-point group unless the line is
                // microstrip.
                breakPointFreqGrpBox.Visible = LineType != VSEnum.LineType.Microstrip;
                isLoad2Visible = true;
            }      
        } // END OF INITIALIZATION


        /// <summary>
        /// Reads all four serial numbers, including load 2's when load 2 is hidden, and refreshes
        /// the group box titles.
        /// </summary>
        private void SetComponentSerialNofromMT()
        {
            bbload1SrlNo = Load1.SerialNumber;
            bbload2SrlNo = Load2.SerialNumber;

            short1SrlNo = Shorts[0].SerialNumber;
            short2SrlNo = Shorts[1].SerialNumber;
            UpdateModelGrpBoxText();
        }

        /// <summary>
        /// Commit Changes to model
        /// </summary>
        public override void CommitChanges()
        {
            // Label at commit time; validateLabel writes this value to the kit entry.
            tempLabel = this.ConnectorLabelText;

            // Only a female connector with a changed label goes through validation; every other
            // case, including a male connector with a changed label, updates the model directly
            // and does not store the label.
            if (oldLabel != tempLabel && ConnectorSex == VSEnum.ConnectorSex.Female) // validate only if label changes
            {
                validateLabel();   // validation
            }
            else //default
            {
                // On this path a conversion failure in updateThisForm propagates to the caller.
                updateThisForm();
            }

            // reset the dialogue forms once the values are written; a rejected label keeps them
            if (ParentFrm.DialogResult == DialogResult.OK)
            {
                // These are cleared only after updateThisForm has set OK, so stale dialogs cannot
                // re-copy terms on a later commit; initializeThisForm rebuilds PolyLoad1 and
                // PolyLoad2.
                PolyLoad1Dlg = null;
                PolyLoad2Dlg = null;
                PolyLoad1 = null;
                PolyLoad2 = null;
            }
        }

        /// <summary>
        /// Validates Label for Duplicates and Blanks
        /// </summary>
        private void validateLabel()
        {
            // The duplicate check runs first and && short-circuits, so at most one error message
            // is shown; on either failure nothing is written and DialogResult is not set by this
            // method.
            if (!IsLabelDuplicated(tempLabel) && !IsLabelBlank(this.ConnectorLabelText))   // checks for duplicate and Blank label
            {
                if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                {
                    // Picks the kit entry the same way getModel does, so the label lands on the
                    // kit whose model is being edited.
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].Label = tempLabel;
                }
                else
                {
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(VSConsts.SSLTMicrostripConnectorId)ConnectorId].Label = tempLabel;
                }

                updateThisForm();
            }
        }

        /// <summary>
        /// Sending data to SSLL MT
        /// </summary>
        private void SendSlidingLoadToMT()
        {
            try
            {
                model.SlidingLoadMinFreq = Convert.ToDouble(slidingLoadFreqPE.Text) * 1e9;
            }
            catch (Exception e)
            {
                // The exception reaches the caller before any other model field has been written,
                // because updateThisForm calls this first.
                throw e;
            }
        }


        /// <summary>
        /// Set by initializeThisForm; the properties below cast it to IManageCalKit, so the parent
        /// form must implement that interface.
        /// </summary>
        private Form ParentFrm
        {
            get;
            set;
        }

        /// <summary>
        /// Update Model
        /// </summary>
        public override void updateThisForm()
        {
            // The sliding-load frequency is written only for non-microstrip lines, matching when
            // its box is shown.
            if (LineType != VSEnum.LineType.Microstrip)
            {
                SendSlidingLoadToMT();
            }
            // Each step writes straight into the model, so a conversion failure in a later step
            // leaves the earlier steps already applied.
            updateLoad1Model();
            if (!(connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxW1 || connectorId == VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxPoint8mmConn))
            {
                updateLoad2Model();
            }
            updateShort1Model();
            updateShort2Model();

            // Reached only when every conversion succeeded; CommitChanges uses this result to know
            // the write finished.
            ParentFrm.DialogResult = DialogResult.OK;
        }

        private void updateLoad1Model()
        {
            // Resistance and impedance go in unscaled; the other three values undo the display
            // scaling from initializeThisForm.
            Load1.Resistance = Convert.ToDouble(load1ResistancePE.Text);
            Load1.LineImped = Convert.ToDouble(load1ImpedancePE.Text);
            Load1.Capacitance = Convert.ToDouble(load1CapacitancePE.Text) / 1e15;
            Load1.Length = Convert.ToDouble(load1LineLengthPE.Text) / 1000;
            Load1.Inductance0 = Convert.ToDouble(load1Inductance0PE.Text) / 1e12;
            // The model receives the working serial number, including any edits from the
            // serial-number dialog.
            Load1.SerialNumber = bbload1SrlNo;
            // PolyLoad1Dlg is assigned before ShowDialog, so this branch also runs after a
            // cancelled dialog, copying whatever its PolyLoad holds.
            if (PolyLoad1Dlg != null)
            {
                Load1.Capacitance1 = PolyLoad1Dlg.PolyLoad.Capacitance1;
                Load1.Capacitance2 = PolyLoad1Dlg.PolyLoad.Capacitance2;
                Load1.Capacitance3 = PolyLoad1Dlg.PolyLoad.Capacitance3;

                Load1.Inductance1 = PolyLoad1Dlg.PolyLoad.Inductance1;
                Load1.Inductance2 = PolyLoad1Dlg.PolyLoad.Inductance2;
                Load1.Inductance3 = PolyLoad1Dlg.PolyLoad.Inductance3;

                Load1.Length1 = PolyLoad1Dlg.PolyLoad.Length1;
                Load1.Length2 = PolyLoad1Dlg.PolyLoad.Length2;
                Load1.Length3 = PolyLoad1Dlg.PolyLoad.Length3;
            }
        }

        private void updateLoad2Model()
        {
            // Called only for connectors that show load 2; the same scaling as updateLoad1Model
            // applies.
            Load2.Resistance = Convert.ToDouble(load2ResistancePE.Text);
            Load2.LineImped = Convert.ToDouble(load2ImpedancePE.Text);
            Load2.Capacitance = Convert.ToDouble(load2CapacitancePE.Text) / 1e15;
            Load2.Length = Convert.ToDouble(load2LineLengthPE.Text) / 1000;
            Load2.Inductance0 = Convert.ToDouble(load2Inductance0PE.Text) / 1e12;
            Load2.SerialNumber = bbload2SrlNo;
            if (PolyLoad2Dlg != null)
            {
                Load2.Capacitance1 = PolyLoad2Dlg.PolyLoad.Capacitance1;
                Load2.Capacitance2 = PolyLoad2Dlg.PolyLoad.Capacitance2;
                Load2.Capacitance3 = PolyLoad2Dlg.PolyLoad.Capacitance3;

                Load2.Inductance1 = PolyLoad2Dlg.PolyLoad.Inductance1;
                Load2.Inductance2 = PolyLoad2Dlg.PolyLoad.Inductance2;
                Load2.Inductance3 = PolyLoad2Dlg.PolyLoad.Inductance3;

                Load2.Length1 = PolyLoad2Dlg.PolyLoad.Length1;
                Load2.Length2 = PolyLoad2Dlg.PolyLoad.Length2;
                Load2.Length3 = PolyLoad2Dlg.PolyLoad.Length3;
            }
        }

        private void updateShort1Model()
        {
            // Undoes the display scaling, so 12.5 in the L0 box is stored as 12.5e-12 and 10 in
            // the offset length box as 0.01 m.
            Shorts[0].Inductance0 = Convert.ToDouble(short1Inductance0PE.Text) / 1e12;
            Shorts[0].Inductance1 = Convert.ToDouble(short1Inductance1PE.Text) / 1e24;
            Shorts[0].Inductance2 = Convert.ToDouble(short1Inductance2PE.Text) / 1e33;
            Shorts[0].Inductance3 = Convert.ToDouble(short1Inductance3PE.Text) / 1e42;
            Shorts[0].Length = Convert.ToDouble(short1OffsetLengthPE.Text) / 1000;
            Shorts[0].SerialNumber = short1SrlNo;
        }

        private void updateShort2Model()
        {
            // Same conversions as updateShort1Model, applied to the second short.
            Shorts[1].Inductance0 = Convert.ToDouble(short2Inductance0PE.Text) / 1e12;
            Shorts[1].Inductance1 = Convert.ToDouble(short2Inductance1PE.Text) / 1e24;
            Shorts[1].Inductance2 = Convert.ToDouble(short2Inductance2PE.Text) / 1e33;
            Shorts[1].Inductance3 = Convert.ToDouble(short2Inductance3PE.Text) / 1e42;
            Shorts[1].Length = Convert.ToDouble(short2OffsetLengthPE.Text) / 1000;
            Shorts[1].SerialNumber = short2SrlNo;
        }

        /// <summary>
        /// Defines Vivibility of Boradband Load #1
        /// </summary>
        /// <param name="visible"></param>
        private void defineLoad1(bool visible)
        {
            // Toggles every entry box, label, conversion picture box and the polynomial button of
            // load 1, leaving the group box itself unchanged.
            load1CapacitanceLabel.Visible = visible;
            load1CapacitancePE.Visible = visible;

            load1Inductance0PE.Visible = visible;

            load1ImpedancePE.Visible = visible;


            load1Inductance0Label.Visible = visible;
            load1LineLengthPE.Visible = visible;

            load1ImpedanceLabel.Visible = visible;

            load1LineLengthLabel.Visible = visible;
            load1ResistanceLabel.Visible = visible;

            load1ResistancePE.Visible = visible;

            psToMMPictureBox.Visible = visible;
            editPolyTermsLoad1.Visible = visible;
        }

        /// <summary>
        /// Defines Vivibility of Boradband Load #2
        /// </summary>
        /// <param name="visible"></param>
        private void defineLoad2(bool visible)
        {
            // Same as defineLoad1 for the load 2 controls, including psToMMPictureBox2 and
            // editPolyTermsLoad2.
            load2CapacitanceLabel.Visible = visible;
            load2CapacitancePE.Visible = visible;

            load2Inductance0PE.Visible = visible;

            load2ImpedancePE.Visible = visible;

            load2Inductance0Label.Visible = visible;
            load2LineLengthPE.Visible = visible;

            load2ImpedanceLabel.Visible = visible;

            load2LineLengthLabel.Visible = visible;
            load2ResistanceLabel.Visible = visible;

            load2ResistancePE.Visible = visible;

            psToMMPictureBox2.Visible = visible;

            editPolyTermsLoad2.Visible = visible;

        }

        /// <summary>
        /// Defines Vivibility of Sliding Short #1
        /// </summary>
        /// <param name="visible"></param>
        private void defineShort1(bool visible)
        {
            // Toggles the short 1 entries, their labels and psToMMPictureBox3; the group box stays
            // as it is.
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

            psToMMPictureBox3.Visible = visible;
        }

        /// <summary>
        /// Defines Vivibility of Sliding Short # 2
        /// </summary>
        /// <param name="visible"></param>
        private void defineShort2(bool visible)
        {
            // Toggles the short 2 entries, their labels and psToMMPictureBox4.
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

            psToMMPictureBox4.Visible = visible;
        }

        private void editPolyTermsLoad1_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = DialogResult.None;
            PolyLoad1Dlg = new PolynomialLoadTerms(PolyLoad1, Convert.ToDouble(load1LineLengthPE.Text), Convert.ToDouble(load1CapacitancePE.Text), Convert.ToDouble(load1Inductance0PE.Text));
            dlgResult = PolyLoad1Dlg.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                // Values from the dialog are placed into the boxes unscaled, so updateLoad1Model
                // later scales them like typed input.
                load1LineLengthPE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Length);
                load1CapacitancePE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Capacitance);
                load1Inductance0PE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Inductance);
                PolyLoad1 = PolyLoad1Dlg.PolyLoad;
            }

        }

        private void editPolyTermsLoad2_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = DialogResult.None;

            // Same flow as the load 1 handler, using the load 2 boxes and PolyLoad2.
            PolyLoad2Dlg = new PolynomialLoadTerms(PolyLoad2, Convert.ToDouble(load2LineLengthPE.Text), Convert.ToDouble(load2CapacitancePE.Text), Convert.ToDouble(load2Inductance0PE.Text));
            dlgResult = PolyLoad2Dlg.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                load2LineLengthPE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Length);
                load2CapacitancePE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Capacitance);
                load2Inductance0PE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Inductance);
                PolyLoad2 = PolyLoad2Dlg.PolyLoad;
            }
        }


        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            // One handler serves all four picture boxes; on cancel no box changes.
            if (convertpsTOmmDlg.ShowDialog() == DialogResult.OK)
            {
                string lengthInMM = Convert.ToString(convertpsTOmmDlg.LengthInMM);
                string name = ((PictureBox)sender).Name;
                // The target box is chosen by the picture box's Name set in the designer; a
                // renamed picture box matches no case and its result is dropped.
                switch (name)
                {
                    case "psToMMPictureBox":
                        load1LineLengthPE.Text = lengthInMM;
                        break;
                    case "psToMMPictureBox2":
                        load2LineLengthPE.Text = lengthInMM;
                        break;
                    case "psToMMPictureBox3":
                        short1OffsetLengthPE.Text = lengthInMM;
                        break;
                    case "psToMMPictureBox4":
                        short2OffsetLengthPE.Text = lengthInMM;
                        break;
                }
            }
        }

        /// <summary>
        /// Validate Label for duplicate and Blank entry
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool Flag = false;
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                // Coaxial and non-dispersive lines compare against CalkitConnectorList, other
                // lines against ConnectorList, both built for the current line type and cal
                // method.
                CalkitConnectorList connectorList = new CalkitConnectorList();
                connectorList.LineType = LineType;
                connectorList.CalMethod = CalMethod;
                connectorList.getCorrectConnectorType();
                for (int i = 0; i < connectorList.ConnectorType.Length; i++)
                {
                    // Exact, case-sensitive string comparison; the loop stops at the first match.
                    if (label == connectorList.ConnectorType[i])
                    {
                        Flag = true;
                        break;
                    }
                }
            }
            else
            {
                ConnectorList connectorList = new ConnectorList();
                connectorList.LineType = LineType;
                connectorList.CalMethod = CalMethod;
                connectorList.getCorrectConnectorType();
                for (int i = 0; i < connectorList.ConnectorType.Length; i++)
                {
                    if (label == connectorList.ConnectorType[i])
                    {
                        Flag = true;
                        break;
                    }
                }
            }

            if (Flag)
            {
                // The error message is shown here, so validateLabel only needs the returned flag.
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Flag;
        }

        /// <summary>
        /// Validate Label for Blank Entry
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        protected virtual bool IsLabelBlank(string label)
        {
            bool Flag;
            // Only the exact empty string counts as blank; whitespace-only text and null pass this
            // check.
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Flag = true;
            }
            else
            {
                Flag = false;
            }

            return Flag;
        }

        #region Properties

        public VSEnum.LineType LineType
        {
            // Reads the parent form on every call, so the value follows the parent's current
            // setting; before initializeThisForm ParentFrm is null and this throws.
            get { return ((IManageCalKit)ParentFrm).LineType; }
        }

        public string ConnectorLabelText
        {
            get { return ((IManageCalKit)ParentFrm).ConnectorLabelText; }
            set{((IManageCalKit)ParentFrm).ConnectorLabelText=value;}
        }

        public VSEnum.CalMethod CalMethod
        {
            get { return ((IManageCalKit)ParentFrm).CalMethod; }
        }

        /// <summary>
        /// Plain auto-property set by the owner; getModel and CommitChanges read it to choose the
        /// male or female model and whether to validate the label.
        /// </summary>
        public override VSEnum.ConnectorSex ConnectorSex
        {
            get;
            set;
        }

        #endregion

        #region Component Serial number

        private void ComponentSerialNoBtn_Click(object sender, EventArgs e)
        {
            // The dialog is told whether load 2 is present and starts with the working serial
            // numbers.
            SSLLSerialNumDlg dlg = new SSLLSerialNumDlg(isLoad2Visible);
            DialogResult result = DialogResult.None;
            dlg.BbLoad1SerialNo = bbload1SrlNo;
            dlg.BbLoad2SerialNo = bbload2SrlNo;
            dlg.Short1SerialNo = short1SrlNo;
            dlg.Short2SerialNo = short2SrlNo;

            result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Only the working copies change here; the model receives them when updateThisForm
                // runs.
                bbload1SrlNo = dlg.BbLoad1SerialNo;
                bbload2SrlNo = dlg.BbLoad2SerialNo;
                short1SrlNo = dlg.Short1SerialNo;
                short2SrlNo = dlg.Short2SerialNo;
                UpdateModelGrpBoxText();
            }
            dlg.Dispose();
        }

        private void UpdateModelGrpBoxText()
        {
            // Each title is built from the fixed component name and its current working serial
            // number; called after initialisation and after the serial dialog returns OK.
            BBLoad1GroupBox.Text = GetModelTextWithSerialNo(BBLOAD1, bbload1SrlNo);
            BBLoad2GroupBox.Text = GetModelTextWithSerialNo(BBLOAD2, bbload2SrlNo);
            offsetShort1GroupBox.Text = GetModelTextWithSerialNo(SHORT1, short1SrlNo);
            offsetShort2GroupBox.Text = GetModelTextWithSerialNo(SHORT2, short2SrlNo);
        }
            #endregion
    }
}
