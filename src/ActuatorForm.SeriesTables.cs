/*
 * Picks a standard actuator for the selected valve series and fills the form with it. Each
 * ActuatorForXXX method reads shared form state: size, cv, rate, p, the v-prefixed selections, and
 * the actuator type and action combos. It converts the shut-off pressure with
 * PressureConvrssion("bar"), builds a select top 1 query on that series' master table and runs it
 * through objBase.myDataTable. In all but the 29000 lookup, ACT_SIZE is the first sort key, so the
 * row returned is the smallest actuator size that passes the filters, with later keys breaking
 * ties. On a match the boxes the series uses take the row's values and txtShutPressure shows p;
 * with no match most methods clear them, while a few return early and leave them as they were.
 * V410 and V411 first read a travel from a Cv table and then match actuators on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AlvoTor
{
   public partial class ActuatorForm : Form
   {
        /// <summary>
        /// Selects a V100 actuator. The characteristic picks the Cv column, and the actuator
        /// action, fluid type and characteristic pick a pair of trim columns: one is compared with
        /// the converted shut-off pressure and the other with vPressueDrop.
        /// </summary>
        public void ActuatorForV100()
       {
           #region VariableDeclare Area

           // Each column name starts as the literal '' so the query still has something in that
           // slot when no branch below matches; e.g. an unrecognised characteristic leaves CvClm
           // as '' and the filter reads '' >= cv.
           string CvClm = "''"; string Trimval = "''"; string Trimval1 = "''";
           double dblPressure; System.Data.DataTable dt;

           #endregion

           #region Inner If Check the Fluid Type Null or Not
           // With an empty fluid type the lookup is skipped entirely and only the prompt below is
           // shown; the form boxes keep their previous contents.
           if (vFluidType != "")
           {

               // Linear, Mod % and Equal % all read the shared CV1_LINEAREQMOD column; ON-OFF
               // reads CV2_ONOFF.
               if (vCharacteristic == "Linear" || vCharacteristic == "Mod %" || vCharacteristic == "Equal %")
               {
                   CvClm = "CV1_LINEAREQMOD";
               }

               else if (vCharacteristic == "ON-OFF")
               {
                   CvClm = "CV2_ONOFF";
               }

               //// Model Code changes for V100(1in to 8in) Actuator II modification
               if (this.cmbActuatrAction.Text == "Air to Close")
               {

                   // Fluid type is compared case-insensitively through ToLower, while
                   // characteristic and action texts must match exactly. For liquid, Linear and
                   // ON-OFF use the A trims and Equal % or Mod % the B trims; gas and steam move
                   // one letter on, to B and C.
                   if (vFluidType.ToLower() == "liquid")
                   {

                       if (vCharacteristic == "Linear" || vCharacteristic == "ON-OFF")
                       {
                           // Trimval always names a _CLOSED column, filtered against the converted
                           // shut-off pressure; Trimval1 names the matching _OPENED column,
                           // filtered against vPressueDrop.
                           Trimval = "TRIMA_CLOSED";
                           Trimval1 = "TRIMA_OPENED";
                       }

                       else if (vCharacteristic == "Equal %" || vCharacteristic == "Mod %")
                       {
                           Trimval = "TRIMB_CLOSED";
                           Trimval1 = "TRIMB_OPENED";
                       }
                   }
                   else if (vFluidType.ToLower() == "gas" || vFluidType.ToLower() == "steam")
                   {

                       if (vCharacteristic == "Linear" || vCharacteristic == "ON-OFF")
                       {
                           Trimval = "TRIMB_CLOSED";
                           Trimval1 = "TRIMB_OPENED";
                       }

                       else if (vCharacteristic == "Equal %" || vCharacteristic == "Mod %")
                       {
                           Trimval = "TRIMC_CLOSED";
                           Trimval1 = "TRIMC_OPENED";
                       }
                   }
               }

               else if (this.cmbActuatrAction.Text == "Air to Open")
               {
                   #region Change for Version 2 for V100 - II
                   // Air to Open maps each fluid and characteristic to the same column pairs as
                   // Air to Close above. The direction of action reaches the query only through
                   // the ACTUATOR_ACTION filter of the spring-diaphragm branch.
                   if (vFluidType.ToLower() == "liquid")
                   {
                       if (vCharacteristic == "Linear" || vCharacteristic == "ON-OFF")
                       {

                           Trimval1 = "TRIMA_OPENED";
                           Trimval = "TRIMA_CLOSED";
                       }

                       else if (vCharacteristic == "Equal %" || vCharacteristic == "Mod %")
                       {
                           Trimval1 = "TRIMB_OPENED";
                           Trimval = "TRIMB_CLOSED";
                       }
                   }

                   else if (vFluidType.ToLower() == "gas" || vFluidType.ToLower() == "steam")
                   {

                       if (vCharacteristic == "Linear" || vCharacteristic == "ON-OFF")
                       {
                           Trimval1 = "TRIMB_OPENED";
                           Trimval = "TRIMB_CLOSED";
                       }

                       else if (vCharacteristic == "Equal %" || vCharacteristic == "Mod %")
                       {
                           Trimval1 = "TRIMC_OPENED";
                           Trimval = "TRIMC_CLOSED";
                       }
                   }
                   #endregion
               }

               //// Pressure conversions : Standard SI units
               dblPressure = PressureConvrssion("bar");

               //// 'Query for Valve and Actuator Size Mismatch

               string strsql = "";

               // Only Pneumatic Spring Diaphragm adds the ACTUATOR_ACTION filter; any other
               // actuator type matches rows of every action.
               if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
               {
                   if (this.cmbActuatrAction.Text != "")
                   {
                       // Ordering by ACT_SIZE, then by the integer cast of SPRING_RANGE's text up
                       // to and including its first dash (for '3-15', the part '3-'), puts the
                       // smallest actuator first, so top 1 returns it.
                       strsql = "select top 1 *  from V100_MST where VALVE_SIZE=" + size + "and ACTUATOR_ACTION = '" + SqlText(this.cmbActuatrAction.Text) + "'and " + CvClm + " >= " +  cv  + " and " + Trimval + " > " + dblPressure + " and " + Trimval1 + " >" + vPressueDrop + " order by ACT_SIZE,CONVERT(int, MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-')))";
                   }
               }

               else
               {
                   strsql = "select top 1 *  from V100_MST where VALVE_SIZE=" +size+" and " + CvClm + " >= " + cv + " and " + Trimval + " > " +dblPressure + " and " + Trimval1 + " >" + vPressueDrop + " order by ACT_SIZE,CONVERT(int, MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-')))";
                    
           }

               // Only row 0 of the returned table is read; any further rows are ignored.
               dt = objBase.myDataTable(strsql);
               if (dt.Rows.Count > 0)
               {
                   this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
                   this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
                   this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
                   this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
                   // The shut-off box shows p as entered, not dblPressure, which was converted
                   // only for the query.
                   this.txtShutPressure.Text = p.ToString();
               }
               else
               {
                   // With no row, all five boxes are cleared so that values from an earlier
                   // selection do not stay on screen.
                   this.txtSize.Text = "";
                   this.txtRatedLevel.Text = "";
                   this.txtSpringRange.Text = "";
                   this.txtSupplyPre.Text = "";
                   this.txtShutPressure.Text = "";
               }
           }

           else if (vFluidType == "")
           {
               MessageBox.Show("Plz select Fluid Type");
           }
           #endregion
       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV210()
       {
           //// 3. Shut-Off Pressure Conditions: From the User Input and the Sizing SS2 SS3 the appropriate valve body in which the port size of the rating class specified by the user satisfies the CV value from SS2 and SS3.
           string ShutConditions = "''"; 
           // V210 chooses its shut-off column from the seat leakage class, and also filters on
           // bonnet type and a rating band besides size and Cv. An unsupported leakage class or
           // rating shows a message and returns before any query runs.
           string str1 = "";
           double dblPressure; System.Data.DataTable dt;
           string valveShut = vSeatLeakage;
           // Leakage class IV, V or VI selects SHUTTOFF4, SHUTTOFF5 or SHUTTOFF6. That column is
           // later compared with the converted pressure and used as the last sort key; any other
           // class, empty included, ends the method with a message.
           switch (valveShut)
           {

               case "IV":
                   ShutConditions = "SHUTTOFF4";

                   break;
               case "V":
                   ShutConditions = "SHUTTOFF5";
                   break;
               case "VI":
                   ShutConditions = "SHUTTOFF6";
                   break;
               default:
                  MessageBox.Show("Standard actuator not Available");
                   return;
           }
           string strBonnetType="";
           // Every bonnet other than Bellows Sealed is looked up under the single value Other, so
           // the table holds just two BONNET_TYPE variants.
           if (vBonnetType == "Bellows Sealed")
           {
               strBonnetType = "Bellows Sealed";
           }
           else if (vBonnetType != "Bellows Sealed")
           {
               strBonnetType = "Other";
           }
           

           string ratigclass="";
           // Rating bands run up to 600 for R1, above 600 up to 1500 for R2 and above 1500 up to
           // 2500 for R3; e.g. rate 900 fails the first test, passes the second and gives R2.
           // Anything above 2500 shows a message and returns.
           if (rate <= 600)
           {
               ratigclass = "R1";
           }
           else if (rate > 600 && rate <= 1500)
           {

               ratigclass = "R2";
           }
           else if (rate > 1500 && rate <= 2500)
           {
               ratigclass = "R3";
           }
           else {
               MessageBox.Show("Standard actuator not Available");
               return;
               }

               #region Pressure conversions : Standard SI units
               // The lookup runs only for a positive p. A p of 0 shows a prompt, and a negative p
               // does nothing and leaves the boxes untouched.
               if (p > 0)
               {
                   dblPressure = PressureConvrssion("bar");
                   str1 = "";


                   if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
                   {
                       if (this.cmbActuatrAction.Text != "")
                       {
                           // Sorting by ACT_SIZE, then spring-range start, then the chosen
                           // SHUTTOFF column picks the smallest actuator. Among equal sizes it
                           // picks the one whose shut-off rating is lowest while still at or above
                           // dblPressure.
                           str1 = "select top 1 * from V210_MST where VALVE_SIZE = " + size + " and ACTUATOR_ACTION = '" + SqlText(this.cmbActuatrAction.Text) + "' and VALVE_CV >= " + cv + " and BONNET_TYPE= '" + strBonnetType + "'and RATING_CLASS= '" + ratigclass + "' And " + ShutConditions + " >=" + dblPressure + " order by ACT_SIZE, CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
                       }
                   }
                   else
                   {
                       str1 = "select top 1 * from V210_MST where VALVE_SIZE = " + size + " and VALVE_CV >= " + cv + " and BONNET_TYPE= '" + strBonnetType + "'and RATING_CLASS= '" + ratigclass + "' And " + ShutConditions + " >=" + dblPressure + " order by ACT_SIZE, CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
                    
               }
                   dt = objBase.myDataTable(str1);
                   if (dt.Rows.Count > 0)
                   {
                       this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
                       this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
                       this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
                       this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();

                       this.txtShutPressure.Text = p.ToString();

                   }
                   else
                   {
                       this.txtSize.Text = "";
                       this.txtRatedLevel.Text = "";
                       this.txtSpringRange.Text = "";
                       this.txtSupplyPre.Text = "";
                       this.txtShutPressure.Text = "";
                   }
               }
               else if (p == 0)
               {
                   MessageBox.Show("Enter Shut-Off Pressure and Proceed...");
               }
               #endregion
       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV217()
       {
           //// From the user input and the sizing, the appropriate valve body in which the port size of the rating class specified by the user satisfies the CV value from SS2 and SS3.

           string ShutConditions = "''"; 
           // V217 adds a FLOW_DIRECTION filter from vFlowdirection. Its leakage switch has no
           // default: a class other than IV or V leaves ShutConditions as '', and the query still
           // runs with that literal in the shut-off comparison and the sort.
           string SelActuatrAction = ""; double dblPressure; string strsql1 = ""; System.Data.DataTable dt;
           string valveShut = vSeatLeakage;
           switch (valveShut)
           {
               case "IV":
                   ShutConditions = "SHUTTOFF4";

                   break;
               case "V":
                   ShutConditions = "SHUTTOFF5";
                   break;
           }

           // The action is read once into SelActuatrAction, and that copy serves both the
           // emptiness test and the filter value.
           SelActuatrAction = this.cmbActuatrAction.Text;
           dblPressure = PressureConvrssion("bar");

           if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
           {
               if (SelActuatrAction != "")
               {
                   strsql1 = "select top 1 * from V217_MST where VALVE_SIZE = " + size + "and ACTUATOR_ACTION = '" + SqlText(SelActuatrAction) + "' and VALVE_CV >= " + cv + " And FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "'and " + ShutConditions + " >=" + dblPressure + " order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
               }
           }
           else
           {
               strsql1 = "select top 1 * from V217_MST where VALVE_SIZE = " + size + " and VALVE_CV >= " + cv + " And FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "'and " + ShutConditions + " >=" + dblPressure + "order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
    
       }

           dt = objBase.myDataTable(strsql1);
           if (dt.Rows.Count > 0)
           {
               this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
               this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
               this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();

               this.txtShutPressure.Text = p.ToString();
           }
           else
           {
               this.txtSize.Text = "";
               this.txtRatedLevel.Text = "";
               this.txtSpringRange.Text = "";
               this.txtSupplyPre.Text = "";
               this.txtShutPressure.Text = "";
           }
       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV218()

       {
           //// From the user input and the sizing, the appropriate valve body in which the port size of the rating class specified by the user satisfies the CV value from SS2 and SS3.

           string ShutConditions = "''"; 
           // V218 chooses the shut-off column the same way as V217, including the absent default,
           // but has no flow-direction filter.
           string SelActuatrAction = ""; double dblPressure; string strsql1 = ""; System.Data.DataTable dt;

           string valveShut = vSeatLeakage;
           switch (valveShut)
           {
               case "IV":
                   ShutConditions = "SHUTTOFF4";

                   break;
               case "V":
                   ShutConditions = "SHUTTOFF5";
                   break;
           }
           SelActuatrAction = this.cmbActuatrAction.Text;
           dblPressure = PressureConvrssion("bar");

           if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
           {
               if (SelActuatrAction != "")
               {
                   // ACTUATOR_ACTION is matched with LIKE and a % on both sides, so any row whose
                   // action text contains the selected text qualifies, unlike the exact = match of
                   // the other series.
                   strsql1 = "select top 1 * from V218_MST where VALVE_SIZE = " + size + " and ACTUATOR_ACTION like '%" + SqlText(this.cmbActuatrAction.Text) + "%' and VALVE_CV >= " + cv + " and " + ShutConditions + " >=" + dblPressure + "order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
               }
           }
           else
           {
               strsql1 = "select top 1 * from V218_MST where VALVE_SIZE = " + size + " and VALVE_CV >= " + cv + " and " + ShutConditions + " >=" + dblPressure + "order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
    
       }

           dt = objBase.myDataTable(strsql1);
           if (dt.Rows.Count > 0)
           {
               this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
               this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
               this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
               this.txtShutPressure.Text = p.ToString();
           }
           else
           {
               this.txtSize.Text = "";
               this.txtRatedLevel.Text = "";
               this.txtSpringRange.Text = "";
               this.txtSupplyPre.Text = "";
               this.txtShutPressure.Text = "";
           }
       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV219()

       {
           //// From the user input and the sizing, the appropriate valve body in which the port size of the rating class specified by the user satisfies the CV value from SS2 and SS3.

           string ShutConditions = "''";
           // V219 runs the same lookup as V218 but matches ACTUATOR_ACTION exactly with =.
           double dblPressure; string strsql = ""; System.Data.DataTable dt;
           string valveShut = vSeatLeakage;

           switch (valveShut)
           {
               case "IV":
                   ShutConditions = "SHUTTOFF4";

                   break;
               case "V":
                   ShutConditions = "SHUTTOFF5";
                   break;
           }

           dblPressure = PressureConvrssion("bar");

           if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
           {
               if (this.cmbActuatrAction.Text != "")
               {
                   strsql = "select top 1 * from V219_MST where VALVE_SIZE = " + size + " and ACTUATOR_ACTION= '" + SqlText(this.cmbActuatrAction.Text)  + "' and VALVE_CV >= " + cv + " and " + ShutConditions + " >= " + dblPressure + " order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
               }
           }
           else
           {
               strsql = "select top 1 * from V219_MST where VALVE_SIZE = " + size + " and VALVE_CV >= " + cv + " and " + ShutConditions + " >= " + dblPressure + "order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),"+ShutConditions+"";
    
       }

           dt = objBase.myDataTable(strsql);
           if (dt.Rows.Count > 0)
           {
               this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
               this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
               this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
               this.txtShutPressure.Text = p.ToString();
           }
           else
           {
               this.txtSize.Text = "";
               this.txtRatedLevel.Text = "";
               this.txtSpringRange.Text = "";
               this.txtSupplyPre.Text = "";
               this.txtShutPressure.Text = "";
           }

       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV250()

       {
           // V250 has a single SHUTOFF column plus a LEAKAGE_CLASS column, so vSeatLeakage is
           // matched as a text value instead of choosing a column. It sorts by ACT_SIZE then
           // SHUTOFF, with no spring-range key.
           double dblPressure = 0; System.Data.DataTable dt;
           dblPressure = PressureConvrssion("bar");
           string strsql = "";
           if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
           {
               if (this.cmbActuatrAction.Text != "")
               {

                   strsql = "select top 1 * from V250_MST where VALVE_SIZE= " + size + " and ACTUATOR_ACTION = '" + SqlText(this.cmbActuatrAction.Text) + "' and VALVE_CV >= " + cv + " and SHUTOFF >= " + dblPressure + " And LEAKAGE_CLASS = '" + SqlText(vSeatLeakage) + "' order by ACT_SIZE,SHUTOFF ";

               }
           }
           else
           {   
               strsql = "select top 1 * from V250_MST where VALVE_SIZE= " + size + " and VALVE_CV >= " + cv + " and SHUTOFF >= " + dblPressure + " And LEAKAGE_CLASS = '" + SqlText(vSeatLeakage) + "' order by ACT_SIZE,SHUTOFF ";
            
        }


           dt = objBase.myDataTable(strsql);
           if (dt.Rows.Count > 0)
           {
               // No SPRING_RANGE is read for V250, so txtSpringRange keeps whatever it held
               // before, in both outcomes.
               this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
               this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
               this.txtShutPressure.Text = p.ToString();
               // Whether or not a row is found, the handwheel is set to No and both handwheel
               // combos are disabled, so no handwheel model can be picked after a V250 lookup.
               this.cmbHandWheel.Text = "No";
               this.cmbHandWheel.Enabled = false;
               this.cmbHWmodel.Text = "";
               this.cmbHWmodel.Enabled = false;
           }
           else
           {
               this.txtSize.Text = "";
               this.txtRatedLevel.Text = "";
               this.txtSupplyPre.Text = "";
               this.txtShutPressure.Text = "";
               this.cmbHandWheel.Text = "No";
               this.cmbHandWheel.Enabled = false;
               this.cmbHWmodel.Text = "";
               this.cmbHWmodel.Enabled = false;
           }
       }
       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------
         
        public void ActuatorForV410()
         {

             // V410 works in two steps. A V410CV_MST lookup turns valve size, rating and exact Cv
             // into a travel, then V410_MST is searched for an actuator with that travel. If the
             // first step finds nothing the method returns and all boxes keep their previous
             // values.
             string fldName = "''"; double dblPressure; double strStroke = 0; double cv1 = 0;
             double blnFlag = 0; System.Data.DataTable dt; string strsql="";
             // The V41LODB Cv code takes precedence over the characteristic. Otherwise Equal % and
             // Mod % read EQ_CV, and Linear or any unlisted characteristic reads LINEAR_CV.
             if (vValveCVcode == "V41LODB")
             {
                 fldName = "LODB_CV";
             }
             else if (vCharacteristic == "Linear")
             {
                 fldName = "LINEAR_CV";
             }

             else if (vCharacteristic == "Equal %" || vCharacteristic == "Mod %")
             {
                 fldName = "EQ_CV";
             }
             else
             {
                 fldName = "LINEAR_CV";
             }
             // The plug type becomes one of the codes 414, 413 or 415 that the second query
             // compares with VALVESERIES_CODE. Pilot Plug is matched as a prefix, Self Energised
             // Seal as the whole text, and anything else falls to 415.
             if (vPlugType.StartsWith("Balanced with Pilot Plug"))
             {
                 blnFlag = 414;
             }

             else if (vPlugType== "Balanced with Self Energised Seal")
             {
                 blnFlag = 413;
             }
             else
             {
                 blnFlag = 415;
             }
             // A non-empty vRedSize replaces size as the valve size in both lookups; in V410
             // VALVE_SIZE is compared as quoted text.
             if (vRedSize != "")
             {
                 // The rating must lie inside RATING_LB to RATING_UB inclusive, and the chosen Cv
                 // column must equal cv exactly rather than exceed it. E.g. with bounds 150 and
                 // 600, rate 600 passes, but a cv of 12.5 finds no row whose column holds 12.6.
                 strsql = "select top 1 * from V410CV_MST where VALVE_SIZE ='" + SqlText(vRedSize) + "' and RATING_LB <= " + rate + " and RATING_UB >= " + rate + " and " + fldName + "=" + cv + "";
             }
             else if(vRedSize == "")
             {
                 strsql = "select top 1 * from V410CV_MST where VALVE_SIZE ='" + size + "'and RATING_LB <= " + rate + " and RATING_UB >= " + rate + " and " + fldName + "=" + cv + "";
             }

             
             dt = objBase.myDataTable(strsql);
             if (dt.Rows.Count > 0)
             {
                 strStroke = System.Convert.ToDouble(dt.Rows[0]["TRAVEL"].ToString());
             }
             else
             {
                 return;
             }
             dblPressure = PressureConvrssion("bar");

             strsql = "";

             if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
             {
                 if (this.cmbActuatrAction.Text != "")
                 {
                     if (vRedSize != "")
                     {
                          // RATING is matched exactly here, whereas the first query used a band,
                          // and TRAVEL must equal the stroke from step one. Sorting by ACT_SIZE,
                          // SHUTOFF, SUPPLY takes the smallest actuator, then the lowest
                          // sufficient shut-off, then the lowest supply.
                          strsql = "select  top 1 * from V410_MST where VALVE_SIZE = '" + SqlText(vRedSize) + "' and RATING = " + rate +     " and TRAVEL= " + strStroke + "and FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and VALVESERIES_CODE= " + blnFlag + " and SHUTOFF>= " + dblPressure + " and ACTUATOR_ACTION = '" + SqlText(this.cmbActuatrAction.Text) + "' order by ACT_SIZE,SHUTOFF,SUPPLY";
                    } 
                        else if (vRedSize == "")
                     {
                         strsql = "select  top 1 * from V410_MST where VALVE_SIZE= '" + size + "' and RATING= " + rate + " and TRAVEL= " + strStroke + " And FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and VALVESERIES_CODE= " + blnFlag + " and SHUTOFF>= " + dblPressure + " and ACTUATOR_ACTION= '" + SqlText(this.cmbActuatrAction.Text) + "' order by ACT_SIZE,SHUTOFF,SUPPLY";
                     }
                 }
             }

             else
             {
                 if (vRedSize != "")
                 {
                     strsql = "select  top 1 * from V410_MST where VALVE_SIZE = '" + SqlText(vRedSize) + "' and RATING = " + rate + " and TRAVEL= " + strStroke + "and FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and VALVESERIES_CODE= " + blnFlag + " and SHUTOFF>= " + dblPressure + " order by ACT_SIZE,SHUTOFF,SUPPLY";
                 }
                 else if (vRedSize == "")
                 {
                     strsql = "select  top 1 * from V410_MST where VALVE_SIZE= '" + size + "' and RATING= " + rate + " and TRAVEL= " + strStroke + " And FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and VALVESERIES_CODE= " + blnFlag + " and SHUTOFF>= " + dblPressure + " order by ACT_SIZE,SHUTOFF,SUPPLY";
                 }
             }

             dt = objBase.myDataTable(strsql);
             if (dt.Rows.Count > 0)
             {
                 this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
                 this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
                 this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
                 this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
                 // Only V410 fills txtPioletStroke, from PILOT_STROKE, and clears it when nothing
                 // matches.
                 this.txtPioletStroke.Text = dt.Rows[0]["PILOT_STROKE"].ToString();
                 this.txtShutPressure.Text = p.ToString();
             }
             else
             {
                 this.txtSize.Text = "";
                 this.txtRatedLevel.Text = "";
                 this.txtSpringRange.Text = "";
                 this.txtSupplyPre.Text = "";
                 this.txtPioletStroke.Text = "";
                 this.txtShutPressure.Text = "";
             }

         }
         //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

         public void ActuatorForV411()
         {
             //// From the user input and the sizing, the appropriate valve body in which the port size of the rating class specified by the user satisfies the CV value from SS2 and SS3.

             string seriesCode = "''"; double dblStroke = 0;

             // V411 first reads travel and orifice from V411CV_MST, then matches V411_MST on those
             // two values instead of on valve size.
             double dblOrifice = 0;
             double dblPressure = 0;

             // Only the V41LODB and V41DOUBLE Cv codes have rows of their own; every other code is
             // looked up under Other.
             if (vValveCVcode == "V41LODB")
             {
                 seriesCode = "V41LODB";
             }
             else if (vValveCVcode == "V41DOUBLE")
             {
                 seriesCode = "V41DOUBLE";
             }
             else
             {
                 seriesCode = "Other";
             }

             // The Cv bounds are half-open, CV_LB < cv <= CV_UB, so with bounds 10 and 20 a cv of
             // 20 matches and a cv of 10 does not; the rating bounds are inclusive. The query has
             // no top 1 and no order, and only whichever row comes first is read.
             System.Data.DataTable dt = objBase.myDataTable("select * from V411CV_MST where VALVE_SIZE = " + this.size + " and RATING_LB <= " + this.rate + " and RATING_UB >= " + this.rate + " And CV_LB < " + this.cv + " And CV_UB >= " + this.cv + " And VALVESERIES_CODE= '" + seriesCode + "' ");

             if (dt.Rows.Count > 0)
             {
                 dblStroke = System.Convert.ToDouble(dt.Rows[0]["TRAVEL"].ToString());
                 dblOrifice = System.Convert.ToDouble(dt.Rows[0]["ORIFICE"].ToString());
             }
             else
             {
                 return;
             }
             dblPressure = PressureConvrssion("bar");

             //// 'Query for Valve and Actuator Size Mismatch
             string str1 = "";

             if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
             {
                 if (this.cmbActuatrAction.Text != "")
                 {
                     // The sort keys are ACT_SIZE, spring-range start, then SHUTOFF, so the
                     // smallest actuator with the lowest sufficient shut-off is taken.
                     str1 = "select top 1 * from V411_MST where TRAVEL =  " + dblStroke + " and ORIFICE= " + dblOrifice + " and SHUTOFF>= " + dblPressure + " and FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and ACTUATOR_ACTION = '" + SqlText(this.cmbActuatrAction.Text) + "' and LEAKAGE_CLASS= '" + SqlText(vSeatLeakage) + "' order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),SHUTOFF";
                 }
             }

             else
             {
                 str1 = "select top 1 * from V411_MST where TRAVEL =  " + dblStroke + " and ORIFICE= " + dblOrifice + " and SHUTOFF>= " + dblPressure + " and FLOW_DIRECTION= '" + SqlText(vFlowdirection) + "' and LEAKAGE_CLASS= '" + SqlText(vSeatLeakage) + "' order by ACT_SIZE,CINT(MID(SPRING_RANGE,1,INSTR(SPRING_RANGE,'-'))),SHUTOFF";
             }

             System.Data.DataTable dt1 = objBase.myDataTable(str1);
             if (dt1.Rows.Count > 0)
             {
                 this.txtSize.Text = dt1.Rows[0]["ACT_SIZE"].ToString();
                 // The rated travel shown is the stroke read from V411CV_MST, not a column of the
                 // actuator row.
                 this.txtRatedLevel.Text = dblStroke.ToString();
                 this.txtSpringRange.Text = dt1.Rows[0]["SPRING_RANGE"].ToString();
                 this.txtSupplyPre.Text = dt1.Rows[0]["SUPPLY"].ToString();
                 this.txtShutPressure.Text = p.ToString();
                 // diamtrOrifice is set only on a match; when no actuator is found it keeps its
                 // earlier value.
                 this.diamtrOrifice = dblOrifice;
             }
             else
             {
                 this.txtSize.Text = "";
                 this.txtRatedLevel.Text = "";
                 this.txtSpringRange.Text = "";
                 this.txtSupplyPre.Text = "";
                 this.txtShutPressure.Text = "";
             }
         }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        public void ActuatorForV780()
       {
           // Series V780, V810, V41M, V412 and V910 share one lookup and differ only in the table
           // name passed in.
           ActuatorFromTable("V780_MST");
       }

        public void ActuatorForV810()
       {
           ActuatorFromTable("V810_MST");
       }

        public void ActuatorForV41M()
       {
           ActuatorFromTable("V41M_MST");
       }

        public void ActuatorForV412()
       {
           ActuatorFromTable("V412_MST");
       }

        public void ActuatorForV910()
       {
           ActuatorFromTable("V910_MST");
       }

        /// <summary>
        /// The refer-table lookup of the categories above, on the pattern of their siblings: the
        /// smallest actuator of the table for the size, Cv, shut-off (in bar) and action.
        /// </summary>
        private void ActuatorFromTable(string table)
       {
           // Here the filter values go in as ? placeholders passed after the SQL to a myDataTable
           // overload, and only the table name is joined into the text, so every caller passes one
           // of the fixed names above.
           double dblPressure = PressureConvrssion("bar");
           System.Data.DataTable dt;
           if (this.cmbActuatrType.Text == "Pneumatic Spring Diaphragm")
           {
               // Unlike the series above, this branch does not test for an empty action: the combo
               // text is passed as the ACTUATOR_ACTION value as it stands. The sort is ACT_SIZE
               // then SHUTOFF, with no spring-range key.
               dt = objBase.myDataTable("select top 1 * from " + table + " where VALVE_SIZE= ? and ACTUATOR_ACTION = ? and VALVE_CV >= ? and SHUTOFF >= ? order by ACT_SIZE,SHUTOFF", size, this.cmbActuatrAction.Text, cv, dblPressure);
           }
           else
           {
               dt = objBase.myDataTable("select top 1 * from " + table + " where VALVE_SIZE= ? and VALVE_CV >= ? and SHUTOFF >= ? order by ACT_SIZE,SHUTOFF", size, cv, dblPressure);
           }
           if (dt.Rows.Count > 0)
           {
               this.txtSize.Text = dt.Rows[0]["ACT_SIZE"].ToString();
               this.txtRatedLevel.Text = dt.Rows[0]["TRAVEL"].ToString();
               this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
               this.txtShutPressure.Text = p.ToString();
           }
           else
           {
               this.txtSize.Text = "";
               this.txtRatedLevel.Text = "";
               this.txtSpringRange.Text = "";
               this.txtSupplyPre.Text = "";
               this.txtShutPressure.Text = "";
           }
       }

       //////'----------------X-X----------------X-X-----------------X-X------------X-X--------------X-X---------------

        /// <summary>
        /// Rolling diaphragm (series 29000): the stroke (22 or 25 mm) and the shut-off are set by
        /// the caller; the spring range and the supply pressure, in psi, come from V290_MST.
        /// </summary>
        public void GetActuatorFor29000()
       {
           // STROKE must equal vStroke exactly. Sorting by SHUTOFF then SUPPLY takes the row with
           // the lowest shut-off at or above the converted pressure and, on ties, the lowest
           // supply. txtSize and txtRatedLevel are not touched here.
           System.Data.DataTable dt = objBase.myDataTable("select top 1 * from V290_MST where VALVE_SIZE= ? and STROKE= ? and VALVE_CV >= ? and SHUTOFF >= ? order by SHUTOFF,SUPPLY", size, vStroke, cv, PressureConvrssion("bar"));
           if (dt.Rows.Count > 0)
           {
               this.txtSpringRange.Text = dt.Rows[0]["SPRING_RANGE"].ToString();
               this.txtSupplyPre.Text = dt.Rows[0]["SUPPLY"].ToString();
           }
           else
           {
               this.txtSpringRange.Text = "";
               this.txtSupplyPre.Text = "";
           }
       }
    }
}
