using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Consulta de un documento, solo lectura. El que llama llena los datos del encabezado con la
    /// fila de su lista; la ventana carga el seguimiento del documento (MovimientosDocto) con el
    /// IDDocumento que recibe.
    /// </summary>
    public partial class FrmConsultarDocumento : MetroForm
    {
        private ClsMetodosMarketing metodosM;
        private string IDDocumento;

        public FrmConsultarDocumento(string codigoConcepto)
        {
            InitializeComponent();
            // FrmDocumentos pasa aquí el IDDocumento de la fila.
            IDDocumento = codigoConcepto;
        }

        private void FrmConsultarDocumento_Load(object sender, EventArgs e)
        {
            metodosM = new ClsMetodosMarketing();
            // Devuelve true cuando la consulta falla.
            if (metodosM.QUERYs_MovimientosDocto(IDDocumento, "Buscar"))
            {
                using (FrmMensaje msg = new FrmMensaje())
                {
                    msg.lblTitulo.Text = "Consultar documento";
                    msg.txtMensaje.Text = "No se pudo consultar el seguimiento del documento. " + metodosM.mensaje;
                    msg.ShowDialog();
                }
            }
            else
            {
                dgvSeguimiento.DataSource = metodosM.dtMovtoDoctos;
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
