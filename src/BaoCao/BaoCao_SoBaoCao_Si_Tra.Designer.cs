namespace SOLMEREN.BaoCao {
    partial class BaoCao_SoBaoCao_Si_Tra {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_SoBaoCao_Si_Tra));
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_sot = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btn_inso1 = new DevExpress.XtraEditors.SimpleButton();
            txtngay = new System.Windows.Forms.DateTimePicker();
            btn_del = new DevExpress.XtraEditors.SimpleButton();
            btn_sua = new DevExpress.XtraEditors.SimpleButton();
            btn_in = new DevExpress.XtraEditors.SimpleButton();
            btn_none = new DevExpress.XtraEditors.SimpleButton();
            check_ngay = new DevExpress.XtraEditors.CheckEdit();
            txtthuonglai = new DevExpress.XtraEditors.TextEdit();
            check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            btn_load = new DevExpress.XtraEditors.SimpleButton();
            check_kytu_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            btn_all = new DevExpress.XtraEditors.SimpleButton();
            Look_tenlai = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)gc_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)check_ngay.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_thuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // gc_daluu
            // 
            gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_daluu.Location = new System.Drawing.Point(2, 2);
            gc_daluu.MainView = gv_daluu;
            gc_daluu.Name = "gc_daluu";
            gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { look_loaica_daluu, look_khachhang_daluu, look_thuonglai_daluu });
            gc_daluu.Size = new System.Drawing.Size(1127, 437);
            gc_daluu.TabIndex = 7;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Underline);
            gv_daluu.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.Appearance.GroupRow.Options.UseForeColor = true;
            gv_daluu.ColumnPanelRowHeight = 45;
            gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { clum_sl, clum_Gia, clum_thanhtien, clum_sot, gridColumn8, gridColumn27, gridColumn4, gridColumn5, gridColumn2, gridColumn3 });
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.GroupCount = 1;
            gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "   Tổng Lượng  {0:N1} Kg"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " Tổng Tiền {0:#,#} vnđ") });
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsView.ShowAutoFilterRow = true;
            gv_daluu.OptionsView.ShowFooter = true;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.RowHeight = 25;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // clum_sl
            // 
            clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_sl.AppearanceCell.Options.UseFont = true;
            clum_sl.AppearanceCell.Options.UseTextOptions = true;
            clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_sl.AppearanceHeader.Options.UseFont = true;
            clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            clum_sl.Caption = "SL";
            clum_sl.DisplayFormat.FormatString = "{0:N1}";
            clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_sl.FieldName = "SL";
            clum_sl.MaxWidth = 140;
            clum_sl.MinWidth = 120;
            clum_sl.Name = "clum_sl";
            clum_sl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)") });
            clum_sl.Visible = true;
            clum_sl.VisibleIndex = 3;
            clum_sl.Width = 120;
            // 
            // clum_Gia
            // 
            clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_Gia.AppearanceCell.Options.UseFont = true;
            clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            clum_Gia.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_Gia.AppearanceHeader.Options.UseFont = true;
            clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_Gia.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_Gia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            clum_Gia.Caption = "Đơn Giá";
            clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_Gia.FieldName = "Gia";
            clum_Gia.MaxWidth = 150;
            clum_Gia.MinWidth = 120;
            clum_Gia.Name = "clum_Gia";
            clum_Gia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia", "Gia BQ : {0:N0} ") });
            clum_Gia.Visible = true;
            clum_Gia.VisibleIndex = 5;
            clum_Gia.Width = 120;
            // 
            // clum_thanhtien
            // 
            clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_thanhtien.AppearanceCell.Options.UseFont = true;
            clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            clum_thanhtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            clum_thanhtien.Caption = "Thành tiền";
            clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_thanhtien.FieldName = "ThanhTien";
            clum_thanhtien.MaxWidth = 150;
            clum_thanhtien.MinWidth = 130;
            clum_thanhtien.Name = "clum_thanhtien";
            clum_thanhtien.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            clum_thanhtien.OptionsColumn.ReadOnly = true;
            clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)") });
            clum_thanhtien.Visible = true;
            clum_thanhtien.VisibleIndex = 6;
            clum_thanhtien.Width = 130;
            // 
            // clum_sot
            // 
            clum_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_sot.AppearanceCell.Options.UseFont = true;
            clum_sot.AppearanceCell.Options.UseTextOptions = true;
            clum_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            clum_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            clum_sot.AppearanceHeader.Options.UseFont = true;
            clum_sot.AppearanceHeader.Options.UseTextOptions = true;
            clum_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            clum_sot.Caption = "Sọt";
            clum_sot.FieldName = "Sot";
            clum_sot.MaxWidth = 80;
            clum_sot.MinWidth = 70;
            clum_sot.Name = "clum_sot";
            clum_sot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            clum_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)") });
            clum_sot.Visible = true;
            clum_sot.VisibleIndex = 4;
            clum_sot.Width = 80;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn8.Caption = "Thương lái ";
            gridColumn8.ColumnEdit = look_thuonglai_daluu;
            gridColumn8.FieldName = "Tbl_NCC_Name";
            gridColumn8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn8.MaxWidth = 250;
            gridColumn8.MinWidth = 150;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 0;
            gridColumn8.Width = 171;
            // 
            // look_thuonglai_daluu
            // 
            look_thuonglai_daluu.AutoHeight = false;
            look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_thuonglai_daluu.DisplayMember = "Name";
            look_thuonglai_daluu.DropDownRows = 20;
            look_thuonglai_daluu.EditValueChangedDelay = 10;
            look_thuonglai_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            look_thuonglai_daluu.NullText = "";
            look_thuonglai_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_thuonglai_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_thuonglai_daluu.ValueMember = "Name";
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn27.AppearanceCell.Options.UseFont = true;
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn27.AppearanceHeader.Options.UseFont = true;
            gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.Caption = "X";
            gridColumn27.FieldName = "Select";
            gridColumn27.MaxWidth = 30;
            gridColumn27.MinWidth = 30;
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 7;
            gridColumn27.Width = 30;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "Khách Hàng";
            gridColumn4.ColumnEdit = look_khachhang_daluu;
            gridColumn4.FieldName = "KH_View";
            gridColumn4.MaxWidth = 250;
            gridColumn4.MinWidth = 170;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn4.OptionsFilter.AllowAutoFilter = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 179;
            // 
            // look_khachhang_daluu
            // 
            look_khachhang_daluu.AutoHeight = false;
            look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_khachhang_daluu.DisplayMember = "Name";
            look_khachhang_daluu.DropDownRows = 20;
            look_khachhang_daluu.EditValueChangedDelay = 10;
            look_khachhang_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_khachhang_daluu.Name = "look_khachhang_daluu";
            look_khachhang_daluu.NullText = "";
            look_khachhang_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_khachhang_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_khachhang_daluu.ValueMember = "Name";
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "Loại Cá";
            gridColumn5.ColumnEdit = look_loaica_daluu;
            gridColumn5.FieldName = "Tbl_Hang_Name";
            gridColumn5.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_Hang_Name", "TỔNG CỘNG") });
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 2;
            gridColumn5.Width = 96;
            // 
            // look_loaica_daluu
            // 
            look_loaica_daluu.AutoHeight = false;
            look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_loaica_daluu.DisplayMember = "Name";
            look_loaica_daluu.DropDownRows = 20;
            look_loaica_daluu.EditValueChangedDelay = 10;
            look_loaica_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_loaica_daluu.Name = "look_loaica_daluu";
            look_loaica_daluu.NullText = "";
            look_loaica_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_loaica_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_loaica_daluu.ValueMember = "Name";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "T.Lái";
            gridColumn2.FieldName = "TL_View";
            gridColumn2.MaxWidth = 180;
            gridColumn2.MinWidth = 150;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Group TL";
            gridColumn3.FieldName = "Tbl_NCC_Name";
            gridColumn3.Name = "gridColumn3";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(txtngay);
            panelControl2.Controls.Add(Look_tenlai);
            panelControl2.Controls.Add(txtthuonglai);
            panelControl2.Controls.Add(btn_del);
            panelControl2.Controls.Add(btn_inso1);
            panelControl2.Controls.Add(btn_none);
            panelControl2.Controls.Add(btn_sua);
            panelControl2.Controls.Add(btn_all);
            panelControl2.Controls.Add(check_ngay);
            panelControl2.Controls.Add(check_ten_thuonglai);
            panelControl2.Controls.Add(check_kytu_thuonglai);
            panelControl2.Controls.Add(btn_in);
            panelControl2.Controls.Add(btn_load);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 441);
            panelControl2.Name = "panelControl2";
            panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panelControl2.Size = new System.Drawing.Size(1131, 44);
            panelControl2.TabIndex = 8;
            // 
            // btn_inso1
            // 
            btn_inso1.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_inso1.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_inso1.Appearance.Options.UseFont = true;
            btn_inso1.Appearance.Options.UseForeColor = true;
            btn_inso1.ImageOptions.Image = resources.GetObject("btn_inso1.ImageOptions.Image") as System.Drawing.Image;
            btn_inso1.Location = new System.Drawing.Point(970, 7);
            btn_inso1.Name = "btn_inso1";
            btn_inso1.Size = new System.Drawing.Size(127, 28);
            btn_inso1.TabIndex = 11;
            btn_inso1.Text = "In báo cáo chi tiết";
            // 
            // txtngay
            // 
            txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtngay.Location = new System.Drawing.Point(5, 7);
            txtngay.Name = "txtngay";
            txtngay.Size = new System.Drawing.Size(101, 25);
            txtngay.TabIndex = 26;
            // 
            // btn_del
            // 
            btn_del.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_del.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_del.Appearance.Options.UseFont = true;
            btn_del.Appearance.Options.UseForeColor = true;
            btn_del.ImageOptions.Image = resources.GetObject("btn_del.ImageOptions.Image") as System.Drawing.Image;
            btn_del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn_del.Location = new System.Drawing.Point(680, 7);
            btn_del.Name = "btn_del";
            btn_del.Size = new System.Drawing.Size(58, 28);
            btn_del.TabIndex = 11;
            btn_del.Text = "Xóa ";
            // 
            // btn_sua
            // 
            btn_sua.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_sua.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_sua.Appearance.Options.UseFont = true;
            btn_sua.Appearance.Options.UseForeColor = true;
            btn_sua.ImageOptions.Image = resources.GetObject("btn_sua.ImageOptions.Image") as System.Drawing.Image;
            btn_sua.Location = new System.Drawing.Point(740, 7);
            btn_sua.Name = "btn_sua";
            btn_sua.Size = new System.Drawing.Size(90, 28);
            btn_sua.TabIndex = 10;
            btn_sua.Text = "Chỉnh Sữa";
            // 
            // btn_in
            // 
            btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_in.Appearance.Options.UseFont = true;
            btn_in.Appearance.Options.UseForeColor = true;
            btn_in.ImageOptions.Image = resources.GetObject("btn_in.ImageOptions.Image") as System.Drawing.Image;
            btn_in.Location = new System.Drawing.Point(834, 7);
            btn_in.Name = "btn_in";
            btn_in.Size = new System.Drawing.Size(132, 28);
            btn_in.TabIndex = 10;
            btn_in.Text = "In báo cáo tổng hợp";
            // 
            // btn_none
            // 
            btn_none.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_none.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_none.Appearance.Options.UseFont = true;
            btn_none.Appearance.Options.UseForeColor = true;
            btn_none.ImageOptions.Image = resources.GetObject("btn_none.ImageOptions.Image") as System.Drawing.Image;
            btn_none.Location = new System.Drawing.Point(593, 7);
            btn_none.Name = "btn_none";
            btn_none.Size = new System.Drawing.Size(84, 28);
            btn_none.TabIndex = 10;
            btn_none.Text = "Bỏ Chọn";
            // 
            // check_ngay
            // 
            check_ngay.Location = new System.Drawing.Point(111, 9);
            check_ngay.Name = "check_ngay";
            check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            check_ngay.Properties.Appearance.Options.UseFont = true;
            check_ngay.Properties.Caption = "";
            check_ngay.Size = new System.Drawing.Size(22, 20);
            check_ngay.TabIndex = 25;
            // 
            // txtthuonglai
            // 
            txtthuonglai.EditValue = "";
            txtthuonglai.Location = new System.Drawing.Point(308, 8);
            txtthuonglai.Name = "txtthuonglai";
            txtthuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            txtthuonglai.Properties.Appearance.Options.UseFont = true;
            txtthuonglai.Properties.Appearance.Options.UseTextOptions = true;
            txtthuonglai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtthuonglai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            txtthuonglai.Properties.NullValuePrompt = "Ký Tự Tên Lái";
            txtthuonglai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtthuonglai.Size = new System.Drawing.Size(95, 26);
            txtthuonglai.TabIndex = 10;
            // 
            // check_ten_thuonglai
            // 
            check_ten_thuonglai.Location = new System.Drawing.Point(284, 11);
            check_ten_thuonglai.Name = "check_ten_thuonglai";
            check_ten_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            check_ten_thuonglai.Properties.Caption = "";
            check_ten_thuonglai.Size = new System.Drawing.Size(21, 20);
            check_ten_thuonglai.TabIndex = 22;
            // 
            // btn_load
            // 
            btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_load.Appearance.Options.UseFont = true;
            btn_load.Appearance.Options.UseForeColor = true;
            btn_load.ImageOptions.Image = resources.GetObject("btn_load.ImageOptions.Image") as System.Drawing.Image;
            btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            btn_load.Location = new System.Drawing.Point(434, 7);
            btn_load.Name = "btn_load";
            btn_load.Size = new System.Drawing.Size(71, 28);
            btn_load.TabIndex = 6;
            btn_load.Text = "Lọc";
            // 
            // check_kytu_thuonglai
            // 
            check_kytu_thuonglai.Location = new System.Drawing.Point(407, 11);
            check_kytu_thuonglai.Name = "check_kytu_thuonglai";
            check_kytu_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            check_kytu_thuonglai.Properties.Appearance.Options.UseFont = true;
            check_kytu_thuonglai.Properties.Caption = "";
            check_kytu_thuonglai.Size = new System.Drawing.Size(21, 20);
            check_kytu_thuonglai.TabIndex = 24;
            // 
            // btn_all
            // 
            btn_all.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            btn_all.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_all.Appearance.Options.UseFont = true;
            btn_all.Appearance.Options.UseForeColor = true;
            btn_all.ImageOptions.Image = resources.GetObject("btn_all.ImageOptions.Image") as System.Drawing.Image;
            btn_all.Location = new System.Drawing.Point(507, 7);
            btn_all.Name = "btn_all";
            btn_all.Size = new System.Drawing.Size(84, 28);
            btn_all.TabIndex = 4;
            btn_all.Text = "Chọn Tất";
            // 
            // Look_tenlai
            // 
            Look_tenlai.EditValue = "";
            Look_tenlai.Location = new System.Drawing.Point(136, 8);
            Look_tenlai.Name = "Look_tenlai";
            Look_tenlai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            Look_tenlai.Properties.Appearance.Options.UseFont = true;
            Look_tenlai.Properties.Appearance.Options.UseTextOptions = true;
            Look_tenlai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Look_tenlai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            Look_tenlai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            Look_tenlai.Properties.DisplayMember = "Name";
            Look_tenlai.Properties.NullValuePrompt = "Tên Lái";
            Look_tenlai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Look_tenlai.Properties.ValueMember = "ID";
            Look_tenlai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Look_tenlai.Size = new System.Drawing.Size(146, 26);
            Look_tenlai.TabIndex = 11;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gc_daluu);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1131, 441);
            panelControl1.TabIndex = 9;
            // 
            // BaoCao_SoBaoCao_Si_Tra
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Name = "BaoCao_SoBaoCao_Si_Tra";
            Size = new System.Drawing.Size(1131, 485);
            Load += BaoCao_ToaSi_Load;
            ((System.ComponentModel.ISupportInitialize)gc_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)check_ngay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_thuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        private DevExpress.XtraGrid.Columns.GridColumn clum_Gia;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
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
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btn_inso1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit Look_tenlai;
    }
}
