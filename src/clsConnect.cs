/*
 * Builds a SQL Server connection string from server, user, password and database values stored in
 * Data.dat next to the executable, and opens one SqlConnection when the object is constructed.
 * Every query method builds a SqlCommand on that single shared connection. The update overloads
 * return ExecuteNonQuery's affected-row count. The load overloads fill a DataSet or DataTable
 * through SqlDataAdapter. Parameterised overloads bind the first para name/value pairs in order.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.Data.SqlClient;

namespace SOLMEREN
{
    public class clsConnect
    {
        /// <summary>
        /// The finished connection string, which stays empty when Data.dat is absent.
        /// </summary>
        string str = "";
        string Server = "";
        string User = "";
        string Pass = "";
        string Data = "";
        /// <summary>
        /// Shared by every command the object creates, and opened in the constructor.
        /// </summary>
        SqlConnection con = new SqlConnection();
        public clsConnect()
        {
            string filePath = Application.StartupPath + "/Data.dat";
            
                // When the file is missing, none of the fields are read, and the connection below
                // is given the empty str.
                if (System.IO.File.Exists(filePath))
                {
                    // The file must hold four BinaryReader length-prefixed strings in the order
                    // server, user, password, database. Each string is decimal byte values joined
                    // by commas, e.g. "12,34" becomes bytes 12 and 34 before ASCII decoding. A
                    // value above 255, a non-number or an empty field makes byte.Parse throw.
                    using (BinaryReader b = new BinaryReader(System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        string b_Server = b.ReadString();
                        string b_User = b.ReadString();
                        string b_Pass = b.ReadString();
                        string b_Data = b.ReadString();
                        string[] ByteServer = b_Server.Split(new char[] { ',' });
                        byte[] bytesServer = new byte[ByteServer.Length];
                        for (int i = 0; i < ByteServer.Length; i++)
                        {
                            bytesServer[i] = byte.Parse(ByteServer[i]);
                        }
                        Server = System.Text.Encoding.ASCII.GetString(bytesServer);
                        string[] ByteUser = b_User.Split(new char[] { ',' });
                        byte[] bytesUser = new byte[ByteUser.Length];
                        for (int i = 0; i < ByteUser.Length; i++)
                        {
                            bytesUser[i] = byte.Parse(ByteUser[i]);
                        }
                        User = System.Text.Encoding.ASCII.GetString(bytesUser);
                        string[] ByteSPass = b_Pass.Split(new char[] { ',' });
                        byte[] bytesPass = new byte[ByteSPass.Length];
                        for (int i = 0; i < ByteSPass.Length; i++)
                        {
                            bytesPass[i] = byte.Parse(ByteSPass[i]);
                        }
                        Pass = System.Text.Encoding.ASCII.GetString(bytesPass);
                        string[] ByteSData = b_Data.Split(new char[] { ',' });
                        byte[] bytesData = new byte[ByteSData.Length];
                        for (int i = 0; i < ByteSData.Length; i++)
                        {
                            bytesData[i] = byte.Parse(ByteSData[i]);
                        }
                        Data = System.Text.Encoding.ASCII.GetString(bytesData);
                    }
                    // Maps the decoded values into the server, database, uid and pwd keys.
                    str = string.Format("server={0};database={1};uid={2};pwd={3}", Server, Data, User, Pass);
                }
                con.ConnectionString = str;
                // A newly created SqlConnection is closed, so this opens it on every construction.
                if (con.State == ConnectionState.Closed) con.Open();
           

        }
        /// <summary>
        /// Requires para to be no larger than the length of name or value. A para of 0 runs the
        /// statement without parameters.
        /// </summary>
        public int UpdateTable(string sql, String[] name, object[] value, int para)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < para; i++)
            {
                cmd.Parameters.AddWithValue(name[i], value[i]);
            }
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs sql with no parameters on the shared connection.
        /// </summary>
        public int UpdateTable(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            return cmd.ExecuteNonQuery();
            
        }
        /// <summary>
        /// Fills a DataSet with one table per result set the command returns. Binding works as in
        /// the parameterised UpdateTable.
        /// </summary>
        public DataSet LoadTable(string sql, String[] name, object[] value, int para)
        {

            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < para; i++)
            {
                cmd.Parameters.AddWithValue(name[i], value[i]);
            }
            DataSet datatable = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
            dataAdapter.Fill(datatable);
            return datatable;

        }
        /// <summary>
        /// Unlike the parameterised overload, this returns a single DataTable filled from the
        /// command's result.
        /// </summary>
        public DataTable LoadTable(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            DataTable datatable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
            dataAdapter.Fill(datatable);
            return datatable;

        }
    }
}
