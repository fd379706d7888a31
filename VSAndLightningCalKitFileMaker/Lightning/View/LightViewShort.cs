/*
 * Shows one short standard's data read-only: updateCoefficients fills the labels from a
 * CalKitFileMaker's temporary short kit and component entry, and setButtons picks a lone OK or an
 * OK/Back pair, each closing the form through its DialogResult.
 */
using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.View
{
    public partial class LightViewShort : Form
    {
        public LightViewShort()
        {
            InitializeComponent();
        }

        public void updateCoefficients(CalKitFileMaker calKitForm)
        {
            CalKitFileMaker.ShortKit tempShortKit = calKitForm.tempShortKit;
            short ndx = calKitForm.tempArrNdx;
            // A negative index leaves every label unchanged, so the designer placeholders remain.
            if (ndx > -1)
            {
                testPortTextLabel.Text = calKitForm.compTypesArr[ndx].portDescr;
                componentTextLabel.Text = calKitForm.compTypesArr[ndx].connDescr;
                idTextLabel.Text = new String(tempShortKit.id);
                offsetTextLabel.Text = tempShortKit.offset.ToString("N4") + " mm";
                // The exponent is only appended text and the value is not scaled: 1.5 shows as
                // 1.5000 e-12.
                l0TextLabel.Text = tempShortKit.l0.ToString("N4") + " e-12";
                l1TextLabel.Text = tempShortKit.l1.ToString("N4") + " e-24";
                l2TextLabel.Text = tempShortKit.l2.ToString("N4") + " e-33";
                l3TextLabel.Text = tempShortKit.l3.ToString("N4") + " e-42";
            }
        }

        // 0 - OK only; 1 - OK and Back
        public void setButtons(int buttons)
        {
            // Values other than 0 and 1 leave visibility unchanged.
            if (buttons == 0)
            {
                okButton.Visible = true;
                okButton2.Visible = false;
                backButton.Visible = false;
            }
            else if (buttons == 1)
            {
                okButton.Visible = false;
                okButton2.Visible = true;
                backButton.Visible = true;
            }
        }
    }
}
