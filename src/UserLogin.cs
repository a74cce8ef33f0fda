/*
 * Checks a user name and password against USER_MST. On a match it stores the connection string,
 * user id, rank and configured IpAddress in GlobalClass, then hides itself and shows MDIParent1,
 * and it closes itself when that window closes.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The window Program.Main runs. Other forms build throwaway instances only to compare
    /// ToString, so the constructor writes no GlobalClass field and the caption never changes.
    /// </summary>
    public partial class UserLogin : Form
    {
        public UserLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The user name is trimmed here and in the query, while the password is used
                // exactly as typed.
                if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
                {
                    MessageBox.Show("Enter the user name and the password", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string conString = ConfigurationManager.AppSettings["ConnectionString"];
                object rank;
                using (OleDbConnection con = new OleDbConnection(conString))
                {
                    // OleDb binds ? placeholders by position, so the two AddWithValue calls must
                    // stay in this order.
                    OleDbCommand cmd = new OleDbCommand("select USER_RANK from USER_MST where USER_LOGINID=? and USER_PASSWORD=?", con);
                    cmd.Parameters.AddWithValue("?", txtUserName.Text.Trim());
                    cmd.Parameters.AddWithValue("?", txtPassword.Text);
                    con.Open();
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // No row means no match. Only the password is cleared, so the user name
                        // stays for a retry; if several rows match, the first row's rank is used.
                        if (!dr.Read())
                        {
                            MessageBox.Show("Invalid user name or password", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtPassword.Clear();
                            return;
                        }
                        rank = dr[0];
                    }
                }
                GlobalClass.conGlobal = conString;
                GlobalClass.userId = txtUserName.Text.Trim();
                // A null rank reads as DBNull, which Convert.ToString turns into an empty string.
                GlobalClass.userRank = Convert.ToString(rank);
                GlobalClass.IpAddress = ConfigurationManager.AppSettings["IpAddress"] ?? "";
                MDIParent1 main = new MDIParent1();
                main.FormClosed += (s, args) => Close();
                Hide();
                main.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
