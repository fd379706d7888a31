namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using VSCalParams;
    using static VSCalKitAppManager.VSEnum;

    /// <summary>
    /// Class containing information specific to SOLX microstrip based connectors
    /// </summary>
    [Serializable]
    public class SOLXMicrostripRefModelKit : CalKit, ISOLXMicrostripRefModelKit
    {
        /// <summary>
        /// A microstrip kit holds a single model with sex None instead of a male and female pair.
        /// </summary>
        private ISOLXRefModel model;
        private VSConsts.SOLXConnectorId kitId;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXMicrostripRefModelKit"/> class.
        /// </summary>
        /// <param name="id">SOLX connector type of kit</param>
        public SOLXMicrostripRefModelKit(VSConsts.SOLXConnectorId id)
        {
            // Store passed in microstrip connector id
            this.KitId = id;

            // Assigns appropriate kit name
            this.Label = VSConsts.SOLXKitName[(int)id];

            // Creates new SOLX ref moodel and sets sex to none
            this.model = new SOLXRefModel(id, ConnectorSex.None);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXMicrostripRefModelKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected SOLXMicrostripRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                // The keys must match those written in GetObjectData. Either one missing fails the
                // whole load.
                this.kitId = (VSConsts.SOLXConnectorId)info.GetValue("KitId", typeof(VSConsts.SOLXConnectorId));
                this.model = (ISOLXRefModel)info.GetValue("Model", typeof(ISOLXRefModel));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize SOLXMicrostripRefModelKit data for derived class, and calls base class GetObjectDate()
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base fields are written first. KitId and Model must not reuse the base key
                // names.
                base.GetObjectData(info, context);
                info.AddValue("KitId", this.kitId);
                info.AddValue("Model", this.model);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }
        /// <summary>
        /// Gets/sets microstrip connector ref model file
        /// </summary>
        public ISOLXRefModel Model
        {
            get { return this.model; }
            set { this.model = value; }
        }

        /// <summary>
        /// Gets/sets kit's enum id
        /// </summary>
        public VSConsts.SOLXConnectorId KitId
        {
            get { return this.kitId; }
            set { this.kitId = value; }
        }
    }
}
