using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AlvoTor.Tests
{
    public class LoginTests
    {
        static LoginTests()
        {
            // The database that the test settings file (App.config) names.
            File.Delete("login-test.db");
            TestDb.Create("login-test.db");
            TestDb.Sqlite("login-test.db", "insert into USER_MST(USER_ID, USER_LOGINID, USER_PASSWORD, USER_FNAME, USER_RANK) values(7, 'asha', 'pw1', 'Asha', 2);");
        }

        static UserLogin Login(string user, string password)
        {
            Ui.CloseAll();
            Ui.Start();
            GlobalClass.conGlobal = null;
            GlobalClass.userId = null;
            UserLogin login = new UserLogin();
            login.Show();
            Ui.Text(login, "txtUserName", user);
            Ui.Text(login, "txtPassword", password);
            Ui.Call(login, "btnLogin_Click");
            return login;
        }

        [Fact]
        public void RightPairOpensTheMainWindow()
        {
            UserLogin login = Login("asha", "pw1");
            Assert.Empty(Ui.Messages);
            Assert.Equal("asha", GlobalClass.userId);
            Assert.Equal("2", GlobalClass.userRank);
            Assert.Equal("10.1.1.5", GlobalClass.IpAddress);
            Assert.Equal(7, new ClassBase().GetUserID("asha"));
            Form main = Application.OpenForms["MDIParent1"];
            Assert.NotNull(main);
            Assert.True(main.IsMdiContainer);
            Assert.Contains(main.MdiChildren, f => f is DashBoardMain);
            Assert.False(login.Visible);
            Ui.CloseAll();
        }

        [Fact]
        public void WrongOrEmptyPairIsRefused()
        {
            foreach (string[] pair in new[] { new[] { "asha", "nope" }, new[] { "", "pw1" } })
            {
                UserLogin login = Login(pair[0], pair[1]);
                Assert.Single(Ui.Messages);
                Assert.Null(GlobalClass.userId);
                Assert.Null(Application.OpenForms["MDIParent1"]);
                Assert.True(login.Visible);
            }
            Ui.CloseAll();
        }
    }
}
