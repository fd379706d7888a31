namespace VSAndLightningCalKitFileMaker.VectorStar.Edit
{
   partial class EditCalKitDlg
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCalKitDlg));
         this.serialNumerLabel = new System.Windows.Forms.Label();
         this.saveToFileChkBox = new System.Windows.Forms.CheckBox();
         this.tabControl1 = new System.Windows.Forms.TabControl();
         this.tabPage1 = new System.Windows.Forms.TabPage();
         this.tabPage2 = new System.Windows.Forms.TabPage();
         this.cancelButton = new System.Windows.Forms.Button();
         this.applyButton = new System.Windows.Forms.Button();
         this.connectorLabelLabel = new System.Windows.Forms.Label();
         this.connectorLabelPE = new System.Windows.Forms.MaskedTextBox();
         this.serialNumberPE = new CalKitFileMakerControls.SerialNumberControl();
         this.restoreFactoryDefaultBtn = new System.Windows.Forms.Button();
         this.tabControl1.SuspendLayout();
         this.SuspendLayout();
         // 
         // serialNumerLabel
         // 
         this.serialNumerLabel.AutoSize = true;
         this.serialNumerLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
         this.serialNumerLabel.Location = new System.Drawing.Point(439, 39);
         this.serialNumerLabel.Name = "serialNumerLabel";
         this.serialNumerLabel.Size = new System.Drawing.Size(73, 13);
         this.serialNumerLabel.TabIndex = 52;
         this.serialNumerLabel.Text = "Serial Number";
         // 
         // saveToFileChkBox
         // 
         this.saveToFileChkBox.AutoSize = true;
         this.saveToFileChkBox.Checked = true;
         this.saveToFileChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.saveToFileChkBox.Location = new System.Drawing.Point(526, 500);
         this.saveToFileChkBox.Name = "saveToFileChkBox";
         this.saveToFileChkBox.Size = new System.Drawing.Size(79, 17);
         this.saveToFileChkBox.TabIndex = 51;
         this.saveToFileChkBox.Text = "Save to file";
         this.saveToFileChkBox.UseVisualStyleBackColor = true;
         // 
         // tabControl1
         // 
         this.tabControl1.Controls.Add(this.tabPage1);
         this.tabControl1.Controls.Add(this.tabPage2);
         this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabControl1.Location = new System.Drawing.Point(12, 37);
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         this.tabControl1.Size = new System.Drawing.Size(687, 460);
         this.tabControl1.TabIndex = 50;
         this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
         // 
         // tabPage1
         // 
         this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabPage1.Location = new System.Drawing.Point(4, 25);
         this.tabPage1.Name = "tabPage1";
         this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
         this.tabPage1.Size = new System.Drawing.Size(679, 431);
         this.tabPage1.TabIndex = 0;
         this.tabPage1.Text = "Male";
         this.tabPage1.UseVisualStyleBackColor = true;
         // 
         // tabPage2
         // 
         this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabPage2.Location = new System.Drawing.Point(4, 25);
         this.tabPage2.Name = "tabPage2";
         this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
         this.tabPage2.Size = new System.Drawing.Size(679, 431);
         this.tabPage2.TabIndex = 1;
         this.tabPage2.Text = "Female";
         this.tabPage2.UseVisualStyleBackColor = true;
         // 
         // cancelButton
         // 
         this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelButton.Location = new System.Drawing.Point(614, 521);
         this.cancelButton.Name = "cancelButton";
         this.cancelButton.Size = new System.Drawing.Size(82, 36);
         this.cancelButton.TabIndex = 14;
         this.cancelButton.Text = "Cancel";
         this.cancelButton.UseVisualStyleBackColor = true;
         this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
         // 
         // applyButton
         // 
         this.applyButton.Location = new System.Drawing.Point(526, 521);
         this.applyButton.Name = "applyButton";
         this.applyButton.Size = new System.Drawing.Size(82, 36);
         this.applyButton.TabIndex = 13;
         this.applyButton.Text = "OK";
         this.applyButton.UseVisualStyleBackColor = true;
         this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
         // 
         // connectorLabelLabel
         // 
         this.connectorLabelLabel.AutoSize = true;
         this.connectorLabelLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
         this.connectorLabelLabel.Location = new System.Drawing.Point(433, 14);
         this.connectorLabelLabel.Name = "connectorLabelLabel";
         this.connectorLabelLabel.Size = new System.Drawing.Size(79, 13);
         this.connectorLabelLabel.TabIndex = 8;
         this.connectorLabelLabel.Text = "Standard Label";
         // 
         // connectorLabelPE
         // 
         this.connectorLabelPE.Location = new System.Drawing.Point(518, 11);
         this.connectorLabelPE.Name = "connectorLabelPE";
         this.connectorLabelPE.Size = new System.Drawing.Size(152, 20);
         this.connectorLabelPE.TabIndex = 9;
         this.connectorLabelPE.Text = "User Defined 1";
         this.connectorLabelPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // serialNumberPE
         // 
         this.serialNumberPE.Location = new System.Drawing.Point(518, 35);
         this.serialNumberPE.Name = "serialNumberPE";
         this.serialNumberPE.Size = new System.Drawing.Size(153, 20);
         this.serialNumberPE.TabIndex = 24;
         // 
         // restoreFactoryDefaultBtn
         // 
         this.restoreFactoryDefaultBtn.Location = new System.Drawing.Point(291, 521);
         this.restoreFactoryDefaultBtn.Name = "restoreFactoryDefaultBtn";
         this.restoreFactoryDefaultBtn.Size = new System.Drawing.Size(132, 36);
         this.restoreFactoryDefaultBtn.TabIndex = 53;
         this.restoreFactoryDefaultBtn.Text = "Restore Cal Kit Defaults";
         this.restoreFactoryDefaultBtn.UseVisualStyleBackColor = true;
         this.restoreFactoryDefaultBtn.Click += new System.EventHandler(this.RestoreFactoryDefault_Click);
         // 
         // EditCalKitDlg
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(711, 565);
         this.Controls.Add(this.restoreFactoryDefaultBtn);
         this.Controls.Add(this.serialNumberPE);
         this.Controls.Add(this.serialNumerLabel);
         this.Controls.Add(this.saveToFileChkBox);
         this.Controls.Add(this.tabControl1);
         this.Controls.Add(this.cancelButton);
         this.Controls.Add(this.applyButton);
         this.Controls.Add(this.connectorLabelLabel);
         this.Controls.Add(this.connectorLabelPE);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "EditCalKitDlg";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "User Defined Standard (SOLT/R)";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditCalKitDlg_FormClosing);
         this.tabControl1.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.Button cancelButton;
      private System.Windows.Forms.Button applyButton;
      private System.Windows.Forms.Label connectorLabelLabel;
      private System.Windows.Forms.MaskedTextBox connectorLabelPE;
      private System.Windows.Forms.TabPage tabPage2;
      private System.Windows.Forms.TabPage tabPage1;
      private System.Windows.Forms.TabControl tabControl1;
      private System.Windows.Forms.CheckBox saveToFileChkBox;
      private System.Windows.Forms.Label serialNumerLabel;
      private CalKitFileMakerControls.SerialNumberControl serialNumberPE;
      private System.Windows.Forms.Button restoreFactoryDefaultBtn;
   }
}
