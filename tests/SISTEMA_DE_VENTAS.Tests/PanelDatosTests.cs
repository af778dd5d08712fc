/*
 * Checks what the client panel, agenda, support, services and telemarketing code writes and reads
 * by two routes. Services runs end to end against a local MySQL database that the test empties and
 * seeds. SQL Server code is watched through Harmony prefixes: Parchar always records the text of
 * each SqlCommand built from (string, SqlConnection) into Sentencias, and with agenda it replaces
 * the agenda connection, select and insert so that queries return tables whose rows come from
 * filasAgenda. Correr points the ini files at an unreachable SQL Server and at the MySQL database,
 * then restores them. Every Parchar is paired with Quitar in a finally, and the mail test uses a
 * one-session loopback SMTP server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Logistica;
using SISTEMA_DE_VENTAS.Logistica.Extras;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Modelos;
using SISTEMA_DE_VENTAS.Servicios;
using SISTEMA_DE_VENTAS.Soporte;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Lo que cada trabajo del panel del cliente, la agenda, soporte, servicios y telemarketing
    /// escribe y lee: el pago de servicios de punta a punta en MariaDB; para SQL Server, la
    /// sentencia que se arma antes de enviarla (SqlCommand) y las columnas que se leen de ella.
    /// </summary>
    public class PanelDatosTests
    {
        /// <summary>
        /// Shared by MySql and MySqlTabla; Correr's Config.ini [Database] section points the
        /// program at this same database, so the rows checked here are the ones the form wrote.
        /// </summary>
        const string MySqlTest = "Server=localhost;Database=servicios;Uid=ventas;Pwd=ventas;";
        /// <summary>
        /// The executable's directory: Correr writes and restores the ini files here, and the Excel
        /// upload test places its workbook here.
        /// </summary>
        static string Dir => Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Corre la acción en Ui.Run con Conexion.ini, Config.ini y ACCESO.ini apuntando a un SQL
        /// Server que no está (1 s) y a la base MySQL de servicios; Config.ini y ACCESO.ini se restauran.
        /// </summary>
        static List<string> Correr(Action accion, Action<Form> respuesta = null)
        {
            // This runs first, and then Config.ini and ACCESO.ini are overwritten with the
            // contents below.
            Ui.ConexionSinServidor();
            var ini = new Dictionary<string, string>
            {
                ["Config.ini"] = "[Database]\r\nServer=localhost\r\nUID=ventas\r\nPWD=ventas\r\nDataBase=servicios\r\n" +
                    "[ConexionSQL]\r\nServidor=localhost;Connect Timeout=1\r\nUsuario=sa\r\nPassword=sa\r\nBD=SISTEMA_DE_VENTAS\r\n" +
                    "[Empresa]\r\nRutaEmpresa=\r\nBDEmpresa=EMPRESA\r\nBDSistema=SISTEMA_ADMIN\r\n",
                ["ACCESO.ini"] = "[DATA]\r\nSERVER=localhost;Connect Timeout=1\r\nUSER=sa\r\nPASS=sa\r\n[ADMINPAQC]\r\nDB=EMPRESA\r\n",
            };
            // Snapshot taken before writing; null records a file that did not exist, so the
            // restore deletes it instead of writing text back.
            var antes = ini.Keys.ToDictionary(k => k, k => File.Exists(Path.Combine(Dir, k)) ? File.ReadAllText(Path.Combine(Dir, k)) : null);
            foreach (var p in ini) File.WriteAllText(Path.Combine(Dir, p.Key), p.Value);
            // try/finally, so the ini files are restored even when the action or Ui.Run throws.
            try { return Ui.Run(accion, respuesta); }
            finally
            {
                foreach (var p in antes)
                    if (p.Value == null) File.Delete(Path.Combine(Dir, p.Key)); else File.WriteAllText(Path.Combine(Dir, p.Key), p.Value);
            }
        }

        static void Clic(Form f, string manejador) => Ui.Invocar(f, manejador, null, EventArgs.Empty);

        // ---------- Harmony: sentencias de SQL Server y la agenda sin servidor ----------

        /// <summary>Texto de cada SqlCommand creado mientras corre la prueba.</summary>
        static readonly List<string> Sentencias = new List<string>();
        /// <summary>
        /// A Harmony prefix with a void return, so the SqlCommand constructor still runs; __args[0]
        /// is the command text. The lock guards against commands built on other threads.
        /// </summary>
        static void Sentencia(object[] __args) { lock (Sentencias) Sentencias.Add((string)__args[0]); }

        /// <summary>
        /// Filas que la agenda (clsQuery.select) devuelve para una consulta; columnas = las que da su
        /// sentencia cuando la tabla ya es un SELECT (como clsQuery, que entonces no usa los campos), si no sus campos.
        /// </summary>
        internal static Action<MQuery, DataTable> filasAgenda;
        /// <summary>
        /// Each query passed to the patched clsQuery.insert, in call order; Parchar clears it.
        /// </summary>
        static readonly List<MQuery> Insertadas = new List<MQuery>();
        /// <summary>
        /// Returning false skips the real open; callers get an unopened SqlConnection and a success
        /// flag, so they go on to select or insert.
        /// </summary>
        static bool AbrirAgenda(ref SqlConnection conexion, ref bool exitosa) { conexion = new SqlConnection(); exitosa = true; return false; }
        static bool SelectAgenda(List<MQuery> transac, ref List<MMovimientos> result, ref bool process)
        {
            var dt = new DataTable();
            // When the table text is itself a SELECT (leading spaces and case ignored), its select
            // list is parsed; for example "SELECT a, b FROM t" gives columns a and b.
            string[] columnas = transac[0].table.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ? Servidor.Columnas(transac[0].table).ToArray() : new string[0];
            if (columnas.Length == 0 || columnas.Contains("")) columnas = transac[0].campos.Keys.ToArray();   // SELECT * o solo el nombre de la tabla
            // A name is added only once, because DataTable rejects duplicate column names.
            foreach (string campo in columnas) if (!dt.Columns.Contains(campo)) dt.Columns.Add(campo);
            // The test's callback decides from the column names whether to add rows; without a
            // callback, the table comes back empty.
            filasAgenda?.Invoke(transac[0], dt);
            // The caller receives one MMovimientos with IdContrato "1". process = true reports
            // success, and returning false skips the real select.
            result.Add(new MMovimientos { IdContrato = "1", Movimientos = dt });
            process = true;
            return false;
        }
        /// <summary>
        /// Only the first query of the batch is recorded, and the real insert never runs.
        /// </summary>
        static bool InsertAgenda(List<MQuery> transac, ref bool result) { Insertadas.Add(transac[0]); result = true; return false; }

        /// <summary>
        /// Aplica los parches: siempre el registro de SqlCommand; con agenda, la conexión y el
        /// select/insert de la agenda (Calendario) responden como un servidor con esas filas.
        /// </summary>
        internal static Harmony Parchar(bool agenda, params (System.Reflection.MethodBase original, string prefijo)[] otros)
        {
            // The lists are static, so they are cleared here; otherwise one test's statements and
            // inserts would satisfy another test's assertions.
            Sentencias.Clear();
            Insertadas.Clear();
            var h = new Harmony("tests.paneldatos");
            // Resolves a prefix by name among this class's static methods; nameof keeps the names
            // in step with the methods.
            HarmonyMethod M(string n) => new HarmonyMethod(typeof(PanelDatosTests), n);
            // Only the (string, SqlConnection) constructor is patched, so commands built any other
            // way are not recorded.
            h.Patch(AccessTools.Constructor(typeof(SqlCommand), new[] { typeof(string), typeof(SqlConnection) }), M(nameof(Sentencia)));
            if (agenda)
            {
                h.Patch(AccessTools.Method(typeof(clsConexion), "OpenConnection"), M(nameof(AbrirAgenda)));
                h.Patch(AccessTools.Method(typeof(clsConexion), "OpenConnectionB"), M(nameof(AbrirAgenda)));
                h.Patch(AccessTools.Method(typeof(clsQuery), "select"), M(nameof(SelectAgenda)));
                h.Patch(AccessTools.Method(typeof(clsQuery), "insert"), M(nameof(InsertAgenda)));
            }
            // Each extra pair is a target method and the name of its prefix in this class.
            foreach (var o in otros) h.Patch(o.original, M(o.prefijo));
            return h;
        }

        /// <summary>
        /// Also clears filasAgenda, so a test's row callback cannot answer the next test's queries.
        /// </summary>
        internal static void Quitar(Harmony h) { h.UnpatchAll(h.Id); filasAgenda = null; }

        /// <summary>
        /// Each comma separates an item and the spaces around it are trimmed: "a, b" gives "a" and
        /// "b".
        /// </summary>
        static string[] Lista(string texto) => texto.Split(',').Select(x => x.Trim()).ToArray();

        /// <summary>Cada columna de un INSERT con su valor; antes comprueba que haya un valor por columna.</summary>
        static Dictionary<string, string> Renglon(string[] columnas, string[] valores)
        {
            Assert.Equal(columnas.Length, valores.Length);
            // ToDictionary throws on a repeated column name, so a duplicate column also fails the
            // test.
            return columnas.Zip(valores, (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v);
        }

        // ---------- Servicios (MariaDB) ----------

        static void MySql(string sql)
        {
            using (var con = new MySqlConnection(MySqlTest))
            {
                con.Open();
                // The whole text runs as a single command; the Servicios test sends several
                // statements separated by semicolons at once.
                new MySqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        static DataTable MySqlTabla(string sql)
        {
            var dt = new DataTable();
            // Fill opens and closes the connection itself.
            using (var con = new MySqlConnection(MySqlTest)) new MySqlDataAdapter(sql, con).Fill(dt);
            return dt;
        }

        [Fact]
        public void Servicios_ElPagoCapturadoQuedaComoUnRenglonDeTbCatalogos()
        {
            // Empties the tables, then seeds one client, one person, one system, two service types
            // (450 and 900) and three packages.
            MySql("DELETE FROM tbCatalogos; DELETE FROM tbPaquetes; DELETE FROM tbtiposervicio; DELETE FROM tbSistemas; DELETE FROM tbClientes; DELETE FROM tbEmpleados; DELETE FROM tbpersonas;" +
                  "INSERT INTO tbClientes (IdCliente, Nombre, NombreComercial, Numero) VALUES (1, 'ACME SA', 'ACME', 'C001');" +
                  "INSERT INTO tbpersonas (IdPersona, IdTipoPersona, Nombre, Apellido1, Apellido2) VALUES (1, 1, 'Ana', 'Ruiz', 'Paz');" +
                  "INSERT INTO tbSistemas (IdSistema, AcronimoSistema, Sistema) VALUES (1, 'CMR', 'Comercial');" +
                  "INSERT INTO tbtiposervicio (IdTipoServicio, IdSistema, Tiposervicio, Mensualidad) VALUES (1, 1, 'Póliza', 450), (2, 1, 'Nube', 900);" +
                  "INSERT INTO tbPaquetes (IdPaquete, Paquete, TipoServicio) VALUES (1, 'Básico', 1), (2, 'Plus', 1), (3, 'Nube 10', 2);");
            var vistos = Correr(() =>
            {
                var f = new FrmServicios("ana");
                f.Show();
                // Index 1 is the second item; the assertions expect it to be the "Nube" type with
                // the 900 payment and the "Nube 10" package.
                Ui.Campo<ComboBox>(f, "cbTipoServicio").SelectedIndex = 1;
                Ui.Campo<TextBox>(f, "txtBanco").Text = "Banco Uno";
                Ui.Campo<TextBox>(f, "txtNumeroCheque").Text = "0042";
                Ui.Campo<TextBox>(f, "txtAdelanto").Text = "100";
                Clic(f, "btnGuardar_Click");
            });
            Assert.Contains("El pago del servicio se registró correctamente.", Assert.Single(vistos));
            // Exactly one row, so the save inserted once.
            DataRow pago = Assert.Single(MySqlTabla("SELECT * FROM tbCatalogos").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(pago["idCliente"]));
            Assert.Equal("Banco Uno", pago["BancoEmisor"]);
            Assert.Equal("0042", pago["NumeroCheque"]);
            Assert.Equal("Nube", pago["CatalogoA"]);
            Assert.Equal("Ana Ruiz Paz", pago["Titular"]);
            Assert.Equal("Nube 10", pago["CatalogoB"]);
            Assert.Equal(900m, pago["MontoCatalogo"]);
            Assert.Equal(100m, pago["Adelanto"]);
            // Saldo is 900 − 100 = 800: the type's monthly amount minus the advance typed into
            // txtAdelanto.
            Assert.Equal(800m, pago["Saldo"]);
            Assert.Equal("ana", pago["CreadoPor"]);
            Assert.NotEqual(DBNull.Value, pago["DateCreateCatalogo"]);
        }

        // ---------- Ficha del cliente (contactos) ----------

        static bool ConexionVacia(ref SqlConnection __result) { __result = new SqlConnection(); return false; }
        /// <summary>
        /// The existence check always answers false, so the form takes the path for a new contact.
        /// </summary>
        static bool NoExiste(ref bool __result) { __result = false; return false; }
        static (string campos, string valores) insertContacto;
        /// <summary>
        /// Captures the column and value lists and skips the real insert.
        /// </summary>
        static bool InsertarContacto(string recibeCampos, string recibeContenido) { insertContacto = (recibeCampos, recibeContenido); return false; }

        [Fact]
        public void ClienteMarketing_ElContactoNuevoLlevaUnValorPorCadaColumna()
        {
            // Seventeen slots; only index 0 (the client id, 7) and index 4 (the name) are set.
            var datosCliente = new string[17];
            datosCliente[0] = "7"; datosCliente[4] = "ACME SA";
            // Reset so that a capture left by an earlier run cannot satisfy the assertions.
            insertContacto = (null, null);
            var h = Parchar(false,
                (AccessTools.Method(typeof(ClsMetodosMarketing), "ConexionSQL"), nameof(ConexionVacia)),
                (AccessTools.Method(typeof(ClsMetodosMarketing), "getSelectQueryBoolean"), nameof(NoExiste)),
                (AccessTools.Method(typeof(ClsMetodosMarketing), "setInsertQuery"), nameof(InsertarContacto)));
            try
            {
                Correr(() =>
                {
                    var fh6 = new FrmClienteMarketing(datosCliente, new DataTable());
                    Ui.EnPanel(fh6);
                    Ui.Campo<TextBox>(fh6, "txtNombre").Text = "Marta";
                    Ui.Campo<TextBox>(fh6, "txtPuesto").Text = "Compras";
                    Ui.Campo<TextBox>(fh6, "txtPrioridad").Text = "Alta";
                    Clic(fh6, "btnGuardar_Click");
                });
            }
            finally { Quitar(h); }
            // Both lists are split on commas and paired; Renglon fails first if the counts differ,
            // which is the rule this test checks.
            var fila = Renglon(Lista(insertContacto.campos), Lista(insertContacto.valores));
            Assert.Equal("'Marta'", fila["Nombre"]);
            Assert.Equal("'Compras'", fila["Puesto"]);
            // The numeric id goes unquoted, while the text values are quoted.
            Assert.Equal("7", fila["IDCliente"]);
            Assert.Equal("'Alta'", fila["Prioridad"]);
        }

        // ---------- Documentos: envío por correo ----------

        static int prioridadEnviada = -1;
        /// <summary>
        /// Records the priority, empties mensajeError so the caller treats the mail as sent, and
        /// skips the real Outlook send.
        /// </summary>
        static bool MandarCorreo(ClsMetodosMarketing __instance, int prioridad) { prioridadEnviada = prioridad; __instance.mensajeError = ""; return false; }

        [Fact]
        public void Documentos_ElCorreoLlevaLaPrioridadElegidaYCancelarloNoSeReportaComoEnviado()
        {
            prioridadEnviada = -1;
            int dialogos = 0;
            var h = Parchar(false, (AccessTools.Method(typeof(ClsMetodosMarketing), "MandaCorreoOutlook"), nameof(MandarCorreo)));
            List<string> vistos;
            try
            {
                vistos = Correr(() =>
                {
                    // Como AddFormEnPanelPrueba("Cotizaciones"), con un PDF ya generado por EnviarCotizacion.
                    var fh2 = new FrmDocumentos("7", "Cotizaciones", "1", "EMPRESA", "a@acme.mx", "", "", "Cotizaciones", 1, 1, "EMPRESA", false);
                    // Sets private fields through reflection; a misspelt name makes GetField
                    // return null and the SetValue call throw.
                    void Poner(string campo, object valor) =>
                        typeof(FrmDocumentos).GetField(campo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(fh2, valor);
                    for (int i = 0; i < 2; i++)   // 1: se cierra el diálogo del correo sin enviar; 2: se envía con prioridad Baja
                    {
                        Poner("documentosEnviar", new List<string> { @"\\contpaq.example\compacw\EMPRESA\PDF\A15" });
                        Poner("tituloProcesoError", "");
                        Poner("mensajeProcesoError", "");
                        Ui.Invocar(fh2, "TerminarProcesoEnvio");
                    }
                }, f =>
                {
                    // The callback receives each form shown; only the second FrmSeleccionarCorreos
                    // gets a priority and Enviar, while the first is left to close without
                    // sending.
                    if (f is FrmSeleccionarCorreos correos && ++dialogos == 2)
                    {
                        // The assertion expects this choice to reach MandarCorreo as
                        // olImportanceLow.
                        Ui.Campo<ComboBox>(correos, "cbPrioridad").SelectedIndex = 2;
                        Clic(correos, "btnEnviar_Click");
                    }
                });
            }
            finally { Quitar(h); }
            // Two entries per pass: vistos[1] is the first pass's result, which must not claim
            // success, and vistos[3] is the second pass's.
            Assert.Equal(4, vistos.Count);
            Assert.StartsWith("FrmMensaje:", vistos[1]);
            Assert.DoesNotContain("éxito", vistos[1]);
            Assert.Contains("Documentos procesados con éxito", vistos[3]);
            Assert.Equal((int)Outlook.OlImportance.olImportanceLow, prioridadEnviada);
        }

        // ---------- Agenda: historial, cita de soporte, recepción y cierre del servicio ----------

        /// <summary>Llena el renglón con los valores dados por columna; las demás columnas quedan en "1".</summary>
        internal static void Renglon(DataTable dt, params (string columna, object valor)[] valores)
        {
            var fila = dt.NewRow();
            // Every column is set to "1" first, so the columns a test does not name still have a
            // value.
            foreach (DataColumn c in dt.Columns) fila[c] = "1";
            // Named values then overwrite; a name missing from the table throws.
            foreach (var v in valores) fila[v.columna] = v.valor;
            dt.Rows.Add(fila);
        }

        /// <summary>Una cita de la tabla calendario como la devuelven AgendaDia y AgendaDiaC.</summary>
        internal static void Cita(DataTable dt) => Renglon(dt, ("id", "41"), ("idordenservicio", DBNull.Value), ("fecha", "2024-05-03"), ("horainicio", "10:00"),
            ("horaFinal", "11:00"), ("cliente", "ACME SA"), ("usuario", "Beto"), ("prioridad", "Alta"), ("comentario", "Revisar póliza"), ("evidencia", ""));

        [Fact]
        public void HistorialCitas_MuestraLasCitasQueAgendaElCalendarioParaElClienteYElArea()
        {
            MQuery consulta = null;
            string[] fila = null;
            var h = Parchar(true);
            // Only the query whose columns include estatussoporte gets the appointment and is
            // captured; every other query returns empty.
            filasAgenda = (q, dt) => { if (dt.Columns.Contains("estatussoporte")) { consulta = q; Cita(dt); } };
            try
            {
                Correr(() =>
                {
                    var fh5 = new FrmHistorialCitas("7", "5", 2);   // como AddFormEnPanelPrueba("HistorialCitas")
                    Ui.EnPanel(fh5);
                    var grid = Ui.Campo<DataGridView>(fh5, "dgvCitas");
                    // There must be exactly one grid row; each cell is described as
                    // "ColumnName=Value".
                    fila = Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells.Cast<DataGridViewCell>()
                        .Select(c => grid.Columns[c.ColumnIndex].Name + "=" + c.Value).ToArray();
                });
            }
            finally { Quitar(h); }
            Assert.Contains("calendario.IDCliente ='7'", consulta.condicion);
            Assert.Contains("calendario.IDArea = 2", consulta.condicion);
            Assert.Contains("colCliente=ACME SA", fila);
            Assert.Contains("colHoraInicio=10:00", fila);
            Assert.Contains("colComentario=Revisar póliza", fila);
            Assert.Contains("colPrioridad=Alta", fila);
        }

        /// <summary>
        /// Values for TablaSoporte by column name; a column not listed gets "1".
        /// </summary>
        static readonly Dictionary<string, string> valoresSoporte = new Dictionary<string, string>();
        /// <summary>ClsMetodosSoporte.getSelectQueryDataTable: las columnas de la sentencia, un renglón.</summary>
        static bool TablaSoporte(ClsMetodosSoporte __instance, string recibeCampos, ref DataTable __result)
        {
            // error is false, so the caller treats the query as successful.
            __instance.error = false;
            __result = new DataTable();
            // Wraps the field list in a dummy SELECT so Servidor.Columnas can parse it into column
            // names.
            foreach (string campo in Servidor.Columnas("SELECT " + recibeCampos + " FROM x")) __result.Columns.Add(campo);
            __result.Rows.Add(__result.Columns.Cast<DataColumn>().Select(c => valoresSoporte.TryGetValue(c.ColumnName, out string v) ? v : "1").ToArray());
            return false;
        }

        [Fact]
        public void CitaSoporte_GuardaAlUsuarioDelAsesorElegido()
        {
            // Static, so it is cleared before this test's values are set.
            valoresSoporte.Clear();
            valoresSoporte["ID"] = "3";        // renglón de SOPORTE.tbAsesorSoporte
            valoresSoporte["Nombre"] = "Beto";
            valoresSoporte["IDUsuario"] = "9"; // su usuario
            var h = Parchar(true,
                (AccessTools.Method(typeof(ClsMetodosSoporte), "ConexionSQL"), nameof(ConexionVacia)),
                (AccessTools.Method(typeof(ClsMetodosSoporte), "getSelectQueryDataTable", new[] { typeof(string), typeof(string), typeof(string), typeof(SqlConnection), typeof(SqlParameter[]) }), nameof(TablaSoporte)));
            MQuery revision = null;
            filasAgenda = (q, dt) =>
            {
                // The availability query is captured; the status and classification catalogs each
                // get one row so their lists have something to pick.
                if (dt.Columns.Contains("calendario.Activo")) revision = q;   // Agendar: ¿ya tiene una cita a esa hora?
                if (dt.Columns.Contains("IDEstatus")) Renglon(dt, ("IDEstatus", "1"), ("Nombre", "Pendiente"));
                // Count == 2 tells the (id, name) catalog apart from other queries that also carry
                // IDClasificacion.
                if (dt.Columns.Contains("IDClasificacion") && dt.Columns.Count == 2) Renglon(dt, ("IDClasificacion", "1"), ("Nombre", "Visita"));
            };
            List<string> vistos;
            try
            {
                vistos = Correr(() =>
                {
                    // Como FrmCalendarioAgenda.tssmiNuevo_Click en la recepción de soporte.
                    var soporte = new AgendarCitaSoporte("2024/05/03", "2", "5", "7", "ACME SA");
                    soporte.Show();
                    Ui.Campo<TextBox>(soporte, "txtComentario").Text = "No factura";
                    Clic(soporte, "btnAgendar_Click");
                });
            }
            finally { Quitar(h); }
            Assert.Contains("Se agenda exitosamente", Assert.Single(vistos));
            // The check uses the advisor's user id, 9, not the advisor row's ID, 3.
            Assert.Contains("IDUsuario = 9", revision.condicion);
            // The date passed as "2024/05/03" must appear in the condition as '2024-05-03'.
            Assert.Contains("Fecha = '2024-05-03'", revision.condicion);   // FechaInicio guarda también la hora
            // Exactly one insert, carrying that same user id.
            Assert.Equal("9", Assert.Single(Insertadas).campos["IDUsuario"]);
        }

        [Fact]
        public void NuevaAgenda_RevisaLaCitaDelClienteEnElDiaYLaHoraElegidos()
        {
            var h = Parchar(true);
            MQuery revision = null;
            filasAgenda = (q, dt) =>
            {
                if (dt.Columns.Contains("calendario.Activo")) revision = q;   // Agendar: ¿ya hay una cita a esa hora?
                if (dt.Columns.Contains("IDEstatus")) Renglon(dt, ("IDEstatus", "1"), ("Nombre", "Pendiente"));
                if (dt.Columns.Contains("IDClasificacion") && dt.Columns.Count == 2) Renglon(dt, ("IDClasificacion", "1"), ("Nombre", "Visita"));
            };
            try
            {
                Correr(() =>
                {
                    // Como FrmCalendarioAgenda.tssmiNuevo_Click: cita del cliente 7.
                    var frm = new FrmNuevaAgenda("2024/05/03", "5", 7, "C001", "ACME SA", "", "", 2, "");
                    frm.mrbDoc.Enabled = false;
                    frm.Show();
                    Ui.Campo<TextBox>(frm, "txtComentario").Text = "Revisar póliza";
                    Clic(frm, "btnAgendar_Click");
                });
            }
            finally { Quitar(h); }
            Assert.Contains("IDCliente = 7", revision.condicion);
            Assert.Contains("Fecha = '2024-05-03'", revision.condicion);
        }

        [Fact]
        public void Recepcion_LaConsultaDeAsesoresLeeSoloDeLasTablasQueNombra()
        {
            // Only the DATEFORMAT query is answered; every other string query runs the original.
            var h = Parchar(false, (AccessTools.Method(typeof(ClsMetodosSoporte), "ConexionSQL"), nameof(ConexionVacia)),
                (AccessTools.Method(typeof(ClsMetodosSoporte), "getSelectQueryString"), nameof(SesionMdy)));
            try { Correr(() => Ui.EnPanel(new FrmRecepcion("5", 0, "", "", 2, 45))); }
            finally { Quitar(h); }
            // Exactly one command mentions EstatusConexion.
            string sql = Assert.Single(Sentencias, x => x.Contains("EstatusConexion"));
            // The text between FROM and the first WHERE after it.
            string desde = Regex.Match(sql, @"FROM\s+(.*?)\s+WHERE", RegexOptions.Singleline).Groups[1].Value;
            // Each schema.table.column reference is cut to schema.table; for example
            // "SOPORTE.tbAsesorSoporte.Nombre" gives "SOPORTE.tbAsesorSoporte", and each result
            // must appear in the FROM clause.
            var tablas = Regex.Matches(sql, @"\b(\w+\.\w+)\.\w+").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            Assert.NotEmpty(tablas);
            Assert.All(tablas, t => Assert.Contains(t, desde));
            // Activo si se activó hace dos horas o menos: las horas van de HoraActivacion a ahora,
            // con la hora, en el formato de fecha de la sesión.
            string ahora = Regex.Match(sql, @"DATEDIFF\(HOUR,HoraActivacion,'([^']*)'\)").Groups[1].Value;
            // The timestamp must parse with the month-first pattern that SesionMdy sets, and it
            // must fall within the last five minutes.
            Assert.InRange(DateTime.ParseExact(ahora, "MM/dd/yyyy HH:mm:ss", null), DateTime.Now.AddMinutes(-5), DateTime.Now);
        }

        /// <summary>ClsMetodosSoporte.getSelectQueryString: la sesión de SQL Server con DATEFORMAT mdy.</summary>
        static bool SesionMdy(string recibeCampos, ref string __result)
        {
            // Returning true lets the original method run.
            if (recibeCampos != "date_format") return true;
            __result = "mdy";
            return false;
        }

        [Fact]
        public void Recepcion_ElDobleClicEnUnaCitaDelDiaAbreSuServicio()
        {
            var h = Parchar(true);
            filasAgenda = (q, dt) =>
            {
                // The schedule query (it has colorco) gets one slot, and the day's agenda query
                // gets the appointment.
                if (dt.Columns.Contains("colorco")) Renglon(dt, ("Cliente", "ACME SA"), ("horainicio", "10:00"), ("horaFinal", "11:00"));
                else if (dt.Columns.Contains("agendadas")) Cita(dt);   // AgendaDia
            };
            List<string> vistos;
            try
            {
                vistos = Correr(() =>
                {
                    var fh7 = new FrmRecepcion("5", 0, "", "", 2, 45);
                    Ui.EnPanel(fh7);
                    // The calendar is the first control inside plCalendario.
                    var cal = (FrmCalendarioAgenda)Ui.Campo<Panel>(fh7, "plCalendario").Controls[0];
                    Ui.Campo<DataGridView>(cal, "dgvCalendario").Rows[1].Cells[3].Value = "10:00 ACME SA";   // un día con citas
                    Ui.Invocar(cal, "ObtenerAgenda", cal, new DataGridViewCellEventArgs(3, 1));
                    var citas = Ui.Campo<DataGridView>(fh7, "dgvCitas");
                    Ui.Invocar(fh7, "dgvCitas_CellDoubleClick", citas, new DataGridViewCellEventArgs(0, 0));
                });
            }
            finally { Quitar(h); }
            // Exactly one entry from FrmConsultarServicio, and it must show the appointment's
            // client, comment and user.
            string servicio = Assert.Single(vistos, v => v.StartsWith("FrmConsultarServicio:"));
            Assert.Contains("ACME SA", servicio);
            Assert.Contains("Revisar póliza", servicio);
            Assert.Contains("Beto", servicio);
        }

        [Fact]
        public void Recepcion_ElClicEnUnAsesorMuestraSusCitasDeHoyEnElHorario()
        {
            valoresSoporte.Clear();
            valoresSoporte["Nombre"] = "Beto";    // renglón de SOPORTE.tbAsesorSoporte del usuario 5
            valoresSoporte["HoraFin"] = "10:30";  // franja de INDICADORES.tbHorarioTrabajo
            MQuery horario = null;
            string franja = null;
            var h = Parchar(true,
                (AccessTools.Method(typeof(ClsMetodosSoporte), "ConexionSQL"), nameof(ConexionVacia)),
                (AccessTools.Method(typeof(ClsMetodosSoporte), "getSelectQueryDataTable", new[] { typeof(string), typeof(string), typeof(string), typeof(SqlConnection), typeof(SqlParameter[]) }), nameof(TablaSoporte)));
            // Only the schedule query is captured and filled.
            filasAgenda = (q, dt) => { if (dt.Columns.Contains("colorco")) { horario = q; Renglon(dt, ("Cliente", "ACME SA"), ("horainicio", "10:00"), ("horaFinal", "11:00")); } };
            try
            {
                Correr(() =>
                {
                    var fh7 = new FrmRecepcion("5", 0, "", "", 2, 45);
                    Ui.EnPanel(fh7);
                    // Un clic en el encabezado (renglón -1) no elige asesor.
                    Ui.Invocar(fh7, "dgvAgentes_CellClick", Ui.Campo<DataGridView>(fh7, "dgvAgentes"), new DataGridViewCellEventArgs(0, -1));
                    Ui.Invocar(fh7, "dgvAgentes_CellClick", Ui.Campo<DataGridView>(fh7, "dgvAgentes"), new DataGridViewCellEventArgs(0, 0));
                    // The third cell of the first schedule row must hold the client of the 10:00
                    // appointment.
                    franja = Convert.ToString(Ui.Campo<DataGridView>(fh7, "dgvHorario").Rows[0].Cells[2].Value);
                });
            }
            finally { Quitar(h); }
            // The user id 5 comes from the form's first constructor argument.
            Assert.Contains("calendario.IDUsuario = 5", horario.condicion);
            Assert.Equal("ACME SA", franja);
        }

        [Fact]
        public void Soporte_CerrarUnaCitaActualizaSuServicioConUnaSentenciaValida()
        {
            string servicio = null;
            var h = Parchar(true);
            filasAgenda = (q, dt) => { if (dt.Columns.Contains("estatussoporte")) Cita(dt); };
            try
            {
                Correr(() =>
                {
                    var fh8 = new FrmSoporte("5", 2, "Ana Ruiz");
                    Ui.EnPanel(fh8);
                    var dgv = Ui.Campo<DataGridView>(fh8, "dgvAgenda");
                    Ui.Invocar(fh8, "dgvAgenda_CellDoubleClick", dgv, new DataGridViewCellEventArgs(0, 0));
                }, f =>
                {
                    if (f is FrmPrecioServicio precio)
                    {
                        // Index 0 must be the id of the appointment that was double-clicked, 41.
                        servicio = precio.datosServicio[0];
                        // Sin servidor el cierre termina en el error de conexión del UPDATE.
                        try { Clic(precio, "btnCrearCita_Click"); } catch (Exception) { }
                    }
                });
            }
            finally { Quitar(h); }
            Assert.Equal("41", servicio);
            // Exactly one UPDATE of SOPORTE.tbServicios; \s+ in the next check allows a line break
            // after SET.
            string sql = Assert.Single(Sentencias, x => x.StartsWith("UPDATE SOPORTE.tbServicios"));
            Assert.Matches(@"SET\s+Comentario = ''", sql);
            Assert.Contains("tbServicios.ID = 41", sql);
        }

        // ---------- Telemarketing: catálogo de contactos ----------

        [Fact]
        public void CatalogoContactos_LeeLosContactosQueGuardaAgregarContacto()
        {
            var h = Parchar(false);
            // The form is only built and shown; its loading query is the statement checked below.
            try { Correr(() => new FrmCatalogoContactos("7").Show()); }   // como FrmClienteTM.btnAgregarContacto_Click
            finally { Quitar(h); }
            string sql = Assert.Single(Sentencias, x => x.Contains("CONTACTOS_CLIENTES"));
            Assert.StartsWith("SELECT ID_CONTACTO, TXT_NOM_COMPLETO", sql);
            Assert.Contains("FROM CONTACTOS_CLIENTES", sql);
            Assert.Contains("ID_CLIENTE='7'", sql);
        }

        // ---------- TeamViewer: carga del Excel de conexiones ----------

        [Fact]
        public void TeamViewer_LaCargaDelExcelEscribeLasColumnasQueLeeLaListaDelCliente()
        {
            // EPPlus workbook: a header row C0 to C11 and one data row, with cells 6 and 7 left
            // empty.
            string ruta = Path.Combine(Dir, "conexiones-tv.xlsx");
            using (var paquete = new OfficeOpenXml.ExcelPackage(new FileInfo(ruta)))
            {
                var hoja = paquete.Workbook.Worksheets.Add("TV");   // columnas de LeerArchivoExcel; sin fechas
                string[] fila = { "7", "ACME SA", "123456789", "clave", "Remota", null, null, "Alta", "1.5", "Activo", "G1", "Soporte" };
                for (int c = 0; c < fila.Length; c++) { hoja.Cells[1, c + 1].Value = "C" + c; hoja.Cells[2, c + 1].Value = fila[c]; }
                paquete.Save();
            }
            string lista = null, todos = null;
            var h = Parchar(false, (AccessTools.Method(typeof(ClsMetodosMarketing), "ConexionSQL"), nameof(ConexionVacia)));
            try
            {
                Correr(() =>
                {
                    var subir = ContratosExistentesTests.Abrir(new FrmUploadTeam());   // como FrmTeamViewer.btnSubirTeams_Click
                    // Reading Handle creates the native window of each of these two controls
                    // before the upload starts.
                    _ = Ui.Campo<Control>(subir, "lblProceso").Handle;
                    _ = Ui.Campo<Control>(subir, "pbProceso").Handle;
                    Ui.Campo<TextBox>(subir, "txtRuta").Text = ruta;
                    ContratosExistentesTests.Cola.Instalar();
                    Clic(subir, "btnSubir_Click");
                    ContratosExistentesTests.Esperar(() => Ui.Campo<Button>(subir, "btnSubir").Enabled);
                    // After the upload, the client-list queries are built and read back from the
                    // private query StringBuilder.
                    var m = new ClsMetodosMarketing();   // la lista del cliente (FrmTeamCliente)
                    m.SELECT_AllTeamClientes("7");
                    lista = Ui.Campo<StringBuilder>(m, "query").ToString();
                    m.SELECT_AllTeamClientes();   // todos los clientes
                    todos = Ui.Campo<StringBuilder>(m, "query").ToString();
                });
            }
            finally { Quitar(h); File.Delete(ruta); }
            // Exactly one INSERT; the groups capture the table, the column list and the value
            // list.
            var alta = Regex.Match(Assert.Single(Sentencias, x => x.StartsWith("INSERT")), @"^INSERT INTO\s+(\w+)\s*\((.*)\)\s*VALUES\s*\((.*)\)$", RegexOptions.Singleline);
            string[] columnas = Lista(alta.Groups[2].Value), valores = Lista(alta.Groups[3].Value);
            // The INSERT table must be the one that the client list reads FROM.
            Assert.Equal(Regex.Match(lista, @"FROM\s+(\w+)").Groups[1].Value, alta.Groups[1].Value);
            // Both sets are sorted, so only membership counts, not column order.
            Assert.Equal(Servidor.Columnas(lista).OrderBy(c => c), columnas.OrderBy(c => c));
            var renglon = Renglon(columnas, valores);
            Assert.Equal("'7'", renglon["IDCliente"]);
            Assert.Equal("'123456789'", renglon["IDTVCliente"]);
            Assert.Equal("'clave'", renglon["PasswordTV"]);
            Assert.Equal("'Soporte'", renglon["ContratoTV"]);
            // La lista de todos lee de las tablas que nombra su FROM.
            string desde = Regex.Match(todos, @"\sFROM\s+(.*)$", RegexOptions.Singleline).Groups[1].Value;
            Assert.NotEmpty(desde);
            // The prefix of every word.word reference must appear in that FROM text.
            Assert.All(Regex.Matches(todos, @"\b(\w+)\.\w+").Cast<Match>().Select(x => x.Groups[1].Value), t => Assert.Contains(t, desde));
        }

        // ---------- Configuración de correo: correo de prueba ----------

        /// <summary>Servidor SMTP de una sola sesión en localhost; devuelve el mensaje (DATA) recibido.</summary>
        static string SesionSmtp(TcpListener servidor)
        {
            // Accepts a single client, answers it, and returns only after QUIT or when the stream
            // closes.
            using (var cliente = servidor.AcceptTcpClient())
            using (var flujo = cliente.GetStream())
            {
                var lector = new StreamReader(flujo, Encoding.ASCII);
                var escritor = new StreamWriter(flujo, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                var datos = new StringBuilder();
                // Greets, answers EHLO/HELO and every other command with 250, and after DATA
                // collects lines until a lone ".".
                escritor.WriteLine("220 localhost");
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    // Upper-cased only for matching commands; the message lines are stored as
                    // received.
                    string orden = linea.ToUpperInvariant();
                    if (orden.StartsWith("DATA"))
                    {
                        escritor.WriteLine("354 fin con <CRLF>.<CRLF>");
                        while ((linea = lector.ReadLine()) != null && linea != ".") datos.AppendLine(linea);
                        escritor.WriteLine("250 recibido");
                    }
                    else if (orden.StartsWith("QUIT")) { escritor.WriteLine("221 adios"); break; }
                    else escritor.WriteLine(orden.StartsWith("EHLO") || orden.StartsWith("HELO") ? "250 localhost" : "250 ok");
                }
                // The collected message lines, each ending in CRLF.
                return datos.ToString();
            }
        }

        [Fact]
        public void ConfigCorreo_ElCorreoDePruebaSeEnviaConLasImagenesQueTraeLaCompilacion()
        {
            // Las imágenes son las que la compilación deja junto al programa.
            var servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            // The session runs on a pool thread, so the form can send while the test thread waits
            // in Ui.Run.
            var sesion = System.Threading.Tasks.Task.Run(() => SesionSmtp(servidor));
            List<string> vistos;
            try
            {
                vistos = Correr(() =>
                {
                    var f = new FrmConfigCorreo();
                    f.Show();
                    Ui.Campo<TextBox>(f, "txtHost").Text = "localhost";
                    Ui.Campo<TextBox>(f, "txtCorreo").Text = "prueba@acme.mx";
                    Ui.Campo<TextBox>(f, "txtPassword").Text = "secreto";
                    Ui.Campo<TextBox>(f, "txtPuerto").Text = ((IPEndPoint)servidor.LocalEndpoint).Port.ToString();
                    Clic(f, "btnProbar_Click");
                });
                // Waits up to 60 s for the session to finish; a timeout fails with this message.
                Assert.True(sesion.Wait(TimeSpan.FromSeconds(60)), "el correo no llegó al servidor SMTP");
            }
            finally
            {
                // Stopped in finally, so the listener is closed even when the send or the wait
                // fails.
                servidor.Stop();
            }
            // The last message must confirm the test mail to the address typed in.
            Assert.Contains("Se envió un correo de prueba a prueba@acme.mx.", vistos.Last());
            // El SmtpClient de Mono manda la única vista alternativa sin sus recursos enlazados; las
            // imágenes se abren al armar el mensaje (LinkedResource), antes de conectar.
            Assert.Contains("Subject: CREDENCIALES CORREO", sesion.Result);
        }
    }
}
