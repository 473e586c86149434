namespace SOLMEREN.GiaoDich
{
    /// <summary>CẬP NHẬT GIÁ 1: the same for the sea-fish trader group ("Biển").</summary>
    public class CapNhatGiaChiTietBien : CapNhatGiaChiTiet
    {
        public CapNhatGiaChiTietBien() : base("CapNhatGiaChiTietBien", "985A1EB2-AA36-47B8-AB09-6FD46BA93903")
        {
        }
    }
}
