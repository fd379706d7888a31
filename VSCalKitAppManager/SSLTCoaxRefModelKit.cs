/*
 * A serializable calibration kit that holds a female and a male reference model for one SSLT
 * coaxial connector id, both built from that id when the kit is made. GetObjectData writes the
 * base CalKit data and then three named entries, and the protected constructor reads the same
 * names back. On a failure, either path shows a warning box and then rethrows the exception.
 * RestoreFactoryCoef always resets this kit's two models. For the CoaxW1 and CoaxPoint8mmConn ids
 * it first resets the matching kits held in the shared VSReadWrite.vsCalKitAccess.CalKitAccess
 * store.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using VSCalParams;
using static VSCalKitAppManager.VSCalKitAccess;
using static VSCalKitAppManager.VSEnum;
using static VSCalKitAppManager.VSConsts;

namespace VSCalKitAppManager
{
    [Serializable()]
    public class SSLTCoaxRefModelKit : CalKit, ISSLTCoaxRefModelKit
    {
        /// <summary>
        /// Female-side model. The public constructor sets it, and RestoreFactoryCoefExclW1 expects
        /// it to be an SSLTRefModel.
        /// </summary>
        private ISSLTRefModel femaleModel;
        private ISSLTRefModel maleModel;
        /// <summary>
        /// Connector id that picks this kit's label, its models' factory data and whether
        /// RestoreFactoryCoef reaches other kits.
        /// </summary>
        private SSLTConnectorId kitId;

        public SSLTCoaxRefModelKit(SSLTConnectorId id)
        {
            // SSSLTKitName is indexed by the enum's integer value, so every id passed in must fall
            // inside that array.
            this.Label = SSSLTKitName[(int)id];
            this.KitId = id;
            // Both models get the same id as the kit, so the factory data they restore later
            // belongs to this connector.
            this.FemaleModel = new SSLTRefModel(id, ConnectorSex.Female);
            this.MaleModel = new SSLTRefModel(id, ConnectorSex.Male);
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// The names read here must match those written in GetObjectData. A missing name makes
        /// GetValue throw, which sends control to the warning path.
        /// </summary>
        protected SSLTCoaxRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                femaleModel = (ISSLTRefModel)info.GetValue("FemaleModel", typeof(ISSLTRefModel));
                maleModel = (ISSLTRefModel)info.GetValue("MaleModel", typeof(ISSLTRefModel));
                kitId = (SSLTConnectorId)info.GetValue("KitId", typeof(SSLTConnectorId));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. " +
                "Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                // The exception is thrown again after the warning, so deserialization still fails
                // for the caller.
                throw ex;
            }
        }
        
        /// <summary>
        /// Overrides the CalKit implementation. The base data is added first, then the three values
        /// under the same names the constructor reads.
        /// </summary>
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
            base.GetObjectData(info, context);
            info.AddValue("KitId", kitId);
            info.AddValue("FemaleModel", femaleModel);
            info.AddValue("MaleModel", maleModel);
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

        #region ISSLTCoaxRefModelKit Members
        
        public ISSLTRefModel FemaleModel
        {
            get { return femaleModel; }
            set { femaleModel = value; }
        }

        public ISSLTRefModel MaleModel
        {
            get { return maleModel; }
            set { maleModel = value; }
        }

        public SSLTConnectorId KitId
        {
            get { return kitId; }
            set { kitId = value; }
        }

        /// <summary>
        /// Each cast and dictionary lookup below needs the store to hold an object of that exact
        /// type under that key. Otherwise an InvalidCastException or KeyNotFoundException stops the
        /// method before this kit is reset.
        /// </summary>
        public void RestoreFactoryCoef()
        {
            if (kitId == SSLTConnectorId.CoaxW1)
            {
                ((W1RefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.W1Kit).RestoreFactoryCoef();
                ((SSSTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxW1]).RestoreFactoryCoefExclW1();
                ((SOLXCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxW1Conn]).RestoreFactoryCoefExclW1();
            }
            else if (kitId == SSLTConnectorId.CoaxPoint8mmConn)
            {
                ((Point8MMRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.Point8MMKit).RestoreFactoryCoef();
                ((SSSTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[SSSTCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
                ((SOLXCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
            }

            // Runs for every id. Ids other than the two above reset only this kit.
            this.RestoreFactoryCoefExclW1();
        }

        /// <summary>
        /// Resets only this kit's models and calls nothing else. The other kits' RestoreFactoryCoef
        /// uses this method for the same connector, so W1Kit or Point8MMKit is restored only once
        /// per request.
        /// </summary>
        public void RestoreFactoryCoefExclW1()
        {
            ((SSLTRefModel)this.MaleModel).RestoreFactoryCoef(kitId, ConnectorSex.Male);
            ((SSLTRefModel)this.FemaleModel).RestoreFactoryCoef(kitId, ConnectorSex.Female);
        }

        #endregion

    }
}
