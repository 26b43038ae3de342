/*
 * Drives the login form through Ui and checks which window opens for each seeded account and that
 * bad input opens none.
 */
using System.Windows.Forms;
using Xunit;

namespace HyperMarket.Tests
{
    public class LoginTests
    {
        static Frm_Login Login(string kind, string user, string pass, int messages)
        {
            Frm_Login login = new Frm_Login();
            login.Show();
            Ui.Type(login, "UserNameTXT", user, "PassTXT", pass);
            if (kind != null)
            {
                Ui.Get<RadioButton>(login, kind).Checked = true;
            }
            // Zero message boxes means success; each rejected login is expected to show exactly
            // one.
            Assert.Equal(messages, Ui.Click(login, "login_Cmd"));
            return login;
        }

        [Fact]
        public void Seeded_accounts_open_their_forms()
        {
            Login("Admin_rbt", "1", "admin", 0).Dispose();
            Ui.Opened<Frm_Main>().Dispose();
            Login("User_rbt", "2", "employee", 0).Dispose();
            Ui.Opened<Frm_Main>().Dispose();
            Frm_Login login = Login("costumer_rbt", "1", "customer", 0);
            // A customer sign-in hides the login form.
            Assert.False(login.Visible);
            login.Dispose();
            Ui.Opened<Frm_Order>().Dispose();
        }

        [Fact]
        public void Wrong_password_or_no_type_opens_nothing()
        {
            Login("Admin_rbt", "2", "employee", 1).Dispose();
            // A password built from quotes and an always-true comparison must be rejected like any
            // wrong one.
            Login("costumer_rbt", "1", "x' or '1'='1", 1).Dispose();
            // No account type picked.
            Login(null, "1", "admin", 1).Dispose();
            Assert.Null(Ui.Opened<Frm_Main>());
            Assert.Null(Ui.Opened<Frm_Order>());
        }
    }
}
