/*
 * A serializable calibration kit holding one reference model for an SSLT microstrip connector id.
 * The model is made with ConnectorSex.None, since this kit has a single model rather than a female
 * and male pair. GetObjectData writes the base CalKit data and then "KitId" and "Model", and the
 * protected constructor reads those names back. On a failure, both paths show a warning box and
 * rethrow.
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
    public class SSLTMicrostripRefModelKit : CalKit, ISSLTMicrostripRefModelKit
    {
        private ISSLTRefModel model;
        private SSLTConnectorId kitId;

        public SSLTMicrostripRefModelKit(SSLTConnectorId id)
        {
            // The label comes from SSSLTKitName at the id's integer value, so the id must be a
            // valid index into that array.
            this.Label = SSSLTKitName[(int)id];
            this.KitId = id;
            this.Model = new SSLTRefModel(id, ConnectorSex.None);
        }

        #region ISerializable Members Implementation

        /// <summary>
        /// GetValue throws if "Model" or "KitId" is missing, which leads to the warning and a
        /// rethrow.
        /// </summary>
        protected SSLTMicrostripRefModelKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                model = (ISSLTRefModel)info.GetValue("Model", typeof(ISSLTRefModel));
                kitId = (SSLTConnectorId)info.GetValue("KitId", typeof(SSLTConnectorId));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. " +
                "Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                // Thrown again after the warning so the caller still sees the failure.
                throw ex;
            }
        }

        /// <summary>
        /// The base CalKit data goes in first. The two names added after it must match those the
        /// constructor reads.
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

        #region ISSLTMicrostripRefModelKit Members

        public ISSLTRefModel Model
        {
            get { return model; }
            set { model = value; }
        }

        public SSLTConnectorId KitId
        {
            get { return kitId; }
            set { kitId = value; }
        }

        #endregion
    }
}
