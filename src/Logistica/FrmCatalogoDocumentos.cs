using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Logistica
{
    /// <summary>
    /// Documentos del cliente para asociarlos a una nota de seguimiento. Con Agregar (o doble
    /// clic) devuelve DialogResult.OK e infoDoc con id, folio, tipo, fecha y total, el orden de
    /// las columnas de dgvDocAsociado en FrmClienteTM.
    /// </summary>
    public partial class FrmCatalogoDocumentos : MetroForm
    {
        // La misma tabla y columnas con que FrmClienteTM vuelve a leer el documento asociado.
        private const string tablaDocumentos = "Documentos";
        private const string camposDocumento = "id_documento, folio, Concepto, Fecha, Total";

        private ClsMetodos metodos;
        private string sysFormat;
        private string idCliente;
        private bool error = false;

        public string[] infoDoc;

        public FrmCatalogoDocumentos(string sysFormat, string idCliente)
        {
            InitializeComponent();
            this.sysFormat = sysFormat;
            this.idCliente = idCliente;
            infoDoc = new string[5];
            metodos = new ClsMetodos();
        }

        private void FrmCatalogoDocumentos_Load(object sender, EventArgs e)
        {
            DataTable dtDocumentos = metodos.getSelectQueryDataTableCon(tablaDocumentos, camposDocumento,
                "IDCliente = '" + idCliente.Replace("'", "''") + "' ORDER BY Fecha DESC", ref error);
            if (error)
            {
                Mensaje("No se pudieron cargar los documentos del cliente. " + metodos.mensaje);
                return;
            }
            dgvDocumentos.DataSource = dtDocumentos;
            dgvDocumentos.Columns[0].Visible = false;
            // La fecha se muestra en el formato corto del equipo que recibe la ventana.
            dgvDocumentos.Columns[3].DefaultCellStyle.Format = sysFormat;
            dgvDocumentos.ClearSelection();
        }

        private void tsmiAgregar_Click(object sender, EventArgs e)
        {
            if (dgvDocumentos.CurrentRow == null || dgvDocumentos.SelectedRows.Count == 0)
            {
                Mensaje("Seleccione un documento.");
                return;
            }
            SeleccionarDocumento(dgvDocumentos.CurrentRow);
        }

        private void dgvDocumentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 es el encabezado.
            if (e.RowIndex > -1)
            {
                SeleccionarDocumento(dgvDocumentos.Rows[e.RowIndex]);
            }
        }

        private void SeleccionarDocumento(DataGridViewRow fila)
        {
            infoDoc[0] = fila.Cells[0].Value.ToString();
            infoDoc[1] = fila.Cells[1].Value.ToString();
            infoDoc[2] = fila.Cells[2].Value.ToString();
            infoDoc[3] = fila.Cells[3].Value is DateTime fecha ? fecha.ToString(sysFormat) : fila.Cells[3].Value.ToString();
            infoDoc[4] = fila.Cells[4].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "Documentos del cliente";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
