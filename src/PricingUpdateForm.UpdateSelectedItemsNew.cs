/*
 * Recomputes the pricing grid for a set of item ids. It first builds a list of saved ids that
 * CheckngUpdationOfSavedData reports as changed, with blanks for the rest. It then appends ids
 * from GetNewItmIdsFrmExplorer, adding grid rows for any not already shown. For each non-blank id
 * found in the grid, it calls a chain of lookup and price helpers that exchange results through
 * form-level fields, and copies those results into grid cells and parallel per-row arrays. It then
 * derives the unit price from the factor and the total from the quantity. Per-row white flags mark
 * components not selected, and a final pass colours every zero cell in columns 3 to 34 white or
 * yellow from those flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;


namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {

        #region Update Prices For Selected Items by comparing with saved date - NEW
        /// <summary>
        /// Takes no arguments and returns nothing. It reads arrTempAllExpItmId, arrNewExpItemId and
        /// the grid, and writes grid cells, per-row arrays and flag arrays. Rows are matched by the
        /// text of their ColFullItemId cell, so every row must hold a non-null id there, or
        /// ToString throws.
        /// </summary>
        private void UpdatePriceForSelectedItemsNew()
        {
            // getting records after comparing 
            string vitmName = "";
            // A form-level field, cleared here and again for each row before that row's total is
            // worked out.
            vTotalItemPrice = 0;

            // The per-row price and flag arrays are indexed by grid row number below, so they are
            // brought in step with the grid before any loop runs.
            ResizePriceArrays();
            ResizeWhiteFlagArrys();

            // Same length as arrTempAllExpItmId, so slot i always belongs to saved item i; an
            // empty string marks an item that is skipped, which keeps positions aligned.
            string[] arrupdatedExpIds = new string[arrTempAllExpItmId.Length];

            //  Getting Now ItemIds which are already saved as well as saved outut

            int i = 0;
            // Walks every saved id and records whether it needs repricing.
            for (i = 0; i < arrTempAllExpItmId.Length; i++)
            {
                vitmName = arrTempAllExpItmId[i];

                // A result of 1 keeps the id and 0 blanks it. Any other result leaves the slot
                // null, and the pricing loop skips that too, because it tests for both empty and
                // null.
                int vSaveCk = CheckngUpdationOfSavedData(vitmName);
                if (vSaveCk == 1)
                {
                    arrupdatedExpIds[i] = arrTempAllExpItmId[i];
                }
                else if (vSaveCk == 0)
                {
                    arrupdatedExpIds[i] = "";
                }

            }

            // arrNewExpItemId is read straight after this call, so it must be filled before the
            // append step.
            GetNewItmIdsFrmExplorer();
            //  Addng New entered newItems if exists
            if (arrNewExpItemId.Length > 0)
            {
                // vc is the write position for appended ids and starts at the first new slot.
                // Example: 3 saved ids and 2 new ids give a length of 5, with vc = 3.
                int vc = arrupdatedExpIds.Length;
                // Grows the array by one slot per new id. A slot is given back further down when
                // an id is already present.
                Array.Resize(ref arrupdatedExpIds, arrupdatedExpIds.Length + arrNewExpItemId.Length);

                // Each new id is handled in two steps: it may add a grid row, and then it is
                // merged into arrupdatedExpIds.
                for (i = 0; i < arrNewExpItemId.Length; i++)
                {
                    ////---------- check newly entered itemId is already added to datagrid or not
                    int check = 1;
                    // Scans all rows without stopping early; check ends at 0 if any row already
                    // carries this id.
                    for (int k = 0; k < dgvPricing.Rows.Count; k++)
                    {
                        if (arrNewExpItemId[i] == dgvPricing.Rows[k].Cells[ColFullItemId].Value.ToString())
                        {
                            check = 0;
                        }
                    }

                    // Only ids not yet in the grid get a row, so repeated runs do not duplicate
                    // rows.
                    if (check == 1)
                    {
                        // Empty or null ids get no row, but they still reach the merge step below.
                        if (arrNewExpItemId[i] != ""
                            && arrNewExpItemId[i] != null)
                        {
                            // Once the row is added, vRowCount equals the new count, so the new
                            // row's index is vRowCount - 1.
                            dgvPricing.Rows.Add();

                            vRowCount = dgvPricing.Rows.Count;

                            // Called again so that the per-row arrays have a slot for the row just
                            // added before it is indexed later.
                            ResizePriceArrays();
                            ResizeWhiteFlagArrys();

                            // Only the id cell is filled here; the pricing loop fills the rest
                            // once it finds this id in the grid.
                            dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = arrNewExpItemId[i];

                            // These two arrays grow by one entry per added row, each entry given a
                            // fixed code.
                            Array.Resize(ref arrNewItmcatgry, arrNewItmcatgry.Length + 1);
                            Array.Resize(ref arrItemTYpe, arrItemTYpe.Length + 1);

                            arrNewItmcatgry[arrNewItmcatgry.Length - 1] = "V";
                            arrItemTYpe[arrItemTYpe.Length - 1] = "A";

                        }
                    }

                    // Contains searches the whole array, unfilled tail included. Example: saved
                    // ["a","","c"] plus new ["c","d"] gives length 5 and vc = 3. "c" is found, so
                    // the length drops to 4. "d" is not found, so it goes into slot 3 and the
                    // result is ["a","","c","d"].
                    if (!arrupdatedExpIds.Contains(arrNewExpItemId[i]))
                    {
                        arrupdatedExpIds[vc] = arrNewExpItemId[i];
                        vc += 1;
                    }
                    else if (arrupdatedExpIds.Contains(arrNewExpItemId[i]))
                    {
                        // Drops one unused tail slot so the array ends with no gap for an id that
                        // was already there.
                        Array.Resize(ref arrupdatedExpIds, arrupdatedExpIds.Length - 1);
                    }

                }
            }


            //Applying -- Updating prices

            int row = 0;

            // Prices every id in the merged list; blank and null entries fall through untouched.
            for (i = 0; i < arrupdatedExpIds.Length; i++)
            {
                vitmName = "";
                vitmName = arrupdatedExpIds[i];

                // These shared technical fields are cleared for each item so that details from the
                // previous item never reach GetTechnicalDetails for this one.
                vTechDetailsFinal = "";
                vTechValveSize = "";
                vTechBodyRating = "";
                vTechBodyMtrl = "";
                vTechEndConn = "";
                vTechTrimType = "";
                vTechActSeries = "";
                vTechActSize = "";
                vTechAccssryDtls = "";



                // Skips slots blanked because their saved data did not change.
                if (vitmName != "" && vitmName != null)
                {
                    int m = 0;
                    // No break, so if an id appears in more than one row, the last matching row is
                    // the one priced.
                    for (int k = 0; k < dgvPricing.Rows.Count; k++)
                    {
                        if (dgvPricing.Rows[k].Cells[ColFullItemId].Value.ToString() == vitmName)
                        {
                            row = k;
                            m = 1;
                        }
                    }

                    // An id with no matching grid row is skipped without any message.
                    if (m == 1)
                    {
                        // Sets vitmNo and vAltNo, which go into the grid on the next lines.
                        GetAltNoItemNo(vitmName);

                        dgvPricing.Rows[row].Cells[ColItmNo].Value = vitmNo;
                        dgvPricing.Rows[row].Cells[ColAltNo].Value = vAltNo;
                        dgvPricing.Rows[row].Cells[ColItmType].Value = "A";


                        // A null or empty factor becomes 1, so the unit-price step always has a
                        // multiplier in the cell.
                        if (dgvPricing.Rows[row].Cells[ColFactr].Value == null)
                        {
                            dgvPricing.Rows[row].Cells[ColFactr].Value = 1;
                        }
                        else if (dgvPricing.Rows[row].Cells[ColFactr].Value.ToString() == "")
                        {
                            dgvPricing.Rows[row].Cells[ColFactr].Value = 1;
                        }


                        // Resets columns 0 to 34 of this row to white. The closing pass then
                        // recolours only the cells whose value is zero.
                        for (int j = 0; j <= 34; j++)
                        {
                            dgvPricing.Rows[row].Cells[j].Style.BackColor = Color.White;
                        }
                        // Supplies vQty, which is stored in both the quantity cell and arrQty.
                        GetFromBasicDefault(vitmName);
                        dgvPricing.Rows[row].Cells[ColQty].Value = vQty;
                        arrQty[row] = vQty;
                        // The vAS to vCF selection flags tested below are read after these calls.
                        // A flag of 1 fetches that component's price, 0 sets its white flag, and
                        // any other value does neither.
                        GetFromSelectionAutovalues(vitmName);
                        GetAccessories(vitmName);

                        //--- Applying the only updated ItemIds

                        if (vAS == 1) { GetFrmASGrg(vitmName); }
                        else if (vAS == 0) { arrASwhiteFlag[row] = 1; }

                        if (vIP == 1) { GetFromIPGrg(vitmName); }
                        else if (vIP == 0) { arrIPwhiteFlag[row] = 1; }

                        if (vVP == 1) { GetFrmVPGrg(vitmName); }
                        else if (vVP == 0) { arrVPwhiteFlag[row] = 1; }

                        if (vPT == 1) { GetFrmPTGrg(vitmName); }
                        else if (vPT == 0) { arrPTwhieFlag[row] = 1; }

                        if (vLS == 1) { GetfrmLSGrg(vitmName); }
                        else if (vLS == 0) { arrLSwhiteFlag[row] = 1; }

                        if (vAL == 1) { GetFrmALGrg(vitmName); }
                        else if (vAL == 0) { arrALwhiteFlag[row] = 1; }

                        if (vSV == 1) { GetFrmSVgrg(vitmName); }
                        else if (vSV == 0) { arrSVwhiteFlag[row] = 1; }

                        if (vJB == 1) { GetFrmJBgrg(vitmName); }
                        else if (vJB == 0) { arrJBwhiteFlag[row] = 1; }

                        if (vCF == 1) { getFrmCFgrg(vitmName); }
                        else if (vCF == 0) { arrCFwhiteFlag[row] = 1; }

                        // These three prices are fetched for every item. Their flags are only used
                        // to whiten the matching column.
                        GetFrmVBgrg(vitmName);
                        GetFrmDVgrg(vitmName);
                        GetFrmCatridgeGrg(vitmName);

                        if (vVB == 0) { arrVBwhiteFlag[row] = 1; }
                        if (vDV == 0) { arrDVwhiteFlag[row] = 1; }
                        if (vLNP == 0) { arrCatridgWhiteFlag[row] = 1; }
                        if (vPC == 0) { arrPCwhiteFlag[row] = 1; }
                        if (vTC == 0) { arrTCwhiteFlag[row] = 1; }
                        // An unselected EXP whitens both the Exp and Red columns.
                        if (vEXP == 0)
                        {
                            arrEXPwhiteFlag[row] = 1;
                            arrREDwhiteFlag[row] = 1;
                        }
                        if (vOthrAccess == 0) { arrOthrwhiteFlag[row] = 1; }
                        if (vADDONs == 0) { arrAddOnswhiteFlag[row] = 1; }

                        // An IBR selection of "1", compared as text, fetches the IBR price; any
                        // other value sets IBRprice to 0 and whitens the column.
                        GetFrmQualityCode(vitmName);

                        //-------  IBR
                        if (vIBRselection == "1") { GetIBRprice(); }
                        else { IBRprice = 0; arrIBRwhiteFlag[row] = 1; }

                        // vListPrice and the component price fields copied below are all read
                        // after this chain has run, so the chain must finish first.
                        GetBodyPrice();
                        GetFromActuatrValues(vitmName);
                        GetFromAddOns(vitmName);
                        GetActuatorPrice();
                        GetBonnetPrice();
                        GetEcoLockPrice();
                        GetTrimmAddersPrice();
                        GetPriceWithFactr();
                        GetListPrice();

                        // Convert.ToInt64 rounds to the nearest whole number and sends midpoints
                        // to the even neighbour. Example: 1234.5 becomes 1234 and 1235.5 becomes
                        // 1236.
                        vListPrice = Convert.ToInt64(vListPrice);

                        dgvPricing.Rows[row].Cells[ColListPrice].Value = vListPrice;
                        arrListPrice[row] = vListPrice;

                        //Body
                        dgvPricing.Rows[row].Cells[ColBody].Value = vBodyPrice;
                        // Each component is written to its grid cell and to the same row index of
                        // its parallel array, so both stay in step.
                        arrBodyPrice[row] = vBodyPrice;

                        //--  Bonnet
                        dgvPricing.Rows[row].Cells[ColBonnt].Value = vBonnetPrice;
                        arrBonnetPrice[row] = vBonnetPrice;

                        // The bonnet column is whitened unless the type is "extended" or
                        // "cryogenic extension", compared in lower case.
                        if (vBonnetType.ToLower() != "extended"
                            && vBonnetType.ToLower() != "cryogenic extension")
                        { arrExBonntwhiteFlag[row] = 1; }

                        //--  Trim

                        dgvPricing.Rows[row].Cells[ColTrim].Value = vTrimPrice;
                        arrTrimPrice[row] = vTrimPrice;

                        // The trim column is whitened when vTrimAddersFlag is the text "0".
                        if (vTrimAddersFlag == "0")
                        { arrTrimWhiteFlag[row] = 1; }


                        // Actuator
                        dgvPricing.Rows[row].Cells[ColActuatr].Value = vActuatrPrice;
                        arrActPrice[row] = vActuatrPrice;

                        //--- AS
                        dgvPricing.Rows[row].Cells[ColAs].Value = vASPrice;
                        arrASPrice[row] = vASPrice;

                        //--- VP
                        dgvPricing.Rows[row].Cells[ColVP].Value = vVpPrice;
                        arrVPPrice[row] = vVpPrice;

                        //---- IP
                        dgvPricing.Rows[row].Cells[ColIP].Value = vIPprice;
                        arrIpPrice[row] = vIPprice;

                        //--- SV
                        dgvPricing.Rows[row].Cells[ColSV].Value = vSVprice;
                        arrSVPrice[row] = vSVprice;

                        //--- PT
                        dgvPricing.Rows[row].Cells[ColPT].Value = vPtprice;
                        arrPTPrice[row] = vPtprice;
                                            
                        //--- PC Remove
                        dgvPricing.Rows[row].Cells[ColPC].Value = "0";

                        //--- TC Remove
                        dgvPricing.Rows[row].Cells[ColTC].Value = "0";

                        //--- IBR Remove
                        dgvPricing.Rows[row].Cells[ColIBR].Value = "0";

                        //--- Red
                        dgvPricing.Rows[row].Cells[ColRed].Value = "0";

                        //--- unitoverride
                        dgvPricing.Rows[row].Cells[ColconUnPrice].Value = "0";

                        //--- AL
                        dgvPricing.Rows[row].Cells[ColAL].Value = vALprice;
                        // The PC, TC, IBR, Red and unit-override cells were just set to the text
                        // "0"; the IBR cell is overwritten with IBRprice further down.
                        arrALPrice[row] = vALprice;

                        //--- VB
                        dgvPricing.Rows[row].Cells[ColVB].Value = VBprice;
                        arrVBprice[row] = VBprice;
                       
                        //--- DV
                        dgvPricing.Rows[row].Cells[ColDV].Value = DVprice;
                        arrDVPrice[row] = DVprice;

                        //--- LS
                        dgvPricing.Rows[row].Cells[ColLS].Value = vLsPrice;
                        arrLSPrice[row] = vLsPrice;

                        //--- JB
                        dgvPricing.Rows[row].Cells[ColJB].Value = JBprice;
                        arrJBPrice[row] = JBprice;

                        //---  HW

                        dgvPricing.Rows[row].Cells[ColHW].Value = vHandWheelPrice;
                        arrHWPrice[row] = vHandWheelPrice;

                        // The hand-wheel column is whitened unless the value reads "yes" in any
                        // letter case.
                        if (vHandWheelYesNo.ToLower().ToString() != "yes")
                        {
                            arrHWwhiteFlg[row] = 1;
                        }

                        //--- IBR
                        dgvPricing.Rows[row].Cells[ColIBR].Value = IBRprice;
                        // Replaces the "0" written a few steps earlier in this same pass.
                        arrIBRPrice[row] = IBRprice;

                        //--- CF
                        dgvPricing.Rows[row].Cells[ColCF].Value = CFprice;
                        arrCFPrice[row] = CFprice;

                        //--- EXP
                        dgvPricing.Rows[row].Cells[ColExp].Value = ExpPrice;
                        arrEXPprice[row] = ExpPrice;

                        //--- Catridge
                        dgvPricing.Rows[row].Cells[ColCatridg].Value = vCatridgePriceTotal;
                        arrCatridgePrice[row] = vCatridgePriceTotal;

                        //---  Eco Lock                         
                        dgvPricing.Rows[row].Cells[ColEcoLock].Value = EcoLockPrice;
                        // The eco-lock price is kept in arrOthAccssPrice; there is no separate
                        // eco-lock array.
                        arrOthAccssPrice[row] = EcoLockPrice;

                        // The eco-lock column is whitened unless the packing type is "eco-lock".
                        if (vPackingType.ToLower().ToString() != "eco-lock")
                        {
                            arrEcoLockwhiteFlg[row] = 1;
                        }

                        // Add Reqs

                        dgvPricing.Rows[row].Cells[ColAddReq].Value = addAccssryPrice;
                        // The add-on accessory price fills both the ColAddReq cell and
                        // arrAddOnsPrice.
                        arrAddOnsPrice[row] = addAccssryPrice;

                        // Splr1

                        dgvPricing.Rows[row].Cells[ColSp].Value = SpPrice;
                        arrSplReqPrice[row] = SpPrice;

                        // Factor

                        vUnitPrice = 0;

                        // charcheCk returning 0 means the factor text is usable. The unit price is
                        // then list price times factor, passed through objGeneral.RoundPrice.
                        // Example: list 1000 with factor 1.15 gives 1150 before rounding. A return
                        // of 1 resets the factor to 1 and leaves the unit price at 0 for this
                        // pass.
                        int vCk = 0;
                        if (Convert.ToString(dgvPricing.Rows[row].Cells[ColFactr].Value) != "")
                        {
                            string vf = Convert.ToString(dgvPricing.Rows[row].Cells[ColFactr].Value);
                            vCk = charcheCk(vf);

                            if (vCk == 0)
                            {
                                vUnitPrice = vListPrice * Convert.ToDouble(dgvPricing.Rows[row].Cells[ColFactr].Value);
                                long vul = 0;
                                vul = objGeneral.RoundPrice(vUnitPrice);
                                vUnitPrice = vul;
                            }
                            else if (vCk == 1)
                            {
                                dgvPricing.Rows[row].Cells[ColFactr].Value = 1;
                            }
                        }
                        else if (Convert.ToString(dgvPricing.Rows[row].Cells[ColFactr].Value) == "")
                        { dgvPricing.Rows[row].Cells[ColFactr].Value = 1; }

                        // Unit Price
                        dgvPricing.Rows[row].Cells[ColUnitPrice].Value = vUnitPrice;
                        // The unit price stored here is the one multiplied by quantity just below.
                        arrUnitPrice[row] = vUnitPrice;

                        int chk = 0;
                        vTotalItemPrice = 0;

                        // The AltNo cell must convert to Int16. An alternative item, with AltNo
                        // above 0, gets a total of 0 and a quantity of 0, so it adds nothing to
                        // the sum.
                        if (Convert.ToInt16(dgvPricing.Rows[row].Cells[ColAltNo].Value) > 0)
                        {
                            vTotalItemPrice = vUnitPrice * 0;
                            dgvPricing.Rows[row].Cells[ColQty].Value = 0;

                        }
                        else
                        {
                            // The quantity text is checked with charcheCk. A usable quantity gives
                            // a total of unit price times quantity, rounded by RoundPrice.
                            // Example: 1150 × 3 = 3450. Unusable or empty text sets the quantity
                            // to 0 and leaves the total at 0.
                            if (Convert.ToString(dgvPricing.Rows[row].Cells[ColQty].Value) != "")
                            {
                                string vst = Convert.ToString(dgvPricing.Rows[row].Cells[ColQty].Value);
                                chk = charcheCk(vst);

                                if (chk == 0)
                                {
                                    vTotalItemPrice = vUnitPrice * Convert.ToInt16(dgvPricing.Rows[row].Cells[ColQty].Value);
                                    long vtl = 0;
                                    vtl = objGeneral.RoundPrice(vTotalItemPrice);
                                    vTotalItemPrice = vtl;
                                }
                                else if (chk == 1)
                                {
                                    dgvPricing.Rows[row].Cells[ColQty].Value = 0;
                                }

                            }
                            else if (Convert.ToString(dgvPricing.Rows[row].Cells[ColQty].Value) == "")
                            { dgvPricing.Rows[row].Cells[ColQty].Value = 0; }

                        }

                        // Total
                        dgvPricing.Rows[row].Cells[ColTotal].Value = vTotalItemPrice;
  
                        // Both override cells are set to 0 after every reprice.
                        dgvPricing.Rows[row].Cells[ColconUnPrice].Value = 0;
                        dgvPricing.Rows[row].Cells[ColconTotalPrice].Value = 0;


                        //--- Tech Details
                        GetTechnicalDetails();
                        // GetTechnicalDetails builds vTechDetailsFinal from the technical fields
                        // cleared at the top of this iteration.
                        dgvPricing.Rows[row].Cells[ColTechDtls].Value = vTechDetailsFinal;
                        arrTechDtls[row] = vTechDetailsFinal;

                        // Nulls in columns 0 to 34 become "0", so the colouring pass can call
                        // ToString on every cell and treat them as zero.
                        for (int k = 0; k <= 34; k++)
                        {
                            if (dgvPricing.Rows[row].Cells[k].Value == null)
                            { dgvPricing.Rows[row].Cells[k].Value = "0"; }
                        }

                    }
                }

            }

            // White background color
            for (row = 0; row < dgvPricing.Rows.Count; row++)
            {

                // Covers every grid row, not only the repriced ones, across columns 3 to 34. Each
                // cell's colour is decided from its value and its column's flag.
                for (int col = 3; col < 35; col++)
                {
                    // Only cells whose text is "0" change colour; cells with any other value keep
                    // their current colour.
                    if (dgvPricing.Rows[row].Cells[col].Value.ToString() == "0")
                    {
                        // For each flagged column, a zero cell turns white when its row flag is 1,
                        // meaning the component is not selected. Otherwise it turns yellow,
                        // showing that a selected component has no price.
                        if (col == ColAs)
                        {
                            if (arrASwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColIP)
                        {
                            if (arrIPwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColVP)
                        {
                            if (arrVPwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColSV)
                        {
                            if (arrSVwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColPT)
                        {
                            if (arrPTwhieFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColPC)
                        {
                            if (arrPCwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColAL)
                        {
                            if (arrALwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColLS)
                        {
                            if (arrLSwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColTC)
                        {
                            if (arrTCwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColJB)
                        {
                            if (arrJBwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColCF)
                        {
                            if (arrCFwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColExp)
                        {
                            if (arrEXPwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColRed)
                        {
                            if (arrREDwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColVB)
                        {
                            if (arrVBwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColDV)
                        {
                            if (arrDVwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColCatridg)
                        {
                            if (arrCatridgWhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColAddReq)
                        {
                            if (arrAddOnswhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColBonnt)
                        {
                            if (arrExBonntwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColEcoLock)
                        {
                            if (arrEcoLockwhiteFlg[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }


                        else if (col == ColIBR)
                        {
                            if (arrIBRwhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }

                        else if (col == ColHW)
                        {
                            if (arrHWwhiteFlg[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }
                        else if (col == ColSp)
                        {
                            // A zero special-requirement cell is always white, because no flag is
                            // checked for it.
                            dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; 
                        }
                        else if (col == ColTrim)
                        {
                            if (arrTrimWhiteFlag[row] == 1)
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White; }
                            else
                            { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }
                        }

                        else
                        { dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.Yellow; }

                        // Example: an alternative row with a total of 0 is first painted yellow by
                        // the final else, then turned white here, since its zero total is
                        // expected.
                        if (col == ColTotal)
                        {
                            if (Convert.ToInt16(dgvPricing.Rows[row].Cells[ColAltNo].Value) > 0)
                            {
                                dgvPricing.Rows[row].Cells[col].Style.BackColor = Color.White;
                            }
                        }

                    }
                }
            }
        }
        #endregion
    }
}
