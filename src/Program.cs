using System;
using System.Windows.Forms;

namespace MODBUS.GUI
{
    static class Program
    {
        /// <summary>
        /// The program's start: the testdemo window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new testdemo());
        }
    }
}
