/*
 * Declares the application class, whose handler marks any dispatcher exception it receives as
 * handled.
 */
using System.Windows;

namespace SOLMEREN
{
    public partial class App : Application
    {
        void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
        }
    }
}
