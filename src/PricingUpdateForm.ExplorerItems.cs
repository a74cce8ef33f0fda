/*
 * Fills the pricing grid from the EXPLORER_GRG records for the current quotation and keeps the
 * per-row arrays sized to match it. GetFrmExplorer sets vRowCount from the grid. It then writes
 * one grid row per matching record, adding rows when there are more records than rows.
 * ResizeWhiteFlagArrys reads vRowCount at the time it is called and resets every flag array to
 * that length. Grid rows, vRowCount, vExpItemCount and the class-level arrays are state shared
 * across the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Clears each flag array and then resizes it to vRowCount, so every element ends up at its
        /// default value. Clearing first means the elements kept by Array.Resize are already reset,
        /// and any new slots start at the default. Array.Clear throws on a null array, so each
        /// array must already be allocated before this runs.
        /// </summary>
        public void ResizeWhiteFlagArrys()
        {
            Array.Clear(arrASwhiteFlag, 0, arrASwhiteFlag.Length);
            Array.Resize(ref arrASwhiteFlag, vRowCount);

            Array.Clear(arrVPwhiteFlag, 0, arrVPwhiteFlag.Length);
            Array.Resize(ref arrVPwhiteFlag, vRowCount);

            Array.Clear(arrIPwhiteFlag, 0, arrIPwhiteFlag.Length);
            Array.Resize(ref arrIPwhiteFlag, vRowCount);

            Array.Clear(arrSVwhiteFlag, 0, arrSVwhiteFlag.Length);
            Array.Resize(ref arrSVwhiteFlag, vRowCount);

            Array.Clear(arrPTwhieFlag, 0, arrPTwhieFlag.Length);
            Array.Resize(ref arrPTwhieFlag, vRowCount);

            Array.Clear(arrPCwhiteFlag, 0, arrPCwhiteFlag.Length);
            Array.Resize(ref arrPCwhiteFlag, vRowCount);

            Array.Clear(arrALwhiteFlag, 0, arrALwhiteFlag.Length);
            Array.Resize(ref arrALwhiteFlag, vRowCount);

            Array.Clear(arrVBwhiteFlag, 0, arrVBwhiteFlag.Length);
            Array.Resize(ref arrVBwhiteFlag, vRowCount);

            Array.Clear(arrDVwhiteFlag, 0, arrDVwhiteFlag.Length);
            Array.Resize(ref arrDVwhiteFlag, vRowCount);

            Array.Clear(arrLSwhiteFlag, 0, arrLSwhiteFlag.Length);
            Array.Resize(ref arrLSwhiteFlag, vRowCount);

            Array.Clear(arrTCwhiteFlag, 0, arrTCwhiteFlag.Length);
            Array.Resize(ref arrTCwhiteFlag, vRowCount);

            Array.Clear(arrJBwhiteFlag, 0, arrJBwhiteFlag.Length);
            Array.Resize(ref arrJBwhiteFlag, vRowCount);

            Array.Clear(arrCFwhiteFlag, 0, arrCFwhiteFlag.Length);
            Array.Resize(ref arrCFwhiteFlag, vRowCount);

            Array.Clear(arrEXPwhiteFlag, 0, arrEXPwhiteFlag.Length);
            Array.Resize(ref arrEXPwhiteFlag, vRowCount);

            Array.Clear(arrREDwhiteFlag, 0, arrREDwhiteFlag.Length);
            Array.Resize(ref arrREDwhiteFlag, vRowCount);

            Array.Clear(arrCatridgWhiteFlag, 0, arrCatridgWhiteFlag.Length);
            Array.Resize(ref arrCatridgWhiteFlag, vRowCount);

            Array.Clear(arrOthrwhiteFlag, 0, arrOthrwhiteFlag.Length);
            Array.Resize(ref arrOthrwhiteFlag, vRowCount);

            Array.Clear(arrAddOnswhiteFlag, 0, arrAddOnswhiteFlag.Length);
            Array.Resize(ref arrAddOnswhiteFlag, vRowCount);

            Array.Clear(arrEcoLockwhiteFlg, 0, arrEcoLockwhiteFlg.Length);
            Array.Resize(ref arrEcoLockwhiteFlg, vRowCount);

            Array.Clear(arrExBonntwhiteFlag, 0, arrExBonntwhiteFlag.Length);
            Array.Resize(ref arrExBonntwhiteFlag, vRowCount);

            Array.Clear(arrIBRwhiteFlag, 0, arrIBRwhiteFlag.Length);
            Array.Resize(ref arrIBRwhiteFlag, vRowCount);

            Array.Clear(arrHWwhiteFlg, 0, arrHWwhiteFlg.Length);
            Array.Resize(ref arrHWwhiteFlg, vRowCount);

            Array.Clear(arrTrimWhiteFlag, 0, arrTrimWhiteFlag.Length);
            Array.Resize(ref arrTrimWhiteFlag, vRowCount);
        }

        /// <summary>
        /// Maps the explorer records onto grid rows by position, so record i goes to row i. Each
        /// filled row is marked with type "A" and category "V", gets its item and alternative
        /// numbers, and has its value columns reset.
        /// </summary>
        private void GetFrmExplorer()
        {
            // Reset so that a query returning no records leaves vExpItemCount at 0.
            vExpItemCount = 0;

            vRowCount = dgvPricing.Rows.Count;

            // Array.Resize keeps existing values, unlike ResizeWhiteFlagArrys, so entries beyond
            // the explorer records keep their earlier contents.
            Array.Resize(ref arrNewItmcatgry, vRowCount);
            Array.Resize(ref arrItemTYpe, vRowCount);
            // Single quotes in the quotation number are doubled to stay inside the SQL literal, so
            // A'1 becomes A''1. Ordering by ITEMNO then ALTNO fixes which record lands on which
            // grid row.
            DataTable dtExp = objBase.myDataTable("select * from EXPLORER_GRG where QTNNO='" + Convert.ToString(GlobalClass.quotationNo).Replace("'", "''") + "' and SIZING=1 and DRAWING=1 order by ITEMNO,ALTNO");
            // With no matching records the grid and the two arrays are left as they were, apart
            // from the resize above.
            if (dtExp.Rows.Count > 0)
            {
                vExpItemCount = dtExp.Rows.Count;
                // Equal counts: every existing row is overwritten and no rows are added.
                if (vRowCount == vExpItemCount)
                {
                    for (int i = 0; i < vRowCount; i++)
                    {
                        arrNewItmcatgry[i] = "V";
                        arrItemTYpe[i] = "A";
                        dgvPricing.Rows[i].Cells[ColItmType].Value = "A";
                        dgvPricing.Rows[i].Cells[ColItemCategry].Value = "V";
                        dgvPricing.Rows[i].Cells[ColItmNo].Value = dtExp.Rows[i]["ITEMNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColAltNo].Value = dtExp.Rows[i]["ALTNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColTechDtls].Value = "";
                        // Columns 3 through 34 are set to 0 with a white background. The ColFactr
                        // column gets 1.0 instead, which applies only when that index lies in this
                        // range.
                        for (int k = 3; k < 35; k++)
                        {
                            dgvPricing.Rows[i].Cells[k].Style.BackColor = Color.White; dgvPricing.Rows[i].Cells[k].Value = 0;
                            if (k == ColFactr) { dgvPricing.Rows[i].Cells[k].Value = 1.0; }
                        }
                    }
                }
                else if (vExpItemCount > vRowCount)
                {
                    // More records than rows: the loop runs over every record and grows the grid
                    // as it goes. For example, with 3 rows and 5 records, rows are added at i=3
                    // and i=4. After each addition the arrays are resized, ending at 5.
                    for (int i = 0; i < vExpItemCount; i++)
                    {
                        // Re-reading Rows.Count and resizing both arrays after each added row
                        // keeps index i within bounds for the writes that follow.
                        if (i >= vRowCount) { dgvPricing.Rows.Add(); vRowCount = dgvPricing.Rows.Count; Array.Resize(ref arrNewItmcatgry, vRowCount); Array.Resize(ref arrItemTYpe, vRowCount); }
                        arrNewItmcatgry[i] = "V";
                        arrItemTYpe[i] = "A";
                        dgvPricing.Rows[i].Cells[ColItmType].Value = "A";
                        dgvPricing.Rows[i].Cells[ColItemCategry].Value = "V";
                        dgvPricing.Rows[i].Cells[ColItmNo].Value = dtExp.Rows[i]["ITEMNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColAltNo].Value = dtExp.Rows[i]["ALTNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColTechDtls].Value = "";
                        for (int k = 3; k < 35; k++)
                        {
                            dgvPricing.Rows[i].Cells[k].Style.BackColor = Color.White; dgvPricing.Rows[i].Cells[k].Value = 0;
                            if (k == ColFactr) { dgvPricing.Rows[i].Cells[k].Value = 1.0; }
                        }
                    }
                }
                else if (vExpItemCount < vRowCount)
                {
                    // Fewer records than rows: only the first vExpItemCount rows are filled. The
                    // remaining rows and array entries keep their previous values, and no rows are
                    // removed. For example, with 5 rows and 2 records, rows 2 to 4 are untouched.
                    for (int i = 0; i < vExpItemCount; i++)
                    {
                        arrNewItmcatgry[i] = "V";
                        arrItemTYpe[i] = "A";
                        dgvPricing.Rows[i].Cells[ColItmType].Value = "A";
                        dgvPricing.Rows[i].Cells[ColItemCategry].Value = "V";
                        dgvPricing.Rows[i].Cells[ColItmNo].Value = dtExp.Rows[i]["ITEMNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColAltNo].Value = dtExp.Rows[i]["ALTNO"].ToString();
                        dgvPricing.Rows[i].Cells[ColTechDtls].Value = "";
                        for (int k = 3; k < 35; k++)
                        {
                            dgvPricing.Rows[i].Cells[k].Style.BackColor = Color.White; dgvPricing.Rows[i].Cells[k].Value = 0;
                            if (k == ColFactr) { dgvPricing.Rows[i].Cells[k].Value = 1.0; }
                        }
                    }
                }
            }
        }
    }
}
