using System.Collections.Generic;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    partial class ClsMetodosGeneracionSeg
    {
        /// <summary>
        /// Monedas que ofrece el seguimiento, en el orden en que se insertan en el combo; la sexta
        /// (Peso mexicano) es la que queda seleccionada. Se llena con BuscarDivisa.
        /// </summary>
        public List<string> Divisas = new List<string>();

        /// <summary>
        /// Llena Divisas con las monedas del seguimiento.
        /// </summary>
        public void BuscarDivisa()
        {
            Divisas.Clear();
            Divisas.AddRange(new[]
            {
                "Dólar americano",
                "Euro",
                "Dólar canadiense",
                "Libra esterlina",
                "Yen japonés",
                "Peso mexicano"
            });
        }

        /// <summary>
        /// Muestra un mensaje modal sobre la ventana owner.
        /// </summary>
        public void MostrarMensaje(string titulo, string mensaje, Form owner)
        {
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog(owner);
            }
        }
    }
}
