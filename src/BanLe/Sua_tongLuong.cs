/*
 * Shows a grid of detail rows with an editable SL column and a read-only CA column, and writes
 * each quantity edit back to shared data and two XML files. The caller sets dtr_ds_chitiet, and
 * tongluongtruoc if wanted, before the form loads; Load then binds the grid. An edit updates the
 * matching row in DuLieu.List_NhapLe_ChiTiet and recomputes its ThanhTien. It rewrites that row's
 * node in the detail XML file, recalculates the parent invoice's TongTien in
 * DuLieu.List_NhapLe_HoaDon and rewrites the invoice node in the invoice XML file. Escape closes
 * the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace SOLMEREN.BanLe
{
    public partial class Sua_tongLuong : Form
    {
        /// <summary>
        /// Used only as the "before" figure in the window title; it is not parsed or checked.
        /// </summary>
        public string tongluongtruoc;
        /// <summary>
        /// Becomes the grid's data source on Load. Its rows need an ID column, because edits look
        /// up the shared detail table by that value.
        /// </summary>
        public DataTable dtr_ds_chitiet;
        public string idkh;
        Xml_control _Xml_control = new Xml_control();
        public Sua_tongLuong()
        {
            InitializeComponent();
            // The grid is bound in Load rather than here, so fields set by the caller after
            // construction are already in place.
            Load += Sua_tongLuong_Load;
            gv.CellValueChanged += gv_CellValueChanged;
        }
        /// <summary>
        /// CA has AllowEdit off, so in practice only SL edits reach this handler. It reads the
        /// focused row rather than e.RowHandle, which relies on the edited cell being in the
        /// focused row.
        /// </summary>
        private void gv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            /// Update Bien BANG
            DataRow _drs_chitcTMP = gv.GetDataRow(gv.FocusedRowHandle);
            // The ID is spliced into a filter string and the first match is used. With no match
            // the array is empty and indexing [0] throws.
            var _drs_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID = '" + _drs_chitcTMP["ID"].ToString() + "'");
            int i = 0;
            _drs_chitiet[i]["SL"] = e.Value;
            // Both values go through ToString and decimal.Parse, so they parse with the current
            // culture. Example: SL 2.5 and Gia 40000 give ThanhTien 100000.
            decimal thanhtien = decimal.Parse(_drs_chitiet[i]["SL"].ToString()) * decimal.Parse(_drs_chitiet[i]["Gia"].ToString());
            _drs_chitiet[i]["ThanhTien"] = thanhtien;
            // Commits the edit so the row no longer counts as modified in the shared table.
            DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
            /// Update Bien CHI TIET
            _Xml_control.delete_xml_node(NhapLe_Class.__xmlfile_chitiet, _drs_chitiet[i]["ID"].ToString().ToUpper());
            // The file is reloaded after delete_xml_node has removed the old node. A fresh Table
            // element is then appended at the end of the root, so the edited row moves to the end
            // of the file.
            XmlDocument doc2 = new XmlDocument();
            doc2.Load(NhapLe_Class.__xmlfile_chitiet);
            XmlNode xmlnode2 = doc2.DocumentElement;
            XmlElement xmlroot2 = doc2.CreateElement("Table");
            XmlElement __xmle_id = doc2.CreateElement("ID");
            XmlElement __xmle_id_hang = doc2.CreateElement("ID_Hang");
            XmlElement __xmle_id_ncc = doc2.CreateElement("ID_NCC");
            XmlElement __xmle_SL = doc2.CreateElement("SL");
            XmlElement __xmle_Gia = doc2.CreateElement("Gia");
            XmlElement __xmle_ThanhTien = doc2.CreateElement("ThanhTien");
            XmlElement __xmle_Tbl_NCC_Name = doc2.CreateElement("Tbl_NCC_Name");
            XmlElement __xmle_Tbl_Hang_Name = doc2.CreateElement("Tbl_Hang_Name");
            XmlElement __xmle_STT_Them = doc2.CreateElement("STT_Them");
            XmlElement _xmle_ID_HD = doc2.CreateElement("ID_HD");
            __xmle_id.InnerText = _drs_chitiet[i]["ID"].ToString();
            __xmle_id_hang.InnerText = _drs_chitiet[i]["ID_Hang"].ToString();
            __xmle_id_ncc.InnerText = _drs_chitiet[i]["ID_NCC"].ToString();
            __xmle_SL.InnerText = _drs_chitiet[i]["SL"].ToString();
            __xmle_Gia.InnerText = _drs_chitiet[i]["Gia"].ToString();
            __xmle_ThanhTien.InnerText = _drs_chitiet[i]["ThanhTien"].ToString();
            __xmle_Tbl_NCC_Name.InnerText = _drs_chitiet[i]["Tbl_NCC_Name"].ToString();
            __xmle_Tbl_Hang_Name.InnerText = _drs_chitiet[i]["Tbl_Hang_Name"].ToString();
            __xmle_STT_Them.InnerText = _drs_chitiet[i]["STT_Them"].ToString();
            _xmle_ID_HD.InnerText = _drs_chitiet[i]["ID_HD"].ToString();
            xmlroot2.AppendChild(__xmle_id);
            xmlroot2.AppendChild(__xmle_id_hang);
            xmlroot2.AppendChild(__xmle_id_ncc);
            xmlroot2.AppendChild(__xmle_SL);
            xmlroot2.AppendChild(__xmle_Gia);
            xmlroot2.AppendChild(__xmle_ThanhTien);
            xmlroot2.AppendChild(__xmle_Tbl_NCC_Name);
            xmlroot2.AppendChild(__xmle_Tbl_Hang_Name);
            xmlroot2.AppendChild(__xmle_STT_Them);
            xmlroot2.AppendChild(_xmle_ID_HD);
            xmlnode2.AppendChild(xmlroot2);

            // Overwrites the detail file with the whole document.
            doc2.Save(NhapLe_Class.__xmlfile_chitiet);
            /// Update HOA DON
            var _drs_hoadon = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + _drs_chitiet[i]["ID_HD"].ToString() + "'");
            // Sums ThanhTien over every detail row with the same ID_HD. Example: rows of 100000
            // and 50000 give 150000. If every ThanhTien is null, Compute returns DBNull, its text
            // is empty and decimal.Parse throws.
            DataView _dtr_select_view = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
            _dtr_select_view.RowFilter = "ID_HD = '" + _drs_hoadon[0]["ID"].ToString() + "'";
            DataTable _dtr_select_01 = _dtr_select_view.ToTable();
            object _object_TotalValue = _dtr_select_01.Compute("Sum(ThanhTien)", "");
            decimal _TotalValue = decimal.Parse(_object_TotalValue.ToString());
            // Only the in-memory invoice row changes here; unlike the detail table, AcceptChanges
            // is not called.
            _drs_hoadon[0]["TongTien"] = _TotalValue;
            // Uses the same delete, reload and append pattern as the detail file, so the invoice
            // node also ends up last.
            _Xml_control.delete_xml_node(NhapLe_Class._xmlfile, _drs_hoadon[0]["ID"].ToString());
            XmlDocument doc = new XmlDocument();
            doc.Load(NhapLe_Class._xmlfile);
            XmlNode xmlnode = doc.DocumentElement;
            XmlElement xmlroot = doc.CreateElement("Table");
            XmlElement __vmle_ID = doc.CreateElement("ID");
            XmlElement __vmle_KyTu = doc.CreateElement("KyTu");
            XmlElement __vmle_SoHD = doc.CreateElement("SoHD");
            XmlElement __vmle_Tbl_KhachHang_ID = doc.CreateElement("Tbl_KhachHang_ID");
            XmlElement __vmle_Tbl_KhachHang_Name = doc.CreateElement("Tbl_KhachHang_Name");
            XmlElement _xmle_TienMat = doc.CreateElement("TienMat");
            XmlElement __vmle_ID_NCC = doc.CreateElement("ID_NCC");
            XmlElement __vmle_Tbl_NCC_Name = doc.CreateElement("Tbl_NCC_Name");
            XmlElement __vmle_Toa = doc.CreateElement("Toa");
            XmlElement __vmle_TongTien = doc.CreateElement("TongTien");
            // Filters a fresh copy of the invoice table. That copy already holds the TongTien set
            // above.
            DataView _dtr_select_view_01 = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
            _dtr_select_view_01.RowFilter = "ID = '" + _drs_chitiet[i]["ID_HD"].ToString() + "'";
            DataTable _dtr_select_02 = _dtr_select_view_01.ToTable();
            __vmle_ID.InnerText = _dtr_select_02.Rows[0]["ID"].ToString();
            __vmle_KyTu.InnerText = _dtr_select_02.Rows[0]["KyTu"].ToString();
            __vmle_SoHD.InnerText = _dtr_select_02.Rows[0]["SoHD"].ToString();
            __vmle_Tbl_KhachHang_ID.InnerText = _dtr_select_02.Rows[0]["Tbl_KhachHang_ID"].ToString();
            __vmle_Tbl_KhachHang_Name.InnerText = _dtr_select_02.Rows[0]["Tbl_KhachHang_Name"].ToString();
            // When the customer ID is blank or whitespace, TienMat gets the full total, e.g.
            // "150000"; otherwise it is "0".
            _xmle_TienMat.InnerText = __vmle_Tbl_KhachHang_ID.InnerText.Trim() == "" ? _TotalValue.ToString() : "0";
            __vmle_ID_NCC.InnerText = _dtr_select_02.Rows[0]["ID_NCC"].ToString();
            __vmle_Tbl_NCC_Name.InnerText = _dtr_select_02.Rows[0]["Tbl_NCC_Name"].ToString();
            __vmle_Toa.InnerText = _dtr_select_02.Rows[0]["Toa"].ToString();
            __vmle_TongTien.InnerText = _TotalValue.ToString();
            xmlroot.AppendChild(__vmle_ID);
            xmlroot.AppendChild(__vmle_KyTu);
            xmlroot.AppendChild(__vmle_SoHD);
            xmlroot.AppendChild(__vmle_Tbl_KhachHang_ID);
            xmlroot.AppendChild(__vmle_Tbl_KhachHang_Name);
            xmlroot.AppendChild(_xmle_TienMat);
            xmlroot.AppendChild(__vmle_ID_NCC);
            xmlroot.AppendChild(__vmle_Tbl_NCC_Name);
            xmlroot.AppendChild(__vmle_Toa);
            xmlroot.AppendChild(__vmle_TongTien);
            xmlnode.AppendChild(xmlroot);
            // Afterwards the title pairs tongluongtruoc with the current text of the SL footer
            // sum, which uses N0 format.
            doc.Save(NhapLe_Class._xmlfile);
            //// Update Value
            this.Text = "Tổng Lượng : Trước " + tongluongtruoc + " | Sau " + clum_tongluong.SummaryText.ToString();
        }
        #region Load
        private void Sua_tongLuong_Load(object sender, EventArgs e)
        {
            gc.DataSource = dtr_ds_chitiet;
        }
        #endregion

        #region KeyEscape // Exit
        /// <summary>
        /// Escape closes the form, but the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
