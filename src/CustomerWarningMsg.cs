/*
 * Shows, read-only, the comments of the customer who owns the quotation in
 * GlobalClass.quotationNo. On load, a single query looks up that quotation's customer in a
 * subquery and reads its comments, and each dated comment is copied into the grid's four columns.
 * Any failure is shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The comments about the current quotation's customer (CUSTOMER_COMMENTS), read-only, as the
    /// customer master's comments grid shows them. Opened from WarningParentForm.
    /// </summary>
    public partial class CustomerWarningMsg : Form
    {
        ClassBase objBase = new ClassBase();

        public CustomerWarningMsg()
        {
            InitializeComponent();
        }

        private void CustomerWarningMsg_Load(object sender, EventArgs e)
        {
            try
            {
                dgvComments.Rows.Clear();
                DataTable dataTable = objBase.myDataTable("select * from CUSTOMER_COMMENTS where CMF_CUST_CD=(select CUSTID from QUOTATION_GRG where QTNNO=?)", GlobalClass.quotationNo);
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Rows with an empty COMMENT_DATE are skipped, so undated comments never
                    // appear in the grid.
                    if (dataTable.Rows[j]["COMMENT_DATE"].ToString() != "")
                    {
                        int r = dgvComments.Rows.Add();
                        // A date that cannot be parsed throws here. The catch below shows the
                        // message, and rows already added stay in the grid.
                        DateTime time = Convert.ToDateTime(dataTable.Rows[j]["COMMENT_DATE"].ToString());
                        dgvComments.Rows[r].Cells[0].Value = time.ToString("dd-MMM-yyyy");
                        dgvComments.Rows[r].Cells[1].Value = dataTable.Rows[j]["USER_ID"].ToString();
                        dgvComments.Rows[r].Cells[2].Value = dataTable.Rows[j]["COMMENT_STATUS"].ToString();
                        dgvComments.Rows[r].Cells[3].Value = dataTable.Rows[j]["COMMENT_TEXT"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
