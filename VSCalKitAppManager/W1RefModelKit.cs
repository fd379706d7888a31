namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using VSCalParams;
    using static VSCalKitAppManager.VSEnum;

    /// <summary>
    /// Class containing information specific to W1mm connector DUT fixture
    /// </summary>
    [Serializable]
    public class W1RefModelKit : CalKit, IW1Kit
    {
        private IW1RefModel femaleModel;
        private IW1RefModel maleModel;

        public W1RefModelKit()
        {
            // The female and male models are separate instances, unlike the shared GPC7 pair in
            // the coax kit.
            this.FemaleModel = new W1RefModel(ConnectorSex.Female);
            this.MaleModel = new W1RefModel(ConnectorSex.Male);
        }

        /// <summary>
        /// Each model restores the values for its own sex. The casts throw if a stored model is not
        /// a W1RefModel.
        /// </summary>
        public void RestoreFactoryCoef()
        {
            ((W1RefModel)this.MaleModel).RestoreFactoryCoef(VSEnum.ConnectorSex.Male);
            ((W1RefModel)this.FemaleModel).RestoreFactoryCoef(VSEnum.ConnectorSex.Female);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="W1RefModelKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        private W1RefModelKit(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
            try
            {
                // The keys must match those written in GetObjectData.
                this.femaleModel = (IW1RefModel)info.GetValue("FemaleModel", typeof(IW1RefModel));
                this.maleModel = (IW1RefModel)info.GetValue("MaleModel", typeof(IW1RefModel));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize W1RefModelKit data for derived class, and calls base class GetObjectDate()
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base kit fields are written before the model keys, under names that must
                // stay distinct.
                base.GetObjectData(info, context);
                info.AddValue("FemaleModel", this.femaleModel);
                info.AddValue("MaleModel", this.maleModel);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Gets/sets W1mm connector female sex ref model file
        /// </summary>
        public IW1RefModel FemaleModel
        {
            get { return this.femaleModel; }
            set { this.femaleModel = value; }
        }

        /// <summary>
        /// Gets/sets W1mm connector male sex ref model file
        /// </summary>
        public IW1RefModel MaleModel
        {
            get { return this.maleModel; }
            set { this.maleModel = value; }
        }
    }
}
