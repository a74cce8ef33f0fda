using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>
    /// The smaller module forms of the Tools menu: deletion, spec transfer, change user, forum,
    /// reminders, group-wise report and warnings.
    /// </summary>
    public class SmallFormsTests
    {
        const string Q1 = "IXR-24-NORTH-0012", Q2 = "IXR-24-NORTH-0013";
        static string db;

        /// <summary>A fresh database with two quotations of admin (items 1-0 and 2-0 in the first), logged in as admin.</summary>
        static void Seed(string more = "")
        {
            // Forms left from an earlier test are closed before a new database is made.
            Ui.CloseAll();
            Ui.Start();
            db = TestDb.Create();
            TestDb.Sqlite(db, @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_LNAME, USER_RANK) values(1, 'admin', 'pw', 'Admin', null, 1), (2, 'bob', 'pw', 'Bob', 'Stone', null);
insert into CUSTOMER_COMMENTS values('C01', 'admin', '05/03/2024', 'Pays late', 'P'), ('C01', 'bob', '2024-04-10', 'Prefers Fisher', 'I'), ('C02', 'bob', '01/01/2024', 'Other customer', 'N');
insert into QUOTATION_GRG(QTNNO, CUSTID, CUSER) values('IXR-24-NORTH-0012', 'C01', 1), ('IXR-24-NORTH-0013', 'C03', 1), ('IXR-24-SOUTH-0020', 'C01', 2);
insert into EXPLORER_GRG(ITEMID, QTNNO, ITEMNO, ALTNO, SIZING) values ('IXR-24-NORTH-0012/1-0', 'IXR-24-NORTH-0012', 1, 0, 2),
 ('IXR-24-NORTH-0012/2-0', 'IXR-24-NORTH-0012', 2, 0, 1), ('IXR-24-NORTH-0013/1-0', 'IXR-24-NORTH-0013', 1, 0, 1);
insert into BASIC_GRG(ITEMID, TAGNO, QTY) values ('IXR-24-NORTH-0012/1-0', 'FV-101', 2), ('IXR-24-NORTH-0012/2-0', 'FV-102', 3), ('IXR-24-NORTH-0013/1-0', 'PV-201', 1);
insert into SELECTION_GRG(ITEMID, VALVE_SERIES, RATED_CV, FLOW_CHAR) values ('IXR-24-NORTH-0012/1-0', 'V410', 40, 'Linear'),
 ('IXR-24-NORTH-0012/2-0', 'V410', 40, 'Linear'), ('IXR-24-NORTH-0013/1-0', 'V210', 10, 'Equal %');
insert into AS_Grg(ITEMID, MAKE) values ('IXR-24-NORTH-0012/1-0', 'Fisher'), ('IXR-24-NORTH-0013/1-0', 'Fisher');
insert into ACTUATOR_GRG(ITEMID, ACT_TYPE) values ('IXR-24-NORTH-0012/1-0', 'Diaphragm');
insert into COMMERCIALTERMS_GRG(QTNNO, PRICE_BASIS) values ('IXR-24-NORTH-0012', 'Ex-works'), ('IXR-24-NORTH-0013', 'FOR site');
insert into DEVIATIONS_GRG values ('IXR-24-NORTH-0012', 'General', '4.2', 'WCB for WCC'), ('IXR-24-NORTH-0012', '1', '6.1', 'Class IV for V');
" + more);
            GlobalClass.userId = "admin";
            // With no quotation chosen, forms open without a preselected number.
            GlobalClass.quotationNo = "";
        }

        /// <summary>
        /// The sql must start with "from", since the count is prefixed here.
        /// </summary>
        static int Rows(string sql) { return int.Parse(TestDb.Sqlite(db, "select count(*) " + sql)); }

        static int RowsOf(string qtn)
        {
            // The union's single column takes its name from the first select, so QTNNO rows are
            // filtered through ITEMID too. Item ids begin with the quotation number, so one prefix
            // match covers both kinds of table. For Q1 the seed gives 2+2+2+1+1+1+1+2 = 12 rows,
            // and for Q2 it gives 6. With an empty argument it counts every row of the eight
            // tables.
            return Rows("from (select ITEMID from EXPLORER_GRG union all select ITEMID from BASIC_GRG union all select ITEMID from SELECTION_GRG union all " +
                "select ITEMID from AS_Grg union all select ITEMID from ACTUATOR_GRG union all select QTNNO from QUOTATION_GRG union all " +
                "select QTNNO from COMMERCIALTERMS_GRG union all select QTNNO from DEVIATIONS_GRG) where ITEMID like '" + qtn + "%'");
        }

        static Deletion DeleteQuotation(string qtn, string password)
        {
            Deletion f = Ui.Open<Deletion>("deletionToolStripMenuItem_Click");
            Ui.Call(f, "cmbSourQtnNo_DropDown");
            Ui.Text(f, "cmbSourQtnNo", qtn);
            // The answer is set before the delete click because that click asks for confirmation.
            // The password is typed only after it.
            Ui.Answer = DialogResult.Yes;
            Ui.Call(f, "btnDelete_Click");
            Ui.Text(f, "txtUpdatePasswrd", password);
            Ui.Call(f, "btnOkPasswrd_Click");
            return f;
        }

        [Fact]
        public void DeletionRemovesAWholeQuotationFromEveryGrgTable()
        {
            Seed();
            Deletion f = DeleteQuotation(Q1, "mil");
            // Only admin's quotations are offered. IXR-24-SOUTH-0020 belongs to user 2 and is left
            // out. The list was filled before the delete, so it still shows Q1.
            Assert.Equal(new[] { Q1, Q2 }, Ui.Get<ComboBox>(f, "cmbSourQtnNo").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "Do you want to Delete", "The Selected Quotation is Deleted" }, Ui.Messages);
            Assert.Equal(0, RowsOf(Q1));
            Assert.Equal(6, RowsOf(Q2));
            // Customer comments of C01 survive, since only the GRG tables are cleared.
            Assert.Equal(2, Rows("from CUSTOMER_COMMENTS where CMF_CUST_CD = 'C01'")); // not a GRG table
        }

        [Fact]
        public void DeletionRemovesOneItemOnly()
        {
            Seed();
            Deletion f = Ui.Open<Deletion>("deletionToolStripMenuItem_Click");
            Ui.Get<RadioButton>(f, "rdbItemCopy").Checked = true;
            ComboBox qtn = Ui.Get<ComboBox>(f, "cmbQtnNo");
            Ui.Call(f, "cmbQtnNo_DropDown");
            qtn.SelectedItem = Q1;
            // Items are listed as ITEMNO-ALTNO.
            Assert.Equal(new[] { "1-0", "2-0" }, Ui.Get<ComboBox>(f, "cmbItemNo").Items.Cast<object>().Select(o => o.ToString()));
            Ui.Text(f, "cmbItemNo", "2-0");
            Ui.Answer = DialogResult.Yes;
            Ui.Call(f, "btnDeleteItem_Click");
            Ui.Text(f, "txtUpdatePasswrd", "mil");
            Ui.Call(f, "btnOkPasswrd_Click");
            Assert.Contains("The Selected Item is Deleted", Ui.Messages);
            Assert.Equal(0, Rows("from EXPLORER_GRG where ITEMID like '%/2-0' and QTNNO = '" + Q1 + "'"));
            Assert.Equal(0, Rows("from BASIC_GRG where ITEMID = '" + Q1 + "/2-0'"));
            Assert.Equal(1, Rows("from BASIC_GRG where ITEMID = '" + Q1 + "/1-0'"));
            Assert.Equal(1, Rows("from QUOTATION_GRG where QTNNO = '" + Q1 + "'"));
        }

        [Fact]
        public void DeletionRules()
        {
            // A wrong password deletes nothing and says nothing.
            Seed("insert into EXPLORER_GRG(ITEMID, QTNNO) values ('Q_1/1-0', 'Q_1'), ('QX1/1-0', 'QX1'), ('Q[1/1-0', 'Q[1');" +
                 "insert into QUOTATION_GRG(QTNNO, CUSER) values ('Q_1', 1), ('QX1', 1), ('Q[1', 1);");
            int before = RowsOf("");
            DeleteQuotation(Q1, "wrong");
            // Only the confirmation appears, with neither a success nor an error message.
            Assert.Equal(new[] { "Do you want to Delete" }, Ui.Messages);
            Assert.Equal(before, RowsOf(""));

            // The LIKE pattern is escaped the T-SQL way: '_' and '[' in a number are no wildcards.
            DeleteQuotation("Q_1", "mil");
            DeleteQuotation("Q[1", "mil");
            Assert.Equal(0, Rows("from EXPLORER_GRG where QTNNO in ('Q_1', 'Q[1')"));
            Assert.Equal(1, Rows("from EXPLORER_GRG where ITEMID = 'QX1/1-0'"));

            // One transaction: a table that refuses its delete part-way leaves every table as it was.
            TestDb.Sqlite(db, "create trigger refuse before delete on SELECTION_GRG begin select raise(abort, 'refused'); end;");
            before = RowsOf(Q1);
            Deletion f = DeleteQuotation(Q1, "mil");
            Assert.Contains(Ui.Messages, m => m.Contains("refused"));
            // The form's connection is closed before counting, so the count does not run while
            // that connection is still open on the file.
            Ui.Get<System.Data.Common.DbConnection>(f, "con").Close();
            Assert.Equal(before, RowsOf(Q1));
        }

        [Fact]
        public void SpecTransferAppendsTheItemsSpecsAndCopiesThemToTheAccessFile()
        {
            // Each row names a code, a column and a table. The NONE row has no column and yields
            // nothing. ACT yields a row only for 1-0, the one item in ACTUATOR_GRG. BASIS comes
            // from COMMERCIALTERMS_GRG, which is keyed by quotation number, so every item of Q1
            // gets Ex-works.
            Seed("insert into Spec_Details_LST values ('TAG', 'TAGNO', 'BASIC_GRG'), ('SERIES', 'VALVE_SERIES', 'SELECTION_GRG'), " +
                 "('BASIS', 'PRICE_BASIS', 'COMMERCIALTERMS_GRG'), ('ACT', 'ACT_TYPE', 'ACTUATOR_GRG'), ('NONE', null, 'BASIC_GRG');");
            // The Access file of the older version, where the program runs.
            TestDb.Sqlite("SpecTransfer.mdb", "create table if not exists SPEC_TRANSFER_GRG (ITEMID TEXT, CODE TEXT, VALUE TEXT); delete from SPEC_TRANSFER_GRG;");
            GlobalClass.quotationNo = Q1;
            SpecTransfer f = Ui.Open<SpecTransfer>("specTransferToolStripMenuItem_Click");
            ComboBox qtn = Ui.Get<ComboBox>(f, "cmbQtnNo");
            qtn.SelectedItem = Q1;
            Assert.Equal(new[] { "1-0", "2-0" }, Ui.Get<ComboBox>(f, "cmbItemNo").Items.Cast<object>().Select(o => o.ToString()));
            Ui.Text(f, "cmbItemNo", "1-0");
            Ui.Call(f, "btnTransfer_Click");
            Assert.Empty(Ui.Messages);
            const string expected = "IXR-24-NORTH-0012/1-0|TAG|FV-101\nIXR-24-NORTH-0012/1-0|SERIES|V410\nIXR-24-NORTH-0012/1-0|BASIS|Ex-works\nIXR-24-NORTH-0012/1-0|ACT|Diaphragm";
            Assert.Equal(expected, TestDb.Sqlite(db, "select * from SPEC_TRANSFER_GRG order by rowid"));
            Assert.Equal(expected, TestDb.Sqlite("SpecTransfer.mdb", "select * from SPEC_TRANSFER_GRG order by rowid"));
            // The next item of the quotation copies only its own rows.
            Ui.Text(f, "cmbItemNo", "2-0");
            Ui.Call(f, "btnTransfer_Click");
            // Items are appended after the earlier rows, and 2-0 has no ACT row.
            Assert.Equal(expected + "\nIXR-24-NORTH-0012/2-0|TAG|FV-102\nIXR-24-NORTH-0012/2-0|SERIES|V410\nIXR-24-NORTH-0012/2-0|BASIS|Ex-works",
                TestDb.Sqlite("SpecTransfer.mdb", "select * from SPEC_TRANSFER_GRG order by rowid"));
        }

        [Fact]
        public void ChangeUserGivesAQuotationToAnotherUser()
        {
            Seed();
            ChangeUser f = Ui.Open<ChangeUser>("changeUserToolStripMenuItem_Click");
            // Unlike Deletion, this list holds all three quotations, bob's included.
            Assert.Equal(3, Ui.Get<ComboBox>(f, "cmbQtnNo").Items.Count);
            Ui.Text(f, "txtQtnPart", "nothing-like-it");
            Ui.Call(f, "btnSrchQtn_Click");
            Assert.Equal(new[] { "No Quotations found" }, Ui.Messages);

            Ui.Text(f, "txtQtnPart", "NORTH-0013");
            Ui.Call(f, "btnSrchQtn_Click");
            Assert.Equal(Q2, Ui.Get<ComboBox>(f, "cmbQtnNo").Text);
            Assert.Equal("admin", Ui.Get<TextBox>(f, "txtAssignedTo").Text);
            Ui.Call(f, "btnGroupMembrs_Click");
            ListBox users = Ui.Get<ListBox>(f, "LstUsers");
            // Admin, who already holds Q2, is not offered, so only bob remains.
            Assert.Equal(new object[] { "bob" }, users.Items.Cast<object>().ToArray());
            users.SelectedIndex = 0;
            Ui.Call(f, "LstUsers_Click");
            Ui.Call(f, "btnSave_Click");
            Assert.Equal("Saved", Ui.Messages.Last());
            // CUSER stores the numeric user id, not the login id.
            Assert.Equal("2", TestDb.Sqlite(db, "select CUSER from QUOTATION_GRG where QTNNO = '" + Q2 + "'"));
            Assert.Equal("1", TestDb.Sqlite(db, "select CUSER from QUOTATION_GRG where QTNNO = '" + Q1 + "'"));
        }

        static string Questions(int count, string subject)
        {
            string sql = "";
            for (int i = 1; i <= count; i++)
                sql += "insert into FORUM_QTN_GRG values (" + i + ", '" + subject + " " + i + "', 'Question " + i + "', '" + (i % 2 == 0 ? "bob" : "admin") + "', 'Pune', '01/03/2024');";
            return sql;
        }

        static string[] Slots(Forum f)
        {
            return Enumerable.Range(1, 6).Select(i => Ui.Get<TextBox>(f, "txtDataLink" + i).Text).ToArray();
        }

        [Fact]
        public void ForumSearchOpenPostAndReply()
        {
            Seed(Questions(2, "Valve trim") + "insert into FORUM_QTN_GRG values (9, 'Other', 'x', 'admin', '', '');" +
                 "insert into FORUM_RPLY_GRG values (1, 'Use a cage', 'bob', 'Delhi', '03/03/2024');");
            Forum f = Ui.Open<Forum>("forumToolStripMenuItem_Click");
            Ui.Text(f, "txtSearch", "trim");
            Ui.Call(f, "btnSearch_Click");
            // Question 9 does not contain "trim", and the slots it would fill stay empty.
            Assert.Equal(new[] { "Valve trim 1", "Valve trim 2", "", "", "", "" }, Slots(f));
            Ui.Call(f, "txtDataLink1_Click");
            // The poster is shown by first name, with the last name added when present. Admin has
            // a null last name and Bob has "Stone".
            Assert.Equal("Question 1\n\n Posted By : Admin", Ui.Get<Label>(f, "lblSubject").Text);
            Assert.Equal("Use a cage\n\n Posted By :Bob Stone\n Address/Designation : Delhi\n Posted On :03/03/2024", Ui.Get<RichTextBox>(f, "rtbRply1").Text);

            Ui.Call(f, "lnkLblRply_LinkClicked", null, null);
            Ui.Text(f, "txtRplyCommnt", "Check the FL factor");
            Ui.Call(f, "btnRply_Click");
            // The reply is stored against the code of the question that is open.
            Assert.Equal("1|Check the FL factor|admin", TestDb.Sqlite(db, "select QT_CODE, RP_COMMENTS, RP_POSTEDBY from FORUM_RPLY_GRG where RP_POSTEDBY = 'admin'"));
            Assert.StartsWith("Check the FL factor", Ui.Get<RichTextBox>(f, "rtbRply2").Text);

            Ui.Call(f, "lnkLblQustn_LinkClicked", null, null);
            Assert.Equal("Admin", Ui.Get<TextBox>(f, "txtPostedBy").Text);
            Ui.Text(f, "txtSubjct", "Noise");
            Ui.Text(f, "txtQuestion", "How to cut noise?");
            Ui.Call(f, "btnPost_Click");
            // The new code is 10, the highest existing code 9 plus one, not the row count plus
            // one. The posted-by field shows the first name, but the login id is stored.
            Assert.Equal("10|Noise|How to cut noise?|admin|" + DateTime.Now.ToShortDateString(),
                TestDb.Sqlite(db, "select QT_CODE, QT_SUBJECT, QT_COMMENTS, QT_POSTEDBY, QT_POSTINGDT from FORUM_QTN_GRG where QT_SUBJECT = 'Noise'"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void ForumPagesQuestionsBySixAndRepliesByTwo()
        {
            string replies = "";
            for (int i = 1; i <= 5; i++) replies += "insert into FORUM_RPLY_GRG values (1, 'Reply " + i + "', 'bob', '', '');";
            Seed(Questions(8, "Seal") + replies);
            Forum f = Ui.Open<Forum>("forumToolStripMenuItem_Click");
            Ui.Call(f, "btnSearch_Click");
            LinkLabel next = Ui.Get<LinkLabel>(f, "lnkLblNext"), back = Ui.Get<LinkLabel>(f, "lnkLblBack");
            // With eight questions and six per page, the labels read "Next 7-13" and "<<Back 1-7"
            // as asserted here.
            Assert.Equal("Next 7-13", next.Text);
            Ui.Call(f, "lnkLblNext_LinkClicked", null, null);
            Assert.Equal(new[] { "Seal 7", "Seal 8", "", "", "", "" }, Slots(f));
            Assert.False(next.Visible);
            Assert.Equal("<<Back 1-7", back.Text);
            Ui.Call(f, "lnkLblBack_LinkClicked", null, null);
            Assert.Equal("Seal 6", Slots(f)[5]);
            Assert.False(back.Visible);

            Ui.Call(f, "txtDataLink1_Click");
            LinkLabel nextRply = Ui.Get<LinkLabel>(f, "lnkLblNextRply");
            // Replies come two per page, so five replies make three pages, and the last page
            // leaves the second box empty.
            Assert.Equal("Next 3-5 >>", nextRply.Text);
            Ui.Call(f, "lnkLblNextRply_LinkClicked", null, null);
            Assert.StartsWith("Reply 3", Ui.Get<RichTextBox>(f, "rtbRply1").Text);
            Assert.StartsWith("Reply 4", Ui.Get<RichTextBox>(f, "rtbRply2").Text);
            // The reply number label follows the position across all replies, not the position on
            // the page.
            Assert.Equal("Reply 3", Ui.Get<Label>(f, "lblRplyNo1").Text);
            Ui.Call(f, "lnkLblNextRply_LinkClicked", null, null);
            Assert.StartsWith("Reply 5", Ui.Get<RichTextBox>(f, "rtbRply1").Text);
            Assert.Equal("", Ui.Get<RichTextBox>(f, "rtbRply2").Text);
            Assert.False(nextRply.Visible);
            Ui.Call(f, "lnkLblBackRply_LinkClicked", null, null);
            Assert.StartsWith("Reply 3", Ui.Get<RichTextBox>(f, "rtbRply1").Text);
        }

        /// <summary>
        /// In a custom format '/' is replaced by the current culture's date separator, so the
        /// stored text follows the culture the tests run under.
        /// </summary>
        static string Day(int offset) { return DateTime.Today.AddDays(offset).ToString("dd/MM/yyyy"); }

        static string Reminder(int id, string note, string owner, string status, int target, int remindOn, string sharedTo = "", string userStatus = "")
        {
            return "insert into YearPlanner_Grg values (" + id + ", '" + note + "', '" + owner + "', '" + status + "', '" + Day(target) + "', '" + Day(remindOn) + "', '" + sharedTo + "', '" + userStatus + "');";
        }

        static string[] Boxes(ReminderForm f)
        {
            return Enumerable.Range(1, 4).Select(i => Ui.Get<RichTextBox>(f, "rtbRemind" + i).Text.Split('\n')[0]).ToArray();
        }

        [Fact]
        public void RemindersShowTodaysDueOnesOfTheUser()
        {
            // Reminder 2 shares to "admin/carl" with statuses "2/1", paired by position, so
            // admin's status is 2 and the row is shown. Reminder 3 is not due yet because its
            // remind date is two days ahead.
            Seed(Reminder(1, "Send offer", "admin", "I", 3, -1) +
                 Reminder(2, "Review", "bob", "S", 0, 0, "admin/carl", "2/1") +
                 Reminder(3, "Not yet", "admin", "I", 9, 2));
            ReminderForm f = Ui.Open<ReminderForm>("remindersToolStripMenuItem_Click");
            Assert.Equal(new[] { "Send offer", "Review", "", "" }, Boxes(f));
            Assert.Equal("Send offer\n Target Date : " + Day(3) + "\n ( Individual Schedule )", Ui.Get<RichTextBox>(f, "rtbRemind1").Text);
            Assert.EndsWith("( Shared Schedule By :bob)", Ui.Get<RichTextBox>(f, "rtbRemind2").Text);
            Assert.False(Ui.Get<LinkLabel>(f, "lnkLblNextReminder").Visible);
        }

        [Fact]
        public void RemindersDueRuleAndPaging()
        {
            // Rows 2, 3, 4, 5 and 6 are all left out. A target already passed, a remind date still
            // ahead, admin's share status "1", a share to "adminx" (the name must match exactly,
            // not as a prefix) and another owner's own schedule are each enough to exclude a row.
            Seed(Reminder(1, "Due today", "admin", "I", 0, 0) +
                 Reminder(2, "Target passed", "admin", "I", -1, -5) +
                 Reminder(3, "Remind tomorrow", "admin", "I", 5, 1) +
                 Reminder(4, "Shared accepted", "bob", "S", 2, 0, "admin", "1") +
                 Reminder(5, "Shared to adminx", "bob", "S", 2, 0, "adminx", "2") +
                 Reminder(6, "Other user", "bob", "I", 2, 0) +
                 Reminder(7, "Own shared", "admin", "S", 2, 0, "bob", "1") +
                 Reminder(8, "Six", "admin", "I", 6, -6) +
                 Reminder(9, "Seven", "admin", "I", 7, -7) +
                 Reminder(10, "Eight", "admin", "I", 8, -8));
            ReminderForm f = Ui.Open<ReminderForm>("remindersToolStripMenuItem_Click");
            // Rows come in id order, four per page. Reminder 7 is shown because admin owns it,
            // even though its share status is "1".
            Assert.Equal(new[] { "Due today", "Own shared", "Six", "Seven" }, Boxes(f));
            LinkLabel next = Ui.Get<LinkLabel>(f, "lnkLblNextReminder");
            Assert.Equal("Next 5-9 >>", next.Text);
            Ui.Call(f, "lnkLblNextReminder_LinkClicked", null, null);
            Assert.Equal(new[] { "Eight", "", "", "" }, Boxes(f));
            Assert.False(next.Visible);
            Ui.Call(f, "lnkLblBackReminder_LinkClicked", null, null);
            Assert.Equal(new[] { "Due today", "Own shared", "Six", "Seven" }, Boxes(f));
            Assert.False(Ui.Get<LinkLabel>(f, "lnkLblBackReminder").Visible);
        }

        [Fact]
        public void GroupwiseReportWritesSummedQuantitiesAndTagsPerGroup()
        {
            Seed();
            string shown = Path.Combine(Path.GetTempPath(), "Book1.xls");
            // The file is removed first, so its existence afterwards proves this run wrote it.
            File.Delete(shown);
            GlobalClass.quotationNo = Q1;
            GroupviseReport f = Ui.Open<GroupviseReport>("groupwiseReportToolStripMenuItem_Click");
            Assert.Equal(Q1, Ui.Get<ComboBox>(f, "cmbSourQtnNo").Text);
            Ui.Call(f, "btnExport_Click");
            Assert.False(File.Exists(shown)); // nothing ticked: nothing done
            Ui.Get<CheckBox>(f, "chkCV").Checked = true;
            Ui.Get<CheckBox>(f, "chkFlowchar").Checked = true;
            Ui.Call(f, "btnExport_Click");
            Assert.Empty(Ui.Messages);
            // Each line is the sheet name, a cell and its value. Headers go in row 1 in the order
            // the boxes were ticked. B2 is 2 + 3 = 5, the summed quantities of FV-101 and FV-102,
            // whose series, CV and flow characteristic all match.
            Assert.Equal("Groupvise Report\nGroupvise Report\tA1\tTag No\nGroupvise Report\tB1\tQuantity\nGroupvise Report\tC1\tRATED_CV\n" +
                "Groupvise Report\tD1\tFLOW_CHAR\nGroupvise Report\tA2\tFV-101,FV-102\nGroupvise Report\tB2\t5\nGroupvise Report\tC2\t40\nGroupvise Report\tD2\tLinear\n",
                File.ReadAllText(shown));
        }

        [Fact]
        public void WarningsListInvalidItemsDeviationsAndCustomerComments()
        {
            Seed();
            GlobalClass.quotationNo = Q1;
            WarningParentForm f = Ui.Open<WarningParentForm>("warningsToolStripMenuItem_Click");
            // Only item 1-0 is listed, followed by a space.
            Assert.Equal("1-0 ", Ui.Get<LinkLabel>(f, "linkLblWarningItem").Text);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkLblDeviations").Visible);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkLblCustCommnts").Visible);
            Assert.False(Ui.Get<Label>(f, "lblNoWarnings").Visible);
            MDIParent1 main = Ui.Main();

            Ui.Call(f, "lnkLblDeviations_LinkClicked", null, null);
            DataGridView dev = Ui.Get<DataGridView>(main.MdiChildren.OfType<DeviationsForm>().Single(), "dgvDeviations");
            Assert.Equal(new[] { "Used For", "Clause", "Deviation" }, dev.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "General|4.2|WCB for WCC", "1|6.1|Class IV for V" },
                dev.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

            Ui.Call(f, "lnkLblCustCommnts_LinkClicked", null, null);
            DataGridView cmt = Ui.Get<DataGridView>(main.MdiChildren.OfType<CustomerWarningMsg>().Single(), "dgvComments");
            // Only C01's comments are shown, not C02's. '05/03/2024' is read day-first as 5 March,
            // and the ISO date '2024-04-10' also becomes dd-MMM-yyyy.
            Assert.Equal(new[] { "05-Mar-2024|admin|P|Pays late", "10-Apr-2024|bob|I|Prefers Fisher" },
                cmt.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

            Ui.Call(f, "linkLblWarningItem_LinkClicked", null, null);
            Assert.Single(main.MdiChildren.OfType<WarningNew>());
            Assert.Empty(Ui.Messages);

            GlobalClass.quotationNo = Q2;
            f = Ui.Open<WarningParentForm>("warningsToolStripMenuItem_Click");
            // Q2 has no deviations, its customer C03 has no comments and no item is listed, so the
            // no-warnings label shows and the comments panel hides.
            Assert.True(Ui.Get<Label>(f, "lblNoWarnings").Visible);
            Assert.False(Ui.Get<Panel>(f, "panelCmmnts").Visible);
        }

        [Fact]
        public void WarningNewComparesTheTwoValidationSnapshots()
        {
            // Field names and values are '$'-separated and paired by position. The FORMSTATUS 1
            // snapshot has FLUID Steam and LINESIZE 2, and the 0 snapshot has Water and 2. Only
            // FLUID differs, so only the FLUID entries count.
            Seed(@"insert into VALIDATION_LST(UserEntryFormName, UserEntryFieldName, AffectedFormName, AffectedExplorerName, AffectedEntry, CtrlIndex, CondType) values
 ('BasicEntryForm', 'FLUID', 'SizingSelection', 'SIZING', 'Flow rate', 1, null),
 ('BasicEntryForm', 'FLUID', 'SizingSelection', 'SIZING', 'Vapour pressure', 2, null),
 ('BasicEntryForm', 'FLUID', 'SizingSelection', 'SIZING', 'Steam tables', 3, 'Steam'),
 ('BasicEntryForm', 'LINESIZE', 'SizingSelection', 'SIZING', 'Inlet velocity', 4, null);
insert into VALIDATION_GRG(ITEMID, FORMSTATUS, BasicEntryFormField, BasicEntryFormvalues) values
 ('IXR-24-NORTH-0012/1-0', 1, 'FLUID$LINESIZE', 'Steam$2'), ('IXR-24-NORTH-0012/1-0', 0, 'FLUID$LINESIZE', 'Water$2');");
            GlobalClass.quotationNo = Q1;
            WarningParentForm parent = Ui.Open<WarningParentForm>("warningsToolStripMenuItem_Click");
            Ui.Call(parent, "linkLblWarningItem_LinkClicked", null, null);
            WarningNew f = Ui.Main().MdiChildren.OfType<WarningNew>().Single();
            ComboBox item = Ui.Get<ComboBox>(f, "cmbItmId");
            Ui.Call(f, "cmbItmId_DropDown");
            Assert.Equal(new object[] { Q1 + "/1-0" }, item.Items.Cast<object>().ToArray());
            item.SelectedIndex = 0;
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvFormWarnings");
            Assert.Equal("SIZING|SizingSelection", string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value)));
            // Both the current cell and the event arguments point at row 0.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Call(f, "dgvFormWarnings_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("\nInvalid data in ' Flow rate'\n\nInvalid data in ' Vapour pressure'\n", Ui.Get<RichTextBox>(f, "rtbdWarningDtls").Text);

            // Only the entries hanging on a changed field, and of the condition asked for.
            Func<string, string> affected = cond => string.Join(",", ((DataTable)Ui.Call(f, "Invalidation", "SizingSelection", cond, "SIZING")).Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal("Flow rate,Vapour pressure", affected(""));
            Assert.Equal("Steam tables", affected("Steam"));
            // With Water$3 against Water$2, FLUID now matches and LINESIZE differs, so the
            // affected entry moves to Inlet velocity.
            TestDb.Sqlite(db, "update VALIDATION_GRG set BasicEntryFormvalues = 'Water$3' where FORMSTATUS = 1;");
            Assert.Equal("Inlet velocity", affected(""));
            // With one snapshot gone there is nothing to compare against, and the result is empty
            // rather than an error.
            TestDb.Sqlite(db, "delete from VALIDATION_GRG where FORMSTATUS = 1;");
            Assert.Equal("", affected(""));
            Assert.Empty(Ui.Messages);
        }
    }
}
