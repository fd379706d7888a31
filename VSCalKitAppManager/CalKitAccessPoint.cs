/*
 * Holds the program's calibration kit data. There is one collection per kit family (microstrip,
 * plus SOLX, SSST and SSLT kits for microstrip, coax and waveguide), one W1 kit and one 0.8 mm
 * kit, all reached through ICalKitAccessPoint or the shared Instance. A new object gets default W1
 * and 0.8 mm kits and a VSReadWrite. Its collections stay null until CreateDefaultKitCollections
 * runs, the setters assign them, or .NET serialization rebuilds the object. Saving and loading go
 * through ISerializable: GetObjectData writes each field under a string key and the private
 * constructor reads the same keys back, so the two key lists must change together.
 */
using System;
using System.Windows.Forms;
namespace VSCalKitAppManager
{
    [Serializable]
    public class CalKitAccessPoint: VSCalKitAccess.ICalKitAccessPoint,System.Runtime.Serialization.ISerializable 
    {
        private VSCalKitAccess.IMicrostripKitCollection microstripKits;

        private VSCalKitAccess.ISOLXMicrostripRefModelKitCollection solxMicrostripKits;
        private VSCalKitAccess.ISOLXCoaxRefModelKitCollection		solxCoaxKits;
        private VSCalKitAccess.ISOLXWaveGuideKitCollection		    solxWaveGuideKits;
        private VSCalKitAccess.ISSSTMicrostripRefModelKitCollection ssstMicrostripKits;
        private VSCalKitAccess.ISSSTCoaxRefModelKitCollection		ssstCoaxKits;

        private VSCalKitAccess.ISSLTMicrostripRefModelKitCollection ssltMicrostripKits;
        private VSCalKitAccess.ISSLTCoaxRefModelKitCollection		ssltCoaxKits;
        private VSCalKitAccess.ISSLTWaveGuideKitCollection			ssltWaveguideKits;
        private VSCalKitAccess.ISSSTWaveGuideKitCollection			ssstWaveguideKits;
        private VSCalKitAccess.IW1Kit				                w1Kit;
        private VSCalKitAccess.IPoint8mmKit				            point8mmKit;
        /// <summary>
        /// Neither GetObjectData nor the deserializing constructor touches this field, so an object
        /// rebuilt from a stream holds null here until the CalKitFileReaderWriter setter assigns a
        /// reader/writer.
        /// </summary>
        private VSReadWrite vsReadWrite;
        /// <summary>
        /// Built through the public constructor when the type is first used, so its collections are
        /// null until something fills them. VSCalKitAccess.CalKitAccess hands out this same object.
        /// </summary>
        public  static readonly CalKitAccessPoint Instance = new CalKitAccessPoint();

        /// <summary>
        /// Creates the reader/writer and the two single kits only; no collection is created here.
        /// </summary>
        public CalKitAccessPoint()
        {
            vsReadWrite = new VSReadWrite();
            CreatDefaultKit();
        }
        /// <summary>
        /// Replaces the W1 and 0.8 mm kits with fresh defaults and discards any loaded or edited
        /// ones; the collections are left as they are.
        /// </summary>
        public void CreatDefaultKit()
        {
          
            w1Kit = new W1RefModelKit();
            point8mmKit = new Point8MMRefModelKit();


        }

        

        /// <summary>
        /// Fills every kit collection with a new one holding its default kits, as the program
        /// does when no saved kit data could be read.
        /// </summary>
        public void CreateDefaultKitCollections()
        {
            // Each assignment drops the collection held before, together with any edits made to
            // its kits. The W1 and 0.8 mm kits are not reset here.
            microstripKits = new MicrostripKitCollection();
            solxMicrostripKits = new SOLXMicrostripRefModelKitCollection();
            solxCoaxKits = new SOLXCoaxRefModelKitCollection();
            solxWaveGuideKits = new SOLXWaveGuideKitCollection();
            ssstMicrostripKits = new SSSTMicrostripRefModelKitCollection();
            ssstCoaxKits = new SSSTCoaxRefModelKitCollection();
            ssltMicrostripKits = new SSLTMicrostripRefModelKitCollection();
            ssltCoaxKits = new SSLTCoaxRefModelKitCollection();
            ssltWaveguideKits = new SSLTWaveGuideKitCollection();
            ssstWaveguideKits = new SSSTWaveGuideKitCollection();
        }

        #region Serilization
        /// <summary>
        /// The formatter calls this when a stream holding this object is deserialized. Keys must
        /// match those in GetObjectData exactly, including letter case, because GetValue looks each
        /// one up by name and throws SerializationException when it is missing.
        /// </summary>
        private CalKitAccessPoint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
            
                this.microstripKits = (VSCalKitAccess.IMicrostripKitCollection)info.GetValue("MicrostripKits",
                                                               typeof(VSCalKitAccess.IMicrostripKitCollection));
                this.solxMicrostripKits = (VSCalKitAccess.ISOLXMicrostripRefModelKitCollection)info.GetValue("SolxMicrostripKits",
                                                               typeof(VSCalKitAccess.ISOLXMicrostripRefModelKitCollection));
                this.solxCoaxKits = (VSCalKitAccess.ISOLXCoaxRefModelKitCollection)info.GetValue("SolxCoaxKits",
                                                               typeof(VSCalKitAccess.ISOLXCoaxRefModelKitCollection));
                this.solxWaveGuideKits = (VSCalKitAccess.ISOLXWaveGuideKitCollection)info.GetValue("SolxWaveGuideKits",
                                                               typeof(VSCalKitAccess.ISOLXWaveGuideKitCollection));

                this.ssstMicrostripKits = (VSCalKitAccess.ISSSTMicrostripRefModelKitCollection)info.GetValue("SsstMicrostripKits",
                                                               typeof(VSCalKitAccess.ISSSTMicrostripRefModelKitCollection));
                this.ssstCoaxKits = (VSCalKitAccess.ISSSTCoaxRefModelKitCollection)info.GetValue("SsstCoaxKits",
                                                               typeof(VSCalKitAccess.ISSSTCoaxRefModelKitCollection));

                this.ssltMicrostripKits = (VSCalKitAccess.ISSLTMicrostripRefModelKitCollection)info.GetValue("SsltMicrostripKits",
                                                               typeof(VSCalKitAccess.ISSLTMicrostripRefModelKitCollection));
                this.ssltCoaxKits = (VSCalKitAccess.ISSLTCoaxRefModelKitCollection)info.GetValue("SsltCoaxKits",
                                                               typeof(VSCalKitAccess.ISSLTCoaxRefModelKitCollection));
                this.ssltWaveguideKits = (VSCalKitAccess.ISSLTWaveGuideKitCollection)info.GetValue("SsltWaveguideKits",
                                                               typeof(VSCalKitAccess.ISSLTWaveGuideKitCollection));
                this.ssstWaveguideKits=(VSCalKitAccess.ISSSTWaveGuideKitCollection)info.GetValue("SsstWaveguideKits",
                                                               typeof(VSCalKitAccess.ISSSTWaveGuideKitCollection));
                // Unlike the other entries, W1Kit is requested as the concrete W1RefModelKit type
                // and then cast to the interface.
                this.w1Kit = (VSCalKitAccess.IW1Kit)info.GetValue("W1Kit",
                                                               typeof(W1RefModelKit));
                // The 0.8 mm kit may be absent from the stream, as in streams written without it.
                // A missing or unreadable entry falls back to a default kit instead of failing the
                // whole load.
                try
                {
                    this.point8mmKit = (VSCalKitAccess.IPoint8mmKit)info.GetValue("Point8mmKit",
                                                               typeof(VSCalKitAccess.IPoint8mmKit));
                }catch (System.Runtime.Serialization.SerializationException)
                {
                    point8mmKit = new Point8MMRefModelKit();
                }
                
              
            }
            catch (System.Exception e)
            {
                // Any failure other than a missing 0.8 mm entry, such as a missing collection key
                // or a failed cast, is shown to the user and thrown again, so the load still
                // fails.
                MessageBox.Show("Error in Serialization of CalKitAccessPoint: " + e.Message, "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                throw e;
            }
        }
        /// <summary>
        /// Writes every collection under a fixed key, including null ones. A failure is shown to
        /// the user and rethrown, so the caller learns that the kits were not saved.
        /// </summary>
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
               
                // These key names are the stored format. Renaming one here without renaming it in
                // the constructor, or the other way round, leaves streams written before the
                // change unreadable.
                info.AddValue("MicrostripKits", this.microstripKits);
                info.AddValue("SolxMicrostripKits", this.solxMicrostripKits);
                info.AddValue("SolxCoaxKits", this.solxCoaxKits);
                info.AddValue("SolxWaveGuideKits", this.solxWaveGuideKits);

                info.AddValue("SsstMicrostripKits", this.ssstMicrostripKits);
                info.AddValue("SsstCoaxKits", this.ssstCoaxKits);

                info.AddValue("SsltMicrostripKits", this.ssltMicrostripKits);
                info.AddValue("SsltCoaxKits", this.ssltCoaxKits);
                info.AddValue("SsltWaveguideKits", this.ssltWaveguideKits);
                info.AddValue("SsstWaveguideKits", this.ssstWaveguideKits);

                info.AddValue("W1Kit", this.w1Kit);
                try
                {
                    // The constructor treats only this key as optional; every other key must be
                    // present when loading.
                    info.AddValue("Point8mmKit", this.point8mmKit);
                }catch(System.Exception ex1){
                        throw ex1;
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Error in GetObjectData of CalKitAccessPoint: " + e.Message, "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }
        #endregion

        #region Properties 
        
        /// <summary>
        /// Setters replace whole collections. Only code holding this class can call them, since
        /// ICalKitAccessPoint declares getters alone.
        /// </summary>
        public VSCalKitAccess.IMicrostripKitCollection              MicrostripKits
            			{get {return this.microstripKits;} set { this.microstripKits= value;} }
        public VSCalKitAccess.ISOLXMicrostripRefModelKitCollection  SOLXMicrostripKits
            			{get {return this.solxMicrostripKits;} set { this.solxMicrostripKits= value;} }
        public VSCalKitAccess.ISOLXCoaxRefModelKitCollection		SOLXCoaxKits
            			{get {return this.solxCoaxKits;} set { this.solxCoaxKits= value;} }
        public VSCalKitAccess.ISOLXWaveGuideKitCollection           SOLXWaveGuideKits
            			{get {return this.solxWaveGuideKits;} set { this.solxWaveGuideKits= value;} }

        public VSCalKitAccess.ISSSTMicrostripRefModelKitCollection	SSSTMicrostripKits
            			{get {return this.ssstMicrostripKits;} set { this.ssstMicrostripKits= value;} }
        public VSCalKitAccess.ISSSTCoaxRefModelKitCollection		SSSTCoaxKits
            			{get {return this.ssstCoaxKits;} set { this.ssstCoaxKits= value;} }

        public VSCalKitAccess.ISSLTMicrostripRefModelKitCollection	SSLTMicrostripKits
            			{get {return this.ssltMicrostripKits;} set { this.ssltMicrostripKits= value;} }
        public VSCalKitAccess.ISSLTCoaxRefModelKitCollection		SSLTCoaxKits
            			{get {return this.ssltCoaxKits;} set { this.ssltCoaxKits= value;} }
        public VSCalKitAccess.ISSLTWaveGuideKitCollection			SSLTWaveGuideKits
            			{get {return this.ssltWaveguideKits;} set { this.ssltWaveguideKits= value;} }
        
        public VSCalKitAccess.ISSSTWaveGuideKitCollection			SSSTWaveGuideKits
            {get {return this.ssstWaveguideKits;} set { this.ssstWaveguideKits= value;} }
         
        public VSReadWrite											CalKitFileReaderWriter
                                                                    {get { return vsReadWrite; } set { vsReadWrite = value; } }


        /// <summary>
        /// Reads through MicrostripKits, so it throws NullReferenceException while that collection
        /// is null. What an id that is not in the collection returns depends on the collection's
        /// indexer.
        /// </summary>
        public VSCalKitAccess.IMicroStripKit MilKit10
        {
            get { return this.MicrostripKits[VSConsts.MicrostripKitId.MilKit10]; }
        }

        public VSCalKitAccess.IMicroStripKit MilKit15
        {
            get { return this.MicrostripKits[VSConsts.MicrostripKitId.MilKit15]; }
        }

        public VSCalKitAccess.IMicroStripKit MilKit25
        {
            get { return this.MicrostripKits[VSConsts.MicrostripKitId.MilKit25]; }
        }


        /// <summary>
        /// Like the other coax shortcuts, this looks the kit up by connector id in SOLXCoaxKits on
        /// every read. Nothing is cached, so a replaced collection shows at once.
        /// </summary>
        public VSCalKitAccess.ISOLXCoaxRefModelKit	GPC3P5Kit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxGPCThreePointFive]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit GPC7Kit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxGPC7]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit KConnKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxKConn]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit NConn75Kit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxNType75]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit NConnKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxNConn]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit SMAKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxSMA]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit SevenSixteenKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxSevenSixteen]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit TNCKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxTNC]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit TwoPointFourKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxTwoPointFour]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit TwoPointFourVKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxTwoPointFourV]; }}

        public VSCalKitAccess.ISOLXCoaxRefModelKit VConnKit
        {get { return this.SOLXCoaxKits[VSConsts.SOLXCoaxialConnectorId.CoaxVConn]; }}


        /// <summary>
        /// The setter is not part of ICalKitAccessPoint. CreatDefaultKit and the deserializing
        /// constructor also assign this field.
        /// </summary>
        public VSCalKitAccess.IW1Kit W1Kit
        {
            get { return this.w1Kit; }
            set { this.w1Kit = value; }
        }

        public VSCalKitAccess.IPoint8mmKit Point8MMKit
        {
            get { return this.point8mmKit; }
            set { this.point8mmKit = value; }
        }


	
		#endregion
	
		
	}
}
