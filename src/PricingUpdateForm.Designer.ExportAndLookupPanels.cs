using System;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        #region Designer

        /// <summary>
        /// Must run after the controls are created and their layout suspended, since it resumes
        /// layout.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // label112
            //
            label112.Location = new System.Drawing.Point(5, 5);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(54, 13);
            label112.TabIndex = 193;
            label112.Text = "Sales Tax";
            //
            // txtpriceCalcSaleTax
            //
            txtpriceCalcSaleTax.BackColor = System.Drawing.Color.White;
            txtpriceCalcSaleTax.Location = new System.Drawing.Point(175, 2);
            txtpriceCalcSaleTax.Name = "txtpriceCalcSaleTax";
            txtpriceCalcSaleTax.ReadOnly = true;
            txtpriceCalcSaleTax.Size = new System.Drawing.Size(72, 20);
            txtpriceCalcSaleTax.TabIndex = 194;
            //
            // panel17
            //
            panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel17.Controls.Add(txtPriceCalcExisePercntge);
            panel17.Controls.Add(label110);
            panel17.Controls.Add(txtPriceCalcExise);
            panel17.Location = new System.Drawing.Point(11, 116);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(260, 25);
            panel17.TabIndex = 212;
            //
            //txtPriceCalcExisePercntge
            //
            txtPriceCalcExisePercntge.BackColor = System.Drawing.Color.White;
            txtPriceCalcExisePercntge.Location = new System.Drawing.Point(119, 2);
            txtPriceCalcExisePercntge.Name = "txtPriceCalcExisePercntge";
            txtPriceCalcExisePercntge.ReadOnly = true;
            txtPriceCalcExisePercntge.Size = new System.Drawing.Size(54, 20);
            txtPriceCalcExisePercntge.TabIndex = 208;
            //
            // label110
            //
            label110.AutoSize = true;
            label110.Location = new System.Drawing.Point(5, 5);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(57, 13);
            label110.TabIndex = 190;
            label110.Text = "Exise Duty";
            //
            // txtPriceCalcExise
            //
            txtPriceCalcExise.BackColor = System.Drawing.Color.White;
            txtPriceCalcExise.Location = new System.Drawing.Point(175, 2);
            txtPriceCalcExise.Name = "txtPriceCalcExise";
            txtPriceCalcExise.ReadOnly = true;
            txtPriceCalcExise.Size = new System.Drawing.Size(72, 20);
            txtPriceCalcExise.TabIndex = 191;
            //
            // panel16
            //
            panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel16.Controls.Add(label108);
            panel16.Controls.Add(txtPriceCalcPacking);
            panel16.Controls.Add(txtPriceCalcPackngPercentage);
            panel16.Location = new System.Drawing.Point(11, 88);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(260, 25);
            panel16.TabIndex = 211;
            //
            // label108
            //
            label108.AutoSize = true;
            label108.Location = new System.Drawing.Point(5, 5);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(91, 13);
            label108.TabIndex = 187;
            label108.Text = "Packing Charges ";
            //
            // txtPriceCalcPacking
            //
            txtPriceCalcPacking.BackColor = System.Drawing.Color.White;
            txtPriceCalcPacking.Location = new System.Drawing.Point(175, 2);
            txtPriceCalcPacking.Name = "txtPriceCalcPacking";
            txtPriceCalcPacking.ReadOnly = true;
            txtPriceCalcPacking.Size = new System.Drawing.Size(72, 20);
            txtPriceCalcPacking.TabIndex = 188;
            //
            // txtPriceCalcPackngPercentage
            //
            txtPriceCalcPackngPercentage.BackColor = System.Drawing.Color.White;
            txtPriceCalcPackngPercentage.Location = new System.Drawing.Point(119, 1);
            txtPriceCalcPackngPercentage.Name = "txtPriceCalcPackngPercentage";
            txtPriceCalcPackngPercentage.ReadOnly = true;
            txtPriceCalcPackngPercentage.Size = new System.Drawing.Size(54, 20);
            txtPriceCalcPackngPercentage.TabIndex = 207;
            //
            // panel15
            //
            panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel15.Controls.Add(label106);
            panel15.Controls.Add(txtPriceCalcInspectn);
            panel15.Location = new System.Drawing.Point(11, 60);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(260, 25);
            panel15.TabIndex = 210;
            //
            // label106
            //
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(5, 5);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(144, 13);
            label106.TabIndex = 184;
            label106.Text = "IIIrd party  Insection charges ";
            //
            // txtPriceCalcInspectn
            //
            txtPriceCalcInspectn.BackColor = System.Drawing.Color.White;
            txtPriceCalcInspectn.Location = new System.Drawing.Point(175, 2);
            txtPriceCalcInspectn.Name = "txtPriceCalcInspectn";
            txtPriceCalcInspectn.ReadOnly = true;
            txtPriceCalcInspectn.Size = new System.Drawing.Size(72, 20);
            txtPriceCalcInspectn.TabIndex = 185;
            //
            // panel13
            //
            panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel13.Controls.Add(panel14);
            panel13.Controls.Add(lblPriceCalcCurrncy);
            panel13.Controls.Add(txtPriceCalcPriceBasis);
            panel13.Controls.Add(lblPriceCalcType);
            panel13.Location = new System.Drawing.Point(11, 32);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(260, 25);
            panel13.TabIndex = 209;
            //
            // panel14
            //
            panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel14.Location = new System.Drawing.Point(-1, 23);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(246, 25);
            panel14.TabIndex = 210;
            //
            // lblPriceCalcCurrncy
            //
            lblPriceCalcCurrncy.AutoSize = true;
            lblPriceCalcCurrncy.Location = new System.Drawing.Point(141, 7);
            lblPriceCalcCurrncy.Name = "lblPriceCalcCurrncy";
            lblPriceCalcCurrncy.Size = new System.Drawing.Size(23, 13);
            lblPriceCalcCurrncy.TabIndex = 183;
            lblPriceCalcCurrncy.Text = "Rs.";
            //
            // txtPriceCalcPriceBasis
            //
            txtPriceCalcPriceBasis.BackColor = System.Drawing.Color.White;
            txtPriceCalcPriceBasis.Location = new System.Drawing.Point(175, 2);
            txtPriceCalcPriceBasis.Name = "txtPriceCalcPriceBasis";
            txtPriceCalcPriceBasis.ReadOnly = true;
            txtPriceCalcPriceBasis.Size = new System.Drawing.Size(72, 20);
            txtPriceCalcPriceBasis.TabIndex = 160;
            //
            // lblPriceCalcType
            //
            lblPriceCalcType.AutoSize = true;
            lblPriceCalcType.Location = new System.Drawing.Point(5, 7);
            lblPriceCalcType.Name = "lblPriceCalcType";
            lblPriceCalcType.Size = new System.Drawing.Size(77, 13);
            lblPriceCalcType.TabIndex = 159;
            lblPriceCalcType.Text = "Ex-works Price";
            //
            // btnPricecalcOk
            //
            btnPricecalcOk.BackColor = System.Drawing.Color.WhiteSmoke;
            btnPricecalcOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnPricecalcOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnPricecalcOk.ForeColor = System.Drawing.Color.Black;
            btnPricecalcOk.Location = new System.Drawing.Point(206, 345);
            btnPricecalcOk.Name = "btnPricecalcOk";
            btnPricecalcOk.Size = new System.Drawing.Size(51, 23);
            btnPricecalcOk.TabIndex = 208;
            btnPricecalcOk.Text = "Ok";
            btnPricecalcOk.UseVisualStyleBackColor = false;
            btnPricecalcOk.Click += new System.EventHandler(btnPricecalcOk_Click);
            //
            // label103
            //
            label103.BackColor = System.Drawing.Color.LightSteelBlue;
            label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label103.Location = new System.Drawing.Point(-1, -1);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(280, 25);
            label103.TabIndex = 182;
            label103.Text = "Price calculation";
            label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panelExport
            //
            panelExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelExport.Controls.Add(lblExportOther);
            panelExport.Controls.Add(txtExportOther);
            panelExport.Controls.Add(cmbExportPort);
            panelExport.Controls.Add(label93);
            panelExport.Controls.Add(label123);
            panelExport.Controls.Add(txtExportConRate);
            panelExport.Controls.Add(cmbExportCurrency);
            panelExport.Controls.Add(label122);
            panelExport.Controls.Add(txtExportTotalPrice);
            panelExport.Controls.Add(label105);
            panelExport.Controls.Add(txtExportInsurance);
            panelExport.Controls.Add(label107);
            panelExport.Controls.Add(txtExportFreight);
            panelExport.Controls.Add(txtExportInspectn);
            panelExport.Controls.Add(label109);
            panelExport.Controls.Add(label111);
            panelExport.Controls.Add(txtExportFOBchange);
            panelExport.Controls.Add(txtExportExfactry);
            panelExport.Controls.Add(label113);
            panelExport.Controls.Add(label115);
            panelExport.Controls.Add(cmbExportPriceBase);
            panelExport.Controls.Add(label121);
            panelExport.Location = new System.Drawing.Point(2, 339);
            panelExport.Name = "panelExport";
            panelExport.Size = new System.Drawing.Size(643, 154);
            panelExport.TabIndex = 141;
            panelExport.Visible = false;
            panelExport.Click += new System.EventHandler(panelExport_Click);
            //
            // lblExportOther
            //
            lblExportOther.AutoSize = true;
            lblExportOther.Location = new System.Drawing.Point(195, 105);
            lblExportOther.Name = "lblExportOther";
            lblExportOther.Size = new System.Drawing.Size(33, 13);
            lblExportOther.TabIndex = 235;
            lblExportOther.Text = "Other";
            //
            // txtExportOther
            //
            txtExportOther.Location = new System.Drawing.Point(228, 102);
            txtExportOther.Name = "txtExportOther";
            txtExportOther.Size = new System.Drawing.Size(94, 20);
            txtExportOther.TabIndex = 234;
            //
            // cmbExportPort
            //
            cmbExportPort.FormattingEnabled = true;
            cmbExportPort.Location = new System.Drawing.Point(71, 102);
            cmbExportPort.Name = "cmbExportPort";
            cmbExportPort.Size = new System.Drawing.Size(121, 21);
            cmbExportPort.TabIndex = 153;
            cmbExportPort.DropDown += new System.EventHandler(cmbExportPort_DropDown);
            cmbExportPort.SelectedIndexChanged += new System.EventHandler(cmbExportPort_SelectedIndexChanged);
            cmbExportPort.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbExportPort_KeyDown);
            //
            // label93
            //
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(4, 104);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(26, 13);
            label93.TabIndex = 152;
            label93.Text = "Port";
            //
            // label123
            //
            label123.AutoSize = true;
            label123.Location = new System.Drawing.Point(2, 41);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(54, 13);
            label123.TabIndex = 148;
            label123.Text = "con. Rate";
            //
            // txtExportConRate
            //
            txtExportConRate.BackColor = System.Drawing.Color.White;
            txtExportConRate.Location = new System.Drawing.Point(71, 38);
            txtExportConRate.Name = "txtExportConRate";
            txtExportConRate.ReadOnly = true;
            txtExportConRate.Size = new System.Drawing.Size(121, 20);
            txtExportConRate.TabIndex = 147;
            //
            // cmbExportCurrency
            //
            cmbExportCurrency.FormattingEnabled = true;
            cmbExportCurrency.Location = new System.Drawing.Point(71, 16);
            cmbExportCurrency.Name = "cmbExportCurrency";
            cmbExportCurrency.Size = new System.Drawing.Size(121, 21);
            cmbExportCurrency.TabIndex = 146;
            cmbExportCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbExportCurrency_KeyDown);
            //
            // label122
            //
            label122.AutoSize = true;
            label122.Location = new System.Drawing.Point(2, 19);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(49, 13);
            label122.TabIndex = 145;
            label122.Text = "Currency";
            //
            // txtExportTotalPrice
            //
            txtExportTotalPrice.BackColor = System.Drawing.Color.White;
            txtExportTotalPrice.Location = new System.Drawing.Point(71, 81);
            txtExportTotalPrice.Name = "txtExportTotalPrice";
            txtExportTotalPrice.ReadOnly = true;
            txtExportTotalPrice.Size = new System.Drawing.Size(121, 20);
            txtExportTotalPrice.TabIndex = 144;
            txtExportTotalPrice.TextChanged += new System.EventHandler(txtExportTotalPrice_TextChanged);
            //
            // label105
            //
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(2, 84);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(58, 13);
            label105.TabIndex = 143;
            label105.Text = "Total Price";
            //
            // txtExportInsurance
            //
            txtExportInsurance.BackColor = System.Drawing.Color.White;
            // 
            // errorProvider1
            // 
            this.errorProvider1.SetIconAlignment(this.txtExportInsurance, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            txtExportInsurance.Location = new System.Drawing.Point(515, 104);
            txtExportInsurance.Name = "txtExportInsurance";
            txtExportInsurance.ReadOnly = true;
            txtExportInsurance.Size = new System.Drawing.Size(121, 20);
            txtExportInsurance.TabIndex = 142;
            //
            // label107
            //
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(336, 107);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(54, 13);
            label107.TabIndex = 141;
            label107.Text = "Insurance";
            //
            // txtExportFreight
            //
            txtExportFreight.BackColor = System.Drawing.Color.White;
            // 
            // errorProvider1
            // 
            this.errorProvider1.SetIconAlignment(this.txtExportFreight, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            txtExportFreight.Location = new System.Drawing.Point(515, 82);
            txtExportFreight.Name = "txtExportFreight";
            txtExportFreight.ReadOnly = true;
            txtExportFreight.Size = new System.Drawing.Size(121, 20);
            txtExportFreight.TabIndex = 140;
            //
            // txtExportInspectn
            //
            txtExportInspectn.BackColor = System.Drawing.Color.White;
            // 
            // errorProvider1
            // 
            this.errorProvider1.SetIconAlignment(this.txtExportInspectn, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            txtExportInspectn.Location = new System.Drawing.Point(515, 60);
            txtExportInspectn.Name = "txtExportInspectn";
            txtExportInspectn.ReadOnly = true;
            txtExportInspectn.Size = new System.Drawing.Size(121, 20);
            txtExportInspectn.TabIndex = 139;
            //
            // label109
            //
            label109.AutoSize = true;
            label109.Location = new System.Drawing.Point(336, 85);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(39, 13);
            label109.TabIndex = 138;
            label109.Text = "Freight";
            //
            // label111
            //
            label111.AutoSize = true;
            label111.Location = new System.Drawing.Point(336, 63);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(177, 13);
            label111.TabIndex = 137;
            label111.Text = "Special testing / Inspection charges";
            //
            // txtExportFOBchange
            //
            txtExportFOBchange.BackColor = System.Drawing.Color.White;
            // 
            // errorProvider1
            // 
            this.errorProvider1.SetIconAlignment(this.txtExportFOBchange, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            txtExportFOBchange.Location = new System.Drawing.Point(515, 38);
            txtExportFOBchange.Name = "txtExportFOBchange";
            txtExportFOBchange.ReadOnly = true;
            txtExportFOBchange.Size = new System.Drawing.Size(121, 20);
            txtExportFOBchange.TabIndex = 136;
            //
            // txtExportExfactry
            //
            txtExportExfactry.BackColor = System.Drawing.Color.White;
            // 
            // errorProvider1
            // 
            this.errorProvider1.SetIconAlignment(this.txtExportExfactry, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            txtExportExfactry.Location = new System.Drawing.Point(515, 16);
            txtExportExfactry.Name = "txtExportExfactry";
            txtExportExfactry.ReadOnly = true;
            txtExportExfactry.Size = new System.Drawing.Size(121, 20);
            txtExportExfactry.TabIndex = 135;
            //
            // label113
            //
            label113.AutoSize = true;
            label113.Location = new System.Drawing.Point(336, 41);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(105, 13);
            label113.TabIndex = 134;
            label113.Text = "FOB && Doc. Charges";
            //
            // label115
            //
            label115.AutoSize = true;
            label115.Location = new System.Drawing.Point(336, 19);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(57, 13);
            label115.TabIndex = 133;
            label115.Text = "Ex-Factory";
            //
            // cmbExportPriceBase
            //
            cmbExportPriceBase.FormattingEnabled = true;
            cmbExportPriceBase.Location = new System.Drawing.Point(71, 59);
            cmbExportPriceBase.Name = "cmbExportPriceBase";
            cmbExportPriceBase.Size = new System.Drawing.Size(121, 21);
            cmbExportPriceBase.TabIndex = 130;
            cmbExportPriceBase.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbExportPriceBase_KeyDown);
            //
            // label121
            //
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(2, 62);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(59, 13);
            label121.TabIndex = 119;
            label121.Text = "Price Basis";
            //
            // lblexport
            //
            lblexport.AutoSize = true;
            lblexport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblexport.Location = new System.Drawing.Point(39, 339);
            lblexport.Name = "lblexport";
            lblexport.Size = new System.Drawing.Size(43, 13);
            lblexport.TabIndex = 149;
            lblexport.Text = "Export";
            lblexport.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            //
            // panel12
            //
            panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel12.Controls.Add(label10);
            panel12.Controls.Add(lblLstUpdate);
            panel12.Controls.Add(BtnPriceUpdate);
            panel12.Location = new System.Drawing.Point(694, 361);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(167, 91);
            panel12.TabIndex = 150;
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(1, 60);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(77, 13);
            label10.TabIndex = 189;
            label10.Text = "Last Updated :";
            //
            // lblLstUpdate
            //
            lblLstUpdate.Location = new System.Drawing.Point(85, 55);
            lblLstUpdate.Name = "lblLstUpdate";
            lblLstUpdate.Size = new System.Drawing.Size(80, 31);
            lblLstUpdate.TabIndex = 190;
            //
            // PanelPasswrd
            //
            PanelPasswrd.BackColor = System.Drawing.Color.LightSteelBlue;
            PanelPasswrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelPasswrd.Controls.Add(btnShowExistItms);
            PanelPasswrd.Controls.Add(label15);
            PanelPasswrd.Controls.Add(txtUpdatePasswrd);
            PanelPasswrd.Location = new System.Drawing.Point(679, 384);
            PanelPasswrd.Name = "PanelPasswrd";
            PanelPasswrd.Size = new System.Drawing.Size(182, 57);
            PanelPasswrd.TabIndex = 151;
            //
            // btnShowExistItms
            //
            btnShowExistItms.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnShowExistItms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnShowExistItms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowExistItms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnShowExistItms.ForeColor = System.Drawing.Color.White;
            btnShowExistItms.Location = new System.Drawing.Point(116, 26);
            btnShowExistItms.Name = "btnShowExistItms";
            btnShowExistItms.Size = new System.Drawing.Size(51, 23);
            btnShowExistItms.TabIndex = 214;
            btnShowExistItms.Text = "Ok";
            btnShowExistItms.UseVisualStyleBackColor = false;
            btnShowExistItms.Click += new System.EventHandler(btnShowExistItms_Click);
            //
            //label15
            //
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(4, 6);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 13);
            label15.TabIndex = 212;
            label15.Text = "Password";
            //
            // txtUpdatePasswrd
            //
            txtUpdatePasswrd.BackColor = System.Drawing.Color.White;
            txtUpdatePasswrd.Location = new System.Drawing.Point(59, 3);
            txtUpdatePasswrd.Name = "txtUpdatePasswrd";
            txtUpdatePasswrd.PasswordChar = '*';
            txtUpdatePasswrd.Size = new System.Drawing.Size(111, 20);
            txtUpdatePasswrd.TabIndex = 192;
            //
            // btnOkPasswrd
            //
            btnOkPasswrd.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnOkPasswrd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnOkPasswrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOkPasswrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOkPasswrd.ForeColor = System.Drawing.Color.White;
            btnOkPasswrd.Location = new System.Drawing.Point(67, 148);
            btnOkPasswrd.Name = "btnOkPasswrd";
            btnOkPasswrd.Size = new System.Drawing.Size(51, 23);
            btnOkPasswrd.TabIndex = 213;
            btnOkPasswrd.Text = "Ok";
            btnOkPasswrd.UseVisualStyleBackColor = false;
            btnOkPasswrd.Visible = false;
            btnOkPasswrd.Click += new System.EventHandler(btnOkPasswrd_Click);
            //
            // dtpLstUpdate
            //
            dtpLstUpdate.Location = new System.Drawing.Point(721, 453);
            dtpLstUpdate.Name = "dtpLstUpdate";
            dtpLstUpdate.Size = new System.Drawing.Size(140, 20);
            dtpLstUpdate.TabIndex = 191;
            dtpLstUpdate.Visible = false;
            //
            // btnNotes
            //
            btnNotes.BackColor = System.Drawing.Color.WhiteSmoke;
            btnNotes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnNotes.ForeColor = System.Drawing.Color.Black;
            btnNotes.Location = new System.Drawing.Point(320, 306);
            btnNotes.Name = "btnNotes";
            btnNotes.Size = new System.Drawing.Size(97, 28);
            btnNotes.TabIndex = 192;
            btnNotes.Text = "Notes";
            btnNotes.UseVisualStyleBackColor = false;
            btnNotes.Click += new System.EventHandler(btnNotes_Click);
            //
            // PanelNotes
            //
            PanelNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PanelNotes.Controls.Add(btnNotesOk);
            PanelNotes.Controls.Add(txtNotes);
            PanelNotes.Location = new System.Drawing.Point(16, 316);
            PanelNotes.Name = "PanelNotes";
            PanelNotes.Size = new System.Drawing.Size(416, 179);
            PanelNotes.TabIndex = 193;
            //
            // btnNotesOk
            //
            btnNotesOk.BackColor = System.Drawing.Color.WhiteSmoke;
            btnNotesOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnNotesOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnNotesOk.ForeColor = System.Drawing.Color.Black;
            btnNotesOk.Location = new System.Drawing.Point(258, 143);
            btnNotesOk.Name = "btnNotesOk";
            btnNotesOk.Size = new System.Drawing.Size(54, 28);
            btnNotesOk.TabIndex = 193;
            btnNotesOk.Text = "Ok";
            btnNotesOk.UseVisualStyleBackColor = false;
            btnNotesOk.Click += new System.EventHandler(btnNotesOk_Click);
            //
            // txtNotes
            //
            txtNotes.Location = new System.Drawing.Point(6, 5);
            txtNotes.MaxLength = 2000;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtNotes.Size = new System.Drawing.Size(405, 136);
            txtNotes.TabIndex = 0;
            //
            // panelUpdateItems
            //
            panelUpdateItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelUpdateItems.Controls.Add(label152);
            panelUpdateItems.Controls.Add(label153);
            panelUpdateItems.Controls.Add(label151);
            panelUpdateItems.Controls.Add(label150);
            panelUpdateItems.Controls.Add(chkSelectAllUpdateItms);
            panelUpdateItems.Controls.Add(btnClosepanelUpdateItems);
            panelUpdateItems.Controls.Add(btnOkItmsUpdate);
            panelUpdateItems.Controls.Add(btnOkPasswrd);
            panelUpdateItems.Controls.Add(label140);
            panelUpdateItems.Controls.Add(lsvItmIds2Update);
            panelUpdateItems.Location = new System.Drawing.Point(622, 106);
            panelUpdateItems.Name = "panelUpdateItems";
            panelUpdateItems.Size = new System.Drawing.Size(239, 210);
            panelUpdateItems.TabIndex = 238;
            panelUpdateItems.Visible = false;
            //
            // label152
            //
            label152.AutoSize = true;
            label152.Location = new System.Drawing.Point(35, 190);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(61, 13);
            label152.TabIndex = 221;
            label152.Text = "Invalid Item";
            //
            // label153
            //
            label153.BackColor = System.Drawing.Color.DarkRed;
            label153.Location = new System.Drawing.Point(10, 189);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(22, 12);
            label153.TabIndex = 220;
            //
            // label151
            //
            label151.AutoSize = true;
            label151.Location = new System.Drawing.Point(35, 175);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(93, 13);
            label151.TabIndex = 219;
            label151.Text = "New Explorer Item";
            //
            // label150
            //
            label150.BackColor = System.Drawing.Color.Green;
            label150.Location = new System.Drawing.Point(10, 174);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(22, 12);
            label150.TabIndex = 218;
            //
            // chkSelectAllUpdateItms
            //
            chkSelectAllUpdateItms.AutoSize = true;
            chkSelectAllUpdateItms.Location = new System.Drawing.Point(3, 149);
            chkSelectAllUpdateItms.Name = "chkSelectAllUpdateItms";
            chkSelectAllUpdateItms.Size = new System.Drawing.Size(70, 17);
            chkSelectAllUpdateItms.TabIndex = 216;
            chkSelectAllUpdateItms.Text = "Select All";
            chkSelectAllUpdateItms.UseVisualStyleBackColor = true;
            chkSelectAllUpdateItms.CheckedChanged += new System.EventHandler(chkSelectAllUpdateItms_CheckedChanged);
            //
            // btnClosepanelUpdateItems
            //
            btnClosepanelUpdateItems.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnClosepanelUpdateItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnClosepanelUpdateItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClosepanelUpdateItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnClosepanelUpdateItems.ForeColor = System.Drawing.Color.White;
            btnClosepanelUpdateItems.Location = new System.Drawing.Point(122, 148);
            btnClosepanelUpdateItems.Name = "btnClosepanelUpdateItems";
            btnClosepanelUpdateItems.Size = new System.Drawing.Size(51, 23);
            btnClosepanelUpdateItems.TabIndex = 217;
            btnClosepanelUpdateItems.Text = "Close";
            btnClosepanelUpdateItems.UseVisualStyleBackColor = false;
            btnClosepanelUpdateItems.Visible = false;
            btnClosepanelUpdateItems.Click += new System.EventHandler(btnClosepanelUpdateItems_Click);
            //
            // btnOkItmsUpdate
            //
            btnOkItmsUpdate.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnOkItmsUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnOkItmsUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOkItmsUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOkItmsUpdate.ForeColor = System.Drawing.Color.White;
            btnOkItmsUpdate.Location = new System.Drawing.Point(173, 148);
            btnOkItmsUpdate.Name = "btnOkItmsUpdate";
            btnOkItmsUpdate.Size = new System.Drawing.Size(60, 23);
            btnOkItmsUpdate.TabIndex = 215;
            btnOkItmsUpdate.Text = "update (new)";
            btnOkItmsUpdate.UseVisualStyleBackColor = false;
            btnOkItmsUpdate.Click += new System.EventHandler(btnOkItmsUpdate_Click);
            //
            // label140
            //
            label140.BackColor = System.Drawing.Color.LightSteelBlue;
            label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label140.ForeColor = System.Drawing.Color.MidnightBlue;
            label140.Location = new System.Drawing.Point(4, 2);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(230, 18);
            label140.TabIndex = 206;
            label140.Text = "Items to update";
            label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lsvItmIds2Update
            //
            lsvItmIds2Update.CheckBoxes = true;
            lsvItmIds2Update.Location = new System.Drawing.Point(3, 18);
            lsvItmIds2Update.Name = "lsvItmIds2Update";
            lsvItmIds2Update.Size = new System.Drawing.Size(231, 129);
            lsvItmIds2Update.TabIndex = 0;
            lsvItmIds2Update.UseCompatibleStateImageBehavior = false;
            lsvItmIds2Update.View = System.Windows.Forms.View.List;
            //
            // lblShowCalcMsg
            //
            lblShowCalcMsg.AutoSize = true;
            lblShowCalcMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblShowCalcMsg.ForeColor = System.Drawing.Color.Maroon;
            lblShowCalcMsg.Location = new System.Drawing.Point(55, 503);
            lblShowCalcMsg.Name = "lblShowCalcMsg";
            lblShowCalcMsg.Size = new System.Drawing.Size(222, 13);
            lblShowCalcMsg.TabIndex = 239;
            lblShowCalcMsg.Text = "* Click Calculate to update the values";
            lblShowCalcMsg.Visible = false;
            //
            // shapeContainer1
            //
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { rectangleShape2, rectangleShape1 });
            shapeContainer1.Size = new System.Drawing.Size(879, 550);
            shapeContainer1.TabIndex = 240;
            shapeContainer1.TabStop = false;
            //
            // rectangleShape2
            //
            rectangleShape2.BackColor = System.Drawing.Color.LightGray;
            rectangleShape2.FillColor = System.Drawing.Color.Pink;
            rectangleShape2.FillGradientColor = System.Drawing.Color.Yellow;
            rectangleShape2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape2.Location = new System.Drawing.Point(717, 341);
            rectangleShape2.Name = "rectangleShape2";
            rectangleShape2.Size = new System.Drawing.Size(20, 16);
            //
            // rectangleShape1
            //
            rectangleShape1.BackColor = System.Drawing.Color.LightGray;
            rectangleShape1.FillColor = System.Drawing.Color.Yellow;
            rectangleShape1.FillGradientColor = System.Drawing.Color.Yellow;
            rectangleShape1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape1.Location = new System.Drawing.Point(717, 320);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new System.Drawing.Size(20, 16);
            //
            // label141
            //
            label141.AutoSize = true;
            label141.Location = new System.Drawing.Point(741, 323);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(120, 13);
            label141.TabIndex = 206;
            label141.Text = "No records in DataBase";
            //
            // label142
            //
            label142.AutoSize = true;
            label142.Location = new System.Drawing.Point(741, 344);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(74, 13);
            label142.TabIndex = 207;
            label142.Text = "Edited by user";
            //
            // label78
            //
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label78.ForeColor = System.Drawing.Color.Maroon;
            label78.Location = new System.Drawing.Point(627, 363);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(236, 13);
            label78.TabIndex = 241;
            label78.Text = "* Press Delete to remove a row from grid";
            label78.Visible = false;
            //
            // btnDeletRow
            //
            btnDeletRow.BackColor = System.Drawing.Color.WhiteSmoke;
            btnDeletRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnDeletRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnDeletRow.ForeColor = System.Drawing.Color.Black;
            btnDeletRow.Location = new System.Drawing.Point(222, 305);
            btnDeletRow.Name = "btnDeletRow";
            btnDeletRow.Size = new System.Drawing.Size(97, 28);
            btnDeletRow.TabIndex = 242;
            btnDeletRow.Text = "Delete";
            btnDeletRow.UseVisualStyleBackColor = false;
            btnDeletRow.Click += new System.EventHandler(btnDeletRow_Click);
            //
            // BtnToExcel
            //
            BtnToExcel.BackColor = System.Drawing.Color.MintCream;
            BtnToExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            BtnToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnToExcel.ForeColor = System.Drawing.Color.Black;
            BtnToExcel.Location = new System.Drawing.Point(606, 492);
            BtnToExcel.Name = "BtnToExcel";
            BtnToExcel.Size = new System.Drawing.Size(127, 30);
            BtnToExcel.TabIndex = 243;
            BtnToExcel.Text = "Export to Excel";
            BtnToExcel.UseVisualStyleBackColor = false;
            BtnToExcel.Click += new System.EventHandler(BtnToExcel_Click);
            //
            //panelSpareF1
            //
            panelSpareF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelSpareF1.Controls.Add(lblSpareIndx);
            panelSpareF1.Controls.Add(btnClosepanelSpareF1);
            panelSpareF1.Controls.Add(panel4);
            panelSpareF1.Controls.Add(label156);
            panelSpareF1.Controls.Add(DGVSpareTechDtls);
            panelSpareF1.Location = new System.Drawing.Point(327, 114);
            panelSpareF1.Name = "panelSpareF1";
            panelSpareF1.Size = new System.Drawing.Size(310, 289);
            panelSpareF1.TabIndex = 374;
            panelSpareF1.Visible = false;
            //
            //lblSpareIndx
            //
            lblSpareIndx.AutoSize = true;
            lblSpareIndx.Location = new System.Drawing.Point(254, 264);
            lblSpareIndx.Name = "lblSpareIndx";
            lblSpareIndx.Size = new System.Drawing.Size(27, 13);
            lblSpareIndx.TabIndex = 382;
            lblSpareIndx.Text = "Indx";
            lblSpareIndx.Visible = false;
            //
            // btnClosepanelSpareF1
            //
            btnClosepanelSpareF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            btnClosepanelSpareF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnClosepanelSpareF1.ForeColor = System.Drawing.Color.White;
            btnClosepanelSpareF1.Location = new System.Drawing.Point(283, 1);
            btnClosepanelSpareF1.Name = "btnClosepanelSpareF1";
            btnClosepanelSpareF1.Size = new System.Drawing.Size(22, 18);
            btnClosepanelSpareF1.TabIndex = 369;
            btnClosepanelSpareF1.Text = "X";
            btnClosepanelSpareF1.UseVisualStyleBackColor = false;
            btnClosepanelSpareF1.Click += new System.EventHandler(btnClosepanelSpareF1_Click);
            //
            // panel4
            //
            panel4.Controls.Add(rdbJoblinkedForSpare);
            panel4.Controls.Add(rdbGroupWiseForSpare);
            panel4.Controls.Add(rdbItemWiseForSpare);
            panel4.Location = new System.Drawing.Point(13, 21);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(285, 23);
            panel4.TabIndex = 368;
            //
            // rdbJoblinkedForSpare
            //
            rdbJoblinkedForSpare.AutoSize = true;
            rdbJoblinkedForSpare.Location = new System.Drawing.Point(191, 3);
            rdbJoblinkedForSpare.Name = "rdbJoblinkedForSpare";
            rdbJoblinkedForSpare.Size = new System.Drawing.Size(73, 17);
            rdbJoblinkedForSpare.TabIndex = 2;
            rdbJoblinkedForSpare.Text = "Job linked";
            rdbJoblinkedForSpare.UseVisualStyleBackColor = true;
            rdbJoblinkedForSpare.Click += new System.EventHandler(rdbJoblinkedForSpare_Click);
            //
            // rdbGroupWiseForSpare
            //
            rdbGroupWiseForSpare.AutoSize = true;
            rdbGroupWiseForSpare.Location = new System.Drawing.Point(92, 3);
            rdbGroupWiseForSpare.Name = "rdbGroupWiseForSpare";
            rdbGroupWiseForSpare.Size = new System.Drawing.Size(78, 17);
            rdbGroupWiseForSpare.TabIndex = 1;
            rdbGroupWiseForSpare.Text = "Group wise";
            rdbGroupWiseForSpare.UseVisualStyleBackColor = true;
            rdbGroupWiseForSpare.Click += new System.EventHandler(rdbGroupWiseForSpare_Click);
            //
            // rdbItemWiseForSpare
            //
            rdbItemWiseForSpare.AutoSize = true;
            rdbItemWiseForSpare.Checked = true;
            rdbItemWiseForSpare.Location = new System.Drawing.Point(3, 3);
            rdbItemWiseForSpare.Name = "rdbItemWiseForSpare";
            rdbItemWiseForSpare.Size = new System.Drawing.Size(69, 17);
            rdbItemWiseForSpare.TabIndex = 0;
            rdbItemWiseForSpare.TabStop = true;
            rdbItemWiseForSpare.Text = "Item wise";
            rdbItemWiseForSpare.UseVisualStyleBackColor = true;
            rdbItemWiseForSpare.Click += new System.EventHandler(rdbItemWiseForSpare_Click);
            //
            // label156
            //
            label156.AutoSize = true;
            label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label156.Location = new System.Drawing.Point(91, 4);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(143, 13);
            label156.TabIndex = 367;
            label156.Text = "Spare Technical Details";
            //
            // DGVSpareTechDtls
            //
            DGVSpareTechDtls.AllowUserToAddRows = false;
            DGVSpareTechDtls.AllowUserToDeleteRows = false;
            DGVSpareTechDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVSpareTechDtls.ColumnHeadersVisible = false;
            DGVSpareTechDtls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn1,
            dataGridViewTextBoxColumn2});
            DGVSpareTechDtls.Location = new System.Drawing.Point(13, 50);
            DGVSpareTechDtls.Name = "DGVSpareTechDtls";
            DGVSpareTechDtls.RowHeadersVisible = false;
            DGVSpareTechDtls.Size = new System.Drawing.Size(285, 208);
            DGVSpareTechDtls.TabIndex = 227;
            DGVSpareTechDtls.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DGVSpareTechDtls_CellClick);
            //
            // dataGridViewTextBoxColumn1
            //
            dataGridViewTextBoxColumn1.HeaderText = "Technical Details";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 260;
            //
            // dataGridViewTextBoxColumn2
            //
            dataGridViewTextBoxColumn2.HeaderText = "Code";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Visible = false;
            //
            //panelRefItemF1
            //
            panelRefItemF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelRefItemF1.Controls.Add(lblRefItmIndx);
            panelRefItemF1.Controls.Add(cmbF1refItem);
            panelRefItemF1.Controls.Add(label157);
            panelRefItemF1.Controls.Add(btnCancelSpareRefItm);
            panelRefItemF1.Controls.Add(btnOkSpareRefItm);
            panelRefItemF1.Controls.Add(label158);
            panelRefItemF1.Location = new System.Drawing.Point(281, 214);
            panelRefItemF1.Name = "panelRefItemF1";
            panelRefItemF1.Size = new System.Drawing.Size(310, 93);
            panelRefItemF1.TabIndex = 375;
            panelRefItemF1.Visible = false;
            //
            // lblRefItmIndx
            //
            lblRefItmIndx.AutoSize = true;
            lblRefItmIndx.Location = new System.Drawing.Point(247, 58);
            lblRefItmIndx.Name = "lblRefItmIndx";
            lblRefItmIndx.Size = new System.Drawing.Size(27, 13);
            lblRefItmIndx.TabIndex = 383;
            lblRefItmIndx.Text = "Indx";
            lblRefItmIndx.Visible = false;
            //
            // cmbF1refItem
            //
            cmbF1refItem.FormattingEnabled = true;
            cmbF1refItem.Location = new System.Drawing.Point(102, 20);
            cmbF1refItem.Name = "cmbF1refItem";
            cmbF1refItem.Size = new System.Drawing.Size(183, 21);
            cmbF1refItem.TabIndex = 375;
            cmbF1refItem.KeyDown += new System.Windows.Forms.KeyEventHandler(cmbF1refItem_KeyDown);
            //
            // label157
            //
            label157.AutoSize = true;
            label157.Location = new System.Drawing.Point(23, 23);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(50, 13);
            label157.TabIndex = 374;
            label157.Text = "Ref. Item";
            //
            // btnCancelSpareRefItm
            //
            btnCancelSpareRefItm.BackColor = System.Drawing.Color.WhiteSmoke;
            btnCancelSpareRefItm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnCancelSpareRefItm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnCancelSpareRefItm.ForeColor = System.Drawing.Color.Black;
            btnCancelSpareRefItm.Location = new System.Drawing.Point(107, 46);
            btnCancelSpareRefItm.Name = "btnCancelSpareRefItm";
            btnCancelSpareRefItm.Size = new System.Drawing.Size(76, 23);
            btnCancelSpareRefItm.TabIndex = 373;
            btnCancelSpareRefItm.Text = "Cancel";
            btnCancelSpareRefItm.UseVisualStyleBackColor = false;
            btnCancelSpareRefItm.Click += new System.EventHandler(btnCancelSpareRefItm_Click);
            //
            // btnOkSpareRefItm
            //
            btnOkSpareRefItm.BackColor = System.Drawing.Color.WhiteSmoke;
            btnOkSpareRefItm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            btnOkSpareRefItm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOkSpareRefItm.ForeColor = System.Drawing.Color.Black;
            btnOkSpareRefItm.Location = new System.Drawing.Point(22, 46);
            btnOkSpareRefItm.Name = "btnOkSpareRefItm";
            btnOkSpareRefItm.Size = new System.Drawing.Size(76, 23);
            btnOkSpareRefItm.TabIndex = 372;
            btnOkSpareRefItm.Text = "Ok";
            btnOkSpareRefItm.UseVisualStyleBackColor = false;
            btnOkSpareRefItm.Click += new System.EventHandler(btnOkSpareRefItm_Click);
            //
            // label158
            //
            label158.AutoSize = true;
            label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label158.Location = new System.Drawing.Point(91, 4);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(131, 13);
            label158.TabIndex = 367;
            label158.Text = "Spare Reference Item";
            //
            //label159
            //
            label159.AutoSize = true;
            label159.ForeColor = System.Drawing.Color.Red;
            label159.Location = new System.Drawing.Point(295, 503);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(266, 13);
            label159.TabIndex = 382;
            label159.Text = "*Press F1 to edit the technical details/ref.item of spares";
            //
            // PricingUpdateForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(879, 550);
            this.ControlBox = false;
            this.Controls.Add(label159);
            this.Controls.Add(panelRefItemF1);
            this.Controls.Add(panelSpareF1);
            this.Controls.Add(panelF1SpareTechDtlsForCV);
            this.Controls.Add(panelUpdateItems);
            this.Controls.Add(PanelNewItem);
            this.Controls.Add(PanelCommercial);
            this.Controls.Add(BtnToExcel);
            this.Controls.Add(btnDeletRow);
            this.Controls.Add(PanelFactors);
            this.Controls.Add(panelPriceCalculatn);
            this.Controls.Add(panel1);
            this.Controls.Add(label78);
            this.Controls.Add(PanelPasswrd);
            this.Controls.Add(label142);
            this.Controls.Add(label141);
            this.Controls.Add(PanelNotes);
            this.Controls.Add(lblShowCalcMsg);
            this.Controls.Add(panelDomestic);
            this.Controls.Add(btnNotes);
            this.Controls.Add(panelExport);
            this.Controls.Add(panel12);
            this.Controls.Add(dtpLstUpdate);
            this.Controls.Add(lblexport);
            this.Controls.Add(lblDomstic);
            this.Controls.Add(btnCalculate);
            this.Controls.Add(btnCommercial);
            this.Controls.Add(btnAddNew);
            this.Controls.Add(btnFactors);
            this.Controls.Add(label2);
            this.Controls.Add(lblQtnNo);
            this.Controls.Add(panel9);
            this.Controls.Add(label45);
            this.Controls.Add(dgvPricing);
            this.Controls.Add(shapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "PricingUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.PricingUpdateForm_Load);
            this.Click += new System.EventHandler(this.PricingUpdateForm_Click);
            ((System.ComponentModel.ISupportInitialize)(dgvPricing)).EndInit();
            panel9.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelRevision.ResumeLayout(false);
            panelRevision.PerformLayout();
            panelDomestic.ResumeLayout(false);
            panelDomestic.PerformLayout();
            PanelFactors.ResumeLayout(false);
            PanelFactors.PerformLayout();
            PanelNewItem.ResumeLayout(false);
            PanelNewItem.PerformLayout();
            panelSpareDtls.ResumeLayout(false);
            panelSpareDtls.PerformLayout();
            panelNewItmTechDtls.ResumeLayout(false);
            panelNewItmTechDtls.PerformLayout();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DGVNewItmTechDtls)).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panelNewItmValveAccssries.ResumeLayout(false);
            panelNewItmValveAccssries.PerformLayout();
            panelNewItmValveTotalPrice.ResumeLayout(false);
            panelNewItmValveTotalPrice.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panelF1SpareTechDtlsForCV.ResumeLayout(false);
            panelF1SpareTechDtlsForCV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DGVSpareTechDtlsForCV)).EndInit();
            PanelCommercial.ResumeLayout(false);
            PanelCommercial.PerformLayout();
            panelCommerceLD.ResumeLayout(false);
            panelCommerceLD.PerformLayout();
            panelFOBdoc.ResumeLayout(false);
            panelFOBdoc.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panelCommrcePenality.ResumeLayout(false);
            panelCommrcePenality.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panelPriceCalculatn.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panelExport.ResumeLayout(false);
            panelExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            PanelPasswrd.ResumeLayout(false);
            PanelPasswrd.PerformLayout();
            PanelNotes.ResumeLayout(false);
            PanelNotes.PerformLayout();
            panelUpdateItems.ResumeLayout(false);
            panelUpdateItems.PerformLayout();
            panelSpareF1.ResumeLayout(false);
            panelSpareF1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpareTechDtls)).EndInit();
            panelRefItemF1.ResumeLayout(false);
            panelRefItemF1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
