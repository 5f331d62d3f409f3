/*
 * Starts the Windows Forms application by enabling visual styles and default text rendering, then
 * running the main form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace ASMLauncher
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
