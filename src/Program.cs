using System;
using System.Windows.Forms;

namespace melreRa
{
    static class Program
    {
        /// <summary>
        /// The start of the program: runs the test bench form until it is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
