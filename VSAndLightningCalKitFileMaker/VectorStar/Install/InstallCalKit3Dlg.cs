/*
 * Loads one XML cal kit file into one of 32 user-defined connector slots, with a chosen line type
 * and cal method. Callers set the public fields and FileOnDisk, then call updateThisForm, which
 * fills the controls, picks a default cal method from connectorId and fills the slot list.
 * Changing the line type or the cal method refreshes the slot list through updateLocationSel. On
 * OK, the label is checked for being blank or duplicated; updateMT then reads the file into the
 * chosen slot, and the dialog closes only when that read returns true. saveConnector is shared
 * state: the code sets its LineType and CalMethod before each getCorrectConnectorType call.
 */
using System;
using System.Windows.Forms;
using VSAndLightningCalKitFileMaker.VectorStar.Install;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSReadWrite;
using CalKitFileMakerControls;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

/****************************************
 * This form is for advanced option of 
 * load Cal kit to TRL or MT channel
 ****************************************/
namespace VSAndLightningCalKitFileMaker.VectorStar.Install
{
    public partial class InstallCalKit3Dlg : BaseManageCalKitDialogControl
    {
        public String filename = "";
        public string serialNum = "";
        public ConnectorId connectorId = ConnectorId.SMA;
        public String connectorIdStr = "";
        /// <summary>
        /// Converts between the line type list shown in lineTypeSel and LineType values, so list
        /// position and DecodeCalKitLineType must stay in the same order.
        /// </summary>
        private LineTypeCalMethod LineTCalM = new LineTypeCalMethod();
        /// <summary>
        /// Supplies the connector label table (ConnectorType) for the current LineType and
        /// CalMethod. It is used both to fill the slot list and to check for duplicate labels.
        /// </summary>
        private CalkitConnectorList saveConnector = new CalkitConnectorList();

        public InstallCalKit3Dlg()
        {
            InitializeComponent();                        
        }
        private ICalKitFileReaderWriter CalKitManager
        {
            // Resolved through the base class's vsCalKitAccess on every access rather than cached.
            get { return vsCalKitAccess.CalKitAccess.CalKitFileReaderWriter; }
        }

        public void updateThisForm()
        {
            filenamePE.Text = FileOnDisk;
            
            saveConnector.LineType = LineType;
            
            //Update label                        
            calKitNamePE.Text = connectorIdStr;

            // update serial Number
            snLabelPE.Text = serialNum;
            
            // update Line Type                        
            lineTypeSel.Items.Clear();
            lineTypeSel.Items.AddRange(LineTCalM.CalKitLineTypeList());
            // Clear leaves no selection, so setting index 0 raises SelectedIndexChanged. That
            // replaces LineType with the first entry's decoded value and refreshes the slot list
            // before the cal method switch runs.
            lineTypeSel.SelectedIndex = 0; 
            
            // update Cal Method
            switch (connectorId)
            {
                case ConnectorId.SMA:
                case ConnectorId.GPCThreePointFive:
                case ConnectorId.TwoPointFour:
                case ConnectorId.TwoPointFourV:
                case ConnectorId.TNC:
                case ConnectorId.SevenSixteen:
                case ConnectorId.NType75:
                case ConnectorId.GPC7:
                case ConnectorId.KConn:
                case ConnectorId.NConn:
                case ConnectorId.VConn:
                    solxRadioButton.Checked = true;
                    calMethodGroupBox.Enabled = false;
                    break;

                case ConnectorId.W1Conn:
                case ConnectorId.Point8mmConn:
                    solxRadioButton.Checked = true;
                    calMethodGroupBox.Enabled = true;
                    break;

                case ConnectorId.WR10:
                case ConnectorId.WR12:
                case ConnectorId.WR15:
                    ssltRadioButton.Checked = true;
                    calMethodGroupBox.Enabled = true;
                    break;

                case ConnectorId.UserDefined1:
                    solxRadioButton.Checked = true;
                    calMethodGroupBox.Enabled = true;
                    break;
                default:
                    break;
            }
                           
            // Update install location
            updateLocationSel();        
        }

        /// <summary>
        /// Entry i is ConnectorType[UserDefineStartIndex() + i]. For example, if the start index
        /// were 20, slot 0 shows entry 20 and slot 31 shows entry 51. The table must hold at least
        /// start + 32 entries, or the loop throws.
        /// </summary>
        private string[] UserDefineList()
        {
            int size = 32;
            string[] UserDefineConnList = new string[size];
            
            saveConnector.getCorrectConnectorType();
            for (int i = 0; i < size; i++)
            {
                UserDefineConnList[i] = saveConnector.ConnectorType[saveConnector.UserDefineStartIndex() + i];
            }
            return UserDefineConnList;
        }
       
        /// <summary>
        /// The SOLT/R button maps to CalMethod.SOLR. If no button is checked, CalMethod keeps its
        /// previous value. Every call resets the slot selection to the first entry.
        /// </summary>
        private void updateLocationSel()
        {
            if (solxRadioButton.Checked)
            {
                CalMethod = CalMethod.SOLR;
            }
            else if (ssltRadioButton.Checked)
            {
                CalMethod = CalMethod.SSLT;
            }
            else if (ssstRadioButton.Checked)
            {
                CalMethod = CalMethod.SSST;
            }
            saveConnector.CalMethod = CalMethod;

            installLocationSel.Items.Clear();
            installLocationSel.Items.AddRange(UserDefineList());
            installLocationSel.SelectedIndex = 0; 
        }

        private void lineTypeSel_SelectedIndexChanged(object sender, EventArgs e)
        {            
            LineType = LineTCalM.DecodeCalKitLineType(lineTypeSel.SelectedIndex);
            saveConnector.LineType = LineType;
            updateLocationSel();                       
        }

        /// <summary>
        /// Each validation failure shows a message and leaves the dialog open. updateMT runs only
        /// when both checks pass, and a false result from it also keeps the dialog open.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            bool errorFound = false;
            bool isDup = false;
            if (IsCalKitNameBlank())
            {
                errorFound = true;
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Cal Kit Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (IsCalKitNameDuplicate())
            {
                errorFound = true;
                isDup = true;
            }
            if (isDup)
            {
                MessageBox.Show(this, "Cal kit label already exsits.", "Invalid Cal Kit Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            if (!errorFound && updateMT())
            {
                Close();
            }
        }

        private bool IsCalKitNameBlank()
        {
            bool isBlank;
            if (calKitNamePE.Text == "")
            {
                isBlank = true;
            }
            else
            {                
                isBlank = false;   
            }
            return isBlank;
        }

        /// <summary>
        /// A trailing three-character gender suffix is removed before comparing, so "Kit A(M)" is
        /// checked as "Kit A".
        /// </summary>
        private bool IsCalKitNameDuplicate()
        {
            bool isDuplicate = false;
            String CalKitNameWithoutGendar = "";            
            if (calKitNamePE.Text.EndsWith("(M)") ||
                calKitNamePE.Text.EndsWith("(F)"))
            {
                CalKitNameWithoutGendar = calKitNamePE.Text.Remove(calKitNamePE.Text.Length - 3);
            }
            else
            {
                CalKitNameWithoutGendar = calKitNamePE.Text;
            }

            if (IsLabelDuplicated(CalKitNameWithoutGendar))
            {
                isDuplicate = true;
            }
            return isDuplicate;
        }

        public String FileOnDisk { get; set; }
        
        private bool updateMT()
        {
            // Slot positions are relative, so adding UserDefined1's numeric value turns slot 0
            // into UserDefined1. For example, if UserDefined1 were 20, slot 3 becomes ConnectorId
            // 23.
            int NumOfBuilinConnector = (int)ConnectorId.UserDefined1;
            try
            {
                // convert relative location index to connector index.  
                int connIndex = installLocationSel.SelectedIndex + NumOfBuilinConnector;

                // Non-dispersive kits are read as Coaxial, and SOLT is read as SOLR, so the reader
                // only ever receives the Coaxial/SOLR, SSLT, SSST and Waveguide/SSLT, SSST pairs.
                switch (LineType)
                {
                    case LineType.Coaxial:
                    case LineType.NonDispersive:
                        switch (CalMethod)
                        {
                            case CalMethod.SOLT:
                            case CalMethod.SOLR:
                                return CalKitManager.readSingleXMLFile(filename, calKitNamePE.Text, LineType.Coaxial, CalMethod.SOLR, (ConnectorId)connIndex);                                                                       
                  
                            case CalMethod.SSLT:
                                return CalKitManager.readSingleXMLFile(filename, calKitNamePE.Text, LineType.Coaxial, CalMethod.SSLT, (ConnectorId)connIndex);

                            case CalMethod.SSST:
                                return CalKitManager.readSingleXMLFile(filename, calKitNamePE.Text, LineType.Coaxial, CalMethod.SSST, (ConnectorId)connIndex);                            
                        }
                        break;

                    case LineType.Waveguide:
                        switch (CalMethod)
                        {
                            case CalMethod.SSLT:
                                return CalKitManager.readSingleXMLFile(filename, calKitNamePE.Text, LineType.Waveguide, CalMethod.SSLT, (ConnectorId)connIndex);                                

                            case CalMethod.SSST:
                                return CalKitManager.readSingleXMLFile(filename, calKitNamePE.Text, LineType.Waveguide, CalMethod.SSST, (ConnectorId)connIndex);
                        }
                        break;
                }
                // Reached only for a line type and method pair not listed above; it returns true
                // without reading, so the dialog closes.
                return true;

            }            
            catch (Exception e)
            {
                 // A read failure is reported here and returns false, so the dialog stays open.
                 MessageBox.Show(this, e.Message, "Read Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                 return false;
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, and it covers every entry in ConnectorType, not
        /// only the 32 user-defined slots.
        /// </summary>
        private bool IsLabelDuplicated(string label)
        {           
            // Synced first so that getCorrectConnectorType builds the table for the current
            // selections.
            saveConnector.LineType = LineType;
            saveConnector.CalMethod = CalMethod;
            bool dup = false;
            string[] allCalkitLabels;

            saveConnector.getCorrectConnectorType();

            allCalkitLabels = saveConnector.ConnectorType;

            for (int i = 0; i < allCalkitLabels.Length; i++)
            {
                if (label == allCalkitLabels[i])
                {
                    dup = true;
                    break;
                }
            }
            return dup;
        }

        private void calMethodRadioButton_CheckedChanged(object sender, EventArgs e)
        {            
            // CheckedChanged fires for both the button being cleared and the one being checked.
            // Acting only on the checked one refreshes the slot list once per change.
            if (((RadioButton)sender).Checked == true)
            {
                updateLocationSel();
            }
        }        
    }
}
