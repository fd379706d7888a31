namespace VSCalKitAppManager
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using static VSCalKitAppManager.VSEnum;

    /// <summary>
    /// 	Class used to create and manage Microstrip SOLX kits
    /// </summary>
    [Serializable]
    public class SOLXMicrostripRefModelKitCollection : ISOLXMicrostripRefModelKitCollection, ISerializable
    {
        // dictionary declaration for containing kit objects
        private Dictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit> kits;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXMicrostripRefModelKitCollection"/> class.
        /// </summary>
        public SOLXMicrostripRefModelKitCollection()
        {
            // initializes dictionary
            this.kits = new Dictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit>();

            // creates all default microstrip kits
            this.CreateKit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXMicrostripRefModelKitCollection"/> class for Deserialization for use with custom serialization handling.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected SOLXMicrostripRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The key "Kits" must match the one written in GetObjectData.
                this.kits = (Dictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit>)info.GetValue("Kits", typeof(Dictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit>));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize SOLXMicrostripRefModelKitCollection data for use with custom serialization handling
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                info.AddValue("Kits", this.kits);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Creates default SOLX microstrip ref model cal kit data
        /// </summary>
        private void CreateKit()
        {
            // The loop runs over SOLXConnectorId values but stores each kit under
            // SOLXMicrostripConnectorId. The cast keeps the numeric value, so both enums must give
            // the same number to each microstrip kit.
            for (VSConsts.SOLXConnectorId id = VSConsts.SOLXConnectorId.MicrostripV1InitialKit; id <= VSConsts.SOLXConnectorId.MicrostripV1FinalKit; id++)
            {
                SOLXMicrostripRefModelKit refKit = new SOLXMicrostripRefModelKit(id);
                this.Kits.Add((VSConsts.SOLXMicrostripConnectorId)id, refKit);
            }
        }

        /// <summary>
        /// Creates microstrip cal kits used only in v2 expansion software not included in v1 release
        /// </summary>
        public void CreateV2UserDefinedKit()
        {
            // Only ids missing from the dictionary are created. This lets the method run on a
            // loaded collection without throwing on duplicate keys or overwriting user data.
            for (VSConsts.SOLXConnectorId id = VSConsts.SOLXConnectorId.MicrostripV2InitialKit; id <= VSConsts.SOLXConnectorId.MicrostripV1FinalKit; id++)
            {
                if (this.Kits.ContainsKey((VSConsts.SOLXMicrostripConnectorId)id) == false)
                {
                    SOLXMicrostripRefModelKit refKit = new SOLXMicrostripRefModelKit(id);
                    this.Kits.Add((VSConsts.SOLXMicrostripConnectorId)id, refKit);
                }
            }
        }

        /// <summary>
        /// Allows access to the kits dictionary
        /// </summary>
        public IDictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit> Kits
        {
            get { return this.kits; }
        }

        /// <summary>
        /// Gets the number of microstrip SOLX ref model cal kits currently in use by the application
        /// </summary>
        public int Count
        {
           get { return this.Kits.Count; }
        }

        /// <summary>
        /// Gets/sets SOLX microstrip ref model cal kit data from index
        /// </summary>
        /// <param name="key">Cal kit's ID as the dictionary (i.e. collection) lookup index</param>
        /// <returns>Cal kit data associated with the specified ID</returns>
        public ISOLXMicrostripRefModelKit this[VSConsts.SOLXMicrostripConnectorId key]
        {
            get { return this.Kits[key]; }
            // The setter adds the kit or replaces it, the same as the dictionary indexer.
            set { this.Kits[key] = value; }
        }

        /// <summary>
        /// Allows for SOLX microstrip ref model cal kits to be iterated through as a collection
        /// </summary>
        /// <returns>Next microstrip cal kit within the collection</returns>
        public IEnumerator<ISOLXMicrostripRefModelKit> GetEnumerator()
        {
            return this.Kits.Values.GetEnumerator();
        }
    }
}
