/*
 * Opens the contract, bulk contract load, contract report, classification and billing forms inside
 * Ui.Run with no database server, then checks the dialogs they raise and the values they compute.
 * Correr wraps each scenario and records a description of every dialog shown. Abrir installs the
 * thread's Cola before showing a form, and Esperar drains that queue while pumping messages. Some
 * tests replace ClsMetodos methods with Harmony prefixes that set __result and return false, so
 * the real method is skipped. Static fields (altasDeContrato, totalesGuardados) carry what those
 * prefixes saw back to the assertions, so each such test resets its field first and unpatches in
 * finally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Catalogos.Extra;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Modelos;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Contratos, alta masiva, reporte, clasificaciones y facturación de contratos: cada pantalla
    /// abierta como la abre su llamador, sin SQL Server.
    /// </summary>
    public class ContratosExistentesTests
    {
        /// <summary>
        /// Covers both instance and static non-public members, so one constant reaches private
        /// fields and private handlers alike.
        /// </summary>
        const BindingFlags Privado = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>
        /// Lo que vuelve al hilo de la ventana (await, fin de un BackgroundWorker): Mono lo manda al
        /// primer hilo de interfaz del proceso y Ui.Run usa uno por prueba; aquí lo corre Esperar.
        /// Mono repone su contexto al crear controles, así que se instala justo antes de lo asíncrono.
        /// </summary>
        internal sealed class Cola : SynchronizationContext
        {
            /// <summary>
            /// ThreadStatic gives each thread its own queue, so a test thread never drains
            /// continuations posted to another test's thread.
            /// </summary>
            [ThreadStatic] internal static Cola Actual;
            /// <summary>
            /// A concurrent queue because Post can be called from a worker thread while Atender
            /// drains on the UI thread.
            /// </summary>
            readonly ConcurrentQueue<Action> pendientes = new ConcurrentQueue<Action>();
            /// <summary>
            /// Post only enqueues, so nothing runs until Atender is called; callbacks therefore run
            /// on whichever thread calls Esperar.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => pendientes.Enqueue(() => d(state));
            /// <summary>
            /// Keeps dequeuing until the queue is empty, so a callback that posts another callback
            /// also gets it run in the same call.
            /// </summary>
            internal void Atender() { while (pendientes.TryDequeue(out Action a)) a(); }
            internal static void Instalar()
            {
                // Reuses the thread's existing queue, so callbacks already posted before a
                // reinstall are not lost.
                if (Actual == null) Actual = new Cola();
                SetSynchronizationContext(Actual);
            }
        }

        /// <summary>
        /// Corre la acción en Ui.Run sin servidor (Ui.ConexionSinServidor) y devuelve cada diálogo
        /// descrito; del MessageBox de Mono también su texto, que se dibuja y no es un control.
        /// </summary>
        internal static List<string> Correr(Action accion, Action<Form> respuesta = null)
        {
            // Set up before Ui.Run, so the forms built inside the action already have the
            // no-server connection.
            Ui.ConexionSinServidor();
            var vistos = new List<string>();
            Ui.Run(accion, f =>
            {
                // Only Mono's message box has this private field; for any other form it is null
                // and only Ui.Describe is recorded. A message box gives text such as
                // "MessageBoxForm: OK | No se pudieron encontrar Métodos de Pago.".
                FieldInfo texto = f.GetType().GetField("msgbox_text", Privado);
                vistos.Add(Ui.Describe(f) + (texto != null ? " | " + texto.GetValue(f) : ""));
                // The dialog is recorded before respuesta runs, so a handler that clicks a button
                // in it does not change what was recorded.
                respuesta?.Invoke(f);
            });
            return vistos;
        }

        /// <summary>
        /// Handlers receive a null sender, so this only suits handlers that do not read it.
        /// </summary>
        internal static void Clic(object f, string manejador) => Ui.Invocar(f, manejador, null, EventArgs.Empty);

        /// <summary>Atiende mensajes y lo pendiente hasta que se cumple la condición (120 s como máximo).</summary>
        internal static void Esperar(Func<bool> listo)
        {
            // The deadline is computed once. On timeout the loop simply ends without throwing, so
            // callers must assert on the state afterwards.
            for (DateTime fin = DateTime.Now.AddSeconds(120); !listo() && DateTime.Now < fin; )
            {
                // Runs posted continuations before pumping Windows messages, then sleeps 20 ms so
                // the loop does not spin.
                Cola.Actual?.Atender();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pone los prefijos dados (métodos estáticos de la clase prefijos) a métodos de ClsMetodos.</summary>
        internal static HarmonyLib.Harmony ParcharClsMetodos(Type prefijos, params (string metodo, string prefijo)[] parches)
        {
            // The Harmony id is built from the prefix class and the first method, for example
            // "tests.ContratosExistentesTests.INSERT_ContratosClientes". parches must therefore
            // have at least one entry.
            var h = new HarmonyLib.Harmony("tests." + prefijos.Name + "." + parches[0].metodo);
            // GetMethod looks the method up by name only, so an overloaded name would throw an
            // ambiguous match error instead of being patched.
            foreach (var (metodo, prefijo) in parches) h.Patch(typeof(ClsMetodos).GetMethod(metodo), new HarmonyLib.HarmonyMethod(prefijos, prefijo));
            return h;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled field fails with
        /// NullReferenceException.
        /// </summary>
        internal static void Poner(object f, string campo, object valor) => f.GetType().GetField(campo, Privado).SetValue(f, valor);

        internal static DataTable Tabla(string columnas, params object[][] filas)
        {
            var dt = new DataTable();
            // Columns.Add(name) creates string columns, so every value is stored and compared as
            // text.
            foreach (string c in columnas.Split(',')) dt.Columns.Add(c);
            // Each array fills the columns in order; an array longer than the column count makes
            // Rows.Add throw.
            foreach (object[] fila in filas) dt.Rows.Add(fila);
            return dt;
        }

        /// <summary>Una tabla de 28 columnas de texto, como la de productos del contrato.</summary>
        static DataTable Renglones(params string[][] filas)
        {
            var dt = new DataTable();
            for (int i = 0; i < 28; i++) dt.Columns.Add("c" + i);
            // Null values become "", so a row built from new string[28] is 28 empty strings rather
            // than DBNull.
            foreach (string[] fila in filas) dt.Rows.Add(fila.Select(v => (object)(v ?? "")).ToArray());
            return dt;
        }

        internal static T Abrir<T>(T f) where T : Form
        {
            // Installed before Show, so anything Load posts lands in this thread's queue. DoEvents
            // then processes pending messages so Load has run before the test continues.
            Cola.Instalar();
            f.Show();
            Application.DoEvents();
            return f;
        }

        // ---------- Contratos ----------

        [Fact]
        public void Contratos_AvisaSinServidorPideClienteYCamposYAbreReporteYAltaMasiva()
        {
            // Nuevo runs with no customer and Guardar with empty fields; then the report and bulk
            // menu items open their forms modally, and those forms are recorded as dialogs.
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmContratos());
                Clic(f, "tsmiNuevo_Click");
                Clic(f, "tsmiGuardar_Click");
                Clic(f, "tsmiReporte_Click");
                Clic(f, "tsmiAltaContratosMasivo_Click");
            });
            // Load se corta en getFormatoFechaSql (sin conexión), tras el aviso de métodos de pago.
            Assert.StartsWith("MessageBoxForm: OK | No se pudieron encontrar Métodos de Pago.", vistos[0]);
            // Index 1 is the warning from Nuevo, index 2 the one from Guardar; the order of the
            // indexes follows the order of the clicks.
            Assert.EndsWith("Debe colocar a un cliente para realizar un nuevo contrato.", vistos[1]);
            Assert.EndsWith("Faltan campos por capturar", vistos[2]);
            // Only the presence of these forms is checked, not their position in the list.
            Assert.Contains(vistos, v => v.StartsWith("FrmFiltroContratos:"));
            Assert.Contains(vistos, v => v.StartsWith("FrmContratosMasivos:"));
        }

        /// <summary>
        /// Guarda un contrato periódico nuevo (cliente C001, contrato K1, desde el 15/01/2024) de la
        /// duración dada; devuelve los folios que muestra la vista previa y los avisos.
        /// </summary>
        static List<string> GuardarPeriodico(string duracion, out List<string> codigos)
        {
            // Lambdas cannot capture an out parameter, so the folios are kept in a local and
            // copied to codigos after Correr returns.
            List<string> folios = null;
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmContratos());
                Ui.Campo<TextBox>(f, "txtCodigoCliente").Text = "C001";
                // The private customer id is set directly, as if a customer lookup had filled it.
                Poner(f, "IDCliente", "7");
                Clic(f, "tsmiNuevo_Click");
                Ui.Campo<TextBox>(f, "txtCodigoContrato").Text = "K1";
                Ui.Campo<ComboBox>(f, "cbEstatusContrato").SelectedIndex = 0;
                var pago = Ui.Campo<ComboBox>(f, "cbMetodoPago");
                // A one-row payment table bound with ValueMember, so SelectedValue becomes "1".
                pago.DataSource = Tabla("PaymentMethodID,Name", new object[] { "1", "Efectivo" });
                pago.ValueMember = "PaymentMethodID";
                pago.SelectedIndex = 0;
                Ui.Campo<ComboBox>(f, "cbPeriodoContrato").SelectedIndex = 0; // no es NINGUNO: periódico
                Ui.Campo<TextBox>(f, "txtDuracion").Text = duracion;
                Ui.Campo<DateTimePicker>(f, "dtpFechaContrato").Value = new DateTime(2024, 1, 15);
                // Los productos llegan a la rejilla como tabla (DataSource), igual que en la forma.
                Ui.Campo<DataGridView>(f, "dgvProductos").DataSource = Renglones(Enumerable.Range(0, 28).Select(i => i.ToString()).ToArray());
                Clic(f, "tsmiGuardar_Click");
            }, d =>
            {
                // Only the periodic preview is answered; every other dialog is just recorded.
                // Clicking btnGenerar goes on to the insert.
                if (d is FrmVPContratosPeriodicos)
                {
                    // Cell 1 of each preview row is read as the folio.
                    folios = Ui.Campo<DataGridView>(d, "dgvContratos").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToList();
                    Clic(d, "btnGenerar_Click");
                }
            });
            codigos = folios;
            return vistos;
        }

        [Fact]
        public void Contratos_GuardarPeriodicoMuestraLosFoliosMesAnioYReportaElErrorDelAlta()
        {
            // A duration of "1" gives one period, so one folio: client C001, contract K1, January
            // 2024 gives "C001-K1-012024".
            var vistos = GuardarPeriodico("1", out List<string> codigos);
            // El folio es cliente-contrato-MMyyyy, y la fecha se lee como dd/MM/yyyy al dar de alta.
            Assert.Equal(new[] { "C001-K1-012024" }, codigos);
            // Without a server the insert fails, and its error is the last dialog shown.
            Assert.StartsWith("MessageBoxForm: OK | Ocurrio un error en el catalogo de productos.", vistos.Last());
        }

        /// <summary>
        /// Static, so it is reset at the start of the test that uses it.
        /// </summary>
        static int altasDeContrato;
        /// <summary>
        /// Post-increment: the first call sees 0 and sets true, later calls set false. Returning
        /// false skips the real insert. The test expects that first true to stop the loop.
        /// </summary>
        static bool PrimeraAltaFalla(ref bool __result) { __result = altasDeContrato++ == 0; return false; }
        /// <summary>
        /// The contract id lookup always answers "5".
        /// </summary>
        static bool IdDelContrato(ref string __result) { __result = "5"; return false; }
        /// <summary>
        /// The movement insert reports false, the same value AltaSinError uses for a successful
        /// insert.
        /// </summary>
        static bool MovimientoGuardado(ref bool __result) { __result = false; return false; }

        [Fact]
        public void Contratos_GuardarPeriodicoSeDetieneYAvisaSiFallaElAltaDeUnPeriodo()
        {
            altasDeContrato = 0;
            // All three prefixes share one Harmony id, so UnpatchAll in finally restores every
            // method even if GuardarPeriodico throws.
            var h = ParcharClsMetodos(typeof(ContratosExistentesTests), ("INSERT_ContratosClientes", nameof(PrimeraAltaFalla)),
                ("getStringCon", nameof(IdDelContrato)), ("INSERT_MovimientosContratosClientes", nameof(MovimientoGuardado)));
            List<string> vistos;
            // A duration of "2" asks for January and February, so a count of 1 proves the February
            // insert was never attempted.
            try { vistos = GuardarPeriodico("2", out _); }
            finally { h.UnpatchAll(h.Id); }
            // El alta del primer mes falla: el de febrero ya no se da de alta y se avisa del error.
            Assert.Equal(1, altasDeContrato);
            Assert.StartsWith("MessageBoxForm: OK | Ocurrio un error en el catalogo de productos.", vistos.Last());
        }

        [Fact]
        public void Contratos_RenglonCalculaDescuentoIvaYTotalYElContratoSumaLosRenglones()
        {
            string[] renglon = null;
            string total = null;
            Ui.Run(() =>
            {
                var f = Abrir(new FrmContratos());
                var dgv = Ui.Campo<DataGridView>(f, "dgvProductos");
                dgv.DataSource = Renglones(new string[28], new string[28]);
                var c = dgv.Rows[0].Cells;
                c[10].Value = "10"; c[17].Value = "50"; c[19].Value = "10"; c[12].Value = "16";
                // Row 1 only has a total of 100, so the contract total is 522 + 100 = 622.
                dgv.Rows[1].Cells[21].Value = "100";
                // Ends an edit of column 10 (quantity) on row 0. Column 17 holds the price, 19 the
                // discount percent and 12 the tax percent; the results are read from columns 20,
                // 13 and 21.
                Ui.Invocar(f, "dgvProductos_CellEndEdit", dgv, new DataGridViewCellEventArgs(10, 0));
                renglon = new[] { c[20].Value.ToString(), c[13].Value.ToString(), c[21].Value.ToString() };
                total = Ui.Campo<TextBox>(f, "txtTotalContrato").Text;
            });
            // 10 x 50 = 500; descuento 10 % = 50; IVA 16 % de 450 = 72; total 500 - 50 + 72.
            Assert.Equal(new[] { "50", "72", "522" }, renglon);
            Assert.Equal("622", total);
        }

        [Fact]
        public void Contratos_RenglonConTextoEnLaCantidadLaDejaVaciaYNoCuenta()
        {
            string cantidad = null, total = null;
            Ui.Run(() =>
            {
                var f = Abrir(new FrmContratos());
                var dgv = Ui.Campo<DataGridView>(f, "dgvProductos");
                dgv.DataSource = Renglones(new string[28]);
                var c = dgv.Rows[0].Cells;
                // A non-numeric quantity with a valid price.
                c[10].Value = "diez"; c[17].Value = "50";
                Ui.Invocar(f, "dgvProductos_CellEndEdit", dgv, new DataGridViewCellEventArgs(10, 0));
                cantidad = c[10].Value.ToString();
                total = c[21].Value.ToString();
            });
            // The handler clears the bad quantity and leaves the row total at "0".
            Assert.Equal("", cantidad);
            Assert.Equal("0", total);
        }

        [Fact]
        public void CalcularFechasContrato_DaUnaFechaPorPeriodoDesdeLaInicialEnElFormatoQueLeeElAlta()
        {
            // Called directly on ClsMetodos, with no form.
            var metodos = new ClsMetodos();
            // ParseExact with a null provider uses the current culture, and it throws if a
            // returned date is not in dd/MM/yyyy form.
            DateTime[] Leer(string[] fechas) => fechas.Select(x => DateTime.ParseExact(x, "dd/MM/yyyy", null)).ToArray();
            // Cada fecha se suma desde la inicial: el 31 de enero da 29 de febrero y 31 de marzo.
            Assert.Equal(new[] { new DateTime(2024, 1, 31), new DateTime(2024, 2, 29), new DateTime(2024, 3, 31) },
                Leer(metodos.SELECT_CalcularFechasContrato(new DateTime(2024, 1, 31), "Mensual", 3)));
            // Una periodicidad desconocida no avanza.
            Assert.Equal(new[] { new DateTime(2024, 1, 15), new DateTime(2024, 1, 15) },
                Leer(metodos.SELECT_CalcularFechasContrato(new DateTime(2024, 1, 15), "Quincenal", 2)));
        }

        // ---------- Alta masiva ----------

        static readonly List<string> totalesGuardados = new List<string>();
        /// <summary>
        /// Takes __instance so it can fill dtTablaCon, the table the form reads after the lookup.
        /// </summary>
        static bool ContratoBuscado(ClsMetodos __instance, string codigoContrato, ref bool __result)
        {
            // La búsqueda por código no encuentra el contrato; la del último dado de alta da el 5.
            __instance.dtTablaCon = codigoContrato != "" ? Tabla("VVCFID") : Tabla("VVCFID", new object[] { "5" });
            // Sets __result to false and returns false, so the real query never runs.
            __result = false;
            return false;
        }
        static bool AltaSinError(ref bool __result) { __result = false; return false; }
        /// <summary>
        /// Records every total in call order, so the list shows one entry per period saved.
        /// </summary>
        static bool TotalGuardado(string totalContrato, ref bool __result) { totalesGuardados.Add(totalContrato); __result = false; return false; }

        [Fact]
        public void ContratosMasivos_CadaPeriodoGuardaSuPropioTotal()
        {
            // Static list, emptied so totals from earlier runs are not counted.
            totalesGuardados.Clear();
            var h = ParcharClsMetodos(typeof(ContratosExistentesTests), ("SELECT_ContratosClientes", nameof(ContratoBuscado)), ("INSERT_ContratosClientes", nameof(AltaSinError)),
                ("INSERT_MovimientosContratosClientes", nameof(AltaSinError)), ("UPDATE_ContratosClienteTotal", nameof(TotalGuardado)));
            try
            {
                Ui.Run(() =>
                {
                    // Never shown; the private method is invoked directly after setting the fields
                    // it reads.
                    var f = new FrmContratosMasivos();
                    Poner(f, "periodoContrato", "Mensual");
                    // A monthly period with a duration of 2 gives two periods.
                    Poner(f, "duracion", "2");
                    // Un renglón de la tabla temporal: 1 x 100, sin impuestos ni descuento.
                    var movimientos = Tabla(string.Join(",", Enumerable.Range(0, 25).Select(i => "c" + i)));
                    var renglon = Enumerable.Repeat((object)"0", 25).ToArray();
                    // Index 0 is the contract code, 2 the client, 4 the start date, 11 the
                    // quantity and 12 the price.
                    renglon[0] = "K1"; renglon[2] = "C001"; renglon[4] = "2024-01-15"; renglon[11] = "1"; renglon[12] = "100";
                    movimientos.Rows.Add(renglon);
                    // Passes "1" and the one-row movements table to the private insert.
                    Ui.Invocar(f, "INSERT_ContratoCliente", "1", movimientos);
                });
            }
            finally { h.UnpatchAll(h.Id); }
            // Each of the two periods saves 100, its own 1 x 100, not a running sum of 200.
            Assert.Equal(new[] { "100", "100" }, totalesGuardados);
        }

        [Fact]
        public void ContratosMasivos_ValidaRutaYCriteriosYTerminaElProcesoSinServidor()
        {
            // A GUID in "N" form makes the file name unique, so parallel runs do not collide. The
            // file is deleted in finally.
            string xlsx = Path.Combine(Path.GetTempPath(), "contratos-masivos-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var paquete = new ExcelPackage(new FileInfo(xlsx)))
            {
                var hoja = paquete.Workbook.Worksheets.Add("Contratos");
                // Row 1 holds headers C1 to C20, and row 2 holds one contract.
                for (int c = 1; c <= 20; c++) hoja.Cells[1, c].Value = "C" + c;
                hoja.Cells[2, 1].Value = "K1"; hoja.Cells[2, 2].Value = "C001"; hoja.Cells[2, 3].Value = "2024-01-15";
                hoja.Cells[2, 5].Value = "MXN"; hoja.Cells[2, 6].Value = "P01"; hoja.Cells[2, 7].Value = 1; hoja.Cells[2, 8].Value = 100;
                paquete.Save();
            }
            bool procesarHabilitado = false;
            try
            {
                var vistos = Correr(() =>
                {
                    var f = Abrir(new FrmContratosMasivos());
                    // The first Procesar has no path (dialog index 2); the second has a path but
                    // no criteria (index 3). Indexes 0 and 1 come from Load.
                    Clic(f, "tsmiProcesar_Click");
                    Ui.Campo<TextBox>(f, "txtRutaExcel").Text = xlsx;
                    Clic(f, "tsmiProcesar_Click");
                    var pago = Ui.Campo<ComboBox>(f, "cbMetodoPago");
                    pago.DataSource = Tabla("idMetodoPago,metodo", new object[] { "1", "Efectivo" });
                    pago.DisplayMember = "metodo"; pago.ValueMember = "idMetodoPago";
                    var clas = Ui.Campo<ComboBox>(f, "cbClasificacion");
                    clas.DataSource = Tabla("NOMBREUEN", new object[] { "SOPORTE" });
                    clas.DisplayMember = "NOMBREUEN";
                    // Picks the fifth period in the combo.
                    Ui.Campo<ComboBox>(f, "cbPeriodoContrato").SelectedIndex = 4;
                    Ui.Campo<TextBox>(f, "txtDuracion").Text = "1";
                    // Mono crea el handle de un control oculto en el primer hilo que le hace Invoke
                    // (aquí el del worker) y luego se bloquea; en Windows Invoke va al hilo de la forma.
                    _ = Ui.Campo<Control>(f, "pbBarraProgress").Handle;
                    _ = Ui.Campo<Control>(f, "lblProceso").Handle;
                    // Installed after the handles are forced, so the worker's completion posts
                    // into this thread's queue.
                    Cola.Instalar();
                    Clic(f, "tsmiProcesar_Click");
                    var worker = Ui.Campo<BackgroundWorker>(f, "m_oWorkerA");
                    var procesar = Ui.Campo<ToolStripMenuItem>(f, "tsmiProcesar");
                    // Waits for the worker to finish and for the menu to be re-enabled. After
                    // Esperar's 120 s limit, procesarHabilitado still records the real final
                    // state.
                    Esperar(() => !worker.IsBusy && procesar.Enabled);
                    procesarHabilitado = procesar.Enabled;
                });
                Assert.Contains("Error al Buscar la clasificacion", vistos[0]);
                Assert.Contains("Error al Generar la descripcion de los Metodos de Pagos.", vistos[1]);
                Assert.EndsWith("Seleccionar la ruta del excel con la lista de los Contratos ", vistos[2]);
                Assert.Contains("Favor de seleccionar los criterios generales", vistos[3]);
                // Sin servidor la lectura se corta en getFormatoFechaSql antes de abrir el Excel.
                Assert.Contains("Procesos Terminados", vistos.Last());
                Assert.True(procesarHabilitado);
            }
            finally
            {
                // Runs even when an assertion fails, so no workbook is left in the temp folder.
                File.Delete(xlsx);
            }
        }

        // ---------- Reporte de contratos ----------

        [Fact]
        public void FiltroContratos_ValidaElRangoYSinServidorNoGeneraElReporte()
        {
            string filtro = "";
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmFiltroContratos("dd/MM/yyyy", "103", "C001", "7"));
                // A start date after today triggers the range warning (dialog index 0). Today is
                // then valid, and the query fails without a server (index 1).
                Ui.Campo<DateTimePicker>(f, "dtpFechaIni").Value = DateTime.Today.AddDays(1);
                Clic(f, "tsmiAceptar_Click");
                Ui.Campo<DateTimePicker>(f, "dtpFechaIni").Value = DateTime.Today;
                Clic(f, "tsmiAceptar_Click");
                Ui.Campo<ComboBox>(f, "cbEstatus").SelectedValue = "1";
                Ui.Campo<ComboBox>(f, "cbMoneda").SelectedValue = "1";
                Ui.Campo<ComboBox>(f, "cbPeriodo").Text = "Mensual";
                Ui.Campo<ComboBox>(f, "cbTipoFacturacion").Text = "PREPAGO";
                // crearFiltro takes its string by reference, and Invoke writes the new value back
                // into args, so args[0] is read after the call.
                var args = new object[] { "" };
                typeof(FrmFiltroContratos).GetMethod("crearFiltro").Invoke(f, args);
                filtro = (string)args[0];
            });
            Assert.EndsWith("Por favor seleccione el siguiente rango de fechas (Mes-Dia-Año).", vistos[0]);
            Assert.Contains("Se produjo un error en la consulta para obtener los contratos", vistos[1]);
            // Each chosen criterion adds one " AND" clause. The status and currency are compared
            // as numbers, while the period and billing type use LIKE with a trailing %.
            Assert.Equal(" AND no_activo=1 AND moneda=1 AND fecha_periodo LIKE 'Mensual%' AND tipo_facturacion LIKE 'PREPAGO%'", filtro);
        }

        // ---------- Clasificaciones ----------

        [Fact]
        public void Clasificaciones_SinServidorAvisaYPideCodigoYNombre()
        {
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmClasificaciones());
                Clic(f, "tsmiNuevo_Click");
                Clic(f, "tsmiGuardar_Click");
                Ui.Campo<TextBox>(f, "txtCodigo").Text = "C1";
                Ui.Campo<TextBox>(f, "txtNombre").Text = "Soporte";
                // The second save has both code and name filled in, yet it still ends with the
                // first key, not the missing-data key.
                Clic(f, "tsmiGuardar_Click");
            });
            // Los textos están protegidos: el stand-in devuelve su clave (90018 = error, 152414 = faltan datos).
            Assert.StartsWith("MessageBoxForm: OK | 90018", vistos[0]);
            Assert.EndsWith("| 152414", vistos[1]);
            Assert.StartsWith("MessageBoxForm: OK | 90018", vistos.Last());
            // No dialog may end with this other key.
            Assert.DoesNotContain(vistos, v => v.EndsWith("| 152186"));
        }

        // ---------- Facturación ----------

        [Fact]
        public void Facturacion_PideFechasEnOrdenYPeriodoYLosMovimientosAvisanSiNoCarganOSiNoHay()
        {
            bool sinMovimientos = false;
            // The second movement id, "x", is not numeric.
            var otro = new MMovimientos { IdContrato = "8", Movimientos = Tabla("id", new object[] { "15" }, new object[] { "x" }) };
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmFacturacion());
                // Searching with no period or classification gives dialog 0. A start date two days
                // ahead then gives dialog 1.
                Clic(f, "btnBuscar_Click");
                Ui.Campo<DateTimePicker>(f, "dtpFechaCInicio").Value = DateTime.Today.AddDays(2);
                Clic(f, "btnBuscar_Click");
                // FrmVentAuxMov como lo abre dgvContratos_CellDoubleClick (contrato puntual).
                var aux = Abrir(new FrmVentAuxMov("2024-01-01", "2024-01-31", "4", "7", new DataTable(), new List<MMovimientos>(), "Puntual"));
                sinMovimientos = Ui.Campo<Control>(aux, "lbError").Visible;
                // Un id no numérico de otro contrato detiene la consulta (NumeroSql).
                Abrir(new FrmVentAuxMov("2024-01-01", "2024-01-31", "4", "7", new DataTable(), new List<MMovimientos> { otro }, "Puntual"));
            });
            // Exactly three dialogs: the two search warnings and the load failure from the second
            // FrmVentAuxMov. The first FrmVentAuxMov raises none.
            Assert.Equal(3, vistos.Count);
            Assert.EndsWith("Seleccione un Periodo y una Clasificacion para buscar los Contratos a Facturar.", vistos[0]);
            Assert.EndsWith("La fecha Inicial es mayor a la fecha final, intente nuevamente.", vistos[1]);
            Assert.True(sinMovimientos);
            Assert.EndsWith("No es posible cargar la información.", vistos[2]);
        }
    }
}
