namespace CalKitFileMakerControls.Dialogs
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog box form to accept the serial numbers for the short-short-load-load cal kit.
    /// </summary>
    public partial class SSLLSerialNumDlg : Form
    {
        /// <summary>
        /// Gets or sets the serial number for BB Load1.
        /// </summary>
        public string BbLoad1SerialNo
        {
            get
            {
                // These properties read and write the entry controls directly, so the values stay
                // readable after ShowDialog returns, until the form is disposed.
                return this.bbLoad1SerialNoPE.Text;
            }

            set
            {
                this.bbLoad1SerialNoPE.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the serial number for BB Load2.
        /// </summary>
        public string BbLoad2SerialNo
        {
            get
            {
                return this.bbLoad2SerialNoPE.Text;
            }

            set
            {
                this.bbLoad2SerialNoPE.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the serial number for Short1.
        /// </summary>
        public string Short1SerialNo
        {
            get
            {
                return this.short1SerialNoPE.Text;
            }

            set
            {
                this.short1SerialNoPE.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the serial number for Short2.
        /// </summary>
        public string Short2SerialNo
        {
            get
            {
                return this.short2SerialNoPE.Text;
            }

            set
            {
                this.short2SerialNoPE.Text = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SSLLSerialNumDlg class.
        /// </summary>
        /// <param name="isLoad2Visible">Indicates if serial number for BB Load2 is visible.</param>
        public SSLLSerialNumDlg(bool isLoad2Visible)
        {
            InitializeComponent();

            // Hiding only changes the display: BbLoad2SerialNo still returns whatever text the
            // hidden control holds, so callers decide whether to use it.
            if (isLoad2Visible)
            {
                this.bbLoad2SerialNoPE.Visible = true;
                this.bbLoad2SrlNumlbl.Visible = true;
            }
            else
            {
                this.bbLoad2SerialNoPE.Visible = false;
                this.bbLoad2SrlNumlbl.Visible = false;
            }
        }

        /// <summary>
        /// Event when Ok button is clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            // OKBtn has no DialogResult in the designer, so this assignment is what closes a modal
            // dialog with OK. Enter reaches it through AcceptButton.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Event when Cancel button is clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // The designer already gives CancelBtn DialogResult.Cancel and makes it the
            // CancelButton, so Escape and the button both end with Cancel.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
