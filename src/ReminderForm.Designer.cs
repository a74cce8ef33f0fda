namespace AlvoTor
{
    partial class ReminderForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label19 = new System.Windows.Forms.Label();
            this.dgvNote = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rtbRemind1 = new System.Windows.Forms.RichTextBox();
            this.rtbRemind2 = new System.Windows.Forms.RichTextBox();
            this.rtbRemind3 = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rtbRemind4 = new System.Windows.Forms.RichTextBox();
            this.lnkLblBackReminder = new System.Windows.Forms.LinkLabel();
            this.lnkLblNextReminder = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNote)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(876, 22);
            this.label19.TabIndex = 118;
            this.label19.Text = "Reminders";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvNote
            // 
            this.dgvNote.AllowUserToAddRows = false;
            this.dgvNote.AllowUserToDeleteRows = false;
            this.dgvNote.AllowUserToResizeColumns = false;
            this.dgvNote.AllowUserToResizeRows = false;
            this.dgvNote.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNote.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Notes,
            this.Column1,
            this.Column2,
            this.Column6,
            this.Column4,
            this.Column5});
            this.dgvNote.EnableHeadersVisualStyles = false;
            this.dgvNote.GridColor = System.Drawing.Color.DeepSkyBlue;
            this.dgvNote.Location = new System.Drawing.Point(463, 490);
            this.dgvNote.Name = "dgvNote";
            this.dgvNote.RowHeadersVisible = false;
            this.dgvNote.Size = new System.Drawing.Size(82, 35);
            this.dgvNote.TabIndex = 168;
            this.dgvNote.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "NoteId";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            this.Column3.Width = 40;
            // 
            // Notes
            // 
            this.Notes.HeaderText = "Notes";
            this.Notes.Name = "Notes";
            this.Notes.ReadOnly = true;
            this.Notes.Width = 585;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Prepared By";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Target Date";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 80;
            // 
            // Column6
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column6.HeaderText = "Status";
            this.Column6.Items.AddRange(new object[] {
            "Accepted",
            "Rejected",
            "Remind me later"});
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.ToolTipText = "delete Row";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Shared To";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Shared Users Status";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(737, 491);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 23);
            this.btnSave.TabIndex = 169;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(799, 491);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 23);
            this.btnClose.TabIndex = 170;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rtbRemind1
            // 
            this.rtbRemind1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbRemind1.ForeColor = System.Drawing.Color.Maroon;
            this.rtbRemind1.Location = new System.Drawing.Point(10, 16);
            this.rtbRemind1.Name = "rtbRemind1";
            this.rtbRemind1.ReadOnly = true;
            this.rtbRemind1.Size = new System.Drawing.Size(809, 94);
            this.rtbRemind1.TabIndex = 171;
            this.rtbRemind1.Text = "";
            // 
            // rtbRemind2
            // 
            this.rtbRemind2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbRemind2.ForeColor = System.Drawing.Color.Maroon;
            this.rtbRemind2.Location = new System.Drawing.Point(10, 118);
            this.rtbRemind2.Name = "rtbRemind2";
            this.rtbRemind2.ReadOnly = true;
            this.rtbRemind2.Size = new System.Drawing.Size(809, 94);
            this.rtbRemind2.TabIndex = 172;
            this.rtbRemind2.Text = "";
            // 
            // rtbRemind3
            // 
            this.rtbRemind3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbRemind3.ForeColor = System.Drawing.Color.Maroon;
            this.rtbRemind3.Location = new System.Drawing.Point(10, 222);
            this.rtbRemind3.Name = "rtbRemind3";
            this.rtbRemind3.ReadOnly = true;
            this.rtbRemind3.Size = new System.Drawing.Size(809, 94);
            this.rtbRemind3.TabIndex = 173;
            this.rtbRemind3.Text = "";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rtbRemind4);
            this.panel1.Controls.Add(this.rtbRemind2);
            this.panel1.Controls.Add(this.lnkLblBackReminder);
            this.panel1.Controls.Add(this.lnkLblNextReminder);
            this.panel1.Controls.Add(this.rtbRemind3);
            this.panel1.Controls.Add(this.rtbRemind1);
            this.panel1.Location = new System.Drawing.Point(19, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 448);
            this.panel1.TabIndex = 174;
            // 
            // rtbRemind4
            // 
            this.rtbRemind4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbRemind4.ForeColor = System.Drawing.Color.Maroon;
            this.rtbRemind4.Location = new System.Drawing.Point(10, 326);
            this.rtbRemind4.Name = "rtbRemind4";
            this.rtbRemind4.ReadOnly = true;
            this.rtbRemind4.Size = new System.Drawing.Size(809, 94);
            this.rtbRemind4.TabIndex = 176;
            this.rtbRemind4.Text = "";
            // 
            // lnkLblBackReminder
            // 
            this.lnkLblBackReminder.AutoSize = true;
            this.lnkLblBackReminder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblBackReminder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblBackReminder.Location = new System.Drawing.Point(630, 427);
            this.lnkLblBackReminder.Name = "lnkLblBackReminder";
            this.lnkLblBackReminder.Size = new System.Drawing.Size(50, 13);
            this.lnkLblBackReminder.TabIndex = 175;
            this.lnkLblBackReminder.TabStop = true;
            this.lnkLblBackReminder.Text = "<<Back";
            this.lnkLblBackReminder.Visible = false;
            this.lnkLblBackReminder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblBackReminder_LinkClicked);
            // 
            // lnkLblNextReminder
            // 
            this.lnkLblNextReminder.AutoSize = true;
            this.lnkLblNextReminder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblNextReminder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblNextReminder.Location = new System.Drawing.Point(746, 427);
            this.lnkLblNextReminder.Name = "lnkLblNextReminder";
            this.lnkLblNextReminder.Size = new System.Drawing.Size(51, 13);
            this.lnkLblNextReminder.TabIndex = 174;
            this.lnkLblNextReminder.TabStop = true;
            this.lnkLblNextReminder.Text = "Next >>";
            this.lnkLblNextReminder.Visible = false;
            this.lnkLblNextReminder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblNextReminder_LinkClicked);
            // 
            // ReminderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(873, 546);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvNote);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "ReminderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ReminderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNote)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dgvNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Notes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.RichTextBox rtbRemind1;
        private System.Windows.Forms.RichTextBox rtbRemind2;
        private System.Windows.Forms.RichTextBox rtbRemind3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lnkLblBackReminder;
        private System.Windows.Forms.LinkLabel lnkLblNextReminder;
        private System.Windows.Forms.RichTextBox rtbRemind4;
    }
}
