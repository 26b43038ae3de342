/*
 * Writes staff accounts to the users table: insert, full update and delete, each using the
 * instance's connection opened and closed inside the method. The stored pass and type are the
 * columns the login form matches. Type 1 signs in through the admin choice and type 2 through the
 * employee choice. Each method returns a success text or the exception text instead of throwing.
 */
using System;
using System.Data.SqlClient;

namespace HyperMarket
{
    class Users
    {
        /// <summary>
        /// pass is stored as given, and Frm_Login compares it with the typed password in its query.
        /// </summary>
        string name, family, tel, address, pass;
        int code, type;
        SqlConnection con = new SqlConnection( "data source=(local);initial catalog=HyperMarket;integrated security=true");
        
        public Users()
        {
        }
        public Users( int codeVal)
        {
            code = codeVal;
        }
        /// <summary>
        /// Sets no code. It is meant for Insert_User, where user# is not in the column list.
        /// </summary>
        public Users(string nameVal, string familyVal, string telVal, string addressVal, string passValue, int typeVal)
        {
            name = nameVal;
            family = familyVal;
            tel = telVal;
            address = addressVal;
            pass = passValue;
            type = typeVal;
       }
        
        /// <summary>
        /// Sets every field, including the code that Update_User uses to pick the row.
        /// </summary>
        public Users(int codeVal, string nameVal, string familyVal, string telVal, string addressVal, string passValue, int typeVal)
        {
            code = codeVal;
            name = nameVal;
            family = familyVal;
            tel = telVal;
            address = addressVal;
            pass = passValue;
            type = typeVal;
        }
        public string Insert_User()
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("insert into Users (uname,ufamily,tel,address,pass,type)values(@uname,@ufamily,@tel,@address,@pass,@type)", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@uname", name);
                cmd.Parameters.AddWithValue("@ufamily", family);
                cmd.Parameters.AddWithValue("@tel", tel);
                cmd.Parameters.AddWithValue("@address", address);
                cmd.Parameters.AddWithValue("@pass", pass);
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
        public string Update_User()
        {
            try
            {
                con.Open();
                // Every column is overwritten, so the caller must pass the existing values for
                // anything that is not changing.
                SqlCommand cmd = new SqlCommand("update users set uname=@uname,ufamily=@ufamily,tel=@tel,address=@address,pass=@pass,type=@type where user#=@user#", con);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@user#", code);
                cmd.Parameters.AddWithValue("@uname", name);
                cmd.Parameters.AddWithValue("@ufamily", family);
                cmd.Parameters.AddWithValue("@tel", tel);
                cmd.Parameters.AddWithValue("@address", address);
                cmd.Parameters.AddWithValue("@pass", pass);
                cmd.Parameters.AddWithValue("@type", type);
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
        public string Delete_User()
        {
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // Deletes by user#, with the int code written into the text. A code that matches
                // no row runs without error and still returns the success text.
                cmd.CommandText = "delete from users where user# = '" + code + "'";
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
