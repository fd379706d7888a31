using System;
using System.Windows.Forms;

namespace CalKitFileMakerControls
{
    /// <summary>
    /// This is default serial control in CalKit file maker.
    /// </summary>
    public partial class SerialNumberControl : UserControl
    {
        /// <summary>
        /// Placeholder shown while no serial has been entered; the Enter and KeyPress handlers
        /// clear it and Leave restores it when the box is left blank.
        /// </summary>
        public const string DEFAULT_SERIAL = "XXXXXX";

        public SerialNumberControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the property text
        /// </summary>
        public string Text
        {
            // Hides the inherited Text so callers read and write the inner text box, which is
            // capped at nine characters.
            get { return serialNumberPE.Text; }
            set { serialNumberPE.Text = value; }
        }

        /// <summary>
        /// Removes the default serial on first key press and rejects non-ASCII characters.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialNumberPE_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only an exact match with the placeholder is stripped, so a real serial that contains
            // X keeps its characters here.
            if (serialNumberPE.Text == DEFAULT_SERIAL)
            {
                serialNumberPE.Text = serialNumberPE.Text.Replace("X", "");
            }
            // Control characters such as backspace always pass; any other character above 127 is
            // swallowed, leaving printable ASCII only.
            if (!char.IsControl(e.KeyChar) && e.KeyChar > 127) // not control character 
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clear up the default data, whilst serial textbox entered and it still contained default data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialNumberPE_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared; a typed serial that contains X is kept.
            if (serialNumberPE.Text == DEFAULT_SERIAL)
            {
                serialNumberPE.Text = "";
            }
        }

        /// <summary>
        /// Check if user iputerd someting while leaving serial textbox,
        /// if no input, set back to default.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialNumberPE_Leave(object sender, EventArgs e)
        {
            // Only spaces are trimmed, so a value of tabs alone is kept as entered.
            if (serialNumberPE.Text.Trim(' ') == "") // if serial no is empty, set as default valeu
            {
                serialNumberPE.Text = DEFAULT_SERIAL;
            }
        }

        private void SerialNumberControl_Load(object sender, EventArgs e)
        {
            // Docking is set at load so the inner box fills the control whatever size the host
            // gives it.
            serialNumberPE.Dock = DockStyle.Fill;
        }

    }
}
