/*
 * Builds the commercial-terms sentences for a quotation document on this form.
 * GetFrmCommertialTable reads one row of COMMERCIALTERMS_GRG for the quotation in cmbQuotationNo
 * into string fields. The Get…Term methods then turn those fields, together with Qcatgry, into
 * ready-made sentences stored in further fields. The row must be loaded before any term builder
 * runs, and each builder clears its own output fields first, so an unmatched case leaves them
 * empty. Separate helpers cut an item id and a semicolon-delimited technical-details string into
 * parts, fill the revision and quotation combo boxes, and look up a region name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace AlvoTor
{
 public partial class output : Form
{
        /// <summary>
        /// Copies the commercial terms of the selected quotation into form fields that the term
        /// builders below read. Every field is reset first, so a quotation without a row never
        /// shows the values of the quotation that was loaded before it. The yes/no columns are kept
        /// as raw text; the builders treat only the exact text "1" as yes.
        /// </summary>
        private void GetFrmCommertialTable()
        {
            // The revision defaults to "0", not empty. A null or empty PRICING_REVNO therefore
            // still yields "0".
            vPriceRevNo = "0";
            vComPriceBase = vComchkAdvance = vcomAdvnceClause = vStrCurrency = vDespatchMode = vcomAdvncePercent = "";
            vComchkABG = vcomChkDelWithMtrl = vComDelClause = vComWithMtrlPercent = vComChkPenality = "";
            vPenalityAftrDays = vPenalityInterest = vComMaxDueDays = vcomChkRetension = vcomRetensionPercent = "";
            vComCHKPBG = vcomPBGPercent = vComPackngPercent = vComFreightType = vComInsuranceType = "";
            vComExiseDutyPercnt = vComtaxType = vComConcessionForm = vComSaleTaxPercnt = vComSurchargePernct = "";
            vComDeliveryWksFrm = vComDeliveryWksTo = vComLiquidatdDamage = vComLDLower = vComLDupper = "";
            vComChkDespatchGuarantee = vComChkCommissionGuarantee = vComDesptchGuarntee = vComCommissionGuarntee = vComValidity = "";
            vComDOCapproval = 0;
            // Only the first matching row is read. When no row exists, every field below stays
            // empty (or zero) as reset above.
            DataTable dtcmTable = objBase.myDataTable("select * from COMMERCIALTERMS_GRG where QTNNO='" + cmbQuotationNo.Text.Replace("'", "''") + "'");
            if (dtcmTable.Rows.Count > 0)
            {
                if (dtcmTable.Rows[0]["PRICING_REVNO"].ToString() != "")
                {
                    vPriceRevNo = dtcmTable.Rows[0]["PRICING_REVNO"].ToString();
                }
                vComPriceBase = dtcmTable.Rows[0]["PRICE_BASIS"].ToString();
                vComchkAdvance = dtcmTable.Rows[0]["ADVANCE_YESNO"].ToString();
                vcomAdvnceClause = dtcmTable.Rows[0]["ADVANCE_CLAUSE"].ToString();
                vStrCurrency = dtcmTable.Rows[0]["CURRENCY_TYPE"].ToString();
                vDespatchMode = dtcmTable.Rows[0]["DESPATCH_MODE"].ToString();
                vcomAdvncePercent = dtcmTable.Rows[0]["ADVANCE_PERCENTAGE"].ToString();
                vComchkABG = dtcmTable.Rows[0]["ABG_YESNO"].ToString();
                vcomChkDelWithMtrl = dtcmTable.Rows[0]["DELIVERYWITHMATERIAL_YESNO"].ToString();
                vComDelClause = dtcmTable.Rows[0]["DELIVERY_CLAUSE"].ToString();
                vComWithMtrlPercent = dtcmTable.Rows[0]["WITHMATERIAL_PERCENTAGE"].ToString();
                vComChkPenality = dtcmTable.Rows[0]["PENALTY_YESNO"].ToString();
                vPenalityAftrDays = dtcmTable.Rows[0]["PENALTYAFTER_DAYS"].ToString();
                vPenalityInterest = dtcmTable.Rows[0]["PENALTY_INTEREST"].ToString();
                vComMaxDueDays = dtcmTable.Rows[0]["MAXDELIVERY_DAYS"].ToString();
                vcomChkRetension = dtcmTable.Rows[0]["RETENSION_YESNO"].ToString();
                vcomRetensionPercent = dtcmTable.Rows[0]["RETENSION_PERCENTAGE"].ToString();
                vComCHKPBG = dtcmTable.Rows[0]["PBG_YESNO"].ToString();
                vcomPBGPercent = dtcmTable.Rows[0]["PBG_PERCENTAGE"].ToString();
                vComPackngPercent = dtcmTable.Rows[0]["PACKING_PERCENT"].ToString();
                vComFreightType = dtcmTable.Rows[0]["FREIGHT_TYPE"].ToString();
                vComInsuranceType = dtcmTable.Rows[0]["INSURANCE_TYPE"].ToString();
                vComExiseDutyPercnt = dtcmTable.Rows[0]["EXCISEDUTY_PERCENT"].ToString();
                vComtaxType = dtcmTable.Rows[0]["TAX_TYPE"].ToString();
                vComConcessionForm = dtcmTable.Rows[0]["CONCESSION_FORM"].ToString();
                vComSaleTaxPercnt = dtcmTable.Rows[0]["SALESTAX_PERCENT"].ToString();
                vComSurchargePernct = dtcmTable.Rows[0]["SURCHARGE_PERCENT"].ToString();
                vComDeliveryWksFrm = dtcmTable.Rows[0]["DELIVERYWEEKS_LB"].ToString();
                vComDeliveryWksTo = dtcmTable.Rows[0]["DELIVERYWEEKS_UB"].ToString();
                vComLiquidatdDamage = dtcmTable.Rows[0]["LIQUIDATED_DAMAGE"].ToString();
                vComLDLower = dtcmTable.Rows[0]["LD_LB"].ToString();
                vComLDupper = dtcmTable.Rows[0]["LD_UB"].ToString();
                // An empty period leaves vComDOCapproval at zero.
                // Convert.ToInt16 throws on text that is not a whole number or lies outside
                // -32768..32767.
                if (dtcmTable.Rows[0]["DOCAPPROVAL_PERIOD"].ToString() != "")
                {
                    // For example, "3" becomes 3. GetDeliveryTerms then prints it as 3 weeks and
                    // doubles it to 6 weeks.
                    vComDOCapproval = Convert.ToInt16(dtcmTable.Rows[0]["DOCAPPROVAL_PERIOD"].ToString());
                }
                vComChkDespatchGuarantee = dtcmTable.Rows[0]["DESPATCHGUARANTEE_YESNO"].ToString();
                vComChkCommissionGuarantee = dtcmTable.Rows[0]["COMMISSIONINGGUARANTEE_YESNO"].ToString();
                vComDesptchGuarntee = dtcmTable.Rows[0]["DESPATCHGUARANTEE_MONTH"].ToString();
                vComCommissionGuarntee = dtcmTable.Rows[0]["COMMISSIONINGGUARANTEE_MONTH"].ToString();
                vComValidity = dtcmTable.Rows[0]["VALIDITY_PERIOD"].ToString();
            }
        }

        /// <summary>
        /// Chooses the price-basis sentence from vComPriceBase, compared case-insensitively. When
        /// the category is "d", the ex-works and destination variants use a fixed currency wording
        /// and the port basis also looks at the despatch mode. Any other category always inserts
        /// vStrCurrency. A basis that matches none of the six known values leaves vPriceBaseTerm
        /// empty.
        /// </summary>
        private void GetPriceBaseTerm()
        {
            vPriceBaseTerm = "";
            // Only category "d" gets the fixed-currency wording and the mode-dependent port
            // sentence.
            if (Qcatgry.ToLower() == "d")
            {
                if (vComPriceBase.ToLower() == "ex-works")
                {
                    vPriceBaseTerm = "Prices quoted are in Indian Rupees, Ex-works Northfield,(Lakeview Dist.) Westland, basis.";
                }
                else if (vComPriceBase.ToLower() == "for meladoor")
                {
                    vPriceBaseTerm = "Prices quoted are in Indian Rupees, FOR Northfield,(Lakeview Dist.) Westland (duly packed) basis.";
                }
                else if (vComPriceBase.ToLower() == "for destination")
                {
                    vPriceBaseTerm = "Prices quoted are in Indian Rupees, FOR Destination basis.";
                }
                else if (vComPriceBase.ToLower() == "fob cochin")
                {
                    // Under category "d", the port basis picks an air or sea wording from
                    // vDespatchMode. Any other mode, including empty, falls back to the generic
                    // port sentence.
                    if (vDespatchMode.ToLower() == "air")
                    {
                        vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOB Cochin Airport basis (duly packed).";
                    }
                    else if (vDespatchMode.ToLower() == "sea")
                    {
                        vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOB Cochin Sea Port basis (duly packed).";
                    }
                    else
                    {
                        vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOB Cochin basis (duly packed).";
                    }
                }
                else if (vComPriceBase.ToLower() == "cif destination")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", CIF Destination basis (duly packed).";
                }
                else if (vComPriceBase.ToLower() == "c&f destination")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", C&F Destination basis (duly packed).";
                }
            }
            else
            {
                // For other categories the sentences are the same except that each one quotes
                // vStrCurrency. The port basis here ignores the despatch mode.
                if (vComPriceBase.ToLower() == "ex-works")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", Ex-works Northfield,(Lakeview Dist.) Westland, basis.";
                }
                else if (vComPriceBase.ToLower() == "for meladoor")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOR Northfield,(Lakeview Dist.) Westland (duly packed) basis.";
                }
                else if (vComPriceBase.ToLower() == "for destination")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOR Destination basis.";
                }
                else if (vComPriceBase.ToLower() == "fob cochin")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", FOB Cochin basis (duly packed).";
                }
                else if (vComPriceBase.ToLower() == "cif destination")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", CIF Destination basis (duly packed).";
                }
                else if (vComPriceBase.ToLower() == "c&f destination")
                {
                    vPriceBaseTerm = "Prices quoted are in " + vStrCurrency + ", C&F Destination basis (duly packed).";
                }
            }
        }

        /// <summary>
        /// Builds up to four conditional payment sentences plus two fixed bank sentences. Advance,
        /// on-delivery payment, retention and performance guarantee each appear only when their
        /// flag is exactly "1"; otherwise the field stays empty. The two bank sentences are set on
        /// every call, whatever the flags.
        /// </summary>
        private void GetPaymentTerms()
        {
            vAdvnceTerm = "";
            vPaymntTerm = "";
            vRetensionTerm = "";
            vPBGTerm = "";
            vBankTerm1 = "";
            vBankTerm2 = "";
            // The advance percentage is inserted as stored. With vcomAdvncePercent "10" and no
            // clause, the text reads "10 % of Ex-Works value … along with confirmed order."
            if (vComchkAdvance == "1")
            {
                if (vcomAdvnceClause != "")
                {
                    vAdvnceTerm = vcomAdvncePercent + " % of Ex-Works value of the material shall be paid as interest free advance " + vcomAdvnceClause + ".";
                }
                else
                {
                    vAdvnceTerm = vcomAdvncePercent + " % of Ex-Works value of the material shall be paid as interest free advance along with confirmed order.";
                }
                // The bank-guarantee sentence is appended only when an advance applies. ABG_YESNO
                // has no effect when ADVANCE_YESNO is not "1".
                if (vComchkABG == "1")
                {
                    vAdvnceTerm += "Advance Bank Guarantee for equivalent amount shall be furnished. ABG shall be submitted only if the order valve is greater than 10 Lakhs";
                }
            }
            // The delivery clause text, compared in lower case, selects one of the known payment
            // sentences. Unknown text falls to the final branch, which quotes the clause verbatim
            // after "shall be paid against".
            if (vcomChkDelWithMtrl == "1")
            {
                if (vComDelClause.ToLower() == "through bank")
                {
                    // In the first five clause branches, up to "direct against documents", no
                    // penalty sentence is added even when PENALTY_YESNO is "1".
                    vPaymntTerm = vComWithMtrlPercent + "% of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against despatch documents negotiated through a Reputed Scheduled / Nationalized Bank within 15 days from the date of presentation. We have furnished separately instructions for payment by NEFT / RTGS with this offer.";
                }
                else if (vComDelClause.ToLower() == "ilc against presentation")
                {
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against irrevocable letter of credit opened in our favour, within 60 days from date of purchase order for payment at sight.LC should be negotiable at any bank in India.Please refer draft LC Conditions to us before placement of the Order for our agreement.";
                }
                else if (vComDelClause.ToLower() == "ilc with 30 days credit")
                {
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against irrevocable letter of credit opened in our favour, within 60 days from date of purchase order for payment within 30 days from the date of transport document. LC conditions to be mutually agreed before opening of ILC.LC should be negotiable at any bank in India.Please refer draft LC Conditions to us before placement of the Order for our agreement.";
                }
                else if (vComDelClause.ToLower() == "30 days sight draft")
                {
                    vPaymntTerm = vComWithMtrlPercent + "% of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against 30 days' sight draft through bank.";
                }
                else if (vComDelClause.ToLower() == "direct against documents")
                {
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against exchange of original documents through our Regional office.";
                }
                else if (vComDelClause.ToLower() == "bank transfer before delivery")
                {
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid by bank transfer before delivery.";

                    // From this branch on, a penalty flag of "1" appends the late-payment interest
                    // sentence. For example, days "30" and interest "18" give "For any delay
                    // beyond 30 days, interest @ 18% …".
                    if (vComChkPenality == "1")
                    {
                        vPaymntTerm = vPaymntTerm + "For any delay beyond " + vPenalityAftrDays + " days, interest @ " + vPenalityInterest + "% shall be applicable extra.This Interest is leviable also on delays due to or on the part of technical or other consultants employed by you for validation of supplied items or documents supplied.";
                    }
                }
                else if (vComDelClause.ToLower() == "receipt of material at site")
                {
                    // vComMaxDueDays is inserted as stored. An empty MAXDELIVERY_DAYS yields
                    // "within  days".
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid within " + vComMaxDueDays + " days from the receipt of material at site.";
                    if (vComChkPenality == "1")
                    {
                        vPaymntTerm = vPaymntTerm + "For any delay beyond " + vPenalityAftrDays + " days, interest @ " + vPenalityInterest + "% shall be applicable extra.This Interest is leviable also on delays due to or on the part of technical or other consultants employed by you for validation of supplied items or documents supplied.";
                    }
                }
                else if (vComDelClause.ToLower() == "documents through regions")
                {
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid within " + vComMaxDueDays + " days of invoice against exchange of original documents through our Regional offices.";
                    if (vComChkPenality == "1")
                    {
                        vPaymntTerm = vPaymntTerm + "For any delay beyond " + vPenalityAftrDays + " days, interest @ " + vPenalityInterest + "% shall be applicable extra.This Interest is leviable also on delays due to or on the part of technical or other consultants employed by you for validation of supplied items or documents supplied.";
                    }
                }
                else
                {
                    // The clause text is placed as the user entered it, with no period added. This
                    // keeps unlisted clauses usable without a new branch.
                    vPaymntTerm = vComWithMtrlPercent + " % of Ex-Works value along with 100% taxes*/duties*/documentation*/freight*/insurance* charges (*wherever applicable) shall be paid against " + vComDelClause;
                    if (vComChkPenality == "1")
                    {
                        vPaymntTerm = vPaymntTerm + "For any delay beyond " + vPenalityAftrDays + " days, interest @ " + vPenalityInterest + "% shall be applicable extra.This Interest is leviable also on delays due to or on the part of technical or other consultants employed by you for validation of supplied items or documents supplied.";
                    }
                }
            }
            // Retention is independent of the advance and delivery flags, so any mix of the four
            // payment sentences can appear.
            if (vcomChkRetension == "1")
            {
                vRetensionTerm = vcomRetensionPercent + " % of Ex-Works value of the material shall be paid within 30 days of receipt of material.";
            }
            if (vComCHKPBG == "1")
            {
                vPBGTerm = "Performance Bank Guarantee for " + vcomPBGPercent + " % of the order value shall be furnished along with despatch documents. PBG shall be submitted only if the order valve is greater than 10 Lakhs";
            }
            // These two sentences are filled on every call, so they appear even when every flag is
            // off.
            vBankTerm1 = "Bank charges: Wherever applicable, Our bank charges will be borne by us and your bank charges shall be to your account.";
            vBankTerm2 = "Bank Guarantees: Wherever applicable, bank guarantee formats shall be as per approved IBA rules. Therefore, formats (those not furnished already) shall be furnished along with your letter/fax of intent.";
        }

        /// <summary>
        /// Packing is priced as a percentage only on an ex-works basis. Any other basis gives
        /// "Inclusive to the total value", except under category "e", where the packing sentence is
        /// left empty.
        /// </summary>
        private void GetPackingTerms()
        {
            vPackngTerm = "";
            // For example, ex-works with PACKING_PERCENT "2" produces "Packing will be charged at
            // 2 % of the total order value…".
            if (vComPriceBase.ToLower() == "ex-works")
            {
                vPackngTerm = "Packing will be charged at " + vComPackngPercent + " % of the total order value. Excise duty and Sales tax are applicable on packing charges.If sea worthy packing is required, additional charges shall be applicable.";
            }
            else
            {
                if (Qcatgry.ToLower() == "e")
                {
                    vPackngTerm = "";

                }
                else
                {
                    vPackngTerm = "Inclusive to the total value";
                }
            }
        }

        /// <summary>
        /// Freight text depends on vComFreightType. "to pay" gives one fixed sentence. The
        /// seller-paid type needs an insurance type of "excluded" or "included" to produce text.
        /// Any other freight or insurance value leaves vFreightTerm empty.
        /// </summary>
        private void GetFreightTerms()
        {
            vFreightTerm = "";
            if (vComFreightType.ToLower() == "to pay")
            {
                vFreightTerm = "Consignments will normally be despatched on 'Freight-to-pay' basis to destination.";
            }
            else if (vComFreightType.ToLower() == "paid by soldera")
            {
                vFreightTerm = "";
                // The insurance type decides which prepaid sentence is used. GetInsuranceTerm
                // separately adds a transit-risk sentence when it is "excluded".
                if (vComInsuranceType.ToLower() == "excluded")
                {
                    vFreightTerm = "Consignments will normally be despatched on 'Freight-prepaid' basis to destination. Insurance excluded from SOLDERA Scope. Freight charges shall be claimed in the invoice for reimbursement.";
                }
                else if (vComInsuranceType.ToLower() == "included")
                {
                    vFreightTerm = "Consignments will normally be despatched on 'Freight-prepaid' basis to destination duly insured by SOLDERA. Freight and insurance charges shall be claimed in the invoice for reimbursement.";
                }
            }
        }

        /// <summary>
        /// vDespatchTerm1 describes the transport mode. For road, it also depends on the freight
        /// type, so road with an unknown freight type gives no text. vDespatchTerm2 depends only on
        /// the freight type.
        /// </summary>
        private void GetDespatchTerms()
        {
            vDespatchTerm1 = "";
            vDespatchTerm2 = "";
            if (vDespatchMode.ToLower() == "road")
            {
                if (vComFreightType.ToLower() == "to pay")
                {
                    vDespatchTerm1 = "Mode of despatch considered as 'By Road' through Bank Approved Transport companies having their booking and delivery offices at Chalakudy,Trichur,Aluva,Ernakulam etc. in Kerala State.";
                }
                else if (vComFreightType.ToLower() == "paid by soldera")
                {
                    vDespatchTerm1 = "Mode of despatch considered as 'By Road' through Bank Approved Transport companies having their booking and delivery offices at Chalakudy,Trichur,Aluva,Ernakulam etc. in Kerala State like ARC/TCI";
                }
            }
            else if (vDespatchMode.ToLower() == "air")
            {
                vDespatchTerm1 = "Mode of despatch considered as 'By Air Freight'";
            }
            else if (vDespatchMode.ToLower() == "sea")
            {
                vDespatchTerm1 = "Mode of despatch considered as 'By Ocean Freight'";
            }
            else if (vDespatchMode.ToLower() == "courier")
            {
                vDespatchTerm1 = "Mode of despatch considered as 'By Courier'";
            }
            // The nominated-transporter note is added for every despatch mode, including air and
            // sea, whenever freight is "to pay".
            if (vComFreightType.ToLower() == "to pay")
            {
                vDespatchTerm2 = "Nominated Transporter: In case you are nominating your own transport contractor,they may be advised to contact our Shipping Department at Northfield 100 001, Lakeview Dist.,Westland, (Tel: 000-0000000 / 0000000) at least 4 weeks prior to the expected date of dispatch, under intimation to us. Delays if any,on the part of the nominated transporter to lift the material from our factory shall not be to SOLDERA account and it shall be the responsibility of the buyer to arrange for collection of material from our works.";
            }
        }

        /// <summary>
        /// Produces tax sentences only for category "d". For any other category, all eight tax
        /// fields stay empty. Within "d", vComtaxType selects the sales-tax form: "c" gives sales
        /// tax with a concession form and surcharge, "v" gives VAT, and "d" gives a concession-form
        /// reminder in vCSTterm.
        /// </summary>
        private void GetTaxTerms()
        {
            vTaxStartTerm = "";
            vTaxExcisedutyTerm = "";
            vSaleTaxTerm = "";
            vSurchargeTerm = "";
            vOctroiTerm1 = "";
            vOctroiTerm2 = "";
            vCSTterm = "";
            vTaxEndTerm = "";
            if (Qcatgry.ToLower() == "d")
            {
                vTaxStartTerm = "Present rates of Central Excise duty,Central Sales Tax/Local Sales tax/VAT are considered. Escalation in these rates and/or any other statutary levies as applicable at the time of despatch will be charged extra.Present rates of duties and taxes are as under:";
                vTaxExcisedutyTerm = "Excise Duty : " + vComExiseDutyPercnt + "%";
                // Any tax type other than "c" or "v" leaves vSaleTaxTerm and vSurchargeTerm empty,
                // while the excise, octroi and closing sentences are still filled.
                if (vComtaxType.ToLower() == "c")
                {
                    vSaleTaxTerm = "Sales Tax   : ";
                    // The concession form picks the suffix. With SALESTAX_PERCENT "2" and "form
                    // c", the line reads "Sales Tax   : 2 % against Form C". An unknown form
                    // appends just the bare percentage.
                    if (vComConcessionForm.ToLower() == "form c")
                    {
                        vSaleTaxTerm = vSaleTaxTerm + vComSaleTaxPercnt + " % against Form C";
                    }
                    else if (vComConcessionForm.ToLower() == "form sro")
                    {
                        vSaleTaxTerm = vSaleTaxTerm + vComSaleTaxPercnt + " % against Form SRO";
                    }
                    else if (vComConcessionForm.ToLower() == "nil")
                    {
                        vSaleTaxTerm = vSaleTaxTerm + vComSaleTaxPercnt + "% Without Concession Form";
                    }
                    else
                    {
                        vSaleTaxTerm = vSaleTaxTerm + vComSaleTaxPercnt;
                    }
                    // Surcharge is shown for every concession form except Form C, including "nil"
                    // and unknown forms.
                    if (vComConcessionForm.ToLower() != "form c")
                    {
                        vSurchargeTerm = "SurCharge :" + vComSurchargePernct + "% of KGST";
                    }
                }
                else if (vComtaxType.ToLower() == "v")
                {
                    vSaleTaxTerm = "VAT :" + vComSaleTaxPercnt + "%";
                }
                vOctroiTerm1 = "Octroi: Extra at actuals (If applicable). Wherever applicable, consignees will make their own arrangements to pay the same and clear the consignments through their own arrangements.";
                vOctroiTerm2 = "Note  : ED and ST shall be applicable on free issue items,packing charges and on all Inspection and Testing charges.";
                // vCSTterm is filled only for tax type "d" combined with Form C or Form SRO.
                // Because type "d" is a separate value from "c", that combination never also fills
                // the sales-tax line above.
                if (vComtaxType.ToLower() == "d")
                {
                    if (vComConcessionForm.ToLower() == "form c")
                    {
                        vCSTterm = "Concessional Sales Tax Form C have to be issued to us for each quarter covering the invoices raised during that period as per Govt. Of India regulations,even if part supplies are effected against the order.If 'C' Form is not furnished, we shall be raising debit notes for the differential tax and interest thereon.";
                    }
                    else if (vComConcessionForm.ToLower() == "form sro")
                    {
                        vCSTterm = "'SRO' Form must be furnished at the time of exchange of documents against supplies. If 'SRO' Form is not furnished, we shall be raising debit notes for the differential tax and interest thereon.";
                    }
                }
                vTaxEndTerm = "Sales Tax Regn./ECC/TIN Nos.: Being a statuatory requirement,customer/consignee Sales Tax regn.,ECC and TIN Nos. have to be furnished in the purchase order.";
            }
        }

        /// <summary>
        /// Builds the delivery period and approval sentences and, when accepted, the
        /// liquidated-damages rate. The four lettered conditions are filled on every call. Of the
        /// six liquidated-damages fields, this method fills only the first two; the other four are
        /// cleared here and never set.
        /// </summary>
        private void GetDeliveryTerms()
        {
            string vDeliveryWks = "";
            vDeliveryTerm1 = "";
            vDeliveryTerm2a = "";
            vDeliveryTerm2b = "";
            vDeliveryTerm2c = "";
            vDeliveryTerm2d = "";
            vLiquidDamageTerm = "";
            vLiquidDamageTerm1 = "";
            vLiquidDamageTerm2 = "";
            vLiquidDamageTerm3 = "";
            vLiquidDamageTerm4 = "";
            vLiquidDamageTerm5 = "";
            // Equal bounds are shown once and unequal bounds as a range. "12"/"12" gives "12
            // weeks", and "8"/"10" gives "8 to 10 weeks". Two empty bounds count as equal and give
            // an empty week count.
            if (vComDeliveryWksFrm == vComDeliveryWksTo)
            {
                vDeliveryWks = vComDeliveryWksFrm;
            }
            else
            {
                vDeliveryWks = vComDeliveryWksFrm + " to " + vComDeliveryWksTo;
            }
            // The short-close limit is twice the approval period. With DOCAPPROVAL_PERIOD "3",
            // approval is due within 3 weeks and the short-close right starts after 6. An approval
            // period of 0 prints "0 weeks" and "0 weeks".
            int vDocpproval2w = vComDOCapproval * 2;
            vDeliveryTerm1 = "Within " + vDeliveryWks + " weeks, Ex-works Northfield from the date of receipt of technically and commercially clear and confirmed order, subject to the following:  ";
            vDeliveryTerm2a = "a)  Contractual delivery period indicated in the quotation would be calculated from the date of receipt of firm purchase \n" +
            " order/receipt of approved and final specification sheet along with Quality Plan/advance payment, LC opening (if applicable), whichever is later. Approval of drawing & specifications shall be issued within " + vComDOCapproval + " weeks of submission. " +
            "In case of any major delays in approval, the prices shall be subject to our reconfirmation as there can be major variations in the input costs. Also, as our Production Schedule is planned in advance, " +
            "we cannot guarantee any proportionate extension of delivery date in case of late receipt of Approvals from you.  In case approval is delayed or order is not cleared for manufacture or dispatch for " +
            " more than " + vDocpproval2w + " weeks, SOLDERA shall reserve the right to short close the order, without refund of the advance paid and also will be entitled to recover the loss/cost incurred therein.";
            vDeliveryTerm2b = "b)  If Inspection is required, one week advance notice shall be given. Inspection shall be as per approved specs / drawings / quality plan and spot despatch clearance/ MRC to be given.";
            vDeliveryTerm2c = "c)  Any delay due to non-approval of documents, delay in receipt of contracted advance payment, delay in opening of acceptable Letter of Credit, delay in inspection, delay in issue of despatch clearance / MRC or delay in furnishing statutory documents necessary for despatch shall be added on to delivery period.";
            vDeliveryTerm2d = "d)  Date of inspection call (if applicable and in customer scope) / Date of LR / GR / AWB / BL shall be treated as delivery date.";
            // Only "acceptable" and "not acceptable" produce a penalty sentence. Any other value
            // leaves both sentences empty. The rate line quotes LD_LB as the weekly rate and LD_UB
            // as the cap, e.g. "1 % per week to maximum 5%".
            if (vComLiquidatdDamage.ToLower() == "not acceptable")
            {
                vLiquidDamageTerm = "Penalty Clause for Delay in Delivery: Not Acceptable";
            }
            else if (vComLiquidatdDamage.ToLower() == "acceptable")
            {
                vLiquidDamageTerm = "Penalty Clause for Delay in Delivery: Penalty clause is acceptable to us subject to following:";
                vLiquidDamageTerm1 = "LD shall be charged at the rate of " + vComLDLower + " % per week to maximum " + vComLDupper + "% of the undelivered portion of order value. LD shall be accepted only on the basic price and not on taxes and duties, which are statutory levies.";
            }
        }

        /// <summary>
        /// The transit risk sentence is produced only when the insurance type is "excluded".
        /// </summary>
        private void GetInsuranceTerm()
        {
            vInsuranceTerm = "";
            if (vComInsuranceType.ToLower() == "excluded")
            {
                vInsuranceTerm = "Insurance coverage against transit risk shall have to be arranged by you at your cost.";
            }
        }

        /// <summary>
        /// An empty VALIDITY_PERIOD leaves vValidityTerm empty. Otherwise the day count is inserted
        /// as stored, e.g. "30" gives "…for a period of 30 days.".
        /// </summary>
        private void GetValidityTerm()
        {
            vValidityTerm = "";
            if (vComValidity != "")
            {
                vValidityTerm = "Our Offer will be valid for acceptance for a period of " + vComValidity + " days.Thereafter it will be subject to our written confirmation.";

            }
        }

        /// <summary>
        /// Looks up the name for a region code through a single-value query. A missing row (null)
        /// and a database null both give an empty string, so callers never receive null.
        /// </summary>
        private string GetRegionName(string regionCode)
        {
            string regnName = string.Empty;
            string strquery = "";
            // Quotes in the code are doubled before they go into the literal. A null code is
            // concatenated as nothing, which compares REGN_CODE with an empty literal.
            strquery = "Select REGN_NAME from REGION_MST where REGN_CODE='" + (regionCode == null ? null : regionCode.Replace("'", "''")) + "'";
            object o = objBase.selectSingleValue(strquery);
            if (o != DBNull.Value && o != null)
            {
                regnName = o.ToString();
            }
            return regnName;
        }
        /// <summary>
        /// Reads two numbers from fixed positions of an item id: four characters from index 18, and
        /// everything from index 23 to the end. The character at index 22 is skipped. The id must
        /// be at least 23 characters long, and both parts must parse as 16-bit integers, or the
        /// conversion throws.
        /// </summary>
        private string GetAltNoItemNo(string tempItemId, string vSeperatr)
        {
            string tempAltitemno = "";
            string tempStr = tempItemId;
            int tempAltItemno, tempItemno1;
            string strValue = tempStr.Substring(18, 4);
            // Parsing drops leading zeros. Characters "0003" become 3, so a 26-character id ending
            // in "0003" + any character + "012" yields 3 and 12.
            tempAltItemno = Convert.ToInt16(strValue);
            int strLen = tempItemId.Length - 23;
            string strValue1 = tempStr.Substring(23, strLen);
            tempItemno1 = Convert.ToInt16(strValue1);
            // A second number of zero is left out. Continuing the example with separator "/", the
            // result is "3 / 12"; with "000" at index 23, it would be just "3".
            if (tempItemno1 > 0)
            {
                tempAltitemno = tempAltItemno.ToString() + " " + vSeperatr + " " + tempItemno1.ToString();
            }
            else
            {
                tempAltitemno = tempAltItemno.ToString();
            }
            return tempAltitemno;
        }
        /// <summary>
        /// Returns the first segment of a semicolon-delimited details string, without the
        /// semicolon. "Body: Cast;Trim: SS;…" gives "Body: Cast". A non-empty input with no
        /// semicolon makes IndexOf return -1, and Substring then throws. An empty input returns an
        /// empty string.
        /// </summary>
        private string GetBodyDtls(string tempTechdtls)
        {
            string tempstrbody = "";
            if (tempTechdtls.Length > 0)
            {
                tempstrbody = tempTechdtls.Substring(0, tempTechdtls.IndexOf(";"));
            }
            return tempstrbody;
        }

        /// <summary>
        /// Extracts the value of the second segment when that segment is labelled "Trim". For
        /// "Body: A;Trim: SS316;Act: X", the text after the first semicolon is "Trim: SS316;Act:
        /// X". It is cut at the next semicolon to "Trim: SS316", and the first six characters
        /// ("Trim: ") are dropped, leaving "SS316". A second segment with another label yields an
        /// empty string.
        /// </summary>
        private string GetTrimDtls(string tempTechDtls)
        {
            string temmpstrTrimDtls = "";
            string newTempstroutput = "";
            string tempFinlstr = "";
            int strstrLen = 0;
            int strLen2 = 0;
            if (tempTechDtls.Length > 0)
            {
                int output1Len;
                tempFinlstr = "";
                // IndexOf plus one is 0 when no semicolon exists, so the whole input is then
                // treated as the second segment instead of throwing.
                newTempstroutput = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                output1Len = newTempstroutput.Length;
                strstrLen = tempTechDtls.Length;
                strLen2 = strstrLen - output1Len;
                tempFinlstr = tempTechDtls.Substring(output1Len, strLen2);
                if (tempFinlstr.Trim().StartsWith("Trim"))
                {
                    temmpstrTrimDtls = tempFinlstr.Substring(0, tempFinlstr.IndexOf(";"));
                    // The label test trims leading spaces, but this cut counts from the untrimmed
                    // start. A segment beginning " Trim: X" loses the space plus five characters,
                    // giving ":X".
                    temmpstrTrimDtls = temmpstrTrimDtls.Substring(6, temmpstrTrimDtls.Length - 6);
                }
            }
            return temmpstrTrimDtls;
        }
        /// <summary>
        /// Extracts the value of the third segment when it is labelled "Act". The first two
        /// segments are skipped by the same +1 cut used in GetTrimDtls, applied twice. For "Body:
        /// A;Trim: B;Act: Manual,;Accessories: C", the third segment is cut to "Act: Manual,". The
        /// five-character label "Act: " is dropped, one trailing comma is removed and the result is
        /// trimmed, giving "Manual".
        /// </summary>
        private string GetActDtls(string tempTechDtls)
        {
            string temmpstrActDtls = "";
            string newTempstroutput = "";
            string tempFinlstr = "";
            int strstrLen = 0;
            int strLen2 = 0;
            string strTempstroutput = "";
            string strTempfnlStr = "";
            int output1Len1 = 0;
            if (tempTechDtls.Length > 0)
            {
                int output1Len;
                tempFinlstr = "";
                newTempstroutput = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                output1Len = newTempstroutput.Length;
                strstrLen = tempTechDtls.Length;
                strLen2 = strstrLen - output1Len;
                tempFinlstr = tempTechDtls.Substring(output1Len, strLen2);
                strTempstroutput = tempFinlstr.Substring(0, tempFinlstr.IndexOf(";") + 1);
                int strTempoutputLen = strTempstroutput.Length;
                strstrLen = tempFinlstr.Length;
                output1Len1 = strstrLen - strTempoutputLen;
                strTempfnlStr = tempFinlstr.Substring(strTempoutputLen, output1Len1);
                
                // A third segment without the "Act" label returns an empty string. Only a labelled
                // segment must be followed by a semicolon for the cut below.
                if (strTempfnlStr.Trim().StartsWith("Act"))
                {
                    temmpstrActDtls = strTempfnlStr.Substring(0, strTempfnlStr.IndexOf(";"));
                    
                    temmpstrActDtls = temmpstrActDtls.Substring(5, temmpstrActDtls.Length - 5);
                  
                    
                    if (temmpstrActDtls.EndsWith(","))
                    {
                        temmpstrActDtls = temmpstrActDtls.Substring(0, temmpstrActDtls.Length - 1);
                    }
                    temmpstrActDtls = temmpstrActDtls.Trim();
                }
            }
            return temmpstrActDtls;
        }

        /// <summary>
        /// Returns everything after the third semicolon, with the 13-character label "Accessories:
        /// " and one trailing comma removed. For "Body: A;Trim: B;Act: C;Accessories: Valve,Gauge,"
        /// the result is "Valve,Gauge". Unlike the Trim and Act helpers, this text is returned even
        /// when the label is absent. The remainder is not cut at a further semicolon.
        /// </summary>
        private string GetAccssryDtls(string tempTechDtls)
        {
            string temmpstrAccsrDtls = "";
            string newTempstroutput = "";
            string tempFinlstr = "";
            int strstrLen = 0;
            int strLen2 = 0;
            string strTempstroutput = "";
            string strTempfnlStr = "";
            int output1Len1 = 0;
            string stroutput2 = "";
            int output1Len2 = 0;
            if (tempTechDtls.Length > 0)
            {
                int output1Len;
                tempFinlstr = "";
                newTempstroutput = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                output1Len = newTempstroutput.Length;
                strstrLen = tempTechDtls.Length;
                strLen2 = strstrLen - output1Len;
                tempFinlstr = tempTechDtls.Substring(output1Len, strLen2);
                strTempstroutput = tempFinlstr.Substring(0, tempFinlstr.IndexOf(";") + 1);
                int strTempoutputLen = strTempstroutput.Length;
                strstrLen = tempFinlstr.Length;
                output1Len1 = strstrLen - strTempoutputLen;
                strTempfnlStr = tempFinlstr.Substring(strTempoutputLen, output1Len1);
                // Every cut here uses IndexOf plus one, so missing semicolons never throw. The
                // segment simply extends over whatever text remains.
                stroutput2 = strTempfnlStr.Substring(0, strTempfnlStr.IndexOf(";") + 1);
                int output2Len = stroutput2.Length;
                strstrLen = strTempfnlStr.Length;
                output1Len2 = strstrLen - output2Len;
                stroutput2 = strTempfnlStr.Substring(output2Len, output1Len2);
                
                if (stroutput2.Trim().StartsWith("Accessories"))
                {
                    stroutput2 = stroutput2.Substring(13, stroutput2.Length - 13);
                }
                // Only one trailing comma is removed. "Valve,," becomes "Valve,". Trailing spaces
                // are not trimmed first, so "Valve, " keeps its comma.
                if (stroutput2.EndsWith(","))
                {
                    stroutput2 = stroutput2.Substring(0, stroutput2.Length - 1);
                }
                
            }
            return stroutput2;
        }

        /// <summary>
        /// Refills the revision combo with the highest SPEC_QTN for each item group of the selected
        /// quotation, ignoring empty revisions. The combo is cleared first, so a quotation without
        /// revisions leaves it empty.
        /// </summary>
        private void GetRevisionNumber()
        {
            cmbRevNo.Items.Clear();
            cmbRevNo.Text = "";
            OleDbDataReader dr = null;
            
            // The item id is matched against the quotation number by its leading characters.
            // Grouping on a later part of the id gives one maximum per item, and DISTINCT merges
            // items that share the same highest revision.
            dr = objBase.myReaderSelect("Select DISTINCT(MAX(SPEC_QTN)) from REVISION_GRG where SUBSTRING(ITEMID,0,18)='" + cmbQuotationNo.Text.Replace("'", "''") + "' and SPEC_QTN <> '' group by SUBSTRING(ITEMID,19,7)");
           
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cmbRevNo.Items.Add(dr[0]);
                }
                dr.Close();
            }
        }


        /// <summary>
        /// Fills the quotation combo with every QTNNO on load. The globally held quotation number
        /// is shown as the selection only when at least one row exists. Any exception, including
        /// one from the year code lookup or the query, is shown in a message box, and the form
        /// stays open.
        /// </summary>
        private void Outputs_Load(object sender, EventArgs e)
        {
            try
            {
                // The first two characters of the year picker text are dropped before the year
                // code is looked up.
                string strPrefix = objGeneral.GetYearCode(dtpYear.Text.Substring(2));
                
                OleDbDataReader dr = null;
                dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG");
                cmbQuotationNo.Items.Clear();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbQuotationNo.Items.Add(dr[0]);
                    }
                    cmbQuotationNo.Text = GlobalClass.quotationNo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
