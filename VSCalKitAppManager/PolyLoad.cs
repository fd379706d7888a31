/*
 * Holds a load model as four capacitance, four inductance and four length coefficients. Index 0 of
 * each is stored in the unsuffixed Capacitance, Inductance and Length properties. The values can
 * be copied from an ILoadModel at construction, copied from another IPolyload by
 * InitializeFromClone, or set one by one through the setters.
 */
namespace VSCalKitAppManager
{
    public class PolyLoad:IPolyload
    {
        double cap0;
        double cap1;
        double cap2;
        double cap3;
        double induct0;
        double induct1;
        double induct2;
        double induct3;
        double length0;
        double length1;
        double length2;
        double length3;
        IPolyload loadModel;
        /// <summary>
        /// Copies all twelve values at construction, so later changes to loadModel do not reach
        /// this object. ILoadModel's Inductance0 goes into this class's Inductance.
        /// </summary>
        public PolyLoad(ILoadModel loadModel)
        {
            this.cap0 = loadModel.Capacitance;
            this.cap1 = loadModel.Capacitance1;
            this.cap2 = loadModel.Capacitance2;
            this.cap3 = loadModel.Capacitance3;
            this.length0 = loadModel.Length;
            this.length1 = loadModel.Length1;
            this.length2 = loadModel.Length2;
            this.length3 = loadModel.Length3;
            this.induct0 = loadModel.Inductance0;
            this.induct1 = loadModel.Inductance1;
            this.induct2 = loadModel.Inductance2;
            this.induct3 = loadModel.Inductance3;
        }
        /// <summary>
        /// All twelve coefficients start at 0.
        /// </summary>
        public PolyLoad()
        {
        }
         public double  Capacitance  { get { return cap0; } set { cap0 = value; } }
        public double  Capacitance1 { get { return cap1; } set { cap1 = value; } }
        public double  Capacitance2 { get { return cap2; } set { cap2 = value; } }
        public double  Capacitance3 { get { return cap3; } set { cap3 = value; } }
        public double  Inductance { get { return induct0; } set { induct0 = value; } }
        public double  Inductance1 { get { return induct1; } set { induct1 = value; } }
        public double  Inductance2 { get { return induct2; } set { induct2 = value; } }
        public double  Inductance3 { get { return induct3; } set { induct3 = value; } }
		public double Length1
		{
			get {return this.length1;}
			set {this.length1 = value;}
		}
		public double Length2
		{
			get {return this.length2;}
			set {this.length2 = value;}
		}
		public double Length3
		{
			get {return this.length3;}
			set {this.length3 = value;}
		}
		public double Length
		{
			get {return this.length0;}
			set {this.length0 = value;}
		}
		
        /// <summary>
        /// Overwrites every coefficient with the source's current values, and copying from itself
        /// leaves the values unchanged. A null source throws NullReferenceException on the first
        /// read, before any field is written.
        /// </summary>
        public void InitializeFromClone(IPolyload loadModel)
        {
            cap0 = loadModel.Capacitance;
            cap1 = loadModel.Capacitance1;
            cap2 = loadModel.Capacitance2;
            cap3 = loadModel.Capacitance3;
            length0 = loadModel.Length;
            length1 = loadModel.Length1;
            length2 = loadModel.Length2;
            length3 = loadModel.Length3;
            induct0 = loadModel.Inductance;
            induct1 = loadModel.Inductance1;
            induct2 = loadModel.Inductance2;
            induct3 = loadModel.Inductance3;
        }
    }
}
