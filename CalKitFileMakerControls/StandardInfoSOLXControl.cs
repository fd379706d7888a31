/*
 * Shows the reference model of one SOLX calibration kit as read-only text, scaled to the units
 * printed in each label. A host form calls initializeThisForm with itself, and that call stores
 * the form, looks up the model, and then fills the sliding load break-point frequency, both
 * broadband loads, the short and the open, putting serial numbers into the group titles. Set
 * ConnectorId and ConnectorSex before initializeThisForm, because the lookup reads them.
 * updateThisForm runs separately and only shows or hides the second load group.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;

namespace CalKitFileMakerControls
{
    public partial class StandardInfoSOLXControl : BaseCalKitFileMakerControl
    {
        /// <summary>
        /// Stays CoaxGPCThreePointFive until a caller sets ConnectorId.
        /// </summary>
        private VSConsts.SOLXConnectorId connectorId = VSConsts.SOLXConnectorId.CoaxGPCThreePointFive;

        public StandardInfoSOLXControl()
        {
            InitializeComponent();

            // The designer titles these columns with the word "Ohms"; the constructor swaps in the
            // Ω symbol for both loads.
            load1ResistanceLabel.Text = "R (Ω)";
            load2ResistanceLabel.Text = "R (Ω)";
            load1ImpedanceLabel.Text = "Z0 (Ω)";
            load2ImpedanceLabel.Text = "Z0 (Ω)";
        }

        public VSConsts.SOLXConnectorId ConnectorId
        {
            get
            {
                return connectorId;
            }
            set
            {
                connectorId = value;
            }
        }

        private Form ParentFrm { get; set; }

        private ISOLXRefModel SolxKit => model;

        /// <summary>
        /// Casts the stored parent form on every read. Before initializeThisForm stores a form, the
        /// cast yields null and reading LineType throws NullReferenceException.
        /// </summary>
        public VSEnum.LineType LineType => ((IManageCalKit)ParentFrm).LineType;

        public override VSEnum.ConnectorSex ConnectorSex { get; set; }

        private ISOLXRefModel model;

        /// <summary>
        /// Coaxial kits are indexed by the id that GetAppropriateConnectorId returns, and any sex
        /// other than Male takes FemaleModel. Every other line type casts ConnectorId straight to
        /// the microstrip id enum and uses that kit's single Model.
        /// </summary>
        private void getModel()
        {
            if (LineType == VSEnum.LineType.Coaxial)
            {
                if (ConnectorSex == VSEnum.ConnectorSex.Male)
                    model =
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[
                            VSReadWrite.GetAppropriateConnectorId(ConnectorId)].MaleModel;
                else
                    model =
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[
                            VSReadWrite.GetAppropriateConnectorId(ConnectorId)].FemaleModel;
            }
            else
            {
                model = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)ConnectorId].Model;
            }
        }

        /// <summary>
        /// CoaxW1Conn and CoaxPoint8mmConn hide the second load group, and every other id shows it.
        /// No text boxes are refreshed here.
        /// </summary>
        public override void updateThisForm()
        {
            if (connectorId == VSConsts.SOLXConnectorId.CoaxW1Conn || 
                connectorId == VSConsts.SOLXConnectorId.CoaxPoint8mmConn)
            {
                BBload2GroupBox.Visible = false;
            }
            else
            {
                BBload2GroupBox.Visible = true;
            }

        }

        
        private void SetSlidingLoadBreakPointFreq()
        {
            // Multiplying by 1e-9 gives GHz for the box title; for example, 2.0e9 becomes 2.
            var fBreakPoint = this.SolxKit.SlidingLoadMinFreq * 1.0e-9;
            slidingLoadFreqPE.Text = fBreakPoint.ToString();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentForm"></param>
        public override void initializeThisForm(Form parentForm)
        {
            // Must come before getModel, which reads LineType through this form.
            ParentFrm = parentForm;

            // Get the currently selected kit
            getModel();
            SetSlidingLoadBreakPointFreq();
            // Update the text boxes with the selected kit info

            load1ResistancePE.Text = SolxKit.LoadModel1.Resistance.ToString();
            load1ImpedancePE.Text = SolxKit.LoadModel1.LineImped.ToString();

            load2ResistancePE.Text = SolxKit.LoadModel2.Resistance.ToString();
            load2ImpedancePE.Text = SolxKit.LoadModel2.LineImped.ToString();
            
            {
                // Each value is multiplied by the inverse of the power of ten in its label, so the
                // box shows only the mantissa. For example, a capacitance of 3.2e-14 times 1e15
                // shows 32, and a length of 0.005 times 1e3 shows 5 under the mm label.
                var loadCapacitance = SolxKit.LoadModel1.Capacitance;
                var loadLineLength1 = SolxKit.LoadModel1.Length;
                var inductanceCoef0_1 = SolxKit.LoadModel1.Inductance0;

                var loadCapacitance2 = SolxKit.LoadModel2.Capacitance;
                var loadLineLength2 = SolxKit.LoadModel2.Length;
                var inductanceCoef0_2 = SolxKit.LoadModel2.Inductance0;

                var inductanceCoef_0 = SolxKit.ShortModel.Inductance0;
                var inductanceCoef_1 = SolxKit.ShortModel.Inductance1;
                var inductanceCoef_2 = SolxKit.ShortModel.Inductance2;
                var inductanceCoef_3 = SolxKit.ShortModel.Inductance3;
                var shortOffsetLength = SolxKit.ShortModel.Length;

                var capacitanceCoef_0 = SolxKit.OpenModel.Capacitance0;
                var capacitanceCoef_1 = SolxKit.OpenModel.Capacitance1;
                var capacitanceCoef_2 = SolxKit.OpenModel.Capacitance2;
                var capacitanceCoef_3 = SolxKit.OpenModel.Capacitance3;
                var openOffsetLength = SolxKit.OpenModel.Length;

                // Load specs
                load1CapacitancePE.Text = Convert.ToString(loadCapacitance * 1.0e15);
                load1LineLengthPE.Text = Convert.ToString(loadLineLength1 * 1.0e3);
                load1Inductance0PE.Text = Convert.ToString(inductanceCoef0_1 * 1.0e12);

                load2CapacitancePE.Text = Convert.ToString(loadCapacitance2 * 1.0e15);
                load2LineLengthPE.Text = Convert.ToString(loadLineLength2 * 1.0e3);
                load2Inductance0PE.Text = Convert.ToString(inductanceCoef0_2 * 1.0e12);

                // Short specs
                shortInductance0PE.Text = Convert.ToString(inductanceCoef_0 * 1.0e12);
                // The scale grows with coefficient order, as note3's polynomial in f implies:
                // 1e12, 1e24, 1e33 and 1e42 match the L0 to L3 labels.
                shortInductance1PE.Text = Convert.ToString(inductanceCoef_1 * 1.0e24);
                shortInductance2PE.Text = Convert.ToString(inductanceCoef_2 * 1.0e33);
                shortInductance3PE.Text = Convert.ToString(inductanceCoef_3 * 1.0e42);
                shortOffsetLengthPE.Text = Convert.ToString(shortOffsetLength * 1.0e3);
                
                // Open specs
                openCapacitance0PE.Text = Convert.ToString(capacitanceCoef_0 * 1.0e15);
                // The open coefficients follow the same pattern with 1e15, 1e27, 1e36 and 1e45.
                openCapacitance1PE.Text = Convert.ToString(capacitanceCoef_1 * 1.0e27);
                openCapacitance2PE.Text = Convert.ToString(capacitanceCoef_2 * 1.0e36);
                openCapacitance3PE.Text = Convert.ToString(capacitanceCoef_3 * 1.0e45);
                openOffsetLengthPE.Text = Convert.ToString(openOffsetLength * 1.0e3);

                // Set Group box name to show SN
                BBload1GroupBox.Text       = "BB Load 1 (SN " + SolxKit.LoadModel1.SerialNumber + ")";
                BBload2GroupBox.Text       = "BB Load 2 (SN " + SolxKit.LoadModel2.SerialNumber + ")";
                shortGroupBox.Text = "Short (SN " + SolxKit.ShortModel.SerialNumber + ")";
                openGroupBox.Text  = "Open (SN " + SolxKit.OpenModel.SerialNumber + ")";
            }
        }
    }
}
