/*
 * Declares QuanLy_Form, an empty class with only a parameterless constructor that does nothing.
 */
using DevExpress.XtraEditors;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using NORLANOR;
namespace NORLANOR
{
    class QuanLy_Form
    {
        #region Constructors
        public QuanLy_Form()
        {

        }
        #endregion
    }
}
