/*
 * Checks program startup: the login form's validation and its failures with no server, then a main
 * menu built from hand-made permission and user tables, whose section buttons are pressed one by
 * one. Each test calls Ui.ConexionSinServidor first, and the strings Ui.Run returns are matched
 * against the messages and windows shown. The menu test installs Harmony prefixes that skip four
 * panel load methods and swaps the thread's synchronization context for one bound to the test
 * thread. It collects every mismatch in a list that is asserted empty only at the end, and its
 * finally block removes the patches and the handler and restores AutoInstall.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Login;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>El inicio del programa: el login y el menú principal con sus secciones.</summary>
    public class InicioTests
    {
        /// <summary>
        /// Builds the login form without showing it and fills in both credentials.
        /// </summary>
        static FrmLogin LoginCon(string usuario, string password)
        {
            var login = new FrmLogin();
            Ui.Campo<TextBox>(login, "txtUsuario").Text = usuario;
            Ui.Campo<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        [Fact]
        public void LoginRechazaCamposVaciosSinConsultar()
        {
            Ui.ConexionSinServidor();
            ClsMetodos metodos = null;
            var vistos = Ui.Run(() =>
            {
                var login = LoginCon("admin", "");
                // The handler is called directly with a null sender; the empty password must stop
                // it at the capture check.
                Ui.Invocar(login, "btnAceptar_Click", null, EventArgs.Empty);
                metodos = Ui.Campo<ClsMetodos>(login, "metodos");
            });
            string visto = Assert.Single(vistos);
            Assert.StartsWith("FrmMensaje", visto);
            Assert.Contains("Capture el usuario y la contraseña.", visto);
            Assert.Null(metodos.mensaje);   // ninguna consulta ni conexión
        }

        [Fact]
        public void LoginSinServidorMuestraElErrorDeConexion()
        {
            Ui.ConexionSinServidor();
            int empresas = -1;
            var vistos = Ui.Run(() =>
            {
                var login = new FrmLogin();
                // Showing the form and pumping messages runs Load, which tries to fill cmbEmpresa
                // and fails.
                login.Show();
                Application.DoEvents();
                empresas = Ui.Campo<ComboBox>(login, "cmbEmpresa").Items.Count;
            });
            string visto = Assert.Single(vistos);
            Assert.StartsWith("FrmMensaje", visto);
            Assert.Contains("No se pudieron cargar las empresas", visto);
            Assert.Equal(0, empresas);
        }

        [Fact]
        public void LoginSinLicenciaValidaMuestraLicenciaYNoAbreElMenu()
        {
            Ui.ConexionSinServidor();
            var vistos = Ui.Run(() =>
            {
                var login = LoginCon("admin", "admin");
                var dt = new DataTable();
                dt.Columns.Add("RutaEmpresa");
                dt.Columns.Add("NombreEmpresa");
                // Gives cmbEmpresa one company, EMPRESA, which displays by name and takes its path
                // as the value.
                dt.Rows.Add(@"C:\Compac\Empresas\adEMPRESA", "EMPRESA");
                var cmb = Ui.Campo<ComboBox>(login, "cmbEmpresa");
                cmb.DisplayMember = "NombreEmpresa";
                cmb.ValueMember = "RutaEmpresa";
                cmb.DataSource = dt;
                // Accepting then stops at the licence window: FrmLicencia appears and the main
                // menu never does.
                Ui.Invocar(login, "btnAceptar_Click", null, EventArgs.Empty);
            });
            Assert.Contains(vistos, v => v.StartsWith("FrmLicencia"));
            Assert.DoesNotContain(vistos, v => v.StartsWith("FrmMenuPrincipal"));
        }

        /// <summary>Como SELECT * FROM PermisosUsuarios: todo permitido.</summary>
        static DataTable Permisos()
        {
            // Two integer keys, then fourteen true flags, then the Marketing text; the row's
            // values follow the same column order.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("IDUsuario", typeof(int));
            string[] banderas = { "Clientes_Cat", "Contratos_Cat", "Clasificacion_Cat", "ClasificacionCitas_Cat", "EstatusCitas_Cat",
                "Facturacion_Log", "Marketing_Log", "LibCont_Util", "Bitacora_Util", "Acceso_Config", "Usuarios_Config",
                "Facturacion_Config", "Licencia_Config", "OtrasConfig_Config" };
            foreach (string b in banderas) dt.Columns.Add(b, typeof(bool));
            dt.Columns.Add("Marketing", typeof(string));
            var fila = new List<object> { 1, 1 };
            fila.AddRange(banderas.Select(b => (object)true));
            // Marketing is ten "1" fields joined by "|".
            fila.Add("1|1|1|1|1|1|1|1|1|1");
            dt.Rows.Add(fila.ToArray());
            return dt;
        }

        /// <summary>El usuario tal como el login lo arma (posiciones de CargarInformacionUsuario y us_CRMAdmin).</summary>
        internal static DataTable Usuario()
        {
            // Nine object columns plus us_CRMAdmin; the single row's ten values line up with them
            // by position, with us_CRMAdmin set to true.
            var dt = new DataTable();
            foreach (string c in new[] { "IDUsuario", "nombre", "IDAgente", "codigoAgente", "agenteTVComercial", "IDEmpleadoServicios", "nombreEmpleado", "codigoAlmacen", "IDArea" })
                dt.Columns.Add(c, typeof(object));
            dt.Columns.Add("us_CRMAdmin", typeof(bool));
            dt.Rows.Add(1, "Usuario Prueba", 1, "AG1", "", 1, "", "1", 1, true);
            return dt;
        }

        /// <summary>Bombea mensajes hasta que se cumple la condición; el tope es el de Ui.Run.</summary>
        internal static void Esperar(Func<bool> condicion)
        {
            // A condition that is already true returns at once, without pumping.
            while (!condicion())
            {
                Application.DoEvents();
                // The short sleep keeps the loop from spinning the CPU between pumps.
                Thread.Sleep(20);
            }
        }

        static void Pulsar(Control forma, string boton)
        {
            // Lanza Click del control, así se prueba también el enlace del diseñador.
            Ui.Invocar(Ui.Campo<Control>(forma, boton), "OnClick", EventArgs.Empty);
            // Pumping after the click lets the messages it posted be handled before the caller
            // inspects the form.
            Application.DoEvents();
        }

        /// <summary>
        /// Mono manda todo Post de WindowsFormsSynchronizationContext al primer hilo de interfaz del
        /// proceso; los eventos del BackgroundWorker del menú deben volver al hilo de esta prueba.
        /// </summary>
        sealed class ContextoDelHilo : SynchronizationContext
        {
            /// <summary>
            /// A hidden control whose handle belongs to the thread that builds the context, so the
            /// context must be constructed on the thread that should receive the callbacks.
            /// </summary>
            readonly Control control = new Control();
            public ContextoDelHilo() { control.CreateControl(); }
            /// <summary>
            /// Post queues the callback asynchronously with BeginInvoke; Send blocks with Invoke
            /// until the callback has run on that thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
            /// <summary>
            /// Returning this keeps every copy bound to the same control and thread.
            /// </summary>
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>
        /// As a Harmony prefix, returning false skips the patched method.
        /// </summary>
        static bool Omitir() => false;

        /// <summary>
        /// Las pantallas del panel cargan sus datos en un BackgroundWorker que, desde el hilo del
        /// worker, muestra un MessageBox si la consulta falla o pasa la tabla a un grid con Invoke
        /// (Mono crea ahí el handle de un grid oculto). Mono no admite dibujar desde dos hilos: la
        /// memoria se corrompe y el proceso puede caer. Esas cargas no son del menú; las pruebas que
        /// abren el menú las dejan fuera con esto.
        /// </summary>
        internal static Harmony SinCargasDelPanel(string id)
        {
            var h = new Harmony(id);
            foreach (var carga in new[] { (typeof(SISTEMA_DE_VENTAS.Marketing.FrmDocumentos), "CargarDocumentos"),
                (typeof(SISTEMA_DE_VENTAS.Marketing.FrmTeamViewer), "CargarTeamViewer"),
                (typeof(SISTEMA_DE_VENTAS.Marketing.FrmContratoCotizacion), "CargarContratos"),
                (typeof(SISTEMA_DE_VENTAS.Soporte.FrmRecepcion), "Cargar_Asesores") })
                h.Patch(AccessTools.Method(carga.Item1, carga.Item2), new HarmonyMethod(typeof(InicioTests), nameof(Omitir)));
            // The Harmony instance is returned so that the caller can undo the patches with
            // UnpatchAll.
            return h;
        }

        [Fact]
        public void MenuAbreLaPantallaDeCadaSeccion()
        {
            Ui.ConexionSinServidor();
            var abiertos = new List<string>();
            var errores = new List<string>();
            // Sin servidor varias formas fallan en su Load; eso no es del menú.
            ThreadExceptionEventHandler ignorar = (s, e) => { };
            var h = SinCargasDelPanel("tests.menu");
            try
            {
                Ui.Run(() =>
                {
                    Application.ThreadException += ignorar;
                    // The menu is built before AutoInstall is turned off and the context is set.
                    // ContextoDelHilo therefore replaces whatever context the construction
                    // installed, and with AutoInstall off, later controls leave it in place.
                    var menu = new FrmMenuPrincipal(Permisos(), "1", Usuario(), "adEMPRESA", "EMPRESA | Usuario Prueba", "EMPRESA", "Asesor");
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new ContextoDelHilo());
                    menu.Show();
                    var plContainer = Ui.Campo<Panel>(menu, "plContainer");
                    // Waits until the menu has shown its content panel.
                    Esperar(() => plContainer.Visible);
                    // Type name of the first form hosted in plContainer, or an empty string when
                    // the panel is empty.
                    string enPanel() => plContainer.Controls.Count > 0 ? plContainer.Controls[0].GetType().Name : "";
                    // Checks that the button leaves the expected form in the panel and, when tipo
                    // is given, that its tipoDocumento matches, as for the FrmDocumentos variants.
                    void Panel(string boton, string forma, string tipo = null)
                    {
                        // Lo que falle dentro de la forma abierta (sin servidor) no es del menú: cuenta la forma hospedada.
                        try { Pulsar(menu, boton); } catch (Exception) { }
                        if (enPanel() != forma) errores.Add(boton + " -> " + enPanel() + ", se esperaba " + forma);
                        else if (tipo != null && Ui.Campo<string>(plContainer.Controls[0], "tipoDocumento") != tipo) errores.Add(boton + ": tipo " + Ui.Campo<string>(plContainer.Controls[0], "tipoDocumento"));
                    }
                    void Modal(string boton, string forma)
                    {
                        // Only forms recorded after this click count, so a form opened by an
                        // earlier button cannot satisfy the check.
                        int n = abiertos.Count;
                        try { Pulsar(menu, boton); } catch (Exception) { }
                        if (!abiertos.Skip(n).Contains(forma)) errores.Add(boton + " -> [" + string.Join(",", abiertos.Skip(n)) + "], se esperaba " + forma);
                    }

                    // Sección de inicio (primer permiso: Facturas)
                    if (enPanel() != "FrmDocumentos") errores.Add("inicio -> " + enPanel());
                    Panel("btnPedidos", "FrmDocumentos", "Pedidos");
                    Panel("btnCotizaciones", "FrmDocumentos", "Cotizaciones");
                    Panel("btnRemisiones", "FrmDocumentos", "Remisiones");
                    Panel("btnTeamViewer", "FrmTeamViewer");
                    Panel("btnContratosCotizacion", "FrmContratoCotizacion");
                    Panel("btnHistorialCitas", "FrmHistorialCitas");
                    Panel("btnClientesM", "FrmClienteMarketing");
                    Panel("btnRecepción", "FrmRecepcion");
                    Panel("btnSoporte", "FrmSoporte");
                    // Facturas comes last, so FrmDocumentos is hosted again when a client is
                    // picked below.
                    Panel("btnFacturas", "FrmDocumentos", "Facturas Venta");

                    // Elegir un cliente de la búsqueda llega a la pantalla abierta
                    var dtClientes = Ui.Campo<DataTable>(menu, "dtClientes");
                    var grid = Ui.Campo<DataGridView>(menu, "dgvClientes");
                    // Gives dtClientes one column per grid DataPropertyName, then adds a row with
                    // "7" at ordinal 0, "Cliente Siete" at ordinal 2 and empty strings elsewhere.
                    foreach (DataGridViewColumn c in grid.Columns) dtClientes.Columns.Add(c.DataPropertyName);
                    dtClientes.Rows.Add(dtClientes.Columns.Cast<DataColumn>().Select(c => c.Ordinal == 0 ? "7" : c.Ordinal == 2 ? "Cliente Siete" : "").ToArray());
                    var txtBuscar = Ui.Campo<TextBox>(menu, "txtBuscar");
                    txtBuscar.Text = "Siete";
                    // Searching for "Siete" should leave that single row in the grid; otherwise
                    // the error records both counts and whether the grid is bound to dtClientes.
                    Ui.Invocar(menu, "txtBuscar_Click", txtBuscar, EventArgs.Empty);
                    Application.DoEvents();
                    if (grid.Rows.Count != 1) errores.Add("búsqueda: " + grid.Rows.Count + " renglones de " + dtClientes.DefaultView.Count + (grid.DataSource == dtClientes ? "" : ", grid sin dtClientes"));
                    else
                    {
                        // Pressing Enter on the row hands client 7 to the hosted FrmDocumentos,
                        // which is then read back from its IDClienteC.
                        Ui.Invocar(menu, "dgvClientes_KeyDown", grid, new KeyEventArgs(Keys.Enter));
                        if (Ui.Campo<string>(plContainer.Controls[0], "IDClienteC") != "7") errores.Add("el cliente no llegó a FrmDocumentos");
                    }

                    Modal("btnClientes", "FrmClientes");
                    Modal("btnContratos", "FrmContratos");
                    Modal("btnClasificacion", "FrmClasificaciones");
                    Modal("btnClasificacionCita", "FrmClasifCita");
                    Modal("btnEstatusCita", "FrmEstatusCitas");
                    Modal("btnFacturacion", "FrmFacturacion");
                    Modal("btnMarketing", "FrmMarketing");
                    Modal("btnLiberacion", "FrmLiberacion");
                    Modal("btnBitacora", "FrmBitacora");
                    Modal("btnConfigAcceso", "FrmConfigAcceso");
                    Modal("btnConfigUsuarios", "FrmConfigUsuario");
                    Modal("btnConfigFacturacion", "FrmConfigFacturacion");
                    Modal("btnConfigLicencia", "FrmLicencia");
                    Modal("btnConfigOtras", "FrmConfigOtras");
                    Modal("btnConfigEnvioCorreo", "FrmConfigCorreo");
                    Modal("btnAcercaDe", "FrmAcercaDe");
                    Modal("button1", "FrmGenSegV2");
                    Pulsar(menu, "metroButton1");
                    // FrmServicios is looked up among the open forms rather than in abiertos.
                    if (!Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FrmServicios")) errores.Add("metroButton1 no abrió FrmServicios");

                    // Vista CRM (administrador) y sus pantallas
                    Panel("BtnAbrirCRM2", "FrmAdministrador");
                    // In the CRM view, btnCatalogos shows the PlContCatalogosCRM panel, whose
                    // buttons are then checked as dialogs.
                    Pulsar(menu, "btnCatalogos");
                    if (!Ui.Campo<Control>(menu, "PlContCatalogosCRM").Visible) errores.Add("btnCatalogos en CRM no abrió PlContCatalogosCRM");
                    Modal("FrmFuenteCliente", "FrmFuenteCliente");
                    Modal("BtnProbabilidad", "FrmProbabilidad");
                    Modal("BtnActividades", "FrmActividades");
                    Modal("BtnCamp", "FrmCampanias");
                    Modal("BtnSeguimientos", "FrmSeguimiento");
                    Modal("BtnEtapas", "FrmEtapaVentas");
                    // Los botones de FrmAdministrador abren sus pantallas en el panel del menú
                    var admin = plContainer.Controls[0];
                    try { Pulsar(admin, "BtnDetalladoAgente"); } catch (Exception) { }
                    if (enPanel() != "FrmDetalladoAgente") errores.Add("BtnDetalladoAgente -> " + enPanel());
                    try { Pulsar(admin, "BtnAsignacionSeg"); } catch (Exception) { }
                    if (enPanel() != "FrmAsignacionSeg") errores.Add("BtnAsignacionSeg -> " + enPanel());
                    Panel("BtnAbrirCalendarioCRM", "FrmCalendarioAgenda");
                    // Pressing BtnAbrirCRM2 again brings FrmAdministrador back after the calendar
                    // replaced it.
                    Panel("BtnAbrirCRM2", "FrmAdministrador");
                    Panel("BtnAbrirCV", "FrmDocumentos", "Facturas Venta");
                }, f =>
                {
                    // Records the type name of each window passed to this lambda, for Modal to
                    // inspect.
                    abiertos.Add(f.GetType().Name);
                    // Cancelar la licencia cierra el hilo (btnLicencia_Click): se acepta.
                    if (f.GetType().Name == "FrmLicencia") f.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                // Undoes the patches, detaches the handler and restores AutoInstall even when
                // Ui.Run throws, so later tests run unpatched.
                h.UnpatchAll(h.Id);
                Application.ThreadException -= ignorar;
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
            // All mismatches were collected first, so one failure lists every wrong button at
            // once.
            Assert.Empty(errores);
        }
    }
}
