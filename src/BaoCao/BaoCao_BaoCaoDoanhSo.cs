namespace SOLMEREN.BaoCao
{
    /// <summary>Báo Cáo Doanh số: sales of each day of a period, wholesale and retail apart and together.</summary>
    public class BaoCao_BaoCaoDoanhSo : uc_DanhSach
    {
        public BaoCao_BaoCaoDoanhSo() : base("BaoCao_BaoCaoDoanhSo")
        {
            hai_ngay(true);
            nut("Xem", (s, e) => tailai());
            cot("Ngay", "Ngày", 100, "d");
            cot("SL_Si", "Số lượng sỉ", 110, "#,0.##", true);
            cot("DoanhSo_Si", "Doanh số sỉ", 140, "#,0", true);
            cot("SL_Le", "Số lượng lẻ", 110, "#,0.##", true);
            cot("DoanhSo_Le", "Doanh số lẻ", 140, "#,0", true);
            cot("DoanhSo", "Tổng doanh số", 150, "#,0", true);
        }
        public override void tailai()
        {
            hienthi(doc("sp_BaoCao_DoanhSo", "@ng", ngay1, "@ng2", ngay2));
        }
    }
}
