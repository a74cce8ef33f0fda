/*
 * Edits the per-item valve defaults for GlobalClass.itemId in a form with no border and no control
 * box. Load first fills the pick lists from database lookups. It then places either the item's
 * saved DEFAULT_GRG row or the defaults for the item's fluid type into the controls. Change
 * handlers cascade from there: the end connection parent drives the child, face finish and rating
 * lists, while body material plus design pressure and temperature pick a body rating, and a rating
 * change offers end connection resets. vSaveFlag and bodyrateChangeFlag keep those cascades quiet
 * while values are being loaded. Saving runs in a transaction, records the field values for
 * invalidation, sets GlobalClass.nextFlag and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;

namespace AlvoTor
{
    public partial class DefaultsForm : Form
    {
        /// <summary>
        /// The Explorer passed to the constructor; its makeChecked is called when this form closes.
        /// </summary>
        Explorer ex;
        /// <summary>
        /// Used only by the two save handlers, which close and reopen it before each transaction.
        /// </summary>
        OleDbConnection con;
        ClassBase objBase;
        ClassGeneral objGeneral;
        /// <summary>
        /// Holds the body material list bound to the grid; each DisplayBodyMaterial call replaces
        /// it.
        /// </summary>
        DataSet ds;
        ClassSizing objSizing;
        /// <summary>
        /// Fluid type read from BASIC_GRG by GetValveStyle. GetDefaultsFormvalues uses it to pick
        /// the BASIC_DFL row, so GetValveStyle must run before getSavedValue.
        /// </summary>
        string fluidType;
        /// <summary>
        /// Valve inlet size from SELECTION_GRG. A value of 0 means no value was found, and the
        /// weld-end checks then skip their Socket Weld or Butt Weld recommendation.
        /// </summary>
        double vValveSizeInlet = 0;
        /// <summary>
        /// Set to 1 while getSavedValue copies a saved row into the controls. While it is 1, the
        /// change handlers for end connection, end connection child and body rating do nothing, and
        /// the custom Id/Od handler skips its recalculation. This keeps loaded values from being
        /// cleared, re-derived or questioned by prompts.
        /// </summary>
        int vSaveFlag = 0;
        int bodyrateChangeFlag = 0; //To avoid event call of event SelectedIndexChng of bodyrating
        /// <summary>
        /// GetFieldValues appends to this field on each call; it is not reset there.
        /// </summary>
        string fieldValues = string.Empty;
        /// <summary>
        /// Inlet line size from BASIC_GRG, or 0 when it is absent or unreadable. When the body
        /// rating handler proposes a switch to Weld End, it uses this value to pick Socket Weld (2
        /// or less) or Butt Weld.
        /// </summary>
        double vLinesizeInlet;
        /// <summary>
        /// Pipe material from BASIC_GRG; getBodyRating uses it to look up the recommended body
        /// material.
        /// </summary>
        string pipeMaterial = string.Empty;
        /// <summary>
        /// Holds the BODY_ONLY column text of the saved row, as copied by getSavedValue.
        /// </summary>
        string bsaOnly = string.Empty;


        public DefaultsForm(Explorer exp)
        {
            InitializeComponent();
            ex = exp;
            // The connection is created closed; btnSave_Click and btnSaveNext_Click open it when
            // they need it.
            con = new OleDbConnection(GlobalClass.conGlobal);
            objBase = new ClassBase();
            objGeneral = new ClassGeneral();
            objSizing = new ClassSizing();
        }

        /// <summary>
        /// Escapes text for use inside a single-quoted SQL literal by doubling each quote, so A'B
        /// becomes A''B; null gives an empty string. Every string concatenated into the lookup
        /// queries of this form goes through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as an invariant-culture number and writes it back in round-trip form, so
        /// it can be placed unquoted in SQL; "600" gives "600". Text that is not a number, such as
        /// "600SPECIAL", makes double.Parse throw FormatException. For that reason the body rating
        /// goes through RatingDigits first.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double number = double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Any other value passes through unchanged. The result is still text and needs
        /// Convert.ToInt16 or SqlNumber to become a number.
        /// </summary>
        private static string RatingDigits(string value)
        {
            // A rating ending in "SPECIAL" is read without that suffix, e.g. "600SPECIAL" gives "600".
            return value.EndsWith("SPECIAL") ? value.Remove(value.IndexOf('S')) : value;
        }

        /// <summary>
        /// When both parses fail, number is left at 0 and the method returns false; GetBasicValues
        /// ignores the return value and so keeps 0.
        /// </summary>
        private static bool TryReadNumber(string value, out double number)
        {
            // Tries the invariant form first, then the current culture, which is how a numeric
            // column is shown when turned into text.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                || double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
        }

        #region Invalid

        /// <summary>
        /// Colours combo boxes pink when objGeneral.Invalidation reports their values as invalid
        /// for this form. The first column of each returned row is an index into the three-entry
        /// array: 0 is body rating, 1 is inlet schedule and 2 is outlet schedule. An index outside
        /// 0..2 throws IndexOutOfRangeException, which DefaultsForm_Load catches and shows.
        /// Disabled combos stay uncoloured, for example the schedules when the end connection is
        /// not Weld End.
        /// </summary>
        void InvalidChecking()
        {
            ComboBox[] combo = new ComboBox[3];  //To display the values which are invalid in defaults
            combo[0] = cmbBodyRating;
            combo[1] = cmbPipSchInlet;
            combo[2] = cmbPipSchOutlet;
            DataTable dt = objGeneral.Invalidation("DefaultsForm", "", "DEFAULTS");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Convert.ToInt16 accepts a numeric cell or numeric text, and throws on
                        // anything else.
                        int id = Convert.ToInt16(dt.Rows[i][0]);

                        if (combo[id].Enabled)
                        {
                            combo[id].BackColor = Color.Pink;
                        }
                    }
                }
            }
        }

        #endregion

        #region GetValues

        private void GetFrmSizingSelection()
        {
            vValveSizeInlet = 0;

            DataTable dttest = objBase.myDataTable("select VALVESIZE_INLET from SELECTION_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
            if (dttest.Rows.Count > 0)
            {
                if (dttest.Rows[0]["VALVESIZE_INLET"].ToString() != "")
                {
                    //we need the decimal value
                    vValveSizeInlet = Convert.ToDouble(dttest.Rows[0]["VALVESIZE_INLET"].ToString());
                }
            }
        }
        /// <summary>
        /// Copies the item's pressure and temperature units into the four unit labels. If several
        /// rows match, the last one read wins. With no row, the labels keep their designer text
        /// "Unit". getBodyRating later parses lblDesignPre and lblDesignTemp, so this must run
        /// before any rating calculation.
        /// </summary>
        private void GetUnits()
        {
            OleDbDataReader myReader;
            myReader = objBase.myReaderSelect("select PRESSURE_UNIT,TEMP_UNIT from BASIC_GRG where itemid='" + SqlText(GlobalClass.itemId) + "'");

            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    lblDesignPre.Text = myReader["PRESSURE_UNIT"].ToString();
                    lblShutPre.Text = myReader["PRESSURE_UNIT"].ToString();
                    lblDesignTemp.Text = myReader["TEMP_UNIT"].ToString();
                    lblMinDesignTemp.Text = myReader["TEMP_UNIT"].ToString();
                }
            }
        }
        /// <summary>
        /// Loads the item's inlet line size and pipe material, which later drive the rating prompts
        /// and the body material recommendation. vLinesizeInlet is reset to 0 so an item without a
        /// row, or with unreadable text, gives 0.
        /// </summary>
        private void GetBasicValues()
        {
            vLinesizeInlet = 0;
            DataTable dttest = objBase.myDataTable("select * from BASIC_GRG where ITEMID = '" + SqlText(GlobalClass.itemId) + "'");

            if (dttest.Rows.Count > 0)
            {
                TryReadNumber(dttest.Rows[0]["LINESIZE_INLET"].ToString(), out vLinesizeInlet);
                pipeMaterial = dttest.Rows[0]["PIPE_MTL"].ToString();
            }
        }

        /// <summary>
        /// Shows the body material picker. The panel is moved to the left edge and widened from its
        /// designer size to 670 pixels, so the 642-pixel grid fits. The grid is bound to the
        /// default view of BODYMTL_LST. The seven column widths assume at least seven columns;
        /// fewer would throw, and the catch shows the message. A choice is taken by
        /// dgvBodyMaterial_CellClick, or by Return in dgvBodyMaterial_KeyDown, and both call
        /// getBodyRating.
        /// </summary>
        public void DisplayBodyMaterial()
        {
            try
            {
                pnlBodyMatl.Visible = true;
                pnlBodyMatl.Left = 67;
                pnlBodyMatl.Top = 183;
                pnlBodyMatl.Size = new Size(670, 166);
                dgvBodyMaterial.Visible = true;
                // Unbinding first means an empty table leaves an empty grid rather than the
                // previous list.
                dgvBodyMaterial.DataSource = null;
                ds = objBase.myDataSet("select * from BODYMTL_LST");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvBodyMaterial.DataSource = ds.Tables[0].DefaultView;

                    dgvBodyMaterial.Columns[0].Width = 130;
                    dgvBodyMaterial.Columns[1].Width = 130;
                    dgvBodyMaterial.Columns[2].Width = 130;
                    dgvBodyMaterial.Columns[3].Width = 130;
                    dgvBodyMaterial.Columns[4].Width = 130;
                    dgvBodyMaterial.Columns[5].Width = 130;
                    dgvBodyMaterial.Columns[6].Width = 130;
                    // Focus moves into the grid so Return can accept the current cell straight
                    // away.
                    dgvBodyMaterial.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }



        /// <summary>
        /// Reloads the lists that depend on the end connection parent (child, end connection rating
        /// and face finish) and applies the defaults tied to that parent. A list that ends up with
        /// one entry has it selected. For Flanged-ASME the child follows the body rating: 900 or
        /// more gives RTJ and less gives RF, so "600SPECIAL" reads as 600 and gives RF. Face finish
        /// then becomes TYPE C for Flanged-DIN, Spiral 250-500 AARH for RF or FF under
        /// Flanged-ASME, and NA for other Flanged-ASME children.
        /// </summary>
        private void GetEnconnectionParentChanges()
        {
            objBase.GetData(cmbEndConnChild, "select distinct(child) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and child<>''");
            objBase.GetData(cmbFlangRating, "select distinct(ENDCONN_RATING) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and ENDCONN_RATING<>''");
            if (cmbFlangRating.Items.Count == 1)
            {
                cmbFlangRating.SelectedIndex = 0;
            }
            // Weld End has no face finish, so it is forced to NA and locked. The weld style combo
            // is enabled, while other parents clear its items.
            if (cmbEndConnection.Text == "Weld End")
            {
                cmbWeldEnd.Enabled = true;
                cmbFaceFinish.Text = "NA";
                cmbFaceFinish.Enabled = false;
            }
            else
            {
                cmbWeldEnd.Enabled = false; cmbFaceFinish.Enabled = true; cmbWeldEnd.Items.Clear();
            }
            objBase.GetData(cmbFaceFinish, "select distinct(FACE_FINISH) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and FACE_FINISH<>' '");
            if (cmbFaceFinish.Items.Count == 1)
            {
                cmbFaceFinish.SelectedIndex = 0;
            }
            // With an empty rating this step is skipped. Text that is not numeric after
            // RatingDigits, or that exceeds the Int16 range, throws.
            if (cmbBodyRating.Text != "")
            {
                if (Convert.ToInt16(RatingDigits(cmbBodyRating.Text)) >= 900 && cmbEndConnection.Text == "Flanged-ASME")
                {
                    cmbEndConnChild.Text = "RTJ";
                }
                else if (Convert.ToInt16(RatingDigits(cmbBodyRating.Text)) < 900 && cmbEndConnection.Text == "Flanged-ASME")
                {
                    cmbEndConnChild.Text = "RF";
                }
            }
            if (cmbEndConnection.Text == "Flanged-DIN")
            {
                cmbFaceFinish.Text = "TYPE C";
            }
            else if (cmbEndConnection.Text == "Flanged-ASME")
            {
                if (cmbEndConnChild.Text == "RF" || cmbEndConnChild.Text == "FF")
                {
                    cmbFaceFinish.Enabled = true;
                    cmbFaceFinish.Text = "Spiral 250-500 AARH";
                }
                else
                {
                    cmbFaceFinish.Text = "NA"; cmbFaceFinish.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Applies the material picked in the grid, if the grid is open. It then chooses the
        /// smallest standard body rating whose pressure limit covers the design pressure at the
        /// design temperature. It runs after a material is picked, and when the design pressure or
        /// design temperature box is left while a body material is set. The rating is only
        /// recalculated when shut-off pressure, design temperature and design pressure all have
        /// text.
        /// </summary>
        private void getBodyRating()
        {
            try
            {
                double class150 = 0; double class300 = 0; double class600 = 0;
                double class900 = 0; double class1500 = 0; double class2500 = 0;
                double minTemperature = 0;
                string pipeBodyMaterial = string.Empty;

                // The body material linked to the pipe material is only a recommendation: a
                // different pick shows a message but is still accepted.
                object result = objBase.selectSingleValue("Select BODY_MATERIAL from PIPEMATERIAL_MST where PIPE_MATERIAL='" + SqlText(pipeMaterial) + "'");
                if (result != System.DBNull.Value && result != null)
                {
                    pipeBodyMaterial = result.ToString();
                }

                if (dgvBodyMaterial.Visible)
                {
                    // The value of whichever cell is current becomes the material text.
                    string bodyMaterial = dgvBodyMaterial.CurrentCell.Value.ToString();
                    if (pipeBodyMaterial != "")
                    {
                        if (bodyMaterial != pipeBodyMaterial)
                        {
                            MessageBox.Show("Recommended body material is " + pipeBodyMaterial, "AlvoTor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    txtBodyMaterial.Text = bodyMaterial;

                }
                dgvBodyMaterial.Visible = false;
                pnlBodyMatl.Visible = false;
                // Clearing the rating first means that a lookup that finds no fit leaves it empty,
                // and ErrorHandle will then ask for it on save.
                cmbBodyRating.Text = "";
                if (txtShutPressure.Text != "" && txtDesTemp.Text != "" && txtDesPressure.Text != "")
                {
                    double inTemperature;
                    double.TryParse(txtDesTemp.Text, out inTemperature);
                    // The design temperature is converted from the unit shown in lblDesignTemp to
                    // deg. c, because the rating lookup compares it with design_temp in that unit.
                    // Unreadable text counts as 0.
                    minTemperature = objSizing.TemperatureConvert(lblDesignTemp.Text.ToLower(), "deg. c", inTemperature);
                    OleDbDataReader myReader;
                    // Takes the first row at or above that temperature, which is the next higher
                    // tabulated temperature. For example, 120 with rows at 100 and 150 uses the
                    // 150 row. With no such row, all six limits stay 0.
                    myReader = objBase.myReaderSelect("select top 1 * from rating_mst where body_material='" + SqlText(txtBodyMaterial.Text) + "' and design_temp >=" + minTemperature.ToString("R", CultureInfo.InvariantCulture) + " order by design_temp asc");
                    if (myReader.HasRows)
                    {

                        while (myReader.Read())
                        {
                            // Columns 2 to 7 of the rating row are read by position as the
                            // pressure limits for classes 150 to 2500, so the table's column order
                            // matters.
                            class150 = Convert.ToDouble(myReader[2]);
                            class300 = Convert.ToDouble(myReader[3]);
                            class600 = Convert.ToDouble(myReader[4]);
                            class900 = Convert.ToDouble(myReader[5]);
                            class1500 = Convert.ToDouble(myReader[6]);
                            class2500 = Convert.ToDouble(myReader[7]);

                        }
                    }

                    // A unit ending in "g" marks gauge pressure and sets the shared static
                    // ClassSizing.presuureInGuage flag; this method only ever sets it. The
                    // Substring below drops that last character to get the base unit, so "barg"
                    // becomes "bar".
                    if (lblDesignPre.Text.ToLower().Substring(lblDesignPre.Text.Length - 1, 1) == "g")  //if pressure unit is guage
                    {
                        ClassSizing.presuureInGuage = true;
                    }
                    double inpressure;
                    double.TryParse(txtDesPressure.Text, out inpressure);
                    // The limits read above are compared with the pressure after it is converted
                    // to bar. Unreadable text counts as 0.
                    double pres = objSizing.GeneralConvert("pressure", lblDesignPre.Text.Substring(0, (lblDesignPre.Text.Length - 1)), "bar", inpressure); //convert any pressure unit to 'bar'

                    // The first class whose limit is at least the pressure wins. For example, 25
                    // bar against limits of 19.6, 51.1 and 102.1 gives "300". If no rating row was
                    // found, every limit is 0: any positive pressure then ends in the
                    // manual-selection message, while exactly 0 gives "150".
                    if (pres <= class150) //pressure <= class150
                    {
                        // Assigning Text may select the matching list item and so run
                        // cmbBodyRating_SelectedIndexChanged, with its end connection prompts.
                        cmbBodyRating.Text = "150";
                    }
                    else if (pres <= class300)
                    {
                        cmbBodyRating.Text = "300";
                    }
                    else if (pres <= class600)
                    {
                        cmbBodyRating.Text = "600";
                    }
                    else if (pres <= class900)
                    {
                        cmbBodyRating.Text = "900";
                    }
                    else if (pres <= class1500)
                    {
                        cmbBodyRating.Text = "1500";
                    }
                    else if (pres <= class2500)
                    {
                        cmbBodyRating.Text = "2500";
                    }
                    else
                    {
                        // The rating stays empty, and focus moves to the combo so it can be picked
                        // by hand.
                        DialogResult result1 = MessageBox.Show("Please select Body rating Manually", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (result1 == DialogResult.OK)
                        {
                            cmbBodyRating.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }
        /// <summary>
        /// Fills the valve style list with the styles whose FLUID column contains the item's fluid
        /// type; the % wrapping turns the LIKE into a contains match. The method also stores
        /// fluidType for GetDefaultsFormvalues. With no fluid type found, the list stays unfilled
        /// and fluidType stays null.
        /// </summary>
        private void GetValveStyle()
        {
            object result = objBase.selectSingleValue("select FLUID_TYPE from basic_grg where itemid='" + SqlText(GlobalClass.itemId) + "'");
            if (result != System.DBNull.Value && result != null)
            {
                fluidType = result.ToString();
                string fluid = "%" + result.ToString() + "%";
                objBase.GetData(cmbValvStyle, "select distinct(Valve_Style) from SELECTION_MST where FLUID like '" + SqlText(fluid) + "'");
            }
        }

        private void GetEndConnection()
        {
            // Fills the end connection parents, skipping rows whose Parent is a single space.
            objBase.GetData(cmbEndConnection, "select distinct(Parent) from EndConn_Lst where Parent <>' '");
        }
        private void GetWeldEndStyle()
        {
            // Fills the weld end styles; this is not distinct, so repeated styles appear once per
            // row.
            objBase.GetData(cmbWeldEnd, "select WeldEnd_Style from EndConn_Lst where WeldEnd_Style <>' '");
        }
        /// <summary>
        /// Fills both leakage combos, the editable class leakage and the disabled standard, from
        /// one query on a separate connection opened here. Items are appended rather than replaced,
        /// so repeated calls would duplicate them; it is called from DefaultsForm_Load.
        /// </summary>
        private void GetLeakageClass()
        {
            OleDbConnection conn = new OleDbConnection(GlobalClass.conGlobal);
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            OleDbCommand cmd;
            OleDbDataReader dr;
            cmd = new OleDbCommand("select distinct(seat_leakage) from Basic_Lst where seat_leakage <>' '", conn);
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cmbClassLeakage.Items.Add(dr[0]);
                    cmbLeakage.Items.Add(dr[0]);
                }
            }
        }



        /// <summary>
        /// Fills outlet OD and ID from schedule_mst for the chosen outlet size and schedule. This
        /// only happens when the end connection is Weld End and custom Id/Od is ticked. ID is OD
        /// minus twice the wall thickness, so OD 100 with thickness 5 gives 90. An unreadable
        /// thickness counts as 0, which makes ID equal OD. No matching row blanks both boxes, and a
        /// non-numeric OD throws and is shown.
        /// </summary>
        private void GetRealOdOutlet()
        {
            try
            {
                if (cmbEndConnection.Text.ToLower() == "weld end" && chkCustom.Checked == true)
                {
                    string vQuery = "";
                    double thickness = 0;
                    vQuery = "select realod_mm,thickness_mm from schedule_mst where pipesize_in='" + SqlText(cmbLinSzeoutlet.Text) + "'  and schedule='" + SqlText(cmbPipSchOutlet.Text) + "'";
                    OleDbDataReader myReader;
                    myReader = objBase.myReaderSelect(vQuery);
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            txtOutletOd.Text = myReader[0].ToString();
                            double.TryParse(myReader["thickness_mm"].ToString(), out thickness);
                            txtOutletId.Text = Convert.ToString(Convert.ToDouble(txtOutletOd.Text) - (2 * thickness));
                        }
                    }
                    else
                    {
                        txtOutletOd.Text = ""; txtOutletId.Text = txtOutletOd.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Does the same for the inlet size and schedule. It runs when the inlet size or schedule
        /// changes and when the custom Id/Od box is ticked.
        /// </summary>
        private void GetRealodInlet()
        {
            try
            {
                if (cmbEndConnection.Text.ToLower() == "weld end" && chkCustom.Checked == true)
                {
                    string vQuery = "";
                    double thickness = 0;
                    vQuery = "select realod_mm,thickness_mm from schedule_mst where pipesize_in='" + SqlText(cmbLinSzeInlet.Text) + "'  and schedule='" + SqlText(cmbPipSchInlet.Text) + "'";
                    OleDbDataReader myReader;
                    myReader = objBase.myReaderSelect(vQuery);
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            txtInletOd.Text = myReader["realod_mm"].ToString();
                            double.TryParse(myReader["thickness_mm"].ToString(), out thickness);
                            txtInletId.Text = Convert.ToString(Convert.ToDouble(txtInletOd.Text) - (2 * thickness));
                        }
                    }
                    else
                    {
                        txtInletOd.Text = ""; txtInletId.Text = txtInletOd.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion

        #region ErrorHandling
        private int ErrorHandle()
        {
            int vError = 0;
            if (cmbValvStyle.Text == "")
            {
                errorProvider1.SetError(cmbValvStyle, "null");
                cmbValvStyle.Focus();
                vError = 1;
            }
            else if (cmbClassLeakage.Text == "")
            {

                errorProvider1.SetError(cmbClassLeakage, "null");
                cmbClassLeakage.Focus();
                vError = 1;
            }
            else if (cmbEndConnection.Text == "")
            {
                errorProvider1.SetError(cmbEndConnection, "null");
                cmbEndConnection.Focus();
                vError = 1;
            }
            else if (cmbEndConnChild.Text == "")
            {
                errorProvider1.SetError(cmbEndConnChild, "null");
                cmbEndConnChild.Focus();
                vError = 1;
            }
            else if (txtDesPressure.Text == "")
            {
                errorProvider1.SetError(txtDesPressure, "null");
                txtDesPressure.Focus();
                vError = 1;
            }
            else if (txtShutPressure.Text == "")
            {
                errorProvider1.SetError(txtShutPressure, "null");
                txtShutPressure.Focus();
                vError = 1;
            }
            else if (txtDesTemp.Text == "")
            {
                errorProvider1.SetError(txtDesTemp, "null");
                txtDesTemp.Focus();
                vError = 1;
            }
            else if (txtBodyMaterial.Text == "")
            {
                errorProvider1.SetError(txtBodyMaterial, "null");
                txtBodyMaterial.Focus();
                vError = 1;
            }
            else if (cmbBodyRating.Text == "")
            {
                errorProvider1.SetError(cmbBodyRating, "null");
                cmbBodyRating.Focus();
                vError = 1;
            }
            else if (cmbFlangRating.Text == "" && cmbEndConnection.Text.ToLower() != "weld end")
            {
                errorProvider1.SetError(cmbFlangRating, "null");
                cmbFlangRating.Focus();
                vError = 1;
            }
            else if ((cmbPipSchInlet.Text == "" || cmbPipSchOutlet.Text == "") && cmbEndConnection.Text.ToLower() == "weld end")
            {
                errorProvider1.SetError(cmbPipSchOutlet, "null");
                cmbPipSchOutlet.Focus();
                vError = 1;
            }
            return vError;
        }

        #endregion

        #region Savecheck
        /// <summary>
        /// Loads the item's saved DEFAULT_GRG row into the controls or, when there is none, the
        /// fluid-type defaults. An existing row shows only btnSave, which updates it; a missing row
        /// shows only btnSaveNext, which inserts one. vSaveFlag and bodyrateChangeFlag are 1 while
        /// the copy runs, so change handlers neither prompt nor recalculate, and both return to 0
        /// afterwards. Columns 1 to 10 and 15 to 26 are read by position and the rest by name, so
        /// the table's column order must match.
        /// </summary>
        private void getSavedValue()
        {
            vSaveFlag = 0;

            DataSet ds = objBase.myDataSet("select * from DEFAULT_Grg where itemid='" + SqlText(GlobalClass.itemId) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                vSaveFlag = 1;
                bodyrateChangeFlag = 1; //when form loads dont trigger cmbbodyratindex changing.
                btnSave.Visible = true;
                btnSaveNext.Visible = false;
                txtDesPressure.Text = ds.Tables[0].Rows[0][1].ToString();
                txtShutPressure.Text = ds.Tables[0].Rows[0][2].ToString();
                txtDesTemp.Text = ds.Tables[0].Rows[0][3].ToString();
                cmbBodyRating.Text = ds.Tables[0].Rows[0][4].ToString();
                cmbValvStyle.Text = ds.Tables[0].Rows[0][5].ToString();
                txtBodyMaterial.Text = ds.Tables[0].Rows[0][6].ToString();
                cmbClassLeakage.Text = ds.Tables[0].Rows[0][7].ToString();
                cmbEndConnection.Text = ds.Tables[0].Rows[0][8].ToString();
                // The custom Id/Od box is enabled only for Weld End, matching what
                // cmbEndConnection_SelectedIndexChanged does when it is not silenced.
                if (cmbEndConnection.Text.ToLower() == "weld end")
                {
                    chkCustom.Enabled = true;
                }
                cmbEndConnChild.Text = ds.Tables[0].Rows[0][9].ToString();
                cmbWeldEnd.Text = ds.Tables[0].Rows[0][10].ToString();
                txtInletId.Text = ds.Tables[0].Rows[0]["WELDEND_INLETID"].ToString();
                txtOutletId.Text = ds.Tables[0].Rows[0]["WELDEND_OUTLETID"].ToString();
                txtInletOd.Text = ds.Tables[0].Rows[0]["WELDEND_INLETOD"].ToString();
                txtOutletOd.Text = ds.Tables[0].Rows[0]["WELDEND_OUTLETOD"].ToString();
                cmbSizing.Text = ds.Tables[0].Rows[0][15].ToString();
                cmbValvDesign.Text = ds.Tables[0].Rows[0][16].ToString();
                cmbButtWeld.Text = ds.Tables[0].Rows[0][17].ToString();
                cmbSocketWeld.Text = ds.Tables[0].Rows[0][18].ToString();
                cmbFlangedEnd.Text = ds.Tables[0].Rows[0][19].ToString();
                cmbLeakage.Text = ds.Tables[0].Rows[0][20].ToString();
                txtPrilKc.Text = ds.Tables[0].Rows[0][21].ToString();
                txtPrilFl.Text = ds.Tables[0].Rows[0][22].ToString();
                txtCvOversize.Text = ds.Tables[0].Rows[0][23].ToString();
                txtMaxVelocity.Text = ds.Tables[0].Rows[0][24].ToString();
                txtAllSound.Text = ds.Tables[0].Rows[0][25].ToString();
                cmbFaceFinish.Text = ds.Tables[0].Rows[0][26].ToString();
                txtMinDesignTemp.Text = ds.Tables[0].Rows[0]["MIN_DESIGN_TEMP"].ToString();
                cmbFlangRating.Text = ds.Tables[0].Rows[0]["FLANGED_RATING"].ToString();
                cmbMinDesPress.Text = ds.Tables[0].Rows[0]["MIN_DESIGN_PRESSURE"].ToString();
                cmbLinSzeInlet.Text = ds.Tables[0].Rows[0]["ENDCONNSIZE_INLET"].ToString();
                cmbLinSzeoutlet.Text = ds.Tables[0].Rows[0]["ENDCONNSIZE_OUTLET"].ToString();
                cmbPipSchInlet.Text = ds.Tables[0].Rows[0]["ENDCONNSCH_INLET"].ToString();
                cmbPipSchOutlet.Text = ds.Tables[0].Rows[0]["ENDCONNSCH_OUTLET"].ToString();
                string vCustomIdOd = ds.Tables[0].Rows[0]["CUSTOMISED_IDOD"].ToString();
                // Both flags are stored as 1 or 0 by the save handlers, and only "1" ticks the
                // box. Ticking chkCustom here runs chkCustom_CheckedChanged, which skips its
                // recalculation while vSaveFlag is 1, so the stored Id/Od values are kept.
                if (vCustomIdOd == "1")
                {
                    chkCustom.Checked = true;
                }
                else
                {
                    chkCustom.Checked = false;
                }
                string vBsaOnly = ds.Tables[0].Rows[0]["BODY_ONLY"].ToString();
                if (vBsaOnly == "1")
                {
                    chkBsa.Checked = true;
                }
                else
                {
                    chkBsa.Checked = false;
                }
                bsaOnly = vBsaOnly;
                vSaveFlag = 0;
                bodyrateChangeFlag = 0;

            }
            else
            {
                // Depends on fluidType, which GetValveStyle has already set during Load.
                GetDefaultsFormvalues();
                btnSave.Visible = false;
                btnSaveNext.Visible = true;
            }
            // Clears the PapayaWhip highlight that a body rating prompt may have left.
            cmbEndConnection.BackColor = Color.White;
            cmbEndConnChild.BackColor = Color.White;
            // Re-applies the Weld End locking, because the end connection handler was silent while
            // the row was copied.
            if (cmbEndConnection.Text == "Weld End")
            {
                cmbFaceFinish.Enabled = false;
                cmbWeldEnd.Enabled = true;
            }
        }
        /// <summary>
        /// Fills the standards, constants, valve style, class leakage and body material from the
        /// BASIC_DFL row for the fluid type, with most columns read by position. It then proposes
        /// Flanged-ASME with RF and a spiral face finish. If the parent text matches a list item,
        /// setting it can run cmbEndConnection_SelectedIndexChanged, which clears the child.
        /// Setting the child and face finish afterwards keeps them. With no matching row nothing
        /// changes.
        /// </summary>
        private void GetDefaultsFormvalues()
        {
            DataSet ds = objBase.myDataSet("select * from BASIC_DFL where FLUID_TYPE='" + SqlText(fluidType) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbSizing.Text = ds.Tables[0].Rows[0][4].ToString();
                cmbValvDesign.Text = ds.Tables[0].Rows[0][5].ToString();
                cmbButtWeld.Text = ds.Tables[0].Rows[0][6].ToString();
                cmbSocketWeld.Text = ds.Tables[0].Rows[0][7].ToString();
                cmbFlangedEnd.Text = ds.Tables[0].Rows[0][8].ToString();
                cmbLeakage.Text = ds.Tables[0].Rows[0][9].ToString();
                txtPrilKc.Text = ds.Tables[0].Rows[0][10].ToString();
                txtPrilFl.Text = ds.Tables[0].Rows[0][11].ToString();
                txtCvOversize.Text = ds.Tables[0].Rows[0][12].ToString();
                txtMaxVelocity.Text = ds.Tables[0].Rows[0][13].ToString();
                txtAllSound.Text = ds.Tables[0].Rows[0][14].ToString();
                cmbValvStyle.Text = ds.Tables[0].Rows[0][2].ToString();
                cmbClassLeakage.Text = ds.Tables[0].Rows[0][3].ToString();
                txtBodyMaterial.Text = ds.Tables[0].Rows[0]["BODY_MTL"].ToString();
                cmbEndConnection.Text = "Flanged-ASME";
                cmbEndConnChild.Text = "RF";
                cmbFaceFinish.Text = "Spiral 250-500 AARH";


            }
        }
        #endregion

        #region Closeform
        /// <summary>
        /// Disposes every open form except this one and except forms whose ToString text equals
        /// that of a new MDIParent1, UserLogin or Explorer. Those three instances are built only to
        /// get the comparison text. The array is sized to the open form count, and i counts the
        /// entries filled.
        /// </summary>
        private void closeallforms()
        {
            Form[] vfrmCl = new Form[Application.OpenForms.Count];
            int i = 0;
            MDIParent1 mdi = new MDIParent1();
            UserLogin userLog = new UserLogin();
            Explorer ex = new Explorer(mdi);

            foreach (Form f in Application.OpenForms)
            {
                if (f.ToString() != mdi.ToString() && f != this && f.ToString() != userLog.ToString() && f.ToString() != ex.ToString())
                {
                    vfrmCl[i] = f;
                    i++;
                }
            }
            if (vfrmCl != null)
            {
                for (int j = 0; j < i; j++)
                    vfrmCl[j].Dispose();
            }
        }

        /// <summary>
        /// Builds the text handed to the invalidation store from twelve field values in a fixed
        /// order, each prefixed by "$". A body material of WCB with rating 300 starts the string as
        /// "$WCB$300$…". The position of each value identifies its field.
        /// </summary>
        private string GetFieldValues()
        {
            string[] values = new string[12]; //12 is upper bound 
            values[0] = txtBodyMaterial.Text;
            values[1] = cmbBodyRating.Text;
            values[2] = txtPrilFl.Text;
            values[3] = txtMaxVelocity.Text;
            values[4] = txtCvOversize.Text;
            values[5] = txtDesPressure.Text;
            values[6] = txtDesTemp.Text;
            values[7] = cmbEndConnChild.Text;
            values[8] = cmbEndConnection.Text;
            values[9] = cmbClassLeakage.Text;
            values[10] = txtShutPressure.Text;
            values[11] = cmbValvStyle.Text;
            for (int i = 0; i < 12; i++)
            {
                fieldValues = fieldValues + "$" + values[i];
            }
            return fieldValues;
        }

        #endregion

        /// <summary>
        /// Inlet and outlet get identical lists: sizes from schedule_mst in size order, schedules
        /// from basic_lst.
        /// </summary>
        private void FillLinesizeSchedule()
        {
            objBase.GetData(cmbLinSzeInlet, "select Distinct(pipeSize_in) from schedule_mst where pipeSize_in is not null order by pipeSize_in");
            objBase.GetData(cmbLinSzeoutlet, "select Distinct(pipeSize_in) from schedule_mst where pipesize_in is not null order by pipesize_in");
            objBase.GetData(cmbPipSchInlet, "select schedule from basic_lst where schedule <>' '");
            objBase.GetData(cmbPipSchOutlet, "select schedule from basic_lst where schedule <>' '");
        }

        /// <summary>
        /// Presets the inlet and outlet end connection sizes, and for Weld End the schedules, from
        /// the item's BASIC_GRG row. For a diameter unit other than mm, the line size text is used
        /// directly as the inch size. For mm, the inch size is looked up by pipeSize_mm. Schedules
        /// are copied only when inlet and outlet agree. Setting these combos can run their change
        /// handlers, which recalculate OD and ID when custom Id/Od is ticked.
        /// </summary>
        private void GetDefaultFromBasic()
        {
            DataSet ds = new DataSet();
            ds = objBase.myDataSet("Select LINESIZE_INLET,LINESIZE_OUTLET,SCHEDULE_INLET,SCHEDULE_OUTLET,REALOD_INLET,REALOD_OUTLET,DIAMETER_UNIT from BASIC_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string vDefInlet = ds.Tables[0].Rows[0]["LINESIZE_INLET"].ToString();
                string vDefOutlet = ds.Tables[0].Rows[0]["LINESIZE_OUTLET"].ToString();
                if (ds.Tables[0].Rows[0]["DIAMETER_UNIT"].ToString().ToLower() != "mm")
                {
                    cmbLinSzeInlet.Text = vDefInlet; cmbLinSzeoutlet.Text = cmbLinSzeInlet.Text;
                }
                else
                {
                    double inletMm, outletMm;
                    // Text that cannot be read as a number skips the query and leaves the combo as
                    // it is.
                    object result = TryReadNumber(vDefInlet, out inletMm) ? objBase.selectSingleValue("select pipeSize_in from schedule_mst where pipeSize_mm =" + inletMm.ToString("R", CultureInfo.InvariantCulture)) : null;
                    object result1 = TryReadNumber(vDefOutlet, out outletMm) ? objBase.selectSingleValue("select pipeSize_in from schedule_mst where pipeSize_mm =" + outletMm.ToString("R", CultureInfo.InvariantCulture)) : null;

                    if (result != System.DBNull.Value && result != null)
                    {
                        cmbLinSzeInlet.Text = result.ToString();
                    }
                    if (result1 != System.DBNull.Value && result1 != null)
                    {
                        // When the outlet lookup finds a value, the outlet takes the inlet's text.
                        cmbLinSzeoutlet.Text = cmbLinSzeInlet.Text;
                    }

                }
                if (cmbEndConnection.Text.ToLower() == "weld end")
                {
                    string schInet = ds.Tables[0].Rows[0]["SCHEDULE_INLET"].ToString();
                    string SchOutlet = ds.Tables[0].Rows[0]["SCHEDULE_OUTLET"].ToString();
                    if (schInet == SchOutlet)
                    {
                        cmbPipSchInlet.Text = schInet;
                        cmbPipSchOutlet.Text = SchOutlet;
                    }
                    cmbPipSchInlet.Enabled = true; cmbPipSchOutlet.Enabled = true;
                    cmbPipSchInlet.Enabled = true; cmbPipSchOutlet.Enabled = true;

                }
            }
        }

        #region AllControlEvents

        private void btnClose_Click(object sender, EventArgs e)
        {
            // nextFlag 0 records that the form was left without saving or moving on.
            GlobalClass.nextFlag = 0;
            Close();
        }

        /// <summary>
        /// The order matters. List fills come first so later Text assignments can match items.
        /// GetValveStyle runs before getSavedValue so fluidType is known. GetDefaultFromBasic runs
        /// before getSavedValue so saved sizes override basic ones. Units, valve size and line size
        /// are read after the values are placed; they feed later rating calculations and prompts,
        /// not the load itself. Any exception is shown, and the form stays open with whatever was
        /// filled.
        /// </summary>
        private void DefaultsForm_Load(object sender, EventArgs e)
        {
            try
            {
                GetValveStyle();
                GetLeakageClass();
                GetEndConnection();
                FillLinesizeSchedule();

                OleDbDataReader myReader;
                myReader = objBase.myReaderSelect("select body_rating from basic_lst where body_rating <>' '");

                if (myReader.HasRows)
                {
                    // Keeps the body rating handler silent while the items are added.
                    bodyrateChangeFlag = 1;
                    while (myReader.Read())
                    {
                        cmbBodyRating.Items.Add(myReader[0]);
                    }
                    bodyrateChangeFlag = 0;
                }
                // No rating is preselected; a saved row or getBodyRating supplies one.
                cmbBodyRating.Text = "";
                GetDefaultFromBasic();
                getSavedValue();

                lblItemId.Text = GlobalClass.itemId;
                GetUnits();
                GetFrmSizingSelection();
                GetBasicValues();

                txtShutPressure.Focus();
                // The dependent lists are reloaded for whichever parent ended up selected, because
                // the end connection handler was silent during getSavedValue.
                objBase.GetData(cmbEndConnChild, "select distinct(child) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and child<>''");
                objBase.GetData(cmbFaceFinish, "select distinct(FACE_FINISH) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and FACE_FINISH<>' '");
                objBase.GetData(cmbFlangRating, "select distinct(ENDCONN_RATING) from EndConn_Lst where Parent ='" + SqlText(cmbEndConnection.Text) + "' and ENDCONN_RATING<>''");
                if (cmbFaceFinish.Items.Count == 1)
                {
                    cmbFaceFinish.SelectedIndex = 0;
                }
                InvalidChecking();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void DefaultsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The catch variable ex shadows the Explorer field only inside the catch block.
                ex.makeChecked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Updates the item's existing DEFAULT_GRG row inside a transaction. For Weld End it first
        /// offers Socket Weld when the valve inlet size is 2 or less, and Butt Weld above that: 1.5
        /// offers Socket Weld and 3 offers Butt Weld. A size of 0 skips the offer.
        /// GlobalClass.revDefault and nextFlag are set, and the form closes, only after a row was
        /// updated and committed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
            con.Open();
            OleDbTransaction trans = con.BeginTransaction();
            try
            {
                int vErrorCode = ErrorHandle();
                if (vErrorCode != 1)
                {
                    if (cmbEndConnection.Text.StartsWith("Weld End"))
                    {
                        if (vValveSizeInlet != 0)
                        {
                            if (vValveSizeInlet <= 2)
                            {
                                if (cmbEndConnChild.Text != "Socket Weld")
                                {
                                    DialogResult dlgResult = MessageBox.Show("For Weld End,System recommends 'Socket Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        cmbEndConnChild.Text = "Socket Weld";
                                    }
                                }
                            }
                            else
                            {
                                if (cmbEndConnChild.Text != "Butt Weld")
                                {
                                    DialogResult dlgResult = MessageBox.Show("For Weld End,System recommends 'Butt Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        cmbEndConnChild.Text = "Butt Weld";
                                    }
                                }
                            }
                        }
                    }
                    Int64 vRatNum;
                    // Gives the numeric rating, so "1500SPECIAL" becomes 1500. Non-numeric text
                    // throws, and the catch rolls back.
                    if (cmbBodyRating.Text.EndsWith("SPECIAL"))
                    {
                        vRatNum = System.Convert.ToInt64(cmbBodyRating.Text.Remove(cmbBodyRating.Text.IndexOf('S')));
                    }
                    else
                    {
                        vRatNum = System.Convert.ToInt64(cmbBodyRating.Text);
                    }
                    int vBsaOnly = 0; int customIdOd = 0;
                    if (chkBsa.Checked)
                    {
                        vBsaOnly = 1;
                    }
                    else
                    {
                        vBsaOnly = 0;
                    }

                    if (chkCustom.Checked)
                    {
                        customIdOd = 1;
                    }
                    string endconnForPin = string.Empty;
                    // ENDCONN_FORPIN comes from the row matching parent and child. It stays empty
                    // when there is no row.
                    object result = objBase.selectSingleValue("select ENDCONN_FORPIN from Endconn_lst where CHILD='" + SqlText(cmbEndConnChild.Text) + "' and PARENT='" + SqlText(cmbEndConnection.Text) + "'");
                    if (result != System.DBNull.Value && result != null)
                    {
                        endconnForPin = result.ToString();
                    }

                    // OleDb binds ? placeholders by position, not by name. The 38 AddWithValue
                    // calls below must follow the SET list exactly, with ITEMID last for the
                    // WHERE.
                    OleDbCommand cmd = new OleDbCommand(@"update default_grg set [DESIGN_PRE]=?,[SHUTOFF_PRE]=?,[DESIGN_TEMP]=?,[BODY_RATING]=?,[VALVE_STYLE]=?,[BODY_MTL]=?,[SEAT_LEAKAGE]=?,[ENDCONN_PARENT]=?,[ENDCONN_CHILD]=?,[WELDEND_STYLE]=?,[WELDEND_INLETID]=?,[WELDEND_INLETOD]=?,[WELDEND_OUTLETID]=?,[WELDEND_OUTLETOD]=?,[STD_SIZING]=?,[STD_VALVEDESIGN]=?,[STD_BW]=?,[STD_SW]=?,[STD_FLANGED]=?,[STD_SEATLEAKAGE]=?,[CON_KC]=?,[CON_FL]=?,[CON_OVERSIZECV]=?,[CON_MAXVELOCITY]=?,[CON_MAXSL]=?,[FACEFINISH]=?,[MIN_DESIGN_TEMP]=?,"
                           + "[BODY_ONLY]=?,[RATING_NUMERIC]=?,[FLANGED_RATING]=?,[MIN_DESIGN_PRESSURE]=?,"
                           + "ENDCONNSIZE_INLET=?,ENDCONNSIZE_OUTLET=?,ENDCONNSCH_INLET=?,ENDCONNSCH_OUTLET=?,CUSTOMISED_IDOD=?,ENDCONNCHILD_FORPIN=? where [ITEMID]=?", con);
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtDesPressure.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtShutPressure.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtDesTemp.Text));
                    cmd.Parameters.AddWithValue("?", cmbBodyRating.Text);
                    cmd.Parameters.AddWithValue("?", cmbValvStyle.Text);
                    cmd.Parameters.AddWithValue("?", txtBodyMaterial.Text);
                    cmd.Parameters.AddWithValue("?", cmbClassLeakage.Text);
                    cmd.Parameters.AddWithValue("?", cmbEndConnection.Text);
                    cmd.Parameters.AddWithValue("?", cmbEndConnChild.Text);
                    cmd.Parameters.AddWithValue("?", cmbWeldEnd.Text);
                    cmd.Parameters.AddWithValue("?", txtInletId.Text);
                    cmd.Parameters.AddWithValue("?", txtInletOd.Text);
                    cmd.Parameters.AddWithValue("?", txtOutletId.Text);
                    cmd.Parameters.AddWithValue("?", txtOutletOd.Text);
                    cmd.Parameters.AddWithValue("?", cmbSizing.Text);
                    cmd.Parameters.AddWithValue("?", cmbValvDesign.Text);
                    cmd.Parameters.AddWithValue("?", cmbButtWeld.Text);
                    cmd.Parameters.AddWithValue("?", cmbSocketWeld.Text);
                    cmd.Parameters.AddWithValue("?", cmbFlangedEnd.Text);
                    cmd.Parameters.AddWithValue("?", cmbLeakage.Text);
                    // The constants go in as decimals. An empty or non-numeric box throws here.
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtPrilKc.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtPrilFl.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtCvOversize.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtMaxVelocity.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtAllSound.Text));
                    cmd.Parameters.AddWithValue("?", cmbFaceFinish.Text);
                    cmd.Parameters.AddWithValue("?", txtMinDesignTemp.Text);
                    cmd.Parameters.AddWithValue("?", vBsaOnly);
                    cmd.Parameters.AddWithValue("?", vRatNum);
                    cmd.Parameters.AddWithValue("?", cmbFlangRating.Text);
                    cmd.Parameters.AddWithValue("?", cmbMinDesPress.Text);
                    cmd.Parameters.AddWithValue("?", cmbLinSzeInlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbLinSzeoutlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbPipSchInlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbPipSchOutlet.Text);
                    cmd.Parameters.AddWithValue("?", customIdOd);
                    cmd.Parameters.AddWithValue("?", endconnForPin);
                    cmd.Parameters.AddWithValue("?", GlobalClass.itemId);
                    cmd.Transaction = trans;
                    // Runs inside the transaction; the lookups made through objBase above are
                    // separate and not part of it.
                    Int64 IRet = cmd.ExecuteNonQuery();

                    // When no row matched, nothing is committed and the form stays open.
                    if (IRet > 0)
                    {
                        GlobalClass.revDefault = true;
                        // This local shadows the field, but GetFieldValues still appends to the
                        // field and returns it.
                        string fieldValues = GetFieldValues();
                        // InvalidationSave is not given the transaction and runs before Commit.
                        objGeneral.InvalidationSave(fieldValues, this.Name, "DEFAULTS");
                        trans.Commit();
                        GlobalClass.nextFlag = 1;
                        Close();
                    }
                }

            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                StackFrame frame = st.GetFrame(0);
                int line = frame.GetFileLineNumber();

                Console.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message.ToString());
                // Rolling back undoes the update.
                trans.Rollback();
                trans.Dispose();
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves on without saving, signalling 1 as a completed save does.
            GlobalClass.nextFlag = 1;
            Close();
        }

        /// <summary>
        /// Inserts a new DEFAULT_GRG row and marks the item's DEFAULTS step in explorer_grg within
        /// the same transaction, so both commit or roll back together. Validation matches
        /// btnSave_Click, but there is no weld-end child recommendation here. The insert column
        /// list places RATING_NUMERIC before MIN_DESIGN_TEMP and BODY_ONLY, unlike the update, so
        /// the parameter order below follows this statement's own list.
        /// </summary>
        private void btnSaveNext_Click(object sender, EventArgs e)
        {

            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
            con.Open();
            OleDbTransaction trans = con.BeginTransaction();

            try
            {
                int vErrorCode = ErrorHandle();
                if (vErrorCode != 1)
                {
                    Int64 vRatNum;
                    if (cmbBodyRating.Text.EndsWith("SPECIAL"))
                    {
                        vRatNum = System.Convert.ToInt64(cmbBodyRating.Text.Remove(cmbBodyRating.Text.IndexOf('S')));
                    }
                    else
                    {
                        vRatNum = System.Convert.ToInt64(cmbBodyRating.Text);
                    }
                    int vBsaOnly = 0; int customIdOd = 0;
                    if (chkBsa.Checked)
                    {
                        vBsaOnly = 1;
                    }
                    else
                    {
                        vBsaOnly = 0;
                    }
                    if (chkCustom.Checked)
                    {
                        customIdOd = 1;
                    }
                    string endconnForPin = string.Empty;
                    object result = objBase.selectSingleValue("select ENDCONN_FORPIN from Endconn_lst where CHILD='" + SqlText(cmbEndConnChild.Text) + "' and PARENT='" + SqlText(cmbEndConnection.Text) + "'");
                    if (result != System.DBNull.Value && result != null)
                    {
                        endconnForPin = result.ToString();
                    }
                    Int64 ret;

                    OleDbCommand cmd = new OleDbCommand("Insert into Default_grg([ITEMID],[DESIGN_PRE],[SHUTOFF_PRE],[DESIGN_TEMP],[BODY_RATING],[VALVE_STYLE],[BODY_MTL],[SEAT_LEAKAGE],[ENDCONN_PARENT],[ENDCONN_CHILD],[WELDEND_STYLE],[WELDEND_INLETID],[WELDEND_INLETOD],[WELDEND_OUTLETID],[WELDEND_OUTLETOD],[STD_SIZING],[STD_VALVEDESIGN],[STD_BW],[STD_SW],[STD_FLANGED],[STD_SEATLEAKAGE],[CON_KC],[CON_FL],[CON_OVERSIZECV],[CON_MAXVELOCITY],[CON_MAXSL],[FACEFINISH],[RATING_NUMERIC],[MIN_DESIGN_TEMP],[BODY_ONLY],[FLANGED_RATING],[MIN_DESIGN_PRESSURE],[ENDCONNSIZE_INLET],[ENDCONNSIZE_OUTLET],[ENDCONNSCH_INLET],[ENDCONNSCH_OUTLET],[CUSTOMISED_IDOD],[ENDCONNCHILD_FORPIN]) values("
                           + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
                    cmd.Parameters.AddWithValue("?", GlobalClass.itemId);
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtDesPressure.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtShutPressure.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(txtDesTemp.Text));
                    cmd.Parameters.AddWithValue("?", cmbBodyRating.Text);
                    cmd.Parameters.AddWithValue("?", cmbValvStyle.Text);
                    cmd.Parameters.AddWithValue("?", txtBodyMaterial.Text);
                    cmd.Parameters.AddWithValue("?", cmbClassLeakage.Text);
                    cmd.Parameters.AddWithValue("?", cmbEndConnection.Text);
                    cmd.Parameters.AddWithValue("?", cmbEndConnChild.Text);
                    cmd.Parameters.AddWithValue("?", cmbWeldEnd.Text);
                    cmd.Parameters.AddWithValue("?", txtInletId.Text);
                    cmd.Parameters.AddWithValue("?", txtInletOd.Text);
                    cmd.Parameters.AddWithValue("?", txtOutletId.Text);
                    cmd.Parameters.AddWithValue("?", txtOutletOd.Text);
                    cmd.Parameters.AddWithValue("?", cmbSizing.Text);
                    cmd.Parameters.AddWithValue("?", cmbValvDesign.Text);
                    cmd.Parameters.AddWithValue("?", cmbButtWeld.Text);
                    cmd.Parameters.AddWithValue("?", cmbSocketWeld.Text);
                    cmd.Parameters.AddWithValue("?", cmbFlangedEnd.Text);
                    cmd.Parameters.AddWithValue("?", cmbLeakage.Text);
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtPrilKc.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtPrilFl.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtCvOversize.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtMaxVelocity.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDecimal(txtAllSound.Text));
                    cmd.Parameters.AddWithValue("?", cmbFaceFinish.Text);
                    cmd.Parameters.AddWithValue("?", vRatNum);
                    cmd.Parameters.AddWithValue("?", txtMinDesignTemp.Text);
                    cmd.Parameters.AddWithValue("?", vBsaOnly);
                    cmd.Parameters.AddWithValue("?", cmbFlangRating.Text);
                    cmd.Parameters.AddWithValue("?", cmbMinDesPress.Text);
                    cmd.Parameters.AddWithValue("?", cmbLinSzeInlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbLinSzeoutlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbPipSchInlet.Text);
                    cmd.Parameters.AddWithValue("?", cmbPipSchOutlet.Text);
                    cmd.Parameters.AddWithValue("?", customIdOd);
                    cmd.Parameters.AddWithValue("?", endconnForPin);


                    cmd.Transaction = trans;
                    ret = cmd.ExecuteNonQuery();
                    if (ret > 0)
                    {
                        // Only reached when the insert added a row; it shares the transaction.
                        OleDbCommand cmdexp = new OleDbCommand("update explorer_grg set DEFAULTS=1 where itemid=?", con);
                        cmdexp.Parameters.AddWithValue("?", GlobalClass.itemId);
                        cmdexp.Transaction = trans;
                        cmdexp.ExecuteNonQuery();
                        string fieldValues = GetFieldValues();
                        // Unlike InvalidationSave, this call also receives the item id.
                        objGeneral.InvalidationSaveNext(fieldValues, this.Name, GlobalClass.itemId);
                        trans.Commit();
                        GlobalClass.nextFlag = 1;
                        Close();
                    }

                }
            }
            catch (Exception ex)
            {
                // Undoes the insert and the explorer flag together.
                trans.Rollback();
                trans.Dispose();
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// When not loading, it blanks the child, face finish, weld style and flange rating, then
        /// reloads them for the new parent. For other parents it locks the Id/Od boxes and disables
        /// and deselects custom Id/Od and the schedules. Weld End instead sets style None and
        /// enables those controls. Sizes and schedules are then re-applied from BASIC_GRG. The
        /// error icons are cleared whenever a parent is set, even during loading.
        /// </summary>
        private void cmbEndConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (vSaveFlag == 0)
                {
                    cmbEndConnChild.Text = "";
                    cmbFaceFinish.Text = "";
                    cmbWeldEnd.Text = "";
                    cmbFlangRating.Text = "";
                    GetEnconnectionParentChanges();
                    if (cmbEndConnection.Text != "Weld End")
                    {
                        txtInletId.ReadOnly = true;
                        txtInletOd.ReadOnly = true;
                        txtOutletId.ReadOnly = true;
                        txtOutletOd.ReadOnly = true;
                        chkCustom.Enabled = false;
                        cmbPipSchInlet.Enabled = false;
                        cmbPipSchOutlet.Enabled = false;
                        // Deselecting blanks the schedules, so a non-Weld End save stores empty
                        // schedules.
                        cmbPipSchInlet.SelectedIndex = -1;
                        cmbPipSchOutlet.SelectedIndex = -1;
                    }
                    else
                    {
                        cmbWeldEnd.Text = "None";
                        chkCustom.Enabled = true;
                        cmbPipSchInlet.Enabled = true;
                        cmbPipSchOutlet.Enabled = true;
                    }
                    // GetDefaultFromBasic now sees the new parent and fills schedules only for
                    // Weld End.
                    GetDefaultFromBasic();
                }
                if (cmbEndConnection.Text != "")
                {
                    errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void txtBodyMaterial_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Opens the body material picker; F1 in the box does the same.
                DisplayBodyMaterial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbWeldEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvBodyMaterial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any cell click accepts the current cell as the body material and recalculates
                // the rating.
                getBodyRating();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbValvStyle_KeyDown(object sender, KeyEventArgs e)
        {

            // Swallowing every key leaves this list to be picked with the mouse; the other KeyDown
            // handlers that only set SuppressKeyPress do the same for their combos.
            e.SuppressKeyPress = true;
        }

        private void cmbClassLeakage_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbEndConnection_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbEndConnChild_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbWeldEnd_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbFaceFinish_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbSizing_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbButtWeld_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbSocketWeld_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbFlangedEnd_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbLeakage_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void txtDesPressure_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke filtering is delegated to objGeneral.CheckDigitDouble, shared by the
            // pressure, temperature and FL boxes.
            objGeneral.CheckDigitDouble(txtDesPressure, e);
        }

        private void txtShutPressure_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigitDouble(txtShutPressure, e);
        }

        private void txtDesTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigitDouble(txtDesTemp, e);
        }

        private void DefaultsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape hides only the grid; the panel behind it stays until its X button is used.
            if (e.KeyCode == Keys.Escape)
            {
                dgvBodyMaterial.Visible = false;
            }
        }

        private void btnCancelBody_Click(object sender, EventArgs e)
        {
            // Closes the picker without changing the body material.
            pnlBodyMatl.Visible = false;
        }

        private void cmbBodyRating_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation goes to whichever save button is visible, which depends on whether a
            // saved row exists; typed characters are swallowed.
            if (btnSave.Visible)
            {
                objGeneral.MoveToNextControl(btnSave, e);
            }
            else
            {
                objGeneral.MoveToNextControl(btnSaveNext, e);
            }
            e.SuppressKeyPress = true;

        }

        /// <summary>
        /// Keeps design pressure at least equal to shut-off pressure. Shut-off 50 with design 40
        /// changes design to "50", which in turn raises txtDesPressure_TextChanged. Unreadable text
        /// counts as 0. errorProvider1.Clear removes icons from every control, not just this box.
        /// </summary>
        private void txtShutPressure_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtShutPressure.Text != "")
                {
                    errorProvider1.Clear();
                }

                if (txtShutPressure.Text != "" && txtDesPressure.Text != "")
                {
                    double shutpress;
                    double.TryParse(txtShutPressure.Text, out shutpress);
                    double despress;
                    double.TryParse(txtDesPressure.Text, out despress);
                    if (shutpress > despress)
                    {
                        txtDesPressure.Text = txtShutPressure.Text;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Runs only when not loading and not filling the rating list. It sets the end connection
        /// rating matching this body rating and parent, then gives recommendations: below 900 it
        /// suggests Flanged-ASME with RF, and 900 or more suggests Weld End. Every prompt changes
        /// controls only on Yes.
        /// </summary>
        private void cmbBodyRating_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (vSaveFlag == 0)
                {
                    if (bodyrateChangeFlag == 0)
                    {
                        if (cmbBodyRating.Text != "")
                        {
                            // RatingDigits strips SPECIAL and SqlNumber renders the digits for the
                            // numeric BODY_RATING comparison.
                            object result = objBase.selectSingleValue("select ENDCONN_RATING from ENDCONN_LST where BODY_RATING=" + SqlNumber(RatingDigits(cmbBodyRating.Text)) + " and parent='" + SqlText(cmbEndConnection.Text) + "'");
                            if (result != System.DBNull.Value && result != null)
                            {
                                cmbFlangRating.Text = result.ToString();
                            }

                            errorProvider1.Clear();
                            DialogResult dlgResult;
                            // "600SPECIAL" reads as 600 and takes this branch; "1500" takes the
                            // else.
                            if (Convert.ToInt16(RatingDigits(cmbBodyRating.Text)) < 900)
                            {
                                // Any parent other than Flanged-ASME, Flanged-DIN included, gets
                                // this prompt. The following else-if therefore only ever sees
                                // Flanged-ASME.
                                if (cmbEndConnection.Text != "Flanged-ASME")
                                {
                                    dlgResult = MessageBox.Show("Since the body rating is changed,System recommends endconnection Flanged-ASME,child RF.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        // Setting the parent may run
                                        // cmbEndConnection_SelectedIndexChanged, which clears the
                                        // child, so RF is set after it.
                                        // GetEnconnectionParentChanges then reloads the lists.
                                        // PapayaWhip marks the two changed fields until they are
                                        // clicked.
                                        cmbEndConnection.Text = "Flanged-ASME";
                                        cmbEndConnChild.Text = "RF";
                                        GetEnconnectionParentChanges();
                                        cmbEndConnection.BackColor = Color.PapayaWhip;
                                        cmbEndConnChild.BackColor = Color.PapayaWhip;
                                    }
                                }
                                else if (cmbEndConnection.Text.StartsWith("Flanged") && cmbEndConnChild.Text != "RF")
                                {
                                    dlgResult = MessageBox.Show("For Flanged,System recommends 'RF'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        cmbEndConnChild.Text = "RF";

                                    }
                                }

                                // Reached when a Weld End parent was kept by answering No; the
                                // valve size, not the line size, picks the child.
                                if (cmbEndConnection.Text.StartsWith("Weld End"))
                                {
                                    if (vValveSizeInlet != 0)
                                    {
                                        if (vValveSizeInlet <= 2)
                                        {
                                            if (cmbEndConnChild.Text != "Socket Weld")
                                            {
                                                dlgResult = MessageBox.Show("For Weld End,System recommends 'Socket Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (dlgResult == DialogResult.Yes)
                                                {
                                                    cmbEndConnChild.Text = "Socket Weld";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (cmbEndConnChild.Text != "Butt Weld")
                                            {
                                                dlgResult = MessageBox.Show("For Weld End,System recommends 'Butt Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (dlgResult == DialogResult.Yes)
                                                {
                                                    cmbEndConnChild.Text = "Butt Weld";
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                string strChild = "";
                                // A line size of 2 or less suggests Socket Weld and larger
                                // suggests Butt Weld; 0 from a missing line size also gives Socket
                                // Weld.
                                if (vLinesizeInlet <= 2)
                                {
                                    strChild = "Socket Weld";
                                }
                                else
                                {
                                    strChild = "Butt Weld";
                                }
                                if (cmbEndConnection.Text != "Weld End")
                                {
                                    dlgResult = MessageBox.Show("Since the body rating is changed,System recommends endconnection Weld End,child " + strChild + ".\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        cmbEndConnection.Text = "Weld End";
                                        if (vLinesizeInlet <= 2)
                                        {
                                            cmbEndConnChild.Text = "Socket Weld";
                                        }
                                        else
                                        {
                                            cmbEndConnChild.Text = "Butt Weld";
                                        }
                                        GetEnconnectionParentChanges();
                                        cmbEndConnection.BackColor = Color.PapayaWhip;
                                        cmbEndConnChild.BackColor = Color.PapayaWhip;
                                    }
                                }
                                else if (cmbEndConnection.Text.StartsWith("Weld End"))
                                {
                                    if (vValveSizeInlet != 0)
                                    {
                                        if (vValveSizeInlet <= 2)
                                        {
                                            if (cmbEndConnChild.Text != "Socket Weld")
                                            {
                                                dlgResult = MessageBox.Show("For Weld End,System recommends 'Socket Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (dlgResult == DialogResult.Yes)
                                                {
                                                    cmbEndConnChild.Text = "Socket Weld";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (cmbEndConnChild.Text != "Butt Weld")
                                            {
                                                dlgResult = MessageBox.Show("For Weld End,System recommends 'Butt Weld'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (dlgResult == DialogResult.Yes)
                                                {
                                                    cmbEndConnChild.Text = "Butt Weld";
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (cmbEndConnection.Text.StartsWith("Flanged") && cmbEndConnChild.Text != "RTJ")
                                {
                                    // Any flanged parent whose child is not RTJ gets this prompt
                                    // at 900 and above.
                                    dlgResult = MessageBox.Show("For Flanged,System recommends 'RTJ'.\nDo you want to reset it", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        cmbEndConnChild.Text = "RTJ";

                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbEndConnection_Click(object sender, EventArgs e)
        {
            // Clicking removes the highlight left by a body rating prompt.
            cmbEndConnection.BackColor = Color.White;
        }

        private void cmbEndConnChild_Click(object sender, EventArgs e)
        {
            cmbEndConnChild.BackColor = Color.White;
        }

        /// <summary>
        /// When not loading, face finish follows the child. Weld End gives NA and locks it. Under
        /// Flanged-ASME, RF or FF gives the spiral finish and anything else gives NA and locks it.
        /// Other parents leave face finish untouched.
        /// </summary>
        private void cmbEndConnChild_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (vSaveFlag == 0)
                {

                    if (cmbEndConnection.Text == "Weld End")
                    {
                        cmbWeldEnd.Enabled = true;
                        cmbFaceFinish.Text = "NA";
                        cmbFaceFinish.Enabled = false;
                    }
                    else if (cmbEndConnection.Text == "Flanged-ASME")
                    {
                        if (cmbEndConnChild.Text == "RF" || cmbEndConnChild.Text == "FF")
                        {
                            cmbFaceFinish.Enabled = true;
                            cmbFaceFinish.Text = "Spiral 250-500 AARH";
                        }
                        else
                        {
                            cmbFaceFinish.Text = "NA"; cmbFaceFinish.Enabled = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void txtDesPressure_KeyUp(object sender, KeyEventArgs e)
        {


        }

        private void txtDesTemp_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtBodyMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the picker; the shared helper handles moving on to the body rating.
            if (e.KeyCode == Keys.F1)
            {
                DisplayBodyMaterial();
            }
            objGeneral.MoveToNextControl(cmbBodyRating, e);
        }

        private void cmbClassLeakage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLeakage.Text != "")
            {
                // Tests the standard leakage combo, not this one, before clearing all icons.
                errorProvider1.Clear();
            }
        }

        private void txtDesPressure_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDesPressure.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void txtDesTemp_TextChanged(object sender, EventArgs e)
        {
            if (txtDesTemp.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtBodyMaterial_TextChanged(object sender, EventArgs e)
        {
            if (txtBodyMaterial.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtShutPressure_KeyDown(object sender, KeyEventArgs e)
        {
            // The keyboard chain runs shut-off pressure, design pressure, design temperature,
            // minimum design temperature, body material, body rating, then the visible save
            // button.
            objGeneral.MoveToNextControl(txtDesPressure, e);
        }

        private void txtDesPressure_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtDesTemp, e);
        }

        private void txtDesTemp_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtMinDesignTemp, e);
        }

        private void dgvBodyMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            // Return accepts the current cell, as a click does.
            if (e.KeyCode == Keys.Return)
            {
                getBodyRating();
            }
        }

        private void txtPrilFl_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigitDouble(txtPrilFl, e);
        }

        /// <summary>
        /// Applies the shut-off rule again when the design box is left. If a body material is set,
        /// it then recalculates the body rating from the final pressure. Both pressure boxes must
        /// have text.
        /// </summary>
        private void txtDesPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDesPressure.Text != "")
                {
                    errorProvider1.Clear();
                }

                if (txtShutPressure.Text != "" && txtDesPressure.Text != "")
                {
                    double shutpress;
                    double.TryParse(txtShutPressure.Text, out shutpress);
                    double despress;
                    double.TryParse(txtDesPressure.Text, out despress);
                    if (shutpress > despress)
                    {
                        txtDesPressure.Text = txtShutPressure.Text;
                    }

                    if (txtBodyMaterial.Text != "")
                    {
                        getBodyRating();

                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }

        }

        /// <summary>
        /// On entry, a design pressure below shut-off is raised to it. An empty design box counts
        /// as 0 and so takes the shut-off text; with both empty, nothing changes because 0 is not
        /// less than 0.
        /// </summary>
        private void txtDesPressure_Enter(object sender, EventArgs e)
        {
            try
            {
                double despress;
                double.TryParse(txtDesPressure.Text, out despress);
                double shutpress;
                double.TryParse(txtShutPressure.Text, out shutpress);
                if (despress < shutpress)
                {
                    txtDesPressure.Text = txtShutPressure.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void txtDesTemp_Leave(object sender, EventArgs e)
        {
            // A new design temperature can select a different rating row, so the rating is
            // recalculated when a material is set.
            if (txtBodyMaterial.Text != "")
            {
                getBodyRating();

            }
        }

        private void cmbValvStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtMinDesignTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // The minimum design temperature has no further checks here; it is saved as text.
            objGeneral.MoveToNextControl(txtBodyMaterial, e);
        }

        private void txtMinDesignTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigitDouble(txtMinDesignTemp, e);
        }

        /// <summary>
        /// Recalculates the inlet OD and ID, then copies the size to the outlet. That can run the
        /// outlet handler, which recalculates the outlet as well.
        /// </summary>
        private void cmbLinSzeInlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRealodInlet();
            if (cmbLinSzeInlet.Text != "")
            {
                errorProvider1.Clear();
                cmbLinSzeoutlet.Text = cmbLinSzeInlet.Text;
            }
        }

        private void cmbLinSzeoutlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outlet size changes recalculate only the outlet, so a separately chosen outlet size
            // is kept.
            GetRealOdOutlet();
        }

        private void cmbPipSchOutlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRealOdOutlet();
        }

        /// <summary>
        /// Mirrors the inlet schedule to the outlet in the same way as the size, after
        /// recalculating the inlet.
        /// </summary>
        private void cmbPipSchInlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRealodInlet();
            if (cmbPipSchInlet.Text != "")
            {
                errorProvider1.Clear();
                cmbPipSchOutlet.Text = cmbPipSchInlet.Text;
            }

        }

        /// <summary>
        /// Ticking outside loading unlocks the four Id/Od boxes and fills them from schedule_mst.
        /// While loading, the saved values are kept. Unticking always clears all four boxes.
        /// </summary>
        private void chkCustom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCustom.Checked)
                {
                    if (vSaveFlag != 1)
                    {
                        txtInletId.ReadOnly = false;
                        txtInletOd.ReadOnly = false;
                        txtOutletId.ReadOnly = false;
                        txtOutletOd.ReadOnly = false;
                        GetRealodInlet();
                        GetRealOdOutlet();
                    }
                }
                else
                {
                    txtInletId.Text = ""; txtInletOd.Text = ""; txtOutletId.Text = ""; txtOutletOd.Text = "";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbFlangRating_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        private void cmbFlangRating_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing is swallowed, so the end connection rating is only picked from its list or
            // set by code.
            e.SuppressKeyPress = true;
        }

        #endregion
    }
}
