/*
 * Modal dialog that edits three offset-short serial numbers. A caller sets Short1SerialNo to
 * Short3SerialNo, shows the dialog, and reads them back after an OK result. The properties read
 * and write the Text of the SerialNumberControl fields directly, so the dialog keeps no separate
 * copy.
 */
using System;
using System.Windows.Forms;

namespace CalKitFileMakerControls.Dialogs
{
    public partial class SSSSerialNumDlg : System.Windows.Forms.Form
    {

        #region Constructor
        public SSSSerialNumDlg()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        public string Short2SerialNo
        {
            get { return this.short2SerialNoPE.Text; }
            set { this.short2SerialNoPE.Text = value; }
        }

        public string Short1SerialNo
        {
            get { return this.short1SerialNoPE.Text; }
            set { this.short1SerialNoPE.Text = value; }
        }

        public string Short3SerialNo
        {
            get { return this.short3SerialNoPE.Text; }
            set { this.short3SerialNoPE.Text = value; }
        }

        #endregion

        #region ControlEvents
        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with OK. Because this is the
            // AcceptButton, Enter does the same.
            this.DialogResult = DialogResult.OK;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel and makes it the
            // CancelButton, so Escape closes the form the same way.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
