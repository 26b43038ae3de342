/*
 * Places, lists, handles and deletes orders through Frm_Order in its customer and staff roles.
 */
using Xunit;

namespace HyperMarket.Tests
{
    public class OrderTests
    {
        [Fact]
        public void Customer_orders_within_stock_sees_own_orders_and_cancels()
        {
            Assert.Equal("Insert OK", new Items("روغن", "Ladan", 4, 50).Insert_Items());
            Frm_Order order = new Frm_Order(3, 1);
            order.Show();
            int item = (int)Ui.Rows(order, "items_dgv", "iname = 'روغن'")[0]["item#"];
            // An order for code 2 placed directly; the list for code 1 must never show it.
            Assert.Equal("Insert OK", new Order(2, item, 1, 50, "2026/01/01", 1).Insert_Order());
            // 5 exceeds the stock of 4 and "three" fails to parse; each shows one message and
            // places nothing.
            foreach (string count in new[] { "5", "three" })
            {
                Ui.Pick(order, "items_dgv", "iname = 'روغن'");
                Ui.Type(order, "CountTXT", count);
                Assert.Equal(1, Ui.Click(order, "order_Cmd"));
            }
            Assert.Empty(Ui.Rows(order, "orders_dgv", ""));
            Ui.Pick(order, "items_dgv", "iname = 'روغن'");
            Ui.Type(order, "CountTXT", "3");
            Assert.Equal(1, Ui.Click(order, "order_Cmd"));
            // Ordering 3 of 4 leaves 1 in stock, and the order costs 3 × 50 = 150.
            Assert.Single(Ui.Rows(order, "items_dgv", "iname = 'روغن' and count = 1"));
            Ui.Pick(order, "orders_dgv", "[code#] = 1 and [item#] = " + item + " and count = 3 and price = 150 and type = 1");
            Assert.Equal(1, Ui.Click(order, "deleteOrder_Cmd"));
            Assert.Empty(Ui.Rows(order, "orders_dgv", ""));
            order.Dispose();
        }

        [Fact]
        public void Staff_open_the_orders_from_main_and_mark_one_handled()
        {
            Assert.Equal("Insert OK", new Order(1, 1, 1, 777, "2026/01/01", 1).Insert_Order());
            Frm_Main main = new Frm_Main(2, 2);
            main.Show();
            // Opening the orders window shows no message.
            Assert.Equal(0, Ui.Click(main, "order_Cmd"));
            Frm_Order order = Ui.Opened<Frm_Order>();
            // A new order has no user# and type 1; handling sets user# to the staff code 2 and
            // type to 2.
            Ui.Pick(order, "orders_dgv", "price = 777 and [user#] is null and type = 1");
            Assert.Equal(1, Ui.Click(order, "handleOrder_Cmd"));
            Ui.Pick(order, "orders_dgv", "price = 777 and [user#] = 2 and type = 2");
            Assert.Equal(1, Ui.Click(order, "deleteOrder_Cmd"));
            Assert.Empty(Ui.Rows(order, "orders_dgv", "price = 777"));
            // Closing a staff orders window leaves the main form running.
            order.Close();
            Assert.True(main.Visible);
            main.Dispose();
        }
    }
}
