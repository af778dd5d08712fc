namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Valores comunes de las pantallas de Marketing.
    /// </summary>
    internal static class DatosGlobales
    {
        /// <summary>Id vacío de cliente/agente: "0" no agrega filtro de cliente.</summary>
        public const string NullAgente = "0";

        /// <summary>Título de los avisos al usuario.</summary>
        public const string tituloAviso = "AVISO";
    }
}
