/*
 * Lets the user pick a quotation and one of its items, then collects that item's spec values and
 * writes them to SPEC_TRANSFER_GRG. Load fills the quotation list, and picking a quotation fills
 * the item list. The transfer joins the two choices into a "quotation/item" id. It looks up one
 * value per spec definition, bulk-copies the rows to the server, then reads the rows with that id
 * back through objBase and inserts them into the same table in a local Access file. All lookups
 * share the one ClassBase instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace AlvoTor
{
    public partial class SpecTransfer : Form
    {
        /// <summary>
        /// Created in the constructor and used for every query the form runs.
        /// </summary>
        private ClassBase objBase;

        public SpecTransfer()
        {
            InitializeComponent();
            objBase = new ClassBase();
        }      

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection conGlobal = new OleDbConnection(GlobalClass.conGlobal);
                conGlobal.Open();

                // For example, quotation "Q1" and item "5" give "Q1/5", which is used both as the
                // lookup key and as the Itemid stored in each row.
                string specText = cmbQtnNo.Text + "/" + cmbItemNo.Text;

                // Column order matters because SqlBulkCopy without ColumnMappings matches columns
                // by position in the destination table.
                DataTable dtCoverSpec = new DataTable();
                dtCoverSpec.Columns.Add(new DataColumn("Itemid", typeof(System.String)));
                dtCoverSpec.Columns.Add(new DataColumn("Code", typeof(System.String)));
                dtCoverSpec.Columns.Add(new DataColumn("Value", typeof(System.String)));

                // Column 0 is the spec code, column 1 the field to read and column 2 the table
                // holding it; the field and table names go into the SQL text unchanged.
                DataSet dsSpecDet = objBase.myDataSet("Select CODE,FLD_NAME,TB_NAME from Spec_Details_LST where FLD_NAME is not null and TB_NAME is not null");
                if (dsSpecDet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsSpecDet.Tables[0].Rows.Count; i++)
                    {
                        DataSet dsData = new DataSet();
                        // COMMERCIALTERMS_GRG is filtered on QTNNO with the quotation text alone,
                        // while every other table is filtered on ITEMID with the full
                        // "quotation/item" id.
                        if (dsSpecDet.Tables[0].Rows[i][2].ToString() != "COMMERCIALTERMS_GRG")
                        {
                            dsData = objBase.myDataSet("Select " + dsSpecDet.Tables[0].Rows[i][1].ToString() + " from " + dsSpecDet.Tables[0].Rows[i][2].ToString() + " where ITEMID='" + specText.Replace("'", "''") + "'");
                        }
                        else
                        {
                            dsData = objBase.myDataSet("Select " + dsSpecDet.Tables[0].Rows[i][1].ToString() + " from " + dsSpecDet.Tables[0].Rows[i][2].ToString() + " where QTNNO='" + cmbQtnNo.Text.Replace("'", "''") + "'");
                        }
                        
                        // Only the first column of the first returned row is kept, and a
                        // definition with no matching row adds nothing.
                        if (dsData.Tables[0].Rows.Count > 0)
                        {
                            dtCoverSpec.Rows.Add(new object[] { specText, dsSpecDet.Tables[0].Rows[i][0].ToString(), dsData.Tables[0].Rows[0][0].ToString() });
                        }
                    }
                }
             
                // The global string is an OleDb string, so its Provider key is removed before it
                // is handed to the SqlClient bulk copy.
                SqlBulkCopy bulkCopy = new SqlBulkCopy(ToSqlConnectionString(GlobalClass.conGlobal));
                bulkCopy.DestinationTableName = "SPEC_TRANSFER_GRG";
                bulkCopy.WriteToServer(dtCoverSpec);      

                #region Move Data to old version
                OleDbConnection newConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source= SpecTransfer.mdb;");
                newConnection.Open();

                OleDbCommand oCmdQueryOld = new OleDbCommand("Select * from SPEC_TRANSFER_GRG", newConnection);

                DataSet dSetOld = new DataSet();
                OleDbDataAdapter DataAdapter = new OleDbDataAdapter(oCmdQueryOld);
                OleDbCommandBuilder DataInserted = new OleDbCommandBuilder(DataAdapter);
                // FillSchema loads only the column layout and no rows, so the adapter's Update
                // later inserts just the rows added below; the table arrives named "Table".
                DataAdapter.FillSchema(dSetOld, SchemaType.Source);
                DataTable dtOrdUnt = dSetOld.Tables["Table"];

                // Renamed so that Update(dSetOld, "SPEC_TRANSFER_GRG") can find it.
                dtOrdUnt.TableName = "SPEC_TRANSFER_GRG";

                // Only the rows of the item just sent are picked up, matched on the full
                // "quotation/item" id.
                OleDbDataReader oReader = objBase.myReaderSelect("select * from SPEC_TRANSFER_GRG where ITEMID = '" + specText.Replace("'", "''") + "' order by ITEMID");
                if (oReader.HasRows)
                {
                    while (oReader.Read())
                    {
                        int NoOfColumn = oReader.VisibleFieldCount;
                        DataRow dr = dSetOld.Tables[0].NewRow();

                        for (int Fieldcount = 0; Fieldcount < NoOfColumn; Fieldcount++)
                        {
                            // Empty values are skipped, so those columns keep their DBNull default
                            // in the new row.
                            if (oReader[Fieldcount].ToString() != string.Empty && oReader[Fieldcount].ToString() != null)
                            {
                                // Columns are copied by position, so the query's columns must line
                                // up with the Access table's columns in the same order.
                                dr[Fieldcount] = oReader[Fieldcount].ToString();
                            }

                        }
                        dSetOld.Tables[0].Rows.Add(dr);
                    }
                    oReader.Close();

                    // Uses column-name parameters, and Update runs this insert once for each added
                    // row.
                    DataAdapter.InsertCommand = DataInserted.GetInsertCommand(true);
                    DataAdapter.Update(dSetOld, "SPEC_TRANSFER_GRG");
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void SpecTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                OleDbDataReader objReaderQtnNo;
                // Quotations are sorted by the four characters starting at position 14 of QTNNO;
                // the user id is appended to the SQL without quotes.
                objReaderQtnNo = objBase.myReaderSelect("Select QTNNO from QUOTATION_GRG where CUSER=" + objBase.GetUserID(GlobalClass.userId) + "  order by (SUBSTRING(qtnno,14,4))");
                cmbQtnNo.Items.Clear();
                if (objReaderQtnNo.HasRows)
                {
                    while (objReaderQtnNo.Read())
                    {
                        cmbQtnNo.Items.Add(objReaderQtnNo[0]);
                    }
                    cmbQtnNo.Text = GlobalClass.quotationNo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cmbQtnNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbItemNo.Items.Clear();
                cmbItemNo.Text = "";

                // The first 17 characters of ITEMID are matched against the quotation, character
                // 18 is skipped, and the item number is up to seven characters from position 19,
                // sorted numerically on its first four.
                OleDbDataReader objReaderItemNo = objBase.myReaderSelect("select SUBSTRING(ITEMID,19,7) from EXPLORER_grg where SUBSTRING(ITEMID,0,18)='" + cmbQtnNo.Text.Replace("'", "''") + "' order by convert(int,substring(itemid,19,4))");
                if (objReaderItemNo.HasRows)
                {
                    while (objReaderItemNo.Read())
                    {
                        cmbItemNo.Items.Add(objReaderItemNo[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For example, "Provider=SQLOLEDB;Data Source=srv;Initial Catalog=db" becomes "Data
        /// Source=srv;Initial Catalog=db".
        /// </summary>
        private static string ToSqlConnectionString(string oleDbConnectionString)
        {
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(oleDbConnectionString);
            builder.Remove("Provider");
            return builder.ConnectionString;
        }
    }
}
