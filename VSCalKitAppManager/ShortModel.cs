using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

using static VSCalKitAppManager.VSEnum;

namespace VSCalKitAppManager
{
    /// <summary>ShortModel class implements class for VectorStar Calibration Kit
    /// ShortModel supports <see cref="ICalModel"/> interface</summary>
    [Serializable]
    internal class ShortModel : CalModel, IShortModel, ICalModel
    {
        /// <summary>
        /// The four inductances are stored and serialized as plain doubles, and their setters
        /// accept any value.
        /// </summary>
        private double ind0, ind1, ind2, ind3;  //Inductances

        /// <summary>Constructor without passing any parameters</summary>
        /// <remarks>Short model is defined as followings
        /// <br> type = VSEnum.StdType.Short1</br>
        /// <br> ind0, ind1, ind2, ind3 = 0</br>
        /// <br> length = 0 </br>
        /// <br>Note that inductance0~3, and length are all 0s</br>
        /// </remarks>
        public ShortModel() : base()
        {
            type = VSEnum.StdType.Short1;
            ind0 = ind1 = ind2 = ind3 = 0.0;
            this.Length = 0;
        }
        /// <summary>Constructor by passing in a number among 0, 1, and 2</summary>
        /// <param name="num">0, 1, or 2</param>
        /// <remarks>
        /// <br> if  0 - type = VSEnum.StdType.Short1</br>
        /// <br> if  1 - type = VSEnum.StdType.Short2</br>
        /// <br> else  - type = VSEnum.StdType.Short3</br>
        /// <br> ind0, ind1, ind2, ind3 = 0</br>
        /// <br> length = 0 </br>
        /// <br>Note that inductance0~3, and length are all 0s</br>
        /// </remarks>
        public ShortModel(int num)
            : base()
        {
            // Any value other than 0 or 1, including negative numbers, selects Short3. For
            // example, a num of 2 or of -1 both give Short3.
            if (num == 0) type = VSEnum.StdType.Short1;
            else if (num == 1) type = VSEnum.StdType.Short2;
            else type = VSEnum.StdType.Short3;

            ind0 = ind1 = ind2 = ind3 = 0.0;
            this.Length = 0;
        }
        /// <summary>Constructor by passing in inductances and length</summary>
        /// <param name="L0">Inductance, L0</param>
        /// <param name="L1">Inductance, L1</param>
        /// <param name="L2">Inductance, L2</param>
        /// <param name="L3">Inductance, L3</param>
        /// <param name="length">Length</param>
        /// <remarks>Short model is defined as followings
        /// <br> type = VSEnum.StdType.Short1</br>
        /// <br> ind0, ind1, ind2, ind3 = passed in values</br>
        /// <br> length = passed in value </br>
        /// </remarks>
        public ShortModel(double L0, double L1, double L2, double L3, double length)
            : base()
        {
            // Both overloads that take inductance values always produce Short1. A Short2 or Short3
            // with values requires the int constructor followed by the property setters.
            type = VSEnum.StdType.Short1;
            ind0 = L0;
            ind1 = L1;
            ind2 = L2;
            ind3 = L3;
            // This overload does not assign Label, so it keeps whatever CalModel sets it to.
            this.Length = length;
        }
        /// <summary>Constructor by passing in inductances, the length, and label </summary>
        /// <param name="L0">Inductance, L0</param>
        /// <param name="L1">Inductance, L1</param>
        /// <param name="L2">Inductance, L2</param>
        /// <param name="L3">Inductance, L3</param>
        /// <param name="length">Length</param>
        /// <param name="label">Label</param>
        public ShortModel(double L0, double L1, double L2, double L3,
                          double length, string label)
            : base()
        {
            type = VSEnum.StdType.Short1;
            ind0 = L0;
            ind1 = L1;
            ind2 = L2;
            ind3 = L3;
            this.Length = length;
            this.Label = label;
        }

        #region == IShortModel Interface - start ==
        /// <summary>Gets and Sets Inductance0 property</summary>
        public double Inductance0
        {
            get { return ind0; }
            set { ind0 = value; }
        }
        /// <summary>Gets and Sets Inductance1 property</summary>
        public double Inductance1
        {
            get { return ind1; }
            set { ind1 = value; }
        }
        /// <summary>Gets and Sets Inductance2 property</summary>
        public double Inductance2
        {
            get { return ind2; }
            set { ind2 = value; }
        }
        /// <summary>Gets and Sets Inductance3 property</summary>
        public double Inductance3
        {
            get { return ind3; }
            set { ind3 = value; }
        }
        #endregion == IShortModel Interface - end ==

        #region == Serialized Interface - start ==
        /// <summary>
        /// The deserialization constructor runs after the base has restored the shared state. The
        /// keys "Ind0".."Ind3" must match GetObjectData. A missing key shows a dialog and is
        /// rethrown.
        /// </summary>
        protected ShortModel(SerializationInfo info,
                              StreamingContext context)
            : base(info, context)
        {
            try
            {
                ind0 = info.GetDouble("Ind0");
                ind1 = info.GetDouble("Ind1");
                ind2 = info.GetDouble("Ind2");
                ind3 = info.GetDouble("Ind3");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Serialization of ShortModel: " + ex.Message,
                   "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }

        }
        /// <summary>Serializing ShortModel properties</summary>
        /// <param name="info">Serialization Information Object</param>
        /// <param name="context">Streaming Context Object</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base is written first, and the four inductance keys must not collide with
                // any key the base adds.
                base.GetObjectData(info, context);
                info.AddValue("Ind0", ind0);
                info.AddValue("Ind1", ind1);
                info.AddValue("Ind2", ind2);
                info.AddValue("Ind3", ind3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in GetObjectData of ShortModel: " + ex.Message,
                  "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // "throw ex" resets the stack trace, unlike the rethrow used when reading.
                throw ex;
            }
        }
        #endregion == Serialized Interface - end ==
    }
}
