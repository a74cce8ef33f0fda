/*
 * Builds a price-estimation PDF for the quotation chosen in cmbQuotationNo. It reads the quotation
 * header and its price rows from the database, fills a copy of the PriceEstimation.xls template
 * through Excel automation, prints the workbook to a file and converts that file to PDF with
 * gswin32c. The one click handler passes its results between steps through form fields such as
 * qtnNumbr, cShortName, PriceID and generatedPDF, some of which it clears first. Control stops
 * early, with a message, when an item has price status 2, when no price rows exist, or when the
 * user declines a prompt. Any exception lands in a single catch block that reports it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class output : Form
    {

        /// <summary>
        /// Click handler that runs the whole estimation in one pass: it reads the header, checks
        /// the saved prices, fills the workbook, then prints and converts it. Later steps read
        /// fields set by earlier ones; for example, qtnRowcount from the header query decides
        /// whether the template is copied, and PriceID names every file produced.
        /// </summary>
        private void btnPriceEstimation_Click(object sender, EventArgs e)
        {
            // Database, Excel and file work all sit inside this one try. A failure at any step,
            // such as text that will not convert to a number or a missing file, jumps straight to
            // the catch block at the end.
            try
            {
                // Form fields are cleared first, so a quotation with no header row leaves them
                // empty rather than holding the previous quotation's values. PriceEnqRef and
                // projectName are not reset here; they are only overwritten when a header row is
                // found.
                qtnRowcount = 0;
                qtnNumbr = "";
                cShortName = "";
                CustFullname = "";
                CustIdentifier = "";
                Qcatgry = "";
                SignAuthName = "";
                SignAuthDesignation = "";
                vpriceFlag = 0;

                GetFrmQtnTable(cmbQuotationNo.Text);
                // Every SQL string below uses this copy, in which each single quote is doubled so
                // it stays inside the quoted SQL literal. For example, AB'C becomes AB''C.
                // GetFrmQtnTable above receives the raw text.
                string qtnSql = cmbQuotationNo.Text.Replace("'", "''");
                
                string str;
                DataTable dt;
                dt = new DataTable();
                // Joins Customer_Mst to QUOTATION_GRG on the customer code, so one query returns
                // both the quotation header columns and the customer's names. Only the first
                // returned row is read below.
                str = "select QUOTATION_GRG.QTNNO,Customer_Mst.CMF_SHORT_NAME,Customer_Mst.CMF_CUST_NAME,Customer_Mst.CMF_CUST_IDENTIFIER,QUOTATION_GRG.QCATEGORY,QUOTATION_GRG.ENQ_REF,QUOTATION_GRG.ENQREF_DT,QUOTATION_GRG.PROJECT,QUOTATION_GRG.SIGN_AUTH_NAME,QUOTATION_GRG.SIGN_AUTH_DESG from Customer_Mst,QUOTATION_GRG where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + qtnSql + "'";
                dt = objBase.myDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    // qtnRowcount records that a header was found. It later decides whether the
                    // template workbook is copied into Temp.
                    qtnRowcount = dt.Rows.Count;
                    qtnNumbr = cmbQuotationNo.Text;
                    cShortName = dt.Rows[0]["CMF_SHORT_NAME"].ToString();
                    Qcatgry = dt.Rows[0]["QCATEGORY"].ToString();
                    CustFullname = dt.Rows[0]["CMF_CUST_NAME"].ToString();
                    CustIdentifier = dt.Rows[0]["CMF_CUST_IDENTIFIER"].ToString();
                    PriceEnqRef = dt.Rows[0]["ENQ_REF"].ToString();
                    // The enquiry date is appended only when both the reference and the date are
                    // non-empty. The result is the reference, then " dtd ", then the date in
                    // dd/MM/yyyy form.
                    if (dt.Rows[0]["ENQ_REF"].ToString() != "")
                    {
                        if (dt.Rows[0]["ENQREF_DT"].ToString() != "")
                        {
                            // Convert.ToDateTime parses the stored value's string form with the
                            // current culture. A value it cannot parse throws and ends the run in
                            // the catch block.
                            DateTime dtt = Convert.ToDateTime(dt.Rows[0]["ENQREF_DT"].ToString());
                            String f = dtt.ToString("dd/MM/yyyy");
                            PriceEnqRef = PriceEnqRef + " dtd " + f;
                        }
                    }
                    projectName = dt.Rows[0]["PROJECT"].ToString();
                    SignAuthName = dt.Rows[0]["SIGN_AUTH_NAME"].ToString();
                    SignAuthDesignation = dt.Rows[0]["SIGN_AUTH_DESG"].ToString();
                }
                // Runs after the header fields are set and before any Excel process is killed or
                // started.
                GetFrmCommertialTable();
                Process[] oProc;
                // Clears leftover Excel processes before a new instance is started. Any EXCEL
                // process with an empty main window title is killed, as is any whose title shows a
                // read-only Price- or Commercial- workbook. Excel windows with any other title
                // keep running.
                oProc = Process.GetProcessesByName("EXCEL");
                foreach (Process p in oProc)
                {
                    if (p.MainWindowTitle == "")
                    {
                        p.Kill();
                    }
                    else
                        if (((p.MainWindowTitle.Contains("Price-") || p.MainWindowTitle.Contains("Commercial-")) && p.MainWindowTitle.Contains(" [Read-Only]")))
                        {
                            p.Kill();
                        }

                }
                oProc = null;
                // With empty combo text, the price checks and all output are skipped. The header
                // query and the Excel cleanup above still run.
                if (cmbQuotationNo.Text != "")
                {
                    GlobalClass.qtnoPrice = cmbQuotationNo.Text;

                    vpriceFlag = 0;
                    int vrFlag = 0;
                    int vTest = 0;
                    DataTable dt0;
                    dt0 = new DataTable();
                    // Any EXPLORER_GRG row for this quotation with PRICE_STATUS 2 blocks the whole
                    // run with a message. Only when no such row exists does the else branch go on
                    // to check the saved prices.
                    dt0 = objBase.myDataTable("select * from EXPLORER_GRG where QTNNO='" + qtnSql + "' and PRICE_STATUS=2");
                    if (dt0.Rows.Count > 0)
                    {
                        vrFlag = 1;
                        MessageBox.Show("Calculated Price is not valid!. Plz check and then continue");
                    }
                    else
                        if (vrFlag == 0)
                        {

                            DataTable dt1;
                            dt1 = new DataTable();
                            // Price rows are matched by prefix: every ITEMID that starts with the
                            // quotation number and "/" counts as one of its items.
                            dt1 = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like '" + qtnSql + "/%'");
                            // vpriceFlag becomes 1 as soon as at least one price row exists. It is
                            // the gate for generating the workbook further down.
                            if (dt1.Rows.Count > 0)
                            {
                                vpriceFlag = 1;
                                DataTable dt2;
                                dt2 = new DataTable();
                                // Lists the EXPLORER_GRG item IDs for this quotation that have no
                                // matching PRICE_DTLS_GRG row, using SQL EXCEPT. Any result means
                                // items and prices disagree, and the user is asked whether to go
                                // on.
                                dt2 = objBase.myDataTable("select ITEMID from EXPLORER_GRG where QTNNO like '" + qtnSql + "' except select ITEMID from PRICE_DTLS_GRG where ITEMID like '" + qtnSql + "%' order by ITEMID");
                                if (dt2.Rows.Count > 0)
                                {
                                    DialogResult r = MessageBox.Show("There may be mismatching in items. Do you want to continue ?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    // Answering No sets vTest, which skips generation below.
                                    // Because vpriceFlag is already 1, the "prices are not saved"
                                    // message is not shown either, so the click ends with no
                                    // further output.
                                    if (r == DialogResult.No)
                                    {
                                        vTest = 1;
                                    }
                                }
                            }

                            // PriceID is cleared so it holds a file name only once this run
                            // reaches the naming step.
                            PriceID = "";
                            string prqtnNo = "";
                            if (vpriceFlag == 1 && vTest == 0)
                            {
                                // The wait cursor stays on until one of the Cursors.Arrow resets
                                // below.
                                this.Cursor = Cursors.WaitCursor;

                                string tempInv;
                                string qtnrev;
                                qtnrev = string.Empty;
                                // The output folder is reportPath + "AlvoTor", plus one subfolder
                                // per quotation revision named like tempInv.
                                generatedPDF = GlobalClass.reportPath + "AlvoTor";

                                // Quotation numbers starting with "MIL" always use revision "12".
                                // All others take the two characters that sit six and five places
                                // from the end; for example, "ABC-030417" gives qtnrev "03".
                                if (cmbQuotationNo.Text.StartsWith("MIL"))
                                {

                                    qtnrev = "12";

                                }

                                else
                                {
                                    // Needs the text to be at least six characters long. Shorter
                                    // text makes Substring throw ArgumentOutOfRangeException,
                                    // which lands in the catch block.
                                    qtnrev = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);

                                }


                                // Takes the last four characters plus the revision, so
                                // "ABC-030417" becomes "0417-03". PriceID below is built with the
                                // same pattern.
                                tempInv = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length-4, 4)+"-"+qtnrev;

                                generatedPDF = System.IO.Path.Combine(generatedPDF, tempInv);
                                // CreateDirectory does nothing when the folder already exists, so
                                // repeated runs reuse the same folder.
                                System.IO.Directory.CreateDirectory(generatedPDF);
                                // Defaults to Yes so that, when no PDF exists yet, generation goes
                                // ahead without asking.
                                DialogResult result11 = System.Windows.Forms.DialogResult.Yes;
                                prqtnNo = cmbQuotationNo.Text;
                                object missingType1 = System.Reflection.Missing.Value;
                                 // For "ABC-030417" this gives "0417-03-Price-EstimationDtls". The
                                 // temp .xls, the printed .ps file and the final .pdf all share
                                 // this base name.
                                 PriceID = prqtnNo.Substring(prqtnNo.Length - 4, 4) + "-" + qtnrev + "-Price-EstimationDtls";

                                // An existing PDF with the same name is replaced only if the user
                                // answers Yes. Answering No skips straight to restoring the
                                // cursor.
                                if (System.IO.File.Exists(generatedPDF + "\\" + PriceID + ".pdf"))
                                {
                                    result11 = MessageBox.Show("Price-Estimation Already Exists.Do you want To Replace it", "Ixralin", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                                }

                                if (result11 == System.Windows.Forms.DialogResult.Yes)
                                {
                                    if (qtnRowcount > 0)
                                    {
                                        // The template is copied over any earlier temp copy
                                        // (overwrite is true), so each run starts from the
                                        // template's own contents. When no header row was found,
                                        // no copy is made and Open below uses whatever file is
                                        // already at that path.
                                        System.IO.File.Copy(GlobalClass.reportPath + "PriceEstimation.xls", GlobalClass.reportPath + "Temp\\"+PriceID+".xls", true);
                                    }
                                    Excel.Application eApp = new Excel.Application();
                                    // A new Excel instance opens the temp copy. Missing.Value
                                    // fills every optional Open argument, so Excel uses its
                                    // defaults.
                                    Excel.Workbook eWb = eApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + PriceID + ".xls", missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1, missingType1);
                                    eWb.Activate();
                                    // Only the first worksheet is filled. Every cell write below
                                    // selects its cell first, and Range.Select works only on the
                                    // active sheet, so the sheet is activated here.
                                    Excel._Worksheet eSt = eWb.Worksheets[1];
                                    eSt.Activate();

                                    // Header cells in row 2: C gets the quotation number, H the
                                    // customer short name, R the current user id, Y today's date
                                    // and W the revision number from vPriceRevNo.
                                    Excel.Range eRg = (Excel.Range)eSt.get_Range("C" + (2).ToString());
                                    eRg.Select();
                                    eRg.set_Value(missingType1, qtnNumbr);

                                    Excel.Range eRg2 = (Excel.Range)eSt.get_Range("H" + (2).ToString());
                                    eRg2.Select();
                                    eRg2.set_Value(missingType1, cShortName);

                                    Excel.Range eRg3 = (Excel.Range)eSt.get_Range("R" + (2).ToString());
                                    eRg3.Select();
                                    eRg3.set_Value(missingType1, GlobalClass.userId);

                                    // Today's date goes through the current culture's short format
                                    // and back through Convert.ToDateTime, then is written as
                                    // dd/MM/yyyy text.
                                    string dt77 = DateTime.Now.ToShortDateString();
                                    dt77 = Convert.ToDateTime(dt77).ToString("dd/MM/yyyy");

                                    Excel.Range eRg4 = (Excel.Range)eSt.get_Range("Y" + (2).ToString());
                                    eRg4.Select();
                                    eRg4.set_Value(missingType1, dt77);

                                    string dt8 = vPriceRevNo;
                                    Excel.Range eRg5 = (Excel.Range)eSt.get_Range("W" + 2);
                                    eRg5.Select();
                                    eRg5.set_Value(missingType1, dt8);

                                    // Read again with ORDER BY ITEMID so the sheet rows come out
                                    // in item-id order; the first query only tested that rows
                                    // exist.
                                    dt1 = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like '" + qtnSql + "/%' order by ITEMID");

                                    // With no rows here, none of the item, breakdown or factor
                                    // sections is written, but the workbook is still saved,
                                    // printed and converted.
                                    if (dt1.Rows.Count > 0)
                                    {
                                            // Prctotal adds up each row's TOTAL_PRICE for the
                                            // grand total written after the item rows.
                                            string itNo,itName,PrDtls,FormDtls,Othrs;
                                            double Prctotal;
                                            itNo="";
                                            itName="";
                                            PrDtls="";
                                            FormDtls="";
                                            Othrs="";
                                            Prctotal=0;
                                            for (int i = 0; i < dt1.Rows.Count; i++)
                                        {
                                            itNo = "";
                                            itName = "";
                                            PrDtls = "";
                                            // Each item's number comes from its ITEMID, and four
                                            // descriptive texts come from its TECHNICAL_DETAILS
                                            // through the helpers. Columns A, B, I, N and Q
                                            // receive them in that order.
                                            itNo = GetAltNoItemNo(dt1.Rows[i]["ITEMID"].ToString(), ".");
                                            itName = GetBodyDtls(dt1.Rows[i]["TECHNICAL_DETAILS"].ToString());
                                            PrDtls = GetTrimDtls(dt1.Rows[i]["TECHNICAL_DETAILS"].ToString());
                                            FormDtls = GetActDtls(dt1.Rows[i]["TECHNICAL_DETAILS"].ToString());
                                            Othrs = GetAccssryDtls(dt1.Rows[i]["TECHNICAL_DETAILS"].ToString());

                                            // Item i goes to sheet row i + 5. The first item fills
                                            // the template's own row 5. Every later item first
                                            // inserts a new row, so the template rows that follow
                                            // move down one line each time.
                                            if (i == 0)
                                            {
                                                Excel.Range eRg11 = (Excel.Range)eSt.get_Range("A" + (i + 5).ToString());
                                                eRg11.Select();
                                                eRg11.set_Value(System.Reflection.Missing.Value, itNo);

                                                Excel.Range eRg12 = (Excel.Range)eSt.get_Range("B" + (i + 5).ToString());
                                                eRg12.Select();
                                                // Setting RowHeight on a single cell sets the height
                                                // of its whole row.
                                                eRg12.RowHeight = 21;
                                                eRg12.set_Value(System.Reflection.Missing.Value, itName);

                                                Excel.Range eRg13 = (Excel.Range)eSt.get_Range("I" + (i + 5).ToString());
                                                eRg13.Select();
                                                eRg13.set_Value(System.Reflection.Missing.Value, PrDtls);

                                                Excel.Range eRg14 = (Excel.Range)eSt.get_Range("N" + (i + 5).ToString());
                                                eRg14.Select();
                                                eRg14.set_Value(System.Reflection.Missing.Value, FormDtls);

                                                Excel.Range eRg15 = (Excel.Range)eSt.get_Range("Q" + (i + 5).ToString());
                                                eRg15.Select();
                                                eRg15.set_Value(System.Reflection.Missing.Value, Othrs);

                                                Excel.Range eRg16 = (Excel.Range)eSt.get_Range("U" + (i + 5).ToString());
                                                eRg16.Select();
                                                // FACTOR and QTY are written as the raw cell
                                                // objects. Unit and total prices are converted to
                                                // double and then written as strings.
                                                eRg16.set_Value(System.Reflection.Missing.Value, dt1.Rows[i]["FACTOR"]);

                                                Excel.Range eRg17 = (Excel.Range)eSt.get_Range("V" + (i + 5).ToString());
                                                eRg17.Select();
                                                double dblpr;
                                                dblpr = 0;
                                                if (dt1.Rows[i]["UNIT_PRICE"].ToString() != "")
                                                {
                                                    dblpr = Convert.ToDouble(dt1.Rows[i]["UNIT_PRICE"].ToString());
                                                }
                                                
                                                eRg17.set_Value(System.Reflection.Missing.Value, dblpr.ToString());
                                                Excel.Range eRg18 = (Excel.Range)eSt.get_Range("X" + (i + 5).ToString());
                                                eRg18.Select();
                                                eRg18.set_Value(System.Reflection.Missing.Value, dt1.Rows[i]["QTY"]);

                                                Excel.Range eRg19 = (Excel.Range)eSt.get_Range("Y" + (i + 5).ToString());
                                                eRg19.Select();
                                                dblpr = 0;
                                                if (dt1.Rows[i]["TOTAL_PRICE"].ToString() != "")
                                                {
                                                    dblpr = Convert.ToDouble(dt1.Rows[i]["TOTAL_PRICE"].ToString());
                                                }
                                                eRg19.set_Value(System.Reflection.Missing.Value, dblpr.ToString());
                                                // A blank total adds 0. For example, totals of
                                                // 1200.5, blank and 300 give a Prctotal of 1500.5.
                                                Prctotal = Prctotal + dblpr;
                                            }
                                            else
                                            if (dt1.Rows.Count > 1)
                                            {
                                                // For the third item (i = 2), a row is inserted at
                                                // row 7, pushing the template rows from 7 downward,
                                                // and row 5's formats are pasted onto the new row.
                                                eSt.Select(Type.Missing);
                                                Excel.Range rg;
                                                rg = (Excel.Range)eSt.Range["A" + (i + 5).ToString() + ":Z" + (i + 5).ToString()];
                                                rg.Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value);

                                                Excel.Range copRg = (Excel.Range)eSt.Range["A" + "5" + ":" + "Z" + "5"];
                                                Excel.Range pasteRg = (Excel.Range)eSt.Range["A" + (i + 5).ToString() + ":Z" + (i + 5).ToString()];
                                                copRg.Copy(Type.Missing);
                                                // Only formats are pasted (xlPasteFormats), so row
                                                // 5's borders and fonts are copied without its
                                                // values. The Copy goes through the clipboard.
                                                pasteRg.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                                // The later RowHeight = 21 on the column B cell
                                                // applies to this same row, so the row ends up 21
                                                // high, as in the first-item branch.
                                                pasteRg.RowHeight = 14;
                                                Excel.Range eRg11 = (Excel.Range)eSt.get_Range("A" + (i + 5).ToString());
                                                eRg11.Select();
                                                eRg11.set_Value(System.Reflection.Missing.Value, itNo);

                                                Excel.Range eRg12 = (Excel.Range)eSt.get_Range("B" + (i + 5).ToString());
                                                eRg12.Select();
                                                eRg12.RowHeight = 21;
                                                eRg12.set_Value(System.Reflection.Missing.Value, itName);

                                                Excel.Range eRg13 = (Excel.Range)eSt.get_Range("I" + (i + 5).ToString());
                                                eRg13.Select();
                                                eRg13.set_Value(System.Reflection.Missing.Value, PrDtls);

                                                Excel.Range eRg14 = (Excel.Range)eSt.get_Range("N" + (i + 5).ToString());
                                                eRg14.Select();
                                                eRg14.set_Value(System.Reflection.Missing.Value, FormDtls);

                                                Excel.Range eRg15 = (Excel.Range)eSt.get_Range("Q" + (i + 5).ToString());
                                                eRg15.Select();
                                                eRg15.set_Value(System.Reflection.Missing.Value, Othrs);

                                                Excel.Range eRg16 = (Excel.Range)eSt.get_Range("U" + (i + 5).ToString());
                                                eRg16.Select();
                                                eRg16.set_Value(System.Reflection.Missing.Value, dt1.Rows[i]["FACTOR"]);

                                                Excel.Range eRg17 = (Excel.Range)eSt.get_Range("V" + (i + 5).ToString());
                                                eRg17.Select();
                                                double dblpr;
                                                dblpr = 0;
                                                if (dt1.Rows[i]["UNIT_PRICE"].ToString() != "")
                                                {
                                                    dblpr = Convert.ToDouble(dt1.Rows[i]["UNIT_PRICE"].ToString());
                                                }
                                     
                                                eRg17.set_Value(System.Reflection.Missing.Value, dblpr.ToString() );
                                                Excel.Range eRg18 = (Excel.Range)eSt.get_Range("X" + (i + 5).ToString());
                                                eRg18.Select();
                                                eRg18.set_Value(System.Reflection.Missing.Value, dt1.Rows[i]["QTY"]);

                                                Excel.Range eRg19 = (Excel.Range)eSt.get_Range("Y" + (i + 5).ToString());
                                                eRg19.Select();
                                                dblpr = 0;
                                                if (dt1.Rows[i]["TOTAL_PRICE"].ToString() != "")
                                                {
                                                    dblpr = Convert.ToDouble(dt1.Rows[i]["TOTAL_PRICE"].ToString());
                                                }
                                                eRg19.set_Value(System.Reflection.Missing.Value, dblpr.ToString());
                                                Prctotal = Prctotal + dblpr;
                                            }
                                        }
                                        // The grand total goes in column Y of the row right after
                                        // the last item. With 3 items, rows 5 to 7 hold the items
                                        // and Y8 holds the total.
                                        Excel.Range eRg20 = (Excel.Range)eSt.get_Range("Y" + (dt1.Rows.Count + 5).ToString());
                                        eRg20.Select();
                                        long DffPrice;
                                        DffPrice = 0;
                                        // RoundPrice receives the summed total and returns a long,
                                        // which is written as text.
                                        DffPrice = objGeneral.RoundPrice(Convert.ToDouble(Prctotal));
                                        eRg20.set_Value(System.Reflection.Missing.Value, DffPrice.ToString());

                                        Excel.Range rg2;
                                        // The row height applies to the whole total row, columns A
                                        // to Z.
                                        rg2 = (Excel.Range)eSt.get_Range("A" + (dt1.Rows.Count + 5).ToString(), "Z" + (dt1.Rows.Count + 5).ToString());
                                        rg2.RowHeight = 18;

                                        // A second section follows, with one row per item for the
                                        // component columns. t is the total row (count + 5) and y
                                        // = t + count. With 3 items, t = 8 and y = 11, and the
                                        // loop writes rows 11, 12 and 13 (i + 3).
                                        int t, y;
                                        t = 0;
                                        t = dt1.Rows.Count + 5;
                                        y = 0;
                                        y = t + dt1.Rows.Count;
                                        int z;
                                        z = 0;

                                        for (int i = t; i < y; i++)
                                        {
                                            itNo = "";
                                            itName = "";
                                            PrDtls = "";
                                            // z walks dt1 from its first row while i walks the
                                            // sheet rows, so sheet row i + 3 holds item z.
                                            itNo = GetAltNoItemNo(dt1.Rows[z]["ITEMID"].ToString(), ".");
                                            eSt.Select(Type.Missing);
                                            Excel.Range rg;
                                            // Each new row is inserted at i + 3, so the rows after
                                            // it move down. The format source row t + 2 lies above
                                            // every insertion point, so it never moves during the
                                            // loop.
                                            rg = (Excel.Range)eSt.Range["A" + (i + 3).ToString() + ":Z" + (i + 3).ToString()];
                                            rg.Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value);

                                            Excel.Range copRg = (Excel.Range)eSt.Range["A" + (t + 2).ToString() + ":" + "Z" + (t + 2).ToString()];
                                            Excel.Range pasteRg = (Excel.Range)eSt.Range["A" + (i + 3).ToString() + ":Z" + (i + 3).ToString()];
                                            copRg.Copy(Type.Missing);
                                            pasteRg.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                            pasteRg.RowHeight = 14;
                                            Excel.Range eRg11 = (Excel.Range)eSt.get_Range("A" + (i + 3).ToString());
                                            eRg11.Select();
                                            eRg11.set_Value(System.Reflection.Missing.Value, itNo);

                                            Excel.Range eRg12 = (Excel.Range)eSt.get_Range("B" + (i + 3).ToString());
                                            eRg12.Select();
                                            // Columns B to Z each take one PRICE_DTLS_GRG column
                                            // as text, from BODY through SPL_REQMNT.
                                            eRg12.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["BODY"].ToString());
                                            Excel.Range eRg13 = (Excel.Range)eSt.get_Range("C" + (i + 3).ToString());
                                            eRg13.Select();
                                            eRg13.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["BONNET"].ToString());
                                            Excel.Range eRg14 = (Excel.Range)eSt.get_Range("D" + (i + 3).ToString());
                                            eRg14.Select();
                                            eRg14.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["TRIM_PRICE"].ToString());
                                            Excel.Range eRg15 = (Excel.Range)eSt.get_Range("E" + (i + 3).ToString());
                                            eRg15.Select();
                                            eRg15.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["ACTUATOR"].ToString());
                                            Excel.Range eRg16 = (Excel.Range)eSt.get_Range("F" + (i + 3).ToString());
                                            eRg16.Select();
                                            eRg16.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["AIRSET"].ToString());
                                            Excel.Range eRg17 = (Excel.Range)eSt.get_Range("G" + (i + 3).ToString());
                                            eRg17.Select();
                                            eRg17.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["VP"].ToString());
                                            Excel.Range eRg18 = (Excel.Range)eSt.get_Range("H" + (i + 3).ToString());
                                            eRg18.Select();
                                            eRg18.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["IP"].ToString());
                                            Excel.Range eRg19 = (Excel.Range)eSt.get_Range("I" + (i + 3).ToString());
                                            eRg19.Select();
                                            eRg19.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["SV"].ToString());
                                            Excel.Range eRg101 = (Excel.Range)eSt.get_Range("J" + (i + 3).ToString());
                                            eRg101.Select();
                                            eRg101.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["PT"].ToString());
                                            Excel.Range eRg102 = (Excel.Range)eSt.get_Range("K" + (i + 3).ToString());
                                            eRg102.Select();
                                            eRg102.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["PC"].ToString());
                                            Excel.Range eRg103 = (Excel.Range)eSt.get_Range("L" + (i + 3).ToString());
                                            eRg103.Select();
                                            eRg103.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["AL"].ToString());
                                            Excel.Range eRg104 = (Excel.Range)eSt.get_Range("M" + (i + 3).ToString());
                                            eRg104.Select();
                                            eRg104.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["VB"].ToString());
                                            Excel.Range eRg105 = (Excel.Range)eSt.get_Range("N" + (i + 3).ToString());
                                            eRg105.Select();
                                            eRg105.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["DV"].ToString());
                                            Excel.Range eRg106 = (Excel.Range)eSt.get_Range("O" + (i + 3).ToString());
                                            eRg106.Select();
                                            eRg106.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["LS"].ToString());
                                            Excel.Range eRg109 = (Excel.Range)eSt.get_Range("P" + (i + 3).ToString());
                                            eRg109.Select();
                                            eRg109.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["TC"].ToString());
                                            Excel.Range eRg107 = (Excel.Range)eSt.get_Range("Q" + (i + 3).ToString());
                                            eRg107.Select();
                                            eRg107.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["JB"].ToString());
                                            Excel.Range eRg108 = (Excel.Range)eSt.get_Range("R" + (i + 3).ToString());
                                            eRg108.Select();
                                            eRg108.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["HW"].ToString());
                                            Excel.Range eRg110 = (Excel.Range)eSt.get_Range("S" + (i + 3).ToString());
                                            eRg110.Select();
                                            eRg110.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["IBR"].ToString());
                                            Excel.Range eRg111 = (Excel.Range)eSt.get_Range("T" + (i + 3).ToString());
                                            eRg111.Select();
                                            eRg111.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["CF"].ToString());
                                            Excel.Range eRg112 = (Excel.Range)eSt.get_Range("U" + (i + 3).ToString());
                                            eRg112.Select();
                                            eRg112.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["EXPANDER"].ToString());
                                            Excel.Range eRg113 = (Excel.Range)eSt.get_Range("V" + (i + 3).ToString());
                                            eRg113.Select();
                                            eRg113.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["RED"].ToString());
                                            Excel.Range eRg114 = (Excel.Range)eSt.get_Range("W" + (i + 3).ToString());
                                            eRg114.Select();
                                            eRg114.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["CATRIDGE"].ToString());
                                            Excel.Range eRg115 = (Excel.Range)eSt.get_Range("X" + (i + 3).ToString());
                                            eRg115.Select();
                                            // In these item rows, column X holds ECO_LOCK. The
                                            // factor row below fills X from OTH_ACCESSORY instead.
                                            eRg115.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["ECO_LOCK"].ToString());
                                            Excel.Range eRg116 = (Excel.Range)eSt.get_Range("Y" + (i + 3).ToString());
                                            eRg116.Select();
                                            eRg116.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["ADD_REQMNT"].ToString());
                                            Excel.Range eRg117 = (Excel.Range)eSt.get_Range("Z" + (i + 3).ToString());
                                            eRg117.Select();
                                            eRg117.set_Value(System.Reflection.Missing.Value, dt1.Rows[z]["SPL_REQMNT"].ToString());
                                            z++;
                                        }
                                        // After the breakdown rows, one more row is inserted at y
                                        // + 3 (row 14 with 3 items). It takes its formats from row
                                        // t + 2 and is labelled "Fact" in column A.
                                        eSt.Select(Type.Missing);
                                        Excel.Range rg1;
                                        rg1 = (Excel.Range)eSt.Range["A" + (y + 3).ToString() + ":Z" + (y + 3).ToString()];
                                        rg1.Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value);

                                        Excel.Range copRg1 = (Excel.Range)eSt.Range["A" + (t + 2).ToString() + ":" + "Z" + (t + 2).ToString()];
                                        Excel.Range pasteRg1 = (Excel.Range)eSt.Range["A" + (y + 3).ToString() + ":Z" + (y + 3).ToString()];
                                        copRg1.Copy(Type.Missing);
                                        pasteRg1.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                        pasteRg1.RowHeight = 16;
                                        Excel.Range eRg21 = (Excel.Range)eSt.get_Range("A" + (y + 3).ToString());
                                        eRg21.Select();
                                        eRg21.set_Value(System.Reflection.Missing.Value, "Fact");
                                        DataTable dt3;
                                        dt3 = new DataTable();
                                        // Reads the column factors for the quotation. Only the
                                        // first row is used; with none, the "Fact" row keeps just
                                        // its label.
                                        dt3 = objBase.myDataTable("select * from PRICE_COLFACTOR_GRG where QTNNO = '" + qtnSql + "'");

                                        if (dt3.Rows.Count > 0)
                                        {
                                            Excel.Range eRg22 = (Excel.Range)eSt.get_Range("B" + (y + 3).ToString());
                                            eRg22.Select();
                                            eRg22.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["BODY"].ToString());
                                            Excel.Range eRg23 = (Excel.Range)eSt.get_Range("C" + (y + 3).ToString());
                                            eRg23.Select();
                                            eRg23.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["BONNET"].ToString());
                                            Excel.Range eRg24 = (Excel.Range)eSt.get_Range("D" + (y + 3).ToString());
                                            eRg24.Select();
                                            eRg24.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["TRIM_PRICE"].ToString());
                                            Excel.Range eRg25 = (Excel.Range)eSt.get_Range("E" + (y + 3).ToString());
                                            eRg25.Select();
                                            eRg25.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["ACTUATOR"].ToString());
                                            Excel.Range eRg26 = (Excel.Range)eSt.get_Range("F" + (y + 3).ToString());
                                            eRg26.Select();
                                            eRg26.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["AIRSET"].ToString());
                                            Excel.Range eRg27 = (Excel.Range)eSt.get_Range("G" + (y + 3).ToString());
                                            eRg27.Select();
                                            eRg27.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["VP"].ToString());
                                            Excel.Range eRg28 = (Excel.Range)eSt.get_Range("H" + (y + 3).ToString());
                                            eRg28.Select();
                                            eRg28.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["IP"].ToString());
                                            Excel.Range eRg29 = (Excel.Range)eSt.get_Range("I" + (y + 3).ToString());
                                            eRg29.Select();
                                            eRg29.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["SV"].ToString());
                                            Excel.Range eRg30 = (Excel.Range)eSt.get_Range("J" + (y + 3).ToString());
                                            eRg30.Select();
                                            eRg30.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["PT"].ToString());
                                            Excel.Range eRg31 = (Excel.Range)eSt.get_Range("K" + (y + 3).ToString());
                                            eRg31.Select();
                                            eRg31.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["PC"].ToString());
                                            Excel.Range eRg32 = (Excel.Range)eSt.get_Range("L" + (y + 3).ToString());
                                            eRg32.Select();
                                            eRg32.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["AL"].ToString());
                                            Excel.Range eRg33 = (Excel.Range)eSt.get_Range("M" + (y + 3).ToString());
                                            eRg33.Select();
                                            eRg33.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["VB"].ToString());
                                            Excel.Range eRg34 = (Excel.Range)eSt.get_Range("N" + (y + 3).ToString());
                                            eRg34.Select();
                                            eRg34.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["DV"].ToString());
                                            Excel.Range eRg35 = (Excel.Range)eSt.get_Range("O" + (y + 3).ToString());
                                            eRg35.Select();
                                            eRg35.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["LS"].ToString());
                                            Excel.Range eRg36 = (Excel.Range)eSt.get_Range("P" + (y + 3).ToString());
                                            eRg36.Select();
                                            eRg36.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["TC"].ToString());
                                            Excel.Range eRg37 = (Excel.Range)eSt.get_Range("Q" + (y + 3).ToString());
                                            eRg37.Select();
                                            eRg37.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["JB"].ToString());
                                            Excel.Range eRg38 = (Excel.Range)eSt.get_Range("R" + (y + 3).ToString());
                                            eRg38.Select();
                                            eRg38.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["HW"].ToString());
                                            Excel.Range eRg39 = (Excel.Range)eSt.get_Range("S" + (y + 3).ToString());
                                            eRg39.Select();
                                            eRg39.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["IBR"].ToString());
                                            Excel.Range eRg40 = (Excel.Range)eSt.get_Range("T" + (y + 3).ToString());
                                            eRg40.Select();
                                            eRg40.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["CF"].ToString());
                                            Excel.Range eRg41 = (Excel.Range)eSt.get_Range("U" + (y + 3).ToString());
                                            eRg41.Select();
                                            eRg41.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["EXPANDER"].ToString());
                                            Excel.Range eRg42 = (Excel.Range)eSt.get_Range("V" + (y + 3).ToString());
                                            eRg42.Select();
                                            eRg42.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["RED"].ToString());
                                            Excel.Range eRg43 = (Excel.Range)eSt.get_Range("W" + (y + 3).ToString());
                                            eRg43.Select();
                                            eRg43.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["CATRIDGE"].ToString());
                                            Excel.Range eRg44 = (Excel.Range)eSt.get_Range("X" + (y + 3).ToString());
                                            eRg44.Select();
                                            eRg44.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["OTH_ACCESSORY"].ToString());
                                            Excel.Range eRg45 = (Excel.Range)eSt.get_Range("Y" + (y + 3).ToString());
                                            eRg45.Select();
                                            eRg45.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["ADD_REQMNT"].ToString());
                                            Excel.Range eRg46 = (Excel.Range)eSt.get_Range("Z" + (y + 3).ToString());
                                            eRg46.Select();
                                            eRg46.set_Value(System.Reflection.Missing.Value, dt3.Rows[0]["SPL_REQMNT"].ToString());


                                        }
                                    }

                                    // Saves the filled temp workbook before printing.
                                    eWb.Save();

                                    //code to print .PDF ******
                                    string[] PrinterNames = new string[1];
                                    // The array starts with one slot and is resized to the
                                    // installed printer count before the names are copied in.
                                    // CopyTo needs room for every name.
                                    Array.Resize<string>(ref PrinterNames, PrinterSettings.InstalledPrinters.Count);
                                    PrinterSettings objPrintDoc = new PrinterSettings();
                                    ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(PrinterNames, 0);
                                    string vPrinterName = string.Empty;

                                    // One of the two named PDF printers is preferred, in the order
                                    // checked. Otherwise the default printer of a new
                                    // PrinterSettings is used.
                                    if (PrinterNames.Contains("CutePDF Writer"))
                                    {
                                        vPrinterName = "CutePDF Writer";

                                    }
                                    else if (PrinterNames.Contains("Adobe PDF"))
                                    {
                                        vPrinterName = "Adobe PDF";
                                    }
                                    else
                                    {
                                        vPrinterName = objPrintDoc.PrinterName;
                                    }
                                    // PrintOut runs with no preview, on the chosen printer, with
                                    // print-to-file on, no collation, and the .ps path in Temp as
                                    // the output file. The printer output therefore lands in that
                                    // file rather than on paper.
                                    eWb.PrintOut(missingType1, missingType1, missingType1, false, vPrinterName, true, false, GlobalClass.reportPath + "Temp\\" + PriceID + ".ps");
                                    string gswinPath, pdfPath, psPath, objCmd;
                                    // The converter is gswin32c under Program Files\GPLGS. Both
                                    // file paths are wrapped in double quotes so spaces in folder
                                    // names survive the command line.
                                    gswinPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                                    pdfPath = '"' + generatedPDF + "\\" + PriceID + ".pdf" + '"';
                                    psPath = '"' + GlobalClass.reportPath + "Temp\\" + PriceID + ".ps" + '"';
                                    // The command runs the pdfwrite device quietly and without
                                    // pausing. It reads the .ps file from Temp and writes
                                    // PriceID.pdf into the quotation's output folder.
                                    objCmd = '"' + gswinPath + '"' + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + pdfPath + " -f" + psPath;
                                    // ExecuteCmd runs the command string; the workbook is closed
                                    // only after this call returns.
                                    objGeneral.ExecuteCmd(objCmd);
                                    // Closing the workbook and quitting Excel ends this run's
                                    // instance before the temp .xls is deleted. The .ps file stays
                                    // in Temp.
                                    eWb.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                    eApp.Quit();
                                    File.Delete(GlobalClass.reportPath + "Temp\\" + PriceID + ".xls");
                                    this.Cursor = Cursors.Arrow;
                                    // generatedPDF holds the output folder path, not the PDF file
                                    // name.
                                    System.Windows.Forms.MessageBox.Show("Saved in " + (generatedPDF), "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                                }
                                // Also restores the cursor when the user declined to replace an
                                // existing PDF.
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                                if (vpriceFlag == 0)
                                {
                                    // Reached only when PRICE_DTLS_GRG had no row for the
                                    // quotation.
                                    MessageBox.Show("prices are not saved", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                        }
                    
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                // Reads the top stack frame's line number into iLineNo, shows the exception
                // message in a message box and writes the full exception to the console.
                StackTrace streace = new StackTrace(ex, true);
                StackFrame fm = streace.GetFrame(0);
                int iLineNo = fm.GetFileLineNumber();
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                Console.WriteLine(ex.ToString());
                Process[] pp1;
                // Ends every process named acrodist after a failure. Excel processes are not
                // touched here; the cleanup at the start of the next run handles windowless ones.
                pp1 = System.Diagnostics.Process.GetProcessesByName("acrodist");
                foreach (Process p in pp1)
                {
                    p.Kill();
                }
            }
        }
    }
}
