using System.Collections.Generic;

namespace SISTEMA_DE_VENTAS.Modelos.MCalendarioAgenda
{
    /// <summary>
    /// Una semana (fila) del calendario mensual; cada día es una lista de un elemento.
    /// </summary>
    public class CalendarioModel
    {
        public int anio { get; set; }
        public int mes { get; set; }
        public int fila { get; set; }
        public List<DiaModel> dom { get; set; }
        public List<DiaModel> lun { get; set; }
        public List<DiaModel> mar { get; set; }
        public List<DiaModel> mie { get; set; }
        public List<DiaModel> jue { get; set; }
        public List<DiaModel> vie { get; set; }
        public List<DiaModel> sab { get; set; }
    }

    /// <summary>
    /// Una celda del calendario: día, si pertenece al mes, documentos, total y color.
    /// </summary>
    public class DiaModel
    {
        public bool month { get; set; }
        public int dia { get; set; }
        public int numDocs { get; set; }
        public string fecha { get; set; }
        public double numtotal { get; set; }
        public int colorCelda { get; set; }
    }
}
