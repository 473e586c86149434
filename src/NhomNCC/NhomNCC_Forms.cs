using System.Data;

namespace SOLMEREN.NhomNCC
{
    /// <summary>Nhóm Thương Lái: trader groups (Tbl_NhomNCC). The sea ("Biển") and pangasius ("Tra")
    /// groups are predefined: the ledgers select on their IDs, so they cannot be deleted.</summary>
    public class NhomNCC_Forms : uc_DanhMuc
    {
        public NhomNCC_Forms() : base("NhomNCC_Forms", "sp_NhomNCC_Luu", "sp_NhomNCC_Xoa")
        {
            Text = "Nhóm Thương Lái";
            truong("Name", "Tên nhóm", "T", null, 250);
            truong("Note", "Ghi chú", "T", null, 300);
        }
        public override DataTable nap()
        {
            new DanhMuc.NhomNCC.NhomNCC_Class().get_store("sp_NhomNCC_Load");
            return DuLieu.List_Nhom_NCC.Tables[0];
        }
        public override bool xoa_duoc(DataRow dr)
        {
            string id = dr["ID"].ToString().ToUpper();
            if (id != "985A1EB2-AA36-47B8-AB09-6FD46BA93903" && id != "080BB6A0-D01B-4F35-97CB-D32F680DE728") return true;
            msgbox.dialog_OK_warning("Nhóm này được định nghĩa sẵn, không thể xóa.");
            return false;
        }
    }
}
