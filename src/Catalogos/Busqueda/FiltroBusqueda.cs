using System.Text;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    /// <summary>
    /// Condición de RowFilter de los formularios de búsqueda.
    /// </summary>
    internal static class FiltroBusqueda
    {
        /// <summary>
        /// Texto para un LIKE de RowFilter: la comilla se duplica y [ ] * % se encierran entre
        /// corchetes, así "50%" busca "50[%]".
        /// </summary>
        internal static string Condicion(string columna, string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto.Trim())
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return string.Format("convert([{0}], System.String) like '%{1}%'", columna, sb);
        }
    }
}
