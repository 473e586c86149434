/*
 * Reloads customer groups with one stored-procedure call. It points DuLieu.List_Nhom_KhachHang and
 * Main_Form._dtNhomKH at the same first table, which the customer screen's group lookup reads.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.NhomKhachHang
{
    /// <summary>Customer groups: DuLieu.List_Nhom_KhachHang and Main_Form._dtNhomKH share one table.</summary>
    class NhomKhachHang_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_Nhom_KhachHang = db.T_open_store(sql);
            Main_Form._dtNhomKH = DuLieu.List_Nhom_KhachHang.Tables[0];
        }
    }
}
