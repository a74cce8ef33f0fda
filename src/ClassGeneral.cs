/*
 * Helpers for Windows Forms screens and for tracking changed entries per item. The control helpers
 * walk a control tree recursively and act only on leaf controls whose exact type name matches. The
 * key helpers filter or redirect keystrokes. For change tracking, VALIDATION_GRG keeps a
 * FORMSTATUS 0 row with earlier values and a FORMSTATUS 1 row with the latest, each as '$'-joined
 * strings. InvalidationSaveNext or InvalidationAccessoryStep1 writes row 0; InvalidationSave or
 * InvalidationAccessoryStep2 then copies 1 into 0, writes 1, compares the two by position and,
 * through VALIDATION_LST mappings, marks affected statuses 2. Invalidation reads the same pair to
 * list controls to flag, and the rest spell amounts, round prices and shorten certification text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace AlvoTor
{
    class ClassGeneral
    {
        /// <summary>
        /// Every query and update in this class goes through this one instance. The validation
        /// methods read Tables[0] of each DataSet it returns directly, so each query must yield at
        /// least one table.
        /// </summary>
        ClassBase objBase = new ClassBase();

        /// <summary>
        /// doubles single quotes so that a value can be placed inside a quoted sql literal
        /// </summary>
        private static string QuoteSql(string value)
        {
            // A null value comes back as null, which string concatenation treats as empty, so the
            // SQL literal it lands in becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Resets leaf controls under parent: TextBox and ComboBox text becomes empty, CheckBox and
        /// RadioButton are unchecked, and DateTimePicker is set to today. A control that has
        /// children is recursed into instead of being reset itself.
        /// </summary>
        public void ClearControls(Control parent)
        {
            // The try wraps the whole loop, so an exception skips the remaining siblings at this
            // level. A nested call has its own try, so its failure is reported there and the outer
            // loop carries on.
            try
            {
                // goes through all the controls of the form and clear the controls
                foreach (Control ctrl in parent.Controls)
                {
                    // A control with children is treated only as a container, even when it is one
                    // of the listed types, so the switch sees leaves only.
                    if (ctrl.Controls.Count > 0)
                        ClearControls(ctrl);
                    else
                    {
                        // The match is on the exact full type name, so a class derived from
                        // TextBox or any other listed type falls through and is left unchanged.
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Text = "";
                                break;
                            case "System.Windows.Forms.CheckBox":
                                ((CheckBox)ctrl).Checked = false;
                                break;
                            case "System.Windows.Forms.RadioButton":
                                ((RadioButton)ctrl).Checked = false;
                                break;
                            case "System.Windows.Forms.DateTimePicker":
                                ((DateTimePicker)ctrl).Text = DateTime.Today.ToShortDateString();
                                break;
                            case "System.Windows.Forms.ComboBox":
                                ((ComboBox)ctrl).Text = "";
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Sets every leaf TextBox under parent to "0.00", recursing through containers the same
        /// way ClearControls does. Other control types, and types derived from TextBox, are not
        /// touched.
        /// </summary>
        public void ClearDoubleNumericTexBox(Control parent)
        {
            try
            {
                // goes through all the controls of the form and clear the controls
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl.Controls.Count > 0)
                        ClearDoubleNumericTexBox(ctrl);
                    else
                    {
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Text = "0.00"; ;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// this function is for resetting all revision relatec global variables
        /// </summary>
        public void ResetRevisionGlobalVariables()
        {
            // Each flag set below is only cleared here, never read. A new revision flag in
            // GlobalClass is reset by this method only if an assignment for it is added to this
            // list.
            try
            {
                GlobalClass.revBasic = false;
                GlobalClass.revDefault = false;
                GlobalClass.revSizing = false;
                GlobalClass.revActuator = false;
                GlobalClass.revAirset = false;
                GlobalClass.revAccessories = false;
                GlobalClass.revCodification = false;
                GlobalClass.revVP = false;
                GlobalClass.revIP = false;
                GlobalClass.revPT = false;
                GlobalClass.revSV = false;
                GlobalClass.revExp = false;
                GlobalClass.revCF = false;
                GlobalClass.revLS = false;
                GlobalClass.revAL = false;
                GlobalClass.revJB = false;
                GlobalClass.revVB = false;
                GlobalClass.revQEV = false;
                GlobalClass.revNoice = false;
                GlobalClass.revDV = false;
                GlobalClass.revSP = false;
                GlobalClass.revCG = false;
                GlobalClass.revPG = false;
                GlobalClass.revPainting = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Sets every leaf TextBox under parent to "0", recursing through containers as the other
        /// clearing helpers do. Only exact TextBox instances are changed.
        /// </summary>
        public void ClearLongNumericTexBox(Control parent)
        {
            try
            {
                // goes through all the controls of the form and clear the controls
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl.Controls.Count > 0)
                        ClearLongNumericTexBox(ctrl);
                    else
                    {
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Text = "0"; ;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Disables leaf controls of the listed types. Containers with children are recursed into
        /// rather than disabled, so a GroupBox is disabled only when it is empty. A populated
        /// GroupBox stays enabled while its children are disabled one by one.
        /// </summary>
        public void DisableFormControls(Control parent)
        {
            try
            {
                // goes through all the controls of the form and disable the controls
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl.Controls.Count > 0)
                        DisableFormControls(ctrl);
                    else
                    {
                        // Labels, panels and any type not listed keep their Enabled state, as do
                        // types derived from the listed ones.
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.DateTimePicker":
                                ((DateTimePicker)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.GroupBox":
                                ((GroupBox)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.ComboBox":
                                ((ComboBox)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.Button":
                                ((Button)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.CheckBox":
                                ((CheckBox)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.ListView":
                                ((ListView)ctrl).Enabled = false;
                                break;
                            case "System.Windows.Forms.RadioButton":
                                ((RadioButton)ctrl).Enabled = false;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// this function is for executing dos command
        /// </summary>
        /// <param name="commandLine"></param>
        public void ExecuteCmd(string commandLine)
        {
            // Starts a hidden cmd.exe with all three standard streams redirected and feeds
            // commandLine to it as typed input rather than as a startup argument.
            System.Diagnostics.ProcessStartInfo processInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe");
            processInfo.CreateNoWindow = true;
            processInfo.RedirectStandardInput = true;
            processInfo.RedirectStandardOutput = true;
            processInfo.RedirectStandardError = true;
            processInfo.UseShellExecute = false;
            // Process.Start throws if cmd.exe cannot be started. There is no catch in this method,
            // so that exception reaches the caller.
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(processInfo);
            System.IO.StreamWriter writer = process.StandardInput;
            System.IO.StreamReader reader = process.StandardOutput;
            writer.WriteLine(commandLine);
            // Closing standard input gives cmd an end of input, so it runs the one line and then
            // exits. The method returns at once, without waiting for the process or reading what
            // it printed.
            writer.Close();
        }

        /// <summary>
        /// this is for enableing form controls
        /// </summary>
        /// <param name="parent"></param>
        public void EnableFormControls(Control parent)
        {
            // Mirror of DisableFormControls. It enables the same leaf types and recurses the same
            // way, so a GroupBox with children is not itself enabled here.
            try
            {
                // goes through all the controls of the form and enable the controls
                foreach (Control ctrl in parent.Controls)
                {
                    // if there are any subcontrols execute this function
                    if (ctrl.Controls.Count > 0)
                        EnableFormControls(ctrl);
                    else
                    {
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.DateTimePicker":
                                ((DateTimePicker)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.GroupBox":
                                ((GroupBox)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.ComboBox":
                                ((ComboBox)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.Button":
                                ((Button)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.CheckBox":
                                ((CheckBox)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.ListView":
                                ((ListView)ctrl).Enabled = true;
                                break;
                            case "System.Windows.Forms.RadioButton":
                                ((RadioButton)ctrl).Enabled = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// this is for move to the next control when enter is pressed
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="e"></param>
        public void MoveToNextControl(Control parent, KeyEventArgs e)
        {
            // On Enter, the control passed as parent receives focus. It is therefore the control
            // to move to, not the one the key came from, and the caller chooses which one comes
            // next. Other keys do nothing, and e.Handled is never set.
            try
            {
                if (e.KeyCode == Keys.Return) // if enter key is pressed
                {
                    // Only exact instances of the listed types are focused. A derived type or any
                    // other control is silently skipped.
                    switch (parent.GetType().ToString())                // gets the control type of the active / current control
                    {
                        case "System.Windows.Forms.TextBox":
                            ((TextBox)parent).Focus();                  // focus the next textbox
                            break;
                        case "System.Windows.Forms.DateTimePicker":
                            ((DateTimePicker)parent).Focus();           // focus the next datetimepicker
                            break;
                        case "System.Windows.Forms.ComboBox":
                            ((ComboBox)parent).Focus();                 // focus the next combobox
                            break;
                        case "System.Windows.Forms.RadioButton":
                            ((RadioButton)parent).Focus();              // focus the next radiobutton
                            break;
                        case "System.Windows.Forms.CheckBox":
                            ((CheckBox)parent).Focus();                 // focus the next checkbox
                            break;
                        case "System.Windows.Forms.Button":
                            ((Button)parent).Focus();                   // focus the next button
                            break;
                    }


                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
        }

        /// <summary>
        /// this is for check for null value and set the focus in the control which is null
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="text"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public int CheckNull(Control parent, string text, KeyEventArgs e)
        {
            // Returns 1 when Enter is pressed on an empty TextBox or ComboBox, after warning and
            // refocusing it. It returns 0 for other keys, other types and text made of spaces
            // only. text fills the prompt, so "Name" gives "Enter Name" for a TextBox and "Select
            // Name" for a ComboBox.
            int lvBlank = 0;
            // If an exception is caught, its message is shown and lvBlank keeps whatever value it
            // held at that point.
            try
            {
                if (e.KeyCode == Keys.Return) // if enter key is pressed
                {
                    switch (parent.GetType().ToString())
                    {
                        case "System.Windows.Forms.TextBox":
                            if (((TextBox)parent).Text == "")
                            {
                                MessageBox.Show("Enter "+text, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ((TextBox)parent).Focus();
                                lvBlank = 1;
                            }
                            break;
                        case "System.Windows.Forms.ComboBox":
                            if (((ComboBox)parent).Text == "")
                            {
                                MessageBox.Show("Select "+text, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ((ComboBox)parent).Focus();
                                lvBlank = 1;
                            }
                            break;

                    }
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
            return lvBlank;
        }

        /// <summary>
        /// This function is fdor message box.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="type"></param>
        public void MessageBoxFunction(string msg, string type)
        {
            // type picks the buttons and icon: "Ok" for information, "YesNo" for a question and
            // "OkError" for an error. The match is case-sensitive, any other value shows nothing,
            // and the button the user presses is not passed back to the caller.
            switch (type)
            {
                case "Ok":
                    MessageBox.Show(msg, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "YesNo":
                    MessageBox.Show(msg, "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
                    break;
                case "OkError":
                    MessageBox.Show(msg, "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// This function permits only numeric and some special characters to be entered into the control
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="e"></param>
        public void CheckDigit(Control parent, KeyPressEventArgs e)
        {
            // Blocks letters, punctuation, whitespace and symbols by marking the key handled,
            // while digits and control characters such as backspace pass through. '.' and '-'
            // count as punctuation, so they are blocked here. Only key presses are filtered; text
            // pasted into the control is not checked.
            try
            {
                if (Char.IsLetter(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar) || Char.IsSymbol(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
        }

        /// <summary>
        /// This function permits only numeric and some special characters to be entered into the control
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="e"></param>
        public void CheckDigitDouble(Control parent, KeyPressEventArgs e)
        {
            try
            {
                // The category test is the same as in CheckDigit, including that digits and
                // control characters are never blocked.
                if (Char.IsLetter(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar) || Char.IsSymbol(e.KeyChar))
                {
                    // The decimal point and minus sign are let through after the category test.
                    // Their count and position in the text are not checked by this method.
                    if (e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
        }

        /// <summary>
        /// This function is for checking control empty before saving a record.
        /// returns 1 if the control is empty.
        /// 
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public int CheckBeforeSaving(Control parent)
        {
            // Applies the same emptiness test as CheckNull but without the key check or a message.
            // An empty TextBox or ComboBox gets focus and 1 is returned; anything else returns 0,
            // so adding the results over several controls counts the blanks.
            int lvBlank = 0;
            switch (parent.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    if (((TextBox)parent).Text == "")
                    {
                        ((TextBox)parent).Focus();
                        lvBlank = 1;
                    }
                    break;
                case "System.Windows.Forms.ComboBox":
                    if (((ComboBox)parent).Text == "")
                    {
                        ((ComboBox)parent).Focus();
                        lvBlank = 1;
                    }
                    break;

            }
            return lvBlank;
        }

        /// <summary>
        /// this function is for permitting numbers to be entered in the control.
        /// numbers and backspace can only be entered into the control.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="e"></param>
        public void PermitNumbers(Control parent, KeyPressEventArgs e)
        {
            // Any key that is neither a digit nor a control key such as backspace is blocked.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // Marking the key handled keeps the character out of the control's text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only a control whose exact type is CheckBox is changed. checkTick 1 checks it, 0
        /// unchecks it, and any other number leaves it as it was.
        /// </summary>
        public void checkPrint(Control ctrl, int checkTick)
        {
            string ctrlType = ctrl.GetType().ToString();
            if (ctrlType == "System.Windows.Forms.CheckBox")
            {
                if (checkTick == 1)
                {
                    ((CheckBox)ctrl).Checked = true;
                }
                else if (checkTick == 0)
                {
                    ((CheckBox)ctrl).Checked = false;
                }
            }
        }

        /// <summary>
        /// Every input is returned unchanged except "12", which becomes "N", because the cases "05"
        /// to "11" map to themselves just as the default does. So "11" gives "11", "12" gives "N"
        /// and "13" gives "13". A null input reaches the default and comes back as null.
        /// </summary>
        public string GetYearCode(string yearDigit)
        {
            string yearCode = string.Empty;
            switch (yearDigit)
            {
                case "05": yearCode = "05";
                    break;
                case "06": yearCode = "06";
                    break;
                case "07": yearCode = "07";
                    break;
                case "08": yearCode = "08";
                    break;
                case "09": yearCode = "09";
                    break;
                case "10": yearCode = "10";
                    break;
                case "11": yearCode = "11";
                    break;
                case "12": yearCode = "N";
                    break;
                default:
                    yearCode = yearDigit;
                    break;
            }

            return yearCode;
        }

        /// <summary>
        /// Hides leaf TextBox, DateTimePicker, GroupBox, ComboBox and Panel controls. A Panel or
        /// GroupBox with children is recursed into instead of being hidden, so only empty ones are
        /// hidden; labels and buttons stay visible.
        /// </summary>
        public void InvisibleControls(Control parent)
        {
            try
            {
                // goes through all the controls of the form and hide the controls
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl.Controls.Count > 0)
                        InvisibleControls(ctrl);
                    else
                    {
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Visible = false;
                                break;
                            case "System.Windows.Forms.DateTimePicker":
                                ((DateTimePicker)ctrl).Visible = false;
                                break;
                            case "System.Windows.Forms.GroupBox":
                                ((GroupBox)ctrl).Visible = false;
                                break;
                            case "System.Windows.Forms.ComboBox":
                                ((ComboBox)ctrl).Visible = false;
                                break;
                            case "System.Windows.Forms.Panel":
                                ((Panel)ctrl).Visible = false;
                                break;
                                
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Mirror of InvisibleControls. It shows the same leaf types and recurses through
        /// containers the same way.
        /// </summary>
        public void visibleCotrols(Control parent)
        {
            try
            {
                // goes through all the controls of the form and show the controls
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl.Controls.Count > 0)
                        visibleCotrols(ctrl);
                    else
                    {
                        switch (ctrl.GetType().ToString())
                        {
                            case "System.Windows.Forms.TextBox":
                                ((TextBox)ctrl).Visible = true;
                                break;
                            case "System.Windows.Forms.DateTimePicker":
                                ((DateTimePicker)ctrl).Visible = true;
                                break;
                            case "System.Windows.Forms.GroupBox":
                                ((GroupBox)ctrl).Visible = true;
                                break;
                            case "System.Windows.Forms.ComboBox":
                                ((ComboBox)ctrl).Visible = true;
                                break;
                            case "System.Windows.Forms.Panel":
                                ((Panel)ctrl).Visible = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Fractions are dropped first, and then the last digit decides: 5 or more rounds up and
        /// less rounds down. For example, 1234.7 becomes 1234, whose last digit 4 gives 1230, and
        /// 1235.2 becomes 1235, whose last digit 5 gives 1240.
        /// </summary>
        public long RoundPrice(double price)
        {
            long roundedPrice = 0;
            try
            {
                //rounding the price to the nearest ten
                price = Math.Floor(price);
                // After Floor the remainder is a whole number, so the Int16 conversion is exact.
                // For a negative price the remainder is negative: -13 gives -3, which takes the
                // else branch and yields -13 + 3 = -10.
                int lastDigit = Convert.ToInt16(price % 10);
                if (lastDigit >= 5)
                {
                    price = price + (10 - lastDigit);
                }
                else
                {
                    price = price - lastDigit;
                }
                // A result outside the long range, or NaN from the start, makes a conversion
                // throw. The catch shows the message and the method returns 0.
                roundedPrice = Convert.ToInt64(price);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }

            return roundedPrice;
        }

        /// <summary>
        /// Create a datatable with the information necessary for invalidation
        /// </summary>
        /// <returns></returns>
        public DataTable Invalidation(string fmname, string condType, string expName)
        {
            // Builds a table of (index, ctype) pairs naming controls to flag on form fmname. It
            // does this only when the explorer_grg column named by expName holds 2 for the current
            // GlobalClass.itemId. Otherwise the table comes back with no columns and no rows; when
            // the status is 2 but nothing differs, it has its two columns and no rows.
            DataSet aInvSet = null;
            DataTable invalidationTable = new DataTable();
            int row = 0;
            try
            {
                #region validate for operational status

                // expName is pasted in as a column name, so it must be a column of explorer_grg.
                // Only the item id is quoted as a value.
                object opStatusObj = objBase.selectSingleValue("Select " + expName + " from explorer_grg where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                // A missing row gives null and an empty column gives DBNull, and both skip all the
                // work. A value that is not numeric makes Convert.ToInt16 throw and ends in the
                // catch.
                if (opStatusObj != System.DBNull.Value && opStatusObj != null)
                {
                    if (Convert.ToInt16(opStatusObj) == 2)
                    {
                        string[] fieldName = new string[40];
                        string[] presentCtrlValues = new string[40];
                        string[] previousCtrlType = new string[40];
                        string[] previousCtrlValues = new string[40];
                        string[] secondaryCtrl = new string[40];
                        invalidationTable.Columns.Add("index");
                        invalidationTable.Columns.Add("ctype");
                        // Each entry form that feeds fmname is listed once. Its name is then used
                        // as a column prefix in VALIDATION_GRG, so every such form needs
                        // <form>field and <form>values columns there.
                        DataSet invalidationHolder = objBase.myDataSet("select distinct(UserEntryFormName) from VALIDATION_LST where AffectedFormName='" + QuoteSql(fmname) + "'");
                        if (invalidationHolder.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < invalidationHolder.Tables[0].Rows.Count; i++)
                            {
                                DataSet aInformList = objBase.myDataSet("select distinct(UserEntryFieldName) from VALIDATION_LST where UserEntryFormName='" + QuoteSql(invalidationHolder.Tables[0].Rows[i][0].ToString()) + "'");
                                if (aInformList.Tables[0].Rows.Count > 0)
                                {
                                    // The number of distinct entry fields for this form,
                                    // aInformList's row count, is what bounds the comparison loop
                                    // below.
                                    fieldName = new string[aInformList.Tables[0].Rows.Count];
                                    Array.Clear(fieldName, 0, aInformList.Tables[0].Rows.Count);
                                    for (int j = 0; j < aInformList.Tables[0].Rows.Count; j++)
                                    {
                                        fieldName[j] = aInformList.Tables[0].Rows[j][0].ToString();
                                    }
                                    // Reads the field list and value list of this entry form for
                                    // every FORMSTATUS row of the item, lowest status first. With
                                    // the 0 and 1 rows written by the save methods, row 0 is the
                                    // earlier save and row 1 the latest.
                                    DataSet valueHolder = objBase.myDataSet("select " + invalidationHolder.Tables[0].Rows[i][0].ToString() + "field," + invalidationHolder.Tables[0].Rows[i][0].ToString() + "values from VALIDATION_GRG where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' order by FORMSTATUS");
                                    // At least two rows are needed to compare. With one row,
                                    // nothing is flagged for this entry form.
                                    if (valueHolder.Tables[0].Rows.Count > 1)
                                    {
                                        // presentCtrlValues gets row 0's field names,
                                        // previousCtrlType row 0's values and previousCtrlValues
                                        // row 1's values. The comparison is by position, so it
                                        // relies on both rows listing fields in the same order.
                                        presentCtrlValues = valueHolder.Tables[0].Rows[0][0].ToString().Split('$');
                                        previousCtrlType = valueHolder.Tables[0].Rows[0][1].ToString().Split('$');
                                        previousCtrlValues = valueHolder.Tables[0].Rows[1][1].ToString().Split('$');

                                        // An empty value string in either row skips this entry
                                        // form entirely.
                                        if (valueHolder.Tables[0].Rows[0][1].ToString() != "" && valueHolder.Tables[0].Rows[1][1].ToString() != "")
                                        {
                                            // row is declared outside the try so the catch can
                                            // print it. An index past the end of a split list
                                            // throws, the message is prefixed with that row
                                            // number, and the rows added so far are still
                                            // returned.
                                            for (row = 0; row < aInformList.Tables[0].Rows.Count; row++)
                                            {
                                                if (previousCtrlType[row] != null && previousCtrlValues[row] != null)
                                                {
                                                    // A field counts as changed when its earlier and
                                                    // latest value strings differ. The comparison is
                                                    // ordinal, so "a" and "A" differ.
                                                    if (previousCtrlType[row] != previousCtrlValues[row])
                                                    {
                                                        // An empty condType selects mappings whose CondType
                                                        // is null; any other value selects that exact
                                                        // CondType. Either way, only mappings with a
                                                        // CtrlIndex are returned.
                                                        if (condType == "")
                                                        {
                                                            aInvSet = objBase.myDataSet("select CtrlIndex,CtrlType from VALIDATION_LST where UserEntryFormName='" + QuoteSql(invalidationHolder.Tables[0].Rows[i][0].ToString()) + "' and AffectedFormName='" + QuoteSql(fmname) + "' and UserEntryFieldName='" + QuoteSql(presentCtrlValues[row]) + "' and CtrlIndex is not null and CondType is null");
                                                        }
                                                        else
                                                        {
                                                            aInvSet = objBase.myDataSet("select CtrlIndex,CtrlType from VALIDATION_LST where UserEntryFormName='" + QuoteSql(invalidationHolder.Tables[0].Rows[i][0].ToString()) + "' and AffectedFormName='" + QuoteSql(fmname) + "' and UserEntryFieldName='" + QuoteSql(presentCtrlValues[row]) + "' and CtrlIndex is not null and CondType='" + QuoteSql(condType) + "'");
                                                        }
                                                        if (aInvSet.Tables[0].Rows.Count > 0)
                                                        {
                                                            for (int ins = 0; ins < aInvSet.Tables[0].Rows.Count; ins++)
                                                            {
                                                                // Each mapping row is appended as strings without
                                                                // de-duplication, so two changed fields that map to
                                                                // the same control give two identical rows.
                                                                invalidationTable.Rows.Add(aInvSet.Tables[0].Rows[ins][0].ToString(), aInvSet.Tables[0].Rows[ins][1].ToString());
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
                    
                }
                #endregion


            }
            catch (Exception e)
            {
                MessageBox.Show(row.ToString() + e.Message.ToString());
            }
            return invalidationTable;
        }

        /// <summary>
        /// Writes the earlier-values row (FORMSTATUS 0) of formName for item vItmId. Values must
        /// carry one leading separator: for fields A and B, "$10$20" is stored as field list "A$B"
        /// and values "10$20".
        /// </summary>
        public void InvalidationSaveNext(string Values, string formName,string vItmId)
        {
            string fieldNames = string.Empty;
            // The distinct query has no ORDER BY, so the order of values in Values must match the
            // order in which the database returns these names.
            DataSet preFieldsVals = objBase.myDataSet("select distinct(USERENTRYFIELDNAME) from VALIDATION_LST where uSEReNTRYfORMnAME='" + QuoteSql(formName) + "'");
            if (preFieldsVals.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < preFieldsVals.Tables[0].Rows.Count; i++)
                {
                    fieldNames = fieldNames + "$" + preFieldsVals.Tables[0].Rows[i][0].ToString();
                }
                // Both strings lose their first character only when at least one field name
                // exists. With none, fieldNames stays empty and Values is stored as given. An
                // empty Values at this point makes Substring throw, and nothing in this method
                // catches it.
                fieldNames = fieldNames.Substring(1);
                Values = Values.Substring(1);
            }

            #region update the validation_generic table

            // Any row for the item, of any FORMSTATUS, sends control to the update. If only a
            // status 1 row exists, the update matches no row and no status 0 row is written.
            OleDbDataReader dataReader = objBase.myReaderSelect("Select * from VALIDATION_GRG where ITEMID='" + QuoteSql(vItmId) + "'");
            if (dataReader.HasRows)
            {
                long rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "' where itemid='" + QuoteSql(vItmId) + "' and FORMSTATUS=0");
            }
            else
            {
                // formName is pasted in as a column prefix, so VALIDATION_GRG must have
                // <formName>Field and <formName>values columns.
                long rowsAffd = objBase.myInsertUpdateDelete("insert into VALIDATION_GRG(itemid," + formName + "Field," + formName + "values,FORMSTATUS) values('" + QuoteSql(vItmId) + "','" + QuoteSql(fieldNames) + "','" + QuoteSql(Values) + "',0)");
            }
            #endregion

        }

        /// <summary>
        /// Stores the latest values of formName for GlobalClass.itemId as FORMSTATUS 1, moving the
        /// previous latest into FORMSTATUS 0. It then compares the two by position and marks
        /// affected steps: steps whose EXPLORER_GRG status is 1 become 2, accessory flags follow,
        /// and the step named by expName is set to 1.
        /// </summary>
        public void InvalidationSave(string values, string formName, string expName)
        {
            string fieldNames = string.Empty;
            string Values = values;
            DataSet preFieldsVals = objBase.myDataSet("select distinct(USERENTRYFIELDNAME) from VALIDATION_LST where uSEReNTRYfORMnAME='" + QuoteSql(formName) + "'");
            if (preFieldsVals.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < preFieldsVals.Tables[0].Rows.Count; i++)
                {
                    fieldNames = fieldNames + "$" + preFieldsVals.Tables[0].Rows[i][0].ToString();
                }
                fieldNames = fieldNames.Substring(1);
                // Builds the same name list and applies the same first-character trim as
                // InvalidationSaveNext. Values must therefore be non-empty whenever at least one
                // name exists.
                Values = Values.Substring(1);
            }
            #region update the validation_generic table
            long rowsAffd;
            DataSet preVals = objBase.myDataSet("Select " + formName + "Field," + formName + "values from VALIDATION_GRG where ITEMID='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
            // preVals is read before either update, so the status 0 row receives the contents the
            // status 1 row had before this save. Because this is an update, the status 0 row must
            // already exist for the copy to land.
            if (preVals.Tables[0].Rows.Count > 0)
            {
                if (preVals.Tables[0].Rows[0][0].ToString() != "")
                {
                    rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(preVals.Tables[0].Rows[0][0].ToString()) + "'," + formName + "values='" + QuoteSql(preVals.Tables[0].Rows[0][1].ToString()) + "' where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=0");
                    rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "'  where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
                }
                else
                    rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "' where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
            }
            else
                rowsAffd = objBase.myInsertUpdateDelete("insert into VALIDATION_GRG(Itemid," + formName + "Field," + formName + "values,FORMSTATUS) values('" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "','" + QuoteSql(fieldNames) + "','" + QuoteSql(Values) + "',1)");
            #endregion

            #region update explorer status if fields are invalidated
            // invalidatedExpNames and expName1 run in parallel: slot k holds the step name and the
            // affected form name from the same mapping row.
            string[] invalidatedExpNames = new string[40];
            int i1 = 0;
            // Both rows are read back after the writes. Rows[0] of a missing status 0 row throws,
            // and with no catch in this method the exception reaches the caller, so
            // InvalidationSaveNext or InvalidationAccessoryStep1 must have written that row
            // earlier.
            DataSet valueHolder = objBase.myDataSet("select " + formName + "Field," + formName + "values from VALIDATION_GRG where itemId='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=" + 0 + "");
            DataSet valueHolder1 = objBase.myDataSet("select " + formName + "Field," + formName + "values from VALIDATION_GRG where itemId='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=" + 1 + "");
            string[] previousCtrlType = new string[15];
            string[] previousCtrlValues = new string[15];
            string[] presentCtrlValues = new string[15];
            // previousCtrlType holds the earlier values, previousCtrlValues the latest values and
            // presentCtrlValues the latest field names. The arrays created above are replaced by
            // these splits.
            previousCtrlType = valueHolder.Tables[0].Rows[0][1].ToString().Split('$');
            previousCtrlValues = valueHolder1.Tables[0].Rows[0][1].ToString().Split('$');
            presentCtrlValues = valueHolder1.Tables[0].Rows[0][0].ToString().Split('$');
            string[] expName1 = new string[40];
            // Each position of the latest field list is compared. Both value lists must be at
            // least that long, or indexing them throws.
            for (int i = 0; i < presentCtrlValues.LongLength; i++)
            {
                if (previousCtrlType[i].ToString() != previousCtrlValues[i].ToString())
                {
                    // Mappings whose AffectedExplorerName is a single space are left out. The same
                    // step can come back for several changed fields; the duplicates are removed
                    // after the loop.
                    OleDbDataReader expRec = objBase.myReaderSelect("select distinct(AffectedExplorerName),AffectedFormname  from VALIDATION_LST where USERENTRYFIELDNAME='" + QuoteSql(presentCtrlValues[i].ToString()) + "' and USERENTRYFORMNAME='" + QuoteSql(formName) + "' and AffectedExplorerName<>' '");
                    if (expRec.HasRows)
                    {
                        while (expRec.Read())
                        {
                            // Step names are gathered across all changed fields, and the arrays
                            // grow when full. expName1
                            // keeps the matching affected form names for the accessory checks.
                            if (i1 == invalidatedExpNames.Length)
                            {
                                Array.Resize(ref invalidatedExpNames, i1 * 2);
                                Array.Resize(ref expName1, i1 * 2);
                            }
                            invalidatedExpNames[i1] = expRec[0].ToString();
                            expName1[i1] = expRec[1].ToString();
                            i1++;
                        }
                        expRec.Close();
                    }
                }
            }
            // Unused slots are null, and Distinct keeps first occurrences in order, so when the
            // array has spare slots the single null comes last. expName1 is not de-duplicated here
            // because it is only searched with Contains.
            invalidatedExpNames = invalidatedExpNames.Distinct().ToArray();
            int t = invalidatedExpNames.Distinct().Count();
            string statusStrEdit = "";
            string statusStrIns = "";
            int accFlag = 0;
            if (i1 != 0)
            {
                // Statuses are read once for the item. A step is switched only when its current
                // status is exactly "1".
                DataSet statusStat = objBase.myDataSet("select DEFAULTS,BASICENTRY,SIZING,ACTUATOR,STROKING,ACCESSORIES,DRAWING,QUALITY,MATERIALS,PRICE_STATUS from EXPLORER_GRG where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                if (statusStat.Tables[0].Rows.Count > 0)
                {
                    // t - 1 stops before that trailing null. For example, SIZING, ACTUATOR, SIZING
                    // followed by empty slots gives SIZING, ACTUATOR, null, so t = 3 and the loop
                    // covers the first two names.
                    for (int h1 = 0; h1 < t - 1; h1++)
                    {
                        // Each match appends ,NAME='2'. The leading comma is removed before the
                        // single update below.
                        if (invalidatedExpNames[h1] == "DEFAULTS" && statusStat.Tables[0].Rows[0]["DEFAULTS"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "BASICENTRY" && statusStat.Tables[0].Rows[0]["BASICENTRY"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "SIZING" && statusStat.Tables[0].Rows[0]["SIZING"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        // ACCESSORIES is tested in the else of this ACTUATOR check. That check is
                        // false whenever the name is ACCESSORIES, so it is reached like the other
                        // steps.
                        if (invalidatedExpNames[h1] == "ACTUATOR" && statusStat.Tables[0].Rows[0]["ACTUATOR"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        else if (invalidatedExpNames[h1] == "ACCESSORIES" && statusStat.Tables[0].Rows[0]["ACCESSORIES"].ToString() == "1")
                        {
                            // ACCESSORIES itself is marked only when one of CF, EXPANDER, VP or JB
                            // is 1 and a changed field maps to that accessory's form name. The
                            // form names are matched case-sensitively.
                            DataSet aExp = objBase.myDataSet("select * from Accessories_grg where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                            if (aExp.Tables[0].Rows.Count > 0)
                            {
                                if ((aExp.Tables[0].Rows[0]["CF"].ToString() == "1" && expName1.Contains("CompanionFlange")) || (aExp.Tables[0].Rows[0]["EXPANDER"].ToString() == "1" && expName1.Contains("ExpandersReducers")) || (aExp.Tables[0].Rows[0]["VP"].ToString() == "1" && expName1.Contains("valvePositioner")) || (aExp.Tables[0].Rows[0]["JB"].ToString() == "1" && expName1.Contains("JunctionBox")))
                                {
                                    statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                                    accFlag = 1;
                                }
                                // These per-accessory tests repeat the terms of the combined test
                                // above. statusStrIns therefore gets an entry exactly when accFlag
                                // is set, so the Substring below never runs on an empty string.
                                if (aExp.Tables[0].Rows[0]["CF"].ToString() == "1" && expName1.Contains("CompanionFlange"))
                                {
                                    statusStrIns = statusStrIns + ",CF=2";
                                }
                                if (aExp.Tables[0].Rows[0]["EXPANDER"].ToString() == "1" && expName1.Contains("ExpandersReducers"))
                                {
                                    statusStrIns = statusStrIns + ",EXPANDER=2";
                                }
                                if (aExp.Tables[0].Rows[0]["VP"].ToString() == "1" && expName1.Contains("valvePositioner"))
                                {
                                    statusStrIns = statusStrIns + ",VP=2";
                                }
                                if (aExp.Tables[0].Rows[0]["JB"].ToString() == "1" && expName1.Contains("JunctionBox"))
                                {
                                    statusStrIns = statusStrIns + ",JB=2";
                                }
                            }
                        }
                        if (invalidatedExpNames[h1] == "STROKING" && statusStat.Tables[0].Rows[0]["STROKING"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "QUALITY" && statusStat.Tables[0].Rows[0]["QUALITY"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "MATERIALS" && statusStat.Tables[0].Rows[0]["MATERIALS"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "DRAWING" && statusStat.Tables[0].Rows[0]["DRAWING"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        if (invalidatedExpNames[h1] == "PRICE_STATUS" && statusStat.Tables[0].Rows[0]["PRICE_STATUS"].ToString() == "1")
                            statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                    }
                }

            }
            // The step being saved is set to 1 unless it is ACCESSORIES. The status 1 row was
            // already read above, so the row-count check passes whenever this line is reached.
            if (expName != "ACCESSORIES")
            {
                if (valueHolder1.Tables[0].Rows.Count > 0)
                    statusStrEdit = statusStrEdit + "," + expName + "='" + 1 + "'";
            }
            // For example, ",SIZING='2',BASICENTRY='1'" becomes "SIZING='2',BASICENTRY='1'" and is
            // applied in one update of explorer_grg.
            if (statusStrEdit != "")
            {
                statusStrEdit = statusStrEdit.Substring(1);
                rowsAffd = objBase.myInsertUpdateDelete("update explorer_grg set " + statusStrEdit + " where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
            }
            if (accFlag == 1)
            {
                statusStrIns = statusStrIns.Substring(1);
                // The accessory flags are set to 2 in one update, for example "CF=2,VP=2".
                rowsAffd = objBase.myInsertUpdateDelete("update Accessories_grg set " + statusStrIns + " where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
            }
            #endregion

        }

        /// <summary>
        /// Writes the earlier-values row (FORMSTATUS 0) for an accessory form, but only while
        /// TableName has no row for vItemId. It returns the '$'-joined field names, which the
        /// caller passes with its values to InvalidationAccessoryStep2.
        /// </summary>
        public string InvalidationAccessoryStep1(string Values, string formName, string TableName, string vItemId)
        {
            string fieldNames = string.Empty;
            DataSet preFieldsVals = objBase.myDataSet("select distinct(USERENTRYFIELDNAME) from VALIDATION_LST where uSEReNTRYfORMnAME='" + QuoteSql(formName) + "'");
            if (preFieldsVals.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < preFieldsVals.Tables[0].Rows.Count; i++)
                {
                    fieldNames = fieldNames + "$" + preFieldsVals.Tables[0].Rows[i][0].ToString();
                }
                // The name list and the first-character trims match InvalidationSaveNext. The
                // trimmed Values is only stored here and is not returned.
                fieldNames = fieldNames.Substring(1);
                Values = Values.Substring(1);
            }

            #region update the validation_generic table
            // TableName is pasted in as a table name and must have an itemid column.
            OleDbDataReader dataRecord = objBase.myReaderSelect("Select itemid from " + TableName + " where ITEMID='" + QuoteSql(vItemId) + "'");
            // An existing row in the accessory table skips the status 0 write altogether.
            if (dataRecord.HasRows)
            {
            }
            else
            {
                // As in InvalidationSaveNext, any row for the item leads to an update of the
                // status 0 row, which matches nothing if only a status 1 row exists.
                OleDbDataReader rec = objBase.myReaderSelect("Select ITEMID from VALIDATION_GRG where ITEMID='" + QuoteSql(vItemId) + "'");
                if (rec.HasRows)
                {
                    long rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "' where itemid='" + QuoteSql(vItemId) + "' and FORMSTATUS=0");
                }
                else
                {
                    long rowsAffd = objBase.myInsertUpdateDelete("insert into VALIDATION_GRG(itemid," + formName + "Field," + formName + "values,FORMSTATUS) values('" + QuoteSql(vItemId) + "','" + QuoteSql(fieldNames) + "','" + QuoteSql(Values) + "',0)");
                }
            }
            #endregion

            return fieldNames;
        }

        /// <summary>
        /// Second half of the accessory save. fieldNames comes from InvalidationAccessoryStep1, and
        /// Values still carries its leading separator. Step1 writes under the vItemId passed to it,
        /// while this method reads and writes under GlobalClass.itemId, so both must name the same
        /// item for the status 0 row to be found.
        /// </summary>
        public void InvalidationAccessoryStep2(string fieldNames, string Values, string formName)
        {
            // Unlike InvalidationSave, the whole body runs inside a try. A missing status 0 row or
            // any other failure therefore shows a message instead of reaching the caller.
            try
            {
                // An empty Values is left empty rather than trimmed, so Substring cannot throw
                // here.
                if (Values != "")
                {
                    Values = Values.Substring(1);
                }

                #region update the validation_generic table

                long rowsAffd;
                DataSet preVals = objBase.myDataSet("Select " + formName + "Field," + formName + "values from VALIDATION_GRG where ITEMID='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
                // Same move as in InvalidationSave: the old status 1 contents, read before any
                // write, go to status 0, and the new values go to status 1.
                if (preVals.Tables[0].Rows.Count > 0)
                {
                    if (preVals.Tables[0].Rows[0][0].ToString() != "")
                    {
                        rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(preVals.Tables[0].Rows[0][0].ToString()) + "'," + formName + "values='" + QuoteSql(preVals.Tables[0].Rows[0][1].ToString()) + "' where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=0");
                        rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "' where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
                    }
                    else
                        rowsAffd = objBase.myInsertUpdateDelete("update VALIDATION_GRG set " + formName + "Field='" + QuoteSql(fieldNames) + "'," + formName + "values='" + QuoteSql(Values) + "' where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=1");
                }
                else
                    rowsAffd = objBase.myInsertUpdateDelete("insert into VALIDATION_GRG(Itemid," + formName + "Field," + formName + "values,FORMSTATUS) values('" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "','" + QuoteSql(fieldNames) + "','" + QuoteSql(Values) + "',1)");
                #endregion

                #region update explorer status if fields are invalidated
                // This array does not grow. A 41st mapping row throws, and the catch shows the
                // message, but the VALIDATION_GRG writes above have already been made and the
                // status updates below are skipped.
                string[] invalidatedExpNames = new string[40];
                int i1 = 0;
                DataSet valueHolder = objBase.myDataSet("select " + formName + "Field," + formName + "values from VALIDATION_GRG where itemId='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=" + 0 + "");
                DataSet valueHolder1 = objBase.myDataSet("select " + formName + "Field," + formName + "values from VALIDATION_GRG where itemId='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "' and FORMSTATUS=" + 1 + "");
                // These fixed sizes are replaced by the split results a few lines down.
                string[] previousCtrlType = new string[4];
                string[] previousCtrlValues = new string[4];
                string[] presentCtrlValues = new string[4];
                previousCtrlType = valueHolder.Tables[0].Rows[0][1].ToString().Split('$');
                previousCtrlValues = valueHolder1.Tables[0].Rows[0][1].ToString().Split('$');
                presentCtrlValues = valueHolder1.Tables[0].Rows[0][0].ToString().Split('$');
                string[] expName1 = new string[40];
                for (int i = 0; i < presentCtrlValues.LongLength; i++)
                {
                    if (previousCtrlType[i].ToString() != previousCtrlValues[i].ToString())
                    {
                        OleDbDataReader expRec = objBase.myReaderSelect("select distinct(AffectedExplorerName),AffectedFormName from VALIDATION_LST where USERENTRYFIELDNAME='" + QuoteSql(presentCtrlValues[i].ToString()) + "' and UserEntryFormName='" + QuoteSql(formName) + "' and AffectedExplorerName<>' '");
                        if (expRec.HasRows)
                        {
                            while (expRec.Read())
                            {
                                invalidatedExpNames[i1] = expRec[0].ToString();
                                expName1[i1] = expRec[1].ToString();
                                i1++;
                            }
                            expRec.Close();
                        }
                    }
                }
                invalidatedExpNames = invalidatedExpNames.Distinct().ToArray();
                // expName1 is de-duplicated here as well. It is only searched with Contains, so
                // removing duplicates does not change which accessories match.
                expName1 = expName1.Distinct().ToArray();
                int t = invalidatedExpNames.Distinct().Count();
                string statusStrEdit = "";
                string statusStrIns = "";
                int accFlag = 0;
                if (i1 != 0)
                {
                    DataSet statusStat = objBase.myDataSet("select DEFAULTS,BASICENTRY,SIZING,ACTUATOR,STROKING,ACCESSORIES,DRAWING,QUALITY,MATERIALS,PRICE_STATUS from EXPLORER_GRG where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                    if (statusStat.Tables[0].Rows.Count > 0)
                    {
                        // Same trailing-null reasoning as in InvalidationSave: t - 1 leaves out
                        // the null that unused slots produce.
                        for (int h1 = 0; h1 < t - 1; h1++)
                        {
                            // Here all step checks form one else-if chain, so at most one branch
                            // runs for each name.
                            if (invalidatedExpNames[h1] == "DEFAULTS" && statusStat.Tables[0].Rows[0]["DEFAULTS"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "BASICENTRY" && statusStat.Tables[0].Rows[0]["BASICENTRY"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "SIZING" && statusStat.Tables[0].Rows[0]["SIZING"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "ACTUATOR" && statusStat.Tables[0].Rows[0]["ACTUATOR"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "ACCESSORIES" && statusStat.Tables[0].Rows[0]["ACCESSORIES"].ToString() != "0")
                            {
                                // Unlike InvalidationSave, ACCESSORIES is considered whenever its
                                // status is anything other than "0". A CG flag with a cableGland
                                // mapping also counts.
                                DataSet aExp = objBase.myDataSet("select * from Accessories_grg where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                                if (aExp.Tables[0].Rows.Count > 0)
                                {
                                    // The CG term sits inside the JB parentheses, but all terms
                                    // are joined by OR, so the grouping does not change the
                                    // result.
                                    if ((aExp.Tables[0].Rows[0]["CF"].ToString() == "1" && expName1.Contains("CompanionFlange")) || (aExp.Tables[0].Rows[0]["EXPANDER"].ToString() == "1" && expName1.Contains("ExpandersReducers")) || (aExp.Tables[0].Rows[0]["VP"].ToString() == "1" && expName1.Contains("valvePositioner")) || (aExp.Tables[0].Rows[0]["JB"].ToString() == "1" && expName1.Contains("JunctionBox") || (aExp.Tables[0].Rows[0]["CG"].ToString() == "1" && expName1.Contains("cableGland"))))
                                    {
                                        statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                                        accFlag = 1;
                                    }
                                    if (aExp.Tables[0].Rows[0]["CF"].ToString() == "1" && expName1.Contains("CompanionFlange"))
                                    {
                                        statusStrIns = statusStrIns + ",CF=2";
                                    }
                                    if (aExp.Tables[0].Rows[0]["EXPANDER"].ToString() == "1" && expName1.Contains("ExpandersReducers"))
                                    {
                                        statusStrIns = statusStrIns + ",EXPANDER=2";
                                    }
                                    if (aExp.Tables[0].Rows[0]["VP"].ToString() == "1" && expName1.Contains("valvePositioner"))
                                    {
                                        statusStrIns = statusStrIns + ",VP=2";
                                    }
                                    if (aExp.Tables[0].Rows[0]["JB"].ToString() == "1" && expName1.Contains("JunctionBox"))
                                    {
                                        statusStrIns = statusStrIns + ",JB=2";
                                    }
                                    if (aExp.Tables[0].Rows[0]["CG"].ToString() == "1" && expName1.Contains("cableGland"))
                                    {
                                        statusStrIns = statusStrIns + ",CG=2";
                                    }
                                }
                            }
                            else if (invalidatedExpNames[h1] == "STROKING" && statusStat.Tables[0].Rows[0]["STROKING"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "QUALITY" && statusStat.Tables[0].Rows[0]["QUALITY"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "MATERIALS" && statusStat.Tables[0].Rows[0]["MATERIALS"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "DRAWING" && statusStat.Tables[0].Rows[0]["DRAWING"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                            else if (invalidatedExpNames[h1] == "PRICE_STATUS" && statusStat.Tables[0].Rows[0]["PRICE_STATUS"].ToString() == "1")
                                statusStrEdit = statusStrEdit + "," + invalidatedExpNames[h1] + "='" + 2 + "'";
                        }
                    }

                }

                // Unlike InvalidationSave, the step being saved is not set to 1 here; only
                // invalidated steps are written.
                if (statusStrEdit != "")
                {
                    statusStrEdit = statusStrEdit.Substring(1);
                    rowsAffd = objBase.myInsertUpdateDelete("update explorer_grg set " + statusStrEdit + " where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                }
                if (accFlag == 1)
                {
                    // statusStrIns is non-empty whenever accFlag is 1, because the per-accessory
                    // tests repeat the terms that set the flag.
                    statusStrIns = statusStrIns.Substring(1);
                    rowsAffd = objBase.myInsertUpdateDelete("update Accessories_grg set " + statusStrIns + " where itemid='" + QuoteSql(Convert.ToString(GlobalClass.itemId)) + "'");
                }

                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }


        }

        /// <summary>
        /// This function returns word for the digit sent
        /// </summary>
        /// <param name="vDigit"></param>
        /// <returns></returns>
        public string GetWordForDigit(int vDigit)
        {
            // Looks up fixed English words for 0 to 100, and any other number returns an empty
            // string. ConvertToWordsFromDigit only passes single digits or two-digit groups, so
            // its calls stay within 0 to 99.
            string vWordForDigit = "";
            switch (vDigit)
            {
                case 0:
                    vWordForDigit = "Zero";
                    break;
                case 1:
                    vWordForDigit = "One";
                    break;
                case 2:
                    vWordForDigit = "Two";
                    break;
                case 3:
                    vWordForDigit = "Three";
                    break;
                case 4:
                    vWordForDigit = "Four";
                    break;
                case 5:
                    vWordForDigit = "Five";
                    break;
                case 6:
                    vWordForDigit = "Six";
                    break;
                case 7:
                    vWordForDigit = "Seven";
                    break;
                case 8:
                    vWordForDigit = "Eight";
                    break;
                case 9:
                    vWordForDigit = "Nine";
                    break;
                case 10:
                    vWordForDigit = "Ten";
                    break;
                case 11:
                    vWordForDigit = "Eleven";
                    break;
                case 12:
                    vWordForDigit = "Twelve";
                    break;
                case 13:
                    vWordForDigit = "Thirteen";
                    break;
                case 14:
                    vWordForDigit = "Fourteen";
                    break;
                case 15:
                    vWordForDigit = "Fifteen";
                    break;
                case 16:
                    vWordForDigit = "Sixteen";
                    break;
                case 17:
                    vWordForDigit = "Seventeen";
                    break;
                case 18:
                    vWordForDigit = "Eighteen";
                    break;
                case 19:
                    vWordForDigit = "Ninteen";
                    break;
                case 20:
                    vWordForDigit = "Twenty";
                    break;
                case 21:
                    vWordForDigit = "Twenty One";
                    break;
                case 22:
                    vWordForDigit = "Twenty Two";
                    break;
                case 23:
                    vWordForDigit = "Twenty Three";
                    break;
                case 24:
                    vWordForDigit = "Twenty Four";
                    break;
                case 25:
                    vWordForDigit = "Twenty Five";
                    break;
                case 26:
                    vWordForDigit = "Twenty Six";
                    break;
                case 27:
                    vWordForDigit = "Twenty Seven";
                    break;
                case 28:
                    vWordForDigit = "Twenty Eight";
                    break;
                case 29:
                    vWordForDigit = "Twenty Nine";
                    break;
                case 30:
                    vWordForDigit = "Thirty";
                    break;
                case 31:
                    vWordForDigit = "Thirty One";
                    break;
                case 32:
                    vWordForDigit = "Thirty Two";
                    break;
                case 33:
                    vWordForDigit = "Thirty Three";
                    break;
                case 34:
                    vWordForDigit = "Thirty Four";
                    break;
                case 35:
                    vWordForDigit = "Thirty Five";
                    break;
                case 36:
                    vWordForDigit = "Thirty Six";
                    break;
                case 37:
                    vWordForDigit = "Thirty Seven";
                    break;
                case 38:
                    vWordForDigit = "Thirty Eight";
                    break;
                case 39:
                    vWordForDigit = "Thirty Nine";
                    break;
                case 40:
                    vWordForDigit = "Fourty";
                    break;
                case 41:
                    vWordForDigit = "Fourty One";
                    break;
                case 42:
                    vWordForDigit = "Fourty Two";
                    break;
                case 43:
                    vWordForDigit = "Fourty Three";
                    break;
                case 44:
                    vWordForDigit = "Fourty Four";
                    break;
                case 45:
                    vWordForDigit = "Fourty Five";
                    break;
                case 46:
                    vWordForDigit = "Fourty Six";
                    break;
                case 47:
                    vWordForDigit = "Fourty Seven";
                    break;
                case 48:
                    vWordForDigit = "Fourty Eight";
                    break;
                case 49:
                    vWordForDigit = "Fourty Nine";
                    break;
                case 50:
                    vWordForDigit = "Fifty";
                    break;
                case 51:
                    vWordForDigit = "Fifty One";
                    break;
                case 52:
                    vWordForDigit = "Fifty Two";
                    break;
                case 53:
                    vWordForDigit = "Fifty Three";
                    break;
                case 54:
                    vWordForDigit = "Fifty Four";
                    break;
                case 55:
                    vWordForDigit = "Fifty Five";
                    break;
                case 56:
                    vWordForDigit = "Fifty Six";
                    break;
                case 57:
                    vWordForDigit = "Fifty Seven";
                    break;
                case 58:
                    vWordForDigit = "Fifty Eight";
                    break;
                case 59:
                    vWordForDigit = "Fifty Nine";
                    break;
                case 60:
                    vWordForDigit = "Sixty";
                    break;
                case 61:
                    vWordForDigit = "Sixty One";
                    break;
                case 62:
                    vWordForDigit = "Sixty Two";
                    break;
                case 63:
                    vWordForDigit = "Sixty Three";
                    break;
                case 64:
                    vWordForDigit = "Sixty Four";
                    break;
                case 65:
                    vWordForDigit = "Sixty Five";
                    break;
                case 66:
                    vWordForDigit = "Sixty Six";
                    break;
                case 67:
                    vWordForDigit = "Sixty Seven";
                    break;
                case 68:
                    vWordForDigit = "Sixty Eight";
                    break;
                case 69:
                    vWordForDigit = "Sixty Nine";
                    break;
                case 70:
                    vWordForDigit = "Seventy";
                    break;
                case 71:
                    vWordForDigit = "Seventy One";
                    break;
                case 72:
                    vWordForDigit = "Seventy Two";
                    break;
                case 73:
                    vWordForDigit = "Seventy Three";
                    break;
                case 74:
                    vWordForDigit = "Seventy Four";
                    break;
                case 75:
                    vWordForDigit = "Seventy Five";
                    break;
                case 76:
                    vWordForDigit = "Seventy Six";
                    break;
                case 77:
                    vWordForDigit = "Seventy Seven";
                    break;
                case 78:
                    vWordForDigit = "Seventy Eight";
                    break;
                case 79:
                    vWordForDigit = "Seventy Nine";
                    break;
                case 80:
                    vWordForDigit = "Eighty";
                    break;
                case 81:
                    vWordForDigit = "Eighty One";
                    break;
                case 82:
                    vWordForDigit = "Eighty Two";
                    break;
                case 83:
                    vWordForDigit = "Eighty Three";
                    break;
                case 84:
                    vWordForDigit = "Eighty Four";
                    break;
                case 85:
                    vWordForDigit = "Eighty Five";
                    break;
                case 86:
                    vWordForDigit = "Eighty Six";
                    break;
                case 87:
                    vWordForDigit = "Eighty Seven";
                    break;
                case 88:
                    vWordForDigit = "Eighty Eight";
                    break;
                case 89:
                    vWordForDigit = "Eighty Nine";
                    break;
                case 90:
                    vWordForDigit = "Ninety";
                    break;
                case 91:
                    vWordForDigit = "Ninety One";
                    break;
                case 92:
                    vWordForDigit = "Ninety Two";
                    break;
                case 93:
                    vWordForDigit = "Ninety Three";
                    break;
                case 94:
                    vWordForDigit = "Ninety Four";
                    break;
                case 95:
                    vWordForDigit = "Ninety Five";
                    break;
                case 96:
                    vWordForDigit = "Ninety Six";
                    break;
                case 97:
                    vWordForDigit = "Ninety Seven";
                    break;
                case 98:
                    vWordForDigit = "Ninety Eight";
                    break;
                case 99:
                    vWordForDigit = "Ninety Nine";
                    break;
                case 100:
                    vWordForDigit = "Hundred";
                    break;

            }


            return vWordForDigit;
        }

        /// <summary>
        /// This function will recieve Rs in digit and convert to Rs in words
        /// </summary>
        /// <param name="vAllDigitsinRs"></param>
        /// <param name="Qcatgry"></param>
        /// <returns></returns>
        public string ConvertToWordsFromDigit(string vAllDigitsinRs, string Qcatgry)
        {
            // Spells an amount in Indian grouping: the last two digits, then hundreds, thousands,
            // lakhs and crores, each group built from right to left and put in front of what is
            // already built. Example: "1234.5" gives "One Thousand Two hundred and Thirty Four
            // Rupees . And Fifty Paisa Only" when Qcatgry is "d".
            string vWordsForRs = "";
            string vBeforeDecimalPointDigits = "";
            string vAfterDecimalPointDigits = "";
            // vDecimalPointDigitIndex ends up as the count of digits before the point. Every group
            // position below counts back from it.
            int vDecimalPointDigitIndex = 0;

            // Only the first two digits after the point are kept, and a single digit is read as
            // tens. So ".5" becomes "50" and is spelled "Fifty", and ".567" becomes "56".
            if (vAllDigitsinRs.Contains("."))
            {
                //Get the position of the decimal point
                int vDecimalPointDigititivePos = vAllDigitsinRs.IndexOf('.');

                //Seperate into 2 digits
                vBeforeDecimalPointDigits = vAllDigitsinRs.Substring(0, vDecimalPointDigititivePos);
                string vAfterDecimalPoint = vAllDigitsinRs.Substring((vDecimalPointDigititivePos + 1), (vAllDigitsinRs.Length - (vDecimalPointDigititivePos + 1)));
                // For example, "7.05" keeps "05", which is read as 5 and spelled "Five" before
                // Paisa.
                if (vAfterDecimalPoint.Length >= 2)
                {
                    vAfterDecimalPointDigits = vAllDigitsinRs.Substring((vDecimalPointDigititivePos + 1), 2);
                }
                else if (vAfterDecimalPoint.Length < 2)
                {
                    // A point with nothing after it, as in "5.", makes this Substring throw, and
                    // the method has no catch.
                    vAfterDecimalPointDigits = vAllDigitsinRs.Substring((vDecimalPointDigititivePos + 1), 1) + "0";
                }
                vDecimalPointDigitIndex = vDecimalPointDigititivePos;
            }
            else
            {
                vBeforeDecimalPointDigits = vAllDigitsinRs;
                // With no point there is no fraction, so the Paisa part is skipped later.
                vAfterDecimalPointDigits = "0";
                vDecimalPointDigitIndex = vBeforeDecimalPointDigits.Length;
            }
            // More than ten digits before the point skips all the wording, and an empty string is
            // returned. The inner test repeats this outer one.
            if (vDecimalPointDigitIndex <= 10)
            {
                if (vDecimalPointDigitIndex <= 10)
                {
                    string vDigitForUnitValue = "";
                    // The unit group is the last two digits, or the only digit of a one-digit
                    // amount. With no digits at all, as for "" or ".5", the group stays empty and
                    // Convert.ToInt16 throws.
                    if (vDecimalPointDigitIndex > 1)
                    {
                        vDigitForUnitValue = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 2);
                    }
                    else if (vDecimalPointDigitIndex == 1)
                    {
                        vDigitForUnitValue = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 1);
                    }
                    // A zero group adds no words, so "1000" yields "One Thousand " with nothing
                    // for the units.
                    if (Convert.ToInt16(vDigitForUnitValue) != 0)
                    {
                        vWordsForRs = GetWordForDigit(Convert.ToInt16(vDigitForUnitValue));
                    }

                    //For taking hundreds digit
                    if (vDecimalPointDigitIndex > 2)
                    {
                        // The hundreds digit is the third from the right. "and" joins it to a
                        // non-empty unit group, so "205" gives "Two hundred and Five".
                        string vHundredDigit = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 3, 1);
                        if (vHundredDigit != "0")
                        {
                            string vWordForDigit = GetWordForDigit(Convert.ToInt16(vHundredDigit));
                            if (vWordsForRs != "")
                            {
                                vWordsForRs = vWordForDigit + " hundred and " + vWordsForRs;
                            }
                            else if (vWordsForRs == "")
                            {
                                vWordsForRs = vWordForDigit + " hundred";
                            }
                        }

                        //For taking thousands
                        if (vDecimalPointDigitIndex > 3)
                        {
                            string vThirdFourthDigit = "";
                            // The thousands group is one digit for a four-digit amount and
                            // otherwise two digits, taken from the fifth and fourth places from
                            // the right.
                            if (vDecimalPointDigitIndex <= 4)
                            {
                                vThirdFourthDigit = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 4, 1);
                            }
                            else
                            {
                                //this happens when we are dealing with 5 digits first two left are for thousands place
                                vThirdFourthDigit = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 5, 2);
                            }
                            // Each higher group is put in front of the words already built, so the
                            // text grows from right to left.
                            if (Convert.ToInt16(vThirdFourthDigit) != 0)
                            {
                                string vWordForDigit = GetWordForDigit(Convert.ToInt16(vThirdFourthDigit));
                                vWordsForRs = vWordForDigit + " Thousand " + vWordsForRs;
                            }

                            //for taking lakhs
                            if (vDecimalPointDigitIndex > 5)
                            {
                                string vSixSevenDigit = "";
                                // Lakhs use the sixth and seventh places from the right, following
                                // the same rule.
                                if (vDecimalPointDigitIndex <= 6)
                                {
                                    vSixSevenDigit = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 6, 1);
                                }
                                else
                                {
                                    vSixSevenDigit = vBeforeDecimalPointDigits.Substring(vDecimalPointDigitIndex - 7, 2);
                                }
                                if (Convert.ToInt16(vSixSevenDigit) != 0)
                                {
                                    string vWordForDigit = GetWordForDigit(Convert.ToInt16(vSixSevenDigit));
                                    vWordsForRs = vWordForDigit + " Lakh " + vWordsForRs;
                                }

                                //for taking crores
                                if (vDecimalPointDigitIndex > 7)
                                {
                                    string vSevenDigit = "";
                                    // Everything to the left of the seventh place from the right
                                    // is the crore part, at most three digits since no more than
                                    // ten reach this point. For example, 12345678 gives crore part
                                    // "1" and reads "One Crore Twenty Three Lakh Fourty Five
                                    // Thousand Six hundred and Seventy Eight".
                                    vSevenDigit = vBeforeDecimalPointDigits.Substring(0, vDecimalPointDigitIndex - 7);
                                    if (vSevenDigit != "0")
                                    {
                                        string vCroreWord = "";
                                        int length = vSevenDigit.Length;
                                        string valueCheckLength = "";
                                        // The crore part is spelled like a number below a
                                        // thousand: first its last two digits, then its hundreds
                                        // digit joined with "and".
                                        if (length > 1)
                                        {
                                            valueCheckLength = vSevenDigit.Substring(length - 2);
                                        }
                                        else if (length == 1)
                                        {
                                            valueCheckLength = vSevenDigit.Substring(length - 1);
                                        }
                                        if (Convert.ToInt16(valueCheckLength) != 0)
                                        {
                                            vCroreWord = GetWordForDigit(Convert.ToInt16(valueCheckLength));

                                        }
                                        if (length > 2)
                                        {
                                            string valueHundred = vSevenDigit.Substring(length - 3, 1);
                                            if (Convert.ToInt16(valueHundred) != 0)
                                            {
                                                string hundredWord = GetWordForDigit(Convert.ToInt16(valueHundred));
                                                if (vCroreWord != "")
                                                {
                                                    vCroreWord = hundredWord + " hundred and " + vCroreWord;
                                                }
                                                else if (vCroreWord == "")
                                                {
                                                    vCroreWord = hundredWord + " hundred";
                                                }
                                            }
                                        }
                                        vWordsForRs = vCroreWord + " Crore " + vWordsForRs;


                                    }

                                }
                            }

                        }
                    }
                    // Qcatgry picks the currency word case-insensitively: "d" adds Rupees, "e"
                    // adds US dollars, and anything else adds none. A null Qcatgry throws here.
                    if (Qcatgry.ToLower() == "d")
                    {
                        vWordsForRs = vWordsForRs + " Rupees ";
                    }
                    else if (Qcatgry.ToLower() == "e")
                    {
                        vWordsForRs = vWordsForRs + " US dollars ";
                    }



                    // The two fraction digits are spelled and followed by Paisa whichever currency
                    // was chosen. A zero fraction adds nothing before "Only".
                    if (Convert.ToInt16(vAfterDecimalPointDigits) != 0)
                    {
                        string vWordForDigit = GetWordForDigit(Convert.ToInt16(vAfterDecimalPointDigits));
                        vWordsForRs = vWordsForRs + ". And " + vWordForDigit + " Paisa ";
                    }
                    vWordsForRs = vWordsForRs + "Only";

                }
            }
            return vWordsForRs;
        }

        /// <summary>
        /// This function is for checking certification and upadating the full certification short form
        /// </summary>
        /// <param name="longCertification"></param>
        /// <returns></returns>
        public string CertificationCodeInSpec(string longCertification)
        {
            // Shortens a certification text by taking known phrases off its front in a fixed order
            // and appending their abbreviations; whatever is left is appended last. For example,
            // "Ex d IIA,IIB,T3 Weather Proof" gives "Exd IIB,T3 WP ".
            string shortCert = string.Empty;
            try
            {
                // Each Replace removes every occurrence of the phrase, not only the leading one,
                // and Trim drops the spaces left behind.
                if (longCertification.StartsWith("Intrinsically Safe"))
                {
                    shortCert = "Intr.safe ";
                    longCertification = longCertification.Replace("Intrinsically Safe", "").Trim();
                }
                // Only one protection prefix from this chain is taken: the first that matches.
                if (longCertification.StartsWith("Ex ib"))
                {
                    shortCert += "Exib";
                    longCertification = longCertification.Replace("Ex ib", "").Trim();
                }
                else if (longCertification.StartsWith("Ex ia"))
                {
                    shortCert += "Exia";
                    longCertification = longCertification.Replace("Ex ia", "").Trim();
                }
                else if (longCertification.StartsWith("Ex d"))
                {
                    shortCert += "Exd";
                    longCertification = longCertification.Replace("Ex d", "").Trim();
                }
                else if (longCertification.StartsWith("Exn"))
                {
                    shortCert += "Exn";
                    longCertification = longCertification.Replace("Ex n", "").Trim();
                }
                else if (longCertification.StartsWith("Ex m"))
                {
                    shortCert += "Exm";
                    longCertification = longCertification.Replace("Ex m", "").Trim();
                }
                // The full list "IIA,IIB,IIC" is tested before its prefix "IIA,IIB", which would
                // otherwise match it and leave ",IIC" behind. Both lists shorten to their highest
                // group.
                if (longCertification.StartsWith("IIA,IIB,IIC"))
                {
                    shortCert += " IIC";
                    longCertification = longCertification.Replace("IIA,IIB,IIC", "").Trim();
                }
                else if (longCertification.StartsWith("IIA,IIB"))
                {
                    shortCert += " IIB";
                    longCertification = longCertification.Replace("IIA,IIB", "").Trim();
                }
                else if (longCertification.StartsWith("IIC"))
                {
                    shortCert += " IIC";
                    longCertification = longCertification.Replace("IIC", "").Trim();
                }
                // A leading comma and T plus one more character is copied as it stands, for
                // example ",T4". A rest of just ",T" makes Substring throw, and the catch returns
                // what was built so far.
                if (longCertification.StartsWith(",T"))
                {
                    shortCert += longCertification.Substring(0, 3);
                    longCertification = longCertification.Replace(longCertification.Substring(0, 3), "").Trim();
                }
                if (longCertification.StartsWith("with"))
                {
                    shortCert += " with";
                    longCertification = longCertification.Replace("with", "").Trim();
                }
                if (longCertification.StartsWith("Weather Proof"))
                {
                    shortCert += " WP ";
                    longCertification = longCertification.Replace("Weather Proof", "").Trim();
                }
                // After Explosion Proof, a second protection prefix and gas group are handled by
                // the checks that follow.
                if (longCertification.StartsWith("Explosion Proof"))
                {
                    shortCert += " Ex.prf ";
                    longCertification = longCertification.Replace("Explosion Proof", "").Trim();
                }
                if (longCertification.StartsWith("Ex d"))
                {
                    shortCert += "Ex d";
                    longCertification = longCertification.Replace("Ex d", "").Trim();
                }
                // Here the shorter list is tested first, so the full list is excluded explicitly.
                if (longCertification.StartsWith("IIA,IIB") && !longCertification.StartsWith("IIA,IIB,IIC"))
                {
                    shortCert += " IIB ";
                    longCertification = longCertification.Replace("IIA,IIB", "").Trim();
                }
                if (longCertification.StartsWith("IIA,IIB,IIC"))
                {
                    shortCert += " IIC ";
                    longCertification = longCertification.Replace("IIA,IIB,IIC", "").Trim();
                }
                // Enclosure is shortened wherever it appears in the rest of the text.
                if (longCertification.Contains("Enclosure"))
                {
                    longCertification = longCertification.Replace("Enclosure", "Encl");
                }
                // The rest is appended with no separator. For example, "Intrinsically Safe Ex ia
                // IIC,T4 Enclosure" gives "Intr.safe Exia IIC,T4Encl".
                shortCert += longCertification;

            }
            catch (Exception e)
            {
                // A null text fails at the first StartsWith and returns an empty string after the
                // message. Any other exception returns the part built so far.
                MessageBox.Show(e.Message.ToString());
            }

            return shortCert;
        }
    }
}
