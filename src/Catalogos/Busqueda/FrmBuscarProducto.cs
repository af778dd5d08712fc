using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    /// <summary>
    /// Búsqueda de productos de CONTPAQi Comercial. Al cerrar, si estatus es true, el renglón
    /// seleccionado de dgvProductos trae las celdas en el orden de
    /// ClsMetodos.SELECT_ProductosBusquedaCONTPAQiComercial (id en 1, código en 2, nombre en 4,
    /// precio en 6, impuestos en 9-10, retenciones en 11-12, unidad en 13-14).
    /// </summary>
    public partial class FrmBuscarProducto : MetroFramework.Forms.MetroForm
    {
        ClsMetodos metodos;
        /// <summary>
        /// True solo al aceptar un renglón (menú Aceptar, doble clic o Enter).
        /// </summary>
        public bool estatus;

        public FrmBuscarProducto()
        {
            estatus = false;
            InitializeComponent();
            dgvProductos.AutoGenerateColumns = false;
        }

        private void FrmBuscarProducto_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            // true = la consulta falló; el grid queda vacío.
            if (!metodos.SELECT_ProductosBusquedaCONTPAQiComercial())
            {
                dgvProductos.DataSource = metodos.dtTablaP;
            }
            else
            {
                MostrarMensaje("Buscar productos", "Ocurrió un error al consultar los productos:\n" + metodos.mensaje);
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
        /// Filtra la vista de la tabla por código y nombre a la vez, por subcadena.
        /// </summary>
        private void Filtrar()
        {
            DataTable dt = dgvProductos.DataSource as DataTable;
            if (dt == null)
                return;
            dt.DefaultView.RowFilter = FiltroBusqueda.Condicion(dt.Columns[2].ColumnName, txtCodigo.Text) + " AND " + FiltroBusqueda.Condicion(dt.Columns[4].ColumnName, txtNombre.Text);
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

        private void dgvProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvProductos_KeyDown(object sender, KeyEventArgs e)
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
            if (dgvProductos.Rows.Count > 0 && dgvProductos.CurrentRow != null)
            {
                dgvProductos.CurrentRow.Selected = true;
                estatus = true;
                Close();
            }
            else
            {
                MostrarMensaje("Buscar productos", "Seleccione un producto.");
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
