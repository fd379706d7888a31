using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VSCalKitAppManager;
using System.IO;
using CalKitFileMakerControls;
using VSCalKitAppManager.VSEnum;
using VSCalKitAppManager.VSConsts;
using VSCalKitAppManager.VSReadWrite;
using VSCalKitAppManager.VSReadWrite.vsCalKitAccess;

namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{

    /// <summary>
    /// Dialog for choosing line type, cal method and standard of a kit, opening its coefficients
    /// for view or edit, and saving it as a coefficient file.
    /// </summary>
    public class CalKitInfoDlg : BaseManageCalKitDialogControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox calKitOnlyGroupBox;
        private System.Windows.Forms.ComboBox lineTypeComboBox;
        private System.Windows.Forms.ComboBox calmethodComboBox;
        private System.Windows.Forms.Button microstripInfoButton;
        private System.Windows.Forms.Label microstripKitLabel;
        private System.Windows.Forms.Label calMethodLabel;
        private System.Windows.Forms.ComboBox selectCalKitComboBox;
        private System.Windows.Forms.ComboBox microstripKitSel;
        private System.Windows.Forms.Label selectCalKitLabel;
        private System.Windows.Forms.Label lineTypeLabel;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button calKitInfoButton;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label noteLabel;
        private string tempPath;
        private ConnectorId ConnetorId;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalKitInfoDlg));
            this.calKitOnlyGroupBox = new System.Windows.Forms.GroupBox();
            this.lineTypeComboBox = new System.Windows.Forms.ComboBox();
            this.calmethodComboBox = new System.Windows.Forms.ComboBox();
            this.microstripInfoButton = new System.Windows.Forms.Button();
            this.microstripKitLabel = new System.Windows.Forms.Label();
            this.calMethodLabel = new System.Windows.Forms.Label();
            this.selectCalKitComboBox = new System.Windows.Forms.ComboBox();
            this.microstripKitSel = new System.Windows.Forms.ComboBox();
            this.selectCalKitLabel = new System.Windows.Forms.Label();
            this.lineTypeLabel = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.calKitInfoButton = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.noteLabel = new System.Windows.Forms.Label();
            this.calKitOnlyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // calKitOnlyGroupBox
            // 
            this.calKitOnlyGroupBox.Controls.Add(this.lineTypeComboBox);
            this.calKitOnlyGroupBox.Controls.Add(this.calmethodComboBox);
            this.calKitOnlyGroupBox.Controls.Add(this.microstripInfoButton);
            this.calKitOnlyGroupBox.Controls.Add(this.microstripKitLabel);
            this.calKitOnlyGroupBox.Controls.Add(this.calMethodLabel);
            this.calKitOnlyGroupBox.Controls.Add(this.selectCalKitComboBox);
            this.calKitOnlyGroupBox.Controls.Add(this.microstripKitSel);
            this.calKitOnlyGroupBox.Controls.Add(this.selectCalKitLabel);
            this.calKitOnlyGroupBox.Controls.Add(this.lineTypeLabel);
            this.calKitOnlyGroupBox.Location = new System.Drawing.Point(12, 12);
            this.calKitOnlyGroupBox.Name = "calKitOnlyGroupBox";
            this.calKitOnlyGroupBox.Size = new System.Drawing.Size(353, 168);
            this.calKitOnlyGroupBox.TabIndex = 6;
            this.calKitOnlyGroupBox.TabStop = false;
            this.calKitOnlyGroupBox.Text = "Select Cal Kit Type";
            // 
            // lineTypeComboBox
            // 
            this.lineTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineTypeComboBox.FormattingEnabled = true;
            this.lineTypeComboBox.Location = new System.Drawing.Point(105, 32);
            this.lineTypeComboBox.Name = "lineTypeComboBox";
            this.lineTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.lineTypeComboBox.TabIndex = 1;
            this.lineTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.lineTypeComboBox_SelectedIndexChanged);
            // 
            // calmethodComboBox
            // 
            this.calmethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calmethodComboBox.FormattingEnabled = true;
            this.calmethodComboBox.Location = new System.Drawing.Point(105, 62);
            this.calmethodComboBox.Name = "calmethodComboBox";
            this.calmethodComboBox.Size = new System.Drawing.Size(121, 21);
            this.calmethodComboBox.TabIndex = 2;
            this.calmethodComboBox.SelectedIndexChanged += new System.EventHandler(this.calmethodComboBox_SelectedIndexChanged);
            // 
            // microstripInfoButton
            // 
            this.microstripInfoButton.Location = new System.Drawing.Point(252, 99);
            this.microstripInfoButton.Name = "microstripInfoButton";
            this.microstripInfoButton.Size = new System.Drawing.Size(91, 23);
            this.microstripInfoButton.TabIndex = 4;
            this.microstripInfoButton.Text = "Display/Edit";
            this.microstripInfoButton.UseVisualStyleBackColor = true;
            this.microstripInfoButton.Visible = false;
            this.microstripInfoButton.Click += new System.EventHandler(this.microstripInfoButton_Click);
            // 
            // microstripKitLabel
            // 
            this.microstripKitLabel.AutoSize = true;
            this.microstripKitLabel.Location = new System.Drawing.Point(39, 102);
            this.microstripKitLabel.Name = "microstripKitLabel";
            this.microstripKitLabel.Size = new System.Drawing.Size(67, 13);
            this.microstripKitLabel.TabIndex = 0;
            this.microstripKitLabel.Text = "Microstrip Kit";
            this.microstripKitLabel.Visible = false;
            // 
            // calMethodLabel
            // 
            this.calMethodLabel.AutoSize = true;
            this.calMethodLabel.Location = new System.Drawing.Point(39, 65);
            this.calMethodLabel.Name = "calMethodLabel";
            this.calMethodLabel.Size = new System.Drawing.Size(61, 13);
            this.calMethodLabel.TabIndex = 0;
            this.calMethodLabel.Text = "Cal Method";
            // 
            // selectCalKitComboBox
            // 
            this.selectCalKitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectCalKitComboBox.FormattingEnabled = true;
            this.selectCalKitComboBox.Location = new System.Drawing.Point(145, 126);
            this.selectCalKitComboBox.Name = "selectCalKitComboBox";
            this.selectCalKitComboBox.Size = new System.Drawing.Size(121, 21);
            this.selectCalKitComboBox.TabIndex = 5;
            this.selectCalKitComboBox.SelectedIndexChanged += new System.EventHandler(this.selectCalKitComboBox_SelectedIndexChanged);
            // 
            // microstripKitSel
            // 
            this.microstripKitSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.microstripKitSel.FormattingEnabled = true;
            this.microstripKitSel.Items.AddRange(new object[] {
            "10 Mil Kit",
            "15 Mil Kit",
            "25 Mil Kit",
            "User Defined 1",
            "User Defined 2",
            "User Defined 3",
            "User Defined 4",
            "User Defined 5",
            "User Defined 6",
            "User Defined 7",
            "User Defined 8"});
            this.microstripKitSel.Location = new System.Drawing.Point(145, 99);
            this.microstripKitSel.Name = "microstripKitSel";
            this.microstripKitSel.Size = new System.Drawing.Size(105, 21);
            this.microstripKitSel.TabIndex = 3;
            this.microstripKitSel.Visible = false;
            this.microstripKitSel.SelectedIndexChanged += new System.EventHandler(this.microstripKitSel_SelectedIndexChanged);
            // 
            // selectCalKitLabel
            // 
            this.selectCalKitLabel.AutoSize = true;
            this.selectCalKitLabel.Location = new System.Drawing.Point(38, 129);
            this.selectCalKitLabel.Name = "selectCalKitLabel";
            this.selectCalKitLabel.Size = new System.Drawing.Size(101, 13);
            this.selectCalKitLabel.TabIndex = 0;
            this.selectCalKitLabel.Text = "Select Cal Standard";
            // 
            // lineTypeLabel
            // 
            this.lineTypeLabel.AutoSize = true;
            this.lineTypeLabel.Location = new System.Drawing.Point(39, 35);
            this.lineTypeLabel.Name = "lineTypeLabel";
            this.lineTypeLabel.Size = new System.Drawing.Size(54, 13);
            this.lineTypeLabel.TabIndex = 0;
            this.lineTypeLabel.Text = "Line Type";
            // 
            // applyButton
            // 
            this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applyButton.Location = new System.Drawing.Point(253, 193);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(80, 22);
            this.applyButton.TabIndex = 8;
            this.applyButton.Text = "Close";
            this.applyButton.UseVisualStyleBackColor = true;
            // 
            // calKitInfoButton
            // 
            this.calKitInfoButton.Location = new System.Drawing.Point(61, 193);
            this.calKitInfoButton.Name = "calKitInfoButton";
            this.calKitInfoButton.Size = new System.Drawing.Size(90, 21);
            this.calKitInfoButton.TabIndex = 7;
            this.calKitInfoButton.Text = "View/ Edit";
            this.calKitInfoButton.UseVisualStyleBackColor = true;
            this.calKitInfoButton.Click += new System.EventHandler(this.calKitInfoButton_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(157, 193);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(90, 21);
            this.SaveBtn.TabIndex = 9;
            this.SaveBtn.Text = "Save to file";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.InitialDirectory = "C:\\Rendalor\\Cal Kit File Maker";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(154, 162);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(115, 13);
            this.noteLabel.TabIndex = 10;
            this.noteLabel.Text = "* includes all standards";
            // 
            // CalKitInfoDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 226);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.calKitOnlyGroupBox);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.calKitInfoButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalKitInfoDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cal Kit Info";
            this.calKitOnlyGroupBox.ResumeLayout(false);
            this.calKitOnlyGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These helper objects and sub-dialogs are created once per form and reused on every
        /// click, so a sub-dialog keeps its state between openings.
        /// </summary>
        LineTypeCalMethod lineTCalM = new LineTypeCalMethod();
        CalkitConnectorList ConnectorList = new CalkitConnectorList();
        EditCalKitDlg editCalKitDlg = new EditCalKitDlg();
        MicrostripInfoDlg microstripInfoDlg = new MicrostripInfoDlg();
        UserDefineMicrostripDlg userDefineMicrostripDlg = new UserDefineMicrostripDlg();

        public CalKitInfoDlg()
        {
            InitializeComponent();
            // Kit files are first written under the user's application-data folder, which is
            // created if absent, so the later copy always has a source folder to write into.
            tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Rendalor\\CalKit FileMaker\\";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            int index;
            // The path always ends in a backslash here, so this strips only that trailing
            // separator; SaveToFile adds its own "\\CalKit.ccf", and keeping the trailing one
            // would double the separator.
            index = tempPath.LastIndexOf("\\");
            if (index != -1)
                this.tempPath = this.tempPath.Remove(index, tempPath.Length - index);
            else
                this.tempPath = null;
        }

        /**
 * Update the controls on the right places.
 */
        public virtual void updateThisForm()
        {

            //store the previous select index
            int selectIndexLine = lineTypeComboBox.SelectedIndex > -1 ? lineTypeComboBox.SelectedIndex : 0;
            // A missing selection (index -1) falls back to the first entry, so the lists always
            // come back with a valid selection after being refilled.
            int selectIndexCal = calmethodComboBox.SelectedIndex > -1 ? calmethodComboBox.SelectedIndex : 0;
            int selectIndexKit = selectCalKitComboBox.SelectedIndex > -1 ? selectCalKitComboBox.SelectedIndex : 0;


            //update the connector type for this new type and cal method.
            ConnectorList.LineType = LineType;
            // The connector list must know the line type and method before getCorrectConnectorType
            // runs, or the standard list would be built for the previous type.
            ConnectorList.CalMethod = CalMethod;

            // Clearing and refilling the lists resets their selections; the indices stored above
            // are put back afterwards so the user's choice survives an edit.
            lineTypeComboBox.Items.Clear(); calmethodComboBox.Items.Clear(); selectCalKitComboBox.Items.Clear();
            lineTypeComboBox.Items.AddRange(lineTCalM.LineTypeList());
            calmethodComboBox.Items.AddRange(lineTCalM.CalMethodList(false));
            ConnectorList.getCorrectConnectorType();
            selectCalKitComboBox.Items.AddRange(ConnectorList.ConnectorType);

            //adjust the previous selected Index.
            lineTypeComboBox.SelectedIndex = selectIndexLine;
            calmethodComboBox.SelectedIndex = selectIndexCal;
            // The handler for the method list resets the standard to index 0; this assignment
            // restores the stored standard after that reset.
            selectCalKitComboBox.SelectedIndex = selectIndexKit;

            //update microstrip kit information.
            updateMicrostrip();

        }

        /**
         * Perform the operations to update the mircostrip information.
         */
        protected void updateMicrostrip()
        {
            microstripKitSel.Items.Clear();
            microstripKitSel.Items.AddRange(ConnectorList.getMicrostripKitList());
            // The selection is set by text rather than index, from the encoded name of the current
            // MicrostripKitId, so it matches whatever list was just loaded.
            microstripKitSel.Text = ConnectorList.EncodeMicrostripKit(MicrostripKitId);
        }

        /**
         * Calibration Kit information
         */
        private void calKitInfoButton_Click(object sender, EventArgs e)
        {

            //check if we need to lock the edit.
            bool isLock = false;
            // Standards listed before the user-defined start index are built-in ones and open
            // read-only; only user-defined entries can be edited.
            if (selectCalKitComboBox.SelectedIndex < ConnectorList.UserDefineStartIndex())
            {
                isLock = true;
            }
            else
            {
                isLock = false;
            }
            editCalKitDlg.InitializeForm(isLock, CalMethod, this);
            editCalKitDlg.ShowDialog();
            // The form is refreshed after the edit dialog closes, because the edit can change the
            // names shown in the lists.
            updateThisForm();

        }

        /**
         * Microstrip Kit Information
         */
        private void microstripInfoButton_Click(object sender, EventArgs e)
        {
            // Built-in microstrip kits open in the display dialog; those from the user-defined
            // start index on open in the editable dialog, which must be initialised each time.
            if (microstripKitSel.SelectedIndex < ConnectorList.userDefineStartIndexMicrostripKit)
            {
                microstripInfoDlg.MicrostripKitId = MicrostripKitId;
                microstripInfoDlg.ShowDialog();
            }
            else
            {
                userDefineMicrostripDlg.MicrostripKitId = MicrostripKitId;
                userDefineMicrostripDlg.initializeThisForm();
                userDefineMicrostripDlg.ShowDialog();
            }
            // Refreshed after either dialog closes so changed kit names appear in the lists.
            updateThisForm();
        }

        private void lineTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //convert index to LineType.
            LineType = lineTCalM.DecodeLineType(lineTypeComboBox.SelectedIndex);
            //turn on/off Certain group box. plus update the calibration.
            ConnectorList.LineType = LineType;
            // The standard list is rebuilt here with the previous cal method, then rebuilt again
            // when the new method is selected below.
            updateConnectorInfo();
            bool isUpdateCal = false;

            //store calibration method
            CalMethod calmethod = CalMethod.SOLT;
            // The old method is captured before the method list is cleared, because clearing the
            // items drops the selection; with nothing selected, SOLT is assumed.
            if (calmethodComboBox.SelectedItem != null)
                calmethod = lineTCalM.DecodeCalMethod((String)calmethodComboBox.SelectedItem);

            switch (LineType)
            {
                case LineType.COAX:
                case LineType.FIXTURE:
                    microstripKitLabel.Visible = false;
                    microstripKitSel.Visible = false;
                    microstripInfoButton.Visible = false;
                    break;
                case LineType.WAVEGUIDE:
                    // Waveguide is the only line type that asks for the restricted method list,
                    // and the method is remapped below when the old one is not offered there.
                    isUpdateCal = true;
                    microstripKitLabel.Visible = false;
                    microstripKitSel.Visible = false;
                    microstripInfoButton.Visible = false;
                    break;
                case LineType.MICROSTRIP:
                    microstripKitLabel.Visible = true;
                    microstripKitSel.Visible = true;
                    microstripInfoButton.Visible = true;
                    break;
            }

            //update the CalMethod
            calmethodComboBox.Items.Clear();
            calmethodComboBox.Items.AddRange(lineTCalM.CalMethodList(isUpdateCal));
            //change calmethodcombobox.
            if (isUpdateCal)
            {
                // SOLT and SOLS are replaced by SSLT for waveguide; any other previous method is
                // kept as it was.
                if (calmethod == CalMethod.SOLT || calmethod == CalMethod.SOLS)
                {
                    calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(CalMethod.SSLT);
                }
                else
                {
                    // Setting SelectedItem raises calmethodComboBox_SelectedIndexChanged, which
                    // stores CalMethod and refills the standard list.
                    calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(calmethod);
                }
            }
            else
            {
                calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(calmethod);
            }
        }

        private void calmethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //get the calmethod
            CalMethod = lineTCalM.DecodeCalMethod((String)calmethodComboBox.SelectedItem);
            //upadte coaxial.
            ConnectorList.CalMethod = CalMethod;
            updateConnectorInfo();
        }

        private void selectCalKitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saving is enabled by default and turned off only by the microstrip and waveguide
            // SOLT/SOLS branches below.
            EnableDisableSave(true);
            switch (LineType)
            {
                case LineType.COAX:
                case LineType.FIXTURE:
                    {
                        switch (CalMethod)
                        {
                            // SOLT and SOLS share one connector set, so both decode through the
                            // SOLX table.
                            case CalMethod.SOLT:
                            case CalMethod.SOLS:
                                // The combo index is converted to the method's own connector id,
                                // then mapped to the common ConnectorId used when writing the
                                // file.
                                SOLXId = ConnectorList.DecodeCoaxSOLX(selectCalKitComboBox.SelectedIndex);
                                ConnetorId = EncodeSOLXId(SOLXId);
                                break;
                            case CalMethod.SSLT:
                                SSLTId = ConnectorList.DecodeCoaxSSL(selectCalKitComboBox.SelectedIndex);
                                ConnetorId = EncodeSSLTId(SSLTId);
                                break;
                            case CalMethod.SSST:
                                SSSTId = ConnectorList.DecodeCoaxSSS(selectCalKitComboBox.SelectedIndex);
                                ConnetorId = EncodeSSSTId(SSSTId);
                                break;
                        }
                        break;
                    }
                case LineType.MICROSTRIP:
                    {
                        // Microstrip kits cannot be saved from this dialog; ConnetorId is not
                        // updated for them, so saving would write the previously selected
                        // connector.
                        EnableDisableSave(false);
                        switch (CalMethod)
                        {
                            case CalMethod.SOLT:
                            case CalMethod.SOLS:
                                SOLXId = ConnectorList.DecodeMicrostripSOLX(selectCalKitComboBox.SelectedIndex);
                                break;
                            case CalMethod.SSLT:
                                SSLTId = ConnectorList.DecodeMicrostripSSL(selectCalKitComboBox.SelectedIndex);
                                break;
                            case CalMethod.SSST:
                                SSSTId = ConnectorList.DecodeMicrostripSSS(selectCalKitComboBox.SelectedIndex);
                                break;
                        }
                        break;
                    }
                case LineType.WAVEGUIDE:
                    {
                        switch (CalMethod)
                        {
                            case CalMethod.SOLT:
                            case CalMethod.SOLS:
                                SOLXWaveguideId = ConnectorList.DecodeWaveguideSOLX(selectCalKitComboBox.SelectedIndex);
                                // Waveguide SOLT and SOLS kits also disable saving and leave
                                // ConnetorId unchanged, like microstrip.
                                EnableDisableSave(false);
                                break;
                            case CalMethod.SSLT:
                                SSLTWaveguideId = ConnectorList.DecodeWaveguideSSL(selectCalKitComboBox.SelectedIndex);
                                ConnetorId = EncodeWaveguideSSLT(SSLTWaveguideId);
                                break;
                            case CalMethod.SSST:
                                SSSTWaveguideId = ConnectorList.DecodeWaveguideSSS(selectCalKitComboBox.SelectedIndex);
                                ConnetorId = EncodeWaveguideSSSTId(SSSTWaveguideId);
                                break;
                        }
                        break;
                    }

            }
            // The note that the kit includes all standards is shown only for coaxial or fixture
            // kits whose connector is the 7 mm ISO or the N 75-ohm type. ConnetorId keeps its last
            // value between selections, so a microstrip or waveguide selection is excluded by line
            // type rather than by connector.
            if (LineType != LineType.MICROSTRIP && LineType != LineType.WAVEGUIDE &&
               ( ConnetorId == ConnectorId.ANT_7_ISO |
               ConnetorId == ConnectorId.ANT_N_75_OHM))
                noteLabel.Visible = true;
            else
                noteLabel.Visible = false;
        }

        private void EnableDisableSave(bool isEnable)
        {
            SaveBtn.Enabled = isEnable;
        }

        private void microstripKitSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The microstrip kit index is converted to a kit id; updateMicrostrip uses that id to
            // restore the selection after a refresh.
            MicrostripKitId = ConnectorList.DecodeMicrostripKit(microstripKitSel.SelectedIndex);
        }

        /**
         * Perform an update for the ConnectoyBox.
         */
        private void updateConnectorInfo()
        {
            ConnectorList.getCorrectConnectorType();
            selectCalKitComboBox.Items.Clear();
            selectCalKitComboBox.Items.AddRange(ConnectorList.ConnectorType);
            // The standard selection always returns to the first entry whenever the line type or
            // method changes; setting it fires selectCalKitComboBox_SelectedIndexChanged.
            selectCalKitComboBox.SelectedIndex = 0; //always at 0。
        }

        /**
         * SaveBtn event handler
         */
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            SaveToFile();
        }

        ICalKitFileReaderWriter CalKitManager
        {
            get
            {
                // Every save goes through the shared reader/writer from CalKitAccess, so the
                // connector string read back is held there between calls.
                return CalKitAccess.CalKitFileReaderWriter;
            }
        }

        /// <summary>
        /// Write the current calkit to file. Updates the serial no.
        /// First a copy is written to the common location.
        /// </summary>
        public void SaveToFile()
        {
            // The filter is set only after the suggested name, inside the try; FilterIndex 1
            // selects its single ".ccf" entry.
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.OverwritePrompt = true;
            string File2Save = "";
            //save it to product folder.
            try
            {
                File2Save = "CalKit.ccf";
                String saveTo = tempPath + "\\CalKit.ccf";

                //Write this calkit as tmp file
                CalKitManager.WriteKitToXMLFile(LineType, CalMethod, ConnetorId, saveTo);
                //Read back the connector type but do not assign it to the file connectorID
                CalKitManager.readXMLConnectorType(saveTo);
                //Now allow the serial number to be incremented and written to file
                File2Save = CalKitManager.ConnectorIdStr + "_" + CalKitManager.readXMLSerialNumber(saveTo);
                saveFileDialog1.FileName = File2Save + ".ccf";
                saveFileDialog1.Filter = "CalKitCoefficient Files (*.ccf)|*.ccf";
                // Any result other than Cancel copies the file; closing the dialog without
                // choosing leaves the temporary file in place and writes nothing else.
                if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    // A name typed without the extension gets ".ccf" appended so the copy carries
                    // the coefficient-file extension.
                    if (!saveFileDialog1.FileName.Contains(".ccf"))
                        saveFileDialog1.FileName += ".ccf";

                    // Overwrite is allowed here because the save dialog already asked the user
                    // before replacing an existing file.
                    File.Copy(saveTo, saveFileDialog1.FileName, true);

                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("Error saving cal kit: " + ex.Message, "Save Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show("System fails when saving to file: " + ee.Message, "Save Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /**
         * For coaxial calibration kit.
         */ 
        private ConnectorId EncodeSOLXId(SOLXConnectorId SOLXId)
        {
        switch (SOLXId)
            {
            case SOLXConnectorId.SOLX3_5FF:
                return ConnectorId.ANT_3_5FF;
            case SOLXConnectorId.SOLX3_5mm:
                return ConnectorId.ANT_3_5mm;
            case SOLXConnectorId.SOLX7_16FF:
                return ConnectorId.ANT_7_16DIN;
            case SOLXConnectorId.SOLX7_16M:
                return ConnectorId.ANT_7_16FF;
            case SOLXConnectorId.SOLXNMALE:
                return ConnectorId.ANT_N_MALE;
            case SOLXConnectorId.SOLXNFEMALE:
                return ConnectorId.ANT_N_FEMALE;
            case SOLXConnectorId.SOLX2_92mm:
                return ConnectorId.ANT_2_92mm;
            case SOLXConnectorId.SOLX2_4mm:
                return ConnectorId.ANT_2_4mm;
            case SOLXConnectorId.SOLX12_2mm:
                return ConnectorId.ANT_12_2mm_COMPACT;
            case SOLXConnectorId.SOLX12_7mm:
                return ConnectorId.ANT_12_7mm_OVERLAP;
            case SOLXConnectorId.SOLX2_4mmF:
                return ConnectorId.ANT_2_4F;
            case SOLXConnectorId.SOLXNMR36:
                return ConnectorId.ANT_N_75_OHM;
            case SOLXConnectorId.SOLX7_ISO:
                return ConnectorId.ANT_7_ISO;
                //below the are user defined connectors.
            case SOLXConnectorId.USERDEFINED:
                return ConnectorId.USER_DEFINED1;
            case SOLXConnectorId.USERDEFINED2:
                return ConnectorId.USER_DEFINED2;
            case SOLXConnectorId.USERDEFINED3:
                return ConnectorId.USER_DEFINED3;
            case SOLXConnectorId.USERDEFINED4:
                return ConnectorId.USER_DEFINED4;
            case SOLXConnectorId.USERDEFINED5:
                return ConnectorId.USER_DEFINED5;
            case SOLXConnectorId.USERDEFINED6:
                return ConnectorId.USER_DEFINED6;
            case SOLXConnectorId.USERDEFINED7:
                return ConnectorId.USER_DEFINED7;
            case SOLXConnectorId.USERDEFINED8:
                return ConnectorId.USER_DEFINED8;
            case SOLXConnectorId.USERDEFINED9:
                return ConnectorId.USER_DEFINED9;
            case SOLXConnectorId.USERDEFINED10:
                return ConnectorId.USER_DEFINED10;
            case SOLXConnectorId.USERDEFINED11:
                return ConnectorId.USER_DEFINED11;
            case SOLXConnectorId.USERDEFINED12:
                return ConnectorId.USER_DEFINED12;
            case SOLXConnectorId.USERDEFINED13:
                return ConnectorId.USER_DEFINED13;
            case SOLXConnectorId.USERDEFINED14:
                return ConnectorId.USER_DEFINED14;
            case SOLXConnectorId.USERDEFINED15:
                return ConnectorId.USER_DEFINED15;
            case SOLXConnectorId.USERDEFINED16:
                return ConnectorId.USER_DEFINED16;
            case SOLXConnectorId.USERDEFINED17:
                return ConnectorId.USER_DEFINED17;
            case SOLXConnectorId.USERDEFINED18:
                return ConnectorId.USER_DEFINED18;
            case SOLXConnectorId.USERDEFINED19:
                return ConnectorId.USER_DEFINED19;
            case SOLXConnectorId.USERDEFINED20:
                return ConnectorId.USER_DEFINED20;
            case SOLXConnectorId.USERDEFINED21:
                return ConnectorId.USER_DEFINED21;
            case SOLXConnectorId.USERDEFINED22:
                return ConnectorId.USER_DEFINED22;
            case SOLXConnectorId.USERDEFINED23:
                return ConnectorId.USER_DEFINED23;
            case SOLXConnectorId.USERDEFINED24:
                return ConnectorId.USER_DEFINED24;
            case SOLXConnectorId.USERDEFINED25:
                return ConnectorId.USER_DEFINED25;
            case SOLXConnectorId.USERDEFINED26:
                return ConnectorId.USER_DEFINED26;
            case SOLXConnectorId.USERDEFINED27:
                return ConnectorId.USER_DEFINED27;
            case SOLXConnectorId.USERDEFINED28:
                return ConnectorId.USER_DEFINED28;
            case SOLXConnectorId.USERDEFINED29:
                return ConnectorId.USER_DEFINED29;
            case SOLXConnectorId.USERDEFINED30:
                return ConnectorId.USER_DEFINED30;
            case SOLXConnectorId.USERDEFINED31:
                return ConnectorId.USER_DEFINED31;
            case SOLXConnectorId.USERDEFINED32:
                return ConnectorId.USER_DEFINED32;
            default:
                return ConnectorId.ANT_3_5FF;
            }
        }

        /// <summary>
        /// Maps a coaxial SSLT connector to the common connector id; unlisted values give
        /// ANT_7_ISO.
        /// </summary>
        private ConnectorId EncodeSSLTId(SSLTConnectorId SSLTId)
        {
            switch (SSLTId)
            {
                case SSLTConnectorId.SSLT7_ISO:
                    return ConnectorId.ANT_7_ISO;
                case SSLTConnectorId.SSLTNMR36:
                    return ConnectorId.ANT_N_75_OHM;
                    //below the are user defined connectors.
                case SSLTConnectorId.SSLSUserDefined:
                    return ConnectorId.USER_DEFINED1;
                case SSLTConnectorId.SSLSUserDefined2:
                    return ConnectorId.USER_DEFINED2;
                case SSLTConnectorId.SSLSUserDefined3:
                    return ConnectorId.USER_DEFINED3;
                case SSLTConnectorId.SSLSUserDefined4:
                    return ConnectorId.USER_DEFINED4;
                case SSLTConnectorId.SSLSUserDefined5:
                    return ConnectorId.USER_DEFINED5;
                case SSLTConnectorId.SSLSUserDefined6:
                    return ConnectorId.USER_DEFINED6;
                case SSLTConnectorId.SSLSUserDefined7:
                    return ConnectorId.USER_DEFINED7;
                case SSLTConnectorId.SSLSUserDefined8:
                    return ConnectorId.USER_DEFINED8;
                case SSLTConnectorId.SSLSUserDefined9:
                    return ConnectorId.USER_DEFINED9;
                case SSLTConnectorId.SSLSUserDefined10:
                    return ConnectorId.USER_DEFINED10;
                case SSLTConnectorId.SSLSUserDefined11:
                    return ConnectorId.USER_DEFINED11;
                case SSLTConnectorId.SSLSUserDefined12:
                    return ConnectorId.USER_DEFINED12;
                case SSLTConnectorId.SSLSUserDefined13:
                    return ConnectorId.USER_DEFINED13;
                case SSLTConnectorId.SSLSUserDefined14:
                    return ConnectorId.USER_DEFINED14;
                case SSLTConnectorId.SSLSUserDefined15:
                    return ConnectorId.USER_DEFINED15;
                case SSLTConnectorId.SSLSUserDefined16:
                    return ConnectorId.USER_DEFINED16;
                case SSLTConnectorId.SSLSUserDefined17:
                    return ConnectorId.USER_DEFINED17;
                case SSLTConnectorId.SSLSUserDefined18:
                    return ConnectorId.USER_DEFINED18;
                case SSLTConnectorId.SSLSUserDefined19:
                    return ConnectorId.USER_DEFINED19;
                case SSLTConnectorId.SSLSUserDefined20:
                    return ConnectorId.USER_DEFINED20;
                case SSLTConnectorId.SSLSUserDefined21:
                    return ConnectorId.USER_DEFINED21;
                case SSLTConnectorId.SSLSUserDefined22:
                    return ConnectorId.USER_DEFINED22;
                case SSLTConnectorId.SSLSUserDefined23:
                    return ConnectorId.USER_DEFINED23;
                case SSLTConnectorId.SSLSUserDefined24:
                    return ConnectorId.USER_DEFINED24;
                case SSLTConnectorId.SSLSUserDefined25:
                    return ConnectorId.USER_DEFINED25;
                case SSLTConnectorId.SSLSUserDefined26:
                    return ConnectorId.USER_DEFINED26;
                case SSLTConnectorId.SSLSUserDefined27:
                    return ConnectorId.USER_DEFINED27;
                case SSLTConnectorId.SSLSUserDefined28:
                    return ConnectorId.USER_DEFINED28;
                case SSLTConnectorId.SSLSUserDefined29:
                    return ConnectorId.USER_DEFINED29;
                case SSLTConnectorId.SSLSUserDefined30:
                    return ConnectorId.USER_DEFINED30;
                case SSLTConnectorId.SSLSUserDefined31:
                    return ConnectorId.USER_DEFINED31;
                case SSLTConnectorId.SSLSUserDefined32:
                    return ConnectorId.USER_DEFINED32;
                default:
                    return ConnectorId.ANT_7_ISO;
            }
        }

        /// <summary>
        /// Maps a coaxial SSST connector to the common connector id; unlisted values give
        /// ANT_7_ISO.
        /// </summary>
        private ConnectorId EncodeSSSTId(SSSTConnectorId SSSTId)
        {
            switch (SSSTId)
            {
                case SSSTConnectorId.SSST7_ISO:
                    return ConnectorId.ANT_7_ISO;
                case SSSTConnectorId.SSSTN75:
                    return ConnectorId.ANT_N_75_OHM;
                //below the are user defined connectors.
                case SSSTConnectorId.SSSTUSERDEFINED:
                    return ConnectorId.USER_DEFINED1;
                case SSSTConnectorId.SSSTUSERDEFINED2:
                    return ConnectorId.USER_DEFINED2;
                case SSSTConnectorId.SSSTUSERDEFINED3:
                    return ConnectorId.USER_DEFINED3;
                case SSSTConnectorId.SSSTUSERDEFINED4:
                    return ConnectorId.USER_DEFINED4;
                case SSSTConnectorId.SSSTUSERDEFINED5:
                    return ConnectorId.USER_DEFINED5;
                case SSSTConnectorId.SSSTUSERDEFINED6:
                    return ConnectorId.USER_DEFINED6;
                case SSSTConnectorId.SSSTUSERDEFINED7:
                    return ConnectorId.USER_DEFINED7;
                case SSSTConnectorId.SSSTUSERDEFINED8:
                    return ConnectorId.USER_DEFINED8;
                case SSSTConnectorId.SSSTUSERDEFINED9:
                    return ConnectorId.USER_DEFINED9;
                case SSSTConnectorId.SSSTUSERDEFINED10:
                    return ConnectorId.USER_DEFINED10;
                case SSSTConnectorId.SSSTUSERDEFINED11:
                    return ConnectorId.USER_DEFINED11;
                case SSSTConnectorId.SSSTUSERDEFINED12:
                    return ConnectorId.USER_DEFINED12;
                case SSSTConnectorId.SSSTUSERDEFINED13:
                    return ConnectorId.USER_DEFINED13;
                case SSSTConnectorId.SSSTUSERDEFINED14:
                    return ConnectorId.USER_DEFINED14;
                case SSSTConnectorId.SSSTUSERDEFINED15:
                    return ConnectorId.USER_DEFINED15;
                case SSSTConnectorId.SSSTUSERDEFINED16:
                    return ConnectorId.USER_DEFINED16;
                case SSSTConnectorId.SSSTUSERDEFINED17:
                    return ConnectorId.USER_DEFINED17;
                case SSSTConnectorId.SSSTUSERDEFINED18:
                    return ConnectorId.USER_DEFINED18;
                case SSSTConnectorId.SSSTUSERDEFINED19:
                    return ConnectorId.USER_DEFINED19;
                case SSSTConnectorId.SSSTUSERDEFINED20:
                    return ConnectorId.USER_DEFINED20;
                case SSSTConnectorId.SSSTUSERDEFINED21:
                    return ConnectorId.USER_DEFINED21;
                case SSSTConnectorId.SSSTUSERDEFINED22:
                    return ConnectorId.USER_DEFINED22;
                case SSSTConnectorId.SSSTUSERDEFINED23:
                    return ConnectorId.USER_DEFINED23;
                case SSSTConnectorId.SSSTUSERDEFINED24:
                    return ConnectorId.USER_DEFINED24;
                case SSSTConnectorId.SSSTUSERDEFINED25:
                    return ConnectorId.USER_DEFINED25;
                case SSSTConnectorId.SSSTUSERDEFINED26:
                    return ConnectorId.USER_DEFINED26;
                case SSSTConnectorId.SSSTUSERDEFINED27:
                    return ConnectorId.USER_DEFINED27;
                case SSSTConnectorId.SSSTUSERDEFINED28:
                    return ConnectorId.USER_DEFINED28;
                case SSSTConnectorId.SSSTUSERDEFINED29:
                    return ConnectorId.USER_DEFINED29;
                case SSSTConnectorId.SSSTUSERDEFINED30:
                    return ConnectorId.USER_DEFINED30;
                case SSSTConnectorId.SSSTUSERDEFINED31:
                    return ConnectorId.USER_DEFINED31;
                case SSSTConnectorId.SSSTUSERDEFINED32:
                    return ConnectorId.USER_DEFINED32;
                default:
                    return ConnectorId.ANT_7_ISO;
            }
        }

        /**
         * For WavegideKit
         */
        private ConnectorId EncodeWaveguideSSLT(SSLTWaveGuideKitId WaveguideSSLT)
        {
            switch (WaveguideSSLT)
            {
                case SSLTWaveGuideKitId.SSLTVDI1200:
                    return ConnectorId.WGT_1200;
                case SSLTWaveGuideKitId.SSLTVDI140:
                    return ConnectorId.WGT_140;
                case SSLTWaveGuideKitId.SSLTVDI170:
                    return ConnectorId.WGT_170;
                //below the are user defined connectors.
                case SSLTWaveGuideKitId.SSLSUserDefined:
                    return ConnectorId.USER_DEFINED1;
                case SSLTWaveGuideKitId.SSLSUserDefined2:
                    return ConnectorId.USER_DEFINED2;
                case SSLTWaveGuideKitId.SSLSUserDefined3:
                    return ConnectorId.USER_DEFINED3;
                case SSLTWaveGuideKitId.SSLSUserDefined4:
                    return ConnectorId.USER_DEFINED4;
                case SSLTWaveGuideKitId.SSLSUserDefined5:
                    return ConnectorId.USER_DEFINED5;
                case SSLTWaveGuideKitId.SSLSUserDefined6:
                    return ConnectorId.USER_DEFINED6;
                case SSLTWaveGuideKitId.SSLSUserDefined7:
                    return ConnectorId.USER_DEFINED7;
                case SSLTWaveGuideKitId.SSLSUserDefined8:
                    return ConnectorId.USER_DEFINED8;
                case SSLTWaveGuideKitId.SSLSUserDefined9:
                    return ConnectorId.USER_DEFINED9;
                case SSLTWaveGuideKitId.SSLSUserDefined10:
                    return ConnectorId.USER_DEFINED10;
                case SSLTWaveGuideKitId.SSLSUserDefined11:
                    return ConnectorId.USER_DEFINED11;
                case SSLTWaveGuideKitId.SSLSUserDefined12:
                    return ConnectorId.USER_DEFINED12;
                case SSLTWaveGuideKitId.SSLSUserDefined13:
                    return ConnectorId.USER_DEFINED13;
                case SSLTWaveGuideKitId.SSLSUserDefined14:
                    return ConnectorId.USER_DEFINED14;
                case SSLTWaveGuideKitId.SSLSUserDefined15:
                    return ConnectorId.USER_DEFINED15;
                case SSLTWaveGuideKitId.SSLSUserDefined16:
                    return ConnectorId.USER_DEFINED16;
                case SSLTWaveGuideKitId.SSLSUserDefined17:
                    return ConnectorId.USER_DEFINED17;
                case SSLTWaveGuideKitId.SSLSUserDefined18:
                    return ConnectorId.USER_DEFINED18;
                case SSLTWaveGuideKitId.SSLSUserDefined19:
                    return ConnectorId.USER_DEFINED19;
                case SSLTWaveGuideKitId.SSLSUserDefined20:
                    return ConnectorId.USER_DEFINED20;
                case SSLTWaveGuideKitId.SSLSUserDefined21:
                    return ConnectorId.USER_DEFINED21;
                case SSLTWaveGuideKitId.SSLSUserDefined22:
                    return ConnectorId.USER_DEFINED22;
                case SSLTWaveGuideKitId.SSLSUserDefined23:
                    return ConnectorId.USER_DEFINED23;
                case SSLTWaveGuideKitId.SSLSUserDefined24:
                    return ConnectorId.USER_DEFINED24;
                case SSLTWaveGuideKitId.SSLSUserDefined25:
                    return ConnectorId.USER_DEFINED25;
                case SSLTWaveGuideKitId.SSLSUserDefined26:
                    return ConnectorId.USER_DEFINED26;
                case SSLTWaveGuideKitId.SSLSUserDefined27:
                    return ConnectorId.USER_DEFINED27;
                case SSLTWaveGuideKitId.SSLSUserDefined28:
                    return ConnectorId.USER_DEFINED28;
                case SSLTWaveGuideKitId.SSLSUserDefined29:
                    return ConnectorId.USER_DEFINED29;
                case SSLTWaveGuideKitId.SSLSUserDefined30:
                    return ConnectorId.USER_DEFINED30;
                case SSLTWaveGuideKitId.SSLSUserDefined31:
                    return ConnectorId.USER_DEFINED31;
                case SSLTWaveGuideKitId.SSLSUserDefined32:
                    return ConnectorId.USER_DEFINED32;
                default:
                    return ConnectorId.WGT_1200;
            }
        }

        /// <summary>
        /// Waveguide SSST has only user-defined kits, so every value maps to a USER_DEFINED id, and
        /// unlisted values give USER_DEFINED1.
        /// </summary>
        private ConnectorId EncodeWaveguideSSSTId(SSSTWaveGuideKitId SSSTId)
        {
            switch (SSSTId)
            {
                //below the are user defined connectors.
                case SSSTWaveGuideKitId.SSSTUSERDEFINED:
                    return ConnectorId.USER_DEFINED1;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED2:
                    return ConnectorId.USER_DEFINED2;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED3:
                    return ConnectorId.USER_DEFINED3;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED4:
                    return ConnectorId.USER_DEFINED4;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED5:
                    return ConnectorId.USER_DEFINED5;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED6:
                    return ConnectorId.USER_DEFINED6;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED7:
                    return ConnectorId.USER_DEFINED7;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED8:
                    return ConnectorId.USER_DEFINED8;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED9:
                    return ConnectorId.USER_DEFINED9;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED10:
                    return ConnectorId.USER_DEFINED10;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED11:
                    return ConnectorId.USER_DEFINED11;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED12:
                    return ConnectorId.USER_DEFINED12;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED13:
                    return ConnectorId.USER_DEFINED13;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED14:
                    return ConnectorId.USER_DEFINED14;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED15:
                    return ConnectorId.USER_DEFINED15;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED16:
                    return ConnectorId.USER_DEFINED16;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED17:
                    return ConnectorId.USER_DEFINED17;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED18:
                    return ConnectorId.USER_DEFINED18;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED19:
                    return ConnectorId.USER_DEFINED19;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED20:
                    return ConnectorId.USER_DEFINED20;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED21:
                    return ConnectorId.USER_DEFINED21;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED22:
                    return ConnectorId.USER_DEFINED22;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED23:
                    return ConnectorId.USER_DEFINED23;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED24:
                    return ConnectorId.USER_DEFINED24;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED25:
                    return ConnectorId.USER_DEFINED25;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED26:
                    return ConnectorId.USER_DEFINED26;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED27:
                    return ConnectorId.USER_DEFINED27;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED28:
                    return ConnectorId.USER_DEFINED28;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED29:
                    return ConnectorId.USER_DEFINED29;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED30:
                    return ConnectorId.USER_DEFINED30;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED31:
                    return ConnectorId.USER_DEFINED31;
                case SSSTWaveGuideKitId.SSSTUSERDEFINED32:
                    return ConnectorId.USER_DEFINED32;
                default:
                    return ConnectorId.USER_DEFINED1;
            }
        }
    }
}
