/*
 * Lays out the factor boxes and the new-item panel, nests its spare, accessory and price
 * sub-panels, and wires their handlers.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
namespace AlvoTor
{
    public partial class PricingUpdateForm : System.Windows.Forms.Form
    {

        #region new item
        /// <summary>
        /// Only sets properties and adds children, so every control it touches must already be
        /// constructed before it runs.
        /// </summary>
        void InitializeComponentPart2()
        {
            this.label30.Size = new System.Drawing.Size(51, 13);
            this.label30.TabIndex = 173;
            this.label30.Text = "Catridges";
            this.txtFactorCompanion.Location = new System.Drawing.Point(220, 187);
            this.txtFactorCompanion.Name = "txtFactorCompanion";
            this.txtFactorCompanion.Size = new System.Drawing.Size(72, 20);
            this.txtFactorCompanion.TabIndex = 172;
            this.txtFactorCompanion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorCompanion_KeyPress);
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(151, 190);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 171;
            this.label31.Text = "Companion";
            this.txtFactorExpnder.Location = new System.Drawing.Point(220, 143);
            this.txtFactorExpnder.Name = "txtFactorExpnder";
            this.txtFactorExpnder.Size = new System.Drawing.Size(72, 20);
            this.txtFactorExpnder.TabIndex = 170;
            this.txtFactorExpnder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorExpnder_KeyPress);
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(150, 146);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 13);
            this.label32.TabIndex = 169;
            this.label32.Text = "Expander";
            this.txtFactorIBR.Location = new System.Drawing.Point(220, 121);
            this.txtFactorIBR.Name = "txtFactorIBR";
            this.txtFactorIBR.Size = new System.Drawing.Size(72, 20);
            this.txtFactorIBR.TabIndex = 168;
            this.txtFactorIBR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorIBR_KeyPress);
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(150, 124);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 13);
            this.label33.TabIndex = 167;
            this.label33.Text = "IBR";
            this.txtFactorHW.Location = new System.Drawing.Point(220, 99);
            this.txtFactorHW.Name = "txtFactorHW";
            this.txtFactorHW.Size = new System.Drawing.Size(72, 20);
            this.txtFactorHW.TabIndex = 166;
            this.txtFactorHW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorHW_KeyPress);
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(150, 102);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 165;
            this.label34.Text = "Hand Wheel";
            this.txtFactorJB.Location = new System.Drawing.Point(220, 77);
            this.txtFactorJB.Name = "txtFactorJB";
            this.txtFactorJB.Size = new System.Drawing.Size(72, 20);
            this.txtFactorJB.TabIndex = 164;
            this.txtFactorJB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorJB_KeyPress);
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(150, 80);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(19, 13);
            this.label35.TabIndex = 163;
            this.label35.Text = "JB";
            this.txtFactorTC.Location = new System.Drawing.Point(220, 55);
            this.txtFactorTC.Name = "txtFactorTC";
            this.txtFactorTC.Size = new System.Drawing.Size(72, 20);
            this.txtFactorTC.TabIndex = 162;
            this.txtFactorTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorTC_KeyPress);
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(150, 58);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(21, 13);
            this.label36.TabIndex = 161;
            this.label36.Text = "TC";
            this.txtFactorLS.Location = new System.Drawing.Point(220, 33);
            this.txtFactorLS.Name = "txtFactorLS";
            this.txtFactorLS.Size = new System.Drawing.Size(72, 20);
            this.txtFactorLS.TabIndex = 160;
            this.txtFactorLS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorLS_KeyPress);
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(150, 36);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(20, 13);
            this.label37.TabIndex = 159;
            this.label37.Text = "LS";
            this.txtFactorDV.Location = new System.Drawing.Point(59, 297);
            this.txtFactorDV.Name = "txtFactorDV";
            this.txtFactorDV.Size = new System.Drawing.Size(72, 20);
            this.txtFactorDV.TabIndex = 158;
            this.txtFactorDV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorDV_KeyPress);
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 301);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(22, 13);
            this.label38.TabIndex = 157;
            this.label38.Text = "DV";
            this.txtFactorVB.Location = new System.Drawing.Point(59, 275);
            this.txtFactorVB.Name = "txtFactorVB";
            this.txtFactorVB.Size = new System.Drawing.Size(72, 20);
            this.txtFactorVB.TabIndex = 156;
            this.txtFactorVB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorVB_KeyPress);
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 278);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 13);
            this.label27.TabIndex = 155;
            this.label27.Text = "VB";
            this.txtFactorAL.Location = new System.Drawing.Point(59, 253);
            this.txtFactorAL.Name = "txtFactorAL";
            this.txtFactorAL.Size = new System.Drawing.Size(72, 20);
            this.txtFactorAL.TabIndex = 154;
            this.txtFactorAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorAL_KeyPress);
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 256);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 13);
            this.label26.TabIndex = 153;
            this.label26.Text = "AL";
            this.txtFactorPC.Location = new System.Drawing.Point(59, 231);
            this.txtFactorPC.Name = "txtFactorPC";
            this.txtFactorPC.Size = new System.Drawing.Size(72, 20);
            this.txtFactorPC.TabIndex = 152;
            this.txtFactorPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorPC_KeyPress);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 234);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 13);
            this.label25.TabIndex = 151;
            this.label25.Text = "PC";
            this.txtFactrPT.Location = new System.Drawing.Point(59, 209);
            this.txtFactrPT.Name = "txtFactrPT";
            this.txtFactrPT.Size = new System.Drawing.Size(72, 20);
            this.txtFactrPT.TabIndex = 150;
            this.txtFactrPT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactrPT_KeyPress);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 212);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 149;
            this.label24.Text = "PT";
            this.txtFactorSV.Location = new System.Drawing.Point(59, 187);
            this.txtFactorSV.Name = "txtFactorSV";
            this.txtFactorSV.Size = new System.Drawing.Size(72, 20);
            this.txtFactorSV.TabIndex = 148;
            this.txtFactorSV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorSV_KeyPress);
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 147;
            this.label23.Text = "SV";
            this.txtFactrIP.Location = new System.Drawing.Point(59, 165);
            this.txtFactrIP.Name = "txtFactrIP";
            this.txtFactrIP.Size = new System.Drawing.Size(72, 20);
            this.txtFactrIP.TabIndex = 146;
            this.txtFactrIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactrIP_KeyPress);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 168);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 13);
            this.label22.TabIndex = 145;
            this.label22.Text = "IP";
            this.txtFactorVP.Location = new System.Drawing.Point(59, 143);
            this.txtFactorVP.Name = "txtFactorVP";
            this.txtFactorVP.Size = new System.Drawing.Size(72, 20);
            this.txtFactorVP.TabIndex = 144;
            this.txtFactorVP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorVP_KeyPress);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 13);
            this.label21.TabIndex = 143;
            this.label21.Text = "VP";
            this.txtFactorAS.Location = new System.Drawing.Point(59, 121);
            this.txtFactorAS.Name = "txtFactorAS";
            this.txtFactorAS.Size = new System.Drawing.Size(72, 20);
            this.txtFactorAS.TabIndex = 142;
            this.txtFactorAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorAS_KeyPress);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 13);
            this.label20.TabIndex = 141;
            this.label20.Text = "AS";
            this.txtfactorActuatr.Location = new System.Drawing.Point(59, 99);
            this.txtfactorActuatr.Name = "txtfactorActuatr";
            this.txtfactorActuatr.Size = new System.Drawing.Size(72, 20);
            this.txtfactorActuatr.TabIndex = 140;
            this.txtfactorActuatr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfactorActuatr_KeyPress);
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 102);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 13);
            this.label19.TabIndex = 139;
            this.label19.Text = "Actuator";
            this.txtFactorTrim.Location = new System.Drawing.Point(59, 77);
            this.txtFactorTrim.Name = "txtFactorTrim";
            this.txtFactorTrim.Size = new System.Drawing.Size(72, 20);
            this.txtFactorTrim.TabIndex = 138;
            this.txtFactorTrim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorTrim_KeyPress);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 80);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 137;
            this.label18.Text = "Trim";
            this.txtFactorBody.Location = new System.Drawing.Point(59, 33);
            this.txtFactorBody.Name = "txtFactorBody";
            this.txtFactorBody.Size = new System.Drawing.Size(72, 20);
            this.txtFactorBody.TabIndex = 136;
            this.txtFactorBody.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorBody_KeyPress);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 120;
            this.label17.Text = "Body";
            this.btnAddNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnAddNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNew.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Location = new System.Drawing.Point(124, 305);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(97, 28);
            this.btnAddNew.TabIndex = 135;
            this.btnAddNew.Text = "Add New Item";
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // PanelNewItem
            this.PanelNewItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelNewItem.Controls.Add(this.panelSpareDtls);
            this.PanelNewItem.Controls.Add(this.lblNewItmPriceHd);
            this.PanelNewItem.Controls.Add(this.BtnNewItemClose);
            this.PanelNewItem.Controls.Add(this.btnNewItemcalculate);
            this.PanelNewItem.Controls.Add(this.btnNewItemAdd);
            this.PanelNewItem.Controls.Add(this.lblNewItmAccsryHd);
            this.PanelNewItem.Controls.Add(this.panel6);
            this.PanelNewItem.Controls.Add(this.panelNewItmValveAccssries);
            this.PanelNewItem.Controls.Add(this.panelNewItmValveTotalPrice);
            this.PanelNewItem.Controls.Add(this.label42);
            this.PanelNewItem.Controls.Add(this.panel3);
            this.PanelNewItem.Controls.Add(this.label41);
            this.PanelNewItem.Location = new System.Drawing.Point(-80, -49);
            this.PanelNewItem.Name = "PanelNewItem";
            this.PanelNewItem.Size = new System.Drawing.Size(606, 471);
            this.PanelNewItem.TabIndex = 136;
            // panelSpareDtls
            this.panelSpareDtls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSpareDtls.Controls.Add(this.panelNewItmTechDtls);
            this.panelSpareDtls.Controls.Add(this.cmbSpareRefItem);
            this.panelSpareDtls.Controls.Add(this.label155);
            this.panelSpareDtls.Controls.Add(this.txtSpareTechDtlsCode);
            this.panelSpareDtls.Controls.Add(this.btnHelpSpareDescription);
            this.panelSpareDtls.Controls.Add(this.txtSpareTechDtls);
            this.panelSpareDtls.Controls.Add(this.label154);
            this.panelSpareDtls.Controls.Add(this.txtSpareAccsryDtls);
            this.panelSpareDtls.Controls.Add(this.label149);
            this.panelSpareDtls.Controls.Add(this.txtSpareBodyDtls);
            this.panelSpareDtls.Controls.Add(this.label148);
            this.panelSpareDtls.Controls.Add(this.txtSpareTotal);
            this.panelSpareDtls.Controls.Add(this.label143);
            this.panelSpareDtls.Controls.Add(this.txtSpareQty);
            this.panelSpareDtls.Controls.Add(this.label144);
            this.panelSpareDtls.Controls.Add(this.txtSpareFactr);
            this.panelSpareDtls.Controls.Add(this.label145);
            this.panelSpareDtls.Controls.Add(this.txtSpareUnitPrice);
            this.panelSpareDtls.Controls.Add(this.label146);
            this.panelSpareDtls.Controls.Add(this.txtSpareListPrice);
            this.panelSpareDtls.Controls.Add(this.label147);
            this.panelSpareDtls.Location = new System.Drawing.Point(9, 106);
            this.panelSpareDtls.Name = "panelSpareDtls";
            this.panelSpareDtls.Size = new System.Drawing.Size(582, 297);
            this.panelSpareDtls.TabIndex = 224;
            // panelNewItmTechDtls
            this.panelNewItmTechDtls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNewItmTechDtls.Controls.Add(this.btnClosepanelNewItmTechDtls);
            this.panelNewItmTechDtls.Controls.Add(this.panel23);
            this.panelNewItmTechDtls.Controls.Add(this.label160);
            this.panelNewItmTechDtls.Controls.Add(this.DGVNewItmTechDtls);
            this.panelNewItmTechDtls.Location = new System.Drawing.Point(135, 2);
            this.panelNewItmTechDtls.Name = "panelNewItmTechDtls";
            this.panelNewItmTechDtls.Size = new System.Drawing.Size(310, 289);
            this.panelNewItmTechDtls.TabIndex = 375;
            this.panelNewItmTechDtls.Visible = false;

            this.btnClosepanelNewItmTechDtls.BackColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.btnClosepanelNewItmTechDtls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClosepanelNewItmTechDtls.ForeColor = System.Drawing.Color.White;
            this.btnClosepanelNewItmTechDtls.Location = new System.Drawing.Point(283, 1);
            this.btnClosepanelNewItmTechDtls.Name = "btnClosepanelNewItmTechDtls";
            this.btnClosepanelNewItmTechDtls.Size = new System.Drawing.Size(22, 18);
            this.btnClosepanelNewItmTechDtls.TabIndex = 369;
            this.btnClosepanelNewItmTechDtls.Text = "X";
            this.btnClosepanelNewItmTechDtls.UseVisualStyleBackColor = false;
            this.btnClosepanelNewItmTechDtls.Click += new System.EventHandler(this.btnClosepanelNewItmTechDtls_Click);
            // panel23
            this.panel23.Controls.Add(this.rdbJoblinkdNewITEM);
            this.panel23.Controls.Add(this.rdbGroupWiseNewITEM);
            this.panel23.Controls.Add(this.rdbItmwiseNewITEM);
            this.panel23.Location = new System.Drawing.Point(13, 21);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(285, 23);
            this.panel23.TabIndex = 368;
            // rdbJoblinkdNewITEM
            this.rdbJoblinkdNewITEM.AutoSize = true;
            this.rdbJoblinkdNewITEM.Location = new System.Drawing.Point(191, 3);
            this.rdbJoblinkdNewITEM.Name = "rdbJoblinkdNewITEM";
            this.rdbJoblinkdNewITEM.Size = new System.Drawing.Size(73, 17);
            this.rdbJoblinkdNewITEM.TabIndex = 2;
            this.rdbJoblinkdNewITEM.Text = "Job linked";
            this.rdbJoblinkdNewITEM.UseVisualStyleBackColor = true;
            this.rdbJoblinkdNewITEM.Click += new System.EventHandler(this.rdbJoblinkdNewITEM_Click);
            // rdbGroupWiseNewITEM
            this.rdbGroupWiseNewITEM.AutoSize = true;
            this.rdbGroupWiseNewITEM.Location = new System.Drawing.Point(92, 3);
            this.rdbGroupWiseNewITEM.Name = "rdbGroupWiseNewITEM";
            this.rdbGroupWiseNewITEM.Size = new System.Drawing.Size(78, 17);
            this.rdbGroupWiseNewITEM.TabIndex = 1;
            this.rdbGroupWiseNewITEM.Text = "Group wise";
            this.rdbGroupWiseNewITEM.UseVisualStyleBackColor = true;
            this.rdbGroupWiseNewITEM.Click += new System.EventHandler(this.rdbGroupWiseNewITEM_Click);
            // rdbItmwiseNewITEM
            this.rdbItmwiseNewITEM.AutoSize = true;
            this.rdbItmwiseNewITEM.Checked = true;
            this.rdbItmwiseNewITEM.Location = new System.Drawing.Point(3, 3);
            this.rdbItmwiseNewITEM.Name = "rdbItmwiseNewITEM";
            this.rdbItmwiseNewITEM.Size = new System.Drawing.Size(69, 17);
            this.rdbItmwiseNewITEM.TabIndex = 0;
            this.rdbItmwiseNewITEM.TabStop = true;
            this.rdbItmwiseNewITEM.Text = "Item wise";
            this.rdbItmwiseNewITEM.UseVisualStyleBackColor = true;
            this.rdbItmwiseNewITEM.Click += new System.EventHandler(this.rdbItmwiseNewITEM_Click);
            // label160
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.Location = new System.Drawing.Point(91, 4);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(143, 13);
            this.label160.TabIndex = 367;
            this.label160.Text = "Spare Technical Details";
            // DGVNewItmTechDtls
            this.DGVNewItmTechDtls.AllowUserToAddRows = false;
            this.DGVNewItmTechDtls.AllowUserToDeleteRows = false;
            this.DGVNewItmTechDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVNewItmTechDtls.ColumnHeadersVisible = false;
            this.DGVNewItmTechDtls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.DGVNewItmTechDtls.Location = new System.Drawing.Point(13, 50);
            this.DGVNewItmTechDtls.Name = "DGVNewItmTechDtls";
            this.DGVNewItmTechDtls.RowHeadersVisible = false;
            this.DGVNewItmTechDtls.Size = new System.Drawing.Size(285, 208);
            this.DGVNewItmTechDtls.TabIndex = 227;
            this.DGVNewItmTechDtls.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVNewItmTechDtls_CellClick);
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.HeaderText = "Technical Details";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 260;
            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.HeaderText = "Code";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // cmbSpareRefItem
            this.cmbSpareRefItem.FormattingEnabled = true;
            this.cmbSpareRefItem.Items.AddRange(new object[] {
            "Form C",
            "Form SRO",
            "Nil"});
            this.cmbSpareRefItem.Location = new System.Drawing.Point(95, 88);
            this.cmbSpareRefItem.Name = "cmbSpareRefItem";
            this.cmbSpareRefItem.Size = new System.Drawing.Size(183, 21);
            this.cmbSpareRefItem.TabIndex = 229;
            this.cmbSpareRefItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSpareRefItem_KeyDown);
            // label155
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(3, 91);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(50, 13);
            this.label155.TabIndex = 228;
            this.label155.Text = "Ref. Item";
            // txtSpareTechDtlsCode
            this.txtSpareTechDtlsCode.BackColor = System.Drawing.Color.White;
            this.txtSpareTechDtlsCode.Location = new System.Drawing.Point(372, 20);
            this.txtSpareTechDtlsCode.Multiline = true;
            this.txtSpareTechDtlsCode.Name = "txtSpareTechDtlsCode";
            this.txtSpareTechDtlsCode.Size = new System.Drawing.Size(205, 32);
            this.txtSpareTechDtlsCode.TabIndex = 224;
            this.txtSpareTechDtlsCode.Visible = false;
            // btnHelpSpareDescription
            this.btnHelpSpareDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelpSpareDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnHelpSpareDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelpSpareDescription.ForeColor = System.Drawing.Color.Black;
            this.btnHelpSpareDescription.Location = new System.Drawing.Point(303, 27);
            this.btnHelpSpareDescription.Name = "btnHelpSpareDescription";
            this.btnHelpSpareDescription.Size = new System.Drawing.Size(32, 18);
            this.btnHelpSpareDescription.TabIndex = 223;
            this.btnHelpSpareDescription.Text = "--";
            this.btnHelpSpareDescription.UseVisualStyleBackColor = false;
            this.btnHelpSpareDescription.Click += new System.EventHandler(this.btnHelpSpareDescription_Click);
            // txtSpareTechDtls
            this.txtSpareTechDtls.BackColor = System.Drawing.Color.White;
            this.txtSpareTechDtls.Location = new System.Drawing.Point(95, 18);
            this.txtSpareTechDtls.Multiline = true;
            this.txtSpareTechDtls.Name = "txtSpareTechDtls";
            this.txtSpareTechDtls.Size = new System.Drawing.Size(205, 32);
            this.txtSpareTechDtls.TabIndex = 204;
            // label154
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(3, 24);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(91, 13);
            this.label154.TabIndex = 202;
            this.label154.Text = "Spare Description";
            // txtSpareAccsryDtls
            this.txtSpareAccsryDtls.BackColor = System.Drawing.Color.White;
            this.txtSpareAccsryDtls.Location = new System.Drawing.Point(389, 55);
            this.txtSpareAccsryDtls.Multiline = true;
            this.txtSpareAccsryDtls.Name = "txtSpareAccsryDtls";
            this.txtSpareAccsryDtls.Size = new System.Drawing.Size(173, 30);
            this.txtSpareAccsryDtls.TabIndex = 189;
            // label149
            this.label149.Location = new System.Drawing.Point(307, 58);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(79, 31);
            this.label149.TabIndex = 188;
            this.label149.Text = "Spare details2";
            // txtSpareBodyDtls
            this.txtSpareBodyDtls.BackColor = System.Drawing.Color.White;
            this.txtSpareBodyDtls.Location = new System.Drawing.Point(95, 53);
            this.txtSpareBodyDtls.Multiline = true;
            this.txtSpareBodyDtls.Name = "txtSpareBodyDtls";
            this.txtSpareBodyDtls.Size = new System.Drawing.Size(205, 32);
            this.txtSpareBodyDtls.TabIndex = 187;
            // label148
            this.label148.Location = new System.Drawing.Point(3, 53);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(78, 30);
            this.label148.TabIndex = 186;
            this.label148.Text = "Spare details1";
            // txtSpareTotal
            this.txtSpareTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtSpareTotal.Location = new System.Drawing.Point(463, 151);
            this.txtSpareTotal.Name = "txtSpareTotal";
            this.txtSpareTotal.ReadOnly = true;
            this.txtSpareTotal.Size = new System.Drawing.Size(99, 20);
            this.txtSpareTotal.TabIndex = 185;
            // label143
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(405, 154);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(58, 13);
            this.label143.TabIndex = 184;
            this.label143.Text = "Total Price";
            // txtSpareQty
            this.txtSpareQty.Location = new System.Drawing.Point(463, 129);
            this.txtSpareQty.Name = "txtSpareQty";
            this.txtSpareQty.Size = new System.Drawing.Size(72, 20);
            this.txtSpareQty.TabIndex = 183;
            // label144
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(412, 132);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(46, 13);
            this.label144.TabIndex = 182;
            this.label144.Text = "Quantity";
            // txtSpareFactr
            this.txtSpareFactr.Location = new System.Drawing.Point(206, 128);
            this.txtSpareFactr.Name = "txtSpareFactr";
            this.txtSpareFactr.Size = new System.Drawing.Size(72, 20);
            this.txtSpareFactr.TabIndex = 181;
            // label145
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(167, 131);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(37, 13);
            this.label145.TabIndex = 180;
            this.label145.Text = "Factor";
            // txtSpareUnitPrice
            this.txtSpareUnitPrice.BackColor = System.Drawing.SystemColors.Window;
            this.txtSpareUnitPrice.Location = new System.Drawing.Point(335, 129);
            this.txtSpareUnitPrice.Name = "txtSpareUnitPrice";
            this.txtSpareUnitPrice.ReadOnly = true;
            this.txtSpareUnitPrice.Size = new System.Drawing.Size(72, 20);
            this.txtSpareUnitPrice.TabIndex = 179;
            // label146
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(281, 132);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(52, 13);
            this.label146.TabIndex = 178;
            this.label146.Text = "Unit price";
            // txtSpareListPrice
            this.txtSpareListPrice.BackColor = System.Drawing.SystemColors.Window;
            this.txtSpareListPrice.Location = new System.Drawing.Point(95, 128);
            this.txtSpareListPrice.Name = "txtSpareListPrice";
            this.txtSpareListPrice.Size = new System.Drawing.Size(72, 20);
            this.txtSpareListPrice.TabIndex = 177;
            this.txtSpareListPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpareListPrice_KeyPress);
            // label147
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(3, 132);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(50, 13);
            this.label147.TabIndex = 176;
            this.label147.Text = "List Price";
            // lblNewItmPriceHd
            this.lblNewItmPriceHd.AutoSize = true;
            this.lblNewItmPriceHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewItmPriceHd.Location = new System.Drawing.Point(18, 372);
            this.lblNewItmPriceHd.Name = "lblNewItmPriceHd";
            this.lblNewItmPriceHd.Size = new System.Drawing.Size(36, 13);
            this.lblNewItmPriceHd.TabIndex = 223;
            this.lblNewItmPriceHd.Text = "Price";
            // BtnNewItemClose
            this.BtnNewItemClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnNewItemClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.BtnNewItemClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNewItemClose.ForeColor = System.Drawing.Color.Black;
            this.BtnNewItemClose.Location = new System.Drawing.Point(515, 437);
            this.BtnNewItemClose.Name = "BtnNewItemClose";
            this.BtnNewItemClose.Size = new System.Drawing.Size(76, 23);
            this.BtnNewItemClose.TabIndex = 221;
            this.BtnNewItemClose.Text = "Close";
            this.BtnNewItemClose.UseVisualStyleBackColor = false;
            this.BtnNewItemClose.Click += new System.EventHandler(this.BtnNewItemClose_Click);
            // btnNewItemcalculate
            this.btnNewItemcalculate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewItemcalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnNewItemcalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewItemcalculate.ForeColor = System.Drawing.Color.Black;
            this.btnNewItemcalculate.Location = new System.Drawing.Point(294, 437);
            this.btnNewItemcalculate.Name = "btnNewItemcalculate";
            this.btnNewItemcalculate.Size = new System.Drawing.Size(141, 23);
            this.btnNewItemcalculate.TabIndex = 220;
            this.btnNewItemcalculate.Text = "Calculate/Add to grid";
            this.btnNewItemcalculate.UseVisualStyleBackColor = false;
            this.btnNewItemcalculate.Click += new System.EventHandler(this.btnNewItemcalculate_Click);
            // btnNewItemAdd
            this.btnNewItemAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewItemAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnNewItemAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewItemAdd.ForeColor = System.Drawing.Color.Black;
            this.btnNewItemAdd.Location = new System.Drawing.Point(437, 437);
            this.btnNewItemAdd.Name = "btnNewItemAdd";
            this.btnNewItemAdd.Size = new System.Drawing.Size(76, 23);
            this.btnNewItemAdd.TabIndex = 222;
            this.btnNewItemAdd.Text = "Add";
            this.btnNewItemAdd.UseVisualStyleBackColor = false;
            this.btnNewItemAdd.Click += new System.EventHandler(this.btnNewItemAdd_Click);
            // lblNewItmAccsryHd
            this.lblNewItmAccsryHd.AutoSize = true;
            this.lblNewItmAccsryHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewItmAccsryHd.Location = new System.Drawing.Point(19, 196);
            this.lblNewItmAccsryHd.Name = "lblNewItmAccsryHd";
            this.lblNewItmAccsryHd.Size = new System.Drawing.Size(75, 13);
            this.lblNewItmAccsryHd.TabIndex = 219;
            this.lblNewItmAccsryHd.Text = "Accessories";
            // panel6
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.txtNewItemBonntPrice);
            this.panel6.Controls.Add(this.label139);
            this.panel6.Controls.Add(this.txtNewItemItmId);
            this.panel6.Controls.Add(this.txtNewItemActPrice);
            this.panel6.Controls.Add(this.label54);
            this.panel6.Controls.Add(this.txtNewItemTrimPrice);
            this.panel6.Controls.Add(this.label53);
            this.panel6.Controls.Add(this.txtNewItemBodyPrice);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.txtNewitemAccssDtls);
            this.panel6.Controls.Add(this.label49);
            this.panel6.Controls.Add(this.txtNewItemActuatrDtls);
            this.panel6.Controls.Add(this.label48);
            this.panel6.Controls.Add(this.txtNewItemTrimdtls);
            this.panel6.Controls.Add(this.label47);
            this.panel6.Controls.Add(this.txtNewItemBodyDtls);
            this.panel6.Controls.Add(this.label46);
            this.panel6.Controls.Add(this.lblNewItemQtno);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Location = new System.Drawing.Point(9, 79);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(582, 116);
            this.panel6.TabIndex = 202;
            // txtNewItemBonntPrice
            this.txtNewItemBonntPrice.Location = new System.Drawing.Point(462, 47);
            this.txtNewItemBonntPrice.Name = "txtNewItemBonntPrice";
            this.txtNewItemBonntPrice.Size = new System.Drawing.Size(100, 20);
            this.txtNewItemBonntPrice.TabIndex = 220;
            this.txtNewItemBonntPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemBonntPrice_KeyPress);
            // label139
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(385, 51);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(68, 13);
            this.label139.TabIndex = 219;
            this.label139.Text = "Bonnet Price";
            // txtNewItemItmId
            this.txtNewItemItmId.BackColor = System.Drawing.Color.White;
            this.txtNewItemItmId.Location = new System.Drawing.Point(462, 5);
            this.txtNewItemItmId.Name = "txtNewItemItmId";
            this.txtNewItemItmId.Size = new System.Drawing.Size(100, 20);
            this.txtNewItemItmId.TabIndex = 218;
            this.txtNewItemItmId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemItmId_KeyPress);
            // txtNewItemActPrice
            this.txtNewItemActPrice.Location = new System.Drawing.Point(462, 89);
            this.txtNewItemActPrice.Name = "txtNewItemActPrice";
            this.txtNewItemActPrice.Size = new System.Drawing.Size(100, 20);
            this.txtNewItemActPrice.TabIndex = 217;
            this.txtNewItemActPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemActPrice_KeyPress);
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(385, 92);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 216;
            this.label54.Text = "Actuator Price";
            // txtNewItemTrimPrice
            this.txtNewItemTrimPrice.Location = new System.Drawing.Point(462, 68);
            this.txtNewItemTrimPrice.Name = "txtNewItemTrimPrice";
            this.txtNewItemTrimPrice.Size = new System.Drawing.Size(100, 20);
            this.txtNewItemTrimPrice.TabIndex = 215;
            this.txtNewItemTrimPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemTrimPrice_KeyPress);
            // label53
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(385, 71);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 13);
            this.label53.TabIndex = 214;
            this.label53.Text = "Trim Price";
            // txtNewItemBodyPrice
            this.txtNewItemBodyPrice.Location = new System.Drawing.Point(462, 26);
            this.txtNewItemBodyPrice.Name = "txtNewItemBodyPrice";
            this.txtNewItemBodyPrice.Size = new System.Drawing.Size(100, 20);
            this.txtNewItemBodyPrice.TabIndex = 213;
            this.txtNewItemBodyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemBodyPrice_KeyPress);
            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(385, 30);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(58, 13);
            this.label52.TabIndex = 212;
            this.label52.Text = "Body Price";
            // label51
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(385, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(47, 13);
            this.label51.TabIndex = 211;
            this.label51.Text = "Item No.";
            // txtNewitemAccssDtls
            this.txtNewitemAccssDtls.Location = new System.Drawing.Point(89, 89);
            this.txtNewitemAccssDtls.Name = "txtNewitemAccssDtls";
            this.txtNewitemAccssDtls.Size = new System.Drawing.Size(267, 20);
            this.txtNewitemAccssDtls.TabIndex = 210;
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(9, 91);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 13);
            this.label49.TabIndex = 209;
            this.label49.Text = "Access. details";
            // txtNewItemActuatrDtls
            this.txtNewItemActuatrDtls.Location = new System.Drawing.Point(89, 68);
            this.txtNewItemActuatrDtls.Name = "txtNewItemActuatrDtls";
            this.txtNewItemActuatrDtls.Size = new System.Drawing.Size(267, 20);
            this.txtNewItemActuatrDtls.TabIndex = 208;
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 69);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 13);
            this.label48.TabIndex = 207;
            this.label48.Text = "Actuator details";
            // txtNewItemTrimdtls
            this.txtNewItemTrimdtls.Location = new System.Drawing.Point(89, 47);
            this.txtNewItemTrimdtls.Name = "txtNewItemTrimdtls";
            this.txtNewItemTrimdtls.Size = new System.Drawing.Size(267, 20);
            this.txtNewItemTrimdtls.TabIndex = 206;
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(9, 47);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(60, 13);
            this.label47.TabIndex = 205;
            this.label47.Text = "Trim details";
            // txtNewItemBodyDtls
            this.txtNewItemBodyDtls.Location = new System.Drawing.Point(89, 26);
            this.txtNewItemBodyDtls.Name = "txtNewItemBodyDtls";
            this.txtNewItemBodyDtls.Size = new System.Drawing.Size(267, 20);
            this.txtNewItemBodyDtls.TabIndex = 204;
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(9, 29);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(64, 13);
            this.label46.TabIndex = 203;
            this.label46.Text = "Body details";
            // lblNewItemQtno
            this.lblNewItemQtno.AutoSize = true;
            this.lblNewItemQtno.BackColor = System.Drawing.Color.SeaShell;
            this.lblNewItemQtno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewItemQtno.Location = new System.Drawing.Point(92, 7);
            this.lblNewItemQtno.Name = "lblNewItemQtno";
            this.lblNewItemQtno.Size = new System.Drawing.Size(48, 15);
            this.lblNewItemQtno.TabIndex = 202;
            this.lblNewItemQtno.Text = "label44";
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(73, 13);
            this.label43.TabIndex = 201;
            this.label43.Text = "Quotation No.";
            // panelNewItmValveAccssries
            this.panelNewItmValveAccssries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewitemReducer);
            this.panelNewItmValveAccssries.Controls.Add(this.label136);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemspecial);
            this.panelNewItmValveAccssries.Controls.Add(this.label72);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemAdditnal);
            this.panelNewItmValveAccssries.Controls.Add(this.label66);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemOther);
            this.panelNewItmValveAccssries.Controls.Add(this.label67);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemCatridge);
            this.panelNewItmValveAccssries.Controls.Add(this.label68);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemCompanion);
            this.panelNewItmValveAccssries.Controls.Add(this.label69);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemExpandr);
            this.panelNewItmValveAccssries.Controls.Add(this.label70);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemIBR);
            this.panelNewItmValveAccssries.Controls.Add(this.label71);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemHW);
            this.panelNewItmValveAccssries.Controls.Add(this.label61);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemJB);
            this.panelNewItmValveAccssries.Controls.Add(this.label62);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemTC);
            this.panelNewItmValveAccssries.Controls.Add(this.label63);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemLS);
            this.panelNewItmValveAccssries.Controls.Add(this.label64);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemDV);
            this.panelNewItmValveAccssries.Controls.Add(this.label65);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemVB);
            this.panelNewItmValveAccssries.Controls.Add(this.label44);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemAL);
            this.panelNewItmValveAccssries.Controls.Add(this.label50);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemPC);
            this.panelNewItmValveAccssries.Controls.Add(this.label55);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemPT);
            this.panelNewItmValveAccssries.Controls.Add(this.label56);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemSV);
            this.panelNewItmValveAccssries.Controls.Add(this.label57);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemIP);
            this.panelNewItmValveAccssries.Controls.Add(this.label58);
            this.panelNewItmValveAccssries.Controls.Add(this.txtNewItemVP);
            this.panelNewItmValveAccssries.Controls.Add(this.label59);
            this.panelNewItmValveAccssries.Controls.Add(this.txtnewItemAS);
            this.panelNewItmValveAccssries.Controls.Add(this.label60);
            this.panelNewItmValveAccssries.Location = new System.Drawing.Point(9, 203);
            this.panelNewItmValveAccssries.Name = "panelNewItmValveAccssries";
            this.panelNewItmValveAccssries.Size = new System.Drawing.Size(582, 167);
            this.panelNewItmValveAccssries.TabIndex = 201;

            // txtNewitemReducer
            this.txtNewitemReducer.Location = new System.Drawing.Point(462, 33);
            this.txtNewitemReducer.Name = "txtNewitemReducer";
            this.txtNewitemReducer.Size = new System.Drawing.Size(72, 20);
            this.txtNewitemReducer.TabIndex = 201;
            this.txtNewitemReducer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewitemReducer_KeyPress);
            // label136
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(399, 36);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(48, 13);
            this.label136.TabIndex = 200;
            this.label136.Text = "Reducer";
            // txtNewItemspecial
            this.txtNewItemspecial.Location = new System.Drawing.Point(462, 143);
            this.txtNewItemspecial.Name = "txtNewItemspecial";
            this.txtNewItemspecial.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemspecial.TabIndex = 199;
            this.txtNewItemspecial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemspecial_KeyPress);
            // label72
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(399, 146);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(42, 13);
            this.label72.TabIndex = 198;
            this.label72.Text = "Special";
            // txtNewItemAdditnal
            this.txtNewItemAdditnal.Location = new System.Drawing.Point(462, 121);
            this.txtNewItemAdditnal.Name = "txtNewItemAdditnal";
            this.txtNewItemAdditnal.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemAdditnal.TabIndex = 197;
            this.txtNewItemAdditnal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemAdditnal_KeyPress);
            // label66
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(399, 124);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(53, 13);
            this.label66.TabIndex = 196;
            this.label66.Text = "Additional";
            // txtNewItemOther
            this.txtNewItemOther.Location = new System.Drawing.Point(462, 99);
            this.txtNewItemOther.Name = "txtNewItemOther";
            this.txtNewItemOther.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemOther.TabIndex = 195;
            this.txtNewItemOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemOther_KeyPress);
            // label67
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(399, 102);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(33, 13);
            this.label67.TabIndex = 194;
            this.label67.Text = "Other";
            // txtNewItemCatridge
            this.txtNewItemCatridge.Location = new System.Drawing.Point(462, 77);
            this.txtNewItemCatridge.Name = "txtNewItemCatridge";
            this.txtNewItemCatridge.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemCatridge.TabIndex = 193;
            this.txtNewItemCatridge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemCatridge_KeyPress);
            // label68
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(399, 80);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(51, 13);
            this.label68.TabIndex = 192;
            this.label68.Text = "Catridges";
            // txtNewItemCompanion
            this.txtNewItemCompanion.Location = new System.Drawing.Point(462, 55);
            this.txtNewItemCompanion.Name = "txtNewItemCompanion";
            this.txtNewItemCompanion.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemCompanion.TabIndex = 191;
            this.txtNewItemCompanion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemCompanion_KeyPress);
            // label69
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(399, 59);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(60, 13);
            this.label69.TabIndex = 190;
            this.label69.Text = "Companion";
            // txtNewItemExpandr
            this.txtNewItemExpandr.Location = new System.Drawing.Point(462, 11);
            this.txtNewItemExpandr.Name = "txtNewItemExpandr";
            this.txtNewItemExpandr.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemExpandr.TabIndex = 189;
            this.txtNewItemExpandr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemExpandr_KeyPress);
            // label70
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(399, 14);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(52, 13);
            this.label70.TabIndex = 188;
            this.label70.Text = "Expander";
            // txtNewItemIBR
            this.txtNewItemIBR.Location = new System.Drawing.Point(284, 143);
            this.txtNewItemIBR.Name = "txtNewItemIBR";
            this.txtNewItemIBR.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemIBR.TabIndex = 187;
            this.txtNewItemIBR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemIBR_KeyPress);
            // label71
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(207, 146);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(25, 13);
            this.label71.TabIndex = 186;
            this.label71.Text = "IBR";
            // txtNewItemHW
            this.txtNewItemHW.Location = new System.Drawing.Point(284, 121);
            this.txtNewItemHW.Name = "txtNewItemHW";
            this.txtNewItemHW.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemHW.TabIndex = 185;
            this.txtNewItemHW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemHW_KeyPress);
            // label61
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(207, 125);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(67, 13);
            this.label61.TabIndex = 184;
            this.label61.Text = "Hand Wheel";
            // txtNewItemJB
            this.txtNewItemJB.Location = new System.Drawing.Point(284, 99);
            this.txtNewItemJB.Name = "txtNewItemJB";
            this.txtNewItemJB.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemJB.TabIndex = 183;
            this.txtNewItemJB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemJB_KeyPress);
            // label62
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(207, 103);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(19, 13);
            this.label62.TabIndex = 182;
            this.label62.Text = "JB";
            // txtNewItemTC
            this.txtNewItemTC.Location = new System.Drawing.Point(284, 77);
            this.txtNewItemTC.Name = "txtNewItemTC";
            this.txtNewItemTC.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemTC.TabIndex = 181;
            this.txtNewItemTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemTC_KeyPress);
            // label63
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(207, 81);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(21, 13);
            this.label63.TabIndex = 180;
            this.label63.Text = "TC";
            // txtNewItemLS
            this.txtNewItemLS.Location = new System.Drawing.Point(284, 55);
            this.txtNewItemLS.Name = "txtNewItemLS";
            this.txtNewItemLS.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemLS.TabIndex = 179;
            this.txtNewItemLS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemLS_KeyPress);
            // label64
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(207, 59);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(20, 13);
            this.label64.TabIndex = 178;
            this.label64.Text = "LS";
            // txtNewItemDV
            this.txtNewItemDV.Location = new System.Drawing.Point(284, 33);
            this.txtNewItemDV.Name = "txtNewItemDV";
            this.txtNewItemDV.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemDV.TabIndex = 177;
            this.txtNewItemDV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemDV_KeyPress);
            // label65
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(207, 37);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(22, 13);
            this.label65.TabIndex = 176;
            this.label65.Text = "DV";
            // txtNewItemVB
            this.txtNewItemVB.Location = new System.Drawing.Point(284, 11);
            this.txtNewItemVB.Name = "txtNewItemVB";
            this.txtNewItemVB.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemVB.TabIndex = 175;
            this.txtNewItemVB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemVB_KeyPress);
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(207, 15);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(21, 13);
            this.label44.TabIndex = 174;
            this.label44.Text = "VB";
            // txtNewItemAL
            this.txtNewItemAL.Location = new System.Drawing.Point(80, 143);
            this.txtNewItemAL.Name = "txtNewItemAL";
            this.txtNewItemAL.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemAL.TabIndex = 173;
            this.txtNewItemAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemAL_KeyPress);
            // label50
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(49, 147);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(20, 13);
            this.label50.TabIndex = 172;
            this.label50.Text = "AL";
            // txtNewItemPC
            this.txtNewItemPC.Location = new System.Drawing.Point(80, 121);
            this.txtNewItemPC.Name = "txtNewItemPC";
            this.txtNewItemPC.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemPC.TabIndex = 171;
            this.txtNewItemPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemPC_KeyPress);
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(49, 125);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(21, 13);
            this.label55.TabIndex = 170;
            this.label55.Text = "PC";
            // txtNewItemPT
            this.txtNewItemPT.Location = new System.Drawing.Point(80, 99);
            this.txtNewItemPT.Name = "txtNewItemPT";
            this.txtNewItemPT.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemPT.TabIndex = 169;
            this.txtNewItemPT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemPT_KeyPress);
            // label56
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(49, 103);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(21, 13);
            this.label56.TabIndex = 168;
            this.label56.Text = "PT";
            // txtNewItemSV
            this.txtNewItemSV.Location = new System.Drawing.Point(80, 77);
            this.txtNewItemSV.Name = "txtNewItemSV";
            this.txtNewItemSV.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemSV.TabIndex = 167;
            this.txtNewItemSV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemSV_KeyPress);
            // label57
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(49, 81);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(21, 13);
            this.label57.TabIndex = 166;
            this.label57.Text = "SV";
            // txtNewItemIP
            this.txtNewItemIP.Location = new System.Drawing.Point(80, 55);
            this.txtNewItemIP.Name = "txtNewItemIP";
            this.txtNewItemIP.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemIP.TabIndex = 165;
            this.txtNewItemIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemIP_KeyPress);
            // label58
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(49, 59);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(17, 13);
            this.label58.TabIndex = 164;
            this.label58.Text = "IP";
            // txtNewItemVP
            this.txtNewItemVP.Location = new System.Drawing.Point(80, 33);
            this.txtNewItemVP.Name = "txtNewItemVP";
            this.txtNewItemVP.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemVP.TabIndex = 163;
            this.txtNewItemVP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemVP_KeyPress);
            // label59
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(49, 37);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(21, 13);
            this.label59.TabIndex = 162;
            this.label59.Text = "VP";
            // txtnewItemAS
            this.txtnewItemAS.Location = new System.Drawing.Point(80, 11);
            this.txtnewItemAS.Name = "txtnewItemAS";
            this.txtnewItemAS.Size = new System.Drawing.Size(72, 20);
            this.txtnewItemAS.TabIndex = 161;
            this.txtnewItemAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnewItemAS_KeyPress);
            // label60
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(49, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(21, 13);
            this.label60.TabIndex = 160;
            this.label60.Text = "AS";
            // panelNewItmValveTotalPrice
            this.panelNewItmValveTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNewItmValveTotalPrice.Controls.Add(this.txtNewItemTotalPrice);
            this.panelNewItmValveTotalPrice.Controls.Add(this.label77);
            this.panelNewItmValveTotalPrice.Controls.Add(this.txtNewItemQty);
            this.panelNewItmValveTotalPrice.Controls.Add(this.label76);
            this.panelNewItmValveTotalPrice.Controls.Add(this.txtNewItemFactr);
            this.panelNewItmValveTotalPrice.Controls.Add(this.label75);
            this.panelNewItmValveTotalPrice.Controls.Add(this.txtNewItemUnitPrice);
            this.panelNewItmValveTotalPrice.Controls.Add(this.label74);
            this.panelNewItmValveTotalPrice.Controls.Add(this.txtNewItemListPric);
            this.panelNewItmValveTotalPrice.Controls.Add(this.label73);
            this.panelNewItmValveTotalPrice.Location = new System.Drawing.Point(9, 378);
            this.panelNewItmValveTotalPrice.Name = "panelNewItmValveTotalPrice";
            this.panelNewItmValveTotalPrice.Size = new System.Drawing.Size(582, 56);
            this.panelNewItmValveTotalPrice.TabIndex = 200;
            // txtNewItemTotalPrice
            this.txtNewItemTotalPrice.BackColor = System.Drawing.Color.White;
            this.txtNewItemTotalPrice.Location = new System.Drawing.Point(430, 24);
            this.txtNewItemTotalPrice.Name = "txtNewItemTotalPrice";
            this.txtNewItemTotalPrice.ReadOnly = true;
            this.txtNewItemTotalPrice.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemTotalPrice.TabIndex = 185;
            this.txtNewItemTotalPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemTotalPrice_KeyPress);
            // label77
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(372, 27);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(58, 13);
            this.label77.TabIndex = 184;
            this.label77.Text = "Total Price";
            // txtNewItemQty
            this.txtNewItemQty.Location = new System.Drawing.Point(284, 24);
            this.txtNewItemQty.Name = "txtNewItemQty";
            this.txtNewItemQty.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemQty.TabIndex = 183;
            this.txtNewItemQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemQty_KeyPress);
            // label76
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(207, 26);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(46, 13);
            this.label76.TabIndex = 182;
            this.label76.Text = "Quantity";
            // txtNewItemFactr
            this.txtNewItemFactr.Location = new System.Drawing.Point(80, 25);
            this.txtNewItemFactr.Name = "txtNewItemFactr";
            this.txtNewItemFactr.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemFactr.TabIndex = 181;
            this.txtNewItemFactr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemFactr_KeyPress);
            // label75
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(3, 28);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(37, 13);
            this.label75.TabIndex = 180;
            this.label75.Text = "Factor";
            // txtNewItemUnitPrice
            this.txtNewItemUnitPrice.BackColor = System.Drawing.Color.White;
            this.txtNewItemUnitPrice.Location = new System.Drawing.Point(284, 2);
            this.txtNewItemUnitPrice.Name = "txtNewItemUnitPrice";
            this.txtNewItemUnitPrice.ReadOnly = true;
            this.txtNewItemUnitPrice.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemUnitPrice.TabIndex = 179;
            this.txtNewItemUnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemUnitPrice_KeyPress);
            // label74
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(207, 4);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(52, 13);
            this.label74.TabIndex = 178;
            this.label74.Text = "Unit price";
            // txtNewItemListPric
            this.txtNewItemListPric.BackColor = System.Drawing.Color.White;
            this.txtNewItemListPric.Location = new System.Drawing.Point(80, 3);
            this.txtNewItemListPric.Name = "txtNewItemListPric";
            this.txtNewItemListPric.ReadOnly = true;
            this.txtNewItemListPric.Size = new System.Drawing.Size(72, 20);
            this.txtNewItemListPric.TabIndex = 177;
            this.txtNewItemListPric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewItemListPric_KeyPress);
            // label73
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 7);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(50, 13);
            this.label73.TabIndex = 176;
            this.label73.Text = "List Price";
            // label42
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(22, 32);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 13);
            this.label42.TabIndex = 138;
            this.label42.Text = "Item category";
            // panel3
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rdbNewItemInstrument);
            this.panel3.Controls.Add(this.rdbnewItemSpare);
            this.panel3.Controls.Add(this.rdbNewitemValve);
            this.panel3.Location = new System.Drawing.Point(9, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(582, 33);
            this.panel3.TabIndex = 137;

            // rdbNewItemInstrument
            this.rdbNewItemInstrument.AutoSize = true;
            this.rdbNewItemInstrument.Location = new System.Drawing.Point(332, 7);
            this.rdbNewItemInstrument.Name = "rdbNewItemInstrument";
            this.rdbNewItemInstrument.Size = new System.Drawing.Size(102, 17);
            this.rdbNewItemInstrument.TabIndex = 138;
            this.rdbNewItemInstrument.Text = "Level instrument";
            this.rdbNewItemInstrument.UseVisualStyleBackColor = true;
            this.rdbNewItemInstrument.CheckedChanged += new System.EventHandler(this.rdbNewItemInstrument_CheckedChanged);
            // rdbnewItemSpare
            this.rdbnewItemSpare.AutoSize = true;
            this.rdbnewItemSpare.Location = new System.Drawing.Point(177, 7);
            this.rdbnewItemSpare.Name = "rdbnewItemSpare";
            this.rdbnewItemSpare.Size = new System.Drawing.Size(53, 17);
            this.rdbnewItemSpare.TabIndex = 138;
            this.rdbnewItemSpare.Text = "Spare";
            this.rdbnewItemSpare.UseVisualStyleBackColor = true;
            this.rdbnewItemSpare.CheckedChanged += new System.EventHandler(this.rdbnewItemSpare_CheckedChanged);

        }
        #endregion

    }
}
