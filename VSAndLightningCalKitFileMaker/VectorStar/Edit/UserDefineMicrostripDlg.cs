/*
 * Edits one microstrip kit entry, the one selected by MicrostripKitId in the shared kit
 * collection. initializeThisForm loads the entry into the boxes, showing the strip width and
 * substrate thickness in millimetres, while the collection holds them in metres. OK checks a
 * changed label for duplicates and blanks, then updateThisForm writes every field back, converting
 * millimetres to metres, and closes with DialogResult.OK. Editing the width, thickness or
 * substrate dielectric enables Calculate, which only refreshes the recommended effective
 * dielectric shown; nothing is stored until OK.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSReadWrite;

namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{
    public partial class UserDefineMicrostripDlg : BaseManageCalKitDialogControl
    {
        #region Fields
        private string oldLabel;
        private string newLabel;
        #endregion

        #region Properties
        private IMicrostripKitCollection kitInfo
        {
            get { return vsCalKitAccess.CalKitAccess.MicrostripKits; }
        }
        #endregion

        #region Constructor
        public UserDefineMicrostripDlg()
        {
            InitializeComponent();

            impedanceLabel.Text = "Impedance (Ω)";    
        }
        #endregion

        #region Initializing and Updating Methods

        public void initializeThisForm()
        {
            // The stored values are in metres, so the boxes below multiply by 1000. For example,
            // 0.000254 m shows as 0.254.
            double W = kitInfo[MicrostripKitId].StripWidth;
            double H = kitInfo[MicrostripKitId].SubstrateThickness;
            double E = kitInfo[MicrostripKitId].SubstrateDielectric;
            double eff = kitInfo[MicrostripKitId].EffectiveDielectric;

            impedancePE.Text = kitInfo[MicrostripKitId].Impedance.ToString();
            stripWidthPE.Text = Convert.ToString(W * 1000);
            substrateThicknessPE.Text = Convert.ToString(H * 1000);
            substrateDielectricPE.Text = Convert.ToString(E);

            kitLabelPE.Text = kitInfo[MicrostripKitId].Label;
            oldLabel = kitLabelPE.Text;

            double cal_eff = calculateEffectiveDielectric(W, H, E);
            // The stored value counts as the recommended one when it matches the recalculation to
            // rounding (it was calculated from the mm values, this from the stored metres); any
            // other value shows as user defined.
            if (Math.Abs(cal_eff - eff) <= 1e-12 * Math.Abs(eff))//see if the current effective diectric is the same as that calculated
            {
                recommendedDieletricRadioButton.Checked = true;
                recommandDielectricValue.Text = Convert.ToString(eff);
            }
            else
            {
                defineDielectricRadioButton.Checked = true;
                defineDielectricPE.Text = Convert.ToString(eff);
            }

            calculateButton.Enabled = false;
        }

        /// <summary>
        /// W and H enter only as the ratio W/H, so millimetres and metres give the same result up
        /// to rounding. At E = 0.9, alpha is 0, the power term becomes 1, and the result is exactly
        /// 0.9.
        /// </summary>
        private double calculateEffectiveDielectric(double W, double H, double E)
        {
            double eff = 1.0 + 1.0 / 49 * Math.Log((Math.Pow((W / H), 4.0) + Math.Pow((W / (52 * H)), 2.0)) / (Math.Pow((W / H), 4.0) + 0.432)) + 1.0 / 18.7 * Math.Log(1 + Math.Pow((W / (18.1 * H)), 3));
            // The 0.053 power of a negative base is NaN, so E must be at least 0.9, the dielectric
            // box's minimum.
            double alpha = 0.564 * Math.Pow(((E - 0.9) / (E + 3)), 0.053);
            double eff_new = (E + 1) / 2 + (E - 1) / 2 * Math.Pow((1 + 10 * H / W), (-eff * alpha));
            return eff_new;
        }

        private void updateThisForm()
        {
            // Values are written to the kit in metres, dividing the millimetre boxes by 1000.
            kitInfo[MicrostripKitId].Impedance = Convert.ToDouble(impedancePE.Text);
            kitInfo[MicrostripKitId].StripWidth = Convert.ToDouble(stripWidthPE.Text) / 1000;
            kitInfo[MicrostripKitId].SubstrateThickness = Convert.ToDouble(substrateThicknessPE.Text) / 1000;
            kitInfo[MicrostripKitId].SubstrateDielectric = Convert.ToDouble(substrateDielectricPE.Text);

            // With the recommended option, the value is recalculated here from the current boxes,
            // so a pending Calculate click is not needed.
            if (recommendedDieletricRadioButton.Checked)
            {
                double cal_eff = calculateEffectiveDielectric(
                    Convert.ToDouble(stripWidthPE.Text),
                    Convert.ToDouble(substrateThicknessPE.Text),
                    Convert.ToDouble(substrateDielectricPE.Text));
                recommandDielectricValue.Text = Convert.ToString(cal_eff);
                kitInfo[MicrostripKitId].EffectiveDielectric = cal_eff;
            }
            else if (defineDielectricRadioButton.Checked)
            {
                kitInfo[MicrostripKitId].EffectiveDielectric = Convert.ToDouble(defineDielectricPE.Text);
            }

            DialogResult = DialogResult.OK; //normal dialog close
            Close();
        }

        private void calculateButton_Click(object sender, EventArgs e)
        {
            double cal_eff = calculateEffectiveDielectric(
                    Convert.ToDouble(stripWidthPE.Text),
                    Convert.ToDouble(substrateThicknessPE.Text),
                    Convert.ToDouble(substrateDielectricPE.Text));
            recommandDielectricValue.Text = Convert.ToString(cal_eff);
            calculateButton.Enabled = false;
        }

        private void Text_Changed(object sender, EventArgs e)
        {
            // This is wired to the width, thickness and substrate dielectric boxes only, the three
            // inputs of the calculation.
            calculateButton.Enabled = true;
        }
        #endregion

        #region Validation Methods
        protected virtual bool IsLabelBlank(string label)
        {
            bool isBlank;
            // Only the empty string counts as blank, so a label of spaces passes.
            if (label == "") //check blank label
            {
                MessageBox.Show(this, "Blank label is not allowed.",
                    "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isBlank = true;
            }
            else
                isBlank = false;
            return isBlank;
        }

        protected bool IsLabelDuplicated(string label)
        {
            ConnectorList existsList = new ConnectorList();
            bool isDuplicated = false;

            // The label must match a listed name exactly, case included, to count as a duplicate.
            for (int i = 0; i < existsList.getMicrostripKitList().Length; i++)
            {
                if (label == existsList.getMicrostripKitList()[i])
                {
                    //the new label is duplicated with existed label
                    isDuplicated = true;
                    break;
                }
            }
            if (isDuplicated)
                MessageBox.Show(this, "Connector label already exsits",
                    "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return isDuplicated;
        }
        #endregion

        #region Validating Event Handlers

        private void validateLabel()
        {
            // Validate User Defined Name
            if (
                !IsLabelDuplicated(newLabel) &&
                !IsLabelBlank(newLabel))
            {
                // The label is stored before updateThisForm, and only when both checks pass;
                // otherwise the dialog stays open and nothing is written.
                kitInfo[MicrostripKitId].Label = newLabel;
                updateThisForm();
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            newLabel = kitLabelPE.Text;

            // An unchanged label skips validation, so the kit's existing name is not tested
            // against the list.
            if (oldLabel != newLabel) //label has been changed
                validateLabel();
            else
                updateThisForm();
        }

        #endregion

    }
}
