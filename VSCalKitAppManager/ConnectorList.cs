using System;
using System.Collections.Generic;
using System.Linq;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSConsts;

namespace VSCalKitAppManager
{
    /// <summary>
    /// The kit labels offered for a line type and cal method, read from the kit store each time
    /// getCorrectConnectorType runs: the built-in kits first, then user-defined slots 1 to 32.
    /// A list index decodes to the kit whose label stands there. Nothing here touches the kit
    /// store before getCorrectConnectorType or a decode is called.
    /// </summary>
    public class ConnectorList
    {
        /// <summary>The three mil kits come before the user-defined microstrip kits.</summary>
        public int userDefineStartIndexMicrostripKit = (int)MicrostripKitId.MilKit25 + 1;

        public VSEnum.LineType LineType { get; set; }
        public VSEnum.CalMethod CalMethod { get; set; }
        public string[] ConnectorType { get; private set; } = new string[0];

        private static ICalKitAccessPoint Kits
        {
            get { return VSReadWrite.vsCalKitAccess.CalKitAccess; }
        }

        private static IEnumerable<int> Span(int first, int last)
        {
            return Enumerable.Range(first, last - first + 1);
        }

        /// <summary>
        /// Kit ids of a list in list order, in the method's own id enum, and how many of them are
        /// built in. SSLT and SSST ids number alike; SOLT, SOLR and any other method use SOLX.
        /// </summary>
        private static int[] Ids(VSEnum.LineType lineType, VSEnum.CalMethod calMethod, out int builtIns)
        {
            bool ssx = calMethod == VSEnum.CalMethod.SSLT || calMethod == VSEnum.CalMethod.SSST;
            switch (lineType)
            {
                case VSEnum.LineType.Waveguide:
                    builtIns = calMethod == VSEnum.CalMethod.SSLT ? 3 : calMethod == VSEnum.CalMethod.SSST ? 0 : 1;
                    return Span(0, builtIns + 31).ToArray();
                case VSEnum.LineType.Microstrip:
                    builtIns = 0;
                    return ssx ? Span((int)SSLTConnectorId.MicrostripV1InitialKit, (int)SSLTConnectorId.MicrostripEndofV1Kit).ToArray()
                               : Span((int)SOLXConnectorId.MicrostripV1InitialKit, (int)SOLXConnectorId.MicrostripV1FinalKit).ToArray();
                default:
                    if (ssx)
                    {
                        builtIns = 2;
                        return new[] { (int)SSLTConnectorId.CoaxW1, (int)SSLTConnectorId.CoaxPoint8mmConn }
                            .Concat(Span((int)SSLTConnectorId.CoaxStartV1UserDefined, (int)SSLTConnectorId.CoaxUserDefined8))
                            .Concat(Span((int)SSLTConnectorId.CoaxStartV2Kit, (int)SSLTConnectorId.CoaxUserDefined32)).ToArray();
                    }
                    builtIns = 13;
                    return Span((int)SOLXConnectorId.CoaxStartV1Kit, (int)SOLXConnectorId.CoaxW1Conn)
                        .Concat(new[] { (int)SOLXConnectorId.CoaxPoint8mmConn })
                        .Concat(Span((int)SOLXConnectorId.CoaxStartV1UserDefined, (int)SOLXConnectorId.CoaxEndV1Kit))
                        .Concat(Span((int)SOLXConnectorId.CoaxStartV2Kit, (int)SOLXConnectorId.CoaxUserDefined32)).ToArray();
            }
        }

        private static ICalKit Kit(VSEnum.LineType lineType, VSEnum.CalMethod calMethod, int id)
        {
            switch (lineType)
            {
                case VSEnum.LineType.Waveguide:
                    if (calMethod == VSEnum.CalMethod.SSLT) return Kits.SSLTWaveGuideKits[(SSLTWaveGuideKitId)id];
                    if (calMethod == VSEnum.CalMethod.SSST) return Kits.SSSTWaveGuideKits[(SSSTWaveGuideKitId)id];
                    return Kits.SOLXWaveGuideKits[(SOLXWaveGuideKitId)id];
                case VSEnum.LineType.Microstrip:
                    if (calMethod == VSEnum.CalMethod.SSLT) return Kits.SSLTMicrostripKits[(SSLTMicrostripConnectorId)id];
                    if (calMethod == VSEnum.CalMethod.SSST) return Kits.SSSTMicrostripKits[(SSSTMicrostripConnectorId)id];
                    return Kits.SOLXMicrostripKits[(SOLXMicrostripConnectorId)id];
                default:
                    if (calMethod == VSEnum.CalMethod.SSLT) return Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId((SSLTConnectorId)id)];
                    if (calMethod == VSEnum.CalMethod.SSST) return Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId((SSSTConnectorId)id)];
                    return Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId((SOLXConnectorId)id)];
            }
        }

        /// <summary>Fills ConnectorType with the current labels of LineType and CalMethod.</summary>
        public void getCorrectConnectorType()
        {
            int builtIns;
            ConnectorType = Ids(LineType, CalMethod, out builtIns).Select(id => Kit(LineType, CalMethod, id).Label).ToArray();
        }

        /// <summary>Index of the first user-defined kit in ConnectorType.</summary>
        public int UserDefineStartIndex()
        {
            int builtIns;
            Ids(LineType, CalMethod, out builtIns);
            return builtIns;
        }

        /// <summary>The id at a list index; an index off the list, such as -1, gives the first.</summary>
        private static int Decode(VSEnum.LineType lineType, VSEnum.CalMethod calMethod, int index)
        {
            int builtIns;
            int[] ids = Ids(lineType, calMethod, out builtIns);
            return index >= 0 && index < ids.Length ? ids[index] : ids[0];
        }

        public SOLXConnectorId DecodeCoaxSOLX(int index) { return (SOLXConnectorId)Decode(VSEnum.LineType.Coaxial, VSEnum.CalMethod.SOLT, index); }
        public SSLTConnectorId DecodeCoaxSSL(int index) { return (SSLTConnectorId)Decode(VSEnum.LineType.Coaxial, VSEnum.CalMethod.SSLT, index); }
        public SSSTConnectorId DecodeCoaxSSS(int index) { return (SSSTConnectorId)Decode(VSEnum.LineType.Coaxial, VSEnum.CalMethod.SSST, index); }
        public SOLXConnectorId DecodeMicrostripSOLX(int index) { return (SOLXConnectorId)Decode(VSEnum.LineType.Microstrip, VSEnum.CalMethod.SOLT, index); }
        public SSLTConnectorId DecodeMicrostripSSL(int index) { return (SSLTConnectorId)Decode(VSEnum.LineType.Microstrip, VSEnum.CalMethod.SSLT, index); }
        public SSSTConnectorId DecodeMicrostripSSS(int index) { return (SSSTConnectorId)Decode(VSEnum.LineType.Microstrip, VSEnum.CalMethod.SSST, index); }
        public SOLXWaveGuideKitId DecodeWaveguideSOLX(int index) { return (SOLXWaveGuideKitId)Decode(VSEnum.LineType.Waveguide, VSEnum.CalMethod.SOLT, index); }
        public SSLTWaveGuideKitId DecodeWaveguideSSL(int index) { return (SSLTWaveGuideKitId)Decode(VSEnum.LineType.Waveguide, VSEnum.CalMethod.SSLT, index); }
        public SSSTWaveGuideKitId DecodeWaveguideSSS(int index) { return (SSSTWaveGuideKitId)Decode(VSEnum.LineType.Waveguide, VSEnum.CalMethod.SSST, index); }

        /// <summary>Labels of the microstrip kits in MicrostripKitId order.</summary>
        public string[] getMicrostripKitList()
        {
            return Kits.MicrostripKits.Kits.OrderBy(kit => kit.Key).Select(kit => kit.Value.Label).ToArray();
        }

        public string EncodeMicrostripKit(MicrostripKitId id)
        {
            return Kits.MicrostripKits[id].Label;
        }

        public MicrostripKitId DecodeMicrostripKit(int index)
        {
            return index >= 0 && index <= (int)MicrostripKitId.FR4BondColCalKit ? (MicrostripKitId)index : MicrostripKitId.MilKit10;
        }
    }
}
