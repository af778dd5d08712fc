/*
 * Lets the user link TeamViewer IDs to one client and unlink them, using two grids:
 * dgvRelacionados holds the IDs already linked and dgvTeamCliente the client's registered
 * TeamViewer accounts. Every query goes through the shared metodosM, whose methods return true on
 * failure, leave the error text in mensaje and the result in dtTeamViewer, so each grid is bound
 * right after its own call. Adding or removing an ID changes the link in the database and then
 * reloads dgvRelacionados. Double-clicking an account only copies its ID into txtTeamViewer, and
 * btnAgregar must still be pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Relación de IDs de TeamViewer con un cliente (ClientesAgenteResumen): lista los IDs ya
    /// relacionados, agrega uno y quita el seleccionado. Abajo se ven las cuentas de TeamViewer
    /// registradas del cliente; doble clic en una pone su ID para relacionarlo.
    /// </summary>
    public partial class FrmTeamCliente : MetroForm
    {
        /// <summary>
        /// Created in Load, not in the constructor, so CargarRelacionados and the button handlers
        /// rely on Load having run first.
        /// </summary>
        private ClsMetodosMarketing metodosM;
        /// <summary>
        /// Client key passed to each query and written into each new link row.
        /// </summary>
        private string idCliente;

        public FrmTeamCliente(string idCliente, string nombreCliente)
        {
            InitializeComponent();
            this.idCliente = idCliente;
            lblCliente.Text = nombreCliente;
        }

        private void FrmTeamCliente_Load(object sender, EventArgs e)
        {
            // Must come before CargarRelacionados, which reads metodosM at once.
            metodosM = new ClsMetodosMarketing();
            CargarRelacionados();

            // Los métodos de datos devuelven true cuando fallan.
            if (metodosM.SELECT_AllTeamClientes(idCliente))
            {
                Mensaje("No se pudieron cargar las cuentas de TeamViewer del cliente. " + metodosM.mensaje);
            }
            else
            {
                dgvTeamCliente.DataSource = metodosM.dtTeamViewer;
            }
        }

        private void CargarRelacionados()
        {
            if (metodosM.SELECT_TeamClientesRelacionados(idCliente))
            {
                Mensaje("No se pudieron cargar los IDs relacionados. " + metodosM.mensaje);
            }
            else
            {
                dgvRelacionados.DataSource = metodosM.dtTeamViewer;
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            string teamViewer = txtTeamViewer.Text.Trim();
            if (teamViewer.Length == 0)
            {
                Mensaje("Capture el ID de TeamViewer.");
                txtTeamViewer.Focus();
                return;
            }
            // The duplicate check reads the grid, not the database, so it only sees what the last
            // reload showed; the comparison is trimmed and case-sensitive, so " AB12 " matches a
            // listed "AB12" but "ab12" does not.
            foreach (DataGridViewRow fila in dgvRelacionados.Rows)
            {
                if (Convert.ToString(fila.Cells[colTVAgenteR.Name].Value).Trim() == teamViewer)
                {
                    Mensaje("El ID " + teamViewer + " ya está relacionado con el cliente.");
                    return;
                }
            }

            // Un renglón de VALUES: IDCliente, FechaTVAgenteR, TVAgenteR.
            string renglon = "('" + idCliente.Replace("'", "''") + "', GETDATE(), '" + teamViewer.Replace("'", "''") + "')";
            // Quotes were doubled above so each value stays inside its SQL literal, e.g. an ID
            // typed as ab'c is sent as 'ab''c'.
            if (metodosM.INSERT_RelacionTeamClientes(renglon))
            {
                Mensaje("No se pudo relacionar el ID. " + metodosM.mensaje);
                return;
            }
            txtTeamViewer.Text = "";
            CargarRelacionados();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dgvRelacionados.CurrentRow == null)
            {
                Mensaje("Seleccione el ID que desea quitar.");
                return;
            }
            // Only the ID of the selected row is passed to the delete.
            string teamViewer = Convert.ToString(dgvRelacionados.CurrentRow.Cells[colTVAgenteR.Name].Value);
            using (FrmPregunta pregunta = new FrmPregunta())
            {
                pregunta.lblTitulo.Text = "TeamViewer del cliente";
                pregunta.txtPregunta.Text = "¿Quitar la relación del ID " + teamViewer + "?";
                pregunta.ShowDialog();
                // estatus is false when the user declines, and then nothing is deleted.
                if (!pregunta.estatus)
                {
                    return;
                }
            }
            if (metodosM.DELETE_RelacionTeamClientes(teamViewer))
            {
                Mensaje("No se pudo quitar la relación. " + metodosM.mensaje);
                return;
            }
            CargarRelacionados();
        }

        private void dgvTeamCliente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no ID to copy.
            if (e.RowIndex > -1)
            {
                txtTeamViewer.Text = Convert.ToString(dgvTeamCliente.Rows[e.RowIndex].Cells[colIDTVCliente.Name].Value);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the text in a modal FrmMensaje under this form's title; the using disposes it once
        /// it closes.
        /// </summary>
        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "TeamViewer del cliente";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
