/*
 * Drives the contract review and PQAF forms the way a user would, through their menu handlers and
 * button events, against a fresh SQLite database from Db. Db must run first in each test, because
 * it restarts the UI, reseeds the lookup tables and empties the output folder. Report tests then
 * read the PostScript behind each generated PDF and check its "cell: value" lines. The PQAF tests
 * also check the rows written to PQAF_GRG, and how the form clears and refills between saves.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>The contract review and the PQAF, opened from the main window's Reports menu.</summary>
    public class ContractReviewPqafTests
    {
        /// <summary>
        /// Reports are written under this folder, in AlvoTor for the PDFs and Temp for the
        /// PostScript.
        /// </summary>
        static readonly string Bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin");

        static string Db()
        {
            // Closing any forms left open before restarting keeps one test's windows and recorded
            // messages out of the next.
            Ui.CloseAll();
            Ui.Start();
            string db = TestDb.Create();
            // The test host's base folder has no trailing separator, so the report folder is set again.
            GlobalClass.reportPath = Bin + "\\";
            // Deleting the output tree lets tests check that no folder was created, and makes
            // Report wait for a new PDF rather than find a stale one.
            if (Directory.Exists(Path.Combine(Bin, "AlvoTor"))) Directory.Delete(Path.Combine(Bin, "AlvoTor"), true);
            // Seeds two customers, C0001 and P0001, with the P0001 row served as the PMC, plus one
            // quotation for C0001, two regions and two locations with ids 1 and 2. Later
            // assertions rely on these ids.
            TestDb.Sqlite(db, "insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME, CMF_SHORT_NAME, CMF_CUST_IDENTIFIER) values('C0001', 'Bharat Refineries', 'BRL', 'BR'), ('P0001', 'Engineers India', 'EIL', 'EI');" +
                "insert into QUOTATION_GRG(QTNNO, CUSTID, CUSER, ENQ_REF, PONO) values('QT/0042/082014', 'C0001', 1, 'ENQ-77', 'PO-9911');" +
                "insert into REGION_MST(REGN_CODE, REGN_NAME) values('N', 'North'), ('S', 'South');" +
                "insert into LOCATION values(1, 'Mumbai'), (2, 'Chennai');");
            return db;
        }

        /// <summary>Waits for Ghostscript's PDF (AlvoTor\folder\name.pdf), then gives the text of the
        /// PostScript it was made from (Temp\name.ps), one printed line per line.</summary>
        static string Report(string folder, string name)
        {
            string pdf = Path.Combine(Bin, "AlvoTor", folder, name + ".pdf");
            // Polls up to 150 times at 100 ms, about 15 seconds, until the PDF exists and ends
            // with its %%EOF trailer, so a half-written file is not read.
            for (int i = 0; i < 150 && !(File.Exists(pdf) && File.ReadAllText(pdf).Contains("%%EOF")); i++) Thread.Sleep(100);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            StringBuilder text = new StringBuilder();
            // Only lines that place text with moveto are kept. Each becomes one output line, which
            // is why the assertions end every cell with "\n".
            foreach (string line in File.ReadAllLines(Path.Combine(Bin, "Temp", name + ".ps")).Where(l => l.Contains(" moveto ")))
            {
                // The first branch matches a literal PostScript string before show, allowing
                // escaped characters. The second matches a glyph given by its four-digit hex code
                // point.
                foreach (Match m in Regex.Matches(line, @"\(((?:\\.|[^\\)])*)\) show|/uni([0-9A-F]{4}) glyphshow"))
                    text.Append(m.Groups[1].Success ? Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1") : ((char)Convert.ToInt32(m.Groups[2].Value, 16)).ToString());
                text.Append('\n');
            }
            return text.ToString();
        }

        [Fact]
        public void ContractReviewReportShowsTheAnswersForTheChosenQuotation()
        {
            Db();
            GlobalClass.quotationNo = "QT/0042/082014";
            CotractReviewForm f = Ui.Open<CotractReviewForm>("contractReviewToolStripMenuItem_Click");
            // Measures each question label with word wrap at its own width, and fails if the
            // wrapped text is taller than the label.
            foreach (string question in new[] { "label3", "label6", "label11", "label16" })   // each question shows whole
            {
                Label l = Ui.Get<Label>(f, question);
                Assert.True(TextRenderer.MeasureText(l.Text, l.Font, new System.Drawing.Size(l.Width, 0), TextFormatFlags.WordBreak).Height <= l.Height, question);
            }
            foreach (string answer in new[] { "A1H", "B1Y", "B2H", "B3N" }) Ui.Get<RadioButton>(f, answer).Checked = true;
            Ui.Call(f, "btnOk_Click");
            // The folder and file names follow the quotation's trailing month and year, as 082014
            // gives 2014-08.
            string text = Report("2014-08", "2014-08-ContractReview");
            foreach (string cell in new[] { "H3: QT/0042/082014", "D4: Bharat Refineries", "D5: ENQ-77", "D6: PO-9911", "G11: √", "F14: √", "E20: √", "E29: √", "G32: √", "F34: √" })
                Assert.Contains(cell + "\n", text);
            // A choice that was not picked leaves its cell unprinted, so only the ticked column of
            // each row appears.
            Assert.DoesNotContain("E11:", text);
            Assert.DoesNotContain("E36:", text);
            // The expected path mixes a backslash and a forward slash, exactly as the form's
            // message builds it.
            Assert.Equal(new[] { "Saved in " + Bin + "\\AlvoTor/2014-08" }, Ui.Messages);
            Assert.False(File.Exists(Path.Combine(Bin, "Temp", "2014-08-ContractReview.xls")));
        }

        [Fact]
        public void ContractReviewNeedsAQuotationAndAsksBeforeReplacing()
        {
            Db();
            GlobalClass.quotationNo = "";
            CotractReviewForm f = Ui.Open<CotractReviewForm>("contractReviewToolStripMenuItem_Click");
            Ui.Call(f, "btnOk_Click");
            // With no quotation chosen, OK shows no message and writes nothing, so the deleted
            // AlvoTor folder is not recreated.
            Assert.Empty(Ui.Messages);
            Assert.False(Directory.Exists(Path.Combine(Bin, "AlvoTor")));

            // A number starting MIL is filed under month 12 of its last four characters.
            GlobalClass.quotationNo = "MIL/7/2015";
            f = Ui.Open<CotractReviewForm>("contractReviewToolStripMenuItem_Click");
            Ui.Call(f, "btnOk_Click");
            Assert.Contains("H3: MIL/7/2015\n", Report("2015-12", "2015-12-ContractReview"));
            // Answering No to the replace prompt leaves the existing report, so only the first
            // "Saved in" message is counted.
            Ui.Answer = DialogResult.No;
            Ui.Call(f, "btnOk_Click");
            Assert.Equal("ContractReview Already Exists.Do you want To Replace it", Ui.Messages.Last());
            Assert.Equal(1, Ui.Messages.Count(m => m.StartsWith("Saved in")));
            Ui.Answer = DialogResult.Yes;
            Ui.Call(f, "btnOk_Click");
            Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Saved in")));
            // Checks that the replaced file is again a complete PDF.
            Report("2015-12", "2015-12-ContractReview");
        }

        [Fact]
        public void PqafListsFillAndCustomerAndPmcComeFromTheLookup()
        {
            Db();
            PQAF f = Ui.Open<PQAF>("pqafToolStripMenuItem_Click");
            Ui.Call(f, "cmbRegName_DropDown");
            Ui.Call(f, "cmbLocation_DropDown");
            Ui.Call(f, "cmbYear_DropDown");
            // The drop-down handlers fill the lists in table order.
            Assert.Equal(new object[] { "North", "South" }, Ui.Get<ComboBox>(f, "cmbRegName").Items.Cast<object>());
            Assert.Equal(new object[] { "Mumbai", "Chennai" }, Ui.Get<ComboBox>(f, "cmbLocation").Items.Cast<object>());
            // Range(2011, 990) covers the years 2011 to 3000.
            Assert.Equal(Enumerable.Range(2011, 990).Cast<object>(), Ui.Get<ComboBox>(f, "cmbYear").Items.Cast<object>());
            Assert.Equal(12, Ui.Get<ComboBox>(f, "cmbMonth").Items.Count);

            Ui.Call(f, "btnCustHelp_Click");
            Assert.True(Ui.Get<Panel>(f, "panelSearch").Visible);
            Ui.Text(f, "txtSearch", "bhar");
            Ui.Call(f, "btnSearchCust_Click");
            Ui.Lookup(f, "C0001");
            Assert.Equal("Bharat Refineries", Ui.Get<TextBox>(f, "txtCustName").Text);

            Ui.Call(f, "btnPMChelp_Click");
            Ui.Text(f, "txtSearch", "EIL");
            Ui.Call(f, "btnSearchCust_Click");
            // The search for "EIL" matches only the P0001 row, so the lookup grid holds one real
            // row besides the new-row placeholder.
            Assert.Equal(1, Ui.Get<DataGridView>(Application.OpenForms.OfType<DisplayDetails>().Single(), "dgvDetails").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Ui.Lookup(f, "P0001");
            Assert.Equal("Engineers India", Ui.Get<TextBox>(f, "txtPMC").Text);
            // Picking the PMC through the shared search panel leaves the customer field unchanged.
            Assert.Equal("Bharat Refineries", Ui.Get<TextBox>(f, "txtCustName").Text);
        }

        [Fact]
        public void PqafSaveRefusesAMissingFieldAndGivesANewEntryTheNextId()
        {
            string db = Db();
            TestDb.Sqlite(db, "insert into PQAF_GRG(PQAF_ID, PQAF_REGION, PQAF_LOCATION) values(41, 'North', 1);");
            PQAF f = Ui.Open<PQAF>("pqafToolStripMenuItem_Click");
            Ui.Text(f, "cmbRegName", "South");
            Ui.Text(f, "txtRegRef", "SR-12");
            Ui.Text(f, "txtCustName", "Bharat Refineries");
            Ui.Text(f, "txtEnqRefDate", "ENQ-77");
            Ui.Text(f, "cmbLocation", "Chennai");
            Ui.Get<RadioButton>(f, "rdbEPC").Checked = true;
            Ui.Get<CheckBox>(f, "chkProj").Checked = true;
            Ui.Get<CheckBox>(f, "chkMILvalves").Checked = true;
            Ui.Get<CheckBox>(f, "chkKoso").Checked = true;
            Ui.Call(f, "btnSave_Click");
            // A missing project name puts the error "Null" on its box. The table still holds only
            // the seeded row, and no message is shown.
            Assert.Equal("Null", Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ui.Get<TextBox>(f, "txtProjName")));
            Assert.Equal("1", TestDb.Sqlite(db, "select count(*) from PQAF_GRG;"));
            Assert.Empty(Ui.Messages);

            Ui.Text(f, "txtProjName", "Panipat");
            Ui.Call(f, "btnSave_Click");
            Assert.Equal(new[] { "Saved Successfully" }, Ui.Messages);
            // The new id 42 is one more than the seeded 41. The customer is stored as its code,
            // the location as its id (Chennai is 2), and the empty PMC as a single space. The
            // ticked project and MIL boxes give "P/M".
            Assert.Equal("42|South|SR-12|C0001|Panipat|2| |E|P/M|1|1", TestDb.Sqlite(db,
                "select PQAF_ID, PQAF_REGION, PQAF_REGIONREF, PQAF_CUSTOMER, PQAF_PROJECT, PQAF_LOCATION, PQAF_PMC, PQAF_CONTRACT, PQAF_REQNATURE, PQAF_QTY, PQAF_ENQQTY from PQAF_GRG where PQAF_ID = 42;"));
            Assert.Equal("", Ui.Get<TextBox>(f, "txtId").Text); // cleared after saving
            Assert.Equal("", Ui.Get<TextBox>(f, "txtCustName").Text);
            // The form clears after a save, but the quantity resets to 1 rather than empty.
            Assert.Equal("1", Ui.Get<TextBox>(f, "txtQty").Text);

            // A next entry with no competitor ticked saves none.
            Ui.Text(f, "cmbRegName", "North");
            Ui.Text(f, "txtRegRef", "NR-3");
            Ui.Text(f, "txtCustName", "Bharat Refineries");
            Ui.Text(f, "txtProjName", "Mathura");
            Ui.Text(f, "txtEnqRefDate", "ENQ-78");
            Ui.Text(f, "cmbLocation", "Mumbai");
            Ui.Call(f, "btnSave_Click");
            // Row 42 has K from the ticked competitor box. Row 43 shows "43:", so it stored an
            // empty string, because in SQLite a NULL would have dropped the row from group_concat.
            Assert.Equal("42:K|43:", TestDb.Sqlite(db, "select group_concat(PQAF_ID || ':' || PQAF_COMPETITORS, '|') from PQAF_GRG where PQAF_ID > 41;"));

            Ui.Call(f, "btnExit_Click");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void PqafOpensASavedEntryWithF1ResavesItInPlaceAndReportsIt()
        {
            string db = Db();
            TestDb.Sqlite(db, "insert into PQAF_GRG values(5, 'South', 'SR-5', 'C0001', 'Panipat', 2, 'P0001', 'L', 'ENQ-9', '2014/08/20', 'B', 'P/M', 'I/K/O-xyz', 'prefers IL', 'G', 'P/T', 'MARCH', '2015', 'N', 'Y', '5%', 'list price', '30 days', 'E', 3, 'urgent', 'B', 'Asha', '2014/08/01', '16 weeks', 'local', 'EIL specs', 4, 'Y', 'N');");
            PQAF f = Ui.Open<PQAF>("pqafToolStripMenuItem_Click");
            // F1 in the id box opens the lookup, and Lookup then picks entry 5.
            Ui.Call(f, "txtId_KeyDown", f, new KeyEventArgs(Keys.F1));
            Ui.Lookup(f, "5");
            Assert.Equal("Bharat Refineries", Ui.Get<TextBox>(f, "txtCustName").Text);
            Assert.Equal("Engineers India", Ui.Get<TextBox>(f, "txtPMC").Text);
            Assert.Equal("Chennai", Ui.Get<ComboBox>(f, "cmbLocation").Text);
            Assert.True(Ui.Get<RadioButton>(f, "rdbLSTK").Checked);
            Assert.True(Ui.Get<CheckBox>(f, "chkKoso").Checked);
            // The competitor value "I/K/O-xyz" is split at the dash, and the text after it fills
            // the specify-other box.
            Assert.Equal("xyz", Ui.Get<TextBox>(f, "txtSpecifyOther").Text);
            Assert.Equal(new DateTime(2014, 8, 1), Ui.Get<DateTimePicker>(f, "dtpForwdOn").Value.Date);
            Assert.Equal("Yes", Ui.Get<ComboBox>(f, "cmbPartOffer").Text);

            Ui.Call(f, "btnReportPQAF_Click");
            // The folder and file names take today's two-digit year, not a date stored in the
            // entry.
            string yy = DateTime.Today.ToString("yy");
            string text = Report("PQAF_" + yy, "PQAF_5_" + yy);
            foreach (string cell in new[] { "B2: Bharat Refineries", "B3: Panipat", "G3: Chennai", "B4: Engineers India", "G4: LSTK", "B8: Project/  Repl. of MIL valves",
                "B9: IL / Koso / Specify Others", "B11: Good (60%-80%)", "G12: MARCH 2015", "B13: Non -Negotiable", "G13: 16 weeks", "B14: Negotiable", "B19: To Branch", "G21: 2014/08/01" })
                Assert.Contains(cell + "\n", text);
            Assert.Equal("Saved in " + Bin + "\\AlvoTor/PQAF_" + yy, Ui.Messages.Last());

            Ui.Text(f, "txtProjName", "Panipat II");
            // A save whose insert the database refuses keeps the saved entry.
            TestDb.Sqlite(db, "create trigger refuse before insert on PQAF_GRG begin select raise(abort, 'disk full'); end;");
            Ui.Call(f, "btnSave_Click");
            TestDb.Sqlite(db, "drop trigger refuse;");
            Assert.EndsWith("disk full", Ui.Messages.Last());
            Assert.Equal("1|Panipat", TestDb.Sqlite(db, "select count(*), PQAF_PROJECT from PQAF_GRG;"));
            Ui.Call(f, "btnSave_Click");
            // Once inserts work again, the resave replaces entry 5 in place: still one row, with
            // the new project and the stored forward date.
            Assert.Equal("1|5|Panipat II|2014/08/01", TestDb.Sqlite(db, "select count(*), PQAF_ID, PQAF_PROJECT, PQAF_FORWARDON from PQAF_GRG;"));
        }
    }
}
