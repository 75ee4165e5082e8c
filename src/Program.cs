/*
 * Starts the application on a single-threaded apartment thread, as WinForms requires, and runs
 * Form1 until it closes.
 */
#region

using System;
using System.Windows.Forms;
using ForRenvaniaTest;

#endregion

namespace ForRenvaniaTest
{
    static class Program
    {
        #region Methods

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        #endregion
    }
}
