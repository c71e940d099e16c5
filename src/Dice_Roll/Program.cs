/*
 * Turns on visual styles and GDI text rendering for controls, then runs the message loop on a new
 * Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Dice_Roll
{
    static class Program
    {
        /// <summary>
        /// Starts the dice window, Form1.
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
