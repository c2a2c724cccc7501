/*
 * Starts the Windows Forms application with visual styles enabled, running the element selection
 * form as main window.
 */
using System;
using System.Windows.Forms;

namespace LorviVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LorviVan.UI.ElementSelectionForm());
        }
    }
}
