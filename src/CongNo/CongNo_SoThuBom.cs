/*
 * Fits the day-debt frame CongNo_SoThuSP to Bơm. The base receives this screen's permission name
 * and the XemNo_1Ngay_Bom procedure, tao builds the Bơm form on each reload, and the job buttons
 * reach that form.
 */
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>Quản lý Bơm: each customer's Bơm debt of a day and its repayments (TraNo_CongNo_SoThuBom).</summary>
    public class CongNo_SoThuBom : CongNo_SoThuSP
    {
        public CongNo_SoThuBom() : base("CongNo_SoThuBom", "XemNo_1Ngay_Bom")
        {
        }
        public override Form tao(string ngay, string sql)
        {
            return new TraNo_CongNo_SoThuBom(ngay, DuLieu.CongNo_1Ngay_Bom, sql);
        }
        /// <summary>
        /// tra is null until the first Xem, so casting null and using ?. makes the button do
        /// nothing.
        /// </summary>
        public override void muon()
        {
            ((TraNo_CongNo_SoThuBom)tra)?.muon();
        }
        public override void QL_Muon()
        {
            ((TraNo_CongNo_SoThuBom)tra)?.QL_Muon();
        }
        public override void khaibao_nodau()
        {
            ((TraNo_CongNo_SoThuBom)tra)?.khaibao_nodau();
        }
    }
}
