/*
 * Modal dialog that collects four serial numbers in labeled SerialNumberControl fields and returns
 * them to the caller through string properties. The constructor runs the designer setup, then
 * shows or hides the second load's field and label together. OK and Cancel set DialogResult, which
 * closes the modal dialog. AcceptButton and CancelButton map Enter and Escape to those buttons.
 * Callers set the properties before showing the dialog and read them back after it returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalKitFileMakerControls.Dialogs
{
    public class SOLLSerialNumDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label bbLoad1SerialNumlbl;
        private System.Windows.Forms.Label bbLoad2SerialNumlbl;
        private System.Windows.Forms.Label shortSerialNumlbl;
        private System.Windows.Forms.Label openSerialNumlbl;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private SerialNumberControl bbLoad1SerialNoPE;
        private SerialNumberControl shortSerialNoPE;
        private SerialNumberControl bbLoad2SerialNoPE;
        private SerialNumberControl openSerialNoPE;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if ( disposing )
            {
                if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLLSerialNumDlg));
            this.bbLoad1SerialNumlbl = new System.Windows.Forms.Label();
            this.bbLoad2SerialNumlbl = new System.Windows.Forms.Label();
            this.shortSerialNumlbl = new System.Windows.Forms.Label();
            this.openSerialNumlbl = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.openSerialNoPE = new CalKitFileMakerControls.SerialNumberControl();
            this.shortSerialNoPE = new CalKitFileMakerControls.SerialNumberControl();
            this.bbLoad2SerialNoPE = new CalKitFileMakerControls.SerialNumberControl();
            this.bbLoad1SerialNoPE = new CalKitFileMakerControls.SerialNumberControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bbLoad1SerialNumlbl
            // 
            this.bbLoad1SerialNumlbl.AutoSize = true;
            this.bbLoad1SerialNumlbl.Location = new System.Drawing.Point(23, 29);
            this.bbLoad1SerialNumlbl.Name = "bbLoad1SerialNumlbl";
            this.bbLoad1SerialNumlbl.Size = new System.Drawing.Size(57, 13);
            this.bbLoad1SerialNumlbl.TabIndex = 0;
            this.bbLoad1SerialNumlbl.Text = "BB Load 1";
            // 
            // bbLoad2SerialNumlbl
            // 
            this.bbLoad2SerialNumlbl.AutoSize = true;
            this.bbLoad2SerialNumlbl.Location = new System.Drawing.Point(23, 66);
            this.bbLoad2SerialNumlbl.Name = "bbLoad2SerialNumlbl";
            this.bbLoad2SerialNumlbl.Size = new System.Drawing.Size(57, 13);
            this.bbLoad2SerialNumlbl.TabIndex = 2;
            this.bbLoad2SerialNumlbl.Text = "BB Load 2";
            // 
            // shortSerialNumlbl
            // 
            this.shortSerialNumlbl.AutoSize = true;
            this.shortSerialNumlbl.Location = new System.Drawing.Point(23, 102);
            this.shortSerialNumlbl.Name = "shortSerialNumlbl";
            this.shortSerialNumlbl.Size = new System.Drawing.Size(32, 13);
            this.shortSerialNumlbl.TabIndex = 4;
            this.shortSerialNumlbl.Text = "Short";
            // 
            // openSerialNumlbl
            // 
            this.openSerialNumlbl.AutoSize = true;
            this.openSerialNumlbl.Location = new System.Drawing.Point(23, 138);
            this.openSerialNumlbl.Name = "openSerialNumlbl";
            this.openSerialNumlbl.Size = new System.Drawing.Size(33, 13);
            this.openSerialNumlbl.TabIndex = 6;
            this.openSerialNumlbl.Text = "Open";
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(45, 202);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 8;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(126, 202);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 9;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.openSerialNoPE);
            this.groupBox1.Controls.Add(this.shortSerialNoPE);
            this.groupBox1.Controls.Add(this.bbLoad2SerialNoPE);
            this.groupBox1.Controls.Add(this.openSerialNumlbl);
            this.groupBox1.Controls.Add(this.shortSerialNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad2SerialNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad1SerialNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad1SerialNoPE);
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 170);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Number";
            // 
            // openSerialNoPE
            // 
            this.openSerialNoPE.Location = new System.Drawing.Point(88, 134);
            this.openSerialNoPE.Name = "openSerialNoPE";
            this.openSerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.openSerialNoPE.TabIndex = 16;
            // 
            // shortSerialNoPE
            // 
            this.shortSerialNoPE.Location = new System.Drawing.Point(88, 99);
            this.shortSerialNoPE.Name = "shortSerialNoPE";
            this.shortSerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.shortSerialNoPE.TabIndex = 15;
            // 
            // bbLoad2SerialNoPE
            // 
            this.bbLoad2SerialNoPE.Location = new System.Drawing.Point(88, 62);
            this.bbLoad2SerialNoPE.Name = "bbLoad2SerialNoPE";
            this.bbLoad2SerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.bbLoad2SerialNoPE.TabIndex = 14;
            // 
            // bbLoad1SerialNoPE
            // 
            this.bbLoad1SerialNoPE.Location = new System.Drawing.Point(88, 26);
            this.bbLoad1SerialNoPE.Name = "bbLoad1SerialNoPE";
            this.bbLoad1SerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.bbLoad1SerialNoPE.TabIndex = 11;
            // 
            // SOLLSerialNumDlg
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(248, 238);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SOLLSerialNumDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOLL Serial Numbers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each property reads and writes the field's Text directly, so it returns whatever is
        /// typed, even after Cancel.
        /// </summary>
        public string BbLoad1SerialNo
        {
            get { return bbLoad1SerialNoPE.Text; }
            set { bbLoad1SerialNoPE.Text = value; }
        }

        public string BbLoad2SerialNo
        {
            get { return bbLoad2SerialNoPE.Text; }
            set { bbLoad2SerialNoPE.Text = value; }
        }

        public string ShortSerialNo
        {
            get { return shortSerialNoPE.Text; }
            set { shortSerialNoPE.Text = value; }
        }

        public string OpenSerialNo
        {
            get { return openSerialNoPE.Text; }
            set { openSerialNoPE.Text = value; }
        }

		/// <summary>
		/// When isLoad2Visible is false, the field is only hidden, so BbLoad2SerialNo still returns
		/// its Text.
		/// </summary>
		public SOLLSerialNumDlg(bool isLoad2Visible)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

            // Both branches set Visible explicitly, so the label and field always match.
            if (isLoad2Visible)
            {
                bbLoad2SerialNoPE.Visible = true;
                bbLoad2SerialNumlbl.Visible = true;
            }
            else
            {
                bbLoad2SerialNoPE.Visible = false;
                bbLoad2SerialNumlbl.Visible = false;
            }
        }

        private void OKBtn_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Escape reaches this handler too, through CancelButton.
        /// </summary>
        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel; 
        }
    }
}
