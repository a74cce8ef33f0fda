using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>
    /// The outputs form as the main window's Outputs menu opens it, on a quotation of a user's
    /// own, and the check list it opens.
    /// </summary>
    public class OutputTests
    {
        const string Qtn = "IXR/MKT/QTN/240157";
        static string db;

        static OutputTests()
        {
            db = TestDb.Create();
            TestDb.Sqlite(db, @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_RANK, TEAM_ID) values(1, 'asha', 'pw', 'Asha', 1, 1);
insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME, CMF_SHORT_NAME, CMF_CUST_ADD1, CMF_CUST_ADD2, CMF_CUST_ADD3, CMF_CUST_CITY, CMF_CUST_STATE, CMF_CUST_PINCODE, CMF_CUST_IDENTIFIER)
  values('C1', 'Northwind Refineries Ltd', 'NWR', 'Plot 4 Harbour Road', 'Dock Area', 'Sector 9', 'Kochi', 'Kerala', '682001', 'NWR01');
insert into REGION_MST values('S', 'South', '12 Beach Road', 'Chennai 600001', '044-1234', '044-5678', 'south@ixralin.in', 'Ravi Kumar', '98400');
insert into QUOTATION_GRG(QTNNO, QTYPE, CUSTID, CUSER, PROJECT, QREGION, ENQ_REF, ENQREF_DT, QCATEGORY, SIGN_AUTH_NAME, SIGN_AUTH_DESG, CONTACT_PERSON, CONTACT_DESIG, QPLAN, SIGN_AUTH_NAME2, SIGN_AUTH_DESG2)
  values('IXR/MKT/QTN/240157', 'B', 'C1', 1, 'Crude Unit Revamp', 'S', 'ENQ-778', '05/03/2024', 'd', 'R. Menon', 'Sales Manager', 'Mr. Shah', 'Buyer', 'L1', 'K. Iyer', 'Deputy Manager');
insert into QUOTATION_GRG(QTNNO, CUSTID, CUSER, QCATEGORY) values('IXR/MKT/QTN/230042', 'C1', 1, 'e');
insert into EXPLORER_GRG(ITEMID, QTNNO, DEFAULTS, BASICENTRY, SIZING, ACTUATOR, STROKING, ACCESSORIES, QUALITY, DRAWING) values
  ('IXR/MKT/QTN/240157/0001-1', 'IXR/MKT/QTN/240157', 1, 1, 1, 1, 1, 1, 1, 1),
  ('IXR/MKT/QTN/240157/0002-1', 'IXR/MKT/QTN/240157', 1, 1, 2, 1, 1, 1, 1, 1),
  ('IXR/MKT/QTN/240157/0003-1', 'IXR/MKT/QTN/240157', 1, 1, 1, 1, 1, 1, 1, 1),
  ('IXR/MKT/QTN/240157/0004-1', 'IXR/MKT/QTN/240157', 1, 1, 1, 1, 1, 1, 1, 1);
insert into REPORT_CUSTOMISE_GRG values('IXR/MKT/QTN/240157/0003-1');
insert into DEVIATIONS_GRG(QTNNO, USED_FOR, CLAUSE, DEVIATION) values('IXR/MKT/QTN/240157', '0004-1', 'Paint', 'Own shade');
");
        }

        /// <summary>The outputs form, opened from the main window's menu for the current quotation.</summary>
        static output Open()
        {
            Ui.CloseAll();
            Ui.Start();
            GlobalClass.conGlobal = "Provider=SQLOLEDB;Data Source=" + db + ";";
            GlobalClass.reportPath = AppDomain.CurrentDomain.BaseDirectory + "bin\\";
            GlobalClass.userId = "asha";
            GlobalClass.quotationNo = Qtn;
            MDIParent1 main = Ui.Main();
            Ui.Call(main, "outputsToolStripMenuItem_Click");
            return (output)main.MdiChildren.Single(f => f is output);
        }

        static ListView Items(output f) { return Ui.Get<ListView>(f, "lvItems"); }

        static string Sql(string sql) { return TestDb.Sqlite(db, sql); }

        [Fact]
        public void OpensOnTheCurrentQuotationWithItemColours()
        {
            output f = Open();
            Assert.Equal(Qtn, Ui.Get<ComboBox>(f, "cmbQuotationNo").Text);
            ListView items = Items(f);
            Assert.Equal(new[] { "0001-1", "0002-1", "0003-1", "0004-1" }, items.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());
            Color colour(string t) { return items.Items.Cast<ListViewItem>().Single(i => i.Text == t).ForeColor; }
            Assert.Equal(Color.Red, colour("0002-1"));
            Assert.Equal(Color.Blue, colour("0003-1"));
            Assert.Equal(Color.Green, colour("0004-1"));
            Assert.NotEqual(Color.Red, colour("0001-1"));
            Assert.Empty(Ui.Messages);
        }
    }
}
