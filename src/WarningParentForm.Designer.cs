namespace AlvoTor
{
    partial class WarningParentForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label19 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelCmmnts = new System.Windows.Forms.Panel();
            this.lblInvalidHeading = new System.Windows.Forms.Label();
            this.lnkLblDeviations = new System.Windows.Forms.LinkLabel();
            this.lblDeviationHeading = new System.Windows.Forms.Label();
            this.lnkLblCustCommnts = new System.Windows.Forms.LinkLabel();
            this.lblCustHeading = new System.Windows.Forms.Label();
            this.linkLblWarningItem = new System.Windows.Forms.LinkLabel();
            this.lblNoWarnings = new System.Windows.Forms.Label();
            this.panelCmmnts.SuspendLayout();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(-1, 0);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(871, 28);
            this.label19.TabIndex = 118;
            this.label19.Text = "Warnings";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(805, 489);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 23);
            this.btnClose.TabIndex = 133;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelCmmnts
            // 
            this.panelCmmnts.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelCmmnts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCmmnts.Controls.Add(this.lblInvalidHeading);
            this.panelCmmnts.Controls.Add(this.lnkLblDeviations);
            this.panelCmmnts.Controls.Add(this.lblDeviationHeading);
            this.panelCmmnts.Controls.Add(this.lnkLblCustCommnts);
            this.panelCmmnts.Controls.Add(this.lblCustHeading);
            this.panelCmmnts.Controls.Add(this.linkLblWarningItem);
            this.panelCmmnts.Location = new System.Drawing.Point(14, 104);
            this.panelCmmnts.Name = "panelCmmnts";
            this.panelCmmnts.Size = new System.Drawing.Size(834, 156);
            this.panelCmmnts.TabIndex = 139;
            // 
            // lblInvalidHeading
            // 
            this.lblInvalidHeading.AutoSize = true;
            this.lblInvalidHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvalidHeading.Location = new System.Drawing.Point(21, 20);
            this.lblInvalidHeading.Name = "lblInvalidHeading";
            this.lblInvalidHeading.Size = new System.Drawing.Size(249, 17);
            this.lblInvalidHeading.TabIndex = 144;
            this.lblInvalidHeading.Text = "You have warnings in the Items : ";
            // 
            // lnkLblDeviations
            // 
            this.lnkLblDeviations.AutoSize = true;
            this.lnkLblDeviations.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblDeviations.Location = new System.Drawing.Point(352, 109);
            this.lnkLblDeviations.Name = "lnkLblDeviations";
            this.lnkLblDeviations.Size = new System.Drawing.Size(87, 17);
            this.lnkLblDeviations.TabIndex = 143;
            this.lnkLblDeviations.TabStop = true;
            this.lnkLblDeviations.Text = "Show details";
            this.lnkLblDeviations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDeviations_LinkClicked);
            // 
            // lblDeviationHeading
            // 
            this.lblDeviationHeading.AutoSize = true;
            this.lblDeviationHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviationHeading.Location = new System.Drawing.Point(21, 109);
            this.lblDeviationHeading.Name = "lblDeviationHeading";
            this.lblDeviationHeading.Size = new System.Drawing.Size(323, 17);
            this.lblDeviationHeading.TabIndex = 142;
            this.lblDeviationHeading.Text = "This Project has deviations in some values ";
            // 
            // lnkLblCustCommnts
            // 
            this.lnkLblCustCommnts.AutoSize = true;
            this.lnkLblCustCommnts.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblCustCommnts.Location = new System.Drawing.Point(380, 77);
            this.lnkLblCustCommnts.Name = "lnkLblCustCommnts";
            this.lnkLblCustCommnts.Size = new System.Drawing.Size(87, 17);
            this.lnkLblCustCommnts.TabIndex = 141;
            this.lnkLblCustCommnts.TabStop = true;
            this.lnkLblCustCommnts.Text = "Show details";
            this.lnkLblCustCommnts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblCustCommnts_LinkClicked);
            // 
            // lblCustHeading
            // 
            this.lblCustHeading.AutoSize = true;
            this.lblCustHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustHeading.Location = new System.Drawing.Point(21, 77);
            this.lblCustHeading.Name = "lblCustHeading";
            this.lblCustHeading.Size = new System.Drawing.Size(353, 17);
            this.lblCustHeading.TabIndex = 140;
            this.lblCustHeading.Text = "You have some Comments  about the customer ";
            // 
            // linkLblWarningItem
            // 
            this.linkLblWarningItem.AutoSize = true;
            this.linkLblWarningItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLblWarningItem.Location = new System.Drawing.Point(21, 37);
            this.linkLblWarningItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLblWarningItem.Name = "linkLblWarningItem";
            this.linkLblWarningItem.Size = new System.Drawing.Size(85, 17);
            this.linkLblWarningItem.TabIndex = 139;
            this.linkLblWarningItem.TabStop = true;
            this.linkLblWarningItem.Text = "show details";
            this.linkLblWarningItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblWarningItem_LinkClicked);
            // 
            // lblNoWarnings
            // 
            this.lblNoWarnings.AutoSize = true;
            this.lblNoWarnings.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoWarnings.ForeColor = System.Drawing.Color.Maroon;
            this.lblNoWarnings.Location = new System.Drawing.Point(347, 71);
            this.lblNoWarnings.Name = "lblNoWarnings";
            this.lblNoWarnings.Size = new System.Drawing.Size(114, 17);
            this.lblNoWarnings.TabIndex = 145;
            this.lblNoWarnings.Text = "No Warnings !!";
            this.lblNoWarnings.Visible = false;
            // 
            // WarningParentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(867, 546);
            this.ControlBox = false;
            this.Controls.Add(this.lblNoWarnings);
            this.Controls.Add(this.panelCmmnts);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label19);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WarningParentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.WarningParentForm_Load);
            this.panelCmmnts.ResumeLayout(false);
            this.panelCmmnts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelCmmnts;
        private System.Windows.Forms.LinkLabel linkLblWarningItem;
        private System.Windows.Forms.Label lblCustHeading;
        private System.Windows.Forms.LinkLabel lnkLblCustCommnts;
        private System.Windows.Forms.LinkLabel lnkLblDeviations;
        private System.Windows.Forms.Label lblDeviationHeading;
        private System.Windows.Forms.Label lblInvalidHeading;
        private System.Windows.Forms.Label lblNoWarnings;
    }
}
