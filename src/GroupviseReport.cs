/*
 * Builds a grouped quantity report for one quotation and opens it in Excel. On load the combo box
 * is filled with the current user's quotation numbers. On Export, each ticked box adds one or more
 * SELECTION_GRG columns to a query that sums BASIC_GRG quantities per distinct combination of
 * those columns. Each result row then gets its matching tag numbers, looked up with further
 * queries, before the grid is copied cell by cell into a new workbook. The progress bar is shared:
 * its range is set in the export handler and then advanced by both loops.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Diagnostics;

namespace AlvoTor
{
    public partial class GroupviseReport : Form
    {
        /// <summary>
        /// Runs every database query this form makes.
        /// </summary>
        ClassBase objBase;
        public GroupviseReport()
        {
            InitializeComponent();
            objBase = new ClassBase();
        }

        /// <summary>
        /// Writes column headers to worksheet row 1 and grid rows from row 2 on, because Excel
        /// cells are 1-based; column j of the grid goes to worksheet column j+1. Expects the bar's
        /// Maximum and Value to have been set by btnExport_Click.
        /// </summary>
        public void ExportGridToExcel()
        {
            try
            {
                int RecordReturned = 0;

                RecordReturned = dgvexportDisplay.Rows.Count;
                if (RecordReturned < 0)
                {
                    MessageBox.Show("No Details Found", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Microsoft.Office.Interop.Excel._Application excelapp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook workBook = excelapp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet workSheet = null;
                workSheet = workBook.Sheets["Sheet1"];
                workSheet = workBook.ActiveSheet;
                workSheet.Name = "Groupvise Report";
                for (int i = 1; i < dgvexportDisplay.Columns.Count + 1; i++)
                {
                    workSheet.Cells[1, i] = dgvexportDisplay.Columns[i - 1].HeaderText;
                }

                for (int i = 0; i < RecordReturned; i++)
                {
                    for (int j = 0; j < dgvexportDisplay.Columns.Count; j++)
                    {
                        // Every cell is written as text, so a null cell value here raises an
                        // exception that is caught and shown below.
                        workSheet.Cells[i + 2, j + 1] = dgvexportDisplay.Rows[i].Cells[j].Value.ToString();
                    }
                    if (progressBar1.Value < progressBar1.Maximum)
                    {
                        progressBar1.Value = progressBar1.Value + 1;
                    }
                }
                // The workbook is only shown and is not saved; Excel stays open for the user.
                excelapp.Visible = true;
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }
        private void GroupviseReport_Load(object sender, EventArgs e)
        {
            try
            {
                System.Data.OleDb.OleDbDataReader DR;
                // Only quotations whose CUSER matches the logged-in user are listed, sorted by the
                // four characters that start at position 14 of the quotation number.
                DR = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + "  order by (SUBSTRING(qtnno,14,4))");
                cmbSourQtnNo.Items.Clear();
                if (DR.HasRows == true)
                {
                    while (DR.Read())
                    {
                        cmbSourQtnNo.Items.Add(DR[0]);

                    }

                    // The quotation already chosen elsewhere is preselected only when this user
                    // has at least one quotation.
                    cmbSourQtnNo.Text = GlobalClass.quotationNo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Despite its name, this builds a column list that is used both after SELECT and
                // in GROUP BY. For example, CV plus Valve Size gives
                // ",SELECTION_GRG.RATED_CV,SELECTION_GRG.VALVESIZE_INLET" before the leading comma
                // is removed.
                string whclause;
                whclause = "";
                dgvexportDisplay.DataSource = null;
                if (chkCV.Checked == true)
                {
                    whclause = whclause + ",SELECTION_GRG.RATED_CV";
                }
                if (chkFlowchar.Checked == true)
                {
                    whclause = whclause + ",SELECTION_GRG.FLOW_CHAR";
                }
                if (chkTrimset.Checked == true)
                {
                    whclause = whclause + ",SELECTION_GRG.PLUG_MTL,SELECTION_GRG.SEAT_MTL,SELECTION_GRG.CAGE_MTL,SELECTION_GRG.GUIDE_MTL,SELECTION_GRG.STEM_MTL";
                }
                if (chkValveSize.Checked == true)
                {
                    whclause = whclause + ",SELECTION_GRG.VALVESIZE_INLET";
                }
                if (chkPackingmtl.Checked == true)
                {
                    whclause = whclause + ",SELECTION_GRG.PACKING_MTL";
                }
                if (whclause.StartsWith(","))
                {
                    whclause = whclause.Substring(1);
                }
                // With no box ticked the list stays empty and nothing is queried or exported.
                if (whclause != "")
                {
                    DataSet ds;
                    ds = objBase.myDataSet("Select SUM(basic_grg.qty) 'Quantity'," + whclause + " from Selection_grg INNER JOIN BASIC_GRG ON SELECTION_GRG.ITEMID=BASIC_GRG.ITEMID where Substring(SELECTION_GRG.ITEMID,0,18)='" + cmbSourQtnNo.Text.Replace("'", "''") + "' group by " + whclause);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        progressBar1.Visible = true;
                        // The range is doubled because this loop and the Excel loop each add one
                        // step per row; 5 result rows give a Maximum of 10, with 5 steps here and
                        // 5 during export.
                        progressBar1.Maximum = 2 * ds.Tables[0].Rows.Count;
                        progressBar1.Value = 0;
                        // The designer's Tag No column keeps index 0 and the bound columns follow
                        // it, so Quantity is index 1 and the grouping columns start at index 2.
                        dgvexportDisplay.DataSource = ds.Tables[0].DefaultView;
                        Int32 cols = dgvexportDisplay.Columns.Count;
                        for (Int32 i = 0; i < dgvexportDisplay.Rows.Count; i++)
                        {
                            string whcls = "Substring(ITEMID,0,18)='" + cmbSourQtnNo.Text.Replace("'", "''") + "'";
                            // Each grouping column's header text is used as the column name in the
                            // filter. An empty cell, which is how a DBNull value turns into a
                            // string, becomes an "is NULL" test so that NULL groups still match.
                            for (Int32 k = 2;k<cols; k++)
                            {
                                if (dgvexportDisplay.Rows[i].Cells[k].Value.ToString() != "")
                                {
                                    whcls = whcls + " and " + dgvexportDisplay.Columns[k].HeaderText + "='" + dgvexportDisplay.Rows[i].Cells[k].Value.ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    whcls = whcls + " and " + dgvexportDisplay.Columns[k].HeaderText + " is NULL ";
                                }
                            }
                            if (whcls.StartsWith("and"))
                            {
                                whcls = whcls.Substring(3);
                            }
                            string vlu = "";
                            // Finds every item in this quotation that has exactly this row's
                            // combination of values.
                            DataSet ds2 = objBase.myDataSet("Select Itemid from Selection_grg where " + whcls);
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                                {
                                    object tmpvlu = objBase.selectSingleValue("select tagNo from basic_grg where itemid='" + ds2.Tables[0].Rows[j][0].ToString().Replace("'", "''") + "'");
                                    // Tag numbers that are NULL or empty are skipped, so they
                                    // leave no blank entries in the comma-joined list.
                                    if (tmpvlu != System.DBNull.Value)
                                    {
                                        if (tmpvlu.ToString() != "")
                                        {
                                            vlu = vlu + "," + tmpvlu.ToString();
                                        }
                                    }
                                }
                            }
                            if (vlu != "")
                            {
                                vlu = vlu.Substring(1);
                            }
                            // Fills the Tag No column, for example "TV-1,TV-2"; an empty string
                            // means none of the matching items has a tag.
                            dgvexportDisplay.Rows[i].Cells[0].Value = vlu;

                            if (progressBar1.Value < progressBar1.Maximum)
                            {
                                progressBar1.Value = progressBar1.Value + 1;
                            }
                        }
                        ExportGridToExcel();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // Kills Excel processes that have no main window title, which includes an instance
                // started by this form that failed before it was made visible.
                foreach (Process p in Process.GetProcessesByName("EXCEL"))
                {
                    if (p.MainWindowTitle == "")
                        p.Kill();
                }
            }
        }

        /// <summary>
        /// Ticking sets all five column boxes and unticking clears all five, so any boxes picked by
        /// hand are overwritten either way.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked == true)
            {
                chkCV.Checked = true;
                chkFlowchar.Checked = true;
                chkTrimset.Checked = true;
                chkValveSize.Checked = true;
                chkPackingmtl.Checked = true;
            }
            else
            {
                chkCV.Checked = false;
                chkFlowchar.Checked = false;
                chkTrimset.Checked = false;
                chkValveSize.Checked = false;
                chkPackingmtl.Checked = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
