using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Logistica
{
    /// <summary>
    /// Observación de una nota o de un contacto. El que llama lee observacion al cerrar: cambia
    /// solo con Aceptar, y Aceptar solo se ofrece cuando la ventana es editable.
    /// </summary>
    public partial class FrmObservacion : MetroForm
    {
        public string observacion;

        public FrmObservacion(string observacion, bool editable)
        {
            InitializeComponent();
            this.observacion = observacion;
            rtbObservacion.Text = observacion;
            rtbObservacion.ReadOnly = !editable;
            tsmiAceptar.Visible = editable;
        }

        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            observacion = rtbObservacion.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            // Lo escrito se descarta: observacion conserva el texto recibido.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
