namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Tabla y columnas del catálogo de etapas de venta (ClsMetodosEtapaVentas).
    /// </summary>
    internal static class StringValues
    {
        public const string c_etapaventa = "AYACRMEtapaVent";

        public const string c_v_ETAPCOM_ID = "v_ETAPCOM_ID";
        public const string c_v_ETAPCOM_NOMBRE = "v_ETAPCOM_NOMBRE";
        public const string c_v_ETAPCOM_DESCRIPCION = "v_ETAPCOM_DESCRIPCION";
        public const string c_v_ETAPCOM_GANADO = "v_ETAPCOM_GANADO";
        public const string c_v_ETAPCOM_PERDIDO = "v_ETAPCOM_PERDIDO";
    }
}
