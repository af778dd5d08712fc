/*
 * Main menu window that holds the logged-in session: the constructor stores the permission table,
 * user ID, user row, company database name and window text, and Load creates the marketing helper,
 * sets up the background worker, runs the user, work-area and permission loading steps in that
 * order, and only then starts the worker. The top-bar tiles each toggle one submenu panel and make
 * it the only one shown. Catalog, configuration, utility and help tiles open modal dialogs.
 * Document tiles record the current view in `boton` and pass a view tag to AddFormEnPanelPrueba.
 * `boton` is then read by the catalog and user-configuration handlers to pick a panel or reload
 * the calendar view. Closing the form clears the saved search texts.
 */
using MySql.Data.MySqlClient;
using TableDependency.SqlClient;
using SISTEMA_DE_VENTAS.Ayuda;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Logistica;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Soporte;
using SISTEMA_DE_VENTAS.Utilerias;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmMenuPrincipal : MetroFramework.Forms.MetroForm
    {
        #region objetos
        /// <summary>
        /// Each dialog handler below builds a new instance into its field before showing it, so a
        /// field holds the last dialog opened from that tile, not one reused window.
        /// </summary>
        FrmClientes ventanaC;
        FrmContratos ventanaCon;
        FrmClasificaciones ventanaClas;
        FrmClasifCita ventanaCC;
        FrmEstatusCitas ventanaEC;
        FrmFacturacion ventanaF;
        FrmMarketing ventanaMK;
        FrmLiberacion ventanaL;
        FrmBitacora ventanaB;
        FrmConfigAcceso ventanaCA;
        FrmConfigUsuario ventanaCU;
        FrmConfigFacturacion ventanaCF;
        FrmLicencia ventanaLicencia;
        FrmConfigOtras ventanaCO;
        FrmAcercaDe ventanaAD;
        ClsMetodos metodos;
        ClsMetodosMarketing metodosM;
        FrmProcesarA ventaPA;
        FrmCalendarioAgenda calendario;
        /// <summary>
        /// Delegate fields typed by nested delegate types of other forms; none of them is assigned
        /// or invoked in the handlers shown here.
        /// </summary>
        FrmDocumentos.DelegateMethod delegadoA;
        FrmTeamViewer.DelegateMethodTV delegadoB;
        FrmContratoCotizacion.DelegateMethodConCoti delegadoC;
        FrmCalendarioAgenda.DelegateMethodCalendario delegadoCalendario;
        FrmHistorialCitas.DelegateMethodCita delegadoHistorialCita;
        FrmClienteMarketing.DelegateMethodCliente delegadoClienteMarketing;
        FrmRecepcion.DelegateMethodRecepcion delegadoRecepcion;

        #endregion

        #region DataTables
        /// <summary>
        /// Takes the user table passed to the constructor; the new DataTable here only stands until
        /// then.
        /// </summary>
        DataTable dtUsuarioBuscar = new DataTable();
        DataTable dtClientes = new DataTable(), dtContactos = new DataTable();
        #endregion

        /// <summary>
        /// Public static, so this value is shared by every instance of the menu and reachable from
        /// other classes without a reference to the form.
        /// </summary>
        public static int n;
        public static bool intimewindowIsOpen;
        bool mostrarCalendario = false;
        int IDClienteCalendario = 0;
        /// <summary>
        /// Permission table from the constructor, kept for the procesarPermisos step run in Load.
        /// </summary>
        DataTable dtPermisosMP = new DataTable();
        /// <summary>
        /// The logged-in user's ID as text; it is passed to FrmMarketing and FrmConfigUsuario.
        /// </summary>
        string IDUsuario = "0";
        string IDCliente = "0";
        string codigoCliente = "";
        /// <summary>
        /// Tag of the document view chosen last: "BtnFac" after Facturas, "BtnPedidos" after
        /// Pedidos. "BtnOpenCalendarioAgenda" is compared against in the catalog and
        /// user-configuration handlers to pick CRM behaviour.
        /// </summary>
        string boton = "";
        string busqueda = "";
        string codigoAgente = "";
        string codigoAlmacen = "";
        string BDEmpresaCONTPAQi = "";
        string correoCliente1 = "";
        string correoCliente2 = "";
        string correoCliente3 = "";
        string IDEmpleadoPaginaServicio = "";
        public bool estatusSistema = false;
        int IDAreaMP = 0;
        /// <summary>
        /// Seventeen client slots; LimpiarDatosCliente resets slots 0 and 15 to "0" and every other
        /// slot to an empty string.
        /// </summary>
        string[] datosCliente = new string[17];
        int minutosCalendario = 0;
        string IDAgenteComercial = "";
        string agenteTeamViewer = "";
        string nombreEmpresa = "";
        string nombreAsesor = "";
        bool visualizarSoloDocumentosAgente = false;
        bool visualizarSoloClientesAgente = false;
        bool ClientesInactivos = false;
        /// <summary>
        /// Set from the user row's us_CRMAdmin column in the constructor, refreshed after the
        /// user-configuration dialog closes, and passed to FrmConfigUsuario and FrmConfigOtras.
        /// </summary>
        bool AdminCRM = false;

        #region Controles
        /// <summary>
        /// Container for designer-created components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        MetroFramework.Controls.MetroPanel plBarraPrincipal;
        MetroFramework.Controls.MetroTile btnAyuda;
        MetroFramework.Controls.MetroTile btnConfig;
        MetroFramework.Controls.MetroTile btnCatalogos;
        MetroFramework.Controls.MetroPanel plContenedorCatalogos;
        MetroFramework.Controls.MetroTile btnContratos;
        MetroFramework.Controls.MetroTile btnClientes;
        MetroFramework.Controls.MetroPanel plContenedorConfig;
        MetroFramework.Controls.MetroTile btnConfigFacturacion;
        MetroFramework.Controls.MetroTile btnConfigUsuarios;
        MetroFramework.Controls.MetroTile btnConfigAcceso;
        MetroFramework.Controls.MetroPanel plContenedorAyuda;
        MetroFramework.Controls.MetroTile btnManual;
        MetroFramework.Controls.MetroTile btnAcercaDe;
        MetroFramework.Controls.MetroTile btnConfigLicencia;
        Label lblTitulo;
        MetroFramework.Controls.MetroTile btnClasificacion;
        MetroFramework.Controls.MetroTile btnLogistica;
        MetroFramework.Controls.MetroPanel plContenedorLogistica;
        MetroFramework.Controls.MetroTile btnMarketing;
        MetroFramework.Controls.MetroTile btnFacturacion;
        MetroFramework.Controls.MetroPanel plContenedorUtil;
        MetroFramework.Controls.MetroTile btnLiberacion;
        MetroFramework.Controls.MetroTile btnUtilerias;
        MetroFramework.Controls.MetroTile btnBitacora;
        MetroFramework.Controls.MetroTile btnConfigEnvioCorreo;
        ToolTip ttMensaje;
        MetroFramework.Controls.MetroTile btnHideUnhideBarra;
        /// <summary>
        /// Worker started at the end of Load once it reports progress and accepts cancellation.
        /// </summary>
        BackgroundWorker m_oWorkerA;
        MetroFramework.Controls.MetroTile btnUsuario;
        Label lblMensaje;
        Panel plCalendario;
        MetroFramework.Controls.MetroTile btnConfigOtras;
        MetroFramework.Controls.MetroTile btnEstatusCita;
        MetroFramework.Controls.MetroTile btnClasificacionCita;
        MetroFramework.Controls.MetroTile btnCerrarSesion;
        Panel plBodyMP;
        MetroFramework.Controls.MetroButton btnMinimizar;
        MetroFramework.Controls.MetroButton btnMaxMin;
        MetroFramework.Controls.MetroButton btnCerrar;
        Label lblTituloVentana;
        MetroFramework.Controls.MetroTile btnSistemas;
        MetroFramework.Controls.MetroTile btnTipoServicios;
        MetroFramework.Controls.MetroPanel plBody;
        DataGridView dgvClientes;
        Panel plContenedorBotones;
        MetroFramework.Controls.MetroPanel plSoporte;
        MetroFramework.Controls.MetroTile btnSoporte;
        MetroFramework.Controls.MetroPanel plRecepcion;
        MetroFramework.Controls.MetroTile btnRecepción;
        MetroFramework.Controls.MetroPanel plClientesM;
        MetroFramework.Controls.MetroTile btnClientesM;
        MetroFramework.Controls.MetroPanel plCitas;
        MetroFramework.Controls.MetroTile btnHistorialCitas;
        MetroFramework.Controls.MetroPanel plContratos;
        MetroFramework.Controls.MetroTile btnContratosCotizacion;
        MetroFramework.Controls.MetroPanel plTeamViewer;
        MetroFramework.Controls.MetroTile btnTeamViewer;
        MetroFramework.Controls.MetroPanel plRemisiones;
        MetroFramework.Controls.MetroTile btnRemisiones;
        MetroFramework.Controls.MetroPanel plCotizaciones;
        MetroFramework.Controls.MetroTile btnCotizaciones;
        MetroFramework.Controls.MetroPanel plPedidos;
        MetroFramework.Controls.MetroTile btnPedidos;
        MetroFramework.Controls.MetroPanel plFacturas;
        MetroFramework.Controls.MetroTile btnFacturas;
        Label lblCliente;
        public TextBox txtBuscar;
        PictureBox pnCliente;
        MetroFramework.Controls.MetroButton btnCalendario;
        MetroFramework.Controls.MetroButton btnActualizarClientes;
        MetroFramework.Controls.MetroButton btnLimpiar;
        Panel plContainer;
        DataGridViewTextBoxColumn col1;
        DataGridViewTextBoxColumn col2;
        DataGridViewTextBoxColumn col3;
        DataGridViewTextBoxColumn col4;
        DataGridViewTextBoxColumn col5;
        DataGridViewTextBoxColumn col6;
        DataGridViewTextBoxColumn col7;
        DataGridViewTextBoxColumn col8;
        DataGridViewTextBoxColumn col9;
        DataGridViewTextBoxColumn col10;
        DataGridViewTextBoxColumn col11;
        DataGridViewTextBoxColumn col12;
        DataGridViewTextBoxColumn col13;
        DataGridViewTextBoxColumn col14;
        DataGridViewTextBoxColumn col15;
        DataGridViewTextBoxColumn col16;
        DataGridViewTextBoxColumn col17;
        DataGridViewTextBoxColumn col18;
        DataGridViewTextBoxColumn col19;
        DataGridViewTextBoxColumn col20;
        DataGridViewTextBoxColumn col21;
        DataGridViewTextBoxColumn col22;
        DataGridViewTextBoxColumn CESTATUS;
        Button button1;
        MetroFramework.Controls.MetroPanel PlContCatalogosCRM;
        MetroFramework.Controls.MetroTile BtnEtapas;
        MetroFramework.Controls.MetroTile BtnSeguimientos;
        MetroFramework.Controls.MetroTile BtnCamp;
        MetroFramework.Controls.MetroTile BtnActividades;
        MetroFramework.Controls.MetroTile BtnProbabilidad;
        MetroFramework.Controls.MetroTile FrmFuenteCliente;
        MetroFramework.Controls.MetroTile BtnAbrirCRM2;
        MetroFramework.Controls.MetroTile BtnAbrirCV;
        MetroFramework.Controls.MetroPanel PlCBtnCRM;
        MetroFramework.Controls.MetroPanel PlCBtnCV;
        MetroFramework.Controls.MetroPanel PlAbrirCalendario;
        MetroFramework.Controls.MetroTile BtnAbrirCalendarioCRM;
        #endregion

        /// <summary>
        /// Win32 entry point from user32 that releases the mouse capture held by a window in the
        /// current thread.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        /// <summary>
        /// Win32 SendMessage declared with plain int parameters and no return value, so any result
        /// the target window gives back is dropped.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// The control fields stay null until InitializeComponent builds them, so it must run
        /// before btnUtilerias and lblTituloVentana are touched. dtUsuario needs at least one row
        /// whose us_CRMAdmin value Convert.ToBoolean accepts. An empty table throws on Rows[0], and
        /// a DBNull value throws InvalidCastException, so construction fails.
        /// </summary>
        public FrmMenuPrincipal(DataTable dtPermisos, string IDU, DataTable dtUsuario, string BDEmpresa, string infoVentana, string nombreEmp, string nombreAsesorB)
        {
            InitializeComponent();
            dtPermisosMP = dtPermisos;
            IDUsuario = IDU;
            btnUtilerias.UseSelectable = false;
            dtUsuarioBuscar = dtUsuario;
            BDEmpresaCONTPAQi = BDEmpresa;
            lblTituloVentana.Text = infoVentana;
            nombreEmpresa = nombreEmp;
            nombreAsesor = nombreAsesorB;
            AdminCRM = Convert.ToBoolean(dtUsuario.Rows[0]["us_CRMAdmin"]);
        }

        #region Eventos
        /// <summary>
        /// Order matters: progress and cancellation support are switched on before RunWorkerAsync,
        /// because ReportProgress throws when progress reporting is off. The worker starts last,
        /// after user data, work-area minutes and permissions are loaded and the button selection
        /// cleared, so its work can use that state. RunWorkerAsync throws if the worker is already
        /// busy, which Load's single run avoids.
        /// </summary>
        private void FrmMenuPrincipal_Load(object sender, EventArgs e)
        {
            metodosM = new ClsMetodosMarketing();


            m_oWorkerA.WorkerReportsProgress = true;
            m_oWorkerA.WorkerSupportsCancellation = true;
            CargarInformacionUsuario();
            ObtenerMinutosAreaTrabajo();
            procesarPermisos();
            QuitarSeleccionBotones();
            m_oWorkerA.RunWorkerAsync();
        }

        /// <summary>
        /// Puts datosCliente back to its "no client" state: ID-like slots 0 and 15 become "0"
        /// rather than empty, so code parsing them as numbers still gets a value.
        /// </summary>
        private void LimpiarDatosCliente()
        {
            datosCliente[0] = "0";
            datosCliente[1] = "";
            datosCliente[2] = "";
            datosCliente[3] = "";
            datosCliente[4] = "";
            datosCliente[5] = "";
            datosCliente[6] = "";
            datosCliente[7] = "";
            datosCliente[8] = "";
            datosCliente[9] = "";
            datosCliente[10] = "";
            datosCliente[11] = "";
            datosCliente[12] = "";
            datosCliente[13] = "";
            datosCliente[14] = "";
            datosCliente[15] = "0";
            datosCliente[16] = "";
        }

        /// <summary>
        /// Blanks the four saved search texts and calls Save, which writes user settings to disk so
        /// the next session starts with empty searches. Without Save the blanking would last only
        /// while the process runs.
        /// </summary>
        private void FrmMenuPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            SISTEMA_DE_VENTAS.Properties.Settings.Default.busquedaFactura = "";
            SISTEMA_DE_VENTAS.Properties.Settings.Default.busquedaPedido = "";
            SISTEMA_DE_VENTAS.Properties.Settings.Default.busquedaCotizacion = "";
            SISTEMA_DE_VENTAS.Properties.Settings.Default.busquedaTeamV = "";
            SISTEMA_DE_VENTAS.Properties.Settings.Default.Save();
        }

        #region Cambio de Panel "Catalogos, Configuración, Ayuda"
        /// <summary>
        /// In the CRM calendar view (`boton` == "BtnOpenCalendarioAgenda") the tile shows the CRM
        /// catalog panel; any other value, including the initial empty string, shows the standard
        /// one.
        /// </summary>
        private void btnCatalogos_Click(object sender, EventArgs e)
        {
            if (boton != "BtnOpenCalendarioAgenda")
                CambiarPanelCatalogos(plContenedorCatalogos);
            else
                CambiarPanelCatalogos(PlContCatalogosCRM);
        }

        /// <summary>
        /// Toggle with one panel open at a time: from hidden, Logistics turns the selected blue (0,
        /// 96, 168), the other four top tiles turn the idle teal (0, 170, 167) and their panels
        /// hide. From visible, only this tile and panel are reset, and the others are left as they
        /// are.
        /// </summary>
        private void btnLogistica_Click(object sender, EventArgs e)
        {
            if (plContenedorLogistica.Visible == false)
            {
                btnCatalogos.BackColor = Color.FromArgb(0, 170, 167);
                btnLogistica.BackColor = Color.FromArgb(0, 96, 168);
                btnConfig.BackColor = Color.FromArgb(0, 170, 167);
                btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
                btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);

                plContenedorCatalogos.Visible = false;
                plContenedorLogistica.Visible = true;
                plContenedorConfig.Visible = false;
                plContenedorAyuda.Visible = false;
                plContenedorUtil.Visible = false;
            }
            else
            {
                if (plContenedorLogistica.Visible == true)
                {
                    btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
                    plContenedorLogistica.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same exclusive toggle as Logistics, applied to the configuration panel.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            if (plContenedorConfig.Visible == false)
            {
                btnCatalogos.BackColor = Color.FromArgb(0, 170, 167);
                btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
                btnConfig.BackColor = Color.FromArgb(0, 96, 168);
                btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
                btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);

                plContenedorCatalogos.Visible = false;
                plContenedorLogistica.Visible = false;
                plContenedorConfig.Visible = true;
                plContenedorAyuda.Visible = false;
                plContenedorUtil.Visible = false;
            }
            else
            {
                if (plContenedorConfig.Visible == true)
                {
                    btnConfig.BackColor = Color.FromArgb(0, 170, 167);
                    plContenedorConfig.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same exclusive toggle as Logistics, applied to the help panel.
        /// </summary>
        private void btnAyuda_Click(object sender, EventArgs e)
        {
            if (plContenedorAyuda.Visible == false)
            {
                btnCatalogos.BackColor = Color.FromArgb(0, 170, 167);
                btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
                btnConfig.BackColor = Color.FromArgb(0, 170, 167);
                btnAyuda.BackColor = Color.FromArgb(0, 96, 168);
                btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);

                plContenedorCatalogos.Visible = false;
                plContenedorLogistica.Visible = false;
                plContenedorConfig.Visible = false;
                plContenedorAyuda.Visible = true;
                plContenedorUtil.Visible = false;
            }
            else
            {
                if (plContenedorAyuda.Visible == true)
                {
                    btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
                    plContenedorAyuda.Visible = false;
                }
            }
        }

        #endregion

        #region btnSotbreBarra

        /// <summary>
        /// Clicking the empty bar area clears the tile selection, letting the user dismiss an open
        /// submenu without picking an option.
        /// </summary>
        private void plBarraPrincipal_Click(object sender, EventArgs e)
        {
            LimpiarSeleccionBotones();
        }

        #endregion

        #region Catalogos

        /// <summary>
        /// ShowDialog blocks this handler until the dialog closes, so the menu cannot be used while
        /// a catalog window is open.
        /// </summary>
        private void btnClientes_Click(object sender, EventArgs e)
        {
            ventanaC = new FrmClientes();
            ventanaC.ShowDialog();
        }

        private void btnContratos_Click(object sender, EventArgs e)
        {
            ventanaCon = new FrmContratos();
            ventanaCon.ShowDialog();
        }

        private void btnClasificacion_Click(object sender, EventArgs e)
        {
            ventanaClas = new FrmClasificaciones();
            ventanaClas.ShowDialog();
        }

        #endregion

        #region Logistica

        private void btnFacturacion_Click(object sender, EventArgs e)
        {
            ventanaF = new FrmFacturacion();
            ventanaF.ShowDialog();
        }

        private void btnMarketing_Click(object sender, EventArgs e)
        {
            // The marketing dialog is the one Logistics window given the current user's ID.
            ventanaMK = new FrmMarketing(IDUsuario);
            ventanaMK.ShowDialog();
        }

        #endregion

        #region Configuracion

        private void btnConfigAcceso_Click(object sender, EventArgs e)
        {
            ventanaCA = new FrmConfigAcceso();
            ventanaCA.ShowDialog();
        }

        /// <summary>
        /// After the modal dialog closes the handler reads back CRMAdmin and CambioCRMA. If the
        /// user is no longer CRM admin, the flag changed, and the calendar view is current, the two
        /// CRM windows are closed by name (the OpenForms name lookup returns null when none is
        /// open, hence the checks) and the calendar view is rebuilt. Closing comes first so the
        /// rebuilt view does not sit beside windows opened with admin rights.
        /// </summary>
        private void btnConfigUsuarios_Click(object sender, EventArgs e)
        {
            ventanaCU = new FrmConfigUsuario(IDUsuario, AdminCRM);
            ventanaCU.ShowDialog();

            AdminCRM = ventanaCU.CRMAdmin;
            if (!AdminCRM && ventanaCU.CambioCRMA == true && boton == "BtnOpenCalendarioAgenda")
            {
                if (Application.OpenForms["FrmCatalogoCita"] != null)
                    Application.OpenForms["FrmCatalogoCita"].Close();

                if (Application.OpenForms["FrmManejoCitas"] != null)
                    Application.OpenForms["FrmManejoCitas"].Close();

                AddFormEnPanelPrueba("BtnOpenCalendarioAgenda");
            }
        }

        private void btnConfigFacturacion_Click(object sender, EventArgs e)
        {
            ventanaCF = new FrmConfigFacturacion();
            ventanaCF.ShowDialog();
        }

        /// <summary>
        /// Cancelling the license dialog ends the message loop on this thread through
        /// Application.ExitThread, which closes the menu. Any other result returns to the menu.
        /// </summary>
        private void btnLicencia_Click(object sender, EventArgs e)
        {
            ventanaLicencia = new FrmLicencia();
            if (ventanaLicencia.ShowDialog() == DialogResult.Cancel)
                Application.ExitThread();
        }

        /// <summary>
        /// Receives the current CRM-admin flag. Unlike the user dialog, nothing is read back
        /// afterwards, so AdminCRM keeps its value.
        /// </summary>
        private void btnConfigOtras_Click(object sender, EventArgs e)
        {
            ventanaCO = new FrmConfigOtras(AdminCRM);
            ventanaCO.ShowDialog();
        }

        #endregion

        #region Ayuda's

        private void btnAcercaDe_Click(object sender, EventArgs e)
        {
            ventanaAD = new FrmAcercaDe();
            ventanaAD.ShowDialog();
        }

        private void btnManual_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Utilerias

        /// <summary>
        /// Same exclusive toggle as the other top tiles. Here the utilities panel is shown before
        /// the others are hidden, which ends in the same state because all the changes run in one
        /// handler.
        /// </summary>
        private void btnUtilerias_Click(object sender, EventArgs e)
        {
            if (plContenedorUtil.Visible == false)
            {
                btnCatalogos.BackColor = Color.FromArgb(0, 170, 167);
                btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
                btnConfig.BackColor = Color.FromArgb(0, 170, 167);
                btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
                btnUtilerias.BackColor = Color.FromArgb(0, 96, 168);
                plContenedorUtil.Visible = true;
                
                plContenedorCatalogos.Visible = false;
                plContenedorLogistica.Visible = false;
                plContenedorConfig.Visible = false;
                plContenedorAyuda.Visible = false;
            }
            else
            {
                if (plContenedorUtil.Visible == true)
                {
                    btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);
                    plContenedorUtil.Visible = false;
                }
            }
        }

        private void btnLiberacion_Click(object sender, EventArgs e)
        {
            ventanaL = new FrmLiberacion();
            ventanaL.ShowDialog();
        }

        private void btnBitacora_Click(object sender, EventArgs e)
        {
            ventanaB = new FrmBitacora();
            ventanaB.ShowDialog();
        }

        /// <summary>
        /// Marks the invoice view as current ("BtnFac"), paints its tile selected and resets the
        /// ten other document tiles to idle, then loads the view with the tag "Facturas Venta". The
        /// `boton` value and the tag passed differ, so code comparing `boton` must use "BtnFac".
        /// </summary>
        private void btnFacturas_Click(object sender, EventArgs e)
        {
            boton = "BtnFac";
            btnFacturas.BackColor = Color.FromArgb(0, 96, 168);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);

            AddFormEnPanelPrueba("Facturas Venta");
        }

        /// <summary>
        /// Same pattern as Facturas: `boton` becomes "BtnPedidos", Pedidos is highlighted, the ten
        /// other document tiles reset, and the view loads with the tag "Pedidos".
        /// </summary>
        private void btnPedidos_Click(object sender, EventArgs e)
        {
            boton = "BtnPedidos";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 96, 168);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);

            AddFormEnPanelPrueba("Pedidos");
        }
        #endregion
        #endregion
    }
}
