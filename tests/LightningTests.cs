/*
 * Drives the Lightning menu of one shown main window per test. Menu items are clicked by name, and
 * Modal.Run hands each dialog to a handler that fills controls and presses buttons through
 * BeginInvoke. The returned window descriptions are then checked. Tests set up state by putting a
 * kit in the main window's temp fields and calling lightCopyFromTemp. Afterwards they compare
 * openKit, shortKit, waveguideKit and CompArrNdx. Saved files are compared byte for byte with the
 * kit_info.* layout built by Bytes, and files built by Bytes are loaded and their shown values
 * checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VSAndLightningCalKitFileMaker.Lightning.Edit;
using VSAndLightningCalKitFileMaker.Lightning.Save;
using Xunit;
using Main = VSAndLightningCalKitFileMaker.CalKitFileMaker;

namespace CalKitFileMaker.Tests
{
    /// <summary>The Lightning menu: kit_info.* components created, edited, viewed, saved and loaded.</summary>
    public class LightningTests : TestBase, IDisposable
    {
        /// <summary>
        /// A fresh window for each test, since xUnit builds a new class instance per test.
        /// </summary>
        private readonly Main main;

        public LightningTests()
        {
            main = new Main();  // after TestBase has set HOME: its dialogs make folders there
            main.Show();
        }

        /// <summary>
        /// Explicit interface implementation: disposes the window first, then runs the public
        /// Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            main.Dispose();
            Dispose();
        }

        /// <summary>
        /// Looks only one level into each top-level menu, and Single fails if the name is missing
        /// or duplicated.
        /// </summary>
        private void Menu(string name) =>
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>())
                .Single(item => item.Name == name).PerformClick();

        /// <summary>
        /// Prepend puts each control before its own descendants, giving a pre-order walk of the
        /// whole tree.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Set(Form form, string name, string text) => Find<Control>(form, name).Text = text;

        /// <summary>
        /// Each named control must be a CheckBox or a RadioButton; any other type fails the cast.
        /// </summary>
        private static void Check(Form form, params string[] names)
        {
            foreach (Control control in names.Select(name => Find<Control>(form, name)))
            {
                if (control is CheckBox box) box.Checked = true; else ((RadioButton)control).Checked = true;
            }
        }

        private static void Click(Form form, string name) => Find<Button>(form, name).PerformClick();

        /// <summary>Runs the steps from the dialog's own message loop, so the modal windows they open are handled too.</summary>
        private static bool Later(Form form, Action steps)
        {
            // The true return lets handlers be written as "form is X && Later(...)".
            form.BeginInvoke(steps);
            return true;
        }

        /// <summary>Types a file of the temp folder into a file dialog and presses Save/Open; returns the name it suggested.</summary>
        private string PickFile(Form dialog, string name = null)
        {
            // The file-name box is the one control of exactly type ComboBox with the editable
            // DropDown style.
            var box = All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            // The program's suggested name is read before the box is overwritten with a full path
            // from FilePath. With name null the suggestion itself is used, so the file keeps the
            // program's name.
            string suggested = box.Text;
            box.Text = FilePath(name ?? suggested);
            // Matches "Save" or "Open" exactly, whichever the dialog shows.
            var button = All(dialog).OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open");
            dialog.BeginInvoke((Action)button.PerformClick);
            return suggested;
        }

        /// <summary>
        /// Each label's text has trailing NULs trimmed, because ids are 8-char arrays padded with
        /// \0. The texts are then joined with "; ".
        /// </summary>
        private static string Shown(Form form, params string[] labels) =>
            string.Join("; ", labels.Select(name => Find<Label>(form, name).Text.TrimEnd('\0')));

        /// <summary>Makes the kit the current component of the table row with this extension.</summary>
        private short Current(string extn, object kit)
        {
            // Selects the compTypesArr row whose extn matches, for example "kfo". FindIndex gives
            // -1 when no row matches.
            main.tempArrNdx = (short)Array.FindIndex(main.compTypesArr, c => c.extn == extn);
            // Only the temp field for the kit's own type is set; anything that is not a waveguide
            // or open kit must be a ShortKit.
            if (kit is Main.WaveguideKit wave) main.tempWaveKit = wave;
            else if (kit is Main.OpenKit open) main.tempOpenKit = open;
            else main.tempShortKit = (Main.ShortKit)kit;
            // lightCopyFromTemp makes the temp kit and row current, which the later asserts read
            // through CompArrNdx and the kit fields.
            main.lightCopyFromTemp();
            return main.tempArrNdx;
        }

        /// <summary>kit_info.* bytes (GAPS.md §4): doubles little-endian, a string as an 8-char id.</summary>
        private static byte[] Bytes(params object[] fields)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            foreach (object field in fields)
            {
                // BinaryWriter encodes chars as UTF-8 by default, so an ASCII id padded to 8 chars
                // takes 8 bytes. Each double takes 8 bytes.
                if (field is string id) writer.Write(id.PadRight(8, '\0').ToCharArray());
                else writer.Write((double)field);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// Window descriptions join their parts with " | ", and the first part is the title, for
        /// example "Edit Short Kit".
        /// </summary>
        private static string Title(string described) => described.Split(new[] { " | " }, StringSplitOptions.None)[0];

        /// <summary>
        /// The save dialog goes to PickFile with no name, so the file keeps the suggested name,
        /// which is recorded in names. All other windows go to handler when one is given.
        /// </summary>
        private List<string> Save(List<string> names, Func<Form, bool> handler = null) =>
            Modal.Run(() => Menu("lightSaveAsMenuItem"), form =>
            {
                if (form.Text == "Save Lightning Cal Kit As")
                {
                    names.Add(PickFile(form));
                    return true;
                }
                return handler != null && handler(form);
            });

        /// <summary>
        /// For View windows, the label texts go into shown when a list is given, with
        /// componentTextLabel first. Other windows are declined, and their descriptions, including
        /// error boxes, still appear in the returned list.
        /// </summary>
        private List<string> Load(string name, List<string> shown = null, params string[] labels) =>
            Modal.Run(() => Menu("lightLoadMenuItem"), form =>
            {
                if (form.Text == "Open Lightning Cal Kit")
                {
                    PickFile(form, name);
                    return true;
                }
                if (form.Text.StartsWith("View")) shown?.Add(Shown(form, new[] { "componentTextLabel" }.Concat(labels).ToArray()));
                return false;
            });

        /// <summary>
        /// Label names in View order for each component kind; Load puts componentTextLabel before
        /// them.
        /// </summary>
        private static readonly string[] WaveLabels = { "idTextLabel", "cutoffTextLabel", "short1TextLabel", "short2TextLabel", "short3TextLabel" };
        private static readonly string[] OpenLabels = { "idTextLabel", "offsetTextLabel", "c0TextLabel", "c1TextLabel", "c2TextLabel", "c3TextLabel" };
        private static readonly string[] ShortLabels = { "idTextLabel", "offsetTextLabel", "l0TextLabel", "l1TextLabel", "l2TextLabel", "l3TextLabel" };

        [Fact]
        public void CreateMakesTheComponentAndSavesItUnderItsTableName()
        {
            var names = new List<string>();
            bool createLeftOpen = false;
            var seen = Modal.Run(() => Menu("lightCreateMenuItem"), form =>
            {
                switch (form.Text)
                {
                    case "Create Cal Kit":
                        return Later(form, () =>
                        {
                            Find<ComboBox>(form, "connectorGeomComboBox").SelectedIndex = 4;  // K
                            Check(form, "femaleRadioButton", "openRadioButton");
                            Click(form, "createButton");
                            // Create should close its dialog with a DialogResult. If it stayed
                            // open, the test closes it so the run goes on, and the flag then fails
                            // the assert.
                            createLeftOpen = form.DialogResult == DialogResult.None;
                            if (createLeftOpen) form.Close();
                        });
                    case "Create Open Kit":
                        return Later(form, () =>
                        {
                            // Values are typed in display units, and the file holds them scaled.
                            // c0 of 10 becomes 10/1e15, and the offset of 1.25 mm becomes
                            // 1.25/1000, as the Bytes check below shows.
                            Set(form, "idTextBox", "OPN1");
                            Set(form, "offsetTextBox", "1.25");
                            Set(form, "c0TextBox", "10");
                            Set(form, "c1TextBox", "-20");
                            Set(form, "c2TextBox", "30");
                            Set(form, "c3TextBox", "-40");
                            Check(form, "saveToFileChkBox");
                            // saveToFileChkBox is checked, so OK goes on to the save dialog.
                            Click(form, "okButton");
                        });
                    case "Save Lightning Cal Kit As":
                        names.Add(PickFile(form));
                        return true;
                }
                return false;
            });

            Assert.Equal(new[] { "Create Cal Kit", "Create Open Kit", "Save Lightning Cal Kit As" }, seen.Select(Title));
            Assert.False(createLeftOpen);
            // A female K open gives the row with extension kfo and the suggested name
            // kit_info.kfo.
            Assert.Equal("kfo", main.compTypesArr[main.CompArrNdx].extn);
            var open = main.openKit;
            Assert.Equal(-20, open.c1);
            Assert.Equal(new[] { "kit_info.kfo" }, names);
            // An open file holds C0 to C3, then the offset, then the id.
            Assert.Equal(Bytes(10 / 1e15, -20 / 1e27, 30 / 1e36, -40 / 1e45, 1.25 / 1000, "OPN1"), File.ReadAllBytes(FilePath("kit_info.kfo")));
        }

        [Fact]
        public void EditRefusesAnEmptyOrLongIdAndABadNumberThenTakesValidValues()
        {
            // The current short has id SH1, offset 2 and l0 5. Its l1 stays at the default 0,
            // which the after-error check relies on.
            Current("1fs", new Main.ShortKit(8) { id = "SH1".ToCharArray(), offset = 2, l0 = 5 });
            string units = null, afterErrors = null;
            var seen = Modal.Run(() => Menu("lightEditMenuItem"), form => form is LightEditShort && Later(form, () =>
            {
                units = Shown(form, "l0UnitsLabel", "l1UnitsLabel", "l2UnitsLabel", "l3UnitsLabel");
                // Tries a blank id, then an 8-character id (only 1 to 7 are allowed), then a
                // malformed number. Each attempt shows an error and keeps the dialog open.
                Set(form, "idTextBox", " ");
                Click(form, "okButton");
                Set(form, "idTextBox", "TOOLONG8");
                Click(form, "okButton");
                Set(form, "idTextBox", "SH2");
                var l1 = Find<TextBox>(form, "l1TextBox");
                l1.SelectAll();
                l1.SelectedText = "1.2.3";  // typed: the box takes digits and points
                Click(form, "okButton");
                var kept = main.shortKit;
                // Read while the dialog is still open: "True SH1 0" shows that none of the refused
                // values reached the current short.
                afterErrors = form.Visible + " " + new string(kept.id) + " " + kept.l1;
                Set(form, "l1TextBox", "7");
                // Unchecking the box means OK opens no save dialog, so only four windows are seen.
                Find<CheckBox>(form, "saveToFileChkBox").Checked = false;
                Click(form, "okButton");
            }));

            // The unit labels show the power of ten each coefficient is typed in.
            Assert.Equal("e-12; e-24; e-33; e-42", units);
            Assert.Equal(new[] { "Edit Short Kit", "Edit Cal Kit Error", "Edit Cal Kit Error", "Edit Cal Kit Error" }, seen.Select(Title));
            Assert.Contains("Please input the ID string.", seen[1]);
            Assert.Contains("ID string must be 1-7 characters in length.", seen[2]);
            Assert.Contains("Invalid coefficient: ", seen[3]);
            Assert.Equal("True SH1 0", afterErrors);
            var kit = main.shortKit;
            Assert.Equal("SH2", new string(kit.id));
            Assert.Equal(7, kit.l1);
            // l0 was not edited, so it keeps its value of 5.
            Assert.Equal(5, kit.l0);
        }

        [Fact]
        public void ViewShowsTheCurrentComponentWithItsUnits()
        {
            Current("wav", new Main.WaveguideKit(8) { id = "WG1".ToCharArray(), cutoff = 59.0143, offset1 = 1.5, offset2 = 2.5, offset3 = 3.5 });
            string shown = null;
            var seen = Modal.Run(() => Menu("lightViewMenuItem"), form =>
            {
                shown = Shown(form, WaveLabels);
                return false;
            });
            Assert.Equal("View Waveguide Kit", Title(Assert.Single(seen)));
            // The cutoff is shown in GHz and the offsets in mm, with four decimals for the
            // offsets.
            Assert.Equal("WG1; 59.0143 GHz; 1.5000 mm; 2.5000 mm; 3.5000 mm", shown);
        }

        [Fact]
        public void ShortsAreNamedThroughTheNamingDialog()
        {
            var names = new List<string>();
            var seen = new List<string>();
            // Makes a short current under extn and saves it. It answers the naming dialog with one
            // radio button, and the number dialog, if it comes, with picks.
            void SaveShort(string extn, string naming, params string[] picks)
            {
                Current(extn, new Main.ShortKit(8) { id = "S7".ToCharArray(), offset = 1.5, l0 = 2, l1 = 3, l2 = 4, l3 = 5 });
                seen.AddRange(Save(names, form =>
                    form is LightSaveShortName ? Later(form, () =>
                    {
                        Check(form, naming);
                        Click(form, "okButton");
                        // Close covers the case where OK leaves the naming dialog open, as with
                        // the refused sss choice for kfs.
                        form.Close();
                    }) :
                    (form is LightSaveSSSTNum || form is LightBandedNum) && Later(form, () =>
                    {
                        Check(form, picks);
                        Click(form, "okButton");
                    })));
            }

            // Four saves give three files. Normal naming of kfs keeps kit_info.kfs, and sss naming
            // of kfs is refused because it is not a 1.0 mm connector. 1fs with short 2 gives 1f2,
            // and banded BB with short 3 gives bm3.
            SaveShort("kfs", "normalRadioButton");
            SaveShort("kfs", "sssRadioButton");
            SaveShort("1fs", "sssRadioButton", "short2RadioButton");
            SaveShort("xms", "bandedRadioButton", "BBRadioButton", "short3RadioButton");

            Assert.Equal(new[] { "kit_info.kfs", "kit_info.1f2", "kit_info.bm3" }, names);
            Assert.Contains(seen, s => s.Contains("Cannot create a SSLT/SSST component that is not a 1.0 mm conncector type."));
            Assert.DoesNotContain(seen, s => s.Contains("Warning"));
            // A short file holds the offset, a zero, the id, then L0 to L3. l0 of 2 is stored as
            // 2/1e12 and l3 of 5 as 5/1e42.
            Assert.Equal(Bytes(1.5 / 1000, 0 / 1e15, "S7", 2 / 1e12, 3 / 1e24, 4 / 1e33, 5 / 1e42), File.ReadAllBytes(FilePath("kit_info.bm3")));
        }

        [Fact]
        public void LoadReadsEachLayoutIncludingOnePortNames()
        {
            // A waveguide file holds the cutoff in Hz, offset1 and offset2 in meters, the id, then
            // offset3.
            File.WriteAllBytes(FilePath("kit_info.wav"), Bytes(59.0143e9, 0.0015, 0.0025, "WG1", 0.0035));
            File.WriteAllBytes(FilePath("kit_info.kfo"), Bytes(10e-15, -20e-27, 30e-36, -40e-45, 0.00125, "OPN1"));
            // The file name alone gives the component type, which View shows first, such as "1mm
            // Female Short".
            File.WriteAllBytes(FilePath("kit_info.1m2"), Bytes(0.002, 0.0, "SH1", 5e-12, 6e-24, 7e-33, 8e-42));
            File.WriteAllBytes(FilePath("kit_info.am1"), Bytes(0.003, 0.0, "SH2", 1e-12, 0.0, 0.0, 2e-42));
            var shown = new List<string>();

            Load("kit_info.wav", shown, WaveLabels);
            Load("kit_info.kfo", shown, OpenLabels);
            Load("kit_info.1m2", shown, ShortLabels);
            Load("kit_info.am1", shown, ShortLabels);

            Assert.Equal(new[]
            {
                "Waveguide; WG1; 59.0143 GHz; 1.5000 mm; 2.5000 mm; 3.5000 mm",
                "K Male Open; OPN1; 1.2500 mm; 10.0000 e-15; -20.0000 e-27; 30.0000 e-36; -40.0000 e-45",
                "1mm Female Short; SH1; 2.0000 mm; 5.0000 e-12; 6.0000 e-24; 7.0000 e-33; 8.0000 e-42",
                "Special Female Short; SH2; 3.0000 mm; 1.0000 e-12; 0.0000 e-24; 0.0000 e-33; 2.0000 e-42",
            }, shown);
            // The last load, kit_info.am1, leaves the row with extension xms current.
            Assert.Equal("xms", main.compTypesArr[main.CompArrNdx].extn);
        }

        [Fact]
        public void LoadRefusesEmptyFilesAndOtherNamesAndKeepsTheComponent()
        {
            short ndx = Current("kfo", new Main.OpenKit(8) { id = "OPN1".ToCharArray(), c0 = 3 });
            // An empty file and a file with an unknown extension: both must leave the current open
            // kit and its row unchanged.
            File.WriteAllBytes(FilePath("kit_info.2fo"), new byte[0]);
            File.WriteAllBytes(FilePath("kit_info.qqq"), Bytes(1.0, 2.0, 3.0, 4.0, 5.0, "X"));

            var empty = Load("kit_info.2fo");
            var other = Load("kit_info.qqq");

            // Each error window is the last one its load shows.
            Assert.Contains("File is empty.", empty.Last());
            Assert.Contains("Not a cal kit file name. Unable to load cal kit.", other.Last());
            Assert.Equal(ndx, main.CompArrNdx);
            var open = main.openKit;
            Assert.Equal(3, open.c0);
        }

        [Fact]
        public void SavedFilesLoadBackWithTheSameValues()
        {
            var wave = new Main.WaveguideKit(8) { id = "WAVE123".ToCharArray(), cutoff = 48.3716, offset1 = 0.123456, offset2 = 7.654321, offset3 = 12.5 };
            var open = new Main.OpenKit(8) { id = "O".ToCharArray(), offset = 4.0625, c0 = 49.433, c1 = -310.13, c2 = 23.168, c3 = -0.15966 };
            var shrt = new Main.ShortKit(8) { id = "SHORT".ToCharArray(), offset = 5.0215, l0 = 2.0765, l1 = -108.54, l2 = 2170.2, l3 = -1.0 };
            var names = new List<string>();
            Current("wav", wave);
            Save(names);
            Current("2mo", open);
            Save(names);
            Current("7ms", shrt);
            // Shorts open the naming dialog on save, and OK with the default choice keeps the name
            // kit_info.7ms.
            Save(names, form => form is LightSaveShortName && Later(form, () => Click(form, "okButton")));
            Assert.Equal(new[] { "kit_info.wav", "kit_info.2mo", "kit_info.7ms" }, names);
            // A cutoff of 48.3716 GHz is stored as 48.3716e9 Hz, and the offsets are stored in
            // meters.
            Assert.Equal(Bytes(48.3716 * 1e9, 0.123456 / 1000, 7.654321 / 1000, "WAVE123", 12.5 / 1000), File.ReadAllBytes(FilePath("kit_info.wav")));

            // A blank open kit is made current first, so each load has to replace the current
            // component.
            Current("kfo", new Main.OpenKit(8));
            foreach (string name in names) Load(name);

            var (w, o, s) = (main.waveguideKit, main.openKit, main.shortKit);
            Assert.Equal(new[] { wave.cutoff, wave.offset1, wave.offset2, wave.offset3 }, new[] { w.cutoff, w.offset1, w.offset2, w.offset3 }, new Close());
            Assert.Equal(new[] { open.offset, open.c0, open.c1, open.c2, open.c3 }, new[] { o.offset, o.c0, o.c1, o.c2, o.c3 }, new Close());
            Assert.Equal(new[] { shrt.offset, shrt.l0, shrt.l1, shrt.l2, shrt.l3 }, new[] { s.offset, s.l0, s.l1, s.l2, s.l3 }, new Close());
            // Ids come back padded with NULs to 8 chars and are trimmed before comparing.
            Assert.Equal(new[] { "WAVE123", "O", "SHORT" }, new[] { w.id, o.id, s.id }.Select(id => new string(id).TrimEnd('\0')));
            // The last file loaded, 7ms, sets the current row.
            Assert.Equal("7ms", main.compTypesArr[main.CompArrNdx].extn);
        }

        /// <summary>Equal to 12 significant digits: the units are scaled by powers of ten on the way.</summary>
        private class Close : IEqualityComparer<double>
        {
            /// <summary>
            /// Relative tolerance: 2170.2 may differ by up to about 2.2e-9. Two zeros compare
            /// equal, since 0 &lt;= 0.
            /// </summary>
            public bool Equals(double x, double y) => Math.Abs(x - y) <= 1e-12 * Math.Max(Math.Abs(x), Math.Abs(y));
            /// <summary>
            /// A constant hash keeps values that Equals finds close from being separated by their
            /// hash codes.
            /// </summary>
            public int GetHashCode(double value) => 0;
        }
    }
}
