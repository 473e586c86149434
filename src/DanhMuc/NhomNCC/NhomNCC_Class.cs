using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.NhomNCC
{
    /// <summary>Trader groups (Biển, Tra …): DuLieu.List_Nhom_NCC and Main_Form._dtNhomNhaCC share one table.</summary>
    class NhomNCC_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_Nhom_NCC = db.T_open_store(sql);
            Main_Form._dtNhomNhaCC = DuLieu.List_Nhom_NCC.Tables[0];
        }
    }
}
