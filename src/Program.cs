/*
 * Starts the Windows Forms message loop on a new MainForm, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace QueryAll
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
