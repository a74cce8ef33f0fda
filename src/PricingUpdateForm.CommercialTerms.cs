/*
 * Manages the commercial-terms and price-summary parts of the pricing update form. It fills lookup
 * combo boxes from the COMMERCIALTERMS_LST table, loads default terms, checks required fields and
 * turns blank boxes into numeric defaults. The quote category in vQcatgry switches between
 * domestic ("d") and export ("e") behaviour throughout. Checkbox states are copied into integer
 * flag fields by the flag setters and copied back onto the checkboxes by the SetTick methods, so
 * those fields are the state shared between the form and whatever loads or saves them. Amounts
 * flow one way, from the calculation panel into the domestic and export panels and into the
 * converted price columns of the pricing grid.
 */
using FarPoint.Win.Spread.CellType;
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class PricingUpdateForm : System.Windows.Forms.Form
    {
        #region FUNCTIONS COMMRCE PANEL TAX TYPE
        #region FUNCTION FOR GETTING COMMRCE DEFALUT
        /// <summary>
        /// Returns 1 when the total-price box for the current category is blank, and 0 otherwise.
        /// It marks the empty box through errorProvider1 so the user can see which one failed. A
        /// domestic quote checks only the domestic total and an export quote checks only the export
        /// total. Any other category value passes with 0.
        /// </summary>
        int NullCheckForPriceDtls()
        {
            // The two category checks are independent ifs, not an else chain, but at most one can
            // match because the lowercased category cannot be both "d" and "e".
            int returnValue = 0;
            if (vQcatgry.ToLower() == "d")
            {
                if (txtdomsticTotalPrice.Text.ToString() == "")
                {
                    returnValue = 1;
                    errorProvider1.SetError(txtdomsticTotalPrice, "NULL");
                }
            }
            if (vQcatgry.ToLower() == "e")
            {
                if (txtExportTotalPrice.Text.ToString() == "")
                {
                    returnValue = 1;
                    errorProvider1.SetError(txtExportTotalPrice, "NULL");
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Puts "0" into every blank domestic and export breakdown box, and into the sales-tax
        /// calculation box, so later numeric parsing never sees an empty string. Boxes that already
        /// hold text are left as they are, including text that is not a number.
        /// </summary>
        void SetZerosForPriceDtls()
        {
            if (txtDomsticOctroi.Text == "")
            {
                txtDomsticOctroi.Text = "0";
            }
            if (txtDomsticFreight.Text == "")
            {
                txtDomsticFreight.Text = "0";
            }
            if (txtDomsticSurCharge.Text == "")
            {
                txtDomsticSurCharge.Text = "0";
            }
            if (txtDomsticInsurance.Text == "")
            {
                txtDomsticInsurance.Text = "0";
            }
            if (txtDomsticSurCharge.Text == "")
            {
                txtDomsticSurCharge.Text = "0";
            }
            if (txtDomsticPF.Text == "")
            {
                txtDomsticPF.Text = "0";
            }
            if (txtDomsticInspectncharge.Text == "")
            {
                txtDomsticInspectncharge.Text = "0";
            }
            if (txtDomsticExiseDuty.Text == "")
            {
                txtDomsticExiseDuty.Text = "0";
            }
            if (txtDomsticExfactory.Text == "")
            {
                txtDomsticExfactory.Text = "0";
            }
            if (txtdomsticCST.Text == "")
            {
                txtdomsticCST.Text = "0";
            }
            if (txtDomsticVAT.Text == "")
            {
                txtDomsticVAT.Text = "0";
            }
            if (txtpriceCalcSaleTax.Text == "")
            {
                txtpriceCalcSaleTax.Text = "0";
            }
            if (txtExportExfactry.Text == "")
            {
                txtExportExfactry.Text = "0";
            }
            if (txtExportFOBchange.Text == "")
            {
                txtExportFOBchange.Text = "0";
            }
            if (txtExportInspectn.Text == "")
            {
                txtExportInspectn.Text = "0";
            }
            if (txtExportFreight.Text == "")
            {
                txtExportFreight.Text = "0";
            }
            if (txtExportInsurance.Text == "")
            {
                txtExportInsurance.Text = "0";
            }
        }
        /// <summary>
        /// Sets passwrdFlag to 1 only when the lowercased text in the update-password box equals
        /// the fixed comparison string, and to 0 in every other case. Because the input is
        /// lowercased first, the match ignores case. Callers read passwrdFlag afterwards, so this
        /// must run before that check.
        /// </summary>
        void PasswrdTest()
        {
            passwrdFlag = 0;
            if (txtUpdatePasswrd.Text.ToLower() == "<update-password>")
            {
                passwrdFlag = 1;
            }
            else
            {
                passwrdFlag = 0;
            }
        }

        /// <summary>
        /// Loads the default commercial terms into the panel. It sets the guarantees, payment due
        /// days, penalty terms, freight, insurance, inspection, validity, liquidated-damage and
        /// document-approval values, then adds category-specific price basis, currency, despatch
        /// mode and tax fields. The advance box is unticked and its amount box disabled, which
        /// matches the state SetTickAdvance gives a flag of 0. Assignments made later in this
        /// method replace earlier ones for the same control, so the order of the lines decides the
        /// final value.
        /// </summary>
        void GetCommrceDefault()
        {
            chkComerceGuarante1.Checked = true;
            txtCommerceGuarante1.Text = "18";
            chkCommerceGuarante2.Checked = true;
            txtComerceGuarante2.Text = "12";
            cmbCommerceInspectn.Text = "N/A";
            txtCommrceMaxDue.Text = "45";
            txtCommrcPenaltyAftrDays.Text = "45";
            txtCommrcIntrestRate.Text = "15";
            chkCommrcePenalityClause.Checked = true;
            chkMarkRevision.Checked = false;
            cmbCommercDelivryClause.Text = "Through Bank";
            // Domestic quotes get packing, excise and sales-tax percentages, the concession form,
            // an enabled FOB document panel and a visible octroi field.
            if (vQcatgry.ToLower() == "d")
            {
                cmbCommercePriceBase.Text = "Ex-Works";
                cmbComerceCurrency.Text = "Rs.";
                cmbCommerceDespatch.Text = "Road";
                txtComercePackngCharge.Text = "3";
                txtComerceExiceDuty.Text = "12.36";
                txtCommerceSaleTax.Text = "2";
                cmbComerceConcesForm.Text = "Form C";
                objGeneral.EnableFormControls(panelFOBdoc);
                txtCommrceOctroi.Visible = true;
                lblCommrceOctroi.Visible = true;
            }
            else if (vQcatgry.ToLower() == "e")
            {
                cmbCommercePriceBase.Text = "Ex-Works";
                cmbComerceCurrency.Text = "US $";
                cmbCommerceDespatch.Text = "Sea";
                cmbCommercDelivryClause.Text = "ILC against presentation";
                objGeneral.DisableFormControls(panelFOBdoc);
                lblFOBdoc.Visible = true;
                txtFOBCharge.Visible = true;
                txtCommrceOctroi.Text = "";
                txtCommrceOctroi.Visible = false;
                lblCommrceOctroi.Visible = false;

            }
            // These settings apply to both categories and come after the category branch.
            cmbComerceFreightcharge.Text = "To Pay";
            cmbCommrceInsurance.Text = "Excluded";
            cmbCommerceInspectn.Text = "By Buyer";
            chkCommerceMaterial.Checked = true;
            cmbComerceValidity.Text = "60";
            cmbcomerceLiquidDamage.Text = "Not Acceptable";
            cmbCommrceDOCAprovalWks.Text = "2";
            chkCommerceAdvance.Checked = false;
            txtCommerceAdvance.Enabled = false;
        }

        /// <summary>
        /// Each lookup loader hands one combo box and one column query to objBase.GetData. The
        /// query skips rows where the column is an empty string, so blank entries in
        /// COMMERCIALTERMS_LST do not show up in the list.
        /// </summary>
        void GetCommrcePriceBasis()
        {
            objBase.GetData(cmbCommercePriceBase,
            "select PRICE_BASIS from COMMERCIALTERMS_LST where PRICE_BASIS <>''");
        }

        void GetCommrceDespatchMode()
        {
            objBase.GetData(cmbCommerceDespatch,
            "select DESPATCH_MODE from COMMERCIALTERMS_LST where DESPATCH_MODE <> ''");
        }

        void GetCommercAdvancClause()
        {
            objBase.GetData(cmbCommerceAdvancClause,
            "select ADVANCE_CLAUSE from COMMERCIALTERMS_LST where ADVANCE_CLAUSE <> ''");
        }

        void GetCommrceDeliveryClause()
        {
            objBase.GetData(cmbCommercDelivryClause,
            "select DELIVERY_CLAUSE from COMMERCIALTERMS_LST where DELIVERY_CLAUSE <> ''");
        }
        void GetConcessionForm()
        {
            objBase.GetData(cmbComerceConcesForm,
            "select CONCESSION_FORM from COMMERCIALTERMS_LST where CONCESSION_FORM <> ''");
        }

        void GetCommrceCurrncy()
        {
            objBase.GetData(cmbComerceCurrency,
            "select CURRENCY from COMMERCIALTERMS_LST where CURRENCY <> ''");
        }

        void GetCommrceFreightCharges()
        {
            objBase.GetData(cmbComerceFreightcharge,
            "select FREIGHT_CHARGES from COMMERCIALTERMS_LST where FREIGHT_CHARGES <> ''");
        }
        void GetCommrceInsurance()
        {
            objBase.GetData(cmbCommrceInsurance,
            "select INSURANCE from COMMERCIALTERMS_LST where INSURANCE <> ''");
        }
        void GetCommrceInspection()
        {
            objBase.GetData(cmbCommerceInspectn,
            "select INSPECTION from COMMERCIALTERMS_LST where INSPECTION<> ''");
        }
        /// <summary>
        /// The from-weeks and to-weeks delivery combos load the same DELIVERY_WEEKS column, so they
        /// offer identical choices.
        /// </summary>
        void GetCommrceDelivryWksFrm()
        {
            objBase.GetData(cmbComerceDelivryWKfrm,
            "select DELIVERY_WEEKS from COMMERCIALTERMS_LST where DELIVERY_WEEKS<> ''");
        }
        void GetCommrceDelivryWksTo()
        {
            objBase.GetData(cmbCommerceDelivryWKto,
            "select DELIVERY_WEEKS from COMMERCIALTERMS_LST where DELIVERY_WEEKS<> ''");
        }
        void GetCommrceValidityDays()
        {
            objBase.GetData(cmbComerceValidity,
            "select VALIDITY_DAYS from COMMERCIALTERMS_LST where VALIDITY_DAYS<> ''");
        }
        void GetCommrceLD()
        {
            objBase.GetData(cmbcomerceLiquidDamage,
            "select LD from COMMERCIALTERMS_LST where LD<> ''");
        }
        void GetCommrceDOCAproval()
        {
            objBase.GetData(cmbCommrceDOCAprovalWks,
            "select DOC_APPROVAL from COMMERCIALTERMS_LST where DOC_APPROVAL<> ''");
        }

        /// <summary>
        /// Checks the required commercial fields one at a time in a fixed order. The first blank
        /// field is flagged through errorProvider1, given focus, and 1 is returned. Because this is
        /// an else-if chain, only one error shows per call, even when several fields are blank. It
        /// returns 0 when all checked fields are filled. This method does not clear errors set by
        /// earlier calls.
        /// </summary>
        int NullCheckCommerce()
        {
            int returnValue = 0;
            if (cmbCommercePriceBase.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbCommercePriceBase, "Null");
                cmbCommercePriceBase.Focus();
            }
            else if (cmbCommerceDespatch.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbCommerceDespatch, "Null");
                cmbCommerceDespatch.Focus();
            }
            else if (txtCommerceGuarante1.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommerceGuarante1, "Null");
                txtCommerceGuarante1.Focus();
            }
            else if (txtComerceGuarante2.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtComerceGuarante2, "Null");
                txtComerceGuarante2.Focus();
            }
            else if (txtCommerceAdvance.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommerceAdvance, "Null");
                txtCommerceAdvance.Focus();
            }
            else if (txtCommerceRetension.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommerceRetension, "Null");
                txtCommerceRetension.Focus();
            }
            else if (txtCommerceMaterial.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommerceMaterial, "Null");
                txtCommerceMaterial.Focus();
            }
            else if (chkCommercePBG.Checked && txtCommercePBG.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommercePBG, "Null");
                txtCommercePBG.Focus();
            }
            else if (txtCommrceMaxDue.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(txtCommrceMaxDue, "Null");
                txtCommrceMaxDue.Focus();
            }
            else if (cmbComerceCurrency.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbComerceCurrency, "Null");
                cmbComerceCurrency.Focus();
            }
            else if (cmbComerceFreightcharge.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbComerceFreightcharge, "Null");
                cmbComerceFreightcharge.Focus();
            }
            else if (cmbComerceDelivryWKfrm.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbComerceDelivryWKfrm, "Null");
                cmbComerceDelivryWKfrm.Focus();
            }
            else if (cmbCommerceDelivryWKto.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbCommerceDelivryWKto, "Null");
                cmbCommerceDelivryWKto.Focus();
            }
            else if (cmbComerceValidity.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbComerceValidity, "Null");
                cmbComerceValidity.Focus();
            }
            else if (cmbcomerceLiquidDamage.Text == "")
            {
                returnValue = 1;
                errorProvider1.SetError(cmbcomerceLiquidDamage, "Null");
                cmbcomerceLiquidDamage.Focus();
            }
            return returnValue;
        }


        /// <summary>
        /// Shows the conversion-rate label and box only when the currency is not "Rs.". The rate is
        /// reset to "1" in both cases, so a hidden rate still divides prices by 1 in
        /// GetConvertedUnitPriceTotalPrice and leaves them unchanged.
        /// </summary>
        void GetCurrncyTypeChanges()
        {
            if (cmbComerceCurrency.Text != "Rs.")
            {
                lblCommrceConvrtRate.Visible = true;
                txtCommrceConvrtRate.Visible = true;
                txtCommrceConvrtRate.Text = "1";

            }
            else
            {
                lblCommrceConvrtRate.Visible = false;
                txtCommrceConvrtRate.Visible = false;
                txtCommrceConvrtRate.Text = "1";
            }
        }
        void GetCommrceMtrlPrice()
        {
            // The material box starts at "0", so it holds 0 rather than a stale value if the
            // calculation below is skipped.
            txtCommerceMaterial.Text = "0";
            double vMtrlPrice = 0;
            if (txtCommerceAdvance.Text == "")
            {
                txtCommerceAdvance.Text = "0";
            }
            if (txtCommerceRetension.Text == "")
            {
                txtCommerceRetension.Text = "0";
            }
            if (txtCommerceAdvance.Text != "" && txtCommerceRetension.Text != "")
            {
                vMtrlPrice = 100 - (Convert.ToDouble(txtCommerceAdvance.Text)
                                        + Convert.ToDouble(txtCommerceRetension.Text));
                txtCommerceMaterial.Text = vMtrlPrice.ToString();
            }

        }
        /// <summary>
        /// Stores the despatch guarantee tick as 1 or 0 in vCommrceDspatchGuarantee. When the box
        /// is unticked, its months box is also set to "0", so the stored period matches the cleared
        /// flag. SetTickGuarantee1 performs the reverse mapping.
        /// </summary>
        void SetCommrceDspatchGuarantee()
        {
            vCommrceDspatchGuarantee = 0;
            if (chkComerceGuarante1.Checked == true)
            {
                vCommrceDspatchGuarantee = 1;
            }
            else if (chkComerceGuarante1.Checked == false)
            {
                vCommrceDspatchGuarantee = 0;
                txtCommerceGuarante1.Text = "0";
            }
        }
        /// <summary>
        /// Works like the despatch guarantee: it stores the commissioning guarantee tick as 1 or 0
        /// and zeroes the months box when the box is unticked.
        /// </summary>
        void SetCommrceCommissionrngGuarntee()
        {
            vCommrceCommissionrngGuarantee = 0;
            if (chkCommerceGuarante2.Checked == true)
            {
                vCommrceCommissionrngGuarantee = 1;
            }
            else if (chkCommerceGuarante2.Checked == false)
            {
                vCommrceCommissionrngGuarantee = 0;
                txtComerceGuarante2.Text = "0";
            }
        }
        /// <summary>
        /// Each of these setters resets its flag to 0 and then sets it to 1 only when the matching
        /// checkbox is ticked. Unlike the guarantee setters, they leave the related amount boxes
        /// unchanged.
        /// </summary>
        void SetCommrcePBG()
        {
            vCommrcePBG = 0;
            if (chkCommercePBG.Checked == true)
            {
                vCommrcePBG = 1;
            }
            else if (chkCommercePBG.Checked == false)
            {
                vCommrcePBG = 0;
            }
        }
        void SetCommrceABG()
        {
            vCommrceABG = 0;
            if (chkCommerceABG.Checked == true)
            {
                vCommrceABG = 1;
            }
            else if (chkCommerceABG.Checked == false)
            {
                vCommrceABG = 0;
            }
        }
        void SetCommrceAdvance()
        {
            vCommrceAdvance = 0;
            if (chkCommerceAdvance.Checked == true)
            {
                vCommrceAdvance = 1;
            }
            else if (chkCommerceAdvance.Checked == false)
            {
                vCommrceAdvance = 0;
            }
        }
        void SetCommrceRetention()
        {
            vCommrceRetension = 0;
            if (chkCommerceRetension.Checked == true)
            {
                vCommrceRetension = 1;
            }
            else if (chkCommerceRetension.Checked == false)
            {
                vCommrceRetension = 0;
            }
        }
        void SetCommrceMtrl()
        {
            vCommrceMtrl = 0;
            if (chkCommerceMaterial.Checked == true)
            {
                vCommrceMtrl = 1;
            }
            else if (chkCommerceMaterial.Checked == false)
            {
                vCommrceMtrl = 0;
            }

        }
        void SetCommrcePenality()
        {
            vCommrcePenalty = 0;
            if (chkCommrcePenalityClause.Checked == true)
            {
                vCommrcePenalty = 1;
            }
            else if (chkCommrcePenalityClause.Checked == false)
            {
                vCommrcePenalty = 0;
            }
        }
        /// <summary>
        /// The unpriced-bid flag follows the same rule: 1 when ticked, 0 otherwise.
        /// </summary>
        void SetCommrceUnpricedBid()
        {
            vUnpriceBid = 0;
            if (chkComerceUnpricdBid.Checked == true)
            {
                vUnpriceBid = 1;
            }
            else if (chkComerceUnpricdBid.Checked == false)
            {
                vUnpriceBid = 0;
            }
        }

        /// <summary>
        /// Sets vCommrceTaxtType to "C" for CST or "V" for VAT from the radio buttons, but only for
        /// non-export quotes. Export quotes get "", and so does a domestic quote with neither
        /// button selected. SetTAXSelection reads these codes case-insensitively.
        /// </summary>
        void SetTaxType()
        {
            vCommrceTaxtType = "";
            if (vQcatgry.ToLower() != "e")
            {
                if (rdbComerceCST.Checked == true)
                {
                    vCommrceTaxtType = "C";
                }
                else if (rdbComerceVAT.Checked == true)
                {
                    vCommrceTaxtType = "V";
                }
            }
        }

        /// <summary>
        /// Fills blank commercial boxes with numeric defaults before saving or calculating. The
        /// conversion rate defaults to "1" so a later division keeps prices unchanged, and every
        /// other box defaults to "0". Boxes that already hold text are left alone.
        /// </summary>
        void SetZeroesForNullCommrce()
        {
            if (txtCommrceConvrtRate.Text == "")
            {
                txtCommrceConvrtRate.Text = "1";
            }
            if (txtCommrceFrghtCharge.Text == "")
            {
                txtCommrceFrghtCharge.Text = "0";
            }
            if (txtCommrceInsurance.Text == "")
            {
                txtCommrceInsurance.Text = "0";
            }
            if (txtCommrceInspn.Text == "")
            {
                txtCommrceInspn.Text = "0";
            }
            if (txtCommrceLowrLimit.Text == "")
            {
                txtCommrceLowrLimit.Text = "0";
            }
            if (txtCommrceUpprLimit.Text == "")
            {
                txtCommrceUpprLimit.Text = "0";
            }
            if (txtCommerceAdvance.Text == "")
            {
                txtCommerceAdvance.Text = "0";
            }
            if (txtCommerceRetension.Text == "")
            {
                txtCommerceRetension.Text = "0";
            }
            if (txtCommercePBG.Text == "")
            {
                txtCommercePBG.Text = "0";
            }
            if (txtCommercePBG.Text == "")
            {
                txtCommercePBG.Text = "0";
            }
            if (txtCommrceMaxDue.Text == "")
            {
                txtCommrceMaxDue.Text = "0";
            }
            if (txtCommerceMaterial.Text == "")
            {
                txtCommerceMaterial.Text = "0";
            }
            if (txtCommrcPenaltyAftrDays.Text == "")
            {
                txtCommrcPenaltyAftrDays.Text = "0";
            }
            if (txtCommrcIntrestRate.Text == "")
            {
                txtCommrcIntrestRate.Text = "0";
            }
            if (txtComercePackngCharge.Text == "")
            {
                txtComercePackngCharge.Text = "0";
            }
            if (txtComerceExiceDuty.Text == "")
            {
                txtComerceExiceDuty.Text = "0";
            }
            if (txtCommerceSaleTax.Text == "")
            {
                txtCommerceSaleTax.Text = "0";
            }
            if (txtCommrceSurcharge.Text == "")
            {
                txtCommrceSurcharge.Text = "0";
            }
            if (txtFOBCharge.Text == "")
            {
                txtFOBCharge.Text = "0";
            }
            if (txtCommrceOctroi.Text == "")
            {
                txtCommrceOctroi.Text = "0";
            }
            if (cmbComerceValidity.Text == "")
            {
                cmbComerceValidity.Text = "0";
            }
            if (txtCommrceUpprLimit.Text == "")
            {
                txtCommrceUpprLimit.Text = "0";
            }
            if (txtCommrceLowrLimit.Text == "")
            {
                txtCommrceLowrLimit.Text = "0";
            }
            if (cmbCommrceDOCAprovalWks.Text == "")
            {
                cmbCommrceDOCAprovalWks.Text = "0";
            }
            if (txtSpecialTestCharge.Text == "")
            {
                txtSpecialTestCharge.Text = "0";
            }
        }
        /// <summary>
        /// Ticks or unticks the despatch guarantee box from its stored flag. Any flag value other
        /// than 0 or 1 leaves the box as it was. The other SetTick methods use the same rule for
        /// their own flags.
        /// </summary>
        void SetTickGuarantee1()
        {
            if (vCommrceDspatchGuarantee == 1)
            {
                chkComerceGuarante1.Checked = true;
            }
            else if (vCommrceDspatchGuarantee == 0)
            {
                chkComerceGuarante1.Checked = false;
            }
        }
        /// <summary>
        /// This reads the commissioning guarantee flag, so each box follows its own stored value.
        /// </summary>
        void SetTickGuarantee2()
        {
            if (vCommrceCommissionrngGuarantee == 1)
            {
                chkCommerceGuarante2.Checked = true;
            }
            else if (vCommrceCommissionrngGuarantee == 0)
            {
                chkCommerceGuarante2.Checked = false;
            }
        }
        /// <summary>
        /// Along with the tick, this enables or disables the advance amount box, so the amount can
        /// be edited only while the advance is ticked.
        /// </summary>
        void SetTickAdvance()
        {
            if (vCommrceAdvance == 1)
            {
                chkCommerceAdvance.Checked = true;
                txtCommerceAdvance.Enabled = true;
            }
            else if (vCommrceAdvance == 0)
            {
                chkCommerceAdvance.Checked = false;
                txtCommerceAdvance.Enabled = false;
            }
        }
        void SetTickABG()
        {
            if (vCommrceABG == 1)
            {
                chkCommerceABG.Checked = true;
            }
            else if (vCommrceABG == 0)
            {
                chkCommerceABG.Checked = false;
            }
        }
        void SetTickPBG()
        {
            if (vCommrcePBG == 1)
            {
                chkCommercePBG.Checked = true;
            }
            else if (vCommrcePBG == 0)
            {
                chkCommercePBG.Checked = false;
            }
        }
        void SetTickRetension()
        {
            if (vCommrceRetension == 1)
            {
                chkCommerceRetension.Checked = true;
            }
            else if (vCommrceRetension == 0)
            {
                chkCommerceRetension.Checked = false;
            }
        }
        /// <summary>
        /// A flag of 0 unticks the penalty clause and also makes panelCommrcePenality visible. A
        /// flag of 1 only ticks the box and does not change the panel.
        /// </summary>
        void SetTickPenality()
        {
            if (vCommrcePenalty == 1)
            {
                chkCommrcePenalityClause.Checked = true;
            }
            else if (vCommrcePenalty == 0)
            {
                chkCommrcePenalityClause.Checked = false;
                panelCommrcePenality.Visible = true;
            }
        }
        void SetTickCommrceMtrl()
        {
            if (vCommrceMtrl == 1)
            {
                chkCommerceMaterial.Checked = true;
            }
            else if (vCommrceMtrl == 0)
            {
                chkCommerceMaterial.Checked = false;
            }
        }
        void SetTickUnpriceBid()
        {
            if (vUnpriceBid == 1)
            {
                chkComerceUnpricdBid.Checked = true;
            }
            else if (vUnpriceBid == 0)
            {
                chkComerceUnpricdBid.Checked = false;
            }
        }
        /// <summary>
        /// Restores the CST or VAT radio button from vCommrceTaxtType. It also writes the stored
        /// sales-tax amount, rounded to a whole number, into the matching domestic box. Math.Round
        /// rounds halves to the nearest even number, so 12.5 becomes 12 and 13.5 becomes 14. Any
        /// other tax code changes nothing.
        /// </summary>
        void SetTAXSelection()
        {
            double vAmount;
            if (vCommrceTaxtType.ToLower() == "c")
            {
                rdbComerceCST.Checked = true;
                vAmount = 0;
                vAmount = vCommrceSalestxAmount;
                vAmount = Math.Round(vAmount);
                txtdomsticCST.Text = vAmount.ToString();
            }
            else if (vCommrceTaxtType.ToLower() == "v")
            {
                rdbComerceVAT.Checked = true;
                vAmount = 0;
                vAmount = vCommrceSalestxAmount;
                vAmount = Math.Round(vAmount);
                txtDomsticVAT.Text = vAmount.ToString();
            }
        }

        #region ""

        /// <summary>
        /// Blanks every domestic and export summary field. ShowDomesticExportValues writes only
        /// fields whose sources are non-empty, so running this first stops values from an earlier
        /// quote from staying in fields that have no new source.
        /// </summary>
        void ClearPanelDomsticExport()
        {
            cmbDomsticPricebasis.Text = "";
            txtDomsticSurCharge.Text = "";
            txtdomsticCST.Text = "";
            txtDomsticVAT.Text = "";
            txtDomsticOctroi.Text = "";
            txtDomsticFreight.Text = "";
            txtDomsticInsurance.Text = "";
            txtDomsticExfactory.Text = "";
            txtDomsticPF.Text = "";
            txtDomsticInspectncharge.Text = "";
            txtDomsticExiseDuty.Text = "";
            txtdomsticTotalPrice.Text = "";
            cmbExportCurrency.Text = "";
            txtExportConRate.Text = "";
            cmbExportPriceBase.Text = "";
            txtExportTotalPrice.Text = "";
            cmbExportPort.Text = "";
            txtExportExfactry.Text = "";
            txtExportFOBchange.Text = "";
            txtExportInspectn.Text = "";
            txtExportFreight.Text = "";
            txtExportInsurance.Text = "";
        }


        void ShowDomesticExportValues()
        {
            if (cmbCommercePriceBase.Text != "")
            {
                cmbDomsticPricebasis.Text = cmbCommercePriceBase.Text;
            }
            double vAmount;
            if (txtPriceCalcSurcharge.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcSurcharge.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticSurCharge.Text = vAmount.ToString();
            }
            // The label text picks the tax column. A label containing "CST" sends the sales tax to
            // the CST box and one containing "VAT" sends it to the VAT box. A label containing
            // both would fill both boxes.
            if (lblPriceCalcTaxType.Text.Contains("CST"))
            {
                if (txtpriceCalcSaleTax.Text != "")
                {
                    vAmount = 0;
                    vAmount = Convert.ToDouble(txtpriceCalcSaleTax.Text);
                    vAmount = Math.Round(vAmount);
                    txtdomsticCST.Text = vAmount.ToString();
                }
            }
            if (lblPriceCalcTaxType.Text.Contains("VAT"))
            {
                if (txtpriceCalcSaleTax.Text != "")
                {
                    vAmount = 0;
                    vAmount = Convert.ToDouble(txtpriceCalcSaleTax.Text);
                    vAmount = Math.Round(vAmount);
                    txtDomsticVAT.Text = vAmount.ToString();
                }
            }
            if (txtpriceCalcOctroi.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtpriceCalcOctroi.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticOctroi.Text = vAmount.ToString();
            }
            if (txtPriceCalcFreight.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcFreight.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticFreight.Text = vAmount.ToString();
            }
            if (txtPricecalcInsurance.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPricecalcInsurance.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticInsurance.Text = vAmount.ToString();
            }
            if (txtPriceCalcPriceBasis.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcPriceBasis.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticExfactory.Text = vAmount.ToString();
            }
            if (txtPriceCalcPacking.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcPacking.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticPF.Text = vAmount.ToString();
            }
            if (txtPriceCalcInspectn.Text != "")
            {
                txtDomsticInspectncharge.Text = txtPriceCalcInspectn.Text;
            }
            if (txtPriceCalcExise.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcExise.Text);
                vAmount = Math.Round(vAmount);
                txtDomsticExiseDuty.Text = vAmount.ToString();
            }
            // The same calculated total goes to both the domestic total here and the export total
            // further down, each rounded the same way.
            if (txtPricecalcTotalPrice.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPricecalcTotalPrice.Text);
                vAmount = Math.Round(vAmount);
                txtdomsticTotalPrice.Text = vAmount.ToString();
            }
            //Export Page
            if (cmbComerceCurrency.Text != "")
            {
                cmbExportCurrency.Text = cmbComerceCurrency.Text;
            }
            if (txtCommrceConvrtRate.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtCommrceConvrtRate.Text);
                vAmount = Math.Round(vAmount);
                txtExportConRate.Text = vAmount.ToString();
            }
            if (cmbCommercePriceBase.Text != "")
            {
                cmbExportPriceBase.Text = cmbCommercePriceBase.Text;
            }
            if (txtPricecalcTotalPrice.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPricecalcTotalPrice.Text);
                vAmount = Math.Round(vAmount);
                txtExportTotalPrice.Text = vAmount.ToString();
            }
            if (txtPriceCalcPriceBasis.Text != "")
            {
                txtExportExfactry.Text = txtPriceCalcPriceBasis.Text;
            }
            if (txtPricingCalcFOBamount.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPricingCalcFOBamount.Text);
                vAmount = Math.Round(vAmount);
                txtExportFOBchange.Text = vAmount.ToString();
            }
            if (txtPriceCalcInspectn.Text != "")
            {
                txtExportInspectn.Text = txtPriceCalcInspectn.Text;
            }
            if (txtPriceCalcFreight.Text != "")
            {
                vAmount = 0;
                vAmount = Convert.ToDouble(txtPriceCalcFreight.Text);
                vAmount = Math.Round(vAmount);
                txtExportFreight.Text = vAmount.ToString();
            }
            if (txtPricecalcInsurance.Text != "")
            {
                txtExportInsurance.Text = txtPricecalcInsurance.Text;
            }
        }
        void GetExportPortList()
        {
            objBase.GetData(cmbExportPort,
            "select PORT from COMMERCIALTERMS_LST where PORT <> ''");
        }




        /// <summary>
        /// Fills the converted unit-price and total-price columns for each of the first vRowCount
        /// grid rows. The converted unit price is the unit price divided by the conversion rate,
        /// rounded through objGeneral.RoundPrice into a long. The converted total is that rounded
        /// unit price times the quantity, rounded the same way. For example, a unit price of 8000
        /// at a rate of 80 gives 100, and a quantity of 3 then gives 300. A blank or zero rate
        /// skips the row and leaves its converted cells unchanged, which avoids dividing by zero.
        /// </summary>
        void GetConvertedUnitPriceTotalPrice()
        {

            double vCommneUnPrice=0;
            double vCommneTotalPrice=0;
            // arrConvUnitPrice is resized to the row count before the loop, even when every row is
            // skipped. Array.Resize keeps the existing elements that still fit.
            Array.Resize(ref arrConvUnitPrice, vRowCount);
            for (int i = 0; i < vRowCount; i++)
            {
                vCommneUnPrice = 0;
                vCommneTotalPrice = 0;
                if (txtCommrceConvrtRate.Text != "")
                {
                    if (Convert.ToDouble(txtCommrceConvrtRate.Text) != 0)
                    {
                         vCommneUnPrice = Convert.ToDouble(dgvPricing.Rows[i].Cells[ColUnitPrice].Value.ToString())
                                            / Convert.ToDouble(txtCommrceConvrtRate.Text);

                        long vCommneUnPriceLng = 0;
                        vCommneUnPriceLng = objGeneral.RoundPrice(vCommneUnPrice);
                        vCommneUnPrice = vCommneUnPriceLng;
                        dgvPricing.Rows[i].Cells[ColconUnPrice].Value = vCommneUnPrice;
                        // The total is computed from the already-rounded unit price, so it equals
                        // the displayed converted unit price times the quantity rather than the
                        // exact quotient times the quantity.
                        vCommneTotalPrice = vCommneUnPrice
                                            * Convert.ToDouble(dgvPricing.Rows[i].Cells[ColQty].Value.ToString());

                        long vCommneTotalPriceLng = 0;
                        vCommneTotalPriceLng = objGeneral.RoundPrice(vCommneTotalPrice);
                        vCommneTotalPrice = vCommneTotalPriceLng;
                        dgvPricing.Rows[i].Cells[ColconTotalPrice].Value = vCommneTotalPrice;
                    }
                }
            }
        }

        #endregion



        #endregion

        #region GET PRINCINGCALCULATIONS
        /// <summary>
        /// Blanks every amount and percentage field on the price calculation panel. Because
        /// ShowDomesticExportValues copies only non-empty sources, any field cleared here stops
        /// feeding the summary panels until it is recalculated.
        /// </summary>
        void ClearPanelCalculation()
        {
            txtPriceCalcPriceBasis.Text = "";
            txtPriceCalcInspectn.Text = "";
            txtPriceCalcPacking.Text = "";
            txtPriceCalcPackngPercentage.Text = "";
            txtPriceCalcExise.Text = "";
            txtPriceCalcExisePercntge.Text = "";
            txtpriceCalcSaleTaxPercntage.Text = "";
            txtpriceCalcSaleTax.Text = "";
            txtPriceCalcSurchargePercentage.Text = "";
            txtPriceCalcSurcharge.Text = "";
            txtPriceCalcFreight.Text = "";
            txtPricecalcInsurance.Text = "";
            txtpriceCalcOctroi.Text = "";
            txtPricingCalcFOBamount.Text = "";
            txtPricecalcTotalPrice.Text = "";
        }
        #endregion
        #endregion
    }
}
