/*
 * Handlers for the report-selection controls of the enquiry review form, which switch between
 * three report panels, choose what a report is filtered by and open a DisplayDetails lookup window
 * for that choice. A radio button writes "User Name", "Sector", "Zone" or "Customer" into
 * lblSelect and shows PanelSelect_PendingReport, and btnSelectionSearch_Click then branches on
 * that label text, so the label is the state that links the two steps. Each search path sets the
 * form's report flags so that one vReport flag is 1 and the rest are 0, fills static GlobalClass
 * fields, then creates and shows DisplayDetails. Customers take an extra step through
 * PanelSearchCustmr and btnSearch_Custmr_Click. Changing a date, filter choice or ordering
 * checkbox hides the matching report link.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class EnqReviewForm : Form
    {
        /// <summary>
        /// The three clearing steps run whether this button became checked or unchecked, so a radio
        /// losing its selection also wipes lblSelect, lblConditionID_Selection and txtSelect.
        /// </summary>
        private void rdbPendingSectr_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingSectr.Checked == true)
            {
                lblSelect.Text = "Sector";
                // The selection panel is placed at the fixed point (173, 194) by every radio
                // handler that shows it.
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                // Only the pending-list radios set vPendingListFlag to 1 and vEnqRegListFlg to 0;
                // the enquiry register radios leave both flags unchanged.
                vPendingListFlag = 1;
                vEnqRegListFlg = 0;
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
        }

        private void dtpFrmDate_ValueChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
        }

        private void dtpPending_ValueChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
        }

        /// <summary>
        /// Left empty; clicking the tab page does nothing.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same steps as the sector handler, but writes "Zone" so the search button takes the
        /// region lookup.
        /// </summary>
        private void rdbPendingRegn_CheckedChanged(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbPendingRegn.Checked == true)
            {
                lblSelect.Text = "Zone";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
                vPendingListFlag = 1;
                vEnqRegListFlg = 0;
            }
        }
        /// <summary>
        /// If lblSelect is empty, as after the All radio or a panel switch, no branch matches and
        /// the click only hides the links and the customer panel.
        /// </summary>
        private void btnSelectionSearch_Click(object sender, EventArgs e)
        {
            lnkPendingReport.Visible = false;
            lnkEnqregister.Visible = false;
            PanelSearchCustmr.Visible = false;
            if (lblSelect.Text == "User Name")
            {
                // ReportQtnFlg, QtnFlag and userNameFlg are cleared in every branch; of the four
                // vReport flags only the one for this branch is set to 1.
                ReportQtnFlg = 0;
                QtnFlag = 0;
                userNameFlg = 0;
                vReportUsrFlg = 1;
                vReportRegnFlg = 0;
                vReportCustFlg = 0;
                vreportSectrFlg = 0;
                GlobalClass.searchQuery = "select USER_LOGINID,USER_FNAME from USER_MST";
                // This key-up query stops at the LIKE keyword, so it is only a prefix and not
                // complete SQL by itself.
                GlobalClass.searchQueryKeyUp = "select USER_LOGINID,USER_FNAME from USER_MST where USER_FNAME like ";
                GlobalClass.formHeading = "Enter User Name you are looking for";
                GlobalClass.indexCode = 0;
                // In every gridColumnSize string the leading number equals the count of columns
                // selected by searchQuery, followed by one value per column: here 2, then 50 and
                // 150 for the two columns.
                GlobalClass.gridColumnSize = "2,50,150";
                // hideIndex is set only in this branch and gridWidth not in the sector branch;
                // since GlobalClass fields are static, a branch that skips one keeps whatever an
                // earlier search left there.
                GlobalClass.hideIndex = "00";
                GlobalClass.gridWidth = 170;
                DisplayDetails frmDetails = new DisplayDetails(200, 400);
                // The FormCollection string indexer returns null when no open form has that name,
                // which leaves the window without an MDI parent.
                frmDetails.MdiParent = Application.OpenForms["MDIParent1"];
                frmDetails.Show();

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
                // DISTINCT applies to the whole row despite the parentheses, so each distinct pair
                // of group code and name is listed once.
                GlobalClass.searchQuery = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME  from SECTOR_MST ";
                GlobalClass.searchQueryKeyUp = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME from SECTOR_MST where SECT_GRPNAME  like ";
                GlobalClass.formHeading = "Enter the Sector you are looking for";
                GlobalClass.gridColumnSize = "2,100,300";
                DisplayDetails frmDetails = new DisplayDetails(450, 400);
                frmDetails.MdiParent = Application.OpenForms["MDIParent1"];
                frmDetails.Show();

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
                GlobalClass.searchQuery = "select REGN_CODE,REGN_NAME from REGION_MST ";
                GlobalClass.searchQueryKeyUp = "select REGN_CODE,REGN_NAME from REGION_MST where REGN_NAME like";
                GlobalClass.formHeading = "Enter the Region Name you are looking for";
                GlobalClass.gridColumnSize = "2,100,200";
                GlobalClass.gridWidth = 300;
                DisplayDetails frmDetails = new DisplayDetails(350, 480);
                frmDetails.MdiParent = Application.OpenForms["MDIParent1"];
                frmDetails.Show();
            }
            else if (lblSelect.Text == "Customer")
            {
                // The customer branch opens no lookup; it shows PanelSearchCustmr and clears every
                // vReport flag, and vReportCustFlg becomes 1 only when btnSearch_Custmr_Click
                // runs.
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

        /// <summary>
        /// Builds the customer lookup from the code-or-name choice made in PanelSearchCustmr, then
        /// opens DisplayDetails.
        /// </summary>
        private void btnSearch_Custmr_Click(object sender, EventArgs e)
        {
            ReportQtnFlg = 0;
            QtnFlag = 0;
            userNameFlg = 0;
            vReportUsrFlg = 0;
            vReportRegnFlg = 0;
            vReportCustFlg = 1;
            vreportSectrFlg = 0;
            // Both the full query and the key-up queries keep only rows where len(CMF_CUST_CD)=5,
            // so customers whose code is not five characters long never appear; the aliases name
            // the result columns.
            GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 order by CMF_CUST_NAME";

            // Only a checked code radio selects matching on CMF_CUST_CD; any other state falls
            // through to matching on CMF_CUST_NAME.
            if (rdbCustCode_SearchCustmr.Checked == true)
            {

                GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 and CMF_CUST_CD like";
                GlobalClass.formHeading = "Enter Customer Code. you are looking for";
            }
            else
            {
                GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 and CMF_CUST_NAME like";
                GlobalClass.formHeading = "Enter Customer Name you are looking for";

            }
            // indexCode is 3 here and 0 in the other lookups; counting from zero, 3 is the
            // position of CMF_CUST_CD in this select list, as 0 is the position of the code column
            // in the others.
            GlobalClass.indexCode = 3;
            // Four columns of widths 450, 120, 120 and 90 sum to 780, which fits inside gridWidth
            // 800 and the 820 passed to DisplayDetails.
            GlobalClass.gridColumnSize = "4,450,120,120,90";
            PanelSearchCustmr.Visible = false;
            GlobalClass.gridWidth = 800;
            DisplayDetails frmDetails = new DisplayDetails(820, 480);
            frmDetails.MdiParent = Application.OpenForms["MDIParent1"];
            frmDetails.Show();
        }


        /// <summary>
        /// Closing only hides the panel; lblSelect keeps its text, so the selected filter kind is
        /// not reset.
        /// </summary>
        private void btnClosePanelSelect_Click(object sender, EventArgs e)
        {
            PanelSelect_PendingReport.Visible = false;
        }

        /// <summary>
        /// Choosing All hides the selection panel and clears lblSelect, so a later selection search
        /// matches no branch.
        /// </summary>
        private void rdbEnqRegAll_CheckedChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
            if (rdbEnqRegAll.Checked == true)
            {
                PanelSelect_PendingReport.Visible = false;
                lblSelect.Text = "";
                lblConditionID_Selection.Text = "";
                txtSelect.Text = "";
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Sets "User Name", the only label that leads to the USER_MST lookup; unlike the
        /// pending-list radios it leaves vPendingListFlag and vEnqRegListFlg as they were.
        /// </summary>
        private void rdbEnqRegUser_CheckedChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegUser.Checked == true)
            {
                lblSelect.Text = "User Name";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as the user radio, writing "Zone" for the region lookup.
        /// </summary>
        private void rdbEnqRegRegn_CheckedChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegRegn.Checked == true)
            {
                lblSelect.Text = "Zone";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Writes "Customer", which makes the selection search show PanelSearchCustmr instead of a
        /// lookup window.
        /// </summary>
        private void rdbEnqRegCustmr_CheckedChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegCustmr.Checked == true)
            {
                lblSelect.Text = "Customer";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Writes "Sector" for the sector lookup from the enquiry register side.
        /// </summary>
        private void rdbEnqRegSectr_CheckedChanged(object sender, EventArgs e)
        {
            lnkEnqregister.Visible = false;
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            if (rdbEnqRegSectr.Checked == true)
            {
                lblSelect.Text = "Sector";
                PanelSelect_PendingReport.Left = 173;
                PanelSelect_PendingReport.Top = 194;
                PanelSelect_PendingReport.Visible = true;
                PanelSearchCustmr.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling only hides the panel; the report flags the Customer branch cleared stay at 0.
        /// </summary>
        private void btncancel_Custmr_Click(object sender, EventArgs e)
        {
            PanelSearchCustmr.Visible = false;
        }

        /// <summary>
        /// Resets the selection state and all four ordering checkboxes, shows the pending-list
        /// panel at (173, 52) and hides the other two report panels so one is visible at a time.
        /// </summary>
        private void btnshowPanelPendingList_Click(object sender, EventArgs e)
        {
            lblSelect.Text = "";
            lblConditionID_Selection.Text = "";
            txtSelect.Text = "";
            PanelSelect_PendingReport.Visible = false;
            lnkPendingReport.Visible = false;
            chkOrderbyUser.Checked = false;
            chkOrderbyRegn.Checked = false;
            chkOrderbyCustmr.Checked = false;
            chkOrderbySectr.Checked = false;
            panelPendingListReport.Left = 173;
            panelPendingListReport.Top = 52;
            panelPendingListReport.Visible = true;
            panelEnqRegisterReport.Visible = false;
            panelEnqReviewReport.Visible = false;
        }

        /// <summary>
        /// Mirrors the pending-list switch for the enquiry register panel, but leaves the ordering
        /// checkboxes untouched.
        /// </summary>
        private void btnshowPanelEnqReg_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Mirrors the other panel switches for the enquiry review panel and hides lnkEnqReview.
        /// </summary>
        private void btnshowPanelEnqReview_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Each ordering checkbox hides the pending report link when toggled, including when
        /// btnshowPanelPendingList_Click unchecks it.
        /// </summary>
        private void chkOrderbyUser_CheckedChanged(object sender, EventArgs e)
        {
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
            lnkPendingReport.Visible = false;
        }

        /// <summary>
        /// Container components are released only on an explicit dispose, not from a finalizer,
        /// before the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
