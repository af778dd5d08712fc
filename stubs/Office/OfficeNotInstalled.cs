// Stand-in for the Microsoft Office primary interop assemblies (Outlook, Excel, Word): Office is
// COM and is not on this machine, and no package registry here serves the interop assemblies.
// This file: the one place that builds the error a machine without Office gives when an Office
// application is created.

using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop
{
    internal static class OfficeNotInstalled
    {
        // REGDB_E_CLASSNOTREG: the COM class of the application is not registered.
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        internal static COMException Error(string application)
        {
            return new COMException(
                "No se pudo crear " + application + ": Microsoft Office no está instalado en este equipo "
                + "(clase no registrada, REGDB_E_CLASSNOTREG).",
                ClassNotRegistered);
        }
    }
}
