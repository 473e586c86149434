/*
 * Loads connection and mail settings from a binary file in the program's startup folder into a
 * one-row DataTable, and checks whether those settings can open a SQL Server connection.
 * Constructing the class runs ReadXML, which fills the static Dt_DAT. KiemTra_ketNoi then reads
 * row 0 of that table, so it depends on a successful earlier read. The other public static fields
 * are process-wide shared values that this class declares but never assigns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SOLMEREN.File
{
    class Get_CauHinh
    {
        /// <summary>
        /// Holds the single settings row built by ReadXML. It stays null until a read succeeds, and
        /// it is left untouched by a failed read. Because it is static, every instance and caller
        /// shares the same table.
        /// </summary>
        public static DataTable Dt_DAT;
        public static DataTable Dt_pow;
        public static DataTable Dt_ThongTinHoaDon;
        public static DataTable Dt_Login;
        public static DataTable RE;
        public static int Ngay_DN;
        public static string ngay_text;
        public static string report_ngay;
        public static int NgayTinhNo;
        public static int NgayTinhNo_sot;
        public static int NgayTinhNo_ket;
        public static string NgayTinhNo_text;
        public static string baocaotonghopnhaple_text;
        public static string sobaocao_nhaple_text;
        public static string T_Baocaotonghop;
        public static string T_Baocaotonghop_tra;
        public static string T_Baocaotonghop_tra2;
        public static string T_Baocaotonghop_bien2;
        public static string T_Baocaotonghop_1;
        public static string T_Baocaotonghop_2;
        public static string T_chitietbanhang_kh;
        public static string baocao_tonghop;
        public static string sono1;
        public static string bill_no;
        public static string thongketoachitiet;
        public static string thongketoatonghop;
        public static string sono1_sot;
        public static string sono1_Ket;
        public static string ch1kh_ngay;
        public static string ch1kh_kh;

        public static string ch1kh_tongtienhang;
        public static string ch1kh_tongtienhang_sot;
        public static string ch1kh_tongtienhang_ket;
        public static string ch1kh_tongtienhang_lu;
        public static string ch1kh_tongtienhang_cat;
        public static string ch1kh_tongtienhang_bom;

        public static string ch1kh_thanhtoan;
        public static string ch1kh_thanhtoan_sot;
        public static string ch1kh_thanhtoan_ket;
        public static string ch1kh_thanhtoan_lu;
        public static string ch1kh_thanhtoan_cat;
        public static string ch1kh_thanhtoan_bom;

        public static string ch1kh_nocu;
        public static string ch1kh_nocu_sot;
        public static string ch1kh_nocu_ket;
        public static string ch1kh_nocu_lu;
        public static string ch1kh_nocu_cat;
        public static string ch1kh_nocu_bom;

        public static string ch1kh_conlai;
        public static string ch1kh_conlai_sot;
        public static string ch1kh_conlai_ket;
        public static string ch1kh_conlai_lu;
        public static string ch1kh_conlai_cat;
        public static string ch1kh_conlai_bom;

        /// <summary>
        /// Creating an instance is what loads the settings. Each new instance re-reads the file
        /// and, on success, replaces the shared Dt_DAT.
        /// </summary>
        public Get_CauHinh()
        {
            ReadXML();
        }
        /// <summary>
        /// Reads fourteen length-prefixed strings in a fixed order, each holding a comma-separated
        /// list of decimal byte values. It turns each list into a byte array, decodes it as UTF-8
        /// into the matching column, and publishes the row. The read order must match the order in
        /// which the file was written, because the strings carry no field names.
        /// </summary>
        public void ReadXML()
        {
            // Any failure gives up the whole read without reporting it. This covers a truncated
            // file, a non-numeric token, or a value above 255. Dt_DAT then keeps its previous
            // value.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Windows accepts the forward slash as a path separator, so this resolves to
                // Data.dat beside the executable.
                string fileName = Application.StartupPath + "/Data.dat";

                // When the file is absent nothing is read and Dt_DAT is not changed.
                if (System.IO.File.Exists(fileName))
                {
                    // FileShare.ReadWrite allows the open to succeed even while another handle has
                    // the file open for writing.
                    using (BinaryReader br = new BinaryReader(System.IO.File.Open(fileName,
                            FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // The column names are the keys that KiemTra_ketNoi and other readers use
                        // to fetch values from row 0.
                        DataTable dt = new DataTable("CauHinh");
                        dt.Columns.Add("SerVer");
                        dt.Columns.Add("User");
                        dt.Columns.Add("Pass");
                        dt.Columns.Add("Data");
                        dt.Columns.Add("Name_Soft");
                        dt.Columns.Add("Fordel_pdf1");
                        dt.Columns.Add("Fordel_pdf2");
                        dt.Columns.Add("Fordel_bachup");
                        dt.Columns.Add("Fordel_store");
                        dt.Columns.Add("Fordel_temp");

                        dt.Columns.Add("gmail_tk");
                        dt.Columns.Add("gmail_mk");
                        dt.Columns.Add("gmail_tieude");
                        dt.Columns.Add("gmail_noidung");
                        DataRow dr = dt.NewRow();
                        // BinaryReader.ReadString reads a 7-bit-encoded length and then that many
                        // bytes. If the file holds fewer than fourteen strings, a later call
                        // throws EndOfStreamException and the catch below drops everything.
                        string data = br.ReadString();
                        string data1 = br.ReadString();
                        string data2 = br.ReadString();
                        string data3 = br.ReadString();
                        string data4 = br.ReadString();
                        string data5 = br.ReadString();
                        string data6 = br.ReadString();
                        string data7 = br.ReadString();
                        string data8 = br.ReadString();
                        string data9 = br.ReadString();

                        string data_gmail_tk = br.ReadString();
                        string data_gmail_mk = br.ReadString();
                        string data_gmail_tieude = br.ReadString();
                        string data_gmail_noidung = br.ReadString();

                        // Worked example: a stored string "97,98" splits into {"97","98"}, which
                        // parses to bytes {97,98} and decodes to "ab". An empty stored string
                        // splits into one empty token, and byte.Parse throws on it, so an empty
                        // field aborts the read.
                        string[] bytes = data.Split(',');
                        byte[] intBytes = new byte[bytes.Length];
                        for (int i = 0; i < bytes.Length; i++)
                        {
                            intBytes[i] = byte.Parse(bytes[i]);
                        }
                        // The column was added as "SerVer". DataColumnCollection falls back to a
                        // case-insensitive name match, so "Server" resolves to that same column.
                        dr["Server"] = System.Text.Encoding.UTF8.GetString(intBytes);
                        string[] bytes1 = data1.Split(',');
                        byte[] intBytes1 = new byte[bytes1.Length];
                        for (int i = 0; i < bytes1.Length; i++)
                        {
                            intBytes1[i] = byte.Parse(bytes1[i]);
                        }
                        dr["User"] = System.Text.Encoding.UTF8.GetString(intBytes1);
                        string[] bytes2 = data2.Split(',');
                        byte[] intBytes2 = new byte[bytes2.Length];
                        for (int i = 0; i < bytes2.Length; i++)
                        {
                            intBytes2[i] = byte.Parse(bytes2[i]);
                        }
                        dr["Pass"] = System.Text.Encoding.UTF8.GetString(intBytes2);
                        string[] bytes3 = data3.Split(',');
                        byte[] intBytes3 = new byte[bytes3.Length];
                        for (int i = 0; i < bytes3.Length; i++)
                        {
                            intBytes3[i] = byte.Parse(bytes3[i]);
                        }
                        dr["Data"] = System.Text.Encoding.UTF8.GetString(intBytes3);
                        string[] bytes4 = data4.Split(',');
                        byte[] intBytes4 = new byte[bytes4.Length];
                        for (int i = 0; i < bytes4.Length; i++)
                        {
                            intBytes4[i] = byte.Parse(bytes4[i]);
                        }
                        dr["Name_Soft"] = System.Text.Encoding.UTF8.GetString(intBytes4);
                        string[] bytes5 = data5.Split(',');
                        byte[] intBytes5 = new byte[bytes5.Length];
                        for (int i = 0; i < bytes5.Length; i++)
                        {
                            intBytes5[i] = byte.Parse(bytes5[i]);
                        }
                        dr["Fordel_pdf1"] = System.Text.Encoding.UTF8.GetString(intBytes5);
                        string[] bytes6 = data6.Split(',');
                        byte[] intBytes6 = new byte[bytes6.Length];
                        for (int i = 0; i < bytes6.Length; i++)
                        {
                            intBytes6[i] = byte.Parse(bytes6[i]);
                        }
                        dr["Fordel_pdf2"] = System.Text.Encoding.UTF8.GetString(intBytes6);
                        string[] bytes7 = data7.Split(',');
                        byte[] intBytes7 = new byte[bytes7.Length];
                        for (int i = 0; i < bytes7.Length; i++)
                        {
                            intBytes7[i] = byte.Parse(bytes7[i]);
                        }
                        dr["Fordel_bachup"] = System.Text.Encoding.UTF8.GetString(intBytes7);
                        string[] bytes8 = data8.Split(',');
                        byte[] intBytes8 = new byte[bytes8.Length];
                        for (int i = 0; i < bytes8.Length; i++)
                        {
                            intBytes8[i] = byte.Parse(bytes8[i]);
                        }
                        dr["Fordel_store"] = System.Text.Encoding.UTF8.GetString(intBytes8);
                        string[] bytes9 = data9.Split(',');
                        byte[] intBytes9 = new byte[bytes9.Length];
                        for (int i = 0; i < bytes9.Length; i++)
                        {
                            intBytes9[i] = byte.Parse(bytes9[i]);
                        }
                        dr["Fordel_temp"] = System.Text.Encoding.UTF8.GetString(intBytes9);

                        // The four mail fields use the same decimal-list format and follow the ten
                        // connection and folder fields in the file.
                        string[] Bytes_gmail_tk = data_gmail_tk.Split(',');
                        byte[] IntBytes_gmail_tk = new byte[Bytes_gmail_tk.Length];
                        for (int i = 0; i < Bytes_gmail_tk.Length; i++)
                        {
                            IntBytes_gmail_tk[i] = byte.Parse(Bytes_gmail_tk[i]);
                        }
                        dr["gmail_tk"] = System.Text.Encoding.UTF8.GetString(IntBytes_gmail_tk);
                        string[] Bytes_gmail_mk = data_gmail_mk.Split(',');
                        byte[] IntBytes_gmail_mk = new byte[Bytes_gmail_mk.Length];
                        for (int i = 0; i < Bytes_gmail_mk.Length; i++)
                        {
                            IntBytes_gmail_mk[i] = byte.Parse(Bytes_gmail_mk[i]);
                        }
                        dr["gmail_mk"] = System.Text.Encoding.UTF8.GetString(IntBytes_gmail_mk);
                        string[] Bytes_gmail_tieude = data_gmail_tieude.Split(',');
                        byte[] IntBytes_gmail_tieude = new byte[Bytes_gmail_tieude.Length];
                        for (int i = 0; i < Bytes_gmail_tieude.Length; i++)
                        {
                            IntBytes_gmail_tieude[i] = byte.Parse(Bytes_gmail_tieude[i]);
                        }
                        dr["gmail_tieude"] = System.Text.Encoding.UTF8.GetString(IntBytes_gmail_tieude);

                        string[] Bytes_gmail_noidung = data_gmail_noidung.Split(',');
                        byte[] IntBytes_gmail_noidung = new byte[Bytes_gmail_noidung.Length];
                        for (int i = 0; i < Bytes_gmail_noidung.Length; i++)
                        {
                            IntBytes_gmail_noidung[i] = byte.Parse(Bytes_gmail_noidung[i]);
                        }
                        dr["gmail_noidung"] = System.Text.Encoding.UTF8.GetString(IntBytes_gmail_noidung);

                        // The row is added only after all fourteen fields have decoded. A failure
                        // partway through therefore never leaves a half-filled table in Dt_DAT.
                        dt.Rows.Add(dr);
                        // AcceptChanges marks the new row as Unchanged rather than Added.
                        dt.AcceptChanges();
                        // The shared field is replaced with the new table rather than merged with
                        // an existing one.
                        Dt_DAT = dt;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //Kiem Tra Ket noi
        public bool KiemTra_ketNoi()
        {
            // Builds a connection string from the server, user, password and database columns of
            // row 0. These lookups sit outside the try, so a null Dt_DAT or an empty table throws
            // to the caller instead of returning false.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = Dt_DAT.Rows[0]["SerVer"].ToString();
            csb.UserID = Dt_DAT.Rows[0]["User"].ToString();
            csb.Password = Dt_DAT.Rows[0]["Pass"].ToString();
            csb.InitialCatalog = Dt_DAT.Rows[0]["Data"].ToString();
            // SqlConnectionStringBuilder escapes values that contain separators such as
            // semicolons. Because of this, a password with special characters still produces a
            // valid connection string.
            SqlConnection checkConn = new SqlConnection(csb.ConnectionString);
            try
            {
                // Opening is the whole test: success means the server was reachable with these
                // credentials. The connection is closed at once, and nothing else is queried.
                checkConn.Open();
                checkConn.Close();
                return true;
            }
            catch
            {
                // Any exception from Open, such as a bad server name, rejected login or unknown
                // database, is reported only as false, with no detail.
                return false;
            }
        }
    }
}
