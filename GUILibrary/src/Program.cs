/*
 * Starts the application: turns on visual styles and runs the message loop with FrmMain as the
 * main form.
 */
using System;
using System.Windows.Forms;

namespace GUILibrary
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
