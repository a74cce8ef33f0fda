/*
 * Codifies the valve item whose id is in GlobalClass.itemId. The codification button reads the
 * item's sizing, actuator, default, basic and master records, looks up five code digits, a bonnet
 * code and an accessory string, and writes the joined code to SELECTION_GRG. On load the stored
 * code is split back into the text boxes, but the boxes are emptied unless EXPLORER_GRG has
 * DRAWING = 1. The save button sets that flag when a codification ran earlier in the same form,
 * which it learns through calcFlag. Save also checks the boxes through ErrorHandle and stores the
 * factory notes and drawing revision; other handlers open the curve form, close with a value in
 * GlobalClass.nextFlag, or dispose side forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Diagnostics;


namespace AlvoTor
{
    public partial class TDCurve : Form
    {
        /// <summary>
        /// Disposes every open form except this one and those whose ToString() matches a new
        /// MDIParent1, UserLogin or Explorer. Those three instances are built here only to supply
        /// the strings to compare against.
        /// </summary>
        private void closeallforms()
        {
            List<Form> f = new List<Form>();
            int j = 0;
            MDIParent1 mdi = new MDIParent1();
            UserLogin log = new UserLogin();
            Explorer ex = new Explorer(mdi);
            foreach (Form frm in Application.OpenForms)
            {
                // Forms are compared by ToString(), which gives type name and caption, using
                // throwaway instances. Matching forms are collected in f and disposed afterwards.
                if (frm.ToString() != mdi.ToString() && frm != this && frm.ToString() != log.ToString() && frm.ToString() != ex.ToString())
                {
                    f.Add(frm);
                    j++;
                }
            }
            if (f != null)
            {
                // j equals f.Count here. Disposing only after the foreach has finished keeps
                // Application.OpenForms unchanged while it is being walked, because a disposed
                // form drops out of that collection.
                for (int i = 0; i < j; i++)
                {
                    f[i].Dispose();
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so A'B
        /// becomes A''B. A null value is turned into an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Function to validate the codification entries
        /// </summary>
        /// <returns>1: for invalid entries, 0: for valid entries</returns>
        private int ErrorHandle()
        {
            int flag = 0;
            string bodyOnly = string.Empty;
            // BODY_ONLY = "1" marks a body-only order, which needs no actuator series. Any other
            // value, or a NULL or missing row, makes txtAct mandatory.
            object objBodyOnly = objBase.selectSingleValue("select BODY_ONLY from default_grg where itemid='" + EscapeQuotes(GlobalClass.itemId) + "'");
            if (objBodyOnly != DBNull.Value && objBodyOnly != null)
            {
                bodyOnly = objBodyOnly.ToString();
            }
            if (bodyOnly != "1")
            {
                if (txtAct.Text == "")
                {
                    errorProvider1.SetError(txtAct, "Fill the Entry");
                    flag = 1;
                }
            }
            // Each empty digit box sets flag to 1, but every digit error is attached to txtSPC5
            // with the text "null". Each later SetError on the same control replaces the earlier
            // one, so one marker shows there whichever digit is missing.
            if (txtSPC1.Text == "")
            {
                errorProvider1.SetError(txtSPC5, "null");
                flag = 1;
            }
            if (txtSPC2.Text == "")
            {
                errorProvider1.SetError(txtSPC5, "null");
                flag = 1;
            }
            if (txtSPC3.Text == "")
            {
                errorProvider1.SetError(txtSPC5, "null");
                flag = 1;
            }
            if (txtSPC4.Text == "")
            {
                errorProvider1.SetError(txtSPC5, "null");
                flag = 1;
            }
            if (txtSPC5.Text == "")
            {
                errorProvider1.SetError(txtSPC5, "null");
                flag = 1;
            }
            // All checks run even after one fails, so every empty box is flagged. Callers compare
            // the result with 1.
            return flag;
        }
        /// <summary>
        /// Function to return accessories
        /// </summary>
        /// <param name="vAccssryItemId">ItemID</param>
        /// <returns>String Accessory</returns>
        private string GetAccessories(string vAccssryItemId, Boolean hwyes)
        {
            // Builds a slash-separated list of accessory abbreviations in a fixed order: AS,
            // positioner, LS, PT, AL, SV, IP, TC, PC, JB, HW, cartridge construction, EXP with
            // optional RED, DV, VB. Only the first ACCESSORIES_GRG row for vAccssryItemId is read.
            // The positioner, cartridge, expander, DV and VB lookups use GlobalClass.itemId, which
            // is the id btnCodification_Click passes in. Example: AIRSET=1, LS=1, hwyes true and
            // no other flags give "AS/LS/HW".
            string accesseories = "";
            try
            {
                int vAirSet = 0;
                int vIP = 0;
                int vVP = 0;
                int vLS = 0;
                int vPT = 0;
                int vAL = 0;
                int vSV = 0;
                int vJB = 0;
                int vTC = 0;
                int vPC = 0;
                int vCF = 0;
                int vLNP = 0;
                int vExp = 0;
                DataTable dtaccessories = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + EscapeQuotes(vAccssryItemId) + "'");
                // With no accessories row the result stays empty, so the HW, DV and VB marks are
                // not added either.
                if (dtaccessories.Rows.Count > 0)
                {
                    // A flag column is skipped when empty or NULL, because DBNull.ToString() is
                    // empty. Otherwise Convert.ToInt16 must parse it, and a non-numeric value
                    // jumps to the catch below. Only the value 1 adds the abbreviation.
                    if (dtaccessories.Rows[0]["AIRSET"].ToString() != "")
                    {
                        vAirSet = Convert.ToInt16(dtaccessories.Rows[0]["AIRSET"].ToString());
                        if (vAirSet == 1)
                        {
                            accesseories = accesseories + "AS/";
                        }

                    }
                    if (dtaccessories.Rows[0]["VP"].ToString() != "")
                    {
                        vVP = Convert.ToInt16(dtaccessories.Rows[0]["VP"].ToString());
                        if (vVP == 1)
                        {
                            string position = string.Empty;
                            // The positioner kind is read from VP_GRG and matched
                            // case-insensitively. Electro pneumatic gives EPP, smart gives SVP and
                            // pneumatic gives PP. Any other text, or no row, falls back to VP.
                            object objvpType = objBase.selectSingleValue("select VP_TYPE from VP_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                            if (objvpType != DBNull.Value && objvpType != null)
                            {
                                position = objvpType.ToString();
                            }
                            if (position.ToLower() == "electro pneumatic")
                            {
                                accesseories = accesseories + "EPP/";
                            }
                            else if (position.ToLower() == "smart")
                            {
                                accesseories = accesseories + "SVP/";
                            }
                            else if (position.ToLower() == "pneumatic")
                            {
                                accesseories = accesseories + "PP/";
                            }
                            else
                            {
                                accesseories = accesseories + "VP/";
                            }
                        }
                    }
                    if (dtaccessories.Rows[0]["LS"].ToString() != "")
                    {
                        vLS = Convert.ToInt16(dtaccessories.Rows[0]["LS"].ToString());
                        if (vLS == 1)
                        {
                            accesseories = accesseories + "LS/";
                        }
                    }
                    if (dtaccessories.Rows[0]["PT"].ToString() != "")
                    {
                        vPT = Convert.ToInt16(dtaccessories.Rows[0]["PT"].ToString());
                        if (vPT == 1)
                        {
                            accesseories = accesseories + "PT/";
                        }
                    }
                    if (dtaccessories.Rows[0]["AL"].ToString() != "")
                    {
                        vAL = Convert.ToInt16(dtaccessories.Rows[0]["AL"].ToString());
                        if (vAL == 1)
                        {
                            accesseories = accesseories + "AL/";
                        }
                    }
                    if (dtaccessories.Rows[0]["SV"].ToString() != "")
                    {
                        vSV = Convert.ToInt16(dtaccessories.Rows[0]["SV"].ToString());
                        if (vSV == 1)
                        {
                            accesseories = accesseories + "SV/";
                        }
                    }
                    if (dtaccessories.Rows[0]["IP"].ToString() != "")
                    {
                        vIP = Convert.ToInt16(dtaccessories.Rows[0]["IP"].ToString());
                        if (vIP == 1)
                        {
                            accesseories = accesseories + "IP/";
                        }
                    }
                    if (dtaccessories.Rows[0]["TC"].ToString() != "")
                    {
                        vTC = Convert.ToInt16(dtaccessories.Rows[0]["TC"].ToString());
                        if (vTC == 1)
                        {
                            accesseories = accesseories + "TC/";
                        }
                    }
                    if (dtaccessories.Rows[0]["PC"].ToString() != "")
                    {
                        vPC = Convert.ToInt16(dtaccessories.Rows[0]["PC"].ToString());
                        if (vPC == 1)
                        {
                            accesseories = accesseories + "PC/";
                        }
                    }
                    if (dtaccessories.Rows[0]["JB"].ToString() != "")
                    {
                        vJB = Convert.ToInt16(dtaccessories.Rows[0]["JB"].ToString());
                        if (vJB == 1)
                        {
                            accesseories = accesseories + "JB/";
                        }
                    }
                    // HW depends only on the caller's flag, not on a column of this table, and it
                    // is placed between JB and CF.
                    if (hwyes)
                    {
                        accesseories = accesseories + "HW/";
                    }
                    if (dtaccessories.Rows[0]["CF"].ToString() != "")
                    {
                        vCF = Convert.ToInt16(dtaccessories.Rows[0]["CF"].ToString());
                        if (vCF == 1)
                        {
                            accesseories = accesseories + "CF/";
                        }
                    }
                    if (dtaccessories.Rows[0]["LNP"].ToString() != "")
                    {
                        vLNP = Convert.ToInt16(dtaccessories.Rows[0]["LNP"].ToString());
                        if (vLNP == 1)
                        {
                            // The construction text from catridge_grg is used as the abbreviation
                            // itself. With no row an empty piece is added, which produces a
                            // doubled slash such as "AS//".
                            string lnpcar = string.Empty;
                            DataTable dt = objBase.myDataTable("select construction from catridge_grg where itemid='" + EscapeQuotes(GlobalClass.itemId) + "'");
                            if (dt.Rows.Count > 0)
                            {
                                lnpcar = dt.Rows[0]["construction"].ToString();
                            }
                            accesseories = accesseories + lnpcar + "/";
                        }
                    }
                    if (dtaccessories.Rows[0]["EXPANDER"].ToString() != "")
                    {
                        vExp = Convert.ToInt16(dtaccessories.Rows[0]["EXPANDER"].ToString());
                        if (vExp == 1)
                        {
                            accesseories = accesseories + "EXP/";
                            // RED is added only right after EXP, and only when EXPRED_GRG has
                            // R1_SELECTION equal to 1.
                            object objispositive = objBase.selectSingleValue("Select R1_SELECTION from EXPRED_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                            if (objispositive != DBNull.Value && objispositive != null)
                            {
                                if (Convert.ToInt16(objispositive) == 1)
                                {
                                    accesseories = accesseories + "RED/";
                                }
                            }
                        }
                    }
                    // DV and VB depend only on whether any row exists for the item in DV_GRG or
                    // VB_GRG, not on a flag column.
                    DataTable dtdvmodel = objBase.myDataTable("select * from  DV_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                    if (dtdvmodel.Rows.Count > 0)
                    {
                        accesseories = accesseories + "DV/";
                    }
                    DataTable dtvbmodel = objBase.myDataTable("select * from  VB_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                    if (dtvbmodel.Rows.Count > 0)
                    {
                        accesseories = accesseories + "VB/";
                    }

                    // Only one trailing slash is removed here, so "AS//" becomes "AS/".
                    // btnCodification_Click then trims it once more.
                    if (accesseories.EndsWith("/"))
                    {
                        accesseories = accesseories.Remove(accesseories.Length - 1);
                    }
                }
            }
            catch (Exception e3)
            {
                // On failure the message is shown and whatever string was built so far is returned
                // untrimmed, so a partial list can reach the caller.
                StackTrace trace = new StackTrace(e3, true);
                StackFrame fram = trace.GetFrame(0);
                int line = fram.GetFileLineNumber();
                MessageBox.Show(e3.Message.ToString());
                Console.WriteLine(e3.ToString());
            }
            return accesseories;
        }

        private void InvalidChecking()
        {
        }

        /// <summary>
        /// Disposes the first open form whose ToString() equals that of a new HtmlTest built with
        /// this form; ToString() gives the type name and caption. The form then closes with
        /// GlobalClass.nextFlag at 0, whereas btnNext_Click leaves it at 1.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                HtmlTest html = new HtmlTest(this);
                foreach (Form f in Application.OpenForms)
                {
                    if (f.ToString() == html.ToString())
                    {
                        f.Dispose();
                        break;
                    }
                }
                GlobalClass.nextFlag = 0;
                this.Close();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Fills the label, notes and drawing revision from the item's SELECTION_GRG row and splits
        /// the stored codification back into its boxes. The code boxes are then emptied unless
        /// EXPLORER_GRG says the item's drawing was codified.
        /// </summary>
        private void TDCurve_Load(object sender, EventArgs e)
        {
            try
            {
                lblItemId.Text = GlobalClass.itemId;

                DataSet dsSelection = objBase.myDataSet("select CODIFICATION,FACTORY_NOTES,DWG_REVNO,DWG_REVDATE from SELECTION_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dsSelection.Tables[0].Rows.Count > 0)
                {
                    code = dsSelection.Tables[0].Rows[0]["CODIFICATION"].ToString();
                    rtbFactoryNote.Text = dsSelection.Tables[0].Rows[0]["FACTORY_NOTES"].ToString();
                    txtDrawingRevNo.Text = dsSelection.Tables[0].Rows[0]["DWG_REVNO"].ToString();
                    dtpDrawngRevDate.Text = dsSelection.Tables[0].Rows[0]["DWG_REVDATE"].ToString();
                }
                //split the code into its respective parts
                if (code != string.Empty)
                {
                    // The layout is ACT-DDDDD[BB] ACCESSORIES. For "XYZ-12345BS AS/LS", i=3 and
                    // the digits sit at positions 4 to 8. Position 9 is not a space, so the bonnet
                    // is Substring(9,2) = "BS" and the accessories are Substring(12) = "AS/LS".
                    // For "XYZ-12345 AS" the space is at i+6 = 9 and the accessories start at 10.
                    // A code too short for these offsets throws, and the catch shows the message.
                    int i = code.IndexOf('-');
                    // i > 0 needs at least one character before the dash. A code starting with '-'
                    // is parsed by the branch without an actuator.
                    if (i > 0)
                    {
                        txtAct.Text = code.Substring(0, i);

                        txtSPC1.Text = code.Substring(i + 1, 1);
                        txtSPC2.Text = code.Substring(i + 2, 1);
                        txtSPC3.Text = code.Substring(i + 3, 1);
                        txtSPC4.Text = code.Substring(i + 4, 1);
                        txtSPC5.Text = code.Substring(i + 5, 1);
                        if (code.IndexOf(" ") == i + 6)
                        {
                            txtAccessories.Text = code.Substring(i + 7);
                        }
                        else
                        {
                            txtBonnetCode.Text = code.Substring(i + 6, 2);
                            txtAccessories.Text = code.Substring(i + 9);
                        }
                    }
                    else
                    {
                        // Without an actuator part, the five digits are the first five characters.
                        // A bonnet is read from positions 5 and 6 only when the first space lies
                        // beyond index 5; for example, "12345BS AS" has its space at 7.
                        txtSPC1.Text = code.Substring(0, 1);
                        txtSPC2.Text = code.Substring(1, 1);
                        txtSPC3.Text = code.Substring(2, 1);
                        txtSPC4.Text = code.Substring(3, 1);
                        txtSPC5.Text = code.Substring(4, 1);
                        if (code.IndexOf(" ") > 5)
                        {
                            txtBonnetCode.Text = code.Substring(5, 2);
                        }
                    }
                }


                // Any DRAWING value other than "1" clears all code boxes.
                // btnSaveCodification_Click sets that value after a codification run, so only such
                // items show their parsed code. With no EXPLORER_GRG row the parsed values stay.
                DataTable dt = objBase.myDataTable("select DRAWING from EXPLORER_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() != "1")
                    {
                        txtAccessories.Text = "";
                        txtAct.Text = "";
                        txtSPC1.Text = "";
                        txtSPC2.Text = "";
                        txtSPC3.Text = "";
                        txtSPC4.Text = "";
                        txtSPC5.Text = "";
                        txtBonnetCode.Text = "";
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Calls makeChecked on ex whichever button closed the form. A failure is only shown as a
        /// message.
        /// </summary>
        private void TDCurve_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                ex.makeChecked();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }

        private void btnPainting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes with GlobalClass.nextFlag at 1. This, and not disposing the HtmlTest form, is
        /// what sets it apart from btnExit_Click.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.nextFlag = 1;
                this.Close();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Opens CurvePlotting only when the item's FINAL_CALC is nonzero and its series is not in
        /// category V290, V780 or V910. The category is found through VALVE_SERIES in
        /// AUTOVALUES_MST.
        /// </summary>
        private void btnCurve_Click(object sender, EventArgs e)
        {
            try
            {
                int finalcalcflag = 0;
                string vSeries = string.Empty;
                string vCategory = string.Empty;
                DataSet dsSizing = objBase.myDataSet("select FINAL_CALC,VALVE_SERIES from selection_grg where itemid='" + EscapeQuotes(GlobalClass.itemId) + "'");

                if (dsSizing.Tables[0].Rows.Count > 0)
                {
                    // A NULL FINAL_CALC makes Convert.ToInt16 throw. The catch then shows the
                    // message, and no curve form opens.
                    finalcalcflag = Convert.ToInt16(dsSizing.Tables[0].Rows[0]["FINAL_CALC"]);
                    vSeries = dsSizing.Tables[0].Rows[0]["VALVE_SERIES"].ToString();
                }

                DataSet dscat = objBase.myDataSet("select VALVECATEGORY from AUTOVALUES_MST where VALVE_SERIES='" + EscapeQuotes(vSeries) + "'");
                if (dscat.Tables[0].Rows.Count > 0)
                {
                    vCategory = dscat.Tables[0].Rows[0]["VALVECATEGORY"].ToString();
                }
                if (vCategory == "V290" || vCategory == "V780" || vCategory == "V910")
                {
                    MessageBox.Show("Curve is not available for the selected valve", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (finalcalcflag != 0)
                {
                    CurvePlotting cp = new CurvePlotting();
                    // OpenForms["MDIParent1"] looks the form up by its Name. If no such form is
                    // open, the indexer gives null and the curve form opens as a top-level window.
                    cp.MdiParent = Application.OpenForms["MDIParent1"];
                    cp.Show();
                }
                else
                {
                    MessageBox.Show("Calculation is not Compleated in Sizing", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }
        /// <summary>
        /// Function to codify
        /// </summary>
        private void btnCodification_Click(object sender, EventArgs e)
        {
            // Rebuilds the codification from the database. It clears every code box, gathers the
            // item's values, derives the bonnet and accessory strings and fills the five digit
            // boxes from CODIFICATION_MST. The joined code and the factory notes are written only
            // when all five digits were found. Setting calcFlag to 1 makes the next save mark
            // DRAWING = 1.
            try
            {
                calcFlag = 1;
                errorProvider1.Clear();
                // ts maps digit position i (1 to 5) to box ts[i - 1], so the lookup loop can fill
                // the boxes by index.
                var ts = new TextBox[5];
                ts[0] = txtSPC1;
                ts[1] = txtSPC2;
                ts[2] = txtSPC3;
                ts[3] = txtSPC4;
                ts[4] = txtSPC5;

                string valCodeNo = string.Empty;
                double CV = 0;
                double CVUB = 0;
                string valseries = string.Empty;
                string flow = string.Empty;
                string valseriesfull = string.Empty;
                string size = string.Empty;
                string trimtype = string.Empty;
                string seat = string.Empty;
                string inlt = string.Empty;
                string hand = string.Empty;
                string posi = string.Empty;
                string cage = string.Empty;
                string acttype = string.Empty;
                string actaction = string.Empty;
                string drawing = string.Empty;
                string atts = string.Empty;
                string aslash = string.Empty;
                string vstyle = string.Empty;
                string factoryNote = string.Empty;
                string vbonnettype = string.Empty;

                // Clearing first means a digit with no matching master row stays empty and blocks
                // the final update, instead of keeping a value parsed at load.
                txtAccessories.Text = "";
                txtAct.Text = "";
                txtSPC1.Text = "";
                txtSPC2.Text = "";
                txtSPC3.Text = "";
                txtSPC4.Text = "";
                txtSPC5.Text = "";
                txtBonnetCode.Text = "";

                // *********************** main sizing records **************************
                DataSet dsSizError = objBase.myDataSet("Select TRIM_SIZE,TRIM_TYPE,FLOW_CHAR,SEAT_TYPE,VALVESIZE_INLET,VALVESERIES_FULL,VALVE_SERIES,CAGE_FUNCTION,RATED_CV,BONNET_TYPE,CODIFICATION,FACTORY_NOTES from SELECTION_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dsSizError.Tables[0].Rows.Count > 0)
                {
                    size = dsSizError.Tables[0].Rows[0][0].ToString(); //trim size
                    trimtype = dsSizError.Tables[0].Rows[0][1].ToString(); //trim type
                    flow = dsSizError.Tables[0].Rows[0][2].ToString(); //flow_char
                    seat = dsSizError.Tables[0].Rows[0][3].ToString(); //seat_type
                    inlt = dsSizError.Tables[0].Rows[0][4].ToString(); //valsize_inlet
                    valseriesfull = dsSizError.Tables[0].Rows[0][5].ToString(); //valveseries_full
                    valseries = dsSizError.Tables[0].Rows[0][6].ToString(); //valve_series
                    cage = dsSizError.Tables[0].Rows[0][7].ToString(); //cage_function
                    vbonnettype = dsSizError.Tables[0].Rows[0]["BONNET_TYPE"].ToString();

                    factoryNote = dsSizError.Tables[0].Rows[0]["FACTORY_NOTES"].ToString();

                    // Convert.ToInt64 turns the rated CV into a whole number, which is then held
                    // as a double for the range checks below.
                    if (dsSizError.Tables[0].Rows[0]["RATED_CV"].ToString() != "")
                    {
                        CV = Convert.ToInt64(dsSizError.Tables[0].Rows[0]["RATED_CV"]); //rated cv
                    }
                }

                // *********************** actuator records **************************
                DataSet dsAct = objBase.myDataSet("Select ACT_TYPE,ACT_ACTION,POSITIONER,HAND_WHEEL,ACT_SERIES from ACTUATOR_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dsAct.Tables[0].Rows.Count > 0)
                {
                    acttype = dsAct.Tables[0].Rows[0]["ACT_TYPE"].ToString();
                    actaction = dsAct.Tables[0].Rows[0]["ACT_ACTION"].ToString();
                    posi = dsAct.Tables[0].Rows[0]["POSITIONER"].ToString();
                    hand = dsAct.Tables[0].Rows[0]["HAND_WHEEL"].ToString();
                    txtAct.Text = dsAct.Tables[0].Rows[0]["ACT_SERIES"].ToString();
                }

                // *********************** default records **************************
                DataSet dsDefault = objBase.myDataSet("select VALVE_STYLE,SEAT_LEAKAGE from DEFAULT_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dsDefault.Tables[0].Rows.Count > 0)
                {
                    vstyle = dsDefault.Tables[0].Rows[0][0].ToString(); //valve_style
                    aslash = dsDefault.Tables[0].Rows[0][1].ToString(); //seat_leakage
                }

                // *********************s************** basic records **************************
                DataSet dsBasic = objBase.myDataSet("select FLUID_TYPE from BASIC_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dsBasic.Tables[0].Rows.Count > 0)
                {
                    drawing = dsBasic.Tables[0].Rows[0][0].ToString(); //fluid_type
                }

                // *********************** autovalues records **************************
                DataSet dsAuto = objBase.myDataSet("select VALVETYPE from AUTOVALUES_MST where VALVESERIES_FULL='" + EscapeQuotes(valseriesfull) + "'");
                if (dsAuto.Tables[0].Rows.Count > 0)
                {
                    atts = dsAuto.Tables[0].Rows[0][0].ToString(); //valve type
                }

                //bonnettype
                string bonnet = "";
                // Bellows sealed maps to BS and keeps its text in vbonnettype. Extended gives AB
                // and cryogenic extension gives CB; these and all other types clear vbonnettype.
                // As a result, only the bellows text can match a BONNET_TYPE condition.
                if (vbonnettype.ToLower() == "bellows sealed")
                {
                    bonnet = "BS";
                }
                else if (vbonnettype.ToLower() == "extended")
                {
                    bonnet = "AB";
                    vbonnettype = "";
                }
                else if (vbonnettype.ToLower() == "cryogenic extension")
                {
                    bonnet = "CB";
                    vbonnettype = "";
                }
                else
                {
                    vbonnettype = "";
                }
                txtBonnetCode.Text = bonnet;

                bool hwyes = false;
                // HW needs a non-electrical actuator and a HAND_WHEEL of yes in any letter case,
                // so an electrical actuator gets no HW.
                if (acttype.ToLower() != "electrical")
                {
                    if (hand.ToLower() == "yes")
                    {
                        hwyes = true;
                    }
                }
                txtAccessories.Text = GetAccessories(GlobalClass.itemId, hwyes);
                // This second trim handles a result such as "AS//", caused by an empty cartridge
                // construction. It arrives here as "AS/" and leaves as "AS".
                if (txtAccessories.Text.EndsWith("/"))
                {
                    txtAccessories.Text = txtAccessories.Text.Substring(0, txtAccessories.Text.Length - 1);
                }

                //Obtaining valvecode from valve_series
                object objValveCode = objBase.selectSingleValue("Select CODIFICATIONCODE from AUTOVALUES_MST where VALVESERIES_FULL='" + EscapeQuotes(valseriesfull) + "'");
                if (objValveCode != DBNull.Value && objValveCode != null)
                {
                    valCodeNo = objValveCode.ToString();
                }
                //cage balance restriction
                if (valCodeNo == "C21" && trimtype.ToLower() == "disc")
                {
                    trimtype = "Contoured";
                }

                // For each digit position from 1 to 5, the first CODIFICATION_MST row for the
                // series names up to five condition fields. Each named field is matched against
                // this item's value, and the built query returns DIGIT_VAL. Example: COND_FLD1 =
                // FLOW_CHAR with flow Linear, and COND_FLD3 = TRIM_SIZE with size 2, give a query
                // ending in COND_VAL1='Linear' and COND_FLD3='TRIM_SIZE' and COND_VAL3='2'.
                for (int i = 1; i <= 5; i++)
                {
                    string condVal = string.Empty;
                    string condFld1 = string.Empty;
                    string condFld2 = string.Empty;
                    string condFld3 = string.Empty;
                    string condFld4 = string.Empty;
                    string condFld5 = string.Empty;
                    string codeval = string.Empty;

                    DataSet dscmst = objBase.myDataSet("select COND_FLD1,COND_FLD2,COND_FLD3,COND_FLD4,COND_FLD5 from CODIFICATION_MST where COD_SERIES='" + EscapeQuotes(valCodeNo) + "' and DIGIT_POS=" + i);

                    if (dscmst.Tables[0].Rows.Count > 0)
                    {
                        condFld1 = Convert.ToString(dscmst.Tables[0].Rows[0][0]);
                        condFld2 = Convert.ToString(dscmst.Tables[0].Rows[0][1]);
                        condFld3 = Convert.ToString(dscmst.Tables[0].Rows[0][2]);
                        condFld4 = Convert.ToString(dscmst.Tables[0].Rows[0][3]);
                        condFld5 = Convert.ToString(dscmst.Tables[0].Rows[0][4]);
                    }
                    // condVal is shared by the five fields and is not reset between them. A field
                    // name that no switch lists is compared with the value the previous field set.
                    if (condFld1 != "")
                    {
                        switch (condFld1)
                        {
                            case "VALVESERIES_FULL":
                                condVal = valseriesfull;
                                break;

                            case "FLOW_CHAR":
                                condVal = flow;
                                break;

                            case "TRIM_TYPE":
                                condVal = trimtype;
                                break;

                            case "CAGE_FUNCTION":
                                condVal = cage;
                                break;

                            case "VALVE_STYLE":
                                condVal = vstyle;
                                break;

                            case "ACT_ACTION":
                                condVal = actaction;
                                break;

                            case "ACT_TYPE":
                                condVal = acttype;
                                break;

                            // FLUID_TYPE is matched against the value read from BASIC_GRG, which
                            // is held in the variable drawing.
                            case "FLUID_TYPE":
                                condVal = drawing;
                                break;

                            case "VALVE_SERIES":
                                condVal = valseries;
                                break;
                            case "BONNET_TYPE":
                                condVal = vbonnettype;
                                break;
                        }

                        // COND_FLD1 starts the query text, and each later condition field adds an
                        // AND clause to it.
                        codeval = "Select DIGIT_VAL from CODIFICATION_MST where COD_SERIES='" + EscapeQuotes(valCodeNo) + "' and DIGIT_POS=" + i + " and COND_FLD1='" + EscapeQuotes(condFld1) + "' and COND_VAL1='" + EscapeQuotes(condVal) + "'";
                    }
                    if (condFld2 != "")
                    {
                        switch (condFld2)
                        {
                            case "POSITIONER":
                                condVal = posi;
                                break;

                            case "FLOW_CHAR":
                                condVal = flow;
                                break;

                            case "SEAT_LEAKAGE":
                                condVal = aslash;
                                break;
                            case "VALVE_STYLE":
                                condVal = vstyle;
                                break;
                            case "VALVESIZE_INLET":
                                condVal = inlt;
                                break;

                            case "VALVE_TYPE":
                                condVal = atts;
                                break;
                        }
                        codeval = codeval + " and COND_FLD2='" + EscapeQuotes(condFld2) + "' and COND_VAL2='" + EscapeQuotes(condVal) + "'";
                    }
                    if (condFld3 != "")
                    {
                        switch (condFld3)
                        {
                            case "TRIM_SIZE":
                                condVal = size;
                                break;
                        }
                        codeval = codeval + " and COND_FLD3='" + EscapeQuotes(condFld3) + "' and COND_VAL3='" + EscapeQuotes(condVal) + "'";
                    }
                    // Fields 4 and 5 bound the rated CV: COND_VAL4 <= CV and COND_VAL5 >= CV. CV
                    // 120 matches a row with 100 and 200 but not one with 150 and 300. CVUB takes
                    // CV only when the field is named CV_LB or CV_UB; otherwise it keeps its
                    // earlier value, starting at 0.
                    if (condFld4 != "")
                    {
                        switch (condFld4)
                        {
                            case "CV_LB":
                                CVUB = CV;
                                break;

                        }
                        codeval = codeval + " and COND_FLD4='" + EscapeQuotes(condFld4) + "' and COND_VAL4 <=convert(float," + CVUB + ")";
                    }
                    if (condFld5 != "")
                    {
                        switch (condFld5)
                        {
                            case "CV_UB":
                                CVUB = CV;
                                break;

                        }
                        codeval = codeval + " and COND_FLD5='" + EscapeQuotes(condFld5) + "' and COND_VAL5 >=convert(float," + CVUB + ")";
                    }
                    // Only the first value returned is used. With no row or a NULL the box stays
                    // empty, which stops the update below.
                    if (codeval != string.Empty)
                    {
                        object objCodifivation = objBase.selectSingleValue(codeval);
                        if (objCodifivation != DBNull.Value && objCodifivation != null)
                        {
                            ts[i - 1].Text = objCodifivation.ToString();
                        }
                    }
                }

                //disabling actuator code if its valve only order
                DataTable dt1 = objBase.myDataTable("select Body_only from default_grg where itemid='" + EscapeQuotes(GlobalClass.itemId) + "'");
                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0][0].ToString() == "1")
                    {
                        txtAct.Text = "";
                    }
                }


                // Example: actuator XYZ, digits 1 2 3 4 5, bonnet BS and accessories AS/LS give
                // "XYZ-12345BS AS/LS", the layout TDCurve_Load splits. If any digit box is empty,
                // nothing is written.
                if (txtSPC1.Text != "" && txtSPC2.Text != "" && txtSPC3.Text != "" && txtSPC4.Text != "" && txtSPC5.Text != "")
                {
                    string code = string.Empty;
                    string bonnetcaps = string.Empty;
                    if (txtAct.Text != "")
                    {
                        code = txtAct.Text + "-" + txtSPC1.Text + txtSPC2.Text + txtSPC3.Text + txtSPC4.Text + txtSPC5.Text + txtBonnetCode.Text + " " + txtAccessories.Text;
                    }
                    else
                    {
                        code = txtSPC1.Text + txtSPC2.Text + txtSPC3.Text + txtSPC4.Text + txtSPC5.Text + txtBonnetCode.Text + " " + txtAccessories.Text;
                    }

                    // Both quoted texts are escaped by doubling single quotes. CODIFICATION is
                    // written only here, while btnSaveCodification_Click stores the notes and the
                    // drawing revision.
                    long q = objBase.myInsertUpdateDelete("update SELECTION_GRG set CODIFICATION='" + code.Replace("'", "''") + "',FACTORY_NOTES='" + rtbFactoryNote.Text.Replace("'", "''") + "' where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                }
            }
            catch (Exception e3)
            {
                // An exception before the update leaves any partly filled boxes on screen and
                // nothing written.
                StackTrace trace = new StackTrace(e3, true);
                StackFrame fram = trace.GetFrame(0);
                int line = fram.GetFileLineNumber();
                MessageBox.Show(e3.Message.ToString());
                Console.WriteLine(e3.ToString());
            }
        }



        /// <summary>
        /// Once ErrorHandle passes, saves the factory notes and the drawing revision number and
        /// date for the item. If a codification ran in this form, it also sets DRAWING = 1 in
        /// explorer_grg, so TDCurve_Load keeps the code boxes filled next time.
        /// </summary>
        private void btnSaveCodification_Click(object sender, EventArgs e)
        {
            try
            {
                int type = ErrorHandle();
                // con must be open for the OleDbCommand that sets the DRAWING flag. It is opened
                // before the check result is used, and it is not closed here.
                if (con.State == ConnectionState.Closed)
                    con.Open();
                if (type != 1)
                {
                    int drgRevNo = 0;
                    if (txtDrawingRevNo.Text != "")
                    {
                        // A non-numeric revision number makes Convert.ToInt16 throw, and the catch
                        // shows the message without saving.
                        drgRevNo = Convert.ToInt16(txtDrawingRevNo.Text);
                    }
                    long q = 0;
                    // With the revision box unticked and no DWG_REVDATE stored yet, a REVISION_GRG
                    // row with SPEC_QTN = 0 forces revision 0 dated SPECQTN_DATE. Without that
                    // row, dtpRevision supplies the date. In every other case dtpDrawngRevDate
                    // does. Dates are written as yyyy/MM/dd.
                    if (!chkDrawingRev.Checked)
                    {
                        DataTable dtselection = objBase.myDataTable("select * from SELECTION_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "' and DWG_REVDATE IS NULL");
                        if (dtselection.Rows.Count > 0)
                        {
                            DataTable dtstatus = objBase.myDataTable("select SPECQTN_DATE from REVISION_GRG where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "' and SPEC_QTN=0");
                            if (dtstatus.Rows.Count > 0)
                            {
                                drgRevNo = 0;
                                DateTime SqDate = Convert.ToDateTime(dtstatus.Rows[0]["SPECQTN_DATE"].ToString());
                                q = objBase.myInsertUpdateDelete("update SELECTION_GRG set FACTORY_NOTES='" + rtbFactoryNote.Text.Replace("'", "''") + "',DWG_REVNO=" + drgRevNo + ",DWG_REVDATE='" + SqDate.ToString("yyyy/MM/dd") + "' where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                            }
                            else
                            {
                                q = objBase.myInsertUpdateDelete("update SELECTION_GRG set FACTORY_NOTES='" + rtbFactoryNote.Text.Replace("'", "''") + "',DWG_REVNO=" + drgRevNo + ",DWG_REVDATE='" + dtpRevision.Value.ToString("yyyy/MM/dd") + "' where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                            }
                        }
                        else
                        {
                            q = objBase.myInsertUpdateDelete("update SELECTION_GRG set  FACTORY_NOTES='" + rtbFactoryNote.Text.Replace("'", "''") + "',DWG_REVNO=" + drgRevNo + ",DWG_REVDATE='" + dtpDrawngRevDate.Value.ToString("yyyy/MM/dd") + "' where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                        }
                    }
                    else
                    {
                        q = objBase.myInsertUpdateDelete("update SELECTION_GRG set FACTORY_NOTES='" + rtbFactoryNote.Text.Replace("'", "''") + "',DWG_REVNO=" + drgRevNo + ",DWG_REVDATE='" + dtpDrawngRevDate.Value.ToString("yyyy/MM/dd") + "' where ITEMID='" + EscapeQuotes(GlobalClass.itemId) + "'");
                    }
                    // q below 1 means no SELECTION_GRG row was updated for the item, so the user
                    // is told to save the sizing and selection details.
                    if (q < 1)
                    {
                        MessageBox.Show("Save Sizing/Selection details", "AlvoTor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {

                        //Drawing/curve flag
                        if (calcFlag == 1)
                        {
                            // The item id is bound to the positional ? placeholder. OleDb binds
                            // parameters by order, not by the name @itemid.
                            OleDbCommand insert3 = new OleDbCommand("update explorer_grg set DRAWING=" + 1 + " where itemid=?", con);
                            insert3.Parameters.AddWithValue("@itemid", GlobalClass.itemId);
                            insert3.ExecuteNonQuery();
                        }

                        GlobalClass.nextFlag = 0;
                        // ErrorHandle runs a second time over the same boxes, which have not
                        // changed since the first check. Only a pass shows Saved, clears the
                        // markers and calls makeChecked on ex.
                        int i = ErrorHandle();
                        if (i != 1)
                        {
                            errorProvider1.Clear();
                            MessageBox.Show("Saved");
                            ex.makeChecked();
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }
    }
}
