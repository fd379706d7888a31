using System.Reflection;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker
{
    /// <summary>
    /// Help > About box: shows the program's name and version, read from its assembly.
    /// </summary>
    public partial class AboutDlg : Form
    {
        public AboutDlg()
        {
            InitializeComponent();
            AssemblyName assemblyName = typeof(AboutDlg).Assembly.GetName();
            this.Text = "About " + assemblyName.Name;
            productNameLabel.Text = assemblyName.Name;
            versionLabel.Text = "Version " + assemblyName.Version.ToString();
        }
    }
}
