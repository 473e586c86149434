/*
 * Shows the rows of the DuLieu.BaoCao_SoBaoCao_Si_Bien table in an editable grid, and writes each
 * committed cell edit back through a NhapSi stored procedure call. Marked rows can be deleted
 * through NhapSi_Xoa. On Load, data() binds the grid and three lookup lists of names; the edit
 * handler needs those lists to turn the names held in a row into the IDs it sends. Rows are marked
 * through the Select checkbox column, the select-all and clear buttons, or the matching shortcuts,
 * and xoa then removes every marked row both in the database and in the local table. Edits are
 * checked against the Sua permission and deletions against the Xoa permission of the logged-in
 * user before anything is sent.
 */
using SOLMEREN.File;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.BaoCao
{
    /// <summary>
    /// The form keeps no data of its own: every read and write goes to tables reached through
    /// DuLieu, and every SQL text goes through _NhapSi_Class.
    /// </summary>
    public class BaoCao_SoBaoCao_Si_Bien_Edit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first, because event_click and the CellValueChanged
        /// subscription use controls it creates; before it those fields are null and subscribing
        /// throws.
        /// </summary>
        public BaoCao_SoBaoCao_Si_Bien_Edit()
        {
            InitializeComponent();
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
        }

        DevExpress.XtraNavBar.NavBarGroup group;
        DevExpress.XtraGrid.GridControl gc_daluu;
        DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        GridColumn gridColumn1;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        GridColumn gridColumn2;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        DevExpress.XtraGrid.Columns.GridColumn clum_Gia;
        DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        DevExpress.XtraGrid.Columns.GridColumn clum_sot;
        DevExpress.XtraGrid.Columns.GridColumn clum_ket;
        GridColumn gridColumn8;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        DevExpress.XtraGrid.Columns.GridColumn stt_daluu;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        /// <summary>
        /// One instance serves both the save call in the edit handler and the per-row delete calls
        /// in xoa; each call to set receives a complete SQL command string.
        /// </summary>
        SOLMEREN.GiaoDich.NhapSi_Class _NhapSi_Class = new SOLMEREN.GiaoDich.NhapSi_Class();
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_all;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Created here rather than in InitializeComponent; its text is refreshed from the STT
        /// column's count summary after loading, after each saved edit and after deletes.
        /// </summary>
        System.Windows.Forms.Label Thongkesrecord = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn_none;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL string literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // Example: the value Ba'Ria becomes Ba''Ria, which SQL reads back as one quote inside
            // the N'...' literal. A null value throws here, so callers pass ToString() results.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Runs after the grid commits a cell value. A change in the Select column only updates the
        /// local mark. Any other column triggers the full save: IDs are refreshed from the lookups,
        /// ThanhTien is recomputed, and the row is sent as one NhapSi call.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Without edit permission for the logged-in user, the pending row edit is cancelled
            // and nothing is saved.
            if (Pow.kiemtra("BaoCao_ToaSi", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper())) 
            {
                // The Select checkbox is only a local marker for deletion and is never sent to the
                // database.
                if (e.Column.FieldName != "Select")
                {
                    DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    string Tbl = e.Column.FieldName;
                    // e.Value is assumed non-null; a cleared cell would throw here.
                    string Value = e.Value.ToString();
                    System.Data.DataRowView NCC_Name = look_thuonglai_daluu.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as System.Data.DataRowView;
                    System.Data.DataRowView KhachHang_Name = look_khachhang_daluu.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as System.Data.DataRowView;
                    System.Data.DataRowView Hang_Name = look_loaica_daluu.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as System.Data.DataRowView;
                    // The grid stores names, not IDs (the lookups use Name as both value and
                    // display member), so the IDs are recovered from each lookup's source row
                    // before saving. A name missing from its lookup list yields null here and
                    // throws.
                    dr["ID_NCC"] = NCC_Name["ID"].ToString().ToUpper();
                    dr["ID_KhachHang"] = KhachHang_Name["ID"].ToString().ToUpper();
                    dr["ID_Hang"] = Hang_Name["ID"].ToString().ToUpper();
                    // The edited value is written after the ID refresh so the saved row carries
                    // both the new cell value and IDs that match the current names.
                    dr[Tbl] = Value;
                    // AcceptChanges commits the row at once, so the table never holds pending
                    // edits; saving relies only on the stored procedure call below.
                    DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    // ThanhTien is always SL times Gia, recomputed after the edited value lands in
                    // the row; e.g. SL 12.5 kg at Gia 80000 gives 1000000. Both must parse as
                    // decimal or this throws.
                    dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia"].ToString());
                    DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    gv_daluu.RefreshData();
                    // Refreshes the record count label from the STT column's count summary.
                    Thongkesrecord.Text = stt_daluu.SummaryText;

                    // The stored procedure takes its arguments by position, so the order of these
                    // values and the count of trailing Nulls must match its parameter list
                    // exactly.
                    string sql = "NhapSi ";
                    sql = sql + "N'" + SqlText(dr["STT"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + SqlText(dr["ID"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + SqlText(dr["ID_Hang"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + SqlText(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + SqlText(dr["ID_NCC"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + SqlText(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                    // The logged-in user's ID, the same value used for the permission check, is
                    // sent with every save.
                    sql = sql + "N'" + SqlText(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                    sql = sql + "N'1',";
                    sql = sql + "N'SI',";
                    // Numeric fields are sent as their ToString text without ToUpper, so the
                    // decimal separator follows the current culture; e.g. SL 12.5 goes out as
                    // N'12.5' where the culture uses a dot.
                    sql = sql + "N'" + SqlText(dr["SL"].ToString()) + "',";
                    sql = sql + "N'" + SqlText(dr["Gia"].ToString()) + "',";
                    sql = sql + "N'" + SqlText(dr["Gia_1"].ToString()) + "',";
                    sql = sql + "N'" + SqlText(dr["Gia_2"].ToString()) + "',";
                    sql = sql + "N'" + SqlText(dr["Sot"].ToString()) + "',";
                    sql = sql + "N'" + SqlText(dr["Ket"].ToString()) + "',";
                    sql = sql + "N'0',";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null";
                    // Runs after the local row is committed, so the grid already shows the new
                    // values when this command is sent.
                    _NhapSi_Class.set(sql);
                }
                else
                {
                    // The Select column holds a bool, so the cast expects the checkbox value. Both
                    // branches write it into the row and commit, so the Select filter in xoa sees
                    // the mark as a committed value.
                    if ((bool)e.Value == true)
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        dr["Select"] = true;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        dr["Select"] = false;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    gv_daluu.RefreshData();
                }
            }
            else
            {
                // Reverts the focused row to its values before the edit, so a user without Sua
                // permission sees the change undone and nothing is sent.
                gv_daluu.CancelUpdateCurrentRow();
            }
        }
        public void excel()
        {
        }
        /// <summary>
        /// Deletes every row whose Select flag is true, after a permission check and a yes/no
        /// confirmation. With no rows marked, the loop does nothing and only the grid and the count
        /// are refreshed.
        /// </summary>
        public void xoa()
        {
            // The delete permission is checked under the same form key as the edit
            // permission.
            if (Pow.kiemtra("BaoCao_ToaSi", "Xoa", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {
                    // Rows are collected into an array first because removing rows from the table
                    // while iterating Rows would skip entries.
                    DataRow[] dr1 = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Select("Select = " + true.ToString());
                    for (int n = 0; n < dr1.Length; n++)
                    {
                        // Each selected row is deleted in the database before it is removed
                        // locally, one call per row; if a call throws, rows already handled stay
                        // deleted.
                        string Select = "NhapSi_Xoa '" + SqlText(dr1[n]["ID"].ToString().ToUpper()) + "'";
                        _NhapSi_Class.set(Select);
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Remove(dr1[n]);
                    }
                    // The refresh runs once after the loop, and the count label is read again so
                    // it reflects the rows that are left.
                    gv_daluu.RefreshData();
                    Thongkesrecord.Text = stt_daluu.SummaryText;
                }
            }
        }
        public void sua()
        {
        }
        /// <summary>
        /// Marks every row, including rows hidden by the auto filter row, so a following delete
        /// also reaches filtered-out rows.
        /// </summary>
        public void chon()
        {
                // AcceptChanges after the loop commits all the flags at once, and RefreshData
                // makes the checkboxes show the new state.
                for (int n = 0; n < DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count; n++)
                {
                    DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[n]["Select"] = true;
                }
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
        }
        /// <summary>
        /// Clears the mark on every row, visible or not.
        /// </summary>
        public void bochon()
        {
                // The same order as chon with false: set every row, commit once, then refresh the
                // view.
                for (int n = 0; n < DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count; n++)
                {
                    DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[n]["Select"] = false;
                }
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                gv_daluu.RefreshData();
        }
        /// <summary>
        /// Called once from the constructor. Calling it again would attach each handler a second
        /// time, so a click would run its action twice; for delete, that means two confirmations.
        /// </summary>
        public void event_click()
        {
            btn_del.Click += new System.EventHandler(this.btn_del_Click);
            btn_all.Click += new System.EventHandler(this.btn_all_Click);
            btn_none.Click += new System.EventHandler(this.btn_none_Click);            
            btn_close.Click += new System.EventHandler(this.btn_close_Click);
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_none_Click(object sender, EventArgs e)
        {
            bochon();
        }
        private void btn_all_Click(object sender, EventArgs e)
        {
            chon();
        }

        /// <summary>
        /// Shift+Delete in ProcessCmdKey reaches the same xoa path, including its permission check
        /// and confirmation.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            xoa();
        }
        /// <summary>
        /// Binds the grid and the three lookup lists to shared datasets; the lookups must be filled
        /// for the ID resolution on edit to work.
        /// </summary>
        public void data()
        {            
            // The grid is bound to this table object itself, so checkbox marks, edits and removals
            // made by this form change that table directly.
            gc_daluu.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0];
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            // These three lists are the tables the edit handler searches by name to recover
            // ID_NCC, ID_Hang and ID_KhachHang; a name missing here makes that lookup fail.
            look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            // Copies the STT column's count summary text, formatted as {0:N0} (Bản Ghi); e.g. 42
            // counted rows give 42 (Bản Ghi).
            Thongkesrecord.Text = stt_daluu.SummaryText;
        }
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so binding happens after
        /// construction, when the form first loads.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            data();
        }
        /// <summary>
        /// Shortcuts: Ctrl+D closes, Ctrl+A selects all, Ctrl+Z deselects all, Shift+Delete deletes
        /// selected rows. The key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // None of these branches returns early, so after Ctrl+D closes the form the base
            // handler still receives the key.
            if (keyData == (Keys.Control | Keys.D))
            {
                this.Close();
            }
            if (keyData == (Keys.Control | Keys.A))
            {
                chon();
            }
            if (keyData == (Keys.Control | Keys.Z))
            {
                bochon();
            }
            // Keys.Delete | Keys.Shift equals the Shift+Delete combination; plain Delete does not
            // match this test.
            if (keyData == (Keys.Delete | Keys.Shift))
            {
                xoa();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in InitializeComponent, so it stays null and only
            // base.Dispose does real work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_SoBaoCao_Si_Bien_Edit));
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_sot = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_ket = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stt_daluu = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btn_all = new DevExpress.XtraEditors.SimpleButton();
            btn_none = new DevExpress.XtraEditors.SimpleButton();
            btn_del = new DevExpress.XtraEditors.SimpleButton();
            btn_close = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)gc_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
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
            gc_daluu.Size = new System.Drawing.Size(1127, 448);
            gc_daluu.TabIndex = 7;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.ColumnPanelRowHeight = 45;
            gv_daluu.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, clum_sl, clum_Gia, clum_thanhtien, clum_sot, clum_ket, gridColumn8, stt_daluu, gridColumn27 });
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ") });
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            gv_daluu.OptionsView.ShowAutoFilterRow = true;
            gv_daluu.OptionsView.ShowFooter = true;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.RowHeight = 25;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(stt_daluu, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn1.Caption = "Khách Hàng";
            gridColumn1.ColumnEdit = look_khachhang_daluu;
            gridColumn1.FieldName = "Tbl_KhachHang_Name";
            gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn1.MaxWidth = 200;
            gridColumn1.MinWidth = 200;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 200;
            // 
            // look_khachhang_daluu
            // 
            look_khachhang_daluu.AutoHeight = false;
            look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_khachhang_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Shift | Keys.Enter);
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
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn2.Caption = "Loại Cá";
            gridColumn2.ColumnEdit = look_loaica_daluu;
            gridColumn2.CustomizationCaption = "ID";
            gridColumn2.FieldName = "Tbl_Hang_Name";
            gridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn2.MaxWidth = 190;
            gridColumn2.MinWidth = 190;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_Hang_Name", "TỔNG CỘNG") });
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 190;
            // 
            // look_loaica_daluu
            // 
            look_loaica_daluu.AutoHeight = false;
            look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Shift | Keys.Enter);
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
            // clum_sl
            // 
            clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_sl.AppearanceCell.Options.UseFont = true;
            clum_sl.AppearanceCell.Options.UseTextOptions = true;
            clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_sl.AppearanceHeader.Options.UseFont = true;
            clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_sl.Caption = "Số Lượng";
            clum_sl.DisplayFormat.FormatString = "{0:N1}";
            clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_sl.FieldName = "SL";
            clum_sl.MaxWidth = 110;
            clum_sl.MinWidth = 110;
            clum_sl.Name = "clum_sl";
            clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)") });
            clum_sl.Visible = true;
            clum_sl.VisibleIndex = 4;
            clum_sl.Width = 110;
            // 
            // clum_Gia
            // 
            clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_Gia.AppearanceCell.Options.UseFont = true;
            clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_Gia.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_Gia.AppearanceHeader.Options.UseFont = true;
            clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_Gia.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_Gia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_Gia.Caption = "Giá";
            clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_Gia.FieldName = "Gia";
            clum_Gia.MaxWidth = 140;
            clum_Gia.MinWidth = 140;
            clum_Gia.Name = "clum_Gia";
            clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia", "Gia BQ : {0:N0} ") });
            clum_Gia.Visible = true;
            clum_Gia.VisibleIndex = 5;
            clum_Gia.Width = 140;
            // 
            // clum_thanhtien
            // 
            clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_thanhtien.AppearanceCell.Options.UseFont = true;
            clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_thanhtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_thanhtien.Caption = "Thành tiền";
            clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_thanhtien.FieldName = "ThanhTien";
            clum_thanhtien.MaxWidth = 160;
            clum_thanhtien.MinWidth = 160;
            clum_thanhtien.Name = "clum_thanhtien";
            clum_thanhtien.OptionsColumn.ReadOnly = true;
            clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)") });
            clum_thanhtien.Visible = true;
            clum_thanhtien.VisibleIndex = 6;
            clum_thanhtien.Width = 160;
            // 
            // clum_sot
            // 
            clum_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_sot.AppearanceCell.Options.UseFont = true;
            clum_sot.AppearanceCell.Options.UseTextOptions = true;
            clum_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_sot.AppearanceHeader.Options.UseFont = true;
            clum_sot.AppearanceHeader.Options.UseTextOptions = true;
            clum_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_sot.Caption = "Sọt";
            clum_sot.FieldName = "Sot";
            clum_sot.MaxWidth = 35;
            clum_sot.MinWidth = 35;
            clum_sot.Name = "clum_sot";
            clum_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)") });
            clum_sot.Width = 35;
            // 
            // clum_ket
            // 
            clum_ket.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_ket.AppearanceCell.Options.UseFont = true;
            clum_ket.AppearanceCell.Options.UseTextOptions = true;
            clum_ket.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_ket.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_ket.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            clum_ket.AppearanceHeader.Options.UseFont = true;
            clum_ket.AppearanceHeader.Options.UseTextOptions = true;
            clum_ket.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_ket.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_ket.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_ket.Caption = "Két";
            clum_ket.FieldName = "Ket";
            clum_ket.MaxWidth = 35;
            clum_ket.MinWidth = 35;
            clum_ket.Name = "clum_ket";
            clum_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:N0} (Két)") });
            clum_ket.Width = 35;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn8.Caption = "Thương lái";
            gridColumn8.ColumnEdit = look_thuonglai_daluu;
            gridColumn8.FieldName = "Tbl_NCC_Name";
            gridColumn8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 108;
            // 
            // look_thuonglai_daluu
            // 
            look_thuonglai_daluu.AutoHeight = false;
            look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Shift | Keys.Enter);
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
            // stt_daluu
            // 
            stt_daluu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            stt_daluu.AppearanceCell.Options.UseFont = true;
            stt_daluu.AppearanceCell.Options.UseTextOptions = true;
            stt_daluu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            stt_daluu.AppearanceHeader.Options.UseFont = true;
            stt_daluu.AppearanceHeader.Options.UseTextOptions = true;
            stt_daluu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stt_daluu.Caption = "STT";
            stt_daluu.FieldName = "STT";
            stt_daluu.MaxWidth = 70;
            stt_daluu.MinWidth = 70;
            stt_daluu.Name = "stt_daluu";
            stt_daluu.OptionsColumn.ReadOnly = true;
            stt_daluu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            stt_daluu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "STT", "{0:N0} (Bản Ghi)") });
            stt_daluu.Visible = true;
            stt_daluu.VisibleIndex = 0;
            stt_daluu.Width = 70;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn27.AppearanceCell.Options.UseFont = true;
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn27.AppearanceHeader.ForeColor = Color.Red;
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
            // panelControl2
            // 
            panelControl2.Controls.Add(btn_all);
            panelControl2.Controls.Add(btn_none);
            panelControl2.Controls.Add(btn_del);
            panelControl2.Controls.Add(btn_close);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 452);
            panelControl2.Name = "panelControl2";
            panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panelControl2.Size = new System.Drawing.Size(1131, 33);
            panelControl2.TabIndex = 8;
            // 
            // btn_all
            // 
            btn_all.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_all.Appearance.ForeColor = Color.Black;
            btn_all.Appearance.Options.UseFont = true;
            btn_all.Appearance.Options.UseForeColor = true;
            btn_all.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_all.ImageOptions.Image");
            btn_all.Location = new System.Drawing.Point(12, 6);
            btn_all.Name = "btn_all";
            btn_all.Size = new System.Drawing.Size(104, 22);
            btn_all.TabIndex = 4;
            btn_all.Text = "Chọn Tất";
            // 
            // btn_none
            // 
            btn_none.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_none.Appearance.ForeColor = Color.Black;
            btn_none.Appearance.Options.UseFont = true;
            btn_none.Appearance.Options.UseForeColor = true;
            btn_none.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_none.ImageOptions.Image");
            btn_none.Location = new System.Drawing.Point(122, 7);
            btn_none.Name = "btn_none";
            btn_none.Size = new System.Drawing.Size(100, 22);
            btn_none.TabIndex = 10;
            btn_none.Text = "Bỏ Chọn";
            // 
            // btn_del
            // 
            btn_del.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_del.Appearance.ForeColor = Color.Black;
            btn_del.Appearance.Options.UseFont = true;
            btn_del.Appearance.Options.UseForeColor = true;
            btn_del.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_del.ImageOptions.Image");
            btn_del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn_del.Location = new System.Drawing.Point(228, 7);
            btn_del.Name = "btn_del";
            btn_del.Size = new System.Drawing.Size(92, 22);
            btn_del.TabIndex = 11;
            btn_del.Text = "Xóa";
            // 
            // btn_close
            // 
            btn_close.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_close.Appearance.ForeColor = Color.Black;
            btn_close.Appearance.Options.UseFont = true;
            btn_close.Appearance.Options.UseForeColor = true;
            btn_close.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_close.ImageOptions.Image");
            btn_close.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn_close.Location = new System.Drawing.Point(326, 7);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(99, 22);
            btn_close.TabIndex = 7;
            btn_close.Text = "Đóng";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gc_daluu);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1131, 452);
            panelControl1.TabIndex = 9;
            // 
            // BaoCao_SoBaoCao_Si_Bien_Edit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1131, 485);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("BaoCao_SoBaoCao_Si_Bien_Edit.IconOptions.Icon");
            Name = "BaoCao_SoBaoCao_Si_Bien_Edit";
            Text = "Chỉnh Sữa ";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += BaoCao_ToaSi_Load;
            ((System.ComponentModel.ISupportInitialize)gc_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
