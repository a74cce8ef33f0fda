/*
 * Recalculates every price column of the pricing grid for the selected valve items and then
 * colours each zero cell. A first pass keeps the ids that CheckngUpdationOfSavedData accepts, and
 * grid rows are added for new ids from GetNewItmIdsFrmExplorer whose item and alternative numbers
 * have no row yet. Each id is then matched to a grid row by position. Helper methods fill shared
 * form fields (vQty, the option flags, the component prices), and the code copies those fields
 * into both the row's cells and the parallel per-row arrays. A last pass paints zero cells yellow,
 * or white where a per-row white flag says the option was not selected.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        #region USER DEFINED METHODS

        //To Update Price For All Selected Items
        private void UpdatePriceForSelectedItems()
        {
            string vValveItemId = "";
            // The running total is reset here and again for every row further down, so no amount
            // carries over from an earlier call.
            vTotalItemPrice = 0;

            // The per-row price and flag arrays are indexed by grid row below, so they are resized
            // before any row is written.
            ResizePriceArrays();
            ResizeWhiteFlagArrys();

            // Slot i mirrors source id i: it keeps the id, becomes "", or stays null when
            // CheckngUpdationOfSavedData returns a value other than 1 or 0. The later loop skips
            // both "" and null.
            string [] arrTempExpItmId = new string[arrTempAllExpItmId.Length];

            for (int iterate = 0; iterate < arrTempAllExpItmId.Length; iterate++)
            {
                vValveItemId = arrTempAllExpItmId[iterate];
                int vRslt = CheckngUpdationOfSavedData(vValveItemId);
                if (vRslt == 1)
                {
                    arrTempExpItmId[iterate] = arrTempAllExpItmId[iterate];
                }
                else if (vRslt == 0)
                {
                    arrTempExpItmId[iterate] = "";
                }
            }

            // arrNewExpItemId is read right after this call and holds the ids to be merged in.
            GetNewItmIdsFrmExplorer();

            if (arrNewExpItemId.Length > 0)
            {
                // j is the first free slot after the existing ids. The array grows by the number
                // of new ids, and new ids are written from j onward.
                int j = arrTempExpItmId.Length;
                Array.Resize(ref arrTempExpItmId, arrTempExpItmId.Length + arrNewExpItemId.Length);

                for (int itrte = 0; itrte < arrNewExpItemId.Length; itrte++)
                {
                    // Sets vitmNo and vAltNo, which the row scan below compares against every grid
                    // row.
                    GetAltNoItemNo(arrNewExpItemId[itrte]);
                    int check;
                    check = 1;

                    // The scan does not stop at the first match, but check only moves from 1 to 0,
                    // so any number of matching rows has the same effect as one.
                    for (int itrteRm = 0; itrteRm < dgvPricing.Rows.Count; itrteRm++)
                    {
                        
                        // Rows without item or alternative numbers, such as a row just added for
                        // a new id, are skipped. A value outside the Int16 range would overflow.
                        if (dgvPricing.Rows[itrteRm].Cells[ColItmNo].Value != null && dgvPricing.Rows[itrteRm].Cells[ColAltNo].Value != null && Convert.ToInt16(dgvPricing.Rows[itrteRm].Cells[ColItmNo].Value.ToString()) == vitmNo && Convert.ToInt16(dgvPricing.Rows[itrteRm].Cells[ColAltNo].Value.ToString()) == vAltNo)
                        {
                            check = 0;  //Items present..... DO NOTHING............
                        }
                    }

                    if (check == 1)
                    {
                        // vRowCount is refreshed before the resize calls so the per-row arrays
                        // also cover the new row. The new row's cells are null, which is why the
                        // scan above tests for null.
                        dgvPricing.Rows.Add();
                        vRowCount = dgvPricing.Rows.Count;
                        ResizePriceArrays();
                        ResizeWhiteFlagArrys();
                    }

                    // A new id that is not yet present takes slot j. A duplicate shrinks the array
                    // by one to drop the slot reserved for it. Example: 3 kept ids and new ids {A,
                    // A} give length 5, the first A goes to index 3 and j becomes 4, and the
                    // second A shrinks the array to 4.
                    if (!(arrTempExpItmId.Contains(arrNewExpItemId[itrte])))
                    {
                        arrTempExpItmId[j] = arrNewExpItemId[itrte];
                        j = j + 1;
                    }
                    else if (arrTempExpItmId.Contains(arrNewExpItemId[itrte]))
                    {
                        Array.Resize(ref arrTempExpItmId, arrTempExpItmId.Length - 1);
                    }

                }
            }

            // iter is the grid row for slot iterate1 and advances for every slot, blank ones
            // included. A blank slot leaves its row as it is, and slots past the last row are
            // skipped by the row-count check.
            int iter = 0;
            for (int iterate1 = 0; iterate1 < arrTempExpItmId.Length; iterate1++)
            {
                vValveItemId = ""; 
                vValveItemId = arrTempExpItmId[iterate1];
                // The technical-detail fields are cleared per item so GetTechnicalDetails never
                // reuses values from the previous item.
                vTechDetailsFinal = ""; vTechValveSize = ""; vTechBodyRating = ""; vTechBodyMtrl = ""; vTechEndConn = "";
                vTechTrimType = ""; vTechActSeries = ""; vTechActSize = "";vTechAccssryDtls="";  
              
                // Blank ids ("") and unfilled slots (null) both leave the row untouched.
                if (vValveItemId != "" && vValveItemId != null)
                {
                    GetAltNoItemNo(vValveItemId);

                    if (iter < dgvPricing.Rows.Count)
                    {
                        dgvPricing.Rows[iter].Cells[ColItmNo].Value = vitmNo;
                        dgvPricing.Rows[iter].Cells[ColAltNo].Value = vAltNo;
                        // The factor is set to 1 before the unit-price step reads it back. For
                        // every row handled here, the unit price is therefore the list price times
                        // 1, rounded.
                        dgvPricing.Rows[iter].Cells[ColFactr].Value = 1;

                        // Columns 0 through 34 inclusive start white. The final pass then
                        // recolours only the zero cells.
                        for (int cnt = 0; cnt <= 34; cnt++)
                        {
                            dgvPricing.Rows[iter].Cells[cnt].Style.BackColor = Color.White;
                        }

                        // vQty is read right after this call, so it must come before the quantity
                        // cell is written.
                        GetFromBasicDefault(vValveItemId);

                        dgvPricing.Rows[iter].Cells[ColQty].Value = vQty;
                        // Each array entry mirrors the cell of the same row, using the same index.
                        arrQty[iter] = vQty;

                        //For White Back Color of Cells
                        GetFromSelectionAutovalues(vValveItemId);
                        // The option flags tested below (vAS, vIP, vVP and the rest) are read
                        // after these two calls.
                        GetAccessories(vValveItemId);

                        // For each option, a flag of 1 fetches its price and 0 sets the row's
                        // white flag, so a zero price there is shown white at the end. Any other
                        // value does neither.
                        if (vAS == 1)
                        {GetFrmASGrg(vValveItemId);}
                        else if (vAS == 0)
                        { arrASwhiteFlag[iter] = 1; }
                    
                        if (vIP == 1)
                        {GetFromIPGrg(vValveItemId);}
                        else if (vIP == 0)
                        { arrIPwhiteFlag[iter] = 1; }

                        if (vVP == 1)
                        {GetFrmVPGrg(vValveItemId);}
                        else if (vVP == 0)
                        { arrVPwhiteFlag[iter] = 1; }

                        if (vPT == 1)
                        {GetFrmPTGrg(vValveItemId);}
                        else if (vPT == 0)
                        { arrPTwhieFlag[iter] = 1; }

                        if (vLS == 1)
                        {GetfrmLSGrg(vValveItemId);}
                        else if (vLS == 0)
                        { arrLSwhiteFlag[iter] = 1; }

                        if (vAL == 1)
                        {GetFrmALGrg(vValveItemId);}
                        else if (vAL == 0)
                        { arrALwhiteFlag[iter] = 1; }

                        if (vSV == 1)
                        {GetFrmSVgrg(vValveItemId);}
                        else if (vSV == 0)
                        { arrSVwhiteFlag[iter] = 1; }

                        if (vJB == 1)
                        {GetFrmJBgrg(vValveItemId);}
                        else if (vJB == 0)
                        { arrJBwhiteFlag[iter] = 1; }

                        if (vCF == 1)
                        {getFrmCFgrg(vValveItemId);}
                        else if (vCF == 0)
                        { arrCFwhiteFlag[iter] = 1; }

                        // These three lookups run whatever their flags hold. Only afterwards do
                        // vVB, vDV and vLNP decide the white flags.
                        GetFrmVBgrg(vValveItemId);
                        GetFrmDVgrg(vValveItemId);
                        GetFrmCatridgeGrg(vValveItemId);

                        if (vVB == 0)
                        { arrVBwhiteFlag[iter] = 1; }
                        if (vDV == 0)
                        { arrDVwhiteFlag[iter] = 1; }
                        if (vLNP == 0)
                        { arrCatridgWhiteFlag[iter] = 1; }
                        if (vPC == 0)
                        { arrPCwhiteFlag[iter] = 1; }
                        if (vTC == 0)
                        { arrTCwhiteFlag[iter] = 1; }
                        // A vEXP of 0 clears both the EXP and RED columns from yellow marking.
                        if (vEXP == 0)
                        { arrEXPwhiteFlag[iter] = 1;arrREDwhiteFlag[iter] = 1; }
                        if (vOthrAccess == 0)
                        { arrOthrwhiteFlag[iter] = 1; }
                        if (vADDONs == 0)
                        { arrAddOnswhiteFlag[iter] = 1; }

                        // vIBRselection is tested after this call.
                        GetFrmQualityCode(vValveItemId);

                        // The IBR price is only fetched when the selection is the string "1". For
                        // any other selection, IBRprice is set to 0.
                        if (vIBRselection == "1")
                        { GetIBRprice(); }
                        else
                        { IBRprice = 0; }

                        // The component lookups run in this order, and GetListPrice runs after all
                        // of them, so any new price step must be placed before it.
                        GetBodyPrice();
                        GetFromActuatrValues(vValveItemId);
                        GetFromAddOns(vValveItemId);
                        GetActuatorPrice();
                        GetBonnetPrice();
                        GetEcoLockPrice();
                        GetTrimmAddersPrice();
                        GetPriceWithFactr();

                        GetListPrice();

                        // If vListPrice holds a fraction, Convert.ToInt64 rounds it to the nearest
                        // whole number with ties to even: 12500.5 becomes 12500 and 12501.5
                        // becomes 12502.
                        vListPrice = Convert.ToInt64(vListPrice);
                        dgvPricing.Rows[iter].Cells[ColListPrice].Value = vListPrice;
                        arrListPrice[iter] = vListPrice;


                        dgvPricing.Rows[iter].Cells[ColBody].Value = vBodyPrice; //Body
                        arrBodyPrice[iter] = vBodyPrice;


                        dgvPricing.Rows[iter].Cells[ColBonnt].Value = vBonnetPrice; //Bonnet price
                        arrBonnetPrice[iter] = vBonnetPrice;


                        dgvPricing.Rows[iter].Cells[ColTrim].Value = vTrimPrice; //Trim
                        arrTrimPrice[iter] = vTrimPrice;


                        dgvPricing.Rows[iter].Cells[ColActuatr].Value = vActuatrPrice; //Actuator
                        arrActPrice[iter] = vActuatrPrice;


                        dgvPricing.Rows[iter].Cells[ColAs].Value = vASPrice; //As 
                        arrASPrice[iter] = vASPrice;


                        dgvPricing.Rows[iter].Cells[ColVP].Value = vVpPrice; //VP 
                        arrVPPrice[iter] = vVpPrice;


                        dgvPricing.Rows[iter].Cells[ColIP].Value = vIPprice; //IP 
                        arrIpPrice[iter] = vIPprice;


                        dgvPricing.Rows[iter].Cells[ColSV].Value = vSVprice; //SV 
                        arrSVPrice[iter] = vSVprice;


                        dgvPricing.Rows[iter].Cells[ColPT].Value = vPtprice; //PT 
                        arrPTPrice[iter] = vPtprice;


                        // These five columns start as "0". IBR is overwritten a few lines below
                        // and the converted unit price further down. The final pass compares
                        // Value.ToString() with "0", so both a string "0" and a numeric 0 count as
                        // zero.
                        dgvPricing.Rows[iter].Cells[ColPC].Value = "0";
                        dgvPricing.Rows[iter].Cells[ColTC].Value = "0";
                        dgvPricing.Rows[iter].Cells[ColIBR].Value = "0";
                        dgvPricing.Rows[iter].Cells[ColRed].Value = "0";
                        dgvPricing.Rows[iter].Cells[ColconUnPrice].Value = "0";


                        dgvPricing.Rows[iter].Cells[ColAL].Value = vALprice; //AL 
                        arrALPrice[iter] = vALprice;


                        dgvPricing.Rows[iter].Cells[ColVB].Value = VBprice; //VB 
                        arrVBprice[iter] = VBprice;


                        dgvPricing.Rows[iter].Cells[ColDV].Value = DVprice; //DV 
                        arrDVPrice[iter] = DVprice;


                        dgvPricing.Rows[iter].Cells[ColLS].Value = vLsPrice; //LS 
                        arrLSPrice[iter] = vLsPrice;


                        dgvPricing.Rows[iter].Cells[ColJB].Value = JBprice; //JB 
                        arrJBPrice[iter] = JBprice;


                        dgvPricing.Rows[iter].Cells[ColHW].Value = vHandWheelPrice; //HW 
                        arrHWPrice[iter] = vHandWheelPrice;


                        dgvPricing.Rows[iter].Cells[ColIBR].Value = IBRprice; // IBR 
                        arrIBRPrice[iter] = IBRprice;


                        dgvPricing.Rows[iter].Cells[ColCF].Value = CFprice; //CF 
                        arrCFPrice[iter] = CFprice;


                        dgvPricing.Rows[iter].Cells[ColExp].Value = ExpPrice; //Exp 
                        arrEXPprice[iter] = ExpPrice;


                        dgvPricing.Rows[iter].Cells[ColCatridg].Value = vCatridgePriceTotal; //Cartridge
                        arrCatridgePrice[iter] = vCatridgePriceTotal;


                        dgvPricing.Rows[iter].Cells[ColEcoLock].Value = EcoLockPrice; //Eco Lock
                        // The Eco Lock price is kept in arrOthAccssPrice.
                        arrOthAccssPrice[iter] = EcoLockPrice;


                        dgvPricing.Rows[iter].Cells[ColAddReq].Value = addAccssryPrice;
                        arrAddOnsPrice[iter] = addAccssryPrice;


                        dgvPricing.Rows[iter].Cells[ColSp].Value = SpPrice; //Special Requirements
                        arrSplReqPrice[iter] = SpPrice;

                        // The unit price stays 0 unless the factor passes charcheCk with 0. When
                        // the result is 1, the factor cell is reset to 1 and this row keeps a unit
                        // price of 0.
                        vUnitPrice = 0;
                        int chkrqd = 0;

                        if (Convert.ToString(dgvPricing.Rows[iter].Cells[ColFactr].Value) != "")
                        {
                            string entrd = Convert.ToString(dgvPricing.Rows[iter].Cells[ColFactr].Value);
                            chkrqd = charcheCk(entrd);
                           if (chkrqd == 0)
                           {
                               // Example: a list price of 12500 and a factor of 1 give 12500.0,
                               // which objGeneral.RoundPrice turns into an Int64 that is stored
                               // back as the unit price.
                               vUnitPrice = (vListPrice) * (Convert.ToDouble(dgvPricing.Rows[iter].Cells[ColFactr].Value));
                               Int64 int64;
                               int64 = 0;
                               int64 = objGeneral.RoundPrice(vUnitPrice);
                               vUnitPrice = int64;
                           }
                           else if (chkrqd == 1)
                           {
                               dgvPricing.Rows[iter].Cells[ColFactr].Value = 1;
                           }
                        }

                        else if (Convert.ToString(dgvPricing.Rows[iter].Cells[ColFactr].Value) == "")
                        {
                            dgvPricing.Rows[iter].Cells[ColFactr].Value = 1;
                        }
                      
                        dgvPricing.Rows[iter].Cells[ColUnitPrice].Value = vUnitPrice;
                        arrUnitPrice[iter] = vUnitPrice;

                        int vQTychekd = 0;
                        // Alternative rows, those whose alternative number is above 0, keep a
                        // total of 0. Only other rows are multiplied by quantity.
                        vTotalItemPrice = 0; 

                            //For Total...............
                            
                            if (Convert.ToInt16(dgvPricing.Rows[iter].Cells[ColAltNo].Value) > 0)
                            { vTotalItemPrice = vUnitPrice * 0; }
                            
                            else
                            {
                                // The quantity cell was filled from vQty above. An empty value is
                                // replaced by 0 and leaves the total at 0.
                                if (Convert.ToString(dgvPricing.Rows[iter].Cells[ColQty].Value) != "")
                                {
                                    string entrdQty = Convert.ToString(dgvPricing.Rows[iter].Cells[ColQty].Value);
                                    vQTychekd = charcheCk(entrdQty);
                                    if (vQTychekd == 0)
                                    {
                                        // Example: a unit price of 12500 and a quantity of 3 give
                                        // 37500, which is then rounded by RoundPrice.
                                        // Convert.ToInt16 throws for quantities above 32767.
                                        vTotalItemPrice = vUnitPrice * Convert.ToInt16(dgvPricing.Rows[iter].Cells[ColQty].Value);
                                        Int64 int64s;
                                        int64s = 0;
                                        int64s = objGeneral.RoundPrice(vTotalItemPrice);
                                        vTotalItemPrice = int64s;
                                    }
                                    else if (vQTychekd == 1)
                                    {
                                        // A quantity that fails charcheCk is set to 0 and the
                                        // total stays 0.
                                        dgvPricing.Rows[iter].Cells[ColQty].Value = 0;
                                    }
                                }
                                else if (Convert.ToString(dgvPricing.Rows[iter].Cells[ColQty].Value) == "")
                                {
                                    dgvPricing.Rows[iter].Cells[ColQty].Value = 0;
                                }
                            }
                            dgvPricing.Rows[iter].Cells[ColTotal].Value = vTotalItemPrice;
                            

                            // The converted price columns are zeroed on every recalculation.
                            dgvPricing.Rows[iter].Cells[ColconUnPrice].Value = 0;
                            dgvPricing.Rows[iter].Cells[ColconTotalPrice].Value = 0;
                            // GetTechnicalDetails builds vTechDetailsFinal from the technical
                            // fields that were cleared at the start of this item.
                            GetTechnicalDetails();
                            dgvPricing.Rows[iter].Cells[ColTechDtls].Value = vTechDetailsFinal;
                            arrTechDtls[iter] = vTechDetailsFinal;


                        // A null cell among columns 0 to 34 becomes "0", so the colour pass can
                        // call ToString on it and treats it as a zero.
                        for (int itrn = 0; itrn <= 34; itrn++)
                        { 
                            if (dgvPricing.Rows[iter].Cells[itrn].Value == null)
                            {
                                dgvPricing.Rows[iter].Cells[itrn].Value = "0";
                            }
                        }
                    }
                }
                // The increment sits outside the id test, which keeps slot index and row index in
                // step.
                iter = iter + 1;
            }

            // Every grid row is coloured, including rows the loop above did not touch.
            for (int rwCnt = 0; rwCnt < dgvPricing.Rows.Count; rwCnt++)
            {
                // Only columns 3 to 34 are coloured. Columns 0 to 2 keep the white set earlier.
                for (int clCnt = 3; clCnt < 35; clCnt++)
                {
                    if (dgvPricing.Rows[rwCnt].Cells[clCnt].Value.ToString() == "0")
                    {
                        // For a column that has a white flag, a zero cell turns white only when
                        // the option was never selected. When it was selected, the cell stays
                        // yellow, as a missing price.
                        dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.Yellow;
                        if (clCnt == ColAs)
                        {
                            if (arrASwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColIP)
                        {
                            if (arrIPwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColVP)
                        {
                            if (arrVPwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColSV)
                        {
                            if (arrSVwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColPT)
                        {
                            if (arrPTwhieFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColPC)
                        {
                            if (arrPCwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColAL)
                        {
                            if (arrALwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColLS)
                        {
                            if (arrLSwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColTC)
                        {
                            if (arrTCwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColJB)
                        {
                            if (arrJBwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColCF)
                        {
                            if (arrCFwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColExp)
                        {
                            if (arrEXPwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if(clCnt == ColRed)
                        {
                            if (arrREDwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColVB)
                        {
                            if (arrVBwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColDV)
                        {
                            if (arrDVwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColCatridg)
                        {
                            if (arrCatridgWhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColAddReq)
                        {
                            if (arrAddOnswhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else if (clCnt == ColBonnt)
                        {
                            // The bonnet column uses arrExBonntwhiteFlag, which is not set
                            // anywhere in this method.
                            if (arrExBonntwhiteFlag[rwCnt] == 1)
                            { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White; }
                        }
                        else
                        { dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.Yellow; }


                        // This check runs after the flag chain, so it can override that colour. A
                        // zero total on an alternative row is expected and is shown white rather
                        // than yellow.
                        if (clCnt == ColTotal)
                        {
                            if (Convert.ToInt16(dgvPricing.Rows[rwCnt].Cells[ColAltNo].Value) > 0)
                            {
                                dgvPricing.Rows[rwCnt].Cells[clCnt].Style.BackColor = Color.White;
                            }
                        }                                            
                    }
                }
            }
        }

        #endregion
    }
}
