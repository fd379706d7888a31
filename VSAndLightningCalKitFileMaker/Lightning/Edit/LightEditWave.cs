/*
 * Dialog that loads one waveguide calibration kit's ID, cutoff frequency and three short offsets
 * into text boxes and writes the edited values back. updateCoefficients must run before the dialog
 * is shown: it stores the main form and the optional create dialog, and it copies the main form's
 * tempWaveKit and component labels into the controls. On OK the input is validated and parsed, the
 * kit is stored back on the main form and optionally saved to a file, and the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Edit
{
    public partial class LightEditWave : VSAndLightningCalKitFileMaker.Lightning.BaseSaveCalKitDlg
    {
        private CalKitFileMaker calKitForm;
        private LightCreateCalKit createKitForm;
        private CalKitFileMaker.WaveguideKit tempWaveKit;

        public LightEditWave()
        {
            InitializeComponent();
            idTextBox.Select();
        }
        //========================================================================
        #region private void okButton_Click(object sender, EventArgs e)
        private void okButton_Click(object sender, EventArgs e)
        {
            bool noProblems = true;
            // Trimming before the checks means an ID of only spaces counts as empty. MaxLength 7
            // limits only typing, so text set by updateCoefficients can still be longer than 7 and
            // is caught by the length check.
            idTextBox.Text = idTextBox.Text.Trim();
            if (idTextBox.Text == string.Empty)
            {
                MessageBox.Show("Please input the ID string.",
                    "Edit Cal Kit Error");
                return;
            }
            if ((idTextBox.Text.Length < 1) || (idTextBox.Text.Length > 7))
            {
                MessageBox.Show("ID string must be 1-7 characters in length.",
                    "Edit Cal Kit Error");
                return;
            }
            tempWaveKit.id = idTextBox.Text.ToCharArray();
            // Any of the four values that is not a number in the current culture throws here. N4
            // text written by updateCoefficients, such as "1,234.5000", parses back to 1234.5. The
            // main form's copy is replaced only once all four values parse.
            try
            {
                tempWaveKit.cutoff = Convert.ToDouble(cutoffTextBox.Text);
                tempWaveKit.offset1 = Convert.ToDouble(short1TextBox.Text);
                tempWaveKit.offset2 = Convert.ToDouble(short2TextBox.Text);
                tempWaveKit.offset3 = Convert.ToDouble(short3TextBox.Text);
                calKitForm.tempWaveKit = tempWaveKit;
            }
            catch (Exception ex)
            {
                noProblems = false;
                MessageBox.Show("Invalid coefficient: " + ex.Message,
                    "Edit Cal Kit Error");
            }
            if (noProblems)
            {
                waveguideKit = tempWaveKit;
                // calKitForm.tempWaveKit was set in the try block before this call, and CompArrNdx
                // is read from the main form only after it.
                calKitForm.lightCopyFromTemp();
                this.CompArrNdx = calKitForm.CompArrNdx;
                if (saveToFileChkBox.Checked)
                {
                    VSAndLightningCalKitFileMaker.Properties.Settings.Default.SaveOptionChecked = true;
                    this.SaveCalKitFile();
                }
                else
                {
                    VSAndLightningCalKitFileMaker.Properties.Settings.Default.SaveOptionChecked = false;
                }
                // Closing the create dialog too leaves the main form on OK; createKitForm is null
                // when editing. It is disabled under this dialog (mono ignores Close() then), so
                // its DialogResult ends it.
                if (createKitForm != null)
                {
                    createKitForm.DialogResult = DialogResult.Cancel;
                }
                Close();
            }
        }
        #endregion
        //========================================================================
        #region public void updateCoefficients(CalKitFileMaker grandparent, LightCreateCalKit parent)
        public void updateCoefficients(CalKitFileMaker grandparent,
            LightCreateCalKit parent)
        {
            calKitForm = grandparent;
            createKitForm = parent;
            tempWaveKit = grandparent.tempWaveKit;
            // With index -1 the controls are left untouched, so they keep whatever they showed
            // last.
            Int16 index = calKitForm.tempArrNdx;
            if (index > -1)
            {
                testPortTextLabel.Text = calKitForm.compTypesArr[index].portDescr;
                componentTextLabel.Text = calKitForm.compTypesArr[index].connDescr;
                idTextBox.Text = new string(tempWaveKit.id);
                cutoffTextBox.Text = tempWaveKit.cutoff.ToString("N4");
                short1TextBox.Text = tempWaveKit.offset1.ToString("N4");
                short2TextBox.Text = tempWaveKit.offset2.ToString("N4");
                short3TextBox.Text = tempWaveKit.offset3.ToString("N4");
            }
        }
        #endregion

        private void LightEditWave_Load(object sender, EventArgs e)
        {
            if (createKitForm != null)
            {
                this.Text = "Create Wave Kit";
            }
            else
            {
                this.Text = "Edit Wave Kit";
            }
            try
            {
                // If the setting cannot be read, the exception is ignored and the checkbox keeps
                // its designer default of checked.
                saveToFileChkBox.Checked = VSAndLightningCalKitFileMaker.Properties.Settings.Default.SaveOptionChecked;
            }
            catch (Exception)
            {
            }
        }
    }
}
