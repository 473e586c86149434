/*
 * Catalog screen for customers. The constructor declares six fields, with the group as a lookup
 * over customer groups. nap reloads through KhachHang_Class and returns the refreshed shared
 * table.
 */
using System.Data;

namespace SOLMEREN.DanhMuc.KhachHang
{
    /// <summary>Khách Hàng: customers (Tbl_KhachHang) with group, phone, address and credit limit.</summary>
    public class KhachHang_Forms : uc_DanhMuc
    {
        public KhachHang_Forms() : base("KhachHang_Forms", "sp_KhachHang_Luu", "sp_KhachHang_Xoa")
        {
            Text = "Khách Hàng";
            truong("Name", "Tên khách hàng", "T", null, 220);
            // DuLieu.List_Nhom_KhachHang must be loaded before this screen is built, since its
            // first table is read here.
            truong("_ID1", "Nhóm khách hàng", "L", DuLieu.List_Nhom_KhachHang.Tables[0]);
            truong("DienThoai", "Điện thoại");
            truong("DiaChi", "Địa chỉ", "T", null, 220);
            truong("HanMuc", "Hạn mức", "S");
            truong("Note", "Ghi chú");
        }
        public override DataTable nap()
        {
            new KhachHang_Class().get_store("sp_KhachHang_Load");
            return DuLieu.List_KhachHang.Tables[0];
        }
    }
}
