using System.Data;

namespace SISTEMA_DE_VENTAS.Modelos
{
    /// <summary>
    /// Resultado de una consulta: el contrato al que pertenece y sus filas.
    /// </summary>
    public class MMovimientos
    {
        public string IdContrato { get; set; }
        public DataTable Movimientos { get; set; }
    }
}
