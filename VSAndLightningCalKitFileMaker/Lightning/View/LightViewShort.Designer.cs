namespace VSAndLightningCalKitFileMaker.Lightning.View
{
    partial class LightViewShort
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightViewShort));
            this.idLabel = new System.Windows.Forms.Label();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.componentTextLabel = new System.Windows.Forms.Label();
            this.l0Label = new System.Windows.Forms.Label();
            this.testPortTextLabel = new System.Windows.Forms.Label();
            this.componentLabel = new System.Windows.Forms.Label();
            this.testPortLabel = new System.Windows.Forms.Label();
            this.l1Label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.l3TextLabel = new System.Windows.Forms.Label();
            this.l3Label = new System.Windows.Forms.Label();
            this.l2TextLabel = new System.Windows.Forms.Label();
            this.l1TextLabel = new System.Windows.Forms.Label();
            this.l2Label = new System.Windows.Forms.Label();
            this.l0TextLabel = new System.Windows.Forms.Label();
            this.offsetTextLabel = new System.Windows.Forms.Label();
            this.idTextLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.okButton2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(19, 22);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(48, 13);
            this.idLabel.TabIndex = 26;
            this.idLabel.Text = "ID String";
            // 
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(19, 52);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(63, 13);
            this.offsetLabel.TabIndex = 28;
            this.offsetLabel.Text = "Short Offset";
            // 
            // componentTextLabel
            // 
            this.componentTextLabel.AutoSize = true;
            this.componentTextLabel.Location = new System.Drawing.Point(115, 38);
            this.componentTextLabel.Name = "componentTextLabel";
            this.componentTextLabel.Size = new System.Drawing.Size(19, 13);
            this.componentTextLabel.TabIndex = 48;
            this.componentTextLabel.Text = "    ";
            // 
            // l0Label
            // 
            this.l0Label.AutoSize = true;
            this.l0Label.Location = new System.Drawing.Point(19, 82);
            this.l0Label.Name = "l0Label";
            this.l0Label.Size = new System.Drawing.Size(19, 13);
            this.l0Label.TabIndex = 30;
            this.l0Label.Text = "L0";
            // 
            // testPortTextLabel
            // 
            this.testPortTextLabel.AutoSize = true;
            this.testPortTextLabel.Location = new System.Drawing.Point(115, 16);
            this.testPortTextLabel.Name = "testPortTextLabel";
            this.testPortTextLabel.Size = new System.Drawing.Size(19, 13);
            this.testPortTextLabel.TabIndex = 47;
            this.testPortTextLabel.Text = "    ";
            // 
            // componentLabel
            // 
            this.componentLabel.AutoSize = true;
            this.componentLabel.Location = new System.Drawing.Point(17, 38);
            this.componentLabel.Name = "componentLabel";
            this.componentLabel.Size = new System.Drawing.Size(64, 13);
            this.componentLabel.TabIndex = 46;
            this.componentLabel.Text = "Component ";
            // 
            // testPortLabel
            // 
            this.testPortLabel.AutoSize = true;
            this.testPortLabel.Location = new System.Drawing.Point(17, 16);
            this.testPortLabel.Name = "testPortLabel";
            this.testPortLabel.Size = new System.Drawing.Size(81, 13);
            this.testPortLabel.TabIndex = 45;
            this.testPortLabel.Text = "VNA Test Port  ";
            // 
            // l1Label
            // 
            this.l1Label.AutoSize = true;
            this.l1Label.Location = new System.Drawing.Point(19, 112);
            this.l1Label.Name = "l1Label";
            this.l1Label.Size = new System.Drawing.Size(19, 13);
            this.l1Label.TabIndex = 31;
            this.l1Label.Text = "L1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.idLabel);
            this.groupBox1.Controls.Add(this.offsetLabel);
            this.groupBox1.Controls.Add(this.l0Label);
            this.groupBox1.Controls.Add(this.l1Label);
            this.groupBox1.Controls.Add(this.l3TextLabel);
            this.groupBox1.Controls.Add(this.l3Label);
            this.groupBox1.Controls.Add(this.l2TextLabel);
            this.groupBox1.Controls.Add(this.l1TextLabel);
            this.groupBox1.Controls.Add(this.l2Label);
            this.groupBox1.Controls.Add(this.l0TextLabel);
            this.groupBox1.Controls.Add(this.offsetTextLabel);
            this.groupBox1.Controls.Add(this.idTextLabel);
            this.groupBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox1.Location = new System.Drawing.Point(20, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(210, 211);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            // 
            // l3TextLabel
            // 
            this.l3TextLabel.AutoSize = true;
            this.l3TextLabel.Location = new System.Drawing.Point(114, 172);
            this.l3TextLabel.Name = "l3TextLabel";
            this.l3TextLabel.Size = new System.Drawing.Size(64, 13);
            this.l3TextLabel.TabIndex = 38;
            this.l3TextLabel.Text = "_.____ e-45";
            // 
            // l3Label
            // 
            this.l3Label.AutoSize = true;
            this.l3Label.Location = new System.Drawing.Point(19, 172);
            this.l3Label.Name = "l3Label";
            this.l3Label.Size = new System.Drawing.Size(19, 13);
            this.l3Label.TabIndex = 37;
            this.l3Label.Text = "L3";
            // 
            // l2TextLabel
            // 
            this.l2TextLabel.AutoSize = true;
            this.l2TextLabel.Location = new System.Drawing.Point(114, 142);
            this.l2TextLabel.Name = "l2TextLabel";
            this.l2TextLabel.Size = new System.Drawing.Size(64, 13);
            this.l2TextLabel.TabIndex = 36;
            this.l2TextLabel.Text = "_.____ e-36";
            // 
            // l1TextLabel
            // 
            this.l1TextLabel.AutoSize = true;
            this.l1TextLabel.Location = new System.Drawing.Point(114, 112);
            this.l1TextLabel.Name = "l1TextLabel";
            this.l1TextLabel.Size = new System.Drawing.Size(64, 13);
            this.l1TextLabel.TabIndex = 35;
            this.l1TextLabel.Text = "_.____ e-27";
            // 
            // l2Label
            // 
            this.l2Label.AutoSize = true;
            this.l2Label.Location = new System.Drawing.Point(19, 142);
            this.l2Label.Name = "l2Label";
            this.l2Label.Size = new System.Drawing.Size(19, 13);
            this.l2Label.TabIndex = 32;
            this.l2Label.Text = "L2";
            // 
            // l0TextLabel
            // 
            this.l0TextLabel.AutoSize = true;
            this.l0TextLabel.Location = new System.Drawing.Point(114, 82);
            this.l0TextLabel.Name = "l0TextLabel";
            this.l0TextLabel.Size = new System.Drawing.Size(64, 13);
            this.l0TextLabel.TabIndex = 34;
            this.l0TextLabel.Text = "_.____ e-15";
            // 
            // offsetTextLabel
            // 
            this.offsetTextLabel.AutoSize = true;
            this.offsetTextLabel.Location = new System.Drawing.Point(114, 52);
            this.offsetTextLabel.Name = "offsetTextLabel";
            this.offsetTextLabel.Size = new System.Drawing.Size(59, 13);
            this.offsetTextLabel.TabIndex = 29;
            this.offsetTextLabel.Text = "_.____ mm";
            // 
            // idTextLabel
            // 
            this.idTextLabel.AutoSize = true;
            this.idTextLabel.Location = new System.Drawing.Point(114, 22);
            this.idTextLabel.Name = "idTextLabel";
            this.idTextLabel.Size = new System.Drawing.Size(49, 13);
            this.idTextLabel.TabIndex = 27;
            this.idTextLabel.Text = "_______";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(87, 294);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 44;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // backButton
            // 
            this.backButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.backButton.Location = new System.Drawing.Point(146, 294);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 51;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            // 
            // okButton2
            // 
            this.okButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton2.Location = new System.Drawing.Point(26, 294);
            this.okButton2.Name = "okButton2";
            this.okButton2.Size = new System.Drawing.Size(75, 23);
            this.okButton2.TabIndex = 50;
            this.okButton2.Text = "OK";
            this.okButton2.UseVisualStyleBackColor = true;
            // 
            // LightViewShort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 332);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.okButton2);
            this.Controls.Add(this.componentTextLabel);
            this.Controls.Add(this.testPortTextLabel);
            this.Controls.Add(this.componentLabel);
            this.Controls.Add(this.testPortLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightViewShort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View Short Kit";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.Label componentTextLabel;
        private System.Windows.Forms.Label l0Label;
        private System.Windows.Forms.Label testPortTextLabel;
        private System.Windows.Forms.Label componentLabel;
        private System.Windows.Forms.Label testPortLabel;
        private System.Windows.Forms.Label l1Label;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label l3TextLabel;
        private System.Windows.Forms.Label l3Label;
        private System.Windows.Forms.Label l2TextLabel;
        private System.Windows.Forms.Label l1TextLabel;
        private System.Windows.Forms.Label l2Label;
        private System.Windows.Forms.Label l0TextLabel;
        private System.Windows.Forms.Label offsetTextLabel;
        private System.Windows.Forms.Label idTextLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button okButton2;
    }
}
