using System;
using System.Windows.Forms;

namespace Reversi
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Blocks here until the main window closes, so closing it ends the program.
            Application.Run(new Form1());
        }
    }
}
