using System.Data;

namespace SOLMEREN.NhomHang
{
    /// <summary>Nhóm Cá (Toa): fish groups (Tbl_NhomHang) used when making trader bills. New groups
    /// go through the existing NhomHang_Form dialog (Tbl_NhomHang_insert); edits and deletes here.</summary>
    public class NhomHang_Forms : uc_DanhMuc
    {
        public NhomHang_Forms() : base("NhomHang_Forms", "sp_NhomHang_Luu", "sp_NhomHang_Xoa")
        {
            Text = "Nhóm Cá (Toa)";
            truong("Name", "Tên nhóm cá", "T", null, 220);
            truong("Note", "Ghi chú", "T", null, 220);
            truong("_Text1", "Thông tin thêm", "T", null, 220);
        }
        public override DataTable nap()
        {
            new DanhMuc.NhomHang.NhomHang_Class().get_store("sp_NhomHang_Load");
            return DuLieu.List_Nhom_Hang.Tables[0];
        }
        public override void sua(DataRow dr)
        {
            if (dr != null)
            {
                base.sua(dr);
                return;
            }
            if (!duoc("Them")) return;
            NhomHang_Form f = new NhomHang_Form();
            f.FormClosed += (s, e) => tailai();
            f.ShowDialog();
        }
    }
}
