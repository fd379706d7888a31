/*
 * Serializable base data for a calibration standard: its type, label, serial number and length.
 * The defaults are StdType.None, an empty label, the serial "XXXXXX" and a length of zero. The
 * protected constructor and GetObjectData read and write these four values under matching keys,
 * and both show any error to the user before rethrowing it.
 */
using System;
using System.Text;

namespace VSCalKitAppManager
{
    [Serializable()]
    class CalModel
    {
        #region Members
        /// <summary>
        /// Protected, so derived classes can set the type field directly.
        /// </summary>
        protected VSEnum.StdType type = VSEnum.StdType.None;
        string label = "";
        string serialNumber = "XXXXXX";
        double length;
        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can create one with default values.
        /// </summary>
        internal CalModel()
        {
        }
        #region Properties
        public VSEnum.StdType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        public string Label
        {
            get { return this.label; }
            set { this.label = value; }
        }
        public string SerialNumber
        {
            get { return this.serialNumber; }
            set { this.serialNumber = value; }
        }

       public double Length 
		{
			get {return this.length;}
			set {this.length = value;}
		}
	
	

	
#endregion


	
	#region Serialization
		
        /// <summary>
        /// A missing key or a stored value of the wrong kind throws. The message box is shown
        /// first, then throw; rethrows the original exception with its stack trace.
        /// </summary>
        protected CalModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
               
                this.type = (VSEnum.StdType)info.GetValue("Type",
                                                               typeof(VSEnum.StdType));
                this.label = info.GetString("Label");
                this.serialNumber = info.GetString("SerialNumber");
                this.length = info.GetDouble("Length");

            }
            catch (System.Exception error)
            {
                System.Windows.Forms.MessageBox.Show("Error in serialization of CalModel: " + error.Message, "VectorStar Cal Kit Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                throw;
            }
        }
        /// <summary>
        /// Virtual, so a derived class can override it. Writes the same four keys the protected
        /// constructor reads.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                info.AddValue("Type", this.type);
                info.AddValue("Label", this.label);
                info.AddValue("SerialNumber", this.serialNumber);
                info.AddValue("Length", this.length);

            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error in GetObjectData of CalModel: " + e.Message, "VectorStar Cal Kit Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                throw e;
            }

        }
		#endregion
    }
}
