namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using VSCalParams;
    using static VSCalKitAppManager.VSEnum;

    /// <summary>
    /// Cal Kit class containing information specific to SOLX coaxial based connectors
    /// </summary>
    [Serializable]
    public class SOLXCoaxRefModelKit : CalKit, ISOLXCoaxRefModelKit
    {
        private ISOLXRefModel femaleModel;
        private ISOLXRefModel maleModel;
        private VSConsts.SOLXConnectorId kitId;

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXCoaxRefModelKit"/> class.
        /// </summary>
        /// <param name="id">SOLX connector type of kit</param>
        public SOLXCoaxRefModelKit(VSConsts.SOLXConnectorId id)
        {
            // Store passed in coax connector id
            this.KitId = id;

            // Assigns appropriate kit name
            this.Label = VSConsts.SOLXKitName[(int)id];

            // If GPC7 coax cal kit is selected
            if (id == VSConsts.SOLXConnectorId.CoaxGPC7)
            {
                // create SOLX ref model to emulate GPC7 coax kit as user defined
                this.FemaleModel = new SOLXRefModel(id, ConnectorSex.Female);

                // SOLX ref model Sex is set to none to emulate GPC7
                ((SOLXRefModel)this.FemaleModel).Sex = ConnectorSex.None;

                // GPC7 has no male connector, so male model is equal to and uses values from the female model
                this.MaleModel = this.FemaleModel;
            }
            else
            {
                // All other SOLX complient connectors are assigned individual male and female models
                this.FemaleModel = new SOLXRefModel(id, ConnectorSex.Female);
                // Apart from GPC7, the two sexes are separate objects, so restoring or editing one
                // does not affect the other.
                this.MaleModel = new SOLXRefModel(id, ConnectorSex.Male);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SOLXCoaxRefModelKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        private SOLXCoaxRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                // For GPC7 the female and male models are the same object. Binary serialization
                // keeps object identity within one graph, so after a reload they still refer to
                // one shared instance.
                this.femaleModel = (ISOLXRefModel)info.GetValue("FemaleModel", typeof(ISOLXRefModel));
                this.maleModel = (ISOLXRefModel)info.GetValue("MaleModel", typeof(ISOLXRefModel));
                this.kitId = (VSConsts.SOLXConnectorId)info.GetValue("KitId", typeof(VSConsts.SOLXConnectorId));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize SOLXCoaxRefModelKit data for derived class, and calls base class GetObjectDate()
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base fields are written first. The FemaleModel, MaleModel and KitId names
                // must not clash with the base keys.
                base.GetObjectData(info, context);
                info.AddValue("FemaleModel", this.femaleModel);
                info.AddValue("MaleModel", this.maleModel);
                info.AddValue("KitId", this.kitId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Gets/sets female sex coax connector ref model file
        /// </summary>
        public ISOLXRefModel FemaleModel
        {
            // For GPC7, FemaleModel and MaleModel return the same instance. A change made through
            // one property shows up through the other.
            get { return this.femaleModel; }
            set { this.femaleModel = value; }
        }

        /// <summary>
        /// Gets/sets kit's enum id
        /// </summary>
        public VSConsts.SOLXConnectorId KitId
        {
            // KitId decides the factory values used by RestoreFactoryCoefExclW1. For W1 and
            // Point8mm it also decides which shared sub-kits and SSLT/SSST kits RestoreFactoryCoef
            // resets through the global cal kit access.
            get { return this.kitId; }
            set { this.kitId = value; }
        }

        /// <summary>
        /// Gets/sets male sex coax connector ref model file
        /// </summary>
        public ISOLXRefModel MaleModel
        {
            // For GPC7, RestoreFactoryCoefExclW1 restores this shared object twice, once as male
            // and once as female. The female pass runs last, so its values are the ones kept.
            get { return this.maleModel; }
            set { this.maleModel = value; }
        }

        /// <summary>
        /// Takes care of calling all required kit's RestoreFactoryCoef() method
        /// </summary>
        public void RestoreFactoryCoef()
        {
            // for SOLX W1 and Point8mm connctors determines if kit is W1 or Point8mm, calls RestoreFactoryCoef of appropriate sub-kit, and calls respective SSLT and SSST SOLX coax based main kits RestoreFactoryCoefExclW1 method
            if (this.kitId == VSConsts.SOLXConnectorId.CoaxW1Conn)
            {
                // restores factory coef for W1 W1Kit SubKit
                ((W1RefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.W1Kit).RestoreFactoryCoef();
                // restores factory coef for W1 SSLT SOLX main kit coax based
                ((SSLTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxW1]).RestoreFactoryCoefExclW1();
                // restores factory coef for W1 SSST SOLX main kit coax based
                ((SSSTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxW1]).RestoreFactoryCoefExclW1();
            }
            else if (this.kitId == VSConsts.SOLXConnectorId.CoaxPoint8mmConn)
            {
                // restores factory coef for Point8mm Point8mmKit SubKit
                ((Point8MMRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.Point8MMKit).RestoreFactoryCoef();
                // restores factory coef for Point8mm SSLT SOLX main kit coax based
                ((SSLTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSLTCoaxKits[VSConsts.SSLTCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
                // restores factory coef for Point8mm SSST SOLX main kit coax based
                ((SSSTCoaxRefModelKit)VSReadWrite.vsCalKitAccess.CalKitAccess.SSSTCoaxKits[VSConsts.SSSTCoaxialConnectorId.CoaxPoint8mmConn]).RestoreFactoryCoefExclW1();
            }

            // restores factory coef for all coax based cal kit connectors
            this.RestoreFactoryCoefExclW1();
        }

        /// <summary>
        /// Restores factory default coefficient of male and female sex connectors for coaxial based cal kits
        /// </summary>
        public void RestoreFactoryCoefExclW1()
        {
            // calls male connector's RestoreFactoryCoef() method and passes in current coax connector id, and the connector's sex
            ((SOLXRefModel)this.MaleModel).RestoreFactoryCoef(this.kitId, ConnectorSex.Male);
            // calls female connector's RestoreFactoryCoef() method and passes in current coax connector id, and the connector's sex
            ((SOLXRefModel)this.FemaleModel).RestoreFactoryCoef(this.kitId, ConnectorSex.Female);
        }
    }
}
