using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Mensajes
{
    /// <summary>
    /// Pregunta Sí/No: el que llama pone lblTitulo y txtPregunta, la muestra con ShowDialog y
    /// lee estatus (true solo si el usuario eligió Sí).
    /// </summary>
    public partial class FrmPregunta : MetroForm
    {
        public bool estatus = false;

        public FrmPregunta()
        {
            InitializeComponent();
        }

        private void btnSi_Click(object sender, EventArgs e)
        {
            estatus = true;
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            estatus = false;
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
