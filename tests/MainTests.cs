/*
 * Works Frm_Main as staff and as an administrator, checking each edit through the reloaded grids
 * and the count of message boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace HyperMarket.Tests
{
    public class MainTests
    {
        [Fact]
        public void Staff_add_edit_and_delete_items()
        {
            Frm_Main main = new Frm_Main(2, 2);
            main.Show();
            Ui.Type(main, "INameTXT", "برنج", "BrandTXT", "Tarom", "CountTXT", "5", "PriceTXT", "100");
            Assert.Equal(1, Ui.Click(main, "insertItem_Cmd"));
            Ui.Type(main, "CountTXT", "five");
            // A non-numeric count fails inside Run's lambda: one error box and no second row,
            // which the Single in the next Pick would reject.
            Assert.Equal(1, Ui.Click(main, "insertItem_Cmd"));
            Ui.Pick(main, "items_dgv", "iname = 'برنج' and count = 5");
            // Brand and price keep their typed values, so the update changes only name and count.
            Ui.Type(main, "INameTXT", "شیر", "CountTXT", "7");
            Assert.Equal(1, Ui.Click(main, "updateItem_Cmd"));
            Assert.Empty(Ui.Rows(main, "items_dgv", "iname = 'برنج'"));
            Ui.Pick(main, "items_dgv", "iname = 'شیر' and brand = 'Tarom' and count = 7 and price = 100");
            Assert.Equal(1, Ui.Click(main, "deleteItem_Cmd"));
            Assert.Empty(Ui.Rows(main, "items_dgv", "iname = 'شیر'"));
            main.Dispose();
        }

        [Fact]
        public void Admin_adds_edits_and_deletes_users_and_employee_sees_none()
        {
            Frm_Main main = new Frm_Main(1, 1);
            main.Show();
            Ui.Type(main, "UNameTXT", "علی", "UFamilyTXT", "رضایی", "TelTXT", "0912", "AddressTXT", "تهران", "PassTXT", "ali", "TypeTXT", "2");
            Assert.Equal(1, Ui.Click(main, "insertUser_Cmd"));
            Ui.Pick(main, "users_dgv", "uname = 'علی' and pass = 'ali' and type = 2");
            // Only name and type change; the family name stays in its box and is written back
            // unchanged.
            Ui.Type(main, "UNameTXT", "مریم", "TypeTXT", "1");
            Assert.Equal(1, Ui.Click(main, "updateUser_Cmd"));
            Ui.Pick(main, "users_dgv", "uname = 'مریم' and ufamily = 'رضایی' and type = 1");
            Assert.Equal(1, Ui.Click(main, "deleteUser_Cmd"));
            Assert.Empty(Ui.Rows(main, "users_dgv", "uname = 'مریم'"));
            main.Dispose();
            // Type 2 gets the same form with the users group hidden.
            Frm_Main employee = new Frm_Main(2, 2);
            employee.Show();
            Assert.False(Ui.Get<GroupBox>(employee, "users_grp").Visible);
            employee.Dispose();
        }
    }
}
