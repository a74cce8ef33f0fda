/*
 * Sizes an actuator and fills this form's fields, mostly from OleDb lookups and fixed defaults.
 * AdditionalSupply tries candidate sizes from the front of ActSize37. For each it looks up the
 * effective diaphragm, needs a 3–15 spring row (SelectLowestSpringRange) and checks the supply
 * pressure (CalculateSupplyPressure37). When all pass, it fills the results and chains
 * MaxThrustAvailable37 into MaxActuatrCapacity37; a failed size is dropped and the next is tried.
 * The remaining handlers set series, tubing, voltage, volume tank and handwheel defaults from
 * combo box text, or read and update rows keyed by GlobalClass.itemId. Results pass through shared
 * form fields such as vStroke, vSpringFinal37 and veffecivediaphrm, so each step depends on the
 * earlier ones having set them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class ActuatorForm : Form
    {
        #region SupplyPressure Calculation

        /// <summary>
        /// Treats ActSize37 and diaphramArea37 as parallel arrays and always tries position 0. A
        /// size is accepted only when a diaphragm row exists, a 3–15 spring row exists and the
        /// supply pressure is within both limits. Otherwise that size and its area are removed and
        /// the method calls itself again. The recursion ends on the first accepted size, or when
        /// the array is empty, which shows the warning and focuses the max allowable field.
        /// </summary>
        public void AdditionalSupply()
        {
            // Flags are reset on every attempt, so a success left from an earlier size cannot skip
            // the retry test further down.
            effectiveDiaphrmFlag = 0;
            SelectlowestSprngFlag = 0;
            vSupplypreFlag37 = 0;
            // vStroke must be current before it goes into the diaphragm and spring queries.
            GetStroke();
            if (ActSize37.Length > 0)
            {
                minActsize37 = ActSize37[0];
                minDiaphramArea37 = diaphramArea37[0];

                // Ascending order with top 1 picks the smallest effective diaphragm for this
                // stroke and size.
                OleDbDataReader effectDiaphramRdr = objBase.myReaderSelect("select top 1  EFFECTIVE_DIAPHRAGM from DIAPHRAGM_LST where STROKE =" + vStroke + "and ACT_SIZE = '" + SqlText(minActsize37) + "'order by EFFECTIVE_DIAPHRAGM");
                if (effectDiaphramRdr.HasRows)
                {
                    // The query returns at most one row, so the loop sets the value and the flag
                    // at most once.
                    while (effectDiaphramRdr.Read())
                    {
                        veffecivediaphrm = Convert.ToDouble(effectDiaphramRdr["EFFECTIVE_DIAPHRAGM"].ToString());
                        effectiveDiaphrmFlag = 1;
                    }
                    effectDiaphramRdr.Close();
                    if (effectiveDiaphrmFlag == 1)
                    {
                        // Example: thrust 2100 over an effective diaphragm of 70 gives 30, which
                        // CalculateSupplyPressure37 then adds to the spring final value.
                        vAdditionalSupply = vthrustOverall21000 / veffecivediaphrm;
                        SelectlowestSprngFlag = SelectLowestSpringRange();
                        // Runs after the spring lookup because it reads vSpringFinal37.
                        vSupplypreFlag37 = CalculateSupplyPressure37();
                    }
                    if (SelectlowestSprngFlag == 1 && vSupplypreFlag37 == 1)
                    {
                        txtThrustCalculatd.Text = vthrustOverall21000.ToString();
                        txtSpringRange.Text = vSpringInitial37.ToString() + " - " + vSpringFinal37.ToString();
                        txtSize.Text = minActsize37.ToString();
                        // Rounded to two places before display; the same value goes into both the
                        // supply and the required fields.
                        vSupplyPre37 = Math.Round(vSupplyPre37, 2);
                        txtSupplyPre.Text = vSupplyPre37.ToString();
                        txtRequired.Text = vSupplyPre37.ToString();
                        txtRatedLevel.Text = vStroke.ToString();
                        txtShutPressure.Text = vShutOffPre;
                        lblunitShuttPressure.Text = vpressreunit;
                        // Must follow the spring and diaphragm steps, since max thrust uses
                        // vSpringFinal37, veffecivediaphrm and minDiaphramArea37.
                        MaxThrustAvailable37();
                    }
                }
                // Also true when the diaphragm query had no rows, because effectiveDiaphrmFlag
                // then stays 0.
                if (effectiveDiaphrmFlag == 0 || SelectlowestSprngFlag == 0 || vSupplypreFlag37 == 0)
                {
                    // minActsize37 was taken from position 0, so index is 0 here and the size is
                    // always removed before retrying.
                    int index = Array.IndexOf(ActSize37, minActsize37);
                    if (index >= 0)
                    {
                        List<string> temparylist1 = new List<string>(ActSize37);
                        temparylist1.RemoveAt(index);
                        ActSize37 = temparylist1.ToArray();
                        // The area is located by its value, not by position, and removed so that
                        // both arrays keep the same length for the next attempt.
                        int index1 = Array.IndexOf(diaphramArea37, minDiaphramArea37);
                        List<double> temparylist2 = new List<double>(diaphramArea37);
                        temparylist2.RemoveAt(index1);
                        diaphramArea37 = temparylist2.ToArray();
                        AdditionalSupply();
                    }
                }
            }
            else
            {
                MessageBox.Show("No data available.Check Max Allowable supply", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMaxAllowable.Focus();
            }
        }
        /// <summary>
        /// Only a 3–15 spring is looked for at the current stroke and size. The method returns 1
        /// when any row matches, and the last row read supplies vSpringInitial37 and
        /// vSpringFinal37. It returns 0 when no row matches and leaves those fields unchanged.
        /// </summary>
        public int SelectLowestSpringRange()
        {
            LowestSpringFlag = 0;
            OleDbDataReader springMinRdr = objBase.myReaderSelect("select * from ACTSPRING_LST where ACT_STROKE = " + vStroke + " and SPRING_INITIAL=3 and SPRING_FINAL = 15 and ACT_SIZE ='" + SqlText(minActsize37) + "'");
            if (springMinRdr.HasRows)
            {
                while (springMinRdr.Read())
                {
                    vSpringInitial37 = Convert.ToDouble(springMinRdr["SPRING_INITIAL"].ToString());
                    vSpringFinal37 = Convert.ToDouble(springMinRdr["SPRING_FINAL"].ToString());
                }
                LowestSpringFlag = 1;
            }
            return LowestSpringFlag;

        }
        /// <summary>
        /// Supply = additional supply + spring final + 5. Example: 30 + 15 + 5 = 50, which passes
        /// only if 50 ≤ minDiaphramArea37 and 50 ≤ txtMaxAllowable. The max allowable text is
        /// parsed only when the first test passes, and a non-numeric value throws there.
        /// </summary>
        public int CalculateSupplyPressure37()
        {
            int vchkSupplyPre37 = 0;
            vSupplyPre37 = vAdditionalSupply + vSpringFinal37 + 5;
            if (vSupplyPre37 <= minDiaphramArea37)
            {
                if (vSupplyPre37 <= Convert.ToDouble(txtMaxAllowable.Text))
                {
                    vchkSupplyPre37 = 1;
                }
            }
            return vchkSupplyPre37;
        }
        public void MaxThrustAvailable37()
        {
            // Example: (60 − 15) × 70 = 3150, rounded to two places. This result is stored in
            // vMaxThrust37, which MaxActuatrCapacity37 reads next.
            vMaxThrust37 = (minDiaphramArea37 - vSpringFinal37) * veffecivediaphrm;
            vMaxThrust37 = Math.Round(vMaxThrust37, 2);
            txtMaxThrust.Text = vMaxThrust37.ToString();
            MaxActuatrCapacity37();
        }
        public void MaxActuatrCapacity37()
        {
            double maxCapacity = 0;
            // Divides the thrust left after thrustRequired and a 100 margin by the orifice area
            // π·d²/4, with π taken as 22/7. Example: (3150 − 1000 − 100) / 3.142857 for d = 2
            // gives about 652.3 psi before conversion.
            vMaxCapacity37 = ((vMaxThrust37 - thrustRequired - 100) / ((3.142857142857143 * Math.Pow(diamtrOrifice, 2)) / 4));
            // Zero or negative margins are not converted and are shown as 0.
            if (vMaxCapacity37 > 0)
            {
                // Clears the shared gauge flag on ClassSizing before the psi to kgf/cm2
                // conversion.
                ClassSizing.presuureInGuage = false;
                maxCapacity = objSizing.GeneralConvert("pressure", "psi", "kgf/cm2", vMaxCapacity37);
            }
            vMaxCapacity37 = maxCapacity;
            vMaxCapacity37 = Math.Round(vMaxCapacity37, 2);
            txtActuatorLimit.Text = vMaxCapacity37.ToString();
        }
        #endregion
        #region Actuator Changes
        /// <summary>
        /// Sets fail position from the first row for the chosen action. It then takes series and
        /// make from the first row matching both action and type, and locks the series box.
        /// Pneumatic Spring Diaphragm with Air to Open then overrides the series by valve category,
        /// so the fixed value wins over the table value.
        /// </summary>
        public void GetActuatorActionChanges()
        {
            if (cmbTubingMaterial.Text == "" && cmbTubingMaterial.Enabled)
            {
                // Setting SelectedIndex to 0 throws if the combo box has no items, so tubing
                // materials must be loaded first.
                cmbTubingMaterial.SelectedIndex = 0;
            }
            DataSet dataFailPos = objBase.myDataSet("select * from ACTUATOR_LST where ACT_ACTION = '" + SqlText(cmbActuatrAction.Text) + "'");
            if (dataFailPos.Tables[0].Rows.Count > 0)
            {
                cmbFailPosition.Text = dataFailPos.Tables[0].Rows[0]["FAIL_POS"].ToString();
            }
            DataSet dataSet = objBase.myDataSet("select * from ACTUATOR_LST where ACT_ACTION = '" + SqlText(cmbActuatrAction.Text) + "' and ACT_TYPE= '" + SqlText(cmbActuatrType.Text) + "'");
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                cmbSeries.Text = dataSet.Tables[0].Rows[0]["ACT_SERIES"].ToString();
                cmbMake.Text = dataSet.Tables[0].Rows[0]["MAKE"].ToString();
                cmbSeries.Enabled = false;
            }


            if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm" && cmbActuatrAction.Text == "Air to Open")
            {
                if (vValveCatgry == "V100")
                {
                    // Under V100, seat leakage VI selects 38 and anything else selects 37; other
                    // categories besides V250 keep the series from the table.
                    if (vSeatLeakage == "VI")
                    {
                        cmbSeries.Text = "38";
                    }
                    else
                    {
                        cmbSeries.Text = "37";
                    }
                }
                else if (vValveCatgry == "V250")
                {
                    cmbSeries.Text = "28";
                }
            }
        }

        /// <summary>
        /// Applies fixed defaults only while the type is Pneumatic Spring Diaphragm; any other type
        /// leaves the fields as they are.
        /// </summary>
        public void GetSprngDiaphrmChanges()
        {
            if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
            {
                cmbHandWheel.Text = "No";
                cmbTubingMaterial.Text = "PVC Covered  Cu";
                cmbTubingMake.Text = "MIL Approved vendor";
                cmbFittingMake.Text = "MIL Approved vendor";
            }
        }
        /// <summary>
        /// The volume tank is set to Yes before EnableDisablePanlVolume runs, so the panel is
        /// enabled and filled with tank defaults.
        /// </summary>
        public void GetpistonCylinderChanges()
        {
            if (cmbActuatrType.Text == "Pneumatic Piston Cylinder")
            {
                cmbVoltankYesNo.Text = "Yes";
                cmbTubingSize.Text = "12 mm O.D";
                cmbHandWheel.Text = "No";
                cmbTubingMaterial.Text = "PVC Covered  Cu";
                EnableDisablePanlVolume();
                cmbTubingMake.Text = "MIL Approved vendor";
                cmbFittingMake.Text = "MIL Approved vendor";
            }
        }
        /// <summary>
        /// Electrical defaults are three-phase AC at 415 V and 50 Hz, with the handwheel set to
        /// Yes.
        /// </summary>
        public void GetElectricalChanges()
        {
            if (cmbActuatrType.Text == "Electrical")
            {
                cmbHandWheel.Text = "Yes";
                cmbVoltage1.Text = "3 F";
                txtVoltage1Hz.Text = "50";
                cmbVoltage2.Text = "AC";
                txtVoltage2.Text = "415";
            }
        }

        public void GetRollingChanges()
        {
            if (cmbActuatrType.Text == "Rolling Diaphragm")
            {
                cmbTubingSize.Text = "8 mm O.D";
                cmbHandWheel.Text = "Yes";
                cmbTubingMaterial.Text = "PVC Covered  Cu";
                cmbTubingMake.Text = "MIL Approved vendor";
                cmbFittingMake.Text = "MIL Approved vendor";
            }
        }
        /// <summary>
        /// AC gives 415 V for 3 F and 230 V for any other phase text, with 50 Hz. DC clears the
        /// frequency and forces 1 F, and any voltage already typed is left as it is.
        /// </summary>
        public void GetVoltageFreqChanges()
        {
            if (cmbVoltage2.Text == "AC")
            {
                if (cmbVoltage1.Text == "3 F")
                {
                    txtVoltage2.Text = "415";
                }
                else
                {
                    txtVoltage2.Text = "230";
                }
            }
            if (cmbVoltage2.Text == "AC")
            {
                txtVoltage1Hz.Text = "50";
            }
            else if (cmbVoltage2.Text == "DC")
            {
                txtVoltage1Hz.Text = "";
                cmbVoltage1.Text = "1 F";
            }
        }
        #endregion
        /// <summary>
        /// Yes enables the panel, fills its defaults and loads backup details. No clears the panel
        /// before disabling it. Any other text leaves the panel unchanged.
        /// </summary>
        public void EnableDisablePanlVolume()
        {
            if (cmbVoltankYesNo.Text == "Yes")
            {
                objGeneral.EnableFormControls(PanelVolume);
                cmbTankMounting.Text = "Yoke Mounted";
                cmbTankCapacity.Text = "20L";
                cmbTankMaterial.Text = "Standard (MS)";
                cmbOperationsNo.Text = "1";
                cmbBackUp.Text = "Yes";
                // Uses the backup value just set to Yes together with the current action and fail
                // position.
                GetBackUpdetails();
            }
            else if (cmbVoltankYesNo.Text == "No")
            {
                objGeneral.ClearControls(PanelVolume);
                objGeneral.DisableFormControls(PanelVolume);
            }
        }

        /// <summary>
        /// Runs only for unsaved items (savedItemFlag 0) of type Hand Operated when stroke and
        /// thrust are both filled. A stroke of at most 1.5 with thrust ≤ 1500, or a stroke of 2–4
        /// with thrust ≤ 2000, gives 20T; all else gives 20G. Example: a stroke of 1.75 fits
        /// neither band and gets 20G. Seat leakage V forces 20G in every case.
        /// </summary>
        public void GetSeriesFromThrust()
        {
            if (savedItemFlag == 0)
            {
                if (cmbActuatrType.Text == "Hand Operated")
                {
                    if (txtRatedLevel.Text != "" && txtThrustCalculatd.Text != "")
                    {
                        if ((Convert.ToDouble(txtRatedLevel.Text) <= 1.5) && (Convert.ToDouble(txtThrustCalculatd.Text) <= 1500))
                        {
                            cmbSeries.Text = "20T";
                        }
                        else if ((Convert.ToDouble(txtRatedLevel.Text) >= 2 && Convert.ToDouble(txtRatedLevel.Text) <= 4) && (Convert.ToDouble(txtThrustCalculatd.Text) <= 2000))
                        {
                            cmbSeries.Text = "20T";
                        }
                        else
                        {
                            cmbSeries.Text = "20G";
                        }
                        if (vSeatLeakage == "V")
                        {
                            cmbSeries.Text = "20G";
                        }
                    }
                }
            }
        }


        #region Tubing Details
        /// <summary>
        /// The tubing, fitting, tank and backup list loaders below each fill one combo box from a
        /// single ACTUATOR_LST column and skip blank values.
        /// </summary>
        public void GetTubingDefault()
        {
            objBase.GetData(cmbTubingSize, "select distinct(TUBING_SIZE) from ACTUATOR_LST where TUBING_SIZE <> ''");
        }
        private void GetTubingMake()
        {
            objBase.GetData(cmbTubingMake, "select TUBING_MAKE from ACTUATOR_LST where TUBING_MAKE <> ''");
        }
        private void GetFittingMake()
        {
            objBase.GetData(cmbFittingMake, "select FITTING_MAKE from ACTUATOR_LST where FITTING_MAKE <> ''");
        }
        #endregion

        #region Voltank and Back up Details
        public void GetBackUpdetails()
        {
            objBase.GetFromDataTable(txtBackUpdetails, "select ACCESSORY_DETAILS from PC_BACKUPDETAILS where ACT_ACTION='" + SqlText(cmbActuatrAction.Text) + "'and FAIL_POS='" + SqlText(cmbFailPosition.Text) + "' and BACKUP_SYSTEM='" + SqlText(cmbBackUp.Text) + "'");
        }
        public void GetTubingMaterial()
        {
            // Unlike the other loaders, this filter excludes only values equal to a single space.
            objBase.GetData(cmbTubingMaterial, "select TUBING_MTL from ACTUATOR_LST where TUBING_MTL <> ' '");
        }
        public void GetMounting()
        {
            objBase.GetData(cmbTankMounting, "select VOLTANK_MOUNTING from ACTUATOR_LST where VOLTANK_MOUNTING <> ''");
        }
        public void GetVolcapacity()
        {
            objBase.GetData(cmbTankCapacity, "select VOLTANK_CAPACITY from ACTUATOR_LST where VOLTANK_CAPACITY <> ''");
        }
        public void GetVolTankMaterial()
        {
            objBase.GetData(cmbTankMaterial, "select VOLTANK_MTL from ACTUATOR_LST where VOLTANK_MTL <> ''");
        }
        public void GetOperationsNo()
        {
            objBase.GetData(cmbOperationsNo, "select VOLTANK_OPERATIONS from ACTUATOR_LST where VOLTANK_OPERATIONS<> ''");
        }
        public void GetBackUpYesNo()
        {
            objBase.GetData(cmbBackUp, "select BACKUP_SYSTEM from ACTUATOR_LST where BACKUP_SYSTEM<> ''");
        }
        /// <summary>
        /// For spring diaphragm actuators, the tubing size text is cleared and then replaced with
        /// the first tubing size listed for the size in txtSize.
        /// </summary>
        public void GetTubingFrmActsize()
        {
            if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
            {
                cmbTubingSize.Text = "";
                objBase.GetFromDataTable(cmbTubingSize, "select top 1 TUBING_SIZE from ACTUATOR_LST where ACT_SIZE='" + SqlText(txtSize.Text) + "' and TUBING_SIZE <> ' '");
            }
        }
        #endregion
        #region Calculate & Select Pressure
        /// <summary>
        /// The pressure constant is looked up only in auto selection mode; in the other modes
        /// txtSupply is left untouched.
        /// </summary>
        public void GetPressureConstant()
        {
            if (rdbAutoSelection.Checked)
            {
                objBase.GetFromDataTable(txtSupply, "select SUPPLYPRE_CON from ACTUATOR_LST where ACT_SIZE='" + SqlText(txtSize.Text) + "' and SUPPLYPRE_CON is not null");
            }

        }
        /// <summary>
        /// Takes the first model, ordered by stroke then supply, whose stroke and supply pressure
        /// are at least the form's values. Example: stroke 1.5 and supply 40 pick the lowest row
        /// with STROKE ≥ 1.5 and SUPPLY_PRE ≥ 40. The lookup runs only when all three fields are
        /// filled, and when no row matches, the previous model text stays.
        /// </summary>
        public void GetHandWheelModel()
        {
            string hw;
            if (cmbHandWheel.Text == "Yes")
            {
                if (txtRatedLevel.Text != "" && txtSize.Text != "" && txtSupplyPre.Text != "")
                {
                    cmbHWmodel.Enabled = true;
                    hw = "select HW_MODEL from ACTUATOR_LST where ACT_SIZE='" + SqlText(txtSize.Text) + "' and STROKE >=" + Convert.ToDouble(txtRatedLevel.Text) + " and SUPPLY_PRE>=" + Convert.ToDouble(txtSupplyPre.Text) + "and HW_MODEL<> ' ' order by STROKE,SUPPLY_PRE ";
                    DataTable dt = objBase.myDataTable(hw);
                    if (dt.Rows.Count > 0)
                    {
                        cmbHWmodel.Text = dt.Rows[0]["HW_MODEL"].ToString();
                    }

                }
            }
        }
        #endregion
        #region Set the saved value
        /// <summary>
        /// Encodes the selection mode as A, T or M, and as an empty string when no radio button is
        /// checked.
        /// </summary>
        public void SetSelectionATM()
        {
            atm = "";
            if (rdbAutoSelection.Checked)
            {
                atm = "A";
            }
            else if (rdbReferTable.Checked)
            {
                atm = "T";
            }
            else if (rdbManual.Checked)
            {
                atm = "M";
            }
        }
        /// <summary>
        /// Both branches set the same value the first line already set, so prnt simply mirrors the
        /// check box as 1 or 0.
        /// </summary>
        public void setCheckPrint()
        {
            prnt = 0;
            if (chkPrint.Checked)
            {
                prnt = 1;
            }
            else if (chkPrint.Checked == false)
            {
                prnt = 0;
            }
        }
        /// <summary>
        /// Stores the integral supply check box as 1 or 0 for saving.
        /// </summary>
        public void SetCheckIntegralSupply()
        {
            vchkIntegralSupply = 0;
            if (chkIntegralSupply.Checked)
            {
                vchkIntegralSupply = 1;
            }
            else if (chkIntegralSupply.Checked == false)
            {
                vchkIntegralSupply = 0;
            }
        }
        #endregion
        /// <summary>
        /// Shows a warning only for the listed pairs of spring range and size. The match is on
        /// exact text, so a range written with spaces, such as "20 - 45", does not match "20-45".
        /// </summary>
        public void SpringRangeMsg()
        {
            if ((txtSpringRange.Text == "20-45" && txtSize.Text == "2") || (txtSpringRange.Text == "20-50" && txtSize.Text == "2.5") || (txtSpringRange.Text == "22-47" && txtSize.Text == "2") || (txtSpringRange.Text == "20-50" && txtSize.Text == "3") || (txtSpringRange.Text == "34-50" && txtSize.Text == "1.5") || (txtSpringRange.Text == "26-50" && txtSize.Text == "2") || (txtSpringRange.Text == "28-47" && txtSize.Text == "1.5") || (txtSpringRange.Text == "27-50" && txtSize.Text == "2"))
            {
                MessageBox.Show("Consult Design for spring Range!!");
            }
        }
        /// <summary>
        /// Runs only for a piston cylinder with vVp set to "1". It reads the positioner action for
        /// the current item and warns unless that action is double acting, ignoring case.
        /// </summary>
        public void CheckVPActionForPistnCylindr()
        {
            string vp_action = "";
            if (cmbActuatrType.Text.ToLower() == "pneumatic piston cylinder")
            {
                if (vVp == "1")
                {
                    DataTable dt = objBase.myDataTable("select * from VP_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        vp_action = dt.Rows[0]["VP_ACTION"].ToString();
                        if (vp_action.ToLower() != "double acting")
                        {
                            MessageBox.Show("Check the compatibility of Positioner for Piston Cylinder Actuator");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when an airset is selected and an AS_Grg row exists for the item. Quantity =
        /// 1, plus 1 if VB_GRG marks AIRSET yes, plus 1 if a volume tank is selected. Example: tank
        /// Yes and airset yes store 3. The Yes path asks first and confirms; the No path updates
        /// without asking.
        /// </summary>
        private void UpdateAirsetQty()
        {
            if (vAS == "1")//when airset is selected
            {
                if (cmbVoltankYesNo.Text.ToLower() == "yes")//if voltank is selected then
                {
                    DialogResult dlgRsltupdate = MessageBox.Show("Volume tank is selected. Do you want to update the Airset Qty??", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgRsltupdate == DialogResult.Yes)
                    {
                        DataTable M = objBase.myDataTable("select Qty from AS_Grg where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                        if (M.Rows.Count > 0)
                        {

                            int vtotalqty = 1;
                            DataTable dAirsetIncl = objBase.myDataTable("select AIRSET from VB_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                            if (dAirsetIncl.Rows.Count > 0)
                            {
                                if (dAirsetIncl.Rows[0]["AIRSET"].ToString().ToLower() == "yes") //if consider airset is ticked
                                {
                                    vtotalqty++;
                                }
                            }
                            if (cmbVoltankYesNo.Text.ToLower() == "yes")
                            {
                                vtotalqty++;
                            }
                            objBase.myInsertUpdateDelete("update AS_Grg set Qty=" + vtotalqty + " where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                            MessageBox.Show("Updated");
                        }
                    }
                }
                else if (cmbVoltankYesNo.Text.ToLower() == "no")
                {
                    DataTable M = objBase.myDataTable("select Qty from AS_Grg where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                    if (M.Rows.Count > 0)
                    {

                        int vtotalqty = 1;
                        DataTable dAirsetIncl = objBase.myDataTable("select AIRSET from VB_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                        if (dAirsetIncl.Rows.Count > 0)
                        {
                            if (dAirsetIncl.Rows[0]["AIRSET"].ToString().ToLower() == "yes")// if consider airset is ticked
                            {
                                vtotalqty++;
                            }
                        }
                        // In this branch the tank text is already "no", so this test never adds,
                        // and the stored quantity is 1 or 2.
                        if (cmbVoltankYesNo.Text.ToLower() == "yes")
                        {
                            vtotalqty++;
                        }
                        objBase.myInsertUpdateDelete("update AS_Grg set Qty=" + vtotalqty + " where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                    }
                }
            }

        }
        /// <summary>
        /// Takes the trim stem code from the plug material, falling back to the seat material. It
        /// uses the maximum operating temperature, or the design temperature when that is 0,
        /// converted to deg. c. It then prompts to set the stem to SS 316 when the listed category,
        /// bonnet, rating, trim and temperature limits hold for the valve size and actuator size.
        /// </summary>
        public void CheckUpdateSelectionTable()
        {
            string trimStemCode = "";
            double tempIn = 0.0;
            double temp = 0.0;
            int stemmtl = 0;
            // Runs before the checks below, which read the size and rate fields.
            GetValveSeriesSizeCV();
            DataTable dt = objBase.myDataTable("select TRIMCODE_STEM from TRIMMTL_MST where PLUGSEAT_MTL='" + SqlText(vPlugMtrl) + "'");
            if (dt.Rows.Count > 0)
            {
                trimStemCode = dt.Rows[0]["TRIMCODE_STEM"].ToString();
            }
            if (trimStemCode == "")
            {
                DataTable dtTrim = objBase.myDataTable("select TRIMCODE_STEM from TRIMMTL_MST where PLUGSEAT_MTL='" + SqlText(vSeatMtrl) + "'");
                if (dtTrim.Rows.Count > 0)
                {
                    trimStemCode = dtTrim.Rows[0]["TRIMCODE_STEM"].ToString();
                }
            }
            if (vMTV_OperatingTemperatureMax != 0)
            {
                tempIn = vMTV_OperatingTemperatureMax;
            }
            else
            {
                tempIn = vdesignTemp;
            }
            // A temperature of 0 skips conversion and leaves temp at 0, which still passes the 343
            // limit.
            if (tempIn != 0)
            {
                temp = objSizing.TemperatureConvert(vTempUnit, "deg. c", tempIn);
            }
            if (vStemMtrl != "SS 316")
            {
                if (vValveCatgry.StartsWith("V21") && vBonnetType == "Standard" && rate <= 600 && trimStemCode == "STD" && temp <= 343)
                {
                    if (txtSize.Text != "")
                    {
                        // Example: a size 6 valve with actuator 18L prompts. A size 5 valve fits
                        // neither branch and never prompts.
                        if (size <= 4 && (txtSize.Text == "13" || txtSize.Text == "11" || txtSize.Text == "Case 5"))
                        {
                            stemmtl = 1;
                        }
                        else if (size == 6 && (txtSize.Text == "13" || txtSize.Text == "11" || txtSize.Text == "Case 5" || txtSize.Text == "15" || txtSize.Text == "18" || txtSize.Text == "18L"))
                        {
                            stemmtl = 1;
                        }
                        if (stemmtl == 1)
                        {
                            DialogResult dlgUpdate = MessageBox.Show("The Stem material must be 'SS 316'. Do u want to update Now??", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dlgUpdate == DialogResult.Yes)
                            {
                                long b = objBase.myInsertUpdateDelete("update SELECTION_GRG set STEM_MTL='SS 316'" + "where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                                if (b > 0)
                                {
                                    MessageBox.Show("Updated!!");
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Applies only to the Stayput, FLDO and FLDC fail positions. It copies the first AL_LST
        /// row into AL_GRG and sets the item's AL flag to 1. When that flag is already 1, nothing
        /// is inserted, so repeated calls add no further rows.
        /// </summary>
        public void SaveDataintoAL()
        {
            string ALtype = "";
            string ALmake = "";
            string ALmodel = "";
            string ALportsize = "";
            string ALmaterial = "";
            string ALdiaphrmma = "";
            if (cmbFailPosition.Text == "Stayput" || cmbFailPosition.Text == "FLDO" || cmbFailPosition.Text == "FLDC")
            {
                // When no row matches, every field stays empty and empty values are inserted.
                DataTable dtA = objBase.myDataTable("select * from AL_LST where AL_TYPE<>''");
                if (dtA.Rows.Count > 0)
                {
                    ALtype = dtA.Rows[0]["AL_TYPE"].ToString();
                    ALmake = dtA.Rows[0]["AL_MAKE"].ToString();
                    ALmodel = dtA.Rows[0]["AL_MODEL"].ToString();
                    ALportsize = dtA.Rows[0]["AL_PORTSIZE"].ToString();
                    ALmaterial = dtA.Rows[0]["AL_MATERIAL"].ToString();
                    ALdiaphrmma = dtA.Rows[0]["AL_DIAPHRAGM_MATERIAL"].ToString();
                }
                DataTable dtD = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                if (dtD.Rows.Count > 0)
                {
                    int chk = 0;
                    // Convert.ToInt16 throws if the AL column is empty or not numeric.
                    chk = Convert.ToInt16(dtD.Rows[0]["AL"].ToString());
                    if (chk != 1)
                    {
                        objBase.myInsertUpdateDelete("update ACCESSORIES_GRG set AL=" + 1 + " where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                        objBase.myInsertUpdateDelete("insert into AL_GRG(ITEMID,AL_TYPE,AL_MAKE,AL_MODEL,AL_PORTSIZE,AL_MATERIAL,AL_DIAPHRAGM_MATERIAL)values('" + SqlText(GlobalClass.itemId) + "','" + SqlText(ALtype) + "','" + SqlText(ALmake) + "','" + SqlText(ALmodel) + "','" + SqlText(ALportsize) + "','" + SqlText(ALmaterial) + "','" + SqlText(ALdiaphrmma) + "')");
                    }
                }
                else
                {
                    // With no accessory row for the item, the row is created with AL already set
                    // to 1.
                    objBase.myInsertUpdateDelete("insert into ACCESSORIES_GRG(ITEMID,AL) values('" + SqlText(GlobalClass.itemId) + "'," + 1 + ")");
                    objBase.myInsertUpdateDelete("insert into AL_GRG(ITEMID,AL_TYPE,AL_MAKE,AL_MODEL,AL_PORTSIZE,AL_MATERIAL,AL_DIAPHRAGM_MATERIAL)values('" + SqlText(GlobalClass.itemId) + "','" + SqlText(ALtype) + "','" + SqlText(ALmake) + "','" + SqlText(ALmodel) + "','" + SqlText(ALportsize) + "','" + SqlText(ALmaterial) + "','" + SqlText(ALdiaphrmma) + "')");
                }
            }
        }
        #region Series & Make
        /// <summary>
        /// Fills the series list for the chosen type in descending order and skips blank series.
        /// </summary>
        public void GetSeriesFromType()
        {
            objBase.GetFromDataTable(cmbSeries, "select distinct(ACT_SERIES) from ACTUATOR_LST where ACT_TYPE ='" + SqlText(cmbActuatrType.Text) + "' and ACT_SERIES <> ' ' order by ACT_SERIES desc");
        }
        public void GetMakefromSeries()
        {
            objBase.GetFromDataTable(cmbMake, "select distinct(MAKE) from ACTUATOR_LST where ACT_TYPE='" + SqlText(cmbActuatrType.Text) + "'and ACT_SERIES = '" + SqlText(cmbSeries.Text) + "' and MAKE  <> ' '");
        }
        #endregion
        #region AL checking
        /// <summary>
        /// Reads the item's AL flag. When it is 1, any fail position other than FLDC or FLDO is
        /// forced to Stayput, which keeps it within the positions SaveDataintoAL accepts.
        /// </summary>
        public void GetAccessoryData()
        {
            vchkAL = 0;
            DataSet dtDetails = objBase.myDataSet("select * from ACCESSORIES_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
            if (dtDetails.Tables[0].Rows.Count > 0)
            {
                vchkAL = Convert.ToInt16(dtDetails.Tables[0].Rows[0]["AL"].ToString());
            }
            if (vchkAL == 1 && cmbFailPosition.Text != "FLDC" && cmbFailPosition.Text != "FLDO")
            {
                cmbFailPosition.Text = "Stayput";
            }
        }
        #endregion

        /// <summary>
        /// Only series 37 with size 18 can become 18L, and only when ACT18L_MST lists the current
        /// spring range and stroke. An empty stroke field throws on conversion.
        /// </summary>
        public void act18Lselection()
        {
            if (cmbSeries.Text == "37")
            {
                if (txtSize.Text == "18")
                {
                    DataTable dt = objBase.myDataTable("select * from ACT18L_MST where SPRING_RANGE='" + SqlText(txtSpringRange.Text) + "' and ACT_STROKE=" + Convert.ToDouble(txtRatedLevel.Text));
                    if (dt.Rows.Count > 0)
                    {
                        txtSize.Text = "18L";
                    }
                }
            }
        }

        #region isSpringSRdcn
        /// <summary>
        /// For V250 the spring range is shown as N/A and locked.
        /// </summary>
        public void ChangeActSpring()
        {
            if (vValveCatgry == "V250")
            {
                txtSpringRange.Text = "N/A";
                txtSpringRange.Enabled = false;
            }
        }
        #endregion

        #region PressUnit
        /// <summary>
        /// Units are cleared first, so an item without a BASIC_GRG row leaves them empty instead of
        /// keeping another item's values.
        /// </summary>
        public void GetFrmBasicTable()
        {
            vFluidType = "";
            vpressreunit = "";
            vTempUnit = "";
            DataTable dt = objBase.myDataTable("select * from BASIC_GRG where ITEMID='" + SqlText(vitemId) + "'");
            if (dt.Rows.Count > 0)
            {
                vFluidType = dt.Rows[0]["FLUID_TYPE"].ToString();
                vpressreunit = dt.Rows[0]["PRESSURE_UNIT"].ToString();
                vTempUnit = dt.Rows[0]["TEMP_UNIT"].ToString();
            }
        }
        /// <summary>
        /// Converts the field p from the item's stored pressure unit to tounit, and returns 0 when
        /// no unit is stored. The unit text must be at least two characters long, since its last
        /// two characters are dropped before conversion. A trailing g sets the gauge flag, but only
        /// when the target is not psi.
        /// </summary>
        public double PressureConvrssion(string tounit)
        {
            double pr = 0;
            ClassSizing.presuureInGuage = false;
            if (vpressreunit != "")
            {
                if (tounit != "psi")
                {
                    if (vpressreunit.Substring(vpressreunit.Length - 1, 1) == "g")
                    {
                        ClassSizing.presuureInGuage = true;
                    }
                }
                pr = objSizing.GeneralConvert("pressure", vpressreunit.Substring(0, vpressreunit.Length - 2), tounit, p);
                lblunitShuttPressure.Text = vpressreunit;

            }
            return pr;
        }
        #endregion

}
}
