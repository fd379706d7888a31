/*
 * A dialog for choosing a calibration kit by line type, calibration method and cal standard, for
 * viewing or editing it, and for saving it as a .ccf file. The three combo boxes form a cascade.
 * Picking a line type rebuilds the method list, picking a method rebuilds the standard list, and
 * picking a standard decodes its index into a kit id and, where one applies, a common ConnectorId.
 * ConnectorList is given the current LineType and CalMethod before each rebuild, so the names it
 * returns match the other two boxes. Saving writes a temporary file under the application-data
 * folder, reads its connector name and serial number back to suggest a file name, then copies it
 * to the path the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VSCalKitAppManager;
using System.IO;
using CalKitFileMakerControls;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSReadWrite;

namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{

    /// <summary>
    /// The form the user works in. It holds no kit data of its own: it reads and sets the shared
    /// LineType, CalMethod, kit id and MicrostripKitId values through the selection handlers, and
    /// it hands the actual editing to the dialogs it owns.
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
        /// <summary>
        /// Its entries come from ConnectorList.ConnectorType. Its SelectedIndex is decoded by the
        /// kit handler, so the index order must match the order that ConnectorList decodes.
        /// </summary>
        private System.Windows.Forms.ComboBox selectCalKitComboBox;
        /// <summary>
        /// The designer entries below are replaced by updateMicrostrip with ConnectorList's own kit
        /// list whenever updateThisForm runs.
        /// </summary>
        private System.Windows.Forms.ComboBox microstripKitSel;
        private System.Windows.Forms.Label selectCalKitLabel;
        private System.Windows.Forms.Label lineTypeLabel;
        /// <summary>
        /// Labelled Close. It only returns DialogResult.OK and closes the dialog; the selections
        /// have already been applied by the handlers.
        /// </summary>
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button calKitInfoButton;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label noteLabel;
        /// <summary>
        /// The folder for the temporary kit file, stored without a trailing separator, so
        /// SaveToFile adds its own before the file name.
        /// </summary>
        private string tempPath;
        /// <summary>
        /// The last common connector id set by the standard-selection handler. It keeps its value
        /// across selections that don't assign it (microstrip, waveguide SOLT/SOLR), and both
        /// SaveToFile and the note label read it.
        /// </summary>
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

        /// <summary>
        /// Builds the controls and wires each combo box and the Display/Edit, View/Edit and Save
        /// buttons to their handlers. The microstrip label, combo and button start hidden and are
        /// shown only by the line-type handler.
        /// </summary>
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
        /// These helper objects and child dialogs are created once per form and reused on every
        /// button click, so each child dialog keeps its state between openings.
        /// </summary>
        LineTypeCalMethod lineTCalM = new LineTypeCalMethod();
        CalkitConnectorList ConnectorList = new CalkitConnectorList();
        EditCalKitDlg editCalKitDlg = new EditCalKitDlg();
        MicrostripInfoDlg microstripInfoDlg = new MicrostripInfoDlg();
        UserDefineMicrostripDlg userDefineMicrostripDlg = new UserDefineMicrostripDlg();

        public CalKitInfoDlg()
        {
            InitializeComponent();
            // The folder under the user's application-data path ends in a separator here.
            // Directory.CreateDirectory also creates any missing parent folders.
            tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Rendalor\\CalKit FileMaker\\";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            int index;
            // LastIndexOf finds the trailing separator added above, and Remove cuts from there to
            // the end. For example, "A\B\" has length 4 and its last separator is at index 3, so
            // one character is removed, giving "A\B".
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
            // A box with no selection reports -1. That is turned into 0 so the index can still be
            // restored after the lists are refilled below.
            int selectIndexCal = calmethodComboBox.SelectedIndex > -1 ? calmethodComboBox.SelectedIndex : 0;
            int selectIndexKit = selectCalKitComboBox.SelectedIndex > -1 ? selectCalKitComboBox.SelectedIndex : 0;


            //update the connector type for this new type and cal method.
            ConnectorList.LineType = LineType;
            // ConnectorList must carry the current line type and method before
            // getCorrectConnectorType runs, or the standard names it fills in would belong to the
            // previous choice.
            ConnectorList.CalMethod = CalMethod;

            // Clearing a box drops its selection to -1, so each index assignment below counts as a
            // change and raises that box's SelectedIndexChanged handler.
            lineTypeComboBox.Items.Clear(); calmethodComboBox.Items.Clear(); selectCalKitComboBox.Items.Clear();
            lineTypeComboBox.Items.AddRange(lineTCalM.LineTypeList());
            calmethodComboBox.Items.AddRange(lineTCalM.CalMethodList(false));
            ConnectorList.getCorrectConnectorType();
            selectCalKitComboBox.Items.AddRange(ConnectorList.ConnectorType);

            //adjust the previous selected Index.
            lineTypeComboBox.SelectedIndex = selectIndexLine;
            // The order matters. The line-type handler rebuilds the method list and resets the
            // standard to index 0, and the method handler resets the standard again. Restoring
            // line type, then method, then standard therefore leaves each box at its earlier
            // position, now indexing into the lists those handlers just built.
            calmethodComboBox.SelectedIndex = selectIndexCal;
            selectCalKitComboBox.SelectedIndex = selectIndexKit;

            //update microstrip kit information.
            updateMicrostrip();

        }

        /**
         * Perform the operations to update the mircostrip information.
         */
        protected void updateMicrostrip()
        {
            // The microstrip list is rebuilt from ConnectorList so user-defined kit names edited
            // in a child dialog appear here.
            microstripKitSel.Items.Clear();
            microstripKitSel.Items.AddRange(ConnectorList.getMicrostripKitList());
            // With the DropDownList style, assigning Text selects the item whose text matches the
            // name encoded for MicrostripKitId. That keeps the box in step with the stored id.
            microstripKitSel.Text = ConnectorList.EncodeMicrostripKit(MicrostripKitId);
        }

        /**
         * Calibration Kit information
         */
        private void calKitInfoButton_Click(object sender, EventArgs e)
        {

            //check if we need to lock the edit.
            bool isLock = false;
            // Entries below the user-defined start index are built-in kits and open locked;
            // entries from that index on are user-defined and open editable. For example, if the
            // start index were 5, entries 0 to 4 open locked and entry 5 opens editable.
            if (selectCalKitComboBox.SelectedIndex < ConnectorList.UserDefineStartIndex())
            {
                isLock = true;
            }
            else
            {
                isLock = false;
            }
            // The form is passed in so the edit dialog can work with this dialog's current
            // selection. The method is passed so the dialog shows the standards of that method.
            editCalKitDlg.InitializeForm(isLock, CalMethod, this);
            editCalKitDlg.ShowDialog();
            // Runs after the modal dialog closes, so any names changed in the editor are reloaded
            // while the three selections stay where they were.
            updateThisForm();

        }

        /**
         * Microstrip Kit Information
         */
        private void microstripInfoButton_Click(object sender, EventArgs e)
        {
            // Built-in microstrip kits (below the user-defined start) go to the info dialog.
            // User-defined kits go to the editor, which needs initializeThisForm after its id is
            // set so that it loads that kit.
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
            // Refreshes the lists so a renamed user-defined microstrip kit is shown.
            updateThisForm();
        }

        private void lineTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //convert index to LineType.
            LineType = lineTCalM.DecodeLineType(lineTypeComboBox.SelectedIndex);
            //turn on/off Certain group box. plus update the calibration.
            ConnectorList.LineType = LineType;
            // Runs only after ConnectorList.LineType is updated, so the standard list matches the
            // new line type. It also resets the standard to index 0, which recomputes ConnetorId
            // and the save state.
            updateConnectorInfo();
            // Set only for waveguide. It selects the waveguide variant of the method list below.
            bool isUpdateCal = false;

            //store calibration method
            CalMethod calmethod = CalMethod.SOLT;
            // The previous method is read before the list is cleared, because Clear drops
            // SelectedItem. If nothing was selected, SOLT is assumed.
            if (calmethodComboBox.SelectedItem != null)
                calmethod = lineTCalM.DecodeCalMethod((String)calmethodComboBox.SelectedItem);

            // The microstrip kit controls are visible only for the microstrip line type. Every
            // other line type hides all three.
            switch (LineType)
            {
                case LineType.Coaxial:
                case LineType.NonDispersive:
                    microstripKitLabel.Visible = false;
                    microstripKitSel.Visible = false;
                    microstripInfoButton.Visible = false;
                    break;
                case LineType.Waveguide:
                    isUpdateCal = true;
                    microstripKitLabel.Visible = false;
                    microstripKitSel.Visible = false;
                    microstripInfoButton.Visible = false;
                    break;
                case LineType.Microstrip:
                    microstripKitLabel.Visible = true;
                    microstripKitSel.Visible = true;
                    microstripInfoButton.Visible = true;
                    break;
            }

            //update the CalMethod
            calmethodComboBox.Items.Clear();
            // Rebuilding the list drops the old selection. Assigning SelectedItem below then
            // raises the method handler, which sets CalMethod and refreshes the standards for the
            // new pair.
            calmethodComboBox.Items.AddRange(lineTCalM.CalMethodList(isUpdateCal));
            //change calmethodcombobox.
            if (isUpdateCal)
            {
                // SOLT and SOLR are replaced by SSLT for waveguide; any other previous method is
                // kept as it was.
                if (calmethod == CalMethod.SOLT || calmethod == CalMethod.SOLR)
                {
                    calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(CalMethod.SSLT);
                }
                else
                {
                    calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(calmethod);
                }
            }
            else
            {
                // For non-waveguide line types the earlier method is reselected by its display
                // text, so a user's method choice survives a line-type change.
                calmethodComboBox.SelectedItem = lineTCalM.EncodeCalMethod(calmethod);
            }
        }

        private void calmethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //get the calmethod
            CalMethod = lineTCalM.DecodeCalMethod((String)calmethodComboBox.SelectedItem);
            //upadte coaxial.
            ConnectorList.CalMethod = CalMethod;
            // Rebuilds the standard list for the new method and selects its first entry. That
            // raises the standard handler, so ConnetorId always follows the newest method.
            updateConnectorInfo();
        }

        private void selectCalKitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saving is enabled by default and turned off only by the microstrip and waveguide
            // SOLT/SOLR branches below.
            EnableDisableSave(true);
            // Each line type and method pair has its own decode table in ConnectorList. The same
            // combo index can therefore mean a different kit id in each branch.
            switch (LineType)
            {
                case LineType.Coaxial:
                case LineType.NonDispersive:
                    {
                        switch (CalMethod)
                        {
                            // SOLT and SOLR share one connector set, so both decode through the
                            // SOLX table.
                            case CalMethod.SOLT:
                            case CalMethod.SOLR:
                                SOLXId = ConnectorList.DecodeCoaxSOLX(selectCalKitComboBox.SelectedIndex);
                                // The coaxial kit id is turned into the common ConnectorId, which
                                // SaveToFile passes to the writer.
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
                case LineType.Microstrip:
                    {
                        // For microstrip only the kit id is decoded. ConnetorId is not changed and
                        // saving stays disabled.
                        EnableDisableSave(false);
                        switch (CalMethod)
                        {
                            case CalMethod.SOLT:
                            case CalMethod.SOLR:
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
                case LineType.Waveguide:
                    {
                        switch (CalMethod)
                        {
                            case CalMethod.SOLT:
                            case CalMethod.SOLR:
                                SOLXWaveguideId = ConnectorList.DecodeWaveguideSOLX(selectCalKitComboBox.SelectedIndex);
                                // Waveguide SOLT and SOLR kits also disable saving and leave
                                // ConnetorId unchanged, like microstrip.
                                EnableDisableSave(false);
                                break;
                            case CalMethod.SSLT:
                                SSLTWaveguideId = ConnectorList.DecodeWaveguideSSL(selectCalKitComboBox.SelectedIndex);
                                // Waveguide SSLT and SSST kits map to a common ConnectorId, so
                                // these branches keep saving enabled.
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
            // kits whose connector is the W1 or the 0.8 mm type. ConnetorId keeps its last
            // value between selections, so a microstrip or waveguide selection is excluded by line
            // type rather than by connector.
            if (LineType != LineType.Microstrip && LineType != LineType.Waveguide &&
               ( ConnetorId == ConnectorId.W1Conn |
               ConnetorId == ConnectorId.Point8mmConn))
                noteLabel.Visible = true;
            else
                noteLabel.Visible = false;
        }

        /// <summary>
        /// The standard-selection handler is the only caller shown, so the Save button's state
        /// always reflects the latest standard choice.
        /// </summary>
        private void EnableDisableSave(bool isEnable)
        {
            SaveBtn.Enabled = isEnable;
        }

        private void microstripKitSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected microstrip row is decoded to a kit id. The info button and
            // updateMicrostrip then use that id.
            MicrostripKitId = ConnectorList.DecodeMicrostripKit(microstripKitSel.SelectedIndex);
        }

        /**
         * Perform an update for the ConnectoyBox.
         */
        private void updateConnectorInfo()
        {
            // Relies on ConnectorList.LineType and CalMethod having been set by the caller, as
            // both combo handlers do just before calling here.
            ConnectorList.getCorrectConnectorType();
            selectCalKitComboBox.Items.Clear();
            selectCalKitComboBox.Items.AddRange(ConnectorList.ConnectorType);
            // Assigning index 0 raises the standard handler, so ConnetorId, the Save button and
            // the note label are recomputed for the new list. The list must hold at least one
            // entry for this assignment.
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
                // The property is read afresh on each access, so SaveToFile always uses whatever
                // reader/writer the access object holds at call time.
                return vsCalKitAccess.CalKitAccess.CalKitFileReaderWriter;
            }
        }

        /// <summary>
        /// Write the current calkit to file. Updates the serial no.
        /// First a copy is written to the common location.
        /// </summary>
        public void SaveToFile()
        {
            // Only the .ccf filter set below is offered. An existing file triggers the overwrite
            // prompt before the dialog returns.
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.OverwritePrompt = true;
            string File2Save = "";
            //save it to product folder.
            try
            {
                File2Save = "CalKit.ccf";
                // tempPath has no trailing separator, so adding one here gives a single separator
                // before CalKit.ccf. The same temporary file is overwritten on every save.
                String saveTo = tempPath + "\\CalKit.ccf";

                //Write this calkit as tmp file
                CalKitManager.WriteKitToXMLFile(LineType, CalMethod, ConnetorId, saveTo);
                //Read back the connector type but do not assign it to the file connectorID
                CalKitManager.readXMLConnectorType(saveTo);
                //Now allow the serial number to be incremented and written to file
                File2Save = CalKitManager.ConnectorIdStr + "_" + CalKitManager.readXMLSerialNumber(saveTo);
                // The suggested name joins the connector name read back from the temporary file
                // with its serial number. For example, a connector name A and a serial 7 give
                // A_7.ccf.
                saveFileDialog1.FileName = File2Save + ".ccf";
                saveFileDialog1.Filter = "CalKitCoefficient Files (*.ccf)|*.ccf";
                // Any result other than Cancel, including OK, continues to the copy.
                if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    // The check looks for ".ccf" anywhere in the name, not only at its end. For
                    // example, "kit" becomes "kit.ccf", but "kit.ccf.old" is left unchanged.
                    if (!saveFileDialog1.FileName.Contains(".ccf"))
                        saveFileDialog1.FileName += ".ccf";

                    // The temporary file is copied, overwriting any existing target, and it stays
                    // in place after the copy.
                    File.Copy(saveTo, saveFileDialog1.FileName, true);

                }
            }
            catch (IOException ex)
            {
                // I/O failures and all other errors are only shown to the user. The method neither
                // returns a status nor rethrows, so a caller can't tell whether the save
                // succeeded.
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
        // Each coaxial SOLX kit id maps to the common id with the matching connector. User-defined
        // slots map to UserDefined ids of the same number, and an unlisted value falls back to
        // GPCThreePointFive.
        switch (SOLXId)
            {
            case SOLXConnectorId.CoaxGPCThreePointFive:
                return ConnectorId.GPCThreePointFive;
            case SOLXConnectorId.CoaxSMA:
                return ConnectorId.SMA;
            case SOLXConnectorId.CoaxSevenSixteen:
                return ConnectorId.SevenSixteen;
            case SOLXConnectorId.CoaxGPC7:
                return ConnectorId.GPC7;
            case SOLXConnectorId.CoaxNConn:
                return ConnectorId.NConn;
            case SOLXConnectorId.CoaxNType75:
                return ConnectorId.NType75;
            case SOLXConnectorId.CoaxKConn:
                return ConnectorId.KConn;
            // The first SOLX kit entry, CoaxStartV1Kit, maps to TwoPointFour rather than to an id
            // of its own name.
            case SOLXConnectorId.CoaxStartV1Kit:
                return ConnectorId.TwoPointFour;
            case SOLXConnectorId.CoaxTNC:
                return ConnectorId.TNC;
            case SOLXConnectorId.CoaxVConn:
                return ConnectorId.VConn;
            case SOLXConnectorId.CoaxTwoPointFourV:
                return ConnectorId.TwoPointFourV;
            case SOLXConnectorId.CoaxPoint8mmConn:
                return ConnectorId.Point8mmConn;
            case SOLXConnectorId.CoaxW1Conn:
                return ConnectorId.W1Conn;
                //below the are user defined connectors.
            case SOLXConnectorId.CoaxStartV1UserDefined:
                return ConnectorId.UserDefined1;
            case SOLXConnectorId.CoaxUserDefined2:
                return ConnectorId.UserDefined2;
            case SOLXConnectorId.CoaxUserDefined3:
                return ConnectorId.UserDefined3;
            case SOLXConnectorId.CoaxUserDefined4:
                return ConnectorId.UserDefined4;
            case SOLXConnectorId.CoaxUserDefined5:
                return ConnectorId.UserDefined5;
            case SOLXConnectorId.CoaxUserDefined6:
                return ConnectorId.UserDefined6;
            case SOLXConnectorId.CoaxUserDefined7:
                return ConnectorId.UserDefined7;
            case SOLXConnectorId.CoaxUserDefined8:
                return ConnectorId.UserDefined8;
            // CoaxStartV2Kit takes the place between UserDefined8 and UserDefined10 and maps to
            // StartV2Kit. None of these mappers returns UserDefined9.
            case SOLXConnectorId.CoaxStartV2Kit:
                return ConnectorId.StartV2Kit;
            case SOLXConnectorId.CoaxUserDefined10:
                return ConnectorId.UserDefined10;
            case SOLXConnectorId.CoaxUserDefined11:
                return ConnectorId.UserDefined11;
            case SOLXConnectorId.CoaxUserDefined12:
                return ConnectorId.UserDefined12;
            case SOLXConnectorId.CoaxUserDefined13:
                return ConnectorId.UserDefined13;
            case SOLXConnectorId.CoaxUserDefined14:
                return ConnectorId.UserDefined14;
            case SOLXConnectorId.CoaxUserDefined15:
                return ConnectorId.UserDefined15;
            case SOLXConnectorId.CoaxUserDefined16:
                return ConnectorId.UserDefined16;
            case SOLXConnectorId.CoaxUserDefined17:
                return ConnectorId.UserDefined17;
            case SOLXConnectorId.CoaxUserDefined18:
                return ConnectorId.UserDefined18;
            case SOLXConnectorId.CoaxUserDefined19:
                return ConnectorId.UserDefined19;
            case SOLXConnectorId.CoaxUserDefined20:
                return ConnectorId.UserDefined20;
            case SOLXConnectorId.CoaxUserDefined21:
                return ConnectorId.UserDefined21;
            case SOLXConnectorId.CoaxUserDefined22:
                return ConnectorId.UserDefined22;
            case SOLXConnectorId.CoaxUserDefined23:
                return ConnectorId.UserDefined23;
            case SOLXConnectorId.CoaxUserDefined24:
                return ConnectorId.UserDefined24;
            case SOLXConnectorId.CoaxUserDefined25:
                return ConnectorId.UserDefined25;
            case SOLXConnectorId.CoaxUserDefined26:
                return ConnectorId.UserDefined26;
            case SOLXConnectorId.CoaxUserDefined27:
                return ConnectorId.UserDefined27;
            case SOLXConnectorId.CoaxUserDefined28:
                return ConnectorId.UserDefined28;
            case SOLXConnectorId.CoaxUserDefined29:
                return ConnectorId.UserDefined29;
            case SOLXConnectorId.CoaxUserDefined30:
                return ConnectorId.UserDefined30;
            case SOLXConnectorId.CoaxUserDefined31:
                return ConnectorId.UserDefined31;
            case SOLXConnectorId.CoaxUserDefined32:
                return ConnectorId.UserDefined32;
            default:
                return ConnectorId.GPCThreePointFive;
            }
        }

        /// <summary>
        /// Maps a coaxial SSLT connector to the common connector id; unlisted values give
        /// W1Conn.
        /// </summary>
        private ConnectorId EncodeSSLTId(SSLTConnectorId SSLTId)
        {
            switch (SSLTId)
            {
                // W1 and 0.8 mm are the only built-in SSLT coaxial kits, and both make the
                // "includes all standards" note visible. An unlisted value also falls back to
                // W1Conn and so shows the note too.
                case SSLTConnectorId.CoaxW1:
                    return ConnectorId.W1Conn;
                case SSLTConnectorId.CoaxPoint8mmConn:
                    return ConnectorId.Point8mmConn;
                    //below the are user defined connectors.
                case SSLTConnectorId.CoaxStartV1UserDefined:
                    return ConnectorId.UserDefined1;
                case SSLTConnectorId.CoaxUserDefined2:
                    return ConnectorId.UserDefined2;
                case SSLTConnectorId.CoaxUserDefined3:
                    return ConnectorId.UserDefined3;
                case SSLTConnectorId.CoaxUserDefined4:
                    return ConnectorId.UserDefined4;
                case SSLTConnectorId.CoaxUserDefined5:
                    return ConnectorId.UserDefined5;
                case SSLTConnectorId.CoaxUserDefined6:
                    return ConnectorId.UserDefined6;
                case SSLTConnectorId.CoaxUserDefined7:
                    return ConnectorId.UserDefined7;
                case SSLTConnectorId.CoaxUserDefined8:
                    return ConnectorId.UserDefined8;
                case SSLTConnectorId.CoaxStartV2Kit:
                    return ConnectorId.StartV2Kit;
                case SSLTConnectorId.CoaxUserDefined10:
                    return ConnectorId.UserDefined10;
                case SSLTConnectorId.CoaxUserDefined11:
                    return ConnectorId.UserDefined11;
                case SSLTConnectorId.CoaxUserDefined12:
                    return ConnectorId.UserDefined12;
                case SSLTConnectorId.CoaxUserDefined13:
                    return ConnectorId.UserDefined13;
                case SSLTConnectorId.CoaxUserDefined14:
                    return ConnectorId.UserDefined14;
                case SSLTConnectorId.CoaxUserDefined15:
                    return ConnectorId.UserDefined15;
                case SSLTConnectorId.CoaxUserDefined16:
                    return ConnectorId.UserDefined16;
                case SSLTConnectorId.CoaxUserDefined17:
                    return ConnectorId.UserDefined17;
                case SSLTConnectorId.CoaxUserDefined18:
                    return ConnectorId.UserDefined18;
                case SSLTConnectorId.CoaxUserDefined19:
                    return ConnectorId.UserDefined19;
                case SSLTConnectorId.CoaxUserDefined20:
                    return ConnectorId.UserDefined20;
                case SSLTConnectorId.CoaxUserDefined21:
                    return ConnectorId.UserDefined21;
                case SSLTConnectorId.CoaxUserDefined22:
                    return ConnectorId.UserDefined22;
                case SSLTConnectorId.CoaxUserDefined23:
                    return ConnectorId.UserDefined23;
                case SSLTConnectorId.CoaxUserDefined24:
                    return ConnectorId.UserDefined24;
                case SSLTConnectorId.CoaxUserDefined25:
                    return ConnectorId.UserDefined25;
                case SSLTConnectorId.CoaxUserDefined26:
                    return ConnectorId.UserDefined26;
                case SSLTConnectorId.CoaxUserDefined27:
                    return ConnectorId.UserDefined27;
                case SSLTConnectorId.CoaxUserDefined28:
                    return ConnectorId.UserDefined28;
                case SSLTConnectorId.CoaxUserDefined29:
                    return ConnectorId.UserDefined29;
                case SSLTConnectorId.CoaxUserDefined30:
                    return ConnectorId.UserDefined30;
                case SSLTConnectorId.CoaxUserDefined31:
                    return ConnectorId.UserDefined31;
                case SSLTConnectorId.CoaxUserDefined32:
                    return ConnectorId.UserDefined32;
                default:
                    return ConnectorId.W1Conn;
            }
        }

        /// <summary>
        /// Maps a coaxial SSST connector to the common connector id; unlisted values give
        /// W1Conn.
        /// </summary>
        private ConnectorId EncodeSSSTId(SSSTConnectorId SSSTId)
        {
            switch (SSSTId)
            {
                // As for SSLT, the built-in SSST coaxial kits are only W1 and 0.8 mm, and the
                // user-defined slots follow with the same numbering, including StartV2Kit in the
                // ninth place.
                case SSSTConnectorId.CoaxW1:
                    return ConnectorId.W1Conn;
                case SSSTConnectorId.CoaxPoint8mmConn:
                    return ConnectorId.Point8mmConn;
                //below the are user defined connectors.
                case SSSTConnectorId.CoaxStartV1UserDefined:
                    return ConnectorId.UserDefined1;
                case SSSTConnectorId.CoaxUserDefined2:
                    return ConnectorId.UserDefined2;
                case SSSTConnectorId.CoaxUserDefined3:
                    return ConnectorId.UserDefined3;
                case SSSTConnectorId.CoaxUserDefined4:
                    return ConnectorId.UserDefined4;
                case SSSTConnectorId.CoaxUserDefined5:
                    return ConnectorId.UserDefined5;
                case SSSTConnectorId.CoaxUserDefined6:
                    return ConnectorId.UserDefined6;
                case SSSTConnectorId.CoaxUserDefined7:
                    return ConnectorId.UserDefined7;
                case SSSTConnectorId.CoaxUserDefined8:
                    return ConnectorId.UserDefined8;
                case SSSTConnectorId.CoaxStartV2Kit:
                    return ConnectorId.StartV2Kit;
                case SSSTConnectorId.CoaxUserDefined10:
                    return ConnectorId.UserDefined10;
                case SSSTConnectorId.CoaxUserDefined11:
                    return ConnectorId.UserDefined11;
                case SSSTConnectorId.CoaxUserDefined12:
                    return ConnectorId.UserDefined12;
                case SSSTConnectorId.CoaxUserDefined13:
                    return ConnectorId.UserDefined13;
                case SSSTConnectorId.CoaxUserDefined14:
                    return ConnectorId.UserDefined14;
                case SSSTConnectorId.CoaxUserDefined15:
                    return ConnectorId.UserDefined15;
                case SSSTConnectorId.CoaxUserDefined16:
                    return ConnectorId.UserDefined16;
                case SSSTConnectorId.CoaxUserDefined17:
                    return ConnectorId.UserDefined17;
                case SSSTConnectorId.CoaxUserDefined18:
                    return ConnectorId.UserDefined18;
                case SSSTConnectorId.CoaxUserDefined19:
                    return ConnectorId.UserDefined19;
                case SSSTConnectorId.CoaxUserDefined20:
                    return ConnectorId.UserDefined20;
                case SSSTConnectorId.CoaxUserDefined21:
                    return ConnectorId.UserDefined21;
                case SSSTConnectorId.CoaxUserDefined22:
                    return ConnectorId.UserDefined22;
                case SSSTConnectorId.CoaxUserDefined23:
                    return ConnectorId.UserDefined23;
                case SSSTConnectorId.CoaxUserDefined24:
                    return ConnectorId.UserDefined24;
                case SSSTConnectorId.CoaxUserDefined25:
                    return ConnectorId.UserDefined25;
                case SSSTConnectorId.CoaxUserDefined26:
                    return ConnectorId.UserDefined26;
                case SSSTConnectorId.CoaxUserDefined27:
                    return ConnectorId.UserDefined27;
                case SSSTConnectorId.CoaxUserDefined28:
                    return ConnectorId.UserDefined28;
                case SSSTConnectorId.CoaxUserDefined29:
                    return ConnectorId.UserDefined29;
                case SSSTConnectorId.CoaxUserDefined30:
                    return ConnectorId.UserDefined30;
                case SSSTConnectorId.CoaxUserDefined31:
                    return ConnectorId.UserDefined31;
                case SSSTConnectorId.CoaxUserDefined32:
                    return ConnectorId.UserDefined32;
                default:
                    return ConnectorId.W1Conn;
            }
        }

        /**
         * For WavegideKit
         */
        private ConnectorId EncodeWaveguideSSLT(SSLTWaveGuideKitId WaveguideSSLT)
        {
            // WR10, WR12 and WR15 are the built-in waveguide SSLT kits. The user-defined slots map
            // by number, with StartV2Kit in the ninth place, and an unlisted value falls back to
            // WR10.
            switch (WaveguideSSLT)
            {
                case SSLTWaveGuideKitId.WR10:
                    return ConnectorId.WR10;
                case SSLTWaveGuideKitId.WR12:
                    return ConnectorId.WR12;
                case SSLTWaveGuideKitId.WR15:
                    return ConnectorId.WR15;
                //below the are user defined connectors.
                case SSLTWaveGuideKitId.UserDefine1:
                    return ConnectorId.UserDefined1;
                case SSLTWaveGuideKitId.UserDefine2:
                    return ConnectorId.UserDefined2;
                case SSLTWaveGuideKitId.UserDefine3:
                    return ConnectorId.UserDefined3;
                case SSLTWaveGuideKitId.UserDefine4:
                    return ConnectorId.UserDefined4;
                case SSLTWaveGuideKitId.UserDefine5:
                    return ConnectorId.UserDefined5;
                case SSLTWaveGuideKitId.UserDefine6:
                    return ConnectorId.UserDefined6;
                case SSLTWaveGuideKitId.UserDefine7:
                    return ConnectorId.UserDefined7;
                case SSLTWaveGuideKitId.UserDefine8:
                    return ConnectorId.UserDefined8;
                case SSLTWaveGuideKitId.StartV2Kit:
                    return ConnectorId.StartV2Kit;
                case SSLTWaveGuideKitId.UserDefine10:
                    return ConnectorId.UserDefined10;
                case SSLTWaveGuideKitId.UserDefine11:
                    return ConnectorId.UserDefined11;
                case SSLTWaveGuideKitId.UserDefine12:
                    return ConnectorId.UserDefined12;
                case SSLTWaveGuideKitId.UserDefine13:
                    return ConnectorId.UserDefined13;
                case SSLTWaveGuideKitId.UserDefine14:
                    return ConnectorId.UserDefined14;
                case SSLTWaveGuideKitId.UserDefine15:
                    return ConnectorId.UserDefined15;
                case SSLTWaveGuideKitId.UserDefine16:
                    return ConnectorId.UserDefined16;
                case SSLTWaveGuideKitId.UserDefine17:
                    return ConnectorId.UserDefined17;
                case SSLTWaveGuideKitId.UserDefine18:
                    return ConnectorId.UserDefined18;
                case SSLTWaveGuideKitId.UserDefine19:
                    return ConnectorId.UserDefined19;
                case SSLTWaveGuideKitId.UserDefine20:
                    return ConnectorId.UserDefined20;
                case SSLTWaveGuideKitId.UserDefine21:
                    return ConnectorId.UserDefined21;
                case SSLTWaveGuideKitId.UserDefine22:
                    return ConnectorId.UserDefined22;
                case SSLTWaveGuideKitId.UserDefine23:
                    return ConnectorId.UserDefined23;
                case SSLTWaveGuideKitId.UserDefine24:
                    return ConnectorId.UserDefined24;
                case SSLTWaveGuideKitId.UserDefine25:
                    return ConnectorId.UserDefined25;
                case SSLTWaveGuideKitId.UserDefine26:
                    return ConnectorId.UserDefined26;
                case SSLTWaveGuideKitId.UserDefine27:
                    return ConnectorId.UserDefined27;
                case SSLTWaveGuideKitId.UserDefine28:
                    return ConnectorId.UserDefined28;
                case SSLTWaveGuideKitId.UserDefine29:
                    return ConnectorId.UserDefined29;
                case SSLTWaveGuideKitId.UserDefine30:
                    return ConnectorId.UserDefined30;
                case SSLTWaveGuideKitId.UserDefine31:
                    return ConnectorId.UserDefined31;
                case SSLTWaveGuideKitId.UserDefine32:
                    return ConnectorId.UserDefined32;
                default:
                    return ConnectorId.WR10;
            }
        }

        /// <summary>
        /// Waveguide SSST has only user-defined kits, so every value maps to a UserDefined id, and
        /// unlisted values give UserDefined1.
        /// </summary>
        private ConnectorId EncodeWaveguideSSSTId(SSSTWaveGuideKitId SSSTId)
        {
            switch (SSSTId)
            {
                //below the are user defined connectors.
                case SSSTWaveGuideKitId.UserDefine1:
                    return ConnectorId.UserDefined1;
                case SSSTWaveGuideKitId.UserDefine2:
                    return ConnectorId.UserDefined2;
                case SSSTWaveGuideKitId.UserDefine3:
                    return ConnectorId.UserDefined3;
                case SSSTWaveGuideKitId.UserDefine4:
                    return ConnectorId.UserDefined4;
                case SSSTWaveGuideKitId.UserDefine5:
                    return ConnectorId.UserDefined5;
                case SSSTWaveGuideKitId.UserDefine6:
                    return ConnectorId.UserDefined6;
                case SSSTWaveGuideKitId.UserDefine7:
                    return ConnectorId.UserDefined7;
                case SSSTWaveGuideKitId.UserDefine8:
                    return ConnectorId.UserDefined8;
                // StartV2Kit sits in the ninth user slot here too, matching the other mappers, so
                // the same slot yields the same common id under every method.
                case SSSTWaveGuideKitId.StartV2Kit:
                    return ConnectorId.StartV2Kit;
                case SSSTWaveGuideKitId.UserDefine10:
                    return ConnectorId.UserDefined10;
                case SSSTWaveGuideKitId.UserDefine11:
                    return ConnectorId.UserDefined11;
                case SSSTWaveGuideKitId.UserDefine12:
                    return ConnectorId.UserDefined12;
                case SSSTWaveGuideKitId.UserDefine13:
                    return ConnectorId.UserDefined13;
                case SSSTWaveGuideKitId.UserDefine14:
                    return ConnectorId.UserDefined14;
                case SSSTWaveGuideKitId.UserDefine15:
                    return ConnectorId.UserDefined15;
                case SSSTWaveGuideKitId.UserDefine16:
                    return ConnectorId.UserDefined16;
                case SSSTWaveGuideKitId.UserDefine17:
                    return ConnectorId.UserDefined17;
                case SSSTWaveGuideKitId.UserDefine18:
                    return ConnectorId.UserDefined18;
                case SSSTWaveGuideKitId.UserDefine19:
                    return ConnectorId.UserDefined19;
                case SSSTWaveGuideKitId.UserDefine20:
                    return ConnectorId.UserDefined20;
                case SSSTWaveGuideKitId.UserDefine21:
                    return ConnectorId.UserDefined21;
                case SSSTWaveGuideKitId.UserDefine22:
                    return ConnectorId.UserDefined22;
                case SSSTWaveGuideKitId.UserDefine23:
                    return ConnectorId.UserDefined23;
                case SSSTWaveGuideKitId.UserDefine24:
                    return ConnectorId.UserDefined24;
                case SSSTWaveGuideKitId.UserDefine25:
                    return ConnectorId.UserDefined25;
                case SSSTWaveGuideKitId.UserDefine26:
                    return ConnectorId.UserDefined26;
                case SSSTWaveGuideKitId.UserDefine27:
                    return ConnectorId.UserDefined27;
                case SSSTWaveGuideKitId.UserDefine28:
                    return ConnectorId.UserDefined28;
                case SSSTWaveGuideKitId.UserDefine29:
                    return ConnectorId.UserDefined29;
                case SSSTWaveGuideKitId.UserDefine30:
                    return ConnectorId.UserDefined30;
                case SSSTWaveGuideKitId.UserDefine31:
                    return ConnectorId.UserDefined31;
                case SSSTWaveGuideKitId.UserDefine32:
                    return ConnectorId.UserDefined32;
                default:
                    // The fallback is UserDefined1, which, unlike the W1Conn fallback of the
                    // coaxial mappers, never turns the note label on.
                    return ConnectorId.UserDefined1;
            }
        }
    }
}
