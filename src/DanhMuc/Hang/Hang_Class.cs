/*
 * Loads the first result of get_store's SQL into shared DuLieu.List_Hang with an added bool Select
 * column; set runs other SQL through the same db instance.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.Hang
{
    class Hang_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_Hang = db.T_open_store(sql);
            DuLieu.List_Hang.Tables[0].Columns.Add("Select", typeof(bool)); // Thêm cột kiểm tra
            // Main_Form._dtHang gets that same table object, Select column included.
            Main_Form._dtHang = DuLieu.List_Hang.Tables[0];
        }
        public void set(string sql)
        {
            db.T_exc(sql);
        }
    }
    
}
