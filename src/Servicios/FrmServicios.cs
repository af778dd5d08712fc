/*
 * Loads the service catalogs into combo boxes, narrows the package list to the chosen service type
 * and proposes that type's monthly fee as the amount, then records a payment as one row of SQL
 * values passed to INSERT_CatalogosMySQL. Each database call uses a new ClsMetodosServicios, and
 * success means a false return together with an empty mensaje. dtPaquetes and dtTipoServicio hold
 * the catalog tables between the load and later filtering. Save validation reads the combos and
 * text boxes directly, and after a successful save only the bank and advance fields are cleared.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Servicios.Clases;
using System;
using System.Data;
using System.Globalization;

namespace SISTEMA_DE_VENTAS.Servicios
{
    /// <summary>
    /// Contratación de servicios sobre la base MySQL de Servicios (Config.ini [Database]): cliente,
    /// contacto, sistema, tipo de servicio y paquete, y el registro del pago en tbCatalogos.
    /// </summary>
    public partial class FrmServicios : MetroForm
    {
        /// <summary>
        /// Kept as a non-null string because it is written quoted into two insert positions.
        /// </summary>
        private string usuarioServicio = "";
        private ClsMetodosServicios metodosS;
        /// <summary>
        /// Starts empty so FiltrarPaquetes returns early, finding no IdTipoServicio column, if it
        /// runs before the catalogs load.
        /// </summary>
        private DataTable dtPaquetes = new DataTable();
        private DataTable dtTipoServicio = new DataTable();

        public FrmServicios(string usuario)
        {
            InitializeComponent();
            usuarioServicio = usuario ?? "";
        }

        private void FrmServicios_Load(object sender, EventArgs e)
        {
            // Defaults are set before anything else because positions 21 and 23 store
            // SelectedIndex + 1.
            cbTipoPago.SelectedIndex = 0;
            cbMoneda.SelectedIndex = 0;
            CargarCatalogos();
        }

        private void CargarCatalogos()
        {
            metodosS = new ClsMetodosServicios();
            // Una conexión fallida deja error en false y solo llena mensaje.
            if (!metodosS.SELECT_CatalogosMySQL() && metodosS.mensaje.Trim().Length == 0)
            {
                Ligar(cbCliente, metodosS.dtClientes, "Nombre", "IdCliente");
                Ligar(cbContacto, metodosS.dtContactos, "Nombre", "IdPersona");
                Ligar(cbSistema, metodosS.dtSistemas, "Sistema", "IdSistema");
                // Both tables are assigned before cbTipoServicio is bound, since binding can raise
                // SelectedIndexChanged, and FiltrarPaquetes then needs dtPaquetes already set.
                dtPaquetes = metodosS.dtPaquetes;
                dtTipoServicio = metodosS.dtTipoServicio;
                Ligar(cbTipoServicio, dtTipoServicio, "Tiposervicio", "IdTipoServicio");
                FiltrarPaquetes();
            }
            else
            {
                Mensaje("No fue posible consultar los catálogos de servicios.\r\n" + metodosS.mensaje);
            }
        }

        private static void Ligar(System.Windows.Forms.ComboBox combo, DataTable dt, string texto, string valor)
        {
            // Clearing the source first lets the new display and value members apply to the new
            // table rather than the old one.
            combo.DataSource = null;
            combo.DisplayMember = texto;
            combo.ValueMember = valor;
            combo.DataSource = dt;
        }

        private void cbTipoServicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrarPaquetes();
        }

        /// <summary>Paquetes del tipo de servicio elegido y su mensualidad como monto propuesto.</summary>
        private void FiltrarPaquetes()
        {
            DataRowView tipo = cbTipoServicio.SelectedItem as DataRowView;
            if (tipo == null || !dtPaquetes.Columns.Contains("IdTipoServicio"))
            {
                cbPaquete.DataSource = null;
                lblMensualidad.Text = "";
                return;
            }
            DataView paquetes = new DataView(dtPaquetes);
            // Builds a numeric filter such as "IdTipoServicio = 3"; ToTable copies the matching
            // rows so cbPaquete gets its own table.
            paquetes.RowFilter = "IdTipoServicio = " + Convert.ToInt32(tipo["IdTipoServicio"]);
            Ligar(cbPaquete, paquetes.ToTable(), "Paquete", "IdPaquete");
            // A null fee counts as 0. A fee of 1500 shows "Mensualidad: 1,500.00" and replaces any
            // typed amount with "1500.00".
            decimal mensualidad = tipo["Mensualidad"] == DBNull.Value ? 0 : Convert.ToDecimal(tipo["Mensualidad"]);
            lblMensualidad.Text = "Mensualidad: " + mensualidad.ToString("N2", CultureInfo.InvariantCulture);
            txtMonto.Text = mensualidad.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void cbContacto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The contact's display name becomes the proposed account holder, and the user can
            // still edit it.
            txtTitular.Text = cbContacto.Text;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal monto, adelanto = 0;
            if (cbCliente.SelectedValue == null)
            {
                Mensaje("Seleccione el cliente.");
                return;
            }
            // Parsing uses the invariant culture, matching the "0.00" text written by
            // FiltrarPaquetes; zero or negative amounts are rejected.
            if (!decimal.TryParse(txtMonto.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out monto) || monto <= 0)
            {
                Mensaje("Capture un monto válido.");
                return;
            }
            // A blank advance stays 0; anything else must parse. For example, "abc" is rejected.
            if (txtAdelanto.Text.Trim().Length > 0 && !decimal.TryParse(txtAdelanto.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out adelanto))
            {
                Mensaje("Capture un adelanto válido.");
                return;
            }
            if (adelanto > monto)
            {
                Mensaje("El adelanto no puede ser mayor al monto.");
                return;
            }

            // Cada posición es un valor SQL en el orden de los campos de INSERT_CatalogosMySQL.
            string[] datos = new string[29];
            for (int i = 0; i < datos.Length; i++)
            {
                // Positions left unset go to SQL as the literal NULL.
                datos[i] = "NULL";
            }
            datos[2] = Texto(txtBanco.Text);
            datos[3] = Texto(txtNumeroCheque.Text);
            datos[4] = Texto(cbTipoServicio.Text);
            datos[5] = Texto(txtTitular.Text);
            datos[6] = Texto(cbPaquete.Text);
            datos[7] = Texto(txtClabe.Text);
            datos[10] = "0";
            datos[11] = "0";
            datos[12] = "0";
            // Unquoted, so the database evaluates it as an expression rather than text.
            datos[13] = "NOW()";
            datos[15] = "0";
            datos[16] = Texto(usuarioServicio);
            datos[17] = Texto(usuarioServicio);
            datos[20] = Texto(cbTipoPago.Text);
            // EFECTIVO, CHEQUE and TRANSFERENCIA give 1, 2 and 3; at 678, PESOS and DÓLARES give 1
            // and 2.
            datos[21] = (cbTipoPago.SelectedIndex + 1).ToString();
            datos[22] = monto.ToString(CultureInfo.InvariantCulture);
            datos[23] = (cbMoneda.SelectedIndex + 1).ToString();
            datos[24] = Convert.ToInt32(cbCliente.SelectedValue).ToString();
            // The balance is amount minus advance. For example, 1000 with 250 stores "750" here
            // and "250" in position 26.
            datos[25] = (monto - adelanto).ToString(CultureInfo.InvariantCulture);
            datos[26] = adelanto.ToString(CultureInfo.InvariantCulture);
            datos[28] = "0";

            metodosS = new ClsMetodosServicios();
            // Sin conexión el insert informa la falla solo en mensaje.
            if (!metodosS.INSERT_CatalogosMySQL(datos) && metodosS.mensaje.Trim().Length == 0)
            {
                Mensaje("El pago del servicio se registró correctamente.");
                Limpiar();
            }
            else
            {
                Mensaje("No fue posible registrar el pago del servicio.\r\n" + metodosS.mensaje);
            }
        }

        private static string Texto(string valor)
        {
            // Trims the value, doubles backslashes and single quotes, and wraps it in quotes. For
            // example, O'Brien becomes 'O''Brien' and null becomes ''.
            return "'" + (valor ?? "").Trim().Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private void Limpiar()
        {
            // Client, contact, service, package, holder and amount stay as they are for another
            // entry.
            txtBanco.Text = "";
            txtNumeroCheque.Text = "";
            txtClabe.Text = "";
            txtAdelanto.Text = "";
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "SERVICIOS";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
