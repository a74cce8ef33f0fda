/*
 * Event handlers for the pricing form's popup lookup panels, plus the form's Dispose override. A
 * choice made in a panel is written back either into the dgvPricing row whose index is held as
 * text in a label (lblCVindx, lblSpareIndx, lblRefItmIndx) or into the new-item text boxes. Those
 * labels must hold a valid row index before a panel's OK button or grid click runs. The
 * radio-button handlers build a SQL WHERE clause that filters SpareID by its first letter and pass
 * it to the loader methods that fill the lookup grids.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Turning the check box on enables the text box for input.
        /// </summary>
        private void chkCommerceAdvance_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCommerceAdvance.Checked == true)
            {
                txtCommerceAdvance.Enabled = true;
            }
            else if (chkCommerceAdvance.Checked == false)
            {
                txtCommerceAdvance.Enabled = false;
                // The text is also cleared when the box is unchecked, so no old value stays in the
                // disabled field.
                txtCommerceAdvance.Text = "";
            }
        }
        private void txtNewItemItmId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in the item id box is passed to objGeneral.CheckDigit along with the
            // box.
            objGeneral.CheckDigit(txtNewItemItmId, e);
        }
        private void btnHelpSpareDescription_Click(object sender, EventArgs e)
        {
            panelNewItmTechDtls.Visible = true;
            // Opening the panel always loads rows whose SpareID starts with 'I', whatever the
            // panel's radio buttons show.
            string WhereSpareID = "where SpareID like 'I%'";
            GetNewItemSpareTechDtls(WhereSpareID);
        }
        private void cmbSpareRefItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is suppressed, so typed characters never reach this combo box.
            e.SuppressKeyPress = true;
        }
        private void btnOkF1forCV_Click(object sender, EventArgs e)
        {
            string Descriptn = "";
            string Code = "";
            // Gathers every row whose first cell reads "True" when converted to text, and joins
            // the description (cell 1) and code (cell 2) of each such row with "$". Rows whose
            // first cell is null are skipped.
            for (int r = 0; r < DGVSpareTechDtlsForCV.Rows.Count; r++)
            {
                if (DGVSpareTechDtlsForCV.Rows[r].Cells[0].Value != null)
                {
                    if (DGVSpareTechDtlsForCV.Rows[r].Cells[0].Value.ToString() == "True")
                    {
                        Descriptn = Descriptn + "$" + DGVSpareTechDtlsForCV.Rows[r].Cells[1].Value.ToString();
                        Code = Code + "$" + DGVSpareTechDtlsForCV.Rows[r].Cells[2].Value.ToString();
                    }
                }
            }
            // Each value was added with a leading "$", so the first character is dropped. For
            // example, checked rows "A" and "B" give "$A$B", which becomes "A$B". If no row is
            // checked, both strings stay empty.
            if (Descriptn != "") { Descriptn = Descriptn.Substring(1); }
            if (Code != "") { Code = Code.Substring(1); }
            // When the label is empty, nothing is written to the grid, but the panel is still
            // hidden below.
            if (lblCVindx.Text != "")
            {
                // The label's text is parsed as a 16-bit integer and used as the row index into
                // dgvPricing.
                int i = Convert.ToInt16(lblCVindx.Text);
                dgvPricing.Rows[i].Cells[ColSpareTechDescriptn].Value = Descriptn;
                dgvPricing.Rows[i].Cells[ColSpareTechDesCodes].Value = Code;
            }
            panelF1SpareTechDtlsForCV.Visible = false;
        }
        private void btnCancelF1forCV_Click(object sender, EventArgs e)
        {
            panelF1SpareTechDtlsForCV.Visible = false;
        }
        /// <summary>
        /// This handler and the next two share the same body. Each reads which radio button is
        /// checked rather than using the sender, so any click reloads the list for the current
        /// choice. G is tested first, then I, then J.
        /// </summary>
        private void rdbItemWiseForSpare_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbItemWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbJoblinkedForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
        }
        private void rdbGroupWiseForSpare_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbItemWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbJoblinkedForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
        }
        private void rdbJoblinkedForSpare_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbItemWiseForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
            else if (rdbJoblinkedForSpare.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetSpareTechDtlsCodesForf1Spare(WhereSpareID);
            }
        }
        /// <summary>
        /// Unlike the check-list grid above, this grid holds the description in cell 0 and the code
        /// in cell 1, and a single click picks one row.
        /// </summary>
        private void DGVSpareTechDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string Descriptn = "";
            string Code = "";
            // The clicked row is read from e.RowIndex; a click on the header row is ignored.
            if (e.RowIndex < 0) { return; }
            Descriptn = DGVSpareTechDtls.Rows[e.RowIndex].Cells[0].Value.ToString();
            Code = DGVSpareTechDtls.Rows[e.RowIndex].Cells[1].Value.ToString();
            // With an empty index label, the pick is discarded and the panel just closes.
            if (lblSpareIndx.Text != "")
            {
                int i = Convert.ToInt16(lblSpareIndx.Text);
                dgvPricing.Rows[i].Cells[ColSpareTechDescriptn].Value = Descriptn;
                dgvPricing.Rows[i].Cells[ColSpareTechDesCodes].Value = Code;
                panelSpareF1.Visible = false;
            }
            panelSpareF1.Visible = false;
        }
        private void btnClosepanelSpareF1_Click(object sender, EventArgs e)
        {
            panelSpareF1.Visible = false;
        }
        private void btnCancelSpareRefItm_Click(object sender, EventArgs e)
        {
            panelRefItemF1.Visible = false;
        }
        private void btnOkSpareRefItm_Click(object sender, EventArgs e)
        {
            // The row index is parsed before the combo text is checked, so both branches write to
            // the same row.
            int r = Convert.ToInt16(lblRefItmIndx.Text);
            if (cmbF1refItem.Text != "")
            {
                dgvPricing.Rows[r].Cells[ColRefItmFull].Value = cmbF1refItem.Text;
                // The code starts four characters before the first hyphen and runs to the end of
                // the text. For example, "AB1234-XYZ" has its hyphen at index 6, so the code is
                // "1234-XYZ". The full text goes into ColRefItmFull.
                string refItmCode = cmbF1refItem.Text.Substring(cmbF1refItem.Text.IndexOf('-') - 4);
                dgvPricing.Rows[r].Cells[ColRefItm].Value = refItmCode;
                panelRefItemF1.Visible = false;
            }
            else if (cmbF1refItem.Text == "")
            {
                // An empty selection clears both the full and the short reference-item cells.
                dgvPricing.Rows[r].Cells[ColRefItmFull].Value = "";
                dgvPricing.Rows[r].Cells[ColRefItm].Value = "";
                panelRefItemF1.Visible = false;
            }
        }
        /// <summary>
        /// This handler and the next two mirror the spare handlers above, but they reload the
        /// new-item grid through GetNewItemSpareTechDtls.
        /// </summary>
        private void rdbItmwiseNewITEM_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbItmwiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbJoblinkdNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
        }
        private void rdbGroupWiseNewITEM_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbItmwiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbJoblinkdNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
        }
        private void rdbJoblinkdNewITEM_Click(object sender, EventArgs e)
        {
            if (rdbGroupWiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'G%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbItmwiseNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'I%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
            else if (rdbJoblinkdNewITEM.Checked)
            {
                string WhereSpareID = "where SpareID like 'J%'";
                GetNewItemSpareTechDtls(WhereSpareID);
            }
        }
        private void DGVNewItmTechDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string Descriptn = "";
            string Code = "";
            if (e.RowIndex < 0) { return; }
            // Cell 0 holds the description and cell 1 holds the code.
            Descriptn = DGVNewItmTechDtls.Rows[e.RowIndex].Cells[0].Value.ToString();
            Code = DGVNewItmTechDtls.Rows[e.RowIndex].Cells[1].Value.ToString();
            txtSpareTechDtls.Text = Descriptn;
            // The same description fills both the technical-details box and the body-details box.
            txtSpareBodyDtls.Text = Descriptn;
            txtSpareTechDtlsCode.Text = Code;
            panelNewItmTechDtls.Visible = false;
        }
        private void btnClosepanelNewItmTechDtls_Click(object sender, EventArgs e)
        {
            panelNewItmTechDtls.Visible = false;
        }
        private void cmbF1refItem_KeyDown(object sender, KeyEventArgs e)
        {
            // As with cmbSpareRefItem, suppressing keys stops typed text, so the value can only
            // change through the list.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing managed resources and when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
