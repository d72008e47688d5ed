/*
 * Enables visual styles, sets the default text rendering and runs the communication-mode dialog as
 * the main form; closing that form ends the application.
 */
using System;
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    static class Program
    {
        #region Main Windows
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CommInitialization());
        }
        #endregion
    }
}
