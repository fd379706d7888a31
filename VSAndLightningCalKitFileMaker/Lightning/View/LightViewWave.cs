/*
 * Read-only dialog that shows one waveguide kit's ID, cutoff frequency and three short offsets,
 * together with the port and component descriptions of its table entry. updateCoefficients copies
 * the values from a CalKitFileMaker form. setButtons chooses which closing buttons are visible
 * before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.View
{
	/// <summary>
	/// Dialog that shows the values of a waveguide cal kit.
	/// </summary>
	public class LightViewWave : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label idLabel;
		private System.Windows.Forms.Label idTextLabel;
		private System.Windows.Forms.Label cutoffLabel;
		private System.Windows.Forms.Label cutoffTextLabel;
		private System.Windows.Forms.Label short1Label;
		private System.Windows.Forms.Label short2Label;
		private System.Windows.Forms.Label short3Label;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label short1TextLabel;
		private System.Windows.Forms.Label short2TextLabel;
		private System.Windows.Forms.Label short3TextLabel;
		private System.Windows.Forms.Label componentTextLabel;
		private System.Windows.Forms.Label testPortTextLabel;
		private System.Windows.Forms.Label componentLabel;
		private System.Windows.Forms.Label testPortLabel;
		private GroupBox groupBox1;
		/// <summary>
		/// okButton2 returns OK and backButton returns Cancel, so a caller can tell Back from OK
		/// through the dialog result.
		/// </summary>
		private Button okButton2;
		private Button backButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightViewWave));
			this.idLabel = new System.Windows.Forms.Label();
			this.idTextLabel = new System.Windows.Forms.Label();
			this.cutoffLabel = new System.Windows.Forms.Label();
			this.cutoffTextLabel = new System.Windows.Forms.Label();
			this.short1Label = new System.Windows.Forms.Label();
			this.short2Label = new System.Windows.Forms.Label();
			this.short3Label = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.short1TextLabel = new System.Windows.Forms.Label();
			this.short2TextLabel = new System.Windows.Forms.Label();
			this.short3TextLabel = new System.Windows.Forms.Label();
			this.componentTextLabel = new System.Windows.Forms.Label();
			this.testPortTextLabel = new System.Windows.Forms.Label();
			this.componentLabel = new System.Windows.Forms.Label();
			this.testPortLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.okButton2 = new System.Windows.Forms.Button();
			this.backButton = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// idLabel
			// 
			this.idLabel.AutoSize = true;
			this.idLabel.Location = new System.Drawing.Point(16, 23);
			this.idLabel.Name = "idLabel";
			this.idLabel.Size = new System.Drawing.Size(48, 13);
			this.idLabel.TabIndex = 0;
			this.idLabel.Text = "ID String";
			// 
			// idTextLabel
			// 
			this.idTextLabel.AutoSize = true;
			this.idTextLabel.Location = new System.Drawing.Point(116, 23);
			this.idTextLabel.Name = "idTextLabel";
			this.idTextLabel.Size = new System.Drawing.Size(49, 13);
			this.idTextLabel.TabIndex = 1;
			this.idTextLabel.Text = "_______";
			// 
			// cutoffLabel
			// 
			this.cutoffLabel.AutoSize = true;
			this.cutoffLabel.Location = new System.Drawing.Point(16, 53);
			this.cutoffLabel.Name = "cutoffLabel";
			this.cutoffLabel.Size = new System.Drawing.Size(88, 13);
			this.cutoffLabel.TabIndex = 2;
			this.cutoffLabel.Text = "Cutoff Frequency";
			// 
			// cutoffTextLabel
			// 
			this.cutoffTextLabel.AutoSize = true;
			this.cutoffTextLabel.Location = new System.Drawing.Point(116, 53);
			this.cutoffTextLabel.Name = "cutoffTextLabel";
			this.cutoffTextLabel.Size = new System.Drawing.Size(64, 13);
			this.cutoffTextLabel.TabIndex = 3;
			this.cutoffTextLabel.Text = "_.____ GHz";
			// 
			// short1Label
			// 
			this.short1Label.AutoSize = true;
			this.short1Label.Location = new System.Drawing.Point(16, 83);
			this.short1Label.Name = "short1Label";
			this.short1Label.Size = new System.Drawing.Size(69, 13);
			this.short1Label.TabIndex = 4;
			this.short1Label.Text = "Short1 Offset";
			// 
			// short2Label
			// 
			this.short2Label.AutoSize = true;
			this.short2Label.Location = new System.Drawing.Point(16, 113);
			this.short2Label.Name = "short2Label";
			this.short2Label.Size = new System.Drawing.Size(69, 13);
			this.short2Label.TabIndex = 5;
			this.short2Label.Text = "Short2 Offset";
			// 
			// short3Label
			// 
			this.short3Label.AutoSize = true;
			this.short3Label.Location = new System.Drawing.Point(16, 143);
			this.short3Label.Name = "short3Label";
			this.short3Label.Size = new System.Drawing.Size(69, 13);
			this.short3Label.TabIndex = 6;
			this.short3Label.Text = "Short3 Offset";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(93, 256);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 7;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// short1TextLabel
			// 
			this.short1TextLabel.AutoSize = true;
			this.short1TextLabel.Location = new System.Drawing.Point(116, 83);
			this.short1TextLabel.Name = "short1TextLabel";
			this.short1TextLabel.Size = new System.Drawing.Size(59, 13);
			this.short1TextLabel.TabIndex = 8;
			this.short1TextLabel.Text = "_.____ mm";
			// 
			// short2TextLabel
			// 
			this.short2TextLabel.AutoSize = true;
			this.short2TextLabel.Location = new System.Drawing.Point(116, 113);
			this.short2TextLabel.Name = "short2TextLabel";
			this.short2TextLabel.Size = new System.Drawing.Size(59, 13);
			this.short2TextLabel.TabIndex = 9;
			this.short2TextLabel.Text = "_.____ mm";
			// 
			// short3TextLabel
			// 
			this.short3TextLabel.AutoSize = true;
			this.short3TextLabel.Location = new System.Drawing.Point(116, 143);
			this.short3TextLabel.Name = "short3TextLabel";
			this.short3TextLabel.Size = new System.Drawing.Size(59, 13);
			this.short3TextLabel.TabIndex = 10;
			this.short3TextLabel.Text = "_.____ mm";
			// 
			// componentTextLabel
			// 
			this.componentTextLabel.AutoSize = true;
			this.componentTextLabel.Location = new System.Drawing.Point(115, 40);
			this.componentTextLabel.Name = "componentTextLabel";
			this.componentTextLabel.Size = new System.Drawing.Size(19, 13);
			this.componentTextLabel.TabIndex = 46;
			this.componentTextLabel.Text = "    ";
			this.componentTextLabel.UseWaitCursor = true;
			// 
			// testPortTextLabel
			// 
			this.testPortTextLabel.AutoSize = true;
			this.testPortTextLabel.Location = new System.Drawing.Point(115, 18);
			this.testPortTextLabel.Name = "testPortTextLabel";
			this.testPortTextLabel.Size = new System.Drawing.Size(19, 13);
			this.testPortTextLabel.TabIndex = 45;
			this.testPortTextLabel.Text = "    ";
			this.testPortTextLabel.UseWaitCursor = true;
			// 
			// componentLabel
			// 
			this.componentLabel.AutoSize = true;
			this.componentLabel.Location = new System.Drawing.Point(17, 40);
			this.componentLabel.Name = "componentLabel";
			this.componentLabel.Size = new System.Drawing.Size(64, 13);
			this.componentLabel.TabIndex = 44;
			this.componentLabel.Text = "Component ";
			this.componentLabel.UseWaitCursor = true;
			// 
			// testPortLabel
			// 
			this.testPortLabel.AutoSize = true;
			this.testPortLabel.Location = new System.Drawing.Point(17, 18);
			this.testPortLabel.Name = "testPortLabel";
			this.testPortLabel.Size = new System.Drawing.Size(81, 13);
			this.testPortLabel.TabIndex = 43;
			this.testPortLabel.Text = "VNA Test Port  ";
			this.testPortLabel.UseWaitCursor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.idLabel);
			this.groupBox1.Controls.Add(this.cutoffLabel);
			this.groupBox1.Controls.Add(this.short1Label);
			this.groupBox1.Controls.Add(this.short2Label);
			this.groupBox1.Controls.Add(this.short3TextLabel);
			this.groupBox1.Controls.Add(this.short3Label);
			this.groupBox1.Controls.Add(this.short2TextLabel);
			this.groupBox1.Controls.Add(this.cutoffTextLabel);
			this.groupBox1.Controls.Add(this.short1TextLabel);
			this.groupBox1.Controls.Add(this.idTextLabel);
			this.groupBox1.Location = new System.Drawing.Point(20, 68);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 175);
			this.groupBox1.TabIndex = 47;
			this.groupBox1.TabStop = false;
			// 
			// okButton2
			// 
			this.okButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton2.Location = new System.Drawing.Point(30, 256);
			this.okButton2.Name = "okButton2";
			this.okButton2.Size = new System.Drawing.Size(75, 23);
			this.okButton2.TabIndex = 48;
			this.okButton2.Text = "OK";
			this.okButton2.UseVisualStyleBackColor = true;
			// 
			// backButton
			// 
			this.backButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.backButton.Location = new System.Drawing.Point(150, 256);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(75, 23);
			this.backButton.TabIndex = 49;
			this.backButton.Text = "Back";
			this.backButton.UseVisualStyleBackColor = true;
			// 
			// LightViewWave
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(256, 296);
			this.Controls.Add(this.backButton);
			this.Controls.Add(this.okButton2);
			this.Controls.Add(this.componentTextLabel);
			this.Controls.Add(this.testPortTextLabel);
			this.Controls.Add(this.componentLabel);
			this.Controls.Add(this.testPortLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LightViewWave";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "View Waveguide Kit";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public LightViewWave()
		{
			InitializeComponent();
		}

		/*
		 * Update form coefficients.
		 */
		public void updateCoefficients(CalKitFileMaker calKitForm)
		{
			// Reads the form's temporary kit and index rather than saved values.
			CalKitFileMaker.WaveguideKit tempWaveKit = calKitForm.tempWaveKit;
			short compTypeNdx = calKitForm.tempArrNdx;
			// A negative index leaves every label at its placeholder text.
			if (compTypeNdx > -1)
			{
				testPortTextLabel.Text = calKitForm.compTypesArr[compTypeNdx].portDescr;
				componentTextLabel.Text = calKitForm.compTypesArr[compTypeNdx].connDescr;
				idTextLabel.Text = new string(tempWaveKit.id);
				// N4 gives four decimals in the current culture, so 6.5 shows as 6.5000 GHz.
				cutoffTextLabel.Text = tempWaveKit.cutoff.ToString("N4") + " GHz";
				short1TextLabel.Text = tempWaveKit.offset1.ToString("N4") + " mm";
				short2TextLabel.Text = tempWaveKit.offset2.ToString("N4") + " mm";
				short3TextLabel.Text = tempWaveKit.offset3.ToString("N4") + " mm";
			}
		}

		/*
		 * Show either the single OK button (0) or the OK and Back buttons (1).
		 */
        public void setButtons(int buttons)
        {
            // Any value other than 0 or 1 leaves the buttons as they are.
            if (buttons == 0)
            {
                this.okButton.Visible = true;
                this.okButton2.Visible = false;
                this.backButton.Visible = false;
            }
            if (buttons == 1)
            {
                this.okButton.Visible = false;
                this.okButton2.Visible = true;
                this.backButton.Visible = true;
            }
        }
	}
}
