/*
 * Builds a dictionary with one waveguide kit per id by turning the numbers 0 to count - 1 into
 * enum values and calling a factory for each one. Each of the three subclasses fixes the id enum,
 * the kit interface, the count and the factory. Serialization writes the whole dictionary as the
 * single entry "Kits", and deserialization replaces it whole, so what is read back is what was
 * saved, whatever count the constructor would build. The indexer, enumerator and Count all read
 * that one dictionary.
 */
namespace VSCalKitAppManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using static VSCalKitAppManager.VSConsts;

    /// <summary>
    /// Holds one waveguide kit per id, ids 0 to count - 1, serialized under "Kits" as the other
    /// kit collections are.
    /// </summary>
    [Serializable]
    public class WaveGuideKitCollection<TId, TKit> : ISerializable
    {
        private Dictionary<TId, TKit> kits;

        protected WaveGuideKitCollection(int count, Func<TId, TKit> createKit)
        {
            // Enum.ToObject also accepts numbers with no named member. For SOLX, count 33 gives
            // ids 0 to 32, of which only 0 (WR15) is named. createKit serves directly as the
            // ToDictionary element selector, so each kit is built with its own key.
            this.kits = Enumerable.Range(0, count).Select(i => (TId)Enum.ToObject(typeof(TId), i))
                .ToDictionary(id => id, createKit);
        }

        protected WaveGuideKitCollection(SerializationInfo info, StreamingContext context)
        {
            try
            {
                this.kits = (Dictionary<TId, TKit>)info.GetValue("Kits", typeof(Dictionary<TId, TKit>));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Only the dictionary is written; Count is derived from it after reading.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Kits", this.kits);
        }

        public IDictionary<TId, TKit> Kits { get { return this.kits; } }

        public int Count { get { return this.kits.Count; } }

        /// <summary>
        /// get throws KeyNotFoundException for an id outside the ids built or read; set replaces an
        /// existing kit, or adds one if the id is new.
        /// </summary>
        public TKit this[TId key]
        {
            get { return this.kits[key]; }
            set { this.kits[key] = value; }
        }

        public IEnumerator<TKit> GetEnumerator()
        {
            // Yields the kits in the dictionary's enumeration order, without their ids.
            return this.kits.Values.GetEnumerator();
        }
    }

    [Serializable]
    public class SOLXWaveGuideKitCollection : WaveGuideKitCollection<SOLXWaveGuideKitId, ISOLXWaveGuideKit>, ISOLXWaveGuideKitCollection
    {
        /// <summary>
        /// 33 = WR15 plus 32 user-defined slots.
        /// </summary>
        public SOLXWaveGuideKitCollection() : base(33, id => new SOLXWaveGuideKit(id)) { }
        protected SOLXWaveGuideKitCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class SSLTWaveGuideKitCollection : WaveGuideKitCollection<SSLTWaveGuideKitId, ISSLTWaveGuideKit>, ISSLTWaveGuideKitCollection
    {
        /// <summary>
        /// 35 = WR10, WR12 and WR15 plus 32 user-defined slots.
        /// </summary>
        public SSLTWaveGuideKitCollection() : base(35, id => new SSLTWaveGuideKit(id)) { }
        protected SSLTWaveGuideKitCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class SSSTWaveGuideKitCollection : WaveGuideKitCollection<SSSTWaveGuideKitId, ISSSTWaveGuideKit>, ISSSTWaveGuideKitCollection
    {
        /// <summary>
        /// 32 user-defined slots and no built-in kit.
        /// </summary>
        public SSSTWaveGuideKitCollection() : base(32, id => new SSSTWaveGuideKit(id)) { }
        protected SSSTWaveGuideKitCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
