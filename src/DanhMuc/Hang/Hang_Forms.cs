/*
 * Catalog screen for fish kinds. The constructor declares the name, group and note fields. nap
 * reloads the kinds through Hang_Class and returns the shared DuLieu.List_Hang table, and kiemtra
 * blocks a save until a group is picked.
 */
using System.Data;

namespace SOLMEREN.DanhMuc.Hang
{
    /// <summary>Cá (sỉ &amp; Lẻ): fish kinds (Tbl_Hang); each must belong to a fish group before saving.</summary>
    public class Hang_Forms : uc_DanhMuc
    {
        public Hang_Forms() : base("Hang_Forms", "sp_Hang_Luu", "sp_Hang_Xoa")
        {
            Text = "Cá (sỉ & Lẻ)";
            truong("Name", "Tên cá", "T", null, 220);
            // The lookup reads DuLieu.List_Nhom_Hang when the screen is built, so that list must
            // already be loaded.
            truong("_ID1", "Nhóm cá (toa)", "L", DuLieu.List_Nhom_Hang.Tables[0]);
            truong("Note", "Ghi chú", "T", null, 250);
        }
        public override DataTable nap()
        {
            new Hang_Class().get_store("sp_Hang_Load");
            return DuLieu.List_Hang.Tables[0];
        }
        public override bool kiemtra(frm_NhapLieu f)
        {
            // Both null and empty text are refused; DBNull.Value gives "" through ToString.
            if (f["_ID1"] != null && f["_ID1"].ToString() != "") return true;
            msgbox.dialog_OK_warning("Vui lòng chọn nhóm cá trước khi lưu.");
            return false;
        }
    }
}
