/*
 * Lets the user review and correct detail lines held in Toa_Class.Table_Data, keeping two
 * aggregate tables in step with every edit. Tables[0] holds the lines shown in the grid, Tables[1]
 * one row per group and price, and Tables[2] one row per group, keyed by Toa_NhomHang_ID. A grid
 * cell edit is routed by field name to the quantity, price or group handler; each rewrites the
 * line first, then the price aggregate, then the group aggregate, and the grid is then rebound.
 * Deleting a line records its ID in Toa_Class.Table_deleted and recomputes both aggregates the
 * same way. Commission is computed everywhere by one rule: a per-unit rate when it is non-zero,
 * otherwise a percentage of the amount.
 */
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SOLMEREN.Toa
{

    public partial class kiemtra : Form
    {
        SOLMEREN.KetNoi.Class_KetNoi db = new SOLMEREN.KetNoi.Class_KetNoi();
        public DataSet dts_them;
        #region thực hiện lệnh

        /// <summary>
        /// Wires the load, cell-edit and delete-link handlers. The group lookup is bound to
        /// DuLieu.List_Nhom_Hang, whose Name column is both the shown text and the stored value, so
        /// a grid cell holds a group name, not an ID.
        /// </summary>
        public kiemtra()
        {
            InitializeComponent();
            this.Load += Kiemtra_Load;
            gv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_CellValueChanged);
            look_nhomhang0.DataSource = DuLieu.List_Nhom_Hang.Tables[0];
            xoa_chitiet.Click += new EventHandler(Xoa_chitiet_Click);
        }

        /// <summary>
        /// Asks for confirmation, then deletes the focused line and refreshes the two aggregates
        /// that contained it.
        /// </summary>
        private void Xoa_chitiet_Click(object sender, EventArgs e)
        {
            if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
            {
                DataRow row = gv.GetDataRow(gv.FocusedRowHandle);
                if (row == null) return;
                // Price and group are read before the row is removed, because the aggregate
                // updates below need them and the row is gone afterwards.
                double gia = double.Parse(row["Toa_Gia"].ToString());
                string ID_Nhom = row["Toa_NhomHang_ID"].ToString().ToUpper();
                xoa_1dong(row["ID"].ToString().ToUpper());
                capnhat_group_gia_SL(gia, ID_Nhom);
                capnhat_group_ca_SL(ID_Nhom);
                // Rebinding and expanding the groups redraws the grouped grid after its source
                // table has changed.
                gc.DataSource = Toa_Class.Table_Data.Tables[0];
                gv.ExpandAllGroups();
            }


        }
        /// <summary>
        /// Appends the line's ID to Table_deleted, then removes the row from Tables[0]. Rows.Remove
        /// takes the row out at once rather than leaving it marked Deleted, so later Select and
        /// Compute calls no longer see it.
        /// </summary>
        public void xoa_1dong(string ID_Dong)
        {
            DataRow[] rowget_hang = Toa_Class.Table_Data.Tables[0].Select("ID='" + ID_Dong.ToUpper() + "'");
            DataRow newrow_hang = Toa_Class.Table_deleted.NewRow();
            newrow_hang["ID"] = ID_Dong;
            Toa_Class.Table_deleted.Rows.Add(newrow_hang);
            Toa_Class.Table_deleted.AcceptChanges();
            Toa_Class.Table_Data.Tables[0].Rows.Remove(rowget_hang[0]);
            Toa_Class.Table_Data.Tables[0].AcceptChanges();
        }

        /// <summary>
        /// Recomputes the Tables[1] row for one group and price from the lines that still carry
        /// that price. Example: remaining lines of 30 and 20 at price 100, with MHHSL 0 and MHHPC
        /// 2, give Sum_SL 50, Sum_ThanhTien 5,000 and Sum_TienHoaHong 100.
        /// </summary>
        public void capnhat_group_gia_SL(double gia, string ID_Nhom)
        {

            DataRow[] rowget_gia = Toa_Class.Table_Data.Tables[1].Select("Gia=" + gia.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'");
            DataView view_sl = new DataView(Toa_Class.Table_Data.Tables[0]);
            view_sl.RowFilter = "Toa_Gia = " + gia.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
            // ToTable copies only the rows passing RowFilter, so Compute sums this group and price
            // alone.
            object sumObject_sl = view_sl.ToTable().Compute("Sum(Toa_SL)", "");
            double sumvalue;
            // With no matching lines Compute returns DBNull, the cast throws, and the sum falls
            // back to 0.
            try
            {
                sumvalue = (double)sumObject_sl;
            }
            catch
            {
                sumvalue = 0;
            }


            // A zero total, whether from no lines or from lines summing to zero, drops the
            // aggregate row instead of keeping an empty one.
            if (sumvalue == 0)
            {
                Toa_Class.Table_Data.Tables[1].Rows.Remove(rowget_gia[0]);
            }
            else
            {
                rowget_gia[0]["Sum_SL"] = sumvalue;
                double thanhtien_new = sumvalue * gia;
                rowget_gia[0]["Sum_ThanhTien"] = thanhtien_new;// thanh tien dung cho group trong gridview, thanh tiền khác thanh tiền gốc
                double tienhh;
                // MHHSL is a per-unit commission; when it is 0 the percentage MHHPC of the amount
                // is used instead.
                if (float.Parse(rowget_gia[0]["MHHSL"].ToString()) == 0)
                {
                    tienhh = ((double)thanhtien_new * (double)float.Parse(rowget_gia[0]["MHHPC"].ToString())) / 100;
                }
                else
                {
                    tienhh = sumvalue * (double)double.Parse(rowget_gia[0]["MHHSL"].ToString());
                }
                rowget_gia[0]["Sum_TienHoaHong"] = tienhh;
            }
            Toa_Class.Table_Data.Tables[1].AcceptChanges();



        }

        /// <summary>
        /// Recomputes one group's Tables[2] row from its lines in Tables[0]. Example: 10 units at
        /// 100 plus 5 at 120 give Sum_SL 15, Sum_ThanhTien 1,600 and Gia 1,600 / 15 ≈ 106.67, and
        /// Lech becomes Sum_ThanhTien_Goc minus 1,600.
        /// </summary>
        public void capnhat_group_ca_SL(string ID_Nhom)
        {
            DataRow[] rowget_ca = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'");

            DataView view_sl = new DataView(Toa_Class.Table_Data.Tables[0]);
            view_sl.RowFilter = "Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
            // Quantity and amount are both summed from the same filtered view, so Gia below is a
            // quantity-weighted average price.
            object sumObject_sl = view_sl.ToTable().Compute("Sum(Toa_SL)", "");
            double sumvalue;
            try
            {
                sumvalue = (double)sumObject_sl;
            }
            catch
            {
                sumvalue = 0;
            }
            if (sumvalue == 0)
            {
                Toa_Class.Table_Data.Tables[2].Rows.Remove(rowget_ca[0]);
            }
            else
            {

                rowget_ca[0]["Sum_SL"] = sumvalue;


                object sumObject_tt = view_sl.ToTable().Compute("Sum(ThanhTien)", "");//đúng
                double sumvalue_tt;
                try
                {
                    sumvalue_tt = (double)sumObject_tt;
                }
                catch
                {

                    sumvalue_tt = 0;
                }
                rowget_ca[0]["Sum_ThanhTien"] = sumvalue_tt;//gridview tự tính không đúng vì có vấn đề giá làm tròn.
                // Commas are stripped before parsing so a thousands-separated value still parses.
                rowget_ca[0]["Lech"] = double.Parse(rowget_ca[0]["Sum_ThanhTien_Goc"].ToString().Replace(",", "")) - sumvalue_tt;
                rowget_ca[0]["Gia"] = sumvalue_tt / sumvalue;
                double tienhh;
                if (float.Parse(rowget_ca[0]["MHHSL"].ToString()) == 0)
                {
                    tienhh = ((double)sumvalue_tt * (double)float.Parse(rowget_ca[0]["MHHPC"].ToString())) / 100;
                }
                else
                {
                    tienhh = sumvalue * (double)double.Parse(rowget_ca[0]["MHHSL"].ToString());
                }
                rowget_ca[0]["Sum_TienHoaHong"] = tienhh;
            }

            Toa_Class.Table_Data.Tables[2].AcceptChanges();
        }

        /// <summary>
        /// Rebinds the grid to the line table and reopens all groups; every edit handler calls it
        /// after the aggregates are updated.
        /// </summary>
        public void show_data()
        {
            gc.DataSource = Toa_Class.Table_Data.Tables[0];
            gv.ExpandAllGroups();
        }
        /// <summary>
        /// Sums any numeric column of Tables[0] over one group's lines and returns 0 when the group
        /// has none. cot is placed inside the Compute expression, so it must be a column name such
        /// as ThanhTien or ThanhTienG. The ID is used as passed, without uppercasing.
        /// </summary>
        private double tong_thanhtien_nhom(string ID_Nhom, string cot)
        {
            DataView view_tt = new DataView(Toa_Class.Table_Data.Tables[0]);
            view_tt.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom + "'";
            object sumObject_tt = view_tt.ToTable().Compute("Sum(" + cot + ")", "");
            try
            {
                return (double)sumObject_tt;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region xu ly su kien
        /// <summary>
        /// When this fires the bound row already holds the new cell value, so each case reads the
        /// previous value, where needed, from a companion column ending in _an.
        /// </summary>
        private void gv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName.ToString())
            {
                // Quantity edit: the typed value becomes the line's quantity, and the line's
                // current price selects the price aggregate to refresh.
                case "Toa_SL":
                    DataRow row = gv.GetDataRow(gv.FocusedRowHandle);
                    string ID_Dong = row["ID"].ToString().ToUpper();
                    string ID_Nhom = row["Toa_NhomHang_ID"].ToString().ToUpper();
                    // Commas are removed as thousands separators before parsing.
                    float SL_cancapnhat = float.Parse(e.Value.ToString().Replace(",", ""));
                    double gia = double.Parse(row["Toa_Gia"].ToString().Replace(",", ""));
                    capnhat_chitiet_SL(ID_Dong, ID_Nhom, gia, SL_cancapnhat);
                    show_data();
                    break;
                // Price edit: Toa_Gia_an still holds the price before this edit and locates the
                // old price aggregate; capnhat_chitiet_Gia advances it afterwards.
                case "Toa_Gia":
                    DataRow row1 = gv.GetDataRow(gv.FocusedRowHandle);
                    string ID_Dong_ = row1["ID"].ToString().ToUpper();
                    string ID_Nhom_ = row1["Toa_NhomHang_ID"].ToString().ToUpper();
                    float SL = float.Parse(row1["Toa_SL"].ToString().Replace(",", ""));
                    double gia_moi = double.Parse(e.Value.ToString().Replace(",", ""));
                    double Gia_an = double.Parse(row1["Toa_Gia_an"].ToString().Replace(",", ""));
                    capnhat_chitiet_Gia(ID_Dong_, ID_Nhom_, gia_moi, Gia_an, SL);
                    show_data();
                    break;
                // Group edit: the cell stores a group name, so the new ID is found through the
                // lookup's data source, while Toa_NhomHang_ID_an still holds the line's previous
                // group ID.
                case "Toa_NhomHang_Ten":
                    DataRow row2 = gv.GetDataRow(gv.FocusedRowHandle);
                    string ID_Dong_2 = row2["ID"].ToString().ToUpper();
                    DataRowView drview = look_nhomhang0.GetDataSourceRowByKeyValue(row2["Toa_NhomHang_Ten"].ToString()) as DataRowView;
                    string ID_Nhom_2 = drview["ID"].ToString().ToUpper();
                    string ID_Nhom_Truoc = row2["Toa_NhomHang_ID_an"].ToString().ToUpper();

                    capnhat_chitiet_nhomca(ID_Dong_2, ID_Nhom_2, e.Value.ToString(), ID_Nhom_Truoc);
                    show_data();
                    break;
            }
        }

        /// <summary>
        /// Moves one line to another group and rebuilds four aggregates in order: the old and new
        /// price rows in Tables[1], then the old and new group rows in Tables[2]. Group quantities
        /// are summed from Tables[1], so the price rows must be settled before the group rows.
        /// </summary>
        public void capnhat_chitiet_nhomca(string ID_Dong, string ID_Nhom, string TenNhom, string ID_Nhom_Truoc)
        {
            DataRow[] rowget_hang = Toa_Class.Table_Data.Tables[0].Select("ID = '" + ID_Dong + "'");
            rowget_hang[0]["Toa_NhomHang_ID"] = ID_Nhom;
            rowget_hang[0]["Toa_NhomHang_ID_an"] = ID_Nhom;
            rowget_hang[0]["Toa_NhomHang_Ten"] = TenNhom;
            // The line takes the commission rates of its new group when that group already has a
            // Tables[2] row; otherwise it keeps its own rates.
            DataRow[] rowget_ca = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID = '" + ID_Nhom + "'");
            if (rowget_ca.Length != 0)
            {
                rowget_hang[0]["HHSL"] = rowget_ca[0]["MHHSL"];
                rowget_hang[0]["HHPC"] = rowget_ca[0]["MHHPC"];
                if (float.Parse(rowget_hang[0]["HHSL"].ToString()) == 0)
                {
                    // Example: price 100, quantity 20 and HHPC 3 give commission 100 × 20 × 3 /
                    // 100 = 60.
                    rowget_hang[0]["TienHoaHong"] = (double.Parse(rowget_hang[0]["Toa_Gia"].ToString()) * float.Parse(rowget_hang[0]["Toa_SL"].ToString()) * float.Parse(rowget_hang[0]["HHPC"].ToString())) / 100;
                }
                else
                {
                    rowget_hang[0]["TienHoaHong"] = float.Parse(rowget_hang[0]["Toa_SL"].ToString()) * float.Parse(rowget_hang[0]["HHSL"].ToString());
                }
            }
            else
            { }

            Toa_Class.Table_Data.Tables[0].AcceptChanges();

            // The old price row is found by the previous group and the line's price, which this
            // method does not change.
            DataRow[] rowget_gia = Toa_Class.Table_Data.Tables[1].Select("Toa_NhomHang_ID = '" + ID_Nhom_Truoc + "' and Gia = " + double.Parse(rowget_hang[0]["Toa_Gia"].ToString()).ToString());// lấy nhóm gia cũ
            // The old price row is copied before it may be removed below, so it can serve as a
            // template when the new group has no row at this price.
            DataRow rownew_gia = Toa_Class.Table_Data.Tables[1].NewRow();
            for (int i = 0; i < Toa_Class.Table_Data.Tables[1].Columns.Count; i++)
            {
                rownew_gia[Toa_Class.Table_Data.Tables[1].Columns[i].ColumnName.ToString()] = rowget_gia[0][Toa_Class.Table_Data.Tables[1].Columns[i].ColumnName.ToString()].ToString();
            }
            DataView view_gia_cunho_sl = new DataView(Toa_Class.Table_Data.Tables[0]);//lấy theo gridview(view) vì chưa update dữ liệu
            view_gia_cunho_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom_Truoc + "' and Toa_Gia = " + double.Parse(rowget_hang[0]["Toa_Gia"].ToString()).ToString();
            // The line already carries the new group ID, so this sum counts only the lines left
            // behind in the old group at this price.
            object sumObject_gia_cunho_sl = view_gia_cunho_sl.ToTable().Compute("Sum(Toa_SL)", "");
            double sumsl;
            try
            {
                sumsl = (double)sumObject_gia_cunho_sl;
            }
            catch
            {
                sumsl = 0; ;
            }
            if (sumsl == 0)
            {
                Toa_Class.Table_Data.Tables[1].Rows.Remove(rowget_gia[0]);//SL = 0 thì xóa
                Toa_Class.Table_Data.Tables[1].AcceptChanges();
            }
            else
            {

                rowget_gia[0]["Sum_SL"] = sumsl;
                double sumthanhtien = (sumsl * double.Parse(rowget_gia[0]["Gia"].ToString()));
                rowget_gia[0]["Sum_ThanhTien"] = sumthanhtien;// thanh tien dung cho group trong gridview, thanh tiền khác thanh tiền gốc
                if (float.Parse(rowget_gia[0]["MHHSL"].ToString()) == 0)
                {
                    rowget_gia[0]["Sum_TienHoaHong"] = (sumthanhtien * float.Parse(rowget_gia[0]["MHHPC"].ToString()) / 100);
                }
                else
                {
                    rowget_gia[0]["Sum_TienHoaHong"] = (double.Parse(rowget_gia[0]["MHHSL"].ToString()) * sumsl);
                }
                Toa_Class.Table_Data.Tables[1].AcceptChanges();
            }
            //xóa rồi, hoặc sl phải lớn hơn 0 để thêm vào lại hoặc vẫn để data đã sửa gia
            DataRow[] rowget_gia_new = Toa_Class.Table_Data.Tables[1].Select("Toa_NhomHang_ID = '" + ID_Nhom + "' and Gia = " + double.Parse(rowget_hang[0]["Toa_Gia"].ToString()).ToString());// lấy nhóm gia mới theo data gốc
            if (rowget_gia_new.Length == 0)//nếu không có nhóm đó thì thêm
            {
                // The template still holds the old group's totals and rates; the fields below
                // overwrite the ones that differ.
                rownew_gia["Toa_NhomHang_ID"] = ID_Nhom;
                rownew_gia["Toa_NhomHang_ID_an"] = ID_Nhom;
                rownew_gia["Toa_NhomHang_Ten"] = TenNhom;
                DataView view_gia_moi_sl = new DataView(Toa_Class.Table_Data.Tables[0]);//lấy theo gridview(view vì chưa update dữ liệu
                view_gia_moi_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom + "' and Toa_Gia = " + double.Parse(rownew_gia["Gia"].ToString()).ToString();
                object sumObject_gia_moi_sl = view_gia_moi_sl.ToTable().Compute("Sum(Toa_SL)", "");//bằng tính trên gridview thì ko đúng bằng cách tính cáng ha
                double sumsl_moi;
                try
                {
                    sumsl_moi = (double)sumObject_gia_moi_sl;
                }
                catch
                {
                    sumsl_moi = 0; ;
                }
                double thanhtien_new_group = sumsl_moi * double.Parse(rownew_gia["Gia"].ToString());

                rownew_gia["Sum_SL"] = sumsl_moi;
                rownew_gia["Sum_ThanhTien"] = thanhtien_new_group;
                DataRow[] rowget_ca_cunho = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID = '" + ID_Nhom + "'");
                // Rates come from the new group's Tables[2] row when one exists; otherwise the
                // template keeps the old group's rates.
                if (rowget_ca_cunho.Length != 0)//thêm hoa hồng
                {
                    rownew_gia["MHHSL"] = rowget_ca_cunho[0]["MHHSL"];
                    rownew_gia["MHHPC"] = rowget_ca_cunho[0]["MHHPC"];
                }
                else
                { }
                if (float.Parse(rownew_gia["MHHSL"].ToString()) == 0)
                {
                    rownew_gia["Sum_TienHoaHong"] = (thanhtien_new_group * float.Parse(rownew_gia["MHHPC"].ToString()) / 100);
                }
                else
                {
                    rownew_gia["Sum_TienHoaHong"] = double.Parse(rownew_gia["MHHSL"].ToString()) * sumsl_moi;
                }

                Toa_Class.Table_Data.Tables[1].Rows.Add(rownew_gia);
                // The default view lists price rows by group name, then highest price first.
                Toa_Class.Table_Data.Tables[1].DefaultView.Sort = "Toa_NhomHang_Ten ASC, Gia DESC";
                Toa_Class.Table_Data.Tables[1].AcceptChanges();
            }
            else//nếu có nhóm đó thì update vào
            {
                // The new group already has a row at this price, so it is recomputed from the
                // lines rather than built from the template.
                DataView view_gia_moi_sl = new DataView(Toa_Class.Table_Data.Tables[0]);//lấy theo gridview(view) vì chưa update dữ liệu
                view_gia_moi_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom + "' and Toa_Gia = " + double.Parse(rowget_hang[0]["Toa_Gia"].ToString()).ToString();
                object sumObject_gia_moi_sl = view_gia_moi_sl.ToTable().Compute("Sum(Toa_SL)", "");
                double sumsl_moi;
                try
                {
                    sumsl_moi = (double)sumObject_gia_moi_sl;
                }
                catch
                {
                    sumsl_moi = 0; ;
                }
                if (sumsl_moi == 0)
                {
                    Toa_Class.Table_Data.Tables[1].Rows.Remove(rowget_gia_new[0]);//SL = 0 thì xóa
                    Toa_Class.Table_Data.Tables[1].AcceptChanges();
                }
                else
                {
                    rowget_gia_new[0]["Sum_SL"] = sumsl_moi;
                    double thanhtien_new_group = sumsl_moi * double.Parse(rowget_gia_new[0]["Gia"].ToString());
                    rowget_gia_new[0]["Sum_ThanhTien"] = thanhtien_new_group;

                    if (float.Parse(rowget_gia_new[0]["MHHSL"].ToString()) == 0)
                    {
                        rowget_gia_new[0]["Sum_TienHoaHong"] = (thanhtien_new_group * float.Parse(rowget_gia_new[0]["MHHPC"].ToString()) / 100);
                    }
                    else
                    {
                        rowget_gia_new[0]["Sum_TienHoaHong"] = double.Parse(rowget_gia_new[0]["MHHSL"].ToString()) * sumsl_moi;
                    }
                    Toa_Class.Table_Data.Tables[1].AcceptChanges();

                }

            }
            //sửa ca
            DataRow[] rowget_ca_cu = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID = '" + ID_Nhom_Truoc + "'");
            // A copy of the old group row is taken before it may be removed, to serve as the
            // template for a new group row.
            DataRow rownew_ca = Toa_Class.Table_Data.Tables[2].NewRow();
            for (int i = 0; i < Toa_Class.Table_Data.Tables[2].Columns.Count; i++)
            {
                rownew_ca[Toa_Class.Table_Data.Tables[2].Columns[i].ColumnName.ToString()] = rowget_ca_cu[0][Toa_Class.Table_Data.Tables[2].Columns[i].ColumnName.ToString()];
            }
            // Group quantity is summed from the price rows in Tables[1], which were already
            // updated above, not from the lines.
            DataView view_ca_cu_sl = new DataView(Toa_Class.Table_Data.Tables[1]);// nhóm trong này dùng để tính ca
            view_ca_cu_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom_Truoc + "'";
            object sumObject_ca_cu_sl = view_ca_cu_sl.ToTable().Compute("Sum(Sum_SL)", "");
            double sumsl_cu;
            try
            {
                sumsl_cu = (double)sumObject_ca_cu_sl;
            }
            catch
            {
                sumsl_cu = 0; ;
            }
            if (sumsl_cu == 0)
            {
                Toa_Class.Table_Data.Tables[2].Rows.Remove(rowget_ca_cu[0]);//SL = 0 thì xóa
                Toa_Class.Table_Data.Tables[2].AcceptChanges();

            }
            else
            {
                rowget_ca_cu[0]["Sum_SL"] = sumsl_cu;
                // The amount below is the sum of the group's line amounts.
                double thanhtien_ca_cu = tong_thanhtien_nhom(ID_Nhom_Truoc, "ThanhTien");
                rowget_ca_cu[0]["Sum_ThanhTien"] = thanhtien_ca_cu;// thanh tien dung cho group trong gridview, thanh tiền khác thanh tiền gốc
                // Lech is the gap to the original amount of the lines left in the group.
                double goc_ca_cu = tong_thanhtien_nhom(ID_Nhom_Truoc, "ThanhTienG");
                rowget_ca_cu[0]["Sum_ThanhTien_Goc"] = goc_ca_cu;
                rowget_ca_cu[0]["Lech"] = goc_ca_cu - thanhtien_ca_cu;
                // Average price of the remaining lines, e.g. amount 3,000 over 20 units gives 150.
                rowget_ca_cu[0]["Gia"] = thanhtien_ca_cu / sumsl_cu;
                if (float.Parse(rowget_ca_cu[0]["MHHSL"].ToString()) == 0)
                {
                    rowget_ca_cu[0]["Sum_TienHoaHong"] = (thanhtien_ca_cu * float.Parse(rowget_ca_cu[0]["MHHPC"].ToString()) / 100);
                }
                else
                {
                    rowget_ca_cu[0]["Sum_TienHoaHong"] = sumsl_cu * double.Parse(rowget_ca_cu[0]["MHHSL"].ToString());
                }
                Toa_Class.Table_Data.Tables[2].AcceptChanges();
            }

            // When the new group already has a row it is recomputed; otherwise one is built from
            // the old group's template below.
            DataRow[] rowget_ca_moi = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID = '" + ID_Nhom + "'");
            if (rowget_ca_moi.Length != 0)// có nhom mới thì update
            {
                DataRow[] rowget_ca_moi_1 = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID = '" + ID_Nhom + "'");
                DataView view_ca_moi_sl = new DataView(Toa_Class.Table_Data.Tables[1]);
                view_ca_moi_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom + "'";
                object sumObject_a_moi_sl = view_ca_moi_sl.ToTable().Compute("Sum(Sum_SL)", "");

                double sumsl_moi;
                try
                {
                    sumsl_moi = (double)sumObject_a_moi_sl;
                }
                catch
                {
                    sumsl_moi = 0;
                }
                if (sumsl_moi == 0)
                {
                    Toa_Class.Table_Data.Tables[2].Rows.Remove(rowget_ca_moi_1[0]);
                    Toa_Class.Table_Data.Tables[2].AcceptChanges();
                }
                else
                {
                    rowget_ca_moi_1[0]["Sum_SL"] = sumsl_moi;
                    double thanhtien_new_ca = tong_thanhtien_nhom(ID_Nhom, "ThanhTien");
                    rowget_ca_moi_1[0]["Sum_ThanhTien"] = thanhtien_new_ca;// thanh tien dung cho group trong gridview, thanh tiền khác thanh tiền gốc
                    double goc_ca_moi = tong_thanhtien_nhom(ID_Nhom, "ThanhTienG");
                    rowget_ca_moi_1[0]["Sum_ThanhTien_Goc"] = goc_ca_moi;
                    rowget_ca_moi_1[0]["Lech"] = goc_ca_moi - thanhtien_new_ca;
                    rowget_ca_moi_1[0]["Gia"] = thanhtien_new_ca / (double)sumsl_moi;

                    if (float.Parse(rowget_ca_moi_1[0]["MHHSL"].ToString()) == 0)
                    {
                        rowget_ca_moi_1[0]["Sum_TienHoaHong"] = (thanhtien_new_ca * float.Parse(rowget_ca_moi_1[0]["MHHPC"].ToString()) / 100);
                    }
                    else
                    {
                        rowget_ca_moi_1[0]["Sum_TienHoaHong"] = (double)sumsl_moi * double.Parse(rowget_ca_moi_1[0]["MHHSL"].ToString());
                    }
                    Toa_Class.Table_Data.Tables[2].AcceptChanges();
                }

            }
            else
            {
                // The template row keeps the old group's MHHSL and MHHPC, so a newly created group
                // row starts with those rates.
                rownew_ca["Toa_NhomHang_ID"] = ID_Nhom;
                rownew_ca["Toa_NhomHang_Ten"] = TenNhom;
                DataView view_ca_moi_sl = new DataView(Toa_Class.Table_Data.Tables[1]);
                view_ca_moi_sl.RowFilter = "Toa_NhomHang_ID = '" + ID_Nhom + "'";
                object sumObject_a_moi_sl = view_ca_moi_sl.ToTable().Compute("Sum(Sum_SL)", "");//phải tính trong tool bảng tạm như thế này
                double sumsl_moi;
                try
                {
                    sumsl_moi = (double)sumObject_a_moi_sl;
                }
                catch
                {
                    sumsl_moi = 0; ;
                }
                rownew_ca["Sum_SL"] = sumsl_moi;
                double thanhtien_new_ca = tong_thanhtien_nhom(ID_Nhom, "ThanhTien");
                double goc_ca_moi = tong_thanhtien_nhom(ID_Nhom, "ThanhTienG");
                rownew_ca["Sum_ThanhTien_Goc"] = goc_ca_moi;
                rownew_ca["Sum_ThanhTien"] = thanhtien_new_ca;// thanh tien dung cho group trong gridview, thanh tiền khác thanh tiền gốc
                rownew_ca["Lech"] = goc_ca_moi - thanhtien_new_ca;
                // Example: amount 1,200 over 8 units gives an average price of 150.
                rownew_ca["Gia"] = thanhtien_new_ca / sumsl_moi;
                if (float.Parse(rownew_ca["MHHSL"].ToString()) == 0)
                {
                    rownew_ca["Sum_TienHoaHong"] = (thanhtien_new_ca * float.Parse(rownew_ca["MHHPC"].ToString()) / 100);
                }
                else
                {
                    rownew_ca["Sum_TienHoaHong"] = sumsl_moi * double.Parse(rownew_ca["MHHSL"].ToString());
                }
                Toa_Class.Table_Data.Tables[2].Rows.Add(rownew_ca);
                // Same default ordering as the price rows: group name, then highest price first.
                Toa_Class.Table_Data.Tables[2].DefaultView.Sort = "Toa_NhomHang_Ten ASC, Gia DESC";
                Toa_Class.Table_Data.Tables[2].AcceptChanges();
            }
        }


        /// <summary>
        /// Reprices one line, then moves its contribution from the old price row to the new one and
        /// refreshes the group row. Example: quantity 12 at new price 150 gives ThanhTien 1,800;
        /// with HHSL 0 and HHPC 5 the commission is 90.
        /// </summary>
        public void capnhat_chitiet_Gia(string ID_Dong, string ID_Nhom, double gia_moi, double Gia_an, float SL)
        {
            DataRow[] rowget_hang = Toa_Class.Table_Data.Tables[0].Select("ID='" + ID_Dong.ToUpper() + "'");
            rowget_hang[0]["Toa_Gia"] = gia_moi;
            double thanhtien = ((double)SL * gia_moi);
            rowget_hang[0]["ThanhTien"] = thanhtien;
            Toa_Class.Table_Data.Tables[0].AcceptChanges();
            double tienhh;
            if (float.Parse(rowget_hang[0]["HHSL"].ToString()) == 0)
            {
                tienhh = thanhtien * (double)float.Parse(rowget_hang[0]["HHPC"].ToString()) / 100;
            }
            else
            {
                tienhh = (double)SL * double.Parse(rowget_hang[0]["HHSL"].ToString());
            }
            rowget_hang[0]["TienHoaHong"] = tienhh;
            Toa_Class.Table_Data.Tables[0].AcceptChanges();

            // Gia_an still holds the old price here; it must be passed before Toa_Gia_an is
            // overwritten below, or the old price row could not be found.
            capnhat_group_gia_Gia(ID_Nhom, Gia_an, gia_moi);
            capnhat_group_ca_Gia(ID_Nhom);
            rowget_hang[0]["Toa_Gia_an"] = gia_moi;
            Toa_Class.Table_Data.Tables[0].AcceptChanges();


        }

        /// <summary>
        /// Refreshes a group row after a price edit. A price change leaves quantities as they were,
        /// so the stored Sum_SL is reused and only amount, Lech, average price and commission are
        /// recomputed from the lines.
        /// </summary>
        public void capnhat_group_ca_Gia(string ID_Nhom)
        {
            DataRow[] rowget_ca = Toa_Class.Table_Data.Tables[2].Select("Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'");

            DataView view_sl = new DataView(Toa_Class.Table_Data.Tables[0]);
            view_sl.RowFilter = "Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
            float sumvalue = float.Parse(rowget_ca[0]["Sum_SL"].ToString().Replace(",", ""));
            if (sumvalue == 0)
            {
                Toa_Class.Table_Data.Tables[2].Rows.Remove(rowget_ca[0]);
            }
            else
            {

                object sumObject_tt = view_sl.ToTable().Compute("Sum(ThanhTien)", "");//bằng tính trên gridview thì ko đúng bằng cách tính cáng ha
                double sumvalue_tt;
                try
                {
                    sumvalue_tt = (double)sumObject_tt;
                }
                catch
                {

                    sumvalue_tt = 0;
                }
                rowget_ca[0]["Sum_ThanhTien"] = sumvalue_tt;//gridview tự tính không đúng vì có vấn đề giá làm tròn.
                rowget_ca[0]["Lech"] = double.Parse(rowget_ca[0]["Sum_ThanhTien_Goc"].ToString().Replace(",", "")) - sumvalue_tt;
                // The average follows the new amount; e.g. an amount rising from 1,600 to 1,750
                // over 15 units moves Gia from about 106.67 to about 116.67.
                rowget_ca[0]["Gia"] = sumvalue_tt / sumvalue;
                double tienhh;
                if (float.Parse(rowget_ca[0]["MHHSL"].ToString()) == 0)
                {
                    tienhh = ((double)sumvalue_tt * (double)float.Parse(rowget_ca[0]["MHHPC"].ToString())) / 100;
                }
                else
                {
                    tienhh = sumvalue * (double)double.Parse(rowget_ca[0]["MHHSL"].ToString());
                }
                rowget_ca[0]["Sum_TienHoaHong"] = tienhh;
            }
            Toa_Class.Table_Data.Tables[2].AcceptChanges();
        }

        /// <summary>
        /// Moves one repriced line between price rows of a group: the row for giacu is recomputed
        /// or dropped, and the row for gia_moi is recomputed or created.
        /// </summary>
        public void capnhat_group_gia_Gia(string ID_Nhom, double giacu, double gia_moi)
        {
            DataRow[] rowget_gia_cu = Toa_Class.Table_Data.Tables[1].Select("Gia=" + giacu.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'");
            // The old price row is copied first, because it may be removed below and the copy
            // becomes the new price row when none exists.
            DataRow rownew_gia = Toa_Class.Table_Data.Tables[1].NewRow();
            for (int i = 0; i < Toa_Class.Table_Data.Tables[1].Columns.Count; i++)
            {
                rownew_gia[Toa_Class.Table_Data.Tables[1].Columns[i].ColumnName.ToString()] = rowget_gia_cu[0][Toa_Class.Table_Data.Tables[1].Columns[i].ColumnName.ToString()];
            }
            // The edited line already carries the new price, so summing Toa_Gia = giacu counts
            // only the lines left at the old price.
            DataView view_sl = new DataView(Toa_Class.Table_Data.Tables[0]);
            view_sl.RowFilter = "Toa_Gia = " + giacu.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
            object sumObject_sl = view_sl.ToTable().Compute("Sum(Toa_SL)", "");
            double sumvalue;
            try
            {
                sumvalue = (double)sumObject_sl;
            }
            catch
            {
                sumvalue = 0;
            }
            if (sumvalue == 0)
            {
                Toa_Class.Table_Data.Tables[1].Rows.Remove(rowget_gia_cu[0]);
            }
            else
            {
                rowget_gia_cu[0]["Gia"] = giacu;
                rowget_gia_cu[0]["Sum_SL"] = sumvalue;
                double thanhtien = sumvalue * giacu;
                rowget_gia_cu[0]["Sum_ThanhTien"] = thanhtien;
                double tienhh;
                if (float.Parse(rowget_gia_cu[0]["MHHSL"].ToString()) == 0)
                {
                    tienhh = ((double)thanhtien * (double)float.Parse(rowget_gia_cu[0]["MHHPC"].ToString())) / 100;
                }
                else
                {
                    tienhh = sumvalue * (double)double.Parse(rowget_gia_cu[0]["MHHSL"].ToString());
                }
                rowget_gia_cu[0]["Sum_TienHoaHong"] = tienhh;
                Toa_Class.Table_Data.Tables[1].AcceptChanges();
            }

            // Searched after the old row is settled, so the row for the new price is found only if
            // other lines already used it.
            DataRow[] rowget_gia_moi = Toa_Class.Table_Data.Tables[1].Select("Gia=" + gia_moi.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'");
            if (rowget_gia_moi.Length != 0)
            {
                DataView view_sl_1 = new DataView(Toa_Class.Table_Data.Tables[0]);
                view_sl_1.RowFilter = "Toa_Gia = " + gia_moi.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
                object sumObject_sl_1 = view_sl_1.ToTable().Compute("Sum(Toa_SL)", "");
                double sumvalue_1;
                try
                {
                    sumvalue_1 = (double)sumObject_sl_1;
                }
                catch
                {
                    sumvalue_1 = 0;
                }
                if (sumvalue_1 == 0)
                {
                    Toa_Class.Table_Data.Tables[1].Rows.Remove(rowget_gia_moi[0]);
                }
                else
                {
                    rowget_gia_moi[0]["Gia"] = gia_moi;
                    // Gia_an is kept equal to Gia on the row for the new price.
                    rowget_gia_moi[0]["Gia_an"] = gia_moi;
                    rowget_gia_moi[0]["Sum_SL"] = sumvalue_1;
                    double thanhtien_1 = sumvalue_1 * gia_moi;
                    rowget_gia_moi[0]["Sum_ThanhTien"] = thanhtien_1;
                    double tienhh_1;
                    if (float.Parse(rowget_gia_moi[0]["MHHSL"].ToString()) == 0)
                    {
                        tienhh_1 = ((double)thanhtien_1 * (double)float.Parse(rowget_gia_moi[0]["MHHPC"].ToString())) / 100;
                    }
                    else
                    {
                        tienhh_1 = sumvalue_1 * (double)double.Parse(rowget_gia_moi[0]["MHHSL"].ToString());
                    }
                    rowget_gia_moi[0]["Sum_TienHoaHong"] = tienhh_1;
                    Toa_Class.Table_Data.Tables[1].AcceptChanges();
                }
            }
            else
            {
                DataView view_sl_1 = new DataView(Toa_Class.Table_Data.Tables[0]);
                view_sl_1.RowFilter = "Toa_Gia = " + gia_moi.ToString() + " and Toa_NhomHang_ID='" + ID_Nhom.ToUpper() + "'";
                object sumObject_sl_1 = view_sl_1.ToTable().Compute("Sum(Toa_SL)", "");
                double sumvalue_1;
                try
                {
                    sumvalue_1 = (double)sumObject_sl_1;
                }
                catch
                {
                    sumvalue_1 = 0;
                }

                // The template is a detached row until Rows.Add, so Remove applies only when it
                // was added.
                if (sumvalue_1 == 0)
                {
                    if (rownew_gia.RowState != DataRowState.Detached)
                        Toa_Class.Table_Data.Tables[1].Rows.Remove(rownew_gia);
                }
                else
                {
                    // The template keeps the old row's group and rates and takes the new price and
                    // totals.
                    rownew_gia["Gia"] = gia_moi;
                    rownew_gia["Gia_an"] = gia_moi;
                    rownew_gia["Sum_SL"] = sumvalue_1;
                    double thanhtien_1 = sumvalue_1 * gia_moi;
                    rownew_gia["Sum_ThanhTien"] = thanhtien_1;
                    double tienhh_1;
                    if (float.Parse(rownew_gia["MHHSL"].ToString()) == 0)
                    {
                        tienhh_1 = ((double)thanhtien_1 * (double)float.Parse(rownew_gia["MHHPC"].ToString())) / 100;
                    }
                    else
                    {
                        tienhh_1 = sumvalue_1 * (double)double.Parse(rownew_gia["MHHSL"].ToString());
                    }
                    rownew_gia["Sum_TienHoaHong"] = tienhh_1;
                    Toa_Class.Table_Data.Tables[1].Rows.Add(rownew_gia);
                    Toa_Class.Table_Data.Tables[1].DefaultView.Sort = "Toa_NhomHang_Ten ASC, Gia DESC";
                }
            }
            Toa_Class.Table_Data.Tables[1].AcceptChanges();
        }

        /// <summary>
        /// Sets a line's quantity, recomputes its amount and commission, then refreshes its price
        /// row and group row. Example: 25 units at 80 give ThanhTien 2,000; with HHSL 10 the
        /// commission is 25 × 10 = 250, and with HHSL 0 and HHPC 2 it would be 40.
        /// </summary>
        public void capnhat_chitiet_SL(string ID_Dong, string ID_Nhom, double gia, float SL_cancapnhat)
        {
            DataRow[] rowget_hang = Toa_Class.Table_Data.Tables[0].Select("ID='" + ID_Dong.ToUpper() + "'");
            rowget_hang[0]["Toa_SL"] = SL_cancapnhat;
            double thanhtien = SL_cancapnhat * gia;
            rowget_hang[0]["ThanhTien"] = thanhtien;
            Toa_Class.Table_Data.Tables[0].AcceptChanges();
            double tienhh;
            if (float.Parse(rowget_hang[0]["HHSL"].ToString()) == 0)
            {
                tienhh = thanhtien * (double)float.Parse(rowget_hang[0]["HHPC"].ToString()) / 100;
            }
            else
            {
                tienhh = SL_cancapnhat * double.Parse(rowget_hang[0]["HHSL"].ToString());
            }
            rowget_hang[0]["TienHoaHong"] = tienhh;
            Toa_Class.Table_Data.Tables[0].AcceptChanges();
            // The price passed is the line's current price, so the price row being refreshed is
            // the one that holds this line.
            capnhat_group_gia_SL(gia, ID_Nhom);
            capnhat_group_ca_SL(ID_Nhom);
        }

        /// <summary>
        /// Binds the line table and opens every group when the form first shows.
        /// </summary>
        private void Kiemtra_Load(object sender, System.EventArgs e)
        {
            gc.DataSource = Toa_Class.Table_Data.Tables[0];
            gv.ExpandAllGroups();
        }
        #endregion

    }
}
