/*
 * Loads the actuator form and handles its combo boxes and buttons. On load, a fixed sequence of
 * Get methods fills the form, ending with GetSavedItems and InvalidChecking. Each list combo
 * swallows typed keys. Each time a list opens it is refilled, either from a distinct ACTUATOR_LST
 * query or by a Get method. Changing the actuator type re-runs a cascade of clear, enable and
 * fetch calls unless savedItemFlag is set. The certificate picker is a separate non-modal form.
 * certFlag carries the request until the Activated handler copies GlobalClass.valueSelected into
 * txtCertification.
 */
using System;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class ActuatorForm : Form
    {
        /// <summary>
        /// btnCertificate_Click sets this to 1, and ActuatorForm_Activated resets it to 0 once it
        /// has copied the pick. While it is 0, activating the form leaves txtCertification
        /// untouched.
        /// </summary>
        private int certFlag = 0;

        /// <summary>
        /// Load order matters: the valve data (vValveSeries, category, size, rating, units,
        /// accessories, positioner) must be read before the saved row or the defaults are put on
        /// the form, and the make lists (DropDownList combos) must be filled before their texts are
        /// set.
        /// </summary>
        private void ActuatorForm_Load(object sender, EventArgs e)
        {
            // One try block covers every step, so an exception in any Get call skips all later
            // ones, including GetSavedItems and InvalidChecking. The message is shown and the form
            // still opens, partly filled.
            try
            {
                lblItemId.Text = GlobalClass.itemId;
                // GetValveSeriesSizeCV and the four calls after it read the valve data named in
                // the summary above. The make and material calls that follow fill the DropDownList
                // combos.
                GetValveSeriesSizeCV();
                GetBodyRating();
                GetFrmBasicTable();
                GetFrmAccessries();
                GetdataFrmVP();
                GetTubingMake();
                GetFittingMake();
                GetTubingMaterial();
                // InvalidChecking is called last, after GetSavedItems has run.
                GetSavedItems();
                InvalidChecking();
            }
            catch (Exception ex)
            {
                // Every handler in this file reports errors the same way: it shows a message box
                // with the exception text and then returns, so the form stays open.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbActuatrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When savedItemFlag is 0, a new type empties the form and rebuilds the dependent
                // lists. When it is nonzero the whole cascade is skipped and every other field
                // keeps its value; only the error clearing below still runs.
                if (savedItemFlag == 0)
                {
                    // ClearAll runs first, so the later calls start from emptied fields. The four
                    // Changes calls then run for every type, one after another, with no branch on
                    // the chosen type here.
                    ClearAll();
                    EnableDisableControls();
                    // GetSeriesFromType runs before GetMakefromSeries in this cascade, and
                    // cmbMake_DropDown calls GetMakefromSeries again each time its list opens.
                    GetSeriesFromType();
                    GetMakefromSeries();
                    GetSprngDiaphrmChanges();
                    GetpistonCylinderChanges();
                    GetElectricalChanges();
                    GetRollingChanges();
                }
                // ErrorProvider.Clear removes every error icon the provider shows on the form, not
                // only this combo's. Picking any type therefore also hides errors set on other
                // fields.
                if (cmbActuatrType.Text != "")
                {
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A new make blanks the maximum allowable value, so a figure from the previous
                // make is not kept. It is not recalculated here.
                txtMaxAllowable.Text = "";
                if (cmbMake.Text != "")
                {
                    // As with the type combo, this clears every error the provider shows, on any
                    // control.
                    errorProvider1.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // nextFlag is set to 0 before Close, so anything that reads it after this form closes
            // sees 0 for an exit through this button.
            GlobalClass.nextFlag = 0;
            Close();
        }

        private void btnCertificate_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is raised before the picker is shown. Show returns at once, so the
                // picked value can only be collected later, in ActuatorForm_Activated.
                certFlag = 1;
                GlobalClass.indexCode = 0;
                // These globals are the picker's input. searchQuery lists every non-empty
                // certification, and searchQueryKeyUp ends in "like " so that a pattern can be
                // appended to it.
                GlobalClass.searchQuery = "select distinct(CERTIFICATION) from ACTUATOR_LST where CERTIFICATION <> ''";
                GlobalClass.searchQueryKeyUp = "select distinct(CERTIFICATION) from ACTUATOR_LST where CERTIFICATION like ";
                GlobalClass.formHeading = "Select the Certification";
                // gridColumnSize is handed over as the literal text "1,300" for the picker to
                // read.
                GlobalClass.gridColumnSize = "1,300";
                DisplayDetails objdispdetails = new DisplayDetails(450, 400);
                // The picker is parented to the open form named MDIParent1 and shown non-modally.
                objdispdetails.MdiParent = Application.OpenForms["MDIParent1"];
                objdispdetails.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void ActuatorForm_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activated fires on every return to this form, but only the first one after
                // btnCertificate_Click copies the value. The flag is dropped then even if nothing
                // was picked.
                if (certFlag == 1)
                {
                    // The text is copied as is, so an empty or earlier GlobalClass.valueSelected
                    // is written into the box too.
                    txtCertification.Text = GlobalClass.valueSelected;
                    certFlag = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbActuatrType_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallowing every key stops the user typing a value into the type combo. The same
            // one-line handler is repeated for each list combo below.
            e.SuppressKeyPress = true;
        }

        private void cmbActuatrAction_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbFailPosition_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbMake_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbHandWheel_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTubingMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTubingSize_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbConstruction_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbOperationsNo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbBackUp_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTankMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTankMounting_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTankCapacity_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbVoltage1_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbVoltage2_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbInputSignal_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbSpaceHeater_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTorqSwitch_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbLS_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCableGland_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbContacts_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbPosTransmitter_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbPotentiometer_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbStarts_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbDuty_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbMounting_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbPositioner_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Each DropDown handler queries again every time its list opens, so the list reflects
        /// ACTUATOR_LST at that moment. The distinct and &lt;&gt; '' clauses leave out repeated and
        /// empty values.
        /// </summary>
        private void cmbActuatrType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // GetData receives the combo and a fixed SQL text; nothing typed on the form is
                // put into the query.
                objBase.GetData(cmbActuatrType, "select distinct(ACT_TYPE) from ACTUATOR_LST where ACT_TYPE <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbActuatrAction_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Like every inline query in this file, this list is not filtered by any other
                // choice on the form.
                objBase.GetData(cmbActuatrAction, "select distinct(ACT_ACTION) from ACTUATOR_LST where ACT_ACTION <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbFailPosition_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbFailPosition, "select distinct(FAIL_POS) from ACTUATOR_LST where FAIL_POS <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbMake_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The make list comes from GetMakefromSeries, the same call the type cascade
                // makes, rather than from an inline query.
                GetMakefromSeries();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbModel_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The model list holds every non-empty ACT_MODEL in the table, whatever make or
                // type is chosen.
                objBase.GetData(cmbModel, "select distinct(ACT_MODEL) from ACTUATOR_LST where ACT_MODEL <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbHandWheel_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbHandWheel, "select distinct(HAND_WHEEL) from ACTUATOR_LST where HAND_WHEEL <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTubingMaterial_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Tubing material and size, operations number, backup, and tank material, mounting
                // and capacity are filled by helper methods here instead of inline queries.
                GetTubingMaterial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTubingSize_DropDown(object sender, EventArgs e)
        {
            try
            {
                // GetTubingDefault builds the tubing size list each time the list opens.
                GetTubingDefault();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbConstruction_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbConstruction, "select distinct(CONSTRUCTION) from ACTUATOR_LST where CONSTRUCTION <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbOperationsNo_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetOperationsNo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbBackUp_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetBackUpYesNo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTankMaterial_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetVolTankMaterial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTankMounting_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetMounting();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTankCapacity_DropDown(object sender, EventArgs e)
        {
            try
            {
                GetVolcapacity();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbVoltage1_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbVoltage1, "select distinct(VOLTAGE) from ACTUATOR_LST where VOLTAGE <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbVoltage2_DropDown(object sender, EventArgs e)
        {
            try
            {
                // cmbVoltage2 lists CURRENT_TYPE values, not a second voltage column.
                objBase.GetData(cmbVoltage2, "select distinct(CURRENT_TYPE) from ACTUATOR_LST where CURRENT_TYPE <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbInputSignal_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbInputSignal, "select distinct(INPUT_SIGNAL) from ACTUATOR_LST where INPUT_SIGNAL <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbSpaceHeater_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbSpaceHeater, "select distinct(SPACE_HEATER) from ACTUATOR_LST where SPACE_HEATER <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbTorqSwitch_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbTorqSwitch, "select distinct(TORQUE_SWITCH) from ACTUATOR_LST where TORQUE_SWITCH <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbLS_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbLS, "select distinct(LIMIT_SWITCH) from ACTUATOR_LST where LIMIT_SWITCH <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbCableGland_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbCableGland, "select distinct(CABLE_GLAND) from ACTUATOR_LST where CABLE_GLAND <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbContacts_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbContacts, "select distinct(CONTACTS) from ACTUATOR_LST where CONTACTS <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbPosTransmitter_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbPosTransmitter, "select distinct(POS_TRANS) from ACTUATOR_LST where POS_TRANS <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbPotentiometer_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbPotentiometer, "select distinct(POTENTIO_METER) from ACTUATOR_LST where POTENTIO_METER <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbStarts_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbStarts, "select distinct(STARTS_HR) from ACTUATOR_LST where STARTS_HR <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbDuty_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbDuty, "select distinct(DUTY) from ACTUATOR_LST where DUTY <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbMounting_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbMounting, "select distinct(MOUNTING) from ACTUATOR_LST where MOUNTING <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbPositioner_DropDown(object sender, EventArgs e)
        {
            try
            {
                objBase.GetData(cmbPositioner, "select distinct(POSITIONER) from ACTUATOR_LST where POSITIONER <> ''");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
