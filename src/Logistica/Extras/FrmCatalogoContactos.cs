/*
 * Lets the user pick one contact for a client and hands the choice back through the public
 * idContacto field. The constructor stores the client id before the Load event runs, so the query
 * in FrmCatalogoContactos_Load filters by it. Choosing a row (Agregar or a double-click) puts that
 * row's hidden first cell in idContacto and closes with OK. Ninguno closes with OK and "0". Salir
 * closes with Cancel, so the caller should check DialogResult before reading idContacto.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Logistica.Extras
{
    public partial class FrmCatalogoContactos : MetroForm
    {
        public FrmCatalogoContactos(string idCliente)
        {
        InitializeComponent();
        this.idCliente = idCliente;
        // Window settings go in here; the grid styling waits for Load, where configDgv runs before
        // any data is bound.
        configVent();
        metodos = new Clases.ClsMetodos();
        }

        /// <summary>
        /// Passed by ref to the query call, which sets it to report a failed load.
        /// </summary>
        bool error = false;
        string idCliente = "";
        /// <summary>
        /// Holds the chosen contact id for the caller; it is "0" when Ninguno is chosen.
        /// </summary>
        public string idContacto = "";
        Clases.ClsMetodos metodos;

        private void FrmCatalogoContactos_Load(object sender, EventArgs e)
        {
            // configDgv leaves the grid disabled; it is enabled again below only when at least one
            // contact row comes back.
            configDgv();
            // Agregar stays disabled when the query fails or returns no rows, so its handler only
            // runs once rows are bound.
            tsmiAgregar.Enabled = false;
            // Doubles backslashes and single quotes before the id goes inside the quoted filter,
            // e.g. O'Neil becomes O''Neil; a null id becomes "".
            string idClienteSeguro = (idCliente ?? "").Replace("\\", "\\\\").Replace("'", "''");
            // The contacts that FrmAgregarContacto writes. The handlers read Cells[0] as the
            // contact id, so ID_CONTACTO must stay the first column.
            DataTable dtContactos = metodos.getSelectQueryDataTableCon("CONTACTOS_CLIENTES con",
                                                                                "ID_CONTACTO, TXT_NOM_COMPLETO AS 'Nombre del contacto', TXT_EMAIL AS Correo, TXT_EXTENSION AS Extension, TXT_TELEFONO AS Telefono, TXT_CELULAR AS Celular, TXT_OBSERV AS Notas", "con.ID_CLIENTE='" + idClienteSeguro + "'", ref error);
            if (error == false)
            {
                if (dtContactos != null && dtContactos.Rows.Count > 0)
                {
                // configDgv sets white header text on a white header, so the headers only become
                // readable once this teal background is applied.
                dgvContactos.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);
                dgvContactos.DataSource = dtContactos;
                dgvContactos.Enabled = true;
                dgvContactos.ReadOnly = true;
                dgvContactos.RowHeadersVisible = false;
                dgvContactos.AllowUserToAddRows = false;
                // The ID column is hidden but still bound, so the handlers can still read it from
                // Cells[0].
                dgvContactos.Columns[0].Visible = false;
                dgvContactos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvContactos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvContactos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvContactos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvContactos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvContactos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    
                // Adds up the auto-sized widths of the six visible columns to see whether they
                // leave empty space in the grid.
                int anchoColumnas = dgvContactos.Columns[1].Width + 
                                    dgvContactos.Columns[2].Width + 
                                    dgvContactos.Columns[3].Width + 
                                    dgvContactos.Columns[4].Width + 
                                    dgvContactos.Columns[5].Width + 
                                    dgvContactos.Columns[6].Width;
                // If the columns are narrower than the grid, Notas takes the rest. Example:
                // columns adding up to 700 px in the 959 px grid give Notas the remaining 259 px
                // plus its own width.
                if (anchoColumnas < dgvContactos.Width)
                    dgvContactos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvContactos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvContactos.MultiSelect = false;
                dgvContactos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                tsmiAgregar.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("No se han podido cargar los contactos, intente dar click en el botón refrescar.", "Error al mostrar contactos.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void configVent()
        {
            Resizable = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void configDgv()
        {
            dgvContactos.RowHeadersVisible = false;
            dgvContactos.AllowUserToAddRows = false;
            dgvContactos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvContactos.BackgroundColor = Color.White;
            dgvContactos.EnableHeadersVisualStyles = false;
            dgvContactos.BorderStyle = BorderStyle.Fixed3D;

            dgvContactos.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            dgvContactos.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvContactos.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvContactos.RowsDefaultCellStyle.BackColor = Color.White;
            dgvContactos.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            dgvContactos.ColumnHeadersDefaultCellStyle.Font = new Font("CENTURY GOTHIC", 12, FontStyle.Regular);
            dgvContactos.RowsDefaultCellStyle.Font = new Font("CENTURY GOTHIC", 12, FontStyle.Regular);
            dgvContactos.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvContactos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvContactos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvContactos.Enabled = false;
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a plain close apart from Ninguno, which returns OK with
            // id "0".
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tsmiAgregar_Click(object sender, EventArgs e)
        {
            // Reads the current row's hidden id, not the clicked cell, so the whole selected row
            // decides the contact.
            idContacto = dgvContactos.Rows[dgvContactos.CurrentRow.Index].Cells[0].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvContactos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which selects nothing.
            if (e.RowIndex > -1)
            {
                idContacto = dgvContactos.Rows[dgvContactos.CurrentRow.Index].Cells[0].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void tsmiNinguno_Click(object sender, EventArgs e)
        {
            // "0" is the agreed value for no contact, which lets the caller tell Ninguno apart
            // from Salir's Cancel.
            idContacto = "0";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
