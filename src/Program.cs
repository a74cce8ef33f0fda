using System;
using System.Windows.Forms;


namespace AlvoTor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering settings have to be applied before the first window is created, so
            // they come before the login form is run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UserLogin());
        }
    }
}
