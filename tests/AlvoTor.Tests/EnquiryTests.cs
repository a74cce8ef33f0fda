using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>Enquiry review (EnqReviewForm) and the enquiry analysis reports (EnqAnalysisReports).</summary>
    public class EnquiryTests
    {
        static readonly string Today = DateTime.Now.ToString("dd_MM_yyyy");
        static readonly string Dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "Temp", "EnqReview");

        /// <summary>Three quotations (two reviewed), four users in two teams, their masters.</summary>
        static string Data()
        {
            Ui.CloseAll();
            Ui.Start();
            string db = TestDb.Create();
            // The base folder may lack its closing separator (it does under Mono's test host).
            GlobalClass.reportPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\bin\\";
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
 ('Q-AB-240701', '2024/07/02', '2024/07/03', 'ravi', '2024/07/10', '2024/07/08', null, 5, 'urgent'),
 ('Q-AB-240702', '2024/07/05', '2024/07/06', 'mona', '2024/07/20', '2024/07/15', '2024/07/12', 3, 'done');
insert into EXPLORER_GRG(ITEMID, QTNNO) values ('I1', 'Q-AB-240701'), ('I2', 'Q-AB-240701');
");
            foreach (string f in Directory.GetFiles(Dir)) File.Delete(f);
            return db;
        }

        /// <summary>Opens a form from the Enquiry menu as the user does.</summary>
        static T Open<T>(string menuHandler) where T : Form
        {
            MDIParent1 main = Ui.Main();
            Ui.Call(main, menuHandler);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Picks, in the open lookup dialog, the row whose handed-back column holds value.</summary>
        static void Pick(Form caller, string value)
        {
            DisplayDetails dd = Application.OpenForms.OfType<DisplayDetails>().Last();
            DataGridView grid = Ui.Get<DataGridView>(dd, "dgvDetails");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[GlobalClass.indexCode].Value) == value);
            grid.CurrentCell = row.Cells[GlobalClass.indexCode];
            Ui.Call(dd, "SelectRow");
            caller.Activate();
            Application.DoEvents();
        }

        /// <summary>The text of a PDF that Ghostscript writes in the background (waits for it).</summary>
        static string PdfText(string path)
        {
            for (int i = 0; i < 30 && !File.Exists(path); i++) Thread.Sleep(100);
            Thread.Sleep(300);
            ProcessStartInfo psi = new ProcessStartInfo("gs", "-q -dBATCH -dNOPAUSE -sDEVICE=txtwrite -sOutputFile=- \"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void Explore()
        {
            Data();
            EnqReviewForm f = Open<EnqReviewForm>("enquiryReviewToolStripMenuItem_Click");
            Ui.Call(f, "btnHelpQtnNo_Click");
            Ui.Call(f, "btnSearchCust_Click");
            Pick(f, "Q-AB-240703");
            Assert.Equal("Q-AB-240703", Ui.Get<TextBox>(f, "txtQtnNo").Text);
            Assert.Equal("Acme Ltd", Ui.Get<TextBox>(f, "txtCustname").Text);
            Assert.Equal("Ravi", Ui.Get<TextBox>(f, "txtEnqAllottedTo").Text);
            Assert.Empty(Ui.Messages);
            Ui.Get<TabControl>(f, "tabCntrlMain").SelectedIndex = 1;
            Ui.Call(f, "btnshowPanelPendingList_Click");
            Ui.Get<ComboBox>(f, "cmbPendingList").Text = "Submitted Date";
            Ui.Get<DateTimePicker>(f, "dtpPending").Value = new DateTime(2024, 7, 15);
            Ui.Call(f, "btnPendingReport_Click");
            string text = PdfText(Path.Combine(Dir, "Pending Details-EnquiryReview" + Today + ".pdf"));
            Console.WriteLine(text); foreach (string m in Ui.Messages) Console.WriteLine("MSG " + m);
            Assert.Empty(Ui.Messages);
            Assert.True(Ui.Get<LinkLabel>(f, "lnkPendingReport").Visible);
            Ui.Call(f, "lnkPendingReport_LinkClicked", f, null);
            Assert.Empty(Ui.Messages);
        }
    }
}
