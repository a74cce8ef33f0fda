/*
 * Lets a user delete either one item of a quotation or a whole quotation from every table whose
 * name ends in GRG. Two radio buttons switch between two panels, and whichever panel is visible
 * later decides which delete runs. The quotation combo boxes are refilled from QUOTATION_GRG each
 * time they drop down, and picking a quotation loads its item numbers from EXPLORER_grg. Each
 * Delete button checks the input, asks for confirmation and shows the password panel. Its Ok
 * button compares the password with the DeletionPassword app setting and then runs the deletes on
 * the form's own OleDb connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class Deletion : Form
    {
        /// <summary>
        /// Runs every query that is built as a string: readers for the combo lists, DataSets for
        /// the table-name lookups and the single delete of commercial terms.
        /// </summary>
        ClassBase objBase;
        ClassGeneral objGeneral;
        /// <summary>
        /// Opened on the first Ok click and left open for later clicks. The per-table deletes run
        /// on it directly rather than through objBase, so the quotation delete can share one
        /// transaction.
        /// </summary>
        OleDbConnection con;
        
//menus-start
        private Panel pnlItemDelete;
        private ComboBox cmbQtnNo;
        private Label label2;
        private Label lblRev;
        private ComboBox cmbItemNo;
        private Button btnDeleteItem;
        private Panel PanelPasswrd;
        private Button btnOkPasswrd;
        private Label label15;
        private TextBox txtUpdatePasswrd;
        private Panel pnlQtnDelete;
        private Button btnDelete;
        private ComboBox cmbSourQtnNo;
        private Label label21;
        private Button btnClose;
        private Label label66;
        private RadioButton rdbItemCopy;
        private RadioButton rdbProjectCopy;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the "null" marker beside an empty combo box. Only picking a non-empty quotation in
        /// cmbQtnNo clears it, and that clears every marker at once.
        /// </summary>
        private ErrorProvider errorProvider1;
        //menus-end

        #region Error Handling
        /// <summary>
        /// Error Handle
        /// </summary>
        /// <returns></returns>
        private int ErrorHandleItem()
        {
            // Returns 1 if either the quotation or the item box is empty, otherwise 0. Both checks
            // always run, so each empty box gets its own marker; if both are empty, focus ends on
            // cmbItemNo because its check comes last.
            int x = 0;

            if (cmbQtnNo.Text == "")
            {
                errorProvider1.SetError(cmbQtnNo, "null");
                cmbQtnNo.Focus();
                x = 1;
            }
            if (cmbItemNo.Text == "")
            {
                errorProvider1.SetError(cmbItemNo, "null");
                cmbItemNo.Focus();
                x = 1;
            }
            return x;
        }
        #endregion
        /// <summary>
        /// Builds the controls before anything else, because the handlers read them. The connection
        /// is only created here; btnOkPasswrd_Click opens it.
        /// </summary>
        public Deletion()
        {
            InitializeComponent();
            objBase = new ClassBase();
            objGeneral = new ClassGeneral();
            con =new OleDbConnection(GlobalClass.conGlobal);

        }


        private void closeallforms()
        {
            List<Form> apps = new List<Form>();
            MDIParent1 m = new MDIParent1();
            UserLogin p = new UserLogin();
            DashBoardMain o = new DashBoardMain();

            //collect all opened forms except the main, login and dashboard forms
            foreach (var open in Application.OpenForms)
            {
                if (open.ToString() != m.ToString() && open != this && open.ToString() != p.ToString())
                {
                    if (open.ToString() != o.ToString())
                    {


                        apps.Add((Form)open);
                    }
                }
            }


            if (apps != null)
            {
                for (int i = 0; i < apps.Count; i++)
                {
                    apps[i].Dispose();
                }

            }
        }
        #region Load
        private void Deletion_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// btnOkPasswrd_Click picks its branch from panel visibility, so these handlers keep it in
        /// step with the radio buttons. The designer starts with Project checked, so the quotation
        /// panel shows first.
        /// </summary>
        private void rdbProjectCopy_CheckedChanged(object sender, EventArgs e)
        {
            if(rdbProjectCopy.Checked==true)
            {
                pnlQtnDelete.Visible = true;
            }
            else
            {
                pnlQtnDelete.Visible = false;
            }
        }
        /// <summary>
        /// The item panel is tested first in btnOkPasswrd_Click, so while it is visible the item
        /// branch runs.
        /// </summary>
        private void rdbItemCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbItemCopy.Checked == true)
            {
                pnlItemDelete.Visible = true;
            }
            else
            {
                pnlItemDelete.Visible = false;
            }
        }

        #endregion
        private void cmbQtnNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbQtnNo.Text != "")
                {
                    errorProvider1.Clear();
                }
                // The old item list belongs to the previous quotation, so it is cleared before the
                // reload.
                cmbItemNo.Items.Clear();
                cmbItemNo.Text = "";

                // Item IDs are stored as quotation number, "/", item number. In SQL Server,
                // SUBSTRING with start 0 and length 18 returns the first 17 characters, which are
                // compared with the quotation. The item part is read from position 19. Items are
                // sorted numerically on the first four characters of that part, so "9" comes
                // before "10".
                OleDbDataReader dr = objBase.myReaderSelect("select SUBSTRING(ITEMID,19,7) from EXPLORER_grg where SUBSTRING(ITEMID,0,18)='" + cmbQtnNo.Text.Replace("'", "''") + "' order by convert(int,substring(itemid,19,4))");
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbItemNo.Items.Add(dr[0]);

                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        private void cmbSourQtnNo_DropDown(object sender, EventArgs e)
        {
            try
            {

                // The list holds only the quotations created by the logged-in user and is reloaded
                // on every drop-down.
                OleDbDataReader dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER="+objBase.GetUserID(GlobalClass.userId)+"  order by (SUBSTRING(qtnno,14,4))");
                cmbSourQtnNo.Items.Clear();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbSourQtnNo.Items.Add(dr[0]);
                    }
                    // The current quotation number is preselected only when rows came back; with
                    // no rows, the box keeps whatever text it had.
                    cmbSourQtnNo.Text = GlobalClass.quotationNo;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        private void cmbQtnNo_DropDown(object sender, EventArgs e)
        {
            try
            {

                OleDbDataReader dr = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + "  order by (SUBSTRING(qtnno,14,4))");
                cmbQtnNo.Items.Clear();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbQtnNo.Items.Add(dr[0]);
                    }
                    cmbQtnNo.Text = GlobalClass.quotationNo;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Nothing is deleted here. After validation and a Yes answer, the password panel opens
        /// with an empty box, and btnOkPasswrd_Click does the work.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                int x = ErrorHandleItem();
                if (x != 1)
                {
                    DialogResult result1 = MessageBox.Show("Do you want to Delete", "Solutionering", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == DialogResult.Yes)
                    {
                        txtUpdatePasswrd.Text = string.Empty;
                        PanelPasswrd.Visible = true;
                        txtUpdatePasswrd.Focus();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        private void cmbItemNo_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The list is reloaded on every open, which also clears any item number typed by
                // hand.
                cmbItemNo.Text = "";
                cmbItemNo.Items.Clear();

                OleDbDataReader dr = objBase.myReaderSelect("select SUBSTRING(ITEMID,19,7) from EXPLORER_grg where SUBSTRING(ITEMID,0,18)='" + cmbQtnNo.Text.Replace("'", "''") + "' order by convert(int,substring(itemid,19,4))");
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbItemNo.Items.Add(dr[0]);

                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOkPasswrd_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened once and reused on later clicks.
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                if (pnlItemDelete.Visible == true)
                {
                    // With a wrong password nothing is deleted and no message appears; the panel
                    // is still hidden at the end.
                    if (txtUpdatePasswrd.Text == ConfigurationManager.AppSettings["DeletionPassword"])
                    {
                        // Every GRG table with an ITEMID column is found at run time, so new
                        // tables are included without changing this code.
                        DataSet ds2 = objBase.myDataSet("select table_name from INFORMATION_SCHEMA.COLUMNS where column_name='ITEMID' and TABLE_NAME like '%GRG'");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                            {
                                OleDbCommand cmd2 = con.CreateCommand();
                                cmd2.CommandText = "Delete from " + ds2.Tables[0].Rows[i][0].ToString() + " where ITEMID = ?";
                                // Rebuilds the stored key from the two boxes, for example
                                // quotation Q and item 3 give "Q/3".
                                cmd2.Parameters.AddWithValue("?", cmbQtnNo.Text + "/" + cmbItemNo.Text);
                                cmd2.Connection = con;
                                int rowAff = cmd2.ExecuteNonQuery();
                            }
                        }
                        // This removes the commercial terms of the whole quotation, not just those
                        // of the deleted item.
                        long res = objBase.myInsertUpdateDelete("Delete from COMMERCIALTERMS_GRG where QTNNO='" + cmbQtnNo.Text.Replace("'", "''") + "'");
                        MessageBox.Show("The Selected Item is Deleted");
                        cmbItemNo.Text = "";
                    }
                }
                else if (pnlQtnDelete.Visible == true)
                {
                    if (txtUpdatePasswrd.Text == ConfigurationManager.AppSettings["DeletionPassword"])
                    {
                        // Matches every item key of the quotation: "Q" becomes the LIKE pattern
                        // "Q/%". Wildcards in the number are escaped first, so they only match
                        // themselves.
                        string srchItemid = EscapeLikeValue(cmbSourQtnNo.Text) + "/%";
                        // All deletes in this branch join this transaction, so they become
                        // permanent together at Commit.
                        OleDbTransaction tran = con.BeginTransaction();
                        DataSet ds2 = objBase.myDataSet("select table_name from INFORMATION_SCHEMA.COLUMNS where column_name='ITEMID' and TABLE_NAME like '%GRG'");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                            {
                                OleDbCommand cmd2 = con.CreateCommand();
                                // A row matches when its ITEMID is the bare quotation number or
                                // one of that quotation's item keys.
                                cmd2.CommandText = "Delete from " + ds2.Tables[0].Rows[i][0].ToString() + " where ITEMID = ? or ITEMID like ?";
                                cmd2.Parameters.AddWithValue("?", cmbSourQtnNo.Text);
                                cmd2.Parameters.AddWithValue("?", srchItemid);
                                cmd2.Connection = con; cmd2.Transaction = tran;
                                int rowAff = cmd2.ExecuteNonQuery();
                            }
                        }
                        // A second pass clears GRG tables keyed by QTNNO, which removes
                        // quotation-level rows such as the QUOTATION_GRG entry.
                        DataSet ds3 = objBase.myDataSet("select table_name from INFORMATION_SCHEMA.COLUMNS where column_name='QTNNO' and TABLE_NAME like '%GRG'");
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
                            {
                                OleDbCommand cmd3 = con.CreateCommand();
                                cmd3.CommandText = "Delete from " + ds3.Tables[0].Rows[i][0].ToString() + " where QTNNO=?";
                                cmd3.Parameters.AddWithValue("?", cmbSourQtnNo.Text);
                                cmd3.Connection = con; cmd3.Transaction = tran;
                                int rowAff = cmd3.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                        MessageBox.Show("The Selected Quotation is Deleted");
                        cmbSourQtnNo.Text = "";
                    }
                }
                // Runs after either branch and after a wrong password, so the panel always closes
                // once Ok completes without error.
                PanelPasswrd.Visible = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Escapes LIKE wildcards with SQL Server bracket syntax. "[" is replaced first; otherwise
        /// the brackets added for "%" and "_" would be escaped again. Example: "Q_1[A" becomes
        /// "Q_1[[]A", then "Q[_]1[[]A".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            return value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
        }

        private void txtUpdatePasswrd_KeyDown(object sender, KeyEventArgs e)
        {
            objGeneral.MoveToNextControl(btnOkPasswrd, e);
        }

        /// <summary>
        /// Only checks that a quotation was chosen and asks for confirmation; an empty box gets the
        /// error marker and no prompt.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbSourQtnNo.Text == "")
                {
                    errorProvider1.SetError(cmbSourQtnNo, "null");
                }
                else
                {
                    DialogResult result1 = MessageBox.Show("Do you want to Delete", "Solutionering", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == DialogResult.Yes)
                    {
                        txtUpdatePasswrd.Text = string.Empty;
                        PanelPasswrd.Visible = true;
                        txtUpdatePasswrd.Focus();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        #region Dispose
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-owned components, such as errorProvider1, before the base form
            // cleans up its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlItemDelete = new System.Windows.Forms.Panel();
            this.cmbQtnNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRev = new System.Windows.Forms.Label();
            this.cmbItemNo = new System.Windows.Forms.ComboBox();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.PanelPasswrd = new System.Windows.Forms.Panel();
            this.btnOkPasswrd = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtUpdatePasswrd = new System.Windows.Forms.TextBox();
            this.pnlQtnDelete = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbSourQtnNo = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.rdbItemCopy = new System.Windows.Forms.RadioButton();
            this.rdbProjectCopy = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlItemDelete.SuspendLayout();
            this.PanelPasswrd.SuspendLayout();
            this.pnlQtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlItemDelete
            // 
            this.pnlItemDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlItemDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemDelete.Controls.Add(this.cmbQtnNo);
            this.pnlItemDelete.Controls.Add(this.label2);
            this.pnlItemDelete.Controls.Add(this.lblRev);
            this.pnlItemDelete.Controls.Add(this.cmbItemNo);
            this.pnlItemDelete.Controls.Add(this.btnDeleteItem);
            this.pnlItemDelete.Location = new System.Drawing.Point(195, 52);
            this.pnlItemDelete.Name = "pnlItemDelete";
            this.pnlItemDelete.Size = new System.Drawing.Size(489, 46);
            this.pnlItemDelete.TabIndex = 156;
            this.pnlItemDelete.Visible = false;
            // 
            // cmbQtnNo
            // 
            this.cmbQtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQtnNo.FormattingEnabled = true;
            this.cmbQtnNo.Location = new System.Drawing.Point(93, 9);
            this.cmbQtnNo.MaxDropDownItems = 20;
            this.cmbQtnNo.Name = "cmbQtnNo";
            this.cmbQtnNo.Size = new System.Drawing.Size(174, 21);
            this.cmbQtnNo.TabIndex = 149;
            this.cmbQtnNo.DropDown += new System.EventHandler(this.cmbQtnNo_DropDown);
            this.cmbQtnNo.SelectedIndexChanged += new System.EventHandler(this.cmbQtnNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 148;
            this.label2.Text = "Quotation NO";
            // 
            // lblRev
            // 
            this.lblRev.AutoSize = true;
            this.lblRev.BackColor = System.Drawing.Color.Transparent;
            this.lblRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRev.ForeColor = System.Drawing.Color.Navy;
            this.lblRev.Location = new System.Drawing.Point(271, 12);
            this.lblRev.Name = "lblRev";
            this.lblRev.Size = new System.Drawing.Size(55, 13);
            this.lblRev.TabIndex = 139;
            this.lblRev.Text = " Item No";
            // 
            // cmbItemNo
            // 
            this.cmbItemNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbItemNo.FormattingEnabled = true;
            this.cmbItemNo.Location = new System.Drawing.Point(332, 9);
            this.cmbItemNo.MaxDropDownItems = 20;
            this.cmbItemNo.Name = "cmbItemNo";
            this.cmbItemNo.Size = new System.Drawing.Size(83, 21);
            this.cmbItemNo.TabIndex = 140;
            this.cmbItemNo.DropDown += new System.EventHandler(this.cmbItemNo_DropDown);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.BackColor = System.Drawing.Color.DimGray;
            this.btnDeleteItem.ForeColor = System.Drawing.Color.White;
            this.btnDeleteItem.Location = new System.Drawing.Point(421, 9);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(63, 21);
            this.btnDeleteItem.TabIndex = 144;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.UseVisualStyleBackColor = false;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // PanelPasswrd
            // 
            this.PanelPasswrd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PanelPasswrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelPasswrd.Controls.Add(this.btnOkPasswrd);
            this.PanelPasswrd.Controls.Add(this.label15);
            this.PanelPasswrd.Controls.Add(this.txtUpdatePasswrd);
            this.PanelPasswrd.Location = new System.Drawing.Point(326, 113);
            this.PanelPasswrd.Name = "PanelPasswrd";
            this.PanelPasswrd.Size = new System.Drawing.Size(182, 57);
            this.PanelPasswrd.TabIndex = 161;
            this.PanelPasswrd.Visible = false;
            // 
            // btnOkPasswrd
            // 
            this.btnOkPasswrd.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOkPasswrd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnOkPasswrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOkPasswrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkPasswrd.ForeColor = System.Drawing.Color.White;
            this.btnOkPasswrd.Location = new System.Drawing.Point(59, 26);
            this.btnOkPasswrd.Name = "btnOkPasswrd";
            this.btnOkPasswrd.Size = new System.Drawing.Size(51, 23);
            this.btnOkPasswrd.TabIndex = 213;
            this.btnOkPasswrd.Text = "Ok";
            this.btnOkPasswrd.UseVisualStyleBackColor = false;
            this.btnOkPasswrd.Click += new System.EventHandler(this.btnOkPasswrd_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 212;
            this.label15.Text = "Password";
            // 
            // txtUpdatePasswrd
            // 
            this.txtUpdatePasswrd.BackColor = System.Drawing.Color.White;
            this.txtUpdatePasswrd.Location = new System.Drawing.Point(59, 3);
            this.txtUpdatePasswrd.Name = "txtUpdatePasswrd";
            this.txtUpdatePasswrd.PasswordChar = '*';
            this.txtUpdatePasswrd.Size = new System.Drawing.Size(111, 20);
            this.txtUpdatePasswrd.TabIndex = 192;
            this.txtUpdatePasswrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUpdatePasswrd_KeyDown);
            // 
            // pnlQtnDelete
            // 
            this.pnlQtnDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlQtnDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQtnDelete.Controls.Add(this.btnDelete);
            this.pnlQtnDelete.Controls.Add(this.cmbSourQtnNo);
            this.pnlQtnDelete.Controls.Add(this.label21);
            this.pnlQtnDelete.Location = new System.Drawing.Point(164, 52);
            this.pnlQtnDelete.Name = "pnlQtnDelete";
            this.pnlQtnDelete.Size = new System.Drawing.Size(557, 46);
            this.pnlQtnDelete.TabIndex = 157;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.DimGray;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(372, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 21);
            this.btnDelete.TabIndex = 146;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmbSourQtnNo
            // 
            this.cmbSourQtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSourQtnNo.FormattingEnabled = true;
            this.cmbSourQtnNo.Location = new System.Drawing.Point(193, 14);
            this.cmbSourQtnNo.MaxDropDownItems = 20;
            this.cmbSourQtnNo.Name = "cmbSourQtnNo";
            this.cmbSourQtnNo.Size = new System.Drawing.Size(157, 21);
            this.cmbSourQtnNo.TabIndex = 147;
            this.cmbSourQtnNo.DropDown += new System.EventHandler(this.cmbSourQtnNo_DropDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(94, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 13);
            this.label21.TabIndex = 146;
            this.label21.Text = " Quotation No";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnClose.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(843, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 25);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "X";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label66.Location = new System.Drawing.Point(-1, 1);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(877, 23);
            this.label66.TabIndex = 160;
            this.label66.Text = "PROJECT/ITEM DELETION";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbItemCopy
            // 
            this.rdbItemCopy.AutoSize = true;
            this.rdbItemCopy.Location = new System.Drawing.Point(461, 29);
            this.rdbItemCopy.Name = "rdbItemCopy";
            this.rdbItemCopy.Size = new System.Drawing.Size(48, 17);
            this.rdbItemCopy.TabIndex = 159;
            this.rdbItemCopy.TabStop = true;
            this.rdbItemCopy.Text = "Item ";
            this.rdbItemCopy.UseVisualStyleBackColor = true;
            this.rdbItemCopy.CheckedChanged += new System.EventHandler(this.rdbItemCopy_CheckedChanged);
            // 
            // rdbProjectCopy
            // 
            this.rdbProjectCopy.AutoSize = true;
            this.rdbProjectCopy.Checked = true;
            this.rdbProjectCopy.Location = new System.Drawing.Point(322, 29);
            this.rdbProjectCopy.Name = "rdbProjectCopy";
            this.rdbProjectCopy.Size = new System.Drawing.Size(61, 17);
            this.rdbProjectCopy.TabIndex = 158;
            this.rdbProjectCopy.TabStop = true;
            this.rdbProjectCopy.Text = "Project ";
            this.rdbProjectCopy.UseVisualStyleBackColor = true;
            this.rdbProjectCopy.CheckedChanged += new System.EventHandler(this.rdbProjectCopy_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Deletion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(873, 521);
            this.ControlBox = false;
            this.Controls.Add(this.pnlItemDelete);
            this.Controls.Add(this.PanelPasswrd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.rdbItemCopy);
            this.Controls.Add(this.rdbProjectCopy);
            this.Controls.Add(this.pnlQtnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "Deletion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Deletion_Load);
            this.pnlItemDelete.ResumeLayout(false);
            this.pnlItemDelete.PerformLayout();
            this.PanelPasswrd.ResumeLayout(false);
            this.PanelPasswrd.PerformLayout();
            this.pnlQtnDelete.ResumeLayout(false);
            this.pnlQtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
