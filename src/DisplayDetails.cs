using System;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The lookup dialog. The caller sets GlobalClass.searchQuery, searchQueryKeyUp, formHeading,
    /// gridColumnSize ("count,w1,...,wn"), indexCode and a flag of its own, then shows it as an MDI
    /// child; the picked row's column indexCode goes into GlobalClass.valueSelected, and the
    /// caller's Activated handler applies it.
    /// </summary>
    public partial class DisplayDetails : Form
    {
        ClassBase objBase = new ClassBase();
        string columnSizes;

        public DisplayDetails(int width, int height)
        {
            InitializeComponent();
            ClientSize = new System.Drawing.Size(width, height);
        }

        private void DisplayDetails_Load(object sender, EventArgs e)
        {
            try
            {
                lblHeading.Text = GlobalClass.formHeading;
                dgvDetails.Width = Math.Min(GlobalClass.gridWidth, ClientSize.Width - 2 * dgvDetails.Left);
                columnSizes = GlobalClass.gridColumnSize;
                // The sizes are this caller's: the next caller that sets none gets the default width
                // (GlobalClass's, cut to the dialog) and column widths.
                GlobalClass.gridWidth = 809;
                GlobalClass.gridColumnSize = null;
                FillGrid(GlobalClass.searchQuery);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void FillGrid(string query, params object[] values)
        {
            dgvDetails.DataSource = objBase.myDataTable(query, values);
            string[] sizes = (columnSizes ?? "").Split(',');
            for (int i = 0; i < dgvDetails.Columns.Count; i++)
            {
                int width;
                if (i + 1 < sizes.Length && int.TryParse(sizes[i + 1], out width))
                {
                    dgvDetails.Columns[i].Width = width;
                }
                dgvDetails.Columns[i].Visible = !(i < GlobalClass.hideIndex.Length && GlobalClass.hideIndex[i] == '1');
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                {
                    dgvDetails.Focus();
                    return;
                }
                FillGrid(GlobalClass.searchQueryKeyUp + " ?", "%" + txtSearch.Text + "%");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void SelectRow()
        {
            if (dgvDetails.CurrentRow == null) return;
            GlobalClass.valueSelected = dgvDetails.CurrentRow.Cells[GlobalClass.indexCode].Value.ToString();
            Close();
        }

        private void dgvDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectRow();
        }

        private void dgvDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SelectRow();
            }
        }
    }
}
