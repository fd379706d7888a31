namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using static VSCalKitAppManager.VSCalKitAccess;
    using static VSCalKitAppManager.VSEnum;
    using System.Windows.Forms;

    /// <summary>
    /// Cal Kit base class containing label, serial number, and model name.  Ensure CalKit object is serializable when creating new derived class.
    /// </summary>
    [Serializable]
    public class CalKit : ICalKit, ISerializable
    {
        private string label = string.Empty;
        /// <summary>
        /// Placeholder serial and model values that a kit keeps until the user assigns real ones.
        /// The label starts empty and is normally filled by the derived kit's constructor.
        /// </summary>
        private string serialNumber = "XXXXXX";
        private string modelStr = "XXXXXX";

        /// <summary>
        /// Initializes a new instance of the <see cref="CalKit"/> class.
        /// </summary>
        public CalKit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">SerializationInfo object containing serialized data</param>
        /// <param name="context">StreamingContext object containing serialization context</param>
        protected CalKit(SerializationInfo info, StreamingContext context)
        {
            // The keys read here must match the ones written in GetObjectData exactly. A missing
            // or renamed key makes GetString throw, which lands in the catch below.
            try
            {
                this.label = info.GetString("Label");
                this.serialNumber = info.GetString("SerialNumber");
                this.modelStr = info.GetString("ModelStr");
            }
            catch (Exception ex)
            {
                // The dialog only informs the user. The exception is still rethrown, so the whole
                // load fails instead of producing a kit with default fields.
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Rethrowing lets the caller that started deserialization decide what to do with
                // the failed load.
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize CalKit data
        /// </summary>
        /// <param name="info">SerializationInfo object containing serialized data</param>
        /// <param name="context">StreamingContext object containing serialization context</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // Derived kits call this first and then add their own keys. These three names
                // therefore must not be reused by any derived class, or AddValue throws on the
                // duplicate name.
                info.AddValue("Label", this.label);
                info.AddValue("SerialNumber", this.serialNumber);
                info.AddValue("ModelStr", this.modelStr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Gets or sets cal kit label
        /// </summary>
        public string Label
        {
           get { return this.label; }
           set { this.label = value; }
        }

        /// <summary>
        /// Gets or sets cal kit's serial number
        /// </summary>
        public string SerialNumber
        {
           get { return this.serialNumber; }
           set { this.serialNumber = value; }
        }

        /// <summary>
        /// Gets or sets cal kit's model number
        /// </summary>
        public string ModelStr
        {
           get { return this.modelStr; }
           set { this.modelStr = value; }
        }
     }
}
