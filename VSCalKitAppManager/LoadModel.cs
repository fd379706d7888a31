using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

using static VSCalKitAppManager.VSEnum;

namespace VSCalKitAppManager
{
    /// <summary>LoadModel class implements class for VectorStar Calibration Kit
    /// LoadModel supports <see cref="ICalModel"/> interface</summary>
    [Serializable]
    internal class LoadModel : CalModel, ILoadModel, ICalModel
    {
        /// <summary>
        /// If only the parameterless constructor is used, resistance and lineImped both default to
        /// 50. With the other constructors, the port capacitances and the three lengths stay at 0
        /// unless set afterwards.
        /// </summary>
        private double resistance, lineImped, capacitance;  //Resistance, LIne Impedance, and Capacitance, respectively
        private double capacitance1, capacitance2, capacitance3; //Capacitances on port 0, 1, and 2

        private double ind0, ind1, ind2, ind3; //Inductances
        private double length1, length2, length3;

        /// <summary>Constructor without passing any parameters</summary>
        /// <remarks>Load model is defined as followings
        /// <br> type = VSEnum.StdType.Load</br>
        /// <br> resistance = 50 </br>
        /// <br> lineImped  = 50 </br>
        /// <br> ind0, ind1, ind2, ind3 = 0 </br>
        /// <br> capacitance, capacitance1, capacitance2, and capacitance3 are by defult 0 </br>
        /// <br> lengths are by default 0</br>
        /// </remarks>
        public LoadModel()
            : base()
        {
            type = VSEnum.StdType.Load;
            // These assignments go through the properties, which here write straight to the
            // fields.
            Resistance = 50;
            LineImped = 50;
            ind0 = 0;
            ind1 = 0;
            ind2 = 0;
            ind3 = 0;
        }
        /// <summary>Constructor by passing in resistance, lineImped, C0, L0, L1, L2 and L3</summary>
        /// <param name="resistance">Resistance</param>
        /// <param name="Z">Line Impedance</param>
        /// <param name="C0">Capacitance, C0</param>
        /// <param name="L0">Inductance, L0</param>
        /// <param name="L1">Inductance, L1</param>
        /// <param name="L2">Inductance, L2</param>
        /// <param name="L3">Inductance, L3</param>
        public LoadModel(double resistance, double Z, double C0,
                          double L0, double L1, double L2, double L3)
            : base()
        {
            // Both constructors that take values leave capacitance1..3 and length1..3 at 0.
            type = VSEnum.StdType.Load;
            this.resistance = resistance;
            lineImped = Z;
            capacitance = C0;
            ind0 = L0;
            ind1 = L1;
            ind2 = L2;
            ind3 = L3;
        }
        /// <summary>Constuctor by passing in by passing in resistance, lineImped, C0, L0, L1, L2 and L3</summary>
        /// <param name="resistance">Resistance</param>
        /// <param name="Z">Line Impedance</param>
        /// <param name="C0">Capacitance, C0</param>
        /// <param name="L0">Inductance, L0</param>
        /// <param name="L1">Inductance, L1</param>
        /// <param name="L2">Inductance, L2</param>
        /// <param name="L3">Inductance, L3</param>
        /// <param name="label">Label</param>
        public LoadModel(double resistance, double Z, double C0,
                          double L0, double L1, double L2, double L3, string label)
            : base()
        {
            type = VSEnum.StdType.Load;
            this.resistance = resistance;
            lineImped = Z;
            capacitance = C0;
            ind0 = L0;
            ind1 = L1;
            ind2 = L2;
            ind3 = L3;
            this.Label = label;
        }

        #region  == Serialized Interface - start ==
        protected LoadModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The core keys are required, and a missing one is shown and rethrown. The lengths and
            // port capacitances are read in a separate inner block.
            try
            {
                ind0 = info.GetDouble("Ind0");
                ind1 = info.GetDouble("Ind1");
                ind2 = info.GetDouble("Ind2");
                ind3 = info.GetDouble("Ind3");
                resistance = info.GetDouble("Resistance");
                lineImped = info.GetDouble("LineImped");
                capacitance = info.GetDouble("Capacitance");
                // If the inner block fails, the values read before the failure are kept and the
                // rest stay at 0. The dialog still appears, but deserialization continues. The
                // keys are read in the order GetObjectData writes them, capacitances before the
                // L1..L3 lengths, so data without the length keys keeps its capacitances.
                try
                {
                    capacitance1 = info.GetDouble("Capacitance1");
                    capacitance2 = info.GetDouble("Capacitance2");
                    capacitance3 = info.GetDouble("Capacitance3");
                    length1 = info.GetDouble("L1");
                    length2 = info.GetDouble("L2");
                    length3 = info.GetDouble("L3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error in Serialization of LoadModel: " + ex.Message,
                       "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Serialization of LoadModel: " + ex.Message,
                   "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }

        }
        /// <summary>Serializing Load Model properties</summary>
        /// <param name="info">Serialization Information Object</param>
        /// <param name="context">Streaming Context Object</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                base.GetObjectData(info, context);
                info.AddValue("Ind0", ind0);
                info.AddValue("Ind1", ind1);
                info.AddValue("Ind2", ind2);
                info.AddValue("Ind3", ind3);
                // The "Resistance" key is also written by SimplifiedLoadModel. Each class reads
                // only its own SerializationInfo, so the keys do not clash.
                info.AddValue("Resistance", resistance);
                info.AddValue("LineImped", lineImped);
                info.AddValue("Capacitance", capacitance);
                // These writes are wrapped in an inner try, so if a write fails here the dialog is
                // shown and serialization continues with the remaining data.
                try
                {
                    info.AddValue("Capacitance1", capacitance1);
                    info.AddValue("Capacitance2", capacitance2);
                    info.AddValue("Capacitance3", capacitance3);
                    // The keys "L1".."L3" hold lengths, not inductances. The inductances use
                    // "Ind0".."Ind3".
                    info.AddValue("L1", length1);
                    info.AddValue("L2", length2);
                    info.AddValue("L3", length3);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error in GetObjectData of LoadModel: " + ex.Message,
                       "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in GetObjectData of LoadModel: " + ex.Message,
                   "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // "throw ex" resets the stack trace to this method.
                throw ex;
            }
        }
        /// <summary>Gets and sets resistance</summary>
        public double Resistance
        {
            get { return resistance; }
            set { resistance = value; }
        }
        /// <summary>Gets and sets line impedance</summary>
        public double LineImped
        {
            get { return lineImped; }
            set { lineImped = value; }
        }
        /// <summary>Gets and sets capacitance</summary>
        public double Capacitance
        {
            get { return capacitance; }
            set { capacitance = value; }
        }
        /// <summary>Gets and sets capacitance on port 0</summary>
        public double Capacitance1
        {
            get { return capacitance1; }
            set { capacitance1 = value; }
        }
        /// <summary>Gets and sets capacitance on 1</summary>
        public double Capacitance2
        {
            get { return capacitance2; }
            set { capacitance2 = value; }
        }
        /// <summary>Gets and sets capacitance on port 2</summary>
        public double Capacitance3
        {
            get { return capacitance3; }
            set { capacitance3 = value; }
        }
        /// <summary>Gets and sets Inductance0 properties</summary>
        public double Inductance0
        {
            get { return ind0; }
            set { ind0 = value; }
        }
        /// <summary>Gets and sets Inductance1 properties</summary>
        public double Inductance1
        {
            get { return ind1; }
            set { ind1 = value; }
        }
        /// <summary>Gets and sets Inductance2 properties</summary>
        public double Inductance2
        {
            get { return ind2; }
            set { ind2 = value; }
        }
        /// <summary>Gets and sets Inductance3 properties</summary>
        public double Inductance3
        {
            get { return ind3; }
            set { ind3 = value; }
        }
        #endregion  == Serialized Interface - end ==

        /// <summary>Gets and Sets the length of line 1</summary>
        public double Length1
        {
            get { return length1; }
            set { length1 = value; }
        }
        /// <summary>Gets and Sets the length of line 3</summary>
        public double Length3
        {
            get { return length3; }
            set { length3 = value; }
        }
        /// <summary>Gets and Sets the length of line 2</summary>
        public double Length2
        {
            get { return length2; }
            set { length2 = value; }
        }

    }
}
