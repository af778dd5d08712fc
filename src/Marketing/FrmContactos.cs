/*
 * Loads a client's contacts into a read-only grid: on load it creates ClsMetodos, calls its
 * contact lookup with IDCliente and, only when that returns true, binds the resulting table to
 * dgvEstatus.
 */
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public partial class FrmContactos : MetroFramework.Forms.MetroForm
    {
        private ClsMetodos metodos;

        /// <summary>
        /// Starts at 0 in the constructor and is passed unchanged to the lookup on load.
        /// </summary>
        private int IDCliente;
        private DataTable dtContactos;

        public FrmContactos()
        {
            IDCliente = 0;
            dtContactos = new DataTable();
            InitializeComponent();
        }

        private void FrmContactos_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();

            if (metodos.SELECT_ConctactosCONTPAQiComercial(IDCliente))
            {
                // Grid columns bind by DataPropertyName, so this table's column names must match
                // them (Nombre, Tel1, Correo…).
                dtContactos = metodos.dtContactos;
                dgvEstatus.DataSource = dtContactos;
            }
        }
    }
}
