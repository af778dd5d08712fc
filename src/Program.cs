using System;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            // interim: the start (login, then the main menu) comes with issue 6
        }
    }
}
