/*
 * Event handlers for a form where the user picks a year, a quotation and a revision, then produces
 * documents for that quotation. Picking a year fills cmbQuotationNo from QUOTATION_GRG for the
 * current user. Picking a revision fills lvItems with the items whose highest revision matches,
 * and chkSelectAll ticks or clears those rows. The cover-letter and quality-plan buttons first
 * call GetFrmQtnTable with the quotation text, then read form fields such as vQtnType, vQplan, the
 * customer, region and signing-authority values. The cover letter fills a copy of an Excel
 * template through interop, prints it to a PostScript file and converts that file to PDF with an
 * external command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Management;

namespace AlvoTor
{
    public partial class output : Form
    {
        /// <summary>
        /// Sets the Checked state of every row currently in lvItems to match chkSelectAll. Rows
        /// added later, for example by cmbRevNo_SelectedIndexChanged, come in unchecked and are not
        /// touched until the box is toggled again.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSelectAll.Checked)
                {
                    foreach (ListViewItem itm in lvItems.Items)
                    {
                        itm.Checked = true;
                    }
                }
                else
                {
                    foreach (ListViewItem itm in lvItems.Items)
                    {
                        itm.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Changing the year clears the quotation, revision and item selections, because they
        /// belong to the previous year. It then reloads cmbQuotationNo with the quotation numbers
        /// created by the current user whose embedded year code matches the picked year.
        /// </summary>
        private void dtpYear_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cmbQuotationNo.Text = "";
                cmbRevNo.Text = "";
                lvItems.Items.Clear();
                // The year code is looked up from the last two characters of the year text, so
                // "2015" passes "15". A year text shorter than two characters makes Substring
                // throw, and the catch below shows the message.
                string enqCode = objGeneral.GetYearCode(dtpYear.Text.Substring(2));
                OleDbDataReader dr = null;
                // The year 2012 uses a different test on the quotation number than the other
                // years. When the connection string contains "IXRALIN_TEST", the single character
                // at position len-5 must be 'O'. Otherwise the single character at position 12
                // must equal the year code.
                if (dtpYear.Text == "2012")
                {
                    if (GlobalClass.conGlobal.Contains("IXRALIN_TEST"))
                    {
                        dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + " and SUBSTRING(qtnno,len(qtnno)-5,1)='O' order by (MID(qtnno,14,4))");
                    }
                    else
                    {
                        dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + " and MID(qtnno,12,1)='" + enqCode + "' order by (MID(qtnno,14,4))");
                    }
                }
                else
                {
                    // For every other year, two characters starting at position len-5 must equal
                    // the year code. For a 20-character number that is MID(qtnno,15,2). These are
                    // the same two characters that btnCoverLettr_Click later takes as revId. In
                    // every case the results are sorted by the four characters starting at
                    // position 14.
                    dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + " and MID(qtnno,len(qtnno)-5,2)='" + enqCode + "' order by (MID(qtnno,14,4))");
                }
                // The list is cleared only after the query succeeds. If the query throws, the
                // catch shows the error and cmbQuotationNo keeps its old entries, although its
                // text was already blanked above.
                cmbQuotationNo.Items.Clear();
                if (dr.HasRows == true)
                {
                    while (dr.Read())
                    {
                        cmbQuotationNo.Items.Add(dr[0]);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Closes one related form and then this one. Form.ToString returns the type name plus the
        /// caption, so a form matches only when its type and title match a newly built
        /// CotractReviewForm or CheckListForm. The break means only the first match is disposed.
        /// GlobalClass.qtnoPrice is cleared before closing so that no quotation carries over to the
        /// next use.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // These two instances are created only so that their ToString values can be
                // compared. They are never shown.
                CotractReviewForm con = new CotractReviewForm();
                CheckListForm chk = new CheckListForm();

                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.ToString() == con.ToString() || frm.ToString() == chk.ToString())
                    {
                        frm.Dispose();
                        break;
                    }
                }
                GlobalClass.qtnoPrice = string.Empty;
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reveals the revision label and combo, then fills cmbRevNo through GetRevisionNumber. The
        /// revision combo takes part only after this button is pressed.
        /// </summary>
        private void btnRevPrint_Click(object sender, EventArgs e)
        {
            try
            {
                lblRev.Visible = true;
                cmbRevNo.Visible = true;
                GetRevisionNumber();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Rebuilds lvItems with the items of the chosen quotation whose latest revision equals the
        /// selected revision. The first query collects the distinct tail of each ITEMID from
        /// position LEN-5 to the end, which is six characters. It keeps only the rows whose leading
        /// part matches the quotation text. Single quotes are doubled so that the text stays inside
        /// the SQL string literals.
        /// </summary>
        private void cmbRevNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvItems.Items.Clear();
            DataSet dsRev = objBase.myDataSet("select DISTINCT(MID(ITEMID,LEN(ITEMID)-5,7)) from REVISION_grg where MID(ITEMID,0,18)='" + cmbQuotationNo.Text.Replace("'", "''") + "'");
            if (dsRev.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsRev.Tables[0].Rows.Count; i++)
                {
                    // Rebuilds the full ITEMID as quotation + "/" + tail and takes its highest
                    // SPEC_QTN. An item whose revisions are 0, 1 and 2 is listed only when
                    // cmbRevNo shows "2". That text must match the MAX value's string form
                    // exactly.
                    object objRevMax = objBase.selectSingleValue("Select Max(SPEC_QTN) from REVISION_GRG where ITEMID='" + cmbQuotationNo.Text.Replace("'", "''") + "/" + dsRev.Tables[0].Rows[i][0].ToString().Replace("'", "''") + "'");
                    // MAX over no matching rows comes back as DBNull, and a null result is also
                    // possible from the helper. Both cases skip the item instead of comparing it.
                    if (objRevMax != DBNull.Value && objRevMax != null)
                    {
                        if (cmbRevNo.Text == objRevMax.ToString())
                        {
                            lvItems.Items.Add(dsRev.Tables[0].Rows[i][0].ToString());
                        }
                    }
                }
            }
        }

        private void btnChkList_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty quotation text the button does nothing, so the check-list form
                // never opens without a quotation in GlobalClass.qtnoDocuments.
                if (cmbQuotationNo.Text != "")
                {
                    GlobalClass.qtnoDocuments = cmbQuotationNo.Text;
                    CheckListForm chk = new CheckListForm();
                    // Closes an existing checklist form first so only one stays open. The new form
                    // reads GlobalClass.qtnoDocuments, which is set just above.
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.ToString() == chk.ToString())
                        {
                            frm.Dispose();
                            break;
                        }
                    }
                    CheckListForm frmCon = new CheckListForm();

                    // The OpenForms indexer looks the form up by its Name. If no MDIParent1 is
                    // open, it returns null and the check list opens as a top-level form.
                    frmCon.MdiParent = Application.OpenForms["MDIParent1"];
                    frmCon.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Produces the cover-letter PDF for the chosen quotation in reportPath\AlvoTor\&lt;last
        /// four&gt;-&lt;revId&gt;. The steps run in this order: load the quotation fields, clear
        /// stray Excel processes, copy the template to Temp, fill the cells, save, print to a .ps
        /// file, convert that file to PDF, then close Excel and delete the temporary .xls. Every
        /// later cell address depends on whether a project row was inserted.
        /// </summary>
        private void btnCoverLettr_Click(object sender, EventArgs e)
        {
            // val is 0 when no project row was inserted and 1 when it was. A value of 1 means that
            // rows from 13 downward moved one row lower, so each later write picks the row one
            // higher, for example A16 instead of A15.
            int val = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                string qno = cmbQuotationNo.Text;
                // The round trip through ToShortDateString and Convert.ToDateTime drops the time
                // part. The result is then formatted as dd/MM/yyyy whatever the machine's
                // short-date pattern is.
                string date = DateTime.Now.ToShortDateString();
                date = Convert.ToDateTime(date).ToString("dd/MM/yyyy");
                if (qno != "")
                {
                    GetFrmQtnTable(qno);

                    // Ends every Excel process that has no window title. Interop instances started
                    // like the one below are windowless, so any such Excel on the machine is ended
                    // as well. It also ends a window showing a read-only cover letter, so the
                    // files reused here are not held open.
                    System.Diagnostics.Process[] process = System.Diagnostics.Process.GetProcessesByName("EXCEL");

                    foreach (System.Diagnostics.Process p in process)
                    {
                        if (p.MainWindowTitle == "")
                        {
                            p.Kill();
                        }
                        else if (p.MainWindowTitle.Contains("CoverLetter") && p.MainWindowTitle.Contains(" [Read-Only]"))
                        {
                            p.Kill();
                        }
                    }

                    string name = "";
                    string destinationPath = GlobalClass.reportPath + "AlvoTor";
                    if (qno != "")
                    {
                        string revId = string.Empty;
                        // Quotations starting with "MIL" use the fixed revision id "12". Every
                        // other quotation takes the two characters starting six from the end, so a
                        // number ending "AB1234" gives "AB". A text shorter than six characters
                        // throws and lands in the catch.
                        if(cmbQuotationNo.Text.StartsWith("MIL"))
                        {
                            revId = "12";
                        }
                        else
                        {
                            revId = cmbQuotationNo.Text.Substring(cmbQuotationNo.Text.Length - 6, 2);
                        }

                        // The folder name joins the last four characters of the quotation and
                        // revId. A number ending "0042" with revId "15" gives "0042-15".
                        // CreateDirectory does nothing when the folder already exists.
                        string folderName = qno.Substring((qno.Length - 4), 4) + "-" + revId;
                        string filePath = System.IO.Path.Combine(destinationPath, folderName);
                        System.IO.Directory.CreateDirectory(filePath);
                     
                        // result starts as Yes, so a letter with no existing PDF is built without
                        // a prompt. The existence test uses the priced file name, because the
                        // unpriced renaming happens only further down.
                        DialogResult result = DialogResult.Yes;
                        object misValue = System.Reflection.Missing.Value;

                        name = qno.Substring((qno.Length - 4), 4) + "-" + revId + "-CoverLetter";
                        if (File.Exists(filePath + "\\" + name + ".pdf"))
                        {
                            result = MessageBox.Show("Cover Letter Already Exists.Do you want To Replace it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }
                        if (result == DialogResult.Yes)
                        {
                            // The template is copied with overwrite into Temp under the letter's
                            // name, so the template itself is never edited. The Temp folder under
                            // reportPath must already exist or the copy throws.
                            File.Copy(GlobalClass.reportPath+"CoverLetter.xls", GlobalClass.reportPath + "Temp\\" + name + ".xls", true);
                            // Starts a new, hidden Excel instance and opens the copy. Every
                            // optional Open argument is passed as Type.Missing, so Excel's
                            // defaults apply.
                            Excel.Application app = new Excel.Application();
                            Excel._Workbook workbook = app.Workbooks.Open(GlobalClass.reportPath + "Temp\\" + name + ".xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            workbook.Activate();
                            Excel._Worksheet worksheet = workbook.Worksheets[1];
                            worksheet.Activate();

                            Excel.Range range = worksheet.Range["A2"];
                            range.Select();
                            range.Cells.FormulaR1C1 = qno != null ? qno : "";
                            // G2 receives "Budgetary Quotation" only when vQtnType is "b" in
                            // either case. Any other type leaves G2 as it is in the template.
                            if (vQtnType.ToLower() == "b")
                            {
                                string QtnType = "Budgetary Quotation";
                                Excel.Range range1 = worksheet.Range["G2"];
                                range1.Select();
                                range1.Cells.FormulaR1C1 = QtnType != null ? QtnType : "";
                            }

                            Excel.Range range2 = worksheet.Range["A3"];
                            range2.Select();
                            range2.Cells.FormulaR1C1 = date != null ? date : "";
                            string custAddres = custadr3.Trim() + "," + CustCity.Trim() + "," + CustState.Trim() + "  " + CustPin.Trim();
                            if (custAddres.StartsWith(","))
                            {
                                custAddres = custAddres.Substring(1);
                            }

                            // faxandemail is the fax text, followed by " Email :" and the mail
                            // address when a regional mail exists. It is written later in the
                            // branch address block.
                            string email = string.Empty;
                            if (RegnMail != "")
                            {
                                email = " Email :" + RegnMail.Trim();
                            }
                            string faxandemail = RegnFax.Trim()+email;

                            //...contact person
                            string strContactPersn = "";
                            // The contact person is shown with the designation in parentheses when
                            // a designation exists, otherwise the name is shown alone. The result
                            // goes to C9.
                            if (contactDesig != "")
                            {
                                strContactPersn = ContactPerson + "(" + contactDesig + ")";
                            }
                            else
                            {
                                strContactPersn = ContactPerson;
                            }
                            Excel.Range range3 = worksheet.Range["C9"];
                            range3.Select();
                            range3.Cells.FormulaR1C1 = strContactPersn != null ? strContactPersn : "";
                            val = 0;

                            //..Project name
                            if (vProjName != "")
                            {                               
                                    // When a project name exists, a blank row is inserted at 13
                                    // and pushes the template rows down by one. Row 12's formats
                                    // are pasted onto it and the row is set to 14 points high. A13
                                    // receives "PROJECT", B13 the colon and C13 the project name,
                                    // whatever the variable names say. val becomes 1 so that later
                                    // writes shift too.
                                    worksheet.Select(Type.Missing);
                                    Excel.Range range6 = worksheet.Range["A13:Z13", Type.Missing];
                                    range6.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                    Excel.Range srange = worksheet.Range["A12", "Z12"];
                                    Excel.Range trange = worksheet.Range["A13:Z13", System.Reflection.Missing.Value];
                                    srange.Copy(Type.Missing);
                                    trange.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                    trange.RowHeight = 14;
                                    Excel.Range range7 = worksheet.Range["A13"];
                                    range7.Select();
                                    range7.Cells.FormulaR1C1 = "PROJECT";                                    
                                    Excel.Range rangeProjName = worksheet.Range["B13"];
                                    rangeProjName.Select();
                                    rangeProjName.Cells.FormulaR1C1 = ":";
                                    Excel.Range rangecolon = worksheet.Range["C13"];
                                    rangecolon.Select();
                                    rangecolon.Cells.FormulaR1C1 = vProjName != null ? vProjName : "";
                                    val = 1;
                                }
                            
                            
                            
                                // The unpriced flag is read from the first COMMERCIALTERMS_GRG row
                                // and stays "0" when there is none. With "0" the body includes the
                                // sentence about the enclosed price schedule. With "1" that
                                // sentence is left out and the output is renamed
                                // ...-Unprice-CoverLetter. Any other value leaves the body empty
                                // and the name unchanged.
                                string strUnpriced = "0";
                                DataTable dtTrm = objBase.myDataTable("select * from COMMERCIALTERMS_GRG where QTNNO='" + qno.Replace("'", "''") + "'");
                                if (dtTrm.Rows.Count > 0)
                                {
                                    strUnpriced = dtTrm.Rows[0]["UNPRICED_BID"].ToString();
                                 }
                                string strLine = "";
                                if (strUnpriced == "0")
                                {
                                    strLine = "We thank you for your above enquiry and are pleased to forward herewith our offer which may be referred to as " + qno + "  in all future correspondence."+
                                    "Our offer is subject to the attached technical specifications, technical  comments*, quality plan*, commercial terms & conditions.We are enclosing the detailed price schedule for your kind consideration.";
                                }
                                else if(strUnpriced=="1")
                                {
                                    strLine = "We thank you for your above enquiry and are pleased to forward herewith our offer which may be referred to as " + qno + "  in all future correspondence."+
                                    "Our offer is subject to the attached technical specifications, technical  comments*, quality plan*, commercial terms & conditions.";
                                    // From here, name with the Unprice part is used for the
                                    // PostScript and PDF files that are written.
                                    name = qno.Substring((qno.Length - 4), 4) + "-" + revId + "-Unprice-CoverLetter";
                                }                                
                                // The body paragraph goes to A15, or A16 after a project row was
                                // inserted. The row is set to 64 points high, or 45 points for the
                                // shorter unpriced text. In the shifted layout, row 17 is hidden
                                // by setting its height to 0 and row 18 is set to 30 points.
                                if (val == 0)
                                {
                            Excel.Range range8 = worksheet.Range["A15"];
                            range8.Select();
                            range8.RowHeight = 64;
                                    range8.Cells.FormulaR1C1 = strLine != null ? strLine : "";
                                    if (strUnpriced == "1")
                                    {
                                        range8.RowHeight = 45;
                                    }
                                }
                                else if (val == 1)
                                {
                                    Excel.Range range8 = worksheet.Range["A16"];
                                    range8.Select();
                                    range8.RowHeight = 64;
                                    range8.Cells.FormulaR1C1 = strLine != null ? strLine : "";
                                    if (strUnpriced == "1")
                                    {
                                        range8.RowHeight = 45;
                                    }
                            Excel.Range range12 = worksheet.Range["A18"];
                                    range12.Select();
                                    range12.RowHeight = 30;

                            Excel.Range range13 = worksheet.Range["A17"];
                            range13.Select();
                            range13.RowHeight = 0;
                        }                                
                            //..end

                            //..enquiry id & date
                            if (enqDate != "")
                            {
                                enqRef = enqRef + " Dated " + enqDate;
                            }
                            if (val == 0)
                            {
                                Excel.Range range10 = worksheet.Range["C13"];
                                range10.Select();
                                range10.Cells.FormulaR1C1 = enqRef != null ? enqRef : "";
                            }
                            else if (val == 1)
                            {
                                Excel.Range range10 = worksheet.Range["C14"];
                                range10.Select();
                                range10.Cells.FormulaR1C1 = enqRef != null ? enqRef : "";
                            }
                            //..end

                            //..siging authority
                            if (val == 0)
                            {
                                Excel.Range range4 = worksheet.Range["A27"];
                                range4.Select();
                                range4.Cells.FormulaR1C1 = SigningAuthorityName != null ? SigningAuthorityName : "";
                                Excel.Range range5 = worksheet.Range["J27"];
                                range5.Select();
                                range5.Cells.FormulaR1C1 = SigningAuthorityName2 != null ? SigningAuthorityName2 : "";
                            }
                            else if (val == 1)
                            {
                                Excel.Range range4 = worksheet.Range["A28"];
                                range4.Select();
                                range4.Cells.FormulaR1C1 = SigningAuthorityName != null ? SigningAuthorityName : "";
                                Excel.Range range5 = worksheet.Range["J28"];
                                range5.Select();
                                range5.Cells.FormulaR1C1 = SigningAuthorityName2 != null ? SigningAuthorityName2 : "";
                            }

                            // Without a project row, the designations go to A28 and J28, and
                            // region "A" blanks A30 and B30. With a project row, row 28's formats
                            // are first copied onto row 29 and the designations are written there.
                            // In that layout, A30 and B30 get "CC" and ":" for other regions or
                            // blanks for region "A", and A34 and B34 are blanked.
                            if (val == 0)
                            {
                                Excel.Range range1 = worksheet.Range["A28"];
                                range1.Select();
                                range1.Cells.FormulaR1C1 = SigningAuthorityDesignation != null ? SigningAuthorityDesignation : "";
                                Excel.Range range2b = worksheet.Range["J28"];
                                range2b.Select();
                                range2b.Cells.FormulaR1C1 = SigningAuthorityDesignation2 != null ? SigningAuthorityDesignation2 : "";

                                if (regionCode.ToUpper() == "A")
                                {
                                    Excel.Range range3b = worksheet.Range["A30"];
                                    range3b.Select();
                                    range3b.Cells.FormulaR1C1 = " ";
                                    Excel.Range range4 = worksheet.Range["B30"];
                                    range4.Select();
                                    range4.Cells.FormulaR1C1 = " ";
                                }
                            }
                            else if (val == 1)
                            {
                                //...Row added
                                Excel.Range srange = worksheet.Range["A28", "Z28"];
                                Excel.Range trange = worksheet.Range["A29:Z29", System.Reflection.Missing.Value];
                                srange.Copy(Type.Missing);
                                trange.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);

                                Excel.Range range1 = worksheet.Range["A29"];
                                range1.Select();
                                range1.Cells.FormulaR1C1 = SigningAuthorityDesignation != null ? SigningAuthorityDesignation : "";
                                Excel.Range range2b = worksheet.Range["J29"];
                                range2b.Select();
                                range2b.Cells.FormulaR1C1 = SigningAuthorityDesignation2 != null ? SigningAuthorityDesignation2 : "";

                                if (regionCode.ToUpper() != "A")
                                {
                                    Excel.Range cc = worksheet.Range["A30"];
                                    cc.Select();
                                    cc.Cells.FormulaR1C1 = "CC";
                                    Excel.Range colon = worksheet.Range["B30"];
                                    colon.Select();
                                    colon.Cells.FormulaR1C1 = ":";
                                }
                                else
                                {
                                    Excel.Range cc = worksheet.Range["A30"];
                                    cc.Select();
                                    cc.Cells.FormulaR1C1 = " ";
                                    Excel.Range colon = worksheet.Range["B30"];
                                    colon.Select();
                                    colon.Cells.FormulaR1C1 = " ";
                                }

                                Excel.Range range3b = worksheet.Range["A34"];
                                range3b.Select();
                                range3b.Cells.FormulaR1C1 = " ";
                                Excel.Range range4 = worksheet.Range["B34"];
                                range4.Select();
                                range4.Cells.FormulaR1C1 = " ";
                            }
                            //..endval
                            //..If branch exists
                            if (regionCode.ToUpper() != "A")
                            {
                                if (val == 0)
                                {
                                    Excel.Range srange3 = worksheet.Range["C30"];
                                    srange3.Select();
                                    srange3.Cells.FormulaR1C1 = RegnAdr1 != null ? RegnAdr1 : "";
                                }
                                else if (val == 1)
                                {
                                    Excel.Range srange3 = worksheet.Range["C31"];
                                    srange3.Select();
                                    srange3.Cells.FormulaR1C1 = RegnAdr1 != null ? RegnAdr1 : "";
                                }
                                if (val == 0)
                                {
                                    Excel.Range srange4 = worksheet.Range["C31"];
                                    srange4.Select();
                                    srange4.Cells.FormulaR1C1 = RegnAdr2 != null ? RegnAdr2 : "";
                                }
                                else if (val == 1)
                                {
                                    Excel.Range srange4 = worksheet.Range["C32"];
                                    srange4.Select();
                                    srange4.Cells.FormulaR1C1 = RegnAdr2 != null ? RegnAdr2 : "";
                                }
                                string tel = string.Empty;
                                if (RegPhone != "")
                                {
                                    tel = "Tel:";
                                }
                                if (val == 0)
                                {
                                    Excel.Range srange5 = worksheet.Range["C32"];
                                    srange5.Select();
                                    srange5.Cells.FormulaR1C1 = tel + RegPhone != null ? tel + RegPhone : "";
                                }
                                else if (val == 1)
                                {
                                    Excel.Range srange5 = worksheet.Range["C33"];
                                    srange5.Select();
                                    srange5.Cells.FormulaR1C1 = tel + RegPhone != null ? tel + RegPhone : "";
                                }
                            
                                string fax = string.Empty;
                                if (RegnFax != "")
                                {
                                    fax = "Fax:";
                                }
                                if (val == 0)
                                {
                                    Excel.Range srange6 = worksheet.Range["C33"];
                                    srange6.Select();
                                    srange6.Cells.FormulaR1C1 = fax + faxandemail != null ? fax + faxandemail : "";
                                }
                                else if (val == 1)
                                {
                                    Excel.Range srange6 = worksheet.Range["C34"];
                                    srange6.Select();
                                    srange6.Cells.FormulaR1C1 = fax + faxandemail != null ? fax + faxandemail : "";
                                }
                                // Builds "Contact Person : X ; Contact No : Y". When there is no
                                // number, only the person part is used, and it is empty when there
                                // is no person either. Both prefixes are written back into the
                                // vRegContactPersn and vRegContactNo fields.
                                string contactPerson = "";
                                contactPerson = vRegContactPersn;
                                if (vRegContactPersn != "")
                                {
                                    vRegContactPersn = "Contact Person : " + vRegContactPersn;
                                }
                                if (vRegContactNo != "")
                                {
                                    vRegContactNo = " ; Contact No : " + vRegContactNo;
                                }                                
                                if (vRegContactNo != "")
                                {
                                    contactPerson = vRegContactPersn + vRegContactNo;
                                }
                                else
                                {
                                    contactPerson = vRegContactPersn;
                                }
                                if (val == 0)
                                {
                                    Excel.Range srange7 = worksheet.Range["C34"];
                                    srange7.Select();
                                    srange7.Cells.FormulaR1C1 = contactPerson != null ? contactPerson : "";
                                }
                                else if (val == 1)
                                {
                                    Excel.Range srange7 = worksheet.Range["C35"];
                                    srange7.Select();
                                    srange7.Cells.FormulaR1C1 = contactPerson != null ? contactPerson : "";
                                }
                            }

                            //..end

                            Excel.Range range14 = worksheet.Range["A4"];
                            // A4 receives the customer name prefixed with "M/S  ".
                            range14.Select();
                            range14.Cells.FormulaR1C1 = "M/S  " + customerName != null ? "M/S  " + customerName : "";
                            Excel.Range range15 = worksheet.Range["A5"];
                            range15.Select();
                            if (custaddr1 != "")
                            {
                                range15.Cells.FormulaR1C1 = custaddr1 != null ? custaddr1 : "";
                            }
                            else
                            {
                                range15.RowHeight = 0;
                            }
                            Excel.Range range16 = worksheet.Range["A6"];
                            range16.Select();
                            if (custaddr2 != "")
                            {
                                range16.Cells.FormulaR1C1 = custaddr2 != null ? custaddr2 : "";
                            }
                            else
                            {
                                range16.RowHeight = 0;
                            }
                            Excel.Range range17 = worksheet.Range["A7"];
                            range17.Select();
                            if (custAddres != "" && custAddres.Trim() != ",")
                            {
                                range17.Cells.FormulaR1C1 = custAddres != null ? custAddres : "";
                            }
                            else
                            {
                                range17.RowHeight = 0;
                            }
                            // The workbook is saved before printing, so the temporary .xls holds
                            // the filled letter.
                            workbook.Save();

                            //..print settings
                            string[] installerList = new string[1];
                            // The printer-name array is sized to the installed printer count
                            // before CopyTo fills it. The first of the two named PDF printers that
                            // is installed is chosen. Otherwise the default printer from a new
                            // PrinterSettings is used.
                            Array.Resize(ref installerList, PrinterSettings.InstalledPrinters.Count);
                           
                            PrinterSettings ps = new PrinterSettings();
                            ((System.Collections.ICollection)PrinterSettings.InstalledPrinters).CopyTo(installerList, 0);
                            string psPrinter = string.Empty;
                            if (installerList.Contains("CutePDF Writer"))
                            {
                                psPrinter = "CutePDF Writer";
                            }
                            else if (installerList.Contains("Adobe PDF"))
                            {
                                psPrinter = "Adobe PDF";
                            }
                            else
                            {
                                psPrinter = ps.PrinterName;
                            }

                            // Prints with the chosen printer name, with preview off, print-to-file
                            // on and collate off. Excel therefore writes a PostScript file named
                            // after the letter into Temp instead of paper output.
                            workbook.PrintOut(misValue, misValue, misValue, false, psPrinter, true, false, GlobalClass.reportPath + "Temp\\" + name + ".ps");
                            // The converter is expected at ProgramFiles\GPLGS\gswin32c.
                            string pFile1 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)+ "\\GPLGS\\gswin32c";                            
                           
                            string mFile = '"' + destinationPath + @"\"+ folderName + "\\" + name + ".pdf" + '"';
                            string iFile = '"' + GlobalClass.reportPath + @"Temp\" + name + ".ps" + '"';
                            // Paths are wrapped in quotes because they may contain spaces. -q
                            // suppresses messages, -dNOPAUSE stops the program from pausing
                            // between pages, -sDEVICE=pdfwrite selects PDF output to mFile, and -f
                            // names the PostScript input. The command is run through
                            // objGeneral.ExecuteCmd.
                            string args = '"' + pFile1 + '"' + " -q -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=" + mFile + " -f" + iFile;
                            objGeneral.ExecuteCmd(args);
                            //..end
                            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                            // Closing the workbook and quitting Excel release the files before the
                            // temporary .xls is deleted. File.Delete does not throw when the named
                            // file is absent.
                            app.Quit();

                            File.Delete(GlobalClass.reportPath + "Temp\\" + name + ".xls");

                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Saved in " + destinationPath + @"\" + folderName, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

                // Restores the cursor on the paths that end without a message, such as an empty
                // quotation or the user declining to replace the letter.
                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                // On any error, the message is shown, the cursor is reset and every process named
                // acrodist is ended.
                MessageBox.Show(ex.Message.ToString());
                this.Cursor = Cursors.Arrow;
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("acrodist");

                foreach (System.Diagnostics.Process process in processes)
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Loads the chosen quotation's fields, then produces the quality plan selected by vQplan.
        /// "l1" or "l2", in either case, picks the matching report method. Any other value does
        /// nothing.
        /// </summary>
        private void btnQualityPlan_Click(object sender, EventArgs e)
        {
            try
            {
                string qno = "";
                qno = cmbQuotationNo.Text;
                GetFrmQtnTable(qno);
                if (vQplan.ToLower() == "l1")
                {
                    GetQP_L1Report();
                }
                else if (vQplan.ToLower() == "l2")
                {
                    GetQP_L2Report();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
