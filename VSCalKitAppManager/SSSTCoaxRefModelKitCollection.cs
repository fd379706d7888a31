/*
 * A serializable map from SSSTCoaxialConnectorId to SSST coax kits. The public constructor fills
 * it from the V1 and V2 ranges of SSSTConnectorId. CreateV2UserDefineKit later fills any gap up to
 * the end of the V2 user-defined range without replacing existing kits. The whole dictionary is
 * saved under the single name "Kits" and restored from it. Every accessor reads or writes that
 * same dictionary.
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
    public class SSSTCoaxRefModelKitCollection : ISSSTCoaxRefModelKitCollection, ISerializable
    {
        /// <summary>
        /// Backing store for every member below. Only the constructors assign it.
        /// </summary>
        private Dictionary<SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit> kits;

        public SSSTCoaxRefModelKitCollection()
        {
            kits = new Dictionary<SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit>();
            this.CreateKit();
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// CreateKit is skipped here, so the restored collection contains just the saved kits until
        /// CreateV2UserDefineKit adds missing V2 ids.
        /// </summary>
        protected SSSTCoaxRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                kits = (Dictionary<SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit>)info.GetValue("Kits", typeof(Dictionary<SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit>));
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
        /// A public method that also satisfies ISerializable. It saves only the dictionary, and
        /// each kit writes its own data.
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
            //V1 Initial Kit
            for (SSSTConnectorId id = SSSTConnectorId.CoaxW1; id <= SSSTConnectorId.CoaxEndofV1Kit; id++)
            {
                // V1 ids are cast directly to SSSTCoaxialConnectorId, which needs the two enums to
                // share values over this range.
                SSSTCoaxRefModelKit kit = new SSSTCoaxRefModelKit(id);
                // Add throws on a duplicate key, so no V1 cast may equal a mapped V2 key.
                this.Kits.Add((SSSTCoaxialConnectorId)id, kit);
            }

            //V2 Initial Kit
            for (SSSTConnectorId id = SSSTConnectorId.CoaxStartV2Kit; id <= SSSTConnectorId.CoaxEndofV2Kit; id++)
            {
                SSSTCoaxRefModelKit kit = new SSSTCoaxRefModelKit(id);
                // V2 ids go through VSReadWrite.GetAppropriateConnectorId to get their dictionary
                // key.
                this.Kits.Add(VSReadWrite.GetAppropriateConnectorId(id), kit);
            }
        }

        /// <summary>
        /// The loop re-covers the V2 initial range too, and ContainsKey skips ids already present.
        /// Calling it twice therefore adds nothing the second time.
        /// </summary>
        public void CreateV2UserDefineKit()
        {
            for (SSSTConnectorId id = SSSTConnectorId.CoaxStartV2Kit; id <= SSSTConnectorId.CoaxEndofV2UserDefinedKit; id++)
            {
                SSSTCoaxialConnectorId connId = VSReadWrite.GetAppropriateConnectorId(id);
                // if it doesn't already contain this user define connector, create a new one
                if (!this.Kits.ContainsKey(connId))
                {
                    SSSTCoaxRefModelKit kit = new SSSTCoaxRefModelKit(id);
                    this.Kits.Add(connId, kit);
                }
            }
        }

        #region ISSSTCoaxRefModelKitCollection Members

        /// <summary>
        /// The caller gets the live dictionary, not a copy, so edits go straight into this
        /// collection.
        /// </summary>
        public IDictionary<SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit> Kits
        {
            get { return kits; }
        }

        #endregion

        #region ICollection<ISSSTCoaxRefModelKit> Members

        public int Count
        {
            get { return Kits.Count; }
        }

        #endregion

        #region IEnumerable<ISSSTCoaxRefModelKit> Members

        /// <summary>
        /// Getting an absent key throws KeyNotFoundException. Setting one adds or replaces its
        /// entry.
        /// </summary>
        public ISSSTCoaxRefModelKit this[SSSTCoaxialConnectorId key]
        {
            get { return Kits[key]; }
            set { Kits[key] = value; }
        }

        public IEnumerator<ISSSTCoaxRefModelKit> GetEnumerator()
        {
            // Yields the kits without their keys, in the dictionary's order.
            return Kits.Values.GetEnumerator();
        }
        #endregion
    }
}
