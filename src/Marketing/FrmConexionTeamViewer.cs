using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Edición de una conexión de TeamViewer abierta desde la lista de FrmTeamViewer, que llena los
    /// controles públicos e IDTeamEdit antes de mostrarla. Se editan la conexión, el concepto y el
    /// comentario; estatus queda en "ACTUALIZADO" cuando se guardó, para que la lista se recargue.
    /// </summary>
    public partial class FrmConexionTeamViewer : MetroForm
    {
        public string IDTeamEdit = "";
        public string estatus = "";

        private ClsMetodosMarketing metodosM;
        private string conexionOriginal, conceptoOriginal, comentarioOriginal;

        public FrmConexionTeamViewer()
        {
            InitializeComponent();
        }

        private void FrmConexionTeamViewer_Load(object sender, EventArgs e)
        {
            // Valores que puso el que llama, para saber si algo cambió.
            conexionOriginal = txtConexion.Text;
            conceptoOriginal = txtConcepto.Text;
            comentarioOriginal = txtComentario.Text;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Sin cambios no hay nada que guardar ni que recargar.
            if (txtConexion.Text == conexionOriginal && txtConcepto.Text == conceptoOriginal
                && txtComentario.Text == comentarioOriginal)
            {
                Close();
                return;
            }

            metodosM = new ClsMetodosMarketing();
            // Los métodos de datos devuelven true cuando fallan.
            if (metodosM.UPDATE_TeamViewer(IDTeamEdit, txtConexion.Text, txtConcepto.Text, txtComentario.Text))
            {
                Mensaje("No se pudo actualizar la conexión. " + metodosM.mensaje);
                return;
            }
            estatus = "ACTUALIZADO";
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "Conexión TeamViewer";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
