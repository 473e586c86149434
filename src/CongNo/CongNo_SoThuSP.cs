using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Frame of the five container-debt screens (Quản lý Sọt / Két / Lu / Cắt / Bơm): a day
    /// picker above the matching TraNo_CongNo_SoThu* form, hosted in the tab (TopLevel off) and rebuilt
    /// for the chosen day with the day's XemNo_1Ngay_* call as its query.</summary>
    public class CongNo_SoThuSP : uc_DanhSach
    {
        PanelControl host = new PanelControl();
        string proc;
        public CongNo_SoThuSP(string quyen, string xemno) : base(quyen)
        {
            proc = xemno;
            Controls.Remove(gc);
            host.Dock = DockStyle.Fill;
            Controls.Add(host);
            host.BringToFront();
            hai_ngay(false);
            nut("Xem", (s, e) => tailai());
            // the TraNo form's own jobs, which it has no buttons for: lending, loans of the day, opening count, every loan
            nut("Cho mượn", (s, e) => muon());
            nut("Quản lý mượn", (s, e) => QL_Muon());
            nut("Nợ đầu", (s, e) => khaibao_nodau());
            nut("Chi tiết mượn", (s, e) => { using (ChiTietMuonSot f = new ChiTietMuonSot()) f.ShowDialog(); });
        }
        /// <summary>The TraNo form shown for the day.</summary>
        public Form tra;
        /// <summary>Builds the TraNo form for the day text and query.</summary>
        public virtual Form tao(string ngay, string sql)
        {
            return null;
        }
        /// <summary>The TraNo form's lending, loans of the day and opening count: each screen calls its own form's.</summary>
        public virtual void muon()
        {
        }
        public virtual void QL_Muon()
        {
        }
        public virtual void khaibao_nodau()
        {
        }
        public override void tailai()
        {
            foreach (Control c in host.Controls) c.Dispose();
            host.Controls.Clear();
            Form f = tra = tao(txtngay.Value.ToShortDateString(), proc + " " + ngay1.ToString() + ",NULL,NULL,NULL");
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            host.Controls.Add(f);
            f.Show();
        }
    }
}
