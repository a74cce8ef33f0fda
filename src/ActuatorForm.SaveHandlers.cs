/*
 * Saves the actuator record and handles the input events of the actuator form. btnSave_Click runs
 * two checks, calls a fixed series of form helpers, then replaces the item's ACTUATOR_GRG row and
 * sets status columns in explorer_grg for GlobalClass.itemId. SaveNextFlag and Flagcalc decide
 * which status value is written and which invalidation call runs. Before the form closes, the
 * saved row is compared with RACTUATORDATA_GRG, and the drawing flag is raised when they differ.
 * The other handlers clear errorProvider1 once a field has text, filter keystrokes through
 * objGeneral, fill drop-downs from ACTUATOR_LST, and switch which fields can be edited in manual
 * mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class ActuatorForm : Form
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Convert.ToString turns a null object into an empty string, so a
        /// null item ID gives itemid='' rather than an exception.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Validates the form, writes one ACTUATOR_GRG row for the current item, updates its
        /// explorer_grg status and closes the form. A failing check or an insert that returns 0
        /// leaves the form open with nothing further done.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only iReturn, the row count from the insert, decides whether the status updates
                // and the close that follow will run.
                long iReturn = 0;
                long lRet = 0;
                long iRet = 0;
                string sKeyNames = "";
                // Starts as DBNull so that an empty operations combo stores NULL in VOLTANK_OPERS
                // rather than an empty string.
                object vOptNo = DBNull.Value;
                // The save goes ahead only when nullcheck and then NullcheckforSave both return
                // something other than 1. The second check runs only after the first has passed.
                Int32 icheck = nullcheck();
                if (icheck != 1)
                {
                    Int32 iSavecheck = NullcheckforSave();
                    if (iSavecheck != 1)
                    {
                        // These helpers run before the row is built, so whatever they change on
                        // the form is what the insert reads.
                        CheckVPActionForPistnCylindr();
                        UpdateAirsetQty();
                        CheckUpdateSelectionTable();
                        SetSelectionATM();
                        setCheckPrint();
                        SaveDataintoAL();
                        SetCheckIntegralSupply();
                        if (cmbOperationsNo.Text != "")
                            vOptNo = cmbOperationsNo.Text;

                        // An empty hand-wheel model is stored as "NA" rather than as an empty
                        // string.
                        string Hwmodel = "";
                        if (cmbHWmodel.Text != "")
                            Hwmodel = cmbHWmodel.Text;
                        else if (cmbHWmodel.Text == "")
                            Hwmodel = "NA";
                        SpringRangeMsg();

                        // The match is case-sensitive, so any type text other than exactly
                        // "Electrical" takes the non-electrical insert.
                        if (cmbActuatrType.Text != "Electrical")
                        {
                            // The existing data is removed before the insert in both branches. A
                            // failure between the delete and the insert reaches the catch with the
                            // old data already gone.
                            DeleteAlreadyExistingData();
                            
                            // The ? markers are OLE DB positional parameters, so the arguments
                            // must stay in the same order as the column list. Inserting or moving
                            // a column means changing both lists at the same index.
                            iReturn = objBase.myInsertUpdateDelete("insert into ACTUATOR_GRG(ITEMID,ACT_TYPE,ACT_ACTION,FAIL_POSITION,ACT_MAKE,ACT_MODEL,TUBING_SIZE,TUBING_MTL,HAND_WHEEL,HW_MODEL,VOLTANK_SUPPLY,VOLTANK_CAPACITY,VOLTANK_MOUNTING,VOLTANK_MTL,VOLTANK_OPERS,BACKUP_SYSTEM,RATED_TRAVEL,ACT_SIZE,SPRING_RANGE,SHUTTOFF_PRE,SUPPLY_PRE,PILOT_STROKE,DUTY,STARTS_HR,POTENTIO_METER,POS_TRANS,CONTACTS,CABLE_GLAND,LIMIT_SWITCH,TORQUE_SWITCH,SPACE_HEATER,CERTIFICATION,INPUT_SIGNAL,VOLTAGE,CURRENT_HZ,CURRENT_TYPE,VOLT,POSITIONER,CONSTRUCTION,MOUNTING,REQ_SUPLYPRE,CONS_SUPLYPRE,ACTLIMIT_PRE,CALC_THRUST,MAX_THRUST,ACT_SERIES,CALC_MODE,PRINT_THRUST,BACKUP_DTLS,VOLTANK_REQUIRED,WITHINTEGRAL_SUPPLY,SPEC_CODE,ORIFICE,TRAVEL_UNIT,WIRING_DIAGRAM,FITTING_MAKE,TUBING_MAKE,CATALOGUE_ORIFICE)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", GlobalClass.itemId, cmbActuatrType.Text, cmbActuatrAction.Text, cmbFailPosition.Text, cmbMake.Text, cmbModel.Text, cmbTubingSize.Text, cmbTubingMaterial.Text, cmbHandWheel.Text, Hwmodel, txtTankSuply.Text, cmbTankCapacity.Text, cmbTankMounting.Text, cmbTankMaterial.Text, vOptNo, cmbBackUp.Text, txtRatedLevel.Text, txtSize.Text, txtSpringRange.Text, txtShutPressure.Text, txtSupplyPre.Text, txtPioletStroke.Text, cmbDuty.Text, cmbStarts.Text, cmbPotentiometer.Text, cmbPosTransmitter.Text, cmbContacts.Text, cmbCableGland.Text, cmbLS.Text, cmbTorqSwitch.Text, cmbSpaceHeater.Text, txtCertification.Text, cmbInputSignal.Text, cmbVoltage1.Text, txtVoltage1Hz.Text, cmbVoltage2.Text, txtVoltage2.Text, cmbPositioner.Text, cmbConstruction.Text, cmbMounting.Text, txtMaxAllowable.Text, txtSupply.Text, txtActuatorLimit.Text, txtThrustCalculatd.Text, txtMaxThrust.Text, cmbSeries.Text, atm, prnt, txtBackUpdetails.Text, cmbVoltankYesNo.Text, vchkIntegralSupply, txtSpecCode.Text, diamtrOrifice, lblunitStroke.Text, txtWiringDiagrm.Text, cmbFittingMake.Text, cmbTubingMake.Text, vCatelogOrifice);
                        }
                        else if (cmbActuatrType.Text == "Electrical")
                        {
                            DeleteAlreadyExistingData();
                            
                            // This insert matches the non-electrical one except that CALC_THRUST
                            // is taken from txtElectricThrust instead of txtThrustCalculatd.
                            iReturn = objBase.myInsertUpdateDelete("insert into ACTUATOR_GRG(ITEMID,ACT_TYPE,ACT_ACTION,FAIL_POSITION,ACT_MAKE,ACT_MODEL,TUBING_SIZE,TUBING_MTL,HAND_WHEEL,HW_MODEL,VOLTANK_SUPPLY,VOLTANK_CAPACITY,VOLTANK_MOUNTING,VOLTANK_MTL,VOLTANK_OPERS,BACKUP_SYSTEM,RATED_TRAVEL,ACT_SIZE,SPRING_RANGE,SHUTTOFF_PRE,SUPPLY_PRE,PILOT_STROKE,DUTY,STARTS_HR,POTENTIO_METER,POS_TRANS,CONTACTS,CABLE_GLAND,LIMIT_SWITCH,TORQUE_SWITCH,SPACE_HEATER,CERTIFICATION,INPUT_SIGNAL,VOLTAGE,CURRENT_HZ,CURRENT_TYPE,VOLT,POSITIONER,CONSTRUCTION,MOUNTING,REQ_SUPLYPRE,CONS_SUPLYPRE,ACTLIMIT_PRE,CALC_THRUST,MAX_THRUST,ACT_SERIES,CALC_MODE,PRINT_THRUST,BACKUP_DTLS,VOLTANK_REQUIRED,WITHINTEGRAL_SUPPLY,SPEC_CODE,ORIFICE,TRAVEL_UNIT,WIRING_DIAGRAM,FITTING_MAKE,TUBING_MAKE,CATALOGUE_ORIFICE)values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", GlobalClass.itemId, cmbActuatrType.Text, cmbActuatrAction.Text, cmbFailPosition.Text, cmbMake.Text, cmbModel.Text, cmbTubingSize.Text, cmbTubingMaterial.Text, cmbHandWheel.Text, Hwmodel, txtTankSuply.Text, cmbTankCapacity.Text, cmbTankMounting.Text, cmbTankMaterial.Text, vOptNo, cmbBackUp.Text, txtRatedLevel.Text, txtSize.Text, txtSpringRange.Text, txtShutPressure.Text, txtSupplyPre.Text, txtPioletStroke.Text, cmbDuty.Text, cmbStarts.Text, cmbPotentiometer.Text, cmbPosTransmitter.Text, cmbContacts.Text, cmbCableGland.Text, cmbLS.Text, cmbTorqSwitch.Text, cmbSpaceHeater.Text, txtCertification.Text, cmbInputSignal.Text, cmbVoltage1.Text, txtVoltage1Hz.Text, cmbVoltage2.Text, txtVoltage2.Text, cmbPositioner.Text, cmbConstruction.Text, cmbMounting.Text, txtMaxAllowable.Text, txtSupply.Text, txtActuatorLimit.Text, txtElectricThrust.Text, txtMaxThrust.Text, cmbSeries.Text, atm, prnt, txtBackUpdetails.Text, cmbVoltankYesNo.Text, vchkIntegralSupply, txtSpecCode.Text, diamtrOrifice, lblunitStroke.Text, txtWiringDiagrm.Text, cmbFittingMake.Text, cmbTubingMake.Text, vCatelogOrifice);
                        }
                        // A return of 0 shows no message. The form stays open and explorer_grg is
                        // left as it was.
                        if (iReturn > 0)
                        {
                            // Only the values 1 and 0 are handled. Any other SaveNextFlag saves
                            // the row but neither updates the status nor closes the form.
                            if (SaveNextFlag == 1)
                            {
                                // Marks the actuator step as done (ACTUATOR = 1) before the
                                // invalidation pass for save-and-next.
                                lRet = objBase.myInsertUpdateDelete("update explorer_grg set ACTUATOR =" + 1 + " where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");
                                GlobalClass.nextFlag = 1;
                                sKeyNames = GetFieldValues();
                                objGeneral.InvalidationSaveNext(sKeyNames, this.Name, GlobalClass.itemId);
                                // Adds a RACTUATORNUM_GRG row for the item on every save-and-next,
                                // whatever the row count the previous insert returned.
                                iRet = objBase.myInsertUpdateDelete("insert into RACTUATORNUM_GRG(itemid) values('" + EscapeSqlText(GlobalClass.itemId) + "')");
                                // When Flagcalc is 0, the ACTUATOR value written above is reset to
                                // 0, so this path ends with status 0 rather than 1.
                                if (Flagcalc == 0)
                                {
                                    objBase.myInsertUpdateDelete("update explorer_grg set ACTUATOR=" + 0 + " where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");
                                }

                                GlobalClass.nextFlag = 1;
                                // nextFlag is set to 1 again just before the close, whatever the
                                // calls above did to it.
                                Close();
                            }
                            else if (SaveNextFlag == 0)
                            {
                                // A plain save first sets ACTUATOR to 1. The branch below may then
                                // raise it to 2 or leave it for InvalidationSave.
                                lRet = objBase.myInsertUpdateDelete("update explorer_grg set ACTUATOR =" + 1 + " where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");
                                // This global is what the comparison block further down tests.
                                GlobalClass.revActuator = true;

                                // Opened here and closed only on the normal path through this
                                // branch. The queries in between go through objBase.
                                OleDbConnection con = new OleDbConnection(GlobalClass.conGlobal);
                                if (con.State == ConnectionState.Closed)
                                    con.Open();

                                // In non-manual mode (atm other than "M") Flagcalc decides: 1 runs
                                // InvalidationSave, and 0 sets ACTUATOR to 2 with no invalidation.
                                // Manual mode always runs InvalidationSave.
                                if (atm != "M")
                                {
                                    if (Flagcalc == 1)
                                    {
                                        sKeyNames = GetFieldValues();
                                        objGeneral.InvalidationSave(sKeyNames, this.Name, "ACTUATOR");
                                    }
                                    else if (Flagcalc == 0)
                                    {
                                        lRet = objBase.myInsertUpdateDelete("update explorer_grg set ACTUATOR =" + 2 + " where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");
                                    }
                                }
                                else if (atm == "M")
                                {
                                    sKeyNames = GetFieldValues();
                                    objGeneral.InvalidationSave(sKeyNames, this.Name, "ACTUATOR");
                                }

                                // revActuator was set true a few lines above, so the comparison is
                                // expected to run on every plain save.
                                if (GlobalClass.revActuator == true)
                                {
                                    // Both tables are read for the same item, and only the first
                                    // row of each is compared.
                                    DataSet ds = objBase.myDataSet("select * from ACTUATOR_GRG where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");
                                    DataSet ds1 = objBase.myDataSet("select * from RACTUATORDATA_GRG where itemid='" + EscapeSqlText(GlobalClass.itemId) + "'");

                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        if (ds1.Tables[0].Rows.Count > 0)
                                        {
                                            // Columns 1 to 52 are compared by index, skipping
                                            // column 0. This works only while both tables keep the
                                            // same column order for those positions. If both
                                            // tables hold 3 in column 4, nothing is added. If one
                                            // holds 3 and the other 4, that column's caption is
                                            // listed.
                                            for (int INC = 1; INC <= 52; INC++)
                                            {
                                                // ToString makes DBNull and an empty string compare
                                                // as equal, and a number compares by its text.
                                                if (ds.Tables[0].Rows[0][INC].ToString() != ds1.Tables[0].Rows[0][INC].ToString())
                                                {
                                                    lvSizing.Items.Add(ds.Tables[0].Columns[INC].Caption);
                                                }
                                            }
                                        }
                                    }
                                }

                                // lvSizing is not cleared here, so items already in the list also
                                // trigger the update. Only rows whose drawing is exactly 1 move to
                                // 2.
                                if (lvSizing.Items.Count > 0)
                                {
                                    objBase.myInsertUpdateDelete("update explorer_grg set drawing=2 where itemid='" + EscapeSqlText(GlobalClass.itemId) + "' and drawing=1");

                                }
                                con.Close();
                                GlobalClass.nextFlag = 1;
                                Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, helpers or queries ends here with its message,
                // and the form stays open. Writes already made before the exception are not undone
                // by this handler.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// ErrorProvider.Clear removes every error icon the provider shows, not only the one on
        /// this box. Emptying the box again does not restore any icon.
        /// </summary>
        private void txtSupplyPre_TextChanged(object sender, EventArgs e)
        {// For Setting Error Provider Icon
            if (txtSupplyPre.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtShutPressure_TextChanged(object sender, EventArgs e)
        {// For Setting Error Provider Icon
            if (txtShutPressure.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Suppressing every key press means the value can only be chosen from the list.
        /// </summary>
        private void cmbVoltankYesNo_KeyDown(object sender, KeyEventArgs e)
        {// For Preventing Typing
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// The options are queried from ACTUATOR_LST again each time the list opens, skipping empty
        /// VOLUME_TANK entries.
        /// </summary>
        private void cmbVoltankYesNo_DropDown(object sender, EventArgs e)
        {// For Getting Volume Tank Options
            try
            {
                objBase.GetData(cmbVoltankYesNo, "select VOLUME_TANK from ACTUATOR_LST where VOLUME_TANK <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Typing is blocked because this box is filled from the back-up selection through
        /// GetBackUpdetails.
        /// </summary>
        private void txtBackUpdetails_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// The panel is recalculated only while savedItemFlag is 0. Selection changes made while it
        /// is non-zero leave the panel as it is.
        /// </summary>
        private void cmbVoltankYesNo_SelectedIndexChanged(object sender, EventArgs e)
        {// For Enabling And Disbling Volume Tank Panel
            try
            {
                if (savedItemFlag == 0)
                {
                    EnableDisablePanlVolume();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// objGeneral.CheckDigit decides which key presses reach the box. An exception from it only
        /// shows a message.
        /// </summary>
        private void txtTankSuply_KeyPress(object sender, KeyPressEventArgs e)
        {// Accepts Only Digits
            try
            {
                objGeneral.CheckDigit(txtTankSuply, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// CheckDigitDouble is the filter used for decimal fields, while CheckDigit is used for
        /// whole-number ones.
        /// </summary>
        private void txtSupplyPre_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting Digit And Only One Period
            try
            {
                objGeneral.CheckDigitDouble(txtSupplyPre, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The details are cleared before being fetched again, so a back-up choice that returns
        /// nothing leaves the box empty rather than stale.
        /// </summary>
        private void cmbBackUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtBackUpdetails.Text = "";
                GetBackUpdetails();//For Getting BackUP details
                if (cmbBackUp.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The list is emptied and then refilled from the non-empty PC_ACTSIZE values. It is made
        /// visible only when rows come back. With no rows it stays empty and keeps its earlier
        /// visibility.
        /// </summary>
        private void btnActsize_Click(object sender, EventArgs e)
        {// For List off Actuator Size
            try
            {
                LstActsize.Items.Clear();
                OleDbDataReader dr = objBase.myReaderSelect("select PC_ACTSIZE from ACTUATOR_LST where PC_ACTSIZE <>''");
                if (dr.HasRows)
                {
                    LstActsize.Visible = true;
                    while (dr.Read())
                    {
                        LstActsize.Items.Add(dr["PC_ACTSIZE"].ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the chosen size into txtSize and hides the list. If no item is selected,
        /// SelectedItem is null, so the ToString call throws. The catch then shows the message and
        /// the list stays visible.
        /// </summary>
        private void LstActsize_Click(object sender, EventArgs e)
        {// For Setting Result 
            try
            {
                txtSize.Text = LstActsize.SelectedItem.ToString();
                LstActsize.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clicking either panel hides the size list without changing txtSize.
        /// </summary>
        private void panelCalculatnSpecific_Click(object sender, EventArgs e)
        {// For Hiding
            LstActsize.Visible = false;
        }

        private void panel1_Click(object sender, EventArgs e)
        {// For Hiding
            LstActsize.Visible = false;
        }

        private void txtTankSuply_TextChanged(object sender, EventArgs e)
        {// For Setting Error Provider Icon
            if (txtTankSuply.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtActuatorLimit_TextChanged(object sender, EventArgs e)
        {// For Setting Error Provider Icon
            if (txtActuatorLimit.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbTankCapacity_SelectedIndexChanged(object sender, EventArgs e)
        {// For Setting Based on Capacity
            if (cmbTankCapacity.Text != "")
            {
                string sCapaVal = cmbTankCapacity.Text.Replace("L", "");
                sCapaVal = sCapaVal.Trim();
                if (Convert.ToDouble(sCapaVal) <= 50)
                {
                    // Setting the mounting text here can raise the mounting combo's own events.
                    cmbTankMounting.Text = "Yoke Mounted";
                }
                else if (Convert.ToDouble(sCapaVal) > 50)
                {
                    cmbTankMounting.Text = "Floor Mounted";
                }
            }
            if (cmbTankCapacity.Text != "")
            {
                errorProvider1.Clear();
            }


        }

        private void cmbTankMounting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTankMounting.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbTankMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTankMaterial.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbOperationsNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOperationsNo.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtBackUpdetails_TextChanged(object sender, EventArgs e)
        {
            if (txtBackUpdetails.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Voltage and frequency boxes take whole digits through CheckDigit, while thrust and
        /// pressure boxes use CheckDigitDouble.
        /// </summary>
        private void txtVoltage2_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting Only Digits
            try
            {
                objGeneral.CheckDigit(txtVoltage2, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtElectricThrust_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting only Digits And Only One Dot Values
            try
            {
                objGeneral.CheckDigitDouble(txtElectricThrust, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Both voltage combos call the same GetVoltageFreqChanges, and they skip it under the same
        /// savedItemFlag guard as the volume-tank handler.
        /// </summary>
        private void cmbVoltage2_SelectedIndexChanged(object sender, EventArgs e)
        {// For Getting Voltage Based On Voltage And Freq 2 Selection
            try
            {
                if (savedItemFlag == 0)
                {
                    GetVoltageFreqChanges();
                }

                if (cmbVoltage2.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbVoltage1_SelectedIndexChanged(object sender, EventArgs e)
        {// For Getting Voltage Based On Voltage And Freq 1 Selection
            try
            {
                if (savedItemFlag == 0)
                {
                    GetVoltageFreqChanges();
                }
                if (cmbVoltage1.Text != "")
                {
                    errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// GetSeriesFromThrust runs on every text change, including when the box is cleared, and
        /// before the error icons are cleared.
        /// </summary>
        private void txtThrustCalculatd_TextChanged(object sender, EventArgs e)
        {// For Calling Function To Get series From thrust
            try
            {
                GetSeriesFromThrust();
                if (txtThrustCalculatd.Text != "")
                {
                    errorProvider1.Clear();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets which calculation inputs can be edited for each actuator type in manual mode. Only
        /// the first type is matched case-sensitively, and the others are lowercased first. When
        /// rdbManual is unchecked, or the type matches none of the branches, nothing changes here.
        /// </summary>
        private void rdbManual_CheckedChanged(object sender, EventArgs e)
        {// For Enabling And Disabling Controls In Manual
            try
            {
                // For spring diaphragm, size, supply and spring range are emptied for fresh entry,
                // and the shut-off calculation panel is greyed, cleared and disabled.
                if (rdbManual.Checked && cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
                {
                    txtRatedLevel.ReadOnly = false;
                    txtSize.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSupplyPre.ReadOnly = false;
                    txtSpringRange.ReadOnly = false;
                    txtSize.Text = "";
                    txtSupplyPre.Text = "";
                    txtSpringRange.Text = "";
                    txtRatedLevel.BackColor = Color.White;
                    txtSize.BackColor = Color.White;
                    txtSupplyPre.BackColor = Color.White;
                    txtShutPressure.BackColor = Color.White;
                    txtSpringRange.BackColor = Color.White;
                    ChangeintoSilver(panelCalcShuttPressure);
                    objGeneral.ClearControls(panelCalcShuttPressure);
                    objGeneral.DisableFormControls(panelCalcShuttPressure);
                    // The pilot stroke box is enabled only when the valve series text starts with
                    // "414". For any other series it is greyed and disabled.
                    if (vValveSeries.StartsWith("414"))
                    {
                        txtPioletStroke.Enabled = true;
                        txtPioletStroke.BackColor = Color.White;
                        txtPioletStroke.ReadOnly = false;
                    }
                    else if (!vValveSeries.StartsWith("414"))
                    {
                        txtPioletStroke.BackColor = Color.Silver;
                        txtPioletStroke.Enabled = false;
                    }
                }

                else if (rdbManual.Checked && cmbActuatrType.Text.ToLower() == "pneumatic piston cylinder")
                {
                    // For piston cylinder, pilot stroke is editable and spring range is read-only.
                    // No text is cleared here, unlike in the other branches.
                    txtRatedLevel.ReadOnly = false;
                    txtSize.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSupplyPre.ReadOnly = false;
                    txtPioletStroke.ReadOnly = false;
                    txtSpringRange.ReadOnly = true;
                    txtRatedLevel.BackColor = Color.White;
                    txtSize.BackColor = Color.White;
                    txtSupplyPre.BackColor = Color.White;
                    txtShutPressure.BackColor = Color.White;
                    txtPioletStroke.BackColor = Color.White;
                }
                else if (rdbManual.Checked && cmbActuatrType.Text.ToLower() == "electrical")
                {
                    // For electrical, only rated travel and shut-off pressure stay editable, and
                    // both are cleared together with pilot stroke. Pilot stroke becomes editable
                    // again only for a "414" series. Otherwise it is made read-only with its
                    // colour left as it was.
                    txtRatedLevel.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSize.ReadOnly = true;
                    txtSupplyPre.ReadOnly = true;
                    txtSpringRange.ReadOnly = true;
                    txtRatedLevel.Text = "";
                    txtShutPressure.Text = "";
                    txtPioletStroke.Text = "";
                    txtRatedLevel.BackColor = Color.White;
                    txtShutPressure.BackColor = Color.White;
                    if (vValveSeries.StartsWith("414"))
                    {
                        txtPioletStroke.ReadOnly = false;
                        txtPioletStroke.BackColor = Color.White;
                    }
                    else
                    {
                        txtPioletStroke.ReadOnly = true;
                    }
                }
                else if (rdbManual.Checked && cmbActuatrType.Text.ToLower() == "hand operated")
                {
                    // For hand operated, only rated travel and shut-off pressure can be edited,
                    // and both are cleared.
                    txtRatedLevel.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSize.ReadOnly = true;
                    txtSupplyPre.ReadOnly = true;
                    txtSpringRange.ReadOnly = true;
                    txtPioletStroke.ReadOnly = true;
                    txtRatedLevel.Text = "";
                    txtShutPressure.Text = "";
                    txtRatedLevel.BackColor = Color.White;
                    txtShutPressure.BackColor = Color.White;
                }
                else if (rdbManual.Checked && cmbActuatrType.Text.ToLower() == "rolling diaphragm")
                {
                    // For rolling diaphragm, size and pilot stroke are read-only and the four
                    // pressure and travel fields can be edited. No text is cleared in this branch.
                    txtRatedLevel.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSupplyPre.ReadOnly = false;
                    txtSpringRange.ReadOnly = false;
                    txtSize.ReadOnly = true;
                    txtPioletStroke.ReadOnly = true;
                    txtRatedLevel.BackColor = Color.White;
                    txtShutPressure.BackColor = Color.White;
                    txtSupplyPre.BackColor = Color.White;
                    txtSpringRange.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtRatedLevel_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting digits dots only
            try
            {
                objGeneral.CheckDigitDouble(txtRatedLevel, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        private void txtShutPressure_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting digits dots only
            try
            {
                objGeneral.CheckDigitDouble(txtShutPressure, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtRatedLevel_TextChanged(object sender, EventArgs e)
        {
            if (txtRatedLevel.Text != "")
            {
                errorProvider1.Clear();
            }

        }

        private void txtPioletStroke_TextChanged(object sender, EventArgs e)
        {
            if (txtPioletStroke.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtSpringRange_TextChanged(object sender, EventArgs e)
        {
            if (txtSpringRange.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbTubingSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTubingSize.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbTubingMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTubingMaterial.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbConstruction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbConstruction.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtMaxThrust_TextChanged(object sender, EventArgs e)
        {
            if (txtMaxThrust.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtRequired_TextChanged(object sender, EventArgs e)
        {
            if (txtRequired.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtSupply_TextChanged(object sender, EventArgs e)
        {
            if (txtSupply.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtVoltage1Hz_KeyPress(object sender, KeyPressEventArgs e)
        {// For Accepting Digits Only
            try
            {
                objGeneral.CheckDigit(txtVoltage1Hz, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Typing is blocked so the hand-wheel model comes only from the drop-down list.
        /// </summary>
        private void cmbHWmodel_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbHWmodel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbHWmodel.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Models are offered only when the hand wheel is set to "yes", in any letter case.
        /// Otherwise the list is emptied, and an empty model is then saved as "NA" by
        /// btnSave_Click.
        /// </summary>
        private void cmbHWmodel_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cmbHandWheel.Text.ToLower() == "yes")
                {
                    objBase.GetData(cmbHWmodel, "select distinct(HW_MODEL) from ACTUATOR_LST where HW_MODEL<>''");
                }
                else
                {
                    cmbHWmodel.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDuty.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbStarts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStarts.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbPotentiometer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPotentiometer.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void cmbPosTransmitter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPosTransmitter.Text != "")
            {
                errorProvider1.Clear();
            }
        }
    }
}
