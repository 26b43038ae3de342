/*
 * Runs SQL against the local HyperMarket database over one connection per instance, returning
 * either a single int or a filled DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace HyperMarket
{
    class QueryClass
    {
        SqlConnection con = new SqlConnection("data source=(local);initial catalog=HyperMarket;integrated security=true");

        public int Login_OR_Count(string sql)
        {
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                return (int)cmd.ExecuteScalar();
            }
            finally
            {
                // Closes even when the query or the int cast throws, so the next Open starts from
                // a closed connection.
                con.Close();
            }
        }
        public DataTable Select_Table(string sql, params SqlParameter[] parameters)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, con);
            da.SelectCommand.Parameters.AddRange(parameters);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
