/*
 * UI tests drive the main window's Create/Edit/View menu to open CalKitInfoDlg, choose line type,
 * method and kit through its combo boxes, open EditCalKitDlg, type values into boxes found by
 * control name, and finish with Done. They then check the Kits store, what a reopened editor
 * shows, or a saved file loaded back. Modal windows pass through Modal.Run with a callback for
 * each form shown. On wraps that callback so that steps run inside one form's message loop and a
 * failing step is rethrown only after the loop has ended. Values are typed in display units and
 * checked in the store in SI units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using CalKitFileMakerControls;
using CalKitFileMakerControls.Dialogs;
using CalKitFileMakerControls.Forms;
using VSAndLightningCalKitFileMaker.VectorStar.Edit;
using VSAndLightningCalKitFileMaker.VectorStar.Install;
using VSCalKitAppManager;
using Xunit;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

namespace CalKitFileMaker.Tests
{
    /// <summary>
    /// VectorStar > Create/Edit/View: CalKitInfoDlg's lists, EditCalKitDlg with the kit editors,
    /// and Save to File, driven through the main window's menu.
    /// </summary>
    public class CalKitInfoTests : TestBase
    {
        /// <summary>
        /// Searches all descendants by name and takes the first match; First throws if there is
        /// none, so a renamed control fails the test here.
        /// </summary>
        private static Control Find(Control form, string name) => form.Controls.Find(name, true).First();
        /// <summary>
        /// Every descendant, depth-first, with each control listed before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        // A serial number box hides Control.Text with its own.
        private static void Set(Control form, string name, object value)
        {
            // The pattern match makes the assignment go through SerialNumberControl's own Text;
            // through a plain Control reference it would reach the base property. Values are
            // written with ToString, so 1.5 becomes "1.5" in the current culture.
            if (Find(form, name) is SerialNumberControl serial) serial.Text = value.ToString(); else Find(form, name).Text = value.ToString();
        }
        private static string Text(Control form, string name) => Find(form, name) is SerialNumberControl serial ? serial.Text : Find(form, name).Text;
        private static void Click(Control form, string name) => ((Button)Find(form, name)).PerformClick();
        /// <summary>
        /// For controls such as a picture box that have no PerformClick, the protected OnClick is
        /// invoked by reflection so their Click handlers run.
        /// </summary>
        private static void RaiseClick(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        /// <summary>
        /// The tolerance is relative: 3e-12 accepts anything within 3e-21. With an expected 0 the
        /// tolerance is 0, so the match must be exact.
        /// </summary>
        private static void Near(double expected, double actual) => Assert.Equal(expected, actual, Math.Abs(expected) * 1e-9);

        /// <summary>
        /// Runs open, which shows a modal T; once it shows, steps run on it from its own message
        /// loop (so the windows they open are seen by inner runs), then it is closed if still open.
        /// Other windows are left to the inner runs.
        /// </summary>
        private static List<string> On<T>(Action open, Action<T> steps) where T : Form
        {
            // A step's exception is thrown inside the message loop, not in this method, so it is
            // captured here with ExceptionDispatchInfo and rethrown after Modal.Run returns,
            // keeping its original stack.
            ExceptionDispatchInfo error = null;
            var seen = Modal.Run(open, form =>
            {
                if (form is T t)
                    form.BeginInvoke((Action)(() =>
                    {
                        try { steps(t); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                        // Steps such as Done may already have closed T; it is closed here only if
                        // it is still showing.
                        if (t.Visible) t.Close();
                    }));
                return true;
            });
            error?.Throw();
            return seen;
        }

        /// <summary>VectorStar > Create/Edit/View in a fresh main window; steps run on the shown CalKitInfoDlg.</summary>
        private static void Browse(Action<CalKitInfoDlg> steps)
        {
            // A new main window for each test, disposed afterwards, so controls do not carry state
            // between tests.
            using (var main = new VSAndLightningCalKitFileMaker.CalKitFileMaker())
            {
                // Looks up the item by name among the drop-down items of every top-level menu;
                // Single fails if it finds none or more than one.
                var item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>())
                    .Single(i => i.Name == "vsEditMenuItem");
                On(() => item.PerformClick(), steps);
            }
        }

        /// <summary>
        /// Set in order line type, method, kit, because each choice changes the lists after it: the
        /// kit count differs by line type and method. A kit that is null or not in the list leaves
        /// no kit selected.
        /// </summary>
        private static void Select(CalKitInfoDlg dlg, string lineType, string method, string kit)
        {
            ((ComboBox)Find(dlg, "lineTypeComboBox")).SelectedItem = lineType;
            ((ComboBox)Find(dlg, "calmethodComboBox")).SelectedItem = method;
            ((ComboBox)Find(dlg, "selectCalKitComboBox")).SelectedItem = kit;
        }

        /// <summary>View/Edit on the selected kit; steps run on EditCalKitDlg.</summary>
        private static void Edit(CalKitInfoDlg dlg, Action<EditCalKitDlg> steps) => On(() => Click(dlg, "calKitInfoButton"), steps);

        /// <summary>Next (two pages), then Done with the "Save to file" box as given; returns the windows seen.</summary>
        private static List<string> Done(EditCalKitDlg edit, bool save = false, Func<Form, bool> handler = null)
        {
            ((CheckBox)Find(edit, "saveToFileChkBox")).Checked = save;
            // Next is clicked only while the button reads "Next", so a one-page editor goes
            // straight to Done and a two-page editor is moved to its second page first.
            if (Find(edit, "applyButton").Text == "Next") Click(edit, "applyButton");
            // The final click runs inside Modal.Run so that message boxes and file dialogs it
            // opens reach handler; the returned list is what the refusal test searches for error
            // texts.
            return Modal.Run(() => Click(edit, "applyButton"), handler);
        }

        /// <summary>
        /// The first control on tabPage1 or tabPage2 is that page's editor. For coax kits the tests
        /// match page 1 to MaleModel and page 2 to FemaleModel.
        /// </summary>
        private static Control Page(EditCalKitDlg edit, int page) => Find(edit, "tabPage" + page).Controls[0];

        /// <summary>
        /// A SOLX id is turned into its SOLXCoaxKits key by GetAppropriateConnectorId; sex then
        /// picks the male or female model.
        /// </summary>
        private static ISOLXRefModel Solx(SOLXConnectorId id, ConnectorSex sex) =>
            sex == ConnectorSex.Male ? Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)].MaleModel
                                     : Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(id)].FemaleModel;

        [Fact]
        public void BrowseListsEveryTypeAndMethodWithNoteAndSaveSwitches()
        {
            Browse(dlg =>
            {
                var kits = (ComboBox)Find(dlg, "selectCalKitComboBox");
                var methods = (ComboBox)Find(dlg, "calmethodComboBox");
                var note = Find(dlg, "noteLabel");
                var save = Find(dlg, "SaveBtn");

                Select(dlg, "Coaxial", "SOLT/SOLR", "SMA");
                // The coax SOLT/SOLR list holds 45 kits, and its item 13 is the first user-defined
                // slot.
                Assert.Equal(45, kits.Items.Count);
                Assert.Equal("User Defined 1", kits.Items[13]);
                Assert.False(note.Visible);
                Select(dlg, "Coaxial", "SOLT/SOLR", "W1-Conn");
                Assert.True(note.Visible);
                Select(dlg, "Non-Dispersive", "SSST", "0.8mm-Conn");
                // 34 items, matching keys 0 to 33 of SSSTCoaxialConnectorId: W1, 32 user slots and
                // 0.8 mm.
                Assert.Equal(34, kits.Items.Count);
                Assert.True(note.Visible);
                Assert.True(save.Enabled);

                Select(dlg, "Waveguide", "SSLT", "WR12");
                Assert.Equal(new[] { "SSLT", "SSST" }, methods.Items.Cast<string>());
                Assert.Equal(new[] { "WR10", "WR12", "WR15", "User Defined 1" }, kits.Items.Cast<string>().Take(4));
                Assert.False(note.Visible);
                Assert.True(save.Enabled);
                Select(dlg, "Waveguide", "SSST", "User Defined 2");
                // 32, as many as SSSTWaveGuideKitCollection builds.
                Assert.Equal(32, kits.Items.Count);
                // Waveguide SOLT (the method shared with the other kit dialogs) cannot be saved.
                dlg.CalMethod = CalMethod.SOLT;
                kits.SelectedIndex = 0;
                Assert.False(save.Enabled);
            });
        }

        [Fact]
        public void EveryListedKitIsSavedUnderItsOwnId()
        {
            // SaveToFile writes the kit that VSReadWrite decodes from the dialog's encoded id.
            var rw = new VSReadWrite();
            // Reads the dialog's private field spelled "ConnetorId"; if it is renamed, GetField
            // returns null and GetValue throws.
            var field = typeof(CalKitInfoDlg).GetField("ConnetorId", BindingFlags.NonPublic | BindingFlags.Instance);
            Browse(dlg =>
            {
                var kits = (ComboBox)Find(dlg, "selectCalKitComboBox");
                foreach (var (lineType, method) in new[] { ("Coaxial", "SOLT/SOLR"), ("Coaxial", "SSLT"), ("Coaxial", "SSST"), ("Waveguide", "SSLT"), ("Waveguide", "SSST") })
                {
                    // Passing no kit leaves the list filled for this line type and method; the
                    // loop below selects each index in turn.
                    Select(dlg, lineType, method, null);
                    for (int i = 0; i < kits.Items.Count; i++)
                    {
                        kits.SelectedIndex = i;
                        var id = (ConnectorId)field.GetValue(dlg);
                        // Chooses the decoder matching this line type and method and compares its
                        // result with the dialog's own typed id for the same selection, so every
                        // listed kit is checked to round-trip.
                        object decoded = lineType == "Waveguide"
                            ? (method == "SSLT" ? (object)rw.decodeConnectorIdWaveguideSSLT(id) : rw.decodeConnectorIdWaveguideSSST(id))
                            : method == "SSLT" ? rw.decodeConnectorIdSSLT(id) : method == "SSST" ? (object)rw.decodeConnectorIdSSST(id) : rw.decodeConnectorIdSOLX(id);
                        object selected = lineType == "Waveguide" ? (method == "SSLT" ? (object)dlg.SSLTWaveguideId : dlg.SSSTWaveguideId)
                            : method == "SSLT" ? dlg.SSLTId : method == "SSST" ? (object)dlg.SSSTId : dlg.SOLXId;
                        Assert.True(selected.Equals(decoded), $"{lineType} {method} {kits.Items[i]}: {selected} saved as {decoded}");
                    }
                }
            });
        }

        [Fact]
        public void BuiltInKitsOpenWithTheirValuesAndTheLabelLocked()
        {
            // Values are put into the store before browsing so the editor must show them: 7e-15 F
            // appears as "7" and 59e9 Hz as "59".
            Solx(SOLXConnectorId.CoaxSMA, ConnectorSex.Female).OpenModel.Capacitance0 = 7e-15;
            Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10].CutOffFreq = 59e9;
            var shown = new List<string>();
            Browse(dlg =>
            {
                foreach (var (lineType, method, kit, page, box) in new[] { ("Coaxial", "SOLT/SOLR", "SMA", 2, "openCapacitance0PE"),
                    ("Waveguide", "SSLT", "WR10", 1, "cutoffFreqPE"), ("Coaxial", "SOLT/SOLR", "User Defined 3", 2, "openCapacitance0PE") })
                {
                    Select(dlg, lineType, method, kit);
                    Edit(dlg, edit => shown.Add($"{edit.Text}|{Find(edit, "connectorLabelPE").Text}|{Find(edit, "connectorLabelPE").Enabled}|" +
                        $"{Find(edit, "restoreFactoryDefaultBtn").Visible}|{Find(Page(edit, page), box).Text}"));
                }
            });
            // For built-in kits the label box is disabled and Restore Defaults is visible; a
            // user-defined kit has the opposite, and its title differs.
            Assert.Equal(new[]
            {
                "Standard Info (SOLT/R)|SMA|False|True|7",
                "Waveguide Info (Offset Short)|WR10|False|True|59",
                "User Defined Standard (SOLT/R)|User Defined 3|True|False|0",
            }, shown);
        }

        [Fact]
        public void EditedUserSoltKitIsStoredOnDoneAndShownOnReopen()
        {
            var shown = new List<string>();
            Browse(dlg =>
            {
                Select(dlg, "Coaxial", "SOLT/SOLR", "User Defined 1");
                Edit(dlg, edit =>
                {
                    Set(edit, "connectorLabelPE", "Lab SOLT");
                    Set(edit, "serialNumberPE", "SNX42");
                    // Entering the box again clears only the placeholder, not a serial with an X.
                    var serial = ((SerialNumberControl)Find(edit, "serialNumberPE")).Controls.Find("serialNumberPE", false)[0];
                    typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(serial, new object[] { EventArgs.Empty });
                    var male = Page(edit, 1);
                    Set(male, "shortInductance0PE", 3);
                    // 100 ps at dielectric constant 4 gives 15 mm, stored as 0.015 m and shown as
                    // "15"; the assertions below check both.
                    On<ConvertpsTOmmDlg>(() => RaiseClick(Find(male, "psToMMPictureBox3")), convert =>
                    {
                        Set(convert, "lenghInPsPE", 100);
                        Set(convert, "dielectricConstantPE", 4);
                        Click(convert, "caculateButton");
                        Click(convert, "okButton");
                    });
                    // Inside the polynomial load dialog, length 2 and capacitance 6 become 2e-12
                    // and 6e-15 on LoadModel1.
                    On<PolynomialLoadTerms>(() => Click(male, "editPolyTermsLoad1"), poly =>
                    {
                        Set(poly, "length1PE", 2);
                        Set(poly, "cap0PE", 6);
                        Click(poly, "applyButton");
                    });
                    On<SOLLSerialNumDlg>(() => Click(male, "ComponentSerialNoBtn"), serials =>
                    {
                        Set(serials, "shortSerialNoPE", "SH1");
                        Click(serials, "OKBtn");
                    });
                    // Moves to page 2, the female model, before its open capacitance is set.
                    Click(edit, "applyButton");
                    Set(Page(edit, 2), "openCapacitance0PE", 4);
                    Done(edit);
                });
                // The new label replaces the slot's text in the kit list at the same index.
                Assert.Equal("Lab SOLT", ((ComboBox)Find(dlg, "selectCalKitComboBox")).Items[13]);
                Edit(dlg, edit => shown.AddRange(new[] { Find(edit, "connectorLabelPE").Text, Text(edit, "serialNumberPE"), Find(Page(edit, 1), "shortOffsetLengthPE").Text,
                    Find(Page(edit, 1), "shortGroupBox").Text, Find(Page(edit, 2), "openCapacitance0PE").Text }));
            });

            var kit = Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(SOLXConnectorId.CoaxStartV1UserDefined)];
            Assert.Equal("SNX42", kit.SerialNumber);
            Near(3e-12, kit.MaleModel.ShortModel.Inductance0);
            Assert.Equal(0.015, kit.MaleModel.ShortModel.Length, 12);
            Assert.Equal("SH1", kit.MaleModel.ShortModel.SerialNumber);
            Near(2e-12, kit.MaleModel.LoadModel1.Length1);
            Near(6e-15, kit.MaleModel.LoadModel1.Capacitance);
            Near(4e-15, kit.FemaleModel.OpenModel.Capacitance0);
            Assert.Equal(new[] { "Lab SOLT", "SNX42", "15", "Short (SN SH1)", "4" }, shown);
        }

        [Fact]
        public void EditedUserSsltSsstAndWaveguideSsstKitsAreStoredAndShownOnReopen()
        {
            // Each case uses a different editor, with its own box name on page 1. The serial "S" +
            // method gives "SSSLT" and "SSSST", as the expected strings show.
            var cases = new[] { ("Coaxial", "SSLT", "short1Inductance0PE", "Lab SSLT"), ("Non-Dispersive", "SSST", "short3Inductance0PE", "Lab SSST"),
                ("Waveguide", "SSST", "short2OffsetLengthPE", "Lab WG") };
            var shown = new List<string>();
            Browse(dlg =>
            {
                foreach (var (lineType, method, box, label) in cases)
                {
                    Select(dlg, lineType, method, "User Defined 2");
                    Edit(dlg, edit =>
                    {
                        Set(edit, "connectorLabelPE", label);
                        Set(edit, "serialNumberPE", "S" + method);
                        // 5 is stored as 5e-12 for a short inductance and as 0.005 m for a
                        // waveguide offset length; ShortsModel[0] is short 1 and [2] is short 3.
                        Set(Page(edit, 1), box, 5);
                        Done(edit);
                    });
                    // The kit is reselected by its new label, since the old text "User Defined 2"
                    // has been replaced in the list.
                    Select(dlg, lineType, method, label);
                    Edit(dlg, edit => shown.Add($"{Find(edit, "connectorLabelPE").Text} {Text(edit, "serialNumberPE")} {Find(Page(edit, 1), box).Text}"));
                }
            });

            Assert.Equal(new[] { "Lab SSLT SSSLT 5", "Lab SSST SSSST 5", "Lab WG SSSST 5" }, shown);
            var sslt = Kits.SSLTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSLTConnectorId.CoaxUserDefined2)];
            Near(5e-12, sslt.MaleModel.ShortsModel[0].Inductance0);
            Near(5e-12, Kits.SSSTCoaxKits[VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined2)].MaleModel.ShortsModel[2].Inductance0);
            var wg = Kits.SSSTWaveGuideKits[SSSTWaveGuideKitId.UserDefine2];
            Assert.Equal("Lab WG", wg.Label);
            Assert.Equal(0.005, wg.Short2OffsetLength, 12);
        }

        [Fact]
        public void BlankAndDuplicateLabelsAreRefusedAndTheMalePageIsNotStored()
        {
            var seen = new List<string>();
            Browse(dlg =>
            {
                // A blank label and a label equal to a built-in kit's are both refused at Done.
                // Afterwards the slot keeps its default label and the male short inductance typed
                // here stays 0, so nothing from the refused edit was stored.
                foreach (string label in new[] { "", "SMA" })
                {
                    Select(dlg, "Coaxial", "SOLT/SOLR", "User Defined 4");
                    Edit(dlg, edit =>
                    {
                        Set(edit, "connectorLabelPE", label);
                        Set(Page(edit, 1), "shortInductance0PE", 8);
                        seen.AddRange(Done(edit));
                    });
                }
            });

            Assert.Contains(seen, s => s.Contains("Blank label is not allowed."));
            Assert.Contains(seen, s => s.Contains("Connector label already exsits."));
            Assert.Equal("User Defined 4", Kits.SOLXCoaxKits[VSReadWrite.GetAppropriateConnectorId(SOLXConnectorId.CoaxUserDefined4)].Label);
            Assert.Equal(0, Solx(SOLXConnectorId.CoaxUserDefined4, ConnectorSex.Male).ShortModel.Inductance0);
        }

        [Fact]
        public void RestoreDefaultsReturnsAnEditedBuiltInSsltKitToItsFactoryValues()
        {
            var kit = Kits.SSLTCoaxKits[SSLTCoaxialConnectorId.CoaxW1];
            // The factory values are read before any edit so that they can be compared after the
            // restore.
            double factoryL0 = kit.FemaleModel.ShortsModel[0].Inductance0, factoryLength = kit.FemaleModel.ShortsModel[1].Length;
            var shown = new List<string>();
            Browse(dlg =>
            {
                Select(dlg, "Coaxial", "SSLT", "W1-Conn");
                Edit(dlg, edit =>
                {
                    Set(edit, "serialNumberPE", "W1SN");
                    // Moves to page 2, the female model, where both shorts are edited.
                    Click(edit, "applyButton");
                    Set(Page(edit, 2), "short1Inductance0PE", 9);
                    Set(Page(edit, 2), "short2OffsetLengthPE", 7);
                    Done(edit);
                });
                Assert.Equal("W1SN", kit.SerialNumber);
                Near(9e-12, kit.FemaleModel.ShortsModel[0].Inductance0);

                Edit(dlg, edit =>
                {
                    shown.Add(Find(Page(edit, 2), "short1Inductance0PE").Text);
                    // Restore Defaults asks Yes/No; Yes confirms it. The restored values must
                    // already show before Done stores them.
                    Modal.Run(() => Click(edit, "restoreFactoryDefaultBtn"), Yes);
                    shown.AddRange(new[] { Text(edit, "serialNumberPE"), Find(Page(edit, 2), "short1Inductance0PE").Text });
                    Done(edit);
                });
            });

            // The restored serial is the "XXXXXX" placeholder, and the inductance is shown scaled
            // by 1e12.
            Assert.Equal(new[] { "9", "XXXXXX", (factoryL0 * 1e12).ToString() }, shown);
            Assert.Equal(factoryL0, kit.FemaleModel.ShortsModel[0].Inductance0);
            Assert.Equal(factoryLength, kit.FemaleModel.ShortsModel[1].Length);
            Assert.Equal("XXXXXX", kit.SerialNumber);
        }

        /// <summary>Answers a Yes/No message box with Yes.</summary>
        private static bool Yes(Form form)
        {
            // The "&" mnemonic marker is removed before comparing texts. The click is queued so
            // that it runs in the box's own loop; the return value says whether this form was a
            // Yes/No box.
            var yes = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
            if (yes != null) form.BeginInvoke((Action)(() => yes.PerformClick()));
            return yes != null;
        }

        /// <summary>Mono's own file dialog: notes the suggested name, types path as the file name and clicks button.</summary>
        private static Func<Form, bool> FileDialog(string button, string path, List<string> suggested) => form =>
        {
            // Forms without the wanted button get false and are left alone.
            var click = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
            if (click == null) return false;
            // The file-name box is the one control whose exact type is ComboBox with DropDown
            // style; Single fails if there is none or more than one.
            var name = All(form).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            // The suggested name is recorded before path overwrites it.
            suggested?.Add(name.Text);
            name.Text = path;
            form.BeginInvoke((Action)(() => click.PerformClick()));
            return true;
        };

        /// <summary>VectorStar > Load of a built-in kit's file: Install in the detected-kit dialog.</summary>
        private static List<string> LoadBack(string file)
        {
            using (var main = new VSAndLightningCalKitFileMaker.CalKitFileMaker())
            {
                var item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>())
                    .Single(i => i.Name == "vsInstallMenuItem");
                return Modal.Run(() => item.PerformClick(), form =>
                {
                    // The detected-kit dialog is answered with Install; any other form is treated
                    // as the Open file dialog.
                    if (form is InstallCalKit2Dlg) { form.BeginInvoke((Action)(() => Click(form, "installButton"))); return true; }
                    return FileDialog("Open", file, null)(form);
                });
            }
        }

        [Fact]
        public void SavedSoltAndWaveguideSsltFilesLoadBackWithTheSameValues()
        {
            // wr10 is given without an extension. The suggested names and the loaded path wr10 +
            // ".ccf" show that the saved file ends in ".ccf".
            string sma = FilePath("sma.ccf"), wr10 = FilePath("wr10");
            var suggested = new List<string>();
            Browse(dlg =>
            {
                // Coax SOLT: "Save to file" ticked in the edit dialog saves after Done.
                Select(dlg, "Coaxial", "SOLT/SOLR", "SMA");
                Edit(dlg, edit =>
                {
                    Set(edit, "serialNumberPE", "SMA7");
                    Set(Page(edit, 1), "shortInductance0PE", 1.5);
                    Click(edit, "applyButton");
                    Set(Page(edit, 2), "openCapacitance0PE", 2.5);
                    Done(edit, true, FileDialog("Save", sma, suggested));
                });
                // Waveguide SSLT: Save to File in the kit dialog.
                Select(dlg, "Waveguide", "SSLT", "WR10");
                Edit(dlg, edit =>
                {
                    Set(edit, "serialNumberPE", "WR7");
                    Set(Page(edit, 1), "cutoffFreqPE", 60);
                    Set(Page(edit, 1), "short2OffsetLengthPE", 0.4);
                    Done(edit);
                });
                Modal.Run(() => Click(dlg, "SaveBtn"), FileDialog("Save", wr10, suggested));
            });
            // Suggested names are label, underscore, serial and ".ccf".
            Assert.Equal(new[] { "SMA_SMA7.ccf", "WR10_WR7.ccf" }, suggested);

            // Both kits are reset and their serials set to "old", so the values checked afterwards
            // can only have come from the files.
            Kits.SMAKit.RestoreFactoryCoef();
            Kits.SMAKit.SerialNumber = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10].SerialNumber = "old";
            Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10].RestoreFactoryCoef();
            Assert.Contains(LoadBack(sma), s => s.Contains("Load completed"));
            Assert.Contains(LoadBack(wr10 + ".ccf"), s => s.Contains("Load completed"));

            Assert.Equal("SMA7", Kits.SMAKit.SerialNumber);
            Near(1.5e-12, Kits.SMAKit.MaleModel.ShortModel.Inductance0);
            Near(2.5e-15, Kits.SMAKit.FemaleModel.OpenModel.Capacitance0);
            var wg = Kits.SSLTWaveGuideKits[SSLTWaveGuideKitId.WR10];
            Assert.Equal("WR7", wg.SerialNumber);
            // The 60 typed as cut-off frequency is stored as 60e9 Hz, and the 0.4 offset length as
            // 0.0004 m.
            Near(60e9, wg.CutOffFreq);
            Near(0.0004, wg.Short2OffsetLength);
        }
    }
}
