/*
 * Declares an internal Range class whose only member is an empty parameterless constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using System;
using System.Resources;
using System.Windows.Forms;
using NORLANOR;

namespace DevExpress.Spreadsheet
{
  internal class Range
  {
    #region Constructors
    public Range()
    {

    }
    #endregion
  }
}
