/*
 * Shows the calibration data of three offset shorts as read-only text for the kit chosen by
 * ConnectorId, the parent form's line type and ConnectorSex. initializeThisForm first stores the
 * parent form, because LineType reads it. It then calls getModel to pick the kit model and copies
 * the inductance coefficients and offset length of ShortsModel entries 0, 1 and 2 into the text
 * boxes. Each value is scaled to the unit in its column label. The group box titles get each
 * short's serial number.
 */
using System;
using System.Windows.Forms;

using VSCalKitAppManager.Interfaces;
using VSCalKitAppManager;

namespace CalKitFileMakerControls {
    public partial class StandardInfoTripleOffsetShortControl : BaseCalKitFileMakerControl {

        #region Class Variables
        /// <summary>
        /// Key into the kit tables that getModel reads; it must be set before initializeThisForm
        /// runs.
        /// </summary>
        VSConsts.SSSTConnectorId connectorId;
        /// <summary>
        /// Null until getModel runs; SSSTKit returns it as is.
        /// </summary>
        ISSSTRefModel model;
        #endregion

        #region Class Constructors
        public StandardInfoTripleOffsetShortControl() {
            InitializeComponent();
        }
        #endregion

        #region Class methods and properties
        /// <summary>
        /// The setter only stores the id; the text boxes keep their old values until
        /// initializeThisForm runs again.
        /// </summary>
        public VSConsts.SSSTConnectorId ConnectorId {
            get {
                return connectorId;
            }
            set {
                connectorId = value;
            }
        }

        ISSSTRefModel SSSTKit {
            get {
                return model;
            }
        }

        void getModel() {
            // Coax and non-dispersive kits are looked up by the mapped connector id and then by sex. Every
            // other line type indexes the microstrip kits by the raw ConnectorId.
            if ((LineType == VSEnum.LineType.Coaxial) || (LineType == VSEnum.LineType.NonDispersive)) {
                if (ConnectorSex == VSEnum.ConnectorSex.Female) {
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].FemaleModel;
                }
                else { // Male or None
                    // Any sex other than Female gets the male model.
                    model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(ConnectorId)].MaleModel;
                }
            }
            else {
                // The connector id's value is cast straight to the microstrip enum, so both enums
                // must agree on the numbering.
                model = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)ConnectorId].Model;
            }
        }

        private Form ParentFrm { set; get; }

        public void updateThisForm(Form parentForm) {
            // we don't use this here... There are no interconnected items...
        }

        public override void initializeThisForm(Form parentForm) {
            // This must come before getModel, since getModel reads LineType, which casts
            // ParentFrm.
            ParentFrm = parentForm;
            // Get the model
            getModel();
            // Retrieve values

            //Offset Short 1
            double L0_1 = SSSTKit.ShortsModel[0].Inductance0;
            // Entries 0, 1 and 2 fill the boxes for shorts 1, 2 and 3, so ShortsModel must hold at
            // least three entries.
            double L1_1 = SSSTKit.ShortsModel[0].Inductance1;
            double L2_1 = SSSTKit.ShortsModel[0].Inductance2;
            double L3_1 = SSSTKit.ShortsModel[0].Inductance3;
            double len_1 = SSSTKit.ShortsModel[0].Length;

            //Offset Short 2
            double L0_2 = SSSTKit.ShortsModel[1].Inductance0;
            double L1_2 = SSSTKit.ShortsModel[1].Inductance1;
            double L2_2 = SSSTKit.ShortsModel[1].Inductance2;
            double L3_2 = SSSTKit.ShortsModel[1].Inductance3;
            double len_2 = SSSTKit.ShortsModel[1].Length;

            //Offset Short 3
            double L0_3 = SSSTKit.ShortsModel[2].Inductance0;
            double L1_3 = SSSTKit.ShortsModel[2].Inductance1;
            double L2_3 = SSSTKit.ShortsModel[2].Inductance2;
            double L3_3 = SSSTKit.ShortsModel[2].Inductance3;
            double len_3 = SSSTKit.ShortsModel[2].Length;

            // Update the PE's with values
            // Offset Short 1
            short1Inductance0PE.Text = System.Convert.ToString(L0_1 * 1E12);
            // Each factor matches its label's exponent, for example a stored L0 of 2.5e-12 times
            // 1E12 shows roughly "2.5". ToString prints any binary rounding that is left over.
            short1Inductance1PE.Text = System.Convert.ToString(L1_1 * 1E24);
            short1Inductance2PE.Text = System.Convert.ToString(L2_1 * 1E33);
            short1Inductance3PE.Text = System.Convert.ToString(L3_1 * 1E42);
            // Length is multiplied by 1000 to show in the millimetre column.
            short1OffsetLengthPE.Text = System.Convert.ToString(len_1 * 1000.0);

            // Offset Short 2
            short2Inductance0PE.Text = System.Convert.ToString(L0_2 * 1E12);
            short2Inductance1PE.Text = System.Convert.ToString(L1_2 * 1E24);
            short2Inductance2PE.Text = System.Convert.ToString(L2_2 * 1E33);
            short2Inductance3PE.Text = System.Convert.ToString(L3_2 * 1E42);
            short2OffsetLengthPE.Text = System.Convert.ToString(len_2 * 1000.0);

            // Offset Short 3
            short3Inductance0PE.Text = System.Convert.ToString(L0_3 * 1E12);
            short3Inductance1PE.Text = System.Convert.ToString(L1_3 * 1E24);
            short3Inductance2PE.Text = System.Convert.ToString(L2_3 * 1E33);
            short3Inductance3PE.Text = System.Convert.ToString(L3_3 * 1E42);
            short3OffsetLengthPE.Text = System.Convert.ToString(len_3 * 1000.0);

            // Update the group boxes.
            offsetShort1GroupBox.Text = "Offset Short 1 (SN " + SSSTKit.ShortsModel[0].SerialNumber + ")";
            offsetShort2GroupBox.Text = "Offset Short 2 (SN " + SSSTKit.ShortsModel[1].SerialNumber + ")";
            offsetShort3GroupBox.Text = "Offset Short 3 (SN " + SSSTKit.ShortsModel[2].SerialNumber + ")";
        }

        // This is the *parent form's* line type...
        public VSEnum.LineType LineType {
            get {
                // A parent that is not an IManageCalKit makes this cast throw; a null ParentFrm
                // fails when LineType is read.
                return ((IManageCalKit)ParentFrm).LineType;
            }
        }
        #endregion   
    }
}
