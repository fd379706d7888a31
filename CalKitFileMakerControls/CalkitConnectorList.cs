using VSCalKitAppManager;

namespace CalKitFileMakerControls
{
    /// <summary>
    /// The cal kit connector list. It lists the same kits as the instrument list, ConnectorList.
    /// </summary>
    public class CalkitConnectorList : ConnectorList
    {
    }
}
