/*
 * Entry point: on an STA thread, runs the WPF app with a main window built from the command-line
 * arguments.
 */
using System;
using System.Windows;

namespace SOLMEREN
{
    internal class SOLMERENStartUp
    {
        [STAThread]
        static void Main(params string[] args)
        {
            App app = new App();
            
            app.MainWindow = new MainWindow(args);
            app.MainWindow.Show();
            app.Run();
        }
    }
}
