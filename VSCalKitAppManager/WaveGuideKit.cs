/*
 * Holds one waveguide kit's values: cut-off frequency, dielectric, three offset-short lengths,
 * sliding-load minimum frequency, an open model and a simplified load model. Each of the three
 * subclasses fixes the id enum and how many leading ids are built-in kits. The constructor derives
 * the label from the id's number and then resets every value through RestoreFactoryCoef, so a new
 * kit and a restored kit hold the same values. Persistence goes through ISerializable.
 * GetObjectData writes the base data and then each field under a name, and the protected
 * constructor reads the same names back, so a name changed on one side must be changed on the
 * other. Either side shows a warning box on failure and rethrows.
 */
namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using static VSCalKitAppManager.VSConsts;

    /// <summary>
    /// Cal Kit class containing the waveguide standards: cut-off frequency, dielectric, up to three
    /// offset shorts, an open and a load. The first ids of each kind are the built-in WR kits,
    /// labelled by their id; the rest are user-defined slots.
    /// </summary>
    [Serializable]
    public class WaveGuideKit<TId> : CalKit
    {
        /// <summary>
        /// Set only by the constructors; KitId exposes it without a setter, so a kit keeps its id
        /// for life.
        /// </summary>
        private TId kitId;
        private double cutOffFreq, dieletric, short1OffsetLength, short2OffsetLength, short3OffsetLength;
        private double slidingLoadMinFreq;
        private IOpenModel openModel;
        private ISimplifiedLoadModel loadModel;

        /// <summary>
        /// builtInCount is how many ids, counted from 0, are built-in kits. The label is set here
        /// once: RestoreFactoryCoef does not touch it.
        /// </summary>
        public WaveGuideKit(TId id, int builtInCount)
        {
            this.kitId = id;
            // Convert.ToInt32 on the boxed enum gives its underlying number. Example for SSLT with
            // builtInCount 3: WR12 is 1, which is below 3, so the label is "WR12". UserDefine1 is
            // 3, giving "User Defined " + (3 - 3 + 1) = "User Defined 1". StartV2Kit is 11, giving
            // "User Defined 9".
            int index = Convert.ToInt32(id);
            this.Label = index < builtInCount ? id.ToString() : "User Defined " + (index - builtInCount + 1);
            // Called after the label is set, so a new kit starts with the factory values.
            this.RestoreFactoryCoef();
        }

        /// <summary>
        /// Puts back the values a new kit has: no cut-off, offsets or load inductance, a dielectric
        /// of 1 and a 50 ohm load.
        /// </summary>
        public void RestoreFactoryCoef()
        {
            this.cutOffFreq = 0;
            this.dieletric = 1;
            this.short1OffsetLength = this.short2OffsetLength = this.short3OffsetLength = 0;
            this.slidingLoadMinFreq = 0;
            // New model objects replace the old ones, so a reference taken earlier from OpenModel
            // or LoadModel no longer reaches the kit after a restore.
            this.openModel = new OpenModel();
            this.loadModel = new SimplifiedLoadModel();
        }

        /// <summary>
        /// The base part is read first. Every name must match one written by GetObjectData; a
        /// missing name makes GetValue or GetDouble throw, which lands in the catch below.
        /// </summary>
        protected WaveGuideKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                // KitId is stored as the enum value itself, so it reads back with the same TId it
                // was written with.
                this.kitId = (TId)info.GetValue("KitId", typeof(TId));
                this.cutOffFreq = info.GetDouble("CutOffFreq");
                this.dieletric = info.GetDouble("Dieletric");
                this.short1OffsetLength = info.GetDouble("Short1OffsetLength");
                this.short2OffsetLength = info.GetDouble("Short2OffsetLength");
                this.short3OffsetLength = info.GetDouble("Short3OffsetLength");
                this.slidingLoadMinFreq = info.GetDouble("SlidingLoadMinFreq");
                this.openModel = (IOpenModel)info.GetValue("OpenModel", typeof(IOpenModel));
                this.loadModel = (ISimplifiedLoadModel)info.GetValue("LoadModel", typeof(ISimplifiedLoadModel));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base CalKit entries go into the same SerializationInfo before this class's
                // own, so names must not clash with the base's.
                base.GetObjectData(info, context);
                info.AddValue("KitId", this.kitId);
                info.AddValue("CutOffFreq", this.cutOffFreq);
                info.AddValue("Dieletric", this.dieletric);
                info.AddValue("Short1OffsetLength", this.short1OffsetLength);
                info.AddValue("Short2OffsetLength", this.short2OffsetLength);
                info.AddValue("Short3OffsetLength", this.short3OffsetLength);
                info.AddValue("SlidingLoadMinFreq", this.slidingLoadMinFreq);
                // The open and load models are stored as whole objects, so their runtime types
                // must themselves be serializable.
                info.AddValue("OpenModel", this.openModel);
                info.AddValue("LoadModel", this.loadModel);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        public TId KitId { get { return this.kitId; } }
        public double CutOffFreq { get { return this.cutOffFreq; } set { this.cutOffFreq = value; } }
        public double Dieletric { get { return this.dieletric; } set { this.dieletric = value; } }
        public double Short1OffsetLength { get { return this.short1OffsetLength; } set { this.short1OffsetLength = value; } }
        public double Short2OffsetLength { get { return this.short2OffsetLength; } set { this.short2OffsetLength = value; } }
        public double Short3OffsetLength { get { return this.short3OffsetLength; } set { this.short3OffsetLength = value; } }
        public double SlidingLoadMinFreq { get { return this.slidingLoadMinFreq; } set { this.slidingLoadMinFreq = value; } }
        /// <summary>
        /// OpenModel and LoadModel have getters only: edits change the returned objects in place,
        /// and only RestoreFactoryCoef swaps them.
        /// </summary>
        public IOpenModel OpenModel { get { return this.openModel; } }
        public ISimplifiedLoadModel LoadModel { get { return this.loadModel; } }
    }

    /// <summary>WR15 and 32 user-defined SOLT/SOLR waveguide kits.</summary>
    [Serializable]
    public class SOLXWaveGuideKit : WaveGuideKit<SOLXWaveGuideKitId>, ISOLXWaveGuideKit
    {
        /// <summary>
        /// With builtInCount 1, only WR15 (0) keeps its own name; ids 1 to 32 are labelled "User
        /// Defined 1" to "User Defined 32".
        /// </summary>
        public SOLXWaveGuideKit(SOLXWaveGuideKitId id) : base(id, 1) { }
        private SOLXWaveGuideKit(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>WR10, WR12, WR15 and 32 user-defined SSLT waveguide kits.</summary>
    [Serializable]
    public class SSLTWaveGuideKit : WaveGuideKit<SSLTWaveGuideKitId>, ISSLTWaveGuideKit
    {
        /// <summary>
        /// With builtInCount 3, WR10, WR12 and WR15 keep their names; from UserDefine1 (3) on, the
        /// labels start at "User Defined 1".
        /// </summary>
        public SSLTWaveGuideKit(SSLTWaveGuideKitId id) : base(id, 3) { }
        private SSLTWaveGuideKit(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>32 user-defined SSST waveguide kits.</summary>
    [Serializable]
    public class SSSTWaveGuideKit : WaveGuideKit<SSSTWaveGuideKitId>, ISSSTWaveGuideKit
    {
        /// <summary>
        /// With builtInCount 0, every id is user-defined: UserDefine1 (0) becomes "User Defined 1".
        /// </summary>
        public SSSTWaveGuideKit(SSSTWaveGuideKitId id) : base(id, 0) { }
        private SSSTWaveGuideKit(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
