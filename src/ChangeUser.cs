/*
 * Lets the user change which user a quotation counts as created by. Typed text filters quotation
 * numbers into cmbQtnNo. Picking one shows the current creator's login in txtAssignedTo. The "--"
 * button fills a popup list of users, and clicking a login puts it into txtAssignedTo. Save turns
 * that login into a USER_ID and writes it to the quotation's CUSER column, so txtAssignedTo is
 * both the display and the input for the update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Drawing2D;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class ChangeUser : Form
    {
        /// <summary>
        /// objBase runs every query and update on this form: it fills the combo, returns DataTables
        /// and reports affected row counts.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        public ChangeUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubling single quotes keeps a value inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil; every string concatenated into the queries below passes through here.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void GetAllQtns()
        {
            // Matches numbers containing the typed text anywhere, so empty text matches every row;
            // rows are sorted by four characters starting at position 14, not by the whole number.
            objBase.GetData(cmbQtnNo, "Select QTNNO from QUOTATION_GRG where QTNNO like '%" + EscapeSql(txtQtnPart.Text) + "%' order by (MID(qtnno,14,4)) ");
            // A single match is selected automatically, which fires SelectedIndexChanged and loads
            // its creator; with zero matches only a message appears.
            if (cmbQtnNo.Items.Count == 1)
            {
                cmbQtnNo.SelectedIndex = 0;
            }
            else if (cmbQtnNo.Items.Count == 0)
            {
                MessageBox.Show("No Quotations found");
            }
        }
        private int NullChecking()
        {
            // Returns 1 and marks the box when no creator is chosen, otherwise 0; btnSave_Click
            // tests for exactly 1.
            int iIsNullError = 0;
            if (txtAssignedTo.Text == "")
            {
                errorProvider1.SetError(txtAssignedTo, "Null");
                txtAssignedTo.Focus();
                iIsNullError = 1;
            }
            return iIsNullError;
        }

        private void btnGroupMembrs_Click(object sender, EventArgs e)
        {
            try
            {
                // Only users whose USER_RANK is null are offered; if there are none, the panel
                // stays hidden.
                DataTable dt1 = objBase.myDataTable("select * from USER_MST where USER_RANK is null");
                if (dt1.Rows.Count > 0)
                {
                    panelLoginId.Visible = true;
                    LstUsers.Items.Clear();
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        LstUsers.Items.Add(dt1.Rows[i]["USER_LOGINID"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ChangeUser_Load(object sender, EventArgs e)
        {
            try
            {
                GetAllQtns();
                panelLoginId.Visible = false;
                txtQtnPart.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LstUsers_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when nothing is selected; the resulting exception is shown
                // as a message and the panel stays open.
                txtAssignedTo.Text = LstUsers.SelectedItem.ToString();
                panelLoginId.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSrchQtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Resetting the selection first fires SelectedIndexChanged, which clears the
                // creator box before the list reloads.
                cmbQtnNo.SelectedIndex = -1;
                GetAllQtns();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int iNullCheck = NullChecking();
                if (iNullCheck != 1)
                {
                    int UserId = 0;
                    // If no row matches or USER_ID is empty, UserId stays 0 and the update still
                    // writes CUSER=0; Convert.ToInt16 throws for ids above 32767, which the catch
                    // shows.
                    DataTable dt1 = objBase.myDataTable("select USER_ID from USER_MST where USER_LOGINID='" + EscapeSql(txtAssignedTo.Text) + "'");
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["USER_ID"].ToString() != "")
                        { UserId = Convert.ToInt16(dt1.Rows[0]["USER_ID"].ToString()); }
                    }
                    // "Saved" appears only when at least one quotation row with exactly this
                    // number was changed.
                    long i = objBase.myInsertUpdateDelete("update QUOTATION_GRG set CUSER=" + UserId + " where QTNNO='" + EscapeSql(cmbQtnNo.Text) + "'");
                    if (i > 0)
                    {
                        MessageBox.Show("Saved", "Ixralin");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbQtnNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that a quotation with no matching user shows blank rather than
                // the previous login.
                txtAssignedTo.Text = "";
                DataTable dt1 = objBase.myDataTable("select USER_MST.USER_LOGINID from USER_MST,QUOTATION_GRG where QUOTATION_GRG.CUSER=USER_MST.USER_ID and QUOTATION_GRG.QTNNO='" + EscapeSql(cmbQtnNo.Text) + "'");
                if (dt1.Rows.Count > 0)
                {
                    txtAssignedTo.Text = dt1.Rows[0]["USER_LOGINID"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOkLoginId_Click(object sender, EventArgs e)
        {
            panelLoginId.Visible = false;
        }

        private void txtAssignedTo_TextChanged(object sender, EventArgs e)
        {
            // The error mark clears once text appears; emptying the box again does not bring it
            // back until the next save.
            if (txtAssignedTo.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtQtnPart_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same search as the "--" button.
                if (e.KeyCode == Keys.Return)
                {
                    cmbQtnNo.SelectedIndex = -1;
                    GetAllQtns();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
