/*
 * Runs the main form on a single-threaded apartment thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace ajans_modiriyat
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new main());
        }
    }
}
