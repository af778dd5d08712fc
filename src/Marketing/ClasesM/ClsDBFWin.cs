using System;
using System.Runtime.InteropServices;

namespace SISTEMA_DE_VENTAS.Marketing.ClasesM
{
    /// <summary>
    /// Llamadas a Windows. SetProcessWorkingSetSize(proceso, -1, -1) pide al sistema que libere
    /// la memoria de trabajo del proceso (se usa después de enviar un correo con Outlook).
    /// </summary>
    static class ClsDBFWin
    {
        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);
    }
}
