/*
 * Lets a type 1 or 2 user edit items, and type 1 also users, then opens the orders window with the
 * same type and code. Each button parses the text boxes and selected row inside a lambda handed to
 * Run, so bad input becomes an error message rather than an unhandled exception.
 */
using System;
using System.Windows.Forms;

namespace HyperMarket
{
    public partial class Frm_Main : Form
    {
        int type, code;
        QueryClass query = new QueryClass();
        public Frm_Main(int typeVal, int codeVal)
        {
            InitializeComponent();
            type = typeVal;
            code = codeVal;
            users_grp.Visible = type == 1;
            Show_Lists();
        }

        void Show_Lists()
        {
            items_dgv.DataSource = query.Select_Table("select * from items");
            // Other types leave the users grid unbound, matching its hidden group.
            if (type == 1)
            {
                users_dgv.DataSource = query.Select_Table("select * from users");
            }
        }

        /// <summary>
        /// Shows exactly one message box: the action's returned text followed by a reload, or the
        /// full exception text with no reload.
        /// </summary>
        internal static void Run(Func<string> action, Action reload)
        {
            try
            {
                MessageBox.Show(action());
                reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Throws when no row is current or the first cell is not an int, which Run then reports
        /// when called inside its lambda.
        /// </summary>
        internal static int Selected(DataGridView dgv)
        {
            return (int)dgv.CurrentRow.Cells[0].Value;
        }

        private void insertItem_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Items(INameTXT.Text, BrandTXT.Text, int.Parse(CountTXT.Text), int.Parse(PriceTXT.Text)).Insert_Items(), Show_Lists);
        }

        private void updateItem_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Items(Selected(items_dgv), INameTXT.Text, BrandTXT.Text, int.Parse(CountTXT.Text), int.Parse(PriceTXT.Text)).Update_Items(), Show_Lists);
        }

        private void deleteItem_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Items(Selected(items_dgv)).Delete_Items(), Show_Lists);
        }

        private void insertUser_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Users(UNameTXT.Text, UFamilyTXT.Text, TelTXT.Text, AddressTXT.Text, PassTXT.Text, int.Parse(TypeTXT.Text)).Insert_User(), Show_Lists);
        }

        private void updateUser_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Users(Selected(users_dgv), UNameTXT.Text, UFamilyTXT.Text, TelTXT.Text, AddressTXT.Text, PassTXT.Text, int.Parse(TypeTXT.Text)).Update_User(), Show_Lists);
        }

        private void deleteUser_Cmd_Click(object sender, EventArgs e)
        {
            Run(() => new Users(Selected(users_dgv)).Delete_User(), Show_Lists);
        }

        private void order_Cmd_Click(object sender, EventArgs e)
        {
            // Shown modeless, so the main form keeps running alongside it.
            new Frm_Order(type, code).Show();
        }

        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the application, order windows included.
            Application.Exit();
        }
    }
}
