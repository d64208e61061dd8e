using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DIN2
{
    static class Program
    {
        /// <summary> Главное окно программы. </summary>
        public static Form_Main Fmain;

        /// <summary>
        /// Главная точка входа для приложения. Язык окна берётся из сохранённых настроек.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Fmain = new Form_Main();
            Application.Run(Fmain);
        }
    }
}
