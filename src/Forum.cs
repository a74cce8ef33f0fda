/*
 * Runs a forum screen over two joined tables: questions are searched by subject and listed six to
 * a page, and a chosen question opens with its replies two to a page. Search results and replies
 * are loaded once into dtData and dtRply, and the Next and Back link labels page through those
 * tables in memory without querying again. Each paging link stores its own range in its text, such
 * as "Next 7-13" or "<<Back 1-3", and its click handler parses that range to know which rows to
 * show. Forum_Load must run before any other handler, because it fills the control arrays that
 * every fill and clear step indexes into.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace AlvoTor
{
    public partial class Forum : Form
    {
        /// <summary>
        /// Holds the next free question code; GetmaxQcode sets it just before btnPost_Click uses it
        /// in the insert.
        /// </summary>
        int vmaxQcode;
        /// <summary>
        /// Every read in this form goes through myDataTable and every insert through
        /// myInsertUpdateDelete, whose row count is treated as success when above zero.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Slot i of this array and of ArryLblQcode form one list row: the box shows the subject
        /// and the hidden label keeps the matching QT_CODE that the click handler reads.
        /// </summary>
        TextBox[] ArryTxtDataLink = new TextBox[6];
        Label[] ArryLblQcode = new Label[6];
        /// <summary>
        /// The two reply boxes and their caption labels are filled by index during reply paging, so
        /// both arrays must keep exactly two entries in matching order.
        /// </summary>
        RichTextBox[] ArrTxtRply = new RichTextBox[2];
        Label[] ArrlblRplyNo = new Label[2];
        /// <summary>
        /// Holds every row of the last search so that lnkLblNext and lnkLblBack can page through it
        /// by row index without running the query again.
        /// </summary>
        DataTable dtData = new DataTable();
        /// <summary>
        /// Holds every reply of the open question; GetRplys replaces it and the reply paging
        /// handlers read from it.
        /// </summary>
        DataTable dtRply = new DataTable();
        /// <summary>
        /// Display name of the logged-in user, built once at load and copied into the read-only
        /// Posted By boxes; when it stays empty, the validation in btnPost_Click and btnRply_Click
        /// refuses to post.
        /// </summary>
        string vUserName = "";
        public Forum()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null gives an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the display name by joining first, middle and last name with single spaces and
        /// skipping empty parts. If the first name is empty, the result starts with a space, for
        /// example "", "K", "Rao" gives " K Rao". When no user row matches, the name stays empty.
        /// </summary>
        void GetUsername()
        {
            vUserName = "";
            DataTable dt1 = objBase.myDataTable("select USER_FNAME,USER_MNAME,USER_LNAME from USER_MST where USER_LOGINID='" + SqlText(GlobalClass.userId) + "'");
            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["USER_FNAME"].ToString() != "")
                {
                    vUserName = dt1.Rows[0]["USER_FNAME"].ToString();
                }
                if (dt1.Rows[0]["USER_MNAME"].ToString() != "")
                {
                    vUserName = vUserName + " " + dt1.Rows[0]["USER_MNAME"].ToString();
                }
                if (dt1.Rows[0]["USER_LNAME"].ToString() != "")
                {
                    vUserName = vUserName + " " + dt1.Rows[0]["USER_LNAME"].ToString();
                }
            }
        }
        /// <summary>
        /// Blanks all six list rows. It must run before a page is filled, because a short last page
        /// only overwrites the slots it uses and would otherwise leave rows from the previous page
        /// in place.
        /// </summary>
        void ClearAllDataLink()
        {
            lblQcode1.Text = "";
            lblQcode2.Text = "";
            lblQcode3.Text = "";
            lblQcode4.Text = "";
            lblQcode5.Text = "";
            lblQcode6.Text = "";
            for (int p = 0; p < 6 ;p++ )
            {
                ArryTxtDataLink[p].Text = "";
            }


        }
        void ClearPanelQustn()
        {
            txtSubjct.Text = "";
            txtQuestion.Text = "";
            txtAddress.Text = "";
        }
        /// <summary>
        /// Clears only the reply entry fields; Posted By is kept because it always holds the
        /// current user's name.
        /// </summary>
        void ClearRplyPanel()
        {
            txtRplyCommnt.Text = "";
            txtRplyAddress.Text = "";
        }
        /// <summary>
        /// Resets the whole question view, including both reply boxes, before a different question
        /// is shown.
        /// </summary>
        void ClearViewRplyPanel()
        {
            ClearRplyPanel();
            lblSubject.Text = "";
            rtbRply1.Text = "";
            rtbRply2.Text = "";
        }
        /// <summary>
        /// Shows the question view panel at a fixed position over the list and hides the reply
        /// entry panel. It then loads the question body and author for the given code. Replies are
        /// not loaded here, so callers follow it with GetRplys.
        /// </summary>
        void ViewAllRply(int vQcde)
        {
            ClearViewRplyPanel();
            lnkLblNextRply.Visible = false;
            lnkLblBackRply.Visible = false;

            panelViewAll.Visible = true;
            panelViewAll.Left = 6;
            panelViewAll.Top = 31;
            panelViewAll.BringToFront();
            panelRply.Visible = false;
            // The code is joined into the SQL as a number without quotes; a question with no
            // matching user row returns nothing, so the subject label stays empty.
            DataTable dt1 = objBase.myDataTable("select * from FORUM_QTN_GRG,USER_MST where FORUM_QTN_GRG.QT_POSTEDBY=USER_MST.USER_LOGINID and FORUM_QTN_GRG.QT_CODE =" + vQcde);
            if (dt1.Rows.Count > 0)
            {
                lblSubject.Text = dt1.Rows[0]["QT_COMMENTS"].ToString();
                // This local shadows the field of the same name, so the author shown here never
                // changes the current user's name used for posting.
                string vUserName = "";
                if (dt1.Rows[0]["USER_FNAME"].ToString() != "")
                {
                    vUserName = dt1.Rows[0]["USER_FNAME"].ToString();
                }
                if (dt1.Rows[0]["USER_MNAME"].ToString() != "")
                {
                    vUserName = vUserName + " " + dt1.Rows[0]["USER_MNAME"].ToString();
                }
                if (dt1.Rows[0]["USER_LNAME"].ToString() != "")
                {
                    vUserName = vUserName + " " + dt1.Rows[0]["USER_LNAME"].ToString();
                }
                if (vUserName != "")
                {
                    lblSubject.Text = lblSubject.Text + "\n\n Posted By : " + vUserName;
                }
            }
        }
        /// <summary>
        /// Loads every reply for a question into dtRply and shows the first two, each as comment
        /// text followed by author, address and date lines when those fields are not empty. When
        /// more than two replies exist, it arms the Next link with the range 3-5.
        /// </summary>
        void GetRplys(int vQcode)
        {
            rtbRply1.Text = "";
            rtbRply2.Text = "";
            if (dtRply.Rows.Count > 0)
            {
                dtRply.Rows.Clear();
            }
            lnkLblNextRply.Visible = false;
            lnkLblBackRply.Visible = false;
            // The hidden label keeps the open question's code; btnRply_Click inserts the reply
            // against it and reloads from it.
            lblrplyQcode.Text = vQcode.ToString();
            dtRply = objBase.myDataTable("select * from FORUM_RPLY_GRG,USER_MST where FORUM_RPLY_GRG.RP_POSTEDBY= USER_MST.USER_LOGINID and FORUM_RPLY_GRG.QT_CODE='" + vQcode + "'");
            if (dtRply.Rows.Count > 0)
            {
                
                for (int p = 0; p < dtRply.Rows.Count; p++)
                {
                    // Only rows 0 and 1 fit the two boxes; later rows are read when the Next link
                    // is clicked.
                    if (p < 2)
                    {
                        ArrTxtRply[p].Text = dtRply.Rows[p]["RP_COMMENTS"].ToString();
                        string vUserName = "";
                        if (dtRply.Rows[p]["USER_FNAME"].ToString() != "")
                        {
                            vUserName = dtRply.Rows[p]["USER_FNAME"].ToString();
                        }
                        if (dtRply.Rows[p]["USER_MNAME"].ToString() != "")
                        {
                            vUserName = vUserName + " " + dtRply.Rows[p]["USER_MNAME"].ToString();
                        }
                        if (dtRply.Rows[p]["USER_LNAME"].ToString() != "")
                        {
                            vUserName = vUserName + " " + dtRply.Rows[p]["USER_LNAME"].ToString();
                        }
                        if (vUserName != "")
                        {
                            ArrTxtRply[p].Text = ArrTxtRply[p].Text + "\n\n Posted By :" + vUserName;
                        }
                        if (dtRply.Rows[p]["RP_ADDRESS"].ToString() != "")
                        {
                            ArrTxtRply[p].Text = ArrTxtRply[p].Text + "\n Address/Designation : " + dtRply.Rows[p]["RP_ADDRESS"].ToString();
                        }
                        if (dtRply.Rows[p]["RP_POSTINGDT"].ToString() != "")
                        {
                            ArrTxtRply[p].Text = ArrTxtRply[p].Text + "\n Posted On :" + dtRply.Rows[p]["RP_POSTINGDT"].ToString();
                        }
                        
                    }
                }
                // The trailing " >>" in this text is part of the format that
                // lnkLblNextRply_LinkClicked parses, so the two must change together.
                if (dtRply.Rows.Count > 2)
                {
                    lnkLblNextRply.Text = "Next 3-5 >>";
                    lnkLblNextRply.Visible = true;
                }
            }
        }
        /// <summary>
        /// Picks max(QT_CODE) + 1 as the next code, or 1 when the table is empty and max returns
        /// null. Convert.ToInt16 throws OverflowException once the stored maximum exceeds 32767.
        /// </summary>
        void GetmaxQcode()
        {
            vmaxQcode = 1;
            DataTable dt = objBase.myDataTable("select max(QT_CODE) from FORUM_QTN_GRG");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() != "")
                {
                    vmaxQcode = Convert.ToInt16(dt.Rows[0][0].ToString());
                    vmaxQcode = vmaxQcode + 1;
                }
            }
        }
        /// <summary>
        /// Runs the subject search with the search box text as a LIKE substring, so an empty box
        /// matches every question that has a matching user row. It fills the first page of six and
        /// arms the Next link when more rows exist.
        /// </summary>
        void GetAllFrmForumQustn()
        {
            ClearAllDataLink();
            lnkLblNext.Visible = false;
            lnkLblBack.Visible = false;
            if (dtData.Rows.Count > 0)
            {
                dtData.Rows.Clear();
            }
            dtData = objBase.myDataTable("select * from FORUM_QTN_GRG,USER_MST where FORUM_QTN_GRG.QT_POSTEDBY=USER_MST.USER_LOGINID and FORUM_QTN_GRG.QT_SUBJECT like '%" + SqlText(txtSearch.Text) + "%'");
            if (dtData.Rows.Count > 0)
            {
                for (int p = 0; p < dtData.Rows.Count; p++)
                {
                    // Rows beyond the sixth are kept in dtData for paging and are not shown yet.
                    if (p < 6)
                    {
                        ArryTxtDataLink[p].Text = dtData.Rows[p]["QT_SUBJECT"].ToString();
                        ArryLblQcode[p].Text = dtData.Rows[p]["QT_CODE"].ToString();
                    }
                }
                // The range 7-13 is read by lnkLblNext_LinkClicked as "start at row 7 and stop
                // before row 13", which gives six rows.
                if (dtData.Rows.Count > 6)
                {
                    lnkLblNext.Text = "Next 7-13";
                    lnkLblNext.Visible = true;
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GetAllFrmForumQustn();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Wires the designer controls into the index arrays, hides both overlay panels and the
        /// paging links, and loads the user's name. Every other handler depends on the arrays being
        /// filled here first.
        /// </summary>
        private void Forum_Load(object sender, EventArgs e)
        {
            try
            {
                ArryTxtDataLink[0]=txtDataLink1;
                ArryTxtDataLink[1] = txtDataLink2;
                ArryTxtDataLink[2] = txtDataLink3;
                ArryTxtDataLink[3] = txtDataLink4;
                ArryTxtDataLink[4] = txtDataLink5;
                ArryTxtDataLink[5] = txtDataLink6;
                ArryLblQcode[0] = lblQcode1;
                ArryLblQcode[1] = lblQcode2;
                ArryLblQcode[2] = lblQcode3;
                ArryLblQcode[3] = lblQcode4;
                ArryLblQcode[4] = lblQcode5;
                ArryLblQcode[5] = lblQcode6;
                ArrTxtRply[0] = rtbRply1;
                ArrTxtRply[1] = rtbRply2;
                ArrlblRplyNo[0] = lblRplyNo1;
                ArrlblRplyNo[1] = lblRplyNo2;
                panelQustn.Visible = false;
                panelViewAll.Visible = false;
                lnkLblNext.Visible = false;
                lnkLblBack.Visible = false;
                // Runs last so that a failed name lookup only shows its message after the arrays
                // are already set.
                GetUsername();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Opens the question in list slot one. Both the subject box and the hidden code label must
        /// be non-empty, so a click on a blank slot does nothing. The other five slot handlers work
        /// the same way with their own controls.
        /// </summary>
        void txtDataLink1_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink1.Text != "")
                {
                    if (lblQcode1.Text != "")
                    {
                        // Convert.ToInt16 throws OverflowException for codes above 32767; the
                        // catch then shows the message and the question is not opened.
                        int vQcde = Convert.ToInt16(lblQcode1.Text);
                        // ViewAllRply clears the reply boxes, so GetRplys must run after it or the
                        // loaded replies would be wiped.
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Moves the question entry panel into view and in front of the list, since the designer
        /// places it partly off the left edge of the form.
        /// </summary>
        private void lnkLblQustn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                panelQustn.Visible = true;
                panelQustn.Left = 10;
                panelQustn.Top = 30;
                panelQustn.BringToFront();
                txtPostedBy.Text = vUserName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// errorProvider1.Clear removes every error mark on the form, not only those on this panel.
        /// </summary>
        private void btnCloseQustn_Click(object sender, EventArgs e)
        {
            try
            {
                ClearPanelQustn();
                errorProvider1.Clear();
                panelQustn.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClearQustn_Click(object sender,EventArgs e)
        {
            try
            {
                ClearPanelQustn();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
            Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the reply entry panel and discards its text, leaving the question view open.
        /// </summary>
        private void btnCloseRply_Click(object sender, EventArgs e)
        {
            try
            {
            panelRply.Visible = false;
            ClearRplyPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the reply entry panel inside the question view with empty fields and the current
        /// user's name in the read-only Posted By box.
        /// </summary>
        private void lnkLblRply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                panelRply.Visible = true;
                ClearRplyPanel();
                txtRplyPostedBy.Text = vUserName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Clicking the question view background dismisses an open reply entry and discards what
        /// was typed.
        /// </summary>
        private void panelViewAll_Click(object sender, EventArgs e)
        {
            try
            {

                panelRply.Visible = false;
                ClearRplyPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtDataLink2_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink2.Text != "")
                {
                    if (lblQcode2.Text != "")
                    {
                        int vQcde = Convert.ToInt16(lblQcode2.Text);
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtDataLink4_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink4.Text != "")
                {
                    if (lblQcode4.Text != "")
                    {
                        int vQcde = Convert.ToInt16(lblQcode4.Text);
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtDataLink3_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink3.Text != "")
                {
                    if (lblQcode3.Text != "")
                    {
                        int vQcde = Convert.ToInt16(lblQcode3.Text);
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtDataLink5_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink5.Text != "")
                {
                    if (lblQcode5.Text != "")
                    {
                        int vQcde = Convert.ToInt16(lblQcode5.Text);
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtDataLink6_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataLink6.Text != "")
                {
                    if (lblQcode6.Text != "")
                    {
                        int vQcde = Convert.ToInt16(lblQcode6.Text);
                        ViewAllRply(vQcde);
                        GetRplys(vQcde);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Shows the next six search rows from dtData, rewriting the Back link to point one page
        /// earlier and the Next link one page later. The Next link is hidden when no rows remain.
        /// </summary>
        private void lnkLblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblBack.Visible = true;
                ClearAllDataLink();
                if (lnkLblNext.Text != "")
                {
                    int vDash;
                    int vFrom;
                    int vTo;
                    // For "Next 7-13" the dash sits at index 6, so the start is read from index 5
                    // with length 1, giving 7, and the end is read from index 7 to the end, giving
                    // 13. The parse depends on the text starting with the exact five characters
                    // "Next ".
                    vDash = lnkLblNext.Text.IndexOf('-');            //Next 7-13
                    vFrom = Convert.ToInt16(lnkLblNext.Text.Substring(5, vDash-5));
                    vTo = Convert.ToInt16(lnkLblNext.Text.Substring(vDash+1,lnkLblNext.Text.Length-(vDash+1)));
                    // Going back from "Next 7-13" gives "<<Back 1-7", the page that was just left.
                    int vF = vFrom-6;
                    int vT = vTo - 6;
                    lnkLblBack.Text = "<<Back " + vF + "-" + vT;
                    int vstart = 0;
                    if (dtData.Rows.Count > 0)
                    {
                        // The end bound is exclusive: for 7-13, p runs over zero-based rows 6 to
                        // 11, which are rows 7 to 12, and vstart packs them into slots 0 to 5.
                        for (int p = vFrom - 1; p < dtData.Rows.Count; p++)
                        {
                            if (p < vTo - 1)
                            {
                                ArryTxtDataLink[vstart].Text = dtData.Rows[p]["QT_SUBJECT"].ToString();
                                ArryLblQcode[vstart].Text = dtData.Rows[p]["QT_CODE"].ToString();
                                vstart++;
                            }
                        }
                        // More rows remain only when the count reaches the upper bound. In that
                        // case "Next 7-13" becomes "Next 13-19", moving the window by the page
                        // size of six.
                        if (dtData.Rows.Count >= vTo)
                        {
                            vFrom = vFrom + 6;
                            vTo = vTo + 6;
                            lnkLblNext.Text = "Next " + vFrom + "-" + vTo;
                        }
                        else
                        {
                            lnkLblNext.Text = "";
                            lnkLblNext.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Hides the question view and blanks the hidden question code. After this, btnRply_Click
        /// finds an empty code and skips the insert.
        /// </summary>
        private void lnlLblBackToMain_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                panelViewAll.Visible = false;
                ArrlblRplyNo[0].Text = "Reply 1";
                ArrlblRplyNo[1].Text = "Reply 2";
                lblrplyQcode.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Mirrors lnkLblNext_LinkClicked for the previous page. It parses "&lt;&lt;Back a-b",
        /// shows those rows, points Next to the page after, and moves Back one more page down or
        /// hides it on the first page.
        /// </summary>
        private void lnkLblBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblNext.Visible = true;
                ClearAllDataLink();
                if (lnkLblBack.Text != "")
                {
                    int vDash;
                    int vFrom;
                    int vTo;
                    vDash = lnkLblBack.Text.IndexOf('-');
                    // "<<Back " has seven characters, so the start number begins at index 7; for
                    // "<<Back 1-7" this gives 1, and the end runs from after the dash to the end
                    // of the text, giving 7.
                    vFrom = Convert.ToInt16(lnkLblBack.Text.Substring(7, vDash - 7));
                    vTo = Convert.ToInt16(lnkLblBack.Text.Substring(vDash + 1, lnkLblBack.Text.Length - (vDash + 1)));
                    int vF = vFrom + 6;
                    int vT = vTo + 6;
                    lnkLblNext.Text = "Next " + vF + "-" + vT;
                    int vstart = 0;
                    if (dtData.Rows.Count > 0)
                    {
                        for (int p = vFrom - 1; p < dtData.Rows.Count; p++)
                        {
                            // Skips any negative row index that a start of 0 would produce.
                            if (p > -1)
                            {
                                if (p < vTo - 1)
                                {
                                    ArryTxtDataLink[vstart].Text = dtData.Rows[p]["QT_SUBJECT"].ToString();
                                    ArryLblQcode[vstart].Text = dtData.Rows[p]["QT_CODE"].ToString();
                                    vstart++;
                                }
                            }

                        }
                        // From "<<Back 7-13", shown rows 7 to 12 and this becomes "<<Back 1-7".
                        // From "<<Back 1-7", the start of 1 fails the test and the link is hidden.
                        if (vFrom > 1 && vTo > 6)
                        {
                            vFrom = vFrom - 6;
                            vTo = vTo - 6;
                            lnkLblBack.Text = "<<Back " + vFrom + "-" + vTo;
                        }
                        else
                        {
                            lnkLblBack.Text = "";
                            lnkLblBack.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Pages replies two at a time in the same way as the question list, using the text "Next
        /// a-b &gt;&gt;" as its state. It fills the two reply boxes, relabels them with their reply
        /// numbers and moves the links.
        /// </summary>
        private void lnkLblNextRply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblBackRply.Visible = true;
                rtbRply1.Text="";
                rtbRply2.Text = "";
                if (lnkLblNextRply.Text != "")
                {
                    int vDash;
                    int vFrom;
                    int vTo;
                    vDash = lnkLblNextRply.Text.IndexOf('-');            //Next 3-5 >>
                    // The trailing " >>" means the end number cannot run to the end of the text.
                    // It stops before the space that precedes the first '>'.
                    int vCl = lnkLblNextRply.Text.IndexOf('>');
                    vFrom = Convert.ToInt16(lnkLblNextRply.Text.Substring(5, vDash - 5));
                    // For "Next 3-5 >>", the dash is at 6 and the first '>' at 9, so the length is
                    // 9 - 1 - 7 = 1 and the end reads "5".
                    int vTlLen = vCl-1 -  (vDash+1);
                    vTo = Convert.ToInt16(lnkLblNextRply.Text.Substring(vDash + 1, vTlLen));
                    int vF = vFrom - 2;
                    int vT = vTo - 2;
                    lnkLblBackRply.Text = "<<Back " + vF + "-" + vT;
                    int vstart = 0;
                    if (dtRply.Rows.Count > 0)
                    {
                        // For 3-5, p covers zero-based rows 2 and 3, which are replies 3 and 4.
                        for (int p = vFrom - 1; p < dtRply.Rows.Count; p++)
                        {
                            if (p < vTo - 1)
                            {
                                
                                ArrTxtRply[vstart].Text = dtRply.Rows[p]["RP_COMMENTS"].ToString();
                                string vUserName = "";
                                if (dtRply.Rows[p]["USER_FNAME"].ToString() != "")
                                {
                                    vUserName = dtRply.Rows[p]["USER_FNAME"].ToString();
                                }
                                if (dtRply.Rows[p]["USER_MNAME"].ToString() != "")
                                {
                                    vUserName = vUserName + " " + dtRply.Rows[p]["USER_MNAME"].ToString();
                                }
                                if (dtRply.Rows[p]["USER_LNAME"].ToString() != "")
                                {
                                    vUserName = vUserName + " " + dtRply.Rows[p]["USER_LNAME"].ToString();
                                }
                                if (vUserName != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n\n Posted By :" + vUserName;
                                }
                                if (dtRply.Rows[p]["RP_ADDRESS"].ToString() != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n Address/Designation : " + dtRply.Rows[p]["RP_ADDRESS"].ToString();
                                }
                                if (dtRply.Rows[p]["RP_POSTINGDT"].ToString() != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n Posted On :" + dtRply.Rows[p]["RP_POSTINGDT"].ToString();
                                }
                                vstart++;
                            }
                        }
                        // The captions follow the range start even when only one reply is left, so
                        // the second caption can name a reply that does not exist while its box
                        // stays empty.
                        ArrlblRplyNo[0].Text = "Reply " + vFrom;
                        ArrlblRplyNo[1].Text = "Reply " + (vFrom + 1);
                        // With 3-5 and at least five replies, the link becomes "Next 5-7 >>"; with
                        // fewer, there is no further page and the link is hidden.
                        if (dtRply.Rows.Count >= vTo)
                        {
                            vFrom = vFrom + 2;
                            vTo = vTo + 2;
                            lnkLblNextRply.Text = "Next " + vFrom + "-" + vTo + " >>";
                        }
                        else
                        {
                            lnkLblNextRply.Text = "";
                            lnkLblNextRply.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Steps the reply view back two replies. It parses "&lt;&lt;Back a-b", which has no
        /// trailing marker, fills and relabels the two boxes, and then either moves Back one more
        /// page down or hides it on the first page.
        /// </summary>
        private void lnkLblBackRply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                lnkLblNextRply.Visible = true;
                rtbRply1.Text = "";
                rtbRply2.Text = "";
                if (lnkLblBackRply.Text != "")
                {
                    int vDash;
                    int vFrom;
                    int vTo;
                    vDash = lnkLblBackRply.Text.IndexOf('-');
                    vFrom = Convert.ToInt16(lnkLblBackRply.Text.Substring(7, vDash - 7));
                    // The Back text ends with the number, so the end is read from after the dash
                    // to the end of the text: "<<Back 1-3" gives 1 and 3.
                    vTo = Convert.ToInt16(lnkLblBackRply.Text.Substring(vDash + 1, lnkLblBackRply.Text.Length - (vDash + 1)));
                    int vF = vFrom + 2;
                    int vT = vTo + 2;
                    lnkLblNextRply.Text = "Next " + vF + "-" + vT + " >>";
                    int vstart = 0;
                    if (dtRply.Rows.Count > 0)
                    {
                        for (int p = vFrom - 1; p < dtRply.Rows.Count; p++)
                        {
                            if (p > -1)
                            {
                                if (p < vTo - 1)
                                {
                                    ArrTxtRply[vstart].Text = dtRply.Rows[p]["RP_COMMENTS"].ToString();
                                string vUserName = "";
                                if (dtRply.Rows[p]["USER_FNAME"].ToString() != "")
                                {
                                    vUserName = dtRply.Rows[p]["USER_FNAME"].ToString();
                                }
                                if (dtRply.Rows[p]["USER_MNAME"].ToString() != "")
                                {
                                    vUserName = vUserName + " " + dtRply.Rows[p]["USER_MNAME"].ToString();
                                }
                                if (dtRply.Rows[p]["USER_LNAME"].ToString() != "")
                                {
                                    vUserName = vUserName + " " + dtRply.Rows[p]["USER_LNAME"].ToString();
                                }
                                if (vUserName != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n\n Posted By :" + vUserName;
                                }
                                if (dtRply.Rows[p]["RP_ADDRESS"].ToString() != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n Address/Designation : " + dtRply.Rows[p]["RP_ADDRESS"].ToString();
                                }
                                if (dtRply.Rows[p]["RP_POSTINGDT"].ToString() != "")
                                {
                                    ArrTxtRply[vstart].Text = ArrTxtRply[vstart].Text + "\n Posted On :" + dtRply.Rows[p]["RP_POSTINGDT"].ToString();
                                }
                                    vstart++;
                                }
                            }
                        }
                        ArrlblRplyNo[0].Text = "Reply " + vFrom;
                        ArrlblRplyNo[1].Text = "Reply " + (vFrom + 1);
                        // From "<<Back 1-3", the start of 1 fails the test and the Back link is
                        // hidden, because replies 1 and 2 are the first page.
                        if (vFrom > 1 && vTo > 2)
                        {
                            vFrom = vFrom - 2;
                            vTo = vTo - 2;
                            lnkLblBackRply.Text = "<<Back " + vFrom + "-" + vTo;
                        }
                        else
                        {
                            lnkLblBackRply.Text = "";
                            lnkLblBackRply.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Checks the comment first and the author second, and only then inserts the reply. After a
        /// successful insert it closes the entry panel and reloads the replies from the first page.
        /// This handler has no try block, so any exception from the insert or the reload reaches
        /// the caller.
        /// </summary>
        private void btnRply_Click(object sender, EventArgs e)
        {
            if (txtRplyCommnt.Text == "")
            {
                errorProvider1.SetError(txtRplyCommnt, "NULL");
                txtRplyCommnt.Focus();
            }
            else if (txtRplyPostedBy.Text == "")
            {
                errorProvider1.SetError(txtRplyPostedBy, "NULL");
                txtRplyPostedBy.Focus();
            }
            else
            {
                // An empty hidden code means no question is open, for example after the Back to
                // main link, so nothing is inserted.
                if (lblrplyQcode.Text != "")
                {
                    long a;

                    // The stored author is the login id, not the displayed name, and the date is
                    // today's short date in the current culture's format.
                    a= objBase.myInsertUpdateDelete("insert into FORUM_RPLY_GRG(QT_CODE,RP_COMMENTS,RP_POSTEDBY,RP_ADDRESS,RP_POSTINGDT)"
                    + "values(" + lblrplyQcode.Text + ",'" + SqlText(txtRplyCommnt.Text) + "','" + SqlText(GlobalClass.userId) + "','" + SqlText(txtRplyAddress.Text) + "','" + DateTime.Now.ToShortDateString() + "')");
                    if (a > 0)
                    {
                        panelRply.Visible = false;
                        ClearRplyPanel();
                        int vQcode;
                        // Reloading through GetRplys resets the reply paging links, so the view
                        // returns to replies 1 and 2.
                        vQcode = Convert.ToInt16(lblrplyQcode.Text);
                        GetRplys(vQcode);
                    }
                }
            }
        } 

        /// <summary>
        /// Typing any text clears every error mark, including marks on other fields. The other
        /// TextChanged handlers below do the same.
        /// </summary>
        private void txtRplyCommnt_TextChanged(object sender, EventArgs e)
        {
            if (txtRplyCommnt.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtRplyPostedBy_TextChanged(object sender, EventArgs e)
        {
            if (txtRplyPostedBy.Text != "")
            {
                errorProvider1.Clear();
            }

        }

        /// <summary>
        /// Checks subject, body and author in that order and marks the first empty one. It then
        /// takes the next code and inserts the question. On success it clears the fields but leaves
        /// the panel open and the list unrefreshed.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (txtSubjct.Text == "")
            {
               errorProvider1.SetError(txtSubjct, "NULL");
                txtSubjct.Focus();
            }
            else if (txtQuestion.Text == "")
            {
                errorProvider1.SetError(txtQuestion, "NULL");
                txtQuestion.Focus();
            }
            else if (txtPostedBy.Text == "")
            {
                errorProvider1.SetError(txtPostedBy, "NULL");
                txtPostedBy.Focus();
            }
            else
            {
                // The code is read just before the insert, so two posts from separate sessions in
                // between can pick the same value.
                GetmaxQcode();
                long a;
                a = objBase.myInsertUpdateDelete("insert into FORUM_QTN_GRG(QT_CODE,QT_SUBJECT,QT_COMMENTS,QT_POSTEDBY,QT_ADDRESS,QT_POSTINGDT)"
                           + "values(" + vmaxQcode + ",'" + SqlText(txtSubjct.Text) + "','" + SqlText(txtQuestion.Text) + "','" + SqlText(GlobalClass.userId) + "','" + SqlText(txtAddress.Text) + "','" + DateTime.Now.ToShortDateString() + "')");
                if(a>0)
                {
                    ClearPanelQustn();
                }
            }
        }

        private void txtSubjct_TextChanged(object sender, EventArgs e)
        {
            if (txtSubjct.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtQuestion_TextChanged(object sender, EventArgs e)
        {
            if (txtQuestion.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        private void txtPostedBy_TextChanged(object sender, EventArgs e)
        {
            if (txtPostedBy.Text != "")
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the Search button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                GetAllFrmForumQustn();
            }
        }
    }
}
