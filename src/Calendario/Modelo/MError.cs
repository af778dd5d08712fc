namespace SISTEMA_DE_VENTAS.Calendario.Modelo
{
    /// <summary>
    /// Resultado de una operación del calendario (p. ej. Agendar): si fue error y su mensaje.
    /// </summary>
    public class MError
    {
        public bool isError { get; set; }
        public string sMensaje { get; set; }
    }
}
