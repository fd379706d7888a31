namespace VSAndLightningCalKitFileMaker.Lightning
{
    partial class LightCreateCalKit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.ComboBox connectorGeomComboBox;
        private System.Windows.Forms.Label connGeomLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton femaleRadioButton;
        private System.Windows.Forms.RadioButton maleRadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton openRadioButton;
        private System.Windows.Forms.RadioButton shortRadioButton;

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightCreateCalKit));
            this.cancelButton = new System.Windows.Forms.Button();
            this.createButton = new System.Windows.Forms.Button();
            this.connectorGeomComboBox = new System.Windows.Forms.ComboBox();
            this.connGeomLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.femaleRadioButton = new System.Windows.Forms.RadioButton();
            this.maleRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.openRadioButton = new System.Windows.Forms.RadioButton();
            this.shortRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(169, 215);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(45, 215);
            this.createButton.Name = "createButton";
            this.createButton.Size = new System.Drawing.Size(75, 23);
            this.createButton.TabIndex = 3;
            this.createButton.Text = "Create";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.createButton_Click);
            // 
            // connectorGeomComboBox
            // 
            this.connectorGeomComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectorGeomComboBox.FormattingEnabled = true;
            this.connectorGeomComboBox.Items.AddRange(new object[] {
            "Waveguide",
            "2.4 mm",
            "GPC-3.5",
            "GPC-7",
            "K",
            "N",
            "N 75 ohm",
            "SMA",
            "Special",
            "TNC",
            "V",
            "7/16",
            "1 mm"});
            this.connectorGeomComboBox.Location = new System.Drawing.Point(152, 27);
            this.connectorGeomComboBox.Name = "connectorGeomComboBox";
            this.connectorGeomComboBox.Size = new System.Drawing.Size(112, 21);
            this.connectorGeomComboBox.TabIndex = 0;
            this.connectorGeomComboBox.SelectedIndexChanged += new System.EventHandler(this.connectorGeomComboBox_SelectedIndexChanged);
            this.connectorGeomComboBox.Click += new System.EventHandler(this.connectorGeomComboBox_Click);
            // 
            // connGeomLabel
            // 
            this.connGeomLabel.AutoSize = true;
            this.connGeomLabel.Location = new System.Drawing.Point(33, 30);
            this.connGeomLabel.Name = "connGeomLabel";
            this.connGeomLabel.Size = new System.Drawing.Size(104, 13);
            this.connGeomLabel.TabIndex = 12;
            this.connGeomLabel.Text = "Connector Geometry";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.femaleRadioButton);
            this.groupBox1.Controls.Add(this.maleRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 65);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VNA Test Port Gender";
            // 
            // femaleRadioButton
            // 
            this.femaleRadioButton.AutoSize = true;
            this.femaleRadioButton.Checked = true;
            this.femaleRadioButton.Location = new System.Drawing.Point(13, 19);
            this.femaleRadioButton.Name = "femaleRadioButton";
            this.femaleRadioButton.Size = new System.Drawing.Size(59, 17);
            this.femaleRadioButton.TabIndex = 0;
            this.femaleRadioButton.TabStop = true;
            this.femaleRadioButton.Text = "Female";
            this.femaleRadioButton.UseVisualStyleBackColor = true;
            // 
            // maleRadioButton
            // 
            this.maleRadioButton.AutoSize = true;
            this.maleRadioButton.Location = new System.Drawing.Point(13, 42);
            this.maleRadioButton.Name = "maleRadioButton";
            this.maleRadioButton.Size = new System.Drawing.Size(48, 17);
            this.maleRadioButton.TabIndex = 1;
            this.maleRadioButton.Text = "Male";
            this.maleRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.openRadioButton);
            this.groupBox2.Controls.Add(this.shortRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(24, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 65);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Discontinuity";
            // 
            // openRadioButton
            // 
            this.openRadioButton.AutoSize = true;
            this.openRadioButton.Checked = true;
            this.openRadioButton.Location = new System.Drawing.Point(12, 19);
            this.openRadioButton.Name = "openRadioButton";
            this.openRadioButton.Size = new System.Drawing.Size(51, 17);
            this.openRadioButton.TabIndex = 0;
            this.openRadioButton.TabStop = true;
            this.openRadioButton.Text = "Open";
            this.openRadioButton.UseVisualStyleBackColor = true;
            // 
            // shortRadioButton
            // 
            this.shortRadioButton.AutoSize = true;
            this.shortRadioButton.Location = new System.Drawing.Point(12, 38);
            this.shortRadioButton.Name = "shortRadioButton";
            this.shortRadioButton.Size = new System.Drawing.Size(50, 17);
            this.shortRadioButton.TabIndex = 1;
            this.shortRadioButton.Text = "Short";
            this.shortRadioButton.UseVisualStyleBackColor = true;
            // 
            // LightCreateCalKit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 250);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.createButton);
            this.Controls.Add(this.connectorGeomComboBox);
            this.Controls.Add(this.connGeomLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightCreateCalKit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Cal Kit";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
