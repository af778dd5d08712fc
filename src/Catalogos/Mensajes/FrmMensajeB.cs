using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Mensajes
{
    /// <summary>
    /// Pregunta qué eliminar de la base de datos: la tabla de periodicidad completa o el registro seleccionado.
    /// accion queda en "toda", "local" o "" (cancelar / cerrar).
    /// </summary>
    public partial class FrmMensajeB : MetroForm
    {
        public string accion = "";

        public FrmMensajeB()
        {
            InitializeComponent();
        }

        private void btnToda_Click(object sender, EventArgs e)
        {
            accion = "toda";
            this.Close();
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            accion = "local";
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            accion = "";
            this.Close();
        }
    }
}
