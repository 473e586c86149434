/*
 * Edits customer groups on the shared list screen, which saves and deletes through the two named
 * procedures.
 */
using System.Data;

namespace SOLMEREN.NhomKhachHang
{
    /// <summary>Nhóm Khách Hàng: customer groups (Tbl_NhomKhachHang), chosen on each customer for statistics.</summary>
    public class NhomKhachHang_Forms : uc_DanhMuc
    {
        public NhomKhachHang_Forms() : base("NhomKhachHang_Forms", "sp_NhomKhachHang_Luu", "sp_NhomKhachHang_Xoa")
        {
            Text = "Nhóm Khách Hàng";
            truong("Name", "Tên nhóm", "T", null, 250);
            truong("Note", "Ghi chú", "T", null, 300);
        }
        public override DataTable nap()
        {
            // get_store fills DuLieu.List_Nhom_KhachHang, whose first table is returned, so the
            // call must come first.
            new DanhMuc.NhomKhachHang.NhomKhachHang_Class().get_store("sp_NhomKhachHang_Load");
            return DuLieu.List_Nhom_KhachHang.Tables[0];
        }
    }
}
