/*
 * Checks, fills and clears the actuator entry form for the current item (GlobalClass.itemId), and
 * moves its data to and from the ACTUATOR_GRG, ACCESSORIES_GRG and VP_GRG tables through objBase.
 * nullcheck and NullcheckforSave return 1 at the first required control that is empty and enabled,
 * and mark it with errorProvider1. InvalidChecking tints controls pink from a rules table that
 * objGeneral.Invalidation returns for the current calculation mode. GetSavedItems fills the
 * controls from a saved row, or falls back to Getdefault when there is none. Getdefault reads vAL,
 * so GetFrmAccessries should run first, and GetdataFrmVP likewise fills the make and action that
 * ChangeSupplyPressureUsingVP tests.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class ActuatorForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// objBase runs the SQL strings built in this class, and objGeneral supplies the
        /// invalidation rules and the panel clearing, enabling and disabling.
        /// </summary>
        private ClassBase objBase = new ClassBase();
        private ClassGeneral objGeneral = new ClassGeneral();
        private ClassSizing objSizing = new ClassSizing();
        /// <summary>
        /// Copied from GlobalClass.itemId when the form is constructed; the queries below read
        /// GlobalClass.itemId afresh at each call instead.
        /// </summary>
        private string vitemId = GlobalClass.itemId;
        /// <summary>
        /// GetSavedItems sets this to 1 only while it copies a saved row into the controls, then
        /// sets it back to 0.
        /// </summary>
        private int savedItemFlag = 0;
        /// <summary>
        /// GetSavedItems sets this to 0 once it finds a saved row, and Getdefault sets it to 1 when
        /// it applies defaults instead.
        /// </summary>
        private int SaveNextFlag = 1;
        private double diamtrOrifice = 0.0;
        private double thrustRequired = 0.0;
        private double vCatelogOrifice = 0.0;
        private double rate = 0.0;
        private double size = 0.0;
        private double cv = 0.0;
        private double p = 0.0;
        private double vdesignTemp = 0.0;
        /// <summary>
        /// Parallel arrays: ActSize[i] pairs with diaphramArea[i] across five entries, and
        /// ActSize37 with diaphramArea37 across six.
        /// </summary>
        private string[] ActSize = new string[5];
        private double[] diaphramArea = new double[5];
        private int supplyPreFlag = 0;
        private int SupplyFlag = 0;
        private string[] ActSize37 = new string[6];
        private double[] diaphramArea37 = new double[6];
        private int LowestSpringFlag = 0;
        private int SelectlowestSprngFlag = 0;
        private int effectiveDiaphrmFlag = 0;
        private int vSupplypreFlag37 = 0;
        private int vchkAL = 0;
        private int Flagcalc = 0;
        private string fieldValues = string.Empty;
        /// <summary>
        /// Accessory flags kept as text, each "0" until GetFrmAccessries finds a row; Getdefault
        /// treats vAL == "1" as the cue to set a Stayput fail position.
        /// </summary>
        private string vAS = "0";
        private string vVp = "0";
        private string vAL = "0";
        /// <summary>
        /// Positioner make and acting type from VP_GRG, empty when no row exists;
        /// ChangeSupplyPressureUsingVP compares them case-insensitively.
        /// </summary>
        private string vVpMake = "";
        private string vVpAction = "";
        /// <summary>
        /// Stores the Explorer instance in ex1 after the designer controls have been built.
        /// </summary>
        public ActuatorForm(Explorer ex)
        {
            InitializeComponent();
            ex1 = ex;
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal: a'b becomes
        /// a''b. Null gives an empty string, so the query then matches ITEMID = ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Marks the controls that the rules table names as invalid for the current mode. It only
        /// ever sets pink and never restores another colour itself.
        /// </summary>
        private void InvalidChecking()
        {
            // The mode letter follows the radio buttons: A for auto selection, T for refer table,
            // M for manual. With none checked it stays empty and is still passed on.
            var vCal = "";

            if (rdbAutoSelection.Checked)
            {
                vCal = "A";
            }
            else if (rdbReferTable.Checked)
            {
                vCal = "T";
            }
            else if (rdbManual.Checked)
            {
                vCal = "M";
            }
            
            // Lookup arrays indexed by the numbers in the rules table: ComboBox index 0 is
            // cmbSeries, and TextBox indexes 0 to 8 follow the order assigned below.
            ComboBox[] cmbInvConfi = new ComboBox[1];
            TextBox[] txtInvConfi = new TextBox[9];

            cmbInvConfi[0] = cmbSeries;

            txtInvConfi[0] = txtSize;
            txtInvConfi[1] = txtShutPressure;
            txtInvConfi[2] = txtPioletStroke;
            txtInvConfi[3] = txtRatedLevel;
            txtInvConfi[4] = txtSpringRange;
            txtInvConfi[5] = txtSupplyPre;
            txtInvConfi[6] = txtThrustCalculatd;
            txtInvConfi[7] = txtActuatorLimit;
            txtInvConfi[8] = txtMaxThrust;
            
            // Each row gives the control index in column 0 and the control kind, "ComboBox" or
            // "TextBox", in column 1; other kinds are ignored. For example, a row (3, TextBox)
            // turns txtRatedLevel pink only if it is enabled, while the combo box is tinted
            // regardless.
            DataTable DT = objGeneral.Invalidation("ActuatorForm", vCal,"ACTUATOR");
            if (DT != null)
            {
                if (DT.Rows.Count > 0)
                {
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        int indx;
                        if (DT.Rows[i][1].ToString() == "ComboBox")
                        {
                            // Convert.ToInt16 throws on a non-numeric index, and an index past the
                            // end of the array throws IndexOutOfRangeException.
                            indx = Convert.ToInt16(DT.Rows[i][0]);
                            cmbInvConfi[indx].BackColor = Color.Pink;
                        }
                        else if (DT.Rows[i][1].ToString() == "TextBox")
                        {
                            indx = Convert.ToInt16(DT.Rows[i][0]);
                            if (txtInvConfi[indx].Enabled == true)
                            {
                                txtInvConfi[indx].BackColor = Color.Pink;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends six form values to the fieldValues field, each prefixed with "$", and returns
        /// the field. Starting from the empty field, series 37, size 12, type T, model M, hand
        /// wheel H and travel 2 give "$37$12$T$M$H$2". An empty control still adds its "$".
        /// </summary>
        private string GetFieldValues()
        {
            String[] allFieldValues = new String[6];
            allFieldValues[0] = cmbSeries.Text;

            allFieldValues[1] = txtSize.Text;

            allFieldValues[2] = cmbActuatrType.Text;

            allFieldValues[3] = cmbHWmodel.Text;

            allFieldValues[4] = cmbHandWheel.Text;

            allFieldValues[5] = txtRatedLevel.Text;

            for (int fi = 0; fi < 6; fi++)
            {
                fieldValues = fieldValues + "$" + allFieldValues[fi];
            }

            return fieldValues;
        }
        /// <summary>
        /// Checks type, action, fail position, series and hand wheel in that order and stops at the
        /// first empty one, setting an error on it and focusing it. It returns 1 in that case,
        /// otherwise 0. The actuator type is required even when disabled, while the others count
        /// only when enabled.
        /// </summary>
        public int nullcheck()
        {
            int Flag = 0;
            if (cmbActuatrType.Text == "")
            {
                errorProvider1.SetError(cmbActuatrType, "null");
                Flag = 1;
                cmbActuatrType.Focus();
            }
            else if ((cmbActuatrAction.Text == "") && (cmbActuatrAction.Enabled == true))
            {
                errorProvider1.SetError(cmbActuatrAction, "null");
                Flag = 1;
                cmbActuatrAction.Focus();
            }
            else if ((cmbFailPosition.Text == "") && (cmbFailPosition.Enabled == true))
            {
                errorProvider1.SetError(cmbFailPosition, "null");
                Flag = 1;
                cmbFailPosition.Focus();
            }
            else if ((cmbSeries.Text == "") && (cmbSeries.Enabled == true))
            {
                errorProvider1.SetError(cmbSeries, "null");
                Flag = 1;
                cmbSeries.Focus();
            }
            else if (cmbHandWheel.Text == "" && cmbHandWheel.Enabled == true)
            {
                // The hand wheel may stay empty when the type, compared case-insensitively, is
                // pneumatic piston cylinder. Flag then stays 0, because nothing later in the chain
                // runs.
                if (cmbActuatrType.Text.ToLower() != "pneumatic piston cylinder")
                {
                    errorProvider1.SetError(cmbHandWheel, "null");
                    Flag = 1;
                    cmbHandWheel.Focus();
                }
            }

            return Flag;
        }
        /// <summary>
        /// Validates the save fields in two else-if chains, so each chain sets at most one error.
        /// It then writes "0" into blank disabled numeric boxes so they hold a number. It returns 1
        /// when the save should stop, otherwise 0. A field counts as missing only when it is blank
        /// and enabled.
        /// </summary>
        public int NullcheckforSave()
        {
            int Flag = 0;
            if (txtShutPressure.Text == "" && txtShutPressure.Enabled == true)
            {
                errorProvider1.SetError(txtShutPressure, "Null value");
                Flag = 1;
            }
            else if ((txtSupplyPre.Text == "") && (txtSupplyPre.Enabled == true))
            {
                errorProvider1.SetError(txtSupplyPre, "Null value");
                Flag = 1;
                txtSupplyPre.Focus();
            }
            else if ((txtSpringRange.Text == "") && (txtSpringRange.Enabled == true))
            {
                errorProvider1.SetError(txtSpringRange, "Null value");
                Flag = 1;
                txtSpringRange.Focus();
            }
            else if ((txtRatedLevel.Text == "") && (txtRatedLevel.Enabled == true))
            {
                errorProvider1.SetError(txtRatedLevel, "Null value");
                Flag = 1;
                txtRatedLevel.Focus();
            }
            else if ((txtActuatorLimit.Text == "") && (txtActuatorLimit.Enabled == true))
            {
                errorProvider1.SetError(txtActuatorLimit, "Null value");
                Flag = 1;
            }
            else if ((txtThrustCalculatd.Text == "") && (txtThrustCalculatd.Enabled == true			))
            {
                // In refer-table or manual mode, a hand-operated actuator needs no calculated
                // thrust, so a blank value becomes "0" instead of an error. Because this branch
                // ends the first chain, the checks below it in that chain are not reached on this
                // call.
                if ((rdbReferTable.Checked == true || rdbManual.Checked == true) &&  cmbActuatrType.Text.ToLower() == "hand operated")
                {
                    txtThrustCalculatd.Text = "0";
                }
                else
                {
                    errorProvider1.SetError(txtThrustCalculatd, "Null value");
                    Flag = 1;
                    txtThrustCalculatd.Focus();
                }
            }
            else if ((txtMaxThrust.Text == "") && (txtMaxThrust.Enabled == true))
            {
                errorProvider1.SetError(txtMaxThrust, "Null value");
                Flag = 1;
                txtMaxThrust.Focus();
            }
            else if ((txtMaxAllowable.Text == "") && (txtMaxAllowable.Enabled == true))
            {
                errorProvider1.SetError(txtMaxAllowable, "Null value");
                Flag = 1;
            }
            else if ((txtSupply.Text == "") && (txtSupply.Enabled == true))
            {
                errorProvider1.SetError(txtSupply, "Null value");
                Flag = 1;
            }
            else if (txtSpringRange.Text != "")
            {
                // Reached only when every earlier field in the chain is filled. For size 18 in
                // series 38, the listed pairs of rated travel and spring range raise a warning;
                // any other combination passes without a prompt.
                if (txtSize.Text == "18" && cmbSeries.Text == "38")
                {
                    int Flag1;
                    Flag1 = 0;
                    if (txtRatedLevel.Text == "2" && txtSpringRange.Text == "20-45")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "2.5" && txtSpringRange.Text == "20-50")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "2" && txtSpringRange.Text == "22-47")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "3" && txtSpringRange.Text == "20-50")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "1.5" && txtSpringRange.Text == "34-50")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "2" && txtSpringRange.Text == "26-50")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "1.5" && txtSpringRange.Text == "28-47")
                    {
                        Flag1 = 1;
                    }
                    else if (txtRatedLevel.Text == "2" && txtSpringRange.Text == "27-50")
                    {
                        Flag1 = 1;
                    }

                    // The question defaults to No. For example, travel 2.5 with range 20-50
                    // prompts; answering No sets Flag and refocuses the spring range, while
                    // answering Yes lets the save go on.
                    if (Flag1 == 1)
                    {
                        DialogResult resInvalid;
                        resInvalid = MessageBox.Show("Selected spring range is not recommended, please check with design.Do you want to continue?", "Solutionering", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (resInvalid == DialogResult.No)
                        {
                            Flag = 1;
                            txtSpringRange.Focus();
                        }
                    }
                }
            }
            // The second chain covers the required supply, the electrical options, the voltages,
            // the size and the backup system. It runs only when the first chain set no flag.
            if (Flag == 1)
            {
                // An earlier check already stopped the save; only its field is marked.
            }
            else if ((txtRequired.Text == "") && (txtRequired.Enabled == true))
            {
                errorProvider1.SetError(txtRequired, "Null value");
                Flag = 1;
            }
            else if ((cmbDuty.Text == "") && (cmbDuty.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbDuty, "Null value");
            }
            else if ((cmbStarts.Text == "") && (cmbStarts.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbStarts, "Null value");
            }
            else if ((cmbPotentiometer.Text == "") && (cmbPotentiometer.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbPotentiometer, "Null value");
            }
            else if ((cmbPosTransmitter.Text == "") && (cmbPosTransmitter.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbPosTransmitter, "Null value");
            }
            else if ((cmbContacts.Text == "") && (cmbContacts.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbContacts, "Null value");
            }
            else if ((cmbCableGland.Text == "") && (cmbCableGland.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbCableGland, "Null value");
            }
            else if ((cmbLS.Text == "") && (cmbLS.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbLS, "Null value");
            }
            else if ((cmbTorqSwitch.Text == "") && (cmbTorqSwitch.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbTorqSwitch, "Null value");
            }
            else if ((cmbSpaceHeater.Text == "") && (cmbSpaceHeater.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbSpaceHeater, "Null value");
            }
            else if ((cmbInputSignal.Text == "") && (cmbInputSignal.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbInputSignal, "Null value");
            }
            else if ((txtElectricThrust.Text == "") && (txtElectricThrust.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(txtElectricThrust, "Null value");
            }
            else if ((cmbVoltage1.Text == "") && (cmbVoltage1.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbVoltage1, "Null value");
            }
            else if ((cmbVoltage2.Text == "") && (cmbVoltage2.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(cmbVoltage2, "Null value");
            }
            else if ((txtVoltage1Hz.Text == "") && (txtVoltage1Hz.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(txtVoltage1Hz, "Null value");
            }
            else if ((txtVoltage2.Text == "") && (txtVoltage2.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(txtVoltage2, "Null value");
            }
            else if ((txtSize.Text == "") && (txtSize.Enabled == true))
            {
                Flag = 1;
                errorProvider1.SetError(txtSize, "Null value");
            }
            else if ((cmbBackUp.Text == "") && (cmbBackUp.Enabled == true))
            {
                errorProvider1.SetError(cmbBackUp, "Null value");
                Flag = 1;
            }

            // These defaults run even when Flag is 1, so a blank disabled box always leaves this
            // method holding "0".
            if (txtActuatorLimit.Text == "" && txtActuatorLimit.Enabled == false)
            {
                txtActuatorLimit.Text = "0";
            }
            if (txtThrustCalculatd.Text == "" && txtThrustCalculatd.Enabled == false)
            {
                txtThrustCalculatd.Text = "0";
            }
            if (txtMaxThrust.Text == "" && txtMaxThrust.Enabled == false)
            {
                txtMaxThrust.Text = "0";
            }
            if (txtMaxAllowable.Text == "" && txtMaxAllowable.Enabled == false)
            {
                txtMaxAllowable.Text = "0";
            }
            if (txtRequired.Text == "" && txtRequired.Enabled == false)
            {
                txtRequired.Text = "0";
            }
            if (txtSupply.Text == "" && txtSupply.Enabled == false)
            {
                txtSupply.Text = "0";
            }
            if (txtTankSuply.Text == "" && txtTankSuply.Enabled == false)
            {
                txtTankSuply.Text = "0";
            }
            if (txtRatedLevel.Text == "" && txtRatedLevel.Enabled == false)
            {
                txtRatedLevel.Text = "0";
            }
            if (txtSupplyPre.Text == "" && txtSupplyPre.Enabled == false)
            {
                txtSupplyPre.Text = "0";
            }
            if (txtShutPressure.Text == "" && txtShutPressure.Enabled == false)
            {
                txtShutPressure.Text = "0";
            }
            // Electric thrust becomes "0" whenever it is blank, whether enabled or not. By this
            // point the blank-and-enabled case has already been flagged, or an earlier check
            // already stopped the save.
            if (txtElectricThrust.Text == "")
            {
                txtElectricThrust.Text = "0";
            }
            return Flag;
        }
        /// <summary>
        /// Disposes every open form except this one and any form whose ToString matches that of a
        /// fresh MDIParent1, UserLogin or Explorer. Form.ToString gives the type name and the
        /// caption, so the match depends on both. Matches are collected first and disposed after
        /// the loop, because disposing inside the foreach would change Application.OpenForms while
        /// it is being enumerated.
        /// </summary>
        private void closeallforms()
        {
            int CntOpnFrms = 0;
            // Room for every open form.
            Form[] frmOpen = new Form[Application.OpenForms.Count];
            // These instances exist only to supply the ToString text used in the comparison below.
            MDIParent1 f = new MDIParent1();
            UserLogin l = new UserLogin();
            Explorer ex = new Explorer(f);
            foreach (Form item in Application.OpenForms)
            {
                if (item.ToString() != f.ToString() && item != this && item.ToString() != l.ToString() && item.ToString() != ex.ToString())
                {
                    frmOpen[CntOpnFrms] = item;
                    CntOpnFrms = CntOpnFrms + 1;
                }
            }

            if (frmOpen != null)
            {
                for (int i = 0; i < CntOpnFrms; i++) frmOpen[i].Dispose();
            }
        }
        /// <summary>
        /// Resets the three accessory flags to "0". If ACCESSORIES_GRG has a row for the current
        /// item, it then takes AIRSET, VP and AL from the first row; if not, all three stay "0".
        /// </summary>
        private void GetFrmAccessries()
        {
            vAS = "0";
            vVp = "0";
            vAL = "0";

            DataTable dtAccsries = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlQuote(GlobalClass.itemId) + "'");
            if (dtAccsries.Rows.Count > 0)
            {
                vAS = dtAccsries.Rows[0]["AIRSET"].ToString();
                vVp = dtAccsries.Rows[0]["VP"].ToString();
                vAL = dtAccsries.Rows[0]["AL"].ToString();
            }
        }
        /// <summary>
        /// Follows the same pattern for VP_GRG. Both values are cleared first, so a missing row
        /// leaves them empty and ChangeSupplyPressureUsingVP then does nothing.
        /// </summary>
        private void GetdataFrmVP()
        {
            vVpMake = "";
            vVpAction = "";
            DataTable dTVp = objBase.myDataTable("select * from VP_GRG where ITEMID='" + SqlQuote(GlobalClass.itemId) + "'");
            if (dTVp.Rows.Count > 0)
            {
                vVpMake = dTVp.Rows[0]["VP_MAKE"].ToString();
                vVpAction = dTVp.Rows[0]["VP_ACTINGTYPE"].ToString();
            }
        }
        /// <summary>
        /// Applies only to the one make named here: a single-acting positioner needs at least 25
        /// and a double-acting one at least 30. For example, a double-acting value of 20 asks
        /// whether to reset, and Yes writes "30" into txtSupplyPre. No, or a value at or above the
        /// limit, changes nothing. The value tested is the argument, not the text box.
        /// </summary>
        private void ChangeSupplyPressureUsingVP(double vTempSpplyPre)
        {
            if (vVpMake.ToLower() == "metso")
            {
                if (vVpAction.ToLower() == "single acting")
                {
                    if (vTempSpplyPre < 25)
                    {
                        DialogResult dgresult;
                        dgresult = MessageBox.Show("For Metso, Single acting positioner, required supplyPressure is 25 psi.\nDo you want to reset it ? ", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dgresult == DialogResult.Yes)
                        {
                            txtSupplyPre.Text = "25";
                        }
                    }
                }
                else if (vVpAction.ToLower() == "double acting")
                {
                    if (vTempSpplyPre < 30)
                    {
                        DialogResult dgresult;
                        dgresult = MessageBox.Show("For Metso, Double acting positioner, required supplyPressure is 30 psi.\nDo you want to reset it ? ", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dgresult == DialogResult.Yes)
                        {
                            txtSupplyPre.Text = "30";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears computed results. In manual mode the entered values are kept, and only the
        /// consumed supply and the hand wheel model are blanked. Otherwise size and supply pressure
        /// survive for a Pneumatic Piston Cylinder, and calculated thrust survives for Hand
        /// Operated. These type tests are case-sensitive, unlike the one in nullcheck.
        /// </summary>
        public void ClearResult()
        {
            if (rdbManual.Checked == false)
            {
                txtRatedLevel.Text = "";
                if (cmbActuatrType.Text != "Pneumatic Piston Cylinder")
                {
                    txtSize.Text = "";
                }
                if (cmbActuatrType.Text != "Pneumatic Piston Cylinder")
                {
                    txtSupplyPre.Text = "";
                }
                txtShutPressure.Text = "";
                txtSpringRange.Text = "";
                txtActuatorLimit.Text = "";
                if (cmbActuatrType.Text != "Hand Operated")
                {
                    txtThrustCalculatd.Text = "";
                }

                txtMaxThrust.Text = "";
                txtRequired.Text = "";
                txtShutPressure.Text = "";
            }
            txtSupply.Text = "";
            cmbHWmodel.Text = "";
        }
        /// <summary>
        /// Clears all seven panels and then disables them. cmbVoltankYesNo is also cleared and
        /// disabled by name, so the volume tank choice starts empty and locked.
        /// </summary>
        public void ClearAll()
        {
            objGeneral.ClearControls(PanelActuatrType);
            objGeneral.ClearControls(panelTubing);
            objGeneral.ClearControls(panelSpecificData);
            objGeneral.ClearControls(panelCalculatnSpecific);
            objGeneral.ClearControls(panelCalcShuttPressure);
            objGeneral.ClearControls(panelPositioner);
            objGeneral.ClearControls(PanelVolume);
            cmbVoltankYesNo.Text = "";
            objGeneral.DisableFormControls(PanelVolume);
            objGeneral.DisableFormControls(panelPositioner);
            objGeneral.DisableFormControls(panelSpecificData);
            objGeneral.DisableFormControls(PanelActuatrType);
            objGeneral.DisableFormControls(panelTubing);
            objGeneral.DisableFormControls(panelCalculatnSpecific);
            objGeneral.DisableFormControls(panelCalcShuttPressure);
            cmbVoltankYesNo.Enabled = false;
        }
        /// <summary>
        /// Removes every ACTUATOR_GRG row whose ITEMID equals the current item.
        /// </summary>
        public void DeleteAlreadyExistingData()
        {
            objBase.myInsertUpdateDelete("delete from ACTUATOR_GRG where ITEMID = '" + SqlQuote(GlobalClass.itemId) + "'");
        }
        /// <summary>
        /// Loads the first saved ACTUATOR_GRG row for the current item into the controls, or calls
        /// Getdefault when there is none.
        /// </summary>
        public void GetSavedItems()
        {
            int printThrust = 0;
            int withIntfSuply = 0;
            string vCalcMode = "";

            savedItemFlag = 0;

            // Values are read with ToString, so a DBNull column shows as an empty string.
            DataTable savedItems = objBase.myDataTable("select * from ACTUATOR_GRG where ITEMID = '" + SqlQuote(GlobalClass.itemId) + "'");

            if (savedItems.Rows.Count > 0)
            {
                SaveNextFlag = 0;
                savedItemFlag = 1;
                // The type is set and EnableDisableControls runs before any other value is loaded,
                // because the enabled state it leaves decides which computed fields below get
                // loaded.
                cmbActuatrType.Text = savedItems.Rows[0]["ACT_TYPE"].ToString();
                vCalcMode = savedItems.Rows[0]["CALC_MODE"].ToString();
                EnableDisableControls();
                // The mode letters match those that InvalidChecking builds; any other stored value
                // leaves the radio buttons unchanged.
                if (vCalcMode == "A")
                {
                    rdbAutoSelection.Checked = true;
                }
                else if (vCalcMode == "T")
                {
                    rdbReferTable.Checked = true;
                }
                else if (vCalcMode == "M")
                {
                    rdbManual.Checked = true;
                }
                cmbActuatrAction.Text = savedItems.Rows[0]["ACT_ACTION"].ToString();
                cmbFailPosition.Text = savedItems.Rows[0]["FAIL_POSITION"].ToString();
                cmbSeries.Text = savedItems.Rows[0]["ACT_SERIES"].ToString();
                cmbMake.Text = savedItems.Rows[0]["ACT_MAKE"].ToString();
                cmbModel.Text = savedItems.Rows[0]["ACT_MODEL"].ToString();
                cmbTubingSize.Text = savedItems.Rows[0]["TUBING_SIZE"].ToString();
                cmbTubingMaterial.Text = savedItems.Rows[0]["TUBING_MTL"].ToString();
                cmbHandWheel.Text = savedItems.Rows[0]["HAND_WHEEL"].ToString();
                // A stored "NA" leaves the hand wheel model box as it was, and below, a stored "0"
                // does the same for the operations count.
                if (savedItems.Rows[0]["HW_MODEL"].ToString() != "NA")
                {
                    cmbHWmodel.Text = savedItems.Rows[0]["HW_MODEL"].ToString();
                }
                cmbConstruction.Text = savedItems.Rows[0]["CONSTRUCTION"].ToString();
                txtRatedLevel.Text = savedItems.Rows[0]["RATED_TRAVEL"].ToString();
                txtSize.Text = savedItems.Rows[0]["ACT_SIZE"].ToString();
                txtSupplyPre.Text = savedItems.Rows[0]["SUPPLY_PRE"].ToString();
                txtShutPressure.Text = savedItems.Rows[0]["SHUTTOFF_PRE"].ToString();
                txtPioletStroke.Text = savedItems.Rows[0]["PILOT_STROKE"].ToString();
                txtSpringRange.Text = savedItems.Rows[0]["SPRING_RANGE"].ToString();
                cmbVoltankYesNo.Text = savedItems.Rows[0]["VOLTANK_REQUIRED"].ToString();
                txtTankSuply.Text = savedItems.Rows[0]["VOLTANK_SUPPLY"].ToString();
                cmbTubingMake.Text = savedItems.Rows[0]["TUBING_MAKE"].ToString();

                cmbFittingMake.Text = savedItems.Rows[0]["FITTING_MAKE"].ToString();
                if (savedItems.Rows[0]["VOLTANK_OPERS"].ToString() != "0")
                {
                    cmbOperationsNo.Text = savedItems.Rows[0]["VOLTANK_OPERS"].ToString();
                }
                // Volume tank and backup details load only when the stored answer is Yes. No
                // clears and disables the volume panel, and any other value leaves the panel
                // untouched.
                if (cmbVoltankYesNo.Text == "No")
                {
                    objGeneral.ClearControls(PanelVolume);
                    objGeneral.DisableFormControls(PanelVolume);
                }
                else if (cmbVoltankYesNo.Text == "Yes")
                {
                    objGeneral.EnableFormControls(PanelVolume);
                    cmbTankCapacity.Text = savedItems.Rows[0]["VOLTANK_CAPACITY"].ToString();
                    cmbTankMounting.Text = savedItems.Rows[0]["VOLTANK_MOUNTING"].ToString();
                    cmbTankMaterial.Text = savedItems.Rows[0]["VOLTANK_MTL"].ToString();
                    cmbBackUp.Text = savedItems.Rows[0]["BACKUP_SYSTEM"].ToString();
                    txtBackUpdetails.Text = savedItems.Rows[0]["BACKUP_DTLS"].ToString();
                }
                cmbDuty.Text = savedItems.Rows[0]["DUTY"].ToString();
                cmbStarts.Text = savedItems.Rows[0]["STARTS_HR"].ToString();
                cmbPotentiometer.Text = savedItems.Rows[0]["POTENTIO_METER"].ToString();
                cmbPosTransmitter.Text = savedItems.Rows[0]["POS_TRANS"].ToString();
                cmbContacts.Text = savedItems.Rows[0]["CONTACTS"].ToString();
                cmbCableGland.Text = savedItems.Rows[0]["CABLE_GLAND"].ToString();
                cmbLS.Text = savedItems.Rows[0]["LIMIT_SWITCH"].ToString();
                cmbTorqSwitch.Text = savedItems.Rows[0]["TORQUE_SWITCH"].ToString();
                cmbSpaceHeater.Text = savedItems.Rows[0]["SPACE_HEATER"].ToString();
                cmbInputSignal.Text = savedItems.Rows[0]["INPUT_SIGNAL"].ToString();
                cmbVoltage1.Text = savedItems.Rows[0]["VOLTAGE"].ToString();
                txtVoltage1Hz.Text = savedItems.Rows[0]["CURRENT_HZ"].ToString();
                cmbVoltage2.Text = savedItems.Rows[0]["CURRENT_TYPE"].ToString();
                txtVoltage2.Text = savedItems.Rows[0]["VOLT"].ToString();
                txtCertification.Text = savedItems.Rows[0]["CERTIFICATION"].ToString();
                txtWiringDiagrm.Text = savedItems.Rows[0]["WIRING_DIAGRAM"].ToString();
                // An electrical actuator shows CALC_THRUST in its own box. The same column also
                // feeds txtThrustCalculatd below when that box is enabled.
                if (cmbActuatrType.Text == "Electrical")
                {
                    txtElectricThrust.Text = savedItems.Rows[0]["CALC_THRUST"].ToString();
                }
                cmbPositioner.Text = savedItems.Rows[0]["POSITIONER"].ToString();
                cmbMounting.Text = savedItems.Rows[0]["MOUNTING"].ToString();
                // Computed fields load only if EnableDisableControls left them enabled for the
                // stored type; disabled ones keep their current text. Note that txtRequired reads
                // SUPPLY_PRE, the same column as txtSupplyPre.
                if (txtActuatorLimit.Enabled == true)
                {
                    txtActuatorLimit.Text = savedItems.Rows[0]["ACTLIMIT_PRE"].ToString();
                }
                if (txtThrustCalculatd.Enabled == true)
                {
                    txtThrustCalculatd.Text = savedItems.Rows[0]["CALC_THRUST"].ToString();
                }
                if (txtMaxThrust.Enabled == true)
                {
                    txtMaxThrust.Text = savedItems.Rows[0]["MAX_THRUST"].ToString();
                }
                if (txtMaxAllowable.Enabled == true)
                {
                    txtMaxAllowable.Text = savedItems.Rows[0]["REQ_SUPLYPRE"].ToString();
                }
                if (txtRequired.Enabled == true)
                {
                    txtRequired.Text = savedItems.Rows[0]["SUPPLY_PRE"].ToString();
                }
                txtSupply.Text = savedItems.Rows[0]["CONS_SUPLYPRE"].ToString();
                txtSpecCode.Text = savedItems.Rows[0]["SPEC_CODE"].ToString();
                // Convert.ToInt16 throws FormatException on a blank or non-numeric value in these
                // columns. Values other than 0 and 1 leave the check boxes as they are.
                printThrust = Convert.ToInt16(savedItems.Rows[0]["PRINT_THRUST"].ToString());
                withIntfSuply = Convert.ToInt16(savedItems.Rows[0]["WITHINTEGRAL_SUPPLY"].ToString());
                lblunitStroke.Text = savedItems.Rows[0]["TRAVEL_UNIT"].ToString();
                if (printThrust == 1)
                {
                    chkPrint.Checked = true;
                }
                else if (printThrust == 0)
                {
                    chkPrint.Checked = false;
                }
                if (withIntfSuply == 1)
                {
                    chkIntegralSupply.Checked = true;
                }
                else if (withIntfSuply == 0)
                {
                    chkIntegralSupply.Checked = false;
                }
                savedItemFlag = 0;
            }
            else
            {
                Getdefault();
            }
        }
        /// <summary>
        /// Chooses default settings for a new item from vValveCatgry: V290 gets Rolling Diaphragm,
        /// and every other category gets Pneumatic Spring Diaphragm. Each branch then runs the same
        /// enable, series and make refresh before its type-specific changes. The V290 and V100
        /// tests are case-sensitive; the v250 test is not.
        /// </summary>
        private void Getdefault()
        {
            SaveNextFlag = 1;
            if (vValveCatgry == "V290")
            {
                cmbActuatrType.Text = "Rolling Diaphragm";
                EnableDisableControls();
                GetSeriesFromType();
                GetMakefromSeries();
                GetRollingChanges();
            }
            else
            {
                cmbActuatrType.Text = "Pneumatic Spring Diaphragm";
                EnableDisableControls();
                GetSeriesFromType();
                GetMakefromSeries();
                GetSprngDiaphrmChanges();
                if (vValveCatgry == "V100")
                {
                    cmbSeries.Text = "37";
                }
                else if (vValveCatgry.ToLower() == "v250")
                {
                    // For V250 the type stays Pneumatic Spring Diaphragm and the user cannot
                    // change it.
                    cmbActuatrType.Enabled = false;
                }
            }
            // vAL is "0" unless GetFrmAccessries has loaded a row, so without that call no fail
            // position is set here.
            if (vAL == "1")
            {
                cmbFailPosition.Text = "Stayput";
            }

        }
        /// <summary>
        /// Walks the control tree depth first. A control with children is only descended into,
        /// never coloured itself, and only leaves whose type is exactly TextBox turn PapayaWhip.
        /// The match uses the full type name, so a subclass of TextBox keeps its colour.
        /// </summary>
        public void ChangeControlColour(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    ChangeControlColour(c);
                }
                else
                {
                    string controlType = c.GetType().ToString();
                    switch (controlType)
                    {
                        case "System.Windows.Forms.TextBox":
                            ((TextBox)c).BackColor = Color.PapayaWhip;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same depth-first walk as ChangeControlColour, but turns leaf TextBoxes
        /// Silver instead.
        /// </summary>
        public void ChangeintoSilver(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    ChangeintoSilver(c);
                }
                else
                {
                    string controlType = c.GetType().ToString();
                    switch (controlType)
                    {
                        case "System.Windows.Forms.TextBox":
                            ((TextBox)c).BackColor = Color.Silver;
                            break;
                    }
                }
            }
        }
    }
}
