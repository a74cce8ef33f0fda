/*
 * Loads a valve item's actuator, accessory and stroking data from tables keyed by vItemId, then
 * looks up drawing-master rows that hold picture file names, dimensions and weights.
 * GetFrmActuator and GetFrmAccessories copy the item's choices into string fields.
 * GetFrmDrawingActuator and GetXMlCodefrmAccssories then read those fields to decide which master
 * rows to fetch, so for one item each reader has to run before its lookup. The accessory lookup
 * appends image fragments to the shared xm string and adds weights to EstWeightDWG; neither is
 * reset here. Text values reach SQL through QuoteSqlText and numeric values through SqlNumber.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Globalization;

namespace AlvoTor
{
    public partial class TDCurve : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B. A null input gives null back, and string concatenation turns that into no
        /// text, so the query compares against an empty literal.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Gives a value as a plain SQL number, or NULL when it is not a number, so it matches no row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            // The value is parsed and then written back out, so only a number built here reaches
            // the SQL text, never the caller's raw string.
            double number;
            // The invariant culture and NumberStyles.Float accept forms such as 40, -2.5 and 1e2
            // but reject a thousands or decimal comma. For example, "12,5" fails to parse and
            // gives NULL. NaN and infinity are rejected too, because their text would not be a
            // valid SQL number.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                // The "R" round-trip format keeps every digit the double holds and always uses a
                // period, e.g. 1e2 is written as 100 and 2.50 as 2.5.
                return number.ToString("R", CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Fills the actuator drawing fields from the first matching master row. Which table is
        /// used, and which key columns, depends on vActType, compared without regard to case. It
        /// reads vActType, vActSize, vHwYesNo, vHWmodel, vACTseries, vActStroke, vActMake and
        /// vActModel as GetFrmActuator leaves them. ActFlag ends as 1 only when a row was found.
        /// </summary>
        private void GetFrmDrawingActuator()
        {
            // Resets the outputs first so that a failed lookup leaves a flag of 0, a weight of 0
            // and empty picture and dimension text, rather than values from an earlier item.
            ActFlag = 0;
            string vWhere="";
            vActWeightw = 0;
            vActpicturefront = "";
            vActPictureName = "";
            vStraightActuatorHeightC = "";
            StraightDiameterD = "";
            vActValueC = "";
            vActValueD = "";
            vActValueE = "";
            vActValueF = "";
            vActValueG = "";
            
            
            // An empty actuator type skips every lookup, so all the reset values above stay in
            // place.
            if (vActType != "")
            {
                // The spring-diaphragm rows in DWG_ACTUATOR_MST are keyed by type, series and
                // size, plus either the hand-wheel model or an HW column of 'NO'.
                if (vActType.ToLower() == "pneumatic spring diaphragm")
                {
                    // The hand-wheel answer is compared without regard to case, so "Yes", "YES"
                    // and "yes" all take this branch. Any other text, including an empty one,
                    // takes the no-hand-wheel query.
                    if (vHwYesNo.ToLower() == "yes")
                    {
                        // With a hand wheel, the row is matched on HW_TYPE against the model name,
                        // not on the HW column.
                        vWhere = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + QuoteSqlText(vActType) + "' and ACT_SERIES = '" + QuoteSqlText(vACTseries) + "' and ACT_SIZE = '" + QuoteSqlText(vActSize) + "' and HW_TYPE= '" + QuoteSqlText(vHWmodel) + "'";
                    }
                    else
                    {
                        // Without a hand wheel, the query matches the literal 'NO' in the HW
                        // column. Unlike the piston-cylinder branch, it does not use the stored
                        // answer.
                        vWhere = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + QuoteSqlText(vActType) + "' and ACT_SERIES = '" + QuoteSqlText(vACTseries) + "' and ACT_SIZE = '" + QuoteSqlText(vActSize) + "' and HW = 'NO'";
                    }
                    // Only the first row returned is used. The query has no ORDER BY, so if
                    // several rows match, the database decides which one comes first.
                    System.Data.DataTable dt = objBase.myDataTable(vWhere);
                    // With no row, ActFlag stays 0 and the fields keep the empty values set at the
                    // top.
                    if (dt.Rows.Count > 0)
                    {
                        ActFlag = 1;
                        if (dt.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            // Parsing uses the current culture, so a stored "1.5" is read
                            // differently under a culture that uses a comma for decimals.
                            vActWeightw = Convert.ToDouble(dt.Rows[0]["WEIGHT_W"].ToString());
                        }

                        vActpicturefront = dt.Rows[0]["PICTURE_FRONT"].ToString();
                        vStraightActuatorHeightC = dt.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        StraightDiameterD = dt.Rows[0]["STRAIGHTDIA_D"].ToString();
                        vActPictureSide = dt.Rows[0]["PICTURE_SIDE"].ToString();
                        SideHandWheelWidthW = dt.Rows[0]["SIDEHWWIDTH_W"].ToString();
                        vActLSsideM = dt.Rows[0]["LSSIDE_M"].ToString();  
                        vActPTSideM = dt.Rows[0]["PTSIDE_M"].ToString();
                    }
                }
                else if (vActType.ToLower() == "hand operated")
                {
                    // The stroke is placed in the SQL without quotes, so RATED_TRAVEL has to hold
                    // a plain number. An empty or non-numeric stroke matches no row.
                    vWhere = "select * from DWG_ACTUATOR20_MST where ACT_SERIES = '" + QuoteSqlText(vACTseries)  + "' and STROKE = " + SqlNumber(vActStroke);
                    // Hand-operated rows come from DWG_ACTUATOR20_MST and fill the same set of
                    // fields as the spring-diaphragm branch.
                    System.Data.DataTable dt = objBase.myDataTable(vWhere);
                    if (dt.Rows.Count > 0)
                    {
                        ActFlag = 1;
                        if (dt.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            vActWeightw = Convert.ToDouble(dt.Rows[0]["WEIGHT_W"].ToString());
                        }

                        vActpicturefront = dt.Rows[0]["PICTURE_FRONT"].ToString();
                        vStraightActuatorHeightC = dt.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        StraightDiameterD = dt.Rows[0]["STRAIGHTDIA_D"].ToString();
                        vActPictureSide = dt.Rows[0]["PICTURE_SIDE"].ToString();
                        SideHandWheelWidthW = dt.Rows[0]["SIDEHWWIDTH_W"].ToString();
                        vActLSsideM = dt.Rows[0]["LSSIDE_M"].ToString();
                        vActPTSideM = dt.Rows[0]["PTSIDE_M"].ToString();
                    }
                 }
                else if (vActType.ToLower() == "electrical")
                {

                    // Electrical actuators are keyed only by make and model. Series, size, stroke
                    // and hand wheel are ignored.
                    vWhere = "select * from DWG_ACTUATOR90_MST where MAKE = '" + QuoteSqlText(vActMake) + "' and MODEL = '" + QuoteSqlText(vActModel) + "'";
                    System.Data.DataTable dt = objBase.myDataTable(vWhere);
                    if (dt.Rows.Count > 0)
                    {
                        ActFlag = 1;
                        if (dt.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            vActWeightw = Convert.ToDouble(dt.Rows[0]["WEIGHT_W"].ToString());
                        }

                        vActpicturefront = dt.Rows[0]["PICTURE_FRONT"].ToString();
                        // This branch fills the letter fields VALUE_A to VALUE_H and the side
                        // picture instead of the straight-height and diameter fields, which keep
                        // their reset empty values.
                        vActValueA=dt.Rows[0]["VALUE_A"].ToString();
                        vActValueB=dt.Rows[0]["VALUE_B"].ToString();
                        vActValueC = dt.Rows[0]["VALUE_C"].ToString();
                        vActValueD = dt.Rows[0]["VALUE_D"].ToString();
                        vActValueE = dt.Rows[0]["VALUE_E"].ToString();
                        vActValueF = dt.Rows[0]["VALUE_F"].ToString();
                        vActValueG = dt.Rows[0]["VALUE_G"].ToString();
                        vActValueH = dt.Rows[0]["VALUE_H"].ToString();
                        vActPictureSide = dt.Rows[0]["PICTURE_SIDE"].ToString();
                    }

               }
                else if (vActType.ToLower() == "pneumatic piston cylinder")
                {
                    // The case-insensitive "yes" check picks the query. Size and stroke go in as
                    // SQL numbers, so a non-numeric size or stroke matches no row.
                    if (vHwYesNo.ToLower() == "yes")
                    {
                        // Here the stored hand-wheel text itself, e.g. "Yes", becomes the HW
                        // value. Whether that matches the row's casing depends on the database's
                        // string comparison.
                        vWhere = "select * from DWG_ACTUATORPC_MST where ACT_SIZE = " + SqlNumber(vActSize) + " and STROKE = " + SqlNumber(vActStroke) + " and HW = '" + QuoteSqlText(vHwYesNo) + "'";
                    }
                    else
                    {
                        // Any answer other than yes is sent as 'No' in this table, not 'NO' as in
                        // DWG_ACTUATOR_MST.
                        vWhere = "select * from DWG_ACTUATORPC_MST where ACT_SIZE  = " + SqlNumber(vActSize) + " and STROKE = " + SqlNumber(vActStroke) +  " and HW = 'No'";
                    }

                    System.Data.DataTable dt = objBase.myDataTable(vWhere);
                    if (dt.Rows.Count > 0)
                    {
                        ActFlag = 1;
                        if (dt.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            vActWeightw = Convert.ToDouble(dt.Rows[0]["WEIGHT_W"].ToString());
                        }

                        vActpicturefront = dt.Rows[0]["PICTURE_FRONT"].ToString();
                        // Piston-cylinder rows supply a diameter, VALUE_A, VALUE_E, VALUE_F and
                        // the side picture. The straight-height and straight-diameter fields stay
                        // empty.
                        vActDiameterD = dt.Rows[0]["DIA_D"].ToString();
                        vActValueA = dt.Rows[0]["VALUE_A"].ToString();
                        vActPictureSide = dt.Rows[0]["PICTURE_SIDE"].ToString();
                        vActValueE = dt.Rows[0]["VALUE_E"].ToString();
                        vActValueF = dt.Rows[0]["VALUE_F"].ToString();
                    }

                }
                else
                {
                    // Any other actuator type uses DWG_ACTUATOR_MST without a hand wheel, keyed by
                    // the type text as stored. The LS and PT side fields are not read in this
                    // branch.
                    vWhere = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + QuoteSqlText(vActType) + "' and ACT_SERIES = '" + QuoteSqlText(vACTseries) + "' and ACT_SIZE = '" + QuoteSqlText(vActSize) + "' and HW = 'NO'";

                    System.Data.DataTable dt = objBase.myDataTable(vWhere);
                    if (dt.Rows.Count > 0)
                    {
                        ActFlag = 1;
                        if (dt.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            vActWeightw = Convert.ToDouble(dt.Rows[0]["WEIGHT_W"].ToString());
                        }

                        vActpicturefront = dt.Rows[0]["PICTURE_FRONT"].ToString();
                        vStraightActuatorHeightC = dt.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        StraightDiameterD = dt.Rows[0]["STRAIGHTDIA_D"].ToString();
                        vActPictureSide = dt.Rows[0]["PICTURE_SIDE"].ToString();
                        SideHandWheelWidthW = dt.Rows[0]["SIDEHWWIDTH_W"].ToString();

                    }

                }
            }
        }

        private void GetFrmREvision()
        {

        }

        /// <summary>
        /// Reads the item's actuator selection from ACTUATOR_GRG into the fields that
        /// GetFrmDrawingActuator uses as lookup keys. Every field is cleared first, so an item with
        /// no row leaves vActType empty and the drawing lookup does nothing.
        /// </summary>
        private void GetFrmActuator()
        {
            vActType = "";
            vActSize = "";
            vHwYesNo = "";
            vHWmodel = "";
            vACTseries = "";
            vActStroke = "";
            vActMake = "";
            vActModel = "";
            vActFailPos = "";

            // Rows are matched by ITEMID as quoted text, and only the first row returned is used.
            System.Data.DataTable dt = objBase.myDataTable(" select * from ACTUATOR_GRG where ITEMID='" + QuoteSqlText(vItemId) + "'");
            if (dt.Rows.Count > 0)
            {
                vActType = dt.Rows[0]["ACT_TYPE"].ToString();
                vActSize = dt.Rows[0]["ACT_SIZE"].ToString();
                vHwYesNo = dt.Rows[0]["HAND_WHEEL"].ToString();
                vHWmodel = dt.Rows[0]["HW_MODEL"].ToString();
                vACTseries = dt.Rows[0]["ACT_SERIES"].ToString();
                // The stroke comes from the RATED_TRAVEL column. The hand-operated and
                // piston-cylinder lookups later pass it through SqlNumber.
                vActStroke = dt.Rows[0]["RATED_TRAVEL"].ToString();
                vActMake = dt.Rows[0]["ACT_MAKE"].ToString();
                vActModel = dt.Rows[0]["ACT_MODEL"].ToString();
                vActFailPos = dt.Rows[0]["FAIL_POSITION"].ToString();

            }
        }

        /// <summary>
        /// Reads the accessory flags for the item from ACCESSORIES_GRG. Each flag is kept as the
        /// column text, and GetXMlCodefrmAccssories acts only on the exact text "1". All flags are
        /// cleared first, so a missing row means no accessories.
        /// </summary>
        private void GetFrmAccessories()
        {
            vChkAL = "";
            vchkAS = "";
            vChkVp = "";
            vChkLS = "";
            vchkPT = "";
            vChkSV = "";
            vChkIP = "";
            vChkTC = "";
            vChkPC = "";
            vChkJB = "";
            vChkCF = "";
            vChkLNP = "";
            vChkEXP = "";
            vChkADDONS = "";
            vChkOTHERACCESS = "";
            vChkVB = "";
            vChkDV = "";

            // Only the first matching row is used. Each flag below is copied only when its column
            // text is non-empty, so an empty or null column keeps the cleared value.
            System.Data.DataTable dt = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + QuoteSqlText(vItemId) + "'");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["AIRSET"].ToString() != "")
                {
                    vchkAS = dt.Rows[0]["AIRSET"].ToString();
                }
                if (dt.Rows[0]["VP"].ToString() != "")
                {
                    vChkVp = dt.Rows[0]["VP"].ToString();
                    // The positioner type is read from VP_GRG only when the VP flag is exactly
                    // "1". VPtype is not cleared in this method, so it keeps its earlier value
                    // when VP is not "1" or no VP_GRG row exists.
                    if (vChkVp == "1")
                    {
                        System.Data.DataTable dtVp = objBase.myDataTable("select * from VP_GRG where ITEMID='" + QuoteSqlText(vItemId) + "'");
                        if (dtVp.Rows.Count > 0)
                        {
                            VPtype = dtVp.Rows[0]["VP_TYPE"].ToString();
                        }
                     }
                }
                if (dt.Rows[0]["LS"].ToString() != "")
                {
                    vChkLS = dt.Rows[0]["LS"].ToString();
                }
                if (dt.Rows[0]["AL"].ToString() != "")
                {
                    vChkAL = dt.Rows[0]["AL"].ToString();
                }
                if (dt.Rows[0]["IP"].ToString() != "")
                {
                    vChkIP = dt.Rows[0]["IP"].ToString();
                }
                 if (dt.Rows[0]["PT"].ToString() != "")
                {
                    vchkPT = dt.Rows[0]["PT"].ToString();
                }
                if (dt.Rows[0]["SV"].ToString() != "")
                {
                    vChkSV = dt.Rows[0]["SV"].ToString();
                }
                if (dt.Rows[0]["JB"].ToString() != "")
                {
                    vChkJB = dt.Rows[0]["JB"].ToString();
                }
                if (dt.Rows[0]["CF"].ToString() != "")
                {
                    vChkCF = dt.Rows[0]["CF"].ToString();
                }
                if (dt.Rows[0]["TC"].ToString() != "")
                {
                    vChkTC = dt.Rows[0]["TC"].ToString();
                }
                if (dt.Rows[0]["PC"].ToString() != "")
                {
                    vChkPC = dt.Rows[0]["PC"].ToString();
                }
                if (dt.Rows[0]["LNP"].ToString() != "")
                {
                    vChkLNP = dt.Rows[0]["LNP"].ToString();
                }
                if (dt.Rows[0]["EXPANDER"].ToString() != "")
                {
                    vChkEXP = dt.Rows[0]["EXPANDER"].ToString();
                }
                if (dt.Rows[0]["VB"].ToString() != "")
                {
                    vChkVB = dt.Rows[0]["VB"].ToString();
                }
                if (dt.Rows[0]["DV"].ToString() != "")
                {
                    vChkDV = dt.Rows[0]["DV"].ToString();
                }
                if (dt.Rows[0]["ADDONS"].ToString() != "")
                {
                    vChkADDONS = dt.Rows[0]["ADDONS"].ToString();
                }
                if (dt.Rows[0]["OTHERACCESS"].ToString() != "")
                {
                    vChkOTHERACCESS = dt.Rows[0]["OTHERACCESS"].ToString();
                }          


            }
        }

        /// <summary>
        /// For each accessory whose flag is "1", fetches its row from DWG_ACCESSORIES_MST by
        /// ACCESSORY_NAME. It appends the front picture to xm, stores the side picture and the
        /// weight text, and adds the weight to EstWeightDWG. Accessories are handled in a fixed
        /// order (AS, AL, VP, LS, PT, DV, SV, VB, IP, JB), which is also the order of the fragments
        /// in xm.
        /// </summary>
        private void GetXMlCodefrmAccssories()
        {
            // Holds the weight of the accessory being handled. It is set back to 0 before most
            // accessories, so a row with no weight adds nothing.
            Double vWeight = 0;
            string accFilenameFront = "";
            string accFilenameVP = "";
            string accFilenameLS = "";
            string accFilenameIP = "";
            string accFilenameDV = "";
            string accFilenameSV = "";
            // All side-picture and weight fields are cleared up front, so an accessory that is not
            // selected, or has no master row, leaves them empty for later code to check.
            vALPictureSide = "";
            vASPictureSide = "";
            vVpPictureSide = "";
            vLSPictureSide = "";
            vPTPictureSide = "";
            vSVPictureSide = "";
            vIPPictureSide = "";
            vTCPictureSide = "";
            vPCPictureSide = "";
            vJBPictureSide = "";
            vCFPictureSide = "";
            vLNPPictureSide = "";
            vEXPPictureSide = "";
            vADDONSPictureSide = "";
            vOTHERACCESSPictureSide = "";
            vVBPictureSide = "";
            vDVPictureSide = "";
            vSRPictureSide = "";

            vALWeight = "";
            vASWeight = "";
            vVpWeight = "";
            vLSWeight = "";
            vPTWeight = "";
            vSVWeight = "";
            vIPWeight = "";
            vTCWeight = "";
            vPCWeight = "";
            vJBWeight = "";
            vCFWeight = "";
            vLNPWeight = "";
            vEXPWeight = "";
            vADDONSWeight = "";
            vOTHERACCESSWeight = "";
            vVBWeight = "";
            vDVWeight = "";
            vSRWeight = "";

            string v1wayspool = "";

            string TableName = "DWG_ACCESSORIES_MST";
            string vWhere;
            string vWhereExt = "";

            // Every lookup is this prefix plus one ACCESSORY_NAME condition, e.g. "select * from
            // DWG_ACCESSORIES_MST where ACCESSORY_NAME = 'AS'".
            vWhere = "select * from " + TableName + " where ";

            System.Data.DataTable dt2;
            if (vchkAS == "1")
            {
                vWeight = 0;
                // Drawing code D25000 uses its own master rows, whose names end in 25, e.g. AS25
                // instead of AS. The same rule applies to AL, DV, SV, VB, JB and the speed
                // regulator.
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'AS25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'AS'";

                }

                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                // If the master row is missing, the accessory adds nothing to xm or to the weight,
                // and its side and weight fields stay empty.
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        // Adds an element such as <Item File="pic.png" /> to the end of xm. The
                        // file name is inserted as it is, without XML escaping, so a double quote
                        // in PICTURE_FRONT would end the attribute early.
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vASPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();                 
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vASWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        // The weight accumulates onto whatever EstWeightDWG already holds. For
                        // example, if it starts at 10, an AS weight of 1.5 and an AL weight of 2
                        // leave it at 13.5.
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }

            if (vChkAL == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'AL25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'AL'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vALPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameFront = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vALWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }

            // The valve positioner row depends on VPtype, compared without regard to case:
            // pneumatic uses PP, electro pneumatic uses EPP and smart uses SVP. Any other type,
            // including an empty one, looks up nothing even when the flag is "1".
            if (vChkVp == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (VPtype.ToLower() == "pneumatic")
                {
                    vWhereExt = "ACCESSORY_NAME = 'PP'";
                    v1wayspool = vWhere + vWhereExt;
                    dt2 = objBase.myDataTable(v1wayspool);
                    if (dt2.Rows.Count > 0)
                    {
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                        }
                        vVpPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            accFilenameVP = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                        }
                        if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                        {
                            vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                            vVpWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                            EstWeightDWG = EstWeightDWG + vWeight;
                        }
                    }
                }
                else if (VPtype.ToLower() == "electro pneumatic")
                {
                    // The same steps as the pneumatic case, with a different accessory name. All
                    // three positioner types write to the same vVpPictureSide and vVpWeight
                    // fields.
                    v1wayspool = "";
                    vWhereExt = "ACCESSORY_NAME = 'EPP'";
                    v1wayspool = vWhere + vWhereExt;
                    dt2 = objBase.myDataTable(v1wayspool);
                    if (dt2.Rows.Count > 0)
                    {
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                        }
                        vVpPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            accFilenameVP = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                        }
                        if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                        {
                            vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                            vVpWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                            EstWeightDWG = EstWeightDWG + vWeight;
                        }
                    }
                }
                else if (VPtype.ToLower() == "smart")
                {
                    // The smart positioner maps to accessory name SVP and then follows the same
                    // steps as the other two types.
                    v1wayspool = "";
                    vWhereExt = "ACCESSORY_NAME = 'SVP'";
                    v1wayspool = vWhere + vWhereExt;
                    dt2 = objBase.myDataTable(v1wayspool);
                    if (dt2.Rows.Count > 0)
                    {
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                        }
                        vVpPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            accFilenameVP = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                        }
                        if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                        {
                            vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                            vVpWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                            EstWeightDWG = EstWeightDWG + vWeight;
                        }
                    }
                }
                
                
            }

            // LS has one master row for every drawing code, so no 25 variant is chosen.
            if (vChkLS == "1")
            {
                vWeight = 0;
                v1wayspool = "";
             
                    vWhereExt = "ACCESSORY_NAME = 'LS'";
                    v1wayspool = vWhere + vWhereExt;
                    dt2 = objBase.myDataTable(v1wayspool);
                    if (dt2.Rows.Count > 0)
                    {
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                        }
                        vLSPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                        if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            accFilenameLS = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                        }
                        if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                        {
                            vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                            vLSWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                            EstWeightDWG = EstWeightDWG + vWeight;
                        }
                    }
                
            }
            // PT also has a single master row whatever the drawing code, and it is handled in the
            // same way as LS.
            if (vchkPT == "1")
            {
                vWeight = 0;
                v1wayspool = "";

                vWhereExt = "ACCESSORY_NAME = 'PT'";
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vPTPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameLS = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vPTWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }

            }
            // DV follows the same pattern as AS, including the D25000 variant, and stores its
            // results in the DV fields.
            if (vChkDV == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'DV25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'DV'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vDVPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameDV = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString()!="")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vDVWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }
            // SV chooses SV25 or SV by drawing code and then follows the same steps.
            if (vChkSV == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'SV25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'SV'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vSVPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameSV = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vSVWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }

            // VB chooses VB25 or VB by drawing code and stores the side picture and weight in the
            // VB fields.
            if (vChkVB == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'VB25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'VB'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vVBPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameSV = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vVBWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }
            // IP has a single master row whatever the drawing code.
            if (vChkIP == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                vWhereExt = "ACCESSORY_NAME = 'IP'";
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vIPPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        accFilenameIP = dt2.Rows[0]["PICTURE_FRONT"].ToString();
                    }
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vIPWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }

            // JB chooses JB25 or JB. Unlike most of the other accessories, it records no
            // front-picture file name beyond the xm entry.
            if (vChkJB == "1")
            {
                vWeight = 0;
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'JB25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'JB'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = xm + "<Item File=" + '"' + dt2.Rows[0]["PICTURE_FRONT"].ToString() + '"' + " />";
                    }
                    vJBPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    if (dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        vWeight = Convert.ToDouble(dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        vJBWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        EstWeightDWG = EstWeightDWG + vWeight;
                    }
                }
            }
            // The speed regulator is looked up whenever vSpeedRegulatr is non-empty, not when a
            // flag equals "1". It records only the side picture and the weight text. It adds
            // nothing to xm or EstWeightDWG, and vWeight is not used here.
            if (vSpeedRegulatr != "")
            {
                vSRPictureSide = "";
                v1wayspool = "";
                if (vDrawingCode == "D25000")
                {
                    vWhereExt = "ACCESSORY_NAME = 'SR25'";
                }
                else
                {
                    vWhereExt = "ACCESSORY_NAME = 'SR'";

                }
                v1wayspool = vWhere + vWhereExt;
                dt2 = objBase.myDataTable(v1wayspool);
                if (dt2.Rows.Count > 0)
                {
                    // The weight is kept as the raw column text without parsing, so an empty or
                    // non-numeric value cannot throw here.
                    vSRPictureSide = dt2.Rows[0]["PICTURE_SIDE"].ToString();
                    vSRWeight = dt2.Rows[0]["ACCESSORY_WEIGHT"].ToString();

                }



            }

        }

        /// <summary>
        /// Reads the hook-up number for the item from STROKING_GRG. The number is cleared first, so
        /// an item with no row leaves it empty, and only the first matching row is used.
        /// </summary>
        private void GetFrmStrokingTable()
        {
            vHookUpNo = "";
            System.Data.DataTable dt = objBase.myDataTable("select * from STROKING_GRG where ITEMID='" + QuoteSqlText(vItemId) + "'");
            if (dt.Rows.Count > 0)
            {
                vHookUpNo = dt.Rows[0]["HOOKUP_NO"].ToString();
            }
        }
    }
}
