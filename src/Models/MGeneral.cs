namespace Models
{
    /// <summary>
    /// Valores generales.
    /// </summary>
    public static class MGeneral
    {
        public static class Cadena
        {
            /// <summary>Clave de AddFormEnPanelPrueba para el calendario de agenda.</summary>
            public const string PanelCalendario = "FrmCalendarioAgenda";
        }
    }
}
