/*
 * Loads the saved price lines of the current quotation into the pricing grid and restores the
 * highlight colour stored for each cell. GetSavedData runs one query for every line whose ITEMID
 * starts with the quotation number. For each line with a non-blank ITEMID, it runs a second query
 * for that line's colour flags. The flags live in form fields: they are reset, filled from the
 * colour row and turned into yellow, pink or white backgrounds, and then the line's values are
 * copied in. The method expects an empty grid, calls GetAltNoItemNo before reading vitmNo and
 * vAltNo, and keeps two form arrays index-aligned with the grid rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlTypes;
using System.Data;
using System.Net.Mail;
using System.Management;
using System.Net.NetworkInformation;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Fills dgvPricing from the saved price lines of GlobalClass.quotationNo, one grid row per
        /// line, and applies each line's stored colour flags to the matching cells.
        /// </summary>
        private void GetSavedData()
        {
            // vRowCount is a form field and is set on every call. It ends at 0 when nothing
            // matches, or at the number of lines loaded: a match of 4 lines leaves it at 4.
            vRowCount = 0;
            // i is the shared index for the data rows, the grid rows and both arrays. After a full
            // loop it equals vRowCount.
            int i = 0;
            // ITEMID is matched by prefix on the quotation number and "/", with quotes doubled and
            // a null number treated as blank. The ITEMID ordering fixes which line lands in grid
            // row i.
            DataTable tbEquip = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like'" + (GlobalClass.quotationNo ?? "").Replace("'", "''") + "/%' order by ITEMID");
            // With no lines, the method adds no grid rows and writes no array entries, so whatever
            // the grid and arrays held before stays exactly as it was.
            if (tbEquip.Rows.Count > 0)
            {
                // When no lines match, vRowCount stays 0 and the two arrays are not resized.
                vRowCount = tbEquip.Rows.Count;
                // Both arrays are sized to the line count so index i is valid below. Array.Resize
                // keeps existing elements up to the new length, and any new slots start as null.
                Array.Resize<String>(ref arrNewItmcatgry, vRowCount);
                // Example: a load of 5 lines followed by a load of 3 shrinks both arrays to 3 and
                // drops entries 3 and 4. A later load of 6 extends them, and the loop then
                // overwrites every slot from 0 to 5.
                Array.Resize<String>(ref arrItemTYpe, vRowCount);
                // Each pass handles one line in a fixed order. It resets the flags, adds a grid
                // row, fills the identifiers and colours if ITEMID is set, and then copies the
                // values and array entries. A load of n lines that all have an ITEMID issues n
                // colour queries on top of the first query.
                for (i = 0; i < vRowCount; i++)
                {
                    // Every flag is reset for each line. Without this, a line with no colour row
                    // or a blank flag column would inherit the previous line's colours.
                    BodyColr = 0;
                    BonnetClr = 0;
                    trimColr = 0;
                    ActColr = 0;
                    AsColr = 0;
                    VPcolr = 0;
                    IPcolr = 0;
                    SVcolr = 0;
                    PTcolr = 0;
                    PCcolr = 0;
                    ALcolr = 0;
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
                    OthAcssColr = 0;
                    AddonsColr = 0;
                    SPLreqColr = 0;
                    LstPriceColr = 0;
                    FactrColr = 0;
                    UnitPriceColr = 0;
                    ConvUnitPriceColr = 0;
                    ConvTotalPriceColr = 0;
                    CatridgeColr = 0;
                    QtyColr = 0;

                    // The new row is then addressed as Rows[i]. This only lines up if the grid
                    // held no rows before the loop.
                    dgvPricing.Rows.Add();
                    // An ITEMID read from a NULL column becomes an empty string through ToString,
                    // so it takes the same skip path as a blank value. Skipping leaves the new
                    // row's cells with their default style and the item number cells unset, and
                    // the freshly reset flags go unused.
                    if (tbEquip.Rows[i]["ITEMID"].ToString() != "")
                    {
                        // The full ITEMID is stored verbatim. The item and alternative numbers
                        // below come from GetAltNoItemNo rather than being cut from this text
                        // here.
                        dgvPricing.Rows[i].Cells[ColFullItemId].Value = tbEquip.Rows[i]["ITEMID"].ToString();
                        // vitmNo and vAltNo are read straight after this call to fill the item and
                        // alternative number cells.
                        GetAltNoItemNo(tbEquip.Rows[i]["ITEMID"].ToString());
                        // These two assignments must follow the call. Placed above it, they would
                        // read vitmNo and vAltNo as they were before the call ran for this line,
                        // which is whatever an earlier line or an earlier call left in them.
                        dgvPricing.Rows[i].Cells[ColItmNo].Value = vitmNo;
                        dgvPricing.Rows[i].Cells[ColAltNo].Value = vAltNo;

                        // The colour lookup matches ITEMID exactly, and only its first row is
                        // used. When no colour row exists, every flag stays 0, so every listed
                        // cell is painted white.
                        DataTable tbSavedColor = objBase.myDataTable("select * from PRICE_COLOUR_GRG where ITEMID='" + tbEquip.Rows[i]["ITEMID"].ToString().Replace("'", "''") + "'");
                        // The ITEMID in the colour query has its quotes doubled, like the
                        // quotation number above: A'B/1 is sent as 'A''B/1', so it is compared as
                        // the same text. Most colour columns share a name with the price column
                        // that fills the cell they colour, such as BODY, VP or QTY. The exceptions
                        // are TRIM_CLR and OTH_ACCESSORY. TECHNICAL_DETAILS, TOTAL_PRICE,
                        // ITEM_TYPE, CATEGORY, SPARE_ID, SPARE_DESC and REF_ITEM have no flag, so
                        // their cells are never coloured here.
                        if (tbSavedColor.Rows.Count > 0)
                        {
                            // A blank flag column is skipped and keeps its 0. Any other text goes
                            // through Convert.ToInt16, which throws FormatException on non-numeric
                            // text and OverflowException outside the Int16 range. The same applies
                            // to each flag below.
                            if (tbSavedColor.Rows[0]["BODY"].ToString() != "")
                            {
                                // Convert.ToInt16 accepts surrounding whitespace and a leading
                                // sign, so " 2" gives 2 and the body cell turns pink. Text such as
                                // "2.0" or "Y" throws instead. An exception here leaves the rows
                                // already added in the grid and ends the load at that line.
                                BodyColr = Convert.ToInt16(tbSavedColor.Rows[0]["BODY"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["BONNET"].ToString() != "")
                            {
                                BonnetClr = Convert.ToInt16(tbSavedColor.Rows[0]["BONNET"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["TRIM_CLR"].ToString() != "")
                            {
                                // The trim flag is read from TRIM_CLR rather than a TRIM column,
                                // and it colours ColTrim.
                                trimColr = Convert.ToInt16(tbSavedColor.Rows[0]["TRIM_CLR"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["ACTUATOR"].ToString() != "")
                            {
                                ActColr = Convert.ToInt16(tbSavedColor.Rows[0]["ACTUATOR"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["AIRSET"].ToString() != "")
                            {
                                AsColr = Convert.ToInt16(tbSavedColor.Rows[0]["AIRSET"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["VP"].ToString() != "")
                            {
                                VPcolr = Convert.ToInt16(tbSavedColor.Rows[0]["VP"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["IP"].ToString() != "")
                            {
                                IPcolr = Convert.ToInt16(tbSavedColor.Rows[0]["IP"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["SV"].ToString() != "")
                            {
                                SVcolr = Convert.ToInt16(tbSavedColor.Rows[0]["SV"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["PT"].ToString() != "")
                            {
                                PTcolr = Convert.ToInt16(tbSavedColor.Rows[0]["PT"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["PC"].ToString() != "")
                            {
                                PCcolr = Convert.ToInt16(tbSavedColor.Rows[0]["PC"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["AL"].ToString() != "")
                            {
                                ALcolr = Convert.ToInt16(tbSavedColor.Rows[0]["AL"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["VB"].ToString() != "")
                            {
                                VBcolr = Convert.ToInt16(tbSavedColor.Rows[0]["VB"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["DV"].ToString() != "")
                            {
                                DVcolr = Convert.ToInt16(tbSavedColor.Rows[0]["DV"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["LS"].ToString() != "")
                            {
                                LScolr = Convert.ToInt16(tbSavedColor.Rows[0]["LS"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["TC"].ToString() != "")
                            {
                                TCcolr = Convert.ToInt16(tbSavedColor.Rows[0]["TC"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["JB"].ToString() != "")
                            {
                                JBcolr = Convert.ToInt16(tbSavedColor.Rows[0]["JB"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["HW"].ToString() != "")
                            {
                                HWcolr = Convert.ToInt16(tbSavedColor.Rows[0]["HW"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["IBR"].ToString() != "")
                            {
                                IBRcolr = Convert.ToInt16(tbSavedColor.Rows[0]["IBR"].ToString());

                            }
                            if (tbSavedColor.Rows[0]["CF"].ToString() != "")
                            {
                                CFcolr = Convert.ToInt16(tbSavedColor.Rows[0]["CF"].ToString());
                            }
                            // EXPANDER colours ColExp and RED colours ColRed, the same cells that
                            // the price-table columns of the same name fill further down.
                            if (tbSavedColor.Rows[0]["EXPANDER"].ToString() != "")
                            {
                                EXPcolr = Convert.ToInt16(tbSavedColor.Rows[0]["EXPANDER"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["RED"].ToString() != "")
                            {
                                REDcolr = Convert.ToInt16(tbSavedColor.Rows[0]["RED"].ToString());
                            }

                            // OTH_ACCESSORY is the only source of the eco-lock cell's colour. No
                            // flag is read from an ECO_LOCK colour column.
                            if (tbSavedColor.Rows[0]["OTH_ACCESSORY"].ToString() != "")
                            {
                                OthAcssColr = Convert.ToInt16(tbSavedColor.Rows[0]["OTH_ACCESSORY"].ToString());
                            }
                            // ADD_REQMNT and SPL_REQMNT are also value columns in PRICE_DTLS_GRG.
                            // Here they are read from the colour row, so the flag and the text it
                            // colours come from two different tables with matching column names.
                            if (tbSavedColor.Rows[0]["ADD_REQMNT"].ToString() != "")
                            {
                                AddonsColr = Convert.ToInt16(tbSavedColor.Rows[0]["ADD_REQMNT"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["SPL_REQMNT"].ToString() != "")
                            {
                                SPLreqColr = Convert.ToInt16(tbSavedColor.Rows[0]["SPL_REQMNT"].ToString());
                            }
                            // The LIST_PRICE, FACTOR and UNIT_PRICE flags here, and the two
                            // converted-price flags below, colour ColListPrice, ColFactr,
                            // ColUnitPrice, ColconUnPrice and ColconTotalPrice. ColTotal, which
                            // shows TOTAL_PRICE, has no flag.
                            if (tbSavedColor.Rows[0]["LIST_PRICE"].ToString() != "")
                            {
                                LstPriceColr = Convert.ToInt16(tbSavedColor.Rows[0]["LIST_PRICE"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["FACTOR"].ToString() != "")
                            {
                                FactrColr = Convert.ToInt16(tbSavedColor.Rows[0]["FACTOR"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["UNIT_PRICE"].ToString() != "")
                            {
                                UnitPriceColr = Convert.ToInt16(tbSavedColor.Rows[0]["UNIT_PRICE"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["CONV_UNITPRICE"].ToString() != "")
                            {
                                ConvUnitPriceColr = Convert.ToInt16(tbSavedColor.Rows[0]["CONV_UNITPRICE"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["CONV_TOTPRICE"].ToString() != "")
                            {
                                ConvTotalPriceColr = Convert.ToInt16(tbSavedColor.Rows[0]["CONV_TOTPRICE"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["CATRIDGE"].ToString() != "")
                            {
                                CatridgeColr = Convert.ToInt16(tbSavedColor.Rows[0]["CATRIDGE"].ToString());
                            }
                            if (tbSavedColor.Rows[0]["QTY"].ToString() != "")
                            {
                                // QTY is the last flag read. From here until the next line's
                                // reset, the flags are only compared, never changed.
                                QtyColr = Convert.ToInt16(tbSavedColor.Rows[0]["QTY"].ToString());
                            }
                        }
                        // Flag 1 paints yellow, 2 paints pink and 0 paints white. Any other value
                        // leaves the cell's current style unchanged. This holds for every column
                        // below.
                        if (BodyColr == 1)
                        {
                            // Example: BODY "2" in the colour row makes BodyColr 2, so the body
                            // cell turns pink. When there is no colour row, BodyColr keeps its
                            // reset 0 and the cell turns white.
                            dgvPricing.Rows[i].Cells[ColBody].Style.BackColor = Color.Yellow;
                        }
                        else if (BodyColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColBody].Style.BackColor = Color.Pink;
                        }
                        else if (BodyColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColBody].Style.BackColor = Color.White;
                        }

                        if (BonnetClr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColBonnt].Style.BackColor = Color.Yellow;
                        }
                        else if (BonnetClr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColBonnt].Style.BackColor = Color.Pink;
                        }
                        else if (BonnetClr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColBonnt].Style.BackColor = Color.White;
                        }

                        if (trimColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColTrim].Style.BackColor = Color.Yellow;
                        }
                        else if (trimColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColTrim].Style.BackColor = Color.Pink;
                        }
                        else if (trimColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColTrim].Style.BackColor = Color.White;
                        }

                        if (ActColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColActuatr].Style.BackColor = Color.Yellow;
                        }
                        else if (ActColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColActuatr].Style.BackColor = Color.Pink;
                        }
                        else if (ActColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColActuatr].Style.BackColor = Color.White;
                        }

                        if (AsColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColAs].Style.BackColor = Color.Yellow;
                        }
                        else if (AsColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColAs].Style.BackColor = Color.Pink;
                        }
                        else if (AsColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColAs].Style.BackColor = Color.White;
                        }

                        if (VPcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColVP].Style.BackColor = Color.Yellow;
                        }
                        else if (VPcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColVP].Style.BackColor = Color.Pink;
                        }
                        else if (VPcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColVP].Style.BackColor = Color.White;
                        }

                        if (IPcolr == 1)
                        {

                            dgvPricing.Rows[i].Cells[ColIP].Style.BackColor = Color.Yellow;
                        }
                        else if (IPcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColIP].Style.BackColor = Color.Pink;
                        }
                        else if (IPcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColIP].Style.BackColor = Color.White;
                        }

                        if (SVcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColSV].Style.BackColor = Color.Yellow;
                        }
                        else if (SVcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColSV].Style.BackColor = Color.Pink;
                        }
                        else if (SVcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColSV].Style.BackColor = Color.White;
                        }

                        if (PTcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColPT].Style.BackColor = Color.Yellow;
                        }
                        else if (PTcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColPT].Style.BackColor = Color.Pink;
                        }
                        else if (PTcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColPT].Style.BackColor = Color.White;
                        }

                        if (PCcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColPC].Style.BackColor = Color.Yellow;
                        }
                        else if (PCcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColPC].Style.BackColor = Color.Pink;
                        }
                        else if (PCcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColPC].Style.BackColor = Color.White;
                        }

                        if (ALcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColAL].Style.BackColor = Color.Yellow;
                        }
                        else if (ALcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColAL].Style.BackColor = Color.Pink;
                        }
                        else if (ALcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColAL].Style.BackColor = Color.White;
                        }

                        if (VBcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColVB].Style.BackColor = Color.Yellow;
                        }
                        else if (VBcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColVB].Style.BackColor = Color.Pink;
                        }
                        else if (VBcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColVB].Style.BackColor = Color.White;
                        }

                        if (DVcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColDV].Style.BackColor = Color.Yellow;
                        }
                        else if (DVcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColDV].Style.BackColor = Color.Pink;
                        }
                        else if (DVcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColDV].Style.BackColor = Color.White;
                        }

                        if (LScolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColLS].Style.BackColor = Color.Yellow;
                        }
                        else if (LScolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColLS].Style.BackColor = Color.Pink;
                        }
                        else if (LScolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColLS].Style.BackColor = Color.White;
                        }

                        if (TCcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColTC].Style.BackColor = Color.Yellow;
                        }
                        else if (TCcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColTC].Style.BackColor = Color.Pink;
                        }
                        else if (TCcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColTC].Style.BackColor = Color.White;
                        }

                        if (JBcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColJB].Style.BackColor = Color.Yellow;
                        }
                        else if (JBcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColJB].Style.BackColor = Color.Pink;
                        }
                        else if (JBcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColJB].Style.BackColor = Color.White;
                        }

                        if (HWcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColHW].Style.BackColor = Color.Yellow;
                        }
                        else if (HWcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColHW].Style.BackColor = Color.Pink;
                        }
                        else if (HWcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColHW].Style.BackColor = Color.White;
                        }

                        if (IBRcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColIBR].Style.BackColor = Color.Yellow;
                        }
                        else if (IBRcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColIBR].Style.BackColor = Color.Pink;
                        }
                        else if (IBRcolr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColIBR].Style.BackColor = Color.White;
                        }

                        if (CFcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColCF].Style.BackColor = Color.Yellow;
                        }
                        else if (CFcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColCF].Style.BackColor = Color.Pink;
                        }
                        else if (CFcolr ==0)
                        {
                            dgvPricing.Rows[i].Cells[ColCF].Style.BackColor = Color.White;
                        }

                        if (EXPcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColExp].Style.BackColor = Color.Yellow;
                        }
                        else if (EXPcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColExp].Style.BackColor = Color.Pink;
                        }
                        else if (EXPcolr ==0)
                        {
                            dgvPricing.Rows[i].Cells[ColExp].Style.BackColor = Color.White;
                        }

                        if (REDcolr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColRed].Style.BackColor = Color.Yellow;
                        }
                        else if (REDcolr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColRed].Style.BackColor = Color.Pink;
                        }
                        else if (REDcolr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColRed].Style.BackColor = Color.White;
                        }
                        // The cartridge flag is painted before the accessory and requirement
                        // flags, even though it was read after them. Each flag paints only its own
                        // cell, so the order of these blocks does not change the result.
                        if (CatridgeColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColCatridg].Style.BackColor = Color.Yellow;
                        }
                        else if (CatridgeColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColCatridg].Style.BackColor = Color.Pink;
                        }
                        else if (CatridgeColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColCatridg].Style.BackColor = Color.White;
                        }

                        // The OTH_ACCESSORY flag colours the ColEcoLock cell, whose value is
                        // filled from the ECO_LOCK column further down.
                        if (OthAcssColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColEcoLock].Style.BackColor = Color.Yellow;
                        }
                        else if (OthAcssColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColEcoLock].Style.BackColor = Color.Pink;
                        }
                        else if (OthAcssColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColEcoLock].Style.BackColor = Color.White;
                        }
                        if (AddonsColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColAddReq].Style.BackColor = Color.Yellow;
                        }
                        else if (AddonsColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColAddReq].Style.BackColor = Color.Pink;
                        }
                        else if (AddonsColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColAddReq].Style.BackColor = Color.White;
                        }

                        if (SPLreqColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColSp].Style.BackColor = Color.Yellow;
                        }
                        else if (SPLreqColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColSp].Style.BackColor = Color.Pink;
                        }
                        else if (SPLreqColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColSp].Style.BackColor = Color.White;
                        }
                        if (LstPriceColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColListPrice].Style.BackColor = Color.Yellow;
                        }
                        else if (LstPriceColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColListPrice].Style.BackColor = Color.Pink;
                        }
                        else if (LstPriceColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColListPrice].Style.BackColor = Color.White;
                        }
                        if (FactrColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColFactr].Style.BackColor = Color.Yellow;
                        }
                        else if (FactrColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColFactr].Style.BackColor = Color.Pink;
                        }
                        else if (FactrColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColFactr].Style.BackColor = Color.White;
                        }
                        if (UnitPriceColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColUnitPrice].Style.BackColor = Color.Yellow;
                        }
                        else if (UnitPriceColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColUnitPrice].Style.BackColor = Color.Pink;
                        }
                        else if (UnitPriceColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColUnitPrice].Style.BackColor = Color.White;
                        }
                        if (ConvUnitPriceColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColconUnPrice].Style.BackColor = Color.Yellow;
                        }
                        else if (ConvUnitPriceColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColconUnPrice].Style.BackColor = Color.Pink;
                        }
                        else if (ConvUnitPriceColr == 0)
                        {
                            dgvPricing.Rows[i].Cells[ColconUnPrice].Style.BackColor = Color.White;
                        }
                        if (ConvTotalPriceColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColconTotalPrice].Style.BackColor = Color.Yellow;
                        }
                        else if (ConvTotalPriceColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColconTotalPrice].Style.BackColor = Color.Pink;
                        }
                        else if(ConvTotalPriceColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColconTotalPrice].Style.BackColor = Color.White;
                        }
                        // Colours are set before the values further down. That order is harmless
                        // because BackColor lives in the cell's style, which assigning Value
                        // leaves alone.
                        if (QtyColr == 1)
                        {
                            dgvPricing.Rows[i].Cells[ColQty].Style.BackColor = Color.Yellow;
                        }
                        else if (QtyColr == 2)
                        {
                            dgvPricing.Rows[i].Cells[ColQty].Style.BackColor = Color.Pink;
                        }
                        else if (QtyColr==0)
                        {
                            dgvPricing.Rows[i].Cells[ColQty].Style.BackColor = Color.White;
                        }
                    
                    }
                    
                    
                    // Value cells are filled for every line, including one with a blank ITEMID.
                    // Such a line gets no item number, alternative number or colours.
                    dgvPricing.Rows[i].Cells[ColTechDtls].Value = tbEquip.Rows[i]["TECHNICAL_DETAILS"].ToString();
                    // Each value is the column's ToString text, so a NULL becomes "" and a decimal
                    // 1250.50 becomes "1250.50" in the current culture's format. The cells hold
                    // strings, not numbers.
                    dgvPricing.Rows[i].Cells[ColBody].Value = tbEquip.Rows[i]["BODY"].ToString();
                    dgvPricing.Rows[i].Cells[ColBonnt].Value = tbEquip.Rows[i]["BONNET"].ToString();
                    // The trim cell's value comes from TRIM_PRICE, while its colour came from
                    // TRIM_CLR.
                    dgvPricing.Rows[i].Cells[ColTrim].Value = tbEquip.Rows[i]["TRIM_PRICE"].ToString();
                    dgvPricing.Rows[i].Cells[ColActuatr].Value = tbEquip.Rows[i]["ACTUATOR"].ToString();
                    dgvPricing.Rows[i].Cells[ColAs].Value = tbEquip.Rows[i]["AIRSET"].ToString();
                    dgvPricing.Rows[i].Cells[ColVP].Value = tbEquip.Rows[i]["VP"].ToString();
                    dgvPricing.Rows[i].Cells[ColIP].Value = tbEquip.Rows[i]["IP"].ToString();
                    dgvPricing.Rows[i].Cells[ColSV].Value = tbEquip.Rows[i]["SV"].ToString();
                    dgvPricing.Rows[i].Cells[ColPT].Value = tbEquip.Rows[i]["PT"].ToString();
                    dgvPricing.Rows[i].Cells[ColPC].Value = tbEquip.Rows[i]["PC"].ToString();
                    dgvPricing.Rows[i].Cells[ColAL].Value = tbEquip.Rows[i]["AL"].ToString();
                    dgvPricing.Rows[i].Cells[ColVB].Value = tbEquip.Rows[i]["VB"].ToString();
                    dgvPricing.Rows[i].Cells[ColDV].Value = tbEquip.Rows[i]["DV"].ToString();
                    dgvPricing.Rows[i].Cells[ColLS].Value = tbEquip.Rows[i]["LS"].ToString();
                    dgvPricing.Rows[i].Cells[ColTC].Value = tbEquip.Rows[i]["TC"].ToString();
                    dgvPricing.Rows[i].Cells[ColJB].Value = tbEquip.Rows[i]["JB"].ToString();
                    dgvPricing.Rows[i].Cells[ColHW].Value = tbEquip.Rows[i]["HW"].ToString();
                    dgvPricing.Rows[i].Cells[ColIBR].Value = tbEquip.Rows[i]["IBR"].ToString();
                    dgvPricing.Rows[i].Cells[ColCF].Value = tbEquip.Rows[i]["CF"].ToString();
                    dgvPricing.Rows[i].Cells[ColExp].Value = tbEquip.Rows[i]["EXPANDER"].ToString();
                    dgvPricing.Rows[i].Cells[ColRed].Value = tbEquip.Rows[i]["RED"].ToString();
                    dgvPricing.Rows[i].Cells[ColCatridg].Value = tbEquip.Rows[i]["CATRIDGE"].ToString();
                    dgvPricing.Rows[i].Cells[ColEcoLock].Value = tbEquip.Rows[i]["ECO_LOCK"].ToString();
                    dgvPricing.Rows[i].Cells[ColAddReq].Value = tbEquip.Rows[i]["ADD_REQMNT"].ToString();
                    dgvPricing.Rows[i].Cells[ColSp].Value = tbEquip.Rows[i]["SPL_REQMNT"].ToString();
                    // The list price, factor and unit price are copied as stored. Nothing here
                    // recomputes the unit price from the list price and factor, so each cell shows
                    // exactly the saved figure.
                    dgvPricing.Rows[i].Cells[ColListPrice].Value = tbEquip.Rows[i]["LIST_PRICE"].ToString();
                    dgvPricing.Rows[i].Cells[ColFactr].Value = tbEquip.Rows[i]["FACTOR"].ToString();
                    dgvPricing.Rows[i].Cells[ColUnitPrice].Value = tbEquip.Rows[i]["UNIT_PRICE"].ToString();
                    // QTY is kept as text like every other value, and this method makes no check
                    // that it is a whole number.
                    dgvPricing.Rows[i].Cells[ColQty].Value = tbEquip.Rows[i]["QTY"].ToString();
                    // TOTAL_PRICE is copied as stored rather than derived from QTY and UNIT_PRICE.
                    // For example, a saved total that differs from QTY times UNIT_PRICE is shown
                    // unchanged.
                    dgvPricing.Rows[i].Cells[ColTotal].Value = tbEquip.Rows[i]["TOTAL_PRICE"].ToString();
                    dgvPricing.Rows[i].Cells[ColconUnPrice].Value = tbEquip.Rows[i]["CONV_UNITPRICE"].ToString();
                    // The converted prices are shown as stored beside the unconverted ones, and no
                    // conversion takes place in this method.
                    dgvPricing.Rows[i].Cells[ColconTotalPrice].Value = tbEquip.Rows[i]["CONV_TOTPRICE"].ToString();
                    // arrNewItmcatgry and arrItemTYpe run parallel to the grid rows, so entry i
                    // describes grid row i.
                    arrNewItmcatgry[i] = tbEquip.Rows[i]["CATEGORY"].ToString();
                    arrItemTYpe[i] = tbEquip.Rows[i]["ITEM_TYPE"].ToString();
                    dgvPricing.Rows[i].Cells[ColItmType].Value = tbEquip.Rows[i]["ITEM_TYPE"].ToString();
                    dgvPricing.Rows[i].Cells[ColItemCategry].Value = tbEquip.Rows[i]["CATEGORY"].ToString();
                    // The spare code and description are copied even when blank, so a line with no
                    // spare shows two empty cells.
                    dgvPricing.Rows[i].Cells[ColSpareTechDesCodes].Value = tbEquip.Rows[i]["SPARE_ID"].ToString();
                    dgvPricing.Rows[i].Cells[ColSpareTechDescriptn].Value = tbEquip.Rows[i]["SPARE_DESC"].ToString();
                    // The full reference is always stored here. The short form below is set only
                    // when REF_ITEM is not blank.
                    dgvPricing.Rows[i].Cells[ColRefItmFull].Value = tbEquip.Rows[i]["REF_ITEM"].ToString();
                    // A blank REF_ITEM, including a NULL one, leaves ColRefItm holding the value
                    // that a freshly added row's cell starts with.
                    if (tbEquip.Rows[i]["REF_ITEM"].ToString() != "")
                    {
                        // Only the first '-' counts. "X1234-5-6" gives a start of 1 and the value
                        // "1234-5-6", and "ABCDEFG-9" gives a start of 3 and the value "DEFG-9". A
                        // throw here leaves the rows added so far in the grid and stops the load.
                        string strt = tbEquip.Rows[i]["REF_ITEM"].ToString();
                        // The short form keeps the four characters before the first '-' and
                        // everything after them. For example, "Q1234-01" has its '-' at index 5,
                        // so the start is 1 and the result is "1234-01". If there is no '-', or it
                        // sits before index 4, the start is negative and Substring throws
                        // ArgumentOutOfRangeException.
                        dgvPricing.Rows[i].Cells[ColRefItm].Value = strt.Substring(strt.IndexOf('-') - 4);
                    }
                }
            }
        }
    }
}
