using System;
using System.Data;
using System.IO;
using SOLMEREN.KetNoi;

namespace SOLMEREN.GiaoDich
{
    /// <summary>
    /// Wholesale data access (same pattern as BanLe.NhapLe_Class): saved lines of a day into
    /// DuLieu.List_NhapSi_DaLuu, and the draft of lines not yet saved, kept in the XML file
    /// _xmlfile (one file per login day under CauHinh.ThuMucFileTemp) and in DuLieu.List_NhapSi_ChuaLuu.
    /// </summary>
    class NhapSi_Class
    {
        public static string _xmlfile;
        /// <summary>Columns of a draft line; ID comes first (Xml_control.delete_xml_node matches the first
        /// element) and Tbl_Hang_Name last (the grid edit copies elements up to it).</summary>
        public static readonly string[] cot_chualuu = { "ID", "STT_Them", "ID_NCC", "ID_KhachHang", "ID_Hang", "Tbl_NCC_Name", "Tbl_KhachHang_Name",
            "SL", "Gia_1", "ThanhTien", "Sot", "Ket", "Lu", "Cat", "Bom", "tk_Can", "tk_Login", "Tbl_Hang_Name" };

        Class_KetNoi db = new Class_KetNoi();

        public void get_store(string sql, string[] name, object[] value, int para)
        {
            DuLieu.List_NhapSi_DaLuu = db.T_opendataset_store(sql, name, value, para);
            DuLieu.List_NhapSi_DaLuu.Tables[0].Columns.Add("Select", typeof(bool));
        }
        public DataSet get_dataset(string sql)
        {
            return db.T_opendataset(sql);
        }
        public void set(string sql)
        {
            db.T_exc(sql);
        }

        /// <summary>Opens (or starts empty) the draft of the login day into DuLieu.List_NhapSi_ChuaLuu.</summary>
        public void load_null_data_chualuu()
        {
            string thumuc = "";
            DataSet ch = db.T_opendataset_store("sp_CauHinh_TheoID", new[] { "@ID" }, new object[] { File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper() }, 1);
            if (ch != null && ch.Tables.Count > 0 && ch.Tables[0].Rows.Count > 0) thumuc = ch.Tables[0].Rows[0]["ThuMucFileTemp"].ToString().Trim();
            if (thumuc == "") thumuc = System.Windows.Forms.Application.StartupPath;
            thumuc = Path.Combine(thumuc, "NhapSi");
            Directory.CreateDirectory(thumuc);
            _xmlfile = Path.Combine(thumuc, File.Get_CauHinh.Ngay_DN.ToString() + ".xml");

            DataSet ds = new DataSet("NewDataSet");
            DataTable dt = ds.Tables.Add("Table");
            foreach (string c in cot_chualuu)
                dt.Columns.Add(c, c == "SL" || c == "Gia_1" || c == "ThanhTien" ? typeof(decimal)
                    : c == "STT_Them" || c == "Sot" || c == "Ket" || c == "Lu" || c == "Cat" || c == "Bom" ? typeof(int) : typeof(string));
            if (System.IO.File.Exists(_xmlfile)) ds.ReadXml(_xmlfile, XmlReadMode.IgnoreSchema);
            else ds.WriteXml(_xmlfile);
            dt.Columns.Add("Select", typeof(bool));
            ds.AcceptChanges();
            DuLieu.List_NhapSi_ChuaLuu = ds;
        }
    }
}
