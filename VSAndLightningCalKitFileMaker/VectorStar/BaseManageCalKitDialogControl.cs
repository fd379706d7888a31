using static VSCalKitAppManager.VSEnum;
using VSCalKitAppManager;
using VSCalKitAppManager.Interfaces;
namespace VSAndLightningCalKitFileMaker.VectorStar
{
	/// <summary>
	/// All cal kit dialogs derive from this class.
	/// </summary>
	public class BaseManageCalKitDialogControl : System.Windows.Forms.Form, IManageCalKit
	{
		/// <summary>
		/// The selected method is static, so every dialog derived from this class reads and writes
		/// the same value; a choice made in one dialog is seen by the next.
		/// </summary>
		private static CalMethod calMethod = VSCalKitAppManager.VSEnum.CalMethod.SOLT;
		/// <summary>
		/// Shared across all instances for the same reason as the calibration method; defaults to
		/// waveguide/coax until a dialog sets it.
		/// </summary>
		private static LineType lineType = VSCalKitAppManager.VSEnum.LineType.Coaxial;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public BaseManageCalKitDialogControl()
		{
			InitializeComponent();

			// Defaults applied after the designer setup, so a derived dialog that reads these
			// properties before the user chooses anything sees a 3.5 mm female SOLX kit and a WR15
			// SOLX/SSST waveguide kit.
			SOLXId    = VSCalKitAppManager.VSConsts.SOLXConnectorId.CoaxGPCThreePointFive;
			SSLTId    = VSCalKitAppManager.VSConsts.SSLTConnectorId.CoaxW1;
			SSSTId    = VSCalKitAppManager.VSConsts.SSSTConnectorId.CoaxW1;
			
			SOLXWaveguideId = VSCalKitAppManager.VSConsts.SOLXWaveGuideKitId.WR15;
			SSLTWaveguideId = VSCalKitAppManager.VSConsts.SSLTWaveGuideKitId.WR10;
			SSSTWaveguideId = VSCalKitAppManager.VSConsts.SSSTWaveGuideKitId.UserDefine1; 

			// Female is the default sex; derived dialogs are expected to overwrite it when the
			// user picks a connector.
			ConnectorSex = VSCalKitAppManager.VSEnum.ConnectorSex.Female;
		}

		/// <summary>
		/// Returns the selected calibration method.
		/// </summary>
		public virtual VSCalKitAppManager.VSEnum.CalMethod CalMethod
		{
			get { return calMethod; }
			set
			{
				// Assigning the same value is a no-op; the check gives overriding setters one
				// place to act only on a real change.
				if (calMethod != value) 
				{
					calMethod = value;
				}
			}
		}

		public VSCalKitAppManager.VSConsts.MicrostripKitId MicrostripKitId { get; set; }

		/// <summary>
		/// Returns the selected line type.
		/// </summary>
		public virtual VSCalKitAppManager.VSEnum.LineType LineType
		{
			get { return lineType; }
			set
			{
				if (lineType != value)
				{
					lineType = value;
				}
			}
		}


		/// <summary>Gets and sets the connector ID of the SOLX calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SOLXConnectorId SOLXId{ get; set; }

		/// <summary>Gets and sets the connector ID of the SSLT calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SSLTConnectorId SSLTId{ get; set; }

		/// <summary>Gets and sets the connector ID of the SSST calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SSSTConnectorId SSSTId{ get; set; }

		/// <summary>Gets and sets the waveguide kit ID of the SOLX calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SOLXWaveGuideKitId SOLXWaveguideId{ get; set; }

		/// <summary>Gets and sets the waveguide kit ID of the SSLT calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SSLTWaveGuideKitId SSLTWaveguideId{ get; set; }

		/// <summary>Gets and sets the waveguide kit ID of the SSST calibration kit.</summary>
		public VSCalKitAppManager.VSConsts.SSSTWaveGuideKitId SSSTWaveguideId{ get; set; }

		/// <summary>Gets and sets the connector sex.</summary>
		public VSCalKitAppManager.VSEnum.ConnectorSex ConnectorSex{ get; set; }

		/// <summary>
		/// Gets and sets label
		/// </summary>
		/// <value>Text caption to the <see cref="System.Windows.Forms.Label" /></value>
		public virtual string ConnectorLabelText { get; set; }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseManageCalKitDialogControl));
			this.SuspendLayout();
			// 
			// BaseManageCalKitDialogControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BaseManageCalKitDialogControl";
			this.Text = "BaseManageCalKitDialogControl";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
