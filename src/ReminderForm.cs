/*
 * Shows the current user's reminders four at a time in read-only rich text boxes, and can write a
 * recipient's Accepted/Rejected/Remind me later choice back to YearPlanner_Grg. On load the four
 * boxes are put in an array, then matching planner rows are filtered into an in-memory table that
 * the Next and Back links page through. The paging position is kept only in the two link labels'
 * text, such as "Next 5-9 >>", which each handler parses to pick rows and then rewrites for the
 * following page. Shared notes keep recipients and their status codes as parallel '/'-separated
 * lists that the helpers read and update by position.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class ReminderForm : Form
    {
        ClassBase objBase = new ClassBase();
        /// <summary>
        /// Holds the reminders due today, one row per note, built once by GetTodaysReminders and
        /// read by both paging handlers; its columns are Note_Id, Notes, PreparedBy, Target_date
        /// and Status.
        /// </summary>
        DataTable dtAllReminders = new DataTable();
        /// <summary>
        /// The four display boxes in screen order; slot i shows the i-th row of the current page,
        /// and the slots stay null until ReminderForm_Load fills them.
        /// </summary>
        RichTextBox[] ArrTxtReminders = new RichTextBox[4];
        public ReminderForm()
        {
            InitializeComponent();
        }
        #region UDFS
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the updated User_Status string for a note. Shared_To and User_Status are split on
        /// '/' and matched by index, so the current user's code is replaced at the position where
        /// their id appears. Example: assigned "u1/u2", status "2/1", user u2, choice "Rejected"
        /// gives "2/0".
        /// </summary>
        private string GetUserStatus(string vcmbStats, string vAssignedTo, string vTableUserStatus)
        {
            string passUserStatus = "";
            string[] UserId = new string[2];
            string[] UserStatus = new string[2];
            UserId = vAssignedTo.Split('/');
            UserStatus = vTableUserStatus.Split('/');

            // Codes are "1" Accepted, "0" Rejected, "2" Remind me later; any other combo text
            // leaves the code empty, which is then written into the user's slot.
            string PassStat = "";
            if (vcmbStats == "Accepted")
            {
                PassStat = "1";
            }
            else if (vcmbStats == "Rejected")
            {
                PassStat = "0";
            }
            else if(vcmbStats=="Remind me later")
            {
                PassStat = "2";
            }
            for (int j = 0; j < UserId.Length; j++)
            {
                if (UserId[j] == GlobalClass.userId)
                {
                    UserStatus[j] = PassStat;
                }
            }
            // Rejoins the codes with a leading '/' on every part, which the next step strips off.
            for (int j = 0; j < UserStatus.Length; j++)
            {
                passUserStatus = passUserStatus + "/" + UserStatus[j];
            }
            if (passUserStatus.StartsWith("/"))
            {
                passUserStatus = passUserStatus.Substring(1);
            }
            return passUserStatus;
        }

        /// <summary>
        /// Reverse of GetUserStatus: finds the current user's position in the shared list and turns
        /// their code back into combo text. It returns "" when the user is absent or the code is
        /// not 0, 1 or 2; if the id occurs more than once, the last match wins.
        /// </summary>
        private string SetCmbStatusFromSavedData(string vTempStat, string vTempSharedUser)
        {
            string  strStatus="";
            string[] UserId = new string[2];
            string[] UserStatus = new string[2];
            UserId = vTempSharedUser.Split('/');
            UserStatus = vTempStat.Split('/');
            for (int j = 0; j < UserId.Length; j++)
            {
                if (UserId[j] == GlobalClass.userId)
                {
                    if (UserStatus[j] == "0")
                    {
                        strStatus = "Rejected";
                    }
                    else if (UserStatus[j] == "1")
                    {
                        strStatus = "Accepted";
                    }
                    else if (UserStatus[j] == "2")
                    {
                        strStatus = "Remind me later";
                    }
                }
            }
            return strStatus;
        }
        private void GetTodaysReminders()
        {
            // Empties any earlier results so rows are not added twice.
            if (dtAllReminders.Rows.Count > 0)
            {
                dtAllReminders.Rows.Clear();
            }
            string SystemDate = DateTime.Now.ToShortDateString();
            // LIKE '%id%' is a substring match and can return notes shared with other ids that
            // contain this one; the exact per-user check below works on the split list instead.
            DataTable dtSch = objBase.myDataTable("select * from YearPlanner_Grg where User_Id='" + SqlEscape(GlobalClass.userId) + "' or Shared_To like '%" + SqlEscape(GlobalClass.userId) + "%'");
            if (dtSch.Rows.Count > 0)
            {
                dtAllReminders.Columns.Add("Note_Id");
                dtAllReminders.Columns.Add("Notes");
                dtAllReminders.Columns.Add("PreparedBy");
                dtAllReminders.Columns.Add("Target_date");
                dtAllReminders.Columns.Add("Status");
                for (int i = 0; i < dtSch.Rows.Count; i++)
                {
                    // Set to 1 when the note may be shown. A note shared by someone else ("S" and
                    // not owned by this user) is shown only if this user's status in it is "2"
                    // (Remind me later); individual notes and the user's own notes are always
                    // eligible.
                    int checkUserStat = 0;
                    if (dtSch.Rows[i]["Calendar_Status"].ToString() == "S" && dtSch.Rows[i]["User_Id"].ToString() != GlobalClass.userId)
                    {
                        string SharedUSers = dtSch.Rows[i]["Shared_To"].ToString();
                        string vSharedUsersStatus = dtSch.Rows[i]["User_Status"].ToString();
                        string[] sharedUsersList = new string[2];
                        string[] sharedUsersStats = new string[2];
                        sharedUsersList = SharedUSers.Split('/');
                        sharedUsersStats = vSharedUsersStatus.Split('/');
                        for (int j = 0; j < sharedUsersList.Length; j++)
                        {
                            if (sharedUsersList[j] == GlobalClass.userId)
                            {
                                if (sharedUsersStats[j] == "2")
                                {
                                    checkUserStat = 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        checkUserStat = 1;
                    }
                    DateTime db_targetDate = Convert.ToDateTime(dtSch.Rows[i]["Target_date"].ToString());
                    DateTime remindOn = Convert.ToDateTime(dtSch.Rows[i]["Remind_On"].ToString());
                    // Only the date parts are compared, with the time of day removed, so the
                    // comparisons work on whole days.
                    string db_Date = db_targetDate.ToString("dd/MM/yyyy");
                    // check2 >= 0 means today is on or after the remind date, and check1 >= 0
                    // means the target date has not passed. Example: Remind_On the 10th, target
                    // the 15th: shown from the 10th to the 15th, hidden on the 9th and on the
                    // 16th.
                    int check2 = DateTime.Compare(Convert.ToDateTime(SystemDate), remindOn.Date);
                    int check1 = DateTime.Compare(db_targetDate.Date, Convert.ToDateTime(SystemDate));
                    if (check1 >= 0 && check2 >= 0 && checkUserStat == 1)
                     {
                        DataRow drow = dtAllReminders.NewRow();
                        drow[0] = dtSch.Rows[i]["Note_Id"].ToString();
                        drow[1] = dtSch.Rows[i]["Notes"].ToString();
                        // Rows the user owns show "me" as preparer; otherwise the owner's id is
                        // shown in the shared caption.
                        if (dtSch.Rows[i]["User_Id"].ToString() == GlobalClass.userId)
                        {
                            drow[2] = "me";
                        }
                        else
                        {
                            drow[2] = dtSch.Rows[i]["User_Id"].ToString();
                        }
                        drow[3] = db_Date;
                        drow[4] = dtSch.Rows[i]["Calendar_Status"].ToString();
                        dtAllReminders.Rows.Add(drow);
                    }
                }
            }
            if (dtAllReminders.Rows.Count > 0)
            {
                // Fills only the first page of four boxes; later rows wait for the Next link.
                for (int i = 0; i < dtAllReminders.Rows.Count; i++)
                {
                    if (i < 4)
                    {
                        string txt = "";
                        string txt1 = "";
                        txt = dtAllReminders.Rows[i]["Notes"].ToString();
                        txt = txt + "\n Target Date : "+ dtAllReminders.Rows[i]["Target_date"].ToString();
                        if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "i")
                        {
                            txt1 = "Individual Schedule";
                            txt = txt + "\n ( " + txt1 + " )";
                        }
                        else if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "s")
                        {
                            txt1 = "Shared Schedule By :";
                            txt = txt + "\n ( " + txt1 + dtAllReminders.Rows[i]["PreparedBy"].ToString() + ")";
                        }
                        ArrTxtReminders[i].Text = txt;
                    }
                }
                // The link text carries the next page range, starting at reminder 5. The upper
                // number is exclusive in effect, so "5-9" shows reminders 5 to 8.
                if (dtAllReminders.Rows.Count > 4)
                {
                    lnkLblNextReminder.Visible = true;
                    lnkLblNextReminder.Text = "Next " + 5 + "-" + 9 + " >>";
                }
            }
        }

        #endregion

        private void ReminderForm_Load(object sender, EventArgs e)
        {
            // The array must be filled before GetTodaysReminders, which writes through it; done in
            // Load because the controls exist only after InitializeComponent.
            ArrTxtReminders[0] = rtbRemind1;
            ArrTxtReminders[1] = rtbRemind2;
            ArrTxtReminders[2] = rtbRemind3;
            ArrTxtReminders[3] = rtbRemind4;

            GetTodaysReminders();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Grid cell indexes follow the column order: 0 NoteId, 2 Prepared By, 4 Status combo,
            // 5 Shared To, 6 Shared Users Status.
            for (int i = 0; i < dgvNote.Rows.Count; i++)
            {
                // Rows the current user prepared are skipped, so only a recipient's own status
                // slot is written back, and only when a status was picked in the combo.
                if (dgvNote.Rows[i].Cells[2].Value.ToString() != "me")//only if ShareTo Gridview receiver use this code.ignoring codes for sender(cur user)
                {
                    if (dgvNote.Rows[i].Cells[4].Value != null)
                    {
                        string userStatus = GetUserStatus(dgvNote.Rows[i].Cells[4].Value.ToString(), dgvNote.Rows[i].Cells[5].Value.ToString(), dgvNote.Rows[i].Cells[6].Value.ToString());
                        objBase.myInsertUpdateDelete("update YearPlanner_Grg set User_Status='" + SqlEscape(userStatus) + "' where Note_Id='" + SqlEscape(dgvNote.Rows[i].Cells[0].Value) + "'");
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves forward one page of four. The boxes are cleared first so a short last page leaves
        /// the unused boxes blank; any parse or index error is shown in a message box.
        /// </summary>
        private void lnkLblNextReminder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblBackReminder.Visible = true;
                rtbRemind1.Text = "";
                rtbRemind2.Text = "";
                rtbRemind3.Text = "";
                rtbRemind4.Text = "";
                if (lnkLblNextReminder.Text != "")
                {
                    // Parses "Next 5-9 >>": the first number starts at index 5 and ends before
                    // '-', and the second runs from after '-' to the space before '>'. This gives
                    // 5 and 9, and still works for multi-digit ranges such as "Next 13-17 >>".
                    int lnkText1 = lnkLblNextReminder.Text.IndexOf('-');
                    int lnkText2 = lnkLblNextReminder.Text.IndexOf('>');

                    int getVar1 = Convert.ToInt16(lnkLblNextReminder.Text.Substring(5, lnkText1 - 5));//5
                    int textLen = (lnkText2 - 1) - (lnkText1 + 1);
                    int getVar2 = Convert.ToInt16(lnkLblNextReminder.Text.Substring(lnkText1 + 1, textLen));//9

                    // The Back link gets the page just before this one, e.g. "<<Back 1-5" when
                    // moving to 5-9.
                    int getBacklbl1 = getVar1 - 4;
                    int getBacklbl2 = getVar2 - 4;

                    lnkLblBackReminder.Text = "<<Back " +getBacklbl1+ "-"+getBacklbl2;
                    int arrCount = 0;
                    if (dtAllReminders.Rows.Count > 0)
                    {
                        // Row indexes are zero-based, so "5-9" shows rows 4 to 7, and arrCount
                        // fills boxes 0 to 3 in order.
                        for (int i = getVar1 - 1; i < dtAllReminders.Rows.Count; i++)
                        {
                            if (i < getVar2 - 1)
                            {
                                string txt = "";
                                string txt1 = "";
                                txt = dtAllReminders.Rows[i]["Notes"].ToString();
                                txt = txt + "\n Target Date : " + dtAllReminders.Rows[i]["Target_date"].ToString();
                                if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "i")
                                {
                                    txt1 = "Individual Schedule";
                                    txt = txt + "\n ( " + txt1 + " )";
                                }
                                else if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "s")
                                {
                                    txt1 = "Shared Schedule By :";
                                    txt = txt + "\n ( " + txt1 + dtAllReminders.Rows[i]["PreparedBy"].ToString() + ")";
                                }
                                ArrTxtReminders[arrCount].Text = txt;
                                arrCount++;
                            }
                        }
                        // A further page exists only when row getVar2 exists. With 8 reminders, 8
                        // >= 9 fails and Next hides; with 9 reminders it becomes "Next 9-13 >>"
                        // and that page shows the ninth reminder alone.
                        if (dtAllReminders.Rows.Count >= getVar2)
                        {
                            getVar1 = getVar1+4;
                            getVar2 = getVar2+4;
                            lnkLblNextReminder.Text = "Next "+getVar1+"-"+getVar2+" >>";
                        }
                        else
                        {
                            lnkLblNextReminder.Text = "";
                            lnkLblNextReminder.Visible = false; 
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves back one page, the mirror of the Next handler. It restores Next to the range just
        /// after the one shown, and hides Back once the first page is reached.
        /// </summary>
        private void lnkLblBackReminder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblNextReminder.Visible = true;
                rtbRemind1.Text = "";
                rtbRemind2.Text = "";
                rtbRemind3.Text = "";
                rtbRemind4.Text = "";
                if (lnkLblBackReminder.Text != "")
                {
                    int strTStart = lnkLblBackReminder.Text.IndexOf('-');
                    // "<<Back " is seven characters, so the first number starts at index 7 and
                    // ends at '-'; the second number runs to the end of the text.
                    int getVar1 = Convert.ToInt16(lnkLblBackReminder.Text.Substring(7, strTStart - 7));
                    int getVar2 = Convert.ToInt16(lnkLblBackReminder.Text.Substring(strTStart+1, lnkLblBackReminder.Text.Length - (strTStart+1)));

                    int getNextlbl1, getNextlbl2;
                    getNextlbl1 = getVar1 + 4;
                    getNextlbl2 = getVar2 + 4;
                    lnkLblNextReminder.Text = "Next "+getNextlbl1 + "-" +getNextlbl2+" >>";
                    int TxArrCount = 0;
                    if (dtAllReminders.Rows.Count > 0)
                    {
                        for (int i = getVar1 - 1; i < dtAllReminders.Rows.Count; i++)
                        {
                            // The i >= 0 check guards against a range starting below 1. Only rows
                            // getVar1 to getVar2 - 1 are shown, e.g. "<<Back 1-5" shows reminders
                            // 1 to 4.
                            if (i >= 0 && i < getVar2 - 1)
                            {
                                string txt = "";
                                string txt1 = "";
                                txt = dtAllReminders.Rows[i]["Notes"].ToString();
                                txt = txt + "\n Target Date : " + dtAllReminders.Rows[i]["Target_date"].ToString();
                                if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "i")
                                {
                                    txt1 = "Individual Schedule";
                                    txt = txt + "\n ( " + txt1 + " )";
                                }
                                else if (dtAllReminders.Rows[i]["Status"].ToString().ToLower() == "s")
                                {
                                    txt1 = "Shared Schedule By :";
                                    txt = txt + "\n ( " + txt1 + dtAllReminders.Rows[i]["PreparedBy"].ToString() + ")";
                                }
                                ArrTxtReminders[TxArrCount].Text = txt;
                                TxArrCount++;
                            }
                        }

                        // With "<<Back 1-5" the first page has just been shown, so Back is hidden.
                        // With "<<Back 5-9" it steps down to "<<Back 1-5".
                        if (getVar1 > 1 && getVar2 > 4)
                        {
                            getVar1 = getVar1 - 4;
                            getVar2 = getVar2 - 4;
                            lnkLblBackReminder.Text = "<<Back "+getVar1+"-"+getVar2;
                        }
                        else
                        {
                            lnkLblBackReminder.Text = "";
                            lnkLblBackReminder.Visible = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

    }
}
