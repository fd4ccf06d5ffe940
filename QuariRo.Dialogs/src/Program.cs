using System;
using System.Windows.Forms;

namespace QuariRo.Dialogs
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// Verwendet als Startklasse für dieses Projekt.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first window is created.
            // SetCompatibleTextRenderingDefault throws once one exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new QuariRo.Dialogs.DisplayInhalt());
        }
    }
}
