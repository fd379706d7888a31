/*
 * Loads and saves calibration kit coefficient definitions between XML files and the in-memory kit
 * tables held by the static vsCalKitAccess. Reading starts at readSingleXMLFile or
 * loadXMLDataIntoKit. A decode step turns a general ConnectorId into a per-method id, and a reader
 * for each connector sex then opens its own XmlTextReader and fills one component model at a time
 * with forward-only ReadToFollowing searches. Writing runs the other way: WriteKitToXMLFile picks
 * a writer that emits a CalKit element with model, serialNum and connType attributes, followed by
 * the device groups in the element order the readers search in. The loadModel, shortModel and
 * openModel fields are shared current-component slots: a caller assigns one, then calls the update
 * or write helper that works through it. Readers look up attributes by position and elements by
 * forward search, so a saved file loads back only because the writers keep that attribute order
 * and element order.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Windows.Forms;

namespace VSCalKitAppManager
{
    /// <summary>
    /// Implements ICalKitFileReaderWriter. An instance holds only scratch state: the current
    /// component slots and the last connector type read. Every kit value it reads or writes lives
    /// in the static vsCalKitAccess, so all instances share the same kit tables.
    /// </summary>
    public class VSReadWrite : ICalKitFileReaderWriter
    {
        /// <summary>
        /// Current load model slot. The helpers for load elements work through LoadModel, so a
        /// caller must assign the target model immediately before calling updateLoadModel or
        /// writeLoadModel. Otherwise the model left by the previous component is read into or
        /// written out.
        /// </summary>
        private ILoadModel loadModel;
        /// <summary>
        /// Current short model slot, read by updateShortModel. writeShortModel takes its model as a
        /// parameter instead, so on the write side this slot matters only where a caller passes
        /// this.ShortModel.
        /// </summary>
        private IShortModel shortModel;
        /// <summary>
        /// Current open model slot. Assign it before updateOpenModel or writeOpenModel, because
        /// both work through OpenModel rather than through a parameter.
        /// </summary>
        private IOpenModel openModel;
        /// <summary>
        /// Connector type set by the last readXMLConnectorType call and returned from it. It keeps
        /// its default value until that method has run.
        /// </summary>
        private VSConsts.ConnectorId connectorId;
        /// <summary>
        /// Raw connType attribute text from the last readXMLConnectorType call. It is kept next to
        /// the parsed ConnectorId, including text that fell through to UserDefined1, and is exposed
        /// both as this field and through ConnectorIdStr.
        /// </summary>
        public string connectorIdStr;
        /// <summary>
        /// Holds the first offset short while writeSSLTKitMorF, writeSSSTKitMorF and writeW1KitMorF
        /// emit it. The second and third offset shorts use the OffsetShortModel2 and
        /// OffsetShortModel3 properties at the end of the class.
        /// </summary>
        private IShortModel OffsetShortModel1;

        /// <summary>
        /// Single shared access point to the in-memory kit tables, created once for the type. Every
        /// reader stores into CalKitAccess through it and every writer reads from it, so a load
        /// followed by a save of the same kit goes through this one object.
        /// </summary>
        public static VSCalKitAccess vsCalKitAccess = new VSCalKitAccess();
        /* VSCalKitAccess Construct */

        public ILoadModel LoadModel
        {
            get
            {
                return loadModel;
            }
            set
            {
                loadModel = value;
            }
        }

        public IShortModel ShortModel
        {
            get
            {
                return shortModel;
            }
            set
            {
                shortModel = value;
            }
        }

        public IOpenModel OpenModel
        {
            get
            {
                return openModel;
            }
            set
            {
                openModel = value;
            }
        }

        /// <summary>
        /// The setter writes the public connectorIdStr field, so both names refer to one value.
        /// </summary>
        public string ConnectorIdStr
        {
            get
            {
                return connectorIdStr;
            }
            set
            {
                connectorIdStr = value;
            }
        }

        public VSConsts.ConnectorId ConnectorId
        {
            get
            {
                return connectorId;
            }
            set
            {
                connectorId = value;
            }
        }
        //==============================
        //public routines
        //==============================
        public bool readSingleXMLFile(string filename, string kitLabel, VSEnum.LineType lineType,
            VSEnum.CalMethod calMethod, VSConsts.ConnectorId connectorId)
        {
            // Loads one kit file into the kit chosen by line type and calibration method, then
            // stamps kitLabel on that kit. Coax and non-dispersive lines go through a per-method
            // decode and the GetAppropriateConnectorId index. Waveguide kits are indexed directly
            // by their decoded id. The method returns true after a completion box; any exception
            // inside the try ends in an error box and false.
            try
            {
                // Coax and non-dispersive lines share one branch. Any other line type reaches the
                // default and shows "Failed to read: LineType Not Supported".
                switch (lineType)
                {
                    case VSEnum.LineType.Coaxial:
                    case VSEnum.LineType.NonDispersive:
                        switch (calMethod)
                        {
                            case VSEnum.CalMethod.SOLT:
                            case VSEnum.CalMethod.SOLR:
                                // SOLT and SOLR share the same SOLX kit table. ReadXMLFileSOLXToUD
                                // reads both sexes unless the decoded id is CoaxGPC7.
                                VSConsts.SOLXConnectorId SOLXId = decodeConnectorIdSOLX(connectorId);
                                ReadXMLFileSOLXToUD(filename, SOLXId);
                                // The label is set only after the read returns. If the read
                                // throws, the label is left as it was, but any values stored
                                // before the failure stay in the kit, because the readers write
                                // straight into the shared tables. The label is later written back
                                // as the connType attribute.
                                vsCalKitAccess.CalKitAccess.SOLXCoaxKits[GetAppropriateConnectorId(SOLXId)].Label = kitLabel;
                                break;
                            case VSEnum.CalMethod.SSLT:
                                VSConsts.SSLTConnectorId SSLTId = decodeConnectorIdSSLT(connectorId);
                                ReadXMLFileSSLTToUD(filename, SSLTId);
                                vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(SSLTId)].Label = kitLabel;
                                break;
                            case VSEnum.CalMethod.SSST:
                                VSConsts.SSSTConnectorId SSSTId = decodeConnectorIdSSST(connectorId);
                                ReadXMLFileSSSTToUD(filename, SSSTId);
                                vsCalKitAccess.CalKitAccess.SSSTCoaxKits[GetAppropriateConnectorId(SSSTId)].Label = kitLabel;
                                break;
                            default:
                                throw new Exception("CalMethod Not Supported");
                        }
                        break;
                    // Waveguide kits support only SSLT and SSST. SOLT or SOLR here ends in the
                    // "CalMethod Not Supported" error box and a false return.
                    case VSEnum.LineType.Waveguide:
                        switch (calMethod)
                        {
                            case VSEnum.CalMethod.SSLT:
                                VSConsts.SSLTWaveGuideKitId SSLTWaveguideId = decodeConnectorIdWaveguideSSLT(connectorId);
                                ReadXMLFileWaveguideSSLT(filename, SSLTWaveguideId);
                                // Waveguide tables are indexed by the decoded waveguide id itself,
                                // with no GetAppropriateConnectorId remapping as in the coax
                                // branches.
                                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Label = kitLabel;
                                break;
                            case VSEnum.CalMethod.SSST:
                                VSConsts.SSSTWaveGuideKitId SSSTWaveguideId = decodeConnectorIdWaveguideSSST(connectorId);
                                ReadXMLFileWaveguideSSST(filename, SSSTWaveguideId);
                                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Label = kitLabel;
                                break;
                            default:
                                throw new Exception("CalMethod Not Supported");
                        }
                        break;
                    default:
                        throw new Exception("LineType Not Supported");
                }

                // Reached only when every read step above returned without an exception.
                MessageBox.Show("Load completed", "Load Cal Kit Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return true;
            }
            catch (ApplicationException appEx)
            {
                // The readers wrap their own failures in ApplicationException with text meant for
                // the user, so that message is shown as is. Other exceptions, such as the
                // unsupported method or line type thrown above, get the "Failed to read:" prefix
                // instead.
                MessageBox.Show(appEx.Message, "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to read: " + ex.Message, "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads only the connType attribute of the first CalKit element and maps it to a
        /// ConnectorId, storing both the raw string and the result in the instance properties. For
        /// example, connType "0.8 mm" or "0.8mm-Conn" gives Point8mmConn, while any unlisted text,
        /// such as a custom label, gives UserDefined1. Unlike the other public readers, it throws
        /// ApplicationException on a read failure instead of showing a box, so the caller handles
        /// the error.
        /// </summary>
        public VSConsts.ConnectorId readXMLConnectorType(string filename)
        {
            XmlTextReader r = new XmlTextReader(filename);
            // With no resolver, the reader does not fetch external entities or DTDs named in the
            // file.
            r.XmlResolver = null;

            try
            {
                // ReadToFollowing leaves the reader on the CalKit start tag, where its attributes
                // can be read. If there is no CalKit element, it returns false and the reader sits
                // at the end of the file.
                r.ReadToFollowing("CalKit");
                // Attributes are looked up by position. The writers emit model, serialNum and
                // connType in that order, so index 2 is connType. A CalKit with fewer than three
                // attributes, or no CalKit at all, makes GetAttribute throw, which turns into the
                // ApplicationException below.
                ConnectorIdStr = r.GetAttribute(2);

                // Matching is exact and case-sensitive, so text such as "sma" or "SMA " with a
                // trailing space falls to the default.
                switch (ConnectorIdStr)
                {
                    case "SMA":
                        ConnectorId = VSConsts.ConnectorId.SMA;
                        break;
                    case "GPC-3.5":
                        ConnectorId = VSConsts.ConnectorId.GPCThreePointFive;
                        break;
                    case "2.4 mm":
                        ConnectorId = VSConsts.ConnectorId.TwoPointFour;
                        break;
                    case "2.4 mm-V":
                        ConnectorId = VSConsts.ConnectorId.TwoPointFourV;
                        break;
                    case "TNC":
                        ConnectorId = VSConsts.ConnectorId.TNC;
                        break;
                    case "7/16":
                        ConnectorId = VSConsts.ConnectorId.SevenSixteen;
                        break;
                    case "N-Conn(75)":
                        ConnectorId = VSConsts.ConnectorId.NType75;
                        break;
                    case "GPC-7":
                        ConnectorId = VSConsts.ConnectorId.GPC7;
                        break;
                    case "K-Conn":
                        ConnectorId = VSConsts.ConnectorId.KConn;
                        break;
                    case "N-Conn":
                        ConnectorId = VSConsts.ConnectorId.NConn;
                        break;
                    case "V-Conn":
                        ConnectorId = VSConsts.ConnectorId.VConn;
                        break;
                    case "WR10":
                        ConnectorId = VSConsts.ConnectorId.WR10;
                        break;
                    case "WR12":
                        ConnectorId = VSConsts.ConnectorId.WR12;
                        break;
                    case "WR15":
                        ConnectorId = VSConsts.ConnectorId.WR15;
                        break;
                    case "W1-Conn":
                        ConnectorId = VSConsts.ConnectorId.W1Conn;
                        break;
                    // Both spellings map to the same id. The coax readers also check both
                    // spellings when deciding that a kit has a single load.
                    case "0.8mm-Conn":
                    case "0.8 mm":
                        ConnectorId = VSConsts.ConnectorId.Point8mmConn;
                        break;
                    // Unknown strings are not an error. They all select the first user-defined
                    // slot, so two different unknown kits loaded this way target the same slot.
                    default:
                        ConnectorId = VSConsts.ConnectorId.UserDefined1;
                        break;
                }
            }
            catch (Exception)
            {
                // The caught exception's own message is not passed on; callers see only this fixed
                // text.
                throw new ApplicationException("Failed to read the cal kit file. File may be corrupt");
            }
            finally
            {
                r.Close();
            }
            // Returned after the finally block has closed the reader, with the same value just
            // stored in ConnectorId.
            return ConnectorId;
        }

        /// <summary>
        /// Returns the serialNum attribute, at position 1, of the first CalKit element. If reading
        /// fails, for example because CalKit is missing or has only one attribute, an error box is
        /// shown and the empty string from the start is returned.
        /// </summary>
        public string readXMLSerialNumber(string filename)
        {
            string serialNum = "";

            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;

            try
            {
                r.ReadToFollowing("CalKit");
                serialNum = r.GetAttribute(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to read serial number from file: " + ex.Message, "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                r.Close();
            }
            return serialNum;
        }

        /// <summary>
        /// Loads a kit file, choosing the target from the connector id alone, with no line type or
        /// method. Standard coax connectors fill the SOLX kit for both sexes, or one group for
        /// GPC-7. WR10, WR12 and WR15 fill the SSLT waveguide kit. W1 and 0.8 mm fill the SOLX and
        /// SSST kits together. The kit label is not set, and errors are reported only by message
        /// box, so the caller gets no result value.
        /// </summary>
        public void loadXMLDataIntoKit(string filename, VSConsts.ConnectorId connectorId,
            bool isShowLoadCompleteMsgBox)
        {
            try
            {
                // User-defined ids and StartV2Kit are not listed, so they reach the default and
                // end in the error box below.
                switch (connectorId)
                {
                    case VSConsts.ConnectorId.TwoPointFour:
                    case VSConsts.ConnectorId.TwoPointFourV:
                    case VSConsts.ConnectorId.GPCThreePointFive:
                    case VSConsts.ConnectorId.KConn:
                    case VSConsts.ConnectorId.NConn:
                    case VSConsts.ConnectorId.SMA:
                    case VSConsts.ConnectorId.TNC:
                    case VSConsts.ConnectorId.VConn:
                    case VSConsts.ConnectorId.SevenSixteen:
                    case VSConsts.ConnectorId.GPC7:
                    case VSConsts.ConnectorId.NType75:
                        VSConsts.SOLXConnectorId SOLXId = decodeConnectorIdSOLX(connectorId);
                        ReadXMLFileSOLXToUD(filename, SOLXId);
                        break;
                    case VSConsts.ConnectorId.WR10:
                    case VSConsts.ConnectorId.WR12:
                    case VSConsts.ConnectorId.WR15:
                        VSConsts.SSLTWaveGuideKitId SSLTWaveguideId = decodeConnectorIdWaveguideSSLT(connectorId);
                        ReadXMLFileWaveguideSSLT(filename, SSLTWaveguideId);
                        break;
                    case VSConsts.ConnectorId.W1Conn:
                    case VSConsts.ConnectorId.Point8mmConn:
                        ReadXMLFileW1orPoint8mm(filename, connectorId);
                        break;
                    default:
                        // Caught just below and shown as "Failed to read: Connector Type Not
                        // Recognized."
                        throw new Exception("Connector Type Not Recognized.");
                }

                // The completion box appears only when this flag is true.
                if (isShowLoadCompleteMsgBox)
                {
                    MessageBox.Show("Load completed", "Cal Kit Load Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to read: " + ex.Message, "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the male device group and then the female one, each in its own pass over the file.
        /// GPC-7 kits have a single Devices group, so the female pass is skipped for CoaxGPC7.
        /// ReadSOLXKitFileIntoMT also switches to that group on its own when the file's connType
        /// says GPC-7.
        /// </summary>
        public void ReadXMLFileSOLXToUD(string filename,
            VSConsts.SOLXConnectorId SOLXId)
        {
            ReadSOLXKitFileIntoMT(filename, SOLXId, VSEnum.ConnectorSex.Male);
            if (SOLXId != VSConsts.SOLXConnectorId.CoaxGPC7)
            {
                ReadSOLXKitFileIntoMT(filename, SOLXId, VSEnum.ConnectorSex.Female);
            }
        }

        /// <summary>
        /// SSLT coax kits always get both sexes. There is no single-group case here, as there is
        /// for GPC-7 in the SOLX path.
        /// </summary>
        public void ReadXMLFileSSLTToUD(string filename,
            VSConsts.SSLTConnectorId SSLTId)
        {
            ReadSSLTKitFileIntoMT(filename, SSLTId, VSEnum.ConnectorSex.Male);
            ReadSSLTKitFileIntoMT(filename, SSLTId, VSEnum.ConnectorSex.Female);
        }

        /// <summary>
        /// Like the SSLT version: a male pass, then a female pass, each opening the file again from
        /// the top.
        /// </summary>
        public void ReadXMLFileSSSTToUD(string filename,
            VSConsts.SSSTConnectorId SSSTId)
        {
            ReadSSSTKitFileIntoMT(filename, SSSTId, VSEnum.ConnectorSex.Male);
            ReadSSSTKitFileIntoMT(filename, SSSTId, VSEnum.ConnectorSex.Female);
        }

        /// <summary>
        /// Loads a W1 or 0.8 mm kit, whose single file feeds two tables: the SOLX kit and the SSST
        /// kit for the same connector. Both ids start as the W1 entries and switch together to the
        /// 0.8 mm entries, so any id other than Point8mmConn is treated as W1.
        /// </summary>
        public void ReadXMLFileW1orPoint8mm(string filename, VSConsts.ConnectorId id)
        {
            VSConsts.SOLXCoaxialConnectorId solxId = VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn;
            VSConsts.SSSTCoaxialConnectorId ssstId = VSConsts.SSSTCoaxialConnectorId.CoaxW1;

            if (id == VSConsts.ConnectorId.Point8mmConn)
            {
                solxId = VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn;
                ssstId = VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn;
            }
            // Each sex gets its own reader pass. The female pass searches for FemaleDevices, which
            // skips the male group earlier in the file.
            ReadW1orPoint8mmKitFileIntoMT(filename, VSEnum.ConnectorSex.Male, solxId, ssstId);
            ReadW1orPoint8mmKitFileIntoMT(filename, VSEnum.ConnectorSex.Female, solxId, ssstId);
        }

        /// <summary>
        /// Waveguide kits have no connector sexes, so one pass reads the whole kit. The SSST
        /// wrapper below does the same.
        /// </summary>
        public void ReadXMLFileWaveguideSSLT(string filename,
            VSConsts.SSLTWaveGuideKitId SSLTWaveguideId)
        {
            ReadSSLTWaveguideFileIntoMT(filename, SSLTWaveguideId);
        }

        public void ReadXMLFileWaveguideSSST(string filename,
            VSConsts.SSSTWaveGuideKitId SSSTWaveguideId)
        {
            ReadSSSTWaveguideFileIntoMT(filename, SSSTWaveguideId);
        }

        /// <summary>
        /// Fills one sex of an SOLX coax kit from the file. The connType attribute selects the
        /// variant. W1 and 0.8 mm files have a single broadband load. SMA files carry an extra
        /// OffsetAngle after the open. GPC-7 files hold one Devices group, which goes into the male
        /// model whatever sex was requested. The serial number is written on every call, so the
        /// male and female passes both set it to the same value.
        /// </summary>
        public void ReadSOLXKitFileIntoMT(string filename,
            VSConsts.SOLXConnectorId SOLXId, VSEnum.ConnectorSex connectorSex)
        {
            bool isW1Kit = false;
            bool isSMA = false;

            // A fresh reader per call starts at the top of the file; it is closed when the call ends.
            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            try
            {
                // The CalKit tag must come first; the attribute checks below read from it.
                r.ReadToFollowing("CalKit");

                // GetAttribute(2) is read again for each comparison. Every call returns the same
                // connType value from the CalKit tag.
                if (r.GetAttribute(2) == "W1-Conn" || r.GetAttribute(2) == "0.8 mm" || r.GetAttribute(2) == "0.8mm-Conn")
                {
                    isW1Kit = true;
                }
                else if (r.GetAttribute(2) == "SMA")
                {
                    isSMA = true;
                }
                else if (r.GetAttribute(2) == "GPC-7")
                {
                    // Overriding the requested sex sends the read to the Devices group below.
                    // ReadXMLFileSOLXToUD already skips the female pass for CoaxGPC7 ids. A GPC-7
                    // file loaded under another id still gets both passes, and each pass reads
                    // Devices into the male model.
                    connectorSex = VSEnum.ConnectorSex.None;
                }

                // The coax table is indexed through GetAppropriateConnectorId, which folds ids
                // from CoaxStartV2Kit upward down by 32. The writers use the same mapping, so a
                // kit saved from a slot is read back into that slot.
                vsCalKitAccess.CalKitAccess.SOLXCoaxKits[GetAppropriateConnectorId(SOLXId)].SerialNumber
                    = r.GetAttribute(1);

                ISOLXRefModel solxModel;
                if (connectorSex == VSEnum.ConnectorSex.Male)
                {
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[GetAppropriateConnectorId(SOLXId)].MaleModel;
                    updateISOLXModel(solxModel, "MaleDevices", r, isW1Kit, isSMA, filename);
                }
                else if (connectorSex == VSEnum.ConnectorSex.Female)
                {
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[GetAppropriateConnectorId(SOLXId)].FemaleModel;
                    updateISOLXModel(solxModel, "FemaleDevices", r, isW1Kit, isSMA, filename);
                }
                else
                {
                    // The Devices group is read into MaleModel. WriteSOLXKitFileFromMT also writes
                    // GPC-7 kits from MaleModel under Devices, so the two match.
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[GetAppropriateConnectorId(SOLXId)].MaleModel;
                    updateISOLXModel(solxModel, "Devices", r, isW1Kit, isSMA, filename);
                }
            }
            finally
            {
                // Closing in finally releases the file even when a helper throws. The helper's
                // ApplicationException then passes on to the caller, since there is no catch here.
                r.Close();
            }
        }

        /// <summary>
        /// Fills one sex of an SSLT coax kit: the sliding load breakpoint, BBLoad1, BBLoad2 unless
        /// the file is W1 or 0.8 mm, then OffsetShort1 and OffsetShort2. Any sex other than Male is
        /// read as female.
        /// </summary>
        public void ReadSSLTKitFileIntoMT(string filename,
            VSConsts.SSLTConnectorId SSLTId, VSEnum.ConnectorSex connectorSex)
        {
            bool isW1Kit = false;

            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            try
            {
                r.ReadToFollowing("CalKit");

                // isW1Kit is passed on as the oneLoadOnly flag of updateISSLTModel, which then
                // skips BBLoad2.
                if (r.GetAttribute(2) == "W1-Conn" || r.GetAttribute(2) == "0.8 mm" || r.GetAttribute(2) == "0.8mm-Conn")
                {
                    isW1Kit = true;
                }

                // Set on both the male and the female pass, to the same serialNum attribute.
                vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(SSLTId)].SerialNumber =
                    r.GetAttribute(1);

                ISSLTRefModel ssltModel;
                if (connectorSex == VSEnum.ConnectorSex.Male)
                {
                    ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(SSLTId)].MaleModel;
                    updateISSLTModel(ssltModel, "MaleDevices", r, isW1Kit, filename);
                }
                else
                {
                    ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[GetAppropriateConnectorId(SSLTId)].FemaleModel;
                    updateISSLTModel(ssltModel, "FemaleDevices", r, isW1Kit, filename);
                }
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Fills one sex of an SSST coax kit. Only the serial number and the three offset shorts
        /// are read; these groups have no loads and no breakpoint.
        /// </summary>
        public void ReadSSSTKitFileIntoMT(string filename,
            VSConsts.SSSTConnectorId SSSTId, VSEnum.ConnectorSex connectorSex)
        {
            ISSSTRefModel ssstModel;

            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            try
            {
                r.ReadToFollowing("CalKit");

                vsCalKitAccess.CalKitAccess.SSSTCoaxKits[GetAppropriateConnectorId(SSSTId)].SerialNumber =
                    r.GetAttribute(1);

                // Any sex other than Male reads the FemaleDevices group.
                if (connectorSex == VSEnum.ConnectorSex.Male)
                {
                    ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[GetAppropriateConnectorId(SSSTId)].MaleModel;
                    updateISSSTModel(ssstModel, "MaleDevices", r);
                }
                else
                {
                    ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[GetAppropriateConnectorId(SSSTId)].FemaleModel;
                    updateISSSTModel(ssstModel, "FemaleDevices", r);
                }
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Fills one sex of a W1 or 0.8 mm kit, writing into the SOLX and SSST tables at once.
        /// Loads, short and open go to the SOLX model, and the three offset shorts go to the SSST
        /// model. Both tables get the same serial number from the CalKit tag. Unlike the other coax
        /// readers, this one turns unexpected errors into ApplicationException itself, while
        /// keeping the helpers' own ApplicationException messages.
        /// </summary>
        public void ReadW1orPoint8mmKitFileIntoMT(string filename,
            VSEnum.ConnectorSex connectorSex, VSConsts.SOLXCoaxialConnectorId solxId,
            VSConsts.SSSTCoaxialConnectorId ssstId)
        {
            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            try
            {
                ISOLXRefModel solxModel;
                ISSSTRefModel ssstModel;

                r.ReadToFollowing("CalKit");

                // solxId and ssstId are already coaxial table ids, so they index the tables
                // directly without a GetAppropriateConnectorId step.
                vsCalKitAccess.CalKitAccess.SOLXCoaxKits[solxId].SerialNumber =
                    r.GetAttribute(1);
                vsCalKitAccess.CalKitAccess.SSSTCoaxKits[ssstId].SerialNumber =
                    r.GetAttribute(1);

                // Male selects MaleDevices. Every other sex, None included, reads FemaleDevices.
                if (connectorSex == VSEnum.ConnectorSex.Male)
                {
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[solxId].MaleModel;
                    ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[ssstId].MaleModel;
                    updateW1orPoint8mmModel(solxModel, ssstModel, "MaleDevices", r, filename);
                }
                else
                {
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[solxId].FemaleModel;
                    ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[ssstId].FemaleModel;
                    updateW1orPoint8mmModel(solxModel, ssstModel, "FemaleDevices", r, filename);
                }
            }
            catch (ApplicationException)
            {
                // Rethrown unchanged so that the specific message from the update helpers reaches
                // the caller, not the generic one below.
                throw;
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. File may be corrupt");
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Reads an SSLT waveguide kit by walking forward through fixed element names: the serial
        /// number, CutOffFreq, Resistance and Inductance inside Load, then OffsetLength1 and
        /// OffsetLength2. The names must appear in that order, because ReadToFollowing never goes
        /// back. Any failure, such as a missing element or non-numeric text, becomes one
        /// ApplicationException asking the user to check the selected parameters.
        /// </summary>
        public void ReadSSLTWaveguideFileIntoMT(string filename,
            VSConsts.SSLTWaveGuideKitId SSLTWaveguideId)
        {
            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            // searchString is reassigned before each search, so at any point it names the element
            // last searched for.
            string searchString = "CalKit";

            try
            {
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].SerialNumber =
                    r.GetAttribute(1);

                // ReadElementContentAsDouble parses with XML schema rules, independent of the
                // current culture. This matches the invariant-culture text the writers produce;
                // for example, "5E-12" reads back as 0.000000000005.
                searchString = "CutOffFreq";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].CutOffFreq
                    = r.ReadElementContentAsDouble();

                // The SlidingLoadBreakPoint element that WriteSSLTWaveguideFileFromMT places
                // before Load is passed over by this search and not read. The waveguide kit's
                // SlidingLoadMinFreq keeps whatever value it had.
                searchString = "Load";
                r.ReadToFollowing(searchString);
                // Searching for Resistance right after finding Load keeps the match inside the
                // Load element the writer puts there.
                searchString = "Resistance";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].LoadModel.Resistance =
                    r.ReadElementContentAsDouble();
                searchString = "Inductance";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].LoadModel.Inductance =
                    r.ReadElementContentAsDouble();

                // OffsetLength1 and OffsetLength2 are children of CalKit that follow the closed
                // Load element.
                searchString = "OffsetLength1";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Short1OffsetLength =
                    r.ReadElementContentAsDouble();

                searchString = "OffsetLength2";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Short2OffsetLength =
                    r.ReadElementContentAsDouble();
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. Please verify the parameters selected and try again.");
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Uses the same forward walk as the SSLT waveguide reader, but with no Load element and
        /// with a third offset length: the serial number, CutOffFreq, then OffsetLength1,
        /// OffsetLength2 and OffsetLength3.
        /// </summary>
        public void ReadSSSTWaveguideFileIntoMT(string filename,
            VSConsts.SSSTWaveGuideKitId SSSTWaveguideId)
        {
            XmlTextReader r = new XmlTextReader(filename);
            r.XmlResolver = null;
            string searchString = "CalKit";

            try
            {
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].SerialNumber =
                    r.GetAttribute(1);

                searchString = "CutOffFreq";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].CutOffFreq
                    = r.ReadElementContentAsDouble();

                searchString = "OffsetLength1";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short1OffsetLength =
                    r.ReadElementContentAsDouble();
                searchString = "OffsetLength2";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short2OffsetLength
                    = r.ReadElementContentAsDouble();
                // A file with only two offset lengths fails here, because the search reaches the
                // end of the file and the read that follows throws.
                searchString = "OffsetLength3";
                r.ReadToFollowing(searchString);
                vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short3OffsetLength =
                    r.ReadElementContentAsDouble();
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. Please verify the parameters selected and try again.");
            }
            finally
            {
                r.Close();
            }
        }

        //--------------------------------------------
        //Helper Methods
        //---------------------------------------------
        private void updateISOLXModel(ISOLXRefModel solxModel,
            string searchString, XmlTextReader reader, bool isW1Kit, bool isSMA, string fileName)
        {
            // Reads one SOLX device group from the shared reader, which must be positioned before
            // that group. After moving to the group's start, it reads BBLoad1, then BBLoad2 unless
            // isW1Kit, then Short, Open and, for SMA, OffsetAngle. Each step is a forward search,
            // so this is also the order the file must follow. The breakpoint frequency is read in
            // a separate pass over the file and keeps its current value when the group has none.
            try
            {
                reader.ReadToFollowing(searchString);
                // ReadSlidingLoadBreakPointFreq opens its own reader on fileName, so the shared
                // reader's position is untouched and the next search starts from the group's
                // start. The current value is passed in so that files without the element keep it.
                solxModel.SlidingLoadMinFreq = ReadSlidingLoadBreakPointFreq(fileName,
                                        solxModel.SlidingLoadMinFreq, searchString);

                // Points the LoadModel slot at the target before the helper reads through it. The
                // same slot is pointed at LoadModel2 for BBLoad2 below.
                this.LoadModel = solxModel.LoadModel1;
                updateLoadModel("BBLoad1", reader);

                // W1 and 0.8 mm files hold a single load. Searching for BBLoad2 there would reach
                // the end of the file and make updateLoadModel throw.
                if (!isW1Kit)
                {
                    this.LoadModel = solxModel.LoadModel2;
                    updateLoadModel("BBLoad2", reader);
                }

                // The search for "Short" matches only that exact name, so it cannot stop on an
                // OffsetShort element.
                this.ShortModel = solxModel.ShortModel;
                updateShortModel("Short", reader);
                this.OpenModel = solxModel.OpenModel;
                updateOpenModel("Open", reader);

                // OffsetAngle is searched after Open, where writeSOLXKitMorF writes it. The flag
                // here comes from the file's connType being exactly "SMA", while the writer
                // decides from the kit id being CoaxSMA.
                if (isSMA)
                {
                    reader.ReadToFollowing("OffsetAngle");
                    solxModel.ShortAngle = reader.ReadElementContentAsDouble();
                }
            }
            catch (ApplicationException)
            {
                // Keeps the more specific message from updateLoadModel, updateShortModel or
                // updateOpenModel. Any other exception becomes the corrupt-file message below.
                throw;
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. File may be corrupt");
            }
        }

        /// <summary>
        /// SSLT counterpart of updateISOLXModel. It reads the breakpoint, BBLoad1, BBLoad2 unless
        /// oneLoadOnly, then OffsetShort1 and OffsetShort2 into ShortsModel slots 0 and 1.
        /// ShortsModel must hold at least two entries; an index error there is reported as a
        /// corrupt file.
        /// </summary>
        private void updateISSLTModel(ISSLTRefModel ssltModel,
            string searchString, XmlTextReader reader, bool oneLoadOnly, string fileName)
        {
            try
            {
                reader.ReadToFollowing(searchString);
                ssltModel.SlidingLoadMinFreq = ReadSlidingLoadBreakPointFreq(fileName,
                                        ssltModel.SlidingLoadMinFreq, searchString);

                this.LoadModel = ssltModel.LoadModel1;
                updateLoadModel("BBLoad1", reader);

                if (!oneLoadOnly)
                {
                    this.LoadModel = ssltModel.LoadModel2;
                    updateLoadModel("BBLoad2", reader);
                }

                // The same ShortModel slot is used for both offset shorts, reassigned before each
                // updateShortModel call.
                this.ShortModel = ssltModel.ShortsModel[0];
                updateShortModel("OffsetShort1", reader);
                this.ShortModel = ssltModel.ShortsModel[1];
                updateShortModel("OffsetShort2", reader);
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. File may be corrupt");
            }
        }

        /// <summary>
        /// Reads the three offset shorts of one SSST group into ShortsModel slots 0 to 2, in the
        /// file order OffsetShort1, OffsetShort2, OffsetShort3.
        /// </summary>
        private void updateISSSTModel(ISSSTRefModel ssstModel,
            string searchString, XmlTextReader reader)
        {
            try
            {
                // The group search sets the starting point. On the female pass it skips the male
                // shorts that come earlier in the file.
                reader.ReadToFollowing(searchString);
                this.ShortModel = ssstModel.ShortsModel[0];
                updateShortModel("OffsetShort1", reader);
                this.ShortModel = ssstModel.ShortsModel[1];
                updateShortModel("OffsetShort2", reader);
                this.ShortModel = ssstModel.ShortsModel[2];
                updateShortModel("OffsetShort3", reader);
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. File may be corrupt");
            }
        }

        /// <summary>
        /// Reads one W1 or 0.8 mm device group that feeds two kits. BBLoad1, Short and Open go to
        /// the SOLX model, and OffsetShort1 to OffsetShort3 go to the SSST model. This order
        /// matches writeW1KitMorF, which writes a single load and no BBLoad2.
        /// </summary>
        private void updateW1orPoint8mmModel(ISOLXRefModel solxModel,
            ISSSTRefModel ssstModel, string searchString, XmlTextReader reader, string fileName)
        {
            try
            {
                // The breakpoint is stored only on the SOLX model; the SSST model's value is not
                // touched.
                reader.ReadToFollowing(searchString);
                solxModel.SlidingLoadMinFreq = ReadSlidingLoadBreakPointFreq(fileName,
                                        solxModel.SlidingLoadMinFreq, searchString);

                this.LoadModel = solxModel.LoadModel1;
                updateLoadModel("BBLoad1", reader);
                this.ShortModel = solxModel.ShortModel;
                updateShortModel("Short", reader);
                this.OpenModel = solxModel.OpenModel;
                updateOpenModel("Open", reader);
                // These searches start after the Open element, so each OffsetShort is found in the
                // order writeW1KitMorF wrote them.
                this.ShortModel = ssstModel.ShortsModel[0];
                updateShortModel("OffsetShort1", reader);
                this.ShortModel = ssstModel.ShortsModel[1];
                updateShortModel("OffsetShort2", reader);
                this.ShortModel = ssstModel.ShortsModel[2];
                updateShortModel("OffsetShort3", reader);
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. File may be corrupt");
            }
        }

        /// <summary>
        /// Fills the model in LoadModel from the next element named searchString. Its first
        /// attribute becomes the serial number, then fourteen numeric children are read in the
        /// fixed order Resistance, Impedance, length0 to length3, C0 to C3 and L0 to L3. The
        /// searches go forward by name and are not limited to this element, so a missing child
        /// takes the value of the next element with that name further down the file, for example
        /// from the next load or short.
        /// </summary>
        private void updateLoadModel(string searchString, XmlTextReader reader)
        {
            try
            {
                reader.ReadToFollowing(searchString);
                // GetAttribute(0) relies on serialNum being the element's first attribute, as
                // writeLoadModel writes it.
                this.LoadModel.SerialNumber = reader.GetAttribute(0);
                reader.ReadToFollowing("Resistance");
                // ReadElementContentAsDouble moves the reader past the end tag, so the next search
                // starts after this value.
                this.LoadModel.Resistance = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("Impedance");
                this.LoadModel.LineImped = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("length0");
                this.LoadModel.Length = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("length1");
                this.LoadModel.Length1 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("length2");
                this.LoadModel.Length2 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("length3");
                this.LoadModel.Length3 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C0");
                this.LoadModel.Capacitance = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C1");
                this.LoadModel.Capacitance1 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C2");
                this.LoadModel.Capacitance2 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C3");
                this.LoadModel.Capacitance3 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L0");
                this.LoadModel.Inductance0 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L1");
                this.LoadModel.Inductance1 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L2");
                this.LoadModel.Inductance2 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L3");
                this.LoadModel.Inductance3 = reader.ReadElementContentAsDouble();
            }
            catch (Exception)
            {
                // Every failure in this method, whether a missing element, a missing attribute or
                // non-numeric text, ends in this one message.
                throw new ApplicationException("Failed to load the Cal Kit file. Please verify the parameters selected and try again.");
            }
        }

        /// <summary>
        /// Follows the same pattern as updateLoadModel for an open. The first attribute becomes the
        /// serial number, then C0, C1, C2, C3 and OffsetLength are searched forward from the
        /// element found.
        /// </summary>
        private void updateOpenModel(string searchString, XmlTextReader reader)
        {
            try
            {
                reader.ReadToFollowing(searchString);
                this.OpenModel.SerialNumber = reader.GetAttribute(0);
                reader.ReadToFollowing("C0");
                this.OpenModel.Capacitance0 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C1");
                this.OpenModel.Capacitance1 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C2");
                this.OpenModel.Capacitance2 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("C3");
                this.OpenModel.Capacitance3 = reader.ReadElementContentAsDouble();
                // OffsetLength is the last child of both open and short elements, so reading it
                // leaves the reader just before the next component.
                reader.ReadToFollowing("OffsetLength");
                this.OpenModel.Length = reader.ReadElementContentAsDouble();
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. Please verify the parameters selected and try again.");
            }
        }

        /// <summary>
        /// Fills the model in ShortModel from the next element named searchString. The first
        /// attribute becomes the serial number, then L0 to L3 and OffsetLength are read. The same
        /// routine serves plain shorts and offset shorts; only the element name differs.
        /// </summary>
        private void updateShortModel(string searchString, XmlTextReader reader)
        {
            try
            {
                reader.ReadToFollowing(searchString);
                this.ShortModel.SerialNumber = reader.GetAttribute(0);
                reader.ReadToFollowing("L0");
                this.ShortModel.Inductance0 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L1");
                this.ShortModel.Inductance1 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L2");
                this.ShortModel.Inductance2 = reader.ReadElementContentAsDouble();
                reader.ReadToFollowing("L3");
                this.ShortModel.Inductance3 = reader.ReadElementContentAsDouble();
                // Opens and shorts both end in OffsetLength, so after a short the reader sits
                // ready to search for the next component.
                reader.ReadToFollowing("OffsetLength");
                this.ShortModel.Length = reader.ReadElementContentAsDouble();
            }
            catch (Exception)
            {
                throw new ApplicationException("Failed to load the Cal Kit file. Please verify the parameters selected and try again.");
            }
        }

        // Note that SlidingLoadBreakPoint element doesn't exist in next gen cal kit XML files, so always
        // first set the value to be the same as the input parameter, then look to see if it was overridden
        // in the XML file, which will be the case for then next gen cal kits
        private double ReadSlidingLoadBreakPointFreq(string fileName, double val, string searchString)
        {
            // Starting from the caller's value means a file without the element leaves it
            // unchanged.
            double retFreq = val;

            try
            {
                // A second, independent reader on the same file, so the caller's reader keeps its
                // position. The search finds the first element named searchString anywhere in the
                // file; for FemaleDevices, that skips the whole male group.
                using (XmlTextReader reader = new XmlTextReader(fileName))
                {
                    reader.XmlResolver = null;
                    // ReadToFollowing returns false when the group is absent, and the value passed
                    // in is then returned.
                    if (reader.ReadToFollowing(searchString))
                    {
                        ReadSlidingLoadBreakPointFreq(reader, ref retFreq);
                    }
                    reader.Close();
                }
            }
            catch (Exception)
            {
                // Only failures outside the inner scan arrive here, such as a file that cannot be
                // opened or parsed up to the group. Errors inside the scan are shown by the other
                // overload and do not reach this catch.
                throw new ApplicationException("Failed to read sliding load break point freq.");
            }

            return retFreq;
        }

        /// <summary>
        /// Scans forward from a group's start tag, stores the first SlidingLoadBreakPoint value
        /// into val, and stops at the first end tag of any kind. The writers put the breakpoint
        /// first in the group, after a comment, so a written file traces as whitespace, comment,
        /// whitespace, then the breakpoint element, whose value is read. For a group whose first
        /// child is BBLoad1, the scan enters BBLoad1, then Resistance, reaches Resistance's end tag
        /// and stops with val unchanged.
        /// </summary>
        private void ReadSlidingLoadBreakPointFreq(XmlTextReader r, ref double val)
        {
            try
            {
                // finished is set either by reading the breakpoint or by reaching an end tag.
                bool finished = false;
                string s = "";

                // see if cal kit file contains a SliingLoadBreakPoint element
                while (!finished)
                {
                    // Each Read advances one node. Whitespace, text and comment nodes match no
                    // case below and are passed over.
                    r.Read();
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element:
                            s = r.Name;
                            switch (s)
                            {
                                // Other element names are stepped into, not skipped, so the scan
                                // moves down into the first child's content.
                                case "SlidingLoadBreakPoint":
                                    val = r.ReadElementContentAsDouble();
                                    finished = true;
                                    break;
                            }
                            break;
                        // The first end tag, whether of a child or of the group itself, ends the
                        // scan. A breakpoint placed after any complete child element is therefore
                        // not found.
                        case XmlNodeType.EndElement:
                            finished = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the caller carries on with val as it was
                // before the failing read.
                MessageBox.Show("Exception caught in ReadSlidingLoadBreakPointFreq of VSReadWrite.cs: " + ex.Message,
                    "Load Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps a general connector id to its SOLX id, case by case. TwoPointFour maps to
        /// CoaxStartV1Kit, UserDefined1 to CoaxStartV1UserDefined, and StartV2Kit to
        /// CoaxStartV2Kit. Ids not listed, WR10, WR12 and WR15 among them, fall to CoaxStartV1Kit,
        /// the same result TwoPointFour gives.
        /// </summary>
        public VSConsts.SOLXConnectorId decodeConnectorIdSOLX(
            VSConsts.ConnectorId connectorId)
        {
            VSConsts.SOLXConnectorId returnConnectorId;

            switch (connectorId)
            {
                case VSConsts.ConnectorId.GPC7:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxGPC7;
                    break;
                case VSConsts.ConnectorId.GPCThreePointFive:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxGPCThreePointFive;
                    break;
                case VSConsts.ConnectorId.KConn:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxKConn;
                    break;
                case VSConsts.ConnectorId.NConn:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxNConn;
                    break;
                case VSConsts.ConnectorId.NType75:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxNType75;
                    break;
                case VSConsts.ConnectorId.SevenSixteen:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxSevenSixteen;
                    break;
                case VSConsts.ConnectorId.SMA:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxSMA;
                    break;
                case VSConsts.ConnectorId.TNC:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxTNC;
                    break;
                case VSConsts.ConnectorId.TwoPointFour:
                    // TwoPointFour shares its result with the default branch at the end of this
                    // switch.
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxStartV1Kit;
                    break;
                case VSConsts.ConnectorId.TwoPointFourV:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxTwoPointFourV;
                    break;
                case VSConsts.ConnectorId.VConn:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxVConn;
                    break;
                case VSConsts.ConnectorId.W1Conn:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxW1Conn;
                    break;

                case VSConsts.ConnectorId.UserDefined1:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxStartV1UserDefined;
                    break;
                case VSConsts.ConnectorId.UserDefined2:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined2;
                    break;
                case VSConsts.ConnectorId.UserDefined3:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined3;
                    break;
                case VSConsts.ConnectorId.UserDefined4:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined4;
                    break;
                case VSConsts.ConnectorId.UserDefined5:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined5;
                    break;
                case VSConsts.ConnectorId.UserDefined6:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined6;
                    break;
                case VSConsts.ConnectorId.UserDefined7:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined7;
                    break;
                case VSConsts.ConnectorId.UserDefined8:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined8;
                    break;
                case VSConsts.ConnectorId.StartV2Kit:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxStartV2Kit;
                    break;
                case VSConsts.ConnectorId.UserDefined10:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined10;
                    break;
                case VSConsts.ConnectorId.UserDefined11:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined11;
                    break;
                case VSConsts.ConnectorId.UserDefined12:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined12;
                    break;
                case VSConsts.ConnectorId.UserDefined13:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined13;
                    break;
                case VSConsts.ConnectorId.UserDefined14:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined14;
                    break;
                case VSConsts.ConnectorId.UserDefined15:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined15;
                    break;
                case VSConsts.ConnectorId.UserDefined16:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined16;
                    break;
                case VSConsts.ConnectorId.UserDefined17:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined17;
                    break;
                case VSConsts.ConnectorId.UserDefined18:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined18;
                    break;
                case VSConsts.ConnectorId.UserDefined19:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined19;
                    break;
                case VSConsts.ConnectorId.UserDefined20:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined20;
                    break;
                case VSConsts.ConnectorId.UserDefined21:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined21;
                    break;
                case VSConsts.ConnectorId.UserDefined22:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined22;
                    break;
                case VSConsts.ConnectorId.UserDefined23:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined23;
                    break;
                case VSConsts.ConnectorId.UserDefined24:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined24;
                    break;
                case VSConsts.ConnectorId.UserDefined25:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined25;
                    break;
                case VSConsts.ConnectorId.UserDefined26:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined26;
                    break;
                case VSConsts.ConnectorId.UserDefined27:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined27;
                    break;
                case VSConsts.ConnectorId.UserDefined28:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined28;
                    break;
                case VSConsts.ConnectorId.UserDefined29:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined29;
                    break;
                case VSConsts.ConnectorId.UserDefined30:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined30;
                    break;
                case VSConsts.ConnectorId.UserDefined31:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined31;
                    break;
                case VSConsts.ConnectorId.UserDefined32:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxUserDefined32;
                    break;
                case VSConsts.ConnectorId.Point8mmConn:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxPoint8mmConn;
                    break;
                default:
                    returnConnectorId = VSConsts.SOLXConnectorId.CoaxStartV1Kit;
                    break;
            }

            return returnConnectorId;
        }

        /// <summary>
        /// Maps a connector id to its SSLT coax id. Only W1Conn, Point8mmConn, StartV2Kit and the
        /// user-defined ids are listed. Every other id, including SMA, NConn and the other standard
        /// coax connectors, falls to CoaxW1.
        /// </summary>
        public VSConsts.SSLTConnectorId decodeConnectorIdSSLT(
            VSConsts.ConnectorId connectorId)
        {
            VSConsts.SSLTConnectorId returnConnectorId;

            switch (connectorId)
            {
                case VSConsts.ConnectorId.W1Conn:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxW1;
                    break;

                case VSConsts.ConnectorId.UserDefined1:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxStartV1UserDefined;
                    break;
                case VSConsts.ConnectorId.UserDefined2:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined2;
                    break;
                case VSConsts.ConnectorId.UserDefined3:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined3;
                    break;
                case VSConsts.ConnectorId.UserDefined4:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined4;
                    break;
                case VSConsts.ConnectorId.UserDefined5:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined5;
                    break;
                case VSConsts.ConnectorId.UserDefined6:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined6;
                    break;
                case VSConsts.ConnectorId.UserDefined7:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined7;
                    break;
                case VSConsts.ConnectorId.UserDefined8:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined8;
                    break;
                case VSConsts.ConnectorId.StartV2Kit:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxStartV2Kit;
                    break;
                case VSConsts.ConnectorId.UserDefined10:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined10;
                    break;
                case VSConsts.ConnectorId.UserDefined11:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined11;
                    break;
                case VSConsts.ConnectorId.UserDefined12:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined12;
                    break;
                case VSConsts.ConnectorId.UserDefined13:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined13;
                    break;
                case VSConsts.ConnectorId.UserDefined14:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined14;
                    break;
                case VSConsts.ConnectorId.UserDefined15:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined15;
                    break;
                case VSConsts.ConnectorId.UserDefined16:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined16;
                    break;
                case VSConsts.ConnectorId.UserDefined17:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined17;
                    break;
                case VSConsts.ConnectorId.UserDefined18:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined18;
                    break;
                case VSConsts.ConnectorId.UserDefined19:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined19;
                    break;
                case VSConsts.ConnectorId.UserDefined20:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined20;
                    break;
                case VSConsts.ConnectorId.UserDefined21:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined21;
                    break;
                case VSConsts.ConnectorId.UserDefined22:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined22;
                    break;
                case VSConsts.ConnectorId.UserDefined23:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined23;
                    break;
                case VSConsts.ConnectorId.UserDefined24:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined24;
                    break;
                case VSConsts.ConnectorId.UserDefined25:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined25;
                    break;
                case VSConsts.ConnectorId.UserDefined26:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined26;
                    break;
                case VSConsts.ConnectorId.UserDefined27:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined27;
                    break;
                case VSConsts.ConnectorId.UserDefined28:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined28;
                    break;
                case VSConsts.ConnectorId.UserDefined29:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined29;
                    break;
                case VSConsts.ConnectorId.UserDefined30:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined30;
                    break;
                case VSConsts.ConnectorId.UserDefined31:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined31;
                    break;
                case VSConsts.ConnectorId.UserDefined32:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxUserDefined32;
                    break;
                case VSConsts.ConnectorId.Point8mmConn:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxPoint8mmConn;
                    break;
                // Unlisted ids end up in the W1 slot, the same slot W1Conn itself maps to.
                default:
                    returnConnectorId = VSConsts.SSLTConnectorId.CoaxW1;
                    break;
            }
            return returnConnectorId;
        }

        /// <summary>
        /// Maps a connector id to its SSST coax id with the same listed cases as
        /// decodeConnectorIdSSLT. Standard coax connectors such as SMA are not listed and fall to
        /// CoaxW1.
        /// </summary>
        public VSConsts.SSSTConnectorId decodeConnectorIdSSST(VSConsts.ConnectorId connectorId)
        {
            VSConsts.SSSTConnectorId returnConnectorId;

            switch (connectorId)
            {
                case VSConsts.ConnectorId.W1Conn:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxW1;
                    break;

                case VSConsts.ConnectorId.UserDefined1:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxStartV1UserDefined;
                    break;
                case VSConsts.ConnectorId.UserDefined2:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined2;
                    break;
                case VSConsts.ConnectorId.UserDefined3:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined3;
                    break;
                case VSConsts.ConnectorId.UserDefined4:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined4;
                    break;
                case VSConsts.ConnectorId.UserDefined5:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined5;
                    break;
                case VSConsts.ConnectorId.UserDefined6:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined6;
                    break;
                case VSConsts.ConnectorId.UserDefined7:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined7;
                    break;
                case VSConsts.ConnectorId.UserDefined8:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined8;
                    break;
                case VSConsts.ConnectorId.StartV2Kit:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxStartV2Kit;
                    break;
                case VSConsts.ConnectorId.UserDefined10:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined10;
                    break;
                case VSConsts.ConnectorId.UserDefined11:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined11;
                    break;
                case VSConsts.ConnectorId.UserDefined12:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined12;
                    break;
                case VSConsts.ConnectorId.UserDefined13:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined13;
                    break;
                case VSConsts.ConnectorId.UserDefined14:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined14;
                    break;
                case VSConsts.ConnectorId.UserDefined15:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined15;
                    break;
                case VSConsts.ConnectorId.UserDefined16:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined16;
                    break;
                case VSConsts.ConnectorId.UserDefined17:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined17;
                    break;
                case VSConsts.ConnectorId.UserDefined18:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined18;
                    break;
                case VSConsts.ConnectorId.UserDefined19:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined19;
                    break;
                case VSConsts.ConnectorId.UserDefined20:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined20;
                    break;
                case VSConsts.ConnectorId.UserDefined21:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined21;
                    break;
                case VSConsts.ConnectorId.UserDefined22:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined22;
                    break;
                case VSConsts.ConnectorId.UserDefined23:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined23;
                    break;
                case VSConsts.ConnectorId.UserDefined24:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined24;
                    break;
                case VSConsts.ConnectorId.UserDefined25:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined25;
                    break;
                case VSConsts.ConnectorId.UserDefined26:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined26;
                    break;
                case VSConsts.ConnectorId.UserDefined27:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined27;
                    break;
                case VSConsts.ConnectorId.UserDefined28:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined28;
                    break;
                case VSConsts.ConnectorId.UserDefined29:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined29;
                    break;
                case VSConsts.ConnectorId.UserDefined30:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined30;
                    break;
                case VSConsts.ConnectorId.UserDefined31:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined31;
                    break;
                case VSConsts.ConnectorId.UserDefined32:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxUserDefined32;
                    break;
                case VSConsts.ConnectorId.Point8mmConn:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxPoint8mmConn;
                    break;
                default:
                    returnConnectorId = VSConsts.SSSTConnectorId.CoaxW1;
                    break;
            }
            return returnConnectorId;
        }

        /// <summary>
        /// Maps a connector id to its SSLT waveguide kit id. WR10, WR12, WR15, StartV2Kit and the
        /// user-defined ids are listed; anything else, coax connectors included, falls to WR10.
        /// </summary>
        public VSConsts.SSLTWaveGuideKitId decodeConnectorIdWaveguideSSLT(VSConsts.ConnectorId connectorId)
        {
            VSConsts.SSLTWaveGuideKitId returnConnectorId;

            switch (connectorId)
            {
                case VSConsts.ConnectorId.WR10:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.WR10;
                    break;
                case VSConsts.ConnectorId.WR12:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.WR12;
                    break;
                case VSConsts.ConnectorId.WR15:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.WR15;
                    break;
                case VSConsts.ConnectorId.UserDefined1:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine1;
                    break;
                case VSConsts.ConnectorId.UserDefined2:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine2;
                    break;
                case VSConsts.ConnectorId.UserDefined3:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine3;
                    break;
                case VSConsts.ConnectorId.UserDefined4:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine4;
                    break;
                case VSConsts.ConnectorId.UserDefined5:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine5;
                    break;
                case VSConsts.ConnectorId.UserDefined6:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine6;
                    break;
                case VSConsts.ConnectorId.UserDefined7:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine7;
                    break;
                case VSConsts.ConnectorId.UserDefined8:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine8;
                    break;
                case VSConsts.ConnectorId.StartV2Kit:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.StartV2Kit;
                    break;
                case VSConsts.ConnectorId.UserDefined10:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine10;
                    break;
                case VSConsts.ConnectorId.UserDefined11:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine11;
                    break;
                case VSConsts.ConnectorId.UserDefined12:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine12;
                    break;
                case VSConsts.ConnectorId.UserDefined13:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine13;
                    break;
                case VSConsts.ConnectorId.UserDefined14:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine14;
                    break;
                case VSConsts.ConnectorId.UserDefined15:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine15;
                    break;
                case VSConsts.ConnectorId.UserDefined16:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine16;
                    break;
                case VSConsts.ConnectorId.UserDefined17:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine17;
                    break;
                case VSConsts.ConnectorId.UserDefined18:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine18;
                    break;
                case VSConsts.ConnectorId.UserDefined19:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine19;
                    break;
                case VSConsts.ConnectorId.UserDefined20:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine20;
                    break;
                case VSConsts.ConnectorId.UserDefined21:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine21;
                    break;
                case VSConsts.ConnectorId.UserDefined22:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine22;
                    break;
                case VSConsts.ConnectorId.UserDefined23:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine23;
                    break;
                case VSConsts.ConnectorId.UserDefined24:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine24;
                    break;
                case VSConsts.ConnectorId.UserDefined25:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine25;
                    break;
                case VSConsts.ConnectorId.UserDefined26:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine26;
                    break;
                case VSConsts.ConnectorId.UserDefined27:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine27;
                    break;
                case VSConsts.ConnectorId.UserDefined28:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine28;
                    break;
                case VSConsts.ConnectorId.UserDefined29:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine29;
                    break;
                case VSConsts.ConnectorId.UserDefined30:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine30;
                    break;
                case VSConsts.ConnectorId.UserDefined31:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine31;
                    break;
                case VSConsts.ConnectorId.UserDefined32:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.UserDefine32;
                    break;
                default:
                    returnConnectorId = VSConsts.SSLTWaveGuideKitId.WR10;
                    break;
            }

            return returnConnectorId;
        }

        /// <summary>
        /// Maps a connector id to its SSST waveguide kit id. Only StartV2Kit and the user-defined
        /// ids are listed, so WR10, WR12, WR15 and all coax ids fall to UserDefine1.
        /// </summary>
        public VSConsts.SSSTWaveGuideKitId decodeConnectorIdWaveguideSSST(VSConsts.ConnectorId connectorId)
        {
            VSConsts.SSSTWaveGuideKitId returnConnectorId;

            switch (connectorId)
            {
                case VSConsts.ConnectorId.UserDefined1:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine1;
                    break;
                case VSConsts.ConnectorId.UserDefined2:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine2;
                    break;
                case VSConsts.ConnectorId.UserDefined3:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine3;
                    break;
                case VSConsts.ConnectorId.UserDefined4:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine4;
                    break;
                case VSConsts.ConnectorId.UserDefined5:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine5;
                    break;
                case VSConsts.ConnectorId.UserDefined6:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine6;
                    break;
                case VSConsts.ConnectorId.UserDefined7:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine7;
                    break;
                case VSConsts.ConnectorId.UserDefined8:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine8;
                    break;
                case VSConsts.ConnectorId.StartV2Kit:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.StartV2Kit;
                    break;
                case VSConsts.ConnectorId.UserDefined10:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine10;
                    break;
                case VSConsts.ConnectorId.UserDefined11:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine11;
                    break;
                case VSConsts.ConnectorId.UserDefined12:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine12;
                    break;
                case VSConsts.ConnectorId.UserDefined13:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine13;
                    break;
                case VSConsts.ConnectorId.UserDefined14:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine14;
                    break;
                case VSConsts.ConnectorId.UserDefined15:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine15;
                    break;
                case VSConsts.ConnectorId.UserDefined16:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine16;
                    break;
                case VSConsts.ConnectorId.UserDefined17:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine17;
                    break;
                case VSConsts.ConnectorId.UserDefined18:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine18;
                    break;
                case VSConsts.ConnectorId.UserDefined19:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine19;
                    break;
                case VSConsts.ConnectorId.UserDefined20:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine20;
                    break;
                case VSConsts.ConnectorId.UserDefined21:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine21;
                    break;
                case VSConsts.ConnectorId.UserDefined22:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine22;
                    break;
                case VSConsts.ConnectorId.UserDefined23:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine23;
                    break;
                case VSConsts.ConnectorId.UserDefined24:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine24;
                    break;
                case VSConsts.ConnectorId.UserDefined25:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine25;
                    break;
                case VSConsts.ConnectorId.UserDefined26:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine26;
                    break;
                case VSConsts.ConnectorId.UserDefined27:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine27;
                    break;
                case VSConsts.ConnectorId.UserDefined28:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine28;
                    break;
                case VSConsts.ConnectorId.UserDefined29:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine29;
                    break;
                case VSConsts.ConnectorId.UserDefined30:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine30;
                    break;
                case VSConsts.ConnectorId.UserDefined31:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine31;
                    break;
                case VSConsts.ConnectorId.UserDefined32:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine32;
                    break;
                default:
                    returnConnectorId = VSConsts.SSSTWaveGuideKitId.UserDefine1;
                    break;
            }
            return returnConnectorId;
        }

        /// <summary>
        /// Turns a per-method SOLX id into the index of the coaxial kit table, using the integer
        /// value. Ids below CoaxStartV2Kit keep their value. Ids from CoaxStartV2Kit upward are
        /// shifted down by 32, so an id with integer value 40 becomes index 8. The SSLT and SSST
        /// overloads below apply the same rule to their own enums, and both readers and writers
        /// index the coax tables through these methods.
        /// </summary>
        public static VSConsts.SOLXCoaxialConnectorId GetAppropriateConnectorId(VSConsts.SOLXConnectorId id)
        {
            // This initial value is always replaced by one of the two branches below.
            VSConsts.SOLXCoaxialConnectorId retval = VSConsts.SOLXCoaxialConnectorId.CoaxSMA;

            // The comparison uses the enum's underlying integer values.
            if (id < VSConsts.SOLXConnectorId.CoaxStartV2Kit)
            {
                retval = (VSConsts.SOLXCoaxialConnectorId)id;
            }
            else
            {
                // Subtracting 33 and adding 1 gives a net shift of 32: for example, 33 becomes 1
                // and 64 becomes 32.
                int delta = 33;
                retval = (VSConsts.SOLXCoaxialConnectorId)((int)id - delta + 1);
            }
            return retval;
        }

        /// <summary>
        /// Same rule as the SOLX overload, for SSLT ids: values below CoaxStartV2Kit pass through,
        /// and values from it upward are reduced by 32.
        /// </summary>
        public static VSConsts.SSLTCoaxialConnectorId GetAppropriateConnectorId(VSConsts.SSLTConnectorId id)
        {
            VSConsts.SSLTCoaxialConnectorId retval = VSConsts.SSLTCoaxialConnectorId.CoaxW1;

            if (id < VSConsts.SSLTConnectorId.CoaxStartV2Kit)
            {
                retval = (VSConsts.SSLTCoaxialConnectorId)id;
            }
            else
            {
                int delta = 33;
                retval = (VSConsts.SSLTCoaxialConnectorId)((int)id - delta + 1);
            }
            return retval;
        }

        /// <summary>
        /// Same rule again, for SSST ids: values below CoaxStartV2Kit pass through, and values from
        /// it upward are reduced by 32.
        /// </summary>
        public static VSConsts.SSSTCoaxialConnectorId GetAppropriateConnectorId(VSConsts.SSSTConnectorId id)
        {
            VSConsts.SSSTCoaxialConnectorId retval = VSConsts.SSSTCoaxialConnectorId.CoaxW1;

            if (id < VSConsts.SSSTConnectorId.CoaxStartV2Kit)
            {
                retval = (VSConsts.SSSTCoaxialConnectorId)id;
            }
            else
            {
                int delta = 33;
                retval = (VSConsts.SSSTCoaxialConnectorId)((int)id - delta + 1);
            }
            return retval;
        }

        /// <summary>
        /// Writes one kit from the in-memory tables to filename, choosing the writer by connector
        /// and method. W1 and 0.8 mm are checked first and go to the combined writers whatever the
        /// line type. Otherwise, line type and method pick a decode step and a writer, as
        /// readSingleXMLFile does when reading. Unsupported combinations throw a plain Exception,
        /// and writer exceptions also reach the caller, because this method shows no message box.
        /// </summary>
        public void WriteKitToXMLFile(VSEnum.LineType lineType, VSEnum.CalMethod calMethod,
            VSConsts.ConnectorId conectorId, string filename)
        {
            try
            {
                // For W1 the calMethod selects only which table supplies the header and some
                // device models; lineType is ignored.
                if (conectorId == VSConsts.ConnectorId.W1Conn)
                {
                    WriteW1KitFileFromMT(filename, calMethod);
                }
                else if (conectorId == VSConsts.ConnectorId.Point8mmConn)
                {
                    WritePoint8mmKitFileFromMT(filename, calMethod);
                }
                else
                {
                    // Coax connectors decoded for SSLT or SSST fall to the W1 slot unless they are
                    // user-defined ids or StartV2Kit, as the decode methods show.
                    switch (lineType)
                    {
                        case VSEnum.LineType.Coaxial:
                        case VSEnum.LineType.NonDispersive:
                            switch (calMethod)
                            {
                                case VSEnum.CalMethod.SOLT:
                                case VSEnum.CalMethod.SOLR:
                                    WriteSOLXKitFileFromMT(decodeConnectorIdSOLX(conectorId), filename);
                                    break;
                                case VSEnum.CalMethod.SSLT:
                                    WriteSSLTKitFileFromMT(decodeConnectorIdSSLT(conectorId), filename);
                                    break;
                                case VSEnum.CalMethod.SSST:
                                    WriteSSSTKitFileFromMT(decodeConnectorIdSSST(conectorId), filename);
                                    break;
                                default:
                                    throw new Exception("CalMethod Not Supported");
                            }
                            break;
                        case VSEnum.LineType.Waveguide:
                            switch (calMethod)
                            {
                                case VSEnum.CalMethod.SSLT:
                                    WriteSSLTWaveguideFileFromMT(decodeConnectorIdWaveguideSSLT(conectorId), filename);
                                    break;
                                case VSEnum.CalMethod.SSST:
                                    WriteSSSTWaveguideFileFromMT(decodeConnectorIdWaveguideSSST(conectorId), filename);
                                    break;
                                default:
                                    throw new Exception("CalMethod Not Supported");
                            }
                            break;
                        default:
                            throw new Exception("LineType Not Supported");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes an SOLX coax kit: a CalKit element with model, serialNum and connType attributes,
        /// then a MaleDevices and a FemaleDevices group, or a single Devices group for GPC-7. The
        /// attribute order matters, because the readers fetch connType and serialNum by positions 2
        /// and 1. OffsetAngle goes into each group only for the CoaxSMA kit.
        /// </summary>
        public void WriteSOLXKitFileFromMT(VSConsts.SOLXConnectorId SOLXId, string filename)
        {
            ISOLXRefModel solxModel;
            bool isSMA;
            // The same index the readers use, so a kit loaded into a slot is saved from that slot.
            VSConsts.SOLXCoaxialConnectorId connectorIndex = GetAppropriateConnectorId(SOLXId);
            // PLEASE NOTE THIS IS A CODE-KLUDGE FOR CONTENT-SPECIFICITY
            if (SOLXId == VSConsts.SOLXConnectorId.CoaxSMA)
            {
                isSMA = true;
            }
            else
            {
                isSMA = false;
            }

            // The file is created or overwritten here. With a null encoding, the writer emits
            // UTF-8 and leaves the encoding attribute out of the XML declaration.
            XmlTextWriter w = new XmlTextWriter(filename, null);

            try
            {
                // Indentation adds whitespace nodes between elements. The readers' searches and
                // the breakpoint scan pass over them.
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                // These two comments sit before CalKit, and ReadToFollowing passes over them when
                // the file is read.
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].ModelStr);
                w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].SerialNumber.ToString());
                // connType comes from the kit label, not from the connector id. The readers test
                // this text, such as "SMA", "GPC-7" or "W1-Conn", to decide the file layout, so
                // the label decides how the saved file is read back.
                w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].Label);
                // Matches the GPC-7 handling in ReadSOLXKitFileIntoMT, which reads a single
                // Devices group into the male model.
                if (SOLXId == VSConsts.SOLXConnectorId.CoaxGPC7)
                {
                    // GPC-7 has no male or female so don't write as such
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].MaleModel;
                    writeSOLXKitMorF(solxModel, "Devices", w, isSMA);
                }
                else
                {
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].MaleModel;
                    writeSOLXKitMorF(solxModel, "MaleDevices", w, isSMA);
                    solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[connectorIndex].FemaleModel;
                    writeSOLXKitMorF(solxModel, "FemaleDevices", w, isSMA);
                }
                // Closes CalKit. Disposing the writer in finally closes the file and flushes what
                // was written.
                w.WriteEndElement();
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes an SSLT coax kit: the CalKit attributes from the SSLT table, then MaleDevices and
        /// FemaleDevices. Each group holds a breakpoint, BBLoad1, BBLoad2 and two offset shorts, in
        /// the order updateISSLTModel reads them.
        /// </summary>
        public void WriteSSLTKitFileFromMT(VSConsts.SSLTConnectorId SSLTId, string filename)
        {
            ISSLTRefModel ssltModel;

            XmlTextWriter w = new XmlTextWriter(filename, null);

            try
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                // The index is computed after CalKit is opened, but it is used only for lookups,
                // so this order does not affect the output.
                VSConsts.SSLTCoaxialConnectorId connectorIndex = GetAppropriateConnectorId(SSLTId);
                w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[connectorIndex].ModelStr);
                w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[connectorIndex].SerialNumber.ToString());
                w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[connectorIndex].Label);
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[connectorIndex].MaleModel;
                writeSSLTKitMorF(ssltModel, "MaleDevices", w);
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[connectorIndex].FemaleModel;
                writeSSLTKitMorF(ssltModel, "FemaleDevices", w);
                w.WriteEndElement();
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes an SSST coax kit: the CalKit attributes, then MaleDevices and FemaleDevices, each
        /// holding only OffsetShort1 to OffsetShort3, which is what updateISSSTModel reads.
        /// </summary>
        public void WriteSSSTKitFileFromMT(VSConsts.SSSTConnectorId SSSTId, string filename)
        {
            ISSSTRefModel ssstModel;
            XmlTextWriter w = new XmlTextWriter(filename, null);

            try
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                VSConsts.SSSTCoaxialConnectorId connectorIndex = GetAppropriateConnectorId(SSSTId);
                w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[connectorIndex].ModelStr);
                w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[connectorIndex].SerialNumber.ToString());
                w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[connectorIndex].Label);
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[connectorIndex].MaleModel;
                writeSSSTKitMorF(ssstModel, "MaleDevices", w);
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[connectorIndex].FemaleModel;
                writeSSSTKitMorF(ssstModel, "FemaleDevices", w);
                w.WriteEndElement();
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a W1 kit built from three tables. The CalKit attributes come from the table of
        /// the chosen method: SSLT, SSST, or SOLX for SOLT, SOLR and any other method. Each device
        /// group combines the W1 entries of the SOLX, SSLT and SSST tables as writeW1KitMorF
        /// selects them, giving one load, a short, an open and three offset shorts per group, the
        /// layout updateW1orPoint8mmModel reads.
        /// </summary>
        public void WriteW1KitFileFromMT(string filename, VSEnum.CalMethod calMethod)
        {
            ISOLXRefModel solxModel;
            ISSLTRefModel ssltModel;
            ISSSTRefModel ssstModel;

            XmlTextWriter w = new XmlTextWriter(filename, null);

            try
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                // Only the source of the header attributes depends on the method here. The device
                // models are chosen inside writeW1KitMorF.
                switch (calMethod)
                {
                    case VSEnum.CalMethod.SOLT:
                    case VSEnum.CalMethod.SOLR:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].Label);
                        break;
                    case VSEnum.CalMethod.SSLT:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1].Label);
                        break;
                    case VSEnum.CalMethod.SSST:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1].Label);
                        break;
                    // An unlisted method takes the header from the SOLX W1 entry, like SOLT.
                    default:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].Label);
                        break;
                }
                //male devices
                solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].MaleModel;
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1].MaleModel;
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1].MaleModel;
                // All three tables' male models are passed, and writeW1KitMorF picks among them by
                // calMethod.
                writeW1KitMorF(solxModel, ssltModel, ssstModel, "MaleDevices", w, calMethod);
                //female devices
                solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxW1Conn].FemaleModel;
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1].FemaleModel;
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1].FemaleModel;
                writeW1KitMorF(solxModel, ssltModel, ssstModel, "FemaleDevices", w, calMethod);
                w.WriteEndElement();
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Same as WriteW1KitFileFromMT, but uses the 0.8 mm entry of each table. It also writes
        /// the device groups through writeW1KitMorF, so the file layout is the same as for W1.
        /// </summary>
        public void WritePoint8mmKitFileFromMT(string filename, VSEnum.CalMethod calMethod)
        {
            ISOLXRefModel solxModel;
            ISSLTRefModel ssltModel;
            ISSSTRefModel ssstModel;

            XmlTextWriter w = new XmlTextWriter(filename, null);

            try
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                // As in the W1 writer, the method chooses only which table supplies model,
                // serialNum and connType.
                switch (calMethod)
                {
                    case VSEnum.CalMethod.SOLT:
                    case VSEnum.CalMethod.SOLR:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].Label);
                        break;
                    case VSEnum.CalMethod.SSLT:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn].Label);
                        break;
                    case VSEnum.CalMethod.SSST:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn].Label);
                        break;
                    default:
                        w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].ModelStr);
                        w.WriteAttributeString("serialNum", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].SerialNumber.ToString());
                        w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].Label);
                        break;
                }
                //male devices
                solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].MaleModel;
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn].MaleModel;
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn].MaleModel;
                writeW1KitMorF(solxModel, ssltModel, ssstModel, "MaleDevices", w, calMethod);
                //female devices
                solxModel = vsCalKitAccess.CalKitAccess.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxPoint8mmConn].FemaleModel;
                ssltModel = vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn].FemaleModel;
                ssstModel = vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn].FemaleModel;
                writeW1KitMorF(solxModel, ssltModel, ssstModel, "FemaleDevices", w, calMethod);
                w.WriteEndElement();
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes an SSLT waveguide kit: the CalKit attributes, CutOffFreq, a breakpoint, a Load
        /// element with Resistance and Inductance, then OffsetLength1 and OffsetLength2. The
        /// element order follows ReadSSLTWaveguideFileIntoMT's forward search. Numbers use the
        /// invariant culture, so a decimal point appears whatever the machine's regional settings.
        /// </summary>
        public void WriteSSLTWaveguideFileFromMT(VSConsts.SSLTWaveGuideKitId SSLTWaveguideId, string filename)
        {
            // The using block disposes the writer and closes the file even when a write throws.
            using (XmlTextWriter w = new XmlTextWriter(filename, null))
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].ModelStr);
                w.WriteAttributeString("serialNum",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].SerialNumber.ToString());
                w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Label);
                // CutOffFreq comes straight after the CalKit attributes, where the waveguide
                // reader searches for it first.
                w.WriteElementString("CutOffFreq",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].CutOffFreq.ToString(CultureInfo.InvariantCulture));
                // Written between CutOffFreq and Load. As a direct child of CalKit, it is never
                // reached by the device-group scan in ReadSlidingLoadBreakPointFreq.
                WriteSlidingLoadBreakPointFreq(vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].SlidingLoadMinFreq, w);
                // Load wraps only the two load values. It is closed right after Inductance, so the
                // offset lengths are siblings of Load under CalKit.
                w.WriteStartElement("Load");
                w.WriteElementString("Resistance",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].LoadModel.Resistance.ToString(CultureInfo.InvariantCulture));
                w.WriteElementString("Inductance",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].LoadModel.Inductance.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteElementString("OffsetLength1",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Short1OffsetLength.ToString(CultureInfo.InvariantCulture));
                w.WriteElementString("OffsetLength2",
                    vsCalKitAccess.CalKitAccess.SSLTWaveGuideKits[SSLTWaveguideId].Short2OffsetLength.ToString(CultureInfo.InvariantCulture));
                // Closes CalKit; WriteEndDocument then closes anything still open.
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>
        /// Writes an SSST waveguide kit: the CalKit attributes, CutOffFreq, then OffsetLength1 to
        /// OffsetLength3, in the order ReadSSSTWaveguideFileIntoMT searches for them. No breakpoint
        /// or load is written.
        /// </summary>
        public void WriteSSSTWaveguideFileFromMT(VSConsts.SSSTWaveGuideKitId SSSTWaveguideId, string filename)
        {
            using (XmlTextWriter w = new XmlTextWriter(filename, null))
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteComment("Calkit Coefficient File Name: (Model# + Serial#).CCF");
                w.WriteComment("all values in standard units");
                w.WriteStartElement("CalKit");
                w.WriteAttributeString("model", vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].ModelStr);
                w.WriteAttributeString("serialNum",
                    vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].SerialNumber.ToString());
                w.WriteAttributeString("connType", vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Label);
                w.WriteElementString("CutOffFreq",
                    vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].CutOffFreq.ToString(CultureInfo.InvariantCulture));
                w.WriteElementString("OffsetLength1",
                    vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short1OffsetLength.ToString(CultureInfo.InvariantCulture));
                w.WriteElementString("OffsetLength2",
                    vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short2OffsetLength.ToString(CultureInfo.InvariantCulture));
                // The third offset length is the last element the SSST waveguide reader requires.
                w.WriteElementString("OffsetLength3",
                    vsCalKitAccess.CalKitAccess.SSSTWaveGuideKits[SSSTWaveguideId].Short3OffsetLength.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        //--------------------------------------------
        //UDKitModelToFile Helper Methods
        //---------------------------------------------
        private void writeSOLXKitMorF(ISOLXRefModel solxModel,
            string elementName, XmlTextWriter tw, bool isSMA)
        {
            // Writes one SOLX device group named elementName. The comment and breakpoint come
            // first, where ReadSlidingLoadBreakPointFreq looks, then BBLoad1, BBLoad2, Short, Open
            // and, for SMA, OffsetAngle, in the order updateISOLXModel searches. BBLoad2 is
            // written here whatever the connector; the readers skip it for W1 and 0.8 mm files.
            tw.WriteStartElement(elementName);
            // Must stay the first child of the group; anything placed before it would end the
            // reader's breakpoint scan early.
            WriteSlidingLoadBreakPointFreq(solxModel.SlidingLoadMinFreq, tw);

            // writeLoadModel reads the LoadModel slot rather than taking a parameter, so the slot
            // must be set before each call.
            this.LoadModel = solxModel.LoadModel1;
            writeLoadModel("BBLoad1", tw);

            // Reassigning the slot is what makes the second call write LoadModel2 instead of
            // LoadModel1 again.
            this.LoadModel = solxModel.LoadModel2;
            writeLoadModel("BBLoad2", tw);

            // writeShortModel takes the model as an argument, so this assignment only records it
            // in the slot.
            this.ShortModel = solxModel.ShortModel;
            writeShortModel(this.ShortModel, "Short", tw);

            // writeOpenModel reads the OpenModel slot, so this assignment selects what is written.
            this.OpenModel = solxModel.OpenModel;
            writeOpenModel("Open", tw);

            // Placed after Open, matching the point where updateISOLXModel searches for
            // OffsetAngle.
            if (isSMA)
            {
                tw.WriteElementString("OffsetAngle", solxModel.ShortAngle.ToString(CultureInfo.InvariantCulture));
            }
            tw.WriteEndElement();
        }

        private void writeSSLTKitMorF(ISSLTRefModel ssltModel,
            string elementName, XmlTextWriter tw)
        {
            // Writes one SSLT device group: the breakpoint, BBLoad1, BBLoad2, then ShortsModel
            // slots 0 and 1 as OffsetShort1 and OffsetShort2.
            tw.WriteStartElement(elementName);
            WriteSlidingLoadBreakPointFreq(ssltModel.SlidingLoadMinFreq, tw);

            this.LoadModel = ssltModel.LoadModel1;
            writeLoadModel("BBLoad1", tw);

            this.LoadModel = ssltModel.LoadModel2;
            writeLoadModel("BBLoad2", tw);

            // ShortsModel must hold at least two entries, or the indexing here throws and the
            // writer in the caller is disposed with the file unfinished.
            OffsetShortModel1 = ssltModel.ShortsModel[0];
            writeShortModel(OffsetShortModel1, "OffsetShort1", tw);
            OffsetShortModel2 = ssltModel.ShortsModel[1];
            writeShortModel(OffsetShortModel2, "OffsetShort2", tw);

            tw.WriteEndElement();
        }

        private void writeSSSTKitMorF(ISSSTRefModel ssstModel,
            string elementName, XmlTextWriter tw)
        {
            // Writes one SSST device group with ShortsModel slots 0 to 2 as OffsetShort1 to
            // OffsetShort3. No breakpoint is written, and the SSST readers do not look for one.
            tw.WriteStartElement(elementName);

            OffsetShortModel1 = ssstModel.ShortsModel[0];
            writeShortModel(OffsetShortModel1, "OffsetShort1", tw);
            OffsetShortModel2 = ssstModel.ShortsModel[1];
            writeShortModel(OffsetShortModel2, "OffsetShort2", tw);
            OffsetShortModel3 = ssstModel.ShortsModel[2];
            writeShortModel(OffsetShortModel3, "OffsetShort3", tw);

            tw.WriteEndElement();
        }

        /// <summary>
        /// Writes a comment and a SlidingLoadBreakPoint element holding val, through XMLHelper. The
        /// coax group writers call it right after opening a group, so the element becomes the
        /// group's first child, the only place ReadSlidingLoadBreakPointFreq finds it. A failure is
        /// shown in a message box and not rethrown, so the rest of the file is still written.
        /// </summary>
        private void WriteSlidingLoadBreakPointFreq(double val, XmlTextWriter tw)
        {
            try
            {
                // The comment node comes before the element, and the reader's scan passes over
                // comment nodes.
                tw.WriteComment("Sliding Load BreakPoint freq is in Hz");
                XMLHelper.WriteXMLElementDouble("SlidingLoadBreakPoint", val, tw);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception caught in WriteBreakPointFreq of CalKitFileReaderWriter.cs: " + ex.Message,
                    "Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one device group for a W1 or 0.8 mm kit from models taken from three tables. The
        /// breakpoint always comes from the SOLX model. For SSLT, the load and the first two offset
        /// shorts come from the SSLT model and the third from the SSST model. Every other method
        /// uses the SOLX load, short and open with the SSST offset shorts. The output order is
        /// BBLoad1, Short, Open, then OffsetShort1 to OffsetShort3.
        /// </summary>
        private void writeW1KitMorF(ISOLXRefModel solxModel, ISSLTRefModel ssltModel,
            ISSSTRefModel ssstModel, string elementName, XmlTextWriter tw,
            VSEnum.CalMethod calMethod)
        {
            tw.WriteStartElement(elementName);
            WriteSlidingLoadBreakPointFreq(solxModel.SlidingLoadMinFreq, tw);

            // The SOLT and SOLR, SSST and default branches make the same choices; only SSLT
            // differs.
            switch (calMethod)
            {
                case VSEnum.CalMethod.SOLT:
                case VSEnum.CalMethod.SOLR:
                    this.LoadModel = solxModel.LoadModel1;
                    this.ShortModel = solxModel.ShortModel;
                    this.OpenModel = solxModel.OpenModel;
                    OffsetShortModel1 = ssstModel.ShortsModel[0];
                    OffsetShortModel2 = ssstModel.ShortsModel[1];
                    OffsetShortModel3 = ssstModel.ShortsModel[2];
                    break;
                case VSEnum.CalMethod.SSLT:
                    this.LoadModel = ssltModel.LoadModel1;
                    this.OpenModel = solxModel.OpenModel;
                    this.ShortModel = solxModel.ShortModel;
                    OffsetShortModel1 = ssltModel.ShortsModel[0];
                    OffsetShortModel2 = ssltModel.ShortsModel[1];
                    // The SSLT model supplies two offset shorts, so the third is taken from the
                    // SSST model.
                    OffsetShortModel3 = ssstModel.ShortsModel[2];
                    break;
                case VSEnum.CalMethod.SSST:
                    this.LoadModel = solxModel.LoadModel1;
                    this.OpenModel = solxModel.OpenModel;
                    this.ShortModel = solxModel.ShortModel;
                    OffsetShortModel1 = ssstModel.ShortsModel[0];
                    OffsetShortModel2 = ssstModel.ShortsModel[1];
                    OffsetShortModel3 = ssstModel.ShortsModel[2];
                    break;
                default:
                    this.LoadModel = solxModel.LoadModel1;
                    this.ShortModel = solxModel.ShortModel;
                    this.OpenModel = solxModel.OpenModel;
                    OffsetShortModel1 = ssstModel.ShortsModel[0];
                    OffsetShortModel2 = ssstModel.ShortsModel[1];
                    OffsetShortModel3 = ssstModel.ShortsModel[2];
                    break;
            }
            // Each write below uses a model chosen in the switch. writeShortModel takes its model
            // as an argument, so the ShortModel assignments between these calls do not change what
            // is written.
            writeLoadModel("BBLoad1", tw);
            writeShortModel(this.ShortModel, "Short", tw);
            writeOpenModel("Open", tw);
            writeShortModel(OffsetShortModel1, "OffsetShort1", tw);
            this.ShortModel = ssstModel.ShortsModel[1];
            writeShortModel(OffsetShortModel2, "OffsetShort2", tw);
            this.ShortModel = ssstModel.ShortsModel[2];
            writeShortModel(OffsetShortModel3, "OffsetShort3", tw);

            tw.WriteEndElement();
        }

        /// <summary>
        /// Writes the model in LoadModel as elementName, with serialNum as its only, and therefore
        /// first, attribute, followed by the fourteen values in the exact order updateLoadModel
        /// reads them. Each value uses the invariant culture, so 0.5 is written as "0.5" even where
        /// the regional decimal separator is a comma, and the reader's XML parsing accepts it.
        /// </summary>
        private void writeLoadModel(string elementName, XmlTextWriter tw)
        {
            tw.WriteStartElement(elementName);
            // serialNum must stay the first attribute, because updateLoadModel reads it with
            // GetAttribute(0).
            tw.WriteAttributeString("serialNum", this.LoadModel.SerialNumber.ToString());
            // Resistance must stay first among the children: the reader's searches are
            // forward-only, so reordering these elements breaks loading.
            tw.WriteElementString("Resistance", this.LoadModel.Resistance.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("Impedance", this.LoadModel.LineImped.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("length0", this.LoadModel.Length.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("length1", this.LoadModel.Length1.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("length2", this.LoadModel.Length2.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("length3", this.LoadModel.Length3.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C0", this.LoadModel.Capacitance.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C1", this.LoadModel.Capacitance1.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C2", this.LoadModel.Capacitance2.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C3", this.LoadModel.Capacitance3.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L0", this.LoadModel.Inductance0.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L1", this.LoadModel.Inductance1.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L2", this.LoadModel.Inductance2.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L3", this.LoadModel.Inductance3.ToString(CultureInfo.InvariantCulture));
            tw.WriteEndElement();
        }

        /// <summary>
        /// Writes the given short as elementName with serialNum, L0 to L3 and OffsetLength. The
        /// same layout serves plain and offset shorts, and updateShortModel reads it back in this
        /// order.
        /// </summary>
        private void writeShortModel(IShortModel shortModel, string elementName, XmlTextWriter tw)
        {
            tw.WriteStartElement(elementName);
            // The only attribute, so the reader's GetAttribute(0) finds it.
            tw.WriteAttributeString("serialNum", shortModel.SerialNumber.ToString());
            tw.WriteElementString("L0", shortModel.Inductance0.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L1", shortModel.Inductance1.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L2", shortModel.Inductance2.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("L3", shortModel.Inductance3.ToString(CultureInfo.InvariantCulture));

            // OffsetLength closes the element, and updateShortModel reads it last.
            tw.WriteElementString("OffsetLength", shortModel.Length.ToString(CultureInfo.InvariantCulture));
            tw.WriteEndElement();
        }

        /// <summary>
        /// Writes the model in OpenModel: serialNum, then C0 to C3 and OffsetLength, the order
        /// updateOpenModel expects.
        /// </summary>
        private void writeOpenModel(string elementName, XmlTextWriter tw)
        {
            tw.WriteStartElement(elementName);
            // serialNum is the only attribute, read back by position 0.
            tw.WriteAttributeString("serialNum", this.OpenModel.SerialNumber.ToString());
            tw.WriteElementString("C0", this.OpenModel.Capacitance0.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C1", this.OpenModel.Capacitance1.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C2", this.OpenModel.Capacitance2.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("C3", this.OpenModel.Capacitance3.ToString(CultureInfo.InvariantCulture));
            tw.WriteElementString("OffsetLength", this.OpenModel.Length.ToString(CultureInfo.InvariantCulture));
            tw.WriteEndElement();
        }

        /// <summary>
        /// Slots for the second and third offset shorts while a group is written; the first uses
        /// the private OffsetShortModel1 field. They are public and keep whatever model the last
        /// write left in them.
        /// </summary>
        public IShortModel OffsetShortModel3 { get; set; }
        public IShortModel OffsetShortModel2 { get; set; }
    }
}
