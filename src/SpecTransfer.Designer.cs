namespace AlvoTor
{
    partial class SpecTransfer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnTransfer = new System.Windows.Forms.Button();
            this.pnlItemDelete = new System.Windows.Forms.Panel();
            this.cmbQtnNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRev = new System.Windows.Forms.Label();
            this.cmbItemNo = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlItemDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(261, 154);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(92, 27);
            this.btnTransfer.TabIndex = 0;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // pnlItemDelete
            // 
            this.pnlItemDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlItemDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemDelete.Controls.Add(this.cmbQtnNo);
            this.pnlItemDelete.Controls.Add(this.label2);
            this.pnlItemDelete.Controls.Add(this.lblRev);
            this.pnlItemDelete.Controls.Add(this.cmbItemNo);
            this.pnlItemDelete.Location = new System.Drawing.Point(124, 82);
            this.pnlItemDelete.Name = "pnlItemDelete";
            this.pnlItemDelete.Size = new System.Drawing.Size(489, 46);
            this.pnlItemDelete.TabIndex = 157;
            // 
            // cmbQtnNo
            // 
            this.cmbQtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQtnNo.FormattingEnabled = true;
            this.cmbQtnNo.Location = new System.Drawing.Point(93, 9);
            this.cmbQtnNo.MaxDropDownItems = 20;
            this.cmbQtnNo.Name = "cmbQtnNo";
            this.cmbQtnNo.Size = new System.Drawing.Size(174, 21);
            this.cmbQtnNo.TabIndex = 149;
            this.cmbQtnNo.SelectedIndexChanged += new System.EventHandler(this.cmbQtnNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 148;
            this.label2.Text = "Quotation NO";
            // 
            // lblRev
            // 
            this.lblRev.AutoSize = true;
            this.lblRev.BackColor = System.Drawing.Color.Transparent;
            this.lblRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRev.ForeColor = System.Drawing.Color.Navy;
            this.lblRev.Location = new System.Drawing.Point(271, 12);
            this.lblRev.Name = "lblRev";
            this.lblRev.Size = new System.Drawing.Size(55, 13);
            this.lblRev.TabIndex = 139;
            this.lblRev.Text = " Item No";
            // 
            // cmbItemNo
            // 
            this.cmbItemNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbItemNo.FormattingEnabled = true;
            this.cmbItemNo.Location = new System.Drawing.Point(332, 9);
            this.cmbItemNo.MaxDropDownItems = 20;
            this.cmbItemNo.Name = "cmbItemNo";
            this.cmbItemNo.Size = new System.Drawing.Size(83, 21);
            this.cmbItemNo.TabIndex = 140;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label66.Location = new System.Drawing.Point(-2, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(741, 23);
            this.label66.TabIndex = 168;
            this.label66.Text = "Spec Transfer";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(359, 154);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 27);
            this.btnClose.TabIndex = 169;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SpecTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 447);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.pnlItemDelete);
            this.Controls.Add(this.btnTransfer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "SpecTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.SpecTransfer_Load);
            this.pnlItemDelete.ResumeLayout(false);
            this.pnlItemDelete.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Panel pnlItemDelete;
        private System.Windows.Forms.ComboBox cmbQtnNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRev;
        private System.Windows.Forms.ComboBox cmbItemNo;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button btnClose;
    }
}
