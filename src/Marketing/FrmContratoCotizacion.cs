/*
 * Shows customer contracts and their pending movement lines from two DataTables, narrowing each
 * grid by rewriting its DataView RowFilter rather than querying again. On load, m_oWorkerA fills
 * both tables off the UI thread, and its completion applies the customer filter. Ticking a
 * contract row adds its id to dyIDContrato, and that dictionary drives the movement filter.
 * Editing a movement line recomputes its discount, tax and amount, and the checked lines are
 * summed into the shown total. Creating a quotation validates the form, asks for options, then
 * runs CrearCotizacion on m_oWorkerSDK, which reports back only through tituloError and
 * mensajeError.
 */
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public partial class FrmContratoCotizacion : Form
    {
        /// <summary>
        /// busqueda holds the row-filter text and is shared: BuscarContratosCliente and
        /// BuscarContratosMovto both clear and rebuild it before assigning it to their table's
        /// view.
        /// </summary>
        string busqueda = "", IDClienteComercial = "", codigoClienteComercial = "";
        FrmProcesarA ventaPA;
        ClsMetodosMarketing metodosM;
        /// <summary>
        /// dtConCoti and dtConMovto start empty and are swapped for the loaded tables in
        /// CargarContratos; the grids bind to these instances, so filters and saves act on them.
        /// </summary>
        DataTable dtConCoti = new DataTable();
        DataTable dtConMovto = new DataTable();
        /// <summary>
        /// Keyed by the integer form of a checked contract row's cell 1, with that cell's text as
        /// value; the values are joined into the IN list of the movement filter.
        /// </summary>
        Dictionary<int, string> dyIDContrato = new Dictionary<int, string>();
        string codigoAgenteComercial = "";
        bool errorSDK = false;
        string IDUsuario = "";
        /// <summary>
        /// Replaced by a new empty list at the start of each CrearCotizacion; only its first
        /// element is inspected, and only when the list is not empty.
        /// </summary>
        List<Calendario.Modelo.MError> mensaje;
        /// <summary>
        /// tituloError and mensajeError carry results from ValidarCampos and from the worker thread
        /// back to the UI; the SDK completion handler treats both being non-blank as failure.
        /// </summary>
        string tituloError = "";
        string mensajeError = "";
        ClsMetodos metodos;
        string conceptoCrearDocto = "";
        string almacenCrearDocto = "";
        string codigoAlmacenComercial = "";
        int idareaCC = 0;
        /// <summary>
        /// True selects moneda "1" in the document data; it is reset to false before each options
        /// dialog so an earlier choice does not carry over.
        /// </summary>
        bool tipoMoneda = false;
        string serie = "";
        FrmOpcionCotizacion opcionesCotizacion;
        FrmMensaje mensajeA;

        /// <summary>
        /// Only stores the client, agent, warehouse and user identifiers; data loading waits for
        /// the Load event.
        /// </summary>
        public FrmContratoCotizacion(string IDCliente, string codigoAgenteComer, string codigoCliente, string IDU, string codigoAlmacen, int idarea)
        {
            InitializeComponent();
            IDClienteComercial = IDCliente;
            codigoClienteComercial = codigoCliente;
            codigoAgenteComercial = codigoAgenteComer;
            IDUsuario = IDU;
            codigoAlmacenComercial = codigoAlmacen;
            idareaCC = idarea;
        }

        /// <summary>
        /// Has the same signature as DelegadoConCoti, so a delegate of this type can be bound to
        /// that method.
        /// </summary>
        public delegate void DelegateMethodConCoti(string IDClienteDelegado, string codigoAgenteDelegado, string codigoClienteDelegado);

        /// <summary>
        /// Marshals onto the form's UI thread with Invoke, so the caller may be on another thread,
        /// but the form's handle must already exist. It switches to a new client and reapplies the
        /// contract filter without reloading data.
        /// </summary>
        public void DelegadoConCoti(string IDClienteDel, string codigoAgenteDel, string codigoClienteDel)
        {
            this.Invoke((MethodInvoker)delegate
            {
                busqueda = "";
                IDClienteComercial = IDClienteDel;
                codigoAgenteComercial = codigoAgenteDel;
                codigoClienteComercial = codigoClienteDel;
                BuscarContratosCliente();
            });
        }

        private void BuscarContratosCliente()
        {
            string concatenaCotiConsultar = "";

            try
            {
                busqueda = "";

                // A blank id or the id "0" adds no client condition, so all clients' contracts
                // stay visible.
                if (IDClienteComercial.Trim().Length > 0 && !IDClienteComercial.Trim().Equals("0"))
                {
                    busqueda += "id= '" + IDClienteComercial + "' ";
                }

                if (chkbFecha.CheckState == CheckState.Checked)
                {
                    if (busqueda != "")
                    {
                        // Dates are written with ToShortDateString, so their text follows the
                        // current culture. With client 15 and the date box checked, the filter
                        // reads "id= '15'  AND fecha >= '<start>' AND fecha <= '<end>' ".
                        busqueda += " AND fecha >= '" + dtpInicio.Value.ToShortDateString() + "' AND fecha <= '" + dtpFin.Value.ToShortDateString() + "' ";
                    }
                    else
                    {
                        busqueda += "fecha >= '" + dtpInicio.Value.ToShortDateString() + "' AND fecha <= '" + dtpFin.Value.ToShortDateString() + "' ";
                    }
                }

                // Each condition is prefixed with AND only when text already exists, so any mix of
                // the three yields a valid filter, and none yields "" which shows every row.
                if (chkbMisContratos.CheckState == CheckState.Checked)
                {
                    if (busqueda != "")
                    {
                        busqueda += " AND codigo_agente = '" + codigoAgenteComercial + "' ";
                    }
                    else
                    {
                        busqueda += "codigo_agente = '" + codigoAgenteComercial + "' ";
                    }
                }

                // Any exception from building or applying the filter is swallowed.
                dtConCoti.DefaultView.RowFilter = busqueda;
            }
            catch (Exception) { }
        }

        private void BuscarContratosMovto()
        {
            string concatenaCotiConsultar = "";
            try
            {
                busqueda = "";
                // With no contract checked the filter stays "" and every movement row is shown,
                // whatever its status.
                if (dyIDContrato.Count > 0)
                {
                    foreach (KeyValuePair<int, string> item in dyIDContrato)
                    {
                        if (concatenaCotiConsultar != "")
                        {
                            concatenaCotiConsultar += "," + item.Value;
                        }
                        else
                        {
                            concatenaCotiConsultar += item.Value;
                        }
                    }

                    // Ids are joined unquoted, so cell 1 must hold numeric text. For checked ids 3
                    // and 7 this gives "id_contrato IN (3,7) AND estatus = 'PTE' ".
                    busqueda += "id_contrato IN (" + concatenaCotiConsultar + ") AND estatus = 'PTE' ";
                }

                dtConMovto.DefaultView.RowFilter = busqueda;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on m_oWorkerA's thread, so the DataSource assignments are pushed to the grids'
        /// thread with Invoke.
        /// </summary>
        private void CargarContratos()
        {
            try
            {
                metodosM = new ClsMetodosMarketing();
                // A table is replaced only when its SELECT call returns false; on any other result
                // the field keeps its previous table.
                if (!metodosM.SELECT_ContratosClientes())
                {
                    dtConCoti = metodosM.dtTablaCon;
                }

                if (!metodosM.SELECT_MovimientosContratosClientes())
                {
                    dtConMovto = metodosM.dtTablaConMovto;
                }

                dgvContratosClientes.Invoke((MethodInvoker)delegate () { dgvContratosClientes.DataSource = dtConCoti; });
                dgvMovtoCon.Invoke((MethodInvoker)delegate () { dgvMovtoCon.DataSource = dtConMovto; });

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Setting dtpInicio here raises its ValueChanged, but the empty table makes that handler
        /// skip the filter.
        /// </summary>
        private void FrmContratoCotizacion_Load(object sender, EventArgs e)
        {
            dtpInicio.Value = dtpInicio.Value.AddMonths(-2);

            // ReportProgress throws unless WorkerReportsProgress is true, so these flags must be
            // set before RunWorkerAsync.
            m_oWorkerA.WorkerReportsProgress = true;
            m_oWorkerA.WorkerSupportsCancellation = true;
            m_oWorkerSDK.WorkerReportsProgress = true;
            m_oWorkerSDK.WorkerSupportsCancellation = true;
            m_oWorkerA.RunWorkerAsync();
        }

        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress values are used as signals: 1 opens the wait dialog, and 100 closes it.
            m_oWorkerA.ReportProgress(1);
            CargarContratos();
            m_oWorkerA.ReportProgress(100);
        }

        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ShowDialog is modal, so this handler does not return until the dialog closes. The
            // 100 report closes it through the same ventaPA field, which the SDK worker's handler
            // also replaces.
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "Cargando Contratos de Clientes ...";
                ventaPA.ShowDialog();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the tables are bound, so the initial client and date
            // filter applies to the loaded rows.
            BuscarContratosCliente();

            if (e.Cancelled == true)
            {

            }
            else if (e.Error != null)
            {

            }
        }

        /// <summary>
        /// The grid is read-only, so clicks in column 0 toggle the checkbox here. Writing the value
        /// raises CellValueChanged, which updates dyIDContrato and the movement filter.
        /// </summary>
        private void dgvContratosClientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from the first selected cell; with full-row selection this is the
            // clicked row.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0 && dgvContratosClientes.SelectedCells.Count > 0)
            {
                if (dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[0].Value != null &&
                    Convert.ToBoolean(dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[0].Value))
                {
                    dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[0].Value = false;
                    // Panel visibility follows the last click only: unticking any contract hides
                    // the movement panel even if other contracts remain ticked.
                    plMovto.Visible = false;
                }
                else
                {
                    dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[0].Value = true;
                    plMovto.Visible = true;
                }
            }
        }

        private void dgvContratosClientes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row index comes from the event, so this also reacts to changes made in code.
            if (dgvContratosClientes.Rows.Count > 0)
            {
                if (dgvContratosClientes.Rows[e.RowIndex].Cells[0].Value != null && Convert.ToBoolean(dgvContratosClientes.Rows[e.RowIndex].Cells[0].Value))
                {
                    // ContainsKey prevents a duplicate-key exception when a row is reported as
                    // checked more than once.
                    if (!dyIDContrato.ContainsKey(Convert.ToInt32(dgvContratosClientes.Rows[e.RowIndex].Cells[1].Value)))
                    {
                        dyIDContrato.Add(Convert.ToInt32(dgvContratosClientes.Rows[e.RowIndex].Cells[1].Value), dgvContratosClientes.Rows[e.RowIndex].Cells[1].Value.ToString());
                    }
                }
                else
                {
                    // Remove on a missing key just returns false, so unticking an unknown id is
                    // harmless.
                    dyIDContrato.Remove(Convert.ToInt32(dgvContratosClientes.Rows[e.RowIndex].Cells[1].Value));
                }
                BuscarContratosMovto();
            }
        }

        private void btnCrearCotizacion_Click(object sender, EventArgs e)
        {
            // On failure, ValidarCampos has already set the title and message that the else branch
            // shows.
            if (ValidarCampos())
            {
                tipoMoneda = false;
                opcionesCotizacion = new FrmOpcionCotizacion(codigoAlmacenComercial);
                opcionesCotizacion.ShowDialog();

                // Values are read only when the dialog reports confirmation; SelectedValue is
                // expected to be non-null at that point.
                if(opcionesCotizacion.estatus)
                {
                    conceptoCrearDocto = opcionesCotizacion.cbConcepto.SelectedValue.ToString();
                    almacenCrearDocto = opcionesCotizacion.cbAlmacen.SelectedValue.ToString();
                    serie = opcionesCotizacion.txtSerie.Text;
                    if(opcionesCotizacion.rbPesos.Checked)
                    {
                        tipoMoneda = true;
                    }
                    // The SDK work runs off the UI thread; its outcome is reported in
                    // m_oWorkerSDK_RunWorkerCompleted.
                    m_oWorkerSDK.RunWorkerAsync();
                }
            }
            else
            {
                mensajeA = new FrmMensaje();
                mensajeA.lblTitulo.Text = tituloError;
                mensajeA.txtMensaje.Text = mensajeError;
                mensajeA.ShowDialog();
            }
        }

        /// <summary>
        /// Called on m_oWorkerSDK's thread. It sets no return value; a non-empty tituloError and
        /// mensajeError signal failure to the completion handler, and a path that sets neither is
        /// reported as success.
        /// </summary>
        private void CrearCotizacion()
        {
            tituloError = "";
            mensajeError = "";
            mensaje = new List<Calendario.Modelo.MError>();

            try
            {
                // The document fields are positional, as marked on each slot;
                // ClsSDKFunctionMarketing receives them in this order.
                string[] datosCrearCotizacion = new string[13];

                string moneda = "0";

                if (tipoMoneda)
                {
                    moneda = "1";
                }

                datosCrearCotizacion[0] = conceptoCrearDocto;//concepto;
                datosCrearCotizacion[1] = codigoAgenteComercial;//codigo agente;
                datosCrearCotizacion[2] = codigoClienteComercial;//codigoCliente;
                datosCrearCotizacion[3] = "0";//codigoProveedor;
                datosCrearCotizacion[4] = "0";//codigoUsuario;
                // The date is sent as "yyyy-MM-dd" text, independent of culture.
                datosCrearCotizacion[5] = DateTime.Now.ToString("yyyy-MM-dd"); //fecha;
                datosCrearCotizacion[6] = "0";//nombreCliente;
                datosCrearCotizacion[7] = "0";//comentario;
                datosCrearCotizacion[8] = moneda;//moneda;
                datosCrearCotizacion[9] = "";//referencia;
                datosCrearCotizacion[10] = "1";//tipoCambio;
                datosCrearCotizacion[11] = almacenCrearDocto; //almacen;
                datosCrearCotizacion[12] = serie;

                bool todosComercial = false;

                // Stops at the first row whose checkbox cell is true; an unchecked or empty cell
                // converts to false.
                foreach (DataGridViewRow row in dgvMovtoCon.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        todosComercial = true;
                        break;
                    }
                }

                if (todosComercial)
                {
                    // The whole bound table is passed, not only the checked rows.
                    DataTable dtProdComercial = (DataTable)dgvMovtoCon.DataSource;

                    ClsSDKFunctionMarketing sdkVenta = new ClsSDKFunctionMarketing();
                    // The chain proceeds only when setCurrentDirectory returns false, the company
                    // is open and GeneraDocumentoComercial returns false. After that, an agenda
                    // entry is opened with the new folio.
                    if (!sdkVenta.setCurrentDirectory())
                    {
                        if (sdkVenta.empresaAbierta)
                        {
                            if (!sdkVenta.GeneraDocumentoComercial(datosCrearCotizacion, dtProdComercial))
                            {
                                Calendario.FrmNuevaAgenda ag = new Calendario.FrmNuevaAgenda(DateTime.Now.ToString("yyyy-MM-dd"), IDUsuario, 0, "", "", serie, sdkVenta.folio.ToString(), idareaCC, "");
                                ag.ShowDialog();

                                if(mensaje.Count > 0)
                                {
                                    if(mensaje[0].isError)
                                    {
                                        tituloError = "SISTEMA DE VENTAS";
                                        mensajeError = "ERROR AL GENERAR AGENDA: " + mensaje[0].sMensaje;
                                    }
                                }
                            }
                            else
                            {
                                tituloError = "SISTEMA DE VENTAS";
                                mensajeError = "ERROR AL CREAR COTIZACION - " + sdkVenta.mensaje;
                            }
                        }
                    }
                   
                    // Closing the company and ending the SDK run after the SDK object is created,
                    // whichever branch was taken, unless an exception skips them.
                    ClsSDK.fCierraEmpresa();
                    ClsSDK.fTerminaSDK();
                }
                else
                {
                    tituloError = "SISTEMA DE VENTAS";
                    mensajeError = "Todos los movimientos tipo 'Contrato' no existen en el sistema comercial, por lo cual no se puede crear cotizacion en comercial";
                }
            }
            catch (Exception err)
            {
                tituloError = "SISTEMA DE VENTAS";
                mensajeError = "ERROR AL CREAR COTIZACIÓN :" + err.Message;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which sets the only message: client,
        /// then agent, then the presence of movement rows.
        /// </summary>
        private bool ValidarCampos()
        {
            bool continuaEjecucion = true;
            try
            {
                if (IDClienteComercial.Trim().Length == 0)
                {
                    continuaEjecucion = false;
                    tituloError = "SISTEMA DE VENTAS";
                    mensajeError = "Seleccione un Cliente que contenga aún contratos de cotización";
                }
                else
                {
                    if (codigoAgenteComercial.Trim().Length == 0)
                    {
                        continuaEjecucion = false;
                        tituloError = "SISTEMA DE VENTAS";
                        mensajeError = "Selecciona un Cliente que disponga de un Agente Comercial";
                    }
                    else
                    {
                        // Rows.Count counts the rows the filtered view exposes, so zero visible
                        // pending movements blocks creation.
                        if (dgvMovtoCon.Rows.Count == 0)
                        {
                            continuaEjecucion = false;
                            tituloError = "SISTEMA DE VENTAS";
                            mensajeError = "Seleccione un Contrato con productos para crear una Cotización";
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // On an exception the message box is shown here and the method returns true unless
                // a check had already failed.
                MessageBox.Show("ERROR AL CREAR COTIZACIÓN :" + err.Message, "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return continuaEjecucion;
        }

        private void m_oWorkerSDK_DoWork(object sender, DoWorkEventArgs e)
        {
            // Uses the same 1/100 progress signals as m_oWorkerA to show and close the wait dialog
            // around the SDK work.
            m_oWorkerSDK.ReportProgress(1);
            CrearCotizacion();
            m_oWorkerSDK.ReportProgress(100);
        }

        private void m_oWorkerSDK_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "Creando Cotización ...";
                ventaPA.ShowDialog();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerSDK_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both strings must be non-blank to count as an error. CrearCotizacion clears them at
            // its start, so no earlier message is shown again.
            if (tituloError.Trim().Length > 0 && mensajeError.Trim().Length > 0)
            {
                mensajeA = new FrmMensaje();
                mensajeA.lblTitulo.Text = tituloError;
                mensajeA.txtMensaje.Text = mensajeError;
                mensajeA.ShowDialog();
            }
            else
            {
                mensajeA = new FrmMensaje();
                mensajeA.lblTitulo.Text = "SISTEMA DE VENTAS";
                mensajeA.txtMensaje.Text = "COTIZACIÓN CREADA CON ÉXITO";
                mensajeA.ShowDialog();
            }

            if (e.Cancelled == true)
            {

            }
            else if (e.Error != null)
            {

            }
        }

        /// <summary>
        /// Recomputes one line from its cells whenever an edit ends: quantity in 7, price in 8,
        /// first discount percent in 16 (amount written to 17), tax percent in 10
        /// (amount written to 11), line amount written to 18. An empty cell counts as 0, and text
        /// that is not a number is cleared from the edited cell.
        /// </summary>
        private void dgvMovtoCon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            float valorNumerico;
            // Only the edited cell is checked; clearing non-numeric text makes the blocks below
            // treat that input as zero.
            if ((e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 16 || e.ColumnIndex == 10)
                && !float.TryParse(Convert.ToString(dgvMovtoCon.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim(), out valorNumerico))
            {
                dgvMovtoCon.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            }
            double cantidad = 0;
            double precio = 0;
            double descuento1 = 0;
            double descuento1Aplicado = 0;
            double impuesto = 0;
            double impuestoAplicado = 0;
            double importe = 0;

            // Values are parsed as float, then widened to double, so fractions that float cannot
            // hold exactly may shift slightly before rounding.
            if (dgvMovtoCon.Rows[e.RowIndex].Cells[7].Value != null && dgvMovtoCon.Rows[e.RowIndex].Cells[7].Value.ToString().Trim().Length > 0)
            {
                cantidad = float.Parse(dgvMovtoCon.Rows[e.RowIndex].Cells[7].Value.ToString().Trim());
            }

            if (dgvMovtoCon.Rows[e.RowIndex].Cells[8].Value != null && dgvMovtoCon.Rows[e.RowIndex].Cells[8].Value.ToString().Trim().Length > 0)
            {
                precio = float.Parse(dgvMovtoCon.Rows[e.RowIndex].Cells[8].Value.ToString().Trim());
            }

            if (dgvMovtoCon.Rows[e.RowIndex].Cells[16].Value != null && dgvMovtoCon.Rows[e.RowIndex].Cells[16].Value.ToString().Trim().Length > 0)
            {
                descuento1 = float.Parse(dgvMovtoCon.Rows[e.RowIndex].Cells[16].Value.ToString().Trim());
                // Example: quantity 2 and price 50 with 10 in cell 16 gives Math.Round(100 * 0.10,
                // 2) = 10.00.
                descuento1Aplicado = Math.Round((cantidad * precio) * (descuento1 / 100), 2);
                dgvMovtoCon.Rows[e.RowIndex].Cells[17].Value = descuento1Aplicado.ToString();
            }

            if (dgvMovtoCon.Rows[e.RowIndex].Cells[10].Value != null && dgvMovtoCon.Rows[e.RowIndex].Cells[10].Value.ToString().Trim().Length > 0)
            {
                impuesto = float.Parse(dgvMovtoCon.Rows[e.RowIndex].Cells[10].Value.ToString().Trim());
                // The tax is taken on the base left after the discount. Example: quantity
                // 2, price 50 gives base 100; 10% in cell 16 gives 10.00; 5% in cell 10 gives (100
                // - 10) * 0.05 = 4.50.
                impuestoAplicado = Math.Round(((cantidad * precio) - descuento1Aplicado) * (impuesto / 100), 2);
                dgvMovtoCon.Rows[e.RowIndex].Cells[11].Value = impuestoAplicado.ToString();
            }

            // Continuing the example: 100 - 10 + 4.50 = 94.50, written to cell 18 as "94.5".
            importe = (cantidad * precio) - descuento1Aplicado + impuestoAplicado;

            dgvMovtoCon.Rows[e.RowIndex].Cells[18].Value = Math.Round(importe, 2).ToString();
            CalcularTotalContrato();
        }

        /// <summary>
        /// Sums cell 18 of rows whose checkbox is ticked and which hold an amount; every other row
        /// adds 0. Example: a ticked 94.5 and an unticked 30 show 94.5.
        /// </summary>
        private void CalcularTotalContrato()
        {
            float importeAcumulatod = 0;
            float importe = 0;
            foreach (DataGridViewRow row in dgvMovtoCon.Rows)
            {
                if (row.Cells[0].Value != null && Convert.ToBoolean(row.Cells[0].Value) &&
                    row.Cells[18].Value != null && row.Cells[18].Value.ToString().Trim().Length > 0)
                {
                    // The total is accumulated in float and shown with the default float format,
                    // without forced decimals.
                    importe = float.Parse(row.Cells[18].Value.ToString().Trim());
                }
                else
                {
                    importe = 0;
                }
                importeAcumulatod += importe;
            }

            lblTotalCotizacion.Text = importeAcumulatod.ToString();
        }

        private void dgvMovtoCon_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is read-only, so the click handler toggles it and recomputes the total
            // right away.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvMovtoCon.Rows.Count > 0)
                {
                    // With cell selection the clicked cell is selected, so SelectedCells[0] points
                    // at the clicked row.
                    if (dgvMovtoCon.Rows[dgvMovtoCon.SelectedCells[0].RowIndex].Cells[0].Value != null &&
                        Convert.ToBoolean(dgvMovtoCon.Rows[dgvMovtoCon.SelectedCells[0].RowIndex].Cells[0].Value))
                    {
                        dgvMovtoCon.Rows[dgvMovtoCon.SelectedCells[0].RowIndex].Cells[0].Value = false;
                    }
                    else
                    {
                        dgvMovtoCon.Rows[dgvMovtoCon.SelectedCells[0].RowIndex].Cells[0].Value = true;
                    }
                    CalcularTotalContrato();
                }
            }
        }

        private void dgvMovtoCon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvMovtoCon_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Saves only rows whose estatus is 'E' in the full tables; DataTable.Select ignores the
        /// views' row filters. Both sets must be non-empty before the confirmation is asked.
        /// </summary>
        private void btnSaveMovimientos_Click(object sender, EventArgs e)
        {
            try
            {
                double sumaMovToContrato = 0;
                metodos = new ClsMetodos();

                DataRow[] dtsContratoG = null;
                DataRow[] dtsMovtoG = null;

                mensajeError = "";

                dtsContratoG = dtConCoti.Select("estatus='E'");
                dtsMovtoG = dtConMovto.Select("estatus='E'");

                if (dtsContratoG != null && dtsMovtoG != null)
                {
                    if (dtsContratoG.Length > 0 && dtsMovtoG.Length > 0)
                    {
                        FrmPregunta fmp = new FrmPregunta();
                        fmp.lblTitulo.Text = "SISTEMA DE VENTAS";
                        fmp.txtPregunta.Text = "¿ESTAS SEGURO QUE DESEAS ACTUALIZAR LOS DATOS?";
                        fmp.ShowDialog();
                        if (fmp.estatus)
                        {
                            if (dtsContratoG.Length > 0)
                            {
                                foreach (DataRow drC in dtsContratoG)
                                {
                                    sumaMovToContrato = 0;
                                    // Matches each movement's column 2 against the contract's
                                    // column 1, as text. Example: contract 5 with movements of
                                    // 94.50 and 30 sends 124.5.
                                    foreach (DataRow drM in dtsMovtoG)
                                    {
                                        if (drC[1].ToString().Equals(drM[2].ToString()))
                                        {
                                            sumaMovToContrato += Convert.ToDouble(drM[18]);
                                        }
                                    }

                                    // Contracts whose matched movements sum to 0 or less are not
                                    // updated.
                                    if (sumaMovToContrato > 0)
                                    {
                                        // A true return appends metodos.mensaje; that text decides
                                        // which dialog is shown below.
                                        if (metodos.UPDATE_ContratosClienteTotal(drC[1].ToString(), sumaMovToContrato.ToString()))
                                        {
                                            mensajeError += metodos.mensaje;
                                        }
                                    }
                                }

                                if (dtsMovtoG.Length > 0)
                                {
                                    // All 'E' movements are sent together, including any that
                                    // matched no contract.
                                    if (metodos.UPDATE_MovtoContratoCoti(dtsMovtoG))
                                    {
                                        mensajeError += metodos.mensaje;
                                    }
                                }
                            }

                            if (mensajeError.Trim().Length > 0)
                            {
                                FrmMensaje fm = new FrmMensaje();
                                fm.lblTitulo.Text = "SISTEMA DE VENTAS";
                                fm.txtMensaje.Text = "ERROR AL CREAR COTIZACIÓN :" + mensajeError;
                                fm.ShowDialog();
                            }
                            else
                            {
                                FrmMensaje fm = new FrmMensaje();
                                fm.lblTitulo.Text = "INFORMACIÓN";
                                fm.txtMensaje.Text = "Actualización de los Contratos con éxito";
                                fm.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        FrmMensaje fm = new FrmMensaje();
                        fm.lblTitulo.Text = "INFORMACIÓN";
                        fm.txtMensaje.Text = "No existen Contratos ni Movimientos que actualizar";
                        fm.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("ERROR AL ACTUALIZAR CONTRATOS :" + err.Message, "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changing CheckState raises CheckedChanged, which disables the pickers and refilters; the
        /// date writes then raise ValueChanged as well.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            chkbFecha.CheckState = CheckState.Unchecked;
            dtpInicio.Value = DateTime.Now.AddMonths(-2);
            dtpFin.Value = DateTime.Now;
        }

        private void chkbFecha_CheckedChanged(object sender, EventArgs e)
        {
            // Checking only enables the pickers; the date condition reaches the filter on the next
            // date change or another refilter.
            if (chkbFecha.CheckState == CheckState.Checked)
            {
                dtpInicio.Enabled = true;
                dtpFin.Enabled = true;
            }
            else
            {
                dtpInicio.Enabled = false;
                dtpFin.Enabled = false;
                // Resetting the range raises the pickers' ValueChanged handlers, which refilter
                // again once data is loaded.
                dtpInicio.Value = DateTime.Now.AddMonths(-2);
                dtpFin.Value = DateTime.Now;
                BuscarContratosCliente();
            }
        }

        private void dtpInicio_ValueChanged(object sender, EventArgs e)
        {
            // Skipped until data exists, so date changes made while loading do not apply a filter
            // to the empty table.
            if (dtConCoti != null && dtConCoti.Rows.Count > 0)
            {
                BuscarContratosCliente();
            }
        }

        private void dtpFin_ValueChanged(object sender, EventArgs e)
        {
            if (dtConCoti != null && dtConCoti.Rows.Count > 0)
            {
                BuscarContratosCliente();
            }
        }

        private void chkbFecha_Click(object sender, EventArgs e)
        {
        }

        private void chkbMisContratos_Click(object sender, EventArgs e)
        {
            // Reapplies the filter so the agent condition follows the checkbox state read inside
            // BuscarContratosCliente.
            if (dtConCoti != null && dtConCoti.Rows.Count > 0)
            {
                BuscarContratosCliente();
            }
        }
    }
}
