/*
 * Exercises VSReadWrite directly, without menus. The public static builders Load, Short, Open and
 * Kit produce .ccf text, and InstallTests imports them too. Each test reads a file into the kit
 * store reached through Kits and checks its fields. Loads run inside Modal.Run so that any message
 * boxes are collected, and Released then checks that the reader has closed the file. Other tests
 * write a kit out and read it back, restore factory coefficients, round-trip the store through
 * BinaryFormatter, and check the error for a file with no CalKit element.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using VSCalKitAppManager;
using VSCalParams;
using Xunit;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

namespace CalKitFileMaker.Tests
{
    /// <summary>The kit library: .ccf files in and out of the kit store, factory state, VSData.bin.</summary>
    public class KitLibraryTests : TestBase
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so each test gets its own
        /// reader/writer.
        /// </summary>
        private readonly VSReadWrite rw = new VSReadWrite();

        // .ccf pieces in the layout the readers search for.
        public static string Load(string name, double r) =>
            $"<{name} serialNum=\"{name}SN\"><Resistance>{r}</Resistance><Impedance>50</Impedance><length0>0.001</length0><length1>0</length1><length2>0</length2><length3>0</length3>" +
            "<C0>1E-15</C0><C1>0</C1><C2>0</C2><C3>0</C3><L0>2E-12</L0><L1>0</L1><L2>0</L2><L3>0</L3></" + name + ">";
        /// <summary>
        /// The name picks the element, such as Short or OffsetShort1, and the serial becomes
        /// name+"SN", for example ShortSN as asserted in the SMA test. Only L0 and OffsetLength
        /// vary.
        /// </summary>
        public static string Short(string name, double l0, double len) =>
            $"<{name} serialNum=\"{name}SN\"><L0>{l0}</L0><L1>0</L1><L2>0</L2><L3>0</L3><OffsetLength>{len}</OffsetLength></{name}>";
        /// <summary>
        /// The element name is always Open, with offset length 0.002 mm. Only C0 varies.
        /// </summary>
        public static string Open(double c0) =>
            $"<Open serialNum=\"OpenSN\"><C0>{c0}</C0><C1>0</C1><C2>0</C2><C3>0</C3><OffsetLength>0.002</OffsetLength></Open>";
        // Elements stand on lines of their own, as the program writes them: the readers search
        // forward from the node after each value.
        public static string Kit(string connType, string body) =>
            $"<?xml version=\"1.0\"?><CalKit model=\"3650\" serialNum=\"K123\" connType=\"{connType}\">{body}</CalKit>".Replace("><", ">\n<");

        /// <summary>
        /// Writes the text at the path FilePath gives for the name and returns that path for the
        /// reader calls.
        /// </summary>
        private string Write(string name, string xml)
        {
            File.WriteAllText(FilePath(name), xml);
            return FilePath(name);
        }

        /// <summary>The reader has let go of the file: it opens for writing with no sharing.</summary>
        public static void Released(string file)
        {
            // Opening with FileShare.None throws an IOException while another handle to the file
            // is still open, so this fails the test if the reader kept the file.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void SmaFileLoadsIntoTheBuiltInSmaKit()
        {
            // SlidingLoadBreakPoint 4000000000 is read back as the male SlidingLoadMinFreq of 4e9,
            // and OffsetAngle k as ShortAngle (2 for the female group).
            string group(string g, double k) => $"<{g}><SlidingLoadBreakPoint>4000000000</SlidingLoadBreakPoint>" +
                Load("BBLoad1", 50 + k) + Load("BBLoad2", 51 + k) + Short("Short", k * 1e-12, 0.005) + Open(k * 1e-15) +
                $"<OffsetAngle>{k}</OffsetAngle></{g}>";
            string file = Write("sma.ccf", Kit("SMA", group("MaleDevices", 1) + group("FemaleDevices", 2)));

            // connType "SMA" maps to ConnectorId.SMA.
            Assert.Equal(ConnectorId.SMA, rw.readXMLConnectorType(file));
            // With false as the last argument the load shows no modal window at all. The
            // write-back test passes true and gets exactly one.
            Assert.Empty(Modal.Run(() => rw.loadXMLDataIntoKit(file, ConnectorId.SMA, false)));
            Released(file);

            var kit = Kits.SMAKit;
            Assert.Equal("K123", kit.SerialNumber);
            Assert.Equal(1e-12, kit.MaleModel.ShortModel.Inductance0);
            Assert.Equal(2e-15, kit.FemaleModel.OpenModel.Capacitance0);
            Assert.Equal(52, kit.FemaleModel.LoadModel1.Resistance);
            // Male LoadModel2 is 51+1 = 52, the same value as female LoadModel1 (50+2).
            Assert.Equal(52, kit.MaleModel.LoadModel2.Resistance);
            Assert.Equal(2, kit.FemaleModel.ShortAngle);
            Assert.Equal(4e9, kit.MaleModel.SlidingLoadMinFreq);
            Assert.Equal("ShortSN", kit.MaleModel.ShortModel.SerialNumber);
        }

        [Fact]
        public void W1FileFillsTheSolxAndSsstW1Kits()
        {
            string group(string g, double k) => $"<{g}>" + Load("BBLoad1", 50 + k) + Short("Short", k * 1e-12, 0) + Open(k * 1e-15) +
                Short("OffsetShort1", 0, k * 0.001) + Short("OffsetShort2", 0, k * 0.002) + Short("OffsetShort3", 0, k * 0.003) + $"</{g}>";
            // connType "W1-Conn" maps to ConnectorId.W1Conn, and one file fills both the SOLX and
            // the SSST W1 kits.
            string file = Write("w1.ccf", Kit("W1-Conn", group("MaleDevices", 1) + group("FemaleDevices", 2)));

            Assert.Equal(ConnectorId.W1Conn, rw.readXMLConnectorType(file));
            Assert.Empty(Modal.Run(() => rw.loadXMLDataIntoKit(file, ConnectorId.W1Conn, false)));
            Released(file);

            var solx = Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxW1Conn];
            var ssst = Kits.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxW1];
            Assert.Equal("K123", solx.SerialNumber);
            Assert.Equal("K123", ssst.SerialNumber);
            Assert.Equal(52, solx.FemaleModel.LoadModel1.Resistance);
            Assert.Equal(1e-15, solx.MaleModel.OpenModel.Capacitance0);
            // The female third offset short is 2*0.003 = 0.006, compared to 12 decimals.
            Assert.Equal(0.006, ssst.FemaleModel.ShortsModel[2].Length, 12);
        }

        [Fact]
        public void Wr10FileLoadsIntoTheBuiltInSsltWaveguideKit()
        {
            // CutOffFreq 59010000000 reads back as 59.01e9, and OffsetLength2 becomes
            // Short2OffsetLength.
            string file = Write("wr10.ccf", Kit("WR10", "<CutOffFreq>59010000000</CutOffFreq><SlidingLoadBreakPoint>0</SlidingLoadBreakPoint>" +
                "<Load><Resistance>49</Resistance><Inductance>3E-12</Inductance></Load><OffsetLength1>0.0003</OffsetLength1><OffsetLength2>0.0006</OffsetLength2>"));

            Assert.Equal(ConnectorId.WR10, rw.readXMLConnectorType(file));
            // Only the kit contents are asserted for this load, not the windows it shows.
            Modal.Run(() => rw.loadXMLDataIntoKit(file, ConnectorId.WR10, false));
            Released(file);

            var kit = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10];
            Assert.Equal("K123", kit.SerialNumber);
            Assert.Equal(59.01e9, kit.CutOffFreq);
            Assert.Equal(49, kit.LoadModel.Resistance);
            Assert.Equal(3e-12, kit.LoadModel.Inductance);
            Assert.Equal(0.0006, kit.Short2OffsetLength);
        }

        [Fact]
        public void FilesLoadIntoUserDefinedSlotsUnderTheGivenLabel()
        {
            string group(string g, double k) => $"<{g}>" + Load("BBLoad1", 50 + k) + Load("BBLoad2", 50) +
                Short("OffsetShort1", k * 1e-12, 0.001) + Short("OffsetShort2", 0, 0.002) + Short("OffsetShort3", 0, k * 0.003) + $"</{g}>";
            // "Lab kit" is no built-in connector name, and readXMLConnectorType reports
            // UserDefined1 for it.
            string coax = Write("sslt.ccf", Kit("Lab kit", group("MaleDevices", 1) + group("FemaleDevices", 2)));
            string wave = Write("ssst.ccf", Kit("Lab WG", "<CutOffFreq>1E9</CutOffFreq><OffsetLength1>0.1</OffsetLength1><OffsetLength2>0.2</OffsetLength2><OffsetLength3>0.3</OffsetLength3>"));

            Assert.Equal(ConnectorId.UserDefined1, rw.readXMLConnectorType(coax));
            // readSingleXMLFile is given the label, line type, method and target slot explicitly,
            // and returns true on success. The same coax file is loaded twice: as SSLT into slot 3
            // and, below, as SSST into slot 4.
            Modal.Run(() => Assert.True(rw.readSingleXMLFile(coax, "Lab kit", LineType.Coaxial, CalMethod.SSLT, ConnectorId.UserDefined3)));
            Released(coax);
            // The StartV2Kit target ends up in SSSTWaveGuideKits under
            // SSSTWaveGuideKitId.StartV2Kit, labeled "Lab WG".
            Modal.Run(() => Assert.True(rw.readSingleXMLFile(wave, "Lab WG", LineType.Waveguide, CalMethod.SSST, ConnectorId.StartV2Kit)));
            Released(wave);
            Modal.Run(() => Assert.True(rw.readSingleXMLFile(coax, "Lab SSST", LineType.Coaxial, CalMethod.SSST, ConnectorId.UserDefined4)));
            Released(coax);

            var kit = Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSLTConnectorId.CoaxUserDefined3)];
            Assert.Equal("Lab kit", kit.Label);
            // The female first short's L0 is 2*1e-12, and the male first load is 50+1.
            Assert.Equal(2e-12, kit.FemaleModel.ShortsModel[0].Inductance0);
            Assert.Equal(51, kit.MaleModel.LoadModel1.Resistance);
            var wg = Kits.SSSTWaveGuideKits[SSSTWaveGuideKitId.StartV2Kit];
            Assert.Equal("Lab WG", wg.Label);
            Assert.Equal(0.3, wg.Short3OffsetLength);
            // The SSST load of the coax file put the female third short at 2*0.003 = 0.006.
            Assert.Equal(0.006, Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined4)].FemaleModel.ShortsModel[2].Length, 12);
        }

        [Fact]
        public void WrittenKitReadsBackWithTheSameConnectorSerialAndCoefficients()
        {
            // Kits.SMAKit is changed in place before the write. Inductance2 is asserted to be 0
            // after the factory restore, so reading 3.25e-33 back can only come from the file.
            var kit = Kits.SMAKit;
            kit.SerialNumber = "RT-7";
            kit.MaleModel.ShortModel.Inductance2 = 3.25e-33;
            kit.FemaleModel.LoadModel2.Capacitance3 = 4.5e-45;
            kit.MaleModel.ShortAngle = 0.75;
            string file = FilePath("out.ccf");
            // Written on a comma-decimal system, the numbers still read back.
            CommaCulture.Run(() => rw.WriteKitToXMLFile(LineType.Coaxial, CalMethod.SOLT, ConnectorId.SMA, file));

            // The restore and a different serial clear the in-memory values, so the asserts after
            // the load pass only if the values came from the file.
            kit.RestoreFactoryCoef();
            kit.SerialNumber = "other";
            Assert.Equal(0, kit.MaleModel.ShortModel.Inductance2);

            Assert.Equal(ConnectorId.SMA, rw.readXMLConnectorType(file));
            Assert.Equal("RT-7", rw.readXMLSerialNumber(file));
            // With true, the load shows exactly one window, the "Load completed" message.
            Assert.Contains("Load completed", Assert.Single(Modal.Run(() => rw.loadXMLDataIntoKit(file, ConnectorId.SMA, true))));
            Assert.Equal("RT-7", kit.SerialNumber);
            Assert.Equal(3.25e-33, kit.MaleModel.ShortModel.Inductance2);
            Assert.Equal(4.5e-45, kit.FemaleModel.LoadModel2.Capacitance3);
            Assert.Equal(0.75, kit.MaleModel.ShortAngle);
        }

        [Fact]
        public void RestoreFactoryCoefReturnsCoaxAndW1KitsToTheirFactoryState()
        {
            var sma = Kits.SMAKit;
            // A freshly built male SOLX SMA model supplies the factory values, and both sexes of
            // the kit are compared against it.
            var fresh = new SOLXRefModel(SOLXConnectorId.CoaxSMA, ConnectorSex.Male);
            sma.MaleModel.OpenModel.Capacitance1 = 9;
            sma.FemaleModel.LoadModel1.Resistance = 75;
            sma.RestoreFactoryCoef();
            Assert.Equal(fresh.OpenModel.Capacitance1, sma.MaleModel.OpenModel.Capacitance1);
            Assert.Equal(fresh.LoadModel1.Resistance, sma.FemaleModel.LoadModel1.Resistance);

            // Restoring the SOLX W1 kit restores its SSLT and SSST twins too.
            var sslt = Kits.SSLTCoaxKits[SSLTCoaxialConnectorId.CoaxW1];
            var ssst = Kits.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxW1];
            sslt.MaleModel.ShortsModel[1].Inductance0 = 1;
            ssst.FemaleModel.ShortsModel[2].Length = 1;
            // Restoring through the SOLX W1 entry also brings the SSLT short inductance and the
            // SSST short length, set to 1 above, back to 0.
            Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxW1Conn].RestoreFactoryCoef();
            Assert.Equal(0, sslt.MaleModel.ShortsModel[1].Inductance0);
            Assert.Equal(0, ssst.FemaleModel.ShortsModel[2].Length);
        }

        [Fact]
        public void KitStoreSurvivesABinaryFormatterRoundTrip()
        {
            // Distinct values in a user slot and a waveguide kit, to be found again after the
            // round trip.
            Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined20)].Label = "Saved label";
            Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR12].CutOffFreq = 48.4e9;
            var stream = new MemoryStream();
            // Serializes the whole CalKitAccessPoint singleton into memory and then deserializes
            // it into a separate object graph.
            new BinaryFormatter().Serialize(stream, CalKitAccessPoint.Instance);
            stream.Position = 0;
            var back = (CalKitAccessPoint)new BinaryFormatter().Deserialize(stream);

            Assert.Equal("Saved label", back.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined20)].Label);
            Assert.Equal(48.4e9, back.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR12].CutOffFreq);
            // The GPC7 male and female models are one shared object. BinaryFormatter keeps object
            // identity, so they are still the same object after deserialization.
            Assert.Same(back.GPC7Kit.MaleModel, back.GPC7Kit.FemaleModel);
            Assert.Equal(Kits.SOLXCoaxKits.Count, back.SOLXCoaxKits.Count);

            // A load model stored without the length terms keeps its capacitance terms.
            var load = Kits.SMAKit.MaleModel.LoadModel1;
            load.Capacitance1 = 2e-27;
            // GetObjectData fills full with every value the load model stores, called by
            // reflection.
            var full = new SerializationInfo(load.GetType(), new FormatterConverter());
            load.GetType().GetMethod("GetObjectData").Invoke(load, new object[] { full, default(StreamingContext) });
            var old = new SerializationInfo(load.GetType(), new FormatterConverter());
            // Copies every entry except L1, L2 and L3 into old, giving stored data that lacks the
            // length terms.
            foreach (SerializationEntry entry in full)
                if (!new[] { "L1", "L2", "L3" }.Contains(entry.Name)) old.AddValue(entry.Name, entry.Value, entry.ObjectType);
            ILoadModel stored = null;
            // Calls the non-public (SerializationInfo, StreamingContext) constructor directly on
            // the reduced data, inside Modal.Run.
            Modal.Run(() => stored = (ILoadModel)Activator.CreateInstance(load.GetType(), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { old, default(StreamingContext) }, null));
            Assert.Equal(2e-27, stored.Capacitance1);
        }

        [Fact]
        public void FileWithoutACalKitElementGivesTheReadError()
        {
            string file = Write("bad.ccf", "<?xml version=\"1.0\"?><Other a=\"1\"/>");
            // readXMLConnectorType throws ApplicationException when the root is not a CalKit
            // element.
            var ex = Assert.Throws<ApplicationException>(() => rw.readXMLConnectorType(file));
            Assert.Contains("Failed to read the cal kit file", ex.Message);
        }
    }
}
