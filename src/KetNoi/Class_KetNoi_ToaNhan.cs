/*
 * Opens one SQL Server connection when constructed, using the first four strings of Data.dat, then
 * shares that connection with every query and update method below. Each of those strings holds
 * comma-separated decimal byte values that are decoded as ASCII. Each method opens the connection
 * only when it finds it closed. T_open and T_exc handle failed calls with a modal Error_Form. When
 * that form closes, its handler either ends the process or replays the last SQL through T_open,
 * and sql_sender is the state they share.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace SOLMEREN.KetNoi
{
	class Class_KetNoi_ToaNhan
	{
		//PRIVATE VARIABLES-----------------------------------------------------------------------
		private Error_Form _Error_Form;
		/// <summary>
		/// Holds the last SQL passed to T_open or T_exc, which the FormClosed handler reads to
		/// replay the statement.
		/// </summary>
		private string sql_sender;
		/// <summary>
		/// Stays empty when Data.dat is missing, yet the constructor still tries to open the
		/// connection with it.
		/// </summary>
		string str = "";
		string Server = "";
		string User = "";
		string Pass = "";
		string Data = "";
		//DECLARATIONS----------------------------------------------------------------------------
		SqlConnection conn = new SqlConnection();

		//PUBLIC METHODS--------------------------------------------------------------------------

		//Constructor method
		public Class_KetNoi_ToaNhan()
		{
			//data string
			string file = Application.StartupPath + "/" + "Data.dat";
			if (System.IO.File.Exists(file))
			{
				using (BinaryReader bw = new BinaryReader(System.IO.File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
				{
					string s = bw.ReadString();
					string u = bw.ReadString();
					string p = bw.ReadString();
					string d = bw.ReadString();
					// All fifteen strings are read, so a file holding fewer makes ReadString throw
					// EndOfStreamException out of the constructor.
					string sofwname = bw.ReadString();
					string fordelPdf1 = bw.ReadString();
					string fordelPdf2 = bw.ReadString();
					string fordelBachup = bw.ReadString();
					string FordelStore = bw.ReadString();
					string FordelTemp= bw.ReadString();
					string GmailTk= bw.ReadString();
					string GmailMk= bw.ReadString();
					string GmailTieude= bw.ReadString();
					string GmailNoidung= bw.ReadString();
					string DataGNToa = bw.ReadString();
					// A field such as "65,66" splits into bytes 65 and 66 and decodes to "AB". An
					// empty field splits into one empty item, which byte.Parse rejects with
					// FormatException.
					string[] ss = s.Split(',');
					byte[] bss = new byte[ss.Length];
					for (int i = 0; i < ss.Length; i++)
					{
						bss[i] = byte.Parse(ss[i]);
					}
					// ASCII decoding turns any byte above 127 into '?'.
					Server = Encoding.ASCII.GetString(bss);
					string[] ssU = u.Split(',');
					byte[] bssU = new byte[ssU.Length];
					for (int i = 0; i < ssU.Length; i++)
					{
						bssU[i] = byte.Parse(ssU[i]);
					}
					User = Encoding.ASCII.GetString(bssU);
					string[] ssp = p.Split(',');
					byte[] bssp = new byte[ssp.Length];
					for (int i = 0; i < ssp.Length; i++)
					{
						bssp[i] = byte.Parse(ssp[i]);
					}
					Pass = Encoding.ASCII.GetString(bssp);
					string[] ssD = d.Split(',');
					byte[] bssD = new byte[ssD.Length];
					for (int i = 0; i < ssD.Length; i++)
					{
						bssD[i] = byte.Parse(ssD[i]);
					}
					Data = Encoding.ASCII.GetString(bssD);
				}
				// The decoded values go into the connection string as they are.
				str = string.Format("server={0};database={1};uid={2};pwd={3}", Server, Data, User, Pass);
			}
			//Establish connection
			conn.ConnectionString = str;
			// If opening fails, the constructor throws and the caller gets no instance.
			if (conn.State == ConnectionState.Closed) conn.Open();
		}
		public void SaoLuu(string tGian)
		{

			// The backup key must exist in the app config, because a missing key yields null and
			// ToString then throws. The statement below brackets the database name with ] doubled
			// and quotes the file name with ' doubled. For Data "Shop" and tGian "A1" it writes
			// Shop_A1.bak in the configured backup folder, on the server's side.
			string donvi = ConfigurationManager.AppSettings["backup"].ToString();
			//Backup Data
			T_exc(string.Format("BACKUP DATABASE {0} TO  DISK = '{1}'", "[" + Data.Replace("]", "]]") + "]", System.IO.Path.Combine(donvi, Data + "_" + tGian + ".bak").Replace("'", "''")));
		}
		public void XoaDLKetChuyen(int soNgay)
		{

			string strSql = "sp_KetChuyen";
			SqlCommand cmd;

			cmd = new SqlCommand(strSql, conn);
			// Runs sp_KetChuyen with soNgay as @Ngay. There is no try block, so a database error
			// reaches the caller and the connection stays open.
			cmd.Parameters.AddWithValue("@Ngay",soNgay);
			cmd.CommandType = CommandType.StoredProcedure;

			if (conn.State == ConnectionState.Closed) conn.Open();
			cmd.ExecuteNonQuery();
			conn.Close();
		}
		public DataSet T_opendataset(string strsql)
		{
			// Any failure returns null instead of throwing and skips Close, so the next call finds
			// the connection open and reuses it.
			SqlDataAdapter da = new SqlDataAdapter(strsql, conn);
			DataSet ds = new DataSet();

			try
			{
				if (conn.State == ConnectionState.Closed) conn.Open();
				da.Fill(ds);
				conn.Close();
				return ds;
			}
			catch { return null; }
		}
		public DataSet T_opendataset_store(string strsql, string[] name, object[] value, int para)
		{
			SqlCommand cmd = new SqlCommand(strsql, conn);
			// Binds the first para name/value pairs by position, so both arrays need at least para
			// items. CommandType stays Text.
			for (int i = 0; i < para; i++)
			{
				cmd.Parameters.AddWithValue(name[i], value[i]);
			}
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			DataSet ds = new DataSet();
			try
			{
				if (conn.State == ConnectionState.Closed) conn.Open();
				da.Fill(ds);
				conn.Close();
				return ds;
			}
			catch { return null; }
		}
		public int updateTable(string strsql)
		{
			SqlCommand cmd;

			cmd = new SqlCommand(strsql, conn);

			try
			{
				if (conn.State == ConnectionState.Closed) conn.Open();
				// Returns the rows affected, or 0 on any error, so 0 cannot tell a failure from a
				// statement that matched nothing. The connection is closed after success.
				int n = cmd.ExecuteNonQuery();
				conn.Close();

				return n;

			}
			catch (Exception)
			{
				return 0;
			}
		}
		public DataSet T_open(string sql)
		{
			// Saved before running so the close handler can replay it.
			sql_sender = sql;
			DataSet ds = T_opendataset(sql);
			if (ds != null)
			{
				return ds;
			}
			else
			{
				_Error_Form = new Error_Form();
				_Error_Form.error_text = sql;
				_Error_Form.FormClosed += new FormClosedEventHandler(_Error_Form_FormClosed);
				// Closing the dialog fires _Error_Form_FormClosed before ShowDialog returns. An OK
				// result then calls T_open again, recursing until the query succeeds or the dialog
				// closes with another result.
				_Error_Form.ShowDialog();
				if (_Error_Form.DialogResult == DialogResult.OK)
				{
					return T_open(sql);
				}
				else
				{
					return null;
				}
			}

		}
		private void _Error_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Cancel ends the whole process with exit code 1.
			if (_Error_Form.DialogResult == DialogResult.Cancel)
			{
				Environment.Exit(1);
			}
		}
		//-Execute update sql query string----------------------------------------
		public bool T_executeupdatesqlstr(string strsql)
		{
			// Returns true only when ExecuteNonQuery finished without an exception. Any failure
			// returns false and skips Close.
			SqlCommand myCommand = new SqlCommand(); myCommand.CommandText = strsql;
			myCommand.CommandType = System.Data.CommandType.Text;
			try
			{
				if (conn.State == ConnectionState.Closed) conn.Open();
				myCommand.Connection = conn;
				myCommand.ExecuteNonQuery();
				conn.Close();
				return true;
			}
			catch { return false; }
		}
		//-Execute SQL command (update)-------------------------------------------
		public void T_exc(string sql)
		{
			sql_sender = sql;

			// On failure, Cancel exits the process through the dialog's close handler, and OK
			// re-runs the same statement.
			if (T_executeupdatesqlstr(sql))
			{ }
			else
			{
				_Error_Form = new Error_Form();
				_Error_Form.error_text = sql;
				_Error_Form.FormClosed += new FormClosedEventHandler(_Error_Form_FormClosed);
				_Error_Form.ShowDialog();
				if (_Error_Form.DialogResult == DialogResult.OK)
					T_exc(sql);
			}
		}
	}
}
