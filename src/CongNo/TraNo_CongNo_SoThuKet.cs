/*
 * Shows one day's crate debt per customer in an editable grid and records repayments typed into
 * it. The constructor stores the day, the query text and the dataset, and sets the shared debt
 * date. Load, the reload button and the closing of most dialogs all call tailai, which calls data
 * to refetch, merge opening balances and rebind the grid. An edited cell passes a permission check
 * and a check against TongNo, then a stored procedure call and an activity log entry, and then a
 * reload. Get_CauHinh.NgayTinhNo and DuLieu.CongNo_1Ngay_Ket are static values shared with other
 * code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>
    /// Lists each customer's crate debt for one day and records crate repayments edited directly in
    /// the grid.
    /// </summary>
    public class TraNo_CongNo_SoThuKet : DevExpress.XtraEditors.XtraForm
    {
        // declare variables, objects, etc...
        string NgayXem = "";
        DataSet _dt = new DataSet();
        T_KhaiBaoCongNo_SotM _T_KhaiBaoCongNo_SotM;
        /// <summary>
        /// The table bound to the grid, replaced on every data() call; repayment checks read TongNo
        /// from its focused row.
        /// </summary>
        DataTable dtGrid;
        DevExpress.XtraNavBar.NavBarGroup group;
        TienTra _TienTra;
        string select_khachhang_name = "";
        T_KhaiBaoCongNo_Sot _T_KhaiBaoCongNo_Sot;
        int ngaydetru = 0;
        /// <summary>
        /// Raw SQL text passed to db.T_opendataset on each reload; the grid columns expect it to
        /// return ID_KhachHang, Tbl_KhachHang_Name, Ton, NoCu and TongNo.
        /// </summary>
        string _filter_string_Sot = "";
        string kh_ten_choos = "", kh_id_choos = "";
        int ngay = 0;
        DataSet dts;
        /// <summary>
        /// One connection helper serves every query and the repayment insert on this form.
        /// </summary>
        SOLMEREN.KetNoi.Class_KetNoi db = new SOLMEREN.KetNoi.Class_KetNoi();
        MuonSot _MuonSot;
        DataView dtv_songay;
        /// <summary>
        /// _ngay must be a parseable date string. filter_string_Sot is the query run by data() on
        /// every reload.
        /// </summary>
        public TraNo_CongNo_SoThuKet(string _ngay, DataSet dt, string filter_string_Sot)
        {
            // InitializeComponent must run first, because it creates gv_daluu, whose events are
            // subscribed on the next lines.
            InitializeComponent();
            NgayXem = _ngay;
            _filter_string_Sot = filter_string_Sot;
            _dt = dt;
            // The debt date is set from Ngay_DN before the form loads, so the first data() call
            // uses it.
            SOLMEREN.File.Get_CauHinh.NgayTinhNo = SOLMEREN.File.Get_CauHinh.Ngay_DN;
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;

            gv_daluu.RowCellClick += Gv_daluu_RowCellClick;
            //load
            this.Load += CongNo_SoThuSot_Load;
        }
        private void btn_chitiet_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after it returns.
            ChiTietMuonSot a = new ChiTietMuonSot();
            a.ShowDialog();
            a.Dispose();
        }
        private void btn_qlmuon_Click(object sender, EventArgs e)
        {
           
            QL_Muon();
        }
        public void QL_Muon()
        {
            // A new lending dialog is built on every call. Its FormClosed handler reloads the grid
            // while ShowDialog is still running, so the reload happens before Dispose.
            _T_KhaiBaoCongNo_SotM = new T_KhaiBaoCongNo_SotM();
            _T_KhaiBaoCongNo_SotM.FormClosed += _T_KhaiBaoCongNo_SotM_FormClosed;
            // Converts the chosen day to a count of days since 1 January 1900, the form the
            // lending dialog expects. For example, 11 January 1900 gives 10. NgayXem must parse as
            // a date, or Convert.ToDateTime throws here.
            int a= (int)Convert.ToDateTime(NgayXem).Date.Subtract(new DateTime(1900, 1, 1)).TotalDays;
            _T_KhaiBaoCongNo_SotM.ngayxem = a;
            _T_KhaiBaoCongNo_SotM.ShowDialog();
            _T_KhaiBaoCongNo_SotM.Dispose();
        }
        /// <summary>
        /// The grid reloads however the lending dialog was closed, because lending may have changed
        /// the debt.
        /// </summary>
        private void _T_KhaiBaoCongNo_SotM_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        /// <summary>
        /// The grid is first filled here, after the constructor has set NgayTinhNo.
        /// </summary>
        private void CongNo_SoThuSot_Load(object sender, EventArgs e)
        {
            tailai();
        }
    
        private void Gv_daluu_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void gv_daluu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Editing a repayment needs the "Sua" right on "CongNo_QLSanPham" for the logged-in
            // user. Without it, the edit is silently reverted.
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The edited row is taken to be the focused row, whose TongNo is the adjusted
                // figure from the last data() call.
                DataRow focusRow = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                decimal congno=decimal.Parse(focusRow["TongNo"].ToString());
                // An emptied cell counts as 0, so it passes the limit check, and the procedure
                // then receives an empty amount string. For example, TongNo 8 with 8 typed is
                // accepted, while 9 is refused.
                decimal traket = decimal.Parse(Convert.ToString(e.Value) == "" ? "0" : e.Value.ToString());

                // A repayment equal to the whole debt is allowed. Anything above TongNo is
                // refused, and the typed value is rolled back so the grid never shows an unsaved
                // amount.
                if (traket<=congno)
                {
                    // Builds a call to Tbl_TraKet_insert with three N-prefixed text arguments: the
                    // upper-cased customer ID, the debt date and the amount. Single quotes are
                    // doubled inside each argument.
                    string sqltra = "Tbl_TraKet_insert ";
                    sqltra = sqltra + "N'" + focusRow["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',";
                    // The repayment is booked on NgayTinhNo, which this screen sets when it loads.
                    sqltra = sqltra + "N'" + SOLMEREN.File.Get_CauHinh.NgayTinhNo + "',";
                    // The amount is sent as text exactly as typed. It is compared against TongNo
                    // above before it reaches the procedure.
                    sqltra = sqltra + "N'" + e.Value?.ToString().Replace("'", "''") + "'";
                    db.T_exc(sqltra);
                    // Logs the entry with the logged-in account, this form's name and a "customer:
                    // amount" text.
                    DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", focusRow["ID_KhachHang"].ToString().ToUpper() + ": " + e.Value?.ToString(), "Thêm");
                    // Reloading recomputes TongNo from the database, so the next repayment is
                    // checked against the reduced debt.
                    tailai();


                }
                else
                {
                    // Cancelling the row edit after the warning puts back the value the cell had
                    // before the edit.
                    msgbox.dialog_OK_warning("Két trả vược mức Két nợ.");
                    gv_daluu.CancelUpdateCurrentRow();

                }


            }
            else
            {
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
            // Runs on every text change of TienTra, so the grid filter follows the latest chosen
            // name.
            select_khachhang_name = _TienTra.select_khachhang_name;
            // The customer name chosen in TienTra narrows the grid to that customer by exact name.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + select_khachhang_name?.Replace("'", "''") + "'";
        }
        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                tailai();
            }
            // The name filter set in TextChanged is removed whether or not the dialog returned OK.
            gv_daluu.ClearColumnsFilter();
            // A new TienTra is created after each close so that the next use starts from a fresh
            // form.
            _TienTra = new TienTra();
        }
        public void khaibao_nodau()
        {
            // Opening balances need the same "Sua" right on "CongNo_QLSanPham" as repayments.
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo_Sot = new T_KhaiBaoCongNo_Sot();
                _T_KhaiBaoCongNo_Sot.FormClosed += new FormClosedEventHandler(_T_KhaiBaoCongNo_Sot_FormClosed);
                _T_KhaiBaoCongNo_Sot.ShowDialog();

            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }
        /// <summary>
        /// Opening balances trigger a reload only when the dialog closes with OK.
        /// </summary>
        private void _T_KhaiBaoCongNo_Sot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo_Sot.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }
        public void sua()
        {
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }
        #region Khai báo
        /// <summary>
        /// The single reload path: Load, the buttons and the dialog close handlers all come here.
        /// </summary>
        public void tailai()
        {
            data();
        }
        public void event_click()
        {
        }
        #endregion
        private void btn_muon_Click(object sender, EventArgs e)
        {
            muon();
        }
        /// <summary>
        /// Unlike QL_Muon, this passes the day to MuonSot as the original text, not as a day count.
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

        /// <summary>
        /// This button opens the opening-balance dialog.
        /// </summary>
        private void btn_in_Click(object sender, EventArgs e)
        {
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

       
    
        public void data()
        {
            // The result is also kept in DuLieu.CongNo_1Ngay_Ket, so other code reading it sees
            // the same table that the loop below adjusts.
            DuLieu.CongNo_1Ngay_Ket = db.T_opendataset(_filter_string_Sot);

            dtGrid = DuLieu.CongNo_1Ngay_Ket.Tables[0];
            // There are two ways to build the grid. If the filter query returned customers, each
            // row's Ton, NoCu and TongNo get that customer's opening crate balance (Ton_ket)
            // added. For example, Ton 5 plus Ton_ket 3 shows 8. If the query returned nothing,
            // rows are built from the opening balances alone.
            if (dtGrid.Rows.Count>0)
            {
                // The opening balances are fetched once per reload, not once per customer.
                DataTable dt_nomuon_nhanvien_chot = db.T_opendataset("sp_CongNoSP_Chot").Tables[0];
                // The filter runs on a copy, so changing RowFilter per customer leaves the fetched
                // table untouched.
                DataView dv_nomuon_nhanvien_chot = dt_nomuon_nhanvien_chot.Copy().DefaultView;
                
                
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    // The view then holds only that customer's opening-balance rows. The first one
                    // is used if there are several.
                    dv_nomuon_nhanvien_chot.RowFilter = "ID_KhachHang='" + dtGrid.Rows[i]["ID_KhachHang"].ToString() + "'";
                    // Five balances are parsed, but only Ton_ket changes the grid.
                    double ton_s_start = 0, ton_k_start = 0, ton_l_start = 0, ton_c_start = 0, ton_b_start = 0;
                    // A customer with no opening-balance row gets 0 added, keeping the query's own
                    // figures.
                    if (dv_nomuon_nhanvien_chot.ToTable().Rows.Count > 0)
                    {
                        // Each of these columns must hold a number, because double.Parse throws on
                        // an empty or DBNull value. Each ToTable call builds a fresh table from
                        // the view.
                        ton_s_start = double.Parse(dv_nomuon_nhanvien_chot.ToTable().Rows[0]["Ton_sot"].ToString());
                        ton_k_start = double.Parse(dv_nomuon_nhanvien_chot.ToTable().Rows[0]["Ton_ket"].ToString());
                        ton_l_start = double.Parse(dv_nomuon_nhanvien_chot.ToTable().Rows[0]["Ton_lu"].ToString());
                        ton_c_start = double.Parse(dv_nomuon_nhanvien_chot.ToTable().Rows[0]["Ton_cat"].ToString());
                        ton_b_start = double.Parse(dv_nomuon_nhanvien_chot.ToTable().Rows[0]["Ton_bom"].ToString());
                        
                    }
                  

                    // Values round-trip through text, so Ton, NoCu and TongNo in the query result
                    // must be numeric and not null.
                    dtGrid.Rows[i]["Ton"] = (double.Parse(dtGrid.Rows[i]["Ton"].ToString()) + ton_k_start);
                    dtGrid.Rows[i]["NoCu"] = (double.Parse(dtGrid.Rows[i]["NoCu"].ToString()) + ton_k_start);
                    dtGrid.Rows[i]["TongNo"] = (double.Parse(dtGrid.Rows[i]["TongNo"].ToString()) + ton_k_start);
                }
            }
            else
            {
                // New rows go into dtGrid, which keeps the schema of the empty query result, so
                // that result must still contain these column names.
                DataTable dt_nomuon_nhanvien_chot = db.T_opendataset("sp_CongNoSP_Ket").Tables[0];
               
                for (int i = 0; i < dt_nomuon_nhanvien_chot.Rows.Count; i++)
                {
                    DataRow drr = dtGrid.NewRow();

                    drr["ID_KhachHang"] = dt_nomuon_nhanvien_chot.Rows[i]["ID_KhachHang"].ToString();
                    drr["Tbl_KhachHang_Name"] = dt_nomuon_nhanvien_chot.Rows[i]["Tbl_KhachHang_Name"].ToString();
                    // With no day data, the opening balance is the whole debt, so Ton, NoCu and
                    // TongNo all start equal.
                    drr["Ton"] = dt_nomuon_nhanvien_chot.Rows[i]["Ton_ket"].ToString();
                    drr["NoCu"] = dt_nomuon_nhanvien_chot.Rows[i]["Ton_ket"].ToString();
                    drr["TongNo"] = dt_nomuon_nhanvien_chot.Rows[i]["Ton_ket"].ToString();
                  
                    // Columns not set here, such as MoiTra and NoMoi, stay DBNull in the built
                    // rows.
                    dtGrid.Rows.Add(drr);
                }
            }
            // Rebinding shows both the adjusted rows and any newly built rows.
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();

        }
        #region Loại bỏ rác
        private void gv_daluu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose does work here.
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
        /// Builds the grid: rows are sorted by customer name, and each numeric column shows a sum
        /// in the footer. Among the visible columns, only MoiTra ("Tổng Trả") is neither read-only
        /// nor blocked from editing. VuotHanMuc is added but never made visible.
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
            this.gc_daluu.Location = new System.Drawing.Point(2, 2);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.Size = new System.Drawing.Size(1043, 494);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 45;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ctongtra,
            this.cton,
            this.cnocu,
            this.cnomoi,
            this.gridColumn5,
            this.ctongno,
            this.gridColumn3});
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
            this.gv_daluu.RowHeight = 25;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_daluu_RowCellStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.MaxWidth = 300;
            this.gridColumn1.MinWidth = 250;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 281;
            // 
            // ctongtra
            // 
            this.ctongtra.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongtra.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctongtra.AppearanceCell.Options.UseFont = true;
            this.ctongtra.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra.AppearanceCell.Options.UseTextOptions = true;
            this.ctongtra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongtra.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongtra.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctongtra.AppearanceHeader.Options.UseFont = true;
            this.ctongtra.AppearanceHeader.Options.UseForeColor = true;
            this.ctongtra.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctongtra.Caption = "Tổng Trả";
            this.ctongtra.CustomizationCaption = "ID";
            this.ctongtra.DisplayFormat.FormatString = "{0:#,##}";
            this.ctongtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra.FieldName = "MoiTra";
            this.ctongtra.MaxWidth = 130;
            this.ctongtra.MinWidth = 120;
            this.ctongtra.Name = "ctongtra";
            this.ctongtra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongtra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", "{0:#,#}")});
            this.ctongtra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ctongtra.Visible = true;
            this.ctongtra.VisibleIndex = 4;
            this.ctongtra.Width = 130;
            // 
            // cton
            // 
            this.cton.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cton.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cton.AppearanceCell.Options.UseFont = true;
            this.cton.AppearanceCell.Options.UseForeColor = true;
            this.cton.AppearanceCell.Options.UseTextOptions = true;
            this.cton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cton.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cton.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cton.AppearanceHeader.Options.UseFont = true;
            this.cton.AppearanceHeader.Options.UseForeColor = true;
            this.cton.AppearanceHeader.Options.UseTextOptions = true;
            this.cton.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cton.Caption = "Còn Lại";
            this.cton.DisplayFormat.FormatString = "{0:#,##}";
            this.cton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cton.FieldName = "Ton";
            this.cton.MaxWidth = 130;
            this.cton.MinWidth = 120;
            this.cton.Name = "cton";
            this.cton.OptionsColumn.AllowEdit = false;
            this.cton.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cton.OptionsColumn.ReadOnly = true;
            this.cton.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton", "{0:#,#}")});
            this.cton.Visible = true;
            this.cton.VisibleIndex = 5;
            this.cton.Width = 130;
            // 
            // cnocu
            // 
            this.cnocu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnocu.AppearanceCell.Options.UseFont = true;
            this.cnocu.AppearanceCell.Options.UseTextOptions = true;
            this.cnocu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnocu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnocu.AppearanceHeader.Options.UseFont = true;
            this.cnocu.AppearanceHeader.Options.UseTextOptions = true;
            this.cnocu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnocu.Caption = "Nợ Cũ";
            this.cnocu.DisplayFormat.FormatString = "{0:#,##}";
            this.cnocu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu.FieldName = "NoCu";
            this.cnocu.MaxWidth = 130;
            this.cnocu.MinWidth = 120;
            this.cnocu.Name = "cnocu";
            this.cnocu.OptionsColumn.AllowEdit = false;
            this.cnocu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cnocu.OptionsColumn.ReadOnly = true;
            this.cnocu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", "{0:#,#}")});
            this.cnocu.Visible = true;
            this.cnocu.VisibleIndex = 2;
            this.cnocu.Width = 130;
            // 
            // cnomoi
            // 
            this.cnomoi.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnomoi.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceCell.Options.UseFont = true;
            this.cnomoi.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnomoi.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceHeader.Options.UseFont = true;
            this.cnomoi.AppearanceHeader.Options.UseForeColor = true;
            this.cnomoi.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnomoi.Caption = "Nợ Mới";
            this.cnomoi.DisplayFormat.FormatString = "{0:#,##}";
            this.cnomoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi.FieldName = "NoMoi";
            this.cnomoi.MaxWidth = 130;
            this.cnomoi.MinWidth = 120;
            this.cnomoi.Name = "cnomoi";
            this.cnomoi.OptionsColumn.AllowEdit = false;
            this.cnomoi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cnomoi.OptionsColumn.ReadOnly = true;
            this.cnomoi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", "{0:#,#}")});
            this.cnomoi.Visible = true;
            this.cnomoi.VisibleIndex = 1;
            this.cnomoi.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Ghi Chú";
            this.gridColumn5.FieldName = "GhiChu";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 73;
            // 
            // ctongno
            // 
            this.ctongno.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongno.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceCell.Options.UseFont = true;
            this.ctongno.AppearanceCell.Options.UseForeColor = true;
            this.ctongno.AppearanceCell.Options.UseTextOptions = true;
            this.ctongno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongno.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongno.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceHeader.Options.UseFont = true;
            this.ctongno.AppearanceHeader.Options.UseForeColor = true;
            this.ctongno.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongno.Caption = "Tổng Nợ";
            this.ctongno.DisplayFormat.FormatString = "{0:#,##}";
            this.ctongno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctongno.FieldName = "TongNo";
            this.ctongno.MaxWidth = 130;
            this.ctongno.MinWidth = 120;
            this.ctongno.Name = "ctongno";
            this.ctongno.OptionsColumn.AllowEdit = false;
            this.ctongno.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongno.OptionsColumn.ReadOnly = true;
            this.ctongno.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", "{0:#,#}")});
            this.ctongno.Visible = true;
            this.ctongno.VisibleIndex = 3;
            this.ctongno.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Vuot Han muc";
            this.gridColumn3.FieldName = "VuotHanMuc";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1047, 498);
            this.panelControl1.TabIndex = 9;
            // 
            // TraNo_CongNo_SoThuKet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 498);
            this.Controls.Add(this.panelControl1);
            this.Name = "TraNo_CongNo_SoThuKet";
            this.Text = "Trả nợ Két";
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid control whose DataSource data() replaces on every reload; gv_daluu is its main
        /// view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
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
