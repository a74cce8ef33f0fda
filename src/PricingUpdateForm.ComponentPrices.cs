/*
 * Looks up per-item options and component prices for a valve from database tables, storing every
 * result in form fields instead of returning it. The item methods read ADDONS_GRG, EXPRED_GRG and
 * QLTYCODE_GRG by item id and set flags such as vLimitStop and vIBRselection. The price methods
 * then read those and other fields (vPriceCode, vValVeSizeInlet, vBodyRating, vBodyMtrlCode) to
 * query the price master tables. GetFromAddOns must run before GetActuatorPrice, and
 * GetBodyMtrlCode before the body and bonnet prices, because the later queries filter on the
 * values the earlier ones set. Only the first row of any result is read.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Sets vLimitStop from the item's first ADDONS_GRG row. It stays 0 when there is no row or
        /// the column is blank, and Convert.ToInt16 throws on non-numeric text.
        /// </summary>
        private void GetFromAddOns(string vtempItemId)
        {
            DataTable objDS;
            // Reset first so a previous item's limit stop cannot carry into this item's actuator
            // lookup.
            vLimitStop = 0;

            objDS = objBase.myDataTable("select * from ADDONS_GRG where ITEMID='" + SqlEscape(vtempItemId) + "'");
            if (objDS.Rows.Count > 0)
            {
                if (objDS.Rows[0]["LIMITSTOP"].ToString() != "")
                {
                    vLimitStop = Convert.ToInt16(objDS.Rows[0]["LIMITSTOP"].ToString());
                }
            }
        }

        /// <summary>
        /// vEXPSelection becomes "1" when any of the five E*_SELECTION columns is "1" and stays
        /// empty otherwise. vREDselection copies R1_SELECTION text as is. Both are empty when the
        /// item has no row.
        /// </summary>
        private void GetFrmExpanderReducer(string vtempItemId)
        {
            DataTable objDS;
            vEXPSelection = "";
            vREDselection = "";

            objDS = objBase.myDataTable("select * from EXPRED_GRG where ITEMID='" + SqlEscape(vtempItemId) + "'");
            if (objDS.Rows.Count > 0)
            {
                if (objDS.Rows[0]["E1_SELECTION"].ToString() == "1" || objDS.Rows[0]["E2_SELECTION"].ToString() == "1" || objDS.Rows[0]["E3_SELECTION"].ToString() == "1" || objDS.Rows[0]["E4_SELECTION"].ToString() == "1" || objDS.Rows[0]["E5_SELECTION"].ToString() == "1")
                {
                    vEXPSelection = "1";
                }
                vREDselection = objDS.Rows[0]["R1_SELECTION"].ToString();
            }
        }

        private void GetFrmQualityCode(string vtempItemId)
        {
            DataTable objDS;
            DataTable subDS;
            string sub_code, base_desc;

            vQltyCode = "";
            vIBRselection = "";

            objDS = objBase.myDataTable("select * from QLTYCODE_GRG where ITEMID='" + SqlEscape(vtempItemId) + "'");
            if (objDS.Rows.Count > 0)
            {
                vQltyCode = objDS.Rows[0]["QLTYCODE"].ToString();
                if (vQltyCode != "")
                {
                    sub_code = "";
                    // The last four characters are the sub-code looked up in QLTY_CODE_MST, e.g.
                    // "AB-X1234" gives "1234". A non-empty code shorter than four characters makes
                    // Substring throw.
                    sub_code = vQltyCode.Substring(vQltyCode.Length - 4, 4);

                    subDS = objBase.myDataTable("select * from QLTY_CODE_MST where SUB_CODE='" + SqlEscape(sub_code) + "'");
                    if (subDS.Rows.Count > 0)
                    {
                        base_desc = subDS.Rows[0]["BASE_DESC"].ToString();
                        // The comparison ignores case. vIBRselection has three states: empty when
                        // no master row exists, "1" for an IBR base description, and "0"
                        // otherwise.
                        if (base_desc.ToLower() == "ibr")
                        {
                            vIBRselection = "1";
                        }
                        else
                        {
                            vIBRselection = "0";
                        }
                    }
                }
            }
        }

        private void GetIBRprice()
        {
            DataTable objDS;

            IBRprice = 0;
            // A non-positive inlet size skips the query and leaves IBRprice at 0. The size is
            // concatenated unquoted as a number.
            if (vValVeSizeInlet > 0)
            {
                objDS = objBase.myDataTable("select * from PRICE_IBR_MST where VALVE_SIZE=" + vValVeSizeInlet);
                if (objDS.Rows.Count > 0)
                {
                    if (objDS.Rows[0]["IBR_PRICE"].ToString() != "")
                    {
                        IBRprice = Convert.ToDouble(objDS.Rows[0]["IBR_PRICE"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// vBodyMtrlCode is not reset here, so when no row matches it keeps whatever value it had
        /// before.
        /// </summary>
        private void GetBodyMtrlCode()
        {
            DataTable objDS;

            objDS = objBase.myDataTable("select PRICE_CODE from PRICE_BODYMTLCODE_MST where BODY_MTL = '" + SqlEscape(vBodyMtrl) + "'");
            if (objDS.Rows.Count > 0)
            {
                vBodyMtrlCode = objDS.Rows[0]["PRICE_CODE"].ToString();
            }
        }

        private void GetBodyPrice()
        {
            string stringquery = "";
            DataTable objDS;
            string vEndconnparent = "";
            vBodyPrice = 0;
            string sizeBody = "";

            // The end connection is cut down to its family by prefix, e.g. "Flanged RF" gives
            // "Flanged". Any other value stays empty, and the query then matches ENDCONN_PARENT =
            // ''.
            if (vEndConParent.StartsWith("Flanged"))
            {
                vEndconnparent = "Flanged";
            }
            else if (vEndConParent.StartsWith("Weld End"))
            {
                vEndconnparent = "Weld End";
            }

            // The size digit is the fifth character. For body-only codes it is taken from the
            // whole code. Otherwise it is taken from the text after the first hyphen, e.g.
            // "ABCD-EFGH2K" gives "EFGH2K", then "2". With no hyphen IndexOf returns -1, so the
            // whole code is used. Codes that are too short throw.
            if (vCodificationcode != "")
            {
                if (vBodyOnly == "1")
                {
                    sizeBody = vCodificationcode.Substring(4, 1);
                }
                else
                {
                    string tempCode = vCodificationcode.Substring(vCodificationcode.IndexOf('-') + 1);
                    sizeBody = tempCode.Substring(4, 1);
                }
            }

            // P29 price codes get a two-digit suffix: "02" when the size digit is "2", otherwise
            // "01", so "P29X" is queried as "P29X02" or "P29X01". Other price codes are matched
            // unchanged.
            if (vPriceCode.StartsWith("P29"))
            {
                if (sizeBody == "2")
                {
                    stringquery = " select BODY_PRICE from PRICE_BODY_MST where VALVE_PRICECODE = '" + SqlEscape(vPriceCode) +
                       "02' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING = " + vBodyRating +
                       " and ENDCONN_PARENT = '" + vEndconnparent + "' and BODY_MTL = '" + SqlEscape(vBodyMtrlCode) + "'";
                }
                else
                {
                    stringquery = " select BODY_PRICE from PRICE_BODY_MST where VALVE_PRICECODE = '" + SqlEscape(vPriceCode) +
                       "01' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING = " + vBodyRating +
                       " and ENDCONN_PARENT = '" + vEndconnparent + "' and BODY_MTL = '" + SqlEscape(vBodyMtrlCode) + "'";
                }
            }
            else
            {
                stringquery = "select BODY_PRICE from PRICE_BODY_MST where VALVE_PRICECODE = '" + SqlEscape(vPriceCode) +
                    "' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING = " + vBodyRating +
                    " and ENDCONN_PARENT = '" + vEndconnparent + "' and BODY_MTL = '" + SqlEscape(vBodyMtrlCode) + "'";
            }

            // No matching row or a blank BODY_PRICE leaves vBodyPrice at the 0 set above.
            objDS = objBase.myDataTable(stringquery);
            if (objDS.Rows.Count > 0)
            {
                if (objDS.Rows[0]["BODY_PRICE"].ToString() != "")
                {
                    vBodyPrice = Convert.ToDouble(objDS.Rows[0]["BODY_PRICE"].ToString());
                }
            }
        }

        private void GetActuatorPrice()
        {
            string stringquery = "";
            DataTable objDS;
            vtempactatorstring = "";
            vActuatrPrice = 0;

            // All three of size, series and type must be non-empty before any price is looked up.
            // Otherwise vActuatrPrice stays 0.
            if (vActSize != "" && vActSeries != "" && vActType != "")
            {
                // V535 and V250 categories always get a zero actuator price. Their description
                // string is still built below.
                if (vValveCatgry != "V535" && vValveCatgry != "V250")
                {
                    // Only a limit stop value of exactly 1 selects the 'LimitStop' row. Any other
                    // value selects the 'No' row.
                    if (vLimitStop == 1)
                    {
                        stringquery = "select ACT_PRICE from PRICE_ACTUATOR_MST where ACT_TYPE = '" + SqlEscape(vActType) +
                            "' and ACT_SERIES = '" + SqlEscape(vActSeries) + "' and ACT_SIZE = '" + SqlEscape(vActSize) +
                            "' and TRAVEL = " + vRatedTravel + " and ADD_REQMT = 'LimitStop' ";
                    }
                    else
                    {
                        stringquery = "select ACT_PRICE from PRICE_ACTUATOR_MST where ACT_TYPE = '" + SqlEscape(vActType) +
                            "' and ACT_SERIES = '" + SqlEscape(vActSeries) + "' and ACT_SIZE = '" + SqlEscape(vActSize) +
                            "' and TRAVEL = " + vRatedTravel + " and ADD_REQMT ='No'";
                    }

                    objDS = objBase.myDataTable(stringquery);
                    if (objDS.Rows.Count > 0)
                    {
                        if (objDS.Rows[0]["ACT_PRICE"].ToString() != "")
                        {
                            vActuatrPrice = Convert.ToDouble(objDS.Rows[0]["ACT_PRICE"].ToString());
                        }
                    }
                }
            }

            // The description is built whether or not a price was found: a fixed name for the two
            // named types, otherwise "series,size", e.g. series "S1" and size "40" give "S1,40".
            if (vActType == "Electrical")
            {
                vtempactatorstring = "Electrical";
            }
            else if (vActType == "Rolling Diaphragm")
            {
                vtempactatorstring = "Rolling Diaphragm";
            }
            else
            {
                vtempactatorstring = vActSeries + "," + vActSize;
            }
        }

        private void GetBonnetPrice()
        {
            string stringquery;
            vBonnetPrice = 0;

            // RATING uses >= rather than equality, so rows for higher ratings also match. With no
            // ORDER BY, the first row read is whichever the database returns first.
            stringquery = "select BONNET_PRICE from PRICE_BONNET_MST where VALVE_PRICECODE = '" + SqlEscape(vPriceCode) +
                "' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING >= " + vBodyRating +
                " and BONNET_TYPE = '" + SqlEscape(vBonnetType) + "' and BODY_MTL = '" + SqlEscape(vBodyMtrlCode) + "'";
            DataTable objDS = objBase.myDataTable(stringquery);
            if (objDS.Rows.Count > 0)
            {
                if (objDS.Rows[0]["BONNET_PRICE"].ToString() != "")
                {
                    vBonnetPrice = Convert.ToDouble(objDS.Rows[0]["BONNET_PRICE"].ToString());
                }
            }
        }

        private void GetEcoLockPrice()
        {
            string stringquery;
            EcoLockPrice = 0;
            // The packing type is compared case-insensitively. Every other packing leaves
            // EcoLockPrice at 0.
            if (vPackingType.ToLower() == "eco-lock")
            {
                // top 1 with RATING >= takes a single row at or above the body rating. It is
                // unordered, like the bonnet query.
                stringquery = "select top 1 ECO_LOCKPRICE from PRICE_ECOLOCK_MST where VALVE_PRICECODE = '" + SqlEscape(vPriceCode)
                    + "' and VALVE_SIZE = '" + vValVeSizeInlet + "' and RATING >=" + vBodyRating;
                DataTable objDS = objBase.myDataTable(stringquery);
                if (objDS.Rows.Count > 0)
                {
                    if (objDS.Rows[0]["ECO_LOCKPRICE"].ToString() != "")
                    {
                        EcoLockPrice = Convert.ToDouble(objDS.Rows[0]["ECO_LOCKPRICE"].ToString());
                    }
                }
            }
        }
    }
}
