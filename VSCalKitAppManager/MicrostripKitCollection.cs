namespace VSCalKitAppManager
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Runtime.Serialization;
    using static VSCalKitAppManager.VSCalKitAccess;

    /// <summary>
    /// Class used to create and manage Microstrip cal kits
    /// </summary>
    [Serializable]
    public class MicrostripKitCollection : IMicrostripKitCollection, ISerializable
    {
        // dictionary declaration for containing MicrostripKit cal kit objects
        private Dictionary<VSConsts.MicrostripKitId, IMicroStripKit> kits;

        /// <summary>
        /// Builds a collection filled with every default microstrip kit. When a collection is
        /// loaded from saved data, the serialization constructor is used instead and this code does
        /// not run.
        /// </summary>
        public MicrostripKitCollection()
        {
            // initializes dictionary
            this.kits = new Dictionary<VSConsts.MicrostripKitId, IMicroStripKit>();

            // creates all default microstrip cal kits
            this.CreateKit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MicrostripKitCollection"/> class for Deserialization for use with custom serialization handling.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context</param>
        protected MicrostripKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The key "MicroStripKit" must match the one written in GetObjectData. It differs
                // from the "Kits" key used by the SOLX collections, so the two cannot be swapped.
                this.kits = (Dictionary<VSConsts.MicrostripKitId, IMicroStripKit>)info.GetValue("MicroStripKit", typeof(Dictionary<VSConsts.MicrostripKitId, IMicroStripKit>));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize MicrostripKitCollection data for use with custom serialization handling.
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The whole dictionary is written as one value, so each kit inside it is
                // serialized through its own GetObjectData.
                info.AddValue("MicroStripKit", this.kits);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Allows access to the kits dictionary
        /// </summary>
        public IDictionary<VSConsts.MicrostripKitId, IMicroStripKit> Kits
        {
            get { return this.kits; }
        }

        /// <summary>
        /// Gets the number of microstrip-type cal kits currently in use by the application
        /// </summary>
        public int Count
        {
            get { return this.Kits.Count; }
        }

        /// <summary>
        /// Gets/sets microstrip cal kit data from index
        /// </summary>
        /// <param name="key">Cal kit's ID as the dictionary (i.e. collection) lookup index</param>
        /// <returns>Cal kit data associated with the specified ID</returns>
        public IMicroStripKit this[VSConsts.MicrostripKitId key]
        {
            get { return this.Kits[key]; }
            // The setter adds the kit when the id is new and replaces it when the id already
            // exists. It never throws for a missing key, unlike the getter.
            set { this.Kits[key] = value; }
        }

        /// <summary>
        /// Allows for microstrip cal kits to be iterated through as a collection
        /// </summary>
        /// <returns>Next microstrip cal kit within the collection</returns>
        public IEnumerator<IMicroStripKit> GetEnumerator()
        {
            return this.Kits.Values.GetEnumerator();
        }

        /// <summary>
        /// Creates default microstrip cal kit data
        /// </summary>
        private void CreateKit()
        {
            // This relies on the ids from MilKit10 to FR4BondColCalKit being a contiguous run of
            // enum values. Every value in that range gets a kit. Add throws if an id is already
            // present, which is why this runs only on an empty dictionary.
            for (VSConsts.MicrostripKitId id = VSConsts.MicrostripKitId.MilKit10; id <= VSConsts.MicrostripKitId.FR4BondColCalKit; id++)
            {
                MicrostripKit microKit = new MicrostripKit(id);
                this.Kits.Add(id, microKit);
            }
        }

        /// <summary>
        /// Creates default microstrip cal kits used only in v2 expansion software not included in v1 release
        /// </summary>
        public void CreateV2UserDefinedKit()
        {
            // Only ids not already present are created. Calling this on a collection loaded from
            // saved data adds the newer kits and keeps the user's edited values for the existing
            // ones.
            for (VSConsts.MicrostripKitId id = VSConsts.MicrostripKitId.StartV2UserDefined; id <= VSConsts.MicrostripKitId.FR4BondColCalKit; id++)
            {
                if (this.Kits.ContainsKey(id) == false)
                {
                    MicrostripKit microKit = new MicrostripKit(id);
                    this.Kits.Add(id, microKit);
                }
            }
        }
    }
}
