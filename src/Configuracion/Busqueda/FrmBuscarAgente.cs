using SISTEMA_DE_VENTAS.Clases;
using System;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Configuracion.Busqueda
{
    /// <summary>
    /// Búsqueda de agentes de CONTPAQi Comercial. Al cerrar, si bandera es true, el renglón
    /// seleccionado de dgvAgentes trae id (celda 0), código (1) y nombre (2).
    /// </summary>
    public partial class FrmBuscarAgente : MetroFramework.Forms.MetroForm
    {
        ClsMetodos metodos;
        /// <summary>
        /// True solo al aceptar un renglón (menú Aceptar, doble clic o Enter).
        /// </summary>
        public bool bandera;
        private readonly string filtro;

        /// <summary>
        /// filtro es el texto con el que la lista abre ya filtrada por nombre (por ejemplo "TV"
        /// para el agente de TeamViewer); vacío muestra todos los agentes.
        /// </summary>
        public FrmBuscarAgente(string filtro)
        {
            bandera = false;
            this.filtro = filtro ?? "";
            InitializeComponent();
            dgvAgentes.AutoGenerateColumns = false;
        }

        private void FrmBuscarAgente_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            // true = la consulta falló; el grid queda vacío.
            if (!metodos.SELECT_AgentesBusquedaCONTPAQiComercial())
            {
                dgvAgentes.DataSource = metodos.dtTablaP;
                txtNombre.Text = filtro;
            }
            else
            {
                MostrarMensaje("Buscar agente", "Ocurrió un error al consultar los agentes:\n" + metodos.mensaje);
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
            DataTable dt = dgvAgentes.DataSource as DataTable;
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
            bandera = false;
            Close();
        }

        private void dgvAgentes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvAgentes_KeyDown(object sender, KeyEventArgs e)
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
            if (dgvAgentes.Rows.Count > 0 && dgvAgentes.CurrentRow != null)
            {
                dgvAgentes.CurrentRow.Selected = true;
                bandera = true;
                Close();
            }
            else
            {
                MostrarMensaje("Buscar agente", "Seleccione un agente.");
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
