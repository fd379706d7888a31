using System.Windows.Forms;

namespace CalKitFileMakerControls
{
    public partial class SerialNumberControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox serialNumberPE;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serialNumberPE = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // serialNumberPE
            // 
            this.serialNumberPE.Location = new System.Drawing.Point(1, 0);
            this.serialNumberPE.MaxLength = 9;
            this.serialNumberPE.Name = "serialNumberPE";
            this.serialNumberPE.Size = new System.Drawing.Size(152, 20);
            this.serialNumberPE.TabIndex = 54;
            this.serialNumberPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serialNumberPE.Enter += new System.EventHandler(this.serialNumberPE_Enter);
            this.serialNumberPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.serialNumberPE_KeyPress);
            this.serialNumberPE.Leave += new System.EventHandler(this.serialNumberPE_Leave);
            // 
            // SerialNumberControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.Controls.Add(this.serialNumberPE);
            this.Name = "SerialNumberControl";
            this.Size = new System.Drawing.Size(152, 20);
            this.Load += new System.EventHandler(this.SerialNumberControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
