/*
 * Computes a list price for each valve row of the pricing grid and stores its parts in per-row
 * arrays. For each row with an item id, a fixed run of lookups fills shared form fields. Component
 * prices come next, then named factors from PRICE_FACTORS_MST are applied and the parts are summed
 * into the list price. AutoValuesFrmTable fills the arrays only. UpdatePrice also writes each part
 * to the grid, derives unit and total prices from the factor and quantity cells, then colours
 * zero-valued cells white or yellow from the per-row white flags. Every step reads and overwrites
 * the same instance fields, so the call order inside the row loop must be kept.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;
using String = System.String;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Scales component prices, already set by the earlier price methods, by factors looked up
        /// by name in PRICE_FACTORS_MST. It must run after those methods and before GetListPrice,
        /// or the sum uses unscaled values. Each factor field starts at 1. If no row matches, that
        /// price is left untouched. If the row has an empty FACTOR, the price is multiplied by 1.
        /// Example: body price 1000 with a FACTOR of 1.2 becomes 1200. Calling it twice for the
        /// same row would apply each factor twice.
        /// </summary>
        private void GetPriceWithFactr()
        {

            // The unit price is cleared here. UpdatePrice sets it again after the list price is
            // known.
            vUnitPrice = 0;

            FactorVar = "";

            //if body matl is not wc9, update body price factor

            //NOTE: The P100,P780,P810 and P781 codes don't contain the cage trim style.

            //so, we penalize the body more
            if (vPriceCode != "P100" && vPriceCode != "P780" && vPriceCode != "P810" && vPriceCode != "P781")
            {
                // For price codes other than the four listed, the factor name depends on the
                // material group and on whether the inlet size is strictly greater than 4.
                // Example: CF3M at size 6 picks BodyFactor5SizeAbove4CF8M. At size 4 it picks
                // BodyFactor6STDCF8M. Any material outside both groups falls to the BodyFactor1/2
                // names.
                if (vBodyMtrlCode == "WC9" || vBodyMtrlCode == "C5")
                {
                    if (vValVeSizeInlet > 4)
                        FactorVar = "BodyFactor4SizeAbove4Matl";
                    else
                        FactorVar = "BodyFactor3STDMatl";

                }
                else if (vBodyMtrlCode == "CF8M" || vBodyMtrlCode == "CF3M" || vBodyMtrlCode == "CF3")
                {
                    if (vValVeSizeInlet > 4)
                        FactorVar = "BodyFactor5SizeAbove4CF8M";
                    else
                        FactorVar = "BodyFactor6STDCF8M";
                }
                else
                {

                    if (vValVeSizeInlet > 4)
                        FactorVar = "BodyFactor2SizeAbove4";
                    else
                        FactorVar = "BodyFactor1STD";

                }
            }
            else
            {
                // For P100, P780, P810 and P781 the inlet size is ignored. Only the standard-size
                // factor name for the material group is used, even above size 4.
                if (vBodyMtrlCode == "WC9" || vBodyMtrlCode == "C5")
                {
                    FactorVar = "BodyFactor3STDMatl";

                }
                else if (vBodyMtrlCode == "CF8M" || vBodyMtrlCode == "CF3M" || vBodyMtrlCode == "CF3")
                {
                    FactorVar = "BodyFactor6STDCF8M";
                }
                else
                    FactorVar = "BodyFactor1STD";
            }

            // The factor starts at 1 so that an empty FACTOR value leaves the body price
            // unchanged.
            BodypriceFactr = 1;
            // Only the first returned row is read. If several rows share a FACTOR_NAME, the rest
            // are ignored.
            DataTable dtPriceFactr_Body = objBase.myDataTable("select * from PRICE_FACTORS_MST where FACTOR_NAME='" + FactorVar + "'");
            if (dtPriceFactr_Body.Rows.Count > 0)
            {
                if (dtPriceFactr_Body.Rows[0]["FACTOR"].ToString() != "")
                    BodypriceFactr = Convert.ToDouble(dtPriceFactr_Body.Rows[0]["FACTOR"].ToString());
                vBodyPrice = vBodyPrice * BodypriceFactr;
            }

            // The cartridge factor is chosen from material and size for every price code. So for
            // P100 and the other three codes, a cartridge above size 4 can get the size-above-4
            // factor while the body did not.
            FactorVar = "";

            if (vBodyMtrlCode == "WC9" || vBodyMtrlCode == "C5")
            {
                if (vValVeSizeInlet > 4)
                    FactorVar = "BodyFactor4SizeAbove4Matl";
                else
                    FactorVar = "BodyFactor3STDMatl";

            }
            else if (vBodyMtrlCode == "CF8M" || vBodyMtrlCode == "CF3M" || vBodyMtrlCode == "CF3")
            {
                if (vValVeSizeInlet > 4)
                    FactorVar = "BodyFactor5SizeAbove4CF8M";
                else
                    FactorVar = "BodyFactor6STDCF8M";
            }
            else
            {

                if (vValVeSizeInlet > 4)
                    FactorVar = "BodyFactor2SizeAbove4";
                else
                    FactorVar = "BodyFactor1STD";

            }

            // Same lookup pattern as the body: the default 1 is kept for an empty FACTOR, and the
            // cartridge total is left as it is when no row matches.
            CatridgpriceFactr = 1;
            DataTable dtPriceFactr_Catridg = objBase.myDataTable("select * from PRICE_FACTORS_MST where FACTOR_NAME='" + FactorVar + "'");
            if (dtPriceFactr_Catridg.Rows.Count > 0)
            {
                if (dtPriceFactr_Catridg.Rows[0]["FACTOR"].ToString() != "")
                    CatridgpriceFactr = Convert.ToDouble(dtPriceFactr_Catridg.Rows[0]["FACTOR"].ToString());
                vCatridgePriceTotal = vCatridgePriceTotal * CatridgpriceFactr;
            }
            // FactorVar is cleared and then set straight away to a fixed name. The trim, actuator
            // and accessory factors do not depend on material or size.
            FactorVar = "";
            //check trim price factor
            FactorVar = "TrimFactor";
            // The trim price is scaled only when a TrimFactor row exists.
            TrimpriceFactr = 1;
            DataTable dtPriceFactr_Trim = objBase.myDataTable("select * from PRICE_FACTORS_MST where FACTOR_NAME='" + FactorVar + "'");
            if (dtPriceFactr_Trim.Rows.Count > 0)
            {
                if (dtPriceFactr_Trim.Rows[0]["FACTOR"].ToString() != "")
                    TrimpriceFactr = Convert.ToDouble(dtPriceFactr_Trim.Rows[0]["FACTOR"].ToString());
                vTrimPrice = vTrimPrice * TrimpriceFactr;
            }

            //check act price factor
            FactorVar = "ActFactor";
            // Scales the actuator price computed by GetActuatorPrice in the same way.
            ActpriceFactr = 1;
            DataTable dtPriceFactr_Act = objBase.myDataTable("select * from PRICE_FACTORS_MST where FACTOR_NAME='" + FactorVar + "'");
            if (dtPriceFactr_Act.Rows.Count > 0)
            {
                if (dtPriceFactr_Act.Rows[0]["FACTOR"].ToString() != "")
                    ActpriceFactr = Convert.ToDouble(dtPriceFactr_Act.Rows[0]["FACTOR"].ToString());
                vActuatrPrice = vActuatrPrice * ActpriceFactr;
            }

            //check accessorY price factor
            FactorVar = "AccessFactor";
            // One AccessFactor is applied to eleven accessory prices. Bonnet, expansion, eco-lock,
            // add-on and special-request prices are not scaled by any factor here.
            AccssrypriceFactr = 1;
            DataTable dtPriceFactr_Access = objBase.myDataTable("select * from PRICE_FACTORS_MST where FACTOR_NAME='" + FactorVar + "'");
            if (dtPriceFactr_Access.Rows.Count > 0)
            {
                if (dtPriceFactr_Access.Rows[0]["FACTOR"].ToString() != "")
                    AccssrypriceFactr = Convert.ToDouble(dtPriceFactr_Access.Rows[0]["FACTOR"].ToString());

                // Each accessory price is multiplied in place. A price that is zero because its
                // accessory is not selected stays zero.
                vASPrice = vASPrice * AccssrypriceFactr;
                vVpPrice = vVpPrice * AccssrypriceFactr;
                vIPprice = vIPprice * AccssrypriceFactr;
                vLsPrice = vLsPrice * AccssrypriceFactr;
                vPtprice = vPtprice * AccssrypriceFactr;
                vALprice = vALprice * AccssrypriceFactr;
                VBprice = VBprice * AccssrypriceFactr;
                DVprice = DVprice * AccssrypriceFactr;
                vHandWheelPrice = vHandWheelPrice * AccssrypriceFactr;
                JBprice = JBprice * AccssrypriceFactr;
                vSVprice = vSVprice * AccssrypriceFactr;
            }
        }
        /// <summary>
        /// Sums twenty component fields into vListPrice, including the body and cartridge prices
        /// already scaled by GetPriceWithFactr. IBRprice and CFprice are stored per row by the
        /// callers but are not terms of this sum.
        /// </summary>
        private void GetListPrice()
        {
            vListPrice = 0;
            vListPrice = vBodyPrice + vBonnetPrice + vActuatrPrice + vTrimPrice + vASPrice + vVpPrice + vIPprice + vSVprice + vPtprice + vALprice + VBprice + DVprice +
                vHandWheelPrice + JBprice + vLsPrice + vCatridgePriceTotal + ExpPrice + EcoLockPrice + addAccssryPrice + SpPrice;
        }

        /// <summary>
        /// Runs the per-row price calculation and fills only the per-row arrays. Grid cells are
        /// read for the item id and never written. The price and white-flag arrays are resized
        /// before the loop, and the loop indexes them by i up to vRowCount. UpdateFlag is set to 1
        /// before any row is processed.
        /// </summary>
        private void AutoValuesFrmTable()
        {
            UpdateFlag = 1;
            string vValSizeselect = "";

            vTotalItemPrice = 0;
            GetItemIdFromGrid();

            ResizePriceArrays();
            ResizeWhiteFlagArrys();

            // Each pass overwrites the shared v* fields. Anything a row needs must be copied into
            // the arrays before the next pass starts.
            for (int i = 0; i < vRowCount; i++)
            {
                //Check if item id is not null 

                vValSizeselect = "";

                // The id cell must hold a non-null value, because ToString is called on it
                // directly. Rows whose id text is empty are skipped, and their array slots are
                // left as they are.
                vValSizeselect = dgvPricing.Rows[i].Cells[ColFullItemId].Value.ToString();

                // The technical-detail pieces are cleared for each row. Otherwise a row whose
                // lookups leave a piece unset would show the previous row's text.
                vTechDetailsFinal = ""; vTechValveSize = ""; vTechBodyRating = ""; vTechBodyMtrl = ""; vTechEndConn = "";
                vTechTrimType = ""; vTechActSeries = ""; vTechActSize = ""; vTechAccssryDtls = "";

                if (vValSizeselect != "")
                {
                    // vQty is set by GetFromBasicDefault and copied at once. The accessory flags
                    // vAS to vCF are tested only after the selection and accessory lookups have
                    // run.
                    GetFromBasicDefault(vValSizeselect);
                    arrQty[i] = vQty;
                    GetFromSelectionAutovalues(vValSizeselect);
                    GetAccessories(vValSizeselect);

                    // Each flag works the same way. A value of 1 loads that accessory's data, and
                    // 0 marks the row white for that column. Any other value does neither.
                    if (vAS == 1)
                        GetFrmASGrg(vValSizeselect);
                    else if (vAS == 0)
                        arrASwhiteFlag[i] = 1;
                    if (vIP == 1) GetFromIPGrg(vValSizeselect);
                    else if (vIP == 0)
                        arrIPwhiteFlag[i] = 1;
                    if (vVP == 1) GetFrmVPGrg(vValSizeselect);
                    else if (vVP == 0)
                        arrVPwhiteFlag[i] = 1;
                    if (vPT == 1) GetFrmPTGrg(vValSizeselect);
                    else if (vPT == 0)
                        arrPTwhieFlag[i] = 1;
                    if (vLS == 1) GetfrmLSGrg(vValSizeselect);
                    else if (vLS == 0)
                        arrLSwhiteFlag[i] = 1;
                    if (vAL == 1) GetFrmALGrg(vValSizeselect);
                    else if (vAL == 0)
                        arrALwhiteFlag[i] = 1;
                    if (vSV == 1) GetFrmSVgrg(vValSizeselect);
                    else if (vSV == 0)
                        arrSVwhiteFlag[i] = 1;
                    if (vJB == 1) GetFrmJBgrg(vValSizeselect);
                    else if (vJB == 0)
                        arrJBwhiteFlag[i] = 1;
                    if (vCF == 1) getFrmCFgrg(vValSizeselect);
                    else if (vCF == 0)
                        arrCFwhiteFlag[i] = 1;

                    // These three lookups run whatever the flags are. Their flags are tested just
                    // after, so a zero flag still marks the row white once the lookup is done.
                    GetFrmVBgrg(vValSizeselect);
                    GetFrmDVgrg(vValSizeselect);
                    GetFrmCatridgeGrg(vValSizeselect);

                    if (vVB == 0)
                        arrVBwhiteFlag[i] = 1;
                    if (vDV == 0)
                        arrDVwhiteFlag[i] = 1;
                    if (vLNP == 0)
                        arrCatridgWhiteFlag[i] = 1;
                    if (vPC == 0)
                        arrPCwhiteFlag[i] = 1;
                    if (vTC == 0)
                        arrTCwhiteFlag[i] = 1;

                    // An expansion flag of 0 whites out two columns, EXP and RED, for this row.
                    if (vEXP == 0)
                    {
                        arrEXPwhiteFlag[i] = 1;
                        arrREDwhiteFlag[i] = 1;
                    }

                    if (vOthrAccess == 0)
                        arrOthrwhiteFlag[i] = 1;
                    if (vADDONs == 0)
                        arrAddOnswhiteFlag[i] = 1;

                    GetFrmQualityCode(vValSizeselect);

                    // IBR is priced only when the selection string is exactly "1". Any other
                    // value, including an empty string, gives a zero IBR price and a white flag.
                    if (vIBRselection == "1")
                        GetIBRprice();
                    else
                    {
                        IBRprice = 0;
                        arrIBRwhiteFlag[i] = 1;
                    }

                    // Order matters. The body price comes before the actuator values and add-ons
                    // are read. Factors are applied only after every component price is set, and
                    // the list price is summed last.
                    GetBodyPrice();
                    GetFromActuatrValues(vValSizeselect);
                    GetFromAddOns(vValSizeselect);

                    GetActuatorPrice();
                    GetBonnetPrice();

                    GetEcoLockPrice();
                   
                    GetTrimmAddersPrice();

                    GetPriceWithFactr();
              
                    GetListPrice();
                    // Convert.ToInt64 rounds a double to the nearest whole number, with halves
                    // going to the even one. So 1234.5 becomes 1234 and 1235.5 becomes 1236.
                    vListPrice = Convert.ToInt64(vListPrice);

                    arrListPrice[i] = vListPrice;

                    arrBodyPrice[i] = vBodyPrice;

                    arrBonnetPrice[i] = vBonnetPrice;
                    // The bonnet cell is marked white unless the type, ignoring case, is
                    // "extended" or "cryogenic extension". A null bonnet type throws on ToLower.
                    if (vBonnetType.ToLower() != "extended" && vBonnetType.ToLower() != "cryogenic extension")
                        arrExBonntwhiteFlag[i] = 1;

                    arrTrimPrice[i] = vTrimPrice;
                    // The trim cell is marked white only when the adders flag is the string "0".
                    if (vTrimAddersFlag == "0")
                        arrTrimWhiteFlag[i] = 1;

                    arrActPrice[i] = vActuatrPrice;

                    arrASPrice[i] = vASPrice;

                    arrVPPrice[i] = vVpPrice;

                    arrIpPrice[i] = vIPprice;

                    arrSVPrice[i] = vSVprice;

                    arrPTPrice[i] = vPtprice;

                    arrALPrice[i] = vALprice;

                    arrVBprice[i] = VBprice;

                    arrDVPrice[i] = DVprice;

                    arrLSPrice[i] = vLsPrice;

                    arrJBPrice[i] = JBprice;

                    arrHWPrice[i] = vHandWheelPrice;
                    // The handwheel cell is marked white unless the yes/no text is "yes" in any
                    // letter case.
                    if (vHandWheelYesNo.ToLower() != "yes")
                        arrHWwhiteFlg[i] = 1;

                    arrIBRPrice[i] = IBRprice;

                    arrCFPrice[i] = CFprice;

                    arrEXPprice[i] = ExpPrice;

                    arrCatridgePrice[i] = vCatridgePriceTotal;

                    // The eco-lock price is stored in the other-accessories array. Its white flag
                    // depends on the packing type being "eco-lock".
                    arrOthAccssPrice[i] = EcoLockPrice;
                    if (vPackingType.ToLower() != "eco-lock")
                        arrEcoLockwhiteFlg[i] = 1;

                    arrAddOnsPrice[i] = addAccssryPrice;

                    arrSplReqPrice[i] = SpPrice;

                    // The technical text is built from the pieces the lookups above filled for
                    // this row.
                    GetTechnicalDetails();
                    arrTechDtls[i] = vTechDetailsFinal;
                }
            }
        }

        /// <summary>
        /// Does the same per-row calculation as AutoValuesFrmTable and also writes every part into
        /// the grid. It then computes the unit price from the factor cell and the row total from
        /// the quantity cell. A final pass colours zero cells white or yellow. Only the first
        /// vExpItemCount rows are priced or coloured.
        /// </summary>
        private void UpdatePrice()
        {

            string vValSizeselect = "";

            vTotalItemPrice = 0;
            // Here the row data comes from GetFrmExplorer instead of GetItemIdFromGrid.
            // vExpItemCount caps which grid rows are processed.
            GetFrmExplorer();

            ResizePriceArrays();
            ResizeWhiteFlagArrys();

            // Rows at index vExpItemCount or above are passed over. Their cells and array entries
            // are not touched.
            for (int i = 0; i < vRowCount; i++)
            {
                //Check if item id is not null 
                if (i < vExpItemCount)
                {
                    vValSizeselect = "";

                    // As in AutoValuesFrmTable, the id cell value must not be null.
                    vValSizeselect = dgvPricing.Rows[i].Cells[ColFullItemId].Value.ToString();

                    vTechDetailsFinal = ""; vTechValveSize = ""; vTechBodyRating = ""; vTechBodyMtrl = ""; vTechEndConn = "";
                    vTechTrimType = ""; vTechActSeries = ""; vTechActSize = ""; vTechAccssryDtls = "";

                    if (vValSizeselect != "")
                    {
                        GetFromBasicDefault(vValSizeselect);
                        // The quantity from the item data is written into the grid. The row total
                        // below is computed from this cell, not from arrQty.
                        dgvPricing.Rows[i].Cells[ColQty].Value = vQty;
                        arrQty[i] = vQty;
                        GetFromSelectionAutovalues(vValSizeselect);
                        GetAccessories(vValSizeselect);
                       
                        // Same flag handling as AutoValuesFrmTable. A value of 1 loads the
                        // accessory, and 0 sets the white flag for colouring later.
                        if (vAS == 1) 
                            GetFrmASGrg(vValSizeselect);
                        else if (vAS == 0) 
                            arrASwhiteFlag[i] = 1;
                        if (vIP == 1) GetFromIPGrg(vValSizeselect);
                        else if (vIP == 0) arrIPwhiteFlag[i] = 1;
                        if (vVP == 1) GetFrmVPGrg(vValSizeselect);
                        else if (vVP == 0) arrVPwhiteFlag[i] = 1;
                        if (vPT == 1) GetFrmPTGrg(vValSizeselect);
                        else if (vPT == 0) arrPTwhieFlag[i] = 1;
                        if (vLS == 1) GetfrmLSGrg(vValSizeselect);
                        else if (vLS == 0) arrLSwhiteFlag[i] = 1;
                        if (vAL == 1) GetFrmALGrg(vValSizeselect);
                        else if (vAL == 0) arrALwhiteFlag[i] = 1;
                        if (vSV == 1) GetFrmSVgrg(vValSizeselect);
                        else if (vSV == 0) arrSVwhiteFlag[i] = 1;
                        if (vJB == 1) GetFrmJBgrg(vValSizeselect);
                        else if (vJB == 0) arrJBwhiteFlag[i] = 1;
                        if (vCF == 1) getFrmCFgrg(vValSizeselect);
                        else if (vCF == 0) arrCFwhiteFlag[i] = 1;

                        GetFrmVBgrg(vValSizeselect);
                        GetFrmDVgrg(vValSizeselect);
                        GetFrmCatridgeGrg(vValSizeselect);

                        if (vVB == 0) arrVBwhiteFlag[i] = 1;
                        if (vDV == 0) arrDVwhiteFlag[i] = 1;
                        if (vLNP == 0) arrCatridgWhiteFlag[i] = 1;
                        if (vPC == 0) arrPCwhiteFlag[i] = 1;
                        if (vTC == 0) arrTCwhiteFlag[i] = 1;
                        // An expansion flag of 0 whites out both the EXP and RED columns.
                        if (vEXP == 0) { arrEXPwhiteFlag[i] = 1; arrREDwhiteFlag[i] = 1; }
                        if (vOthrAccess == 0) arrOthrwhiteFlag[i] = 1;
                        if (vADDONs == 0) arrAddOnswhiteFlag[i] = 1;

                        GetFrmQualityCode(vValSizeselect);

                        // The IBR price is calculated only for the selection string "1". Otherwise
                        // it is zeroed and flagged white.
                        if (vIBRselection == "1")
                            GetIBRprice();
                        else
                        {
                            IBRprice = 0; 
                            arrIBRwhiteFlag[i] = 1;
                        }

                        // The component prices must all be set before GetPriceWithFactr scales
                        // them and GetListPrice sums them.
                        GetBodyPrice();
                        GetFromActuatrValues(vValSizeselect);
                        GetFromAddOns(vValSizeselect);

                        GetActuatorPrice();
                        GetBonnetPrice();
                        GetEcoLockPrice();
                        GetTrimmAddersPrice();
                        GetPriceWithFactr();

                        GetListPrice();
                        vListPrice = Convert.ToInt64(vListPrice);
                        // The list price is rounded to a whole number before it is shown, stored,
                        // and multiplied by the factor below.
                        dgvPricing.Rows[i].Cells[ColListPrice].Value = vListPrice;

                        arrListPrice[i] = vListPrice;
                        dgvPricing.Rows[i].Cells[ColBody].Value = vBodyPrice;

                        arrBodyPrice[i] = vBodyPrice;
                        dgvPricing.Rows[i].Cells[ColBonnt].Value = vBonnetPrice;

                        arrBonnetPrice[i] = vBonnetPrice;
                        // The bonnet cell is flagged white unless the type is an extended or
                        // cryogenic-extension bonnet.
                        if (vBonnetType.ToLower() != "extended" && vBonnetType.ToLower() != "cryogenic extension")
                            arrExBonntwhiteFlag[i] = 1;
                        dgvPricing.Rows[i].Cells[ColTrim].Value = vTrimPrice;

                        arrTrimPrice[i] = vTrimPrice;
                        if (vTrimAddersFlag == "0")
                            arrTrimWhiteFlag[i] = 1;
                        dgvPricing.Rows[i].Cells[ColActuatr].Value = vActuatrPrice;

                        arrActPrice[i] = vActuatrPrice;
                        dgvPricing.Rows[i].Cells[ColAs].Value = vASPrice;

                        arrASPrice[i] = vASPrice;
                        dgvPricing.Rows[i].Cells[ColVP].Value = vVpPrice;

                        arrVPPrice[i] = vVpPrice;
                        dgvPricing.Rows[i].Cells[ColIP].Value = vIPprice;

                        arrIpPrice[i] = vIPprice;
                        dgvPricing.Rows[i].Cells[ColSV].Value = vSVprice;

                        arrSVPrice[i] = vSVprice;
                        dgvPricing.Rows[i].Cells[ColPT].Value = vPtprice;

                        arrPTPrice[i] = vPtprice;
                        dgvPricing.Rows[i].Cells[ColAL].Value = vALprice;

                        arrALPrice[i] = vALprice;
                        dgvPricing.Rows[i].Cells[ColVB].Value = VBprice;

                        arrVBprice[i] = VBprice;
                        dgvPricing.Rows[i].Cells[ColDV].Value = DVprice;

                        arrDVPrice[i] = DVprice;
                        dgvPricing.Rows[i].Cells[ColLS].Value = vLsPrice;

                        arrLSPrice[i] = vLsPrice;
                        dgvPricing.Rows[i].Cells[ColJB].Value = JBprice;

                        arrJBPrice[i] = JBprice;
                        dgvPricing.Rows[i].Cells[ColHW].Value = vHandWheelPrice;

                        arrHWPrice[i] = vHandWheelPrice;
                        // The handwheel cell is flagged white unless the handwheel answer is
                        // "yes".
                        if (vHandWheelYesNo.ToLower() != "yes")
                            arrHWwhiteFlg[i] = 1;
                        dgvPricing.Rows[i].Cells[ColIBR].Value = IBRprice;

                        arrIBRPrice[i] = IBRprice;
                        dgvPricing.Rows[i].Cells[ColCF].Value = CFprice;

                        arrCFPrice[i] = CFprice;
                        dgvPricing.Rows[i].Cells[ColExp].Value = ExpPrice;

                        arrEXPprice[i] = ExpPrice;
                        dgvPricing.Rows[i].Cells[ColCatridg].Value = vCatridgePriceTotal;

                        arrCatridgePrice[i] = vCatridgePriceTotal;
                        dgvPricing.Rows[i].Cells[ColEcoLock].Value = EcoLockPrice;

                        // The eco-lock cell is flagged white unless the packing type is
                        // "eco-lock".
                        arrOthAccssPrice[i] = EcoLockPrice;
                        if (vPackingType.ToLower() != "eco-lock")
                            arrEcoLockwhiteFlg[i] = 1;
                        dgvPricing.Rows[i].Cells[ColAddReq].Value = addAccssryPrice;

                        arrAddOnsPrice[i] = addAccssryPrice;
                        dgvPricing.Rows[i].Cells[ColSp].Value = SpPrice;

                        arrSplReqPrice[i] = SpPrice;

                        // The unit price stays 0 unless the factor cell holds text that charcheCk
                        // returns 0 for.
                        vUnitPrice = 0;

                        int iIsNumber = 0;

                        // Only a charcheCk result of 0 lets the factor text be used as a number.
                        // Example: list price 12345 with factor 0.8 gives 9876 before RoundPrice.
                        // A result of 1 resets the cell to 1.0 and leaves the unit price at 0 for
                        // this pass.
                        if (Convert.ToString(dgvPricing.Rows[i].Cells[ColFactr].Value) != "")
                        {
                            String text = (Convert.ToString(dgvPricing.Rows[i].Cells[ColFactr].Value));
                            iIsNumber = charcheCk(text);
                            if (iIsNumber == 0)
                            {
                                vUnitPrice = vListPrice * Convert.ToDouble(dgvPricing.Rows[i].Cells[ColFactr].Value);
                                long valPrice = 0;
                                valPrice = objGeneral.RoundPrice(Convert.ToDouble(vUnitPrice));
                                vUnitPrice = valPrice;
                            }
                            else if (iIsNumber == 1)
                            {
                                dgvPricing.Rows[i].Cells[ColFactr].Value = 1.0;
                            }
                        }
                        else if (Convert.ToString(dgvPricing.Rows[i].Cells[ColFactr].Value) == "")
                        {
                            // An empty factor cell is set to 1.0, but the unit price stays 0 until
                            // the next update reads the new value.
                            dgvPricing.Rows[i].Cells[ColFactr].Value = 1.0;
                        }
                        dgvPricing.Rows[i].Cells[ColUnitPrice].Value = vUnitPrice;
                        arrUnitPrice[i] = vUnitPrice;

                        int iIsNumber2 = 0;
                        vTotalItemPrice = 0;
                        // A row with an alternate number above 0 gets a total of 0 and its
                        // quantity cell is set to 0. Convert.ToInt16 gives 0 for a null cell and
                        // throws on text that is not a number.
                        if (Convert.ToInt16(dgvPricing.Rows[i].Cells[ColAltNo].Value) > 0)
                        {
                            vTotalItemPrice = vUnitPrice * 0;
                            dgvPricing.Rows[i].Cells[ColQty].Value = 0;
                        }
                        else
                        {
                            // A row total is computed only when charcheCk returns 0 for the
                            // quantity text. Example: unit price 9876 times quantity 3 gives 29628
                            // before RoundPrice. A quantity above 32767 overflows Convert.ToInt16
                            // and throws.
                            if (Convert.ToString(dgvPricing.Rows[i].Cells[ColQty].Value) != "")
                            {
                                String text = (Convert.ToString(dgvPricing.Rows[i].Cells[ColQty].Value));
                                iIsNumber2 = charcheCk(text);
                                if (iIsNumber2 == 0)
                                {
                                    vTotalItemPrice = vUnitPrice * Convert.ToInt16(dgvPricing.Rows[i].Cells[ColQty].Value);
                                    long valPrice = 0;
                                    valPrice = objGeneral.RoundPrice(Convert.ToDouble(vTotalItemPrice));
                                    vTotalItemPrice = valPrice;
                                }
                                else if (iIsNumber2 == 1)
                                {
                                    // A quantity rejected by charcheCk, or an empty one, is
                                    // replaced with 0, and the total stays 0.
                                    dgvPricing.Rows[i].Cells[ColQty].Value = 0;
                                }
                            }
                            else if (Convert.ToString(dgvPricing.Rows[i].Cells[ColQty].Value) == "")
                            {
                                dgvPricing.Rows[i].Cells[ColQty].Value = 0;
                            }
                        }

                        // vTotalItemPrice was reset above, so this row's total never includes an
                        // earlier row's amount.
                        dgvPricing.Rows[i].Cells[ColTotal].Value = vTotalItemPrice;

                        GetTechnicalDetails();
                        dgvPricing.Rows[i].Cells[ColTechDtls].Value = vTechDetailsFinal;
                        arrTechDtls[i] = vTechDetailsFinal;
                    }
                }
            }
            // Colours only cells whose text is exactly "0", in columns 3 through 34 of each
            // processed row. Other cells keep the style they already have. Every cell in that
            // range must hold a non-null value, because ToString is called on it.
            for (int i = 0; i < vExpItemCount; i++)
            {

                for (int j = 3; j < 35; j++)
                {
                    if (dgvPricing.Rows[i].Cells[j].Value.ToString() == "0")
                    {
                        // For a listed component column, a white flag of 1 means the zero is
                        // expected, because the item was not selected, so the cell is white. A
                        // flag of 0 means a price was expected, so the cell turns yellow.
                        if (j == ColAs)
                        {
                            if (arrASwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColIP)
                        {
                            if (arrIPwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColVP)
                        {
                            if (arrVPwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColSV)
                        {
                            if (arrSVwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColPT)
                        {
                            if (arrPTwhieFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColPC)
                        {
                            if (arrPCwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColAL)
                        {
                            if (arrALwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColLS)
                        {
                            if (arrLSwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColTC)
                        {
                            if (arrTCwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColJB)
                        {
                            if (arrJBwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColCF)
                        {
                            if (arrCFwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColExp)
                        {
                            if (arrEXPwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColRed)
                        {
                            if (arrREDwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColVB)
                        {
                            if (arrVBwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColDV)
                        {
                            if (arrDVwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColCatridg)
                        {
                            if (arrCatridgWhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColAddReq)
                        {
                            if (arrAddOnswhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColBonnt)
                        {
                            if (arrExBonntwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColEcoLock)
                        {
                            if (arrEcoLockwhiteFlg[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColIBR)
                        {
                            if (arrIBRwhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColHW)
                        {
                            if (arrHWwhiteFlg[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else if (j == ColSp)
                        {
                            // A zero special-request price is always shown white, as it has no
                            // flag.
                            dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                        }
                        else if (j == ColTrim)
                        {
                            if (arrTrimWhiteFlag[i] == 1)
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.White;
                            else
                                dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            // A zero in any column without its own rule is marked yellow.
                            dgvPricing.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        }

                        // This runs after the branch above has set the cell's colour. For
                        // alternate rows the zero total is changed to white.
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
        /// <summary>
        /// Builds the one-line technical description from the vTech* fields and the codification
        /// code. The code is cut at its first space and followed by a comma. For example, "ABC 123"
        /// gives "ABC,", and a code with no space is used whole. An empty code adds nothing to the
        /// start.
        /// </summary>
        private void GetTechnicalDetails()
        {
            vTechDetailsFinal = "";
            string vCodel = "";

            if (vCodificationcode != "")
            {
                int n;
                n = vCodificationcode.IndexOf(" ");
                if (n < 0)
                    n = vCodificationcode.Length;
                vCodel = vCodel + vCodificationcode.Substring(0, n);
                vCodel = vCodel + ",";
            }

            string vAccess = "";

            if (vTechAccssryDtls != "")
            {
                // The accessories part and its label appear only when some accessory detail text
                // exists.
                vAccess = "Accessories - " + vTechAccssryDtls; 
            }

            vTechDetailsFinal = vCodel + " Size - " + vTechValveSize + " In , Rating - " + vTechBodyRating + ", Body - " + vTechBodyMtrl + ", EndConn -" + vTechEndConn + " ;Trim - " + vTechTrimType + " ;Act - " + vTechActSeries + "," + vTechActSize + " ;" + vAccess;
            // When body-only is "1", the text is rebuilt without the actuator series and size
            // part.
            if (vBodyOnly == "1")
            {
                vTechDetailsFinal = vCodel + " Size - " + vTechValveSize + " In , Rating - " + vTechBodyRating + ", Body - " + vTechBodyMtrl + ", EndConn -" + vTechEndConn + " ;Trim - " + vTechTrimType + " ;" + vAccess;
            }
        }
    }
}
