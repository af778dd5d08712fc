using System;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    internal static class Program
    {
        /// <summary>
        /// Punto de entrada: abre el inicio de sesión. El login muestra el menú principal y vuelve
        /// a mostrarse al cerrar sesión; al salir del sistema (estatusSistema) se cierra y termina.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login.FrmLogin());
        }
    }
}
