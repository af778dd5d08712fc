// Stand-in for the runtime of the obfuscator that protected the original build. The program's own
// strings and resource names are hidden behind opaque integer keys; nothing here decodes them.
// The string getters return the key's number as text and the initializers do nothing.
namespace SISTEMA_DE_VENTAS
{
    internal static class ProtectedStrings
    {
        internal static class Reader
        {
            internal static string Get(int key) => key.ToString();
        }
    }

    internal static class RuntimeGuard
    {
        internal static class Loader
        {
            internal static void Initialize() { }
        }
    }
}

namespace SISTEMA_DE_VENTAS.Soporte
{
    internal class ModuleInitializer
    {
        internal static ModuleInitializer Instance { get; } = new ModuleInitializer();

        internal void Initialize() { }
    }
}

namespace SISTEMA_DE_VENTAS.Configuracion
{
    internal static class CadenasProtegidas
    {
        internal static string Obtener(int key) => key.ToString();
    }
}

namespace dg3ypDAonQcOidMs0w
{
    internal static class WP6RZJql8gZrNhVA9v
    {
        internal static string L3hoFlcqP6(int key) => key.ToString();
    }

    internal static class rE4lpnT863QnijKQK5
    {
        internal static class hHEYokUTtehNq5ji0d
        {
            internal static void qgQ2R7szevnUU() { }
        }
    }
}
