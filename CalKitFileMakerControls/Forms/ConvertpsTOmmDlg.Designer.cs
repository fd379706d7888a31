using System.Windows.Forms;

namespace CalKitFileMakerControls.Forms
{
    partial class ConvertpsTOmmDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertpsTOmmDlg));
            this.caculateButton = new System.Windows.Forms.Button();
            this.divider = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.caculatedLentghInMmLabel = new System.Windows.Forms.Label();
            this.dielectricConstantLabel = new System.Windows.Forms.Label();
            this.lengthInPsLabel = new System.Windows.Forms.Label();
            this.lenghInPsPE = new NumericTextBox();
            this.dielectricConstantPE = new NumericTextBox();
            this.lengthInMmPE = new NumericTextBox();
            this.SuspendLayout();
            // 
            // caculateButton
            // 
            this.caculateButton.Location = new System.Drawing.Point(12, 92);
            this.caculateButton.Name = "caculateButton";
            this.caculateButton.Size = new System.Drawing.Size(200, 23);
            this.caculateButton.TabIndex = 2;
            this.caculateButton.Text = "Calculate Air Equivalent Length";
            this.caculateButton.UseVisualStyleBackColor = true;
            this.caculateButton.Click += new System.EventHandler(this.caculateButton_Click);
            // 
            // divider
            // 
            this.divider.AutoSize = true;
            this.divider.Location = new System.Drawing.Point(9, 76);
            this.divider.Name = "divider";
            this.divider.Size = new System.Drawing.Size(271, 13);
            this.divider.TabIndex = 19;
            this.divider.Text = "----------------------------------------------------------------------------------------";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(103, 165);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // caculatedLentghInMmLabel
            // 
            this.caculatedLentghInMmLabel.AutoSize = true;
            this.caculatedLentghInMmLabel.Location = new System.Drawing.Point(9, 131);
            this.caculatedLentghInMmLabel.Name = "caculatedLentghInMmLabel";
            this.caculatedLentghInMmLabel.Size = new System.Drawing.Size(149, 13);
            this.caculatedLentghInMmLabel.TabIndex = 18;
            this.caculatedLentghInMmLabel.Text = "Air equivalent length in mm is :";
            this.caculatedLentghInMmLabel.UseWaitCursor = true;
            // 
            // dielectricConstantLabel
            // 
            this.dielectricConstantLabel.AutoSize = true;
            this.dielectricConstantLabel.Location = new System.Drawing.Point(9, 47);
            this.dielectricConstantLabel.Name = "dielectricConstantLabel";
            this.dielectricConstantLabel.Size = new System.Drawing.Size(121, 13);
            this.dielectricConstantLabel.TabIndex = 17;
            this.dielectricConstantLabel.Text = "Enter dielectric constant";
            // 
            // lengthInPsLabel
            // 
            this.lengthInPsLabel.AutoSize = true;
            this.lengthInPsLabel.Location = new System.Drawing.Point(9, 12);
            this.lengthInPsLabel.Name = "lengthInPsLabel";
            this.lengthInPsLabel.Size = new System.Drawing.Size(89, 13);
            this.lengthInPsLabel.TabIndex = 16;
            this.lengthInPsLabel.Text = "Enter length in ps";
            // 
            // lenghInPsPE
            // 
            this.lenghInPsPE.Location = new System.Drawing.Point(104, 9);
            this.lenghInPsPE.Name = "lenghInPsPE";
            this.lenghInPsPE.Size = new System.Drawing.Size(60, 20);
            this.lenghInPsPE.TabIndex = 0;
            this.lenghInPsPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lenghInPsPE.TextChanged += new System.EventHandler(this.Text_Changed);
            // 
            // dielectricConstantPE
            // 
            this.dielectricConstantPE.Location = new System.Drawing.Point(136, 44);
            this.dielectricConstantPE.Name = "dielectricConstantPE";
            this.dielectricConstantPE.Size = new System.Drawing.Size(60, 20);
            this.dielectricConstantPE.TabIndex = 1;
            this.dielectricConstantPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dielectricConstantPE.TextChanged += new System.EventHandler(this.Text_Changed);
            // 
            // dielectricConstantPE
            // 
            this.dielectricConstantPE.ZeroNotAllowed = true;
            this.dielectricConstantPE.Minimum = 0.01;
            // 
            // lengthInMmPE
            // 
            this.lengthInMmPE.Location = new System.Drawing.Point(164, 128);
            this.lengthInMmPE.MaxLength = 9;
            this.lengthInMmPE.Name = "lengthInMmPE";
            this.lengthInMmPE.ReadOnly = true;
            this.lengthInMmPE.Size = new System.Drawing.Size(60, 20);
            this.lengthInMmPE.TabIndex = 4;
            this.lengthInMmPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConvertpsTOmmDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 197);
            this.Controls.Add(this.lengthInMmPE);
            this.Controls.Add(this.dielectricConstantPE);
            this.Controls.Add(this.lenghInPsPE);
            this.Controls.Add(this.caculateButton);
            this.Controls.Add(this.divider);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.caculatedLentghInMmLabel);
            this.Controls.Add(this.dielectricConstantLabel);
            this.Controls.Add(this.lengthInPsLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertpsTOmmDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Air Equivalent Length Conversion (from ps to mm)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button caculateButton;
        private Label divider;
        private Button okButton;
        private Label caculatedLentghInMmLabel;
        private Label dielectricConstantLabel;
        private Label lengthInPsLabel;
        private NumericTextBox lenghInPsPE;
        private NumericTextBox dielectricConstantPE;
        private NumericTextBox lengthInMmPE;        
    }
}
