namespace SOLMEREN.Toa
{
    /// <summary>Toa Trong Ngày: all bills made on one day, paid or not.</summary>
    public class Toa_BaoCaoToaTrongNgay : Toa_NhungToaChuaTra
    {
        public Toa_BaoCaoToaTrongNgay() : base("Toa_BaoCaoToaTrongNgay", 0, false)
        {
        }
    }
}
