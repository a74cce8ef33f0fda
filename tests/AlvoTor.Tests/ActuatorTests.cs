/*
 * Drives the actuator step of a quotation item through its form, against a fresh SQLite database
 * for each test, and checks both the form's controls and the rows it writes. Data seeds the item
 * with its earlier steps marked done, the actuator lookup lists and any rows a test adds. Open
 * then reaches the form the way a user does, by double-clicking the ACTUATOR node in the explorer,
 * so Data must run before Open. Pick, T and Row are the shared ways to choose list values, read
 * control text and read query results, and each test closes its windows with Ui.CloseAll.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    /// <summary>The ACTUATOR step (ActuatorForm) as the explorer opens it.</summary>
    public class ActuatorTests
    {
        /// <summary>
        /// The item id is the quotation number plus "-01"; every seeded row and the form's
        /// lblItemId carry it.
        /// </summary>
        const string Qtn = "QTN-2026-00000001";
        const string Item = Qtn + "-01";
        /// <summary>
        /// Holds the path of the database that Data creates; it is static so Row can query
        /// whichever database the current test made.
        /// </summary>
        static string db;

        /// <summary>
        /// A quotation with one item of the given valve category whose earlier steps are done, the
        /// actuator lists, and the extra rows a test needs.
        /// </summary>
        static void Data(string category, string extra = "")
        {
            // Closing leftover windows first keeps forms from an earlier test out of
            // main.MdiChildren, where Open and the assertions expect exactly one form of each
            // kind.
            Ui.CloseAll();
            Ui.Start();
            db = TestDb.Create();
            // In EXPLORER_GRG only BASICENTRY, DEFAULTS and SIZING are 1, so the actuator step and
            // every later step start as not done; the default shutoff pressure of 10 here is the
            // value later shown in txtShutPressure. The two ACTUATOR_LST inserts fill different
            // columns: the first rows feed the type, action, fail position and series lists, and
            // the second feed the tubing, fitting, certification, voltage and hand wheel lists.
            // extra is appended last, so a test's rows and updates apply on top of the base set.
            TestDb.Sqlite(db,
                "insert into EXPLORER_GRG(ITEMID, QTNNO, ITEMNO, ALTNO, BASICENTRY, DEFAULTS, SIZING, ACTUATOR, STROKING, ACCESSORIES, QUALITY, DRAWING, MATERIALS, PRICE_STATUS) values('" + Item + "', '" + Qtn + "', 1, 0, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0);" +
                "insert into BASIC_GRG(ITEMID, FLUID_TYPE, PRESSURE_UNIT, TEMP_UNIT) values('" + Item + "', 'Liquid', 'bar', 'deg. C');" +
                "insert into DEFAULT_GRG(ITEMID, SHUTOFF_PRE, DESIGN_TEMP, BODY_RATING, SEAT_LEAKAGE) values('" + Item + "', 10, 100, '300', 'IV');" +
                "insert into AUTOVALUES_MST(VALVE_SERIES, VALVESERIES_FULL, VALVECATEGORY, VALVETYPE, VALVECODEFORCV, ACTSERIES_TRAVEL, ACTSERIES_THRUST) values('S1', 'S1-FULL', '" + category + "', 'Globe', '', 'V100', '21000');" +
                "insert into SELECTION_GRG(ITEMID, VALVE_SERIES, VALVESERIES_FULL, VALVESIZE_INLET, RATED_CV, FLOW_CHAR, FLOW_DIRECTION, PRESSURE_DROP, PLUG_TYPE, BONNET_TYPE, TRIM_TYPE, TRIM_NO, STEM_MTL) values('" + Item + "', 'S1', 'S1-FULL', 2, 40, 'Linear', 'FTO', 5, 'Unbalanced', 'Standard', 'Contoured', '1', 'SS 316');" +
                "insert into ACTUATOR_LST(ACT_TYPE, ACT_ACTION, FAIL_POS, ACT_SERIES, MAKE) values('Pneumatic Spring Diaphragm', 'Air to Close', 'Open', '37', 'Ixralin'), ('Pneumatic Spring Diaphragm', 'Air to Open', 'Close', '38', 'Ixralin'), ('Rolling Diaphragm', '', '', '29', 'Ixralin'), ('Electrical', '', '', 'E1', 'Auma');" +
                "insert into ACTUATOR_LST(TUBING_MAKE, FITTING_MAKE, TUBING_MTL, CERTIFICATION, VOLTAGE, HAND_WHEEL) values('MIL Approved vendor', 'MIL Approved vendor', 'PVC Covered  Cu', 'ATEX', '3 F', 'Yes'), ('Other', 'Other', 'SS 316', 'IECEx', '1 F', 'No');" +
                extra);
        }

        /// <summary>Opens the step from the main window's explorer, as a double click on it does.</summary>
        static ActuatorForm Open()
        {
            // quotationNo is set before the explorer is built, because the explorer reads this
            // quotation's item into its tree as soon as it is shown.
            GlobalClass.quotationNo = Qtn;
            MDIParent1 main = Ui.Main();
            Explorer explorer = new Explorer(main);
            explorer.MdiParent = main;
            explorer.Show();
            // DoEvents lets the explorer finish loading its tree before the node is looked up.
            Application.DoEvents();
            // First throws if the first root node has no child tagged ACTUATOR.
            TreeNode node = Ui.Get<TreeView>(explorer, "tvItems").Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "ACTUATOR");
            // Calls the double-click handler directly, with a left-button, two-click event on that
            // node.
            Ui.Call(explorer, "tvItems_NodeMouseDoubleClick", explorer, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            // Single fails the test if the double click opened no actuator form or more than one.
            return main.MdiChildren.OfType<ActuatorForm>().Single();
        }

        /// <summary>
        /// Reads the Text of any named control; for a combo box this is the displayed choice.
        /// </summary>
        static string T(Form f, string control) { return Ui.Get<Control>(f, control).Text; }

        [Fact]
        public void OpensWithTheDefaultsForTheValve()
        {
            Data("V100");
            ActuatorForm f = Open();
            // Loading must raise no message box.
            Assert.Empty(Ui.Messages);
            Assert.Equal(Item, T(f, "lblItemId"));
            Assert.Equal("Pneumatic Spring Diaphragm", T(f, "cmbActuatrType"));
            Assert.Equal("37", T(f, "cmbSeries"));
            Assert.Equal("No", T(f, "cmbHandWheel"));
            Assert.Equal("MIL Approved vendor", T(f, "cmbTubingMake"));
            // Refer table is the mode selected on a fresh item.
            Assert.True(Ui.Get<RadioButton>(f, "rdbReferTable").Checked);
            Assert.True(Ui.Get<Panel>(f, "PanelActuatrType").Right <= Ui.Get<Panel>(f, "PanlActCalculation").Left);   // the calculation panel lies beside, not under
            Ui.CloseAll();
        }

        /// <summary>Drops a list down and picks a value from it, as a user does.</summary>
        static void Pick(Form f, string combo, string value)
        {
            // Raising the DropDown handler first fills the list as opening it would, so the
            // Contains check sees the current items.
            Ui.Call(f, combo + "_DropDown");
            ComboBox c = Ui.Get<ComboBox>(f, combo);
            Assert.Contains(value, c.Items.Cast<object>().Select(o => o.ToString()));
            // The index is found by comparing each item's string form, and setting it fires the
            // selection handlers; DoEvents lets the dependent fields update before the caller
            // reads them.
            c.SelectedIndex = c.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(value);
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the query result from TestDb.Sqlite; the assertions show several columns joined
        /// with "|".
        /// </summary>
        static string Row(string sql) { return TestDb.Sqlite(db, sql); }

        /// <summary>
        /// All three rows are size 2 and Air to Close. Only the second gives the 13, 6-30 and 35
        /// that the refer-table test expects: the first has 8 in TRIMA_CLOSED, below the shutoff
        /// pressure of 10, and the third carries 3-15 with 20.
        /// </summary>
        const string V100Rows =
            "insert into V100_MST(VALVE_SIZE, ACTUATOR_ACTION, CV1_LINEAREQMOD, TRIMA_CLOSED, TRIMA_OPENED, ACT_SIZE, TRAVEL, SPRING_RANGE, SUPPLY) values" +
            "(2, 'Air to Close', 50, 8, 10, 11, 0.75, '6-30', 35), (2, 'Air to Close', 50, 20, 10, 13, 0.75, '6-30', 35), (2, 'Air to Close', 50, 20, 10, 15, 0.75, '3-15', 20);";

        [Fact]
        public void CalculatesFromTheReferTableAndSavesThenTheExplorerMovesOn()
        {
            Data("V100", V100Rows);
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Close");
            // Choosing Air to Close sets the fail position to Open, as on the first ACTUATOR_LST
            // row.
            Assert.Equal("Open", T(f, "cmbFailPosition"));
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("13", T(f, "txtSize"));
            Assert.Equal("6-30", T(f, "txtSpringRange"));
            Assert.Equal("35", T(f, "txtSupplyPre"));
            Assert.Equal("10", T(f, "txtShutPressure"));
            // A successful save closes the form, hence the IsDisposed check.
            Ui.Call(f, "btnSave_Click");
            Assert.Empty(Ui.Messages);
            Assert.True(f.IsDisposed);
            // The pressures come back as 10.0 and 35.0 from numeric columns, and CALC_MODE is T
            // for the refer-table mode, against M in the manual-mode test below.
            Assert.Equal("Pneumatic Spring Diaphragm|Air to Close|Open|13|6-30|10.0|35.0|T|37", Row("select ACT_TYPE, ACT_ACTION, FAIL_POSITION, ACT_SIZE, SPRING_RANGE, SHUTTOFF_PRE, SUPPLY_PRE, CALC_MODE, ACT_SERIES from ACTUATOR_GRG"));
            // The save also marks the step done with 1, adds a row to RACTUATORNUM_GRG and writes
            // a status-0 validation row whose values string joins series, size, type, an empty
            // field, hand wheel and travel with $.
            Assert.Equal("1", Row("select ACTUATOR from EXPLORER_GRG"));
            Assert.Equal("1", Row("select count(*) from RACTUATORNUM_GRG"));
            Assert.Equal("0|$37$13$Pneumatic Spring Diaphragm$$No$0.75", Row("select FORMSTATUS, ActuatorFormvalues from VALIDATION_GRG"));
            Assert.Single(Ui.Main().MdiChildren.OfType<TDCurve>());   // the explorer opened the next step with a form
            Ui.CloseAll();
        }

        /// <summary>
        /// A full ACTUATOR_GRG row in column order, holding type, action, size 13, 6-30, 10, 35,
        /// series 37, mode T, spec code SP-1 and the two vendor makes that the reopening tests read
        /// back.
        /// </summary>
        const string SavedRow =
            "insert into ACTUATOR_GRG values('" + Item + "', 'Pneumatic Spring Diaphragm', 'Air to Close', 'Open', 'Ixralin', '', '8 mm O.D', 'PVC Covered  Cu', 'No', 'NA', '0', '', '', '', 0, '', 0.75, '13', '6-30', 10, 35, '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', 0, 0, 0, 0, 0, '37', 'T', 1, '', 'No', 0, 'SP-1', 0, 'in', '', 'MIL Approved vendor', 'MIL Approved vendor', 0);";

        [Fact]
        public void OpensTheSavedRowWithItsInvalidatedFieldsMarked()
        {
            // The VALIDATION_LST row ties the defaults step's SHUTOFF_PRE to txtShutPressure, and
            // the two VALIDATION_GRG rows hold 8 under status 0 and 10 under status 1; that
            // changed value is what should mark the box, with the step set to 2.
            Data("V100", SavedRow +
                "update EXPLORER_GRG set ACTUATOR = 2;" +
                "insert into VALIDATION_LST(UserEntryFormName, UserEntryFieldName, AffectedFormName, AffectedExplorerName, AffectedEntry, CtrlIndex, CtrlType, CondType) values('DefaultsForm', 'SHUTOFF_PRE', 'ActuatorForm', 'ACTUATOR', 'txtShutPressure', 1, 'TextBox', 'T');" +
                "insert into VALIDATION_GRG(ITEMID, FORMSTATUS, DefaultsFormField, DefaultsFormvalues) values('" + Item + "', 0, 'SHUTOFF_PRE', '8'), ('" + Item + "', 1, 'SHUTOFF_PRE', '10');");
            ActuatorForm f = Open();
            Assert.Empty(Ui.Messages);
            Assert.Equal("Air to Close", T(f, "cmbActuatrAction"));
            Assert.Equal("13", T(f, "txtSize"));
            Assert.Equal("6-30", T(f, "txtSpringRange"));
            Assert.Equal("SP-1", T(f, "txtSpecCode"));
            Assert.Equal("MIL Approved vendor", T(f, "cmbFittingMake"));
            Assert.True(Ui.Get<CheckBox>(f, "chkPrint").Checked);
            Assert.True(Ui.Get<RadioButton>(f, "rdbReferTable").Checked);
            // Only the linked box turns pink; txtSize, which no validation row names, keeps its
            // colour.
            Assert.Equal(System.Drawing.Color.Pink, Ui.Get<TextBox>(f, "txtShutPressure").BackColor);
            Assert.NotEqual(System.Drawing.Color.Pink, Ui.Get<TextBox>(f, "txtSize").BackColor);
            Ui.CloseAll();
        }

        [Fact]
        public void DefaultsFollowTheValveCategoryAndTheAirLock()
        {
            // The V290 category and the AL flag in ACCESSORIES_GRG drive the defaults below:
            // Rolling Diaphragm, hand wheel Yes and 8 mm tubing for the category, and Stayput as
            // the fail position with the air lock.
            Data("V290", "insert into ACCESSORIES_GRG(ITEMID, AIRSET, VP, AL) values('" + Item + "', 0, 0, 1);");
            ActuatorForm f = Open();
            Assert.Equal("Rolling Diaphragm", T(f, "cmbActuatrType"));
            Assert.Equal("Yes", T(f, "cmbHandWheel"));
            Assert.Equal("8 mm O.D", T(f, "cmbTubingSize"));
            Assert.Equal("Stayput", T(f, "cmbFailPosition"));
            Ui.CloseAll();
        }

        [Fact]
        public void EachChoiceFillsItsListAndTheDependentFieldsFollow()
        {
            // Adds a piston cylinder type with series PC, tank rows pairing 20L with Yoke Mounted
            // and 80L with Floor Mounted, and two size-13 hand wheel models that differ only in
            // stroke, 0.75 and 1.5.
            Data("V100",
                "insert into ACTUATOR_LST(ACT_TYPE, ACT_SERIES, VOLTANK_CAPACITY, VOLTANK_MOUNTING, CURRENT_TYPE) values('Pneumatic Piston Cylinder', 'PC', '20L', 'Yoke Mounted', 'AC'), ('', '', '80L', 'Floor Mounted', 'DC');" +
                "insert into ACTUATOR_LST(ACT_SIZE, STROKE, SUPPLY_PRE, HW_MODEL) values('13', 0.75, 40, 'HW-13A'), ('13', 1.5, 40, 'HW-13B');");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Open");
            Assert.Equal("Close", T(f, "cmbFailPosition"));
            Assert.Equal("37", T(f, "cmbSeries")); // V100 with leakage IV, though the list gives 38
            Ui.Text(f, "txtSize", "13");
            Ui.Text(f, "txtRatedLevel", "1");
            Ui.Text(f, "txtSupplyPre", "35");
            // With size 13 and rated level 1 entered, Yes picks HW-13B, the model with stroke 1.5,
            // rather than the one with 0.75.
            Pick(f, "cmbHandWheel", "Yes");
            Assert.Equal("HW-13B", T(f, "cmbHWmodel"));
            Pick(f, "cmbActuatrType", "Rolling Diaphragm");
            Assert.Equal("29", T(f, "cmbSeries"));
            Assert.Equal("8 mm O.D", T(f, "cmbTubingSize"));
            Pick(f, "cmbActuatrType", "Pneumatic Piston Cylinder");
            // The tank defaults to Yes with the mounting from the first tank row.
            Assert.Equal("Yes", T(f, "cmbVoltankYesNo"));
            Assert.Equal("Yoke Mounted", T(f, "cmbTankMounting"));
            // Choosing 80L moves the mounting to the one on its own row.
            Pick(f, "cmbTankCapacity", "80L");
            Assert.Equal("Floor Mounted", T(f, "cmbTankMounting"));
            // Electrical starts at 3 F and 415; choosing DC changes the phase to 1 F and clears
            // the frequency.
            Pick(f, "cmbActuatrType", "Electrical");
            Assert.Equal("3 F", T(f, "cmbVoltage1"));
            Assert.Equal("415", T(f, "txtVoltage2"));
            Pick(f, "cmbVoltage2", "DC");
            Assert.Equal("1 F", T(f, "cmbVoltage1"));
            Assert.Equal("", T(f, "txtVoltage1Hz"));
            Assert.Empty(Ui.Messages);
            Ui.CloseAll();
        }

        [Fact]
        public void AutoModeTakesTheWeakestSpringTheSupplyAllowsInTheSmallestSize()
        {
            // Leakage VI feeds the class VI term of the thrust. The ACTSPRING_LST rows give size
            // 11 the ranges 3-15 and 6-30, and size 13 the ranges 3-15, 6-20 and 6-30, which are
            // the choices the comments below walk through.
            Data("V100",
                "update DEFAULT_GRG set SEAT_LEAKAGE = 'VI';" +
                "insert into ORIFICE_LST values('V100', 0, 600, 1, 4, 0, 100, 'Contoured', '1', 1, 1);" +
                "insert into ACTTRAVEL_LST values('V100', 2, 0, 600, 0, 100, 'Contoured', 0.75);" +
                "insert into ACTSPRING_LST values('11', 0.75, 3, 15), ('11', 0.75, 6, 30), ('13', 0.75, 3, 15), ('13', 0.75, 6, 20), ('13', 0.75, 6, 30);");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Open");
            // With leakage VI, Air to Open takes series 38 from the list, unlike the leakage IV
            // case above, which keeps 37.
            Assert.Equal("38", T(f, "cmbSeries"));
            Ui.Get<RadioButton>(f, "rdbAutoSelection").Checked = true;
            Ui.Call(f, "btnCalculation_Click");
            // Thrust 22/7 x 1^2 / 4 x 145.04 psi + 50 x 22/7 x 1 (class VI) + 100 = 371.1: size 11
            // needs a spring from 4.55, and 6-30 needs a supply of 35, within the default 60.
            Assert.Equal("371.1", T(f, "txtThrustCalculatd"));
            Assert.Equal("60", T(f, "txtMaxAllowable"));
            Assert.Equal("11", T(f, "txtSize"));
            // Auto mode writes the range with spaces around the dash, unlike the refer table's
            // 6-30.
            Assert.Equal("6 - 30", T(f, "txtSpringRange"));
            Assert.Equal("35", T(f, "txtSupplyPre"));
            Assert.Equal("489", T(f, "txtMaxThrust"));
            // Within 30, no spring of size 11 fits; size 13 needs one from 3.22: 6-20 with 25.
            Ui.Text(f, "txtMaxAllowable", "30");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("13", T(f, "txtSize"));
            Assert.Equal("6 - 20", T(f, "txtSpringRange"));
            Assert.Equal("25", T(f, "txtSupplyPre"));
            Assert.Empty(Ui.Messages);
            Ui.CloseAll();
        }

        [Fact]
        public void ReferTableCategoryLookupHitAndMiss()
        {
            // Of the three size-2 Air to Close rows, only the second supplies the expected size
            // 15, 6-30 and 35; the third has 30 where the others have 50.
            Data("V780", "insert into V780_MST values(2, 'Air to Close', 50, 15, 18, 1.5, '10-40', 45), (2, 'Air to Close', 50, 12, 15, 1.5, '6-30', 35), (2, 'Air to Close', 30, 20, 11, 1.5, '6-30', 35);");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Close");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("15|1.5|6-30|35|10", string.Join("|", T(f, "txtSize"), T(f, "txtRatedLevel"), T(f, "txtSpringRange"), T(f, "txtSupplyPre"), T(f, "txtShutPressure")));
            // Setting every row's SHUTOFF to 9, below the item's shutoff pressure of 10, leaves no
            // matching row, and the recalculation blanks all five fields instead of keeping the
            // earlier values.
            TestDb.Sqlite(db, "update V780_MST set SHUTOFF = 9;");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("||||", string.Join("|", T(f, "txtSize"), T(f, "txtRatedLevel"), T(f, "txtSpringRange"), T(f, "txtSupplyPre"), T(f, "txtShutPressure")));
            Ui.CloseAll();
        }

        [Fact]
        public void V250WithNoTableRowLeavesTheSizeBlank()
        {
            // No V250_MST rows are seeded, so the lookup finds nothing and the size stays empty.
            Data("V250");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Close");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("", T(f, "txtSize"));
            Ui.CloseAll();
        }

        [Fact]
        public void RollingDiaphragmTakesTheStrokeOfItsAction()
        {
            // Both rows are size 2; Air to Close yields the second, showing stroke 25 in mm with
            // 18-35 and 40, and the shutoff of 10 from the defaults.
            Data("V290", "insert into V290_MST values(2, 22, 50, 15, '15-30', 35), (2, 25, 50, 15, '18-35', 40);");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrAction", "Air to Close");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("25|mm|18-35|40|10", string.Join("|", T(f, "txtRatedLevel"), T(f, "lblunitStroke"), T(f, "txtSpringRange"), T(f, "txtSupplyPre"), T(f, "txtShutPressure")));
            Ui.CloseAll();
        }

        [Fact]
        public void ManualModeTakesTheStrokeAndSavesTheUsersValues()
        {
            // One ACTTRAVEL_LST row gives V100 size 2 the travel 0.75, the stroke that manual mode
            // fills in.
            Data("V100", "insert into ACTTRAVEL_LST values('V100', 2, 0, 600, 0, 100, 'Contoured', 0.75);");
            ActuatorForm f = Open();
            Ui.Get<RadioButton>(f, "rdbManual").Checked = true;
            Pick(f, "cmbActuatrAction", "Air to Close");
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("0.75", T(f, "txtRatedLevel"));
            Assert.Equal("10", T(f, "txtShutPressure"));
            Ui.Text(f, "txtSpringRange", "3-15");
            Ui.Text(f, "txtSupplyPre", "20");
            Ui.Call(f, "btnSave_Click");   // the size left blank: nothing is saved
            Assert.Equal("0", Row("select count(*) from ACTUATOR_GRG"));
            Ui.Text(f, "txtSize", "15");
            Ui.Call(f, "btnSave_Click");
            // The user's 15, 3-15 and 20 are saved with the looked-up 0.75 and CALC_MODE M.
            Assert.Equal("15|3-15|20.0|0.75|M", Row("select ACT_SIZE, SPRING_RANGE, SUPPLY_PRE, RATED_TRAVEL, CALC_MODE from ACTUATOR_GRG"));
            Ui.CloseAll();
        }

        [Fact]
        public void AMissingRequiredValueIsRefused()
        {
            // No action is chosen, so the calculation flags cmbActuatrAction with the error text
            // "null" and fills nothing.
            Data("V100", V100Rows);
            ActuatorForm f = Open();
            Ui.Call(f, "btnCalculation_Click");
            Assert.Equal("null", Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ui.Get<Control>(f, "cmbActuatrAction")));
            Assert.Equal("", T(f, "txtSize"));
            Ui.Call(f, "btnSave_Click");
            // The refused save keeps the form open and writes no row.
            Assert.False(f.IsDisposed);
            Assert.Equal("0", Row("select count(*) from ACTUATOR_GRG"));
            Ui.CloseAll();
        }

        [Fact]
        public void ResaveMarksTheDrawingStepOnlyWhenTheDataChanged()
        {
            // Seeds the saved row, both steps marked 1, a drawing-step copy in RACTUATORDATA_GRG
            // whose spring range (3-15) differs from the saved 6-30, and the validation values of
            // the saved row.
            Data("V100", V100Rows + SavedRow + "update EXPLORER_GRG set ACTUATOR = 1, DRAWING = 1;" +
                "insert into RACTUATORDATA_GRG select * from ACTUATOR_GRG; update RACTUATORDATA_GRG set SPRING_RANGE = '3-15';" +
                "insert into VALIDATION_GRG(ITEMID, FORMSTATUS, ActuatorFormvalues) values('" + Item + "', 0, '$37$13$Pneumatic Spring Diaphragm$$No$0.75');");
            // Run 0 saves against the differing copy and must move DRAWING to 2; run 1 saves
            // against the copy refreshed at the end of run 0 and must leave it at 1. Each run
            // reopens the form, because a save closes it.
            for (int run = 0; run < 2; run++)
            {
                ActuatorForm f = Open();
                Ui.Call(f, "btnCalculation_Click");
                Ui.Call(f, "btnSave_Click");
                Assert.Empty(Ui.Messages);
                Assert.True(f.IsDisposed);
                Assert.Equal("1|" + (run == 0 ? "2" : "1"), Row("select ACTUATOR, DRAWING from EXPLORER_GRG"));
                // A resave replaces the row rather than adding one.
                Assert.Equal("1", Row("select count(*) from ACTUATOR_GRG"));
                // The drawing step takes the saved data as it stands.
                TestDb.Sqlite(db, "update EXPLORER_GRG set DRAWING = 1; delete from RACTUATORDATA_GRG; insert into RACTUATORDATA_GRG select * from ACTUATOR_GRG;");
                Ui.CloseAll();
            }
            // After the saves, the unchanged values string is also held under status 1.
            Assert.Equal("1|$37$13$Pneumatic Spring Diaphragm$$No$0.75", Row("select FORMSTATUS, ActuatorFormvalues from VALIDATION_GRG where FORMSTATUS = 1"));
        }

        [Fact]
        public void CertificationIsPickedFromItsListAndCloseLeavesWithoutSaving()
        {
            Data("V100");
            ActuatorForm f = Open();
            Pick(f, "cmbActuatrType", "Electrical");
            // Choosing Electrical enables the certificate button.
            Assert.True(Ui.Get<Button>(f, "btnCertificate").Enabled);
            Ui.Call(f, "btnCertificate_Click");
            // The certification list opens as another MDI child of the same main window, and its
            // two rows are the two seeded CERTIFICATION values.
            DisplayDetails d = f.MdiParent.MdiChildren.OfType<DisplayDetails>().Single();
            DataGridView grid = Ui.Get<DataGridView>(d, "dgvDetails");
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            string picked = grid.Rows[1].Cells[0].Value.ToString();
            // Double-clicking the current row's cell copies its value back into txtCertification.
            Ui.Call(d, "dgvDetails_CellDoubleClick", d, new DataGridViewCellEventArgs(0, 1));
            Application.DoEvents();
            Assert.Equal(picked, T(f, "txtCertification"));
            // Setting nextFlag to 1 beforehand shows that exit resets it to 0, besides closing the
            // form and saving nothing.
            GlobalClass.nextFlag = 1;
            Ui.Call(f, "btnExit_Click");
            Assert.True(f.IsDisposed);
            Assert.Equal(0, GlobalClass.nextFlag);
            Assert.Equal("0", Row("select count(*) from ACTUATOR_GRG"));
            Ui.CloseAll();
        }
    }
}
