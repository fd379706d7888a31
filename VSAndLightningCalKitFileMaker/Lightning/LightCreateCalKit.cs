/*
 * Dialog that picks a calibration component by connector geometry, test-port gender and
 * discontinuity, finds the matching entry in the main form's compTypesArr, and opens the
 * waveguide, open or short edit dialog for it. setParentForm must be called before Create is
 * pressed, because the lookup reads the main form's table. The combo box position is compared
 * directly with ConnType values and with each entry's geometry, so the item order must match both.
 * The three edit dialogs are created once and reused for every Create.
 */
using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning
{
    public partial class LightCreateCalKit : Form
    {
        private VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditWave lightEditWave;
        private VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditOpen lightEditOpen;
        private VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditShort lightEditShort;
        private CalKitFileMaker calKitForm;

        public LightCreateCalKit()
        {
            InitializeComponent();
            lightEditWave = new VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditWave();
            lightEditOpen = new VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditOpen();
            lightEditShort = new VSAndLightningCalKitFileMaker.Lightning.Edit.LightEditShort();
            // Setting the index fires SelectedIndexChanged, so the radio buttons' enabled state
            // matches the first item from the start.
            connectorGeomComboBox.SelectedIndex = 0;
        }

        public void setParentForm(CalKitFileMaker parent)
        {
            calKitForm = parent;
        }

        //============================================================================
        void connectorGeomComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ConnType.Wav needs neither gender nor discontinuity, and ConnType.G7 needs no
            // gender. Disabled buttons keep their Checked state, and createButton_Click still
            // reads it but does not compare it for those geometries.
            if (connectorGeomComboBox.SelectedIndex == (int)CalKitFileMaker.ConnType.Wav)
            {
                femaleRadioButton.Enabled = false;
                maleRadioButton.Enabled = false;
                openRadioButton.Enabled = false;
                shortRadioButton.Enabled = false;
            }
            else if (connectorGeomComboBox.SelectedIndex == (int)CalKitFileMaker.ConnType.G7)
            {
                femaleRadioButton.Enabled = false;
                maleRadioButton.Enabled = false;
                openRadioButton.Enabled = true;
                shortRadioButton.Enabled = true;
            }
            else
            {
                femaleRadioButton.Enabled = true;
                maleRadioButton.Enabled = true;
                openRadioButton.Enabled = true;
                shortRadioButton.Enabled = true;
            }
        }

        private void connectorGeomComboBox_Click(object sender, EventArgs e)
        {
            // Opens the list on a click anywhere on the box, not only on its arrow.
            connectorGeomComboBox.DroppedDown = true;
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            short index;
            // These stay -1 if no button in a group is checked; the Wav and G7 branches below do
            // not compare gender.
            short gender = -1;
            short discont = -1;
            bool compFound = false;

            if (connectorGeomComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Please select connector geometry.",
                    "Create Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (femaleRadioButton.Checked)
            {
                gender = BaseSaveCalKitDlg.CONN_FEMALE;
            }
            else if (maleRadioButton.Checked)
            {
                gender = BaseSaveCalKitDlg.CONN_MALE;
            }

            if (openRadioButton.Checked)
            {
                discont = BaseSaveCalKitDlg.CONN_OPEN;
            }
            else if (shortRadioButton.Checked)
            {
                discont = BaseSaveCalKitDlg.CONN_SHORT;
            }

            // Wav entries match on geometry alone, G7 entries on geometry and discontinuity, and
            // all others on geometry, gender and discontinuity. The first match in table order
            // wins.
            for (index = 0;
                 (index < calKitForm.compTypesArr.Length) && (compFound == false);
                 index++)
            {
                if (connectorGeomComboBox.SelectedIndex == (short)calKitForm.compTypesArr[index].geometry &&
                    connectorGeomComboBox.SelectedIndex == (int)CalKitFileMaker.ConnType.Wav)
                {
                    compFound = true;
                }
                else if (connectorGeomComboBox.SelectedIndex == (short)calKitForm.compTypesArr[index].geometry &&
                         connectorGeomComboBox.SelectedIndex == (int)CalKitFileMaker.ConnType.G7 &&
                         discont == calKitForm.compTypesArr[index].discontinuity)
                {
                    compFound = true;
                }
                else if (gender == calKitForm.compTypesArr[index].gender &&
                         discont == calKitForm.compTypesArr[index].discontinuity &&
                         connectorGeomComboBox.SelectedIndex == (short)calKitForm.compTypesArr[index].geometry)
                {
                    compFound = true;
                }
            }
            // A selection that matches no table entry opens no edit dialog.
            if (!compFound)
            {
                MessageBox.Show("Please select port gender and discontinuity.",
                    "Create Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The loop's index++ still runs after the matching iteration, so index is one past the
            // match: a match at 2 leaves index 3, and --index restores 2. tempArrNdx must be set
            // before updateCoefficients, which reads it to fill the dialog's labels.
            calKitForm.tempArrNdx = --index;

            if (calKitForm.compTypesArr[calKitForm.tempArrNdx].simpleType == BaseSaveCalKitDlg.WAVE)
            {
                // A fresh kit replaces the temp copy first because updateCoefficients loads its
                // text boxes from calKitForm.tempWaveKit. Passing this as parent titles the dialog
                // "Create Wave Kit" and lets its OK close this form too.
                calKitForm.tempWaveKit = new CalKitFileMaker.WaveguideKit(8);
                lightEditWave.updateCoefficients(calKitForm, this);
                lightEditWave.ShowDialog();
            }
            else if (calKitForm.compTypesArr[calKitForm.tempArrNdx].simpleType == BaseSaveCalKitDlg.OPEN)
            {
                calKitForm.tempOpenKit = new CalKitFileMaker.OpenKit(8);
                lightEditOpen.updateCoefficients(calKitForm, this);
                lightEditOpen.ShowDialog();
            }
            else if (calKitForm.compTypesArr[calKitForm.tempArrNdx].simpleType == BaseSaveCalKitDlg.SHORT)
            {
                calKitForm.tempShortKit = new CalKitFileMaker.ShortKit(8);
                lightEditShort.updateCoefficients(calKitForm, this);
                lightEditShort.ShowDialog();
            }
        }
    }
}
