/*
 * Modal client search. On load it fetches the client table asynchronously and binds it to the
 * grid. The account and name boxes narrow the rows through the table's DefaultView filter.
 * Accepting the current row by menu, double-click or Enter fills the public fields and closes the
 * form, so the caller reads them after the dialog returns.
 */
using System;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Búsqueda de clientes del seguimiento (ClsMetodosClientes.SELECT_Clientes). Al elegir uno
    /// deja IdCliente, Cierre = true y en Datos las columnas del renglón más "Codigo" (cuenta) y
    /// "RazonSocial" (nombre). Si se cancela, IdCliente queda en 0 y Cierre en false.
    /// </summary>
    public partial class FrmBusquedaCliente : MetroFramework.Forms.MetroForm
    {
        private readonly ClsMetodosClientes MetodosCli = new ClsMetodosClientes();
        public int IdCliente = 0;
        public Dictionary<string, object> Datos = new Dictionary<string, object>();
        public bool Cierre = false;

        public FrmBusquedaCliente()
        {
            InitializeComponent();
            // Only the designer's columns are shown, but every column of the bound table still
            // reaches Datos in Aceptar.
            dgvClientes.AutoGenerateColumns = false;
        }

        private async void FrmBusquedaCliente_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = await MetodosCli.SELECT_Clientes();
                // Errors come back through mensajeError. In that case the grid stays unbound, so
                // Filtrar returns early.
                if (MetodosCli.mensajeError.Length > 0)
                {
                    MostrarMensaje("Buscar cliente", "Ocurrió un error al consultar los clientes:\n" + MetodosCli.mensajeError);
                    return;
                }
                dgvClientes.DataSource = dt;
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                MostrarMensaje("Buscar cliente", "Ocurrió un error al consultar los clientes:\n" + ex.Message);
            }
        }

        #region BUSCAR
        private void txtCuenta_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Filtra la vista de la tabla por cuenta y nombre a la vez, por subcadena.
        /// </summary>
        private void Filtrar()
        {
            // Returns null until the load has bound a DataTable, so typing before that is ignored.
            DataTable dt = dgvClientes.DataSource as DataTable;
            if (dt == null)
                return;
            // The two conditions always go together with AND. Filtering the DefaultView changes
            // which rows the grid shows, and DataBoundItem still points at the original row.
            dt.DefaultView.RowFilter = FiltroBusqueda.Condicion("IDCuenta", txtCuenta.Text) + " AND " + FiltroBusqueda.Condicion("Nombre_Apellido", txtNombre.Text);
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Each assignment raises TextChanged, so Filtrar runs twice, once after each box is
            // cleared.
            txtCuenta.Text = "";
            txtNombre.Text = "";
        }
        #endregion

        #region BOTONES
        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so double-clicking it does not accept
            // anything.
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvClientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as handled keeps the grid from moving to the next row before
                // Aceptar reads CurrentRow.
                e.Handled = true;
                Aceptar();
            }
        }

        private void Aceptar()
        {
            DataRowView renglon = dgvClientes.CurrentRow?.DataBoundItem as DataRowView;
            if (renglon == null)
            {
                MostrarMensaje("Buscar cliente", "Seleccione un cliente.");
                return;
            }

            // Datos is replaced with a new dictionary rather than cleared.
            Datos = new Dictionary<string, object>();
            foreach (DataColumn columna in renglon.Row.Table.Columns)
            {
                Datos[columna.ColumnName] = renglon[columna.ColumnName];
            }
            // These aliases are written after the copy, so they overwrite any column with the same
            // name.
            Datos["Codigo"] = renglon["IDCuenta"];
            Datos["RazonSocial"] = renglon["Nombre_Apellido"];
            IdCliente = Convert.ToInt32(renglon["IDCliente"]);
            // Only this path sets Cierre, so Cancelar and the window close leave it false.
            Cierre = true;
            Close();
        }
        #endregion

        private void MostrarMensaje(string titulo, string mensaje)
        {
            // The using block disposes the message form once ShowDialog returns.
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
