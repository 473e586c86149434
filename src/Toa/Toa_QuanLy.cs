using System.Data;

namespace SOLMEREN.Toa
{
    /// <summary>Quản Lý Toa: the bills of a period; a bill's lines (sp_GiaoDich_TheoTOAID) are shown
    /// on request and a bill can be deleted (Xoa_toa) with the Xoa right.</summary>
    public class Toa_QuanLy : Toa_NhungToaChuaTra
    {
        public Toa_QuanLy() : base("Toa_QuanLy", 0, true)
        {
            nut("Chi tiết", (s, e) => chitiet());
            nut("Xóa toa", (s, e) => xoa());
            gv.DoubleClick += (s, e) => chitiet();
        }
        void chitiet()
        {
            DataRow dr = dong;
            if (dr == null) return;
            DataTable ct = doc("sp_GiaoDich_TheoTOAID", "@Toa_ID", dr["ID"].ToString());
            xem(ct, "Toa " + dr["TOA1"] + " - " + dr["Tbl_NCC_Name"]);
        }
        void xoa()
        {
            DataRow dr = dong;
            if (dr == null || !duoc("Xoa")) return;
            if (msgbox.dialog_yes_no("Xóa toa " + dr["TOA1"] + " ?") != System.Windows.Forms.DialogResult.Yes) return;
            goi("Xoa_toa", "@ID", dr["ID"].ToString().ToUpper());
            DuLieu.LuuLuocSu(Main_Form._tk, Name, "TOA1=" + dr["TOA1"] + ";NCC=" + dr["Tbl_NCC_Name"] + ";THANH_TOAN=" + dr["THANH_TOAN"], "", "Xoá");
            tailai();
        }
    }
}
