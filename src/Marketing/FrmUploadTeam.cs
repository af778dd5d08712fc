using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Carga de un Excel de conexiones de TeamViewer (columnas: IDCliente, razón social, ID de
    /// TeamViewer, contraseña, conexión, fecha de alta, última conexión, prioridad, resumen, estado,
    /// grupo y contrato). LeerArchivoExcel corre en m_oWorker y avanza lblProceso y pbProceso con
    /// Invoke.
    /// </summary>
    public partial class FrmUploadTeam : MetroForm
    {
        public FrmUploadTeam()
        {
            InitializeComponent();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Archivo de conexiones";
                ofd.Filter = "Libro de Excel (*.xlsx)|*.xlsx";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtRuta.Text = ofd.FileName;
                }
            }
        }

        private void btnSubir_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text.Trim().Length == 0 || !File.Exists(txtRuta.Text))
            {
                Mensaje("Seleccione el archivo de Excel con las conexiones.");
                return;
            }
            if (m_oWorker.IsBusy)
            {
                return;
            }
            btnSubir.Enabled = false;
            btnSeleccionar.Enabled = false;
            lblProceso.Text = "";
            m_oWorker.RunWorkerAsync(txtRuta.Text);
        }

        private void m_oWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sin tabla de conexiones existentes: ninguna consulta devuelve las columnas que revisa
            // LeerArchivoExcel (IDCliente, TeamViewerID, FechaCreacion); los repetidos del propio
            // archivo los descarta él mismo.
            e.Result = new ClsMetodosMarketing().LeerArchivoExcel(lblProceso, pbProceso, (string)e.Argument, null);
        }

        private void m_oWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSubir.Enabled = true;
            btnSeleccionar.Enabled = true;
            if (e.Error != null)
            {
                Mensaje("No se pudo procesar el archivo. " + e.Error.Message);
            }
            else if (((string)e.Result).Trim().Length == 0)
            {
                // LeerArchivoExcel devuelve vacío cuando todo se insertó.
                Mensaje("Las conexiones se cargaron correctamente.");
            }
            else
            {
                Mensaje(((string)e.Result).Trim());
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            if (!m_oWorker.IsBusy)
            {
                Close();
            }
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "Subir conexiones";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
