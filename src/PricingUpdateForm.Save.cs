/*
 * Saves the current quotation's pricing grid inside one OleDb transaction: it deletes the
 * quotation's stored pricing rows and inserts them again from the grid. For each grid row it
 * writes a price row to PRICE_DTLS_GRG and a row of per-column flags to PRICE_COLOUR_GRG. When
 * UpdateFlag is 1, each flag comes from comparing the cell with the value held for that row in a
 * matching array. It then updates the quotation's COMMERCIALTERMS_GRG row with domestic or export
 * charges, chosen by vQcatgry, and inserts one PRICE_COLFACTOR_GRG row of factors. The transaction
 * commits, sets PRICE_STATUS in EXPLORER_GRG and opens the output form only if that terms update
 * changes a row; otherwise all of it is rolled back. AddSqlParameters binds values, by position,
 * to the "?" placeholders of every command.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AlvoTor
{
public partial class PricingUpdateForm : Form
{
        /// <summary>
        /// facilitates storing updated pricing item details to DB by deleting and insertinf-/ADD-or-EDIT mode/
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // The shared connection is closed first if it is already open, because Open throws on
            // an open connection and BeginTransaction needs a freshly opened one.
            if (con.State == ConnectionState.Open) {
                con.Close();
            }
            // Every command in this method runs on this one connection, so all of them can take
            // part in the transaction started next.
            con.Open();


            // All deletes, inserts and updates below join this transaction. A thrown exception or
            // a terms update that changes no row therefore leaves the stored pricing exactly as it
            // was before the click.
            OleDbTransaction trans = con.BeginTransaction();
            try {
                long m_Retval = 0;
                // vRowCount is a field. The loop reads rows 0 to vRowCount-1 and, when UpdateFlag
                // is 1, indexes every saved-value array with the same row number, so those arrays
                // need at least that many entries.
                vRowCount = dgvPricing.Rows.Count;
                // Saving goes ahead only when NullCheckForPriceDtls returns something other than
                // 1. When it returns 1, nothing below runs and no command is sent.
                int valid = NullCheckForPriceDtls();
                if (valid != 1)
                {
                // This call and AutoValuesFrmTable run before any grid cell is read below, so the
                // comparisons and inserts see the grid as these two calls leave it.
                SetZerosForPriceDtls();

                int exitVal = 0;
                AutoValuesFrmTable();
                // id is fixed at 1, so the delete-and-insert block and the terms update below both
                // run on every save that passes the check.
                int id = 1;

                //New params insertion to DB while click save
                if (id == 1) {
                    // Item IDs are the quotation number, "/" and the item. For quotation "Q12",
                    // the pattern "Q12/%" removes every colour row of its items, and none of
                    // "Q123".
                    OleDbCommand cmdDelclrCode = new OleDbCommand("delete from PRICE_COLOUR_GRG where ITEMID like ?", con);
                    AddSqlParameters(cmdDelclrCode, GlobalClass.quotationNo + "/%");
                    // Each command is given the transaction explicitly, because OleDb refuses to
                    // run a command without it while the connection has a pending transaction.
                    cmdDelclrCode.Transaction = trans;
                    long retval3 = cmdDelclrCode.ExecuteNonQuery();
                    // Detail rows are removed with the same item pattern as the colour rows. The
                    // grid's rows then replace what was stored for the quotation instead of being
                    // added beside it.
                    OleDbCommand selCmdDelPriceCode = new OleDbCommand("delete from PRICE_DTLS_GRG where ITEMID like ?", con);
                    AddSqlParameters(selCmdDelPriceCode, GlobalClass.quotationNo + "/%");
                    selCmdDelPriceCode.Transaction = trans;
                    long retval4 = selCmdDelPriceCode.ExecuteNonQuery();
                    // Factor rows are keyed by the quotation number itself and matched exactly.
                    // The terms step further down inserts one fresh row to replace them.
                    OleDbCommand cmdDelFactrcode = new OleDbCommand("delete from PRICE_COLFACTOR_GRG where QTNNO =?", con);
                    AddSqlParameters(cmdDelFactrcode, GlobalClass.quotationNo);
                    cmdDelFactrcode.Transaction = trans;
                    long retva16 = cmdDelFactrcode.ExecuteNonQuery();

                    // Each grid row yields one colour row and one detail row, both keyed by the
                    // ColFullItemId cell; a grid of three rows gives three inserts into each
                    // table. With no rows the loop is skipped, and the quotation keeps no item
                    // rows once committed.
                    for (int i = 0; i <= vRowCount - 1; i++) {
                        // All flags are reset for each row so a value set for the previous row
                        // can't carry over, and when UpdateFlag isn't 1 every flag is inserted as
                        // 0. Flags hold 2 for a value that differs from the saved one, 1 for an
                        // unchanged zero, and 0 otherwise.
                        BodyColr = 0;
                        BonnetClr = 0;
                        trimColr = 0;
                        ActColr = 0;
                        AsColr = 0;
                        VPcolr = 0;
                        IPcolr = 0;
                        SVcolr = 0;
                        ALcolr = 0;
                        PTcolr = 0;
                        PCcolr = 0;
                        VBcolr = 0;
                        DVcolr = 0;
                        LScolr = 0;
                        TCcolr = 0;
                        JBcolr = 0;
                        HWcolr = 0;
                        IBRcolr = 0;
                        CFcolr = 0;
                        EXPcolr = 0;
                        REDcolr = 0;
                        CatridgeColr = 0;
                        OthAcssColr = 0;
                        AddonsColr = 0;
                        SPLreqColr = 0;
                        // No comparison below sets the list price, factor, unit price or either
                        // converted price flag, so these five are inserted as 0 for every row.
                        LstPriceColr = 0;
                        FactrColr = 0;
                        UnitPriceColr = 0;
                        ConvUnitPriceColr = 0;
                        ConvTotalPriceColr = 0;
                        QtyColr = 0;
                        //*******code to calculate colorcode and color codes table stored**************
                        if (UpdateFlag == 1) {
                            // A body cell that differs from arrBodyPrice gives 2, and an equal
                            // cell whose text is exactly "0" gives 1. For example, saved 1200 and
                            // cell 1350 gives 2, saved 0 and cell 0 gives 1, and saved 1200 and
                            // cell 1200 stays 0. The number test is an exact double comparison,
                            // while the zero test compares the cell's text.
                            if (arrBodyPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBody].Value)) {
                                BodyColr = 2;
                            } else if (arrBodyPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBody].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColBody].Value.ToString() == "0") {
                                    BodyColr = 1;
                                }
                            }
                            // Bonnet adds a third condition: an unchanged zero is marked 1 only
                            // when arrExBonntwhiteFlag for the row is 0, so a row with that flag
                            // set keeps 0. Most columns below follow this pattern with their own
                            // flag array.
                            if (arrBonnetPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBonnt].Value)) {
                                BonnetClr = 2;
                            } else if (arrBonnetPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColBonnt].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColBonnt].Value.ToString() == "0") {
                                    if (arrExBonntwhiteFlag[i] == 0)
                                    {
                                        BonnetClr = 1;
                                    }
                                }
                            }
                            // Trim follows the bonnet rule, using arrTrimWhiteFlag. Saved 0 with
                            // cell 0 gives 1 when the flag is 0 and stays 0 when it is anything
                            // else.
                            if (arrTrimPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTrim].Value)) {
                                trimColr = 2;
                            } else if (arrTrimPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTrim].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColTrim].Value.ToString() == "0")
                                {
                                    if (arrTrimWhiteFlag[i] == 0)
                                    {
                                        trimColr = 1;
                                    }
                                }
                            }
                            // Actuator has no flag array, like body, so an unchanged zero actuator
                            // price is always marked 1.
                            if (arrActPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColActuatr].Value)) {
                                ActColr = 2;
                            } else if (arrActPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColActuatr].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColActuatr].Value.ToString() == "0") {
                                    ActColr = 1;

                                }

                            }

                            // From airset through add-ons, each column uses its own saved-value
                            // array and its own flag array, with the same three outcomes as
                            // bonnet.
                            if (arrASPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAs].Value)) {
                                AsColr = 2;
                            } else if (arrASPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAs].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColAs].Value.ToString() == "0") {
                                    if (arrASwhiteFlag[i] == 0)
                                    {
                                        AsColr = 1;
                                    }
                                }
                            }
                            if (arrVPPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVP].Value)) {
                                VPcolr = 2;
                            } else if (arrVPPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVP].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColVP].Value.ToString() == "0") {
                                    if (arrVPwhiteFlag[i] == 0)
                                    {
                                        VPcolr = 1;
                                    }
                                }
                            }
                            if (arrIpPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIP].Value)) {
                                IPcolr = 2;
                            } else if (arrIpPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIP].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColIP].Value.ToString() == "0") {
                                    if (arrIPwhiteFlag[i] == 0)
                                    {
                                        IPcolr = 1;
                                    }
                                }
                            }
                            if (arrSVPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColSV].Value)) {
                                SVcolr = 2;
                            } else if (arrSVPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColSV].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColSV].Value.ToString() == "0") {
                                    if (arrSVwhiteFlag[i] == 0)
                                    {
                                        SVcolr = 1;
                                    }
                                }
                            }
                            if (arrPTPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPT].Value)) {
                                PTcolr = 2;
                            } else if (arrPTPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPT].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColPT].Value.ToString() == "0") {
                                    if (arrPTwhieFlag[i] == 0)
                                    {
                                        PTcolr = 1;
                                    }
                                }
                            }
                            if (arrPcPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPC].Value)) {
                                PCcolr = 2;
                            } else if (arrPcPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColPC].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColPC].Value.ToString() == "0") {
                                    if (arrPCwhiteFlag[i] == 0)
                                    {
                                        PCcolr = 1;
                                    }
                                }
                            }
                            if (arrALPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAL].Value)) {
                                ALcolr = 2;
                            } else if (arrALPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAL].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColAL].Value.ToString() == "0") {
                                    if (arrALwhiteFlag[i] == 0)
                                    {
                                        ALcolr = 1;
                                    }
                                }
                            }
                            if (arrVBprice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVB].Value)) {
                                VBcolr = 2;
                            } else if (arrVBprice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColVB].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColVB].Value.ToString() == "0") {
                                    if (arrVBwhiteFlag[i] == 0)
                                    {
                                        VBcolr = 1;
                                    }
                                }
                            }
                            if (arrDVPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColDV].Value)) {
                                DVcolr = 2;
                            } else if (arrDVPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColDV].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColDV].Value.ToString() == "0") {
                                    if (arrDVwhiteFlag[i] == 0)
                                    {
                                        DVcolr = 1;
                                    }
                                }
                            }
                            if (arrLSPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColLS].Value)) {
                                LScolr = 2;
                            } else if (arrLSPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColLS].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColLS].Value.ToString() == "0") {
                                    if (arrLSwhiteFlag[i] == 0)
                                    {
                                        LScolr = 1;
                                    }
                                }
                            }
                            if (arrTCPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTC].Value)) {
                                TCcolr = 2;
                            } else if (arrTCPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColTC].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColTC].Value.ToString() == "0")
                                {
                                    if (arrTCwhiteFlag[i] == 0)
                                    {
                                        TCcolr = 1;
                                    }
                                }
                            }
                            if (arrJBPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColJB].Value)) {
                                JBcolr = 2;
                            } else if (arrJBPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColJB].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColJB].Value.ToString() == "0") {
                                    if (arrJBwhiteFlag[i] == 0)
                                    {
                                        JBcolr = 1;
                                    }
                                }
                            }
                            if (arrHWPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColHW].Value)) {
                                HWcolr = 2;
                            } else if (arrHWPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColHW].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColHW].Value.ToString() == "0") {
                                    if (arrHWwhiteFlg[i] == 0)
                                    {
                                        HWcolr = 1;
                                    }
                                }
                            }
                            if (arrIBRPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIBR].Value)) {
                                IBRcolr = 2;
                            } else if (arrIBRPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColIBR].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColIBR].Value.ToString() == "0") {
                                    if (arrIBRwhiteFlag[i] == 0)
                                    {
                                        IBRcolr = 1;
                                    }
                                }
                            }
                            if (arrCFPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCF].Value)) {
                                CFcolr = 2;
                            } else if (arrCFPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCF].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColCF].Value.ToString() == "0") {
                                    if (arrCFwhiteFlag[i] == 0)
                                    {
                                        CFcolr = 1;
                                    }
                                }
                            }
                            if (arrEXPprice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColExp].Value)) {
                                EXPcolr = 2;
                            } else if (arrEXPprice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColExp].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColExp].Value.ToString() == "0") {
                                    if (arrEXPwhiteFlag[i] == 0)
                                    {
                                        EXPcolr = 1;
                                    }
                                }
                            }
                            if (arrREDPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColRed].Value)) {
                                REDcolr = 2;
                            } else if (arrREDPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColRed].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColRed].Value.ToString() == "0") {
                                    if (arrREDwhiteFlag[i] == 0)
                                    {
                                        REDcolr = 1;
                                    }
                                }
                            }
                            if (arrCatridgePrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCatridg].Value)) {
                                CatridgeColr = 2;
                            } else if (arrCatridgePrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColCatridg].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColCatridg].Value.ToString() == "0") {
                                    if (arrCatridgWhiteFlag[i] == 0)
                                    {
                                        CatridgeColr = 1;
                                    }
                                }
                            }
                            // This comparison reads the ColEcoLock cell against arrOthAccssPrice
                            // and arrEcoLockwhiteFlg, and its flag is stored as OthAcssColr in the
                            // OTH_ACCESSORY column of the colour row.
                            if (arrOthAccssPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColEcoLock].Value)) {
                                OthAcssColr = 2;
                            } else if (arrOthAccssPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColEcoLock].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColEcoLock].Value.ToString() == "0") {
                                    if (arrEcoLockwhiteFlg[i] == 0)
                                    {
                                        OthAcssColr = 1;
                                    }
                                }
                            }
                            // Add-ons compare the ColAddReq cell with arrAddOnsPrice; the
                            // resulting flag goes into ADD_REQMNT.
                            if (arrAddOnsPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAddReq].Value)) {
                                AddonsColr = 2;
                            } else if (arrAddOnsPrice[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColAddReq].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColAddReq].Value.ToString() == "0") {
                                    if (arrAddOnswhiteFlag[i] == 0)
                                    {
                                        AddonsColr = 1;
                                    }
                                }
                            }
                            // Special requirement is marked only when it differs from the saved
                            // value. It has no zero case, so an unchanged zero stays 0.
                            if (arrSplReqPrice[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColSp].Value)) {
                                SPLreqColr = 2;
                            }
                            // Quantity is compared with arrQty like a price: a change gives 2, and
                            // an unchanged cell with text "0" gives 1, with no flag array checked.
                            if (arrQty[i] != Convert.ToDouble(dgvPricing.Rows[i].Cells[ColQty].Value)) {
                                QtyColr = 2;
                            } else if (arrQty[i] == Convert.ToDouble(dgvPricing.Rows[i].Cells[ColQty].Value)) {
                                if (dgvPricing.Rows[i].Cells[ColQty].Value.ToString() == "0") {
                                    QtyColr = 1;
                                }
                            }
                        }

                        // The thirty-two columns are matched to the values bound below by
                        // position, not by name. The flag order passed in must follow this column
                        // order, from ITEMID first to BONNET last.
                        OleDbCommand cmdColour = new OleDbCommand("insert into PRICE_COLOUR_GRG (ITEMID,BODY,TRIM_CLR,ACTUATOR,AIRSET,VP,IP,SV,PT,PC,AL,VB,DV,LS,TC,JB,HW,IBR,CF,EXPANDER,RED,OTH_ACCESSORY,ADD_REQMNT,SPL_REQMNT,LIST_PRICE,FACTOR,UNIT_PRICE,CONV_UNITPRICE,CONV_TOTPRICE,CATRIDGE,QTY,BONNET)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
                        cmdColour.Transaction = trans;
                        // Convert.ToString turns a null item id cell into an empty string, not
                        // NULL. Every other value here is one of the integer flags 0, 1 or 2.
                        AddSqlParameters(cmdColour, Convert.ToString(dgvPricing.Rows[i].Cells[ColFullItemId].Value), BodyColr, trimColr, ActColr, AsColr, VPcolr, IPcolr, SVcolr, PTcolr, PCcolr, ALcolr, VBcolr, DVcolr, LScolr, TCcolr, JBcolr, HWcolr, IBRcolr, CFcolr, EXPcolr, REDcolr, OthAcssColr, AddonsColr, SPLreqColr, LstPriceColr, FactrColr, UnitPriceColr, ConvUnitPriceColr, ConvTotalPriceColr, CatridgeColr, QtyColr, BonnetClr);
                        long pc1 = cmdColour.ExecuteNonQuery();
                        // Forty columns, bound in order below. Price cells are passed as their raw
                        // cell objects, so each parameter's type is inferred from the value the
                        // cell holds, and a null cell is sent as DBNull through AddSqlParameters.
                        OleDbCommand cmdDetails = new OleDbCommand("insert into PRICE_DTLS_GRG (ITEMID,BODY,TRIM_PRICE,ACTUATOR,AIRSET,VP,IP,SV,PT,PC,AL,VB,DV,LS,TC,JB,HW,IBR,CF,EXPANDER,RED,CATRIDGE,OTH_ACCESSORY,ADD_REQMNT,SPL_REQMNT,LIST_PRICE,FACTOR,UNIT_PRICE,QTY,TOTAL_PRICE,CONV_UNITPRICE,CONV_TOTPRICE,TECHNICAL_DETAILS,CATEGORY,ITEM_TYPE,BONNET,ECO_LOCK,SPARE_ID,SPARE_DESC,REF_ITEM)" + "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
                        cmdDetails.Transaction = trans;
                        // OTH_ACCESSORY takes OtherPrice rather than a grid cell, while the
                        // ColEcoLock cell goes into ECO_LOCK. Text columns go through
                        // Convert.ToString, so their null cells become empty strings.
                        AddSqlParameters(cmdDetails, Convert.ToString(dgvPricing.Rows[i].Cells[ColFullItemId].Value), dgvPricing.Rows[i].Cells[ColBody].Value, dgvPricing.Rows[i].Cells[ColTrim].Value, dgvPricing.Rows[i].Cells[ColActuatr].Value, dgvPricing.Rows[i].Cells[ColAs].Value, dgvPricing.Rows[i].Cells[ColVP].Value, dgvPricing.Rows[i].Cells[ColIP].Value, dgvPricing.Rows[i].Cells[ColSV].Value, dgvPricing.Rows[i].Cells[ColPT].Value, dgvPricing.Rows[i].Cells[ColPC].Value, dgvPricing.Rows[i].Cells[ColAL].Value, dgvPricing.Rows[i].Cells[ColVB].Value, dgvPricing.Rows[i].Cells[ColDV].Value, dgvPricing.Rows[i].Cells[ColLS].Value, dgvPricing.Rows[i].Cells[ColTC].Value, dgvPricing.Rows[i].Cells[ColJB].Value, dgvPricing.Rows[i].Cells[ColHW].Value, dgvPricing.Rows[i].Cells[ColIBR].Value, dgvPricing.Rows[i].Cells[ColCF].Value, dgvPricing.Rows[i].Cells[ColExp].Value, dgvPricing.Rows[i].Cells[ColRed].Value, dgvPricing.Rows[i].Cells[ColCatridg].Value, OtherPrice, dgvPricing.Rows[i].Cells[ColAddReq].Value, dgvPricing.Rows[i].Cells[ColSp].Value, dgvPricing.Rows[i].Cells[ColListPrice].Value, dgvPricing.Rows[i].Cells[ColFactr].Value, dgvPricing.Rows[i].Cells[ColUnitPrice].Value, dgvPricing.Rows[i].Cells[ColQty].Value, dgvPricing.Rows[i].Cells[ColTotal].Value, dgvPricing.Rows[i].Cells[ColconUnPrice].Value, dgvPricing.Rows[i].Cells[ColconTotalPrice].Value, Convert.ToString(dgvPricing.Rows[i].Cells[ColTechDtls].Value), Convert.ToString(dgvPricing.Rows[i].Cells[ColItemCategry].Value), Convert.ToString(dgvPricing.Rows[i].Cells[ColItmType].Value), dgvPricing.Rows[i].Cells[ColBonnt].Value, dgvPricing.Rows[i].Cells[ColEcoLock].Value, Convert.ToString(dgvPricing.Rows[i].Cells[ColSpareTechDesCodes].Value), Convert.ToString(dgvPricing.Rows[i].Cells[ColSpareTechDescriptn].Value), Convert.ToString(dgvPricing.Rows[i].Cells[ColRefItmFull].Value));
                        long pc2 = cmdDetails.ExecuteNonQuery();

                        if (pc1 > 0 && pc2 > 0) {
                            exitVal = 1;
                        }
                    }
                } 
                long result = 0;
                // today fills PRICING_DATE. In a custom format the "/" is replaced by the current
                // culture's date separator, so the stored text follows the machine's culture
                // settings.
                string today = DateTime.Now.ToString("yyyy/MM/dd");
                // An empty revision number is written back to the text box as "0", so the terms
                // update stores 0 instead of an empty string.
                if (txtRevNo.Text == "") {
                    txtRevNo.Text = "0";
                }
                if (id == 1)
                    {
                    OleDbCommand cmdPC1;
                    // =============== Last updation datetime  ===================
                    if (lblLstUpdate.Text != "")
                    {
                        // vQcatgry chooses the column set, compared without regard to case: "d"
                        // writes domestic charges and "e" writes port and export charges. Any
                        // other value runs no update, leaves result at 0, and so rolls back every
                        // delete and insert made above.
                        if (vQcatgry.ToLower() == "d")
                        {
                            // =============== Domestic update ===================
                            cmdPC1 = new OleDbCommand("update COMMERCIALTERMS_GRG set PRICING_REVNO =?,PRICING_REVDATE=?, FINAL_PRICE =?,EX_FACTORY = ?, SURCHARGE = ?, FREIGHT_AMOUNT =?,INSURANCE_AMOUNT =?,PACKING_CHARGE = ?, INSPECTION_AMOUNT =?, EXCISE_DUTY =?,SALES_TAX =?,PRICING_DATE=?,FROMDB_UPDATED=?,SPECIAL_NOTES=? where QTNNO=?", con);
                            // This branch runs when lblLstUpdate shows text. It also stores
                            // FROMDB_UPDATED, taken from dtpLstUpdate to the second, and
                            // SPECIAL_NOTES from txtNotes, giving fifteen values in placeholder
                            // order with QTNNO last.
                            AddSqlParameters(cmdPC1, txtRevNo.Text, dtpRevDate.Value.ToString("yyyy/MM/dd"), txtdomsticTotalPrice.Text, txtDomsticExfactory.Text, txtDomsticSurCharge.Text, txtDomsticFreight.Text, txtDomsticInsurance.Text, txtDomsticPF.Text, txtDomsticInspectncharge.Text, txtDomsticExiseDuty.Text, txtpriceCalcSaleTax.Text, today, dtpLstUpdate.Value.ToString("yyyy/MM/dd HH:mm:ss"), txtNotes.Text, GlobalClass.quotationNo);
                            cmdPC1.Transaction = trans;
                            // The affected row count decides the commit further down. A count of 0
                            // means no COMMERCIALTERMS_GRG row has this quotation number, and then
                            // the whole save is undone.
                            result = cmdPC1.ExecuteNonQuery();
                        }
                        else if (vQcatgry.ToLower() == "e")
                        {
                            // =============== Export update ===================
                            cmdPC1 = new OleDbCommand("update COMMERCIALTERMS_GRG set PRICING_REVNO =?,PRICING_REVDATE=?, PORT=?, FINAL_PRICE =?,EX_FACTORY = ?, FOB_CHARGES=?, INSPECTION_AMOUNT =?,FREIGHT_AMOUNT =?,INSURANCE_AMOUNT =?,PRICING_DATE=?,FROMDB_UPDATED=?,SPECIAL_NOTES=? where QTNNO=?", con);
                            // The export order puts the port after the revision date and FOB
                            // charges after ex-factory, matching the placeholders. This branch
                            // writes no surcharge, packing, excise or sales tax, for thirteen
                            // values.
                            AddSqlParameters(cmdPC1, txtRevNo.Text, dtpRevDate.Value.ToString("yyyy/MM/dd"), cmbExportPort.Text, txtExportTotalPrice.Text, txtExportExfactry.Text, txtExportFOBchange.Text, txtExportInspectn.Text, txtExportFreight.Text, txtExportInsurance.Text, today, dtpLstUpdate.Value.ToString("yyyy/MM/dd HH:mm:ss"), txtNotes.Text, GlobalClass.quotationNo);
                            cmdPC1.Transaction = trans;
                            result = cmdPC1.ExecuteNonQuery();
                        }
                        //' =============|| Insertion to PRICE_COLFACTOR_GRG ||===============
                        GetFactrsIntoVariables();
                        // GetFactrsIntoVariables runs just before and fills the factr fields bound
                        // here. This inserts the single factor row that replaces the one deleted
                        // by QTNNO; the commit decision rests on result alone.
                        OleDbCommand cmdPriceFactr = new OleDbCommand( "insert into PRICE_COLFACTOR_GRG(QTNNO,BODY,TRIM_PRICE,ACTUATOR,AIRSET,VP,IP,SV,PT,PC,AL,VB,DV,LS,TC,JB,HW,IBR,CF,EXPANDER,RED,OTH_ACCESSORY,ADD_REQMNT,SPL_REQMNT,CATRIDGE,BONNET)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
                        // Twenty-six values in column order: QTNNO, then one factor per price
                        // column, with BONNET last.
                        AddSqlParameters(cmdPriceFactr, GlobalClass.quotationNo, factrBody, factrTrim, factrActuatr, factrAirset, factrVP, factrIP, factrSV, factrPT, factrPC, factrAL, factrVB, factrDV, factrLS, factrTC, factrJB, factrHW, factrIBR, factrCF, factrEXP, factrRED, factrOthrAccsry, factrAddDtls, factrSpecial, factrCatridg, factrBonnet);
                        cmdPriceFactr.Transaction = trans;
                        m_Retval = cmdPriceFactr.ExecuteNonQuery();
                    }
                    else if (lblLstUpdate.Text == "")
                    {
                        // =============== When 1st updation to table ===================
                        if (vQcatgry.ToLower() == "d")
                        {
                            // =============== Domestic update ===================
                            cmdPC1 = new OleDbCommand("update COMMERCIALTERMS_GRG set PRICING_REVNO =?,PRICING_REVDATE=?,FINAL_PRICE =?,EX_FACTORY = ?, SURCHARGE = ?, FREIGHT_AMOUNT =?,INSURANCE_AMOUNT =?,PACKING_CHARGE = ?, INSPECTION_AMOUNT =?, EXCISE_DUTY =?,SALES_TAX =?,PRICING_DATE=? where QTNNO=?", con);
                            // The first-save domestic update writes the same charges as the branch
                            // above but leaves FROMDB_UPDATED and SPECIAL_NOTES untouched, so it
                            // binds thirteen values.
                            AddSqlParameters(cmdPC1, txtRevNo.Text, dtpRevDate.Value.ToString("yyyy/MM/dd"), txtdomsticTotalPrice.Text, txtDomsticExfactory.Text, txtDomsticSurCharge.Text, txtDomsticFreight.Text, txtDomsticInsurance.Text, txtDomsticPF.Text, txtDomsticInspectncharge.Text, txtDomsticExiseDuty.Text, txtpriceCalcSaleTax.Text, today, GlobalClass.quotationNo);
                            cmdPC1.Transaction = trans;
                            result = cmdPC1.ExecuteNonQuery();
                        }
                        else if (vQcatgry.ToLower() == "e")
                        {
                            // =============== Export update ===================
                            cmdPC1 = new OleDbCommand("update COMMERCIALTERMS_GRG set PRICING_REVNO =?,PRICING_REVDATE=?,PORT=?, FINAL_PRICE =?,EX_FACTORY = ?, FOB_CHARGES=?, INSPECTION_AMOUNT =?,FREIGHT_AMOUNT =?,INSURANCE_AMOUNT =?,PRICING_DATE=? where QTNNO=?", con);
                            // The first-save export update binds eleven values, again without
                            // FROMDB_UPDATED and SPECIAL_NOTES.
                            AddSqlParameters(cmdPC1, txtRevNo.Text, dtpRevDate.Value.ToString("yyyy/MM/dd"), cmbExportPort.Text, txtExportTotalPrice.Text, txtExportExfactry.Text, txtExportFOBchange.Text, txtExportInspectn.Text, txtExportFreight.Text, txtExportInsurance.Text, today, GlobalClass.quotationNo);
                            cmdPC1.Transaction = trans;
                            result = cmdPC1.ExecuteNonQuery();
                        }
                        //' =============|| Insertion to PRICE_COLFACTOR_GRG ||===============
                        GetFactrsIntoVariables();
                        // This is the same factor insert as in the other branch, so either path
                        // leaves exactly one factor row for the quotation once committed.
                        OleDbCommand cmdPriceFactr2 = new OleDbCommand( "insert into PRICE_COLFACTOR_GRG(QTNNO,BODY,TRIM_PRICE,ACTUATOR,AIRSET,VP,IP,SV,PT,PC,AL,VB,DV,LS,TC,JB,HW,IBR,CF,EXPANDER,RED,OTH_ACCESSORY,ADD_REQMNT,SPL_REQMNT,CATRIDGE,BONNET)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
                        AddSqlParameters(cmdPriceFactr2, GlobalClass.quotationNo, factrBody, factrTrim, factrActuatr, factrAirset, factrVP, factrIP, factrSV, factrPT, factrPC, factrAL, factrVB, factrDV, factrLS, factrTC, factrJB, factrHW, factrIBR, factrCF, factrEXP, factrRED, factrOthrAccsry, factrAddDtls, factrSpecial, factrCatridg, factrBonnet);
                        cmdPriceFactr2.Transaction = trans;
                        m_Retval = cmdPriceFactr2.ExecuteNonQuery();
                    }
                    //============ End of updation of specified params to C_Terms table ==============
                }
                // result is above 0 only when the terms row for the quotation exists and was
                // updated. Only then is the status set and everything committed.
                if (result > 0) {
                    // PRICE_STATUS is set inside the same transaction, so it becomes stored only
                    // together with the new pricing rows.
                    OleDbCommand cmdPriceStatus = new OleDbCommand("update EXPLORER_GRG set PRICE_STATUS=1 where QTNNO=?", con){Transaction = trans};
                    AddSqlParameters(cmdPriceStatus, GlobalClass.quotationNo);
                    cmdPriceStatus.ExecuteNonQuery();
                    // Commit comes before this form is closed and the output form is opened, so
                    // the saved data does not depend on those later steps.
                    trans.Commit();
                    Close();
                    output op = new output();
                    // The output form is made a child of the open form named MDIParent1. If no
                    // open form has that name, the lookup returns null.
                    op.MdiParent = Application.OpenForms["MDIParent1"];
                    op.Show();
                } else {
                    // Rolling back undoes the deletes and inserts made above. The form stays open
                    // and no message is shown in this case.
                    trans.Rollback();
                }
            } }
            //End of if for NullCheck for Price
            catch (Exception ex) {
                // An exception from any command, conversion or grid cell lands here. The rollback
                // restores the three pricing tables and the terms row, and the exception's message
                // is the only feedback the user gets.
                trans.Rollback();
                trans.Dispose();
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Binds values to a command in the order given. OleDb uses positional "?" placeholders and
        /// ignores parameter names, so the generated names only keep parameters distinct; the order
        /// of the values must match the placeholders.
        /// </summary>
        private static void AddSqlParameters(OleDbCommand command, params object[] values)
        {
            // Values are appended after any parameters the command already has, so calling this
            // twice on one command continues the same sequence.
            foreach (object value in values)
            {
                // A null value is sent as DBNull.Value so the column receives SQL NULL. The name
                // comes from the current count, so a command that already has two parameters gets
                // @p2 next.
                command.Parameters.AddWithValue("@p" + command.Parameters.Count, value ?? DBNull.Value);
            }
        }
}
}
