/*
 * Runs a ReaderForm built from the command-line arguments as the main window.
 */
using System;
using System.Windows.Forms;

namespace Client
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new ReaderForm(args));
        }
    }
}
