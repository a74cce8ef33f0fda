/*
 * Prices the trim adders, accessories, handwheel, CF connections and cartridges of one configured
 * valve, reading price tables through objBase.myDataTable and storing the results in form fields.
 * GetTrimmAddersPrice first resets the output prices and the missing-price flag. It then builds
 * three base queries: the standard-option row for the price code, the option-text-to-adder-code
 * map, and the adder price rows filtered by price code, inlet size and rating upper bound. Each
 * selected bonnet, plug, seat, packing, cage, material, hardfacing and leakage option that is not
 * standard is mapped to an adder code and priced from the lowest rating band covering the body
 * rating. Accessory prices come from one accessory table keyed by code, make and model, and some
 * are multiplied by a quantity. Every string variable spliced into SQL text passes through
 * SqlLiteral, and the run ends by summing trim adders into vTrimPrice and cartridges into
 * vCatridgePriceTotal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;


namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        // From Technical Data Form

        string vPriceCode="";           // P291BC001
        /// <summary>
        /// Compared case-insensitively with "pneumatic spring diaphragm"; only that actuator type
        /// lets the handwheel below be priced.
        /// </summary>
        string vActType=""; //Actuator                   
        /// <summary>
        /// Compared case-insensitively with "yes"; together with vActType it decides whether the
        /// handwheel lookup runs at all.
        /// </summary>
        string vHandWheelYesNo = "";
        /// <summary>
        /// Looked up as HW_MODEL in PRICE_HANDWHEEL_MST; an empty model skips the lookup and leaves
        /// the handwheel price at zero.
        /// </summary>
        string vHWModel = "";       // HW1, HW2
        /// <summary>
        /// Only the exact text "3-Way Globe, Diverting" together with price code "P810" triggers
        /// the diverting adder, so the match depends on case and punctuation.
        /// </summary>
        string vvlaveType = ""; //  V Port Plug
        /// <summary>
        /// This and each option string below it up to vseatLeakage is first tested against the
        /// matching column of the standard row for the price code; only a value that is not
        /// standard is priced as an adder, and an empty string skips its block entirely.
        /// </summary>
        string vBonnetType = "";    //noextension
        string vPlugType = "";      //Balanced
        /// <summary>
        /// A value starting with "with integral diffuser" in any case is cut to its first 22
        /// characters, the length of that prefix, before both lookups.
        /// </summary>
        string vSeatType = "";      //Soft
        string vPackingType = "";   //Standard
        string vPackngMaterial = ""; //PTFE
        string vCageType = "";      //Drilled Hole CAGE
        string vPlugMtrl = "";      // F-63 Alloy
        string vcageMtrl = "";      // 17-4 PH SST
        string vStemMtrl = "";      // N
        string vHardfacing = "";    // F 
        string vseatLeakage ="";    //IV
        /// <summary>
        /// Spliced as quoted text against VALVE_SIZE, so the stored text must match the double's
        /// string form, e.g. 80 becomes '80'.
        /// </summary>
        double vValVeSizeInlet;     // 80
        /// <summary>
        /// Used as an upper bound filter (RATING_UB &gt;= rating) for trim adders and as an exact
        /// BODY_RATING match for CF prices.
        /// </summary>
        double vBodyRating;         // 600
        /// <summary>
        /// Used only to choose between the two pilot-plug adder codes, by comparison with 343.
        /// </summary>
        double vDesignTemp;         // 66
        /// <summary>
        /// At 343 or above the high-temperature flat-spring adder is looked up; the test is
        /// inclusive.
        /// </summary>
        double vMaxOperatngTemp;    // 66
        /// <summary>
        /// Each checkbox flag here is compared with 1 to decide whether its accessory is priced;
        /// any other value leaves that accessory's price at the zero set at the start of the run.
        /// </summary>
        int vAS;                    // checkbox Air Set: 0 or 1
        /// <summary>
        /// Unlike the other flags, 0 here still adds the 2400 mounting charge; a value that is
        /// neither 0 nor 1 adds no mounting charge.
        /// </summary>
        int vVP;                    // checkbox Volume booster: 0 or 1
        int vLS;                    // checkbox Pos. 0 or 1
        int vPT;                    // checkbox Pressure Transmitter
        int vAL;
        int vSV;                    // Sec Show Isolation Valve
        int vIP;                    // I/P Converter
        int vJB;                    // Junction Box
        int vCF;                    // CF Connection
        /// <summary>
        /// Same 1-means-selected rule as the flags above, for the VB and DV accessory lookups.
        /// </summary>
        int chkVb;
        int chkDv;
        /// <summary>
        /// Set to 1 to price up to three cartridges and to map their end connection; otherwise the
        /// cartridge total stays zero.
        /// </summary>
        int chkControlDevice;
        string vASmake = "";        // Emerson
        string vASmodel = "";       // 67AFR
        string vIPmake = "";        // Exse
        string vIPmodel = "";       // OF6004
        /// <summary>
        /// When "yes" in any case, and both AS and IP are selected, one extra air-set unit price is
        /// added to vASPrice.
        /// </summary>
        string vIpAirset = "";      // Yes or No
        /// <summary>
        /// "smart" in any case selects the 3000 mounting charge; every other type gets 2400.
        /// </summary>
        string vpType = "";         // Digital
        string vpMake = "";         // FISHER
        string vpModel = "";        // 8974
        /// <summary>
        /// Used as the ACCESSORY_CODE of the positioner lookup, unlike the other accessories, whose
        /// codes are fixed literals in their queries.
        /// </summary>
        string vpCode = "";         // FISHER
        string vPTMake = "";        // NAGMAN
        string vPTmodel = "";       // N2000        
        string vLSmake = "";        // FISHER
        string vLSmodel = "";       // 6490TV1A
        string vALmake = "";        // EMERSON
        string vALmodel = "";       // 7712AL10
        string vSVmake = "";        // TWOSMOS
        string vSVmodel = "";       // ISO-TIM/KP-6 2 way
        string DVmake = "";         // Anderson Greenwood
        string DVmodel = "";        // AGK
        string VBmake = "";         // Anderson Greenwood
        string vbModel = "";         // OM1 A Size
        /// <summary>
        /// Each non-empty CF size is priced separately by size, body material code and body rating,
        /// and the two prices are summed.
        /// </summary>
        string vCFsizeIn = "";
        string vCFsizeOut = "";
        /// <summary>
        /// Mapped to ENDCONN_PARENT text: "sandwich" becomes "Flanged", "weld end" becomes "Weld
        /// End" (both in any case), and any other value becomes an empty string.
        /// </summary>
        string vCatrdgEndCon = "";
        /// <summary>
        /// Quantities multiply the unit prices of LS, DV, JB, AS, SV and VB; a zero quantity makes
        /// that accessory cost zero even when it is selected and its price row is found.
        /// </summary>
        int LsQty = 0;
        int DvQty = 0;
        int JbQty = 0;
        int AsQty = 0;
        int vSVqty = 0;
        int vbQty = 0;
        /// <summary>
        /// Cartridge sizes; a size of zero or less is not looked up, so its cost stays zero.
        /// </summary>
        double Catsize1;
        double CatSize2;
        double CatSize3;
        /// <summary>
        /// Matched against MATERIAL in both the CF and cartridge price tables, so it must be set
        /// before either lookup can find a row.
        /// </summary>
        string vBodyMtrlCode = "";        // 51
        /// <summary>
        /// Sum of the trim adder costs only; cartridge costs are kept out of it and totalled in
        /// vCatridgePriceTotal.
        /// </summary>
        double vTrimPrice = 0.0;
        double vCatridgePriceTotal = 0.0;        
        double vUnitPrice = 0.0;


              

        //========================================================================================

        private void GetTrimmAddersPrice()
        {
            // Resetting every output first matters because each block below assigns only when it
            // finds a price row; without this, an option deselected since the last run would keep
            // its old price.
            vTrimAddersFlag = "0";
            vTrimPrice = 0;
            vUnitPrice = 0;
            vCatridgePriceTotal = 0;
            vASPrice = 0;
            vVpPrice = 0;
            vIPprice = 0;
            vSVprice = 0;
            vPtprice = 0;
            vALprice = 0;
            VBprice = 0;
            DVprice = 0;
            vLsPrice = 0;
            JBprice = 0;
            CFprice = 0;
            vHandWheelPrice = 0;
            ExpPrice = 0;
            OtherPrice = 0;
            addAccssryPrice = 0;
            MountingPrice = 0;
            SpPrice = 0;

            // Local cost slots: cost43, cost53 and cost55 hold cartridge prices and go to
            // vCatridgePriceTotal, while the others feed vTrimPrice.
            double cost41 = 0, cost42 = 0, cost43 = 0, cost44 = 0, cost45 = 0, cost46 = 0, cost47 = 0, cost48 = 0, cost49 = 0;
            double cost50 = 0, cost51 = 0, cost52 = 0, cost53 = 0, cost54 = 0, cost55 = 0, cost56 = 0, cost57 = 0;


            String sqlStmt = "";

            // Standard row for the full price code; each option block appends "and
            // COLUMN='value'", so a row found means the option is standard for this code and adds
            // no cost.
            String sqlstdPrice = "select * from PRICE_STANDARDS_MST where VALVE_PRICECODE = '" + SqlLiteral(vPriceCode) + "'";

            // Maps an option's display text (ADDER) to its ADDERCODE; the option blocks append
            // their own where clause to it.
            String sqlAddPrice = "select * from PRICE_ADDERSCODE_MST";
            string vValidSql = "";

            if (vPriceCode != "")
            {
                // Price codes beginning "p29" in any case share adder rows under their first three
                // characters in original case, e.g. "P291BC001" is looked up as "P29"; other codes
                // use the full text.
                if (vPriceCode.ToLower().Substring(0, 3) == "p29")
                {
                    vValidSql = "select * from PRICE_ADDERS_MST where VALVE_PRICECODE = '" + SqlLiteral(vPriceCode.Substring(0, 3)) + "' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING_UB >= " + vBodyRating + "";
                }
                else
                {
                    vValidSql = "select * from PRICE_ADDERS_MST where VALVE_PRICECODE = '" + SqlLiteral(vPriceCode) + "' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING_UB >= " + vBodyRating + "";
                }
            }


            // Ascending by upper bound, so row 0 is the smallest RATING_UB not below the body
            // rating; with bands 300, 600 and 900 and a rating of 600, the 600 band is priced.
            string MySort = "order by RATING_UB";

            if (vPriceCode == "P810" && vvlaveType == "3-Way Globe, Diverting")
            {
                sqlStmt = "Diverting";
                DataTable dtDivt = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                if (dtDivt.Rows.Count > 0)
                {
                    if (dtDivt.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                    {
                        cost41 = System.Convert.ToDouble(dtDivt.Rows[0]["TRIMADDER_PRICE"].ToString());
                    }
                }
                else
                {
                    // Flag "1" marks an adder that applies but has no price row for this size and
                    // rating; it can still be cleared at the end if any trim price is found.
                    vTrimAddersFlag = "1";
                }
            }



            // Unlike the diverting lookup, a missing high-temperature price row here does not
            // raise the flag.
            if (vMaxOperatngTemp >= 343)
            {
                sqlStmt = "";
                sqlStmt = "Flat Spring[High Temp Adder]";
                DataTable dtHT = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                if (dtHT.Rows.Count > 0)
                {
                    if (dtHT.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                    {
                        cost41 = System.Convert.ToDouble(dtHT.Rows[0]["TRIMADDER_PRICE"].ToString());
                    }
                }
            }



            // Guards the three-character Substring below so a code of one or two characters skips
            // this section.
            if (vPriceCode.Length > 2)
            {

                if (vPriceCode.ToLower().Substring(0, 3) == "p29")
                {
                    // Only the code "p292" in any case gets the anticavitation adder, priced into
                    // cost42.
                    if (vPriceCode.ToLower() == "p292")
                    {
                        sqlStmt = "Anticavitation";
                        DataTable dtAnti = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtAnti.Rows.Count > 0)
                        {
                            if (dtAnti.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost42 = System.Convert.ToDouble(dtAnti.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";

                        }
                    }

                    // The codification string carries a two-character trim code and a one-digit
                    // trim number; where they sit depends on vBodyOnly.
                    if (vCodificationcode != "" && vCodificationcode != null)
                    {
                        String VTrim_Code = "";
                        String VTrimNo = "";
                        if (vBodyOnly == "1")
                        {
                            // Body-only codes start with the trim code: "29-1" gives code "29"
                            // from index 0 and digit "1" from index 3.
                            VTrim_Code = vCodificationcode.Substring(0, 2);
                            VTrimNo = vCodificationcode.Substring(3, 1);
                        }
                        else
                        {
                            // Otherwise the fields follow the first '-': for "XX-29-1" the dash is
                            // at index 2, so the code "29" starts at 3 and the digit "1" sits at
                            // 6.
                            VTrim_Code = vCodificationcode.Substring((vCodificationcode.IndexOf('-') + 1), 2);
                            VTrimNo = vCodificationcode.Substring((vCodificationcode.IndexOf('-') + 4), 1);
                        }

                        // Only trim code "29" prices a trim digit, and the cost is added to cost42
                        // so it combines with any anticavitation adder, e.g. 800 plus 1200 gives
                        // 2000.
                        if (VTrim_Code == "29")
                        {
                            sqlStmt = "";

                            // Digits 0 to 3 map to the adder codes "Trim 0" to "Trim 3".
                            switch (VTrimNo)
                            {
                                case "0":
                                    sqlStmt = "Trim 0";
                                    break;
                                case "1":
                                    sqlStmt = "Trim 1";
                                    break;
                                case "2":
                                    sqlStmt = "Trim 2";
                                    break;
                                case "3":
                                    sqlStmt = "Trim 3";
                                    break;
                            }
                            DataTable dtTrims = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                            if (dtTrims.Rows.Count > 0)
                            {
                                if (dtTrims.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                                {
                                    cost42 += System.Convert.ToDouble(dtTrims.Rows[0]["TRIMADDER_PRICE"].ToString());
                                }
                            }
                            else
                            {
                                vTrimAddersFlag = "1";
                            }
                        }
                    }
                }
            }




            // Standard for this price code means no adder; only when no standard row matches is
            // the bonnet text mapped to an adder code and priced into cost44.
            if (vBonnetType != "")
            {
                sqlStmt = "";
                DataTable dtBonn10 = objBase.myDataTable(sqlstdPrice + " and BONNET_TYPE='" + SqlLiteral(vBonnetType) + "'");
                if (dtBonn10.Rows.Count == 0)
                {
                    // If the option text has no ADDER mapping, the block ends with no cost and no
                    // flag, unlike a mapped code whose price row is missing.
                    DataTable dtBonn11 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vBonnetType) + "'");
                    if (dtBonn11.Rows.Count > 0)
                    {
                        sqlStmt = dtBonn11.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtBonn12 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtBonn12.Rows.Count > 0)
                        {
                            if (dtBonn12.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost44 = System.Convert.ToDouble(dtBonn12.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            if (vPlugType != "")
            {
                sqlStmt = "";
                DataTable dtPlug10 = objBase.myDataTable(sqlstdPrice + " and PLUG_TYPE='" + SqlLiteral(vPlugType) + "'");
                if (dtPlug10.Rows.Count == 0)
                {
                    DataTable dtPlug11 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vPlugType) + "'");
                    if (dtPlug11.Rows.Count > 0)
                    {
                        // Pilot-plug options are priced by design temperature instead of the
                        // mapped code: above 343 uses "Pilot Plug>343" and below uses "Pilot
                        // Plug<343".
                        if (vPlugType.StartsWith("Balanced with Pilot Plug"))
                        {
                            if (System.Convert.ToDouble(vDesignTemp) > System.Convert.ToDouble(343))
                            {
                                sqlStmt = "Pilot Plug>343";
                            }
                            else if (System.Convert.ToDouble(vDesignTemp) < System.Convert.ToDouble(343))
                            {
                                sqlStmt = "Pilot Plug<343";
                            }
                        }
                        else
                        {
                            // Every other non-standard plug type uses its mapped adder code,
                            // priced into cost45.
                            sqlStmt = dtPlug11.Rows[0]["ADDERCODE"].ToString();
                        }

                        DataTable dtPlug12 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtPlug12.Rows.Count > 0)
                        {
                            if (dtPlug12.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost45 = System.Convert.ToDouble(dtPlug12.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            string temSeatType = "";
            if (vSeatType != "")
            {
                sqlStmt = "";
                // The prefix test ignores case but the cut keeps the original casing, so "With
                // Integral Diffuser (x)" is looked up as "With Integral Diffuser".
                if (vSeatType.ToLower().StartsWith("with integral diffuser"))
                {
                    temSeatType = vSeatType.Substring(0, 22);
                }
                else
                {
                    temSeatType = vSeatType;
                }

                // The shortened text is used for both the standard check and the adder mapping,
                // and its adder price goes into cost46.
                DataTable dtSeat20 = objBase.myDataTable(sqlstdPrice + " and SEAT_TYPE='" + SqlLiteral(temSeatType) + "'");
                if (dtSeat20.Rows.Count == 0)
                {
                    DataTable dtSeat21 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(temSeatType) + "'");
                    if (dtSeat21.Rows.Count > 0)
                    {
                        sqlStmt = dtSeat21.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtSeat22 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtSeat22.Rows.Count > 0)
                        {
                            if (dtSeat22.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost46 = System.Convert.ToDouble(dtSeat22.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            // Same standard-then-adder pattern as the bonnet block, keyed on PACKING_TYPE and
            // stored in cost47.
            if (vPackingType != "")
            {
                sqlStmt = "";
                DataTable dtpkType30 = objBase.myDataTable(sqlstdPrice + " and PACKING_TYPE='" + SqlLiteral(vPackingType) + "'");
                if (dtpkType30.Rows.Count == 0)
                {
                    DataTable dtpkType31 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vPackingType) + "'");
                    if (dtpkType31.Rows.Count > 0)
                    {
                        sqlStmt = dtpkType31.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtpkType32 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtpkType32.Rows.Count > 0)
                        {
                            if (dtpkType32.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost47 = System.Convert.ToDouble(dtpkType32.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }


            // Same pattern keyed on PACKING_MTL; its price goes into cost48, separate from the
            // packing type cost.
            if (vPackngMaterial != "")
            {
                sqlStmt = "";
                DataTable dtpackingMtrl30 = objBase.myDataTable(sqlstdPrice + " and PACKING_MTL='" + SqlLiteral(vPackngMaterial) + "'");

                if (dtpackingMtrl30.Rows.Count == 0)
                {
                    DataTable dtpackingMtrl31 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vPackngMaterial) + "'");
                    if (dtpackingMtrl31.Rows.Count > 0)
                    {
                        sqlStmt = dtpackingMtrl31.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtpackingMtrl32 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtpackingMtrl32.Rows.Count > 0)
                        {
                            if (dtpackingMtrl32.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost48 = System.Convert.ToDouble(dtpackingMtrl32.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }


            // Same pattern keyed on CAGE_TYPE, priced into cost52.
            if (vCageType != "")
            {
                sqlStmt = "";
                DataTable dtCagType50 = objBase.myDataTable(sqlstdPrice + " and CAGE_TYPE='" + SqlLiteral(vCageType) + "'");
                if (dtCagType50.Rows.Count == 0)
                {
                    DataTable dtCagType51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vCageType) + "'");
                    if (dtCagType51.Rows.Count > 0)
                    {
                        sqlStmt = dtCagType51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtCagType52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtCagType52.Rows.Count > 0)
                        {
                            if (dtCagType52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost52 = System.Convert.ToDouble(dtCagType52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            // Same pattern keyed on PLUG_MTL, priced into cost49.
            if (vPlugMtrl != "")
            {
                sqlStmt = "";
                DataTable dtplugMtrl50 = objBase.myDataTable(sqlstdPrice + " and PLUG_MTL='" + SqlLiteral(vPlugMtrl) + "'");
                if (dtplugMtrl50.Rows.Count == 0)
                {
                    DataTable dtplugMtrl51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vPlugMtrl) + "'");
                    if (dtplugMtrl51.Rows.Count > 0)
                    {
                        sqlStmt = dtplugMtrl51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtplugMtrl52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtplugMtrl52.Rows.Count > 0)
                        {
                            if (dtplugMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost49 = System.Convert.ToDouble(dtplugMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            // Same pattern keyed on CAGE_MTL, priced into cost50.
            if (vcageMtrl != "")
            {
                sqlStmt = "";
                DataTable dtcageMtrl50 = objBase.myDataTable(sqlstdPrice + " and CAGE_MTL='" + SqlLiteral(vcageMtrl) + "'");
                if (dtcageMtrl50.Rows.Count == 0)
                {
                    DataTable dtcageMtrl51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vcageMtrl) + "'");
                    if (dtcageMtrl51.Rows.Count > 0)
                    {
                        sqlStmt = dtcageMtrl51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtcageMtrl52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtcageMtrl52.Rows.Count > 0)
                        {
                            if (dtcageMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost50 = System.Convert.ToDouble(dtcageMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            // Same pattern keyed on STEM_MTL, priced into cost51.
            if (vStemMtrl != "")
            {
                sqlStmt = "";
                DataTable dtStmMtrl50 = objBase.myDataTable(sqlstdPrice + " and STEM_MTL='" + SqlLiteral(vStemMtrl) + "'");
                if (dtStmMtrl50.Rows.Count == 0)
                {
                    DataTable dtStmMtrl51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vStemMtrl) + "'");
                    if (dtStmMtrl51.Rows.Count > 0)
                    {
                        sqlStmt = dtStmMtrl51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtStmMtrl52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtStmMtrl52.Rows.Count > 0)
                        {
                            if (dtStmMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost51 = System.Convert.ToDouble(dtStmMtrl52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }

            // Same pattern keyed on HARDFACING, priced into cost54.
            if (vHardfacing != "")
            {
                sqlStmt = "";
                DataTable dtHardfacing50 = objBase.myDataTable(sqlstdPrice + " and HARDFACING='" + SqlLiteral(vHardfacing) + "'");
                if (dtHardfacing50.Rows.Count == 0)
                {
                    DataTable dtHardfacing51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vHardfacing) + "'");
                    if (dtHardfacing51.Rows.Count > 0)
                    {
                        sqlStmt = dtHardfacing51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtHardfacing52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtHardfacing52.Rows.Count > 0)
                        {
                            if (dtHardfacing52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost54 = System.Convert.ToDouble(dtHardfacing52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }


            // Same pattern keyed on SEAT_LEAKAGE, priced into cost56.
            if (vseatLeakage != "")
            {
                sqlStmt = "";
                DataTable dtseatLeakage50 = objBase.myDataTable(sqlstdPrice + " and SEAT_LEAKAGE='" + SqlLiteral(vseatLeakage) + "'");
                if (dtseatLeakage50.Rows.Count == 0)
                {
                    DataTable dtseatLeakage51 = objBase.myDataTable(sqlAddPrice + " where ADDER='" + SqlLiteral(vseatLeakage) + "'");
                    if (dtseatLeakage51.Rows.Count > 0)
                    {
                        sqlStmt = dtseatLeakage51.Rows[0]["ADDERCODE"].ToString();


                        DataTable dtseatLeakage52 = objBase.myDataTable(vValidSql + " and ADDERS_CODE='" + SqlLiteral(sqlStmt) + "' " + MySort);
                        if (dtseatLeakage52.Rows.Count > 0)
                        {
                            if (dtseatLeakage52.Rows[0]["TRIMADDER_PRICE"].ToString() != "")
                            {
                                cost56 = System.Convert.ToDouble(dtseatLeakage52.Rows[0]["TRIMADDER_PRICE"].ToString());
                            }
                        }
                        else
                        {
                            vTrimAddersFlag = "1";
                        }
                    }
                }
            }



            // Both CF sizes add to CFprice. When both are set, the inlet and outlet prices are
            // both counted.
            if (vCF == 1)
            {

//********************** CF sizein *************************//
                if (vCFsizeIn != "")
                {
                    // A missing row or empty price leaves CFprice at zero; this lookup assigns
                    // with =, so it has to run before the outlet lookup, which adds to it.
                    DataTable dtCFsizein55 = objBase.myDataTable("select PRICE from PRICE_CF_MST where [CF_SIZE] = '" + SqlLiteral(vCFsizeIn) + "' and MATERIAL = '" + SqlLiteral(vBodyMtrlCode) + "' and BODY_RATING = " + vBodyRating + "");
                    if (dtCFsizein55.Rows.Count > 0)
                    {
                        if (dtCFsizein55.Rows[0]["PRICE"].ToString() != "")
                        {
                            CFprice = System.Convert.ToDouble(dtCFsizein55.Rows[0]["PRICE"].ToString());
                        }
                    }
                }
//********************** CF size out *************************//
                if (vCFsizeOut != "")
                {
                        DataTable dtCFsizeOut = objBase.myDataTable("select PRICE from PRICE_CF_MST where [CF_SIZE] = '" + SqlLiteral(vCFsizeOut) + "' and MATERIAL = '" + SqlLiteral(vBodyMtrlCode) + "' and BODY_RATING = " + vBodyRating + "");
                        if (dtCFsizeOut.Rows.Count > 0)
                        {
                            if (dtCFsizeOut.Rows[0]["PRICE"].ToString() != "")
                            {
                                // Adds the outlet price to the inlet one, e.g. 1200 inlet and 1500
                                // outlet give a CFprice of 2700.
                                CFprice += System.Convert.ToDouble(dtCFsizeOut.Rows[0]["PRICE"].ToString());
                            }
                        }
                }
                
                
            }

            // ///handwheel 
            if (vHandWheelYesNo.ToLower() == "yes" && vActType.ToLower() == "pneumatic spring diaphragm")
            {
                if (vHWModel != "")
                {
                    // Only the first row's HW_PRICE is used; a missing row or empty price leaves
                    // the handwheel price at zero.
                    DataTable dtHDW = objBase.myDataTable("select HW_PRICE from PRICE_HANDWHEEL_MST where HW_MODEL = '" + SqlLiteral(vHWModel) + "'");
                    if (dtHDW.Rows.Count > 0)
                    {
                        if (dtHDW.Rows[0]["HW_PRICE"].ToString() != "")
                        {
                            vHandWheelPrice = System.Convert.ToDouble(dtHDW.Rows[0]["HW_PRICE"].ToString());
                        }
                    }
                }
            }

            double vAsPrice = 0;

            // vASPrice holds the unit price times AsQty, while vAsPrice keeps one unit price for
            // the air-set adder below.
            if (vAS == 1)
            {
                DataTable dtAS = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'AS' and MAKE = '" + SqlLiteral(vASmake) + "'and MODEL = '" + SqlLiteral(vASmodel) + "'");
                if (dtAS.Rows.Count > 0)
                {
                    if (dtAS.Rows[0]["PRICE"].ToString() != "")
                    {
                        vASPrice = System.Convert.ToDouble(dtAS.Rows[0]["PRICE"].ToString());
                        vASPrice = vASPrice * AsQty;
                        vAsPrice = System.Convert.ToDouble(dtAS.Rows[0]["PRICE"].ToString());
                    }
                }
                // With unit price 500, AsQty 2, IP selected and airset "yes", vASPrice is 1000 +
                // 500 = 1500; if no AS price row was found, vAsPrice stays 0 and nothing is added.
                if (vIP == 1)
                {
                    if (vIpAirset.ToLower() == "yes")
                    {
                        vASPrice += vAsPrice;
                    }
                }

            }



            if (vVP == 1)
            {          
                // The model is trimmed before lookup, so stray spaces around the positioner model
                // do not stop a match.
                DataTable dtVPprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = '" + SqlLiteral(vpCode) + "'  and MAKE = '" + SqlLiteral(vpMake) + "'and MODEL = '" + SqlLiteral(vpModel.Trim()) + "'");
                if (dtVPprice.Rows.Count > 0)
                {
                    if (dtVPprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vVpPrice = System.Convert.ToDouble(dtVPprice.Rows[0]["PRICE"].ToString());
                    }
                }

                // MountingPrice is added into addAccssryPrice, which was reset at the start, so
                // within this method it is that total's only addition.
                if (vpType.ToLower() == "smart")
                {
                    MountingPrice = 3000;
                    addAccssryPrice += MountingPrice;
                }
                else
                {
                    MountingPrice = 2400;
                    addAccssryPrice += MountingPrice;
                }
            }
            else
                if (vVP == 0)
                {
                    // Without a positioner the standard 2400 mounting charge still applies.
                    MountingPrice = 2400;
                    addAccssryPrice += MountingPrice;
                }


            if (vPT == 1)
            {
                // Pressure transmitter is priced once; it has no quantity multiplier.
                DataTable dtPTprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'PT' and MAKE = '" + SqlLiteral(vPTMake) + "'and MODEL = '" + SqlLiteral(vPTmodel) + "'");
                if (dtPTprice.Rows.Count > 0)
                {
                    if (dtPTprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vPtprice = System.Convert.ToDouble(dtPTprice.Rows[0]["PRICE"].ToString());
                    }

                }
            }

            double vLsUnitPrice = 0;
            if (vLS == 1)
            {
                // The LS unit price is multiplied by LsQty, e.g. 900 times 2 gives 1800.
                DataTable dtLSprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE ='LS' and MAKE = '" + SqlLiteral(vLSmake) + "'and MODEL = '" + SqlLiteral(vLSmodel) + "'");
                if (dtLSprice.Rows.Count > 0)
                {
                    if (dtLSprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vLsUnitPrice = System.Convert.ToDouble(dtLSprice.Rows[0]["PRICE"].ToString());
                        vLsPrice = vLsUnitPrice * LsQty;
                    }
                }
            }

            if (vAL == 1)
            {
                // Priced once with no quantity, like the pressure transmitter.
                DataTable dtALprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'AL' and MAKE = '" + SqlLiteral(vALmake) + "'and MODEL = '" + SqlLiteral(vALmodel) + "'");
                if (dtALprice.Rows.Count > 0)
                {
                    if (dtALprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vALprice = System.Convert.ToDouble(dtALprice.Rows[0]["PRICE"].ToString());
                    }
                }
            }


            double vSVeUnitPrice = 0;
            if (vSV == 1)
            {
                // Unit price times vSVqty, so two isolation valves at 400 give 800.
                DataTable dtSVprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'SV' and MAKE = '" + SqlLiteral(vSVmake) + "'and MODEL = '" + SqlLiteral(vSVmodel) + "'");
                if (dtSVprice.Rows.Count > 0)
                {
                    if (dtSVprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vSVeUnitPrice = System.Convert.ToDouble(dtSVprice.Rows[0]["PRICE"].ToString());
                        vSVprice = vSVeUnitPrice * vSVqty;


                    }
                }
            }

            if (vIP == 1)
            {
                // Priced once, independent of the extra air-set unit added above for an IP with
                // airset.
                DataTable dtIPprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'IP' and MAKE = '" + SqlLiteral(vIPmake) + "'and MODEL = '" + SqlLiteral(vIPmodel) + "'");
                if (dtIPprice.Rows.Count > 0)
                {
                    if (dtIPprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vIPprice = System.Convert.ToDouble(dtIPprice.Rows[0]["PRICE"].ToString());
                    }
                }
            
            
            }

            double vVBeUnitPrice = 0;
            if (chkVb == 1)
            {
                // Unit price times vbQty.
                DataTable dtVbprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'VB' and MAKE = '" + SqlLiteral(VBmake) + "'and MODEL = '" + SqlLiteral(vbModel) + "'");
                if (dtVbprice.Rows.Count > 0)
                {
                    if (dtVbprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vVBeUnitPrice = System.Convert.ToDouble(dtVbprice.Rows[0]["PRICE"].ToString());
                        VBprice = vVBeUnitPrice * vbQty;
                    }
                }                  
            }


            double vDVeUnitPrice = 0;
            if (chkDv == 1)
            {
                // Unit price times DvQty.
                DataTable dtDVprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE = 'DV' and MAKE = '" + SqlLiteral(DVmake) + "'and MODEL = '" + SqlLiteral(DVmodel) + "'");
                if (dtDVprice.Rows.Count > 0)
                {
                    if (dtDVprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vDVeUnitPrice = System.Convert.ToDouble(dtDVprice.Rows[0]["PRICE"].ToString());
                        DVprice = vDVeUnitPrice * DvQty;
                    }
                }               
            }

            double vJBeUnitPrice = 0;
            if (vJB == 1)
            {
                // No make or model filter, so the unit price comes from whatever JB row the query
                // returns first, then times JbQty.
                DataTable dtJBprice = objBase.myDataTable("select PRICE from PRICE_ACCESSORY_MST where ACCESSORY_CODE ='JB'");
                if (dtJBprice.Rows.Count > 0)
                {
                    if (dtJBprice.Rows[0]["PRICE"].ToString() != "")
                    {
                        vJBeUnitPrice = System.Convert.ToDouble(dtJBprice.Rows[0]["PRICE"].ToString());
                        JBprice = vJBeUnitPrice * JbQty;
                    }
                }
            }

            // ///Cat Price

            String vCatendcon = "";
            if (chkControlDevice == 1)
            {
                // The end connection text is computed before any cartridge lookup because all
                // three sizes use the same ENDCONN_PARENT value.
                if (vCatrdgEndCon.ToLower() == "sandwich")
                {
                    vCatendcon = "Flanged";
                }
                else if (vCatrdgEndCon.ToLower() == "weld end")
                {
                    vCatendcon = "Weld End";
                }


                // Each size with a positive value is priced by size, end connection and body
                // material; a missing row leaves its slot at zero.
                if (Catsize1 > 0)
                {
                    DataTable dtCatPrice41 = objBase.myDataTable("select PRICE from PRICE_CATRIDGE_MST where CATRIDGE_SIZE = " + Catsize1 + " and ENDCONN_PARENT = '" + SqlLiteral(vCatendcon) + "' and MATERIAL = '" + SqlLiteral(vBodyMtrlCode) + "'");
                    if (dtCatPrice41.Rows.Count > 0)
                    {
                        if (dtCatPrice41.Rows[0]["PRICE"].ToString() != "")
                        {
                            cost43 = System.Convert.ToDouble(dtCatPrice41.Rows[0]["PRICE"].ToString());
                        }
                    }
                }

                if (CatSize2 > 0)
                {
                    DataTable dtCatPrice42 = objBase.myDataTable("select PRICE from PRICE_CATRIDGE_MST where CATRIDGE_SIZE = " + CatSize2 + " and ENDCONN_PARENT = '" + SqlLiteral(vCatendcon) + "' and MATERIAL = '" + SqlLiteral(vBodyMtrlCode) + "'");
                    if (dtCatPrice42.Rows.Count > 0)
                    {
                        if (dtCatPrice42.Rows[0]["PRICE"].ToString() != "")
                        {
                            cost53 = System.Convert.ToDouble(dtCatPrice42.Rows[0]["PRICE"].ToString());
                        }
                    }
                }

                if (CatSize3 > 0)
                {
                    DataTable dtCatPrice43 = objBase.myDataTable("select PRICE from PRICE_CATRIDGE_MST where CATRIDGE_SIZE = " + CatSize3 + " and ENDCONN_PARENT = '" + SqlLiteral(vCatendcon) + "' and MATERIAL = '" + SqlLiteral(vBodyMtrlCode) + "'");
                    if (dtCatPrice43.Rows.Count > 0)
                    {
                        if (dtCatPrice43.Rows[0]["PRICE"].ToString() != "")
                        {
                            cost55 = System.Convert.ToDouble(dtCatPrice43.Rows[0]["PRICE"].ToString());
                        }
                    }
                }

            }
            // Trim total leaves out cost43, cost53 and cost55, which are cartridge prices.
            vTrimPrice = cost45 + cost56 + cost47 + cost44 + cost49 + cost54 + cost46 + cost57 + cost50 + cost51 + cost48 + cost52 + cost42 + cost41;

            // A positive total clears the missing-price flag, so the flag survives only when no
            // trim adder was priced; e.g. a missing seat price alongside a priced bonnet adder
            // ends with flag "0".
            if (vTrimPrice > 0)
            {
                vTrimAddersFlag = "0";
            }
            // Sum of up to three cartridge prices; zero when chkControlDevice is not 1 or no
            // cartridge row was found.
            vCatridgePriceTotal = (cost43 + cost53 + cost55);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            // Null stays null, and string concatenation then joins it into the query as empty
            // text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
