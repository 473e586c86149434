/*
 * Keeps wholesale entries consistent across three stores: the unsaved table
 * DuLieu.List_NhapSi_ChuaLuu behind gv_dangnhap, the XML buffer file NhapSi_Class._xmlfile, and
 * the database. Cell edits in the unsaved grid turn display names into IDs through the lookup
 * editors, recompute the line amount, and rewrite the matching XML node so the file mirrors the
 * grid. save() sends each buffered row to the NhapSi procedure with an audit entry, then deletes
 * the file and reloads both grids. Deleting or editing a saved row first checks for a linked TOA
 * record, lets the Logic dialogs choose the treatment, and recomputes that record's TTHANG from
 * its remaining lines. Pow.kiemtra gates editing, adding and deleting, and the selected tab
 * decides which table and grid the select, unselect and delete commands act on.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using SOLMEREN.KetNoi;
using System.Data;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Xml;
using System.Windows.Forms;
using SOLMEREN.File;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;
namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms1 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs after each committed cell edit in the unsaved grid. Without the "Sua" right,
        /// CancelUpdateCurrentRow rolls the edit back, so neither the table nor the XML file
        /// changes.
        /// </summary>
        private void gv_dangnhap_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The right is checked against the logged-in user's ID from the first row of Dt_Login,
            // so that table must hold at least one row.
            if (Pow.kiemtra("NhapSi_Forms", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The Select checkbox column only marks rows. Every other column triggers ID
                // lookup, the amount recount and the XML write-back.
                if (e.Column.FieldName != "Select")
                {
                    // The focused row handle is used as the edited row, which holds because the
                    // edit happens in the focused cell.
                    DataRow row = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                    string Field = e.Column.FieldName;
                    string Value = e.Value.ToString();

                    // The three lookups are keyed by display name. A name with no match gives null
                    // here, so the ID lines below throw a NullReferenceException.
                    DataRowView row1 = look_thuonglai_dangnhap.GetDataSourceRowByKeyValue(row["Tbl_NCC_Name"].ToString()) as DataRowView;
                    DataRowView row2 = look_khachhang_dangnhap.GetDataSourceRowByKeyValue(row["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                    DataRowView row3 = look_loaica_dangnhap.GetDataSourceRowByKeyValue(row["Tbl_Hang_Name"].ToString()) as DataRowView;

                    // IDs are stored upper-cased, the same form save() sends to the database.
                    row["ID_NCC"] = row1["ID"].ToString().ToUpper();
                    row["ID_KhachHang"] = row2["ID"].ToString().ToUpper();
                    row["ID_Hang"] = row3["ID"].ToString().ToUpper();
                    // The edited value is written back in its string form, so the column's own
                    // type decides how it is stored.
                    row[Field] = Value;
                    // AcceptChanges leaves the rows Unchanged. The table only buffers data, and
                    // the XML file is what persists it.
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    // The line amount is quantity times price. For example, SL 12.5 and Gia_1
                    // 40000 give ThanhTien 500000. decimal.Parse follows the current culture, and
                    // an empty SL or Gia_1 throws a FormatException.
                    row["ThanhTien"] = decimal.Parse(row["SL"].ToString()) * decimal.Parse(row["Gia_1"].ToString());
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    gv_dangnhap.RefreshData();
                    // thongke_chualuu is called after the recount so its figures include the new
                    // ThanhTien.
                    thongke_chualuu();

                    // The buffer file is read from disk on every edit and saved back whole, so it
                    // always reflects the latest grid state.
                    XmlDocument xml = new XmlDocument();
                    xml.Load(NhapSi_Class._xmlfile);
                    XmlNodeList list = xml.SelectNodes("/NewDataSet/Table");

                    // The Table node is picked by its position, equal to the focused row's index
                    // in the data source. The node order in the file must therefore match the
                    // table's row order, or another entry's node gets overwritten.
                    XmlNode parentNode = list[gv_dangnhap.GetDataSourceRowIndex(gv_dangnhap.FocusedRowHandle)];

                    // Each known element is overwritten from the row by its element name. Elements
                    // not listed here keep their old text.
                    foreach (XmlNode node in parentNode.ChildNodes)
                    {
                        if (node.Name == "ID_Hang") node.InnerText = row["ID_Hang"].ToString();
                        if (node.Name == "ID_KhachHang")
                        {
                            node.InnerText = row["ID_KhachHang"].ToString();
                        }
                        if (node.Name == "ID_NCC") node.InnerText = row["ID_NCC"].ToString();
                        if (node.Name == "SL") node.InnerText = row["SL"].ToString();
                        if (node.Name == "Gia_1") node.InnerText = row["Gia_1"].ToString();
                        if (node.Name == "Sot") node.InnerText = row["Sot"].ToString();
                        if (node.Name == "Ket") node.InnerText = row["Ket"].ToString();
                        if (node.Name == "Lu") node.InnerText = row["Lu"].ToString();
                        if (node.Name == "Cat") node.InnerText = row["Cat"].ToString();
                        if (node.Name == "Bom") node.InnerText = row["Bom"].ToString();
                        if (node.Name == "ThanhTien") node.InnerText = row["ThanhTien"].ToString();
                        if (node.Name == "Tbl_NCC_Name") node.InnerText = row["Tbl_NCC_Name"].ToString();
                        if (node.Name == "Tbl_KhachHang_Name")
                        {
                            node.InnerText = row["Tbl_KhachHang_Name"].ToString();

                        }
                        // The loop breaks after Tbl_Hang_Name, so elements that come after it in
                        // the node are never visited. The element order in the file therefore
                        // matters.
                        if (node.Name == "Tbl_Hang_Name")
                        {
                            node.InnerText = row["Tbl_Hang_Name"].ToString();
                            break;
                        }
                    }
                    // The file is written only once, after all fields are copied, so a failure
                    // inside the loop leaves the file as it was.
                    xml.Save(NhapSi_Class._xmlfile);

                }
                else
                {
                    // Marks are set on the focused row only in memory. They are never written to
                    // the XML file, so reloading the buffer clears them.
                    if ((bool)e.Value)
                    {

                        DataRow row = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                        row["Select"] = true;
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow row = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                        row["Select"] = false;
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    }
                    gv_dangnhap.RefreshData();
                }
            }
            else
            {
                // The pending edit is discarded and the grid shows the row's previous values.
                gv_dangnhap.CancelUpdateCurrentRow();
            }
        }
        /// <summary>
        /// Stores every buffered row in the database after a yes/no confirmation, then clears the
        /// buffer and reloads both tabs.
        /// </summary>
        public void save()
        {
            // An empty or missing unsaved table stops here with an error message, and nothing is
            // sent.
            if (DuLieu.List_NhapSi_ChuaLuu == null || DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count == 0) { msgbox.dialog_OK_error("Không có dữ liệu để lưu."); return; }
            // The prompt shows txtngay2, from which the day number stored below is computed.
            if (MessageBox.Show("Đang chọn ngày: [ " + txtngay2.Text + " ]. Bạn có chắc chắn muốn lưu (Y/N)?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Rows are sent one by one. If a call throws partway, the earlier rows are already
                // stored while the file, deleted only after the loop, still holds all of them.
                for (int i = 0; i < DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count; i++)
                {
                    // sqlluocsu collects a readable "name=value" text for the audit log, while
                    // sql2 is the positional NhapSi call that is executed.
                    string sqlluocsu = "NhapSi ";
                    // Arguments are positional, so their order must match the NhapSi parameter
                    // list exactly. Adding or removing one shifts every later value.
                    string sql2 = "NhapSi ";
                    //mã dòng
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["STT_Them"].ToString().ToUpper()) + "',";
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID"].ToString().ToUpper()) + "',";
                    sqlluocsu = sqlluocsu + " ID=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_Hang"].ToString().ToUpper()) + "',";
                    sqlluocsu = sqlluocsu + " ID_Hang=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_Hang"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper()) + "',";
                    sqlluocsu = sqlluocsu + " ID_KhachHang=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_NCC"].ToString().ToUpper()) + "',";
                    sqlluocsu = sqlluocsu + " ID_NCC=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_NCC"].ToString().ToUpper();
                    // The date becomes a day count from 1900-01-01. For example, 1900-01-11 gives
                    // 10. Convert.ToDateTime uses the current culture, so text it cannot parse
                    // throws before anything is sent for that row.
                    int so = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
                    sql2 = sql2 + "N'" + so.ToString() + "',";
                    // The logged-in user's ID is recorded with each row.
                    sql2 = sql2 + "N'" + SqlText(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                    // The fixed literals '1' and 'SI' fill positional slots and must stay in this
                    // order.
                    sql2 = sql2 + "N'1',";
                    sql2 = sql2 + "N'SI',";
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["SL"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " SL=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["SL"].ToString().ToUpper();
                    sql2 = sql2 + "N'0',";
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Gia_1"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " Gia_1=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Gia_1"].ToString().ToUpper();
                    sql2 = sql2 + "N'0',";
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Sot"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " Sot=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Sot"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Ket"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " Ket=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Ket"].ToString().ToUpper();
                    sql2 = sql2 + "N'0',";
                    // The fifteen Null arguments keep Lu, Cat and Bom in their expected positions
                    // at the end of the list.
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "Null,";
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Lu"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " Lu=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Lu"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Cat"].ToString()) + "',";
                    sqlluocsu = sqlluocsu + " Cat=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Cat"].ToString().ToUpper();
                    sql2 = sql2 + "N'" + SqlText(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Bom"].ToString()) + "'";
                    sqlluocsu = sqlluocsu + " Bom=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Bom"].ToString().ToUpper();
                    // The row is executed first and then logged with LuuLuocSu, so the audit entry
                    // is written only if the call returns.
                    _NhapSi_Class.set(sql2);
                    DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", sqlluocsu, "Thêm");
                }
                msgbox.dialog_OK_info("Đã lưu.");
                // The buffer file is removed only after every row was sent. Empty unsaved data is
                // then loaded and both grids are rebuilt from it and from the database.
                System.IO.File.Delete(NhapSi_Class._xmlfile);
                _NhapSi_Class.load_null_data_chualuu();
                load_dulieu_chualuu();
                load_dulieu_daluu();
            }
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside an N'...' literal. For example, a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Sets Chon=1 for one Tbl_KhachHang row, with the ID quoted the same way SqlText does.
        /// </summary>
        void CapNhatChon(string ID)
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            string sql = "update Tbl_KhachHang set Chon=1 where ID='" + (ID ?? "").Replace("'", "''") + "'"; ;
            kn.T_exc(sql);
        }
        /// <summary>
        /// Returns one customer's balance as Sum_TienNo plus Ton minus Sum_tienTra, summed over
        /// No_Tra_Ton_1ngay and grouped by customer and HanMuc, with the name added as Ten. For
        /// example, 500 owed, 200 carried over and 300 paid give Ton 400. A customer with no rows
        /// there yields an empty table.
        /// </summary>
        DataTable DanhSachCongNo1KH(string ID)
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            string sql = "with solmeren as(select       HanMuc,         ID_KhachHang,    sum(Sum_TienNo) + Sum(Ton) - Sum(Sum_tienTra) as Ton  FROM No_Tra_Ton_1ngay  left join Tbl_KhachHang on No_Tra_Ton_1ngay.ID_KhachHang = Tbl_KhachHang.ID  where Tbl_KhachHang.ID = '" + (ID ?? "").Replace("'", "''") + "' group by     ID_KhachHang ,HanMuc) select *,(select Name from Tbl_KhachHang where ID=solmeren.ID_KhachHang)as Ten from solmeren";
            DataTable dt = kn.T_opendataset(sql).Tables[0];
            return dt;
        }





        /// <summary>
        /// The backstage save item uses the same confirmation and flow as save().
        /// </summary>
        private void btn_saveall_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            save();
        }
        //GOI FORM THEM
        public void them()
        {
            // Opens NhapSi_New modally when the user has the "Them" right. Handlers are attached
            // to the current instance on each call, and because its FormClosed replaces
            // _NhapSi_New with a fresh one, each instance gets them only once.
            if (Pow.kiemtra("NhapSi_Forms", "Them", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _NhapSi_New.TextChanged += new EventHandler(_NhapSi_Form_TextChanged);
                _NhapSi_New.FormClosed += new FormClosedEventHandler(_NhapSi_New_FormClosed);
                // The unsaved tab is selected first so the rows reloaded by the TextChanged
                // handler are the ones on screen.
                tab_dangnhap.Selected = true;
                _NhapSi_New.ShowDialog();
            }
        }
        /// <summary>
        /// A new instance is created for the next them() call, which attaches its own handlers to
        /// it.
        /// </summary>
        private void _NhapSi_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            _NhapSi_New = new NhapSi_New();
        }
        /// <summary>
        /// A TextChanged on the entry form serves as the signal that new rows reached the buffer.
        /// The grid is reloaded, the first row focused and the summary recomputed.
        /// </summary>
        void _NhapSi_Form_TextChanged(object sender, EventArgs e)
        {
            load_dulieu_chualuu();
            gv_dangnhap.RefreshData();
            gv_dangnhap.FocusedRowHandle = 0;
            thongke_chualuu();
        }
        public void excel()
        {
        }
        //GOI FORM XOA
        public void xoa()
        {
            // Deletes only with the "Xoa" right and after a yes/no prompt. The selected tab picks
            // the path: saved rows go through xoa_daluu, check rows through xoa_kiemtra, and
            // anything else through xoa_dangnhap.
            if (Pow.kiemtra("NhapSi_Forms", "Xoa", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {
                    if (tab_daluu.Selected)
                    {
                        xoa_daluu();
                    }
                    else
                    {
                        if (tab_kiemtra.Selected)
                        {
                            gv_kiemtra.FocusedRowHandle = 0;
                            gv_kiemtra.FocusedColumn = stt_kiemtra;
                            xoa_kiemtra();
                        }
                        else
                        {
                            gv_dangnhap.FocusedRowHandle = 0;
                            gv_dangnhap.FocusedColumn = stt_dangnhap;
                            xoa_dangnhap();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes every marked unsaved row from both the XML buffer, matched by ID, and the
        /// in-memory table. The database is not touched.
        /// </summary>
        public void xoa_dangnhap()
        {
            // Select returns a snapshot array, so removing rows from the table inside the loop
            // does not disturb the iteration. The filter reads "Select = True".
            DataRow[] rows = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Select("Select = " + true.ToString());
            Xml_control xml = new Xml_control();
            for (int i = 0; i < rows.Length; i++)
            {
                xml.delete_xml_node(NhapSi_Class._xmlfile, rows[i]["ID"].ToString());
                DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Remove(rows[i]);
            }

            // Committing after the removals keeps the table free of pending changes, as elsewhere
            // in this class.
            DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
            gv_dangnhap.RefreshData();
            thongke_chualuu();
        }


        /// <summary>
        /// XOA DONG TRONG TAB DA LUU
        /// </summary>
        public void xoa_daluu()
        {
            // id_logic is the saved row's ID and is set outside this method. Its current
            // transaction row is read to find the linked Toa_ID.
            string sql = "sp_GiaoDich_TheoID '" + SqlText(id_logic) + "'";
            SOLMEREN.KetNoi.Class_KetNoi kn = new Class_KetNoi();
            DataTable dt = kn.T_opendataset(sql).Tables[0];
            // If the transaction is not found, id_toa_logic keeps whatever value it already held.
            if (dt.Rows.Count > 0) id_toa_logic = dt.Rows[0]["Toa_ID"].ToString().ToUpper().Trim();
            // A Toa_ID longer than five characters is treated as linked to a TOA record, and the
            // choice is left to the Logic dialog. Otherwise the row is deleted directly and
            // audited.
            if (id_toa_logic.Length > 5)
            {
                _IDXoa = id_logic.ToUpper();
                string sql1 = "sp_ToaDaTao_TheoID '" + SqlText(id_toa_logic.ToUpper()) + "'";
                // If the TOA record is not found, nothing is deleted and no dialog opens.
                DataTable dt1 = _NhapSi_Class.get_dataset(sql1).Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    DataRow[] rows1 = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("ID = '" + id_logic + "'");
                    _Logic = new Logic();
                    _Logic.dr = rows1[0];
                    // thanhtien_logic keeps the TOA's current TTHANG, and the dialog receives the
                    // row, the TOA number and its status.
                    thanhtien_logic = double.Parse(dt1.Rows[0]["TTHANG"].ToString());
                    _Logic.sotoa = dt1.Rows[0]["TOA1"].ToString();
                    _Logic.tinhtrang = dt1.Rows[0]["TINHTRANG"].ToString();
                    _Logic.FormClosed += new FormClosedEventHandler(_Logic_FormClosed);
                    // ShowDialog blocks, so _Logic_FormClosed has already run when the refresh
                    // below executes.
                    _Logic.ShowDialog();
                }
            }
            else
            {
                string sql1 = "NhapSi_Xoa '" + SqlText(id_logic) + "'";
                _NhapSi_Class.set(sql1);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", "NhapSi_Xoa ID=" + id_logic, "Xoá");
            }
            // Both paths end by refreshing the saved grid and its summary, then reloading the date
            // range through tailai.
            gv_daluu.RefreshData();
            thongke_daluu();
            tailai();
        }

        /// <summary>
        /// Applies an edit of a saved row after the _Logic_Sua dialog closes. Yes deletes the
        /// transaction and inserts it again with the edited values and the TOA fields from the
        /// database, then recounts the TOA. No runs NhapSi_Xoa2019 and updates the row in place.
        /// Any other result changes nothing.
        /// </summary>
        private void _Logic_Sua_FormClosed(object sender, FormClosedEventArgs e)
        {
            id_logic = _ID_GiaoDich;
            string sql = "sp_GiaoDich_TheoID '" + SqlText(id_logic) + "'";
            SOLMEREN.KetNoi.Class_KetNoi kn = new Class_KetNoi();
            DataTable dt = kn.T_opendataset(sql).Tables[0];
            DataRow row1 = null;
            // row1 stays null when the transaction no longer exists, and the Yes branch is then
            // skipped.
            if (dt.Rows.Count > 0) row1 = dt.Rows[0];
            if (_Logic_Sua.DialogResult == DialogResult.Yes && row1 != null)
            {
                string sql1 = "NhapSi_Xoa '" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "'";
                _NhapSi_Class.set(sql1);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", "NhapSi_Xoa ID=" + row_Sua["ID"].ToString().ToUpper(), "Xoá");
                string sqlluocsu = "NhapSi ";
                string sqlthem = "NhapSi ";
                // This NhapSi call uses the same positional layout as save(). Here Gia, Gia_2 and
                // the TOA fields from row1 fill slots that save() sends as zeros and Nulls.
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["STT"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["ID_Hang"].ToString().ToUpper()) + "',";
                sqlluocsu = sqlluocsu + " ID_Hang=" + row_Sua["ID_Hang"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                sqlluocsu = sqlluocsu + " ID_KhachHang=" + row_Sua["ID_KhachHang"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "',";
                sqlluocsu = sqlluocsu + " ID_NCC=" + row_Sua["ID_NCC"].ToString().ToUpper();
                // The day number comes from the row's Date_Num_Final_UpDate, so the re-inserted
                // row keeps its original date instead of the one in txtngay2.
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                // IS_User and NguonGoc are copied from the stored row, so the re-insert keeps its
                // origin values.
                sqlthem = sqlthem + "N'" + SqlText(row1["IS_User"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["NguonGoc"].ToString().ToUpper()) + "',";
                sqlluocsu = sqlluocsu + " NguonGoc=" + row1["NguonGoc"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["SL"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " SL=" + row_Sua["SL"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Gia"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Gia=" + row_Sua["Gia"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Gia_1"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Gia_1=" + row_Sua["Gia_1"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Gia_2"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Gia_2=" + row_Sua["Gia_2"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Sot"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Sot=" + row_Sua["Sot"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Ket"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Ket=" + row_Sua["Ket"].ToString().ToUpper();
                sqlthem = sqlthem + "N'0',";
                sqlthem = sqlthem + "N'" + SqlText(row1["Toa_ID"].ToString().ToUpper()) + "',";
                sqlluocsu = sqlluocsu + " Toa_ID=" + row1["Toa_ID"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["SL"].ToString()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Gia"].ToString()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["Toa_HHSL"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["Toa_HHPC"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["Toa_Xoa"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Text1"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Text2"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Text3"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Text4"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Text5"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Num1"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Num2"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_Num3"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row1["_ID1"].ToString().ToUpper()) + "',";
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Lu"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Lu=" + row_Sua["Lu"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Cat"].ToString()) + "',";
                sqlluocsu = sqlluocsu + " Cat=" + row_Sua["Cat"].ToString().ToUpper();
                sqlthem = sqlthem + "N'" + SqlText(row_Sua["Bom"].ToString()) + "'";
                sqlluocsu = sqlluocsu + " Bom=" + row_Sua["Bom"].ToString().ToUpper();
                _NhapSi_Class.set(sqlthem);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", sqlluocsu, "Thêm");
                // The TOA total is recounted from all its current lines after the re-insert. For
                // example, 10×5000 plus 4×2500 gives 60000.
                double tien1 = 0;
                string sql2 = "sp_GiaoDich_TheoTOAID '" + SqlText(row_Sua["Toa_ID"].ToString().ToUpper().Trim()) + "'";
                DataTable dt1 = kn.T_opendataset(sql2).Tables[0];
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    tien1 += double.Parse(dt1.Rows[i]["Toa_SL"].ToString()) * double.Parse(dt1.Rows[i]["Toa_Gia"].ToString());
                }
                // The TOA takes the edited supplier and the new total. The total is written using
                // double.ToString in the current culture.
                string sql3 = "UPDATE TOA SET NCC_ID=N'" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "', TTHANG = '" + tien1.ToString() + "' where ID='" + SqlText(row_Sua["Toa_ID"].ToString().ToUpper()) + "'";
                _NhapSi_Class.set(sql3);
            }
            if (_Logic_Sua.DialogResult == DialogResult.No)
            {
                // The No path keeps the same transaction ID and updates its columns in place
                // instead of deleting and inserting.
                string sql1 = "NhapSi_Xoa2019 '" + SqlText(id_logic) + "'";
                _NhapSi_Class.set(sql1);
                string sql2 = "update Tbl_GIAODICH set " +
                           " ID_Hang='" + SqlText(row_Sua["ID_Hang"].ToString().ToUpper()) + "'," +
                           "ID_KhachHang='" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "'," +
                           "ID_NCC='" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "'," +
                           "SL='" + SqlText(row_Sua["SL"].ToString().ToUpper()) + "'," +
                           "Gia_0='" + SqlText(row_Sua["Gia"].ToString().ToUpper()) + "'," +
                           "Gia_1='" + SqlText(row_Sua["Gia_1"].ToString().ToUpper()) + "'," +
                           "Gia_2='" + SqlText(row_Sua["Gia_2"].ToString().ToUpper()) + "'," +
                           "Sot='" + SqlText(row_Sua["Sot"].ToString().ToUpper()) + "'," +
                           "Ket='" + SqlText(row_Sua["Ket"].ToString().ToUpper()) + "'," +
                           "Lu='" + SqlText(row_Sua["Lu"].ToString().ToUpper()) + "'," +
                           "Cat='" + SqlText(row_Sua["Cat"].ToString().ToUpper()) + "'," +
                           "Bom='" + SqlText(row_Sua["Bom"].ToString().ToUpper()) + "' ";
                sql2 = sql2 + " where ID='" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "'";
                kn.T_exc(sql2);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", sql2, "Sửa");
                // NhapSi_CongNo2019 is called with the same edited values after the update and
                // gets its own audit entry.
                sql2 = "NhapSi_CongNo2019 ";
                sql2 = sql2 + "N'" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["SL"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Gia"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Gia_1"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Gia_2"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Sot"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Ket"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Lu"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Cat"].ToString().ToUpper()) + "',";
                sql2 = sql2 + "N'" + SqlText(row_Sua["Bom"].ToString().ToUpper()) + "'";
                kn.T_exc(sql2);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", sql2, "Sửa NhapSi_CongNo2019");
            }
        }
        /// <summary>
        /// Finishes a linked delete after the Logic dialog closes. Yes deletes the transaction and
        /// recounts its TOA from the remaining lines. No calls NhapSi_Xoa_khongdoitoa and leaves
        /// TOA untouched here. Any other result does nothing.
        /// </summary>
        private void _Logic_FormClosed(object sender, FormClosedEventArgs e)
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new Class_KetNoi();

            if (_Logic.DialogResult == DialogResult.Yes)
            {
                string sql1 = "NhapSi_Xoa '" + SqlText(id_logic) + "'";
                kn.T_exc(sql1);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", "NhapSi_Xoa ID=" + id_logic, "Xoá");
                string sql = "sp_GiaoDich_TheoTOAID '" + SqlText(id_toa_logic) + "'";
                DataTable dt3 = kn.T_opendataset(sql).Tables[0];
                double tien1 = 0;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    tien1 += double.Parse(dt3.Rows[i]["Toa_SL"].ToString()) * double.Parse(dt3.Rows[i]["Toa_Gia"].ToString());
                }
                string sql2 = "";
                if (tien1 <= 0) sql2 = "Delete TOA where ID = '" + SqlText(id_toa_logic.ToUpper()) + "'"; else sql2 = "Update TOA set TTHANG='" + tien1.ToString() + "' where ID = '" + SqlText(id_toa_logic.ToUpper()) + "'";
                kn.T_exc(sql2);
            }
            else
            {
                if (_Logic.DialogResult == DialogResult.No)
                {
                    string sql = "NhapSi_Xoa_khongdoitoa '" + SqlText(id_logic) + "'";
                    kn.T_exc(sql);
                }
            }
        }

        /// <summary>
        /// Deletes every marked row of List_NhapSi_DaLuu through NhapSi_Xoa, one call per row, and
        /// removes each from the table. These calls do no TOA recount and write no LuuLuocSu entry.
        /// </summary>
        public void xoa_kiemtra()
        {
            DataRow[] rows = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("Select = " + true.ToString());
            for (int i = 0; i < rows.Length; i++)
            {
                string sql = "NhapSi_Xoa '" + SqlText(rows[i]["ID"].ToString().ToUpper()) + "'";
                _NhapSi_Class.set(sql);
                DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Remove(rows[i]);
            }
            gv_daluu.RefreshData();
            thongke_daluu();
        }
        public void sua()
        {
        }
        /// <summary>
        /// Marks every row of the table behind the active tab. The saved and check tabs share
        /// List_NhapSi_DaLuu, so marking in one also marks rows in the other.
        /// </summary>
        public void chon()
        {
            if (tab_daluu.Selected)
            {
                for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                {
                    DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = true;
                }
                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
            }
            else
            {
                if (tab_kiemtra.Selected)
                {
                    for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                    {
                        DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = true;
                    }
                    DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                    gv_kiemtra.RefreshData();
                }
                else
                {
                    for (int i = 0; i < DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count; i++)
                    {
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Select"] = true;
                    }
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    gv_dangnhap.RefreshData();
                }
            }
        }



        /// <summary>
        /// Clears the marks the same way chon() sets them, with the same table sharing between the
        /// saved and check tabs.
        /// </summary>
        public void bochon()
        {
            if (tab_daluu.Selected)
            {
                for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                {
                    DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = false;
                }
                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
            }
            else
            {
                if (tab_kiemtra.Selected)
                {
                    for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                    {
                        DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = false;
                    }
                    DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                    gv_kiemtra.RefreshData();
                }
                else
                {
                    for (int i = 0; i < DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count; i++)
                    {
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Select"] = false;
                    }
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    gv_dangnhap.RefreshData();
                }
            }
        }
        public void chep()
        {
        }



        //CAP NHAT LAI SAU KHI XOA

        public void tailai()
        {
            // Both ends of the date range become day counts from 1900-01-01, as in save(). For
            // example, 1900-01-11 gives 10. Text that cannot be parsed as a date throws here.
            int so1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
            int so2 = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
            int n = 2;
            string[] tut = new string[n];
            object[] tut1 = new object[n];
            tut[0] = "@ng";
            tut[1] = "@ng2";
            tut1[0] = so1;
            tut1[1] = so2;
            // The two counts go to sp_NhapSi_TheoNgay as @ng and @ng2, with n giving the size of
            // both arrays. data() then rebinds the loaded rows and all groups of the saved grid
            // are expanded.
            _NhapSi_Class.get_store("sp_NhapSi_TheoNgay", tut, tut1, n);
            data();
            gv_daluu.ExpandAllGroups();
        }
    }
}
