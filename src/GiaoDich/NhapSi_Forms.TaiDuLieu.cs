/*
 * Drives the wholesale-entry screen: it binds three grids to shared DataTables held in DuLieu,
 * toggles their Select flags, recomputes weight, money and count totals, and turns dialog results
 * into SQL calls that delete, re-enter or update saved transactions. Saved rows are loaded by
 * stored procedures through _NhapSi_Class.get_store. After loading, data() or load_dulieu_daluu
 * binds gc_daluu and gc_kiemtra to the same table, so selecting or deleting in either tab changes
 * both. Edits and deletions are finished in the FormClosed handlers of _Logic_Sua and _Logic,
 * which read id_logic, id_toa_logic, row_Sua and ndCu, so those fields must be filled before the
 * dialogs close. Every value spliced into SQL text passes through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Extensions;
using DevExpress.XtraGrid.Views.Grid;
using SOLMEREN.Forms.ThongBao;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data.Linq;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraEditors.DXErrorProvider;
using SOLMEREN.KetNoi;

namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        #region Sư kiện
        /// <summary>
        /// Runs when the edit dialog closes. It first reloads the stored record for _ID_GiaoDich
        /// via sp_GiaoDich_TheoID and appends each column as name=value to ndCu. The first returned
        /// row becomes row, which supplies the fields the edit grid does not carry. Yes deletes the
        /// transaction with NhapSi_Xoa and re-enters it with NhapSi1; No updates it in place; any
        /// other result changes nothing.
        /// </summary>
        private void _Logic_Sua_FormClosed(object sender, FormClosedEventArgs e)
        {
            id_logic = _ID_GiaoDich;

            string them = "sp_GiaoDich_TheoID '"+ SqlText(id_logic) + "'";
            SOLMEREN.KetNoi.Class_KetNoi ketnoi = new SOLMEREN.KetNoi.Class_KetNoi();       
            DataTable dt_t = ketnoi.T_opendataset(them).Tables[0];
            for (int i = 0; dt_t.Rows.Count > 0 && i < dt_t.Columns.Count; i++)
            {
                // Pairs are appended with no separator, e.g. columns ID and SL holding A1 and 5
                // add the text ID=A1SL=5.
                ndCu += string.Format("{0}={1}", dt_t.Columns[i].ColumnName,dt_t.Rows[0][dt_t.Columns[i].ColumnName].ToString());
            }

            DataRow row = null;
            if (dt_t.Rows.Count > 0)
                row = dt_t.Rows[0];

            if (_Logic_Sua.DialogResult == DialogResult.Yes && row != null)
            {
                
                //Xoá items trước khi sửa
                string sql = "NhapSi_Xoa "+ "'" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "'";
                // The delete runs before the NhapSi1 call below, which passes the same ID taken
                // from row_Sua.
                _NhapSi_Class.set(sql);

                // Logs the executed command through DuLieu.LuuLuocSu with the user, this control's
                // name and an empty old-content argument.
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", "NhapSi_Xoa ID=" + row_Sua["ID"].ToString().ToUpper() , "Xoá");

                //Nhập mới lại items:   NhapSi1
                
                string noidung = "NhapSi ";
                // The NhapSi1 arguments are positional, so their order here must stay exactly as
                // written. Each value is wrapped as N'...' (a Unicode literal in SQL Server) and
                // followed by a comma, except the last. Edited values come from row_Sua, while
                // IS_User, NguonGoc, Toa_ID, the Toa_HH fields, Toa_Xoa, _Text1 to _Text5, _Num1
                // to _Num3 and _ID1 are copied from the stored row. Toa_XKID is always '0', and
                // Toa_SL and Toa_Gia repeat the edited SL and Gia.
                string ngoacnoidung = "NhapSi1 ";
                //STT
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["STT"].ToString().ToUpper()) + "',";
                //ID
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "',";
                //Loại hàng
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["ID_Hang"].ToString().ToUpper()) + "',";
                noidung = noidung + " ID_Hang=" + row_Sua["ID_Hang"].ToString().ToUpper();
                //Khách hàng
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                noidung = noidung + " ID_KhachHang=" + row_Sua["ID_KhachHang"].ToString().ToUpper();

                //Thương lái
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "',";
                noidung = noidung + " ID_NCC=" + row_Sua["ID_NCC"].ToString().ToUpper();

                //Ngày ngang
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                //UserName
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                //IS_User
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["IS_User"].ToString().ToUpper()) + "',";
                //NguonGoc
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["NguonGoc"].ToString().ToUpper()) + "',";
                noidung = noidung + " NguonGoc=" + row["NguonGoc"].ToString().ToUpper();
                //SL
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["SL"].ToString()) + "',";
                noidung = noidung + " SL=" + row_Sua["SL"].ToString().ToUpper();
                //Gia
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Gia"].ToString()) + "',";
                noidung = noidung + " Gia=" + row_Sua["Gia"].ToString().ToUpper();
                //Gia_1
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Gia_1"].ToString()) + "',";
                noidung = noidung + " Gia_1=" + row_Sua["Gia_1"].ToString().ToUpper();
                //Gia_2
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Gia_2"].ToString()) + "',";
                noidung = noidung + " Gia_2=" + row_Sua["Gia_2"].ToString().ToUpper();

                //Sốt
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Sot"].ToString())  + "',";
                noidung = noidung + " Sot=" + row_Sua["Sot"].ToString().ToUpper();
                //Kẹt
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Ket"].ToString()) + "',";
                noidung = noidung + " Ket=" + row_Sua["Ket"].ToString().ToUpper();
                //Toa_XKID
                ngoacnoidung += "N'0',";
                //Toa_ID
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["Toa_ID"].ToString().ToUpper()) + "',";
                noidung = noidung + " Toa_ID=" + row["Ket"].ToString().ToUpper();
                //Toa_SL
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["SL"].ToString()) + "',";
                //Toa_Gia
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Gia"].ToString()) + "',";


                //Toa_HHSL
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["Toa_HHSL"].ToString().ToUpper()) + "',";
                //Toa_HHPC
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["Toa_HHPC"].ToString().ToUpper()) + "',";
                //Toa_Xoa
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["Toa_Xoa"].ToString().ToUpper()) + "',";

                //_Text1
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Text1"].ToString().ToUpper()) + "',";
                //_Text2
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Text2"].ToString().ToUpper()) + "',";
                //_Text3
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Text3"].ToString().ToUpper()) + "',";
                //_Text4
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Text4"].ToString().ToUpper()) + "',";
                //_Text5
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Text5"].ToString().ToUpper()) + "',";
                //_Num1
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Num1"].ToString().ToUpper()) + "',";
                //_Num2
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Num2"].ToString().ToUpper()) + "',";
                //_Num3
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_Num3"].ToString().ToUpper()) + "',";
                //_ID1
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row["_ID1"].ToString().ToUpper()) + "',";
                //Lu
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Lu"].ToString()) + "',";
                noidung = noidung + " Lu=" + row_Sua["Lu"].ToString().ToUpper();
                //Cắt của
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Cat"].ToString()) + "',";
                noidung = noidung + " Cat=" + row_Sua["Cat"].ToString().ToUpper();
                //Bơm của
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["Bom"].ToString()) + "',";
                // tk_Can and tk_Login close the list, and the final value ends with a quote and no
                // comma, so any argument added later must go before it with its own trailing
                // comma.
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["tk_Can"].ToString()) + "',";
                ngoacnoidung = ngoacnoidung + "N'" + SqlText(row_Sua["tk_Login"].ToString()) + "'";
                noidung = noidung + " Bom=" + row_Sua["Bom"].ToString().ToUpper();

                // Sends the assembled NhapSi1 call, after NhapSi_Xoa above has run.
                _NhapSi_Class.set(ngoacnoidung);

                double new_calculate = 0.0;


                //Cập nhật lại tổng toa nếu toa_id có tổng toa
                string sql_Calculate = "sp_GiaoDich_TheoTOAID '" + SqlText(row_Sua["Toa_ID"].ToString().ToUpper().Trim()) + "'";

                // Rebuilds the TOA total from every row that sp_GiaoDich_TheoTOAID returns for the
                // edited Toa_ID, as the sum of Toa_SL × Toa_Gia. For example, rows (10, 50000) and
                // (5, 60000) give 500000 + 300000 = 800000. double.Parse throws on an empty or
                // non-numeric cell, which stops the handler before the TOA update runs.
                DataTable dt_Calculate = ketnoi.T_opendataset(sql_Calculate).Tables[0];
                for (int i = 0; i < dt_Calculate.Rows.Count; i++)
                {
                    new_calculate += double.Parse(dt_Calculate.Rows[i]["Toa_SL"].ToString()) * double.Parse(dt_Calculate.Rows[i]["Toa_Gia"].ToString());
                }
                // Writes the new total to TTHANG and sets NCC_ID to the edited ID_NCC in the same
                // statement. The sum is read only after NhapSi1 has run.
                string sql_Calculate2 = "UPDATE TOA SET NCC_ID=N'" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "', TTHANG = '" + new_calculate.ToString() + "' where ID='" + SqlText(row_Sua["Toa_ID"].ToString().ToUpper()) + "'";
                _NhapSi_Class.set(sql_Calculate2);

            }

            //Làm mới lại dữ liệu khi sửa không đổi tờ:                
            if (_Logic_Sua.DialogResult == DialogResult.No)
            {
                //Xoá begin
                string noidung = "NhapSi_Xoa2019 '" + SqlText(id_logic) + "'";
                // The No path leaves the TOA row untouched. It calls NhapSi_Xoa2019 for id_logic,
                // then updates Tbl_GIAODICH in place, then calls NhapSi_CongNo2019, in that order.
                _NhapSi_Class.set(noidung);
                //Xoá end

                //Cập nhật lại nội dung: begin
                noidung = "update Tbl_GIAODICH set  ID_Hang='" + SqlText(row_Sua["ID_Hang"].ToString().ToUpper()) + "',";
                // Columns are set by name, so their order does not matter here. The grid's Gia
                // goes into Gia_0, and the WHERE clause keeps the row's existing ID.
                noidung = noidung + "ID_KhachHang='" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                noidung = noidung + "ID_NCC='" + SqlText(row_Sua["ID_NCC"].ToString().ToUpper()) + "',";
                noidung = noidung + "SL='" + SqlText(row_Sua["SL"].ToString().ToUpper()) + "',";
                noidung = noidung + "Gia_0='" + SqlText(row_Sua["Gia"].ToString().ToUpper()) + "',";
                noidung = noidung + "Gia_1='" + SqlText(row_Sua["Gia_1"].ToString().ToUpper()) + "',";
                noidung = noidung + "Gia_2='" + SqlText(row_Sua["Gia_2"].ToString().ToUpper()) + "',";
                //Sốt
                noidung = noidung + "Sot='" + SqlText(row_Sua["Sot"].ToString().ToUpper()) + "',";
                //Kẹt
                noidung = noidung + "Ket='" + SqlText(row_Sua["Ket"].ToString().ToUpper()) + "',";
                //Lưu
                noidung = noidung + "Lu='" + SqlText(row_Sua["Lu"].ToString().ToUpper()) + "',";
                //Cắt của
                noidung = noidung + "Cat='" + SqlText(row_Sua["Cat"].ToString().ToUpper()) + "',";
                //Bơm của
                noidung = noidung + "Bom='" + SqlText(row_Sua["Bom"].ToString().ToUpper()) + "', ";

                noidung = noidung + "tk_Can='" + SqlText(row_Sua["tk_Can"].ToString().ToUpper()) + "', ";
                // tk_Login is the last assignment and has no trailing comma; a column added after
                // it needs a comma added here.
                noidung = noidung + "tk_Login='" + SqlText(row_Sua["tk_Login"].ToString().ToUpper()) + "' ";
                noidung = noidung + " where ID='" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "'";

                // Runs through ketnoi.T_exc, while the Yes path sends its writes through
                // _NhapSi_Class.set.
                ketnoi.T_exc(noidung);
                //Cập nhật lai nội dung: end



                //Cập nhật lại giao dịch: begin  
                noidung = "NhapSi_CongNo2019 ";
                //ID
                noidung = noidung + "N'" + SqlText(row_Sua["ID"].ToString().ToUpper()) + "',";
                //Khách hàng
                noidung = noidung + "N'" + SqlText(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                //Ngày ngang
                noidung = noidung + "N'" + SqlText(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                //SL
                noidung = noidung + "N'" + SqlText(row_Sua["SL"].ToString().ToUpper()) + "',";
                //Gia
                noidung = noidung + "N'" + SqlText(row_Sua["Gia"].ToString().ToUpper()) + "',";
                //Gia_1
                noidung = noidung + "N'" + SqlText(row_Sua["Gia_1"].ToString().ToUpper()) + "',";
                //Gia_2
                noidung = noidung + "N'" + SqlText(row_Sua["Gia_2"].ToString().ToUpper()) + "',";
                //Sốt
                noidung = noidung + "N'" + SqlText(row_Sua["Sot"].ToString().ToUpper()) + "',";
                //Kẹt
                noidung = noidung + "N'" + SqlText(row_Sua["Ket"].ToString().ToUpper()) + "',";
                //Lưu
                noidung = noidung + "N'" + SqlText(row_Sua["Lu"].ToString().ToUpper()) + "',";
                //Cắt của
                noidung = noidung + "N'" + SqlText(row_Sua["Cat"].ToString().ToUpper()) + "',";
                //Bơm của
                noidung = noidung + "N'" + SqlText(row_Sua["Bom"].ToString().ToUpper()) + "'";
                // NhapSi_CongNo2019 takes twelve positional arguments in this order: ID,
                // ID_KhachHang, Date_Num_Final_UpDate, SL, Gia, Gia_1, Gia_2, then the Sot, Ket,
                // Lu, Cat and Bom values.
                ketnoi.T_exc(noidung);
                //Cập nhật lại giao dịch: end
            }
        }

        /// <summary>
        /// Runs when the delete dialog closes and acts on id_logic and id_toa_logic. Yes deletes
        /// with NhapSi_Xoa and then recomputes or removes the TOA row; No calls
        /// NhapSi_Xoa_khongdoitoa and leaves TOA alone; other results do nothing. Both branches log
        /// with ndCu as the old content.
        /// </summary>
        private void _Logic_FormClosed(object sender, FormClosedEventArgs e)
        {
            SOLMEREN.KetNoi.Class_KetNoi ketnoi = new SOLMEREN.KetNoi.Class_KetNoi();
            if (_Logic.DialogResult == DialogResult.Yes)
            {
                string noidung = "NhapSi_Xoa " + "'" + SqlText(id_logic) + "'";               
                ketnoi.T_exc(noidung);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, ndCu, "NhapSi_Xoa ID=" + id_logic , "Xoá");
                //KiemTra lại tổng toa
                string sql_Calculate = "sp_GiaoDich_TheoTOAID '" + SqlText(id_toa_logic) + "'";
                // The total is rebuilt from the rows still attached to id_toa_logic after the
                // delete, summing Toa_SL × Toa_Gia as in the edit handler.
                DataTable dt_Calculate = ketnoi.T_opendataset(sql_Calculate).Tables[0];
                double new_calculate = 0;
                for (int i = 0; i < dt_Calculate.Rows.Count; i++)
                {
                    new_calculate += double.Parse(dt_Calculate.Rows[i]["Toa_SL"].ToString()) * double.Parse(dt_Calculate.Rows[i]["Toa_Gia"].ToString());
                }
                //Kiểm tra yêu cầu xoá tờ luôn hay là cập nhất lại tổng toa
                string sql_Calculate2 = "";
                // A total of zero or less deletes the TOA row; this includes the case where no
                // rows remain and the loop never runs. Otherwise TTHANG is set to the new total,
                // e.g. one remaining row (4, 25000) gives 100000.
                if (new_calculate <= 0)
                    sql_Calculate2 = "Delete TOA where ID = '" + SqlText(id_toa_logic.ToUpper()) + "'";
                else
                    sql_Calculate2 = "Update TOA set TTHANG='" + new_calculate.ToString() + "' where ID = '" + SqlText(id_toa_logic.ToUpper()) + "'";
                ketnoi.T_exc(sql_Calculate2);
            }
            else if (_Logic.DialogResult == DialogResult.No)
            {
                string noidung = "NhapSi_Xoa_khongdoitoa " + "'" + SqlText(id_logic) + "'";              
                ketnoi.T_exc(noidung);
                DuLieu.LuuLuocSu(Main_Form._tk, this.Name, ndCu, "NhapSi_Xoa_khongdoitoa ID=" + id_logic , "Xoá");
            }

        }
        #endregion
        #region Hàm
        /// <summary>
        /// Deletes every saved row whose Select flag is true, both in the database and in
        /// DuLieu.List_NhapSi_DaLuu.
        /// </summary>
        public void xoa_kiemtra() // Xoá item trong nhập liệu kiểm tra
        {
            //Xoá the database
            DataRow[] list_row = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("Select = " + true.ToString());
            // Select returns an array snapshot, so removing rows from the table inside the loop
            // does not shift the entries being walked. The filter text becomes "Select = True".
            for (int i = 0; i < list_row.Length; i++)
            {
                // Each row gets its own NhapSi_Xoa call before its cached row is removed. If a
                // call throws, earlier rows are already gone from both places and later ones stay.
                string ghikho_huy = "NhapSi_Xoa " + "'" + SqlText(list_row[i]["ID"].ToString().ToUpper()) + "'";
                _NhapSi_Class.set(ghikho_huy);
                //Xoá mảng bộ đệm
                DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Remove(list_row[i]);
            }
            // Refreshes the grid once after the loop, then recounts the saved totals.
            gv_daluu.RefreshData();
            thongke_daluu();
        }
       
        public void sua()
        {
                      
        }

        /// <summary>
        /// Marks every row as selected in the table behind the active tab. The saved and
        /// reconciliation tabs both use List_NhapSi_DaLuu and differ only in which view is
        /// refreshed; any other tab falls through to the unsaved table.
        /// </summary>
        public void chon()
        {
            if (tab_daluu.Selected == true)
            {
                for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                {
                    DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = true;
                }
                // AcceptChanges commits the flag change, returning the rows to Unchanged so the
                // toggle does not remain as a pending edit.
                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
            }
            else if (tab_kiemtra.Selected == true)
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

        /// <summary>
        /// Mirror of chon that clears the Select flag, with the same tab-to-table mapping and the
        /// same AcceptChanges step.
        /// </summary>
        public void bochon()
        {
            if (tab_daluu.Selected == true)
            {
                for (int i = 0; i < DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Count; i++)
                {
                    DuLieu.List_NhapSi_DaLuu.Tables[0].Rows[i]["Select"] = false;
                }
                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
            }
            else if (tab_kiemtra.Selected == true)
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

        public void chep()
        {

        }

        // Đặt giá trị vào chuỗi SQL trong dấu nháy đơn
        private static string SqlText(string value)
        {
            // Doubling each quote keeps the value inside the literal, e.g. a'b becomes a''b, and
            // null becomes an empty string. It does not add the surrounding quotes; every caller
            // writes those itself.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Loads saved rows between the dates in txtngay and txtngay2 and rebinds the grids.
        /// </summary>
        public void tailai()
        {
            // Dates are sent as whole days since 1900-01-01, so a date ten days later gives 10,
            // and the int cast drops any time-of-day fraction. Convert.ToDateTime throws on text
            // it cannot parse, before anything is loaded.
            int ng = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
            int ng2 = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
            // Parameter names in pn and values in pv are paired by index, and n gives the count
            // passed to get_store.
            int n = 2;
            string[] pn = new string[n];
            object[] pv = new object[n];
            pn[0] = "@ng";
            pn[1] = "@ng2";
            pv[0] = ng;
            pv[1] = ng2;
            _NhapSi_Class.get_store("sp_NhapSi_TheoNgay", pn, pv, n);
            // data() rebinds the grids and recomputes the totals after the load.
            data();
            gv_daluu.ExpandAllGroups();
        }
      
        /// <summary>
        /// Totals the unsaved entries with DataTable.Compute and shows their weight, money and ID
        /// count.
        /// </summary>
        public void thongke_chualuu()
        {
            object sumSL = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(SL)", "");
            object sumSot = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(Sot)", "");
            object sumKet = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(Ket)", "");
            object sumTien = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(ThanhTien)", "");
            object count = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("count(ID)", "");

            try
            {
                // N1 gives one decimal with culture grouping, e.g. 1234.56 shows as 1,234.6 under
                // an English culture. The #,# format prints no digits for zero, so a zero total
                // shows only the unit.
                lbtongluong.Text = string.Format("{0:N1}", sumSL) + " (kg)";
                lbtongtien.Text = string.Format("{0:#,#}", sumTien) + " (vnđ)";
                tab_dangnhap.Caption = "Dữ liệu đang nhập\r\nchưa lưu " + string.Format("{0:N0}", count) + " (Mã hàng)";
            }
            catch
            {
                // Fallback text used when any of the formatting above throws.
                lbtongluong.Text = "0.00 (Kg)";
                lbtongtien.Text = "0.00 (vnđ)";
                tab_dangnhap.Caption = "Dữ liệu đang nhập\r\nchưa lưu 0 (Mã hàng)";
            }
        }

        /// <summary>
        /// Same totals for saved rows, counted by STT and shown on the reconciliation tab caption.
        /// These are written into the same lbtongluong and lbtongtien labels as thongke_chualuu, so
        /// the labels show whichever method ran last.
        /// </summary>
        public void thongke_daluu()
        {
            object sumSL = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(SL)", "");
            object sumSot = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(Sot)", "");
            object sumKet = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(Ket)", "");
            object sumTien = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(ThanhTien)", "");
            object count = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("count(STT)", "");

            try
            {
                lbtongluong.Text = string.Format("{0:N1}", sumSL) + " (kg)";
                lbtongtien.Text = string.Format("{0:#,#}", sumTien) + " (vnđ)";
                tab_kiemtra.Caption = "Dữ liệu đối chiếu\r\nsổ sách " + string.Format("{0:N0}", count) + " (Mã hàng)";
            }
            catch
            {
                lbtongluong.Text = "0.0 (Kg)";
                lbtongtien.Text = "0.00 (vnđ)";
                tab_kiemtra.Caption = "Dữ liệu đối chiếu\r\nsổ sách " + string.Format("{0:N0}", 0) + " (Mã hàng)";
            }
        }

        /// <summary>
        /// Loads saved rows for the configured day Ngay_DN and binds both saved-data grids to that
        /// one table, so a change made through either grid is seen by the other. The binding steps
        /// repeat those in data().
        /// </summary>
        public void load_dulieu_daluu()
        {
            int n = 1;
            string[] pn = new string[n];
            object[] pv = new object[n];
            pn[0] = "@Ngay";
            pv[0] = SOLMEREN.File.Get_CauHinh.Ngay_DN;
            _NhapSi_Class.get_store("sp_NhapSiDaLuu_KhongKhoa_TheoNgay", pn, pv, n);
            gc_daluu.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            gv_daluu.ExpandAllGroups();
            thongke_daluu();
            // Selecting tab_daluu here makes chon and bochon act on the saved table.
            tab_daluu.Selected = true;

            gc_kiemtra.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_kiemtra.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_kiemtra.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_kiemtra.DataSource = DuLieu.List_NCC.Tables[0];

        }

        /// <summary>
        /// Binds the unsaved-entry grid and its three lookups; nothing is queried, and the table is
        /// used as it stands.
        /// </summary>
        public void load_dulieu_chualuu()
        {
            gc_dangnhap.DataSource = DuLieu.List_NhapSi_ChuaLuu.Tables[0];
            look_loaica_dangnhap.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_dangnhap.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_dangnhap.DataSource = DuLieu.List_NCC.Tables[0];

        }
        public void event_click()
        {
        }
        /// <summary>
        /// Rebinds both saved grids and their lookups without querying; tailai calls it after
        /// loading a date range.
        /// </summary>
        public void data()
        {
            gc_daluu.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            gv_daluu.ExpandAllGroups();
            thongke_daluu();
            tab_daluu.Selected = true;

            gc_kiemtra.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_kiemtra.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_kiemtra.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_kiemtra.DataSource = DuLieu.List_NCC.Tables[0];
        }
        #endregion
        #region Tự Tạo hàm
        /// <summary>
        /// Delegates to btn_load_Click, so opening the screen takes the same path as that handler.
        /// </summary>
        private void NhapSi_Forms_Load(object sender, EventArgs e)
        {

            btn_load_Click(sender, e);

        }

        /// <summary>
        /// Before a saved-grid cell opens for editing, stores the focused row's ID in id_logic and
        /// the cell's current value, trimmed and upper-cased, in d_cu. Any exception, such as one
        /// from a null cell value, is ignored, and d_cu keeps whatever it held.
        /// </summary>
        private void gv_daluu_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (gv_daluu.GetFocusedRowCellValue("ID") != null)
                {
                    string id = gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim().ToUpper();
                    id_logic = id;
                    d_cu = gv_daluu.GetFocusedRowCellValue(e.Column.FieldName).ToString().Trim().ToUpper();
                }
            }
            catch (Exception)
            {


            }
        }

        private void gc_daluu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a blank cell instead of 0 for Sot, Ket, Lu, Cat and Bom. Only the display text
        /// changes; the stored value and sums stay. The test is on the exact trimmed text "0", so a
        /// value whose text is 0.5 is still shown.
        /// </summary>
        private void gv_dangnhap_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Sot" || e.Column.FieldName == "Ket" || e.Column.FieldName == "Lu" || e.Column.FieldName == "Cat" || e.Column.FieldName == "Bom")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim() == "0")
                        e.DisplayText = "";
                }
            }
        }

        private void tab_dangnhap_SelectedChanged_1(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
        }

        private void lbtongtien_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tints the row whose handle equals dong; a negative dong tints no row.
        /// </summary>
        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle == dong && dong >= 0)
            {
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        private void gv_daluu_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Same old-value capture as the saved grid, but it does not set id_logic.
        /// </summary>
        private void gv_kiemtra_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                d_cu = gv_kiemtra.GetFocusedRowCellValue(e.Column.FieldName).ToString().Trim().ToUpper();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints the dong row red and resets every other row to white, so the highlight follows
        /// dong when it moves.
        /// </summary>
        private void gv_kiemtra_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle == dong && dong >= 0)
            {
                e.Appearance.BackColor = Color.Red;
            }

            else
                e.Appearance.BackColor = Color.White;
        }

        private void gc_dangnhap_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Xuất Excel

        /// <summary>
        /// Exports the saved grid's main view to a file the user picks, then offers to open it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            

            // 2. Mở hộp thoại lưu file
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls";
            saveFileDialog.Title = "Chọn vị trí và tên file để lưu";
            // The default name is NHAPLIEU_ plus the local time in yyyyMMdd_HHmmss form.
            saveFileDialog.FileName = $"NHAPLIEU_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // DataAware export writes cells as data, and TextExportMode.Value writes the
                // underlying values instead of formatted display text.
                string filePath = saveFileDialog.FileName;

                // 3. Thiết lập các tùy chọn xuất
                DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.DataAware,
                    SheetName = "Dữ liệu nhập liệu",
                    ShowGridLines = true,
                    TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value,
                    ShowColumnHeaders = DevExpress.Utils.DefaultBoolean.True
                };

                try
                {
                    // Ép kiểu MainView về GridView
                    DevExpress.XtraGrid.Views.Grid.GridView view = gc_daluu.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

                    // The as-cast gives null when the main view is not a GridView; that case is
                    // reported instead of exported.
                    if (view != null)
                    {
                        view.ExportToXlsx(filePath, options);

                        DialogResult dr = XtraMessageBox.Show(
                            "Xuất file Excel thành công!\nBạn có muốn mở file vừa lưu không?",
                            "Thông báo",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        // Opening runs in its own try, so a failure to launch the file shows a
                        // warning and is not reported as an export error.
                        if (dr == DialogResult.Yes)
                        {
                            try
                            {
                                // On .NET Framework, Process.Start with a file path opens it in
                                // the program associated with its extension.
                                System.Diagnostics.Process.Start(filePath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("Không thể mở file. Lỗi: " + ex.Message, "Lỗi Mở File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Không thể thực hiện thao tác xuất file do không tìm thấy GridView hợp lệ.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Reports failures of the export itself, such as an unwritable path, and
                    // leaves the dialog flow finished.
                    XtraMessageBox.Show("Có lỗi xảy ra trong quá trình xuất file Excel:\n" + ex.Message, "Lỗi Xuất File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

    }
}
