/*
 * Looks a contract up by its code, lists the matching rows in one grid and shows the billed
 * documents of the first row, or of any row clicked later, in a second grid. Each query builds a
 * new ClsMetodos, calls one SELECT method on it and then reads that instance's result table or its
 * mensaje. A true return value means the query failed: a modal message shows mensaje and the grid
 * that query would fill is left unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Utilerias
{
    /// <summary>
    /// Contract release. No data method of the program releases a contract (nothing writes
    /// VVCFFECHALIQUIDADO or a release status), so the window only looks a contract up with
    /// SELECT_ContratosClientes and shows its billed documents with SELECT_FacturacionContratos.
    /// </summary>
    public partial class FrmLiberacion : MetroForm
    {
        /// <summary>
        /// Replaced by a fresh instance before every query, so the tables read from it always
        /// belong to the last query only.
        /// </summary>
        private ClsMetodos metodos = null;
        private bool error = false;

        public FrmLiberacion()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            if (txtCodigoContrato.Text.Trim().Length == 0)
            {
                MostrarMensaje("Liberación de contratos", "Capture el código del contrato.");
                return;
            }

            // Cleared before the query so that, when the search fails or finds nothing, no
            // documents of the previously shown contract stay on screen.
            dgvFacturas.DataSource = null;
            metodos = new ClsMetodos();
            // The trimmed code is the only filter given; the five other arguments go as empty
            // strings.
            error = metodos.SELECT_ContratosClientes(txtCodigoContrato.Text.Trim(), "", "", "", "", "");
            if (error)
            {
                MostrarMensaje("Liberación de contratos", "No fue posible consultar el contrato:\n" + metodos.mensaje);
                return;
            }

            // Bound before the empty check, so a search with no match also empties the contracts
            // grid.
            dgvContratos.DataSource = metodos.dtTablaCon;
            if (metodos.dtTablaCon == null || metodos.dtTablaCon.Rows.Count == 0)
            {
                MostrarMensaje("Liberación de contratos", "No existe un contrato con el código " + txtCodigoContrato.Text.Trim() + ".");
                return;
            }

            // With one or more matches, the first row's documents are shown without waiting for a
            // click.
            MostrarFacturas(0);
        }

        private void dgvContratos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which has no contract to show.
            if (e.RowIndex >= 0)
                MostrarFacturas(e.RowIndex);
        }

        /// <summary>
        /// Billed documents (DocumentosContrato) of the contract in the given grid row.
        /// </summary>
        private void MostrarFacturas(int fila)
        {
            // Null when the grid row carries no DataRowView, and then nothing is queried.
            DataRowView contrato = dgvContratos.Rows[fila].DataBoundItem as DataRowView;
            if (contrato == null)
                return;

            metodos = new ClsMetodos();
            // Both column names must exist in the table that SELECT_ContratosClientes returns;
            // otherwise the DataRowView indexer throws.
            error = metodos.SELECT_FacturacionContratos(contrato["VVCFID"].ToString(), contrato["VVCFCODIGOCONTRATO"].ToString());
            if (error)
            {
                MostrarMensaje("Liberación de contratos", "No fue posible consultar los documentos facturados del contrato:\n" + metodos.mensaje);
                return;
            }
            dgvFacturas.DataSource = metodos.dtcontratosFacturados;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MostrarMensaje(string titulo, string mensaje)
        {
            // ShowDialog does not dispose the form it shows, so the using block releases the
            // dialog once it is closed.
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
