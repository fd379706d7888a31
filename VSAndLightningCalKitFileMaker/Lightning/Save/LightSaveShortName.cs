using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Save
{
    public partial class LightSaveShortName : Form
    {
        #region Fields
        private LightSaveSSSTNum lightSaveSSSTNum = new LightSaveSSSTNum();
        private LightBandedNum lightBandedNum = new LightBandedNum();
        private BaseSaveCalKitDlg calKitForm;
        #endregion

        #region Properties

        /// <summary>
        /// Written by the child number dialog through setParent; still -1 if that dialog sets
        /// nothing.
        /// </summary>
        public int shortNum = -1; // -1 indicates that the value has not been assigned
        /// <summary>
        /// Written by the banded dialog; its value goes into fileName[9].
        /// </summary>
        public char bandLet='z';//char that designates the frequency band.
        public char[] fileName;
        #endregion

        #region Constructor
        public LightSaveShortName()
        {
            InitializeComponent();
        }
        #endregion

        #region Update Methods
        public void setParentForm(BaseSaveCalKitDlg parent)
        {
            calKitForm = parent;
        }
        #endregion

        #region Events
        private void okButton_Click(object sender, EventArgs e)
        {
            Boolean cancel = true;

            // Get original filename
            fileName = calKitForm.compTypesArr[calKitForm.CompArrNdx].fName.ToCharArray();

            // If we are saving SSLT or SSST, then we want to make sure the connector
            // type is of approriate geometry.  If so, get the number.  Otherwise, warn user.
            if (sssRadioButton.Checked)
            {
                cancel = false;

                // Check for correct geometry
                if (calKitForm.compTypesArr[calKitForm.CompArrNdx].geometry == CalKitFileMaker.ConnType.MM1)
                {
                    lightSaveSSSTNum.setParent(this);

                    // The save dialog opens only when the number dialog is closed with OK.
                    cancel = lightSaveSSSTNum.ShowDialog() == DialogResult.OK;

                    // Update the filename
                    fileName[11] = (char)(shortNum + '0');
                }
                else
                {
                    MessageBox.Show(
                        "Cannot create a SSLT/SSST component that is not a 1.0 mm conncector type.",
                        "Short Connector Type Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (bandedRadioButton.Checked)
            {
                lightBandedNum.setParent(this);
                if( lightBandedNum.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling the banded dialog skips the save, yet the name is still changed
                    // below.
                    cancel = false;
                }

                // Update the filename
                fileName[11] = (char)(shortNum + '0');
                fileName[9] = bandLet;
            }
            // Normal mode keeps cancel true, so the original name is saved unchanged.
            if (cancel)
            {
                // Close this dialog
                Close();

                //Save the calibration kit file.
                calKitForm.lightSaveFileDialog.FileName = new string(fileName);
                calKitForm.lightSaveFileDialog.ShowDialog();

            }
        }
        
        #endregion
    }
}
