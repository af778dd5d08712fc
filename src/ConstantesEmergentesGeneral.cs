namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Mensajes emergentes generales.
    /// </summary>
    internal static class ConstantesEmergentesGeneral
    {
        /// <summary>Se muestra cuando el usuario actúa mientras otra consulta sigue en proceso.</summary>
        public const string MsgConSistema = "El sistema está procesando la información, espere un momento por favor.";
    }
}
