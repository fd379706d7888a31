/*
 * Defines the interfaces through which the rest of the program reads calibration kits, nested
 * inside VSCalKitAccess, together with a shared entry point. Each kit family has a kit interface
 * built on ICalKit and a collection interface with an enum-keyed indexer, Count, GetEnumerator and
 * the underlying Kits dictionary. CalKitAccess returns CalKitAccessPoint.Instance, which
 * implements ICalKitAccessPoint. Callers go from that object to a collection, and from the
 * collection to a kit by its VSConsts id.
 */
using System.Collections;
using System.Collections.Generic;


namespace VSCalKitAppManager
{
    public class VSCalKitAccess
    {
        private ICalKitAccessPoint calKitAccess;
        private IW1Kit          w1Kit;
        private IPoint8mmKit    point8mmKit;
        private VSReadWrite     calKitFileReaderWriter;
        /// <summary>
        /// Created on first use of the type. Its constructor builds its own VSReadWrite, separate
        /// from the one CalKitAccessPoint holds.
        /// </summary>
        public  static readonly VSCalKitAccess Instance = new VSCalKitAccess();
        public VSCalKitAccess()
        {
            CalKitFileReaderWriter = new VSReadWrite();
            CreateDefaultKit();
        }
        
        /// <summary>
        /// Assigns fresh default W1 and 0.8 mm kits to this object's own fields, which are separate
        /// from the kits in CalKitAccessPoint.
        /// </summary>
        public void CreateDefaultKit()
        {
          
            w1Kit = new W1RefModelKit();
            point8mmKit = new Point8MMRefModelKit();

        }
        public VSReadWrite CalKitFileReaderWriter
        {
            get { return calKitFileReaderWriter;  }
            set { calKitFileReaderWriter = value; }
        }
        public ICalKitAccessPoint CalKitAccess
        {
            // The first read caches the shared CalKitAccessPoint.Instance, and every later read
            // returns that same object, so all callers see the same kits.
            get
            {
                if(calKitAccess == null)
                    calKitAccess = CalKitAccessPoint.Instance;
                return calKitAccess;
            }

        }
        /// <summary>
        /// Identity fields shared by every kit interface below.
        /// </summary>
        public interface ICalKit
        {
            string      SerialNumber  { get;set; }
            string      Label         { get;set; }
            string      ModelStr      { get;set; }
            
        }
        /// <summary>
        /// Only getters are declared, so code typed against this interface cannot replace
        /// collections or kits. It can still change a kit's settable values.
        /// </summary>
        public interface ICalKitAccessPoint
        {
            IMicrostripKitCollection                MicrostripKits      { get; }
            IMicroStripKit                          MilKit10            { get; }
            IMicroStripKit                          MilKit15            { get; }
            IMicroStripKit                          MilKit25            { get; }
            ISOLXMicrostripRefModelKitCollection    SOLXMicrostripKits  { get; }
            ISOLXCoaxRefModelKitCollection          SOLXCoaxKits        { get; }
            IW1Kit                                  W1Kit               { get; }
            IPoint8mmKit                            Point8MMKit         { get; }
            ISOLXCoaxRefModelKit                    GPC7Kit             { get; }
            ISOLXCoaxRefModelKit                    TwoPointFourKit     { get; }
            ISOLXCoaxRefModelKit                    TwoPointFourVKit    { get; }
            ISOLXCoaxRefModelKit                    GPC3P5Kit           { get; }
            ISOLXCoaxRefModelKit                    KConnKit            { get; }
            ISOLXCoaxRefModelKit                    NConnKit            { get; }
            ISOLXCoaxRefModelKit                    SMAKit              { get; }
            ISOLXCoaxRefModelKit                    TNCKit              { get; }
            ISOLXCoaxRefModelKit                    VConnKit            { get; }
            ISOLXCoaxRefModelKit                    SevenSixteenKit     { get; }
            ISOLXCoaxRefModelKit                    NConn75Kit          { get; }
            ISOLXWaveGuideKitCollection             SOLXWaveGuideKits   { get; }
            ISSSTMicrostripRefModelKitCollection    SSSTMicrostripKits  { get; }
            ISSSTCoaxRefModelKitCollection          SSSTCoaxKits        { get; }
            ISSSTWaveGuideKitCollection             SSSTWaveGuideKits   { get; }
            ISSLTMicrostripRefModelKitCollection    SSLTMicrostripKits  { get; }
            ISSLTCoaxRefModelKitCollection          SSLTCoaxKits        { get; }
            ISSLTWaveGuideKitCollection             SSLTWaveGuideKits   { get; }
            VSReadWrite                             CalKitFileReaderWriter { get; }
        }
        /// <summary>
        /// A microstrip kit described by line geometry and dielectric values. RestoreFactoryCoef is
        /// declared only here, on the three coax kit interfaces and on the SSLT waveguide kit.
        /// </summary>
        public interface IMicroStripKit:ICalKit
        {
            VSConsts.MicrostripKitId KitId				{ get; }
            double StripWidth									{ get;set; }
			double SubstrateThickness							{ get;set; }
			double Impedance									{ get;set; }
			double SubstrateDielectric							{ get;set; }
			double EffectiveDielectric							{ get;set; }
			void   RestoreFactoryCoef();
            
        }
        /// <summary>
        /// Every family repeats this collection shape. The indexer looks a kit up by enum id, and
        /// GetEnumerator lets foreach walk the kits even though the interface does not derive from
        /// IEnumerable.
        /// </summary>
        public interface IMicrostripKitCollection
        {

            IMicroStripKit this[VSConsts.MicrostripKitId key] { get; }
            int Count { get; }
            IEnumerator<IMicroStripKit> GetEnumerator();
            IDictionary<VSConsts.MicrostripKitId, IMicroStripKit> Kits { get; }
            
        }
        /// <summary>
        /// KitId is typed SOLXConnectorId, while the collection below is keyed by
        /// SOLXMicrostripConnectorId, so a kit's id cannot index that collection without a
        /// conversion. The SSST and SSLT microstrip kits are built the same way.
        /// </summary>
        public interface ISOLXMicrostripRefModelKit:ICalKit
        {
            VSConsts.SOLXConnectorId KitId	{ get; }
			ISOLXRefModel Model				{ get;}
        }
        public interface ISOLXMicrostripRefModelKitCollection
        {
            ISOLXMicrostripRefModelKit this[VSConsts.SOLXMicrostripConnectorId key] { get; }
            int Count { get; }

            IEnumerator<ISOLXMicrostripRefModelKit> GetEnumerator();
            IDictionary<VSConsts.SOLXMicrostripConnectorId, ISOLXMicrostripRefModelKit> Kits { get; }
        }

        /// <summary>
        /// Coax kits carry separate male and female reference models.
        /// </summary>
        public interface ISOLXCoaxRefModelKit:ICalKit
        {
           VSConsts.SOLXConnectorId KitId		{ get; }
		    ISOLXRefModel MaleModel  			{ get; }
	        ISOLXRefModel FemaleModel 			{ get; }
            void  RestoreFactoryCoef();
         }
        public interface ISOLXCoaxRefModelKitCollection
        {
            ISOLXCoaxRefModelKit this[VSConsts.SOLXCoaxialConnectorId key] { get; }
            int Count { get; }
            IEnumerator<ISOLXCoaxRefModelKit> GetEnumerator();


            IDictionary<VSConsts.SOLXCoaxialConnectorId, ISOLXCoaxRefModelKit> Kits { get; }
        }
        /// <summary>
        /// A SOLX waveguide kit has one short offset, open and load models, and SlidingLoadMinFreq.
        /// </summary>
        public interface ISOLXWaveGuideKit:ICalKit
        {
            VSConsts.SOLXWaveGuideKitId KitId		{ get; }
			double CutOffFreq						{ get;set; }
			double Dieletric						{ get;set; }
			double Short1OffsetLength				{ get;set; }
			IOpenModel OpenModel  					{ get;}
			ISimplifiedLoadModel LoadModel 			{ get;}
			double SlidingLoadMinFreq				{ get;set; }
        }
        public interface ISOLXWaveGuideKitCollection
        {
            ISOLXWaveGuideKit this[VSConsts.SOLXWaveGuideKitId key] { get; }
            int Count { get; }
            IEnumerator<ISOLXWaveGuideKit> GetEnumerator();


            IDictionary<VSConsts.SOLXWaveGuideKitId, ISOLXWaveGuideKit> Kits { get; }
        }

        public interface ISSSTMicrostripRefModelKit:ICalKit
        {
            VSConsts.SSSTConnectorId	KitId		{ get; }
			ISSSTRefModel Model						{ get;}
		}
        public interface ISSSTMicrostripRefModelKitCollection
        {
            ISSSTMicrostripRefModelKit this[VSConsts.SSSTMicrostripConnectorId key] { get; }
            int Count { get; }
            IEnumerator<ISSSTMicrostripRefModelKit> GetEnumerator();
            IDictionary<VSConsts.SSSTMicrostripConnectorId, ISSSTMicrostripRefModelKit> Kits { get; }

        }
        public interface ISSSTCoaxRefModelKit:ICalKit
        {
            VSConsts.SSSTConnectorId KitId		{ get; }
			ISSSTRefModel MaleModel				{ get;}
			ISSSTRefModel FemaleModel			{ get;}
			void  RestoreFactoryCoef();
		}
        public interface ISSSTCoaxRefModelKitCollection
        {
            ISSSTCoaxRefModelKit this[VSConsts.SSSTCoaxialConnectorId key] { get; }
            int Count { get; }
            IEnumerator<ISSSTCoaxRefModelKit> GetEnumerator();
            IDictionary<VSConsts.SSSTCoaxialConnectorId, ISSSTCoaxRefModelKit> Kits { get; }

        }
        /// <summary>
        /// An SSST waveguide kit has three short offsets and no open or load model.
        /// </summary>
        public interface ISSSTWaveGuideKit:ICalKit
        {
            VSConsts.SSSTWaveGuideKitId KitId		{ get; }
			double CutOffFreq						{ get;set; }
			double Dieletric						{ get;set; }
			double Short1OffsetLength				{ get;set; }
            double Short2OffsetLength				{ get;set; }
            double Short3OffsetLength				{ get;set; }
		}
        public interface ISSSTWaveGuideKitCollection
        {
            ISSSTWaveGuideKit this[VSConsts.SSSTWaveGuideKitId key] { get; }
            int Count { get; }
            IEnumerator<ISSSTWaveGuideKit> GetEnumerator();
            IDictionary<VSConsts.SSSTWaveGuideKitId, ISSSTWaveGuideKit> Kits { get; }

        }

        public interface ISSLTMicrostripRefModelKit:ICalKit
        {
            VSConsts.SSLTConnectorId KitId	{ get;}
			ISSLTRefModel Model				{ get;}
		}
        public interface ISSLTMicrostripRefModelKitCollection
        {
            ISSLTMicrostripRefModelKit this[VSConsts.SSLTMicrostripConnectorId key] { get; }
            int Count { get; }
            IEnumerator<ISSLTMicrostripRefModelKit> GetEnumerator();
            IDictionary<VSConsts.SSLTMicrostripConnectorId, ISSLTMicrostripRefModelKit> Kits { get; }

        }
        public interface ISSLTCoaxRefModelKit:ICalKit
        {
            VSConsts.SSLTConnectorId KitId		{ get; }
			ISSLTRefModel MaleModel				{ get;}
			ISSLTRefModel FemaleModel			{ get;}
			void  RestoreFactoryCoef();
	    }
        public interface ISSLTCoaxRefModelKitCollection
        {
            ISSLTCoaxRefModelKit this[VSConsts.SSLTCoaxialConnectorId key] { get; }
            int Count { get; }
            IEnumerator<ISSLTCoaxRefModelKit> GetEnumerator();
            IDictionary<VSConsts.SSLTCoaxialConnectorId, ISSLTCoaxRefModelKit> Kits { get; }

        }
        /// <summary>
        /// An SSLT waveguide kit has two short offsets and a load model.
        /// </summary>
        public interface ISSLTWaveGuideKit:ICalKit
        {
            VSConsts.SSLTWaveGuideKitId KitId		{ get; }
			double CutOffFreq						{ get;set; }
			double Dieletric						{ get;set; }
			double Short1OffsetLength               { get;set; }
			double Short2OffsetLength				{ get;set; }
			ISimplifiedLoadModel LoadModel 			{ get;}
			double SlidingLoadMinFreq				{ get;set; }
			void RestoreFactoryCoef();
		 }
        public interface ISSLTWaveGuideKitCollection
        {
            ISSLTWaveGuideKit this[VSConsts.SSLTWaveGuideKitId key] { get; }
            int Count { get; }
            IEnumerator<ISSLTWaveGuideKit> GetEnumerator();
            IDictionary<VSConsts.SSLTWaveGuideKitId, ISSLTWaveGuideKit> Kits { get; }

        }

        /// <summary>
        /// The W1 and 0.8 mm kits are single kits rather than collections, each with male and
        /// female reference models. Unlike the other kit interfaces, neither declares a KitId.
        /// </summary>
        public interface IW1Kit:ICalKit
        {
            IW1RefModel MaleModel		{ get; }
			IW1RefModel FemaleModel		{ get; }
        }
        public interface IPoint8mmKit:ICalKit
        {
            IPoint8mmRefModel MaleModel   { get; }
           IPoint8mmRefModel FemaleModel  { get;}
        }
    }
}
