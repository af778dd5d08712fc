using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    /// <summary>
    /// Búsqueda de clientes de CONTPAQi Comercial. Al cerrar, si estatus es true, el renglón
    /// seleccionado de dgvClientes trae id (celda 0), código (1) y razón social (2).
    /// </summary>
    public partial class FrmBuscarClientes : MetroFramework.Forms.MetroForm
    {
        ClsMetodos metodos;
        /// <summary>
        /// True solo al aceptar un renglón (menú Aceptar, doble clic o Enter).
        /// </summary>
        public bool estatus;

        public FrmBuscarClientes()
        {
            estatus = false;
            InitializeComponent();
            dgvClientes.AutoGenerateColumns = false;
        }

        private void FrmBuscarClientes_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            // true = la consulta falló; el grid queda vacío.
            if (!metodos.SELECT_ClientesBusquedaCONTPAQiComercial())
            {
                dgvClientes.DataSource = metodos.dtTablaP;
            }
            else
            {
                MostrarMensaje("Buscar clientes", "Ocurrió un error al consultar los clientes:\n" + metodos.mensaje);
            }
            txtNombre.Focus();
        }

        #region BUSCAR
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Filtra la vista de la tabla por código y razón social a la vez, por subcadena.
        /// </summary>
        private void Filtrar()
        {
            DataTable dt = dgvClientes.DataSource as DataTable;
            if (dt == null)
                return;
            dt.DefaultView.RowFilter = FiltroBusqueda.Condicion(dt.Columns[1].ColumnName, txtCodigo.Text) + " AND " + FiltroBusqueda.Condicion(dt.Columns[2].ColumnName, txtNombre.Text);
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = "";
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
            estatus = false;
            Close();
        }

        private void dgvClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvClientes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acepta el renglón actual en lugar de bajar al siguiente.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Aceptar();
            }
        }

        /// <summary>
        /// El que llama lee el renglón de SelectedCells[0], por eso el renglón actual se deja
        /// seleccionado antes de cerrar.
        /// </summary>
        private void Aceptar()
        {
            if (dgvClientes.Rows.Count > 0 && dgvClientes.CurrentRow != null)
            {
                dgvClientes.CurrentRow.Selected = true;
                estatus = true;
                Close();
            }
            else
            {
                MostrarMensaje("Buscar clientes", "Seleccione un cliente.");
            }
        }
        #endregion

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (SISTEMA_DE_VENTAS.Mensajes.FrmMensaje msg = new SISTEMA_DE_VENTAS.Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
