/*
 * Reloads a client's document grids when a date picker closes. Each handler picks a date, creates
 * a new ClsMetodosMarketing in the shared metodosM field, awaits the inactive-client list and
 * queries IDClienteSA's documents. It then copies a result table into a form field, which a Bind
 * method assigns to a grid.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using System;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Soporte
{
    public partial class FrmServicioAceptado : MetroForm
    {

        private void BindPedidos() => dgvPedidos.DataSource = dtHistorial;

        /// <summary>
        /// Queries "COTIZACIÓN" documents and reads the result from metodosM.dtDoc. Exceptions from
        /// the try body are shown in a warning box rather than escaping this async void handler.
        /// </summary>
        private async void dtpFechaP_CloseUp(object sender, EventArgs e)
        {
            string Fecha = "";
            try
            {
                // With the box unchecked, the current date and time is used and the picker's value
                // is ignored. Either value is formatted by ToString with the current culture.
                if (chkbFechaP.Checked)
                { Fecha = dtpFechaP.Value.ToString(); } else { Fecha = DateTime.Now.ToString(); }
                metodosM = new ClsMetodosMarketing();
                ClientesInactivos = await metodosM.SELECT_ClientesInactivos();
                // A false return is the success path. True shows metodosM.mensaje and leaves the
                // grid unchanged.
                if (!metodosM.SELECT_AllDocumentos(IDClienteSA, "COTIZACIÓN", false, "", ClientesInactivos, Fecha))
                {
                    dtHistorial = metodosM.dtDoc;
                    // dtHistorial must be assigned first, because BindPedidos reads it when it
                    // runs on the grid's thread.
                    dgvPedidos.Invoke((MethodInvoker)BindPedidos);

                }
                else
                {
                    MessageBox.Show("Cierre de caja\n\n" + metodosM.mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error de Sistema, Cierre de caja\n\n" + ex.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BindTeamViewer() => dgvTeamViewer.DataSource = dtTeamViewer;
        private async void dtpFechaTV_CloseUp(object sender, EventArgs e)
        {
            try
            {
                string Fecha = "";
                if (chkbFechaTV.Checked)
                { Fecha = dtpFechaTV.Value.ToString(); } else { Fecha = DateTime.Now.ToString(); }
                metodosM = new ClsMetodosMarketing();
                ClientesInactivos = await metodosM.SELECT_ClientesInactivos();
                // Uses an empty document kind and reads the result from metodosM.dtTeamViewer.
                if (!metodosM.SELECT_AllDocumentos(IDClienteSA, "", false, "", ClientesInactivos, Fecha))
                {
                    dtTeamViewer = metodosM.dtTeamViewer;
                    dgvTeamViewer.Invoke((MethodInvoker)BindTeamViewer);

                }
                else
                {
                    MessageBox.Show("Cierre de caja\n\n" + metodosM.mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error de Sistema, Cierre de caja\n\n" + ex.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BindContratosClientes() => dgvContratosClientes.DataSource = dtConCoti;

    }
}
