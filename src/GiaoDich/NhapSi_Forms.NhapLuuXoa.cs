/*
 * Handles the wholesale purchase screen's edits, saves and deletes across two lists: pending lines
 * in DuLieu.List_NhapSi_ChuaLuu, mirrored in the XML draft at NhapSi_Class._xmlfile, and saved
 * lines in DuLieu.List_NhapSi_DaLuu. A cell edit first passes the Pow.kiemtra right check. It then
 * resolves supplier, customer and goods IDs from the row's display names and recomputes ThanhTien.
 * Saved-line edits are confirmed, announced through SlackHelper and sent as a positional "NhapSi"
 * call. Pending-line edits are copied into the draft node at the same position. save() sends every
 * pending line as "NhapSi1", then deletes the draft and reloads both lists.
 */
using SOLMEREN.File;
using SOLMEREN.KetNoi;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between the N'' quotes of the command
        /// strings built below; null becomes an empty string, so "O'Hara" becomes "O''Hara".
        /// </summary>
        private static string sql_chuoi(string giatri)
        {
            return (giatri ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Edits to saved lines take effect only when the user holds the "Sua" right and confirms;
        /// every other path rolls the cell back and sets dong to -1.
        /// </summary>
        private void gv_kiemtra_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("NhapSi_Forms", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {


                dong = e.RowHandle;
                d_moi = gv_kiemtra.GetFocusedRowCellDisplayText(e.Column.FieldName);
                // The prompt shows d_cu, then d_moi, the column caption, the user and the row's
                // STT and Ngay; STT and Ngay must be non-null or ToString throws.
                string t_cau_noti = string.Format("Dữ liệu sẽ thay đổi {3} [{0}] Qua [{1}] bởi user [{2}] STT={4} Ngày {5}", d_cu, d_moi, Main_Form._tk, e.Column.Caption, gv_kiemtra.GetFocusedRowCellValue("STT").ToString().Trim(), gv_kiemtra.GetFocusedRowCellValue("Ngay").ToString().Trim());

                // An edit that leaves the displayed text unchanged is cancelled without a prompt.
                if (d_cu != d_moi)
                {
                    if (MessageBox.Show(t_cau_noti, "Cảnh báo!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The chat message goes out as soon as the user confirms, before the
                        // Select check, so ticking or unticking a row is also announced.
                        SlackHelper.GoiNoiDungQuaSlack("```" + t_cau_noti + "```", "suanhapsi", "🧾 Sửa data nhập sĩ");
                        if (e.Column.FieldName != "Select")
                        {

                            DataRow dr = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                            string fieldName = e.Column.FieldName;
                            string value = e.Value.ToString();

                            // Each display name must match a row in its lookup editor; otherwise
                            // the cast yields null and the edit is cancelled before anything is
                            // written.
                            DataRowView row_ncc = look_thuonglai_kiemtra.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as DataRowView;
                            DataRowView row_kh = look_khachhang_kiemtra.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                            DataRowView row_cp = look_loaica_kiemtra.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as DataRowView;
                            if (row_ncc == null || row_kh == null || row_cp == null)
                            {
                                gv_kiemtra.CancelUpdateCurrentRow();
                                return;
                            }


                            dr["ID_NCC"] = row_ncc["ID"].ToString().ToUpper();
                            dr["ID_KhachHang"] = row_kh["ID"].ToString().ToUpper();
                            dr["ID_Hang"] = row_cp["ID"].ToString().ToUpper();
                            dr[fieldName] = value;
                            // The row is accepted before ThanhTien is recomputed, so the new SL or
                            // Gia is already in the row when it is read.
                            DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            // ThanhTien is SL times Gia on saved lines, for example 12.5 × 40000 =
                            // 500000; both are parsed as decimals, so an empty or non-numeric
                            // value throws.
                            dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia"].ToString());
                            DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            gv_kiemtra.RefreshData();
                            thongke_daluu();

                            // The arguments are positional and must keep this order: STT, ID,
                            // goods, customer, supplier, Date_Num_Final_UpDate, login ID, the
                            // fixed '1' and 'SI', SL, Gia, Gia_1, Gia_2, Sot, Ket, '0', fifteen
                            // Nulls, then Lu, Cat, Bom.
                            string t_cau_sql = "NhapSi ";
                            t_cau_sql += "N'" + sql_chuoi(dr["STT"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["ID"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["ID_Hang"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["ID_NCC"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                            t_cau_sql += "N'1',";
                            t_cau_sql += "N'SI',";
                            t_cau_sql += "N'" + sql_chuoi(dr["SL"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Gia"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Gia_1"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Gia_2"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Sot"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Ket"].ToString()) + "',";
                            t_cau_sql += "N'0',";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "Null,";
                            t_cau_sql += "N'" + sql_chuoi(dr["Lu"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Cat"].ToString()) + "',";
                            t_cau_sql += "N'" + sql_chuoi(dr["Bom"].ToString()) + "'";
                            // The call runs only after the local row, totals and grid have been
                            // updated, so the screen shows the new values even if this call fails.
                            _NhapSi_Class.set(t_cau_sql);
                            tailai();
                            tab_kiemtra.Selected = true;
                        }
                        else
                        {

                            // Ticking Select only marks the row for xoa_dangnhap-style bulk
                            // actions; AcceptChanges keeps the row from staying in a modified
                            // state.
                            if ((bool)e.Value)
                            {
                                DataRow dr = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                                dr["Select"] = true;
                                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            }
                            else
                            {
                                DataRow dr = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                                dr["Select"] = false;
                                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            }
                            gv_kiemtra.RefreshData();

                        }
                    }
                    else
                    {
                        gv_kiemtra.CancelUpdateCurrentRow();
                        dong = -1;
                    }
                }
                else
                {
                    gv_kiemtra.CancelUpdateCurrentRow();
                    dong = -1;
                }
            }
            else
            {
                gv_kiemtra.CancelUpdateCurrentRow();
                dong = -1;
            }
        }
        /// <summary>
        /// Pending lines are edited without confirmation or announcement, and each edit is written
        /// to both the in-memory table and the XML draft.
        /// </summary>
        private void gv_dangnhap_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("NhapSi_Forms", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                if (e.Column.FieldName != "Select")
                {

                    DataRow dr = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                    string fieldName = e.Column.FieldName;
                    string value = e.Value.ToString();

                    DataRowView row_ncc = look_thuonglai_dangnhap.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as DataRowView;
                    DataRowView row_kh = look_khachhang_dangnhap.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                    DataRowView row_cp = look_loaica_dangnhap.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as DataRowView;
                    if (row_ncc == null || row_kh == null || row_cp == null)
                    {
                        gv_dangnhap.CancelUpdateCurrentRow();
                        return;
                    }


                    dr["ID_NCC"] = row_ncc["ID"].ToString().ToUpper();
                    dr["ID_KhachHang"] = row_kh["ID"].ToString().ToUpper();
                    dr["ID_Hang"] = row_cp["ID"].ToString().ToUpper();
                    dr[fieldName] = value;
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    // Pending lines price ThanhTien from Gia_1, not Gia: SL 10 × Gia_1 35000 gives
                    // 350000.
                    dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia_1"].ToString());
                    DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    gv_dangnhap.RefreshData();
                    thongke_chualuu();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(NhapSi_Class._xmlfile);
                    XmlNodeList nodeList = doc.SelectNodes("/NewDataSet/Table");
                    // The draft node is picked by position, which assumes the row's index in the
                    // pending table matches the order of Table nodes in the file.
                    XmlNode node = nodeList[DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.IndexOf(dr)];
                    // Only the listed child elements are overwritten; every other element of the
                    // node keeps its old text.
                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        if (subNode.Name == "ID_Hang")
                            subNode.InnerText = dr["ID_Hang"].ToString();
                        if (subNode.Name == "ID_KhachHang")
                            subNode.InnerText = dr["ID_KhachHang"].ToString();
                        if (subNode.Name == "ID_NCC")
                            subNode.InnerText = dr["ID_NCC"].ToString();
                        if (subNode.Name == "SL")
                            subNode.InnerText = dr["SL"].ToString();
                        if (subNode.Name == "Gia_1")
                            subNode.InnerText = dr["Gia_1"].ToString();
                        if (subNode.Name == "Sot")
                            subNode.InnerText = dr["Sot"].ToString();
                        if (subNode.Name == "Ket")
                            subNode.InnerText = dr["Ket"].ToString();
                        if (subNode.Name == "Lu")
                            subNode.InnerText = dr["Lu"].ToString();
                        if (subNode.Name == "Cat")
                            subNode.InnerText = dr["Cat"].ToString();
                        if (subNode.Name == "Bom")
                            subNode.InnerText = dr["Bom"].ToString();
                        if (subNode.Name == "ThanhTien")
                            subNode.InnerText = dr["ThanhTien"].ToString();

                        if (subNode.Name == "Tbl_NCC_Name")
                            subNode.InnerText = dr["Tbl_NCC_Name"].ToString();
                        if (subNode.Name == "Tbl_KhachHang_Name")
                            subNode.InnerText = dr["Tbl_KhachHang_Name"].ToString();
                        if (subNode.Name == "Tbl_Hang_Name")
                        {
                            subNode.InnerText = dr["Tbl_Hang_Name"].ToString();
                            // The loop stops at Tbl_Hang_Name, so any listed element placed after
                            // it inside the node is never updated.
                            break;
                        }
                    }
                    // Saving right away keeps the draft in step with the grid, so reopening the
                    // screen before save() still shows the edit.
                    doc.Save(NhapSi_Class._xmlfile);
                }
                else
                {
                    if ((bool)e.Value)
                    {
                        DataRow dr = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                        dr["Select"] = true;
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = gv_dangnhap.GetDataRow(gv_dangnhap.FocusedRowHandle);
                        dr["Select"] = false;
                        DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
                    }
                    gv_dangnhap.RefreshData();
                }
            }
            else
            {
                // Without the "Sua" right the cell, including the Select tick, reverts.
                gv_dangnhap.CancelUpdateCurrentRow();
            }
        }
        /// <summary>
        /// Sends every pending line to the database, then clears the draft; nothing is sent when
        /// the list is missing or empty.
        /// </summary>
        public void save()
        {
            if (DuLieu.List_NhapSi_ChuaLuu == null || DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count == 0)
            {
                msgbox.dialog_OK_error("Không có dữ liệu để lưu.");
                return;
            }
            else
            {
                // The prompt shows txtngay2, the day stored for each line below.
                if (MessageBox.Show("Đang chọn ngày: [ " + txtngay2.Text + " ]. Bạn có chắc chắn muốn lưu (Y/N)?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i < DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count; i++)
                    {
                        // t_luocsu collects a readable "field=value" summary of the same line for
                        // the history log.
                        string t_luocsu = "NhapSi ";
                        // NhapSi1 takes a different argument order from the NhapSi edit call:
                        // STT_Them, ID, goods, customer, supplier, day number, login ID, '1',
                        // 'SI', SL, '0', Gia_1, '0', Sot, Ket, '0', fifteen Nulls, Lu, Cat, Bom,
                        // tk_Can, tk_Login.
                        string t_cau_sql = "NhapSi1 ";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["STT_Them"].ToString().ToUpper()) + "',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID"].ToString().ToUpper()) + "',";
                        t_luocsu += " ID=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_Hang"].ToString().ToUpper()) + "',";
                        t_luocsu += " ID_Hang=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_Hang"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper()) + "',";
                        t_luocsu += " ID_KhachHang=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_NCC"].ToString().ToUpper()) + "',";
                        t_luocsu += " ID_NCC=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["ID_NCC"].ToString().ToUpper();
                        // The date is sent as whole days since 1900-01-01; 1900-02-01 gives 31.
                        // The text is parsed with the current culture, so an unparseable date
                        // throws before this line is sent.
                        int x = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
                        t_cau_sql += "N'" + x.ToString() + "',";
                        t_cau_sql += "N'" + sql_chuoi(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                        t_cau_sql += "N'1',";
                        t_cau_sql += "N'SI',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["SL"].ToString()) + "',";
                        t_luocsu += " SL=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["SL"].ToString().ToUpper();
                        t_cau_sql += "N'0',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Gia_1"].ToString()) + "',";
                        t_luocsu += " Gia_1=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Gia_1"].ToString().ToUpper();
                        t_cau_sql += "N'0',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Sot"].ToString()) + "',";
                        t_luocsu += " Sot=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Sot"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Ket"].ToString()) + "',";
                        t_luocsu += " Ket=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Ket"].ToString().ToUpper();
                        t_cau_sql += "N'0',";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "Null,";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Lu"].ToString()) + "',";
                        t_luocsu += " Lu=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Lu"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Cat"].ToString()) + "',";
                        t_luocsu += " Cat=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Cat"].ToString().ToUpper();
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Bom"].ToString()) + "',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["tk_Can"].ToString()) + "',";
                        t_cau_sql += "N'" + sql_chuoi(DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["tk_Login"].ToString()) + "'";
                        t_luocsu += " Bom=" + DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[i]["Bom"].ToString().ToUpper();
                        // Each line is sent and logged by its own call before the next line is
                        // built.
                        _NhapSi_Class.set(t_cau_sql);
                        DuLieu.LuuLuocSu(Main_Form._tk, base.Name, "", t_luocsu, "Thêm");
                    }
                    msgbox.dialog_OK_info("Đã lưu.");
                    // The draft file is deleted and the pending list reset only after every line
                    // has been sent; both lists are then reloaded from their sources.
                    System.IO.File.Delete(NhapSi_Class._xmlfile);
                    _NhapSi_Class.load_null_data_chualuu();
                    load_dulieu_chualuu();
                    load_dulieu_daluu();
                }
            }
        }
        /// <summary>
        /// Sets Chon to 1 for one customer and logs the exact update text as an addition in the
        /// history.
        /// </summary>
        private void CapNhatChon(string ID)
        {
            Class_KetNoi _Class_KetNoi = new SOLMEREN.KetNoi.Class_KetNoi();
            string t_q = "update Tbl_KhachHang set Chon=1 where ID='" + sql_chuoi(ID) + "'";
            _Class_KetNoi.T_exc(t_q);
            DuLieu.LuuLuocSu(Main_Form._tk, base.Name, "", t_q, "Thêm");
        }
        /// <summary>
        /// Returns one row per customer and HanMuc, where Ton is the customer's summed Sum_TienNo
        /// plus summed Ton minus summed Sum_tienTra; debts 500, carried 200 and paid 300 give 400.
        /// The outer select adds the customer's Name as Ten.
        /// </summary>
        private DataTable DanhSachCongNo1KH(string ID)
        {
            SOLMEREN.KetNoi.Class_KetNoi _Class_KetNoi = new SOLMEREN.KetNoi.Class_KetNoi();
            string t_q = "with solmeren as(select   " +
            "	HanMuc, " +
            "	ID_KhachHang, " +
            "	sum(Sum_TienNo) + Sum(Ton) - Sum(Sum_tienTra) as Ton  " +
            "	FROM No_Tra_Ton_1ngay  " +
            "	left join Tbl_KhachHang on No_Tra_Ton_1ngay.ID_KhachHang = Tbl_KhachHang.ID  " +
            "	where Tbl_KhachHang.ID = '" + sql_chuoi(ID) + "' " +
            "	group by 	ID_KhachHang ,HanMuc) " +
            "	select " +
            "*,(select Name from Tbl_KhachHang where ID=solmeren.ID_KhachHang)as Ten " +
            "from solmeren";
            DataTable dt = _Class_KetNoi.T_opendataset(t_q).Tables[0];
            return dt;
        }
        private void btn_saveall_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            save();
        }
        /// <summary>
        /// Opens the new-line dialog when the user holds the "Them" right; the pending tab is
        /// selected first so new lines appear where the user is looking.
        /// </summary>
        public void them()
        {
            if (Pow.kiemtra("NhapSi_Forms", "Them", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // Handlers are attached on every call; this stays single per dialog only because
                // closing the dialog swaps in a fresh instance.
                _NhapSi_New.TextChanged += _NhapSi_Form_TextChanged;
                _NhapSi_New.FormClosed += _NhapSi_New_FormClosed;
                tab_dangnhap.Selected = true;
                _NhapSi_New.ShowDialog();
            }
        }
        /// <summary>
        /// A closed form cannot be shown again, so a new dialog replaces it, ready for the next
        /// them() call.
        /// </summary>
        private void _NhapSi_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            _NhapSi_New = new NhapSi_New();
        }
        /// <summary>
        /// Fires when the new-line dialog changes its Text. The pending list is then reloaded,
        /// focus moves to the first row and the totals are recomputed.
        /// </summary>
        private void _NhapSi_Form_TextChanged(object sender, EventArgs e)
        {
            load_dulieu_chualuu();
            gv_dangnhap.RefreshData();
            gv_dangnhap.FocusedRowHandle = 0;
            thongke_chualuu();
        }
        public void excel()
        {
        }
        /// <summary>
        /// Deletion needs the "Xoa" right and a yes answer. The target depends on the tab: saved
        /// lines, checked lines or pending lines.
        /// </summary>
        public void xoa()
        {
            if (Pow.kiemtra("NhapSi_Forms", "Xoa", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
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
        /// Removes every pending line with Select ticked from both the XML draft, matched by ID,
        /// and the table, so the two stay in step.
        /// </summary>
        public void xoa_dangnhap()
        {
            // Passing true to the filter string yields the expression "Select = True"; the
            // returned array is a snapshot, so removing rows inside the loop does not skip any.
            DataRow[] dr = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Select("Select = " + true);
            Xml_control _Xml_control = new Xml_control();
            for (int i = 0; i < dr.Length; i++)
            {
                _Xml_control.delete_xml_node(NhapSi_Class._xmlfile, dr[i]["ID"].ToString());
                DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Remove(dr[i]);
            }
            DuLieu.List_NhapSi_ChuaLuu.Tables[0].AcceptChanges();
            gv_dangnhap.RefreshData();
            thongke_chualuu();
        }
        /// <summary>
        /// Deletes the saved line identified by id_logic, unless it is already on an invoice, in
        /// which case the Logic dialog is shown instead.
        /// </summary>
        public void xoa_daluu()
        {
            string strCMD = "sp_GiaoDich_TheoID '" + sql_chuoi(id_logic) + "'";
            // ndCu collects every column of the line as "name=value" pairs, joined with no
            // separator, so the history keeps the content as it was before deletion.
            ndCu = "";
            Class_KetNoi _ClassKetNoi = new Class_KetNoi();
            DataTable dt = _ClassKetNoi.T_opendataset(strCMD).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // If the lookup returns no row, id_toa_logic keeps whatever value it held before
                // this call.
                id_toa_logic = dt.Rows[0]["Toa_ID"].ToString().ToUpper().Trim();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    ndCu += string.Format("{0}={1}", dt.Columns[i].ColumnName, dt.Rows[0][dt.Columns[i].ColumnName].ToString());
                }
            }
            // A Toa_ID longer than five characters is treated as invoiced. If the invoice lookup
            // then returns no row, nothing is deleted.
            if (id_toa_logic.Length > 5)
            {
                _IDXoa = id_logic.ToUpper();
                string strCMD1 = "sp_ToaDaTao_TheoID '" + sql_chuoi(id_toa_logic.ToUpper()) + "'";
                DataTable dt1 = _NhapSi_Class.get_dataset(strCMD1).Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    // The line is looked up in the saved list by id_logic; if no row matches, the
                    // indexing below throws before the dialog opens.
                    DataRow[] _drR = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("ID = '" + id_logic + "'");
                    _Logic = new Logic();
                    _Logic.dr = _drR[0];
                    // The invoice's TTHANG total is kept in thanhtien_logic, and its TOA1 and
                    // TINHTRANG values are handed to the dialog.
                    thanhtien_logic = double.Parse(dt1.Rows[0]["TTHANG"].ToString());
                    _Logic.sotoa = dt1.Rows[0]["TOA1"].ToString();
                    _Logic.tinhtrang = dt1.Rows[0]["TINHTRANG"].ToString();
                    _Logic.FormClosed += _Logic_FormClosed;
                    _Logic.ShowDialog();
                }
            }
            else
            {

                // Lines not on an invoice are deleted directly, and the history records the old
                // content with the "Xoá" action.
                string t_cau_sql = "NhapSi_Xoa '" + sql_chuoi(id_logic) + "'";
                _NhapSi_Class.set(t_cau_sql);
                DuLieu.LuuLuocSu(Main_Form._tk, base.Name, ndCu, "NhapSi_Xoa ID=" + id_logic, "Xoá");
            }
            // The grid, totals and reload run on both paths, after the Logic dialog closes or
            // after the direct delete.
            gv_daluu.RefreshData();

            thongke_daluu();
            tailai();
        }
    }
}
