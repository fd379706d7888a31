/*
 * Lets the user pick short number 1, 2 or 3 and writes that choice into the shortNum field of a
 * LightSaveShortName form. The caller must pass that form to setParent before OK is clicked. Short
 * 1 starts checked, so a choice is already made when the dialog opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Save
{
	public class LightSaveSSSTNum:Form
	{
		IContainer components;
		/// <summary>
		/// Assigned only through setParent and receives the chosen number; okButton_Click reads it
		/// without a null check.
		/// </summary>
		LightSaveShortName saveShortForm;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton short2RadioButton;
		private System.Windows.Forms.RadioButton short1RadioButton;
		private System.Windows.Forms.RadioButton short3RadioButton;
		private System.Windows.Forms.Button okButton;


		public LightSaveSSSTNum()
		{
			InitializeComponent();
		}
		private void okButton_Click(Object sender, EventArgs e)
		{
			if (this.short1RadioButton.Checked)
				this.saveShortForm.shortNum = 1;
			else if (this.short2RadioButton.Checked)
				saveShortForm.shortNum = 2;
			else if (this.short3RadioButton.Checked)
				saveShortForm.shortNum = 3;
			// okButton also carries DialogResult.OK, so ShowDialog returns OK after this close.
			Close();
		}
		public void setParent(LightSaveShortName parent)
		{
			this.saveShortForm = parent;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightSaveSSSTNum));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.short3RadioButton = new System.Windows.Forms.RadioButton();
			this.short2RadioButton = new System.Windows.Forms.RadioButton();
			this.short1RadioButton = new System.Windows.Forms.RadioButton();
			this.okButton = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.short3RadioButton);
			this.groupBox1.Controls.Add(this.short2RadioButton);
			this.groupBox1.Controls.Add(this.short1RadioButton);
			this.groupBox1.Location = new System.Drawing.Point(23, 22);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(206, 118);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select the SSLT/SSST Short Number";
			// 
			// short3RadioButton
			// 
			this.short3RadioButton.AutoSize = true;
			this.short3RadioButton.Location = new System.Drawing.Point(25, 89);
			this.short3RadioButton.Name = "short3RadioButton";
			this.short3RadioButton.Size = new System.Drawing.Size(59, 17);
			this.short3RadioButton.TabIndex = 2;
			this.short3RadioButton.Text = "Short 3";
			this.short3RadioButton.UseVisualStyleBackColor = true;
			// 
			// short2RadioButton
			// 
			this.short2RadioButton.AutoSize = true;
			this.short2RadioButton.Location = new System.Drawing.Point(25, 54);
			this.short2RadioButton.Name = "short2RadioButton";
			this.short2RadioButton.Size = new System.Drawing.Size(59, 17);
			this.short2RadioButton.TabIndex = 1;
			this.short2RadioButton.Text = "Short 2";
			this.short2RadioButton.UseVisualStyleBackColor = true;
			// 
			// short1RadioButton
			// 
			this.short1RadioButton.AutoSize = true;
			this.short1RadioButton.Checked = true;
			this.short1RadioButton.Location = new System.Drawing.Point(25, 19);
			this.short1RadioButton.Name = "short1RadioButton";
			this.short1RadioButton.Size = new System.Drawing.Size(59, 17);
			this.short1RadioButton.TabIndex = 0;
			this.short1RadioButton.TabStop = true;
			this.short1RadioButton.Text = "Short 1";
			this.short1RadioButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(92, 160);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// LightSaveSSSTNum
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(254, 196);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LightSaveSSSTNum";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save File: SSLT/SSST Number";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
