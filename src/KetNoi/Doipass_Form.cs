/*
 * Builds a password-change panel with three masked boxes and one button. Pressing the button runs
 * doi, which checks the two new entries locally, then sends the account in uc_DanhSach.tk with the
 * old and new passwords to sp_DoiMatKhau. Success is recorded only when the first result row has
 * KetQua "1"; the change is then written to the history and the boxes are cleared.
 */
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.KetNoi
{
    /// <summary>Đổi mật khẩu: the logged-in account changes its password after giving the old one
    /// (sp_DoiMatKhau answers KetQua 1 when the old password matched and the new one is stored).</summary>
    public class Doipass_Form : XtraUserControl
    {
        TextBox txtcu = new TextBox(), txtmoi = new TextBox(), txtmoi2 = new TextBox();
        public Doipass_Form()
        {
            Name = "Doipass_Form";
            int y = 30;
            // Each box and its label get their own line, 36 apart from y 30, so after three lines
            // y is 138 and the button sits at 144.
            foreach (var o in new[] { new { t = txtcu, n = "Mật khẩu cũ" }, new { t = txtmoi, n = "Mật khẩu mới" }, new { t = txtmoi2, n = "Nhập lại mật khẩu mới" } })
            {
                LabelControl l = new LabelControl();
                l.Text = o.n;
                l.Location = new Point(30, y + 3);
                o.t.PasswordChar = '*';
                o.t.Location = new Point(200, y);
                o.t.Width = 220;
                Controls.Add(l);
                Controls.Add(o.t);
                y += 36;
            }
            SimpleButton ok = new SimpleButton();
            ok.Text = "Đổi mật khẩu";
            ok.Location = new Point(200, y + 6);
            ok.Width = 120;
            ok.Click += (s, e) => doi();
            Controls.Add(ok);
        }
        void doi()
        {
            // Only the new password must be filled in; an empty old password is still sent.
            if (txtmoi.Text == "")
            {
                msgbox.dialog_OK_warning("Bạn chưa nhập mật khẩu mới.");
                return;
            }
            if (txtmoi.Text != txtmoi2.Text)
            {
                msgbox.dialog_OK_warning("Mật khẩu nhập lại không khớp.");
                return;
            }
            string tk = uc_DanhSach.tk;
            DataSet ds = new Class_KetNoi().T_opendataset_store("sp_DoiMatKhau", new[] { "@TaiKhoan", "@MatKhauCu", "@MatKhauMoi" }, new object[] { tk, txtcu.Text, txtmoi.Text }, 3);
            // A null data set, no table, no row, or any KetQua other than "1" all end in the same
            // old-password message.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0]["KetQua"].ToString() != "1")
            {
                msgbox.dialog_OK_warning("Mật khẩu cũ không đúng.");
                return;
            }
            DuLieu.LuuLuocSu(Main_Form._tk, Name, "", "Đổi mật khẩu " + tk, "Sửa");
            // Clearing all three boxes means a second press stops at the empty-new-password check.
            txtcu.Text = txtmoi.Text = txtmoi2.Text = "";
            msgbox.dialog_OK_info("Đã đổi mật khẩu.");
        }
    }
}
