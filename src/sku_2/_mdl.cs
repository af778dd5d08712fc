using System;

namespace sku_2
{
    /// <summary>
    /// Una entrada de la bitácora de eventos.
    /// </summary>
    public class _mdl
    {
        /// <summary>Origen (módulo y archivo).</summary>
        public string _tl { get; set; }
        /// <summary>Código de sistema.</summary>
        public int _sc { get; set; }
        /// <summary>Tipo de evento.</summary>
        public int _te { get; set; }
        /// <summary>Fecha y hora del evento.</summary>
        public DateTime _dt { get; set; }
        /// <summary>Mensaje.</summary>
        public string _ml { get; set; }
    }
}
