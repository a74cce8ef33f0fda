/*
 * Builds a pending-enquiry report when the button is clicked. It first assembles a SQL filter and
 * sort suffix from the form's checkboxes and selection labels, then fetches rows through
 * GetQtnCustDetailsFrmQtnNo and writes them into a copy of the EnquiryPending.xls template using
 * Excel automation. The filled workbook is printed to a PostScript file on a PDF-capable printer,
 * and Ghostscript converts that file into a PDF in the Temp\EnqReview folder. Three report kinds,
 * chosen by the combo text, differ only in their date filter, sheet title and file name. On
 * success the PDF path is stored in vPendingEnqLoc and lnkPendingReport is shown.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;
using System.Management;
using Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6;
using Microsoft.Office.Interop.Excel;
#endregion

namespace AlvoTor
{
    public partial class EnqReviewForm : System.Windows.Forms.Form
    {

        #region Events
        /// <summary>
        /// Handles the pending-report button from start to finish: it builds the query suffix,
        /// clears the output folder, checks the report choice, fetches rows, fills the Excel
        /// template and produces the PDF. The three report branches are separate if statements, but
        /// the lowercased combo text can equal only one of "submitted date", "due date" or "review
        /// date", so at most one branch runs. Any other non-empty text clears the folder and ends
        /// the method with no report and no message.
        /// </summary>
        private void btnPendingReport_Click(System.Object sender, System.EventArgs e)
        {
            //Report On Pending Status
            string vPendingTitle = "";
            // Stays empty unless a selection value is present. When it is empty, the query is
            // filtered only by the date clause of the chosen branch.
            string vIDCondition = "";
            // Clears the stored PDF path and hides the link before any work starts, so a failed or
            // empty run leaves no link to an earlier report.
            vPendingEnqLoc = "";
            lnkPendingReport.Visible = false;
            string vOrderBy = "";
            // The ORDER BY clause grows in a fixed column order: region, customer, sector, then
            // allotted user. For example, with the region and user boxes ticked it becomes " order
            // by RegionName, ENQ_ALLOTTED_TO".
            vOrderBy = " order by";
            if (chkOrderbyRegn.Checked)
            {
                // The first column needs no comma. No earlier column can exist at this point, so
                // the string is appended directly.
                vOrderBy += " RegionName";
            }

            if (chkOrderbyCustmr.Checked)
            {
                // If the string still equals the bare keyword, no column has been added yet. The
                // comma is only placed between columns, never straight after "order by".
                if (vOrderBy != " order by")
                {
                    vOrderBy += ",";
                }

                vOrderBy += " Customer";
            }

            // The sector column follows the same comma rule as the customer column above.
            if (chkOrderbySectr.Checked)
            {
                if (vOrderBy != " order by")
                {
                    vOrderBy += ",";
                }

                vOrderBy += " Sector";
            }

            // The allotted-user column is appended last, so it is the lowest-priority sort key
            // whenever it is ticked.
            if (chkOrderbyUser.Checked)
            {
                if (vOrderBy != " order by")
                {
                    vOrderBy += ",";
                }

                vOrderBy += " ENQ_ALLOTTED_TO";
            }

            // With no box ticked, the bare keyword is dropped so that no dangling "order by"
            // reaches the SQL text.
            if (vOrderBy == " order by")
            {
                vOrderBy = "";
            }

            if (lblConditionID_Selection.Text != "")
            {
                // Each single quote is doubled so the value cannot close the quoted SQL literal it
                // is placed in. For example, O'Neil becomes O''Neil.
                string vConditionID = lblConditionID_Selection.Text.Replace("'", "''");
                // lblSelect decides which key column the selected value is matched against. A
                // label text other than the four handled here leaves vIDCondition empty, so the
                // selection adds no filter.
                if (lblSelect.Text == "User Name")
                {
                    vIDCondition = " and ENQ_ALLOTTED_TO ='" + vConditionID + "'";
                }
                else if (lblSelect.Text == "Sector")
                {
                    // A sector selection compares against the sector group code in SECTOR_MST, not
                    // against the Sector column used for sorting.
                    vIDCondition = " and SECTOR_MST.SECTOR_GRPCODE ='" + vConditionID + "'";
                }
                else if (lblSelect.Text == "Zone")
                {
                    // A "Zone" selection filters on REGION_MST.REGN_CODE. The region sort uses
                    // RegionName instead.
                    vIDCondition = " and REGION_MST.REGN_CODE ='" + vConditionID + "'";
                }
                else if (lblSelect.Text == "Customer")
                {
                    // A customer selection filters on the customer code in CUSTOMER_MST, while the
                    // sort uses the Customer name column.
                    vIDCondition = " and CUSTOMER_MST.CMF_CUST_CD ='" + vConditionID + "'";
                }
            }

            // Stops any page load in the embedded browser and hides the report panel before the
            // folder contents are removed below.
            webBrowser1.Stop();
            panelDisplayReport.Visible = false;

            // Every file in the report folder is deleted, including PDFs from earlier runs. Only
            // the file from this run remains afterwards. The folder is created first if it is
            // missing.
            Directory.CreateDirectory(GlobalClass.reportPath + "Temp\\" + "EnqReview");
            // The loop deletes every file directly in the folder. Subfolders are not touched.
            var dir = Directory.GetFiles(GlobalClass.reportPath + "Temp\\" + "EnqReview");
            for (int i = 0; i <= dir.Length - 1; i++)
            {
                // If a file cannot be deleted, for example because it is still open elsewhere,
                // File.Delete throws here. This happens before any try block, so the exception
                // leaves the handler.
                File.Delete(dir[i]);
            }

            // The report-type check happens only after the folder has been emptied and the link
            // hidden. An empty choice therefore still clears earlier output, flags the combo with
            // the text "NULL", and does nothing more.
            if (cmbPendingList.Text == "")
            {
                errorProvider1.SetError(cmbPendingList, "NULL");
            }
            else
            {
                Process[] myProcesses;
                // Before a new Excel instance starts, this kills every EXCEL process that has an
                // empty main window title, plus visible ones whose title contains both "Enquiry"
                // and " [Read-Only]". Other open Excel windows are left running.
                myProcesses = Process.GetProcessesByName("EXCEL");
                foreach (Process myProcess in myProcesses)
                {
                    if (myProcess.MainWindowTitle == "")
                        myProcess.Kill();
                    else if (myProcess.MainWindowTitle.Contains("Enquiry") & myProcess.MainWindowTitle.Contains(" [Read-Only]"))
                        myProcess.Kill();
                }

                // The comparison lowercases the combo text, so "Submitted Date" and "submitted
                // date" select the same branch.
                if (cmbPendingList.Text.ToLower() == "submitted date")
                {
                    // Not Submitted Pending List
                    vPendingTitle = "PendingEnquiries(Not Submitted)";
                    // The chosen date is formatted as year/month/day with four-digit year and
                    // two-digit month and day. This string goes inside a quoted SQL literal.
                    string vSdate = dtpPending.Value.ToString("yyyy/MM/dd");
                    // Selects rows that have no SUBMITTED_ON value or whose SUBMITTED_ON is later
                    // than the chosen date. The parentheses make any " and ..." condition appended
                    // next apply to both alternatives.
                    string vOrder = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL or ENQREVIEW_GRG.SUBMITTED_ON >'" + vSdate + "')";
                    if (vIDCondition != "")
                    {
                        vOrder += vIDCondition;
                    }

                    // The ORDER BY text must come last in the suffix, which is why it is appended
                    // after the ID condition.
                    if (vOrderBy != "")
                    {
                        vOrder += vOrderBy;
                    }

                    // GetQtnCustDetailsFrmQtnNo receives the whole suffix: the where clause, the
                    // optional ID condition and the optional order by. It returns the rows that
                    // fill the sheet, and the column names read below (QTNNO, "Quotation No",
                    // QTNDT and so on) must exist in that result.
                    System.Data.DataTable dtTemp = GetQtnCustDetailsFrmQtnNo(vOrder);
                    // With zero rows no workbook is created; the "No records found !!" message
                    // below is shown instead.
                    if (dtTemp.Rows.Count > 0)
                    {
                        try
                        {
                            // Only the first row's QTNNO is checked. If it is empty, the branch
                            // ends without a workbook, a PDF or any message. Later rows are not
                            // checked this way.
                            string vQTNNO = dtTemp.Rows[0]["QTNNO"].ToString();
                            if (vQTNNO != "")
                            {
                                // Excel processes matching the same rules are killed a second
                                // time, right before a new Excel instance is created.
                                myProcesses = Process.GetProcessesByName("EXCEL");
                                foreach (Process myProcess in myProcesses)
                                {
                                    if (myProcess.MainWindowTitle == "")
                                        myProcess.Kill();
                                    else if (myProcess.MainWindowTitle.Contains("Enquiry") & myProcess.MainWindowTitle.Contains(" [Read-Only]"))
                                        myProcess.Kill();
                                }

                                string vRptTitle = "";
                                string vRptPath = GlobalClass.reportPath + "Temp";
                                string vRptFolder = "EnqReview";
                                string vPath = Path.Combine(vRptPath, vRptFolder);
                                Directory.CreateDirectory(vPath);
                                DialogResult myDs;
                                object missing = Missing.Value;
                                // myDs is set to Yes on the line above, so the export block below
                                // always runs.
                                myDs = DialogResult.Yes;
                                // The report name joins a fixed prefix with the vToday field.
                                // Reports of the same kind made under the same vToday value share
                                // a file name.
                                vRptTitle = "Pending Details-EnquiryReview" + vToday;
                                //report export
                                if (myDs == DialogResult.Yes)
                                {
                                    //Display WaitCursor
                                    this.Cursor = Cursors.WaitCursor;
                                    // The template is copied into the Temp folder under the report
                                    // name. Overwrite is set to true, so an earlier copy with the
                                    // same name is replaced instead of causing an error.
                                    File.Copy(GlobalClass.reportPath + "EnquiryPending.xls", GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", true);
                                    Microsoft.Office.Interop.Excel.Application xlApp;
                                    Workbook xlWorkBook;
                                    Worksheet xlWorkSheet;
                                    Range range;
                                    xlApp = new Microsoft.Office.Interop.Excel.Application();
                                    // The template copy is opened, never the template itself.
                                    // Every optional Open argument is passed as Missing.Value, so
                                    // Excel's defaults apply.
                                    xlWorkBook = xlApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    xlWorkBook.Activate();
                                    // Only the first worksheet of the template is filled.
                                    xlWorkSheet = xlWorkBook.Worksheets[1];
                                    xlWorkSheet.Activate();

                                    //Title
                                    range = xlWorkSheet.get_Range("A1");
                                    range.Select();
                                    // The sheet title text from vPendingTitle goes into cell A1.
                                    range.Cells.FormulaR1C1 = vPendingTitle;

                                    // Each data row is written at row k+2, starting at row 3. Row
                                    // 2 of the template acts as the formatting source for the
                                    // first data row.
                                    int k = 1;
                                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                                    {
                                        // vQTNNO is reassigned for each row, but the loop does not
                                        // use it further.
                                        vQTNNO = dtTemp.Rows[i]["QTNNO"].ToString();

                                        //referring to our required location
                                        xlWorkSheet.Select(System.Type.Missing);

                                        //inserting a new row
                                        Range rng = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                        // A blank row is inserted at row k+2 and everything below
                                        // shifts down, so template rows under the data area stay
                                        // beneath the growing list. For example, with k=1 row 3 is
                                        // inserted and the old row 3 becomes row 4.
                                        rng.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                        //copying a row
                                        Range sourceRow = xlWorkSheet.get_Range("A" + (k + 1) + ":" + "z" + (k + 1));
                                        Range rowToInsert = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                        //row that has been recently inserted by pasting
                                        sourceRow.Copy(System.Type.Missing);
                                        // Only formats are pasted from row k+1, the template row
                                        // or the data row just filled, so the new row gets the
                                        // same borders and styles without copying values. For
                                        // example, with k=2, row 3's formatting is pasted onto the
                                        // new row 4.
                                        rowToInsert.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                        // Each data row is set to a height of 30 points, whatever
                                        // the source row's height.
                                        rowToInsert.RowHeight = 30;

                                        Range oRng = xlWorkSheet.get_Range("A" + (k + 2) + "", System.Type.Missing);
                                        oRng.Select();
                                        // Column A shows the allotted user's name as returned by
                                        // GetUserFname for the ENQ_ALLOTTED_TO code, not the raw
                                        // code.
                                        oRng.Cells.FormulaR1C1 = GetUserFname(dtTemp.Rows[i]["ENQ_ALLOTTED_TO"].ToString());
                                        Range oRng1 = xlWorkSheet.get_Range("B" + (k + 2) + "", System.Type.Missing);
                                        oRng1.Select();
                                        // Columns B to L are filled in a fixed order: quotation
                                        // number, quotation date, customer, identifier, region,
                                        // sector, received, allotted, due, review and submitted
                                        // dates. Reordering template columns requires changing
                                        // these letters.
                                        oRng1.Cells.FormulaR1C1 = dtTemp.Rows[i]["Quotation No"].ToString();
                                        string vQtndt = "";
                                        // A DBNull value converts to an empty string, so a missing
                                        // date leaves the cell blank. Otherwise the value is
                                        // parsed with the current culture and rewritten as
                                        // day/month/year.
                                        if (dtTemp.Rows[i]["QTNDT"].ToString() != "")
                                        {
                                            // Convert.ToDateTime parses the string form of the
                                            // value, so a column whose text is not a date in the
                                            // current culture throws. The catch below then shows
                                            // the exception.
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["QTNDT"].ToString());
                                            vQtndt = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng2 = xlWorkSheet.get_Range("C" + (k + 2) + "", System.Type.Missing);
                                        oRng2.Select();
                                        oRng2.Cells.FormulaR1C1 = vQtndt;
                                        Range oRng3 = xlWorkSheet.get_Range("D" + (k + 2) + "", System.Type.Missing);
                                        oRng3.Select();
                                        oRng3.Cells.FormulaR1C1 = dtTemp.Rows[i]["Customer"].ToString();
                                        Range oRng4 = xlWorkSheet.get_Range("E" + (k + 2) + "", Missing.Value);
                                        oRng4.Select();
                                        // The Identifier value goes into column E as plain text.
                                        oRng4.Cells.FormulaR1C1 = dtTemp.Rows[i]["Identifier"].ToString();
                                        Range oRng5 = xlWorkSheet.get_Range("F" + (k + 2) + "", Missing.Value);
                                        oRng5.Select();
                                        oRng5.Cells.FormulaR1C1 = dtTemp.Rows[i]["RegionName"].ToString();
                                        Range oRng6 = xlWorkSheet.get_Range("G" + (k + 2) + "", Missing.Value);
                                        oRng6.Select();
                                        oRng6.Cells.FormulaR1C1 = dtTemp.Rows[i]["Sector"].ToString();
                                        string vEnqRecd = "";
                                        // The received date uses the same blank-or-reformat rule
                                        // as the quotation date and lands in column H.
                                        if (dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                        {
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                            vEnqRecd = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng7 = xlWorkSheet.get_Range("H" + (k + 2) + "", Missing.Value);
                                        oRng7.Select();
                                        oRng7.Cells.FormulaR1C1 = vEnqRecd;
                                        string vEnqAlloted = "";
                                        // The allotted date goes into column I, blank when the
                                        // database value is missing.
                                        if (dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                        {
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                            vEnqAlloted = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng8 = xlWorkSheet.get_Range("I" + (k + 2) + "", Missing.Value);
                                        oRng8.Select();
                                        oRng8.Cells.FormulaR1C1 = vEnqAlloted;
                                        string vDueDate = "";
                                        // The due date fills column J. The due-date report filters
                                        // on this column too.
                                        if (dtTemp.Rows[i]["DUE_DATE"].ToString() != "")
                                        {
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["DUE_DATE"].ToString());
                                            vDueDate = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng9 = xlWorkSheet.get_Range("J" + (k + 2) + "", Missing.Value);
                                        oRng9.Select();
                                        oRng9.Cells.FormulaR1C1 = vDueDate;
                                        string vReviewDate = "";
                                        // SUBMITTED_FOR_REVIEW fills column K, the column the
                                        // review-date report filters on.
                                        if (dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                        {
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                            vReviewDate = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng10 = xlWorkSheet.get_Range("K" + (k + 2) + "", Missing.Value);
                                        oRng10.Select();
                                        oRng10.Cells.FormulaR1C1 = vReviewDate;
                                        string vActSubmitDate = "";
                                        // SUBMITTED_ON fills column L. In this branch that value
                                        // is either missing or later than the chosen date, because
                                        // of the where clause.
                                        if (dtTemp.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                        {
                                            DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_ON"].ToString());
                                            vActSubmitDate = dtime.ToString("dd/MM/yyyy");
                                        }
                                        Range oRng11 = xlWorkSheet.get_Range("L" + (k + 2) + "", Missing.Value);
                                        oRng11.Select();
                                        oRng11.Cells.FormulaR1C1 = vActSubmitDate;
                                        // Moving k forward makes the next insert land one row
                                        // lower. After n rows, data occupies rows 3 to n+2.
                                        k++;
                                    }
                                    // The workbook is saved before printing, so the Temp copy
                                    // holds the filled data when it is printed.
                                    xlWorkBook.Save();
                                    string[] printerName = new string[1];
                                    // The array starts with one element and is resized to the
                                    // number of installed printers, then filled with their names.
                                    // With no printers installed it ends up empty, and the checks
                                    // below fall through to the default printer name.
                                    Array.Resize(ref printerName, PrinterSettings.InstalledPrinters.Count);
                                    System.Drawing.Printing.PrinterSettings vDfltPrinter = new System.Drawing.Printing.PrinterSettings();
                                    ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printerName, 0);
                                    string myPrinter = string.Empty;
                                    // A PDF-capable printer is preferred: CutePDF Writer first,
                                    // then Adobe PDF. Only when neither name is installed is the
                                    // default printer from a new PrinterSettings used.
                                    if (printerName.Contains("CutePDF Writer"))
                                    {
                                        myPrinter = "CutePDF Writer";
                                    }
                                    else if (printerName.Contains("Adobe PDF"))
                                    {
                                        myPrinter = "Adobe PDF";
                                    }
                                    else
                                    {
                                        myPrinter = vDfltPrinter.PrinterName;
                                    }
                                    // The positional PrintOut arguments mean: all pages, default
                                    // copies, no preview, the chosen printer, print to file, no
                                    // collation, and the .ps file name in Temp. The printer's
                                    // output is therefore written to a file instead of paper.
                                    xlWorkBook.PrintOut(missing, missing, missing, false, myPrinter, true, false, GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps");
                                    // The Ghostscript console executable is expected under the
                                    // Program Files folder in GPLGS. The path is built without an
                                    // extension.
                                    string vGst = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                                    // The PDF is written into the EnqReview subfolder, which is
                                    // the folder emptied at the start of the click, while the .ps
                                    // file stays in Temp.
                                    string cnfgFile = "\"" + vPath + "\\" + vRptTitle + ".pdf\"";
                                    string prnFile = "\"" + GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps\"";
                                    // The paths are wrapped in quotes because report names contain
                                    // spaces. The resulting command looks like "…\GPLGS\gswin32c"
                                    // -q -dNOPAUSE -sDEVICE=pdfwrite
                                    // -sOutputFile="…\EnqReview\Pending Details-….pdf"
                                    // -f"…\Temp\Pending Details-….ps".
                                    string cmd = "\"" + vGst + "\"" + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + cnfgFile + " -f" + prnFile;
                                    // objGeneral.ExecuteCmd runs the command line. The PDF path is
                                    // recorded as soon as this call returns.
                                    objGeneral.ExecuteCmd(cmd);

                                    // The workbook is closed with Excel's default save choice,
                                    // then the Excel instance is quit. After that the filled .xls
                                    // copy is deleted, leaving the PDF as the report output.
                                    xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                                    xlApp.Quit();
                                    File.Delete(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls");
                                    // vPendingEnqLoc keeps the full PDF path, and the link made
                                    // visible next is how the generated report is reached.
                                    vPendingEnqLoc = vPath + "\\" + vRptTitle + ".pdf";
                                    lnkPendingReport.Visible = true;
                                    this.Cursor = Cursors.Arrow;
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure from the first-row check through PDF conversion is
                            // reported with the full exception text. This branch has no finally
                            // block, so the cursor is reset only at the end of the successful
                            // path.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    else
                    {
                        // Shown when the query returns no rows for the submitted-date filter.
                        MessageBox.Show("No records found !!");
                    }
                }

                // Due-date branch: it uses the same template, layout and PDF steps as the
                // submitted-date branch, with a different filter, sheet title and file name.
                if (cmbPendingList.Text.ToLower() == "due date")
                {
                    //Due Date Pending List
                    vPendingTitle = "PendingEnquiries(Due)";
                    string vSdate = dtpPending.Value.ToString("yyyy/MM/dd");
                    // Keeps rows with no SUBMITTED_ON value or those matching the DUE_DATE
                    // comparison against the chosen date, which is written as '< ='. The ID
                    // condition and ORDER BY are appended after the closing parenthesis, just as
                    // in the other branches.
                    string vOrder = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL or ENQREVIEW_GRG.DUE_DATE < ='" + vSdate + "')";
                    if (vIDCondition != "")
                    {
                        vOrder += vIDCondition;
                    }

                    if (vOrderBy != "")
                    {
                        vOrder += vOrderBy;
                    }

                    // Unlike the submitted-date branch, rows are exported without checking the
                    // first row's QTNNO.
                    System.Data.DataTable dtTemp = GetQtnCustDetailsFrmQtnNo(vOrder);
                    if (dtTemp.Rows.Count > 0)
                    {
                        string vRptTitle = "";
                        string vRptPath = GlobalClass.reportPath + "Temp";
                        string vRptFolder = "EnqReview";
                        string vPath = Path.Combine(vRptPath, vRptFolder);
                        Directory.CreateDirectory(vPath);
                        DialogResult myDs;
                        object missing = Missing.Value;
                        myDs = DialogResult.Yes;
                        // The PDF and the temporary .xls are both named from this title plus
                        // vToday.
                        vRptTitle = "Pending Details-DueEnquiries" + vToday;
                        //report export
                        if (myDs == DialogResult.Yes)
                        {
                            //Display WaitCursor
                            this.Cursor = Cursors.WaitCursor;
                            // If copying the template fails, the exception is thrown before the
                            // try block below, so the wait cursor set just before stays active.
                            File.Copy(GlobalClass.reportPath + "EnquiryPending.xls", GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", true);
                            // Both references start as null so the finally block can tell whether
                            // Excel and the workbook were actually created before a failure.
                            Microsoft.Office.Interop.Excel.Application xlApp = null;
                            Workbook xlWorkBook = null;
                            Worksheet xlWorkSheet;
                            Range range;
                            try
                            {
                            // This branch does not kill Excel processes again right before
                            // starting its own instance; only the kill done before the branch
                            // choice applies.
                            xlApp = new Microsoft.Office.Interop.Excel.Application();
                            xlWorkBook = xlApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            xlWorkBook.Activate();
                            xlWorkSheet = xlWorkBook.Worksheets[1];
                            xlWorkSheet.Activate();

                            //Title
                            range = xlWorkSheet.get_Range("A1");
                            range.Select();
                            // A1 receives "PendingEnquiries(Due)", replacing the title text in the
                            // template.
                            range.Cells.FormulaR1C1 = vPendingTitle;

                            int k = 1;
                            for (int i = 0; i < dtTemp.Rows.Count; i++)
                            {
                                string vQTNNO = dtTemp.Rows[i]["QTNNO"].ToString();

                                //referring to our required location
                                xlWorkSheet.Select(System.Type.Missing);

                                //inserting a new row
                                Range rng = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                // The insert-then-paste-formats cycle works the same way as in the
                                // first branch. Each pass pushes the rows below down by one before
                                // the new row is filled.
                                rng.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                //copying a row
                                Range sourceRow = xlWorkSheet.get_Range("A" + (k + 1) + ":" + "z" + (k + 1));
                                Range rowToInsert = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                //row that has been recently inserted by pasting
                                sourceRow.Copy(System.Type.Missing);
                                // Only formats are pasted, so the clipboard holds the source row's
                                // copy but no values are written into the new row by this paste.
                                rowToInsert.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                rowToInsert.RowHeight = 30;

                                Range oRng = xlWorkSheet.get_Range("A" + (k + 2) + "", System.Type.Missing);
                                oRng.Select();
                                // Column A again shows the user name from GetUserFname rather than
                                // the ENQ_ALLOTTED_TO code.
                                oRng.Cells.FormulaR1C1 = GetUserFname(dtTemp.Rows[i]["ENQ_ALLOTTED_TO"].ToString());
                                Range oRng1 = xlWorkSheet.get_Range("B" + (k + 2) + "", System.Type.Missing);
                                oRng1.Select();
                                oRng1.Cells.FormulaR1C1 = dtTemp.Rows[i]["Quotation No"].ToString();
                                string vQtndt = "";
                                if (dtTemp.Rows[i]["QTNDT"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["QTNDT"].ToString());
                                    vQtndt = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng2 = xlWorkSheet.get_Range("C" + (k + 2) + "", System.Type.Missing);
                                oRng2.Select();
                                oRng2.Cells.FormulaR1C1 = vQtndt;
                                Range oRng3 = xlWorkSheet.get_Range("D" + (k + 2) + "", System.Type.Missing);
                                oRng3.Select();
                                oRng3.Cells.FormulaR1C1 = dtTemp.Rows[i]["Customer"].ToString();
                                Range oRng4 = xlWorkSheet.get_Range("E" + (k + 2) + "", Missing.Value);
                                oRng4.Select();
                                oRng4.Cells.FormulaR1C1 = dtTemp.Rows[i]["Identifier"].ToString();
                                Range oRng5 = xlWorkSheet.get_Range("F" + (k + 2) + "", Missing.Value);
                                oRng5.Select();
                                oRng5.Cells.FormulaR1C1 = dtTemp.Rows[i]["RegionName"].ToString();
                                Range oRng6 = xlWorkSheet.get_Range("G" + (k + 2) + "", Missing.Value);
                                oRng6.Select();
                                oRng6.Cells.FormulaR1C1 = dtTemp.Rows[i]["Sector"].ToString();
                                string vEnqRecd = "";
                                if (dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                    vEnqRecd = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng7 = xlWorkSheet.get_Range("H" + (k + 2) + "", Missing.Value);
                                oRng7.Select();
                                oRng7.Cells.FormulaR1C1 = vEnqRecd;
                                string vEnqAlloted = "";
                                if (dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                    vEnqAlloted = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng8 = xlWorkSheet.get_Range("I" + (k + 2) + "", Missing.Value);
                                oRng8.Select();
                                oRng8.Cells.FormulaR1C1 = vEnqAlloted;
                                string vDueDate = "";
                                // DUE_DATE, the field this report filters on, lands in column J in
                                // day/month/year form.
                                if (dtTemp.Rows[i]["DUE_DATE"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["DUE_DATE"].ToString());
                                    vDueDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng9 = xlWorkSheet.get_Range("J" + (k + 2) + "", Missing.Value);
                                oRng9.Select();
                                oRng9.Cells.FormulaR1C1 = vDueDate;
                                string vReviewDate = "";
                                if (dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                    vReviewDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng10 = xlWorkSheet.get_Range("K" + (k + 2) + "", Missing.Value);
                                oRng10.Select();
                                oRng10.Cells.FormulaR1C1 = vReviewDate;
                                string vActSubmitDate = "";
                                if (dtTemp.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_ON"].ToString());
                                    vActSubmitDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng11 = xlWorkSheet.get_Range("L" + (k + 2) + "", Missing.Value);
                                oRng11.Select();
                                oRng11.Cells.FormulaR1C1 = vActSubmitDate;
                                k++;
                            }
                            // Saving here writes the rows into the Temp copy before it is sent to
                            // the printer.
                            xlWorkBook.Save();
                            string[] printerName = new string[1];
                            Array.Resize(ref printerName, PrinterSettings.InstalledPrinters.Count);
                            System.Drawing.Printing.PrinterSettings vDfltPrinter = new System.Drawing.Printing.PrinterSettings();
                            ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printerName, 0);
                            string myPrinter = string.Empty;
                            // Printer preference matches the other branches: CutePDF Writer, then
                            // Adobe PDF, then the default printer.
                            if (printerName.Contains("CutePDF Writer"))
                            {
                                myPrinter = "CutePDF Writer";
                            }
                            else if (printerName.Contains("Adobe PDF"))
                            {
                                myPrinter = "Adobe PDF";
                            }
                            else
                            {
                                myPrinter = vDfltPrinter.PrinterName;
                            }
                            // The print-to-file target is the .ps file in Temp, which Ghostscript
                            // reads next.
                            xlWorkBook.PrintOut(missing, missing, missing, false, myPrinter, true, false, GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps");
                            string vGst = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                            string cnfgFile = "\"" + vPath + "\\" + vRptTitle + ".pdf\"";
                            string prnFile = "\"" + GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps\"";
                            string cmd = "\"" + vGst + "\"" + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + cnfgFile + " -f" + prnFile;
                            // Ghostscript turns the PostScript output into the PDF in the
                            // EnqReview folder.
                            objGeneral.ExecuteCmd(cmd);

                            xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                            // The references are cleared after a normal close and quit, so the
                            // finally block does not close the workbook or quit Excel a second
                            // time.
                            xlWorkBook = null;
                            xlApp.Quit();
                            xlApp = null;
                            // Only the temporary .xls is deleted here. The PDF must stay, since
                            // the link points to it.
                            File.Delete(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls");
                            vPendingEnqLoc = vPath + "\\" + vRptTitle + ".pdf";
                            lnkPendingReport.Visible = true;
                            this.Cursor = Cursors.Arrow;
                            }
                            catch (Exception ex)
                            {
                                // Failures during automation, printing or conversion are shown
                                // with the full exception text, and the finally block then cleans
                                // up.
                                MessageBox.Show(ex.ToString());
                            }
                            finally
                            {
                                // The finally block always restores the cursor. If an error left
                                // the workbook or Excel open, it closes the workbook without
                                // saving and quits Excel.
                                this.Cursor = Cursors.Arrow;
                                if (xlWorkBook != null)
                                    xlWorkBook.Close(false, Missing.Value, Missing.Value);
                                if (xlApp != null)
                                    xlApp.Quit();
                            }
                        }
                    }
                    else
                    {
                        // Shown when the due-date query returns no rows.
                        MessageBox.Show("No records found !!");
                    }
                }

                // Review-date branch: it repeats the due-date branch's structure and cleanup and
                // differs only in its filter column, sheet title and file name.
                if (cmbPendingList.Text.ToLower() == "review date")
                {
                    //To Review Pending List
                    vPendingTitle = "PendingEnquiries(To Review)";
                    string vSdate = dtpPending.Value.ToString("yyyy/MM/dd");
                    // The filter keeps rows with no SUBMITTED_ON value or those matching the
                    // SUBMITTED_FOR_REVIEW comparison against the chosen date, written as '< ='.
                    // The parentheses keep any appended ID condition applying to both
                    // alternatives.
                    string vOrder = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL or ENQREVIEW_GRG.SUBMITTED_FOR_REVIEW < ='" + vSdate + "')";
                    if (vIDCondition != "")
                    {
                        vOrder += vIDCondition;
                    }

                    if (vOrderBy != "")
                    {
                        vOrder += vOrderBy;
                    }

                    System.Data.DataTable dtTemp = GetQtnCustDetailsFrmQtnNo(vOrder);
                    if (dtTemp.Rows.Count > 0)
                    {
                        string vRptTitle = "";
                        string vRptPath = GlobalClass.reportPath + "Temp";
                        string vRptFolder = "EnqReview";
                        string vPath = Path.Combine(vRptPath, vRptFolder);
                        Directory.CreateDirectory(vPath);
                        DialogResult myDs;
                        object missing = Missing.Value;
                        myDs = DialogResult.Yes;
                        // The "ReviewDue" prefix keeps this report's file separate from the
                        // due-date and not-submitted files made under the same vToday value.
                        vRptTitle = "Pending Details-ReviewDue" + vToday;
                        //report export
                        if (myDs == DialogResult.Yes)
                        {
                            //Display WaitCursor
                            this.Cursor = Cursors.WaitCursor;
                            // The template is copied under this report's name, overwriting any
                            // earlier file with that name.
                            File.Copy(GlobalClass.reportPath + "EnquiryPending.xls", GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", true);
                            Microsoft.Office.Interop.Excel.Application xlApp = null;
                            Workbook xlWorkBook = null;
                            Worksheet xlWorkSheet;
                            Range range;
                            try
                            {
                            // A fresh Excel instance is created for each report run and released
                            // in the finally block if it is still referenced.
                            xlApp = new Microsoft.Office.Interop.Excel.Application();
                            xlWorkBook = xlApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            xlWorkBook.Activate();
                            xlWorkSheet = xlWorkBook.Worksheets[1];
                            xlWorkSheet.Activate();

                            //Title
                            range = xlWorkSheet.get_Range("A1");
                            range.Select();
                            // A1 receives "PendingEnquiries(To Review)".
                            range.Cells.FormulaR1C1 = vPendingTitle;

                            int k = 1;
                            for (int i = 0; i < dtTemp.Rows.Count; i++)
                            {
                                string vQTNNO = dtTemp.Rows[i]["QTNNO"].ToString();

                                //referring to our required location
                                xlWorkSheet.Select(System.Type.Missing);

                                //inserting a new row
                                Range rng = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                // For each result row, a row is inserted at k+2, so a result of n
                                // rows adds n rows below row 2 of the template.
                                rng.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                //copying a row
                                Range sourceRow = xlWorkSheet.get_Range("A" + (k + 1) + ":" + "z" + (k + 1));
                                Range rowToInsert = xlWorkSheet.get_Range("A" + (k + 2) + ":Z" + (k + 2), System.Type.Missing);
                                //row that has been recently inserted by pasting
                                sourceRow.Copy(System.Type.Missing);
                                rowToInsert.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                rowToInsert.RowHeight = 30;

                                Range oRng = xlWorkSheet.get_Range("A" + (k + 2) + "", System.Type.Missing);
                                oRng.Select();
                                // Column A again comes from GetUserFname. The other columns take
                                // the row values directly or as reformatted dates.
                                oRng.Cells.FormulaR1C1 = GetUserFname(dtTemp.Rows[i]["ENQ_ALLOTTED_TO"].ToString());
                                Range oRng1 = xlWorkSheet.get_Range("B" + (k + 2) + "", System.Type.Missing);
                                oRng1.Select();
                                oRng1.Cells.FormulaR1C1 = dtTemp.Rows[i]["Quotation No"].ToString();
                                string vQtndt = "";
                                if (dtTemp.Rows[i]["QTNDT"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["QTNDT"].ToString());
                                    vQtndt = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng2 = xlWorkSheet.get_Range("C" + (k + 2) + "", System.Type.Missing);
                                oRng2.Select();
                                oRng2.Cells.FormulaR1C1 = vQtndt;
                                Range oRng3 = xlWorkSheet.get_Range("D" + (k + 2) + "", System.Type.Missing);
                                oRng3.Select();
                                oRng3.Cells.FormulaR1C1 = dtTemp.Rows[i]["Customer"].ToString();
                                Range oRng4 = xlWorkSheet.get_Range("E" + (k + 2) + "", Missing.Value);
                                oRng4.Select();
                                oRng4.Cells.FormulaR1C1 = dtTemp.Rows[i]["Identifier"].ToString();
                                Range oRng5 = xlWorkSheet.get_Range("F" + (k + 2) + "", Missing.Value);
                                oRng5.Select();
                                oRng5.Cells.FormulaR1C1 = dtTemp.Rows[i]["RegionName"].ToString();
                                Range oRng6 = xlWorkSheet.get_Range("G" + (k + 2) + "", Missing.Value);
                                oRng6.Select();
                                oRng6.Cells.FormulaR1C1 = dtTemp.Rows[i]["Sector"].ToString();
                                string vEnqRecd = "";
                                if (dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                    vEnqRecd = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng7 = xlWorkSheet.get_Range("H" + (k + 2) + "", Missing.Value);
                                oRng7.Select();
                                oRng7.Cells.FormulaR1C1 = vEnqRecd;
                                string vEnqAlloted = "";
                                if (dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                    vEnqAlloted = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng8 = xlWorkSheet.get_Range("I" + (k + 2) + "", Missing.Value);
                                oRng8.Select();
                                oRng8.Cells.FormulaR1C1 = vEnqAlloted;
                                string vDueDate = "";
                                if (dtTemp.Rows[i]["DUE_DATE"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["DUE_DATE"].ToString());
                                    vDueDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng9 = xlWorkSheet.get_Range("J" + (k + 2) + "", Missing.Value);
                                oRng9.Select();
                                oRng9.Cells.FormulaR1C1 = vDueDate;
                                string vReviewDate = "";
                                // SUBMITTED_FOR_REVIEW, the field this report filters on, lands in
                                // column K.
                                if (dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                    vReviewDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng10 = xlWorkSheet.get_Range("K" + (k + 2) + "", Missing.Value);
                                oRng10.Select();
                                oRng10.Cells.FormulaR1C1 = vReviewDate;
                                string vActSubmitDate = "";
                                if (dtTemp.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                {
                                    DateTime dtime = System.Convert.ToDateTime(dtTemp.Rows[i]["SUBMITTED_ON"].ToString());
                                    vActSubmitDate = dtime.ToString("dd/MM/yyyy");
                                }
                                Range oRng11 = xlWorkSheet.get_Range("L" + (k + 2) + "", Missing.Value);
                                oRng11.Select();
                                oRng11.Cells.FormulaR1C1 = vActSubmitDate;
                                k++;
                            }
                            // Saving before PrintOut means the printed file reflects all the rows
                            // just written.
                            xlWorkBook.Save();
                            string[] printerName = new string[1];
                            Array.Resize(ref printerName, PrinterSettings.InstalledPrinters.Count);
                            System.Drawing.Printing.PrinterSettings vDfltPrinter = new System.Drawing.Printing.PrinterSettings();
                            ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printerName, 0);
                            string myPrinter = string.Empty;
                            if (printerName.Contains("CutePDF Writer"))
                            {
                                myPrinter = "CutePDF Writer";
                            }
                            else if (printerName.Contains("Adobe PDF"))
                            {
                                myPrinter = "Adobe PDF";
                            }
                            else
                            {
                                myPrinter = vDfltPrinter.PrinterName;
                            }
                            // The same print-to-file call as in the other branches writes the .ps
                            // next to the temporary .xls in Temp.
                            xlWorkBook.PrintOut(missing, missing, missing, false, myPrinter, true, false, GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps");
                            string vGst = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                            string cnfgFile = "\"" + vPath + "\\" + vRptTitle + ".pdf\"";
                            string prnFile = "\"" + GlobalClass.reportPath + "Temp\\" + vRptTitle + ".ps\"";
                            string cmd = "\"" + vGst + "\"" + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + cnfgFile + " -f" + prnFile;
                            // The converted PDF lands in the EnqReview folder under the
                            // "ReviewDue" name.
                            objGeneral.ExecuteCmd(cmd);

                            xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                            // Clearing the references after a normal shutdown means the finally
                            // block only acts when an exception interrupted the steps above.
                            xlWorkBook = null;
                            xlApp.Quit();
                            xlApp = null;
                            File.Delete(GlobalClass.reportPath + "Temp\\" + vRptTitle + ".xls");
                            // The stored path and the visible link point at this branch's PDF.
                            vPendingEnqLoc = vPath + "\\" + vRptTitle + ".pdf";
                            lnkPendingReport.Visible = true;
                            this.Cursor = Cursors.Arrow;
                            }
                            catch (Exception ex)
                            {
                                // Errors are shown in a message box rather than rethrown, so the
                                // form stays open after a failed export.
                                MessageBox.Show(ex.ToString());
                            }
                            finally
                            {
                                // Runs on both success and failure, so the wait cursor never stays
                                // active after this branch.
                                this.Cursor = Cursors.Arrow;
                                if (xlWorkBook != null)
                                    xlWorkBook.Close(false, Missing.Value, Missing.Value);
                                if (xlApp != null)
                                    xlApp.Quit();
                            }
                        }
                    }
                    else
                    {
                        // Shown when the review-date query returns no rows.
                        MessageBox.Show("No records found !!");
                    }
                }
            }
        }
        #endregion

    }
}
