namespace CalKitFileMakerControls.Dialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog box form to accept the serial numbers for the short-short-load-load cal kit.
    /// </summary>
    public partial class SSLLSerialNumDlg 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Prompt for bbLoad-1 serial number.
        /// </summary>
        private Label bbLoad1SrlNumlbl;

        /// <summary>
        /// Prompt for bbLoad-2 serial number.
        /// </summary>
        private Label bbLoad2SrlNumlbl;

        /// <summary>
        /// Prompt for short1 serial number.
        /// </summary>
        private Label short12SrlNumlbl;

        /// <summary>
        /// Prompt for short-2 serial number.
        /// </summary>
        private Label short2SrlNumlbl;

        /// <summary>
        /// OK button.
        /// </summary>
        private Button OKBtn;

        /// <summary>
        /// Cancel button.
        /// </summary>
        private Button CancelBtn;

        /// <summary>
        /// Group box containing items in the Serial number dialog box.
        /// </summary>
        private GroupBox groupBox1;

        /// <summary>
        /// Serial number entry for BB load-1.
        /// </summary>
        private SerialNumberControl bbLoad1SerialNoPE;

        /// <summary>
        /// Serial number entry for Short 1.
        /// </summary>
        private SerialNumberControl short1SerialNoPE;

        /// <summary>
        /// Serial number entry for BB load-2.
        /// </summary>
        private SerialNumberControl bbLoad2SerialNoPE;

        /// <summary>
        /// Serial number entry for Short 2.
        /// </summary>
        private SerialNumberControl short2SerialNoPE;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSLLSerialNumDlg));
            this.bbLoad1SrlNumlbl = new System.Windows.Forms.Label();
            this.bbLoad2SrlNumlbl = new System.Windows.Forms.Label();
            this.short12SrlNumlbl = new System.Windows.Forms.Label();
            this.short2SrlNumlbl = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.short2SerialNoPE = new SerialNumberControl();
            this.short1SerialNoPE = new SerialNumberControl();
            this.bbLoad2SerialNoPE = new SerialNumberControl();
            this.bbLoad1SerialNoPE = new SerialNumberControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            //
            // bbLoad1SrlNumlbl
            //
            this.bbLoad1SrlNumlbl.AutoSize = true;
            this.bbLoad1SrlNumlbl.Location = new System.Drawing.Point(23, 29);
            this.bbLoad1SrlNumlbl.Name = "bbLoad1SrlNumlbl";
            this.bbLoad1SrlNumlbl.Size = new System.Drawing.Size(57, 13);
            this.bbLoad1SrlNumlbl.TabIndex = 0;
            this.bbLoad1SrlNumlbl.Text = "BB Load 1";

            //
            // bbLoad2SrlNumlbl
            //
            this.bbLoad2SrlNumlbl.AutoSize = true;
            this.bbLoad2SrlNumlbl.Location = new System.Drawing.Point(23, 66);
            this.bbLoad2SrlNumlbl.Name = "bbLoad2SrlNumlbl";
            this.bbLoad2SrlNumlbl.Size = new System.Drawing.Size(57, 13);
            this.bbLoad2SrlNumlbl.TabIndex = 2;
            this.bbLoad2SrlNumlbl.Text = "BB Load 2";

            //
            // short12SrlNumlbl
            //
            this.short12SrlNumlbl.AutoSize = true;
            this.short12SrlNumlbl.Location = new System.Drawing.Point(23, 102);
            this.short12SrlNumlbl.Name = "short12SrlNumlbl";
            this.short12SrlNumlbl.Size = new System.Drawing.Size(41, 13);
            this.short12SrlNumlbl.TabIndex = 4;
            this.short12SrlNumlbl.Text = "Short 1";

            //
            // short2SrlNumlbl
            //
            this.short2SrlNumlbl.AutoSize = true;
            this.short2SrlNumlbl.Location = new System.Drawing.Point(23, 138);
            this.short2SrlNumlbl.Name = "short2SrlNumlbl";
            this.short2SrlNumlbl.Size = new System.Drawing.Size(41, 13);
            this.short2SrlNumlbl.TabIndex = 6;
            this.short2SrlNumlbl.Text = "Short 2";

            //
            // OKBtn
            //
            this.OKBtn.Location = new System.Drawing.Point(45, 202);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 8;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(OKBtn_Click);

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
            this.CancelBtn.Click += new System.EventHandler(CancelBtn_Click);

            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.short2SerialNoPE);
            this.groupBox1.Controls.Add(this.short1SerialNoPE);
            this.groupBox1.Controls.Add(this.bbLoad2SerialNoPE);
            this.groupBox1.Controls.Add(this.short2SrlNumlbl);
            this.groupBox1.Controls.Add(this.short12SrlNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad2SrlNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad1SrlNumlbl);
            this.groupBox1.Controls.Add(this.bbLoad1SerialNoPE);
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 170);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Number";

            //
            // short2SerialNoPE
            //
            this.short2SerialNoPE.Location = new System.Drawing.Point(88, 134);
            this.short2SerialNoPE.Name = "short2SerialNoPE";
            this.short2SerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.short2SerialNoPE.TabIndex = 16;

            //
            // short1SerialNoPE
            //
            this.short1SerialNoPE.Location = new System.Drawing.Point(88, 99);
            this.short1SerialNoPE.Name = "short1SerialNoPE";
            this.short1SerialNoPE.Size = new System.Drawing.Size(103, 20);
            this.short1SerialNoPE.TabIndex = 15;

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
            // SSLLSerialNumDlg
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
            this.Name = "SSLLSerialNumDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SSLL Serial Numbers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
