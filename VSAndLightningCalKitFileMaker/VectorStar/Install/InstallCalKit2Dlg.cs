/*
 * Shows a detected calibration kit file and loads it. The caller sets the public connector, serial
 * and file fields, then calls updateLocalVariables before showing the dialog so the read-only
 * boxes reflect them. Load passes filename and ConnectorId to the kit reader/writer and reports
 * any exception in a message box. Advanced copies the same fields into a held InstallCalKit3Dlg
 * and shows it modally.
 */
using System;
using System.Windows.Forms;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSReadWrite;

namespace VSAndLightningCalKitFileMaker.VectorStar.Install
{
    public partial class InstallCalKit2Dlg : Form
    {
        /// <summary>
        /// Defaults to SMA, so a caller that never sets it shows and loads an SMA kit.
        /// </summary>
        public VSConsts.ConnectorId ConnectorId = VSConsts.ConnectorId.SMA;
        public VSConsts.SOLXConnectorId SOLXId;
        public VSConsts.SSLTWaveGuideKitId SSLTWaveguideId;
        /// <summary>
        /// Not displayed here; only forwarded to the advanced dialog.
        /// </summary>
        public String ConnectorIdStr = "";

        public String FileOnDisk { get; set; }
        public String SerialNum = "";
        /// <summary>
        /// The path handed to the loader, while FileOnDisk is only displayed and forwarded, so the
        /// two can differ.
        /// </summary>
        public String filename = "";

        /// <summary>
        /// Created once with this dialog and reused, so each Advanced click repopulates and reshows
        /// the same instance.
        /// </summary>
        InstallCalKit3Dlg installCalKit3Dlg = new InstallCalKit3Dlg();

        /// <summary>
        /// Fetched from vsCalKitAccess.CalKitAccess on every use, so this dialog keeps no
        /// reader/writer of its own.
        /// </summary>
        private ICalKitFileReaderWriter CalKitManager
        {
            get
            {
                return vsCalKitAccess.CalKitAccess.CalKitFileReaderWriter;
            }
        }

        public InstallCalKit2Dlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after the public fields are set; the form does not refresh itself when they
        /// change later.
        /// </summary>
        public void updateLocalVariables()
        {
            serialLabel.Text = "Serial Number";
            switch (ConnectorId)
            {
                case VSConsts.ConnectorId.SMA:
                    detectedFileTextBox.Text = "SMA kit";
                    break;
                case VSConsts.ConnectorId.GPCThreePointFive:
                    detectedFileTextBox.Text = "GPC-3.5 kit";
                    break;
                case VSConsts.ConnectorId.TwoPointFour:
                    detectedFileTextBox.Text = "2.4mm kit";
                    break;
                case VSConsts.ConnectorId.TwoPointFourV:
                    detectedFileTextBox.Text = "2.4mm-V kit";
                    break;
                case VSConsts.ConnectorId.TNC:
                    detectedFileTextBox.Text = "TNC kit";
                    break;
                case VSConsts.ConnectorId.SevenSixteen:
                    detectedFileTextBox.Text = "7/16 kit";
                    break;
                case VSConsts.ConnectorId.NType75:
                    detectedFileTextBox.Text = "N-Conn(75) kit";
                    break;
                case VSConsts.ConnectorId.GPC7:
                    detectedFileTextBox.Text = "GPC7 kit";
                    break;
                case VSConsts.ConnectorId.KConn:
                    detectedFileTextBox.Text = "K kit";
                    break;
                case VSConsts.ConnectorId.NConn:
                    detectedFileTextBox.Text = "N kit";
                    break;
                case VSConsts.ConnectorId.VConn:
                    detectedFileTextBox.Text = "V kit";
                    break;
                case VSConsts.ConnectorId.W1Conn:
                    detectedFileTextBox.Text = "W1 kit";
                    break;
                case VSConsts.ConnectorId.Point8mmConn:
                    detectedFileTextBox.Text = "0.8mm kit";
                    break;
                case VSConsts.ConnectorId.WR10:
                    detectedFileTextBox.Text = "WR10 kit";
                    break;
                case VSConsts.ConnectorId.WR12:
                    detectedFileTextBox.Text = "WR12 kit";
                    break;
                case VSConsts.ConnectorId.WR15:
                    detectedFileTextBox.Text = "WR15 kit";
                    break;
                // Any other connector id shows an empty box, but loading still passes ConnectorId
                // unchanged.
                default:
                    detectedFileTextBox.Text = "";
                    break;
            }
            advanceButton.Enabled = true;
            serialTextBox.Text = SerialNum;
            fileOnDiskPE.Text = FileOnDisk;
        }

        /// <summary>
        /// Load has DialogResult OK, so the dialog closes after this handler returns whether or not
        /// loading succeeded.
        /// </summary>
        private void installButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the kit data for the detected connector first; the third argument is true
                // on this first call, so it shows the completion message.
                CalKitManager.loadXMLDataIntoKit(filename, ConnectorId, true);
                // A V kit also loads the same file as a 2.4mm-V kit, passing false; this second
                // load runs only if the first one did not throw.
                if (ConnectorId == VSConsts.ConnectorId.VConn)
                {
                    CalKitManager.loadXMLDataIntoKit(filename, VSConsts.ConnectorId.TwoPointFourV, false);
                }
            }
            catch (Exception ex)
            {
                // The exception is only shown, with this dialog as owner, and not rethrown, so the
                // caller still receives DialogResult.OK.
                MessageBox.Show(this, ex.Message,
                    "Read Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Advanced has DialogResult Yes, so this dialog closes with Yes once the advanced dialog
        /// is dismissed.
        /// </summary>
        private void advanceButton_Click(object sender, EventArgs e)
        {
            installCalKit3Dlg.FileOnDisk = FileOnDisk;
            installCalKit3Dlg.filename = filename;
            installCalKit3Dlg.serialNum = SerialNum;
            installCalKit3Dlg.connectorId = ConnectorId;
            installCalKit3Dlg.connectorIdStr = ConnectorIdStr;
            // Runs before ShowDialog so the advanced dialog displays the values just copied.
            installCalKit3Dlg.updateThisForm();
            installCalKit3Dlg.ShowDialog();
        }
    }
}
