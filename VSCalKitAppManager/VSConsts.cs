using System.Linq;

namespace VSCalKitAppManager
{
    /// <summary>
    /// Kit ids and kit names shared by the kit collections, the file reader/writer and the dialogs.
    /// The numbers are part of the saved data and of the id arithmetic in
    /// VSReadWrite.GetAppropriateConnectorId: keep every value where it is.
    /// </summary>
    public static class VSConsts
    {
        /// <summary>
        /// The 15 built-in connectors are 0 to 14 and the user-defined slots 1 to 32 are 15 to 46,
        /// so a slot is its list index plus 15; slot 9 is StartV2Kit.
        /// </summary>
        public enum ConnectorId
        {
            SMA, GPCThreePointFive, TwoPointFour, TwoPointFourV, TNC, SevenSixteen, NType75, GPC7,
            KConn, NConn, VConn, W1Conn, WR10, WR12, WR15,
            UserDefined1, UserDefined2, UserDefined3, UserDefined4, UserDefined5, UserDefined6,
            UserDefined7, UserDefined8, StartV2Kit, UserDefined10, UserDefined11, UserDefined12,
            UserDefined13, UserDefined14, UserDefined15, UserDefined16, UserDefined17, UserDefined18,
            UserDefined19, UserDefined20, UserDefined21, UserDefined22, UserDefined23, UserDefined24,
            UserDefined25, UserDefined26, UserDefined27, UserDefined28, UserDefined29, UserDefined30,
            UserDefined31, UserDefined32, Point8mmConn
        };

        /// <summary>
        /// 0 to 19: the 12 named coax kits and user slots 1 to 8; 20 to 51: the 32 microstrip
        /// kits; from 52: user slots 9 to 32, then 0.8 mm.
        /// </summary>
        public enum SOLXConnectorId
        {
            CoaxStartV1Kit, CoaxTwoPointFourV, CoaxGPC7, CoaxGPCThreePointFive, CoaxKConn, CoaxNConn,
            CoaxNType75, CoaxSMA, CoaxSevenSixteen, CoaxTNC, CoaxVConn, CoaxW1Conn,
            CoaxStartV1UserDefined, CoaxUserDefined2, CoaxUserDefined3, CoaxUserDefined4,
            CoaxUserDefined5, CoaxUserDefined6, CoaxUserDefined7, CoaxUserDefined8,
            CoaxEndV1Kit = CoaxUserDefined8,
            MicrostripV1InitialKit = 20, MicrostripV2InitialKit = 28, MicrostripV1FinalKit = 51,
            CoaxStartV2Kit = 52, CoaxUserDefined10, CoaxUserDefined11, CoaxUserDefined12,
            CoaxUserDefined13, CoaxUserDefined14, CoaxUserDefined15, CoaxUserDefined16,
            CoaxUserDefined17, CoaxUserDefined18, CoaxUserDefined19, CoaxUserDefined20,
            CoaxUserDefined21, CoaxUserDefined22, CoaxUserDefined23, CoaxUserDefined24,
            CoaxUserDefined25, CoaxUserDefined26, CoaxUserDefined27, CoaxUserDefined28,
            CoaxUserDefined29, CoaxUserDefined30, CoaxUserDefined31, CoaxUserDefined32,
            CoaxPoint8mmConn, CoaxEndV2Kit = CoaxPoint8mmConn, CoaxV2FinalKit = CoaxPoint8mmConn
        };

        /// <summary>
        /// Key of SOLXCoaxKits: the SOLX id with the microstrip block taken out (12 to 43 are
        /// user slots 1 to 32).
        /// </summary>
        public enum SOLXCoaxialConnectorId
        {
            CoaxTwoPointFour, CoaxTwoPointFourV, CoaxGPC7, CoaxGPCThreePointFive, CoaxKConn, CoaxNConn,
            CoaxNType75, CoaxSMA, CoaxSevenSixteen, CoaxTNC, CoaxVConn, CoaxW1Conn,
            CoaxPoint8mmConn = 44
        };

        /// <summary>Key of SOLXMicrostripKits: the SOLX microstrip ids, 20 to 51.</summary>
        public enum SOLXMicrostripConnectorId { };

        /// <summary>
        /// 0: W1; 1 to 8: user slots 1 to 8; 9 to 40: the 32 microstrip kits; from 41: user
        /// slots 9 to 32, then 0.8 mm.
        /// </summary>
        public enum SSLTConnectorId
        {
            CoaxW1, CoaxStartV1UserDefined, CoaxUserDefined2, CoaxUserDefined3, CoaxUserDefined4,
            CoaxUserDefined5, CoaxUserDefined6, CoaxUserDefined7, CoaxUserDefined8,
            CoaxEndofV1Kit = CoaxUserDefined8,
            MicrostripV1InitialKit = 9, MicrostripV2InitialKit = 17, MicrostripEndofV1Kit = 40,
            MicrostripEndofV2UserDefinedKit = MicrostripEndofV1Kit,
            CoaxStartV2Kit = 41, CoaxUserDefined10, CoaxUserDefined11, CoaxUserDefined12,
            CoaxUserDefined13, CoaxUserDefined14, CoaxUserDefined15, CoaxUserDefined16,
            CoaxUserDefined17, CoaxUserDefined18, CoaxUserDefined19, CoaxUserDefined20,
            CoaxUserDefined21, CoaxUserDefined22, CoaxUserDefined23, CoaxUserDefined24,
            CoaxUserDefined25, CoaxUserDefined26, CoaxUserDefined27, CoaxUserDefined28,
            CoaxUserDefined29, CoaxUserDefined30, CoaxUserDefined31, CoaxUserDefined32,
            CoaxPoint8mmConn, CoaxEndofV2Kit = CoaxPoint8mmConn,
            CoaxEndofV2UserDefinedKit = CoaxPoint8mmConn
        };

        /// <summary>The SSST ids number exactly as the SSLT ids.</summary>
        public enum SSSTConnectorId
        {
            CoaxW1, CoaxStartV1UserDefined, CoaxUserDefined2, CoaxUserDefined3, CoaxUserDefined4,
            CoaxUserDefined5, CoaxUserDefined6, CoaxUserDefined7, CoaxUserDefined8,
            CoaxEndofV1Kit = CoaxUserDefined8,
            MicrostripV1InitialKit = 9, MicrostripV2InitialKit = 17, MicrostripEndofV1Kit = 40,
            MicrostripEndofV2UserDefinedKit = MicrostripEndofV1Kit,
            CoaxStartV2Kit = 41, CoaxUserDefined10, CoaxUserDefined11, CoaxUserDefined12,
            CoaxUserDefined13, CoaxUserDefined14, CoaxUserDefined15, CoaxUserDefined16,
            CoaxUserDefined17, CoaxUserDefined18, CoaxUserDefined19, CoaxUserDefined20,
            CoaxUserDefined21, CoaxUserDefined22, CoaxUserDefined23, CoaxUserDefined24,
            CoaxUserDefined25, CoaxUserDefined26, CoaxUserDefined27, CoaxUserDefined28,
            CoaxUserDefined29, CoaxUserDefined30, CoaxUserDefined31, CoaxUserDefined32,
            CoaxPoint8mmConn, CoaxEndofV2Kit = CoaxPoint8mmConn,
            CoaxEndofV2UserDefinedKit = CoaxPoint8mmConn
        };

        /// <summary>
        /// Keys of the SSLT and SSST coax collections: W1 is 0, user slots 1 to 32 are 1 to 32.
        /// </summary>
        public enum SSLTCoaxialConnectorId { CoaxW1, CoaxPoint8mmConn = 33 };
        public enum SSSTCoaxialConnectorId { CoaxW1, CoaxPoint8mmConn = 33 };

        /// <summary>Keys of the SSLT and SSST microstrip collections: the ids 9 to 40.</summary>
        public enum SSLTMicrostripConnectorId { };
        public enum SSSTMicrostripConnectorId { };

        /// <summary>WR15 and the user-defined waveguide slots 1 to 32 (1 to 32).</summary>
        public enum SOLXWaveGuideKitId { WR15 };

        public enum SSLTWaveGuideKitId
        {
            WR10, WR12, WR15, UserDefine1, UserDefine2, UserDefine3, UserDefine4, UserDefine5,
            UserDefine6, UserDefine7, UserDefine8, StartV2Kit, UserDefine10, UserDefine11,
            UserDefine12, UserDefine13, UserDefine14, UserDefine15, UserDefine16, UserDefine17,
            UserDefine18, UserDefine19, UserDefine20, UserDefine21, UserDefine22, UserDefine23,
            UserDefine24, UserDefine25, UserDefine26, UserDefine27, UserDefine28, UserDefine29,
            UserDefine30, UserDefine31, UserDefine32
        };

        /// <summary>SSST waveguide kits are all user-defined.</summary>
        public enum SSSTWaveGuideKitId
        {
            UserDefine1, UserDefine2, UserDefine3, UserDefine4, UserDefine5, UserDefine6,
            UserDefine7, UserDefine8, StartV2Kit, UserDefine10, UserDefine11, UserDefine12,
            UserDefine13, UserDefine14, UserDefine15, UserDefine16, UserDefine17, UserDefine18,
            UserDefine19, UserDefine20, UserDefine21, UserDefine22, UserDefine23, UserDefine24,
            UserDefine25, UserDefine26, UserDefine27, UserDefine28, UserDefine29, UserDefine30,
            UserDefine31, UserDefine32
        };

        /// <summary>The three mil kits come first; 3 to 34 are user-defined.</summary>
        public enum MicrostripKitId
        {
            MilKit10, MilKit15, MilKit25, StartV2UserDefined = 11, FR4BondColCalKit = 34
        };

        /// <summary>
        /// Default kit labels, indexed by SOLXConnectorId. The built-in labels are the connType
        /// texts that VSReadWrite.readXMLConnectorType recognises.
        /// </summary>
        public static readonly string[] SOLXKitName = new[] { "2.4 mm", "2.4 mm-V", "GPC-7",
            "GPC-3.5", "K-Conn", "N-Conn", "N-Conn(75)", "SMA", "7/16", "TNC", "V-Conn", "W1-Conn" }
            .Concat(Numbered("User Defined ", 1, 8)).Concat(Numbered("Microstrip ", 1, 32))
            .Concat(Numbered("User Defined ", 9, 24)).Concat(new[] { "0.8mm-Conn" }).ToArray();

        /// <summary>Default kit labels, indexed by SSLTConnectorId or SSSTConnectorId.</summary>
        public static readonly string[] SSSLTKitName = new[] { "W1-Conn" }
            .Concat(Numbered("User Defined ", 1, 8)).Concat(Numbered("Microstrip ", 1, 32))
            .Concat(Numbered("User Defined ", 9, 24)).Concat(new[] { "0.8mm-Conn" }).ToArray();

        /// <summary>Default microstrip kit labels, indexed by MicrostripKitId.</summary>
        public static readonly string[] MicrostripKitName = new[] { "10 mil", "15 mil", "25 mil" }
            .Concat(Numbered("User Defined ", 1, 32)).ToArray();

        /// <summary>"User Defined 1" and so on: the label of a user-defined slot.</summary>
        public static string[] Numbered(string prefix, int first, int count)
        {
            return Enumerable.Range(first, count).Select(n => prefix + n).ToArray();
        }
    }
}
