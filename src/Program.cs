using System;
using System.Windows.Forms;

namespace Dice
{
    static class Program
    {
        /// <summary>
        /// Starts the dice roller's window, Form1.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
