using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Erp.Tests")]

namespace SOLMEREN
{
    /// <summary>Start of the sales and debt manager: Data.dat is read into Get_CauHinh.Dt_DAT, then
    /// Main_Form runs (its Load shows the login and loads the lists).</summary>
    static class Erp_Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Main_Form saves the chosen skin into update/template.txt when it closes.
            System.IO.Directory.CreateDirectory(Application.StartupPath + "/update");
            new SOLMEREN.File.Get_CauHinh();
            Application.Run(new Main_Form());
        }
    }
}
