/*
 * A picker over a units table. The constructor stores the table and the current key. Load binds
 * the table and puts the current cell on the matching row. Both text boxes narrow the table's
 * default view through Filtrar. The menu's Aceptar, a double-click on a row and Enter in the grid
 * all lead to Aceptar, which copies columns 0 and 2 of the current row into the public fields
 * before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    /// <summary>
    /// Elige otra unidad para un producto del contrato. Recibe las unidades de
    /// ClsMetodos.SELECT_Unidad (clave, nombre y código) y la clave de la unidad actual, que abre
    /// seleccionada. Al aceptar deja la clave en idproducto y el código en codigo; si se cancela,
    /// los dos quedan vacíos.
    /// </summary>
    public partial class FrmBuscarUnidad : MetroFramework.Forms.MetroForm
    {
        private readonly DataTable unidades;
        private readonly string unidad;
        public string idproducto;
        public string codigo;

        public FrmBuscarUnidad(DataTable unidades, string unidad)
        {
            idproducto = "";
            codigo = "";
            this.unidades = unidades;
            // A null key becomes an empty string so the Trim call in Load cannot throw.
            this.unidad = unidad ?? "";
            InitializeComponent();
            // With automatic columns off, only the three designer columns show, each bound by its
            // DataPropertyName.
            dgvUnidades.AutoGenerateColumns = false;
        }

        private void FrmBuscarUnidad_Load(object sender, EventArgs e)
        {
            dgvUnidades.DataSource = unidades;
            foreach (DataGridViewRow renglon in dgvUnidades.Rows)
            {
                // Both sides are trimmed, so a key stored with padding still matches. If nothing
                // matches, the grid keeps its default current row.
                if (Convert.ToString(renglon.Cells[0].Value).Trim() == unidad.Trim())
                {
                    dgvUnidades.CurrentCell = renglon.Cells[0];
                    break;
                }
            }
            txtNombre.Focus();
        }

        #region BUSCAR
        private void txtClave_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Filtra la vista de la tabla por clave y nombre a la vez, por subcadena.
        /// </summary>
        private void Filtrar()
        {
            DataTable dt = dgvUnidades.DataSource as DataTable;
            if (dt == null)
                return;
            // The two conditions are joined with AND and use the table's first two column names,
            // so the table must list the key first and the name second. Changing RowFilter on
            // DefaultView changes the rows the bound grid shows.
            dt.DefaultView.RowFilter = FiltroBusqueda.Condicion(dt.Columns[0].ColumnName, txtClave.Text) + " AND " + FiltroBusqueda.Condicion(dt.Columns[1].ColumnName, txtNombre.Text);
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Each assignment raises TextChanged, so Filtrar runs again and ends with both boxes
            // empty.
            txtClave.Text = "";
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
            idproducto = "";
            codigo = "";
            Close();
        }

        private void dgvUnidades_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from also processing Enter.
                e.Handled = true;
                Aceptar();
            }
        }

        private void Aceptar()
        {
            // Rows.Count counts only the filtered rows. When the filter hides every row, the
            // message shows and the form stays open.
            if (dgvUnidades.Rows.Count > 0 && dgvUnidades.CurrentRow != null)
            {
                idproducto = Convert.ToString(dgvUnidades.CurrentRow.Cells[0].Value);
                // Index 2 is the code column. Convert.ToString turns a DBNull cell into an empty
                // string.
                codigo = Convert.ToString(dgvUnidades.CurrentRow.Cells[2].Value);
                Close();
            }
            else
            {
                using (SISTEMA_DE_VENTAS.Mensajes.FrmMensaje msg = new SISTEMA_DE_VENTAS.Mensajes.FrmMensaje())
                {
                    msg.lblTitulo.Text = "Seleccionar unidad";
                    msg.txtMensaje.Text = "Seleccione una unidad.";
                    msg.ShowDialog();
                }
            }
        }
        #endregion
    }
}
