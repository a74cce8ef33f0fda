/*
 * Windows form for recording and reporting enquiry reviews of quotations. It reads quotation,
 * customer, user, sector, region and location rows through objBase.myDataTable, building each SQL
 * string by concatenation with every inserted value passed through SqlQuote. GetQtnDetails fills
 * the entry tab's text boxes from a quotation number, while GetDetailsForQtnReview and
 * GetQtnCustDetailsFrmQtnNo load the same kind of data into the v-prefixed string fields instead.
 * Searches open a DisplayDetails form set up through GlobalClass statics. Each search button here
 * first sets one selection flag to 1 and the rest to 0, and on reactivation the Activated handler
 * routes GlobalClass.valueSelected to the control that flag names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace AlvoTor
{
    public partial class EnqReviewForm : Form
    {
        private Label label1;
        private Panel panel1;
        private TabControl tabCntrlMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel4;
        private Button btnExit;
        private Button btnSave;
        private TextBox txtQty;
        private Label label13;
        private TextBox txtSubmitOn;
        private Label label12;
        private TextBox txtSubmitForReview;
        private Label label11;
        private TextBox txtDuedate;
        private Label label10;
        private Button btnSearchUser;
        private TextBox txtEnqAllottedTo;
        private Label label9;
        private TextBox txtEnqAllottedForQuote;
        private Label label8;
        private TextBox txtEnqReceived;
        private Label label7;
        private Panel panel3;
        private TextBox txtCustname;
        private TextBox txtSectr;
        private Label label4;
        private Label label6;
        private Label label5;
        private TextBox txtProject;
        private Panel panelSearchQtn;
        private Button btnCancelSearch;
        private Button btnSearchCust;
        private Label label3;
        private Panel panel2;
        private RadioButton rdbCust;
        private RadioButton rdbQtnNo;
        private Button btnHelpQtnNo;
        private TextBox txtQtnNo;
        private Label label2;
        private Panel panelEnqRegisterReport;
        private Button btnEnqRegister;
        private DateTimePicker dtpToDate;
        private Label label18;
        private DateTimePicker dtpFrmDate;
        private Label label17;
        private Label label16;
        private Label label15;
        /// <summary>
        /// QtnFlag and userNameFlg, with the report flags further down, record which search was
        /// opened last. EnqReviewForm_Activated checks them in a fixed order, so at most one should
        /// be 1 at a time.
        /// </summary>
        private int QtnFlag = 0;
        private int userNameFlg = 0;
        private Panel panelPendingListReport;
        private Panel panel6;
        private RadioButton rdbPendingSectr;
        private RadioButton rdbPendingCust;
        private RadioButton rdbPendingRegn;
        private RadioButton rdbPendingAll;
        private Button btnPendingReport;
        private ComboBox cmbPendingList;
        private Label label14;
        private Panel panelEnqReviewReport;
        private Button btnEnqReview;
        private Label label21;
        private Label label20;
        private Panel panelReportSearchQtn;
        private Button btnReportCancelSearch;
        private Button btnReportSearchCust;
        private Label label19;
        private Panel panel10;
        private RadioButton rdbReportCust;
        private RadioButton rdbReportQtnNo;
        private Button btnReportHelpQtnNo;
        private TextBox txtReportQtnNo;
        private Button btnClearAll;
        private Label lblUid;
        private ErrorProvider errorProvider1;
        private DateTimePicker dtpEnqReceived;
        private DateTimePicker dtpDueDate;
        private DateTimePicker dtpSubmitReview;
        private DateTimePicker dtpSubmitOn;
        private DateTimePicker dtpEnqAllottedForQuote;
        private Label label22;
        private DateTimePicker dtpPending;
        /// <summary>
        /// Flags for the report-tab searches. A value of 1 makes EnqReviewForm_Activated send the
        /// picked value to txtReportQtnNo or lblConditionID_Selection instead of the entry tab.
        /// </summary>
        private int ReportQtnFlg = 0;
        private int vReportUsrFlg = 0;
        private int vReportRegnFlg = 0;
        private int vReportCustFlg = 0;
        private int vreportSectrFlg = 0;
        private WebBrowser webBrowser1;
        private Panel panelDisplayReport;
        private Button btnSaveReport;
        private Button btnDeleteReport;
        private Button btnCloseReport;
        private LinkLabel lnkEnqregister;
        private LinkLabel lnkPendingReport;
        private LinkLabel lnkEnqReview;
        /// <summary>
        /// Today's date, captured once when the form is constructed, in day_month_year form with
        /// underscores rather than slashes, so it does not change if the form stays open past
        /// midnight.
        /// </summary>
        private string vToday = DateTime.Now.ToString("dd_MM_yyyy");
        /// <summary>
        /// objBase runs every query in this file through myDataTable, which takes a complete SQL
        /// string and returns a DataTable whose row count is checked before any row is read.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Holders for one quotation's report values. GetDetailsForQtnReview and
        /// GetQtnCustDetailsFrmQtnNo empty them, then fill them from the first matching row,
        /// leaving them empty when nothing matches.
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

        string vPendingEnqLoc = "";
        string vEnqRegLoc = "";
        string vEnqReviewLoc = "";
        // The report on view in the display panel, which its Save button copies.
        string vShownReportLoc = "";

        /// <summary>
        /// Enquiry review dates as dd/MM/yyyy text plus the total quantity, filled only by
        /// GetDetailsForQtnReview. They stay empty when the quotation has no ENQREVIEW_GRG row or
        /// when a date column is null.
        /// </summary>
        string vStrEnqRecvdOn = "";
        string vStrEnqAloottedOn = "";
        string vstrDueDate = "";
        string vStrSubmittdOn = "";
        string vstrTotalQty = "";
        string vstrSubmittdForReviewOn = "";

        private RadioButton rdbPendingUser;
        int vPendingListFlag = 0;
        int vEnqRegListFlg = 0;
        private TextBox txtQtnDate;
        private Label label23;
        private Panel PanelSelect_PendingReport;
        private Button btnSelectionSearch;
        private TextBox txtSelect;
        private Label lblSelect;
        private Panel PanelSearchCustmr;
        private Button btncancel_Custmr;
        private Button btnSearch_Custmr;
        private Label label24;
        private Panel panel11;
        private RadioButton rdbCustname_SearchCustmr;
        private RadioButton rdbCustCode_SearchCustmr;
        private Button btnClosePanelSelect;
        private Label lblConditionID_Selection;
        private Label label25;
        private CheckBox chkOrderbySectr;
        private CheckBox chkOrderbyCustmr;
        private CheckBox chkOrderbyRegn;
        private CheckBox chkOrderbyUser;
        private Panel panel9;
        private Panel panel12;
        private RadioButton rdbEnqRegUser;
        private RadioButton rdbEnqRegSectr;
        private RadioButton rdbEnqRegRegn;
        private RadioButton rdbEnqRegCustmr;
        private RadioButton rdbEnqRegAll;
        private Label label26;
        private Panel panel5;
        private Button btnshowPanelEnqReview;
        private Button btnshowPanelEnqReg;
        private Button btnshowPanelPendingList;
        private System.ComponentModel.IContainer components = null;

        public EnqReviewForm()
        {
            InitializeComponent();
        }

        private static string SqlQuote(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal; for
            // example A'B becomes A''B. A null value becomes an empty string, so the query then
            // compares against ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ClearAll()
        {
            // Empties only the entry-tab text boxes; txtQtnDate, lblUid and any ErrorProvider
            // marks keep their current values.
            txtQtnNo.Text = "";
            txtCustname.Text = "";
            txtProject.Text = "";
            txtSectr.Text = "";
            txtEnqReceived.Text = "";
            txtEnqAllottedForQuote.Text = "";
            txtEnqAllottedTo.Text = "";
            txtDuedate.Text = "";
            txtSubmitForReview.Text = "";
            txtSubmitOn.Text = "";
            txtQty.Text = "";
        }
        private int NullChecking()
        {
            // Returns 1 as soon as the first empty required field is found and 0 when all are
            // filled. The fields are checked in screen order, and only that first empty one gets
            // the error mark and focus. Due date, submitted-for-review and submitted-on are not
            // checked, so they may be blank.
            int vflag = 0;
            if (txtQtnNo.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtQtnNo, "Null");
                txtQtnNo.Focus();
            }
            else if (txtCustname.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtCustname, "Null");
                txtCustname.Focus();
            }
            else if (txtProject.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtProject, "Null");
                txtProject.Focus();
            }
            else if (txtSectr.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtSectr, "Null");
                txtSectr.Focus();
            }
            else if (txtEnqReceived.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtEnqReceived, "Null");
                txtEnqReceived.Focus();
            }
            else if (txtEnqAllottedForQuote.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtEnqAllottedForQuote, "Null");
                txtEnqAllottedForQuote.Focus();
            }
            else if (txtEnqAllottedTo.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtEnqAllottedTo, "Null");
                txtEnqAllottedTo.Focus();
            }
            else if (txtQty.Text == "")
            {
                vflag = 1;
                errorProvider1.SetError(txtQty, "Null");
                txtQty.Focus();
            }
            return vflag;
        }

        #region "Get details"
        private void GetSectrName(String vSectCode)
        {
            // txtSelect is cleared before the lookup so an unknown sector group code leaves it
            // blank instead of showing the previous selection's name.
            txtSelect.Text = "";
            DataTable dtbl = objBase.myDataTable("select SECT_GRPNAME from SECTOR_MST where SECTOR_GRPCODE='" + SqlQuote(vSectCode) + "'");
            if (dtbl.Rows.Count > 0)
            {
                // Only the first row is used if more than one sector row shares the group code.
                txtSelect.Text = dtbl.Rows[0]["SECT_GRPNAME"].ToString();
            }
        }
        private void GetRegnName(String vRgnCode)
        {
            // Cleared first so an unknown region code leaves txtSelect blank rather than stale.
            txtSelect.Text = "";
            DataTable dtbl = objBase.myDataTable("select REGN_NAME from REGION_MST where REGN_CODE='" + SqlQuote(vRgnCode) + "'");
            if (dtbl.Rows.Count > 0)
            {
                txtSelect.Text = dtbl.Rows[0]["REGN_NAME"].ToString();
            }
        }
        private void GetCustname(String vCustCode)
        {
            // Cleared first so an unknown customer code leaves txtSelect blank rather than stale.
            txtSelect.Text = "";
            DataTable dtbl = objBase.myDataTable("select CMF_CUST_NAME from CUSTOMER_MST where CMF_CUST_CD='" + SqlQuote(vCustCode) + "'");
            if (dtbl.Rows.Count > 0)
            {
                txtSelect.Text = dtbl.Rows[0]["CMF_CUST_NAME"].ToString();
            }
        }
        private void GetDetailsForQtnReview(string vTempQtn)
        {
            // Every output field is reset before the query, so a quotation number with no match
            // leaves all of them empty rather than holding the previous quotation's values.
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
            // Plain inner joins across six tables, so a quotation whose customer, creating user,
            // sector, region or location row is missing returns no row at all. In that case every
            // field stays empty, including the review dates. User here is the login id, not the
            // first name.
            DataTable dtbl = objBase.myDataTable("select QUOTATION_GRG.QTNNO 'Quotation No',QUOTATION_GRG.QTNDT 'QTNDT',QUOTATION_GRG.QTYPE 'QTYPE',QUOTATION_GRG.QSUBTYPE 'QSUBTYPE',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User',QUOTATION_GRG.PROJECT 'Project',QUOTATION_GRG.PROJ_APPL 'PROJ_APPL',QUOTATION_GRG.PROJ_CAPACITY 'PROJ_CAPACITY',QUOTATION_GRG.TIER 'TIER',QUOTATION_GRG.MEGA_WATT 'MEGA_WATT',LOCATION.LOCATION 'LOCATION',CUSTOMER_MST.CMF_CUST_IDENTIFIER 'Identifier',SECTOR_MST.SECT_NAME 'Sector',SECTOR_MST.SECT_GRPNAME 'SECT_GRPNAME',REGION_MST.REGN_NAME 'RegionName' from QUOTATION_GRG,Customer_Mst,USER_MST,SECTOR_MST,REGION_MST,LOCATION where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and QUOTATION_GRG.SECTOR=SECTOR_MST.SECTOR_CODE and QUOTATION_GRG.QREGION=REGION_MST.REGN_CODE and QUOTATION_GRG.LOCATION=LOCATION.LOCATIONID and QUOTATION_GRG.QTNNO='" + SqlQuote(vTempQtn) + "'");
            if (dtbl.Rows.Count > 0)
            {
                vUsrName = dtbl.Rows[0]["User"].ToString();
                if (dtbl.Rows[0]["QTNDT"].ToString() != "")
                {
                    // A null date arrives as DBNull, whose ToString is empty, so the check above
                    // skips it. Otherwise the value is parsed and re-emitted as dd/MM/yyyy.
                    DateTime vdt = Convert.ToDateTime(dtbl.Rows[0]["QTNDT"].ToString());
                    vQtnDate = vdt.ToString("dd/MM/yyyy");
                }
                vCustName = dtbl.Rows[0]["Customer"].ToString();
                vIdentifier = dtbl.Rows[0]["Identifier"].ToString();
                vRegn = dtbl.Rows[0]["RegionName"].ToString();
                vSectr = dtbl.Rows[0]["Sector"].ToString();
                vSectGroupName = dtbl.Rows[0]["SECT_GRPNAME"].ToString();
                vProjName = dtbl.Rows[0]["Project"].ToString();
                vApplication = dtbl.Rows[0]["PROJ_APPL"].ToString();
                // Capacity rule: a TIER of "Tier 1" in any letter case gives the fixed text <=150.
                // Any other tier uses MEGA_WATT as text, for example 25 gives 25. Only the exact
                // string 0 turns into an empty capacity.
                if (dtbl.Rows[0]["TIER"].ToString().ToLower() == "tier 1")
                {
                    vCapacity = "<=150";
                }
                else
                {
                    if (dtbl.Rows[0]["MEGA_WATT"].ToString() != "0")
                    {
                        vCapacity = dtbl.Rows[0]["MEGA_WATT"].ToString();
                    }
                    else
                    {
                        vCapacity = "";
                    }

                }
                vProjLoc = dtbl.Rows[0]["LOCATION"].ToString();
                vEnqType = dtbl.Rows[0]["QTYPE"].ToString();
                vOfferType = dtbl.Rows[0]["QSUBTYPE"].ToString();

                // The review row is read only after the quotation row matched. If there is no
                // review row, the dates and quantity keep the empty values set at the top.
                DataTable dtblEnqRvw = objBase.myDataTable("select * from ENQREVIEW_GRG where QTNNO='" + SqlQuote(vTempQtn) + "'");
                if (dtblEnqRvw.Rows.Count > 0)
                {
                    if (dtblEnqRvw.Rows[0]["ENQ_RECEIVED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["ENQ_RECEIVED_ON"].ToString());
                        vStrEnqRecvdOn = vdt.ToString("dd/MM/yyyy");
                    }
                    if (dtblEnqRvw.Rows[0]["ENQ_ALLOTTED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["ENQ_ALLOTTED_ON"].ToString());
                        vStrEnqAloottedOn = vdt.ToString("dd/MM/yyyy");
                    }
                    if (dtblEnqRvw.Rows[0]["DUE_DATE"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["DUE_DATE"].ToString());
                        vstrDueDate = vdt.ToString("dd/MM/yyyy");
                    }
                    if (dtblEnqRvw.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString());
                        vstrSubmittdForReviewOn = vdt.ToString("dd/MM/yyyy");
                    }
                    if (dtblEnqRvw.Rows[0]["SUBMITTED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["SUBMITTED_ON"].ToString());
                        vStrSubmittdOn = vdt.ToString("dd/MM/yyyy");
                    }
                    // TOTAL_QTY is copied as text with no numeric check; a null becomes an empty
                    // string.
                    vstrTotalQty = dtblEnqRvw.Rows[0]["TOTAL_QTY"].ToString();
                }

            }
        }
        private DataTable GetQtnCustDetailsFrmQtnNo(string vConditions)
        {
            // Resets the same quotation fields as GetDetailsForQtnReview, but not the vStr
            // review-date fields, which keep whatever an earlier call left in them.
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

            // The query starts from ENQREVIEW_GRG with left joins, so every review row is returned
            // even when its quotation or a master row is missing; those columns then come back
            // null and read as empty strings. User here is USER_FNAME rather than the login id.
            string strSql = "select ENQREVIEW_GRG.DUE_DATE,ENQREVIEW_GRG.ENQ_ALLOTTED_ON,ENQREVIEW_GRG.ENQ_ALLOTTED_TO,ENQREVIEW_GRG.ENQ_RECEIVED_ON,ENQREVIEW_GRG.QTNNO,ENQREVIEW_GRG.SUBMITTED_FOR_REVIEW,ENQREVIEW_GRG.SUBMITTED_ON,ENQREVIEW_GRG.TOTAL_QTY , QUOTATION_GRG.QTNNO 'Quotation No',QUOTATION_GRG.QTNDT 'QTNDT',QUOTATION_GRG.QTYPE 'QTYPE',QUOTATION_GRG.QSUBTYPE 'QSUBTYPE',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_FNAME 'User',QUOTATION_GRG.PROJECT 'Project',QUOTATION_GRG.PROJ_APPL 'PROJ_APPL',QUOTATION_GRG.PROJ_CAPACITY 'PROJ_CAPACITY',QUOTATION_GRG.TIER 'TIER',QUOTATION_GRG.MEGA_WATT 'MEGA_WATT',LOCATION.LOCATION 'LOCATION',CUSTOMER_MST.CMF_CUST_IDENTIFIER 'Identifier',SECTOR_MST.SECT_NAME 'Sector',SECTOR_MST.SECT_GRPNAME 'SECT_GRPNAME',REGION_MST.REGN_NAME 'RegionName' from ENQREVIEW_GRG left join QUOTATION_GRG on ENQREVIEW_GRG.QTNNO =QUOTATION_GRG.QTNNO left join Customer_Mst on Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID left join USER_MST on USER_MST.USER_ID=QUOTATION_GRG.CUSER left join SECTOR_MST on QUOTATION_GRG.SECTOR=SECTOR_MST.SECTOR_CODE left join REGION_MST on  QUOTATION_GRG.QREGION=REGION_MST.REGN_CODE left join LOCATION  on QUOTATION_GRG.LOCATION=LOCATION.LOCATIONID";

            // vConditions is appended verbatim with no separator and no quoting. The caller must
            // supply the leading space, the where or order by keyword, and any escaping of values
            // inside it.
            if (vConditions != "")
            {
                strSql += vConditions;
            }
            DataTable dtbl = objBase.myDataTable(strSql);
            if (dtbl.Rows.Count > 0)
            {
                // Only row 0 fills the fields, but the whole table is returned, so a caller can
                // list every matched review while the fields describe just the first.
                vUsrName = dtbl.Rows[0]["User"].ToString();
                if (dtbl.Rows[0]["QTNDT"].ToString() != "")
                {
                    DateTime vdt = Convert.ToDateTime(dtbl.Rows[0]["QTNDT"].ToString());
                    vQtnDate = vdt.ToString("dd/MM/yyyy");
                }
                vCustName = dtbl.Rows[0]["Customer"].ToString();
                vIdentifier = dtbl.Rows[0]["Identifier"].ToString();
                vRegn = dtbl.Rows[0]["RegionName"].ToString();
                vSectr = dtbl.Rows[0]["Sector"].ToString();
                vSectGroupName = dtbl.Rows[0]["SECT_GRPNAME"].ToString();
                vProjName = dtbl.Rows[0]["Project"].ToString();
                vApplication = dtbl.Rows[0]["PROJ_APPL"].ToString();
                // Same capacity rule as in GetDetailsForQtnReview: "tier 1" in any case gives
                // <=150, otherwise MEGA_WATT is used unless it is exactly 0.
                if (dtbl.Rows[0]["TIER"].ToString().ToLower() == "tier 1")
                {
                    vCapacity = "<=150";
                }
                else
                {
                    if (dtbl.Rows[0]["MEGA_WATT"].ToString() != "0")
                    {
                        vCapacity = dtbl.Rows[0]["MEGA_WATT"].ToString();
                    }
                    else
                    {
                        vCapacity = "";
                    }

                }
                vProjLoc = dtbl.Rows[0]["LOCATION"].ToString();
                vEnqType = dtbl.Rows[0]["QTYPE"].ToString();
                vOfferType = dtbl.Rows[0]["QSUBTYPE"].ToString();
            }
            return dtbl;
        }
        private void GetQtnDetails()
        {
            // Looks up the quotation typed in txtQtnNo. When nothing matches, no control is
            // changed, so the boxes keep whatever they held before.
            DataTable dtbl = objBase.myDataTable("select QUOTATION_GRG.QTNNO 'Quotation No',QUOTATION_GRG.QTNDT 'QTNDT',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User',QUOTATION_GRG.PROJECT 'Project',SECTOR_MST.SECT_NAME 'Sector' from QUOTATION_GRG,Customer_Mst,USER_MST,SECTOR_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and QUOTATION_GRG.SECTOR=SECTOR_MST.SECTOR_CODE and QUOTATION_GRG.QTNNO='" + SqlQuote(txtQtnNo.Text) + "'");
            if (dtbl.Rows.Count > 0)
            {
                txtCustname.Text = dtbl.Rows[0]["Customer"].ToString();
                txtProject.Text = dtbl.Rows[0]["Project"].ToString();
                txtSectr.Text = dtbl.Rows[0]["Sector"].ToString();
                // lblUid first holds the quotation creator's login id, so "allotted to" defaults
                // to that user's first name.
                lblUid.Text = dtbl.Rows[0]["User"].ToString();
                txtEnqAllottedTo.Text = GetUserFname(lblUid.Text);
                if (dtbl.Rows[0]["QTNDT"].ToString() != "")
                {
                    DateTime vdt = Convert.ToDateTime(dtbl.Rows[0]["QTNDT"].ToString());
                    txtQtnDate.Text = vdt.ToString("dd/MM/yyyy");
                }

                // If a review already exists for this quotation, its saved values overwrite the
                // defaults set above. The allotted-to user below replaces the creator taken from
                // the quotation.
                DataTable dtblEnqRvw = objBase.myDataTable("select * from ENQREVIEW_GRG where QTNNO='" + SqlQuote(txtQtnNo.Text) + "'");
                if (dtblEnqRvw.Rows.Count > 0)
                {
                    if (dtblEnqRvw.Rows[0]["ENQ_RECEIVED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["ENQ_RECEIVED_ON"].ToString());
                        string vt = vdt.ToString("dd/MM/yyyy");
                        txtEnqReceived.Text = vt;
                    }
                    if (dtblEnqRvw.Rows[0]["ENQ_ALLOTTED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["ENQ_ALLOTTED_ON"].ToString());
                        string vt = vdt.ToString("dd/MM/yyyy");
                        txtEnqAllottedForQuote.Text = vt;
                    }
                    // ENQ_ALLOTTED_TO is read as a login id and resolved to a first name through
                    // GetUserFname. An id with no USER_MST row leaves txtEnqAllottedTo empty while
                    // lblUid keeps the id.
                    lblUid.Text = dtblEnqRvw.Rows[0]["ENQ_ALLOTTED_TO"].ToString();
                    txtEnqAllottedTo.Text = GetUserFname(lblUid.Text);
                    if (dtblEnqRvw.Rows[0]["DUE_DATE"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["DUE_DATE"].ToString());
                        string vt = vdt.ToString("dd/MM/yyyy");
                        txtDuedate.Text = vt;
                    }
                    if (dtblEnqRvw.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["SUBMITTED_FOR_REVIEW"].ToString());
                        string vt = vdt.ToString("dd/MM/yyyy");
                        txtSubmitForReview.Text = vt;
                    }
                    if (dtblEnqRvw.Rows[0]["SUBMITTED_ON"].ToString() != "")
                    {
                        DateTime vdt = Convert.ToDateTime(dtblEnqRvw.Rows[0]["SUBMITTED_ON"].ToString());
                        string vt = vdt.ToString("dd/MM/yyyy");
                        txtSubmitOn.Text = vt;
                    }

                    // When no review row exists, txtQty, the review date boxes and
                    // txtEnqAllottedTo are not cleared here, so values from an earlier quotation
                    // can remain unless ClearAll ran first.
                    txtQty.Text = dtblEnqRvw.Rows[0]["TOTAL_QTY"].ToString();
                }

            }
        }
        private string GetUserFname(string userLoginId)
        {
            // Returns an empty string when no USER_MST row has this login id, and the first row's
            // USER_FNAME when several do.
            string retVal = "";
            DataTable dtbl = objBase.myDataTable("select USER_FNAME from USER_MST where USER_LOGINID='" + SqlQuote(userLoginId) + "'");
            if (dtbl.Rows.Count > 0)
            {
                retVal = dtbl.Rows[0]["USER_FNAME"].ToString();
            }
            return retVal;
        }
        #endregion

        #region "Events"
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnHelpQtnNo_Click(object sender, EventArgs e)
        {
            // Only shows the panel; the search starts when btnSearchCust is pressed, using the
            // radio button chosen there.
            panelSearchQtn.Visible = true;
        }
        private void btnSearchCust_Click(object sender, EventArgs e)
        {
            // Marks the quotation search as the pending one and clears every other flag, so
            // EnqReviewForm_Activated writes the pick into txtQtnNo.
            QtnFlag = 1;
            ReportQtnFlg = 0;
            userNameFlg = 0;
            vReportUsrFlg = 0;
            vReportRegnFlg = 0;
            vReportCustFlg = 0;
            vreportSectrFlg = 0;
            // searchQuery is the unfiltered list for the search form. searchQueryKeyUp below is
            // the same select ending at like followed by a space, so a quoted pattern is all that
            // has to follow it.
            GlobalClass.searchQuery = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER";
            // rdbQtnNo filters by quotation number; any other state of the radio pair filters by
            // customer name.
            if (rdbQtnNo.Checked)
            {
                GlobalClass.searchQueryKeyUp = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and QUOTATION_GRG.QTNNO like ";
                GlobalClass.formHeading = "Enter QTN no. you are looking for";
            }
            else
            {
                GlobalClass.searchQueryKeyUp = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER and Customer_Mst.CMF_CUST_NAME like ";
                GlobalClass.formHeading = "Enter Customer Name you are looking for";
            }
            // indexCode, gridColumnSize and gridWidth are global settings read by the search form;
            // their values are taken as they stand here.
            GlobalClass.indexCode = 0;
            GlobalClass.gridColumnSize = "3,200,450,75";
            panelSearchQtn.Visible = false;
            GlobalClass.gridWidth = 800;
            DisplayDetails con = new DisplayDetails(800, 480);
            // The search form becomes an MDI child of the open form named MDIParent1. If no form
            // with that name is open, the indexer yields null and it is shown without an MDI
            // parent.
            con.MdiParent = System.Windows.Forms.Application.OpenForms["MDIParent1"];
            con.Show();
        }

        private void EnqReviewForm_Activated(object sender, EventArgs e)
        {
            // Activation also happens without any search, for example on switching windows. An
            // empty valueSelected means there is nothing to apply, so the flags and controls are
            // left alone.
            if (string.IsNullOrEmpty(GlobalClass.valueSelected))
            {
                return;
            }
            // The flags are tested in this order and only the first one set to 1 takes the value.
            // The flags are not reset here, so a later pick from the same kind of search goes to
            // the same control.
            if (QtnFlag == 1)
            {
                txtQtnNo.Text = GlobalClass.valueSelected;
            }
            else if (userNameFlg == 1)
            {
                lblUid.Text = GlobalClass.valueSelected;
                txtEnqAllottedTo.Text = GetUserFname(lblUid.Text);
            }
            else if (ReportQtnFlg == 1)
            {
                txtReportQtnNo.Text = GlobalClass.valueSelected;
            }
            else if (vReportUsrFlg == 1)
            {
                // For report selections, lblConditionID_Selection keeps the raw id or code and
                // txtSelect shows its readable name.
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

            // Clearing the shared value stops the next activation from applying the same pick a
            // second time.
            GlobalClass.valueSelected = "";
        }
        private void btnSearchUser_Click(object sender, EventArgs e)
        {
            // Marks the user search as pending so the pick goes to lblUid, with the first name
            // shown in txtEnqAllottedTo.
            userNameFlg = 1;
            QtnFlag = 0;
            ReportQtnFlg = 0;
            vReportUsrFlg = 0;
            vReportRegnFlg = 0;
            vReportCustFlg = 0;
            vreportSectrFlg = 0;
            // Lists login id and first name; the key-up query filters on first name, and
            // EnqReviewForm_Activated treats the picked value as a login id.
            GlobalClass.searchQuery = "select USER_LOGINID,USER_FNAME from USER_MST";
            GlobalClass.searchQueryKeyUp = "select USER_LOGINID,USER_FNAME from USER_MST where USER_FNAME like ";
            GlobalClass.formHeading = "Enter User Name you are looking for";
            GlobalClass.indexCode = 0;
            GlobalClass.gridColumnSize = "2,50,150";
            GlobalClass.hideIndex = "00";
            GlobalClass.gridWidth = 170;
            DisplayDetails con = new DisplayDetails(200, 400);
            con.MdiParent = System.Windows.Forms.Application.OpenForms["MDIParent1"];
            con.Show();

        }

        private void EnqReviewForm_Load(object sender, EventArgs e)
        {
        }
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            ClearAll();
        }

        #endregion
    }
}
