/*
 * Shows a fixed-size dialog with two radio-button groups: one for Band A, B or C, and one for
 * Short 1, 2 or 3. Each group starts with its first option checked. setParent must be called
 * before OK is clicked, because the click handler writes the choices into that LightSaveShortName
 * form.
 */
using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Save
{
    public class LightBandedNum : Form
    {
        private System.ComponentModel.IContainer components = null;

        private RadioButton BCRadioButton;
        private Button okButton;
        private RadioButton BBRadioButton;
        private GroupBox bandGroupBox;
        private RadioButton BARadioButton;
        private RadioButton short3RadioButton;
        private GroupBox shortGroupBox;
        private RadioButton short2RadioButton;
        private RadioButton short1RadioButton;
        /// <summary>
        /// Set only by setParent; okButton_Click writes its shortNum and bandLet.
        /// </summary>
        private LightSaveShortName saveShortForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightBandedNum));
            this.BCRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.BBRadioButton = new System.Windows.Forms.RadioButton();
            this.bandGroupBox = new System.Windows.Forms.GroupBox();
            this.BARadioButton = new System.Windows.Forms.RadioButton();
            this.short3RadioButton = new System.Windows.Forms.RadioButton();
            this.shortGroupBox = new System.Windows.Forms.GroupBox();
            this.short2RadioButton = new System.Windows.Forms.RadioButton();
            this.short1RadioButton = new System.Windows.Forms.RadioButton();
            this.bandGroupBox.SuspendLayout();
            this.shortGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BCRadioButton
            // 
            this.BCRadioButton.AutoSize = true;
            this.BCRadioButton.Location = new System.Drawing.Point(25, 89);
            this.BCRadioButton.Name = "BCRadioButton";
            this.BCRadioButton.Size = new System.Drawing.Size(60, 17);
            this.BCRadioButton.TabIndex = 2;
            this.BCRadioButton.Text = "Band C";
            this.BCRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(107, 154);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // BBRadioButton
            // 
            this.BBRadioButton.AutoSize = true;
            this.BBRadioButton.Location = new System.Drawing.Point(25, 54);
            this.BBRadioButton.Name = "BBRadioButton";
            this.BBRadioButton.Size = new System.Drawing.Size(60, 17);
            this.BBRadioButton.TabIndex = 1;
            this.BBRadioButton.Text = "Band B";
            this.BBRadioButton.UseVisualStyleBackColor = true;
            // 
            // bandGroupBox
            // 
            this.bandGroupBox.Controls.Add(this.BCRadioButton);
            this.bandGroupBox.Controls.Add(this.BBRadioButton);
            this.bandGroupBox.Controls.Add(this.BARadioButton);
            this.bandGroupBox.Location = new System.Drawing.Point(22, 21);
            this.bandGroupBox.Name = "bandGroupBox";
            this.bandGroupBox.Size = new System.Drawing.Size(113, 118);
            this.bandGroupBox.TabIndex = 2;
            this.bandGroupBox.TabStop = false;
            this.bandGroupBox.Text = "Select the Band";
            // 
            // BARadioButton
            // 
            this.BARadioButton.AutoSize = true;
            this.BARadioButton.Checked = true;
            this.BARadioButton.Location = new System.Drawing.Point(25, 19);
            this.BARadioButton.Name = "BARadioButton";
            this.BARadioButton.Size = new System.Drawing.Size(60, 17);
            this.BARadioButton.TabIndex = 0;
            this.BARadioButton.TabStop = true;
            this.BARadioButton.Text = "Band A";
            this.BARadioButton.UseVisualStyleBackColor = true;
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
            // shortGroupBox
            // 
            this.shortGroupBox.Controls.Add(this.short3RadioButton);
            this.shortGroupBox.Controls.Add(this.short2RadioButton);
            this.shortGroupBox.Controls.Add(this.short1RadioButton);
            this.shortGroupBox.Location = new System.Drawing.Point(155, 21);
            this.shortGroupBox.Name = "shortGroupBox";
            this.shortGroupBox.Size = new System.Drawing.Size(106, 118);
            this.shortGroupBox.TabIndex = 3;
            this.shortGroupBox.TabStop = false;
            this.shortGroupBox.Text = "Select the Short";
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
            // LightBandedNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 189);
            this.Controls.Add(this.shortGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.bandGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightBandedNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save File: Frequency Band";
            this.bandGroupBox.ResumeLayout(false);
            this.bandGroupBox.PerformLayout();
            this.shortGroupBox.ResumeLayout(false);
            this.shortGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        public LightBandedNum()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Radio buttons sharing a group box exclude each other, so one branch per chain
            // matches; for example, Short 2 with Band C gives shortNum 2 and bandLet 'c'.
            if (short1RadioButton.Checked == true)
                saveShortForm.shortNum = 1;
            else if (short2RadioButton.Checked == true)
                saveShortForm.shortNum = 2;
            else if (short3RadioButton.Checked == true)
                saveShortForm.shortNum = 3;

            if (BARadioButton.Checked == true)
            {
                saveShortForm.bandLet = 'a';
            }
            else if (BBRadioButton.Checked == true)
            {
                saveShortForm.bandLet = 'b';
            }
            else if (BCRadioButton.Checked == true)
            {
                saveShortForm.bandLet = 'c';
            }
            // okButton's DialogResult is OK, so the caller receives OK once the dialog closes.
            this.Close();
        }

        public void setParent(LightSaveShortName parent)
        {
            saveShortForm = parent;
        }


    }

}
