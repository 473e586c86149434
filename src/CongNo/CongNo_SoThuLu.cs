/*
 * Fits the day-debt frame CongNo_SoThuSP to Lu. The base receives this screen's permission name
 * and the XemNo_1Ngay_Lu procedure, tao builds the Lu form on each reload, and the job buttons
 * reach that form.
 */
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Quản lý Lu: each customer's Lu debt of a day and its repayments (TraNo_CongNo_SoThuLu).</summary>
    public class CongNo_SoThuLu : CongNo_SoThuSP
    {
        public CongNo_SoThuLu() : base("CongNo_SoThuLu", "XemNo_1Ngay_Lu")
        {
        }
        public override Form tao(string ngay, string sql)
        {
            return new TraNo_CongNo_SoThuLu(ngay, DuLieu.CongNo_1Ngay_Lu, sql);
        }
        /// <summary>
        /// tra is null until the first Xem, so casting null and using ?. makes the button do
        /// nothing.
        /// </summary>
        public override void muon()
        {
            ((TraNo_CongNo_SoThuLu)tra)?.muon();
        }
        public override void QL_Muon()
        {
            ((TraNo_CongNo_SoThuLu)tra)?.QL_Muon();
        }
        public override void khaibao_nodau()
        {
            ((TraNo_CongNo_SoThuLu)tra)?.khaibao_nodau();
        }
    }
}
