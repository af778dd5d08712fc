/*
 * Loads the billing configuration and the warehouse list into the form, lets the user pick a
 * document concept through a search dialog, and writes the values back with either an insert or an
 * update. Load fills the warehouse combo before applying the stored row, so the stored warehouse
 * ID can be matched to a combo item. Picking a concept also proposes the next folio from that
 * concept's last one. The fields IDConcepto, codigoConcepto and existe carry state between Load,
 * the concept search and Guardar. Each database call uses a fresh ClsMetodos, whose mensaje
 * explains any failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    /// <summary>
    /// Edits the single row of configFacturacion that FrmFacturacion reads when it bills
    /// contracts. The row is inserted the first time and updated afterwards.
    /// </summary>
    public partial class FrmConfigFacturacion : MetroForm
    {
        private ClsMetodos metodos = null;
        private FrmBuscarConepto ventanaBC;
        /// <summary>
        /// Result of the last ClsMetodos call: true means it failed, and metodos.mensaje holds the
        /// reason.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// True when SELECT_ConfigFacturacion found the row, so Guardar updates it.
        /// </summary>
        private bool existe = false;
        /// <summary>
        /// Internal ID of the chosen concept. It stays empty until Load finds a row or the search
        /// dialog returns one, and Guardar refuses to save while it is empty.
        /// </summary>
        private string IDConcepto = "";
        /// <summary>
        /// Concept code that is shown in txtConcepto and saved alongside the ID.
        /// </summary>
        private string codigoConcepto = "";

        public FrmConfigFacturacion()
        {
            InitializeComponent();
        }

        private void FrmConfigFacturacion_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            error = metodos.SELECT_ConfigFacturacion();
            if (error)
            {
                MostrarMensaje("Configuración de facturación", "No fue posible consultar la configuración de facturación:\n" + metodos.mensaje);
                // Returning here leaves the warehouse combo unloaded, so Guardar cannot pass its
                // warehouse check until the form is reopened.
                return;
            }

            CargarAlmacenes();

            DataTable dt = metodos.dtTablaConfigFacturacion;
            existe = dt != null && dt.Rows.Count > 0;
            if (existe)
            {
                DataRow row = dt.Rows[0];
                cbPeriodoContrato.SelectedItem = row["periodoContrato"].ToString().Trim();
                IDConcepto = row["IDConcepto"].ToString().Trim();
                codigoConcepto = row["codigoConcepto"].ToString().Trim();
                // After Load the box shows only the code, and after a search it shows code and
                // name. Only codigoConcepto is saved, so the box text itself is never read back.
                txtConcepto.Text = codigoConcepto;
                txtSerie.Text = row["serie"].ToString().Trim();
                txtFolioConsecutivo.Text = row["folioConsecutivo"].ToString().Trim();
                txtFolioContrato.Text = row["folioContrato"].ToString().Trim();
                // If the stored ID matches no warehouse, the combo keeps no selection.
                SeleccionarAlmacen(row["IDAlmacen"].ToString().Trim());
                // The password is trimmed neither here nor in Guardar, so leading or trailing
                // spaces survive a load and save.
                txtPassSellos.Text = row["pasSellos"].ToString();
                chkFacturar.Checked = EsVerdadero(row["facturar"]);
                chkPedidoObs.Checked = EsVerdadero(row["pedidoObs"]);
            }
        }

        private void SeleccionarAlmacen(string IDAlmacen)
        {
            for (int i = 0; i < cbAlmacen.Items.Count; i++)
            {
                // Exact string comparison on the ID column: a stored "3" matches the item whose
                // CIDALMACEN is 3.
                if (((DataRowView)cbAlmacen.Items[i])["CIDALMACEN"].ToString() == IDAlmacen)
                {
                    cbAlmacen.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Reads a flag column stored as text, bit or number. "1", "True" and "true" give true.
        /// "0", empty, null and DBNull (which Convert.ToString turns into an empty string) give
        /// false.
        /// </summary>
        private static bool EsVerdadero(object valor)
        {
            string texto = Convert.ToString(valor).Trim();
            return texto == "1" || texto.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Warehouses of CONTPAQi Comercial (dtAlmacenes: CIDALMACEN, CCODIGOALMACEN,
        /// CNOMBREALMACEN).
        /// </summary>
        private void CargarAlmacenes()
        {
            metodos = new ClsMetodos();
            error = metodos.SELECT_AlmacenCONTPAQiComercial("", "");
            if (error)
            {
                MostrarMensaje("Configuración de facturación", "No fue posible consultar los almacenes:\n" + metodos.mensaje);
                return;
            }

            // With no rows the DataSource is not set, the combo stays empty, and Guardar rejects
            // the save.
            if (metodos.dtAlmacenes != null && metodos.dtAlmacenes.Rows.Count > 0)
            {
                cbAlmacen.DisplayMember = "CNOMBREALMACEN";
                cbAlmacen.ValueMember = "CIDALMACEN";
                cbAlmacen.DataSource = metodos.dtAlmacenes;
                // Binding selects the first row by itself, so it is cleared to make the user or
                // SeleccionarAlmacen choose explicitly.
                cbAlmacen.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The concept comes from FrmBuscarConepto (IDCONCEPTODOC, CODIGOCONCEPTO,
        /// NOMBRECONCEPTO); its next folio comes from the last folio stored for it.
        /// </summary>
        private void btnBuscarConcepto_Click(object sender, EventArgs e)
        {
            ventanaBC = new FrmBuscarConepto();
            ventanaBC.ShowDialog();
            // bandera tells whether the dialog ended with a choice. Closing it without one leaves
            // the current concept untouched.
            if (!ventanaBC.bandera || ventanaBC.dgvConceptos.SelectedCells.Count == 0)
                return;

            // The row of the first selected cell is used, so selecting any cell of a row picks
            // that row's concept.
            DataRowView fila = ventanaBC.dgvConceptos.Rows[ventanaBC.dgvConceptos.SelectedCells[0].RowIndex].DataBoundItem as DataRowView;
            if (fila == null)
                return;

            IDConcepto = fila["IDCONCEPTODOC"].ToString().Trim();
            codigoConcepto = fila["CODIGOCONCEPTO"].ToString().Trim();
            txtConcepto.Text = codigoConcepto + " - " + fila["NOMBRECONCEPTO"].ToString().Trim();

            metodos = new ClsMetodos();
            error = metodos.SELECT_UltimoFolioCONTPAQiComercial(IDConcepto);
            if (error)
            {
                MostrarMensaje("Configuración de facturación", "No fue posible consultar el último folio del concepto:\n" + metodos.mensaje);
                return;
            }
            if (metodos.dtTablaP != null && metodos.dtTablaP.Rows.Count > 0)
            {
                // Proposes the folio after the last one stored: CFOLIO 120 gives 121. With no
                // rows, the folio box keeps its current value.
                txtFolioConsecutivo.Text = (Convert.ToInt64(metodos.dtTablaP.Rows[0]["CFOLIO"]) + 1).ToString();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            long numero;
            // Period, warehouse and concept must be chosen, and the series must be non-empty after
            // trimming. The folios are checked next.
            if (cbPeriodoContrato.SelectedIndex < 0 || IDConcepto.Length == 0 || txtSerie.Text.Trim().Length == 0 || cbAlmacen.SelectedIndex < 0)
            {
                MostrarMensaje("Configuración de facturación", "Capture el periodo, el concepto, la serie y el almacén.");
                return;
            }
            // Both folios only need to parse as 64-bit integers. The parsed value is discarded and
            // the trimmed text is what gets saved, so "A12" is rejected and " 15 " is saved as
            // "15".
            if (!long.TryParse(txtFolioConsecutivo.Text.Trim(), out numero) || !long.TryParse(txtFolioContrato.Text.Trim(), out numero))
            {
                MostrarMensaje("Configuración de facturación", "Los folios deben ser números enteros.");
                return;
            }

            DataRowView almacen = (DataRowView)cbAlmacen.SelectedItem;
            string facturar = chkFacturar.Checked ? "1" : "0";
            string pedidoObs = chkPedidoObs.Checked ? "1" : "0";

            metodos = new ClsMetodos();
            // existe picks UPDATE or INSERT. Both calls take the same eleven arguments in the same
            // order, so a new column must be added to both.
            if (existe)
                error = metodos.UPDATE_ConfigFacturacion(cbPeriodoContrato.Text, IDConcepto, codigoConcepto, txtSerie.Text.Trim(), txtFolioConsecutivo.Text.Trim(),
                    txtFolioContrato.Text.Trim(), almacen["CIDALMACEN"].ToString(), almacen["CCODIGOALMACEN"].ToString().Trim(), facturar, txtPassSellos.Text, pedidoObs);
            else
                error = metodos.INSERT_ConfigFacturacion(cbPeriodoContrato.Text, IDConcepto, codigoConcepto, txtSerie.Text.Trim(), txtFolioConsecutivo.Text.Trim(),
                    txtFolioContrato.Text.Trim(), almacen["CIDALMACEN"].ToString(), almacen["CCODIGOALMACEN"].ToString().Trim(), facturar, txtPassSellos.Text, pedidoObs);

            if (error)
            {
                MostrarMensaje("Configuración de facturación", "No fue posible guardar la configuración de facturación:\n" + metodos.mensaje);
                return;
            }

            // Marks the row as stored, so a further save from this instance would update rather
            // than insert.
            existe = true;
            MostrarMensaje("Configuración de facturación", "La configuración de facturación se guardó correctamente.");
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows a modal message box, which the using block disposes after it closes.
        /// </summary>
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
