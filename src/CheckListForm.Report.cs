/*
 * Fills an Excel checklist template with the form's values and turns it into a PDF, in a folder
 * named from GlobalClass.qtnoDocuments. btnReport_Click runs SetMark and then insertIntoExcel.
 * That method copies CheckList.xls into a Temp folder, writes the header, status, remark and date
 * cells through Excel automation, and saves. It then prints the sheet to a PostScript file and has
 * Ghostscript convert that file to the PDF. CheckListForm_Load starts every date picker disabled.
 * The checkbox handlers shown here affect the report only through each picker's Enabled flag,
 * since a date is written to column E only while its picker is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Management;
using System.Linq;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace AlvoTor
{
    public partial class CheckListForm : Form
    {

        /// <summary>
        /// Builds the checklist PDF for the current qtno. It derives a "yyyy-MM" style folder and
        /// file name, asks before replacing an existing PDF, and fills a temporary copy of the
        /// template cell by cell. It prints that copy to PostScript and converts the result with
        /// Ghostscript. Nothing is caught here, so any failure propagates to btnReport_Click, and
        /// the Excel instance and temporary files can be left behind.
        /// </summary>
        void insertIntoExcel()
        {
            // Read once and reused for the folder name, the file name and cell H3, so all three
            // always agree within one run.
            string currentQtno = GlobalClass.qtnoDocuments;

            // Clears Excel processes before a new automation instance is started, so stale
            // instances and an open read-only copy of a checklist do not hold files or pile up.
            Process[] processName = Process.GetProcessesByName("EXCEL");

            foreach (Process myProcess in processName)
            {
                // An Excel instance started through automation and never made visible reports an
                // empty window title. This includes one left running by an earlier failed run of
                // this method. Any other windowless Excel process on the machine is killed as
                // well.
                if (myProcess.MainWindowTitle == "")
                {
                    myProcess.Kill();
                }
                else if (myProcess.MainWindowTitle.Contains("CheckList") && myProcess.MainWindowTitle.Contains(" [Read-Only]"))
                {
                    myProcess.Kill();
                }
            }

            string filename = "";
            // reportPath is joined to the rest of the path by plain concatenation here and below,
            // so it has to end with a separator. For example, "C:\Reports\" gives
            // "C:\Reports\AlvoTor".
            string excelpath = GlobalClass.reportPath + "AlvoTor";

            // An empty qtno skips the whole report silently: no folder, no file and no message.
            if (currentQtno != "")
            {
                string month = string.Empty;
                // Numbers starting with "MIL" always get month "12". For any other number, the
                // month is the two characters just before the last four. For example,
                // "X/17/052024" has length 11, so Substring(5, 2) gives "05".
                if (currentQtno.StartsWith("MIL"))
                {
                    month = "12";
                }
                else
                {
                    month = currentQtno.Substring(currentQtno.Length - 6, 2);
                }
                // The last four characters become the year part. "X/17/052024" gives "2024-05",
                // and any "MIL..." number gives "<last four>-12". A non-MIL number shorter than
                // six characters makes Substring throw ArgumentOutOfRangeException, which
                // btnReport_Click reports.
                string subfolder = currentQtno.Substring(currentQtno.Length - 4, 4) + "-" + month;
                string excelpath2 = Path.Combine(excelpath, subfolder);
                // Creates the whole chain, including the AlvoTor folder, and does nothing if it
                // already exists.
                Directory.CreateDirectory(excelpath2);
                // Defaults to Yes so that a report with no existing PDF proceeds without a prompt.
                DialogResult dialogResult = DialogResult.Yes;

                // Passed as the unused optional arguments of PrintOut below.
                Missing Default = Missing.Value;
                // Recomputes the same month as above. Both computations must stay identical, or
                // the file name and its folder would disagree.
                month = string.Empty;
                if (currentQtno.StartsWith("MIL"))
                {
                    month = "12";
                }
                else
                {
                    month = currentQtno.Substring(currentQtno.Length - 6, 2);
                }
                // For "X/17/052024" this gives "2024-05-CheckList". The temp .xls and .ps files
                // and the final .pdf all share this base name.
                filename = currentQtno.Substring(currentQtno.Length - 4, 4) + "-" + month + "-CheckList";

                // Only the final PDF is checked. Leftover temp .xls or .ps files with the same
                // name do not trigger the prompt.
                if (File.Exists(excelpath2 + "\\" + filename + ".pdf"))
                {
                    dialogResult = MessageBox.Show("Check List Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                // Answering No ends the method with the existing PDF untouched and no further
                // message.
                if (dialogResult == DialogResult.Yes)
                {

                        // The overwrite flag replaces a temp copy left by an earlier run. The Temp
                        // folder under reportPath is not created here, so File.Copy throws if that
                        // folder is missing. The template itself is never written to.
                        File.Copy(GlobalClass.reportPath+ "CheckList.xls", GlobalClass.reportPath + "Temp\\" + filename + ".xls", true);

                        // A fresh, invisible Excel instance. It keeps running until Quit below,
                        // which is reached only if every step in between succeeds.
                        Application excelapp = new Application();

                        // Type.Missing fills each optional Open parameter, so Excel's defaults
                        // apply.
                        Microsoft.Office.Interop.Excel._Workbook excelWorkbook = excelapp.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + filename + ".xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        // The workbook and then its first sheet are activated because Range.Select
                        // in the steps below only works on the active sheet of the active
                        // workbook.
                        excelWorkbook.Activate();

                        Microsoft.Office.Interop.Excel._Worksheet mySheet = excelWorkbook.Worksheets[1];

                        mySheet.Activate();
                        // The header cells are C4, D3, D4, B3, B4, H2, H3 and H4. Each is selected
                        // and then given its value. FormulaR1C1 stores plain text as a constant,
                        // but a value beginning with "=" would be entered as an R1C1 formula.
                        Range range1 = mySheet.get_Range("C4");
                        range1.Select();
                        range1.Cells.FormulaR1C1 = PoFoiLoi;

                        Range range2 = mySheet.get_Range("D3");
                        range2.Select();
                        range2.Cells.FormulaR1C1 = cmbTo.Text;

                        Range range3 = mySheet.get_Range("D4");
                        range3.Select();
                        range3.Cells.FormulaR1C1 = RefNo;

                        Range range4 = mySheet.get_Range("B3");
                        range4.Select();
                        range4.Cells.FormulaR1C1 = cmbFrom.Text;

                        Range range5 = mySheet.get_Range("B4");
                        range5.Select();
                        range5.Cells.FormulaR1C1 = custName;

                        Range range6 = mySheet.get_Range("H2");
                        range6.Select();
                        // The date field was set once in CheckListForm_Load, so H2 shows the day
                        // the form was opened, not the day the report was made.
                        range6.Cells.FormulaR1C1 = date;

                        Range range7 = mySheet.get_Range("H3");
                        range7.Select();
                        range7.Cells.FormulaR1C1 = currentQtno;

                        Range range8 = mySheet.get_Range("H4");
                        range8.Select();
                        range8.Cells.FormulaR1C1 = SoNo;

                        // The first block covers rows 7 to 17, one row per item (11 rows). Column
                        // C takes the vComAt values, D the vcomNAt values and F the vcomNApp
                        // values. Column E holds the optional dates and G the remarks, both
                        // written further down.
                        Range rangea1 = mySheet.get_Range("C7");
                        rangea1.Select();
                        rangea1.Cells.FormulaR1C1 = vComAt1;

                        Range rangea2 = mySheet.get_Range("C8");
                        rangea2.Select();
                        rangea2.Cells.FormulaR1C1 = vComAt2;

                        Range rangea3 = mySheet.get_Range("C9");
                        rangea3.Select();
                        rangea3.Cells.FormulaR1C1 = vComAt3;

                        Range rangea4 = mySheet.get_Range("C10");
                        rangea4.Select();
                        rangea4.Cells.FormulaR1C1 = vComAt4;

                        Range rangea5 = mySheet.get_Range("C11");
                        rangea5.Select();
                        rangea5.Cells.FormulaR1C1 = vComAt5;

                        Range rangea6 = mySheet.get_Range("C12");
                        rangea6.Select();
                        rangea6.Cells.FormulaR1C1 = vComAt6;

                        Range rangea7 = mySheet.get_Range("C13");
                        rangea7.Select();
                        rangea7.Cells.FormulaR1C1 = vComAt7;

                        Range rangea8 = mySheet.get_Range("C14");
                        rangea8.Select();
                        rangea8.Cells.FormulaR1C1 = vComAt8;

                        Range rangea9 = mySheet.get_Range("C15");
                        rangea9.Select();
                        rangea9.Cells.FormulaR1C1 = vComAt9;

                        Range rangea10 = mySheet.get_Range("C16");
                        rangea10.Select();
                        rangea10.Cells.FormulaR1C1 = vComAt10;

                        Range rangea11 = mySheet.get_Range("C17");
                        rangea11.Select();
                        rangea11.Cells.FormulaR1C1 = vComAt11;

                        // Column D of the first block, rows 7 to 17, in the same item order as
                        // column C.
                        Range rangeb1 = mySheet.get_Range("D7");
                        rangeb1.Select();
                        rangeb1.Cells.FormulaR1C1 = vcomNAt1;

                        Range rangeb2 = mySheet.get_Range("D8");
                        rangeb2.Select();
                        rangeb2.Cells.FormulaR1C1 = vcomNAt2;

                        Range rangeb3 = mySheet.get_Range("D9");
                        rangeb3.Select();
                        rangeb3.Cells.FormulaR1C1 = vcomNAt3;

                        Range rangeb4 = mySheet.get_Range("D10");
                        rangeb4.Select();
                        rangeb4.Cells.FormulaR1C1 = vcomNAt4;

                        Range rangeb5 = mySheet.get_Range("D11");
                        rangeb5.Select();
                        rangeb5.Cells.FormulaR1C1 = vcomNAt5;

                        Range rangeb6 = mySheet.get_Range("D12");
                        rangeb6.Select();
                        rangeb6.Cells.FormulaR1C1 = vcomNAt6;

                        Range rangeb7 = mySheet.get_Range("D13");
                        rangeb7.Select();
                        rangeb7.Cells.FormulaR1C1 = vcomNAt7;

                        Range rangeb8 = mySheet.get_Range("D14");
                        rangeb8.Select();
                        rangeb8.Cells.FormulaR1C1 = vcomNAt8;

                        Range rangeb9 = mySheet.get_Range("D15");
                        rangeb9.Select();
                        rangeb9.Cells.FormulaR1C1 = vcomNAt9;

                        Range rangeb10 = mySheet.get_Range("D16");
                        rangeb10.Select();
                        rangeb10.Cells.FormulaR1C1 = vcomNAt10;

                        Range rangeb11 = mySheet.get_Range("D17");
                        rangeb11.Select();
                        rangeb11.Cells.FormulaR1C1 = vcomNAt11;

  // Column F of the first block, rows 7 to 17.
  Range rangec1 = mySheet.get_Range("F7");
                        rangec1.Select();
                        rangec1.Cells.FormulaR1C1 = vcomNApp1;

                        Range rangec2 = mySheet.get_Range("F8");
                        rangec2.Select();
                        rangec2.Cells.FormulaR1C1 = vcomNApp2;

                        Range rangec3 = mySheet.get_Range("F9");
                        rangec3.Select();
                        rangec3.Cells.FormulaR1C1 = vcomNApp3;

                        Range rangec4 = mySheet.get_Range("F10");
                        rangec4.Select();
                        rangec4.Cells.FormulaR1C1 = vcomNApp4;

                        Range rangec5 = mySheet.get_Range("F11");
                        rangec5.Select();
                        rangec5.Cells.FormulaR1C1 = vcomNApp5;

                        Range rangec6 = mySheet.get_Range("F12");
                        rangec6.Select();
                        rangec6.Cells.FormulaR1C1 = vcomNApp6;

                        Range rangec7 = mySheet.get_Range("F13");
                        rangec7.Select();
                        rangec7.Cells.FormulaR1C1 = vcomNApp7;

                        Range rangec8 = mySheet.get_Range("F14");
                        rangec8.Select();
                        rangec8.Cells.FormulaR1C1 = vcomNApp8;

                        Range rangec9 = mySheet.get_Range("F15");
                        rangec9.Select();
                        rangec9.Cells.FormulaR1C1 = vcomNApp9;

                        Range rangec10 = mySheet.get_Range("F16");
                        rangec10.Select();
                        rangec10.Cells.FormulaR1C1 = vcomNApp10;

                        Range rangec11 = mySheet.get_Range("F17");
                        rangec11.Select();
                        rangec11.Cells.FormulaR1C1 = vcomNApp11;

                        // The second block covers rows 19 to 26 (8 rows). It uses the same column
                        // layout as the first block: C for vtechAt, D for vtechNAt, F for
                        // vtechNApp, E for dates and G for remarks.
                        Range ranged1 = mySheet.get_Range("C19");
                        ranged1.Select();
                        ranged1.Cells.FormulaR1C1 = vtechAt1;

                        Range ranged2 = mySheet.get_Range("C20");
                        ranged2.Select();
                        ranged2.Cells.FormulaR1C1 = vtechAt2;

                        Range ranged3 = mySheet.get_Range("C21");
                        ranged3.Select();
                        ranged3.Cells.FormulaR1C1 = vtechAt3;

                        Range ranged4 = mySheet.get_Range("C22");
                        ranged4.Select();
                        ranged4.Cells.FormulaR1C1 = vtechAt4;

                        Range ranged5 = mySheet.get_Range("C23");
                        ranged5.Select();
                        ranged5.Cells.FormulaR1C1 = vtechAt5;

                        Range ranged6 = mySheet.get_Range("C24");
                        ranged6.Select();
                        ranged6.Cells.FormulaR1C1 = vtechAt6;

                        Range ranged7 = mySheet.get_Range("C25");
                        ranged7.Select();
                        ranged7.Cells.FormulaR1C1 = vtechAt7;

                        Range ranged8 = mySheet.get_Range("C26");
                        ranged8.Select();
                        ranged8.Cells.FormulaR1C1 = vtechAt8;

                        // Column D of the second block, rows 19 to 26.
                        Range rangee1 = mySheet.get_Range("D19");
                        rangee1.Select();
                        rangee1.Cells.FormulaR1C1 = vtechNAt1;

                        Range rangee2 = mySheet.get_Range("D20");
                        rangee2.Select();
                        rangee2.Cells.FormulaR1C1 = vtechNAt2;

                        Range rangee3 = mySheet.get_Range("D21");
                        rangee3.Select();
                        rangee3.Cells.FormulaR1C1 = vtechNAt3;

                        Range rangee4 = mySheet.get_Range("D22");
                        rangee4.Select();
                        rangee4.Cells.FormulaR1C1 = vtechNAt4;

                        Range rangee5 = mySheet.get_Range("D23");
                        rangee5.Select();
                        rangee5.Cells.FormulaR1C1 = vtechNAt5;

                        Range rangee6 = mySheet.get_Range("D24");
                        rangee6.Select();
                        rangee6.Cells.FormulaR1C1 = vtechNAt6;

                        Range rangee7 = mySheet.get_Range("D25");
                        rangee7.Select();
                        rangee7.Cells.FormulaR1C1 = vtechNAt7;

                        Range rangee8 = mySheet.get_Range("D26");
                        rangee8.Select();
                        rangee8.Cells.FormulaR1C1 = vtechNAt8;

                        // Column F of the second block, rows 19 to 26.
                        Range rangef1 = mySheet.get_Range("F19");
                        rangef1.Select();
                        rangef1.Cells.FormulaR1C1 = vtechNApp1;

                        Range rangef2 = mySheet.get_Range("F20");
                        rangef2.Select();
                        rangef2.Cells.FormulaR1C1 = vtechNApp2;

                        Range rangef3 = mySheet.get_Range("F21");
                        rangef3.Select();
                        rangef3.Cells.FormulaR1C1 = vtechNApp3;

                        Range rangef4 = mySheet.get_Range("F22");
                        rangef4.Select();
                        rangef4.Cells.FormulaR1C1 = vtechNApp4;

                        Range rangef5 = mySheet.get_Range("F23");
                        rangef5.Select();
                        rangef5.Cells.FormulaR1C1 = vtechNApp5;

                        Range rangef6 = mySheet.get_Range("F24");
                        rangef6.Select();
                        rangef6.Cells.FormulaR1C1 = vtechNApp6;

                        Range rangef7 = mySheet.get_Range("F25");
                        rangef7.Select();
                        rangef7.Cells.FormulaR1C1 = vtechNApp7;

                        Range rangef8 = mySheet.get_Range("F26");
                        rangef8.Select();
                        rangef8.Cells.FormulaR1C1 = vtechNApp8;

                        

                        // Rows 29 and 30 take one value per column from C to F. Each pair of
                        // fields (…1, …2) fills the same column on the two rows.
                        Range rangeg = mySheet.get_Range("C29");
                        rangeg.Select();
                        rangeg.Cells.FormulaR1C1 = vABG1;

                        Range rangeh = mySheet.get_Range("C30");
                        rangeh.Select();
                        rangeh.Cells.FormulaR1C1 = vABG2;

                        Range rangei = mySheet.get_Range("D29");
                        rangei.Select();
                        rangei.Cells.FormulaR1C1 = vSDBG1;

                        Range rangej = mySheet.get_Range("D30");
                        rangej.Select();
                        rangej.Cells.FormulaR1C1 = vSDBG2;

                        Range rangek = mySheet.get_Range("E29");
                        rangek.Select();
                        rangek.Cells.FormulaR1C1 = vPBG1;

                        Range rangel = mySheet.get_Range("E30");
                        rangel.Select();
                        rangel.Cells.FormulaR1C1 = vPBG2;

                        Range rangem = mySheet.get_Range("F29");
                        rangem.Select();
                        rangem.Cells.FormulaR1C1 = vLC1;

                        Range rangen = mySheet.get_Range("F30");
                        rangen.Select();
                        rangen.Cells.FormulaR1C1 = vLC2;

                        // Rows 32 and 33 use columns C to E, filled in pairs the same way.
                        Range rangeo = mySheet.get_Range("C32");
                        rangeo.Select();
                        rangeo.Cells.FormulaR1C1 = vcomplete1;

                        Range rangep = mySheet.get_Range("C33");
                        rangep.Select();
                        rangep.Cells.FormulaR1C1 = vcomplete2;

                        Range rangeq = mySheet.get_Range("D32");
                        rangeq.Select();
                        rangeq.Cells.FormulaR1C1 = vcom1;

                        Range ranger = mySheet.get_Range("D33");
                        ranger.Select();
                        ranger.Cells.FormulaR1C1 = vcom2;

                        Range ranges = mySheet.get_Range("E32");
                        ranges.Select();
                        ranges.Cells.FormulaR1C1 = vcomTech1;

                        Range rangeu = mySheet.get_Range("E33");
                        rangeu.Select();
                        rangeu.Cells.FormulaR1C1 = vcomTech2;

                        // Row 35 has three single values in C, D and E. Its remark goes to G35
                        // below.
                        Range rangev = mySheet.get_Range("C35");
                        rangev.Select();
                        rangev.Cells.FormulaR1C1 = vSO;

                        Range rangew = mySheet.get_Range("D35");
                        rangew.Select();
                        rangew.Cells.FormulaR1C1 = vPSO;

                        Range rangex = mySheet.get_Range("E35");
                        rangex.Select();
                        rangex.Cells.FormulaR1C1 = vGreenChannel;

                        // Free-text boxes are copied exactly as typed into C36 and C37.
                        Range rangey = mySheet.get_Range("C36");
                        rangey.Select();
                        rangey.Cells.FormulaR1C1 = txtDespatchClearance.Text;

                        Range rangez = mySheet.get_Range("C37");
                        rangez.Select();
                        rangez.Cells.FormulaR1C1 = txtSecialNotes.Text;

                        // Remark text boxes fill column G. comRemark1 to 11 go to rows 7 to 17, so
                        // the remark lines up with the row its item occupies in columns C to F.
                        Range rangeaa1 = mySheet.get_Range("G7");
                        rangeaa1.Select();
                        rangeaa1.Cells.FormulaR1C1 = txtcomRemark1.Text;

                        Range rangeaa2 = mySheet.get_Range("G8");
                        rangeaa2.Select();
                        rangeaa2.Cells.FormulaR1C1 = txtComRemark2.Text;

                        Range rangeaa3 = mySheet.get_Range("G9");
                        rangeaa3.Select();
                        rangeaa3.Cells.FormulaR1C1 = txtcomRemark3.Text;

                        Range rangeaa4 = mySheet.get_Range("G10");
                        rangeaa4.Select();
                        rangeaa4.Cells.FormulaR1C1 = txtcomRemark4.Text;

                        Range rangeaa5 = mySheet.get_Range("G11");
                        rangeaa5.Select();
                        rangeaa5.Cells.FormulaR1C1 = txtcomRemark5.Text;

                        Range rangeaa6 = mySheet.get_Range("G12");
                        rangeaa6.Select();
                        rangeaa6.Cells.FormulaR1C1 = txtcomRemark6.Text;

                        Range rangeaa7 = mySheet.get_Range("G13");
                        rangeaa7.Select();
                        rangeaa7.Cells.FormulaR1C1 = txtcomRemark7.Text;

                        Range rangeaa8 = mySheet.get_Range("G14");
                        rangeaa8.Select();
                        rangeaa8.Cells.FormulaR1C1 = txtcomRemark8.Text;

                        Range rangeaa9 = mySheet.get_Range("G15");
                        rangeaa9.Select();
                        rangeaa9.Cells.FormulaR1C1 = txtcomRemark9.Text;

                        Range rangeaa10 = mySheet.get_Range("G16");
                        rangeaa10.Select();
                        rangeaa10.Cells.FormulaR1C1 = txtcomRemark10.Text;

                        Range rangeaa11 = mySheet.get_Range("G17");
                        rangeaa11.Select();
                        rangeaa11.Cells.FormulaR1C1 = txtcomRemark11.Text;

                        // Tech remarks 1 to 8 go to G19 to G26, matching the second block's rows.
                        Range rangeaa12 = mySheet.get_Range("G19");
                        rangeaa12.Select();
                        rangeaa12.Cells.FormulaR1C1 = txtTechRemark1.Text;

                        Range rangeaa13 = mySheet.get_Range("G20");
                        rangeaa13.Select();
                        rangeaa13.Cells.FormulaR1C1 = txtTechRemark2.Text;

                        Range rangeaa14 = mySheet.get_Range("G21");
                        rangeaa14.Select();
                        rangeaa14.Cells.FormulaR1C1 = txtTechRemark3.Text;

                        Range rangeaa15 = mySheet.get_Range("G22");
                        rangeaa15.Select();
                        rangeaa15.Cells.FormulaR1C1 = txtTechRemark4.Text;

                        Range rangeaa16 = mySheet.get_Range("G23");
                        rangeaa16.Select();
                        rangeaa16.Cells.FormulaR1C1 = txtTechRemark5.Text;

                        Range rangeaa17 = mySheet.get_Range("G24");
                        rangeaa17.Select();
                        rangeaa17.Cells.FormulaR1C1 = txtTechRemark6.Text;

                        Range rangeaa18 = mySheet.get_Range("G25");
                        rangeaa18.Select();
                        rangeaa18.Cells.FormulaR1C1 = txtTechRemark7.Text;

                        Range rangeaa19 = mySheet.get_Range("G26");
                        rangeaa19.Select();
                        rangeaa19.Cells.FormulaR1C1 = txtTechRemark8.Text;

                        // The remaining remarks go to the G cells of rows 29, 30, 32, 33 and 35,
                        // beside the value rows they annotate.
                        Range rangeaa20 = mySheet.get_Range("G29");
                        rangeaa20.Select();
                        rangeaa20.Cells.FormulaR1C1 = txtStatusRemark1.Text;

                        Range rangeaa21 = mySheet.get_Range("G30");
                        rangeaa21.Select();
                        rangeaa21.Cells.FormulaR1C1 = txtStatusRemark2.Text;

                        Range rangeaa22 = mySheet.get_Range("G32");
                        rangeaa22.Select();
                        rangeaa22.Cells.FormulaR1C1 = txttransferRemark1.Text;

                        Range rangeaa23 = mySheet.get_Range("G33");
                        rangeaa23.Select();
                        rangeaa23.Cells.FormulaR1C1 = txtTransferRemark2.Text;

                        Range rangeaa24 = mySheet.get_Range("G35");
                        rangeaa24.Select();
                        rangeaa24.Cells.FormulaR1C1 = RegRemark1.Text;

                        // A date is written only while its picker is enabled, which happens when
                        // the matching "NAt" box is ticked. Otherwise the template's E cell is
                        // left as it was. The picker's Value is written in its dd/MM/yyyy format
                        // (under Mono a picker never shown has an empty Text).
                        if (comDTP1.Enabled == true)
                        {
                            Range rangedt1 = mySheet.get_Range("E7");
                            rangedt1.Select();
                            // In a .NET custom format, "/" is replaced by the current culture's
                            // date separator. 5 March 2024 becomes "05/03/2024" with a "/" culture
                            // but "05.03.2024" with a "." culture. Excel then interprets that text
                            // under its own locale.
                            rangedt1.Cells.FormulaR1C1 = comDTP1.Value.ToString("dd/MM/yyyy");
                        }

                        // comDTP2 to comDTP11 follow the same rule as comDTP1 and map to E8 to
                        // E17, one row per picker.
                        if (comDTP2.Enabled == true)
                        {
                            Range rangedt2 = mySheet.get_Range("E8");
                            rangedt2.Select();
                            rangedt2.Cells.FormulaR1C1 = comDTP2.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP3.Enabled == true)
                        {
                            Range rangedt3 = mySheet.get_Range("E9");
                            rangedt3.Select();
                            rangedt3.Cells.FormulaR1C1 = comDTP3.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP4.Enabled == true)
                        {
                            Range rangedt4 = mySheet.get_Range("E10");
                            rangedt4.Select();
                            rangedt4.Cells.FormulaR1C1 = comDTP4.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP5.Enabled == true)
                        {
                            Range rangedt5 = mySheet.get_Range("E11");
                            rangedt5.Select();
                            rangedt5.Cells.FormulaR1C1 = comDTP5.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP6.Enabled == true)
                        {
                            Range rangedt6 = mySheet.get_Range("E12");
                            rangedt6.Select();
                            rangedt6.Cells.FormulaR1C1 = comDTP6.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP7.Enabled == true)
                        {
                            Range rangedt7 = mySheet.get_Range("E13");
                            rangedt7.Select();
                            rangedt7.Cells.FormulaR1C1 = comDTP7.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP8.Enabled == true)
                        {
                            Range rangedt8 = mySheet.get_Range("E14");
                            rangedt8.Select();
                            rangedt8.Cells.FormulaR1C1 = comDTP8.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP9.Enabled == true)
                        {
                            Range rangedt9 = mySheet.get_Range("E15");
                            rangedt9.Select();
                            rangedt9.Cells.FormulaR1C1 = comDTP9.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP10.Enabled == true)
                        {
                            Range rangedt10 = mySheet.get_Range("E16");
                            rangedt10.Select();
                            rangedt10.Cells.FormulaR1C1 = comDTP10.Value.ToString("dd/MM/yyyy");
                        }

                        if (comDTP11.Enabled == true)
                        {
                            Range rangedt11 = mySheet.get_Range("E17");
                            rangedt11.Select();
                            rangedt11.Cells.FormulaR1C1 = comDTP11.Value.ToString("dd/MM/yyyy");
                        }

                        // techDTP1 to techDTP8 map to E19 to E26. They start disabled in
                        // CheckListForm_Load, so these cells keep the template's content unless
                        // something enables the pickers.
                        if (techDTP1.Enabled == true)
                        {
                            Range rangetdt1 = mySheet.get_Range("E19");
                            rangetdt1.Select();
                            rangetdt1.Cells.FormulaR1C1 = techDTP1.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP2.Enabled == true)
                        {
                            Range rangetdt2 = mySheet.get_Range("E20");
                            rangetdt2.Select();
                            rangetdt2.Cells.FormulaR1C1 = techDTP2.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP3.Enabled == true)
                        {
                            Range rangetdt3 = mySheet.get_Range("E21");
                            rangetdt3.Select();
                            rangetdt3.Cells.FormulaR1C1 = techDTP3.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP4.Enabled == true)
                        {
                            Range rangetdt4 = mySheet.get_Range("E22");
                            rangetdt4.Select();
                            rangetdt4.Cells.FormulaR1C1 = techDTP4.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP5.Enabled == true)
                        {
                            Range rangetdt5 = mySheet.get_Range("E23");
                            rangetdt5.Select();
                            rangetdt5.Cells.FormulaR1C1 = techDTP5.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP6.Enabled == true)
                        {
                            Range rangetdt6 = mySheet.get_Range("E24");
                            rangetdt6.Select();
                            rangetdt6.Cells.FormulaR1C1 = techDTP6.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP7.Enabled == true)
                        {
                            Range rangetdt7 = mySheet.get_Range("E25");
                            rangetdt7.Select();
                            rangetdt7.Cells.FormulaR1C1 = techDTP7.Value.ToString("dd/MM/yyyy");
                        }

                        if (techDTP8.Enabled == true)
                        {
                            Range rangetdt8 = mySheet.get_Range("E26");
                            rangetdt8.Select();
                            rangetdt8.Cells.FormulaR1C1 = techDTP8.Value.ToString("dd/MM/yyyy");
                        }

                        // The filled copy is saved before printing, so the .xls on disk matches
                        // what is printed. The copy is deleted afterwards anyway.
                        excelWorkbook.Save();


                        // Copies the installed printer names into a string array so they can be
                        // searched by exact name.
                        string[] printerlist = new string[0];
                        Array.Resize<string>(ref printerlist, PrinterSettings.InstalledPrinters.Count);
                        PrinterSettings settings = new PrinterSettings();
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printerlist, 0);
                        string printerNotInPrinterList = string.Empty;
                        // Preference order is "CutePDF Writer", then "Adobe PDF", then the default
                        // printer. Names must match exactly, including case.
                        if (printerlist.Contains("CutePDF Writer"))
                        {
                            printerNotInPrinterList = "CutePDF Writer";
                        }
                        else if (printerlist.Contains("Adobe PDF"))
                        {
                            printerNotInPrinterList = "Adobe PDF";
                        }
                        else
                        {
                            // A new PrinterSettings reports the system default printer, so this is
                            // the last resort.
                            printerNotInPrinterList = settings.PrinterName;
                        }

                    // The arguments are: all pages, default copies, no preview, the chosen
                    // printer, print to file, no collation, and the target .ps path. The printer
                    // only shapes the PostScript written to the file; nothing is sent to paper.
                    // The .ps name matches the one Ghostscript reads below.
                    excelWorkbook.PrintOut(Default, Default, Default, false, printerNotInPrinterList, true, false, GlobalClass.reportPath + "Temp\\" + filename + ".ps");


                        // Ghostscript is expected at "<Program Files>\GPLGS\gswin32c". The command
                        // is built from this fixed location and does not search PATH.
                        string ghostScriptLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c";
                        // Both paths are wrapped in double quotes so that folder or file names
                        // containing spaces stay single arguments.
                        string outPdfLocation = '"' + excelpath2 + "\\" + filename + ".pdf" + '"';
                        string inPsLocation = '"' + GlobalClass.reportPath + "Temp\\" + filename + ".ps" + '"';
                        // The result is a line of the form "<gs path>" -q -dNOPAUSE
                        // -sDEVICE=pdfwrite -sOutputFile="<folder>\2024-05-CheckList.pdf"
                        // -f"<Temp>\2024-05-CheckList.ps". pdfwrite renders the PostScript into
                        // the PDF, replacing any existing file with that name.
                        string sCmdPDF = '"' + ghostScriptLocation + '"' + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + outPdfLocation + " -f" + inPsLocation;
                     // The whole command goes to objGeneral.ExecuteCmd as one string. The PDF is
                     // ready only once that command has finished.
                     objGeneral.ExecuteCmd(sCmdPDF);

                        // Closing the workbook and quitting Excel release the temp .xls, which is
                        // then deleted. The .ps file stays in Temp and is overwritten by the next
                        // report with the same name.
                        excelWorkbook.Close();
                        excelapp.Quit();
                        File.Delete(GlobalClass.reportPath + "Temp\\" + filename + ".xls");
                    this.Cursor = Cursors.Arrow;
                    // Reports the target folder, not the file name. The PDF inside it is
                    // "<name>.pdf" as built above.
                    MessageBox.Show("Saved in " + excelpath2, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs SetMark before insertIntoExcel, so the report is written from whatever SetMark
        /// leaves in the fields. Any exception from either call ends up in a plain message box.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                SetMark();
                insertIntoExcel();
            }
            catch (Exception ex)
            {
                // Only the message text is shown. If the failure came after Excel started, its
                // hidden instance keeps running, and the kill loop at the start of the next run
                // removes it.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Prepares the form: all 19 pickers disabled (11 com, 8 tech), default header values, then
        /// the qtno data and saved items loaded.
        /// </summary>
        private void CheckListForm_Load(object sender, EventArgs e)
        {
            // Every date starts disabled, so a fresh form writes no dates to column E until a
            // checkbox handler or the loading calls below enable a picker.
            comDTP1.Enabled = false;
            comDTP2.Enabled = false;
            comDTP3.Enabled = false;
            comDTP4.Enabled = false;
            comDTP5.Enabled = false;
            comDTP6.Enabled = false;
            comDTP7.Enabled = false;
            comDTP8.Enabled = false;
            comDTP9.Enabled = false; ;
            comDTP10.Enabled = false;
            comDTP11.Enabled = false;

            techDTP1.Enabled = false;
            techDTP2.Enabled = false;
            techDTP3.Enabled = false;
            techDTP4.Enabled = false;
            techDTP5.Enabled = false;
            techDTP6.Enabled = false;
            techDTP7.Enabled = false;
            techDTP8.Enabled = false;

            // These defaults are set before the loading calls, so anything GetFrmQtnTable or
            // GetSavedItem assigns afterwards overrides them.
            PoFoiLoi = "PO Ref";
            // The short date uses the current culture's pattern and is fixed at load time. This is
            // the text later written to H2.
            date = DateTime.Now.ToShortDateString();
            string currentQtno = GlobalClass.qtnoDocuments;

            // Both loaders use the same qtno that insertIntoExcel reads later, as long as
            // GlobalClass.qtnoDocuments does not change in between.
            GetFrmQtnTable(currentQtno);

            GetSavedItem();
        }

        /// <summary>
        /// Ticking comAt1 disables comDTP1, so E7 is left as in the template. Unticking it does not
        /// re-enable the picker.
        /// </summary>
        private void comAt1_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt1.Checked == true)
            {
                comDTP1.Enabled = false;
            }
        }

        /// <summary>
        /// The only handler here that can enable a picker. comDTP1 follows comNAt1 exactly, so E7
        /// gets a date precisely when comNAt1 is ticked at report time, unless another handler
        /// disabled the picker afterwards.
        /// </summary>
        private void comNAt1_CheckedChanged(object sender, EventArgs e)
        {
            if (comNAt1.Checked == true)
            {
                comDTP1.Enabled = true;
            }
            else
            {
                comDTP1.Enabled = false;
            }
        }

        /// <summary>
        /// Ticking comNApp1 disables comDTP1 just as comAt1 does. Unticking it leaves the picker as
        /// it is.
        /// </summary>
        private void comNApp1_CheckedChanged(object sender, EventArgs e)
        {
            if (comNApp1.Checked == true)
            {
                comDTP1.Enabled = false;
            }
        }

        /// <summary>
        /// Row 2 (E8): ticking comAt2 disables comDTP2. Unticking it changes nothing.
        /// </summary>
        private void comAt2_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt2.Checked == true)
            {
                comDTP2.Enabled = false;
            }
        }

        /// <summary>
        /// Row 3 (E9): ticking comAt3 disables comDTP3, so that date cell stays as in the template.
        /// </summary>
        private void comAt3_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt3.Checked == true)
            {
                comDTP3.Enabled = false;
            }
        }

        /// <summary>
        /// Row 4 (E10): ticking comAt4 disables comDTP4. Unticking it does not re-enable the
        /// picker.
        /// </summary>
        private void comAt4_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt4.Checked == true)
            {
                comDTP4.Enabled = false;
            }
        }

        /// <summary>
        /// Row 5 (E11): ticking comAt5 disables comDTP5.
        /// </summary>
        private void comAt5_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt5.Checked == true)
            {
                comDTP5.Enabled = false;
            }
        }

        /// <summary>
        /// Row 6 (E12): ticking comAt6 disables comDTP6.
        /// </summary>
        private void comAt6_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt6.Checked == true)
            {
                comDTP6.Enabled = false;
            }
        }

        /// <summary>
        /// Row 7 (E13): ticking comAt7 disables comDTP7.
        /// </summary>
        private void comAt7_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt7.Checked == true)
            {
                comDTP7.Enabled = false;
            }
        }

        /// <summary>
        /// Row 8 (E14): ticking comAt8 disables comDTP8. As with the others, the unticked case is
        /// ignored.
        /// </summary>
        private void comAt8_CheckedChanged(object sender, EventArgs e)
        {
            if (comAt8.Checked == true)
            {
                comDTP8.Enabled = false;
            }
        }
    }
}
