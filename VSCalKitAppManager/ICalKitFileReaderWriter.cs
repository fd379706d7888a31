using System.Linq;

namespace VSCalKitAppManager
{
    /// <summary>
    /// Reads and writes kits in one file format, chosen by its connector id.
    /// </summary>
    public interface ICalKitFileReaderWriter
    {
        /// <summary>
        /// The connectorId associated with the file format.
        /// This is used to route to the right file writer on 
        /// end user input.
        /// </summary>
        VSConsts.ConnectorId ConnectorId
        {
            get;
        }

        /// <summary>
        /// The connectorId associated with the file format, as text.
        /// </summary>
        string ConnectorIdStr
        {
            get;
        }


        /// <summary>
        /// Loads from an XML file that contains the kit.
        /// </summary>
        /// <param name="filename">Filename to read from disk</param>
        /// <param name="connectorId">Connector type in the supplied file</param>
        void loadXMLDataIntoKit(string filename, VSConsts.ConnectorId connectorId, bool isShowLoadCompleteMsgBox);

        /// <summary>
        /// Used to read xml file that only contains on calibrator type --
        /// Example a short xml file vs an entire SOLXX kit.
        /// </summary>
        /// <param name="filename">Filename to read from disk</param>
        /// <param name="kitLabel">Contains the unique label of the kit</param>
        /// <param name="connectorId">Connector type in the supplied file</param>
        /// <returns>if it was able to parse that single file without error</returns>
        bool readSingleXMLFile(string filename,string kitLabel,
            VSEnum.LineType lineType, VSEnum.CalMethod calMethod,
            VSConsts.ConnectorId connectorId);

        /// <summary>
        /// Read from an XMLFile the connector type
        /// </summary>
        /// <param name="filename">Filename to read from disk</param>
        /// <returns>Connector type in the supplied file</returns>
        VSConsts.ConnectorId readXMLConnectorType(string filename);

        /// <summary>
        /// Reads the serial number from an XML Calibration Kit File.
        /// </summary>
        /// <param name="filename">Filename to read from for the serial number</param>
        /// <returns>returns serial number read from kit.</returns>
        string readXMLSerialNumber(string filename);

        /// <summary>
        /// Writes the kit picked by line type, method and connector; the parameter is spelled
        /// conectorId, so named arguments must use that spelling.
        /// </summary>
        void WriteKitToXMLFile(VSEnum.LineType lineType, VSEnum.CalMethod calMethod,
            VSConsts.ConnectorId conectorId, string filename);

    }
}
