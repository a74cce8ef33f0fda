/*
 * Event handlers that keep the commercial-terms and pricing-grid controls of PricingUpdateForm
 * consistent with each other. Check boxes and combo selections show, hide, enable, clear or
 * prefill dependent boxes, and the CST/VAT radio buttons, concession form and price basis write
 * default sale-tax, excise and surcharge values. KeyPress handlers pass numeric boxes to
 * objGeneral.CheckDigit or CheckDigitDouble, most combo KeyDown handlers swallow typing, and
 * DropDown handlers call a Get loader each time a list opens. Setting a control's Text from code
 * can raise that control's own handler, so one selection can run a chain of handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class PricingUpdateForm : System.Windows.Forms.Form
    {
        #region Controls Functions CMDs
        /// <summary>
        /// Checking enables the first guarantee box and prefills "18"; that assignment raises
        /// txtCommerceGuarante1_TextChanged, which clears errorProvider1. Unchecking empties the
        /// box before disabling it, so the disabled box is left blank and no value typed earlier
        /// survives.
        /// </summary>
        private void chkComerceGuarante1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((chkComerceGuarante1.Checked))
                {
                    this.txtCommerceGuarante1.Enabled = true;
                    this.txtCommerceGuarante1.Text = "18";
                }
                else if (chkComerceGuarante1.Checked == false)
                {
                    this.txtCommerceGuarante1.Text = "";
                    this.txtCommerceGuarante1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Same pattern as the first guarantee, with a default of "12" for the second box; the
        /// prefill raises txtComerceGuarante2_TextChanged and so clears errorProvider1.
        /// </summary>
        private void chkCommerceGuarante2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((chkCommerceGuarante2.Checked))
                {
                    this.txtComerceGuarante2.Enabled = true;
                    this.txtComerceGuarante2.Text = "12";
                }
                else if (chkCommerceGuarante2.Checked == false)
                {
                    this.txtComerceGuarante2.Text = "";
                    this.txtComerceGuarante2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// The keystroke and its event args go to objGeneral.CheckDigit together with the box. The
        /// two guarantee boxes, max-due and penalty-after-days use CheckDigit; the other numeric
        /// boxes in this file use CheckDigitDouble.
        /// </summary>
        private void txtCommerceGuarante1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigit(txtCommerceGuarante1, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void txtComerceGuarante2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigit(txtComerceGuarante2, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Only visibility follows the check box. Unlike the guarantee and penalty handlers, the
        /// PBG text is not cleared on uncheck, so a value typed earlier stays in the hidden box.
        /// </summary>
        private void chkCommercePBG_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((chkCommercePBG.Checked))
                {
                    this.txtCommercePBG.Visible = true;
                }
                else if (chkCommercePBG.Checked == false)
                {
                    this.txtCommercePBG.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Checking shows the penalty panel and its label. Unchecking first empties the after-days
        /// and interest-rate boxes and then hides them, so the hidden penalty terms do not keep old
        /// values.
        /// </summary>
        private void chkCommrcePenalityClause_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((chkCommrcePenalityClause.Checked))
                {
                    this.panelCommrcePenality.Visible = true;
                    this.lblPenaltyCondtns.Visible = true;
                }
                else if ((chkCommrcePenalityClause.Checked == false))
                {
                    this.txtCommrcPenaltyAftrDays.Text = "";
                    this.txtCommrcIntrestRate.Text = "";
                    this.panelCommrcePenality.Visible = false;
                    this.lblPenaltyCondtns.Visible = false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Any change of the material check box reruns GetCommrceMtrlPrice. The advance and
        /// retention TextChanged handlers call the same method, so all three inputs reach it
        /// through one call.
        /// </summary>
        private void chkCommerceMaterial_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceMtrlPrice();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Retention, material and advance take their keystrokes through CheckDigitDouble rather
        /// than CheckDigit.
        /// </summary>
        private void txtCommerceRetension_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommerceRetension, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceMaterial_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommerceMaterial, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceAdvance_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommerceAdvance, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Corrects the concession form against the chosen tax radio button, then derives surcharge
        /// and sale-tax defaults from it. Comparisons lower-case the text, so "FORM C" and "Form C"
        /// match. The order matters: the correction runs first, so the surcharge and sale-tax steps
        /// below read the corrected value.
        /// </summary>
        private void cmbComerceConcesForm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if ((this.rdbComerceCST.Checked))
                {
                    // With CST checked, "Form SRO" is rejected with a message and replaced by
                    // "Form C". If that text matches a list item, the ComboBox can raise
                    // SelectedIndexChanged again and rerun this handler with the new value before
                    // this run continues.
                    if (this.cmbComerceConcesForm.Text.ToLower() == "form sro")
                    {
                        System.Windows.Forms.MessageBox.Show("For CST , Form SRO is Not Valid");
                        this.cmbComerceConcesForm.Text = "Form C";
                    }
                }

                if ((this.rdbComerceVAT.Checked))
                {
                    // Mirror rule for VAT: "Form C" is rejected and replaced by "Form SRO", with
                    // the same possible re-entry into this handler.
                    if (this.cmbComerceConcesForm.Text.ToLower() == "form c")
                    {
                        System.Windows.Forms.MessageBox.Show("For VAT , Form C is Not Valid");
                        this.cmbComerceConcesForm.Text = "Form SRO";
                    }

                }

                // Any text other than "Form C", including empty text, shows the surcharge and sets
                // it to "15". Example: VAT with "Form C" is first corrected to "Form SRO", so the
                // surcharge shows "15" and the sale tax below becomes "5".
                if (this.cmbComerceConcesForm.Text.ToLower() != "form c")
                {
                    this.lblCommrcSurcharge.Visible = true;
                    this.txtCommrceSurcharge.Visible = true;
                    this.txtCommrceSurcharge.Text = "15";
                }
                else
                {
                    this.txtCommrceSurcharge.Text = "";
                    this.lblCommrcSurcharge.Visible = false;
                    this.txtCommrceSurcharge.Visible = false;
                }


                // "Form SRO" gives sale tax "5" and "Form C" gives "2"; any other text leaves the
                // sale tax as it was, except "Nil" under CST.
                if (this.cmbComerceConcesForm.Text.ToLower() == "form sro")
                {
                    this.txtCommerceSaleTax.Text = "5";
                }
                else if (this.cmbComerceConcesForm.Text.ToLower() == "form c")
                {
                    this.txtCommerceSaleTax.Text = "2";
                }
                else if (this.cmbComerceConcesForm.Text.ToLower() == "nil")
                {
                    // For "Nil" under CST, the surcharge that the step above showed with "15" is
                    // hidden and emptied again, and sale tax becomes "14.5". Under VAT, "Nil"
                    // keeps the surcharge at "15" and leaves the sale tax unchanged.
                    if ((this.rdbComerceCST.Checked))
                    {
                        this.txtCommerceSaleTax.Text = "14.5";
                        this.lblCommrcSurcharge.Visible = false;
                        this.txtCommrceSurcharge.Visible = false;
                        this.txtCommrceSurcharge.Text = "";
                    }

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void cmbComerceConcesForm_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                // DropDown fires each time the list portion opens, so GetConcessionForm runs
                // before every display of the list, not once at load.
                GetConcessionForm();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbComerceCurrency_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                // GetCommrceCurrncy runs on every opening of the currency list.
                GetCommrceCurrncy();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void cmbComerceCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // GetCurrncyTypeChanges runs before the error check. If it throws, the catch shows
                // the message and the error clear below is skipped.
                GetCurrncyTypeChanges();

                // ErrorProvider.Clear removes every error set on errorProvider1, not only this
                // control's. Choosing any currency therefore also hides errors flagged on other
                // fields; the other Clear calls in this file behave the same way.
                if (this.cmbComerceCurrency.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbComerceDelivryWKfrm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The end-week combo takes the start value, so both default to the same value.
                // That assignment can raise cmbCommerceDelivryWKto_SelectedIndexChanged, which
                // also clears errorProvider1 when the text is non-empty.
                this.cmbCommerceDelivryWKto.Text = this.cmbComerceDelivryWKfrm.Text;
                if (this.cmbComerceDelivryWKfrm.Text != "")
                {
                    this.errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbComerceFreightcharge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only "Paid by MIL", in any case, shows and focuses the freight amount box; every
                // other choice empties and hides it. cmbCommercePriceBase_SelectedIndexChanged
                // sets this combo's text from code, which can run this handler.
                if (this.cmbComerceFreightcharge.Text.ToLower() == "paid by mil")
                {
                    this.txtCommrceFrghtCharge.Visible = true;
                    this.txtCommrceFrghtCharge.Focus();
                }
                else
                {
                    this.txtCommrceFrghtCharge.Text = "";
                    this.txtCommrceFrghtCharge.Visible = false;
                }

                if (this.cmbComerceFreightcharge.Text != "")
                {
                    this.errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommrceInsurance_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // "Included" shows and focuses the insurance amount box; any other choice empties
                // and hides it, the same way the freight handler works.
                if (this.cmbCommrceInsurance.Text.ToLower() == "included")
                {
                    this.txtCommrceInsurance.Visible = true;
                    this.txtCommrceInsurance.Focus();
                }
                else
                {
                    this.txtCommrceInsurance.Text = "";
                    this.txtCommrceInsurance.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbcomerceLiquidDamage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // For anything other than "Acceptable", both limits are reset to "0", not to empty
                // text, before the panel is hidden. The hidden limit boxes therefore keep "0"
                // until the user changes them.
                if (this.cmbcomerceLiquidDamage.Text.ToLower() == "acceptable")
                {
                    this.panelCommerceLD.Visible = true;
                }
                else
                {
                    this.txtCommrceLowrLimit.Text = "0";
                    this.txtCommrceUpprLimit.Text = "0";
                    this.panelCommerceLD.Visible = false;
                }

                if (this.cmbcomerceLiquidDamage.Text != "")
                {
                    this.errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommercePriceBase_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            try
            {
                // Both amount boxes are reset to "0" on every price-basis change, before the
                // branches below decide which boxes to show. A box that is not shown afterwards
                // keeps "0".
                this.txtCommrceFrghtCharge.Text = "0";
                this.txtCommrceInsurance.Text = "0";


                // "FOR Destination" and "C&F Destination" force freight to "Paid by MIL" and show
                // the freight box. The assignment can also run
                // cmbComerceFreightcharge_SelectedIndexChanged, which shows and focuses the same
                // box.
                if (this.cmbCommercePriceBase.Text.ToLower() == "for destination" || this.cmbCommercePriceBase.Text.ToLower() == "c&f destination")
                {
                    this.cmbComerceFreightcharge.Text = "Paid by MIL";
                    this.txtCommrceFrghtCharge.Visible = true;

                }
                else if (this.cmbCommercePriceBase.Text.ToLower() == "cif destination")
                {
                    // "CIF Destination" sets freight the same way and additionally sets insurance
                    // to "Included" and shows its box. Example: switching from "FOR Destination"
                    // to "CIF Destination" leaves both amount boxes at "0" and visible.
                    this.cmbComerceFreightcharge.Text = "Paid by MIL";
                    this.txtCommrceFrghtCharge.Visible = true;

                    this.cmbCommrceInsurance.Text = "Included";
                    this.txtCommrceInsurance.Visible = true;
                }
                else if (this.cmbCommercePriceBase.Text.ToLower() == "for meladoor")
                {
                    // This basis only empties the packing charge; the freight and insurance combos
                    // keep whatever was selected before.
                    this.txtComercePackngCharge.Text = "";
                }

                // Octroi is editable only under "FOR Destination". Any other basis, including "C&F
                // Destination" and "CIF Destination", empties and disables it, so an entered
                // octroi is lost on switching away.
                if (this.cmbCommercePriceBase.Text.ToLower() == "for destination")
                {
                    this.txtCommrceOctroi.Enabled = true;
                }
                else
                {
                    this.txtCommrceOctroi.Text = "";
                    this.txtCommrceOctroi.Enabled = false;
                }

                // "FOB Cochin" enables the FOB charge. Otherwise vQcatgry is read, only because
                // the first condition short-circuits. Only when it equals "e" in any case is the
                // FOB charge emptied and disabled, panelFOBdoc handed to
                // objGeneral.DisableFormControls, and packing, sale tax, excise, concession form
                // and surcharge emptied. For other vQcatgry values the FOB box keeps its state. If
                // vQcatgry is null, ToLower throws, the catch shows the message, and the error
                // clear below is skipped.
                if (this.cmbCommercePriceBase.Text.ToLower() == "fob cochin")
                {
                    this.txtFOBCharge.Enabled = true;
                }
                else if (this.cmbCommercePriceBase.Text.ToLower() != "fob cochin" && vQcatgry.ToLower() == "e")
                {
                    this.txtFOBCharge.Text = "";
                    this.txtFOBCharge.Enabled = false;

                    objGeneral.DisableFormControls(this.panelFOBdoc);
                    this.txtComercePackngCharge.Text = "";

                    this.txtCommerceSaleTax.Text = "";
                    this.txtComerceExiceDuty.Text = "";
                    // If emptying the concession form raises
                    // cmbComerceConcesForm_SelectedIndexChanged, that handler treats empty text as
                    // not "Form C" and writes "15" to the surcharge; the next line runs afterwards
                    // and empties it again.
                    this.cmbComerceConcesForm.Text = "";
                    this.txtCommrceSurcharge.Text = "";
                }

                if (this.cmbCommercePriceBase.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void cmbCommerceInspectn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // "In MIL A/C", in any case, shows and focuses the inspection amount box; any
                // other choice empties and hides it.
                if (this.cmbCommerceInspectn.Text.ToLower() == "in mil a/c")
                {
                    this.txtCommrceInspn.Visible = true;
                    this.txtCommrceInspn.Focus();
                }
                else
                {
                    this.txtCommrceInspn.Text = "";
                    this.txtCommrceInspn.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// CheckedChanged fires both when CST becomes checked and when it becomes unchecked. Only
        /// the checked case shows the concession combo and label and sets "Form C" and excise
        /// "12.36". The two form checks below run in both cases and read whatever form text is
        /// current at that moment.
        /// </summary>
        private void rdbComerceCST_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((this.rdbComerceCST.Checked))
                {
                    this.cmbComerceConcesForm.Visible = true;
                    this.lblCommrceConcessForm.Visible = true;
                    this.cmbComerceConcesForm.Text = "Form C";
                    this.txtComerceExiceDuty.Text = "12.36";
                }

                // Example: checking CST while the form shows "Form SRO" sets "Form C", so this
                // block hides the surcharge and writes sale tax "2". The same values can already
                // have been set if the text assignment above ran the combo's handler.
                if (this.cmbComerceConcesForm.Text.ToLower() == "form c")
                {
                    this.txtCommrceSurcharge.Text = "";
                    this.txtCommerceSaleTax.Text = "2";
                    this.lblCommrcSurcharge.Visible = false;
                    this.txtCommrceSurcharge.Visible = false;
                }

                // A "Nil" form, for instance one kept after CST is unchecked, hides the surcharge
                // and sets sale tax "14.5", the same values the combo handler gives "Nil" under
                // CST.
                if (this.cmbComerceConcesForm.Text.ToLower() == "nil")
                {
                    this.txtCommrceSurcharge.Text = "";
                    this.txtCommerceSaleTax.Text = "14.5";
                    this.lblCommrcSurcharge.Visible = false;
                    this.txtCommrceSurcharge.Visible = false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void rdbComerceVAT_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Only the checked case acts. The form is set to "Form SRO" first; if that
                // assignment runs cmbComerceConcesForm_SelectedIndexChanged, it shows the
                // surcharge with "15" and sets sale tax "5". The lines after it then override
                // these with an empty hidden surcharge, sale tax "14.5" and excise "12.36", and
                // hide the combo, so under VAT the form stays "Form SRO" and cannot be picked.
                if ((this.rdbComerceVAT.Checked))
                {
                    this.cmbComerceConcesForm.Text = "Form SRO";
                    this.txtCommrceSurcharge.Text = "";
                    this.txtCommerceSaleTax.Text = "14.5";
                    this.txtComerceExiceDuty.Text = "12.36";

                    this.lblCommrcSurcharge.Visible = false;
                    this.txtCommrceSurcharge.Visible = false;

                    this.cmbComerceConcesForm.Visible = false;
                    this.lblCommrceConcessForm.Visible = false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceAdvance_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Runs GetCommrceMtrlPrice on every text change, so each typed character or
                // programmatic assignment to the advance box triggers it.
                GetCommrceMtrlPrice();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceRetension_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Calls GetCommrceMtrlPrice before the error check, so an exception from it skips
                // clearing errorProvider1.
                GetCommrceMtrlPrice();

                if (this.txtCommerceRetension.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceMaterial_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the advance and retention boxes, a change here only clears errors;
                // GetCommrceMtrlPrice is reached through the material check box handler instead.
                if (this.txtCommerceMaterial.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrceConvrtRate_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Conversion rate, lower and upper limits, interest rate, packing, excise, sale
                // tax, surcharge, FOB charge and octroi all go through CheckDigitDouble.
                objGeneral.CheckDigitDouble(txtCommrceConvrtRate, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrceLowrLimit_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommrceLowrLimit, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrceUpprLimit_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommrceUpprLimit, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void txtCommrceMaxDue_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Max-due and penalty-after-days use CheckDigit, the same as the guarantee boxes.
                objGeneral.CheckDigit(txtCommrceMaxDue, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void txtCommrcPenaltyAftrDays_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigit(txtCommrcPenaltyAftrDays, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrcIntrestRate_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommrcIntrestRate, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void txtComercePackngCharge_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtComercePackngCharge, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtComerceExiceDuty_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtComerceExiceDuty, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommerceSaleTax_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommerceSaleTax, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void txtCommrceSurcharge_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommrceSurcharge, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtFOBCharge_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFOBCharge, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrceOctroi_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtCommrceOctroi, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void cmbCommercePriceBase_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Each opening of the price-basis list calls GetCommrcePriceBasis before the list
                // is displayed; the DropDown handlers below follow the same pattern with their own
                // Get method.
                GetCommrcePriceBasis();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceDespatch_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceDespatchMode();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceAdvancClause_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommercAdvancClause();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommercDelivryClause_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceDeliveryClause();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbComerceFreightcharge_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceFreightCharges();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommrceInsurance_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceInsurance();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceInspectn_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceInspection();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            
        }

        private void cmbComerceDelivryWKfrm_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The start-week list is loaded by GetCommrceDelivryWksFrm, while the end-week
                // list has its own loader, GetCommrceDelivryWksTo.
                GetCommrceDelivryWksFrm();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceDelivryWKto_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceDelivryWksTo();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbComerceValidity_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceValidityDays();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbcomerceLiquidDamage_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceLD();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommrceDOCAprovalWks_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                GetCommrceDOCAproval();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void cmbCommercePriceBase_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // SuppressKeyPress also marks the key as handled, so typed characters do not reach the
            // combo; its value comes from the list or from code. The other combo KeyDown handlers
            // below do the same.
            e.SuppressKeyPress = true;
        }

        private void cmbCommerceDespatch_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCommerceAdvancClause_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCommercDelivryClause_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbComerceConcesForm_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbComerceCurrency_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }


        private void cmbComerceFreightcharge_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCommrceInsurance_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCommerceInspectn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// The body is empty, so keystrokes are not suppressed here and this combo, unlike the
        /// others, accepts typed text.
        /// </summary>
        private void cmbComerceDelivryWKfrm_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }


        private void cmbcomerceLiquidDamage_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCommrceDOCAprovalWks_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbComerceValidity_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void txtCommercePBG_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // The PBG box takes keystrokes through CheckDigitDouble, unlike the guarantee
                // boxes, which use CheckDigit.
                objGeneral.CheckDigitDouble(txtCommercePBG, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceDespatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears all errors once a despatch mode is chosen. This handler has no try/catch, so
            // an exception here is not turned into a message box.
            if (this.cmbCommerceDespatch.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void txtCommerceGuarante1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Also fires when chkComerceGuarante1_CheckedChanged prefills "18", so checking
                // the box clears errorProvider1. Clearing the box to empty text leaves errors in
                // place.
                if (this.txtCommerceGuarante1.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtComerceGuarante2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Also fires on the "12" prefill from the second guarantee check box, clearing
                // errorProvider1 in that case too.
                if (this.txtComerceGuarante2.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCommercePBG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires only on text edits; showing or hiding the box through chkCommercePBG does
                // not change its text and so does not run this.
                if (this.txtCommercePBG.Text != "")
                {
                    this.errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCommrceMaxDue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any non-empty max-due text clears every error on errorProvider1, not only the
                // one for this box.
                if (this.txtCommrceMaxDue.Text != "")
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbCommerceDelivryWKto_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Also reached when the start-week handler copies its value here, so picking a
                // start week can clear errors twice.
                if (this.cmbCommerceDelivryWKto.Text != "" )
                {
                    this.errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region DataGrid View CMDs
        private void dgvPricing_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Resizing is allowed only when dgvPricing.CurrentCell, the cell that is current,
                // lies in column ColTechDtls; every other column turns it off. With no rows the
                // setting is left unchanged.
                if (dgvPricing.Rows.Count > 0)
                {
                    if (dgvPricing.CurrentCell.ColumnIndex == ColTechDtls)
                    {
                        dgvPricing.AllowUserToResizeColumns = true;
                    }
                    else
                    {
                        dgvPricing.AllowUserToResizeColumns = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvPricing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each cell click turns resizing off first, so permission granted by a header
                // click lasts only until the next cell click.
                dgvPricing.AllowUserToResizeColumns = false;

                if (dgvPricing.CurrentRow.Index != -1 && dgvPricing.CurrentRow.Index < dgvPricing.Rows.Count )
                {
                    // Only rows whose ColItmType cell reads "M" get editable ColTechDtls and
                    // ColListPrice cells. Convert.ToString turns a null value into empty text, so
                    // a row with an empty type cell is made read-only.
                    if (Convert.ToString(dgvPricing.CurrentRow.Cells[ColItmType].Value) == "M")
                    {
                        dgvPricing.CurrentRow.Cells[ColTechDtls].ReadOnly = false;
                        dgvPricing.CurrentRow.Cells[ColListPrice].ReadOnly = false;
                    }
                    else
                    {
                        dgvPricing.CurrentRow.Cells[ColTechDtls].ReadOnly = true;
                        dgvPricing.CurrentRow.Cells[ColListPrice].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbExportPort_DropDown(object sender, EventArgs e)
        {
            try
            {
                // GetExportPortList runs each time the export port list opens.
                GetExportPortList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbExportPort_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same suppression as the commercial combos, here inside a try block.
                e.SuppressKeyPress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void cmbExportPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Other", in any case, shows the free-text port box and its label and focuses the
                // box. Any other port empties the box before hiding it, so no custom port text is
                // kept with a listed port.
                if (cmbExportPort.Text.ToLower() == "other")
                {
                    txtExportOther.Visible = true;
                    lblExportOther.Visible = true;
                    txtExportOther.Focus();
                }
                else if (cmbExportPort.Text.ToLower() != "other")
                {
                    txtExportOther.Text = "";
                    txtExportOther.Visible = false;
                    lblExportOther.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtdomsticTotalPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-empty domestic total clears every error on errorProvider1; emptying the
                // total leaves existing errors in place.
                if (txtdomsticTotalPrice.Text != "")
                {
                    errorProvider1.Clear();
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtExportTotalPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the domestic total, applied to the export total.
                if (txtExportTotalPrice.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void cmbExportCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The export currency and price-basis combos swallow typing the same way the
                // export port combo does.
                e.SuppressKeyPress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbExportPriceBase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.SuppressKeyPress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorBody_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // All the factor boxes from here to the end of the file take their keystrokes
                // through CheckDigitDouble, each passing its own box.
                objGeneral.CheckDigitDouble(txtFactorBody, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorTrim_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorTrim, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtfactorActuatr_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtfactorActuatr, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorAS, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorVP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorVP, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactrIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactrIP, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorSV_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorSV, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtFactrPT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactrPT, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtFactorPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorPC, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorAL, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtFactorVB_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorVB, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtFactorDV_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objGeneral.CheckDigitDouble(txtFactorDV, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFactorLS_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Last factor box; it uses the same CheckDigitDouble path and catch as the others.
                objGeneral.CheckDigitDouble(txtFactorLS, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
