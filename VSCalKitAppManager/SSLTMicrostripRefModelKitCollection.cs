/*
 * A serializable map from SSLTMicrostripConnectorId to SSLT microstrip kits. The public
 * constructor fills it with the V1 range of SSLTConnectorId. CreateV2UserDefinedKit later adds
 * each id from MicrostripV2InitialKit to MicrostripEndofV2UserDefinedKit that is not yet present.
 * The whole dictionary is saved and restored under the single name "Kits", and all accessors act
 * on that same dictionary.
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
    public class SSLTMicrostripRefModelKitCollection : ISSLTMicrostripRefModelKitCollection, ISerializable
    {
        /// <summary>
        /// The one store behind Kits, Count, the indexer and the enumerator.
        /// </summary>
        private Dictionary<SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit> kits;

        public SSLTMicrostripRefModelKitCollection()
        {
            kits = new Dictionary<SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit>();
            this.CreateKit();
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// Restores the saved dictionary without calling CreateKit. V2 entries absent from the
        /// saved data appear only after CreateV2UserDefinedKit runs.
        /// </summary>
        protected SSLTMicrostripRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                kits = (Dictionary<SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit>)info.GetValue("Kits", typeof(Dictionary<SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit>));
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
        /// Public here, so callers can invoke it directly as well as through ISerializable.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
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
            // Every V1 id is cast straight to SSLTMicrostripConnectorId, so both enums must share
            // numeric values across this range.
            for (SSLTConnectorId id = SSLTConnectorId.MicrostripV1InitialKit; id <= SSLTConnectorId.MicrostripEndofV1Kit; id++)
            {
                SSLTMicrostripRefModelKit kit = new SSLTMicrostripRefModelKit(id);
                this.Kits.Add((SSLTMicrostripConnectorId)id, kit);
            }
        }

        /// <summary>
        /// The V2 microstrip ids are also cast directly rather than mapped, as the coax collection
        /// does. Existing keys are skipped, so calling this again leaves earlier kits and their
        /// data untouched.
        /// </summary>
        public void CreateV2UserDefinedKit()
        {
            for (SSLTConnectorId id = SSLTConnectorId.MicrostripV2InitialKit; id <= SSLTConnectorId.MicrostripEndofV2UserDefinedKit; id++)
            {              
                //if it doesn't already contain this user define connector, create a new one
                if (!this.Kits.ContainsKey((SSLTMicrostripConnectorId)id))
                {
                    SSLTMicrostripRefModelKit kit = new SSLTMicrostripRefModelKit(id);
                    // Cannot throw on a duplicate, because the ContainsKey check just above
                    // skipped any id already present.
                    this.Kits.Add((SSLTMicrostripConnectorId)id, kit);
                }
            }
        }

        #region ISSLTMicrostripRefModelKitCollection Members

        /// <summary>
        /// Hands out the live dictionary, so additions or removals made by callers change this
        /// collection.
        /// </summary>
        public IDictionary<SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit> Kits
        {
            get { return kits; }
        }

        #endregion

        #region ICollection<ISSLTMicrostripRefModelKit> Members

        public int Count
        {
            get { return Kits.Count; }
        }

        #endregion

        #region IEnumerable<ISSLTMicrostripRefModelKit> Members

        /// <summary>
        /// Reading an absent key throws KeyNotFoundException, while assigning one adds it.
        /// </summary>
        public ISSLTMicrostripRefModelKit this[SSLTMicrostripConnectorId key]
        {
            get { return Kits[key]; }
            set { Kits[key] = value; }
        }

        public IEnumerator<ISSLTMicrostripRefModelKit> GetEnumerator()
        {
            // Enumerates only the kits, without keys, in dictionary order.
            return Kits.Values.GetEnumerator();
        }
        #endregion
    }
}
