/*
 * Edits the user-defined coefficients of an SOLX calibration kit model: two broadband loads, a
 * short, an open and, for non-microstrip lines, the sliding-load break frequency.
 * initializeThisForm must run first, because it stores the parent form that LineType, CalMethod
 * and ConnectorLabelText read from. It then picks the kit model by line type, connector id and
 * sex, and fills the text boxes with the model's SI values scaled to display units. CommitChanges
 * checks a changed label, then updateThisForm parses every shown box, divides by the same factors
 * and writes into the same model objects. Polynomial and serial-number dialogs hold their results
 * in fields until that commit.
 */
using System;
using System.Windows.Forms;

using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using static VSCalKitAppManager.VSCalKitAccess;
using CalKitFileMakerControls.Forms;
using CalKitFileMakerControls.Dialogs;


namespace CalKitFileMakerControls
{
    public partial class UserDefineSOLLControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Base captions for the four group boxes; UpdateModelGrpBoxText joins each with its serial
        /// number.
        /// </summary>
        private const string BBLOAD1 = "BB Load 1";
        private const string BBLOAD2 = "BB Load 2";
        private const string SHORT = "Short";
        private const string OPEN = "Open";

        /// <summary>
        /// Key into the kit tables; the W1 and 0.8 mm values also hide the second load and skip it
        /// on load and save.
        /// </summary>
        private VSConsts.SOLXConnectorId connectorId = VSConsts.SOLXConnectorId.CoaxGPCThreePointFive;
        /// <summary>
        /// Set by getModel; Open, Short, Load1 and Load2 all read through it, so they throw until
        /// initializeThisForm has run.
        /// </summary>
        private ISOLXRefModel model;
        /// <summary>
        /// Label seen at initialization; CommitChanges compares it with the current label to decide
        /// whether the label must be validated and saved.
        /// </summary>
        private string oldLabel;
        /// <summary>
        /// Label read in CommitChanges and written into the kit by validateLabel.
        /// </summary>
        private string tempLabel;
        /// <summary>
        /// One dialog reused by all four ps-to-mm icons; it is disposed with the control.
        /// </summary>
        private ConvertpsTOmmDlg convertpsTOmmDlg = new ConvertpsTOmmDlg();

        /// <summary>
        /// Null until an Edit Polynomial Terms button is clicked; while set, a commit copies its
        /// higher-order terms into the load model.
        /// </summary>
        private PolynomialLoadTerms dlg1;
        private PolynomialLoadTerms dlg2;
        /// <summary>
        /// Polynomial state handed to each new terms dialog; built from the load models at
        /// initialization and replaced by the dialog's result on OK.
        /// </summary>
        private IPolyload polyLoad1;
        private IPolyload polyLoad2;
        /// <summary>
        /// Working copies of the component serial numbers, edited through the serial dialog and
        /// written to the models only on commit.
        /// </summary>
        private string bbload1SrlNo;
        private string bbload2SrlNo;
        private string shortSrlNo;
        private string openSrlNo;

        /// <summary>
        /// Passed to the serial-number dialog; false for the connectors that hide the second load.
        /// </summary>
        private bool isLoad2Visible = true;

        internal IPolyload PolyLoad2
        {
            get { return polyLoad2; }
            set { this.polyLoad2 = value; }
        }

        /// <summary>
        /// Must implement IManageCalKit, since LineType, CalMethod and ConnectorLabelText cast it
        /// on every read.
        /// </summary>
        private Form ParentFrm { get; set; }

        internal IPolyload PolyLoad1
        {
            get { return polyLoad1; }
            set { this.polyLoad1 = value; }
        }

        private PolynomialLoadTerms PolyLoad1Dlg
        {
            get { return dlg1; }
            set { this.dlg1 = value; }
        }

        private PolynomialLoadTerms PolyLoad2Dlg
        {
            get { return dlg2; }
            set { this.dlg2 = value; }
        }

        public UserDefineSOLLControl()
        {
            InitializeComponent();

            // Replaces the designer's Ohms captions with the Ω sign.
            load1ResistanceLabel.Text = "R (Ω)";
            load2ResistanceLabel.Text = "R (Ω)";
            load1ImpedanceLabel.Text = "Z0 (Ω)";
            load2ImpedanceLabel.Text = "Z0 (Ω)";
            shortOffsetLengthPE.MaxLength = 13;
            openOffsetLengthPE.MaxLength = 13;
        }

        /// <summary>
        /// set/get the connector type
        /// </summary>
        public VSConsts.SOLXConnectorId ConnectorId
        {
            get { return connectorId; }
            set { connectorId = value; }
        }

        /// <summary>
        /// Open
        /// </summary>
        public IOpenModel Open
        {
            get
            {
                return model.OpenModel;
            }
        }

        /// <summary>
        /// Short
        /// </summary>
        public IShortModel Short
        {
            get
            {
                return model.ShortModel;
            }
        }

        /// <summary>
        /// BB-Load 1
        /// </summary>
        public ILoadModel Load1
        {
            get
            {
                return model.LoadModel1;
            }
        }

        /// <summary>
        /// BB-Load 2
        /// </summary>
        public ILoadModel Load2
        {
            get
            {
               
                   // Read even for W1 and 0.8 mm connectors, where the second load is hidden:
                   // initialization still wraps it in a PolyLoad and reads its serial number.
                   return model.LoadModel2;
                
              
            }
        }
            

        private void getModel()
        {
            // Coax and non-dispersive kits are looked up by a mapped connector id and split by
            // connector sex; microstrip kits use the raw id and have one model.
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                if (this.ConnectorSex == VSEnum.ConnectorSex.Male)
                {
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].MaleModel;
                }
                else
                {
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].FemaleModel;
                }
            }
            else
            {
                // The cast keeps the numeric value of the coax connector id and uses it as the
                // microstrip key.
                model = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)this.ConnectorId].Model;
            }
        }

        /// <summary>
        /// Only coax and non-dispersive kits are restored; for microstrip this does nothing.
        /// </summary>
        public override void RestoreFactoryDefaults()
        {
            // Only the shared kit table is restored; the text boxes keep their values until
            // initializeThisForm reloads them.
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].RestoreFactoryCoef();
            }
        }

        private void SetSlidingLoadBreakPointFreq()
        {
            if (LineType != VSEnum.LineType.Microstrip)
            {
                // The model stores hertz and the box shows GHz: 2e9 Hz shows as 2, and
                // SendSlidingLoadToMT multiplies by 1e9 on the way back.
                double dFreq = model.SlidingLoadMinFreq * 1e-9;

                slidingLoadFreqPE.Text = dFreq.ToString();
                breakPointFreqGrpBox.Visible = true;
            }
            else
            {
                breakPointFreqGrpBox.Visible = false;
            }
        }

        /// <summary>
        /// Must be called before any member that reaches the model or the parent form. Dialogs left
        /// from an earlier session are dropped so their terms are not copied on the next commit.
        /// </summary>
        public override void initializeThisForm(Form parentForm)
        {
            this.ParentFrm = parentForm;
           
            this.PolyLoad1Dlg = null;
            this.PolyLoad2Dlg = null;

            // getModel needs ParentFrm for LineType, so it has to follow the assignment above.
            getModel();

            SetSlidingLoadBreakPointFreq();
#region Load1
            // Resistance and Z0 are shown unscaled in ohms; the other load terms are scaled below.
            load1ResistancePE.Text = this.Load1.Resistance.ToString();
            load1ImpedancePE.Text = this.Load1.LineImped.ToString();
            double capacitance = this.Load1.Capacitance;
            double length = this.Load1.Length; //Load Air Length
            double inductance0 = this.Load1.Inductance0;

            // Display units are fF, mm and pH: 1e-15 F shows as 1, 0.005 m as 5 and 2e-12 H as 2;
            // updateLoad1Model divides by the same factors.
            load1CapacitancePE.Text = Convert.ToString(capacitance * 1e15);
            load1LineLengthPE.Text = Convert.ToString(length * 1000d);
            load1Inductance0PE.Text = Convert.ToString(inductance0 * 1e12);
#endregion Load1

#region Load2
            // For W1 and 0.8 mm connectors the second-load boxes are left untouched, and
            // updateThisForm skips writing them back.
            if (connectorId != VSConsts.SOLXConnectorId.CoaxW1Conn &&
                connectorId!= VSConsts.SOLXConnectorId.CoaxPoint8mmConn)
            {
                load2ResistancePE.Text = this.Load2.Resistance.ToString();
                load2ImpedancePE.Text = this.Load2.LineImped.ToString();
                double load2Capacitance = this.Load2.Capacitance;
                double load2Length = this.Load2.Length; //Load Air Length
                double load2Inductance0 = this.Load2.Inductance0;

                load2CapacitancePE.Text = Convert.ToString(load2Capacitance * 1e15);
                load2LineLengthPE.Text = Convert.ToString(load2Length * 1000d);
                load2Inductance0PE.Text = Convert.ToString(load2Inductance0 * 1e12);
            }
#endregion Load2

            // These wrappers start from the current model coefficients and are what each
            // polynomial dialog edits.
            this.PolyLoad1 = new PolyLoad(this.Load1);
            this.PolyLoad2 = new PolyLoad(this.Load2);

#region Short
            double s_inductance0 = this.Short.Inductance0;
            double s_inductance1 = this.Short.Inductance1;
            double s_inductance2 = this.Short.Inductance2;
            double s_inductance3 = this.Short.Inductance3;
            double s_length = this.Short.Length;

            // Each factor matches the exponent in the column label, so an L1 of 1e-24 shows as 1
            // and an L3 of 1e-42 shows as 1.
            shortInductance0PE.Text = Convert.ToString(s_inductance0 * 1e12);
            shortInductance1PE.Text = Convert.ToString(s_inductance1 * 1e24);
            shortInductance2PE.Text = Convert.ToString(s_inductance2 * 1e33);
            shortInductance3PE.Text = Convert.ToString(s_inductance3 * 1e42);
            shortOffsetLengthPE.Text = Convert.ToString(s_length * 1000d);
#endregion Short

#region Open
            double o_capacitance0 = this.Open.Capacitance0;
            double o_capacitance1 = this.Open.Capacitance1;
            double o_capacitance2 = this.Open.Capacitance2;
            double o_capacitance3 = this.Open.Capacitance3;
            double o_length = this.Open.Length;

            // Open columns use 1e15, 1e27, 1e36 and 1e45 as labelled; a C1 of 3e-27 shows as 3.
            openCapacitance0PE.Text = Convert.ToString(o_capacitance0 * 1e15);
            openCapacitance1PE.Text = Convert.ToString(o_capacitance1 * 1e27);
            openCapacitance2PE.Text = Convert.ToString(o_capacitance2 * 1e36);
            openCapacitance3PE.Text = Convert.ToString(o_capacitance3 * 1e45);
            openOffsetLengthPE.Text = Convert.ToString(o_length * 1000d);
#endregion Open

            // Captured after the boxes are filled so CommitChanges can tell whether the user
            // changed the label.
            oldLabel = ConnectorLabelText;

            // Loads the serial numbers into the working fields and shows them in the group box
            // captions.
            this.SetComponentSerialNofromMT();

            // Hiding the second load also hides the break-frequency box, overriding what
            // SetSlidingLoadBreakPointFreq set for these two connectors; microstrip keeps it hidden.
            if (connectorId == VSConsts.SOLXConnectorId.CoaxW1Conn || 
                 connectorId == VSConsts.SOLXConnectorId.CoaxPoint8mmConn)
            {
                this.BBLoad2GroupBox.Visible = false;
                this.breakPointFreqGrpBox.Visible = false;
                isLoad2Visible = false;
            }
            else
            {
                this.BBLoad2GroupBox.Visible = true;
                this.breakPointFreqGrpBox.Visible = LineType != VSEnum.LineType.Microstrip;
                isLoad2Visible = true;
            }
        }

        /// <summary>
        /// Update GUI element with Component(Load, Open and Short) Serial Number
        /// </summary>
        private void SetComponentSerialNofromMT()
        {
            // These copies are what the serial dialog edits and what the update methods write
            // back.
            this.bbload1SrlNo = this.Load1.SerialNumber;
            this.bbload2SrlNo = this.Load2.SerialNumber;
            this.openSrlNo = this.Open.SerialNumber;
            this.shortSrlNo = this.Short.SerialNumber;

            // Update GrpBox Text with model and serial number
            this.UpdateModelGrpBoxText();
        }

        /// <summary>
        /// Returns the label held by the parent form, not one stored in this control.
        /// </summary>
        public string GetLabel()
        {
            return this.ConnectorLabelText;
        }

        /// <summary>
        /// Entry point for saving. The parent form's DialogResult decides the last step:
        /// updateThisForm sets it to OK, while a label rejected in validateLabel does not set it.
        /// </summary>
        public override void CommitChanges()
        {
            if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
            {
                tempLabel = this.ConnectorLabelText;
            }
            else
            {
                tempLabel = this.ConnectorLabelText;
            }
            // Only a changed label on a male connector is validated and saved; an unchanged label
            // or a female connector goes straight to writing the values, and the kit label is left
            // alone.
            if ((oldLabel != tempLabel) && (this.ConnectorSex == VSEnum.ConnectorSex.Male))
            {
                this.validateLabel();
            }
            else
            {
                this.updateThisForm();
            }
            // The polynomial dialogs and loads are dropped once the values are written, so a later
            // commit writes only the base coefficients until a dialog is opened again. A rejected
            // label keeps them for the next try.
            if (this.ParentFrm.DialogResult == DialogResult.OK)
            {
                this.PolyLoad1Dlg = null;
                this.PolyLoad2Dlg = null;
                this.PolyLoad1 = null;
                this.PolyLoad2 = null;
            }
        }

        /// <summary>
        /// Both checks must pass before anything is written; on failure a message box shows and
        /// neither the label nor the values are saved. A duplicate stops the &amp;&amp; before the
        /// blank check, so at most one message appears.
        /// </summary>
        private void validateLabel()
        {
            if (this.IsLabelDuplicated(tempLabel)==false &&this.IsLabelBlank(ConnectorLabelText)==false)
            {
                if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                {
                    // The label goes to the same kit entry getModel read from, keyed the same way
                    // for each line type.
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(this.ConnectorId)].Label = tempLabel;
                }
                else
                {
                    VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)this.ConnectorId].Label = tempLabel;
                }

                this.updateThisForm();
            }
        }

        /// <summary>
        /// Parses the GHz text back to hertz, so 2.5 becomes 2.5e9; text that is not a number
        /// raises the conversion exception to the caller.
        /// </summary>
        private void SendSlidingLoadToMT()
        {
            try
            {
                model.SlidingLoadMinFreq = Convert.ToDouble(slidingLoadFreqPE.Text) * 1e9;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Writes every shown model back from the text boxes. A box that fails to parse throws
        /// part-way, leaving earlier models already updated and DialogResult not set to OK.
        /// </summary>
        public override void updateThisForm()
        {
            if (LineType != VSEnum.LineType.Microstrip)
            {
                this.SendSlidingLoadToMT();
                
            }

            this.updateLoad1Model();
            

            // Matches the skip in initializeThisForm, so the hidden second-load boxes are never
            // parsed.
            if (connectorId != VSConsts.SOLXConnectorId.CoaxW1Conn &&
                connectorId != VSConsts.SOLXConnectorId.CoaxPoint8mmConn)
            {
                this.updateLoad2Model();
            }

            this.updateShortModel();
            this.updateOpenModel();

            // Tells CommitChanges the save completed, so it then releases the polynomial dialogs
            // and loads.
            this.ParentFrm.DialogResult = DialogResult.OK;
  
        }

        /// <summary>
        /// Converts display units back to SI: 1 in the capacitance box becomes 1e-15 F, 5 mm
        /// becomes 0.005 m and 2 pH becomes 2e-12 H. The serial number comes from the working
        /// field.
        /// </summary>
        private void updateLoad1Model()
        {
            Load1.Resistance = Convert.ToDouble(load1ResistancePE.Text);
            Load1.LineImped = Convert.ToDouble(load1ImpedancePE.Text);
            Load1.Capacitance = Convert.ToDouble(load1CapacitancePE.Text) / 1e15;
            Load1.Length = Convert.ToDouble(load1LineLengthPE.Text) / 1000d;
            Load1.Inductance0 = Convert.ToDouble(load1Inductance0PE.Text) / 1e12;
            Load1.SerialNumber = this.bbload1SrlNo;

            // if the polynomial has been checked then rewrite the polynomial coefficients 
            // values with that of the coefficient values entered in polynomial dialog
            if ( PolyLoad1Dlg != null )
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

        /// <summary>
        /// Same conversion as updateLoad1Model for the second load; called only when that load is
        /// shown.
        /// </summary>
        private void updateLoad2Model()
        {
            Load2.Resistance = Convert.ToDouble(load2ResistancePE.Text);
            Load2.LineImped = Convert.ToDouble(load2ImpedancePE.Text);
            Load2.Capacitance = Convert.ToDouble(load2CapacitancePE.Text) / 1e15;
            Load2.Length = Convert.ToDouble(load2LineLengthPE.Text) / 1000d;
            Load2.Inductance0 = Convert.ToDouble(load2Inductance0PE.Text) / 1e12;
            Load2.SerialNumber = this.bbload2SrlNo;

            // if the polynommial coefficients window modified the values then transfer them to the 
            // model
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

        /// <summary>
        /// Inverse of the short scaling in initializeThisForm; 1 in the L1 box becomes 1e-24.
        /// </summary>
        private void updateShortModel()
        {
            Short.Inductance0 = Convert.ToDouble(shortInductance0PE.Text) / 1e12;
            Short.Inductance1 = Convert.ToDouble(shortInductance1PE.Text) / 1e24; 
            Short.Inductance2 = Convert.ToDouble(shortInductance2PE.Text) / 1e33;
            Short.Inductance3 = Convert.ToDouble(shortInductance3PE.Text) / 1e42;
            Short.Length = Convert.ToDouble(shortOffsetLengthPE.Text) / 1000d;
            Short.SerialNumber = this.shortSrlNo;
        }

        /// <summary>
        /// Inverse of the open scaling; 1 in the C3 box becomes 1e-45 and a 30 mm offset becomes
        /// 0.03 m.
        /// </summary>
        private void updateOpenModel()
        {
            Open.Capacitance0 = Convert.ToDouble(openCapacitance0PE.Text) / 1e15;
            Open.Capacitance1 = Convert.ToDouble(openCapacitance1PE.Text) / 1e27; 
            Open.Capacitance2 = Convert.ToDouble(openCapacitance2PE.Text) / 1e36; 
            Open.Capacitance3 = Convert.ToDouble(openCapacitance3PE.Text) / 1e45; 
            Open.Length = Convert.ToDouble(openOffsetLengthPE.Text) / 1000d;
            Open.SerialNumber = this.openSrlNo; 
        }

        /// <summary>
        /// Enable/Disable Load1 Model
        /// </summary>
        /// <param name="visible">bool type</param>
        private void defineLoad1(bool visible)
        {
            // Toggles every input of the first load together with its conversion icon and
            // polynomial button; the group box itself stays visible.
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
            psToMMPictureBox.Visible= visible;
            editPolyTermsLoad1.Visible = visible;
        }

        /// <summary>
        /// Enable/Disable Load2 Model
        /// </summary>
        /// <param name="visible">bool type</param>
        private void defineLoad2(bool visible)
        {
            // Same set of inputs for the second load; hiding the whole second load elsewhere uses
            // the group box instead.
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
        /// Enable/Disable Short Model
        /// </summary>
        /// <param name="visible">bool type</param>
        private void defineShort(bool visible)
        {
            // Covers all four inductance columns, the offset length and its conversion icon.
            shortInductance0Label.Visible = visible;
            shortInductance0PE.Visible = visible;
            shortInductance1Label.Visible = visible;
            shortInductance1PE.Visible = visible;
            shortInductance2Label.Visible = visible;
            shortInductance2PE.Visible = visible;
            shortInductance3Label.Visible = visible;
            shortInductance3PE.Visible = visible;
            shortOffsetLengthLabel.Visible = visible;
            shortOffsetLengthPE.Visible = visible;
            psToMMPictureBox3.Visible = visible;
        }

        /// <summary>
        /// Enable/Disable Open Model
        /// </summary>
        /// <param name="visible">bool type</param>
        private void defineOpen(bool visible)
        {
            // Covers all four capacitance columns, the offset length and its conversion icon.
            openCapacitance0Label.Visible = visible;
            openCapacitance0PE.Visible = visible;
            openCapacitance1Label.Visible = visible;
            openCapacitance1PE.Visible = visible;
            openCapacitance2Label.Visible = visible;
            openCapacitance2PE.Visible = visible;
            openCapacitance3Label.Visible = visible;
            openCapacitance3PE.Visible = visible;
            openOffsetLengthLabel.Visible = visible;
            openOffsetLengthPE.Visible = visible;
            psToMMPictureBox4.Visible = visible;
        }

        /// <summary>
        /// Shared Click handler for all four ps-to-mm icons; the sender's Name picks which length
        /// box gets the converted millimetre value, and a cancelled dialog changes nothing.
        /// </summary>
        private void psToMMPictureBox_Click(object sender, EventArgs e)
        {
            if ( convertpsTOmmDlg.ShowDialog() == DialogResult.OK )
            {
                string strLength = Convert.ToString( convertpsTOmmDlg.LengthInMM );

                // Relies on the designer names; an icon whose Name matches no case falls to the
                // default and its click does nothing.
                string strName = ((PictureBox)sender).Name;

                switch (strName)
                {
                    case "psToMMPictureBox":
                        load1LineLengthPE.Text = strLength;
                        break;

                    case "psToMMPictureBox2":
                        load2LineLengthPE.Text = strLength;
                        break;

                    case "psToMMPictureBox3":
                        shortOffsetLengthPE.Text = strLength;
                        break;
                    case "psToMMPictureBox4":
                        openOffsetLengthPE.Text = strLength;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a fresh terms dialog seeded with the current polynomial state and the base terms
        /// typed in the boxes, in their display units; the boxes must parse as numbers or this
        /// throws before the dialog opens.
        /// </summary>
        private void editPolyTermsLoad1_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;

            // The dialog is stored before it is shown, so it stays set even if cancelled, and
            // updateLoad1Model then copies its PolyLoad higher-order terms on commit.
            PolyLoad1Dlg = new PolynomialLoadTerms(PolyLoad1, Convert.ToDouble(load1LineLengthPE.Text), 
                Convert.ToDouble(load1CapacitancePE.Text), Convert.ToDouble(load1Inductance0PE.Text));

            result = PolyLoad1Dlg.ShowDialog();

            // transfer the values after the ok button is hit
            if (result == DialogResult.OK)
            {
                // Base terms come back in display units and go straight into the boxes; the
                // higher-order terms stay in the dialog's PolyLoad until commit.
                load1LineLengthPE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Length);
                load1CapacitancePE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Capacitance);
                load1Inductance0PE.Text = Convert.ToString(PolyLoad1Dlg.PolyLoad.Inductance);

                PolyLoad1 = this.PolyLoad1Dlg.PolyLoad;
            }
        }

        /// <summary>
        /// Second-load counterpart of editPolyTermsLoad1_Click, with the same parsing and storing
        /// behaviour.
        /// </summary>
        private void editPolyTermsLoad2_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;

            PolyLoad2Dlg = new PolynomialLoadTerms(PolyLoad2, Convert.ToDouble(load2LineLengthPE.Text), 
                Convert.ToDouble(load2CapacitancePE.Text), Convert.ToDouble(load2Inductance0PE.Text));

            result = PolyLoad2Dlg.ShowDialog();

            // transfer the values after the ok bbutton is hit
            if (result == DialogResult.OK)
            {
                load2LineLengthPE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Length);
                load2CapacitancePE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Capacitance);
                load2Inductance0PE.Text = Convert.ToString(PolyLoad2Dlg.PolyLoad.Inductance);

                this.polyLoad2 = this.PolyLoad2Dlg.PolyLoad;
            }
        }

        /// <summary>
        /// Compares the label, exactly and case-sensitively, with every connector name listed for
        /// the current line type and calibration method; coax and non-dispersive kits use the
        /// cal-kit list, others the plain connector list. A match shows an error box and returns
        /// true.
        /// </summary>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool bLabelDuplicated = false;

            if (this.LineType == VSEnum.LineType.Coaxial || this.LineType == VSEnum.LineType.NonDispersive )
            {
                CalkitConnectorList connector= new CalkitConnectorList();
                
                connector.LineType = this.LineType;
                connector.CalMethod = this.CalMethod;
                connector.getCorrectConnectorType();

                for (int ii = 0; ii < connector.ConnectorType.Length; ii++)
                {
                    if (label == connector.ConnectorType[ii])
                    {
                        bLabelDuplicated = true;
                        break;
                    }
                }
            }
            else
            {
                ConnectorList connector = new ConnectorList();

                connector.LineType = this.LineType;
                connector.CalMethod = this.CalMethod;
                connector.getCorrectConnectorType();

                for (int ii = 0; ii < connector.ConnectorType.Length; ii++)
                {
                    if (label == connector.ConnectorType[ii])
                    {
                        bLabelDuplicated = true;
                        break;
                    }
                }
            }

            if (bLabelDuplicated)
            {
                MessageBox.Show(this, "Connector label already exsits.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bLabelDuplicated;
        }


        /// <summary>
        /// Only the empty string counts as blank; a label of spaces passes.
        /// </summary>
        protected virtual bool IsLabelBlank(string label)
        {
            bool bLabelBlank;
            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bLabelBlank = true;
            }
            else
            {
                bLabelBlank = false;
            }
            return bLabelBlank;
        }

        /// <summary>
        /// These three read from the parent form on each access, so they throw before
        /// initializeThisForm has stored it.
        /// </summary>
        public VSEnum.LineType LineType
        {
            get { return ((IManageCalKit)ParentFrm).LineType; }
        }

        public string ConnectorLabelText
        {
            get { return ((IManageCalKit)ParentFrm).ConnectorLabelText; }
            set { ((IManageCalKit)ParentFrm).ConnectorLabelText = value; }
        }

        public VSEnum.CalMethod CalMethod
        {
            get { return ((IManageCalKit)ParentFrm).CalMethod; }
        }

        /// <summary>
        /// Must be set before initializeThisForm, since getModel picks the male or female coax
        /// model from it.
        /// </summary>
        public override VSEnum.ConnectorSex ConnectorSex { get; set; }

        private void shortInductance0PE_TextChanged(object sender, EventArgs e)
        {

        }

        private void UserDefineSOLLControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the four working serial numbers in a modal dialog; on OK the fields and captions
        /// update, but the models change only when updateThisForm runs.
        /// </summary>
        private void ComponentSerialNoBtn_Click(object sender, EventArgs e)
        {
            // Create the SOLL Serial Ser no. Dialog
            SOLLSerialNumDlg slSrNoDlg = new SOLLSerialNumDlg(this.isLoad2Visible);

            DialogResult result = DialogResult.None;

            slSrNoDlg.BbLoad1SerialNo = this.bbload1SrlNo;
            slSrNoDlg.BbLoad2SerialNo = this.bbload2SrlNo;
            slSrNoDlg.OpenSerialNo = this.openSrlNo;
            slSrNoDlg.ShortSerialNo = this.shortSrlNo;
     
            result = slSrNoDlg.ShowDialog();

            if(result == DialogResult.OK)
            {
                this.bbload1SrlNo = slSrNoDlg.BbLoad1SerialNo;
                this.bbload2SrlNo = slSrNoDlg.BbLoad2SerialNo;
                this.openSrlNo = slSrNoDlg.OpenSerialNo;
                this.shortSrlNo = slSrNoDlg.ShortSerialNo;

                this.UpdateModelGrpBoxText();
            }
            // A new dialog is created on each click, so it is disposed here.
            slSrNoDlg.Dispose();
        }

        /// <summary>
        /// Rebuilds all four captions, which also replaces the designer's BB Load 2 (Optional)
        /// caption.
        /// </summary>
        private void UpdateModelGrpBoxText()
        {
            this.BBLoad1GroupBox.Text = this.GetModelTextWithSerialNo(UserDefineSOLLControl.BBLOAD1, this.bbload1SrlNo);
            this.BBLoad2GroupBox.Text = this.GetModelTextWithSerialNo(UserDefineSOLLControl.BBLOAD2, this.bbload2SrlNo);
            this.shortGroupBox.Text = this.GetModelTextWithSerialNo(UserDefineSOLLControl.SHORT, this.shortSrlNo);
            this.openGroupBox.Text = this.GetModelTextWithSerialNo(UserDefineSOLLControl.OPEN, this.openSrlNo);
        }
    }
}
