namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    /// <summary>
    /// Condición de RowFilter de los formularios de búsqueda.
    /// </summary>
    internal static class FiltroBusqueda
    {
        /// <summary>
        /// Texto para un LIKE de RowFilter, escapado como FrmContactoCliente.EscaparFiltro: la
        /// comilla se duplica y [ ] * % se encierran entre corchetes, así "50%" busca "50[%]".
        /// </summary>
        internal static string Condicion(string columna, string texto)
        {
            return string.Format("convert([{0}], System.String) like '%{1}%'", columna, FrmContactoCliente.EscaparFiltro(texto.Trim()));
        }
    }
}
