using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace sku_2
{
    /// <summary>
    /// Escribe la bitácora de eventos en un archivo de texto.
    /// </summary>
    public class _mn
    {
        /// <summary>
        /// Agrega al final del archivo path una línea por entrada (nombre de la bitácora, fecha,
        /// origen, códigos y mensaje, separados por comas) y vacía la lista, porque quien llama la
        /// conserva y la vuelve a llenar en el siguiente error. Un fallo al escribir no se propaga:
        /// se llama desde los catch de quien registra.
        /// </summary>
        public void _lg(List<_mdl> bitacora, string path, string name)
        {
            if (bitacora == null || bitacora.Count == 0)
            {
                return;
            }
            try
            {
                StringBuilder lineas = new StringBuilder();
                foreach (_mdl entrada in bitacora)
                {
                    lineas.Append(Campo(name)).Append(',');
                    lineas.Append(entrada._dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append(',');
                    lineas.Append(Campo(entrada._tl)).Append(',');
                    lineas.Append(entrada._sc.ToString(CultureInfo.InvariantCulture)).Append(',');
                    lineas.Append(entrada._te.ToString(CultureInfo.InvariantCulture)).Append(',');
                    lineas.Append(Campo(entrada._ml)).AppendLine();
                }
                File.AppendAllText(path, lineas.ToString(), Encoding.UTF8);
                bitacora.Clear();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Texto entre comillas, con las comillas internas dobladas y sin saltos de línea, para
        /// que cada entrada quede en una sola línea del CSV.
        /// </summary>
        private static string Campo(string valor)
        {
            string texto = (valor ?? "").Replace("\r", " ").Replace("\n", " ").Replace("\"", "\"\"");
            return "\"" + texto + "\"";
        }
    }
}
