/*
 * Fits the day-debt frame CongNo_SoThuSP to Cắt. The base receives this screen's permission name
 * and the XemNo_1Ngay_Cat procedure, tao builds the Cắt form on each reload, and the job buttons
 * reach that form.
 */
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Quản lý Cắt: each customer's Cắt debt of a day and its repayments (TraNo_CongNo_SoThuCat).</summary>
    public class CongNo_SoThuCat : CongNo_SoThuSP
    {
        public CongNo_SoThuCat() : base("CongNo_SoThuCat", "XemNo_1Ngay_Cat")
        {
        }
        public override Form tao(string ngay, string sql)
        {
            return new TraNo_CongNo_SoThuCat(ngay, DuLieu.CongNo_1Ngay_Cat, sql);
        }
        /// <summary>
        /// tra is null until the first Xem, so casting null and using ?. makes the button do
        /// nothing.
        /// </summary>
        public override void muon()
        {
            ((TraNo_CongNo_SoThuCat)tra)?.muon();
        }
        public override void QL_Muon()
        {
            ((TraNo_CongNo_SoThuCat)tra)?.QL_Muon();
        }
        public override void khaibao_nodau()
        {
            ((TraNo_CongNo_SoThuCat)tra)?.khaibao_nodau();
        }
    }
}
