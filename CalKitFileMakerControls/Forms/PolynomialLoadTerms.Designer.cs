namespace CalKitFileMakerControls.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Sets the Poly Load Terms in a form.
    /// </summary>
    public partial class PolynomialLoadTerms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Button that allows the cancellation of changes to the PolyLoad.
        /// </summary>
        private Button cancelButton;

        /// <summary>
        /// Group box containing the complete form group box.
        /// </summary>
        private GroupBox outerGrpBox;

        /// <summary>
        /// Group box for the capacitance terms.
        /// </summary>
        private GroupBox capacitanceGrpBox;

        /// <summary>
        /// Capacitance (cubed) term label.
        /// </summary>
        private Label cap3LO;

        /// <summary>
        /// Capacitance (squared) term label.
        /// </summary>
        private Label cap2LO;

        /// <summary>
        /// Capacitance (linear) term label.
        /// </summary>
        private Label cap1LO;

        /// <summary>
        /// Capacitance constant term label.
        /// </summary>
        private Label cap0LO;

        /// <summary>
        /// Group box for the inductance terms.
        /// </summary>
        private GroupBox inductanceGrpBox;

        /// <summary>
        /// Inductance (cubed) term label.
        /// </summary>
        private Label inductance3LO;

        /// <summary>
        /// Inductance (squared) term label.
        /// </summary>
        private Label inductance2LO;

        /// <summary>
        /// Inductance (linear) term label.
        /// </summary>
        private Label inductance1LO;

        /// <summary>
        /// Inductance constant term label.
        /// </summary>
        private Label inductance0LO;

        /// <summary>
        /// Group box for the length terms.
        /// </summary>
        private GroupBox lengthGrpBox;

        /// <summary>
        /// Length (cubed) term label.
        /// </summary>
        private Label length3LO;

        /// <summary>
        /// Length (squared) term label.
        /// </summary>
        private Label length2LO;

        /// <summary>
        /// Length (linear) term label.
        /// </summary>
        private Label length1LO;

        /// <summary>
        /// Length constant term label.
        /// </summary>
        private Label length0LO;

        /// <summary>
        /// Broadband load1 model picture.
        /// </summary>
        private PictureBox broadbandLoad1ModelPic;

        /// <summary>
        /// Button to apply the changes and close the form.
        /// </summary>
        private Button applyButton;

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

        /// <summary>
        /// Cap3 PE
        /// </summary>
        private NumericTextBox cap3PE;

        /// <summary>
        /// Cap2 PE
        /// </summary>
        private NumericTextBox cap2PE;

        /// <summary>
        /// Cap1 PE
        /// </summary>
        private NumericTextBox cap1PE;

        /// <summary>
        /// Cap 0 PE
        /// </summary>
        private NumericTextBox cap0PE;

        /// <summary>
        /// Inductance 3 PE
        /// </summary>
        private NumericTextBox inductance3PE;

        /// <summary>
        /// Inductance 2 PE
        /// </summary>
        private NumericTextBox inductance2PE;

        /// <summary>
        /// Inductance 1 PE
        /// </summary>
        private NumericTextBox inductance1PE ;

        /// <summary>
        /// Inductance 0 PE
        /// </summary>
        private NumericTextBox inductance0PE;

        /// <summary>
        /// Length 3 PE
        /// </summary>
        private NumericTextBox length3PE;

        /// <summary>
        /// Length 2 PE
        /// </summary>
        private NumericTextBox length2PE;

        /// <summary>
        /// Length 1 PE
        /// </summary>
        private NumericTextBox length1PE;

        /// <summary>
        /// Length 0 PE
        /// </summary>
        private NumericTextBox length0PE;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolynomialLoadTerms));
            this.cancelButton = new System.Windows.Forms.Button();
            this.outerGrpBox = new System.Windows.Forms.GroupBox();
            this.capacitanceGrpBox = new System.Windows.Forms.GroupBox();
            this.cap3PE = new NumericTextBox();
            this.cap3LO = new System.Windows.Forms.Label();
            this.cap2PE = new NumericTextBox();
            this.cap2LO = new System.Windows.Forms.Label();
            this.cap1PE = new NumericTextBox();
            this.cap1LO = new System.Windows.Forms.Label();
            this.cap0PE = new NumericTextBox();
            this.cap0LO = new System.Windows.Forms.Label();
            this.inductanceGrpBox = new System.Windows.Forms.GroupBox();
            this.inductance3PE = new NumericTextBox();
            this.inductance3LO = new System.Windows.Forms.Label();
            this.inductance2PE = new NumericTextBox();
            this.inductance2LO = new System.Windows.Forms.Label();
            this.inductance1PE = new NumericTextBox();
            this.inductance1LO = new System.Windows.Forms.Label();
            this.inductance0PE = new NumericTextBox();
            this.inductance0LO = new System.Windows.Forms.Label();
            this.lengthGrpBox = new System.Windows.Forms.GroupBox();
            this.length3PE = new NumericTextBox();
            this.length2PE = new NumericTextBox();
            this.length1PE = new NumericTextBox();
            this.length0PE = new NumericTextBox();
            this.length3LO = new System.Windows.Forms.Label();
            this.length2LO = new System.Windows.Forms.Label();
            this.length1LO = new System.Windows.Forms.Label();
            this.length0LO = new System.Windows.Forms.Label();
            this.broadbandLoad1ModelPic = new System.Windows.Forms.PictureBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.outerGrpBox.SuspendLayout();
            this.capacitanceGrpBox.SuspendLayout();
            this.inductanceGrpBox.SuspendLayout();
            this.lengthGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).BeginInit();
            this.SuspendLayout();

            //
            // cancelButton
            //
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(295, 270);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 31;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;

            //
            // outerGrpBox
            //
            this.outerGrpBox.Controls.Add(this.capacitanceGrpBox);
            this.outerGrpBox.Controls.Add(this.inductanceGrpBox);
            this.outerGrpBox.Controls.Add(this.lengthGrpBox);
            this.outerGrpBox.Controls.Add(this.broadbandLoad1ModelPic);
            this.outerGrpBox.Location = new System.Drawing.Point(12, 12);
            this.outerGrpBox.Name = "outerGrpBox";
            this.outerGrpBox.Size = new System.Drawing.Size(536, 243);
            this.outerGrpBox.TabIndex = 29;
            this.outerGrpBox.TabStop = false;
            this.outerGrpBox.Text = "Polynomial Terms";

            //
            // capacitanceGrpBox
            //
            this.capacitanceGrpBox.Controls.Add(this.cap3PE);
            this.capacitanceGrpBox.Controls.Add(this.cap3LO);
            this.capacitanceGrpBox.Controls.Add(this.cap2PE);
            this.capacitanceGrpBox.Controls.Add(this.cap2LO);
            this.capacitanceGrpBox.Controls.Add(this.cap1PE);
            this.capacitanceGrpBox.Controls.Add(this.cap1LO);
            this.capacitanceGrpBox.Controls.Add(this.cap0PE);
            this.capacitanceGrpBox.Controls.Add(this.cap0LO);
            this.capacitanceGrpBox.Location = new System.Drawing.Point(242, 174);
            this.capacitanceGrpBox.Name = "capacitanceGrpBox";
            this.capacitanceGrpBox.Size = new System.Drawing.Size(288, 63);
            this.capacitanceGrpBox.TabIndex = 26;
            this.capacitanceGrpBox.TabStop = false;
            this.capacitanceGrpBox.Text = "Capacitance Terms";

            //
            // cap3PE
            //
            this.cap3PE.Location = new System.Drawing.Point(208, 31);
            this.cap3PE.Name = "cap3PE";
            this.cap3PE.Size = new System.Drawing.Size(60, 20);
            this.cap3PE.TabIndex = 57;
            this.cap3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // cap3LO
            //
            this.cap3LO.AutoSize = true;
            this.cap3LO.Location = new System.Drawing.Point(205, 16);
            this.cap3LO.Name = "cap3LO";
            this.cap3LO.Size = new System.Drawing.Size(50, 13);
            this.cap3LO.TabIndex = 8;
            this.cap3LO.Text = "C3 (e-45)";

            //
            // cap2PE
            //
            this.cap2PE.Location = new System.Drawing.Point(142, 31);
            this.cap2PE.Name = "cap2PE";
            this.cap2PE.Size = new System.Drawing.Size(60, 20);
            this.cap2PE.TabIndex = 56;
            this.cap2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // cap2LO
            //
            this.cap2LO.AutoSize = true;
            this.cap2LO.Location = new System.Drawing.Point(139, 16);
            this.cap2LO.Name = "cap2LO";
            this.cap2LO.Size = new System.Drawing.Size(50, 13);
            this.cap2LO.TabIndex = 7;
            this.cap2LO.Text = "C2 (e-36)";

            //
            // cap1PE
            //
            this.cap1PE.Location = new System.Drawing.Point(74, 31);
            this.cap1PE.Name = "cap1PE";
            this.cap1PE.Size = new System.Drawing.Size(60, 20);
            this.cap1PE.TabIndex = 55;
            this.cap1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // cap1LO
            //
            this.cap1LO.AutoSize = true;
            this.cap1LO.Location = new System.Drawing.Point(75, 15);
            this.cap1LO.Name = "cap1LO";
            this.cap1LO.Size = new System.Drawing.Size(50, 13);
            this.cap1LO.TabIndex = 10;
            this.cap1LO.Text = "C1 (e-27)";

            //
            // cap0PE
            //
            this.cap0PE.Location = new System.Drawing.Point(6, 31);
            this.cap0PE.Name = "cap0PE";
            this.cap0PE.Size = new System.Drawing.Size(60, 20);
            this.cap0PE.TabIndex = 54;
            this.cap0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // cap0LO
            //
            this.cap0LO.AutoSize = true;
            this.cap0LO.Location = new System.Drawing.Point(5, 15);
            this.cap0LO.Name = "cap0LO";
            this.cap0LO.Size = new System.Drawing.Size(50, 13);
            this.cap0LO.TabIndex = 9;
            this.cap0LO.Text = "C0 (e-15)";

            //
            // inductanceGrpBox
            //
            this.inductanceGrpBox.Controls.Add(this.inductance3PE);
            this.inductanceGrpBox.Controls.Add(this.inductance3LO);
            this.inductanceGrpBox.Controls.Add(this.inductance2PE);
            this.inductanceGrpBox.Controls.Add(this.inductance2LO);
            this.inductanceGrpBox.Controls.Add(this.inductance1PE);
            this.inductanceGrpBox.Controls.Add(this.inductance1LO);
            this.inductanceGrpBox.Controls.Add(this.inductance0PE);
            this.inductanceGrpBox.Controls.Add(this.inductance0LO);
            this.inductanceGrpBox.Location = new System.Drawing.Point(242, 103);
            this.inductanceGrpBox.Name = "inductanceGrpBox";
            this.inductanceGrpBox.Size = new System.Drawing.Size(288, 60);
            this.inductanceGrpBox.TabIndex = 25;
            this.inductanceGrpBox.TabStop = false;
            this.inductanceGrpBox.Text = "Inductance Terms";

            //
            // inductance3PE
            //
            this.inductance3PE.Location = new System.Drawing.Point(208, 32);
            this.inductance3PE.Name = "inductance3PE";
            this.inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.inductance3PE.TabIndex = 53;
            this.inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // inductance3LO
            //
            this.inductance3LO.AutoSize = true;
            this.inductance3LO.Location = new System.Drawing.Point(206, 16);
            this.inductance3LO.Name = "inductance3LO";
            this.inductance3LO.Size = new System.Drawing.Size(49, 13);
            this.inductance3LO.TabIndex = 13;
            this.inductance3LO.Text = "L3 (e-42)";

            //
            // inductance2PE
            //
            this.inductance2PE.Location = new System.Drawing.Point(142, 32);
            this.inductance2PE.Name = "inductance2PE";
            this.inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.inductance2PE.TabIndex = 52;
            this.inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // inductance2LO
            //
            this.inductance2LO.AutoSize = true;
            this.inductance2LO.Location = new System.Drawing.Point(139, 16);
            this.inductance2LO.Name = "inductance2LO";
            this.inductance2LO.Size = new System.Drawing.Size(49, 13);
            this.inductance2LO.TabIndex = 11;
            this.inductance2LO.Text = "L2 (e-33)";

            //
            // inductance1PE
            //
            this.inductance1PE.Location = new System.Drawing.Point(74, 32);
            this.inductance1PE.Name = "inductance1PE";
            this.inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.inductance1PE.TabIndex = 51;
            this.inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // inductance1LO
            //
            this.inductance1LO.AutoSize = true;
            this.inductance1LO.Location = new System.Drawing.Point(71, 16);
            this.inductance1LO.Name = "inductance1LO";
            this.inductance1LO.Size = new System.Drawing.Size(49, 13);
            this.inductance1LO.TabIndex = 9;
            this.inductance1LO.Text = "L1 (e-24)";

            //
            // inductance0PE
            //
            this.inductance0PE.Location = new System.Drawing.Point(6, 32);
            this.inductance0PE.Name = "inductance0PE";
            this.inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.inductance0PE.TabIndex = 50;
            this.inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // inductance0LO
            //
            this.inductance0LO.AutoSize = true;
            this.inductance0LO.Location = new System.Drawing.Point(6, 16);
            this.inductance0LO.Name = "inductance0LO";
            this.inductance0LO.Size = new System.Drawing.Size(49, 13);
            this.inductance0LO.TabIndex = 7;
            this.inductance0LO.Text = "L0 (e-12)";

            //
            // lengthGrpBox
            //
            this.lengthGrpBox.Controls.Add(this.length3PE);
            this.lengthGrpBox.Controls.Add(this.length2PE);
            this.lengthGrpBox.Controls.Add(this.length1PE);
            this.lengthGrpBox.Controls.Add(this.length0PE);
            this.lengthGrpBox.Controls.Add(this.length3LO);
            this.lengthGrpBox.Controls.Add(this.length2LO);
            this.lengthGrpBox.Controls.Add(this.length1LO);
            this.lengthGrpBox.Controls.Add(this.length0LO);
            this.lengthGrpBox.Location = new System.Drawing.Point(242, 28);
            this.lengthGrpBox.Name = "lengthGrpBox";
            this.lengthGrpBox.Size = new System.Drawing.Size(288, 61);
            this.lengthGrpBox.TabIndex = 24;
            this.lengthGrpBox.TabStop = false;
            this.lengthGrpBox.Text = "Length Terms";

            //
            // length3PE
            //
            this.length3PE.Location = new System.Drawing.Point(208, 35);
            this.length3PE.Name = "length3PE";
            this.length3PE.Size = new System.Drawing.Size(60, 20);
            this.length3PE.TabIndex = 49;
            this.length3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // length2PE
            //
            this.length2PE.Location = new System.Drawing.Point(142, 35);
            this.length2PE.Name = "length2PE";
            this.length2PE.Size = new System.Drawing.Size(60, 20);
            this.length2PE.TabIndex = 48;
            this.length2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // length1PE
            //
            this.length1PE.Location = new System.Drawing.Point(74, 35);
            this.length1PE.Name = "length1PE";
            this.length1PE.Size = new System.Drawing.Size(60, 20);
            this.length1PE.TabIndex = 47;
            this.length1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // length0PE
            //
            this.length0PE.Location = new System.Drawing.Point(6, 35);
            this.length0PE.Name = "length0PE";
            this.length0PE.Size = new System.Drawing.Size(60, 20);
            this.length0PE.TabIndex = 46;
            this.length0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // length3LO
            //
            this.length3LO.AutoSize = true;
            this.length3LO.Location = new System.Drawing.Point(206, 19);
            this.length3LO.Name = "length3LO";
            this.length3LO.Size = new System.Drawing.Size(45, 13);
            this.length3LO.TabIndex = 45;
            this.length3LO.Text = "l3 (e-30)";

            //
            // length2LO
            //
            this.length2LO.AutoSize = true;
            this.length2LO.Location = new System.Drawing.Point(139, 19);
            this.length2LO.Name = "length2LO";
            this.length2LO.Size = new System.Drawing.Size(45, 13);
            this.length2LO.TabIndex = 43;
            this.length2LO.Text = "l2 (e-21)";

            //
            // length1LO
            //
            this.length1LO.AutoSize = true;
            this.length1LO.Location = new System.Drawing.Point(71, 19);
            this.length1LO.Name = "length1LO";
            this.length1LO.Size = new System.Drawing.Size(45, 13);
            this.length1LO.TabIndex = 41;
            this.length1LO.Text = "l1 (e-12)";

            //
            // length0LO
            //
            this.length0LO.AutoSize = true;
            this.length0LO.Location = new System.Drawing.Point(6, 19);
            this.length0LO.Name = "length0LO";
            this.length0LO.Size = new System.Drawing.Size(39, 13);
            this.length0LO.TabIndex = 39;
            this.length0LO.Text = "l0 (e-3)";

            //
            // broadbandLoad1ModelPic
            //
            this.broadbandLoad1ModelPic.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.broadbandLoad1ModelPic.Image = Resource1.loadModel;
            this.broadbandLoad1ModelPic.Location = new System.Drawing.Point(6, 28);
            this.broadbandLoad1ModelPic.Name = "broadbandLoad1ModelPic";
            this.broadbandLoad1ModelPic.Size = new System.Drawing.Size(216, 127);
            this.broadbandLoad1ModelPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.broadbandLoad1ModelPic.TabIndex = 23;
            this.broadbandLoad1ModelPic.TabStop = false;

            //
            // applyButton
            //
            this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applyButton.Location = new System.Drawing.Point(187, 270);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 30;
            this.applyButton.Text = "OK";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(applyButton_Click);

            //
            // PolynomialLoadTerms
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 302);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.outerGrpBox);
            this.Controls.Add(this.applyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PolynomialLoadTerms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Match Polynomial Terms ";
            this.outerGrpBox.ResumeLayout(false);
            this.capacitanceGrpBox.ResumeLayout(false);
            this.capacitanceGrpBox.PerformLayout();
            this.inductanceGrpBox.ResumeLayout(false);
            this.inductanceGrpBox.PerformLayout();
            this.lengthGrpBox.ResumeLayout(false);
            this.lengthGrpBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadbandLoad1ModelPic)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
