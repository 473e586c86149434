/*
 * Drives the retail invoice screen: it opens saved invoices from the list grids, takes new goods
 * lines in gv_loaica, edits lines in gv_toaxem and keeps each invoice's header row in step with
 * its lines. The current invoice lives in the shared DuLieu Le_ fields, led by Le_ID, and in
 * DuLieu's header and detail DataSets. Every added or edited line goes both into the detail table
 * and into the detail XML file. After a line changes, kiemtra_decapnhat rewrites the header
 * through xoa_themlai, which drops the header row and rebuilds it from the Le_ fields, so those
 * fields must be set first. Saving goes through fu_btn_save and check_exists, which choose a new
 * save, an update with optional printing, or a delete, depending on whether the header and lines
 * exist.
 */
using SOLMEREN.File;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;


namespace SOLMEREN.BanLe
{
    public partial class Le_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        //Ghi chú



        private void link_ghichu_ghichu_Click(object sender, EventArgs e)
        {
            // Opens the invoice focused in gv_ds_cho by its upper-cased ID. dr is indexed without
            // a check, so the focused handle must be a data row.
            DataRow dr = gv_ds_cho.GetDataRow(gv_ds_cho.FocusedRowHandle);
            string _Toa_ID = dr["ID"].ToString().ToUpper();
            xem_1Toa(_Toa_ID);
        }

        private void Link_ghichu_sp_Click(object sender, EventArgs e)
        {
            // Same action as the note link: both links on gv_ds_cho open the focused invoice.
            DataRow dr = gv_ds_cho.GetDataRow(gv_ds_cho.FocusedRowHandle);
            string _Toa_ID = dr["ID"].ToString().ToUpper();
            xem_1Toa(_Toa_ID);
        }


        private void link_tongten_Click(object sender, EventArgs e)
        {
            // The three link columns of gv_danhsach all open the focused invoice. gv_danhsach is
            // grouped, and GetDataRow gives null for a group row, so a data row must be focused
            // for dr to be usable.
            DataRow dr = gv_danhsach.GetDataRow(gv_danhsach.FocusedRowHandle);
            string _Toa_ID = dr["ID"].ToString().ToUpper();
            xem_1Toa(_Toa_ID);
        }

        private void link_tenkh_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_danhsach.GetDataRow(gv_danhsach.FocusedRowHandle);
            string _Toa_ID = dr["ID"].ToString().ToUpper();
            xem_1Toa(_Toa_ID);
        }

        private void link_sp_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_danhsach.GetDataRow(gv_danhsach.FocusedRowHandle);
            string _Toa_ID = dr["ID"].ToString().ToUpper();
            xem_1Toa(_Toa_ID);
        }






        // chon lai
        private void Link_chonLai_Click(object sender, EventArgs e)
        {
            // Stores the chosen supplier from gv_thuonglai in select_thuonglai_id and _name. add
            // stamps every new line with these and upper-cases the ID, so they must be set before
            // lines are entered.
            DataRow dr = gv_thuonglai.GetDataRow(gv_thuonglai.FocusedRowHandle);
            string _Id = dr["NCC_ID"].ToString().ToUpper();

            string _Name = dr["Name"].ToString().ToUpper();

            select_thuonglai_id = _Id;
            select_thuonglai_name = _Name;


            // Filtering comes first, then the invoice list is reloaded. load_all_toa binds every
            // invoice whose Toa is not 'XXX', not only this supplier's.
            Filter_theo_lai(_Id, _Name);

            load_all_toa();
        }


        // phầm phím


        private void gv_loaica_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter (char 13) moves focus between visible columns 1 and 2 of gv_loaica and opens
            // the editor so typing can go on. Any other key is left alone, and so is Enter in any
            // other column.
            if (e.KeyChar == 13)
            {
                if (gv_loaica.FocusedColumn == gv_loaica.VisibleColumns[1])
                {
                    gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                    gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[2];
                    gv_loaica.ShowEditor();
                }
                else if (gv_loaica.FocusedColumn == gv_loaica.VisibleColumns[2])
                {
                    gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                    gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1]; //Focus đến ô chỉnh sửa Số lượng
                    gv_loaica.ShowEditor();// Hiệu ứng nháy nháy của chữ ở ô chỉnh sửa Số lượng 
                }
            }


        }

        /// <summary>
        /// Parses with decimal.Parse under the current culture. On any failure it shows an error
        /// box and returns 0, which callers treat the same as a non-positive entry. Example: "12,5"
        /// reads as 12.5 only where the culture's decimal separator is a comma.
        /// </summary>
        public decimal check_so(string value)
        {

            try
            {
                decimal number = decimal.Parse(value);

                return number;

            }
            catch
            {
                msgbox.dialog_OK_error("Nhập sai định dạng số");

                return 0;

            }
        }



        private void gv_loaica_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // add raises set_trong while it clears the SL and Gia cells, so those clears skip this
            // handler and can't start another add.
            if (!set_trong)
            {
                // Quantity column: a value above 0 moves on to the price cell. A value of 0, a
                // negative value, or unreadable text (for which check_so returns 0) keeps focus on
                // quantity.
                if (gv_loaica.FocusedColumn == gv_loaica.VisibleColumns[1])
                {

                    decimal number = check_so(e.Value.ToString());

                    if (number > 0)
                    {
                        gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                        gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[2];
                        gv_loaica.ShowEditor();
                    }
                    else
                    {
                        gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                        gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1];
                        gv_loaica.ShowEditor();
                    }
                }
                else if (gv_loaica.FocusedColumn == gv_loaica.VisibleColumns[2])
                {
                    // Price column: a line is added only when the price is above 0 and the row's
                    // SL still parses. Example: SL 2 and Gia 15 lead to add(). An empty SL fails
                    // TryParse quietly and nothing is added.
                    decimal number_gia = check_so(e.Value.ToString());
                    decimal sl_nhap;

                    if (number_gia > 0 && decimal.TryParse(Convert.ToString(gv_loaica.GetDataRow(gv_loaica.FocusedRowHandle)["SL"]), out sl_nhap))
                    {
                        add();
                    }

                }
            }
        }


        /// <summary>
        /// Turns the focused gv_loaica row into a saved line of the current invoice and refreshes
        /// the line grid and the header total. It then clears the entry cells and returns focus to
        /// quantity.
        /// </summary>
        public void add()
        {
            msgbox.dialog_OK_info("Đã Thêm");

            // The guard must be up before the cells are cleared below, and it comes down only
            // after both clears.
            set_trong = true;

            DataRow dr = gv_loaica.GetDataRow(gv_loaica.FocusedRowHandle);

            decimal _sl = decimal.Parse(dr["SL"].ToString());

            // Price is entered in thousands and stored scaled: typing 15 stores Gia 15000. Both
            // parses use the current culture and throw on text they can't read.
            decimal Gia_decimal = ((decimal.Parse(dr["Gia"].ToString())) * 1000);

            // The supplier comes from the selection made in Link_chonLai_Click, not from the grid
            // row. IDs are upper-cased, while the product name is kept as it is.
            add_dulieu_chualuu(dr["Hang_ID"].ToString().ToUpper(), dr["Name"].ToString(), select_thuonglai_id.ToUpper(), select_thuonglai_name, _sl, Gia_decimal);

            // hienthichitiet rebinds the line grid before kiemtra_decapnhat runs, because the
            // "Tien" case reads its total from the VthanhTien summary.
            hienthichitiet();

            kiemtra_decapnhat("Tien");

            gv_loaica.SetFocusedRowCellValue(COLSL, null);

            gv_loaica.SetFocusedRowCellValue(COLGIA, null);

            set_trong = false;

            gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
            gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1]; //Focus đến ô chỉnh sửa Số lượng
            gv_loaica.ShowEditor();// Hiệu ứng nháy nháy của chữ ở ô chỉnh sửa Số lượng 

        }


        public void add_dulieu_chualuu(string _ID_Hang, string _TenHang, string _ID_NCC, string _Ten_NCC, decimal _SL, decimal _Gia)
        {
            // Existing lines of the current invoice are counted only to number the new line: with
            // 3 lines already, STT_Them is 4.
            DataRow[] dr_kiemtra_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");


            DataRow dr_add = DuLieu.List_NhapLe_ChiTiet.Tables[0].NewRow();

            // Line total: SL 2 and Gia 15000 give ThanhTien 30000.
            decimal _ThanhTien = _SL * _Gia;

            // Each line gets a fresh upper-cased GUID, and gv_toaxem_CellValueChanged later
            // deletes the line's XML node by this ID.
            dr_add["ID"] = Guid.NewGuid().ToString().ToUpper();
            dr_add["ID_Hang"] = _ID_Hang;
            dr_add["ID_NCC"] = _ID_NCC;
            dr_add["SL"] = _SL;
            dr_add["Gia"] = _Gia;
            dr_add["ThanhTien"] = _ThanhTien;
            dr_add["Tbl_NCC_Name"] = _Ten_NCC;
            dr_add["Tbl_Hang_Name"] = _TenHang;
            dr_add["STT_Them"] = (dr_kiemtra_chitiet.Length + 1);
            dr_add["ID_HD"] = DuLieu.Le_ID.ToUpper();

            // The row goes into the in-memory table first. If loading or saving the file below
            // throws, the row stays in the table with no matching node in the file.
            DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows.Add(dr_add);


            // The whole detail file is loaded, one Table element is appended under the root, and
            // the file is rewritten for every added line.
            string filEPath = NhapLe_Class.__xmlfile_chitiet;

            XmlDocument docXml = new XmlDocument();
            docXml.Load(filEPath);

            XmlNode objNode = docXml.DocumentElement;


            XmlElement NodeElement = docXml.CreateElement("Table");

            // Element names match the DataTable column names, one element per column. Values are
            // written with ToString, so SL, Gia and ThanhTien follow the current culture's number
            // format.
            XmlElement PID = docXml.CreateElement("ID");
            XmlElement PID_hang = docXml.CreateElement("ID_Hang");
            XmlElement PID_NCC = docXml.CreateElement("ID_NCC");
            XmlElement PSL = docXml.CreateElement("SL");
            XmlElement PGia = docXml.CreateElement("Gia");
            XmlElement PThanhTien = docXml.CreateElement("ThanhTien");
            XmlElement PTBl_NCC_Name = docXml.CreateElement("Tbl_NCC_Name");
            XmlElement PTbl_Hang_Name = docXml.CreateElement("Tbl_Hang_Name");
            XmlElement PSTT_Them = docXml.CreateElement("STT_Them");
            XmlElement PID_HD = docXml.CreateElement("ID_HD");

            PID.InnerText = dr_add["ID"].ToString();
            PID_hang.InnerText = dr_add["ID_Hang"].ToString();
            PID_NCC.InnerText = dr_add["ID_NCC"].ToString();
            PSL.InnerText = dr_add["SL"].ToString();
            PGia.InnerText = dr_add["Gia"].ToString();
            PThanhTien.InnerText = dr_add["ThanhTien"].ToString();
            PTBl_NCC_Name.InnerText = dr_add["Tbl_NCC_Name"].ToString();
            PTbl_Hang_Name.InnerText = dr_add["Tbl_Hang_Name"].ToString();
            PSTT_Them.InnerText = dr_add["STT_Them"].ToString();
            PID_HD.InnerText = dr_add["ID_HD"].ToString();

            NodeElement.AppendChild(PID);
            NodeElement.AppendChild(PID_hang);
            NodeElement.AppendChild(PID_NCC);
            NodeElement.AppendChild(PSL);
            NodeElement.AppendChild(PGia);
            NodeElement.AppendChild(PThanhTien);
            NodeElement.AppendChild(PTBl_NCC_Name);
            NodeElement.AppendChild(PTbl_Hang_Name);
            NodeElement.AppendChild(PSTT_Them);
            NodeElement.AppendChild(PID_HD);

            objNode.AppendChild(NodeElement);

            docXml.Save(filEPath);


        }



        private void gv_toaxem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Handles an edit in the line grid. The row is the focused one in gv_toaxem, whose
            // source is the filtered view set by hienthichitiet.
            DataRow dr = gv_toaxem.GetDataRow(gv_toaxem.FocusedRowHandle);


            // The product lookup is keyed by name: the row's Tbl_Hang_Name is matched in
            // look_tenhang_grid and its ID is copied into ID_Hang. dr_hang is indexed directly, so
            // the name must exist in List_Hang.
            DataRowView dr_hang = look_tenhang_grid.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as DataRowView;


            dr["ID_Hang"] = dr_hang["ID"].ToString().ToUpper();

            // Writes the edited value into the row itself before the total is recomputed from it.
            dr[e.Column.FieldName] = e.Value;



            // The line total is recomputed from SL and Gia after every edit. Here Gia is used as
            // it stands in the row, with no scaling.
            // A cleared or unreadable SL or Gia is refused: the day's file keeps the line as it was.
            decimal sl_sua, gia_sua;
            if (!decimal.TryParse(dr["SL"].ToString(), out sl_sua) || !decimal.TryParse(dr["Gia"].ToString(), out gia_sua))
            {
                msgbox.dialog_OK_error("Nhập sai định dạng số");
                // dr already holds the rejected value here, since it was written into the row
                // above.
                _NhapLe_Class.load_xml_hoadon_chitiet();
                hienthichitiet();
                return;
            }
            // Example: SL 3 and Gia 20000 give ThanhTien 60000.
            decimal thanhtien = sl_sua * gia_sua;

            dr["ThanhTien"] = thanhtien;


            // The line's node is replaced, not edited: the old node is deleted by ID, then a new
            // Table element holding all ten values is appended at the end of the root. The edited
            // line therefore moves to the end of the file.
            _Xml_control.delete_xml_node(NhapLe_Class.__xmlfile_chitiet, dr["ID"].ToString().ToUpper());

            string filEPath = NhapLe_Class.__xmlfile_chitiet;

            XmlDocument docXml = new XmlDocument();
            docXml.Load(filEPath);

            XmlNode objNode = docXml.DocumentElement;


            XmlElement NodeElement = docXml.CreateElement("Table");

            XmlElement PID = docXml.CreateElement("ID");
            XmlElement PID_hang = docXml.CreateElement("ID_Hang");
            XmlElement PID_NCC = docXml.CreateElement("ID_NCC");
            XmlElement PSL = docXml.CreateElement("SL");
            XmlElement PGia = docXml.CreateElement("Gia");
            XmlElement PThanhTien = docXml.CreateElement("ThanhTien");
            XmlElement PTBl_NCC_Name = docXml.CreateElement("Tbl_NCC_Name");
            XmlElement PTbl_Hang_Name = docXml.CreateElement("Tbl_Hang_Name");
            XmlElement PSTT_Them = docXml.CreateElement("STT_Them");
            XmlElement PID_HD = docXml.CreateElement("ID_HD");

            PID.InnerText = dr["ID"].ToString();
            PID_hang.InnerText = dr["ID_Hang"].ToString();
            PID_NCC.InnerText = dr["ID_NCC"].ToString();
            PSL.InnerText = dr["SL"].ToString();
            PGia.InnerText = dr["Gia"].ToString();
            PThanhTien.InnerText = dr["ThanhTien"].ToString();
            PTBl_NCC_Name.InnerText = dr["Tbl_NCC_Name"].ToString();
            PTbl_Hang_Name.InnerText = dr["Tbl_Hang_Name"].ToString();
            PSTT_Them.InnerText = dr["STT_Them"].ToString();
            PID_HD.InnerText = dr["ID_HD"].ToString();

            NodeElement.AppendChild(PID);
            NodeElement.AppendChild(PID_hang);
            NodeElement.AppendChild(PID_NCC);
            NodeElement.AppendChild(PSL);
            NodeElement.AppendChild(PGia);
            NodeElement.AppendChild(PThanhTien);
            NodeElement.AppendChild(PTBl_NCC_Name);
            NodeElement.AppendChild(PTbl_Hang_Name);
            NodeElement.AppendChild(PSTT_Them);
            NodeElement.AppendChild(PID_HD);

            objNode.AppendChild(NodeElement);

            docXml.Save(filEPath);



            // The grid is refreshed first because kiemtra_decapnhat takes the new header total
            // from the line grid's summary.
            hienthichitiet();


            kiemtra_decapnhat("Tien");
        }

        /// <summary>
        /// Switches the screen to another invoice. A current invoice that has lines but no header
        /// row is still in progress, so the user is offered a save first. Declining leaves its
        /// lines in the table unsaved.
        /// </summary>
        public void xem_1Toa(string _Toa_ID)
        {
            DataRow[] dr_hop_dong_kiem_tra = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + DuLieu.Le_ID.ToUpper() + "'");
            DataRow[] dr_kiemtra_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");


            if (dr_hop_dong_kiem_tra.Length == 0 && dr_kiemtra_chitiet.Length != 0)
            {
                DialogResult kiemtra = msgbox.dialog_yes_no("Toa " + DuLieu.Le_Toa + " \n Đang làm đở dang. \n Bạn có muốn lưu không");

                if (kiemtra == DialogResult.Yes)
                {
                    fu_btn_save();
                }
                else
                {
                }

            }



            // A header with this ID must exist, since dr[0] is read without a check. SoHD, TienMat
            // and TongTien must also hold text that decimal.Parse accepts.
            DataRow[] dr = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + _Toa_ID + "'");

            // Every Le_ field is replaced from this header, which makes it the invoice that later
            // adds, edits and saves act on.
            DuLieu.Le_ID = dr[0]["ID"].ToString();

            DuLieu.Le_KyTu = dr[0]["KyTu"].ToString();

            DuLieu.Le_SoHD = decimal.Parse(dr[0]["SoHD"].ToString());

            DuLieu.Le_Tbl_KhachHang_ID = dr[0]["Tbl_KhachHang_ID"].ToString();

            DuLieu.Le_Tbl_KhachHang_Name = dr[0]["Tbl_KhachHang_Name"].ToString();

            DuLieu.Le_TienMat = decimal.Parse(dr[0]["TienMat"].ToString());

            DuLieu.Le_ID_NCC = dr[0]["ID_NCC"].ToString();

            DuLieu.Le_Tbl_NCC_Name = dr[0]["Tbl_NCC_Name"].ToString();


            DuLieu.Le_Toa = dr[0]["Toa"].ToString();

            DuLieu.Le_TongTien = decimal.Parse(dr[0]["TongTien"].ToString());

            // The customer selection is synced as well, because fu_update_toa and the KH and GC
            // cases write select_khachhang_* back into the header.
            select_khachhang_id = DuLieu.Le_Tbl_KhachHang_ID;

            select_khachhang_name = DuLieu.Le_Tbl_KhachHang_Name;


            hienthi_hoadon();

            hienthichitiet();
        }

        public void thongke_toa()
        {

            // Reads the footer summaries of the list grid, so the list must already be bound.
            // Example: goods 500000 and cash 200000 give a debt of 300000, shown with group
            // separators. A debt of 0 shows as empty text because the #,# format writes nothing
            // for zero.
            decimal tongtienhang = decimal.Parse(Clum_tongtien_toa.SummaryText);


            decimal tongtienmat = decimal.Parse(clum_tienmat_toa.SummaryText);

            decimal no = tongtienhang - tongtienmat;

            tk_tienhang.Text = Clum_tongtien_toa.SummaryText;
            tk_tienmat.Text = clum_tienmat_toa.SummaryText;
            tk_no.Text = string.Format("{0:#,#}", no);


        }


        public void load_ds_toa_theolai()
        {


            // Lists only the selected supplier's invoices and leaves out rows whose Toa is 'XXX',
            // as the other lists do.
            DataView dv = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);

            dv.RowFilter = "ID_NCC = '" + select_thuonglai_id.ToUpper() + "' and Toa <> 'XXX'";

            gc_danhsach.DataSource = dv;

            gv_danhsach.RefreshData();

            thongke_toa();





        }

        public void load_toa_ghichu()
        {
            // Lists invoices whose customer ID is empty, null or the literal text 'Null', leaving
            // out those named 'Vãng Lai' and those whose Toa is 'XXX'. The result goes to
            // gc_ds_cho.
            DataView dv = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);

            dv.RowFilter = "(Tbl_KhachHang_ID = '' or Tbl_KhachHang_ID is null or Tbl_KhachHang_ID = 'Null') and Tbl_KhachHang_Name <> 'Vãng Lai' and Toa <>'XXX'";

            gc_ds_cho.DataSource = dv;

            gv_ds_cho.RefreshData();
        }

        public void load_all_toa()
        {

            // Binds every invoice except Toa 'XXX'. The grid is initialized and refreshed before
            // groups are expanded and row 0 is scrolled into view, and thongke_toa runs last so it
            // reads summaries built on the new view.
            DataView dv = new DataView(DuLieu.List_NhapLe_HoaDon.Tables[0]);

            dv.RowFilter = "Toa <> 'XXX'";

            gc_danhsach.DataSource = dv;

            // DoEvents lets pending window messages run before the grid is initialized, so any
            // queued UI event can fire here.
            Application.DoEvents();

            gc_danhsach.ForceInitialize();

            gv_danhsach.RefreshData();

            gv_danhsach.ExpandAllGroups();

            gv_danhsach.MakeRowVisible(0);

            gv_danhsach.LayoutChanged();

            thongke_toa();
        }

        public void hienthi_hoadon()
        {
            // The invoice number is KyTu followed by SoHD: KyTu "A" and SoHD 12 show as "A12".
            Lable_Sotoa.Text = DuLieu.Le_KyTu + DuLieu.Le_SoHD.ToString();
            lblngay.Text = Get_CauHinh.ngay_text;
            lb_tenkh.Text = DuLieu.Le_Tbl_KhachHang_Name;
        }

        public void hienthichitiet()
        {

            // Shows only the current invoice's lines. The filter is rebuilt from Le_ID on each
            // call, so this must run after Le_ID changes.
            DataView dv = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);

            dv.RowFilter = "ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'";

            gc_toaxem.DataSource = dv;


            gv_toaxem.ExpandAllGroups();


            // Gives the product lookup used by gv_toaxem_CellValueChanged List_Hang as its source.
            look_tenhang_grid.DataSource = DuLieu.List_Hang.Tables[0];

            gv_toaxem.ExpandAllGroups();



            // ThongKeTien copies the line-grid summary text, the same text that kiemtra_decapnhat
            // and fu_update_toa strip and parse into TongTien.
            ThongKeTien.Text = VthanhTien.SummaryText;
        }



        public void check_before_new()
        {

        }

        public void fu_btn_new()
        {
            // Lines with no header mark the current invoice as unsaved, so the user is asked about
            // saving it before a new one starts.
            DataRow[] dr_kiemtra_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");
            DataRow[] dr_hop_dong_kiem_tra = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + DuLieu.Le_ID.ToUpper() + "'");

            if (dr_kiemtra_chitiet.Length != 0 && dr_hop_dong_kiem_tra.Length == 0)
            {
                DialogResult kiemtra = msgbox.dialog_yes_no("Lưu Toa ?");

                if (kiemtra == DialogResult.Yes)
                {
                    fu_btn_save();

                    tabbedControlGroup1.SelectedTabPageIndex = 0;

                    _NhapLe_Class.tao_toa();

                    hienthi_hoadon();

                    hienthichitiet();

                    // Apart from the save, the three branches run the same steps. They differ only
                    // in the text put into select_tien: "0,00 (đ)", "0,00" or "0,00 (vnđ)".
                    select_khachhang_name = "Vãng Lai";
                    select_khachhang_id = null;

                    select_tien = "0,00 (đ)";


                    // Focus returns to the quantity cell of gv_loaica, ready for the first line.
                    gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                    gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1]; //Focus đến ô chỉnh sửa Số lượng
                    gv_loaica.ShowEditor();// Hiệu ứng nháy nháy của chữ ở ô chỉnh sửa Số lượng 
                }
                else
                {
                    tabbedControlGroup1.SelectedTabPageIndex = 0;

                    _NhapLe_Class.tao_toa();

                    hienthi_hoadon();

                    hienthichitiet();

                    select_khachhang_name = "Vãng Lai";
                    select_khachhang_id = null;

                    select_tien = "0,00";


                    gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                    gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1]; //Focus đến ô chỉnh sửa Số lượng
                    gv_loaica.ShowEditor();// Hiệu ứng nháy nháy của chữ ở ô chỉnh sửa Số lượng 
                }
            }
            else
            {
                tabbedControlGroup1.SelectedTabPageIndex = 0;

                _NhapLe_Class.tao_toa();

                hienthi_hoadon();

                hienthichitiet();

                select_khachhang_name = "Vãng Lai";
                select_khachhang_id = null;

                select_tien = "0,00 (vnđ)";


                gv_loaica.FocusedRowHandle = gv_loaica.FocusedRowHandle;
                gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1]; //Focus đến ô chỉnh sửa Số lượng
                gv_loaica.ShowEditor();// Hiệu ứng nháy nháy của chữ ở ô chỉnh sửa Số lượng 
            }
        }











        public void fu_btn_save()
        {
            check_exists(DuLieu.Le_ID);
        }



        /// <summary>
        /// Chooses the save path from two lookups on ID_toa. No header but lines goes to
        /// fu_save_new. Header and lines is an update, printed when phatlenhin is 1. Header with no
        /// lines goes to fu_btn_xoa and then fu_btn_new. Neither does nothing.
        /// </summary>
        public void check_exists(string ID_toa)
        {
            DataRow[] dr_hop_dong_kiem_tra = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + ID_toa.ToUpper() + "'");
            DataRow[] dr_kiemtra_chitiet = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + ID_toa.ToUpper() + "'");



            if (dr_hop_dong_kiem_tra.Length == 0)
            {
                if (dr_kiemtra_chitiet.Length != 0)
                {
                    fu_save_new(dr_kiemtra_chitiet);
                }
                else { }
            }
            else
            {
                if (dr_kiemtra_chitiet.Length != 0)
                {
                    fu_update_toa(dr_kiemtra_chitiet, dr_hop_dong_kiem_tra[0]);

                    // phatlenhin is set to 1 by the print prompts in kiemtra_decapnhat before they
                    // call fu_btn_save.
                    if (phatlenhin == 1)
                    {
                        print();
                    }
                    else { }
                }
                else
                {
                    fu_btn_xoa();
                    fu_btn_new();
                }
            }
        }










        /// <summary>
        /// Refreshes the current header after the change named by truonghop: "Tien" (total), "NCC"
        /// (supplier), "Tien_NCC" (both), "KH" (customer and cash, with a print prompt) or "GC"
        /// (customer, cash 0). Each case sets its own Le_ fields, then xoa_themlai rebuilds the
        /// header from all Le_ fields. Any other value does nothing, as does a missing header in
        /// the first three cases.
        /// </summary>
        public void kiemtra_decapnhat(string truonghop)
        {
            DataRow[] dr_hop_dong_kiem_tra = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + DuLieu.Le_ID.ToUpper() + "'");

            if (dr_hop_dong_kiem_tra.Length != 0)
            {
                switch (truonghop)
                {
                    case "Tien_NCC":

                        // The summary text is cut down to digits by dropping ',', '.', '(vnđ)' and
                        // spaces: "1,250,000 (vnđ)" becomes "1250000". An empty result sets the
                        // total to 0.
                        string tienhang_NCC = VthanhTien.SummaryText.Replace(",", "").Replace(".", "").Replace("(vnđ)", "").Replace(" ", "");


                        if (tienhang_NCC == "")
                        {
                            DuLieu.Le_TongTien = 0;

                            // The supplier comes from the invoice's first line, so at least one
                            // line must exist.
                            DataRow[] dr_ncc_ncc = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");
                            DuLieu.Le_ID_NCC = dr_ncc_ncc[0]["ID_NCC"].ToString();
                            DuLieu.Le_Tbl_NCC_Name = dr_ncc_ncc[0]["Tbl_NCC_Name"].ToString();

                            xoa_themlai();

                            gv_danhsach.RefreshData();
                            gv_danhsach.ExpandAllGroups();

                            gv_ds_cho.RefreshData();
                        }
                        else
                        {
                            DuLieu.Le_TongTien = decimal.Parse(tienhang_NCC);

                            DataRow[] dr_ncc_ncc = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");
                            DuLieu.Le_ID_NCC = dr_ncc_ncc[0]["ID_NCC"].ToString();
                            DuLieu.Le_Tbl_NCC_Name = dr_ncc_ncc[0]["Tbl_NCC_Name"].ToString();

                            xoa_themlai();

                            gv_danhsach.RefreshData();
                            gv_danhsach.ExpandAllGroups();

                            gv_ds_cho.RefreshData();
                        }

                        break;


                    case "Tien":


                        // Same stripping as Tien_NCC but with no empty check, so the summary must
                        // reduce to a number for decimal.Parse.
                        string tienhang = VthanhTien.SummaryText.Replace(",", "").Replace(".", "").Replace("(vnđ)", "").Replace(" ", "");

                        DuLieu.Le_TongTien = decimal.Parse(tienhang);

                        xoa_themlai();

                        gv_danhsach.RefreshData();
                        gv_danhsach.ExpandAllGroups();

                        gv_ds_cho.RefreshData();

                        break;
                    case "NCC":


                        // Only the supplier fields change here, and Le_TongTien keeps its current
                        // value.
                        DataRow[] dr_ncc = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'");
                        DuLieu.Le_ID_NCC = dr_ncc[0]["ID_NCC"].ToString();
                        DuLieu.Le_Tbl_NCC_Name = dr_ncc[0]["Tbl_NCC_Name"].ToString();

                        xoa_themlai();
                        gv_danhsach.RefreshData();
                        gv_danhsach.ExpandAllGroups();

                        gv_ds_cho.RefreshData();


                        break;
                    case "KH":


                        // The chosen customer and TienMat go into the header. Then Yes on the
                        // print prompt sets phatlenhin to 1, which check_exists reads after
                        // updating, and both answers save.
                        DuLieu.Le_Tbl_KhachHang_ID = select_khachhang_id;
                        DuLieu.Le_Tbl_KhachHang_Name = select_khachhang_name;
                        DuLieu.Le_TienMat = TienMat;

                        xoa_themlai();

                        DialogResult kiemtra = msgbox.dialog_yes_no("In Toa ?");

                        if (kiemtra == DialogResult.Yes)
                        {
                            phatlenhin = 1;

                            fu_btn_save();

                        }
                        else
                        {
                            fu_btn_save();
                        }



                        break;
                    case "GC":

                        // The customer is set with cash 0, and the invoice is saved with no print
                        // prompt.
                        DuLieu.Le_Tbl_KhachHang_ID = select_khachhang_id;
                        DuLieu.Le_Tbl_KhachHang_Name = select_khachhang_name;
                        DuLieu.Le_TienMat = 0;

                        xoa_themlai();

                        fu_btn_save();


                        break;

                    default:

                        break;
                }
            }
            else
            {
                // With no header row yet, only GC and KH act: both ask about printing and then
                // save. In check_exists that save becomes fu_save_new when lines exist.
                if (truonghop == "GC" || truonghop == "KH")
                {
                    DialogResult kiemtra = msgbox.dialog_yes_no("In Toa ?");

                    if (kiemtra == DialogResult.Yes)
                    {
                        phatlenhin = 1;

                        fu_btn_save();
                    }
                    else
                    {
                        fu_btn_save();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the current header. It removes the header row, which must exist because dr[0]
        /// is not checked, deletes its node from the header XML file by Le_ID, calls
        /// add_toa_saukhixoa, and adds a new row built only from the Le_ fields. The rebuilt row
        /// lands last in the table, and any column not held in a Le_ field starts empty.
        /// </summary>
        public void xoa_themlai()
        {
            DataRow[] dr = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + DuLieu.Le_ID.ToUpper() + "'");
            DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Remove(dr[0]);
            // AcceptChanges after the remove and again after the add leaves the table with no
            // pending row changes.
            DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();

            _Xml_control.delete_xml_node(NhapLe_Class._xmlfile, DuLieu.Le_ID);

            _NhapLe_Class.add_toa_saukhixoa();

            DataRow dr2 = DuLieu.List_NhapLe_HoaDon.Tables[0].NewRow();

            dr2["ID"] = DuLieu.Le_ID;
            dr2["KyTu"] = DuLieu.Le_KyTu;
            dr2["SoHD"] = DuLieu.Le_SoHD;
            dr2["Tbl_KhachHang_ID"] = DuLieu.Le_Tbl_KhachHang_ID;
            dr2["Tbl_KhachHang_Name"] = DuLieu.Le_Tbl_KhachHang_Name;
            dr2["TienMat"] = DuLieu.Le_TienMat;
            dr2["ID_NCC"] = DuLieu.Le_ID_NCC;
            dr2["Tbl_NCC_Name"] = DuLieu.Le_Tbl_NCC_Name;

            dr2["Toa"] = DuLieu.Le_Toa;
            dr2["TongTien"] = DuLieu.Le_TongTien;


            DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Add(dr2);
            DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();
        }

        /// <summary>
        /// Copies the selected customer, TienMat, the first line's supplier and the parsed
        /// line-grid total into the Le_ fields, then rebuilds the header through xoa_themlai.
        /// dr_kiemtra_chitiet[0] is read, so at least one line must exist.
        /// </summary>
        public void fu_update_toa(DataRow[] dr_kiemtra_chitiet, DataRow dr)
        {
            DuLieu.Le_Tbl_KhachHang_ID = select_khachhang_id;

            DuLieu.Le_Tbl_KhachHang_Name = select_khachhang_name;

            DuLieu.Le_TienMat = TienMat;

            DuLieu.Le_ID_NCC = dr_kiemtra_chitiet[0]["ID_NCC"].ToString();
            DuLieu.Le_Tbl_NCC_Name = dr_kiemtra_chitiet[0]["Tbl_NCC_Name"].ToString();


            // Same digit stripping as kiemtra_decapnhat: "350.000 (vnđ)" becomes "350000".
            string stien = VthanhTien.SummaryText.Replace(",", "").Replace(".", "").Replace("(vnđ)", "").Replace(" ", "");

            DuLieu.Le_TongTien = decimal.Parse(stien);



            xoa_themlai();

        }
    }
}
