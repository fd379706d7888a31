/*
 * Shows one open calibration standard read-only: its test port and component descriptions, ID
 * string, offset and four coefficients. A caller passes a CalKitFileMaker to updateCoefficients,
 * which reads its tempOpenKit and tempArrNdx, and picks a button layout with setButtons. Every
 * button closes a modal showing by way of its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.View
{
    public class LightViewOpen : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label testPortLabel;
        private System.Windows.Forms.Label componentLabel;
        private System.Windows.Forms.Label c2TextLabel;
        private System.Windows.Forms.Label c1TextLabel;
        private System.Windows.Forms.Label c0TextLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label c2Label;
        private System.Windows.Forms.Label c1Label;
        private System.Windows.Forms.Label c0Label;
        private System.Windows.Forms.Label offsetTextLabel;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.Label idTextLabel;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label c3Label;
        private System.Windows.Forms.Label c3TextLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label testPortTextLabel;
        private System.Windows.Forms.Label componentTextLabel;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button okButton2;

        public LightViewOpen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// this function updates the opens coefficients from the CalKitFileMaker class
        /// saved OpenKit and indexing variable
        /// </summary>
        /// <param name="calKitForm"></param>
        public void updateCoefficients(CalKitFileMaker calKitForm)
        {
            CalKitFileMaker.OpenKit tempOpenKit = calKitForm.tempOpenKit;
            short arrNdx = calKitForm.tempArrNdx;

            // A negative index leaves every label at its designer placeholder text, such as
            // "_.____ mm".
            if (arrNdx > (-1))
            {
                testPortTextLabel.Text = calKitForm.compTypesArr[arrNdx].portDescr;
                componentTextLabel.Text = calKitForm.compTypesArr[arrNdx].connDescr;
                // id is a char array, and the label shows all of its characters as they are.
                idTextLabel.Text = new string(tempOpenKit.id);
                // "N4" gives four decimals with culture-dependent group separators, so 1234.5
                // shows as "1,234.5000 mm" under en-US. The unit and exponent suffixes are only
                // appended text; the stored numbers are not rescaled.
                offsetTextLabel.Text = tempOpenKit.offset.ToString("N4") + " mm";
                c0TextLabel.Text = tempOpenKit.c0.ToString("N4") + " e-15";
                c1TextLabel.Text = tempOpenKit.c1.ToString("N4") + " e-27";
                c2TextLabel.Text = tempOpenKit.c2.ToString("N4") + " e-36";
                c3TextLabel.Text = tempOpenKit.c3.ToString("N4") + " e-45";
            }
        }

        /// <summary>
        /// this function is used to set the buttons on the form depending on if the 
        /// form is being viewed from Edit Kit or Standard View
        /// </summary>
        /// <param name="buttons"></param>
        public void setButtons(int buttons)
        {
            // 0 shows the lone OK button, and 1 shows okButton2 beside Back; any other value
            // leaves visibility as it was.
            if (buttons == 0)
            {
                this.okButton.Visible = true;
                this.okButton2.Visible = false;
                this.backButton.Visible = false;
            }
            else if (buttons == 1)
            {
                this.okButton.Visible = false;
                this.okButton2.Visible = true;
                this.backButton.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// okButton and okButton2 return OK and backButton returns Cancel, so each ends a
        /// ShowDialog call without any click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightViewOpen));
            this.testPortLabel = new System.Windows.Forms.Label();
            this.componentLabel = new System.Windows.Forms.Label();
            this.c2TextLabel = new System.Windows.Forms.Label();
            this.c1TextLabel = new System.Windows.Forms.Label();
            this.c0TextLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.c2Label = new System.Windows.Forms.Label();
            this.c1Label = new System.Windows.Forms.Label();
            this.c0Label = new System.Windows.Forms.Label();
            this.offsetTextLabel = new System.Windows.Forms.Label();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.idTextLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.c3Label = new System.Windows.Forms.Label();
            this.c3TextLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.testPortTextLabel = new System.Windows.Forms.Label();
            this.componentTextLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.okButton2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPortLabel
            // 
            this.testPortLabel.AutoSize = true;
            this.testPortLabel.Location = new System.Drawing.Point(12, 18);
            this.testPortLabel.Name = "testPortLabel";
            this.testPortLabel.Size = new System.Drawing.Size(81, 13);
            this.testPortLabel.TabIndex = 0;
            this.testPortLabel.Text = "VNA Test Port  ";
            // 
            // componentLabel
            // 
            this.componentLabel.AutoSize = true;
            this.componentLabel.Location = new System.Drawing.Point(12, 41);
            this.componentLabel.Name = "componentLabel";
            this.componentLabel.Size = new System.Drawing.Size(64, 13);
            this.componentLabel.TabIndex = 1;
            this.componentLabel.Text = "Component ";
            // 
            // c2TextLabel
            // 
            this.c2TextLabel.AutoSize = true;
            this.c2TextLabel.Location = new System.Drawing.Point(103, 157);
            this.c2TextLabel.Name = "c2TextLabel";
            this.c2TextLabel.Size = new System.Drawing.Size(64, 13);
            this.c2TextLabel.TabIndex = 21;
            this.c2TextLabel.Text = "_.____ e-36";
            // 
            // c1TextLabel
            // 
            this.c1TextLabel.AutoSize = true;
            this.c1TextLabel.Location = new System.Drawing.Point(103, 124);
            this.c1TextLabel.Name = "c1TextLabel";
            this.c1TextLabel.Size = new System.Drawing.Size(64, 13);
            this.c1TextLabel.TabIndex = 20;
            this.c1TextLabel.Text = "_.____ e-27";
            // 
            // c0TextLabel
            // 
            this.c0TextLabel.AutoSize = true;
            this.c0TextLabel.Location = new System.Drawing.Point(103, 91);
            this.c0TextLabel.Name = "c0TextLabel";
            this.c0TextLabel.Size = new System.Drawing.Size(64, 13);
            this.c0TextLabel.TabIndex = 19;
            this.c0TextLabel.Text = "_.____ e-15";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(80, 300);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(81, 23);
            this.okButton.TabIndex = 18;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // c2Label
            // 
            this.c2Label.AutoSize = true;
            this.c2Label.Location = new System.Drawing.Point(19, 157);
            this.c2Label.Name = "c2Label";
            this.c2Label.Size = new System.Drawing.Size(20, 13);
            this.c2Label.TabIndex = 17;
            this.c2Label.Text = "C2";
            // 
            // c1Label
            // 
            this.c1Label.AutoSize = true;
            this.c1Label.Location = new System.Drawing.Point(19, 124);
            this.c1Label.Name = "c1Label";
            this.c1Label.Size = new System.Drawing.Size(20, 13);
            this.c1Label.TabIndex = 16;
            this.c1Label.Text = "C1";
            // 
            // c0Label
            // 
            this.c0Label.AutoSize = true;
            this.c0Label.Location = new System.Drawing.Point(19, 91);
            this.c0Label.Name = "c0Label";
            this.c0Label.Size = new System.Drawing.Size(20, 13);
            this.c0Label.TabIndex = 15;
            this.c0Label.Text = "C0";
            // 
            // offsetTextLabel
            // 
            this.offsetTextLabel.AutoSize = true;
            this.offsetTextLabel.Location = new System.Drawing.Point(103, 58);
            this.offsetTextLabel.Name = "offsetTextLabel";
            this.offsetTextLabel.Size = new System.Drawing.Size(59, 13);
            this.offsetTextLabel.TabIndex = 14;
            this.offsetTextLabel.Text = "_.____ mm";
            // 
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(19, 58);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(64, 13);
            this.offsetLabel.TabIndex = 13;
            this.offsetLabel.Text = "Open Offset";
            // 
            // idTextLabel
            // 
            this.idTextLabel.AutoSize = true;
            this.idTextLabel.Location = new System.Drawing.Point(103, 25);
            this.idTextLabel.Name = "idTextLabel";
            this.idTextLabel.Size = new System.Drawing.Size(49, 13);
            this.idTextLabel.TabIndex = 12;
            this.idTextLabel.Text = "_______";
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(19, 25);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(48, 13);
            this.idLabel.TabIndex = 11;
            this.idLabel.Text = "ID String";
            // 
            // c3Label
            // 
            this.c3Label.AutoSize = true;
            this.c3Label.Location = new System.Drawing.Point(19, 190);
            this.c3Label.Name = "c3Label";
            this.c3Label.Size = new System.Drawing.Size(20, 13);
            this.c3Label.TabIndex = 22;
            this.c3Label.Text = "C3";
            // 
            // c3TextLabel
            // 
            this.c3TextLabel.AutoSize = true;
            this.c3TextLabel.Location = new System.Drawing.Point(103, 190);
            this.c3TextLabel.Name = "c3TextLabel";
            this.c3TextLabel.Size = new System.Drawing.Size(64, 13);
            this.c3TextLabel.TabIndex = 23;
            this.c3TextLabel.Text = "_.____ e-45";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.idLabel);
            this.groupBox1.Controls.Add(this.idTextLabel);
            this.groupBox1.Controls.Add(this.c3Label);
            this.groupBox1.Controls.Add(this.c3TextLabel);
            this.groupBox1.Controls.Add(this.offsetLabel);
            this.groupBox1.Controls.Add(this.c2TextLabel);
            this.groupBox1.Controls.Add(this.c0Label);
            this.groupBox1.Controls.Add(this.c1TextLabel);
            this.groupBox1.Controls.Add(this.c1Label);
            this.groupBox1.Controls.Add(this.c0TextLabel);
            this.groupBox1.Controls.Add(this.c2Label);
            this.groupBox1.Controls.Add(this.offsetTextLabel);
            this.groupBox1.Location = new System.Drawing.Point(15, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 230);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // testPortTextLabel
            // 
            this.testPortTextLabel.AutoSize = true;
            this.testPortTextLabel.Location = new System.Drawing.Point(112, 18);
            this.testPortTextLabel.Name = "testPortTextLabel";
            this.testPortTextLabel.Size = new System.Drawing.Size(19, 13);
            this.testPortTextLabel.TabIndex = 25;
            this.testPortTextLabel.Text = "    ";
            // 
            // componentTextLabel
            // 
            this.componentTextLabel.AutoSize = true;
            this.componentTextLabel.Location = new System.Drawing.Point(112, 41);
            this.componentTextLabel.Name = "componentTextLabel";
            this.componentTextLabel.Size = new System.Drawing.Size(19, 13);
            this.componentTextLabel.TabIndex = 26;
            this.componentTextLabel.Text = "    ";
            //
            // backButton
            // 
            this.backButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.backButton.Location = new System.Drawing.Point(134, 300);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 51;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            // 
            // okButton2
            // 
            this.okButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton2.Location = new System.Drawing.Point(24, 300);
            this.okButton2.Name = "okButton2";
            this.okButton2.Size = new System.Drawing.Size(75, 23);
            this.okButton2.TabIndex = 50;
            this.okButton2.Text = "OK";
            this.okButton2.UseVisualStyleBackColor = true;
            // 
            // LightViewOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 332);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.okButton2);
            this.Controls.Add(this.componentTextLabel);
            this.Controls.Add(this.testPortTextLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.componentLabel);
            this.Controls.Add(this.testPortLabel);
            this.Controls.Add(this.groupBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightViewOpen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View Open Kit";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
