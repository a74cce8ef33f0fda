/*
 * Turns the per-row totals in dgvPricing into one quoted total and manages the per-component
 * factor values stored against GlobalClass.quotationNo. FinalPriceCalculation first calls
 * GetConvertedUnitPriceTotalPrice and sums the ColconTotalPrice column over the first vRowCount
 * rows. It then picks one of six formulas by the exact text of cmbCommercePriceBase, copies the
 * charge inputs into the calculation fields and writes the rounded total into
 * txtPricecalcTotalPrice. The factor methods keep one text box per component: GetSavedFactors
 * fills them from PRICE_COLFACTOR_GRG or sets them to "1", SetNullForFactors turns empty boxes
 * into "1", GetFactrsIntoVariables parses them into fields, and SaveFactors replaces the stored
 * row for the quotation. GetActualValuesForFactorCalc copies each component column of the grid
 * into per-row arrays.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic.PowerPacks;
namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {

        private void FinalPriceCalculation()
        {
            // Called before the loop so that any values it writes into the ColconTotalPrice cells
            // are in place when they are summed.
            GetConvertedUnitPriceTotalPrice();
            // Running sum of the row totals. It becomes the price basis that every branch starts
            // from.
            double totex = 0.0;
            double packng = 0.0;
            double exc = 0.0;
            double svat = 0.0;
            double surchrg = 0.0;
            double totfob = 0.0;
            // Only the first vRowCount rows are read. ToString is called directly on each cell
            // Value, so every one of these cells needs a non-null Value.
            for (int i = 0; i < vRowCount; i++)
            {
                // Rows whose total cell holds empty text are skipped, so they add nothing to the
                // sum.
                if (dgvPricing.Rows[i].Cells[ColconTotalPrice].Value.ToString() != "")
                {
                    // The sum is rounded after each addition, not once at the end. For example,
                    // rows of 10.4 and 10.4 give round(10.4) = 10, then round(20.4) = 20. A single
                    // final round of 20.8 would give 21.
                    totex = totex + System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColconTotalPrice].Value);
                    double roundOfVal = 0.0;
                    roundOfVal = totex;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    totex = roundOfVal;

                }
            }
            // Cleared first so the label stays empty when neither tax radio button is checked.
            lblPriceCalcTaxType.Text = "";
            if (rdbComerceCST.Checked == true)
            {
                lblPriceCalcTaxType.Text = "(CST)";

            }
            else if (rdbComerceVAT.Checked == true)
            {
                lblPriceCalcTaxType.Text = "(VAT)";

            }


            // Ex-Works: total = basis + packing + inspection + excise + sales tax + surcharge.
            // Freight and insurance are blanked and disabled.
            if (cmbCommercePriceBase.Text == "Ex-Works")
            {
                // The amounts are reset at the start of each branch, so a charge that this branch
                // skips adds 0 to the total.
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                lblPriceCalcType.Text = "Ex-Works Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;

                // Packing is taken as a percentage of the basis. When the packing field is empty,
                // packng stays 0 and the percentage field keeps its earlier text.
                if (txtComercePackngCharge.Text != "")
                {
                    txtPriceCalcPackngPercentage.Text = txtComercePackngCharge.Text;
                    // For example, a basis of 10000 with 2.5 in the packing field gives 10000 ×
                    // 0.025 = 250.
                    packng = totex * (System.Convert.ToDouble(txtComercePackngCharge.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = packng;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    packng = roundOfVal;

                }
                txtPriceCalcPacking.Text = packng.ToString();
                // Inspection is a flat amount copied as typed, not a percentage. An empty entry or
                // exactly "0" becomes "0" and the field is disabled. The calculations below parse
                // this field, so it must be set before excise.
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {
                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                // When the excise field is empty, exc stays 0 and sales tax is then computed on a
                // base without excise.
                if (txtComerceExiceDuty.Text != "")
                {
                    txtPriceCalcExisePercntge.Text = txtComerceExiceDuty.Text;
                    // Excise is charged on basis + packing + inspection. For example, (10000 + 250
                    // + 100) × 12% = 1242.
                    exc = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text)) * (System.Convert.ToDouble(txtPriceCalcExisePercntge.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = exc;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    exc = roundOfVal;
                }
                txtPriceCalcExise.Text = exc.ToString();
                if (txtCommerceSaleTax.Text != "")
                {
                    txtpriceCalcSaleTaxPercntage.Text = txtCommerceSaleTax.Text;
                    // Sales tax compounds on excise. Continuing the example, (10350 + 1242) × 5% =
                    // 579.6, which rounds to 580.
                    svat = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc) * (System.Convert.ToDouble(txtpriceCalcSaleTaxPercntage.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = svat;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    svat = roundOfVal;
                }
                txtpriceCalcSaleTax.Text = svat.ToString();
                // A surcharge applies only to the sales-tax amount, and only when its entry parses
                // above zero. A zero or negative entry blanks both surcharge fields and leaves
                // surchrg at 0. An empty entry leaves those fields holding their earlier text.
                if (txtCommrceSurcharge.Text != "")
                {

                    if (System.Convert.ToDouble(txtCommrceSurcharge.Text) > 0.0)
                    {
                        txtPriceCalcSurchargePercentage.Text = txtCommrceSurcharge.Text;
                        // For example, 580 sales tax with 10 in the surcharge field gives 58.
                        surchrg = svat * (System.Convert.ToDouble(txtPriceCalcSurchargePercentage.Text) / 100.0);
                        double roundOfVal = 0.0;
                        roundOfVal = surchrg;
                        roundOfVal = System.Math.Round(roundOfVal, 0);
                        surchrg = roundOfVal;
                        txtPriceCalcSurcharge.Text = surchrg.ToString();
                    }
                    else
                    {
                        txtPriceCalcSurchargePercentage.Text = "";
                        txtPriceCalcSurcharge.Text = "";
                    }

                }
                txtPriceCalcFreight.Text = "";
                txtPricecalcInsurance.Text = "";
                txtPriceCalcFreight.Enabled = false;
                txtPricecalcInsurance.Enabled = false;
                // Inspection is parsed again from its text box. The worked example totals 10000 +
                // 250 + 100 + 1242 + 580 + 58 = 12230.
                totfob = totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc + svat + surchrg;
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }
            else if (cmbCommercePriceBase.Text == "FOR Meladoor")
            {
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                lblPriceCalcType.Text = "FOR Meladoor Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;
                // packng is held at 0, so packing also drops out of the excise and sales-tax bases
                // below.
                packng = 0.0;
                txtPriceCalcPacking.Text = "";
                txtPriceCalcPackngPercentage.Text = "";
                txtPriceCalcPacking.Enabled = false;
                txtPriceCalcPackngPercentage.Enabled = false;
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {
                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                if (txtComerceExiceDuty.Text != "")
                {
                    txtPriceCalcExisePercntge.Text = txtComerceExiceDuty.Text;
                    // Same excise rule as Ex-Works, without packing. For example, (10000 + 100) ×
                    // 12% = 1212.
                    exc = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text)) * (System.Convert.ToDouble(txtPriceCalcExisePercntge.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = exc;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    exc = roundOfVal;
                }
                txtPriceCalcExise.Text = exc.ToString();
                if (txtCommerceSaleTax.Text != "")
                {
                    txtpriceCalcSaleTaxPercntage.Text = txtCommerceSaleTax.Text;
                    // Sales tax is still charged on basis + inspection + excise. For example,
                    // (10100 + 1212) × 5% = 565.6, which rounds to 566.
                    svat = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc) * (System.Convert.ToDouble(txtpriceCalcSaleTaxPercntage.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = svat;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    svat = roundOfVal;
                }
                txtpriceCalcSaleTax.Text = svat.ToString();
                if (txtCommrceSurcharge.Text != "")
                {

                    if (System.Convert.ToDouble(txtCommrceSurcharge.Text) > 0.0)
                    {
                        txtPriceCalcSurchargePercentage.Text = txtCommrceSurcharge.Text;
                        surchrg = svat * (System.Convert.ToDouble(txtPriceCalcSurchargePercentage.Text) / 100.0);
                        double roundOfVal = 0.0;
                        roundOfVal = surchrg;
                        roundOfVal = System.Math.Round(roundOfVal, 0);
                        surchrg = roundOfVal;
                        txtPriceCalcSurcharge.Text = surchrg.ToString();
                    }
                    else
                    {
                        txtPriceCalcSurchargePercentage.Text = "";
                        txtPriceCalcSurcharge.Text = "";
                    }

                }
                txtPriceCalcFreight.Text = "";
                txtPricecalcInsurance.Text = "";
                txtPriceCalcFreight.Enabled = false;
                txtPricecalcInsurance.Enabled = false;
                // The total has no packing, freight or insurance term.
                totfob = totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc + svat + surchrg;
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }
            else if (cmbCommercePriceBase.Text == "FOR Destination")
            {
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                // The type label gets the same text the Ex-Works branch uses.
                lblPriceCalcType.Text = "Ex-Works Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;
                packng = 0.0;
                txtPriceCalcPacking.Text = "";
                txtPriceCalcPackngPercentage.Text = "";
                txtPriceCalcPacking.Enabled = false;
                txtPriceCalcPackngPercentage.Enabled = false;
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {
                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                if (txtComerceExiceDuty.Text != "")
                {
                    txtPriceCalcExisePercntge.Text = txtComerceExiceDuty.Text;
                    exc = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text)) * (System.Convert.ToDouble(txtPriceCalcExisePercntge.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = exc;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    exc = roundOfVal;
                }
                txtPriceCalcExise.Text = exc.ToString();
                if (txtCommerceSaleTax.Text != "")
                {
                    txtpriceCalcSaleTaxPercntage.Text = txtCommerceSaleTax.Text;
                    svat = (totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc) * (System.Convert.ToDouble(txtpriceCalcSaleTaxPercntage.Text) / 100.0);
                    double roundOfVal = 0.0;
                    roundOfVal = svat;
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    svat = roundOfVal;
                }
                txtpriceCalcSaleTax.Text = svat.ToString();
                if (txtCommrceSurcharge.Text != "")
                {

                    if (System.Convert.ToDouble(txtCommrceSurcharge.Text) > 0.0)
                    {
                        txtPriceCalcSurchargePercentage.Text = txtCommrceSurcharge.Text;
                        surchrg = svat * (System.Convert.ToDouble(txtPriceCalcSurchargePercentage.Text) / 100.0);
                        double roundOfVal = 0.0;
                        roundOfVal = surchrg;
                        roundOfVal = System.Math.Round(roundOfVal, 0);
                        surchrg = roundOfVal;
                        txtPriceCalcSurcharge.Text = surchrg.ToString();
                    }
                    else
                    {
                        txtPriceCalcSurchargePercentage.Text = "";
                        txtPriceCalcSurcharge.Text = "";
                    }

                }
                // The freight input is rounded and written back into txtCommrceFrghtCharge itself,
                // so the source field shows the rounded figure afterwards. For example, 1234.6
                // becomes 1235.
                if (txtCommrceFrghtCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtCommrceFrghtCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtCommrceFrghtCharge.Text = roundOfVal.ToString();
                }
                // Empty freight is shown as "0" so that the total below can parse it.
                txtPriceCalcFreight.Text = txtCommrceFrghtCharge.Text != "" ? txtCommrceFrghtCharge.Text : "0";
                txtPricecalcInsurance.Text = "";
                txtPriceCalcFreight.Enabled = false;
                txtPricecalcInsurance.Enabled = false;
                // For example, 10000 + 100 + 1212 + 566 + 300 freight = 12178, assuming no
                // surcharge.
                totfob = totex + packng + System.Convert.ToDouble(txtPriceCalcInspectn.Text) + exc + svat + surchrg+System.Convert.ToDouble(txtPriceCalcFreight.Text );
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }
            else if (cmbCommercePriceBase.Text == "FOB Cochin")
            {
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                lblPriceCalcType.Text = "Ex-Works Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;
                // The FOB charge is rounded in place in its source field, in the same way freight
                // is rounded elsewhere.
                if (txtFOBCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtFOBCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtFOBCharge.Text = roundOfVal.ToString();
                }
                // Empty FOB charge is shown as "0" so that it parses in the total.
                txtPricingCalcFOBamount.Text = txtFOBCharge.Text != "" ? txtFOBCharge.Text : "0";
                // Freight and insurance are blanked and disabled because this base does not
                // include them.
                txtPriceCalcFreight.Text = "";
                txtPricecalcInsurance.Text = "";
                txtPriceCalcFreight.Enabled = false;
                txtPricecalcInsurance.Enabled = false;
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {
                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                // For example, 10000 + 500 FOB + 100 inspection = 10600.
                totfob = totex + System.Convert.ToDouble(txtPricingCalcFOBamount.Text) + System.Convert.ToDouble(txtPriceCalcInspectn.Text);
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }
            else if (cmbCommercePriceBase.Text == "C&F Destination")
            {
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                lblPriceCalcType.Text = "Ex-Works Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;
                if (txtFOBCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtFOBCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtFOBCharge.Text = roundOfVal.ToString();
                }
                txtPricingCalcFOBamount.Text = txtFOBCharge.Text != "" ? txtFOBCharge.Text : "0";
                if (txtCommrceFrghtCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtCommrceFrghtCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtCommrceFrghtCharge.Text = roundOfVal.ToString();
                }
                txtPriceCalcFreight.Text = txtCommrceFrghtCharge.Text != "" ? txtCommrceFrghtCharge.Text : "0";
                // Freight is disabled here, while insurance is only blanked and keeps whatever
                // Enabled state it had.
                txtPriceCalcFreight.Enabled = false;
                txtPricecalcInsurance.Text = "";
                // In this branch a nonzero inspection entry is first rounded and written back into
                // txtCommrceInspn, then copied. For example, 99.5 becomes 100 under half-to-even
                // rounding.
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {

                        double roundOfVal = 0.0;
                        roundOfVal = System.Convert.ToDouble(txtCommrceInspn.Text);
                        roundOfVal = System.Math.Round(roundOfVal, 0);
                        txtCommrceInspn.Text = roundOfVal.ToString();

                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                // For example, 10000 + 500 + 300 + 100 = 10900.
                totfob = totex + System.Convert.ToDouble(txtPricingCalcFOBamount.Text) + System.Convert.ToDouble(txtPriceCalcFreight.Text) + System.Convert.ToDouble(txtPriceCalcInspectn.Text);
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }
            else if (cmbCommercePriceBase.Text == "CIF Destination")
            {
                packng = 0.0;
                exc = 0.0;
                svat = 0.0;
                surchrg = 0.0;
                totfob = 0.0;

                lblPriceCalcType.Text = "Ex-Works Price";
                txtPriceCalcPriceBasis.Text = totex.ToString();
                lblPriceCalcCurrncy.Text = cmbComerceCurrency.Text;
                lblPricecalcCurrncyType2.Text = cmbComerceCurrency.Text;
                if (txtFOBCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtFOBCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtFOBCharge.Text = roundOfVal.ToString();
                }
                txtPricingCalcFOBamount.Text = txtFOBCharge.Text != "" ? txtFOBCharge.Text : "0";
                // This is the one branch that sets freight and insurance back to Enabled = true,
                // so choosing CIF after another base makes both fields editable again.
                txtPriceCalcFreight.Enabled = true;
                if (txtCommrceFrghtCharge.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtCommrceFrghtCharge.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtCommrceFrghtCharge.Text = roundOfVal.ToString();
                }
                txtPriceCalcFreight.Text = txtCommrceFrghtCharge.Text != "" ? txtCommrceFrghtCharge.Text : "0";
                txtPricecalcInsurance.Enabled = true;
                // Insurance is rounded in place in its source field, like freight and FOB. An
                // empty entry is shown as "0".
                if (txtCommrceInsurance.Text != "")
                {
                    double roundOfVal = 0.0;
                    roundOfVal = System.Convert.ToDouble(txtCommrceInsurance.Text);
                    roundOfVal = System.Math.Round(roundOfVal, 0);
                    txtCommrceInsurance.Text = roundOfVal.ToString();
                }
                txtPricecalcInsurance.Text = txtCommrceInsurance.Text != "" ? txtCommrceInsurance.Text : "0";
                if (txtCommrceInspn.Text != "")
                {
                    if (txtCommrceInspn.Text != "0")
                    {
                        if (txtCommrceInspn.Text != "")
                        {
                            double roundOfVal = 0.0;
                            roundOfVal = System.Convert.ToDouble(txtCommrceInspn.Text);
                            roundOfVal = System.Math.Round(roundOfVal, 0);
                            txtCommrceInspn.Text = roundOfVal.ToString();
                        }
                        txtPriceCalcInspectn.Text = txtCommrceInspn.Text;
                    }
                    else
                    {
                        txtPriceCalcInspectn.Text = "0";
                        txtPriceCalcInspectn.Enabled = false;
                    }
                }
                else if (txtCommrceInspn.Text == "")
                {
                    txtPriceCalcInspectn.Text = "0";
                    txtPriceCalcInspectn.Enabled = false;
                }
                // For example, 10000 + 500 + 300 + 50 + 100 = 10950.
                totfob = totex + System.Convert.ToDouble(txtPricingCalcFOBamount.Text) + System.Convert.ToDouble(txtPriceCalcFreight.Text) + System.Convert.ToDouble(txtPricecalcInsurance.Text) + System.Convert.ToDouble(txtPriceCalcInspectn.Text);
                double rndOfval = 0.0;
                rndOfval = totfob;
                rndOfval = System.Math.Round(rndOfval, 0);
                totfob = rndOfval;
                txtPricecalcTotalPrice.Text = totfob.ToString();

            }

        }

        /// <summary>
        /// Puts "1" into each of the 25 factor text boxes. GetSavedFactors uses this when no row is
        /// stored for the quotation, and SetNullForFactors uses the same value for empty boxes.
        /// </summary>
        private void GetDefaultFactors()
        {
            txtFactorBody.Text = "1";
            txtFactorBonnet.Text = "1";
            txtFactorTrim.Text = "1";
            txtfactorActuatr.Text = "1";
            txtFactorAS.Text = "1";
            txtFactorVP.Text = "1";
            txtFactrIP.Text = "1";
            txtFactorSV.Text = "1";
            txtFactrPT.Text = "1";
            txtFactorPC.Text = "1";
            txtFactorAL.Text = "1";
            txtFactorVB.Text = "1";
            txtFactorDV.Text = "1";
            txtFactorLS.Text = "1";
            txtFactorTC.Text = "1";
            txtFactorJB.Text = "1";
            txtFactorHW.Text = "1";
            txtFactorIBR.Text = "1";
            txtFactorCompanion.Text = "1";
            txtFactorExpnder.Text = "1";
            txtFactrReducer.Text = "1";
            txtFactorCatridge.Text = "1";
            txtFactorOther.Text = "1";
            txtFactorAdditional.Text = "1";
            txtFactorSpecial.Text = "1";
        }
        /// <summary>
        /// Replaces only empty text with "1". Whitespace or other non-numeric text stays as it is
        /// and makes GetFactrsIntoVariables throw FormatException. Boxes that already hold a value
        /// are left unchanged.
        /// </summary>
        private void SetNullForFactors()
        {
            if (txtFactorBody.Text == "")
            {
                txtFactorBody.Text = "1";
            }
            if (txtFactorBonnet.Text == "")
            {
                txtFactorBonnet.Text = "1";
            }
            if (txtFactorTrim.Text == "")
            {
                txtFactorTrim.Text = "1";
            }
            if (txtfactorActuatr.Text == "")
            {
                txtfactorActuatr.Text = "1";
            }
            if (txtFactorAS.Text == "")
            {
                txtFactorAS.Text = "1";
            }
            if (txtFactorVP.Text == "")
            {
                txtFactorVP.Text = "1";
            }
            if (txtFactrIP.Text == "")
            {
                txtFactrIP.Text = "1";
            }
            if (txtFactorSV.Text == "")
            {
                txtFactorSV.Text = "1";
            }
            if (txtFactrPT.Text == "")
            {
                txtFactrPT.Text = "1";
            }
            if (txtFactorPC.Text == "")
            {
                txtFactorPC.Text = "1";
            }
            if (txtFactorAL.Text == "")
            {
                txtFactorAL.Text = "1";
            }
            if (txtFactorVB.Text == "")
            {
                txtFactorVB.Text = "1";
            }
            if (txtFactorDV.Text == "")
            {
                txtFactorDV.Text = "1";
            }
            if (txtFactorLS.Text == "")
            {
                txtFactorLS.Text = "1";
            }
            if (txtFactorTC.Text == "")
            {
                txtFactorTC.Text = "1";
            }
            if (txtFactorJB.Text == "")
            {
                txtFactorJB.Text = "1";
            }
            if (txtFactorHW.Text == "")
            {
                txtFactorHW.Text = "1";
            }
            if (txtFactorIBR.Text == "")
            {
                txtFactorIBR.Text = "1";
            }
            if (txtFactorCompanion.Text == "")
            {
                txtFactorCompanion.Text = "1";
            }
            if (txtFactorExpnder.Text == "")
            {
                txtFactorExpnder.Text = "1";
            }
            if (txtFactrReducer.Text == "")
            {
                txtFactrReducer.Text = "1";
            }
            if (txtFactorCatridge.Text == "")
            {
                txtFactorCatridge.Text = "1";
            }
            if (txtFactorOther.Text == "")
            {
                txtFactorOther.Text = "1";
            }
            if (txtFactorAdditional.Text == "")
            {
                txtFactorAdditional.Text = "1";
            }
            if (txtFactorSpecial.Text == "")
            {
                txtFactorSpecial.Text = "1";
            }

        }

        private void GetFactrsIntoVariables()
        {
            SetNullForFactors();
            factrBody = System.Convert.ToDouble(txtFactorBody.Text);
            factrBonnet = System.Convert.ToDouble(txtFactorBonnet.Text);
            factrTrim = System.Convert.ToDouble(txtFactorTrim.Text);
            factrActuatr = System.Convert.ToDouble(txtfactorActuatr.Text);
            factrAirset = System.Convert.ToDouble(txtFactorAS.Text);
            factrVP = System.Convert.ToDouble(txtFactorVP.Text);
            factrIP = System.Convert.ToDouble(txtFactrIP.Text);
            factrSV = System.Convert.ToDouble(txtFactorSV.Text);
            factrPT = System.Convert.ToDouble(txtFactrPT.Text);
            factrPC = System.Convert.ToDouble(txtFactorPC.Text);
            factrAL = System.Convert.ToDouble(txtFactorAL.Text);
            factrVB = System.Convert.ToDouble(txtFactorVB.Text);
            factrDV = System.Convert.ToDouble(txtFactorDV.Text);
            factrLS = System.Convert.ToDouble(txtFactorLS.Text);
            factrTC = System.Convert.ToDouble(txtFactorTC.Text);
            factrJB = System.Convert.ToDouble(txtFactorJB.Text);
            factrHW = System.Convert.ToDouble(txtFactorHW.Text);
            factrIBR = System.Convert.ToDouble(txtFactorIBR.Text);
            factrCF = System.Convert.ToDouble(txtFactorCompanion.Text);
            factrEXP = System.Convert.ToDouble(txtFactorExpnder.Text);
            factrRED = System.Convert.ToDouble(txtFactrReducer.Text);
            factrCatridg = System.Convert.ToDouble(txtFactorCatridge.Text);
            factrOthrAccsry = System.Convert.ToDouble(txtFactorOther.Text);
            factrAddDtls = System.Convert.ToDouble(txtFactorAdditional.Text);
            factrSpecial = System.Convert.ToDouble(txtFactorSpecial.Text);
        }

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a '...' SQL literal. For
        /// example, ab'c becomes ab''c. Convert.ToString on a null object gives an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return System.Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Removes every PRICE_COLFACTOR_GRG row whose QTNNO equals the current quotation number,
        /// so the insert that follows leaves a single row for it.
        /// </summary>
        private void DeleteAlreadyExistsFactros()
        {
            long res = objBase.myInsertUpdateDelete("delete from PRICE_COLFACTOR_GRG where QTNNO ='" + EscapeSqlLiteral(GlobalClass.quotationNo) + "'");
        }

        /// <summary>
        /// Parsing runs before the delete, so a box that fails to parse throws before the stored
        /// row is removed. The delete before the insert keeps SaveFactors from adding a second row
        /// for the same quotation.
        /// </summary>
        private void SaveFactors()
        {
            GetFactrsIntoVariables();
            DeleteAlreadyExistsFactros();
            // The values follow the column list one for one. The column list ends with SPL_REQMNT
            // and then CATRIDGE, so factrSpecial comes before factrCatridg. The doubles are turned
            // into text by string concatenation.
            long res = objBase.myInsertUpdateDelete("insert into PRICE_COLFACTOR_GRG(QTNNO,BODY,BONNET,TRIM_PRICE,ACTUATOR,AIRSET,VP,IP,SV,PT,PC,AL,VB,DV,LS,TC,JB,HW,IBR,CF,EXPANDER,RED,OTH_ACCESSORY,ADD_REQMNT,SPL_REQMNT,CATRIDGE)values('" + EscapeSqlLiteral(GlobalClass.quotationNo) + "'," + factrBody + "," + factrBonnet + "," + factrTrim + "," + factrActuatr + "," + factrAirset + "," + factrVP + "," + factrIP + "," + factrSV + "," + factrPT + "," + factrPC + "," + factrAL + "," + factrVB + "," + factrDV + "," + factrLS + "," + factrTC + "," + factrJB + "," + factrHW + "," + factrIBR + "," + factrCF + "," + factrEXP + "," + factrRED + "," + factrOthrAccsry + "," + factrAddDtls + "," + factrSpecial + "," + factrCatridg + ")");
            // The confirmation is shown only when the insert reports more than zero affected rows.
            if (res>0)
            {
                MessageBox.Show("Factors has been Inserted");
            }
        }
        /// <summary>
        /// Loads the stored factors for the current quotation into the text boxes, or the defaults
        /// when no row exists.
        /// </summary>
        private void GetSavedFactors()
        {
            // Only the first returned row is read.
            System.Data.DataTable dtFctr = objBase.myDataTable("select * from PRICE_COLFACTOR_GRG where QTNNO ='" + EscapeSqlLiteral(GlobalClass.quotationNo) + "'");
            if (dtFctr.Rows.Count > 0)
            {
                // A DBNull column gives empty text through ToString, and SetNullForFactors then
                // turns that text into "1".
                txtFactorBody.Text = dtFctr.Rows[0]["BODY"].ToString();
                txtFactorBonnet.Text = dtFctr.Rows[0]["BONNET"].ToString();
                txtFactorTrim.Text = dtFctr.Rows[0]["TRIM_PRICE"].ToString();
                txtfactorActuatr.Text = dtFctr.Rows[0]["ACTUATOR"].ToString();
                txtFactorAS.Text = dtFctr.Rows[0]["AIRSET"].ToString();
                txtFactorVP.Text = dtFctr.Rows[0]["VP"].ToString();
                txtFactrIP.Text = dtFctr.Rows[0]["IP"].ToString();
                txtFactorSV.Text = dtFctr.Rows[0]["SV"].ToString();
                txtFactrPT.Text = dtFctr.Rows[0]["PT"].ToString();
                txtFactorPC.Text = dtFctr.Rows[0]["PC"].ToString();
                txtFactorAL.Text = dtFctr.Rows[0]["AL"].ToString();
                txtFactorVB.Text = dtFctr.Rows[0]["VB"].ToString();
                txtFactorDV.Text = dtFctr.Rows[0]["DV"].ToString();
                txtFactorLS.Text = dtFctr.Rows[0]["LS"].ToString();
                txtFactorTC.Text = dtFctr.Rows[0]["TC"].ToString();
                txtFactorJB.Text = dtFctr.Rows[0]["JB"].ToString();
                txtFactorHW.Text = dtFctr.Rows[0]["HW"].ToString();
                txtFactorIBR.Text = dtFctr.Rows[0]["IBR"].ToString();
                txtFactorCompanion.Text = dtFctr.Rows[0]["CF"].ToString();
                txtFactorExpnder.Text = dtFctr.Rows[0]["EXPANDER"].ToString();
                txtFactrReducer.Text = dtFctr.Rows[0]["RED"].ToString();
                txtFactorCatridge.Text = dtFctr.Rows[0]["CATRIDGE"].ToString();
                txtFactorOther.Text = dtFctr.Rows[0]["OTH_ACCESSORY"].ToString();
                txtFactorAdditional.Text = dtFctr.Rows[0]["ADD_REQMNT"].ToString();
                txtFactorSpecial.Text = dtFctr.Rows[0]["SPL_REQMNT"].ToString();
                SetNullForFactors();
            }
            else
            {
                GetDefaultFactors();
            }
        }
        /// <summary>
        /// Fills one array per component with that component's value from each of the first
        /// vRowCount grid rows. ResizeFactrArrys is called first because the loop writes indices 0
        /// through vRowCount - 1. A null cell Value converts to 0, and empty or non-numeric text
        /// throws FormatException.
        /// </summary>
        private void GetActualValuesForFactorCalc()
        {
            ResizeFactrArrys();
            for (int i = 0; i < vRowCount; i++)
            {
                arrBodyForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBody].Value);
                arrBonntFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBonnt].Value);
                arrTrimForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTrim].Value);
                arrActuatrForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColActuatr].Value);
                arrAirsetForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAs].Value);
                arrVPForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVP].Value);
                arrIPForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIP].Value);
                arrSVForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColSV].Value);
                arrPTForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPT].Value);
                arrPCForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPC].Value);
                arrALForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAL].Value);
                arrVBForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVB].Value);
                arrDVForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColDV].Value);
                arrLSForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColLS].Value);
                arrTCForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTC].Value);
                arrJBForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColJB].Value);
                arrHWForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColHW].Value);
                arrIBRForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIBR].Value);
                arrCFForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCF].Value);
                arrEXPForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColExp].Value);
                arrREDForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColRed].Value);
                arrCatridgForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCatridg].Value);
                // The other-accessory array is filled from the ColEcoLock column.
                arrOthrAccssryForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColEcoLock].Value);
                arrAddDtlsForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAddReq].Value);
                arrSpecialForFactr[i] = System.Convert.ToDouble(dgvPricing.Rows[i].Cells[ColSp].Value);

            }
        }

    }
}
