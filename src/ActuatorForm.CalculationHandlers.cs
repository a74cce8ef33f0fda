/*
 * Handles the actuator form's Calculate button and the input controls that feed it. The Calculate
 * handler checks inputs with nullcheck and then takes one of three paths, chosen by radio buttons.
 * Auto-selection runs the thrust and spring calculations for spring diaphragm actuators.
 * Refer-table sends the valve category to an ActuatorForV… routine, and manual mode only fills
 * stroke and shutoff pressure. The change handlers clear the fields and results that depend on the
 * edited input, and several of them run their lookups only while savedItemFlag is 0. State passes
 * through form fields such as vStroke, vShutOffPre, vValveCatgry and vValveSeries and through the
 * text of the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class ActuatorForm : Form
    {
        #region "Control Events"

            #region"btnCalculation_Click"
            /// <summary>
            /// Entry point of the calculation. The order is fixed: flag, clear, null check,
            /// orifice, then the branch for the selected mode. Only one of the three radio branches
            /// runs. If none of the radio buttons is checked, nothing after GetOrifice happens.
            /// </summary>
            private void btnCalculation_Click(object sender, EventArgs e)
            {
                // Every exception raised anywhere in the chain below, including number parsing,
                // ends in the single catch at the bottom. Fields already written before the
                // failure keep their new values.
                try
                {
                    // Flagcalc is set before anything else, so any method called below that reads
                    // it already sees 1 during this run.
                    Flagcalc = 1;
                    ClearResult();
                    // nullcheck returns 1 to stop the calculation. Any other value lets it
                    // continue, so the caller never sees which field was blank.
                    int chkNull = 0;

                    //checking default values for null
                    chkNull = nullcheck();

                    // Everything after this test, including GetOrifice, is skipped when nullcheck
                    // reports 1.
                    if (chkNull != 1)
                    {
                        // set defaults values 
                        GetOrifice();

                        // In auto-selection only the spring diaphragm type gets a calculation.
                        // Other actuator types still reach the series 28 and supply pressure steps
                        // further down.
                        if (rdbAutoSelection.Checked == true)
                        {
                            //Choice for auto-selection for actuator for spring diaphragm
                            if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
                            {
                                // get accessory details
                                GetAccessoryData();
                                // The fail position is copied into vfailPos before the thrust
                                // routines run, so they can read it from the field rather than
                                // from the combo box.
                                vfailPos = cmbFailPosition.Text;
                                // ClearResult runs a second time here, after GetAccessoryData, so
                                // whatever it resets is reset again right before the thrust
                                // branches write their results.
                                ClearResult();

                                // The three thrust series share a single path. Range 38 accepts
                                // both flow directions and runs the full chain of thrust,
                                // diaphragm array and spring. Range 37 is split by flow direction
                                // in the next two branches.
                                if ((vActSeriesThrust == "21000" || vActSeriesThrust == "41000" || vActSeriesThrust == "78000") && cmbSeries.Text == "38" && (vFlowdirection == "FTO" || vFlowdirection == "FTC") && rdbAutoSelection.Checked == true)
                                {
                                    // set defaults for supply pressure if Max Allowble Shutoff Pressure is blank
                                    if (txtMaxAllowable.Text == "")
                                    {
                                        // A blank allowable pressure defaults to 60 so the thrust
                                        // calculation has a number. If txtMaxAllowable_TextChanged
                                        // is wired to this box, this assignment also runs it,
                                        // which clears the result boxes before the calculation
                                        // fills them.
                                        txtMaxAllowable.Text = "60";
                                    }

                                    // Actuator calculation for 21000,41000,78000 > 38xs and FTO/FTC
                                    ThustOverallCalculation210000();
                                    // The diaphragm array has to be initialised after the overall
                                    // thrust and before SpringInitialCalculation, which follows it
                                    // in the range 38 path.
                                    InitializingDiaphramArray();
                                    // Only the range 38 path runs the spring calculation. Range 37
                                    // FTO uses AdditionalSupply instead.
                                    SpringInitialCalculation();
                                }
                                else if ((vActSeriesThrust == "21000" || vActSeriesThrust == "41000" || vActSeriesThrust == "78000") && (cmbSeries.Text == "37" && vFlowdirection == "FTO" && rdbAutoSelection.Checked == true))
                                {
                                    // set defaults for supply pressure if Max Allowble Shutoff Pressure is blank
                                    if (txtMaxAllowable.Text == "")
                                    {
                                        // Same default of 60 as in the range 38 path, with the
                                        // same effect on the result boxes through the text-changed
                                        // handler.
                                        txtMaxAllowable.Text = "60";
                                    }

                                    // Actuator calculation for 21000,41000,78000 > 37xs and FTO
                                    ThustOverallCalculation210000();
                                    // Range 37 uses its own diaphragm array initialiser.
                                    // AdditionalSupply then runs on that array.
                                    InitializingDiaphramArray37();
                                    // After AdditionalSupply, an empty txtActuatorLimit is read as
                                    // "no diaphragm actuator reaches the shutoff pressure", which
                                    // raises the message below.
                                    AdditionalSupply();

                                    // Message for actator stroke is to high
                                    if (txtActuatorLimit.Text == "")
                                    {
                                        // This only informs the user. The calculation is not
                                        // undone, and the hand wheel lookup after the branches
                                        // still runs.
                                        MessageBox.Show("Spring diaphragm actuator cannot meet the required shutoff pressure. Please go for Piston Cylinder Actuator / Consult DESIGN");
                                    }

                                }
                                else if ((vActSeriesThrust == "21000" || vActSeriesThrust == "41000" || vActSeriesThrust == "78000") && (cmbSeries.Text == "37" && vFlowdirection == "FTC" && rdbAutoSelection.Checked == true))
                                {
                                    //FTC calculation for 21000,41000,78000 > 37xs
                                    ThustOverallCalculation210000();
                                }
                                else
                                {
                                    // Message for actator stroke is to high
                                    if (txtActuatorLimit.Text == "")
                                    {
                                        // Every combination not matched above lands here, for
                                        // example another thrust series or range 28. No
                                        // calculation has run for it, so the message depends only
                                        // on whatever txtActuatorLimit already holds.
                                        MessageBox.Show("Spring diaphragm actuator cannot meet the required shutoff pressure. Please go for Piston Cylinder Actuator / Consult DESIGN");
                                    }
                                }
                                // for all valve actuator types
                                GetHandWheelModel();
                            }

                            // actuator type 28 then remove Range and set N/A defaultly.
                            if (cmbSeries.Text == "28")
                            {
                                // For series 28 the spring range shows NA, but only when its box
                                // is enabled. A disabled box keeps its text.
                                if (txtSpringRange.Enabled == true)
                                {
                                    txtSpringRange.Text = "NA";
                                }

                            }

                            // to calculate the supply pressure depending on VP value
                            if (txtSupplyPre.Text != "" && txtSupplyPre.Text != "0")
                            {
                                double presVal = System.Convert.ToDouble(txtSupplyPre.Text);
                                // ChangeSupplyPressureUsingVP runs last in auto mode, after every
                                // branch above has written its values.
                                ChangeSupplyPressureUsingVP(presVal);
                            }
                        }


                        // choice for refer order logic for actuator;
                        else if (rdbReferTable.Checked == true)
                        {
                            // The hand wheel model is emptied first, and GetHandWheelModel refills
                            // it later in the spring diaphragm path. ErrorProvider.Clear removes
                            // every error this provider shows, not only the ones for this box.
                            cmbHWmodel.Text = ""; errorProvider1.Clear();


                            // give values as per Valve Category for actuator for spring diaphragm;
                            if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
                            {
                                // Category codes that start with V81 are collapsed to "V81". For
                                // example, "V810" becomes "V81" and reaches ActuatorForV810
                                // through the "V81" case.
                                string vCategory = "";
                                if (vValveCatgry.StartsWith("V81"))
                                {
                                    vCategory = "V81";
                                }
                                else
                                {
                                    vCategory = vValveCatgry;
                                }
                                // There is no default case. An unknown category calls no
                                // ActuatorFor routine, but the accessory, spring and hand wheel
                                // steps below still run.
                                switch (vCategory)
                                {
                                    //For Mods & Design up to 250 size
                                    case "V100":
                                        ActuatorForV100();
                                        break;
                                    case "V210":
                                        ActuatorForV210();
                                        break;
                                    case "V217":
                                        ActuatorForV217();
                                        break;
                                    case "V218":
                                        ActuatorForV218();
                                        break;
                                    case "V219":
                                        ActuatorForV219();
                                        break;
                                    case "V250":
                                        ActuatorForV250();
                                        break;
                                    //For Mods & Design from 300 size
                                    case "V410":
                                        ActuatorForV410();
                                        break;
                                    case "V411":
                                        ActuatorForV411();
                                        break;
                                    case "V780":
                                        ActuatorForV780();
                                        break;
                                    case "V810":
                                        ActuatorForV810();
                                        break;
                                    case "V81":
                                        ActuatorForV810();
                                        break;
                                    case "V41M":
                                        ActuatorForV41M();
                                        break;
                                    case "V412":
                                        ActuatorForV412();
                                        break;
                                    case "V910":
                                        ActuatorForV910();
                                        break;

                                }

                                // These three calls run after the category routine, in this order,
                                // so they work on the actuator that routine selected.
                                GetAccessoryData();
                                act18Lselection();
                                ChangeActSpring();

                                // get H/W model depending on requirement
                                GetHandWheelModel();

                                // disable supply pressure in reference case
                                ChangeintoSilver(panelCalcShuttPressure);
                                // In reference mode the computed shutoff pressure panel is greyed,
                                // emptied and disabled, the same treatment
                                // rdbReferTable_CheckedChanged gives it.
                                objGeneral.ClearControls(panelCalcShuttPressure);
                                objGeneral.DisableFormControls(panelCalcShuttPressure);

                            }
                            else if (cmbActuatrType.Text == "Rolling Diaphragm")
                            {
                                // GetStroke supplies the stroke, and the action can then override
                                // it: "air to open" gives 22 and "air to close" gives 25. Any
                                // other action keeps the value from GetStroke. Both tests ignore
                                // letter case.
                                GetStroke();
                                // set stroke if Air to open / close
                                if (cmbActuatrAction.Text.ToLower() == "air to open")
                                {
                                    vStroke = 22;
                                }
                                else if (cmbActuatrAction.Text.ToLower() == "air to close")
                                {
                                    vStroke = 25;
                                }

                                // change the text to selcted actuator Stroke , Pressure and measurement units
                                txtRatedLevel.Text = vStroke.ToString();
                                // The unit is always mm here, whatever unit GetStroke worked in.
                                lblunitStroke.Text = "mm";
                                // The shutoff pressure and its unit come straight from vShutOffPre
                                // and vpressreunit, which nothing in this handler sets.
                                txtShutPressure.Text = vShutOffPre;
                                lblunitShuttPressure.Text = vpressreunit;

                                // reference case for actuator;
                                GetActuatorFor29000();
                            }
                            else
                            {
                                // give values as per Valve Category for piston cylinder;
                                string vCategory = "";
                                // Piston cylinder and every other type that is neither spring
                                // diaphragm nor rolling diaphragm use the same V81 collapse and
                                // category routines. They then drop the values of boxes that are
                                // disabled for that type.
                                if (vValveCatgry.StartsWith("V81"))
                                {
                                    vCategory = "V81";
                                }
                                else
                                {
                                    vCategory = vValveCatgry;
                                }
                                // As in the spring diaphragm switch, an unmatched category calls
                                // no routine and control goes straight to the clearing steps.
                                switch (vCategory)
                                {
                                    case "V100":
                                        //For Valve V100
                                        ActuatorForV100();
                                        break;

                                    case "V210":
                                        //For Valve V210
                                        ActuatorForV210();
                                        break;

                                    case "V217":
                                        //For Valve V217
                                        ActuatorForV217();
                                        break;

                                    case "V218":
                                        //For Valve V218
                                        ActuatorForV218();
                                        break;

                                    case "V219":
                                        //For Valve V219
                                        ActuatorForV219();
                                        break;

                                    case "V250":
                                        //For Valve V250
                                        ActuatorForV250();
                                        break;

                                    case "V410":
                                        //For Valve V410
                                        ActuatorForV410();
                                        break;

                                    case "V411":
                                        //For Valve V411
                                        ActuatorForV411();
                                        break;

                                    case "V780":
                                        //For Valve V780
                                        ActuatorForV780();
                                        break;

                                    case "V810":
                                        //For Valve V810
                                        ActuatorForV810();
                                        break;
                                    case "V81":
                                        //For Valve V810
                                        ActuatorForV810();
                                        break;
                                    case "V41M":
                                        //For Valve V41M
                                        ActuatorForV41M();
                                        break;
                                    case "V412":
                                        //For Valve V412
                                        ActuatorForV412();
                                        break;
                                    case "V910":
                                        //For Valve V910
                                        ActuatorForV910();
                                        break;
                                }
                                //disable controls based on selection which is not applicable for piston cyliner
                                if (txtRatedLevel.Enabled == false)
                                {
                                    // Boxes are emptied only when disabled, so an enabled box
                                    // keeps what the category routine wrote.
                                    txtRatedLevel.Text = "";
                                }

                                // The size box is emptied whether or not it is enabled. If
                                // txtSize_TextChanged is wired, this runs the tubing and pressure
                                // constant lookups with an empty size while savedItemFlag is 0.
                                txtSize.Text = "";

                                if (txtSupplyPre.Enabled == false)
                                {
                                    txtSupplyPre.Text = "";
                                }
                                if (txtShutPressure.Enabled == false)
                                {
                                    txtShutPressure.Text = "";
                                }
                                if (txtPioletStroke.Enabled == false)
                                {
                                    txtPioletStroke.Text = "";
                                }
                                if (txtSpringRange.Enabled == false)
                                {
                                    txtSpringRange.Text = "";
                                }
                            }


                            // to make defaults for blank actuator spring range 
                            if (cmbSeries.Text == "28")
                            {
                                // Same series 28 rule as in auto mode: NA only when the spring
                                // range box is enabled.
                                if (txtSpringRange.Enabled == true)
                                {
                                    txtSpringRange.Text = "NA";
                                }

                            }

                            // to calculate the supply pressure depending on VP value
                            if (txtSupplyPre.Text != "" && txtSupplyPre.Text != "0")
                            {
                                // Same conversion as in auto mode. Text that is not a number is
                                // reported through the outer catch.
                                double presVal = System.Convert.ToDouble(txtSupplyPre.Text);
                                ChangeSupplyPressureUsingVP(presVal);
                            }
                        }

                        // manual calcualtion for actuator 
                        else if (rdbManual.Checked == true)
                        {
                            // set stroke 
                            GetStroke();
                            // change shutoffpressure text and its unit into the list for actuator type a
                            txtRatedLevel.Text = vStroke.ToString();
                            // Manual mode runs no category lookup. It shows the stroke from
                            // GetStroke and the stored shutoff pressure and unit as they are.
                            txtShutPressure.Text = vShutOffPre;
                            lblunitShuttPressure.Text = vpressreunit;

                            // get data for hw max pressure and its model
                            GetHandWheelModel();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown. Nothing is logged, and the form stays
                    // open with its partial results.
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region"cmbActuatrAction_SelectedIndexChanged"
            /// <summary>
            /// A new action invalidates the results and the inputs built on it, so they are cleared
            /// before the fail position is adjusted.
            /// </summary>
            private void cmbActuatrAction_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // ClearResult runs before the individual fields are emptied, so its reset
                    // cannot overwrite the clearing below.
                    ClearResult();

                    // Actuator type change then clear the Max Shutoff Allowble Pre 
                    txtMaxAllowable.Text = "";

                    // Actuator type change then clear the Range
                    cmbSeries.Text = "";

                    // Actutor Action change then clear the bacup
                    txtBackUpdetails.Text = "";
                    // Both the back-up text and its combo are emptied, so neither can show a stale
                    // choice.
                    cmbBackUp.Text = "";

                    //change fail position if actuator action changes between air to open/air to close and open/close
                    if (savedItemFlag == 0)
                    {
                        // GetActuatorActionChanges is skipped while savedItemFlag is not 0, so the
                        // fail position is left untouched then.
                        GetActuatorActionChanges();
                    }

                    if (cmbActuatrAction.Text != "")
                    {
                        // Errors are cleared only for a non-empty action. Emptying the action
                        // keeps any error marks already shown.
                        errorProvider1.Clear();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            #endregion

            #region "cmbFailPosition_SelectedIndexChanged"
            /// <summary>
            /// Keeps the fail position and the actuator action from contradicting each other, and
            /// switches the volume tank option for piston actuators.
            /// </summary>
            private void cmbFailPosition_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Actuator type change then clear the Max Shutoff Allowble Pre 
                    txtMaxAllowable.Text = "";

                    //change actuator action type depend upon the shut off failposition
                    if (cmbFailPosition.Text == "Open" && cmbActuatrAction.Text == "Air to Open")
                    {
                        // Failing open together with air to open is treated as a conflict, so the
                        // action is blanked and must be chosen again. The same applies to close
                        // with air to close below.
                        cmbActuatrAction.Text = "";
                    }
                    else if (cmbFailPosition.Text == "Close" && cmbActuatrAction.Text == "Air to Close")
                    {
                        cmbActuatrAction.Text = "";
                    }

                    //condtions for enable and disable volume tank panel for Pnematic Piston
                    if (cmbFailPosition.Text == "Stayput" && cmbActuatrType.Text == "Pneumatic Piston Cylinder")
                    {
                        // A piston actuator that stays put gets no volume tank.
                        // EnableDisablePanlVolume runs after the combo is set, so it sees "No".
                        cmbVoltankYesNo.Text = "No";
                        // disbale panel

                        EnableDisablePanlVolume();
                    }
                    else if (cmbFailPosition.Text != "Stayput" && cmbActuatrType.Text == "Pneumatic Piston Cylinder")
                    {
                        // Any other fail position of a piston actuator, including an empty one,
                        // sets the tank to "Yes" before the panel is updated.
                        cmbVoltankYesNo.Text = "Yes";
                        //enable panel
                        EnableDisablePanlVolume();
                    }  

                   


                    // As in the other handlers, the whole error provider is cleared once this
                    // field has a value.
                    if (cmbFailPosition.Text != "")
                    {
                        errorProvider1.Clear();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            #endregion

            #region"cmbModel_SelectedIndexChanged"
            /// <summary>
            /// A new model clears the allowable shutoff pressure. That in turn clears the auto
            /// results through txtMaxAllowable_TextChanged, if that handler is wired.
            /// </summary>
            private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    // Actuator type change then clear the Max Shutoff Allowble Pre 
                    txtMaxAllowable.Text = "";
                    if (cmbModel.Text != "")
                    {
                        errorProvider1.Clear();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            /// <summary>
            /// Any edit of the allowable pressure empties the auto-selection results, so no value
            /// shown was computed from an older pressure. This happens only while savedItemFlag is
            /// 0, for spring diaphragm in auto mode.
            /// </summary>
            void txtMaxAllowable_TextChanged(object sender, EventArgs e)
            {
                // The clearing happens on every change, including when the Calculate handler
                // itself writes the default of 60.
                try
                {
                    if (savedItemFlag == 0)
                    {
                        if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm" && rdbAutoSelection.Checked == true)
                        {
                            txtActuatorLimit.Text = "";
                            txtThrustCalculatd.Text = "";
                            txtMaxThrust.Text = "";
                            txtRequired.Text = "";
                            txtSupply.Text = "";
                            //clear result for actuator viz. Stroke , Size, Supply pressure + Shut of pressure of actuator
                            txtRatedLevel.Text = "";
                            txtSize.Text = "";
                            txtSupplyPre.Text = "";
                            txtShutPressure.Text = "";
                        }
                    }
                    // An empty box leaves the existing errors in place. Any text clears all of
                    // them.
                    if (txtMaxAllowable.Text != "")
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
            /// Every key typed into the allowable pressure box is passed to objGeneral.CheckDigit
            /// together with the box.
            /// </summary>
            void txtMaxAllowable_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    objGeneral.CheckDigit(txtMaxAllowable, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            #region "ActuatorForm_FormClosed"
            /// <summary>
            /// Runs however the form closes, including through btnNext_Click. The global position
            /// flag is the string "False", not a bool.
            /// </summary>
            private void ActuatorForm_FormClosed(object sender, FormClosedEventArgs e)
            {
                try
                {
                    // The flag is reset before ex1.makeChecked runs, so that call already sees
                    // "False".
                    GlobalClass.flagPosition = "False";
                    ex1.makeChecked();
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        #endregion

            #region "btnNext_Click"
            private void btnNext_Click(object sender, EventArgs e)
            {
                try
                {
                    // nextFlag is set before Close, so the FormClosed handler and any code that
                    // runs after the form closes see 1.
                    GlobalClass.nextFlag = 1;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            /// <summary>
            /// Keys typed here go to objGeneral.CheckDigitDouble. The control passed to it is
            /// txtMaxAllowable.
            /// </summary>
            void txtThrustCalculatd_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    objGeneral.CheckDigitDouble(txtMaxAllowable, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            #region "txtSize_TextChanged"
            /// <summary>
            /// A new size drives the tubing and pressure constant lookups, but only while
            /// savedItemFlag is 0.
            /// </summary>
            private void txtSize_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    // GetTubingFrmActsize runs before GetPressureConstant, so the pressure
                    // constant step comes after the tubing is set.
                    if (savedItemFlag == 0)
                    {
                        // make tubing when it change due to actuator size which leads to change of internal diameter choice;
                        GetTubingFrmActsize();
                        // make pressure constant to change impulse based on acuator size and pressure is constant or changing;
                        GetPressureConstant();
                    }
                    // Clearing the size, as the Calculate handler does, leaves the existing errors
                    // in place.
                    if (txtSize.Text != "")
                    {
                        errorProvider1.Clear();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            /// <summary>
            /// Every key press is suppressed, so the series cannot be typed and must be picked from
            /// the list, which cmbSeries_DropDown fills.
            /// </summary>
            void cmbSeries_KeyDown(object sender, KeyEventArgs e)
            {
                e.SuppressKeyPress = true;
            }

            #region "cmbSeries_DropDown"
            private void cmbSeries_DropDown(object sender, EventArgs e)
            {
                try
                {
                    // The list is reloaded on each opening with the distinct series for the
                    // current actuator type. Rows whose series is a single space are left out.
                    // Quotes in the type text are doubled inside the literal, so "A'B" becomes
                    // 'A''B' in the query.
                    objBase.GetData(cmbSeries, "select distinct(ACT_SERIES) from ACTUATOR_LST where ACT_TYPE ='" + cmbActuatrType.Text.Replace("'", "''") + "' and ACT_SERIES <> ' '");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region "cmbSeries_SelectedIndexChanged"
            /// <summary>
            /// Make, allowable pressure and model all depend on the series, so a new series empties
            /// them.
            /// </summary>
            private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    //clear all other fields once series is changed.
                    cmbMake.Text = "";
                    // Emptying this box also runs txtMaxAllowable_TextChanged, if wired, which
                    // clears the auto results.
                    txtMaxAllowable.Text = "";
                    cmbModel.Text = "";
                    if (cmbSeries.Text != "")
                    {
                        errorProvider1.Clear();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region"cmbHandWheel_SelectedIndexChanged"
            /// <summary>
            /// "No" empties the hand wheel model first. GetHandWheelModel then runs for every
            /// answer while savedItemFlag is 0.
            /// </summary>
            private void cmbHandWheel_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    //for making default N/A for H/W model if hand wheel is NO.
                    if (cmbHandWheel.Text == "No")
                    {
                        cmbHWmodel.Text = "";
                    }

                    //if not a saved item then hand wheel model
                    if (savedItemFlag == 0)
                    {
                        GetHandWheelModel();
                    }

                    if (cmbHandWheel.Text != "")
                    {
                        errorProvider1.Clear();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region"rdbReferTable_CheckedChanged"
            /// <summary>
            /// CheckedChanged fires both when the button is checked and when it is unchecked. The
            /// errors are cleared in both cases, but the layout below changes only on checking.
            /// </summary>
            private void rdbReferTable_CheckedChanged(object sender, EventArgs e)
            {
                try
                {
                    errorProvider1.Clear();
                    // In reference mode the result boxes are read-only, not disabled. They stay
                    // enabled, so the colour rules at the end paint them PapayaWhip.
                    if (rdbReferTable.Checked == true)
                    {


                        //for spring diaphragm when referal table which is Silver color
                        if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
                        {
                            //disable supply pressure and computed shutoff pressure
                            ChangeintoSilver(panelCalcShuttPressure);
                            // The computed shutoff panel is coloured, emptied and disabled in the
                            // same order the Calculate handler uses in reference mode.
                            objGeneral.ClearControls(panelCalcShuttPressure);
                            objGeneral.DisableFormControls(panelCalcShuttPressure);

                            //enable all stroke/vol/supp/shut pressure controls
                            ChangeControlColour(panelCalculatnSpecific);
                            objGeneral.ClearControls(panelCalculatnSpecific);
                            // Stroke, size, shutoff, supply and spring range are filled only by
                            // the reference lookup, so they are read-only.
                            txtRatedLevel.ReadOnly = true;
                            txtSize.ReadOnly = true;
                            txtShutPressure.ReadOnly = true;
                            txtSupplyPre.ReadOnly = true;
                            txtSpringRange.ReadOnly = true;
                            //make enable piston trim only for 414 only 
                            if (vValveSeries.StartsWith("414"))
                            {
                                // Only valve series beginning with 414 get an editable pilot
                                // stroke. Every other series gets it greyed and disabled.
                                txtPioletStroke.Enabled = true;
                                txtPioletStroke.BackColor = Color.PapayaWhip;
                            }
                            else if (vValveSeries.StartsWith("414") == false)
                            {
                                txtPioletStroke.BackColor = Color.Silver;
                                txtPioletStroke.Enabled = false;
                            }
                        }
                        else if (cmbActuatrType.Text.ToLower() == "pneumatic piston cylinder")
                        {
                            // For piston cylinders the supply pressure is the only box the user
                            // can type into.
                            objGeneral.ClearControls(panelCalculatnSpecific);
                            //enable all stroke/vol/supp/shut pressure controls except supply
                            txtSupplyPre.ReadOnly = false;
                            txtRatedLevel.ReadOnly = true;
                            txtSize.ReadOnly = true;
                            txtShutPressure.ReadOnly = true;
                            txtSpringRange.ReadOnly = true;
                            txtPioletStroke.ReadOnly = true;
                        }
                        else
                        {
                            // Rolling diaphragm, electrical, hand operated and any other type get
                            // every box read-only.
                            objGeneral.ClearControls(panelCalculatnSpecific);
                            //disable all stroke/vol/supp/shut pressure controls
                            txtRatedLevel.ReadOnly = true;
                            txtSize.ReadOnly = true;
                            txtShutPressure.ReadOnly = true;
                            txtSupplyPre.ReadOnly = true;
                            txtSpringRange.ReadOnly = true;
                            txtPioletStroke.ReadOnly = true;
                        }
                        // Electrical actuators on a 414 series also get the pilot stroke enabled,
                        // on top of the read-only layout above.
                        if (cmbActuatrType.Text.ToLower() == "electrical")
                        {
                            //make enable piston trim only for 414 only 
                            if (vValveSeries.StartsWith("414"))
                            {
                                txtPioletStroke.Enabled = true;
                                txtPioletStroke.BackColor = Color.PapayaWhip;
                            }
                        }
                        // Enabled boxes are painted PapayaWhip. Disabled ones keep whatever colour
                        // they had.
                        if (txtRatedLevel.Enabled == true)
                        {
                            txtRatedLevel.BackColor = Color.PapayaWhip;
                        }
                        if (txtSize.Enabled == true)
                        {
                            txtSize.BackColor = Color.PapayaWhip;
                        }
                        if (txtShutPressure.Enabled == true)
                        {
                            txtShutPressure.BackColor = Color.PapayaWhip;
                        }
                        if (txtSupplyPre.Enabled == true)
                        {
                            txtSupplyPre.BackColor = Color.PapayaWhip;
                        }
                        // This runs after the PapayaWhip step, so the editable piston supply box
                        // ends up white and is set apart from the read-only boxes.
                        if (txtSupplyPre.Enabled == true && cmbActuatrType.Text.ToLower() == "pneumatic piston cylinder")
                        {
                            txtSupplyPre.BackColor = Color.White;
                        }
                        if (txtSpringRange.Enabled == true)
                        {
                            txtSpringRange.BackColor = Color.PapayaWhip;
                        }
                        // This also repaints a pilot stroke enabled for 414, so its colour is
                        // PapayaWhip even if something else changed it.
                        if (txtPioletStroke.Enabled == true)
                        {
                            txtPioletStroke.BackColor = Color.PapayaWhip;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region"rdbAutoSelection_CheckedChanged"
            /// <summary>
            /// Like the reference handler, this fires both when the button is checked and when it
            /// is unchecked. The spring diaphragm layout is restored only when the button is
            /// checked.
            /// </summary>
            private void rdbAutoSelection_CheckedChanged(object sender, EventArgs e)
            {
                try
                {

                    // Auto mode for spring diaphragms turns the computed shutoff panel back on:
                    // enabled first, then emptied and recoloured, with the allowable pressure box
                    // white so it is marked as an input.
                    if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm" && rdbAutoSelection.Checked == true)
                    {
                        //enable supply pressure and computed shutoff pressure and make them white again
                        objGeneral.EnableFormControls(panelCalcShuttPressure);
                        objGeneral.ClearControls(panelCalcShuttPressure);
                        ChangeControlColour(panelCalcShuttPressure);
                        txtMaxAllowable.BackColor = Color.White;

                        //disable all stroke/vol/supp/shut pressure controls and make them silver
                        ChangeControlColour(panelCalculatnSpecific);
                        objGeneral.ClearControls(panelCalculatnSpecific);
                        // The calculation writes the result boxes itself, so they are read-only
                        // here just as in reference mode.
                        txtRatedLevel.ReadOnly = true;
                        txtSize.ReadOnly = true;
                        txtShutPressure.ReadOnly = true;
                        txtSupplyPre.ReadOnly = true;
                        txtSpringRange.ReadOnly = true;
                        //make enable piston trim only for 414 only 
                        if (vValveSeries.StartsWith("414"))
                        {
                            // Same 414 rule for the pilot stroke as in reference mode.
                            txtPioletStroke.Enabled = true;
                            txtPioletStroke.BackColor = Color.PapayaWhip;
                        }
                        else if (vValveSeries.StartsWith("414") == false)
                        {
                            txtPioletStroke.BackColor = Color.Silver;
                            txtPioletStroke.Enabled = false;
                        }
                    }

                    //enable hand wheel combo in all besides handwhell strong enough option only.
                  
                    if (cmbActuatrType.Text != "Hand Operated")
                    {
                        // This test runs on every check change, whatever the radio state. Hand
                        // operated actuators keep the hand wheel combo as it was, and every other
                        // type has it enabled.
                        cmbHandWheel.Enabled = true;
                    }
                        
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            #endregion

        #endregion
    }
}
