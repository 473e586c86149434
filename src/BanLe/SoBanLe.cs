/*
 * Shows the shared table DuLieu.Le_chuaLuu in a DevExpress grid grouped by trader name. Price,
 * fish-type and trader edits are carried to the matching detail lines in
 * DuLieu.List_NhapLe_ChiTiet and to the detail XML file, where each changed node is deleted and
 * then appended again. A price edit also recomputes the invoice total and rewrites that header
 * node in the invoice file. Two hyperlink cells open modal dialogs fed with tables built from the
 * focused row, and a delete link removes one detail line. Loading, closing either dialog and
 * deleting all end in tailai, which reloads by the nhom key and rebinds the grid.
 */
namespace SOLMEREN.BanLe
{
    /// <summary>
    /// Every handler acts on the row read through GetDataRow(FocusedRowHandle). The row's GiaTruoc,
    /// ID_NCC_Truoc and ID_Hang_Truoc columns serve as the key for matching detail lines.
    /// </summary>
    public class SoBanLe : global::System.Windows.Forms.Form
    {
        public SoBanLe()
        {
            // InitializeComponent must run before the handlers below are attached, because it
            // creates gv_chualuu, link_kh and link_tongluong. The delete link's Click is attached
            // inside InitializeComponent instead.
            this.InitializeComponent();
            this.Load += this.SoBanLe_Load;
            // CellValueChanged drives every write back to memory and to the XML files. The handler
            // branches on the edited column's field name.
            this.gv_chualuu.CellValueChanged += this.gv_chualuu_CellValueChanged;
            this.gv_chualuu.RowCellClick += this.gv_chualuu_RowCellClick;
            this.link_tongluong.Click += this.link_tongluong_Click;
            this.link_kh.Click += this.link_kh_Click;
        }

        /// <summary>
        /// Collects the distinct invoices that contain this row's trader, fish type and price for
        /// the same customer. It hands them to Sua_KH as a table with one row per invoice.
        /// </summary>
        private void link_kh_Click(global::System.Object sender, global::System.EventArgs e)
        {
            // Only TongTien and TienMat are typed as double. The other four columns hold strings.
            global::System.Data.DataTable ds_toa = new global::System.Data.DataTable();
            ds_toa.Columns.Add("Tbl_KhachHang_Name");
            ds_toa.Columns.Add("ID_KhachHang");
            ds_toa.Columns.Add("Toa");
            ds_toa.Columns.Add("TongTien", typeof(global::System.Double));
            ds_toa.Columns.Add("TienMat", typeof(global::System.Double));
            ds_toa.Columns.Add("ID");
            // EventArgs carries no row, so the focused row is taken to be the clicked one.
            global::System.Data.DataRow dr_chualuu = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
            // IDs are upper-cased so that the comparisons below ignore case on both sides.
            string id_kh = dr_chualuu["ID_KhachHang"].ToString().ToUpper();
            string ten_kh = dr_chualuu["Tbl_KhachHang_Name"].ToString().ToUpper();
            // GiaTruoc is formatted with the current culture's ToString when it is put into the
            // Select filter below. Under a culture that uses a comma as the decimal separator, a
            // fractional price would break the expression.
            double gia_cu = double.Parse(dr_chualuu["GiaTruoc"].ToString());
            // The trader key comes from ID_NCC_Truoc rather than the lookup, and it is matched
            // against each detail line's ID_NCC.
            string id_ncc = dr_chualuu["ID_NCC_Truoc"].ToString().ToUpper();
            string id_hang = dr_chualuu["ID_Hang"].ToString().ToUpper();
            // Detail lines are matched by the row's previous trader, fish type and price. Their
            // invoices are then kept only if they belong to this customer and their Toa is not
            // 'XXX'.
            foreach (object chitiet in DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_NCC = '" + id_ncc.ToUpper() + "' and ID_Hang = '" + id_hang.ToUpper() + "' and Gia = " + gia_cu.ToString()))
            {
                global::System.Data.DataRow dr_chitiet = (chitiet as global::System.Data.DataRow);
                // A fresh view over the shared invoice table is built for each detail line.
                // ToTable copies the matching header into a separate table, so hd is a snapshot
                // that later header edits do not change.
                global::System.Data.DataView dv_hoadon = new global::System.Data.DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
                dv_hoadon.RowFilter = "ID = '" + dr_chitiet["ID_HD"].ToString().ToUpper() + "' and Toa <>'XXX'";
                global::System.Data.DataTable hd = dv_hoadon.ToTable();
                // Only the first matched header is read. Its customer ID must equal this row's
                // customer ID, ignoring case.
                if (hd.Rows.Count > 0 && hd.Rows[0]["Tbl_KhachHang_ID"].ToString().ToUpper() == id_kh.ToUpper())
                {
                    // Several detail lines can point at the same invoice, so each invoice ID is
                    // added to the list only once.
                    global::System.Data.DataRow[] ds_toa_trung = ds_toa.Select(string.Concat(new global::System.String[]
                    {
                        "ID_KhachHang = '",
                        id_kh.ToUpper(),
                        "' and ID = '",
                        hd.Rows[0]["ID"].ToString().ToUpper(),
                        "' and Toa <>'XXX'"
                    }));
                    if (ds_toa_trung.Length == 0)
                    {
                        // The new row copies the header's customer name, Toa, amounts and ID, with
                        // Toa and ID upper-cased.
                        global::System.Data.DataRow dr_toa = ds_toa.NewRow();
                        dr_toa["Tbl_KhachHang_Name"] = hd.Rows[0]["Tbl_KhachHang_Name"].ToString();
                        dr_toa["ID_KhachHang"] = id_kh;
                        dr_toa["Toa"] = hd.Rows[0]["Toa"].ToString().ToUpper();
                        // double.Parse uses the current culture, so an empty or non-numeric
                        // TongTien or TienMat throws FormatException before the dialog opens.
                        dr_toa["TongTien"] = double.Parse(hd.Rows[0]["TongTien"].ToString());
                        dr_toa["TienMat"] = double.Parse(hd.Rows[0]["TienMat"].ToString());
                        dr_toa["ID"] = hd.Rows[0]["ID"].ToString().ToUpper();
                        ds_toa.Rows.Add(dr_toa);
                    }
                }
            }
            // A new Sua_KH is created on every click and stored in the field while it is shown.
            this._Sua_KH = new global::SOLMEREN.BanLe.Sua_KH();
            // The invoice table is assigned before ShowDialog, so it is in place when the dialog
            // appears.
            this._Sua_KH.dtr_ds_toa = ds_toa;
            this._Sua_KH.Text = ten_kh;
            this._Sua_KH.FormClosed += this._Sua_KH_FormClosed;
            // The dialog is modal. Its FormClosed handler reloads the ledger, so any edits it made
            // are shown afterwards.
            this._Sua_KH.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here after FormClosed has already run the reload.
            this._Sua_KH.Dispose();
        }

        /// <summary>
        /// Runs as the customer dialog closes, so the reload happens before ShowDialog returns and
        /// before the dialog is disposed.
        /// </summary>
        private void _Sua_KH_FormClosed(global::System.Object sender, global::System.Windows.Forms.FormClosedEventArgs e)
        {
            this.tailai();
        }

        /// <summary>
        /// Gathers every detail line of this trader, fish type and price whose invoice belongs to
        /// the row's customer and has a Toa other than 'XXX'. It then opens Sua_tongLuong on those
        /// lines together with the current total.
        /// </summary>
        private void link_tongluong_Click(global::System.Object sender, global::System.EventArgs e)
        {
            global::System.Data.DataTable ds_chitiet = new global::System.Data.DataTable();
            ds_chitiet.Columns.Add("CA");
            // SL is a Single column. The string assigned in the loop below is converted by the
            // DataTable, and a value that cannot convert throws at that assignment.
            ds_chitiet.Columns.Add("SL", typeof(global::System.Single));
            ds_chitiet.Columns.Add("ID");
            ds_chitiet.Columns.Add("ID_HD");
            global::System.Data.DataRow dr_chualuu = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
            // Unlike the customer dialog, the customer ID keeps its stored case here. The
            // comparison below upper-cases both sides instead.
            string id_kh = dr_chualuu["ID_KhachHang"].ToString();
            double gia_cu = double.Parse(dr_chualuu["GiaTruoc"].ToString());
            string id_ncc = dr_chualuu["ID_NCC_Truoc"].ToString().ToUpper();
            string id_hang = dr_chualuu["ID_Hang"].ToString().ToUpper();
            // Unlike the customer dialog, this collects one row per detail line, so every weighing
            // of this fish for the customer can be edited separately.
            foreach (object chitiet in DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_NCC = '" + id_ncc + "' and ID_Hang = '" + id_hang + "' and Gia = " + gia_cu.ToString()))
            {
                // Each selected detail row is kept as a live reference into the shared detail
                // table. Only its values are copied into ds_chitiet.
                global::System.Data.DataRow dr_chitiet = (chitiet as global::System.Data.DataRow);
                global::System.Data.DataView dv_hoadon = new global::System.Data.DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
                dv_hoadon.RowFilter = "ID = '" + dr_chitiet["ID_HD"].ToString() + "' and Toa <> 'XXX'";
                global::System.Data.DataTable hd = dv_hoadon.ToTable();
                if (hd.Rows.Count > 0)
                {
                    string id_kh_hd = hd.Rows[0]["Tbl_KhachHang_ID"].ToString();
                    if (id_kh_hd.ToUpper() == id_kh.ToUpper())
                    {
                        // One output row per matching detail line, carrying the fish name, weight,
                        // line ID and invoice ID.
                        global::System.Data.DataRow dr_moi = ds_chitiet.NewRow();
                        dr_moi["CA"] = dr_chitiet["Tbl_Hang_Name"].ToString();
                        dr_moi["SL"] = dr_chitiet["SL"].ToString();
                        // Detail and invoice IDs are upper-cased as they are copied, so the dialog
                        // sees them in upper case whatever the source holds.
                        dr_moi["ID"] = dr_chitiet["ID"].ToString().ToUpper();
                        dr_moi["ID_HD"] = dr_chitiet["ID_HD"].ToString().ToUpper();
                        ds_chitiet.Rows.Add(dr_moi);
                    }
                }
            }
            // A new Sua_tongLuong is built on each click, in the same way as Sua_KH.
            this._Sua_tongLuong = new global::SOLMEREN.BanLe.Sua_tongLuong();
            this._Sua_tongLuong.dtr_ds_chitiet = ds_chitiet;
            // idkh receives the customer ID exactly as stored in the row, without upper-casing.
            this._Sua_tongLuong.idkh = id_kh;
            // The total before editing is passed in with one decimal place. Example: 12.45 is
            // shown as "12.5" (in a culture that uses '.' as the decimal separator).
            this._Sua_tongLuong.tongluongtruoc = string.Format("{0:N1}", float.Parse(dr_chualuu["SL"].ToString()));
            // The caption starts with Before and After both showing the current total. The dialog
            // is expected to change the After value.
            this._Sua_tongLuong.Text = "Tổng Lượng : Trước " + string.Format("{0:N1}", float.Parse(dr_chualuu["SL"].ToString())) + " | Sau " + string.Format("{0:N1}", float.Parse(dr_chualuu["SL"].ToString()));
            this._Sua_tongLuong.FormClosed += this._Sua_tongLuong_FormClosed;
            this._Sua_tongLuong.ShowDialog();
            this._Sua_tongLuong.Dispose();
        }

        /// <summary>
        /// Reloads the ledger when the total-weight dialog closes, so any weights it saved show in
        /// the grid.
        /// </summary>
        private void _Sua_tongLuong_FormClosed(global::System.Object sender, global::System.Windows.Forms.FormClosedEventArgs e)
        {
            this.tailai();
        }

        private void gv_chualuu_RowCellClick(global::System.Object sender, global::DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// Writes a grid edit back to memory and to the XML files. Each branch takes the focused
        /// row, updates it and commits the ledger table. It then selects detail lines by the row's
        /// pre-edit trader, fish type and price, and rewrites only those whose invoice belongs to
        /// the row's customer. Edits to any other column fall through with no effect.
        /// </summary>
        private void gv_chualuu_CellValueChanged(global::System.Object sender, global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            // SL edits are handled through the total-weight dialog, so a direct SL change writes
            // nothing.
            if (fieldName == "SL")
            {
                return;
            }
            // Price branch. It is the only branch that changes amounts, so it is also the only one
            // that rewrites invoice headers.
            if (fieldName == "Gia")
            {
                global::System.Data.DataRow dr_chualuu = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
                // Both lookups use Name as ValueMember, so GetDataSourceRowByKeyValue is given the
                // name in the cell and returns the catalogue row that supplies the ID.
                global::System.Data.DataRowView drv_loaica = this.look_loaica_chualuu.GetDataSourceRowByKeyValue(dr_chualuu["Tbl_Hang_Name"].ToString()) as global::System.Data.DataRowView;
                string id_hang = drv_loaica["ID"].ToString().ToUpper();
                global::System.Data.DataRowView drv_thuonglai = this.look_thuonglai_chualuu.GetDataSourceRowByKeyValue(dr_chualuu["Tbl_NCC_Name"].ToString()) as global::System.Data.DataRowView;
                string id_ncc = drv_thuonglai["ID"].ToString().ToUpper();
                string ten_kh = dr_chualuu["Tbl_KhachHang_Name"].ToString();
                // The pre-edit price is read from GiaTruoc, which this branch does not change, so
                // it stays the key for the detail lines.
                double gia_cu = double.Parse(dr_chualuu["GiaTruoc"].ToString());
                // The new price goes into the grid row before ThanhTien is derived from it.
                // Example: SL 12.5 at Gia 80000 gives ThanhTien 1000000.
                dr_chualuu[e.Column.FieldName] = e.Value;
                // SL and Gia are reparsed from their string form with the current culture, so a
                // value that does not round-trip through ToString throws here.
                decimal thanhtien = decimal.Parse(dr_chualuu["SL"].ToString()) * decimal.Parse(dr_chualuu["Gia"].ToString());
                // ThanhTien is stored as a decimal, while GiaTruoc and the filter price are
                // handled as double.
                dr_chualuu["ThanhTien"] = thanhtien;
                // AcceptChanges commits every pending change in the ledger table and marks its
                // rows unchanged.
                DuLieu.Le_chuaLuu.AcceptChanges();
                // Detail lines are found by the pre-edit trader, fish type and GiaTruoc, not by
                // the new price, so every line of this customer sold at the old price under that
                // trader and fish type is repriced. A row whose Gia was already changed this session still matches
                // only while GiaTruoc keeps the old value.
                global::System.Data.DataRow[] ds_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select(string.Concat(new global::System.String[]
                {
                    "ID_NCC = '",
                    id_ncc,
                    "' and ID_Hang = '",
                    id_hang,
                    "' and Gia = ",
                    gia_cu.ToString()
                }));
                int i = 0;
                while (i < ds_chitiet.Length)
                {
                    global::System.Data.DataView dv_hoadon = new global::System.Data.DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
                    // Unlike the two dialog builders, this header filter has no Toa condition, so
                    // invoices with Toa 'XXX' are repriced too.
                    dv_hoadon.RowFilter = "ID = '" + ds_chitiet[i]["ID_HD"].ToString() + "'";
                    global::System.Data.DataTable hd = dv_hoadon.ToTable();
                    // Only detail lines whose invoice header still exists are rewritten. Lines
                    // pointing at a missing header keep the old price in memory and on disk.
                    if (hd.Rows.Count > 0 && hd.Rows[0]["Tbl_KhachHang_ID"].ToString().ToUpper() == dr_chualuu["ID_KhachHang"].ToString().ToUpper())
                    {
                        // The detail line takes e.Value as entered, and its amount is derived from
                        // it next. Example: SL 3.5 at a new Gia of 60000 gives ThanhTien 210000.
                        ds_chitiet[i]["Gia"] = e.Value;
                        decimal thanhtien_chitiet = decimal.Parse(ds_chitiet[i]["SL"].ToString()) * decimal.Parse(ds_chitiet[i]["Gia"].ToString());
                        ds_chitiet[i]["ThanhTien"] = thanhtien_chitiet;
                        // AcceptChanges runs once per matched line and commits the whole detail
                        // table each time.
                        DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
                        // Each detail node is removed by ID and then appended again with the new
                        // values. If the process stops between the delete and the Save, that line
                        // is gone from the file.
                        this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet, ds_chitiet[i]["ID"].ToString().ToUpper());
                        // The detail file is loaded from disk after delete_xml_node, and a new
                        // Table node is built with ten children in a fixed order. The fish and
                        // trader branches build the same node, so a new detail field must be added
                        // in all three.
                        global::System.Xml.XmlDocument xml_chitiet = new global::System.Xml.XmlDocument();
                        xml_chitiet.Load(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                        global::System.Xml.XmlNode goc_chitiet = xml_chitiet.DocumentElement;
                        global::System.Xml.XmlElement xml_table = xml_chitiet.CreateElement("Table");
                        global::System.Xml.XmlElement xml_id = xml_chitiet.CreateElement("ID");
                        global::System.Xml.XmlElement xml_id_hang = xml_chitiet.CreateElement("ID_Hang");
                        global::System.Xml.XmlElement xml_id_ncc = xml_chitiet.CreateElement("ID_NCC");
                        global::System.Xml.XmlElement xml_sl = xml_chitiet.CreateElement("SL");
                        global::System.Xml.XmlElement xml_gia = xml_chitiet.CreateElement("Gia");
                        global::System.Xml.XmlElement xml_thanhtien = xml_chitiet.CreateElement("ThanhTien");
                        global::System.Xml.XmlElement xml_tbl_ncc_name = xml_chitiet.CreateElement("Tbl_NCC_Name");
                        global::System.Xml.XmlElement xml_tbl_hang_name = xml_chitiet.CreateElement("Tbl_Hang_Name");
                        global::System.Xml.XmlElement xml_stt_them = xml_chitiet.CreateElement("STT_Them");
                        global::System.Xml.XmlElement xml_id_hd = xml_chitiet.CreateElement("ID_HD");
                        // Values are written with ToString under the current culture, so numbers
                        // in the file use that culture's format.
                        xml_id.InnerText = ds_chitiet[i]["ID"].ToString();
                        xml_id_hang.InnerText = ds_chitiet[i]["ID_Hang"].ToString();
                        xml_id_ncc.InnerText = ds_chitiet[i]["ID_NCC"].ToString();
                        xml_sl.InnerText = ds_chitiet[i]["SL"].ToString();
                        xml_gia.InnerText = ds_chitiet[i]["Gia"].ToString();
                        xml_thanhtien.InnerText = ds_chitiet[i]["ThanhTien"].ToString();
                        xml_tbl_ncc_name.InnerText = ds_chitiet[i]["Tbl_NCC_Name"].ToString();
                        xml_tbl_hang_name.InnerText = ds_chitiet[i]["Tbl_Hang_Name"].ToString();
                        xml_stt_them.InnerText = ds_chitiet[i]["STT_Them"].ToString();
                        xml_id_hd.InnerText = ds_chitiet[i]["ID_HD"].ToString();
                        xml_table.AppendChild(xml_id);
                        xml_table.AppendChild(xml_id_hang);
                        xml_table.AppendChild(xml_id_ncc);
                        xml_table.AppendChild(xml_sl);
                        xml_table.AppendChild(xml_gia);
                        xml_table.AppendChild(xml_thanhtien);
                        xml_table.AppendChild(xml_tbl_ncc_name);
                        xml_table.AppendChild(xml_tbl_hang_name);
                        xml_table.AppendChild(xml_stt_them);
                        xml_table.AppendChild(xml_id_hd);
                        // The rebuilt node is appended at the end of the root, so a changed line
                        // moves to the end of the file.
                        goc_chitiet.AppendChild(xml_table);
                        xml_chitiet.Save(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                        // The header's TongTien is recomputed from every detail line of the same
                        // invoice, not just this customer's group. Example: lines of 1000000 and
                        // 250000 give 1250000.
                        global::System.Data.DataRow[] ds_hoadon = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + ds_chitiet[i]["ID_HD"].ToString() + "'");
                        global::System.Data.DataView dv_chitiet_hd = new global::System.Data.DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
                        dv_chitiet_hd.RowFilter = "ID_HD = '" + ds_hoadon[0]["ID"].ToString() + "'";
                        global::System.Data.DataTable chitiet_hd = dv_chitiet_hd.ToTable();
                        // Compute returns DBNull when no rows match. That would fail the decimal
                        // parse below, but the detail row just updated always belongs to this
                        // invoice.
                        object sum_thanhtien = chitiet_hd.Compute("Sum(ThanhTien)", "");
                        // decimal.Parse reads the sum back from its current-culture string.
                        // Example: lines of 210000 and 90000 give 300000.
                        decimal tong_tien = decimal.Parse(sum_thanhtien.ToString());
                        // Only TongTien is updated in memory. TienMat in the header table is left
                        // unchanged, and the TienMat rule below applies only to the file.
                        ds_hoadon[0]["TongTien"] = tong_tien;
                        // The header node is replaced the same way: it is deleted and then
                        // re-appended with the new total.
                        this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile, ds_hoadon[0]["ID"].ToString());
                        // The invoice file gets the same delete-then-append treatment, with ten
                        // children in each header node.
                        global::System.Xml.XmlDocument xml_hoadon = new global::System.Xml.XmlDocument();
                        xml_hoadon.Load(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile);
                        global::System.Xml.XmlNode goc_hoadon = xml_hoadon.DocumentElement;
                        global::System.Xml.XmlElement xml_hd_table = xml_hoadon.CreateElement("Table");
                        global::System.Xml.XmlElement xml_hd_id = xml_hoadon.CreateElement("ID");
                        global::System.Xml.XmlElement xml_hd_kytu = xml_hoadon.CreateElement("KyTu");
                        global::System.Xml.XmlElement xml_hd_sohd = xml_hoadon.CreateElement("SoHD");
                        global::System.Xml.XmlElement xml_hd_tbl_khachhang_id = xml_hoadon.CreateElement("Tbl_KhachHang_ID");
                        global::System.Xml.XmlElement xml_hd_tbl_khachhang_name = xml_hoadon.CreateElement("Tbl_KhachHang_Name");
                        global::System.Xml.XmlElement xml_hd_tienmat = xml_hoadon.CreateElement("TienMat");
                        global::System.Xml.XmlElement xml_hd_id_ncc = xml_hoadon.CreateElement("ID_NCC");
                        global::System.Xml.XmlElement xml_hd_tbl_ncc_name = xml_hoadon.CreateElement("Tbl_NCC_Name");
                        global::System.Xml.XmlElement xml_hd_toa = xml_hoadon.CreateElement("Toa");
                        global::System.Xml.XmlElement xml_hd_tongtien = xml_hoadon.CreateElement("TongTien");
                        // The header fields are copied from the filtered snapshot. Only TongTien
                        // and TienMat take the recomputed value.
                        xml_hd_id.InnerText = hd.Rows[0]["ID"].ToString();
                        xml_hd_kytu.InnerText = hd.Rows[0]["KyTu"].ToString();
                        xml_hd_sohd.InnerText = hd.Rows[0]["SoHD"].ToString();
                        xml_hd_tbl_khachhang_id.InnerText = hd.Rows[0]["Tbl_KhachHang_ID"].ToString();
                        xml_hd_tbl_khachhang_name.InnerText = hd.Rows[0]["Tbl_KhachHang_Name"].ToString();
                        // TienMat equals the total only when the invoice has no customer ID. Any
                        // invoice with a customer gets TienMat "0".
                        xml_hd_tienmat.InnerText = ((xml_hd_tbl_khachhang_id.InnerText.Trim() == "") ? tong_tien.ToString() : "0");
                        xml_hd_id_ncc.InnerText = hd.Rows[0]["ID_NCC"].ToString();
                        xml_hd_tbl_ncc_name.InnerText = hd.Rows[0]["Tbl_NCC_Name"].ToString();
                        xml_hd_toa.InnerText = hd.Rows[0]["Toa"].ToString();
                        // The file's TongTien is the recomputed sum, not the value held in the hd
                        // snapshot.
                        xml_hd_tongtien.InnerText = tong_tien.ToString();
                        xml_hd_table.AppendChild(xml_hd_id);
                        xml_hd_table.AppendChild(xml_hd_kytu);
                        xml_hd_table.AppendChild(xml_hd_sohd);
                        xml_hd_table.AppendChild(xml_hd_tbl_khachhang_id);
                        xml_hd_table.AppendChild(xml_hd_tbl_khachhang_name);
                        xml_hd_table.AppendChild(xml_hd_tienmat);
                        xml_hd_table.AppendChild(xml_hd_id_ncc);
                        xml_hd_table.AppendChild(xml_hd_tbl_ncc_name);
                        xml_hd_table.AppendChild(xml_hd_toa);
                        xml_hd_table.AppendChild(xml_hd_tongtien);
                        goc_hoadon.AppendChild(xml_hd_table);
                        // Both files are loaded and saved once per matched line, so an edit that
                        // touches n lines writes each file n times.
                        xml_hoadon.Save(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile);
                    }
                    i++;
                }
                return;
            }
            // Fish-type branch. It changes only names and IDs, so no amounts or headers are
            // touched.
            if (fieldName == "Tbl_Hang_Name")
            {
                global::System.Data.DataRow dr_chualuu_ca = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
                string ten_kh_ca = dr_chualuu_ca["Tbl_KhachHang_Name"].ToString();
                // By the time this event runs, the cell already holds the newly chosen name.
                // Looking it up gives the new fish ID and its catalogue name.
                global::System.Data.DataRowView drv_loaica_ca = this.look_loaica_chualuu.GetDataSourceRowByKeyValue(dr_chualuu_ca["Tbl_Hang_Name"].ToString()) as global::System.Data.DataRowView;
                string id_hang_moi_ca = drv_loaica_ca["ID"].ToString().ToUpper();
                string ten_hang_moi_ca = drv_loaica_ca["Name"].ToString().ToUpper();
                // The old fish ID comes from ID_Hang_Truoc without upper-casing, so it must match
                // the case stored in the detail lines.
                string id_hang_cu_ca = dr_chualuu_ca["ID_Hang_Truoc"].ToString();
                global::System.Data.DataRowView drv_thuonglai_ca = this.look_thuonglai_chualuu.GetDataSourceRowByKeyValue(dr_chualuu_ca["Tbl_NCC_Name"].ToString()) as global::System.Data.DataRowView;
                string id_ncc_ca = drv_thuonglai_ca["ID"].ToString().ToUpper();
                // The pre-edit price is parsed from GiaTruoc, as in the other branches.
                double gia_cu_ca = double.Parse(dr_chualuu_ca["GiaTruoc"].ToString());
                // The stored name comes from the fish lookup and is upper-cased, so the grid cell
                // shows the catalogue name in upper case.
                dr_chualuu_ca[e.Column.FieldName] = ten_hang_moi_ca;
                dr_chualuu_ca["ID_Hang"] = id_hang_moi_ca;
                // ID_Hang_Truoc is moved to the new ID, so the row's key follows the detail lines
                // it is about to rewrite and a later edit on this row still finds them.
                dr_chualuu_ca["ID_Hang_Truoc"] = id_hang_moi_ca;
                DuLieu.Le_chuaLuu.AcceptChanges();
                // The old fish ID comes from ID_Hang_Truoc, but the trader ID comes from the
                // lookup on the row's current trader name.
                global::System.Data.DataRow[] ds_chitiet_ca = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select(string.Concat(new global::System.String[]
                {
                    "ID_NCC = '",
                    id_ncc_ca,
                    "' and ID_Hang = '",
                    id_hang_cu_ca,
                    "' and Gia = ",
                    gia_cu_ca.ToString()
                }));
                int j = 0;
                while (j < ds_chitiet_ca.Length)
                {
                    global::System.Data.DataView dv_hoadon_ca = new global::System.Data.DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
                    dv_hoadon_ca.RowFilter = "ID = '" + ds_chitiet_ca[j]["ID_HD"].ToString() + "'";
                    dv_hoadon_ca.ToTable();
                    // The ToTable result above is discarded; the view itself is tested.
                    if (dv_hoadon_ca.Count > 0 && dv_hoadon_ca[0]["Tbl_KhachHang_ID"].ToString().ToUpper() == dr_chualuu_ca["ID_KhachHang"].ToString().ToUpper())
                    {
                        // The fish name and ID_Hang change. ThanhTien on the detail line stays as
                        // it was, so no invoice total is recomputed in this branch.
                        ds_chitiet_ca[j]["Tbl_Hang_Name"] = ten_hang_moi_ca;
                        ds_chitiet_ca[j]["ID_Hang"] = id_hang_moi_ca;
                        DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
                        // Each matched detail node is replaced by delete and append, in the same
                        // shape as in the price branch.
                        this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet, ds_chitiet_ca[j]["ID"].ToString().ToUpper());
                        global::System.Xml.XmlDocument xml_chitiet_ca = new global::System.Xml.XmlDocument();
                        xml_chitiet_ca.Load(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                        global::System.Xml.XmlNode goc_chitiet_ca = xml_chitiet_ca.DocumentElement;
                        global::System.Xml.XmlElement xml_table_ca = xml_chitiet_ca.CreateElement("Table");
                        global::System.Xml.XmlElement xml_id_ca = xml_chitiet_ca.CreateElement("ID");
                        global::System.Xml.XmlElement xml_id_hang_ca = xml_chitiet_ca.CreateElement("ID_Hang");
                        global::System.Xml.XmlElement xml_id_ncc_ca = xml_chitiet_ca.CreateElement("ID_NCC");
                        global::System.Xml.XmlElement xml_sl_ca = xml_chitiet_ca.CreateElement("SL");
                        global::System.Xml.XmlElement xml_gia_ca = xml_chitiet_ca.CreateElement("Gia");
                        global::System.Xml.XmlElement xml_thanhtien_ca = xml_chitiet_ca.CreateElement("ThanhTien");
                        global::System.Xml.XmlElement xml_tbl_ncc_name_ca = xml_chitiet_ca.CreateElement("Tbl_NCC_Name");
                        global::System.Xml.XmlElement xml_tbl_hang_name_ca = xml_chitiet_ca.CreateElement("Tbl_Hang_Name");
                        global::System.Xml.XmlElement xml_stt_them_ca = xml_chitiet_ca.CreateElement("STT_Them");
                        global::System.Xml.XmlElement xml_id_hd_ca = xml_chitiet_ca.CreateElement("ID_HD");
                        xml_id_ca.InnerText = ds_chitiet_ca[j]["ID"].ToString();
                        xml_id_hang_ca.InnerText = ds_chitiet_ca[j]["ID_Hang"].ToString();
                        xml_id_ncc_ca.InnerText = ds_chitiet_ca[j]["ID_NCC"].ToString();
                        xml_sl_ca.InnerText = ds_chitiet_ca[j]["SL"].ToString();
                        xml_gia_ca.InnerText = ds_chitiet_ca[j]["Gia"].ToString();
                        xml_thanhtien_ca.InnerText = ds_chitiet_ca[j]["ThanhTien"].ToString();
                        xml_tbl_ncc_name_ca.InnerText = ds_chitiet_ca[j]["Tbl_NCC_Name"].ToString();
                        xml_tbl_hang_name_ca.InnerText = ds_chitiet_ca[j]["Tbl_Hang_Name"].ToString();
                        xml_stt_them_ca.InnerText = ds_chitiet_ca[j]["STT_Them"].ToString();
                        xml_id_hd_ca.InnerText = ds_chitiet_ca[j]["ID_HD"].ToString();
                        xml_table_ca.AppendChild(xml_id_ca);
                        xml_table_ca.AppendChild(xml_id_hang_ca);
                        xml_table_ca.AppendChild(xml_id_ncc_ca);
                        xml_table_ca.AppendChild(xml_sl_ca);
                        xml_table_ca.AppendChild(xml_gia_ca);
                        xml_table_ca.AppendChild(xml_thanhtien_ca);
                        xml_table_ca.AppendChild(xml_tbl_ncc_name_ca);
                        xml_table_ca.AppendChild(xml_tbl_hang_name_ca);
                        xml_table_ca.AppendChild(xml_stt_them_ca);
                        xml_table_ca.AppendChild(xml_id_hd_ca);
                        goc_chitiet_ca.AppendChild(xml_table_ca);
                        xml_chitiet_ca.Save(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                    }
                    j++;
                }
                return;
            }
            // Trader branch. The matching detail lines move to the newly chosen trader, and no
            // amounts change.
            if (fieldName == "Tbl_NCC_Name")
            {
                global::System.Data.DataRow dr_chualuu_tl = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
                string ten_kh_tl = dr_chualuu_tl["Tbl_KhachHang_Name"].ToString();
                global::System.Data.DataRowView drv_loaica_tl = this.look_loaica_chualuu.GetDataSourceRowByKeyValue(dr_chualuu_tl["Tbl_Hang_Name"].ToString()) as global::System.Data.DataRowView;
                string id_hang_cu_tl = dr_chualuu_tl["ID_Hang_Truoc"].ToString();
                // The old trader and old fish IDs both come from the Truoc columns, without
                // upper-casing.
                string id_ncc_cu_tl = dr_chualuu_tl["ID_NCC_Truoc"].ToString();
                global::System.Data.DataRowView drv_thuonglai_tl = this.look_thuonglai_chualuu.GetDataSourceRowByKeyValue(dr_chualuu_tl["Tbl_NCC_Name"].ToString()) as global::System.Data.DataRowView;
                // The new trader's ID and name come from the lookup row that matches the name now
                // in the cell.
                string id_ncc_moi_tl = drv_thuonglai_tl["ID"].ToString().ToUpper();
                string ten_ncc_moi_tl = drv_thuonglai_tl["Name"].ToString().ToUpper();
                double gia_cu_tl = double.Parse(dr_chualuu_tl["GiaTruoc"].ToString());
                // The cell is overwritten with the upper-cased catalogue name.
                dr_chualuu_tl[e.Column.FieldName] = ten_ncc_moi_tl;
                DuLieu.Le_chuaLuu.AcceptChanges();
                // Lines are matched on the trader and fish as they were before the edit, using
                // ID_NCC_Truoc and ID_Hang_Truoc, plus the old price.
                global::System.Data.DataRow[] ds_chitiet_tl = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select(string.Concat(new global::System.String[]
                {
                    "ID_NCC = '",
                    id_ncc_cu_tl,
                    "' and ID_Hang = '",
                    id_hang_cu_tl,
                    "' and Gia = ",
                    gia_cu_tl.ToString()
                }));
                int k = 0;
                while (k < ds_chitiet_tl.Length)
                {
                    global::System.Data.DataView dv_hoadon_tl = new global::System.Data.DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);
                    dv_hoadon_tl.RowFilter = "ID = '" + ds_chitiet_tl[k]["ID_HD"].ToString() + "'";
                    global::System.Data.DataTable hd_tl = dv_hoadon_tl.ToTable();
                    // Only lines whose invoice exists and belongs to this customer are moved. As
                    // in the price branch, the filter has no Toa condition.
                    if (hd_tl.Rows.Count > 0 && hd_tl.Rows[0]["Tbl_KhachHang_ID"].ToString().ToUpper() == dr_chualuu_tl["ID_KhachHang"].ToString().ToUpper())
                    {
                        // The trader name and ID are both rewritten on each matching detail line.
                        // Totals are unaffected, so only the detail file is rewritten.
                        ds_chitiet_tl[k]["Tbl_NCC_Name"] = ten_ncc_moi_tl;
                        ds_chitiet_tl[k]["ID_NCC"] = id_ncc_moi_tl;
                        DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
                        // The node is deleted by the upper-cased detail ID, while the rebuilt node
                        // keeps the row's own case for its ID.
                        this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet, ds_chitiet_tl[k]["ID"].ToString().ToUpper());
                        global::System.Xml.XmlDocument xml_chitiet_tl = new global::System.Xml.XmlDocument();
                        xml_chitiet_tl.Load(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                        global::System.Xml.XmlNode goc_chitiet_tl = xml_chitiet_tl.DocumentElement;
                        global::System.Xml.XmlElement xml_table_tl = xml_chitiet_tl.CreateElement("Table");
                        global::System.Xml.XmlElement xml_id_tl = xml_chitiet_tl.CreateElement("ID");
                        global::System.Xml.XmlElement xml_id_hang_tl = xml_chitiet_tl.CreateElement("ID_Hang");
                        global::System.Xml.XmlElement xml_id_ncc_tl = xml_chitiet_tl.CreateElement("ID_NCC");
                        global::System.Xml.XmlElement xml_sl_tl = xml_chitiet_tl.CreateElement("SL");
                        global::System.Xml.XmlElement xml_gia_tl = xml_chitiet_tl.CreateElement("Gia");
                        global::System.Xml.XmlElement xml_thanhtien_tl = xml_chitiet_tl.CreateElement("ThanhTien");
                        global::System.Xml.XmlElement xml_tbl_ncc_name_tl = xml_chitiet_tl.CreateElement("Tbl_NCC_Name");
                        global::System.Xml.XmlElement xml_tbl_hang_name_tl = xml_chitiet_tl.CreateElement("Tbl_Hang_Name");
                        global::System.Xml.XmlElement xml_stt_them_tl = xml_chitiet_tl.CreateElement("STT_Them");
                        global::System.Xml.XmlElement xml_id_hd_tl = xml_chitiet_tl.CreateElement("ID_HD");
                        xml_id_tl.InnerText = ds_chitiet_tl[k]["ID"].ToString();
                        xml_id_hang_tl.InnerText = ds_chitiet_tl[k]["ID_Hang"].ToString();
                        xml_id_ncc_tl.InnerText = ds_chitiet_tl[k]["ID_NCC"].ToString();
                        xml_sl_tl.InnerText = ds_chitiet_tl[k]["SL"].ToString();
                        xml_gia_tl.InnerText = ds_chitiet_tl[k]["Gia"].ToString();
                        xml_thanhtien_tl.InnerText = ds_chitiet_tl[k]["ThanhTien"].ToString();
                        xml_tbl_ncc_name_tl.InnerText = ds_chitiet_tl[k]["Tbl_NCC_Name"].ToString();
                        xml_tbl_hang_name_tl.InnerText = ds_chitiet_tl[k]["Tbl_Hang_Name"].ToString();
                        xml_stt_them_tl.InnerText = ds_chitiet_tl[k]["STT_Them"].ToString();
                        xml_id_hd_tl.InnerText = ds_chitiet_tl[k]["ID_HD"].ToString();
                        xml_table_tl.AppendChild(xml_id_tl);
                        xml_table_tl.AppendChild(xml_id_hang_tl);
                        xml_table_tl.AppendChild(xml_id_ncc_tl);
                        xml_table_tl.AppendChild(xml_sl_tl);
                        xml_table_tl.AppendChild(xml_gia_tl);
                        xml_table_tl.AppendChild(xml_thanhtien_tl);
                        xml_table_tl.AppendChild(xml_tbl_ncc_name_tl);
                        xml_table_tl.AppendChild(xml_tbl_hang_name_tl);
                        xml_table_tl.AppendChild(xml_stt_them_tl);
                        xml_table_tl.AppendChild(xml_id_hd_tl);
                        goc_chitiet_tl.AppendChild(xml_table_tl);
                        xml_chitiet_tl.Save(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet);
                    }
                    k++;
                }
            }
        }

        /// <summary>
        /// Loading the form runs the first reload and binding.
        /// </summary>
        private void SoBanLe_Load(global::System.Object sender, global::System.EventArgs e)
        {
            this.tailai();
        }

        /// <summary>
        /// Reloads the saved data for this group and then rebinds the grid. Every dialog close and
        /// every delete ends here.
        /// </summary>
        public void tailai()
        {
            // load_dulieudaluu runs before data(), which then binds DuLieu.Le_chuaLuu and the
            // catalogue tables to the grid.
            this._NhapLe_Class.load_dulieudaluu(this.nhom);
            this.data();
        }

        /// <summary>
        /// Binds the lookups and the grid. It fills the KH_View column through lever1 before
        /// binding, then expands every trader group.
        /// </summary>
        public void data()
        {
            global::System.Data.DataView dv_chualuu = new global::System.Data.DataView(DuLieu.Le_chuaLuu);
            // Pending changes in the ledger table are committed before it is rebound.
            DuLieu.Le_chuaLuu.AcceptChanges();
            // The lookups need their catalogue tables so that names in the cells resolve and the
            // edit handlers can fetch IDs from them.
            this.look_loaica_chualuu.DataSource = DuLieu.List_Hang.Tables[0];
            this.look_thuonglai_chualuu.DataSource = DuLieu.List_NCC.Tables[0];
            // The KH_View labels are filled only when there are at least two rows. With a single
            // row the group caption is left unset.
            if (DuLieu.Le_chuaLuu.Rows.Count > 1)
            {
                this.lever1("Tbl_KhachHang_Name", "KH_View");
            }
            // The grid binds to the table itself, not a view, so changes the edit handlers make to
            // its rows show in the grid.
            this.gc_chualuu.DataSource = DuLieu.Le_chuaLuu;
            // The grid is grouped on the hidden Tbl_NCC_Name column, and every trader group is
            // opened.
            this.gv_chualuu.ExpandAllGroups();
        }

        /// <summary>
        /// Writes the group value only on the first row of each run of equal values in the named
        /// column. Rows are taken in table order, so the result depends on rows for the same key
        /// being adjacent.
        /// </summary>
        public void lever1(string filename, string colum)
        {
            // An empty table is left untouched.
            if (DuLieu.Le_chuaLuu.Rows.Count > 0)
            {
                string nhom_hientai = DuLieu.Le_chuaLuu.Rows[0][filename].ToString();
                // The first row always gets its label, because there is no earlier row to compare
                // it with.
                DuLieu.Le_chuaLuu.Rows[0][colum] = nhom_hientai;
                DuLieu.Le_chuaLuu.AcceptChanges();
                for (int i = 1; i < DuLieu.Le_chuaLuu.Rows.Count; i++)
                {
                    // Values are compared as strings. Example: names A, A, B, A in table order
                    // label rows 0, 2 and 3, and row 1 keeps whatever KH_View already held.
                    if (nhom_hientai != DuLieu.Le_chuaLuu.Rows[i][filename].ToString())
                    {
                        nhom_hientai = DuLieu.Le_chuaLuu.Rows[i][filename].ToString();
                        DuLieu.Le_chuaLuu.Rows[i][colum] = nhom_hientai;
                        DuLieu.Le_chuaLuu.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Handles Escape at form level, before the focused control sees it.
        /// </summary>
        protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
        {
            global::System.Windows.Forms.Keys phim = keyData;
            // Escape closes the form. The key is still passed to the base class afterwards.
            if (phim == global::System.Windows.Forms.Keys.Escape)
            {
                base.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// After a Yes answer, deletes one detail line. It removes the line's node from the detail
        /// file and reloads the three XML tables. It then removes the invoice's header node and
        /// writes it back with a recomputed total while lines remain.
        /// </summary>
        private void repositoryItemXoa_Click(global::System.Object sender, global::System.EventArgs e)
        {
            if (global::System.Windows.Forms.MessageBox.Show("Bạn có chắc chắn muốn xóa không (Y/N) ", "CẢNH BÁO", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question) == global::System.Windows.Forms.DialogResult.Yes)
            {
                global::System.Data.DataRow dr_chualuu = this.gv_chualuu.GetDataRow(this.gv_chualuu.FocusedRowHandle);
                // The ID comes from the hidden ID column of the focused row, trimmed and
                // upper-cased.
                string id_chitiet = this.gv_chualuu.GetFocusedRowCellValue("ID").ToString().Trim()
                    .ToUpper();
                string ten_ncc = dr_chualuu["Tbl_NCC_Name"].ToString();
                string id_hang = dr_chualuu["ID_Hang"].ToString();
                string sl = dr_chualuu["SL"].ToString();
                string gia = dr_chualuu["Gia"].ToString();
                // The line is located by the grid row's ID. If no detail row has that ID, nothing
                // is deleted.
                global::System.Data.DataRow[] ds_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID = '" + id_chitiet + "'");
                if (ds_chitiet.Length == 0)
                {
                    return;
                }
                // The invoice ID is read before the node is deleted and the tables are reloaded,
                // because after the reload the detail row no longer exists.
                string id_hd = ds_chitiet[0]["ID_HD"].ToString().ToUpper();
                // The detail node is deleted by the upper-cased ID taken from the grid.
                this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class.__xmlfile_chitiet, id_chitiet);
                // The reload from XML means the header select below sees the file state, not stale
                // memory.
                this._NhapLe_Class.load_xml_kytu();
                this._NhapLe_Class.load_xml_hoadon();
                this._NhapLe_Class.load_xml_hoadon_chitiet();
                this.gv_chualuu.RefreshData();
                // The header is read from the reloaded invoice table, using the invoice ID saved
                // before the delete.
                global::System.Data.DataRow[] ds_hoadon = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + id_hd + "'");
                global::System.Data.DataView dv_chitiet_hd = new global::System.Data.DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
                dv_chitiet_hd.RowFilter = "ID_HD = '" + ds_hoadon[0]["ID"].ToString() + "'";
                global::System.Data.DataTable chitiet_hd = dv_chitiet_hd.ToTable();
                // The header node is always removed. It is written back only if the invoice still
                // has detail lines, so deleting the last line also removes its invoice.
                this._Xml_control.delete_xml_node(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile, ds_hoadon[0]["ID"].ToString());
                // With no lines left, the header node stays deleted and no TongTien is computed.
                if (chitiet_hd.Rows.Count > 0)
                {
                    // Example: remaining lines of 400000 and 150000 give TongTien 550000.
                    object sum_thanhtien = chitiet_hd.Compute("Sum(ThanhTien)", "");
                    decimal tong_tien = decimal.Parse(sum_thanhtien.ToString());
                    ds_hoadon[0]["TongTien"] = tong_tien;
                    global::System.Xml.XmlDocument xml_hoadon = new global::System.Xml.XmlDocument();
                    xml_hoadon.Load(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile);
                    global::System.Xml.XmlNode goc_hoadon = xml_hoadon.DocumentElement;
                    global::System.Xml.XmlElement xml_hd_table = xml_hoadon.CreateElement("Table");
                    global::System.Xml.XmlElement xml_hd_id = xml_hoadon.CreateElement("ID");
                    global::System.Xml.XmlElement xml_hd_kytu = xml_hoadon.CreateElement("KyTu");
                    global::System.Xml.XmlElement xml_hd_sohd = xml_hoadon.CreateElement("SoHD");
                    global::System.Xml.XmlElement xml_hd_tbl_khachhang_id = xml_hoadon.CreateElement("Tbl_KhachHang_ID");
                    global::System.Xml.XmlElement xml_hd_tbl_khachhang_name = xml_hoadon.CreateElement("Tbl_KhachHang_Name");
                    global::System.Xml.XmlElement xml_hd_tienmat = xml_hoadon.CreateElement("TienMat");
                    global::System.Xml.XmlElement xml_hd_id_ncc = xml_hoadon.CreateElement("ID_NCC");
                    global::System.Xml.XmlElement xml_hd_tbl_ncc_name = xml_hoadon.CreateElement("Tbl_NCC_Name");
                    global::System.Xml.XmlElement xml_hd_toa = xml_hoadon.CreateElement("Toa");
                    global::System.Xml.XmlElement xml_hd_tongtien = xml_hoadon.CreateElement("TongTien");
                    // Unlike the price branch, the header fields come from the live invoice row
                    // after the reload.
                    xml_hd_id.InnerText = ds_hoadon[0]["ID"].ToString();
                    xml_hd_kytu.InnerText = ds_hoadon[0]["KyTu"].ToString();
                    xml_hd_sohd.InnerText = ds_hoadon[0]["SoHD"].ToString();
                    xml_hd_tbl_khachhang_id.InnerText = ds_hoadon[0]["Tbl_KhachHang_ID"].ToString();
                    xml_hd_tbl_khachhang_name.InnerText = ds_hoadon[0]["Tbl_KhachHang_Name"].ToString();
                    // As in the price edit, TienMat holds the total only for invoices without a
                    // customer ID.
                    xml_hd_tienmat.InnerText = ((xml_hd_tbl_khachhang_id.InnerText.Trim() == "") ? tong_tien.ToString() : "0");
                    xml_hd_id_ncc.InnerText = ds_hoadon[0]["ID_NCC"].ToString();
                    xml_hd_tbl_ncc_name.InnerText = ds_hoadon[0]["Tbl_NCC_Name"].ToString();
                    xml_hd_toa.InnerText = ds_hoadon[0]["Toa"].ToString();
                    xml_hd_tongtien.InnerText = tong_tien.ToString();
                    xml_hd_table.AppendChild(xml_hd_id);
                    xml_hd_table.AppendChild(xml_hd_kytu);
                    xml_hd_table.AppendChild(xml_hd_sohd);
                    xml_hd_table.AppendChild(xml_hd_tbl_khachhang_id);
                    xml_hd_table.AppendChild(xml_hd_tbl_khachhang_name);
                    xml_hd_table.AppendChild(xml_hd_tienmat);
                    xml_hd_table.AppendChild(xml_hd_id_ncc);
                    xml_hd_table.AppendChild(xml_hd_tbl_ncc_name);
                    xml_hd_table.AppendChild(xml_hd_toa);
                    xml_hd_table.AppendChild(xml_hd_tongtien);
                    goc_hoadon.AppendChild(xml_hd_table);
                    xml_hoadon.Save(global::SOLMEREN.BanLe.NhapLe_Class._xmlfile);
                }
                // A fresh instance is created so that tailai reloads from the files just written.
                this._NhapLe_Class = new global::SOLMEREN.BanLe.NhapLe_Class();
                this.tailai();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid of fourteen columns, eight of them visible. GroupCount 1 with gridColumn10
        /// first in SortInfo groups rows by Tbl_NCC_Name in ascending order, and each group shows
        /// sums of SL and ThanhTien. The customer and SL cells are hyperlinks that open the two
        /// dialogs. The trader and fish cells are lookups keyed by Name, and the X column carries
        /// the delete link.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SOLMEREN.BanLe.SoBanLe));
            this.gc_chualuu = new global::DevExpress.XtraGrid.GridControl();
            this.gv_chualuu = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.clum_kh = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.link_kh = new global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.clum_sl = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.link_tongluong = new global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.clum_Gia = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtien = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sot = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_ket = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.look_thuonglai_chualuu = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn10 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemXoa = new global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_chualuu = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.look_khachhang_chualuu = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((global::System.ComponentModel.ISupportInitialize)this.gc_chualuu).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gv_chualuu).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.link_kh).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.link_tongluong).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_thuonglai_chualuu).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemXoa).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_loaica_chualuu).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_khachhang_chualuu).BeginInit();
            base.SuspendLayout();
            this.gc_chualuu.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gc_chualuu.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(6);
            this.gc_chualuu.Location = new global::System.Drawing.Point(0, 0);
            this.gc_chualuu.MainView = this.gv_chualuu;
            this.gc_chualuu.Margin = new global::System.Windows.Forms.Padding(6);
            this.gc_chualuu.Name = "gc_chualuu";
            this.gc_chualuu.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this.look_loaica_chualuu,
                this.look_khachhang_chualuu,
                this.look_thuonglai_chualuu,
                this.link_tongluong,
                this.link_kh,
                this.repositoryItemXoa
            });
            this.gc_chualuu.Size = new global::System.Drawing.Size(2292, 1064);
            this.gc_chualuu.TabIndex = 8;
            this.gc_chualuu.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gv_chualuu
            });
            this.gv_chualuu.Appearance.FooterPanel.BackColor = global::System.Drawing.Color.Transparent;
            this.gv_chualuu.Appearance.FooterPanel.Font = new global::System.Drawing.Font("Tahoma", 9.857143f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gv_chualuu.Appearance.FooterPanel.ForeColor = global::System.Drawing.Color.Green;
            this.gv_chualuu.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gv_chualuu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_chualuu.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gv_chualuu.Appearance.GroupRow.Font = new global::System.Drawing.Font("Times New Roman", 11.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gv_chualuu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_chualuu.ColumnPanelRowHeight = 83;
            this.gv_chualuu.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.clum_kh,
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
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3
            });
            this.gv_chualuu.DetailHeight = 646;
            this.gv_chualuu.FixedLineWidth = 4;
            this.gv_chualuu.GridControl = this.gc_chualuu;
            this.gv_chualuu.GroupCount = 1;
            this.gv_chualuu.GroupSummary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "SL", null, "TL : {0:N1} Kg"),
                new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " TT : {0:#,#} vnđ")
            });
            this.gv_chualuu.Name = "gv_chualuu";
            this.gv_chualuu.OptionsCustomization.AllowMergedGrouping = global::DevExpress.Utils.DefaultBoolean.True;
            this.gv_chualuu.OptionsEditForm.PopupEditFormWidth = 733;
            this.gv_chualuu.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_chualuu.OptionsView.AllowHtmlDrawHeaders = true;
            this.gv_chualuu.OptionsView.ShowAutoFilterRow = true;
            this.gv_chualuu.OptionsView.ShowFooter = true;
            this.gv_chualuu.OptionsView.ShowGroupPanel = false;
            this.gv_chualuu.OptionsView.ShowIndicator = false;
            this.gv_chualuu.OptionsView.ShowPreview = true;
            this.gv_chualuu.RowHeight = 46;
            this.gv_chualuu.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, global::DevExpress.Data.ColumnSortOrder.Ascending)
            });
            this.clum_kh.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_kh.AppearanceCell.Options.UseFont = true;
            this.clum_kh.AppearanceCell.Options.UseTextOptions = true;
            this.clum_kh.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.clum_kh.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_kh.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_kh.AppearanceHeader.Options.UseFont = true;
            this.clum_kh.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_kh.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_kh.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_kh.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_kh.Caption = "Khách Hàng";
            this.clum_kh.ColumnEdit = this.link_kh;
            this.clum_kh.FieldName = "Tbl_KhachHang_Name";
            this.clum_kh.MaxWidth = 367;
            this.clum_kh.MinWidth = 367;
            this.clum_kh.Name = "clum_kh";
            this.clum_kh.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.clum_kh.Visible = true;
            this.clum_kh.VisibleIndex = 2;
            this.clum_kh.Width = 367;
            this.link_kh.AutoHeight = false;
            this.link_kh.Name = "link_kh";
            this.clum_sl.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_sl.AppearanceCell.Options.UseFont = true;
            this.clum_sl.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sl.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.clum_sl.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_sl.AppearanceHeader.Options.UseFont = true;
            this.clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sl.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_sl.Caption = "Tổng Lượng";
            this.clum_sl.ColumnEdit = this.link_tongluong;
            this.clum_sl.DisplayFormat.FormatString = "{0:N1}";
            this.clum_sl.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.clum_sl.FieldName = "SL";
            this.clum_sl.MaxWidth = 220;
            this.clum_sl.MinWidth = 220;
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.clum_sl.Summary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)")
            });
            this.clum_sl.Visible = true;
            this.clum_sl.VisibleIndex = 4;
            this.clum_sl.Width = 220;
            this.link_tongluong.AutoHeight = false;
            this.link_tongluong.Name = "link_tongluong";
            this.clum_Gia.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_Gia.AppearanceCell.Options.UseFont = true;
            this.clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.clum_Gia.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_Gia.AppearanceHeader.Options.UseFont = true;
            this.clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_Gia.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_Gia.Caption = "Đơn Giá";
            this.clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            this.clum_Gia.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.clum_Gia.FieldName = "Gia";
            this.clum_Gia.MaxWidth = 220;
            this.clum_Gia.MinWidth = 220;
            this.clum_Gia.Name = "clum_Gia";
            this.clum_Gia.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.clum_Gia.Summary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType.Average, "Gia", "Gia BQ : {0:N0} ")
            });
            this.clum_Gia.Visible = true;
            this.clum_Gia.VisibleIndex = 5;
            this.clum_Gia.Width = 220;
            this.clum_thanhtien.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_thanhtien.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.clum_thanhtien.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_thanhtien.Caption = "Thành tiền";
            this.clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            this.clum_thanhtien.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtien.FieldName = "ThanhTien";
            this.clum_thanhtien.MaxWidth = 275;
            this.clum_thanhtien.MinWidth = 220;
            this.clum_thanhtien.Name = "clum_thanhtien";
            this.clum_thanhtien.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.clum_thanhtien.OptionsColumn.ReadOnly = true;
            this.clum_thanhtien.Summary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)")
            });
            this.clum_thanhtien.Visible = true;
            this.clum_thanhtien.VisibleIndex = 6;
            this.clum_thanhtien.Width = 220;
            this.clum_sot.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_sot.AppearanceCell.Options.UseFont = true;
            this.clum_sot.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sot.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_sot.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_sot.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_sot.AppearanceHeader.Options.UseFont = true;
            this.clum_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sot.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_sot.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_sot.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_sot.Caption = "Sọt";
            this.clum_sot.FieldName = "Sot";
            this.clum_sot.MaxWidth = 64;
            this.clum_sot.MinWidth = 64;
            this.clum_sot.Name = "clum_sot";
            this.clum_sot.Summary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)")
            });
            this.clum_sot.Width = 64;
            this.clum_ket.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_ket.AppearanceCell.Options.UseFont = true;
            this.clum_ket.AppearanceCell.Options.UseTextOptions = true;
            this.clum_ket.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_ket.AppearanceCell.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_ket.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.clum_ket.AppearanceHeader.Options.UseFont = true;
            this.clum_ket.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_ket.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.clum_ket.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.clum_ket.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.clum_ket.Caption = "Két";
            this.clum_ket.FieldName = "Ket";
            this.clum_ket.MaxWidth = 64;
            this.clum_ket.MinWidth = 64;
            this.clum_ket.Name = "clum_ket";
            this.clum_ket.Summary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[]
            {
                new global::DevExpress.XtraGrid.GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:N0} (Két)")
            });
            this.clum_ket.Width = 64;
            this.gridColumn8.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn8.AppearanceCell.ForeColor = global::System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.AppearanceHeader.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridColumn8.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn8.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn8.Caption = "Thương lái ";
            this.gridColumn8.ColumnEdit = this.look_thuonglai_chualuu;
            this.gridColumn8.FieldName = "Tbl_NCC_Name";
            this.gridColumn8.FilterMode = global::DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn8.MinWidth = 293;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 423;
            this.look_thuonglai_chualuu.AutoHeight = false;
            this.look_thuonglai_chualuu.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.look_thuonglai_chualuu.CloseUpKey = new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Shift);
            this.look_thuonglai_chualuu.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 15, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default)
            });
            this.look_thuonglai_chualuu.DisplayMember = "Name";
            this.look_thuonglai_chualuu.DropDownRows = 20;
            this.look_thuonglai_chualuu.EditValueChangedDelay = 10;
            this.look_thuonglai_chualuu.HeaderClickMode = global::DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_thuonglai_chualuu.Name = "look_thuonglai_chualuu";
            this.look_thuonglai_chualuu.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_thuonglai_chualuu.ValueMember = "Name";
            this.gridColumn10.Caption = " ";
            this.gridColumn10.FieldName = "Tbl_NCC_Name";
            this.gridColumn10.MinWidth = 37;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SortMode = global::DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn10.Width = 137;
            this.gridColumn27.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn27.AppearanceHeader.ForeColor = global::System.Drawing.Color.Red;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "X";
            this.gridColumn27.ColumnEdit = this.repositoryItemXoa;
            this.gridColumn27.MaxWidth = 128;
            this.gridColumn27.MinWidth = 55;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 128;
            this.repositoryItemXoa.Appearance.Options.UseTextOptions = true;
            this.repositoryItemXoa.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemXoa.AutoHeight = false;
            this.repositoryItemXoa.Caption = "X";
            this.repositoryItemXoa.Image= (global::System.Drawing.Image)resources.GetObject("repositoryItemXoa.Image");
            this.repositoryItemXoa.ImageAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemXoa.Name = "repositoryItemXoa";
            this.repositoryItemXoa.Click += this.repositoryItemXoa_Click;
            this.gridColumn5.Caption = "Giá";
            this.gridColumn5.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn5.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "GiaTruoc";
            this.gridColumn5.MinWidth = 37;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 137;
            this.gridColumn4.AppearanceCell.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.AppearanceHeader.Font = new global::System.Drawing.Font("Times New Roman", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Loại Cá";
            this.gridColumn4.ColumnEdit = this.look_loaica_chualuu;
            this.gridColumn4.FieldName = "Tbl_Hang_Name";
            this.gridColumn4.FilterMode = global::DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn4.MinWidth = 367;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 367;
            this.look_loaica_chualuu.AutoHeight = false;
            this.look_loaica_chualuu.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.look_loaica_chualuu.CloseUpKey = new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Shift);
            this.look_loaica_chualuu.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 15, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default)
            });
            this.look_loaica_chualuu.DisplayMember = "Name";
            this.look_loaica_chualuu.DropDownRows = 20;
            this.look_loaica_chualuu.EditValueChangedDelay = 10;
            this.look_loaica_chualuu.HeaderClickMode = global::DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_loaica_chualuu.Name = "look_loaica_chualuu";
            this.look_loaica_chualuu.NullText = "";
            this.look_loaica_chualuu.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_loaica_chualuu.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_loaica_chualuu.ValueMember = "Name";
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID_Hang_Truoc";
            this.gridColumn1.MinWidth = 37;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 137;
            this.gridColumn2.Caption = "   ";
            this.gridColumn2.MinWidth = 458;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 497;
            this.gridColumn3.Caption = "ID";
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.MinWidth = 37;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 137;
            this.look_khachhang_chualuu.AutoHeight = false;
            this.look_khachhang_chualuu.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.look_khachhang_chualuu.CloseUpKey = new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Shift);
            this.look_khachhang_chualuu.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 15, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default)
            });
            this.look_khachhang_chualuu.DisplayMember = "Name";
            this.look_khachhang_chualuu.DropDownRows = 20;
            this.look_khachhang_chualuu.EditValueChangedDelay = 10;
            this.look_khachhang_chualuu.HeaderClickMode = global::DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.look_khachhang_chualuu.Name = "look_khachhang_chualuu";
            this.look_khachhang_chualuu.NullText = "Vãng Lai";
            this.look_khachhang_chualuu.NullValuePrompt = "Vãng Lai";
            this.look_khachhang_chualuu.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_khachhang_chualuu.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_khachhang_chualuu.ValueMember = "Name";
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(11f, 24f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(2292, 1064);
            base.Controls.Add(this.gc_chualuu);
            base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Margin = new global::System.Windows.Forms.Padding(6);
            base.Name = "SoBanLe";
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sổ Bán Lẽ";
            base.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            ((global::System.ComponentModel.ISupportInitialize)this.gc_chualuu).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gv_chualuu).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.link_kh).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.link_tongluong).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_thuonglai_chualuu).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemXoa).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_loaica_chualuu).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.look_khachhang_chualuu).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the customer dialog while it is shown. link_kh_Click replaces it on every click.
        /// </summary>
        private global::SOLMEREN.BanLe.Sua_KH _Sua_KH;

        /// <summary>
        /// Holds the total-weight dialog while it is shown. link_tongluong_Click replaces it on
        /// every click.
        /// </summary>
        private global::SOLMEREN.BanLe.Sua_tongLuong _Sua_tongLuong;

        /// <summary>
        /// Group key passed to load_dulieudaluu when loading data. It must be set before the form
        /// loads.
        /// </summary>
        public string nhom;

        /// <summary>
        /// Grid docked to fill the form. data() sets its data source to DuLieu.Le_chuaLuu.
        /// </summary>
        private global::DevExpress.XtraGrid.GridControl gc_chualuu;

        /// <summary>
        /// Its focused row is the row that every handler reads and edits.
        /// </summary>
        private global::DevExpress.XtraGrid.Views.Grid.GridView gv_chualuu;

        /// <summary>
        /// Customer name column. Its hyperlink editor link_kh opens Sua_KH.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_kh;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_chualuu;

        /// <summary>
        /// Total weight column shown with one decimal. Its hyperlink opens Sua_tongLuong, and the
        /// change handler ignores direct SL edits.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_sl;

        /// <summary>
        /// Price column. An edit here runs the price branch and reprices the matching detail lines.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_Gia;

        /// <summary>
        /// Read-only amount column. The price branch sets its value to SL times Gia.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;

        /// <summary>
        /// Hidden column for Sot, with a sum in the footer.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_sot;

        /// <summary>
        /// Hidden column for Ket, with a sum in the footer.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn clum_ket;

        /// <summary>
        /// Visible trader column, edited through look_thuonglai_chualuu.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

        /// <summary>
        /// Trader lookup over DuLieu.List_NCC, with Name as both the display and the value member.
        /// </summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_chualuu;

        /// <summary>
        /// Hidden second column on Tbl_NCC_Name. It is the grouping column and is sorted by display
        /// text.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        /// <summary>
        /// Unbound X column that shows the delete link.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

        /// <summary>
        /// Hidden GiaTruoc column, holding the pre-edit price used to find detail lines.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        /// <summary>
        /// Visible fish-type column, edited through look_loaica_chualuu.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary>
        /// Fish lookup over DuLieu.List_Hang. An empty value is displayed as blank.
        /// </summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_chualuu;

        /// <summary>
        /// Hidden ID_Hang_Truoc column, which the fish branch moves to the new fish ID.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_tongluong;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_kh;

        /// <summary>
        /// Unbound first visible column, with a blank caption and no field name.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemXoa;

        /// <summary>
        /// Hidden ID column, read by the delete handler through GetFocusedRowCellValue.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        /// <summary>
        /// Removes nodes from the XML files by ID for every rewrite and delete.
        /// </summary>
        private global::SOLMEREN.Xml_control _Xml_control = new global::SOLMEREN.Xml_control();

        /// <summary>
        /// Loads the XML data. The delete handler replaces it with a new instance before reloading.
        /// </summary>
        private global::SOLMEREN.BanLe.NhapLe_Class _NhapLe_Class = new global::SOLMEREN.BanLe.NhapLe_Class();

        private global::System.ComponentModel.IContainer components;
    }
}
