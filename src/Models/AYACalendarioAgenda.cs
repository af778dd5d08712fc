namespace Models
{
    /// <summary>
    /// Registro de la tabla AYACalendarioAgenda que SqlTableDependency entrega en cada cambio.
    /// </summary>
    public class AYACalendarioAgenda
    {
        public int IDUsuario { get; set; }
    }
}
