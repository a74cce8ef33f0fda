using System;
using Xunit;
using Xunit.Abstractions;

namespace AlvoTor.Tests
{
    public class ReportTests
    {
        readonly ITestOutputHelper o;
        public ReportTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void Diag()
        {
            Ui.Start();
            TestDb.Create();
            GlobalClass.reportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin") + "\\";
            GlobalClass.qtnoDocuments = "QT/1/082014";
            CotractReviewForm f = new CotractReviewForm();
            f.Show();
            Ui.Call(f, "SetTickMark");
            try { f.GetType().GetMethod("InsertIntoExcel", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).Invoke(f, null); } catch (Exception e) { o.WriteLine(e.ToString()); throw; }
        }
    }
}
