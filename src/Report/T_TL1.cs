/*
 * Sets up the period bill summary on the shared T_Mau layout. The base constructor gets the value
 * 17, a title, a subtitle from File.Get_CauHinh.thongketoatonghop, and column specs written as
 * field|header|width, with an optional format and flag after them.
 */
namespace SOLMEREN.Report
{
    /// <summary>Bills of a period summed per bill (DuLieu.ThongKeToa_tonghop, THONGKETOA_TONGHOP), from Toa_ThongTongHop.</summary>
    public class T_TL1 : T_Mau
    {
        public T_TL1() : base(17, "THỐNG KÊ TOA TỔNG HỢP", File.Get_CauHinh.thongketoatonghop,
            "TOA1|Toa|0.8",
            "Tbl_NCC_Name|Thương lái|2",
            "SSTHANHTIENUD|Doanh số|1.4|{0:#,#}|+",
            "TIENHH|Hoa hồng|1.1|{0:#,#}|+",
            "STKHIEN|Khiêng|1|{0:#,#}|+",
            "STNUOC|Nước|1|{0:#,#}|+",
            "STUNG|Ứng|1|{0:#,#}|+",
            "STXE|Xe|1|{0:#,#}|+",
            "STKY|Ký|0.9|{0:#,#}|+",
            "SPHIKHAC|Phí khác|1|{0:#,#}|+",
            "SPT|Phải trả|1.4|{0:#,#}|+")
        {
            // Rows are ordered by trader name.
            sapxep("Tbl_NCC_Name");
        }
    }
}
