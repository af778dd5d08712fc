using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    /// <summary>
    /// Customers of CONTPAQi Comercial, the same list the contracts take their customer from
    /// (SELECT_ClientesCONTPAQiComercial). The code has no customer insert or update, so the
    /// catalogue only lists and searches.
    /// </summary>
    public partial class FrmClientes : MetroForm
    {
        private ClsMetodos metodos = null;
        private bool error = false;

        public FrmClientes()
        {
            InitializeComponent();
        }

        private void FrmClientes_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            // dtTablaP: CCODIGOCLIENTE, CRAZONSOCIAL.
            error = metodos.SELECT_ClientesCONTPAQiComercial("", "");
            if (error)
            {
                MostrarMensaje("Clientes", "No fue posible consultar los clientes:\n" + metodos.mensaje);
                return;
            }

            dgvClientes.DataSource = metodos.dtTablaP;
            if (dgvClientes.Columns.Count == 2)
            {
                dgvClientes.Columns[0].HeaderText = "Código";
                dgvClientes.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvClientes.Columns[1].HeaderText = "Razón social";
                dgvClientes.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            BuscarCliente(txtCodigo, 0);
        }

        private void txtRazonSocial_TextChanged(object sender, EventArgs e)
        {
            BuscarCliente(txtRazonSocial, 1);
        }

        /// <summary>
        /// Filters the loaded list as the user types, like FrmBuscarConepto: each box replaces the
        /// whole filter with a substring match on its column.
        /// </summary>
        private void BuscarCliente(TextBox txtBox, int column)
        {
            DataTable dt = dgvClientes.DataSource as DataTable;
            if (dt == null || dt.Columns.Count <= column)
                return;

            // A quote is doubled and [ ] * % are bracketed, so they match literally.
            StringBuilder texto = new StringBuilder();
            foreach (char c in txtBox.Text.Trim())
            {
                if (c == '\'')
                    texto.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    texto.Append('[').Append(c).Append(']');
                else
                    texto.Append(c);
            }

            dt.DefaultView.RowFilter = string.Format("convert([{0}],System.String) like '%{1}%'", dt.Columns[column].ColumnName, texto.ToString());
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = "";
            txtRazonSocial.Text = "";
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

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
