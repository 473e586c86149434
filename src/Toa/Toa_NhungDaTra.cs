namespace SOLMEREN.Toa
{
    /// <summary>Toa đã Trả: bills of a period that are fully paid.</summary>
    public class Toa_NhungDaTra : Toa_NhungToaChuaTra
    {
        public Toa_NhungDaTra() : base("Toa_NhungDaTra", 2, true)
        {
        }
    }
}
