/*
 * A serializable calibration kit with one SSST reference model for an SSST microstrip connector
 * id. The model is created with ConnectorSex.None, as the kit has a single model. GetObjectData
 * writes the base CalKit data and then "KitId" and "Model". A private constructor reads those
 * names back during deserialization, and both paths show a warning box and rethrow if anything
 * fails.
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
    public class SSSTMicrostripRefModelKit : CalKit, ISSSTMicrostripRefModelKit
    {
        private ISSSTRefModel model;
        private SSSTConnectorId kitId;

        public SSSTMicrostripRefModelKit(SSSTConnectorId id)
        {
            // Indexes the shared SSSLTKitName array by the id's integer value, so the id must be a
            // valid index.
            this.Label = SSSLTKitName[(int)id];
            this.KitId = id;
            this.Model = new SSSTRefModel(id, ConnectorSex.None);
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// Private, so derived types cannot chain to it. A name missing from info throws and goes
        /// to the warning path.
        /// </summary>
        private SSSTMicrostripRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                model = (ISSSTRefModel)info.GetValue("Model", typeof(ISSSTRefModel));
                kitId = (SSSTConnectorId)info.GetValue("KitId", typeof(SSSTConnectorId));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. " +
                "Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                // Thrown again after the warning so the failure still reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// The base data is written first. "KitId" and "Model" must match the names the constructor
        /// reads.
        /// </summary>
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                base.GetObjectData(info, context);
                info.AddValue("KitId", kitId);
                info.AddValue("Model", model);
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

        #region ISSSTMicrostripRefModelKit Members

        public ISSSTRefModel Model
        {
            get { return model; }
            set { model = value; }
        }

        public SSSTConnectorId KitId
        {
            get { return kitId; }
            set { kitId = value; }
        }

        #endregion
    }
}
