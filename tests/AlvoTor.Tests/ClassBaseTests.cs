/*
 * Checks ClassBase's shared data helpers against a small region table: how GetData and
 * GetFromDataTable fill each kind of list control, what selectSingleValue returns for a hit and a
 * miss, and that failing statements return an empty result and show one message each.
 */
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>The rules of ClassBase that every form rests on.</summary>
    public class ClassBaseTests
    {
        /// <summary>
        /// Seeds three regions, the last with a trailing space that the assertions show is kept as
        /// it is, and returns a ClassBase over the database just created.
        /// </summary>
        static ClassBase Base()
        {
            Ui.Start();
            string db = TestDb.Create();
            TestDb.Sqlite(db, "insert into REGION_MST(REGN_CODE, REGN_NAME) values('N', 'North'), ('S', 'South'), ('W', 'West ');");
            return new ClassBase();
        }

        [Fact]
        public void GetDataFillsEachControlType()
        {
            ClassBase b = Base();
            const string q = "select REGN_NAME from REGION_MST order by REGN_CODE";
            TextBox txt = new TextBox();
            b.GetData(txt, q);
            Assert.Equal("West ", txt.Text); // the last row
            ComboBox cmb = new ComboBox();
            cmb.Items.Add("stale");
            // The combo box is cleared before filling, so the stale entry is gone, and a later
            // query with no rows leaves it empty.
            b.GetData(cmb, q);
            Assert.Equal(new object[] { "North", "South", "West " }, new System.Collections.ArrayList(cmb.Items).ToArray());
            ListBox lst = new ListBox();
            b.GetData(lst, q);
            Assert.Equal(3, lst.Items.Count);
            ListView lv = new ListView();
            b.GetData(lv, q);
            Assert.Equal("South", lv.Items[1].Text);
            b.GetData(cmb, "select REGN_NAME from REGION_MST where REGN_CODE = 'X'");
            Assert.Empty(cmb.Items);
        }

        [Fact]
        public void GetFromDataTableFillsEachControlType()
        {
            ClassBase b = Base();
            const string q = "select REGN_NAME from REGION_MST order by REGN_CODE";
            TextBox txt = new TextBox();
            b.GetFromDataTable(txt, q);
            Assert.Equal("North", txt.Text); // the first row
            ComboBox cmb = new ComboBox();
            // Besides listing every row, the combo box shows the first row as its text.
            b.GetFromDataTable(cmb, q);
            Assert.Equal("North", cmb.Text);
            Assert.Equal(3, cmb.Items.Count);
            ListBox lst = new ListBox();
            b.GetFromDataTable(lst, q);
            Assert.Equal(3, lst.Items.Count);
            ListView lv = new ListView();
            b.GetFromDataTable(lv, q);
            Assert.Equal("West ", lv.Items[2].Text);
        }

        [Fact]
        public void SingleValuesRowCountsAndFailures()
        {
            ClassBase b = Base();
            Assert.Equal("South", b.selectSingleValue("select REGN_NAME from REGION_MST where REGN_CODE = 'S'"));
            Assert.Null(b.selectSingleValue("select REGN_CODE from REGION_MST where REGN_NAME = 'East'"));
            // The update changes nothing yet returns 2, the number of rows it matched.
            Assert.Equal(2, b.myInsertUpdateDelete("update REGION_MST set REGN_NAME = REGN_NAME where REGN_CODE in ('N', 'S')"));
            // A bad statement returns 0 and shows one message; a bad query then gives an empty
            // table and a second message.
            Assert.Equal(0, b.myInsertUpdateDelete("update NO_SUCH_TABLE set X = 1"));
            Assert.Single(Ui.Messages);
            Assert.Equal(0, b.myDataTable("select * from NO_SUCH_TABLE").Rows.Count);
            Assert.Equal(2, Ui.Messages.Count);
        }
    }
}
