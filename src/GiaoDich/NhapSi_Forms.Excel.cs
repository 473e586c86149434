/*
 * Lets the user pick an Excel file, copies the first sheet into a DataTable, and binds that table
 * to gc_daluu, replacing whatever was shown before. The import handler reads the sheet's used
 * range. Its top row becomes the column names, with duplicates renamed, and each later row is
 * copied unless every cell in it is blank. Errors while loading or reading the file are caught and
 * shown in a message box rather than thrown. Two display-text handlers show zero values as blank
 * in five named columns and leave the underlying data unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        private void btn_nhapexcel_Click(object sender, EventArgs e)
        {
            // 1. Mở hộp thoại chọn File
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The "All files" entry lets any file reach LoadDocument; a file that is not a
            // workbook raises an exception, which the general catch reports.
            openFileDialog.Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls|All files (*.*)|*.*";
            openFileDialog.Title = "Chọn file Excel để Import";
            openFileDialog.Multiselect = false; // Chỉ cho chọn 1 file

            // If the dialog is cancelled, nothing happens and the grid keeps its current data.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog.FileName;

                // Khởi tạo DataTable để chứa dữ liệu từ Excel
                System.Data.DataTable dtExcel = new System.Data.DataTable();

                DevExpress.Spreadsheet.Workbook workbook = null;
                try
                {
                    workbook = new DevExpress.Spreadsheet.Workbook();

                    // Nạp file Excel
                    workbook.LoadDocument(filePath);

                    // Lấy Sheet đầu tiên (Index 0)
                    var worksheet = workbook.Worksheets[0];

                    // Lấy vùng dữ liệu đang được sử dụng
                    DevExpress.Spreadsheet.CellRange range = worksheet.GetUsedRange();

                    // Giả sử dòng 1 là Header (Tên cột).
                    bool hasHeader = true;

                    // Used range B3:E10 gives TopRowIndex 2, so data reading starts at row index 3
                    // and the header row is never copied as data.
                    int startRow = hasHeader ? range.TopRowIndex + 1 : range.TopRowIndex;

                    // 4. TẠO CỘT CHO DATATABLE
                    if (range.RowCount > 0)
                    {
                        if (hasHeader)
                        {
                            // Column i of the table maps to sheet column LeftColumnIndex + i, so a
                            // used range that starts at column B still lines up; a null header
                            // value falls back to Column_{i+1}.
                            for (int i = 0; i < range.ColumnCount; i++)
                            {
                                // Lấy giá trị hiển thị của ô đầu tiên trên cột
                                string columnName = worksheet.Cells[range.TopRowIndex, range.LeftColumnIndex + i].Value?.ToString() ?? $"Column_{i + 1}";

                                // Xử lý trùng tên cột (vì DataTable không cho phép trùng tên)
                                int count = 1;
                                // The suffix counter restarts at 1 for every column, so three
                                // headers named "Ma" become Ma, Ma_1 and Ma_2, and a header
                                // already named "Ma_1" coming later would become Ma_1_1.
                                string tempName = columnName;
                                while (dtExcel.Columns.Contains(tempName))
                                {
                                    tempName = $"{columnName}_{count++}";
                                }
                                // DataColumnCollection.Add(string) creates a column of type
                                // String.
                                dtExcel.Columns.Add(tempName);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < range.ColumnCount; i++)
                            {
                                // Without a header, columns are named by position only, one for
                                // each used column.
                                dtExcel.Columns.Add($"Column_{i + 1}");
                            }
                        }

                        // 5. ĐỔ DỮ LIỆU VÀO DATATABLE
                        for (int i = startRow; i < range.TopRowIndex + range.RowCount; i++)
                        {
                            // The row is built before it is known to hold data, and is added to
                            // the table only after all its cells are checked.
                            System.Data.DataRow newRow = dtExcel.NewRow();
                            bool isRowEmpty = true;

                            // The table has exactly range.ColumnCount columns, so this loop covers
                            // the whole width of the used range.
                            for (int j = 0; j < dtExcel.Columns.Count; j++)
                            {
                                // Lấy giá trị ô (Cell)
                                // Lưu ý: Cần cộng thêm chỉ số bắt đầu của vùng dữ liệu (TopRowIndex, LeftColumnIndex) 
                                // nếu vùng dữ liệu không bắt đầu từ A1, nhưng thường là 0.
                                var cellValue = worksheet.Cells[i, range.LeftColumnIndex + j].Value;

                                // A cell whose text is empty or only whitespace counts as blank
                                // and is stored as DBNull.
                                if (cellValue != null && !string.IsNullOrWhiteSpace(cellValue.ToString()))
                                {
                                    newRow[j] = cellValue; // Gán trực tiếp object
                                    isRowEmpty = false;
                                }
                                else
                                {
                                    newRow[j] = DBNull.Value;
                                }
                            }
                            // Blank rows are dropped, so the count in the success message can be
                            // lower than the sheet suggests: 10 used rows with a header and 2
                            // blank rows give 7.
                            if (!isRowEmpty)
                            {
                                dtExcel.Rows.Add(newRow);
                            }
                        }
                    }

                    // 6. HIỂN THỊ LÊN GRID CONTROL
                    var gridControl = gc_daluu;
                    // The cast yields null if the main view is not a GridView; the binding still
                    // happens, and only the column best-fit is skipped.
                    var gridView = gridControl?.MainView as GridView;

                    if (gridControl != null)
                    {
                        // Gán nguồn dữ liệu mới
                        gridControl.DataSource = null; // Reset trước khi gán
                        // Each import replaces the data source outright; rows from an earlier
                        // import are not kept or merged.
                        gridControl.DataSource = dtExcel;

                        // Refresh và tự động điều chỉnh độ rộng cột
                        gridControl.RefreshDataSource();
                        if (gridView != null)
                        {
                            // Column widths are fitted after binding so they match the new data.
                            gridView.BestFitColumns();
                        }

                        // Thông báo thành công
                        DevExpress.XtraEditors.XtraMessageBox.Show($"Import thành công {dtExcel.Rows.Count} dòng dữ liệu từ file: {System.IO.Path.GetFileName(filePath)}", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi: Không tìm thấy GridControl để hiển thị dữ liệu.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (IOException ex)
                {
                    // This catch must come before the general Exception catch, because C# rejects
                    // a more specific catch placed after a broader one; it handles IO errors such
                    // as a file locked by another program.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi truy cập file Excel. File có thể đang được mở bởi một ứng dụng khác.\nVui lòng đóng file và thử lại.\nChi tiết: " + ex.Message, "Lỗi Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Có lỗi xảy ra trong quá trình import file Excel:\n" + ex.Message, "Lỗi Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    workbook?.Dispose();
                }
            }
        }

        private void gc_kiemtra_Click(object sender, EventArgs e)
        {

        }

        private void gv_kiemtra_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Field names are matched exactly and case-sensitively; any other column keeps its
            // normal display text.
            if (e.Column.FieldName == "Sot" ||
                e.Column.FieldName == "Ket" ||
                e.Column.FieldName == "Lu" ||
                e.Column.FieldName == "Cat" ||
                e.Column.FieldName == "Bom")
            {
                // 3. Kiểm tra giá trị gốc. Nếu là 0 thì hiển thị chuỗi rỗng
                if (e.Value != null)
                {
                    // The check compares the value's text form, so an integer 0 or the string " 0
                    // " is blanked, while a decimal stored as 0.00 prints "0.00" and stays
                    // visible.
                    if (e.Value.ToString().Trim() == "0")
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Same logic as gv_kiemtra_CustomColumnDisplayText, copied rather than shared, so a change
        /// to the blanked columns must be made in both handlers.
        /// </summary>
        private void gv_daluu_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Sot" ||
                e.Column.FieldName == "Ket" ||
                e.Column.FieldName == "Lu" ||
                e.Column.FieldName == "Cat" ||
                e.Column.FieldName == "Bom")
            {
                // 3. Kiểm tra giá trị gốc. Nếu là 0 thì hiển thị chuỗi rỗng
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim() == "0")
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }
        #region Component Designer generated code 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call (disposing true), never
            // from the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed on both paths.
            base.Dispose(disposing);
        }
        #endregion

    }

}
