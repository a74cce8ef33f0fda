/*
 * Builds two reports as PDFs (an enquiry register over a date range and a review sheet for one
 * quotation) and shows, saves or closes them in an embedded browser. Each builder copies an .xls
 * template from GlobalClass.reportPath into its Temp folder and fills cells through Excel interop.
 * It then prints the workbook to a PostScript file and runs a command that converts it to PDF.
 * Each builder stores its PDF path in its own field and shows a link. Clicking a link loads that
 * path into webBrowser1 and records it in vShownReportLoc, which the save button copies from. The
 * radio buttons set or clear lblSelect, whose text, with lblConditionID_Selection, the register
 * builder turns into an extra SQL condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using AlvoTor;
using System.Net.Mail;

namespace AlvoTor
{
    public partial class EnqReviewForm : Form
    {
        /// <summary>
        /// Choosing a different pending list entry clears error marks and hides the pending report
        /// link, so the link from an earlier choice is not offered.
        /// </summary>
        private void cmbPendingList_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            lnkPendingReport.Visible = false;
        }



        /// <summary>
        /// Every key press is swallowed, so nothing can be typed into the combo box and the choice
        /// has to be made from its list.
        /// </summary>
        private void cmbPendingList_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        

        private void tabCntrlMain_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Returning to the first tab resets the report view. The browser stops loading, the
            // viewer panel, all three report links and the three report panels are hidden, and
            // ClearAll runs.
            if (this.tabCntrlMain.SelectedTab == tabPage1)
            {
                webBrowser1.Stop();
                panelDisplayReport.Visible = false;
                lnkPendingReport.Visible = false;
                lnkEnqregister.Visible = false;
                lnkEnqReview.Visible = false;
                panelPendingListReport.Visible = false;
                panelEnqRegisterReport.Visible = false;
                panelEnqReviewReport.Visible = false;
                ClearAll();
            }
            else if (this.tabCntrlMain.SelectedTab == tabPage2)
            {
                // Switching to the second tab only clears error marks.
                errorProvider1.Clear();
            }
        }

        private void btnSaveReport_Click(object sender, EventArgs e)
        {
            // The target folder is reportPath followed by "AlvoTor", then the EnqReview subfolder.
            String sPath = GlobalClass.reportPath + "AlvoTor";
            String SubPath = "EnqReview";
            String Path = System.IO.Path.Combine(@sPath, SubPath);
            // The report on view is saved under its own file name.
            string fileName = System.IO.Path.GetFileNameWithoutExtension(vShownReportLoc);

            // CreateDirectory makes both folder levels when they are missing and does nothing when
            // they exist.
            System.IO.Directory.CreateDirectory(Path);

            string rptFileName = GlobalClass.reportPath + "Temp\\" + fileName + ".pdf";
            // Overwrite is true, so saving the same report twice replaces the earlier copy instead
            // of throwing. The source is vShownReportLoc, which only the link handlers below set,
            // so the file copied is the one last opened in the viewer.
            File.Copy(vShownReportLoc, @Path + "\\" + fileName + ".pdf", true);  
                 
            MessageBox.Show("Saved in " + Path + "\\" + fileName + ".pdf");
        }

        /// <summary>
        /// Asks for confirmation, then deletes the .xls named from vToday in the Temp folder and
        /// hides the viewer; answering No changes nothing.
        /// </summary>
        private void btnDeleteReport_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want to delete this report?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                string fileName = "Pending Details-EnquiryReview" + vToday;
                // File.Delete raises no error when the file is already gone, so deleting twice
                // shows no error.
                File.Delete(GlobalClass.reportPath + "Temp\\" + fileName + ".xls");

                panelDisplayReport.Visible = false;

            }
        }

        /// <summary>
        /// Hides the viewer panel only; the PDF stays on disk and its link stays visible.
        /// </summary>
        private void btnCloseReport_Click(object sender, EventArgs e)
        {
            panelDisplayReport.Visible = false;
        }
        

        /// <summary>
        /// Builds the enquiry register as a PDF for enquiries received between the two date
        /// pickers, optionally narrowed to one user, sector, zone or customer.
        /// </summary>
        private void btnEnqRegister_Click(object sender, EventArgs e)
        {            
            string reportHeading = "";

            // The stored path is cleared and the link hidden first, because the old PDF is deleted
            // just below and the link must not point at it.
            vEnqRegLoc = "";
            lnkEnqregister.Visible = false;

            // Stops the browser and hides the viewer before the PDFs in the EnqReview folder are
            // deleted.
            webBrowser1.Stop();
            panelDisplayReport.Visible = false;
            // Empties the EnqReview temp folder before building a new register, so the viewer
            // never shows a stale PDF. The folder is created first if it is missing.
            System.IO.Directory.CreateDirectory(GlobalClass.reportPath + "Temp\\EnqReview");
            string[] filePaths = System.IO.Directory.GetFiles(GlobalClass.reportPath + "Temp\\EnqReview");
            foreach (string filePath1 in filePaths)
                File.Delete(filePath1);


            string whr = "";
            // lblSelect says which column is compared and lblConditionID_Selection holds the
            // value. An empty value or an unmatched label adds nothing, so every enquiry in the
            // date range is listed.
            if (lblConditionID_Selection.Text != "")
            {
                // Single quotes are doubled so the value stays one SQL string literal: A'B becomes
                // 'A''B'.
                string conditionId = lblConditionID_Selection.Text.Replace("'", "''");
                if (lblSelect.Text == "User Name")
                {
                    whr = " and ENQ_ALLOTTED_TO ='" + conditionId + "'";
                }
                else if (lblSelect.Text == "Sector")
                {
                    whr = " and SECTOR_MST.SECTOR_GRPCODE ='" + conditionId + "'";
                }
                else if (lblSelect.Text == "Zone")
                {
                    whr = " and REGION_MST.REGN_CODE ='" + conditionId + "'";
                }
                else if (lblSelect.Text == "Customer")
                {
                    whr = " and CUSTOMER_MST.CMF_CUST_CD ='" + conditionId + "'";
                }

            }

            reportHeading = "Enquiry Register";

            string whr1 = "", whr3 = "";

            // Both ends of the received-on range are inclusive and are written as quoted
            // yyyy/MM/dd text, so the time part of the pickers is dropped.
            whr1 = " where (ENQREVIEW_GRG.ENQ_RECEIVED_ON >= '" + dtpFrmDate.Value.ToString("yyyy/MM/dd") + "' and ENQREVIEW_GRG.ENQ_RECEIVED_ON <= '" + dtpToDate.Value.ToString("yyyy/MM/dd") + "')";
           
            // whr1 is never empty here, so the date range always leads, and the optional " and
            // ..." clause from whr follows it.
            if (whr1 != "")
            {
                whr3 = whr3 + whr1;
            }

            if (whr != "")
            {
                whr3 = whr3 + whr;
            }
            // The combined text begins with " where (" and is passed whole to
            // GetQtnCustDetailsFrmQtnNo. Each returned row is read below by column names such as
            // "Quotation No", ENQ_ALLOTTED_TO and the enquiry date fields.
            DataTable dt = GetQtnCustDetailsFrmQtnNo(whr3);

            // An empty result shows a message and creates no file; otherwise the user is asked
            // before any Excel work starts.
            if (dt.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("Do you want to Create Enquiry Register?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                string filname = "";
                // The finished PDF goes to the EnqReview folder under Temp, while the working .xls
                // and .ps files sit directly in Temp.
                string projfile2 = GlobalClass.reportPath + "Temp";
                string theSubPath2 = "EnqReview";
                string projecPath2 = System.IO.Path.Combine(@projfile2, theSubPath2);
                System.IO.Directory.CreateDirectory(projecPath2);
                if (result == DialogResult.Yes)
                {
                    // The register is saved under a "ReviewDue" name with today's stamp. Delete
                    // uses the "EnquiryReview" name instead, so it works on a different file.
                    filname = "Pending Details-ReviewDue" + vToday;
                    if (result == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The template EnquiryPending.xls is copied over any earlier copy, so all
                        // edits below go to the copy and the template stays unchanged.
                        File.Copy(GlobalClass.reportPath + "EnquiryPending.xls", GlobalClass.reportPath + "Temp\\" + filname + ".xls", true);                    
                        Microsoft.Office.Interop.Excel.Application oXL;
                        Microsoft.Office.Interop.Excel._Workbook oWB;
                        Microsoft.Office.Interop.Excel._Worksheet oSheet;
                        Microsoft.Office.Interop.Excel.Range oRng;
                        // Starts a new Excel instance for this run; it is closed with Quit after
                        // the conversion command.
                        oXL = new Microsoft.Office.Interop.Excel.Application();
                        oWB = oXL.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + filname + ".xls", Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        oWB.Activate();
                        oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Worksheets.get_Item(1);
                        oSheet.Activate();

                        // The heading text goes into cell C1 of the first worksheet.
                        oRng = oSheet.get_Range("C1", Type.Missing);
                        oRng.Select();
                        
                        oRng.Cells.FormulaR1C1 = reportHeading;
                        // recordCunt counts records from 1; each record is written to sheet row
                        // recordCunt + 2, so data starts at row 3 under template row 2.
                        int recordCunt = 1;

                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            String QtnNo = dt.Rows[k]["QTNNO"].ToString();

                            oSheet.Select(Type.Missing);

                            // For each record a row is inserted at recordCunt + 2, pushing later
                            // template rows down, and the formats of the row above are pasted onto
                            // it. For k = 0, row 3 is inserted and takes row 2's formats; for k =
                            // 1, row 4 takes row 3's, and so on.
                            Microsoft.Office.Interop.Excel.Range r1 = oSheet.get_Range("A" + (recordCunt + 2).ToString() + ":Z" + (recordCunt + 2).ToString(), Type.Missing);
                            r1.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value);

                            Microsoft.Office.Interop.Excel.Range r21 = oSheet.get_Range("A" + (recordCunt + 1).ToString(), "Z" + (recordCunt + 1).ToString());
                            Microsoft.Office.Interop.Excel.Range r22 = oSheet.get_Range("A" + (recordCunt + 2).ToString() + ":Z" + (recordCunt + 2).ToString(), Type.Missing);

                            r21.Copy(Type.Missing);
                            r22.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                            // Every data row gets height 30.
                            r22.RowHeight = 30;

                            Microsoft.Office.Interop.Excel.Range rng3 = oSheet.get_Range("A" + (recordCunt + 2).ToString(), Type.Missing);
                            rng3.Select();
                            // Column A shows the name GetUserFname returns for the allotted user
                            // id, not the id itself.
                            rng3.Cells.FormulaR1C1 = GetUserFname(dt.Rows[k]["ENQ_ALLOTTED_TO"].ToString());

                            Microsoft.Office.Interop.Excel.Range rng4 = oSheet.get_Range("B" + (recordCunt + 2).ToString(), Type.Missing);
                            rng4.Select();
                            // Column B gets "Quotation No"; column C gets the quotation date.
                            rng4.Cells.FormulaR1C1 = dt.Rows[k]["Quotation No"].ToString();
                            string qtnDt = "";
                            // Dates are parsed with Convert.ToDateTime under the current culture
                            // and rewritten as dd/MM/yyyy. An empty field leaves the cell blank
                            // instead of being parsed, and a DBNull value also gives an empty
                            // string from ToString.
                            if (dt.Rows[k]["QTNDT"].ToString() != "")
                            {
                                DateTime vqtndt = Convert.ToDateTime(dt.Rows[k]["QTNDT"].ToString());
                                qtnDt = vqtndt.ToString("dd/MM/yyyy");
                            }
                            Microsoft.Office.Interop.Excel.Range rng4c = oSheet.get_Range("C" + (recordCunt + 2).ToString(), Type.Missing);
                            rng4c.Select();
                            rng4c.Cells.FormulaR1C1 = qtnDt;

                            // Columns D to G hold customer, identifier, region name and sector,
                            // copied as text.
                            Microsoft.Office.Interop.Excel.Range rng5 = oSheet.get_Range("D" + (recordCunt + 2).ToString(), Type.Missing);
                            rng5.Select();
                            rng5.Cells.FormulaR1C1 = dt.Rows[k]["Customer"].ToString();

                            Microsoft.Office.Interop.Excel.Range rng6 = oSheet.get_Range("E" + (recordCunt + 2).ToString(), Type.Missing);
                            rng6.Select();
                            rng6.Cells.FormulaR1C1 = dt.Rows[k]["Identifier"].ToString();

                            Microsoft.Office.Interop.Excel.Range rng7 = oSheet.get_Range("F" + (recordCunt + 2).ToString(), Type.Missing);
                            rng7.Select();
                            rng7.Cells.FormulaR1C1 = dt.Rows[k]["RegionName"].ToString();

                            Microsoft.Office.Interop.Excel.Range rng8 = oSheet.get_Range("G" + (recordCunt + 2).ToString(), Type.Missing);
                            rng8.Select();
                            rng8.Cells.FormulaR1C1 = dt.Rows[k]["Sector"].ToString();

                            // Columns H to L hold five enquiry dates in this order: received,
                            // allotted, due, submitted for review and submitted. Each date goes
                            // through the same empty check.
                            string receivedOn = "";
                            if (dt.Rows[k]["ENQ_RECEIVED_ON"].ToString() != "")
                            {
                                DateTime vreceivedOn = Convert.ToDateTime(dt.Rows[k]["ENQ_RECEIVED_ON"].ToString());
                                receivedOn = vreceivedOn.ToString("dd/MM/yyyy");
                            }

                            Microsoft.Office.Interop.Excel.Range rng9 = oSheet.get_Range("H" + (recordCunt + 2).ToString(), Type.Missing);
                            rng9.Select();
                            rng9.Cells.FormulaR1C1 = receivedOn;

                            string allottedOn = "";
                            if (dt.Rows[k]["ENQ_ALLOTTED_ON"].ToString() != "")
                            {
                                DateTime vallottedOn = Convert.ToDateTime(dt.Rows[k]["ENQ_ALLOTTED_ON"].ToString());
                                allottedOn = vallottedOn.ToString("dd/MM/yyyy");
                            }
                            Microsoft.Office.Interop.Excel.Range rng10 = oSheet.get_Range("I" + (recordCunt + 2).ToString(), Type.Missing);
                            rng10.Select();
                            rng10.Cells.FormulaR1C1 = allottedOn;

                            string dueDate = "";
                            if (dt.Rows[k]["DUE_DATE"].ToString() != "")
                            {
                                DateTime vdueDate = Convert.ToDateTime(dt.Rows[k]["DUE_DATE"].ToString());
                                dueDate = vdueDate.ToString("dd/MM/yyyy");
                            }
                            Microsoft.Office.Interop.Excel.Range rng11 = oSheet.get_Range("J" + (recordCunt + 2).ToString(), Type.Missing);
                            rng11.Select();
                            rng11.Cells.FormulaR1C1 = dueDate;

                            string submitdfrrevdate = "";
                            if (dt.Rows[k]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                            {
                                DateTime vsubmitdfrrevdate = Convert.ToDateTime(dt.Rows[k]["SUBMITTED_FOR_REVIEW"].ToString());
                                submitdfrrevdate = vsubmitdfrrevdate.ToString("dd/MM/yyyy");
                            }
                            Microsoft.Office.Interop.Excel.Range rng12 = oSheet.get_Range("K" + (recordCunt + 2).ToString(), Type.Missing);
                            rng12.Select();
                            rng12.Cells.FormulaR1C1 = submitdfrrevdate;

                            string submittedDate = "";
                            if (dt.Rows[k]["SUBMITTED_ON"].ToString() != "")
                            {
                                DateTime vsubmittedDate = Convert.ToDateTime(dt.Rows[k]["SUBMITTED_ON"].ToString());
                                submittedDate = vsubmittedDate.ToString("dd/MM/yyyy");
                            }
                            Microsoft.Office.Interop.Excel.Range rng13 = oSheet.get_Range("L" + (recordCunt + 2).ToString(), Type.Missing);
                            rng13.Select();
                            rng13.Cells.FormulaR1C1 = submittedDate;

                            

                            // Advances to the next sheet row for the next record.
                            recordCunt++;
                        }

                        // Saves the filled copy in Temp; it is deleted once the PDF command has
                        // run.
                        oWB.Save();

                        // The installed printer names are copied into an array sized to their
                        // count (the resize replaces the initial size of 1), so Contains can match
                        // them by exact name.
                        String[] settings = new string[1];
                        Array.Resize(ref settings, System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count);
                        System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                        ((System.Collections.ICollection)System.Drawing.Printing.PrinterSettings.InstalledPrinters).CopyTo(settings, 0);
                        string printerName = string.Empty;

                        // The two named PDF printers are tried in this order. If neither is
                        // installed, the default printer of a fresh PrinterSettings is used.
                        if (settings.Contains("CutePDF Writer"))
                        { printerName = "CutePDF Writer"; }
                        else if (settings.Contains("Adobe PDF"))
                        { printerName = "Adobe PDF"; }
                        else
                        { printerName = ps.PrinterName; }

                        // Prints with no preview to the chosen printer, with print-to-file on and
                        // collate off, writing a .ps file in Temp instead of paper output.
                        oWB.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, printerName, true, false, GlobalClass.reportPath + "Temp\\" + filname + ".ps");
                        // The converter is gswin32c in the GPLGS folder under Program Files, run
                        // with the pdfwrite device. -q suppresses startup messages and -dNOPAUSE
                        // keeps it from pausing between pages.
                        string psOutput = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\GPLGS\gswin32c";
                        // Each path is wrapped in double quotes so folders containing spaces are
                        // passed as single arguments.
                        string outputpdf = '"' + projecPath2 + "\\" + filname + ".pdf" + '"';
                        string infilepdf = '"' + GlobalClass.reportPath + "Temp\\" + filname + ".ps" + '"';
                        string commandText = '"' + psOutput + '"' + @" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + outputpdf + " -f" + infilepdf;

                        // The whole command line, converter path included, is handed to
                        // objGeneral.ExecuteCmd.
                        objGeneral.ExecuteCmd(commandText); 
                        // The workbook is closed and Excel quit before the working .xls is
                        // deleted. The .ps file in Temp is not removed here.
                        oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                        oXL.Quit();
                        File.Delete(GlobalClass.reportPath + "Temp\\" + filname + ".xls");

                        this.Cursor = Cursors.Arrow;
                        // The path is stored and the link shown only after all the steps above, so
                        // lnkEnqregister_LinkClicked opens the register just built.
                        vEnqRegLoc = projecPath2 + "\\" + filname + ".pdf";
                        lnkEnqregister.Visible = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("No records found !!");
            }
        }


        /// <summary>
        /// Opens the DisplayDetails search form as an MDI child, set up through GlobalClass fields
        /// for a search by quotation number or by customer name.
        /// </summary>
        private void btnReportSearchCust_Click(object sender, EventArgs e)
        {
            lnkEnqReview.Visible = false;
            panelDisplayReport.Visible = false;
            webBrowser1.Stop();

            // ReportQtnFlg is raised and the six other flags listed are cleared, so among them
            // only this one is set when the search form opens.
            ReportQtnFlg = 1;
            QtnFlag = 0;
            userNameFlg = 0;
            vReportUsrFlg = 0;
            vReportRegnFlg = 0;
            vReportCustFlg = 0;
            vreportSectrFlg = 0;

            // searchQuery lists each quotation joined to its customer and creating user.
            // searchQueryKeyUp is the same query ending at "like ". It compares QTNNO when
            // rdbReportQtnNo is checked and the customer name otherwise.
            GlobalClass.searchQuery = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER";
            if (rdbReportQtnNo.Checked == true)
            {
                GlobalClass.searchQueryKeyUp = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and QUOTATION_GRG.QTNNO like ";
                GlobalClass.formHeading = "Enter QTN no. you are looking for";
            }
            else
            {
                GlobalClass.searchQueryKeyUp = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and Customer_Mst.CMF_CUST_NAME like ";
                GlobalClass.formHeading = "Enter Customer Name you are looking for";
            }
            GlobalClass.indexCode = 0;
            GlobalClass.gridColumnSize = "3,200,450,75";
            // The small search panel is hidden once the full search form takes over.
            panelReportSearchQtn.Visible = false;
            // The form is built with 800 and 480 as arguments, and its parent is looked up by the
            // name MDIParent1 among open forms.
            DisplayDetails FindQtn = new DisplayDetails((Convert.ToInt32(800)), (Convert.ToInt32(480)));
            FindQtn.MdiParent = Application.OpenForms["MDIParent1"];
            FindQtn.Show();

        }

        /// <summary>
        /// Builds the review sheet PDF for the quotation number in txtReportQtnNo.
        /// </summary>
        private void btnEnqReview_Click(object sender, EventArgs e)
        {
            lnkEnqReview.Visible = false;
            vEnqReviewLoc = "";

            webBrowser1.Stop();
            panelDisplayReport.Visible = false;
            // Same clearing of the EnqReview folder as for the register. It runs before the try,
            // after creating the folder if it is missing.
            System.IO.Directory.CreateDirectory(GlobalClass.reportPath + "Temp\\EnqReview");
            string[] filePaths = System.IO.Directory.GetFiles(GlobalClass.reportPath + "Temp\\EnqReview");
            foreach (string filePath in filePaths)
                File.Delete(filePath);

            try
            {
                string callForm = txtReportQtnNo.Text;

                if (callForm != "")
                {
                    // GetDetailsForQtnReview fills the fields read below, from vCustName to
                    // vOfferType. It runs before the confirmation, so they are loaded even if the
                    // user answers No.
                    GetDetailsForQtnReview(callForm);
                    // Every EXCEL process without a main window title is ended, and so is any
                    // whose title contains both "Enquiry" and " [Read-Only]". This covers hidden
                    // Excel instances whichever program started them.
                    Process[] processlist = Process.GetProcessesByName("EXCEL");
                    foreach (Process theprocess in processlist)
                    {
                        if (theprocess.MainWindowTitle == "")
                        {
                            theprocess.Kill();
                        }
                        else if (theprocess.MainWindowTitle.Contains("Enquiry") && theprocess.MainWindowTitle.Contains(" [Read-Only]"))
                        {
                            theprocess.Kill();
                        }
                    }
                    string filname = "";
                    string projfile = GlobalClass.reportPath + "Temp";

                    if (callForm != "")
                    {
                        String SubPath = "";
                        // Folder and file names come from the quotation number: its last four
                        // characters, a dash, then the two characters starting six from the end,
                        // or "12" when the number starts with "MIL". For AB210456 this gives
                        // 0456-21. A shorter number (under six characters, or under four for MIL
                        // ones) makes Substring throw, and the catch below shows the message.
                        if (callForm.StartsWith("MIL"))
                        {
                            SubPath = "12";
                        }
                        else
                        {
                            SubPath = callForm.Substring(callForm.Length - 6, 2);
                        }

                        SubPath = callForm.Substring(callForm.Length - 4, 4) + "-" + SubPath;


                        String projecPath = System.IO.Path.Combine(@projfile, SubPath);


                        // This PDF goes to Temp\<folder>, for example Temp\0456-21, not to the
                        // EnqReview folder emptied above.
                        System.IO.Directory.CreateDirectory(projecPath);

                        DialogResult result = MessageBox.Show("Do you want to create the EnquiryReview Report ?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        // The file name repeats the folder-name rule and adds "-EnquiryReview", so
                        // AB210456 gives 0456-21-EnquiryReview.
                        filname = "";
                        if (callForm.StartsWith("MIL"))
                        {
                            filname = "12";
                        }
                        else
                        {
                            filname = callForm.Substring(callForm.Length - 6, 2);
                        }

                        filname = callForm.Substring(callForm.Length - 4, 4) + "-" + filname + "-" + "EnquiryReview";


                        if (result == DialogResult.Yes)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // The EnquiryReview.xls template is copied over any earlier copy in
                            // Temp, and only the copy is edited.
                            File.Copy(GlobalClass.reportPath + "EnquiryReview.xls", GlobalClass.reportPath + "Temp\\" + filname + ".xls", true);
                            Microsoft.Office.Interop.Excel.Application objExcelApp;
                            Microsoft.Office.Interop.Excel._Workbook objExcelWorkBook;
                            Microsoft.Office.Interop.Excel._Worksheet objExcelWorkSheet;
                            Microsoft.Office.Interop.Excel.Range rng;
                            objExcelApp = new Microsoft.Office.Interop.Excel.Application();
                            objExcelWorkBook = objExcelApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + filname + ".xls", Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            objExcelWorkBook.Activate();
                            // Worksheets are indexed from 1, so this is the first sheet.
                            objExcelWorkSheet = objExcelWorkBook.Worksheets[1];
                            objExcelWorkSheet.Activate();

                            // Cells C2 to C7 take customer, project, sector, application,
                            // received-on date and quotation number. P3 to P7 take location,
                            // sector group, capacity, allotted-on date and quotation date. V6 and
                            // V7 take due date and total quantity.
                            rng = objExcelWorkSheet.get_Range("C2", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vCustName;

                            rng = objExcelWorkSheet.get_Range("C3", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vProjName;

                            rng = objExcelWorkSheet.get_Range("C4", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vSectr;

                            rng = objExcelWorkSheet.get_Range("C5", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vApplication;

                            rng = objExcelWorkSheet.get_Range("C7", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = callForm;

                            rng = objExcelWorkSheet.get_Range("P3", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vProjLoc;

                            rng = objExcelWorkSheet.get_Range("P4", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vSectGroupName;

                            rng = objExcelWorkSheet.get_Range("P5", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vCapacity;

                            rng = objExcelWorkSheet.get_Range("P7", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vQtnDate;

                            rng = objExcelWorkSheet.get_Range("C6", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vStrEnqRecvdOn;

                            rng = objExcelWorkSheet.get_Range("P6", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vStrEnqAloottedOn;

                            rng = objExcelWorkSheet.get_Range("V6", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vstrDueDate;

                            rng = objExcelWorkSheet.get_Range("V7", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vstrTotalQty;

                            // Row 17 holds the submitted-on date in V and the submitted-for-review
                            // date in C.
                            rng = objExcelWorkSheet.get_Range("V17", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vStrSubmittdOn;

                            rng = objExcelWorkSheet.get_Range("C17", Type.Missing);
                            rng.Select();
                            rng.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                            // Marks one box by enquiry type: "f" or "b", ignoring case. Any other
                            // value leaves the cell name empty, and no box is marked.
                            string enrycell = "";
                            // ToLower is called on vEnqType and later on vOfferType, so a null
                            // value throws and ends in the catch message.
                            if (vEnqType.ToLower() == "f")
                            {
                                enrycell = "D9";
                            }
                            else if (vEnqType.ToLower() == "b")
                            {
                                enrycell = "F9";
                            }
                            if (enrycell != "")
                            {
                                rng = objExcelWorkSheet.get_Range(enrycell, Type.Missing);
                                rng.Select();
                                rng.Cells.FormulaR1C1 = "X";
                            }


                            // Marks the offer type: "t", "c" or "c/t". As with the enquiry type,
                            // any other value marks no box.
                            string offerCell = "";
                            if (vOfferType.ToLower() == "t")
                            {
                                offerCell = "D15";
                            }
                            else if (vOfferType.ToLower() == "c")
                            {
                                offerCell = "F15";
                            }
                            else if (vOfferType.ToLower() == "c/t")
                            {
                                offerCell = "H15";
                            }

                            if (offerCell != "")
                            {
                                rng = objExcelWorkSheet.get_Range(offerCell, Type.Missing);
                                rng.Select();
                                rng.Cells.FormulaR1C1 = "X";
                            }

                            // Saves the filled copy before printing; it is deleted once the PDF
                            // command has run.
                            objExcelWorkBook.Save();

                            // Printer choice follows the same rule as the register: one of the two
                            // named PDF printers if installed, else the default.
                            String[] settings = new string[1];
                            Array.Resize(ref settings, System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count);
                            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                            ((System.Collections.ICollection)System.Drawing.Printing.PrinterSettings.InstalledPrinters).CopyTo(settings, 0);
                            string printerName = string.Empty;

                            if (settings.Contains("CutePDF Writer"))
                            { printerName = "CutePDF Writer"; }
                            else if (settings.Contains("Adobe PDF"))
                            { printerName = "Adobe PDF"; }
                            else
                            { printerName = ps.PrinterName; }


                            // Prints to a .ps file in Temp, with the same arguments as the
                            // register.
                            objExcelWorkBook.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, printerName, true, false, GlobalClass.reportPath + "Temp\\" + filname + ".ps");
                            string psOutput = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\GPLGS\gswin32c";
                            // The converted PDF is written into the quotation's own folder,
                            // projecPath.
                            string outputpdf = '"' + projecPath + "\\" + filname + ".pdf" + '"';
                            string infilepdf = '"' + GlobalClass.reportPath + "Temp\\" + filname + ".ps" + '"';
                            string commandText = '"' + psOutput + '"' + @" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + outputpdf + " -f" + infilepdf;

                            objGeneral.ExecuteCmd(commandText);

                            // Excel is closed and quit before the working .xls is deleted; the .ps
                            // file stays in Temp.
                            objExcelWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                            objExcelApp.Quit();
                            File.Delete(GlobalClass.reportPath + "Temp\\" + filname + ".xls");
                            this.Cursor = Cursors.Arrow;

                            // The link and vEnqReviewLoc are set only after conversion, so
                            // lnkEnqReview_LinkClicked opens the file just built.
                            lnkEnqReview.Visible = true;

                            vEnqReviewLoc = projecPath + "\\" + filname + ".pdf";
                        }
                    }
                }
                else
                {
                    // An empty quotation box only gets the error mark "NULL"; no folder or file is
                    // created.
                    if (callForm == "")
                    {
                        errorProvider1.SetError((this.txtReportQtnNo), "NULL");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, file copies, Excel or the conversion command is
                // shown as a message box.
                MessageBox.Show(ex.Message);
            }

        }



        /// <summary>
        /// Shows the inline quotation search panel; btnReportCancelSearch_Click hides it again.
        /// </summary>
        private void btnReportHelpQtnNo_Click(object sender, EventArgs e)
        {
            panelReportSearchQtn.Visible = true;
        }


        /// <summary>
        /// Hides the search panel without changing txtReportQtnNo.
        /// </summary>
        private void btnReportCancelSearch_Click(object sender, EventArgs e)
        {
            panelReportSearchQtn.Visible = false;
        }



        /// <summary>
        /// Same effect as btnCloseReport_Click: hides the viewer and leaves the file and links as
        /// they are.
        /// </summary>
        private void btnCloseReport_Click_1(object sender, EventArgs e)
        {
            panelDisplayReport.Visible = false;
        }


        /// <summary>
        /// Each link handler copies its stored path into vShownReportLoc before navigating, so
        /// btnSaveReport_Click saves whichever report was opened last.
        /// </summary>
        private void lnkPendingReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = vPendingEnqLoc;
            vShownReportLoc = path;
            webBrowser1.Navigate(path);
            panelDisplayReport.Visible = true;
            panelDisplayReport.BringToFront();
        }

        /// <summary>
        /// Opens the register PDF whose path btnEnqRegister_Click stored in vEnqRegLoc.
        /// </summary>
        private void lnkEnqregister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = vEnqRegLoc;
            vShownReportLoc = path;
            webBrowser1.Navigate(path);
            panelDisplayReport.Visible = true;
            panelDisplayReport.BringToFront();
        }

        /// <summary>
        /// Opens the review PDF whose path btnEnqReview_Click stored in vEnqReviewLoc.
        /// </summary>
        private void lnkEnqReview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = vEnqReviewLoc;
            vShownReportLoc = path;
            webBrowser1.Navigate(path);
            panelDisplayReport.Visible = true;
            panelDisplayReport.BringToFront();
        }

        /// <summary>
        /// Typing in the quotation box removes the "NULL" mark set when it was empty.
        /// </summary>
        private void txtReportQtnNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }

        /// <summary>
        /// When "all" is checked, the selection labels are emptied, so btnEnqRegister_Click adds no
        /// filter beyond the dates. Unchecking only hides the pending link.
        /// </summary>
        private void rdbPendingAll_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            if (this.rdbPendingAll.Checked == true)
            {
                PanelSelect_PendingReport.Visible = false;
                lblSelect.Text = "";
                lblConditionID_Selection.Text = "";
                txtSelect.Text = "";
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck and clears the old filter first either way. When checked,
        /// lblSelect becomes "User Name", which btnEnqRegister_Click compares against
        /// ENQ_ALLOTTED_TO.
        /// </summary>
        private void rdbPendingUser_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (this.rdbPendingUser.Checked == true)
            {
                lblSelect.Text = "User Name";
                // Places the selection panel at the fixed position 173,194 and sets
                // vPendingListFlag to 1 and vEnqRegListFlg to 0.
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                vPendingListFlag = 1;
                vEnqRegListFlg = 0;
            }
        }

        /// <summary>
        /// Same steps as the user choice, but lblSelect becomes "Customer", which
        /// btnEnqRegister_Click compares against CUSTOMER_MST.CMF_CUST_CD.
        /// </summary>
        private void rdbPendingCust_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (this.rdbPendingCust.Checked == true)
            {
                lblSelect.Text = "Customer";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                vPendingListFlag = 1;
                vEnqRegListFlg = 0;
            }
        }
    }
}
