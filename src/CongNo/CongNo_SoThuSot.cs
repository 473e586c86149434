/*
 * Fits the day-debt frame CongNo_SoThuSP to Sọt. The base receives this screen's permission name
 * and the XemNo_1Ngay_Sot procedure, tao builds the Sọt form on each reload, and the job buttons
 * reach that form.
 */
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Quản lý Sọt: each customer's Sọt debt of a day and its repayments (TraNo_CongNo_SoThuSot).</summary>
    public class CongNo_SoThuSot : CongNo_SoThuSP
    {
        public CongNo_SoThuSot() : base("CongNo_SoThuSot", "XemNo_1Ngay_Sot")
        {
        }
        public override Form tao(string ngay, string sql)
        {
            return new TraNo_CongNo_SoThuSot(ngay, DuLieu.CongNo_1Ngay_Sot, sql);
        }
        /// <summary>
        /// tra is null until the first Xem, so casting null and using ?. makes the button do
        /// nothing.
        /// </summary>
        public override void muon()
        {
            ((TraNo_CongNo_SoThuSot)tra)?.muon();
        }
        public override void QL_Muon()
        {
            ((TraNo_CongNo_SoThuSot)tra)?.QL_Muon();
        }
        public override void khaibao_nodau()
        {
            ((TraNo_CongNo_SoThuSot)tra)?.khaibao_nodau();
        }
    }
}
