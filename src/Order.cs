/*
 * Holds one order's values and writes them to the orders table with a parameterized insert or
 * update, or a text-built delete. Each constructor fills the fields one method reads. Each method
 * opens the instance's connection, runs a single statement, closes the connection and returns a
 * success text or the exception text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace HyperMarket
{
    class Order
    {
        /// <summary>
        /// orderCode picks the row for update and delete. customerCode, itemCode, count, price and
        /// date are written only by the insert, and userCode only by the update.
        /// </summary>
        int orderCode, customerCode, itemCode, userCode, count, price, type;
        /// <summary>
        /// The date is kept and sent as text, so its format is whatever the caller builds.
        /// </summary>
        string date;
        SqlConnection con = new SqlConnection("data source=(local);initial catalog=HyperMarket;integrated security=true");
        public Order()
        {
        }
        public Order(int orderCodeVal)
        {
            orderCode = orderCodeVal;
        }
        public Order( int CustomerCodeVal,int itemCodeVal,int countVal, int priceVal ,string dateVal, int typeVal)
        {
            customerCode = CustomerCodeVal;
            itemCode = itemCodeVal;
            count = countVal;
            price = priceVal;
            date = dateVal;
            type = typeVal;
        }
        public Order(int orderCodeVal, int userCodeVal, int typeVal)
        {
            orderCode = orderCodeVal;
            userCode = userCodeVal;
            type = typeVal;
        }

        /// <summary>
        /// order# is not in the column list, so the order number is not supplied by this insert. It
        /// needs the six-value constructor.
        /// </summary>
        public string Insert_Order()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("insert into orders (code#,item#,count,price,date,type)values(@code#,@item#,@count,@price,@date,@type)", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@code#", customerCode);
                cmd.Parameters.AddWithValue("@item#", itemCode);
                cmd.Parameters.AddWithValue("@count", count);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@date", date);          
                cmd.Parameters.AddWithValue("@type", type);
                cmd.ExecuteNonQuery();
                con.Close();
                return ("Insert OK");
            }
            catch (Exception ex)
            {
                con.Close();
                return (ex.ToString());
            }
        }
        /// <summary>
        /// Needs the three-value constructor. It sets user# and type of the row whose order# equals
        /// orderCode and leaves the other columns as they are.
        /// </summary>
        public string Update_Order()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("update orders set user#=@user#,type=@type where order#=@order#", con);

                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@user#", userCode);
                cmd.Parameters.AddWithValue("@type", type);
                cmd.Parameters.AddWithValue("@order#", orderCode);
                
                cmd.ExecuteNonQuery();
                con.Close();
                return ("Update OK");
            }
            catch (Exception ex)
            {
                con.Close();
                return (ex.ToString());
            }
        }
        public string Delete_Order()
        {
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // orderCode is an int, so the text holds only its digits inside quotes.
                cmd.CommandText = "delete from orders where order# = '" + orderCode + "'";
                cmd.ExecuteNonQuery();
                con.Close();
                return ("Delete OK");
            }
            catch (Exception ex)
            {
                con.Close();
                return (ex.ToString());
            }
        }
    }
}
