using System.Data;

namespace SOLMEREN.NhanVien
{
    /// <summary>Set Nhân viên: the weighing staff (LichSu_NguoiCan, MaCan / HoTen) chosen on each
    /// wholesale line as tk_Can.</summary>
    public class ucSetNhanVien : uc_DanhMuc
    {
        public ucSetNhanVien() : base("ucSetNhanVien", "sp_NguoiCan_Luu", "sp_NguoiCan_Xoa")
        {
            Text = "Set Nhân viên";
            truong("MaCan", "Mã cân");
            truong("HoTen", "Họ tên", "T", null, 250);
        }
        public override DataTable nap()
        {
            return doc("sp_NguoiCan_Load");
        }
    }
}
