/*
 * Drives the quotation chooser, the item explorer and the Defaults step through their own event
 * handlers against a freshly seeded SQLite database, then checks control texts, message texts and
 * the rows written. Each explorer test starts from OpenExplorer, which closes every form, rebuilds
 * the database from Data and sets the shared GlobalClass quotation and next-step flag before
 * building the explorer. OpenDefaults then double-clicks an item's DEFAULTS node, and Pick and
 * Design change lists and design values as a user would. The static db path ties Sql to the
 * database of the latest OpenExplorer call. The last two tests call ClassSizing's pressure and
 * temperature conversions directly.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>
    /// The current quotation, its explorer and the Defaults step (DefaultsForm as the explorer
    /// opens it), the body-rating rule and ClassSizing's conversions.
    /// </summary>
    public class DefaultsTests
    {
        /// <summary>
        /// Quotation every seeded row belongs to; each item id appends the item number and
        /// alternative to it.
        /// </summary>
        const string Qtn = "IXR/Q/2024/000123";
        const string Item1 = Qtn + "/0001-0";   // new item: Liquid, 4 in, barg, deg. C, WCB
        const string Item2 = Qtn + "/0002-0";   // saved item, DEFAULTS = 2: Steam, psig, deg. F, WC6

        /// <summary>
        /// Seed script run on every fresh database. Item1 has only its basic entry done. Item2 has
        /// a saved DEFAULT_GRG row, DEFAULTS set to 2 and two VALIDATION_GRG snapshots: FORMSTATUS
        /// 0 taken with barg and FORMSTATUS 1 with psig, so only the pressure unit differs. Each
        /// rating_mst row holds a material, a temperature in deg. C and six limits in bar that the
        /// rating tests read as classes 150, 300, 600, 900, 1500 and 2500, the third column of
        /// basic_lst.
        /// </summary>
        const string Data = @"
insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_RANK, TEAM_ID) values(1, 'admin', 'admin', 'Admin', 1, 1);
insert into Customer_Mst(CMF_CUST_CD, CMF_CUST_NAME) values('C001', 'Acme Refinery');
insert into QUOTATION_GRG(QTNNO, CUSTID, CUSER, PROJECT) values('IXR/Q/2024/000123', 'C001', 1, 'Crude Unit Revamp');
insert into EXPLORER_GRG(ITEMID, QTNNO, ITEMNO, ALTNO, BASICENTRY, DEFAULTS, SIZING, ACTUATOR, STROKING, ACCESSORIES, QUALITY, DRAWING, MATERIALS, PRICE_STATUS)
  values('IXR/Q/2024/000123/0001-0', 'IXR/Q/2024/000123', 1, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
        ('IXR/Q/2024/000123/0002-0', 'IXR/Q/2024/000123', 2, 0, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0);
insert into BASIC_GRG(ITEMID, TAGNO, QTY, FLUID_NAME, FLUID_TYPE, LINESIZE_INLET, LINESIZE_OUTLET, SCHEDULE_INLET, SCHEDULE_OUTLET, PIPE_MTL, DIAMETER_UNIT, PRESSURE_UNIT, TEMP_UNIT)
  values('IXR/Q/2024/000123/0001-0', 'FV-101', 1, 'Water', 'Liquid', 4, 4, '40', '40', 'A106 Gr.B', 'inch', 'barg', 'deg. C'),
        ('IXR/Q/2024/000123/0002-0', 'FV-102', 1, 'Steam', 'Steam', 2, 2, '80', '80', 'A335 P11', 'inch', 'psig', 'deg. F');
insert into BASIC_DFL values('Liquid', 'WCB', 'Globe', 'Class IV', 'ISA 75.01', 'ASME B16.34', 'ASME B16.25', 'ASME B16.11', 'ASME B16.5', 'FCI 70-2', 0.65, 0.9, 1.2, 10, 85),
                            ('Steam', 'WC6', 'Globe', 'Class V', 'ISA 75.01', 'ASME B16.34', 'ASME B16.25', 'ASME B16.11', 'ASME B16.5', 'FCI 70-2', 0.7, 0.85, 1.3, 60, 85);
insert into basic_lst values('Class IV', '40', '150'), ('Class V', '80', '300'), ('Class VI', '160', '600'), ('', 'XS', '900'), ('', '', '1500'), ('', '', '2500');
insert into rating_mst values('WCB', 38, 19.6, 51.1, 102.1, 153.2, 255.3, 425.5),
                             ('WCB', 100, 17.7, 46.6, 93.2, 139.8, 233, 388.3),
                             ('WCB', 200, 13.8, 43.8, 87.6, 131.4, 219, 365),
                             ('WC6', 38, 19.8, 51.7, 103.4, 155.1, 258.6, 430.9),
                             ('WC6', 300, 10.2, 42.9, 85.7, 128.6, 214.4, 357.1);
insert into BODYMTL_LST values('WCB', 'WC6', 'CF8M', 'A105', 'F11', 'F316', 'Others'),
                              ('LCC', 'WC9', 'CF8', 'LF2', 'F22', 'F304', '');
insert into PIPEMATERIAL_MST values('A106 Gr.B', 'WCB'), ('A335 P11', 'WC6');
insert into SELECTION_MST values('Liquid/Gas', 'Globe'), ('Liquid', 'Angle'), ('Steam', 'Globe');
insert into EndConn_Lst values('Flanged-ASME', 'RF', '150#', 'Spiral 250-500 AARH', '', 'FL-RF', 150),
                              ('Flanged-ASME', 'FF', '300#', 'Smooth 125 AARH', '', 'FL-FF', 300),
                              ('Flanged-ASME', 'RTJ', '600#', '', '', 'FL-RTJ', 600),
                              ('Flanged-DIN', 'Type B', 'PN40', 'TYPE C', '', 'DIN', NULL),
                              ('Weld End', 'Butt Weld', '', ' ', 'ASME B16.25', 'BW', NULL),
                              ('Weld End', 'Socket Weld', '', ' ', 'None', 'SW', NULL);
insert into schedule_mst values(2, 50, '40', 60.3, 3.91), (2, 50, '80', 60.3, 5.54), (4, 100, '40', 114.3, 6.02), (4, 100, '80', 114.3, 8.56);
insert into VALIDATION_LST(UserEntryFormName, UserEntryFieldName, AffectedFormName, AffectedExplorerName, AffectedEntry, CtrlIndex, CtrlType, CondType) values
  ('DefaultsForm', 'D01_BodyMaterial', 'SizingSelection', 'SIZING', 'Body material', NULL, NULL, NULL),
  ('DefaultsForm', 'D01_BodyMaterial', 'ActuatorForm', 'ACTUATOR', 'Body material', NULL, NULL, NULL),
  ('DefaultsForm', 'D02_BodyRating', 'SizingSelection', 'SIZING', 'Body rating', NULL, NULL, NULL),
  ('DefaultsForm', 'D03_Fl', 'SizingSelection', 'SIZING', 'FL', NULL, NULL, NULL),
  ('DefaultsForm', 'D04_MaxVelocity', 'SizingSelection', 'SIZING', 'Max velocity', NULL, NULL, NULL),
  ('DefaultsForm', 'D05_CvOversize', 'SizingSelection', 'SIZING', 'Cv oversize', NULL, NULL, NULL),
  ('DefaultsForm', 'D06_DesignPressure', 'ActuatorForm', 'ACTUATOR', 'Design pressure', NULL, NULL, NULL),
  ('DefaultsForm', 'D07_DesignTemp', 'SizingSelection', 'SIZING', 'Design temperature', NULL, NULL, NULL),
  ('DefaultsForm', 'D08_EndConnChild', 'TDCurve', 'DRAWING', 'End connection child', NULL, NULL, NULL),
  ('DefaultsForm', 'D09_EndConnection', 'TDCurve', 'DRAWING', 'End connection', NULL, NULL, NULL),
  ('DefaultsForm', 'D10_SeatLeakage', 'ActuatorForm', 'ACTUATOR', 'Seat leakage', NULL, NULL, NULL),
  ('DefaultsForm', 'D11_ShutoffPressure', 'ActuatorForm', 'ACTUATOR', 'Shutoff pressure', NULL, NULL, NULL),
  ('DefaultsForm', 'D12_ValveStyle', 'SizingSelection', 'SIZING', 'Valve style', NULL, NULL, NULL),
  ('BasicEntryForm', 'B01_PressureUnit', 'DefaultsForm', 'DEFAULTS', 'Body rating', 0, 'ComboBox', NULL),
  ('BasicEntryForm', 'B02_ScheduleInlet', 'DefaultsForm', 'DEFAULTS', 'Inlet schedule', 1, 'ComboBox', NULL),
  ('BasicEntryForm', 'B03_ScheduleOutlet', 'DefaultsForm', 'DEFAULTS', 'Outlet schedule', 2, 'ComboBox', NULL);
update EXPLORER_GRG set DEFAULTS = 2 where ITEMID = 'IXR/Q/2024/000123/0002-0';
insert into DEFAULT_GRG values('IXR/Q/2024/000123/0002-0', 300, 250, 600, '300', 'Globe', 'WC6', 'Class V', 'Flanged-ASME', 'RF', '', '', '', '', '',
  'ISA 75.01', 'ASME B16.34', 'ASME B16.25', 'ASME B16.11', 'ASME B16.5', 'FCI 70-2', 0.7, 0.85, 1.3, 60, 85, 'Spiral 250-500 AARH',
  300, '', 0, '300#', '', 2, 2, '', '', 0, 'FL-RF');
insert into VALIDATION_GRG(ITEMID, FORMSTATUS, BasicEntryFormField, BasicEntryFormvalues, DefaultsFormField, DefaultsFormvalues) values
  ('IXR/Q/2024/000123/0002-0', 0, 'B01_PressureUnit$B02_ScheduleInlet$B03_ScheduleOutlet', 'barg$80$80',
   'D01_BodyMaterial$D02_BodyRating$D03_Fl$D04_MaxVelocity$D05_CvOversize$D06_DesignPressure$D07_DesignTemp$D08_EndConnChild$D09_EndConnection$D10_SeatLeakage$D11_ShutoffPressure$D12_ValveStyle',
   'WC6$300$0.85$60$1.3$300$600$RF$Flanged-ASME$Class V$250$Globe'),
  ('IXR/Q/2024/000123/0002-0', 1, 'B01_PressureUnit$B02_ScheduleInlet$B03_ScheduleOutlet', 'psig$80$80', '', '');
";

        /// <summary>
        /// Path of the database built by the latest OpenExplorer. Sql runs against it, so extra
        /// rows must be inserted after OpenExplorer or they land in a database that is then
        /// replaced.
        /// </summary>
        static string db;

        /// <summary>
        /// Forms from an earlier test are closed first so the Single lookups on OpenForms find only
        /// this test's forms. The quotation number is set before the Explorer is constructed, and
        /// the tests expect its tree to list that quotation's two items. nextFlag is reset to 0
        /// because several tests assert its value after a step closes.
        /// </summary>
        static Explorer OpenExplorer()
        {
            Ui.CloseAll();
            Ui.Start();
            db = TestDb.Create();
            TestDb.Sqlite(db, Data);
            GlobalClass.quotationNo = Qtn;
            GlobalClass.nextFlag = 0;
            MDIParent1 main = Ui.Main();
            Explorer ex = new Explorer(main);
            ex.MdiParent = main;
            ex.Show();
            // Runs pending window messages so the shown explorer has settled before a test reads
            // its tree.
            Application.DoEvents();
            return ex;
        }

        /// <summary>
        /// Single throws when the item or step text is missing or appears twice, so a tree with
        /// duplicate nodes fails the test here rather than later.
        /// </summary>
        static TreeNode Step(Explorer ex, string item, string step)
        {
            TreeNode node = Ui.Get<TreeView>(ex, "tvItems").Nodes.Cast<TreeNode>().Single(n => n.Text == item);
            return node.Nodes.Cast<TreeNode>().Single(n => n.Text == step);
        }

        /// <summary>Double-clicks the item's DEFAULTS step in the explorer, as the user opens it.</summary>
        static DefaultsForm OpenDefaults(Explorer ex, string item)
        {
            // The handler gets a left double-click on the step node, the same path a user takes,
            // and the test then expects exactly one DefaultsForm to be open.
            Ui.Call(ex, "tvItems_NodeMouseDoubleClick", ex, new TreeNodeMouseClickEventArgs(Step(ex, item, "DEFAULTS"), MouseButtons.Left, 2, 0, 0));
            return Application.OpenForms.OfType<DefaultsForm>().Single();
        }

        /// <summary>
        /// The assertions read the output as text, with columns joined by '|' and rows by newlines.
        /// </summary>
        static string Sql(string query)
        {
            return TestDb.Sqlite(db, query);
        }

        static T Ctl<T>(Form f, string name) where T : Control
        {
            return Ui.Get<T>(f, name);
        }

        static string Text(Form f, string name)
        {
            return Ui.Get<Control>(f, name).Text;
        }

        /// <summary>Picks an entry of one of the form's lists, as a click in its drop-down does.</summary>
        static void Pick(Form f, string combo, string entry)
        {
            ComboBox c = Ctl<ComboBox>(f, combo);
            // IndexOf gives -1 for an entry the list lacks, which clears the selection instead of
            // failing, so a mistyped entry shows up only in a later assertion. Setting
            // SelectedIndex raises SelectedIndexChanged, and DoEvents lets the form's follow-up
            // work run before the test checks it.
            c.SelectedIndex = c.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(entry);
            Application.DoEvents();
        }

        /// <summary>Types the design values, as a user does, leaving the temperature field last.</summary>
        static void Design(DefaultsForm f, string shutoff, string design, string temperature)
        {
            Ui.Text(f, "txtShutPressure", shutoff);
            Ui.Text(f, "txtDesPressure", design);
            Ui.Text(f, "txtDesTemp", temperature);
            // Focus never moves in a test, so the Leave handler is called directly; the rating
            // assertions after each Design call expect the body rating to be worked out at this
            // point from the values just typed.
            Ui.Call(f, "txtDesTemp_Leave");
        }

        [Fact]
        public void ChoosingAQuotationSetsItAndProjectHomeOpensItsExplorer()
        {
            // Opening and closing an explorer only seeds the database and session; the quotation
            // is then cleared so that just the chooser can set it again.
            Explorer old = OpenExplorer();
            old.Close();
            GlobalClass.quotationNo = "";
            MDIParent1 main = Ui.Main();
            Ui.Call(main, "chooseQuotationToolStripMenuItem_Click");
            DisplayDetails lookup = Application.OpenForms.OfType<DisplayDetails>().Single();
            DataGridView grid = Ctl<DataGridView>(lookup, "dgvDetails");
            // Column 1 of the lookup grid holds the customer name of the seeded quotation.
            Assert.Equal("Acme Refinery", grid.Rows[0].Cells[1].Value);
            // Enter on the grid accepts its current row, the first, choosing that quotation.
            Ui.Call(lookup, "dgvDetails_KeyDown", grid, new KeyEventArgs(Keys.Enter));
            Assert.Equal(Qtn, GlobalClass.quotationNo);
            Assert.Equal("Quotation: " + Qtn, Ui.Get<ToolStripStatusLabel>(main, "lblQuotation").Text);

            Ui.Call(main.MdiChildren.OfType<DashBoardMain>().Single(), "btnHome_Click");
            HomePage home = main.MdiChildren.OfType<HomePage>().Single();
            Assert.Equal(new[] { Qtn, "Acme Refinery", "Crude Unit Revamp" }, new[] { Text(home, "lblQuotation"), Text(home, "lblCustomer"), Text(home, "lblProject") });
            Assert.Equal(new[] { Item1, Item2 }, Ctl<ListView>(home, "lvItems").Items.Cast<ListViewItem>().Select(i => i.Text));

            Ui.Call(home, "btnExplorer_Click");
            Explorer ex = main.MdiChildren.OfType<Explorer>().Single();
            // The home page is disposed once the explorer it opened is shown.
            Assert.True(home.IsDisposed);
            Assert.Equal(new[] { Item1, Item2 }, Ui.Get<TreeView>(ex, "tvItems").Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The marks follow EXPLORER_GRG: Item2's SIZING is 1 and shows checked, Item1's
            // DEFAULTS is 0 and shows unchecked, and Item2's DEFAULTS is 2 and shows red.
            Assert.True(Step(ex, Item2, "SIZING").Checked);
            Assert.False(Step(ex, Item1, "DEFAULTS").Checked);
            Assert.Equal(System.Drawing.Color.Red, Step(ex, Item2, "DEFAULTS").ForeColor);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void NewItemOpensWithBasicSizesAndTheFluidDefaults()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item1);
            // Opening the step records the item in GlobalClass.itemId while the quotation stays as
            // set.
            Assert.Equal(Item1, GlobalClass.itemId);
            Assert.Equal(Qtn, GlobalClass.quotationNo);
            Assert.Same(Application.OpenForms["MDIParent1"], f.MdiParent);
            // Line sizes come from BASIC_GRG; the rest comes from the BASIC_DFL row whose fluid
            // type is Liquid: WCB, Globe, Class IV and the standards are its text columns, 0.65
            // and 0.9 its first two numbers.
            Assert.Equal(new[] { "4", "4", "0.65", "0.9", "Globe", "Class IV", "WCB", "ISA 75.01", "FCI 70-2" },
                new[] { "cmbLinSzeInlet", "cmbLinSzeoutlet", "txtPrilKc", "txtPrilFl", "cmbValvStyle", "cmbClassLeakage", "txtBodyMaterial", "cmbSizing", "cmbLeakage" }.Select(c => Text(f, c)));
            // Flanged-ASME, RF and its face finish match the first EndConn_Lst row, and the unit
            // labels show the item's barg and deg. C.
            Assert.Equal(new[] { "Flanged-ASME", "RF", "Spiral 250-500 AARH", "barg", "deg. C" },
                new[] { "cmbEndConnection", "cmbEndConnChild", "cmbFaceFinish", "lblDesignPre", "lblDesignTemp" }.Select(c => Text(f, c)));
            // Styles come from the two SELECTION_MST rows naming Liquid, 'Liquid/Gas' and
            // 'Liquid'; the Steam row adds nothing.
            Assert.Equal(new object[] { "Globe", "Angle" }, Ctl<ComboBox>(f, "cmbValvStyle").Items.Cast<object>());
            // An item with no DEFAULT_GRG row offers Save and Next and hides Save; a saved item
            // shows the reverse.
            Assert.True(Ctl<Button>(f, "btnSaveNext").Visible);
            Assert.False(Ctl<Button>(f, "btnSave").Visible);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SavedItemOpensWithItsRowAndInvalidatedFieldsMarked()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item2);
            // Values come from Item2's DEFAULT_GRG row, which stores design pressure 300, shutoff
            // 250 and temperature 600 in that order; the minimum design temperature is empty and
            // the units follow BASIC_GRG's psig and deg. F.
            Assert.Equal(new[] { "250", "300", "600", "300", "WC6", "Class V", "0.7", "300#", "", "psig", "deg. F" },
                new[] { "txtShutPressure", "txtDesPressure", "txtDesTemp", "cmbBodyRating", "txtBodyMaterial", "cmbClassLeakage", "txtPrilKc", "cmbFlangRating", "txtMinDesignTemp", "lblDesignPre", "lblDesignTemp" }.Select(c => Text(f, c)));
            Assert.True(Ctl<Button>(f, "btnSave").Visible);
            Assert.False(Ctl<Button>(f, "btnSaveNext").Visible);
            // The pressure unit changed in the basic entry: the body rating is marked; the
            // schedules, unchanged, are not.
            Assert.Equal(System.Drawing.Color.Pink, Ctl<ComboBox>(f, "cmbBodyRating").BackColor);
            // The two VALIDATION_GRG rows differ only in B01_PressureUnit, barg against psig, and
            // VALIDATION_LST ties that field to DefaultsForm's Body rating entry; both schedules
            // read 80 in either row.
            Assert.NotEqual(System.Drawing.Color.Pink, Ctl<ComboBox>(f, "cmbPipSchInlet").BackColor);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PickingABodyMaterialChecksThePipeMaterialAndRates()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item1);
            // 25 barg is 26.01 bar, and 120 deg. C takes WCB's 200 row, where 26.01 is past class
            // 150's 13.8 and within class 300's 43.8.
            Design(f, "20", "25", "120");
            Assert.Equal("300", Text(f, "cmbBodyRating"));
            // The double-click shows the body material panel, its grid laid out in BODYMTL_LST's
            // seven columns.
            Ui.Call(f, "txtBodyMaterial_MouseDoubleClick", f, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            DataGridView grid = Ctl<DataGridView>(f, "dgvBodyMaterial");
            Assert.True(Ctl<Panel>(f, "pnlBodyMatl").Visible);
            Assert.Equal(7, grid.Columns.Count);
            // Row 0, column 1 is WC6, not the WCB that PIPEMATERIAL_MST pairs with Item1's A106
            // Gr.B pipe, so the form names the recommended material yet still takes the pick.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Ui.Call(f, "dgvBodyMaterial_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(new[] { "Recommended body material is WCB" }, Ui.Messages);
            Assert.Equal("WC6", Text(f, "txtBodyMaterial"));
            Assert.False(Ctl<Panel>(f, "pnlBodyMatl").Visible);
            // WC6 at 120 deg. C takes its 300 deg. C row: 26 bar is past class 150's 10.2.
            Assert.Equal("300", Text(f, "cmbBodyRating"));
            // The flange rating follows the newly worked body rating.
            Assert.Equal("300#", Text(f, "cmbFlangRating"));

            // The recommended material itself passes without a word.
            Ui.Messages.Clear();
            // The panel hides after each pick, so it is shown again before the second click.
            Ui.Call(f, "DisplayBodyMaterial");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Call(f, "dgvBodyMaterial_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("WCB", Text(f, "txtBodyMaterial"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void BodyRatingIsTheLowestClassCoveringTheGaugePressureInBarAtTheNextTabulatedTemperature()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item1);   // WCB, barg, deg. C
            Design(f, "12", "12", "120");       // 13.01 bar abs at the 200 row: class 150 holds 13.8
            Assert.Equal("150", Text(f, "cmbBodyRating"));
            Design(f, "13", "13", "120");       // 14.01 bar abs: past 13.8
            Assert.Equal("300", Text(f, "cmbBodyRating"));
            Design(f, "13", "13", "38");        // the 38 row: class 150 holds 19.6
            Assert.Equal("150", Text(f, "cmbBodyRating"));
            Design(f, "60", "60", "38");        // 61 bar: class 600 holds 102.1
            Assert.Equal("600", Text(f, "cmbBodyRating"));
            Assert.Empty(Ui.Messages);
            Design(f, "500", "500", "38");      // past class 2500: the user picks
            Assert.Equal("", Text(f, "cmbBodyRating"));
            Design(f, "10", "10", "250");       // no row at or above 250 deg. C
            Assert.Equal("", Text(f, "cmbBodyRating"));
            // Only the last two cases raise the manual-selection message, once each; the four
            // before them raised none.
            Assert.Equal(new[] { "Please select Body rating Manually", "Please select Body rating Manually" }, Ui.Messages);
            // Closing the step leaves the explorer open, and the second part finds it through
            // OpenForms.
            f.Close();

            f = OpenDefaults((Explorer)Application.OpenForms["Explorer"], Item2);   // WC6, psig, deg. F
            Ui.Messages.Clear();
            Design(f, "250", "250", "100");     // 37.8 deg. C: the 38 row; 18.25 bar abs within 19.8
            Assert.Equal("150", Text(f, "cmbBodyRating"));
            // 280 psig is 19.31 bar; adding 1.01325 gives 20.32, past WC6's 19.8 at 38 and within
            // its 51.7.
            Design(f, "280", "280", "100");     // 20.32 bar abs
            Assert.Equal("300", Text(f, "cmbBodyRating"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void EndConnectionsFillTheirListsAndFollowTheRating()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item1);
            Design(f, "20", "25", "120");
            // The only Flanged-DIN row supplies Type B, its face finish TYPE C and its PN40 flange
            // rating.
            Pick(f, "cmbEndConnection", "Flanged-DIN");
            Assert.Equal(new object[] { "Type B" }, Ctl<ComboBox>(f, "cmbEndConnChild").Items.Cast<object>());
            Assert.Equal(new[] { "TYPE C", "PN40" }, new[] { Text(f, "cmbFaceFinish"), Text(f, "cmbFlangRating") });

            Ui.Messages.Clear();
            Pick(f, "cmbBodyRating", "1500");   // answered OK, not Yes: the end connection stays
            // Raising the rating to 1500 brings up the weld end recommendation as a question.
            Assert.Equal(new[] { "Since the body rating is changed,System recommends endconnection Weld End,child Butt Weld.\nDo you want to reset it" }, Ui.Messages);
            Pick(f, "cmbEndConnection", "Flanged-ASME");
            // Both sides are sorted, so the order the form lists flange ratings in does not
            // matter; the three are the Flanged-ASME ratings of EndConn_Lst.
            Assert.Equal(new object[] { "300#", "150#", "600#" }.OrderBy(o => o), Ctl<ComboBox>(f, "cmbFlangRating").Items.Cast<object>().OrderBy(o => o));
            // At class 1500 the form takes RTJ, whose row has no face finish, so the finish shows
            // NA and the list is locked.
            Assert.Equal(new[] { "RTJ", "NA" }, new[] { Text(f, "cmbEndConnChild"), Text(f, "cmbFaceFinish") });
            Assert.False(Ctl<ComboBox>(f, "cmbFaceFinish").Enabled);
            Pick(f, "cmbEndConnChild", "FF");
            Assert.Equal("Spiral 250-500 AARH", Text(f, "cmbFaceFinish"));

            // Later questions are answered No, so the end connection is kept each time the rating
            // changes.
            Ui.Answer = DialogResult.No;
            Pick(f, "cmbBodyRating", "300");
            Pick(f, "cmbEndConnection", "Flanged-ASME");
            Pick(f, "cmbEndConnection", "Weld End");
            // A weld end takes the schedules from BASIC_GRG, 40 and 40, has no face finish, and
            // its weld end list shows None.
            Assert.Equal(new[] { "40", "40", "NA", "None" }, new[] { "cmbPipSchInlet", "cmbPipSchOutlet", "cmbFaceFinish", "cmbWeldEnd" }.Select(c => Text(f, c)));
            Assert.True(Ctl<CheckBox>(f, "chkCustom").Enabled);
            Ctl<CheckBox>(f, "chkCustom").Checked = true;
            // schedule_mst gives 4 in schedule 40 an outside diameter of 114.3 and a wall of 6.02,
            // so each inside diameter is 114.3 − 2 × 6.02 = 102.26.
            Assert.Equal(new[] { "114.3", "102.26", "114.3", "102.26" }, new[] { "txtInletOd", "txtInletId", "txtOutletOd", "txtOutletId" }.Select(c => Text(f, c)));
            Pick(f, "cmbPipSchInlet", "80");    // the outlet follows
            // Schedule 80 has a wall of 8.56, so the inside diameter becomes 114.3 − 17.12 = 97.18
            // at both ends.
            Assert.Equal(new[] { "80", "97.18", "97.18" }, new[] { Text(f, "cmbPipSchOutlet"), Text(f, "txtInletId"), Text(f, "txtOutletId") });
            Ctl<CheckBox>(f, "chkCustom").Checked = false;
            // Unchecking empties the custom diameters again.
            Assert.Equal("", Text(f, "txtInletOd") + Text(f, "txtOutletId"));
        }

        [Fact]
        public void ASpecialRatingAndAMissingMillimetreLineSizeRaiseNoError()
        {
            Explorer ex = OpenExplorer();
            // Runs after OpenExplorer so the rows reach the new database: a rating that is not a
            // plain number is added, and Item1 switches to millimetres with no inlet size.
            Sql("insert into basic_lst values('', '', '600SPECIAL'); update BASIC_GRG set DIAMETER_UNIT = 'mm', LINESIZE_INLET = NULL where ITEMID = '" + Item1 + "';");
            DefaultsForm f = OpenDefaults(ex, Item1);
            Assert.Empty(Ui.Messages);   // a millimetre item without a line size opens quietly
            // "600SPECIAL" is read as 600: RF for Flanged-ASME, with its 600# flange rating.
            Pick(f, "cmbBodyRating", "600SPECIAL");
            Assert.Equal("600#", Text(f, "cmbFlangRating"));
            Pick(f, "cmbEndConnection", "Flanged-DIN");
            Pick(f, "cmbEndConnection", "Flanged-ASME");
            Assert.Equal(new[] { "RF", "Spiral 250-500 AARH" }, new[] { Text(f, "cmbEndConnChild"), Text(f, "cmbFaceFinish") });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SaveAndNextOnANewItemWritesTheRowTheMarkAndTheSnapshot()
        {
            Explorer ex = OpenExplorer();
            DefaultsForm f = OpenDefaults(ex, Item1);
            Design(f, "20", "25", "120");
            // With every required field filled, Save and Next writes and closes without a message.
            Ui.Call(f, "btnSaveNext_Click");
            Assert.True(f.IsDisposed);
            Assert.Empty(Ui.Messages);
            // Columns in DEFAULT_GRG order: design pressure 25, shutoff 20, temperature 120, body
            // rating 300, the BASIC_DFL Liquid values, RF's face finish, numeric rating 300, 300#
            // and the 4-inch line sizes; empty fields stay empty strings.
            Assert.Equal(Item1 + "|25.0|20.0|120.0|300|Globe|WCB|Class IV|Flanged-ASME|RF||||||ISA 75.01|ASME B16.34|ASME B16.25|ASME B16.11|ASME B16.5|FCI 70-2|0.65|0.9|1.2|10.0|85.0|Spiral 250-500 AARH|300||0|300#||4|4|||0|FL-RF",
                Sql("select * from DEFAULT_GRG where ITEMID = '" + Item1 + "'"));
            // DEFAULTS becomes 1, the value the explorer shows as checked.
            Assert.Equal("1", Sql("select DEFAULTS from EXPLORER_GRG where ITEMID = '" + Item1 + "'"));
            // One FORMSTATUS 0 snapshot pairs the twelve fields VALIDATION_LST lists for
            // DefaultsForm with their values, both '$'-separated in the same order: WCB, 300, 0.9
            // and so on.
            Assert.Equal("0|D01_BodyMaterial$D02_BodyRating$D03_Fl$D04_MaxVelocity$D05_CvOversize$D06_DesignPressure$D07_DesignTemp$D08_EndConnChild$D09_EndConnection$D10_SeatLeakage$D11_ShutoffPressure$D12_ValveStyle|WCB$300$0.9$10$1.2$25$120$RF$Flanged-ASME$Class IV$20$Globe",
                Sql("select FORMSTATUS, DefaultsFormField, DefaultsFormvalues from VALIDATION_GRG where ITEMID = '" + Item1 + "'"));
            // The explorer re-read its marks and took the flag to open the next step.
            Assert.True(Step(ex, Item1, "DEFAULTS").Checked);
            Assert.Equal(0, GlobalClass.nextFlag);
            Assert.Empty(Application.OpenForms.OfType<DefaultsForm>());

            // Opened again, the item shows its row and saves by update.
            f = OpenDefaults(ex, Item1);
            Assert.True(Ctl<Button>(f, "btnSave").Visible);
            Assert.Equal("25", Text(f, "txtDesPressure"));
        }

        [Fact]
        public void ARequiredFieldLeftEmptyIsRefused()
        {
            DefaultsForm f = OpenDefaults(OpenExplorer(), Item1);
            // An empty temperature is typed last, so the form is refused on that field.
            Design(f, "20", "25", "");
            Ui.Call(f, "btnSaveNext_Click");
            Assert.False(f.IsDisposed);
            // The error text set on the empty field is the string "null".
            Assert.Equal("null", Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ctl<TextBox>(f, "txtDesTemp")));
            // Choosing Weld End makes both schedules required; the temperature is then filled so
            // only the schedule is missing.
            Pick(f, "cmbEndConnection", "Weld End");   // a weld end needs its schedules
            Design(f, "20", "25", "120");
            Pick(f, "cmbEndConnChild", "Butt Weld");
            // Clearing the outlet schedule after the weld end filled it leaves that one field
            // empty.
            Ctl<ComboBox>(f, "cmbPipSchOutlet").SelectedIndex = -1;
            Ui.Call(f, "btnSaveNext_Click");
            Assert.False(f.IsDisposed);
            Assert.Equal("null", Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ctl<ComboBox>(f, "cmbPipSchOutlet")));
            // A count of 0 and DEFAULTS 0: neither refusal wrote a row or marked the step.
            Assert.Equal("0|0", Sql("select count(*), (select DEFAULTS from EXPLORER_GRG where ITEMID = '" + Item1 + "') from DEFAULT_GRG where ITEMID = '" + Item1 + "'"));
        }

        [Fact]
        public void SaveOnASavedItemUpdatesItAndInvalidatesTheDependentSteps()
        {
            Explorer ex = OpenExplorer();
            // Forty-one more forms hang on the body rating, more than the forty once gathered.
            Sql(string.Concat(Enumerable.Range(1, 41).Select(n => "insert into VALIDATION_LST(UserEntryFormName, UserEntryFieldName, AffectedFormName, AffectedExplorerName, AffectedEntry) values('DefaultsForm', 'D02_BodyRating', 'Form" + n + "', 'SIZING', 'Body rating');")));
            DefaultsForm f = OpenDefaults(ex, Item2);
            Ui.Text(f, "txtDesTemp", "650");
            Ui.Answer = DialogResult.No;        // to the weld end advice for class 900
            // Class 900 sets off the weld end question, answered No above.
            Ui.Text(f, "cmbBodyRating", "900");
            Ui.Text(f, "txtMinDesignTemp", "-20");
            Ui.Messages.Clear();
            Ui.Call(f, "btnSave_Click");
            Assert.True(f.IsDisposed);
            Assert.Empty(Ui.Messages);
            // RATING_NUMERIC holds the rating as a number beside the BODY_RATING text, and the
            // minimum design temperature is stored as typed.
            Assert.Equal("650.0|900|900|-20", Sql("select DESIGN_TEMP, BODY_RATING, RATING_NUMERIC, MIN_DESIGN_TEMP from DEFAULT_GRG where ITEMID = '" + Item2 + "'"));
            // Body rating and design temperature changed: SIZING (done) is invalidated; ACTUATOR,
            // not done, and DRAWING, whose fields kept their values, stay; DEFAULTS is done again.
            Assert.Equal("1|2|0|0", Sql("select DEFAULTS, SIZING, ACTUATOR, DRAWING from EXPLORER_GRG where ITEMID = '" + Item2 + "'"));
            // FORMSTATUS 0 keeps the snapshot of the first save; FORMSTATUS 1, empty before, now
            // holds the values just saved, where the rating went from 300 to 900 and the
            // temperature from 600 to 650, the two fields VALIDATION_LST ties to SIZING.
            Assert.Equal("WC6$300$0.85$60$1.3$300$600$RF$Flanged-ASME$Class V$250$Globe\nWC6$900$0.85$60$1.3$300$650$RF$Flanged-ASME$Class V$250$Globe",
                Sql("select DefaultsFormvalues from VALIDATION_GRG where ITEMID = '" + Item2 + "' order by FORMSTATUS"));
            Assert.True(Step(ex, Item2, "DEFAULTS").Checked);
            // SIZING now shows red, the mark for an invalidated step.
            Assert.Equal(System.Drawing.Color.Red, Step(ex, Item2, "SIZING").ForeColor);
        }

        [Fact]
        public void NextAndCloseLeaveTheRowsAndTellTheExplorerWhetherToGoOn()
        {
            Explorer ex = OpenExplorer();
            DefaultsForm f = OpenDefaults(ex, Item1);
            ex.Close();                         // the step closes safely without its explorer
            // Next closes without saving and sets nextFlag to 1, the signal to go on to the next
            // step.
            Ui.Call(f, "btnNext_Click");
            Assert.True(f.IsDisposed);
            Assert.Equal(1, GlobalClass.nextFlag);
            // The first explorer is closed, so a new one is built on the main window for the
            // second case.
            ex = new Explorer(Ui.Main());
            ex.MdiParent = Ui.Main();
            ex.Show();
            f = OpenDefaults(ex, Item1);
            ex.Close();
            // Close also leaves the rows untouched but sets nextFlag to 0.
            Ui.Call(f, "btnClose_Click");
            Assert.True(f.IsDisposed);
            Assert.Equal(0, GlobalClass.nextFlag);
            // Neither button wrote a DEFAULT_GRG row or marked the step.
            Assert.Equal("0|0", Sql("select count(*), (select DEFAULTS from EXPLORER_GRG where ITEMID = '" + Item1 + "') from DEFAULT_GRG where ITEMID = '" + Item1 + "'"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PressureConvertsAbsoluteAndGauge()
        {
            ClassSizing sizing = new ClassSizing();
            // presuureInGuage is static and shared, so it is set first to keep an earlier test's
            // setting from leaking in.
            ClassSizing.presuureInGuage = false;
            // 100 kPa is exactly 1 bar; the last argument gives the decimal places compared.
            Assert.Equal(1, sizing.GeneralConvert("pressure", "kPa", "bar", 100), 9);
            // Units cut short by the callers, in any case and spacing.
            Assert.Equal(14.5038, sizing.GeneralConvert("pressure", "ba", " PSI ", 1), 4);

            // Gauge: one atmosphere in the from-unit is added first; the flag stays set.
            ClassSizing.presuureInGuage = true;
            // 50 kPa plus 101.325 kPa is 151.325 kPa, that is 1.51325 bar.
            Assert.Equal(1.01325 + 0.5, sizing.GeneralConvert("pressure", "kPa", "bar", 50), 9);
            Assert.True(ClassSizing.presuureInGuage);
            // Reset so later conversions are absolute again.
            ClassSizing.presuureInGuage = false;
        }

        [Fact]
        public void TemperatureConvertsToCelsius()
        {
            ClassSizing sizing = new ClassSizing();
            // Equal units give the value back unchanged.
            Assert.Equal(120, sizing.TemperatureConvert("deg. c", "deg. c", 120), 9);
            // (212 − 32) × 5 / 9 = 100.
            Assert.Equal(100, sizing.TemperatureConvert("deg. f", "deg. c", 212), 9);
            // 373.15 K less 273.15 is 100.
            Assert.Equal(100, sizing.TemperatureConvert("k", "deg. c", 373.15), 9);
            // 671.67 R × 5 / 9 is 373.15 K, which is 100 deg. C.
            Assert.Equal(100, sizing.TemperatureConvert("R", "deg. c", 671.67), 9);
        }
    }
}
