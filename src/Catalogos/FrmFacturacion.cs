/*
 * Windows Forms screen that searches contracts by period type ("Puntual" or "Periodico"),
 * classification, concept and dates, shows them in a grid, and turns the selected ones into
 * invoice documents through the ClsSDKFunciones wrapper, then records links in ContratosFacturados
 * and Documentos through ClsMetodos queries. Load creates both helpers, fills the concept and
 * classification combos, and reads the day's exchange rate and the default concept. The search
 * button fills dtContratos and the grid. For Puntual contracts the user double-clicks a row to
 * review movements in FrmVentAuxMov, and the invoice menu then creates documents according to each
 * row's payment type. For Periodico contracts the checked rows of dtContratos go to
 * FacturarContPeriodicos, which reports contracts it could not invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmFacturacion : MetroForm
    {
        #region variables
        /// <summary>
        /// Data-access helper whose results come back in its own tables such as dtTablaCon,
        /// dtTotalUnidades, dtDocsMovs and dtTablaConfigFacturacion. It is replaced by a new
        /// instance in Load, in the search and when invoicing starts, so a result table has to be
        /// read right after the call that fills it and before the next call on the same instance.
        /// </summary>
        ClsMetodos metodos;
        /// <summary>
        /// SDK wrapper created in Load. Its empresaAbierta flag gates invoicing, and after
        /// AltaDocumento its lIdDocumento is what AltaMovimientos receives, so each movement must
        /// be added right after the document it belongs to.
        /// </summary>
        ClsSDKFunciones funcionesSDK;
        /// <summary>
        /// Format string from getFormatoFechaSql, passed to DateTime.ToString to write every date
        /// literal that is embedded in the SQL text on this form; it stays empty until Load runs.
        /// </summary>
        string fFecha;
        /// <summary>
        /// Receives today's exchange-rate text in configControles and is reassigned in the same
        /// method with the default concept code.
        /// </summary>
        string cambio;
        /// <summary>
        /// Default invoice concept code from ConfigFacturacion; cbConcepFact is set back to it
        /// whenever the concept override is turned off or the classification has no code.
        /// </summary>
        string concepPred;
        /// <summary>
        /// Shared failure flag: helper calls set it either by return value or by ref, and the
        /// caller checks it right after. The Puntual branch of tsmiFacturar_Click declares a local
        /// of the same name, so its writes do not reach this field.
        /// </summary>
        bool error;
        /// <summary>
        /// Set to true only while an invoicing run calls btnBuscar.PerformClick to refresh the
        /// grid; during that refresh the search skips its "no contracts" and "select a period"
        /// messages.
        /// </summary>
        bool ext;
        /// <summary>
        /// Becomes true once a loaded classification has a non-empty code; until then
        /// cbClasificacion_SelectedIndexChanged does nothing.
        /// </summary>
        bool comboBoxClas;
        /// <summary>
        /// Makes the revert to the default concept on an empty classification happen once per
        /// switch; it is cleared again whenever a classification with a code is picked.
        /// </summary>
        bool existeCon;
        /// <summary>
        /// Result of the latest search and the grid's data source; the Periodico path reads its
        /// Seleccion column to find checked contracts, and chkbTodos writes that column.
        /// </summary>
        DataTable dtContratos;
        /// <summary>
        /// One MMovimientos per Puntual contract, holding the table that FrmVentAuxMov returns as
        /// movExcluido; the first-column ids of that table become the NOT IN lists while invoicing,
        /// and a non-empty table is required before a row can be checked by clicking. The list is
        /// cleared after a Puntual run ends.
        /// </summary>
        List<MMovimientos> Movimientos;
        /// <summary>
        /// Shared builders for the FROM, column and WHERE text of several queries; each
        /// query-building method clears all three first, so one builder's output has to be sent to
        /// the database before another such method runs.
        /// </summary>
        StringBuilder tablaSB, camposSB, whereSB;
        /// <summary>
        /// Helper thread started by IniciaBarraProgreso and aborted when the Periodico run ends or
        /// meets one of its stop conditions.
        /// </summary>
        Thread backgroundThread;

        /// <summary>
        /// Binds cbClasificacion to the Codigo values of Clasificacion and sets comboBoxClas when
        /// any code is non-empty; a failed query or an exception shows a message and leaves the
        /// combo unbound.
        /// </summary>
        private void CargarClasificaciones()
        {
            try
            {
                var dtClasificaciones = metodos.getSelectQueryDataTableCon("Clasificacion", "Codigo, Ctipo_cve_cliprov", "", ref error);

                if (!error)
                {
                    if (dtClasificaciones != null && dtClasificaciones.Rows.Count > 0)
                    {
                        // The data source is assigned before the loop below sets comboBoxClas, so
                        // a SelectedIndexChanged raised by this binding on the first load finds
                        // the flag still false and is ignored.
                        cbClasificacion.DataSource = dtClasificaciones;
                        foreach (DataRow dr in dtClasificaciones.Rows)
                        {
                            // Only the first column (Codigo) is examined, and one non-empty code
                            // is enough: codes "" and "A1" turn the flag on, a table holding only
                            // "" leaves it false.
                            if (!dr[0].ToString().Equals(""))
                            {
                                comboBoxClas = true;
                            }
                        }
                        cbClasificacion.ValueMember = "Codigo";
                        cbClasificacion.DisplayMember = "Codigo";
                    }
                }
                else { MessageBox.Show("Error al cargar Clasificaciones.\r\n" + metodos.mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar Clasificaciones.\r\n" + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Initializes text and flag fields and the shared builders before InitializeComponent;
        /// metodos and funcionesSDK are created later in Load, so no query can be issued from the
        /// constructor.
        /// </summary>
        public FrmFacturacion()
        {
            fFecha = "";
            cambio = "";
            concepPred = "";
            this.ext = false;
            comboBoxClas = false;
            existeCon = false;

            Movimientos = new List<MMovimientos>();

            tablaSB = new StringBuilder();
            camposSB = new StringBuilder();
            whereSB = new StringBuilder();

            InitializeComponent();

            // The invoicing code relies on this 0 to 100 range: the Puntual loop starts at 10,
            // adds per-row increments and finally sets 100, and the Periodico loop maps its
            // counter into 70 to 100.
            pgbProgreso.Minimum = 0;
            pgbProgreso.Maximum = 100;
            pgbProgreso.Visible = false;
        }
        /// <summary>
        /// Order matters here: CargarConcepto is where metodos is first created, so it has to run
        /// before getFormatoFechaSql, configControles and CargarClasificaciones, and
        /// configControles selects the default concept in cbConcepFact, which CargarConcepto binds.
        /// </summary>
        private void FrmFacturacion_Load(object sender, EventArgs e)
        {
            funcionesSDK = new ClsSDKFunciones();
            funcionesSDK.setCurrentDirectory();

            CargarConcepto();
            fFecha = metodos.getFormatoFechaSql();
            configControles();
            CargarClasificaciones();
        }
        /// <summary>
        /// Puts the form into its pre-search state: invoicing and select-all stay disabled until a
        /// search returns rows, the concept override is off, both range dates are today, and the
        /// period combo moves to its first entry, which raises
        /// cbPeriodoContrato_SelectedIndexChanged when the index changes.
        /// </summary>
        private void configControles()
        {
            tsmiFacturar.Enabled = false;
            chkbTodos.Enabled = false;
            chkSelecConcep.Checked = false;
            cbConcepFact.Enabled = false;
            DateTime hoy = DateTime.Now;
            dtpFechaCInicio.Value = hoy;
            dtpFechaCFin.Value = hoy;
            cbPeriodoContrato.SelectedIndex = 0;

            // The rate is looked up for the database server's current date, not the client clock.
            // An empty result leaves the text box untouched and only warns; invoicing later
            // refuses to run while the box is empty.
            cambio = metodos.getStringCon("TipoCambio", "Importe", "Fecha = CONVERT(date, GETDATE())");
            if (!cambio.Equals(""))
            {
                txtTipoCambio.Text = cambio.Trim();
            }
            else
            {
                MessageBox.Show("No se ha capturado el tipo de cambio del dia.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The default concept is read from ConfigFacturacion with no filter and selected in
            // cbConcepFact, making it the invoice concept unless chkSelecConcep is checked.
            concepPred = cambio = metodos.getStringCon("ConfigFacturacion", "codigoConcepto", "");
            cbConcepFact.SelectedValue = concepPred;
        }
        /// <summary>
        /// Creates the shared ClsMetodos instance and fills two combos: cbConcepto from the first
        /// concept query, whose value filters contracts and source documents, and cbConcepFact from
        /// the Conceptos table, whose value is the concept of the invoices created. An error or an
        /// empty result leaves that combo unbound without any message.
        /// </summary>
        private void CargarConcepto()
        {
            metodos = new ClsMetodos();
            error = metodos.SELECT_ConceptosCONTPAQiComercial("", "", "4");
            if (!error)
            {
                if (metodos.dtTablaCon != null)
                {
                    if (metodos.dtTablaCon.Rows.Count > 0)
                    {
                        cbConcepto.DataSource = metodos.dtTablaCon;
                        cbConcepto.DisplayMember = "NOMBRECONCEPTO";
                        cbConcepto.ValueMember = "CODIGOCONCEPTO";
                    }
                }
            }

            // The field error is passed by ref, so the flag from the first concept query is
            // overwritten here before anything reads it.
            DataTable dtConceptos = metodos.getSelectQueryDataTableCon("Conceptos", "CCODIGOCONCEPTO, CNOMBRECONCEPTO", "CIDDOCUMENTODE = 4", ref error);
            if (!error)
            {
                if (dtConceptos != null && dtConceptos.Rows.Count > 0)
                {
                    cbConcepFact.DataSource = dtConceptos;
                    cbConcepFact.DisplayMember = "CNOMBRECONCEPTO";
                    cbConcepFact.ValueMember = "CCODIGOCONCEPTO";
                }
            }
        }
        /// <summary>
        /// Reloads the grid. Dates must be in order and both a period and a classification chosen;
        /// Periodico results come from filtroContratosPeriodicos, which fills dtContratos itself,
        /// and Puntual results from filtroContratos. Rows enable invoicing and select-all, no rows
        /// gives a message unless ext is set, and the label shows the grid row count afterwards.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Starting from a fresh empty table means a period text other than the two handled
            // leaves no rows, which then leads to the "no contracts" message.
            dtContratos = new DataTable();

            if (comprobarFechas(dtpFechaCInicio, dtpFechaCFin))
            {
                if (cbPeriodoContrato.SelectedIndex > -1 && cbClasificacion.Text.Trim().Length > 0)
                {
                    tsmiFacturar.Enabled = false;
                    // Disabling chkbTodos before unchecking it makes chkbTodos_CheckedChanged
                    // return without touching any row, since that handler acts only while the box
                    // is enabled.
                    chkbTodos.Enabled = false;
                    chkbTodos.Checked = false;
                    // Old rows are removed before the new query, so an empty or failed search does
                    // not leave stale contracts on screen.
                    limpiarDGV(this.dgvContratos);
                    metodos = new ClsMetodos();
                    if (cbPeriodoContrato.Text.Trim().Equals("Periodico"))
                    {
                        // Column visibility follows the period type: Periodo is shown for
                        // Periodico searches and TipoFacturacion for Puntual ones.
                        dgvContratos.Columns["TipoFacturacion"].Visible = false;
                        dgvContratos.Columns["Periodo"].Visible = true;
                        filtroContratosPeriodicos();
                    }
                    else if (cbPeriodoContrato.Text.Trim().Equals("Puntual"))
                    {
                        dgvContratos.Columns["TipoFacturacion"].Visible = true;
                        dgvContratos.Columns["Periodo"].Visible = false;
                        dtContratos = filtroContratos(cbPeriodoContrato, cbConcepto, dtpFechaContrato, dtpFechaCInicio, dtpFechaCFin, cbClasificacion);
                    }

                    // Both filters reset error to false before querying, so this reflects only the
                    // query that just ran; on failure the helper's mensaje text is shown.
                    if (!error)
                    {
                        if (dtContratos != null && dtContratos.Rows.Count > 0)
                        {
                            tsmiFacturar.Enabled = true;
                            chkbTodos.Enabled = true;

                            dgvContratos.DataSource = dtContratos;
                        }
                        else if (!ext)
                        {
                            if (dtContratos != null && dtContratos.Rows.Count > 0)
                                dtContratos.Rows.Clear();
                            MessageBox.Show("No existen Contratos para Facturar, verifique sus datos.", "AVISO.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error al cargar Contratos.\r\n" + metodos.mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (!ext)
                {
                    MessageBox.Show("Seleccione un Periodo y una Clasificacion para buscar los Contratos a Facturar.", "AVISO.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The count is read from the grid after binding or clearing, so it shows 0 after
                // an empty search.
                lblNoContratos.Text = "Numero de Contratos: " + dgvContratos.Rows.Count.ToString();
            }
        }
        /// <summary>
        /// Records a contract and document pair through INSERT_DocumentosFacturados with a note
        /// starting with "SISTEMA:PERIODICO"; the result goes to the shared error flag and an
        /// exception is shown as a message.
        /// </summary>
        private void DocumentosFacturadosPeriodico(string IDContratoFacturado , string facturaCONTPAQiComercial)
        {
            try
            {
                error = metodos.INSERT_DocumentosFacturados(IDContratoFacturado, facturaCONTPAQiComercial , "SISTEMA:PERIODICO : " + cbPeriodoContrato?.ToString());
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error al Registrar documento de facturacion.\r\n" + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Invoices the selected contracts. Puntual runs a lookup on the grid's current row, then
        /// requires a checked row, a billing configuration row, a concept, an exchange rate and an
        /// open company, and walks every grid row creating documents according to the payment type
        /// in cell 8 ("Efectivo", "Cheque" or "Web"). Periodico commits grid edits and passes the
        /// rows with Seleccion = 1 to FacturarContPeriodicos.
        /// </summary>
        private void tsmiFacturar_Click(object sender, EventArgs e)
        {
            if (this.cbPeriodoContrato.Text.Equals("Puntual"))
            {
                metodos = new ClsMetodos();
                string concepto = "";
                string codigoCliente = "";
                DateTime fecha = DateTime.Today;
                double totalContrato = 0;
                string moneda = "";
                // folio stays 1 for every AltaDocumento call; the folio actually assigned comes
                // back through sFolio, which is later used with serie to find the new document's
                // id_documento.
                double folio = 1;
                string serieMovimiento = "";
                string codigoAlmacen = "";
                string formaPago = "";
                string pasSellos = "";
                int observacion = 0;
                int facturar = 1;
                double sFolio = 0;
                string serie = "";
                string observacionStr = "";
                string codigoAlmacenMov = "";
                // Default agent text, used until the lookup below or a Web source document
                // supplies another value.
                string agente = "SISTEMA INTEGRAL DE FACTURACION";
                DataTable dt = new DataTable();
                // This local hides the error field, so every error assignment in the Puntual
                // branch writes here and leaves the field as the last search set it.
                bool error = false;

                // The shared builders are cleared before being refilled, since other query methods
                // on this form leave their own text in them.
                tablaSB.Clear();
                camposSB.Clear();
                whereSB.Clear();

                tablaSB.AppendLine("");
                tablaSB.AppendLine("");
                tablaSB.AppendLine("Contratos");
                // Joins each contract to its payment form, commercial client, agent, local client,
                // payment method and payment account; a missing match in any inner join drops the
                // contract. The left join to TablaUsuario_1008 matches on the trimmed contract id
                // as text, and the CRELACION2 condition in the WHERE then requires that match to
                // exist.
                tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.formasPago f ON f.id_formaPago = Contratos.IDMetodoPago");
                tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Cliente cli ON cli.CCODIGOCLIENTE=Contratos.Codigo");
                tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Agente a ON a.CIDAGENTE=cli.CIDAGENTEVENTA1");
                tablaSB.AppendLine("INNER JOIN Clientes ON Clientes.Codigo=Contratos.Codigo");
                tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.Metodos_Pago mp ON mp.ID_Metodo_Pago=Contratos.idGestionCobro");
                tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.CuentasPago cp ON cp.Id_CuentaPago=Contratos.id_GestionCobro");
                tablaSB.AppendLine("LEFT OUTER JOIN CONTPAQi_BDCOMERCIAL.dbo.TablaUsuario_1008 tu ON tu.CRELACION1=TRim(CONVERT(nvarchar,Contratos.IdContrato))");

                // Result columns are read by position below: column 0 (the payment-form code) can
                // replace the configured warehouse and column 1 (the classification value) becomes
                // the agent.
                camposSB.AppendLine("CONVERT(nvarchar,f.CODIGO_FORMAPAGO),");
                camposSB.AppendLine("tu.CVALORCLASIFICACION");

                whereSB.AppendLine("Where 1 = 1");
                // Restricts to the selected cbConcepto value as Estatus, Fecha within the chosen
                // range, no Documento yet and Ejercicio 0.
                whereSB.AppendLine("AND Contratos.Estatus IN " + "('" + EscaparSql(cbConcepto.SelectedValue.ToString().Trim()) + "')");
                whereSB.AppendLine("AND (Fecha BETWEEN " + "'" + dtpFechaCInicio.Value.ToString(fFecha) + "' AND '" + dtpFechaCFin.Value.ToString(fFecha) + "')");
                // Both ids come from dgvContratos.CurrentRow, so this lookup targets the focused
                // row only, and its agent and warehouse apply to every row invoiced in the loop
                // below.
                whereSB.AppendLine("AND Contratos.IDContrato = " + dgvContratos["IDContrato", dgvContratos.CurrentRow.Index].Value.ToString() + " ");
                whereSB.AppendLine("AND Contratos.IDCliente = " + dgvContratos["IDCliente", dgvContratos.CurrentRow.Index].Value.ToString() + " ");
                whereSB.AppendLine("AND Documento IS NULL");
                whereSB.AppendLine("AND Contratos.Ejercicio = 0");
                whereSB.AppendLine("AND Contratos.Codigo=tu.CRELACION2");

                // The query runs before the selection check, and its error goes to the local flag,
                // which the configuration call then overwrites.
                dt = metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);

                // At least one grid row must read "1" in cell 0, which also guarantees the grid
                // has rows for the per-row increment below.
                if (comprobarSeleccion(dgvContratos, 0))
                {
                    // SELECT_ConfigFacturacion returns true on failure. Its first row supplies, by
                    // position, the warehouse (column 7), the facturar flag (column 8), pasSellos
                    // (column 9) and the observacion flag (column 10); columns 8 and 10 must hold
                    // integer text for int.Parse.
                    error = metodos.SELECT_ConfigFacturacion();
                    if (!error)
                    {
                        if (metodos.dtTablaConfigFacturacion != null && metodos.dtTablaConfigFacturacion.Rows.Count > 0)
                        {
                            // The bar is shown and IniciaBarra runs on a helper thread, which
                            // after 50 ms asks the UI thread to reset the bar to 0; the loop below
                            // sets Value directly on the UI thread.
                            pgbProgreso.Visible = true;
                            Thread thread = new Thread(IniciaBarra);
                            thread.Start();

                            fecha = DateTime.Today;
                            concepto = this.cbConcepFact.SelectedValue.ToString().Trim();
                            codigoAlmacen = metodos.dtTablaConfigFacturacion.Rows[0][7].ToString();
                            observacion = int.Parse(metodos.dtTablaConfigFacturacion.Rows[0][10].ToString());
                            pasSellos = metodos.dtTablaConfigFacturacion.Rows[0][9].ToString();
                            facturar = int.Parse(metodos.dtTablaConfigFacturacion.Rows[0][8].ToString());

                            // Overrides only when the lookup returned a row: a non-empty column 0
                            // replaces the configured warehouse, and an empty column 1 restores
                            // the default agent text.
                            if (dt != null && !error)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    agente = dt.Rows[0][1].ToString();
                                    codigoAlmacenMov = dt.Rows[0][0].ToString();

                                    if (!codigoAlmacenMov.Equals(""))
                                        codigoAlmacen = codigoAlmacenMov;

                                    if (agente.Equals(""))
                                        agente = "SISTEMA INTEGRAL DE FACTURACION";
                                }
                            }

                            // Each failed precondition from here on hides the bar, aborts the
                            // helper thread and shows its own message, creating no documents.
                            if (concepto.Trim().Length > 0)
                            {
                                if (!txtTipoCambio.Text.Equals(""))
                                {
                                    // The rate text is parsed once for the whole run; the KeyPress
                                    // handler allows only digits and one dot in it.
                                    double tipoCambio = Convert.ToDouble(txtTipoCambio.Text.Trim());
                                    // serie is the CODIGOMONEDA value of the chosen invoice
                                    // concept; it is passed to AltaDocumento and, with sFolio,
                                    // used to find the new document in Documentos.
                                    serie = metodos.getStringCon("Conceptos", "CODIGOMONEDA", "CCODIGOCONCEPTO = " + "'" + EscaparSql(concepto) + "'");
                                    if (funcionesSDK.empresaAbierta)
                                    {
                                        // Progress starts at 10 and each row adds 89 divided by
                                        // the row count with integer division: 4 rows give 22 per
                                        // row and end at 98, while more than 89 rows give 0 per
                                        // row, leaving the bar at 10 until it is set to 100.
                                        pgbProgreso.Value = 10;
                                        int increm = dgvContratos.RowCount;
                                        increm = Convert.ToInt32(89 / increm);
                                        foreach (DataGridViewRow gridRow in dgvContratos.Rows)
                                        {
                                            // Rebuilt for each row, so the exclusion ids of one
                                            // contract do not carry into the next.
                                            List<string> idUsado = new List<string>();
                                            pgbProgreso.Value += increm;
                                            // Rows not marked "1" only advance the bar.
                                            if (gridRow.Cells[0].Value.ToString().Equals("1"))
                                            {
                                                string idContrato = gridRow.Cells[1].Value.ToString();
                                                codigoCliente = gridRow.Cells[4].Value.ToString();
                                                moneda = gridRow.Cells[16].Value.ToString();
                                                formaPago = gridRow.Cells[9].Value.ToString();
                                                // Inside the Puntual branch the period check is
                                                // false, so cell 14 is copied only when the
                                                // configured facturar flag is 0; otherwise
                                                // observacionStr keeps the value from an earlier row
                                                // or stays "".
                                                if (facturar == 0 || !this.cbPeriodoContrato.Text.Trim().Equals("Puntual"))
                                                {
                                                    observacionStr = gridRow.Cells[14].Value.ToString();
                                                }

                                                // Relation rows: columns 0 and 1 come from the
                                                // source-document query, 2 is this contract's id, 3
                                                // is the key matched against a movement's contract
                                                // column 2, and 4 is the text gathered into
                                                // CTEXTOEXTRA1; column 0 also feeds the id_documento
                                                // IN list.
                                                DataTable Relaciones = new DataTable();
                                                Relaciones.Columns.Add();
                                                Relaciones.Columns.Add();
                                                Relaciones.Columns.Add();
                                                Relaciones.Columns.Add();
                                                Relaciones.Columns.Add();

                                                // Efectivo creates one invoice for the whole
                                                // contract: the document first, then one movement
                                                // per matching contract movement, then optional
                                                // stamping, relation records, reference updates and
                                                // the unlock call.
                                                if (gridRow.Cells[8].Value.ToString().Equals("Efectivo"))
                                                {
                                                    error = funcionesSDK.AltaDocumento(serie, folio, moneda, codigoCliente, concepto, fecha, agente, tipoCambio, 0, totalContrato, ref sFolio, observacionStr, formaPago);

                                                    if (!error)
                                                    {
                                                        // Loads the contract's movements into
                                                        // metodos.dtTablaCon; its column 2 values and the
                                                        // exclusion ids feed both source queries below.
                                                        error = metodos.SELECT_MovimientosContratosClientes(gridRow.Cells[1].Value.ToString());
                                                        double precio = 0;
                                                        string PrecioDolar = "";
                                                        if (metodos.dtTablaCon != null)
                                                        {
                                                            if (metodos.dtTablaCon.Rows.Count > 0)
                                                            {
                                                                // Builds a quoted, comma-separated list for an SQL
                                                                // IN clause: column 2 values 12.5 and 30 give
                                                                // "'12.5','30'", and no rows leave it "".
                                                                for (int i = 0; i < metodos.dtTablaCon.Rows.Count; i++)
                                                                {
                                                                    PrecioDolar = PrecioDolar + "'" + metodos.dtTablaCon.Rows[i][2].ToString() + "'";
                                                                    if (i < metodos.dtTablaCon.Rows.Count - 1)
                                                                    {
                                                                        PrecioDolar += ",";
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        string codigosprod = "";
                                                        // Exclusion ids come from the first column of the
                                                        // table stored for this contract by the movement
                                                        // dialog: ids 15 and 22 give "15,22"; without an
                                                        // entry codigosprod stays "".
                                                        if (Movimientos != null && Movimientos.Find(x => x.IdContrato == idContrato) != null)
                                                        {
                                                            foreach (DataRow dr in Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows)
                                                            {
                                                                idUsado.Add(dr[0].ToString());
                                                            }
                                                        }

                                                        if (idUsado.Count > 0)
                                                        {
                                                            codigosprod = string.Join(",", idUsado);
                                                        }

                                                        string codigoProducto = gridRow.Cells[3].Value.ToString();
                                                        // This query's error result decides whether any
                                                        // movement is added below; the units matched in the
                                                        // nested loop are read from metodos.dtTotalUnidades.
                                                        error = metodos.SELECT_TotalUnidadesProductoCONTPAQiComercial(cbConcepto.SelectedValue.ToString(), codigoProducto, PrecioDolar, dtpFechaCInicio.Value.ToString(fFecha), dtpFechaCFin.Value.ToString(fFecha), this.cbPeriodoContrato.Text.Trim(), codigosprod);

                                                        if (this.cbPeriodoContrato.Text.Trim().Equals("Puntual".Trim()))
                                                        {
                                                            // Source documents for the same concept, product,
                                                            // value list, range and exclusions are copied into
                                                            // Relaciones, each tagged with this contract's id.
                                                            metodos.SELECT_Documento_Origen_Movimientos(cbConcepto.SelectedValue.ToString(), codigoProducto, PrecioDolar, dtpFechaCInicio.Value.ToString(fFecha), dtpFechaCFin.Value.ToString(fFecha), codigosprod);

                                                            if (metodos.dtDocsMovs != null && metodos.dtDocsMovs.Rows.Count > 0)
                                                            {
                                                                foreach (DataRow dr in metodos.dtDocsMovs.Rows)
                                                                {
                                                                    Relaciones.Rows.Add(dr[0].ToString(), dr[1].ToString(), idContrato, dr[2].ToString(), dr[3].ToString());
                                                                }
                                                            }
                                                        }
                                                        if (!error)
                                                        {
                                                            if (metodos.dtTablaCon != null && metodos.dtTablaCon.Rows.Count > 0)
                                                            {
                                                                string moneda2 = "";
                                                                double PrecioDivisa = 0;
                                                                if (!this.cbPeriodoContrato.Text.Trim().Equals("Puntual".Trim()))
                                                                {
                                                                    for (int i = 0; i < metodos.dtTablaCon.Rows.Count; i++)
                                                                    {
                                                                        moneda2 = metodos.getStringCon("Catalogo_Productos", "Moneda", "IdCodigoSistema = " + metodos.dtTablaCon.Rows[i][0].ToString());
                                                                        if (moneda2.Equals("Pesos") && moneda.Equals("USD"))
                                                                        {
                                                                            PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[i][7].ToString()) / tipoCambio;
                                                                        }
                                                                        else if (moneda2.Equals("Dolares") && moneda.Equals("MXN"))
                                                                        {
                                                                            PrecioDivisa = tipoCambio * Convert.ToDouble(metodos.dtTablaCon.Rows[i][7].ToString());
                                                                        }
                                                                        else
                                                                        {
                                                                            PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[i][7].ToString());
                                                                        }

                                                                        error = funcionesSDK.AltaMovimientos(serieMovimiento, funcionesSDK.lIdDocumento, precio, metodos.dtTablaCon.Rows[i][3].ToString(), codigoAlmacen, Convert.ToDouble(metodos.dtTablaCon.Rows[i][6]), PrecioDivisa,
                                                                            metodos.dtTablaCon.Rows[i][8].ToString(), metodos.dtTablaCon.Rows[i][9].ToString(), metodos.dtTablaCon.Rows[i][10].ToString(), metodos.dtTablaCon.Rows[i][11].ToString(), metodos.dtTablaCon.Rows[i][12].ToString(), metodos.dtTablaCon.Rows[i][13].ToString(), metodos.dtTablaCon.Rows[i][14].ToString(), metodos.dtTablaCon.Rows[i][15].ToString(), metodos.dtTablaCon.Rows[i]["CodigoLote"].ToString(), "", "");
                                                                        if (error)
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // For each units row i, every contract movement j
                                                                    // whose column 2 equals the units row's column 1
                                                                    // becomes an SDK movement with the units from column
                                                                    // 0 and the converted price of column 7. An error
                                                                    // ends the scan of the current units row.
                                                                    for (int i = 0; i < metodos.dtTotalUnidades.Rows.Count; i++)
                                                                    {
                                                                        for (int j = 0; j < metodos.dtTablaCon.Rows.Count; j++)
                                                                        {
                                                                            if (metodos.dtTotalUnidades.Rows[i][1].ToString().Equals(metodos.dtTablaCon.Rows[j][2].ToString()))
                                                                            {
                                                                                moneda2 = metodos.getStringCon("Catalogo_Productos", "Moneda", "IdCodigoSistema = " + metodos.dtTablaCon.Rows[j][0].ToString());

                                                                                // Converts by the product currency in
                                                                                // Catalogo_Productos against the contract currency:
                                                                                // with a rate of 17.5, a "Pesos" price of 35 on a
                                                                                // "USD" contract becomes 2, a "Dolares" price of 2
                                                                                // on an "MXN" contract becomes 35, and every other
                                                                                // pair passes unchanged.
                                                                                if (moneda2.Equals("Pesos") && moneda.Equals("USD"))
                                                                                {
                                                                                    PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString()) / tipoCambio;
                                                                                }
                                                                                else if (moneda2.Equals("Dolares") && moneda.Equals("MXN"))
                                                                                {
                                                                                    PrecioDivisa = tipoCambio * Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString());
                                                                                }
                                                                                else
                                                                                {
                                                                                    PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString());
                                                                                }
                                                                                if (metodos.dtTotalUnidades != null && metodos.dtTotalUnidades.Rows.Count > 0)
                                                                                {
                                                                                    // lIdDocumento ties the movement to the document
                                                                                    // just created; precio is passed as 0 and
                                                                                    // PrecioDivisa carries the converted price, followed
                                                                                    // by contract columns 8 to 15 and CodigoLote.
                                                                                    error = funcionesSDK.AltaMovimientos(serieMovimiento, funcionesSDK.lIdDocumento, precio, metodos.dtTablaCon.Rows[j][3].ToString(), codigoAlmacen, Convert.ToDouble(metodos.dtTotalUnidades.Rows[i][0].ToString()), PrecioDivisa,
                                                                                        metodos.dtTablaCon.Rows[j][8].ToString(), metodos.dtTablaCon.Rows[j][9].ToString(), metodos.dtTablaCon.Rows[j][10].ToString(), metodos.dtTablaCon.Rows[j][11].ToString(), metodos.dtTablaCon.Rows[j][12].ToString(), metodos.dtTablaCon.Rows[j][13].ToString(), metodos.dtTablaCon.Rows[j][14].ToString(), metodos.dtTablaCon.Rows[j][15].ToString(), metodos.dtTablaCon.Rows[j]["CodigoLote"].ToString(), "", "");
                                                                                }
                                                                            }

                                                                            if (error)
                                                                            {
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                if (!error)
                                                                {
                                                                    // Stamping runs only when the configured observacion
                                                                    // flag is 1; a failure keeps the saved document and
                                                                    // shows the SDK message.
                                                                    if (observacion == 1)
                                                                    {
                                                                        error = funcionesSDK.Timbrar(concepto, serie, sFolio, pasSellos);
                                                                        if (error)
                                                                        {
                                                                            MessageBox.Show("El contrato fue Guardado con exito sin embargo no fue Timbrado." + "\n\n" + funcionesSDK.sMensaje?.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                        }
                                                                    }
                                                                    if (!this.cbPeriodoContrato.Text.Trim().Equals("Puntual".Trim()))
                                                                    {
                                                                        string insertD = metodos.getStringCon("Documentos", "id_documento", "serie_documento = " + "'" + serie + "'" + "AND folio = " + sFolio.ToString());
                                                                        metodos.setInsertQueryCon("ContratosFacturados", "(id_documento, idContratoFacturado, Ejercicio, Periodo, idcontrato, Imprimir)", "0,0," + string.Format("{0},", gridRow.Cells[1].Value) + insertD + ",'" + gridRow.Cells["Periodo"].Value.ToString() + "','" + DateTime.Today.ToString(fFecha) + "'");
                                                                    }
                                                                    else
                                                                    {
                                                                        // Inserts one ContratosFacturados row per relation,
                                                                        // built from the relation's three values, the new
                                                                        // invoice's id_documento found by serie and folio,
                                                                        // the row's Periodo cell and today's date.
                                                                        if (Relaciones != null && Relaciones.Rows.Count > 0)
                                                                        {
                                                                            string fechaHoy = DateTime.Today.ToString(fFecha);
                                                                            string periodo = gridRow.Cells["Periodo"].Value.ToString();
                                                                            string insertD = metodos.getStringCon("Documentos", "id_documento", "serie_documento = " + "'" + serie + "'" + "AND folio = " + sFolio.ToString());

                                                                            foreach (DataRow rel in Relaciones.Rows)
                                                                            {
                                                                                metodos.setInsertQueryCon("ContratosFacturados", "(id_documento, idContratoFacturado, Ejercicio, Periodo, idcontrato, Imprimir)",
                                                                                    rel[0].ToString() + "," + rel[1].ToString() + "," + rel[2].ToString() + "," + insertD + ",'" + periodo + "','" + fechaHoy + "'");
                                                                            }
                                                                        }
                                                                    }
                                                                    if (this.cbPeriodoContrato.Text.Trim().Equals("Puntual".Trim()))
                                                                    {
                                                                        // Collects two comma lists from Relaciones, adding
                                                                        // an item only when column 4 differs from the
                                                                        // previous row's: values A, A, B, A give "A,B,A",
                                                                        // and idsDocumentos takes column 0 from those same
                                                                        // rows.
                                                                        string documentos = "";
                                                                        string idsDocumentos = "";
                                                                        string ultimoDocumento = "";
                                                                        foreach (DataRow rel in Relaciones.Rows)
                                                                        {
                                                                            if (!ultimoDocumento.Equals(rel[4].ToString()))
                                                                            {
                                                                                ultimoDocumento = rel[4].ToString();
                                                                                documentos += !documentos.Equals("") ? "," : "";
                                                                                idsDocumentos += !idsDocumentos.Equals("") ? "," : "";
                                                                                documentos += rel[4].ToString();
                                                                                idsDocumentos += rel[0].ToString();
                                                                            }
                                                                        }
                                                                        // With facturar set to 1 the new invoice's
                                                                        // CTEXTOEXTRA1 receives the document list; the
                                                                        // source documents then get CREFERENCIA "serie
                                                                        // folio", so serie "X" and folio 120 give "X 120".
                                                                        if (facturar == 1)
                                                                        {
                                                                            metodos.setUpdateQueryCon("Documentos", "CTEXTOEXTRA1 = '" + documentos.Trim() + "'", "CCODIGOCONCEPTO = '" + EscaparSql(concepto) + "' AND serie_documento = '" + serie + "'AND folio = " + sFolio.ToString());
                                                                        }
                                                                        metodos.setUpdateQueryCon("Documentos", "CREFERENCIA = '" + serie + " " + sFolio.ToString() + "'", "id_documento IN (" + idsDocumentos + ")");
                                                                    }
                                                                }
                                                                // Reached whenever the movement block ran, whatever
                                                                // failed inside it, so the document created above is
                                                                // unlocked.
                                                                funcionesSDK.DesbloquearDocumento(serie, sFolio, codigoCliente, concepto);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // AltaDocumento failed, so no movements, stamping or
                                                        // relations are attempted for this contract.
                                                        MessageBox.Show("Error al Crear Documento.\r\n" + funcionesSDK.sMensaje?.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }
                                                }
                                                else if (gridRow.Cells[8].Value.ToString().Equals("Cheque"))
                                                {
                                                    error = metodos.SELECT_MovimientosContratosClientes(gridRow.Cells[1].Value.ToString());
                                                    double precio = 0;
                                                    string PrecioDolar = "";
                                                    if (metodos.dtTablaCon != null)
                                                    {
                                                        if (metodos.dtTablaCon.Rows.Count > 0)
                                                        {
                                                            for (int i = 0; i < metodos.dtTablaCon.Rows.Count; i++)
                                                            {
                                                                PrecioDolar = PrecioDolar + "'" + metodos.dtTablaCon.Rows[i][2].ToString() + "'";
                                                                if (i < metodos.dtTablaCon.Rows.Count - 1)
                                                                {
                                                                    PrecioDolar += ",";
                                                                }
                                                            }
                                                        }
                                                    }
                                                    string codigosprod = "";
                                                    if (Movimientos != null && Movimientos.Find(x => x.IdContrato == idContrato) != null)
                                                    {
                                                        foreach (DataRow dr in Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows)
                                                        {
                                                            idUsado.Add(dr[0].ToString());
                                                        }
                                                    }

                                                    if (idUsado.Count > 0)
                                                    {
                                                        codigosprod = string.Join(",", idUsado);
                                                    }

                                                    string codigoProducto = gridRow.Cells[3].Value.ToString();
                                                    error = metodos.SELECT_TotalUnidadesProductoCONTPAQiComercial(cbConcepto.SelectedValue.ToString(), codigoProducto, PrecioDolar, dtpFechaCInicio.Value.ToString(fFecha), dtpFechaCFin.Value.ToString(fFecha), this.cbPeriodoContrato.Text.Trim(), codigosprod);
                                                    // The source documents are loaded unconditionally
                                                    // here, then tagged with this contract's id in
                                                    // Relaciones.
                                                    metodos.SELECT_Documento_Origen_Movimientos(cbConcepto.SelectedValue.ToString(), codigoProducto, PrecioDolar, dtpFechaCInicio.Value.ToString(fFecha), dtpFechaCFin.Value.ToString(fFecha), codigosprod);

                                                    if (metodos.dtDocsMovs != null && metodos.dtDocsMovs.Rows.Count > 0)
                                                    {
                                                        foreach (DataRow dr in metodos.dtDocsMovs.Rows)
                                                        {
                                                            Relaciones.Rows.Add(dr[0].ToString(), dr[1].ToString(), idContrato, dr[2].ToString(), dr[3].ToString());
                                                        }
                                                    }

                                                    if (!error)
                                                    {
                                                        // Both the contract movements and the units rows
                                                        // must be present before any document is created.
                                                        if (metodos.dtTablaCon != null && metodos.dtTablaCon.Rows.Count > 0 && (metodos.dtTotalUnidades != null && metodos.dtTotalUnidades.Rows.Count > 0))
                                                        {
                                                            string moneda2 = "";
                                                            double PrecioDivisa = 0;
                                                            // Columns by position: 0 product code, 1 warehouse,
                                                            // 2 units, 3 converted price, 4 to 11 contract
                                                            // columns 8 to 15, 12 contract column 2 (matched
                                                            // against Relaciones column 3), 13 CodigoLote.
                                                            DataTable movimientosFactura = new DataTable();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();
                                                            movimientosFactura.Columns.Add();

                                                            // Same matching and currency conversion as the
                                                            // Efectivo loop, but the results are buffered so
                                                            // each match can get a document of its own.
                                                            for (int i = 0; i < metodos.dtTotalUnidades.Rows.Count; i++)
                                                            {
                                                                for (int j = 0; j < metodos.dtTablaCon.Rows.Count; j++)
                                                                {
                                                                    if (metodos.dtTotalUnidades.Rows[i][1].ToString().Equals(metodos.dtTablaCon.Rows[j][2].ToString()))
                                                                    {
                                                                        moneda2 = metodos.getStringCon("Catalogo_Productos", "Moneda", "IdCodigoSistema = " + metodos.dtTablaCon.Rows[j][0].ToString());

                                                                        if (moneda2.Equals("Pesos") && moneda.Equals("USD"))
                                                                        {
                                                                            PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString()) / tipoCambio;
                                                                        }
                                                                        else if (moneda2.Equals("Dolares") && moneda.Equals("MXN"))
                                                                        {
                                                                            PrecioDivisa = tipoCambio * Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString());
                                                                        }
                                                                        else
                                                                        {
                                                                            PrecioDivisa = Convert.ToDouble(metodos.dtTablaCon.Rows[j][7].ToString());
                                                                        }

                                                                        DataRow nuevoMovimiento = movimientosFactura.NewRow();
                                                                        nuevoMovimiento[0] = metodos.dtTablaCon.Rows[j][3].ToString();
                                                                        nuevoMovimiento[1] = codigoAlmacen;
                                                                        nuevoMovimiento[2] = metodos.dtTotalUnidades.Rows[i][0].ToString();
                                                                        nuevoMovimiento[3] = PrecioDivisa.ToString();
                                                                        nuevoMovimiento[4] = metodos.dtTablaCon.Rows[j][8].ToString();
                                                                        nuevoMovimiento[5] = metodos.dtTablaCon.Rows[j][9].ToString();
                                                                        nuevoMovimiento[6] = metodos.dtTablaCon.Rows[j][10].ToString();
                                                                        nuevoMovimiento[7] = metodos.dtTablaCon.Rows[j][11].ToString();
                                                                        nuevoMovimiento[8] = metodos.dtTablaCon.Rows[j][12].ToString();
                                                                        nuevoMovimiento[9] = metodos.dtTablaCon.Rows[j][13].ToString();
                                                                        nuevoMovimiento[10] = metodos.dtTablaCon.Rows[j][14].ToString();
                                                                        nuevoMovimiento[11] = metodos.dtTablaCon.Rows[j][15].ToString();
                                                                        nuevoMovimiento[12] = metodos.dtTablaCon.Rows[j][2].ToString();
                                                                        nuevoMovimiento[13] = metodos.dtTablaCon.Rows[j]["CodigoLote"].ToString();
                                                                        movimientosFactura.Rows.Add(nuevoMovimiento);
                                                                    }
                                                                }
                                                            }

                                                            foreach (DataRow movimientoFactura in movimientosFactura.Rows)
                                                            {
                                                                // This branch passes an empty agent to
                                                                // AltaDocumento, while Efectivo passes agente.
                                                                error = funcionesSDK.AltaDocumento(serie, folio, moneda, codigoCliente, concepto, fecha, "", tipoCambio, 0, totalContrato, ref sFolio, observacionStr, formaPago);
                                                                if (!error)
                                                                {
                                                                    error = funcionesSDK.AltaMovimientos(serieMovimiento, funcionesSDK.lIdDocumento, precio, movimientoFactura[0].ToString(), movimientoFactura[1].ToString(), Convert.ToDouble(movimientoFactura[2].ToString()), Convert.ToDouble(movimientoFactura[3].ToString()),
                                                                        movimientoFactura[4].ToString(), movimientoFactura[5].ToString(), movimientoFactura[6].ToString(), movimientoFactura[7].ToString(), movimientoFactura[8].ToString(), movimientoFactura[9].ToString(), movimientoFactura[10].ToString(), movimientoFactura[11].ToString(), "", movimientoFactura[13].ToString(), "");
                                                                    // A movement error leaves the loop, so the remaining
                                                                    // buffered rows get no document.
                                                                    if (error)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    MessageBox.Show("Error al Crear Documento.\r\n" + funcionesSDK.sMensaje?.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                }

                                                                if (!error)
                                                                {
                                                                    if (observacion == 1)
                                                                    {
                                                                        error = funcionesSDK.Timbrar(concepto, serie, sFolio, pasSellos);
                                                                        if (error)
                                                                        {
                                                                            MessageBox.Show("El contrato fue Guardado con exito sin embargo no fue Timbrado." + "\n\n" + funcionesSDK.sMensaje?.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                        }
                                                                    }
                                                                    // Only relations whose column 3 equals this row's
                                                                    // column 12 enter the lists, tying each invoice to
                                                                    // the sources of its own movement; repeated values
                                                                    // are not skipped here, unlike Efectivo.
                                                                    if (this.cbPeriodoContrato.Text.Trim().Equals("Puntual".Trim()))
                                                                    {
                                                                        string documentos = "";
                                                                        string idsDocumentos = "";
                                                                        foreach (DataRow rel in Relaciones.Rows)
                                                                        {
                                                                            if (movimientoFactura[12].ToString().Equals(rel[3].ToString()))
                                                                            {
                                                                                documentos += !documentos.Equals("") ? "," : "";
                                                                                idsDocumentos += !idsDocumentos.Equals("") ? "," : "";
                                                                                documentos += rel[4].ToString();
                                                                                idsDocumentos += rel[0].ToString();
                                                                            }
                                                                        }
                                                                        if (facturar == 1)
                                                                        {
                                                                            metodos.setUpdateQueryCon("Documentos", "CTEXTOEXTRA1 = '" + documentos.Trim() + "'", "CCODIGOCONCEPTO = '" + EscaparSql(concepto) + "' AND serie_documento = '" + serie + "'AND folio = " + sFolio.ToString());
                                                                        }
                                                                        metodos.setUpdateQueryCon("Documentos", "CREFERENCIA = '" + serie + " " + sFolio.ToString() + "'", "id_documento IN (" + idsDocumentos + ")");
                                                                    }
                                                                    // Relation records are filtered by the same key, so
                                                                    // each invoice records only the relations of its
                                                                    // movement.
                                                                    if (Relaciones != null && Relaciones.Rows.Count > 0)
                                                                    {
                                                                        string fechaHoy = DateTime.Today.ToString(fFecha);
                                                                        string periodo = gridRow.Cells["Periodo"].Value.ToString();
                                                                        string insertD = metodos.getStringCon("Documentos", "id_documento", "serie_documento = " + "'" + serie + "'" + "AND folio = " + sFolio.ToString());

                                                                        foreach (DataRow rel in Relaciones.Rows)
                                                                        {
                                                                            if (movimientoFactura[12].ToString().Equals(rel[3].ToString()))
                                                                            {
                                                                                metodos.setInsertQueryCon("ContratosFacturados", "(id_documento, idContratoFacturado, Ejercicio, Periodo, idcontrato, Imprimir)",
                                                                                    rel[0].ToString() + "," + rel[1].ToString() + "," + rel[2].ToString() + "," + insertD + ",'" + periodo + "','" + fechaHoy + "'");
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // Each buffered row's document is unlocked after its
                                                                // own steps, including when AltaDocumento failed.
                                                                funcionesSDK.DesbloquearDocumento(serie, sFolio, codigoCliente, concepto);
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (gridRow.Cells[8].Value.ToString().Equals("Web"))
                                                {
                                                    error = false;
                                                    DataTable dtMovimientosContrato = new DataTable();
                                                    StringBuilder camposMov = new StringBuilder();
                                                    StringBuilder tablaMov = new StringBuilder();
                                                    StringBuilder whereMov = new StringBuilder();
                                                    camposMov.Append("IdMovimiento, IdDocumento, Precio, ");
                                                    camposMov.Append("Caracteristica1, Caracteristica2, Caracteristica3, ");
                                                    camposMov.Append("Lote, Pedimento, FechaFabricacion, FechaCaducidad, ");
                                                    camposMov.Append("NumeroAduana, Unidad, ");
                                                    camposMov.Append("CodigoProducto");
                                                    tablaMov.Append("MovimientosContratos");
                                                    whereMov.Append("IdContrato = " + idContrato);
                                                    // Columns read by position below: 0 IdMovimiento, 1
                                                    // IdDocumento, 2 Precio, 3 to 5 Caracteristica1 to
                                                    // 3, 6 Lote, 7 Pedimento, 8 FechaFabricacion, 9
                                                    // FechaCaducidad, 10 NumeroAduana, 11 Unidad, 12
                                                    // CodigoProducto.
                                                    dtMovimientosContrato = metodos.getSelectQueryDataTableCon(tablaMov.ToString(), camposMov.ToString(), whereMov.ToString(), ref error);

                                                    string codigosprod = "";
                                                    string codigoProducto = gridRow.Cells[3].Value.ToString();
                                                    if (Movimientos != null && Movimientos.Find(x => x.IdContrato == idContrato) != null)
                                                    {
                                                        foreach (DataRow dr in Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows)
                                                        {
                                                            idUsado.Add(dr[0].ToString());
                                                        }
                                                    }

                                                    if (idUsado.Count > 0)
                                                    {
                                                        codigosprod = string.Join(",", idUsado);
                                                    }

                                                    // The observation and agent come from the first
                                                    // document found for this contract and are kept for
                                                    // the rest of its movements.
                                                    bool datosAsignados = false;
                                                    foreach (DataRow movimiento in dtMovimientosContrato.Rows)
                                                    {
                                                        DataTable dtDocumentos = new DataTable();
                                                        DataTable dtRelaciones = new DataTable();
                                                        StringBuilder camposDoc = new StringBuilder();
                                                        camposDoc.AppendLine("Documentos.id_documento,");
                                                        camposDoc.AppendLine("Documentos.Observaciones,");
                                                        camposDoc.AppendLine("Movimientos.IdMovimiento,");
                                                        camposDoc.AppendLine("Movimientos.Unidades,");
                                                        camposDoc.AppendLine("Movimientos.CodigoAlmacen,");
                                                        camposDoc.AppendLine("Documentos.Agente");
                                                        StringBuilder tablaDoc = new StringBuilder();
                                                        tablaDoc.AppendLine("Documentos");
                                                        tablaDoc.AppendLine("INNER JOIN Movimientos ON Movimientos.CIDDOCUMENTO = Documentos.CIDDOCUMENTO");
                                                        tablaDoc.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Producto p ON p.CCODIGOPRODUCTO = Movimientos.Codigo");
                                                        tablaDoc.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.tipoProductos t ON t.ID_Tipo_Producto = p.ctipoproducto");
                                                        StringBuilder whereDoc = new StringBuilder();
                                                        // Starts with the exclusion filter or the
                                                        // always-true "1 = 1", so the AND clause that
                                                        // follows is valid in both cases.
                                                        whereDoc.AppendLine(codigosprod != "" ? "Movimientos.IdMovimiento NOT IN (" + codigosprod + ")" : "1 = 1");
                                                        whereDoc.AppendLine(string.Format("AND Movimientos.IdMovimientoOrigen = {0}", movimiento[1]));
                                                        whereDoc.AppendLine("");
                                                        // Result columns: 0 id_documento, 1 Observaciones, 2
                                                        // IdMovimiento, 3 Unidades, 4 CodigoAlmacen, 5
                                                        // Agente.
                                                        dtDocumentos = metodos.getSelectQueryDataTableCon(tablaDoc.ToString(), camposDoc.ToString(), whereDoc.ToString(), ref error);

                                                        if (!error)
                                                        {
                                                            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
                                                            {
                                                                if (!datosAsignados)
                                                                {
                                                                    observacionStr = dtDocumentos.Rows[0][1].ToString();
                                                                    agente = dtDocumentos.Rows[0][5].ToString();
                                                                    datosAsignados = true;
                                                                }

                                                                // A failure here leaves error set, so none of this
                                                                // document's movements are added and no relations
                                                                // are recorded for it.
                                                                error = funcionesSDK.AltaDocumento(serie, folio, moneda, codigoCliente, concepto, fecha, agente, tipoCambio, 0, totalContrato, ref sFolio, observacionStr, formaPago);

                                                                foreach (DataRow documento in dtDocumentos.Rows)
                                                                {
                                                                    if (!error)
                                                                    {
                                                                        // Units and warehouse come from the matched document
                                                                        // row; product, price and characteristic fields come
                                                                        // from the stored contract movement.
                                                                        error = funcionesSDK.AltaMovimientos(serie, funcionesSDK.lIdDocumento, 0, movimiento[12].ToString(), documento[4].ToString(), Convert.ToDouble(documento[3].ToString()), Convert.ToDouble(movimiento[2].ToString()),
                                                                            movimiento[3].ToString(), movimiento[4].ToString(), movimiento[5].ToString(), movimiento[6].ToString(), movimiento[7].ToString(), movimiento[8].ToString(), movimiento[9].ToString(), movimiento[10].ToString(), documento[1].ToString(), "", "");
                                                                    }
                                                                }

                                                                if (!error)
                                                                {
                                                                    error = metodos.SELECT_MovimientosContratosClientes(gridRow.Cells[1].Value.ToString());
                                                                    string PrecioDolar = "";
                                                                    string periodo = gridRow.Cells["Periodo"].Value.ToString();
                                                                    if (metodos.dtTablaCon != null)
                                                                    {
                                                                        if (metodos.dtTablaCon.Rows.Count > 0)
                                                                        {
                                                                            for (int i = 0; i < metodos.dtTablaCon.Rows.Count; i++)
                                                                            {
                                                                                PrecioDolar = PrecioDolar + "'" + metodos.dtTablaCon.Rows[i][2].ToString() + "'";
                                                                                if (i < metodos.dtTablaCon.Rows.Count - 1)
                                                                                {
                                                                                    PrecioDolar += ",";
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    string filtroExcluidos = codigosprod != "" ? " AND Movimientos.IdMovimiento NOT IN (" + codigosprod + ")" : "";
                                                                    string fechaHoy = DateTime.Today.ToString(fFecha);
                                                                    string insertD = metodos.getStringCon("Documentos", "id_documento", "serie_documento = " + "'" + serie + "'" + "AND folio = " + sFolio.ToString());
                                                                    // Relations are the documents of the selected
                                                                    // cbConcepto concept with this product, a price in
                                                                    // the value list, a date in range, not excluded and
                                                                    // with no Id_Relacion; each one found inserts a
                                                                    // ContratosFacturados row pointing to the new
                                                                    // invoice.
                                                                    dtRelaciones = metodos.getSelectQueryDataTableCon("Documentos INNER JOIN Movimientos ON Movimientos.CIDDOCUMENTO = Documentos.CIDDOCUMENTO",
                                                                        "Documentos.id_documento, Movimientos.IdMovimiento, Documentos.IDContrato",
                                                                        "Documentos.Concepto = '" + EscaparSql(cbConcepto.SelectedValue.ToString().Trim()) + "' AND Movimientos.Codigo = '" + codigoProducto + "' AND Movimientos.Precio IN (" + PrecioDolar + ") AND (Documentos.Fecha BETWEEN '" + dtpFechaCInicio.Value.ToString(fFecha) + "' AND '" + dtpFechaCFin.Value.ToString(fFecha) + "')" + filtroExcluidos + " AND Documentos.Id_Relacion IS NULL", ref error);

                                                                    if (!error && dtRelaciones.Rows.Count > 0)
                                                                    {
                                                                        foreach (DataRow relacion in dtRelaciones.Rows)
                                                                        {
                                                                            metodos.setInsertQueryCon("ContratosFacturados", "(id_documento, idContratoFacturado, Ejercicio, Periodo, idcontrato, Imprimir)",
                                                                                relacion[0].ToString() + "," + relacion[1].ToString() + "," + relacion[2].ToString() + "," + insertD + ",'" + periodo + "','" + fechaHoy + "'");
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The run ends the same way whatever happened per row: the
                                        // bar reaches 100, the stored exclusions are cleared so
                                        // rows must be reviewed again before another run, the
                                        // helper thread stops, and the search reruns with ext set
                                        // so an empty refresh shows no message.
                                        pgbProgreso.Value = 100;
                                        Movimientos.Clear();
                                        MessageBox.Show("Operacion Finalizada Exitosamente!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        pgbProgreso.Visible = false;
                                        thread.Abort();
                                        ext = true;
                                        btnBuscar.PerformClick();
                                        ext = false;
                                    }
                                    else
                                    {
                                        pgbProgreso.Visible = false;
                                        thread.Abort();
                                        MessageBox.Show("Error al conectar con CONTPAQi, no se genero ningun documento.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    pgbProgreso.Visible = false;
                                    thread.Abort();
                                    MessageBox.Show("Favor de agregar Precio de Dolar en el Tipo de Cambio", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                pgbProgreso.Visible = false;
                                thread.Abort();
                                MessageBox.Show("No existen Clientes seleccionadas para facturar", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            pgbProgreso.Visible = false;
                            MessageBox.Show("Favor de Configurar la Facturacion", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error al buscar la configuracion de facturacion.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // No grid row reads "1" in its first cell.
                    MessageBox.Show("No existen Clientes seleccionadas para facturar", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (this.cbPeriodoContrato.Text.Equals("Periodico"))
            {
                // EndEdit pushes any pending checkbox edit into dtContratos so the Select below
                // sees it.
                dgvContratos.EndEdit();
                dtContratos.AcceptChanges();

                // Picks rows marked either through the grid or by chkbTodos, which writes 1 or 0.
                DataRow[] dr = dtContratos.Select("Seleccion = 1");

                // The non-empty check matters because FacturarContPeriodicos calls CopyToDataTable
                // on this array, which throws on an empty sequence.
                if (dr.Length > 0)
                    FacturarContPeriodicos(dr);
                else
                    MessageBox.Show("No existen Clientes seleccionadas para facturar", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Puntual only, first column: toggles the checkbox by hand. A row stays checked only if
        /// Movimientos holds a non-empty table for its contract; otherwise a warning is shown and
        /// the box is cleared. Unchecking needs no check.
        /// </summary>
        private void dgvContratos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0 && this.cbPeriodoContrato.Text.Equals("Puntual"))
            {
                dgvContratos.Rows[e.RowIndex].Cells[0].Value = !Convert.ToBoolean(dgvContratos.Rows[e.RowIndex].Cells[0].Value);
                if (Convert.ToBoolean(dgvContratos.Rows[e.RowIndex].Cells[0].Value)){
                    string idContrato = dgvContratos.Rows[e.RowIndex].Cells[1].Value.ToString();
                    dgvContratos.EndEdit();
                    if (Movimientos.Find(itm => itm.IdContrato == idContrato) != null)
                    {
                        if (!(Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows.Count > 0))
                        {
                            MessageBox.Show("Primero comprueba los movimientos", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Primero comprueba los movimientos", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// Closes the company and ends the SDK session through the static ClsSDK calls whenever the
        /// form closes, whether or not invoicing ran.
        /// </summary>
        private void FrmFacturacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsSDK.fCierraEmpresa();
            ClsSDK.fTerminaSDK();
        }
        private void ColorearCeldaTabla()
        {
            metodos = new ClsMetodos();
            DataTable dt = new DataTable();
          
            foreach (DataGridViewRow gridRow in dgvContratos.Rows)
            {
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][0].ToString().Equals(gridRow.Cells[1].Value.ToString()))
                        {
                            gridRow.DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                    }
                }
            }
        }
        private void CalcularImporteFactura(string IDContrato)
        {
            error = metodos.SELECT_MovimientosContratosClientes(IDContrato);
            if (!error)
            {
                if (metodos.dtTablaCon != null)
                {
                    if (metodos.dtTablaCon.Rows.Count > 0)
                    {
                     
                    }
                }
            }
        }
        /// <summary>
        /// Puntual writes true or false into the first cell of every grid row directly, without the
        /// movement check that clicking applies. Periodico writes 1 or 0 into the Seleccion column
        /// of dtContratos, since Convert.ToInt32(true) is 1.
        /// </summary>
        private void chkbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Commits any pending cell edit first so the bulk change below is not overwritten by
            // it.
            dgvContratos.EndEdit();
            if (chkbTodos.Enabled && this.cbPeriodoContrato.Text.Equals("Puntual"))
            {
                if (chkbTodos.Checked)
                {
                    foreach (DataGridViewRow row in dgvContratos.Rows)
                    {
                        row.Cells[0].Value = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in dgvContratos.Rows)
                    {
                        row.Cells[0].Value = false;
                    }
                }
            }
            else if (chkbTodos.Enabled && this.cbPeriodoContrato.Text.Equals("Periodico"))
            {
                if (dtContratos.Rows.Count > 0)
                {
                    foreach (DataRow row in dtContratos.Rows)
                    {
                        row["Seleccion"] = Convert.ToInt32(chkbTodos.Checked);
                    }
                }
            }
        }
        #endregion
        #region Metodos de Consulta
        /// <summary>
        /// Removes the first row as many times as rows existed on entry: with 3 rows, index 0 is
        /// removed three times and the grid ends empty.
        /// </summary>
        private void limpiarDGV(DataGridView dgv)
        {
            int numRows = dgv.RowCount;
            for (int i = 0; i <= numRows - 1; i++)
            {
                dgv.Rows.RemoveAt(0);
            }
         
        }
        /// <summary>
        /// Puntual only: opens FrmVentAuxMov for the row's contract with the range, concept, stored
        /// table (or an empty one), the Movimientos list, the period text and 0. When the dialog
        /// closes with estatusMarcarFacturado false, its movExcluido replaces or adds the
        /// contract's entry and the checkbox follows it, checked when that table has rows.
        /// </summary>
        private void dgvContratos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.cbPeriodoContrato.Text.Trim().Equals("Puntual"))
            {
                if(e.RowIndex > -1)
                {
                    string idContrato = dgvContratos.Rows[e.RowIndex].Cells[1].Value.ToString();
                    DataTable dtMov = new DataTable();
                    DataTable dt = Movimientos.Find(itm => itm.IdContrato == idContrato) != null ? Movimientos.Find(itm => itm.IdContrato == idContrato).Movimientos : null;
                    if (dt != null)
                    {
                        dtMov = dt;
                    }

                    FrmVentAuxMov FVAM = new FrmVentAuxMov(dtpFechaCInicio.Value.ToString(fFecha), dtpFechaCFin.Value.ToString(fFecha), cbConcepto.SelectedValue.ToString().Trim(), dgvContratos[1, dgvContratos.CurrentRow.Index].Value.ToString(), dtMov , Movimientos , this.cbPeriodoContrato.Text.Trim() , 0);
                    FVAM.ShowDialog();
                    if (!FVAM.estatusMarcarFacturado)
                    {
                        // An existing entry with rows or columns is replaced in place; otherwise a
                        // new entry is appended for the contract.
                        if (dt != null && (dt.Rows.Count > 0 || dt.Columns.Count > 0))
                        {
                            Movimientos.Find(itm => itm.IdContrato == idContrato).Movimientos = FVAM.movExcluido;
                            foreach (MMovimientos mov in Movimientos)
                            {
                                Console.WriteLine(mov.IdContrato);
                            }
                        }
                        else
                        {
                            Movimientos.Add(new MMovimientos
                            {
                                IdContrato = idContrato,
                                Movimientos = FVAM.movExcluido
                            });
                        }
                        // The checkbox is set from the stored table: rows present means checked,
                        // an empty table or no entry means unchecked.
                        dgvContratos.EndEdit();
                        if (Movimientos.Find(x => x.IdContrato == idContrato) != null)
                        {
                            if (!(Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows.Count > 0))
                            {
                                dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                            }
                            else
                            {
                                dgvContratos.Rows[e.RowIndex].Cells[0].Value = true;
                            }
                        }
                        else
                        {
                            dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Blocks any character that is not a control key, digit or '.', and blocks '.' when the
        /// text already has one: after "17.5" more digits are accepted but another dot is not.
        /// </summary>
        private void txtTipoCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar("."))
            {
                e.Handled = true;
            }

            // allow only 1 decimal point
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (txtTipoCambio.Text.Contains(Convert.ToChar(".")))
                {
                    e.Handled = true;
                }
            }
        }
        private void dgvContratos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0 && (Object)this.cbPeriodoContrato == (Object)"Puntual")
            {
                if (Convert.ToBoolean(dgvContratos.Rows[e.RowIndex].Cells[0].Value))
                {
                    string idContrato = dgvContratos.Rows[e.RowIndex].Cells[1].Value.ToString();
                    dgvContratos.EndEdit();
                    if (Movimientos.Find(itm => itm.IdContrato == idContrato) != null)
                    {
                        if (!(Movimientos.Find(x => x.IdContrato == idContrato).Movimientos.Rows.Count > 0))
                        {
                            MessageBox.Show("Primero comprueba los movimientos", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Primero comprueba los movimientos", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvContratos.Rows[e.RowIndex].Cells[0].Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// Runs only after comboBoxClas is set. A classification with a code turns the concept
        /// override on and selects the concept whose value equals that code; an empty code, once
        /// per switch thanks to existeCon, restores the default concept and turns the override off.
        /// </summary>
        private void cbClasificacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxClas)
            {
                if (!cbClasificacion.SelectedValue.ToString().Equals(""))
                {
                    this.existeCon = false;
                    chkSelecConcep.Checked = true;
                    cbConcepFact.SelectedValue = cbClasificacion.SelectedValue.ToString();
                }
                else if (!existeCon)
                {
                    existeCon = true;
                    cbConcepFact.SelectedValue = this.concepPred;
                    chkSelecConcep.Checked = false;
                }
            }
        }
        /// <summary>
        /// Counts the digits after the dot and cancels validation, keeping focus, when there are
        /// more than 4: "17.12345" has 5 and is rejected, "17.1234" passes, and text without a dot
        /// counts 0.
        /// </summary>
        private void txtTipoCambio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int cantidadOb = 0;
            if (txtTipoCambio.Text.Contains(Convert.ToChar(".")))
            {
                cantidadOb = txtTipoCambio.Text.IndexOf('.');
                var auxCoord = txtTipoCambio.Text.Substring(cantidadOb + 1);
                cantidadOb = auxCoord.Length;
            }

            if (cantidadOb > 4)
            {
                e.Cancel = true;
                MessageBox.Show("Maximo 4 decimales en tipo de cambio", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                e.Cancel = false;
            }
        }
        /// <summary>
        /// Puntual enables the concept and the date range and disables the single contract date;
        /// any other period reverses this, since the periodic filter reads only the month and year
        /// of dtpFechaContrato.
        /// </summary>
        private void cbPeriodoContrato_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbPeriodoContrato.Text.Trim().Equals("Puntual"))
            {
                dtpFechaContrato.Enabled = false;
                cbConcepto.Enabled = true;
                dtpFechaCInicio.Enabled = true;
                dtpFechaCFin.Enabled = true;
            }
            else
            {
                dtpFechaContrato.Enabled = true;
                cbConcepto.Enabled = false;
                dtpFechaCInicio.Enabled = false;
                dtpFechaCFin.Enabled = false;
            }
        }
        /// <summary>
        /// Turning the override off puts the default concept back before locking the combo, so a
        /// locked combo always shows concepPred.
        /// </summary>
        private void chkSelecConcep_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSelecConcep.Checked)
            {
                cbConcepFact.Enabled = true;
            }
            else
            {
                cbConcepFact.SelectedValue = concepPred;
                cbConcepFact.Enabled = false;
            }
        }
        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Metodos de Negocio
        /// <summary>
        /// Doubles single quotes so a value like it's becomes it''s inside a quoted SQL literal;
        /// null gives "".
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }
        /// <summary>
        /// Returns true when any row's cell at index celda has the text "1"; a grid without rows
        /// gives false, and the scan continues after the first match.
        /// </summary>
        private bool comprobarSeleccion(DataGridView dGV, int celda = 0)
        {
            bool prueba = false;
            if (dGV.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dGV.Rows)
                {
                    if (dr.Cells[celda].Value.ToString() == "1")
                    {
                        prueba = true;
                    }
                }
            }
            return prueba;
        }
        /// <summary>
        /// Puntual search: contracts joined to clients by Codigo, filtered by Clasificacion equal
        /// to the classification text, TipoContrato equal to the period text, Fecha inclusive
        /// between the two dates and Estatus equal to the selected concept value. The column order
        /// here sets the cell indexes the invoicing code reads.
        /// </summary>
        private DataTable filtroContratos(ComboBox cB1, ComboBox cB2, DateTimePicker dTPP, DateTimePicker dTPI, DateTimePicker dTPF, ComboBox cB3)
        {
            error = false;

            DataTable dtCont = metodos.getSelectQueryDataTableCon("Contratos INNER JOIN Clientes ON Clientes.Codigo = Contratos.Codigo",
                "0 AS Seleccion, Contratos.IDContrato, Contratos.CodigoContrato, Contratos.IDCliente, Clientes.Codigo AS CodigoCliente, Clientes.RazonSocial, Clientes.RFC, Contratos.Estatus, Contratos.TipoFacturacion, Contratos.MetodoPago, Contratos.CuentaPago, Contratos.Fecha, Contratos.Periodo, Contratos.Duracion, Contratos.Observaciones, Contratos.TotalContrato, Contratos.Moneda, Contratos.Clasificacion",
                "Contratos.Clasificacion = '" + EscaparSql(cB3.Text.Trim()) + "' AND Contratos.TipoContrato = '" + EscaparSql(cB1.Text.Trim()) + "' AND (Contratos.Fecha BETWEEN '" + dTPI.Value.ToString(fFecha) + "' AND '" + dTPF.Value.ToString(fFecha) + "') AND Contratos.Estatus IN ('" + EscaparSql(cB2.SelectedValue.ToString().Trim()) + "')", ref error);

            return dtCont;
        }
        /// <summary>
        /// Periodic search that writes dtContratos directly. The local strings named tablaSB,
        /// camposSB and whereSB hide the shared StringBuilder fields, so those builders are not
        /// touched here.
        /// </summary>
        private void filtroContratosPeriodicos()
        {
            error = false;
            string tablaSB = "efacturacionsistema.dbo.ContratosAsociados C";
            string camposSB = "0 AS Seleccion,(SELECT COUNT(*) FROM efacturacionsistema.dbo.ContratosAsociados) AS Contratos,C.IDContrato";
            // Keeps commission contracts whose Comisionista is the agent with CCODIGOAGENTE equal
            // to the classification text and Ctipo_cve_cliprov 2. The picked month and year are
            // compared with the server's current ones, so a picker in March while the server date
            // is in April gives "3 = 4" and no rows.
            string whereSB = "C.Modalidad='Comisiones' AND " +
                "Comisionista=(SELECT CIDAGENTE FROM Agente WHERE Ctipo_cve_cliprov = 2 AND CCODIGOAGENTE = '" + EscaparSql(cbClasificacion.Text.Trim()) + "') " +
                string.Format("AND {0} = DATEPART(MONTH,GETDATE()) ", dtpFechaContrato.Value.Month) +
                string.Format("AND {0} = DATEPART(YEAR,GETDATE())", dtpFechaContrato.Value.Year) +
                " AND IDContrato NOT IN (SELECT IdContratoType FROM Documentos INNER JOIN ContratosFacturados CF" +
                " ON CF.id_documento = Documentos.id_documento" +
                " WHERE DATEPART(MONTH,CF.Periodo) = DATEPART(MONTH,GETDATE()) " +
                "AND DATEPART(YEAR,CF.Ejercicio) = DATEPART(YEAR,GETDATE()) AND " +
                "CF.Imprimir=1)";

            try
            {
                dtContratos = metodos.getSelectQueryDataTableCon(tablaSB, camposSB, whereSB, ref error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar Datos.\r\n" + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Equal values pass; the comparison includes the time of day each picker holds, and a
        /// failure shows a message and returns false.
        /// </summary>
        private bool comprobarFechas(DateTimePicker dTPI, DateTimePicker dTPF)
        {
            bool flag = true;

            if (dTPI.Value > dTPF.Value)
            {
                flag = false;
                MessageBox.Show("La fecha Inicial es mayor a la fecha final, intente nuevamente.");
            }

            return flag;
        }
        /// <summary>
        /// Periodic invoicing. The billing configuration is read once; then for each contract its
        /// agent and warehouse are looked up, the concept chosen, the rate and open company
        /// checked, and Web contracts invoiced through FacturacionJUNTOSDETALLADOS. Contracts that
        /// return false are gathered in noFacturados and listed at the end; the grid is then
        /// refreshed.
        /// </summary>
        private void FacturarContPeriodicos(DataRow[] DR)
        {
            metodos = new ClsMetodos();
            string concepto = "";
            string codigoCliente = "";
            DateTime fecha = DateTime.Today;
            double totalContrato = 0;
            string moneda = "";
            double folio = 1;
            string serie = "";
            string codigoAlmacen = "";
            string formaPago = "";
            string pasSellos = "";
            int facturar = 0;
            int observacion = 1;
            double sFolio = 0;
            string sSerie = "";
            string observacionStr = "";
            string codigoAlmacenMov = "";
            string agente = "SISTEMA INTEGRAL DE FACTURACION";
            bool errorMov = false;
            int totalContratos = DR.Length;
            int contador = 0;
            // Shows the bar and starts the helper thread that resets it to 0 after 50 ms.
            IniciaBarraProgreso();
            // Clone copies only the schema, giving an empty table with the same columns in which
            // failed contracts are gathered.
            DataTable noFacturados = DR.CopyToDataTable().Clone();
            string mensajeFinal;

            // SELECT_ConfigFacturacion returns true on failure, so the negation means the query
            // succeeded.
            if (!metodos.SELECT_ConfigFacturacion())
            {
                if (metodos.dtTablaConfigFacturacion != null && metodos.dtTablaConfigFacturacion.Rows.Count > 0)
                {
                    foreach (DataRow contrato in DR)
                    {
                        contador++;
                        // Maps the counter into 70 to 100 with integer arithmetic: 3 contracts
                        // give 80, 90 and 100.
                        pgbProgreso.Value = contador * 30 / totalContratos + 70;
                        string idContrato = contrato["IDContrato"].ToString();
                        string idCliente = contrato["IDCliente"].ToString();
                        DataTable dtMov = SELECT_MovimientosContratosPer(idContrato, idCliente, ref errorMov);
                        // The invoice concept is the cbConcepFact value when the override is
                        // checked, otherwise the configured codigoConcepto; the configuration
                        // values are read again for every contract.
                        concepto = chkSelecConcep.Checked ? cbConcepFact.SelectedValue.ToString().Trim() : metodos.dtTablaConfigFacturacion.Rows[0]["codigoConcepto"].ToString();
                        codigoAlmacen = metodos.dtTablaConfigFacturacion.Rows[0]["CodigoAlmacen"].ToString();
                        facturar = int.Parse(metodos.dtTablaConfigFacturacion.Rows[0]["Facturar"].ToString());
                        pasSellos = metodos.dtTablaConfigFacturacion.Rows[0]["PasSellos"].ToString();
                        observacion = int.Parse(metodos.dtTablaConfigFacturacion.Rows[0]["pedidoObs"].ToString());
                        // Agent and warehouse pass by ref, so when a contract's lookup returns no
                        // row the values from the previous contract stay in place.
                        AsignarDatosMovtos(dtMov, errorMov, ref agente, ref codigoAlmacenMov, ref codigoAlmacen);

                        if (concepto.Trim().Length > 0)
                        {
                            if (!txtTipoCambio.Text.Equals(""))
                            {
                                double tipoCambio = Convert.ToDouble(txtTipoCambio.Text.Trim());
                                sSerie = metodos.getStringCon("Conceptos", "CODIGOMONEDA", "CCODIGOCONCEPTO = " + "'" + EscaparSql(concepto) + "'");
                                if (funcionesSDK.empresaAbierta)
                                {
                                    codigoCliente = contrato["CodigoCliente"].ToString();
                                    moneda = contrato["Moneda"].ToString();
                                    formaPago = contrato["MetodoPago"].ToString();
                                    // Reached from the Periodico branch, so the period check is
                                    // true and the contract's Observacion value is always copied.
                                    if (observacion == 0 || !this.cbPeriodoContrato.Text.Trim().Equals("Puntual"))
                                        observacionStr = contrato["Observacion"].ToString();

                                    DataTable docsFact = new DataTable();
                                    string idUsado = string.Empty;
                                    // Only contracts whose TipoFacturacion is "Web" are invoiced;
                                    // other types are neither invoiced nor added to noFacturados.
                                    if (contrato["TipoFacturacion"].Equals("Web"))
                                    {
                                        if (!FacturacionJUNTOSDETALLADOS(contrato, idContrato, idUsado, sSerie, folio, moneda, codigoCliente, concepto, fecha, agente, tipoCambio, totalContrato, sFolio, observacionStr, formaPago, docsFact, serie, codigoAlmacen, facturar, pasSellos, observacion))
                                        {
                                            noFacturados.ImportRow(contrato);
                                        }
                                    }
                                    dtMov.Clear();
                                }
                                else
                                {
                                    // These stop messages do not end the loop; the next contract
                                    // repeats the same checks.
                                    pgbProgreso.Visible = false;
                                    backgroundThread.Abort();
                                    MessageBox.Show("Error al conectar con CONTPAQi, no se genero ningun documento.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                pgbProgreso.Visible = false;
                                backgroundThread.Abort();
                                MessageBox.Show("Favor de agregar Precio de Dolar en el Tipo de Cambio", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            pgbProgreso.Visible = false;
                            backgroundThread.Abort();
                            MessageBox.Show("No existen Clientes seleccionadas para facturar", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                    MessageBox.Show("No se encontro la configuracion de facturacion.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Error al consultar la configuracion de facturacion.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);

            mensajeFinal = string.Empty;
            if (noFacturados != null && noFacturados.Rows.Count > 0)
            {
                // The extra sentence is added only when every selected contract failed.
                if (noFacturados.Rows.Count == DR.CopyToDataTable().Rows.Count)
                {
                    mensajeFinal = " Ninguno de los contratos seleccionados fue facturado.";
                }
                StringBuilder detalle = new StringBuilder();
                foreach (DataRow noFacturado in noFacturados.Rows)
                {
                    detalle.Append(string.Format("Cliente: {0} ", noFacturado["CodigoCliente"]));
                    detalle.Append(string.Format("Razon Social: {0} ", noFacturado["RazonSocial"]));
                    detalle.Append(string.Format("Contrato: {0}", noFacturado["CodigoContrato"]));
                    detalle.AppendLine(" ");
                }
                // The list of failed contracts (client code, business name, contract code) is
                // shown in a modal window that is disposed when closed.
                using (FrmMensajeGrande frmMensaje = new FrmMensajeGrande("Contratos no facturados", string.Format("{0}", detalle)))
                {
                    frmMensaje.ShowDialog();
                }
            }
            MessageBox.Show("Proceso de facturacion terminado." + mensajeFinal, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            pgbProgreso.Visible = false;
            backgroundThread.Abort();
            // ext is set around the refresh so an empty result does not show the "no contracts"
            // message.
            ext = true;
            btnBuscar.PerformClick();
            ext = false;
        }
        /// <summary>
        /// Looks up a contract's agent code and warehouse value for AsignarDatosMovtos: the
        /// payment-form code is returned as CodigoAlmacen. Only active contracts with a
        /// TablaUsuario_1008 row whose CRELACION2 equals the contract's Codigo are returned, since
        /// that WHERE condition drops contracts without the left-joined match.
        /// </summary>
        private DataTable SELECT_MovimientosContratosPer(string IdContrato, string IdCliente, ref bool error)
        {
            tablaSB.Clear();
            camposSB.Clear();
            whereSB.Clear();

            tablaSB.AppendLine("");
            tablaSB.AppendLine("");
            tablaSB.AppendLine("Contratos");
            tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.formasPago f ON f.id_formaPago = Contratos.IDMetodoPago");
            tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Cliente cli ON cli.CCODIGOCLIENTE = Contratos.Codigo");
            tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Agente a ON a.CIDAGENTE = cli.CIDAGENTEVENTA1");
            tablaSB.AppendLine("INNER JOIN Clientes ON Clientes.IDCliente = Contratos.IDCliente");
            tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.Metodos_Pago mp ON mp.ID_Metodo_Pago = Contratos.idGestionCobro");
            tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.CuentasPago cp ON cp.Id_CuentaPago = Contratos.id_GestionCobro");
            tablaSB.AppendLine("LEFT OUTER JOIN CONTPAQi_BDCOMERCIAL.dbo.TablaUsuario_1008 tu ON tu.CRELACION1 = TRIM(CONVERT(nvarchar, Contratos.IdContrato))");

            camposSB.AppendLine("a.CCODIGOAGENTE AS Agente,");
            camposSB.AppendLine("CONVERT(nvarchar, f.CODIGO_FORMAPAGO) AS CodigoAlmacen,");
            camposSB.AppendLine("tu.CVALORCLASIFICACION");

            whereSB.AppendLine("Where 1 = 1");
            whereSB.AppendLine("AND Contratos.IDContrato = " + IdContrato + " ");
            whereSB.AppendLine("AND Contratos.IDCliente = " + IdCliente);
            whereSB.AppendLine("AND Contratos.Estatus = 'Activo'");
            whereSB.AppendLine("AND Contratos.Codigo = tu.CRELACION2 ");

            return metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);
        }
        /// <summary>
        /// CreateControl makes sure the form has a window handle, which BeginInvoke needs when
        /// called from the helper thread; the thread is kept in backgroundThread so the run can
        /// abort it later.
        /// </summary>
        private void IniciaBarraProgreso()
        {
            if (!this.IsHandleCreated)
                this.CreateControl();
            pgbProgreso.Visible = true;
            backgroundThread = new Thread(() =>
            {
                Thread.Sleep(50);
                pgbProgreso.BeginInvoke(new Action(() => pgbProgreso.Value = 0));
            });
            backgroundThread.Start();
        }
        /// <summary>
        /// Thread body for the Puntual run: waits 50 ms and asks the UI thread to reset the bar to
        /// 0.
        /// </summary>
        private void IniciaBarra()
        {
            Thread.Sleep(50);
            pgbProgreso.BeginInvoke(new Action(() => pgbProgreso.Value = 0));
        }
        /// <summary>
        /// Copies Agente and CodigoAlmacen from the first row when the lookup succeeded: an empty
        /// warehouse keeps the configured one and an empty agent becomes the default agent text. A
        /// null table, an error or no rows leave all three values unchanged.
        /// </summary>
        private void AsignarDatosMovtos(DataTable DtMov, bool error, ref string agente, ref string codigoAlmacenMov, ref string codigoAlmacen)
        {
            if (DtMov != null && !error)
            {
                if (DtMov.Rows.Count > 0)
                {
                    agente = DtMov.Rows[0]["Agente"].ToString();
                    codigoAlmacenMov = DtMov.Rows[0]["CodigoAlmacen"].ToString();

                    if (!codigoAlmacenMov.Equals(""))
                        codigoAlmacen = codigoAlmacenMov;

                    if (agente.Equals(""))
                        agente = "SISTEMA INTEGRAL DE FACTURACION";
                }
            }
        }
        private void FacturacionJUNTOS(DataRow Row, string IdContrato, List<string> idUsado, string sSerie, double folio, string moneda, string codigoCliente, string codigoConcepto, DateTime fecha, string agente, double tipoCambioD, double totalContrato, double sFolio, string observacionStr, string formaPago, DataTable docsFact, string serie, string codigoAlmacen, int facturar, string pasSellos, int observacion)
        {
        }
        /// <summary>
        /// Invoices one Web contract as a single document: its stored movements are added with
        /// currency conversion, then the client's other unlinked documents for the product are
        /// recorded in ContratosFacturados against the new invoice. Returns true only when that
        /// last step inserted at least one row; any exception returns false.
        /// </summary>
        private bool FacturacionJUNTOSDETALLADOS(DataRow Row, string idContrato, string idUsado, string sSerie, double folio, string moneda, string codigoCliente, string codigoConcepto, DateTime fecha, string agente, double tipoCambioD, double totalContrato, double sFolio, string observacionStr, string formaPago, DataTable docsFact, string serie, string codigoAlmacen, int facturar, string pasSellos, int observacion)
        {
            bool facturado = false;
            try
            {
                error = false;
                DataTable dtMovimientos = SELECT_DTMovimientos(idContrato, ref error);
                string idClienteFactura = Row["IDCliente"].ToString();
                if (dtMovimientos != null && dtMovimientos.Rows.Count > 0)
                {
                    // sFolio is this method's own copy, so the folio AltaDocumento writes back is
                    // used below to find the new invoice.
                    error = funcionesSDK.AltaDocumento(sSerie, folio, moneda, codigoCliente, codigoConcepto, fecha, agente, tipoCambioD, 0, totalContrato, ref sFolio, observacionStr, formaPago);
                    if (!error)
                    {
                        foreach (DataRow movimiento in dtMovimientos.Rows)
                        {
                            // The query maps Moneda "Pesos" to 1, so true here means the stored
                            // price is in pesos.
                            bool enPesos = Convert.ToBoolean(movimiento["Moneda"]);
                            double precio = Convert.ToDouble(movimiento["Precio"].ToString());
                            // With a rate of 17.5, a pesos price of 350 on a "USD" contract
                            // becomes 20, a non-pesos price of 20 on an "MXN" contract becomes
                            // 350, and other pairs stay unchanged.
                            if (enPesos && moneda.Equals("USD"))
                            {
                                precio /= tipoCambioD;
                            }
                            else if (!enPesos && moneda.Equals("MXN"))
                            {
                                precio *= tipoCambioD;
                            }
                            // The stored unit, warehouse override from configuration and
                            // characteristic fields are passed; any movement error stops adding
                            // the rest.
                            error = funcionesSDK.AltaMovimientos(sSerie, funcionesSDK.lIdDocumento, 0, movimiento["CodigoProducto"].ToString(), codigoAlmacen, Convert.ToDouble(movimiento["Unidades"].ToString()), precio,
                                movimiento["Caracteristica1"].ToString(), movimiento["Caracteristica2"].ToString(), movimiento["Caracteristica3"].ToString(), movimiento["Lote"].ToString(), movimiento["Pedimento"].ToString(), movimiento["FechaFabricacion"].ToString(), movimiento["FechaCaducidad"].ToString(), movimiento["NumeroAduana"].ToString(), movimiento["Observacion"].ToString(), "", movimiento["Unidad"].ToString());
                            if (error)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        error = true;
                        facturado = false;
                    }

                    if (!error)
                    {
                        error = metodos.SELECT_MovimientosContratosClientes(idContrato);
                        string idProducto = "";
                        string periodo = Row["Periodo"].ToString();
                        // The product id comes from column 2 of the first contract-client
                        // movement; an empty table throws at Rows[0], which the catch turns into a
                        // false result.
                        if (metodos.dtTablaCon != null)
                            idProducto = metodos.dtTablaCon.Rows[0][2].ToString();
                        string fechaHoy = DateTime.Today.ToString(fFecha);
                        string idFactura = metodos.getStringCon("Documentos", "id_documento", "serie_documento = " + "'" + sSerie + "'" + "AND folio = " + sFolio.ToString());
                        // Finds the client's documents with this product that have no Id_Relacion,
                        // are not canceled and are not the new invoice itself.
                        DataTable dtFacturados = SELECT_DTMovimientosFact(idClienteFactura, idProducto, idFactura, ref error);
                        if (!error && dtFacturados.Rows.Count > 0)
                        {
                            foreach (DataRow movFacturado in dtFacturados.Rows)
                            {
                                metodos.setInsertQueryCon("ContratosFacturados", "(id_documento, idContratoFacturado, Ejercicio, Periodo, idcontrato, Imprimir)",
                                    string.Format("{0},{1},{2},{3},'{4}','{5}'", movFacturado["id_documento"], movFacturado["IdMovimiento"], idContrato, idFactura, periodo, fechaHoy));
                            }
                            // True only when relation rows were found, so an invoice created
                            // without matching documents still counts as not invoiced.
                            facturado = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                facturado = false;
            }
            return facturado;
        }
        /// <summary>
        /// Reads every stored movement of a contract from MovimientosContratos, with the column
        /// names FacturacionJUNTOSDETALLADOS reads by name.
        /// </summary>
        private DataTable SELECT_DTMovimientos(string IdContrato, ref bool error)
        {
            tablaSB.Clear();
            camposSB.Clear();
            whereSB.Clear();

            tablaSB.AppendLine("MovimientosContratos");

            camposSB.AppendLine("IdMovimiento,");
            camposSB.AppendLine("IdContrato,");
            camposSB.AppendLine("CodigoProducto,");
            camposSB.AppendLine("Unidades,");
            camposSB.AppendLine("Precio,");
            // CASE maps "Pesos" to 1 and anything else to 0, which Convert.ToBoolean in the caller
            // reads as true or false.
            camposSB.AppendLine("CASE WHEN Moneda = 'Pesos' THEN 1 ELSE 0 END AS Moneda,");
            camposSB.AppendLine("Caracteristica1,");
            camposSB.AppendLine("Caracteristica2,");
            camposSB.AppendLine("Caracteristica3,");
            camposSB.AppendLine("Lote,");
            camposSB.AppendLine("Pedimento,");
            camposSB.AppendLine("FechaFabricacion,");
            camposSB.AppendLine("FechaCaducidad,");
            camposSB.AppendLine("NumeroAduana,");
            camposSB.AppendLine("Observacion,");
            camposSB.AppendLine("Unidad,");
            camposSB.AppendLine("CodigoAlmacen");

            whereSB.AppendLine("Where 1 = 1");
            whereSB.AppendLine("AND IdContrato = " + IdContrato);

            return metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);
        }
        /// <summary>
        /// Returns each movement id with its product id for an active contract of the given client,
        /// restricted to products whose CSTATUSPRODUCTO is 1; it uses
        /// getSelectQueryDataTableConSis, which takes no error flag, and converts the rows to a
        /// list.
        /// </summary>
        private List<DataRow> SELECT_IDMovimiento(string IdContrato, string IdClienteFacturar)
        {
            camposSB.Clear();
            tablaSB.Clear();
            whereSB.Clear();

            tablaSB.AppendLine("MovimientosContratos mc");
            tablaSB.AppendLine("INNER JOIN Contratos ON Contratos.IDContrato = mc.IdContrato");
            tablaSB.AppendLine("INNER JOIN Clientes ON Clientes.IDCliente = Contratos.IDCliente");
            tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Producto p ON p.CCODIGOPRODUCTO = mc.CodigoProducto");

            camposSB.AppendLine("mc.IdMovimiento, p.CIDPRODUCTO");

            whereSB.AppendLine("Where 1 = 1");
            whereSB.AppendLine("AND mc.IdContrato = " + IdContrato + " ");
            whereSB.AppendLine("AND Contratos.IDCliente = " + IdClienteFacturar);
            whereSB.AppendLine("AND Contratos.Estatus = 'Activo'");
            whereSB.AppendLine("AND p.CSTATUSPRODUCTO = 1");

            return metodos.getSelectQueryDataTableConSis(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString()).AsEnumerable().ToList();
        }
        /// <summary>
        /// Looks up the document, movement, product code, units, price and date for one movement id
        /// and product id across Documentos, Movimientos and the product, type, client and concept
        /// tables, with a left join to ContratosFacturados.
        /// </summary>
        private DataTable SELECT_DTDocsAuxiliar(string IdMovimiento, string IdProducto, ref bool error)
        {
            tablaSB.Clear();
            camposSB.Clear();
            whereSB.Clear();

            tablaSB.AppendLine("Documentos d");
            tablaSB.AppendLine("INNER JOIN Movimientos m ON m.CIDDOCUMENTO = d.CIDDOCUMENTO");
            tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Producto p ON p.CCODIGOPRODUCTO = m.Codigo");
            tablaSB.AppendLine("INNER JOIN SISTEMA_INTEGRAL.dbo.tipoProductos t ON t.ID_Tipo_Producto = p.ctipoproducto");
            tablaSB.AppendLine("LEFT OUTER JOIN ContratosFacturados cf ON cf.id_documento = d.id_documento");
            tablaSB.AppendLine("INNER JOIN Clientes ON Clientes.Codigo = d.CodigoCliente");
            tablaSB.AppendLine("INNER JOIN CONTPAQi_BDCOMERCIAL.dbo.Conceptos c ON c.CCODIGOCONCEPTO = d.Concepto");

            camposSB.AppendLine("d.id_documento,");
            camposSB.AppendLine("m.IdMovimiento,");
            camposSB.AppendLine("m.Codigo,");
            camposSB.AppendLine("m.Unidades,");
            camposSB.AppendLine("m.Precio,");
            camposSB.AppendLine("d.Fecha");

            whereSB.AppendLine("Where 1 = 1");
            whereSB.AppendLine("AND m.IdMovimiento = " + IdMovimiento + " ");
            whereSB.AppendLine("AND p.CIDPRODUCTO = " + IdProducto);

            return metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);
        }
        /// <summary>
        /// Returns document and movement ids, product code, units and price of the client's
        /// documents for one product, leaving out documents already related, canceled ones and the
        /// invoice given in IdFactura.
        /// </summary>
        private DataTable SELECT_DTMovimientosFact(string IdClienteFactura, string IdProducto, string IdFactura, ref bool error)
        {
            tablaSB.Clear();
            camposSB.Clear();
            whereSB.Clear();

            tablaSB.AppendLine("Documentos");
            tablaSB.AppendLine("INNER JOIN Movimientos ON Movimientos.CIDDOCUMENTO = Documentos.CIDDOCUMENTO");
            tablaSB.AppendLine("INNER JOIN Clientes ON Clientes.Codigo = Documentos.CodigoCliente");

            camposSB.AppendLine("Documentos.id_documento,");
            camposSB.AppendLine("Movimientos.IdMovimiento,");
            camposSB.AppendLine("Movimientos.Codigo,");
            camposSB.AppendLine("Movimientos.Unidades,");
            camposSB.AppendLine("Movimientos.Precio");

            // The client id is written inside quotes, while the product and invoice ids are
            // appended without quotes and must be numeric text for the WHERE to parse.
            whereSB.AppendLine("Where Clientes.IDCliente IN ('" + IdClienteFactura + "')");
            whereSB.AppendLine("AND Movimientos.IdProducto = " + IdProducto + " ");
            whereSB.AppendLine("AND Documentos.Id_Relacion IS NULL");
            whereSB.AppendLine("AND Documentos.id_documento <> " + IdFactura);
            whereSB.AppendLine("AND Documentos.Cancelado = 0");

            return metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);
        }
        #endregion
    }
}
