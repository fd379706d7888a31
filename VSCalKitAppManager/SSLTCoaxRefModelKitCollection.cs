/*
 * A serializable map from SSLTCoaxialConnectorId to SSLT coax kits. The public constructor fills
 * it from the V1 and V2 ranges of SSLTConnectorId. CreateV2UserDefineKit later adds any id missing
 * up to the end of the V2 user-defined range and leaves existing kits alone. Serialization saves
 * the whole dictionary under the single name "Kits". Kits, the indexer, Count and the enumerator
 * all act on that one dictionary.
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
    public class SSLTCoaxRefModelKitCollection : ISSLTCoaxRefModelKitCollection, ISerializable
    {
        /// <summary>
        /// Holds every kit. It is set only by the two constructors.
        /// </summary>
        private Dictionary<SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit> kits;

        public SSLTCoaxRefModelKitCollection()
        {
            kits = new Dictionary<SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit>();
            this.CreateKit();
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// CreateKit is not called here, so a restored collection holds exactly what was saved.
        /// CreateV2UserDefineKit can add V2 entries that are missing.
        /// </summary>
        protected SSLTCoaxRefModelKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                kits = (Dictionary<SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit>)info.GetValue("Kits", typeof(Dictionary<SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit>));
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
        /// Explicit interface implementation, so it can be called only through an ISerializable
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
            //V1 Initial Kit
            for (SSLTConnectorId id = SSLTConnectorId.CoaxW1; id <= SSLTConnectorId.CoaxEndofV1Kit; id++)
            {
                // V1 ids are cast straight to SSLTCoaxialConnectorId, which needs both enums to
                // share numeric values over this range.
                SSLTCoaxRefModelKit kit = new SSLTCoaxRefModelKit(id);
                // Dictionary.Add throws on a duplicate key, so the V1 casts and the V2 mapping
                // must never give the same key.
                this.Kits.Add((SSLTCoaxialConnectorId)id, kit);
            }

            //V2 Initial Kit
            for (SSLTConnectorId id = SSLTConnectorId.CoaxStartV2Kit; id <= SSLTConnectorId.CoaxEndofV2Kit; id++)
            {
                SSLTCoaxRefModelKit kit = new SSLTCoaxRefModelKit(id);
                // V2 ids are mapped through VSReadWrite.GetAppropriateConnectorId rather than
                // cast.
                this.Kits.Add(VSReadWrite.GetAppropriateConnectorId(id), kit);
            }
        }

        /// <summary>
        /// Starts at CoaxStartV2Kit, so it revisits the V2 initial ids as well. The ContainsKey
        /// check skips those, which makes repeated calls add nothing new.
        /// </summary>
        public void CreateV2UserDefineKit()
        {
            for (SSLTConnectorId id = SSLTConnectorId.CoaxStartV2Kit; id <= SSLTConnectorId.CoaxEndofV2UserDefinedKit; id++)
            {
                SSLTCoaxialConnectorId connId = VSReadWrite.GetAppropriateConnectorId(id);
                //if it doesn't already contain this user define connector, create a new one
                if(!this.Kits.ContainsKey(connId))
                {
                    SSLTCoaxRefModelKit kit = new SSLTCoaxRefModelKit(id);
                    this.Kits.Add(connId, kit);
                }
            }
        }

        #region ISSLTCoaxRefModelKitCollection Members

        /// <summary>
        /// Returns the live dictionary, so changes made by callers go straight into this
        /// collection.
        /// </summary>
        public IDictionary<SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit> Kits
        {
            get { return kits; }
        }

        #endregion

        #region ICollection<ISSLTCoaxRefModelKit> Members

        public int Count
        {
            get { return Kits.Count; }
        }

        #endregion

        #region IEnumerable<ISSLTCoaxRefModelKit> Members

        /// <summary>
        /// The getter throws KeyNotFoundException for an absent key. The setter adds the key or
        /// replaces its kit.
        /// </summary>
        public ISSLTCoaxRefModelKit this[SSLTCoaxialConnectorId key]
        {
            get { return Kits[key]; }
            set { Kits[key] = value; }
        }

        public IEnumerator<ISSLTCoaxRefModelKit> GetEnumerator()
        {
            // Yields only the kits, in the dictionary's own order, without their keys.
            return Kits.Values.GetEnumerator();
        }
        #endregion
    }
}
