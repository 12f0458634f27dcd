using System;
using System.Windows.Forms;

namespace AsReaderP52N_Demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AsReaderP52NDemo());
        }
    }
}
