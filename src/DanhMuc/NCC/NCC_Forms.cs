/*
 * Catalog screen for traders. Two fields are lookups: the trader group from DuLieu and the bill
 * group from Main_Form. nap reloads the traders and returns the shared DuLieu.List_NCC table.
 */
using System.Data;

namespace SOLMEREN.DanhMuc.NCC
{
    /// <summary>Thương Lái: traders (Tbl_NCC) with their trader group and bill group.</summary>
    public class NCC_Forms : uc_DanhMuc
    {
        public NCC_Forms() : base("NCC_Forms", "sp_NCC_Luu", "sp_NCC_Xoa")
        {
            Text = "Thương Lái";
            truong("Name", "Tên thương lái", "T", null, 220);
            truong("_ID1", "Nhóm thương lái", "L", DuLieu.List_Nhom_NCC.Tables[0]);
            // The bill-group lookup uses Main_Form._dtNhomTOA rather than a DuLieu set.
            truong("_ID2", "Nhóm toa lái", "L", Main_Form._dtNhomTOA);
            truong("DienThoai", "Điện thoại");
            truong("DiaChi", "Địa chỉ", "T", null, 220);
            truong("Note", "Ghi chú");
        }
        public override DataTable nap()
        {
            new NCC_Class().get_store("sp_NhaCC_Load");
            // Each reload of the trader list is followed by a second load, sp_NhapSe_NCC_Load,
            // through BanLe.NhapLe_Class.
            new BanLe.NhapLe_Class().get_NCC_store("sp_NhapSe_NCC_Load");
            return DuLieu.List_NCC.Tables[0];
        }
    }
}
