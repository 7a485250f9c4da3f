using System;
using System.Windows.Forms;

namespace Game_2d_
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form3 is the first window; closing it ends the message loop and the program.
            Application.Run(new Form3());
        }
    }
}
