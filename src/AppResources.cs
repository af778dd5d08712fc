namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Títulos y mensajes que FrmAsignacionSeg muestra con MostrarMensaje.
    /// </summary>
    internal static class AppResources
    {
        public const string MsgAtencion = "Atención";

        /// <summary>Se antepone al mensaje de error de la consulta.</summary>
        public const string MsgErrorUltimoNivel = "Ocurrió un error al consultar la información: ";

        /// <summary>El usuario cerró la búsqueda de usuarios sin elegir un agente.</summary>
        public const string MsgAsignacionSeg = "No se seleccionó ningún agente para asignar el seguimiento.";
    }
}
