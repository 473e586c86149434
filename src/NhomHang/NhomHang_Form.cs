/*
 * Drives a dialog that adds a new group record. An optional row in dr prefills the fields on load.
 * Typing a name updates the heading with a count of stored names sharing that prefix, and clicking
 * the heading previews them. save runs from the button or Ctrl+S: it validates the name, checks
 * for duplicates, inserts the row and logs the action.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLMEREN.NhomHang
{
    public partial class NhomHang_Form : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set this before the form loads so CauHinh_Form_Load can copy its Name, Note and _Text1
        /// columns into the editors.
        /// </summary>
        public System.Data.DataRow dr;
        DanhMuc.NhomHang.NhomHang_Class _NhomHang_Class = new DanhMuc.NhomHang.NhomHang_Class();
        public NhomHang_Form()
        {
            InitializeComponent();
            // Replaces the designer caption with Name_Soft from the first configuration row, so
            // that table must hold a row.
            this.Text = File.Get_CauHinh.Dt_DAT.Rows[0]["Name_Soft"].ToString();
            simpleButton_ok.Click += simpleButton_ok_Click;
        }
        /// <summary>
        /// Returns true at the first character that is neither a letter, a digit nor whitespace,
        /// and false for an empty string: "Ca Loc 2" gives false, "Ca-Loc" gives true.
        /// </summary>
        bool KiemtraNhapLieu(string chuoi)
        {
            bool isValid = false;
            foreach (char c in chuoi)
            {
                if (!char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c))
                {
                    isValid = true;
                    break;
                }
            }
            return isValid;
        }
        /// <summary>
        /// Hàm Save
        /// </summary>
        public void save()
        {
            bool k = true;
            string s = "";
            if (txtName.Text.Trim() == "")
            {
                k = false; s = "Bạn Chưa nhập tên.";
            }
            // Also runs on an empty name, but that yields false, so the empty-name message stands.
            if (KiemtraNhapLieu(txtName.Text.Trim()))
            {
                k = false; s = "Vui lòng tên nhập không chứa kí tự đặc biệt!";
            }
            if (k)
            {
                // The duplicate lookup runs only after both checks pass, and compares the
                // upper-cased name with the in-memory group list.
                DataRow[] FoundRows = DuLieu.List_Nhom_Hang.Tables[0].Select("Name = '" + txtName.Text.ToUpper() + "'");
                if (FoundRows.Length > 0)
                {
                    k = false; s = "Trùng tên.";
                }
            }
            if (k)
            {
                // Positional arguments: new upper-case GUID, upper-case name, quote-escaped note,
                // login date, user ID, flag 1, code text, eight empty strings and six NULLs.
                string sql = "Tbl_NhomHang_insert ";
                sql += "N'" + Guid.NewGuid().ToString().ToUpper() + "',";
                sql += "N'" + txtName.Text.ToUpper() + "',";
                sql += "N'" + Note.Text.Replace("'", "''") + "',";
                sql += "N'" + File.Get_CauHinh.Ngay_DN.ToString() + "',";
                sql += "N'" + File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper() + "',";
                sql += "N'1',";
                sql += "N'" + _Text1.Text.Replace("'", "''") + "',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "N'',";
                sql += "NULL,";
                sql += "NULL,";
                sql += "NULL,";
                sql += "NULL,";
                sql += "NULL,";
                sql += "NULL";
                _NhomHang_Class.set(sql);

                DuLieu.LuuLuocSu(Main_Form._tk, Name,"", txtName.Text.ToUpper(), "Thêm");
                this.Text = this.Text + ".";
                // Yes keeps the dialog open and tints the name box for another entry; No closes
                // it.
                if (msgbox.dialog_yes_no("Đã lưu \n \n Bạn muốn tiếp tục không ?") == DialogResult.Yes)
                {
                    txtName.Focus(); txtName.BackColor = System.Drawing.Color.NavajoWhite;
                    txtName.Focus();

                }
                else
                { this.Close(); }
            }
            else
            {
                msgbox.dialog_OK_warning(s);
            }
        }
        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            save();
        }
        private void CauHinh_Form_Load(object sender, EventArgs e)
        {
            if (dr != null)
            {
                txtName.Text = dr["Name"].ToString();
                Note.Text = dr["Note"].ToString();
                _Text1.Text = dr["_Text1"].ToString();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Return))

            {
            }
            if (keyData == (Keys.S | Keys.Control))
            {
                save();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Finds stored names starting with the trimmed, upper-cased text. Typing "ca" with
            // three matches shows 3 in the heading.
            string sql = "select [Name] as Ten from Tbl_NhomHang where [Name] like N'" + txtName.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            KetNoi.Class_KetNoi cl_kn = new KetNoi.Class_KetNoi();
            DataTable dt = cl_kn.T_opendataset(sql).Tables[0];            
            if (dt.Rows.Count > 0 && txtName.Text != "")
                labelControl1.Text = "Khai báo nhóm cá: có " + dt.Rows.Count.ToString() + " thông tin gần giống.Click!";
            else
                labelControl1.Text = "Khai báo nhóm cá";
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // Acts only when the heading shows the match message from txtName_TextChanged, and
            // reruns the same prefix query in a preview dialog.
            if (labelControl1.Text.Contains("gần giống"))
            {
                string sql = "select [Name] as Ten from Tbl_NhomHang where [Name] like N'" + txtName.Text.Trim().ToUpper().Replace("'", "''") + "%'";
                Form frm = new DanhMuc.frmPreview(sql);
                frm.ShowDialog();
            }
        }
    }
}
