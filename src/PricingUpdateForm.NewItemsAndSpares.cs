/*
 * Maintains the pricing grid dgvPricing in two ways: it reprices existing rows from per-row
 * component amounts held in parallel arrays, and it builds manually entered rows for new items and
 * spares from the form's text boxes. The shared field vRowCount carries the grid's row count
 * between methods. Each factor array must be resized to that count before
 * GetListPriceByChangingFactr indexes it by row. New rows come from a chain of steps: GetNewItemId
 * proposes an item number, NewItemCalculation or NewSpareItemCalculation fills in the prices, and
 * GetNewItmDtlsIntoGrid or GetNewSPAREitmDtlsIntoGrid writes the grid row. Those rows are marked
 * with item type "M", and the factor repricing loop skips every "M" row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;
using System.Data;
using System.Management;
using System.Data.Odbc;







using System.Drawing;
using System.Drawing.Printing;

using System.Data.SqlClient;
using System.Data.Sql;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        #region Calculations

        /// <summary>
        /// Sizes each per-component factor array to the current grid row count so that
        /// GetListPriceByChangingFactr can index any row from 0 to vRowCount - 1 without going out
        /// of range.
        /// </summary>
        private void ResizeFactrArrys()
        {
            // Refreshes the shared count first, because every Array.Resize below and every later
            // loop over the arrays depends on it.
            vRowCount = dgvPricing.Rows.Count;
            // Array.Resize keeps the existing elements up to the new length and sets any added
            // slots to 0.0. A row added since the last resize therefore has zero component amounts
            // until the arrays are filled again.
            Array.Resize(ref arrBodyForFactr, vRowCount);
            Array.Resize(ref arrBonntFactr, vRowCount);
            Array.Resize(ref arrTrimForFactr, vRowCount);
            Array.Resize(ref arrActuatrForFactr, vRowCount);
            Array.Resize(ref arrAirsetForFactr, vRowCount);
            Array.Resize(ref arrVPForFactr, vRowCount);
            Array.Resize(ref arrIPForFactr, vRowCount);
            Array.Resize(ref arrSVForFactr, vRowCount);
            Array.Resize(ref arrPTForFactr, vRowCount);
            Array.Resize(ref arrPCForFactr, vRowCount);
            Array.Resize(ref arrALForFactr, vRowCount);
            Array.Resize(ref arrVBForFactr, vRowCount);
            Array.Resize(ref arrDVForFactr, vRowCount);
            Array.Resize(ref arrLSForFactr, vRowCount);
            Array.Resize(ref arrTCForFactr, vRowCount);
            Array.Resize(ref arrJBForFactr, vRowCount);
            Array.Resize(ref arrHWForFactr, vRowCount);
            Array.Resize(ref arrIBRForFactr, vRowCount);
            Array.Resize(ref arrCFForFactr, vRowCount);
            Array.Resize(ref arrEXPForFactr, vRowCount);
            Array.Resize(ref arrREDForFactr, vRowCount);
            Array.Resize(ref arrCatridgForFactr, vRowCount);
            Array.Resize(ref arrOthrAccssryForFactr, vRowCount);
            Array.Resize(ref arrAddDtlsForFactr, vRowCount);
            Array.Resize(ref arrSpecialForFactr, vRowCount);

        }


        /// <summary>
        /// Runs the factor steps in order: it takes a fresh row count, then calls
        /// GetActualValuesForFactorCalc, then GetFactrsIntoVariables.
        /// </summary>
        private void FactorCalculation()
        {
            // Both called methods run after this assignment, so they see the grid's current size.
            vRowCount = dgvPricing.Rows.Count;
            GetActualValuesForFactorCalc();
            GetFactrsIntoVariables();
        }

        /// <summary>
        /// For every row not marked "M", rebuilds the list price as the sum of each component
        /// amount times its factr field. It then derives the unit price from the row's own ColFactr
        /// cell, and the total from the unit price and quantity.
        /// </summary>
        private void GetListPriceByChangingFactr()
        {
            double vListPrice = 0;
            double vBodyPrice = 0;
            double vBonntPrice = 0;
            double vTrimPrice = 0;
            double vActuatePrice = 0;
            double vAirSetPrice = 0;
            double vVPPrice = 0;
            double vIPPrice = 0;
            double vSVPrice = 0;
            double vPTPrice = 0;
            double vPCPrice = 0;
            double vALPrice = 0;
            double vVBPrice = 0;
            double vDVPrice = 0;
            double vLSPrice = 0;
            double vTCPrice = 0;
            double vJBPrice = 0;
            double vHWPrice = 0;
            double vIBRPrice = 0;
            double vCFPrice = 0;
            double vEXPPrice = 0;
            double vREDPrice = 0;
            double vCatridgPrice = 0;
            double vOthrAccsryPrice = 0;
            double vAddDtlsPrice = 0;
            double vSpecialPrice = 0;

            // Loops up to the shared vRowCount, which must not exceed the length of any factor
            // array. ResizeFactrArrys keeps the two equal.
            for (int i = 0; i < vRowCount; i++)
            {
                // Rows of type "M" were typed in by hand through the new-item and spare panels and
                // hold no factor-array data, so their prices are left as entered.
                if (Convert.ToString(dgvPricing.Rows[i].Cells[ColItmType].Value) != "M")
                {
                    // Clears the list price before recomputing it, so the old value does not
                    // remain on display while the row is repriced.
                    dgvPricing.Rows[i].Cells[ColListPrice].Value = 0;
                    // The body component is kept unrounded. Each component after it is rounded on
                    // its own by Convert.ToInt64, which rounds half to even.
                    vBodyPrice = arrBodyForFactr[i] * factrBody;
                    vBonntPrice = arrBonntFactr[i] * factrBonnet;
                    // Convert.ToInt64 rounds to the nearest whole number, with ties going to the
                    // even value. For example, 1000 × 1.25 gives 1250, while 2.5 becomes 2 and 3.5
                    // becomes 4.
                    vBonntPrice = Convert.ToInt64(vBonntPrice);
                    vTrimPrice = arrTrimForFactr[i] * factrTrim;
                    vTrimPrice = Convert.ToInt64(vTrimPrice);
                    vActuatePrice = arrActuatrForFactr[i] * factrActuatr;
                    vActuatePrice = Convert.ToInt64(vActuatePrice);
                    vAirSetPrice = arrAirsetForFactr[i] * factrAirset;
                    vAirSetPrice = Convert.ToInt64(vAirSetPrice);
                    vVPPrice = arrVPForFactr[i] * factrVP;
                    vVPPrice = Convert.ToInt64(vVPPrice);
                    vIPPrice = arrIPForFactr[i] * factrIP;
                    vIPPrice = Convert.ToInt64(vIPPrice);
                    vSVPrice = arrSVForFactr[i] * factrSV;
                    vSVPrice = Convert.ToInt64(vSVPrice);
                    vPTPrice = arrPTForFactr[i] * factrPT;
                    vPTPrice = Convert.ToInt64(vPTPrice);
                    vPCPrice = arrPCForFactr[i] * factrPC;
                    vPCPrice = Convert.ToInt64(vPCPrice);
                    vALPrice = arrALForFactr[i] * factrAL;
                    vALPrice = Convert.ToInt64(vALPrice);
                    vVBPrice = arrVBForFactr[i] * factrVB;
                    vVBPrice = Convert.ToInt64(vVBPrice);

                    vDVPrice = arrDVForFactr[i] * factrDV;
                    vDVPrice = Convert.ToInt64(vDVPrice);



                    vLSPrice = arrLSForFactr[i] * factrLS;
                    vLSPrice = Convert.ToInt64(vLSPrice);


                    vTCPrice = arrTCForFactr[i] * factrTC;
                    vTCPrice = Convert.ToInt64(vTCPrice);
                    vJBPrice = arrJBForFactr[i] * factrJB;
                    vJBPrice = Convert.ToInt64(vJBPrice);
                    vHWPrice = arrHWForFactr[i] * factrHW;
                    vHWPrice = Convert.ToInt64(vHWPrice);
                    vIBRPrice = arrIBRForFactr[i] * factrIBR;
                    vIBRPrice = Convert.ToInt64(vIBRPrice);
                    vCFPrice = arrCFForFactr[i] * factrCF;
                    vCFPrice = Convert.ToInt64(vCFPrice);
                    vEXPPrice = arrEXPForFactr[i] * factrEXP;
                    vEXPPrice = Convert.ToInt64(vEXPPrice);

                    vREDPrice = arrREDForFactr[i] * factrRED;
                    vREDPrice = Convert.ToInt64(vREDPrice);

                    vCatridgPrice = arrCatridgForFactr[i] * factrCatridg;
                    vCatridgPrice = Convert.ToInt64(vCatridgPrice);
                    vOthrAccsryPrice = arrOthrAccssryForFactr[i] * factrOthrAccsry;
                    vOthrAccsryPrice = Convert.ToInt64(vOthrAccsryPrice);
                    vAddDtlsPrice = arrAddDtlsForFactr[i] * factrAddDtls;
                    vAddDtlsPrice = Convert.ToInt64(vAddDtlsPrice);
                    vSpecialPrice = arrSpecialForFactr[i] * factrSpecial;
                    vSpecialPrice = Convert.ToInt64(vSpecialPrice);


                    // Adds all 25 component prices. The summed components are the same set the
                    // arrays were resized for, so dropping one here would silently lower the list
                    // price.
                    vListPrice = vBodyPrice + vBonntPrice + vActuatePrice + vTrimPrice + vAirSetPrice + vVPPrice + vIPPrice + vSVPrice + vPTPrice + vALPrice
                   + vVBPrice + vDVPrice + vHWPrice + vJBPrice + vLSPrice + vCatridgPrice + vEXPPrice + vOthrAccsryPrice + vAddDtlsPrice + vSpecialPrice + vREDPrice + vCFPrice
                   + vIBRPrice + vPCPrice + vTCPrice;
                    // Rounds the sum once more, so the unrounded body price cannot leave a
                    // fraction in the list price.
                    vListPrice = Convert.ToInt64(vListPrice);


                    dgvPricing.Rows[i].Cells[ColListPrice].Value = vListPrice;
                    // The per-row ColFactr cell multiplies the list price. For example, a list
                    // price of 1250 with a factor of 0.9 gives a unit price of 1125.
                    double vUnitPrice = (vListPrice * Convert.ToDouble(dgvPricing.Rows[i].Cells[ColFactr].Value));
                    dgvPricing.Rows[i].Cells[ColUnitPrice].Value = Convert.ToInt64(vUnitPrice);
                    // Only rows whose alternate number is "0" get a recomputed total. Alternate
                    // rows keep whatever total they already had.
                    if (dgvPricing.Rows[i].Cells[ColAltNo].Value.ToString() == "0")
                    {
                        double vTotalPrice = Convert.ToDouble(dgvPricing.Rows[i].Cells[ColUnitPrice].Value) * Convert.ToDouble(dgvPricing.Rows[i].Cells[ColQty].Value);
                        dgvPricing.Rows[i].Cells[ColTotal].Value = Convert.ToInt64(vTotalPrice);
                    }
                }
            }
        }
        #endregion

        #region GetSpareCodesAndDetails

        /// <summary>
        /// Fills DGVSpareTechDtlsForCV with SpareID and Description rows from SPARES_MST. Existing
        /// rows are cleared first, so an empty result leaves the grid empty.
        /// </summary>
        private void GetSpareTechDtlsCodes(string vWhereCond)
        {
            DGVSpareTechDtlsForCV.Rows.Clear();
            // The caller's condition is appended to the query text as given. It must be empty or a
            // complete clause that starts with WHERE.
            string vSQLStr = "select SpareID,Description from SPARES_MST " + vWhereCond + "";

            DataTable objDataTable = objBase.myDataTable(vSQLStr);
            if (objDataTable.Rows.Count > 0)
            {
                for (int J = 0; J < objDataTable.Rows.Count; J++)
                {
                    DGVSpareTechDtlsForCV.Rows.Add();
                    // Column 1 receives the description and column 2 the spare id. Column 0 of
                    // each new row is left at its default.
                    DGVSpareTechDtlsForCV.Rows[DGVSpareTechDtlsForCV.Rows.Count - 1].Cells[1].Value = objDataTable.Rows[J]["Description"].ToString();
                    DGVSpareTechDtlsForCV.Rows[DGVSpareTechDtlsForCV.Rows.Count - 1].Cells[2].Value = objDataTable.Rows[J]["SpareID"].ToString();

                }
            }


        }

        /// <summary>
        /// Does the same as GetSpareTechDtlsCodes, but for DGVSpareTechDtls. Here the description
        /// goes to column 0 and the spare id to column 1.
        /// </summary>
        private void GetSpareTechDtlsCodesForf1Spare(string vWhereCond)
        {
            DGVSpareTechDtls.Rows.Clear();
            string vSQLStr = "select SpareID,Description from SPARES_MST " + vWhereCond + "";

            DataTable objDataTable = objBase.myDataTable(vSQLStr);
            if (objDataTable.Rows.Count > 0)
            {
                for (int J = 0; J < objDataTable.Rows.Count; J++)
                {
                    DGVSpareTechDtls.Rows.Add();
                    // Each new row is always the last row, so Count - 1 addresses the row that was
                    // just added.
                    DGVSpareTechDtls.Rows[DGVSpareTechDtls.Rows.Count - 1].Cells[0].Value = objDataTable.Rows[J]["Description"].ToString();
                    DGVSpareTechDtls.Rows[DGVSpareTechDtls.Rows.Count - 1].Cells[1].Value = objDataTable.Rows[J]["SpareID"].ToString();

                }
            }


        }

        #region Newitemscode
        /// <summary>
        /// Loads spare codes into DGVNewItmTechDtls, with the description in column 0 and the spare
        /// id in column 1. The grid is cleared before the query runs.
        /// </summary>
        private void GetNewItemSpareTechDtls(string vWhereCond)
        {
            DGVNewItmTechDtls.Rows.Clear();
            string vSQLStr = "select SpareID,Description from SPARES_MST " + vWhereCond + "";

            DataTable objDataTable = objBase.myDataTable(vSQLStr);
            if (objDataTable.Rows.Count > 0)
            {
                for (int J = 0; J < objDataTable.Rows.Count; J++)
                {
                    DGVNewItmTechDtls.Rows.Add();
                    DGVNewItmTechDtls.Rows[DGVNewItmTechDtls.Rows.Count - 1].Cells[0].Value = objDataTable.Rows[J]["Description"].ToString();
                    DGVNewItmTechDtls.Rows[DGVNewItmTechDtls.Rows.Count - 1].Cells[1].Value = objDataTable.Rows[J]["SpareID"].ToString();

                }
            }


        }

        /// <summary>
        /// Returns 1 when the proposed item number cannot be used and 0 when it is free. A number
        /// is unusable when it is "0" or when its full id already exists in EXPLORER_GRG.
        /// </summary>
        private int CheckingforExistingItemId(string vTempItemNo)
        {
            int vNotExists = 0;
            string vItemNo = vTempItemNo;
            string vAltNo = "0";
            string vFullItmId = "";
            // Item number "0" is always reported as taken. This forces GetNewItemId to fall back
            // to the database maximum.
            if (vTempItemNo == "0")
            {
                vNotExists=1;
            }
            // Left-pads the number to four digits and appends alternate "0". For example, item "7"
            // on quotation Q becomes "Q/0007-0", and item "123" becomes "Q/0123-0".
            if (vItemNo.Length == 1)
            {
                vFullItmId = GlobalClass.quotationNo + "/000" + vItemNo + "-" + vAltNo + "";
            }
            else if (vItemNo.Length == 2)
            {
                vFullItmId = GlobalClass.quotationNo + "/00" + vItemNo + "-" + vAltNo + "";
            }
            else if (vItemNo.Length == 3)
            {
                vFullItmId = GlobalClass.quotationNo + "/0" + vItemNo + "-" + vAltNo + "";
            }
            else if (vItemNo.Length == 4)
            {
                vFullItmId = GlobalClass.quotationNo + "/" + vItemNo + "-" + vAltNo + "";
            }
            // Single quotes are doubled so that the id stays inside one SQL string literal.
            DataTable vDataTable = objBase.myDataTable("select * from EXPLORER_GRG where ITEMID='" + vFullItmId.Replace("'", "''") + "'");
            if (vDataTable.Rows.Count > 0)
            {
                // Any matching row at all marks the id as taken. The row contents are never read.
                vNotExists = 1;
            }
            return vNotExists;
        }

        /// <summary>
        /// Proposes the next item number: one more than the item number in the grid's last row. It
        /// requires at least one grid row, and writes the result to txtNewItemItmId.
        /// </summary>
        private void GetNewItemId()
        {
            vRowCount = dgvPricing.Rows.Count;
            int vMaxItemId = 0;
            // If the last row's item number is empty, the candidate stays 0, and
            // CheckingforExistingItemId always rejects 0.
            if (dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value.ToString() != "")
            {
                vMaxItemId = Convert.ToInt16(dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value);
                vMaxItemId++;
            }
            // For example, a last row of 12 gives candidate 13. If "Q/0013-0" already exists and
            // the database maximum for the quotation is 15, the result becomes 16.
            int vDataExists = CheckingforExistingItemId(vMaxItemId.ToString());
            if (vDataExists == 1 )
            {
                // Falls back to the highest itemno stored for this quotation. Convert.ToInt16
                // limits the value to 32767.
                DataTable vDataTable = objBase.myDataTable("select MAX(itemno) from EXPLORER_GRG where QTNNO='" + Convert.ToString(GlobalClass.quotationNo).Replace("'", "''") + "'");
                if (vDataTable.Rows.Count > 0)
                {
                    if (vDataTable.Rows[0][0].ToString() != "")
                    {
                        vMaxItemId = Convert.ToInt16(vDataTable.Rows[0][0].ToString());
                        vMaxItemId++;
                    }

                }
            }

            // If the database maximum is null, the candidate from the grid, possibly 0, is shown
            // unchanged.
            txtNewItemItmId.Text = vMaxItemId.ToString();

        }



        /// <summary>
        /// Builds the technical description for a new item. For example, body "B", trim "T",
        /// actuator "A" and no accessories give "B;Trim - T ;Act - A;". The trailing semicolon
        /// remains even when there are no accessories.
        /// </summary>
        private string GetNewItemTechDtls()
        {
            string vNewTechDtls = "";
            string vPartDtls = txtNewItemBodyDtls.Text;
            string vTrimDtls = "Trim - "+  txtNewItemTrimdtls.Text;
            string vActDtls = "Act - " + txtNewItemActuatrDtls.Text;
            string vAccsryDtls = "";
            if (txtNewitemAccssDtls.Text != "")
            {
                vAccsryDtls = "Accessories - " + txtNewitemAccssDtls.Text;
            }
            // The segment separators are not uniform, because the trim segment is followed by "
            // ;". Anything that splits this text has to allow for that.
            vNewTechDtls = vPartDtls + ";" + vTrimDtls + " ;" + vActDtls + ";" + vAccsryDtls;
            return vNewTechDtls;
        }



        /// <summary>
        /// Builds the spare description. For example, body "Seat" and accessory "Ring" give "Spare
        /// - Seat , Ring;". When both boxes are empty, it returns an empty string.
        /// </summary>
        private string GetNewSpareItemTechDtls()
        {
            string vSpareTechDtls = "";
            string vPartDetails = txtSpareBodyDtls.Text;
            if (txtSpareAccsryDtls.Text != "")
            {
                vPartDetails = txtSpareBodyDtls.Text + " , " + txtSpareAccsryDtls.Text;
            }
            // The prefix is added only when at least one box has text, so a spare with no details
            // contributes nothing.
            if (txtSpareBodyDtls.Text != "" || txtSpareAccsryDtls.Text != "")
            {
                vSpareTechDtls = "Spare - " + vPartDetails + ";";
            }
            return vSpareTechDtls;
        }
        /// <summary>
        /// Maps the checked radio button to a one-letter category code. If none of the three is
        /// checked, it returns an empty string.
        /// </summary>
        private string SetNewItmCatgry()
        {
            string vItmCatgryCode = "";
            if (rdbnewItemSpare.Checked)
            {
                vItmCatgryCode = "S";
            }
            else if (rdbNewitemValve.Checked)
            {
                vItmCatgryCode = "V";
            }
            else if (rdbNewItemInstrument.Checked)
            {
                vItmCatgryCode = "L";
            }
            return vItmCatgryCode;
        }

        /// <summary>
        /// Computes the list, unit and total prices for a new item from the component text boxes,
        /// and writes all three back to the form.
        /// </summary>
        private void NewItemCalculation()
        {
            double vListPrice = 0;
            double vUnitPrice = 0;
            double vTotalPrice = 0;
            SetZeroForNullvalues();



            // Adds the same 25 components that the grid stores for a row, in the order in which
            // the form lays out the text boxes.
            vListPrice = Convert.ToDouble(txtNewItemBodyPrice.Text) + Convert.ToDouble(txtNewItemBonntPrice.Text) + Convert.ToDouble(txtNewItemTrimPrice.Text) + Convert.ToDouble(txtNewItemActPrice.Text) + Convert.ToDouble(txtnewItemAS.Text) + Convert.ToDouble(txtNewItemVP.Text) + Convert.ToDouble(txtNewItemIP.Text)
                + Convert.ToDouble(txtNewItemSV.Text) + Convert.ToDouble(txtNewItemPT.Text) + Convert.ToDouble(txtNewItemPC.Text) + Convert.ToDouble(txtNewItemAL.Text) + Convert.ToDouble(txtNewItemVB.Text) + Convert.ToDouble(txtNewItemDV.Text) + Convert.ToDouble(txtNewItemLS.Text)
                + Convert.ToDouble(txtNewItemTC.Text) + Convert.ToDouble(txtNewItemJB.Text) + Convert.ToDouble(txtNewItemHW.Text) + Convert.ToDouble(txtNewItemIBR.Text) + Convert.ToDouble(txtNewItemCompanion.Text) + Convert.ToDouble(txtNewItemExpandr.Text) + Convert.ToDouble(txtNewitemReducer.Text) + Convert.ToDouble(txtNewItemCatridge.Text) + Convert.ToDouble(txtNewItemOther.Text)
                + Convert.ToDouble(txtNewItemAdditnal.Text) + Convert.ToDouble(txtNewItemspecial.Text);
            // Math.Round with no mode rounds half to even. For example, 1234.5 becomes 1234 and
            // 1235.5 becomes 1236.
            vListPrice = Math.Round(vListPrice, 0);
            // The factor defaults to 1 when left empty, so an untouched factor makes the unit
            // price equal the list price before RoundPrice runs.
            vUnitPrice = vListPrice * Convert.ToDouble(txtNewItemFactr.Text);
            long m = 0;
            // The rounding rule lives in objGeneral.RoundPrice. The unit price is rounded before
            // it is multiplied by the quantity, so the total is built from the already rounded
            // unit price.
            m = objGeneral.RoundPrice(vUnitPrice);
            vUnitPrice = m;
            // For example, a rounded unit price of 1359 and a quantity of 3 pass 4077 to
            // RoundPrice.
            vTotalPrice = vUnitPrice * Convert.ToDouble(txtNewItemQty.Text);
            m = 0;
            m = objGeneral.RoundPrice(vTotalPrice);
            vTotalPrice = m;
            txtNewItemListPric.Text = vListPrice.ToString();
            txtNewItemUnitPrice.Text = vUnitPrice.ToString();
            txtNewItemTotalPrice.Text = vTotalPrice.ToString();


        }

        /// <summary>
        /// Computes the spare's unit price and total from its list price, factor and quantity. It
        /// does not read the current unit price or total boxes; it only overwrites them.
        /// </summary>
        private void NewSpareItemCalculation()
        {
            double vListPrice = 0;
            double vUnitPrice = 0;
            double vTotalPrice = 0;
            // Empty boxes are set to "0" so that the conversions below do not fail on empty text.
            if (txtSpareListPrice.Text == "")
            {
                txtSpareListPrice.Text = "0";
            }
            if (txtSpareQty.Text == "")
            {
                txtSpareQty.Text = "0";
            }
            if (txtSpareUnitPrice.Text == "")
            {
                txtSpareUnitPrice.Text = "0";
            }
            if (txtSpareTotal.Text == "")
            {
                txtSpareTotal.Text = "0";
            }
            // Unlike the new-item factor, an empty spare factor becomes 0, which makes both the
            // unit price and the total 0.
            if (txtSpareFactr.Text == "")
            {
                txtSpareFactr.Text = "0";
            }



            if (txtSpareListPrice.Text != "")
            {
                vListPrice = Convert.ToDouble(txtSpareListPrice.Text);
            }
            // For example, a list price of 500 with a factor of 1.2 passes 600 to RoundPrice.
            vUnitPrice = vListPrice * Convert.ToDouble(txtSpareFactr.Text);
            long m = 0;
            m = objGeneral.RoundPrice(vUnitPrice);
            vUnitPrice = m;
            // The total uses the rounded unit price, so the row's total matches the unit price
            // shown times the quantity before the final rounding.
            vTotalPrice = vUnitPrice * Convert.ToDouble(txtSpareQty.Text);
            m = 0;
            m = objGeneral.RoundPrice(vTotalPrice);
            vTotalPrice = m;
            txtSpareUnitPrice.Text = vUnitPrice.ToString();
            txtSpareTotal.Text = vTotalPrice.ToString();
        }

        /// <summary>
        /// Writes the spare panel into the grid's last row. A new row is added only when the last
        /// row does not already carry this item number, so calling it again with the same id
        /// updates that row in place.
        /// </summary>
        private void GetNewSPAREitmDtlsIntoGrid()
        {
            // This relies on vRowCount already matching the grid, because it is read before being
            // refreshed.
            if (dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value.ToString() != txtNewItemItmId.Text)
            {
                dgvPricing.Rows.Add();
                vRowCount = dgvPricing.Rows.Count;
                // Grows the category and item-type arrays in step with the grid, so that index
                // vRowCount - 1 exists for the new row.
                Array.Resize(ref arrNewItmcatgry, vRowCount);
                Array.Resize(ref arrItemTYpe, vRowCount);
                arrNewItmcatgry[vRowCount - 1] = SetNewItmCatgry();
                arrItemTYpe[vRowCount - 1] = "M";
                // Resets columns 3 through 34 to white and 0, so that no stale values show in
                // cells this method does not fill.
                for (int j = 3; j <= 34; j++)
                        {
                            
                            dgvPricing.Rows[vRowCount-1].Cells[j].Style.BackColor = System.Drawing.Color.White;
                            dgvPricing.Rows[vRowCount - 1].Cells[j].Value = 0;
                            // The factor column starts at 1.0 instead of 0, so a row that is never
                            // edited further does not price to zero.
                            if (j == ColFactr)
                            {
                                dgvPricing.Rows[vRowCount - 1].Cells[j].Value = 1.0;
                            }
                        }
            }
            // Refreshed again, because the branch above may have added a row.
            vRowCount = dgvPricing.Rows.Count;
            string vTechDtls = GetNewSpareItemTechDtls();
            dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value = txtNewItemItmId.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColAltNo].Value = "0";
            dgvPricing.Rows[vRowCount - 1].Cells[ColItmType].Value = "M";
            dgvPricing.Rows[vRowCount - 1].Cells[ColItemCategry].Value = SetNewItmCatgry();
            // The spare code and description come straight from the panel's text boxes.
            dgvPricing.Rows[vRowCount - 1].Cells[ColSpareTechDesCodes].Value  = txtSpareTechDtlsCode.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColSpareTechDescriptn].Value = txtSpareTechDtls.Text;
            if (cmbSpareRefItem.Text != "")
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColRefItmFull].Value = cmbSpareRefItem.Text;
                // The reference is stored both in full and in the short form returned by
                // GetShortRefItemId. It is set only when a reference is chosen.
                dgvPricing.Rows[vRowCount - 1].Cells[ColRefItm].Value = GetShortRefItemId(cmbSpareRefItem.Text);
            }
            string vTmpItmNo = "";
            string vTmpAltno = "";

            vTmpItmNo = txtNewItemItmId.Text;
            vTmpAltno = "0";
            // Uses the same four-digit padding as CheckingforExistingItemId, so the grid id
            // matches the id that was checked against EXPLORER_GRG.
            if (vTmpItmNo.Length == 1)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/000" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 2)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/00" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 3)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/0" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 4)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/" + vTmpItmNo + "-" + vTmpAltno + "";
            }

            dgvPricing.Rows[vRowCount - 1].Cells[ColTechDtls].Value = vTechDtls;
            // Prices are copied as the box text, so these cells hold strings rather than numbers.
            // They should be computed by NewSpareItemCalculation before this runs.
            dgvPricing.Rows[vRowCount - 1].Cells[ColListPrice].Value = txtSpareListPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColFactr].Value = txtSpareFactr.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColUnitPrice].Value = txtSpareUnitPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColQty].Value = txtSpareQty.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColTotal].Value = txtSpareTotal.Text;
        }

        /// <summary>
        /// Writes the new-item panel into the grid's last row. A row is added or reused by item
        /// number in the same way as GetNewSPAREitmDtlsIntoGrid, and each component price box is
        /// then copied into its grid column.
        /// </summary>
        private void GetNewItmDtlsIntoGrid()
        {
            // Same reuse test as in the spare version: if the last row already carries this id, it
            // is overwritten and no new row is added.
            if (dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value.ToString() != txtNewItemItmId.Text)
            {
                dgvPricing.Rows.Add();
                vRowCount = dgvPricing.Rows.Count;
                Array.Resize(ref arrNewItmcatgry, vRowCount);
                Array.Resize(ref arrItemTYpe, vRowCount);
                arrNewItmcatgry[vRowCount-1] = SetNewItmCatgry();
                arrItemTYpe[vRowCount-1] = "M";
                // Initializes columns 3 through 34 before the values are copied. With the factor
                // column at 1.0, the row is consistent even if a later assignment is skipped.
                for (int j = 3; j <= 34; j++)
                        {
                            
                            dgvPricing.Rows[vRowCount-1].Cells[j].Style.BackColor = System.Drawing.Color.White;
                            dgvPricing.Rows[vRowCount - 1].Cells[j].Value = 0;
                            if (j == ColFactr)
                            {
                                dgvPricing.Rows[vRowCount - 1].Cells[j].Value = 1.0;
                            }
                        }
            }
            vRowCount = dgvPricing.Rows.Count;
            // Built from the current panel text at the moment of writing. Later edits to the boxes
            // are not picked up until this method runs again.
            string vTechDtls = GetNewItemTechDtls();
            dgvPricing.Rows[vRowCount-1].Cells[ColItmNo].Value = txtNewItemItmId.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColAltNo].Value = "0";
            dgvPricing.Rows[vRowCount-1].Cells[ColItmType].Value = "M";
            dgvPricing.Rows[vRowCount - 1].Cells[ColItemCategry].Value = SetNewItmCatgry();
            string vTmpItmNo = "";
            string vTmpAltno = "";

            vTmpItmNo = txtNewItemItmId.Text;
            vTmpAltno = "0";
            if (vTmpItmNo.Length == 1)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/000" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 2)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/00" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 3)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/0" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            else if (vTmpItmNo.Length == 4)
            {
                dgvPricing.Rows[vRowCount - 1].Cells[ColFullItemId].Value = GlobalClass.quotationNo + "/" + vTmpItmNo + "-" + vTmpAltno + "";
            }
            dgvPricing.Rows[vRowCount - 1].Cells[ColTechDtls].Value = vTechDtls;
            // The component prices are copied as text. NewItemCalculation should run first so that
            // empty boxes already hold "0".
            dgvPricing.Rows[vRowCount - 1].Cells[ColBody].Value = txtNewItemBodyPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColBonnt].Value =  txtNewItemBonntPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColTrim].Value = txtNewItemTrimPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColActuatr].Value = txtNewItemActPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColAs].Value = txtnewItemAS.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColVP].Value = txtNewItemVP.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColIP].Value = txtNewItemIP.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColSV].Value = txtNewItemSV.Text;

            dgvPricing.Rows[vRowCount - 1].Cells[ColPT].Value = txtNewItemPT.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColPC].Value = txtNewItemPC.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColAL].Value = txtNewItemAL.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColVB].Value = txtNewItemVB.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColDV].Value = txtNewItemDV.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColLS].Value = txtNewItemLS.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColTC].Value = txtNewItemTC.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColJB].Value = txtNewItemJB.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColHW].Value = txtNewItemHW.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColIBR].Value = txtNewItemIBR.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColCF].Value = txtNewItemCompanion.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColExp].Value = txtNewItemExpandr.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColRed].Value = txtNewitemReducer.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColCatridg].Value = txtNewItemCatridge.Text;
            // txtNewItemOther fills the ColEcoLock column.
            dgvPricing.Rows[vRowCount - 1].Cells[ColEcoLock].Value = txtNewItemOther.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColAddReq].Value = txtNewItemAdditnal.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColSp].Value = txtNewItemspecial.Text;
            // The list, unit and total prices are taken from the boxes that NewItemCalculation
            // fills, so that calculation must come before this write.
            dgvPricing.Rows[vRowCount - 1].Cells[ColListPrice].Value = txtNewItemListPric.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColFactr].Value = txtNewItemFactr.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColUnitPrice].Value = txtNewItemUnitPrice.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColQty].Value = txtNewItemQty.Text;
            dgvPricing.Rows[vRowCount - 1].Cells[ColTotal].Value = txtNewItemTotalPrice.Text;
        }

        /// <summary>
        /// Puts "0" into every empty new-item price and quantity box, so that NewItemCalculation
        /// can convert each of them.
        /// </summary>
        private void SetZeroForNullvalues()
        {
            if (txtNewItemBodyPrice.Text == "")
            {
                txtNewItemBodyPrice.Text = "0";
            }
            if (txtNewItemBonntPrice.Text == "")
            {
                txtNewItemBonntPrice.Text = "0";
            }
            if (txtNewItemTrimPrice.Text == "")
            {
                txtNewItemTrimPrice.Text = "0";
            }

            if (txtNewItemActPrice.Text == "")
            {
                txtNewItemActPrice.Text = "0";
            }
            if (txtnewItemAS.Text == "")
            {
                txtnewItemAS.Text = "0";
            }
            if (txtNewItemVP.Text == "")
            {
                txtNewItemVP.Text = "0";
            }
            if (txtNewItemIP.Text == "")
            {
                txtNewItemIP.Text = "0";
            }
            if (txtNewItemSV.Text == "")
            {
                txtNewItemSV.Text = "0";
            }
            if (txtNewItemPT.Text == "")
            {
                txtNewItemPT.Text = "0";
            }
            if (txtNewItemPC.Text == "")
            {
                txtNewItemPC.Text = "0";
            }
            if (txtNewItemAL.Text == "")
            {
                txtNewItemAL.Text = "0";
            }
            if (txtNewItemVB.Text == "")
            {
                txtNewItemVB.Text = "0";
            }
            if (txtNewItemDV.Text == "")
            {
                txtNewItemDV.Text = "0";
            }
            if (txtNewItemLS.Text == "")
            {
                txtNewItemLS.Text = "0";
            }
            if (txtNewItemTC.Text == "")
            {
                txtNewItemTC.Text = "0";
            }
            if (txtNewItemJB.Text == "")
            {
                txtNewItemJB.Text = "0";
            }
            if (txtNewItemHW.Text == "")
            {
                txtNewItemHW.Text = "0";
            }
            if (txtNewItemIBR.Text == "")
            {
                txtNewItemIBR.Text = "0";
            }
            if (txtNewItemExpandr.Text == "")
            {
                txtNewItemExpandr.Text = "0";
            }
            if (txtNewitemReducer.Text == "")
            {
                txtNewitemReducer.Text = "0";
            }
            if (txtNewItemCompanion.Text == "")
            {
                txtNewItemCompanion.Text = "0";
            }
            if (txtNewItemCatridge.Text == "")
            {
                txtNewItemCatridge.Text = "0";
            }
            if (txtNewItemOther.Text == "")
            {
                txtNewItemOther.Text = "0";
            }
            if (txtNewItemAdditnal.Text == "")
            {
                txtNewItemAdditnal.Text = "0";
            }
            if (txtNewItemspecial.Text == "")
            {
                txtNewItemspecial.Text = "0";
            }
            if (txtNewItemListPric.Text == "")
            {
                txtNewItemListPric.Text = "0";
            }
            if (txtNewItemUnitPrice.Text == "")
            {
                txtNewItemUnitPrice.Text = "0";
            }
            if (txtNewItemTotalPrice.Text == "")
            {
                txtNewItemTotalPrice.Text = "0";
            }
            // The factor alone defaults to "1", so a new item with no factor is priced at its list
            // price.
            if (txtNewItemFactr.Text == "")
            {
                txtNewItemFactr.Text = "1";
            }
            if (txtNewItemQty.Text == "")
            {
                txtNewItemQty.Text = "0";
            }
        }

        #endregion


        #endregion


    }
}
