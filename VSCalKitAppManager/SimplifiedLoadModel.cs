/*
 * Describes a load standard by just a resistance and an inductance, and carries both through
 * binary serialization. Every constructor sets the standard type to Load. On save, the base class
 * writes its data and then the "Resistance" and "Inductance" keys are added; on load, the base
 * constructor reads its part before these same keys are read back. Any failure in either direction
 * shows an error dialog and then passes the exception on.
 */
using System;
using System.Runtime.Serialization;
using static VSCalKitAppManager.VSEnum;
using System.Windows.Forms;

namespace VSCalKitAppManager
{
    /// <summary>SimplifiedLoad class implements class for VectorStar Calibration Kit
    /// SimplifiedLoad supports <see cref="ICalModel"/> interface</summary>
    [Serializable]
    internal class SimplifiedLoadModel : CalModel, ISimplifiedLoadModel, ICalModel
    {
        private double inductance;
        /// <summary>
        /// Starts at 50; the parameterised and deserialization constructors overwrite it.
        /// </summary>
        private double resistance = 50;

        /// <summary>Constructor without passing any parameters</summary>
        public SimplifiedLoadModel()
            : base()
        {
            type = VSEnum.StdType.Load;
            resistance = 50;
            inductance = 0;
        }
        /// <summary>Constructor by passing in Z and L0</summary>
        /// <param name="Z">Impedance</param>
        /// <param name="L0">Inductance</param>
        public SimplifiedLoadModel(double Z, double L0)
            : base()
        {
            this.type = VSEnum.StdType.Load;
            // The Z argument becomes the resistance, which Resistance returns and which is saved
            // under the "Resistance" key.
            this.resistance = Z;
            this.inductance = L0;
        }

        #region == Serialized Interface - start ==
        protected SimplifiedLoadModel(SerializationInfo info,
                                      StreamingContext context)
            : base(info, context)
        {
            try
            {
                // Key names must match those written in GetObjectData; a missing key makes
                // GetDouble throw, which is reported and rethrown, so deserialization fails rather
                // than keeping defaults.
                resistance = info.GetDouble("Resistance");
                inductance = info.GetDouble("Inductance");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Serialization of SimplifiedLoadModel: " +
                                ex.Message, "VectorStar Cal Kit Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                throw;
            }
        }
        /// <summary>Serializing SimplifiedLoadModel</summary>
        /// <param name="info">Serialization Information Object</param>
        /// <param name="context">Streaming Context Object</param>
        public override void GetObjectData(SerializationInfo info,
                                            StreamingContext context)
        {
            try
            {
                // Base data goes first, mirroring the base(info, context) call made when reading.
                base.GetObjectData(info, context);
                info.AddValue("Resistance", resistance);
                info.AddValue("Inductance", inductance);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in GetObjectData of SimplifiedLoadModel: " + ex.Message,
                  "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }

        }
        /// <summary>Gets and Sets Z</summary>
        public double Resistance
        {
            get { return resistance; }
            set { resistance = value; }
        }
        /// <summary>Gets and Sets L0</summary>
        public double Inductance
        {
            get { return inductance; }
            set { inductance = value; }
        }
        #endregion == Serialized Interface - end==


    }
}
