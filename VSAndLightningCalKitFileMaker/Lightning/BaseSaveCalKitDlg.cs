/*
 * Saves one calibration kit component as a small binary file, using a table of component types to
 * pick the file layout and the default name. CompArrNdx must be set and the matching kit structure
 * filled before SaveCalKitFile is called. SaveCalKitFile then shows either the standard save
 * dialog or a separate short-name dialog. The bytes are written in lightSaveFileDialog_FileOk,
 * which runs when the user accepts a name in the save dialog. There the selected entry's
 * simpleType chooses which of waveguideKit, openKit or shortKit is written and in what field
 * order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VSAndLightningCalKitFileMaker.Lightning.Save;

namespace VSAndLightningCalKitFileMaker.Lightning
{
	/// <summary>
	/// Base dialog that saves a cal kit component to a binary cal kit file.
	/// </summary>
	public class BaseSaveCalKitDlg : Form
	{
		/// <summary>
		/// Component type table indexed by CompArrNdx: index 0 is the waveguide entry, and the 2.4
		/// mm entries follow at 1 to 4, then each other family in turn. FileOk reads an entry's
		/// simpleType to choose the writer branch, its discontinuity for the short-name check and
		/// its fName as the expected default file name. Reordering entries changes what every
		/// stored index refers to.
		/// </summary>
		public CalKitFileMaker.CompType[] compTypesArr = new CalKitFileMaker.CompType[]
		{
			//Waveguide
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.Wav , CONN_NONE, 0, WAVE, "kit_info.wav", "wav", "Waveguide",      "Waveguide"),

			//2.4mm
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM24, CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.2fo", "2fo", "2.4 mm Female", "2.4 mm Male Open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM24, CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.2fs", "2fs", "2.4 mm Female", "2.4 mm Male Short"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM24, CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.2mo", "2mo", "2.4 mm Male",   "2.4 mm Female Open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM24, CONN_MALE,   CONN_SHORT, SHORT, "kit_info.2ms", "2ms", "2.4 mm Male",   "2.4 mm Female Short"),

			//GPC-3.5
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G35 , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.3fo", "3fo", "GPC-3.5 Female", "GPC-3.5 Male Open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G35 , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.3fs", "3fs", "GPC-3.5 Female", "GPC-3.5 Male Short"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G35 , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.3mo", "3mo", "GPC-3.5 Male",   "GPC-3.5 Female Open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G35 , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.3ms", "3ms", "GPC-3.5 Male",   "GPC-3.5 Female Short"),

			//GPC-7
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G7  , CONN_NONE,   CONN_OPEN,  OPEN,  "kit_info.gno", "gno", "GPC-7", "GPC-7 Open"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.G7  , CONN_NONE,   CONN_SHORT, SHORT, "kit_info.gns", "gns", "GPC-7", "GPC-7 Short"), 

			//K
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.K   , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.kfo", "kfo", "K Female", "K Male Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.K   , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.kfs", "kfs", "K Female", "K Male Short"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.K   , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.kmo", "kmo", "K Male",   "K Female Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.K   , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.kms", "kms", "K Male",   "K Female Short"),  

			//N
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N   , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.nfo", "nfo", "N Female", "N Male Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N   , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.nfs", "nfs", "N Female", "N Male Short"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N   , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.nmo", "nmo", "N Male",   "N Female Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N   , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.nms", "nms", "N Male",   "N Female Short"),  

			//N75ohm
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N75 , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.zfo", "zfo", "N 75 ohm Female", "N 75 ohm Male Open"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N75 , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.zfs", "zfs", "N 75 ohm Female", "N 75 ohm Male Short"), 
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N75 , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.zmo", "zmo", "N 75 ohm Male",   "N 75 ohm Female Open"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.N75 , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.zms", "zms", "N 75 ohm Male",   "N 75 ohm Female Short"), 

			//SMA
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SMA , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.sfo", "sfo", "SMA Female", "SMA Male Open"),    
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SMA , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.sfs", "sfs", "SMA Female", "SMA Male Short"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SMA , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.smo", "smo", "SMA Male",   "SMA Female Open"),    
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SMA , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.sms", "sms", "SMA Male",   "SMA Female Short"),   

			//Special
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SPE , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.xfo", "xfo", "Special Female", "Special Male Open"), 
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SPE , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.xfs", "xfs", "Special Female", "Special Male Short"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SPE , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.xmo", "xmo", "Special Male",   "Special Female Open"), 
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SPE , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.xms", "xms", "Special Male",   "Special Female Short"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.SPE , CONN_NONE,   CONN_SHORT, SHORT, "kit_info.xns", "xns", "Special",        "Special Short"),

			//TNC
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.TNC , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.tfo", "tfo", "TNC Female", "TNC Male Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.TNC , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.tfs", "tfs", "TNC Female", "TNC Male Short"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.TNC , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.tmo", "tmo", "TNC Male",   "TNC Female Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.TNC , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.tms", "tms", "TNC Male",   "TNC Female Short"),  

			//V
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.V   , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.vfo", "vfo", "V Female", "V Male Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.V   , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.vfs", "vfs", "V Female", "V Male Short"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.V   , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.vmo", "vmo", "V Male",   "V Female Open"),   
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.V   , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.vms", "vms", "V Male",   "V Female Short"),  

			//7/16
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.Sev16, CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.7fo", "7fo", "7/16 Female", "7/16 Male Open"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.Sev16, CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.7fs", "7fs", "7/16 Female", "7/16 Male Short"), 
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.Sev16, CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.7mo", "7mo", "7/16 Male",   "7/16 Female open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.Sev16, CONN_MALE,   CONN_SHORT, SHORT, "kit_info.7ms", "7ms", "7/16 Male",   "7/16 Female Short"),

			//1.0mm
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM1 , CONN_FEMALE, CONN_OPEN,  OPEN,  "kit_info.1fo", "1fo", "1mm Female", "1mm Male Open"),  
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM1 , CONN_FEMALE, CONN_SHORT, SHORT, "kit_info.1fs", "1fs", "1mm Female", "1mm Male Short"), 
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM1 , CONN_MALE,   CONN_OPEN,  OPEN,  "kit_info.1mo", "1mo", "1mm Male",   "1mm Female open"),
			new CalKitFileMaker.CompType(CalKitFileMaker.ConnType.MM1 , CONN_MALE,   CONN_SHORT, SHORT, "kit_info.1ms", "1ms", "1mm Male",   "1mm Female Short")
		};

		/// <summary>
		/// Values written by lightSaveFileDialog_FileOk when the selected entry's simpleType is
		/// WAVE, OPEN or SHORT respectively; only the one matching the entry is read.
		/// </summary>
		public CalKitFileMaker.WaveguideKit  waveguideKit;
		public CalKitFileMaker.OpenKit       openKit;
		public CalKitFileMaker.ShortKit      shortKit;
		/// <summary>
		/// Selected entry in compTypesArr, where -1 means nothing is selected and SaveCalKitFile
		/// refuses to save. FileOk indexes the table with it directly, so it must stay within
		/// compTypesArr.
		/// </summary>
		private short   compArrNdx = -1;
		public short CompArrNdx
		{
			get { return compArrNdx; }
			set { compArrNdx = value; }
		}

		/// <summary>
		/// Shown instead of the file dialog for SHORT entries; its fileName is the name FileOk
		/// expects for entries whose discontinuity is CONN_SHORT.
		/// </summary>
		private LightSaveShortName lightSaveShortName = new LightSaveShortName();

		/// <summary>
		/// Connector sex codes used in the table entries.
		/// </summary>
		public const int CONN_FEMALE = 0;
		public const int CONN_MALE   = 1;
		public const int CONN_NONE   = 2;

		/// <summary>
		/// simpleType codes; each selects one branch of the switch in FileOk.
		/// </summary>
		public const int WAVE =  0;
		public const int OPEN =  1;
		public const int SHORT = 2;
		/// <summary>
		/// discontinuity codes. CONN_SHORT shares the value 1 with OPEN, so each must only be
		/// compared against its own field.
		/// </summary>
		public const int CONN_OPEN  = 0;
		public const int CONN_SHORT = 1;

		private System.ComponentModel.Container components = null;
		public System.Windows.Forms.SaveFileDialog lightSaveFileDialog;

		public BaseSaveCalKitDlg()
		{
			// InitializeComponent must run first because it creates lightSaveFileDialog and sets
			// the InitialDirectory tested below.
			InitializeComponent();

			// Any failure creating the folder is ignored, so the form still opens.
			try
			{
				//if directory does not exist, create it
				if (!Directory.Exists(lightSaveFileDialog.InitialDirectory))
				{
					Directory.CreateDirectory(lightSaveFileDialog.InitialDirectory);
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Starts a save for the selected entry. The writing happens later in
		/// lightSaveFileDialog_FileOk, which the save dialog raises when a name is accepted;
		/// cancelling writes nothing.
		/// </summary>
		protected void SaveCalKitFile()
		{
			try
			{
				//No component has been loaded or created yet.
				if ( CompArrNdx < 0 )
				{
					MessageBox.Show("No component has been loaded or created yet.", "Save Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// Limits the dialog's list to files named kit_info with any extension.
					lightSaveFileDialog.Filter = "CalKit Files|kit_info.*";
					// SHORT entries go through the separate short-name dialog instead of a
					// prefilled save dialog.
					if (compTypesArr[CompArrNdx].simpleType == SHORT)
					{
						lightSaveShortName.setParentForm(this);
						lightSaveShortName.ShowDialog();
					}
					else
					{
						// Prefills the table's default name, e.g. kit_info.2fo for index 1.
						lightSaveFileDialog.FileName = compTypesArr[CompArrNdx].fName;
						lightSaveFileDialog.ShowDialog();
					}
				}
			}
			catch (Exception exc)
			{
				// Any exception raised in this method is reported in a message box rather than
				// passed to the caller.
				MessageBox.Show(("Failed to save the cal kit file: " + exc.Message), "File not saved!" );
			}//end catch
		}

		/// <summary>
		/// Writes the kit file once the user accepts a name. A name that differs from the expected
		/// one only triggers a warning, and the save still goes ahead.
		/// </summary>
		private void lightSaveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only the file name is compared, so the folder chosen does not matter.
			string fileName = Path.GetFileName(lightSaveFileDialog.FileName);
			// The chosen name is lowercased before being matched against the table's lowercase
			// fName, so Kit_Info.2FO for index 1 raises no warning. The second test compares
			// against the short-name dialog's fileName for entries whose discontinuity is
			// CONN_SHORT.
			if ( ((compTypesArr[CompArrNdx].simpleType != SHORT) && fileName.ToLower() != compTypesArr[CompArrNdx].fName )
				|| ((compTypesArr[CompArrNdx].discontinuity == CONN_SHORT) && (fileName.ToLower() != new string(lightSaveShortName.fileName))))
			{
				MessageBox.Show("Warning: Changing the cal kit file name may cause the file to become unreadable.", "Save Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// OpenFile opens the chosen file for writing. BinaryWriter writes each double as 8
			// bytes and each char in UTF-8, which is one byte for ASCII, so the write order below
			// defines the file layout.
			BinaryWriter bw = new BinaryWriter(lightSaveFileDialog.OpenFile());
			// A simpleType outside WAVE, OPEN and SHORT writes nothing, leaving an empty file.
			switch (compTypesArr[CompArrNdx].simpleType)
			{
				case WAVE: // Waveguide save
				{
					// Layout: cutoff, offset1, offset2, 8 id characters, offset3. Cutoff is
					// multiplied by 1e9 and offsets are divided by 1000, so a cutoff of 6.5
					// becomes 6.5e9 and an offset of 1.25 becomes 0.00125.
					bw.Write(waveguideKit.cutoff  *   1e9);
					bw.Write(waveguideKit.offset1 / 1000.0);
					bw.Write(waveguideKit.offset2 / 1000.0);
					// The id always takes exactly 8 characters: shorter ids are padded with '\0',
					// and longer ones are cut to their first 8.
					for (int i = 0; i < 8; i++)
					{
						if (i < waveguideKit.id.Length)
						{
							bw.Write(waveguideKit.id[i]);
						}
						else
						{
							bw.Write('\0');
						}
					}
					bw.Write(waveguideKit.offset3 / 1000.0);
				}
					break;
				case OPEN: // Open save
				{
					// Layout: c0 to c3, offset, then 8 id characters. Each coefficient has its own
					// divisor, e.g. c0 = 50 is stored as 5e-14.
					bw.Write(openKit.c0 /    1e15);
					bw.Write(openKit.c1 /    1e27);
					bw.Write(openKit.c2 /    1e36);
					bw.Write(openKit.c3 /    1e45);
					bw.Write(openKit.offset / 1000.0);
					for (int i = 0; i < 8; i++)
					{
						if (i < openKit.id.Length)
						{
							bw.Write(openKit.id[i]);
						}
						else
						{
							bw.Write('\0');
						}
					}
				}
					break;
				case SHORT: // Short save
				{
					// Layout: offset, angle, 8 id characters, then l0 to l3, so here the id sits
					// between angle and l0.
					bw.Write(shortKit.offset / 1000.0);
					bw.Write(shortKit.angle /  1e15);
					for (int i = 0; i < 8; i++)
					{
						if (i < shortKit.id.Length)
						{
							bw.Write(shortKit.id[i]);
						}
						else
						{
							bw.Write('\0');
						}
					}
					// l0 to l3 use divisors 1e12, 1e24, 1e33 and 1e42; for example l0 = 2 is
					// stored as 2e-12.
					bw.Write(shortKit.l0 / 1e12);
					bw.Write(shortKit.l1 / 1e24);
					bw.Write(shortKit.l2 / 1e33);
					bw.Write(shortKit.l3 / 1e42);
				}
					break;
			}
			// Closing the writer also closes the stream from OpenFile, which flushes the written
			// data.
			bw.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when called with disposing true, not from the
			// finalizer.
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lightSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lightSaveFileDialog
			// 
			this.lightSaveFileDialog.InitialDirectory = "C:\\Rendalor\\Cal Kit File Maker";
			this.lightSaveFileDialog.Title = "Save Lightning Cal Kit As";
			this.lightSaveFileDialog.ValidateNames = false;
			this.lightSaveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.lightSaveFileDialog_FileOk);
			// 
			// BaseSaveCalKitDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "BaseSaveCalKitDialog";
			this.Text = "BaseSaveCalKitDialog";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
