/*
 * A read-only dialog that shows one microstrip kit's label, serial number and electrical and
 * substrate values. The caller must set MicrostripKitId before the form loads, because OnLoad uses
 * it to index the kit collection. Every text box is ReadOnly, and OK only closes with
 * DialogResult.OK, so nothing is written back to the kit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VSCalKitAppManager;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSReadWrite;
using static VSCalKitAppManager.VSCalKitAccess;
namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{
	using MicrostripKitId = VSCalKitAppManager.VSConsts.MicrostripKitId;

	public class MicrostripInfoDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so the caller can set it before showing the dialog; OnLoad is the only place it
		/// is read.
		/// </summary>
		public MicrostripKitId MicrostripKitId;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label serialNumberLabel;
		private System.Windows.Forms.MaskedTextBox serialNumberPE;
		private System.Windows.Forms.TextBox effectiveDielectricPE;
		private System.Windows.Forms.TextBox substrateDielectricPE;
		private System.Windows.Forms.TextBox substrateTicknessPE;
		private System.Windows.Forms.TextBox impedancePE;
		private System.Windows.Forms.TextBox stripWidthPE;
		private System.Windows.Forms.Label effectiveDielectricLabel;
		private System.Windows.Forms.Label kitLabelLabel;
		private System.Windows.Forms.MaskedTextBox kitLabelPE;
		private System.Windows.Forms.Label substrateDielectricLabel;
		private System.Windows.Forms.Label substrateThicknessLabel;
		private System.Windows.Forms.Label impedanceLabel;
		private System.Windows.Forms.Label stripWidthLabel;
        /// <summary>
        /// Reads the collection through vsCalKitAccess on each access, so OnLoad queries it once
        /// per displayed value.
        /// </summary>
        IMicrostripKitCollection kitInfo{
            get{
                return vsCalKitAccess.CalKitAccess.MicrostripKits;
            }
        }

		//Constructor
		public MicrostripInfoDlg()
		{
            InitializeComponent();
            // Runs after InitializeComponent so that this text replaces the designer's "Impedance
            // (ohms)".
            impedanceLabel.Text = "Impedance (Ω)";
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			double width = kitInfo[MicrostripKitId].StripWidth;
			double thickness = kitInfo[MicrostripKitId].SubstrateThickness;
			this.impedancePE.Text = kitInfo[MicrostripKitId].Impedance.ToString();
			this.substrateDielectricPE.Text = kitInfo[MicrostripKitId].SubstrateDielectric.ToString();
			this.effectiveDielectricPE.Text = kitInfo[MicrostripKitId].EffectiveDielectric.ToString();
			// Width and thickness are multiplied by 1000 to match the "(mm)" labels, so a stored
			// 0.000254 displays as 0.254. Convert.ToString formats the number with the current
			// culture.
			stripWidthPE.Text = Convert.ToString(width * 1000.0);
			this.substrateTicknessPE.Text = Convert.ToString(thickness * 1000.0);
			kitLabelPE.Text = kitInfo[MicrostripKitId].Label;
            serialNumberPE.Text = kitInfo[MicrostripKitId].SerialNumber;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicrostripInfoDlg));
            this.okButton = new System.Windows.Forms.Button();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumberPE = new System.Windows.Forms.MaskedTextBox();
            this.effectiveDielectricPE = new System.Windows.Forms.TextBox();
            this.substrateDielectricPE = new System.Windows.Forms.TextBox();
            this.substrateTicknessPE = new System.Windows.Forms.TextBox();
            this.impedancePE = new System.Windows.Forms.TextBox();
            this.stripWidthPE = new System.Windows.Forms.TextBox();
            this.effectiveDielectricLabel = new System.Windows.Forms.Label();
            this.kitLabelLabel = new System.Windows.Forms.Label();
            this.kitLabelPE = new System.Windows.Forms.MaskedTextBox();
            this.substrateDielectricLabel = new System.Windows.Forms.Label();
            this.substrateThicknessLabel = new System.Windows.Forms.Label();
            this.impedanceLabel = new System.Windows.Forms.Label();
            this.stripWidthLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(99, 233);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.serialNumberLabel.Location = new System.Drawing.Point(35, 35);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(73, 13);
            this.serialNumberLabel.TabIndex = 45;
            this.serialNumberLabel.Text = "Serial Number";
            // 
            // serialNumberPE
            // 
            this.serialNumberPE.Location = new System.Drawing.Point(114, 32);
            this.serialNumberPE.Name = "serialNumberPE";
            this.serialNumberPE.ReadOnly = true;
            this.serialNumberPE.Size = new System.Drawing.Size(152, 20);
            this.serialNumberPE.TabIndex = 2;
            this.serialNumberPE.Text = "000001";
            this.serialNumberPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // effectiveDielectricPE
            // 
            this.effectiveDielectricPE.Location = new System.Drawing.Point(177, 194);
            this.effectiveDielectricPE.MaxLength = 9;
            this.effectiveDielectricPE.Name = "effectiveDielectricPE";
            this.effectiveDielectricPE.ReadOnly = true;
            this.effectiveDielectricPE.Size = new System.Drawing.Size(71, 20);
            this.effectiveDielectricPE.TabIndex = 7;
            // 
            // substrateDielectricPE
            // 
            this.substrateDielectricPE.Location = new System.Drawing.Point(177, 163);
            this.substrateDielectricPE.MaxLength = 9;
            this.substrateDielectricPE.Name = "substrateDielectricPE";
            this.substrateDielectricPE.ReadOnly = true;
            this.substrateDielectricPE.Size = new System.Drawing.Size(71, 20);
            this.substrateDielectricPE.TabIndex = 6;
            // 
            // substrateTicknessPE
            // 
            this.substrateTicknessPE.Location = new System.Drawing.Point(177, 130);
            this.substrateTicknessPE.MaxLength = 9;
            this.substrateTicknessPE.Name = "substrateTicknessPE";
            this.substrateTicknessPE.ReadOnly = true;
            this.substrateTicknessPE.Size = new System.Drawing.Size(71, 20);
            this.substrateTicknessPE.TabIndex = 5;
            // 
            // impedancePE
            // 
            this.impedancePE.Location = new System.Drawing.Point(177, 97);
            this.impedancePE.MaxLength = 9;
            this.impedancePE.Name = "impedancePE";
            this.impedancePE.ReadOnly = true;
            this.impedancePE.Size = new System.Drawing.Size(71, 20);
            this.impedancePE.TabIndex = 4;
            // 
            // stripWidthPE
            // 
            this.stripWidthPE.Location = new System.Drawing.Point(177, 65);
            this.stripWidthPE.MaxLength = 9;
            this.stripWidthPE.Name = "stripWidthPE";
            this.stripWidthPE.ReadOnly = true;
            this.stripWidthPE.Size = new System.Drawing.Size(71, 20);
            this.stripWidthPE.TabIndex = 3;
            // 
            // effectiveDielectricLabel
            // 
            this.effectiveDielectricLabel.AutoSize = true;
            this.effectiveDielectricLabel.Location = new System.Drawing.Point(49, 197);
            this.effectiveDielectricLabel.Name = "effectiveDielectricLabel";
            this.effectiveDielectricLabel.Size = new System.Drawing.Size(97, 13);
            this.effectiveDielectricLabel.TabIndex = 40;
            this.effectiveDielectricLabel.Text = "Effective dielectric ";
            // 
            // kitLabelLabel
            // 
            this.kitLabelLabel.AutoSize = true;
            this.kitLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.kitLabelLabel.Location = new System.Drawing.Point(12, 9);
            this.kitLabelLabel.Name = "kitLabelLabel";
            this.kitLabelLabel.Size = new System.Drawing.Size(96, 13);
            this.kitLabelLabel.TabIndex = 42;
            this.kitLabelLabel.Text = "Microstrip Kit Label";
            // 
            // kitLabelPE
            // 
            this.kitLabelPE.Location = new System.Drawing.Point(114, 6);
            this.kitLabelPE.Name = "kitLabelPE";
            this.kitLabelPE.ReadOnly = true;
            this.kitLabelPE.Size = new System.Drawing.Size(152, 20);
            this.kitLabelPE.TabIndex = 1;
            this.kitLabelPE.Text = "10 Mil Kit";
            this.kitLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // substrateDielectricLabel
            // 
            this.substrateDielectricLabel.AutoSize = true;
            this.substrateDielectricLabel.Location = new System.Drawing.Point(49, 166);
            this.substrateDielectricLabel.Name = "substrateDielectricLabel";
            this.substrateDielectricLabel.Size = new System.Drawing.Size(100, 13);
            this.substrateDielectricLabel.TabIndex = 44;
            this.substrateDielectricLabel.Text = "Substrate dielectric ";
            // 
            // substrateThicknessLabel
            // 
            this.substrateThicknessLabel.AutoSize = true;
            this.substrateThicknessLabel.Location = new System.Drawing.Point(49, 133);
            this.substrateThicknessLabel.Name = "substrateThicknessLabel";
            this.substrateThicknessLabel.Size = new System.Drawing.Size(125, 13);
            this.substrateThicknessLabel.TabIndex = 43;
            this.substrateThicknessLabel.Text = "Substrate thickness (mm)";
            // 
            // impedanceLabel
            // 
            this.impedanceLabel.AutoSize = true;
            this.impedanceLabel.Location = new System.Drawing.Point(49, 100);
            this.impedanceLabel.Name = "impedanceLabel";
            this.impedanceLabel.Size = new System.Drawing.Size(94, 13);
            this.impedanceLabel.TabIndex = 54;
            this.impedanceLabel.Text = "Impedance (ohms)";
            // 
            // stripWidthLabel
            // 
            this.stripWidthLabel.AutoSize = true;
            this.stripWidthLabel.Location = new System.Drawing.Point(49, 68);
            this.stripWidthLabel.Name = "stripWidthLabel";
            this.stripWidthLabel.Size = new System.Drawing.Size(81, 13);
            this.stripWidthLabel.TabIndex = 41;
            this.stripWidthLabel.Text = "Strip width (mm)";
            // 
            // MicrostripInfoDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 268);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.serialNumberLabel);
            this.Controls.Add(this.serialNumberPE);
            this.Controls.Add(this.effectiveDielectricPE);
            this.Controls.Add(this.substrateDielectricPE);
            this.Controls.Add(this.substrateTicknessPE);
            this.Controls.Add(this.impedancePE);
            this.Controls.Add(this.stripWidthPE);
            this.Controls.Add(this.effectiveDielectricLabel);
            this.Controls.Add(this.kitLabelLabel);
            this.Controls.Add(this.kitLabelPE);
            this.Controls.Add(this.substrateDielectricLabel);
            this.Controls.Add(this.substrateThicknessLabel);
            this.Controls.Add(this.impedanceLabel);
            this.Controls.Add(this.stripWidthLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MicrostripInfoDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Microstrip Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
