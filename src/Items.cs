/*
 * Wraps single-row insert, update and delete statements on the items table for one item held in
 * fields. A caller picks the constructor that fills the fields a given method reads, then calls
 * that method. Each method opens the instance's own connection, runs one command and closes it
 * again. Results come back as strings, either a fixed success text or the exception's full text,
 * so callers must compare text rather than catch.
 */
using System;
using System.Data.SqlClient;


namespace HyperMarket
{
    class Items
    {
        /// <summary>
        /// Fields the chosen constructor leaves unset keep their defaults, 0 for the ints and null
        /// for the strings. Any method that reads them still sends them.
        /// </summary>
        string name, brand;
        int code, count, price;
        /// <summary>
        /// One connection per instance, to the local HyperMarket database with Windows
        /// authentication. Every method opens it first and closes it on both the success and
        /// failure paths.
        /// </summary>
        SqlConnection con = new SqlConnection("data source=(local);initial catalog=HyperMarket;integrated security=true");

        public Items()
        {
        }
        public Items(int codeVal)
        {
            code = codeVal;
        }
        public Items( int codeVal, int countVal)
        {
            code = codeVal;
            count = countVal;
        }
        public Items(string nameVal, string brandVal, int countVal, int priceVal)
        {
            name = nameVal;
            brand = brandVal;
            count = countVal;
            price = priceVal;
        }
        public Items(int codeVal, string nameVal, string brandVal, int countVal ,int priceVal)
        {
            code = codeVal;
            name = nameVal;
            brand = brandVal;
            count = countVal;
            price = priceVal;
            
        }

        /// <summary>
        /// Sends name, brand, count and price only, so the item number is not supplied here. This
        /// matches the four-value constructor.
        /// </summary>
        public string Insert_Items()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("insert into items (iname,brand,count,price)values(@iname,@brand,@count,@price)", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@iname", name);
                cmd.Parameters.AddWithValue("@brand", brand);
                cmd.Parameters.AddWithValue("@count", count);
                cmd.Parameters.AddWithValue("@price", price);
                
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
        /// code selects the row. The five-value constructor is the one that sets every field this
        /// update sends.
        /// </summary>
        public string Update_Items()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("update items set iname=@iname,brand=@brand,count=@count,price=@price where item#=@item#", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@item#", code);
                cmd.Parameters.AddWithValue("@iname", name);
                cmd.Parameters.AddWithValue("@brand", brand);
                cmd.Parameters.AddWithValue("@count", count);
                cmd.Parameters.AddWithValue("@price", price);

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

        /// <summary>
        /// Reads only code and count, as set by the two-value constructor. The count written
        /// replaces the stored value; it is not added to it.
        /// </summary>
        public string Update_count_Items()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("update Items set count=@count where item#=@item#", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@item#", code);
                cmd.Parameters.AddWithValue("@count", count);
                
                cmd.ExecuteNonQuery();
                con.Close();
                return ("OK");
            }
            catch (Exception ex)
            {
                con.Close();
                return (ex.ToString());
            }
        }
        public string Delete_Items()
        {
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // code is an int, so the built text holds only digits. For example, code 42 gives
                // delete from items where item# = '42'.
                cmd.CommandText = "delete from items where item# = '" + code + "'";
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
