/*
 * Turns one quotation's stored details into quality-plan PDFs built from Excel templates.
 * GetFrmQtnTable fills the form's fields from the quotation, customer and region tables.
 * GetQP_L1Report or GetQP_L2Report then builds the enquiry reference and uses the category field
 * to pick the domestic or export variant. Each of the four report methods copies its .xls template
 * into a Temp folder and writes four cells. It then prints the sheet to a PostScript file and
 * passes a gswin32c command to ExecuteCmd; that command targets a PDF in a subfolder named from
 * the tail of the quotation number. The loader must run first, because the reports read its fields
 * while file names come from the cmbQuotationNo text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using System.Net.Mail;

namespace AlvoTor
{
    public partial class output : Form
    {
        /// <summary>
        /// Runs the queries through myDataTable, which is called here with the SQL followed by one
        /// value for each ? placeholder.
        /// </summary>
        ClassBase objBase;
        /// <summary>
        /// Used here only for ExecuteCmd, which receives the finished PDF conversion command line.
        /// </summary>
        ClassGeneral objGeneral;

        // Commercial terms (GetFrmCommertialTable) and the term texts built from them.
        string vPriceRevNo = "", vComPriceBase = "", vComchkAdvance = "", vcomAdvnceClause = "", vStrCurrency = "", vDespatchMode = "";
        string vcomAdvncePercent = "", vComchkABG = "", vcomChkDelWithMtrl = "", vComDelClause = "", vComWithMtrlPercent = "";
        string vComChkPenality = "", vPenalityAftrDays = "", vPenalityInterest = "", vComMaxDueDays = "", vcomChkRetension = "";
        string vcomRetensionPercent = "", vComCHKPBG = "", vcomPBGPercent = "", vComPackngPercent = "", vComFreightType = "";
        string vComInsuranceType = "", vComExiseDutyPercnt = "", vComtaxType = "", vComConcessionForm = "", vComSaleTaxPercnt = "";
        string vComSurchargePernct = "", vComDeliveryWksFrm = "", vComDeliveryWksTo = "", vComLiquidatdDamage = "", vComLDLower = "";
        string vComLDupper = "", vComChkDespatchGuarantee = "", vComChkCommissionGuarantee = "", vComDesptchGuarntee = "";
        string vComCommissionGuarntee = "", vComValidity = "";
        int vComDOCapproval;
        string vPriceBaseTerm = "", vAdvnceTerm = "", vPaymntTerm = "", vRetensionTerm = "", vPBGTerm = "", vBankTerm1 = "", vBankTerm2 = "";
        string vPackngTerm = "", vFreightTerm = "", vDespatchTerm1 = "", vDespatchTerm2 = "", vTaxStartTerm = "", vTaxExcisedutyTerm = "";
        string vSaleTaxTerm = "", vSurchargeTerm = "", vOctroiTerm1 = "", vOctroiTerm2 = "", vCSTterm = "", vTaxEndTerm = "";
        string vDeliveryTerm1 = "", vDeliveryTerm2a = "", vDeliveryTerm2b = "", vDeliveryTerm2c = "", vDeliveryTerm2d = "";
        string vLiquidDamageTerm = "", vLiquidDamageTerm1 = "", vLiquidDamageTerm2 = "", vLiquidDamageTerm3 = "", vLiquidDamageTerm4 = "";
        string vLiquidDamageTerm5 = "", vInsuranceTerm = "", vValidityTerm = "";
        /// <summary>
        /// Category code read from QCATEGORY. A value of d in either case selects the domestic
        /// templates; anything else, empty included, selects the export ones.
        /// </summary>
        string Qcatgry = "";

        // Spec sheet line sizes.
        string vInletLineSizeValue = "", vInletLineSizeUnit = "", vInletSchValue = "", vOutLetLineSizeValue = "", vOutletLineSizeUnit = "", vOutletSchValue = "";

        // Price estimation.
        int qtnRowcount, vpriceFlag;
        string qtnNumbr = "", cShortName = "", CustFullname = "", CustIdentifier = "", SignAuthName = "", SignAuthDesignation = "";
        string projectName = "", PriceID = "", generatedPDF = "", PriceEnqRef = "";

        // Cover letter and quality plan (GetFrmQtnTable).
        string customerName = "", custaddr1 = "", custaddr2 = "", custadr3 = "", CustCity = "", CustState = "", CustPin = "";
        /// <summary>
        /// enqRef and enqDate feed PriceEnqRef through GetQPEnqRef. enqDate stays empty when the
        /// stored date is empty.
        /// </summary>
        string ContactPerson = "", contactDesig = "", vProjName = "", enqRef = "", enqDate = "", vQtnType = "", vQplan = "";
        /// <summary>
        /// Filled only when the quotation's QREGION code matches a REGION_MST row; otherwise these
        /// keep the empty values set by the reset.
        /// </summary>
        string regionCode = "", RegnAdr1 = "", RegnAdr2 = "", RegPhone = "", RegnFax = "", RegnMail = "", vRegContactPersn = "", vRegContactNo = "";
        string SigningAuthorityName = "", SigningAuthorityName2 = "", SigningAuthorityDesignation = "", SigningAuthorityDesignation2 = "";

        /// <summary>
        /// Creates the two helpers after the designer controls, so every method below can use both
        /// the helpers and cmbQuotationNo.
        /// </summary>
        public output()
        {
            InitializeComponent();
            objBase = new ClassBase();
            objGeneral = new ClassGeneral();
        }

        /// <summary>
        /// Loads the customer, enquiry, signatory and regional office fields of the quotation
        /// afresh on every call, since the cover letter adds to some of them in place.
        /// </summary>
        private void GetFrmQtnTable(string qtn)
        {
            // Clears every field this method sets. A quotation that is not found, or has no region
            // row, then leaves empty strings instead of values from the previous quotation.
            customerName = ""; custaddr1 = ""; custaddr2 = ""; custadr3 = ""; CustCity = ""; CustState = ""; CustPin = "";
            ContactPerson = ""; contactDesig = ""; vProjName = ""; enqRef = ""; enqDate = ""; vQtnType = ""; vQplan = ""; Qcatgry = "";
            regionCode = ""; RegnAdr1 = ""; RegnAdr2 = ""; RegPhone = ""; RegnFax = ""; RegnMail = ""; vRegContactPersn = ""; vRegContactNo = "";
            SigningAuthorityName = ""; SigningAuthorityName2 = ""; SigningAuthorityDesignation = ""; SigningAuthorityDesignation2 = "";
            // Inner join of QUOTATION_GRG with Customer_Mst on the customer code, filtered by
            // quotation number; a null qtn is sent as an empty string instead of null.
            System.Data.DataTable dtQtn = objBase.myDataTable("select * from QUOTATION_GRG,Customer_Mst where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO=?", qtn ?? "");
            if (dtQtn.Rows.Count > 0)
            {
                // Only the first row is read; any further rows from the join are ignored.
                System.Data.DataRow row = dtQtn.Rows[0];
                customerName = row["CMF_CUST_NAME"].ToString();
                custaddr1 = row["CMF_CUST_ADD1"].ToString();
                custaddr2 = row["CMF_CUST_ADD2"].ToString();
                custadr3 = row["CMF_CUST_ADD3"].ToString();
                CustCity = row["CMF_CUST_CITY"].ToString();
                CustState = row["CMF_CUST_STATE"].ToString();
                CustPin = row["CMF_CUST_PINCODE"].ToString();
                ContactPerson = row["CONTACT_PERSON"].ToString();
                contactDesig = row["CONTACT_DESIG"].ToString();
                vProjName = row["PROJECT"].ToString();
                enqRef = row["ENQ_REF"].ToString();
                // The date is converted only when non-empty, because Convert.ToDateTime throws on
                // an empty string. The text is parsed with the current culture and reformatted as
                // day/month/year with slashes; an unparsable value throws out of this method,
                // which has no try block.
                if (row["ENQREF_DT"].ToString() != "")
                {
                    enqDate = Convert.ToDateTime(row["ENQREF_DT"].ToString()).ToString("dd/MM/yyyy");
                }
                vQtnType = row["QTYPE"].ToString();
                vQplan = row["QPLAN"].ToString();
                Qcatgry = row["QCATEGORY"].ToString();
                regionCode = row["QREGION"].ToString();
                SigningAuthorityName = row["SIGN_AUTH_NAME"].ToString();
                SigningAuthorityDesignation = row["SIGN_AUTH_DESG"].ToString();
                SigningAuthorityName2 = row["SIGN_AUTH_NAME2"].ToString();
                SigningAuthorityDesignation2 = row["SIGN_AUTH_DESG2"].ToString();
                // Region details come from a second query keyed by the quotation's QREGION value,
                // and only the first matching row is used.
                System.Data.DataTable dtRegn = objBase.myDataTable("select * from REGION_MST where REGN_CODE=?", regionCode);
                if (dtRegn.Rows.Count > 0)
                {
                    RegnAdr1 = dtRegn.Rows[0]["REGN_ADD1"].ToString();
                    RegnAdr2 = dtRegn.Rows[0]["REGN_ADD2"].ToString();
                    RegPhone = dtRegn.Rows[0]["REGN_PHONE"].ToString();
                    RegnFax = dtRegn.Rows[0]["REGN_FAX"].ToString();
                    RegnMail = dtRegn.Rows[0]["REGN_EMAIL"].ToString();
                    vRegContactPersn = dtRegn.Rows[0]["REGN_CONTACT_PERSON"].ToString();
                    vRegContactNo = dtRegn.Rows[0]["REGN_CONTACT_NO"].ToString();
                }
            }
        }

        /// <summary>
        /// The enquiry reference the quality plans print, "ref dtd dd/MM/yyyy" as the price
        /// estimation makes it.
        /// </summary>
        private void GetQPEnqRef()
        {
            // Starts from the bare reference, so an empty date or an empty reference leaves the
            // reference alone. For reference E12 with a date present, the result is E12 dtd
            // followed by that date.
            PriceEnqRef = enqRef;
            if (enqRef != "" && enqDate != "")
            {
                PriceEnqRef = PriceEnqRef + " dtd " + enqDate;
            }
        }

        private void GetQP_L1Report()
        {
            // Relies on enqRef, enqDate and Qcatgry from GetFrmQtnTable, so that loader must have
            // run for the quotation now shown in cmbQuotationNo. Otherwise the cells get another
            // quotation's data or empty strings.
            GetQPEnqRef();
            // ToLower makes D and d both domestic; every other category, including empty, goes to
            // the export template.
            if (Qcatgry.ToLower() == "d")
            {
                GetDomesticL1Report();
            }
            else
            {
                GetExportL1Report();
            }
        }

        private void GetQP_L2Report()
        {
            // Same dispatch as GetQP_L1Report, using the level-2 templates.
            GetQPEnqRef();
            if (Qcatgry.ToLower() == "d")
            {
                GetfrmDomesticL2Report();
            }
            else
            {
                GetExportL2Report();
            }
        }

        private void GetDomesticL1Report()
        {
            try
            {
                string QuotationNo = "";
                QuotationNo = cmbQuotationNo.Text;
                // When no quotation number is selected, nothing happens and no message is shown.
                if (QuotationNo != "")
                {
                    // Before a new workbook is opened, every EXCEL process with an empty main
                    // window title is ended. So is any window whose title holds both QpDL1 and
                    // [Read-Only]; other titled Excel windows keep running.
                    Process[] allExcelProcesses = Process.GetProcessesByName("EXCEL");
                    foreach (Process p in allExcelProcesses)
                    {
                        if (p.MainWindowTitle == "")
                        {
                            p.Kill();
                        }
                        else
                        {
                            if (p.MainWindowTitle.Contains("QpDL1") && p.MainWindowTitle.Contains(" [Read-Only]"))
                            {
                                p.Kill();
                            }
                        }
                    }
                    String FNm = "";
                    string path = GlobalClass.reportPath + "AlvoTor";
                    string QuotationNo2 = string.Empty;
                    // Picks two characters for the folder and file names. Numbers starting with
                    // MIL always use 12; others take the two characters just before the last four,
                    // so ABC-451234 gives 45. Text shorter than six characters makes Substring
                    // throw, which the catch below reports.
                    if (cmbQuotationNo.Text.StartsWith("MIL"))
                    {
                        QuotationNo2 = "12";
                    }
                    else
                    {
                        QuotationNo2 = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);
                    }
                    // Folder name is the last four characters, a hyphen, then QuotationNo2;
                    // ABC-451234 gives 1234-45 under the report root folder.
                    string MonthYr = "" + (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + QuotationNo2));
                    var path1 = Path.Combine(path, MonthYr);
                    // CreateDirectory does nothing when the folder already exists, so repeat runs
                    // reuse it.
                    System.IO.Directory.CreateDirectory(path1);
                    // Defaults to Yes so a first run goes ahead without asking. Only an existing
                    // PDF of the same name brings up the prompt, and No ends the method with no
                    // output and no further message.
                    DialogResult yesno = DialogResult.Yes;
                    object misValue = System.Reflection.Missing.Value;
                    // ABC-451234 gives 1234-45-QpDL1; this name is also used for the Temp .xls and
                    // .ps files.
                    FNm = (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + (QuotationNo2 + "-QpDL1")));
                    if (File.Exists(path1 + ("\\" + (FNm + ".pdf"))))
                    {
                        yesno = MessageBox.Show("Qp-L1 Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (yesno == DialogResult.Yes)
                    {
                        string QQuatNo = "";
                        // Plan number printed on the sheet is the last six characters plus
                        // -QAP-L1, e.g. 451234-QAP-L1.
                        QQuatNo = QuotationNo.Substring(QuotationNo.Length - 6, 6) + "-QAP-L1";
                        // Copies the template into Temp, overwriting any leftover copy, so the
                        // master template is never opened for writing. The Temp folder is not
                        // created here and must already exist, or File.Copy throws.
                        File.Copy("" + (GlobalClass.reportPath + "QpDomesticL1.xls"), "" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), true);
                        Excel.Application oXL = new Excel.Application();
                        Excel._Workbook oWB = oXL.Workbooks.Open("" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        oWB.Activate();
                        // Worksheets[1] is the first sheet, because Excel collections count from
                        // one.
                        Excel._Worksheet ws = oWB.Worksheets[1];
                        ws.Activate();

                        // AD7 gets the full quotation number, AD8 the enquiry reference, N7 the
                        // plan number and N8 the customer name. Because the values go through
                        // FormulaR1C1, text starting with = is taken as a formula.
                        Excel.Range rng = ws.get_Range("AD7", Type.Missing);
                        rng.Select();
                        rng.Cells.FormulaR1C1 = "" + QuotationNo;
                        Excel.Range rng1 = ws.get_Range("AD8", Type.Missing);
                        rng1.Select();
                        rng1.Cells.FormulaR1C1 = "" + PriceEnqRef;
                        Excel.Range rng2 = ws.get_Range("N7", Type.Missing);
                        rng2.Select();
                        rng2.Cells.FormulaR1C1 = "" + QQuatNo;
                        Excel.Range rng3 = ws.get_Range("N8", Type.Missing);
                        rng3.Select();
                        rng3.Cells.FormulaR1C1 = "" + customerName;
                        oWB.Save();
                        // Copies the installed printer names into an array sized to their count.
                        // With no printers the array is empty and the default printer name is
                        // used.
                        string[] printers = new string[1];
                        Array.Resize(ref printers, PrinterSettings.InstalledPrinters.Count);
                        PrinterSettings printout = new PrinterSettings();
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printers, 0);
                        string pdfPrinter = string.Empty;
                        // Tries two named PDF printers in this order. If neither is installed, the
                        // default printer from a fresh PrinterSettings is used, and its output
                        // still goes to the .ps file below.
                        if (printers.Contains("CutePDF Writer"))
                        {
                            pdfPrinter = "CutePDF Writer";
                        }
                        else if (printers.Contains("Adobe PDF"))
                        {
                            pdfPrinter = "Adobe PDF";
                        }
                        else
                        {
                            pdfPrinter = printout.PrinterName;
                        }

                        // PrintOut arguments in order are: all pages, default copies, no preview,
                        // the chosen printer, print to file, no collation, and the Temp .ps path.
                        // The result is therefore a PostScript file, not paper.
                        oWB.PrintOut(misValue, misValue, misValue, false, pdfPrinter, true, false, GlobalClass.reportPath + ("Temp\\" + (FNm + ".ps")));
                        // gswin32c is looked for in a GPLGS folder under Program Files, and its
                        // path is wrapped in quotes below because it may contain spaces.
                        string ghostScript = "" + (Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c");
                        // Both file paths are wrapped in double quotes so folders with spaces stay
                        // single arguments.
                        string pdfPath = "" + ('"'
                                        + (path1 + ("\\" + (FNm + (".pdf" + '"')))));
                        string psPath = "" + ('"'
                                        + (GlobalClass.reportPath + ("Temp\\" + (FNm + (".ps" + '"')))));
                        // Full command: the quoted converter, then -q for quiet and -dNOPAUSE so
                        // pages run without waiting. Next comes the pdfwrite device writing
                        // FNm.pdf in the subfolder, then -f directly followed by the quoted .ps
                        // input.
                        string gsArguments = "" + ('"'
                                        + (ghostScript + ('"'
                                        + (" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + (pdfPath + (" -f" + psPath))))));//Here our parameters are passed and .ps file of our choice is changed into pdf file.
                        // The PDF itself is written by this command, not by Excel.
                        objGeneral.ExecuteCmd(gsArguments);
                        // Closing and quitting release this workbook and the Excel instance
                        // started above. The Temp .xls is deleted only after that, and the .ps
                        // file stays in Temp.
                        oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                        oXL.Quit();
                        System.IO.File.Delete(GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls")));
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("" + ("Saved in " + path1), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a short quotation number, a missing template or Temp
                // folder, or an Excel error, lands here, and only its message is shown.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same steps as GetDomesticL1Report, differing only in the QpDomesticL2.xls template, the
        /// QpDL2 name suffix, the -QAP-L2 plan number and the prompt text.
        /// </summary>
        private void GetfrmDomesticL2Report()
        {
            try
            {
                string QuotationNo = "";
                QuotationNo = cmbQuotationNo.Text;
                if (QuotationNo != "")
                {
                    Process[] allExcelProcesses = Process.GetProcessesByName("EXCEL");
                    foreach (Process p in allExcelProcesses)
                    {
                        if (p.MainWindowTitle == "")
                        {
                            p.Kill();
                        }
                        else
                        {
                            // Apart from untitled Excel processes, only read-only windows holding
                            // QpDL2 are ended, so an open level-1 plan is left running.
                            if (p.MainWindowTitle.Contains("QpDL2") && p.MainWindowTitle.Contains(" [Read-Only]"))
                            {
                                p.Kill();
                            }
                        }
                    }
                    String FNm = "";
                    string path = GlobalClass.reportPath + "AlvoTor";
                    string QuotationNo2 = string.Empty;
                    if (cmbQuotationNo.Text.StartsWith("MIL"))
                    {
                        QuotationNo2 = "12";
                    }
                    else
                    {
                        // Same two-character rule: MIL gives 12, otherwise the two characters
                        // before the last four. Fewer than six characters throws into the catch
                        // below.
                        QuotationNo2 = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);
                    }
                    string MonthYr = "" + (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + QuotationNo2));
                    var path1 = Path.Combine(path, MonthYr);
                    System.IO.Directory.CreateDirectory(path1);
                    DialogResult yesno = DialogResult.Yes;
                    object misValue = System.Reflection.Missing.Value;
                    // ABC-451234 gives 1234-45-QpDL2, which also names the Temp .xls and .ps
                    // files.
                    FNm = (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + (QuotationNo2 + "-QpDL2")));
                    if (File.Exists(path1 + ("\\" + (FNm + ".pdf"))))
                    {
                        yesno = MessageBox.Show("Qp-L2 Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (yesno == DialogResult.Yes)
                    {
                        string QQuatNo = "";
                        // ABC-451234 gives 451234-QAP-L2.
                        QQuatNo = QuotationNo.Substring(QuotationNo.Length - 6, 6) + "-QAP-L2";
                        // The overwrite flag lets a leftover Temp copy from an earlier failed run
                        // be replaced.
                        File.Copy("" + (GlobalClass.reportPath + "QpDomesticL2.xls"), "" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), true);
                        Excel.Application oXL = new Excel.Application();
                        Excel._Workbook oWB = oXL.Workbooks.Open("" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        oWB.Activate();
                        Excel._Worksheet ws = oWB.Worksheets[1];
                        ws.Activate();

                        // Same four cells as the level-1 sheet, so this template must keep them at
                        // AD7, AD8, N7 and N8.
                        Excel.Range rng = ws.get_Range("AD7", Type.Missing);
                        rng.Select();
                        rng.Cells.FormulaR1C1 = "" + QuotationNo;
                        Excel.Range rng1 = ws.get_Range("AD8", Type.Missing);
                        rng1.Select();
                        rng1.Cells.FormulaR1C1 = "" + PriceEnqRef;
                        Excel.Range rng2 = ws.get_Range("N7", Type.Missing);
                        rng2.Select();
                        rng2.Cells.FormulaR1C1 = "" + QQuatNo;
                        Excel.Range rng3 = ws.get_Range("N8", Type.Missing);
                        rng3.Select();
                        rng3.Cells.FormulaR1C1 = "" + customerName;
                        oWB.Save();
                        string[] printers = new string[1];
                        Array.Resize(ref printers, PrinterSettings.InstalledPrinters.Count);
                        PrinterSettings printout = new PrinterSettings();
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printers, 0);
                        string pdfPrinter = string.Empty;
                        // Same printer choice order as the level-1 report, falling back to the
                        // default printer.
                        if (printers.Contains("CutePDF Writer"))
                        {
                            pdfPrinter = "CutePDF Writer";
                        }
                        else if (printers.Contains("Adobe PDF"))
                        {
                            pdfPrinter = "Adobe PDF";
                        }
                        else
                        {
                            pdfPrinter = printout.PrinterName;
                        }

                        // The .ps name differs from the level-1 one only by suffix, so both plans
                        // can be produced one after the other without clashing.
                        oWB.PrintOut(misValue, misValue, misValue, false, pdfPrinter, true, false, GlobalClass.reportPath + ("Temp\\" + (FNm + ".ps")));
                        string ghostScript = "" + (Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c");
                        string pdfPath = "" + ('"'
                                        + (path1 + ("\\" + (FNm + (".pdf" + '"')))));
                        string psPath = "" + ('"'
                                        + (GlobalClass.reportPath + ("Temp\\" + (FNm + (".ps" + '"')))));
                        string gsArguments = "" + ('"'
                                        + (ghostScript + ('"'
                                        + (" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + (pdfPath + (" -f" + psPath))))));//Here our parameters are passed and .ps file of our choice is changed into pdf file.
                        objGeneral.ExecuteCmd(gsArguments);
                        oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                        oXL.Quit();
                        System.IO.File.Delete(GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls")));
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("" + ("Saved in " + path1), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception message, just as the level-1 report does.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same steps as GetDomesticL1Report, but fills QpExportL1.xls and uses the QpExpL1 suffix;
        /// the plan number still ends in -QAP-L1.
        /// </summary>
        private void GetExportL1Report()
        {
            try
            {
                string QuotationNo = "";
                QuotationNo = cmbQuotationNo.Text;
                if (QuotationNo != "")
                {
                    QuotationNo = cmbQuotationNo.Text;
                    Process[] allExcelProcesses = Process.GetProcessesByName("EXCEL");
                    foreach (Process p in allExcelProcesses)
                    {
                        if (p.MainWindowTitle == "")
                        {
                            p.Kill();
                        }
                        else
                        {
                            // Only read-only windows holding QpExpL1 are ended besides untitled
                            // Excel processes.
                            if (p.MainWindowTitle.Contains("QpExpL1") && p.MainWindowTitle.Contains(" [Read-Only]"))
                            {
                                p.Kill();
                            }
                        }
                    }
                    String FNm = "";
                    string path = GlobalClass.reportPath + "AlvoTor";
                    // MIL numbers again use 12; all others take the two characters before the last
                    // four.
                    string QuotationNo2 = string.Empty; if (cmbQuotationNo.Text.StartsWith("MIL"))
                    {
                        QuotationNo2 = "12";
                    }
                    else
                    {
                        QuotationNo2 = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);
                    }
                    string MonthYr = "" + (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + QuotationNo2));
                    var path1 = Path.Combine(path, MonthYr);
                    System.IO.Directory.CreateDirectory(path1);
                    DialogResult yesno = DialogResult.Yes;
                    object misValue = System.Reflection.Missing.Value;
                    // ABC-451234 gives 1234-45-QpExpL1, which shares the subfolder with the
                    // domestic plans of the same quotation.
                    FNm = (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + (QuotationNo2 + "-QpExpL1")));
                    if (File.Exists(path1 + ("\\" + (FNm + ".pdf"))))
                    {
                        yesno = MessageBox.Show("QpExpL1 Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (yesno == DialogResult.Yes)
                    {
                        string QQuatNo = "";
                        // ABC-451234 gives 451234-QAP-L1, the same plan number the domestic
                        // level-1 report prints.
                        QQuatNo = QuotationNo.Substring(QuotationNo.Length - 6, 6) + "-QAP-L1";
                        File.Copy("" + (GlobalClass.reportPath + "QpExportL1.xls"), "" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), true);
                        Excel.Application oXL = new Excel.Application();
                        Excel._Workbook oWB = oXL.Workbooks.Open("" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        oWB.Activate();
                        Excel._Worksheet ws = oWB.Worksheets[1];
                        ws.Activate();
                        #region "Set Quotation Details"
                        // The export sheet is filled in the same four cells as the domestic one,
                        // so its template must keep that layout.
                        Excel.Range rng = ws.get_Range("AD7", Type.Missing);
                        rng.Select();
                        rng.Cells.FormulaR1C1 = "" + QuotationNo;
                        Excel.Range rng1 = ws.get_Range("AD8", Type.Missing);
                        rng1.Select();
                        rng1.Cells.FormulaR1C1 = "" + PriceEnqRef;
                        Excel.Range rng2 = ws.get_Range("N7", Type.Missing);
                        rng2.Select();
                        rng2.Cells.FormulaR1C1 = "" + QQuatNo;
                        Excel.Range rng3 = ws.get_Range("N8", Type.Missing);
                        rng3.Select();
                        rng3.Cells.FormulaR1C1 = "" + customerName;
                        #endregion
                        oWB.Save();
                        string[] printers = new string[1];
                        Array.Resize(ref printers, PrinterSettings.InstalledPrinters.Count);
                        PrinterSettings printout = new PrinterSettings();
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printers, 0);
                        string pdfPrinter = string.Empty;
                        if (printers.Contains("CutePDF Writer"))
                        {
                            pdfPrinter = "CutePDF Writer";
                        }
                        else if (printers.Contains("Adobe PDF"))
                        {
                            pdfPrinter = "Adobe PDF";
                        }
                        else
                        {
                            pdfPrinter = printout.PrinterName;
                        }

                        // Prints to Temp\FNm.ps through the printer chosen above; the ps name
                        // carries the QpExpL1 suffix.
                        oWB.PrintOut(misValue, misValue, misValue, false, pdfPrinter, true, false, GlobalClass.reportPath + ("Temp\\" + (FNm + ".ps")));
                        string ghostScript = "" + (Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c");
                        string pdfPath = "" + ('"'
                                        + (path1 + ("\\" + (FNm + (".pdf" + '"')))));
                        string psPath = "" + ('"'
                                        + (GlobalClass.reportPath + ("Temp\\" + (FNm + (".ps" + '"')))));
                        string gsArguments = "" + ('"'
                                        + (ghostScript + ('"'
                                        + (" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + (pdfPath + (" -f" + psPath))))));//Here our parameters are passed and .ps file of our choice is changed into pdf file.
                        objGeneral.ExecuteCmd(gsArguments);
                        oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                        oXL.Quit();
                        System.IO.File.Delete(GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls")));
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("" + ("Saved in " + path1), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the method after showing its message.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same steps as GetDomesticL1Report, with the QpExportL2.xls template, the QpExpL2 suffix
        /// and the -QAP-L2 plan number.
        /// </summary>
        private void GetExportL2Report()
        {
            try
            {
                string QuotationNo = "";
                QuotationNo = cmbQuotationNo.Text;
                if (QuotationNo != "")
                {
                    Process[] allExcelProcesses = Process.GetProcessesByName("EXCEL");
                    foreach (Process p in allExcelProcesses)
                    {
                        if (p.MainWindowTitle == "")
                        {
                            p.Kill();
                        }
                        else
                        {
                            // Only read-only windows holding QpExpL2 are ended besides untitled
                            // Excel processes.
                            if (p.MainWindowTitle.Contains("QpExpL2") && p.MainWindowTitle.Contains(" [Read-Only]"))
                            {
                                p.Kill();
                            }
                        }
                    }
                    String FNm = "";
                    string path = GlobalClass.reportPath + "AlvoTor";
                    string QuotationNo2 = string.Empty;
                    if (cmbQuotationNo.Text.StartsWith("MIL"))
                    {
                        QuotationNo2 = "12";
                    }
                    else
                    {
                        QuotationNo2 = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);
                    }
                    string MonthYr = "" + (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + QuotationNo2));
                    var path1 = Path.Combine(path, MonthYr);
                    System.IO.Directory.CreateDirectory(path1);
                    DialogResult yesno = DialogResult.Yes;
                    object misValue = System.Reflection.Missing.Value;
                    // ABC-451234 gives 1234-45-QpExpL2.
                    FNm = (QuotationNo.Substring(QuotationNo.Length - 4, 4) + ("-" + (QuotationNo2 + "-QpExpL2")));
                    if (File.Exists(path1 + ("\\" + (FNm + ".pdf"))))
                    {
                        yesno = MessageBox.Show("QpExpL2 Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (yesno == DialogResult.Yes)
                    {
                        string QQuatNo = "";
                        // ABC-451234 gives 451234-QAP-L2.
                        QQuatNo = QuotationNo.Substring(QuotationNo.Length - 6, 6) + "-QAP-L2";
                        File.Copy("" + (GlobalClass.reportPath + "QpExportL2.xls"), "" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), true);
                        Excel.Application oXL = new Excel.Application();
                        Excel._Workbook oWB = oXL.Workbooks.Open("" + (GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls"))), Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        oWB.Activate();
                        Excel._Worksheet ws = oWB.Worksheets[1];
                        ws.Activate();

                        // Same four cells as the other three templates.
                        Excel.Range rng = ws.get_Range("AD7", Type.Missing);
                        rng.Select();
                        rng.Cells.FormulaR1C1 = "" + QuotationNo;
                        Excel.Range rng1 = ws.get_Range("AD8", Type.Missing);
                        rng1.Select();
                        rng1.Cells.FormulaR1C1 = "" + PriceEnqRef;
                        Excel.Range rng2 = ws.get_Range("N7", Type.Missing);
                        rng2.Select();
                        rng2.Cells.FormulaR1C1 = "" + QQuatNo;
                        Excel.Range rng3 = ws.get_Range("N8", Type.Missing);
                        rng3.Select();
                        rng3.Cells.FormulaR1C1 = "" + customerName;
                        oWB.Save();

                        string[] printers = new string[1];
                        Array.Resize(ref printers, PrinterSettings.InstalledPrinters.Count);
                        PrinterSettings printout = new PrinterSettings();
                        ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(printers, 0);
                        string pdfPrinter = string.Empty;
                        if (printers.Contains("CutePDF Writer"))
                        {
                            pdfPrinter = "CutePDF Writer";
                        }
                        else if (printers.Contains("Adobe PDF"))
                        {
                            pdfPrinter = "Adobe PDF";
                        }
                        else
                        {
                            pdfPrinter = printout.PrinterName;
                        }
                        // Writes the PostScript output that the command below converts into the
                        // PDF in the subfolder.
                        oWB.PrintOut(misValue, misValue, misValue, false, pdfPrinter, true, false, GlobalClass.reportPath + ("Temp\\" + (FNm + ".ps")));

                        string ghostScript = "" + (Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\GPLGS\\gswin32c");
                        string pdfPath = "" + ('"'
                                        + (path1 + ("\\" + (FNm + (".pdf" + '"')))));
                        string psPath = "" + ('"'
                                        + (GlobalClass.reportPath + ("Temp\\" + (FNm + (".ps" + '"')))));
                        string gsArguments = "" + ('"'
                                        + (ghostScript + ('"'
                                        + (" -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + (pdfPath + (" -f" + psPath))))));//Here our parameters are passed and .ps file of our choice is changed into pdf file.
                        // Produces 1234-45-QpExpL2.pdf for ABC-451234.
                        objGeneral.ExecuteCmd(gsArguments);
                        oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                        oXL.Quit();
                        System.IO.File.Delete(GlobalClass.reportPath + ("Temp\\" + (FNm + ".xls")));
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("" + ("Saved in " + path1), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the method after showing its message.
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
