/*
 * Holds one SQL Server connection for the application, builds it in the constructor from a
 * Data.dat file beside the executable, and runs text queries, stored procedures, non-query
 * statements and a database backup on it. The constructor reads four strings in the order server,
 * user, password, database and decodes each one. It builds the connection string from them and
 * opens the connection at once. Most methods open the shared connection if it is closed, run the
 * command, close it again, and turn an exception into null, 0 or false. T_open, T_open_store and
 * T_exc wrap these methods: on failure they show Error_Form with the SQL text, retry on OK, and
 * the FormClosed handler ends the process on Cancel.
 */
using SOLMEREN.Properties;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SOLMEREN;
using System.Data;
using System.IO;
using System.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SOLMEREN.KetNoi
{
    class Class_KetNoi
    {
        /// <summary>
        /// The dialog shown by the retrying wrappers; _Error_Form_FormClosed reads its
        /// DialogResult, so it is assigned before ShowDialog is called.
        /// </summary>
        private Error_Form _Error_Form;
        private String sql_sender;
        /// <summary>
        /// Connection string; it stays empty when Data.dat does not exist, and it is still assigned
        /// to conn and opened below.
        /// </summary>
        String str = "";
        String Server = "";
        String User = "";
        String Pass = "";
        String Data = "";
        /// <summary>
        /// Shared by every method; the constructor opens it, and it stays open until a method
        /// closes it after its command.
        /// </summary>
        SqlConnection conn = new SqlConnection();
        public Class_KetNoi()
        {
            string filePath = Application.StartupPath + "/Data.dat";
            if (System.IO.File.Exists(filePath))
            {
                // FileShare.ReadWrite lets another process keep the file open while it is read.
                // BinaryReader.ReadString expects each field to carry a length prefix, the format
                // that BinaryWriter.Write(string) produces.
                using (BinaryReader br = new BinaryReader(System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string encryptedServer = br.ReadString();
                    string encryptedUser = br.ReadString();
                    string encryptedPass = br.ReadString();
                    string encryptedData = br.ReadString();

                    // Giải mã ngược lại
                    string[] parts1 = encryptedServer.Split(',');
                    byte[] data1 = new byte[parts1.Length];
                    for (int i = 0; i < parts1.Length; i++)
                    {
                        data1[i] = byte.Parse(parts1[i]);
                    }
                    Server = System.Text.Encoding.ASCII.GetString(data1);

                    string[] parts2 = encryptedUser.Split(',');
                    byte[] data2 = new byte[parts2.Length];
                    for (int i = 0; i < parts2.Length; i++)
                    {
                        data2[i] = byte.Parse(parts2[i]);
                    }
                    User = System.Text.Encoding.ASCII.GetString(data2);

                    string[] parts3 = encryptedPass.Split(',');
                    byte[] data3 = new byte[parts3.Length];
                    for (int i = 0; i < parts3.Length; i++)
                    {
                        data3[i] = byte.Parse(parts3[i]);
                    }
                    Pass = System.Text.Encoding.ASCII.GetString(data3);

                    string[] parts4 = encryptedData.Split(',');
                    byte[] data4 = new byte[parts4.Length];
                    for (int i = 0; i < parts4.Length; i++)
                    {
                        data4[i] = byte.Parse(parts4[i]);
                    }
                    Data = System.Text.Encoding.ASCII.GetString(data4);
                }
                
                // Open uses the default connection timeout, so an unreachable server fails instead of waiting forever.
                str = String.Format("server={0};database={1};uid={2};pwd={3}", Server, Data, User, Pass);
            }
            conn.ConnectionString = str;
            // Because Open runs here, creating this class throws when the server cannot be reached
            // or the login is rejected.
            if (conn.State == ConnectionState.Closed) conn.Open();
        }
        /// <summary>
        /// Reads a 4-byte length with BitConverter, in machine byte order, and then that many ASCII
        /// bytes, moving index past both. For example, index 0 with a stored length of 3 returns 3
        /// characters and leaves index at 7.
        /// </summary>
        string ReadString(byte[] data, ref int index)
        {
            // Read the length of the string
            int length = BitConverter.ToInt32(data, index);
            index += 4; // Move to the next field

            // Read the string content
            string result = System.Text.Encoding.ASCII.GetString(data, index, length);
            index += length; // Move to the next field

            return result;
        }
        // Hàm giải mã chuỗi
        private string ConvertToString(string input)
        {
            // Decodes a string the same way the constructor does. Empty input splits into one
            // empty piece, and byte.Parse throws on it.
            string[] parts = input.Split(',');
            byte[] data = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                data[i] = byte.Parse(parts[i]);
            }
            return System.Text.Encoding.ASCII.GetString(data);
        }
        public void SaoLuu(string tGian)
        {
            // The "backup" app setting names the target folder; if the key is missing, ToString on
            // null throws.
            string thuMuc = System.Configuration.ConfigurationManager.AppSettings["backup"].ToString();        
            // Doubling ] keeps the database name inside the bracketed identifier.
            string tenCSDL = Data.Replace("]", "]]");
            // Doubling ' keeps the file name valid inside the quoted literal. With Data "solmeren"
            // and tGian "x", the target is solmeren_x.bak in the configured folder, on the server's side.
            string tepSaoLuu = Path.Combine(thuMuc, Data + "_" + tGian + ".bak").Replace("'", "''");
            // Runs through T_exc, so a failed backup shows the error dialog with the statement.
            T_exc(string.Format("BACKUP DATABASE [{0}] TO  DISK = '{1}'", tenCSDL, tepSaoLuu));

        }
        public void XoaDLKetChuyen(int soNgay)
        {
            // The day count goes to sp_KetChuyen as @Ngay; there is no try here, so exceptions
            // reach the caller.
            SqlCommand cmd = new SqlCommand("sp_KetChuyen", conn);
            cmd.Parameters.AddWithValue("@Ngay", soNgay);
            cmd.CommandType = CommandType.StoredProcedure;
            if (conn.State == ConnectionState.Closed) conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        //===================THÊM SỬA XÓA DỮ LIỆU (CÓ TRẢ VỀ DATASET)========================
        public DataSet T_opendataset(string strsql)
        {
            string strcon = str;
            // Any exception from Open or Fill becomes a null result, which T_open treats as a
            // failure and answers with the error dialog.
            SqlDataAdapter sda = new SqlDataAdapter(strsql, conn);
            DataSet ds = new DataSet();
            try
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                sda.Fill(ds);
                conn.Close();
                return ds;
            }
            catch
            {
                return null;
            }
        }
        public DataSet getDS(string strsql)
        {
            string strcon = str;
            // There is no try, so exceptions reach the caller. Fill opens the connection itself if
            // it is closed and returns it to its earlier state.
            SqlCommand cm = new SqlCommand(strsql, conn);
            cm.CommandType = CommandType.Text;
            SqlDataAdapter sda = new SqlDataAdapter(cm);
            DataSet ds = new DataSet();
            sda.Fill(ds);
            return ds;
        }
        public DataSet T_opendataset_store(string strsql)
        {
           string strcon = str;
            SqlCommand cm = new SqlCommand(strsql, conn);           
            // 999 seconds instead of the default 30, so long-running procedures are not cut off.
            cm.CommandTimeout = 999;
            cm.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sda = new SqlDataAdapter(cm);
            DataSet ds = new DataSet();
            try
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                sda.Fill(ds);
                conn.Close();
                return ds;
            }
            catch
            {
                return null;
            }
        }
        public DataSet T_opendataset_store(string strsql, string[] name, object[] value, int para)
        {
            string strcon = str;
            SqlCommand cm = new SqlCommand(strsql, conn);           
            // para gives the number of pairs; for example, para 2 adds name[0] with value[0] and
            // name[1] with value[1]. Both arrays need at least para entries, otherwise the loop
            // throws before the try.
            for (int i = 0; i < para; i++)
            {
                cm.Parameters.AddWithValue(name[i], value[i]);
            }
            cm.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sda = new SqlDataAdapter(cm);
            DataSet ds = new DataSet();
            try
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                sda.Fill(ds);
                conn.Close();
                return ds;
            }
            catch
            {
                return null;
            }
           
        }
        public int updateTable(string strsql)
        {
            string strcon = str;
            SqlCommand cm = new SqlCommand(strsql, conn);
            try
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                // The connection is closed after success. An error returns 0, which cannot be
                // told apart from a statement that affected no rows.
                int kq = cm.ExecuteNonQuery();
                conn.Close();
                return kq;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Retries by calling itself each time the user picks OK, so every failed attempt opens a
        /// new dialog. A result other than OK or Cancel returns null.
        /// </summary>
        public DataSet T_open(String sql)
        {
            this.sql_sender = sql;
            DataSet result = T_opendataset(sql);
            if (result != null)
            {
                return result;
            }
            // A new form and a new handler are attached on each failure, so the handler always
            // reads the dialog that was just shown.
            this._Error_Form = new Error_Form();
            this._Error_Form.error_text = sql;
            this._Error_Form.FormClosed += this._Error_Form_FormClosed;
            this._Error_Form.ShowDialog();
            if (this._Error_Form.DialogResult == DialogResult.OK)
            {
                return this.T_open(sql);
            }
            return null;
        }
        /// <summary>
        /// Same retry loop as T_open, using the stored-procedure overload without parameters.
        /// </summary>
        public DataSet T_open_store(string sql)
        {
            sql_sender = sql;
            DataSet result = T_opendataset_store(sql);
            if (result != null)
            {
                return result;
            }
            _Error_Form = new Error_Form();
            _Error_Form.error_text = sql;
            _Error_Form.FormClosed += _Error_Form_FormClosed;
            _Error_Form.ShowDialog();
            if (_Error_Form.DialogResult == DialogResult.OK)
                return T_open_store(sql);
            else return null;
        }

        /// <summary>
        /// FormClosed fires while ShowDialog is still running, so Cancel ends the process with exit
        /// code 1 before the caller sees a result.
        /// </summary>
        private void _Error_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._Error_Form.DialogResult == DialogResult.Cancel)
            {
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteNonQuery does not throw, whatever the number of affected
        /// rows.
        /// </summary>
        public bool T_executeupdatesqlstr(string strsql)
        {
            String strcon = str;
            SqlCommand cm = new SqlCommand();
            cm.CommandText = strsql;
            cm.CommandType = CommandType.Text;
            try
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                // The command is bound to conn only after the connection is open.
                cm.Connection = conn;               
                cm.ExecuteNonQuery();
                conn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Success is silent, and only a failed statement reaches the user.
        /// </summary>
        public void T_exc(String sql)
        {
            this.sql_sender = sql;
            bool checkUpdate = this.T_executeupdatesqlstr(sql);
            if (checkUpdate)
            {
            }
            else
            {
                // On a failure, Cancel exits the process through _Error_Form_FormClosed, and OK
                // re-runs the same statement text.
                this._Error_Form = new Error_Form();
                this._Error_Form.error_text = sql;                
                this._Error_Form.FormClosed += this._Error_Form_FormClosed;
                this._Error_Form.ShowDialog();
                if (this._Error_Form.DialogResult == DialogResult.OK)
                    this.T_exc(sql);
            }
        }     
    }
}
