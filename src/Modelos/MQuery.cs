using System.Collections.Generic;

namespace SISTEMA_DE_VENTAS.Modelos
{
    /// <summary>
    /// Una consulta para clsQuery: tabla, campos (nombre, valor) y condiciones del WHERE.
    /// </summary>
    public class MQuery
    {
        public string table { get; set; }
        public Dictionary<string, string> campos { get; set; }
        public List<string> condicion { get; set; }
    }
}
