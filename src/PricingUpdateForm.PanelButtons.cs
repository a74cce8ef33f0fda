/*
 * Drives the pricing form's overlay panels for factors, new items, commercial terms and price
 * calculation. Each button positions its panel, brings it to the front and hides the other panels.
 * Within these handlers the steps run in order: a commercial terms OK that inserts a row enables
 * Calculate, and the calculation OK enables Save. The factors button enables a factor box only
 * when some grid item's ACCESSORIES_GRG row flags that accessory. Every handler catches its own
 * exceptions and shows only the message.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// A'B becomes A''B. A null input returns null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region event
        private void btnFactors_Click(object sender, EventArgs e)
        {
            try
            {
                PanelFactors.Left = 165;
                PanelFactors.Top = 33;
                PanelFactors.Visible = true;
                PanelFactors.BringToFront();
                PanelNewItem.Visible = false;
                PanelCommercial.Visible = false;
                panelPriceCalculatn.Visible = false;
                PanelPasswrd.Visible = false;
                PanelNotes.Visible = false;
                btnSave.Enabled = false;
                btnCalculate.Enabled = false;

                // Every factor box starts disabled, and the loop below only ever enables boxes. A
                // box therefore ends up enabled when at least one grid row's item has that flag.
                // No check below enables the TC box, so this handler leaves it disabled.
                txtFactorAS.Enabled = false;
               txtFactorVP.Enabled = false;
               txtFactrIP.Enabled = false;
               txtFactorSV.Enabled = false;
                txtFactrPT.Enabled = false;
                txtFactorPC.Enabled = false;
               txtFactorAL.Enabled = false;
               txtFactorVB.Enabled = false;
                txtFactorDV.Enabled = false;
                txtFactorLS.Enabled = false;
              txtFactorTC.Enabled = false;
                txtFactorJB.Enabled = false;
               txtFactorExpnder.Enabled  = false;
               txtFactrReducer.Enabled = false;
               txtFactorCompanion.Enabled = false;
               txtFactorCatridge.Enabled = false;

                for (int i = 0; i < dgvPricing.Rows.Count; i++)
                {

                    // One query runs per grid row, and only the first returned row is read. An
                    // item with no ACCESSORIES_GRG row leaves the boxes as they are.
                    DataTable dt = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlEscape(Convert.ToString(dgvPricing.Rows[i].Cells[ColFullItemId].Value)) + "'");
                    if(dt.Rows.Count>0)
                    {
                        // A flag counts only when its text is exactly "1". Any other value,
                        // including an empty or null field, leaves the box unchanged.
                        if(dt.Rows[0]["AIRSET"].ToString()=="1")
                        {
                            txtFactorAS.Enabled =true;
                        }

                        if (dt.Rows[0]["VP"].ToString() == "1")
                        {
                            txtFactorVP.Enabled = true;
                        }

                        if (dt.Rows[0]["LS"].ToString() == "1")
                        {
                            txtFactorLS.Enabled = true;

                        }

                        if (dt.Rows[0]["PC"].ToString() == "1")
                        {
                            txtFactorPC.Enabled = true;
                        }

                        if (dt.Rows[0]["AL"].ToString() == "1")
                        {
                            txtFactorAL.Enabled = true;
                        }

                        if (dt.Rows[0]["IP"].ToString() == "1")
                        {
                            txtFactrIP.Enabled  = true;

                        }

                        if (dt.Rows[0]["PT"].ToString() == "1")
                        {
                            txtFactrPT.Enabled = true;
                        }

                        if (dt.Rows[0]["SV"].ToString() == "1")
                        {
                            txtFactorSV.Enabled = true;
                        }

                        if (dt.Rows[0]["JB"].ToString() == "1")
                        {
                            txtFactorJB.Enabled = true;
                        }

                        if (dt.Rows[0]["CF"].ToString() == "1")
                        {
                            txtFactorCompanion.Enabled = true;
                        }

                        if (dt.Rows[0]["LNP"].ToString() == "1")
                        {
                            txtFactorCatridge.Enabled = true;
                        }

                        if (dt.Rows[0]["EXPANDER"].ToString() == "1")
                        {
                            // The expander and reducer boxes depend on vEXPSelection and
                            // vREDselection. These are read right after GetFrmExpanderReducer is
                            // called for this row's item.
                            GetFrmExpanderReducer(Convert.ToString (dgvPricing.Rows[i].Cells[ColFullItemId].Value));
                            if (vEXPSelection == "1")
                            {
                                txtFactorExpnder.Enabled =true;
                            }
                            if (vREDselection == "1")
                            {
                                txtFactrReducer.Enabled = true;
                            }

                        }

                        if (dt.Rows[0]["VB"].ToString() == "1")
                        {
                            txtFactorVB.Enabled = true;
                        }

                        if (dt.Rows[0]["DV"].ToString() == "1")
                        {
                           txtFactorDV.Enabled = true;
                        }



                    }

 

                }

            }
            catch (Exception ex)
            {
                // An exception stops the row loop. Boxes enabled before the failure stay enabled,
                // and the rest stay disabled.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void btnFactrOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The factor calculation runs before the list price refresh. FactrFlag is set to 1
                // only when both return without throwing.
                PanelFactors.Visible = false;
                FactorCalculation();
                GetListPriceByChangingFactr();

                FactrFlag = 1;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

       

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {

                PanelNewItem.Left = 255;
                PanelNewItem.Top = 33;
                PanelNewItem.Visible = true;
                PanelNewItem.BringToFront();
                PanelCommercial.Visible = false;
                PanelFactors.Visible = false;
                panelPriceCalculatn.Visible = false;

                // Each time the panel opens it is cleared and its controls are disabled. Add is
                // enabled, the panel's calculate button is disabled, and the valve option is
                // selected.
                btnNewItemAdd.Enabled =true;
                btnNewItemcalculate.Enabled=false;
                panelSpareDtls.Visible =false;


                ClearNewItemPanel();
                DisableNewItemPanlContrls();

               rdbNewitemValve.Checked=true;
               txtNewItemItmId.Text = "";

               // Save and Calculate are disabled while a new item is being added. A later
               // commercial terms or calculation OK enables them again.
               btnSave.Enabled = false;
               btnCalculate.Enabled = false;

                PanelPasswrd.Visible = false;
               PanelNotes.Visible = false;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void BtnNewItemClose_Click(object sender, EventArgs e)
        {
            try
            {
                PanelNewItem.Visible = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void btnCommercial_Click(object sender, EventArgs e)
        {
            try
            {
               

                PanelCommercial.Left = 174;
                PanelCommercial.Top = 33;
                PanelCommercial.Visible = true;
                PanelCommercial.BringToFront();
                PanelNewItem.Visible = false;
                 PanelFactors.Visible=false;
                panelPriceCalculatn.Visible = false;
                PanelPasswrd.Visible = false;
                PanelNotes.Visible = false;

                // Octroi can be edited only for the "for destination" price basis, compared
                // ignoring case. The domestic octroi is copied in only when it parses to a value
                // above zero. Non-numeric text throws, and the catch below shows the message.
                if (cmbCommercePriceBase.Text.ToLower() == "for destination")
                {
                    txtCommrceOctroi.Enabled = true;

                    if (txtDomsticOctroi.Text != "")
                    {
                        if (Convert.ToDouble(txtDomsticOctroi.Text) > 0)
                        {
                            txtCommrceOctroi.Text = txtDomsticOctroi.Text;
                        }
                    }

                }
                else
                {
                    txtCommrceOctroi.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void BtnCommercialOk_Click(object sender, EventArgs e)
        {
            try
            {
              // When NullCheckCommerce returns 1, nothing is saved and the commercial panel stays
              // open.
              int vflag=NullCheckCommerce();
                if(vflag!=1)
                {
                    ClearPanelDomsticExport();
                    lblShowCalcMsg.Visible =true;
               // These setters run before the insert because it reads the v* fields they fill,
               // such as vCommrceABG and vCommrceTaxtType.
               SetCommrceDspatchGuarantee();
               SetCommrceCommissionrngGuarntee();
               SetCommrceABG();
               SetCommrcePBG();
               SetCommrceAdvance();
               SetCommrceRetention();
               SetCommrceMtrl();
               SetCommrcePenality();
               SetCommrceUnpricedBid();
               SetTaxType();
               SetZeroesForNullCommrce();

              

               // An empty sales tax is stored as 0 and passed as a number. The other amounts are
               // passed as box text.
               Double vSaleTax = 0;

               if (txtCommerceSaleTax.Text != "")
               {
                   vSaleTax = Convert.ToDouble(txtCommerceSaleTax.Text);
               }


               // Freight, insurance, inspection and FOB are rounded to whole numbers and written
               // back into their boxes. The rounded text is what gets stored and copied on.
               // Math.Round uses round-half-to-even here, so 1234.5 becomes 1234 and 1235.5
               // becomes 1236.
               if(txtCommrceFrghtCharge.Text!="")
                   {
                       Double val = 0;
                       val = Convert.ToDouble(txtCommrceFrghtCharge.Text);
                       val = Math.Round(val,0);
                       txtCommrceFrghtCharge.Text  =val.ToString ();
                       
                   }

               

               if (txtCommrceInsurance.Text != "")
               {
                   Double val = 0;
                   val = Convert.ToDouble(txtCommrceInsurance.Text);
                   val = Math.Round(val, 0);
                   txtCommrceInsurance.Text = val.ToString();

               }
               if (txtCommrceInspn.Text != "")
               {
                   Double val = 0;
                   val=Convert.ToDouble(txtCommrceInspn.Text);
                   val=Math.Round(val,0);
                   txtCommrceInspn.Text = val.ToString();

               }

               if (txtFOBCharge.Text != "")
               {
                   Double val = 0;
                   val = Convert.ToDouble(txtFOBCharge.Text);
                   val = Math.Round(val, 0);
                   txtFOBCharge.Text = val.ToString();
               }


               // The quotation's existing terms row is deleted first, so the insert below replaces
               // it instead of adding a second row.
               long del = objBase.myInsertUpdateDelete("delete from COMMERCIALTERMS_GRG where QTNNO ='" + SqlEscape(GlobalClass.quotationNo) + "'");


               // The values bind to the "?" placeholders by position, so they must follow the
               // column list order exactly. Inserting or moving one value shifts every later
               // column.
               long vResult = objBase.myInsertUpdateDelete("insert into COMMERCIALTERMS_GRG(QTNNO,PRICE_BASIS,DESPATCH_MODE,DESPATCHGUARANTEE_YESNO,COMMISSIONINGGUARANTEE_YESNO,DESPATCHGUARANTEE_MONTH,COMMISSIONINGGUARANTEE_MONTH,CURRENCY_TYPE,CONVERSION_RATE,FREIGHT_TYPE,FREIGHT_AMOUNT,INSURANCE_TYPE,INSURANCE_AMOUNT,INSPECTION_TYPE,INSPECTION_AMOUNT,DELIVERYWEEKS_LB,DELIVERYWEEKS_UB,VALIDITY_PERIOD,LIQUIDATED_DAMAGE,LD_LB,LD_UB,DOCAPPROVAL_PERIOD,ABG_YESNO,ADVANCE_YESNO,ADVANCE_PERCENTAGE,RETENSION_YESNO,RETENSION_PERCENTAGE,PBG_YESNO,PBG_PERCENTAGE,DELIVERYWITHMATERIAL_YESNO,WITHMATERIAL_PERCENTAGE,MAXDELIVERY_DAYS,DELIVERY_CLAUSE,PENALTY_YESNO,PENALTYAFTER_DAYS,PENALTY_INTEREST,PACKING_PERCENT,EXCISEDUTY_PERCENT,SALESTAX_PERCENT,CONCESSION_FORM,SURCHARGE_PERCENT,TAX_TYPE,FOB_CHARGES,ADVANCE_CLAUSE,OCTROI,UNPRICED_BID,PORT,SPECIALTEST_CHARGES,SPECIAL_NOTES)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", GlobalClass.quotationNo, cmbCommercePriceBase.Text, cmbCommerceDespatch.Text, vCommrceDspatchGuarantee, vCommrceCommissionrngGuarantee, txtCommerceGuarante1.Text, txtComerceGuarante2.Text, cmbComerceCurrency.Text, txtCommrceConvrtRate.Text, cmbComerceFreightcharge.Text, txtCommrceFrghtCharge.Text, cmbCommrceInsurance.Text, txtCommrceInsurance.Text, cmbCommerceInspectn.Text, txtCommrceInspn.Text, cmbComerceDelivryWKfrm.Text, cmbCommerceDelivryWKto.Text, cmbComerceValidity.Text, cmbcomerceLiquidDamage.Text, txtCommrceLowrLimit.Text, txtCommrceUpprLimit.Text, cmbCommrceDOCAprovalWks.Text, vCommrceABG, vCommrceAdvance, txtCommerceAdvance.Text, vCommrceRetension, txtCommerceRetension.Text, vCommrcePBG, txtCommercePBG.Text, vCommrceMtrl, txtCommerceMaterial.Text, txtCommrceMaxDue.Text, cmbCommercDelivryClause.Text, vCommrcePenalty, txtCommrcPenaltyAftrDays.Text, txtCommrcIntrestRate.Text, txtComercePackngCharge.Text, txtComerceExiceDuty.Text, vSaleTax, cmbComerceConcesForm.Text, txtCommrceSurcharge.Text, vCommrceTaxtType, txtFOBCharge.Text, cmbCommerceAdvancClause.Text, txtCommrceOctroi.Text, vUnpriceBid, cmbExportPort.Text, txtSpecialTestCharge.Text, txtNotes.Text);
               // Calculate is enabled only when the insert reports an affected row. The panel
               // closes either way.
               if (vResult > 0)
               {
                   btnCalculate.Enabled = true;
               }



                    PanelCommercial.Visible = false;

                    // Category "d" copies only the price basis. Category "e" also copies the
                    // currency, conversion rate and octroi. Any other category copies none of
                    // these, though the calculation fields below are copied for every category.
                    if (vQcatgry.ToLower() == "d")
                    {
                        cmbDomsticPricebasis.Text = cmbCommercePriceBase.Text;
                        
                    }
                    else if (vQcatgry.ToLower() == "e")
                    {
                        cmbExportPriceBase.Text = cmbCommercePriceBase.Text;
                        cmbExportCurrency.Text = cmbComerceCurrency.Text;
                        txtExportConRate.Text = txtCommrceConvrtRate.Text;
                        txtDomsticOctroi.Text = txtCommrceOctroi.Text;
                        
                        
                    }


                  txtPriceCalcInspectn.Text = txtCommrceInspn.Text;

                    txtPriceCalcPackngPercentage.Text  = txtComercePackngCharge.Text ;
                    txtPriceCalcExisePercntge.Text  = txtComerceExiceDuty.Text ;
                    txtpriceCalcSaleTaxPercntage.Text  = txtCommerceSaleTax.Text ;
                    txtPriceCalcFreight.Text  = txtCommrceFrghtCharge.Text ;
                    txtPricecalcInsurance.Text = txtCommrceInsurance.Text;
                    txtpriceCalcOctroi.Text=txtCommrceOctroi.Text;

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
           try
            {
                // The grid row count is stored before the panel is cleared and the final
                // calculation runs.
                vRowCount =dgvPricing.Rows .Count ;

                ClearPanelCalculation();

                FinalPriceCalculation();
                
                
                panelPriceCalculatn.Left = 382;
                panelPriceCalculatn.Top = 33;
                panelPriceCalculatn.Visible = true;
                panelPriceCalculatn.BringToFront();
                PanelNewItem.Visible = false;
                PanelFactors.Visible = false;
                PanelCommercial.Visible = false;
                // Calculate is disabled after a run. In this file, only a commercial terms OK
                // whose insert affects a row enables it again.
                btnCalculate.Enabled = false;

                PanelNotes.Visible = false;


            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
       

        private void btnPricecalcOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The calculated values are shown in the domestic/export panel, and only then is
                // Save enabled. Saving therefore always follows a calculation OK in this file.
                lblShowCalcMsg.Visible = false;
                ClearPanelDomsticExport();
                
                ShowDomesticExportValues();
                
                panelPriceCalculatn.Visible = false;
                btnSave.Enabled = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion

    }
}
