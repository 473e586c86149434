/*
 * Shows one day's retail slips in a master-detail grid and saves every change through stored
 * procedure text run by db. tailai builds the query from the day and two optional customer filters
 * and loads DuLieu.ToaLe_Full, whose relation "Orders" links slips to their item lines. data()
 * then binds the grid and restores the expanded slip from select_dong. Edits, deletes and prints
 * each first pass a Pow.kiemtra permission check for the logged-in user. Slip and line edits and
 * deletes end with tailai, so the grid is rebuilt from the database each time. Ticks live only in
 * the Select column of ToaLe_Full, which xoa and print_bill read to choose slips.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SOLMEREN.BaoCao
{
    /// <summary>
    /// Screen for one day's retail slips. Master rows are slips and detail rows are their item
    /// lines. Every edit or delete is sent to the database as a stored procedure call, and then the
    /// whole list is reloaded.
    /// </summary>
    public class BaoCao_ToaLe : DevExpress.XtraEditors.XtraUserControl
    {
        public BaoCao_ToaLe()
        {
            // InitializeComponent creates every control and view, so it must run before any
            // handler is attached or any data source is set below.
            this.InitializeComponent();
            // Attaches the six toolbar buttons. It runs once here; a second call would attach each
            // handler again and make every click run twice.
            this.event_click();
            // Both views write to the database from CellValueChanged. The designer also attaches
            // an empty handler to gv_daluu, and it adds nothing.
            this.gv_daluu.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_daluu_CellValueChanged);
            // gv_chitiet is the template for the "Orders" level, so this handler fires for edits
            // in any expanded slip's line grid.
            this.gv_chitiet.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_chitiet_CellValueChanged);
            // The X column of gv_chitiet uses this hyperlink editor, so clicking its icon deletes
            // the line under focus.
            this.link_xoachitiet.Click += new EventHandler(this.link_xoachitiet_Click);
            // The filter lookup's ValueMember is "ID", so tailai filters by customer ID rather
            // than by the shown name.
            this.look_ten_kh.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];
        }

        private void link_xoachitiet_Click(object sender, EventArgs e)
        {
            this.xoa_chitiet();
        }
        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal. For example, O'Hara
        /// becomes O''Hara.
        /// </summary>
        private static string sql_text(string value)
        {
            // Every caller passes a ToString() result, so value is never null here.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Deletes the focused item line. It acts only when the focused view is a detail view, so a
        /// focused master row is ignored.
        /// </summary>
        public void xoa_chitiet()
        {
            // The permission key is the screen name plus the action "Xoa", checked against the
            // first row of Dt_Login with its ID upper-cased.
            if (Pow.kiemtra("BaoCao_ToaLe", "Xoa", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // FocusedView is whichever view holds focus: the master view or the clone of
                // gv_chitiet for one expanded slip.
                DevExpress.XtraGrid.Views.Base.ColumnView c = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gc_daluu.FocusedView;
                if (c.IsDetailView)
                {
                    // This handle belongs to the detail clone, so it indexes lines of the focused
                    // slip, not rows of gv_daluu.
                    int rowhanle_Master = c.FocusedRowHandle;
                    // The DataRow comes from ToaLe_Full.Tables[1], so it carries both the line's
                    // own columns and the slip keys used below.
                    DataRow dr = c.GetDataRow(rowhanle_Master);
                    string ID = dr["ID"].ToString();
                    // Stores the master row handle so data() can expand the same slip again after
                    // the reload.
                    select_dong = this.gv_daluu.FocusedRowHandle;
                    // Only a Yes answer deletes anything; any other answer leaves the row and the
                    // grid unchanged.
                    if (msgbox.dialog_yes_no("Xóa dòng chọn ?") == DialogResult.Yes)
                    {
                        string sql = "";
                        // An ID_KhachHang of 10 characters or fewer is treated as no customer
                        // (walk-in) and is sent as Null.
                        if (dr["ID_KhachHang"].ToString().Length > 10)
                        {
                            // This fragment is overwritten on the next line. Only the full command
                            // that follows is executed.
                            sql += "N'" + sql_text(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            // Arguments in order: line ID as stored, then customer ID, slip ID
                            // _ID_HD_LE and Date_Num_Final_UpDate, the last three upper-cased and
                            // quoted.
                            sql = "NhapLe_Xoa_ChiTiet '" + sql_text(ID) + "','" + sql_text(dr["ID_KhachHang"].ToString().ToUpper()) +
                                             "','" + sql_text(dr["_ID_HD_LE"].ToString().ToUpper()) + "','" + sql_text(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "'"; 
                        }
                        else
                        {
                            // Same call with Null in the customer position, for example when
                            // ID_KhachHang is empty or only a few characters long.
                            sql = "NhapLe_Xoa_ChiTiet '" + sql_text(ID) + "',Null,'" + sql_text(dr["_ID_HD_LE"].ToString().ToUpper()) + "','" + sql_text(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "'"; 
                        }
                        // The command is sent as plain text. The reload after it is what removes
                        // the line from the grid.
                        db.T_exc(sql);
                        // tailai rebuilds ToaLe_Full and data() re-expands the slip at
                        // select_dong, so the user stays on the same slip.
                        tailai();
                    }
                }
            }
            else
            {
                // Without delete permission, any pending edit on the master row is reverted.
                this.gv_daluu.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Writes an edited item line back by calling the insert procedure with the line's full set
        /// of values.
        /// </summary>
        private void gv_chitiet_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Captured before the reload so the edited slip is expanded again afterwards.
            select_dong = this.gv_daluu.FocusedRowHandle;
            // The edit check uses the action "Sua". It runs after select_dong is set, so a refused
            // edit still records the slip.
            if (Pow.kiemtra("BaoCao_ToaLe", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                DevExpress.XtraGrid.Views.Base.ColumnView c = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gc_daluu.FocusedView;
                if (c.IsDetailView)
                {
                    // As in xoa_chitiet, the handle and row come from the detail clone, so dr is
                    // the edited line in Tables[1].
                    int rowhanle_Master = c.FocusedRowHandle;
                    DataRow dr = c.GetDataRow(rowhanle_Master);
                    // The lookups key on "Name", so the names shown in the row are mapped back to
                    // their ID rows here. A name not found in the list gives null.
                    DataRowView drv_loaica = look_loaica_daluu.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as DataRowView;
                    // The supplier name goes through the same name-to-row mapping as the product
                    // name above.
                    DataRowView drv_thuonglai = look_thuonglai_daluu.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as DataRowView;
                    try
                    {
                        // Parameters are positional. Each value or Null must stay in the
                        // procedure's parameter order, so adding or removing a line shifts every
                        // later argument.
                        string sql = "Tbl_GIAODICH_LE_insert ";
                        // STT goes first and ID second; the procedure receives the line's existing
                        // keys together with its new values.
                        sql += "N'" + sql_text(dr["STT"].ToString()) + "',";
                        sql += "N'" + sql_text(dr["ID"].ToString().ToUpper()) + "',";
                        sql += "N'" + sql_text(drv_loaica["ID"].ToString().ToUpper()) + "',";
                        // Same rule as for deletes: an ID of 10 characters or fewer is sent as
                        // Null (walk-in).
                        if (dr["ID_KhachHang"].ToString().Length > 10)
                        {
                            sql += "N'" + sql_text(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                        }
                        else
                        {
                            sql += "Null" + ",";
                        }
                        sql += "N'" + sql_text(drv_thuonglai["ID"].ToString()) + "',";
                        // The working day Ngay_DN and the logged-in user ID are added, so every
                        // save records who changed the line and on which day.
                        sql += "N'" + sql_text(SOLMEREN.File.Get_CauHinh.Ngay_DN.ToString()) + "',";
                        sql += "N'" + sql_text(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                        // Fixed values for this screen. 'LE' marks a retail transaction.
                        sql += "N'1',";
                        sql += "N'LE',";
                        // SL is the quantity column edited in gv_chitiet; it is sent as text
                        // inside N'...'.
                        sql += "N'" + sql_text(dr["SL"].ToString()) + "',";
                        sql += "Null,";
                        // Gia_1 is the unit price column; ThanhTien is read-only in the grid and
                        // is not sent.
                        sql += "N'" + sql_text(dr["Gia_1"].ToString()) + "',";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        // _Num1 and _Num2 are sent back unchanged from the row.
                        sql += "N'" + sql_text(dr["_Num1"].ToString()) + "',";
                        sql += "N'" + sql_text(dr["_Num2"].ToString()) + "',";
                        sql += "Null,";
                        sql += "Null,";
                        // The slip number, slip ID and _Node_LE tie the line to its slip, the same
                        // _ID_HD_LE the "Orders" relation uses.
                        sql += "N'" + sql_text(dr["_SoHD_LE"].ToString()) + "',";
                        sql += "N'" + sql_text(dr["_ID_HD_LE"].ToString()) + "',";
                        sql += "N'" + sql_text(dr["_Node_LE"].ToString()) + "',";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null,";
                        sql += "Null";
                        // Any failure, including a name missing from a lookup, is swallowed, and
                        // the grid is still reloaded.
                        db.T_exc(sql);
                    }
                    catch
                    {

                    }
                    // Runs whether or not the call succeeded, so a failed save shows as the old
                    // values coming back after the reload.
                    tailai();
                }
            }
            else
            {
                // Without edit permission, the detail edit is reverted.
                this.gv_chitiet.CancelUpdateCurrentRow();
            }
        }
        /// <summary>
        /// Handles edits on slip rows. The Select checkbox only changes local state, and every
        /// other column saves the customer and cash for the slip.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The edit check runs before the Select test, so without edit permission even ticking
            // a slip is reverted.
            if (Pow.kiemtra("BaoCao_ToaLe", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The Select column exists only on the client and is never sent to the database.
                if (e.Column.FieldName != "Select")
                {
                    // The focused master row is the one just edited, so dr already holds the new
                    // cell value when it is read below.
                    DataRow dr = this.gv_daluu.GetDataRow(this.gv_daluu.FocusedRowHandle);
                    string tencot = e.Column.FieldName;
                    string value = Convert.ToString(e.Value);

                    // A customer change and a cash change call the same NhapLe_Edit_Toa procedure;
                    // they differ only in how the previous customer is sent.
                    if (tencot == "Tbl_KhachHang_Name")
                    {
                        // The cell holds a customer name, because look_khachhang_daluu uses Name
                        // as its value. This maps it back to the list row for the ID.
                        DataRowView drv_khachhang = look_khachhang_daluu.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView;

                        // When the name is not in the list, for example a cleared cell shown as
                        // Vãng Lai, nothing is sent, but the reload below still runs.
                        if (drv_khachhang != null)
                        {
                            // An empty previous customer (ID_KhachHang_Truoc) is sent as Null,
                            // otherwise its ID is passed along with the new one.
                            if (this.gv_daluu.GetDataRow(this.gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString() == null ||
                                this.gv_daluu.GetDataRow(this.gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString() == "")
                            {
                                // Arguments: slip ID, new customer ID, cash with thousands
                                // separators removed (for example "1,250,000" becomes "1250000"),
                                // Date_Num_Final_UpDate, then Null for the previous customer.
                                string sql = "NhapLe_Edit_Toa '" + sql_text(dr["_ID_HD_LE"].ToString().ToUpper()) + "','" + sql_text(drv_khachhang["ID"].ToString().ToUpper()) +
                               "','" + sql_text(dr["TienMat"].ToString().Replace(",", "")) + "','" + sql_text(dr["Date_Num_Final_UpDate"].ToString()) +
                               "',Null";
                                db.T_exc(sql);

                            }
                            else
                            {
                                // Same call with the previous customer's upper-cased ID as the
                                // last argument in place of Null.
                                string sql = "NhapLe_Edit_Toa '" + sql_text(dr["_ID_HD_LE"].ToString().ToUpper()) + "','" + sql_text(drv_khachhang["ID"].ToString().ToUpper()) +
                                "','" + sql_text(dr["TienMat"].ToString().Replace(",", "")) + "','" + sql_text(dr["Date_Num_Final_UpDate"].ToString()) +
                                 "','" + sql_text(this.gv_daluu.GetDataRow(this.gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper()) + "'";
                                db.T_exc(sql);

                            }


                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // A cash edit needs a known customer. When the lookup finds none (a
                        // walk-in), nothing is saved and the user is told.
                        DataRowView drv_khachhang = look_khachhang_daluu.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView;

                        if (drv_khachhang != null)
                        {

                            // Same shape as the customer change, but the previous customer is
                            // always passed quoted; an empty one is sent as an empty string.
                            string sql = "NhapLe_Edit_Toa '" + sql_text(dr["_ID_HD_LE"].ToString().ToUpper()) + "','" + sql_text(drv_khachhang["ID"].ToString().ToUpper()) +
                                                   "','" + sql_text(dr["TienMat"].ToString().Replace(",", "")) + "','" + sql_text(dr["Date_Num_Final_UpDate"].ToString()) +
                                                    "','" + sql_text(this.gv_daluu.GetDataRow(this.gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper()) + "'";
                            db.T_exc(sql);
                        }
                        else
                        {
                            // Only a message is shown. After the reload the grid shows the stored
                            // cash again.
                            msgbox.dialog_OK_info("Không cập nhật tiền mặt của khách Vãng Lai.");
                        }
                    }
                    // Reloads so that totals and debt computed by the database are shown again.
                    tailai();
                }
                else
                {
                    // The grid is bound to a copy of the data, so the tick is mirrored into
                    // ToaLe_Full by slip number. Only the first row with that number is updated.
                    string ToaLe = this.gv_daluu.GetRowCellValue(this.gv_daluu.FocusedRowHandle, "ToaLe").ToString().Trim();
                    // Linear scan over every slip, including locked ones hidden by the view
                    // filter; it stops at the first match.
                    for (int i = 0; i < DuLieu.ToaLe_Full.Tables[0].Rows.Count; i++)
                    {
                        if (DuLieu.ToaLe_Full.Tables[0].Rows[i]["ToaLe"].ToString() == ToaLe)
                        {
                            // e.Value must be a bool here; the Select column is typed
                            // System.Boolean when tailai adds it.
                            if ((bool)e.Value)
                                DuLieu.ToaLe_Full.Tables[0].Rows[i]["Select"] = true;
                            else
                                DuLieu.ToaLe_Full.Tables[0].Rows[i]["Select"] = false;
                            break;
                        }
                    }
                    // Redraws from the changed table without querying the database, so other
                    // unsaved ticks stay as they are.
                    gv_daluu.RefreshData();
                }
            }
            else
            {
                this.gv_daluu.CancelUpdateCurrentRow();
            }
        }

        public void excel()
        {
        }
        /// <summary>
        /// Deletes every slip whose Select flag is true in ToaLe_Full, one procedure call per slip,
        /// and then reloads once.
        /// </summary>
        public void xoa()
        {
            // Bulk delete uses the same "Xoa" permission as line delete; without it the method
            // does nothing at all.
            if (Pow.kiemtra("BaoCao_ToaLe", "Xoa", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // A single confirmation covers every ticked slip.
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {
                    // Rows whose Select is still DBNull do not match this filter, so they are
                    // never deleted.
                    DataRow[] dr = DuLieu.ToaLe_Full.Tables[0].Select("Select = " + true.ToString());
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Arguments: upper-cased slip ID, customer ID or Null by the same length
                        // rule as elsewhere, then Date_Num_Final_UpDate.
                        string sql = "NhapLe_Xoa_Toa '" + sql_text(dr[i]["_ID_HD_LE"].ToString().ToUpper()) + "',";

                        if (dr[i]["ID_KhachHang"].ToString().Length > 10)
                        {
                            sql += "N'" + sql_text(dr[i]["ID_KhachHang"].ToString().ToUpper()) + "',";

                        }
                        else
                        {
                            sql += "Null,";
                        }
                        sql += "'" + sql_text(dr[i]["Date_Num_Final_UpDate"].ToString()) + "'";
                        // One call per ticked slip, in table row order.
                        db.T_exc(sql);
                    }
                    // The reload rebuilds ToaLe_Full, so every tick is cleared after a delete.
                    tailai();
                }
            }
        }
        public void sua()
        {
        }
        /// <summary>
        /// Ticks every slip that the grid shows (khoa is null); locked slips stay unticked.
        /// AcceptChanges marks the flags as unchanged, since they are never saved.
        /// </summary>
        public void chon()
        {
            // Works on the table rather than the view, so it reaches every slip, not only rows
            // matching the grid's auto-filter row.
            for (int i = 0; i < DuLieu.ToaLe_Full.Tables[0].Rows.Count; i++)
            {
                // khoa must be DBNull, which is the same test as the view filter "khoa is null" in
                // data().
                if (DuLieu.ToaLe_Full.Tables[0].Rows[i]["khoa"] == DBNull.Value)
                    DuLieu.ToaLe_Full.Tables[0].Rows[i]["Select"] = true;
            }
            // Commits the ticks as the rows' original values; nothing else in this control writes
            // these rows back.
            DuLieu.ToaLe_Full.Tables[0].AcceptChanges();
            // Repaints from the table without a database call.
            gv_daluu.RefreshData();
        }
        /// <summary>
        /// Clears every tick in the same way as chon.
        /// </summary>
        public void bochon()
        {
            // Clears locked slips too, since this loop has no khoa test.
            for (int i = 0; i < DuLieu.ToaLe_Full.Tables[0].Rows.Count; i++)
            {
                // Sets false rather than DBNull, so rows stay excluded from the "Select = True"
                // filter either way.
                DuLieu.ToaLe_Full.Tables[0].Rows[i]["Select"] = false;
            }
            // As in chon, the cleared flags are committed as the rows' original values.
            DuLieu.ToaLe_Full.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }
        /// <summary>
        /// Rebuilds both tables from the same query. ToaLe_Full feeds the visible grid and holds
        /// the selection flags and the master-detail relation.
        /// </summary>
        public void tailai()
        {
            // Arguments are the day, an optional customer ID and an optional name prefix. Each
            // missing filter is sent as Null.
            string Sql_Full = "Hoadon_le_Full " + SOLMEREN.File.Get_CauHinh.Ngay_DN.ToString() + ",";
            // The customer filter applies only when its checkbox is ticked and a customer is
            // chosen.
            if (this.check_ten_khachhang.Checked && this.look_ten_kh.EditValue != null)
            {
                // The filter value is the customer ID, upper-cased, with single quotes doubled.
                Sql_Full += "'" + this.look_ten_kh.EditValue.ToString().ToUpper().Replace("'", "''") + "',";

            }
            else
            {
                Sql_Full += "Null,";

            }
            // The name prefix applies only when its checkbox is ticked and the box has text.
            if (this.check_kytu_khachhang.Checked && this.txtkh.Text != null && this.txtkh.Text != "")
            {
                // The trailing % turns the typed text into a prefix match. For example, "Ng"
                // matches any name starting with Ng.
                Sql_Full += " '" + this.txtkh.Text.Replace("'", "''") + "%'";

            }
            else
            {
                Sql_Full += "Null";
            }
            // dt1 gets its own result from the same query; it is filled separately from
            // ToaLe_Full.
            dt1 = db.T_opendataset(Sql_Full).Tables[0];
            // Select is added after loading, so it is a client-only column. Here it starts as
            // false on every row.
            dt1.Columns.Add("Select", typeof(System.Boolean));
            // Every row of dt1 starts unticked.
            for (int k = 0; k < dt1.Rows.Count; k++)
            {
                dt1.Rows[k]["Select"] = false;
            }
            // A second run of the query fills ToaLe_Full; table 0 holds the slips and table 1 the
            // lines.
            DuLieu.ToaLe_Full = db.T_opendataset(Sql_Full);
            // In ToaLe_Full the new Select column starts as DBNull until chon, bochon or a click
            // sets it.
            DuLieu.ToaLe_Full.Tables[0].Columns.Add("Select", typeof(System.Boolean));
            // The relation name must stay "Orders", because the grid level node and
            // ChildGridLevelName refer to it.
            DuLieu.ToaLe_Full.Relations.Add("Orders", DuLieu.ToaLe_Full.Tables[0].Columns["_ID_HD_LE"], DuLieu.ToaLe_Full.Tables[1].Columns["_ID_HD_LE"]);
            // Binding happens last, after the Select column and the relation exist, because the
            // grid columns and level node need both.
            data();
        }

        public void print()
        {
            // Printing needs the "Inan" permission; without it nothing happens.
            if (Pow.kiemtra("BaoCao_ToaLe", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The day's lines, each with its invoice's customer, as BaoCao_ToaSi prints the day.
                DataSet ds_1 = DuLieu.ToaLe_Full.Copy();
                // DataSet.Copy keeps the "Orders" relation, so this expression column can pull
                // each line's slip customer name through Parent(Orders).
                ds_1.Tables[1].Columns.Add("Tbl_KhachHang_Name", typeof(string), "Parent(Orders).Tbl_KhachHang_Name");
                SOLMEREN.Report.T_PhieuXuat report = new SOLMEREN.Report.T_PhieuXuat();
                // The report gets all loaded lines, including those of locked slips the grid
                // hides.
                report.DataSource = ds_1.Tables[1];
                // Opens a preview, so the user chooses whether to print.
                report.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Prints the bill of each ticked invoice, as Le_Forms prints one slip.
        /// </summary>
        public void print_bill()
        {
            // Uses the same "Inan" permission as print.
            if (Pow.kiemtra("BaoCao_ToaLe", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // Each slip ticked "Select = True" gives one bill; unticked or DBNull rows are
                // skipped.
                foreach (DataRow hd in DuLieu.ToaLe_Full.Tables[0].Select("Select = " + true.ToString()))
                {
                    // The report reads customer and slip number from these static fields, so they
                    // must be set before each report is built.
                    SOLMEREN.Report.INTOALE.KH = hd["Tbl_KhachHang_Name"].ToString();
                    SOLMEREN.Report.INTOALE.TOA = hd["ToaLe"].ToString();
                    // Filters the lines by this slip's ID, doubling quotes inside the filter
                    // literal.
                    DataView dv = new DataView(DuLieu.ToaLe_Full.Tables[1]);
                    dv.RowFilter = "_ID_HD_LE = '" + sql_text(hd["_ID_HD_LE"].ToString()) + "'";
                    // ToTable copies the filtered rows, so renaming below leaves ToaLe_Full
                    // unchanged.
                    DataTable dt = dv.ToTable();
                    // The bill report reads the price from a column named Gia, so Gia_1 is renamed
                    // on the copy.
                    dt.Columns["Gia_1"].ColumnName = "Gia";
                    SOLMEREN.Report.T_billle report = new SOLMEREN.Report.T_billle();
                    report.DataSource = dt;
                    // Prints directly without preview, one bill per slip in turn.
                    report.Print("");
                    // Each report is disposed right after printing, before the next slip's fields
                    // are set.
                    report.Dispose();
                }
            }
        }
        /// <summary>
        /// Only these six buttons are wired here; the grid events are attached in the constructor.
        /// </summary>
        public void event_click()
        {
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            this.btn_all.Click += new EventHandler(this.btn_all_Click);
            this.btn_none.Click += new EventHandler(this.btn_none_Click);
            this.btn_load.Click += new EventHandler(this.btn_load_Click);
            this.btn_in.Click += new EventHandler(this.btn_in_Click);
            this.btn_bill.Click += new EventHandler(this.btn_bill_Click);
        }

        /// <summary>
        /// Prints a bill for each ticked slip.
        /// </summary>
        private void btn_bill_Click(object sender, EventArgs e)
        {
            this.print_bill();
        }

        /// <summary>
        /// Prints the day's line list with preview.
        /// </summary>
        private void btn_in_Click(object sender, EventArgs e)
        {
            this.print();
        }

        /// <summary>
        /// The Lọc button applies the current filter checkboxes through a full reload.
        /// </summary>
        private void btn_load_Click(object sender, EventArgs e)
        {
            this.tailai();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears every tick.
        /// </summary>
        private void btn_none_Click(object sender, EventArgs e)
        {
            this.bochon();
        }

        /// <summary>
        /// Ticks every unlocked slip.
        /// </summary>
        private void btn_all_Click(object sender, EventArgs e)
        {
            this.chon();
        }

        /// <summary>
        /// Deletes the ticked slips after confirmation.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            this.xoa();
        }
        /// <summary>
        /// Binds the grid to the rows of ToaLe_Full where khoa is null, reattaches the lookup lists, and
        /// copies the footer sums into the labels.
        /// </summary>
        public void data()
        {
            // Table 0 of ToaLe_Full holds the slips.
            DataTable Tbl_Daluu = DuLieu.ToaLe_Full.Tables[0];
            DataView Dv_Daluu = Tbl_Daluu.DefaultView;
            // Sets the filter on the table's shared default view, so any other user of this
            // DefaultView sees only unlocked slips too.
            Dv_Daluu.RowFilter = "khoa is null";
            // The view keeps the rows in ToaLe_Full, whose relation Orders gives each slip its lines.
            this.gc_daluu.DataSource = Dv_Daluu;
            // The lookups are rebound on every load so each name in a cell can be mapped back to
            // its ID row when an edit is saved.
            this.look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            this.look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            this.look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            // Closing every slip first ensures only the stored one is open after a reload.
            this.gv_daluu.CollapseAllDetails();
             // Collapses all slips, then reopens only the one stored in select_dong.
             this.gv_daluu.ExpandMasterRow(select_dong);
            // The summaries are read after binding, so the labels show the totals for the rows
            // just loaded.
            Thongkesoluong.Text = clum_sl.SummaryText;
            // Each label copies the text of its column's footer sum, formatted by that summary's
            // format string.
            thongketien.Text = clum_tongtien.SummaryText;
            Thongketienmat.Text = clum_tienmat.SummaryText;
            Thongkeno.Text = clum_tienno.SummaryText;
        }

        /// <summary>
        /// tailai already calls data(), so the binding step runs twice on load.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            // Load is the first point where the lookups and filters exist, so the first query runs
            // here.
            tailai();
            data();
        }
        #region Khai Bao bien
        /// <summary>
        /// Row handle of the last slip that was edited or deleted from, kept across reloads.
        /// </summary>
        private int select_dong;
        private SOLMEREN.GiaoDich.NhapSi_Class _NhapSi_Class = new GiaoDich.NhapSi_Class();
        /// <summary>
        /// Every query and command in this control goes through this one db instance.
        /// </summary>
        private SOLMEREN.KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        /// <summary>
        /// Filled by tailai with its own run of the query, with Select set to false on every row.
        /// </summary>
        private DataTable dt1;
        /// <summary>
        /// These four labels are created in code and only receive footer totals from data().
        /// </summary>
        private Label Thongkesoluong = new Label();
        private Label thongketien = new Label();
        private Label Thongketienmat = new Label();
        private Label Thongkeno = new Label();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_tongtien;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sot;
        private DevExpress.XtraGrid.Columns.GridColumn clum_tienmat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
          private DevExpress.XtraEditors.SimpleButton btn_all;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit look_ten_kh;
        private DevExpress.XtraEditors.CheckEdit check_ten_khachhang;
        private DevExpress.XtraEditors.CheckEdit check_kytu_khachhang;
        private DevExpress.XtraEditors.TextEdit txtkh;
        private DevExpress.XtraEditors.SimpleButton btn_none;
        private DevExpress.XtraEditors.SimpleButton btn_bill;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraGrid.Columns.GridColumn clum_tienno;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_chitiet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_xoachitiet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        #endregion
        #region DESIGN
        private void gv_daluu_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
        }

        private void gv_daluu_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container before the base class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The level node binds gv_chitiet to the relation "Orders". The three
        /// grid lookups use Name as both display and value, so cells hold names, while look_ten_kh
        /// uses ID as its value.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_ToaLe));
            this.gv_chitiet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.link_xoachitiet = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clum_tongtien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_tienmat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_tienno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.look_ten_kh = new DevExpress.XtraEditors.LookUpEdit();
            this.txtkh = new DevExpress.XtraEditors.TextEdit();
            this.check_ten_khachhang = new DevExpress.XtraEditors.CheckEdit();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.check_kytu_khachhang = new DevExpress.XtraEditors.CheckEdit();
            this.btn_none = new DevExpress.XtraEditors.SimpleButton();
            this.btn_bill = new DevExpress.XtraEditors.SimpleButton();
            this.btn_all = new DevExpress.XtraEditors.SimpleButton();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.btn_in = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gv_chitiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_xoachitiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_ten_kh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_khachhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu_khachhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gv_chitiet
            // 
            this.gv_chitiet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11});
            this.gv_chitiet.GridControl = this.gc_daluu;
            this.gv_chitiet.Name = "gv_chitiet";
            this.gv_chitiet.OptionsView.ShowFooter = true;
            this.gv_chitiet.OptionsView.ShowGroupPanel = false;
            this.gv_chitiet.OptionsView.ShowIndicator = false;
            this.gv_chitiet.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn11, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Thương Lái";
            this.gridColumn3.ColumnEdit = this.look_thuonglai_daluu;
            this.gridColumn3.FieldName = "Tbl_NCC_Name";
            this.gridColumn3.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn3.MaxWidth = 220;
            this.gridColumn3.MinWidth = 220;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 220;
            // 
            // look_thuonglai_daluu
            // 
            this.look_thuonglai_daluu.AutoHeight = false;
            this.look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift));
            this.look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.look_thuonglai_daluu.DisplayMember = "Name";
            this.look_thuonglai_daluu.DropDownRows = 20;
            this.look_thuonglai_daluu.EditValueChangedDelay = 10;
            this.look_thuonglai_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            this.look_thuonglai_daluu.NullText = "";
            this.look_thuonglai_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_thuonglai_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_thuonglai_daluu.ValueMember = "Name";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Loại Cá";
            this.gridColumn4.ColumnEdit = this.look_loaica_daluu;
            this.gridColumn4.FieldName = "Tbl_Hang_Name";
            this.gridColumn4.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // look_loaica_daluu
            // 
            this.look_loaica_daluu.AutoHeight = false;
            this.look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift));
            this.look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.look_loaica_daluu.DisplayMember = "Name";
            this.look_loaica_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_loaica_daluu.Name = "look_loaica_daluu";
            this.look_loaica_daluu.NullText = "";
            this.look_loaica_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_loaica_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_loaica_daluu.ValueMember = "Name";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Số Lượng";
            this.gridColumn5.DisplayFormat.FormatString = "{0:N1}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "SL";
            this.gridColumn5.MaxWidth = 100;
            this.gridColumn5.MinWidth = 100;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Đơn Giá";
            this.gridColumn6.DisplayFormat.FormatString = "{0:#,#}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Gia_1";
            this.gridColumn6.MaxWidth = 120;
            this.gridColumn6.MinWidth = 120;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "Thành Tiền";
            this.gridColumn7.DisplayFormat.FormatString = "{0:#,#}";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "ThanhTien";
            this.gridColumn7.MaxWidth = 130;
            this.gridColumn7.MinWidth = 130;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 130;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "X";
            this.gridColumn8.ColumnEdit = this.link_xoachitiet;
            this.gridColumn8.MaxWidth = 50;
            this.gridColumn8.MinWidth = 50;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 50;
            // 
            // link_xoachitiet
            // 
            this.link_xoachitiet.AutoHeight = false;
            this.link_xoachitiet.Image = global::SOLMEREN.Properties.Resources.delete;
            this.link_xoachitiet.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.link_xoachitiet.Name = "link_xoachitiet";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "STT";
            this.gridColumn11.FieldName = "STT";
            this.gridColumn11.MaxWidth = 60;
            this.gridColumn11.MinWidth = 60;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 60;
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gv_chitiet;
            gridLevelNode1.RelationName = "Orders";
            this.gc_daluu.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_daluu.Location = new System.Drawing.Point(2, 2);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.look_loaica_daluu,
            this.look_khachhang_daluu,
            this.look_thuonglai_daluu,
            this.link_xoachitiet});
            this.gc_daluu.Size = new System.Drawing.Size(1319, 454);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu,
            this.gv_chitiet});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ChildGridLevelName = "Orders";
            this.gv_daluu.ColumnPanelRowHeight = 45;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.clum_tongtien,
            this.clum_sot,
            this.clum_tienmat,
            this.gridColumn27,
            this.clum_tienno,
            this.clum_sl});
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsView.ColumnAutoWidth = false;
            this.gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 25;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clum_sot, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gv_daluu_CustomRowCellEditForEditing);
            this.gv_daluu.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_daluu_CellValueChanged_1);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.ColumnEdit = this.look_khachhang_daluu;
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_KhachHang_Name", "TỔNG CỘNG")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 371;
            // 
            // look_khachhang_daluu
            // 
            this.look_khachhang_daluu.AutoHeight = false;
            this.look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.look_khachhang_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift));
            this.look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.look_khachhang_daluu.DisplayMember = "Name";
            this.look_khachhang_daluu.DropDownRows = 20;
            this.look_khachhang_daluu.EditValueChangedDelay = 10;
            this.look_khachhang_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_khachhang_daluu.Name = "look_khachhang_daluu";
            this.look_khachhang_daluu.NullText = "Vãng Lai";
            this.look_khachhang_daluu.NullValuePrompt = "Vãng Lai";
            this.look_khachhang_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_khachhang_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_khachhang_daluu.ValueMember = "Name";
            // 
            // clum_tongtien
            // 
            this.clum_tongtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.clum_tongtien.AppearanceCell.Options.UseFont = true;
            this.clum_tongtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_tongtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_tongtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_tongtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_tongtien.AppearanceHeader.Options.UseFont = true;
            this.clum_tongtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_tongtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_tongtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_tongtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_tongtien.Caption = "Tổng tiền";
            this.clum_tongtien.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_tongtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clum_tongtien.FieldName = "TongTien";
            this.clum_tongtien.MaxWidth = 150;
            this.clum_tongtien.MinWidth = 150;
            this.clum_tongtien.Name = "clum_tongtien";
            this.clum_tongtien.OptionsColumn.ReadOnly = true;
            this.clum_tongtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongTien", "{0:#,#} (vnđ)")});
            this.clum_tongtien.Visible = true;
            this.clum_tongtien.VisibleIndex = 2;
            this.clum_tongtien.Width = 150;
            // 
            // clum_sot
            // 
            this.clum_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sot.AppearanceCell.Options.UseFont = true;
            this.clum_sot.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sot.AppearanceHeader.Options.UseFont = true;
            this.clum_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_sot.Caption = "Toa";
            this.clum_sot.FieldName = "ToaLe";
            this.clum_sot.MaxWidth = 70;
            this.clum_sot.MinWidth = 70;
            this.clum_sot.Name = "clum_sot";
            this.clum_sot.OptionsColumn.ReadOnly = true;
            this.clum_sot.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.clum_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)")});
            this.clum_sot.Visible = true;
            this.clum_sot.VisibleIndex = 0;
            this.clum_sot.Width = 70;
            // 
            // clum_tienmat
            // 
            this.clum_tienmat.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.clum_tienmat.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.clum_tienmat.AppearanceCell.Options.UseFont = true;
            this.clum_tienmat.AppearanceCell.Options.UseForeColor = true;
            this.clum_tienmat.AppearanceCell.Options.UseTextOptions = true;
            this.clum_tienmat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_tienmat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_tienmat.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_tienmat.AppearanceHeader.Options.UseFont = true;
            this.clum_tienmat.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_tienmat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_tienmat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_tienmat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_tienmat.Caption = "Tiền Mặt";
            this.clum_tienmat.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_tienmat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clum_tienmat.FieldName = "TienMat";
            this.clum_tienmat.MaxWidth = 150;
            this.clum_tienmat.MinWidth = 150;
            this.clum_tienmat.Name = "clum_tienmat";
            this.clum_tienmat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TienMat", "{0:N0} (vnđ)")});
            this.clum_tienmat.Visible = true;
            this.clum_tienmat.VisibleIndex = 3;
            this.clum_tienmat.Width = 150;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "X";
            this.gridColumn27.FieldName = "Select";
            this.gridColumn27.MaxWidth = 300;
            this.gridColumn27.MinWidth = 100;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 5;
            this.gridColumn27.Width = 100;
            // 
            // clum_tienno
            // 
            this.clum_tienno.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.clum_tienno.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.clum_tienno.AppearanceCell.Options.UseFont = true;
            this.clum_tienno.AppearanceCell.Options.UseForeColor = true;
            this.clum_tienno.AppearanceCell.Options.UseTextOptions = true;
            this.clum_tienno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_tienno.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_tienno.AppearanceHeader.Options.UseFont = true;
            this.clum_tienno.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_tienno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_tienno.Caption = "Nợ";
            this.clum_tienno.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_tienno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clum_tienno.FieldName = "Tien_No";
            this.clum_tienno.MaxWidth = 150;
            this.clum_tienno.MinWidth = 150;
            this.clum_tienno.Name = "clum_tienno";
            this.clum_tienno.OptionsColumn.ReadOnly = true;
            this.clum_tienno.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tien_No", "{0:N0} (vnđ)")});
            this.clum_tienno.Visible = true;
            this.clum_tienno.VisibleIndex = 4;
            this.clum_tienno.Width = 150;
            // 
            // clum_sl
            // 
            this.clum_sl.Caption = "gridColumn9";
            this.clum_sl.FieldName = "TongLuong";
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongLuong", "{0:N0} (kg)")});
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.look_ten_kh);
            this.panelControl2.Controls.Add(this.txtkh);
            this.panelControl2.Controls.Add(this.check_ten_khachhang);
            this.panelControl2.Controls.Add(this.btn_del);
            this.panelControl2.Controls.Add(this.check_kytu_khachhang);
            this.panelControl2.Controls.Add(this.btn_none);
            this.panelControl2.Controls.Add(this.btn_bill);
            this.panelControl2.Controls.Add(this.btn_all);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Controls.Add(this.btn_in);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 458);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(1323, 43);
            this.panelControl2.TabIndex = 8;
            // 
            // look_ten_kh
            // 
            this.look_ten_kh.EditValue = "";
            this.look_ten_kh.Location = new System.Drawing.Point(3, 6);
            this.look_ten_kh.Name = "look_ten_kh";
            this.look_ten_kh.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.look_ten_kh.Properties.Appearance.Options.UseFont = true;
            this.look_ten_kh.Properties.Appearance.Options.UseTextOptions = true;
            this.look_ten_kh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.look_ten_kh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.look_ten_kh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.look_ten_kh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.look_ten_kh.Properties.DisplayMember = "Name";
            this.look_ten_kh.Properties.NullText = "";
            this.look_ten_kh.Properties.NullValuePrompt = "Tên Khách Hàng";
            this.look_ten_kh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_ten_kh.Properties.ValueMember = "ID";
            this.look_ten_kh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.look_ten_kh.Size = new System.Drawing.Size(182, 26);
            this.look_ten_kh.TabIndex = 11;
            // 
            // txtkh
            // 
            this.txtkh.EditValue = "";
            this.txtkh.Location = new System.Drawing.Point(215, 7);
            this.txtkh.Name = "txtkh";
            this.txtkh.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtkh.Properties.Appearance.Options.UseFont = true;
            this.txtkh.Properties.Appearance.Options.UseTextOptions = true;
            this.txtkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtkh.Properties.NullValuePrompt = "Khách Hàng";
            this.txtkh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtkh.Size = new System.Drawing.Size(121, 26);
            this.txtkh.TabIndex = 10;
            // 
            // check_ten_khachhang
            // 
            this.check_ten_khachhang.Location = new System.Drawing.Point(191, 12);
            this.check_ten_khachhang.Name = "check_ten_khachhang";
            this.check_ten_khachhang.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.check_ten_khachhang.Properties.Appearance.Options.UseFont = true;
            this.check_ten_khachhang.Properties.Caption = "";
            this.check_ten_khachhang.Size = new System.Drawing.Size(18, 19);
            this.check_ten_khachhang.TabIndex = 23;
            // 
            // btn_del
            // 
            this.btn_del.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_del.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_del.Appearance.Options.UseFont = true;
            this.btn_del.Appearance.Options.UseForeColor = true;
            this.btn_del.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.ImageOptions.Image")));
            this.btn_del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_del.Location = new System.Drawing.Point(638, 5);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(59, 28);
            this.btn_del.TabIndex = 11;
            this.btn_del.Text = "Xóa ";
            // 
            // check_kytu_khachhang
            // 
            this.check_kytu_khachhang.Location = new System.Drawing.Point(340, 10);
            this.check_kytu_khachhang.Name = "check_kytu_khachhang";
            this.check_kytu_khachhang.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.check_kytu_khachhang.Properties.Appearance.Options.UseFont = true;
            this.check_kytu_khachhang.Properties.Caption = "";
            this.check_kytu_khachhang.Size = new System.Drawing.Size(22, 19);
            this.check_kytu_khachhang.TabIndex = 25;
            // 
            // btn_none
            // 
            this.btn_none.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_none.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_none.Appearance.Options.UseFont = true;
            this.btn_none.Appearance.Options.UseForeColor = true;
            this.btn_none.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_none.ImageOptions.Image")));
            this.btn_none.Location = new System.Drawing.Point(555, 6);
            this.btn_none.Name = "btn_none";
            this.btn_none.Size = new System.Drawing.Size(78, 28);
            this.btn_none.TabIndex = 10;
            this.btn_none.Text = "Bỏ Chọn";
            // 
            // btn_bill
            // 
            this.btn_bill.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_bill.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_bill.Appearance.Options.UseFont = true;
            this.btn_bill.Appearance.Options.UseForeColor = true;
            this.btn_bill.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_bill.ImageOptions.Image")));
            this.btn_bill.Location = new System.Drawing.Point(703, 6);
            this.btn_bill.Name = "btn_bill";
            this.btn_bill.Size = new System.Drawing.Size(112, 28);
            this.btn_bill.TabIndex = 10;
            this.btn_bill.Text = "In Bill Chọn";
            // 
            // btn_all
            // 
            this.btn_all.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_all.Appearance.Options.UseFont = true;
            this.btn_all.Appearance.Options.UseForeColor = true;
            this.btn_all.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_all.ImageOptions.Image")));
            this.btn_all.Location = new System.Drawing.Point(467, 6);
            this.btn_all.Name = "btn_all";
            this.btn_all.Size = new System.Drawing.Size(82, 28);
            this.btn_all.TabIndex = 4;
            this.btn_all.Text = "Chọn Tất";
            // 
            // btn_load
            // 
            this.btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_load.Appearance.Options.UseFont = true;
            this.btn_load.Appearance.Options.UseForeColor = true;
            this.btn_load.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_load.ImageOptions.Image")));
            this.btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btn_load.Location = new System.Drawing.Point(368, 7);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(93, 28);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            // 
            // btn_in
            // 
            this.btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_in.Appearance.Options.UseFont = true;
            this.btn_in.Appearance.Options.UseForeColor = true;
            this.btn_in.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_in.ImageOptions.Image")));
            this.btn_in.Location = new System.Drawing.Point(821, 6);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(74, 28);
            this.btn_in.TabIndex = 10;
            this.btn_in.Text = "In Sổ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1323, 458);
            this.panelControl1.TabIndex = 9;
            // 
            // BaoCao_ToaLe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "BaoCao_ToaLe";
            this.Size = new System.Drawing.Size(1323, 501);
            this.Load += new System.EventHandler(this.BaoCao_ToaSi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gv_chitiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_xoachitiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.look_ten_kh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_khachhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu_khachhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
