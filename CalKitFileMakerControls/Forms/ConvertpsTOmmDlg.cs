/*
 * Converts a length given in picoseconds to an air-equivalent length in millimetres, scaled by the
 * inverse square root of the entered dielectric constant. The result is kept in LengthInMM, which
 * the caller reads after OK closes the dialog. Calculate turns itself off after each press and
 * turns back on when either input changes.
 */
using System;
using System.Windows.Forms;

namespace CalKitFileMakerControls.Forms
{
    /// <summary>
    /// This option is specifically for Wave Guide only, convert ps to mm
    /// </summary>
    public partial class ConvertpsTOmmDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the last calculated value; it is reset to 0 on load and written only by a
        /// successful calculation.
        /// </summary>
        private double lengthInMM;
        public double LengthInMM
        {
            get { return lengthInMM; }
        }

        public ConvertpsTOmmDlg()
        {
            InitializeComponent();

            dielectricConstantPE.Text = "1"; 
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lenghInPsPE.Text = "0.0";
            dielectricConstantPE.Text = "1";
            lengthInMM = 0;
            lengthInMmPE.Text = "0.0";
        }

        private void caculateButton_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(dielectricConstantPE.Text) == 0)
            {
                MessageBox.Show(this, "Dielectric Constant cannot be 0.", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Example: 100 ps with a dielectric constant of 4 gives 100 * 0.3 / sqrt(4) = 15
                // mm.
                lengthInMM = Convert.ToDouble(lenghInPsPE.Text) * 0.3 / Math.Sqrt(Convert.ToDouble(dielectricConstantPE.Text));
                lengthInMmPE.Text = Convert.ToString(lengthInMM);
            }
            // Calculate is turned off on both branches, including the error branch, and only
            // Text_Changed turns it on again.
            caculateButton.Enabled = false;
        }

        private void Text_Changed(object sender, EventArgs e)
        {
            caculateButton.Enabled = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
