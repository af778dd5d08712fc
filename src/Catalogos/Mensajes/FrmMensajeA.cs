using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Mensajes
{
    /// <summary>
    /// Pregunta qué quitar de la tabla de periodicidad en pantalla: todos los renglones o el actual.
    /// accion queda en "toda", "local" o "" (cancelar / cerrar).
    /// </summary>
    public partial class FrmMensajeA : MetroForm
    {
        public string accion = "";

        public FrmMensajeA()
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
