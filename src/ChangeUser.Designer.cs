using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.OleDb;

namespace AlvoTor
{
    partial class ChangeUser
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
            this.components = new System.ComponentModel.Container();
            this.label19 = new System.Windows.Forms.Label();
            this.panelLoginId = new System.Windows.Forms.Panel();
            this.btnOkLoginId = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbGroupLeadr = new System.Windows.Forms.ComboBox();
            this.lblGroupLdr = new System.Windows.Forms.Label();
            this.btnGroupMembrs = new System.Windows.Forms.Button();
            this.txtAssignedTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbQtnNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LstUsers = new System.Windows.Forms.ListBox();
            this.txtQtnPart = new System.Windows.Forms.TextBox();
            this.btnSrchQtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelLoginId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(-1, -2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(451, 23);
            this.label19.TabIndex = 117;
            this.label19.Text = "User Change";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelLoginId
            // 
            this.panelLoginId.BackColor = System.Drawing.Color.DimGray;
            this.panelLoginId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLoginId.Controls.Add(this.LstUsers);
            this.panelLoginId.Controls.Add(this.btnOkLoginId);
            this.panelLoginId.Location = new System.Drawing.Point(295, 61);
            this.panelLoginId.Name = "panelLoginId";
            this.panelLoginId.Size = new System.Drawing.Size(136, 154);
            this.panelLoginId.TabIndex = 129;
            this.panelLoginId.Visible = false;
            // 
            // btnOkLoginId
            // 
            this.btnOkLoginId.BackColor = System.Drawing.Color.Maroon;
            this.btnOkLoginId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkLoginId.ForeColor = System.Drawing.Color.White;
            this.btnOkLoginId.Location = new System.Drawing.Point(113, -1);
            this.btnOkLoginId.Name = "btnOkLoginId";
            this.btnOkLoginId.Size = new System.Drawing.Size(22, 23);
            this.btnOkLoginId.TabIndex = 78;
            this.btnOkLoginId.Text = "X";
            this.btnOkLoginId.UseVisualStyleBackColor = false;
            this.btnOkLoginId.Click += new System.EventHandler(this.btnOkLoginId_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(343, 221);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(41, 23);
            this.btnSave.TabIndex = 126;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(390, 221);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(41, 23);
            this.btnClose.TabIndex = 125;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbGroupLeadr
            // 
            this.cmbGroupLeadr.FormattingEnabled = true;
            this.cmbGroupLeadr.Location = new System.Drawing.Point(81, 22);
            this.cmbGroupLeadr.Name = "cmbGroupLeadr";
            this.cmbGroupLeadr.Size = new System.Drawing.Size(176, 21);
            this.cmbGroupLeadr.TabIndex = 124;
            this.cmbGroupLeadr.Visible = false;
            // 
            // lblGroupLdr
            // 
            this.lblGroupLdr.AutoSize = true;
            this.lblGroupLdr.Location = new System.Drawing.Point(5, 25);
            this.lblGroupLdr.Name = "lblGroupLdr";
            this.lblGroupLdr.Size = new System.Drawing.Size(72, 13);
            this.lblGroupLdr.TabIndex = 123;
            this.lblGroupLdr.Text = "Group Leader";
            this.lblGroupLdr.Visible = false;
            // 
            // btnGroupMembrs
            // 
            this.btnGroupMembrs.Location = new System.Drawing.Point(269, 80);
            this.btnGroupMembrs.Name = "btnGroupMembrs";
            this.btnGroupMembrs.Size = new System.Drawing.Size(25, 23);
            this.btnGroupMembrs.TabIndex = 122;
            this.btnGroupMembrs.Text = "--";
            this.btnGroupMembrs.UseVisualStyleBackColor = true;
            this.btnGroupMembrs.Click += new System.EventHandler(this.btnGroupMembrs_Click);
            // 
            // txtAssignedTo
            // 
            this.txtAssignedTo.BackColor = System.Drawing.Color.White;
            this.txtAssignedTo.Location = new System.Drawing.Point(92, 83);
            this.txtAssignedTo.Multiline = true;
            this.txtAssignedTo.Name = "txtAssignedTo";
            this.txtAssignedTo.ReadOnly = true;
            this.txtAssignedTo.Size = new System.Drawing.Size(176, 20);
            this.txtAssignedTo.TabIndex = 121;
            this.txtAssignedTo.TextChanged += new System.EventHandler(this.txtAssignedTo_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-3, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 120;
            this.label2.Text = "Created by";
            // 
            // cmbQtnNo
            // 
            this.cmbQtnNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtnNo.FormattingEnabled = true;
            this.cmbQtnNo.Location = new System.Drawing.Point(92, 61);
            this.cmbQtnNo.Name = "cmbQtnNo";
            this.cmbQtnNo.Size = new System.Drawing.Size(176, 21);
            this.cmbQtnNo.TabIndex = 119;
            this.cmbQtnNo.SelectedIndexChanged += new System.EventHandler(this.cmbQtnNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 118;
            this.label1.Text = "Quotation No";
            // 
            // LstUsers
            // 
            this.LstUsers.FormattingEnabled = true;
            this.LstUsers.Location = new System.Drawing.Point(1, 22);
            this.LstUsers.Name = "LstUsers";
            this.LstUsers.Size = new System.Drawing.Size(132, 121);
            this.LstUsers.TabIndex = 117;
            this.LstUsers.Click += new System.EventHandler(this.LstUsers_Click);
            // 
            // txtQtnPart
            // 
            this.txtQtnPart.Location = new System.Drawing.Point(92, 40);
            this.txtQtnPart.Name = "txtQtnPart";
            this.txtQtnPart.Size = new System.Drawing.Size(114, 20);
            this.txtQtnPart.TabIndex = 350;
            this.txtQtnPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtnPart_KeyDown);
            // 
            // btnSrchQtn
            // 
            this.btnSrchQtn.Location = new System.Drawing.Point(245, 39);
            this.btnSrchQtn.Name = "btnSrchQtn";
            this.btnSrchQtn.Size = new System.Drawing.Size(23, 22);
            this.btnSrchQtn.TabIndex = 351;
            this.btnSrchQtn.TabStop = false;
            this.btnSrchQtn.Text = "--";
            this.btnSrchQtn.UseVisualStyleBackColor = true;
            this.btnSrchQtn.Click += new System.EventHandler(this.btnSrchQtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-3, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 352;
            this.label3.Text = "Quotation No List";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangeUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(447, 273);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQtnPart);
            this.Controls.Add(this.btnSrchQtn);
            this.Controls.Add(this.panelLoginId);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbGroupLeadr);
            this.Controls.Add(this.lblGroupLdr);
            this.Controls.Add(this.btnGroupMembrs);
            this.Controls.Add(this.txtAssignedTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbQtnNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label19);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "ChangeUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ChangeUser_Load);
            this.panelLoginId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelLoginId;
        private System.Windows.Forms.Button btnOkLoginId;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbGroupLeadr;
        private System.Windows.Forms.Label lblGroupLdr;
        private System.Windows.Forms.Button btnGroupMembrs;
        private System.Windows.Forms.TextBox txtAssignedTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbQtnNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox LstUsers;
        private System.Windows.Forms.TextBox txtQtnPart;
        private System.Windows.Forms.Button btnSrchQtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
