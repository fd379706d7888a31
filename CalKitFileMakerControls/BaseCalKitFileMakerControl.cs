/*
 * Base user control for one calibration-kit editor. It holds a ConnectorSex value and declares
 * virtual hooks for loading, committing, refreshing and restoring defaults, all empty here.
 * Subclasses override only the hooks they need.
 */
using System.Windows.Forms;

using static VSCalKitAppManager.VSEnum;

namespace CalKitFileMakerControls
{
    public partial class BaseCalKitFileMakerControl : UserControl
    {

        #region Public Properties

        public virtual ConnectorSex ConnectorSex { get; set; }

        #endregion

        #region Constructor

        public BaseCalKitFileMakerControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public virtual void CommitChanges()
        {
        }

        public virtual void RestoreFactoryDefaults()
        {
        }

        public virtual string GetModelTextWithSerialNo(string modelName, string modelSerialNo)
        {
            // For example, "WR-90" and "123" give "WR-90 (SN 123)". A null part becomes an empty
            // string in the result.
            return modelName + " (SN " + modelSerialNo + ")";
        }

        public virtual void initializeThisForm(System.Windows.Forms.Form parentForm)
        {
        }

        public virtual void updateThisForm()
        {
            
        }
        #endregion
    }

}
