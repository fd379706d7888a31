namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;
    using VSCalParams;
    using static VSCalKitAppManager.VSEnum;

    /// <summary>
    /// Class containing information specific to Point8mm connector DUT fixture
    /// </summary>
    [Serializable]
    public class Point8MMRefModelKit : CalKit, IPoint8mmKit
    {
        private IPoint8mmRefModel femaleModel;
        private IPoint8mmRefModel maleModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="Point8MMRefModelKit"/> class.
        /// </summary>
        public Point8MMRefModelKit()
        {
            // create, and assign female and male Point8mm connector to kit
            this.FemaleModel = new Point8MMRefModel(ConnectorSex.Female);
            // Each sex gets its own model instance, so RestoreFactoryCoef can reset male and
            // female on their own.
            this.MaleModel = new Point8MMRefModel(ConnectorSex.Male);
        }

        /// <summary>
        /// The sex is passed explicitly so each model restores the coefficients for its own sex.
        /// The casts require the stored models to be Point8MMRefModel, or an InvalidCastException
        /// is thrown.
        /// </summary>
        public void RestoreFactoryCoef()
        {
            ((Point8MMRefModel)this.MaleModel).RestoreFactoryCoef(VSEnum.ConnectorSex.Male);
            ((Point8MMRefModel)this.FemaleModel).RestoreFactoryCoef(VSEnum.ConnectorSex.Female);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Point8MMRefModelKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        private Point8MMRefModelKit(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
            try
            {
                // The keys must match those written in GetObjectData. A missing key throws and
                // shows the warning dialog.
                this.femaleModel = (IPoint8mmRefModel)info.GetValue("FemaleModel", typeof(IPoint8mmRefModel));
                this.maleModel = (IPoint8mmRefModel)info.GetValue("MaleModel", typeof(IPoint8mmRefModel));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize Point8MMRefModelKit data for derived class, and calls base class GetObjectDate()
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
        /// Gets/sets Point8mm connector female sex ref model file
        /// </summary>
        public IPoint8mmRefModel FemaleModel
        {
            get { return this.femaleModel; }
            set { this.femaleModel = value; }
        }

        /// <summary>
        /// Gets/sets Point8mm connector male sex ref model file
        /// </summary>
        public IPoint8mmRefModel MaleModel
        {
            get { return this.maleModel; }
            set { this.maleModel = value; }
        }
    }
}
