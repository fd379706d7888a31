/*
 * A serializable calibration kit with a female and a male SSST reference model for one SSST
 * connector id, built from that id on construction. GetObjectData writes the base CalKit data and
 * three named entries. A private deserialization constructor reads them back by name, so the order
 * they are written in does not matter. Both paths warn and rethrow on failure. RestoreFactoryCoef
 * resets this kit's models. For the CoaxW1 and CoaxPoint8mmConn ids it first resets the shared
 * W1Kit or Point8MMKit and the matching SSLT and SOLX coax kits.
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
    public class SSSTCoaxRefModelKit : CalKit, ISSSTCoaxRefModelKit
    {
        /// <summary>
        /// Female-side model. RestoreFactoryCoefExclW1 casts it to SSSTRefModel, so it must be of
        /// that type.
        /// </summary>
        private ISSSTRefModel femaleModel;
        private ISSSTRefModel maleModel;
        /// <summary>
        /// Decides this kit's label, its models' factory data and which other kits
        /// RestoreFactoryCoef resets.
        /// </summary>
        private SSSTConnectorId kitId;

        public SSSTCoaxRefModelKit(SSSTConnectorId id)
        {
            // Uses the same SSSLTKitName array as the SSLT kits, indexed by this enum's integer
            // value, so the id must be within range.
            this.Label = SSSLTKitName[(int)id];
            this.KitId = id;
            this.FemaleModel = new SSSTRefModel(id, ConnectorSex.Female);
            this.MaleModel = new SSSTRefModel(id, ConnectorSex.Male);
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// Private, so a type derived from this one cannot chain to it during deserialization.
        /// </summary>
        private SSSTCoaxRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                femaleModel = (ISSSTRefModel)info.GetValue("FemaleModel", typeof(ISSSTRefModel));
                maleModel = (ISSSTRefModel)info.GetValue("MaleModel", typeof(ISSSTRefModel));
                kitId = (SSSTConnectorId)info.GetValue("KitId", typeof(SSSTConnectorId));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. " +
                "Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                // Thrown again after the warning, so deserialization still fails for the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Writes the base data first. These three names must match the ones the constructor reads.
        /// </summary>
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                base.GetObjectData(info, context);
                info.AddValue("FemaleModel", femaleModel);
                info.AddValue("MaleModel", maleModel);
                info.AddValue("KitId", kitId);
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

        #region ISSSTCoaxRefModelKit Members

        public ISSSTRefModel FemaleModel
        {
            get { return femaleModel; }
            set { femaleModel = value; }
        }

        public SSSTConnectorId KitId
        {
            get { return kitId; }
            set { kitId = value; }
        }

        public ISSSTRefModel MaleModel
        {
            get { return maleModel; }
            set { maleModel = value; }
        }

        /// <summary>
        /// The other kits are looked up in CalKitAccess and cast to concrete types. A missing key
        /// or a different stored type throws before this kit's own reset runs.
        /// </summary>
        public void RestoreFactoryCoef()
        {
            if (kitId == SSSTConnectorId.CoaxW1)
            {
                ((W1RefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.W1Kit).RestoreFactoryCoef();
                ((SSLTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[SSLTCoaxialConnectorId.CoaxW1]).RestoreFactoryCoefExclW1();
                ((SOLXCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxW1Conn]).RestoreFactoryCoefExclW1();
            }
            else if (kitId == SSSTConnectorId.CoaxPoint8mmConn)
            {
                ((Point8MMRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.Point8MMKit).RestoreFactoryCoef();
                ((SSLTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[SSLTCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
                ((SOLXCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SOLXCoaxKits[SOLXCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
            }
            // Runs for every id. For ids other than the two handled above, only this kit's models
            // are reset.
            this.RestoreFactoryCoefExclW1();
        }

        /// <summary>
        /// Resets only this kit's two models. SSLTCoaxRefModelKit.RestoreFactoryCoef calls this for
        /// the same connector, so the shared kit is restored just once.
        /// </summary>
        public void RestoreFactoryCoefExclW1()
        {
            ((SSSTRefModel)this.MaleModel).RestoreFactoryCoef(kitId, ConnectorSex.Male);
            ((SSSTRefModel)this.FemaleModel).RestoreFactoryCoef(kitId, ConnectorSex.Female);
        }

        #endregion
    }
}
