/*
 * Provides the main window that routes menu choices to the dialogs for VectorStar/ShockLine and
 * Lightning calibration kits, and saves and restores their data between runs. The Lightning side
 * tracks one current component: an index into the component table plus one waveguide, open and
 * short coefficient struct, mirrored in a set of temp fields. The View path and the loading of a
 * file copy the current values into the temp fields before a dialog is shown, and
 * lightCopyFromTemp copies them back. A Lightning file is identified by its extension and decoded
 * from its first 56 bytes into scaled doubles. On close, the Lightning state goes to LightData.bin
 * and the shared CalKitAccessPoint singleton goes to VSData.bin; on load both are read back, with
 * a binder limiting which types LightData.bin may name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using VSAndLightningCalKitFileMaker.Lightning;
using VSAndLightningCalKitFileMaker.Lightning.Edit;
using VSAndLightningCalKitFileMaker.Lightning.View;
using VSAndLightningCalKitFileMaker.Lightning.Save;

using VSAndLightningCalKitFileMaker.VectorStar.Edit;
using VSAndLightningCalKitFileMaker.VectorStar.Install;

using VSCalKitAppManager;


namespace VSAndLightningCalKitFileMaker
{
    /// <summary>
    /// Main window of the Cal Kit File Maker.
    /// </summary>
    public class CalKitFileMaker : BaseSaveCalKitDlg
    {
        // Data strcuture used to keep track of component type.
        // Some info is used to create filename. Then the info
        // is used to store into .stf file to communicate with
        // the network analyzer.
        public struct CompType
        { public ConnType geometry;
            /// <summary>
            /// The values in simpleType are compared with WAVE, OPEN and SHORT to choose how the
            /// load, edit and view paths handle a component.
            /// </summary>
            public short gender; public short discontinuity; public short simpleType;
            /// <summary>
            /// The value in extn is matched against a loaded file's extension. The one-port check
            /// takes its first three characters, so every table entry needs at least three. It is
            /// compared as stored against a lower-cased extension, so entries must be lowercase to
            /// match exactly.
            /// </summary>
            public String fName; public String extn;
            public String portDescr; public String connDescr;
            /// <summary>
            /// Assigns every field from its matching argument in order; no value is checked or
            /// changed.
            /// </summary>
            public CompType(ConnType geom, short gen, short discon, short sType,
                String fileName, String extension, String portDes, String connDes)
            {
                geometry = geom; gender = gen; discontinuity = discon;
                simpleType = sType; fName = fileName; extn = extension;
                portDescr = portDes; connDescr = connDes;
            }
        }

        /*
         This structure is required to support serialization of the waveguideKit.
         */
        [Serializable]
        public struct WaveguideKit
        {
            public char[] id;
            public double cutoff;
            public double offset1;
            public double offset2;
            public double offset3;
            /// <summary>
            /// Allocates id with the given length and zeroes every double. A default-constructed
            /// struct would leave id null.
            /// </summary>
            public WaveguideKit(int idSize)
            {
                id = new char[idSize];  cutoff = 0.0;  offset1 = 0.0;
                offset2 = 0.0;  offset3 = 0.0;
            }
        };

        /*
         This structure is required to support serialization of the OpenKit.
        */
        [Serializable]
        public struct OpenKit
        {
            public char[] id;
            /// <summary>
            /// A file load fills these as the stored values scaled: c0 by 1e15, c1 by 1e27, c2 by
            /// 1e36, c3 by 1e45, and offset by 1e3.
            /// </summary>
            public double offset, c0, c1, c2, c3;
            public OpenKit(int  idSize)
            {
                id = new char[idSize];  offset = 0.0;  c0 = 0.0;  c1 = 0.0;
                c2 = 0.0;  c3 = 0.0;
            }
        };

        /*
         This structure is required to support serialization of the ShortKit.
        */
        [Serializable]
        public struct ShortKit
        {
            public char[] id;
            /// <summary>
            /// A file load fills these as the stored values scaled: offset by 1e3, angle by 1e15,
            /// and l0 to l3 by 1e12, 1e24, 1e33 and 1e42.
            /// </summary>
            public double offset, angle, l0, l1, l2, l3;  //roll off corrections
            public ShortKit(int idSize)
            {
                id = new char[idSize];  offset = 0.0;  angle = 0.0;  l0 = 0.0;
                l1 = 0.0; l2 = 0.0;  l3 = 0.0;
            }
        };

        // Used to keep track the type of connectors supported by 
        // the dll.
        //
        // IDC_WAV    0  - Waveguide
        // IDC_MM     1  - 2.4mm
        // IDC_G35    2  - 3.5mm
        // IDC_G7     3  - 7mm
        // IDC_K      4  - 2.92mm
        // IDC_N      5  - type-N
        // IDC_N75    6  - type-N, 75 ohms
        // IDC_SMA    7  - SMA
        // IDC_SPE    8  - Precision APC
        // IDC_TNC    9  - TNC
        // IDC_V      10 - 1.85mm
        // IDC_SEV16  11 - 1.6/5.6mm
        // IDC_MM1    12 - 1.0mm

        public enum ConnType : short { Wav, MM24, G35, G7, K, N, N75, SMA, SPE,
                            /// <summary>
                            /// No member is given an explicit value, so they run 0 through 12 in
                            /// declaration order; reordering them changes their numbers.
                            /// </summary>
                            TNC, V, Sev16, MM1 };

        // Structure used to keep track the serialized objects.
        [Serializable]
        public struct Serializer
        {
            /// <summary>
            /// The three kit structs are copied in here on close and out of here on load.
            /// </summary>
            public WaveguideKit waveKit;
            public OpenKit openKit;
            public ShortKit shortKit;
            /// <summary>
            /// Holds the component table index, where -1 or less means no component has been loaded
            /// or created.
            /// </summary>
            public short compArrNdx;
        };

        // Allows only the kit structures of this form when reading LightData.bin.
        private sealed class LightDataBinder : SerializationBinder
        {
            /// <summary>
            /// Accepts a type only when its assembly's simple name matches this assembly and its
            /// full name is nested under CalKitFileMaker, marked by the "+" separator. For example,
            /// "…CalKitFileMaker+OpenKit" passes, while a type from another assembly or namespace
            /// throws SerializationException, which the Load handler catches and logs.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly ownAssembly = typeof(CalKitFileMaker).Assembly;
                // Comparing AssemblyName.Name ignores version, culture and public key token, so
                // files written by another build of this assembly still bind.
                if (new AssemblyName(assemblyName).Name == ownAssembly.GetName().Name &&
                    typeName.StartsWith(typeof(CalKitFileMaker).FullName + "+", StringComparison.Ordinal))
                {
                    Type type = ownAssembly.GetType(typeName);
                    // GetType returns null for an unknown name, and the IsValueType test turns
                    // away nested classes such as this binder itself.
                    if (type != null && type.IsValueType)
                    {
                        return type;
                    }
                }
                throw new SerializationException("Unexpected type in Lightning data: " + typeName);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose has to check it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem vectorStarToolStripMenuItem;
        private ToolStripMenuItem vsEditMenuItem;
        private ToolStripMenuItem lightningToolStripMenuItem;
        private ToolStripMenuItem lightCreateMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem lightEditMenuItem;
        private ToolStripMenuItem lightViewMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem viewHelpMenuItem;
        private ToolStripMenuItem vsInstallMenuItem;
        private ToolStripMenuItem lightLoadMenuItem;
        private ToolStripMenuItem lightSaveAsMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private OpenFileDialog vsOpenFileDialog;
        private PictureBox pictureBox1;
        private OpenFileDialog lightOpenFileDialog;
        /// <summary>
        /// Used only to carry the kit state to and from LightData.bin.
        /// </summary>
        private Serializer serializer;
        /// <summary>
        /// The value -1 means nothing is available to view. lightViewCalKit tests this field, not
        /// CompArrNdx.
        /// </summary>
        public short tempArrNdx = -1;
        public WaveguideKit tempWaveKit;
        public OpenKit tempOpenKit;
        public ShortKit tempShortKit;
        /// <summary>
        /// Each dialog is built once with the form and reused for every ShowDialog, so fields a
        /// dialog keeps carry over from one opening to the next.
        /// </summary>
        private LightCreateCalKit lightCreateDialog = new LightCreateCalKit();
        private LightViewWave lightViewWaveDialog = new LightViewWave();
        private LightViewOpen lightViewOpenDialog = new LightViewOpen();
        private LightViewShort lightViewShortDialog = new LightViewShort();
        private LightEditWave lightEditWave = new LightEditWave();
        private LightEditOpen lightEditOpen = new LightEditOpen();
        private LightEditShort lightEditShort = new LightEditShort();
        private LightSaveShortName lightSaveShortName = new LightSaveShortName();
        private VSReadWrite vsReadWrite = new VSReadWrite();
        private CalKitInfoDlg calKitInfoDlg = new CalKitInfoDlg();
        private InstallCalKit2Dlg installCalKit2Dlg = new InstallCalKit2Dlg();
        private InstallCalKit3Dlg installCalKit3Dlg = new InstallCalKit3Dlg();
        private AboutDlg abtDlg = new AboutDlg();

        /// <summary>
        /// Only builds the controls; saved kit data is restored later, in the Load handler.
        /// </summary>
        public CalKitFileMaker()  //Loads on launching application of Cal Kit File Maker
        {
            // Required for Windows Form Designer support.
            InitializeComponent();
        }

        /*
         Clean up any resources being used.
        */
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing)  {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        // required method for Designer support - do not modify
        // the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalKitFileMaker));
            this.vsOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lightOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vectorStarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vsInstallMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vsEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightCreateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightLoadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lightEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lightSaveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // vsOpenFileDialog
            // 
            this.vsOpenFileDialog.FileName = "openFileDialog1";
            this.vsOpenFileDialog.InitialDirectory = "C:\\Rendalor\\Cal Kit File Maker";
            this.vsOpenFileDialog.Title = "Load VectorStar Cal Kit";
            // 
            // lightOpenFileDialog
            // 
            this.lightOpenFileDialog.Filter = "CalKit Files|kit_info.*";
            this.lightOpenFileDialog.InitialDirectory = "C:\\Rendalor\\Cal Kit File Maker";
            this.lightOpenFileDialog.Title = "Open Lightning Cal Kit";
            this.lightOpenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.lightOpenFileDialog_FileOk);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.vectorStarToolStripMenuItem,
            this.lightningToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(561, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitMenuItem.Text = "&Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // vectorStarToolStripMenuItem
            // 
            this.vectorStarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vsInstallMenuItem,
            this.vsEditMenuItem});
            this.vectorStarToolStripMenuItem.Name = "vectorStarToolStripMenuItem";
            this.vectorStarToolStripMenuItem.Size = new System.Drawing.Size(132, 20);
            this.vectorStarToolStripMenuItem.Text = "&VectorStar/ShockLine";
            // 
            // vsInstallMenuItem
            // 
            this.vsInstallMenuItem.Name = "vsInstallMenuItem";
            this.vsInstallMenuItem.Size = new System.Drawing.Size(163, 22);
            this.vsInstallMenuItem.Text = "&Load";
            this.vsInstallMenuItem.Click += new System.EventHandler(this.vsInstallMenuItem_Click);
            // 
            // vsEditMenuItem
            // 
            this.vsEditMenuItem.Name = "vsEditMenuItem";
            this.vsEditMenuItem.Size = new System.Drawing.Size(163, 22);
            this.vsEditMenuItem.Text = "&Create/Edit/View";
            this.vsEditMenuItem.Click += new System.EventHandler(this.vsEditMenuItem_Click);
            // 
            // lightningToolStripMenuItem
            // 
            this.lightningToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lightCreateMenuItem,
            this.lightLoadMenuItem,
            this.toolStripSeparator5,
            this.lightEditMenuItem,
            this.lightViewMenuItem,
            this.toolStripSeparator3,
            this.lightSaveAsMenuItem});
            this.lightningToolStripMenuItem.Name = "lightningToolStripMenuItem";
            this.lightningToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.lightningToolStripMenuItem.Text = "&Lightning";
            // 
            // lightCreateMenuItem
            // 
            this.lightCreateMenuItem.Name = "lightCreateMenuItem";
            this.lightCreateMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lightCreateMenuItem.Text = "&Create";
            this.lightCreateMenuItem.Click += new System.EventHandler(this.lightCreateMenuItem_Click);
            // 
            // lightLoadMenuItem
            // 
            this.lightLoadMenuItem.Name = "lightLoadMenuItem";
            this.lightLoadMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lightLoadMenuItem.Text = "&Load";
            this.lightLoadMenuItem.Click += new System.EventHandler(this.lightLoadMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(130, 6);
            // 
            // lightEditMenuItem
            // 
            this.lightEditMenuItem.Name = "lightEditMenuItem";
            this.lightEditMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lightEditMenuItem.Text = "&Edit";
            this.lightEditMenuItem.Click += new System.EventHandler(this.lightEditMenuItem_Click);
            // 
            // lightViewMenuItem
            // 
            this.lightViewMenuItem.Name = "lightViewMenuItem";
            this.lightViewMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lightViewMenuItem.Text = "&View";
            this.lightViewMenuItem.Click += new System.EventHandler(this.lightViewMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(130, 6);
            // 
            // lightSaveAsMenuItem
            // 
            this.lightSaveAsMenuItem.Name = "lightSaveAsMenuItem";
            this.lightSaveAsMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lightSaveAsMenuItem.Text = "&Save to File";
            this.lightSaveAsMenuItem.Click += new System.EventHandler(this.lightSaveAsMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem,
            this.viewHelpMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(146, 22);
            this.aboutMenuItem.Text = "&About ";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // viewHelpMenuItem
            // 
            this.viewHelpMenuItem.Name = "viewHelpMenuItem";
            this.viewHelpMenuItem.Size = new System.Drawing.Size(146, 22);
            this.viewHelpMenuItem.Text = "&View Help";
            this.viewHelpMenuItem.ShortcutKeys = Keys.F1;
            this.viewHelpMenuItem.Click += new System.EventHandler(this.viewHelpMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VSAndLightningCalKitFileMaker.Properties.Resources._3659_Calibration_kit_KO;
            this.pictureBox1.Location = new System.Drawing.Point(0, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(561, 352);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // CalKitFileMaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 377);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "CalKitFileMaker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cal Kit File Maker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalKitFileMaker_FormClosing);
            this.Load += new System.EventHandler(this.CalKitFileMaker_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /*
         This functions takes the waveguideKit object and passes in to serializer structure.
         It also take the short and open objects to the serializer object.
         This function is called when the application closes. In here, the serialized objects
         are saved to disk. The data in disk is used to display the saved data
         during  initialization of the application.
        */
        private void CalKitFileMaker_FormClosing(object sender, 
            FormClosingEventArgs e)
        {
            // Copies the current kit state into the serializer struct, since only that struct is
            // written.
            serializer.waveKit = waveguideKit;
            serializer.openKit = openKit;
            serializer.shortKit = shortKit;
            serializer.compArrNdx = CompArrNdx;
            // The same formatter instance writes both files.
            BinaryFormatter binformatter = new BinaryFormatter();
            try
            {
                // Creates the data folder if it is missing; FileMode.Create does not create
                // folders, and the call does nothing when the folder already exists.
                Directory.CreateDirectory(GetAppDataFolderPath());
                // FileMode.Create overwrites any existing file, so each close replaces the
                // previous snapshot completely.
                using (Stream stream = File.Open(
                    Path.Combine(GetAppDataFolderPath(), "LightData.bin"),
                    FileMode.Create))
                {
                    binformatter.Serialize(stream, serializer);
                }
            }
            catch (Exception ex)
            {
                // A failure is only written to the console; closing continues and the second file
                // is still attempted.
                Console.WriteLine("Failed to serialize Lightning info. Reason: " + ex.Message);
            }
            // A separate try lets VSData.bin be written even when LightData.bin failed; it uses
            // the folder created above.
            try
            {
                using (Stream stream = File.Open(
                    Path.Combine(GetAppDataFolderPath(), "VSData.bin"),
                    FileMode.Create))
                {
                    // Writes the whole shared singleton, including every kit collection it holds.
                    binformatter.Serialize(stream, CalKitAccessPoint.Instance);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to serialize VectorStar info. Reason: " + ex.Message);
            }


            // Saves the application settings on every close, whether or not either file was
            // written.
            VSAndLightningCalKitFileMaker.Properties.Settings.Default.Save();
        }

        /*
          The load function de-serializes the LightData.bin  data and
          copies the data lightning objects. When the application closes, the serialized
          data will be stored to LightData.bin  for future use.
          It then de-serializes VSData.bin and, if that succeeds, copies the
          stored VectorStar kit lists into the shared cal kit access point.
         */
        private void CalKitFileMaker_Load(object sender, EventArgs e)
        {
            // On a first run the file is missing, so File.Open throws; the exception is logged and
            // the kit fields keep their starting values.
            try
            {
                using (Stream stream = File.Open(
                    Path.Combine(GetAppDataFolderPath(), "LightData.bin"),
                    FileMode.Open))
                {
                    var binFormatter = new BinaryFormatter();
                    // The binder limits the data to this class's nested value types before any
                    // object is built from it.
                    binFormatter.Binder = new LightDataBinder();
                    serializer = (Serializer)binFormatter.Deserialize(stream);
                }
                // These run only after a successful deserialize, so a failed read leaves every kit
                // field unchanged.
                waveguideKit = serializer.waveKit;
                openKit = serializer.openKit;
                shortKit = serializer.shortKit;
                CompArrNdx = serializer.compArrNdx;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to deserialize Lightning info. Reason: " + ex.Message);
            }

            {
                // Reads into a separate instance so that the singleton itself is never replaced;
                // only its collections are overwritten below.
                CalKitAccessPoint kitAPTempBackup = new CalKitAccessPoint();
                // Records whether reading failed, to choose between restoring the saved lists and
                // building defaults.
                bool threwEx = false;
                try
                {
                    using (Stream stream = File.Open(
                        Path.Combine(GetAppDataFolderPath(), "VSData.bin"),
                        FileMode.Open))
                    {
                        var binFormatter = new BinaryFormatter();
                        kitAPTempBackup = (CalKitAccessPoint)binFormatter.Deserialize(stream);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Failed to deserialize VectorStar info. Reason: " + ex.Message);
                    threwEx = true;
                }
                // Assigns each of the ten kit collections onto the existing Instance, so any code
                // already holding Instance sees the restored lists.
                if (!threwEx)
                {
                    CalKitAccessPoint.Instance.MicrostripKits = kitAPTempBackup.MicrostripKits;
                    CalKitAccessPoint.Instance.SOLXMicrostripKits = kitAPTempBackup.SOLXMicrostripKits;
                    CalKitAccessPoint.Instance.SOLXCoaxKits = kitAPTempBackup.SOLXCoaxKits;
                    CalKitAccessPoint.Instance.SOLXWaveGuideKits = kitAPTempBackup.SOLXWaveGuideKits;
                    CalKitAccessPoint.Instance.SSSTMicrostripKits = kitAPTempBackup.SSSTMicrostripKits;
                    CalKitAccessPoint.Instance.SSSTCoaxKits = kitAPTempBackup.SSSTCoaxKits;
                    CalKitAccessPoint.Instance.SSSTWaveGuideKits = kitAPTempBackup.SSSTWaveGuideKits;
                    CalKitAccessPoint.Instance.SSLTMicrostripKits = kitAPTempBackup.SSLTMicrostripKits;
                    CalKitAccessPoint.Instance.SSLTCoaxKits = kitAPTempBackup.SSLTCoaxKits;
                    CalKitAccessPoint.Instance.SSLTWaveGuideKits = kitAPTempBackup.SSLTWaveGuideKits;
                }
                else
                {
                    // A missing or unreadable VSData.bin leaves the singleton with default kit
                    // collections.
                    CalKitAccessPoint.Instance.CreateDefaultKitCollections();
                }
            }
        }

        private string GetAppDataFolderPath()
        {
            // Builds a fixed subfolder under the roaming application data folder, recomputed on
            // each call; both .bin files live there.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Rendalor_Company\CalKit FileMaker");
        }

        /*
         This function exits the CalKitFileMaker application.
        */
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this menu also saves both data files.
            Close();
        }

        /*
         This function, once invoked, shows the About Cal Kit File Maker
         user information.
        */
        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the single About dialog instance modally.
            abtDlg.ShowDialog();
        }

        /*
         This function shows the help menu of the Cal Kit File Maker application.
        */
        private void viewHelpMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a file URL to the help file in the folder the executable started from, and
            // opens it with this form as the parent.
            string fileLocationStr = "file://" + Application.StartupPath + "\\CalKitHelp.chm";
            Help.ShowHelp(this, fileLocationStr);
        }

        /*
         This function, once invoked, shows the .ccf install cal kit file
         information.
        */
        private void vsInstallMenuItem_Click(object sender, EventArgs e)
        {
            string  FileDir;
            string  FileOnDisk;

            // The filter is set and FileName cleared on each use, so cancelling the dialog leaves
            // an empty name.
            vsOpenFileDialog.Filter = "CalKitCoefficient Files|*.ccf";
            vsOpenFileDialog.FilterIndex = 1;
            vsOpenFileDialog.FileName = "";
            // The dialog result is ignored; a cancel is detected by the empty FileName checked
            // below.
            vsOpenFileDialog.ShowDialog();
            FileDir = vsOpenFileDialog.FileName;
            // SafeFileName is the file name without its directory and is passed to the dialogs for
            // display.
            FileOnDisk = vsOpenFileDialog.SafeFileName;
            try
            {
                // An empty or null name means the user cancelled, and nothing is read.
                if (!(FileDir == "" || FileDir == null))
                {
                    // Sets ConnectorId and ConnectorIdStr on vsReadWrite; both the branch choice
                    // and the dialog fields below depend on this call.
                    vsReadWrite.readXMLConnectorType(FileDir);
                    // Microstrip kits use the microstrip install dialog,
                    // all other kits the coax/waveguide install dialog.
                    if (vsReadWrite.ConnectorId != VSConsts.ConnectorId.UserDefined1)
                    {
                        installCalKit2Dlg.FileOnDisk = FileOnDisk;
                        installCalKit2Dlg.SerialNum =
                            vsReadWrite.readXMLSerialNumber(FileDir);
                        installCalKit2Dlg.ConnectorId = vsReadWrite.ConnectorId;
                        installCalKit2Dlg.ConnectorIdStr = vsReadWrite.ConnectorIdStr;
                        installCalKit2Dlg.filename = FileDir;
                        // Pushes the properties just set into the dialog's controls, which must
                        // happen before it is shown.
                        installCalKit2Dlg.updateLocalVariables();
                        installCalKit2Dlg.ShowDialog();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        installCalKit3Dlg.FileOnDisk = FileOnDisk;
                        installCalKit3Dlg.serialNum =
                            vsReadWrite.readXMLSerialNumber(FileDir);
                        installCalKit3Dlg.connectorId = vsReadWrite.ConnectorId;
                        installCalKit3Dlg.connectorIdStr = vsReadWrite.ConnectorIdStr;
                        installCalKit3Dlg.filename = FileDir;
                        installCalKit3Dlg.updateThisForm();
                        installCalKit3Dlg.ShowDialog();
                        this.DialogResult = DialogResult.Yes;
                    }
                }
            }
            catch (ApplicationException exception)
            {
                // An ApplicationException is reported as a load error, and any other exception as
                // a read error owned by this form.
                MessageBox.Show(exception.Message, "Load Cal Kit Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message, "Read Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
         This function, once invoked, shows the .ccf file is opened in 
         CalKit Info. User can edit the CalKit Information.
        */
        private void vsEditMenuItem_Click(object sender, EventArgs e)
        {
            // Refreshes the dialog from current data before each showing, because the same
            // instance is reused.
            calKitInfoDlg.updateThisForm();
            calKitInfoDlg.ShowDialog();
        }

        /*
         This function, once invoked, shows the kit_info.* file intalled in
         Lightning calkit.
        */
        private void lightLoadMenuItem_Click(object sender, EventArgs e)
        {
            // Only opens the dialog; the file is read in the FileOk handler, which runs when the
            // user confirms a choice.
            lightOpenFileDialog.Filter = "CalKit Files|kit_info.*";
            lightOpenFileDialog.FilterIndex = 1;
            lightOpenFileDialog.FileName = "";
            lightOpenFileDialog.ShowDialog();
        }

        /*
         This function reads the selected Lightning cal kit file, finds the
         component type from the file extension, converts the coefficients
         for display and shows them.
        */
        private void lightOpenFileDialog_FileOk(object sender, 
            System.ComponentModel.CancelEventArgs e)
        {
            Stream inFile;
            int extensionPoint;
            short arrNdx;
            string fileExten;
            // A buffer of 56 bytes holds up to seven 8-byte fields. The layout decoded from it
            // depends on the component type.
            byte[] retData = new byte[56];
            bool foundMatch = false;

            // Open file.
            inFile = lightOpenFileDialog.OpenFile();

            // Check length of file, and do not load empty files.
            if (inFile.Length == 0)
            {
                // An empty file is rejected before any parsing, and the stream is closed.
                MessageBox.Show("File is empty.", "Load Cal Kit Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                inFile.Close();
                return;
            }
            // Read in number of bytes of data from file.
            inFile.Read(retData, 0, 56);

            // Figure out file extension. Since the filename part is
            // the same for every file, the extension determines the
            // file type.
            extensionPoint = lightOpenFileDialog.FileName.LastIndexOf('.');
            // Takes the text after the last dot, e.g. "abc" from "kit_info.abc". A name with no
            // dot gives -1 + 1 = 0, so the whole name is used.
            fileExten = lightOpenFileDialog.FileName.Substring(
                extensionPoint + 1);
            // Compare extension of file to those in list of file types.
            for (arrNdx = 0; arrNdx < compTypesArr.Count() && !foundMatch; arrNdx++)
            {
                // Only the file's extension is lower-cased here; the table entry is used as
                // stored.
                if (compTypesArr[arrNdx].extn.Equals(fileExten.ToLower()))
                {
                    foundMatch = true;
                }
                // This 2nd check is for one-port components.
                else if (fileExten.Length >= 3 &&
                    compTypesArr[arrNdx].extn.Substring(2, 1).ToLower().
                    Equals("s") && compTypesArr[arrNdx].extn.Substring(
                    1, 1).ToLower().Equals(fileExten.Substring(1, 1).ToLower()))
                {
                    // The one-port check matches a file extension whose third character is 1, 2 or
                    // 3 against a table entry whose third character is "s" and whose second
                    // character is the same. For example, file "ba2" matches entry "xas", because
                    // b is in a–c and the entry starts with x. An entry starting with "1" accepts
                    // any first character.
                    if (fileExten.Substring(2, 1).Equals("1") ||
                        fileExten.Substring(2, 1).Equals("2") ||
                        fileExten.Substring(2, 1).Equals("3"))
                    {
                        if (compTypesArr[arrNdx].extn.Substring(0, 1).Equals("1"))
                        {
                            foundMatch = true;
                        }
                        else if (fileExten.Substring(0, 1).ToLower().Equals("a") ||
                            fileExten.Substring(0, 1).ToLower().Equals("b") ||
                            fileExten.Substring(0, 1).ToLower().Equals("c"))
                        {
                            if (compTypesArr[arrNdx].extn.Substring(0, 1).ToLower().Equals("x"))
                            {
                                foundMatch = true;
                            }
                        }
                    }
                }
            }

            // With no match, an error is shown and the current kit is left untouched.
            if (!foundMatch)
            {
                MessageBox.Show("Not a cal kit file name. Unable to load cal kit.",
                    "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The loop's increment runs once more after a match, before foundMatch is tested.
                // Decrementing gives the matched entry: a match at 3 leaves arrNdx at 4, which
                // becomes 3.
                CompArrNdx = --arrNdx;
                // The component type selects the byte layout used to decode the buffer.
                switch (compTypesArr[CompArrNdx].simpleType)
                {
                    case WAVE:  // waveguide
                        {
                            // Waveguide layout: doubles at offsets 0, 8 and 16, eight id bytes at
                            // 24, and a double at 32. The cutoff is divided by 1e9 and the offsets
                            // are multiplied by 1e3.
                            waveguideKit = new WaveguideKit(8);
                            waveguideKit.cutoff = BitConverter.ToDouble(retData, 0) / 1.0e9;
                            waveguideKit.offset1 = BitConverter.ToDouble(retData, 8) * 1.0e3;
                            waveguideKit.offset2 = BitConverter.ToDouble(retData, 16) * 1.0e3;
                            for (int i = 0; i < 8; i++)
                            {
                                // Each byte is widened straight to a char, so only single-byte
                                // characters come through unchanged.
                                waveguideKit.id[i] = (char)retData[24 + i];
                            }
                            waveguideKit.offset3 = BitConverter.ToDouble(retData, 32) * 1.0e3;
                            break;
                        }

                    case OPEN:  // open
                        {
                            // Open layout: c0 to c3 at offsets 0 to 24, offset at 32 and eight id
                            // bytes at 40, so bytes 48 to 55 are not read.
                            openKit = new OpenKit(8);
                            openKit.c0 = BitConverter.ToDouble(retData, 0) * 1.0e15;
                            openKit.c1 = BitConverter.ToDouble(retData, 8) * 1.0e27;
                            openKit.c2 = BitConverter.ToDouble(retData, 16) * 1.0e36;
                            openKit.c3 = BitConverter.ToDouble(retData, 24) * 1.0e45;
                            openKit.offset = BitConverter.ToDouble(retData, 32) * 1.0e3;
                            for (int i = 0; i < 8; i++)
                            {
                                openKit.id[i] = (char)retData[40 + i];
                            }
                            break;
                        }

                    case SHORT:  // short
                        {
                            // Short layout: offset at 0, angle at 8, eight id bytes at 16, then l0
                            // to l3 at 24 to 48, which uses all 56 bytes.
                            shortKit = new ShortKit(8);
                            shortKit.offset = BitConverter.ToDouble(retData, 0) * 1.0e3;
                            shortKit.angle = BitConverter.ToDouble(retData, 8) * 1.0e15;
                            for (int i = 0; i < 8; i++)
                            {
                                shortKit.id[i] = (char)retData[16 + i];
                            }
                            shortKit.l0 = BitConverter.ToDouble(retData, 24) * 1.0e12;
                            shortKit.l1 = BitConverter.ToDouble(retData, 32) * 1.0e24;
                            shortKit.l2 = BitConverter.ToDouble(retData, 40) * 1.0e33;
                            shortKit.l3 = BitConverter.ToDouble(retData, 48) * 1.0e42;
                            break;
                        }
                }   // end switch
                // Copies the new values into the temp fields, because lightViewCalKit reads
                // tempArrNdx.
                lightCopyToTemp();

                // Passes 0 as the button setting, the same value the View menu uses.
                lightViewCalKit(0);
            }

            // Closes the stream on both the match and the no-match paths.
            inFile.Close();
        }

        /*
         This function saves the current Lightning cal kit to a file.
        */
        private void lightSaveAsMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates saving of the current Lightning kit to SaveCalKitFile.
            SaveCalKitFile();
        }

        /*
         This function, once invoked, shows the Lightning calkit create window
         to create new lightning calkit.
        */
        private void lightCreateMenuItem_Click(object sender, EventArgs e)
        {
            // Hands this form to the dialog before it is shown.
            lightCreateDialog.setParentForm(this);
            lightCreateDialog.ShowDialog();
        }

        /*
         This function, once invoked, will copy the lightning global variables to
         the TEMP variables. Also, it checks the CompArrNdx value.
         If CompArrNdx value is less than zero, then it shows the "Error Message Box`.
         Else it shows the lightning edit wave, open or short window which is depends
         upon the CompArrNdx value.
        */
        private void lightEditMenuItem_Click(object sender, EventArgs e)
        {
            // Refreshes the temp fields from the current kit, so each edit session starts from the
            // current values.
            lightCopyToTemp();

            // An index of -1 or less means nothing is loaded; a type other than the three below
            // shows no dialog at all.
            if (CompArrNdx <= -1)
            {
                MessageBox.Show("No component has been loaded or created yet.", 
                    "Edit Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (compTypesArr[CompArrNdx].simpleType == WAVE)
            {
                // Gives the dialog this form and a null second argument before showing it.
                lightEditWave.updateCoefficients(this, null);
                lightEditWave.ShowDialog();
            }
            else if (compTypesArr[CompArrNdx].simpleType == OPEN)
            {
                lightEditOpen.updateCoefficients(this, null);
                lightEditOpen.ShowDialog();
            }
            else if (compTypesArr[CompArrNdx].simpleType == SHORT)
            {
                lightEditShort.updateCoefficients(this, null);
                lightEditShort.ShowDialog();
            }
        }

        /*
         This function, once invoked, will copy the lightning global variables to
         the TEMP variables. Later on, it will call lightViewCalKit().
        */
        private void lightViewMenuItem_Click(object sender, EventArgs e)
        {
            lightCopyToTemp();

            lightViewCalKit(0);
        }

        /*
         This function gets called when the lightViewMenuItem_Click is called or
         when a cal kit file has been loaded. This function checks the tempArrNdx
         value, based on the value of tempArrNdx, it will show the view window of the
         component type wave or open or short. If tempArrNdx is less than zero, then it
         shows the "Message Box".
        */
        public DialogResult lightViewCalKit(int setButtons)
        {
            // Stays None when no dialog is shown, including the case where nothing is loaded.
            DialogResult result = DialogResult.None;
            // Reads tempArrNdx, so callers must call lightCopyToTemp first, as the View menu and
            // the file-load path both do.
            if (tempArrNdx > -1)
            {
                switch (compTypesArr[tempArrNdx].simpleType)
                {
                    case WAVE:  // waveguide
                        lightViewWaveDialog.updateCoefficients(this);
                        // Applies the button setting before ShowDialog, so it is in place when the
                        // dialog opens.
                        lightViewWaveDialog.setButtons(setButtons);
                        // The dialog's result is returned to the caller unchanged.
                        result = lightViewWaveDialog.ShowDialog();
                        break;

                    case OPEN:  // open
                        lightViewOpenDialog.updateCoefficients(this);
                        lightViewOpenDialog.setButtons(setButtons);
                        result = lightViewOpenDialog.ShowDialog();
                        break;

                    case SHORT:  // short
                        lightViewShortDialog.updateCoefficients(this);
                        lightViewShortDialog.setButtons(setButtons);
                        result = lightViewShortDialog.ShowDialog();
                        break;
                }
            }
            else
            {
                MessageBox.Show("No component has been loaded or created yet.", 
                    "View Cal Kit Error", MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
            return result;
        }

        /*
         This function gives CompArrNdx, wavekit, openKit, shortKit values
         to Temp variables.
        */
        public void lightCopyToTemp()
        {
            // Struct assignment copies the double fields, but the id arrays are shared by
            // reference, so changing a character in a temp id also changes the current kit's id.
            tempArrNdx    = CompArrNdx;
            tempWaveKit = waveguideKit;
            tempOpenKit = openKit;
            tempShortKit = shortKit;
        }

        /*
          This function gives temp variables TempArrNdx, tempWaveKit,
          tempOpenKit and tempShortKit values to CompArrNdx, waveGuideKit,
          OpenKit, and ShortKit.
         */
        public void lightCopyFromTemp()
        {
            // Commits the temp fields back to the current kit. As with the copy the other way, the
            // id arrays end up shared between the temp and current structs.
            CompArrNdx    = tempArrNdx;
            waveguideKit = tempWaveKit;
            openKit = tempOpenKit;
            shortKit = tempShortKit;
        }

    }
}
