using System;
using System.Windows.Forms;

namespace AlroLix
{
    static class Program
    {
        /// <summary>
        /// Starts the program on its main screen, MainScreen3G.
        /// </summary>
        [STAThread]
        static void Main()
        {
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new Stubs.FontResolver();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainScreen3G());
        }
    }
}
