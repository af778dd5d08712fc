using SISTEMA_DE_VENTAS.Servicios.Clases;
using System;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Servicios.Busqueda
{
    /// <summary>
    /// Búsqueda de personas de la base de servicios (MySQL) que aún no son empleados. Al cerrar,
    /// si estatus es true, el renglón seleccionado de dgvEmpleados trae id (celda 0) y nombre (1).
    /// </summary>
    public partial class FrmBusquedaEmpleadoS : MetroFramework.Forms.MetroForm
    {
        ClsMetodosServicios metodos;
        /// <summary>
        /// True solo al aceptar un renglón (menú Aceptar, doble clic o Enter).
        /// </summary>
        public bool estatus;

        public FrmBusquedaEmpleadoS()
        {
            estatus = false;
            InitializeComponent();
            dgvEmpleados.AutoGenerateColumns = false;
        }

        private void FrmBusquedaEmpleadoS_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodosServicios();
            // Un error de conexión deja error en false pero escribe mensaje; en los dos casos el
            // grid queda vacío.
            if (!metodos.SELECT_EmpleadosMySQL() && metodos.mensaje.Length == 0)
            {
                dgvEmpleados.DataSource = metodos.dtEmpleados;
            }
            else
            {
                MostrarMensaje("Buscar empleado", "Ocurrió un error al consultar los empleados:\n" + metodos.mensaje);
            }
            txtNombre.Focus();
        }

        #region BUSCAR
        private void txtApellido_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Filtra la vista de la tabla por nombre y apellido a la vez, por subcadena.
        /// </summary>
        private void Filtrar()
        {
            DataTable dt = dgvEmpleados.DataSource as DataTable;
            if (dt == null)
                return;
            dt.DefaultView.RowFilter = FiltroBusqueda.Condicion("Nombre", txtNombre.Text) + " AND " + FiltroBusqueda.Condicion("Apellido1", txtApellido.Text);
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtNombre.Text = "";
            txtApellido.Text = "";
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

        private void dgvEmpleados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvEmpleados_KeyDown(object sender, KeyEventArgs e)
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
            if (dgvEmpleados.Rows.Count > 0 && dgvEmpleados.CurrentRow != null)
            {
                dgvEmpleados.CurrentRow.Selected = true;
                estatus = true;
                Close();
            }
            else
            {
                MostrarMensaje("Buscar empleado", "Seleccione un empleado.");
            }
        }
        #endregion

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
