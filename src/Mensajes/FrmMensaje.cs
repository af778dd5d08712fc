using System;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Mensajes
{
    /// <summary>
    /// Aviso al usuario: el que llama pone lblTitulo y txtMensaje y lo muestra con ShowDialog.
    /// </summary>
    public partial class FrmMensaje : MetroForm
    {
        public FrmMensaje()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
