/*
 * Reads the history rows between the two dates from sp_LuocSu_TheoNgay, narrowed by the account
 * typed in the bar.
 */
using DevExpress.XtraEditors;

namespace SOLMEREN.NhanVien
{
    /// <summary>Lược sử phần mềm: the history rows written by DuLieu.LuuLuocSu over a period, with
    /// an optional account filter.</summary>
    public class ucNhanVienLuocSu : uc_DanhSach
    {
        TextEdit txttk = new TextEdit();
        public ucNhanVienLuocSu() : base("ucNhanVienLuocSu")
        {
            hai_ngay(true);
            nhan("Tài khoản");
            them_bar(txttk, 120);
            nut("Xem", (s, e) => tailai());
            cot("ThoiGian", "Thời gian", 140);
            cot("TaiKhoan", "Tài khoản", 100);
            cot("Form", "Chức năng", 150);
            cot("HanhDong", "Hành động", 90);
            cot("NoiDungCu", "Nội dung cũ", 300);
            cot("NoiDungMoi", "Nội dung mới", 300);
        }
        public override void tailai()
        {
            string t = txttk.Text.Trim();
            // A blank or all-space box is sent as null rather than an empty string.
            hienthi(doc("sp_LuocSu_TheoNgay", "@ng", ngay1, "@ng2", ngay2, "@TaiKhoan", t == "" ? null : t));
        }
    }
}
