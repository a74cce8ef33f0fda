using System;
using System.Media;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class PricingUpdateForm
    {
        #region "Initialize Component Part 3"
        /// <summary>
        /// rdbNewitemValve starts checked, making Valve the default new-item choice.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // rdbNewitemValve
            // 
            this.rdbNewitemValve.AutoSize = true;
            this.rdbNewitemValve.Checked = true;
            this.rdbNewitemValve.Location = new System.Drawing.Point(13, 7);
            this.rdbNewitemValve.Name = "rdbNewitemValve";
            this.rdbNewitemValve.Size = new System.Drawing.Size(52, 17);
            this.rdbNewitemValve.TabIndex = 0;
            this.rdbNewitemValve.TabStop = true;
            this.rdbNewitemValve.Text = "Valve";
            this.rdbNewitemValve.UseVisualStyleBackColor = true;
            this.rdbNewitemValve.CheckedChanged += new System.EventHandler(this.rdbNewitemValve_CheckedChanged);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(-1, -1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(607, 23);
            this.label41.TabIndex = 137;
            this.label41.Text = "New Item";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelF1SpareTechDtlsForCV
            // 
            this.panelF1SpareTechDtlsForCV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelF1SpareTechDtlsForCV.Controls.Add(this.lblCVindx);
            this.panelF1SpareTechDtlsForCV.Controls.Add(this.DGVSpareTechDtlsForCV);
            this.panelF1SpareTechDtlsForCV.Controls.Add(this.btnCancelF1forCV);
            this.panelF1SpareTechDtlsForCV.Controls.Add(this.btnOkF1forCV);
            this.panelF1SpareTechDtlsForCV.Location = new System.Drawing.Point(556, 111);
            this.panelF1SpareTechDtlsForCV.Name = "panelF1SpareTechDtlsForCV";
            this.panelF1SpareTechDtlsForCV.Size = new System.Drawing.Size(310, 285);
            this.panelF1SpareTechDtlsForCV.TabIndex = 227;
            this.panelF1SpareTechDtlsForCV.Visible = false;
            // 
            // lblCVindx
            // 
            this.lblCVindx.AutoSize = true;
            this.lblCVindx.Location = new System.Drawing.Point(212, 247);
            this.lblCVindx.Name = "lblCVindx";
            this.lblCVindx.Size = new System.Drawing.Size(27, 13);
            this.lblCVindx.TabIndex = 381;
            this.lblCVindx.Text = "Indx";
            this.lblCVindx.Visible = false;
            // 
            // DGVSpareTechDtlsForCV
            // 
            this.DGVSpareTechDtlsForCV.AllowUserToAddRows = false;
            this.DGVSpareTechDtlsForCV.AllowUserToDeleteRows = false;
            this.DGVSpareTechDtlsForCV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSpareTechDtlsForCV.ColumnHeadersVisible = false;
            this.DGVSpareTechDtlsForCV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ColSpareDesc,
            this.ColSpareId});
            this.DGVSpareTechDtlsForCV.Location = new System.Drawing.Point(13, 9);
            this.DGVSpareTechDtlsForCV.Name = "DGVSpareTechDtlsForCV";
            this.DGVSpareTechDtlsForCV.RowHeadersVisible = false;
            this.DGVSpareTechDtlsForCV.Size = new System.Drawing.Size(285, 230);
            this.DGVSpareTechDtlsForCV.TabIndex = 227;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Width = 20;
            // 
            // ColSpareDesc
            // 
            this.ColSpareDesc.HeaderText = "Technical Details";
            this.ColSpareDesc.Name = "ColSpareDesc";
            this.ColSpareDesc.ReadOnly = true;
            this.ColSpareDesc.Width = 260;
            // 
            // ColSpareId
            // 
            this.ColSpareId.HeaderText = "Code";
            this.ColSpareId.Name = "ColSpareId";
            this.ColSpareId.ReadOnly = true;
            this.ColSpareId.Visible = false;
            // 
            // btnCancelF1forCV
            // 
            this.btnCancelF1forCV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelF1forCV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnCancelF1forCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelF1forCV.ForeColor = System.Drawing.Color.Black;
            this.btnCancelF1forCV.Location = new System.Drawing.Point(96, 253);
            this.btnCancelF1forCV.Name = "btnCancelF1forCV";
            this.btnCancelF1forCV.Size = new System.Drawing.Size(76, 23);
            this.btnCancelF1forCV.TabIndex = 226;
            this.btnCancelF1forCV.Text = "Cancel";
            this.btnCancelF1forCV.UseVisualStyleBackColor = false;
            this.btnCancelF1forCV.Click += new System.EventHandler(this.btnCancelF1forCV_Click);
            // 
            // btnOkF1forCV
            // 
            this.btnOkF1forCV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOkF1forCV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnOkF1forCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkF1forCV.ForeColor = System.Drawing.Color.Black;
            this.btnOkF1forCV.Location = new System.Drawing.Point(11, 253);
            this.btnOkF1forCV.Name = "btnOkF1forCV";
            this.btnOkF1forCV.Size = new System.Drawing.Size(76, 23);
            this.btnOkF1forCV.TabIndex = 225;
            this.btnOkF1forCV.Text = "Ok";
            this.btnOkF1forCV.UseVisualStyleBackColor = false;
            this.btnOkF1forCV.Click += new System.EventHandler(this.btnOkF1forCV_Click);
            // 
            // btnCommercial
            // 
            this.btnCommercial.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCommercial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnCommercial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommercial.ForeColor = System.Drawing.Color.Black;
            this.btnCommercial.Location = new System.Drawing.Point(419, 306);
            this.btnCommercial.Name = "btnCommercial";
            this.btnCommercial.Size = new System.Drawing.Size(97, 28);
            this.btnCommercial.TabIndex = 137;
            this.btnCommercial.Text = "Commercial";
            this.btnCommercial.UseVisualStyleBackColor = false;
            this.btnCommercial.Click += new System.EventHandler(this.btnCommercial_Click);
            // 
            // PanelCommercial
            // 
            this.PanelCommercial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCommercial.Controls.Add(this.btnCommercialClose);
            this.PanelCommercial.Controls.Add(this.cmbCommrceDOCAprovalWks);
            this.PanelCommercial.Controls.Add(this.label133);
            this.PanelCommercial.Controls.Add(this.label137);
            this.PanelCommercial.Controls.Add(this.txtSpecialTestCharge);
            this.PanelCommercial.Controls.Add(this.panelCommerceLD);
            this.PanelCommercial.Controls.Add(this.txtCommrceOctroi);
            this.PanelCommercial.Controls.Add(this.lblCommrceOctroi);
            this.PanelCommercial.Controls.Add(this.txtCommrceInspn);
            this.PanelCommercial.Controls.Add(this.txtCommrceInsurance);
            this.PanelCommercial.Controls.Add(this.cmbCommrceInsurance);
            this.PanelCommercial.Controls.Add(this.label129);
            this.PanelCommercial.Controls.Add(this.txtCommrceFrghtCharge);
            this.PanelCommercial.Controls.Add(this.txtCommrceConvrtRate);
            this.PanelCommercial.Controls.Add(this.lblCommrceConvrtRate);
            this.PanelCommercial.Controls.Add(this.BtnCommercialOk);
            this.PanelCommercial.Controls.Add(this.chkComerceUnpricdBid);
            this.PanelCommercial.Controls.Add(this.cmbCommerceDelivryWKto);
            this.PanelCommercial.Controls.Add(this.label101);
            this.PanelCommercial.Controls.Add(this.cmbcomerceLiquidDamage);
            this.PanelCommercial.Controls.Add(this.label100);
            this.PanelCommercial.Controls.Add(this.cmbComerceValidity);
            this.PanelCommercial.Controls.Add(this.label99);
            this.PanelCommercial.Controls.Add(this.cmbComerceDelivryWKfrm);
            this.PanelCommercial.Controls.Add(this.label98);
            this.PanelCommercial.Controls.Add(this.cmbCommerceInspectn);
            this.PanelCommercial.Controls.Add(this.label97);
            this.PanelCommercial.Controls.Add(this.cmbComerceFreightcharge);
            this.PanelCommercial.Controls.Add(this.label96);
            this.PanelCommercial.Controls.Add(this.cmbComerceCurrency);
            this.PanelCommercial.Controls.Add(this.label95);
            this.PanelCommercial.Controls.Add(this.panelFOBdoc);
            this.PanelCommercial.Controls.Add(this.label86);
            this.PanelCommercial.Controls.Add(this.panel8);
            this.PanelCommercial.Controls.Add(this.label85);
            this.PanelCommercial.Controls.Add(this.panel7);
            this.PanelCommercial.Controls.Add(this.cmbCommerceDespatch);
            this.PanelCommercial.Controls.Add(this.label82);
            this.PanelCommercial.Controls.Add(this.cmbCommercePriceBase);
            this.PanelCommercial.Controls.Add(this.label81);
            this.PanelCommercial.Controls.Add(this.label80);
            this.PanelCommercial.Location = new System.Drawing.Point(-120, 32);
            this.PanelCommercial.Name = "PanelCommercial";
            this.PanelCommercial.Size = new System.Drawing.Size(699, 471);
            this.PanelCommercial.TabIndex = 138;
            // 
            // btnCommercialClose
            // 
            this.btnCommercialClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCommercialClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnCommercialClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommercialClose.ForeColor = System.Drawing.Color.Black;
            this.btnCommercialClose.Location = new System.Drawing.Point(578, 411);
            this.btnCommercialClose.Name = "btnCommercialClose";
            this.btnCommercialClose.Size = new System.Drawing.Size(91, 38);
            this.btnCommercialClose.TabIndex = 240;
            this.btnCommercialClose.Text = "Close without save";
            this.btnCommercialClose.UseVisualStyleBackColor = false;
            this.btnCommercialClose.Click += new System.EventHandler(this.btnCommercialClose_Click);
            // 
            // cmbCommrceDOCAprovalWks
            // 
            this.cmbCommrceDOCAprovalWks.FormattingEnabled = true;
            this.cmbCommrceDOCAprovalWks.Location = new System.Drawing.Point(476, 214);
            this.cmbCommrceDOCAprovalWks.Name = "cmbCommrceDOCAprovalWks";
            this.cmbCommrceDOCAprovalWks.Size = new System.Drawing.Size(121, 21);
            this.cmbCommrceDOCAprovalWks.TabIndex = 239;
            this.cmbCommrceDOCAprovalWks.Text = "0";
            this.cmbCommrceDOCAprovalWks.DropDown += new System.EventHandler(this.cmbCommrceDOCAprovalWks_DropDown_1);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(357, 217);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(118, 13);
            this.label133.TabIndex = 238;
            this.label133.Text = "DOC Approval (Weeks)";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(357, 129);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(103, 13);
            this.label137.TabIndex = 237;
            this.label137.Text = "Special Test Charge";
            // 
            // txtSpecialTestCharge
            // 
            this.txtSpecialTestCharge.Location = new System.Drawing.Point(476, 126);
            this.txtSpecialTestCharge.Name = "txtSpecialTestCharge";
            this.txtSpecialTestCharge.Size = new System.Drawing.Size(121, 20);
            this.txtSpecialTestCharge.TabIndex = 208;
            this.txtSpecialTestCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecialTestCharge_KeyPress);
            // 
            // panelCommerceLD
            // 
            this.panelCommerceLD.Controls.Add(this.txtCommrceUpprLimit);
            this.panelCommerceLD.Controls.Add(this.txtCommrceLowrLimit);
            this.panelCommerceLD.Controls.Add(this.label130);
            this.panelCommerceLD.Controls.Add(this.label131);
            this.panelCommerceLD.Location = new System.Drawing.Point(351, 259);
            this.panelCommerceLD.Name = "panelCommerceLD";
            this.panelCommerceLD.Size = new System.Drawing.Size(343, 26);
            this.panelCommerceLD.TabIndex = 236;
            // 
            // txtCommrceUpprLimit
            // 
            this.txtCommrceUpprLimit.Location = new System.Drawing.Point(249, 3);
            this.txtCommrceUpprLimit.Name = "txtCommrceUpprLimit";
            this.txtCommrceUpprLimit.Size = new System.Drawing.Size(44, 20);
            this.txtCommrceUpprLimit.TabIndex = 231;
            this.txtCommrceUpprLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceUpprLimit_KeyPress);
            // 
            // txtCommrceLowrLimit
            // 
            this.txtCommrceLowrLimit.Location = new System.Drawing.Point(125, 3);
            this.txtCommrceLowrLimit.Name = "txtCommrceLowrLimit";
            this.txtCommrceLowrLimit.Size = new System.Drawing.Size(44, 20);
            this.txtCommrceLowrLimit.TabIndex = 229;
            this.txtCommrceLowrLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceLowrLimit_KeyPress);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(7, 6);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(77, 13);
            this.label130.TabIndex = 228;
            this.label130.Text = "Lower Limit (%)";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(175, 6);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(77, 13);
            this.label131.TabIndex = 230;
            this.label131.Text = "Upper Limit (%)";
            // 
            // txtCommrceOctroi
            // 
            this.txtCommrceOctroi.Location = new System.Drawing.Point(476, 193);
            this.txtCommrceOctroi.Name = "txtCommrceOctroi";
            this.txtCommrceOctroi.Size = new System.Drawing.Size(60, 20);
            this.txtCommrceOctroi.TabIndex = 233;
            this.txtCommrceOctroi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceOctroi_KeyPress);
            // 
            // lblCommrceOctroi
            // 
            this.lblCommrceOctroi.AutoSize = true;
            this.lblCommrceOctroi.Location = new System.Drawing.Point(357, 196);
            this.lblCommrceOctroi.Name = "lblCommrceOctroi";
            this.lblCommrceOctroi.Size = new System.Drawing.Size(35, 13);
            this.lblCommrceOctroi.TabIndex = 232;
            this.lblCommrceOctroi.Text = "Octroi";
            // 
            // txtCommrceInspn
            // 
            this.txtCommrceInspn.Location = new System.Drawing.Point(564, 105);
            this.txtCommrceInspn.Name = "txtCommrceInspn";
            this.txtCommrceInspn.Size = new System.Drawing.Size(115, 20);
            this.txtCommrceInspn.TabIndex = 227;
            this.txtCommrceInspn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceInspn_KeyPress);
            // 
            // txtCommrceInsurance
            // 
            this.txtCommrceInsurance.Location = new System.Drawing.Point(564, 83);
            this.txtCommrceInsurance.Name = "txtCommrceInsurance";
            this.txtCommrceInsurance.Size = new System.Drawing.Size(115, 20);
            this.txtCommrceInsurance.TabIndex = 226;
            this.txtCommrceInsurance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceInsurance_KeyPress);
            // 
            // cmbCommrceInsurance
            // 
            this.cmbCommrceInsurance.FormattingEnabled = true;
            this.cmbCommrceInsurance.Location = new System.Drawing.Point(476, 81);
            this.cmbCommrceInsurance.Name = "cmbCommrceInsurance";
            this.cmbCommrceInsurance.Size = new System.Drawing.Size(79, 21);
            this.cmbCommrceInsurance.TabIndex = 225;
            this.cmbCommrceInsurance.DropDown += new System.EventHandler(this.cmbCommrceInsurance_DropDown);
            this.cmbCommrceInsurance.SelectedIndexChanged += new System.EventHandler(this.cmbCommrceInsurance_SelectedIndexChanged);
            this.cmbCommrceInsurance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommrceInsurance_KeyDown);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(357, 84);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(54, 13);
            this.label129.TabIndex = 224;
            this.label129.Text = "Insurance";
            // 
            // txtCommrceFrghtCharge
            // 
            this.txtCommrceFrghtCharge.Location = new System.Drawing.Point(564, 61);
            this.txtCommrceFrghtCharge.Name = "txtCommrceFrghtCharge";
            this.txtCommrceFrghtCharge.Size = new System.Drawing.Size(115, 20);
            this.txtCommrceFrghtCharge.TabIndex = 223;
            this.txtCommrceFrghtCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceFrghtCharge_KeyPress);
            // 
            // txtCommrceConvrtRate
            // 
            this.txtCommrceConvrtRate.Location = new System.Drawing.Point(635, 39);
            this.txtCommrceConvrtRate.Name = "txtCommrceConvrtRate";
            this.txtCommrceConvrtRate.Size = new System.Drawing.Size(44, 20);
            this.txtCommrceConvrtRate.TabIndex = 222;
            this.txtCommrceConvrtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceConvrtRate_KeyPress);
            // 
            // lblCommrceConvrtRate
            // 
            this.lblCommrceConvrtRate.AutoSize = true;
            this.lblCommrceConvrtRate.Location = new System.Drawing.Point(563, 42);
            this.lblCommrceConvrtRate.Name = "lblCommrceConvrtRate";
            this.lblCommrceConvrtRate.Size = new System.Drawing.Size(70, 13);
            this.lblCommrceConvrtRate.TabIndex = 221;
            this.lblCommrceConvrtRate.Text = "Convert Rate";
            // 
            // BtnCommercialOk
            // 
            this.BtnCommercialOk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCommercialOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.BtnCommercialOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCommercialOk.ForeColor = System.Drawing.Color.Black;
            this.BtnCommercialOk.Location = new System.Drawing.Point(485, 411);
            this.BtnCommercialOk.Name = "BtnCommercialOk";
            this.BtnCommercialOk.Size = new System.Drawing.Size(91, 38);
            this.BtnCommercialOk.TabIndex = 220;
            this.BtnCommercialOk.Text = "Save";
            this.BtnCommercialOk.UseVisualStyleBackColor = false;
            this.BtnCommercialOk.Click += new System.EventHandler(this.BtnCommercialOk_Click);
            // 
            // chkComerceUnpricdBid
            // 
            this.chkComerceUnpricdBid.AutoSize = true;
            this.chkComerceUnpricdBid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkComerceUnpricdBid.Location = new System.Drawing.Point(476, 288);
            this.chkComerceUnpricdBid.Name = "chkComerceUnpricdBid";
            this.chkComerceUnpricdBid.Size = new System.Drawing.Size(144, 17);
            this.chkComerceUnpricdBid.TabIndex = 219;
            this.chkComerceUnpricdBid.Text = "Include Unpriced bid";
            this.chkComerceUnpricdBid.UseVisualStyleBackColor = true;
            // 
            // cmbCommerceDelivryWKto
            // 
            this.cmbCommerceDelivryWKto.FormattingEnabled = true;
            this.cmbCommerceDelivryWKto.Location = new System.Drawing.Point(600, 148);
            this.cmbCommerceDelivryWKto.Name = "cmbCommerceDelivryWKto";
            this.cmbCommerceDelivryWKto.Size = new System.Drawing.Size(79, 21);
            this.cmbCommerceDelivryWKto.TabIndex = 218;
            this.cmbCommerceDelivryWKto.DropDown += new System.EventHandler(this.cmbCommerceDelivryWKto_DropDown);
            this.cmbCommerceDelivryWKto.SelectedIndexChanged += new System.EventHandler(this.cmbCommerceDelivryWKto_SelectedIndexChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(564, 151);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(20, 13);
            this.label101.TabIndex = 217;
            this.label101.Text = "To";
            // 
            // cmbcomerceLiquidDamage
            // 
            this.cmbcomerceLiquidDamage.FormattingEnabled = true;
            this.cmbcomerceLiquidDamage.Location = new System.Drawing.Point(476, 236);
            this.cmbcomerceLiquidDamage.Name = "cmbcomerceLiquidDamage";
            this.cmbcomerceLiquidDamage.Size = new System.Drawing.Size(121, 21);
            this.cmbcomerceLiquidDamage.TabIndex = 216;
            this.cmbcomerceLiquidDamage.DropDown += new System.EventHandler(this.cmbcomerceLiquidDamage_DropDown);
            this.cmbcomerceLiquidDamage.SelectedIndexChanged += new System.EventHandler(this.cmbcomerceLiquidDamage_SelectedIndexChanged);
            this.cmbcomerceLiquidDamage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbcomerceLiquidDamage_KeyDown);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(357, 239);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(97, 13);
            this.label100.TabIndex = 215;
            this.label100.Text = "Liquidated damage";
            // 
            // cmbComerceValidity
            // 
            this.cmbComerceValidity.FormattingEnabled = true;
            this.cmbComerceValidity.Location = new System.Drawing.Point(476, 171);
            this.cmbComerceValidity.Name = "cmbComerceValidity";
            this.cmbComerceValidity.Size = new System.Drawing.Size(79, 21);
            this.cmbComerceValidity.TabIndex = 214;
            this.cmbComerceValidity.DropDown += new System.EventHandler(this.cmbComerceValidity_DropDown);
            this.cmbComerceValidity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComerceValidity_KeyDown);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(357, 174);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(67, 13);
            this.label99.TabIndex = 213;
            this.label99.Text = "validity(days)";
            // 
            // cmbComerceDelivryWKfrm
            // 
            this.cmbComerceDelivryWKfrm.FormattingEnabled = true;
            this.cmbComerceDelivryWKfrm.Location = new System.Drawing.Point(476, 148);
            this.cmbComerceDelivryWKfrm.Name = "cmbComerceDelivryWKfrm";
            this.cmbComerceDelivryWKfrm.Size = new System.Drawing.Size(79, 21);
            this.cmbComerceDelivryWKfrm.TabIndex = 212;
            this.cmbComerceDelivryWKfrm.DropDown += new System.EventHandler(this.cmbComerceDelivryWKfrm_DropDown);
            this.cmbComerceDelivryWKfrm.SelectedIndexChanged += new System.EventHandler(this.cmbComerceDelivryWKfrm_SelectedIndexChanged);
            this.cmbComerceDelivryWKfrm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComerceDelivryWKfrm_KeyDown);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(357, 151);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(88, 13);
            this.label98.TabIndex = 211;
            this.label98.Text = "Delivery (Weeks)";
            // 
            // cmbCommerceInspectn
            // 
            this.cmbCommerceInspectn.FormattingEnabled = true;
            this.cmbCommerceInspectn.Location = new System.Drawing.Point(476, 104);
            this.cmbCommerceInspectn.Name = "cmbCommerceInspectn";
            this.cmbCommerceInspectn.Size = new System.Drawing.Size(79, 21);
            this.cmbCommerceInspectn.TabIndex = 210;
            this.cmbCommerceInspectn.DropDown += new System.EventHandler(this.cmbCommerceInspectn_DropDown);
            this.cmbCommerceInspectn.SelectedIndexChanged += new System.EventHandler(this.cmbCommerceInspectn_SelectedIndexChanged);
            this.cmbCommerceInspectn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommerceInspectn_KeyDown);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(357, 107);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(80, 13);
            this.label97.TabIndex = 209;
            this.label97.Text = "IIIrd party Inspn";
            // 
            // cmbComerceFreightcharge
            // 
            this.cmbComerceFreightcharge.FormattingEnabled = true;
            this.cmbComerceFreightcharge.Location = new System.Drawing.Point(476, 59);
            this.cmbComerceFreightcharge.Name = "cmbComerceFreightcharge";
            this.cmbComerceFreightcharge.Size = new System.Drawing.Size(79, 21);
            this.cmbComerceFreightcharge.TabIndex = 208;
            this.cmbComerceFreightcharge.DropDown += new System.EventHandler(this.cmbComerceFreightcharge_DropDown);
            this.cmbComerceFreightcharge.SelectedIndexChanged += new System.EventHandler(this.cmbComerceFreightcharge_SelectedIndexChanged);
            this.cmbComerceFreightcharge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComerceFreightcharge_KeyDown);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(357, 62);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(81, 13);
            this.label96.TabIndex = 207;
            this.label96.Text = "Freight Charges";
            // 
            // cmbComerceCurrency
            // 
            this.cmbComerceCurrency.FormattingEnabled = true;
            this.cmbComerceCurrency.Location = new System.Drawing.Point(476, 37);
            this.cmbComerceCurrency.Name = "cmbComerceCurrency";
            this.cmbComerceCurrency.Size = new System.Drawing.Size(79, 21);
            this.cmbComerceCurrency.TabIndex = 206;
            this.cmbComerceCurrency.DropDown += new System.EventHandler(this.cmbComerceCurrency_DropDown);
            this.cmbComerceCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbComerceCurrency_SelectedIndexChanged);
            this.cmbComerceCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComerceCurrency_KeyDown);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(357, 40);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(49, 13);
            this.label95.TabIndex = 205;
            this.label95.Text = "Currency";
            // 
            // panelFOBdoc
            // 
            this.panelFOBdoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFOBdoc.Controls.Add(this.txtCommrceSurcharge);
            this.panelFOBdoc.Controls.Add(this.lblCommrcSurcharge);
            this.panelFOBdoc.Controls.Add(this.txtFOBCharge);
            this.panelFOBdoc.Controls.Add(this.lblFOBdoc);
            this.panelFOBdoc.Controls.Add(this.label94);
            this.panelFOBdoc.Controls.Add(this.cmbComerceConcesForm);
            this.panelFOBdoc.Controls.Add(this.label90);
            this.panelFOBdoc.Controls.Add(this.txtComerceExiceDuty);
            this.panelFOBdoc.Controls.Add(this.panel10);
            this.panelFOBdoc.Controls.Add(this.txtComercePackngCharge);
            this.panelFOBdoc.Controls.Add(this.label91);
            this.panelFOBdoc.Controls.Add(this.lblCommrceConcessForm);
            this.panelFOBdoc.Controls.Add(this.label92);
            this.panelFOBdoc.Controls.Add(this.txtCommerceSaleTax);
            this.panelFOBdoc.Location = new System.Drawing.Point(13, 349);
            this.panelFOBdoc.Name = "panelFOBdoc";
            this.panelFOBdoc.Size = new System.Drawing.Size(381, 110);
            this.panelFOBdoc.TabIndex = 204;
            // 
            // txtCommrceSurcharge
            // 
            this.txtCommrceSurcharge.Location = new System.Drawing.Point(242, 70);
            this.txtCommrceSurcharge.Name = "txtCommrceSurcharge";
            this.txtCommrceSurcharge.Size = new System.Drawing.Size(44, 20);
            this.txtCommrceSurcharge.TabIndex = 207;
            this.txtCommrceSurcharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceSurcharge_KeyPress);
            // 
            // lblCommrcSurcharge
            // 
            this.lblCommrcSurcharge.AutoSize = true;
            this.lblCommrcSurcharge.Location = new System.Drawing.Point(169, 73);
            this.lblCommrcSurcharge.Name = "lblCommrcSurcharge";
            this.lblCommrcSurcharge.Size = new System.Drawing.Size(70, 13);
            this.lblCommrcSurcharge.TabIndex = 206;
            this.lblCommrcSurcharge.Text = "Surcharge(%)";
            // 
            // txtFOBCharge
            // 
            this.txtFOBCharge.Location = new System.Drawing.Point(117, 3);
            this.txtFOBCharge.Name = "txtFOBCharge";
            this.txtFOBCharge.Size = new System.Drawing.Size(44, 20);
            this.txtFOBCharge.TabIndex = 205;
            this.txtFOBCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFOBCharge_KeyPress);
            // 
            // lblFOBdoc
            // 
            this.lblFOBdoc.AutoSize = true;
            this.lblFOBdoc.Location = new System.Drawing.Point(0, 4);
            this.lblFOBdoc.Name = "lblFOBdoc";
            this.lblFOBdoc.Size = new System.Drawing.Size(105, 13);
            this.lblFOBdoc.TabIndex = 204;
            this.lblFOBdoc.Text = "FOB && DOC Charges";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(17, 68);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 13);
            this.label94.TabIndex = 203;
            this.label94.Text = "Tax Type";
            // 
            // cmbComerceConcesForm
            // 
            this.cmbComerceConcesForm.FormattingEnabled = true;
            this.cmbComerceConcesForm.Items.AddRange(new object[] {
            "Form C",
            "Form SRO",
            "Nil"});
            this.cmbComerceConcesForm.Location = new System.Drawing.Point(242, 47);
            this.cmbComerceConcesForm.Name = "cmbComerceConcesForm";
            this.cmbComerceConcesForm.Size = new System.Drawing.Size(121, 21);
            this.cmbComerceConcesForm.TabIndex = 201;
            this.cmbComerceConcesForm.DropDown += new System.EventHandler(this.cmbComerceConcesForm_DropDown);
            this.cmbComerceConcesForm.SelectedIndexChanged += new System.EventHandler(this.cmbComerceConcesForm_SelectedIndexChanged);
            this.cmbComerceConcesForm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComerceConcesForm_KeyDown);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(0, 28);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(105, 13);
            this.label90.TabIndex = 194;
            this.label90.Text = "Packing Charges (%)";
            // 
            // txtComerceExiceDuty
            // 
            this.txtComerceExiceDuty.Location = new System.Drawing.Point(242, 25);
            this.txtComerceExiceDuty.Name = "txtComerceExiceDuty";
            this.txtComerceExiceDuty.Size = new System.Drawing.Size(44, 20);
            this.txtComerceExiceDuty.TabIndex = 197;
            this.txtComerceExiceDuty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComerceExiceDuty_KeyPress);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rdbComerceVAT);
            this.panel10.Controls.Add(this.rdbComerceCST);
            this.panel10.Location = new System.Drawing.Point(11, 76);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(140, 30);
            this.panel10.TabIndex = 202;
            // 
            // rdbComerceVAT
            // 
            this.rdbComerceVAT.AutoSize = true;
            this.rdbComerceVAT.Location = new System.Drawing.Point(53, 11);
            this.rdbComerceVAT.Name = "rdbComerceVAT";
            this.rdbComerceVAT.Size = new System.Drawing.Size(46, 17);
            this.rdbComerceVAT.TabIndex = 204;
            this.rdbComerceVAT.Text = "VAT";
            this.rdbComerceVAT.UseVisualStyleBackColor = true;
            this.rdbComerceVAT.CheckedChanged += new System.EventHandler(this.rdbComerceVAT_CheckedChanged);
            // 
            // rdbComerceCST
            // 
            this.rdbComerceCST.AutoSize = true;
            this.rdbComerceCST.Checked = true;
            this.rdbComerceCST.Location = new System.Drawing.Point(3, 11);
            this.rdbComerceCST.Name = "rdbComerceCST";
            this.rdbComerceCST.Size = new System.Drawing.Size(46, 17);
            this.rdbComerceCST.TabIndex = 203;
            this.rdbComerceCST.TabStop = true;
            this.rdbComerceCST.Text = "CST";
            this.rdbComerceCST.UseVisualStyleBackColor = true;
            this.rdbComerceCST.CheckedChanged += new System.EventHandler(this.rdbComerceCST_CheckedChanged);
            // 
            // txtComercePackngCharge
            // 
            this.txtComercePackngCharge.Location = new System.Drawing.Point(117, 25);
            this.txtComercePackngCharge.Name = "txtComercePackngCharge";
            this.txtComercePackngCharge.Size = new System.Drawing.Size(44, 20);
            this.txtComercePackngCharge.TabIndex = 195;
            this.txtComercePackngCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComercePackngCharge_KeyPress);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(169, 28);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(72, 13);
            this.label91.TabIndex = 196;
            this.label91.Text = "Exice Duty(%)";
            // 
            // lblCommrceConcessForm
            // 
            this.lblCommrceConcessForm.AutoSize = true;
            this.lblCommrceConcessForm.Location = new System.Drawing.Point(169, 52);
            this.lblCommrceConcessForm.Name = "lblCommrceConcessForm";
            this.lblCommrceConcessForm.Size = new System.Drawing.Size(74, 13);
            this.lblCommrceConcessForm.TabIndex = 200;
            this.lblCommrceConcessForm.Text = "Concess Form";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(0, 50);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(71, 13);
            this.label92.TabIndex = 198;
            this.label92.Text = "Sales Tax (%)";
            // 
            // txtCommerceSaleTax
            // 
            this.txtCommerceSaleTax.Location = new System.Drawing.Point(117, 47);
            this.txtCommerceSaleTax.Name = "txtCommerceSaleTax";
            this.txtCommerceSaleTax.Size = new System.Drawing.Size(44, 20);
            this.txtCommerceSaleTax.TabIndex = 199;
            this.txtCommerceSaleTax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommerceSaleTax_KeyPress);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(23, 150);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(93, 13);
            this.label86.TabIndex = 190;
            this.label86.Text = "Payment Terms";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.txtCommrceMaxDue);
            this.panel8.Controls.Add(this.label135);
            this.panel8.Controls.Add(this.chkCommrcePenalityClause);
            this.panel8.Controls.Add(this.lblPenaltyCondtns);
            this.panel8.Controls.Add(this.panelCommrcePenality);
            this.panel8.Controls.Add(this.label119);
            this.panel8.Controls.Add(this.txtCommercePBG);
            this.panel8.Controls.Add(this.cmbCommerceAdvancClause);
            this.panel8.Controls.Add(this.label117);
            this.panel8.Controls.Add(this.cmbCommercDelivryClause);
            this.panel8.Controls.Add(this.label89);
            this.panel8.Controls.Add(this.label88);
            this.panel8.Controls.Add(this.txtCommerceMaterial);
            this.panel8.Controls.Add(this.txtCommerceRetension);
            this.panel8.Controls.Add(this.label87);
            this.panel8.Controls.Add(this.txtCommerceAdvance);
            this.panel8.Controls.Add(this.chkCommercePBG);
            this.panel8.Controls.Add(this.chkCommerceABG);
            this.panel8.Controls.Add(this.chkCommerceMaterial);
            this.panel8.Controls.Add(this.chkCommerceRetension);
            this.panel8.Controls.Add(this.chkCommerceAdvance);
            this.panel8.Location = new System.Drawing.Point(13, 158);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(332, 180);
            this.panel8.TabIndex = 189;
            // 
            // txtCommrceMaxDue
            // 
            this.txtCommrceMaxDue.Location = new System.Drawing.Point(265, 76);
            this.txtCommrceMaxDue.Name = "txtCommrceMaxDue";
            this.txtCommrceMaxDue.Size = new System.Drawing.Size(44, 20);
            this.txtCommrceMaxDue.TabIndex = 234;
            this.txtCommrceMaxDue.TextChanged += new System.EventHandler(this.txtCommrceMaxDue_TextChanged);
            this.txtCommrceMaxDue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrceMaxDue_KeyPress);
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(173, 78);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(95, 14);
            this.label135.TabIndex = 233;
            this.label135.Text = "Max. due(In days)";
            // 
            // chkCommrcePenalityClause
            // 
            this.chkCommrcePenalityClause.AutoSize = true;
            this.chkCommrcePenalityClause.Location = new System.Drawing.Point(99, 119);
            this.chkCommrcePenalityClause.Name = "chkCommrcePenalityClause";
            this.chkCommrcePenalityClause.Size = new System.Drawing.Size(98, 17);
            this.chkCommrcePenalityClause.TabIndex = 203;
            this.chkCommrcePenalityClause.Text = "Penality Clause";
            this.chkCommrcePenalityClause.UseVisualStyleBackColor = true;
            this.chkCommrcePenalityClause.CheckedChanged += new System.EventHandler(this.chkCommrcePenalityClause_CheckedChanged);
            // 
            // lblPenaltyCondtns
            // 
            this.lblPenaltyCondtns.AutoSize = true;
            this.lblPenaltyCondtns.Location = new System.Drawing.Point(6, 132);
            this.lblPenaltyCondtns.Name = "lblPenaltyCondtns";
            this.lblPenaltyCondtns.Size = new System.Drawing.Size(96, 13);
            this.lblPenaltyCondtns.TabIndex = 205;
            this.lblPenaltyCondtns.Text = "Penality Conditions";
            // 
            // panelCommrcePenality
            // 
            this.panelCommrcePenality.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelCommrcePenality.Controls.Add(this.label125);
            this.panelCommrcePenality.Controls.Add(this.txtCommrcIntrestRate);
            this.panelCommrcePenality.Controls.Add(this.txtCommrcPenaltyAftrDays);
            this.panelCommrcePenality.Controls.Add(this.label124);
            this.panelCommrcePenality.Location = new System.Drawing.Point(3, 139);
            this.panelCommrcePenality.Name = "panelCommrcePenality";
            this.panelCommrcePenality.Size = new System.Drawing.Size(324, 36);
            this.panelCommrcePenality.TabIndex = 204;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(169, 10);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(82, 13);
            this.label125.TabIndex = 206;
            this.label125.Text = "Interest Rate(%)";
            // 
            // txtCommrcIntrestRate
            // 
            this.txtCommrcIntrestRate.Location = new System.Drawing.Point(260, 7);
            this.txtCommrcIntrestRate.Name = "txtCommrcIntrestRate";
            this.txtCommrcIntrestRate.Size = new System.Drawing.Size(44, 20);
            this.txtCommrcIntrestRate.TabIndex = 205;
            this.txtCommrcIntrestRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrcIntrestRate_KeyPress);
            // 
            // txtCommrcPenaltyAftrDays
            // 
            this.txtCommrcPenaltyAftrDays.Location = new System.Drawing.Point(93, 7);
            this.txtCommrcPenaltyAftrDays.Name = "txtCommrcPenaltyAftrDays";
            this.txtCommrcPenaltyAftrDays.Size = new System.Drawing.Size(44, 20);
            this.txtCommrcPenaltyAftrDays.TabIndex = 204;
            this.txtCommrcPenaltyAftrDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommrcPenaltyAftrDays_KeyPress);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(3, 6);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(80, 28);
            this.label124.TabIndex = 203;
            this.label124.Text = "Applicable after (in days)";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(0, 99);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(80, 13);
            this.label119.TabIndex = 202;
            this.label119.Text = "Delivery Clause";
            // 
            // txtCommercePBG
            // 
            this.txtCommercePBG.Location = new System.Drawing.Point(265, 55);
            this.txtCommercePBG.Name = "txtCommercePBG";
            this.txtCommercePBG.Size = new System.Drawing.Size(44, 20);
            this.txtCommercePBG.TabIndex = 201;
            this.txtCommercePBG.TextChanged += new System.EventHandler(this.txtCommercePBG_TextChanged);
            this.txtCommercePBG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommercePBG_KeyPress);
            // 
            // cmbCommerceAdvancClause
            // 
            this.cmbCommerceAdvancClause.FormattingEnabled = true;
            this.cmbCommerceAdvancClause.Location = new System.Drawing.Point(99, 32);
            this.cmbCommerceAdvancClause.Name = "cmbCommerceAdvancClause";
            this.cmbCommerceAdvancClause.Size = new System.Drawing.Size(167, 21);
            this.cmbCommerceAdvancClause.TabIndex = 200;
            this.cmbCommerceAdvancClause.DropDown += new System.EventHandler(this.cmbCommerceAdvancClause_DropDown);
            this.cmbCommerceAdvancClause.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommerceAdvancClause_KeyDown);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(0, 33);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(85, 13);
            this.label117.TabIndex = 199;
            this.label117.Text = "Advance Clause";
            // 
            // cmbCommercDelivryClause
            // 
            this.cmbCommercDelivryClause.FormattingEnabled = true;
            this.cmbCommercDelivryClause.Location = new System.Drawing.Point(99, 96);
            this.cmbCommercDelivryClause.Name = "cmbCommercDelivryClause";
            this.cmbCommercDelivryClause.Size = new System.Drawing.Size(167, 21);
            this.cmbCommercDelivryClause.TabIndex = 198;
            this.cmbCommercDelivryClause.DropDown += new System.EventHandler(this.cmbCommercDelivryClause_DropDown);
            this.cmbCommercDelivryClause.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommercDelivryClause_KeyDown);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(146, 79);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(15, 13);
            this.label89.TabIndex = 197;
            this.label89.Text = "%";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(146, 58);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(15, 13);
            this.label88.TabIndex = 197;
            this.label88.Text = "%";
            // 
            // txtCommerceMaterial
            // 
            this.txtCommerceMaterial.Location = new System.Drawing.Point(99, 75);
            this.txtCommerceMaterial.Name = "txtCommerceMaterial";
            this.txtCommerceMaterial.Size = new System.Drawing.Size(44, 20);
            this.txtCommerceMaterial.TabIndex = 196;
            this.txtCommerceMaterial.TextChanged += new System.EventHandler(this.txtCommerceMaterial_TextChanged);
            this.txtCommerceMaterial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommerceMaterial_KeyPress);
            // 
            // txtCommerceRetension
            // 
            this.txtCommerceRetension.Location = new System.Drawing.Point(99, 54);
            this.txtCommerceRetension.Name = "txtCommerceRetension";
            this.txtCommerceRetension.Size = new System.Drawing.Size(44, 20);
            this.txtCommerceRetension.TabIndex = 196;
            this.txtCommerceRetension.TextChanged += new System.EventHandler(this.txtCommerceRetension_TextChanged);
            this.txtCommerceRetension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommerceRetension_KeyPress);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(146, 15);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(15, 13);
            this.label87.TabIndex = 195;
            this.label87.Text = "%";
            // 
            // txtCommerceAdvance
            // 
            this.txtCommerceAdvance.Enabled = false;
            this.txtCommerceAdvance.Location = new System.Drawing.Point(99, 11);
            this.txtCommerceAdvance.Name = "txtCommerceAdvance";
            this.txtCommerceAdvance.Size = new System.Drawing.Size(44, 20);
            this.txtCommerceAdvance.TabIndex = 194;
            this.txtCommerceAdvance.TextChanged += new System.EventHandler(this.txtCommerceAdvance_TextChanged);
            this.txtCommerceAdvance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommerceAdvance_KeyPress);
            // 
            // chkCommercePBG
            // 
            this.chkCommercePBG.AutoSize = true;
            this.chkCommercePBG.Location = new System.Drawing.Point(176, 57);
            this.chkCommercePBG.Name = "chkCommercePBG";
            this.chkCommercePBG.Size = new System.Drawing.Size(48, 17);
            this.chkCommercePBG.TabIndex = 193;
            this.chkCommercePBG.Text = "PBG";
            this.chkCommercePBG.UseVisualStyleBackColor = true;
            this.chkCommercePBG.CheckedChanged += new System.EventHandler(this.chkCommercePBG_CheckedChanged);
            // 
            // chkCommerceABG
            // 
            this.chkCommerceABG.AutoSize = true;
            this.chkCommerceABG.Location = new System.Drawing.Point(181, 12);
            this.chkCommerceABG.Name = "chkCommerceABG";
            this.chkCommerceABG.Size = new System.Drawing.Size(48, 17);
            this.chkCommerceABG.TabIndex = 192;
            this.chkCommerceABG.Text = "ABG";
            this.chkCommerceABG.UseVisualStyleBackColor = true;
            // 
            // chkCommerceMaterial
            // 
            this.chkCommerceMaterial.AutoSize = true;
            this.chkCommerceMaterial.Location = new System.Drawing.Point(3, 77);
            this.chkCommerceMaterial.Name = "chkCommerceMaterial";
            this.chkCommerceMaterial.Size = new System.Drawing.Size(88, 17);
            this.chkCommerceMaterial.TabIndex = 191;
            this.chkCommerceMaterial.Text = "With Material";
            this.chkCommerceMaterial.UseVisualStyleBackColor = true;
            this.chkCommerceMaterial.CheckedChanged += new System.EventHandler(this.chkCommerceMaterial_CheckedChanged);
            // 
            // chkCommerceRetension
            // 
            this.chkCommerceRetension.AutoSize = true;
            this.chkCommerceRetension.Location = new System.Drawing.Point(3, 54);
            this.chkCommerceRetension.Name = "chkCommerceRetension";
            this.chkCommerceRetension.Size = new System.Drawing.Size(74, 17);
            this.chkCommerceRetension.TabIndex = 190;
            this.chkCommerceRetension.Text = "Retension";
            this.chkCommerceRetension.UseVisualStyleBackColor = true;
            // 
            // chkCommerceAdvance
            // 
            this.chkCommerceAdvance.AutoSize = true;
            this.chkCommerceAdvance.Location = new System.Drawing.Point(3, 12);
            this.chkCommerceAdvance.Name = "chkCommerceAdvance";
            this.chkCommerceAdvance.Size = new System.Drawing.Size(69, 17);
            this.chkCommerceAdvance.TabIndex = 189;
            this.chkCommerceAdvance.Text = "Advance";
            this.chkCommerceAdvance.UseVisualStyleBackColor = true;
            this.chkCommerceAdvance.CheckedChanged += new System.EventHandler(this.chkCommerceAdvance_CheckedChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(23, 81);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(66, 13);
            this.label85.TabIndex = 188;
            this.label85.Text = "Guarantee";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label84);
            this.panel7.Controls.Add(this.txtComerceGuarante2);
            this.panel7.Controls.Add(this.chkCommerceGuarante2);
            this.panel7.Controls.Add(this.label83);
            this.panel7.Controls.Add(this.txtCommerceGuarante1);
            this.panel7.Controls.Add(this.chkComerceGuarante1);
            this.panel7.Location = new System.Drawing.Point(13, 89);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(285, 56);
            this.panel7.TabIndex = 187;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(68, 32);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(190, 13);
            this.label84.TabIndex = 193;
            this.label84.Text = "Months from the date of commissioning";
            // 
            // txtComerceGuarante2
            // 
            this.txtComerceGuarante2.Location = new System.Drawing.Point(22, 29);
            this.txtComerceGuarante2.Name = "txtComerceGuarante2";
            this.txtComerceGuarante2.Size = new System.Drawing.Size(44, 20);
            this.txtComerceGuarante2.TabIndex = 192;
            this.txtComerceGuarante2.TextChanged += new System.EventHandler(this.txtComerceGuarante2_TextChanged);
            this.txtComerceGuarante2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComerceGuarante2_KeyPress);
            // 
            // chkCommerceGuarante2
            // 
            this.chkCommerceGuarante2.AutoSize = true;
            this.chkCommerceGuarante2.Location = new System.Drawing.Point(3, 33);
            this.chkCommerceGuarante2.Name = "chkCommerceGuarante2";
            this.chkCommerceGuarante2.Size = new System.Drawing.Size(15, 14);
            this.chkCommerceGuarante2.TabIndex = 191;
            this.chkCommerceGuarante2.UseVisualStyleBackColor = true;
            this.chkCommerceGuarante2.CheckedChanged += new System.EventHandler(this.chkCommerceGuarante2_CheckedChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(68, 11);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(166, 13);
            this.label83.TabIndex = 190;
            this.label83.Text = "Months from the date of despatch";
            // 
            // txtCommerceGuarante1
            // 
            this.txtCommerceGuarante1.Location = new System.Drawing.Point(22, 8);
            this.txtCommerceGuarante1.Name = "txtCommerceGuarante1";
            this.txtCommerceGuarante1.Size = new System.Drawing.Size(44, 20);
            this.txtCommerceGuarante1.TabIndex = 189;
            this.txtCommerceGuarante1.TextChanged += new System.EventHandler(this.txtCommerceGuarante1_TextChanged);
            this.txtCommerceGuarante1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommerceGuarante1_KeyPress);
            // 
            // chkComerceGuarante1
            // 
            this.chkComerceGuarante1.AutoSize = true;
            this.chkComerceGuarante1.Location = new System.Drawing.Point(3, 12);
            this.chkComerceGuarante1.Name = "chkComerceGuarante1";
            this.chkComerceGuarante1.Size = new System.Drawing.Size(15, 14);
            this.chkComerceGuarante1.TabIndex = 188;
            this.chkComerceGuarante1.UseVisualStyleBackColor = true;
            this.chkComerceGuarante1.CheckedChanged += new System.EventHandler(this.chkComerceGuarante1_CheckedChanged);
            // 
            // cmbCommerceDespatch
            // 
            this.cmbCommerceDespatch.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cmbCommerceDespatch, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.cmbCommerceDespatch.Location = new System.Drawing.Point(112, 58);
            this.cmbCommerceDespatch.Name = "cmbCommerceDespatch";
            this.cmbCommerceDespatch.Size = new System.Drawing.Size(121, 21);
            this.cmbCommerceDespatch.TabIndex = 186;
            this.cmbCommerceDespatch.DropDown += new System.EventHandler(this.cmbCommerceDespatch_DropDown);
            this.cmbCommerceDespatch.SelectedIndexChanged += new System.EventHandler(this.cmbCommerceDespatch_SelectedIndexChanged);
            this.cmbCommerceDespatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommerceDespatch_KeyDown);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 61);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(95, 13);
            this.label82.TabIndex = 185;
            this.label82.Text = "Mode of Despatch";
            // 
            // cmbCommercePriceBase
            // 
            this.cmbCommercePriceBase.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cmbCommercePriceBase, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.cmbCommercePriceBase.Location = new System.Drawing.Point(112, 36);
            this.cmbCommercePriceBase.Name = "cmbCommercePriceBase";
            this.cmbCommercePriceBase.Size = new System.Drawing.Size(121, 21);
            this.cmbCommercePriceBase.TabIndex = 184;
            this.cmbCommercePriceBase.DropDown += new System.EventHandler(this.cmbCommercePriceBase_DropDown);
            this.cmbCommercePriceBase.SelectedIndexChanged += new System.EventHandler(this.cmbCommercePriceBase_SelectedIndexChanged);
            this.cmbCommercePriceBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCommercePriceBase_KeyDown);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 39);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(59, 13);
            this.label81.TabIndex = 183;
            this.label81.Text = "Price Basis";
            // 
            // label80
            // 
            this.label80.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(-1, -1);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(699, 25);
            this.label80.TabIndex = 182;
            this.label80.Text = "Commercial Terms";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculate.ForeColor = System.Drawing.Color.Black;
            this.btnCalculate.Location = new System.Drawing.Point(517, 306);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(97, 28);
            this.btnCalculate.TabIndex = 139;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = false;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // panelPriceCalculatn
            // 
            this.panelPriceCalculatn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPriceCalculatn.Controls.Add(this.panel11);
            this.panelPriceCalculatn.Controls.Add(this.panel2);
            this.panelPriceCalculatn.Controls.Add(this.panel22);
            this.panelPriceCalculatn.Controls.Add(this.panel21);
            this.panelPriceCalculatn.Controls.Add(this.panel20);
            this.panelPriceCalculatn.Controls.Add(this.panel19);
            this.panelPriceCalculatn.Controls.Add(this.panel18);
            this.panelPriceCalculatn.Controls.Add(this.panel17);
            this.panelPriceCalculatn.Controls.Add(this.panel16);
            this.panelPriceCalculatn.Controls.Add(this.panel15);
            this.panelPriceCalculatn.Controls.Add(this.panel13);
            this.panelPriceCalculatn.Controls.Add(this.btnPricecalcOk);
            this.panelPriceCalculatn.Controls.Add(this.label103);
            this.panelPriceCalculatn.Location = new System.Drawing.Point(73, 340);
            this.panelPriceCalculatn.Name = "panelPriceCalculatn";
            this.panelPriceCalculatn.Size = new System.Drawing.Size(280, 372);
            this.panelPriceCalculatn.TabIndex = 140;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label126);
            this.panel11.Controls.Add(this.txtPricingCalcFOBamount);
            this.panel11.Location = new System.Drawing.Point(11, 288);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(260, 25);
            this.panel11.TabIndex = 219;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(5, 6);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(66, 13);
            this.label126.TabIndex = 205;
            this.label126.Text = "FOB amount";
            // 
            // txtPricingCalcFOBamount
            // 
            this.txtPricingCalcFOBamount.BackColor = System.Drawing.Color.White;
            this.txtPricingCalcFOBamount.Location = new System.Drawing.Point(175, 2);
            this.txtPricingCalcFOBamount.Name = "txtPricingCalcFOBamount";
            this.txtPricingCalcFOBamount.ReadOnly = true;
            this.txtPricingCalcFOBamount.Size = new System.Drawing.Size(72, 20);
            this.txtPricingCalcFOBamount.TabIndex = 206;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtPriceCalcSurchargePercentage);
            this.panel2.Controls.Add(this.label102);
            this.panel2.Controls.Add(this.txtPriceCalcSurcharge);
            this.panel2.Location = new System.Drawing.Point(11, 173);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 25);
            this.panel2.TabIndex = 218;
            // 
            // txtPriceCalcSurchargePercentage
            // 
            this.txtPriceCalcSurchargePercentage.BackColor = System.Drawing.Color.White;
            this.txtPriceCalcSurchargePercentage.Location = new System.Drawing.Point(119, 2);
            this.txtPriceCalcSurchargePercentage.Name = "txtPriceCalcSurchargePercentage";
            this.txtPriceCalcSurchargePercentage.ReadOnly = true;
            this.txtPriceCalcSurchargePercentage.Size = new System.Drawing.Size(54, 20);
            this.txtPriceCalcSurchargePercentage.TabIndex = 208;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(5, 5);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(57, 13);
            this.label102.TabIndex = 193;
            this.label102.Text = "SurCharge";
            // 
            // txtPriceCalcSurcharge
            // 
            this.txtPriceCalcSurcharge.BackColor = System.Drawing.Color.White;
            this.txtPriceCalcSurcharge.Location = new System.Drawing.Point(175, 2);
            this.txtPriceCalcSurcharge.Name = "txtPriceCalcSurcharge";
            this.txtPriceCalcSurcharge.ReadOnly = true;
            this.txtPriceCalcSurcharge.Size = new System.Drawing.Size(72, 20);
            this.txtPriceCalcSurcharge.TabIndex = 194;
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.lblPricecalcCurrncyType2);
            this.panel22.Controls.Add(this.label120);
            this.panel22.Controls.Add(this.txtPricecalcTotalPrice);
            this.panel22.Location = new System.Drawing.Point(11, 317);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(260, 25);
            this.panel22.TabIndex = 217;
            // 
            // lblPricecalcCurrncyType2
            // 
            this.lblPricecalcCurrncyType2.AutoSize = true;
            this.lblPricecalcCurrncyType2.Location = new System.Drawing.Point(143, 5);
            this.lblPricecalcCurrncyType2.Name = "lblPricecalcCurrncyType2";
            this.lblPricecalcCurrncyType2.Size = new System.Drawing.Size(23, 13);
            this.lblPricecalcCurrncyType2.TabIndex = 207;
            this.lblPricecalcCurrncyType2.Text = "Rs.";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(5, 6);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(58, 13);
            this.label120.TabIndex = 205;
            this.label120.Text = "Total Price";
            // 
            // txtPricecalcTotalPrice
            // 
            this.txtPricecalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.txtPricecalcTotalPrice.Location = new System.Drawing.Point(175, 2);
            this.txtPricecalcTotalPrice.Name = "txtPricecalcTotalPrice";
            this.txtPricecalcTotalPrice.ReadOnly = true;
            this.txtPricecalcTotalPrice.Size = new System.Drawing.Size(72, 20);
            this.txtPricecalcTotalPrice.TabIndex = 206;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.label118);
            this.panel21.Controls.Add(this.txtpriceCalcOctroi);
            this.panel21.Location = new System.Drawing.Point(11, 259);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(260, 25);
            this.panel21.TabIndex = 216;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(5, 5);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(35, 13);
            this.label118.TabIndex = 202;
            this.label118.Text = "Octroi";
            // 
            // txtpriceCalcOctroi
            // 
            this.txtpriceCalcOctroi.BackColor = System.Drawing.Color.White;
            this.txtpriceCalcOctroi.Location = new System.Drawing.Point(175, 2);
            this.txtpriceCalcOctroi.Name = "txtpriceCalcOctroi";
            this.txtpriceCalcOctroi.ReadOnly = true;
            this.txtpriceCalcOctroi.Size = new System.Drawing.Size(72, 20);
            this.txtpriceCalcOctroi.TabIndex = 203;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.label116);
            this.panel20.Controls.Add(this.txtPricecalcInsurance);
            this.panel20.Location = new System.Drawing.Point(11, 230);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(260, 25);
            this.panel20.TabIndex = 215;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(5, 6);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(54, 13);
            this.label116.TabIndex = 199;
            this.label116.Text = "Insurance";
            // 
            // txtPricecalcInsurance
            // 
            this.txtPricecalcInsurance.BackColor = System.Drawing.Color.White;
            this.txtPricecalcInsurance.Location = new System.Drawing.Point(175, 2);
            this.txtPricecalcInsurance.Name = "txtPricecalcInsurance";
            this.txtPricecalcInsurance.ReadOnly = true;
            this.txtPricecalcInsurance.Size = new System.Drawing.Size(72, 20);
            this.txtPricecalcInsurance.TabIndex = 200;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.label114);
            this.panel19.Controls.Add(this.txtPriceCalcFreight);
            this.panel19.Location = new System.Drawing.Point(11, 201);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(260, 25);
            this.panel19.TabIndex = 214;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(5, 4);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(39, 13);
            this.label114.TabIndex = 196;
            this.label114.Text = "Freight";
            // 
            // txtPriceCalcFreight
            // 
            this.txtPriceCalcFreight.BackColor = System.Drawing.Color.White;
            this.txtPriceCalcFreight.Location = new System.Drawing.Point(175, 1);
            this.txtPriceCalcFreight.Name = "txtPriceCalcFreight";
            this.txtPriceCalcFreight.ReadOnly = true;
            this.txtPriceCalcFreight.Size = new System.Drawing.Size(72, 20);
            this.txtPriceCalcFreight.TabIndex = 197;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.lblPriceCalcTaxType);
            this.panel18.Controls.Add(this.txtpriceCalcSaleTaxPercntage);
            this.panel18.Controls.Add(this.label112);
            this.panel18.Controls.Add(this.txtpriceCalcSaleTax);
            this.panel18.Location = new System.Drawing.Point(11, 145);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(260, 25);
            this.panel18.TabIndex = 213;
            // 
            // lblPriceCalcTaxType
            // 
            this.lblPriceCalcTaxType.AutoSize = true;
            this.lblPriceCalcTaxType.Location = new System.Drawing.Point(61, 5);
            this.lblPriceCalcTaxType.Name = "lblPriceCalcTaxType";
            this.lblPriceCalcTaxType.Size = new System.Drawing.Size(34, 13);
            this.lblPriceCalcTaxType.TabIndex = 209;
            this.lblPriceCalcTaxType.Text = "(CST)";
            // 
            // txtpriceCalcSaleTaxPercntage
            // 
            this.txtpriceCalcSaleTaxPercntage.BackColor = System.Drawing.Color.White;
            this.txtpriceCalcSaleTaxPercntage.Location = new System.Drawing.Point(119, 2);
            this.txtpriceCalcSaleTaxPercntage.Name = "txtpriceCalcSaleTaxPercntage";
            this.txtpriceCalcSaleTaxPercntage.ReadOnly = true;
            this.txtpriceCalcSaleTaxPercntage.Size = new System.Drawing.Size(54, 20);
            this.txtpriceCalcSaleTaxPercntage.TabIndex = 208;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
        }
        #endregion
    }
}
