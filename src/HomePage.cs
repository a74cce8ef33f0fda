/*
 * Fills the home view of the quotation in GlobalClass.quotationNo: its number, then customer name
 * and project from one query, then each item id in EXPLORER_GRG in ITEMID order. The Explorer
 * button opens an Explorer as an MDI child of the form named MDIParent1 and then closes this page.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The current quotation's home: its number, customer and project, and its items, from which
    /// the explorer opens.
    /// </summary>
    public partial class HomePage : Form
    {
        ClassBase objBase = new ClassBase();
        MDIParent1 mdi;

        public HomePage(MDIParent1 mdiParent)
        {
            mdi = mdiParent;
            InitializeComponent();
        }

        private void HomePage_Load(object sender, EventArgs e)
        {
            try
            {
                lblQuotation.Text = GlobalClass.quotationNo;
                // The left join keeps the quotation row when no customer matches, so the project
                // still shows while the customer label gets an empty name.
                DataTable dt = objBase.myDataTable("select c.CMF_CUST_NAME, q.PROJECT from QUOTATION_GRG q left join Customer_Mst c on c.CMF_CUST_CD = q.CUSTID where q.QTNNO = ?", GlobalClass.quotationNo);
                // With no matching quotation row, the customer and project labels stay unset.
                if (dt.Rows.Count > 0)
                {
                    lblCustomer.Text = dt.Rows[0][0].ToString();
                    lblProject.Text = dt.Rows[0][1].ToString();
                }
                foreach (DataRow row in objBase.myDataTable("select ITEMID from EXPLORER_GRG where QTNNO = ? order by ITEMID", GlobalClass.quotationNo).Rows)
                {
                    lvItems.Items.Add(row[0].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnExplorer_Click(object sender, EventArgs e)
        {
            try
            {
                // The MDIParent1 handed to this page is passed on to the explorer.
                Explorer ex = new Explorer(mdi);
                ex.MdiParent = Application.OpenForms["MDIParent1"];
                ex.Show();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
