/*
 * Wraps SQL Server access. Baglan opens a connection from the TIGER connection string, and the
 * other methods use it inside a using block, so it is closed after each query or command. Satir
 * builds on Tablocek and keeps only the first row.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TEST
{
    public class VeriTabani
    {
        /// <summary>
        /// Returns an already opened connection, so the caller owns it and must dispose it.
        /// </summary>
        public SqlConnection Baglan()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["TIGER"].ConnectionString;
            SqlConnection Baglantimiz = new SqlConnection(connectionString);
            Baglantimiz.Open();
            return Baglantimiz;
        }
        public DataTable Tablocek(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection baglanti = Baglan())
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, baglanti);
                da.Fill(dt);
            }

            return dt;
        }
        public DataSet DataSetCek(string sql)
        {
            DataSet ds = new DataSet();
            using (SqlConnection baglanti = Baglan())
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, baglanti);
                da.Fill(ds);
            }

            return ds;
        }
        public DataRow Satir(string sql)
        {
            // An empty result throws IndexOutOfRangeException here.
            DataRow dr = Tablocek(sql).Rows[0];
            return dr;
        }
        public void Isle(string sql)
        {
            using (SqlConnection baglanti = Baglan())
            {
                SqlCommand komut = new SqlCommand(sql, baglanti);
                // The affected row count is discarded, since the method returns nothing.
                komut.ExecuteNonQuery();
            }
        }
    }
}
