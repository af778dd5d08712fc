/*
 * Looks up strings by numeric key in the assembly's SISTEMA_DE_VENTAS resources.
 */
using System.Resources;

namespace SISTEMA_DE_VENTAS.Recursos
{
    internal class StringsResource
    {
        private static readonly string ResourceName = nameof(SISTEMA_DE_VENTAS);

        private static ResourceManager stringLoader;

        internal StringsResource() { }

        /// <summary>
        /// Creates the ResourceManager on first use. Key 52828 looks up the name "52828", and a
        /// missing name yields null.
        /// </summary>
        internal static string GetString(int key)
        {
            if (stringLoader == null)
                stringLoader = new ResourceManager(ResourceName, typeof(StringsResource).Assembly);

            return stringLoader.GetString(key.ToString());
        }
    }
}
