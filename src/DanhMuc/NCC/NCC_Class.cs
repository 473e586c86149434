/*
 * Reloads traders with one stored-procedure call. It points DuLieu.List_NCC and Main_Form._dtNhaCC
 * at the same first table.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.NCC
{
    /// <summary>Traders: DuLieu.List_NCC and Main_Form._dtNhaCC share one table.</summary>
    class NCC_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_NCC = db.T_open_store(sql);
            Main_Form._dtNhaCC = DuLieu.List_NCC.Tables[0];
        }
    }
}
