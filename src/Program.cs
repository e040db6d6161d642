/*
 * Runs the RapidScan form's message loop until the application exits.
 */
using System;
using System.Windows.Forms;

namespace RapidScan
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new RapidScan());
        }
    }
}
