using DevExpress.XtraEditors;
using SOLMEREN.File;

namespace SOLMEREN.Toa
{
    /// <summary>Thống Kê Chi tiết: the lines of the bills of a period, by bill and fish group, the
    /// counterpart of Toa_ThongTongHop (which sums per bill).</summary>
    public class Toa_ThongKeChiTiet : uc_DanhSach
    {
        LookUpEdit Look_tenlai;
        public Toa_ThongKeChiTiet() : base("Toa_ThongKeChiTiet")
        {
            hai_ngay(true);
            Look_tenlai = loc("Thương lái", DuLieu.List_NCC.Tables[0]);
            nut("Xem", (s, e) => tailai());
            cot("TOA1", "Số toa", 80);
            cot("Ngay", "Ngày", 90, "d");
            cot("Tbl_NCC_Name", "Thương lái", 160);
            cot("Toa_NhomHang_Ten", "Nhóm cá", 140);
            cot("Tbl_Hang_Name", "Cá", 130);
            cot("Toa_SL", "Số lượng", 90, "#,0.##", true);
            cot("Toa_Gia", "Giá", 90, "#,0.##");
            cot("ThanhTien", "Thành tiền", 130, "#,0", true);
        }
        public override void tailai()
        {
            Get_CauHinh.thongketoachitiet = "Từ ngày : " + txtngay.Value.ToShortDateString() + " Đến Ngày " + txtngay2.Value.ToShortDateString();
            hienthi(doc("sp_Toa_ThongKeChiTiet", "@ng", ngay1, "@ng2", ngay2, "@NCC_ID", Look_tenlai.EditValue));
        }
    }
}
