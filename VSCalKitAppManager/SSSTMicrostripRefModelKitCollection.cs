/*
 * A serializable map from SSSTMicrostripConnectorId to SSST microstrip kits. The public
 * constructor fills it with the V1 range of SSSTConnectorId. CreateV2UserDefinedKit adds each id
 * from MicrostripV2InitialKit to MicrostripEndofV2UserDefinedKit that is not present yet. The
 * dictionary is saved and restored as a whole under "Kits", and every accessor goes through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSConsts;

namespace VSCalKitAppManager
{
    [Serializable()]
    public class SSSTMicrostripRefModelKitCollection : ISSSTMicrostripRefModelKitCollection, ISerializable
    {
        /// <summary>
        /// The only store of kits. Only the two constructors assign it.
        /// </summary>
        private Dictionary<SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit> kits;

        public SSSTMicrostripRefModelKitCollection()
        {
            kits = new Dictionary<SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit>();
            this.CreateKit();
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// No CreateKit call here, so only the saved kits come back. CreateV2UserDefinedKit can add
        /// missing V2 ids afterwards.
        /// </summary>
        protected SSSTMicrostripRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                kits = (Dictionary<SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit>)info.GetValue("Kits", typeof(Dictionary<SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit>));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. " +
                "Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ISerializable
        /// reference.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                info.AddValue("Kits", kits);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. " +
                "Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                throw ex;
            }
        }

        #endregion

        private void CreateKit()
        {
            // Each V1 id is cast straight to SSSTMicrostripConnectorId, which needs both enums to
            // share numeric values over this range.
            for (SSSTConnectorId id = SSSTConnectorId.MicrostripV1InitialKit; id <= SSSTConnectorId.MicrostripEndofV1Kit; id++)
            {
                SSSTMicrostripRefModelKit kit = new SSSTMicrostripRefModelKit(id);
                this.Kits.Add((SSSTMicrostripConnectorId)id, kit);
            }
        }

        /// <summary>
        /// V2 ids are cast directly to form keys. Any id already present is skipped, so repeated
        /// calls keep existing kits and their data.
        /// </summary>
        public void CreateV2UserDefinedKit()
        {
            for (SSSTConnectorId id = SSSTConnectorId.MicrostripV2InitialKit; id <= SSSTConnectorId.MicrostripEndofV2UserDefinedKit; id++)
            {
                // if it doesn't already contain this user define connector, create a new one
                if (!this.Kits.ContainsKey((SSSTMicrostripConnectorId)id))
                {
                    SSSTMicrostripRefModelKit kit = new SSSTMicrostripRefModelKit(id);
                    // Cannot hit a duplicate key, because the ContainsKey test just above skipped
                    // any id already present.
                    this.Kits.Add((SSSTMicrostripConnectorId)id, kit);
                }
            }
        }

        #region ISSSTMicrostripRefModelKitCollection Members

        /// <summary>
        /// Exposes the live dictionary, so callers' changes become part of this collection.
        /// </summary>
        public IDictionary<SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit> Kits
        {
            get { return kits; }
        }

        #endregion

        #region ICollection<ISSSTMicrostripRefModelKit> Members

        public int Count
        {
            get { return Kits.Count; }
        }

        #endregion

        #region IEnumerable<ISSSTMicrostripRefModelKit> Members

        /// <summary>
        /// Reading a missing key throws KeyNotFoundException, while writing one adds it.
        /// </summary>
        public ISSSTMicrostripRefModelKit this[SSSTMicrostripConnectorId key]
        {
            get { return Kits[key]; }
            set { Kits[key] = value; }
        }

        public IEnumerator<ISSSTMicrostripRefModelKit> GetEnumerator()
        {
            // Yields kits only, without keys, in dictionary order.
            return Kits.Values.GetEnumerator();
        }
        #endregion
    }
}
