/*
 * Starts the app by running the main form's message loop.
 */
using System;
using System.Windows.Forms;

namespace SimpleNetTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
