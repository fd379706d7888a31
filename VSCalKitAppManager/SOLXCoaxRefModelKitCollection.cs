namespace VSCalKitAppManager
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Runtime.Serialization;
    using static VSCalKitAppManager.VSCalKitAccess;

    /// <summary>
    /// 	Class used to create and manage Coax SOLX kits
    /// </summary>
    [Serializable]
    public class SOLXCoaxRefModelKitCollection : ISOLXCoaxRefModelKitCollection, ISerializable
    {
        // dictionary declaration for containing kit objects
        private Dictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit> kits;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXCoaxRefModelKitCollection"/> class.
        /// </summary>
        public SOLXCoaxRefModelKitCollection()
        {
            // initializes dictionary
            this.kits = new Dictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit>();

            // creates all v1 and v2 coax based kits
            this.CreateKit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXCoaxRefModelKitCollection"/> class for Deserialization for use with custom serialization handling.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected SOLXCoaxRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The key "Kits" must match the one written in GetObjectData.
                this.kits = (Dictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit>)info.GetValue("Kits", typeof(Dictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit>));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize SOLXCoaxRefModelKitCollection data for use with custom serialization handling
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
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
        /// Creates SOLX coax based ref model cal kit data
        /// </summary>
        private void CreateKit()
        {
            // all v1 kits are created first
            for (VSConsts.SOLXConnectorId id = VSConsts.SOLXConnectorId.CoaxStartV1Kit; id <= VSConsts.SOLXConnectorId.CoaxEndV1Kit; id++)
            {
                // V1 kits are keyed by a direct numeric cast of the connector id into
                // SOLXCoaxialConnectorId.
                SOLXCoaxRefModelKit refKit = new SOLXCoaxRefModelKit(id);
                this.Kits.Add((VSConsts.SOLXCoaxialConnectorId)id, refKit);
            }

            // all v2 kits are created second, Using GetAppropriateConnectorId() method for use of v2 cal kits in v1 systems
            for (VSConsts.SOLXConnectorId id = VSConsts.SOLXConnectorId.CoaxStartV2Kit; id <= VSConsts.SOLXConnectorId.CoaxEndV2Kit; id++)
            {
                SOLXCoaxRefModelKit refKit = new SOLXCoaxRefModelKit(id);
                // V2 keys come from GetAppropriateConnectorId rather than a cast. If that mapping
                // gives a key that is already in use, Add throws and construction fails.
                this.Kits.Add(VSReadWrite.GetAppropriateConnectorId(id), refKit);
            }
        }

        /// <summary>
        /// Creates Coax based cal kits used only in v2 expansion software not included in v1 release
        /// </summary>
        public void CreateV2UserDefineKit()
        {
            // This uses the same id-to-key mapping as CreateKit. The ContainsKey check therefore
            // finds the kits CreateKit made, and only the absent ones are added.
            for (VSConsts.SOLXConnectorId id = VSConsts.SOLXConnectorId.CoaxStartV2Kit; id <= VSConsts.SOLXConnectorId.CoaxV2FinalKit; id++)
            {
                // The key must be computed before the lookup, because kits are stored under the
                // mapped id and not under the raw connector id.
                VSConsts.SOLXCoaxialConnectorId newId = VSReadWrite.GetAppropriateConnectorId(id);
                if (this.Kits.ContainsKey(newId) == false)
                {
                    SOLXCoaxRefModelKit refKit = new SOLXCoaxRefModelKit(id);
                    this.Kits.Add(newId, refKit);
                }
            }
        }

        /// <summary>
        /// Allows access to the kits dictionary
        /// </summary>
        public IDictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit> Kits
        {
            get { return this.kits; }
        }

        /// <summary>
        /// Gets the number of coax-type SOLX ref model cal kits currently in use by the application
        /// </summary>
        public int Count
        {
            get { return this.Kits.Count; }
        }

        /// <summary>
        /// Gets/sets SOLX coax based ref model cal kit data from index
        /// </summary>
        /// <param name="key">Cal kit's ID as the dictionary (i.e. collection) lookup index</param>
        /// <returns>Cal kit data associated with the specified ID</returns>
        public ISOLXCoaxRefModelKit this[VSConsts.SOLXCoaxialConnectorId key]
        {
            get { return this.Kits[key]; }
            set { this.Kits[key] = value; }
        }

        /// <summary>
        /// Allows for SOLX coax based ref model cal kits to be iterated through as a collection
        /// </summary>
        /// <returns>Next coax based cal kit within the collection</returns>
        public IEnumerator<ISOLXCoaxRefModelKit> GetEnumerator()
        {
            return this.Kits.Values.GetEnumerator();
        }
    }
}
