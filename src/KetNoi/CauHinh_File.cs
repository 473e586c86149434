/*
 * Lets the signed-in account view and change five folder paths: temp files, two PDF exports,
 * backup and restore. On load, display copies the first row of the shared cache
 * Main_Form._dtCauHinh into the text boxes, and each browse button writes a chosen folder into its
 * matching box. OK asks for confirmation, then updates the account's CauHinh row if the cache held
 * one, or inserts a row if it did not. It then reloads the cache through ThongTinCauHinh. Writes
 * and the reload both key on the login ID in upper case.
 */
using SOLMEREN.File;
using System;
using System.Windows.Forms;

namespace SOLMEREN.KetNoi
{
    public partial class CauHinh_File : DevExpress.XtraEditors.XtraUserControl
    {
        Class_KetNoi cls = new Class_KetNoi();
        /// <summary>
        /// One dialog instance serves the four browse buttons wired in duyet, so the folder picked
        /// with one button carries over as SelectedPath when another opens it.
        /// </summary>
        FolderBrowserDialog f = new FolderBrowserDialog();
        public CauHinh_File()
        {
            InitializeComponent();
            // Each call to duyet adds another handler to each button, so it must run once; a
            // second call would make one click open the dialog twice.
            try
            {
                duyet();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. D:\It's
        /// becomes D:\It''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn có chắc chắn muốn lưu không?", "Thông báo!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var dt = Main_Form._dtCauHinh;
                var str = "";
                // The choice between update and insert rests on the cached table, not on a fresh
                // query, so a stale cache picks the wrong branch.
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[(0)];

                    str = "update CauHinh set ThuMucFileTemp='" + SqlText(txtFileTemp.Text.Trim()) + "',ThuMucPDF1='" + SqlText(txtthumucpdf1.Text.Trim()) + "',ThuMucPDF2='" + SqlText(txtthumucpdf2.Text.Trim()) + "',";
                    // The account key is upper-cased here exactly as ThongTinCauHinh sends @ID, so
                    // the row written is the row reloaded.
                    str += "ThuMucSaoLuu='" + SqlText(txtsauluu.Text.Trim()) + "',ThuMucPhucHoi='" + SqlText(txtphuchoi.Text.Trim()) + "' where TaiKhoan='" + SqlText(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "'";
                    cls.T_exc(str);
                }
                else
                {
                    str = "insert into CauHinh(ThuMucFileTemp,ThuMucPDF1,ThuMucPDF2,ThuMucSaoLuu,ThuMucPhucHoi,TaiKhoan)values(";
                    str += "'" + SqlText(txtFileTemp.Text.Trim()) + "',";
                    str += "'" + SqlText(txtthumucpdf1.Text.Trim()) + "',";
                    str += "'" + SqlText(txtthumucpdf2.Text.Trim()) + "',";
                    str += "'" + SqlText(txtsauluu.Text.Trim()) + "',";
                    str += "'" + SqlText(txtphuchoi.Text.Trim()) + "',";
                    str += "'" + SqlText(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "')";
                    cls.T_exc(str);
                }
                // Refreshing the cache lets a second OK take the update branch instead of
                // inserting again, and gives other readers of the cache the new paths.
                Main_Form._dtCauHinh = ThongTinCauHinh();
            }
        }
        /// <summary>
        /// Fetches this account's settings through sp_CauHinh_TheoID and returns only the first
        /// result table.
        /// </summary>
        private System.Data.DataTable ThongTinCauHinh()
        {
            var cls = new Class_KetNoi();
            var l = 1;
            string[] param = new string[l];
            object[] val = new object[l];
            param[0] = "@ID";
            val[0] = Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
            var d = cls.T_opendataset_store("sp_CauHinh_TheoID", param, val, l);
            if (d == null) return Main_Form._dtCauHinh;
            return d.Tables[0];
        }
        public void duyet()
        {
            simpleButton_pdf1.Click += new EventHandler(this.simpleButton_pdf1_Click);
            simpleButton_pdf2.Click += new EventHandler(this.simpleButton_pdf2_Click);
            simpleButton_saoluu.Click += new EventHandler(this.simpleButton_sharedata_Click);
            simpleButton_phuchoi.Click += new EventHandler(this.simpleButton_updatedata_Click);
        }

        private void simpleButton_updatedata_Click(object sender, EventArgs e)
        {
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtphuchoi.Text = f.SelectedPath;
            }
        }

        private void simpleButton_sharedata_Click(object sender, EventArgs e)
        {
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtsauluu.Text = f.SelectedPath;
            }
        }

        private void simpleButton_pdf2_Click(object sender, EventArgs e)
        {
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtthumucpdf2.Text = f.SelectedPath;
            }
        }

        private void simpleButton_pdf1_Click(object sender, EventArgs e)
        {
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtthumucpdf1.Text = f.SelectedPath;
            }
        }

        private void CauHinh_Form_Load(object sender, EventArgs e)
        {
            try
            {
                display();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// With no row, the boxes are cleared so text left from earlier does not look saved.
        /// </summary>
        public void display()
        {
            var dt = Main_Form._dtCauHinh;
            if (dt.Rows.Count > 0)
            {
                var dr = dt.Rows[0];
                txtFileTemp.Text = dr["ThuMucFileTemp"].ToString();
                txtthumucpdf1.Text = dr["ThuMucPDF1"].ToString();
                txtthumucpdf2.Text = dr["ThuMucPDF2"].ToString();
                txtsauluu.Text = dr["ThuMucSaoLuu"].ToString();
                txtphuchoi.Text = dr["ThuMucPhucHoi"].ToString();
            }
            else
            {
                txtFileTemp.Text = "";
                txtthumucpdf1.Text = "";
                txtthumucpdf2.Text = "";
                txtsauluu.Text = "";
                txtphuchoi.Text = "";
            }
        }

        /// <summary>
        /// Uses its own dialog, so its starting folder is not shared with the other four buttons.
        /// </summary>
        private void btnFileTemp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() == DialogResult.OK) txtFileTemp.Text = f.SelectedPath;
        }

        /// <summary>
        /// These empty handlers are attached in the designer, so deleting one means removing that
        /// wiring too.
        /// </summary>
        private void txtFileTemp_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtphuchoi_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtthumucpdf2_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
    /// <summary>The menu's name for this screen (menuCauHinhFile).</summary>
    public class ucCauHinhFile : CauHinh_File { }
}
