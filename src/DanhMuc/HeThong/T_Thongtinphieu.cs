using SOLMEREN.File;
using System.Data;

namespace SOLMEREN.DanhMuc.HeThong
{
    /// <summary>Thông tin report: the report header rows of sp_Re (report number STT, shop name
    /// TIEUDE, phone DT, address DC) that every printed report puts at its top.</summary>
    public class T_Thongtinphieu : uc_DanhMuc
    {
        public T_Thongtinphieu() : base("T_Thongtinphieu", "sp_Re_Luu", "sp_Re_Xoa")
        {
            Text = "Thông tin report";
            truong("STT", "Số report", "S", null, 80);
            truong("TIEUDE", "Tiêu đề (tên cửa hàng)", "T", null, 280);
            truong("DT", "Điện thoại", "T", null, 150);
            truong("DC", "Địa chỉ", "T", null, 300);
        }
        public override DataTable nap()
        {
            Get_CauHinh.RE = db.T_open_store("sp_Re").Tables[0];
            return Get_CauHinh.RE;
        }
    }
}
