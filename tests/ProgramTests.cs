/*
 * Drives the main window through its menus as a user would. Each test shows a new main form, finds
 * a menu item by name, clicks it, and then checks the form's state and the modal windows that
 * Modal.Run recorded. The exit test writes kits and settings into the temporary config folder that
 * TestBase set up. It then resets the in-memory kit store and starts a second window, proving that
 * the data is read back on start.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VSAndLightningCalKitFileMaker;
using VSCalKitAppManager;
using Xunit;
using static VSCalKitAppManager.VSConsts;
using Main = VSAndLightningCalKitFileMaker.CalKitFileMaker;

namespace CalKitFileMaker.Tests
{
    /// <summary>The program's start, File > Exit with its persistence, and Help > About.</summary>
    public class ProgramTests : TestBase
    {
        private static Main Start()
        {
            var main = new Main();
            // The form is shown, not just constructed, so its start-up work has run before any
            // assertion.
            main.Show();
            return main;
        }

        /// <summary>
        /// Only one level of drop-down items is searched, and Single throws if the name is missing
        /// or appears twice.
        /// </summary>
        private static ToolStripMenuItem Item(Form main, string name) =>
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Name == name);

        [Fact]
        public void FirstStartOpensTheMainWindowWithDefaultKitsAndNothingLoaded()
        {
            // Clearing the coax kits first lets the test check that starting the window recreates
            // them.
            CalKitAccessPoint.Instance.SOLXCoaxKits = null;
            using (var main = Start())
            {
                Assert.Equal(new[] { "&File", "&VectorStar/ShockLine", "&Lightning", "&Help" },
                    main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.NotNull(main.Controls.OfType<PictureBox>().Single().Image);
                Assert.NotNull(Kits.SOLXCoaxKits);
                // -1 means no component is current, so the Lightning view click should give
                // exactly one message box.
                Assert.Equal(-1, main.CompArrNdx);
                var seen = Modal.Run(() => Item(main, "lightViewMenuItem").PerformClick());
                Assert.Contains("No component has been loaded or created yet.", Assert.Single(seen));
            }
        }

        [Fact]
        public void ExitWritesLightningKitsAndSettingsAndTheNextStartRestoresThem()
        {
            var settings = (ApplicationSettingsBase)typeof(AboutDlg).Assembly
                .GetType("VSAndLightningCalKitFileMaker.Properties.Settings").GetProperty("Default").GetValue(null);
            var userKit = VSReadWrite.GetAppropriateConnectorId(SSSTConnectorId.CoaxUserDefined20);
            var main = Start();
            // Filling the temp fields and calling lightCopyFromTemp gives the window a current
            // component at the kfo index, which Exit must write.
            short kfo = (short)Array.FindIndex(main.compTypesArr, c => c.extn == "kfo");
            main.tempArrNdx = kfo;
            main.tempOpenKit = new Main.OpenKit(8) { id = "OPN1".ToCharArray(), c0 = 12.5 };
            main.lightCopyFromTemp();
            Kits.SSSTCoaxKits[userKit].Label = "Saved label";
            // The value is forced to true before Reload, so reading false afterwards proves Exit
            // saved the settings.
            settings["SaveOptionChecked"] = false;

            Item(main, "exitMenuItem").PerformClick();

            Assert.True(main.IsDisposed);
            // TestBase points XDG_CONFIG_HOME at Dir/.config, so Exit's files land here.
            string folder = Path.Combine(Dir, ".config", @"Rendalor_Company\CalKit FileMaker");
            Assert.True(File.Exists(Path.Combine(folder, "LightData.bin")));
            Assert.True(File.Exists(Path.Combine(folder, "VSData.bin")));
            settings["SaveOptionChecked"] = true;
            settings.Reload();
            Assert.False((bool)settings["SaveOptionChecked"]);

            // Resetting to defaults wipes the label, so after the restart it can only come from
            // the saved file.
            CalKitAccessPoint.Instance.CreateDefaultKitCollections();
            using (var again = Start())
            {
                var open = again.openKit;
                Assert.Equal(kfo, again.CompArrNdx);
                Assert.Equal("OPN1", new string(open.id));
                Assert.Equal(12.5, open.c0);
                Assert.Equal("Saved label", Kits.SSSTCoaxKits[userKit].Label);
            }
            settings["SaveOptionChecked"] = true;
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersionAndOkClosesIt()
        {
            using (var main = Start())
            {
                string version = null;
                AboutDlg about = null;
                var seen = Modal.Run(() => Item(main, "aboutMenuItem").PerformClick(), form =>
                {
                    about = (AboutDlg)form;
                    version = form.Controls.Find("versionLabel", true).Single().Text;
                    // BeginInvoke delays the OK click until the handler returns, and returning
                    // true stops Modal from closing the dialog itself.
                    form.BeginInvoke((Action)(() => ((Button)form.Controls.Find("okButton", true).Single()).PerformClick()));
                    return true;
                });
                Assert.Equal("About VSAndLightningCalKitFileMaker", Assert.Single(seen));
                Assert.Equal("Version " + typeof(AboutDlg).Assembly.GetName().Version, version);
                Assert.False(about.Visible);
            }
        }
    }
}
