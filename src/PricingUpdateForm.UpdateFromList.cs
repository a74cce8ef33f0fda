/*
 * Reprices the pricing grid for the items picked from a list of expanded item ids, then shades the
 * price cells that are zero. UpdatePriceForSelectedItemsFrmListNew first filters the ids through
 * CheckngUpdationOfSavedData. It appends grid rows for kept ids not yet shown, unless the list
 * view holds them unchecked. For each kept id it runs a fixed chain of lookup and price methods
 * that pass results through form fields such as vListPrice, vBodyPrice and the v* presence flags,
 * writing each result to a grid cell and to a row-indexed array that ResizePriceArrays sizes to
 * the grid (zeroing it on every call). A last pass paints each "0" cell white or yellow from
 * white-flag arrays, while charcheCk vets typed numbers and GetAltNoItemNo splits an id into item
 * and alternative numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections.Concurrent;
using System.Runtime;
using Microsoft.VisualBasic;
namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        #region Update Event Code
        /// <summary>
        /// Works in four phases over shared form state: filter ids, append missing rows, reprice
        /// each kept row, then colour every row. Rows whose ids are not kept keep their cell
        /// values, but their slots in the price arrays are zeroed by ResizePriceArrays and are not
        /// refilled here.
        /// </summary>
        private void UpdatePriceForSelectedItemsFrmListNew()
        {
            #region Check initial items changed in 2nd step and update size

            string tempFullItmId = "";
            vTotalItemPrice = 0;
            // Brings the price and white-flag arrays to the current row count before any row index
            // is used on them; the price arrays come back with every slot zeroed.
            ResizePriceArrays();
            ResizeWhiteFlagArrys();
            // finalItmArry keeps the positions of arrTempAllExpItmId: a slot holds the id when
            // that item is to be priced and is blank otherwise.
            string[] finalItmArry = new string[arrTempAllExpItmId.Length];

            for (int h = 0; h < arrTempAllExpItmId.Length; h++)
            {
                tempFullItmId = arrTempAllExpItmId[h];
                int checkItmIn1stStep = 0;
                // The return decides the slot: 1 keeps the id, 0 blanks it, and any other value
                // leaves the slot null, which every later check treats the same as blank.
                checkItmIn1stStep = CheckngUpdationOfSavedData(tempFullItmId);
                if (checkItmIn1stStep == 1)
                {
                    finalItmArry[h] = arrTempAllExpItmId[h];
                }
                else if (checkItmIn1stStep == 0)
                {
                    finalItmArry[h] = "";
                }
            }
            // Second phase: for each kept id, decide whether a new grid row must be appended for
            // it.
            for (int w = 0; w < finalItmArry.Length; w++)
            {
                // notInItmArry starts at 1 (append) and drops to 0 when either check below finds a
                // reason not to append.
                int notInItmArry = 1;
                for (int j = 0; j < dgvPricing.Rows.Count; j++)
                {
                    // An id already present in ColFullItemId of any row needs no new row. Every
                    // grid row must hold a non-null ColFullItemId, because Value.ToString() is
                    // called on it.
                    if (finalItmArry[w] == dgvPricing.Rows[j].Cells[ColFullItemId].Value.ToString())
                    {
                        notInItmArry = 0;
                    }
                }
                if (notInItmArry == 1)
                {
                    // An id missing from the grid is still skipped when the list view lists it
                    // unchecked; ids absent from the list view altogether are appended.
                    for (int i = 0; i < lsvItmIds2Update.Items.Count; i++)
                    {
                        if (lsvItmIds2Update.Items[i].Text == finalItmArry[w])
                        {
                            if (!lsvItmIds2Update.Items[i].Checked)
                            {
                                notInItmArry = 0;
                            }
                        }
                    }
                }
                if (notInItmArry == 1)
                {
                    // Blank and null slots can reach this point, since they match no row, so they
                    // are filtered out here before a row is added.
                    if (finalItmArry[w] != "" && finalItmArry[w] != null)
                    {
                        // The new row is last, so its index is Rows.Count - 1; the arrays are
                        // resized at once so that index is valid in them, which also wipes the
                        // values they held.
                        dgvPricing.Rows.Add();
                        vRowCount = dgvPricing.Rows.Count;
                        ResizePriceArrays();
                        ResizeWhiteFlagArrys();
                        dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = finalItmArry[w];
                        // These two arrays grow by one per appended row instead of being sized to
                        // the row count, so their last entry matches the new row only when they
                        // already held one entry per existing row. The "V" and "A" match the cell
                        // values written just below and again during repricing.
                        Array.Resize(ref arrNewItmcatgry, arrNewItmcatgry.Length + 1);
                        Array.Resize(ref arrItemTYpe, arrItemTYpe.Length + 1);
                        arrNewItmcatgry[arrNewItmcatgry.Length - 1] = "V";
                        arrItemTYpe[arrItemTYpe.Length - 1] = "A";
                        dgvPricing.Rows[vRowCount - 1].Cells[ColItmType].Value = "A";
                        dgvPricing.Rows[vRowCount - 1].Cells[ColItemCategry].Value = "V";
                    }
                }
            }
            // Last resize after all appends: from here each price array has exactly one zeroed
            // slot per grid row.
            ResizePriceArrays();
            ResizeWhiteFlagArrys();
            #endregion
            #region Calling General Methods

            //Step1: Getting required values to calculate price
            int tempItemRowIndex = 0;
            // Third phase: each kept id is repriced in finalItmArry order; blank and null slots
            // are skipped.
            for (int i = 0; i < finalItmArry.Length; i++)
            {
                tempFullItmId = "";
                tempFullItmId = finalItmArry[i];
                // The technical-detail fields are cleared per item so that an item whose lookups
                // leave some of them unset does not carry the previous item's text.
                vTechDetailsFinal = "";
                vTechValveSize = "";
                vTechBodyRating = "";
                vTechBodyMtrl = "";
                vTechEndConn = "";
                vTechTrimType = "";
                vTechActSeries = "";
                vTechActSize = "";
                vTechAccssryDtls = "";
                if (tempFullItmId != "" && tempFullItmId != null)
                {
                    // notFilled becomes 1 only when a grid row carries this id; by this point
                    // every kept id has a row, because the phase above appended any that were
                    // missing and not unchecked.
                    int notFilled = 0;
                    //assigning the fill indexes to set the back color as white
                    for (int j = 0; j < dgvPricing.Rows.Count; j++)
                    {
                        if (dgvPricing.Rows[j].Cells[ColFullItemId].Value.ToString() == tempFullItmId)
                        {
                            // The loop does not stop at the first match, so when several rows
                            // share the id the last one is repriced.
                            tempItemRowIndex = j;
                            notFilled = 1;
                        }
                    }
                    if (notFilled == 1)
                    {
                        //Resetting the value for validations
                        GetAltNoItemNo(tempFullItmId);
                        // GetAltNoItemNo has just parsed vitmNo and vAltNo out of the id. The
                        // ColAltNo value written here is read back below to zero the quantity and
                        // total of alternative rows, and again in the colouring pass.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColItmNo].Value = vitmNo;
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColAltNo].Value = vAltNo;
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColItmType].Value = "A";
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColItemCategry].Value = "V";
                        // A missing or empty factor defaults to 1.0, so the unit price equals the
                        // list price unless the user typed another factor.
                        if (dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value == null)
                        {
                            dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value = 1.0;
                        }
                        else if (dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value.ToString() == "")
                        {
                            dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value = 1.0;
                        }
                        // Cells 0 to 34 are all reset to white first, so the grid needs at least
                        // 35 columns; the colouring pass at the end re-marks the cells that are
                        // still zero.
                        for (int k = 0; k <= 34; k++)
                        {
                            dgvPricing.Rows[tempItemRowIndex].Cells[k].Style.BackColor = System.Drawing.Color.White;
                        }
                        //General Checks
                        GetFromBasicDefault(tempFullItmId);
                        //getting qty if user typed earlier
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value = vQty;
                        // vQty is copied only after GetFromBasicDefault has run; the arrQty slot
                        // must be written here because ResizePriceArrays zeroed it.
                        arrQty[tempItemRowIndex] = vQty;
                        GetFromSelectionAutovalues(tempFullItmId);
                        GetAccessories(tempFullItmId);

                        // Each optional accessory follows one pattern: a flag of 1 calls its
                        // lookup, 0 sets its white flag so a zero in that column is shown white
                        // rather than yellow, and any other value does neither.
                        if (vAS == 1)
                        {
                            GetFrmASGrg(tempFullItmId);
                        }
                        else if (vAS == 0)
                        {
                            arrASwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vIP == 1)
                        {
                            GetFromIPGrg(tempFullItmId);
                        }
                        else if (vIP == 0)
                        {
                            arrIPwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vVP == 1)
                        {
                            GetFrmVPGrg(tempFullItmId);
                        }
                        else if (vVP == 0)
                        {
                            arrVPwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vPT == 1)
                        {
                            GetFrmPTGrg(tempFullItmId);
                        }
                        else if (vPT == 0)
                        {
                            arrPTwhieFlag[tempItemRowIndex] = 1;
                        }
                        if (vLS == 1)
                        {
                            GetfrmLSGrg(tempFullItmId);
                        }
                        else if (vLS == 0)
                        {
                            arrLSwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vAL == 1)
                        {
                            GetFrmALGrg(tempFullItmId);
                        }
                        else if (vAL == 0)
                        {
                            arrALwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vSV == 1)
                        {
                            GetFrmSVgrg(tempFullItmId);
                        }
                        else if (vSV == 0)
                        {
                            arrSVwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vJB == 1)
                        {
                            GetFrmJBgrg(tempFullItmId);
                        }
                        else if (vJB == 0)
                        {
                            arrJBwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vCF == 1)
                        {
                            getFrmCFgrg(tempFullItmId);
                        }
                        else if (vCF == 0)
                        {
                            arrCFwhiteFlag[tempItemRowIndex] = 1;
                        }
                        //getting VB price
                        GetFrmVBgrg(tempFullItmId);
                        //Getting DV price
                        GetFrmDVgrg(tempFullItmId);
                        //CHECK THE FUNCTION & GET THE CORRESPONDING VALUES
                        GetFrmCatridgeGrg(tempFullItmId);
                        //Assigning values to arrays to color backcolor with whitecolor
                        if (vVB == 0)
                        {
                            //VB is white value
                            arrVBwhiteFlag[tempItemRowIndex] = 1;
                        }
                        // VB, DV and the cartridge lookups run for every item, unlike the optional
                        // accessories, and their white flags are set from the vVB, vDV and vLNP
                        // values current after those calls.
                        if (vDV == 0)
                        {
                            //DV is white value
                            arrDVwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vLNP == 0)
                        {
                            //Catridge is white value
                            arrCatridgWhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vPC == 0)
                        {
                            //PC is white value
                            arrPCwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vTC == 0)
                        {
                            //TC is white value
                            arrTCwhiteFlag[tempItemRowIndex] = 1;
                        }
                        // A zero vEXP whites both the ColExp and the ColRed cells, so the two
                        // columns share one condition.
                        if (vEXP == 0)
                        {
                            //EXP is white value
                            arrEXPwhiteFlag[tempItemRowIndex] = 1;
                            arrREDwhiteFlag[tempItemRowIndex] = 1;
                        }
                        if (vOthrAccess == 0)
                        {
                            //Others is white value
                            arrOthrwhiteFlag[tempItemRowIndex] = 1;
                        }
                        // vADDONs drives the white flag read for ColAddReq in the colouring pass.
                        if (vADDONs == 0)
                        {
                            //Add-ons Accery Req is white value
                            arrAddOnswhiteFlag[tempItemRowIndex] = 1;
                        }
                        //Additional Acessory requirement Checks
                        GetFrmQualityCode(tempFullItmId);
                        // IBR is priced only when vIBRselection is exactly the string "1";
                        // otherwise IBRprice is forced to 0 and flagged white, so the ColIBR write
                        // below shows a white zero.
                        if (vIBRselection == "1")
                        {
                            GetIBRprice();
                        }
                        else
                        {
                            IBRprice = 0;
                            //IBR is white value
                            arrIBRwhiteFlag[tempItemRowIndex] = 1;
                        }
                        //End of step-1

                        //From Main Common (Actuator & Body)
                        //Getting body price
                        GetBodyPrice();
                        //Getting Actuator type & Series
                        GetFromActuatrValues(tempFullItmId);
                        //Geting Additional Accessories Prices
                        GetFromAddOns(tempFullItmId);
                        // Gettingm price for each Actuator size
                        GetActuatorPrice();

                        //Finding Separate Prices
                        //Getting Bonnet Price
                        GetBonnetPrice();

                        //Getting Eco-Lock Price
                        GetEcoLockPrice();

                        //Getting Trim Adders Price
                        GetTrimmAddersPrice();

                        //Getting the Prices after multiplying with factor
                        GetPriceWithFactr();

                        // Step1-End

                        // Step-2 Getting List Price
                        GetListPrice();

                        //Assigning values to arrays
                        vListPrice = Convert.ToInt64(vListPrice);
                        // The price methods above take no arguments and exchange results through
                        // form fields, so their order is the order in which those fields are
                        // filled. vListPrice was just passed through Convert.ToInt64, which rounds
                        // a fraction to the nearest whole number with halves going to the even
                        // neighbour (1250.5 gives 1250, 1251.5 gives 1252), and that rounded value
                        // feeds the unit price below.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColListPrice].Value = vListPrice;
                        arrListPrice[tempItemRowIndex] = vListPrice;

                        // Each price is written twice, to its cell and to the same row's array
                        // slot, so both stay in step for this row.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColBody].Value = vBodyPrice;
                        arrBodyPrice[tempItemRowIndex] = vBodyPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColBonnt].Value = vBonnetPrice;
                        arrBonnetPrice[tempItemRowIndex] = vBonnetPrice;
                        // The bonnet is white-flagged for every bonnet type except "extended" and
                        // "cryogenic extension", compared in lower case; only those two types
                        // leave a zero bonnet price yellow.
                        if (vBonnetType.ToLower() != "extended" && vBonnetType.ToLower() != "cryogenic extension")
                        {
                            arrExBonntwhiteFlag[tempItemRowIndex] = 1;
                        }

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColTrim].Value = vTrimPrice;
                        arrTrimPrice[tempItemRowIndex] = vTrimPrice;
                        // Trim is white-flagged only when vTrimAddersFlag is the string "0".
                        if (vTrimAddersFlag == "0")
                        {
                            arrTrimWhiteFlag[tempItemRowIndex] = 1;
                        }

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColActuatr].Value = vActuatrPrice;
                        arrActPrice[tempItemRowIndex] = vActuatrPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColAs].Value = vASPrice;
                        arrASPrice[tempItemRowIndex] = vASPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColVP].Value = vVpPrice;
                        arrVPPrice[tempItemRowIndex] = vVpPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColIP].Value = vIPprice;
                        arrIpPrice[tempItemRowIndex] = vIPprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColSV].Value = vSVprice;
                        arrSVPrice[tempItemRowIndex] = vSVprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColPT].Value = vPtprice;
                        arrPTPrice[tempItemRowIndex] = vPtprice;

                        // PC, TC, IBR, RED and the converted unit price get the text "0". The
                        // colouring pass compares cell text to "0", so these cells are coloured by
                        // their flags. ColIBR and ColconUnPrice are overwritten further down,
                        // while the PC, TC and RED arrays keep the zero left by ResizePriceArrays.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColPC].Value = "0";
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColTC].Value = "0";
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColIBR].Value = "0";
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColRed].Value = "0";
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColconUnPrice].Value = "0";

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColAL].Value = vALprice;
                        arrALPrice[tempItemRowIndex] = vALprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColVB].Value = VBprice;
                        arrVBprice[tempItemRowIndex] = VBprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColDV].Value = DVprice;
                        arrDVPrice[tempItemRowIndex] = DVprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColLS].Value = vLsPrice;
                        arrLSPrice[tempItemRowIndex] = vLsPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColJB].Value = JBprice;
                        arrJBPrice[tempItemRowIndex] = JBprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColHW].Value = vHandWheelPrice;
                        arrHWPrice[tempItemRowIndex] = vHandWheelPrice;
                        // The hand wheel is white-flagged unless vHandWheelYesNo is "yes" in any
                        // letter case.
                        if (vHandWheelYesNo.ToLower() != "yes")
                        {
                            arrHWwhiteFlg[tempItemRowIndex] = 1;
                        }

                        // Replaces the "0" text written above with the IBR price, which is 0 when
                        // IBR was not selected.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColIBR].Value = IBRprice;
                        arrIBRPrice[tempItemRowIndex] = IBRprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColCF].Value = CFprice;
                        arrCFPrice[tempItemRowIndex] = CFprice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColExp].Value = ExpPrice;
                        arrEXPprice[tempItemRowIndex] = ExpPrice;


                        dgvPricing.Rows[tempItemRowIndex].Cells[ColCatridg].Value = vCatridgePriceTotal;
                        arrCatridgePrice[tempItemRowIndex] = vCatridgePriceTotal;


                        dgvPricing.Rows[tempItemRowIndex].Cells[ColEcoLock].Value = EcoLockPrice;
                        // The eco-lock price is kept in arrOthAccssPrice; the eco-lock cell is
                        // white-flagged unless vPackingType is "eco-lock" in any letter case.
                        arrOthAccssPrice[tempItemRowIndex] = EcoLockPrice;
                        if (vPackingType.ToLower() != "eco-lock")
                        {
                            arrEcoLockwhiteFlg[tempItemRowIndex] = 1;
                        }

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColAddReq].Value = addAccssryPrice;
                        arrAddOnsPrice[tempItemRowIndex] = addAccssryPrice;

                        dgvPricing.Rows[tempItemRowIndex].Cells[ColSp].Value = SpPrice;
                        arrSplReqPrice[tempItemRowIndex] = SpPrice;

                        //Setting blank value to unit price var

                        vUnitPrice = 0;

                        // The unit price stays 0 unless the factor cell holds text that charcheCk
                        // accepts. Example: list price 2000 and factor "1.5" give 3000 before
                        // RoundPrice; factor "1.1.5" is rejected, reset to 1.0, and the unit price
                        // stays 0 for this pass.
                        int charChkExsts = 0;
                        string strCellvalue;
                        if (Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value) != "")
                        {
                            strCellvalue = Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value);
                            charChkExsts = charcheCk(strCellvalue);
                            if (charChkExsts == 0)
                            {
                                vUnitPrice = vListPrice * Convert.ToDouble(dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value);
                                long vLngUnitPrice = 0;
                                // objGeneral.RoundPrice turns the double product into a long, and
                                // that value becomes the unit price.
                                vLngUnitPrice = objGeneral.RoundPrice(vUnitPrice);
                                vUnitPrice = vLngUnitPrice;


                            }
                            else if (charChkExsts == 1)
                            {
                                dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value = 1.0;
                            }
                        }
                        else if (Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value) == "")
                        {
                            // Convert.ToString gives "" for a null cell, so null and empty factors
                            // both land here and are set to 1.0 with the unit price left at 0.
                            dgvPricing.Rows[tempItemRowIndex].Cells[ColFactr].Value = 1.0;
                        }
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColUnitPrice].Value = vUnitPrice;
                        // The unit price written to cell and array is 0 whenever the factor was
                        // rejected or empty.
                        arrUnitPrice[tempItemRowIndex] = vUnitPrice;


                        int tchkQty = 0;
                        vTotalItemPrice = 0;
                        // Rows with an alternative number above 0 are priced but not totalled:
                        // their total and quantity are both 0. Convert.ToInt16 reads the value
                        // written to ColAltNo from vAltNo above.
                        if (Convert.ToInt16(dgvPricing.Rows[tempItemRowIndex].Cells[ColAltNo].Value) > 0)
                        {
                            vTotalItemPrice = vUnitPrice * 0;
                            dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value = 0;
                        }
                        else
                        {
                            // For a main row (alternative 0) the total is unit price times the
                            // typed quantity, rounded by RoundPrice; for example unit price 3000
                            // and quantity 4 give 12000.
                            if (Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value) != "")
                            {
                                string strCellvalue1 = Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value);
                                tchkQty = charcheCk(strCellvalue1);
                                if (tchkQty == 0)
                                {
                                    vTotalItemPrice = vUnitPrice * Convert.ToInt16(dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value);
                                    long vLngUnitPrice = 0;
                                    vLngUnitPrice = objGeneral.RoundPrice(vTotalItemPrice);
                                    vTotalItemPrice = vLngUnitPrice;
                                }
                                else if (tchkQty == 1)
                                {
                                    // A quantity that charcheCk rejects is reset to 0, and the
                                    // total stays 0.
                                    dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value = 0;
                                }
                            }
                            else if (Convert.ToString(dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value) == "")
                            {
                                // An empty quantity is also set to 0, which leaves the total at 0.
                                dgvPricing.Rows[tempItemRowIndex].Cells[ColQty].Value = 0;
                            }
                        }
                        // vTotalItemPrice was reset to 0 just before the branches, so every path
                        // that skips the multiplication writes a total of 0.
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColTotal].Value = vTotalItemPrice;
                        //Setting converted price & Total price as Zero
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColconUnPrice].Value = 0;
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColconTotalPrice].Value = 0;

                        // GetTechnicalDetails fills vTechDetailsFinal, which is copied into both
                        // the cell and arrTechDtls for this row.
                        GetTechnicalDetails();
                        dgvPricing.Rows[tempItemRowIndex].Cells[ColTechDtls].Value = vTechDetailsFinal;
                        arrTechDtls[tempItemRowIndex] = vTechDetailsFinal;
                        // Null cells in columns 0 to 34 become "0" because the colouring pass
                        // calls Value.ToString() on columns 3 to 34 of every row, which throws on
                        // a null value.
                        for (int w = 0; w <= 34; w++)
                        {
                            //converting null values back to ZERO
                            if (dgvPricing.Rows[tempItemRowIndex].Cells[w].Value == null)
                            {
                                dgvPricing.Rows[tempItemRowIndex].Cells[w].Value = "0";
                            }
                        }

                    }
                }
            }
            #endregion

            //Calling for white vs Yellow flags
            for (int i = 0; i < dgvPricing.Rows.Count; i++)
            {
                // Fourth phase over every row, including rows not repriced above; columns 0 to 2
                // are never recoloured here. Only cells whose text is exactly "0" change colour;
                // any other cell keeps the colour it already had.
                for (int j = 3; j < 35; j++)
                {
                    if (dgvPricing.Rows[i].Cells[j].Value.ToString() == "0")
                    {
                        if (j == ColAs)
                        {
                            // The rule for each flagged column: a white flag of 1, set above when
                            // that component's indicator was 0, shows the zero white; any other
                            // flag value shows it yellow.
                            if (arrASwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColIP)
                        {
                            if (arrIPwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColVP)
                        {
                            if (arrVPwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColSV)
                        {
                            if (arrSVwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColPT)
                        {
                            if (arrPTwhieFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColPC)
                        {
                            if (arrPCwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColAL)
                        {
                            if (arrALwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColLS)
                        {
                            if (arrLSwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColTC)
                        {
                            if (arrTCwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColJB)
                        {
                            if (arrJBwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColCF)
                        {
                            if (arrCFwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColExp)
                        {
                            if (arrEXPwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColRed)
                        {
                            if (arrREDwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColVB)
                        {
                            if (arrVBwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColDV)
                        {
                            if (arrDVwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColCatridg)
                        {
                            if (arrCatridgWhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColAddReq)
                        {
                            if (arrAddOnswhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColBonnt)
                        {
                            if (arrExBonntwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColEcoLock)
                        {
                            if (arrEcoLockwhiteFlg[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColIBR)
                        {
                            if (arrIBRwhiteFlag[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColHW)
                        {
                            if (arrHWwhiteFlg[i] == 1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else if (j == ColSp)
                        {
                            // A zero special-requirement price is always white; no flag is
                            // consulted.
                            dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                        }
                        else if (j == ColTrim)
                        {
                            if(arrTrimWhiteFlag[i]==1)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                            else
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            // Any column not named in the chain above turns yellow at zero,
                            // ColTotal included.
                            dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        // Runs after the chain, so for ColTotal the yellow is overridden to white
                        // on alternative rows, since repricing sets their total to 0.
                        if (j == ColTotal)
                        {
                            if (Convert.ToInt16(dgvPricing.Rows[i].Cells[ColAltNo].Value) > 0)
                            {
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns 0 when the text may be read as a number and 1 otherwise. Digits and at most one
        /// '.' pass; any letter, whitespace, symbol, or punctuation other than a first '.' gives 1.
        /// Examples: "12.5" gives 0, "1.2.3" gives 1 on the second dot, "1,000" gives 1 (comma is
        /// punctuation), "-4" gives 1 (dash is punctuation), "+4" gives 1 (plus is a symbol), and
        /// "" gives 0.
        /// </summary>
        private int charcheCk(string strCellvalue)
        {
            int charChkExsts = 0;
            string test = strCellvalue;
            // charChkExsts1 records whether a '.' has already been seen, so the second '.' is what
            // trips the check.
            int charChkExsts1 = 0;
            foreach (char newValue in test)
            {
                if (Char.IsLetter(newValue) || Char.IsPunctuation(newValue) || Char.IsWhiteSpace(newValue) || Char.IsSymbol(newValue))
                {
                    // '.' is itself punctuation, so it reaches this block and needs its own branch
                    // to be allowed once.
                    if (newValue != '.')
                    {
                        charChkExsts = 1;
                    }
                    else if (newValue == '.')
                    {
                        if (charChkExsts1 == 1)
                        {
                            charChkExsts = 1;
                        }
                        charChkExsts1 = 1;
                    }

                }
            }

            // The loop never exits early and never resets the result, so a single bad character
            // anywhere gives 1.
            return charChkExsts;
        }
        /// <summary>
        /// Splits an id at its first '-': the four characters just before the dash become vitmNo
        /// and everything after it becomes vAltNo, both through Convert.ToInt16. Example: "X0012-3"
        /// has the dash at index 5, so "0012" gives 12 and "3" gives 3. Substring throws when there
        /// is no dash or fewer than four characters precede it, and Convert.ToInt16 throws on text
        /// that is not a whole number in Int16 range.
        /// </summary>
        private void GetAltNoItemNo(string tempItemId)
        {
            string tempFId = tempItemId;
            string tempItmNo = tempFId.Substring(tempFId.IndexOf('-') - 4, 4);
            vitmNo = Convert.ToInt16(tempItmNo);

            // tempLength counts the characters after the dash, e.g. 7 - (5 + 1) = 1 for "X0012-3".
            int tempLength = tempItemId.Length - (tempFId.IndexOf('-') + 1);
            string tempAlt = tempFId.Substring(tempFId.IndexOf('-') + 1, tempLength);
            vAltNo = Convert.ToInt16(tempAlt);
        }
        private void GetItemIdFromGrid()
        { }

        /// <summary>
        /// Sets vRowCount to the grid's row count and gives each price array that length. Each
        /// array is cleared before it is resized, so on return every slot holds its type's default
        /// value, not only the new ones, and callers must write prices after calling it.
        /// Array.Clear needs a non-null array, so each array must already exist, even if empty,
        /// before the first call.
        /// </summary>
        public void ResizePriceArrays()
        {
            vRowCount = dgvPricing.Rows.Count;
            // The white-flag arrays are not touched here; ResizeWhiteFlagArrys is called beside
            // this method for them.
            Array.Clear(arrBodyPrice, 0, arrBodyPrice.Length);
            Array.Resize(ref arrBodyPrice, vRowCount);

            Array.Clear(arrBonnetPrice, 0, arrBonnetPrice.Length);
            Array.Resize(ref arrBonnetPrice, vRowCount);

            Array.Clear(arrTrimPrice, 0, arrTrimPrice.Length);
            Array.Resize(ref arrTrimPrice, vRowCount);

            Array.Clear(arrActPrice, 0, arrActPrice.Length);
            Array.Resize(ref arrActPrice, vRowCount);

            Array.Clear(arrASPrice, 0, arrASPrice.Length);
            Array.Resize(ref arrASPrice, vRowCount);

            Array.Clear(arrVPPrice, 0, arrVPPrice.Length);
            Array.Resize(ref arrVPPrice, vRowCount);

            Array.Clear(arrIpPrice, 0, arrIpPrice.Length);
            Array.Resize(ref arrIpPrice, vRowCount);

            Array.Clear(arrSVPrice, 0, arrSVPrice.Length);
            Array.Resize(ref arrSVPrice, vRowCount);

            Array.Clear(arrPTPrice, 0, arrPTPrice.Length);
            Array.Resize(ref arrPTPrice, vRowCount);

            Array.Clear(arrPcPrice, 0, arrPcPrice.Length);
            Array.Resize(ref arrPcPrice, vRowCount);

            Array.Clear(arrALPrice, 0, arrALPrice.Length);
            Array.Resize(ref arrALPrice, vRowCount);

            Array.Clear(arrVBprice, 0, arrVBprice.Length);
            Array.Resize(ref arrVBprice, vRowCount);

            Array.Clear(arrDVPrice, 0, arrDVPrice.Length);
            Array.Resize(ref arrDVPrice, vRowCount);

            Array.Clear(arrLSPrice, 0, arrLSPrice.Length);
            Array.Resize(ref arrLSPrice, vRowCount);

            Array.Clear(arrTCPrice, 0, arrTCPrice.Length);
            Array.Resize(ref arrTCPrice, vRowCount);

            Array.Clear(arrJBPrice, 0, arrJBPrice.Length);
            Array.Resize(ref arrJBPrice, vRowCount);

            Array.Clear(arrHWPrice, 0, arrHWPrice.Length);
            Array.Resize(ref arrHWPrice, vRowCount);

            Array.Clear(arrIBRPrice, 0, arrIBRPrice.Length);
            Array.Resize(ref arrIBRPrice, vRowCount);

            Array.Clear(arrCFPrice, 0, arrCFPrice.Length);
            Array.Resize(ref arrCFPrice, vRowCount);

            Array.Clear(arrEXPprice, 0, arrEXPprice.Length);
            Array.Resize(ref arrEXPprice, vRowCount);

            Array.Clear(arrREDPrice, 0, arrREDPrice.Length);
            Array.Resize(ref arrREDPrice, vRowCount);

            Array.Clear(arrOthAccssPrice, 0, arrOthAccssPrice.Length);
            Array.Resize(ref arrOthAccssPrice, vRowCount);

            Array.Clear(arrAddOnsPrice, 0, arrAddOnsPrice.Length);
            Array.Resize(ref arrAddOnsPrice, vRowCount);

            Array.Clear(arrSplReqPrice, 0, arrSplReqPrice.Length);
            Array.Resize(ref arrSplReqPrice, vRowCount);

            Array.Clear(arrListPrice, 0, arrListPrice.Length);
            Array.Resize(ref arrListPrice, vRowCount);

            Array.Clear(arrFactrPrice, 0, arrFactrPrice.Length);
            Array.Resize(ref arrFactrPrice, vRowCount);

            Array.Clear(arrUnitPrice, 0, arrUnitPrice.Length);
            Array.Resize(ref arrUnitPrice, vRowCount);

            Array.Clear(arrConvUnitPrice, 0, arrConvUnitPrice.Length);
            Array.Resize(ref arrConvUnitPrice, vRowCount);

            Array.Clear(arrCatridgePrice, 0, arrCatridgePrice.Length);
            Array.Resize(ref arrCatridgePrice, vRowCount);

            Array.Clear(arrQty, 0, arrQty.Length);
            Array.Resize(ref arrQty, vRowCount);

            Array.Clear(arrTechDtls, 0, arrTechDtls.Length);
            Array.Resize(ref arrTechDtls, vRowCount);
        }
    }
}
