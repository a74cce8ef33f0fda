/*
 * Exercises the customer master form over a database seeded with a rank-1 user, regions, sectors,
 * two customers with statuses R and A, and one comment. Open builds the database and the main
 * window and shows the form as an MDI child; Fill types a complete record. The tests then call the
 * form's handlers directly and check its controls and the Customer_Mst and CUSTOMER_COMMENTS rows.
 * Setting Ui.Answer to Yes answers the confirmations, and Ui.Messages holds the messages raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    public class CustomerMasterTests
    {
        /// <summary>
        /// An instance field, since xUnit builds a new test object for each test.
        /// </summary>
        string db;

        CustomerMaster Open()
        {
            Ui.CloseAll();
            Ui.Start();
            db = TestDb.Create();
            // Customers store region codes and sector group codes; B0007 has status R and K0001
            // status A, and its comment, of type N, belongs to a different user id.
            TestDb.Sqlite(db, @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_RANK) values(1, 'SU', 'super', 'Super', 1);
insert into REGION_MST(REGN_CODE, REGN_NAME) values('N', 'North'), ('S', 'South');
insert into SECTOR_MST(SECTOR_CODE, SECT_NAME, SECTOR_GRPCODE, SECT_GRPNAME) values('S1', 'Refinery', 'G1', 'Oil and Gas'), ('S2', 'Thermal', 'G2', 'Power');
insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME, CMF_SHORT_NAME, CMF_CUST_IDENTIFIER, CMF_CUST_ADD1, CMF_CUST_CITY, CMF_CUST_STATE, CMF_CUST_PINCODE, CMF_CUST_COUNTRY, CMF_REGION_CODE, CMF_SECTOR_CODE, CMF_PHONE_NUM1, CMF_E_MAIL_ID, CMF_STATUS, CMF_PREPARED_BY)
  values('B0007', 'BHARAT PETRO (P) LTD.', 'BPL', 'MUMBAI', '1 Road', 'Mumbai', 'MH', '400001', 'C001', 'S', 'G1', '022-1', 'b@p.in', 'R', 148),
        ('K0001', 'KONKAN POWER LTD.', 'KPL', 'GOA', '2 Road', 'Panaji', 'GA', '403001', 'C001', 'N', 'G2', '0832-1', 'k@p.in', 'A', 12);
insert into CUSTOMER_COMMENTS values('B0007', 'ravi', '01-Jan-2024', 'Pays late', 'N');");
            // This user id is recorded on new comments and compared before a comment is edited or
            // deleted.
            GlobalClass.userId = "asha";
            Ui.Main();
            CustomerMaster cm = new CustomerMaster();
            // The form is parented to the main window, which is found by its name in OpenForms.
            cm.MdiParent = Application.OpenForms["MDIParent1"];
            cm.Show();
            Application.DoEvents();
            return cm;
        }

        static void Fill(CustomerMaster cm, string name)
        {
            // Each entry is "control:value" split at the first colon; sector and region are typed
            // as names (Power, North), and the save is expected to store their codes.
            foreach (var f in new[] { "txtName:" + name, "txtShortName:NCL", "txtIdentifier:PUNE", "txtAdrs1:3 Lane", "txtCity:Pune", "txtState:MH", "txtPin:411001", "txtCountry:India", "txtSector:Power", "txtRegion:North", "txtPhone1:020-1", "txtEid:n@c.in" })
            {
                Ui.Text(cm, f.Split(':')[0], f.Substring(f.IndexOf(':') + 1));
            }
        }

        [Fact]
        public void FindACustomerLoadsItWithNamesStatusAndComments()
        {
            CustomerMaster cm = Open();
            Ui.Call(cm, "BtnHelp_Click");
            Ui.Text(cm, "txtSearch", "bharat");
            Ui.Get<CheckBox>(cm, "chkCustName").Checked = true;
            Ui.Call(cm, "btnSearchCust_Click");
            // Picking B0007 in the lookup loads it, showing region S as South, sector group G1 by
            // its group name and status R as Registered.
            Ui.Lookup(cm, "B0007");
            Assert.Equal("B0007", GlobalClass.valueSelected);
            Assert.Equal("BHARAT PETRO (P) LTD.", Ui.Get<TextBox>(cm, "txtName").Text);
            Assert.Equal("South", Ui.Get<TextBox>(cm, "txtRegion").Text);
            Assert.Equal("Oil and Gas", Ui.Get<TextBox>(cm, "txtSector").Text);
            Assert.Equal("Registered", Ui.Get<Label>(cm, "lblStatus").Text);
            DataGridView comments = Ui.Get<DataGridView>(cm, "dgvComments");
            Assert.Equal("Pays late", comments.Rows[0].Cells[3].Value);
            Assert.Equal("01-Jan-2024", comments.Rows[0].Cells[0].Value);
            // Typing in the lookup re-queries with the typed text.
            Ui.Call(cm, "btnSearchCust_Click");
            DisplayDetails dd = Application.OpenForms.OfType<DisplayDetails>().Single();
            Ui.Text(dd, "txtSearch", "konkan");
            // A key-up in the lookup's search box reruns the query with the typed text, which
            // leaves only the K0001 row.
            Ui.Call(dd, "txtSearch_KeyUp", null, new KeyEventArgs(Keys.N));
            Assert.Equal("K0001", Ui.Get<DataGridView>(dd, "dgvDetails").Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
            Ui.CloseAll();
        }

        [Fact]
        public void SectorAndRegionArePickedWithF1()
        {
            CustomerMaster cm = Open();
            Ui.Text(cm, "txtSector", "");
            Ui.Call(cm, "txtSector_KeyDown", null, new KeyEventArgs(Keys.F1));
            // The F1 lookups take a code and put its name in the box: G2 as Power and N as North.
            Ui.Lookup(cm, "G2");
            Assert.Equal("Power", Ui.Get<TextBox>(cm, "txtSector").Text);
            Ui.Text(cm, "txtRegion", "");
            Ui.Call(cm, "txtRegion_KeyDown", null, new KeyEventArgs(Keys.F1));
            Ui.Lookup(cm, "N");
            Assert.Equal("North", Ui.Get<TextBox>(cm, "txtRegion").Text);
            Ui.CloseAll();
        }

        [Fact]
        public void SaveANewCustomerNormalisesTheNameAndGeneratesTheCode()
        {
            CustomerMaster cm = Open();
            // The "M/S " prefix and the doubled space are dropped, and PRIVATE LIMITED becomes (P)
            // LTD.; the code is the stored name's first letter plus a four-digit serial.
            Fill(cm, "M/S NAVA  CHEM PRIVATE LIMITED");
            Ui.Get<RadioButton>(cm, "rdbPositive").Checked = true;
            Ui.Text(cm, "txtComments", "Good payer");
            Ui.Call(cm, "btnAddComment_Click");
            Ui.Answer = DialogResult.Yes;
            Ui.Call(cm, "btnSave_Click");
            Assert.Contains("Successfully saved", Ui.Messages);
            // The first customer of the letter N gets serial 0001.
            Assert.Equal("NAVA CHEM (P) LTD.|N0001|R|G2|N", TestDb.Sqlite(db, "select CMF_CUST_NAME, CMF_CUST_CD, CMF_STATUS, CMF_SECTOR_CODE, CMF_REGION_CODE from Customer_Mst where CMF_CUST_CD like 'N%'"));
            // The added comment is saved under the new code with the current user id, today's date
            // in dd-MMM-yyyy form and P for a positive comment.
            Assert.Equal("N0001|asha|" + DateTime.Now.ToString("dd-MMM-yyyy") + "|Good payer|P", TestDb.Sqlite(db, "select * from CUSTOMER_COMMENTS where CMF_CUST_CD = 'N0001'"));
            // The next customer of a letter continues the serial.
            Ui.Call(cm, "btnClear_Click");
            Fill(cm, "BHAVANI TEXTILE INDUSTRIES");
            Ui.Call(cm, "btnSave_Click");
            // With B0007 already present, the next B code is B0008, and INDUSTRIES is shortened to
            // IND.
            Assert.Equal("B0008", Ui.Get<TextBox>(cm, "txtcode").Text);
            Assert.Equal("BHAVANI TEXTILE IND.", TestDb.Sqlite(db, "select CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD = 'B0008'"));
            Ui.CloseAll();
        }

        [Fact]
        public void SaveIsRefusedForAnEmptyRequiredFieldOrAShortName()
        {
            CustomerMaster cm = Open();
            Fill(cm, "NAVA CHEM LTD.");
            // An empty phone blocks the save without a message box, marking the field through the
            // error provider; the short name "AB CO" is then refused with a message, and only the
            // two seeded customers remain.
            Ui.Text(cm, "txtPhone1", "");
            Ui.Answer = DialogResult.Yes;
            Ui.Call(cm, "btnSave_Click");
            Assert.Empty(Ui.Messages);
            Assert.Equal("null", Ui.Get<ErrorProvider>(cm, "errorProvider1").GetError(Ui.Get<TextBox>(cm, "txtPhone1")));
            Fill(cm, "AB CO");
            Ui.Call(cm, "btnSave_Click");
            Assert.Contains("Full name must be greater than 8 character", Ui.Messages);
            Assert.Equal("2", TestDb.Sqlite(db, "select count(*) from Customer_Mst"));
            Ui.CloseAll();
        }

        [Fact]
        public void EditingIsAllowedOnlyForMarketingOfficeCustomers()
        {
            CustomerMaster cm = Open();
            Ui.Answer = DialogResult.Yes;
            // Typing a code and calling GetFromGrid loads that customer; B0007 has status R, so
            // the new city is saved and the name and status are kept.
            Ui.Text(cm, "txtcode", "B0007");
            Ui.Call(cm, "GetFromGrid");
            Ui.Text(cm, "txtCity", "Thane");
            Ui.Call(cm, "btnSave_Click");
            Assert.Equal("Thane|BHARAT PETRO (P) LTD.|R", TestDb.Sqlite(db, "select CMF_CUST_CITY, CMF_CUST_NAME, CMF_STATUS from Customer_Mst where CMF_CUST_CD = 'B0007'"));
            // The saved comments are written again with the record.
            Assert.Equal("Pays late", TestDb.Sqlite(db, "select COMMENT_TEXT from CUSTOMER_COMMENTS where CMF_CUST_CD = 'B0007'"));
            // A name the validation refuses leaves the existing record in place.
            Ui.Text(cm, "txtName", "BPL");
            Ui.Call(cm, "btnSave_Click");
            Assert.Contains("Full name must be greater than 8 character", Ui.Messages);
            Assert.Equal("Thane|BHARAT PETRO (P) LTD.", TestDb.Sqlite(db, "select CMF_CUST_CITY, CMF_CUST_NAME from Customer_Mst where CMF_CUST_CD = 'B0007'"));
            // K0001, with status A, is refused with a message and keeps its city.
            Ui.Text(cm, "txtcode", "K0001");
            Ui.Call(cm, "GetFromGrid");
            Ui.Text(cm, "txtCity", "Margao");
            Ui.Call(cm, "btnSave_Click");
            Assert.Contains("This Customer is not registered from Mktg Office.So Editing restricted", Ui.Messages);
            Assert.Equal("Panaji", TestDb.Sqlite(db, "select CMF_CUST_CITY from Customer_Mst where CMF_CUST_CD = 'K0001'"));
            Ui.CloseAll();
        }

        [Fact]
        public void TodaysCommentIsEditedAndDeletedOnlyByItsUser()
        {
            CustomerMaster cm = Open();
            Ui.Text(cm, "txtcode", "B0007");
            // B0007's only comment so far belongs to another user id.
            Ui.Call(cm, "GetFromGrid");
            DataGridView comments = Ui.Get<DataGridView>(cm, "dgvComments");
            Ui.Text(cm, "txtComments", "Asked for a discount");
            Ui.Get<RadioButton>(cm, "rdbInformation").Checked = true;
            Ui.Call(cm, "btnAddComment_Click");
            // A second add on the same day by the same user edits that row.
            Ui.Text(cm, "txtComments", "Asked for a 5% discount");
            Ui.Get<RadioButton>(cm, "rdbNegative").Checked = true;
            Ui.Call(cm, "btnAddComment_Click");
            Assert.Equal(3, comments.Rows.Count); // two comments and the new-row line
            Assert.Equal("Asked for a 5% discount", comments.Rows[1].Cells[3].Value);
            // The edit also replaces the type with N, from the negative button.
            Assert.Equal("N", comments.Rows[1].Cells[2].Value);
            // Another user's comment stays.
            comments.CurrentCell = comments.Rows[0].Cells[0];
            Ui.Call(cm, "btnDeleteCommnt_Click");
            Assert.Equal(3, comments.Rows.Count);
            comments.CurrentCell = comments.Rows[1].Cells[0];
            Ui.Call(cm, "btnDeleteCommnt_Click");
            Assert.Equal(2, comments.Rows.Count);
            Ui.CloseAll();
        }

        [Fact]
        public void StatusChangesOnlyWithTheSuPasswordAndAReason()
        {
            CustomerMaster cm = Open();
            Ui.Text(cm, "txtcode", "B0007");
            Ui.Call(cm, "GetFromGrid");
            Ui.Answer = DialogResult.Yes;
            // A status change first asks for a password; a wrong one shows the message and leaves
            // the reason panel hidden.
            Ui.Call(cm, "btnStatus_Click");
            Ui.Text(cm, "txtPassword", "guess");
            Ui.Call(cm, "btnPswdOk_Click");
            Assert.Contains("UnAuthorised Access!!!", Ui.Messages);
            Assert.False(Ui.Get<Panel>(cm, "ReasonPanel").Visible);
            Ui.Call(cm, "btnStatus_Click");
            Ui.Text(cm, "txtPassword", "super");
            Ui.Call(cm, "btnPswdOk_Click");
            Assert.True(Ui.Get<Panel>(cm, "ReasonPanel").Visible);
            Ui.Text(cm, "txtReason", "Closed down");
            Ui.Call(cm, "btnProceed_Click");
            Assert.Equal("I|Closed down", TestDb.Sqlite(db, "select CMF_STATUS, CMF_STATUS_REASON from Customer_Mst where CMF_CUST_CD = 'B0007'"));
            Assert.Equal("Inactive", Ui.Get<Label>(cm, "lblStatus").Text);
            // Clear empties the fields, and exit disposes the form.
            Ui.Call(cm, "btnClear_Click");
            Assert.Equal("", Ui.Get<TextBox>(cm, "txtName").Text);
            Ui.Call(cm, "btnExit_Click");
            Assert.True(cm.IsDisposed);
            Ui.CloseAll();
        }
    }
}
