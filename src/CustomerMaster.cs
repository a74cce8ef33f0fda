/*
 * Runs a borderless customer-master form that creates, edits, looks up and toggles the status of
 * customer rows in Customer_Mst, and keeps a grid of dated comments per customer. Lookups work in
 * two steps: a handler sets one of custFlag, sectorFlag or regnFlag and fills the shared
 * GlobalClass query fields, then opens DisplayDetails as an MDI child. When this form is activated
 * again, CustomerMaster_Activated reads GlobalClass.valueSelected and either loads that customer
 * through GetFromGrid or resolves the sector or region name. Saving goes through these steps in
 * order: nullcheck, then DeleteAlreadyExistData, which may delete the old row inside the save
 * transaction, then NameValidation, optional code generation and the insert. After the commit,
 * SaveComments rewrites the comment rows from the grid. A status change also takes three steps: a
 * confirmation, a password check and a reason, and only then does the row update.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class CustomerMaster : Form
    {
        #region"Variable Declaration"
        /// <summary>
        /// Most reads, plus the status updates and comment writes, go through objBase. Only the
        /// delete and the insert of a save use con, so that the two of them share one transaction.
        /// </summary>
        ClassBase objBase = new ClassBase();
        /// <summary>
        /// objGeneral supplies the key handling: digit filtering for the PIN box and
        /// MoveToNextControl, which the KeyDown handlers chain into a fixed field order.
        /// </summary>
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Each save opens this connection afresh, and it carries only the save transaction.
        /// </summary>
        OleDbConnection con = new OleDbConnection(GlobalClass.conGlobal);
        /// <summary>
        /// While a save runs, this holds the open transaction so that DeleteAlreadyExistData can
        /// put its delete in it. It is reset to null after a commit or rollback, and the catch in
        /// btnSave_Click tests for null to know whether a rollback is still owed.
        /// </summary>
        OleDbTransaction saveTrans;

        /// <summary>
        /// SetlblStatus sets Inflag and Rflag from the loaded status (Inactive and Registered), and
        /// SetButtnCaption reads them to choose the status button text.
        /// </summary>
        int Inflag = 0;
        int Rflag = 0;
        /// <summary>
        /// These mark which lookup was opened last. Each lookup handler sets its own flag to 1 and
        /// the other two to 0, and CustomerMaster_Activated acts on the set one and clears it.
        /// </summary>
        int regnFlag = 0;
        int sectorFlag = 0;
        int custFlag = 0;
        /// <summary>
        /// The grid index of today's comment by the current user, set by
        /// CheckingForExistingParamtr; it is -1 when there is no such row.
        /// </summary>
        int EditingRow = -1;

        /// <summary>
        /// The one-letter comment type, I, P or N, taken from the radio buttons by SetCommntStatus.
        /// </summary>
        string vCommntStatus = "";

        /// <summary>
        /// Holds the result of each replacement step in NameValidation.
        /// </summary>
        string newname;
        /// <summary>
        /// The sequence number as text, before GenerateCustomerCode pads it to four digits.
        /// </summary>
        string lastletter;
        /// <summary>
        /// DeleteAlreadyExistData reads custCode from the existing row, along with status and
        /// preparedBy; the save then sets status and preparedBy to the values written for the new
        /// row.
        /// </summary>
        string custCode;
        string status;
        /// <summary>
        /// The CMF_STATUS of the record loaded by GetFromGrid; SetlblStatus turns it into the label
        /// and the flags.
        /// </summary>
        string dbStatus;
        double preparedBy;
        long delResult;
        /// <summary>
        /// Set by DeleteAlreadyExistData: 1 when the save inserts a new customer and must generate
        /// a code, and 0 when it replaces an existing row and keeps txtcode.
        /// </summary>
        int genCodeFlag;
        /// <summary>
        /// The table stores region and sector as codes while the read-only boxes show names. These
        /// fields hold the codes, which come from a lookup pick, from GetFromGrid, or from the
        /// reverse lookups run just before the insert.
        /// </summary>
        string vregionCode;
        string vSectorCode;
        #endregion
        public CustomerMaster()
        {
            InitializeComponent();
        }
        //---------------------------------------------------
        #region"Close Member Forms"
        void closeallforms()
        {
            // The forms are gathered first and disposed after the loop, because disposing a form
            // removes it from Application.OpenForms, and that would break the enumeration.
            Form[] MyChildrenList = new Form[Application.OpenForms.Count];
            int i = 0;
            // These three new instances serve only as ToString samples. Form.ToString gives the
            // type name and caption, so any open form that matches one of them is kept, and so is
            // this form.
            MDIParent1 objMDI = new MDIParent1();
            UserLogin objlogin = new UserLogin();
            DashBoardMain objdb = new DashBoardMain();
            foreach (Form form in Application.OpenForms)
            {
                if (form.ToString() != objMDI.ToString() && form != this && form.ToString() != objlogin.ToString() && form.ToString() != objdb.ToString())
                {
                    MyChildrenList[i] = form;
                    i++;
                }
            }
            // Only the first i slots were filled; the rest stay null.
            if (MyChildrenList != null)
                for (int j = 0; j < i; j++)
                    MyChildrenList[j].Dispose();
        }
        #endregion
        //-------------------------------------------------------------
        #region"Function Declation"
        private static string Quote(string value)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal; for example
            // A'B becomes A''B, and null becomes an empty string. The values concatenated into SQL
            // text in this form pass through this method.
            return value == null ? "" : value.Replace("'", "''");
        }

        public int nullcheck()
        {
            // Fields are checked in a fixed order, and only the first empty one is flagged: the
            // General Details tab is selected, the box gets focus and an error mark, and the
            // method returns 1. The result is 0 only when every listed field has text. Address 2
            // and 3, Phone 2, Fax, Telex, Grams and the commercial fields are optional. Text made
            // only of spaces passes, because the test compares with "".
            int result = 0;
            if (txtName.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtName.Focus();
                errorProvider1.SetError(txtName, "null");
            }
            else if (txtShortName.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtShortName.Focus();
                errorProvider1.SetError(txtShortName, "null");
            }
            else if (txtIdentifier.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtIdentifier.Focus();
                errorProvider1.SetError(txtIdentifier, "null");
            }
            else if (txtAdrs1.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtAdrs1.Focus();
                errorProvider1.SetError(txtAdrs1, "null");
            }
            else if (txtCity.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtCity.Focus();
                errorProvider1.SetError(txtCity, "null");
            }
            else if (txtState.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtState.Focus();
                errorProvider1.SetError(txtState, "null");
            }
            else if (txtPin.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtPin.Focus();
                errorProvider1.SetError(txtPin, "null");
            }
            else if (txtCountry.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtCountry.Focus();
                errorProvider1.SetError(txtCountry, "null");
            }
            else if (txtSector.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtSector.Focus();
                errorProvider1.SetError(txtSector, "null");
            }
            else if (txtRegion.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtRegion.Focus();
                errorProvider1.SetError(txtRegion, "null");
            }
            else if (txtPhone1.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtPhone1.Focus();
                errorProvider1.SetError(txtPhone1, "null");
            }
            else if (txtEid.Text == "")
            {
                result = 1;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                txtEid.Focus();
                errorProvider1.SetError(txtEid, "null");
            }
            return result;
        }

        public void SaveComments()
        {
            // The value set here is not used below. The type written to the table comes from grid
            // column 2 of each row.
            SetCommntStatus();
            // Replaces rather than merges: every stored comment for this customer is deleted, and
            // the grid is then written back. The delete runs even when the grid is empty, so
            // clearing all grid rows and saving removes the comments from the table.
            string sqlString1 = "delete from CUSTOMER_COMMENTS where CMF_CUST_CD='" + Quote(txtcode.Text) + "'";
            objBase.myInsertUpdateDelete(sqlString1);

            // SqlBulkCopy is given no ColumnMappings, so it matches columns by position; these
            // five columns must stay in the same order as the columns of CUSTOMER_COMMENTS.
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("CMF_CUST_CD");
            dataTable.Columns.Add("USER_ID");
            dataTable.Columns.Add("COMMENT_DATE");
            dataTable.Columns.Add("COMMENT_TEXT");
            dataTable.Columns.Add("COMMENT_STATUS");

            // RowCount - 1 skips the trailing new-row placeholder, which the grid shows because
            // the designer leaves AllowUserToAddRows at its default.
            for (int i = 0; i < dgvComments.RowCount - 1; i++)
            {
                DataRow drow;
                drow = dataTable.NewRow();
                drow[0] = txtcode.Text;
                // The grid holds Date, User Id, Type and Comments in cells 0 to 3, so the cell
                // indexes here are remapped to the table's column order.
                drow[1] = dgvComments.Rows[i].Cells[1].Value.ToString();             
                drow[2] = dgvComments.Rows[i].Cells[0].Value;                
                drow[3] = dgvComments.Rows[i].Cells[3].Value;
                drow[4] = dgvComments.Rows[i].Cells[2].Value;
                dataTable.Rows.Add(drow);
            }
            
            OleDbConnectionStringBuilder bulkCsb = new OleDbConnectionStringBuilder(GlobalClass.conGlobal);
            // SqlClient connection strings do not accept the OleDb Provider keyword, so it is
            // removed from the shared string before SqlBulkCopy is built.
            bulkCsb.Remove("Provider");
            System.Data.SqlClient.SqlBulkCopy objbulk = new System.Data.SqlClient.SqlBulkCopy(bulkCsb.ConnectionString);
            objbulk.DestinationTableName = "CUSTOMER_COMMENTS";            
            if (dataTable.Rows.Count > 0)
            {
                objbulk.WriteToServer(dataTable);
            }
        }

        /// <summary>
        /// The three radio buttons share one panel, so at most one is checked. Information is
        /// checked by default, so with the designer defaults the result is I.
        /// </summary>
        public void SetCommntStatus()
        {
            vCommntStatus = "";
            if (rdbInformation.Checked)
            {
                vCommntStatus = "I";
            }
            else if (rdbPositive.Checked)
            {
                vCommntStatus = "P";
            }
            else if (rdbNegative.Checked)
            {
                vCommntStatus = "N";
            }
        }

        public int CheckingForExistingParamtr()
        {
            // Returns 1 and sets EditingRow to the first data row dated today and written by
            // GlobalClass.userId; otherwise it returns 0 with EditingRow at -1.
            // btnAddComment_Click uses this to keep one comment per user per day.
            int i = 0;
            EditingRow = -1;
            // The match is on text, so grid dates must be in exactly this format.
            // btnAddComment_Click writes this format, and GetFromGrid converts database dates to
            // it.
            string vCommntDate = DateTime.Now.ToString("dd-MMM-yyyy");

            for (int j = 0; j < dgvComments.Rows.Count - 1; j++)
            {
                if (vCommntDate == dgvComments.Rows[j].Cells[0].Value.ToString() && GlobalClass.userId == dgvComments.Rows[j].Cells[1].Value.ToString())
                {
                    i = 1;
                    EditingRow = j;
                    break;
                }
            }

            return i;
        }

        public int NameValidation(string nameStr)
        {
            //System shouldn't accept M/S in name, it is removed.
            //Replace Private Limited, Pvt Limited with (P) LTD., Private with (P), Limited with LTD., Industries with IND., Company with CO.
            //Reduce double spaces with single space
            //Validation - Full name must have at least 8 characters

            int result = 1;

            // Contains and Replace are case-sensitive. txtName forces upper case, so typed names
            // match these patterns. Trace: "M/S ACME INDUSTRIES PRIVATE LIMITED" becomes "M/S ACME
            // INDUSTRIES (P) LTD.", then "M/S ACME IND. (P) LTD.", then "ACME IND. (P) LTD.",
            // which is 18 characters, so the method returns 1.
            if (nameStr.Contains("PRIVATE LIMITED"))
            {
                newname = nameStr.Replace("PRIVATE LIMITED", "(P) LTD.");
                nameStr = newname;
            }
            // The two-word phrases are replaced before PRIVATE and LIMITED on their own, so "PVT
            // LIMITED" becomes "(P) LTD." and not "PVT LTD.".
            if (nameStr.Contains("PVT LIMITED"))
            {
                newname = nameStr.Replace("PVT LIMITED", "(P) LTD.");
                nameStr = newname;
            }
            if (nameStr.Contains("PRIVATE"))
            {
                newname = nameStr.Replace("PRIVATE", "(P)");
                nameStr = newname;
            }
            if (nameStr.Contains("LIMITED"))
            {
                newname = nameStr.Replace("LIMITED", "LTD.");
                nameStr = newname;
            }
            if (nameStr.Contains("INDUSTRIES"))
            {
                newname = nameStr.Replace("INDUSTRIES", "IND.");
                nameStr = newname;
            }
            // M/S is removed after the other replacements. Trim drops the space left at the start,
            // so GenerateCustomerCode takes its first letter from the real name.
            if (nameStr.Contains("M/S"))
            {
                newname = nameStr.Replace("M/S", "").Trim();
                nameStr = newname;
            }
            if (nameStr.Contains("COMPANY"))
            {
                newname = nameStr.Replace("COMPANY", "CO.");
                nameStr = newname;
            }
            // Replace makes one pass over non-overlapping pairs: two spaces become one, but three
            // or four spaces become two.
            if (nameStr.Contains("  "))
            {
                newname = nameStr.Replace("  ", " ");
                nameStr = newname;
            }
           
            // Setting txtName raises its TextChanged event, which re-enables Save and clears the
            // error marks. The name is written back even when the length check below fails.
            this.txtName.Text = nameStr;
            string s = nameStr.Trim();
            int len = s.Length;

            // For example, "ACME CO." has 8 characters and passes, while "ACME" returns 0, shows
            // the message and stops the save.
            if (len < 8)
            {
                result = 0;
                txtName.Focus();
                MessageBox.Show("Full name must be greater than 8 character");
            }
            return result;
        }

        public void GenerateCustomerCode(string namestr)
        {
            // The code is the first character of the name followed by a four-digit, zero-padded
            // sequence, counted separately for each starting letter among codes five characters
            // long.
            int codeindex;

            // By the time the save calls this, NameValidation has required at least 8 characters,
            // so the name has a first character.
            char a = namestr.ElementAt(0);

            // SUBSTRING from position 2 takes the four digits. Because they are all zero-padded to
            // the same width, the string MAX equals the numeric maximum.
            object objalastchar = objBase.selectSingleValue("select  MAX(SUBSTRING(CMF_CUST_CD,2,5)) from customer_Mst where CMF_CUST_CD Like '" + Quote(a.ToString()) + "%'and LEN(CMF_CUST_CD)=5");
            if (objalastchar != DBNull.Value)
            {
                // For example, a stored maximum of "0041" converts to 41, which becomes 42.
                codeindex = Convert.ToInt16(objalastchar);
                if (codeindex > 0)
                {
                    codeindex = codeindex + 1;
                    lastletter = codeindex.ToString();
                }
            }
            else if (objalastchar == DBNull.Value)
            {
                // When no code starts with this letter yet, MAX returns DBNull and the sequence
                // starts at 1.
                codeindex = 1;
                lastletter = codeindex.ToString();
            }

            // The number is padded to four digits. With name letter A: "42" gives "A0042", "1"
            // gives "A0001" and "1234" gives "A1234". Adding a char to a string produces a string.
            int length = lastletter.Length;
            if (length == 4)
            {
                txtcode.Text = a + lastletter;
            }
            else if (length == 3)
            {
                txtcode.Text = a + "0" + lastletter;
            }
            else if (length == 2)
            {
                txtcode.Text = a + "00" + lastletter;
            }
            else
            {
                txtcode.Text = a + "000" + lastletter;
            }
        }

        public void SetlblStatus()
        {
            //Set Button Visibility and Caption
            if (dbStatus == "A")  // Approved Customer 
            {
                Inflag = 0;
                Rflag = 0;
                lblStatus.Text = "Approved";
                lblStatus.Visible = true;
            }
            else if (dbStatus == "R") //RegisteredCustomer 
            {
                Rflag = 1;
                Inflag = 0;
                lblStatus.Text = "Registered";
                lblStatus.Visible = true;
            }
            else if (dbStatus == "I") //In Active Customer 
            {
                Inflag = 1;
                Rflag = 0;
                lblStatus.Text = "Inactive";
                lblStatus.Visible = true;
            }
            else
            {
                lblStatus.Text = "";
                lblStatus.Visible = false;
            }
        }
        public void SetButtnCaption()
        {
            // Inactive is checked first, so its caption wins if both flags are 1. The captions
            // here name the status that btnProceed_Click will switch to.
            if (Inflag == 1)
            {
                btnStatus.Visible = true;
                btnStatus.Text = "Set as Active";
            }
            else if (Rflag == 1)
            {
                btnStatus.Visible = true;
                btnStatus.Text = "Set as Inactive";
            }
            else
            {
                btnStatus.Visible = false;
            }
        }

        public void GetFromGrid()
        {
            // Loads the customer whose code is in txtcode into all boxes, then refreshes the
            // status label and button, the sector and region names, and the comment grid. If no
            // row matches, the boxes keep their current text, but the comment grid is still
            // cleared and reloaded.
            OleDbDataReader objval = objBase.myReaderSelect("select * from Customer_Mst where CMF_CUST_CD = '" + Quote(txtcode.Text) + "'");
            if (objval.HasRows)
            {
                while (objval.Read())
                {
                    txtName.Text = objval["CMF_CUST_NAME"].ToString();
                    txtShortName.Text = objval["CMF_SHORT_NAME"].ToString();
                    txtIdentifier.Text = objval["CMF_CUST_IDENTIFIER"].ToString();
                    txtAdrs1.Text = objval["CMF_CUST_ADD1"].ToString();
                    txtAdrs2.Text = objval["CMF_CUST_ADD2"].ToString();
                    txtAdrs3.Text = objval["CMF_CUST_ADD3"].ToString();
                    txtCity.Text = objval["CMF_CUST_CITY"].ToString();
                    txtState.Text = objval["CMF_CUST_STATE"].ToString();
                    txtPin.Text = objval["CMF_CUST_PINCODE"].ToString();
                    txtCountry.Text = objval["CMF_CUST_COUNTRY"].ToString();
                    // Only the codes are read here. GetSectorFromGrid and GetRegnFrmGrid fill in
                    // the names once the reader has closed.
                    vregionCode = objval["CMF_REGION_CODE"].ToString();
                    vSectorCode = objval["CMF_SECTOR_CODE"].ToString();
                    txtPhone1.Text = objval["CMF_PHONE_NUM1"].ToString();
                    txtPhone2.Text = objval["CMF_PHONE_NUM2"].ToString();
                    txtFax1.Text = objval["CMF_FAX_NUM1"].ToString();
                    txtFax2.Text = objval["CMF_FAX_NUM2"].ToString();
                    txtTelex.Text = objval["CMF_TELEX_NUM"].ToString();
                    txtGrams.Text = objval["CMF_GRAMS"].ToString();
                    txtEid.Text = objval["CMF_E_MAIL_ID"].ToString();
                    txtLST.Text = objval["CMF_LST_REGN_NUM"].ToString();
                    txtCST.Text = objval["CMF_CST_REGN_NUM"].ToString();
                    txtECC.Text = objval["CMF_ECC_NO"].ToString();
                    txtTIN.Text = objval["CMF_TIN_NO"].ToString();
                    txtPAN.Text = objval["CMF_PAN_NO"].ToString();
                    dbStatus = objval["CMF_STATUS"].ToString();
                }
                objval.Close();

                //Assign
                SetlblStatus();
                SetButtnCaption();
                GetSectorFromGrid();
                GetRegnFrmGrid();
            }

            // The grid is cleared even when no customer row was found, so the comments of the
            // customer shown before do not remain.
            dgvComments.Rows.Clear();
            System.Data.DataTable dataTable = objBase.myDataTable("select * from CUSTOMER_COMMENTS where CMF_CUST_CD='" + Quote(txtcode.Text) + "'");
            if (dataTable.Rows.Count > 0)
            {
                dgvComments.Visible = true;
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Rows with no COMMENT_DATE are not added to the grid.
                    if (dataTable.Rows[j]["COMMENT_DATE"].ToString() != "")
                    {
                        dgvComments.Rows.Add();
                        // The stored date is rewritten as dd-MMM-yyyy so that the same-day checks
                        // in CheckingForExistingParamtr, btnDeleteCommnt_Click and
                        // dgvComments_CellClick compare like with like.
                        DateTime time = Convert.ToDateTime(dataTable.Rows[j]["COMMENT_DATE"].ToString());
                        string date = time.ToString("dd-MMM-yyyy");

                        dgvComments.Rows[j].Cells[0].Value = date;
                        dgvComments.Rows[j].Cells[1].Value = dataTable.Rows[j]["USER_ID"].ToString();
                        dgvComments.Rows[j].Cells[2].Value = dataTable.Rows[j]["COMMENT_STATUS"].ToString();
                        dgvComments.Rows[j].Cells[3].Value = dataTable.Rows[j]["COMMENT_TEXT"].ToString();
                    }
                }
            }
        }
        public void GetRegnFrmGrid()
        {
            // Passes txtRegion and the query for the name belonging to vregionCode to
            // objBase.GetData.
            objBase.GetData(txtRegion, "select REGN_NAME from REGION_MST where REGN_CODE='" + Quote(vregionCode) + "'");
        }

        public void GetSectorFromGrid()
        {
            objBase.GetData(txtSector, "select SECT_GRPNAME from SECTOR_MST where SECTOR_GRPCODE='" + Quote(vSectorCode) + "'");
        }

        public void GetRegionCode()
        {
            // This reverses GetRegnFrmGrid by turning the shown name back into a code before the
            // insert. When no row matches, the result is null and the code is cleared; a DBNull
            // result leaves the earlier code in place.
            object objRname = objBase.selectSingleValue("select REGN_CODE from REGION_MST where REGN_NAME='" + Quote(txtRegion.Text) + "'");
            if (objRname == null)
            {
                vregionCode = "";
            }
            else if (objRname != DBNull.Value)
            {
                vregionCode = objRname.ToString();
            }
        }
        public void GetSectrCode()
        {
            // Works the same way for the sector: a missing row clears vSectorCode, and DBNull
            // keeps its earlier value.
            object objSname = objBase.selectSingleValue("select SECTOR_GRPCODE from SECTOR_MST where SECT_GRPNAME='" + Quote(txtSector.Text) + "'");
            if (objSname == null)
            {
                vSectorCode = "";
            }
            else if (objSname != DBNull.Value)
            {
                vSectorCode = objSname.ToString();
            }
        }
        #endregion
        //-------------------------------------------

        #region"Clear all objects"
        public void ClearAll()
        {
            // An empty txtcode makes the next save treat the entry as a new customer, because
            // DeleteAlreadyExistData then finds no matching row. Each cleared box also raises
            // TextChanged, which re-enables Save.
            txtcode.Text = string.Empty;
            txtName.Text = string.Empty;
            txtShortName.Text = string.Empty;
            txtAdrs1.Text = string.Empty;
            txtAdrs2.Text = string.Empty;
            txtAdrs3.Text = string.Empty;
            txtCity.Text = string.Empty;
            txtPin.Text = string.Empty;
            txtState.Text = string.Empty;
            txtCountry.Text = string.Empty;
            txtPhone1.Text = string.Empty;
            txtPhone2.Text = string.Empty;
            txtFax1.Text = string.Empty;
            txtFax2.Text = string.Empty;
            txtGrams.Text = string.Empty;
            txtIdentifier.Text = string.Empty;
            txtTelex.Text = string.Empty;
            txtSector.Text = string.Empty;
            txtRegion.Text = string.Empty;
            txtEid.Text = string.Empty;
            txtLST.Text = string.Empty;
            txtCST.Text = string.Empty;
            txtECC.Text = string.Empty;
            txtTIN.Text = string.Empty;
            txtPAN.Text = string.Empty;
            txtComments.Text = string.Empty;
            btnStatus.Visible = false;
            lblStatus.Text = "";
            dgvComments.Rows.Clear();
        }
        #endregion
        //--------------------------------------------
        #region"Delete Already Existing Data"
        public int DeleteAlreadyExistData()
        {
            // Decides whether the save replaces an existing row or inserts a new one, and returns
            // 1 to go on or 0 to stop. An existing row can be replaced only when its
            // CMF_PREPARED_BY is 148, the value every save writes, and only after the user
            // confirms. The row is then deleted inside the save transaction, so the insert that
            // follows acts as an update.
            delResult = 0;
            int result = 0;
            OleDbDataReader reader = objBase.myReaderSelect("select * from Customer_Mst where CMF_CUST_CD='" + Quote(txtcode.Text) + "'");
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    custCode = reader["CMF_CUST_CD"].ToString();
                    // If the column is empty, preparedBy keeps whatever value the field already
                    // held.
                    if (reader["CMF_PREPARED_BY"].ToString() != "")
                    {
                        preparedBy = Convert.ToDouble(reader["CMF_PREPARED_BY"].ToString());
                    }
                    status = reader["CMF_STATUS"].ToString();
                }
                reader.Close();

                //User allowed to edit only the records which are entered via Marketing Office
                if (preparedBy != 148)
                {
                    result = 0;
                    MessageBox.Show("This Customer is not registered from Mktg Office.So Editing restricted");
                }
                else
                {
                    DialogResult dr = MessageBox.Show(" Do you want to save these changes in the already existing customer?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // The delete runs on con under saveTrans, so a rollback in btnSave_Click
                        // puts the row back if a later step fails.
                        OleDbCommand delCmd = new OleDbCommand("delete from Customer_Mst where CMF_CUST_CD='" + Quote(custCode) + "'", con);
                        delCmd.Transaction = saveTrans;
                        delResult = delCmd.ExecuteNonQuery();
                        result = 1;
                        // Existing customers keep their code, so the insert reuses txtcode.
                        genCodeFlag = 0;
                    }
                    else if (dr == DialogResult.No)
                    {
                        result = 0;
                        MessageBox.Show("Changes are not saved");
                    }
                }
               
            }
            else
            {
                DialogResult dr = MessageBox.Show("You are inserting a new customer Do you want to continue?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    result = 1;
                    // For a new customer the code is generated later, from the normalized name.
                    genCodeFlag = 1;
                }
                else if (dr == DialogResult.No)
                {
                    result = 0;
                    MessageBox.Show("Not inserted");
                }
            }
            return result;
        }
        #endregion
        //----------------------------------------------
       #region"KeyPress events"
        private void txtPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // objGeneral.CheckDigit filters the keystroke. The designer limits the PIN box to 9
            // characters.
            objGeneral.CheckDigit(txtPin, e);
        }
        #endregion
        //---------------------------------------------
        #region"Buttons"
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        //--------------------------------------------
        #region"KeyDown events"
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // The KeyDown handlers move focus in this order: Name, Short Name, Identifier, Address
            // 1 to 3, City, State, PIN, Country, Sector. Sector and Region use F1 for a lookup
            // instead.
            objGeneral.MoveToNextControl(txtShortName, e);
        }

        private void txtShortName_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtIdentifier, e);
        }

        private void txtIdentifier_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtAdrs1, e);
        }

        private void txtAdrs1_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtAdrs2, e);
        }

        private void txtAdrs2_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtAdrs3, e);
        }

        private void txtAdrs3_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtCity, e);
        }

        private void txtCity_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtState, e);
        }

        private void txtState_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtPin, e);
        }

        private void txtPin_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtCountry, e);
        }

        private void txtCountry_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtSector, e);
        }
        private void txtSector_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 opens the sector lookup. Setting sectorFlag alone tells
                // CustomerMaster_Activated to treat the value that comes back as a sector code.
                if (e.KeyCode == Keys.F1)
                {
                    sectorFlag = 1;
                    regnFlag = 0;
                    custFlag = 0;
                    // The box text becomes a %text% pattern. The first query matches on the code,
                    // while the key-up query ends at like so that a name pattern can be appended.
                    string Search = "%" + Quote(txtSector.Text) + "%";
                    // indexCode 0 is the position of the code column in this select list; the
                    // customer search uses 3, where Code is the fourth column.
                    GlobalClass.indexCode = 0;
                    GlobalClass.searchQuery = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME  from SECTOR_MST where SECTOR_GRPCODE like'" + Search + "'";
                    GlobalClass.searchQueryKeyUp = "select  distinct(SECTOR_GRPCODE),SECT_GRPNAME from SECTOR_MST where SECT_GRPNAME  like ";
                    GlobalClass.formHeading = "Enter the Sector you are looking for";
                    // The first number, 2, is the column count, and a width follows for each
                    // column.
                    GlobalClass.gridColumnSize = "2,100,300";
                    DisplayDetails objdispdetails = new DisplayDetails(450, 400);
                    // The lookup opens as a non-modal MDI child. Its result is applied later, when
                    // this form is activated again.
                    objdispdetails.MdiParent = Application.OpenForms["MDIParent1"];
                    objdispdetails.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtRegion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    regnFlag = 1;
                    sectorFlag = 0;
                    custFlag = 0;
                    // This is the same pattern as the sector lookup, with regnFlag set instead.
                    string Search = "%" + Quote(txtRegion.Text) + "%";
                    GlobalClass.indexCode = 0;

                    GlobalClass.searchQuery = "select REGN_CODE,REGN_NAME from REGION_MST where REGN_CODE like '" + Search + "'";
                    GlobalClass.searchQueryKeyUp = "select REGN_CODE,REGN_NAME from REGION_MST where REGN_NAME like";
                    GlobalClass.formHeading = "Enter the Region Name you are looking for";
                    GlobalClass.gridColumnSize = "2,100,200";
                    // 300 is the sum of the two column widths, 100 + 200.
                    GlobalClass.gridWidth = 300;
                    DisplayDetails objdispdetails = new DisplayDetails(350, 480);
                    objdispdetails.MdiParent = Application.OpenForms["MDIParent1"];
                    objdispdetails.Show();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtPhone1_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtPhone2, e);
        }

        private void txtFax1_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtFax2, e);
        }

        private void txtFax2_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtTelex, e);
        }

        private void txtTelex_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtGrams, e);
        }

        private void txtGrams_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtEid, e);

        }
        #endregion
        //---------------------------------------------
        #region"Save"
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // con is a field and may still be open, so it is closed before it is reopened for
                // a fresh transaction.
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
                con.Open();
                OleDbCommand cmd;
                OleDbTransaction trans = con.BeginTransaction();
                // The transaction is stored in saveTrans so that the delete in
                // DeleteAlreadyExistData joins it.
                saveTrans = trans;

                // The order matters: required fields first, then the existence check and
                // confirmation, which may delete the old row, then name normalization, then code
                // generation. Because of this order, the code letter comes from the name after M/S
                // has been removed.
                int res = nullcheck();
                if (res != 1)
                {
                    int reslt = DeleteAlreadyExistData();
                    if (reslt == 1)
                    {
                        int outpt = NameValidation(txtName.Text);
                        if (outpt == 1)
                        {
                            if (genCodeFlag == 1)
                            {
                                GenerateCustomerCode(txtName.Text);
                            }
                            DateTime updDate = DateTime.Now.Date;
                            // The region and sector names are turned back into codes just before
                            // the insert.
                            GetRegionCode();
                            GetSectrCode();
                            // The country column always receives this fixed value; txtCountry is
                            // only checked for being non-empty.
                            string cntry = "C001";
                            // Every save stores status R and preparedBy 148, so a re-saved
                            // customer becomes Registered and stays editable through
                            // DeleteAlreadyExistData.
                            status = "R";
                            preparedBy = 148;
                            // OleDb binds ? placeholders by position and ignores parameter names,
                            // so the 29 AddWithValue calls must follow the order of the 29 columns
                            // listed.
                            String esql = "insert into Customer_Mst(CMF_CUST_CD,CMF_CUST_NAME,CMF_SHORT_NAME,CMF_CUST_ADD1" +
                                ",CMF_CUST_ADD2,CMF_CUST_ADD3,CMF_CUST_CITY,CMF_CUST_STATE,CMF_CUST_PINCODE,CMF_CUST_COUNTRY," +
                                "CMF_REGION_CODE,CMF_SECTOR_CODE,CMF_TELEX_NUM,CMF_PHONE_NUM1,CMF_PHONE_NUM2,CMF_FAX_NUM1," +
                                "CMF_FAX_NUM2,CMF_GRAMS,CMF_CST_REGN_NUM,CMF_LST_REGN_NUM,CMF_TIN_NO,CMF_ECC_NO,CMF_PAN_NO,CMF_STATUS,CMF_CUST_IDENTIFIER,CMF_PREPARED_BY,CMF_E_MAIL_ID,CMF_LAST_UPD_DATE,CMF_COMMENT) " +
                                "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                                cmd = new OleDbCommand(esql, con);
                                cmd.Transaction = trans;
                                cmd.Parameters.AddWithValue("@CustCode", txtcode.Text);
                                cmd.Parameters.AddWithValue("@CustName", txtName.Text);
                                cmd.Parameters.AddWithValue("@ShortName", txtShortName.Text);
                                cmd.Parameters.AddWithValue("@Add1", txtAdrs1.Text);
                                cmd.Parameters.AddWithValue("@Add2", txtAdrs2.Text);
                                cmd.Parameters.AddWithValue("@Add3", txtAdrs3.Text);
                                cmd.Parameters.AddWithValue("@City", txtCity.Text);
                                cmd.Parameters.AddWithValue("@State", txtState.Text);
                                // The PIN is trimmed; the other text fields are stored as typed.
                                cmd.Parameters.AddWithValue("@Pincode", txtPin.Text.Trim());
                                cmd.Parameters.AddWithValue("@Country", cntry);
                                // The codes are null when no lookup, load or reverse lookup has
                                // set them, so empty text is stored instead.
                                cmd.Parameters.AddWithValue("@RegionCode", vregionCode ?? "");
                                cmd.Parameters.AddWithValue("@SectorCode", vSectorCode ?? "");
                                cmd.Parameters.AddWithValue("@Telex", txtTelex.Text);
                                cmd.Parameters.AddWithValue("@Phone1", txtPhone1.Text);
                                cmd.Parameters.AddWithValue("@Phone2", txtPhone2.Text);
                                cmd.Parameters.AddWithValue("@Fax1", txtFax1.Text);
                                cmd.Parameters.AddWithValue("@Fax2", txtFax2.Text);
                                cmd.Parameters.AddWithValue("@Grams", txtGrams.Text);
                                cmd.Parameters.AddWithValue("@CstRegn", txtCST.Text);
                                cmd.Parameters.AddWithValue("@LstRegn", txtLST.Text);
                                cmd.Parameters.AddWithValue("@Tin", txtTIN.Text);
                                cmd.Parameters.AddWithValue("@Ecc", txtECC.Text);
                                cmd.Parameters.AddWithValue("@Pan", txtPAN.Text);
                                cmd.Parameters.AddWithValue("@Status", status);
                                cmd.Parameters.AddWithValue("@Identifier", txtIdentifier.Text);
                                cmd.Parameters.AddWithValue("@PreparedBy", preparedBy);
                                cmd.Parameters.AddWithValue("@Email", txtEid.Text);
                                // Only the date part is stored; the time of day is dropped.
                                cmd.Parameters.AddWithValue("@LastUpdDate", updDate);
                                // The free-text comment box is stored on the customer row itself,
                                // apart from the comments table.
                                cmd.Parameters.AddWithValue("@Comment", txtComments.Text);
                                long cresult = cmd.ExecuteNonQuery();
                                // The commit comes before the comments are saved. SaveComments
                                // writes through objBase and a bulk copy, outside this
                                // transaction.
                                trans.Commit();
                                saveTrans = null;
                                // The row count only decides whether the comments are saved and
                                // whether the success message appears.
                                if (cresult > 0)
                                {
                                    //The customer record has been saved successfully,
                                    //so its comments can be saved now
                                    SaveComments();                                    
                                    MessageBox.Show("Successfully saved");
                                    // Save stays disabled until a tracked field changes or Update
                                    // To Grid is clicked.
                                    btnSave.Enabled = false;
                                }
                        }
                        else
                        {
                            // The name was too short, so the rollback undoes any delete that
                            // DeleteAlreadyExistData already made.
                            trans.Rollback();
                            saveTrans = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // While the transaction is pending, an exception rolls back the delete and the
                // insert together. After the commit, saveTrans is null, so a failure in
                // SaveComments only shows the message.
                if (saveTrans != null)
                {
                    saveTrans.Rollback();
                    saveTrans = null;
                }
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        //-------------------------------------------
        #region"TextChanged Event handler"
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Re-enables Save after a completed save. errorProvider1.Clear removes every error
            // mark on the form, not just the one on this box.
            btnSave.Enabled = true;
            if (txtName.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtShortName_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtShortName.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtIdentifier_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtIdentifier.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtAdrs1_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtAdrs1.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtCity.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtState_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtState.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtPin_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtPin.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtCountry.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtSector_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtSector.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtRegion_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtRegion.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtPhone1_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            if (txtPhone1.Text != null)
            {
                errorProvider1.Clear();
            }
        }

        private void txtEid_TextChanged(object sender, EventArgs e)
        {
            // The Email box clears error marks but, unlike the other required fields, does not
            // re-enable Save.
            if (txtEid.Text != null)
            {
                errorProvider1.Clear();
            }
        }
        #endregion
        //---------------------------------------------
        #region"MeSublevel"
        private void CustomerMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Closes other child forms first, then hides the search, password and reason
                // panels and the status controls until a customer is loaded.
                closeallforms();
                panelSearch.Visible = false;
                PasswordPanel.Visible = false;
                ReasonPanel.Visible = false;
                lblStatus.Visible = false;
                btnStatus.Visible = false;
                // valueSelected is shared through GlobalClass. Starting it empty means this form
                // reads only values set after it opened.
                GlobalClass.valueSelected = string.Empty;
                this.txtName.Focus();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CustomerMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                // This runs on every activation but acts only when a lookup flag is set. The flag
                // is reset first, so later activations do not repeat the load.
                if (custFlag == 1)
                {
                    custFlag = 0;
                    // The form is cleared before loading, so if the picked code has no row, the
                    // boxes stay empty instead of showing the previous customer.
                    ClearAll();
                    txtcode.Text = GlobalClass.valueSelected;
                    GetFromGrid();
                    txtcode.Focus();
                }
                else if (sectorFlag == 1)
                {
                    sectorFlag = 0;
                    // Only the code is taken from the lookup; the name shown comes from
                    // GetSectorFromGrid.
                    vSectorCode = GlobalClass.valueSelected;
                    GetSectorFromGrid();
                    txtSector.Focus();
                }
                else if (regnFlag == 1)
                {
                    regnFlag = 0;
                    vregionCode = GlobalClass.valueSelected;
                    GetRegnFrmGrid();
                    txtRegion.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        //-------------------------------------------------
        #region"Other Text Changed Events"
        private void txtAdrs2_TextChanged(object sender, EventArgs e)
        {
            // Address 2 and 3 are optional, so they only re-enable Save and leave the error marks
            // alone.
            btnSave.Enabled = true;
        }

        private void txtAdrs3_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void txtPhone2_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(txtFax1, e);
        }
        #endregion
        //-------------------------------------------------
        #region"Buttons"
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // Only shows the search panel; the search itself starts from its Search button.
            panelSearch.Visible = true;
        }
        private void btnSearchCust_Click(object sender, EventArgs e)
        {
            try
            {
                panelSearch.Visible = false;
                // custFlag is set before the lookup opens so that CustomerMaster_Activated loads
                // the picked customer.
                custFlag = 1;
                sectorFlag = 0;
                regnFlag = 0;
                string Search = "%" + Quote(txtSearch.Text) + "%";
                bool Querymade = false;
                // Querymade puts " or " only between terms. With Short Name and Identifier checked
                // and text AB, the query ends "and ( CMF_SHORT_NAME like '%AB%' or
                // CMF_CUST_IDENTIFIER like '%AB%') order by CMF_CUST_NAME". With nothing checked,
                // the else branch lists all customers and ignores the search text.
                if (chkCustName.Checked || chkShortName.Checked || chkIdentifier.Checked)
                {
                    // len = 5 limits the results to codes of the letter-plus-four-digits form that
                    // GenerateCustomerCode builds.
                    GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 and (";
                    if (chkCustName.Checked)
                    {
                        GlobalClass.searchQuery = GlobalClass.searchQuery + "CMF_CUST_NAME like '" + Search + "'";
                        Querymade = true;
                    }
                    if (chkShortName.Checked)
                    {
                        if (Querymade)
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " or CMF_SHORT_NAME like '" + Search + "'";
                        }
                        else
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " CMF_SHORT_NAME like '" + Search + "'";
                        }
                        Querymade = true;
                    }
                    if (chkIdentifier.Checked)
                    {
                        if (Querymade)
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " or CMF_CUST_IDENTIFIER like '" + Search + "'";
                        }
                        else
                        {
                            GlobalClass.searchQuery = GlobalClass.searchQuery + " CMF_CUST_IDENTIFIER like '" + Search + "'";
                        }
                        Querymade = true;
                    }
                    GlobalClass.searchQuery = GlobalClass.searchQuery + ") order by CMF_CUST_NAME";
                }
                else
                {
                    GlobalClass.searchQuery = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where len(CMF_CUST_CD)=5 order by CMF_CUST_NAME";
                }
                // Index 3 is the Code column in the select list. The size string gives 4 columns
                // with widths 450, 120, 120 and 90.
                GlobalClass.indexCode = 3;
                GlobalClass.searchQueryKeyUp = "select CMF_CUST_NAME 'Customer Name',CMF_SHORT_NAME 'Short Name',CMF_CUST_IDENTIFIER 'Identifier',CMF_CUST_CD 'Code' from Customer_Mst where CMF_CUST_NAME like";
                GlobalClass.formHeading = "Enter Customer Name you are looking for";
                GlobalClass.gridColumnSize = "4,450,120,120,90";
                DisplayDetails objdispdetails = new DisplayDetails(800, 480);
                objdispdetails.MdiParent = Application.OpenForms["MDIParent1"];
                objdispdetails.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnSearchCancel_Click(object sender, EventArgs e)
        {
            panelSearch.Visible = false;
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult res;
                // This is the first of three steps: confirm here, check the password in
                // btnPswdOk_Click, then give a reason and update in btnProceed_Click. The branch
                // depends on the label text, so a blank or Approved status does nothing.
                if (lblStatus.Text == "Registered")
                {
                    res = MessageBox.Show("You are requested to set this customer as Inactive. Do you want to continue?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // A customer must be loaded first, because the later update targets the
                        // row for txtcode.
                        if (txtcode.Text != "")
                        {
                            PasswordPanel.Visible = true;
                            PasswordPanel.BringToFront();
                            txtPassword.Focus();
                        }
                        else if (txtcode.Text == "")
                        {
                            MessageBox.Show("Please select a customer");
                        }
                    }
                    else if (res == DialogResult.No)
                    {
                        PasswordPanel.Visible = false;
                    }
                }
                else if (lblStatus.Text == "Inactive")
                {
                    res = MessageBox.Show("You are requested to set this customer as Registered. Do you want to continue?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        if (txtcode.Text != "")
                        {
                            PasswordPanel.Visible = true;
                            PasswordPanel.BringToFront();
                            txtPassword.Focus();
                        }
                        else if (txtcode.Text == "")
                        {
                            MessageBox.Show("Please select a customer");
                        }
                    }
                    else if (res == DialogResult.No)
                    {
                        PasswordPanel.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPswdOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The password must match the USER_MST row whose login id is SU. Any result that
                // is neither null nor DBNull opens the reason panel.
                object objpswd = objBase.selectSingleValue("select USER_PASSWORD from USER_MST where USER_LOGINID ='SU' and USER_PASSWORD='" + Quote(txtPassword.Text) + "'");
                if ((objpswd != DBNull.Value) && objpswd != null)
                {
                    ReasonPanel.Visible = true;
                    ReasonPanel.BringToFront();
                    txtReason.Focus();
                }
                else
                {
                    MessageBox.Show("UnAuthorised Access!!!");
                }
                // The password is cleared and the panel hidden after every attempt, so a failed
                // attempt starts over from the status button.
                txtPassword.Text = "";
                PasswordPanel.Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnProceed_Click(object sender, EventArgs e)
        {
            try
            {
                long resul;
                // Switches Registered to Inactive or Inactive to Registered and stores the reason
                // text, which may be empty. The label and button change only if a row was updated.
                if (lblStatus.Text == "Registered")
                {
                    resul = objBase.myInsertUpdateDelete("update Customer_Mst set CMF_STATUS='I',CMF_STATUS_REASON='" + Quote(txtReason.Text) + "'where CMF_CUST_CD ='" + Quote(txtcode.Text) + "'");
                    if (resul > 0)
                    {
                        MessageBox.Show("Successfully Updated!!");
                        lblStatus.Text = "Inactive";
                        btnStatus.Text = "Set as Active";
                    }
                }
                else if (lblStatus.Text == "Inactive")
                {
                    resul = objBase.myInsertUpdateDelete("update Customer_Mst set CMF_STATUS='R',CMF_STATUS_REASON='" + Quote(txtReason.Text) + "'where CMF_CUST_CD ='" + Quote(txtcode.Text) + "'");
                    if (resul > 0)
                    {
                        MessageBox.Show("Successfully Updated!!");
                        lblStatus.Text = "Registered";
                        btnStatus.Text = "Set as Inactive";
                    }
                }
                // The reason is cleared and the panel closed whether or not the update changed a
                // row.
                txtReason.Text = "";
                ReasonPanel.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAddComment_Click(object sender, EventArgs e)
        {
            try
            {
                // Grid changes reach the database only through SaveComments on the next save, so
                // Save is enabled here.
                btnSave.Enabled = true;

                int result = CheckingForExistingParamtr();
                if (result != 1)
                {
                    // When the user has no comment for today yet, an empty text adds nothing.
                    if (txtComments.Text != "")
                    {
                        SetCommntStatus();                        
                        // Rows.Add inserts above the new-row placeholder, so the new row sits at
                        // Count - 2. With 2 data rows, Count goes from 3 to 4, and row index 2 is
                        // filled.
                        dgvComments.Rows.Add();                       
                        int rowcount = 0;
                        rowcount = dgvComments.Rows.Count;
                        dgvComments.Rows[rowcount - 2].Cells[0].Value = DateTime.Now.ToString("dd-MMM-yyyy");
                        dgvComments.Rows[rowcount - 2].Cells[1].Value = GlobalClass.userId;
                        dgvComments.Rows[rowcount - 2].Cells[2].Value = vCommntStatus;
                        dgvComments.Rows[rowcount - 2].Cells[3].Value = txtComments.Text;
                    }
                }
                else
                {
                    // Today's comment by this user already exists, so it is overwritten in place,
                    // even with empty text. The type comes from the radio buttons as they are now.
                    SetCommntStatus();                    
                    dgvComments.Rows[EditingRow].Cells[0].Value = DateTime.Now.ToString("dd-MMM-yyyy");
                    dgvComments.Rows[EditingRow].Cells[1].Value = GlobalClass.userId;
                    dgvComments.Rows[EditingRow].Cells[2].Value = vCommntStatus;
                    dgvComments.Rows[EditingRow].Cells[3].Value = txtComments.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDeleteCommnt_Click(object sender, EventArgs e)
        {
            //Only Today's Comment Entry made by that particular User can be Deleted  

            try
            {
                // Count > 1 means there is at least one data row besides the placeholder, and the
                // index test keeps the placeholder out. Rows from another day or another user are
                // left alone without a message. The removal reaches the table when SaveComments
                // rewrites all rows on the next save.
                if (dgvComments.Rows.Count > 1)
                {
                    if (dgvComments.CurrentRow.Index != -1 && dgvComments.CurrentRow.Index < dgvComments.Rows.Count - 1)
                    {
                        string vCommntDate = DateTime.Now.ToString("dd-MMM-yyyy");

                        if (vCommntDate == dgvComments.CurrentRow.Cells[0].Value.ToString() && GlobalClass.userId == dgvComments.CurrentRow.Cells[1].Value.ToString())
                        {
                            dgvComments.Rows.Remove(dgvComments.CurrentRow);
                            txtComments.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvComments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Only Today's Comment Entry made by that particular User can be Edited 

            try
            {
                // Clicking today's row by the current user loads its text for editing through
                // Update To Grid, and any other row clears the box. The radio buttons are not set
                // from the row's type.
                if (dgvComments.Rows.Count > 0)
                {
                    if (dgvComments.CurrentRow.Index != -1 && dgvComments.CurrentRow.Index < dgvComments.Rows.Count - 1)
                    {
                        string vCommntDate = DateTime.Now.ToString("dd-MMM-yyyy");

                        if (vCommntDate == dgvComments.CurrentRow.Cells[0].Value.ToString() && GlobalClass.userId == dgvComments.CurrentRow.Cells[1].Value.ToString())
                        {
                            txtComments.Text = dgvComments.CurrentRow.Cells[3].Value.ToString();
                        }
                        else
                        {
                            txtComments.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion      
    }
}
