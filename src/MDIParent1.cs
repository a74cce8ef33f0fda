/*
 * Hosts the program's forms as MDI children. On load it opens the dashboard in its top-left
 * corner, and each menu item builds one module form through ShowChild, which sets this window as
 * parent and turns any exception into a message box. The forms share state through static
 * GlobalClass fields rather than constructor arguments. Picking a quotation fills the GlobalClass
 * search settings, opens the DisplayDetails lookup, and on its close moves valueSelected into
 * quotationNo and the status label; the contract review item copies quotationNo into qtnoDocuments
 * before building its form.
 */
using System;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The main window. Every other form opens in it as an MDI child; forms build throwaway
    /// instances only to compare ToString, so the constructor is light and the caption fixed.
    /// </summary>
    public partial class MDIParent1 : Form
    {
        public MDIParent1()
        {
            InitializeComponent();
        }

        private void MDIParent1_Load(object sender, EventArgs e)
        {
            try
            {
                DashBoardMain dash = new DashBoardMain();
                // Setting MdiParent before Show makes the dashboard open inside this window's
                // client area.
                dash.MdiParent = this;
                dash.Location = new System.Drawing.Point(0, 0);
                dash.Show();
            }
            catch (Exception ex)
            {
                // A failure only shows its message, and the main window stays open without a
                // dashboard.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The quotation to work on: picked in the lookup dialog; the pick comes back when the
        /// dialog closes, since this window is no MDI child and gets no Activated event from it.
        /// </summary>
        private void chooseQuotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists every quotation with its customer name and its creator's login. The where
                // clause already holds the joins, so the key-up query below has to continue it
                // with "and".
                GlobalClass.searchQuery = "select QUOTATION_GRG.QTNNO 'Quotation No',Customer_Mst.CMF_CUST_NAME 'Customer',USER_MST.USER_LOGINID 'User' from QUOTATION_GRG,Customer_Mst,USER_MST where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and USER_MST.USER_ID=QUOTATION_GRG.CUSER";
                // Ends in "like ", so it is only valid SQL once a pattern is appended after it.
                GlobalClass.searchQueryKeyUp = GlobalClass.searchQuery + " and QUOTATION_GRG.QTNNO like ";
                GlobalClass.formHeading = "Enter QTN no. you are looking for";
                GlobalClass.indexCode = 0;
                GlobalClass.gridColumnSize = "3,200,450,75";
                GlobalClass.gridWidth = 780;
                // Cleared first so that a lookup closed without a pick reads as null and leaves
                // quotationNo as it was; without this, an earlier pick would be taken again.
                GlobalClass.valueSelected = null;
                DisplayDetails findQtn = new DisplayDetails(800, 480);
                findQtn.MdiParent = this;
                // Subscribed before Show. Show does not wait, so this method returns before any
                // pick is made.
                findQtn.FormClosed += delegate
                {
                    if (GlobalClass.valueSelected == null) return;
                    GlobalClass.quotationNo = GlobalClass.valueSelected;
                    lblQuotation.Text = "Quotation: " + GlobalClass.quotationNo;
                };
                findQtn.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Opens a module form as an MDI child of this window.
        /// </summary>
        private void ShowChild(Func<Form> create)
        {
            // create runs inside the try, so an exception thrown while a form is built or shown
            // ends as a message box and no child opens.
            try
            {
                Form f = create();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void customerMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new CustomerMaster());
        }

        private void enquiryReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new EnqReviewForm());
        }

        private void enquiryAnalysisReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new EnqAnalysisReports());
        }

        private void contractReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => 
            {
                // The contract review reads its quotation from qtnoDocuments: the chosen one.
                GlobalClass.qtnoDocuments = GlobalClass.quotationNo;
                // The assignment runs before the constructor, so the number is already in place
                // even if the form reads qtnoDocuments while it is being built.
                return new CotractReviewForm();
            });
        }

        private void pqafToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new PQAF());
        }

        private void outputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new output());
        }

        private void pricingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new PricingUpdateForm());
        }

        private void deletionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new Deletion());
        }

        private void specTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new SpecTransfer());
        }

        private void changeUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new ChangeUser());
        }

        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new Forum());
        }

        private void remindersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new ReminderForm());
        }

        private void groupwiseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new GroupviseReport());
        }

        private void warningsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(() => new WarningParentForm());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, and UserLogin handles that by closing its hidden login
            // window too.
            Close();
        }
    }
}
