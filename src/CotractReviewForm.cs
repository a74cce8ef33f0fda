/*
 * Fills a contract review spreadsheet template from the form's Yes/No/Hold radio buttons and the
 * quotation's customer details, then turns it into a PDF in a per-document folder under the report
 * path. When the form loads, the quotation number in GlobalClass.qtnoDocuments is looked up, and
 * the customer name, enquiry reference and PO reference are kept in fields. Clicking the report
 * button first runs SetTickMark, which turns each radio button into a tick or a space in its own
 * string field. It then runs InsertIntoExcel, which copies the template, writes those fields into
 * fixed cells, prints the workbook to a PostScript file and has Ghostscript convert that file to
 * PDF. The fields are shared state, so SetTickMark must run before InsertIntoExcel reads them.
 */
#region NameSpaceDeclaration

using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace AlvoTor
{
    public partial class CotractReviewForm : Form
    {

        #region VariableDeclaration

        /// <summary>
        /// Supplies myReaderSelect, the data reader used to look up the quotation and customer row.
        /// </summary>
        ClassBase objBase = new ClassBase();
        /// <summary>
        /// Runs the PDF conversion command line built near the end of InsertIntoExcel.
        /// </summary>
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Passed for each optional argument of the Excel interop calls so Excel applies its own
        /// default for that parameter.
        /// </summary>
        object missing = System.Reflection.Missing.Value;
        /// <summary>
        /// Section A Yes cells, written to column E: after SetTickMark each holds "√" or a single
        /// space, and they are null before it runs. Question 4 has two rows, i) Technical and ii)
        /// Commercial, hence the suffixes 1 and 2.
        /// </summary>
        string va1y ;
        string va2y ;
        string va3y ;
        string va4y1;
        string va4y2;
        string va5y;
        string va6y;

        /// <summary>
        /// Section A No cells, filled the same way and written to column F.
        /// </summary>
        string va1n ;
        string va2n ;
        string va3n ;
        string va4n1;
        string va4n2;
        string va5n;
        string va6n;

        /// <summary>
        /// Section A Hold cells, written to column G.
        /// </summary>
        string va1h;
        string va2h;
        string va3h;
        string va4h1;
        string va4h2;
        string va5h;
        string va6h;

        /// <summary>
        /// Section B has six questions with no split rows, so there is one field per question per
        /// column; Yes goes to column E.
        /// </summary>
        string vb1y;
        string vb2y;
        string vb3y;
        string vb4y;
        string vb5y;
        string vb6y;

        /// <summary>
        /// Section B No cells, written to column F.
        /// </summary>
        string vb1n;
        string vb2n;
        string vb3n;
        string vb4n;
        string vb5n;
        string vb6n;

        /// <summary>
        /// Section B Hold cells, written to column G.
        /// </summary>
        string vb1h;
        string vb2h;
        string vb3h;
        string vb4h;
        string vb5h;
        string vb6h;

        /// <summary>
        /// Filled by GetFrmQtntable when the form loads and written to D4, D5 and D6; they stay
        /// null if the quotation has no matching row.
        /// </summary>
        string custName ;
        string enqRef ;
        string poRef;

        #endregion

        #region CotractReviewForm

        /// <summary>
        /// Only builds the controls; quotation data is read later in the Load handler, not here.
        /// </summary>
        public CotractReviewForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Joins the quotation table to the customer master on the customer code and reads the row
        /// for the given quotation number. Single quotes in qtn are doubled before it goes into the
        /// SQL literal, and a null qtn is sent as an empty string. If several rows match, the loop
        /// leaves the last row's values in the fields; if none match, the fields keep what they
        /// held.
        /// </summary>
        private void GetFrmQtntable(string qtn)
        {
            OleDbDataReader drd;
            drd = objBase.myReaderSelect("select * from QUOTATION_GRG,Customer_Mst where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + (qtn ?? "").Replace("'", "''") + "'");
            if (drd.HasRows)
            {
                while (drd.Read())
                {
                    enqRef = drd["ENQ_REF"].ToString();
                    custName = drd["CMF_CUST_NAME"].ToString();
                    poRef = drd["PONO"].ToString();
                }
                drd.Close();
            }
        }

        /// <summary>
        /// Builds the tick strings from the current radio button states. Every field is first reset
        /// to a space, so a tick from an earlier click does not survive a changed answer; then each
        /// checked button sets its own field to "√". The three buttons of one question share a
        /// panel, so at most one of its Yes, No and Hold fields ends up ticked. Example: with A1N
        /// checked, va1n is "√" while va1y and va1h stay " ".
        /// </summary>
        public void SetTickMark()
        {
            va1y = " ";
            va2y = " ";
            va3y = " ";
            va4y1 = " ";
            va4y2 = " ";
            va5y = " ";
            va6y = " ";

            va1n = " ";
            va2n = " ";
            va3n = " ";
            va4n1= " ";
            va4n2 = " ";
            va5n = " ";
            va6n = " ";

            va1h = " ";
            va2h = " ";
            va3h = " ";
            va4h1 = " ";
            va4h2 = " ";
            va5h = " ";
            va6h = " ";

            vb1y = " ";
            vb2y = " ";
            vb3y = " ";
            vb4y = " ";
            vb5y = " ";
            vb6y = " ";

            vb1n = " ";
            vb2n = " ";
            vb3n = " ";
            vb4n= " ";
            vb5n = " ";
            vb6n = " ";

            vb1h = " ";
            vb2h = " ";
            vb3h = " ";
            vb4h = " ";
            vb5h = " ";
            vb6h = " ";

            // Section A Yes buttons; question 4 has two button rows, A4Y1 and A4Y2, each feeding
            // its own field.
            if (A1Y.Checked == true)
            {
                va1y = "√";
            }
            if (A2Y.Checked == true)
            {
                va2y = "√";
            }
            if (A3Y.Checked == true)
            {
                va3y = "√";
            }
            if (A4Y1.Checked == true)
            {
                va4y1 = "√";
            }
            if (A4Y2.Checked == true)
            {
                va4y2 = "√";
            }
            if (A5Y.Checked == true)
            {
                va5y = "√";
            }
            if (A6Y.Checked == true)
            {
                va6y = "√";
            }

            if (A1N.Checked == true)
            {
                va1n = "√";
            }
            if (A2N.Checked == true)
            {
                va2n = "√";
            }
            if (A3N.Checked == true)
            {
                va3n = "√";
            }
            if (A4N1.Checked == true)
            {
                va4n1 = "√";
            }
            if (A4N2.Checked == true)
            {
                va4n2 = "√";
            }
            if (A5N.Checked == true)
            {
                va5n = "√";
            }
            if (A6N.Checked == true)
            {
                va6n = "√";
            }

            if (A1H.Checked == true)
            {
                va1h = "√";
            }
            if (A2H.Checked == true)
            {
                va2h = "√";
            }
            if (A3H.Checked == true)
            {
                va3h = "√";
            }
            if (A4H1.Checked == true)
            {
                va4h1 = "√";
            }
            if (A4H2.Checked == true)
            {
                va4h2 = "√";
            }
            if (A5H.Checked == true)
            {
                va5h = "√";
            }
            if (A6H.Checked == true)
            {
                va6h = "√";
            }

            // Section B groups start with no button checked in the designer, so if the user picks
            // none, all three fields for that question stay a space.
            if (B1Y.Checked == true)
            {
                vb1y = "√";
            }
            if (B2Y.Checked == true)
            {
                vb2y = "√";
            }
            if (B3Y.Checked == true)
            {
                vb3y = "√";
            }
            if (B4Y.Checked == true)
            {
                vb4y = "√";
            }
            if (B5Y.Checked == true)
            {
                vb5y = "√";
            }
            if (B6Y.Checked == true)
            {
                vb6y = "√";
            }

            if (B1N.Checked == true)
            {
                vb1n = "√";
            }
            if (B2N.Checked == true)
            {
                vb2n = "√";
            }
            if (B3N.Checked == true)
            {
                vb3n = "√";
            }
            if (B4N.Checked == true)
            {
                vb4n = "√";
            }
            if (B5N.Checked == true)
            {
                vb5n = "√";
            }
            if (B6N.Checked == true)
            {
                vb6n= "√";
            }

            if (B1H.Checked == true)
            {
                vb1h = "√";
            }
            if (B2H.Checked == true)
            {
                vb2h = "√";
            }
            if (B3H.Checked == true)
            {
                vb3h = "√";
            }
            if (B4H.Checked == true)
            {
                vb4h = "√";
            }
            if (B5H.Checked == true)
            {
                vb5h = "√";
            }
            if (B6H.Checked == true)
            {
                vb6h = "√";
            }
        }
        #endregion

        #region BtnEvents

        /// <summary>
        /// Writes the ticks and quotation details into a copy of the template and produces the PDF.
        /// Nothing is done, and no message is shown, when GlobalClass.qtnoDocuments is null or
        /// empty.
        /// </summary>
        private void InsertIntoExcel()
        {
            string docno = "";
            if (GlobalClass.qtnoDocuments != null && GlobalClass.qtnoDocuments != "")
            {
                docno  =GlobalClass.qtnoDocuments   ;
            }

            // Ends every Excel process whose main window title is empty, plus any whose title
            // contains both "ContractReview" and " [Read-Only]"; other Excel windows are left
            // running. Killed processes lose any unsaved work.
            Process[] pro = Process.GetProcessesByName("EXCEL");
            foreach (Process p in pro)
            {
                if (p.MainWindowTitle == "")
                {
                    p.Kill();
                }
                else if (p.MainWindowTitle.Contains("ContractReview") && p.MainWindowTitle.Contains(" [Read-Only]"))
                {
                    p.Kill();
                }
            }

            string oExcelfilename = "";
            // Root for the per-document output folders; reportPath is joined by plain
            // concatenation here and in the Temp paths below, so it has to end with a path
            // separator.
            string iDir = GlobalClass.reportPath + "AlvoTor";

            if (docno != "")
            {
                string result = string.Empty;

                // The two-character part is "12" for numbers starting with "MIL", otherwise the
                // two characters six from the end. Example: "QTN-072024" has length 10, so
                // Substring(4, 2) gives "07" and Substring(6, 4) gives "2024", making the folder
                // "2024-07". A number too short for these Substring calls throws, and btnOk_Click
                // shows the message.
                if( docno.StartsWith ("MIL") )
                {
                    result = "12";
                }
                else
                {
                    result = docno.Substring(docno.Length - 6, 2);
                }
                string strfolder = docno.Substring(docno.Length - 4, 4) + '-' + result;

                string f1 = Path.Combine(iDir, strfolder);
                // CreateDirectory does nothing if the folder already exists, so repeat runs reuse
                // it.
                Directory.CreateDirectory(f1);

                // Starts as Yes so the report is built without asking when no PDF exists yet.
                DialogResult result1 = DialogResult.Yes;

                // The suffix is worked out again with the same rule as above, so the file name
                // matches the folder name.
                result = string.Empty;

                if (docno.StartsWith("MIL"))
                {
                    result = "12";
                }
                else
                {
                    result = docno.Substring(docno.Length - 6, 2);
                }

                // Continuing the example, the file stem is "2024-07-ContractReview", used for the
                // temp .xls, the .ps and the final .pdf.
                oExcelfilename = docno.Substring(docno.Length - 4, 4) + '-' + result + "-ContractReview";
                // Only the PDF in the output folder is checked; answering No skips all of the work
                // below and leaves the existing PDF as it is.
                if (File.Exists(f1 + "\\" + oExcelfilename + ".pdf"))
                {
                    result1 = MessageBox.Show("ContractReview Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    // Work happens on a copy in the Temp folder, overwriting any earlier copy of
                    // the same name, so the template file is only read.
                    File.Copy(GlobalClass.reportPath + @"ContractReview.xls", GlobalClass.reportPath + @"Temp\" + oExcelfilename + ".xls", true);
                    Excel.Application excelApp = new Excel.Application();
                    Excel._Workbook oWB;
                    Excel._Worksheet oSheet;

                    oWB = (Excel._Workbook)excelApp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + oExcelfilename + ".xls", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    oWB.Activate();

                    // Only the first worksheet is filled; the cell addresses below are fixed to
                    // the template's layout.
                    oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                    oSheet.Activate();
                    // Column E takes the Yes ticks, F the No ticks and G the Hold ticks. Rows 11
                    // to 25 hold section A, with rows 20 and 21 for the two parts of question 4,
                    // and rows 29 to 40 hold section B. Moving a row in the template means
                    // changing the matching addresses here.
                    Excel.Range range = (Excel.Range)oSheet.get_Range("E11", missing);
                    range.Select();
                    range .Cells.FormulaR1C1 =va1y ;

                    Excel.Range range1 = (Excel.Range)oSheet.get_Range("E14", missing);
                    range1.Select();
                    range1.Cells.FormulaR1C1 =va2y ;

                    Excel.Range range2 = (Excel.Range)oSheet.get_Range("E16", missing);
                    range2.Select();
                    range2.Cells.FormulaR1C1 =va3y ;

                    Excel.Range range3 = (Excel.Range)oSheet.get_Range("E20", missing);
                    range3.Select();
                    range3.Cells.FormulaR1C1 =va4y1 ;

                    Excel.Range range4 = (Excel.Range)oSheet.get_Range("E21", missing);
                    range4.Select();
                    range4.Cells.FormulaR1C1 =va4y2 ;

                    Excel.Range range5 = (Excel.Range)oSheet.get_Range("E23", missing);
                    range5.Select();
                    range5.Cells.FormulaR1C1 =va5y ;

                    Excel.Range range6 = (Excel.Range)oSheet.get_Range("E25", missing);
                    range6.Select();
                    range6.Cells.FormulaR1C1 =va6y ;

                    Excel.Range range7 = (Excel.Range)oSheet.get_Range("E29", missing);
                    range7.Select();
                    range7.Cells.FormulaR1C1 =vb1y ;

                    Excel.Range range8 = (Excel.Range)oSheet.get_Range("E32", missing);
                    range8.Select();
                    range8.Cells.FormulaR1C1 =vb2y ;

                    Excel.Range range9 = (Excel.Range)oSheet.get_Range("E34", missing);
                    range9.Select();
                    range9.Cells.FormulaR1C1 =vb3y ;

                    Excel.Range range10 = (Excel.Range)oSheet.get_Range("E36", missing);
                    range10.Select();
                    range10.Cells.FormulaR1C1 =vb4y ;

                    Excel.Range range11 = (Excel.Range)oSheet.get_Range("E38", missing);
                    range11.Select();
                    range11.Cells.FormulaR1C1 =vb5y ;

                    Excel.Range range12 = (Excel.Range)oSheet.get_Range("E40", missing);
                    range12.Select();
                    range12.Cells.FormulaR1C1 =vb6y ;

                    Excel.Range range13 = (Excel.Range)oSheet.get_Range("F11", missing);
                    range13.Select();
                    range13.Cells.FormulaR1C1 =va1n ;

                    Excel.Range range14 = (Excel.Range)oSheet.get_Range("F14", missing);
                    range14.Select();
                    range14.Cells.FormulaR1C1 =va2n ;

                    Excel.Range range15 = (Excel.Range)oSheet.get_Range("F16", missing);
                    range15.Select();
                    range15.Cells.FormulaR1C1 =va3n ;

                    Excel.Range range16 = (Excel.Range)oSheet.get_Range("F20", missing);
                    range16.Select();
                    range16.Cells.FormulaR1C1 =va4n1 ;

                    Excel.Range range17 = (Excel.Range)oSheet.get_Range("F21", missing);
                    range17.Select();
                    range17.Cells.FormulaR1C1 =va4n2 ;

                    Excel.Range range18 = (Excel.Range)oSheet.get_Range("F23", missing);
                    range18.Select();
                    range18.Cells.FormulaR1C1 =va5n ;

                    Excel.Range range19 = (Excel.Range)oSheet.get_Range("F25", missing);
                    range19.Select();
                    range19.Cells.FormulaR1C1 =va6n ;

                    Excel.Range range20 = (Excel.Range)oSheet.get_Range("F29", missing);
                    range20.Select();
                    range20.Cells.FormulaR1C1 =vb1n ;

                    Excel.Range range21 = (Excel.Range)oSheet.get_Range("F32", missing);
                    range21.Select();
                    range21.Cells.FormulaR1C1 =vb2n ;

                    Excel.Range range22 = (Excel.Range)oSheet.get_Range("F34", missing);
                    range22.Select();
                    range22.Cells.FormulaR1C1 =vb3n ;

                    Excel.Range range23 = (Excel.Range)oSheet.get_Range("F36", missing);
                    range23.Select();
                    range23.Cells.FormulaR1C1 =vb4n ;

                    Excel.Range range24 = (Excel.Range)oSheet.get_Range("F38", missing);
                    range24.Select();
                    range24.Cells.FormulaR1C1 =vb5n ;

                    Excel.Range range25 = (Excel.Range)oSheet.get_Range("F40", missing);
                    range25.Select();
                    range25.Cells.FormulaR1C1 =vb6n ;

                    Excel.Range range26 = (Excel.Range)oSheet.get_Range("G11", missing);
                    range26.Select();
                    range26.Cells.FormulaR1C1 =va1h ;

                    Excel.Range range27 = (Excel.Range)oSheet.get_Range("G14", missing);
                    range27.Select();
                    range27.Cells.FormulaR1C1 =va2h ;

                    Excel.Range range28 = (Excel.Range)oSheet.get_Range("G16", missing);
                    range28.Select();
                    range28.Cells.FormulaR1C1 =va3h ;

                    Excel.Range range29 = (Excel.Range)oSheet.get_Range("G20", missing);
                    range29.Select();
                    range29.Cells.FormulaR1C1 =va4h1 ;

                    Excel.Range range30 = (Excel.Range)oSheet.get_Range("G21", missing);
                    range30.Select();
                    range30.Cells.FormulaR1C1 =va4h2 ;

                    Excel.Range range31 = (Excel.Range)oSheet.get_Range("G23", missing);
                    range31.Select();
                    range31.Cells.FormulaR1C1 =va5h ;

                    Excel.Range range32 = (Excel.Range)oSheet.get_Range("G25", missing);
                    range32.Select();
                    range32.Cells.FormulaR1C1 =va6h ;

                    Excel.Range range33 = (Excel.Range)oSheet.get_Range("G29", missing);
                    range33.Select();
                    range33.Cells.FormulaR1C1 =vb1h ;

                    Excel.Range range34 = (Excel.Range)oSheet.get_Range("G32", missing);
                    range34.Select();
                    range34.Cells.FormulaR1C1 =vb2h ;

                    Excel.Range range35 = (Excel.Range)oSheet.get_Range("G34", missing);
                    range35.Select();
                    range35.Cells.FormulaR1C1 =vb3h ;

                    Excel.Range range36 = (Excel.Range)oSheet.get_Range("G36", missing);
                    range36.Select();
                    range36.Cells.FormulaR1C1 =vb4h ;

                    Excel.Range range37 = (Excel.Range)oSheet.get_Range("G38", missing);
                    range37.Select();
                    range37.Cells.FormulaR1C1 =vb5h ;

                    Excel.Range range38 = (Excel.Range)oSheet.get_Range("G40", missing);
                    range38.Select();
                    range38.Cells.FormulaR1C1 =vb6h ;

                    // Header cells: H3 gets the document number, and D4 to D6 get the customer
                    // name, enquiry reference and PO reference read on load.
                    Excel.Range range39 = (Excel.Range)oSheet.get_Range("H3", missing);
                    range39.Select();
                    range39.Cells.FormulaR1C1 = docno ?? "";

                    Excel.Range range40 = (Excel.Range)oSheet.get_Range("D4", missing);
                    range40.Select();
                    range40.Cells.FormulaR1C1 =custName ;

                    Excel.Range range41 = (Excel.Range)oSheet.get_Range("D5", missing);
                    range41.Select();
                    range41.Cells.FormulaR1C1 =enqRef ;

                    Excel.Range range42 = (Excel.Range)oSheet.get_Range("D6", missing);
                    range42.Select();
                    range42.Cells.FormulaR1C1 =poRef ;

                    // The filled temp workbook is saved; it is deleted again at the end of this
                    // branch.
                    oWB.Save();

                    
                    // The array is resized to the number of installed printers so CopyTo can fill
                    // it with their names; with no printers it becomes empty and the default
                    // printer name is used.
                    string[] selections = new string[1];
                    Array.Resize<string>(ref selections, PrinterSettings.InstalledPrinters.Count);
                    PrinterSettings settings = new PrinterSettings();

                    ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(selections, 0);
                    string printerToUse = string.Empty;
                    // Prefers two PDF printer queues by exact name, in the order shown, and
                    // otherwise falls back to the default printer from a fresh PrinterSettings.
                    if (selections.Contains("CutePDF Writer"))
                        printerToUse = "CutePDF Writer";
                    else if (selections.Contains("Adobe PDF"))
                        printerToUse = "Adobe PDF";
                    else
                        printerToUse = settings.PrinterName;
                    // Prints to a file rather than to paper. The positional arguments are no
                    // preview, the chosen printer, print-to-file true, no collate, and the .ps
                    // path in Temp as the output file.
                    oWB.PrintOut(missing, missing, missing, false, printerToUse, true, false, GlobalClass.reportPath + "Temp\\" + oExcelfilename + ".ps");
                    
                    // Path of the Ghostscript console program under Program Files; its pdfwrite
                    // device turns the .ps into the final PDF in the document folder, with -q for
                    // quiet output and -dNOPAUSE so it does not wait between pages. Both file
                    // paths are wrapped in quotes so paths with spaces stay single arguments.
                    string gsExe2 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                    string fname2 = '"' + f1 + "\\" + oExcelfilename + ".pdf" + '"';
                    string fname1 = '"' + GlobalClass.reportPath + @"Temp\" + oExcelfilename + ".ps" + '"';
                    string args1 = '"' + gsExe2 + '"' + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + fname2 + " -f" + fname1;
                    // Must run after PrintOut has written the .ps, since this command reads that
                    // file.
                    objGeneral.ExecuteCmd(args1);

                    // The workbook is closed and Excel quit before the temp .xls is deleted,
                    // because Excel holds the file while it is open.
                    oWB.Close(missing, missing, missing);
                    excelApp.Quit();
                    File.Delete(GlobalClass.reportPath + @"Temp\" + oExcelfilename + ".xls");
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Saved in " + f1, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// SetTickMark must run first because InsertIntoExcel only reads the tick fields. Any
        /// exception from either, including Excel, file or Substring errors, is shown in a message
        /// box, and the form stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                SetTickMark();
                InsertIntoExcel ();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion 

        /// <summary>
        /// Reads the quotation for the current document number once, when the form opens. A later
        /// change to GlobalClass.qtnoDocuments reaches the file names and H3 in InsertIntoExcel,
        /// but not the customer fields.
        /// </summary>
        private void CotractReviewForm_Load(object sender, EventArgs e)
        {
            string qno = GlobalClass.qtnoDocuments;
            GetFrmQtntable(qno);
        }

        /// <summary>
        /// The designer turns off the control box, so this button closes the form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
