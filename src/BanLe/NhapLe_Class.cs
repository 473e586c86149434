/*
 * Handles retail purchase entries for the login day. Supplier and fish lists come from stored
 * procedures into the shared DuLieu datasets, and the day's invoice headers and detail lines live
 * in per-day XML files. load_xml_hoadon and load_xml_hoadon_chitiet must run first, because they
 * set the static paths _xmlfile and __xmlfile_chitiet and fill List_NhapLe_HoaDon and
 * List_NhapLe_ChiTiet; tao_toa, add_toa_saukhixoa, xoatoa, save_all and load_dulieudaluu all read
 * them. save_all posts the lines of every invoice whose Toa is not "XXX" and records debt when a
 * customer paid less than the total. It then calls delete_xml_node for that invoice and appends a
 * copy with Toa "XXX", so the later filters skip it. ToastForm is a borderless, centred message
 * window that closes itself after two seconds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SOLMEREN.KetNoi;

namespace SOLMEREN.BanLe
{
    class NhapLe_Class
    {
        /// <summary>
        /// Path of the day's invoice header XML, set by load_xml_hoadon; static, so every instance
        /// reads and writes the same file.
        /// </summary>
        public static string _xmlfile;
        /// <summary>
        /// Path of the day's invoice detail XML, set by load_xml_hoadon_chitiet and shared by all
        /// instances.
        /// </summary>
        public static string __xmlfile_chitiet;
        public static string _nhom;

        /// <summary>
        /// Every query and command in this class goes through this connection helper.
        /// </summary>
        Class_KetNoi db = new Class_KetNoi();
        Xml_control _Xml_control = new Xml_control();
        /// <summary>
        /// Stores the stored-procedure result as the saved list and appends a boolean Select column
        /// for ticking rows; the Add throws if the result already has a column named Select.
        /// </summary>
        public void get_store(string sql)
        {
            DuLieu.List_NhapSi_DaLuu = db.T_open_store(sql);
            DuLieu.List_NhapSi_DaLuu.Tables[0].Columns.Add("Select", typeof(bool));
        }

        public void get_NCC_store(string sql)
        {
            DuLieu.NhapLe_List_NCC = db.T_open_store( sql);
        }
        /// <summary>
        /// Needs get_NCC_store to have filled NhapLe_List_NCC. If the supplier is not listed, it
        /// looks for BanLe rows with this NCC_ID and SD = 1. With none it inserts a new row;
        /// otherwise it sets SD to null on those rows. It returns true either way. A supplier
        /// already in the list only gets a message naming it, and the method returns false.
        /// </summary>
        public bool them_ncc(string id)
        {
            DataRow[] ck = DuLieu.NhapLe_List_NCC.Tables[0].Select("NCC_ID = '" + id.ToUpper()+ "'");
            if(ck.Length==0 )
            {
                string sql = "select * from BanLe where NCC_ID = '"+ id.ToUpper() + "' and SD = 1";
                DataTable dt = db.T_opendataset(sql).Tables[0];
                if (dt.Rows.Count==0)
                {
                    string sqlInsert = "insert into BanLe (NCC_ID) values ('" + id + "')";
                    this.set(sqlInsert);
                }        
                else
                {
                    string sqlUpdate = "update BanLe set SD = null where NCC_ID = '" + id.ToUpper()+ "'";
                    this.set(sqlUpdate);
                }
                return true;
            }
            else
            {
                msgbox.dialog_OK_info("Thương lái " + ck[0]["Name"].ToString() + " đã có trong danh sách bán lẽ");
                return false;
            }
            
        }
        /// <summary>
        /// Runs XemNo_1Ngay for the login day with the other three arguments null. It then drops
        /// the result table named "Table" (the first unnamed one) and keeps the rest. Remove throws
        /// if no table has that name.
        /// </summary>
        public void load_conno()
        {
            string sql = "XemNo_1Ngay " + File.Get_CauHinh.Ngay_DN.ToString() + ",Null,Null,Null";
            DuLieu.CongNo_1Ngay = db.T_opendataset(sql);
            DuLieu.CongNo_1Ngay.Tables.Remove("Table");
        }
        /// <summary>
        /// Uses NhapLe_List_Ca (filled by get_ca_store) to refuse a supplier and fish pair already
        /// listed; a new pair is inserted through NhapLe_insert_Ca and the method returns true.
        /// </summary>
        public bool them_ca(string idca, string id_ncc, string ncc_name)
        {
            DataRow[] check = DuLieu.NhapLe_List_Ca.Tables[0].Select("NCC_ID = '" + id_ncc.ToUpper() + "' and Hang_ID = '" + idca.ToUpper() + "'" );
            if(check.Length==0)
            {
                string sql = "NhapLe_insert_Ca '" + id_ncc + "','" + idca + "'";
                this.set(sql);
                return true;
            }    
            else
            {
                msgbox.dialog_OK_info("Loại cá " + check[0]["Name"].ToString() + " đã có trong danh sách bán lẽ của lái " + ncc_name );
                return false;
            }    
        }
        public void set_stt(string id_ncc, string id_ca, string stt)
        {
            // stt goes into the statement unquoted, so it must be text SQL reads as a value, such
            // as 3; the IDs are uppercased for the match.
            string sql = "Update BanLe set Note = " + stt + " where NCC_ID = '" + id_ncc.ToUpper()+ "' and Hang_ID ='" + id_ca.ToUpper() + "'";
            db.T_exc(sql);
        }
        /// <summary>
        /// SL and Gia are added empty after loading, as decimal columns for quantities and prices
        /// entered against each fish.
        /// </summary>
        public void get_ca_store(string sql)
        {
            DuLieu.NhapLe_List_Ca = db.T_open_store( sql);
            DuLieu.NhapLe_List_Ca.Tables[0].Columns.Add("SL", typeof(decimal));
            DuLieu.NhapLe_List_Ca.Tables[0].Columns.Add("Gia", typeof( decimal));
        }
        public DataSet get_dataset(string sql)
        {
            return db.T_opendataset( sql);
        }
        // set
        public void set(string sql)
        {
            db.T_exc(sql);
        }
       
        /// <summary>
        /// Finds the login's temp folder through sp_CauHinh_TheoID. It then opens, or creates from
        /// the template, the day's detail file and loads it into List_NhapLe_ChiTiet with a Select
        /// column added. With no try/catch here, a failed query, copy or read reaches the caller.
        /// </summary>
        public void load_xml_hoadon_chitiet()
        {
            string thumucfiletemp = "";
            int length_p = 1;
            string[] key_p = new string[length_p];
            object[] value_p = new object[length_p];
            key_p[0] = "@ID";
            // The procedure's single @ID parameter is the first login row's ID, uppercased.
            value_p[0] = File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
            DataTable list = db.T_opendataset_store("sp_CauHinh_TheoID", key_p, value_p, length_p).Tables[0];
            if (list.Rows.Count > 0)
            {
                DataRow dr = list.Rows[0];
                thumucfiletemp = dr["ThuMucFileTemp"].ToString();
            }

            // The template always comes from the program folder, even when a temp folder is
            // configured.
            string _xmlfiletemp_chitiet = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\BanLe\\TempDataLe\\ChiTietHD\\TempData_NhapLe.xml";
            // no temp folder set for the login: the program's folder; the day's folder is made when missing
            if (thumucfiletemp.Trim() == "") thumucfiletemp = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // CreateDirectory does nothing when the folder already exists, so this is harmless on
            // later calls.
            System.IO.Directory.CreateDirectory(thumucfiletemp + "\\BanLe\\ChiTietHD");
            // The file is named after Ngay_DN, so each login day gets its own file and reopening
            // the same day reads the existing one.
            __xmlfile_chitiet = thumucfiletemp + "\\BanLe\\ChiTietHD\\" + File.Get_CauHinh.Ngay_DN.ToString()+ ".xml";
            if (!System.IO.File.Exists(__xmlfile_chitiet))
            {

                // Only a new day's file is copied from the template, so an existing day's file is
                // never overwritten.
                System.IO.File.Copy(_xmlfiletemp_chitiet, __xmlfile_chitiet);
                DuLieu.List_NhapLe_ChiTiet = _Xml_control.read_xml(__xmlfile_chitiet);
                // A first row whose ID is the text "Null" is taken as the template's placeholder;
                // the Count check runs first so an empty template does not fail on Rows[0].
                Boolean c = DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows.Count > 0 && DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows[0]["ID"].ToString() == "Null";
                if (c)
                {
                    DataRow dr = DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows[0];
                    _Xml_control.delete_xml_node(__xmlfile_chitiet, dr["ID"].ToString());
                    DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows.Remove(dr);
                    // AcceptChanges makes the removal final in the table, so the placeholder does
                    // not linger as a pending deleted row.
                    DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
                }
                DuLieu.List_NhapLe_ChiTiet.Tables[0].Columns.Add("Select", typeof(Boolean));
            }    
            else
            {
                DuLieu.List_NhapLe_ChiTiet = _Xml_control.read_xml(__xmlfile_chitiet);
                DuLieu.List_NhapLe_ChiTiet.Tables[0].Columns.Add("Select", typeof(Boolean));
            }
        }    
        /// <summary>
        /// Same steps as load_xml_hoadon_chitiet, for invoice headers into List_NhapLe_HoaDon. Any
        /// exception is shown in a message box and not rethrown, so _xmlfile and the dataset may be
        /// left unset or stale.
        /// </summary>
        public void load_xml_hoadon()
        {
             try
            {
                string thumucfiletemp = "";
                int length_p = 1;
                string[] key_p = new string[length_p];
                object[] value_p = new object[length_p];
                key_p[0] = "@ID";
                value_p[0] = File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
                DataTable list = db.T_opendataset_store("sp_CauHinh_TheoID", key_p, value_p, length_p).Tables[0];
                if (list.Rows.Count > 0)
                {
                    DataRow dr = list.Rows[0];
                    thumucfiletemp = dr["ThuMucFileTemp"].ToString();
                }

                // Header template, always under the program folder.
                string _xmlfiletemp = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\BanLe\\TempDataLe\\HD\\Temp_DataHoaDon_NhapLe.xml";

                if (thumucfiletemp.Trim() == "") thumucfiletemp = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                System.IO.Directory.CreateDirectory(thumucfiletemp + "\\BanLe\\HD");
                // One header file per login day, in its own HD folder beside ChiTietHD.
                _xmlfile = thumucfiletemp + "\\BanLe\\HD\\" + File.Get_CauHinh.Ngay_DN.ToString()+ ".xml";
                if (!System.IO.File.Exists(_xmlfile))
                {

                    System.IO.File.Copy(_xmlfiletemp, _xmlfile);
                    DuLieu.List_NhapLe_HoaDon = _Xml_control.read_xml(_xmlfile);

                    // Same placeholder test as for the detail file: a first row with ID "Null" is
                    // removed from both the file and the table.
                    Boolean c = DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Count > 0 && DuLieu.List_NhapLe_HoaDon.Tables[0].Rows[0]["ID"].ToString() == "Null";
                    if (c)
                    {
                        DataRow dr = DuLieu.List_NhapLe_HoaDon.Tables[0].Rows[0];
                        _Xml_control.delete_xml_node(_xmlfile, dr["ID"].ToString());
                        DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Remove(dr);
                        DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();
                    }
                    DuLieu.List_NhapLe_HoaDon.Tables[0].Columns.Add("Select", typeof(Boolean));
                }
                else
                {
                    DuLieu.List_NhapLe_HoaDon = _Xml_control.read_xml(_xmlfile);
                    DuLieu.List_NhapLe_HoaDon.Tables[0].Columns.Add("Select", typeof(Boolean));
                }
            }
             catch(Exception ex )
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Reads KyTu.xml from the program folder and keeps the first row's ID as the invoice
        /// prefix used by tao_toa; an empty table makes Rows[0] throw.
        /// </summary>
        public void load_xml_kytu()
        {
            string _xmlkytudirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\BanLe\\TempDataLe\\KyTu.xml";
            DataSet d = new DataSet();
            d = _Xml_control.read_xml(_xmlkytudirectory);
            DuLieu.KyTu = d.Tables[0].Rows[0]["ID"].ToString();
        }
        /// <summary>
        /// Fills the DuLieu.Le_* fields for a new, empty walk-in invoice, so load_xml_hoadon and
        /// load_xml_kytu must have run. The number counts every header row, "XXX" rows included:
        /// with 4 rows and prefix P, SoHD is 5 and Toa is P5.
        /// </summary>
        public void tao_toa()
        {
            DuLieu.Le_ID = Guid.NewGuid().ToString().ToUpper();
            DuLieu.Le_KyTu = DuLieu.KyTu;
            DuLieu.Le_SoHD =  DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Count + 1;
            DuLieu.Le_Tbl_KhachHang_ID = "";
            DuLieu.Le_Tbl_KhachHang_Name = "Vãng Lai";
            DuLieu.Le_TienMat = 0;
            DuLieu.Le_ID_NCC = "";
            DuLieu.Le_Tbl_NCC_Name = "";
            DuLieu.Le_Toa = DuLieu.KyTu + (DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Count + 1).ToString();
            DuLieu.Le_TongTien =0;
        }
        /// <summary>
        /// Appends one Table element built from the current DuLieu.Le_* values to the header file
        /// and saves. List_NhapLe_HoaDon in memory is not changed, so it must be reloaded to see
        /// the new invoice.
        /// </summary>
        public void add_toa_saukhixoa()
        {
            XmlDocument document = new XmlDocument();
            document.Load(_xmlfile);

            XmlNode root = document.DocumentElement;

            // The element is named Table and its children follow the column order read back by
            // read_xml; xoatoa builds the same shape.
            XmlElement ID = document.CreateElement("Table");

            XmlElement ID_XML = document.CreateElement("ID");
            XmlElement KyTu = document.CreateElement("KyTu");
            XmlElement SoHD = document.CreateElement("SoHD");
            XmlElement Tbl_KhachHang_ID = document.CreateElement("Tbl_KhachHang_ID");
            XmlElement Tbl_KhachHang_Name = document.CreateElement("Tbl_KhachHang_Name");
            XmlElement TienMat = document.CreateElement("TienMat");

            XmlElement ID_NCC = document.CreateElement("ID_NCC");
            XmlElement Tbl_NCC_Name = document.CreateElement("Tbl_NCC_Name");
            XmlElement Toa = document.CreateElement("Toa");
            XmlElement TongTien = document.CreateElement("TongTien");

            ID_XML.InnerText = DuLieu.Le_ID;
            KyTu.InnerText = DuLieu.Le_KyTu;
            SoHD.InnerText = DuLieu.Le_SoHD.ToString();
            Tbl_KhachHang_ID.InnerText = DuLieu.Le_Tbl_KhachHang_ID;
            Tbl_KhachHang_Name.InnerText = DuLieu.Le_Tbl_KhachHang_Name;
            // With a blank customer ID the invoice is a walk-in paid in full, so cash equals the
            // total: ID blank and TongTien 500 gives TienMat 500. Otherwise the entered cash is
            // kept.
            TienMat.InnerText = Tbl_KhachHang_ID.InnerText.Trim() == "" ? DuLieu.Le_TongTien.ToString() : DuLieu.Le_TienMat.ToString();

            ID_NCC.InnerText = DuLieu.Le_ID_NCC;
            Tbl_NCC_Name.InnerText = DuLieu.Le_Tbl_NCC_Name;
            Toa.InnerText = DuLieu.Le_Toa;
            TongTien.InnerText = DuLieu.Le_TongTien.ToString();

            ID.AppendChild(ID_XML);
            ID.AppendChild(KyTu);
            ID.AppendChild(SoHD);
            ID.AppendChild(Tbl_KhachHang_ID);
            ID.AppendChild(Tbl_KhachHang_Name);
            ID.AppendChild(TienMat);
            ID.AppendChild(ID_NCC);
            ID.AppendChild(Tbl_NCC_Name);
            ID.AppendChild(Toa);
            ID.AppendChild(TongTien);
            root.AppendChild(ID);

            // Save writes the whole document back over the file.
            document.Save(_xmlfile);
        }
        /// <summary>
        /// Appends a copy of the given header row with Toa set to "XXX". It does not remove the
        /// original node, so the caller removes that first, as save_all does with delete_xml_node.
        /// </summary>
        public void xoatoa(DataRow dr)
        {
            XmlDocument document = new XmlDocument();
            document.Load(_xmlfile);

            XmlNode root = document.DocumentElement;

            XmlElement ID = document.CreateElement("Table");

            XmlElement ID_XML = document.CreateElement("ID");
            XmlElement KyTu = document.CreateElement("KyTu");
            XmlElement SoHD = document.CreateElement("SoHD");
            XmlElement Tbl_KhachHang_ID = document.CreateElement("Tbl_KhachHang_ID");
            XmlElement Tbl_KhachHang_Name = document.CreateElement("Tbl_KhachHang_Name");
            XmlElement TienMat = document.CreateElement("TienMat");

            XmlElement ID_NCC = document.CreateElement("ID_NCC");
            XmlElement Tbl_NCC_Name = document.CreateElement("Tbl_NCC_Name");
            XmlElement Toa = document.CreateElement("Toa");
            XmlElement TongTien = document.CreateElement("TongTien");

            ID_XML.InnerText = dr["ID"].ToString();
            KyTu.InnerText = dr["KyTu"].ToString();
            SoHD.InnerText = dr["SoHD"].ToString();
            Tbl_KhachHang_ID.InnerText = dr["Tbl_KhachHang_ID"].ToString();
            Tbl_KhachHang_Name.InnerText = dr["Tbl_KhachHang_Name"].ToString();
            TienMat.InnerText = dr["TienMat"].ToString();

            ID_NCC.InnerText = dr["ID_NCC"].ToString();
            Tbl_NCC_Name.InnerText = dr["Tbl_NCC_Name"].ToString();
            // "XXX" is the marker that save_all and load_dulieudaluu filter out.
            Toa.InnerText =  "XXX";
            TongTien.InnerText = dr["TongTien"].ToString();

            ID.AppendChild(ID_XML);
            ID.AppendChild(KyTu);
            ID.AppendChild(SoHD);
            ID.AppendChild(Tbl_KhachHang_ID);
            ID.AppendChild(Tbl_KhachHang_Name);
            ID.AppendChild(TienMat);
            ID.AppendChild(ID_NCC);
            ID.AppendChild(Tbl_NCC_Name);
            ID.AppendChild(Toa);
            ID.AppendChild(TongTien);
            root.AppendChild(ID);

            document.Save(_xmlfile);
        }
        /// <summary>
        /// For each header not marked "XXX", it posts every detail line whose ID_HD matches through
        /// Tbl_GIAODICH_LE_insert and logs each one. It then writes debt for an underpaid customer
        /// and finally marks the header so it is not posted again.
        /// </summary>
        public void save_all()
        {
            DataView dv_hd = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
            // Headers set to "Saved" below still pass this filter, so the view keeps its count and
            // index i stays valid while the loop changes rows.
            dv_hd.RowFilter = "Toa <>'XXX'";
            for (int i = 0; i < dv_hd.Count; i++)
            {
                DataView dv_ct = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
                // Details are matched to the header through ID_HD compared with the header ID
                // uppercased.
                dv_ct.RowFilter = "ID_HD='" + dv_hd[i]["ID"].ToString().ToUpper() + "'";
                for (int j = 0; j < dv_ct.Count; j++)
                {

                    // a collects a readable summary for the history log, and insert is the
                    // procedure call; its arguments are positional, so the append order must match
                    // the procedure's parameter list.
                    string a = "Tbl_GIAODICH_LE ";
                    string insert = "Tbl_GIAODICH_LE_insert ";

                    insert += "N'" + dv_ct[j]["STT_Them"].ToString() + "',";
                    a += "STT_Them=" + dv_ct[j]["STT_Them"].ToString();

                    insert += "N'" + dv_ct[j]["ID"].ToString().ToUpper() + "',";
                    insert += "N'" + dv_ct[j]["ID_Hang"].ToString().ToUpper() + "',";

                    // A customer ID longer than 10 characters, such as a 36-character GUID, counts
                    // as a real customer; a blank or shorter value is sent as Null.
                    if (dv_hd[i]["Tbl_KhachHang_ID"].ToString().Length > 10)
                    {
                        insert += "N'" + dv_hd[i]["Tbl_KhachHang_ID"].ToString().ToUpper() + "',";
                        a += " Tbl_KhachHang_ID=" + dv_hd[i]["Tbl_KhachHang_ID"].ToString();
                    }
                    else
                    { insert += "Null,"; }
                    insert += "N'" + dv_ct[j]["ID_NCC"].ToString() + "',";
                    a += " ID_NCC=" + dv_ct[j]["ID_NCC"].ToString();

                    insert += "N'" + File.Get_CauHinh.Ngay_DN.ToString() + "',";
                    insert += "N'" + File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper() + "',";
                    // Fixed values for this kind of entry: the text 1 and the type code LE, which
                    // the debt insert below also uses.
                    insert += "N'1',";
                    insert += "N'LE',";
                    insert += "N'" + dv_ct[j]["SL"].ToString() + "',";
                    a += " SL=" + dv_ct[j]["SL"].ToString();

                    insert += "Null,";
                    insert += "N'" + dv_ct[j]["Gia"].ToString() + "',";
                    a += " Gia=" + dv_ct[j]["Gia"].ToString();
                    // Fifteen Null placeholders fill parameters this entry does not set; adding or
                    // removing one shifts every later argument.
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null,";

                    insert += "N'" + dv_hd[i]["TongTien"].ToString() + "',";
                    a += " TongTien=" + dv_hd[i]["TongTien"].ToString();
                    // A real customer is posted with 0 cash here, since any shortfall goes to the
                    // debt table below; a walk-in is posted with its TienMat.
                    if (dv_hd[i]["Tbl_KhachHang_ID"].ToString().Length > 10)
                    { insert += "0,";}
                    else
                    {insert += "N'" + dv_hd[i]["TienMat"].ToString() + "',";}
                    insert += "Null,";
                    insert += "Null,";
                    insert += "N'" + dv_hd[i]["SoHD"].ToString() + "',";
                    a += " SoHD=" + dv_hd[i]["SoHD"].ToString();
                    insert += "N'" + dv_hd[i]["ID"].ToString() + "',";
                    insert += "N'" + dv_hd[i]["KyTu"].ToString() + "',";
                    insert += "Null,";

                    insert += "Null,";
                    insert += "Null,";
                    insert += "Null";

                    // Each line is executed and logged on its own, one call per detail row.
                    db.T_exc(insert);
                    DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "", a, "Thêm");
                }
                // Debt is only written for a real customer. decimal.Parse throws on an empty or
                // non-numeric TienMat or TongTien. Example: TongTien 1000000 and TienMat 400000
                // insert a debt of 600000; paying the full amount or more inserts nothing.
                if (dv_hd[i]["Tbl_KhachHang_ID"].ToString().Length > 10)
                {
                    decimal tienmat = decimal.Parse(dv_hd[i]["TienMat"].ToString());
                    decimal tongtien = decimal.Parse(dv_hd[i]["TongTien"].ToString());
                    if (tienmat < tongtien)
                    {
                        string sql_no = "Tbl_CONGNO_insert ";
                        sql_no += "N'" + dv_hd[i]["Tbl_KhachHang_ID"].ToString().ToUpper() + "',";
                        sql_no += "N'" + dv_hd[i]["ID"].ToString().ToUpper() + "',";
                        sql_no += "N'LE',";
                        sql_no += "N'" + File.Get_CauHinh.Ngay_DN.ToString() + "',";
                        decimal heso = tongtien - tienmat;
                        sql_no += "N'" + heso.ToString() + "'";
                        db.T_exc(sql_no);
                        DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "", heso.ToString(), "Thêm công nợ ID Khach="+ dv_hd[i]["Tbl_KhachHang_ID"].ToString().ToUpper());
                    }
                }

                // The header is looked up again by ID in the table itself, so the edit and
                // AcceptChanges apply to the stored row and not only to the view.
                DataRow[] dr_index_find = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + dv_hd[i]["ID"].ToString().ToUpper()+ "'");
                if (dr_index_find.Length!=0)
                {
                    // In memory the header becomes "Saved", while the file gets the "XXX" copy
                    // from xoatoa; both are skipped on later posting.
                    dr_index_find[0]["Toa"] = "Saved";
                    DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();

                    // Removing the node first and then appending the "XXX" copy leaves a single
                    // entry per invoice in the file, moved to the end.
                    _Xml_control.delete_xml_node(_xmlfile, dr_index_find[0]["ID"].ToString());
                    xoatoa(dr_index_find[0]);
                }
            }

        }
        /// <summary>
        /// Rebuilds Le_chuaLuu from scratch on every call, with Guid-typed ID columns. It then
        /// merges every detail line of each header not marked "XXX" into it through
        /// them_1dong_chitiet_sochualuu. The nhom argument is not read.
        /// </summary>
        public void load_dulieudaluu(string nhom)
        {
            DuLieu.Le_chuaLuu = new DataTable();
            DuLieu.Le_chuaLuu.Columns.Add("KH_View");
            DuLieu.Le_chuaLuu.Columns.Add("ID", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("ID_NCC", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("ID_NCC_Truoc", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("Tbl_NCC_Name");
            DuLieu.Le_chuaLuu.Columns.Add("ID_KhachHang", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("Tbl_KhachHang_Name");
            DuLieu.Le_chuaLuu.Columns.Add("ID_Hang", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("ID_Hang_Truoc", typeof(Guid));
            DuLieu.Le_chuaLuu.Columns.Add("Tbl_Hang_Name");
            DuLieu.Le_chuaLuu.Columns.Add("Gia", typeof(decimal));
            DuLieu.Le_chuaLuu.Columns.Add("GiaTruoc", typeof(decimal));
            DuLieu.Le_chuaLuu.Columns.Add("SL", typeof(float)); 
            DuLieu.Le_chuaLuu.Columns.Add("ThanhTien", typeof(decimal));
            DuLieu.Le_chuaLuu.Columns.Add("TrangThai");


            // The view is built on a copy of the header table, so the loop works on a snapshot.
            DataView dv_hd = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0].Copy());
            dv_hd.RowFilter = "Toa <>'XXX'";
            for (int i = 0; i < dv_hd.Count; i++)
            {
                DataView dv_ct = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
                dv_ct.RowFilter = "ID_HD='" + dv_hd[i]["ID"].ToString().ToUpper()+ "'";
                for (int j = 0; j < dv_ct.Count; j++)
                {
                    // Gia and SL are parsed from text, so a blank or non-numeric value in either
                    // throws here.
                    this.them_1dong_chitiet_sochualuu(dv_ct[j]["ID_NCC"].ToString(), dv_ct[j]["Tbl_NCC_Name"].ToString(), dv_hd[i]["Tbl_KhachHang_ID"].ToString(), dv_hd[i]["Tbl_KhachHang_Name"].ToString(), dv_ct[j]["ID_Hang"].ToString(), dv_ct[j]["Tbl_Hang_Name"].ToString(), double.Parse(dv_ct[j]["Gia"].ToString()), float.Parse(dv_ct[j]["SL"].ToString()),dv_ct[j]["ID"].ToString());
                }
            }
        }
        /// <summary>
        /// Adds a line to Le_chuaLuu, or merges it into one with the same supplier, customer (null
        /// when id_kh is empty), fish, price and line ID. Because ID is part of the match, merging
        /// only happens when the same line ID arrives twice; the quantities are then added and the
        /// amount recomputed.
        /// </summary>
        public void them_1dong_chitiet_sochualuu(string id_tl, string tentl, string id_kh, string tenkh, string id_ca, string tenca, double gia, float sl, string ID)
        {
            DataRow[] ck;
            if (id_kh == "")
            { ck = DuLieu.Le_chuaLuu.Select("ID_NCC ='" + id_tl.ToUpper() + "' and ID_KhachHang is null and ID_Hang = '" + id_ca.ToUpper() + "' and Gia = " + gia.ToString() + " and ID='"+ ID + "'"); }
            else
            { ck = DuLieu.Le_chuaLuu.Select("ID_NCC ='" + id_tl.ToUpper() + "' and ID_KhachHang = '" + id_kh.ToUpper() + "' and ID_Hang = '" + id_ca.ToUpper() + "' and Gia = " + gia.ToString() + " and ID='" + ID + "'"); }
            if (ck.Length == 0)
            {
                DataRow dr_new = DuLieu.Le_chuaLuu.NewRow();
                dr_new["ID"] = ID.ToUpper();
                dr_new["ID_NCC"] = id_tl.ToUpper();
                dr_new["ID_NCC_Truoc"] = id_tl.ToUpper();
                dr_new["Tbl_NCC_Name"] = tentl;
                // When storing id_kh in the Guid column throws, for instance when it is empty or
                // not a GUID, ID_KhachHang stays null and the customer is named Vãng Lai, which
                // matches the "is null" lookup above.
                try
                {
                    dr_new["ID_KhachHang"] = id_kh.ToUpper();
                    dr_new["Tbl_KhachHang_Name"] = tenkh;
                }
                catch { dr_new["Tbl_KhachHang_Name"] = "Vãng Lai"; }
                dr_new["KH_View"] = "";
                dr_new["ID_Hang"] = id_ca.ToUpper();
                // The _Truoc columns keep the starting supplier, fish and price, so later edits
                // can be compared with them.
                dr_new["ID_Hang_Truoc"] = id_ca;
                dr_new["Tbl_Hang_Name"] = tenca;
                dr_new["Gia"] = gia;
                dr_new["GiaTruoc"] = gia;

                dr_new["SL"] = sl;
                // Amount is quantity times price, for example 2.5 × 40000 = 100000.
                dr_new["ThanhTien"] = sl * gia;
                dr_new["TrangThai"] = "";
                DuLieu.Le_chuaLuu.Rows.Add(dr_new);
                DuLieu.Le_chuaLuu.AcceptChanges();
            }
            else
            {
                // Merged quantity: an existing SL of 2 plus 1.5 gives 3.5, and ThanhTien becomes
                // 3.5 × gia.
                float ss = float.Parse(ck[0]["SL"].ToString());
                ck[0]["SL"] = ss + sl;
                ck[0]["ThanhTien"] = float.Parse(ck[0]["SL"].ToString()) * gia;
                DuLieu.Le_chuaLuu.AcceptChanges();
            }
        }
        /// <summary>
        /// Sorts by supplier name, then customer name, then fish name, all ascending. Le_chuaLuu is
        /// replaced by a new sorted table, so anything still holding the old table does not see the
        /// order.
        /// </summary>
        public void sort_data()
        {
            DuLieu.Le_chuaLuu.DefaultView.Sort = "Tbl_NCC_Name,Tbl_KhachHang_Name,Tbl_Hang_Name ASC";
            DuLieu.Le_chuaLuu = DuLieu.Le_chuaLuu.DefaultView.ToTable();
        }
    }
    /// <summary>
    /// A small message window built in code. The caller creates it with the text and shows it; its
    /// own timer closes it.
    /// </summary>
    public class ToastForm : Form
    {
        private Timer timer;
        private System.ComponentModel.IContainer components = null;
        public ToastForm(string message)
        {
            // InitializeComponent runs first, so the 250×60 size set below replaces the 800×450
            // client size it sets.
            InitializeComponent();
            // Thiết lập kích thước và hiệu ứng cho form
            FormBorderStyle = FormBorderStyle.None; // Không hiển thị viền form
            BackColor = Color.LightGreen; // Màu nền của form
            Size = new Size(250, 60); // Kích thước của form
            TopMost = true; // Form luôn hiển thị trên các ứng dụng khác
            ShowInTaskbar = false; // Không hiển thị trong thanh taskbar
            StartPosition = FormStartPosition.Manual; // Vị trí bắt đầu của form

            // Tính toán vị trí để hiển thị form ở giữa màn hình
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // Centred in the primary screen's working area: a 1920-wide area gives x = (1920 -
            // 250) / 2 = 835.
            Location = new Point((screenWidth - Width) / 2, (screenHeight - Height) / 2);

            // Hiển thị thông điệp trong form
            var messageLabel = new Label
            {
                Text = message, // Nội dung thông điệp
                Font = new Font("Segoe UI", 10, FontStyle.Bold), // Kiểu chữ và cỡ chữ
                Dock = DockStyle.Fill, // Kéo label để lấp đầy form
                TextAlign = ContentAlignment.MiddleCenter // Canh chữ ở giữa label
            };
            Controls.Add(messageLabel);

            // Khởi tạo Timer để tự động đóng form sau khoảng thời gian nhất định
            timer = new Timer(components);
            timer.Interval = 2000; // Thiết lập thời gian hiển thị là 2 giây (2000 milliseconds)
            // Stopping before Close keeps the timer from ticking again while the form is closing.
            timer.Tick += (s, e) => { timer.Stop(); Close(); }; // Đóng form khi Timer kích hoạt
            timer.Start(); // Bắt đầu đếm thời gian
        }
        /// <summary>
        /// Disposes the container, and with it the timer, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the container the timer joins and sets default form values, most of which the
        /// constructor then overrides.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Text = "ToastForm";
        }
    }
}
