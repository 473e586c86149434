namespace SOLMEREN.BaoCao
{
    partial class BaoCao_SoBaoCao_Si_Bien
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_SoBaoCao_Si_Bien));
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_ket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtngay = new System.Windows.Forms.DateTimePicker();
            this.Look_tenlai = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtthuonglai = new DevExpress.XtraEditors.TextEdit();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_inso1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_none = new DevExpress.XtraEditors.SimpleButton();
            this.btn_sua = new DevExpress.XtraEditors.SimpleButton();
            this.btn_all = new DevExpress.XtraEditors.SimpleButton();
            this.check_ngay = new DevExpress.XtraEditors.CheckEdit();
            this.check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            this.check_kytu_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            this.btn_in = new DevExpress.XtraEditors.SimpleButton();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_pdf = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenlai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthuonglai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu_thuonglai.Properties)).BeginInit();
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
            this.gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.look_loaica_daluu,
            this.look_khachhang_daluu,
            this.look_thuonglai_daluu});
            this.gc_daluu.Size = new System.Drawing.Size(2444, 969);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Underline);
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 100;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.clum_sl,
            this.clum_Gia,
            this.clum_thanhtien,
            this.clum_sot,
            this.clum_ket,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn27,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn3});
            this.gv_daluu.DetailHeight = 781;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupCount = 1;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, " Tổng Lượng : {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " Tổng Tiền : {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsEditForm.PopupEditFormWidth = 1733;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 56;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.gridColumn1.MaxWidth = 433;
            this.gridColumn1.MinWidth = 433;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_KhachHang_Name", "TỔNG CỘNG")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 433;
            // 
            // look_khachhang_daluu
            // 
            this.look_khachhang_daluu.AutoHeight = false;
            this.look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_khachhang_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            this.look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_khachhang_daluu.DisplayMember = "Name";
            this.look_khachhang_daluu.DropDownRows = 20;
            this.look_khachhang_daluu.EditValueChangedDelay = 10;
            this.look_khachhang_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_khachhang_daluu.Name = "look_khachhang_daluu";
            this.look_khachhang_daluu.NullText = "";
            this.look_khachhang_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_khachhang_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_khachhang_daluu.ValueMember = "Name";
            // 
            // clum_sl
            // 
            this.clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sl.AppearanceCell.Options.UseFont = true;
            this.clum_sl.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sl.AppearanceHeader.Options.UseFont = true;
            this.clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_sl.Caption = "Số Lượng";
            this.clum_sl.DisplayFormat.FormatString = "{0:N1}";
            this.clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_sl.FieldName = "SL";
            this.clum_sl.MaxWidth = 217;
            this.clum_sl.MinWidth = 217;
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)")});
            this.clum_sl.Visible = true;
            this.clum_sl.VisibleIndex = 3;
            this.clum_sl.Width = 217;
            // 
            // clum_Gia
            // 
            this.clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_Gia.AppearanceCell.Options.UseFont = true;
            this.clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_Gia.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_Gia.AppearanceHeader.Options.UseFont = true;
            this.clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_Gia.Caption = "Đơn Giá";
            this.clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            this.clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_Gia.FieldName = "Gia";
            this.clum_Gia.MaxWidth = 260;
            this.clum_Gia.MinWidth = 238;
            this.clum_Gia.Name = "clum_Gia";
            this.clum_Gia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia", "Gia BQ : {0:N0} ")});
            this.clum_Gia.Visible = true;
            this.clum_Gia.VisibleIndex = 5;
            this.clum_Gia.Width = 238;
            // 
            // clum_thanhtien
            // 
            this.clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_thanhtien.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_thanhtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_thanhtien.Caption = "Thành tiền";
            this.clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtien.FieldName = "ThanhTien";
            this.clum_thanhtien.MaxWidth = 238;
            this.clum_thanhtien.MinWidth = 238;
            this.clum_thanhtien.Name = "clum_thanhtien";
            this.clum_thanhtien.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_thanhtien.OptionsColumn.ReadOnly = true;
            this.clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)")});
            this.clum_thanhtien.Visible = true;
            this.clum_thanhtien.VisibleIndex = 6;
            this.clum_thanhtien.Width = 238;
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
            this.clum_sot.Caption = "Sọt";
            this.clum_sot.FieldName = "Sot";
            this.clum_sot.MaxWidth = 76;
            this.clum_sot.MinWidth = 76;
            this.clum_sot.Name = "clum_sot";
            this.clum_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)")});
            this.clum_sot.Width = 76;
            // 
            // clum_ket
            // 
            this.clum_ket.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_ket.AppearanceCell.Options.UseFont = true;
            this.clum_ket.AppearanceCell.Options.UseTextOptions = true;
            this.clum_ket.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_ket.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_ket.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_ket.AppearanceHeader.Options.UseFont = true;
            this.clum_ket.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_ket.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_ket.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_ket.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.clum_ket.Caption = "Két";
            this.clum_ket.FieldName = "Ket";
            this.clum_ket.MaxWidth = 76;
            this.clum_ket.MinWidth = 76;
            this.clum_ket.Name = "clum_ket";
            this.clum_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:N0} (Két)")});
            this.clum_ket.Width = 76;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn8.Caption = "Thương lái ";
            this.gridColumn8.ColumnEdit = this.look_thuonglai_daluu;
            this.gridColumn8.FieldName = "Tbl_NCC_Name";
            this.gridColumn8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn8.MinWidth = 260;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 351;
            // 
            // look_thuonglai_daluu
            // 
            this.look_thuonglai_daluu.AutoHeight = false;
            this.look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            this.look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_thuonglai_daluu.DisplayMember = "Name";
            this.look_thuonglai_daluu.DropDownRows = 20;
            this.look_thuonglai_daluu.EditValueChangedDelay = 10;
            this.look_thuonglai_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            this.look_thuonglai_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_thuonglai_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_thuonglai_daluu.ValueMember = "Name";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Group TL ";
            this.gridColumn10.FieldName = "Tbl_NCC_Name";
            this.gridColumn10.MinWidth = 43;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn10.Width = 162;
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
            this.gridColumn27.MaxWidth = 65;
            this.gridColumn27.MinWidth = 65;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 65;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Giá";
            this.gridColumn5.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "Gia";
            this.gridColumn5.MinWidth = 43;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn5.Width = 162;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Loại Cá";
            this.gridColumn4.ColumnEdit = this.look_loaica_daluu;
            this.gridColumn4.FieldName = "CA_View";
            this.gridColumn4.MinWidth = 43;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 162;
            // 
            // look_loaica_daluu
            // 
            this.look_loaica_daluu.AutoHeight = false;
            this.look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            this.look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_loaica_daluu.DisplayMember = "Name";
            this.look_loaica_daluu.DropDownRows = 20;
            this.look_loaica_daluu.EditValueChangedDelay = 10;
            this.look_loaica_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_loaica_daluu.Name = "look_loaica_daluu";
            this.look_loaica_daluu.NullText = "";
            this.look_loaica_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.look_loaica_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_loaica_daluu.ValueMember = "Name";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Két";
            this.gridColumn3.FieldName = "Ket";
            this.gridColumn3.MaxWidth = 152;
            this.gridColumn3.MinWidth = 152;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 152;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_pdf);
            this.panelControl2.Controls.Add(this.txtngay);
            this.panelControl2.Controls.Add(this.Look_tenlai);
            this.panelControl2.Controls.Add(this.txtthuonglai);
            this.panelControl2.Controls.Add(this.btn_del);
            this.panelControl2.Controls.Add(this.btn_inso1);
            this.panelControl2.Controls.Add(this.btn_none);
            this.panelControl2.Controls.Add(this.btn_sua);
            this.panelControl2.Controls.Add(this.btn_all);
            this.panelControl2.Controls.Add(this.check_ngay);
            this.panelControl2.Controls.Add(this.check_ten_thuonglai);
            this.panelControl2.Controls.Add(this.check_kytu_thuonglai);
            this.panelControl2.Controls.Add(this.btn_in);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 975);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(2450, 107);
            this.panelControl2.TabIndex = 8;
            // 
            // txtngay
            // 
            this.txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay.Location = new System.Drawing.Point(11, 20);
            this.txtngay.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(240, 46);
            this.txtngay.TabIndex = 26;
            // 
            // Look_tenlai
            // 
            this.Look_tenlai.EditValue = "";
            this.Look_tenlai.Location = new System.Drawing.Point(321, 20);
            this.Look_tenlai.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Look_tenlai.Name = "Look_tenlai";
            this.Look_tenlai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Look_tenlai.Properties.Appearance.Options.UseFont = true;
            this.Look_tenlai.Properties.Appearance.Options.UseTextOptions = true;
            this.Look_tenlai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Look_tenlai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Look_tenlai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Look_tenlai.Properties.DisplayMember = "Name";
            this.Look_tenlai.Properties.NullValuePrompt = "Tên Lái";
            this.Look_tenlai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Look_tenlai.Properties.ValueMember = "ID";
            this.Look_tenlai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Look_tenlai.Size = new System.Drawing.Size(375, 56);
            this.Look_tenlai.TabIndex = 11;
            // 
            // txtthuonglai
            // 
            this.txtthuonglai.EditValue = "";
            this.txtthuonglai.Location = new System.Drawing.Point(765, 22);
            this.txtthuonglai.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.txtthuonglai.Name = "txtthuonglai";
            this.txtthuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtthuonglai.Properties.Appearance.Options.UseFont = true;
            this.txtthuonglai.Properties.Appearance.Options.UseTextOptions = true;
            this.txtthuonglai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtthuonglai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtthuonglai.Properties.NullValuePrompt = "Thương Lái";
            this.txtthuonglai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtthuonglai.Size = new System.Drawing.Size(241, 56);
            this.txtthuonglai.TabIndex = 10;
            // 
            // btn_del
            // 
            this.btn_del.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_del.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_del.Appearance.Options.UseFont = true;
            this.btn_del.Appearance.Options.UseForeColor = true;
            this.btn_del.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.ImageOptions.Image")));
            this.btn_del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_del.Location = new System.Drawing.Point(2281, 19);
            this.btn_del.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_del.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_del.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(150, 50);
            this.btn_del.TabIndex = 11;
            this.btn_del.Text = "Xóa ";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click_1);
            // 
            // btn_inso1
            // 
            this.btn_inso1.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_inso1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_inso1.Appearance.Options.UseFont = true;
            this.btn_inso1.Appearance.Options.UseForeColor = true;
            this.btn_inso1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_inso1.ImageOptions.Image")));
            this.btn_inso1.Location = new System.Drawing.Point(1473, 24);
            this.btn_inso1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_inso1.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_inso1.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_inso1.Name = "btn_inso1";
            this.btn_inso1.Size = new System.Drawing.Size(150, 50);
            this.btn_inso1.TabIndex = 11;
            this.btn_inso1.Text = "In chi tiết";
            // 
            // btn_none
            // 
            this.btn_none.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_none.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_none.Appearance.Options.UseFont = true;
            this.btn_none.Appearance.Options.UseForeColor = true;
            this.btn_none.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_none.ImageOptions.Image")));
            this.btn_none.Location = new System.Drawing.Point(2119, 20);
            this.btn_none.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_none.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_none.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_none.Name = "btn_none";
            this.btn_none.Size = new System.Drawing.Size(150, 50);
            this.btn_none.TabIndex = 10;
            this.btn_none.Text = "Bỏ Chọn";
            // 
            // btn_sua
            // 
            this.btn_sua.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_sua.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_sua.Appearance.Options.UseFont = true;
            this.btn_sua.Appearance.Options.UseForeColor = true;
            this.btn_sua.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_sua.ImageOptions.Image")));
            this.btn_sua.Location = new System.Drawing.Point(1795, 21);
            this.btn_sua.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_sua.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_sua.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_sua.Name = "btn_sua";
            this.btn_sua.Size = new System.Drawing.Size(150, 50);
            this.btn_sua.TabIndex = 10;
            this.btn_sua.Text = " sửa\r\n";
            // 
            // btn_all
            // 
            this.btn_all.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_all.Appearance.Options.UseFont = true;
            this.btn_all.Appearance.Options.UseForeColor = true;
            this.btn_all.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_all.ImageOptions.Image")));
            this.btn_all.Location = new System.Drawing.Point(1957, 20);
            this.btn_all.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_all.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_all.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_all.Name = "btn_all";
            this.btn_all.Size = new System.Drawing.Size(150, 50);
            this.btn_all.TabIndex = 4;
            this.btn_all.Text = "Chọn Tất";
            // 
            // check_ngay
            // 
            this.check_ngay.Location = new System.Drawing.Point(266, 27);
            this.check_ngay.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.check_ngay.Name = "check_ngay";
            this.check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.check_ngay.Properties.Appearance.Options.UseFont = true;
            this.check_ngay.Properties.Caption = "";
            this.check_ngay.Size = new System.Drawing.Size(48, 38);
            this.check_ngay.TabIndex = 25;
            // 
            // check_ten_thuonglai
            // 
            this.check_ten_thuonglai.Location = new System.Drawing.Point(706, 27);
            this.check_ten_thuonglai.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.check_ten_thuonglai.Name = "check_ten_thuonglai";
            this.check_ten_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            this.check_ten_thuonglai.Properties.Caption = "";
            this.check_ten_thuonglai.Size = new System.Drawing.Size(46, 38);
            this.check_ten_thuonglai.TabIndex = 22;
            // 
            // check_kytu_thuonglai
            // 
            this.check_kytu_thuonglai.Location = new System.Drawing.Point(1021, 36);
            this.check_kytu_thuonglai.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.check_kytu_thuonglai.Name = "check_kytu_thuonglai";
            this.check_kytu_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.check_kytu_thuonglai.Properties.Appearance.Options.UseFont = true;
            this.check_kytu_thuonglai.Properties.Caption = "";
            this.check_kytu_thuonglai.Size = new System.Drawing.Size(39, 38);
            this.check_kytu_thuonglai.TabIndex = 24;
            // 
            // btn_in
            // 
            this.btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_in.Appearance.Options.UseFont = true;
            this.btn_in.Appearance.Options.UseForeColor = true;
            this.btn_in.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_in.ImageOptions.Image")));
            this.btn_in.Location = new System.Drawing.Point(1311, 25);
            this.btn_in.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_in.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_in.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(150, 50);
            this.btn_in.TabIndex = 10;
            this.btn_in.Text = "In Sổ";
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
            this.btn_load.Location = new System.Drawing.Point(1150, 25);
            this.btn_load.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(149, 48);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            this.btn_load.Click += new System.EventHandler(this.btn_load_Click_1);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2450, 975);
            this.panelControl1.TabIndex = 9;
            // 
            // btn_pdf
            // 
            this.btn_pdf.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.btn_pdf.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_pdf.Appearance.Options.UseFont = true;
            this.btn_pdf.Appearance.Options.UseForeColor = true;
            this.btn_pdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_pdf.ImageOptions.Image")));
            this.btn_pdf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_pdf.Location = new System.Drawing.Point(1634, 23);
            this.btn_pdf.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_pdf.MaximumSize = new System.Drawing.Size(150, 0);
            this.btn_pdf.MinimumSize = new System.Drawing.Size(0, 50);
            this.btn_pdf.Name = "btn_pdf";
            this.btn_pdf.Size = new System.Drawing.Size(150, 50);
            this.btn_pdf.TabIndex = 27;
            this.btn_pdf.Text = "xuất PDF";
            this.btn_pdf.Click += new System.EventHandler(this.btn_pdf_Click);
            // 
            // BaoCao_SoBaoCao_Si_Bien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "BaoCao_SoBaoCao_Si_Bien";
            this.Size = new System.Drawing.Size(2450, 1082);
            this.Load += new System.EventHandler(this.BaoCao_ToaSi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenlai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthuonglai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu_thuonglai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarGroup group;
        private GiaoDich.NhapSi_Class _NhapSi_Class = new GiaoDich.NhapSi_Class();
        private System.Windows.Forms.Label Thongkesoluong = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label thongketien = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label ThongkeGiaBQ = new System.Windows.Forms.Label();
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        private DevExpress.XtraGrid.Columns.GridColumn clum_Gia;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sot;
        private DevExpress.XtraGrid.Columns.GridColumn clum_ket;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.SimpleButton btn_all;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit check_ten_thuonglai;
        private DevExpress.XtraEditors.CheckEdit check_kytu_thuonglai;
        private DevExpress.XtraEditors.CheckEdit check_ngay;
        private DevExpress.XtraEditors.TextEdit txtthuonglai;
        private DevExpress.XtraEditors.SimpleButton btn_none;
        private DevExpress.XtraEditors.SimpleButton btn_sua;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btn_inso1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit Look_tenlai;
        private DevExpress.XtraEditors.SimpleButton btn_pdf;
    }
}
