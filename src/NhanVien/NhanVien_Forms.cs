using System.Data;

namespace SOLMEREN.NhanVien
{
    /// <summary>Nhân Viên: staff accounts (Tbl_NhanVien) that log in, keyed by the account name; "admin" in _Text8 opens Phân Quyền.</summary>
    public class NhanVien_Forms : uc_DanhMuc
    {
        public NhanVien_Forms() : base("NhanVien_Forms", "sp_NhanVien_Luu", "sp_NhanVien_Xoa")
        {
            Text = "Nhân Viên";
            truong("ID", "Tài khoản");
            truong("Name", "Họ tên", "T", null, 220);
            truong("DienThoai", "Điện thoại");
            truong("Note", "Ghi chú", "T", null, 220);
        }
        public override DataTable nap()
        {
            new DanhMuc.NhanVien.NhanVien_Class().get_store("sp_NhanVien_Load");
            return Main_Form._dtNhanVien;
        }
    }
}
