/*
 * Shows orders and, for type 3, the item list from which an order is placed; other types see every
 * order and may mark one handled. Each action goes through Frm_Main.Run, so it shows one message
 * and reloads the grids.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace HyperMarket
{
    public partial class Frm_Order : Form
    {
        int type, code;
        QueryClass query = new QueryClass();
        public Frm_Order(int typeVal, int codeVal)
        {
            InitializeComponent();
            type = typeVal;
            code = codeVal;
            items_grp.Visible = type == 3;
            handleOrder_Cmd.Visible = type != 3;
            Show_Lists();
        }

        void Show_Lists()
        {
            // Type 3 sees only its own orders, filtered by the code# parameter.
            if (type == 3)
            {
                items_dgv.DataSource = query.Select_Table("select * from items");
                orders_dgv.DataSource = query.Select_Table("select * from orders where code#=@code#", new SqlParameter("@code#", code));
            }
            else
            {
                orders_dgv.DataSource = query.Select_Table("select * from orders");
            }
        }

        private void order_Cmd_Click(object sender, EventArgs e)
        {
            Frm_Main.Run(() =>
            {
                int item = Frm_Main.Selected(items_dgv), count = int.Parse(CountTXT.Text);
                // Stock and unit price come from the grid as last loaded, not re-read from the
                // table.
                int stock = (int)items_dgv.CurrentRow.Cells["count"].Value, price = (int)items_dgv.CurrentRow.Cells["price"].Value;
                if (count > stock)
                {
                    return "موجودی کافی نیست";
                }
                // Total is unit price times count: 3 of a 50 item gives 150 and leaves stock 4 - 3
                // = 1.
                string result = new Order(code, item, count, price * count, DateTime.Today.ToString("yyyy/MM/dd"), 1).Insert_Order();
                // Stock is lowered only when the insert returns exactly "Insert OK"; both messages
                // then share one box.
                if (result == "Insert OK")
                {
                    result += "\n" + new Items(item, stock - count).Update_count_Items();
                }
                return result;
            }, Show_Lists);
        }

        private void deleteOrder_Cmd_Click(object sender, EventArgs e)
        {
            Frm_Main.Run(() => new Order(Frm_Main.Selected(orders_dgv)).Delete_Order(), Show_Lists);
        }

        private void handleOrder_Cmd_Click(object sender, EventArgs e)
        {
            Frm_Main.Run(() => new Order(Frm_Main.Selected(orders_dgv), code, 2).Update_Order(), Show_Lists);
        }

        private void Frm_Order_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only type 3 exits here; staff opened this window from Frm_Main, which stays up.
            if (type == 3)
            {
                Application.Exit();
            }
        }
    }
}
