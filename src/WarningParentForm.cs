/*
 * Checks the current quotation for three kinds of warning and shows a heading and details link for
 * each one found. The load handler clears the item link, then runs the three checks in turn; each
 * reads rows keyed on GlobalClass.quotationNo and sets a flag to 0 when it finds rows and to 1
 * when it finds none. When all three flags are 1 the panel is hidden and the "No Warnings" label
 * is shown instead. Each details link opens a separate form as a child of the open form named
 * "MDIParent1".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class WarningParentForm : Form
    {
        /// <summary>
        /// Every query on this form runs through its myDataTable method, which returns the result
        /// rows as a DataTable.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Holds the item codes of the last check; it is cleared and then resized to the row count.
        /// </summary>
        string[] vItems = new string[2];
        /// <summary>
        /// In these three flags 0 means the check found rows and 1 means it found none, so Load can
        /// test all three together.
        /// </summary>
        int vWarnInvalidItmFlag = 0;
        int vWarnDeviationFlag = 0;
        int vWarnCommntsFlag = 0;
        public WarningParentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in the SQL text, e.g. A'B
        /// becomes A''B.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public void GetAllinvalidItems()
        {
            Array.Clear(vItems, 0, vItems.Length);
            // Takes 8 characters of ITEMID starting at position 19, for items of this quotation
            // where any status column equals 2.
            DataTable dtInvalidWarn = objBase.myDataTable("select MID(ITEMID,19,8) from EXPLORER_GRG where QTNNO='" + EscapeSqlValue(GlobalClass.quotationNo) +
            "'and (BASICENTRY=2 or DEFAULTS=2 or SIZING=2 or ACTUATOR=2 or STROKING=2 or ACCESSORIES=2 or QUALITY=2 or DRAWING=2 or MATERIALS=2 or PRICE_STATUS=2)");
            if (dtInvalidWarn.Rows.Count > 0)                                                                //checking if there are any invalid items
            {
                Array.Resize(ref vItems, dtInvalidWarn.Rows.Count);                  //resizing the array to the count of the datatable
                int i = 0;
                for (i = 0; i < dtInvalidWarn.Rows.Count; i++)
                {
                    vItems[i] = dtInvalidWarn.Rows[i][0].ToString();             //adding the datatable values to the array
                }
                for (i = 0; i < vItems.Length; i++)
                {
                    // The text is appended to, not replaced, so Load must clear it before this
                    // runs; calling it again would repeat the list.
                    linkLblWarningItem.Text = linkLblWarningItem.Text + vItems[i]+" ,";         //concatenating the values in the array to the link label text
                 }
                if (linkLblWarningItem.Text != "")                           
                {
                    // Only the final comma goes, so items A and B give "A ,B ," and then "A ,B ".
                    if (linkLblWarningItem.Text.EndsWith(","))       //if the link label text ends with comma then it is deleted 
                    {
                        linkLblWarningItem.Text = linkLblWarningItem.Text.Substring(0, linkLblWarningItem.Text.Length - 1);
                    }
                }
                   linkLblWarningItem.Visible = true;
                lblInvalidHeading.Visible = true;
                vWarnInvalidItmFlag = 0;
            }
            else
            {
                lblInvalidHeading.Visible = false;
                // With no rows, vItems keeps its cleared entries and the link stays as Load hid
                // it.
                vWarnInvalidItmFlag = 1;
            }
        }
        public void GetFormDeviation()
        {
            // Any deviation row for the quotation counts as a warning; the row contents are not
            // used.
            DataTable dtDeviationWarn = objBase.myDataTable("select * from DEVIATIONS_GRG where QTNNO='" + EscapeSqlValue(GlobalClass.quotationNo) + "'");
            if (dtDeviationWarn.Rows.Count > 0)
            {
                lblDeviationHeading.Visible = true;
                lnkLblDeviations.Visible = true;
                vWarnDeviationFlag = 0;
            }
            else
            {
                lblDeviationHeading.Visible = false;
                lnkLblDeviations.Visible = false;
                vWarnDeviationFlag = 1;
            }
        }

        public void GetFrmCustmerComments()
        {
            // The subquery finds the customer of the quotation, and any comment row for that
            // customer counts as a warning.
            DataTable dtWarning = objBase.myDataTable("select * from CUSTOMER_COMMENTS where CMF_CUST_CD=(select CUSTID from QUOTATION_GRG where QTNNO='" + EscapeSqlValue(GlobalClass.quotationNo) + "')");
            if (dtWarning.Rows.Count > 0)
            {
                lblCustHeading.Visible = true;
                lnkLblCustCommnts.Visible = true;
                vWarnCommntsFlag = 0;
            }
            else
            {
                lblCustHeading.Visible = false;
                lnkLblCustCommnts.Visible = false;
                vWarnCommntsFlag = 1;
            }

        }

        private void WarningParentForm_Load(object sender, EventArgs e)
        {
            // The text must be emptied first because GetAllinvalidItems appends to it.
            linkLblWarningItem.Text = "";
            linkLblWarningItem.Visible =false;
            GetAllinvalidItems();
            GetFormDeviation();
            GetFrmCustmerComments();
            // The three checks must all run before this test, since each sets its own flag.
            if (vWarnInvalidItmFlag==1 && vWarnDeviationFlag==1 && vWarnCommntsFlag==1)
            {
                lblNoWarnings.Visible = true;
                panelCmmnts.Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLblWarningItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                WarningNew frmWarning = new WarningNew();
                // Looks up the open form by its name "MDIParent1" to make the new form its child.
                frmWarning.MdiParent = System.Windows.Forms.Application.OpenForms["MDIParent1"];
                frmWarning.Show();
            }

            catch (Exception ex)
            {
                // Any error while creating or showing the form is shown as its message only.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void lnkLblCustCommnts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
            CustomerWarningMsg frmWarning=new CustomerWarningMsg();
            frmWarning.MdiParent = System.Windows.Forms.Application.OpenForms["MDIParent1"];
            frmWarning.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }

        private void lnkLblDeviations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
            DeviationsForm DevFrm=new DeviationsForm();
            DevFrm.MdiParent =System.Windows.Forms.Application.OpenForms["MDIParent1"];
            DevFrm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }



    }
}
