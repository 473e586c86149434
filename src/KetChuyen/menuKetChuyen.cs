using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace SOLMEREN.KetChuyen
{
    /// <summary>Kết chuyển: carries the balances forward and removes the data older than the given
    /// number of days (Class_KetNoi.XoaDLKetChuyen → sp_KetChuyen @Ngay), after a yes/no question;
    /// the carried-forward money and container debts are shown by the two KetChuyen views.</summary>
    public class menuKetChuyen : uc_DanhSach
    {
        SpinEdit txtsongay = new SpinEdit();
        public menuKetChuyen() : base("menuKetChuyen")
        {
            Controls.Remove(gc);
            nhan("Giữ lại số ngày");
            txtsongay.EditValue = 90;
            them_bar(txtsongay, 90);
            nut("Kết chuyển", (s, e) => ketchuyen());
            nut("Công nợ tiền", (s, e) => new CongNo.frmCongNo_SoThuTien_KetChuyen().ShowDialog());
            nut("Công nợ sản phẩm", (s, e) => new CongNo.fmCongNo_QLSanPham_KetChuyen().ShowDialog());
            LabelControl l = new LabelControl();
            l.Text = "Chức năng này đang bị lỗi, không nên sử dụng.";
            l.Location = new System.Drawing.Point(20, 60);
            Controls.Add(l);
        }
        void ketchuyen()
        {
            int songay = (int)txtsongay.Value;
            if (songay < 1 || !duoc("Xoa")) return;
            if (msgbox.dialog_yes_no("Kết chuyển công nợ và xóa dữ liệu cũ hơn " + songay + " ngày ?") != DialogResult.Yes) return;
            try
            {
                db.XoaDLKetChuyen(songay);
                DuLieu.LuuLuocSu(Main_Form._tk, Name, "", "Kết chuyển, giữ lại " + songay + " ngày", "Xoá");
                msgbox.dialog_OK_info("Đã kết chuyển.");
            }
            catch (Exception ex) { msgbox.dialog_OK_error(ex.Message); }
        }
    }
}
