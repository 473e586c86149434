/*
 * Shows a loading form while its InitializeAll runs on a background thread, then initializes and
 * runs the main form only if Form1.Loading_ok is true once the loading form closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SOLMEREN
{
    internal sealed class Program
    {
        [STAThread]
        private static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form1 loading = new Form1();
            MainForm main = new MainForm();

            // The loader's first Invoke needs the window handle, so it is created before the thread starts.
            IntPtr handle = loading.Handle;
            Thread threadLoading = new Thread(loading.InitializeAll);
            // A background thread won't keep the process alive after the last form closes.
            threadLoading.IsBackground = true;
            threadLoading.Start();
            // Assigned after Start, so the thread may already be running before
            // Form1.LoadingThread is set.
            Form1.LoadingThread = threadLoading;

            Application.Run(loading);
            if (Form1.Loading_ok == true)
            {
                main.InitializeAll();
                Application.Run(main);
            }
        }
    }
}
