/*
 * Builds one specification sheet per checked list item for the quotation chosen in cmbQuotationNo.
 * For each item it copies a spreadsheet template, fills the cells from several database tables
 * read through objBase.myDataSet, prints the sheet to a PostScript file and turns that file into a
 * PDF with an external command. Control runs in a fixed order: stray spreadsheet processes are
 * ended, every checked item is validated, output folders are created, and then each item gets its
 * own Excel instance, workbook copy, queries, cell writes, print, conversion and cleanup. Valve,
 * actuator and sizing values are first gathered as rows in DataTables and then written downward
 * into fixed cell ranges, so the row order of those tables is the sheet layout. Many values are
 * also repeated to matching rows lower on the sheet, and any exception abandons the remaining
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace AlvoTor
{
    public partial class output : Form
    {
        /// <summary>
        /// Click handler for the print-all button. It produces one PDF per accepted item in
        /// reportPath\AlvoTor\&lt;last four characters of the quotation number&gt; and ends with a
        /// message giving how many items were produced. An item whose PDF already exists is skipped
        /// when the user declines to replace it, and it is not counted. A single invalid item
        /// anywhere in the selection stops the run before any folder or file is created.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // colname holds the "quotation/item" key. The validation loop fills it for its error
            // message, and the main loop rebuilds it for every itemid query.
            string colname = string.Empty;
            // Wait cursor for the whole batch. Every exit path below sets the cursor back to
            // Arrow: the early returns, the normal end and the catch block.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Before anything is generated, this ends every spreadsheet process that has no
                // main window title. It also ends any process whose title shows a read-only
                // workbook with "-SPEC" in its name, the marker that every saved file name built
                // below contains.
                Process[] oXLProcess;
                oXLProcess = Process.GetProcessesByName("EXCEL");
                foreach (Process proc in oXLProcess)
                {
                    if (proc.MainWindowTitle == "")
                        proc.Kill();

                    if (proc.MainWindowTitle.Contains("-SPEC") == true && proc.MainWindowTitle.Contains(" [Read-Only]") == true)
                        proc.Kill();
                }
                oXLProcess = null;
            }
            catch (Exception ex)
            {
                // Failures while listing or ending processes are only written to the console, and
                // generation goes on.
                Console.WriteLine(ex.ToString());
            }
            try
            {
                // With nothing checked, the user gets a warning and the handler returns before any
                // folder or file is touched.
                if (lvItems.CheckedItems.Count <= 0)
                {
                    MessageBox.Show("Select Items", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // Validation pass over all checked items before any output. The first item drawn
                // in red stops the whole run, so a mixed selection produces nothing at all. The
                // message shows the full "quotation/item" key.
                for (int chkRow = 0; chkRow < lvItems.CheckedItems.Count; chkRow++)
                {
                    colname = cmbQuotationNo.Text + "/" + lvItems.CheckedItems[chkRow].Text;

                    // Color equality compares how a colour was created as well as its channels, so
                    // only a ForeColor assigned Color.Red itself matches this test.
                    if (lvItems.CheckedItems[chkRow].ForeColor == Color.Red)
                    {
                        MessageBox.Show("Item " + colname.ToString() + " is Invalid", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }

                // ret is set back to Yes for every item and becomes No only when the user declines
                // to replace an existing PDF. misValue fills the optional COM arguments of
                // PrintOut further down.
                DialogResult ret = DialogResult.Yes;
                object misValue = System.Reflection.Missing.Value;
                // reportPath is used as a plain string prefix with no separator added, so it has
                // to end in a path separator for "AlvoTor", "Temp" and "spec.xls" to resolve
                // inside it.
                if (!Directory.Exists(GlobalClass.reportPath + "AlvoTor"))
                    Directory.CreateDirectory(GlobalClass.reportPath + "AlvoTor");

                // The folder name is the last four characters of the quotation text, so the
                // quotation number needs at least four characters. A shorter one makes Substring
                // throw, and the outer catch ends the run. Example: a quotation ending in "0157"
                // writes into AlvoTor\0157.
                string foldername = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 4, 4);
                if (!Directory.Exists(GlobalClass.reportPath + @"AlvoTor\" + foldername))
                    Directory.CreateDirectory(GlobalClass.reportPath + @"AlvoTor\" + foldername);

                // This value is replaced inside the loop before it is ever used.
                string savefilename = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 4, 4) + "-SPEC";
                int sucCount = 0;
                // Main loop. Items are handled in CheckedItems order, and each one gets its own
                // workbook, PostScript file and PDF.
                for (int chkRow = 0; chkRow < lvItems.CheckedItems.Count; chkRow++)
                {
                    ret = DialogResult.Yes;
                    // Each file name is built from the last four quotation characters, then
                    // "-SPEC-a", then the item text from index 5, a dash, and the first four item
                    // characters. Trace: a quotation ending "0157" with item "0012-3" gives
                    // 0157-SPEC-a3-0012. An item text shorter than five characters makes Substring
                    // throw.
                    savefilename = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 4, 4) + "-SPEC-a" + lvItems.CheckedItems[chkRow].Text.Substring(5) + "-" + lvItems.CheckedItems[chkRow].Text.Substring(0, 4);
                    // Only the final PDF path is checked. Answering No skips the whole item,
                    // including its queries and its workbook.
                    if (File.Exists(GlobalClass.reportPath + @"AlvoTor\" + foldername + "\\" + savefilename + ".pdf"))
                    {
                        ret = MessageBox.Show(savefilename + ".pdf" + " Already Exists." + @"Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (ret == System.Windows.Forms.DialogResult.Yes)
                    {
                        // sucCount goes up before any work on the item. An item that later throws
                        // is still counted, but the summary is then never shown because the catch
                        // bypasses it.
                        sucCount = sucCount + 1;
                        // A new Excel application is started for every item. It is closed with
                        // Quit after the PDF command runs, and the process sweep that follows ends
                        // any instance still without a window title.
                        Excel.Application xlApp = new Excel.Application();
                        // The template spec.xls is copied into Temp under the item's file name,
                        // replacing any earlier copy with that name. Only the copy is edited,
                        // saved and printed, and it is deleted at the end of the item, so the
                        // template stays untouched.
                        File.Copy(GlobalClass.reportPath + "spec.xls", GlobalClass.reportPath + @"Temp\" + savefilename + ".xls", true);


                        Excel.Workbook xlWorkBook;
                        // Every optional Open argument is left missing, so Excel applies its own
                        // defaults. The many Select calls below only move this instance's
                        // selection; the values are written through the Range objects.
                        xlWorkBook = xlApp.Workbooks.Open(GlobalClass.reportPath + @"Temp\" + savefilename + ".xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        xlWorkBook.Activate();

                        Excel.Worksheet xlWorkSheetNew;
                        // xlWorkSheetNew and the xlWorkSheet assigned below both point at the
                        // first worksheet. All writes go through xlWorkSheet.
                        xlWorkSheetNew = xlWorkBook.Worksheets[1];
                        // Rebuilds the key for this item. Every query below embeds it with each
                        // single quote doubled, which is the escape for a quote inside an SQL
                        // string literal.
                        colname = cmbQuotationNo.Text + "/" + lvItems.CheckedItems[chkRow].Text;

                        //Basic Fields
                        DataSet myds = objBase.myDataSet("select PONO,JOB_NUMBER,PODATE from Explorer_grg where ITEMID='" + colname.Replace("'", "''") + "'");
                        // Purchase order number, job number and PO date from Explorer_grg. Only
                        // the first matching row is read; with no row all three stay empty and the
                        // PO and job cells are written empty.
                        string pono = "";
                        string jobno = "";
                        string podate = "";
                        if (myds.Tables[0].Rows.Count > 0)
                        {
                            // Columns are read by position here, so these indices must follow the
                            // order PONO, JOB_NUMBER, PODATE in the select list above.
                            pono = myds.Tables[0].Rows[0][0].ToString();
                            jobno = myds.Tables[0].Rows[0][1].ToString();
                            podate = myds.Tables[0].Rows[0][2].ToString();
                        }
                        // PODATE is reformatted as day/month/year. Convert.ToDateTime parses with
                        // the current culture and throws on text it cannot read, which ends the
                        // batch in the outer catch.
                        if (podate != "")
                            podate = Convert.ToDateTime(podate).ToString("dd/MM/yyyy");

                        Excel.Worksheet xlWorkSheet;
                        xlWorkSheet = xlWorkBook.Worksheets[1];
                        // The sheet is renamed to the item text. Excel rejects sheet names longer
                        // than 31 characters or containing characters such as / or \, and raises a
                        // COM exception here in that case.
                        xlWorkSheet.Name = lvItems.CheckedItems[chkRow].Text;

                        xlWorkSheet.Activate();
                        string category = string.Empty;
                        // vBasicValues receives the first seven columns of the quotation query in
                        // order: customer name, enquiry reference, project, quotation number,
                        // enquiry date, PO number and SO number. QCATEGORY is read separately.
                        // When no quotation row matches, all seven entries stay null.
                        string[] vBasicValues = new string[7];
                        DataSet ds1 = objBase.myDataSet("select Customer_Mst.CMF_CUST_NAME,QUOTATION_GRG.ENQ_REF,QUOTATION_GRG.PROJECT,QUOTATION_GRG.QTNNO,QUOTATION_GRG.ENQREF_DT,QUOTATION_GRG.PONO,QUOTATION_GRG.SONO,QUOTATION_GRG.QCATEGORY from Customer_Mst,QUOTATION_GRG where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + cmbQuotationNo.Text.Replace("'", "''") + "'");
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // Reads positions 0–6 of the first row, so the select list order above
                            // defines what each slot holds.
                            for (int i = 0; i < 7; i++)
                            {
                                vBasicValues[i] = ds1.Tables[0].Rows[0][i].ToString();
                            }
                            category = ds1.Tables[0].Rows[0]["QCATEGORY"].ToString();
                        }
                        // Maps each value index to a sheet row. Indices 0–3 go to rows 2–5, index
                        // 4 (the enquiry date) is skipped, and indices 5–6 go to rows 6–7. Each
                        // value is also copied 70 and 132 rows lower. Trace: i=5 gives irecount 6,
                        // so E6, E76 and E138 get the quotation's PO number, and the Explorer_grg
                        // value below then overwrites those three cells.
                        for (int i = 0; i < 7; i++)
                        {
                            int irecount;
                            if (i > 4)
                                irecount = i + 1;
                            else
                                irecount = i + 2;
                            if (i != 4)
                            {
                                Excel.Range xlRange;
                                xlRange = xlWorkSheet.get_Range("E" + irecount.ToString(), Missing.Value);
                                xlRange.Select();
                                // FormulaR1C1 receives plain text here. A value that begins with
                                // "=" would be read by Excel as a formula.
                                xlRange.Cells.FormulaR1C1 = vBasicValues[i];

                                Excel.Range xlRange1 = xlWorkSheet.get_Range("E" + (70 + irecount).ToString(), Missing.Value);
                                xlRange1.Select();
                                xlRange1.Cells.FormulaR1C1 = vBasicValues[i];

                                Excel.Range xlRange2 = xlWorkSheet.get_Range("E" + (132 + irecount).ToString(), Missing.Value);
                                xlRange2.Select();
                                xlRange2.Cells.FormulaR1C1 = vBasicValues[i];
                            }
                        }
                        // When a date exists, the Explorer_grg PO number becomes "<PO> Dated
                        // dd/MM/yyyy". It then replaces the quotation PO number written into E6,
                        // E76 and E138.
                        if (podate != "")
                        {
                            pono = pono + " Dated " + podate;
                        }

                        Excel.Range rng;
                        rng = xlWorkSheet.get_Range("E6", Missing.Value);
                        rng.Select();
                        rng.Cells.FormulaR1C1 = pono;

                        Excel.Range rng3sh1;
                        rng3sh1 = xlWorkSheet.get_Range("E76", Missing.Value);
                        rng3sh1.Select();
                        rng3sh1.Cells.FormulaR1C1 = pono;

                        Excel.Range rng3sh2;
                        rng3sh2 = xlWorkSheet.get_Range("E138", Missing.Value);
                        rng3sh2.Select();
                        rng3sh2.Cells.FormulaR1C1 = pono;

                        // A dash is inserted after the fifth character of the job number, so
                        // "1234567" becomes "12345-67". A non-empty job number shorter than five
                        // characters makes Substring throw. The result replaces the SO number in
                        // E7, E77 and E139.
                        if (jobno != "")
                        {
                            string sTemp1 = jobno.Substring(0, 5);
                            string sTemp2 = jobno.Substring(5);
                            jobno = sTemp1 + "-" + sTemp2;
                        }
                        Excel.Range rng2;
                        rng2 = xlWorkSheet.get_Range("E7", Missing.Value);
                        rng2.Select();
                        rng2.Cells.FormulaR1C1 = jobno;
                        Excel.Range rng2sh1;
                        rng2sh1 = xlWorkSheet.get_Range("E77", Missing.Value);
                        rng2sh1.Select();
                        rng2sh1.Cells.FormulaR1C1 = jobno;
                        Excel.Range rng2sh2;
                        rng2sh2 = xlWorkSheet.get_Range("E139", Missing.Value);
                        rng2sh2.Select();
                        rng2sh2.Cells.FormulaR1C1 = jobno;

                        // E3 and E73 are rewritten as the enquiry reference, then " dtd ", then
                        // the enquiry date in the current culture's short format. With no date the
                        // text simply ends in " dtd ". E135, the third copy of E3, keeps the plain
                        // reference written by the loop above.
                        string dtd = string.Empty;
                        Excel.Range rng1;
                        rng1 = xlWorkSheet.get_Range("E3", Missing.Value);
                        rng1.Select();
                        if (vBasicValues[4] != "")
                            dtd = Convert.ToDateTime(vBasicValues[4]).ToShortDateString();
                        rng1.Cells.FormulaR1C1 = vBasicValues[1] + " dtd " + dtd;

                        Excel.Range rng1sh2;
                        rng1sh2 = xlWorkSheet.get_Range("E73", Missing.Value);
                        rng1sh2.Select();
                        rng1sh2.Cells.FormulaR1C1 = vBasicValues[1] + " dtd " + dtd;

                        // Two numbers are cut from the key. iTemp comes from the four characters
                        // that start six from the end; jTemp comes from everything after index 23.
                        // Trace: a key ending "/0012-3" gives the slice "0012", which parses to
                        // 12, so leading zeros are lost. TryParse leaves 0 when a slice is not a
                        // whole number, while Substring throws if the key is too short.
                        long iTemp;
                        long jTemp;
                        long.TryParse(colname.Substring(colname.Length - 6, 4), out iTemp);
                        long.TryParse(colname.Substring(23), out jTemp);
                        Excel.Range NextYear;
                        // iTemp goes to column Q and jTemp to column T, in rows 4, 74 and 136.
                        NextYear = xlWorkSheet.get_Range("Q4", Missing.Value);
                        NextYear.Select();
                        NextYear.Cells.FormulaR1C1 = iTemp.ToString();
                        Excel.Range NextMonth;
                        NextMonth = xlWorkSheet.get_Range("T4", Missing.Value);
                        NextMonth.Select();
                        NextMonth.Cells.FormulaR1C1 = jTemp.ToString();

                        Excel.Range NextYearsh2;
                        NextYearsh2 = xlWorkSheet.get_Range("Q74", Missing.Value);
                        NextYearsh2.Select();
                        NextYearsh2.Cells.FormulaR1C1 = iTemp.ToString();
                        Excel.Range NextMonthsh2;
                        NextMonthsh2 = xlWorkSheet.get_Range("T74", Missing.Value);
                        NextMonthsh2.Select();
                        NextMonthsh2.Cells.FormulaR1C1 = jTemp.ToString();

                        Excel.Range NextYearsh3;
                        NextYearsh3 = xlWorkSheet.get_Range("Q136", Missing.Value);
                        NextYearsh3.Select();
                        NextYearsh3.Cells.FormulaR1C1 = iTemp.ToString();
                        Excel.Range NextMonthsh3;
                        NextMonthsh3 = xlWorkSheet.get_Range("T136", Missing.Value);
                        NextMonthsh3.Select();
                        NextMonthsh3.Cells.FormulaR1C1 = jTemp.ToString();

                        // Values kept for later sections. PresUnit feeds the pressure cells, the
                        // actuator shut-off rows and the critical pressure. temp_unit feeds the
                        // design and operating temperatures. den_unit chooses the gas density
                        // label, and fluid_type chooses labels and sizing rows.
                        string temp_unit = string.Empty;
                        string den_unit = string.Empty;
                        string PresUnit = string.Empty;
                        string fluid_type = string.Empty;
                        // Reads the item's basic_grg row. The positional loops below depend on
                        // this column order: index 1 is FLUID_NAME, and indices 13–15 are the
                        // temperature, viscosity and velocity units.
                        DataSet ds2 = objBase.myDataSet("select SERVICE_DESC,FLUID_NAME,FLUID_TYPE,LINESIZE_INLET,LINESIZE_OUTLET,LINESIZE_INLETMM,LINESIZE_OUTLETMM,TAGNO,QTY,LIQUIDFLOW_UNIT,GASFLOW_UNIT,STEAMFLOW_UNIT,PRESSURE_UNIT,TEMP_UNIT,VISCOSITY_UNIT,VELOCITY_UNIT,DIAMETER_UNIT,SCHEDULE_INLET,SCHEDULE_OUTLET,UNREFER_FLUID,THICKNESS_CUSTOM_INLET,THICKNESS_CUSTOM_OUTLET,PRINT_THICKNESS,THICKNESS_INLET,THICKNESS_OUTLET,DENSITY_UNIT,REALOD_INLET,REALOD_OUTLET from basic_grg where itemid='" + colname.Replace("'", "''") + "'");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            temp_unit = ds2.Tables[0].Rows[0]["TEMP_UNIT"].ToString();
                            den_unit = ds2.Tables[0].Rows[0]["DENSITY_UNIT"].ToString();
                            // fluid_type is lower-cased once here. Every later comparison against
                            // "liquid", "gas" or "steam" relies on that.
                            fluid_type = ds2.Tables[0].Rows[0]["FLUID_TYPE"].ToString().ToLower();

                            Excel.Range rng3;
                            rng3 = xlWorkSheet.get_Range("Q5", Missing.Value);
                            rng3.Select();
                            rng3.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["TAGNO"].ToString();

                            // The quantity with " Nos" goes to W4, W74 and W136, and the tag
                            // number to Q5, Q75 and Q137. Variables such as rng1, rng2 and rng3sh1
                            // are reused as scratch references, so their names no longer match the
                            // cells they point to.
                            string aa = ds2.Tables[0].Rows[0]["QTY"].ToString() + " Nos";

                            rng1 = xlWorkSheet.get_Range("W4", Missing.Value);
                            rng1.Select();
                            rng1.Cells.FormulaR1C1 = aa;

                            rng3sh1 = xlWorkSheet.get_Range("Q75", Missing.Value);
                            rng3sh1.Select();
                            rng3sh1.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["TAGNO"].ToString();

                            rng3sh2 = xlWorkSheet.get_Range("Q137", Missing.Value);
                            rng3sh2.Select();
                            rng3sh2.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["TAGNO"].ToString();

                            rng2 = xlWorkSheet.get_Range("W74", Missing.Value);
                            rng2.Select();
                            rng2.Cells.FormulaR1C1 = aa;

                            rng2sh1 = xlWorkSheet.get_Range("W136", Missing.Value);
                            rng2sh1.Select();
                            rng2sh1.Cells.FormulaR1C1 = aa;


                            // The pressure unit goes to F15, F16, F147 and F148, while F17 and
                            // F149 get it without its last character, e.g. "psig" becomes "psi".
                            // An empty unit makes Substring(0, -1) throw, which ends the batch.
                            PresUnit = ds2.Tables[0].Rows[0]["PRESSURE_UNIT"].ToString();

                            Excel.Range rng4;
                            rng4 = xlWorkSheet.get_Range("F15", Missing.Value);
                            rng4.Select();
                            rng4.Cells.FormulaR1C1 = PresUnit;

                            Excel.Range rng4sh1;
                            rng4sh1 = xlWorkSheet.get_Range("F16", Missing.Value);
                            rng4sh1.Select();
                            rng4sh1.Cells.FormulaR1C1 = PresUnit;

                            Excel.Range rng4sh2;
                            rng4sh2 = xlWorkSheet.get_Range("F17", Missing.Value);
                            rng4sh2.Select();
                            rng4sh2.Cells.FormulaR1C1 = PresUnit.Substring(0, PresUnit.Length - 1);

                            Excel.Range rng4sh3;
                            rng4sh3 = xlWorkSheet.get_Range("F147", Missing.Value);
                            rng4sh3.Select();
                            rng4sh3.Cells.FormulaR1C1 = PresUnit;

                            Excel.Range rng4sh4;
                            rng4sh4 = xlWorkSheet.get_Range("F148", Missing.Value);
                            rng4sh4.Select();
                            rng4sh4.Cells.FormulaR1C1 = PresUnit;

                            Excel.Range rng4sh5;
                            rng4sh5 = xlWorkSheet.get_Range("F149", Missing.Value);
                            rng4sh5.Select();
                            rng4sh5.Cells.FormulaR1C1 = PresUnit.Substring(0, PresUnit.Length - 1);

                            // The flow unit in F14 and F146 depends on the fluid type. Liquid and
                            // gas each use their own column, and any other value, steam included,
                            // takes STEAMFLOW_UNIT. Only liquids also fill F19 and F151 with the
                            // pressure unit whose last character is replaced by "a", so "psig"
                            // becomes "psia".
                            if (fluid_type.ToLower() == "liquid")
                            {
                                Excel.Range rng5;
                                rng5 = xlWorkSheet.get_Range("F14", Missing.Value);
                                rng5.Select();
                                rng5.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["LIQUIDFLOW_UNIT"].ToString();

                                Excel.Range rng4a;
                                rng4a = xlWorkSheet.get_Range("F19", Missing.Value);
                                rng4a.Select();
                                rng4a.Cells.FormulaR1C1 = PresUnit.Substring(0, PresUnit.Length - 1) + "a";

                                Excel.Range rng5sh1;
                                rng5sh1 = xlWorkSheet.get_Range("F146", Missing.Value);
                                rng5sh1.Select();
                                rng5sh1.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["LIQUIDFLOW_UNIT"].ToString();

                                Excel.Range rng4ash1;
                                rng4ash1 = xlWorkSheet.get_Range("F151", Missing.Value);
                                rng4ash1.Select();
                                rng4ash1.Cells.FormulaR1C1 = PresUnit.Substring(0, PresUnit.Length - 1) + "a";
                            }
                            else if (fluid_type.ToLower() == "gas")
                            {
                                Excel.Range rng5;
                                rng5 = xlWorkSheet.get_Range("F14", Missing.Value);
                                rng5.Select();
                                rng5.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["GASFLOW_UNIT"].ToString();

                                Excel.Range rng5sh1;
                                rng5sh1 = xlWorkSheet.get_Range("F146", Missing.Value);
                                rng5sh1.Select();
                                rng5sh1.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["GASFLOW_UNIT"].ToString();
                            }
                            else
                            {
                                Excel.Range rng5;
                                rng5 = xlWorkSheet.get_Range("F14", Missing.Value);
                                rng5.Select();
                                rng5.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["STEAMFLOW_UNIT"].ToString();

                                Excel.Range rng5sh1;
                                rng5sh1 = xlWorkSheet.get_Range("F146", Missing.Value);
                                rng5sh1.Select();
                                rng5sh1.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["STEAMFLOW_UNIT"].ToString();
                            }
                            // Copies columns 13, 14 and 15 (temperature, viscosity and velocity
                            // units) to F18, F21 and F24, moving down three rows each step. The
                            // second loop repeats this at F150, F153 and F156.
                            for (int i = 13, j = 18; i < 16; i++, j = j + 3)
                            {
                                Excel.Range NA;
                                NA = xlWorkSheet.get_Range("F" + j.ToString(), Missing.Value);
                                NA.Select();
                                NA.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                            }
                            for (int i = 13, j = 150; i < 16; i++, j = j + 3)
                            {
                                Excel.Range NA;
                                NA = xlWorkSheet.get_Range("F" + j.ToString(), Missing.Value);
                                NA.Select();
                                NA.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                            }

                            // F8–F10, and again F140–F142, receive the service description, fluid
                            // name and fluid type. When the fluid name is "unreferenced liquid" or
                            // "unreferenced gas" in any case, the user-entered UNREFER_FLUID text
                            // is printed instead.
                            for (int i = 0; i < 3; i++)
                            {
                                Excel.Range rng8;
                                rng8 = xlWorkSheet.get_Range("F" + (i + 8), Missing.Value);
                                rng8.Select();
                                if (i == 1)
                                {
                                    if (ds2.Tables[0].Rows[0][i].ToString().ToLower() == "unreferenced liquid")
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["UNREFER_FLUID"].ToString();
                                    else if (ds2.Tables[0].Rows[0][i].ToString().ToLower() == "unreferenced gas")
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["UNREFER_FLUID"].ToString();
                                    else
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                                }
                                else
                                    rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                            }
                            for (int i = 0; i < 3; i++)
                            {
                                Excel.Range rng8;
                                rng8 = xlWorkSheet.get_Range("F" + (i + 140), Missing.Value);
                                rng8.Select();
                                if (i == 1)
                                {
                                    if (ds2.Tables[0].Rows[0][i].ToString().ToLower() == "unreferenced liquid")
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["UNREFER_FLUID"].ToString();
                                    else if (ds2.Tables[0].Rows[0][i].ToString().ToLower() == "unreferenced gas")
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0]["UNREFER_FLUID"].ToString();
                                    else
                                        rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                                }
                                else
                                    rng8.Cells.FormulaR1C1 = ds2.Tables[0].Rows[0][i].ToString();
                            }

                            // These class-level fields are cleared and refilled only when
                            // basic_grg returns a row. For an item without one, they keep whatever
                            // the previous item left in them.
                            vInletLineSizeValue = "";
                            vInletLineSizeUnit = "";
                            vInletSchValue = "";
                            vOutLetLineSizeValue = "";
                            vOutletLineSizeUnit = "";
                            vOutletSchValue = "";

                            // Schedule text printed after the line size in F11/F12. It is replaced
                            // by a wall thickness when thickness printing is on.
                            string vInSchValue = "";
                            string voutSchValue = "";

                            string sThickness1 = "";
                            string sThickness2 = "";
                            string sThickness3 = "";
                            string sThickness4 = "";
                            string sPrintThickness = "";
                            string InletReaminingOd = "";
                            string OutLetReaminingOd = "";
                            string outLetLineSizeInIn = "";
                            sThickness1 = ds2.Tables[0].Rows[0]["THICKNESS_INLET"].ToString();
                            sThickness2 = ds2.Tables[0].Rows[0]["THICKNESS_OUTLET"].ToString();
                            sThickness3 = ds2.Tables[0].Rows[0]["THICKNESS_CUSTOM_INLET"].ToString();
                            sThickness4 = ds2.Tables[0].Rows[0]["THICKNESS_CUSTOM_OUTLET"].ToString();
                            sPrintThickness = ds2.Tables[0].Rows[0]["PRINT_THICKNESS"].ToString();
                            vInSchValue = ds2.Tables[0].Rows[0]["SCHEDULE_INLET"].ToString();
                            voutSchValue = ds2.Tables[0].Rows[0]["SCHEDULE_OUTLET"].ToString();
                            // REALOD values with " mm" replace the line size when thickness
                            // printing is on.
                            InletReaminingOd = ds2.Tables[0].Rows[0]["REALOD_INLET"].ToString() + " mm";
                            OutLetReaminingOd = ds2.Tables[0].Rows[0]["REALOD_OUTLET"].ToString() + " mm";
                            string sLinesizeIn = "";
                            string sLinesizeOut = "";
                            // Sizes come from the millimetre columns with " mm" only when
                            // DIAMETER_UNIT is exactly "mm" (case-sensitive). Otherwise the inch
                            // columns are used with " In", so LINESIZE_INLET 4 prints as "4 In".
                            if (ds2.Tables[0].Rows[0]["DIAMETER_UNIT"].ToString() == "mm")
                            {
                                sLinesizeIn = ds2.Tables[0].Rows[0]["LINESIZE_INLETMM"].ToString() + " mm";
                                sLinesizeOut = ds2.Tables[0].Rows[0]["LINESIZE_OUTLETMM"].ToString() + " mm";
                                vInletLineSizeUnit = "mm";
                                vOutletLineSizeUnit = "mm";
                                outLetLineSizeInIn = ds2.Tables[0].Rows[0]["LINESIZE_OUTLETMM"].ToString();
                            }
                            else
                            {
                                sLinesizeIn = ds2.Tables[0].Rows[0]["LINESIZE_INLET"].ToString() + " In";
                                sLinesizeOut = ds2.Tables[0].Rows[0]["LINESIZE_OUTLET"].ToString() + " In";
                                outLetLineSizeInIn = ds2.Tables[0].Rows[0]["LINESIZE_INLET"].ToString();
                                vInletLineSizeUnit = "In";
                                vOutletLineSizeUnit = "In";
                            }

                            // When PRINT_THICKNESS is "1", the labels in C11/C12 and C143/C144
                            // change to Pipe Size/Thick. The schedule is then replaced by a
                            // thickness in mm, with the custom value preferred over the standard
                            // one, and the size becomes the REALOD value. Trace: custom inlet
                            // empty, standard inlet 6.02 and REALOD_INLET 114.3 give F11 "114.3
                            // mm/6.02 mm".
                            if (sPrintThickness == "1")
                            {
                                Excel.Range rng10a;
                                rng10a = xlWorkSheet.get_Range("C" + "11".ToString(), Missing.Value);
                                rng10a.Select();
                                rng10a.Cells.FormulaR1C1 = "Inlet Pipe Size/Thick.";

                                Excel.Range rng10b;
                                rng10b = xlWorkSheet.get_Range("C" + "12".ToString(), Missing.Value);
                                rng10b.Select();
                                rng10b.Cells.FormulaR1C1 = "Outlet Pipe Size/Thick.";

                                Excel.Range rng10csh1;
                                rng10csh1 = xlWorkSheet.get_Range("C" + "143".ToString(), Missing.Value);
                                rng10csh1.Select();
                                rng10csh1.Cells.FormulaR1C1 = "Inlet Pipe Size/Thick.";

                                Excel.Range rng10dsh1;
                                rng10dsh1 = xlWorkSheet.get_Range("C" + "144".ToString(), Missing.Value);
                                rng10dsh1.Select();
                                rng10dsh1.Cells.FormulaR1C1 = "Outlet Pipe Size/Thick.";
                                if (sThickness3 != "")
                                    vInSchValue = sThickness3 + " mm";
                                else
                                    vInSchValue = sThickness1 + " mm";
                                if (sThickness4 != "")
                                    voutSchValue = sThickness4 + " mm";
                                else
                                    voutSchValue = sThickness2 + " mm";

                                sLinesizeIn = InletReaminingOd;
                                sLinesizeOut = OutLetReaminingOd;

                            }
                            // In every case F11/F143 hold inlet size/schedule and F12/F144 outlet
                            // size/schedule, e.g. "4 In/40" without thickness printing.
                            Excel.Range rng10;
                            rng10 = xlWorkSheet.get_Range("F" + "11".ToString(), Missing.Value);
                            rng10.Select();
                            rng10.Cells.FormulaR1C1 = sLinesizeIn + "/" + vInSchValue;

                            Excel.Range rng10sh1;
                            rng10sh1 = xlWorkSheet.get_Range("F" + "12".ToString(), Missing.Value);
                            rng10sh1.Select();
                            rng10sh1.Cells.FormulaR1C1 = sLinesizeOut + "/" + voutSchValue;

                            Excel.Range rng10ash1;
                            rng10ash1 = xlWorkSheet.get_Range("F" + "143".ToString(), Missing.Value);
                            rng10ash1.Select();
                            rng10ash1.Cells.FormulaR1C1 = sLinesizeIn + "/" + vInSchValue;

                            Excel.Range rng10bsh1;
                            rng10bsh1 = xlWorkSheet.get_Range("F" + "144".ToString(), Missing.Value);
                            rng10bsh1.Select();
                            rng10bsh1.Cells.FormulaR1C1 = sLinesizeOut + "/" + voutSchValue;

                            // The fields get the printed size but the raw schedule columns, even
                            // when the sheet shows a thickness in place of the schedule.
                            vInletLineSizeValue = sLinesizeIn;
                            vInletSchValue = ds2.Tables[0].Rows[0]["SCHEDULE_INLET"].ToString();
                            vOutLetLineSizeValue = sLinesizeOut;
                            vOutletSchValue = ds2.Tables[0].Rows[0]["SCHEDULE_OUTLET"].ToString();
                        }

                        // actlExistFlag is parsed from BODY_ONLY. A value of 0, which is also the
                        // result when there is no row or the text is not numeric, prints the
                        // actuator section. Any other number prints only the 25 valve rows.
                        int actlExistFlag = 0;
                        DataSet ds3 = objBase.myDataSet("select DESIGN_TEMP, DESIGN_PRE,BODY_MTL,BODY_RATING,ENDCONN_PARENT,FACEFINISH,SEAT_LEAKAGE,VALVE_STYLE,ENDCONN_CHILD,MIN_DESIGN_TEMP,FLANGED_RATING,STD_SEATLEAKAGE,MIN_DESIGN_PRESSURE,BODY_ONLY from default_grg where itemid='" + colname.Replace("'", "''") + "'");

                        // Only the first default_grg row is used. Index 0 is DESIGN_TEMP, which
                        // the loop reads by position.
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            int.TryParse(ds3.Tables[0].Rows[0]["BODY_ONLY"].ToString(), out actlExistFlag);

                            // T8/T140 show the design temperature as "design/minimum" followed by
                            // temp_unit. The pair collapses to one value when both match, and a
                            // missing minimum shows "--". Trace: design 250 with an empty minimum
                            // gives "250/--", then a space and the unit. T9/T141 always show
                            // "design / minimum" plus PresUnit, with spaces around the slash and
                            // no collapsing.
                            for (int i = 0; i < 2; i++)
                            {
                                rng2 = xlWorkSheet.get_Range("T" + (i + 8), Missing.Value);
                                rng2.Select();

                                rng2sh1 = xlWorkSheet.get_Range("T" + (i + 140), Missing.Value);
                                rng2sh1.Select();
                                if (i == 0)
                                {
                                    string norm = ds3.Tables[0].Rows[0][i].ToString();
                                    string min = ds3.Tables[0].Rows[0]["MIN_DESIGN_TEMP"].ToString();
                                    string norMin = "";
                                    if (min == "")
                                        min = "--";
                                    if (norm == min)
                                        norMin = norm;
                                    else
                                        norMin = norm + "/" + min;
                                    rng2.Cells.FormulaR1C1 = norMin + " " + temp_unit;
                                    rng2sh1.Cells.FormulaR1C1 = norMin + " " + temp_unit;
                                }
                                else if (i == 1)
                                {
                                    string norm = ds3.Tables[0].Rows[0]["DESIGN_PRE"].ToString();
                                    string min = ds3.Tables[0].Rows[0]["MIN_DESIGN_PRESSURE"].ToString();
                                    if (min == "")
                                        min = "--";
                                    rng2.Cells.FormulaR1C1 = norm + " / " + min + " " + PresUnit;
                                    rng2sh1.Cells.FormulaR1C1 = norm + " / " + min + " " + PresUnit;
                                }
                                else
                                {
                                    rng2.Cells.FormulaR1C1 = ds3.Tables[0].Rows[0][i].ToString() + " " + PresUnit;
                                    rng2sh1.Cells.FormulaR1C1 = ds3.Tables[0].Rows[0][i].ToString() + " " + PresUnit;
                                }
                            }
                        }

                        // Reads the Selection_grg row, which sets flags for later sections.
                        // CALCULATE_FROM_MN picks the sizing table or a note, and
                        // VELOCITYTYPE_TO_PRINT picks inlet or outlet velocity. PRINT_FLASHING and
                        // PRINT_GUIDEMTL control the flashing and guide material output.
                        // FACTORY_NOTES is read as well, and FLOW_CHAR is stored in sValveSeries.
                        DataSet ds4 = objBase.myDataSet("select VALVE_SERIES,VALVESIZE_INLET,FLOW_DIRECTION,BONNET_TYPE,PACKING_TYPE,PACKING_MTL,RATED_CV,FLOW_CHAR,PLUG_MTL,CAGE_MTL,SEAT_MTL,GUIDE_MTL,PLUG_TYPE,SEAT_TYPE,STEM_MTL,CAGE_FUNCTION,GUIDING_TYPE,MAX_OPERTEMP,MIN_OPERTEMP,MAX_OPERPRESSURE,PUB_CURVE,VALVESERIES_FULL,CODIFICATION,HARD_FACING,CALCULATE_FROM_MN,VELOCITYTYPE_TO_PRINT,PRINT_FLASHING,PRINT_GUIDEMTL,FACTORY_NOTES,BELLOW_MTL,TRIM_SIZE from Selection_grg where itemid='" + colname.Replace("'", "''") + "'");
                        string vValveSeries = "";
                        string sReqOnOff = "";
                        string vVelocityType = "";
                        string sPrintFlashing = "";
                        string sPrintGuide = "";
                        string sFactoryNotes = "";
                        string valveFullName = string.Empty;

                        // dtVal lists the values for column F, with row n going to cell F(29+n).
                        // Each branch below adds the same number of rows whether or not its data
                        // exists, so values stay beside their template captions. That makes 25
                        // valve rows, then 14 actuator rows and two closing rows.
                        DataTable dtVal = new DataTable();
                        dtVal.Columns.Add("Body");

                        string sValveCode = string.Empty;
                        string sValveSeries = string.Empty;
                        if (ds4.Tables[0].Rows.Count > 0)
                        {
                            sReqOnOff = ds4.Tables[0].Rows[0]["CALCULATE_FROM_MN"].ToString();
                            sValveSeries = ds4.Tables[0].Rows[0]["FLOW_CHAR"].ToString();
                            vVelocityType = ds4.Tables[0].Rows[0]["VELOCITYTYPE_TO_PRINT"].ToString();
                            sPrintFlashing = ds4.Tables[0].Rows[0]["PRINT_FLASHING"].ToString();
                            sPrintGuide = ds4.Tables[0].Rows[0]["PRINT_GUIDEMTL"].ToString();
                            sFactoryNotes = ds4.Tables[0].Rows[0]["FACTORY_NOTES"].ToString();

                            Excel.Range rng6;
                            // Codification goes to Q6 and Q76 only, with no third copy.
                            rng6 = xlWorkSheet.get_Range("Q" + "6".ToString(), Missing.Value);
                            rng6.Select();
                            rng6.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["CODIFICATION"].ToString();

                            Excel.Range rng6sh1;
                            rng6sh1 = xlWorkSheet.get_Range("Q" + "76".ToString(), Missing.Value);
                            rng6sh1.Select();
                            rng6sh1.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["CODIFICATION"].ToString();


                            valveFullName = ds4.Tables[0].Rows[0]["VALVESERIES_FULL"].ToString();

                            vValveSeries = ds4.Tables[0].Rows[0]["VALVE_SERIES"].ToString();
                            // Row 0 (F29): the report code for the valve series from
                            // AUTOVALUES_MST, or the series text itself when no code row matches.
                            DataSet dsCode = objBase.myDataSet("select CODEREPORT from AUTOVALUES_MST where VALVE_SERIES='" + vValveSeries.Replace("'", "''") + "'");
                            if (dsCode.Tables[0].Rows.Count > 0)
                            {
                                sValveCode = dsCode.Tables[0].Rows[0]["CODEREPORT"].ToString();
                            }
                            else
                                sValveCode = vValveSeries;

                            dtVal.Rows.Add(new object[] { sValveCode });
                            // T10/T142 get the maximum operating temperature with temp_unit, and
                            // T11/T143 the maximum operating pressure with PresUnit.
                            for (int i = 0; i < 2; i++)
                            {
                                rng2 = xlWorkSheet.get_Range("T" + (i + 10), Missing.Value);
                                rng2.Select();

                                rng2sh1 = xlWorkSheet.get_Range("T" + (i + 142), Missing.Value);
                                rng2sh1.Select();
                                if (i == 0)
                                {
                                    rng2.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["MAX_OPERTEMP"].ToString() + " " + temp_unit;
                                    rng2sh1.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["MAX_OPERTEMP"].ToString() + " " + temp_unit;
                                }
                                else
                                {
                                    rng2.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["MAX_OPERPRESSURE"].ToString() + " " + PresUnit;
                                    rng2sh1.Cells.FormulaR1C1 = ds4.Tables[0].Rows[0]["MAX_OPERPRESSURE"].ToString() + " " + PresUnit;
                                }
                            }
                        }
                        else
                        {
                            // With no Selection_grg row, a blank still fills row 0 so the
                            // following rows stay in position.
                            dtVal.Rows.Add(new object[] { "" });
                        }
                        // Row 1 (F30): the valve type, looked up by the full series name from
                        // Selection_grg. It is blank when nothing matches.
                        DataSet dsValveType = objBase.myDataSet("select VALVETYPE from AUTOVALUES_MST where VALVESERIES_FULL='" + valveFullName.Replace("'", "''") + "'");
                        if (dsValveType.Tables[0].Rows.Count > 0)
                        {
                            dtVal.Rows.Add(new object[] { dsValveType.Tables[0].Rows[0][0].ToString() });
                        }
                        else
                        {
                            dtVal.Rows.Add(new object[] { "" });
                        }
                        string sValveSize = string.Empty;
                        // Row 2 (F31): the inlet valve size with " Inch". sValveSize keeps the
                        // bare value for the trim comparison further down.
                        if (ds4.Tables[0].Rows.Count > 0)
                        {
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["VALVESIZE_INLET"].ToString() + " Inch" });
                            sValveSize = ds4.Tables[0].Rows[0]["VALVESIZE_INLET"].ToString();
                        }
                        else
                        {
                            dtVal.Rows.Add(new object[] { "" });
                        }

                        // Rows 3–8 (F32–F37): body material, rating with "# ASME", flow direction,
                        // the end connection twice (F35 and F36), and face finish. When
                        // default_grg has no row, six blanks take their place.
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["BODY_MTL"].ToString() });
                            dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["BODY_RATING"].ToString() + "# ASME" });
                            if (ds4.Tables[0].Rows.Count > 0)
                            {
                                string sFlowDir = ds4.Tables[0].Rows[0]["FLOW_DIRECTION"].ToString();
                                // FTO, FTC and FTO (BOTH PORTS) are spelled out, compared without
                                // regard to case. Any other value prints as stored, and the row is
                                // blank when Selection_grg has no row.
                                if (sFlowDir.ToUpper() == "FTO")
                                    sFlowDir = "Flow to open";
                                else if (sFlowDir.ToUpper() == "FTC")
                                    sFlowDir = "Flow to close";
                                else if (sFlowDir.ToUpper() == "FTO (BOTH PORTS)")
                                    sFlowDir = "Flow to open (Both ports)";

                                dtVal.Rows.Add(new object[] { sFlowDir });
                            }
                            else
                                dtVal.Rows.Add(new object[] { "" });

                            // The end connection is built as "<parent> <flanged rating> <child>",
                            // separated by single spaces, and is added twice.
                            dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["ENDCONN_PARENT"].ToString() + " " + ds3.Tables[0].Rows[0]["FLANGED_RATING"].ToString() + " " + ds3.Tables[0].Rows[0]["ENDCONN_CHILD"].ToString() });
                            dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["ENDCONN_PARENT"].ToString() + " " + ds3.Tables[0].Rows[0]["FLANGED_RATING"].ToString() + " " + ds3.Tables[0].Rows[0]["ENDCONN_CHILD"].ToString() });
                            dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["FACEFINISH"].ToString() });

                        }
                        else
                        {
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                        }
                        // Rows 9–24 (F38–F53): sixteen values from Selection_grg, or sixteen
                        // blanks in the else branch.
                        if (ds4.Tables[0].Rows.Count > 0)
                        {
                            Excel.Range rng10;
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["BONNET_TYPE"].ToString() });
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["PACKING_TYPE"].ToString() });
                            // Row 11 (F40): the packing material, "--" when empty, with " / " and
                            // the bellow material added when one exists. The caption in C40 is
                            // rewritten to match: "Packing / Bellow Material" or "Packing
                            // Material".
                            string PackingMaterial = ds4.Tables[0].Rows[0]["PACKING_MTL"].ToString();
                            string mPackingMaterial = ds4.Tables[0].Rows[0]["BELLOW_MTL"].ToString();

                            if (PackingMaterial == "")
                            {
                                PackingMaterial = "--";
                            }
                            if (mPackingMaterial != "")
                            {
                                dtVal.Rows.Add(new object[] { PackingMaterial + " / " + mPackingMaterial });
                                rng10 = xlWorkSheet.get_Range("C40", Missing.Value);
                                rng10.Select();
                                rng10.Cells.FormulaR1C1 = "Packing / Bellow Material";
                            }
                            else if (mPackingMaterial == "")
                            {
                                dtVal.Rows.Add(new object[] { PackingMaterial });
                                rng10 = xlWorkSheet.get_Range("C40", Missing.Value);
                                rng10.Select();
                                rng10.Cells.FormulaR1C1 = "Packing Material";
                            }
                            // Row 12 (F41): the rated Cv, with the trim appended whenever
                            // TRIM_SIZE differs from the valve size as text. Trace: Cv 120, size 4
                            // and trim 3 give "120 (Trim 3)". Row 13 (F42) is added blank here and
                            // receives orifice and travel later.
                            string sRatedCv = ds4.Tables[0].Rows[0]["RATED_CV"].ToString();
                            string sTrimSize = ds4.Tables[0].Rows[0]["TRIM_SIZE"].ToString();
                            string flowchar = ds4.Tables[0].Rows[0]["FLOW_CHAR"].ToString();


                            if (sTrimSize != sValveSize)
                            {
                                sRatedCv = sRatedCv + " (Trim " + sTrimSize + ")";
                            }
                            dtVal.Rows.Add(new object[] { sRatedCv });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { flowchar });

                            // Row 15 (F44): the seat leakage class with the standard in brackets.
                            // It is blank when default_grg had no row, so the count stays the
                            // same.
                            if (ds3.Tables[0].Rows.Count > 0)
                                dtVal.Rows.Add(new object[] { ds3.Tables[0].Rows[0]["SEAT_LEAKAGE"].ToString() + " (" + ds3.Tables[0].Rows[0]["STD_SEATLEAKAGE"].ToString() + ")" });
                            else
                                dtVal.Rows.Add(new object[] { "" });

                            // Row 16 (F45): the plug type up to its first "(", provided that "("
                            // is not the first character; the trailing space is kept. For example,
                            // "Contoured (A)" prints "Contoured ".
                            string sPlugType = ds4.Tables[0].Rows[0]["PLUG_TYPE"].ToString();
                            if (sPlugType.IndexOf('(') > 0)
                            {
                                sPlugType = sPlugType.Substring(0, sPlugType.IndexOf('('));
                            }
                            dtVal.Rows.Add(new object[] { sPlugType });
                            // Rows 17–19 (F46–F48): seat type, cage function and guiding type.
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["SEAT_TYPE"].ToString() });
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["CAGE_FUNCTION"].ToString() });
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["GUIDING_TYPE"].ToString() });

                            // Row 20 (F49): the plug material. When it contains "HARD FACED", only
                            // the text before that phrase is kept, followed by " + " and the
                            // hard-facing text cut before the word "Hardfacing". Trace: "SS316
                            // HARD FACED" with "Grade 6 Hardfacing" prints "SS316  + Grade 6 ". An
                            // empty hard-facing value leaves just "SS316 ".
                            string PlugMaterial = ds4.Tables[0].Rows[0]["PLUG_MTL"].ToString();
                            string hardFacing = ds4.Tables[0].Rows[0]["HARD_FACING"].ToString();
                            if (PlugMaterial.Contains("HARD FACED"))
                            {
                                int index = PlugMaterial.IndexOf("HARD FACED");
                                if (hardFacing.Contains("Hardfacing"))
                                {
                                    hardFacing = hardFacing.Substring(0, hardFacing.IndexOf("Hardfacing"));
                                }
                                string HardfacingCode = "";
                                if (hardFacing != "")
                                {
                                    HardfacingCode = PlugMaterial.Substring(0, index) + " + " + hardFacing;
                                }
                                else
                                {
                                    HardfacingCode = PlugMaterial.Substring(0, index);
                                }

                                dtVal.Rows.Add(new object[] { HardfacingCode });
                            }
                            else
                            {
                                dtVal.Rows.Add(new object[] { PlugMaterial });
                            }

                            // Row 21 (F50): the seat material, under the same rule. If the plug
                            // branch already cut hardFacing, cutting again changes nothing because
                            // "Hardfacing" is gone.
                            string SeatMaterial = ds4.Tables[0].Rows[0]["SEAT_MTL"].ToString();
                            if (SeatMaterial.Contains("HARD FACED"))
                            {
                                int index = SeatMaterial.IndexOf("HARD FACED");
                                if (hardFacing.Contains("Hardfacing"))
                                {
                                    hardFacing = hardFacing.Substring(0, hardFacing.IndexOf("Hardfacing"));
                                }
                                string HardfacingCode = "";
                                if (hardFacing != "")
                                {
                                    HardfacingCode = SeatMaterial.Substring(0, index) + " + " + hardFacing;
                                }
                                else
                                {
                                    HardfacingCode = SeatMaterial.Substring(0, index);
                                }

                                dtVal.Rows.Add(new object[] { HardfacingCode });
                            }
                            else
                            {
                                dtVal.Rows.Add(new object[] { SeatMaterial });
                            }
                            // Row 22 (F51) is the cage material. Rows 23 (F52) and 24 (F53) follow
                            // with guide and stem material.
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["CAGE_MTL"].ToString() });
                            // Unless PRINT_GUIDEMTL is "1", the guide material is cut before its
                            // first "(" when that is not at index 0. An empty result becomes "NA",
                            // and any valve series starting with "417" also prints "NA".
                            string GuideMaterial = ds4.Tables[0].Rows[0]["GUIDE_MTL"].ToString();
                            if (sPrintGuide != "1")
                            {
                                int IndexofSlash = GuideMaterial.IndexOf("(");
                                if (IndexofSlash > 0)
                                {
                                    GuideMaterial = GuideMaterial.Substring(0, IndexofSlash);
                                }
                            }
                            if (GuideMaterial == "")
                                GuideMaterial = "NA";
                            else
                            {
                                if (vValveSeries.StartsWith("417"))
                                    GuideMaterial = "NA";
                            }
                            dtVal.Rows.Add(new object[] { GuideMaterial });
                            dtVal.Rows.Add(new object[] { ds4.Tables[0].Rows[0]["STEM_MTL"].ToString() });

                            // A70 keeps its template text, and five spaces plus PUB_CURVE are
                            // appended to it. Cells.Text is the displayed text, so a formatted
                            // cell is copied as shown.
                            rng10 = xlWorkSheet.get_Range("A" + "70".ToString(), Missing.Value);
                            rng10.Select();
                            rng10.Cells.FormulaR1C1 = rng10.Cells.Text + "     " + ds4.Tables[0].Rows[0]["PUB_CURVE"].ToString();
                        }
                        else
                        {
                            // Sixteen blanks keep rows 9–24 in place when Selection_grg has no
                            // row.
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                            dtVal.Rows.Add(new object[] { "" });
                        }
                        // Rated travel and orifice are combined into F42 further down. The unit is
                        // "mm" for series 29000 and "In" for every other series.
                        string sRatedtravell = "";
                        string sOrifice = "";
                        DataSet dsActSize = objBase.myDataSet("select RATED_TRAVEL,PILOT_STROKE,CATALOGUE_ORIFICE from ACTUATOR_GRG where itemid='" + colname.Replace("'", "''") + "'");

                        if (dsActSize.Tables[0].Rows.Count > 0)
                        {
                            sRatedtravell = dsActSize.Tables[0].Rows[0]["RATED_TRAVEL"].ToString();
                            string vUnit = string.Empty;
                            if (vValveSeries == "29000")
                            {
                                vUnit = "mm";
                            }
                            else
                                vUnit = "In";
                            if (sRatedtravell != "")
                                sRatedtravell = sRatedtravell + " " + vUnit;
                            // For series 41400, a non-empty pilot stroke is added after a plus
                            // sign. Travel 1.5 with pilot 0.75 gives "1.5 In+0.75 In ".
                            if (vValveSeries == "41400")
                            {
                                string PilotStroke = dsActSize.Tables[0].Rows[0]["PILOT_STROKE"].ToString();
                                if (PilotStroke != "")
                                {

                                    PilotStroke = PilotStroke + " In ";
                                sRatedtravell = sRatedtravell + "+" + PilotStroke;
                                }
                            }
                            sOrifice = dsActSize.Tables[0].Rows[0]["CATALOGUE_ORIFICE"].ToString();
                        }
                        // The orifice follows the same unit rule, and an empty orifice or empty
                        // travel prints "--".
                        if (sOrifice == "")
                        {
                            sOrifice = "--";
                        }
                        else
                        {
                            if (vValveSeries == "29000")
                                sOrifice = sOrifice + " mm";
                            else
                                sOrifice = sOrifice + " In";
                        }

                        if (sRatedtravell == "")
                        {
                            sRatedtravell = "--";
                        }
                        // The actuator section runs only when BODY_ONLY is 0. dt collects fourteen
                        // captions for C54–C67, and dtVal collects the matching fourteen values
                        // for F54–F67, so each caption sits beside its value.
                        if (actlExistFlag == 0)
                        {
                            DataTable dt = new DataTable();
                            dt.Columns.Add("Caption");
                            // Every column is read by name below, and only the first matching row
                            // is used.
                            DataSet dsValAct = objBase.myDataSet(@"select * from ACTUATOR_GRG where itemid='" + colname.Replace("'", "''") + "'");
                            string mPositioner = string.Empty;
                            string ValveActType = string.Empty;
                            if (dsValAct.Tables[0].Rows.Count > 0)
                            {
                                ValveActType = dsValAct.Tables[0].Rows[0]["ACT_TYPE"].ToString();
                                string WithIntegralStarter = dsValAct.Tables[0].Rows[0]["WITHINTEGRAL_SUPPLY"].ToString();
                                // The actuator type must match one of these texts exactly, case
                                // included. Any other type gets fourteen blank captions and
                                // values.
                                if (ValveActType == "Pneumatic Spring Diaphragm")
                                {
                                    // Spring diaphragm: the size gets " In". Bench range and
                                    // supply are labelled psi regardless of PresUnit, while
                                    // shut-off uses PresUnit. The diaphragm material is always
                                    // "Neoprene", and two blank rows bring the count to fourteen.
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "Make/Model/Size" });
                                    dt.Rows.Add(new object[] { "Action" });
                                    dt.Rows.Add(new object[] { "Air Failure" });
                                    dt.Rows.Add(new object[] { "Bench Range" });
                                    dt.Rows.Add(new object[] { "Supply Press." });
                                    dt.Rows.Add(new object[] { "Shut off Press." });
                                    dt.Rows.Add(new object[] { "Hand Wheel/Model" });
                                    dt.Rows.Add(new object[] { "Tubing Size/Matl" });
                                    dt.Rows.Add(new object[] { "Diaphragm Material" });
                                    dt.Rows.Add(new object[] { "Tubing Make" });
                                    dt.Rows.Add(new object[] { "Fitting" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "Spring Diaphragm" });

                                    string ValveActMake = dsValAct.Tables[0].Rows[0]["ACT_MAKE"].ToString();
                                    string ValveActSeries = dsValAct.Tables[0].Rows[0]["ACT_SERIES"].ToString();
                                    string ValveActSize = dsValAct.Tables[0].Rows[0]["ACT_SIZE"].ToString();
                                    mPositioner = dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                                    if (ValveActMake == "")
                                        ValveActMake = "--";
                                    if (ValveActSeries == "")
                                        ValveActSeries = "--";
                                    if (ValveActSize == "")
                                        ValveActSize = "--";
                                    else
                                        ValveActSize = ValveActSize + " In";
                                    // Make, series and size are joined with "/", each shown as
                                    // "--" when empty. Example: make empty, series 667, size 70
                                    // prints "--/667/70 In".
                                    dtVal.Rows.Add(new object[] { ValveActMake + "/" + ValveActSeries + "/" + ValveActSize });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["ACT_ACTION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FAIL_POSITION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SPRING_RANGE"].ToString() + " psi" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SUPPLY_PRE"].ToString() + " psi" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SHUTTOFF_PRE"].ToString() + " " + PresUnit });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["HAND_WHEEL"].ToString() + "/" + dsValAct.Tables[0].Rows[0]["HW_MODEL"].ToString() });
                                    string TubingSize = dsValAct.Tables[0].Rows[0]["TUBING_SIZE"].ToString();
                                    string TubingMaterial = dsValAct.Tables[0].Rows[0]["TUBING_MTL"].ToString();
                                    // An empty tubing size or material becomes "--", and any
                                    // material starting with SS in any case is shortened to "SS".
                                    // Example: size 0.25 with SS316 prints "0.25/SS".
                                    if (TubingSize == "")
                                        TubingSize = "--";
                                    if (TubingMaterial == "")
                                        TubingMaterial = "--";
                                    else if (TubingMaterial.ToUpper().StartsWith("SS"))
                                        TubingMaterial = "SS";


                                    dtVal.Rows.Add(new object[] { TubingSize + "/" + TubingMaterial });
                                    dtVal.Rows.Add(new object[] { "Neoprene" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["TUBING_MAKE"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FITTING_MAKE"].ToString() });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                }
                                else if (ValveActType == "Electrical")
                                {
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "Make/Model" });
                                    dt.Rows.Add(new object[] { "Duty/Starts Hour" });
                                    dt.Rows.Add(new object[] { "Voltage/Input Signal" });
                                    dt.Rows.Add(new object[] { "Limit Switch" });
                                    dt.Rows.Add(new object[] { "Torque Switch" });
                                    dt.Rows.Add(new object[] { "Contacts" });
                                    dt.Rows.Add(new object[] { "Potentiometer" });
                                    dt.Rows.Add(new object[] { "Position Transmitter" });
                                    dt.Rows.Add(new object[] { "Positioner" });
                                    dt.Rows.Add(new object[] { "Cable Gland" });
                                    dt.Rows.Add(new object[] { "Certification" });
                                    dt.Rows.Add(new object[] { "Thrust" });
                                    dt.Rows.Add(new object[] { "Shut Off pressure" });
                                    // Electrical: WITHINTEGRAL_SUPPLY "1" turns the type into
                                    // "Electrical with Integral Starter".
                                    if (WithIntegralStarter == "1")
                                        dtVal.Rows.Add(new object[] { "Electrical with Integral Starter" });
                                    else
                                        dtVal.Rows.Add(new object[] { "Electrical" });

                                    string ValveActMake = dsValAct.Tables[0].Rows[0]["ACT_MAKE"].ToString();
                                    string ValveActSeries = dsValAct.Tables[0].Rows[0]["ACT_MODEL"].ToString();
                                    if (ValveActMake == "")
                                        ValveActMake = "--";
                                    if (ValveActSeries == "")
                                        ValveActSeries = "--";

                                    dtVal.Rows.Add(new object[] { ValveActMake + "/" + ValveActSeries });
                                    // Duty/starts and voltage/input signal are printed as pairs,
                                    // with "--" standing for each empty half.
                                    string sDuty = dsValAct.Tables[0].Rows[0]["DUTY"].ToString();
                                    string sStarts = dsValAct.Tables[0].Rows[0]["STARTS_HR"].ToString();
                                    if (sDuty == "")
                                        sDuty = "--";
                                    if (sStarts == "")
                                        sStarts = "--";
                                    dtVal.Rows.Add(new object[] { sDuty + "/" + sStarts });

                                    string sVolt = dsValAct.Tables[0].Rows[0]["VOLTAGE"].ToString();
                                    string sInputSignal = dsValAct.Tables[0].Rows[0]["INPUT_SIGNAL"].ToString();
                                    if (sVolt == "")
                                        sVolt = "--";
                                    if (sInputSignal == "")
                                        sInputSignal = "--";
                                    dtVal.Rows.Add(new object[] { sVolt + "/" + sInputSignal });

                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["LIMIT_SWITCH"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["TORQUE_SWITCH"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["CONTACTS"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["POTENTIO_METER"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["POS_TRANS"].ToString() });
                                    mPositioner = dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                                    dtVal.Rows.Add(new object[] { mPositioner });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["CABLE_GLAND"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["CERTIFICATION"].ToString() });
                                    double mThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["MAX_THRUST"].ToString());
                                    double mCalcThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["CALC_THRUST"].ToString());
                                    double sFinalThrust = mThrust > mCalcThrust ? mThrust : mCalcThrust;
                                    dtVal.Rows.Add(new object[] { sFinalThrust + " lbf" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SHUTTOFF_PRE"].ToString() + " " + PresUnit });
                                }
                                else if (ValveActType == "Hand Operated")
                                {
                                    // Hand operated: make/model and type fill the second and third
                                    // rows, nine blank rows follow, and thrust and shut-off
                                    // pressure fill the last two, fourteen in all.
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "Make/Model" });
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "" });
                                    dt.Rows.Add(new object[] { "Thrust" });
                                    dt.Rows.Add(new object[] { "Shut Off Press" });
                                    dtVal.Rows.Add(new object[] { "Hand Operated" });

                                    string ValveActMake = dsValAct.Tables[0].Rows[0]["ACT_MAKE"].ToString();
                                    string ValveActSeries = dsValAct.Tables[0].Rows[0]["ACT_MODEL"].ToString();
                                    if (ValveActMake == "")
                                        ValveActMake = "--";
                                    if (ValveActSeries == "")
                                        ValveActSeries = "--";
                                    dtVal.Rows.Add(new object[] { ValveActMake + "/" + ValveActSeries }); // Make/Model
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["ACT_SERIES"].ToString() }); // Type
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    dtVal.Rows.Add(new object[] { "" });
                                    mPositioner = dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                                    // Thrust uses the same larger-of-two rule as the electrical
                                    // branch and also throws on empty values.
                                    double mThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["MAX_THRUST"].ToString());
                                    double mCalcThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["CALC_THRUST"].ToString());
                                    double sFinalThrust = mThrust > mCalcThrust ? mThrust : mCalcThrust;
                                    dtVal.Rows.Add(new object[] { sFinalThrust + " lbf" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SHUTTOFF_PRE"].ToString() + " " + PresUnit });
                                }
                                else if (ValveActType == "Rolling Diaphragm")
                                {
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "Make/Model/Size" });
                                    dt.Rows.Add(new object[] { "Action" });
                                    dt.Rows.Add(new object[] { "Air Failure" });
                                    dt.Rows.Add(new object[] { "Bench Range" });
                                    dt.Rows.Add(new object[] { "Supply Press." });
                                    dt.Rows.Add(new object[] { "Shut off Press." });
                                    dt.Rows.Add(new object[] { "Hand Wheel/Model" });
                                    dt.Rows.Add(new object[] { "Tubing Size/Matl" });
                                    dt.Rows.Add(new object[] { "Diaphram Material" });
                                    // Rolling diaphragm: series 29000 adds a Positioner row before
                                    // tubing make and fitting. Other series add a blank row after
                                    // fitting instead, so both variants keep fourteen rows.
                                    if (vValveSeries == "29000")
                                    {
                                        dt.Rows.Add(new object[] { "Positioner" });
                                        dt.Rows.Add(new object[] { "Tubing Make" });
                                        dt.Rows.Add(new object[] { "Fitting" });
                                    }
                                    else
                                    {
                                        dt.Rows.Add(new object[] { "Tubing Make" });
                                        dt.Rows.Add(new object[] { "Fitting" });
                                        dt.Rows.Add(new object[] { "" });
                                    }
                                    dt.Rows.Add(new object[] { "" });
                                    // The value order below mirrors the captions above, including
                                    // the series 29000 split for the positioner row.
                                    dtVal.Rows.Add(new object[] { "Rolling Diaphragm" });

                                    string ValveActMake = dsValAct.Tables[0].Rows[0]["ACT_MAKE"].ToString();
                                    string ValveActSeries = dsValAct.Tables[0].Rows[0]["ACT_SERIES"].ToString();
                                    string ValveActSize = dsValAct.Tables[0].Rows[0]["ACT_SIZE"].ToString();
                                    if (ValveActMake == "")
                                        ValveActMake = "--";
                                    if (ValveActSeries == "")
                                        ValveActSeries = "--";
                                    if (ValveActSize == "")
                                        ValveActSize = "--";
                                    else
                                        ValveActSize = ValveActSize + " In";
                                    dtVal.Rows.Add(new object[] { ValveActMake + "/" + ValveActSeries + "/" + ValveActSize });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["ACT_ACTION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FAIL_POSITION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SPRING_RANGE"].ToString() + " psi" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SUPPLY_PRE"].ToString() + " psi" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SHUTTOFF_PRE"].ToString() + " " + PresUnit });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["HAND_WHEEL"].ToString() + "/" + dsValAct.Tables[0].Rows[0]["HW_MODEL"].ToString() });
                                    mPositioner = dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                                    string TubingSize = dsValAct.Tables[0].Rows[0]["TUBING_SIZE"].ToString();
                                    string TubingMaterial = dsValAct.Tables[0].Rows[0]["TUBING_MTL"].ToString();
                                    if (TubingSize == "")
                                        TubingSize = "--";
                                    if (TubingMaterial == "")
                                        TubingMaterial = "--";
                                    else if (TubingMaterial.ToUpper().StartsWith("SS"))
                                        TubingMaterial = "SS";


                                    dtVal.Rows.Add(new object[] { TubingSize + "/" + TubingMaterial });
                                    dtVal.Rows.Add(new object[] { "Neoprene" });
                                    if (vValveSeries == "29000")
                                    {
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString() });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["TUBING_MAKE"].ToString() });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FITTING_MAKE"].ToString() });
                                    }
                                    else
                                    {
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["TUBING_MAKE"].ToString() });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FITTING_MAKE"].ToString() });
                                        dtVal.Rows.Add(new object[] { "" });
                                    }
                                    dtVal.Rows.Add(new object[] { "" });
                                }
                                else if (ValveActType == "Pneumatic Piston Cylinder")
                                {
                                    // Piston cylinder: the printed type is "Double Acting Piston
                                    // Cylinder", and the actuator size gets no " In" suffix.
                                    dt.Rows.Add(new object[] { "Type" });
                                    dt.Rows.Add(new object[] { "Make/Model/Size" });
                                    dt.Rows.Add(new object[] { "Action" });
                                    dt.Rows.Add(new object[] { "Air Failure" });
                                    dt.Rows.Add(new object[] { "Supply Pressure" });
                                    dt.Rows.Add(new object[] { "Hand Wheel/Model" });
                                    dt.Rows.Add(new object[] { "Tubing Size/Matl" });
                                    dt.Rows.Add(new object[] { "Volume Tank(VT)/Supply" });
                                    dt.Rows.Add(new object[] { "VT Material" });
                                    dt.Rows.Add(new object[] { "No of Operations" });
                                    dt.Rows.Add(new object[] { "Back Up System" });
                                    dt.Rows.Add(new object[] { "Shut Off Pressure" });
                                    dt.Rows.Add(new object[] { "Tubing Make" });
                                    dt.Rows.Add(new object[] { "Fitting" });
                                    dtVal.Rows.Add(new object[] { "Double Acting Piston Cylinder" });

                                    string ValveActMake = dsValAct.Tables[0].Rows[0]["ACT_MAKE"].ToString();
                                    string ValveActSeries = dsValAct.Tables[0].Rows[0]["ACT_SERIES"].ToString();
                                    string ValveActSize = dsValAct.Tables[0].Rows[0]["ACT_SIZE"].ToString();
                                    if (ValveActMake == "")
                                        ValveActMake = "--";
                                    if (ValveActSeries == "")
                                        ValveActSeries = "--";
                                    if (ValveActSize == "")
                                        ValveActSize = "--";
                                    dtVal.Rows.Add(new object[] { ValveActMake + "/" + ValveActSeries + "/" + ValveActSize });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["ACT_ACTION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FAIL_POSITION"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SUPPLY_PRE"].ToString() + " psi" });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["HAND_WHEEL"].ToString() });
                                    string TubingSize = dsValAct.Tables[0].Rows[0]["TUBING_SIZE"].ToString();
                                    string TubingMaterial = dsValAct.Tables[0].Rows[0]["TUBING_MTL"].ToString();
                                    if (TubingSize == "")
                                        TubingSize = "--";
                                    if (TubingMaterial == "")
                                        TubingMaterial = "--";
                                    else if (TubingMaterial.ToUpper().StartsWith("SS"))
                                        TubingMaterial = "SS";

                                    // The tubing text follows the same "--" and "SS" rules as the
                                    // diaphragm types.
                                    dtVal.Rows.Add(new object[] { TubingSize + "/" + TubingMaterial });
                                    string sVolTank = dsValAct.Tables[0].Rows[0]["VOLTANK_REQUIRED"].ToString();
                                    string sVolCapacity = dsValAct.Tables[0].Rows[0]["VOLTANK_CAPACITY"].ToString();
                                    string sVolSupply = dsValAct.Tables[0].Rows[0]["VOLTANK_SUPPLY"].ToString() + " psi";

                                    if (sVolTank == "")
                                        sVolTank = "--";
                                    if (sVolCapacity == "")
                                        sVolCapacity = "--";
                                    if (sVolSupply == "")
                                        sVolSupply = "--";
                                    // A volume tank answer of "no", in any case, prints "no/NA"
                                    // and then "NA" for material, operations and backup system.
                                    // Otherwise the row shows required/capacity/supply, followed
                                    // by the three stored values.
                                    if (sVolTank.ToLower() == "no")
                                    {
                                        dtVal.Rows.Add(new object[] { sVolTank + "/NA" });
                                        dtVal.Rows.Add(new object[] { "NA" });
                                        dtVal.Rows.Add(new object[] { "NA" });
                                        dtVal.Rows.Add(new object[] { "NA" });
                                    }
                                    else
                                    {
                                        dtVal.Rows.Add(new object[] { sVolTank + "/" + sVolCapacity + "/" + sVolSupply });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["VOLTANK_MTL"].ToString() });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["VOLTANK_OPERS"].ToString() });
                                        dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["BACKUP_SYSTEM"].ToString() });
                                    }
                                    mPositioner = dsValAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                                    // The last three rows are shut-off pressure with PresUnit,
                                    // tubing make and fitting. MAX_THRUST and CALC_THRUST are
                                    // still parsed, so empty values throw here as well.
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["SHUTTOFF_PRE"].ToString() + " " + PresUnit });
                                    double mThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["MAX_THRUST"].ToString());
                                    double mCalcThrust = Convert.ToDouble(dsValAct.Tables[0].Rows[0]["CALC_THRUST"].ToString());
                                    double sFinalThrust = mThrust > mCalcThrust ? mThrust : mCalcThrust;
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["TUBING_MAKE"].ToString() });
                                    dtVal.Rows.Add(new object[] { dsValAct.Tables[0].Rows[0]["FITTING_MAKE"].ToString() });
                                }
                                else
                                {
                                    // Unknown actuator type: fourteen blank captions and fourteen
                                    // blank values.
                                    for (int k = 0; k < 14; k++)
                                    {
                                        dt.Rows.Add(new object[] { "" });
                                        dtVal.Rows.Add(new object[] { "" });
                                    }
                                }
                            }
                            else
                            {
                                // No ACTUATOR_GRG row: fourteen blank captions and values keep the
                                // table at 39 rows before the closing pair.
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });
                                dt.Rows.Add(new object[] { "" });

                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                                dtVal.Rows.Add(new object[] { "" });
                            }
                            // Rows 39 and 40 (F68 and F69) are a fixed "Not Required" and a blank,
                            // making 41 values for F29–F69. The fourteen captions go to C54–C67.
                            dtVal.Rows.Add(new object[] { "Not Required" });
                            dtVal.Rows.Add(new object[] { "" });
                            for (int i = 0; i < 41; i++)
                            {
                                Excel.Range rng8;
                                rng8 = xlWorkSheet.get_Range("F" + (i + 29), Missing.Value);
                                rng8.Select();
                                rng8.Cells.FormulaR1C1 = dtVal.Rows[i][0].ToString();
                            }
                            for (int i = 0; i < 14; i++)
                            {
                                Excel.Range rng8;
                                rng8 = xlWorkSheet.get_Range("C" + (i + 54), Missing.Value);
                                rng8.Select();
                                rng8.Cells.FormulaR1C1 = dt.Rows[i][0].ToString();
                            }
                        }
                        else
                        {
                            // Body-only items write just the 25 valve rows, F29–F53. The actuator
                            // captions and cells from the template are left as they are.
                            for (int i = 0; i < 25; i++)
                            {
                                Excel.Range rng8;
                                rng8 = xlWorkSheet.get_Range("F" + (i + 29), Missing.Value);
                                rng8.Select();
                                rng8.Cells.FormulaR1C1 = dtVal.Rows[i][0].ToString();
                            }
                        }
                        // F42 was written blank from dtVal row 13 and now receives "orifice  |
                        // travel", e.g. "--  |  1.5 In".
                        Excel.Range rng7;
                        rng7 = xlWorkSheet.get_Range("F" + "42", Missing.Value);
                        rng7.Select();
                        rng7.Cells.FormulaR1C1 = sOrifice + "  |  " + sRatedtravell;

                        Excel.Range rng11;
                        rng11 = xlWorkSheet.get_Range("E" + "130", Missing.Value);
                        rng11.Select();
                        // E130 receives the signed-in user id in upper case.
                        rng11.Cells.FormulaR1C1 = GlobalClass.userId.ToUpper();

                        // datacount is the number of sizing conditions. It stays 0 when the note
                        // is printed instead, and it decides which title cells are cleared and
                        // which pages are printed.
                        int datacount = 0;
                        // Any CALCULATE_FROM_MN value other than "1", empty included, prints the
                        // sizing table.
                        if (sReqOnOff != "1")
                        {
                            string Crtical_press = "";
                            DataTable dt3 = new DataTable();
                            dt3.Columns.Add("Values");
                            // Conditions are sorted by CONDITION_INDEX, and that order fixes the
                            // column each one lands in.
                            DataSet dsSizing = objBase.myDataSet("Select FLOW_RATE,INLET_PRESSURE,OUTLET_PRESSURE,PRESSURE_DROP,TEMPERATURE,TSH,GF,VISCOSITY,REQ_CV,CRITICAL_FL,OUTLET_VELOCITY,SOUND_LEVEL,FLOW_CONDITION,PERCENTAGE_OPENING,CRITICAL_PRESSURE,CONDITION_TITLE,MACH_NO,FLASHING_PERCENT,INLET_VELOCITY,VAPOUR_PRESSURE,Z,K,MW from SIZING_GRG where ITEMID='" + colname.Replace("'", "''") + "' order by CONDITION_INDEX");
                            // From here on PresUnit holds the absolute form, "psig" becoming
                            // "psia". Inside this branch it is used only for the critical pressure
                            // text.
                            if (PresUnit.Length > 0)
                            {
                                PresUnit = PresUnit.Substring(0, PresUnit.Length - 1) + "a";
                            }
                            datacount = dsSizing.Tables[0].Rows.Count;
                            if (datacount > 0)
                            {
                                int rowstart;
                                // Each condition appends exactly sixteen values to dt3, so
                                // condition i owns rows 16·i to 16·i+15. The order is title, flow,
                                // inlet, outlet, drop, temperature, two fluid values,
                                // viscosity/K/NA, required Cv, FL, Mach or velocity, sound, flow
                                // condition, opening, flashing.
                                for (int i = 0; i < datacount; i++)
                                {
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["CONDITION_TITLE"].ToString()});
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["FLOW_RATE"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["INLET_PRESSURE"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["OUTLET_PRESSURE"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["PRESSURE_DROP"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["TEMPERATURE"].ToString() });
                                    // Steam adds superheat and GF, liquid adds vapour pressure and
                                    // GF, and gas or any other type adds Z and MW.
                                    if (fluid_type == "steam")
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["TSH"].ToString() });
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["GF"].ToString() });
                                    }
                                    else if (fluid_type == "liquid")
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["VAPOUR_PRESSURE"].ToString() });
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["GF"].ToString() });
                                    }
                                    else
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["Z"].ToString() });
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["MW"].ToString() });
                                    }
                                    // The ninth row is viscosity for liquids, K for gas, and "NA"
                                    // for everything else.
                                    if (fluid_type == "liquid")
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["VISCOSITY"].ToString() });
                                    }
                                    else if (fluid_type == "gas")
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["K"].ToString() });
                                    }
                                    else {
                                        dt3.Rows.Add(new object[] { "NA" });
                                    }
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["REQ_CV"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["CRITICAL_FL"].ToString() });
                                    // The velocity row holds the Mach number for every non-liquid.
                                    // Liquids show inlet velocity when VELOCITYTYPE_TO_PRINT is
                                    // "inlet" in any case, and outlet velocity otherwise.
                                    if (fluid_type == "gas")
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["MACH_NO"].ToString() });
                                    }
                                    else if (fluid_type == "liquid")
                                    {
                                        if (vVelocityType.ToLower() == "inlet")
                                            dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["INLET_VELOCITY"].ToString() });
                                        else
                                            dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["OUTLET_VELOCITY"].ToString() });
                                    }
                                    else
                                    {
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["MACH_NO"].ToString() });
                                    }
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["SOUND_LEVEL"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["FLOW_CONDITION"].ToString() });
                                    dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["PERCENTAGE_OPENING"].ToString() });
                                    // Flashing percent appears only when PRINT_FLASHING is "1";
                                    // otherwise a blank keeps the count at sixteen.
                                    if (sPrintFlashing == "1")
                                        dt3.Rows.Add(new object[] { dsSizing.Tables[0].Rows[i]["FLASHING_PERCENT"].ToString() });
                                    else
                                        dt3.Rows.Add(new object[] { "" });
                                    // This is overwritten for every condition, so the printed
                                    // critical pressure is the last condition's.
                                    Crtical_press = dsSizing.Tables[0].Rows[i]["CRITICAL_PRESSURE"].ToString() + " " + PresUnit;
                                    // Conditions 0–7 fill columns I, K, N, P, R, T, V, W from row
                                    // 13. Conditions 8–15 use the same columns from row 145, 16–23
                                    // from row 162, and 24–31 from row 179. Trace: condition 10
                                    // puts dt3 rows 160–175 into N145–N160. Conditions past 31 are
                                    // collected but never written.
                                    rowstart = 13;
                                    if (i == 0)
                                    {
                                        // Condition 0 goes to I13–I28, the first sixteen dt3 rows.
                                        for (int j = 0; j < 16; j++)
                                        {
                                            Excel.Range rng10;
                                            rng10 = xlWorkSheet.get_Range("I" + (j + 13), Missing.Value);
                                            rng10.Select();
                                            rng10.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                        }
                                    }
                                    else if (i == 1)
                                    {
                                        // Conditions 1–7 each write their sixteen rows downward
                                        // from row 13, advancing rowstart one row per value.
                                        for (int j = 16; j < (16 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("K" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 2)
                                    {
                                        rowstart = 13;
                                        for (int j = 32; j < (32 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("N" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 3)
                                    {
                                        rowstart = 13;
                                        for (int j = 48; j < (48 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("P" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 4)
                                    {
                                        rowstart = 13;
                                        for (int j = 64; j < (64 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("R" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 5)
                                    {
                                        rowstart = 13;
                                        for (int j = 80; j < (80 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("T" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 6)
                                    {
                                        rowstart = 13;
                                        for (int j = 96; j < (96 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("V" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 7)
                                    {
                                        rowstart = 13;
                                        for (int j = 112; j < (112 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("W" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 8)
                                    {
                                        // Second block: conditions 8–15 restart at row 145.
                                        rowstart = 145;
                                        for (int j = 128; j < (128 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("I" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 9)
                                    {
                                        rowstart = 145;
                                        for (int j = 144; j < (144 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("K" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 10)
                                    {
                                        rowstart = 145;
                                        for (int j = 160; j < (160 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("N" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 11)
                                    {
                                        rowstart = 145;
                                        for (int j = 176; j < (176 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("P" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 12)
                                    {
                                        rowstart = 145;
                                        for (int j = 192; j < (192 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("R" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 13)
                                    {
                                        rowstart = 145;
                                        for (int j = 208; j < (208 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("T" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 14)
                                    {
                                        rowstart = 145;
                                        for (int j = 224; j < (224 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("V" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 15)
                                    {
                                        rowstart = 145;
                                        for (int j = 240; j < (240 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("W" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 16)
                                    {
                                        // Third block: conditions 16–23 start at row 162.
                                        rowstart = 162;
                                        for (int j = 256; j < (256 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("I" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 17)
                                    {
                                        rowstart = 162;
                                        for (int j = 272; j < (272 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("K" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 18)
                                    {
                                        rowstart = 162;
                                        for (int j = 288; j < (288 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("N" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 19)
                                    {
                                        rowstart = 162;
                                        for (int j = 304; j < (304 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("P" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 20)
                                    {
                                        rowstart = 162;
                                        for (int j = 320; j < (320 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("R" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 21)
                                    {
                                        rowstart = 162;
                                        for (int j = 336; j < (336 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("T" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 22)
                                    {
                                        rowstart = 162;
                                        for (int j = 352; j < (352 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("V" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 23)
                                    {
                                        rowstart = 162;
                                        for (int j = 368; j < (368 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("W" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 24)
                                    {
                                        // Fourth block: conditions 24–31 start at row 179.
                                        rowstart = 179;
                                        for (int j = 384; j < (384 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("I" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 25)
                                    {
                                        rowstart = 179;
                                        for (int j = 400; j < (400 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("K" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 26)
                                    {
                                        rowstart = 179;
                                        for (int j = 416; j < (416 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("N" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 27)
                                    {
                                        rowstart = 179;
                                        for (int j = 432; j < (432 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("P" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 28)
                                    {
                                        rowstart = 179;
                                        for (int j = 448; j < (448 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("R" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 29)
                                    {
                                        rowstart = 179;
                                        for (int j = 464; j < (464 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("T" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 30)
                                    {
                                        rowstart = 179;
                                        for (int j = 480; j < (480 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("V" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                    else if (i == 31)
                                    {
                                        rowstart = 179;
                                        for (int j = 496; j < (496 + 16); j++)
                                        {
                                            Excel.Range rng15;
                                            rng15 = xlWorkSheet.get_Range("W" + rowstart.ToString(), Missing.Value);
                                            rng15.Select();
                                            rng15.Cells.FormulaR1C1 = dt3.Rows[j][0].ToString();
                                            rowstart++;
                                        }
                                    }
                                }
                            }
                            
                            // T12/T144 show the last condition's critical pressure with the
                            // absolute unit, or "NA" for steam. With no conditions, only the space
                            // and the unit are written.
                            Excel.Range rng20;
                            rng20 = xlWorkSheet.get_Range("T" + "12", Missing.Value);
                            rng20.Select();
                            Excel.Range rng20sh1;
                            rng20sh1 = xlWorkSheet.get_Range("T" + "144", Missing.Value);
                            rng20sh1.Select();
                            if (fluid_type != "steam")
                            {
                                rng20.Cells.FormulaR1C1 = Crtical_press.ToString();
                                rng20sh1.Cells.FormulaR1C1 = Crtical_press.ToString();
                            }
                            else
                            {
                                rng20.Cells.FormulaR1C1 = "NA";
                                rng20sh1.Cells.FormulaR1C1 = "NA";
                            }
                            //---Fluid Based Formular
                            if (fluid_type != "liquid")
                            {
                                // Every non-liquid fluid has "mach" written into E24, and F24, F21
                                // and C28 emptied.
                                Excel.Range rng20a;
                                rng20a = xlWorkSheet.get_Range("E" + "24", Missing.Value);
                                rng20a.Select();
                                rng20a.Cells.FormulaR1C1 = "mach";

                                Excel.Range rng20b;
                                rng20b = xlWorkSheet.get_Range("F" + "24", Missing.Value);
                                rng20b.Select();
                                rng20b.Cells.FormulaR1C1 = "";

                                Excel.Range rng23;
                                rng23 = xlWorkSheet.get_Range("F" + "21", Missing.Value);
                                rng23.Select();
                                rng23.Cells.FormulaR1C1 = "";

                                Excel.Range rng24;
                                rng24 = xlWorkSheet.get_Range("C" + "28", Missing.Value);
                                rng24.Select();
                                rng24.Cells.FormulaR1C1 = "";
                            }
                            if (fluid_type == "liquid")
                            {
                                // Liquids get "Vapour Press." in C19, and C28 is emptied unless
                                // flashing is printed.
                                Excel.Range rng21;
                                rng21 = xlWorkSheet.get_Range("C" + "19", Missing.Value);
                                rng21.Select();
                                rng21.Cells.FormulaR1C1 = "Vapour Press.";

                                if (sPrintFlashing != "1")
                                {
                                    Excel.Range rng24;
                                    rng24 = xlWorkSheet.get_Range("C" + "28", Missing.Value);
                                    rng24.Select();
                                    rng24.Cells.FormulaR1C1 = "";
                                }
                            }
                            else if (fluid_type == "gas")
                            {
                                // Gas gets "Z" in C19 and "K" in C21. C20 reads "Density" with
                                // den_unit in F20, or "MW" when the density unit is mw in any
                                // case. Steam only receives the non-liquid changes above.
                                Excel.Range rng21;
                                rng21 = xlWorkSheet.get_Range("C" + "19", Missing.Value);
                                rng21.Select();
                                rng21.Cells.FormulaR1C1 = "Z";

                                if (den_unit.ToLower() != "mw")
                                {
                                    Excel.Range rng22;
                                    rng22 = xlWorkSheet.get_Range("C" + "20", Missing.Value);
                                    rng22.Select();
                                    rng22.Cells.FormulaR1C1 = "Density";

                                    Excel.Range rng22a;
                                    rng22a = xlWorkSheet.get_Range("F" + "20", Missing.Value);
                                    rng22a.Select();
                                    rng22a.Cells.FormulaR1C1 = den_unit;
                                }
                                else
                                {
                                    Excel.Range rng22;
                                    rng22 = xlWorkSheet.get_Range("C" + "20", Missing.Value);
                                    rng22.Select();
                                    rng22.Cells.FormulaR1C1 = "MW";
                                }
                                Excel.Range rng25;
                                rng25 = xlWorkSheet.get_Range("C" + "21", Missing.Value);
                                rng25.Select();
                                rng25.Cells.FormulaR1C1 = "K";
                            }
                        }
                        else
                        {
                            // When CALCULATE_FROM_MN is "1", I21:W22 is merged and a note is
                            // written into it. The choice tests sValveSeries, which holds
                            // FLOW_CHAR, against "ON-OFF" without regard to case.
                            Excel.Range rng99;
                            rng99 = xlWorkSheet.get_Range("I21:W22", Missing.Value);
                            rng99.Select();
                            rng99.Merge(Missing.Value);
                            if (sValveSeries.ToUpper() != "ON-OFF")
                            {
                                rng99.Cells.FormulaR1C1 = "Refer Annexure for calculation";
                            }
                            else
                            {
                                rng99.Cells.FormulaR1C1 = "As ON/OFF valve,calculation not applicable";
                            }
                        }
                        // Clears row 13 in the condition columns that stay unused. With datacount
                        // 3, P13, R13, T13, V13 and W13 are emptied. With eight or more conditions
                        // nothing is cleared, and after the note path all eight are. Only row 13
                        // is touched.
                        string[] previousCells = new string[8] { "I", "K", "N", "P", "R", "T", "V", "W" }; 
                        for (int i = datacount; i < 8; i++)
                        {
                            Excel.Range r;
                            r = xlWorkSheet.get_Range(previousCells[i] + "13", Missing.Value);
                            r.Select();
                            r.Cells.FormulaR1C1 = "";
                        }
                        // The copy is saved before printing and deleted at the end of the item.
                        xlWorkBook.Save();
                        String pkInstalledPrinters;
                        string[] instPrint = new string[0];
                        // The installed printer names are copied into a string array so that exact
                        // names can be tested.
                        PrinterSettings settings = new PrinterSettings();
                        Array.Resize(ref instPrint, PrinterSettings.InstalledPrinters.Count);
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(instPrint, 0);
                        pkInstalledPrinters = string.Empty;
                       // Uses the first of two named PDF printers that is installed. If neither
                       // is, it falls back to the default printer of a new PrinterSettings.
                       if (Array.Exists(instPrint, element => element == "CutePDF Writer"))
                         {
                            pkInstalledPrinters = "CutePDF Writer";
                        }
                        else if (Array.Exists(instPrint, element => element == "Adobe PDF"))
                        {
                            pkInstalledPrinters = "Adobe PDF";
                        }
                        else
                        {
                            pkInstalledPrinters = settings.PrinterName;
                        }

                        // PrintOut goes to a PostScript file in Temp, because PrintToFile is true.
                        // Up to eight conditions print pages 1 and 2 only, and more conditions
                        // print every page.
                        if (datacount <= 8)
                            xlWorkBook.PrintOut( 1,2,misValue,false, pkInstalledPrinters, true, false, GlobalClass.reportPath + @"Temp\" + savefilename + ".ps");
                        else
                            xlWorkBook.PrintOut(misValue, misValue, misValue, false, pkInstalledPrinters, true, false, GlobalClass.reportPath + @"Temp\" + savefilename + ".ps");

                        // Path to the console interpreter under ProgramFiles\GPLGS, which the
                        // command uses with the pdfwrite device to turn the .ps file into the PDF.
                        string gs = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS" + "\\gswin32c";
                        string exportFiledirr = "\"" + GlobalClass.reportPath + @"AlvoTor\" + foldername + "\\" + savefilename + ".pdf" + @"""";
                        string sourceFiledirr = @"""" + GlobalClass.reportPath + @"Temp\" + savefilename + @".ps" + @"""";
                        // Example command: "<ProgramFiles>\GPLGS\gswin32c" -q -dNOPAUSE
                        // -sDEVICE=pdfwrite
                        // -sOutputFile="<reportPath>AlvoTor\0157\0157-SPEC-a3-0012.pdf"
                        // -f"<reportPath>Temp\0157-SPEC-a3-0012.ps". The paths are quoted because
                        // the program folder contains spaces.
                        string Totalsting = @"""" + gs + @"""" + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + exportFiledirr + " -f" + sourceFiledirr;
                        // The command string is handed to objGeneral.ExecuteCmd. After that the
                        // workbook is closed and this item's Excel instance is told to quit.
                        objGeneral.ExecuteCmd(Totalsting);
                        xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                        xlApp.Quit();
                        // Per-item sweep that repeats the opening one: it ends Excel processes
                        // without a window title and read-only "-SPEC" windows. Errors here are
                        // only logged.
                        try
                        {
                            Process[] oXLProcess;
                            oXLProcess = Process.GetProcessesByName("EXCEL");
                            foreach (Process proc in oXLProcess)
                            {
                                if (proc.MainWindowTitle == "")
                                    proc.Kill();

                                if (proc.MainWindowTitle.Contains("-SPEC") == true && proc.MainWindowTitle.Contains(" [Read-Only]") == true)
                                    proc.Kill();                  
                            }
                            oXLProcess = null;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.ToString());
                        }
                        // Deletes the edited workbook copy. The .ps file stays in Temp.
                        System.IO.File.Delete(GlobalClass.reportPath + @"Temp\" + savefilename + ".xls");
                    }
                }
                // The summary shows the count and the output folder. Nothing is shown when every
                // item was declined.
                this.Cursor = Cursors.Arrow;
                if (sucCount > 0)
                {
                    MessageBox.Show(sucCount.ToString() + " Items Saved in " + GlobalClass.reportPath + @"AlvoTor\" + foldername, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the remaining items, while PDFs already produced stay on
                // disk. The message shows only ex.Message.
                var st = new StackTrace(ex, true);
                var frame = st.GetFrame(0);
                int line = frame.GetFileLineNumber();

                MessageBox.Show(ex.Message.ToString());
                Console.WriteLine(ex.ToString());
                // Ends Excel processes without a window title, and after that every process named
                // acrodist.
                Process[] oXLProcess;
                oXLProcess = Process.GetProcessesByName("EXCEL");
                foreach (Process proc in oXLProcess)
                {
                    if (proc.MainWindowTitle == "")
                        proc.Kill();
                }
                Process[] oPDFProcess;
                oPDFProcess = Process.GetProcessesByName("acrodist");
                foreach (Process proc in oPDFProcess)
                {
                    proc.Kill();
                }
                // Restores the cursor that the failing path left as the wait cursor.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
