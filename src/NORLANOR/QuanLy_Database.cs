/*
 * Declares an empty QuanLy_Database class whose only member is a parameterless constructor with no
 * body.
 */
using DevExpress.XtraEditors;
using System.Resources;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NORLANOR
{
    class QuanLy_Database
    {
        #region Constructors
        public QuanLy_Database()
        {

        }
        #endregion
    }
}
