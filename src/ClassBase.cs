/*
 * Runs SQL through one OleDb connection built from GlobalClass.conGlobal, and exposes that work as
 * table, data set, scalar, non-query and reader results. It also loads query results into TextBox,
 * ComboBox, ListBox and ListView controls, reads a workbook through the Jet provider, and writes a
 * query's rows into a new Excel workbook. Every method except GetFromExcel runs on the shared
 * connection, which myConnection closes and reopens before each query. A reader returned by
 * myReaderSelect must therefore be fully read before any other method of the same instance is
 * called. Errors are caught and shown in a message box, and the method then returns a default such
 * as an empty table, 0 or null.
 */
#region USING DIRECTIVES
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace AlvoTor
{
    class ClassBase
    {
        
        /// <summary>
        /// Created in the constructor and reused by every query method except GetFromExcel.
        /// </summary>
        OleDbConnection con;
        
        /// <summary>
        /// Overwritten on each successful myReaderSelect call, so a failed call returns the reader
        /// from the previous call, or null on the first call.
        /// </summary>
        OleDbDataReader drr;
        /// <summary>
        /// Shared by myInsertUpdateDelete, selectSingleValue and selectMAX, which each reset
        /// Connection, CommandText and Parameters before running.
        /// </summary>
        OleDbCommand cmd = new OleDbCommand();
        /// <summary>
        /// Used only by myReaderSelect, so its open reader does not sit on the same command object
        /// that cmd reuses.
        /// </summary>
        OleDbCommand cmd1 = new OleDbCommand();
        string strConnectionString = string.Empty;
        #region CONSTRUCTOR
        public ClassBase()
        {

            // Read once here, so a later change to GlobalClass.conGlobal does not affect an
            // existing instance.
            strConnectionString = GlobalClass.conGlobal;

            con = new OleDbConnection(strConnectionString);

        }
        #endregion
        #region --- Set Connection ---
        /// <summary>
        /// Closes the connection if it is open, then opens it, so each query starts on a fresh
        /// connection. If Open fails, the error is shown and con is still returned, possibly
        /// closed. The caller's command then fails and its own catch shows a second message.
        /// </summary>
        private OleDbConnection myConnection()
        {
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }

                con.Open();
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString(), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return con;
        }
        #endregion


        #region --- FILL DataTable ---

        /// <summary>
        /// On failure, the error is shown and an empty table is returned, so callers cannot tell an
        /// error from an empty result. The values, if any, are bound to the query's "?" placeholders in order.
        /// </summary>
        public DataTable myDataTable(string myQuery, params object[] values)
        {
            // Created before the try, so a failed query still returns a non-null, empty table.
            DataTable dt = new DataTable();
            try
            {
                myConnection();
                OleDbDataAdapter adapFill = new OleDbDataAdapter(myQuery, con);
                // OleDb binds parameters by position, not by name. With "where a=? and b=?" and
                // values 1 and "x", 1 goes to a and "x" goes to b.
                foreach (object value in values) adapFill.SelectCommand.Parameters.AddWithValue("?", value);
                adapFill.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            return dt;
        }
        #endregion
        #region --- Insert / Update / Delete ---

        /// <summary>
        /// Returns the number of affected rows, or 0 if the statement failed. The values, if any,
        /// are bound to the statement's "?" placeholders in order.
        /// </summary>
        public long myInsertUpdateDelete(string myQuery, params object[] values)
        {
            int rowCount = 0;
            try
            {
                myConnection();
                cmd.Connection = con;
                cmd.CommandText = myQuery;
                // cmd is shared, so without this step parameters left from an earlier call would
                // be bound ahead of these values.
                cmd.Parameters.Clear();
                foreach (object value in values) cmd.Parameters.AddWithValue("?", value);
                // ExecuteNonQuery returns an int, which is widened to long on return.
                rowCount = cmd.ExecuteNonQuery();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message.ToString());
            }
            return rowCount;
        }
        #endregion
        #region --- Fill by SELECT Query ---
        /// <summary>
        /// Runs a query with no parameters. It returns the first column of the first row, null when
        /// there is no row or the query fails, and DBNull when the value is a database null.
        /// </summary>
        public object selectSingleValue(string myQuery)
        {
            Object myObj = null;
            try
            {
                // After Close the state is Closed, so the check below always passes and
                // myConnection reopens the connection.
                con.Close();
                if (con.State == ConnectionState.Closed)
                {
                    myConnection();
                }
                cmd.Connection = con;
                cmd.CommandText = myQuery;
                cmd.Parameters.Clear();
                myObj = cmd.ExecuteScalar();
                cmd.ExecuteScalar();
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString());
            }
            return myObj;
        }
        #endregion

        #region --- FILL DataSet ---

        /// <summary>
        /// myConnection sits outside the try but handles its own errors. Filling from a single
        /// SELECT gives the data set one table, named "Table".
        /// </summary>
        public DataSet myDataSet(string myQuery)
        {
            myConnection();
            DataSet myDataSet = new DataSet();

            try
            {
                OleDbDataAdapter myDAPT = new OleDbDataAdapter(myQuery, con);
                myDAPT.Fill(myDataSet);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            return myDataSet;
        }
        #endregion

        #region --- Set DataGrid Source ---

        /// <summary>
        /// The reader depends on the shared connection, and the next call on this instance closes
        /// that connection.
        /// </summary>
        public OleDbDataReader myReaderSelect(string myQuery)
        {

            try
            {
                con.Close();
                if (con.State == ConnectionState.Closed)
                {
                    myConnection();
                }
                cmd1.Connection = con;
                cmd1.CommandText = myQuery;
                drr = cmd1.ExecuteReader();
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString(), "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return drr;

        }

        /// <summary>
        /// Fills the control from the first column of each row that myReaderSelect returns. Other
        /// control types are ignored without notice.
        /// </summary>
        public void GetData(System.Windows.Forms.Control parent, string myQuery)
        {
            try
            {
                // Matches the exact runtime type name, so a control derived from TextBox or
                // ComboBox matches no case and is left unchanged.
                string type = parent.GetType().ToString();
                switch (type)
                {
                    case "System.Windows.Forms.TextBox":
                        OleDbDataReader rTxt = myReaderSelect(myQuery);
                        if (rTxt.HasRows == true)
                        {
                            // Each row overwrites Text. For rows "a" then "b", the box ends up
                            // showing "b".
                            while (rTxt.Read())
                            {
                                ((System.Windows.Forms.TextBox)parent).Text = rTxt[0].ToString();
                            }
                        }
                        break;
                    case "System.Windows.Forms.ComboBox":
                        OleDbDataReader rCmb = myReaderSelect(myQuery);
                        // Both branches clear the items, so an empty result leaves the list empty
                        // rather than keeping stale entries.
                        if (rCmb.HasRows == true)
                        {
                            ((System.Windows.Forms.ComboBox)parent).Items.Clear();
                            while (rCmb.Read())
                            {
                                ((System.Windows.Forms.ComboBox)parent).Items.Add(rCmb[0].ToString());
                            }
                        }
                        else
                        {
                            ((System.Windows.Forms.ComboBox)parent).Items.Clear();
                        }
                        break;
                    case "System.Windows.Forms.ListBox":
                        OleDbDataReader rLst = myReaderSelect(myQuery);
                        if (rLst.HasRows == true)
                        {
                            ((System.Windows.Forms.ListBox)parent).Items.Clear();
                            while (rLst.Read())
                            {
                                ((System.Windows.Forms.ListBox)parent).Items.Add(rLst[0].ToString());
                            }
                        }
                        else
                        {
                            ((System.Windows.Forms.ListBox)parent).Items.Clear();
                        }
                        break;
                    case "System.Windows.Forms.ListView":
                        // Adds one ListView item per row, with the value as the item's text.
                        OleDbDataReader lvRows = myReaderSelect(myQuery);
                        if (lvRows.HasRows == true)
                        {
                            ((System.Windows.Forms.ListView)parent).Items.Clear();
                            while (lvRows.Read())
                            {
                                ((System.Windows.Forms.ListView)parent).Items.Add(lvRows[0].ToString());
                            }
                        }
                        else
                        {
                            ((System.Windows.Forms.ListView)parent).Items.Clear();
                        }
                        break;
                }
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString());
            }
        }
        #endregion

        #region --- FETCH VALUE ---

        /// <summary>
        /// Looks up the user id for a login name. It returns 0 when no row matches, when the column
        /// is a database null, or when the query fails.
        /// </summary>
        public long GetUserID(string userName)
        {
            long userID = 0;
            try
            {
                Object obj = null;
                try
                {
                    // myConnection() is passed straight in, so the command runs on the freshly
                    // reopened shared connection.
                    OleDbCommand userCmd = new OleDbCommand("select user_id from user_mst where user_loginId=?", myConnection());
                    // The lookup value comes from the userName argument.
                    userCmd.Parameters.AddWithValue("@user_loginId", Convert.ToString(userName));
                    // The name "@user_loginId" has no effect, because OleDb binds the value by
                    // position to the single "?".
                    obj = userCmd.ExecuteScalar();
                }
                catch (Exception queryError)
                {
                    MessageBox.Show(queryError.Message.ToString());
                }

                // When no row matches, ExecuteScalar returns null. Null passes this check, and
                // Convert.ToInt64(null) yields 0. A database null skips the conversion, so userID
                // also stays 0.
                if (obj != DBNull.Value)
                {
                    userID = Convert.ToInt64(obj);
                }
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString());
            }
            return userID;
        }
        #endregion

        #region --- Set Data By Max ---
        /// <summary>
        /// Same flow as selectSingleValue, but it runs the query once. Callers must handle both
        /// null (error or no row) and DBNull.
        /// </summary>
        public object selectMAX(string myQuery)
        {
            Object myObj = null;
            try
            {
                myConnection();
                cmd.Connection = con;
                cmd.CommandText = myQuery;
                cmd.Parameters.Clear();
                myObj = cmd.ExecuteScalar();
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString());
            }
            return myObj;
        }
        #endregion
        #region --- Set Value By Data Table ---
        /// <summary>
        /// Table-based counterpart of GetData. List controls are cleared before the query runs, so
        /// a failed query leaves them empty. Unlike GetData, a TextBox gets the first row rather
        /// than the last, and ComboBox and ListBox items are stored as raw objects, not strings.
        /// </summary>
        public void GetFromDataTable(Control parent, string myQuery)
        {
            try
            {
                // Only one case runs per call, so a single counter starting at 0 is enough.
                int i = 0;
                string type = parent.GetType().ToString();
                switch (type)
                {
                    case "System.Windows.Forms.ComboBox":
                        ((System.Windows.Forms.ComboBox)parent).Items.Clear();
                        DataTable dtCmb = myDataTable(myQuery);
                        if (dtCmb.Rows.Count > 0)
                        {
                            ((System.Windows.Forms.ComboBox)parent).Text = dtCmb.Rows[0][0].ToString();
                            while (i < dtCmb.Rows.Count)
                            {
                                ((System.Windows.Forms.ComboBox)parent).Items.Add(dtCmb.Rows[i][0]);
                                i++;
                            }
                        }
                        break;
                    case "System.Windows.Forms.ListBox":
                        ((System.Windows.Forms.ListBox)parent).Items.Clear();
                        DataTable dtLst = myDataTable(myQuery);
                        if (dtLst.Rows.Count > 0)
                        {
                            while (i < dtLst.Rows.Count)
                            {
                                ((System.Windows.Forms.ListBox)parent).Items.Add(dtLst.Rows[i][0]);
                                i++;
                            }
                        }
                        break;
                    case "System.Windows.Forms.ListView":
                        ((System.Windows.Forms.ListView)parent).Items.Clear();
                        DataTable dtLstV = myDataTable(myQuery);
                        if (dtLstV.Rows.Count > 0)
                        {
                            while (i < dtLstV.Rows.Count)
                            {
                                ((System.Windows.Forms.ListView)parent).Items.Add(dtLstV.Rows[i][0].ToString());
                                i++;
                            }
                        }
                        break;

                    case "System.Windows.Forms.TextBox":
                        DataTable dtTxt = myDataTable(myQuery);
                        if (dtTxt.Rows.Count > 0)
                        {
                            ((System.Windows.Forms.TextBox)parent).Text = dtTxt.Rows[0][0].ToString();
                        }
                        break;
                }

            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message.ToString());
            }
        }
        #endregion

        #region --- Import From Excel ---
        /// <summary>
        /// Opens its own connection to ALexcel.xls, separate from the shared connection. Because of
        /// CommandBehavior.CloseConnection, closing the returned reader also closes that
        /// connection. On error the connection is closed and null is returned.
        /// </summary>
        public OleDbDataReader GetFromExcel(string selQuery)
        {
            OleDbDataReader reader = null;
            OleDbConnection MyConnection = null;
            try
            {
                // The path is joined by plain concatenation, so GlobalClass.reportPath must end
                // with a separator. For example, "Reports\\" gives "Reports\\ALexcel.xls".
                MyConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalClass.reportPath + "ALexcel.xls;Extended Properties=Excel 8.0");
                OleDbCommand myCommand = new OleDbCommand(selQuery, MyConnection);
                MyConnection.Open();
                reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception myError)
            {
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                MessageBox.Show(myError.Message.ToString());
            }
            return reader;
        }
        #endregion

        #region --- IS NULL VALUE ---
        /// <summary>
        /// Returns the field at ordinal stval as text, or "0" when it is a database null. The
        /// reader must already be positioned on a row.
        /// </summary>
        public string valid(OleDbDataReader myreader, int stval)
        {
            object obj = myreader[stval];
            if (obj != DBNull.Value)
                return obj.ToString();
            else
                return Convert.ToString(0);
        }
        #endregion

        #region --- Export to Excel ---

        /// <summary>
        /// Does nothing when the query returns no rows. Otherwise it opens a visible Excel
        /// instance, adds a workbook and a new sheet, and writes each field into its own cell.
        /// Column names are not written.
        /// </summary>
        public void ExportToExcel(string myQuery)
        {
            DataTable tbl = myDataTable(myQuery);
            if (tbl.Rows.Count > 0)
            {
                Excel.Application excelApp = new Excel.Application();
                Excel._Workbook excelWorkBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                excelApp.Visible = true;
                try
                {

                    excelWorkBook.Activate();
                    dynamic excelSheet = excelWorkBook.Worksheets.Add();
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        for (int j = 0; j < tbl.Columns.Count; j++)
                        {

                            // Column letters come from 'A' plus the column index, and rows start
                            // at 1. The field at i=0, j=2 goes to cell C1.
                            Excel.Range excelRange = excelSheet.Range[((char)(65 + j)).ToString() + (i + 1)];
                            excelRange.Select();
                            excelRange.Cells.FormulaR1C1 = tbl.Rows[i][j];

                        }
                    }
                }
                catch (Exception myError)
                {
                    MessageBox.Show(myError.Message);
                    // Excel is closed only on error. After a successful export it stays open and
                    // visible.
                    excelApp.Quit();

                }
                finally
                {
                    System.GC.Collect();
                }
            }
        }
        #endregion

    }

}
