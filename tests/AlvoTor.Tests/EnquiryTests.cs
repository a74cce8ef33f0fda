/*
 * Drives the enquiry review form and the enquiry analysis reports form through their event
 * handlers against a fresh SQLite database for each test. Every test starts with Data, either
 * directly or through ReportsTab or Analysis. Data closes open forms, makes and seeds the
 * database, points the report path at bin, and empties the report folder. A test then clicks
 * through the form and reads the results back from the database, the error provider, the recorded
 * messages, the text of a generated PDF or the cells of a saved workbook. The static db field and
 * the GlobalClass settings are shared state, so each test sets them before it opens its form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>Enquiry review (EnqReviewForm) and the enquiry analysis reports (EnqAnalysisReports).</summary>
    public class EnquiryTests
    {
        /// <summary>
        /// The day_month_year suffix that the pending, due and review report file names end with,
        /// read once from the local clock.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("dd_MM_yyyy");
        /// <summary>
        /// The folder under bin/Temp where the pending and register reports and the analysis
        /// workbooks are looked for. Data empties it, and several tests delete it outright so that
        /// the report code has to create it again.
        /// </summary>
        static readonly string Dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "Temp", "EnqReview");

        /// <summary>
        /// The database from the latest Data call. ReportsTab and Analysis discard Data's return
        /// value, so tests that change a quotation after opening the form reach the database
        /// through this field.
        /// </summary>
        static string db;

        /// <summary>Three quotations (two reviewed), four users in two teams, their masters.</summary>
        static string Data()
        {
            // Forms left open by an earlier test are closed before the new database is made, so no
            // form keeps reading older data.
            Ui.CloseAll();
            Ui.Start();
            db = TestDb.Create();
            // The base folder may lack its closing separator (it does under Mono's test host).
            GlobalClass.reportPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\bin\\";
            // User 1 has rank 1 and no team, and user 2 has rank 2 with a team id equal to its own
            // login. Users 3 and 4 have no rank and belong to teams lead and other. The first and
            // third quotations belong to user 3 in sector S1 and region N, and the second to user
            // 4 in S2 and S. Only the first two have review rows, whose columns run received,
            // allotted on, allotted to, due, review, submitted, quantity and remark. Only the
            // first is submitted on no day. The two EXPLORER_GRG rows are the first quotation's
            // item count.
            TestDb.Sqlite(db, @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_FNAME, USER_RANK, TEAM_ID) values
 (1, 'boss', 'Bossy', 1, ''), (2, 'lead', 'Leela', 2, 'lead'), (3, 'ravi', 'Ravi', null, 'lead'), (4, 'mona', 'Mona', null, 'other');
insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME, CMF_SHORT_NAME, CMF_CUST_IDENTIFIER) values
 ('C0001', 'Acme Ltd', 'Acme', 'ACM'), ('C0002', 'Bolt Co', 'Bolt', 'BLT');
insert into SECTOR_MST values ('S1', 'Power', 'PW', 'Power group'), ('S2', 'Oil', 'OG', 'Oil and Gas');
insert into REGION_MST(REGN_CODE, REGN_NAME) values ('N', 'North'), ('S', 'South');
insert into LOCATION values (1, 'Pune'), (2, 'Surat');
insert into QUOTATION_GRG(QTNNO, QTNDT, QTYPE, QSUBTYPE, CUSTID, CUSER, PROJECT, PROJ_APPL, TIER, MEGA_WATT, SECTOR, QREGION, LOCATION) values
 ('Q-AB-240701', '2024/07/01', 'F', 'T', 'C0001', 3, 'Refinery', 'Boiler feed', 'Tier 1', 0, 'S1', 'N', 1),
 ('Q-AB-240702', '2024/07/02', 'B', 'C', 'C0002', 4, 'Plant B', 'Cooling', 'Tier 2', 40, 'S2', 'S', 2),
 ('Q-AB-240703', '2024/07/03', 'F', 'T', 'C0001', 3, 'Pipeline', 'Gas', 'Tier 2', 0, 'S1', 'N', 1);
insert into ENQREVIEW_GRG values
 ('Q-AB-240701', '2024/07/02', '2024/07/03', 'lead', '2024/07/10', '2024/07/08', null, 5, 'urgent'),
 ('Q-AB-240702', '2024/07/05', '2024/07/06', 'mona', '2024/07/20', '2024/07/15', '2024/07/12', 3, 'done');
insert into EXPLORER_GRG(ITEMID, QTNNO) values ('I1', 'Q-AB-240701'), ('I2', 'Q-AB-240701');
");
            // CreateDirectory does nothing when the folder exists, and clearing the folder means
            // any report file a test later finds was written by that test.
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(Dir)) File.Delete(f);
            return db;
        }

        /// <summary>The filled cells of a workbook the Excel stand-in saved, as "B3=value" lines.</summary>
        static string Cells(string path)
        {
            // Each saved line is split on tabs, and only lines with exactly three fields count.
            // The second field becomes the cell and the third its value, so a line of the form x,
            // B3, v turns into "B3=v", and the lines are joined with newlines for Contains checks.
            return string.Join("\n", File.ReadAllLines(path).Select(l => l.Split('\t')).Where(c => c.Length == 3).Select(c => c[1] + "=" + c[2]));
        }

        /// <summary>
        /// The radio is checked before the search click, so the search runs for that filter. The
        /// looked-up value then fills txtSelect.
        /// </summary>
        static void Select(Form f, string radio, string value)
        {
            Ui.Get<RadioButton>(f, radio).Checked = true;
            Ui.Call(f, "btnSelectionSearch_Click");
            Ui.Lookup(f, value);
        }

        // ---------------------------------------------------------------- EnqReviewForm: the entry tab

        [Fact]
        public void ReviewIsRecordedForAPickedQuotation()
        {
            string db = Data();
            // The form is opened through the main window's menu handler, as a user would open it.
            EnqReviewForm f = Ui.Open<EnqReviewForm>("enquiryReviewToolStripMenuItem_Click");
            Ui.Call(f, "btnHelpQtnNo_Click");
            Ui.Call(f, "btnSearchCust_Click");
            Ui.Lookup(f, "Q-AB-240701");
            // The quotation's details, then its saved review over the creator (Ravi).
            Assert.Equal("Acme Ltd", Ui.Get<TextBox>(f, "txtCustname").Text);
            Assert.Equal("Refinery", Ui.Get<TextBox>(f, "txtProject").Text);
            Assert.Equal("Power", Ui.Get<TextBox>(f, "txtSectr").Text);
            Assert.Equal("Leela", Ui.Get<TextBox>(f, "txtEnqAllottedTo").Text);
            // The date is stored year first and shown day first.
            Assert.Equal("02/07/2024", Ui.Get<TextBox>(f, "txtEnqReceived").Text);
            Assert.Equal("5", Ui.Get<TextBox>(f, "txtQty").Text);
            Ui.Call(f, "btnSearchUser_Click");
            Ui.Lookup(f, "mona");
            Assert.Equal("Mona", Ui.Get<TextBox>(f, "txtEnqAllottedTo").Text);
            // Dates are typed day first, and the check below finds them stored year first.
            Ui.Text(f, "txtEnqReceived", "04/07/2024");
            Ui.Text(f, "txtEnqAllottedForQuote", "05/07/2024");
            Ui.Text(f, "txtDuedate", "15/07/2024");
            Ui.Text(f, "txtSubmitForReview", "12/07/2024");
            Ui.Text(f, "txtSubmitOn", "16/07/2024");
            Ui.Text(f, "txtQty", "7");
            // A save whose insert the database refuses keeps the earlier review.
            TestDb.Sqlite(db, "create trigger refuse before insert on ENQREVIEW_GRG begin select raise(abort, 'disk full'); end;");
            Ui.Call(f, "btnSave_Click");
            // The trigger is dropped straight after the failing click, so the second save and the
            // queries below run against the plain table.
            TestDb.Sqlite(db, "drop trigger refuse;");
            // Single also proves the failed save showed exactly one message, the one carrying the
            // database's error text.
            Assert.EndsWith("disk full", Ui.Messages.Single());
            Assert.Equal("2024/07/02|lead", TestDb.Sqlite(db, "select ENQ_RECEIVED_ON, ENQ_ALLOTTED_TO from ENQREVIEW_GRG where QTNNO = 'Q-AB-240701';"));
            Ui.Messages.Clear();
            Ui.Call(f, "btnSave_Click");
            // A successful save closes the form and shows nothing.
            Assert.True(f.IsDisposed);
            Assert.Empty(Ui.Messages);
            Assert.Equal("2024/07/04|2024/07/05|mona|2024/07/15|2024/07/12|2024/07/16|7",
                TestDb.Sqlite(db, "select ENQ_RECEIVED_ON, ENQ_ALLOTTED_ON, ENQ_ALLOTTED_TO, DUE_DATE, SUBMITTED_FOR_REVIEW, SUBMITTED_ON, TOTAL_QTY from ENQREVIEW_GRG where QTNNO = 'Q-AB-240701';"));
            // The count is still two, so the save replaced the first quotation's row instead of
            // adding a third.
            Assert.Equal("2", TestDb.Sqlite(db, "select count(*) from ENQREVIEW_GRG;"));
        }

        [Fact]
        public void SaveRefusesAMissingOrBadFieldAndClearAllEmpties()
        {
            string db = Data();
            EnqReviewForm f = Ui.Open<EnqReviewForm>("enquiryReviewToolStripMenuItem_Click");
            // Typing the number, with no lookup, is enough to fill the quotation's details.
            Ui.Text(f, "txtQtnNo", "Q-AB-240703");
            Assert.Equal("Ravi", Ui.Get<TextBox>(f, "txtEnqAllottedTo").Text); // the creator, no review yet
            ErrorProvider err = Ui.Get<ErrorProvider>(f, "errorProvider1");
            Ui.Call(f, "btnSave_Click");
            // The empty received date stops the save, and the box's error text is "Null".
            Assert.Equal("Null", err.GetError(Ui.Get<TextBox>(f, "txtEnqReceived")));
            Ui.Text(f, "txtEnqReceived", "03/07/2024");
            // A thirty-first of February does not parse, so this field is refused while the two
            // filled fields pass.
            Ui.Text(f, "txtEnqAllottedForQuote", "31/02/2024");
            Ui.Text(f, "txtQty", "2");
            Ui.Call(f, "btnSave_Click");
            Assert.Equal("Invalid Date", err.GetError(Ui.Get<TextBox>(f, "txtEnqAllottedForQuote")));
            Assert.False(f.IsDisposed);
            // Neither refused save wrote a row for this quotation.
            Assert.Equal("0", TestDb.Sqlite(db, "select count(*) from ENQREVIEW_GRG where QTNNO = 'Q-AB-240703';"));
            Ui.Call(f, "btnClearAll_Click");
            foreach (string box in new[] { "txtQtnNo", "txtCustname", "txtEnqReceived", "txtEnqAllottedTo", "txtQty" })
                Assert.Equal("", Ui.Get<TextBox>(f, box).Text);
        }

        // ---------------------------------------------------------------- EnqReviewForm: the reports tab (PDFs)

        static EnqReviewForm ReportsTab()
        {
            Data();
            EnqReviewForm f = Ui.Open<EnqReviewForm>("enquiryReviewToolStripMenuItem_Click");
            // Index 1 is the reports tab.
            Ui.Get<TabControl>(f, "tabCntrlMain").SelectedIndex = 1;
            return f;
        }

        /// <summary>
        /// The combo's text picks the list, the picker sets the cut-off day, and the PDF is read
        /// back by the name built from the title the caller passes. The calls below pair
        /// EnquiryReview, DueEnquiries and ReviewDue with the Submitted, Due and Review lists.
        /// </summary>
        static string Pending(EnqReviewForm f, string list, DateTime date, string title)
        {
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = list;
            Ui.Get<DateTimePicker>(f, "dtpPending").Value = date;
            Ui.Call(f, "btnPendingReport_Click");
            return Ui.PdfText(Path.Combine(Dir, "Pending Details-" + title + Today + ".pdf"));
        }

        [Fact]
        public void PendingListIsAPdfShownByItsLink()
        {
            EnqReviewForm f = ReportsTab();
            // The folder is removed so the report has to create it before writing.
            Directory.Delete(Dir, true);
            Ui.Call(f, "btnshowPanelPendingList_Click");
            // The sector filter is looked up by its short code, and the box shows the sector's
            // description rather than its name.
            Select(f, "rdbPendingSectr", "PW");
            Assert.Equal("Power group", Ui.Get<TextBox>(f, "txtSelect").Text);
            Ui.Get<CheckBox>(f, "chkOrderbyCustmr").Checked = true;
            string text = Pending(f, "Submitted Date", new DateTime(2024, 7, 11), "EnquiryReview");
            Assert.Contains("PendingEnquiries(Not Submitted)", text);
            Assert.Contains("Q-AB-240701", text);
            Assert.Contains("Acme Ltd", text);
            Assert.DoesNotContain("Q-AB-240702", text); // another sector
            Assert.True(Ui.Get<LinkLabel>(f, "lnkPendingReport").Visible);
            // The form itself is passed as sender, with null event data, as the handler receives
            // them on a click.
            Ui.Call(f, "lnkPendingReport_LinkClicked", f, null);
            Assert.True(Ui.Get<Panel>(f, "panelDisplayReport").Visible);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PendingListDateRules()
        {
            EnqReviewForm f = ReportsTab();
            Ui.Call(f, "btnshowPanelPendingList_Click");
            // Not submitted: no submission, or one after the date (Q-AB-240702 was submitted on 12/07).
            Assert.DoesNotContain("Q-AB-240702", Pending(f, "Submitted Date", new DateTime(2024, 7, 12), "EnquiryReview"));
            Assert.Contains("Q-AB-240702", Pending(f, "Submitted Date", new DateTime(2024, 7, 11), "EnquiryReview"));
            // Due: no submission, or due on or before the date (due 20/07).
            Assert.Contains("Q-AB-240702", Pending(f, "Due Date", new DateTime(2024, 7, 20), "DueEnquiries"));
            Assert.DoesNotContain("Q-AB-240702", Pending(f, "Due Date", new DateTime(2024, 7, 19), "DueEnquiries"));
            // To review: no submission, or review on or before the date (review 15/07).
            string text = Pending(f, "Review Date", new DateTime(2024, 7, 14), "ReviewDue");
            Assert.Contains("Q-AB-240701", text);
            Assert.DoesNotContain("Q-AB-240702", text);
            Assert.Empty(Ui.Messages);
            // A filter that leaves nothing, and no list chosen.
            Select(f, "rdbPendingUser", "boss");
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = "Due Date";
            Ui.Call(f, "btnPendingReport_Click");
            Assert.Equal(new[] { "No records found !!" }, Ui.Messages);
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = "";
            Ui.Call(f, "btnPendingReport_Click");
            // The empty list choice is flagged "NULL" in capitals, unlike the "Null" of the entry
            // tab.
            Assert.Equal("NULL", Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ui.Get<ComboBox>(f, "cmbPendingList")));
        }

        [Fact]
        public void EnquiryRegisterIsAPdfOfTheReceivedRange()
        {
            EnqReviewForm f = ReportsTab();
            Directory.Delete(Dir, true); // a machine where the temp folder was never made
            Ui.Call(f, "btnshowPanelEnqReg_Click");
            // Choosing the customer radio and searching shows the customer search panel, and the
            // panel's own search button hides it again before the lookup.
            Ui.Get<RadioButton>(f, "rdbEnqRegCustmr").Checked = true;
            Ui.Call(f, "btnSelectionSearch_Click");
            Assert.True(Ui.Get<Panel>(f, "PanelSearchCustmr").Visible);
            Ui.Call(f, "btnSearch_Custmr_Click");
            Assert.False(Ui.Get<Panel>(f, "PanelSearchCustmr").Visible);
            Ui.Lookup(f, "C0002");
            Assert.Equal("Bolt Co", Ui.Get<TextBox>(f, "txtSelect").Text);
            Ui.Get<DateTimePicker>(f, "dtpFrmDate").Value = new DateTime(2024, 7, 2);
            Ui.Get<DateTimePicker>(f, "dtpToDate").Value = new DateTime(2024, 7, 5);
            // Yes is the answer given to the confirmation prompt that the register click raises.
            Ui.Answer = DialogResult.Yes;
            Ui.Call(f, "btnEnqRegister_Click");
            // The register PDF is read under the ReviewDue pending name, the name this form writes
            // it with.
            string text = Ui.PdfText(Path.Combine(Dir, "Pending Details-ReviewDue" + Today + ".pdf"));
            Assert.Contains("Enquiry Register", text);
            Assert.Contains("Q-AB-240702", text);
            // The allotted reviewer appears by full name, not by login.
            Assert.Contains("Mona", text);
            Assert.DoesNotContain("Q-AB-240701", text); // another customer
            Assert.True(Ui.Get<LinkLabel>(f, "lnkEnqregister").Visible);
            // The report on view is saved under its own name.
            Ui.Call(f, "lnkEnqregister_LinkClicked", f, null);
            Ui.Call(f, "btnSaveReport_Click");
            // Saving the report on view writes it under bin/AlvoTor/EnqReview with the same file
            // name, and the check only requires the PDF header at the start.
            string saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "AlvoTor", "EnqReview", "Pending Details-ReviewDue" + Today + ".pdf");
            Assert.StartsWith("%PDF", File.ReadAllText(saved));
            // A range that holds no enquiry.
            Ui.Get<DateTimePicker>(f, "dtpFrmDate").Value = new DateTime(2024, 7, 6);
            Ui.Get<DateTimePicker>(f, "dtpToDate").Value = new DateTime(2024, 7, 31);
            Ui.Call(f, "btnEnqRegister_Click");
            // Last is used because the confirmation prompt of this click and of the earlier one
            // are recorded before the notice.
            Assert.Equal("No records found !!", Ui.Messages.Last());
        }

        [Fact]
        public void EnquiryReviewReportIsAPdfOfOneQuotation()
        {
            EnqReviewForm f = ReportsTab();
            // The folder name is built from the quotation number's last six digits: 240701 gives
            // the year part 24 after the remaining 0701. The folder is deleted first, so the file
            // read below must be new.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "Temp", "0701-24");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.Delete(Dir, true);
            Ui.Call(f, "btnshowPanelEnqReview_Click");
            Ui.Call(f, "btnReportHelpQtnNo_Click");
            Ui.Get<RadioButton>(f, "rdbReportCust").Checked = true; // search by customer name
            Ui.Call(f, "btnReportSearchCust_Click");
            // The customer search opens a DisplayDetails window, and the newest one is the one
            // just opened.
            DisplayDetails dd = Application.OpenForms.OfType<DisplayDetails>().Last();
            Ui.Text(dd, "txtSearch", "acme");
            // After "acme" is typed, the key-up filter keeps the two quotations of customer C0001,
            // which shows the match ignores case.
            Ui.Call(dd, "txtSearch_KeyUp", dd, new KeyEventArgs(Keys.E));
            Assert.Equal(2, Ui.Get<DataGridView>(dd, "dgvDetails").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Ui.Lookup(f, "Q-AB-240701");
            Ui.Answer = DialogResult.Yes;
            Ui.Call(f, "btnEnqReview_Click");
            string text = Ui.PdfText(Path.Combine(folder, "0701-24-EnquiryReview.pdf"));
            // A zero megawatt value shows as "<=150". The D9 mark follows the enquiry type and the
            // D15 mark follows the offer subtype, as the cleared-subtype run below shows.
            foreach (string s in new[] { "C2: Acme Ltd", "C3: Refinery", "C7: Q-AB-240701", "P3: Pune", "P5: <=150", "C6: 02/07/2024", "V6: 10/07/2024", "V7: 5", "D9: X", "D15: X" })
                Assert.Contains(s, text);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkEnqReview").Visible);
            // Only the confirmation prompt was shown, so the report ran without an error message.
            Assert.Equal(new[] { "Do you want to create the EnquiryReview Report ?" }, Ui.Messages);
            // An offer type of neither code marks no box.
            TestDb.Sqlite(db, "update QUOTATION_GRG set QSUBTYPE = '' where QTNNO = 'Q-AB-240701';");
            // The old file is removed so the read below can only see the rerun's output.
            File.Delete(Path.Combine(folder, "0701-24-EnquiryReview.pdf"));
            Ui.Call(f, "btnEnqReview_Click");
            text = Ui.PdfText(Path.Combine(folder, "0701-24-EnquiryReview.pdf"));
            Assert.Contains("D9: X", text);
            // No column number is given, so no box of row 15 is marked at all.
            Assert.DoesNotContain("15: X", text);
        }

        // ---------------------------------------------------------------- EnqAnalysisReports (workbooks)

        /// <summary>Opens the analysis reports as the given user, on a workstation the login's setting lists
        /// (or on the listed addresses given).</summary>
        static EnqAnalysisReports Analysis(string user, string rank, string listed = null)
        {
            // The user, rank and address list are set before the form opens, and the last test
            // reads the enabled buttons straight after opening.
            Data();
            GlobalClass.userId = user;
            GlobalClass.userRank = rank;
            // By default the list holds every address of this host joined by commas, so the
            // workstation counts as listed.
            GlobalClass.IpAddress = listed ?? string.Join(",", Dns.GetHostEntry(Dns.GetHostName()).AddressList.Select(a => a.ToString()));
            return Ui.Open<EnqAnalysisReports>("enquiryAnalysisReportsToolStripMenuItem_Click");
        }

        static string PendingBook(EnqAnalysisReports f, string list, DateTime date, string title)
        {
            Ui.Call(f, "btnshowPanelPendingList_Click");
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = list;
            Ui.Get<DateTimePicker>(f, "dtpPending").Value = date;
            Ui.Call(f, "btnPendingReport1_Click");
            // When no workbook was written, the recorded messages are returned instead, so a
            // failing Contains shows why.
            string path = Path.Combine(Dir, "Pending Details-" + title + Today + ".xls");
            return File.Exists(path) ? Cells(path) : string.Join("\n", Ui.Messages);
        }

        [Fact]
        public void PendingWorkbookHasTheExtraColumns()
        {
            EnqAnalysisReports f = Analysis("boss", "1");
            Directory.Delete(Dir, true);
            string cells = PendingBook(f, "Submitted Date", new DateTime(2024, 7, 11), "EnquiryReview");
            Assert.Contains("A1=PendingEnquiries(Not Submitted)", cells);
            // Row 1 holds the title and row 3 the first enquiry. Its columns are the reviewer's
            // name, number, item count, quantity, customer, reviewer login, region name, project,
            // due date and remark.
            foreach (string s in new[] { "A3=Leela", "B3=Q-AB-240701", "D3=2", "E3=5", "F3=Acme Ltd", "G3=lead", "H3=North", "I3=Refinery", "L3=10/07/2024", "O3=urgent" })
                Assert.Contains(s, cells);
            Assert.Contains("B4=Q-AB-240702", cells);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkPendingReport").Visible);
            // Due: unsubmitted only, due on or before the date.
            cells = PendingBook(f, "Due Date", new DateTime(2024, 7, 20), "DueEnquiries");
            Assert.Contains("B3=Q-AB-240701", cells);
            Assert.DoesNotContain("Q-AB-240702", cells);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PendingWorkbookFollowsRankAndTeam()
        {
            // Rank 1: the teams ticked in the list.
            EnqAnalysisReports f = Analysis("boss", "1");
            Ui.Get<CheckBox>(f, "chkteam").Checked = true;
            ListView teams = Ui.Get<ListView>(f, "lsvTeamLeadrs");
            // The team list holds lead and other only, so user 1's empty team id gives no entry.
            Assert.Equal(new[] { "lead", "other" }, teams.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
            // Ticking other keeps the quotation whose reviewer is in that team and drops the one
            // reviewed by login lead.
            teams.Items.Cast<ListViewItem>().First(i => i.Text == "other").Checked = true;
            string cells = PendingBook(f, "Submitted Date", new DateTime(2024, 7, 11), "EnquiryReview");
            Assert.Contains("B3=Q-AB-240702", cells);
            Assert.DoesNotContain("Q-AB-240701", cells);
            // Rank 2: the own team (the team id is the leader's login).
            f = Analysis("lead", "2");
            Ui.Get<CheckBox>(f, "chkteam").Checked = true;
            cells = PendingBook(f, "Submitted Date", new DateTime(2024, 7, 11), "EnquiryReview");
            Assert.Contains("B3=Q-AB-240701", cells);
            Assert.DoesNotContain("Q-AB-240702", cells);
            // Others: only the enquiries allotted to them, whatever filter they chose.
            f = Analysis("mona", "");
            Ui.Call(f, "btnshowPanelPendingList_Click");
            // The region N filter would match the first and third quotations, yet this user only
            // gets the second, the one allotted to them.
            Select(f, "rdbPendingRegn", "N");
            Assert.Equal("North", Ui.Get<TextBox>(f, "txtSelect").Text);
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = "Submitted Date";
            Ui.Get<DateTimePicker>(f, "dtpPending").Value = new DateTime(2024, 7, 11);
            Ui.Call(f, "btnPendingReport1_Click");
            // Cells is called directly, so a missing workbook fails the test instead of falling
            // back to messages.
            cells = Cells(Path.Combine(Dir, "Pending Details-EnquiryReview" + Today + ".xls"));
            Assert.Contains("B3=Q-AB-240702", cells);
            Assert.DoesNotContain("Q-AB-240701", cells);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void RegisterAndReviewWorkbooks()
        {
            EnqAnalysisReports f = Analysis("boss", "1");
            Ui.Call(f, "btnshowPanelEnqReg_Click");
            Ui.Get<RadioButton>(f, "rdbEnqRegCustmr").Checked = true;
            Ui.Call(f, "btnSelectionSearch_Click");
            Ui.Call(f, "btnSearch_Custmr_Click");
            Ui.Lookup(f, "C0001");
            Assert.Equal("Acme Ltd", Ui.Get<TextBox>(f, "txtSelect").Text);
            Ui.Get<DateTimePicker>(f, "dtpFrmDate").Value = new DateTime(2024, 7, 1);
            Ui.Get<DateTimePicker>(f, "dtpToDate").Value = new DateTime(2024, 7, 31);
            Ui.Call(f, "btnEnqRegister_Click");
            // The register workbook has its own EnqRegister name, unlike the PDF register above.
            string cells = Cells(Path.Combine(Dir, "Pending Details-EnqRegister" + Today + ".xls"));
            Assert.Contains("A1=Enquiry Register", cells);
            Assert.Contains("B3=Q-AB-240701", cells);
            Assert.DoesNotContain("Q-AB-240702", cells);
            Ui.Call(f, "btnshowPanelEnqReview_Click");
            // The customer search is run with no search radio chosen.
            Ui.Call(f, "btnReportSearchCust_Click");
            Ui.Lookup(f, "Q-AB-240702");
            Ui.Call(f, "btnEnqReview_Click");
            // The workbook lands straight in the report folder, not in a per-quotation folder as
            // the PDF does.
            cells = Cells(Path.Combine(Dir, "0702-24-EnquiryReview.xls"));
            // The C4 cell carries the sector's name and P4 its description. P5 is the megawatt
            // value, V17 the submission day, F9 and F15 mark types B and C, and A24 names the
            // reviewer's login.
            foreach (string s in new[] { "C2=Bolt Co", "C4=Oil", "P4=Oil and Gas", "P5=40", "V17=12/07/2024", "F9=X", "F15=X", "A24=ENGR : mona" })
                Assert.Contains(s, cells);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkEnqReview").Visible);
            // An enquiry type of neither code marks no box.
            TestDb.Sqlite(db, "update QUOTATION_GRG set QTYPE = '' where QTNNO = 'Q-AB-240702';");
            Ui.Call(f, "btnEnqReview_Click");
            cells = Cells(Path.Combine(Dir, "0702-24-EnquiryReview.xls"));
            Assert.Contains("C2=Bolt Co", cells);
            Assert.DoesNotContain("9=X", cells);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void RegisterReviewAndUserWiseNeedRankOneOrTwoOnAListedWorkstation()
        {
            // The cases are rank 1 on this host, rank 3 on this host, and rank 1 with an address
            // list that does not hold this host's addresses. Only the first should enable the
            // register, the review and the user filter.
            foreach (string[] c in new[] { new[] { "1", null }, new[] { "3", null }, new[] { "1", "10.254.254.254" } })
            {
                EnqAnalysisReports f = Analysis("boss", c[0], c[1]);
                // Rank 2 would also be allowed, but the cases here do not use it.
                bool allowed = (c[0] == "1" || c[0] == "2") && c[1] == null;
                Assert.Equal(allowed, Ui.Get<Button>(f, "btnshowPanelEnqReg").Enabled);
                Assert.Equal(allowed, Ui.Get<Button>(f, "btnshowPanelEnqReview").Enabled);
                Assert.Equal(allowed, Ui.Get<RadioButton>(f, "rdbPendingUser").Enabled);
            }
        }
    }
}
