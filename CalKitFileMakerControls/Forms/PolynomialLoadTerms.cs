namespace CalKitFileMakerControls.Forms
{
    using System;
    using System.Windows.Forms;
    using VSCalKitAppManager;

    /// <summary>
    /// Sets the Poly Load Terms in a form.
    /// </summary>
    public partial class PolynomialLoadTerms : Form
    {
        /// <summary>
        /// Local PolyLoad.
        /// </summary>
        private PolyLoad polyLoad;

        /// <summary>
        /// Gets or sets the PolyLoad member.
        /// </summary>
        public PolyLoad PolyLoad
        {
            get
            {
                return polyLoad;
            }

            set
            {
                polyLoad = value;
            }
        }

        /// <summary>
        /// Sets the Polynomial terms for this Load.
        /// </summary>
        public PolynomialLoadTerms()
        {
            // With this constructor the load stays null, so PolyLoad must be assigned before OK is
            // clicked or applying the edits throws.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the Polynomial terms for this Load.
        /// </summary>
        /// <param name="loadModel">Default ILoadModel values.</param>
        public PolynomialLoadTerms(ILoadModel loadModel, double length0, double c0, double i0)
        {
            InitializeComponent();
            polyLoad = new PolyLoad(loadModel);
            // The constant terms are shown exactly as passed in, with no scaling, and
            // applyButton_Click reads them back the same way.
            this.length0PE.Text = length0.ToString();
            this.inductance0PE.Text = i0.ToString();
            this.cap0PE.Text = c0.ToString();

            // Each factor undoes the exponent in that field's label, so the user edits only the
            // mantissa: a Length1 of 2.5E-12 shows as 2.5, and a Capacitance3 of 4E-45 shows as 4.
            this.length1PE.Text = Convert.ToString(loadModel.Length1 * 1E12);
            this.length2PE.Text = Convert.ToString(loadModel.Length2 * 1E21);
            this.length3PE.Text = Convert.ToString(loadModel.Length3 * 1E30);
            this.inductance1PE.Text = Convert.ToString(loadModel.Inductance1 * 1E24);
            this.inductance2PE.Text = Convert.ToString(loadModel.Inductance2 * 1E33);
            this.inductance3PE.Text = Convert.ToString(loadModel.Inductance3 * 1E42);
            this.cap1PE.Text = Convert.ToString(loadModel.Capacitance1 * 1E27);
            this.cap2PE.Text = Convert.ToString(loadModel.Capacitance2 * 1E36);
            this.cap3PE.Text = Convert.ToString(loadModel.Capacitance3 * 1E45);
        }

        /// <summary>
        /// Sets the Polynomial terms for this Load.
        /// </summary>
        /// <param name="loadModel">Default IPolyLoad values.</param>
        public PolynomialLoadTerms(IPolyload loadModel, double length0, double c0, double i0)
        {
            InitializeComponent();
            polyLoad = new PolyLoad();
            polyLoad.InitializeFromClone(loadModel);
            this.length0PE.Text = length0.ToString();
            this.inductance0PE.Text = i0.ToString();
            this.cap0PE.Text = c0.ToString();

            this.length1PE.Text = Convert.ToString(loadModel.Length1 * 1E12);
            this.length2PE.Text = Convert.ToString(loadModel.Length2 * 1E21);
            this.length3PE.Text = Convert.ToString(loadModel.Length3 * 1E30);
            this.inductance1PE.Text = Convert.ToString(loadModel.Inductance1 * 1E24);
            this.inductance2PE.Text = Convert.ToString(loadModel.Inductance2 * 1E33);
            this.inductance3PE.Text = Convert.ToString(loadModel.Inductance3 * 1E42);
            this.cap1PE.Text = Convert.ToString(loadModel.Capacitance1 * 1E27);
            this.cap2PE.Text = Convert.ToString(loadModel.Capacitance2 * 1E36);
            this.cap3PE.Text = Convert.ToString(loadModel.Capacitance3 * 1E45);
        }

        /// <summary>
        /// Sets the members to the specified values with applied scaling factors.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void applyButton_Click(object sender, EventArgs e)
        {
            // Each divisor must match the factor the constructors used, or a value shifts by
            // powers of ten on every open and OK. Parsing uses the current culture, as ToString
            // did. A field that does not parse throws FormatException part-way, leaving the
            // properties already assigned changed and the form open.
            polyLoad.Length = Convert.ToDouble(length0PE.Text);
            polyLoad.Length1 = Convert.ToDouble(length1PE.Text) / 1E12;
            polyLoad.Length2 = Convert.ToDouble(length2PE.Text) / 1E21;
            polyLoad.Length3 = Convert.ToDouble(length3PE.Text) / 1E30;
            polyLoad.Inductance = Convert.ToDouble(inductance0PE.Text);
            polyLoad.Inductance1 = Convert.ToDouble(inductance1PE.Text) / 1E24;
            polyLoad.Inductance2 = Convert.ToDouble(inductance2PE.Text) / 1E33;
            polyLoad.Inductance3 = Convert.ToDouble(inductance3PE.Text) / 1E42;
            polyLoad.Capacitance = Convert.ToDouble(cap0PE.Text);
            polyLoad.Capacitance1 = Convert.ToDouble(cap1PE.Text) / 1E27;
            polyLoad.Capacitance2 = Convert.ToDouble(cap2PE.Text) / 1E36;
            polyLoad.Capacitance3 = Convert.ToDouble(cap3PE.Text) / 1E45;
            // The designer sets this button's DialogResult to OK, so a modal caller sees OK after
            // Close.
            Close();
        }

        /// <summary>
        /// Cancels the changes to the PolyLoad.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
