/*
 * Runs SQL against the master database through the configured connection string, with the catalog
 * swapped, and turns failures into a modal retry loop. T_opendataset and T_executeupdatesqlstr
 * open a new connection on each call and report failure only as null or false. T_open and T_exc
 * wrap them: they show Error_Form with the SQL text, retry on OK and otherwise end in the
 * FormClosed handler. That handler reads the shared _Error_Form field, so the field must hold the
 * dialog being shown before ShowDialog is called.
 */
using System;
using System.Data.SqlClient;
using System.Timers;
using System.Windows.Forms;


namespace SOLMEREN.KetNoi
{
    class T_Connect_master
    {

        private Error_Form _Error_Form;
        string sql_sender;

        public System.Data.DataSet T_opendataset(string strsql)
        {

            // This reads the first config row outside the try, so an empty config table throws to
            // the caller instead of returning null.
            string st = SOLMEREN.File.Get_CauHinh.Dt_DAT.Rows[0]["Connect_String"].ToString();
            // Replace matches exactly and by case, so a string spelled "Initial Catalog=SOLMEREN"
            // or naming another catalog is left unchanged and the query runs against that catalog.
            st = st.Replace("initial catalog=SOLMEREN", "initial catalog=master");

            SqlConnection mycon = new SqlConnection(st);
            SqlDataAdapter dscustomer = new SqlDataAdapter(strsql, mycon);
            System.Data.DataSet dscustomer1 = new System.Data.DataSet();
            try
            {
                // On failure the exception is reduced to a null result.
                mycon.Open();
                dscustomer.Fill(dscustomer1);
                mycon.Close();
                return dscustomer1;
            }
            catch
            {
                return null;
            }
            finally
            {
                mycon.Dispose();
            }
        }

        public System.Data.DataSet T_open(string sql)
        {
            sql_sender = sql;
            System.Data.DataSet ss = T_opendataset(sql);
            if (ss != null)
            {
                return ss;
            }
            else
            {
                // After ShowDialog returns, FormClosed has already fired, so Cancel exits the
                // process before the check below.
                _Error_Form = new Error_Form();
                _Error_Form.error_text = sql;
                _Error_Form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_Error_Form_FormClosed);
                _Error_Form.ShowDialog();
                if (_Error_Form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The retry recurses, so each press of OK adds a call level until a call
                    // succeeds.
                    return T_open(sql);
                }
                else
                {
                    // This is reached only when the dialog closes with a result other than OK or
                    // Cancel.
                    return null;
                }
            }

        }

        private void _Error_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any other result, OK included, leaves the process running so the caller can retry.
            if (_Error_Form.DialogResult == DialogResult.Cancel)
            {
                Environment.Exit(1);
            }
        }

        protected bool T_executeupdatesqlstr(string strsql)
        {
            string st = SOLMEREN.File.Get_CauHinh.Dt_DAT.Rows[0]["Connect_String"].ToString();
            st = st.Replace("initial catalog=SOLMEREN", "initial catalog=master");

            SqlConnection mycon = new SqlConnection(st);
            SqlCommand mycommand = new SqlCommand();

            mycommand.Connection = mycon;
            mycommand.CommandText = strsql;
            mycommand.CommandType = System.Data.CommandType.Text;
            try
            {
                mycon.Open();
                mycommand.ExecuteNonQuery();
                mycon.Close();
                return true;
            }
            catch
            { return false; }
            finally
            {
                mycommand.Dispose();
                mycon.Dispose();
            }

        }

        /// <summary>
        /// Failure shows the error dialog; OK retries the statement.
        /// </summary>
        public void T_exc(string sql)
        {
            sql_sender = sql;
            if (T_executeupdatesqlstr(sql))
            {

            }
            else
            {
                _Error_Form = new Error_Form();
                _Error_Form.error_text = sql;
                _Error_Form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_Error_Form_FormClosed);
                _Error_Form.ShowDialog();
                if (_Error_Form.DialogResult == DialogResult.OK)
                {
                    // Unlike T_open, nothing is returned, so the caller cannot tell success from a
                    // dialog closed some other way.
                    T_exc(sql);
                }
            }
        }
    }
}
