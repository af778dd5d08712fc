/*
 * Covers the user-configuration screen, the login and the main menu's reception button, all
 * without a database. Servidor replaces ClsMetodos' query helpers with Harmony prefixes that
 * record each statement in a static list and answer with one made-up row, so the tests can check
 * tables and columns by name. EnSuHilo runs each scenario through Ui.Run with a synchronization
 * context of its own, so async handler continuations come back to that thread and their exceptions
 * are collected. Each test first writes the settings for an absent server. Patches are removed in
 * finally blocks or by Dispose, and each test resets the static recorders it uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Login;
using SISTEMA_DE_VENTAS.Soporte;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>Configuración ▸ Usuarios, el inicio de sesión y el menú principal.</summary>
    public class UsuariosTests
    {
        static int cierres;
        /// <summary>
        /// The postfix counts calls to NHibernate.CerrarConexionSiEstaConcted. Interlocked keeps
        /// the increment atomic whichever thread closes the connection.
        /// </summary>
        static void Cerro() => Interlocked.Increment(ref cierres);

        /// <summary>
        /// The continuations of the form's async void handlers run on this thread (Mono sends every
        /// Post of WindowsFormsSynchronizationContext to the process's first UI thread). What one of
        /// them throws is what the message loop would hand to Application.ThreadException; Mono's
        /// BeginInvoke keeps it to itself, so it is recorded here.
        /// </summary>
        sealed class ContextoDelHilo : SynchronizationContext
        {
            /// <summary>
            /// The hidden control's handle is created in the constructor, on the thread that builds
            /// the context, so BeginInvoke and Invoke always have a window to marshal to. A control
            /// without a handle cannot be invoked on.
            /// </summary>
            readonly Control control = new Control();
            public readonly List<Exception> Excepciones = new List<Exception>();
            public ContextoDelHilo() { control.CreateControl(); }
            /// <summary>
            /// Post queues the callback and returns at once. An exception it throws is added to
            /// Excepciones rather than being lost.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke((Action)(() =>
            {
                try { d(state); }
                catch (Exception ex) { Excepciones.Add(ex); }
            }));
            /// <summary>
            /// Send waits for the callback to finish, so what it throws reaches the caller.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
            /// <summary>
            /// Copies are the same object, so every continuation reports to the one list.
            /// </summary>
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Runs accion on a UI thread whose async continuations come back to it; returns what they threw.</summary>
        static List<Exception> EnSuHilo(Action accion, Action<Form> responder = null)
        {
            List<Exception> excepciones = null;
            try
            {
                Ui.Run(() =>
                {
                    // With AutoInstall off, creating controls on this thread does not put
                    // WinForms' own context in place of the one set two lines below.
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    var contexto = new ContextoDelHilo();
                    // The list is taken before accion runs, so the caller also gets exceptions
                    // from continuations that ran while accion pumped messages.
                    excepciones = contexto.Excepciones;
                    SynchronizationContext.SetSynchronizationContext(contexto);
                    accion();
                }, responder);
            }
            finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            return excepciones;
        }

        /// <summary>
        /// In place of the SQL Server, at ClsMetodos' own helpers: the connection opens, every
        /// statement is recorded as it would be sent, a SELECT of named columns gives one row (true
        /// for the flags, "v_" + name for every other column), and customQuery answers Exito.
        /// </summary>
        sealed class Servidor : IDisposable
        {
            /// <summary>
            /// The fields are static because Harmony prefixes are static methods. Each new Servidor
            /// replaces the list and sets Exito, and Exito alone decides what customQuery returns.
            /// </summary>
            public static List<string> Enviados = new List<string>();
            public static bool Exito = true;
            readonly Harmony h = new Harmony("tests.usuarios.servidor");

            public Servidor(bool exito = true)
            {
                Enviados = new List<string>();
                Exito = exito;
                // These type lists pick the exact ClsMetodos overloads to patch. If a signature
                // changes, AccessTools finds no method and the constructor fails.
                Type s = typeof(string), c = typeof(SqlConnection), p = typeof(SqlParameter[]);
                Parchar("ConexionSQL", nameof(Conexion), s, s, s, s);
                Parchar("getSelectQueryBoolean", nameof(Booleano), s, s, s, c);
                Parchar("getSelectQueryString", nameof(Cadena), s, s, s, c, p);
                Parchar("getSelectQueryDataTable", nameof(Tabla), s, s, s, c, p);
                Parchar("ConsultarTabla", nameof(Consultar), s, typeof(IEnumerable<SqlParameter>));
                Parchar("customQuery", nameof(Consulta), c, s);
                Parchar("setInsertQuery", nameof(Insertar), s, s, s, c, p);
                Parchar("setDeleteQuery", nameof(Borrar), s, s, c, p);
                Parchar("RegistroBitacora", nameof(Bitacora), s, s, s);
            }

            void Parchar(string metodo, string prefijo, params Type[] tipos) =>
                h.Patch(AccessTools.Method(typeof(ClsMetodos), metodo, tipos), new HarmonyMethod(typeof(Servidor), prefijo));

            public void Dispose() => h.UnpatchAll(h.Id);

            /// <summary>
            /// This clears the instance's private error flag after each faked call, so the code
            /// calling ClsMetodos sees a success.
            /// </summary>
            static void SinError(ClsMetodos m) => AccessTools.Field(typeof(ClsMetodos), "error").SetValue(m, false);

            /// <summary>The name a SELECT item comes back under: its alias, or the column after the last dot.</summary>
            public static string Nombre(string item) =>
                Regex.Match(item.Trim(), @"(?:\bAS\s+|\.|^)(\w+)$", RegexOptions.IgnoreCase).Groups[1].Value;

            /// <summary>
            /// Each prefix returns false, so Harmony skips the original method and the caller gets
            /// __result. Here that is an unopened SqlConnection.
            /// </summary>
            static bool Conexion(ClsMetodos __instance, ref SqlConnection __result) { __result = new SqlConnection(); SinError(__instance); return false; }
            static bool Booleano(ClsMetodos __instance, string recibeTabla, string recibeCampos, string recibeWhere, ref bool __result)
            {
                Enviados.Add("SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere); SinError(__instance); __result = false; return false;
            }
            static bool Cadena(ClsMetodos __instance, string recibeTabla, string recibeCampos, string recibeWhere, ref string __result)
            {
                // Every scalar query is answered with "5", including the MAX(IDUsuario) lookup a
                // new user's id comes from.
                Enviados.Add("SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere); SinError(__instance); __result = "5"; return false;
            }
            static DataTable Renglon(string campos)
            {
                var dt = new DataTable();
                // A "*" list gives a table with no columns and no rows.
                if (campos.Trim() == "*") return dt;
                // Each comma-separated item becomes an object column named by Nombre. Two items
                // with the same name would make Columns.Add throw.
                foreach (string item in campos.Split(',')) dt.Columns.Add(Nombre(item), typeof(object));
                // Columns super, AdminCRM and Concepto plus one digit plus CRM get true, and any
                // other column gets "v_" plus its name; nombre, for example, gets "v_nombre". That
                // is why the edit checkboxes come out ticked.
                dt.Rows.Add(dt.Columns.Cast<DataColumn>()
                    .Select(col => Regex.IsMatch(col.ColumnName, @"^(super|AdminCRM|Concepto\dCRM)$", RegexOptions.IgnoreCase) ? (object)true : "v_" + col.ColumnName).ToArray());
                return dt;
            }
            static bool Tabla(ClsMetodos __instance, string recibeTabla, string recibeCampos, string recibeWhere, ref DataTable __result)
            {
                Enviados.Add("SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere); SinError(__instance); __result = Renglon(recibeCampos); return false;
            }
            static bool Consultar(ClsMetodos __instance, string query, ref DataTable __result)
            {
                // The lazy group takes the text between SELECT and the first FROM as the column
                // list, so only the outer query's columns become the row.
                Enviados.Add(query); SinError(__instance); __result = Renglon(Regex.Match(query, @"^SELECT (.*?) FROM ", RegexOptions.IgnoreCase).Groups[1].Value); return false;
            }
            static bool Consulta(ClsMetodos __instance, string Query, ref bool __result)
            {
                // customQuery leaves the error flag untouched. When it fails it sets mensaje to
                // "rechazada", which the edit test expects to see as "Error : rechazada".
                Enviados.Add(Query); __result = Exito;
                if (!Exito) __instance.mensaje = "rechazada";
                return false;
            }
            static bool Insertar(ClsMetodos __instance, string recibeTabla, string recibeCampos, string recibeContenido)
            {
                Enviados.Add("INSERT INTO " + recibeTabla + " (" + recibeCampos + ") VALUES (" + recibeContenido + ")"); SinError(__instance); return false;
            }
            static bool Borrar(ClsMetodos __instance, string recibeTabla, string recibeWhere)
            {
                Enviados.Add("DELETE FROM " + recibeTabla + " " + recibeWhere); SinError(__instance); return false;
            }
            /// <summary>
            /// Log writes report false and are not recorded, so they never show up among the sent
            /// statements.
            /// </summary>
            static bool Bitacora(ref bool __result) { __result = false; return false; }
        }

        /// <summary>The table of a statement: after its first UPDATE, else after its last FROM or INTO (past any subquery).</summary>
        static string TablaDe(string sql) => sql.StartsWith("UPDATE") ? Regex.Match(sql, @"^UPDATE\s+(\w+)").Groups[1].Value
            : Regex.Match(sql, @"\b(?:from|into)\s+(\w+)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Groups[1].Value;

        static FrmConfigUsuario Abrir()
        {
            // Show rather than ShowDialog returns at once, so the test can go on driving the form
            // after its Load has run.
            var f = new FrmConfigUsuario("1", false);   // as FrmMenuPrincipal.btnConfigUsuarios_Click opens it
            f.Show();
            return f;
        }

        [Fact]
        public void AbrirUsuarios_SinServidor_MuestraLaFormaSinExcepcion()
        {
            Ui.ConexionSinServidor();
            var h = new Harmony("tests.usuarios.abrir");
            // Load and CargarNombreConceptos each end by closing their NHibernate connection.
            h.Patch(AccessTools.Method(typeof(NHibernate), "CerrarConexionSiEstaConcted"), postfix: new HarmonyMethod(typeof(UsuariosTests), nameof(Cerro)));
            cierres = 0;
            bool visible = false, permisos = false;
            List<Exception> excepciones;
            try
            {
                excepciones = EnSuHilo(() =>
                {
                    var f = Abrir();
                    InicioTests.Esperar(() => cierres == 2);
                    // DoEvents handles any messages still queued after the loads, before
                    // visibility is read.
                    Application.DoEvents();
                    visible = f.Visible;
                    // A box of each permission tab (menus, special permissions, CRM) can be reached on the form.
                    permisos = new[] { "chkbMark_Facturas", "chkbConsultasMarketing", "PCRMConceptos" }.All(n => Ui.Campo<Control>(f, n).FindForm() == f);
                });
            }
            finally { h.UnpatchAll(h.Id); }
            // Any exception thrown by an async continuation while opening the form ends up here.
            Assert.Empty(excepciones);
            Assert.Equal(2, cierres);
            Assert.True(visible);
            Assert.True(permisos);
        }

        [Fact]
        public void ElegirUsuarioDeLaLista_LlenaSusDatos()
        {
            Ui.ConexionSinServidor();
            string[] leidos = null;
            bool supervisor = false;
            using (new Servidor())
            {
                EnSuHilo(() =>
                {
                    var f = Abrir();
                    // Renglon always answers with one row, so the user list shows exactly one
                    // user.
                    Assert.Equal(1, Ui.Campo<DataGridView>(f, "dgvUsuarios").Rows.Count);
                    ElegirPrimero(f);
                    leidos = new[] { "txtNombre", "txtUsuario", "txtPass", "txtNombreAgenteComercial", "txtAgenteTV", "txtEmpleadoServicio", "txtAlmacen" }
                        .Select(n => Ui.Campo<TextBox>(f, n).Text)
                        .Concat(new[] { "IDUsuario", "IDAgente", "codigoAgenteComercial", "IDEmpleadoServicio", "IDAlmacen", "codigoAlmacen" }.Select(n => Ui.Campo<string>(f, n)))
                        .ToArray();
                    supervisor = Ui.Campo<CheckBox>(f, "chkSupervisor").Checked;
                });
            }
            // Each expected value is "v_" plus a column name, so the list shows which column fills
            // each box and each hidden id field.
            Assert.Equal(new[] { "v_nombre", "v_usuarioLogin", "v_passLogin", "v_nombreAgente", "v_agenteTVComercial", "v_nombreEmpleadoServicios", "v_nombreAlmacen",
                "v_IDUsuario", "v_IDAgente", "v_codigoAgente", "v_IDEmpleadoServicios", "v_IDAlmacen", "v_codigoAlmacen" }, leidos);
            Assert.True(supervisor);
            // The area combo reads the table the list takes the area's name from.
            string areas = TablaDe(Servidor.Enviados.First(e => e.StartsWith("SELECT idArea", StringComparison.OrdinalIgnoreCase)));
            Assert.Contains("FROM " + areas + " ", Servidor.Enviados.First(e => e.StartsWith("SELECT IDUsuario")));
        }

        static void ElegirPrimero(FrmConfigUsuario f)
        {
            var grid = Ui.Campo<DataGridView>(f, "dgvUsuarios");
            // CurrentCell is set as a real double-click would leave it, before the handler is
            // called for row 0, column 0.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Invocar(f, "dgvUsuarios_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
        }

        [Fact]
        public void NuevoUsuario_BuscaElDuplicadoYTomaSuIDDeLaTablaQueEscribe()
        {
            Ui.ConexionSinServidor();
            List<string> enviados = null;
            using (new Servidor())
            {
                EnSuHilo(() =>
                {
                    var f = Abrir();
                    Ui.Invocar(f, "tsmiNuevo_Click", null, null);
                    // tsmiNuevo_Click takes accion from a hidden string; Guardar's branch for a new user is "Nuevo".
                    AccessTools.Field(typeof(FrmConfigUsuario), "accion").SetValue(f, "Nuevo");
                    ConfigUsuarioTests.Llenar(f);
                    // The log is cleared so only the statements sent by saving are checked.
                    Servidor.Enviados.Clear();
                    Ui.Invocar(f, "tsmiGuardar_Click", null, null);
                    enviados = Servidor.Enviados;
                });
            }
            // Before inserting, saving looks for a user with the same login and name, using the
            // values the form was filled with.
            Assert.Contains(enviados, e => e.Contains("WHERE usuarioLogin = 'ana' AND nombre = 'Ana'"));
            Assert.Contains(enviados, e => e.Contains("MAX(IDUsuario)"));
            // Apart from permissions, every statement, whether the duplicate check, the id lookup
            // or the insert, must target tbUsuarios and nothing else.
            Assert.Equal(new[] { "tbUsuarios" }, enviados.Select(TablaDe).Where(t => t != "PermisosUsuarios").Distinct());
        }

        [Fact]
        public void EditarUsuario_EscribeLasColumnasQueLeeYAvisaSiFalla()
        {
            Ui.ConexionSinServidor();
            var vistos = new List<string>();
            List<string> enviados = null;
            // customQuery fails in this test, so saving must show an error dialog instead of
            // silently going on.
            using (new Servidor(exito: false))
            {
                EnSuHilo(() =>
                {
                    var f = Abrir();
                    ElegirPrimero(f);
                    Ui.Invocar(f, "tsmiEditar_Click", null, null);
                    ConfigUsuarioTests.Llenar(f);
                    Servidor.Enviados.Clear();
                    vistos.Clear();
                    Ui.Invocar(f, "tsmiGuardar_Click", null, null);
                    enviados = Servidor.Enviados;
                }, d => vistos.Add(ConfigUsuarioTests.Texto(d)));
            }
            // When editing, the duplicate check leaves out the user itself with IDUsuario <>, and
            // it reads the same columns as the list.
            string duplicado = enviados.First(e => e.Contains("WHERE IDUsuario <> "));
            string update = enviados.First(e => e.StartsWith("UPDATE"));
            string primero = update.Substring(0, update.IndexOf("WHERE"));
            // Substring(7) skips "SELECT ". Each item has its alias removed before Nombre, so
            // "u.nombre AS Nombre" becomes nombre, the stored column.
            var leidas = duplicado.Substring(7, duplicado.IndexOf(" from ") - 7).Split(',').Select(i => Servidor.Nombre(Regex.Replace(i, @"\s+AS\s+\w+\s*$", "", RegexOptions.IgnoreCase)));
            // Multiline lets ^ match at each line start, so each assignment line's column is taken
            // from "col=".
            var escritas = Regex.Matches(primero, @"^(\w+)=", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(TablaDe(duplicado), TablaDe(update));
            Assert.Empty(escritas.Where(c => !leidas.Contains(c, StringComparer.OrdinalIgnoreCase)));
            // The CRM concept flags too are written where the list reads them.
            Assert.Empty(leidas.Where(c => c.StartsWith("Concepto")).Except(escritas, StringComparer.OrdinalIgnoreCase));
            // Fails on a dangling comma before WHERE or a closing parenthesis, as in
            // "nombre='x',\nWHERE".
            Assert.DoesNotMatch(@",\s*(WHERE|\))", update);
            // vistos is cleared just before saving, so the error message must be the only dialog
            // that saving shows.
            Assert.Equal(new[] { "Error : rechazada" }, vistos);
        }

        [Fact]
        public void EliminarUsuario_BorraDeLaTablaDeLaLista()
        {
            Ui.ConexionSinServidor();
            List<string> enviados = null;
            using (new Servidor())
            {
                EnSuHilo(() =>
                {
                    var f = Abrir();
                    ElegirPrimero(f);
                    Servidor.Enviados.Clear();
                    Ui.Invocar(f, "tsmiEliminar_Click", null, null);
                    enviados = Servidor.Enviados;
                }, d => Ui.Todos(d).OfType<Button>().FirstOrDefault(b => b.Text == "Yes")?.PerformClick());   // Mono's MessageBox
            }
            string borrado = enviados.First(e => e.StartsWith("DELETE") && !e.Contains("PermisosUsuarios"));
            // The DELETE must hit the table that the last user-list query read from.
            Assert.Equal(TablaDe(enviados.Last(e => e.StartsWith("SELECT IDUsuario"))), TablaDe(borrado));
            // The key comes from the made-up row, so the delete uses the selected user's own id.
            Assert.Contains("IDUsuario='v_IDUsuario'", borrado);
        }

        [Fact]
        public void Login_SinCatalogoDelSistemaDeLaEmpresa_AbreLaConfiguracionDeAcceso()
        {
            Ui.ConexionSinServidor();
            string ini = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Conexion.ini");
            // Only the company section's Catalogo_Sistema equals SISTEMA_ADMIN, so only that value
            // is emptied; the system section keeps SISTEMA_DE_VENTAS.
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("Catalogo_Sistema=SISTEMA_ADMIN", "Catalogo_Sistema="));
            var vistos = Ui.Run(() =>
            {
                var login = new FrmLogin();
                login.Show();
                Application.DoEvents();
            });
            // Exactly one dialog must open, and it must be FrmConfigAcceso. Describe puts the type
            // name before the first colon.
            Assert.Equal("FrmConfigAcceso", Assert.Single(vistos).Split(':')[0]);
        }

        /// <summary>As SELECT * FROM PermisosUsuarios: everything allowed.</summary>
        static DataTable Permisos()
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("IDUsuario", typeof(int));
            // Two ids, fourteen true flags and a Marketing string of twelve "1"s joined by "|",
            // making seventeen columns in all.
            for (int i = 0; i < 14; i++) dt.Columns.Add("b" + i, typeof(bool));
            dt.Columns.Add("Marketing", typeof(string));
            dt.Rows.Add(new object[] { 1, 1 }.Concat(Enumerable.Repeat((object)true, 14)).Concat(new object[] { "1|1|1|1|1|1|1|1|1|1|1|1" }).ToArray());
            return dt;
        }


        static void Pulsar(Control forma, string boton)
        {
            // The protected OnClick is called by reflection, so Click fires as it would for a real
            // press even when the control cannot take input.
            Ui.Invocar(Ui.Campo<Control>(forma, boton), "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        static List<int> clientesRecepcion = new List<int>();
        // In place of the reception screen's answer: the customer the menu hands it.
        static bool Recepcion(int IDClienteCDel) { clientesRecepcion.Add(IDClienteCDel); return false; }

        /// <summary>
        /// Opens the main menu as the login does and presses Recepción, then runs accion. The panel
        /// screens' loads are left out, as in the menu test (InicioTests.SinCargasDelPanel): the
        /// start section's (FrmDocumentos) shows its MessageBox from a worker thread, a second
        /// message loop beside this one, which Mono's X11 driver does not support.
        /// </summary>
        static void ConLaRecepcion(Action<FrmMenuPrincipal> accion)
        {
            Ui.ConexionSinServidor();
            var h = InicioTests.SinCargasDelPanel("tests.usuarios.recepcion");
            // This is added to the same Harmony instance that SinCargasDelPanel returned, so the
            // one UnpatchAll below also removes it.
            h.Patch(AccessTools.Method(typeof(FrmRecepcion), "DelegadoRecepcion"), new HarmonyMethod(typeof(UsuariosTests), nameof(Recepcion)));
            try
            {
                EnSuHilo(() =>
                {
                    var menu = new FrmMenuPrincipal(Permisos(), "1", InicioTests.Usuario(), "adEMPRESA", "EMPRESA | Usuario Prueba", "EMPRESA", "Asesor");
                    menu.Show();
                    // The menu's panel must be showing before Recepción is pressed.
                    InicioTests.Esperar(() => Ui.Campo<Panel>(menu, "plContainer").Visible);
                    Pulsar(menu, "btnRecepción");
                    // The first press is made and then cleared, so only the calls made by accion
                    // are counted.
                    clientesRecepcion.Clear();
                    accion(menu);
                });
            }
            finally { h.UnpatchAll(h.Id); }
        }

        [Fact]
        public void Recepcion_TrasEnterEnLaBusquedaVacia_AbreSinCliente()
        {
            ConLaRecepcion(menu =>
            {
                var dtClientes = Ui.Campo<DataTable>(menu, "dtClientes");
                foreach (DataGridViewColumn c in Ui.Campo<DataGridView>(menu, "dgvClientes").Columns) dtClientes.Columns.Add(c.DataPropertyName);
                // One customer row is put in place, with "7" in the first column and empty text in
                // the rest. The grid's DataPropertyNames give the columns, so they match what the
                // menu binds.
                dtClientes.Rows.Add(dtClientes.Columns.Cast<DataColumn>().Select(c => c.Ordinal == 0 ? "7" : "").ToArray());
                var txtBuscar = Ui.Campo<TextBox>(menu, "txtBuscar");
                txtBuscar.Text = "";
                Ui.Invocar(menu, "txtBuscar_KeyPress", txtBuscar, new KeyPressEventArgs('\r'));
                Pulsar(menu, "btnRecepción");
            });
            // Despite customer 7 in the table, both the Enter on an empty search and the next
            // press pass 0.
            Assert.Equal(new[] { 0, 0 }, clientesRecepcion);   // the Enter, then the button
        }

        [Fact]
        public void MaximizarConLaRecepcionAbierta_LaActualiza()
        {
            ConLaRecepcion(menu => Pulsar(menu, "btnMaxMin"));
            // Maximizing or restoring while the reception screen is open opens it again exactly
            // once.
            Assert.Single(clientesRecepcion);
        }
    }
}
