using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VSCalKitAppManager;
using Xunit;

// The kit store and the forms are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalKitFileMaker.Tests
{
    /// <summary>
    /// What every test needs: a temporary folder that also serves as HOME and current folder, and the kit store
    /// filled with its default kits as the program fills it on a first start.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "calkit-" + Guid.NewGuid().ToString("N"));

        protected TestBase()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("HOME", Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, ".config"));
            // The program makes its dialogs' start folder relative to the current folder.
            Environment.CurrentDirectory = Dir;
            CalKitAccessPoint.Instance.CreateDefaultKitCollections();
        }

        protected static VSCalKitAccess.ICalKitAccessPoint Kits
        {
            get { return VSReadWrite.vsCalKitAccess.CalKitAccess; }
        }

        protected string FilePath(string name)
        {
            return Path.Combine(Dir, name);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            // rm, because MONO_IOMAP maps the backslashes of that start folder's name away.
            System.Diagnostics.Process.Start("rm", "-rf \"" + Dir + "\"").WaitForExit();
        }
    }

    /// <summary>Runs code under a comma-decimal culture (de-DE), then puts the thread's culture back.</summary>
    public static class CommaCulture
    {
        public static void Run(Action action)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }

    /// <summary>
    /// Runs code that may open modal windows (message boxes, dialogs). A WinForms timer, which
    /// ticks inside the modal loop, hands each new modal window to a handler and records its title
    /// and text; the default handler just closes it.
    /// </summary>
    public static class Modal
    {
        public static List<string> Run(Action action, Func<Form, bool> handler = null)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || done.Contains(form)) continue;
                        done.Add(form);
                        seen.Add(Describe(form));
                        if (handler == null || !handler(form)) form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>The title and every text the window holds, message box text included.</summary>
        public static string Describe(Form form)
        {
            var texts = new List<string> { form.Text };
            for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
                texts.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form)));
            return string.Join(" | ", texts.Where(x => !string.IsNullOrEmpty(x)));
        }
    }
}
