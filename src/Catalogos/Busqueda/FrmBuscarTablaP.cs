using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    public partial class FrmBuscarTablaP : MetroFramework.Forms.MetroForm
    {

        public bool validar;
        public String codigoIBuscar;
        private bool error;
        ClsMetodos metodos;

        public FrmBuscarTablaP()
        {
            InitializeComponent();
            // Starts empty so a caller never reads null if the form closes without a choice.
            codigoIBuscar = "";
            error = false;
        }
        
        private void FrmBuscarTablaP_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            //Busca todos los registros de las tablas de periodicidad que se encuentran en la base de datos
            error = metodos.SELECT_TablasPeriodicidad("", "");
            if (error == false)
            {
                if (metodos.dtTablaP != null)
                {
                    if (metodos.dtTablaP.Rows.Count > 0)
                    {
                        // An empty result skips this rebinding, so the grid keeps showing the last
                        // non-empty list instead of clearing.
                        dgvTablaPeriodicidad.DataSource = metodos.dtTablaP;
                    }
                }
            }
            else
            {
                MessageBox.Show("Ocurrio un error al conectar." + metodos.mensaje, "SISTEMA DE TIENDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtCodigoIdentif_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so each change of the text is a new database query.
            metodos = new ClsMetodos();
            //Busca algún registro de la tabla de periodicidad por código identificador que se encuentran en la base de datos
            error = metodos.SELECT_TablasPeriodicidad(txtCodigoIdentif.Text, "");
            if (error == false)
            {
                if (metodos.dtTablaP != null)
                {
                    if (metodos.dtTablaP.Rows.Count > 0)
                    {
                        // As on load, a filter with no matches leaves the previous rows in the
                        // grid.
                        dgvTablaPeriodicidad.DataSource = metodos.dtTablaP;
                    }
                }
            }
            else
            {
                MessageBox.Show("Ocurrio un error al conectar." + metodos.mensaje, "SISTEMA DE TIENDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            //Manda a aceptar cuando al CLICK al menu
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                // The caller reads validar together with codigoIBuscar after the form closes.
                validar = true;
                // With FullRowSelect any selected cell points to the whole row; the code is taken
                // from its codigoI_tabla column.
                codigoIBuscar = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells["codigoI_tabla"].Value.ToString();
                Close();
            }
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            //Limpia los valores de los campos de búsqueda en caso de CLICK a menu
            validar = false;
            // Cleared so the caller does not take a code that was picked before cancelling.
            codigoIBuscar = "";
            Close();
        }

        private void dgvTablaPeriodicidad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //Manda a aceptar cuando se da DOBLE CLICK en la grilla
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                validar = true;
                codigoIBuscar = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells["codigoI_tabla"].Value.ToString();
                Close();
            }
        }

        private void dgvTablaPeriodicidad_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //Manda a aceptar cuando se da DOBLE CLICK en la grilla
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                validar = true;
                codigoIBuscar = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells["codigoI_tabla"].Value.ToString();
                Close();
            }
        }
    }
}
