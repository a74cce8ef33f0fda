namespace AlvoTor
{
    partial class WarningNew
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label19 = new System.Windows.Forms.Label();
            this.dgvFormWarnings = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbItmId = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbQtnNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlWarningDtls = new System.Windows.Forms.Panel();
            this.lblHeading = new System.Windows.Forms.Label();
            this.btnPanelClose = new System.Windows.Forms.Button();
            this.rtbdWarningDtls = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormWarnings)).BeginInit();
            this.pnlWarningDtls.SuspendLayout();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(-2, -2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(876, 23);
            this.label19.TabIndex = 118;
            this.label19.Text = "Warnings";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvFormWarnings
            // 
            this.dgvFormWarnings.AllowUserToAddRows = false;
            this.dgvFormWarnings.AllowUserToDeleteRows = false;
            this.dgvFormWarnings.AllowUserToResizeColumns = false;
            this.dgvFormWarnings.AllowUserToResizeRows = false;
            this.dgvFormWarnings.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormWarnings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormWarnings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFormWarnings.ColumnHeadersHeight = 20;
            this.dgvFormWarnings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFormWarnings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgvFormWarnings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvFormWarnings.EnableHeadersVisualStyles = false;
            this.dgvFormWarnings.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dgvFormWarnings.Location = new System.Drawing.Point(3, 80);
            this.dgvFormWarnings.Name = "dgvFormWarnings";
            this.dgvFormWarnings.RowHeadersVisible = false;
            this.dgvFormWarnings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormWarnings.Size = new System.Drawing.Size(537, 196);
            this.dgvFormWarnings.TabIndex = 130;
            this.dgvFormWarnings.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormWarnings_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Warnings";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 350;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Form";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ExplorerName";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // cmbItmId
            // 
            this.cmbItmId.FormattingEnabled = true;
            this.cmbItmId.Location = new System.Drawing.Point(338, 48);
            this.cmbItmId.Name = "cmbItmId";
            this.cmbItmId.Size = new System.Drawing.Size(202, 21);
            this.cmbItmId.TabIndex = 129;
            this.cmbItmId.DropDown += new System.EventHandler(this.cmbItmId_DropDown);
            this.cmbItmId.SelectedIndexChanged += new System.EventHandler(this.cmbItmId_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 128;
            this.label2.Text = "Item Id";
            // 
            // cmbQtnNo
            // 
            this.cmbQtnNo.FormattingEnabled = true;
            this.cmbQtnNo.Location = new System.Drawing.Point(79, 48);
            this.cmbQtnNo.Name = "cmbQtnNo";
            this.cmbQtnNo.Size = new System.Drawing.Size(192, 21);
            this.cmbQtnNo.TabIndex = 127;
            this.cmbQtnNo.DropDown += new System.EventHandler(this.cmbQtnNo_DropDown);
            this.cmbQtnNo.SelectedIndexChanged += new System.EventHandler(this.cmbQtnNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = " Quatation No.";
            // 
            // pnlWarningDtls
            // 
            this.pnlWarningDtls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWarningDtls.Controls.Add(this.lblHeading);
            this.pnlWarningDtls.Controls.Add(this.btnPanelClose);
            this.pnlWarningDtls.Controls.Add(this.rtbdWarningDtls);
            this.pnlWarningDtls.Location = new System.Drawing.Point(546, 48);
            this.pnlWarningDtls.Name = "pnlWarningDtls";
            this.pnlWarningDtls.Size = new System.Drawing.Size(320, 419);
            this.pnlWarningDtls.TabIndex = 131;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(12, 24);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(161, 16);
            this.lblHeading.TabIndex = 128;
            this.lblHeading.Text = "Warning Messages in ";
            // 
            // btnPanelClose
            // 
            this.btnPanelClose.BackColor = System.Drawing.Color.White;
            this.btnPanelClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPanelClose.ForeColor = System.Drawing.Color.Maroon;
            this.btnPanelClose.Location = new System.Drawing.Point(286, 1);
            this.btnPanelClose.Name = "btnPanelClose";
            this.btnPanelClose.Size = new System.Drawing.Size(28, 23);
            this.btnPanelClose.TabIndex = 127;
            this.btnPanelClose.Text = "X";
            this.btnPanelClose.UseVisualStyleBackColor = false;
            this.btnPanelClose.Click += new System.EventHandler(this.btnPanelClose_Click);
            // 
            // rtbdWarningDtls
            // 
            this.rtbdWarningDtls.BackColor = System.Drawing.Color.White;
            this.rtbdWarningDtls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbdWarningDtls.ForeColor = System.Drawing.Color.Blue;
            this.rtbdWarningDtls.Location = new System.Drawing.Point(14, 42);
            this.rtbdWarningDtls.Name = "rtbdWarningDtls";
            this.rtbdWarningDtls.ReadOnly = true;
            this.rtbdWarningDtls.Size = new System.Drawing.Size(290, 359);
            this.rtbdWarningDtls.TabIndex = 126;
            this.rtbdWarningDtls.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(791, 486);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 132;
            this.btnClose.Text = "close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // WarningNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(877, 546);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlWarningDtls);
            this.Controls.Add(this.dgvFormWarnings);
            this.Controls.Add(this.cmbItmId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbQtnNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label19);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "WarningNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Load += new System.EventHandler(this.WarningNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormWarnings)).EndInit();
            this.pnlWarningDtls.ResumeLayout(false);
            this.pnlWarningDtls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dgvFormWarnings;
        private System.Windows.Forms.ComboBox cmbItmId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbQtnNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlWarningDtls;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Button btnPanelClose;
        private System.Windows.Forms.RichTextBox rtbdWarningDtls;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;

    }
}
