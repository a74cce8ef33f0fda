using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;

namespace AlvoTor
{
    public partial class PQAF : Form
    {
        /// <summary>
        /// Query helper used for every lookup on this form through myDataTable, myReaderSelect,
        /// selectSingleValue and GetData. Only the delete and the insert of a save run on the
        /// OleDbConnection that btnSave_Click opens itself.
        /// </summary>
        ClassBase objBase = new ClassBase();
        /// <summary>
        /// UI and command helper; this form calls its ClearControls, CheckDigit and ExecuteCmd.
        /// </summary>
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Set to 1 by btnPMChelp_Click, which zeroes the other two flags, so PQAF_Activated writes
        /// the picked code into the PMC field. It stays 1 until another help button or F1 on txtId
        /// changes the flags.
        /// </summary>
        int PMCFlag = 0;
        /// <summary>
        /// Customer counterpart of PMCFlag, set to 1 only by btnCustHelp_Click.
        /// </summary>
        int custFlag = 0;
        /// <summary>
        /// Last id produced by GenerateId. It starts at 0, so when PQAF_GRG is empty the first id
        /// handed out is 1.
        /// </summary>
        int vPQAFid = 0;
        /// <summary>
        /// LOCATIONID of the chosen location, filled by GetLocationId just before the insert. When
        /// no location matches, it keeps the value it already held, 0 on a fresh form.
        /// </summary>
        int vLocationId;
        /// <summary>
        /// Set to 1 by F1 on txtId so that PQAF_Activated treats the next picked value as a saved
        /// record id and loads that record.
        /// </summary>
        int IDflag = 0;
        /// <summary>
        /// Record id taken from the picker; GetSavedItems puts it unquoted into its select.
        /// </summary>
        int vIDhelp = 0;
        /// <summary>
        /// Passed for the optional Workbook.PrintOut arguments that keep their defaults.
        /// </summary>
        object missing = global::System.Reflection.Missing.Value;

        string vEnqNature, vReqNature, vchkProj, vchkMil, vchkOther, vChkRepeatMIL,
            vChances, vCompetetors, vCompeteFinal, vDecideOn, vchkDecideOnTick,
            vchkPrice, vchkTeh, vchkDelivery, vDelReq, vPriceNeg, vCreditWorth,
            vContract, vSent, vCustCode, vPMCCode, vForwardOn, vDuedate,
            vCustId, vPMCid, vContractTick, vChanceTick, vCustdelTick, vPriceTick,
            vsentQtnTick, vcreditTick, vchkCompetetrTick,
            vchkNatureReqTick, vrdbNatureEnqTick, vid, vPartOffer, vAvailableParameter;
       

        // Declaring an array of CheckBoxes for competitors
        CheckBox[] chk = new CheckBox[12];
        // Declaring an array of strings to be used for competitors
        string[] represent = new string[12];

        public PQAF()
        {
            InitializeComponent();
        }

        // Doubles single quotes so a text value can be placed inside a quoted SQL literal.
        private static string SafeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the PDF for one saved id. It ends stray spreadsheet processes, then copies the
        /// PQAF.xls template into the Temp folder and fills cells in columns B and G from the
        /// PQAF_GRG row. Finally it prints the workbook to a PostScript file and converts that file
        /// to PDF with an external command. An empty id does nothing.
        /// </summary>
        private void InsertIntoExcel(string vPQAFid)
        {
            String vPath_GRG;
            String vDirectoryName;

            // An EXCEL process is ended when its MainWindowTitle is empty, or when the title
            // contains both "PQAF" and " [Read-Only]". Kill ends such a process at once, without
            // saving anything it holds.
            Process[] AllProcesses = Process.GetProcessesByName("EXCEL");
            foreach (Process ExcelProcess in AllProcesses)
            {
                if (ExcelProcess.MainWindowTitle == "")
                {
                    ExcelProcess.Kill();
                }
                else
                {
                    if (ExcelProcess.MainWindowTitle.Contains("PQAF") &&
                        ExcelProcess.MainWindowTitle.Contains(" [Read-Only]"))
                    {
                        ExcelProcess.Kill();
                    }
                }
            }

            string pdfname = "";
            // Every PDF goes under reportPath plus "AlvoTor", in one subfolder per two-digit year.
            vDirectoryName = GlobalClass.reportPath + "AlvoTor";
            // An empty id skips the whole export, including the folder creation.
            if (vPQAFid != "")
            {
                // Substring(2, 2) keeps the last two digits of the four-digit current year. The
                // folder and file names therefore follow the year in which the report is printed,
                // not the year the record was saved.
                string Year = "PQAF_" + System.DateTime.Today.Year.ToString().Substring(2, 2);
                vPath_GRG = System.IO.Path.Combine(vDirectoryName, Year);
                // CreateDirectory returns without error when the folder already exists, so every
                // export can run it.
                System.IO.Directory.CreateDirectory(vPath_GRG);

                DialogResult result = DialogResult.Yes;
                // The name pattern is PQAF_<id>_<yy>; for id 42 it is "PQAF_42_" followed by the
                // two year digits. The same base name is used for the temp .xls, the .ps file and
                // the final .pdf.
                pdfname = "PQAF_" + vPQAFid + "_" + System.DateTime.Today.Year.ToString().Substring(2, 2);

                // Only an existing PDF with this name raises the question. result starts as Yes,
                // so a first export goes ahead without asking.
                if (System.IO.File.Exists(vPath_GRG + "\\" + pdfname + ".pdf"))
                {
                    // Answering No leaves the existing PDF untouched and ends the export here.
                    result = MessageBox.Show("Check List Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Overwrites any earlier temp copy with the same name, so the template file
                    // itself is never opened or changed.
                    System.IO.File.Copy(GlobalClass.reportPath + "PQAF.xls", GlobalClass.reportPath + @"Temp\" + pdfname + ".xls", true);

                    // Starts a new spreadsheet application instance through COM interop; the Quit
                    // call near the end of this method ends it.
                    Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook ExcelWorkBook = ExcelApp.Workbooks.Open(GlobalClass.reportPath + @"Temp\" + pdfname + ".xls",
                        global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value,
                        global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value,
                        global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value,
                        global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value,
                        global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value);
                    ExcelWorkBook.Activate();
                    // Worksheets is 1-based in the interop model, so index 1 is the first sheet of
                    // the template.
                    Microsoft.Office.Interop.Excel._Worksheet excelWorkSheet =  ExcelWorkBook.Worksheets[1];
                    // Range.Select, used on every cell below, works only on the active sheet,
                    // which is why both Activate calls come first.
                    excelWorkSheet.Activate();
                    
                    DataTable myDataTable = new DataTable();
                    // Reads the saved row, not the controls, so edits that have not been saved
                    // never reach the report.
                    myDataTable = objBase.myDataTable("select * from PQAF_GRG where PQAF_ID='" + SafeSql(vPQAFid) + "'");
                    // When no row has this id, the template copy is saved and printed with its
                    // cells unchanged.
                    if (myDataTable.Rows.Count > 0)
                    {
                        string strCustName;
                        strCustName = "";
                        DataTable myDataTable1 = new DataTable();
                        // PQAF_CUSTOMER holds a customer code. The name written to B2 is looked up
                        // in Customer_Mst and stays empty when the code is not found.
                        myDataTable1 = objBase.myDataTable("select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='" + SafeSql(myDataTable.Rows[0]["PQAF_CUSTOMER"].ToString()) + "'");
                        if (myDataTable1.Rows.Count > 0)
                        {
                            strCustName = myDataTable1.Rows[0]["CMF_CUST_NAME"].ToString();
                        }

                        // Later cells reuse the variables numbered 15 to 20. Each variable holds
                        // only the range written next, so the reuse does not touch cells already
                        // written.
                        Excel.Range xlNewSheetRange, xlNewSheetRange1, xlNewSheetRange2, xlNewSheetRange3,
                            xlNewSheetRange4, xlNewSheetRange5, xlNewSheetRange6, xlNewSheetRange7,
                            xlNewSheetRange8, xlNewSheetRange9, xlNewSheetRange10, xlNewSheetRange11,
                            xlNewSheetRange12, xlNewSheetRange13, xlNewSheetRange14, xlNewSheetRange15,
                            xlNewSheetRange16, xlNewSheetRange17, xlNewSheetRange18, xlNewSheetRange19, xlNewSheetRange20;

                        // Cells are written through FormulaR1C1 with plain strings, so any stored
                        // text that begins with "=" is taken as a formula by the spreadsheet.
                        xlNewSheetRange = excelWorkSheet.get_Range("B2", global::System.Reflection.Missing.Value);
                        xlNewSheetRange.Select();
                        xlNewSheetRange.Cells.FormulaR1C1 = strCustName;

                        xlNewSheetRange1 = excelWorkSheet.get_Range("B3", global::System.Reflection.Missing.Value);
                        xlNewSheetRange1.Select();
                        xlNewSheetRange1.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_PROJECT"].ToString();


                        DataTable dtLoc = new DataTable();
                        // PQAF_LOCATION is numeric and goes into the query unquoted. G3 keeps its
                        // template content when no LOCATION row matches.
                        dtLoc = objBase.myDataTable("select * from LOCATION where LOCATIONID=" + myDataTable.Rows[0]["PQAF_LOCATION"].ToString());
                        if (dtLoc.Rows.Count > 0)
                        {
                            xlNewSheetRange2 = excelWorkSheet.get_Range("G3", global::System.Reflection.Missing.Value);
                            xlNewSheetRange2.Select();
                            xlNewSheetRange2.Cells.FormulaR1C1 = dtLoc.Rows[0]["LOCATION"].ToString();
                        }

                        // B4 is written only when the stored PMC code is not empty and a customer
                        // with that code exists.
                        if (myDataTable.Rows[0]["PQAF_PMC"].ToString() != "")
                        {
                            string sPMCname;
                            sPMCname = "";
                            DataTable myDataTable2 = new DataTable();
                            myDataTable2 = objBase.myDataTable("select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='" + SafeSql(myDataTable.Rows[0]["PQAF_PMC"].ToString()) + "'");
                            if (myDataTable2.Rows.Count > 0)
                            {
                                sPMCname = myDataTable2.Rows[0]["CMF_CUST_NAME"].ToString();
                                xlNewSheetRange3 = excelWorkSheet.get_Range("B4", global::System.Reflection.Missing.Value);
                                xlNewSheetRange3.Select();
                                xlNewSheetRange3.Cells.FormulaR1C1 = sPMCname;
                            }
                        }

                        string strContract;
                        strContract = "";
                        // Maps the stored contract letter, "E" or "L", back to the radio caption.
                        // Any other value writes an empty G4.
                        if (myDataTable.Rows[0]["PQAF_CONTRACT"].ToString() == "E")
                        {
                            strContract = "EPC";
                        }
                        else if (myDataTable.Rows[0]["PQAF_CONTRACT"].ToString() == "L")
                        {
                            strContract = "LSTK";
                        }

                        xlNewSheetRange4 = excelWorkSheet.get_Range("G4", global::System.Reflection.Missing.Value);
                        xlNewSheetRange4.Select();
                        xlNewSheetRange4.Cells.FormulaR1C1 = strContract;


                        xlNewSheetRange5 = excelWorkSheet.get_Range("B5", global::System.Reflection.Missing.Value);
                        xlNewSheetRange5.Select();
                        xlNewSheetRange5.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_LICENSOR"].ToString();


                        xlNewSheetRange6 = excelWorkSheet.get_Range("B6", global::System.Reflection.Missing.Value);
                        xlNewSheetRange6.Select();
                        xlNewSheetRange6.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_ENQREF"].ToString();


                        xlNewSheetRange7 = excelWorkSheet.get_Range("G6", global::System.Reflection.Missing.Value);
                        xlNewSheetRange7.Select();
                        // Writes the due date as the stored value converts to text, so its format
                        // comes from that conversion, not from the date picker.
                        xlNewSheetRange7.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_DUEDATE"].ToString();


                        // Codes come from setEnqNature. "F" and "B" show the two radio captions. A
                        // stored single space passes the empty test but matches neither letter, so
                        // B7 gets an empty string.
                        if (myDataTable.Rows[0]["PQAF_ENQNATURE"].ToString() != "")
                        {
                            string strEnqNature;
                            strEnqNature = "";
                            if (myDataTable.Rows[0]["PQAF_ENQNATURE"].ToString() == "F")
                            {
                                strEnqNature = rdbFirm.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_ENQNATURE"].ToString() == "B")
                            {
                                strEnqNature = rdbBudgetary.Text;
                            }

                            xlNewSheetRange8 = excelWorkSheet.get_Range("B7", global::System.Reflection.Missing.Value);
                            xlNewSheetRange8.Select();
                            xlNewSheetRange8.Cells.FormulaR1C1 = strEnqNature;
                        }

                        // Builds B8 from the nature-of-requirement letters by presence, not by
                        // position. Each caption after the first gets a "/  " prefix (slash and
                        // two spaces). Example: stored "M/O" gives "/  Repl. of MIL valves/
                        // Repl.of other valves", and the Substring(3) below removes the leading
                        // three characters.
                        if (myDataTable.Rows[0]["PQAF_REQNATURE"].ToString() != "")
                        {
                            string strNatureReq;
                            strNatureReq = "";
                            if (myDataTable.Rows[0]["PQAF_REQNATURE"].ToString().Contains("P"))
                            {
                                strNatureReq = chkProj.Text;
                            }
                            if (myDataTable.Rows[0]["PQAF_REQNATURE"].ToString().Contains("M"))
                            {
                                strNatureReq = strNatureReq + "/  " + chkMILvalves.Text;
                            }
                            if (myDataTable.Rows[0]["PQAF_REQNATURE"].ToString().Contains("O"))
                            {
                                strNatureReq = strNatureReq + "/  " + chkOtherValves.Text;
                            }
                            if (myDataTable.Rows[0]["PQAF_REQNATURE"].ToString().Contains("R"))
                            {
                                strNatureReq = strNatureReq + "/  " + chkRepeatMIL.Text;
                            }
                            // The leading "/  " is there only when "P" was absent, because the
                            // Project caption is the one entry added without a prefix.
                            if (strNatureReq.StartsWith("/"))
                            {
                                strNatureReq = strNatureReq.Substring(3);
                            }

                            xlNewSheetRange9 = excelWorkSheet.get_Range("B8", global::System.Reflection.Missing.Value);
                            xlNewSheetRange9.Select();
                            xlNewSheetRange9.Cells.FormulaR1C1 = strNatureReq;
                        }

                        // Same pattern for competitors, with a two-character "/ " prefix and a
                        // trailing space on each caption. Letters follow the represent table in
                        // SetCompetetors. For "O" only the Specify Others caption is written, not
                        // the free text stored after "O-". Example: stored "F/D" gives "/ <caption
                        // 1> / <caption 2> ", and Substring(2) drops the leading "/ ".
                        if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString() != "")
                        {
                            string strCompeter;
                            strCompeter = "";
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("I"))
                            {
                                strCompeter = chkIL.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("F"))
                            {
                                strCompeter = strCompeter + "/ " + chkFisher.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("D"))
                            {
                                strCompeter = strCompeter + "/ " + chkDresser.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("N"))
                            {
                                strCompeter = strCompeter + "/ " + chkIntrol.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("C"))
                            {
                                strCompeter = strCompeter + "/ " + chkCCI.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("K"))
                            {
                                strCompeter = strCompeter + "/ " + chkKoso.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("R"))
                            {
                                strCompeter = strCompeter + "/ " + chkRK.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("B"))
                            {
                                strCompeter = strCompeter + "/ " + chkDembla.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("A"))
                            {
                                strCompeter = strCompeter + "/ " + chkArca.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("W"))
                            {
                                strCompeter = strCompeter + "/ " + chkFlowserve.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("S"))
                            {
                                strCompeter = strCompeter + "/ " + chkSevern.Text + " ";
                            }
                            if (myDataTable.Rows[0]["PQAF_COMPETITORS"].ToString().Contains("O"))
                            {
                                strCompeter = strCompeter + "/ " + chkSpecifyOthers.Text;
                            }
                            if (strCompeter.StartsWith("/"))
                            {
                                strCompeter = strCompeter.Substring(2);
                            }

                            xlNewSheetRange10 = excelWorkSheet.get_Range("B9", global::System.Reflection.Missing.Value);
                            xlNewSheetRange10.Select();
                            xlNewSheetRange10.Cells.FormulaR1C1 = strCompeter;
                        }

                        xlNewSheetRange11 = excelWorkSheet.get_Range("B10", global::System.Reflection.Missing.Value);
                        xlNewSheetRange11.Select();
                        xlNewSheetRange11.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_CUSTPREFER"].ToString();

                        // The six chance letters map one-to-one to the six judgement radio
                        // captions, the same letters setMILChances writes.
                        if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() != "")
                        {
                            string strMILChance;
                            strMILChance = "";
                            if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "R")
                            {
                                strMILChance = rdbJudgeRemote.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "P")
                            {
                                strMILChance = rdbJudgePoor.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "G")
                            {
                                strMILChance = rdbJudgeGood.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "F")
                            {
                                strMILChance = rdbJudgeFair.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "E")
                            {
                                strMILChance = rdbJudgeExcellent.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CHANCES"].ToString() == "S")
                            {
                                strMILChance = rdbJudgeSure.Text;
                            }

                            xlNewSheetRange12 = excelWorkSheet.get_Range("B11", global::System.Reflection.Missing.Value);
                            xlNewSheetRange12.Select();
                            xlNewSheetRange12.Cells.FormulaR1C1 = strMILChance;
                        }

                        // The order-decided-on letters P, T and D become the three checkbox
                        // captions joined by "/  ", then are trimmed in the same way as B8.
                        if (myDataTable.Rows[0]["PQAF_DECIDEON"].ToString() != "")
                        {
                            string strOrderDecideOn;
                            strOrderDecideOn = "";
                            if (myDataTable.Rows[0]["PQAF_DECIDEON"].ToString().Contains("P"))
                            {
                                strOrderDecideOn = chkPrice.Text;
                            }
                            if (myDataTable.Rows[0]["PQAF_DECIDEON"].ToString().Contains("T"))
                            {
                                strOrderDecideOn = strOrderDecideOn + "/  " + chkTech.Text;
                            }
                            if (myDataTable.Rows[0]["PQAF_DECIDEON"].ToString().Contains("D"))
                            {
                                strOrderDecideOn = strOrderDecideOn + "/  " + chkDelivery.Text;
                            }
                            if (strOrderDecideOn.StartsWith("/"))
                            {
                                strOrderDecideOn = strOrderDecideOn.Substring(3);
                            }
                            xlNewSheetRange13 = excelWorkSheet.get_Range("B12", global::System.Reflection.Missing.Value);
                            xlNewSheetRange13.Select();
                            xlNewSheetRange13.Cells.FormulaR1C1 = strOrderDecideOn;
                        }

                        xlNewSheetRange14 = excelWorkSheet.get_Range("G12", global::System.Reflection.Missing.Value);
                        xlNewSheetRange14.Select();
                        // Month text and year are joined by one space; when both are empty, G12
                        // receives a single space.
                        xlNewSheetRange14.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_EXPMON"].ToString() + " " + myDataTable.Rows[0]["PQAF_EXPYR"].ToString();


                        // "Y" means negotiable and "N" non-negotiable here, matching the codes
                        // SetDelReq writes.
                        if (myDataTable.Rows[0]["PQAF_DELREQ"].ToString() != "")
                        {
                            string strDelivery;
                            strDelivery = "";
                            if (myDataTable.Rows[0]["PQAF_DELREQ"].ToString() == "Y")
                            {
                                strDelivery = rdbDeliveryNeg.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_DELREQ"].ToString() == "N")
                            {
                                strDelivery = rdbDeliveryNonNeg.Text;
                            }
                            xlNewSheetRange15 = excelWorkSheet.get_Range("B13", global::System.Reflection.Missing.Value);
                            xlNewSheetRange15.Select();
                            xlNewSheetRange15.Cells.FormulaR1C1 = strDelivery;
                        }

                        xlNewSheetRange16 = excelWorkSheet.get_Range("G13", global::System.Reflection.Missing.Value);
                        xlNewSheetRange16.Select();
                        xlNewSheetRange16.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_MAXDELPERIOD"].ToString();


                        // Same Y/N convention, written by SetPriceNegotiable.
                        if (myDataTable.Rows[0]["PQAF_NEGOTIABLE"].ToString() != "")
                        {
                            string strPriceNegotiable;
                            strPriceNegotiable = "";
                            if (myDataTable.Rows[0]["PQAF_NEGOTIABLE"].ToString() == "Y")
                            {
                                strPriceNegotiable = rdbpricingNeg.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_NEGOTIABLE"].ToString() == "N")
                            {
                                strPriceNegotiable = rdbPricNonNeg.Text;
                            }

                            xlNewSheetRange17 = excelWorkSheet.get_Range("B14", global::System.Reflection.Missing.Value);
                            xlNewSheetRange17.Select();
                            xlNewSheetRange17.Cells.FormulaR1C1 = strPriceNegotiable;
                        }


                        xlNewSheetRange18 = excelWorkSheet.get_Range("G14", global::System.Reflection.Missing.Value);
                        xlNewSheetRange18.Select();
                        xlNewSheetRange18.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_MARGIN"].ToString();


                        xlNewSheetRange19 = excelWorkSheet.get_Range("B15", global::System.Reflection.Missing.Value);
                        xlNewSheetRange19.Select();
                        xlNewSheetRange19.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_PRICERECOMEND"].ToString();


                        xlNewSheetRange20 = excelWorkSheet.get_Range("B16", global::System.Reflection.Missing.Value);
                        xlNewSheetRange20.Select();
                        xlNewSheetRange20.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_PAYTERMS"].ToString();


                        // The five credit letters P, S, E, N and R map to the five credit radio
                        // captions, as setCreditWorthness writes them.
                        if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() != "")
                        {
                            string strCreditWorth;
                            strCreditWorth = "";
                            if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() == "P")
                            {
                                strCreditWorth = rdbCustPoor.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() == "S")
                            {
                                strCreditWorth = rdbCustSatisfactory.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() == "E")
                            {
                                strCreditWorth = rdbCustExcellent.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() == "N")
                            {
                                strCreditWorth = rdbCustNotSure.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_CREDITWORTH"].ToString() == "R")
                            {
                                strCreditWorth = rdbCustRemarks.Text;
                            }

                            xlNewSheetRange15 = excelWorkSheet.get_Range("B17", global::System.Reflection.Missing.Value);
                            xlNewSheetRange15.Select();
                            xlNewSheetRange15.Cells.FormulaR1C1 = strCreditWorth;
                        }

                        xlNewSheetRange16 = excelWorkSheet.get_Range("B18", global::System.Reflection.Missing.Value);
                        xlNewSheetRange16.Select();
                        xlNewSheetRange16.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_REMARKS"].ToString();


                        // "D" means direct and "B" means branch, the codes GetSentTo writes.
                        if (myDataTable.Rows[0]["PQAF_SENTTO"].ToString() != "")
                        {
                            string strSent;
                            strSent = "";
                            if (myDataTable.Rows[0]["PQAF_SENTTO"].ToString() == "D")
                            {
                                strSent = rdbDirect.Text;
                            }
                            else if (myDataTable.Rows[0]["PQAF_SENTTO"].ToString() == "B")
                            {
                                strSent = rdbBranch.Text;
                            }
                            xlNewSheetRange17 = excelWorkSheet.get_Range("B19", global::System.Reflection.Missing.Value);
                            xlNewSheetRange17.Select();
                            xlNewSheetRange17.Cells.FormulaR1C1 = strSent;
                        }


                        xlNewSheetRange18 = excelWorkSheet.get_Range("B20", global::System.Reflection.Missing.Value);
                        xlNewSheetRange18.Select();
                        xlNewSheetRange18.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_SENTREASON"].ToString();


                        xlNewSheetRange19 = excelWorkSheet.get_Range("B21", global::System.Reflection.Missing.Value);
                        xlNewSheetRange19.Select();
                        xlNewSheetRange19.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_FORWARDBY"].ToString();


                        xlNewSheetRange20 = excelWorkSheet.get_Range("G21", global::System.Reflection.Missing.Value);
                        xlNewSheetRange20.Select();
                        // Keeps the first ten characters of the stored forward date, which holds
                        // the date part of a date-and-time text. A value shorter than ten
                        // characters makes Substring throw ArgumentOutOfRangeException.
                        xlNewSheetRange20.Cells.FormulaR1C1 = myDataTable.Rows[0]["PQAF_FORWARDON"].ToString().Substring(0, 10);

                    }

                    // Saves the filled values into the temp copy before printing; that copy is
                    // deleted after conversion.
                    ExcelWorkBook.Save();

                    // Copies the installed printer names into an array so that Contains can search
                    // them by exact name.
                    String[] str_Installed_Printers = new String[PrinterSettings.InstalledPrinters.Count];
                    PrinterSettings settings = new PrinterSettings();

                    ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(str_Installed_Printers, 0);
                    string printerName = string.Empty;
                    // Prefers one of two named PDF printer drivers in the order tested. Otherwise
                    // it falls back to the default printer reported by a new PrinterSettings.
                    if (str_Installed_Printers.Contains("CutePDF Writer"))
                    {
                        printerName = "CutePDF Writer";
                    }
                    else if (str_Installed_Printers.Contains("Adobe PDF"))
                    {
                        printerName = "Adobe PDF";
                    }
                    else
                    {
                        printerName = settings.PrinterName;
                    }

                    // Arguments: no preview, the chosen printer, print-to-file on, collate off,
                    // and a .ps path in Temp. The output is therefore a PostScript file, not
                    // paper.
                    ExcelWorkBook.PrintOut(missing, missing, missing, false,
                    printerName, true, false, GlobalClass.reportPath + @"Temp\" + pdfname + ".ps");

                    // Path of the command-line converter under Program Files; it is the first part
                    // of the command that ExecuteCmd receives.
                    string filename1 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\GPLGS\gswin32c";

                    string filename2 = "\"" + vPath_GRG + "\\" + pdfname + ".pdf" + "\"";
                    string filename3 = "\"" + GlobalClass.reportPath + @"Temp\" + pdfname + ".ps" + "\"";

                    // The command has the form "<converter>" -q -dNOPAUSE -sDEVICE=pdfwrite
                    // -sOutputFile="<pdf>" -f"<ps>". Every path is wrapped in quotes, so folder
                    // names with spaces stay single arguments.
                    string coreArgs = "\"" + filename1 + "\"" +
                    //path to ghostscriptProgram            
                    " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + filename2 +
                    //argument configuring ghostscriptProgram to output PDF file
                    " -f" + filename3;    //path to PSfile

                    objGeneral.ExecuteCmd(coreArgs);

                    // Closes the workbook, quits the instance and removes the temp .xls, in that
                    // order.
                    ExcelWorkBook.Close(global::System.Reflection.Missing.Value, global::System.Reflection.Missing.Value,
                       global::System.Reflection.Missing.Value);
                    ExcelApp.Quit();
                    System.IO.File.Delete(GlobalClass.reportPath + @"Temp\" + pdfname + ".xls");
                    // After conversion, every process named acrodist is ended.
                    Process[] AllProcesses1 = Process.GetProcessesByName("acrodist");
                    foreach (Process ExcelProcess in AllProcesses1)
                    {

                        ExcelProcess.Kill();

                    }
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Saved in " + vPath_GRG, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// Disposes every open form except this one, the MDI parent, the login form and the
        /// dashboard. Forms are compared by ToString, so they match by type and caption. The
        /// array is sized to the number of open forms.
        /// </summary>
        private void closeallforms()
        {
            Form[] f = new Form[Application.OpenForms.Count];
            int i = 0;
            // These three instances are created only to supply type-and-caption strings for the
            // comparison below.
            MDIParent1 md = new MDIParent1();
            UserLogin objLogin = new UserLogin();
            DashBoardMain objDash = new DashBoardMain();
            // Forms are gathered first and disposed after the loop. Disposing a form removes it
            // from Application.OpenForms, and changing that collection inside foreach throws.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.ToString() != md.ToString() && frm != this
                    && frm.ToString() != objLogin.ToString() && frm.ToString() != objDash.ToString())
                {
                    f[i] = frm;
                    i++;
                }
            }
            if (f != null)
            {
                for (int p = 0; p < i; p++)
                f[p].Dispose();

            }
        }
        // To Get Id number.
        public void GenerateId()
        {
            // The next id is the largest stored PQAF_ID plus one; a maximum of 41 gives 42. An
            // empty table yields DBNull, and the field is incremented instead. Convert.ToInt16
            // throws OverflowException for a stored maximum above 32767.
            object res = objBase.selectSingleValue("select max(PQAF_ID) from PQAF_GRG");
            if (res != System.DBNull.Value)
            {
                vPQAFid = Convert.ToInt16(res) + 1;
            }
            else
            {
                vPQAFid = vPQAFid + 1;
            }
            txtId.Text = vPQAFid.ToString();
        }

        /// <summary>
        /// Called only from btnSave_Click with its open transaction. When txtId names a stored row,
        /// that row is deleted through trans. Otherwise GenerateId writes a fresh id into txtId.
        /// vid ends up holding the last PQAF_ID the reader returned.
        /// </summary>
        public void DeleteAlreadyExistData(OleDbTransaction trans)
        {
            // Searches by the text in txtId. On a new form the box is empty, and when no row is
            // found the id comes from GenerateId.
            OleDbDataReader dr = objBase.myReaderSelect("select PQAF_ID from PQAF_GRG where PQAF_ID ='" + SafeSql(txtId.Text) + "'");
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    vid = dr["PQAF_ID"].ToString();
                }
                dr.Close();
                new OleDbCommand("delete from PQAF_GRG where PQAF_ID ='" + SafeSql(vid) + "'", trans.Connection) { Transaction = trans }.ExecuteNonQuery();
            }
            else
            {
                GenerateId();
            }
        }

        /// <summary>
        /// Empties header fields, the three tabs and every radio and checkbox group, then
        /// GetDefault restores the starting state. Clearing txtId means the next save assigns a new
        /// id through GenerateId instead of replacing a row.
        /// </summary>
        public void ClearAll()
        {
            txtId.Text = "";
            cmbRegName.Text = "";
            txtRegRef.Text = "";
            txtCustName.Text = "";
            txtPMC.Text = "";
            cmbLocation.Text = "";
            txtForwrdBy.Text = "";
            txtSpRemarks.Text = "";
            txtProjName.Text = "";
            txtEnqRefDate.Text = "";
            txtProjLicensor.Text = "";
            dtpDueDate.Text = "";
            objGeneral.ClearControls(natureReqPanel);
            txtCustRef.Text = "";
            objGeneral.ClearControls(CompetetrPanel);
            txtSpecifyOther.Text = "";
            objGeneral.ClearControls(orederDecidePanel);
            cmbMonth.Text = "";
            cmbYear.Text = "";
            txtPricing.Text = "";
            txtPayment.Text = "";
            txtDeliveryNonNeg.Text = "";
            txtPricingNeg.Text = "";
            txtSentReason.Text = "";
            cmbAvailableParameters.Text = "";
            cmbPartOffer.Text = "";

            objGeneral.ClearControls(CustDelMainPanel);
            objGeneral.ClearControls(pricingMainPanel);
            objGeneral.ClearControls(creditPanel);
            objGeneral.ClearControls(sentPanel);
            objGeneral.ClearControls(chancePanel);
            objGeneral.ClearControls(contractrPanel);
            objGeneral.ClearControls(natureEnqPanel);

            GetDefault();
        }
        /// <summary>
        /// Puts "F" or "B" in vEnqNature, or a single space when neither radio is ticked.
        /// SetrdbNatureEnq and InsertIntoExcel read these same letters.
        /// </summary>
        public void setEnqNature()
        {
            vEnqNature = " ";
            if (rdbFirm.Checked)
            {
                vEnqNature = "F";
            }
            if (rdbBudgetary.Checked)
            {
                vEnqNature = "B";
            }
        }
        /// <summary>
        /// Loads the record whose id is in vIDhelp. ClearAll runs first so nothing from the
        /// previous record remains. The select joins LOCATION on PQAF_LOCATION, so a row whose
        /// location id has no LOCATION entry is not found and the form stays cleared. Plain fields
        /// are copied while reading; coded fields go to the Tick fields and are applied after the
        /// reader is closed.
        /// </summary>
        public void GetSavedItems()
        {
            vPartOffer="";
            vAvailableParameter="";

            ClearAll();
            OleDbDataReader dr = objBase.myReaderSelect("select * from LOCATION, PQAF_GRG where LOCATION.LOCATIONID=PQAF_GRG.PQAF_LOCATION and PQAF_ID=" + vIDhelp);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    txtId.Text = dr["PQAF_ID"].ToString();
                    cmbRegName.Text = dr["PQAF_REGION"].ToString();
                    txtRegRef.Text = dr["PQAF_REGIONREF"].ToString();
                    vCustId = dr["PQAF_CUSTOMER"].ToString();
                    vPMCid = dr["PQAF_PMC"].ToString();
                    cmbLocation.Text = dr["LOCATION"].ToString();
                    txtForwrdBy.Text = dr["PQAF_FORWARDBY"].ToString();
                    txtSpRemarks.Text = dr["PQAF_REMARKS"].ToString();
                    txtProjName.Text = dr["PQAF_PROJECT"].ToString();
                    txtEnqRefDate.Text = dr["PQAF_ENQREF"].ToString();
                    // DateTime.Parse reads the stored text with the current culture. Blank or
                    // unreadable text throws FormatException, which the catch in PQAF_Activated
                    // shows.
                    dtpForwdOn.Value = DateTime.Parse(dr["PQAF_FORWARDON"].ToString());
                    txtQty.Text = dr["PQAF_QTY"].ToString();
                    txtTotalEnq.Text = dr["PQAF_ENQQTY"].ToString();
                    txtProjLicensor.Text = dr["PQAF_LICENSOR"].ToString();
                    dtpDueDate.Value = DateTime.Parse(dr["PQAF_DUEDATE"].ToString());
                    txtCustRef.Text = dr["PQAF_CUSTPREFER"].ToString();
                    txtPricing.Text = dr["PQAF_PRICERECOMEND"].ToString();
                    txtPayment.Text = dr["PQAF_PAYTERMS"].ToString();
                    cmbMonth.Text = dr["PQAF_EXPMON"].ToString();
                    cmbYear.Text = dr["PQAF_EXPYR"].ToString();
                    txtDeliveryNonNeg.Text = dr["PQAF_MAXDELPERIOD"].ToString();
                    txtPricingNeg.Text = dr["PQAF_MARGIN"].ToString();
                    txtSentReason.Text = dr["PQAF_SENTREASON"].ToString();
                    
                    vContractTick = dr["PQAF_CONTRACT"].ToString();
                    vChanceTick = dr["PQAF_CHANCES"].ToString();
                    vCustdelTick = dr["PQAF_DELREQ"].ToString();
                    vPriceTick = dr["PQAF_NEGOTIABLE"].ToString();
                    vsentQtnTick = dr["PQAF_SENTTO"].ToString();
                    vcreditTick = dr["PQAF_CREDITWORTH"].ToString();
                    vchkDecideOnTick = dr["PQAF_DECIDEON"].ToString();
                    vchkCompetetrTick = dr["PQAF_COMPETITORS"].ToString();
                    vchkNatureReqTick = dr["PQAF_REQNATURE"].ToString();
                    vrdbNatureEnqTick = dr["PQAF_ENQNATURE"].ToString();
                    vPartOffer=dr["PQAF_PARTOFFER"].ToString();
                    vAvailableParameter = dr["PQAF_PARAMAVAIL"].ToString();

                }
                dr.Close();

                // Each setter first unticks its whole group and then ticks from the code, so ticks
                // from an earlier record do not survive. SetCustName then runs two more lookups to
                // turn the stored codes into names.
                SetrdbContractTick();
                SetrdbChanceTick();
                SetrdbDelTick();
                SetrdbPriceTick();
                setrdbQuatationSentTick();
                SetrdbCreditTick();
                SetChkDecideOnTick();
                SetChkCompetetrTick();
                SetchkNatureReq();
                SetrdbNatureEnq();
                SetCustName();
                SetPartOffer();
                

            }

        }
        /// <summary>
        /// Maps stored "Y"/"N" to the combo texts "Yes"/"No"; any other value leaves the text that
        /// ClearAll set. These are the strings the DropDown handlers offer and
        /// GetPartOfferandAvailbltyParametr tests.
        /// </summary>
        public void SetPartOffer()
        {
            if (vPartOffer == "Y")
            {
                cmbPartOffer.Text = "Yes";
            }
            else if (vPartOffer == "N")
            {
                cmbPartOffer.Text = "No";
            }
            if (vAvailableParameter == "Y")
            {
                cmbAvailableParameters.Text = "Yes";
            }
            else if (vAvailableParameter == "N")
            {
                cmbAvailableParameters.Text = "No";
            
            }
        }
        /// <summary>
        /// Resolves vCustId and vPMCid to names through Customer_Mst. On the next save,
        /// GetCustCodes and getPMCCode map those names back to codes.
        /// </summary>
        public void SetCustName()
        {
            objBase.GetData(txtCustName,"select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='"+SafeSql(vCustId)+"'");
            objBase.GetData(txtPMC, "select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='" + SafeSql(vPMCid) + "'");
        }

        /// <summary>
        /// Inverse of setEnqNature; an unknown code leaves both radios unticked.
        /// </summary>
        public void SetrdbNatureEnq()
        {
            rdbFirm.Checked = false;
            rdbBudgetary.Checked = false;
            if (vrdbNatureEnqTick == "F")
            {
                rdbFirm.Checked = true;
            }
            else if (vrdbNatureEnqTick == "B")
            {
                rdbBudgetary.Checked = true;
            }
        }

       
        /// <summary>
        /// Inverse of SetNatureReq. It ticks by letter presence, so the "/" separators in the
        /// stored string have no effect; "P/O" ticks Project and Repl.of other valves.
        /// </summary>
        public void SetchkNatureReq()
        {
            string LocationN = vchkNatureReqTick;
            chkProj.Checked = false;
            chkMILvalves.Checked = false;
            chkOtherValves.Checked = false;
            
            if (LocationN.Contains("P"))
            {
                chkProj.Checked = true;
            }
           
            if (LocationN.Contains("M"))
            {
                chkMILvalves.Checked = true;
            }
            
            if (LocationN.Contains("O"))
            {
                chkOtherValves.Checked = true;
            }
            if (LocationN.Contains("R"))
            {
                chkRepeatMIL.Checked = true;
            }
            
        }

        /// <summary>
        /// Inverse of SetCompetetors: unticks all twelve boxes and hides the free-text panel, then
        /// ticks each box whose letter occurs in the string.
        /// </summary>
        public void SetChkCompetetrTick()
        {
            string LocationN = vchkCompetetrTick;
            chkIL.Checked = false;
            chkFisher.Checked = false;
            chkDresser.Checked = false;
            chkIntrol.Checked = false;
            chkCCI.Checked = false;
            chkKoso.Checked = false;
            chkRK.Checked = false;
            chkDembla.Checked = false;
            chkArca.Checked = false;
            chkFlowserve.Checked = false;
            chkSevern.Checked = false;
            chkSpecifyOthers.Checked = false;
            specifyPanel.Visible = false;
            if (LocationN.Contains("I"))
            {
                chkIL.Checked = true;
            }
            if (LocationN.Contains("F"))
            {
                chkFisher.Checked = true;
            }
            if (LocationN.Contains("D"))
            {
                chkDresser.Checked = true;
            }
            if (LocationN.Contains("N"))
            {
                chkIntrol.Checked = true;
            }
            if (LocationN.Contains("C"))
            {
                chkCCI.Checked = true;
            }
            if (LocationN.Contains("K"))
            {
                chkKoso.Checked = true;
            }
            if (LocationN.Contains("R"))
            {
                chkRK.Checked = true;
            }
            if (LocationN.Contains("B"))
            {
                chkDembla.Checked = true;
            }
            if (LocationN.Contains("A"))
            {
                chkArca.Checked = true;
            }
            if (LocationN.Contains("W"))
            {
                chkFlowserve.Checked = true;
            }
            if (LocationN.Contains("S"))
            {
                chkSevern.Checked = true;
            }
            // The free text follows "O-", so it starts two characters after the first "O".
            // Example: in "I/F/O-Xyz", "O" is at index 4 and Substring(6) gives "Xyz". Ticking the
            // box also runs chkSpecifyOthers_CheckedChanged.
            if (LocationN.Contains("O"))
            {
                chkSpecifyOthers.Checked = true;
                specifyPanel.Visible = true;

                int pos;
                pos = LocationN.IndexOf("O");
                int posplusTwo;
                posplusTwo = pos + 2;
                txtSpecifyOther.Text = LocationN.Substring(posplusTwo);
            }
        }

        /// <summary>
        /// Inverse of SetOrderDecideOn, again by letter presence.
        /// </summary>
        public void SetChkDecideOnTick()
        {
            string LocationN = vchkDecideOnTick;
            chkPrice.Checked = false;
            chkTech.Checked = false;
            chkDelivery.Checked = false;
            
            if (LocationN.Contains("P"))
            {
                chkPrice.Checked = true;
            }
            
            if (LocationN.Contains("T"))
            {
                chkTech.Checked = true;
            }
            
            if (LocationN.Contains("D"))
            {
                chkDelivery.Checked = true;
            }
        }

        /// <summary>
        /// Inverse of setCreditWorthness; an unknown code leaves all five radios unticked.
        /// </summary>
        public void SetrdbCreditTick()
        {
            rdbCustPoor.Checked = false; rdbCustRemarks.Checked = false;
            rdbCustExcellent.Checked = false; rdbCustSatisfactory.Checked = false; rdbCustNotSure.Checked = false;
            if (vcreditTick == "P")
            {
                rdbCustPoor.Checked = true;
            }
            else if (vcreditTick == "S")
            {
                rdbCustSatisfactory.Checked = true;
            }
            else if (vcreditTick == "E")
            {
                rdbCustExcellent.Checked = true;
            }
            else if (vcreditTick == "N")
            {
                rdbCustNotSure.Checked = true;
            }
            else if (vcreditTick == "R")
            {
                rdbCustRemarks.Checked = true;
            }
        }

        /// <summary>
        /// Inverse of GetSentTo. The reason panel is shown only for "B", as
        /// rdbBranch_CheckedChanged does. If rdbBranch was ticked before this call, unticking it
        /// runs that handler, which empties txtSentReason.
        /// </summary>
        public void setrdbQuatationSentTick()
        {
            rdbDirect.Checked = false;
            rdbBranch.Checked = false;
            SentReasonPanel.Visible = false;
            if (vsentQtnTick == "D")
            {
                rdbDirect.Checked = true;
            }
            else if (vsentQtnTick == "B")
            {
                rdbBranch.Checked = true;
                SentReasonPanel.Visible = true;
            }
        }

        /// <summary>
        /// Inverse of SetPriceNegotiable. The margin panel is shown only for "Y", the negotiable
        /// choice.
        /// </summary>
        public void SetrdbPriceTick()
        {
            rdbpricingNeg.Checked = false;
            rdbPricNonNeg.Checked = false;
            pricingPanel.Visible = false;
            if (vPriceTick == "Y")
            {
                rdbpricingNeg.Checked = true;
                pricingPanel.Visible = true;
            }
            else if (vPriceTick == "N")
            {
                rdbPricNonNeg.Checked = true;
            }
        }

        /// <summary>
        /// Inverse of SetDelReq. Here the period panel opens for "N", the non-negotiable choice,
        /// the opposite of the pricing group.
        /// </summary>
        public void SetrdbDelTick()
        {
            rdbDeliveryNeg.Checked = false;
            rdbDeliveryNonNeg.Checked = false;
            DeliveryPanel.Visible = false;
            if (vCustdelTick == "Y")
            {
                rdbDeliveryNeg.Checked = true;
            }
            else if (vCustdelTick == "N")
            {
                rdbDeliveryNonNeg.Checked = true;
                DeliveryPanel.Visible = true;
            }
        }

        /// <summary>
        /// Inverse of setMILChances over the six judgement radios.
        /// </summary>
        public void SetrdbChanceTick()
        {
            rdbJudgeRemote.Checked = false;
            rdbJudgePoor.Checked = false;
            rdbJudgeGood.Checked = false;
            rdbJudgeFair.Checked = false;
            rdbJudgeExcellent.Checked = false;
            rdbJudgeSure.Checked = false;
            if (vChanceTick == "R")
            {
                rdbJudgeRemote.Checked = true;
            }
            else if (vChanceTick == "P")
            {
                rdbJudgePoor.Checked = true;
            }
            else if (vChanceTick == "G")
            {
                rdbJudgeGood.Checked = true;
            }
            else if (vChanceTick == "F")
            {
                rdbJudgeFair.Checked = true;
            }
            else if (vChanceTick == "E")
            {
                rdbJudgeExcellent.Checked = true;
            }
            else if (vChanceTick == "S")
            {
                rdbJudgeSure.Checked = true;
            }
        }
        /// <summary>
        /// Inverse of SetContract; an unknown code leaves both radios unticked.
        /// </summary>
        public void SetrdbContractTick()
        {
            rdbEPC.Checked = false;
            rdbLSTK.Checked = false;
            if (vContractTick == "E")
            {
                rdbEPC.Checked = true;
            }
            else if (vContractTick == "L")
            {
                rdbLSTK.Checked = true;
            }
        }

        /// <summary>
        /// Writes one letter per judgement radio into vChances, or a single space when none is
        /// ticked. The radios share chancePanel, so at most one is ticked and the order of the
        /// tests has no effect.
        /// </summary>
        public void setMILChances()
        {
            vChances = " ";
            if (rdbJudgeRemote.Checked)
            {
                vChances = "R";
            }
            if (rdbJudgePoor.Checked)
            {
                vChances = "P";
            }
            if (rdbJudgeGood.Checked)
            {
                vChances = "G";
            }
            if (rdbJudgeFair.Checked)
            {
                vChances = "F";
            }
            if (rdbJudgeExcellent.Checked)
            {
                vChances = "E";
            }
            if (rdbJudgeSure.Checked)
            {
                vChances = "S";
            }
        }

        /// <summary>
        /// Encodes the four nature-of-requirement boxes as their letters joined by "/" in the fixed
        /// order P, M, O, R. Each branch covers one combination of ticks. With nothing ticked,
        /// vReqNature stays a single space. Example: Project and Repl.of other valves ticked give
        /// "P/O".
        /// </summary>
        public void SetNatureReq()
        {
            vchkProj = " ";
            vchkMil = " ";
            vchkOther = " ";
            vReqNature = " ";
            vChkRepeatMIL = " ";
            if (chkProj.Checked)
            {
                vchkProj = "P";
            }
            if (chkMILvalves.Checked)
            {
                vchkMil = "M";
            }
            if (chkOtherValves.Checked)
            {
                vchkOther = "O";
            }
            if (chkRepeatMIL.Checked)
            {
                vChkRepeatMIL = "R";
            }
            if (chkProj.Checked && chkMILvalves.Checked && chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkMil + "/" + vchkOther + "/" + vChkRepeatMIL;
            }
            else if (chkProj.Checked && chkMILvalves.Checked && chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkMil + "/" + vchkOther;
            }
            else if (chkProj.Checked && chkMILvalves.Checked && !chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkMil + "/" + vChkRepeatMIL;
            }
            else if (chkProj.Checked && chkMILvalves.Checked && !chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkMil;
            }
            else if (chkProj.Checked && !chkMILvalves.Checked && chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkOther + "/" + vChkRepeatMIL;
            }
            else if (chkProj.Checked && !chkMILvalves.Checked && chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + "/" + vchkOther;
            }
            else if (chkProj.Checked && !chkMILvalves.Checked && !chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj + vChkRepeatMIL;
            }
            else if (chkProj.Checked && !chkMILvalves.Checked && !chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkProj;
            }

            else if (!chkProj.Checked && chkMILvalves.Checked && chkOtherValves.Checked && chkRepeatMIL.Checked)
            {

                vReqNature =  vchkMil + "/" + vchkOther + "/" + vChkRepeatMIL;
            }
            else if (!chkProj.Checked && chkMILvalves.Checked && chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkMil + "/" + vchkOther;
            }
            else if (!chkProj.Checked && chkMILvalves.Checked && !chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkMil + "/" + vChkRepeatMIL;
            }
            else if (!chkProj.Checked && chkMILvalves.Checked && !chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkMil;
            }
            else if (!chkProj.Checked && !chkMILvalves.Checked && chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vchkOther + "/" + vChkRepeatMIL;
            }
            else if (!chkProj.Checked && !chkMILvalves.Checked && chkOtherValves.Checked && !chkRepeatMIL.Checked)
            {
                vReqNature = vchkOther;
            }
            else if (!chkProj.Checked && !chkMILvalves.Checked && !chkOtherValves.Checked && chkRepeatMIL.Checked)
            {
                vReqNature = vChkRepeatMIL;
            }



        }
        /// <summary>
        /// Same scheme for the order-decided-on boxes in the order P, T, D. The tests are separate
        /// ifs, but their conditions exclude each other, so at most one assigns. Example: Price and
        /// Delivery give "P/D"; nothing ticked leaves a single space.
        /// </summary>
        public void SetOrderDecideOn()
        {
            vchkPrice = " ";
            vchkTeh = " ";
            vchkDelivery = " ";
            vDecideOn = " ";
            if (chkPrice.Checked)
            {
                vchkPrice = "P";
            }
            if (chkTech.Checked)
            {
                vchkTeh = "T";
            }
            if (chkDelivery.Checked)
            {
                vchkDelivery = "D";
            }
            if (chkPrice.Checked && chkTech.Checked && chkDelivery.Checked)
            {
                vDecideOn = vchkPrice + "/" + vchkTeh + "/" + vchkDelivery;
            }
            if (chkPrice.Checked && chkTech.Checked && !chkDelivery.Checked)
            {
                vDecideOn = vchkPrice + "/" + vchkTeh;
            }
            if (chkPrice.Checked && !chkTech.Checked && chkDelivery.Checked)
            {
                vDecideOn = vchkPrice + "/" + vchkDelivery;
            }
            if (chkPrice.Checked && !chkTech.Checked && !chkDelivery.Checked)
            {
                vDecideOn = vchkPrice;
            }
            if (!chkPrice.Checked && chkTech.Checked && chkDelivery.Checked)
            {
                vDecideOn =  vchkTeh + "/" + vchkDelivery;
            }
            if (!chkPrice.Checked && chkTech.Checked && !chkDelivery.Checked)
            {
                vDecideOn =  vchkTeh;
            }
            if (!chkPrice.Checked && !chkTech.Checked && chkDelivery.Checked)
            {
                vDecideOn = vchkDelivery;
            }
        }
       
        /// <summary>
        /// "Y" for negotiable delivery, "N" for non-negotiable, a single space for neither.
        /// GetDefault presets "Y" to match the Designer's default tick on rdbDeliveryNeg.
        /// </summary>
        public void SetDelReq()
        {
            vDelReq = " ";
            if (rdbDeliveryNeg.Checked)
            {
                vDelReq = "Y";
            }
            if (rdbDeliveryNonNeg.Checked)
            {
                vDelReq = "N";
            }
        }
        /// <summary>
        /// Same Y/N codes for pricing. No pricing radio is ticked by default, so an untouched group
        /// saves a single space.
        /// </summary>
        public void SetPriceNegotiable()
        {
            vPriceNeg = " ";
            if (rdbpricingNeg.Checked)
            {
                vPriceNeg = "Y";
            }
            if (rdbPricNonNeg.Checked)
            {
                vPriceNeg = "N";
            }
        }
        /// <summary>
        /// One letter per credit radio (P, S, E, N, R), or a single space when none is ticked.
        /// </summary>
        public void setCreditWorthness()
        {
            vCreditWorth = " ";
            if (rdbCustPoor.Checked)
            {
                vCreditWorth = "P";
            }
            if (rdbCustSatisfactory.Checked)
            {
                vCreditWorth = "S";
            }
            if (rdbCustExcellent.Checked)
            {
                vCreditWorth = "E";
            }
            if (rdbCustNotSure.Checked)
            {
                vCreditWorth = "N";
            }
            if (rdbCustRemarks.Checked)
            {
                vCreditWorth = "R";
            }
        }

        /// <summary>
        /// "E" or "L" for the two contract radios, or a single space when neither is ticked.
        /// </summary>
        public void SetContract()
        {
            vContract = " ";
            if (rdbEPC.Checked)
            {
                vContract = "E";
            }
            if (rdbLSTK.Checked)
            {
                vContract = "L";
            }
        }

        public void SetCompetetors()
        {
            // Index i of chk and represent pairs one checkbox with its letter; GetSavedItems reads
            // the letters back through SetChkCompetetrTick.
            chk[0] = chkIL;
            chk[1] = chkFisher;
            chk[2] = chkDresser;
            chk[3] = chkIntrol;
            chk[4] = chkCCI;
            chk[5] = chkKoso;
            chk[6] = chkRK;
            chk[7] = chkDembla;
            chk[8] = chkArca;
            chk[9] = chkFlowserve;
            chk[10] = chkSevern;
            chk[11] = chkSpecifyOthers;

            represent[0] = "I";
            represent[1] = "F";
            represent[2] = "D";
            represent[3] = "N";
            represent[4] = "C";
            represent[5] = "K";
            represent[6] = "R";
            represent[7] = "B";
            represent[8] = "A";
            represent[9] = "W";
            represent[10] = "S";
            represent[11] = "O";

            vCompetetors = " ";

            // Appends "/" and the letter of each ticked box in index order. Only index 11 also
            // appends "-" and the free text, which SetChkCompetetrTick later reads back after the
            // "O".
            for (int i = 0; i < 12; i++)
            {
                if (chk[i].Checked && i != 11)
                {
                    vCompetetors = vCompetetors + "/" + represent[i].ToString();
                }
                else if (chk[i].Checked && i == 11)
                {
                    vCompetetors = vCompetetors + "/" + represent[i].ToString() + "-" + txtSpecifyOther.Text;
                }
            }

            // Trim removes the single leading space of the start value.
            vCompetetors = vCompetetors.Trim();
            // With nothing ticked the trimmed string is empty and vCompeteFinal is cleared.
            if (vCompetetors != string.Empty)
            {
                // Drops the leading "/". Example: boxes 0, 1 and 11 ticked with other text Xyz
                // build " /I/F/O-Xyz", trimmed to "/I/F/O-Xyz", stored as "I/F/O-Xyz".
                vCompeteFinal = vCompetetors.Substring(1);
            }
            else
            {
                vCompeteFinal = "";
            }
        }

        /// <summary>
        /// Called on every drop-down of cmbRegName; the items are the distinct REGN_NAME values.
        /// </summary>
        public void GetRegnName()
        {
            objBase.GetData(cmbRegName, "select distinct(REGN_NAME) from REGION_MST");
        }

        /// <summary>
        /// Called on every drop-down of cmbLocation. GetLocationId later maps the chosen text back
        /// to its LOCATIONID.
        /// </summary>
        public void GetLocation()
        {
            objBase.GetData(cmbLocation, "select LOCATION from LOCATION");
        }

        /// <summary>
        /// Adds one integer item per year from the loop's lower bound through 3000, 990 items per
        /// call. The chosen text is saved as PQAF_EXPYR.
        /// </summary>
        public void GetYear()
        {
            for (int i = 2011; i <= 3000; i++)
            {
                cmbYear.Items.Add(i);
            }
        }

        /// <summary>
        /// Shows the customer name for the code picked in the customer search.
        /// </summary>
        public void GetCustFromGrid()
        {
            objBase.GetData(txtCustName, "select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='" + SafeSql(vCustCode) + "'");
        }
        /// <summary>
        /// Shows the PMC name for the code picked in the PMC search.
        /// </summary>
        public void GetPMCFromGrid()
        {
            objBase.GetData(txtPMC, "select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD='" + SafeSql(vPMCCode) + "'");
        }
        /// <summary>
        /// Looks up the LOCATIONID for the location text. Without a match, vLocationId keeps its
        /// previous value. Convert.ToInt16 throws for ids above 32767.
        /// </summary>
        public void GetLocationId()
        {
            object LocId = objBase.selectSingleValue("select LOCATIONID from LOCATION where LOCATION='" + SafeSql(cmbLocation.Text) + "'");
            if (LocId != DBNull.Value)
            {
                vLocationId = Convert.ToInt16(LocId);
            }
        }

        /// <summary>
        /// Reverses SetCustName: finds the code for the name in txtCustName, or uses a single space
        /// when no customer has that name.
        /// </summary>
        public void GetCustCodes()
        {
            object custCode = objBase.selectSingleValue("select CMF_CUST_CD from Customer_Mst where CMF_CUST_NAME='" + SafeSql(txtCustName.Text) + "'");
            if (custCode != DBNull.Value)
            {
                vCustCode = custCode.ToString();
            }
            else
            {
                vCustCode = " ";
            }
        }
        /// <summary>
        /// An empty PMC name saves a single space. A name without a match leaves vPMCCode
        /// unchanged; GetDefault sets it to a single space.
        /// </summary>
        public void getPMCCode()
        {
            if (txtPMC.Text != "")
            {
                object PMCcode = objBase.selectSingleValue("select CMF_CUST_CD from Customer_Mst where CMF_CUST_NAME='" + SafeSql(txtPMC.Text) + "'");
                if ((PMCcode) != DBNull.Value)
                {
                    vPMCCode = PMCcode.ToString();
                }
            }
            else
            {
                vPMCCode = " ";
            }
        }
        /// <summary>
        /// "D" for direct, "B" for branch, a single space when neither radio is ticked.
        /// </summary>
        public void GetSentTo()
        {
            vSent = " ";
            if (rdbDirect.Checked)
            {
                vSent = "D";
            }
            if (rdbBranch.Checked)
            {
                vSent = "B";
            }
        }

        /// <summary>
        /// Codes both Yes/No combos as "Y" or "N". Any other text, including an empty box, gives an
        /// empty string.
        /// </summary>
        public void GetPartOfferandAvailbltyParametr()
        {
            vPartOffer = "";
            vAvailableParameter = "";
            if (cmbAvailableParameters.Text == "Yes")
            {
                vAvailableParameter = "Y";
            }
            else if (cmbAvailableParameters.Text == "No")
            {
                vAvailableParameter = "N";
            
            }
            if (cmbPartOffer.Text == "Yes")
            {
                vPartOffer = "Y";
            }
            else if (cmbPartOffer.Text == "No")
            {
                vPartOffer = "N";
            
            }
        }

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first gap. It sets an error
        /// icon on that control, moves focus to it in most branches, selects the tab holding it,
        /// and returns 1; with no gap it returns 0. The conditional text boxes are required only
        /// while their option is ticked. Only one error shows per save attempt.
        /// </summary>
        public int NullCheck()
        {
            int flag = 0;
            if (cmbRegName.Text == "")
            {
                errorProvider1.SetError(cmbRegName, "Null");
                flag = 1;
            }
            else if (txtRegRef.Text == "")
            {
                errorProvider1.SetError(txtRegRef, "Null");
                flag = 1;
                txtRegRef.Focus();
            }
            else if (txtCustName.Text == "")
            {
                errorProvider1.SetError(txtCustName, "Null");
                flag = 1;
                txtCustName.Focus();
            }
            else if (txtProjName.Text == "")
            {
                errorProvider1.SetError(txtProjName, "Null");
                flag = 1;
                txtProjName.Focus();
            }
            else if (txtEnqRefDate.Text == "")
            {
                errorProvider1.SetError(txtEnqRefDate, "Null");
                flag = 1;
                txtEnqRefDate.Focus();
            }
            else if (cmbLocation.Text == "")
            {
                errorProvider1.SetError(cmbLocation, "Null");
                flag = 1;
            }
            else if (chkSpecifyOthers.Checked && txtSpecifyOther.Text == "")
            {
                    flag = 1;
                    // Tab index 1 is section2, which holds the other-competitors box.
                    tabControl1.SelectedIndex = 1;
                    txtSpecifyOther.Focus();
                    errorProvider1.SetError(txtSpecifyOther, "Null");
            }


            else if (rdbDeliveryNonNeg.Checked && txtDeliveryNonNeg.Text == "")
            {
                flag = 1;
                // Tab index 2 is section3, which holds the delivery period, margin and reason
                // boxes.
                tabControl1.SelectedIndex = 2;
                txtDeliveryNonNeg.Focus();
                errorProvider1.SetError(txtDeliveryNonNeg, "Null");
            }
            else if (rdbpricingNeg.Checked && txtPricingNeg.Text == "")
            {
                flag = 1;
                tabControl1.SelectedIndex = 2;
                txtPricingNeg.Focus();
                errorProvider1.SetError(txtPricingNeg, "Null");
            }
            else if (rdbBranch.Checked && txtSentReason.Text == "")
            {
                flag = 1;
                tabControl1.SelectedIndex = 2;
                txtSentReason.Focus();
                errorProvider1.SetError(txtSentReason, "Null");
            }
            else if (txtQty.Text == "")
            {
                flag = 1;
                txtQty.Focus();
                errorProvider1.SetError(txtQty, "Null");
            }
            else if (txtTotalEnq.Text == "")
            {
                flag = 1;
                txtTotalEnq.Focus();
                errorProvider1.SetError(txtTotalEnq, "Null");
            }

            return flag;
        }

        /// <summary>
        /// Starting state shared by PQAF_Load and ClearAll: every conditional panel and the search
        /// panel are hidden, the codes are reset, the delivery code is "Y", and both quantities are
        /// 1. A quantity of 1 already passes NullCheck.
        /// </summary>
        public void GetDefault()
        {
            specifyPanel.Visible = false;
            DeliveryPanel.Visible = false;
            pricingPanel.Visible = false;
            SentReasonPanel.Visible = false;
            panelSearch.Visible = false;
            vEnqNature = " ";
            vPMCCode = " ";
            vCustCode = " ";
            vDelReq = "Y";
            txtQty.Text="1";
            txtTotalEnq.Text = "1";
            
        }

        /// <summary>
        /// Empties GlobalClass.valueSelected after closing the other forms, so PQAF_Activated does
        /// not act on a value left by an earlier picker.
        /// </summary>
        private void PQAF_Load(object sender, EventArgs e)
        {
            try
            {
                closeallforms();
                GlobalClass.valueSelected = string.Empty;
                txtCustName.Focus();
                GetDefault();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// The free-text panel is visible only while Specify Others is ticked. Unticking hides the
        /// panel and empties the text, which NullCheck requires only while the box is ticked.
        /// </summary>
        private void chkSpecifyOthers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSpecifyOthers.Checked)
                {
                    specifyPanel.Visible = true;
                    txtSpecifyOther.Focus();
                }
                if (!chkSpecifyOthers.Checked)
                {
                    specifyPanel.Visible = false;
                    txtSpecifyOther.Text = "";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// The period box belongs to non-negotiable delivery only; unticking that choice hides the
        /// box and empties it.
        /// </summary>
        private void rdbDeliveryNonNeg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbDeliveryNonNeg.Checked)
                {
                    DeliveryPanel.Visible = true;
                    txtDeliveryNonNeg.Focus();
                }
                if (!rdbDeliveryNonNeg.Checked)
                {
                    DeliveryPanel.Visible = false;
                    txtDeliveryNonNeg.Text = "";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// The margin box belongs to negotiable pricing only; unticking that choice hides the box
        /// and empties it.
        /// </summary>
        private void rdbpricingNeg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbpricingNeg.Checked)
                {
                    pricingPanel.Visible = true;
                    txtPricingNeg.Focus();
                }
                else
                {
                    pricingPanel.Visible = false;
                    txtPricingNeg.Text = "";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Refreshes the region list each time the drop-down opens.
        /// </summary>
        private void cmbRegName_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetRegnName();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Refreshes the location list each time the drop-down opens.
        /// </summary>
        private void cmbLocation_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetLocation();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// SuppressKeyPress keeps typed characters out of the combo, so its text comes only from
        /// the list or from code; the other KeyDown handlers below do the same for their combos.
        /// </summary>
        private void cmbRegName_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }
        private void cmbLocation_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Runs GetYear each time the year list opens.
        /// </summary>
        private void cmbYear_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetYear();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void cmbYear_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbMonth_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }


        /// <summary>
        /// Runs whenever the form becomes active again, including when focus comes back from a
        /// picker. At most one of the three flags is 1, and GlobalClass.valueSelected must be
        /// non-empty for a branch to act. The value is cleared at the end, so later activations do
        /// nothing.
        /// </summary>
        private void PQAF_Activated(object sender, EventArgs e)
        {
            try
            {
                if (custFlag == 1 && GlobalClass.valueSelected != "")
                {
                    vCustCode = GlobalClass.valueSelected;
                    GetCustFromGrid();
                    txtCustName.Focus();
                }
                if (PMCFlag == 1 && GlobalClass.valueSelected != "")
                {
                    vPMCCode = GlobalClass.valueSelected;
                    GetPMCFromGrid();
                    txtPMC.Focus();
                }
                if (IDflag == 1)
                {
                    if (GlobalClass.valueSelected != "")
                    {
                        // The picked value is a PQAF_ID. Convert.ToInt16 throws for text that is
                        // not a number within Int16 range, and the catch below shows the message.
                        vIDhelp = Convert.ToInt16(GlobalClass.valueSelected);
                        GetSavedItems();
                    }
                }
                GlobalClass.valueSelected = string.Empty;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Save path: validation, parsing, transaction, code building, insert, commit, then a form
        /// reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Closed in finally on every path, including early validation failures.
            OleDbConnection con = new OleDbConnection(GlobalClass.conGlobal);
            try
            {
                int flag = NullCheck();
                if (flag != 1)
                {
                    // Parsed before the connection opens, so non-numeric quantities reach the
                    // catch before anything is written.
                    long vQty = long.Parse(txtQty.Text.Trim());
                    long vEnqQty = long.Parse(txtTotalEnq.Text.Trim());

                    // Runs before the insert below. Saving an existing id replaces the row: the
                    // old row is deleted, then inserted again. For a new form it calls GenerateId
                    // instead, which fills txtId. The insert reads txtId, so this call must stay
                    // ahead of it. The delete and the insert run in one transaction: closing the
                    // connection below without the commit rolls the delete back.
                    con.Open();
                    OleDbTransaction trans = con.BeginTransaction();
                    DeleteAlreadyExistData(trans);

                    // Each helper fills v* fields that the insert below reads. Only the
                    // name-to-code and location lookups query the database.
                    GetCustCodes();
                    getPMCCode();
                    setEnqNature();
                    SetNatureReq();
                    GetLocationId();
                    setMILChances();
                    SetOrderDecideOn();
                    SetDelReq();
                    SetPriceNegotiable();
                    setCreditWorthness();

                    SetContract();
                    SetCompetetors();
                    GetSentTo();
                    GetPartOfferandAvailbltyParametr();
                    // In a .NET custom format, "/" stands for the current culture's date
                    // separator. The text is therefore year, month and day joined by that
                    // separator.
                    vForwardOn = dtpForwdOn.Value.ToString("yyyy/MM/dd");
                    vDuedate =dtpDueDate.Value.ToString("yyyy/MM/dd");

                    // txtId, vLocationId and the two quantities go in as unquoted numbers. Every
                    // other value is quoted, and free text passes through SafeSql. The letter
                    // codes built above are inserted as they are.
                    long r = new OleDbCommand("insert into PQAF_GRG(PQAF_ID,PQAF_REGION,PQAF_REGIONREF,PQAF_CUSTOMER,PQAF_PROJECT,PQAF_LOCATION,PQAF_PMC,PQAF_CONTRACT,PQAF_ENQREF,PQAF_DUEDATE,PQAF_ENQNATURE,PQAF_REQNATURE,PQAF_COMPETITORS,PQAF_CUSTPREFER,PQAF_CHANCES,PQAF_DECIDEON,PQAF_EXPMON,PQAF_EXPYR,PQAF_DELREQ,PQAF_NEGOTIABLE,PQAF_MARGIN,PQAF_PRICERECOMEND,PQAF_PAYTERMS,PQAF_CREDITWORTH,PQAF_QTY,PQAF_REMARKS,PQAF_SENTTO,PQAF_FORWARDBY,PQAF_FORWARDON,PQAF_MAXDELPERIOD,PQAF_SENTREASON,PQAF_LICENSOR,PQAF_ENQQTY,PQAF_PARTOFFER,PQAF_PARAMAVAIL)" +
                        "values(" + txtId.Text  + ",'" + SafeSql(cmbRegName.Text)  + "','" + SafeSql(txtRegRef.Text)  + "','" + SafeSql(vCustCode)  + "','" + SafeSql(txtProjName.Text) + "'," +
                        vLocationId + ",'" + SafeSql(vPMCCode) + "','" + vContract + "','" + SafeSql(txtEnqRefDate.Text) + "','" + vDuedate + "','" + vEnqNature + "','" + vReqNature + "','" + SafeSql(vCompeteFinal) + "','" +
                        SafeSql(txtCustRef.Text) + "','" + vChances + "','" + vDecideOn + "','" + SafeSql(cmbMonth.Text) + "','" + SafeSql(cmbYear.Text) + "','" + vDelReq + "','" + vPriceNeg + "','" + SafeSql(txtPricingNeg.Text) +
                        "','" + SafeSql(txtPricing.Text) + "','" + SafeSql(txtPayment.Text) + "','" + vCreditWorth + "'," + vQty.ToString()  + ",'" + SafeSql(txtSpRemarks.Text) + "','" + vSent + "','" + 
                        SafeSql(txtForwrdBy.Text) + "','" + vForwardOn + "','" + SafeSql(txtDeliveryNonNeg.Text) + "','" + SafeSql(txtSentReason.Text) + "','" + SafeSql(txtProjLicensor.Text) + "'," + vEnqQty.ToString() + ",'" + vPartOffer + "','" +
                        vAvailableParameter + "')", con) { Transaction = trans }.ExecuteNonQuery();
                    // Commits the delete and the insert together.
                    trans.Commit();

                    // ExecuteNonQuery returns the affected row count. A positive count confirms
                    // the insert and resets the form for the next entry.
                    if (r > 0)
                    {
                        MessageBox.Show("Saved Successfully");
                        ClearAll();
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// ErrorProvider.Clear removes every error icon on the form, not only this control's; the
        /// TextChanged handlers below do the same.
        /// </summary>
        private void cmbRegName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRegName.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// The reason box belongs to the To Branch choice. Unticking that choice hides the box and
        /// empties the reason, which NullCheck requires only while the branch choice is ticked.
        /// </summary>
        private void rdbBranch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbBranch.Checked)
                {
                    SentReasonPanel.Visible = true;
                    txtSentReason.Focus();
                }
                else
                {
                    SentReasonPanel.Visible = false;
                    txtSentReason.Text = "";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void txtRegRef_TextChanged(object sender, EventArgs e)
        {
            if (txtRegRef.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtCustName_TextChanged(object sender, EventArgs e)
        {
            if (txtCustName.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtProjName_TextChanged(object sender, EventArgs e)
        {
            if (txtProjName.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocation.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtEnqRefDate_TextChanged(object sender, EventArgs e)
        {
            if (txtEnqRefDate.Text != null)
            {
                errorProvider1.Clear();
            }

        }

        /// <summary>
        /// Passes each key press in txtQty to objGeneral.CheckDigit together with the box.
        /// </summary>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigit(txtQty, e);
        }

        /// <summary>
        /// F1 opens the record picker, and IDflag marks its result as a record id. The query lists
        /// ids that contain the current txtId text, so an empty box lists every record.
        /// searchQueryKeyUp gives DisplayDetails a region-name LIKE query.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    PMCFlag = 0;
                    custFlag = 0;
                    IDflag = 1;

                    string q = "%" + SafeSql(txtId.Text) + "%";
                    GlobalClass.indexCode = 2;
                    GlobalClass.searchQuery = "select PQAF_REGION,PQAF_REGIONREF,PQAF_ID from PQAF_GRG where PQAF_ID like '" + q + "'";
                    GlobalClass.searchQueryKeyUp = "select PQAF_REGION,PQAF_REGIONREF,PQAF_ID from PQAF_GRG where PQAF_REGION like";
                    GlobalClass.formHeading = "Enter the Region Name you are looking for";
                    GlobalClass.gridColumnSize = "3,100,200,90";
                    DisplayDetails frm = new DisplayDetails(500, 480);
                    frm.MdiParent = Application.OpenForms["MDIParent1"];
                    frm.Show();

                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Builds the customer query from the ticked scope boxes. Each ticked column adds a LIKE
        /// test, and "or" joins it once an earlier test exists. Example: name and identifier ticked
        /// with text ab give "... and (CMF_CUST_NAME like '%ab%' or CMF_CUST_IDENTIFIER like
        /// '%ab%') order by CMF_CUST_NAME". With no box ticked, every row with a five-character
        /// code is listed.
        /// </summary>
        private void btnSearchCust_Click(object sender, EventArgs e)
        {
            try
            {
                panelSearch.Visible = false;
                string q = "%" + SafeSql(txtSearch.Text) + "%";
                bool present = false;

                if (chkCustName.Checked || chkShortName.Checked || chkIdentifier.Checked)
                {
                    GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name'," +
                        "CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5" +
                        " and (";
                    if (chkCustName.Checked)
                    {
                        GlobalClass.searchQuery = GlobalClass.searchQuery + "CMF_CUST_NAME like '" + q + "'";
                        present = true;
                    }
                    if (chkShortName.Checked == true)
                    {
                        if (present == true)
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " or CMF_SHORT_NAME like '" + q + "'";
                        }
                        else
                        {

                            GlobalClass.searchQuery = GlobalClass.searchQuery + " CMF_SHORT_NAME like '" + q + "'";

                        }
                        present = true;
                    }
                    if (chkIdentifier.Checked == true)
                    {
                        if (present == true)
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " or CMF_CUST_IDENTIFIER like '" + q + "'";

                        }
                        else
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " CMF_CUST_IDENTIFIER like '" + q + "'";

                        }
                        present = true;
                    }
                    GlobalClass.searchQuery = GlobalClass.searchQuery + ") order by CMF_CUST_NAME";
                }
                else
                {
                    GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name'," +
                    "CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5" +
                    " order by CMF_CUST_NAME";

                }
                GlobalClass.indexCode = 3;
                GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name'," +
                    "CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where CMF_CUST_NAME like";

                GlobalClass.formHeading = "Enter Customer Name you are looking for";
                GlobalClass.gridColumnSize = "4,450,120,120,90";

                // One picker serves both the customer search and the PMC search. custFlag or
                // PMCFlag, set by the help button, decides in PQAF_Activated which field the
                // picked code fills.
                DisplayDetails frm = new DisplayDetails(820, 480);
                frm.MdiParent = Application.OpenForms["MDIParent1"];
                frm.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnSearchCancel_Click(object sender, EventArgs e)
        {
            panelSearch.Visible = false;
        }

        /// <summary>
        /// Moves the shared search panel beside the customer field and marks the next picked value
        /// as a customer code.
        /// </summary>
        private void btnCustHelp_Click(object sender, EventArgs e)
        {
            try
            {
                PMCFlag = 0;
                IDflag = 0;
                custFlag = 1;
                panelSearch.Left = 83;
                panelSearch.Top = 115;
                panelSearch.Visible = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Moves the shared search panel beside the PMC field and marks the next picked value as a
        /// PMC code.
        /// </summary>
        private void btnPMChelp_Click(object sender, EventArgs e)
        {
            try
            {
                IDflag = 0;
                custFlag = 0;
                PMCFlag = 1;
                panelSearch.Left = 497;
                panelSearch.Top = 114;
                panelSearch.Visible = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAll();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void txtSpecifyOther_TextChanged(object sender, EventArgs e)
        {
            if (txtSpecifyOther.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtDeliveryNonNeg_TextChanged(object sender, EventArgs e)
        {
            if (txtDeliveryNonNeg.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtPricingNeg_TextChanged(object sender, EventArgs e)
        {
            if (txtPricingNeg.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtSentReason_TextChanged(object sender, EventArgs e)
        {
            if (txtSentReason.Text != null)
            {
                errorProvider1.Clear();
            }

        }

        private void lblCustPref_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the two items on every drop-down. The texts must stay exactly "Yes" and "No",
        /// because SetPartOffer and GetPartOfferandAvailbltyParametr compare against them.
        /// </summary>
        private void cmbPartOffer_DropDown(object sender, EventArgs e)
        {
            try
            {
                cmbPartOffer.Items.Clear();
                cmbPartOffer.Items.Add("Yes");
                cmbPartOffer.Items.Add("No");
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Same two items for the parameters combo, with the same exact-text rule.
        /// </summary>
        private void cmbAvailableParameters_DropDown(object sender, EventArgs e)
        {
            try
            {
                cmbAvailableParameters.Items.Clear();
                cmbAvailableParameters.Items.Add("Yes");
                cmbAvailableParameters.Items.Add("No");
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message);
            }
        }

        private void cmbPartOffer_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbAvailableParameters_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Passes each key press to objGeneral.CheckDigit together with txtQty.
        /// </summary>
        private void txtTotalEnq_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigit(txtQty, e);
        }
        /// <summary>
        /// Clears every error icon while txtQty is not empty.
        /// </summary>
        private void txtTotalEnq_TextChanged(object sender, EventArgs e)
        {
            if (txtQty.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Clears every error icon while txtTotalEnq is not empty.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            if (txtTotalEnq.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Exports the record whose id is shown. The PDF reflects the last saved row for that id,
        /// and an empty id produces nothing.
        /// </summary>
        private void btnReportPQAF_Click(object sender, EventArgs e)
        {
            string vPQAFNo;
            vPQAFNo = txtId.Text;
            InsertIntoExcel(vPQAFNo);
        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
