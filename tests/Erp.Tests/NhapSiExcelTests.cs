/*
 * Drives the BÁN HÀNG 1 wholesale screen end to end. It seeds a customer, trader, fish group and
 * fish plus two saved lines, then opens the screen through its menu link. It exports the saved
 * grid to a temporary .xlsx and imports that file back. A dialog handler set on Appli.TraLoi fills
 * in the file dialogs and records the text of each message box, so the asserts can check for the
 * success messages. The handler is cleared in Dispose and the temporary file is deleted in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SOLMEREN;
using Xunit;
using IO = System.IO;

namespace Erp.Tests
{
    // BÁN HÀNG 1: Xuất Excel of the saved lines, then nhập excel of that file, on rows of their own ("XL …")
    public class NhapSiExcelTests : IDisposable
    {
        /// <summary>
        /// Clears the shared dialog handler so a later test does not inherit this test's answers.
        /// </summary>
        public void Dispose() => Appli.TraLoi = null;
        static void Ghi(string sql, params object[] v) => SoLieu.Sql(sql, v);
        static string Id() => Guid.NewGuid().ToString().ToUpper();
        /// <summary>
        /// Yields every descendant control of c depth-first, each control before its children, so
        /// controls nested inside panels of a dialog are found too.
        /// </summary>
        static IEnumerable<Control> Con(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Con(x)));

        [Fact]
        public void BanHang1_XuatExcel_NhapExcel()
        {
            Main_Form m = Appli.Main;
            // The customer name carries the first six characters of a fresh GUID, which lets the
            // final check pick out only the rows made by this run.
            string kh = Id(), ncc = Id(), ca = Id(), nhom = Id(), ten = "XL Khách " + kh.Substring(0, 6);
            int ngay = SOLMEREN.File.Get_CauHinh.Ngay_DN;
            Ghi("insert into Tbl_KhachHang (ID, Name, HanMuc) values (@p0, @p1, 0)", kh, ten);
            Ghi("insert into Tbl_NCC (ID, Name) values (@p0, @p1)", ncc, "XL Lái " + ten);
            Ghi("insert into Tbl_NhomHang (ID, Name) values (@p0, @p1)", nhom, "XL Nhóm " + ten);
            Ghi("insert into Tbl_Hang (ID, Name, _ID1) values (@p0, @p1, @p2)", ca, "XL Cá " + ten, nhom);
            // Adds two saved lines for the same customer, fish, trader and day, with quantities 3
            // and 4.5. The positional arguments fill @p0 to @p5 with a fresh line ID, the fish,
            // customer, trader, day and quantity.
            foreach (var sl in new[] { "3", "4.5" })
                Ghi("NhapSi1 N'1',@p0,@p1,@p2,@p3,@p4,N'QUANLY',N'1',N'SI',@p5,N'0',N'25000',N'0',N'0',N'0',N'0',"
                    + string.Concat(Enumerable.Repeat("Null,", 15)) + "N'0',N'0',N'0',N'',N'QUANLY'", Id(), ca, kh, ncc, ngay.ToString(), sl);
            string tep = IO.Path.Combine(IO.Path.GetTempPath(), "nhapsi_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var hop = new List<string>();
            var da = new HashSet<Form>();
            // The handler receives a form and returns true when it has answered it, or false to
            // leave it alone.
            Appli.TraLoi = f =>
            {
                // Forms already in da are acknowledged without acting again, so a dialog is not
                // filled twice and a message is not recorded twice.
                if (da.Contains(f)) return true;
                var ten_tep = Con(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                var nut = Con(f).OfType<Button>().FirstOrDefault(b => new[] { "Save", "Open" }.Contains(b.Text.Replace("&", "")));
                if (ten_tep != null && nut != null)
                {   // the file dialog: type the file and press Save / Open
                    da.Add(f);
                    // BeginInvoke defers typing the path and clicking until the dialog's message
                    // loop runs, so the handler can return first.
                    f.BeginInvoke((MethodInvoker)(() => { ten_tep.Text = tep; nut.PerformClick(); }));
                    return true;
                }
                if (f.GetType().Name != "MessageBoxForm") return false;
                // The message text is read from the private msgbox_text field by reflection. If
                // that field is absent or not a string, the window caption is recorded instead.
                hop.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                da.Add(f);
                f.DialogResult = DialogResult.No;   // don't open the file afterwards
                return true;
            };
            try
            {
                var man = Appli.Do(() =>
                {
                    foreach (string h in new[] { "load_nhom_danhmuc", "load_danhmuc", "load_nhapSi" }) Appli.Appelle(m, h);
                    var nav = Appli.Champ<NavBarControl>(m, "navBarControl");
                    NavBarItem item = Appli.Champ<NavBarItem>(m, "Menu_nhapsi");
                    // Raises the menu's LinkClicked handler with the link for Menu_nhapsi,
                    // searched across every group. First throws if no link points at that item.
                    Appli.Appelle(m, "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(l => l.Item == item)));
                    // The screen opened by the link is taken as the first control of the newly
                    // selected tab page.
                    return Appli.Champ<XtraTabControl>(m, "xtraTabControl1").SelectedTabPage.Controls[0];
                });
                var gc = Appli.Champ<GridControl>(man, "gc_daluu");
                Appli.Do(() => Appli.Appelle(man, "load_dulieu_daluu"));
                Appli.Do(() => Appli.Appelle(man, "simpleButton1_Click", null, EventArgs.Empty));
                Assert.Contains(hop, h => h.Contains("Xuất file Excel thành công"));
                Assert.True(IO.File.Exists(tep));
                // With the grid's source cleared, the DataTable found afterwards must have been
                // set by the import and cannot be left over from the earlier load.
                Appli.Do(() => gc.DataSource = null);
                Appli.Do(() => Appli.Appelle(man, "btn_nhapexcel_Click", null, EventArgs.Empty));
                Assert.Contains(hop, h => h.Contains("Import thành công"));
                var bang = Assert.IsType<DataTable>(Appli.Do(() => gc.DataSource));
                // Rows are matched on a cell exactly equal to this run's customer name, so the two
                // seeded lines should give a count of 2.
                var cua_toi = bang.Rows.Cast<DataRow>().Where(r => r.ItemArray.Any(v => v.ToString() == ten)).ToList();
                Assert.Equal(2, cua_toi.Count);
            }
            finally { IO.File.Delete(tep); }
        }
    }
}
