/*
 * Tests the kit editor controls against the shared kit store, Kits: the connector lists, the
 * user-defined coax and waveguide editors, label checks, factory restore, and the ps-to-mm and
 * polynomial dialogs. Open builds a Host form, links each page to it and shows it. The editor
 * pages read their line type, method and label from that form. Commit then runs CommitChanges on
 * every page inside Modal.Run and returns the messages shown. Tests write to the same Kits tables
 * that other tests read, so most of the model checks run after the host is disposed, and renamed
 * labels are set back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalKitFileMakerControls;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
using Xunit;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

namespace CalKitFileMaker.Tests
{
    /// <summary>The control library: connector lists, the kit editors and their dialogs.</summary>
    public class ControlsTests : TestBase
    {
        /// <summary>Hosts the editors as EditCalKitDlg does: the form the editors read line type, method and label from.</summary>
        private class Host : Form, IManageCalKit
        {
            /// <summary>
            /// Plain auto-properties: the tests set only LineType, CalMethod and
            /// ConnectorLabelText, so every id property keeps its default.
            /// </summary>
            public MicrostripKitId MicrostripKitId { get; set; }
            public SOLXConnectorId SOLXId { get; set; }
            public SSLTConnectorId SSLTId { get; set; }
            public SSSTConnectorId SSSTId { get; set; }
            public SOLXWaveGuideKitId SOLXWaveguideId { get; set; }
            public SSLTWaveGuideKitId SSLTWaveguideId { get; set; }
            public SSSTWaveGuideKitId SSSTWaveguideId { get; set; }
            public ConnectorSex ConnectorSex { get; set; }
            public CalMethod CalMethod { get; set; }
            public LineType LineType { get; set; }
            public string ConnectorLabelText { get; set; }
        }

        /// <summary>As EditCalKitDlg.InitializeForm: Male page, then Female page, each filled and written back.</summary>
        private static Host Open(LineType lineType, CalMethod calMethod, ICalKit kit, params BaseCalKitFileMakerControl[] pages)
        {
            // The label is seeded from the kit, so a commit that leaves the host label alone gives
            // the kit back its current label.
            var host = new Host { LineType = lineType, CalMethod = calMethod, ConnectorLabelText = kit.Label };
            for (int i = 0; i < pages.Length; i++)
            {
                // The first page is Male and any later page is Female, so a single-page waveguide
                // editor is always the Male page.
                pages[i].ConnectorSex = i == 0 ? ConnectorSex.Male : ConnectorSex.Female;
                // Each page is linked to the host before updateThisForm runs, and it is added to
                // the host's controls only after both calls.
                pages[i].initializeThisForm(host);
                pages[i].updateThisForm();
                host.Controls.Add(pages[i]);
            }
            // Starts at None, so a later check for DialogResult.OK can pass only if committing set
            // it.
            host.DialogResult = DialogResult.None;
            // Shown modelessly, so the form's controls are live while the test keeps running; the
            // callers' using blocks dispose it.
            host.Show();
            return host;
        }

        /// <summary>As EditCalKitDlg's Done: every page commits; returns the messages shown.</summary>
        private static List<string> Commit(params BaseCalKitFileMakerControl[] pages)
        {
            // Pages commit in the order given, Male first. An empty returned list means no page
            // showed a message.
            return Modal.Run(() => { foreach (var page in pages) page.CommitChanges(); });
        }

        /// <summary>
        /// Searches all nested children; Single throws when the name is missing or found twice, so
        /// a renamed field fails the test at once.
        /// </summary>
        private static Control Box(Control parent, string name) => parent.Controls.Find(name, true).Single();
        /// <summary>
        /// double.ToString follows the current culture, so the typed text matches the culture the
        /// test runs under.
        /// </summary>
        private static void Type(Control parent, string name, double value) => Box(parent, name).Text = value.ToString();

        /// <summary>
        /// Maps a list index to the kit in the store with the list's own decode methods, so the
        /// tests can check that the list and the store agree.
        /// </summary>
        private static ICalKit KitAt(CalkitConnectorList list, LineType lineType, CalMethod calMethod, int index)
        {
            // Waveguide indices decode straight to waveguide kit ids. Any method other than SSLT
            // or SSST, such as SOLT, falls to the SOLX table.
            if (lineType == LineType.Waveguide)
                return calMethod == CalMethod.SSLT ? (ICalKit)Kits.SSLTWaveGuideKits[list.DecodeWaveguideSSL(index)]
                     : calMethod == CalMethod.SSST ? Kits.SSSTWaveGuideKits[list.DecodeWaveguideSSS(index)]
                     : Kits.SOLXWaveGuideKits[list.DecodeWaveguideSOLX(index)];
            // Coaxial and NonDispersive both take this branch. A decoded connector id passes
            // through GetAppropriateConnectorId to get the store key.
            return calMethod == CalMethod.SSLT ? (ICalKit)Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(list.DecodeCoaxSSL(index))]
                 : calMethod == CalMethod.SSST ? Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(list.DecodeCoaxSSS(index))]
                 : Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(list.DecodeCoaxSOLX(index))];
        }

        [Fact]
        public void ConnectorListsShowTheStoreLabelsAndDecodeToTheirKits()
        {
            // The built-in labels in list order; the SOLT and SOLR lists share them.
            string[] solx = { "2.4 mm", "2.4 mm-V", "GPC-7", "GPC-3.5", "K-Conn", "N-Conn", "N-Conn(75)", "SMA", "7/16", "TNC", "V-Conn", "W1-Conn", "0.8mm-Conn" };
            string[] ssx = { "W1-Conn", "0.8mm-Conn" };
            // Waveguide SSST has no built-ins, so its list holds only user slots and its user
            // start index is 0.
            var cases = new (LineType, CalMethod, string[])[]
            {
                (LineType.Coaxial, CalMethod.SOLT, solx), (LineType.NonDispersive, CalMethod.SOLR, solx),
                (LineType.Coaxial, CalMethod.SSLT, ssx), (LineType.NonDispersive, CalMethod.SSST, ssx),
                (LineType.Waveguide, CalMethod.SOLT, new[] { "WR15" }),
                (LineType.Waveguide, CalMethod.SSLT, new[] { "WR10", "WR12", "WR15" }),
                (LineType.Waveguide, CalMethod.SSST, new string[0]),
            };
            foreach (var (lineType, calMethod, builtIns) in cases)
            {
                var list = new CalkitConnectorList { LineType = lineType, CalMethod = calMethod };
                list.getCorrectConnectorType();
                // Each list is its built-in labels followed by the numbered user slots.
                Assert.Equal(builtIns.Concat(Numbered("User Defined ", 1, 32)), list.ConnectorType);
                // The user slots start right after the built-ins. For example, Coaxial SSLT has
                // two built-ins, so its start index is 2.
                Assert.Equal(builtIns.Length, list.UserDefineStartIndex());
                // Every index must decode to a kit whose label is the one the list shows, so the
                // list order and the decoders agree.
                for (int i = 0; i < list.ConnectorType.Length; i++)
                    Assert.Equal(list.ConnectorType[i], KitAt(list, lineType, calMethod, i).Label);

                // The tenth user slot. For the SOLX coax list the start is 13, so slot10 is 22.
                int slot10 = list.UserDefineStartIndex() + 9;
                KitAt(list, lineType, calMethod, slot10).Label = "Renamed";
                // Rebuilding after a rename must show the new text, so the list reads labels from
                // the store and not from a fixed table.
                list.getCorrectConnectorType();
                Assert.Equal("Renamed", list.ConnectorType[slot10]);
                // Puts the label back because Kits is shared with the other tests.
                KitAt(list, lineType, calMethod, slot10).Label = "User Defined 10";
            }
        }

        [Fact]
        public void UserSoltKitEditsAreCommittedToTheStore()
        {
            var id = SOLXConnectorId.CoaxUserDefined3;
            // A user-defined connector id still goes through GetAppropriateConnectorId to reach
            // its store key.
            var kit = Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)];
            var male = new UserDefineSOLLControl { ConnectorId = id };
            var female = new UserDefineSOLLControl { ConnectorId = id };
            using (var host = Open(LineType.Coaxial, CalMethod.SOLT, kit, male, female))
            {
                // Changed after Open, so the commit must read the label from the host and not from
                // the value seeded when the page was built.
                host.ConnectorLabelText = "My SOLT";
                Type(male, "load1ResistancePE", 51); Type(male, "shortInductance0PE", 2.5);
                Type(male, "openCapacitance0PE", 3); Type(male, "slidingLoadFreqPE", 4);
                Type(female, "load2ImpedancePE", 75); Type(female, "openOffsetLengthPE", 5);
                Assert.Empty(Commit(male, female));
                // Committing without a message sets the host's result to OK.
                Assert.Equal(DialogResult.OK, host.DialogResult);
            }
            Assert.Equal("My SOLT", kit.Label);
            // Typed values are scaled on commit: 2.5 becomes 2.5e-12, 3 becomes 3e-15, 4 becomes
            // 4e9, and an offset length of 5 becomes 0.005.
            Assert.Equal(51, kit.MaleModel.LoadModel1.Resistance);
            Assert.Equal(2.5e-12, kit.MaleModel.ShortModel.Inductance0);
            Assert.Equal(3e-15, kit.MaleModel.OpenModel.Capacitance0);
            Assert.Equal(4e9, kit.MaleModel.SlidingLoadMinFreq);
            Assert.Equal(75, kit.FemaleModel.LoadModel2.LineImped);
            Assert.Equal(0.005, kit.FemaleModel.OpenModel.Length);
            // The Male page's capacitance of 3 reached only the Male model; the Female open
            // capacitance stays 0.
            Assert.Equal(0, kit.FemaleModel.OpenModel.Capacitance0);

            // Under a comma-decimal culture the page keeps the stored values and takes a typed "1,5" as 1.5.
            CommaCulture.Run(() =>
            {
                // A single page under this culture, which makes it the Male page.
                var page = new UserDefineSOLLControl { ConnectorId = id };
                using (Open(LineType.Coaxial, CalMethod.SOLT, kit, page))
                {
                    var box = (TextBox)Box(page, "openCapacitance0PE");
                    // Replacing the selection stands in for typing into the box.
                    box.SelectAll();
                    box.SelectedText = "1,5";
                    // OnLeave is protected, so reflection raises the Leave handling the page
                    // attaches to the box.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                    Assert.Empty(Commit(page));
                }
            });
            // The inductance reloaded and recommitted under the comma culture comes back
            // unchanged, not misread.
            Assert.Equal(2.5e-12, kit.MaleModel.ShortModel.Inductance0);
            // "1,5" is read as 1.5, then scaled to 1.5e-15.
            Assert.Equal(1.5e-15, kit.MaleModel.OpenModel.Capacitance0);
        }

        [Fact]
        public void UserSsltKitEditsAreCommittedToTheStore()
        {
            var id = SSLTConnectorId.CoaxUserDefined2;
            var kit = Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)];
            var male = new UserDefineSSLLControl { ConnectorId = id };
            var female = new UserDefineSSLLControl { ConnectorId = id };
            using (var host = Open(LineType.NonDispersive, CalMethod.SSLT, kit, male, female))
            {
                host.ConnectorLabelText = "My SSLT";
                Type(male, "load1ResistancePE", 49); Type(male, "short1Inductance0PE", 1.5);
                Type(male, "short2OffsetLengthPE", 7); Type(female, "load2CapacitancePE", 2);
                Assert.Empty(Commit(male, female));
            }
            Assert.Equal("My SSLT", kit.Label);
            Assert.Equal(49, kit.MaleModel.LoadModel1.Resistance);
            // short1 fields map to ShortsModel[0] and short2 fields to ShortsModel[1].
            Assert.Equal(1.5e-12, kit.MaleModel.ShortsModel[0].Inductance0);
            Assert.Equal(0.007, kit.MaleModel.ShortsModel[1].Length);
            Assert.Equal(2e-15, kit.FemaleModel.LoadModel2.Capacitance);
            // The Male short2 length of 7 did not reach the Female model.
            Assert.Equal(0, kit.FemaleModel.ShortsModel[1].Length);
        }

        [Fact]
        public void UserSsstKitEditsAreCommittedToTheStore()
        {
            var id = SSSTConnectorId.CoaxStartV2Kit;
            var kit = Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)];
            var male = new UserDefineSSSControl { ConnectorId = id };
            var female = new UserDefineSSSControl { ConnectorId = id };
            using (var host = Open(LineType.Coaxial, CalMethod.SSST, kit, male, female))
            {
                host.ConnectorLabelText = "My SSST";
                Type(male, "short3OffsetLengthPE", 9); Type(female, "short2Inductance0PE", 4);
                Assert.Empty(Commit(male, female));
            }
            Assert.Equal("My SSST", kit.Label);
            // short3 maps to ShortsModel[2], and 9 becomes 0.009.
            Assert.Equal(0.009, kit.MaleModel.ShortsModel[2].Length);
            Assert.Equal(4e-12, kit.FemaleModel.ShortsModel[1].Inductance0);
            // The Female short2 inductance did not reach the Male model.
            Assert.Equal(0, kit.MaleModel.ShortsModel[1].Inductance0);
        }

        [Fact]
        public void UserWaveguideSsltKitEditsAreCommittedToTheStore()
        {
            // Waveguide kits are keyed straight by the waveguide id, with no
            // GetAppropriateConnectorId step.
            var kit = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.UserDefine5];
            var page = new UserDefineWaveguideSSLLControl { SSLTWaveguideId = SSLTWaveGuideKitId.UserDefine5 };
            using (var host = Open(LineType.Waveguide, CalMethod.SSLT, kit, page))
            {
                host.ConnectorLabelText = "My WG SSLT";
                Type(page, "cutoffFreqPE", 60); Type(page, "short2OffsetLengthPE", 3);
                Type(page, "loadInductancePE", 40); Type(page, "dielectricPE", 2); Type(page, "slidingLoadFreqPE", 5);
                Assert.Empty(Commit(page));
            }
            Assert.Equal("My WG SSLT", kit.Label);
            // Cutoff 60 becomes 60e9, offset 3 becomes 0.003, inductance 40 becomes 40e-12, and
            // the dielectric of 2 is stored unscaled.
            Assert.Equal(60e9, kit.CutOffFreq);
            Assert.Equal(0.003, kit.Short2OffsetLength);
            Assert.Equal(40e-12, kit.LoadModel.Inductance);
            Assert.Equal(2, kit.Dieletric);
            Assert.Equal(5e9, kit.SlidingLoadMinFreq);
        }

        [Fact]
        public void UserWaveguideSsstKitEditsAreCommittedToTheStore()
        {
            var kit = Kits.SSSTWaveGuideKits[SSSTWaveGuideKitId.UserDefine32];
            var page = new UserDefineWaveguideSSSControl { SSSTWaveguideId = SSSTWaveGuideKitId.UserDefine32 };
            using (var host = Open(LineType.Waveguide, CalMethod.SSST, kit, page))
            {
                host.ConnectorLabelText = "My WG SSST";
                Type(page, "cutoffFreqPE", 90); Type(page, "short3OffsetLengthPE", 6);
                Assert.Empty(Commit(page));
            }
            Assert.Equal("My WG SSST", kit.Label);
            // Cutoff 90 becomes 90e9, and the short3 offset of 6 becomes 0.006.
            Assert.Equal(90e9, kit.CutOffFreq);
            Assert.Equal(0.006, kit.Short3OffsetLength);
        }

        [Fact]
        public void DuplicateAndBlankLabelsAreRefusedWithTheirMessages()
        {
            // Each case holds a page factory and a page count: 2 for the Male and Female coax
            // pages, 1 for a waveguide page.
            var cases = new (LineType, CalMethod, ICalKit, Func<BaseCalKitFileMakerControl>, int)[]
            {
                (LineType.Coaxial, CalMethod.SOLT, Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(SOLXConnectorId.CoaxUserDefined2)],
                    () => new UserDefineSOLLControl { ConnectorId = SOLXConnectorId.CoaxUserDefined2 }, 2),
                (LineType.Coaxial, CalMethod.SSLT, Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSLTConnectorId.CoaxUserDefined2)],
                    () => new UserDefineSSLLControl { ConnectorId = SSLTConnectorId.CoaxUserDefined2 }, 2),
                (LineType.Coaxial, CalMethod.SSST, Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined2)],
                    () => new UserDefineSSSControl { ConnectorId = SSSTConnectorId.CoaxUserDefined2 }, 2),
                (LineType.Waveguide, CalMethod.SSLT, Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.UserDefine2],
                    () => new UserDefineWaveguideSSLLControl { SSLTWaveguideId = SSLTWaveGuideKitId.UserDefine2 }, 1),
                (LineType.Waveguide, CalMethod.SSST, Kits.SSSTWaveGuideKits[SSSTWaveGuideKitId.UserDefine2],
                    () => new UserDefineWaveguideSSSControl { SSSTWaveguideId = SSSTWaveGuideKitId.UserDefine2 }, 1),
            };
            foreach (var (lineType, calMethod, kit, page, pageCount) in cases)
            {
                var list = new CalkitConnectorList { LineType = lineType, CalMethod = calMethod };
                list.getCorrectConnectorType();
                // The list's first label is always taken, so it repeats an existing label. In
                // waveguide SSST it is the first user slot, a different kit from UserDefine2. The
                // message texts are matched exactly as the controls spell them.
                foreach (var (label, message) in new[] { (list.ConnectorType[0], "Connector label already exsits."), ("", "Blank label is not allowed.") })
                {
                    // Fresh pages for each label, because the factory builds new controls on every
                    // call.
                    var pages = Enumerable.Range(0, pageCount).Select(i => page()).ToArray();
                    using (var host = Open(lineType, calMethod, kit, pages))
                    {
                        host.ConnectorLabelText = label;
                        var shown = Commit(pages);
                        // Even with two pages committing, only one message is expected in all.
                        Assert.Single(shown);
                        Assert.Contains(message, shown[0]);
                    }
                    // A refused label leaves the store's label as it was before the test.
                    Assert.Equal("User Defined 2", kit.Label);
                }
            }
        }

        [Fact]
        public void RestoreFactoryDefaultsPutsBackAndShowsTheFactoryValues()
        {
            // Built-in kits, keyed straight by their coaxial connector ids.
            var solx = Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxSMA];
            var sslt = Kits.SSLTCoaxKits[SSLTCoaxialConnectorId.CoaxW1];
            var ssst = Kits.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxW1];
            var wave = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10];
            var cases = new (LineType, CalMethod, ICalKit, BaseCalKitFileMakerControl[], string, Func<double>)[]
            {
                (LineType.Coaxial, CalMethod.SOLT, solx, new[] { new UserDefineSOLLControl { ConnectorId = SOLXConnectorId.CoaxSMA }, new UserDefineSOLLControl { ConnectorId = SOLXConnectorId.CoaxSMA } },
                    "shortInductance0PE", () => solx.MaleModel.ShortModel.Inductance0),
                (LineType.Coaxial, CalMethod.SSLT, sslt, new[] { new UserDefineSSLLControl { ConnectorId = SSLTConnectorId.CoaxW1 }, new UserDefineSSLLControl { ConnectorId = SSLTConnectorId.CoaxW1 } },
                    "short1OffsetLengthPE", () => sslt.MaleModel.ShortsModel[0].Length),
                (LineType.Coaxial, CalMethod.SSST, ssst, new[] { new UserDefineSSSControl { ConnectorId = SSSTConnectorId.CoaxW1 }, new UserDefineSSSControl { ConnectorId = SSSTConnectorId.CoaxW1 } },
                    "short2Inductance0PE", () => ssst.MaleModel.ShortsModel[1].Inductance0),
                (LineType.Waveguide, CalMethod.SSLT, wave, new[] { new UserDefineWaveguideSSLLControl { SSLTWaveguideId = SSLTWaveGuideKitId.WR10 } },
                    "cutoffFreqPE", () => wave.CutOffFreq),
            };
            foreach (var (lineType, calMethod, kit, pages, box, value) in cases)
            {
                using (var host = Open(lineType, calMethod, kit, pages))
                {
                    // Typing 8 and committing makes the field nonzero, so the restore has
                    // something to undo; the commit's messages are ignored.
                    Type(pages[0], box, 8);
                    Commit(pages);
                    Assert.NotEqual(0, value());

                    // As EditCalKitDlg's Restore Factory Defaults: the Male page restores, every page reloads.
                    pages[0].RestoreFactoryDefaults();
                    // Each page reloads from the store, so the Female page shows the restored
                    // values too.
                    foreach (var page in pages) page.initializeThisForm(host);
                    // For each of these fields the factory value is 0, and the Male box shows "0".
                    Assert.Equal(0, value());
                    Assert.Equal("0", Box(pages[0], box).Text);
                }
            }
        }

        [Fact]
        public void PsToMmAndPolynomialDialogsReturnTheValuesTheControlsShow()
        {
            var id = SOLXConnectorId.CoaxUserDefined4;
            var kit = Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)];
            var page = new UserDefineSOLLControl { ConnectorId = id };
            using (var host = Open(LineType.Coaxial, CalMethod.SOLT, kit, page))
            {
                // 100 ps in a dielectric of 4 is 100 * 0.3 / 2 = 15 mm of air.
                Modal.Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Box(page, "psToMMPictureBox3"), new object[] { EventArgs.Empty }), form =>
                {
                    // The dialog's field names are used as they stand.
                    Box(form, "lenghInPsPE").Text = "100";
                    Box(form, "dielectricConstantPE").Text = "4";
                    ((Button)Box(form, "caculateButton")).PerformClick();
                    ((Button)Box(form, "okButton")).PerformClick();
                    return true;
                });
                // The 15 mm lands in the short offset length box and is committed as 0.015.
                Assert.Equal("15", Box(page, "shortOffsetLengthPE").Text);

                // The polynomial dialog for load 1; its Apply writes the terms back to the page.
                Modal.Run(() => ((Button)Box(page, "editPolyTermsLoad1")).PerformClick(), form =>
                {
                    Box(form, "length0PE").Text = "7";
                    Box(form, "cap0PE").Text = "6";
                    // inductance2 has no box on the page, yet it is still committed, as 2 / 1e33.
                    Box(form, "inductance2PE").Text = "2";
                    ((Button)Box(form, "applyButton")).PerformClick();
                    return true;
                });
                Assert.Equal("7", Box(page, "load1LineLengthPE").Text);
                Assert.Equal("6", Box(page, "load1CapacitancePE").Text);
                // A refused label keeps the entered terms for the next commit.
                host.ConnectorLabelText = "SMA";
                // "SMA" is a built-in SOLX label, so the commit is refused with one message.
                Assert.Single(Commit(page));
                // The kit's own label lets the second commit pass, carrying the kept terms.
                host.ConnectorLabelText = kit.Label;
                Commit(page);
            }
            // The dialog values come back from the store: 15 becomes 0.015, 7 becomes 0.007 and 6
            // becomes 6e-15.
            Assert.Equal(0.015, kit.MaleModel.ShortModel.Length);
            Assert.Equal(0.007, kit.MaleModel.LoadModel1.Length);
            Assert.Equal(6e-15, kit.MaleModel.LoadModel1.Capacitance);
            Assert.Equal(2 / 1e33, kit.MaleModel.LoadModel1.Inductance2);
        }
    }
}
