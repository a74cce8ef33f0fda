using System;
using System.Data;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The current quotation's deviations (DEVIATIONS_GRG: what each is used for, an item number or
    /// 'General', its clause and deviation), read-only. Opened from WarningParentForm.
    /// </summary>
    public partial class DeviationsForm : Form
    {
        ClassBase objBase = new ClassBase();

        public DeviationsForm()
        {
            InitializeComponent();
        }

        private void DeviationsForm_Load(object sender, EventArgs e)
        {
            try
            {
                dgvDeviations.DataSource = objBase.myDataTable("select USED_FOR 'Used For',CLAUSE 'Clause',DEVIATION 'Deviation' from DEVIATIONS_GRG where QTNNO=?", GlobalClass.quotationNo);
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
