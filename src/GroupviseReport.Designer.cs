namespace AlvoTor
{
    partial class GroupviseReport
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

        private void InitializeComponent()
        {
            this.chkCV = new System.Windows.Forms.CheckBox();
            this.chkFlowchar = new System.Windows.Forms.CheckBox();
            this.chkTrimset = new System.Windows.Forms.CheckBox();
            this.chkValveSize = new System.Windows.Forms.CheckBox();
            this.chkPackingmtl = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbSourQtnNo = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dgvexportDisplay = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.pnlItemCopy = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvexportDisplay)).BeginInit();
            this.pnlItemCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkCV
            // 
            this.chkCV.AutoSize = true;
            this.chkCV.Location = new System.Drawing.Point(176, 18);
            this.chkCV.Name = "chkCV";
            this.chkCV.Size = new System.Drawing.Size(40, 17);
            this.chkCV.TabIndex = 0;
            this.chkCV.Text = "CV";
            this.chkCV.UseVisualStyleBackColor = true;
            // 
            // chkFlowchar
            // 
            this.chkFlowchar.AutoSize = true;
            this.chkFlowchar.Location = new System.Drawing.Point(273, 18);
            this.chkFlowchar.Name = "chkFlowchar";
            this.chkFlowchar.Size = new System.Drawing.Size(97, 17);
            this.chkFlowchar.TabIndex = 1;
            this.chkFlowchar.Text = "Flow Character";
            this.chkFlowchar.UseVisualStyleBackColor = true;
            // 
            // chkTrimset
            // 
            this.chkTrimset.AutoSize = true;
            this.chkTrimset.Location = new System.Drawing.Point(427, 18);
            this.chkTrimset.Name = "chkTrimset";
            this.chkTrimset.Size = new System.Drawing.Size(60, 17);
            this.chkTrimset.TabIndex = 2;
            this.chkTrimset.Text = "Trimset";
            this.chkTrimset.UseVisualStyleBackColor = true;
            // 
            // chkValveSize
            // 
            this.chkValveSize.AutoSize = true;
            this.chkValveSize.Location = new System.Drawing.Point(544, 18);
            this.chkValveSize.Name = "chkValveSize";
            this.chkValveSize.Size = new System.Drawing.Size(76, 17);
            this.chkValveSize.TabIndex = 3;
            this.chkValveSize.Text = "Valve Size";
            this.chkValveSize.UseVisualStyleBackColor = true;
            // 
            // chkPackingmtl
            // 
            this.chkPackingmtl.AutoSize = true;
            this.chkPackingmtl.Location = new System.Drawing.Point(677, 18);
            this.chkPackingmtl.Name = "chkPackingmtl";
            this.chkPackingmtl.Size = new System.Drawing.Size(82, 17);
            this.chkPackingmtl.TabIndex = 4;
            this.chkPackingmtl.Text = "Packing Mtl";
            this.chkPackingmtl.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(343, 196);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(73, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmbSourQtnNo
            // 
            this.cmbSourQtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSourQtnNo.FormattingEnabled = true;
            this.cmbSourQtnNo.Location = new System.Drawing.Point(388, 87);
            this.cmbSourQtnNo.MaxDropDownItems = 20;
            this.cmbSourQtnNo.Name = "cmbSourQtnNo";
            this.cmbSourQtnNo.Size = new System.Drawing.Size(157, 21);
            this.cmbSourQtnNo.TabIndex = 149;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(289, 91);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 13);
            this.label21.TabIndex = 148;
            this.label21.Text = " Quotation No";
            // 
            // dgvexportDisplay
            // 
            this.dgvexportDisplay.AllowUserToAddRows = false;
            this.dgvexportDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvexportDisplay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvexportDisplay.Location = new System.Drawing.Point(2, 267);
            this.dgvexportDisplay.Name = "dgvexportDisplay";
            this.dgvexportDisplay.Size = new System.Drawing.Size(869, 252);
            this.dgvexportDisplay.TabIndex = 150;
            this.dgvexportDisplay.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Tag No";
            this.Column1.Name = "Column1";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.ForeColor = System.Drawing.Color.Red;
            this.chkSelectAll.Location = new System.Drawing.Point(75, 18);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 151;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(420, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 23);
            this.btnClose.TabIndex = 152;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(-1, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(879, 23);
            this.label19.TabIndex = 153;
            this.label19.Text = "Groupwice Report";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlItemCopy
            // 
            this.pnlItemCopy.BackColor = System.Drawing.Color.Silver;
            this.pnlItemCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemCopy.Controls.Add(this.chkPackingmtl);
            this.pnlItemCopy.Controls.Add(this.chkCV);
            this.pnlItemCopy.Controls.Add(this.chkFlowchar);
            this.pnlItemCopy.Controls.Add(this.chkSelectAll);
            this.pnlItemCopy.Controls.Add(this.chkTrimset);
            this.pnlItemCopy.Controls.Add(this.chkValveSize);
            this.pnlItemCopy.Location = new System.Drawing.Point(1, 115);
            this.pnlItemCopy.Name = "pnlItemCopy";
            this.pnlItemCopy.Size = new System.Drawing.Size(870, 51);
            this.pnlItemCopy.TabIndex = 154;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(212, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(417, 34);
            this.label1.TabIndex = 155;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(341, 237);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(157, 17);
            this.progressBar1.TabIndex = 156;
            this.progressBar1.Visible = false;
            // 
            // GroupviseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(873, 521);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlItemCopy);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvexportDisplay);
            this.Controls.Add(this.cmbSourQtnNo);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "GroupviseReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.GroupviseReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvexportDisplay)).EndInit();
            this.pnlItemCopy.ResumeLayout(false);
            this.pnlItemCopy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkCV;
        private System.Windows.Forms.CheckBox chkFlowchar;
        private System.Windows.Forms.CheckBox chkTrimset;
        private System.Windows.Forms.CheckBox chkValveSize;
        private System.Windows.Forms.CheckBox chkPackingmtl;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmbSourQtnNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridView dgvexportDisplay;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnlItemCopy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
