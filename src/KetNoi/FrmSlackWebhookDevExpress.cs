/*
 * Edits the rows of the SlackWebhookConfig table in a DevExpress grid bound to a DataTable from
 * clsConnect.LoadTable. LoadData rebuilds columns, styling and editors each time it runs, on form
 * load and after every save. Saving first rejects duplicate MaChucNang values, then sends every
 * row through one IF EXISTS update-or-insert statement keyed on Id, and then reloads. Deleting
 * removes the focused row from the database at once and then from the grid, without waiting for
 * Save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace SOLMEREN.KetNoi
{
    public class FrmSlackWebhookDevExpress : XtraForm
    {
        // Khai báo control
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.ComponentModel.IContainer components = null;

        public FrmSlackWebhookDevExpress()
        {
            this.InitializeComponent();
            // Hooked to Load so the query runs only after InitializeComponent has created the
            // grid.
            this.Load += FrmSlackWebhookDevExpress_Load;
        }

        private void FrmSlackWebhookDevExpress_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            clsConnect conn = new clsConnect();
            DataTable dt = conn.LoadTable("SELECT * FROM SlackWebhookConfig ORDER BY Id");
            gridControl1.DataSource = dt;
            // Columns come from the DataTable, so the query result must include Id and IsActive.
            // If a name is missing, Columns[...] returns null and the editor and read-only lines
            // below throw.
            gridView1.PopulateColumns();
            // The empty row at the bottom is how new records are added, and its cells, including
            // Id, start empty.
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.BestFitColumns();

            // Tùy biến: màu nền IsActive
        DevExpress.XtraGrid.StyleFormatCondition condition = new DevExpress.XtraGrid.StyleFormatCondition();
		condition.Column = gridView1.Columns["IsActive"];
		condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
		condition.Value1 = false;
		condition.Appearance.BackColor = Color.LightGray;
		condition.Appearance.ForeColor = Color.DarkGray;
		condition.Appearance.Options.UseBackColor = true;
		condition.Appearance.Options.UseForeColor = true;
		// Cleared first because LoadData runs again after each save. Rows whose IsActive is false
		// show grey.
		gridView1.FormatConditions.Clear();
		gridView1.FormatConditions.Add(condition);

            // Checkbox
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridControl1.RepositoryItems.Add(chk);
            gridView1.Columns["IsActive"].ColumnEdit = chk;

            // Read-only ID
            gridView1.Columns["Id"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Id"].OptionsColumn.AllowEdit = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Takes the whole bound table, not only edited rows, so every row is written back on
            // each save.
            DataTable changes = gridControl1.DataSource as DataTable;

            // ✅ Kiểm tra trùng MaChucNang
            var duplicated = changes.AsEnumerable()
			    .Where(row => row.RowState != DataRowState.Deleted && !string.IsNullOrWhiteSpace(row["MaChucNang"].ToString()))
			    .GroupBy(row => row["MaChucNang"].ToString().Trim().ToLower())
			    .FirstOrDefault(g => g.Count() > 1);

            // Blank and deleted rows are skipped, and keys are trimmed and lowercased. So "Order"
            // and " order " count as the same function, and nothing is saved.
            if (duplicated != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"❗ Chức năng bị trùng: \"{duplicated.Key}\"", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            clsConnect conn = new clsConnect();
            foreach (DataRow row in changes.Rows)
            {
                // A deleted row has already left the database (btnDelete_Click).
                if (row.RowState == DataRowState.Deleted) continue;
                // A new row's Id is DBNull, and Id = NULL matches no row in SQL, so such rows take
                // the INSERT branch, which leaves Id out.
                string sql = @"
IF EXISTS (SELECT 1 FROM SlackWebhookConfig WHERE Id = @Id)
    UPDATE SlackWebhookConfig SET MaChucNang = @Ma, WebhookUrl = @Url, IsActive = @Active WHERE Id = @Id
ELSE
    INSERT INTO SlackWebhookConfig (MaChucNang, WebhookUrl, IsActive) VALUES (@Ma, @Url, @Active)";
                string[] fields = { "@Id", "@Ma", "@Url", "@Active" };
		// The values line up with the names above by position, and 4 is their count.
		// A new row whose IsActive box was left empty is saved inactive.
		object[] values = {
		    row["Id"],
		    row["MaChucNang"].ToString(),
		    row["WebhookUrl"].ToString(),
		    row["IsActive"] != DBNull.Value && Convert.ToBoolean(row["IsActive"])
		};
		conn.UpdateTable(sql, fields, values, 4);
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Đã lưu dữ liệu.", "Slack", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading picks up the Ids of inserted rows and resets row states.
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            GridView view = gridView1;
            // Negative handles, such as the new-item row or no focus, are skipped because they
            // have no stored Id.
            if (view.FocusedRowHandle >= 0)
            {
                object id = view.GetRowCellValue(view.FocusedRowHandle, "Id");
                clsConnect conn = new clsConnect();
                // The Id is an int here, so the statement carries only digits; a row not saved yet has none.
                if (!Convert.IsDBNull(id)) conn.UpdateTable($"DELETE FROM SlackWebhookConfig WHERE Id = {Convert.ToInt32(id)}");
                view.DeleteRow(view.FocusedRowHandle);
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSlackWebhookDevExpress));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1984, 855);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.DetailHeight = 462;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 1000;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(760, 781);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(188, 61);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(945, 781);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(188, 61);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmSlackWebhookDevExpress
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1984, 855);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmSlackWebhookDevExpress";
            this.Text = "Cấu hình Slack_URL";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
