/*
 * Sizes an actuator for the current item, and sets up the actuator form for whichever actuator
 * type is chosen. Valve and body data come from the database by item id (GetValveSeriesSizeCV,
 * then GetBodyRating), and an orifice diameter is then looked up from them (GetOrifice). The
 * required thrust is orifice area times supply pressure, plus a seat-leakage term, plus 100.
 * SpringInitialCalculation then tries actuator sizes from the parallel ActSize/diaphramArea
 * arrays, dropping one size per failed pass, until a spring from ACTSPRING_LST keeps supply
 * pressure within the user's maximum; results go to the form's text boxes. All steps share form
 * fields (rate, size, cv, diamtrOrifice, thrustRequired and others), so each lookup must run
 * before the calculation that reads its fields.
 */
using System;

namespace AlvoTor
{
    public partial class ActuatorForm : System.Windows.Forms.Form
    {
      
        /// <summary>
        /// Switches the form layout on the exact text of cmbActuatrType, which must be one of five
        /// literal type names; any other text leaves every control as it was. Each branch enables
        /// the panels its type uses, clears and disables the rest, checks Refer Table, and moves
        /// panelPositioner and PanlActCalculation to fixed pixel positions.
        /// </summary>
        public void EnableDisableControls()
        {
            // Piston cylinder: the volume panel and supply pressure stay editable, while the
            // spring range, the shut-off calculation, the specific data and the positioner panels
            // are cleared and disabled, and only this branch shows btnActsize.
            if (cmbActuatrType.Text == "Pneumatic Piston Cylinder")
            {
                objGeneral.EnableFormControls(PanelVolume);
                objGeneral.EnableFormControls(PanelActuatrType);
                cmbSeries.Enabled = false;
                cmbModel.Enabled = false;
                objGeneral.EnableFormControls(panelTubing);
                objGeneral.EnableFormControls(panelCalculatnSpecific);
                ChangeControlColour(panelCalculatnSpecific);
                txtSupplyPre.ReadOnly = false;
                txtSupplyPre.BackColor = System.Drawing.Color.White;
                txtSpringRange.BackColor = System.Drawing.Color.Silver;
                txtSpringRange.Enabled = false;
                ChangeintoSilver(panelCalcShuttPressure);
                objGeneral.ClearControls(panelCalcShuttPressure);
                objGeneral.DisableFormControls(panelCalcShuttPressure);
                objGeneral.ClearControls(panelSpecificData);
                objGeneral.DisableFormControls(panelSpecificData);
                panelSpecificData.Visible = false;
                objGeneral.ClearControls(panelPositioner);
                objGeneral.DisableFormControls(panelPositioner);
                cmbConstruction.Enabled = false;
                cmbVoltankYesNo.Enabled = true;
                rdbAutoSelection.Enabled = false;
                rdbReferTable.Enabled = true;
                rdbReferTable.Checked = true;
                chkReqThrust.Enabled = false;
                btnActsize.Visible = true;
                LstActsize.Visible = false;
                panelFittingsTubings.Visible = true;
                // Every branch except Electrical uses this same position and size for the
                // positioner and calculation panels; Electrical moves both further down to make
                // room for panelSpecificData.
                panelPositioner.Left = 388;
                panelPositioner.Top = 219;
                panelPositioner.Width = 401;
                panelPositioner.Height = 58;
                PanlActCalculation.Left = 272;
                PanlActCalculation.Top = 55;
                txtRatedLevel.ReadOnly = true;
                txtSize.ReadOnly = true;
                txtShutPressure.ReadOnly = true;
                cmbHWmodel.Enabled = false;
            }
            else if (cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
            {
                objGeneral.EnableFormControls(panelCalculatnSpecific);
                ChangeControlColour(panelCalculatnSpecific);
                objGeneral.EnableFormControls(PanelActuatrType);
                cmbSeries.Enabled = false;
                cmbModel.Enabled = false;
                objGeneral.EnableFormControls(panelTubing);
                objGeneral.EnableFormControls(panelCalcShuttPressure);
                ChangeControlColour(panelCalcShuttPressure);
                txtThrustCalculatd.ReadOnly = true;

                txtMaxAllowable.BackColor = System.Drawing.Color.White;
                objGeneral.ClearControls(PanelVolume);
                objGeneral.DisableFormControls(PanelVolume);
                objGeneral.ClearControls(panelSpecificData);
                objGeneral.DisableFormControls(panelSpecificData);
                panelSpecificData.Visible = false;
                objGeneral.ClearControls(panelPositioner);
                cmbConstruction.Enabled = false;
                cmbVoltankYesNo.Enabled = true;
                // Spring diaphragm resets the volume tank choice to "No" but leaves it enabled.
                cmbVoltankYesNo.Text = "No";
                txtSupplyPre.ReadOnly = true;
                btnActsize.Visible = false;
                LstActsize.Visible = false;
                txtSpringRange.ReadOnly = true;

                //Brief:To Rearrange the panels of Calcs, Fittings & Positioner.
                panelFittingsTubings.Visible = true;
                panelPositioner.Left = 388;
                panelPositioner.Top = 219;
                panelPositioner.Width = 401;
                panelPositioner.Height = 58;
                PanlActCalculation.Left = 272;
                PanlActCalculation.Top = 55;

                //Brief: Controls enable/disable are based on RDB Auto,Manual,Refer Table...
                rdbAutoSelection.Enabled = true;
                rdbManual.Enabled = true;
                rdbReferTable.Enabled = true;
                rdbReferTable.Checked = true;
                chkReqThrust.Enabled = true;

                // Refer Table was checked just above, so this test sees it as checked and takes
                // the first branch.
                if (rdbReferTable.Checked == true)
                {
                    ChangeintoSilver(panelCalcShuttPressure);
                    objGeneral.ClearControls(panelCalcShuttPressure);
                    objGeneral.DisableFormControls(panelCalcShuttPressure);
                }
                else if (rdbManual.Checked == true)
                {
                    txtRatedLevel.ReadOnly = false;
                    txtSize.ReadOnly = false;
                    txtShutPressure.ReadOnly = false;
                    txtSupplyPre.ReadOnly = false;
                    ChangeintoSilver(panelCalcShuttPressure);
                    objGeneral.ClearControls(panelCalcShuttPressure);
                    objGeneral.DisableFormControls(panelCalcShuttPressure);
                }

                //Brief: Piston stroke field is enabled only based on V414 series.
                if (vValveSeries.StartsWith("414"))
                {
                    txtPioletStroke.Enabled = true;
                    txtPioletStroke.BackColor = System.Drawing.Color.PapayaWhip;
                }
                else if (!(vValveSeries.StartsWith("414")))
                {
                    txtPioletStroke.BackColor = System.Drawing.Color.Silver;
                    txtPioletStroke.Enabled = false;
                }
            }
            else if (cmbActuatrType.Text == "Electrical")
            {
                // Electrical shows panelSpecificData at the top of the form and hides the volume,
                // shut-off and fittings panels entirely rather than only disabling them.
                panelSpecificData.Visible = true;
                objGeneral.EnableFormControls(panelSpecificData);
                btnCertificate.Enabled = true;
                txtCertification.BackColor = System.Drawing.Color.PapayaWhip;
                txtCertification.ReadOnly = true;
                cmbHandWheel.Enabled = true;
                txtRatedLevel.Enabled = true;
                txtRatedLevel.BackColor = System.Drawing.Color.PapayaWhip;
                txtShutPressure.Enabled = true;
                txtShutPressure.BackColor = System.Drawing.Color.PapayaWhip;
                cmbMake.Enabled = true;
                cmbModel.Enabled = true;
                cmbSeries.Enabled = true;
                objGeneral.EnableFormControls(panelPositioner);
                cmbMounting.Enabled = false;
                cmbConstruction.Enabled = true;
                objGeneral.ClearControls(panelCalcShuttPressure);
                objGeneral.DisableFormControls(panelCalcShuttPressure);
                objGeneral.ClearControls(PanelVolume);
                objGeneral.DisableFormControls(PanelVolume);
                cmbFailPosition.Enabled = false;
                cmbActuatrAction.Enabled = false;
                cmbSeries.Enabled = false;
                cmbTubingSize.Enabled = false;
                cmbTubingMaterial.Enabled = false;
                cmbHWmodel.Enabled = false;
                txtSize.BackColor = System.Drawing.Color.Silver;
                txtSize.Enabled = false;
                txtSupplyPre.BackColor = System.Drawing.Color.Silver;
                txtSupplyPre.Enabled = false;
                txtSpringRange.BackColor = System.Drawing.Color.Silver;
                txtSpringRange.Enabled = false;
                lblVolTank.Visible = false;
                cmbVoltankYesNo.Visible = false;
                cmbVoltankYesNo.Enabled = false;
                //Brief : Controls enable/disable are based on RDB Auto,Manual,Refer Table..
                rdbAutoSelection.Enabled = false;
                rdbReferTable.Enabled = true;
                rdbReferTable.Checked = true;
                chkReqThrust.Enabled = false;
                //Brief: To Rearrange the panels of Calcs, Fittings & Positioner.
                txtSupplyPre.ReadOnly = true;
                btnActsize.Visible = false;
                LstActsize.Visible = false;
                PanelVolume.Visible = false;
                panelCalcShuttPressure.Visible = false;
                lblpanlCalcshutOff.Visible = false;
                panelFittingsTubings.Visible = false;
                // The tubing and fitting make boxes are blanked because their panel is hidden for
                // this type.
                cmbTubingMake.Text = "";
                cmbFittingMake.Text = "";
                panelPositioner.Left = 318;
                panelPositioner.Top = 386;
                panelPositioner.Width = 471;
                panelPositioner.Height = 58;
                PanlActCalculation.Left = 318;
                PanlActCalculation.Top = 250;
                panelSpecificData.Left = 318;
                panelSpecificData.Top = 16;

                txtRatedLevel.ReadOnly = true;
                txtSize.ReadOnly = true;
                txtShutPressure.ReadOnly = true;

                //Brief: Piston stroke field is enabled only based on V414 series.
                if (vValveSeries.StartsWith("414"))
                {
                    txtPioletStroke.Enabled = true;
                    txtPioletStroke.BackColor = System.Drawing.Color.PapayaWhip;
                }
                else if (!(vValveSeries.StartsWith("414")))
                {
                    txtPioletStroke.BackColor = System.Drawing.Color.Silver;
                    txtPioletStroke.Enabled = false;
                }
            }
            else if (cmbActuatrType.Text == "Hand Operated")
            {
                // Hand operated lets the user type the calculated thrust directly, while the other
                // calculated fields (max allowable, max thrust, actuator limit, required, supply)
                // are made silver and disabled.
                cmbMake.Enabled = true;
                cmbModel.Enabled = true;
                cmbSeries.Enabled = true;
                objGeneral.EnableFormControls(panelTubing);
                objGeneral.DisableFormControls(panelTubing);
                txtRatedLevel.Enabled = true;
                txtRatedLevel.BackColor = System.Drawing.Color.PapayaWhip;
                txtShutPressure.Enabled = true;
                txtShutPressure.BackColor = System.Drawing.Color.PapayaWhip;
                objGeneral.EnableFormControls(panelCalcShuttPressure);
                ChangeControlColour(panelCalcShuttPressure);
                txtThrustCalculatd.ReadOnly = false;
                txtThrustCalculatd.BackColor = System.Drawing.Color.White;

                txtMaxAllowable.BackColor = System.Drawing.Color.Silver;
                txtMaxAllowable.Enabled = false;
                txtMaxThrust.BackColor = System.Drawing.Color.Silver;
                txtMaxThrust.Enabled = false;
                txtActuatorLimit.BackColor = System.Drawing.Color.Silver;
                txtActuatorLimit.Enabled = false;
                txtRequired.BackColor = System.Drawing.Color.Silver;
                txtRequired.Enabled = false;
                txtSupply.BackColor = System.Drawing.Color.Silver;
                txtSupply.Enabled = false;
                cmbConstruction.Enabled = true;
                cmbActuatrAction.Enabled = false;
                cmbFailPosition.Enabled = false;
                txtSize.BackColor = System.Drawing.Color.Silver;
                txtSize.Enabled = false;
                txtSupplyPre.BackColor = System.Drawing.Color.Silver;
                txtSupplyPre.Enabled = false;
                txtSpringRange.BackColor = System.Drawing.Color.Silver;
                txtSpringRange.Enabled = false;
                txtPioletStroke.BackColor = System.Drawing.Color.Silver;
                txtPioletStroke.Enabled = false;
                cmbPositioner.Enabled = false;
                cmbMounting.Enabled = false;
                objGeneral.ClearControls(PanelVolume);
                objGeneral.DisableFormControls(PanelVolume);
                objGeneral.ClearControls(panelSpecificData);
                objGeneral.DisableFormControls(panelSpecificData);
                panelSpecificData.Visible = false;
                cmbVoltankYesNo.Enabled = false;
                //Brief: Controls enable/disable are based on RDB Auto,Manual,Refer Table..
                rdbAutoSelection.Enabled = false;
                rdbReferTable.Enabled = true;
                rdbReferTable.Checked = true;
                chkReqThrust.Enabled = false;
                //Brief: To Rearrange the panels of Calcs, Fittings & Positioner.
                txtSupplyPre.ReadOnly = true;
                btnActsize.Visible = false;
                LstActsize.Visible = false;
                panelFittingsTubings.Visible = false;
                cmbTubingMake.Text = "";
                cmbFittingMake.Text = "";
                panelPositioner.Left = 388;
                panelPositioner.Top = 219;
                panelPositioner.Width = 401;
                panelPositioner.Height = 58;
                PanlActCalculation.Left = 272;
                PanlActCalculation.Top = 55;

                txtRatedLevel.ReadOnly = true;
                txtSize.ReadOnly = true;
                txtShutPressure.ReadOnly = true;
            }
            else if (cmbActuatrType.Text == "Rolling Diaphragm")
            {
                objGeneral.EnableFormControls(PanelActuatrType);
                cmbModel.Enabled = false;
                objGeneral.EnableFormControls(panelTubing);
                cmbHWmodel.Enabled = false;
                objGeneral.EnableFormControls(panelCalculatnSpecific);
                ChangeControlColour(panelCalculatnSpecific);
                txtPioletStroke.BackColor = System.Drawing.Color.Silver;
                txtPioletStroke.Enabled = false;
                txtSize.BackColor = System.Drawing.Color.Silver;
                txtSize.Enabled = false;
                txtSpringRange.ReadOnly = true;
                txtSupplyPre.ReadOnly = true;
                objGeneral.ClearControls(PanelVolume);
                objGeneral.DisableFormControls(PanelVolume);
                objGeneral.DisableFormControls(panelSpecificData);
                ChangeintoSilver(panelCalcShuttPressure);
                objGeneral.ClearControls(panelCalcShuttPressure);
                objGeneral.DisableFormControls(panelCalcShuttPressure);
                panelSpecificData.Visible = false;
                cmbSeries.Enabled = false;
                cmbConstruction.Enabled = false;
                cmbVoltankYesNo.Enabled = false;
                rdbAutoSelection.Enabled = false;
                rdbReferTable.Enabled = true;
                rdbReferTable.Checked = true;
                chkReqThrust.Enabled = false;
                btnActsize.Visible = false;
                LstActsize.Visible = false;
                panelFittingsTubings.Visible = true;
                panelPositioner.Left = 388;
                panelPositioner.Top = 219;
                panelPositioner.Width = 401;
                panelPositioner.Height = 58;
                PanlActCalculation.Left = 272;
                PanlActCalculation.Top = 55;

                // "if rolling diaphram is for v290 positioner should be editable"
                if (vValveCatgry == "V290")
                {
                    objGeneral.EnableFormControls(panelPositioner);
                }
                else if (vValveCatgry != "V290")
                {
                    objGeneral.ClearControls(panelPositioner);
                    objGeneral.DisableFormControls(panelPositioner);
                }

                // These three boxes are read-only in every branch but still enabled, so values
                // written by the sizing code stay visible.
                txtRatedLevel.ReadOnly = true;
                txtSize.ReadOnly = true;
                txtShutPressure.ReadOnly = true;
            }

        }

        public void InitializingDiaphramArray()
        {
            // ActSize and diaphramArea are parallel arrays: index i of one matches index i of the
            // other, listed in ascending area. Calling this again restores all five entries after
            // CompareSpringInitial has removed some.
            System.Array.Resize(ref ActSize, 5);
            System.Array.Resize(ref diaphramArea, 5);
            ActSize[0] = "11";
            ActSize[1] = "13";
            ActSize[2] = "15";
            ActSize[3] = "18";
            ActSize[4] = "24";
            diaphramArea[0] = 81.5d;
            diaphramArea[1] = 115.2d;
            diaphramArea[2] = 176.0d;
            diaphramArea[3] = 272.0d;
            diaphramArea[4] = 368.0d;
        }

        public void InitializingDiaphramArray37()
        {
            // Same parallel layout for the six-entry set that includes the "18L" size; index 3
            // ("18") and index 4 ("18L") share the area 60.
            System.Array.Resize(ref ActSize37, 6);
            System.Array.Resize(ref diaphramArea37, 6);
            ActSize37[0] = "11";
            ActSize37[1] = "13";
            ActSize37[2] = "15";
            ActSize37[3] = "18";
            ActSize37[4] = "18L";
            ActSize37[5] = "24";
            diaphramArea37[0] = 55.0d;
            diaphramArea37[1] = 55.0d;
            diaphramArea37[2] = 55.0d;
            diaphramArea37[3] = 60.0d;
            diaphramArea37[4] = 60.0d;
            diaphramArea37[5] = 55.0d;
        }

        public void ThustOverallCalculation210000()
        {
            // Must run after GetOrifice and GetBodyRating, since it reads diamtrOrifice and,
            // through GetThrustRequired, vSeatLeakage.
            double tempSupplyPre = 0d;
            tempSupplyPre = PressureConvrssion("psi");
            GetThrustRequired();
            // 3.142857... is 22/7. For example, an orifice of 2 with 50 psi and seat leakage IV
            // gives 22/7*4/4*50 = 157.14, plus 157.14 from GetThrustRequired, plus 100, for a
            // total of 414.29.
            vthrustOverall21000 = 3.142857142857143d * Math.Pow(diamtrOrifice, 2.0d) / 4.0d * tempSupplyPre + thrustRequired + 100.0d;
            vthrustOverall21000 = Math.Round(vthrustOverall21000, 2);
        }

        public void GetValveSeriesSizeCV()
        {
            // Every string is reset first, so an item with no matching rows leaves them empty
            // rather than holding the previous item's values.
            vValveSeries = "";
            vRatedCV = "";
            vValveSize = "";
            vActSeries = "";
            vValveCatgry = "";
            vActSeriesThrust = "";
            vPlugType = "";
            vRedSize = "";
            vCharacteristic = "";
            vFlowdirection = "";
            vPressueDrop = "";
            vBonnetType = "";
            vValveType = "";
            vTrimNo = "";
            vTrimType = "";
            vStemMtrl = "";
            vPlugMtrl = "";
            vSeatMtrl = "";
            vMTV_OperatingTemperatureMax = 0d;
            // The join requires both the full series and the series to match in AUTOVALUES_MST;
            // only the first matching row is read.
            System.Data.DataSet ds = objBase.myDataSet("select * from SELECTION_GRG,AUTOVALUES_MST where SELECTION_GRG.VALVESERIES_FULL=AUTOVALUES_MST.VALVESERIES_FULL and SELECTION_GRG.ITEMID= '" + SqlText(vitemId) + "' and SELECTION_GRG.VALVE_SERIES=AUTOVALUES_MST.VALVE_SERIES");

            if (ds.Tables[0].Rows.Count > 0)
            {
                vActSeries = ds.Tables[0].Rows[0]["ACTSERIES_TRAVEL"].ToString();
                vValveCatgry = ds.Tables[0].Rows[0]["VALVECATEGORY"].ToString();
                vActSeriesThrust = ds.Tables[0].Rows[0]["ACTSERIES_THRUST"].ToString();
                vValveCVcode = ds.Tables[0].Rows[0]["VALVECODEFORCV"].ToString();
                vValveType = ds.Tables[0].Rows[0]["VALVETYPE"].ToString();
            }
            // A second, unjoined query reads the selection row itself, so these fields are filled
            // even when the join above finds nothing.
            System.Data.DataTable dt = objBase.myDataTable("select * from SELECTION_GRG where ITEMID= '" + SqlText(vitemId) + "'");

            if (dt.Rows.Count > 0)
            {
                vPlugType = dt.Rows[0]["PLUG_TYPE"].ToString();
                vRedSize = dt.Rows[0]["TRIM_SIZE"].ToString();
                vValveSeries = dt.Rows[0]["VALVE_SERIES"].ToString();
                vRatedCV = dt.Rows[0]["RATED_CV"].ToString();
                vValveSize = dt.Rows[0]["VALVESIZE_INLET"].ToString();
                vTrimNo = dt.Rows[0]["TRIM_NO"].ToString();
                vTrimType = dt.Rows[0]["TRIM_TYPE"].ToString();
                vCharacteristic = dt.Rows[0]["FLOW_CHAR"].ToString();
                vFlowdirection = dt.Rows[0]["FLOW_DIRECTION"].ToString();
                vPressueDrop = dt.Rows[0]["PRESSURE_DROP"].ToString();
                vBonnetType = dt.Rows[0]["BONNET_TYPE"].ToString();

                vPlugMtrl = dt.Rows[0]["PLUG_MTL"].ToString();
                vSeatMtrl = dt.Rows[0]["SEAT_MTL"].ToString();
                vStemMtrl = dt.Rows[0]["STEM_MTL"].ToString();
                if (dt.Rows[0]["MAX_OPERTEMP"].ToString() != "")
                {
                    vMTV_OperatingTemperatureMax = Convert.ToDouble(dt.Rows[0]["MAX_OPERTEMP"].ToString());
                }
            }

            // size and cv are only overwritten when the text is non-empty, so an item without
            // these values keeps the numbers from the previous item.
            if (vValveSize != "")
            {
                size = Convert.ToDouble(vValveSize);
            }

            if (vRatedCV != "")
            {
                cv = Convert.ToDouble(vRatedCV);
            }
        }

        public void GetBodyRating()
        {
            vBodyRate = "";
            vShutOffPre = "";
            vSeatLeakage = "";
            string temp = "";

            // Values come from the DEFAULT_GRG row for the current item; they feed rate (the body
            // rating used by the orifice, stroke and spring lookups), p, and vdesignTemp.
            System.Data.OleDb.OleDbDataReader dr = objBase.myReaderSelect("select * from DEFAULT_GRG where ITEMID = '" + SqlText(vitemId) + "'");

            if (dr.HasRows)
            {
                // With several rows, the values from the last row read are the ones kept.
                while (dr.Read())
                {
                    vBodyRate = dr["BODY_RATING"].ToString();
                    vShutOffPre = dr["SHUTOFF_PRE"].ToString();
                    vSeatLeakage = dr["SEAT_LEAKAGE"].ToString();
                    temp = dr["DESIGN_TEMP"].ToString();
                }
                dr.Close();
                // These conversions only run when rows exist; with no rows, rate, p and
                // vdesignTemp keep their earlier values.
                if (vBodyRate != "")
                {
                    rate = Convert.ToDouble(vBodyRate);
                }

                if (vShutOffPre != "")
                {
                    p = Convert.ToDouble(vShutOffPre);
                }
                if (temp != "")
                {
                    vdesignTemp = Convert.ToDouble(temp);
                }
            }
        }
        
        public void GetOrifice()
        {
            // Both outputs start at 0, so when no ORIFICE_LST row matches, the thrust formulas use
            // an orifice diameter of 0.
            vCatelogOrifice = 0;
            diamtrOrifice = 0;
            string tempActSeries = "";

            tempActSeries = vActSeries;

            double tempsize = 0d;

            // The trim size, when present, takes precedence over the inlet valve size for the
            // size-range match.
            if (vRedSize != "")
            {
                tempsize = Convert.ToDouble(vRedSize);
            }
            else
            {
                tempsize = size;
            }

            // For V41x series, the plug type picks the series that is looked up. Plug types
            // starting "Balanced with Pilot Plug" map to V414, the exact text "Balanced with Self
            // Energised Seal" maps to V413, and only otherwise do V415, V416 and V419 map to V410.
            // For example, V415 with any other plug is looked up as V410.
            if (vActSeries.ToLower().StartsWith("v41"))
            {
                if (vPlugType.StartsWith("Balanced with Pilot Plug"))
                {
                    tempActSeries = "V414";
                }
                else if (vPlugType == "Balanced with Self Energised Seal")
                {
                    tempActSeries = "V413";
                }

                else if (vActSeries.ToLower() == "v415" | vActSeries.ToLower() == "v416" | vActSeries.ToLower() == "v419")
                {
                    tempActSeries = "V410";
                }
            }

            string myQuery = "";
            System.Data.DataTable mydt;
            // In C#, & binds tighter than |, so this reads as: V78x, or V29x, or (V41x and not
            // V411). These series match without CV bounds; V411 and other series fall to the
            // CV-bounded query below.
            if (vActSeries.ToLower().StartsWith("v78") | vActSeries.ToLower().StartsWith("v29") | vActSeries.ToLower().StartsWith("v41") & vActSeries.ToLower() != "v411")
            {
                if (vActSeries.ToLower().StartsWith("v29"))
                {
                    // V29x also requires an exact TRIM_NO match on top of rating, size and trim
                    // type.
                    myQuery = "select ORIFICE,CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(tempActSeries) + "' and (RATING_LB <=" + rate + ") and (RATING_UB >=" + rate + ") and (SIZE_LB <=" + tempsize + ") and (SIZE_UB >=" + tempsize + ") and TRIM_TYPE like '%" + SqlText(vTrimType) + "%' and TRIM_NO='" + SqlText(vTrimNo) + "'";
                }
                else
                {
                    myQuery = "select ORIFICE,CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(tempActSeries) + "' and (RATING_LB <=" + rate + ") and (RATING_UB >=" + rate + ") and (SIZE_LB <=" + tempsize + ") and (SIZE_UB >=" + tempsize + ") and TRIM_TYPE like '%" + SqlText(vTrimType) + "%'";
                }
            }
            else if (vActSeries.ToLower().StartsWith("v76"))
            {
                // V76x matches on series and size range alone.
                myQuery = "select ORIFICE,CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(tempActSeries) + "'  and (SIZE_LB <=" + tempsize + ") and (SIZE_UB >=" + tempsize + ")";
            }
            else
            {
                if (vActSeries.ToLower().StartsWith("v29"))
                {
                    myQuery = "select ORIFICE,CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(tempActSeries) + "' and (RATING_LB <=" + rate + ") and (RATING_UB >=" + rate + ") and (SIZE_LB <=" + tempsize + ") and (SIZE_UB >=" + tempsize + ") and (CV_LB <=" + cv + ") and (CV_UB >=" + cv + ") and TRIM_TYPE like '%" + SqlText(vTrimType) + "%' and TRIM_NO='" + SqlText(vTrimNo) + "'";
                }
                else
                {
                    myQuery = "select ORIFICE,CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(tempActSeries) + "' and (RATING_LB <=" + rate + ") and (RATING_UB >=" + rate + ") and (SIZE_LB <=" + tempsize + ") and (SIZE_UB >=" + tempsize + ") and (CV_LB <=" + cv + ") and (CV_UB >=" + cv + ") and TRIM_TYPE like '%" + SqlText(vTrimType) + "%'";
                }
            }
            // Only the first returned row is used; an empty ORIFICE or CATALOGUE_ORIFICE cell
            // leaves that output at 0.
            mydt = objBase.myDataTable(myQuery);
            if (mydt.Rows.Count > 0)
            {
                if (mydt.Rows[0]["ORIFICE"].ToString() != "")
                {
                    orificeD = mydt.Rows[0]["ORIFICE"].ToString();
                    diamtrOrifice = Convert.ToDouble(orificeD);

                }
                if (mydt.Rows[0]["CATALOGUE_ORIFICE"].ToString() != "")
                {
                    vCatelogOrifice = Convert.ToDouble(mydt.Rows[0]["CATALOGUE_ORIFICE"].ToString());
                }
            }

        }

        public void GetCatelogOrifice()
        {
            // Uses vActSeries as loaded, without the V41x remapping from GetOrifice, and the inlet
            // size rather than the trim size.
            vCatelogOrifice = 0d;
            object tempCatlOrifice = objBase.selectSingleValue("select CATALOGUE_ORIFICE from ORIFICE_LST where VALVE_SERIES='" + SqlText(vActSeries) + "' and (RATING_LB <=" + rate + ") and (RATING_UB >=" + rate + ") and (SIZE_LB <=" + size + ") and (SIZE_UB >=" + size + ") and (CV_LB <=" + cv + ") and (CV_UB >=" + cv + ") and TRIM_TYPE like '%" + SqlText(vTrimType) + "%'");
            // A query with no row gives null and a NULL cell gives DBNull; both leave
            // vCatelogOrifice at 0.
            if (tempCatlOrifice == null)
            {
                vCatelogOrifice = 0d;
            }
            else if (!(tempCatlOrifice == System.DBNull.Value))
            {
                vCatelogOrifice = Convert.ToDouble(tempCatlOrifice.ToString());
            }
        }

        /// <summary>
        /// The seat-leakage class from GetBodyRating picks a term linear in the orifice diameter.
        /// With a diameter of 2, IV gives 25*22/7*2 = 157.14, V gives 1000, VI gives 314.29, and
        /// any other class gives 0.
        /// </summary>
        public void GetThrustRequired()
        {
            double vpi = 3.142857142857143d;
            if (vSeatLeakage == "IV")
            {
                thrustRequired = 25.0d * vpi * diamtrOrifice;
            }
            else if (vSeatLeakage == "V")
            {
                thrustRequired = 500.0d * diamtrOrifice;
            }
            else if (vSeatLeakage == "VI")
            {
                thrustRequired = 50.0d * vpi * diamtrOrifice;
            }
            else
            {
                thrustRequired = 0d;
            }
        }

        public void SpringInitialCalculation()
        {
            // Each failed pass in CompareSpringInitial removes the first size and calls this
            // again, so the search ends either at a size that fits or at an empty array, which
            // shows this message.
            if (ActSize.Length > 0)
            {
                minActuatrSize = ActSize[0];
                minDiaphramArea = diaphramArea[0];
                // Uses the first remaining entry, which is the smallest area in the order set by
                // InitializingDiaphramArray. For example, a thrust of 414.29 over an area of 81.5
                // needs a spring initial of at least 5.083.
                calcultdSprngInitial = vthrustOverall21000 / minDiaphramArea;
                CompareSpringInitial();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Check Max Allowable supply", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txtMaxAllowable.Focus();
            }
        }

        public void CompareSpringInitial()
        {
            // Both flags are cleared so that a size whose query returns no rows counts as a
            // failure and moves the search on.
            SupplyFlag = 0;
            supplyPreFlag = 0;
            System.Data.OleDb.OleDbDataReader dr = default;
            GetStroke();
            // Springs for this size and stroke with an initial value at or above the needed one
            // are read in ascending order, so the first that passes is the lowest adequate spring.
            dr = objBase.myReaderSelect("select * from ACTSPRING_LST where ACT_SIZE = '" + SqlText(minActuatrSize) + "' and ACT_STROKE=" + vStroke + " and SPRING_INITIAL > = " + calcultdSprngInitial + " order by SPRING_INITIAL");

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    vSpringInitial = Convert.ToDouble(dr["SPRING_INITIAL"].ToString());
                    vSpringFinal = Convert.ToDouble(dr["SPRING_FINAL"].ToString());
                    SupplyFlag = SupplyPressureCalculatn();

                    // The loop stops at the first spring that keeps the supply pressure within the
                    // limit; otherwise supplyPreFlag holds the result for the last spring read.
                    if (SupplyFlag == 1)
                    {
                        break;
                    }
                }

                // On success the form shows the thrust, stroke, rounded supply pressure, spring
                // range as "initial - final", actuator size and shut-off pressure, and then the
                // max thrust and actuator limit chain runs.
                if (supplyPreFlag == 1)
                {
                    txtThrustCalculatd.Text = vthrustOverall21000.ToString();
                    txtRatedLevel.Text = vStroke.ToString();
                    vSupplyPre = Math.Round(vSupplyPre, 3);
                    txtSupplyPre.Text = vSupplyPre.ToString();
                    txtRequired.Text = vSupplyPre.ToString();
                    txtSpringRange.Text = vSpringInitial.ToString() + " - " + vSpringFinal.ToString();
                    txtSize.Text = minActuatrSize;
                    txtShutPressure.Text = vShutOffPre;
                    lblunitShuttPressure.Text = vpressreunit;
                    MaxThrustAvailableCalculation();
                }
            }

            if (supplyPreFlag == 0)
            {
                // IndexOf finds the first entry in each array, so the same index is removed from
                // both parallel arrays before the next, larger size is tried.
                int finfo = (int)Array.IndexOf(diaphramArea, minDiaphramArea);
                if (finfo >= 0)
                {
                    System.Collections.Generic.List<double> myList = new System.Collections.Generic.List<double>(diaphramArea);
                    myList.RemoveAt(finfo);
                    diaphramArea = myList.ToArray();
                    int fnfo = (int)Array.IndexOf(ActSize, minActuatrSize);
                    System.Collections.Generic.List<string> myList1 = new System.Collections.Generic.List<string>(ActSize);
                    myList1.RemoveAt(fnfo);
                    ActSize = myList1.ToArray();
                    SpringInitialCalculation();
                }
            }
        }

        public void GetStroke()
        {
            vClassCategry = "";
            vStroke = 0d;
            // The stroke is found by rating, series, exact valve size, CV range and trim type;
            // with several rows the last one wins, and with none vStroke stays 0, so the spring
            // query then looks for ACT_STROKE=0.
            System.Data.OleDb.OleDbDataReader dr = objBase.myReaderSelect("select STROKE from ACTTRAVEL_LST where RATING_LB <=" + rate + " and RATING_UB >= " + rate + " and VALVE_SERIES ='" + SqlText(vActSeries) + "' and VALVE_SIZE =" + size + " and CV_LB <=" + cv + "and CV_UB >=" + cv + "and TRIM_TYPE like '%" + SqlText(vTrimType) + "%'");
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    vStroke = Convert.ToDouble(dr["STROKE"].ToString());
                    lblunitStroke.Text = "in";
                }
                dr.Close();
            }
        }

        public int SupplyPressureCalculatn()
        {
            supplyPreFlag = 0;
            userMaxAllowable = Convert.ToDouble(txtMaxAllowable.Text);
            // Supply pressure is the spring final plus 5. For example, a final of 15 gives 20,
            // which passes only if the allowed maximum is at least 20.
            vSupplyPre = vSpringFinal + 5.0d;
            if (vSupplyPre <= userMaxAllowable)
            {
                supplyPreFlag = 1;
            }
            return supplyPreFlag;
        }

        public void MaxThrustAvailableCalculation()
        {
            // For example, a spring initial of 6 on an area of 81.5 gives a max thrust of 489.
            vMaxThrust = vSpringInitial * minDiaphramArea;
            vMaxThrust = Math.Round(vMaxThrust, 2);
            txtMaxThrust.Text = vMaxThrust.ToString();
            MaxActuatorCapacity();
        }

        public void MaxActuatorCapacity()
        {
            double vAcCap = 0d;
            // Reverses the overall thrust formula to get the pressure that the max thrust could
            // hold. For example, (489 - 157.14 - 100) / (22/7*2²/4) = 231.86 / 3.142857 = 73.77
            // psi, which is then converted to kgf/cm2.
            vMaxActCapacity = (vMaxThrust - thrustRequired - 100.0d) / (3.142857142857143d * Math.Pow(diamtrOrifice, 2.0d) / 4.0d);
            // A result of zero or less, including when diamtrOrifice is 0 and the division gives
            // infinity or NaN, skips the conversion and shows 0.
            if (vMaxActCapacity > 0)
            {
                ClassSizing.presuureInGuage = false;

                vAcCap = objSizing.GeneralConvert("pressure", "psi", "kgf/cm2", vMaxActCapacity);
            }
            vMaxActCapacity = vAcCap;
            vMaxActCapacity = Math.Round(vMaxActCapacity, 2);
            txtActuatorLimit.Text = vMaxActCapacity.ToString();
            lblunitActlimit.Text = vpressreunit;
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a quoted SQL literal in the
        /// queries above; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
