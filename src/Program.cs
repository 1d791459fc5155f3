using System;
using System.Windows.Forms;

namespace TelteMex_
{
    // The start that Visual Basic's application framework gave the startup form TelteMex.
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new TelteMex());
        }
    }
}
