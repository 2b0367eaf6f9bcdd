using System;
using System.IO.Ports;
using System.Windows.Forms;
using FirmwareUpdateLib;

namespace FirmwareUpdateExample
{
    /// <summary>
    /// Does the part of the program that opens the dialog: it makes a SerialPort on the port named
    /// on the command line and shows VW_OutputCard with it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            using (SerialPort port = new SerialPort(args[0]))
            {
                Application.Run(new VW_OutputCard(port));
            }
        }
    }
}
