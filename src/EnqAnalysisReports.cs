/*
 * Builds three Excel enquiry reports: a pending list, an enquiry register and a one-quotation
 * review sheet. Each is made by copying a template from GlobalClass.reportPath into
 * Temp\EnqReview, filling it through Excel interop and showing a Show link that opens the saved
 * file. Pending and register rows come from GetQtnCustDetailsFrmQtnNo, with a where clause built
 * from the panel's controls. Filter values come back from the DisplayDetails search form: a search
 * button sets GlobalClass search settings and one routing flag, and the Activated handler later
 * reads GlobalClass.valueSelected into the field that flag names. Changing most inputs hides the
 * matching Show link until the report is built again.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Excel = Microsoft.Office.Interop.Excel;

namespace AlvoTor
{
    public partial class EnqAnalysisReports : Form
    {
        
        /// <summary>
        /// QtnFlag and userNameFlg are reset to 0 by every search handler, together with the report
        /// flags below. ReportQtnFlg set to 1 makes the Activated handler put the returned value
        /// into txtReportQtnNo instead of the shared selection fields.
        /// </summary>
        int QtnFlag = 0;
        int userNameFlg = 0;
        int ReportQtnFlg = 0;

        /// <summary>
        /// Routing flags for the shared selection panel. Each search handler sets at most one of
        /// these and ReportQtnFlg to 1 and the rest to 0. Activated tests them in the order
        /// quotation, user, sector, zone, customer, so the flag of the most recent search decides
        /// where GlobalClass.valueSelected is written.
        /// </summary>
        int vReportUsrFlg = 0;
        int vReportRegnFlg = 0;
        int vReportCustFlg = 0;
        int vreportSectrFlg = 0;

        /// <summary>
        /// Day stamp in dd_MM_yyyy form, taken once when the form object is constructed. It is
        /// appended to every pending and register file name, so a form left open past midnight
        /// keeps writing the earlier day's stamp.
        /// </summary>
        string vToday = DateTime.Now.ToString("dd_MM_yyyy");
        
        /// <summary>
        /// objBase runs every query in this form through myDataTable. It is called either with a
        /// complete SQL string or with a ? placeholder plus one value.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        
        /// <summary>
        /// Quotation details filled from the first result row by GetDetailsForQtnReview and
        /// GetQtnCustDetailsFrmQtnNo. btnEnqReview_Click writes them into fixed cells of the review
        /// sheet. Both fillers reset them to empty first, so a column that is missing stays empty
        /// instead of keeping the previous quotation's text.
        /// </summary>
        string vUsrName = "";
        string vQtnDate = "";
        string vCustName = "";
        string vIdentifier = "";
        string vRegn = "";
        string vSectr = "";

        string vEnqRecvdOn = "";
        string vEnqAllottedOn = "";
        string vDueDate = "";
        string vReviewOn = "";

        string vProjName = "";
        string vApplication = "";
        string vCapacity = "";
        string vProjLoc = "";
        string vEnqType = "";
        string vOfferType = "";
        string vSectGroupName = "";

        /// <summary>
        /// Full paths of the last generated pending, register and review workbooks. Each report
        /// handler empties its path before building and sets it only after Excel has saved and
        /// closed the file. The matching LinkClicked handler navigates to that path.
        /// </summary>
        string vPendingEnqLoc = "";
        string vEnqRegLoc = "";
        string vEnqReviewLoc = "";
        /// <summary>
        /// Review dates as dd/MM/yyyy text, plus TOTAL_QTY, filled only by GetDetailsForQtnReview
        /// for the review sheet. The pending and register loops declare locals with the same names,
        /// so those loops read and write their own copies and leave these fields alone.
        /// </summary>
        string vStrEnqRecvdOn = "";
        string vStrEnqAloottedOn = "";
        string vstrDueDate = "";
        string vStrSubmittdOn = "";
        string vstrTotalQty="";
        string vstrSubmittdForReviewOn="";

        public EnqAnalysisReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so A'B
        /// becomes A''B and the literal ends where intended. A null value becomes an empty string.
        /// The concatenated queries below pass quotation numbers, selection codes and team ids
        /// through it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads one quotation for the review sheet. The first query inner-joins QUOTATION_GRG with
        /// customer, user, sector, region and location tables, so a quotation with no match in any
        /// one of them returns no row and every field stays empty. ENQREVIEW_GRG is read for the
        /// review dates and total quantity only when that row exists.
        /// </summary>
        private void GetDetailsForQtnReview(string vTempQtn)
        {
            // Every field is cleared before the lookup so that details of a previously reviewed
            // quotation cannot carry over when this number finds nothing.
            vUsrName = "";
            vQtnDate = "";
            vCustName = "";
            vIdentifier = "";
            vRegn = "";
            vSectr = "";
            vProjName = "";
            vApplication = "";
            vCapacity = "";
            vProjLoc = "";
            vEnqType = "";
            vOfferType = "";
            vSectGroupName = "";
            vStrEnqRecvdOn = "";
            vStrEnqAloottedOn = "";
            vstrDueDate = "";
            vStrSubmittdOn = "";
            vstrTotalQty = "";
            vstrSubmittdForReviewOn = "";

            DataTable vdt = objBase.myDataTable("select QUOTATION_GRG.QTNNO 'Quotation No',QUOTATION_GRG.QTNDT 'QTNDT',QUOTATION_GRG.QTYPE 'QTYPE',QUOTATION_GRG.QSUBTYPE 'QSUBTYPE',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User',QUOTATION_GRG.PROJECT 'Project',QUOTATION_GRG.PROJ_APPL 'PROJ_APPL',QUOTATION_GRG.PROJ_CAPACITY 'PROJ_CAPACITY',QUOTATION_GRG.TIER 'TIER',QUOTATION_GRG.MEGA_WATT 'MEGA_WATT',LOCATION.LOCATION 'LOCATION',CUSTOMER_MST.CMF_CUST_IDENTIFIER 'Identifier',SECTOR_MST.SECT_NAME 'Sector',SECTOR_MST.SECT_GRPNAME 'SECT_GRPNAME',REGION_MST.REGN_NAME 'RegionName' from QUOTATION_GRG,Customer_Mst,USER_MST,SECTOR_MST,REGION_MST,LOCATION where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and QUOTATION_GRG.SECTOR=SECTOR_MST.SECTOR_CODE and QUOTATION_GRG.QREGION=REGION_MST.REGN_CODE and QUOTATION_GRG.LOCATION=LOCATION.LOCATIONID and QUOTATION_GRG.QTNNO='" + EscapeSql(vTempQtn) + "'");
            if (vdt.Rows.Count > 0)
            {
                // Only row 0 is read; any further rows are ignored. User here is USER_LOGINID,
                // which later appears on the sheet after the ENGR label.
                vUsrName = vdt.Rows[0]["User"].ToString();
                // Empty dates are skipped instead of parsed, because Convert.ToDateTime throws
                // FormatException on an empty string. Non-empty text is parsed with the current
                // culture and rewritten as dd/MM/yyyy.
                if (vdt.Rows[0]["QTNDT"].ToString() != "")
                {
                    DateTime vdate = Convert.ToDateTime(vdt.Rows[0]["QTNDT"].ToString());
                    vQtnDate = vdate.ToString("dd/MM/yyyy");
                }
                vCustName = vdt.Rows[0]["Customer"].ToString();
                vIdentifier = vdt.Rows[0]["Identifier"].ToString();
                vRegn = vdt.Rows[0]["RegionName"].ToString();
                vSectr = vdt.Rows[0]["Sector"].ToString();
                vSectGroupName = vdt.Rows[0]["SECT_GRPNAME"].ToString();
                vProjName = vdt.Rows[0]["Project"].ToString();
                vApplication = vdt.Rows[0]["PROJ_APPL"].ToString();
                // Capacity rule. A TIER of Tier 1, in any letter case, gives the text <=150.
                // Otherwise MEGA_WATT is copied unless its text is exactly "0", in which case
                // vCapacity stays empty. For example, MEGA_WATT 25 on a Tier 2 quotation gives
                // "25", while "0.0" would still be copied, because only the string "0" is
                // excluded.
                if (vdt.Rows[0]["TIER"].ToString().ToLower() == "tier 1")
                {
                    vCapacity = "<=150";
                }
                else 
                {
                    if (vdt.Rows[0]["MEGA_WATT"].ToString() != "0")
                    {
                        vCapacity = vdt.Rows[0]["MEGA_WATT"].ToString();
                    }
                }
                
                vProjLoc = vdt.Rows[0]["LOCATION"].ToString();
                vEnqType = vdt.Rows[0]["QTYPE"].ToString();
                vOfferType = vdt.Rows[0]["QSUBTYPE"].ToString();
                
                // Review data is looked up only after the quotation row was found. If
                // ENQREVIEW_GRG has no row for this number, the five review dates and the total
                // quantity stay empty.
                DataTable vdt123 = objBase.myDataTable("select * from ENQREVIEW_GRG where QTNNO='"+EscapeSql(vTempQtn)+"'");
                if (vdt123.Rows.Count > 0)
                {
                    if (vdt123.Rows[0]["ENQ_RECEIVED_ON"].ToString() != "")
                    {
                        DateTime vdate = Convert.ToDateTime(vdt123.Rows[0]["ENQ_RECEIVED_ON"].ToString());
                        vStrEnqRecvdOn = vdate.ToString("dd/MM/yyyy");
                    }
                    if (vdt123.Rows[0]["ENQ_ALLOTTED_ON"].ToString() != "")
                    {
                        DateTime vdate = Convert.ToDateTime(vdt123.Rows[0]["ENQ_ALLOTTED_ON"].ToString());
                        vStrEnqAloottedOn = vdate.ToString("dd/MM/yyyy");
                    }
                    if (vdt123.Rows[0]["DUE_DATE"].ToString() != "")
                    {
                        DateTime vdate = Convert.ToDateTime(vdt123.Rows[0]["DUE_DATE"].ToString());
                        vstrDueDate = vdate.ToString("dd/MM/yyyy");
                    }
                    if (vdt123.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                    {
                        DateTime vdate = Convert.ToDateTime(vdt123.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString());
                        vstrSubmittdForReviewOn = vdate.ToString("dd/MM/yyyy");
                    }
                    if (vdt123.Rows[0]["SUBMITTED_ON"].ToString() != "")
                    {
                        DateTime vdate = Convert.ToDateTime(vdt123.Rows[0]["SUBMITTED_ON"].ToString());
                        vStrSubmittdOn = vdate.ToString("dd/MM/yyyy");
                    }
                    // TOTAL_QTY is copied as text with no conversion; a database null gives an
                    // empty string.
                    vstrTotalQty = vdt123.Rows[0]["TOTAL_QTY"].ToString();
                }
                

            }
        }

        /// <summary>
        /// Counts EXPLORER_GRG rows for a quotation; the pending and register sheets put the result
        /// in column D. COUNT(*) returns one row even when nothing matches, so an unknown or empty
        /// number gives 0. Convert.ToInt16 throws OverflowException for counts above 32767, and
        /// that exception reaches the caller's catch.
        /// </summary>
        private int GetTotalItemNo(string vTempQtn)
        {
            int vtotalitem=0;
            DataTable vdt = objBase.myDataTable("select COUNT(*) from EXPLORER_GRG where QTNNO='"+EscapeSql(vTempQtn)+"'");
            if (vdt.Rows.Count > 0)
            {
                vtotalitem = Convert.ToInt16(vdt.Rows[0][0].ToString());
            }
            return vtotalitem;

        }

        /// <summary>
        /// Runs the shared pending and register query and returns the whole table for the caller to
        /// walk. It starts from ENQREVIEW_GRG and left-joins the quotation, customer, user, sector,
        /// region and location tables, so every review row is kept, with empty columns where no
        /// match exists. vConditions is appended as given and must bring its own leading where;
        /// callers build that text, including any order by.
        /// </summary>
        private DataTable GetQtnCustDetailsFrmQtnNo(string vConditions)
        {
            vUsrName = "";
            vQtnDate = "";
            vCustName = "";
            vIdentifier = "";
            vRegn = "";
            vSectr = "";
            vProjName = "";
            vApplication = "";
            vCapacity = "";
            vProjLoc = "";
            vEnqType = "";
            vOfferType = "";
            vSectGroupName = "";

            // The callers read the aliased columns Quotation No, Customer, team, RegionName and
            // Project. The order by text built in btnPendingReport1_Click names RegionName,
            // Customer, Sector and Project by alias. Here User is USER_FNAME, whereas
            // GetDetailsForQtnReview reads USER_LOGINID.
            string vQry = "select ENQREVIEW_GRG.DUE_DATE,ENQREVIEW_GRG.ENQ_ALLOTTED_ON,ENQREVIEW_GRG.ENQ_ALLOTTED_TO,ENQREVIEW_GRG.ENQ_RECEIVED_ON,ENQREVIEW_GRG.QTNNO,ENQREVIEW_GRG.SUBMITTED_FOR_REVIEW,ENQREVIEW_GRG.SUBMITTED_ON,ENQREVIEW_GRG.TOTAL_QTY,ENQREVIEW_GRG.ENQREMARKS,QUOTATION_GRG.QTNNO 'Quotation No',QUOTATION_GRG.QTNDT 'QTNDT',QUOTATION_GRG.QTYPE 'QTYPE',QUOTATION_GRG.QSUBTYPE 'QSUBTYPE',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_FNAME 'User',USER_MST.TEAM_ID 'team', QUOTATION_GRG.PROJECT 'Project',QUOTATION_GRG.PROJ_APPL 'PROJ_APPL',QUOTATION_GRG.PROJ_CAPACITY 'PROJ_CAPACITY',QUOTATION_GRG.TIER 'TIER',QUOTATION_GRG.MEGA_WATT 'MEGA_WATT',LOCATION.LOCATION 'LOCATION',CUSTOMER_MST.CMF_CUST_IDENTIFIER 'Identifier',SECTOR_MST.SECT_NAME 'Sector',SECTOR_MST.SECT_GRPNAME 'SECT_GRPNAME',REGION_MST.REGN_NAME 'RegionName' from ENQREVIEW_GRG left join QUOTATION_GRG on ENQREVIEW_GRG.QTNNO =QUOTATION_GRG.QTNNO left join Customer_Mst on Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID left join USER_MST on USER_MST.USER_ID=QUOTATION_GRG.CUSER left join SECTOR_MST on QUOTATION_GRG.SECTOR=SECTOR_MST.SECTOR_CODE left join REGION_MST on  QUOTATION_GRG.QREGION=REGION_MST.REGN_CODE left join LOCATION  on QUOTATION_GRG.LOCATION=LOCATION.LOCATIONID";

            // An empty condition leaves the query unfiltered, so every ENQREVIEW_GRG row would be
            // returned.
            if (vConditions != "")
            {
                vQry = vQry + vConditions;
            }
            

            DataTable vdt = objBase.myDataTable(vQry);
                
            // Only row 0 sets the form's quotation fields. The report loops read every row
            // straight from the returned table, so these fields play no part in the pending or
            // register sheets.
            if (vdt.Rows.Count > 0)
            {
                vUsrName = vdt.Rows[0]["User"].ToString();
                if (vdt.Rows[0]["QTNDT"].ToString() != "")
                {
                    DateTime vdate = Convert.ToDateTime(vdt.Rows[0]["QTNDT"].ToString());
                    vQtnDate = vdate.ToString("dd/MM/yyyy");
                }
                vCustName = vdt.Rows[0]["Customer"].ToString();
                vIdentifier = vdt.Rows[0]["Identifier"].ToString();
                vRegn = vdt.Rows[0]["RegionName"].ToString();
                vSectr = vdt.Rows[0]["Sector"].ToString();
                vSectGroupName = vdt.Rows[0]["SECT_GRPNAME"].ToString();
                vProjName = vdt.Rows[0]["Project"].ToString();
                vApplication = vdt.Rows[0]["PROJ_APPL"].ToString();
                if (vdt.Rows[0]["TIER"].ToString().ToLower() == "tier 1")
                {
                    vCapacity = "<=150";
                }
                else 
                {
                    if (vdt.Rows[0]["MEGA_WATT"].ToString() != "0")
                    {
                        vCapacity = vdt.Rows[0]["MEGA_WATT"].ToString();
                    }
                }
                vProjLoc = vdt.Rows[0]["LOCATION"].ToString();
                vEnqType = vdt.Rows[0]["QTYPE"].ToString();
                vOfferType = vdt.Rows[0]["QSUBTYPE"].ToString();
                
            }
            return vdt;
        }

        /// <summary>
        /// Looks up USER_FNAME by login id and returns an empty string when no user matches. The
        /// report loops pass ENQ_ALLOTTED_TO to it for each row to fill column A, and Activated
        /// uses it to show the chosen user's name in txtSelect.
        /// </summary>
        private string GetUserFname(string userLoginId)
        {
            string vUsrFname = "";
            DataTable vdt = objBase.myDataTable("select USER_FNAME from USER_MST where USER_LOGINID='" + EscapeSql(userLoginId) + "'");
            if (vdt.Rows.Count > 0)
            {
                vUsrFname = vdt.Rows[0]["USER_FNAME"].ToString();

            }

            return vUsrFname;
        }
        
        /// <summary>
        /// Shows the group name for a sector group code in txtSelect, or leaves the box empty if
        /// nothing matches. The code is handed to myDataTable as a separate value for the ?
        /// placeholder instead of being concatenated into the SQL. If several SECTOR_MST rows share
        /// the code, the first returned name is used.
        /// </summary>
        private void GetSectrName(String vSectCode)
        {
            txtSelect.Text = "";
            DataTable vdt = objBase.myDataTable("select SECT_GRPNAME from SECTOR_MST where SECTOR_GRPCODE=?", vSectCode);
            if (vdt.Rows.Count > 0)
            {
                txtSelect.Text = vdt.Rows[0]["SECT_GRPNAME"].ToString();
            }
        }

        /// <summary>
        /// Same pattern for a region code: REGN_NAME goes into txtSelect, or the box stays empty
        /// when the code is unknown.
        /// </summary>
        private void GetRegnName(String vRgnCode)
        {
            txtSelect.Text = "";
            DataTable vdt = objBase.myDataTable("select REGN_NAME from REGION_MST where REGN_CODE=?", vRgnCode);
            if (vdt.Rows.Count > 0)
            {
                txtSelect.Text = vdt.Rows[0]["REGN_NAME"].ToString();
            }
        }

        /// <summary>
        /// Same pattern for a customer code: CMF_CUST_NAME goes into txtSelect, or the box stays
        /// empty when the code is unknown.
        /// </summary>
        private void GetCustname(String vCustCode)
        {
            txtSelect.Text = "";
            DataTable vdt = objBase.myDataTable("select CMF_CUST_NAME from CUSTOMER_MST where CMF_CUST_CD=?", vCustCode);
            if (vdt.Rows.Count > 0)
            {
                txtSelect.Text = vdt.Rows[0]["CMF_CUST_NAME"].ToString();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The designer turns ControlBox off, so this X button is the form's own way to close.
            this.Close();
           
        }

        //-----------------------For Pending list report-------------------------

        private void btnshowPanelPendingList_Click(object sender, EventArgs e)
        {
            // Showing the pending panel drops any filter chosen on another panel. The shared
            // label, the hidden code and the text box are emptied and the selection panel is
            // hidden, so a code picked for the register report is not reused here.
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            PanelSelect_PendingReport.Visible = false;
            lnkPendingReport.Visible = false;
            
            // The four visible order-by boxes are unchecked each time the panel is shown.
            // chkOrderbyProjct, chkteam and the team list keep their state.
            chkOrderbyUser.Checked=false;
            chkOrderbyRegn.Checked = false;
            chkOrderbyCustmr.Checked = false;
            chkOrderbySectr.Checked = false;

            // All report panels are moved to the same spot, 173,52, when shown, and the other two
            // are hidden, so exactly one report panel is visible after any of these buttons.
            panelPendingListReport.Left = 173;
            panelPendingListReport.Top = 52;
            panelPendingListReport.Visible = true;
            panelEnqRegisterReport.Visible = false;
            panelEnqReviewReport.Visible = false;
            
        }

        private void btnshowPanelEnqReg_Click(object sender, EventArgs e)
        {
            // Same reset as for the pending panel. The register radio buttons are not reset, so a
            // button such as Zone wise can stay selected while the hidden code is empty; in that
            // case btnEnqRegister_Click adds no filter and reports on all enquiries in the date
            // range.
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            PanelSelect_PendingReport.Visible = false;
            lnkEnqregister.Visible = false;

            panelEnqRegisterReport.Left = 173;
            panelEnqRegisterReport.Top = 52;
            panelEnqRegisterReport.Visible = true;
            panelPendingListReport.Visible = false;
            panelEnqReviewReport.Visible = false;
        }

        private void btnshowPanelEnqReview_Click(object sender, EventArgs e)
        {
            // The review report uses txtReportQtnNo instead of the shared selection panel. The
            // shared fields are still cleared here, so a pending or register report built later
            // starts without a filter.
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            PanelSelect_PendingReport.Visible = false;
            lnkEnqReview.Visible = false;

            panelEnqReviewReport.Left = 173;
            panelEnqReviewReport.Top = 52;
            panelEnqReviewReport.Visible = true;
            panelPendingListReport.Visible = false;
            panelEnqRegisterReport.Visible = false;
        }


        private void cmbPendingList_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is suppressed, so the combo text can only come from picking one of
            // its three items. btnPendingReport1_Click compares that text with fixed strings.
            e.SuppressKeyPress = true;
        }

        private void cmbPendingList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removes the NULL error mark set when a report was requested with no choice, and
            // hides the link to the earlier file.
            errorProvider1.Clear();
            lnkPendingReport.Visible = false;
        }

        private void dtpPending_ValueChanged(object sender, EventArgs e)
        {
            // The as-on date feeds every pending rule, so the existing file no longer matches the
            // settings.
            lnkPendingReport.Visible = false;
        }

        private void rdbPendingAll_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires both when All is checked and when it is unchecked. Only checking
            // it hides and empties the selection panel, leaving no condition for the next report.
            lnkPendingReport.Visible = false;
            if (rdbPendingAll.Checked)
            {
                PanelSelect_PendingReport.Visible = false;
                lblSelect.Text = "";
                lblConditionID_Selection.Text = "";
                txtSelect.Text = "";
                PanelSearchCustmr.Visible = false;
                
            }

        }

        private void rdbPendingUser_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the previous selection whichever way the button changes. When it is checked,
            // it labels the panel User Name and shows it below the report panel. The exact label
            // text is what btnSelectionSearch_Click and both report builders compare against, so
            // changing it here means changing those comparisons too.
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingUser.Checked)
            {
                lblSelect.Text = "User Name";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
               
            }
        }

        private void rdbPendingRegn_CheckedChanged(object sender, EventArgs e)
        {
            // The label text Zone makes the builders filter on REGION_MST.REGN_CODE and the search
            // button open the region list.
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingRegn.Checked)
            {
                lblSelect.Text = "Zone";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                
            }
        }

        private void rdbPendingCust_CheckedChanged(object sender, EventArgs e)
        {
            // The label text Customer makes the search button show the name-or-code panel, and
            // makes the builders filter on CUSTOMER_MST.CMF_CUST_CD.
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingCust.Checked)
            {
                lblSelect.Text = "Customer";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
               
            }
        }

        private void rdbPendingSectr_CheckedChanged(object sender, EventArgs e)
        {
            // The label text Sector makes the builders filter on SECTOR_MST.SECTOR_GRPCODE, the
            // group code returned by the sector search, not a single sector code.
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingSectr.Checked)
            {
                lblSelect.Text = "Sector";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
              
            }
        }

        private void chkOrderbyUser_CheckedChanged(object sender, EventArgs e)
        {
            // Each order-by box feeds the order by clause, so any change hides the link to a file
            // sorted the old way.
            lnkPendingReport.Visible = false;
        }

        private void chkOrderbyRegn_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
        }

        private void chkOrderbyCustmr_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
        }

        private void chkOrderbySectr_CheckedChanged(object sender, EventArgs e)
        {
            // The designer keeps chkOrderbySectr hidden, but the builder still reads it. It is
            // unchecked whenever the pending panel is shown.
            lnkPendingReport.Visible = false;
        }
       
        private void btnPendingReport1_Click(object sender, EventArgs e)
        {
            // Builds the pending-list workbook. It first assembles the order by text, the single
            // selection filter, the rank-based user restriction and the team filter. Then, for the
            // combo choice, it closes leftover Excel processes, deletes older Pending Details
            // files, queries with that choice's date rule and fills one sheet row per record.
            // Exceptions not caught further in are shown in full by the outer catch.
            try
            {
                string vTempQry = "";
                string vCondition = "";
                vPendingEnqLoc = "";
                lnkPendingReport.Visible = false;

                string vTempOrderBy = "";
                // The order by text starts as the bare keyword, and a comma is added only when a
                // key is already present. With Zone and User checked, it becomes ' order by' + '
                // RegionName', then ',' + ' ENQ_ALLOTTED_TO', giving ' order by RegionName,
                // ENQ_ALLOTTED_TO'. Key order is fixed by these ifs (zone, customer, sector, user,
                // project), not by the order in which the boxes were ticked.
                vTempOrderBy = " order by";
                if (chkOrderbyRegn.Checked == true)
                {
                    vTempOrderBy = vTempOrderBy + " RegionName";
                }
                if (chkOrderbyCustmr.Checked == true)
                {
                    if (vTempOrderBy != " order by")
                    {
                        vTempOrderBy = vTempOrderBy + ",";
                    }
                    vTempOrderBy = vTempOrderBy + " Customer";
                }
                if (chkOrderbySectr.Checked == true)
                {
                    if (vTempOrderBy != " order by")
                    {
                        vTempOrderBy = vTempOrderBy + ",";
                    }
                    vTempOrderBy = vTempOrderBy + " Sector";
                }
                if (chkOrderbyUser.Checked == true)
                {
                    if (vTempOrderBy != " order by")
                    {
                        vTempOrderBy = vTempOrderBy + ",";
                    }
                    vTempOrderBy = vTempOrderBy + " ENQ_ALLOTTED_TO";
                }

                if (chkOrderbyProjct.Checked == true)
                {
                    if (vTempOrderBy != " order by")
                    {
                        vTempOrderBy = vTempOrderBy + ",";
                    }
                    vTempOrderBy = vTempOrderBy + " Project";
                }

                // With nothing checked only the keyword remains, and it is dropped so that no bare
                // order by reaches the SQL.
                if (vTempOrderBy == " order by")
                {
                    vTempOrderBy = "";
                }
                // lblConditionID_Selection holds the code returned by the search form, and
                // lblSelect says what kind of code it is. With no code, no filter is added even
                // when a radio button other than All is selected.
                if (lblConditionID_Selection.Text != "")
                {
                    if (lblSelect.Text == "User Name")
                    {
                        vCondition = " and ENQ_ALLOTTED_TO ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Sector")
                    {
                        vCondition = " and SECTOR_MST.SECTOR_GRPCODE ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Zone")
                    {
                        vCondition = " and REGION_MST.REGN_CODE ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Customer")
                    {
                        vCondition = " and CUSTOMER_MST.CMF_CUST_CD ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                }
                // An empty userRank limits the report to rows allotted to the current userId. The
                // assignment replaces any selection filter built just above.
                if (GlobalClass.userRank == "")
                {
                    
                    vCondition = " and ENQ_ALLOTTED_TO ='" + GlobalClass.userId + "'";
                }

                // Team filter. For rank 1, every checked team id joins one bracketed OR group:
                // with T1 and T3 checked, the text gains ' and (USER_MST.TEAM_ID='T1' or
                // USER_MST.TEAM_ID='T3')'. Whether to open with 'and (' or continue with 'or' is
                // decided by searching the text for USER_MST.TEAM_ID, and the closing bracket is
                // added only if that text appears. With no team checked, no clause is added.
                if (chkteam.Checked == true)
                {
                    if (GlobalClass.userRank == "1")
                    {
                        for (int i = 0; i < lsvTeamLeadrs.Items.Count; i++)
                        {
                            if (lsvTeamLeadrs.Items[i].Checked == true)
                            {
                                if (vCondition.Contains("USER_MST.TEAM_ID") == true)
                                {
                                    vCondition = vCondition + " or USER_MST.TEAM_ID='" + EscapeSql(lsvTeamLeadrs.Items[i].Text) +"'";
                                }
                                else
                                {
                                    vCondition = vCondition + " and (USER_MST.TEAM_ID='" + EscapeSql(lsvTeamLeadrs.Items[i].Text) + "'";
                                }
                            }
                        }

                        if (vCondition.Contains("USER_MST.TEAM_ID") == true)
                        {
                            vCondition = vCondition + ")";
                        }
                    }
                    else if (GlobalClass.userRank == "2")
                    {
                        // Rank 2 is limited to the team whose id equals its own userId; this
                        // clause is added only while chkteam is checked.
                        vCondition = vCondition + " and (USER_MST.TEAM_ID='" + GlobalClass.userId + "')";
                    }
                }


                // Stops any navigation in progress in the browser control before the report files
                // are deleted and rebuilt.
                webBrowser1.Stop();
                webBrowser1.Update();

                // With no choice in the combo, an ErrorProvider mark is set on it and nothing is
                // built. The combo's SelectedIndexChanged handler clears the mark.
                if (cmbPendingList.Text == "")
                {
                    errorProvider1.SetError(cmbPendingList, "NULL");
                }
                else
                {
                    // Only the lower-cased text of the three combo items is recognised. The
                    // branches differ in the Excel titles they close, the sheet heading, the where
                    // rule, the file name and their error handling; the sheet filling is the same
                    // in all three.
                    if (cmbPendingList.Text.ToLower() == "submitted date")
                    {
                        //---------------Common part for all reports-------------
                        
                        foreach (Process proc in Process.GetProcessesByName("EXCEL"))
                        {
                            // Clears Excel processes before the folder is reused. Every EXCEL
                            // process with an empty main window title is killed, whoever started
                            // it. A visible one is killed only if its title names a review or
                            // pending file and shows [Read-Only]. The old files can then be
                            // deleted below without a file lock getting in the way.
                            if (proc.MainWindowTitle == "")
                            {
                                proc.Kill();
                            }
                            else if (proc.MainWindowTitle.Contains("EnquiryReview") || proc.MainWindowTitle.Contains("Pending Details-"))
                            {
                                if (proc.MainWindowTitle.Contains(" [Read-Only]"))
                                {
                                    proc.Kill();
                                }
                            }
                        }
                        // CreateDirectory does nothing when the folder already exists. Then every
                        // file whose path contains Pending Details- is deleted. This removes
                        // earlier pending lists and register workbooks alike, so a Show link still
                        // visible on the register panel would point at a file that is gone.
                        Directory.CreateDirectory(GlobalClass.reportPath + @"Temp\EnqReview");
                        string[] vfiles = Directory.GetFiles(GlobalClass.reportPath + @"Temp\EnqReview");

                        for (int i = 0; i < vfiles.Length; i++)
                        {
                            if (vfiles[i].ToString().Contains("Pending Details-") == true)
                            {
                                File.Delete(vfiles[i]);
                            }
                        }

                        string vTempProbableOrderHead = "PendingEnquiries(Not Submitted)";
                        // Dates enter the SQL as yyyy/MM/dd literals.
                        string vDate = dtpPending.Value.ToString("yyyy/MM/dd");
                        // Submitted-date rule: a row counts as pending when SUBMITTED_ON is empty
                        // or later than the as-on date, so an enquiry submitted after that date
                        // still appears as pending on it.
                        vTempQry = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL or ENQREVIEW_GRG.SUBMITTED_ON >'" + vDate + "')";

                       
                        
                        // The filter text starts with ' and', so it must follow the bracketed
                        // where rule. The order by must come last, which is why it is appended
                        // second.
                        if (vCondition != "")
                        {
                            vTempQry = vTempQry + vCondition;
                        }
                        if (vTempOrderBy != "")
                        {
                            vTempQry = vTempQry + vTempOrderBy;
                        }

                        // Also sets the form's quotation fields as a side effect; only the
                        // returned rows are used below.
                        DataTable vdt = GetQtnCustDetailsFrmQtnNo(vTempQry);
                        if (vdt.Rows.Count > 0)
                        {
                            try
                            {
                                
                                // If row 0 has an empty QTNNO, the whole workbook is skipped
                                // without any message, even when later rows have numbers.
                                string vTempQtn = vdt.Rows[0]["QTNNO"].ToString();

                                if (vTempQtn != "")
                                {
                                    string vTempFileName = "";
                                    // The save folder is reportPath\Temp\EnqReview, the same
                                    // folder emptied of Pending Details files above.
                                    string vTempSaveFileName = @GlobalClass.reportPath + @"Temp";
                                    string vTempFilDateTime = "EnqReview";

                                    string vTempSaveFileName1 = System.IO.Path.Combine(vTempSaveFileName, vTempFilDateTime);
                                    System.IO.Directory.CreateDirectory(vTempSaveFileName1);

                                    // result is fixed to Yes, so the if below always runs.
                                    DialogResult result = System.Windows.Forms.DialogResult.Yes;
                                    object oMissing = System.Reflection.Missing.Value;

                                    // The file name is the fixed prefix Pending
                                    // Details-EnquiryReview followed by the dd_MM_yyyy stamp. The
                                    // cleanup above matches on that prefix, and the review
                                    // report's cleanup matches the EnquiryReview part.
                                    vTempFileName = "Pending Details-EnquiryReview" + vToday;

                                    if (result == DialogResult.Yes)
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        // The template EnquiryPending.xls is copied over any file
                                        // with the same name (overwrite is true), then opened in a
                                        // new Excel instance, and worksheet 1 is filled.
                                        System.IO.File.Copy(@GlobalClass.reportPath + @"EnquiryPending.xls", (vTempSaveFileName1 + @"\" + vTempFileName + ".xls"), true);
                                        Excel.Application xlApp = new Excel.Application();
                                        Excel._Workbook oWB = (Excel._Workbook)xlApp.Workbooks.Open(@vTempSaveFileName1 + @"\" + vTempFileName + ".xls", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                                        oWB.Activate();

                                        Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                                        oSheet.Activate();

                                        Excel.Range vdetailsheader = (Excel.Range)oSheet.get_Range("A1", oMissing);
                                        vdetailsheader.Select();

                                        // A1 receives the report heading; data rows start at row
                                        // 3.
                                        vdetailsheader.Cells.FormulaR1C1 = vTempProbableOrderHead;


                                        // J counts filled rows from 1, so each record goes to
                                        // sheet row J+2, which works out to row i+3: the first
                                        // record to row 3, the second to row 4.
                                        int J = 1;
                                   
                                        for (int i = 0; i < vdt.Rows.Count; i++)
                                        {
                                            vTempQtn = vdt.Rows[i]["QTNNO"].ToString();

                                            // For every record after the first, a blank row is
                                            // inserted at its position, pushing everything below
                                            // it down. Row 3's formatting is then pasted over the
                                            // new row and its height set to 30, so the template's
                                            // formatted row 3 is the pattern for every data row.
                                            if (i > 0)
                                            {
                                                oSheet.Select(Type.Missing);
                                                Excel.Range range = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                                range.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);

                                                Excel.Range vFormatCopy = (Excel.Range)oSheet.get_Range("A3", "Z3");
                                                Excel.Range vFormatPaste = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                                vFormatCopy.Copy(Type.Missing);
                                                vFormatPaste.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                                vFormatPaste.RowHeight = 30;
                                            }

                                            Excel.Range vData0 = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString(), Type.Missing);
                                            vData0.Select();
                                            //Fname
                                            vData0.Cells.FormulaR1C1 = GetUserFname(vdt.Rows[i]["ENQ_ALLOTTED_TO"].ToString());

                                            Excel.Range vData1 = (Excel.Range)oSheet.get_Range("B" + (J + 2).ToString(), Type.Missing);
                                            vData1.Select();

                                            vData1.Cells.FormulaR1C1 = vdt.Rows[i]["Quotation No"].ToString();

                                            // Each row adds one query here and one inside
                                            // GetUserFname above, so a report of n rows runs 2n
                                            // extra queries. When the left join found no
                                            // quotation, Quotation No is empty and the count is 0.
                                            int vTotalItemNo = GetTotalItemNo(vdt.Rows[i]["Quotation No"].ToString());

                                            string vDtQtn = "";
                                            if (vdt.Rows[i]["QTNDT"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["QTNDT"].ToString());
                                                vDtQtn = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData2 = (Excel.Range)oSheet.get_Range("C" + (J + 2).ToString(), Type.Missing);
                                            vData2.Select();
                                            vData2.Cells.FormulaR1C1 = vDtQtn;

                                            Excel.Range vData3 = (Excel.Range)oSheet.get_Range("D" + (J + 2).ToString(), Type.Missing);
                                            vData3.Select();
                                            vData3.Cells.FormulaR1C1 = vTotalItemNo.ToString();

                                            Excel.Range vData4 = (Excel.Range)oSheet.get_Range("E" + (J + 2).ToString(), Type.Missing);
                                            vData4.Select();
                                            vData4.Cells.FormulaR1C1 = vdt.Rows[i]["TOTAL_QTY"].ToString();

                                            Excel.Range vData5 = (Excel.Range)oSheet.get_Range("F" + (J + 2).ToString(), Type.Missing);
                                            vData5.Select();
                                            vData5.Cells.FormulaR1C1 = vdt.Rows[i]["Customer"].ToString();

                                            Excel.Range vData11 = (Excel.Range)oSheet.get_Range("G" + (J + 2).ToString(), Type.Missing);
                                            vData11.Select();
                                            vData11.Cells.FormulaR1C1 = vdt.Rows[i]["team"].ToString();

                                            Excel.Range vData6 = (Excel.Range)oSheet.get_Range("H" + (J + 2).ToString(), Type.Missing);
                                            vData6.Select();
                                            vData6.Cells.FormulaR1C1 = vdt.Rows[i]["RegionName"].ToString();

                                            Excel.Range vData7 = (Excel.Range)oSheet.get_Range("I" + (J + 2).ToString(), Type.Missing);
                                            vData7.Select();
                                            vData7.Cells.FormulaR1C1 = vdt.Rows[i]["Project"].ToString();

                                            // Every review date follows the same rule: empty stays
                                            // empty, anything else is parsed with the current
                                            // culture and written as dd/MM/yyyy text.
                                            string vStrEnqRecvdOn = "";
                                            if (vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                                vStrEnqRecvdOn = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData8 = (Excel.Range)oSheet.get_Range("J" + (J + 2).ToString(), Type.Missing);
                                            vData8.Select();
                                            vData8.Cells.FormulaR1C1 = vStrEnqRecvdOn;

                                            string vStrEnqAloottedOn = "";
                                            if (vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                                vStrEnqAloottedOn = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData9 = (Excel.Range)oSheet.get_Range("K" + (J + 2).ToString(), Type.Missing);
                                            vData9.Select();
                                            vData9.Cells.FormulaR1C1 = vStrEnqAloottedOn;

                                            string vstrDueDate = "";
                                            if (vdt.Rows[i]["DUE_DATE"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["DUE_DATE"].ToString());
                                                vstrDueDate = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData10 = (Excel.Range)oSheet.get_Range("L" + (J + 2).ToString(), Type.Missing);
                                            vData10.Select();
                                            vData10.Cells.FormulaR1C1 = vstrDueDate;

                                            string vstrSubmittdForReviewOn = "";
                                            if (vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                                vstrSubmittdForReviewOn = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData112 = (Excel.Range)oSheet.get_Range("M" + (J + 2).ToString(), Type.Missing);
                                            vData112.Select();
                                            vData112.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                                            string vStrSubmittdOn = "";
                                            if (vdt.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                            {
                                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_ON"].ToString());
                                                vStrSubmittdOn = vdate.ToString("dd/MM/yyyy");
                                            }

                                            Excel.Range vData13 = (Excel.Range)oSheet.get_Range("N" + (J + 2).ToString(), Type.Missing);
                                            vData13.Select();
                                            vData13.Cells.FormulaR1C1 = vStrSubmittdOn;

                                            Excel.Range vData12 = (Excel.Range)oSheet.get_Range("O" + (J + 2).ToString(), Type.Missing);
                                            vData12.Select();
                                            vData12.Cells.FormulaR1C1 = vdt.Rows[i]["ENQREMARKS"].ToString();

                                            J = J + 1;
                                        }
                                        // Save, close and quit, in that order. The path is stored
                                        // and the link shown only after this, so an exception
                                        // earlier leaves lnkPendingReport hidden and
                                        // vPendingEnqLoc empty, as set at the start.
                                        oWB.Save();
                                        oWB.Close(oMissing, oMissing, oMissing);
                                        xlApp.Quit();
                                        this.Cursor = Cursors.Arrow;

                                        vPendingEnqLoc = vTempSaveFileName1 + @"\" + vTempFileName + ".xls";
                                        lnkPendingReport.Visible = true;



                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // In this branch, workbook errors are caught here, so the outer
                                // catch sees only errors from the query and cleanup steps.
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        else
                        {
                            // An empty result gives a message and no file. Older Pending Details
                            // files have already been deleted by this point.
                            MessageBox.Show("No records found !!");
                        }
                    }

                    // Due-date branch: the same steps as above, with its own Excel title, heading,
                    // rule and file name. It is a separate if rather than else-if, but the three
                    // combo texts exclude one another, so at most one branch runs per click.
                    if (cmbPendingList.Text.ToLower() == "due date")
                    {
                        //---------------Common part for all reports-------------
                        
                        foreach (Process proc in Process.GetProcessesByName("EXCEL"))
                        {
                            // Same process cleanup, except that visible read-only windows are
                            // matched on DueEnquiries or Pending Details- in the title.
                            if (proc.MainWindowTitle == "")
                            {
                                proc.Kill();
                            }
                            else if (proc.MainWindowTitle.Contains("DueEnquiries") || proc.MainWindowTitle.Contains("Pending Details-"))
                            {
                                if (proc.MainWindowTitle.Contains(" [Read-Only]"))
                                {
                                    proc.Kill();
                                }
                            }
                        }
                        Directory.CreateDirectory(GlobalClass.reportPath + @"Temp\EnqReview");
                        string[] vfiles = Directory.GetFiles(GlobalClass.reportPath + @"Temp\EnqReview");

                        for (int i = 0; i < vfiles.Length; i++)
                        {
                            if (vfiles[i].ToString().Contains("Pending Details-") == true)
                            {
                                File.Delete(vfiles[i]);
                            }
                        }

                        string vTempProbableOrderHead = "PendingEnquiries(Due)";
                        string vDate = dtpPending.Value.ToString("yyyy/MM/dd");
                        // Due rule: SUBMITTED_ON must be null, and DUE_DATE is compared against
                        // the as-on date. The selection filter and any order by follow, as in the
                        // first branch.
                        vTempQry = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL and ENQREVIEW_GRG.DUE_DATE < ='" + vDate + "')";

                        if (vCondition != "")
                        {
                            vTempQry = vTempQry + vCondition;
                        }
                        if (vTempOrderBy != "")
                        {
                            vTempQry = vTempQry + vTempOrderBy;
                        }

                        // Unlike the submitted-date branch, this one has no inner try and no check
                        // on row 0's QTNNO, so workbook errors go to the outer catch.
                        DataTable vdt = GetQtnCustDetailsFrmQtnNo(vTempQry);
                        if (vdt.Rows.Count > 0)
                        {
                            string vTempFileName = "";
                            string vTempSaveFileName = @GlobalClass.reportPath + @"Temp";
                            string vTempFilDateTime = "EnqReview";

                            string vTempSaveFileName1 = System.IO.Path.Combine(vTempSaveFileName, vTempFilDateTime);
                            System.IO.Directory.CreateDirectory(vTempSaveFileName1);

                            DialogResult result = System.Windows.Forms.DialogResult.Yes;
                            object oMissing = System.Reflection.Missing.Value;

                            // The file name prefix Pending Details-DueEnquiries is matched by both
                            // the title check and the file cleanup.
                            vTempFileName = "Pending Details-DueEnquiries" + vToday;

                            if (result == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                System.IO.File.Copy(@GlobalClass.reportPath + @"EnquiryPending.xls", (vTempSaveFileName1 + @"\" + vTempFileName + ".xls"), true);
                                Excel.Application xlApp = new Excel.Application();
                                Excel._Workbook oWB = (Excel._Workbook)xlApp.Workbooks.Open(@vTempSaveFileName1 + @"\" + vTempFileName + ".xls", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                                oWB.Activate();

                                Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                                oSheet.Activate();

                                Excel.Range vdetailsheader = (Excel.Range)oSheet.get_Range("A1", oMissing);
                                vdetailsheader.Select();

                                vdetailsheader.Cells.FormulaR1C1 = vTempProbableOrderHead;


                                // Row placement is the same as in the first branch: record i lands
                                // on row i+3, and rows after the first are inserted with row 3's
                                // formatting.
                                int J = 1;

                                for (int i = 0; i < vdt.Rows.Count; i++)
                                {
                                    string vTempQtn = vdt.Rows[i]["QTNNO"].ToString();

                                    if (i > 0)
                                    {
                                        oSheet.Select(Type.Missing);
                                        Excel.Range range = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                        range.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);

                                        Excel.Range vFormatCopy = (Excel.Range)oSheet.get_Range("A3", "Z3");
                                        Excel.Range vFormatPaste = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                        vFormatCopy.Copy(Type.Missing);
                                        vFormatPaste.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                        vFormatPaste.RowHeight = 30;
                                    }

                                    Excel.Range vData0 = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString(), Type.Missing);
                                    vData0.Select();
                                    //Fname
                                    vData0.Cells.FormulaR1C1 = GetUserFname(vdt.Rows[i]["ENQ_ALLOTTED_TO"].ToString());

                                    Excel.Range vData1 = (Excel.Range)oSheet.get_Range("B" + (J + 2).ToString(), Type.Missing);
                                    vData1.Select();

                                    vData1.Cells.FormulaR1C1 = vdt.Rows[i]["Quotation No"].ToString();

                                    int vTotalItemNo = GetTotalItemNo(vdt.Rows[i]["Quotation No"].ToString());

                                    string vDtQtn = "";
                                    if (vdt.Rows[i]["QTNDT"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["QTNDT"].ToString());
                                        vDtQtn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData2 = (Excel.Range)oSheet.get_Range("C" + (J + 2).ToString(), Type.Missing);
                                    vData2.Select();
                                    vData2.Cells.FormulaR1C1 = vDtQtn;

                                    Excel.Range vData3 = (Excel.Range)oSheet.get_Range("D" + (J + 2).ToString(), Type.Missing);
                                    vData3.Select();
                                    vData3.Cells.FormulaR1C1 = vTotalItemNo.ToString();

                                    Excel.Range vData4 = (Excel.Range)oSheet.get_Range("E" + (J + 2).ToString(), Type.Missing);
                                    vData4.Select();
                                    vData4.Cells.FormulaR1C1 = vdt.Rows[i]["TOTAL_QTY"].ToString();

                                    Excel.Range vData5 = (Excel.Range)oSheet.get_Range("F" + (J + 2).ToString(), Type.Missing);
                                    vData5.Select();
                                    vData5.Cells.FormulaR1C1 = vdt.Rows[i]["Customer"].ToString();

                                    Excel.Range vData11 = (Excel.Range)oSheet.get_Range("G" + (J + 2).ToString(), Type.Missing);
                                    vData11.Select();
                                    vData11.Cells.FormulaR1C1 = vdt.Rows[i]["team"].ToString();

                                    Excel.Range vData6 = (Excel.Range)oSheet.get_Range("H" + (J + 2).ToString(), Type.Missing);
                                    vData6.Select();
                                    vData6.Cells.FormulaR1C1 = vdt.Rows[i]["RegionName"].ToString();

                                    Excel.Range vData7 = (Excel.Range)oSheet.get_Range("I" + (J + 2).ToString(), Type.Missing);
                                    vData7.Select();
                                    vData7.Cells.FormulaR1C1 = vdt.Rows[i]["Project"].ToString();

                                    string vStrEnqRecvdOn = "";
                                    if (vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                        vStrEnqRecvdOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData8 = (Excel.Range)oSheet.get_Range("J" + (J + 2).ToString(), Type.Missing);
                                    vData8.Select();
                                    vData8.Cells.FormulaR1C1 = vStrEnqRecvdOn;

                                    string vStrEnqAloottedOn = "";
                                    if (vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                        vStrEnqAloottedOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData9 = (Excel.Range)oSheet.get_Range("K" + (J + 2).ToString(), Type.Missing);
                                    vData9.Select();
                                    vData9.Cells.FormulaR1C1 = vStrEnqAloottedOn;

                                    string vstrDueDate = "";
                                    if (vdt.Rows[i]["DUE_DATE"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["DUE_DATE"].ToString());
                                        vstrDueDate = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData10 = (Excel.Range)oSheet.get_Range("L" + (J + 2).ToString(), Type.Missing);
                                    vData10.Select();
                                    vData10.Cells.FormulaR1C1 = vstrDueDate;

                                    string vstrSubmittdForReviewOn = "";
                                    if (vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                        vstrSubmittdForReviewOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData112 = (Excel.Range)oSheet.get_Range("M" + (J + 2).ToString(), Type.Missing);
                                    vData112.Select();
                                    vData112.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                                    string vStrSubmittdOn = "";
                                    if (vdt.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_ON"].ToString());
                                        vStrSubmittdOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData13 = (Excel.Range)oSheet.get_Range("N" + (J + 2).ToString(), Type.Missing);
                                    vData13.Select();
                                    vData13.Cells.FormulaR1C1 = vStrSubmittdOn;

                                    Excel.Range vData12 = (Excel.Range)oSheet.get_Range("O" + (J + 2).ToString(), Type.Missing);
                                    vData12.Select();
                                    vData12.Cells.FormulaR1C1 = vdt.Rows[i]["ENQREMARKS"].ToString();

                                    J = J + 1;
                                }
                                // The path and link are set only after a successful save, close
                                // and quit.
                                oWB.Save();
                                oWB.Close(oMissing, oMissing, oMissing);
                                xlApp.Quit();
                                this.Cursor = Cursors.Arrow;

                                vPendingEnqLoc = vTempSaveFileName1 + @"\" + vTempFileName + ".xls";
                                lnkPendingReport.Visible = true;


                            }
                        }
                        else
                        {
                            // An empty result gives a message only; earlier Pending Details files
                            // are already deleted.
                            MessageBox.Show("No records found !!");
                        }
                    }

                    // Review-date branch: the same steps, with ReviewDue in the title check and
                    // the file name.
                    if (cmbPendingList.Text.ToLower() == "review date")
                    {
                        //---------------Common part for all reports-------------

                        foreach (Process proc in Process.GetProcessesByName("EXCEL"))
                        {
                            // Same process cleanup, except that visible read-only windows are
                            // matched on ReviewDue or Pending Details- in the title.
                            if (proc.MainWindowTitle == "")
                            {
                                proc.Kill();
                            }
                            else if (proc.MainWindowTitle.Contains("ReviewDue") || proc.MainWindowTitle.Contains("Pending Details-"))
                            {
                                if (proc.MainWindowTitle.Contains(" [Read-Only]"))
                                {
                                    proc.Kill();
                                }
                            }
                        }
                        Directory.CreateDirectory(GlobalClass.reportPath + @"Temp\EnqReview");
                        string[] vfiles = Directory.GetFiles(GlobalClass.reportPath + @"Temp\EnqReview");

                        for (int i = 0; i < vfiles.Length; i++)
                        {
                            if (vfiles[i].ToString().Contains("Pending Details-") == true)
                            {
                                File.Delete(vfiles[i]);
                            }
                        }

                        string vTempProbableOrderHead = "PendingEnquiries(To Review)";
                        string vDate = dtpPending.Value.ToString("yyyy/MM/dd");
                        // Review rule: SUBMITTED_ON must be null, and SUBMITTED_FOR_REVIEW is
                        // compared against the as-on date.
                        vTempQry = " where (ENQREVIEW_GRG.SUBMITTED_ON is NULL and ENQREVIEW_GRG.SUBMITTED_FOR_REVIEW < ='" + vDate + "')";

                        if (vCondition != "")
                        {
                            vTempQry = vTempQry + vCondition;
                        }
                        if (vTempOrderBy != "")
                        {
                            vTempQry = vTempQry + vTempOrderBy;
                        }

                        // Like the due-date branch, there is no inner try and no QTNNO check on
                        // row 0.
                        DataTable vdt = GetQtnCustDetailsFrmQtnNo(vTempQry);
                        if (vdt.Rows.Count > 0)
                        {
                            string vTempFileName = "";
                            string vTempSaveFileName = @GlobalClass.reportPath + @"Temp";
                            string vTempFilDateTime = "EnqReview";

                            string vTempSaveFileName1 = System.IO.Path.Combine(vTempSaveFileName, vTempFilDateTime);
                            System.IO.Directory.CreateDirectory(vTempSaveFileName1);

                            DialogResult result = System.Windows.Forms.DialogResult.Yes;
                            object oMissing = System.Reflection.Missing.Value;

                            // The file name prefix is Pending Details-ReviewDue, followed by the
                            // day stamp.
                            vTempFileName = "Pending Details-ReviewDue" + vToday;

                            if (result == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                System.IO.File.Copy(@GlobalClass.reportPath + @"EnquiryPending.xls", (vTempSaveFileName1 + @"\" + vTempFileName + ".xls"), true);
                                Excel.Application xlApp = new Excel.Application();
                                Excel._Workbook oWB = (Excel._Workbook)xlApp.Workbooks.Open(@vTempSaveFileName1 + @"\" + vTempFileName + ".xls", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                                oWB.Activate();

                                Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                                oSheet.Activate();

                                Excel.Range vdetailsheader = (Excel.Range)oSheet.get_Range("A1", oMissing);
                                vdetailsheader.Select();

                                vdetailsheader.Cells.FormulaR1C1 = vTempProbableOrderHead;


                                // Rows are filled and formatted exactly as in the other two
                                // branches.
                                int J = 1;

                                for (int i = 0; i < vdt.Rows.Count; i++)
                                {
                                    string vTempQtn = vdt.Rows[i]["QTNNO"].ToString();

                                    if (i > 0)
                                    {
                                        oSheet.Select(Type.Missing);
                                        Excel.Range range = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                        range.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);

                                        Excel.Range vFormatCopy = (Excel.Range)oSheet.get_Range("A3", "Z3");
                                        Excel.Range vFormatPaste = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                        vFormatCopy.Copy(Type.Missing);
                                        vFormatPaste.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                        vFormatPaste.RowHeight = 30;
                                    }

                                    Excel.Range vData0 = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString(), Type.Missing);
                                    vData0.Select();
                                    //Fname
                                    vData0.Cells.FormulaR1C1 = GetUserFname(vdt.Rows[i]["ENQ_ALLOTTED_TO"].ToString());

                                    Excel.Range vData1 = (Excel.Range)oSheet.get_Range("B" + (J + 2).ToString(), Type.Missing);
                                    vData1.Select();

                                    vData1.Cells.FormulaR1C1 = vdt.Rows[i]["Quotation No"].ToString();

                                    int vTotalItemNo = GetTotalItemNo(vdt.Rows[i]["Quotation No"].ToString());

                                    string vDtQtn = "";
                                    if (vdt.Rows[i]["QTNDT"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["QTNDT"].ToString());
                                        vDtQtn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData2 = (Excel.Range)oSheet.get_Range("C" + (J + 2).ToString(), Type.Missing);
                                    vData2.Select();
                                    vData2.Cells.FormulaR1C1 = vDtQtn;

                                    Excel.Range vData3 = (Excel.Range)oSheet.get_Range("D" + (J + 2).ToString(), Type.Missing);
                                    vData3.Select();
                                    vData3.Cells.FormulaR1C1 = vTotalItemNo.ToString();

                                    Excel.Range vData4 = (Excel.Range)oSheet.get_Range("E" + (J + 2).ToString(), Type.Missing);
                                    vData4.Select();
                                    vData4.Cells.FormulaR1C1 = vdt.Rows[i]["TOTAL_QTY"].ToString();

                                    Excel.Range vData5 = (Excel.Range)oSheet.get_Range("F" + (J + 2).ToString(), Type.Missing);
                                    vData5.Select();
                                    vData5.Cells.FormulaR1C1 = vdt.Rows[i]["Customer"].ToString();

                                    Excel.Range vData11 = (Excel.Range)oSheet.get_Range("G" + (J + 2).ToString(), Type.Missing);
                                    vData11.Select();
                                    vData11.Cells.FormulaR1C1 = vdt.Rows[i]["team"].ToString();

                                    Excel.Range vData6 = (Excel.Range)oSheet.get_Range("H" + (J + 2).ToString(), Type.Missing);
                                    vData6.Select();
                                    vData6.Cells.FormulaR1C1 = vdt.Rows[i]["RegionName"].ToString();

                                    Excel.Range vData7 = (Excel.Range)oSheet.get_Range("I" + (J + 2).ToString(), Type.Missing);
                                    vData7.Select();
                                    vData7.Cells.FormulaR1C1 = vdt.Rows[i]["Project"].ToString();

                                    string vStrEnqRecvdOn = "";
                                    if (vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                        vStrEnqRecvdOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData8 = (Excel.Range)oSheet.get_Range("J" + (J + 2).ToString(), Type.Missing);
                                    vData8.Select();
                                    vData8.Cells.FormulaR1C1 = vStrEnqRecvdOn;

                                    string vStrEnqAloottedOn = "";
                                    if (vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                        vStrEnqAloottedOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData9 = (Excel.Range)oSheet.get_Range("K" + (J + 2).ToString(), Type.Missing);
                                    vData9.Select();
                                    vData9.Cells.FormulaR1C1 = vStrEnqAloottedOn;

                                    string vstrDueDate = "";
                                    if (vdt.Rows[i]["DUE_DATE"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["DUE_DATE"].ToString());
                                        vstrDueDate = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData10 = (Excel.Range)oSheet.get_Range("L" + (J + 2).ToString(), Type.Missing);
                                    vData10.Select();
                                    vData10.Cells.FormulaR1C1 = vstrDueDate;

                                    string vstrSubmittdForReviewOn = "";
                                    if (vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                        vstrSubmittdForReviewOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData112 = (Excel.Range)oSheet.get_Range("M" + (J + 2).ToString(), Type.Missing);
                                    vData112.Select();
                                    vData112.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                                    string vStrSubmittdOn = "";
                                    if (vdt.Rows[i]["SUBMITTED_ON"].ToString() != "")
                                    {
                                        DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_ON"].ToString());
                                        vStrSubmittdOn = vdate.ToString("dd/MM/yyyy");
                                    }

                                    Excel.Range vData13 = (Excel.Range)oSheet.get_Range("N" + (J + 2).ToString(), Type.Missing);
                                    vData13.Select();
                                    vData13.Cells.FormulaR1C1 = vStrSubmittdOn;

                                    Excel.Range vData12 = (Excel.Range)oSheet.get_Range("O" + (J + 2).ToString(), Type.Missing);
                                    vData12.Select();
                                    vData12.Cells.FormulaR1C1 = vdt.Rows[i]["ENQREMARKS"].ToString();

                                    J = J + 1;
                                }
                                // The path and link are set only after a successful save, close
                                // and quit.
                                oWB.Save();
                                oWB.Close(oMissing, oMissing, oMissing);
                                xlApp.Quit();
                                this.Cursor = Cursors.Arrow;

                                vPendingEnqLoc = vTempSaveFileName1 + @"\" + vTempFileName + ".xls";
                                lnkPendingReport.Visible = true;


                            }
                        }
                        else
                        {
                            // An empty result gives a message only.
                            MessageBox.Show("No records found !!");
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void lnkPendingReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the last pending workbook. The second argument of Navigate, true, asks for
                // a new window, so the hidden webBrowser1 itself is never shown.
                webBrowser1.Update();
                string tempPath = vPendingEnqLoc;
                webBrowser1.Navigate(tempPath, true);
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.ToString());
            }
        }

        //------------------For Enquiry Register Report--------------------

        private void btnEnqRegister_Click(object sender, EventArgs e)
        {
            // Builds the enquiry register for enquiries received within the chosen date range. It
            // applies the same optional selection filter as the pending report, but no rank, team
            // or order-by handling. Output uses the same template and folder, with the prefix
            // Pending Details-EnqRegister.
            try
            {
                vEnqRegLoc = "";
                lnkEnqregister.Visible = false;

                webBrowser1.Stop();
                string vCondition = "";
                // The label-to-column mapping matches the pending builder, because the register
                // radio buttons write the same label texts.
                if (lblConditionID_Selection.Text != "")
                {
                    if (lblSelect.Text == "User Name")
                    {
                        vCondition = " and ENQ_ALLOTTED_TO ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Sector")
                    {
                        vCondition = " and SECTOR_MST.SECTOR_GRPCODE ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Zone")
                    {
                        vCondition = " and REGION_MST.REGN_CODE ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                    else if (lblSelect.Text == "Customer")
                    {
                        vCondition = " and CUSTOMER_MST.CMF_CUST_CD ='" + EscapeSql(lblConditionID_Selection.Text) + "'";
                    }
                }
                //---------------Common part for all reports-------------

                foreach (Process proc in Process.GetProcessesByName("EXCEL"))
                {
                    // Same process cleanup, except that visible read-only windows are matched on
                    // EnqRegister or Pending Details- in the title.
                    if (proc.MainWindowTitle == "")
                    {
                        proc.Kill();
                    }
                    else if (proc.MainWindowTitle.Contains("EnqRegister") || proc.MainWindowTitle.Contains("Pending Details-"))
                    {
                        if (proc.MainWindowTitle.Contains(" [Read-Only]"))
                        {
                            proc.Kill();
                        }
                    }
                }
                // Deletes every Pending Details file, so building a register also removes the last
                // pending list whose link may still be visible on the pending panel.
                Directory.CreateDirectory(GlobalClass.reportPath + @"Temp\EnqReview");
                string[] vfiles = Directory.GetFiles(GlobalClass.reportPath + @"Temp\EnqReview");

                for (int i = 0; i < vfiles.Length; i++)
                {
                    if (vfiles[i].ToString().Contains("Pending Details-") == true)
                    {
                        File.Delete(vfiles[i]);
                    }
                }

                string vTempProbableOrderHead = "Enquiry Register";
                string vDate = dtpPending.Value.ToString("yyyy/MM/dd");
                // Both ends of the range are included. A from date later than the to date matches
                // no rows and leads to the No records message.
                string vTempQry = " where (ENQREVIEW_GRG.ENQ_RECEIVED_ON >='" + dtpFrmDate.Value.ToString("yyyy/MM/dd") + "'and ENQREVIEW_GRG.ENQ_RECEIVED_ON <='" + dtpToDate.Value.ToString("yyyy/MM/dd") + "')";

                if (vCondition != "")
                {
                    vTempQry = vTempQry + vCondition;
                }

                // No order by clause is added, so row order is whatever the database returns.
                DataTable vdt = GetQtnCustDetailsFrmQtnNo(vTempQry);
                if (vdt.Rows.Count > 0)
                {
                    string vTempFileName = "";
                    string vTempSaveFileName = @GlobalClass.reportPath + @"Temp";
                    string vTempFilDateTime = "EnqReview";

                    string vTempSaveFileName1 = System.IO.Path.Combine(vTempSaveFileName, vTempFilDateTime);
                    System.IO.Directory.CreateDirectory(vTempSaveFileName1);

                    DialogResult result = System.Windows.Forms.DialogResult.Yes;
                    object oMissing = System.Reflection.Missing.Value;

                    // The prefix Pending Details-EnqRegister is matched by the cleanup, so the
                    // next pending or register run deletes this file.
                    vTempFileName = "Pending Details-EnqRegister" + vToday;

                    if (result == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        System.IO.File.Copy(@GlobalClass.reportPath + @"EnquiryPending.xls", (vTempSaveFileName1 + @"\" + vTempFileName + ".xls"), true);
                        Excel.Application xlApp = new Excel.Application();
                        Excel._Workbook oWB = (Excel._Workbook)xlApp.Workbooks.Open(@vTempSaveFileName1 + @"\" + vTempFileName + ".xls", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                        oWB.Activate();

                        Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                        oSheet.Activate();

                        Excel.Range vdetailsheader = (Excel.Range)oSheet.get_Range("A1", oMissing);
                        vdetailsheader.Select();

                        vdetailsheader.Cells.FormulaR1C1 = vTempProbableOrderHead;


                        // Rows are filled and formatted as in the pending report: record i on row
                        // i+3, columns A to O.
                        int J = 1;

                        for (int i = 0; i < vdt.Rows.Count; i++)
                        {
                            string vTempQtn = vdt.Rows[i]["QTNNO"].ToString();

                            if (i > 0)
                            {
                                oSheet.Select(Type.Missing);
                                Excel.Range range = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                range.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);

                                Excel.Range vFormatCopy = (Excel.Range)oSheet.get_Range("A3", "Z3");
                                Excel.Range vFormatPaste = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString() + ":Z" + (J + 2).ToString(), Type.Missing);
                                vFormatCopy.Copy(Type.Missing);
                                vFormatPaste.PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                                vFormatPaste.RowHeight = 30;
                            }

                            Excel.Range vData0 = (Excel.Range)oSheet.get_Range("A" + (J + 2).ToString(), Type.Missing);
                            vData0.Select();
                            //Fname
                            vData0.Cells.FormulaR1C1 = GetUserFname(vdt.Rows[i]["ENQ_ALLOTTED_TO"].ToString());

                            Excel.Range vData1 = (Excel.Range)oSheet.get_Range("B" + (J + 2).ToString(), Type.Missing);
                            vData1.Select();

                            vData1.Cells.FormulaR1C1 = vdt.Rows[i]["Quotation No"].ToString();

                            int vTotalItemNo = GetTotalItemNo(vdt.Rows[i]["Quotation No"].ToString());

                            string vDtQtn = "";
                            if (vdt.Rows[i]["QTNDT"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["QTNDT"].ToString());
                                vDtQtn = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData2 = (Excel.Range)oSheet.get_Range("C" + (J + 2).ToString(), Type.Missing);
                            vData2.Select();
                            vData2.Cells.FormulaR1C1 = vDtQtn;

                            Excel.Range vData3 = (Excel.Range)oSheet.get_Range("D" + (J + 2).ToString(), Type.Missing);
                            vData3.Select();
                            vData3.Cells.FormulaR1C1 = vTotalItemNo.ToString();

                            Excel.Range vData4 = (Excel.Range)oSheet.get_Range("E" + (J + 2).ToString(), Type.Missing);
                            vData4.Select();
                            vData4.Cells.FormulaR1C1 = vdt.Rows[i]["TOTAL_QTY"].ToString();

                            Excel.Range vData5 = (Excel.Range)oSheet.get_Range("F" + (J + 2).ToString(), Type.Missing);
                            vData5.Select();
                            vData5.Cells.FormulaR1C1 = vdt.Rows[i]["Customer"].ToString();

                            Excel.Range vData11 = (Excel.Range)oSheet.get_Range("G" + (J + 2).ToString(), Type.Missing);
                            vData11.Select();
                            vData11.Cells.FormulaR1C1 = vdt.Rows[i]["team"].ToString();

                            Excel.Range vData6 = (Excel.Range)oSheet.get_Range("H" + (J + 2).ToString(), Type.Missing);
                            vData6.Select();
                            vData6.Cells.FormulaR1C1 = vdt.Rows[i]["RegionName"].ToString();

                            Excel.Range vData7 = (Excel.Range)oSheet.get_Range("I" + (J + 2).ToString(), Type.Missing);
                            vData7.Select();
                            vData7.Cells.FormulaR1C1 = vdt.Rows[i]["Project"].ToString();

                            string vStrEnqRecvdOn = "";
                            if (vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_RECEIVED_ON"].ToString());
                                vStrEnqRecvdOn = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData8 = (Excel.Range)oSheet.get_Range("J" + (J + 2).ToString(), Type.Missing);
                            vData8.Select();
                            vData8.Cells.FormulaR1C1 = vStrEnqRecvdOn;

                            string vStrEnqAloottedOn = "";
                            if (vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["ENQ_ALLOTTED_ON"].ToString());
                                vStrEnqAloottedOn = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData9 = (Excel.Range)oSheet.get_Range("K" + (J + 2).ToString(), Type.Missing);
                            vData9.Select();
                            vData9.Cells.FormulaR1C1 = vStrEnqAloottedOn;

                            string vstrDueDate = "";
                            if (vdt.Rows[i]["DUE_DATE"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["DUE_DATE"].ToString());
                                vstrDueDate = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData10 = (Excel.Range)oSheet.get_Range("L" + (J + 2).ToString(), Type.Missing);
                            vData10.Select();
                            vData10.Cells.FormulaR1C1 = vstrDueDate;

                            string vstrSubmittdForReviewOn = "";
                            if (vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_FOR_REVIEW"].ToString());
                                vstrSubmittdForReviewOn = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData112 = (Excel.Range)oSheet.get_Range("M" + (J + 2).ToString(), Type.Missing);
                            vData112.Select();
                            vData112.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                            string vStrSubmittdOn = "";
                            if (vdt.Rows[i]["SUBMITTED_ON"].ToString() != "")
                            {
                                DateTime vdate = Convert.ToDateTime(vdt.Rows[i]["SUBMITTED_ON"].ToString());
                                vStrSubmittdOn = vdate.ToString("dd/MM/yyyy");
                            }

                            Excel.Range vData13 = (Excel.Range)oSheet.get_Range("N" + (J + 2).ToString(), Type.Missing);
                            vData13.Select();
                            vData13.Cells.FormulaR1C1 = vStrSubmittdOn;
                                                        Excel.Range vData12 = (Excel.Range)oSheet.get_Range("O" + (J + 2).ToString(), Type.Missing);
                            vData12.Select();
                            vData12.Cells.FormulaR1C1 = vdt.Rows[i]["ENQREMARKS"].ToString();

                            J = J + 1;
                        }
                        // vEnqRegLoc and the link are set only after the workbook has been saved
                        // and Excel has quit.
                        oWB.Save();
                        oWB.Close(oMissing, oMissing, oMissing);
                        xlApp.Quit();
                        this.Cursor = Cursors.Arrow;

                        vEnqRegLoc = vTempSaveFileName1 + @"\" + vTempFileName + ".xls";
                        lnkEnqregister.Visible = true;


                    }
                }

                else
                {
                    // With no rows in the range, a message is shown and no file is built.
                    MessageBox.Show("No records found !!");
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void dtpFrmDate_ValueChanged(object sender, EventArgs e)
        {
            // The date range defines the register, so the existing file no longer matches.
            lnkEnqregister.Visible = false;
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
        }

        private void rdbEnqRegAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking All clears the selection, since the handler also fires when All is
            // unchecked.
            lnkEnqregister.Visible = false;
            if (rdbEnqRegAll.Checked)
            {
                PanelSelect_PendingReport.Visible = false;
                lblSelect.Text = "";
                lblConditionID_Selection.Text = "";
                txtSelect.Text = "";
                PanelSearchCustmr.Visible = false;
               
            }
        }

        private void rdbEnqRegUser_CheckedChanged(object sender, EventArgs e)
        {
            // The register radio buttons share the selection panel, label text and hidden code
            // with the pending panel. The show-panel handlers clear these shared values when
            // switching between report panels.
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegUser.Checked)
            {
                lblSelect.Text = "User Name";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
            }
        }

        private void rdbEnqRegRegn_CheckedChanged(object sender, EventArgs e)
        {
            // Zone selection for the register, filtering on REGION_MST.REGN_CODE.
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegRegn.Checked)
            {
                lblSelect.Text = "Zone";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                
            }
        }

        private void rdbEnqRegCustmr_CheckedChanged(object sender, EventArgs e)
        {
            // Customer selection for the register, which goes through the name-or-code panel
            // before the search form opens.
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegCustmr.Checked)
            {
                lblSelect.Text = "Customer";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
               
            }
        }

        private void rdbEnqRegSectr_CheckedChanged(object sender, EventArgs e)
        {
            // Sector selection for the register, filtering on SECTOR_MST.SECTOR_GRPCODE.
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegSectr.Checked)
            {
                lblSelect.Text = "Sector";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                
            }
        }

        private void lnkEnqregister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the last register workbook in a new window, as the pending link does.
                webBrowser1.Update();
                string tempPath = vEnqRegLoc;
                webBrowser1.Navigate(tempPath, true);
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnClosePanelSelect_Click(object sender, EventArgs e)
        {
            // OK only hides the selection panel; the chosen code stays in lblConditionID_Selection
            // and is still used by the next report.
            PanelSelect_PendingReport.Visible = false;
        }

        private void btnSelectionSearch_Click(object sender, EventArgs e)
        {
            // Starts the search for the kind of value named in lblSelect. For user, sector and
            // zone, it sets the routing flag, puts the list query, the query used while typing and
            // the heading and grid settings into GlobalClass, and shows DisplayDetails as an MDI
            // child of MDIParent1. For customer, it only shows the inner panel for choosing a name
            // or code search. An empty lblSelect matches no branch.
            try
            {
                lnkPendingReport.Visible = false;
                lnkEnqregister.Visible = false;
                
                PanelSearchCustmr.Visible = false;
                if (lblSelect.Text == "User Name")
                {
                    ReportQtnFlg = 0;
                    QtnFlag = 0;
                    userNameFlg = 0;

                    vReportUsrFlg = 1;
                    vReportRegnFlg = 0;
                    vReportCustFlg = 0;
                    vreportSectrFlg = 0;
                    // The user list holds login id and first name. Activated passes the returned
                    // value to GetUserFname as a login id, and the filter compares it with
                    // ENQ_ALLOTTED_TO.
                    GlobalClass.searchQuery = "select USER_LOGINID,USER_FNAME from USER_MST";

                    GlobalClass.searchQueryKeyUp = "select USER_LOGINID,USER_FNAME from USER_MST where USER_FNAME like ";

                    GlobalClass.formHeading = "Enter User Name you are looking for";
                    GlobalClass.indexCode = 0;
                    GlobalClass.gridColumnSize = "2,50,150";
                    GlobalClass.hideIndex = "00";
                    GlobalClass.gridWidth = 170;
                    DisplayDetails displayDetails = new DisplayDetails(200, 400);
                    displayDetails.MdiParent = Application.OpenForms["MDIParent1"];
                    displayDetails.Show();
                }
                else if (lblSelect.Text == "Sector")
                {
                    ReportQtnFlg = 0;
                    QtnFlag = 0;
                    userNameFlg = 0;

                    vReportUsrFlg = 0;
                    vReportRegnFlg = 0;
                    vReportCustFlg = 0;
                    vreportSectrFlg = 1;
                    GlobalClass.indexCode = 0;
                    // The sector list uses distinct group codes. Activated passes the returned
                    // value to GetSectrName, which looks it up as a SECTOR_GRPCODE.
                    GlobalClass.searchQuery = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME  from SECTOR_MST ";

                    GlobalClass.searchQueryKeyUp = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME from SECTOR_MST where SECT_GRPNAME  like ";

                    GlobalClass.formHeading = "Enter the Sector you are looking for";
                    GlobalClass.gridColumnSize = "2,100,300";
                    
                    DisplayDetails displayDetails = new DisplayDetails(450, 400);
                    displayDetails.MdiParent = Application.OpenForms["MDIParent1"];
                    displayDetails.Show();
                }
                else if (lblSelect.Text == "Zone")
                {
                    ReportQtnFlg = 0;
                    QtnFlag = 0;
                    userNameFlg = 0;

                    vReportUsrFlg = 0;
                    vReportRegnFlg = 1;
                    vReportCustFlg = 0;
                    vreportSectrFlg = 0;
                    GlobalClass.indexCode = 0;
                    // The region list holds code and name. Activated passes the returned value to
                    // GetRegnName as a REGN_CODE.
                    GlobalClass.searchQuery = "select REGN_CODE,REGN_NAME from REGION_MST ";

                    GlobalClass.searchQueryKeyUp = "select REGN_CODE,REGN_NAME from REGION_MST where REGN_NAME like";

                    GlobalClass.formHeading = "Enter the Region Name you are looking for";
                    GlobalClass.gridColumnSize = "2,100,200";
                    GlobalClass.gridWidth = 300;
                    DisplayDetails displayDetails = new DisplayDetails(350, 480);
                    displayDetails.MdiParent = Application.OpenForms["MDIParent1"];
                    displayDetails.Show();
                }
                else if (lblSelect.Text == "Customer")
                {
                    // A customer search needs a name-or-code choice first, so every flag is
                    // cleared here. The customer flag is set only when that panel's Search button
                    // is pressed, and until then a returned value is discarded by Activated.
                    PanelSearchCustmr.Visible = true;
                    ReportQtnFlg = 0;
                    QtnFlag = 0;
                    userNameFlg = 0;

                    vReportUsrFlg = 0;
                    vReportRegnFlg = 0;
                    vReportCustFlg = 0;
                    vreportSectrFlg = 0;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSearch_Custmr_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer lookup. The list covers Customer_Mst rows whose code is five characters
                // long, ordered by name, and the typed text is matched against the code or the
                // name according to the radio button. The fourth column is the code, and Activated
                // passes the returned value to GetCustname as a CMF_CUST_CD.
                ReportQtnFlg = 0;
                QtnFlag = 0;
                userNameFlg = 0;

                vReportUsrFlg = 0;
                vReportRegnFlg = 0;
                vReportCustFlg = 1;
                vreportSectrFlg = 0;
                GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 order by CMF_CUST_NAME";

                if (rdbCustCode_SearchCustmr.Checked)
                {
                    GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 and CMF_CUST_CD like";

                    GlobalClass.formHeading = "Enter Customer Code. you are looking for";
                }

                else 
                {
                    GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 and CMF_CUST_NAME like";

                    GlobalClass.formHeading = "Enter Customer Name you are looking for";
                }

                GlobalClass.indexCode = 3;
                GlobalClass.gridColumnSize = "4,450,120,120,90";
                PanelSearchCustmr.Visible = false;
                GlobalClass.gridWidth = 800;
                DisplayDetails displayDetails = new DisplayDetails(820, 480);
                displayDetails.MdiParent = Application.OpenForms["MDIParent1"];
                displayDetails.Show();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void btncancel_Custmr_Click(object sender, EventArgs e)
        {
            // Hides the customer panel. All routing flags stay at 0, so a value returned later is
            // ignored.
            PanelSearchCustmr.Visible = false;
        }

        // ------------------For QTN Review Report------------------------
        private void txtReportQtnNo_TextChanged(object sender, EventArgs e)
        {
            // Removes the NULL mark set when the review report was requested with an empty number.
            errorProvider1.Clear();
        }

        private void btnReportHelpQtnNo_Click(object sender, EventArgs e)
        {
            // The designer makes txtReportQtnNo read-only, so the number is chosen through this
            // search panel.
            panelReportSearchQtn.Visible = true;
        }

        private void btnReportSearchCust_Click(object sender, EventArgs e)
        {
            try
            {
                // Quotation lookup for the review report. It hides the old link and stops the
                // browser, then sets ReportQtnFlg so that Activated writes the returned value into
                // txtReportQtnNo.
                lnkEnqReview.Visible = false;
                webBrowser1.Stop();

                ReportQtnFlg = 1;
                QtnFlag = 0;
                userNameFlg = 0;

                vReportUsrFlg = 0;
                vReportRegnFlg = 0;
                vReportCustFlg = 0;
                vreportSectrFlg = 0;

                // The list inner-joins quotations with customer and user, so a quotation with no
                // match in either table is not offered. The typed text is matched against QTNNO or
                // customer name, depending on the radio button.
                GlobalClass.searchQuery = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER";

                if (rdbReportQtnNo.Checked)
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
                GlobalClass.gridWidth = 780;

                panelReportSearchQtn.Visible = false;
                DisplayDetails displayDetails = new DisplayDetails(800, 480);
                displayDetails.MdiParent = Application.OpenForms["MDIParent1"];
                displayDetails.Show();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void btnReportCancelSearch_Click(object sender, EventArgs e)
        {
            panelReportSearchQtn.Visible = false;
        }

        private void btnEnqReview_Click(object sender, EventArgs e)
        {
            // Builds the review sheet for one quotation. It loads the quotation into the form's
            // fields, closes Excel instances, deletes older review files, derives the file name
            // from the quotation number, copies EnquiryReview.xls and writes the fields into fixed
            // cells. Errors inside show only the exception message; the outer catch shows the full
            // text.
            try
            {
                string vTemp, vTempFileName;
                vTemp = vTempFileName = "";
                lnkEnqReview.Visible = false;
                vEnqReviewLoc = "";
                webBrowser1.Stop();

                try
                {
                    vTemp = txtReportQtnNo.Text;
                    if (vTemp != "")
                    {
                        // The quotation is loaded before any check. If the number matches nothing,
                        // the sheet is still built, with every cell empty except C7, which holds
                        // the number itself.
                        GetDetailsForQtnReview(vTemp);

                        //delete previous excel 
                        Process[] vProc = Process.GetProcessesByName("EXCEL");
                        foreach (Process proc in vProc)
                        {
                            // Kills every windowless EXCEL process, and visible ones whose title
                            // contains -EnquiryReview and shows [Read-Only], so that the old
                            // review file can be deleted.
                            if (proc.MainWindowTitle == "")
                            {
                                proc.Kill();
                            }
                            else if (proc.MainWindowTitle.Contains("-EnquiryReview") == true)
                            {
                                if (proc.MainWindowTitle.Contains(" [Read-Only]"))
                                {
                                    proc.Kill();
                                }

                            }
                        }
                        Directory.CreateDirectory(GlobalClass.reportPath + @"Temp\EnqReview");
                        string[] vfiles = Directory.GetFiles(GlobalClass.reportPath + @"Temp\EnqReview");

                        // Deletes any file whose path contains EnquiryReview. This also removes
                        // the submitted-date pending list, because its name is Pending
                        // Details-EnquiryReview followed by the stamp.
                        for (int i = 0; i < vfiles.Length; i++)
                        {
                            if (vfiles[i].ToString().Contains("EnquiryReview") == true)
                            {
                                File.Delete(vfiles[i]);
                            }
                        }

                        vTempFileName = "";

                        string vTempPath = GlobalClass.reportPath + @"Temp";
                        if (vTemp != "")
                        {
                           
                            string vTempFilDateTime = "EnqReview";
                            string vTempYr = string.Empty;
                            // Numbers starting with MIL use the fixed text 12. Others take two
                            // characters starting six from the end. For Q-250417 (length 8), that
                            // is Substring(2, 2), which gives 25; the last four characters give
                            // 0417, so the file is 0417-25-EnquiryReview.xls. A number too short
                            // for these substrings throws ArgumentOutOfRangeException, reported by
                            // the inner catch, before the new file is written.
                            if (vTemp.StartsWith("MIL"))
                            {
                                vTempYr = "12";
                            }
                            else
                            {
                                vTempYr = vTemp.Substring(vTemp.Length - 6, 2);
                            }

                            string vTempSaveFileName1 = System.IO.Path.Combine(vTempPath, vTempFilDateTime);
                            System.IO.Directory.CreateDirectory(vTempSaveFileName1);

                            DialogResult result = System.Windows.Forms.DialogResult.Yes;
                            object oMissing = System.Reflection.Missing.Value;

                            vTempYr = string.Empty;
                            if (vTemp.StartsWith("MIL"))
                            {
                                vTempYr = "12";
                            }
                            else
                            {
                                vTempYr = vTemp.Substring(vTemp.Length - 6, 2);
                            }

                            // Two quotation numbers with the same last four characters and the
                            // same two-character part produce the same file name, and the copy
                            // below overwrites the earlier file.
                            vTempFileName = vTemp.Substring(vTemp.Length - 4, 4) + "-" + vTempYr + "-" + "EnquiryReview";

                            if (result == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // Copies the template over any file with that name and opens it in
                                // a new Excel instance; worksheet 1 is filled.
                                System.IO.File.Copy(@GlobalClass.reportPath + @"EnquiryReview.xls", (vTempSaveFileName1 + @"\" + vTempFileName + ".xls"), true);
                                Excel.Application xlApp = new Excel.Application();
                                Excel._Workbook oWB = (Excel._Workbook)xlApp.Workbooks.Open(@vTempSaveFileName1 + @"\" + vTempFileName + ".xls", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                                oWB.Activate();

                                Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Worksheets[1];
                                oSheet.Activate();

                                // Header cells: C2 customer, C3 project, C4 sector, C5
                                // application, C6 received date, C7 quotation number, C17
                                // submitted-for-review date. Also P3 location, P4 sector group, P5
                                // capacity, P6 allotted date, P7 quotation date, V6 due date, V7
                                // total quantity and V17 submitted date.
                                Excel.Range vData1 = (Excel.Range)oSheet.get_Range("C2", oMissing);
                                vData1.Select();
                                vData1.Cells.FormulaR1C1 = vCustName;

                                Excel.Range vData2 = (Excel.Range)oSheet.get_Range("C3", oMissing);
                                vData2.Select();
                                vData2.Cells.FormulaR1C1 = vProjName;


                                Excel.Range vData3 = (Excel.Range)oSheet.get_Range("C4", oMissing);
                                vData3.Select();
                                vData3.Cells.FormulaR1C1 = vSectr;

                                Excel.Range vData4 = (Excel.Range)oSheet.get_Range("C5", oMissing);
                                vData4.Select();
                                vData4.Cells.FormulaR1C1 = vApplication;

                                Excel.Range vData5 = (Excel.Range)oSheet.get_Range("C7", oMissing);
                                vData5.Select();
                                vData5.Cells.FormulaR1C1 = vTemp;

                                Excel.Range vData6 = (Excel.Range)oSheet.get_Range("P3", oMissing);
                                vData6.Select();
                                vData6.Cells.FormulaR1C1 = vProjLoc;



                                Excel.Range vData7 = (Excel.Range)oSheet.get_Range("P4", oMissing);
                                vData7.Select();
                                vData7.Cells.FormulaR1C1 = vSectGroupName;



                                Excel.Range vData8 = (Excel.Range)oSheet.get_Range("P5", oMissing);
                                vData8.Select();
                                vData8.Cells.FormulaR1C1 = vCapacity;

                                Excel.Range vData9 = (Excel.Range)oSheet.get_Range("P7", oMissing);
                                vData9.Select();
                                vData9.Cells.FormulaR1C1 = vQtnDate;


                                Excel.Range vData10 = (Excel.Range)oSheet.get_Range("C6", oMissing);
                                vData10.Select();
                                vData10.Cells.FormulaR1C1 = vStrEnqRecvdOn;


                                Excel.Range vData11 = (Excel.Range)oSheet.get_Range("P6", oMissing);
                                vData11.Select();
                                vData11.Cells.FormulaR1C1 = vStrEnqAloottedOn;


                                Excel.Range vData12 = (Excel.Range)oSheet.get_Range("V6", oMissing);
                                vData12.Select();
                                vData12.Cells.FormulaR1C1 = vstrDueDate;


                                Excel.Range vData13 = (Excel.Range)oSheet.get_Range("V7", oMissing);
                                vData13.Select();
                                vData13.Cells.FormulaR1C1 = vstrTotalQty;


                                Excel.Range vData14 = (Excel.Range)oSheet.get_Range("V17", oMissing);
                                vData14.Select();
                                vData14.Cells.FormulaR1C1 = vStrSubmittdOn;


                                Excel.Range vData15 = (Excel.Range)oSheet.get_Range("C17", oMissing);
                                vData15.Select();
                                vData15.Cells.FormulaR1C1 = vstrSubmittdForReviewOn;

                                string vGrid3Data1 = "";
                                // Enquiry type "f" marks D9 and "b" marks F9. Any other type
                                // leaves the address empty, and no box is marked.
                                if (vEnqType.ToLower() == "f")
                                {
                                    vGrid3Data1 = "D9";
                                }
                                else if (vEnqType.ToLower() == "b")
                                {
                                    vGrid3Data1 = "F9";
                                }
                                if (vGrid3Data1 != "")
                                {
                                    Excel.Range vDataEnqType = (Excel.Range)oSheet.get_Range(vGrid3Data1, oMissing);
                                    vDataEnqType.Select();
                                    vDataEnqType.Cells.FormulaR1C1 = "X";
                                }

                               


                                string vGrid4Data4 = "";
                                // Offer type "t", "c" and "c/t" mark D15, F15 and H15. As with the
                                // enquiry type, any other value leaves the address empty and marks
                                // no box.
                                if (vOfferType.ToLower() == "t")
                                {
                                    vGrid4Data4 = "D15";
                                }
                                else if (vOfferType.ToLower() == "c")
                                {
                                    vGrid4Data4 = "F15";
                                }
                                else if (vOfferType.ToLower() == "c/t")
                                {
                                    vGrid4Data4 = "H15";
                                }
                                if (vGrid4Data4 != "")
                                {
                                    Excel.Range vDataOfferType = (Excel.Range)oSheet.get_Range(vGrid4Data4, oMissing);
                                    vDataOfferType.Select();
                                    vDataOfferType.Cells.FormulaR1C1 = "X";
                                }

                                // A24 holds ENGR : followed by the USER_LOGINID read by
                                // GetDetailsForQtnReview, not the first name used on the other
                                // sheets.
                                Excel.Range vData21 = (Excel.Range)oSheet.get_Range("A24", oMissing);
                                vData21.Select();
                                vData21.Cells.FormulaR1C1 = "ENGR : " + vUsrName;

                                

                                // The link is shown and vEnqReviewLoc set only after the save,
                                // close and quit succeed; an earlier exception leaves both as they
                                // were reset at the start.
                                oWB.Save();
                                oWB.Close(oMissing, oMissing, oMissing);
                                xlApp.Quit();
                                this.Cursor = Cursors.Arrow;
                                lnkEnqReview.Visible = true;
                                vEnqReviewLoc = vTempSaveFileName1 + @"\" + vTempFileName + ".xls";
                            }
                        }
                    }
                    else
                    {
                        // An empty quotation number marks txtReportQtnNo with an error and builds
                        // nothing. Old review files are left untouched in this case, because the
                        // cleanup runs only inside the branch above.
                        if (vTemp == "")
                        {
                            errorProvider1.SetError(txtReportQtnNo, "NULL");
                        }
                        
                    }
                }
                catch (Exception exw)
                {
                    
                    // Only the message is shown here, without a stack trace; errors from the
                    // lookup, file copy or Excel all arrive here.
                    MessageBox.Show(exw.Message);
                }
            }
            catch (Exception exw1)
            {

                // Reached only by errors before the inner try, such as stopping the browser; these
                // are shown with their full text.
                MessageBox.Show(exw1.ToString());
            }

        }

        private void lnkEnqReview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the last review workbook in a new window. If no review has been built yet,
                // the path is empty.
                webBrowser1.Update();
                string tempPath = vEnqReviewLoc;
                webBrowser1.Navigate(tempPath, true);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the blank EnquiryReview.xls template itself, not a generated file. The
            // designer starts this link hidden.
            webBrowser1.Stop();
            string tempPath = GlobalClass.reportPath + @"EnquiryReview.xls";
            webBrowser1.Navigate(tempPath, true);
        }

        // ------------------------Form Events---------------------

        private void EnqAnalysisReports_Load(object sender, EventArgs e)
        {
            // Enables the register and review reports only for ranks 1 and 2 working from a listed
            // address. If the rank check or the address check fails, the two panel buttons and the
            // pending User wise option are disabled.
            string vSystemIp = "";
            
            IPHostEntry iPHostEntry;

            iPHostEntry = Dns.GetHostEntry(Dns.GetHostName());

            // Scans this host's addresses and keeps the last one whose AddressFamily is
            // InterNetwork, that is IPv4; IPv6 entries are skipped.
            foreach (var item in iPHostEntry.AddressList)
            {
                if (item.AddressFamily.ToString() == "InterNetwork")
                {
                    vSystemIp = item.ToString();
                }
            }

            // GlobalClass.IpAddress is tested with Contains, so it is searched as text for the
            // host's address rather than compared as a whole.
            if ((GlobalClass.userRank == "1" || GlobalClass.userRank == "2") && GlobalClass.IpAddress.Contains(vSystemIp))
            {
             
            }
            else
            {
                btnshowPanelEnqReg.Enabled = false;
                btnshowPanelEnqReview.Enabled = false;
                rdbPendingUser.Enabled = false;
                  
            }

        }

        private void EnqAnalysisReports_Activated(object sender, EventArgs e)
        {
            // Completes the search round trip with the value left in GlobalClass.valueSelected. An
            // empty value returns at once and leaves the flags unchanged. Otherwise the routing
            // flag set by the last search handler decides where the value goes.
            if (string.IsNullOrEmpty(GlobalClass.valueSelected))
            {
                return;
            }
            if (ReportQtnFlg == 1)
            {
                // The quotation number goes straight into the text box, whose TextChanged handler
                // then clears any error mark.
                txtReportQtnNo.Text = GlobalClass.valueSelected;
            }
            else if (vReportUsrFlg == 1)
            {
                // For the four filters, the code goes into the hidden lblConditionID_Selection,
                // which the report builders embed in their SQL, and its readable name goes into
                // txtSelect.
                lblConditionID_Selection.Text = GlobalClass.valueSelected;
                txtSelect.Text = GetUserFname(lblConditionID_Selection.Text);
            }
            else if (vreportSectrFlg == 1)
            {
                lblConditionID_Selection.Text = GlobalClass.valueSelected;
                GetSectrName(lblConditionID_Selection.Text);
            }
            else if (vReportRegnFlg == 1)
            {
                lblConditionID_Selection.Text = GlobalClass.valueSelected;
                GetRegnName(lblConditionID_Selection.Text);
            }
            else if (vReportCustFlg == 1)
            {
                lblConditionID_Selection.Text = GlobalClass.valueSelected;
                GetCustname(lblConditionID_Selection.Text);
            }
            // The value is cleared after use, so a later activation, such as returning from
            // another window, does not apply it a second time.
            GlobalClass.valueSelected = "";
        }

        private void chkteam_CheckedChanged(object sender, EventArgs e)
        {
            // Only rank 1 gets a team list. Each toggle clears and hides the list; checking the
            // box reloads distinct non-empty TEAM_ID values from USER_MST and shows the list only
            // if at least one exists.
            lnkPendingReport.Visible = false;
            if (GlobalClass.userRank == "1")
            {
                lsvTeamLeadrs.Visible = false;

                lsvTeamLeadrs.Items.Clear();
                if (chkteam.Checked == true)
                {
                    // For other ranks the list stays hidden. For rank 2 the builder adds its own
                    // team filter while this box is checked.
                    DataTable vdt = objBase.myDataTable("select distinct(TEAM_ID) from USER_MST where TEAM_ID<>''");
                    if (vdt.Rows.Count > 0)
                    {
                        for (int i = 0; i < vdt.Rows.Count; i++)
                        {
                            lsvTeamLeadrs.Items.Add(vdt.Rows[i]["TEAM_ID"].ToString());
                        }
                        lsvTeamLeadrs.Visible = true;
                    }

                }
            }
        }

        private void chkOrderbyProjct_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
        }

        private void lsvTeamLeadrs_SelectedIndexChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
        }

        private void lsvTeamLeadrs_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checking or unchecking a team changes the team filter, so the link to the earlier
            // file is hidden.
            lnkPendingReport.Visible = false;
        }

        private void btnPendingReport_Click(object sender, EventArgs e)
        {

        }
    }
}
