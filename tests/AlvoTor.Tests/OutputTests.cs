/*
 * Opens the outputs form through the main window's Outputs menu on one fixed quotation and checks
 * what its buttons produce: item colours, list filters, spec sheets, price estimation, cover
 * letter, quality plan and the check list window. The static constructor seeds a single database
 * that every test in the class shares. Tests that need a table in a known state delete or update
 * it before calling Open, and one test restores the values it changed. Open resets the UI state
 * and the GlobalClass settings each time, and results are read from recorded messages, list items,
 * database rows and PDF text under bin/AlvoTor.
 */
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
        /// <summary>
        /// The number's last digits name the output folders, giving "0157" for spec sheets and
        /// "0157-24" for the other documents.
        /// </summary>
        const string Qtn = "IXR/QTN/MK/240157";
        static string db;

        /// <summary>
        /// The constructor runs once per test class, so the rows below are shared, and tests that
        /// change them must allow for each other.
        /// </summary>
        static OutputTests()
        {
            db = TestDb.Create();
            // Item 0002-1 is the only one with SIZING 2. Item 0003-1 is listed in
            // REPORT_CUSTOMISE_GRG, and 0004-1 has a deviation. The second quotation has category
            // e, no items and a number in the 23 series, for the year filter.
            TestDb.Sqlite(db, @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_RANK, TEAM_ID) values(1, 'asha', 'pw', 'Asha', 1, 1);
insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME, CMF_SHORT_NAME, CMF_CUST_ADD1, CMF_CUST_ADD2, CMF_CUST_ADD3, CMF_CUST_CITY, CMF_CUST_STATE, CMF_CUST_PINCODE, CMF_CUST_IDENTIFIER)
  values('C1', 'Northwind Refineries Ltd', 'NWR', 'Plot 4 Harbour Road', 'Dock Area', 'Sector 9', 'Kochi', 'Kerala', '682001', 'NWR01');
insert into REGION_MST values('S', 'South', '12 Beach Road', 'Chennai 600001', '044-1234', '044-5678', 'south@ixralin.in', 'Ravi Kumar', '98400');
insert into QUOTATION_GRG(QTNNO, QTYPE, CUSTID, CUSER, PROJECT, QREGION, ENQ_REF, ENQREF_DT, QCATEGORY, SIGN_AUTH_NAME, SIGN_AUTH_DESG, CONTACT_PERSON, CONTACT_DESIG, QPLAN, SIGN_AUTH_NAME2, SIGN_AUTH_DESG2)
  values('IXR/QTN/MK/240157', 'B', 'C1', 1, 'Crude Unit Revamp', 'S', 'ENQ-778', '05/03/2024', 'd', 'R. Menon', 'Sales Manager', 'Mr. Shah', 'Buyer', 'L1', 'K. Iyer', 'Deputy Manager');
insert into QUOTATION_GRG(QTNNO, CUSTID, CUSER, QCATEGORY) values('IXR/QTN/MK/230042', 'C1', 1, 'e');
insert into EXPLORER_GRG(ITEMID, QTNNO, DEFAULTS, BASICENTRY, SIZING, ACTUATOR, STROKING, ACCESSORIES, QUALITY, DRAWING) values
  ('IXR/QTN/MK/240157/0001-1', 'IXR/QTN/MK/240157', 1, 1, 1, 1, 1, 1, 1, 1),
  ('IXR/QTN/MK/240157/0002-1', 'IXR/QTN/MK/240157', 1, 1, 2, 1, 1, 1, 1, 1),
  ('IXR/QTN/MK/240157/0003-1', 'IXR/QTN/MK/240157', 1, 1, 1, 1, 1, 1, 1, 1),
  ('IXR/QTN/MK/240157/0004-1', 'IXR/QTN/MK/240157', 1, 1, 1, 1, 1, 1, 1, 1);
insert into REPORT_CUSTOMISE_GRG values('IXR/QTN/MK/240157/0003-1');
insert into DEVIATIONS_GRG(QTNNO, USED_FOR, CLAUSE, DEVIATION) values('IXR/QTN/MK/240157', '0004-1', 'Paint', 'Own shade');
");
        }

        /// <summary>The outputs form, opened from the main window's menu for the current quotation.</summary>
        static output Open()
        {
            Ui.CloseAll();
            Ui.Start();
            // The connection string names the seeded database file as its data source.
            GlobalClass.conGlobal = "Provider=SQLOLEDB;Data Source=" + db + ";";
            // The report path ends in a backslash, and the saved-in messages below are built from
            // it.
            GlobalClass.reportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin") + "\\";
            GlobalClass.userId = "asha";
            GlobalClass.quotationNo = Qtn;
            MDIParent1 main = Ui.Main();
            Ui.Call(main, "outputsToolStripMenuItem_Click");
            // Exactly one outputs child is expected under the main window.
            return (output)main.MdiChildren.Single(f => f is output);
        }

        static ListView Items(output f) { return Ui.Get<ListView>(f, "lvItems"); }

        static string Sql(string sql) { return TestDb.Sqlite(db, sql); }

        /// <summary>The text of a PDF the program wrote under bin/AlvoTor (Ghostscript runs after the click returns).</summary>
        static string Pdf(params string[] path)
        {
            // The given parts are appended after base, bin and AlvoTor, so Pdf("0157", name) reads
            // bin/AlvoTor/0157/name.
            string file = Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory, "bin", "AlvoTor" }.Concat(path).ToArray());
            return Ui.PdfText(file);
        }

        static void Clear(string folder)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "AlvoTor", folder);
            // The folder is removed so a test reads only files it wrote, and so one test can show
            // that no folder was made.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void OpensOnTheCurrentQuotationWithItemColours()
        {
            output f = Open();
            Assert.Equal(Qtn, Ui.Get<ComboBox>(f, "cmbQuotationNo").Text);
            ListView items = Items(f);
            Assert.Equal(new[] { "0001-1", "0002-1", "0003-1", "0004-1" }, items.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());
            Color colour(string t) { return items.Items.Cast<ListViewItem>().Single(i => i.Text == t).ForeColor; }
            // The item with SIZING 2 is red, the customised item blue and the item with a
            // deviation green.
            Assert.Equal(Color.Red, colour("0002-1"));
            Assert.Equal(Color.Blue, colour("0003-1"));
            Assert.Equal(Color.Green, colour("0004-1"));
            // Item 0001-1 has every flag at 1, no customisation and no deviation, so it takes no
            // warning colour.
            Assert.NotEqual(Color.Red, colour("0001-1"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SelectAllYearAndRevisionFilterTheList()
        {
            // Item 0001-1 has revisions 1 and 2, item 0003-1 only revision 1, and the other items
            // none.
            Sql("delete from REVISION_GRG; insert into REVISION_GRG values('IXR/QTN/MK/240157/0001-1', 1, '01/04/2024'), ('IXR/QTN/MK/240157/0001-1', 2, '02/05/2024'), ('IXR/QTN/MK/240157/0003-1', 1, '01/04/2024');");
            output f = Open();
            Ui.Get<CheckBox>(f, "chkSelectAll").Checked = true;
            Assert.Equal(4, Items(f).CheckedItems.Count);
            Ui.Get<CheckBox>(f, "chkSelectAll").Checked = false;
            Assert.Empty(Items(f).CheckedItems);

            ComboBox qtns = Ui.Get<ComboBox>(f, "cmbQuotationNo");
            // A 2023 year lists only the quotation numbered in the 23 series, and with no
            // quotation chosen the item list is empty.
            Ui.Get<DateTimePicker>(f, "dtpYear").Value = new DateTime(2023, 6, 1);
            Assert.Equal(new[] { "IXR/QTN/MK/230042" }, qtns.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            Assert.Empty(Items(f).Items);
            Ui.Get<DateTimePicker>(f, "dtpYear").Value = new DateTime(2024, 6, 1);
            Assert.Equal(new[] { Qtn }, qtns.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            // Choosing the quotation again reloads its four items.
            qtns.SelectedIndex = 0;
            Assert.Equal(4, Items(f).Items.Count);

            ComboBox revs = Ui.Get<ComboBox>(f, "cmbRevNo");
            Assert.False(revs.Visible);
            Ui.Call(f, "btnRevPrint_Click");
            Assert.True(revs.Visible);
            Assert.Equal(new[] { "1", "2" }, revs.Items.Cast<object>().Select(o => o.ToString()).OrderBy(t => t).ToArray());
            // Revision 1 keeps only 0003-1. Item 0001-1 also has a revision 1 but is left out,
            // since it has a later revision 2.
            revs.SelectedItem = revs.Items.Cast<object>().Single(o => o.ToString() == "1");
            Assert.Equal(new[] { "0003-1" }, Items(f).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PrintAllMakesASpecSheetPerCheckedItem()
        {
            Clear("0157");
            output f = Open();
            foreach (ListViewItem i in Items(f).Items) i.Checked = i.Text == "0001-1" || i.Text == "0003-1";
            Ui.Call(f, "btnPrintAll_Click");
            // The message counts the saved sheets and names the folder with a backslash.
            Assert.Equal(new[] { "2 Items Saved in " + GlobalClass.reportPath + "AlvoTor\\0157" }, Ui.Messages);
            string text = Pdf("0157", "0157-SPEC-a1-0001.pdf");
            Assert.Contains("Northwind Refineries Ltd", text);
            // The enquiry reference and its date are joined with "dtd" on the sheet.
            Assert.Contains("ENQ-778 dtd 05/03/2024", text);
            Assert.Contains("Crude Unit Revamp", text);
            Assert.Contains(Qtn, Pdf("0157", "0157-SPEC-a1-0003.pdf"));

            // An actuator of a type the sheet has no captions for.
            Sql("insert into ACTUATOR_GRG(ITEMID, ACT_TYPE) values('IXR/QTN/MK/240157/0004-1', 'Scotch Yoke');");
            foreach (ListViewItem i in Items(f).Items) i.Checked = i.Text == "0004-1";
            Ui.Call(f, "btnPrintAll_Click");
            // The row is deleted at once so later tests sharing the database do not see it.
            Sql("delete from ACTUATOR_GRG;");
            // Skip(1) drops the first print's message, leaving only this one.
            Assert.Equal(new[] { "1 Items Saved in " + GlobalClass.reportPath + "AlvoTor\\0157" }, Ui.Messages.Skip(1));
            Assert.Contains(Qtn, Pdf("0157", "0157-SPEC-a1-0004.pdf"));
        }

        [Fact]
        public void PrintAllRefusesNoItemOrAnInvalidOne()
        {
            Clear("0157");
            output f = Open();
            // The first click has nothing checked and gives "Select Items". The second names the
            // item with SIZING 2 by its full id.
            Ui.Call(f, "btnPrintAll_Click");
            foreach (ListViewItem i in Items(f).Items) i.Checked = i.Text == "0001-1" || i.Text == "0002-1";
            Ui.Call(f, "btnPrintAll_Click");
            Assert.Equal(new[] { "Select Items", "Item " + Qtn + "/0002-1 is Invalid" }, Ui.Messages);
            // No folder exists after either refusal, so the checks run before any file is written.
            Assert.False(Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "AlvoTor", "0157")));
        }

        [Fact]
        public void PriceEstimationNeedsSavedPrices()
        {
            Clear("0157-24");
            // Both price tables are emptied, so this test does not depend on what another test
            // left there.
            Sql("delete from PRICE_DTLS_GRG; delete from COMMERCIALTERMS_GRG;");
            output f = Open();
            Ui.Call(f, "btnPriceEstimation_Click");
            Assert.Equal(new[] { "prices are not saved" }, Ui.Messages);

            Sql(@"insert into COMMERCIALTERMS_GRG(QTNNO, PRICING_REVNO) values('IXR/QTN/MK/240157', '3');
insert into PRICE_DTLS_GRG(ITEMID, FACTOR, UNIT_PRICE, QTY, TOTAL_PRICE, TECHNICAL_DETAILS) values
  ('IXR/QTN/MK/240157/0001-1', 1.2, 15250, 2, 30500, 'Body Globe 2in;Trim Contoured;Act Spring diaphragm;Accessories Positioner'),
  ('IXR/QTN/MK/240157/0002-1', 1.2, 1000, 1, 1000, 'Body Globe 1in;Trim Contoured;Act Spring diaphragm;Accessories Positioner'),
  ('IXR/QTN/MK/240157/0003-1', 1.2, 1000, 1, 1000, 'Body Globe 1in;Trim Contoured;Act Spring diaphragm;Accessories Positioner'),
  ('IXR/QTN/MK/240157/0004-1', 1.2, 1000, 1, 1000, 'Body Globe 1in;Trim Contoured;Act Spring diaphragm;Accessories Positioner');");
            Ui.Messages.Clear();
            Ui.Call(f, "btnPriceEstimation_Click");
            // This message joins the folder with a forward slash, unlike the print-all message.
            Assert.Equal(new[] { "Saved in " + GlobalClass.reportPath + "AlvoTor/0157-24" }, Ui.Messages);
            string text = Pdf("0157-24", "0157-24-Price-EstimationDtls.pdf");
            Assert.Contains(Qtn, text);
            Assert.Contains("NWR", text);
            Assert.Contains("30500", text);
        }

        [Fact]
        public void CoverLetterIsWordedByTheUnpricedBidFlag()
        {
            Clear("0157-24");
            // An unpriced bid flag of 1 gives the Unprice file name and leaves out the price
            // schedule wording.
            Sql("delete from COMMERCIALTERMS_GRG; insert into COMMERCIALTERMS_GRG(QTNNO, UNPRICED_BID) values('IXR/QTN/MK/240157', 1);");
            output f = Open();
            Ui.Call(f, "btnCoverLettr_Click");
            string text = Pdf("0157-24", "0157-24-Unprice-CoverLetter.pdf");
            // Double spaces are collapsed first, since the PDF text can hold two spaces between
            // words.
            Assert.Contains("M/S Northwind Refineries Ltd", text.Replace("  ", " "));
            Assert.Contains("ENQ-778 Dated 05/03/2024", text);
            Assert.Contains("Crude Unit Revamp", text);
            Assert.Contains("K. Iyer", text);
            // The contact person and number come from the quotation region's row in REGION_MST.
            Assert.Contains("Contact Person : Ravi Kumar ; Contact No : 98400", text);
            Assert.DoesNotContain("price schedule", text);

            // With the flag at 0 the letter is written under the plain CoverLetter name and
            // mentions the price schedule.
            Sql("update COMMERCIALTERMS_GRG set UNPRICED_BID = 0;");
            Ui.Call(f, "btnCoverLettr_Click");
            text = Pdf("0157-24", "0157-24-CoverLetter.pdf");
            Assert.Contains("price schedule", text);
            Assert.Contains("ENQ-778 Dated 05/03/2024", text);
            Assert.Contains("Contact Person : Ravi Kumar ; Contact No : 98400", text);
        }

        [Fact]
        public void QualityPlanFollowsLevelAndCategory()
        {
            Clear("0157-24");
            // Plan and category are set here rather than trusted from the seed, since the database
            // is shared.
            Sql("update QUOTATION_GRG set QPLAN = 'L1', QCATEGORY = 'd' where QTNNO = 'IXR/QTN/MK/240157';");
            output f = Open();
            Ui.Call(f, "btnQualityPlan_Click");
            // Category d with plan L1 gives the QpDL1 file, and category e with L2 gives QpExpL2
            // below.
            string text = Pdf("0157-24", "0157-24-QpDL1.pdf");
            Assert.Contains("240157-QAP-L1", text);
            Assert.Contains("ENQ-778 dtd 05/03/2024", text);
            Assert.Contains("Northwind Refineries Ltd", text);

            Sql("update QUOTATION_GRG set QPLAN = 'L2', QCATEGORY = 'e' where QTNNO = 'IXR/QTN/MK/240157';");
            Ui.Call(f, "btnQualityPlan_Click");
            Assert.Contains("240157-QAP-L2", Pdf("0157-24", "0157-24-QpExpL2.pdf"));
            // The seeded values are put back for the tests that follow.
            Sql("update QUOTATION_GRG set QPLAN = 'L1', QCATEGORY = 'd' where QTNNO = 'IXR/QTN/MK/240157';");
        }

        static CheckListForm OpenCheckList(output f)
        {
            Ui.Call(f, "btnChkList_Click");
            // Only a visible check list window counts.
            return (CheckListForm)Application.OpenForms.Cast<Form>().Single(x => x is CheckListForm && x.Visible);
        }

        [Fact]
        public void CheckListSavesAndShowsTheMarksAgain()
        {
            Sql("delete from CHECKLIST_GRG;");
            output f = Open();
            CheckListForm chk = OpenCheckList(f);
            // The row-2 date picker stays disabled until that row's Not At choice is made.
            Assert.False(Ui.Get<DateTimePicker>(chk, "comDTP2").Enabled);
            Ui.Text(chk, "cmbFrom", "Marketing");
            Ui.Get<RadioButton>(chk, "rdbPO").Checked = true;
            Ui.Get<RadioButton>(chk, "comAt1").Checked = true;
            Ui.Get<RadioButton>(chk, "comNAt2").Checked = true;
            Assert.True(Ui.Get<DateTimePicker>(chk, "comDTP2").Enabled);
            Ui.Get<DateTimePicker>(chk, "comDTP2").Value = new DateTime(2024, 7, 15);
            Ui.Text(chk, "txtComRemark2", "Awaiting buyer");
            Ui.Get<RadioButton>(chk, "techNApp3").Checked = true;
            Ui.Get<CheckBox>(chk, "chkSDBG1").Checked = true;
            Ui.Get<CheckBox>(chk, "chkLC1").Checked = true;
            Ui.Get<RadioButton>(chk, "pso1").Checked = true;
            Ui.Text(chk, "txtSecialNotes", "Ship by sea");
            Ui.Call(chk, "btnSave_Click");
            Assert.Equal(new[] { "Saved" }, Ui.Messages);
            // Each radio group is stored as a single digit and the two ticked guarantee boxes as
            // one slash-joined value. The row-2 date is stored day first.
            Assert.Equal("IXR/QTN/MK/240157|Marketing|PO|1|2|15/07/2024|Awaiting buyer|3|SDBG/LC|2|Ship by sea",
                Sql("select QTNNO, CHKLST_FROM, DOCUMENT_REF, LOI_FOI_PO_STATUS, ACKNOWLEDGEMENT_STATUS, ACKNOWLEDGEMENT_EXPDATE, ACKNOWLEDGEMENT_REMARKS, GA_DWG_STARUS, WITH_FA_APPROVAL_STATUS, REG_TYPE_STATUS, SPECIAL_NOTES from CHECKLIST_GRG;"));
            // A save whose insert the database refuses keeps the saved check list.
            Sql("create trigger refuse before insert on CHECKLIST_GRG begin select raise(abort, 'disk full'); end;");
            // The From field is changed so the refused save would have altered the stored row.
            Ui.Text(chk, "cmbFrom", "Works");
            Ui.Call(chk, "btnSave_Click");
            Sql("drop trigger refuse;");
            Assert.EndsWith("disk full", Ui.Messages.Last());
            // The stored From field is still the earlier value.
            Assert.Equal("Marketing", Sql("select CHKLST_FROM from CHECKLIST_GRG;"));

            Ui.Call(chk, "btnExit_Click");
            // Reopening the check list must show every saved mark again.
            chk = OpenCheckList(f);
            Assert.Equal("Marketing", Ui.Get<ComboBox>(chk, "cmbFrom").Text);
            Assert.True(Ui.Get<RadioButton>(chk, "rdbPO").Checked);
            Assert.True(Ui.Get<RadioButton>(chk, "comAt1").Checked);
            Assert.True(Ui.Get<RadioButton>(chk, "comNAt2").Checked);
            Assert.Equal(new DateTime(2024, 7, 15), Ui.Get<DateTimePicker>(chk, "comDTP2").Value.Date);
            Assert.Equal("Awaiting buyer", Ui.Get<TextBox>(chk, "txtComRemark2").Text);
            Assert.True(Ui.Get<RadioButton>(chk, "techNApp3").Checked);
            Assert.True(Ui.Get<CheckBox>(chk, "chkSDBG1").Checked && Ui.Get<CheckBox>(chk, "chkLC1").Checked && !Ui.Get<CheckBox>(chk, "chkABG1").Checked);
            Assert.True(Ui.Get<RadioButton>(chk, "pso1").Checked);
            Assert.Equal("Ship by sea", Ui.Get<TextBox>(chk, "txtSecialNotes").Text);
        }

        [Fact]
        public void CheckListReportShowsTheMarksAndRemarks()
        {
            Clear("0157-24");
            Sql("delete from CHECKLIST_GRG;");
            output f = Open();
            CheckListForm chk = OpenCheckList(f);
            Ui.Text(chk, "cmbFrom", "Marketing");
            Ui.Text(chk, "cmbTo", "Works");
            Ui.Get<RadioButton>(chk, "comNAt2").Checked = true;
            Ui.Get<DateTimePicker>(chk, "comDTP2").Value = new DateTime(2024, 7, 15);
            Ui.Text(chk, "txtComRemark2", "Awaiting buyer");
            Ui.Get<RadioButton>(chk, "techNAt3").Checked = true;
            Ui.Get<DateTimePicker>(chk, "techDTP3").Value = new DateTime(2024, 8, 20);
            Ui.Call(chk, "btnSave_Click");
            Ui.Call(chk, "btnExit_Click");
            // Saved dates reach the report with neither the Commercial nor the Technical tab shown.
            chk = OpenCheckList(f);
            // The report is made straight after reopening, without first switching to the tab that
            // holds each date.
            Ui.Call(chk, "btnReport_Click");
            string text = Pdf("0157-24", "0157-24-CheckList.pdf");
            Assert.Contains("Northwind Refineries Ltd", text);
            Assert.Contains("Works", text);
            // The commercial row-2 date and the technical row-3 date appear in cells E8 and E21.
            Assert.Contains("E8: 15/07/2024", text);
            Assert.Contains("E21: 20/08/2024", text);
            Assert.Contains("Awaiting buyer", text);
            // The Not At mark of row 2 (the stand-in's PostScript shows the tick as '?').
            Assert.Matches(@"D8: \S", text);
            // Column C of row 8 stays empty, so the At choice is not marked.
            Assert.DoesNotMatch(@"C8: \S", text);
        }

        [Fact]
        public void CloseClosesTheCheckListAndTheForm()
        {
            output f = Open();
            OpenCheckList(f);
            // Closing the outputs form also closes its check list.
            Ui.Call(f, "btnClose_Click");
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is CheckListForm || x is output);
            // The form's close clears the quotation number kept in GlobalClass.qtnoPrice.
            Assert.Equal("", GlobalClass.qtnoPrice);
        }
    }
}
