using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    partial class ClsMetodosGeneracionSeg
    {
        /// <summary>
        /// Monedas que ofrece el seguimiento, en el orden en que las devuelve SELECT_Monedas. Se
        /// llena con BuscarDivisa.
        /// </summary>
        public List<string> Divisas = new List<string>();

        /// <summary>
        /// Llena Divisas con los nombres de las monedas activas (SELECT_Monedas).
        /// </summary>
        public void BuscarDivisa()
        {
            Divisas.Clear();
            foreach (DataRow row in Task.Run(() => SELECT_Monedas()).Result.Rows)
                Divisas.Add(row["MONEDA"].ToString());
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
