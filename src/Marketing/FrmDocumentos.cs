using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Marketing.ClasesM;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public partial class FrmDocumentos : Form
    {
        /// <summary>
        /// Has the same signature as DelegadoDoc, so that method can be held in this delegate to
        /// re-target the form at another client and its three e-mail addresses.
        /// </summary>
        public delegate void DelegateMethod(string IDClienteDelegado, string correoCliDelegado1, string correoCliDelegado2, string correoCliDelegado3);
        //"Declaración delegado"


        #region VARIABLES

        bool empresaAbiertaSDK = false;

        /// <summary>
        /// Reused for every result or error dialog; each use creates a new instance before showing
        /// it.
        /// </summary>
        private FrmMensaje mensajeV;

        /// <summary>
        /// Created by ConexionSDK and passed to GenerarPDF for each marked row, so ConexionSDK must
        /// run first.
        /// </summary>
        private ClsSDKFunctionMarketing SDKFunctionM;
        private ClsMetodosMarketing metodosM;

        /// <summary>
        /// Parsed with Convert.ToInt32 in BuscarDocumento; a value above zero restricts the filter
        /// to this client, and zero or less shows every loaded client.
        /// </summary>
        private string IDClienteC = DatosGlobales.NullAgente;
        /// <summary>
        /// Client id taken from the right-clicked row, consumed by tsmiNuevaCita_Click.
        /// </summary>
        private string IDClienteCita = DatosGlobales.NullAgente;

        /// <summary>
        /// Starts as an empty table, so the row-count guards in the change handlers skip filtering
        /// until m_oWorkerA has loaded real data.
        /// </summary>
        DataTable dtDocumentos = new DataTable();

        /// <summary>
        /// Holds the last filter built by BuscarDocumento without any Pendiente clause; the
        /// Pendiente checkbox handlers append to it or fall back to it.
        /// </summary>
        private string busqueda = "";

        /// <summary>
        /// Progress dialog shared by the three workers; a report of 1 creates and shows it, and a
        /// report of 100 closes the instance last created.
        /// </summary>
        FrmProcesarA ventaPA;
        string tipoDocumento = "";
        /// <summary>
        /// Text for the loading dialog, chosen in FrmCotizacion_Load from the document type.
        /// </summary>
        string mensaje = "";

        string IDAgenteB = "";
        string BDEmpresaCONTPAQi = "";

        /// <summary>
        /// Offered to FrmSeleccionarCorreos as recipients and replaced by DelegadoDoc.
        /// </summary>
        string correoCliente1 = "";
        string correoCliente2 = "";
        string correoCliente3 = "";

        /// <summary>
        /// Outcome slots for sending and exporting: both empty means no error so far, and any step
        /// that fails fills both.
        /// </summary>
        string tituloProcesoError = "";
        string mensajeProcesoError = "";

        /// <summary>
        /// Paths, without extension, of the PDFs generated in the current send; rebuilt by
        /// EnviarCotizacion on each run.
        /// </summary>
        List<string> documentosEnviar=new List<string>();

        int IDUsuarioC = 0;
        int idareaCA = 0;
        /// <summary>
        /// Folio and serie of the right-clicked row, used when creating an appointment;
        /// EnviarCotizacion declares locals of the same names, so it does not touch these.
        /// </summary>
        string folio = "";
        string serie = "";
        /// <summary>
        /// Accumulates SDK messages from GenerarPDF across all rows of one send.
        /// </summary>
        string mensajeError = "";
        string nombreEmpresa = "";

        /// <summary>
        /// Passed to SELECT_AllDocumentos together with IDAgenteB when the table is loaded.
        /// </summary>
        bool visualizarSDA = false;


        /// <summary>
        /// Number of months back that the default date clause reaches; set in FrmCotizacion_Load
        /// and kept at least 1.
        /// </summary>
        internal int FiltroMesesDocs = 0;
        bool ClientesInactivos = false;
        #endregion
        /// <summary>
        /// Only stores its arguments; loading waits for the Load event. tipoDocumento is assigned
        /// twice, so it ends up holding tipo, and documento is overwritten.
        /// </summary>
        public FrmDocumentos(string IDCliente, string documento, string IDAgente, string BDEmpresa, string correoCli1,
            string correoCli2, string correoCli3, string tipo, int idarea, int idusuario, string nombreEmp, bool visualizarSoloDocumentosAgente)
        {
            InitializeComponent();

            IDClienteC = IDCliente;
            tipoDocumento = documento;
            IDAgenteB = IDAgente;
            BDEmpresaCONTPAQi = BDEmpresa;
            correoCliente1 = correoCli1;
            correoCliente2 = correoCli2;
            correoCliente3 = correoCli3;
            tipoDocumento = tipo;
            idareaCA = idarea;
            IDUsuarioC = idusuario;
            nombreEmpresa = nombreEmp;
            visualizarSDA = visualizarSoloDocumentosAgente;
        }
        #region Delegado
        public void DelegadoDoc(string IDClienteDel, string correoCliDel1, string correoCliDel2, string correoCliDel3)
        {
            // Runs the body on the UI thread, so callers on any thread can switch the form to
            // another client; the table is not reloaded, only refiltered for the new IDClienteC.
            this.Invoke((Action)(() =>
            {
                busqueda = "";
                IDClienteC = IDClienteDel;
                correoCliente1 = correoCliDel1;
                correoCliente2 = correoCliDel2;
                correoCliente3 = correoCliDel3;
                BuscarDocumento();
            }));
        }
        #endregion
        /// <summary>
        /// Being async void, the two awaited database reads let other UI events run in between, but
        /// the grid loading starts only after both reads have finished.
        /// </summary>
        private async void FrmCotizacion_Load(object sender, EventArgs e)
        {
            // Setting Checked in code does not raise Click, so this restored value is not saved
            // again and takes effect at the first BuscarDocumento.
            chkbMisDoc.Checked = Properties.Settings.Default.documento;
            mensaje = "";

            metodosM = new ClsMetodosMarketing();
            bool clientesInactivos = await metodosM.SELECT_ClientesInactivos();
            ClientesInactivos = clientesInactivos;

            // The four type checks are independent; only the matching ones run, so an unknown type
            // keeps the designer's column layout and an empty loading message.
            if (tipoDocumento.Equals("Facturas Venta"))
            {
                col21a.Visible = true;
                col11a.HeaderText = "Cantidad";
                mensaje = "  Capturando lista de facturas...";
                lblDocumentos.Text = "FACTURAS PENDIENTES";
                ChkbVisResumida.Visible = true;
                ChkbSoloCSaldo.Visible = true;
                dgvDocumentos.Columns["ColFVencimiento"].Visible = true;

                LblTotalPend.Visible = true;
            }
            // Quotes, orders and remittances share the stock-related columns and checkboxes; the
            // three blocks after this one only set their label and header text.
            if (tipoDocumento.Equals("Cotizaciones") || tipoDocumento.Equals("Pedidos") || tipoDocumento.Equals("Remisiones"))
            {
                col22a.Visible = true;
                cPendiente.Visible = false;
                ChkbVisResumida.Visible = true;
                ChkbSSurtir.Visible = true;
                dgvDocumentos.Columns["ColEntrega"].Visible = true;
            }
            if (tipoDocumento.Equals("Cotizaciones"))
            {
                col11a.HeaderText = "Cantidad";
                mensaje = "  Capturando lista de cotizaciones...";
                lblDocumentos.Text = "COTIZACIONES";
                chkbSurtido.Visible = true;
            }
            if (tipoDocumento.Equals("Pedidos"))
            {
                col11a.HeaderText = "Cantidad";
                mensaje = "  Capturando lista de pedidos...";
                lblDocumentos.Text = "PEDIDOS";
                chkbSurtido.Visible = true;
            }
            if (tipoDocumento.Equals("Remisiones"))
            {
                col11a.HeaderText = "Cantidad";
                mensaje = "  Capturando lista de remisiones...";
                lblDocumentos.Text = "REMISIONES";
                chkbSurtido.Visible = true;
            }
            #region Filtro 3 meses
            int numItems = await metodosM.SELECT_FiltroMesesDocs();
            FiltroMesesDocs = numItems;
            // A stored value of 0 or below, for example -2, falls back to 3 months.
            if (FiltroMesesDocs < 1) FiltroMesesDocs = 3;
            // This raises dtpInicio_ValueChanged, but dtDocumentos has no rows yet, so no filter
            // is applied.
            dtpInicio.Value = DateTime.Now.AddMonths(-FiltroMesesDocs);
            #endregion
            // The designer leaves these flags off for m_oWorkerA and m_oWorkerSDK; ReportProgress
            // throws unless WorkerReportsProgress is true, so they must be set before the workers
            // start.
            m_oWorkerA.WorkerReportsProgress = true;
            m_oWorkerA.WorkerSupportsCancellation = true;
            m_oWorkerSDK.WorkerReportsProgress = true;
            m_oWorkerSDK.WorkerSupportsCancellation = true;
            m_oWorkerA.RunWorkerAsync();
            
        }
#region DATOS
        /// <summary>
        /// Runs on the worker thread: it reads the table there and marshals only the grid binding
        /// to the UI thread, since controls may be touched only from the thread that created them.
        /// </summary>
        void CargarDocumentos()
        {
            try
            {
                metodosM = new ClsMetodosMarketing();
                // A false return signals success here; on true, metodosM.mensaje carries the
                // reason shown to the user.
                if (!metodosM.SELECT_AllDocumentos(IDClienteC, tipoDocumento, visualizarSDA, IDAgenteB, ClientesInactivos, ""))
                {
                    dtDocumentos = metodosM.dtDoc;
                    dgvDocumentos.Invoke((MethodInvoker)(() =>
                    {
                        dgvDocumentos.DataSource = dtDocumentos;
                    }));
                }
                else
                {
                    MessageBox.Show("No se pudo capturar la lista de Documentos." + metodosM.mensaje, DatosGlobales.tituloAviso, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("No se pudo cargar la lista de Documentos." + e.Message, DatosGlobales.tituloAviso, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
#endregion
        #region FILTROS DE FECHA 
        private void dtpInicio_ValueChanged(object sender, EventArgs e)
        {
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                BuscarDocumento();
            }
        }

        private void dtpFin_ValueChanged(object sender, EventArgs e)
        {
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                BuscarDocumento();
            }
        }
        #endregion
        private void txtOtraBusqueda_TextChanged(object sender, EventArgs e)
        {
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                BuscarDocumento();
            }

            if (tipoDocumento.Equals("Facturas Venta"))
            {
                Properties.Settings.Default.busquedaFactura = txtOtraBusqueda.Text;
            }
            if (tipoDocumento.Equals("Remisiones"))
            {
                Properties.Settings.Default.busquedaRemision = txtOtraBusqueda.Text;
            }
            if (tipoDocumento.Equals("Pedidos"))
            {
                Properties.Settings.Default.busquedaPedido = txtOtraBusqueda.Text;
            }
            if (tipoDocumento.Equals("Cotizaciones"))
            {
                Properties.Settings.Default.busquedaCotizacion = txtOtraBusqueda.Text;
            }
            Properties.Settings.Default.Save();
        }

        private void BuscarDocumento()
        {
            try
            {
                busqueda = "";
                // A non-numeric IDClienteC makes this throw, and the empty catch below then leaves
                // the previous RowFilter in place.
                if (Convert.ToInt32(IDClienteC) > 0)
                {
                    busqueda += "(IDCliente = '" + IDClienteC + "')";
                }
                // Texts shorter than 4 characters after trimming, such as "AB", add no clause, so
                // typing the first letters does not narrow the list.
                if (txtOtraBusqueda.Text.Trim().Length >= 4)
                {
                    busqueda += busqueda != "" ? "AND (IDCliente LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "CodigoCliente LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "RazonSocial LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Serie LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Documento LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Observaciones LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Moneda LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Fecha LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' )" : 
                                            "(IDCliente LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "CodigoCliente LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "RazonSocial LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Serie LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Documento LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Observaciones LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Moneda LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' OR " +
                                            "Fecha LIKE '%" + txtOtraBusqueda.Text.Trim() + "%' )";
                }
                // Either the user's range applies, or a lower bound of FiltroMesesDocs months
                // back. For example, client "15", search "ACME", date box off, 3 months and
                // Agendado off give "(IDCliente = '15')AND (IDCliente LIKE '%ACME%' OR ...)AND
                // (Fecha >= <short date 3 months ago>)AND (IDAgenda = 0)".
                if (chkbFecha.CheckState == CheckState.Checked)
                {
                    busqueda += busqueda != "" ? "AND (Fecha >= '" + dtpInicio.Value.ToShortDateString() + "' AND Fecha <= '" + dtpFin.Value.ToShortDateString() + "')" : "(Fecha >= '" + dtpInicio.Value.ToShortDateString() + "' AND Fecha <= '" + dtpFin.Value.ToShortDateString() + "')";
                }
                else
                {
                    busqueda += busqueda != "" ? "AND (Fecha >= '" + DateTime.Now.AddMonths(-FiltroMesesDocs).ToShortDateString() + "')" : "(Fecha >= '" + DateTime.Now.AddMonths(-FiltroMesesDocs).ToShortDateString() + "')";
                }
                if (chkbMisDoc.CheckState == CheckState.Checked)
                {
                    busqueda += busqueda != "" ? "AND IDAgente = " + IDAgenteB : "IDAgente = " + IDAgenteB;
                }
                // The two Agendado checks split the rows into scheduled (IDAgenda other than 0)
                // and unscheduled (IDAgenda 0); in the indeterminate state neither clause is
                // added.
                if (chkbAgendado.CheckState == CheckState.Checked)
                {
                   busqueda += busqueda != "" ? "AND (IDAgenda != 0)" : "(IDAgenda != 0)";

                }
                if (chkbAgendado.CheckState == CheckState.Unchecked)
                {
                   busqueda += busqueda != "" ? "AND (IDAgenda = 0)": "(IDAgenda = 0)";
                }
                // This replaces the whole RowFilter and appends the Pendiente clause of whichever of
                // ChkbSoloCSaldo, ChkbSSurtir or chkbSurtido is checked. Those handlers append to
                // busqueda, so busqueda must keep holding the filter without that clause.
                string filtroPendiente = busqueda;
                if (ChkbSoloCSaldo.Checked || ChkbSSurtir.Checked)
                    filtroPendiente = (busqueda != "" ? busqueda + " and " : "") + "Pendiente > 0";
                else if (chkbSurtido.Checked)
                    filtroPendiente = (busqueda != "" ? busqueda + " and " : "") + "Pendiente = 0";
                dtDocumentos.DefaultView.RowFilter = filtroPendiente;
            }
            catch (Exception)
            {
            }
        }
        #region CHECKBOX
        /// <summary>
        /// The three value changes each refilter through their own handlers.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            chkbFecha.CheckState = CheckState.Unchecked;
            dtpInicio.Value = DateTime.Now.AddMonths(-FiltroMesesDocs);
            dtpFin.Value = DateTime.Now;
            txtOtraBusqueda.Text = "";
        }
        #endregion
        #region WORKER BACKGROUND
        /// <summary>
        /// Reports 1 before and 100 after the load, so the UI thread opens and closes the progress
        /// dialog around the work.
        /// </summary>
        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {
            m_oWorkerA.ReportProgress(1);
            CargarDocumentos();
            m_oWorkerA.ReportProgress(100);
        }

        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = mensaje;
                // ShowDialog blocks this handler but runs a nested message loop, so the later
                // report of 100 is still delivered and closes the dialog.
                ventaPA.ShowDialog();
            }
            else if(e.ProgressPercentage==100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            txtOtraBusqueda.Focus();
            // Applies the default filter first; the restored search text below refilters again
            // through txtOtraBusqueda_TextChanged.
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                BuscarDocumento();
            }
            //SELECCIONAR BUSQUEDA ANTERIOR
            if (tipoDocumento.Equals("Facturas Venta"))
            {
                if(Properties.Settings.Default.busquedaFactura.Trim().Length>0)
                {
                    txtOtraBusqueda.Text = Properties.Settings.Default.busquedaFactura;
                }
            }
            if (tipoDocumento.Equals("Remisiones"))
            {
                if (Properties.Settings.Default.busquedaRemision.Trim().Length > 0)
                {
                    txtOtraBusqueda.Text = Properties.Settings.Default.busquedaRemision;
                }
            }
            if (tipoDocumento.Equals("Pedidos"))
            {
                if (Properties.Settings.Default.busquedaPedido.Trim().Length > 0)
                {
                    txtOtraBusqueda.Text = Properties.Settings.Default.busquedaPedido;
                }
            }
            if (tipoDocumento.Equals("Cotizaciones"))
            {
                if (Properties.Settings.Default.busquedaCotizacion.Trim().Length > 0)
                {
                    txtOtraBusqueda.Text = Properties.Settings.Default.busquedaCotizacion;
                }
            }

            // Restoring these fires their CheckedChanged handlers, which save the setting again
            // and apply Pendiente filters. Order matters: if SinSurtir and Surtido were both saved
            // true, chkbSurtido comes later, unchecks ChkbSSurtir, and "Pendiente = 0" wins.
            // chkbAgendado comes last of all; if its value changes, BuscarDocumento reapplies the
            // Pendiente clause of the checked box.
            ChkbSSurtir.Checked = Properties.Settings.Default.SinSurtir;
            ChkbVisResumida.Checked = Properties.Settings.Default.VistaResumida;
            ChkbSoloCSaldo.Checked = Properties.Settings.Default.SoloConSaldo;
            chkbSurtido.Checked = Properties.Settings.Default.Surtido;
            chkbAgendado.Checked = Properties.Settings.Default.Agendado;
        }
        #endregion
        /// <summary>
        /// Only enables the pickers; the date clause changes when the next BuscarDocumento runs.
        /// </summary>
        private void chkbFecha_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbFecha.CheckState == CheckState.Checked)
            {
                dtpInicio.Enabled = true;
                dtpFin.Enabled = true;
            }
            else
            {
                dtpInicio.Enabled = false;
                dtpFin.Enabled = false;
            }
        }

        private void chkbMisDoc_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// For a checkbox, Click arrives after the check state has already toggled, so this
        /// refilters and saves the new state.
        /// </summary>
        private void chkbMisDoc_Click(object sender, EventArgs e)
        {
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                BuscarDocumento();
            }
            if (chkbMisDoc.CheckState == CheckState.Checked)
            {
                Properties.Settings.Default.documento = true;
            }
            else
            {
                Properties.Settings.Default.documento = false;
            }
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Runs the send on the UI thread, one step after another: generate the PDFs, then let the
        /// user pick recipients and show the outcome.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Rejects only an empty or blank id; any other value, including zero, proceeds.
            if (IDClienteC.Trim().Length > 0)
            {
                lblMensajeProceso.Text = "Enviando documentos , espere un momento por favor...";
                plMensajeP.Visible = true;
                EnviarCotizacion();
                TerminarProcesoEnvio();
                plMensajeP.Visible = false;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un cliente", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void TerminarProcesoEnvio()
        {
            try
            {
                // Fields left empty by EnviarCotizacion mean the PDFs were generated; any error it
                // stored is shown directly, without opening the e-mail form.
                if (tituloProcesoError.Trim().Length == 0 && mensajeProcesoError.Trim().Length == 0)
                {
                    if (documentosEnviar.Count > 0)
                    {
                        FrmSeleccionarCorreos correos = new FrmSeleccionarCorreos(correoCliente1, correoCliente2, correoCliente3, documentosEnviar,tipoDocumento);

                        DialogResult enviado = correos.ShowDialog();
                        // An error reported by the e-mail form takes precedence over its dialog
                        // result.
                        if (correos.mensajeError.Length > 0)
                        {
                            tituloProcesoError = "Aviso";
                            mensajeProcesoError = "Documentos procesados con error" + correos.mensajeError;
                        }
                        else if (enviado == DialogResult.OK)
                        {
                            tituloProcesoError = "Aviso";
                            mensajeProcesoError = "Documentos procesados con éxito";
                        }
                        else
                        {
                            tituloProcesoError = "Aviso";
                            mensajeProcesoError = "No se envió ningún correo";
                        }
                    }
                    else
                    {
                        tituloProcesoError = "Error";
                        mensajeProcesoError = "Verificar que haya un Documento seleccionado";
                    }
                    mensajeV = new FrmMensaje();
                    mensajeV.lblTitulo.Text = tituloProcesoError;
                    mensajeV.txtMensaje.Text = mensajeProcesoError; mensajeV.ShowDialog();
                }
                else
                {
                    mensajeV = new FrmMensaje();
                    mensajeV.lblTitulo.Text = tituloProcesoError;
                    mensajeV.txtMensaje.Text = mensajeProcesoError; mensajeV.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Leaves its result in documentosEnviar and the two outcome fields instead of returning
        /// it, and TerminarProcesoEnvio reads them afterwards.
        /// </summary>
        private void EnviarCotizacion()
        {
            documentosEnviar = new List<string>();
            tituloProcesoError = "";
            mensajeProcesoError = "";
            mensajeError = "";
            try
            {

                string codigoConcepto = "";
                string serie = "";
                string folio = "";
                double ffolio = 0;
                string formatoAmigable = "";
                string PDF = @"\\contpaq.example\compacw\"+ BDEmpresaCONTPAQi +@"\PDF";
                bool esEnviado = false;
                bool pdfGenerado = false;
                // Envio is the data column behind the grid's checkbox column col1a, so this
                // returns the rows the user ticked, including rows hidden by the current
                // RowFilter.
                DataRow[] dr = dtDocumentos.Select("Envio = true");
                if (dr.Length != 0)
                {
                    esEnviado = true;
                }

                if (esEnviado)
                {
                    // Opens the company once for all the rows, and it is closed below only if it
                    // was opened.
                    empresaAbiertaSDK = ConexionSDK();
                    if (empresaAbiertaSDK)
                    {
                        foreach (DataRow DR in dr)
                        {
                            esEnviado = false;
                            // These ordinals index the DataTable's columns as the query returns
                            // them, not the grid's column order.
                            codigoConcepto = DR[24].ToString();
                            serie = DR[8].ToString().Trim();
                            // Goes through double so that a folio stored as, for example, 1234.0
                            // turns into "1234" in the file name.
                            ffolio = Convert.ToDouble(DR[22]);
                            folio = ffolio.ToString();
                            formatoAmigable = DR[26].ToString().Trim();
                            pdfGenerado = GenerarPDF(codigoConcepto, serie, ffolio, formatoAmigable, SDKFunctionM);
                            if (pdfGenerado)
                            {
                                // Stored without extension, matching the names GenerarPDF clears
                                // before generating.
                                documentosEnviar.Add(PDF + @"\" + serie + folio.ToString());
                            }
                        }
                        // A single failed row marks the whole send as an error, so no e-mail is
                        // offered even for the PDFs that were generated.
                        if (mensajeError.Trim().Length > 0)
                        {
                            tituloProcesoError = "Error";
                            mensajeProcesoError = "Error al generar el archivo PDF: " + mensajeError;
                        }
                    }
                    if (empresaAbiertaSDK)
                    {
                        ClsSDK.fCierraEmpresa();
                        ClsSDK.fTerminaSDK();
                    }
                }
                else
                {
                    tituloProcesoError = "Documentos";
                    mensajeProcesoError = "Verificar que haya un Documento seleccionado";
                }
            }
            catch (Exception e)
            {
                tituloProcesoError = "Error";
                mensajeProcesoError = "Error al procesar el envio: " + e.Message;
            }
        }
        /// <summary>
        /// Runs the same generation as btnEnviar_Click on a worker thread, wrapped in the progress
        /// dialog; the completion handler then opens the e-mail form.
        /// </summary>
        private void m_oWorkerSDK_DoWork(object sender, DoWorkEventArgs e)
        {
            m_oWorkerSDK.ReportProgress(1);
            EnviarCotizacion();
            m_oWorkerSDK.ReportProgress(100);
        }

        private void m_oWorkerSDK_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "Enviando documento...";
                ventaPA.ShowDialog();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerSDK_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same outcome logic as TerminarProcesoEnvio, run on the UI thread once the worker
            // finishes.
            if (tituloProcesoError.Trim().Length == 0 && mensajeProcesoError.Trim().Length == 0)
            {
                if (documentosEnviar.Count > 0)
                {
                    FrmSeleccionarCorreos correos = new FrmSeleccionarCorreos(correoCliente1, correoCliente2, correoCliente3, documentosEnviar,tipoDocumento);

                    DialogResult enviado = correos.ShowDialog();
                    if (correos.mensajeError.Length > 0)
                    {
                        tituloProcesoError = "Aviso";
                        mensajeProcesoError = "Documentos procesados con error" + correos.mensajeError;
                    }
                    else if (enviado == DialogResult.OK)
                    {
                        tituloProcesoError = "Aviso";
                        mensajeProcesoError = "Documentos procesados con éxito";
                    }
                    else
                    {
                        tituloProcesoError = "Aviso";
                        mensajeProcesoError = "No se envió ningún correo";
                    }
                }
                else
                {
                    tituloProcesoError = "Error";
                    mensajeProcesoError = "Verificar que haya un Documento seleccionado";
                }
                mensajeV = new FrmMensaje();
                mensajeV.lblTitulo.Text = tituloProcesoError;
                mensajeV.txtMensaje.Text = mensajeProcesoError; mensajeV.ShowDialog();
            }
            else
            {
                mensajeV = new FrmMensaje();
                mensajeV.lblTitulo.Text = tituloProcesoError;
                mensajeV.txtMensaje.Text = mensajeProcesoError; mensajeV.ShowDialog();
            }
        }

        private void chkbSurtido_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the choice and refilters, so the grid switches between scheduled and unscheduled
        /// documents.
        /// </summary>
        private void chkbAgendado_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Agendado = chkbAgendado.Checked;
            Properties.Settings.Default.Save();
            BuscarDocumento();
        }

        private void dgvDocumentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header double-click, which is skipped.
                if (dgvDocumentos.Rows.Count > 0 && e.RowIndex > -1)
                {
                    // The document id, although held in a variable named codigoConcepto, is what
                    // FrmConsultarDocumento is built from.
                    string codigoConcepto = dgvDocumentos.Rows[e.RowIndex].Cells[col2a.Name].Value.ToString();
                    FrmConsultarDocumento FCD = new FrmConsultarDocumento(codigoConcepto);
                    FCD.txtConcepto.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col26a.Name].Value.ToString();
                    FCD.dtpFecha.Value = Convert.ToDateTime(dgvDocumentos.Rows[e.RowIndex].Cells[col7a.Name].Value);
                    FCD.txtSerie.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col9a.Name].Value.ToString();
                    FCD.txtFolio.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col23a.Name].Value.ToString();
                    FCD.txtCodigoCliente.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col4a.Name].Value.ToString();
                    FCD.txtRazonSocial.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col5a.Name].Value.ToString();
                    FCD.txtMoneda.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col12a.Name].Value.ToString();
                    // Convert.ToDecimal throws on a DBNull cell, and the catch below reports it.
                    // The format turns, for example, 1234.5 into "$ 1,234.50" with the current
                    // culture's separators.
                    FCD.txtTipoCambio.Text = Convert.ToDecimal(dgvDocumentos.Rows[e.RowIndex].Cells[col30.Name].Value).ToString("$ #,0.00");
                    FCD.txtReferencia.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col28a.Name].Value.ToString();
                    FCD.txtObservaciones.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col16a.Name].Value.ToString();
                    FCD.txtTotalProducto.Text = dgvDocumentos.Rows[e.RowIndex].Cells[col34.Name].Value.ToString();
                    FCD.txtSubtotal.Text = Convert.ToDecimal(dgvDocumentos.Rows[e.RowIndex].Cells[col31.Name].Value).ToString("$ #,0.00");
                    FCD.txtDescuento.Text = Convert.ToDecimal(dgvDocumentos.Rows[e.RowIndex].Cells[col32.Name].Value).ToString("$ #,0.00");
                    FCD.txtImpuesto.Text = Convert.ToDecimal(dgvDocumentos.Rows[e.RowIndex].Cells[col33.Name].Value).ToString("$ #,0.00");
                    FCD.txtTotal.Text = Convert.ToDecimal(dgvDocumentos.Rows[e.RowIndex].Cells[col10a.Name].Value).ToString("$ #,0.00");
                    // Every field is filled before the dialog opens, so one unreadable cell stops
                    // the whole detail view.
                    FCD.ShowDialog();
                }
            }
            catch (Exception es)
            {
                mensajeV = new FrmMensaje();
                mensajeV.lblTitulo.Text = "Error";
                mensajeV.txtMensaje.Text = "No se pudo consultar el documento. " + es.Message;
                mensajeV.ShowDialog();
            }
        }

        private void dgvDocumentos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The appointment menu is offered only while unscheduled documents are listed.
            if (chkbAgendado.CheckState == CheckState.Unchecked)
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
                        if (!row.Selected)
                        {
                            // Moves the current cell to the clicked one so the menu acts on the
                            // row under the cursor.
                            dgvDocumentos.CurrentCell = row.Cells[e.ColumnIndex];
                        }
                        Point clickPoint = dgvDocumentos.PointToClient(Cursor.Position);
                        folio = dgvDocumentos.Rows[e.RowIndex].Cells[col23a.Name].Value.ToString();
                        serie = dgvDocumentos.Rows[e.RowIndex].Cells[col9a.Name].Value.ToString();
                        // Position 2 in the grid is col3a, bound to IDCliente.
                        IDClienteCita= dgvDocumentos.Rows[e.RowIndex].Cells[2].Value.ToString();
                        cmsCita.Show(dgvDocumentos, clickPoint);
                    }
                }
            }
        }

        private void tsmiNuevaCita_Click(object sender, EventArgs e)
        {
            // Today's date goes in as yyyy-MM-dd together with the serie, folio and client id
            // stored at the right-click.
            Calendario.FrmNuevaAgenda nuevaTarea = new Calendario.FrmNuevaAgenda(DateTime.Now.ToString("yyyy-MM-dd"), IDUsuarioC.ToString(), Convert.ToInt32(IDClienteCita), "", "", serie, folio, idareaCA, tipoDocumento);
            nuevaTarea.dtpFecha.Enabled = true;
            nuevaTarea.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            nuevaTarea.Dispose();
        }

        #region SISTEMA SDK
        /// <summary>
        /// Returns true only when the SDK calls succeed, and appends SDK messages to mensajeError
        /// otherwise; like the other wrappers here, CrearDocumentos signals success by returning
        /// false.
        /// </summary>
        private bool GenerarPDF(string codigoConcepto, string serie, double folio, string formatoAmigable, ClsSDKFunctionMarketing SDKFunctionM)
        {            
            bool salida = false;
            try
            {
                string PDF = @"\\contpaq.example\compacw\" + BDEmpresaCONTPAQi +  @"\PDF";
                // Old .pdf and .xml files with the same serie and folio are removed first, so a
                // file left from an earlier run is not sent in place of a new one.
                if (System.IO.File.Exists(PDF + @"\" + serie + folio.ToString() + ".pdf"))
                {
                    System.IO.File.Delete(PDF + @"\" + serie + folio.ToString() + ".pdf");
                }
                if (System.IO.File.Exists(PDF + @"\" + serie + folio.ToString() + ".xml"))
                {
                    System.IO.File.Delete(PDF + @"\" + serie + folio.ToString() + ".xml");
                }
                // Invoices need two successful calls, with 0 and then with 1, and a failure of
                // either stops at its message; the other types need only the call with 1.
                if (tipoDocumento.Equals("Facturas Venta"))
                {
                    if (!SDKFunctionM.CrearDocumentos(codigoConcepto, serie, folio, 0, formatoAmigable))
                    {
                        if (SDKFunctionM.CrearDocumentos(codigoConcepto, serie, folio, 1, formatoAmigable))
                        {
                            mensajeError = mensajeError + SDKFunctionM.mensaje;
                        }
                        else
                        { 
                            salida = true;
                        }
                    }
                    else
                    {
                        mensajeError = mensajeError + SDKFunctionM.mensaje;
                    }
                }
                else
                {
                    if (!SDKFunctionM.CrearDocumentos(codigoConcepto, serie, folio, 1, formatoAmigable))
                    {
                        salida = true;
                    }
                    else
                    {
                        mensajeError = mensajeError + SDKFunctionM.mensaje;
                    }
                }
            }
            catch (Exception EX)
            {
                // An exception here writes directly to the outcome fields and returns false, so
                // EnviarCotizacion skips the row.
                tituloProcesoError = "Error";
                mensajeProcesoError = "Error al procesar el documento: " + EX.Message;
            }
            return salida;
        }        
        /// <summary>
        /// Fills SDKFunctionM and returns true only when the directory was set and a company is
        /// open; each failure path stores its own title and message.
        /// </summary>
        private bool ConexionSDK()
        {
            bool salida = false;
            try
            {
                SDKFunctionM = new ClsSDKFunctionMarketing();
                // false means success here, by the same convention as the other SDK wrappers.
                if (!SDKFunctionM.setCurrentDirectory())
                {
                    if (SDKFunctionM.empresaAbierta)
                    {
                        salida = true;
                    }
                    else
                    {
                        tituloProcesoError = "Documentos";
                        mensajeProcesoError = "Verificar que empresa sea la indicada " + SDKFunctionM.sMensaje?.ToString();
                    }
                }
                else
                {
                    tituloProcesoError = "Error";
                    mensajeProcesoError = "Verificar datos de acceso de contpaq " + SDKFunctionM.sMensaje?.ToString();
                }
            }
            catch (Exception ex)
            {
                tituloProcesoError = "Error";
                mensajeProcesoError = "Error al desplegar ventana de Contpaqi: " + ex.Message;
            }
            return salida;
        }
        #endregion
        #region EXPORTAR EXCEL
        /// <summary>
        /// Runs on the Excel worker thread and reports its outcome only through the two shared
        /// fields; CreateExcel returns true on failure.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                tituloProcesoError = "";
                mensajeProcesoError = "";
                //CLASE DONDE SE ENCUENTRAN LOS METODOS DE EXCEL
                ClsMetodosExcel ms = new ClsMetodosExcel();
                if(ms.CreateExcel(dgvDocumentos, nombreEmpresa, tipoDocumento))
                {
                    tituloProcesoError = "Error";
                    mensajeProcesoError = "Error al exportar los datos: " + ms.mensaje;
                }
            }
            catch (Exception e)
            {
                tituloProcesoError = "Error";
                mensajeProcesoError = "Error al exportar los datos: " + e.Message;
            }
        }
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            m_oWorkerExcel.RunWorkerAsync();
        }

        /// <summary>
        /// Reports 1 before the export and 100 after it, as the other workers do.
        /// </summary>
        private void m_oWorkerExcel_DoWork(object sender, DoWorkEventArgs e)
        {
            m_oWorkerExcel.ReportProgress(1);
            ExportarExcel();
            m_oWorkerExcel.ReportProgress(100);
        }

        private void m_oWorkerExcel_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // At the report of 1 the fields still hold whatever the last operation left, because
            // ExportarExcel clears them only after that report; at 100 they hold the export's
            // outcome, shown before the progress dialog closes.
            if (tituloProcesoError.Trim().Length > 0 && mensajeProcesoError.Trim().Length > 0)
            {
                mensajeV = new FrmMensaje();
                mensajeV.lblTitulo.Text = tituloProcesoError;
                mensajeV.txtMensaje.Text = mensajeProcesoError; mensajeV.ShowDialog();
            }
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "Cargando datos al excel , espere un momento por favor...";
                ventaPA.ShowDialog();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerExcel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Starts the same export worker as btnExportarExcel_Click.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            m_oWorkerExcel.RunWorkerAsync();
        }

        private void FrmDocumentos_FormClosing(object sender, FormClosingEventArgs e)
        {
        
        }

        /// <summary>
        /// The choice is saved even before data is loaded, but the columns change only when rows
        /// exist; on restore after loading they do exist.
        /// </summary>
        private void ChkbVisResumida_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.VistaResumida = ChkbVisResumida.Checked;
            Properties.Settings.Default.Save();
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                if (ChkbVisResumida.Checked)
                    ColumnasVisiblesFacturas(false);
                else
                    ColumnasVisiblesFacturas(true);
            }
        }

        private void ChkbSoloCSaldo_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SoloConSaldo = ChkbSoloCSaldo.Checked;
            Properties.Settings.Default.Save();

            // For example, busqueda "(IDAgenda = 0)" gives "(IDAgenda = 0) and Pendiente > 0";
            // unchecking falls back to busqueda, which drops any Pendiente clause.
            string Filtro = !string.IsNullOrEmpty(busqueda) ? busqueda + " and " : "";
            if (dtDocumentos != null && dtDocumentos.Rows.Count > 0)
            {
                if (ChkbSoloCSaldo.Checked)
                    dtDocumentos.DefaultView.RowFilter = Filtro + "Pendiente > 0";
                else
                    dtDocumentos.DefaultView.RowFilter = busqueda;
            }
        }

        /// <summary>
        /// Shows or hides the same nine detail columns together, which is what separates the full
        /// view from the summary view.
        /// </summary>
        private void ColumnasVisiblesFacturas(bool B)
        {
            dgvDocumentos.Columns[col11a.Name].Visible = B;
            dgvDocumentos.Columns[col12a.Name].Visible = B;
            dgvDocumentos.Columns[col13a.Name].Visible = B;
            dgvDocumentos.Columns[col14a.Name].Visible = B;
            dgvDocumentos.Columns[col15a.Name].Visible = B;
            dgvDocumentos.Columns[col16a.Name].Visible = B;
            dgvDocumentos.Columns[col19a.Name].Visible = B;
            dgvDocumentos.Columns[col20a.Name].Visible = B;
            dgvDocumentos.Columns[col21a.Name].Visible = B;
        }

        private void ChkbSSurtir_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SinSurtir = ChkbSSurtir.Checked;
            Properties.Settings.Default.Save();
            // Checking unchecks chkbSurtido first, whose handler refilters through
            // BuscarDocumento; this line then sets "Pendiente > 0" on top of that. Unchecking
            // falls back to busqueda with no Pendiente clause.
            if (ChkbSSurtir.Checked)
            {
                chkbSurtido.Checked = false;
                string Filtro = !string.IsNullOrEmpty(busqueda) ? busqueda + " and " : "";
                 dtDocumentos.DefaultView.RowFilter = Filtro + "Pendiente > 0";
            }
            else 
                dtDocumentos.DefaultView.RowFilter = busqueda;
        }

        private void chkbSurtido_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Surtido = chkbSurtido.Checked;
            Properties.Settings.Default.Save();
            // Unchecking saves the setting and filters again through BuscarDocumento, which keeps
            // the Pendiente clause of a box still checked.
            if (chkbSurtido.Checked)
            {
                // Unchecking ChkbSSurtir runs its handler, which sets the filter back to busqueda
                // before "Pendiente = 0" is applied here.
                ChkbSSurtir.Checked = false;
                string Filtro = !string.IsNullOrEmpty(busqueda) ? busqueda + " and " : "";
                dtDocumentos.DefaultView.RowFilter = Filtro + "Pendiente = 0";
            }
            else
                BuscarDocumento();
        }

        /// <summary>
        /// Totals come from the table under the same RowFilter, not from the grid cells, so hidden
        /// columns still count. For example, CUnidades values 2, null and 5 give "Cantidad: "
        /// followed by 7 in the culture's currency format.
        /// </summary>
        private void dgvDocumentos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string Filtro = dtDocumentos.DefaultView.RowFilter;
            // count() counts only the filtered rows whose IDAgenteSM is not null.
            int Cant = (int)dtDocumentos.Compute("count(IDAgenteSM)", Filtro);
            LblTotalReg.Text = "N° Registros: " + Cant.ToString("n0");
            double Sumacantidad = dtDocumentos.Select(Filtro).Where(row => row["CUnidades"] != DBNull.Value)
                                                         .Sum(row => Convert.ToDouble(row["CUnidades"]));
            LblTotalCantidad.Text = "Cantidad: " + Sumacantidad.ToString("c");

            double Sumatotal = dtDocumentos.Select(Filtro).Where(row => row["Documento"] != DBNull.Value)
                                                         .Sum(row => Convert.ToDouble(row["Documento"]));
            LblTotal.Text = "Total: " + Sumatotal.ToString("c");

            // Only invoices show the pending total, matching the label made visible in
            // FrmCotizacion_Load.
            if (tipoDocumento.Equals("Facturas Venta"))
            {
                double SumaPendiente = dtDocumentos.Select(Filtro).Where(row => row["Pendiente"] != DBNull.Value)
                                                         .Sum(row => Convert.ToDouble(row["Pendiente"])); 
                LblTotalPend.Text = "Pendiente: " + SumaPendiente.ToString("c");
            }
        }
    }
}
