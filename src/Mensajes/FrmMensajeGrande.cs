using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Mensajes
{
    /// <summary>
    /// Mensaje largo (p. ej. la lista de contratos no facturados) en una caja con desplazamiento.
    /// </summary>
    public partial class FrmMensajeGrande : MetroForm
    {
        public FrmMensajeGrande(string titulo, string mensaje)
        {
            InitializeComponent();
            lblTitulo.Text = titulo;
            txtMensaje.Text = mensaje;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
