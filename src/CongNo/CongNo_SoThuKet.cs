/*
 * Fits the day-debt frame CongNo_SoThuSP to Két. The base receives this screen's permission name
 * and the XemNo_1Ngay_Ket procedure, tao builds the Két form on each reload, and the job buttons
 * reach that form.
 */
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Quản lý Két: each customer's Két debt of a day and its repayments (TraNo_CongNo_SoThuKet).</summary>
    public class CongNo_SoThuKet : CongNo_SoThuSP
    {
        public CongNo_SoThuKet() : base("CongNo_SoThuKet", "XemNo_1Ngay_Ket")
        {
        }
        public override Form tao(string ngay, string sql)
        {
            return new TraNo_CongNo_SoThuKet(ngay, DuLieu.CongNo_1Ngay_Ket, sql);
        }
        /// <summary>
        /// tra is null until the first Xem, so casting null and using ?. makes the button do
        /// nothing.
        /// </summary>
        public override void muon()
        {
            ((TraNo_CongNo_SoThuKet)tra)?.muon();
        }
        public override void QL_Muon()
        {
            ((TraNo_CongNo_SoThuKet)tra)?.QL_Muon();
        }
        public override void khaibao_nodau()
        {
            ((TraNo_CongNo_SoThuKet)tra)?.khaibao_nodau();
        }
    }
}
