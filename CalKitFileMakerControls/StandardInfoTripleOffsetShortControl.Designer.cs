namespace CalKitFileMakerControls {
    partial class StandardInfoTripleOffsetShortControl {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.note1 = new System.Windows.Forms.Label();
            this.offsetShort2GroupBox = new System.Windows.Forms.GroupBox();
            this.short2OffsetLengthPE = new System.Windows.Forms.TextBox();
            this.short2Inductance3PE = new System.Windows.Forms.TextBox();
            this.short2Inductance2PE = new System.Windows.Forms.TextBox();
            this.short2Inductance1PE = new System.Windows.Forms.TextBox();
            this.short2Inductance0PE = new System.Windows.Forms.TextBox();
            this.short2OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short2Inductance3Label = new System.Windows.Forms.Label();
            this.short2Inductance2Label = new System.Windows.Forms.Label();
            this.short2Inductance1Label = new System.Windows.Forms.Label();
            this.short2Inductance0Label = new System.Windows.Forms.Label();
            this.offsetShort1GroupBox = new System.Windows.Forms.GroupBox();
            this.short1OffsetLengthPE = new System.Windows.Forms.TextBox();
            this.short1Inductance3PE = new System.Windows.Forms.TextBox();
            this.short1Inductance2PE = new System.Windows.Forms.TextBox();
            this.short1Inductance1PE = new System.Windows.Forms.TextBox();
            this.short1Inductance0PE = new System.Windows.Forms.TextBox();
            this.short1OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short1Inductance3Label = new System.Windows.Forms.Label();
            this.short1Inductance2Label = new System.Windows.Forms.Label();
            this.short1Inductance1Label = new System.Windows.Forms.Label();
            this.short1Inductance0Label = new System.Windows.Forms.Label();
            this.offsetShort3GroupBox = new System.Windows.Forms.GroupBox();
            this.short3OffsetLengthPE = new System.Windows.Forms.TextBox();
            this.short3Inductance3PE = new System.Windows.Forms.TextBox();
            this.short3Inductance2PE = new System.Windows.Forms.TextBox();
            this.short3Inductance1PE = new System.Windows.Forms.TextBox();
            this.short3Inductance0PE = new System.Windows.Forms.TextBox();
            this.short3OffsetLengthLabel = new System.Windows.Forms.Label();
            this.short3Inductance3Label = new System.Windows.Forms.Label();
            this.short3Inductance2Label = new System.Windows.Forms.Label();
            this.short3Inductance1Label = new System.Windows.Forms.Label();
            this.short3Inductance0Label = new System.Windows.Forms.Label();
            this.offsetShort2GroupBox.SuspendLayout();
            this.offsetShort1GroupBox.SuspendLayout();
            this.offsetShort3GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // note1
            // 
            this.note1.AutoSize = true;
            this.note1.Location = new System.Drawing.Point(14, 270);
            this.note1.Name = "note1";
            this.note1.Size = new System.Drawing.Size(433, 13);
            this.note1.TabIndex = 62;
            this.note1.Text = "Where L(H) = L0 + L1 * f + L2 * f^2 + L3 * f^3  and  C(F) = C0 + C1 * f + C2 * f^2" +
    " + C3 * f^3";
            // 
            // offsetShort2GroupBox
            // 
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthPE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0PE);
            this.offsetShort2GroupBox.Controls.Add(this.short2OffsetLengthLabel);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance3Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance2Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance1Label);
            this.offsetShort2GroupBox.Controls.Add(this.short2Inductance0Label);
            this.offsetShort2GroupBox.Location = new System.Drawing.Point(12, 98);
            this.offsetShort2GroupBox.Name = "offsetShort2GroupBox";
            this.offsetShort2GroupBox.Size = new System.Drawing.Size(486, 81);
            this.offsetShort2GroupBox.TabIndex = 60;
            this.offsetShort2GroupBox.TabStop = false;
            this.offsetShort2GroupBox.Text = "Offset Short 2 (SN 00001)";
            // 
            // short2OffsetLengthPE
            // 
            this.short2OffsetLengthPE.Location = new System.Drawing.Point(369, 44);
            this.short2OffsetLengthPE.Name = "short2OffsetLengthPE";
            this.short2OffsetLengthPE.ReadOnly = true;
            this.short2OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short2OffsetLengthPE.TabIndex = 40;
            this.short2OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance3PE
            // 
            this.short2Inductance3PE.Location = new System.Drawing.Point(266, 44);
            this.short2Inductance3PE.Name = "short2Inductance3PE";
            this.short2Inductance3PE.ReadOnly = true;
            this.short2Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance3PE.TabIndex = 39;
            this.short2Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance2PE
            // 
            this.short2Inductance2PE.Location = new System.Drawing.Point(190, 44);
            this.short2Inductance2PE.Name = "short2Inductance2PE";
            this.short2Inductance2PE.ReadOnly = true;
            this.short2Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance2PE.TabIndex = 38;
            this.short2Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance1PE
            // 
            this.short2Inductance1PE.Location = new System.Drawing.Point(113, 44);
            this.short2Inductance1PE.Name = "short2Inductance1PE";
            this.short2Inductance1PE.ReadOnly = true;
            this.short2Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance1PE.TabIndex = 37;
            this.short2Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2Inductance0PE
            // 
            this.short2Inductance0PE.Location = new System.Drawing.Point(34, 44);
            this.short2Inductance0PE.Name = "short2Inductance0PE";
            this.short2Inductance0PE.ReadOnly = true;
            this.short2Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short2Inductance0PE.TabIndex = 36;
            this.short2Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short2OffsetLengthLabel
            // 
            this.short2OffsetLengthLabel.AutoSize = true;
            this.short2OffsetLengthLabel.Location = new System.Drawing.Point(365, 28);
            this.short2OffsetLengthLabel.Name = "short2OffsetLengthLabel";
            this.short2OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short2OffsetLengthLabel.TabIndex = 0;
            this.short2OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short2Inductance3Label
            // 
            this.short2Inductance3Label.AutoSize = true;
            this.short2Inductance3Label.Location = new System.Drawing.Point(263, 28);
            this.short2Inductance3Label.Name = "short2Inductance3Label";
            this.short2Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance3Label.TabIndex = 0;
            this.short2Inductance3Label.Text = "L3 (e-42)";
            // 
            // short2Inductance2Label
            // 
            this.short2Inductance2Label.AutoSize = true;
            this.short2Inductance2Label.Location = new System.Drawing.Point(185, 28);
            this.short2Inductance2Label.Name = "short2Inductance2Label";
            this.short2Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance2Label.TabIndex = 0;
            this.short2Inductance2Label.Text = "L2 (e-33)";
            // 
            // short2Inductance1Label
            // 
            this.short2Inductance1Label.AutoSize = true;
            this.short2Inductance1Label.Location = new System.Drawing.Point(109, 28);
            this.short2Inductance1Label.Name = "short2Inductance1Label";
            this.short2Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance1Label.TabIndex = 0;
            this.short2Inductance1Label.Text = "L1 (e-24)";
            // 
            // short2Inductance0Label
            // 
            this.short2Inductance0Label.AutoSize = true;
            this.short2Inductance0Label.Location = new System.Drawing.Point(31, 28);
            this.short2Inductance0Label.Name = "short2Inductance0Label";
            this.short2Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short2Inductance0Label.TabIndex = 0;
            this.short2Inductance0Label.Text = "L0 (e-12)";
            // 
            // offsetShort1GroupBox
            // 
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthPE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0PE);
            this.offsetShort1GroupBox.Controls.Add(this.short1OffsetLengthLabel);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance3Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance2Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance1Label);
            this.offsetShort1GroupBox.Controls.Add(this.short1Inductance0Label);
            this.offsetShort1GroupBox.Location = new System.Drawing.Point(12, 10);
            this.offsetShort1GroupBox.Name = "offsetShort1GroupBox";
            this.offsetShort1GroupBox.Size = new System.Drawing.Size(486, 82);
            this.offsetShort1GroupBox.TabIndex = 59;
            this.offsetShort1GroupBox.TabStop = false;
            this.offsetShort1GroupBox.Text = "Offset Short 1 (SN 00001)";
            // 
            // short1OffsetLengthPE
            // 
            this.short1OffsetLengthPE.Location = new System.Drawing.Point(369, 41);
            this.short1OffsetLengthPE.Name = "short1OffsetLengthPE";
            this.short1OffsetLengthPE.ReadOnly = true;
            this.short1OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short1OffsetLengthPE.TabIndex = 39;
            this.short1OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance3PE
            // 
            this.short1Inductance3PE.Location = new System.Drawing.Point(266, 41);
            this.short1Inductance3PE.Name = "short1Inductance3PE";
            this.short1Inductance3PE.ReadOnly = true;
            this.short1Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance3PE.TabIndex = 38;
            this.short1Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance2PE
            // 
            this.short1Inductance2PE.Location = new System.Drawing.Point(190, 41);
            this.short1Inductance2PE.Name = "short1Inductance2PE";
            this.short1Inductance2PE.ReadOnly = true;
            this.short1Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance2PE.TabIndex = 37;
            this.short1Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance1PE
            // 
            this.short1Inductance1PE.Location = new System.Drawing.Point(113, 41);
            this.short1Inductance1PE.Name = "short1Inductance1PE";
            this.short1Inductance1PE.ReadOnly = true;
            this.short1Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance1PE.TabIndex = 36;
            this.short1Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1Inductance0PE
            // 
            this.short1Inductance0PE.Location = new System.Drawing.Point(34, 41);
            this.short1Inductance0PE.Name = "short1Inductance0PE";
            this.short1Inductance0PE.ReadOnly = true;
            this.short1Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short1Inductance0PE.TabIndex = 35;
            this.short1Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short1OffsetLengthLabel
            // 
            this.short1OffsetLengthLabel.AutoSize = true;
            this.short1OffsetLengthLabel.Location = new System.Drawing.Point(366, 25);
            this.short1OffsetLengthLabel.Name = "short1OffsetLengthLabel";
            this.short1OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short1OffsetLengthLabel.TabIndex = 0;
            this.short1OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short1Inductance3Label
            // 
            this.short1Inductance3Label.AutoSize = true;
            this.short1Inductance3Label.Location = new System.Drawing.Point(265, 25);
            this.short1Inductance3Label.Name = "short1Inductance3Label";
            this.short1Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance3Label.TabIndex = 0;
            this.short1Inductance3Label.Text = "L3 (e-42)";
            // 
            // short1Inductance2Label
            // 
            this.short1Inductance2Label.AutoSize = true;
            this.short1Inductance2Label.Location = new System.Drawing.Point(188, 25);
            this.short1Inductance2Label.Name = "short1Inductance2Label";
            this.short1Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance2Label.TabIndex = 0;
            this.short1Inductance2Label.Text = "L2 (e-33)";
            // 
            // short1Inductance1Label
            // 
            this.short1Inductance1Label.AutoSize = true;
            this.short1Inductance1Label.Location = new System.Drawing.Point(108, 25);
            this.short1Inductance1Label.Name = "short1Inductance1Label";
            this.short1Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance1Label.TabIndex = 0;
            this.short1Inductance1Label.Text = "L1 (e-24)";
            // 
            // short1Inductance0Label
            // 
            this.short1Inductance0Label.AutoSize = true;
            this.short1Inductance0Label.Location = new System.Drawing.Point(31, 25);
            this.short1Inductance0Label.Name = "short1Inductance0Label";
            this.short1Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short1Inductance0Label.TabIndex = 0;
            this.short1Inductance0Label.Text = "L0 (e-12)";
            // 
            // offsetShort3GroupBox
            // 
            this.offsetShort3GroupBox.Controls.Add(this.short3OffsetLengthPE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance3PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance2PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance1PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance0PE);
            this.offsetShort3GroupBox.Controls.Add(this.short3OffsetLengthLabel);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance3Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance2Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance1Label);
            this.offsetShort3GroupBox.Controls.Add(this.short3Inductance0Label);
            this.offsetShort3GroupBox.Location = new System.Drawing.Point(12, 185);
            this.offsetShort3GroupBox.Name = "offsetShort3GroupBox";
            this.offsetShort3GroupBox.Size = new System.Drawing.Size(486, 82);
            this.offsetShort3GroupBox.TabIndex = 61;
            this.offsetShort3GroupBox.TabStop = false;
            this.offsetShort3GroupBox.Text = "Offset Short 3 (SN 00001)";
            // 
            // short3OffsetLengthPE
            // 
            this.short3OffsetLengthPE.Location = new System.Drawing.Point(368, 43);
            this.short3OffsetLengthPE.Name = "short3OffsetLengthPE";
            this.short3OffsetLengthPE.ReadOnly = true;
            this.short3OffsetLengthPE.Size = new System.Drawing.Size(84, 20);
            this.short3OffsetLengthPE.TabIndex = 40;
            this.short3OffsetLengthPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short3Inductance3PE
            // 
            this.short3Inductance3PE.Location = new System.Drawing.Point(265, 43);
            this.short3Inductance3PE.Name = "short3Inductance3PE";
            this.short3Inductance3PE.ReadOnly = true;
            this.short3Inductance3PE.Size = new System.Drawing.Size(60, 20);
            this.short3Inductance3PE.TabIndex = 39;
            this.short3Inductance3PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short3Inductance2PE
            // 
            this.short3Inductance2PE.Location = new System.Drawing.Point(189, 43);
            this.short3Inductance2PE.Name = "short3Inductance2PE";
            this.short3Inductance2PE.ReadOnly = true;
            this.short3Inductance2PE.Size = new System.Drawing.Size(60, 20);
            this.short3Inductance2PE.TabIndex = 38;
            this.short3Inductance2PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short3Inductance1PE
            // 
            this.short3Inductance1PE.Location = new System.Drawing.Point(112, 43);
            this.short3Inductance1PE.Name = "short3Inductance1PE";
            this.short3Inductance1PE.ReadOnly = true;
            this.short3Inductance1PE.Size = new System.Drawing.Size(60, 20);
            this.short3Inductance1PE.TabIndex = 37;
            this.short3Inductance1PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short3Inductance0PE
            // 
            this.short3Inductance0PE.Location = new System.Drawing.Point(33, 43);
            this.short3Inductance0PE.Name = "short3Inductance0PE";
            this.short3Inductance0PE.ReadOnly = true;
            this.short3Inductance0PE.Size = new System.Drawing.Size(60, 20);
            this.short3Inductance0PE.TabIndex = 36;
            this.short3Inductance0PE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // short3OffsetLengthLabel
            // 
            this.short3OffsetLengthLabel.AutoSize = true;
            this.short3OffsetLengthLabel.Location = new System.Drawing.Point(365, 27);
            this.short3OffsetLengthLabel.Name = "short3OffsetLengthLabel";
            this.short3OffsetLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.short3OffsetLengthLabel.TabIndex = 0;
            this.short3OffsetLengthLabel.Text = "Offset length (mm)";
            // 
            // short3Inductance3Label
            // 
            this.short3Inductance3Label.AutoSize = true;
            this.short3Inductance3Label.Location = new System.Drawing.Point(262, 27);
            this.short3Inductance3Label.Name = "short3Inductance3Label";
            this.short3Inductance3Label.Size = new System.Drawing.Size(49, 13);
            this.short3Inductance3Label.TabIndex = 0;
            this.short3Inductance3Label.Text = "L3 (e-42)";
            // 
            // short3Inductance2Label
            // 
            this.short3Inductance2Label.AutoSize = true;
            this.short3Inductance2Label.Location = new System.Drawing.Point(186, 27);
            this.short3Inductance2Label.Name = "short3Inductance2Label";
            this.short3Inductance2Label.Size = new System.Drawing.Size(49, 13);
            this.short3Inductance2Label.TabIndex = 0;
            this.short3Inductance2Label.Text = "L2 (e-33)";
            // 
            // short3Inductance1Label
            // 
            this.short3Inductance1Label.AutoSize = true;
            this.short3Inductance1Label.Location = new System.Drawing.Point(109, 27);
            this.short3Inductance1Label.Name = "short3Inductance1Label";
            this.short3Inductance1Label.Size = new System.Drawing.Size(49, 13);
            this.short3Inductance1Label.TabIndex = 0;
            this.short3Inductance1Label.Text = "L1 (e-24)";
            // 
            // short3Inductance0Label
            // 
            this.short3Inductance0Label.AutoSize = true;
            this.short3Inductance0Label.Location = new System.Drawing.Point(30, 27);
            this.short3Inductance0Label.Name = "short3Inductance0Label";
            this.short3Inductance0Label.Size = new System.Drawing.Size(49, 13);
            this.short3Inductance0Label.TabIndex = 0;
            this.short3Inductance0Label.Text = "L0 (e-12)";
            // 
            // StandardInfoTripleOffsetShortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.note1);
            this.Controls.Add(this.offsetShort2GroupBox);
            this.Controls.Add(this.offsetShort1GroupBox);
            this.Controls.Add(this.offsetShort3GroupBox);
            this.Name = "StandardInfoTripleOffsetShortControl";
            this.Size = new System.Drawing.Size(512, 298);
            this.offsetShort2GroupBox.ResumeLayout(false);
            this.offsetShort2GroupBox.PerformLayout();
            this.offsetShort1GroupBox.ResumeLayout(false);
            this.offsetShort1GroupBox.PerformLayout();
            this.offsetShort3GroupBox.ResumeLayout(false);
            this.offsetShort3GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label note1;
        private System.Windows.Forms.GroupBox offsetShort2GroupBox;
        private System.Windows.Forms.Label short2OffsetLengthLabel;
        private System.Windows.Forms.Label short2Inductance3Label;
        private System.Windows.Forms.Label short2Inductance2Label;
        private System.Windows.Forms.Label short2Inductance1Label;
        private System.Windows.Forms.Label short2Inductance0Label;
        private System.Windows.Forms.GroupBox offsetShort1GroupBox;
        private System.Windows.Forms.Label short1OffsetLengthLabel;
        private System.Windows.Forms.Label short1Inductance3Label;
        private System.Windows.Forms.Label short1Inductance2Label;
        private System.Windows.Forms.Label short1Inductance1Label;
        private System.Windows.Forms.Label short1Inductance0Label;
        private System.Windows.Forms.GroupBox offsetShort3GroupBox;
        private System.Windows.Forms.Label short3OffsetLengthLabel;
        private System.Windows.Forms.Label short3Inductance3Label;
        private System.Windows.Forms.Label short3Inductance2Label;
        private System.Windows.Forms.Label short3Inductance1Label;
        private System.Windows.Forms.Label short3Inductance0Label;
        private System.Windows.Forms.TextBox short1OffsetLengthPE;
        private System.Windows.Forms.TextBox short1Inductance3PE;
        private System.Windows.Forms.TextBox short1Inductance2PE;
        private System.Windows.Forms.TextBox short1Inductance1PE;
        private System.Windows.Forms.TextBox short1Inductance0PE;
        private System.Windows.Forms.TextBox short3OffsetLengthPE;
        private System.Windows.Forms.TextBox short3Inductance3PE;
        private System.Windows.Forms.TextBox short3Inductance2PE;
        private System.Windows.Forms.TextBox short3Inductance1PE;
        private System.Windows.Forms.TextBox short3Inductance0PE;
        private System.Windows.Forms.TextBox short2OffsetLengthPE;
        private System.Windows.Forms.TextBox short2Inductance3PE;
        private System.Windows.Forms.TextBox short2Inductance2PE;
        private System.Windows.Forms.TextBox short2Inductance1PE;
        private System.Windows.Forms.TextBox short2Inductance0PE;
    }
}
