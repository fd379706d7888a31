/*
 * Drives VectorStar > Load end to end. Each test writes a .ccf file with the KitLibraryTests
 * builders and clicks the menu item through LoadThroughMenu, which fills the open dialog. Each
 * later modal window goes to a per-test handler that reads or fills the install dialog and presses
 * a button. Modal.Run collects a description of every modal window, and the tests search these for
 * completion and error texts. The kit store read through Kits is then checked for the values the
 * file carried. Button presses are queued with BeginInvoke so that windows they open also reach
 * the handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalKitFileMakerControls;
using VSAndLightningCalKitFileMaker.VectorStar.Install;
using VSCalKitAppManager;
using Xunit;
using static CalKitFileMaker.Tests.KitLibraryTests;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

namespace CalKitFileMaker.Tests
{
    /// <summary>
    /// VectorStar > Load: the menu's file dialog, then InstallCalKit2Dlg (built-in connector files)
    /// or InstallCalKit3Dlg (other files, and Advanced), installing into the kit store.
    /// </summary>
    public class InstallTests : TestBase
    {
        /// <summary>
        /// One device group for a kit with a single short and open, where k shifts the values so
        /// the male (k=1) and female (k=2) groups can be told apart. With k=2, BBLoad1 reads 52
        /// ohm, BBLoad2 53 ohm, the short's L0 2e-12 and the open's C0 2e-15.
        /// </summary>
        private static string SolxGroup(string g, double k) => $"<{g}><SlidingLoadBreakPoint>4000000000</SlidingLoadBreakPoint>" +
            Load("BBLoad1", 50 + k) + Load("BBLoad2", 51 + k) + Short("Short", k * 1e-12, 0.005) + Open(k * 1e-15) + $"<OffsetAngle>{k}</OffsetAngle></{g}>";
        /// <summary>
        /// Group with two loads and two offset shorts, where only BBLoad1 and OffsetShort1 depend
        /// on k. So the male first load is 51 ohm (k=1) and the female first short's L0 is 2e-12
        /// (k=2), as the user-slot test asserts.
        /// </summary>
        private static string SsltGroup(string g, double k) => $"<{g}>" + Load("BBLoad1", 50 + k) + Load("BBLoad2", 50) +
            Short("OffsetShort1", k * 1e-12, 0.001) + Short("OffsetShort2", 0, 0.002) + $"</{g}>";

        /// <summary>
        /// Writes the text at the path FilePath gives for the name and returns that full path,
        /// which is what gets typed into the file dialog.
        /// </summary>
        private string Write(string name, string xml)
        {
            File.WriteAllText(FilePath(name), xml);
            return FilePath(name);
        }

        /// <summary>
        /// Searches the whole control tree of the form. Single throws if the name is missing or
        /// occurs twice, so a renamed control fails the test at once.
        /// </summary>
        private static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

        /// <summary>Clicks a button after the timer tick returns, so its own modal windows are seen too.</summary>
        private static bool Click(Form form, string button)
        {
            // The true return lets a handler be written as "form is X && Click(...)" and report
            // the window as handled.
            form.BeginInvoke((Action)(() => ((Button)Find(form, button)).PerformClick()));
            return true;
        }

        /// <summary>Fills InstallCalKit3Dlg as a user would.</summary>
        private static void Fill(Form dlg, string method, int location, string label)
        {
            ((RadioButton)Find(dlg, method)).Checked = true;
            ((ComboBox)Find(dlg, "installLocationSel")).SelectedIndex = location;
            // The text in calKitNamePE becomes the kit label. A blank or already-listed label
            // makes Apply refuse, as the blank/duplicate test shows.
            Find(dlg, "calKitNamePE").Text = label;
        }

        /// <summary>
        /// VectorStar > Load in the main window: picks the file in the open dialog (mono's own form:
        /// the editable file name box and Open), then hands every other modal window to handler.
        /// Returns the description of every modal window seen.
        /// </summary>
        private static List<string> LoadThroughMenu(VSAndLightningCalKitFileMaker.CalKitFileMaker main, string file, Func<Form, bool> handler)
        {
            // Takes the drop-down items of every top-level menu and picks vsInstallMenuItem by
            // name, so the item is found whichever menu holds it. Single fails if it is absent or
            // duplicated.
            var item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Name == "vsInstallMenuItem");
            // Modal.Run presses the menu item and passes each modal window to the lambda. The open
            // dialog is recognized by its title and filled here, and every other window goes to
            // handler.
            return Modal.Run(() => item.PerformClick(), form =>
            {
                // Any other title goes to handler, whose result is the value given back to
                // Modal.Run.
                if (form.Text != "Load VectorStar Cal Kit") return handler(form);
                // Local recursive walk that yields every descendant control. It is needed because
                // the file name box and the Open button sit inside nested containers.
                IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                // The file name box is the only control of exactly type ComboBox (subclasses
                // excluded) with the editable DropDown style. Typing the full path there selects
                // the file without browsing.
                all(form).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                // Button text may carry an & mnemonic, so it is stripped before the compare. The
                // click is queued so the install dialog it leads to is shown outside this lambda
                // and reaches Modal.Run.
                form.BeginInvoke((Action)(() => all(form).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick()));
                return true;
            });
        }

        /// <summary>
        /// Wraps a fresh main window that is disposed after one load. The corrupt-file test uses
        /// the other overload instead, so that several loads share one window.
        /// </summary>
        private static List<string> LoadThroughMenu(string file, Func<Form, bool> handler)
        {
            using (var main = new VSAndLightningCalKitFileMaker.CalKitFileMaker())
                return LoadThroughMenu(main, file, handler);
        }

        /// <summary>The Create/Edit/View list label at a user slot (1-based) of a line type and method.</summary>
        private static string ListedLabel(LineType lineType, CalMethod calMethod, int slot)
        {
            // Builds the same list the Create/Edit/View dialogs use. getCorrectConnectorType fills
            // ConnectorType for the line type and method, and UserDefineStartIndex marks where
            // user slots begin. For example, slot 3 reads entry start+2.
            var list = new CalkitConnectorList { LineType = lineType, CalMethod = calMethod };
            list.getCorrectConnectorType();
            return list.ConnectorType[list.UserDefineStartIndex() + slot - 1];
        }

        [Fact]
        public void SmaFileShowsInTheLoadDialogAndInstallsIntoTheSmaKit()
        {
            // SMA names a built-in kit, so the loader opens InstallCalKit2Dlg rather than the
            // user-slot dialog.
            string file = Write("sma.ccf", Kit("SMA", SolxGroup("MaleDevices", 1) + SolxGroup("FemaleDevices", 2)));
            var shown = new List<string>();
            var seen = LoadThroughMenu(file, form =>
            {
                // Message boxes such as "Load completed" are not handled here, but they still
                // appear in seen.
                if (!(form is InstallCalKit2Dlg)) return false;
                // The dialog shows the detected kit, the serialNum attribute from Kit (K123) and
                // the file name without its folder.
                shown.AddRange(new[] { "detectedFileTextBox", "serialTextBox", "fileOnDiskPE" }.Select(n => Find(form, n).Text));
                return Click(form, "installButton");
            });

            // The order matches the three control names read above.
            Assert.Equal(new[] { "SMA kit", "K123", "sma.ccf" }, shown);
            Assert.Contains(seen, s => s.Contains("Load completed"));
            // The female first-load resistance of 52 comes from SolxGroup with k=2 (50+2). The
            // male short's L0 of 1e-12 comes from k=1.
            var kit = Kits.SMAKit;
            Assert.Equal("K123", kit.SerialNumber);
            Assert.Equal(52, kit.FemaleModel.LoadModel1.Resistance);
            Assert.Equal(1e-12, kit.MaleModel.ShortModel.Inductance0);
        }

        [Fact]
        public void Wr12AndW1FilesInstallIntoTheirBuiltInKits()
        {
            // A waveguide file has no device groups, so its values sit directly under CalKit.
            // CutOffFreq 48400000000 is asserted below as 48.4e9.
            string wr12 = Write("wr12.ccf", Kit("WR12", "<CutOffFreq>48400000000</CutOffFreq><Load><Resistance>49</Resistance><Inductance>3E-12</Inductance></Load>" +
                "<OffsetLength1>0.0003</OffsetLength1><OffsetLength2>0.0006</OffsetLength2>"));
            // W1 groups carry three offset shorts, and only the third depends on k. The female
            // third short is 2*0.003 = 0.006, which is compared to 12 decimals because the product
            // need not be exact in binary.
            string group(string g, double k) => $"<{g}>" + Load("BBLoad1", 50 + k) + Short("Short", 0, 0) + Open(k * 1e-15) +
                Short("OffsetShort1", 0, 0.001) + Short("OffsetShort2", 0, 0.002) + Short("OffsetShort3", 0, k * 0.003) + $"</{g}>";
            string w1 = Write("w1.ccf", Kit("W1-Conn", group("MaleDevices", 1) + group("FemaleDevices", 2)));
            var detected = new List<string>();
            Func<Form, bool> install = form =>
            {
                if (!(form is InstallCalKit2Dlg)) return false;
                detected.Add(Find(form, "detectedFileTextBox").Text);
                return Click(form, "installButton");
            };
            // Both loads share one handler and one detected list, so the entries of detected
            // follow the order of these calls.
            LoadThroughMenu(wr12, install);
            LoadThroughMenu(w1, install);

            Assert.Equal(new[] { "WR12 kit", "W1 kit" }, detected);
            var wg = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR12];
            Assert.Equal(48.4e9, wg.CutOffFreq);
            Assert.Equal(3e-12, wg.LoadModel.Inductance);
            Assert.Equal("K123", wg.SerialNumber);
            // One W1 file fills both the SOLX W1 kit (the open's C0, 2e-15) and the SSST W1 kit
            // (the third offset short).
            Assert.Equal(2e-15, Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxW1Conn].FemaleModel.OpenModel.Capacitance0);
            Assert.Equal(0.006, Kits.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxW1].FemaleModel.ShortsModel[2].Length, 12);
        }

        [Fact]
        public void VFileAlsoFillsTheTwoPointFourVKitWithOneCompletionMessage()
        {
            string file = Write("v.ccf", Kit("V-Conn", SolxGroup("MaleDevices", 3) + SolxGroup("FemaleDevices", 4)));
            // The && makes the handler return false for any other window, and true once Install is
            // queued.
            var seen = LoadThroughMenu(file, form => form is InstallCalKit2Dlg && Click(form, "installButton"));

            // Assert.Single checks that the V file fills two kits, CoaxVConn and
            // CoaxTwoPointFourV, yet shows only one "Load completed" message. The male short's L0
            // is 3*1e-12 in both kits.
            Assert.Single(seen, s => s.Contains("Load completed"));
            Assert.Equal(3e-12, Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxVConn].MaleModel.ShortModel.Inductance0);
            Assert.Equal(3e-12, Kits.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxTwoPointFourV].MaleModel.ShortModel.Inductance0);
        }

        [Fact]
        public void UnknownFileInstallsIntoTheChosenUserSlotUnderTheNewLabel()
        {
            // The name "Lab kit" matches no built-in connector, so InstallCalKit3Dlg opens and
            // proposes the file's connType as the label.
            string file = Write("lab.ccf", Kit("Lab kit", SsltGroup("MaleDevices", 1) + SsltGroup("FemaleDevices", 2)));
            string label = null;
            var seen = LoadThroughMenu(file, form =>
            {
                if (!(form is InstallCalKit3Dlg)) return false;
                label = Find(form, "calKitNamePE").Text;
                // Chooses SSLT, location index 2 and a new label. Index 2 lands in user slot 3, as
                // the ListedLabel check and the CoaxUserDefined3 lookup below both confirm.
                Fill(form, "ssltRadioButton", 2, "Lab SSLT");
                return Click(form, "applyButton");
            });

            Assert.Equal("Lab kit", label);
            Assert.Contains(seen, s => s.Contains("Load completed"));
            Assert.Equal("Lab SSLT", ListedLabel(LineType.Coaxial, CalMethod.SSLT, 3));
            // GetAppropriateConnectorId gives the key under which SSLTCoaxKits holds user slot 3.
            var kit = Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSLTConnectorId.CoaxUserDefined3)];
            Assert.Equal("K123", kit.SerialNumber);
            Assert.Equal(2e-12, kit.FemaleModel.ShortsModel[0].Inductance0);
            Assert.Equal(51, kit.MaleModel.LoadModel1.Resistance);
        }

        [Fact]
        public void AdvancedInstallsABuiltInFileIntoAUserSlotAndLeavesTheBuiltInKit()
        {
            // The same SMA file as the first test, but here Advanced in InstallCalKit2Dlg leads on
            // to InstallCalKit3Dlg.
            string file = Write("sma.ccf", Kit("SMA", SolxGroup("MaleDevices", 1) + SolxGroup("FemaleDevices", 2)));
            bool methodLocked = true;
            var seen = LoadThroughMenu(file, form =>
            {
                if (form is InstallCalKit2Dlg) return Click(form, "advanceButton");
                if (!(form is InstallCalKit3Dlg)) return false;
                // Records whether the method group box is disabled for a built-in file. The assert
                // comes after the run.
                methodLocked = !Find(form, "calMethodGroupBox").Enabled;
                Fill(form, "solxRadioButton", 4, "My SMA");
                return Click(form, "applyButton");
            });

            Assert.True(methodLocked);
            Assert.Contains(seen, s => s.Contains("Load completed"));
            // SOLX user kits are listed under CalMethod.SOLR, and location index 4 lands in user
            // slot 5.
            Assert.Equal("My SMA", ListedLabel(LineType.Coaxial, CalMethod.SOLR, 5));
            var kit = Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(SOLXConnectorId.CoaxUserDefined5)];
            Assert.Equal("K123", kit.SerialNumber);
            Assert.Equal(2e-15, kit.FemaleModel.OpenModel.Capacitance0);
            // The built-in SMA kit keeps its earlier serial, because Advanced installs into the
            // user slot only.
            Assert.NotEqual("K123", Kits.SMAKit.SerialNumber);
        }

        [Fact]
        public void BlankAndDuplicateLabelsAreRefusedAndNothingIsInstalled()
        {
            // The file reaches InstallCalKit3Dlg because its connType is not a built-in name.
            string file = Write("lab.ccf", Kit("Lab kit", SsltGroup("MaleDevices", 1) + SsltGroup("FemaleDevices", 2)));
            var seen = LoadThroughMenu(file, form =>
            {
                if (!(form is InstallCalKit3Dlg)) return false;
                // Each refusal leaves the dialog open for the next try; Cancel closes it.
                form.BeginInvoke((Action)(() =>
                {
                    // Tries an empty label, then a label already in the list, both aimed at
                    // location index 0.
                    foreach (string label in new[] { "", "User Defined 2(M)" })
                    {
                        Fill(form, "ssltRadioButton", 0, label);
                        ((Button)Find(form, "applyButton")).PerformClick();
                    }
                    ((Button)Find(form, "cancelButton")).PerformClick();
                }));
                // The queued action presses every button itself, and this true reports the window
                // as handled.
                return true;
            });

            Assert.Contains(seen, s => s.Contains("Blank label is not allowed."));
            Assert.Contains(seen, s => s.Contains("Cal kit label already exsits."));
            // Neither refusal nor the Cancel that follows installs anything.
            Assert.DoesNotContain(seen, s => s.Contains("Load completed"));
            // Slot 1 keeps its default label after both refusals.
            Assert.Equal("User Defined 1", ListedLabel(LineType.Coaxial, CalMethod.SSLT, 1));
            // The SSLT store entry for that first user slot does not hold the file's serial
            // either.
            Assert.NotEqual("K123", Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSLTConnectorId.CoaxStartV1UserDefined)].SerialNumber);
        }

        [Fact]
        public void CorruptFilesGiveTheLoadErrorAndTheProgramGoesOn()
        {
            // Plain text with no XML at all gives the "File may be corrupt" wording.
            string garbage = Write("garbage.ccf", "not a cal kit file");
            // The XML starts well but is cut off and has a non-numeric Resistance, so reading
            // fails with "Failed to read" instead.
            string broken = Write("broken.ccf", "<?xml version=\"1.0\"?>\n<CalKit model=\"3650\" serialNum=\"X1\" connType=\"SMA\">\n<MaleDevices>\n<BBLoad1 serialNum=\"a\">\n<Resistance>abc</Resistance>\n");
            string good = Write("sma.ccf", Kit("SMA", SolxGroup("MaleDevices", 1) + SolxGroup("FemaleDevices", 2)));
            Func<Form, bool> install = form => form is InstallCalKit2Dlg && Click(form, "installButton");
            // One main window serves every load here, so the good load after two failures shows
            // that the window still works.
            using (var main = new VSAndLightningCalKitFileMaker.CalKitFileMaker())
            {
                var seen = LoadThroughMenu(main, garbage, install);
                Assert.Contains(seen, s => s.Contains("Load Cal Kit Error") && s.Contains("File may be corrupt"));

                seen = LoadThroughMenu(main, broken, install);
                Assert.Contains(seen, s => s.Contains("Load Cal Kit Error") && s.Contains("Failed to read"));
                Assert.DoesNotContain(seen, s => s.Contains("Load completed"));

                Assert.Contains(LoadThroughMenu(main, good, install), s => s.Contains("Load completed"));

                // A file gone by the time Apply is pressed gives the error and leaves the user-slot dialog open.
                string gone = Write("gone.ccf", Kit("Lab kit", SsltGroup("MaleDevices", 1) + SsltGroup("FemaleDevices", 2)));
                // Set inside the queued action and checked after Modal.Run returns.
                bool stayedOpen = false;
                seen = LoadThroughMenu(main, gone, form =>
                {
                    if (!(form is InstallCalKit3Dlg)) return false;
                    // All steps run in one queued action. The file is deleted after the dialog has
                    // opened and before Apply, and Visible is read right after Apply returns.
                    form.BeginInvoke((Action)(() =>
                    {
                        Fill(form, "ssltRadioButton", 5, "Gone kit");
                        File.Delete(gone);
                        ((Button)Find(form, "applyButton")).PerformClick();
                        stayedOpen = form.Visible;
                        // Cancel is pressed only if the dialog is still open, so Modal.Run can
                        // finish either way.
                        if (stayedOpen) ((Button)Find(form, "cancelButton")).PerformClick();
                    }));
                    return true;
                });
                Assert.True(stayedOpen);
                Assert.Contains(seen, s => s.Contains("Failed to read"));
            }
            // After the load failures around it, the SMA kit still holds the good file's female
            // first-load value (50+2).
            Assert.Equal(52, Kits.SMAKit.FemaleModel.LoadModel1.Resistance);
        }
    }
}
