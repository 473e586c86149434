using System;
using System.Data;
using System.Windows.Forms;
using SOLMEREN.File;

namespace SOLMEREN.KetNoi
{
    /// <summary>
    /// Đăng nhập: the account and password are checked by sp_DangNhap; on success the account row
    /// goes into Get_CauHinh.Dt_Login (ID, _Text8 …), the working day into Ngay_DN (days since
    /// 1900-01-01) and ngay_text, the account (its ID) into Main_Form._tk, and the dialog ends with OK.
    /// Closing it any other way leaves Cancel, which closes the program.
    /// </summary>
    public class Login_Form : HopThoai
    {
        public TextBox txt_taikhoan = new TextBox(), txt_matkhau = new TextBox();
        public DateTimePicker txt_ngay = new DateTimePicker();

        public Login_Form() : base("Đăng nhập")
        {
            txt_matkhau.PasswordChar = '*';
            txt_ngay.Format = DateTimePickerFormat.Short;
            dong("Tài khoản", txt_taikhoan);
            dong("Mật khẩu", txt_matkhau);
            dong("Ngày làm việc", txt_ngay);
            nut("Thoát", DialogResult.Cancel);
            AcceptButton = nut("Đăng nhập", DialogResult.OK, (s, e) =>
            {
                if (dangnhap(txt_taikhoan.Text, txt_matkhau.Text, txt_ngay.Value)) dong_lai(DialogResult.OK);
                else
                {
                    msgbox.dialog_OK_warning("Sai tài khoản hoặc mật khẩu.");
                    txt_matkhau.Text = "";
                    txt_matkhau.Focus();
                }
            });
            Shown += (s, e) =>
            {
                DialogResult = DialogResult.None;
                txt_matkhau.Text = "";
                txt_ngay.Value = DateTime.Today;
            };
        }

        /// <summary>Checks the account; on success fills the login state and returns true.</summary>
        public bool dangnhap(string taikhoan, string matkhau, DateTime ngay)
        {
            DataSet ds;
            try
            {
                ds = new Class_KetNoi().T_opendataset_store("sp_DangNhap", new[] { "@TaiKhoan", "@MatKhau" }, new object[] { taikhoan.Trim(), matkhau }, 2);
            }
            catch (Exception ex)
            {
                msgbox.dialog_OK_error("Không kết nối được cơ sở dữ liệu.\n" + ex.Message);
                return false;
            }
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return false;
            Get_CauHinh.Dt_Login = ds.Tables[0];
            Get_CauHinh.Ngay_DN = HopThoai.songay(ngay);
            Get_CauHinh.ngay_text = ngay.ToShortDateString();
            Main_Form._tk = ds.Tables[0].Rows[0]["ID"].ToString();
            return true;
        }
    }

    /// <summary>Lỗi kết nối: shows the statement that failed; "Thử lại" answers OK, "Thoát" Cancel.</summary>
    public class Error_Form : HopThoai
    {
        TextBox txt = new TextBox();
        public string error_text
        {
            set { txt.Text = value; }
        }
        public Error_Form() : base("Lỗi kết nối cơ sở dữ liệu")
        {
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Vertical;
            ca_dong(new Label { Text = "Không thực hiện được lệnh sau. Thử lại hoặc thoát chương trình." }, 20);
            ca_dong(txt, 120);
            nut("Thoát", DialogResult.Cancel);
            nut("Thử lại", DialogResult.OK);
        }
    }
}
