using System;
using System.Windows.Forms;

namespace jpegtopdf
{
    static class Program
    {
        /// <summary>
        /// The application's entry point: opens the conversion window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ConvertForm());
        }
    }
}
