/*
 * Shows which data-entry screens of a chosen quotation item carry warnings, and on request lists
 * the entries those warnings point to. Loading the form fills lookup arrays and the current user's
 * quotation list. Choosing a quotation resets the view, and opening the item list loads only items
 * whose EXPLORER_GRG row has some status column equal to 2. Selecting an item stores it in
 * GlobalClass.itemId and adds one grid row per flagged screen. Clicking a row passes that screen's
 * form name to Invalidation, which reads GlobalClass.itemId, so an item must be selected before
 * rows are clicked; the entries it returns are written as lines in the details box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class WarningNew : Form
    {
        /// <summary>
        /// Every database read in this form goes through this instance.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();

        string[] arrInvalidExpName = new string[10];
        /// <summary>
        /// varrFormName, vArrExplorername and varrInvalidFlag are parallel by index: slot 3 pairs
        /// the ACTUATOR status column with the ActuatorForm name and that column's value for the
        /// selected item.
        /// </summary>
        string[] varrFormName = new String[10];
        string[] vArrExplorername = new string[10];
        /// <summary>
        /// Holds the selected item's ten status values as strings, in vArrExplorername order; "2"
        /// marks a screen with warnings.
        /// </summary>
        string[] varrInvalidFlag = new string[10];
        string[] varrInvalidFields = new string[2];
        //ACCESSORY FORM NAME ARRAY
        String[] vArrAccsryForm = new String[15];
        /// <summary>
        /// Parallel to vArrAccsryForm: the same index names the matching table for each accessory.
        /// </summary>
        String[] vArrAccsryTable = new string[15];
        /// <summary>
        /// Filled by GetallInvalidAccssry in vArrAccsryForm order, one value per accessory column.
        /// </summary>
        string[] vAccssryFlag = new string[15];

        public WarningNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal;
        /// for example a'b becomes a''b and a\b becomes a\\b. Null gives an empty string, so a
        /// missing value matches an empty literal instead of throwing.
        /// </summary>
        private string SqlText(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
       
        /// <summary>
        /// Must run before an item is selected, because the grid rows copy names out of this array.
        /// </summary>
        private void initializeFormArray()
        {
            varrFormName[0] = "BasicEntryForm";
            varrFormName[1] = "DefaultsForm";
            varrFormName[2] = "SizingSelection";
            varrFormName[3] = "ActuatorForm";
            varrFormName[4] = "StrokingTime";
            varrFormName[5] = "Accessories";
            varrFormName[6] = "QUALITY";
            varrFormName[7] = "TDCurve";
            varrFormName[8] = "MATERIALS";
            varrFormName[9] = "PricingUpdateForm";
        }

        //INITIALISE EXPLORER ARRAY
        private void initializeExplorerArray()
        {
            vArrExplorername[0] = "BASICENTRY";
            vArrExplorername[1] = "DEFAULTS";
            vArrExplorername[2] = "SIZING";
            vArrExplorername[3] = "ACTUATOR";
            vArrExplorername[4] = "STROKING";
            vArrExplorername[5] = "ACCESSORIES";
            vArrExplorername[6] = "QUALITY";
            vArrExplorername[7] = "DRAWING";
            vArrExplorername[8] = "MATERIALS";
            vArrExplorername[9] = "PRICE_STATUS";
        }
        //INITIALISE ACCESSORY FORM NAME ARRAY
        private void InitializeAccsryFormNameArray()
        {
            vArrAccsryForm[0] = "AIRSET";
            vArrAccsryForm[1] = "VP";
            vArrAccsryForm[2] = "LS";
            vArrAccsryForm[3] = "PT";
            vArrAccsryForm[4] = "AL";
            vArrAccsryForm[5] = "SV";
            vArrAccsryForm[6] = "IP";
            vArrAccsryForm[7] = "TC";
            vArrAccsryForm[8] = "PC";
            vArrAccsryForm[9] = "JB";
            vArrAccsryForm[10] = "CF";
            vArrAccsryForm[11] = "LNP";
            vArrAccsryForm[12] = "EXPANDER";
            vArrAccsryForm[13] = "OTHERACCESS";
            vArrAccsryForm[14] = "ADDONS";
        }
        //INITIALISE ACCESSORY TABLE ARRAY
        private void InitializeAccsryTableArray()
        {
            vArrAccsryTable[0] = "AS_Grg";
            vArrAccsryTable[1] = "VP_GRG";
            vArrAccsryTable[2] = "LS_Grg";
            vArrAccsryTable[3] = "PT_Grg";
            vArrAccsryTable[4] = "AL_GRG";
            vArrAccsryTable[5] = "SV_GRG";
            vArrAccsryTable[6] = "IPConvert_Grg";
            vArrAccsryTable[7] = "TC_GRG";
            vArrAccsryTable[8] = "PC_GRG";
            vArrAccsryTable[9] = "JB_Grg";
            vArrAccsryTable[10] = "CF_GRG";
            vArrAccsryTable[11] = "CATRIDGE_GRG";
            vArrAccsryTable[12] = "EXPRED_GRG";
            vArrAccsryTable[13] = "OTACCESSORY_GRG";
            vArrAccsryTable[14] = "ADDONS_GRG";
        }

        public void GetQtnNo()
        {
            try
            {
                // The user id is concatenated unquoted, so it is compared as a number. MID is
                // 1-based, so the list is sorted on the four characters starting at position 14 of
                // each quotation number.
                objBase.GetData(cmbQtnNo, "Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + "  order by (MID(qtnno,14,4))");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        public void GetallInvalidAccssry()
        {
            // Only the first row of the result is read. If the item has no accessory row, the flag
            // array keeps whatever values it held before.
            DataTable dt = objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlText(cmbItmId.Text) + "'");
            if (dt.Rows.Count > 0)
            {
                vAccssryFlag[0] = dt.Rows[0]["AIRSET"].ToString();
                vAccssryFlag[1] = dt.Rows[0]["VP"].ToString();
                vAccssryFlag[2] = dt.Rows[0]["LS"].ToString();
                vAccssryFlag[3] = dt.Rows[0]["PT"].ToString();
                vAccssryFlag[4] = dt.Rows[0]["AL"].ToString();
                vAccssryFlag[5] = dt.Rows[0]["SV"].ToString();
                vAccssryFlag[6] = dt.Rows[0]["IP"].ToString();
                vAccssryFlag[7] = dt.Rows[0]["TC"].ToString();
                vAccssryFlag[8] = dt.Rows[0]["PC"].ToString();
                vAccssryFlag[9] = dt.Rows[0]["JB"].ToString();
                vAccssryFlag[10] = dt.Rows[0]["CF"].ToString();
                vAccssryFlag[11] = dt.Rows[0]["LNP"].ToString();
                vAccssryFlag[12] = dt.Rows[0]["EXPANDER"].ToString();
                vAccssryFlag[13] = dt.Rows[0]["OTHERACCESS"].ToString();
                vAccssryFlag[14] = dt.Rows[0]["ADDONS"].ToString();
            }
        }
        private void WarningNew_Load(object sender, EventArgs e)
        {
            try
            {
                // Arrays are filled before any query so that later selections can index them. The
                // quotation list is loaded before its text is set, so the global quotation number
                // shows as the starting choice.
                pnlWarningDtls.Visible = false;
                initializeFormArray();
                initializeExplorerArray();
                InitializeAccsryFormNameArray();
                InitializeAccsryTableArray();
                GetQtnNo();
                cmbQtnNo.Text = GlobalClass.quotationNo;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void cmbQtnNo_DropDown(object sender, EventArgs e)
        {
        }

        private void cmbQtnNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                // A new quotation invalidates everything derived from the old item, so the grid,
                // the details panel and the item list are all emptied.
                dgvFormWarnings.Rows.Clear();
                pnlWarningDtls.Visible = false;
                rtbdWarningDtls.Text = "";
                cmbItmId.Text = "";
                cmbItmId.Items.Clear();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void cmbItmId_DropDown(object sender, EventArgs e)
        {
            try
            {
                
                // The item list is queried each time it opens. The OR list names the same ten
                // status columns as vArrExplorername, so only items with at least one value of 2
                // are offered.
                objBase.GetData(cmbItmId, "select distinct(ITEMID) from EXPLORER_GRG where QTNNO='" + SqlText(cmbQtnNo.Text) + "' and (BASICENTRY=2 or DEFAULTS=2 or SIZING=2 or ACTUATOR=2 or STROKING=2 or ACCESSORIES=2 or QUALITY=2 or DRAWING=2 or MATERIALS=2 or PRICE_STATUS=2)");

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        
        private void cmbItmId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvFormWarnings.Rows.Clear();
                pnlWarningDtls.Visible = false;
                rtbdWarningDtls.Text = "";
                // Invalidation and the cell-click handler read the item id from this global, not
                // from the combo box.
                GlobalClass.itemId = cmbItmId.Text;
                // The row is looked up by item id only, and just its first row is used.
                DataTable dt = objBase.myDataTable("select * from EXPLORER_GRG where itemid='" + SqlText(cmbItmId.Text) + "'");
                if (dt.Rows.Count > 0)
                {
                    varrInvalidFlag[0]=dt.Rows[0]["BASICENTRY"].ToString();
                varrInvalidFlag[1]=dt.Rows[0]["DEFAULTS"].ToString() ;
                  varrInvalidFlag[2]=dt.Rows[0]["SIZING"].ToString() ;
                  varrInvalidFlag[3]=dt.Rows[0]["ACTUATOR"].ToString()  ;
                  varrInvalidFlag[4]=dt.Rows[0]["STROKING"].ToString()  ;
                  varrInvalidFlag[5]=dt.Rows[0]["ACCESSORIES"].ToString() ;
                  varrInvalidFlag[6]=dt.Rows[0]["QUALITY"].ToString() ;
                  varrInvalidFlag[7] = dt.Rows[0]["DRAWING"].ToString();
                  varrInvalidFlag[8] = dt.Rows[0]["MATERIALS"].ToString();
                    varrInvalidFlag[9] = dt.Rows[0]["PRICE_STATUS"].ToString();
                    // For example, if DEFAULTS and MATERIALS hold "2", two rows are added:
                    // (DEFAULTS, DefaultsForm) and (MATERIALS, MATERIALS). Cell 1 gets the status
                    // column name and cell 2 the form name. The click handler reads them back in
                    // that order.
                    for (int k = 0; k < 10; k++)
                {
                    if (varrInvalidFlag[k] == "2")
                    {
                        dgvFormWarnings.Rows.Add();
                        // AllowUserToAddRows is false, so there is no placeholder row, and Count -
                        // 1 is the row just added.
                        int j = dgvFormWarnings.Rows.Count;
                        dgvFormWarnings.Rows[j - 1].Cells[0].Value = "you have warnings in the form : ";
                        dgvFormWarnings.Rows[j - 1].Cells[1].Value = vArrExplorername[k];
                        dgvFormWarnings.Rows[j - 1].Cells[2].Value = varrFormName[k];
                        dgvFormWarnings.Rows[j - 1].Cells[1].Style.ForeColor = Color.Red;
                    }
                }
                
            }
                
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Returns a two-column table of affected entries ("index") and their form names ("ctype").
        /// For each entry form that can affect fmname, it compares two stored value lists for the
        /// current item. For every field whose value differs, it collects the matching rules from
        /// VALIDATION_LST. On any exception it shows k with the message and returns the rows
        /// gathered so far; the result is never null.
        /// </summary>
        public DataTable Invalidation(string fmname, string condType, string expName)
        {
            DataSet ds =null ;
            DataTable dt = new DataTable();
            int k = 0;
            
            try
            {
                string[] Fields = new string[40];
                string[] FieldQtn = new string[40];
                string[] FieldItmMst = new string[40];
                string[] FormNameQtn = new string[40];
                string[] FormNameItmMst = new string[40];
                dt.Columns.Add("index");
                dt.Columns.Add("ctype");

                // Finds every entry form that has a rule affecting fmname. Each one is checked
                // separately below.
                DataSet dsALLUserEntryFormName = objBase.myDataSet("select distinct(UserEntryFormName) from VALIDATION_LST where AffectedFormName='" + SqlText(fmname) + "'");
                if (dsALLUserEntryFormName.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsALLUserEntryFormName.Tables[0].Rows.Count; j++)
                    {
                        DataSet dsAllFields = objBase.myDataSet("select distinct(UserEntryFieldName) from VALIDATION_LST where UserEntryFormName='" + SqlText(dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString()) + "'");
                        if (dsAllFields.Tables[0].Rows.Count > 0)
                        {
                            // Resize keeps the old elements, so Clear is needed to null out the
                            // kept slots before the new field names are written.
                            Array.Resize(ref Fields, dsAllFields.Tables[0].Rows.Count);
                            Array.Clear(Fields, 0, dsAllFields.Tables[0].Rows.Count);

                            for (int i = 0; i < dsAllFields.Tables[0].Rows.Count; i++)
                            {
                                Fields[i] = dsAllFields.Tables[0].Rows[i][0].ToString();
                            }
                            // The column names are built from the form name without quoting: a
                            // form named SIZING reads SIZINGfield and SIZINGvalues. FORMSTATUS
                            // ordering decides which row is treated as row 0 and which as row 1.
                            DataSet ds1 = objBase.myDataSet("select " + dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString() + "field," + dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString() + "values from VALIDATION_GRG where itemid='" + SqlText(GlobalClass.itemId) + "' order by FORMSTATUS");

                             // At least two rows are needed to compare, so a form with fewer rows
                             // adds nothing.
                             if (ds1.Tables[0].Rows.Count > 1)
                            {
                                // Example: row 0 fields "A$B$C", row 0 values "1$2$3" and row 1
                                // values "1$5$3". At k = 1 the values differ, so rules for field B
                                // are fetched.
                                FormNameQtn = ds1.Tables[0].Rows[0][0].ToString().Split('$');
                                FormNameItmMst = ds1.Tables[0].Rows[0][1].ToString().Split('$');
                                FieldQtn = ds1.Tables[0].Rows[1][1].ToString().Split('$');

                                // If either value list is empty, the form is skipped instead of
                                // reporting every field as changed.
                                if (ds1.Tables[0].Rows[0][1].ToString() != "" && ds1.Tables[0].Rows[1][1].ToString() != "")
                                {

                                    // k runs to the number of distinct field names, so each split
                                    // list needs at least that many pieces. A shorter list throws,
                                    // and control goes to the catch with the current k.
                                    for (k = 0; k < dsAllFields.Tables[0].Rows.Count; k++)
                                    {
                                        if (FormNameItmMst[k] != null && FieldQtn[k] != null)
                                        {
                                            if (FormNameItmMst[k] != FieldQtn[k])
                                            {
                                                // With no condition type, only unconditioned rules
                                                // match. For the accessories screen, rules are
                                                // matched by explorer name instead, and rules whose
                                                // affected form is the accessories form itself are
                                                // excluded. With a condition type, only rules for
                                                // that type match.
                                                if (condType == "")
                                                {
                                                    if(fmname.ToLower() != "accessories")
                                                    {
                                                        ds = objBase.myDataSet("select affectedentry,affectedFormName from VALIDATION_LST where UserEntryFormName='" + SqlText(dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString()) + "' and AffectedFormName='" + SqlText(fmname) + "' and UserEntryFieldName='" + SqlText(FormNameQtn[k]) + "' and CtrlIndex is not null and CondType is null");
                                                    }
                                                    else
                                                    {
                                                        ds = objBase.myDataSet("select affectedentry,affectedFormName from VALIDATION_LST where UserEntryFormName='" + SqlText(dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString()) + "' and affectedexplorername='" + SqlText(fmname) + "' and AffectedFormName <>'" + SqlText(fmname) + "' and UserEntryFieldName='" + SqlText(FormNameQtn[k]) + "' and CtrlIndex is not null and CondType is null");
                                                    }
                                                }
                                                else
                                                {
                                                    ds = objBase.myDataSet("select affectedentry,affectedFormName from VALIDATION_LST where UserEntryFormName='" + SqlText(dsALLUserEntryFormName.Tables[0].Rows[j][0].ToString()) + "' and AffectedFormName='" + SqlText(fmname) + "' and UserEntryFieldName='" + SqlText(FormNameQtn[k]) + "' and CtrlIndex is not null and CondType='" + SqlText(condType) + "'");
                                                }


                                                // Each matching rule adds one row, so the same entry
                                                // can appear more than once. The click handler
                                                // removes repeats when it builds the text.
                                                if (ds.Tables[0].Rows.Count > 0)
                                                {
                                                    for (int l = 0; l < ds.Tables[0].Rows.Count; l++)
                                                    {

                                                        dt.Rows.Add(new object[] {ds.Tables[0].Rows[l][0].ToString(),ds.Tables[0].Rows[l][1].ToString()

                                                                                            });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(k.ToString()+ex.Message.ToString()); }
            return dt;
        }

        private void dgvFormWarnings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlWarningDtls.Visible = false;
                rtbdWarningDtls.Text = "";
                if (dgvFormWarnings.Rows.Count > 0)
                {
                    string strCalcMode="";
                    // Only the ACTUATOR screen uses a condition type: the item's CALC_MODE. When
                    // that value is null or DBNull, or for any other screen, an empty string
                    // selects the unconditioned rules.
                    if (dgvFormWarnings.CurrentRow.Cells[1].Value.ToString() == "ACTUATOR")
                    {
                        object objData = objBase.selectSingleValue("Select CALC_MODE from ACTUATOR_GRG where ITEMID='" + SqlText(GlobalClass.itemId) + "'");
                        if (objData != DBNull.Value && objData!=null )
                            strCalcMode = objData.ToString();
                    }
                    // Cell 2 holds the form name. For the ACCESSORIES row this is "Accessories",
                    // which Invalidation lowercases to reach its accessories branch.
                    DataTable dt = Invalidation(dgvFormWarnings.CurrentRow.Cells[2].Value.ToString(),strCalcMode, dgvFormWarnings.CurrentRow.Cells[1].Value.ToString());
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            pnlWarningDtls.Visible =true;
                            rtbdWarningDtls.Visible = true;
                            lblHeading.Text = " Warning Messages in  "+  dgvFormWarnings.CurrentRow.Cells[2].Value.ToString();
                            // The box is searched before each append, so an entry or heading
                            // already written is not repeated.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dgvFormWarnings.CurrentRow.Cells[1].Value.ToString() == "ACCESSORIES")
                                {
                                    // On the accessories screen, each affected form name is
                                    // written once, followed by a dashed line. The entry itself is
                                    // written below it unless that text is already present.
                                    if (!rtbdWarningDtls.Text.Contains("Invalid data in ' " + dt.Rows[i][0].ToString()))
                                    {
                                        if (!rtbdWarningDtls.Text.Contains("Invalid data in  " + dt.Rows[i][1].ToString()))
                                        {
                                            rtbdWarningDtls.Text = rtbdWarningDtls.Text + "\nInvalid data in  " + dt.Rows[i][1].ToString();
                                            rtbdWarningDtls.Text = rtbdWarningDtls.Text + "\n-------------------------------------------------";
                                        }
                                        if (!rtbdWarningDtls.Text.Contains("Invalid data in  " + dt.Rows[i][0].ToString()))
                                        {
                                            rtbdWarningDtls.Text = rtbdWarningDtls.Text + "\nInvalid data in  " + dt.Rows[i][0].ToString() + "'\n";
                                        }
                                    }
                                }
                                else
                                { 
                                    // For other screens, each distinct entry gets one quoted line.
                                    if (!rtbdWarningDtls.Text.Contains("Invalid data in ' " + dt.Rows[i][0].ToString()))
                                    {
                                        rtbdWarningDtls.Text = rtbdWarningDtls.Text + "\nInvalid data in ' " + dt.Rows[i][0].ToString() + "'\n";
                                    }
                                }
                            }
                      }
                    }
                    }
                }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

       
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPanelClose_Click(object sender, EventArgs e)
        {
            // Only the details panel is reset; the grid rows stay, so another row can be clicked
            // without reselecting the item.
            pnlWarningDtls.Visible = false;
            rtbdWarningDtls.Text = "";
        }
     
    }

   }
