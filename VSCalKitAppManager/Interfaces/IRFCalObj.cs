/*
 * Connector selection with settable SOLX, SSLT and SSST identifiers and connector sex, plus a
 * read-only label. It has no waveguide or microstrip identifiers.
 */
namespace VSCalKitAppManager.Interfaces
{
    public interface IRFCalObj
    {
        VSConsts.SOLXConnectorId SOLXId
        {
            get; set;
        }
        VSConsts.SSLTConnectorId SSLTId
        {
            get; set;
        }
        VSConsts.SSSTConnectorId SSSTId
        {
            get; set;
        }
        VSEnum.ConnectorSex ConnectorSex
        {
            get; set;
        }
        string Label
        {
            get;
        }
    }
}
