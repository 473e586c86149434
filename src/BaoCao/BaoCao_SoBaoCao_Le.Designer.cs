namespace SOLMEREN.BaoCao
{
    partial class BaoCao_SoBaoCao_Le
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_SoBaoCao_Le));
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.link_kh = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.link_tongluong = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtngay = new System.Windows.Forms.DateTimePicker();
            this.Look_tenlai = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lool_nhomLai = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_sua = new DevExpress.XtraEditors.SimpleButton();
            this.btn_inso1 = new DevExpress.XtraEditors.SimpleButton();
            this.check_nhom_lai = new DevExpress.XtraEditors.CheckEdit();
            this.check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_in = new DevExpress.XtraEditors.SimpleButton();
            this.check_ngay = new DevExpress.XtraEditors.CheckEdit();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_tongluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenlai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lool_nhomLai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nhom_lai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.gc_daluu.Location = new System.Drawing.Point(3, 3);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.look_loaica_daluu,
            this.look_khachhang_daluu,
            this.look_thuonglai_daluu,
            this.link_kh,
            this.link_tongluong});
            this.gc_daluu.Size = new System.Drawing.Size(1878, 861);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 79;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.clum_sl,
            this.clum_Gia,
            this.clum_thanhtien,
            this.gridColumn10,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gv_daluu.DetailHeight = 619;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupCount = 1;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sum_SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sum_ThanhTien", null, " {0:#,#} vnđ"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Max, "Sum_TongTienMat", null, "   Tiền mặt  : {0:#,#} vnđ"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Max, "Sum_TongTienNo", null, "  Nợ  : {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsEditForm.PopupEditFormWidth = 1142;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 44;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.ColumnEdit = this.link_kh;
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.MinWidth = 32;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_KhachHang_Name", "TỔNG CỘNG")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 390;
            // 
            // link_kh
            // 
            this.link_kh.AutoHeight = false;
            this.link_kh.Name = "link_kh";
            // 
            // clum_sl
            // 
            this.clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_sl.AppearanceCell.Options.UseFont = true;
            this.clum_sl.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_sl.AppearanceHeader.Options.UseFont = true;
            this.clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.clum_sl.Caption = "Số Lượng";
            this.clum_sl.DisplayFormat.FormatString = "{0:N1}";
            this.clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_sl.FieldName = "Sum_SL";
            this.clum_sl.MaxWidth = 250;
            this.clum_sl.MinWidth = 250;
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sum_SL", "{0:N1} (kg)")});
            this.clum_sl.Visible = true;
            this.clum_sl.VisibleIndex = 3;
            this.clum_sl.Width = 250;
            // 
            // clum_Gia
            // 
            this.clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_Gia.AppearanceCell.Options.UseFont = true;
            this.clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_Gia.AppearanceHeader.Options.UseFont = true;
            this.clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.clum_Gia.Caption = "Đơn Giá";
            this.clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            this.clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_Gia.FieldName = "Gia_1";
            this.clum_Gia.MaxWidth = 282;
            this.clum_Gia.MinWidth = 282;
            this.clum_Gia.Name = "clum_Gia";
            this.clum_Gia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia_1", "Gia BQ : {0:N0} ")});
            this.clum_Gia.Visible = true;
            this.clum_Gia.VisibleIndex = 4;
            this.clum_Gia.Width = 282;
            // 
            // clum_thanhtien
            // 
            this.clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtien.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.clum_thanhtien.Caption = "Thành tiền";
            this.clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtien.FieldName = "Sum_ThanhTien";
            this.clum_thanhtien.MaxWidth = 332;
            this.clum_thanhtien.MinWidth = 332;
            this.clum_thanhtien.Name = "clum_thanhtien";
            this.clum_thanhtien.OptionsColumn.AllowEdit = false;
            this.clum_thanhtien.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clum_thanhtien.OptionsColumn.ReadOnly = true;
            this.clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sum_ThanhTien", "{0:#,#} (vnđ)")});
            this.clum_thanhtien.Visible = true;
            this.clum_thanhtien.VisibleIndex = 5;
            this.clum_thanhtien.Width = 332;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Thương lái";
            this.gridColumn10.FieldName = "Tbl_NCC_Name";
            this.gridColumn10.MinWidth = 32;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn10.Width = 124;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Loại Cá";
            this.gridColumn3.ColumnEdit = this.look_loaica_daluu;
            this.gridColumn3.FieldName = "CA_View";
            this.gridColumn3.MinWidth = 282;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 282;
            // 
            // look_loaica_daluu
            // 
            this.look_loaica_daluu.AutoHeight = false;
            this.look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 28, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_loaica_daluu.DisplayMember = "Name";
            this.look_loaica_daluu.Name = "look_loaica_daluu";
            this.look_loaica_daluu.ValueMember = "Name";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Thương Lái";
            this.gridColumn4.ColumnEdit = this.look_thuonglai_daluu;
            this.gridColumn4.FieldName = "Tbl_NCC_Name";
            this.gridColumn4.MaxWidth = 332;
            this.gridColumn4.MinWidth = 332;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 368;
            // 
            // look_thuonglai_daluu
            // 
            this.look_thuonglai_daluu.AutoHeight = false;
            this.look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 28, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_thuonglai_daluu.DisplayMember = "Name";
            this.look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            this.look_thuonglai_daluu.ValueMember = "Name";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "X";
            this.gridColumn2.FieldName = "Select";
            this.gridColumn2.MinWidth = 36;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 124;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ID";
            this.gridColumn5.FieldName = "ID";
            this.gridColumn5.MinWidth = 35;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 131;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "Toa_ID";
            this.gridColumn6.MinWidth = 35;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 131;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "_SoHD_LE";
            this.gridColumn7.MinWidth = 35;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Width = 131;
            // 
            // look_khachhang_daluu
            // 
            this.look_khachhang_daluu.AutoHeight = false;
            this.look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 28, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_khachhang_daluu.DisplayMember = "Name";
            this.look_khachhang_daluu.Name = "look_khachhang_daluu";
            this.look_khachhang_daluu.NullText = "Vãng Lai";
            this.look_khachhang_daluu.ValueMember = "ID";
            // 
            // link_tongluong
            // 
            this.link_tongluong.AutoHeight = false;
            this.link_tongluong.Name = "link_tongluong";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtngay);
            this.panelControl2.Controls.Add(this.Look_tenlai);
            this.panelControl2.Controls.Add(this.lool_nhomLai);
            this.panelControl2.Controls.Add(this.btn_sua);
            this.panelControl2.Controls.Add(this.btn_inso1);
            this.panelControl2.Controls.Add(this.check_nhom_lai);
            this.panelControl2.Controls.Add(this.check_ten_thuonglai);
            this.panelControl2.Controls.Add(this.btn_del);
            this.panelControl2.Controls.Add(this.btn_in);
            this.panelControl2.Controls.Add(this.check_ngay);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 867);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(1884, 96);
            this.panelControl2.TabIndex = 8;
            // 
            // txtngay
            // 
            this.txtngay.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay.Location = new System.Drawing.Point(0, 15);
            this.txtngay.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(198, 40);
            this.txtngay.TabIndex = 26;
            // 
            // Look_tenlai
            // 
            this.Look_tenlai.EditValue = "";
            this.Look_tenlai.Location = new System.Drawing.Point(248, 12);
            this.Look_tenlai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Look_tenlai.Name = "Look_tenlai";
            this.Look_tenlai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Look_tenlai.Properties.Appearance.Options.UseFont = true;
            this.Look_tenlai.Properties.Appearance.Options.UseTextOptions = true;
            this.Look_tenlai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Look_tenlai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Look_tenlai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Look_tenlai.Properties.DisplayMember = "Name";
            this.Look_tenlai.Properties.NullValuePrompt = "Tên Lái";
            this.Look_tenlai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Look_tenlai.Properties.ValueMember = "ID";
            this.Look_tenlai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Look_tenlai.Size = new System.Drawing.Size(276, 48);
            this.Look_tenlai.TabIndex = 11;
            // 
            // lool_nhomLai
            // 
            this.lool_nhomLai.EditValue = "";
            this.lool_nhomLai.Location = new System.Drawing.Point(591, 12);
            this.lool_nhomLai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lool_nhomLai.Name = "lool_nhomLai";
            this.lool_nhomLai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lool_nhomLai.Properties.Appearance.Options.UseFont = true;
            this.lool_nhomLai.Properties.Appearance.Options.UseTextOptions = true;
            this.lool_nhomLai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lool_nhomLai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lool_nhomLai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lool_nhomLai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nhóm Lái", 28, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lool_nhomLai.Properties.DisplayMember = "Name";
            this.lool_nhomLai.Properties.NullText = "";
            this.lool_nhomLai.Properties.NullValuePrompt = "Nhóm Lái";
            this.lool_nhomLai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lool_nhomLai.Properties.ValueMember = "ID";
            this.lool_nhomLai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lool_nhomLai.Size = new System.Drawing.Size(270, 48);
            this.lool_nhomLai.TabIndex = 11;
            // 
            // btn_sua
            // 
            this.btn_sua.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_sua.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_sua.Appearance.Options.UseFont = true;
            this.btn_sua.Appearance.Options.UseForeColor = true;
            this.btn_sua.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_sua.ImageOptions.Image")));
            this.btn_sua.Location = new System.Drawing.Point(1398, 15);
            this.btn_sua.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btn_sua.Name = "btn_sua";
            this.btn_sua.Size = new System.Drawing.Size(212, 49);
            this.btn_sua.TabIndex = 10;
            this.btn_sua.Text = "In Sổ Tổng Hợp";
            // 
            // btn_inso1
            // 
            this.btn_inso1.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_inso1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_inso1.Appearance.Options.UseFont = true;
            this.btn_inso1.Appearance.Options.UseForeColor = true;
            this.btn_inso1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_inso1.ImageOptions.Image")));
            this.btn_inso1.Location = new System.Drawing.Point(1214, 15);
            this.btn_inso1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btn_inso1.Name = "btn_inso1";
            this.btn_inso1.Size = new System.Drawing.Size(172, 49);
            this.btn_inso1.TabIndex = 11;
            this.btn_inso1.Text = "In Sổ Chi Tiết";
            // 
            // check_nhom_lai
            // 
            this.check_nhom_lai.Location = new System.Drawing.Point(869, 21);
            this.check_nhom_lai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.check_nhom_lai.Name = "check_nhom_lai";
            this.check_nhom_lai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_nhom_lai.Properties.Appearance.Options.UseFont = true;
            this.check_nhom_lai.Properties.Caption = "";
            this.check_nhom_lai.Size = new System.Drawing.Size(35, 38);
            this.check_nhom_lai.TabIndex = 25;
            // 
            // check_ten_thuonglai
            // 
            this.check_ten_thuonglai.Location = new System.Drawing.Point(532, 20);
            this.check_ten_thuonglai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.check_ten_thuonglai.Name = "check_ten_thuonglai";
            this.check_ten_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            this.check_ten_thuonglai.Properties.Caption = "";
            this.check_ten_thuonglai.Size = new System.Drawing.Size(32, 38);
            this.check_ten_thuonglai.TabIndex = 22;
            // 
            // btn_del
            // 
            this.btn_del.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_del.Appearance.Options.UseFont = true;
            this.btn_del.Appearance.Options.UseForeColor = true;
            this.btn_del.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.ImageOptions.Image")));
            this.btn_del.Location = new System.Drawing.Point(1620, 13);
            this.btn_del.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(130, 49);
            this.btn_del.TabIndex = 10;
            this.btn_del.Text = "Xoá Sổ";
            // 
            // btn_in
            // 
            this.btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_in.Appearance.Options.UseFont = true;
            this.btn_in.Appearance.Options.UseForeColor = true;
            this.btn_in.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_in.ImageOptions.Image")));
            this.btn_in.Location = new System.Drawing.Point(1074, 15);
            this.btn_in.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(130, 49);
            this.btn_in.TabIndex = 10;
            this.btn_in.Text = "In Sổ";
            // 
            // check_ngay
            // 
            this.check_ngay.EditValue = true;
            this.check_ngay.Location = new System.Drawing.Point(206, 22);
            this.check_ngay.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.check_ngay.Name = "check_ngay";
            this.check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ngay.Properties.Appearance.Options.UseFont = true;
            this.check_ngay.Properties.Caption = "";
            this.check_ngay.Size = new System.Drawing.Size(32, 38);
            this.check_ngay.TabIndex = 25;
            // 
            // btn_load
            // 
            this.btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_load.Appearance.Options.UseFont = true;
            this.btn_load.Appearance.Options.UseForeColor = true;
            this.btn_load.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_load.ImageOptions.Image")));
            this.btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btn_load.Location = new System.Drawing.Point(927, 15);
            this.btn_load.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(137, 49);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1884, 867);
            this.panelControl1.TabIndex = 9;
            // 
            // BaoCao_SoBaoCao_Le
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "BaoCao_SoBaoCao_Le";
            this.Size = new System.Drawing.Size(1884, 963);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_tongluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenlai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lool_nhomLai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nhom_lai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        private DevExpress.XtraGrid.Columns.GridColumn clum_Gia;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit check_ten_thuonglai;
        private DevExpress.XtraEditors.CheckEdit check_ngay;
        private DevExpress.XtraEditors.SimpleButton btn_sua;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LookUpEdit lool_nhomLai;
        private DevExpress.XtraEditors.CheckEdit check_nhom_lai;
        private DevExpress.XtraEditors.SimpleButton btn_inso1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit Look_tenlai;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_kh;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_tongluong;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
