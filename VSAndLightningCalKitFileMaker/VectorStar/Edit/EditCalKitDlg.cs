/*
 * Edits one calibration kit's editor pages, label and serial number for the current LineType and a
 * chosen cal method. InitializeForm must run before each showing: it picks the editor controls,
 * loads the label and serial number from the kit tables under
 * VSReadWrite.vsCalKitAccess.CalKitAccess, and sizes the form around the male editor. The OK
 * button then either moves to the second page or commits every editor, writes the serial number
 * back to the same table entry, and optionally asks the parent CalKitInfoDlg to save to file.
 * FormClosing detaches the editors from the pages, and the next InitializeForm disposes them.
 */
namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{
   using System;
   using System.Linq;
   using System.Windows.Forms;
   using VSCalKitAppManager;
   using CalKitFileMakerControls;
   using VSAndLightningCalKitFileMaker.Properties;
   using System.Collections.Generic;
   using static VSCalKitAppManager.VSCalKitAccess;

   public partial class EditCalKitDlg : BaseManageCalKitDialogControl
   {
      /// <summary>
      /// The apply button's text doubles as the dialog's step state: applyButton_Click and
      /// tabControl1_SelectedIndexChanged compare it against NEXT and DONE to decide whether to
      /// change page or commit.
      /// </summary>
      const string DONE = "Done";
      const string OK = "OK";
      const string NEXT = "Next";
      const string CANCEL = "Cancel";
      /// <summary>
      /// Title parts: InitializeForm starts from one prefix and appends a method suffix, e.g. "User
      /// Defined Standard " + "(Offset Short)" gives "User Defined Standard (Offset Short)".
      /// </summary>
      const string STANDARDINFO = "Standard Info ";
      const string SOLTSOLR = "(SOLT/R)";
      const string SSLT = "(Offset Short)";
      const string SSST = "(Triple Offset Short)";
      const string USERDEFINEDSTD = "User Defined Standard ";
      const string WAVEGUIDEINFO = "Waveguide Info ";
      const string USERDEFINEDWG = "User Defined Waveguide ";
      /// <summary>
      /// Set by InitializeForm; it decides whether the label box is editable, whether the restore
      /// button is shown, and together with restoreToDefaultAvail whether restoring does anything.
      /// </summary>
      bool isStandardCalKit;

      /// <summary>
      /// Both editors are created on every InitializeForm, but the female one is only placed on a
      /// page when two pages are shown; for Waveguide it stays the plain base control.
      /// </summary>
      BaseCalKitFileMakerControl calKitMale;
      BaseCalKitFileMakerControl calKitFemale;

      /// <summary>
      /// Even when this is false, a standard kit still shows the restore button; clicking it then
      /// does nothing.
      /// </summary>
      bool restoreToDefaultAvail;

      public EditCalKitDlg()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Reads and writes the text of the label box directly, so a value set here is overwritten by
      /// the next InitializeForm, which loads the label from the kit table.
      /// </summary>
      public override string ConnectorLabelText
      {
         get
         {
            return this.connectorLabelPE.Text;
         }
         set
         {
            this.connectorLabelPE.Text = value;
         }
      }

      /// <summary>
      /// The button has no DialogResult of its own; with NEXT it only changes page, and with DONE
      /// it commits and then saves.
      /// </summary>
      private void applyButton_Click(object sender, EventArgs e)
      {
         // A failed commit skips the save and, through the else branch below, also clears the
         // remembered save option.
         bool success = true;
         if (applyButton.Text == DONE)
         {
            try
            {
               // Every page's editor commits before the serial number is written. If any commit or
               // the serial number check throws, the remaining steps are skipped and the save
               // below is not attempted. Mono raises FormClosing, which detaches the editors, as soon
               // as the first editor sets DialogResult, so every page's editors are listed first.
               foreach (var tabPageControls in this.tabControl1.TabPages.Cast<TabPage>().Select(tabPage => tabPage.Controls.Cast<object>().ToList()).ToList())
               {
                  foreach (object control in tabPageControls)
                  {
                     if (control is BaseCalKitFileMakerControl)
                     {
                        (control as BaseCalKitFileMakerControl).CommitChanges();
                     }   
                  }
               }
               // Runs only after every editor has committed; its length check throws
               // ApplicationException, which the catch below turns into a message.
               SendSerialNumbertoMT();
            }
            catch (Exception ex)
            {
               success = false;
               System.Windows.Forms.MessageBox.Show("Failed to commit the changes: " + ex.Message, "Cal Kit Error");
            }

            try
            {
               // The checkbox is hidden for Microstrip and for Waveguide SOLT/SOLR, so those kits
               // are never saved to a file from here.
               if (success && saveToFileChkBox.Visible && saveToFileChkBox.Checked)
               {
                  (ParentDlg as CalKitInfoDlg).SaveToFile();
                  // Kept apart from the outer try so a settings failure after a successful save is
                  // not reported as a failed save.
                  try
                  {
                     Settings.Default.SaveOptionChecked = true;
                  }
                  catch (Exception)
                  {
                     //dont propagate to caller
                  }
               }
               else
               {
                  // Any path other than a successful save with the box visible and checked clears
                  // the option, so the next ConfigureDlgfortheUserControl starts with the box
                  // unchecked.
                  Settings.Default.SaveOptionChecked = false;
               }
            }
            catch (Exception ex)
            {
               System.Windows.Forms.MessageBox.Show("Failed to save the cal kit file: " + ex.Message, "Cal Kit Error");
            }
         }
         else if (applyButton.Text == NEXT)
         {
            // Changing the page raises SelectedIndexChanged, which turns the button text into
            // DONE; a second click then commits.
            tabControl1.SelectedIndex = 1;
         }
      }

      /// <summary>
      /// Writes the edited serial number into the kit selected by LineType and CalMethod. Coax and
      /// Non-Dispersive kits are keyed through GetAppropriateConnectorId. Microstrip uses the raw id
      /// into the Microstrip table. Waveguide uses the separate waveguide ids.
      /// </summary>
      private void SendSerialNumbertoMT()
      {
         BaseManageCalKitDialogControl parent = this.ParentDlg;
         // Only the length is checked: e.g. a 10-character text throws before any kit table is
         // touched, while 9 characters pass.
         if (this.serialNumberPE.Text.Length > 9)
         {
            throw new ApplicationException("Serial number should contain no more than 9 alphanumeric characters");
         }
         // LineType comes from the base class and is not set in this dialog. A CalMethod outside
         // the listed cases leaves the kit unchanged without an error.
         switch (LineType)
         {
            case VSEnum.LineType.Coaxial:
            case VSEnum.LineType.Microstrip:
            case VSEnum.LineType.NonDispersive:
               switch (CalMethod)
               {
                  case VSEnum.CalMethod.SOLT:
                  case VSEnum.CalMethod.SOLR:
                     // Microstrip reaches the else branch, because it shares the outer case with
                     // Coax and Non-Dispersive.
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        // Uses the same key InitializeForm used to load the label and serial
                        // number, so the value goes back to the entry it was read from.
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SOLXId)].SerialNumber = serialNumberPE.Text;
                     }
                     else
                     {
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)parent.SOLXId].SerialNumber = serialNumberPE.Text;
                     }
                     break;
                  case VSEnum.CalMethod.SSLT:
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSLTId)].SerialNumber = serialNumberPE.Text;
                     }
                     else
                     {
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(VSConsts.SSLTMicrostripConnectorId)parent.SSLTId].SerialNumber = serialNumberPE.Text;
                     }
                     break;
                  case VSEnum.CalMethod.SSST:
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSSTId)].SerialNumber = serialNumberPE.Text;
                     }
                     else
                     {
                        VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)parent.SSSTId].SerialNumber = serialNumberPE.Text;
                     }
                     break;
               }
               break;
            case VSEnum.LineType.Waveguide:
               switch (CalMethod)
               {
                  case VSEnum.CalMethod.SOLT:
                  case VSEnum.CalMethod.SOLR:
                     // Waveguide kits are keyed by the parent's separate waveguide ids, not by
                     // GetAppropriateConnectorId.
                     VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXWaveGuideKits[parent.SOLXWaveguideId].SerialNumber = serialNumberPE.Text;
                     break;
                  case VSEnum.CalMethod.SSLT:
                     VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[parent.SSLTWaveguideId].SerialNumber = serialNumberPE.Text;
                     break;
                  case VSEnum.CalMethod.SSST:
                     VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[parent.SSSTWaveguideId].SerialNumber = serialNumberPE.Text;
                     break;
               }
               break;
            default:
               // Any other line type writes nothing and raises no error, so the commit still
               // counts as a success.
               return;
         }      
      }

      /// <summary>
      /// Assigned by InitializeForm; supplies the kit ids used for reading and writing, and must be
      /// a CalKitInfoDlg for the save step to work.
      /// </summary>
      private BaseManageCalKitDialogControl ParentDlg { get; set; }

      /// <summary>
      /// Resets the dialog to its two-page defaults on page 0; InitializeForm later switches to
      /// DONE and one page when only one editor is needed.
      /// </summary>
      private void SetDefaultDlgVisibility(bool isStandardCalKit)
      {
         tabControl1.Show();
         if (isStandardCalKit)
         {
            // Standard kits keep their stored label; only user-defined kits let the label be
            // edited.
            this.connectorLabelPE.Enabled = false;
            this.Text = STANDARDINFO;
         }
         else
         {
            this.Text = USERDEFINEDSTD;
            this.connectorLabelPE.Enabled = true;
         }
         this.serialNumberPE.Visible = true;
         this.serialNumerLabel.Visible = true;

         applyButton.Visible = true; ;
         applyButton.Text = NEXT;
         cancelButton.Text = CANCEL;
         tabControl1.SelectedIndex = 0;
      }
      /// <summary>
      /// LineType is read but not assigned here, so it must already hold the kit's line type. The
      /// parent supplies the connector and waveguide ids that pick both the editors and the kit
      /// table entry.
      /// </summary>
      internal void InitializeForm(bool isStandardCalKit, 
            VSEnum.CalMethod calMethod, 
            BaseManageCalKitDialogControl parent)
      {
         ParentDlg = parent;
         bool saveEnabled = false;
         this.CalMethod = calMethod;
         bool hasTwoControls = true;
         this.isStandardCalKit = isStandardCalKit;
         // The editors detached when the dialog last closed are released before new ones are made.
         this.calKitMale?.Dispose();
         this.calKitFemale?.Dispose();
         // Placeholders: each matched LineType and CalMethod branch replaces them; a combination
         // outside the switches keeps these plain base controls.
         this.calKitMale = new BaseCalKitFileMakerControl();
         this.calKitFemale = new BaseCalKitFileMakerControl();
         SetDefaultDlgVisibility(isStandardCalKit);

         // These defaults hold for Coax and Non-Dispersive. Microstrip and some Waveguide methods turn
         // them off below.
         restoreToDefaultAvail = true;
         saveEnabled = true;

         switch (LineType)
         {
            case VSEnum.LineType.Coaxial:
            case VSEnum.LineType.NonDispersive:
            case VSEnum.LineType.Microstrip:
               // Microstrip shows a single page, cannot be saved to a file and has no factory
               // restore.
               if (LineType == VSEnum.LineType.Microstrip)
               {
                  saveEnabled = false;
                  hasTwoControls = false;
                  restoreToDefaultAvail = false;
               }
               // For each method both editors get the same connector id, and the label and serial
               // number are read from the table entry that SendSerialNumbertoMT later writes.
               switch (CalMethod)
               {
                  case VSEnum.CalMethod.SOLT:
                  case VSEnum.CalMethod.SOLR:
                     this.Text += SOLTSOLR;
                     this.calKitMale = new UserDefineSOLLControl();
                     this.calKitFemale = new UserDefineSOLLControl();
                     (this.calKitMale as UserDefineSOLLControl).ConnectorId = parent.SOLXId;
                     (this.calKitFemale as UserDefineSOLLControl).ConnectorId = parent.SOLXId;
                     // The CoaxGPC7 id gets a single page even for Coax and Non-Dispersive kits.
                     if (parent.SOLXId == VSConsts.SOLXConnectorId.CoaxGPC7)
                     {
                        hasTwoControls = false;
                     }
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SOLXId)].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SOLXId)].SerialNumber.ToString();
                     }
                     else
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)parent.SOLXId].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXMicrostripKits[(VSConsts.SOLXMicrostripConnectorId)parent.SOLXId].SerialNumber.ToString();
                     }
                     break;
                  case VSEnum.CalMethod.SSLT:
                     this.Text += SSLT;
                     this.calKitMale = new UserDefineSSLLControl();
                     this.calKitFemale = new UserDefineSSLLControl();
                     (this.calKitMale as UserDefineSSLLControl).ConnectorId = parent.SSLTId;
                     (this.calKitFemale as UserDefineSSLLControl).ConnectorId = parent.SSLTId;
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSLTId)].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSLTId)].SerialNumber.ToString();
                     }
                     else
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(VSConsts.SSLTMicrostripConnectorId)parent.SSLTId].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTMicrostripKits[(VSConsts.SSLTMicrostripConnectorId)parent.SSLTId].SerialNumber.ToString();
                     }
                     break;
                  case VSEnum.CalMethod.SSST:
                     this.Text += SSST;
                     this.calKitMale = new UserDefineSSSControl();
                     this.calKitFemale = new UserDefineSSSControl();
                     (this.calKitMale as UserDefineSSSControl).ConnectorId = parent.SSSTId;
                     (this.calKitFemale as UserDefineSSSControl).ConnectorId = parent.SSSTId;
                     if (LineType == VSEnum.LineType.Coaxial || LineType == VSEnum.LineType.NonDispersive)
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSSTId)].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(parent.SSSTId)].SerialNumber.ToString();
                     }
                     else
                     {
                        this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)parent.SSSTId].Label;
                        this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTMicrostripKits[(VSConsts.SSSTMicrostripConnectorId)parent.SSSTId].SerialNumber.ToString();
                     }
                     break;
               }
               break;
            case VSEnum.LineType.Waveguide:
               // Waveguide always uses a single page, so the female editor is never placed on a
               // page or measured.
               hasTwoControls = false;
               if (isStandardCalKit)
               {
                  // Replaces, rather than extends, the title that SetDefaultDlgVisibility set.
                  this.Text = WAVEGUIDEINFO;
               }
               else
               {
                  this.Text = USERDEFINEDWG;
               }
               switch (CalMethod)
               {
                  case VSEnum.CalMethod.SOLT:
                  case VSEnum.CalMethod.SOLR:
                     this.Text += SOLTSOLR;
                     // Of the Waveguide methods, SOLT/SOLR gives up both save and restore, SSLT
                     // keeps both, and SSST keeps save but loses restore.
                     saveEnabled = false;
                     this.calKitMale = new UserDefineWaveguideSOLLControl();
                     (this.calKitMale as UserDefineWaveguideSOLLControl).SOLXWaveguideId = parent.SOLXWaveguideId;
                     this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXWaveGuideKits[parent.SOLXWaveguideId].Label;
                     this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXWaveGuideKits[parent.SOLXWaveguideId].SerialNumber.ToString();
                     restoreToDefaultAvail = false;
                     break;
                  case VSEnum.CalMethod.SSLT:
                     this.Text += SSLT;
                     this.calKitMale = new UserDefineWaveguideSSLLControl();
                     (this.calKitMale as UserDefineWaveguideSSLLControl).SSLTWaveguideId = parent.SSLTWaveguideId;
                     this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[parent.SSLTWaveguideId].Label;
                     this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[parent.SSLTWaveguideId].SerialNumber.ToString();
                     break;
                  case VSEnum.CalMethod.SSST:
                     this.Text += SSST;
                     this.calKitMale = new UserDefineWaveguideSSSControl();
                     (this.calKitMale as UserDefineWaveguideSSSControl).SSSTWaveguideId = parent.SSSTWaveguideId;
                     this.connectorLabelPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[parent.SSSTWaveguideId].Label;
                     this.serialNumberPE.Text = VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[parent.SSSTWaveguideId].SerialNumber.ToString();
                     restoreToDefaultAvail = false;
                     break;
               }
               break;
         }

         // Both editors get the same sequence: sex first, then initializeThisForm with this
         // dialog, then updateThisForm.
         this.calKitMale.ConnectorSex = VSEnum.ConnectorSex.Male;
         this.calKitMale.initializeThisForm(this);
         this.calKitMale.updateThisForm();

         if (hasTwoControls)
         {
            // A single-page setup removes tabPage2, so a reused dialog must put it back before a
            // later two-page setup.
            if (this.tabControl1.TabCount == 1)
            {
               tabControl1.TabPages.Add(this.tabPage2);
            }

            this.tabPage1.Controls.Add(this.calKitMale);

            this.calKitFemale.ConnectorSex = VSEnum.ConnectorSex.Female;
            this.calKitFemale.initializeThisForm(this);
            this.calKitFemale.updateThisForm();
            this.tabPage2.Controls.Add(this.calKitFemale);
            
            // Two pages show normal tab headers so the user can switch between male and female.
            SetTabControlBasedOnPageCnt(false);
         }
         else
         {
            // With one page there is no second step, so the first click commits.
            applyButton.Text = DONE;
            this.tabControl1.TabPages.Remove(this.tabPage2);
            this.tabPage1.Controls.Add(this.calKitMale);
            // The lone tab header is drawn as a flat button with a fixed height of 16.
            SetTabControlBasedOnPageCnt(true);
         }
         // Layout is computed from the male editor alone; the female editor's size does not enter.
         ConfigureDlgfortheUserControl(this.calKitMale, saveEnabled, isStandardCalKit);
      }

      private void ConfigureDlgfortheUserControl(BaseCalKitFileMakerControl calKitMale, bool saveEnabled, bool isStandardCalKit)
      {
         // Leaves 29 pixels above the editor for the tab header, e.g. a 400-pixel editor gives a
         // 429-pixel tab control.
         this.tabControl1.Height = calKitMale.Height + 29;

         this.tabPage1.Width = calKitMale.Width;
         
         int oldFormWidth = this.Width;
         int oldFormHeight = this.Height;
         
         // SelectedTab is tabPage1 here, because SetDefaultDlgVisibility set index 0, so this
         // measures the male editor. E.g. a lowest bottom of 400 with save hidden and a 17-pixel
         // checkbox gives a height of 400 + 166 − 17 = 549. With no controls the form keeps its
         // size.
         var visibleControls = this.tabControl1.SelectedTab.Controls.Cast<Control>();

         if (visibleControls.Any())
         {
            this.Height = visibleControls.Max(x => x.Bottom) + 166 - (saveEnabled ? 0 : saveToFileChkBox.Height);
            this.Width = visibleControls.Max(x => x.Width) + 47;
         }


         saveToFileChkBox.Visible = saveEnabled;
         try
         {
            // Offers the remembered choice only when saving is possible; if the settings cannot be
            // read, the box keeps its previous state.
            saveToFileChkBox.Checked = (saveEnabled && Settings.Default.SaveOptionChecked);
         }
         catch (Exception ex)
         {           
         }
         
         // A single-page user-defined kit centres OK and Cancel 10 pixels either side of the
         // middle, e.g. width 700 gives Cancel at x 360 and an 82-wide OK at x 258.
         if (this.tabControl1.TabCount == 1 && !isStandardCalKit)
         {
            int baseX = this.Width / 2;
            int spacer = 10;
            this.cancelButton.Location = new System.Drawing.Point(baseX + spacer, this.Height - 72);
            this.applyButton.Location = new System.Drawing.Point(baseX - spacer - applyButton.Size.Width, this.Height - 72);
            if (saveEnabled)
            {
               int minX = 0;
               var controls = calKitMale.Controls.Cast<Control>();
               if (controls.Any())
               {
                  minX = controls.Min(x => x.Location.X);
               }
               // Aligns the checkbox with the editor's leftmost child by adding that child's X to
               // the tab control's position, converted through screen coordinates into form client
               // coordinates.
               this.saveToFileChkBox.Location = new System.Drawing.Point(minX + this.tabControl1.FindForm().PointToClient(
                  this.tabControl1.Parent.PointToScreen(this.tabControl1.Location)).X, this.Height - 93);
            }
         }
         else
         {
            // Otherwise the buttons keep fixed distances from the right edge, with the checkbox 21
            // pixels above OK.
            this.cancelButton.Location = new System.Drawing.Point(this.Width - 103, this.Height - 72);
            this.applyButton.Location = new System.Drawing.Point(this.Width - 191, this.Height - 72);
            if (saveEnabled)
            {
               this.saveToFileChkBox.Location = new System.Drawing.Point(this.Width - 191, this.Height - 93);
            }
         }
         // The restore button goes to the left edge on one page and is centred on two.
         if (isStandardCalKit)
         {
            this.restoreFactoryDefaultBtn.Visible = true;
            if (this.tabControl1.TabCount == 1)
            {
               this.restoreFactoryDefaultBtn.Location = new System.Drawing.Point(20, this.Height - 72);
            }
            else
            {
               this.restoreFactoryDefaultBtn.Location = new System.Drawing.Point(this.Width / 2 - restoreFactoryDefaultBtn.Width / 2, this.Height - 72);
            }
         }
         else
         {
            this.restoreFactoryDefaultBtn.Visible = false;
         }
         
         // The buttons were added to the form after the tab control and so sit below it in
         // z-order; raising them keeps a resized tab control from covering them.
         applyButton.BringToFront();
         cancelButton.BringToFront();
         saveToFileChkBox.BringToFront();
         restoreFactoryDefaultBtn.BringToFront();

         // Header fields keep their distance from the right edge: new X = new width − (old width −
         // old X), e.g. old width 717, X 518, new width 600 gives 401.
         this.serialNumberPE.Location = new System.Drawing.Point(this.Width - (oldFormWidth - this.serialNumberPE.Location.X), this.serialNumberPE.Location.Y);
         this.serialNumerLabel.Location = new System.Drawing.Point(this.Width - (oldFormWidth - this.serialNumerLabel.Location.X), this.serialNumerLabel.Location.Y);
         this.connectorLabelLabel.Location = new System.Drawing.Point(this.Width - (oldFormWidth - this.connectorLabelLabel.Location.X), this.connectorLabelLabel.Location.Y);
         this.connectorLabelPE.Location = new System.Drawing.Point(this.Width - (oldFormWidth - this.connectorLabelPE.Location.X), this.connectorLabelPE.Location.Y);
      }
      /// <summary>
      /// True is passed for a single page, false for two.
      /// </summary>
      private void SetTabControlBasedOnPageCnt(bool setTabAppr)
      {
         // Change the TabPage's appearance
         if (setTabAppr)
         {
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 16);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
         }
         else
         {
            this.tabControl1.Appearance = TabAppearance.Normal;
            this.tabControl1.SizeMode = TabSizeMode.Normal;
         }
      }

      private void cancelButton_Click(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Only detaches the editors; they are disposed at the next InitializeForm. tabPage2 is
      /// cleared even when it has been removed from the tab control.
      /// </summary>
      private void EditCalKitDlg_FormClosing(object sender, FormClosingEventArgs e)
      {
         this.tabPage1.Controls.Clear();
         this.tabPage2.Controls.Clear();
      }

      /// <summary>
      /// Reaching page two by either the Next button or a header click switches to DONE; going back
      /// to page one does not switch back.
      /// </summary>
      private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (applyButton.Text == NEXT && this.tabControl1.SelectedIndex == 1)
         {
            applyButton.Text = DONE;
         }
      }

      /// <summary>
      /// RestoreFactoryDefaults runs on the male editor only; the female editor is just
      /// reinitialised. The serial box text reaches the kit table only through a later Done commit.
      /// </summary>
      private void RestoreFactoryDefault_Click(object sender, EventArgs e)
      {
         if (isStandardCalKit && restoreToDefaultAvail)
         {
            DialogResult result = MessageBox.Show(this, 
               "The Cal Kit coefficients and serial number will be restored to Factory default values. Do you wish to proceed?", 
               "Restore Factory Defaults", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
               calKitMale.RestoreFactoryDefaults();
               calKitMale.initializeThisForm(this);
               this.serialNumberPE.Text = "XXXXXX";
               // After InitializeForm this is always set, so the female editor is reinitialised
               // even when it is not on a page.
               if (this.calKitFemale != null)
               {
                  calKitFemale.initializeThisForm(this);
               }
            }
         }
      }
   }
}
