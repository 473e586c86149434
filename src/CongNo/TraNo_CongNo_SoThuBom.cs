/*
 * Shows each customer's pumping debt for one viewed day in a grid and lets a user with edit
 * permission record a payment by typing it into the row. tailai stores the viewed day as a shared
 * day count, loads the day's rows with the query handed to the constructor, and then calls data.
 * data either adds each customer's carried-over Ton_bom balance to the loaded rows or, when the
 * day has no rows, builds one row per customer from that balance. A committed cell edit checks
 * permission and the TongNo limit, runs Tbl_TraBom_insert, writes a history entry and reloads.
 * Several dialogs opened from here call tailai when they close, some only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;  //  <-- for vertical alignment enum

namespace SOLMEREN.CongNo
{
    /// <summary>
    /// Form for taking pumping-debt payments. It must load once through tailai before any edit,
    /// because the payment insert reads the day count that tailai sets.
    /// </summary>
    public class TraNo_CongNo_SoThuBom : DevExpress.XtraEditors.XtraForm
    {
        #region Khai báo biến
        /// <summary>
        /// Viewed day as text. tailai and QL_Muon parse it with Convert.ToDateTime, and muon passes
        /// it unchanged to the loan window.
        /// </summary>
        string NgayXem;
        DataSet _dt;
        /// <summary>
        /// Query text that tailai passes straight to T_opendataset to fetch the day's rows.
        /// </summary>
        string _filter_string_Bom = "";
        T_KhaiBaoCongNo_SotM _T_KhaiBaoCongNo_SotM;
        /// <summary>
        /// After data runs, this is the first table of DuLieu.CongNo_1Ngay_Bom itself and also the
        /// grid's data source.
        /// </summary>
        DataTable dtGrid;
        string kh_ten_choos = "";
        string kh_id_choos = "";

        TienTra _TienTra;
        string select_khachhang_name;
        T_KhaiBaoCongNo_Sot _T_KhaiBaoCongNo_Sot;

        int ngaydetru = 0;
        int ngay = 0;

        /// <summary>
        /// One connection helper used for every query and command this form runs.
        /// </summary>
        SOLMEREN.KetNoi.Class_KetNoi db = new SOLMEREN.KetNoi.Class_KetNoi();
        DataSet dts;
        MuonSot _MuonSot;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Khởi Tạo
        /// <summary>
        /// _ngay becomes NgayXem, dt is kept in _dt, and filter_string_Bom is the day query that
        /// tailai runs. Grid handlers are attached here, so they are in place before the first
        /// load.
        /// </summary>
        public TraNo_CongNo_SoThuBom(string _ngay, DataSet dt, string filter_string_Bom)
        {
            InitializeComponent();
            _filter_string_Bom = filter_string_Bom;
            NgayXem = _ngay;
            _dt = dt;
            // Copies Ngay_DN into the shared NgayTinhNo setting each time this form is built,
            // which affects every reader of that setting.
            SOLMEREN.File.Get_CauHinh.NgayTinhNo = SOLMEREN.File.Get_CauHinh.Ngay_DN;
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            // Data is loaded on Load, not in the constructor, so the grid exists before tailai
            // fills it.
            this.Load += CongNo_SoThuSot_Load;
        }
        #endregion

        #region Sự kiện nút
        private void btn_chitiet_Click(object sender, EventArgs e)
        {
            ChiTietMuonSot frm = new ChiTietMuonSot();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void btn_qlmuon_Click(object sender, EventArgs e)
        {
            QL_Muon();
        }
        /// <summary>
        /// Opens the loan declaration window modally and passes the viewed day as a day count. For
        /// example, 10 January 1900 gives 9.
        /// </summary>
        public void QL_Muon()
        {
            _T_KhaiBaoCongNo_SotM = new T_KhaiBaoCongNo_SotM();
            // ShowDialog returns only after the window closes, so this reload handler runs before
            // Dispose, whatever the dialog result.
            _T_KhaiBaoCongNo_SotM.FormClosed += _T_KhaiBaoCongNo_SotM_FormClosed;
            // Same day count as tailai: days since 1 January 1900, truncated to whole days.
            int ngayxem = (int)(Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).TotalDays;
            _T_KhaiBaoCongNo_SotM.ngayxem = ngayxem;
            _T_KhaiBaoCongNo_SotM.ShowDialog();
            _T_KhaiBaoCongNo_SotM.Dispose();
        }

        private void _T_KhaiBaoCongNo_SotM_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }

        private void CongNo_SoThuSot_Load(object sender, EventArgs e)
        {
            tailai();
        }

        private void gv_daluu_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// Runs after a cell value is committed. The focused row is the one just edited, and
        /// ctongtra is the only grid column left editable.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Kiểm tra quyền sửa
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // GetDataRow returns the underlying DataTable row, so ID_KhachHang and TongNo come
                // from the loaded data.
                DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                // The limit is the grid's TongNo, which already includes the carried-over balance
                // added in data().
                decimal tongNo = decimal.Parse(dr["TongNo"].ToString());
                // An empty cell counts as 0. The check is strictly greater, so with TongNo 500,000
                // a payment of 500,000 passes and 500,001 is rejected.
                decimal newVal = decimal.Parse(Convert.ToString(e.Value) == "" ? "0" : e.Value.ToString());

                // ✅ Kiểm tra nếu trả vượt mức nợ
                if (newVal > tongNo)
                {
                    msgbox.dialog_OK_warning("Bơm trả vược mức Bơm nợ.");
                    // Puts the row back to its values from before the edit, so the rejected amount
                    // does not stay on screen.
                    gv_daluu.CancelUpdateCurrentRow();
                    return; // ⛔ Dừng lại ở đây nếu trả vượt
                }

                // ✅ Nếu hợp lệ, cho phép nhập tiền trả
                string sql = "Tbl_TraBom_insert ";
                // Arguments are positional: customer ID, day count, then amount. Each is an N''
                // literal with any apostrophe doubled so the literal stays closed.
                sql += "N'" + dr["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',"; // ID Khách
                // Saves the payment under the day count last set by tailai, not a date read from
                // the row.
                sql += "N'" + SOLMEREN.File.Get_CauHinh.NgayTinhNo_sot.ToString() + "',"; // Ngày nợ mới
                // The amount is sent as the typed text, not as the parsed decimal.
                sql += "N'" + Convert.ToString(e.Value).Replace("'", "''") + "'"; // Số tiền trả

                // The insert runs before the history entry, and nothing here checks that it
                // succeeded, so the log entry is written either way.
                db.T_exc(sql);

                // Lưu lịch sử
                DuLieu.LuuLuocSu(
                    Main_Form._tk,
                    this.Name,
                    "", // cột
                    dr["ID_KhachHang"].ToString().ToUpper() + ": " + e.Value,
                    "Thêm"
                );

                // Cập nhật lại dữ liệu
                tailai();
            }
            else
            {
                // Users without edit permission have their typed value rolled back, so nothing is
                // saved.
                gv_daluu.CancelUpdateCurrentRow();
            }
        }



        public void excel()
        {
        }


        public void btn_capnhat()
        {
            if (Pow.kiemtra("CongNo_SoThuSot", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }

        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            // Copies the customer name that the TienTra window exposes.
            select_khachhang_name = _TienTra.select_khachhang_name;
            // Filters on the name the TienTra window exposes; a name containing an apostrophe ends
            // the quoted literal early and breaks the filter expression.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + select_khachhang_name?.Replace("'", "''") + "'";
        }

        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads only after an OK result; other results keep the current grid data.
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                tailai();
            }
            // The customer filter set while the TienTra window was open is always cleared,
            // whatever its result.
            gv_daluu.ClearColumnsFilter();
            // A new TienTra is created here, so each closing leaves a fresh instance ready for the
            // next use.
            _TienTra = new TienTra();
        }

        //khaibao
        public void khaibao_nodau()
        {
            // Uses the same permission key as the cell edit. Without that permission, only the
            // warning is shown.
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo_Sot = new T_KhaiBaoCongNo_Sot();
                // Attached before ShowDialog, so the close handler can decide whether to reload.
                _T_KhaiBaoCongNo_Sot.FormClosed += _T_KhaiBaoCongNo_Sot_FormClosed;
                _T_KhaiBaoCongNo_Sot.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }

        private void _T_KhaiBaoCongNo_Sot_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK result reloads, so cancelling the declaration leaves the grid unchanged.
            if (_T_KhaiBaoCongNo_Sot.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }

        //Sửa
        public void sua()
        {
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }

        //Tải lại lạnh
        public void tailai()
        {

            // Stores the viewed day as whole days since 1 January 1900, e.g. 2 January 1900 gives
            // 1. The payment insert reads this value, so it must be set before any payment is
            // saved.
            SOLMEREN.File.Get_CauHinh.NgayTinhNo_sot = (int)(Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).TotalDays;

            // The result goes into the shared DuLieu.CongNo_1Ngay_Bom, which data reads, so this
            // load must come first.
            DuLieu.CongNo_1Ngay_Bom = db.T_opendataset(_filter_string_Bom);

            data();
        }

        public void event_click()
        {
        }
        private void btn_muon_Click(object sender, EventArgs e)
        {
            muon();
        }

        #region Phục vụ hạch toán
        /// <summary>
        /// Opens the loan window with the viewed day text as its loan date. Its close handler
        /// reloads the grid whatever the result.
        /// </summary>
        public void muon()
        {
            _MuonSot = new MuonSot();
            _MuonSot.ngaymuon = NgayXem;
            _MuonSot.FormClosed += _MuonSot_FormClosed;
            _MuonSot.ShowDialog();
            _MuonSot.Dispose();
        }

        private void _MuonSot_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }



        #endregion
        private void btn_in_Click(object sender, EventArgs e)
        {
            // Despite the button name, this opens the debt declaration window, behind its
            // permission check.
            khaibao_nodau();
        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            tailai();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            btn_capnhat();
        }
        #endregion

        #region
        /// <summary>
        /// Expects the day query's first table to have ID_KhachHang, Tbl_KhachHang_Name, Ton, NoCu
        /// and TongNo columns. It works on that table in place before binding it to the grid.
        /// </summary>
        public void data()
        {
            // dtGrid is the loaded table itself, so the balance additions below change the shared
            // dataset.
            dtGrid = DuLieu.CongNo_1Ngay_Bom.Tables[0];

            if (dtGrid.Rows.Count > 0)
            {
                #region cập nhật lại công nợ cuối ngày
                // Only used when the day already has rows: it adds each customer's carried-over
                // pumping balance from the snapshot procedure.
                DataTable dt = db.T_opendataset("sp_CongNoSP_Chot").Tables[0];
                // The view is built on a copy, so resetting RowFilter for each customer never
                // changes the snapshot table that was read.
                DataView dtv1 = dt.Copy().DefaultView;
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {

                    // Matches the snapshot row by customer ID; an ID containing an apostrophe
                    // would break the filter expression.
                    dtv1.RowFilter = "ID_KhachHang='" + dtGrid.Rows[i]["ID_KhachHang"].ToString() + "'";

                    // Every balance starts at zero, so a customer with no snapshot row gets
                    // nothing added.
                    double _ton_sot = 0;
                    double _ton_ket = 0;
                    double _ton_lu = 0;
                    double _ton_cat = 0;
                    double _ton_bom = 0;
                    // Customers with no snapshot row keep all balances at zero, so their grid
                    // figures stay unchanged.
                    if (dtv1.ToTable().Rows.Count > 0)
                    {
                        // If several snapshot rows share an ID, only the first one is read.
                        _ton_sot = double.Parse(dtv1.ToTable().Rows[0]["Ton_sot"].ToString());
                        _ton_ket = double.Parse(dtv1.ToTable().Rows[0]["Ton_ket"].ToString());
                        _ton_lu = double.Parse(dtv1.ToTable().Rows[0]["Ton_lu"].ToString());
                        _ton_cat = double.Parse(dtv1.ToTable().Rows[0]["Ton_cat"].ToString());
                        _ton_bom = double.Parse(dtv1.ToTable().Rows[0]["Ton_bom"].ToString());
                    }

                    // The same Ton_bom carry-over is added to remaining, old and total debt, so
                    // all three shift by one amount.
                    dtGrid.Rows[i]["Ton"] = double.Parse(dtGrid.Rows[i]["Ton"].ToString()) + _ton_bom;
                    // For example, a row with NoCu 1,000,000 and Ton_bom 250,000 ends with NoCu
                    // 1,250,000, and Ton and TongNo each rise by the same 250,000.
                    dtGrid.Rows[i]["NoCu"] = double.Parse(dtGrid.Rows[i]["NoCu"].ToString()) + _ton_bom;
                    dtGrid.Rows[i]["TongNo"] = double.Parse(dtGrid.Rows[i]["TongNo"].ToString()) + _ton_bom;
                }
                #endregion
            }
            else
            {
                #region nếu mng có no sot thì phải cập nhật lại cái công nợ ngày đầu
                // When the day has no rows, one row per customer is built from the pumping balance
                // alone, with old, total and remaining debt all set to Ton_bom.
                DataTable dt_Bom = db.T_opendataset("sp_CongNoSP_Bom").Tables[0];
                // If sp_CongNoSP_Bom returns no rows, the grid stays empty.
                for (int i = 0; i < dt_Bom.Rows.Count; i++)
                {
                    // NewRow takes dtGrid's schema, so the day query must return these columns
                    // even when it has no rows. Values are assigned as strings, which leaves
                    // conversion to the loaded column types.
                    DataRow dr = dtGrid.NewRow();
                    dr["ID_KhachHang"] = dt_Bom.Rows[i]["ID_KhachHang"].ToString();
                    dr["Tbl_KhachHang_Name"] = dt_Bom.Rows[i]["Tbl_KhachHang_Name"].ToString();
                    dr["Ton"] = dt_Bom.Rows[i]["Ton_bom"].ToString();
                    dr["NoCu"] = dt_Bom.Rows[i]["Ton_bom"].ToString();
                    dr["TongNo"] = dt_Bom.Rows[i]["Ton_bom"].ToString();
                    dtGrid.Rows.Add(dr);
                }
                #endregion

            }

            // Binding comes after the balance adjustment, so the grid only ever shows the adjusted
            // figures.
            gc_daluu.DataSource = dtGrid;
            // Expands any grouped rows so every customer stays visible after a reload.
            gv_daluu.ExpandAllGroups();
        }

        private void gv_daluu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        #region Auto generated code
        /// <summary>
        /// Releases the designer components container before the base form cleans up.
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
        /// Builds the grid with seven visible columns, sorted by customer name: customer, new debt,
        /// old debt, total debt, paid, remaining and note. The VuotHanMuc column is never made
        /// visible, and MoiTra is the only column that accepts input.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnocu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnomoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.gc_daluu.Location = new System.Drawing.Point(3, 3);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.Size = new System.Drawing.Size(2463, 1189);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 100;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ctongtra,
            this.cton,
            this.cnocu,
            this.cnomoi,
            this.gridColumn5,
            this.ctongno,
            this.gridColumn3});
            this.gv_daluu.DetailHeight = 781;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsCustomization.AllowFilter = false;
            this.gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 56;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_daluu_RowCellStyle);
            //
            // gridColumn1
            //
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.MaxWidth = 650;
            this.gridColumn1.MinWidth = 542;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 609;
            //
            // ctongtra
            //
            this.ctongtra.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.ctongtra.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceCell.Options.UseFont = true;
            this.ctongtra.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra.AppearanceCell.Options.UseTextOptions = true;
            this.ctongtra.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.ctongtra.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.ctongtra.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.ctongtra.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceHeader.Options.UseFont = true;
            this.ctongtra.AppearanceHeader.Options.UseForeColor = true;
            this.ctongtra.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongtra.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            this.ctongtra.Caption = "Tổng Trả";
            this.ctongtra.CustomizationCaption = "ID";
            this.ctongtra.DisplayFormat.FormatString = "{0:#,##}";
            this.ctongtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra.FieldName = "MoiTra";
            this.ctongtra.MaxWidth = 282;
            this.ctongtra.MinWidth = 260;
            this.ctongtra.Name = "ctongtra";
            this.ctongtra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongtra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", "{0:#,#}")});
            this.ctongtra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ctongtra.Visible = true;
            this.ctongtra.VisibleIndex = 4;
            this.ctongtra.Width = 282;
            //
            // cton
            //
            this.cton.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cton.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceCell.Options.UseFont = true;
            this.cton.AppearanceCell.Options.UseForeColor = true;
            this.cton.AppearanceCell.Options.UseTextOptions = true;
            this.cton.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.cton.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.cton.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cton.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceHeader.Options.UseFont = true;
            this.cton.AppearanceHeader.Options.UseForeColor = true;
            this.cton.AppearanceHeader.Options.UseTextOptions = true;
            this.cton.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            this.cton.Caption = "Còn Lại";
            this.cton.DisplayFormat.FormatString = "{0:#,##}";
            this.cton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cton.FieldName = "Ton";
            this.cton.MaxWidth = 282;
            this.cton.MinWidth = 260;
            this.cton.Name = "cton";
            this.cton.OptionsColumn.AllowEdit = false;
            this.cton.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.cton.OptionsColumn.ReadOnly = true;
            this.cton.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton", "{0:#,#}")} );
            this.cton.Visible = true;
            this.cton.VisibleIndex = 5;
            this.cton.Width = 282;
            //
            // cnocu
            //
            this.cnocu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cnocu.AppearanceCell.Options.UseFont = true;
            this.cnocu.AppearanceCell.Options.UseTextOptions = true;
            this.cnocu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnocu.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.cnocu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cnocu.AppearanceHeader.Options.UseFont = true;
            this.cnocu.AppearanceHeader.Options.UseTextOptions = true;
            this.cnocu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            this.cnocu.Caption = "Nợ Cũ";
            this.cnocu.DisplayFormat.FormatString = "{0:#,##}";
            this.cnocu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu.FieldName = "NoCu";
            this.cnocu.MaxWidth = 282;
            this.cnocu.MinWidth = 260;
            this.cnocu.Name = "cnocu";
            this.cnocu.OptionsColumn.AllowEdit = false;
            this.cnocu.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.cnocu.OptionsColumn.ReadOnly = true;
            this.cnocu.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", "{0:#,#}")} );
            this.cnocu.Visible = true;
            this.cnocu.VisibleIndex = 2;
            this.cnocu.Width = 282;
            //
            // cnomoi
            //
            this.cnomoi.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cnomoi.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceCell.Options.UseFont = true;
            this.cnomoi.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.cnomoi.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceHeader.Options.UseFont = true;
            this.cnomoi.AppearanceHeader.Options.UseForeColor = true;
            this.cnomoi.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            this.cnomoi.Caption = "Nợ Mới";
            this.cnomoi.DisplayFormat.FormatString = "{0:#,##}";
            this.cnomoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi.FieldName = "NoMoi";
            this.cnomoi.MaxWidth = 282;
            this.cnomoi.MinWidth = 260;
            this.cnomoi.Name = "cnomoi";
            this.cnomoi.OptionsColumn.AllowEdit = false;
            this.cnomoi.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.cnomoi.OptionsColumn.ReadOnly = true;
            this.cnomoi.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", "{0:#,#}")} );
            this.cnomoi.Visible = true;
            this.cnomoi.VisibleIndex = 1;
            this.cnomoi.Width = 282;
            //
            // gridColumn5
            //
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Ghi Chú";
            this.gridColumn5.FieldName = "GhiChu";
            this.gridColumn5.MinWidth = 43;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 158;
            //
            // ctongno
            //
            this.ctongno.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.ctongno.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceCell.Options.UseFont = true;
            this.ctongno.AppearanceCell.Options.UseForeColor = true;
            this.ctongno.AppearanceCell.Options.UseTextOptions = true;
            this.ctongno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongno.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular);
            this.ctongno.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceHeader.Options.UseFont = true;
            this.ctongno.AppearanceHeader.Options.UseForeColor = true;
            this.ctongno.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongno.Caption = "Tổng Nợ";
            this.ctongno.DisplayFormat.FormatString = "{0:#,##}";
            this.ctongno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctongno.FieldName = "TongNo";
            this.ctongno.MaxWidth = 282;
            this.ctongno.MinWidth = 260;
            this.ctongno.Name = "ctongno";
            this.ctongno.OptionsColumn.AllowEdit = false;
            this.ctongno.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongno.OptionsColumn.ReadOnly = true;
            this.ctongno.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", "{0:#,#}")});
            this.ctongno.Visible = true;
            this.ctongno.VisibleIndex = 3;
            this.ctongno.Width = 282;
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "Vuot Han muc";
            this.gridColumn3.FieldName = "VuotHanMuc";
            this.gridColumn3.MinWidth = 43;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 162;
            //
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2469, 1195);
            this.panelControl1.TabIndex = 9;
            // 
            // TraNo_CongNo_SoThuBom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2469, 1195);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "TraNo_CongNo_SoThuBom";
            this.Text = "Trả nợ Bơm";
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
        DataView dtv_songay;
        private DevExpress.XtraNavBar.NavBarGroup group;

        /// <summary>
        /// Grid whose data source data sets after each reload.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Bound to MoiTra. Typing here raises gv_daluu_CellValueChanged, which saves the payment.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ctongtra;
        private DevExpress.XtraGrid.Columns.GridColumn cton;
        private DevExpress.XtraGrid.Columns.GridColumn cnocu;
        private DevExpress.XtraGrid.Columns.GridColumn cnomoi;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn ctongno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
