namespace CalKitFileMakerControls.Dialogs
{
    partial class SSSSerialNumDlg
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSSSerialNumDlg));
            this.offsetShort1SrlNumlbl = new System.Windows.Forms.Label();
            this.offsetShort2SrlNumlbl = new System.Windows.Forms.Label();
            this.offsetShort3SrlNumlbl = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.short3SerialNoPE = new SerialNumberControl();
            this.short1SerialNoPE = new SerialNumberControl();
            this.short2SerialNoPE = new SerialNumberControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // offsetShort1SrlNumlbl
            // 
            this.offsetShort1SrlNumlbl.AutoSize = true;
            this.offsetShort1SrlNumlbl.Location = new System.Drawing.Point(11, 37);
            this.offsetShort1SrlNumlbl.Name = "offsetShort1SrlNumlbl";
            this.offsetShort1SrlNumlbl.Size = new System.Drawing.Size(72, 13);
            this.offsetShort1SrlNumlbl.TabIndex = 2;
            this.offsetShort1SrlNumlbl.Text = "Offset Short 1";
            // 
            // offsetShort2SrlNumlbl
            // 
            this.offsetShort2SrlNumlbl.AutoSize = true;
            this.offsetShort2SrlNumlbl.Location = new System.Drawing.Point(12, 73);
            this.offsetShort2SrlNumlbl.Name = "offsetShort2SrlNumlbl";
            this.offsetShort2SrlNumlbl.Size = new System.Drawing.Size(72, 13);
            this.offsetShort2SrlNumlbl.TabIndex = 4;
            this.offsetShort2SrlNumlbl.Text = "Offset Short 2";
            // 
            // offsetShort3SrlNumlbl
            // 
            this.offsetShort3SrlNumlbl.AutoSize = true;
            this.offsetShort3SrlNumlbl.Location = new System.Drawing.Point(12, 109);
            this.offsetShort3SrlNumlbl.Name = "offsetShort3SrlNumlbl";
            this.offsetShort3SrlNumlbl.Size = new System.Drawing.Size(72, 13);
            this.offsetShort3SrlNumlbl.TabIndex = 6;
            this.offsetShort3SrlNumlbl.Text = "Offset Short 3";
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(45, 190);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 22);
            this.OKBtn.TabIndex = 8;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(126, 190);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 22);
            this.CancelBtn.TabIndex = 9;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.short3SerialNoPE);
            this.groupBox1.Controls.Add(this.short1SerialNoPE);
            this.groupBox1.Controls.Add(this.short2SerialNoPE);
            this.groupBox1.Controls.Add(this.offsetShort3SrlNumlbl);
            this.groupBox1.Controls.Add(this.offsetShort2SrlNumlbl);
            this.groupBox1.Controls.Add(this.offsetShort1SrlNumlbl);
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 152);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Number";
            // 
            // short3SerialNoPE
            // 
            this.short3SerialNoPE.Location = new System.Drawing.Point(90, 105);
            this.short3SerialNoPE.Name = "short3SerialNoPE";
            this.short3SerialNoPE.Size = new System.Drawing.Size(102, 20);
            this.short3SerialNoPE.TabIndex = 16;
            // 
            // short1SerialNoPE
            // 
            this.short1SerialNoPE.Location = new System.Drawing.Point(90, 33);
            this.short1SerialNoPE.Name = "short1SerialNoPE";
            this.short1SerialNoPE.Size = new System.Drawing.Size(102, 20);
            this.short1SerialNoPE.TabIndex = 14;
            // 
            // short2SerialNoPE
            // 
            this.short2SerialNoPE.Location = new System.Drawing.Point(90, 70);
            this.short2SerialNoPE.Name = "short2SerialNoPE";
            this.short2SerialNoPE.Size = new System.Drawing.Size(102, 20);
            this.short2SerialNoPE.TabIndex = 15;
            // 
            // SSSSerialNumDlg
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(248, 224);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SSSSerialNumDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SSS Serial Numbers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label offsetShort1SrlNumlbl;
        private System.Windows.Forms.Label offsetShort2SrlNumlbl;
        private System.Windows.Forms.Label offsetShort3SrlNumlbl;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private SerialNumberControl short1SerialNoPE;
        private SerialNumberControl short2SerialNoPE;
        private SerialNumberControl short3SerialNoPE;
    }
}
