using System.Data;

namespace SOLMEREN.NhomNCC
{
    /// <summary>Nhóm Toa lái: bill groups (Tbl_NhomToa); traders of one group are listed together
    /// when their bills are paid (Chuyển tiền toa).</summary>
    public class NhomToaLai : uc_DanhMuc
    {
        public NhomToaLai() : base("NhomToaLai", "sp_NhomToa_Luu", "sp_NhomToa_Xoa")
        {
            Text = "Nhóm Toa lái";
            truong("Name", "Tên nhóm toa", "T", null, 250);
            truong("Note", "Ghi chú", "T", null, 300);
        }
        public override DataTable nap()
        {
            Main_Form._dtNhomTOA = db.T_opendataset("sp_NhomToa_load").Tables[0];
            return Main_Form._dtNhomTOA;
        }
    }
}
