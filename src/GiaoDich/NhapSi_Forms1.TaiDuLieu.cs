/*
 * Part of a wholesale-intake user control. It binds the saved and unsaved intake tables held in
 * DuLieu to three grids (saved, cross-check, in-progress), each with product, customer and
 * supplier lookup editors, and writes totals into labels and tab captions. load_dulieu_daluu runs
 * a stored procedure for the configured day before binding and totalling, data does the same
 * binding without the query, and load_dulieu_chualuu binds only the in-progress grid. Grid events
 * share the fields id_logic, d_cu and dong: starting an edit records the focused row's ID and the
 * cell's old value, and dong picks the row painted red.
 */
using SOLMEREN.File;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms1 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Totals the unsaved table with DataTable.Compute and writes the weight, money and row
        /// count; if formatting throws, the catch writes fixed zero texts instead.
        /// </summary>
        public void thongke_chualuu()
        {

            object tongsl = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(SL)", "");
            object tongsot = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(Sot)", "");
            object tongket = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(Ket)", "");

            object tongtien = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("Sum(ThanhTien)", "");
            // Counts non-null ID values only, so a row whose ID is null is left out of the caption
            // count.
            object dem_sl = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Compute("count(ID)", "");
            try
            {
                // N1 rounds to one decimal with the culture's group separator, e.g. 1234.56
                // becomes "1,234.6" under en-US.
                lbtongluong.Text = string.Format("{0:N1}", tongsl) + " (kg)";
                // The custom format "#,#" drops decimals and turns zero into an empty string, e.g.
                // 1500000.4 becomes "1,500,000" and 0 becomes "", leaving just " (vnđ)".
                lbtongtien.Text = string.Format("{0:#,#}", tongtien)+ " (vnđ)";
                // The "\r\n" splits the tab caption over two lines.
                tab_dangnhap.Caption = "Dữ liệu đang nhập\r\nchưa lưu " + string.Format("{0:N0}", dem_sl) + " (Mã hàng)";
            }
            catch
            {
                lbtongluong.Text = "0.00 (Kg)";
                lbtongtien.Text = "0.00 (vnđ)";
                tab_dangnhap.Caption = "Dữ liệu đang nhập\r\nchưa lưu 0 (Mã hàng)";
            }
        }
        /// <summary>
        /// Same totals for the saved table; it writes into the same two labels as thongke_chualuu,
        /// so whichever ran last decides what they show.
        /// </summary>
        public void thongke_daluu()
        {

            object tongsl = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(SL)", "");
            object tongsot = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(Sot)", "");
            object tongket = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(Ket)", "");

            object tongtien = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("Sum(ThanhTien)", "");
            // Counts non-null STT values here, where the unsaved totals count ID.
            object dem_sl = DuLieu.List_NhapSi_DaLuu.Tables[0].Compute("count(STT)", "");
            try
            {
                lbtongluong.Text = string.Format("{0:N1}", tongsl) + " (kg)";
                lbtongtien.Text = string.Format("{0:#,#}", tongtien) + " (vnđ)";
                tab_kiemtra.Caption = "Dữ liệu đối chiếu\r\nsổ sách " + string.Format("{0:N0}", dem_sl) + " (Mã hàng)";
            }
            catch
            {
                lbtongluong.Text = "0.0 (Kg)";
                lbtongtien.Text = "0.00 (vnđ)";
                tab_kiemtra.Caption = "Dữ liệu đối chiếu\r\nsổ sách " + string.Format("{0:N0}", 0) + " (Mã hàng)";
            }
        }

        public void load_dulieu_daluu()
        {
            int nparms = 1;
            string[] parms = new string[nparms];
            object[] values = new object[nparms];
            parms[0] = "@Ngay";
            values[0] = Get_CauHinh.Ngay_DN;
            // The grids below are bound to DuLieu.List_NhapSi_DaLuu after this call returns, so
            // they show whatever that table holds at that point.
            _NhapSi_Class.get_store("sp_NhapSiDaLuu_KhongKhoa_TheoNgay", parms, values, nparms);
            gc_daluu.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            // Groups are expanded after binding so grouped saved rows are visible without
            // clicking.
            gv_daluu.ExpandAllGroups();
            thongke_daluu();
            tab_daluu.Selected = true;
            // The cross-check grid is bound to the same DataTable as the saved grid, so both show
            // the same rows and changes to one appear in the other.
            gc_kiemtra.DataSource = DuLieu.List_NhapSi_DaLuu.Tables[0];
            look_loaica_kiemtra.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_kiemtra.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_thuonglai_kiemtra.DataSource = DuLieu.List_NCC.Tables[0];
        }
        /// <summary>
        /// Only binds; it computes no totals, so the unsaved labels change only when
        /// thongke_chualuu is called.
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
        /// Repeats the binding and totals of load_dulieu_daluu without running the stored
        /// procedure, for when the saved table is already filled.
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

        private void NhapSi_Forms_Load(object sender, EventArgs e)
        {
            // Opening the control runs the same path as pressing the load button.
            btn_load_Click(sender, e);
        }

        /// <summary>
        /// When an editor is requested for a saved-grid cell, stores the focused row's trimmed,
        /// upper-cased ID in id_logic and the cell's old value in d_cu. A null cell value makes
        /// ToString throw; the empty catch then leaves d_cu unchanged while id_logic is already
        /// updated.
        /// </summary>
        private void gv_daluu_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (gv_daluu.GetFocusedRowCellValue("ID") != null)
                {
                    string er = gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim().ToUpper();
                    id_logic = er;
                    d_cu = gv_daluu.GetFocusedRowCellValue(e.Column.FieldName).ToString().Trim().ToUpper();
                }

            }
            catch (Exception) { }
        }

        private void gc_daluu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blanks the text of zero values in the five deduction columns. Only text that is exactly
        /// "0" after trimming matches, so "0.00" or "0.5" stays visible.
        /// </summary>
        private void gv_dangnhap_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == "Sot") || (e.Column.FieldName == "Ket") || (e.Column.FieldName == "Lu") || (e.Column.FieldName == "Cat") || e.Column.FieldName == "Bom")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim() == "0") e.DisplayText = "";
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
        /// Paints every cell of the row whose handle equals dong red; a negative dong such as -1
        /// turns the highlight off. Other cells get no explicit colour and keep their default look.
        /// </summary>
        private void gv_daluu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == this.dong && this.dong >= 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
            }
        }

        private void gv_daluu_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }
        /// <summary>
        /// Stores only the old cell value in d_cu, not the row ID; a failure is swallowed and d_cu
        /// keeps its previous value.
        /// </summary>
        private void gv_kiemtra_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                d_cu = gv_kiemtra.GetFocusedRowCellValue(e.Column.FieldName).ToString().Trim().ToUpper();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unlike the saved grid, every other row is set to white explicitly, so a previous
        /// highlight does not stay on rows it no longer matches.
        /// </summary>
        private void gv_kiemtra_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == dong && dong >= 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
            }
            else e.Appearance.BackColor = System.Drawing.Color.White;
        }

        private void gc_dangnhap_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the saved grid to NHAPLIEU.xls and NHAPLIEU.pdf in the chosen folder, using the
        /// same file names on every export.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if(folderDialog.ShowDialog() == DialogResult.OK)
            {
                string modifiedFolderPath = folderDialog.SelectedPath;
                
                // Tạo tên file Excel với đường dẫn được điều chỉnh
                string excelFileName = System.IO.Path.Combine(modifiedFolderPath, "NHAPLIEU.xls");
                gc_daluu.ExportToXls(excelFileName);

                // Tạo tên file PDF với đường dẫn được điều chỉnh
                string pdfFileName = System.IO.Path.Combine(modifiedFolderPath, "NHAPLIEU.pdf");
                gc_daluu.ExportToPdf(pdfFileName);


                // Shown only after both exports return; an exception from either export is not
                // handled in this method.
                XtraMessageBox.Show("Đã xuất tệp tin Excel và PDF thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            
        }

        private void gc_kiemtra_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same zero-blanking rule for the cross-check grid.
        /// </summary>
        private void gv_kiemtra_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == "Sot") || (e.Column.FieldName == "Ket") || (e.Column.FieldName == "Lu") || (e.Column.FieldName == "Cat") || e.Column.FieldName == "Bom")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim() == "0") e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// Same zero-blanking rule for the saved grid.
        /// </summary>
        private void gv_daluu_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == "Sot") || (e.Column.FieldName == "Ket") || (e.Column.FieldName == "Lu") || (e.Column.FieldName == "Cat") || e.Column.FieldName == "Bom")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim() == "0") e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
