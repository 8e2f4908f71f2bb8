/*
 * Sets the UI culture from AppConfig before MainForm is constructed, so the resources it loads
 * come in that language. It then runs the main form's message loop.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace FM32XXConfigurator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(AppConfig.Instance.UICulture);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
