using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace CalKitFileMaker.Tests
{
    /// <summary>Help > View Help (F1): the help file's URL goes to the program named by MONO_HELP_VIEWER.</summary>
    public class HelpTests : TestBase
    {
        private static string Run(string program, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static string[] MainWindows() =>
            Run("xdotool", "search --onlyvisible --name \"^Cal Kit File Maker$\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        // The handler builds the URL from Application.StartupPath, the folder of the process's main
        // assembly, so the program runs in a process of its own and gets F1 (View Help's shortcut) as
        // a user would press it.
        [Fact]
        public void ViewHelpHandsTheViewerTheChmBesideTheProgram()
        {
            string program = new Uri(typeof(VSAndLightningCalKitFileMaker.CalKitFileMaker).Assembly.CodeBase).LocalPath;
            string record = FilePath("url.txt"), viewer = FilePath("viewer");
            File.WriteAllText(viewer, $"#!/bin/sh\nprintf '%s' \"$1\" > '{record}.part' && mv '{record}.part' '{record}'\n");
            Run("chmod", "+x \"" + viewer + "\"");
            string[] before = MainWindows();

            var start = new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_HELP_VIEWER"] = viewer;
            using (Process process = Process.Start(start))
            {
                try
                {
                    for (int i = 0; i < 60 && !File.Exists(record); i++)
                    {
                        Thread.Sleep(500);
                        foreach (string window in MainWindows().Except(before))
                            Run("xdotool", "key --window " + window + " F1");
                    }
                }
                finally
                {
                    process.Kill();
                }
            }

            string chm = Path.Combine(Path.GetDirectoryName(program), "CalKitHelp.chm");
            Assert.Equal("file://" + chm, File.ReadAllText(record));
            Assert.True(File.Exists(chm));
        }
    }
}
