namespace VSAndLightningCalKitFileMaker.Lightning.Edit
{
  partial class LightEditOpen
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightEditOpen));
      this.idLabel = new System.Windows.Forms.Label();
      this.offsetLabel = new System.Windows.Forms.Label();
      this.componentTextLabel = new System.Windows.Forms.Label();
      this.c0Label = new System.Windows.Forms.Label();
      this.testPortTextLabel = new System.Windows.Forms.Label();
      this.componentLabel = new System.Windows.Forms.Label();
      this.testPortLabel = new System.Windows.Forms.Label();
      this.c1Label = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.c3TextBox = new CalKitFileMakerControls.NumericTextBox();
      this.c2TextBox = new CalKitFileMakerControls.NumericTextBox();
      this.c1TextBox = new CalKitFileMakerControls.NumericTextBox();
      this.c0TextBox = new CalKitFileMakerControls.NumericTextBox();
      this.offsetTextBox = new CalKitFileMakerControls.NumericTextBox();
      this.idTextBox = new System.Windows.Forms.TextBox();
      this.c3UnitsLabel = new System.Windows.Forms.Label();
      this.c3Label = new System.Windows.Forms.Label();
      this.c2UnitsLabel = new System.Windows.Forms.Label();
      this.c1UnitsLabel = new System.Windows.Forms.Label();
      this.c2Label = new System.Windows.Forms.Label();
      this.c0UnitsLabel = new System.Windows.Forms.Label();
      this.offsetUnitsLabel = new System.Windows.Forms.Label();
      this.idUnitsLabel = new System.Windows.Forms.Label();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.saveToFileChkBox = new System.Windows.Forms.CheckBox();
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
      this.offsetLabel.Size = new System.Drawing.Size(64, 13);
      this.offsetLabel.TabIndex = 28;
      this.offsetLabel.Text = "Open Offset";
      // 
      // componentTextLabel
      // 
      this.componentTextLabel.AutoSize = true;
      this.componentTextLabel.Location = new System.Drawing.Point(113, 42);
      this.componentTextLabel.Name = "componentTextLabel";
      this.componentTextLabel.Size = new System.Drawing.Size(19, 13);
      this.componentTextLabel.TabIndex = 48;
      this.componentTextLabel.Text = "    ";
      // 
      // c0Label
      // 
      this.c0Label.AutoSize = true;
      this.c0Label.Location = new System.Drawing.Point(19, 82);
      this.c0Label.Name = "c0Label";
      this.c0Label.Size = new System.Drawing.Size(19, 13);
      this.c0Label.TabIndex = 30;
      this.c0Label.Text = "C0";
      // 
      // testPortTextLabel
      // 
      this.testPortTextLabel.AutoSize = true;
      this.testPortTextLabel.Location = new System.Drawing.Point(113, 20);
      this.testPortTextLabel.Name = "testPortTextLabel";
      this.testPortTextLabel.Size = new System.Drawing.Size(19, 13);
      this.testPortTextLabel.TabIndex = 47;
      this.testPortTextLabel.Text = "    ";
      // 
      // componentLabel
      // 
      this.componentLabel.AutoSize = true;
      this.componentLabel.Location = new System.Drawing.Point(15, 42);
      this.componentLabel.Name = "componentLabel";
      this.componentLabel.Size = new System.Drawing.Size(64, 13);
      this.componentLabel.TabIndex = 46;
      this.componentLabel.Text = "Component ";
      // 
      // testPortLabel
      // 
      this.testPortLabel.AutoSize = true;
      this.testPortLabel.Location = new System.Drawing.Point(15, 20);
      this.testPortLabel.Name = "testPortLabel";
      this.testPortLabel.Size = new System.Drawing.Size(81, 13);
      this.testPortLabel.TabIndex = 45;
      this.testPortLabel.Text = "VNA Test Port  ";
      // 
      // c1Label
      // 
      this.c1Label.AutoSize = true;
      this.c1Label.Location = new System.Drawing.Point(19, 112);
      this.c1Label.Name = "c1Label";
      this.c1Label.Size = new System.Drawing.Size(19, 13);
      this.c1Label.TabIndex = 31;
      this.c1Label.Text = "C1";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.c3TextBox);
      this.groupBox1.Controls.Add(this.c2TextBox);
      this.groupBox1.Controls.Add(this.c1TextBox);
      this.groupBox1.Controls.Add(this.c0TextBox);
      this.groupBox1.Controls.Add(this.offsetTextBox);
      this.groupBox1.Controls.Add(this.idTextBox);
      this.groupBox1.Controls.Add(this.idLabel);
      this.groupBox1.Controls.Add(this.offsetLabel);
      this.groupBox1.Controls.Add(this.c0Label);
      this.groupBox1.Controls.Add(this.c1Label);
      this.groupBox1.Controls.Add(this.c3UnitsLabel);
      this.groupBox1.Controls.Add(this.c3Label);
      this.groupBox1.Controls.Add(this.c2UnitsLabel);
      this.groupBox1.Controls.Add(this.c1UnitsLabel);
      this.groupBox1.Controls.Add(this.c2Label);
      this.groupBox1.Controls.Add(this.c0UnitsLabel);
      this.groupBox1.Controls.Add(this.offsetUnitsLabel);
      this.groupBox1.Controls.Add(this.idUnitsLabel);
      this.groupBox1.Location = new System.Drawing.Point(18, 69);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(227, 211);
      this.groupBox1.TabIndex = 49;
      this.groupBox1.TabStop = false;
      // 
      // c3TextBox
      // 
      this.c3TextBox.Location = new System.Drawing.Point(117, 169);
      this.c3TextBox.MaxLength = 9;
      this.c3TextBox.Name = "c3TextBox";
      this.c3TextBox.Size = new System.Drawing.Size(54, 20);
      this.c3TextBox.TabIndex = 5;
      this.c3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // c2TextBox
      // 
      this.c2TextBox.Location = new System.Drawing.Point(117, 139);
      this.c2TextBox.MaxLength = 9;
      this.c2TextBox.Name = "c2TextBox";
      this.c2TextBox.Size = new System.Drawing.Size(54, 20);
      this.c2TextBox.TabIndex = 4;
      this.c2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // c1TextBox
      // 
      this.c1TextBox.Location = new System.Drawing.Point(117, 109);
      this.c1TextBox.MaxLength = 9;
      this.c1TextBox.Name = "c1TextBox";
      this.c1TextBox.Size = new System.Drawing.Size(54, 20);
      this.c1TextBox.TabIndex = 3;
      this.c1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // c0TextBox
      // 
      this.c0TextBox.Location = new System.Drawing.Point(117, 79);
      this.c0TextBox.MaxLength = 9;
      this.c0TextBox.Name = "c0TextBox";
      this.c0TextBox.Size = new System.Drawing.Size(54, 20);
      this.c0TextBox.TabIndex = 2;
      this.c0TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // offsetTextBox
      // 
      this.offsetTextBox.Location = new System.Drawing.Point(117, 49);
      this.offsetTextBox.MaxLength = 9;
      this.offsetTextBox.Name = "offsetTextBox";
      this.offsetTextBox.Size = new System.Drawing.Size(54, 20);
      this.offsetTextBox.TabIndex = 1;
      this.offsetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // idTextBox
      // 
      this.idTextBox.Location = new System.Drawing.Point(117, 19);
      this.idTextBox.MaxLength = 7;
      this.idTextBox.Name = "idTextBox";
      this.idTextBox.Size = new System.Drawing.Size(54, 20);
      this.idTextBox.TabIndex = 0;
      // 
      // c3UnitsLabel
      // 
      this.c3UnitsLabel.AutoSize = true;
      this.c3UnitsLabel.Location = new System.Drawing.Point(177, 172);
      this.c3UnitsLabel.Name = "c3UnitsLabel";
      this.c3UnitsLabel.Size = new System.Drawing.Size(28, 13);
      this.c3UnitsLabel.TabIndex = 38;
      this.c3UnitsLabel.Text = "e-45";
      // 
      // c3Label
      // 
      this.c3Label.AutoSize = true;
      this.c3Label.Location = new System.Drawing.Point(19, 172);
      this.c3Label.Name = "c3Label";
      this.c3Label.Size = new System.Drawing.Size(19, 13);
      this.c3Label.TabIndex = 37;
      this.c3Label.Text = "C3";
      // 
      // c2UnitsLabel
      // 
      this.c2UnitsLabel.AutoSize = true;
      this.c2UnitsLabel.Location = new System.Drawing.Point(177, 142);
      this.c2UnitsLabel.Name = "c2UnitsLabel";
      this.c2UnitsLabel.Size = new System.Drawing.Size(28, 13);
      this.c2UnitsLabel.TabIndex = 36;
      this.c2UnitsLabel.Text = "e-36";
      // 
      // c1UnitsLabel
      // 
      this.c1UnitsLabel.AutoSize = true;
      this.c1UnitsLabel.Location = new System.Drawing.Point(177, 112);
      this.c1UnitsLabel.Name = "c1UnitsLabel";
      this.c1UnitsLabel.Size = new System.Drawing.Size(28, 13);
      this.c1UnitsLabel.TabIndex = 35;
      this.c1UnitsLabel.Text = "e-27";
      // 
      // c2Label
      // 
      this.c2Label.AutoSize = true;
      this.c2Label.Location = new System.Drawing.Point(19, 142);
      this.c2Label.Name = "c2Label";
      this.c2Label.Size = new System.Drawing.Size(19, 13);
      this.c2Label.TabIndex = 32;
      this.c2Label.Text = "C2";
      // 
      // c0UnitsLabel
      // 
      this.c0UnitsLabel.AutoSize = true;
      this.c0UnitsLabel.Location = new System.Drawing.Point(177, 82);
      this.c0UnitsLabel.Name = "c0UnitsLabel";
      this.c0UnitsLabel.Size = new System.Drawing.Size(28, 13);
      this.c0UnitsLabel.TabIndex = 34;
      this.c0UnitsLabel.Text = "e-15";
      // 
      // offsetUnitsLabel
      // 
      this.offsetUnitsLabel.AutoSize = true;
      this.offsetUnitsLabel.Location = new System.Drawing.Point(177, 52);
      this.offsetUnitsLabel.Name = "offsetUnitsLabel";
      this.offsetUnitsLabel.Size = new System.Drawing.Size(23, 13);
      this.offsetUnitsLabel.TabIndex = 29;
      this.offsetUnitsLabel.Text = "mm";
      // 
      // idUnitsLabel
      // 
      this.idUnitsLabel.AutoSize = true;
      this.idUnitsLabel.Location = new System.Drawing.Point(177, 22);
      this.idUnitsLabel.Name = "idUnitsLabel";
      this.idUnitsLabel.Size = new System.Drawing.Size(36, 13);
      this.idUnitsLabel.TabIndex = 27;
      this.idUnitsLabel.Text = "7 Max";
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(57, 320);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 6;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(143, 320);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 7;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // saveToFileChkBox
      // 
      this.saveToFileChkBox.AutoSize = true;
      this.saveToFileChkBox.Checked = true;
      this.saveToFileChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.saveToFileChkBox.Location = new System.Drawing.Point(17, 292);
      this.saveToFileChkBox.Name = "saveToFileChkBox";
      this.saveToFileChkBox.Size = new System.Drawing.Size(79, 17);
      this.saveToFileChkBox.TabIndex = 53;
      this.saveToFileChkBox.Text = "Save to file";
      this.saveToFileChkBox.UseVisualStyleBackColor = true;
      // 
      // LightEditOpen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(263, 359);
      this.Controls.Add(this.saveToFileChkBox);
      this.Controls.Add(this.cancelButton);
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
      this.Name = "LightEditOpen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Edit Open Kit";
      this.Load += new System.EventHandler(this.LightEditOpen_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.Label offsetLabel;
    private System.Windows.Forms.Label componentTextLabel;
    private System.Windows.Forms.Label c0Label;
    private System.Windows.Forms.Label testPortTextLabel;
    private System.Windows.Forms.Label componentLabel;
    private System.Windows.Forms.Label testPortLabel;
    private System.Windows.Forms.Label c1Label;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label c3UnitsLabel;
    private System.Windows.Forms.Label c3Label;
    private System.Windows.Forms.Label c2UnitsLabel;
    private System.Windows.Forms.Label c1UnitsLabel;
    private System.Windows.Forms.Label c2Label;
    private System.Windows.Forms.Label c0UnitsLabel;
    private System.Windows.Forms.Label offsetUnitsLabel;
    private System.Windows.Forms.Label idUnitsLabel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.TextBox idTextBox;
    private CalKitFileMakerControls.NumericTextBox c3TextBox;
    private CalKitFileMakerControls.NumericTextBox c2TextBox;
    private CalKitFileMakerControls.NumericTextBox c1TextBox;
    private CalKitFileMakerControls.NumericTextBox c0TextBox;
    private CalKitFileMakerControls.NumericTextBox offsetTextBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.CheckBox saveToFileChkBox;
  }
}
