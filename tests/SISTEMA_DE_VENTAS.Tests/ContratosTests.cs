/*
 * Tests contract forms, their catalogs and billing by reading the SQL fragments that ClsMetodos
 * stores before sending them, and by replacing chosen data-access methods with Harmony prefixes
 * where a test needs data instead of the failed connection. Metodos, Campo and Sentencia read
 * values through Ui.Campo; Sentencia also normalizes the command text so it can be compared with
 * one-line literals. Each billing test installs only the prefixes it needs through Parchar, and
 * removes them by Harmony id in a finally block, so later tests run the real methods again. The
 * static fields alta and consultas carry what the prefixes capture back to the assertions, and the
 * test that reads each one resets it first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Catalogos.Extra;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Modelos;
using HarmonyLib;
using Xunit;
using C = SISTEMA_DE_VENTAS.Tests.ContratosExistentesTests;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Contratos, sus catálogos y su facturación: lo que cada trabajo escribe es lo que luego lee, y
    /// las sentencias que arma antes de enviarlas (sin SQL Server, la conexión falla después).
    /// </summary>
    public class ContratosTests
    {
        static ClsMetodos Metodos(object forma) => Ui.Campo<ClsMetodos>(forma, "metodos");
        static string Campo(ClsMetodos m, string nombre) => Ui.Campo<string>(m, nombre);
        /// <summary>
        /// Collapses each run of whitespace into one space and trims the ends, so multi-line SQL
        /// compares with a one-line literal; for example "SELECT\n    COUNT(*)" becomes "SELECT
        /// COUNT(*)".
        /// </summary>
        static string Sentencia(ClsMetodos m) => System.Text.RegularExpressions.Regex.Replace(Ui.Campo<SqlCommand>(m, "Command").CommandText, @"\s+", " ").Trim();

        [Fact]
        public void Contratos_ClienteTecleadoTraeElIdYLaRazonSocialDondeLosLeeLaForma()
        {
            string[] consulta = null, buscador = null;
            C.Correr(() =>
            {
                var f = C.Abrir(new FrmContratos());
                Ui.Campo<TextBox>(f, "txtCodigoCliente").Text = "C001";
                // Splits the stored column list on commas and trims each part, so positions can be
                // matched against the search grid's DataPropertyName order.
                consulta = Campo(Metodos(f), "campos").Split(',').Select(c => c.Trim()).ToArray();
                using (var bc = new FrmBuscarClientes())
                    buscador = bc.dgvClientes.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray();
            });
            // txtCodigoCliente_TextChanged toma el id de la columna 0 y la razón social de la 2, lo
            // mismo que da el buscador de clientes en sus celdas 0 y 2.
            Assert.Equal(buscador[0], consulta[0]);
            // ElementAtOrDefault gives null instead of throwing when the list has fewer than three
            // columns, so a short list fails as a mismatch rather than as an exception.
            Assert.Equal(buscador[2], consulta.ElementAtOrDefault(2));
        }

        [Fact]
        public void Contratos_ProductosSeGuardanEnLaTablaDeDondeSeLeenConLasColumnasEntreCorchetes()
        {
            string escribe = null, lee = null, alta = null;
            C.Correr(() =>
            {
                var m = new ClsMetodos();
                // Las llaves son los nombres de columna de la rejilla de productos (btnAgregarProducto_Click).
                m.INSERT_MovimientosContratosClientes(new Dictionary<string, object> { { "IDProducto", "'12'" }, { "Retencion 2 Porcentaje", "'0'" } });
                // Read right after the insert, because the select that follows overwrites the same
                // tabla field on this instance.
                escribe = Campo(m, "tabla");
                alta = Sentencia(m);
                m.SELECT_MovimientosContratosClientes("5");
                lee = Campo(m, "tabla");
            });
            Assert.Equal(lee, escribe);
            Assert.Contains("[Retencion 2 Porcentaje]", alta);
        }

        [Fact]
        public void Contratos_UnContratoGuardadoEnPesosSeAbreEnPesos()
        {
            string moneda = null;
            bool pesos = false, dolares = true;
            C.Correr(() =>
            {
                var f = new FrmContratos();
                var contratos = Ui.Campo<DataGridView>(f, "dgvContratosClientes");
                // La lista de contratos se llena por DataSource (BuscarContratosCliente), con las
                // columnas que enlaza la rejilla.
                var lista = new DataTable();
                // The list gets one column per grid DataPropertyName, in grid order, so the row
                // added later lines up with the bindings by position.
                foreach (DataGridViewColumn c in contratos.Columns) lista.Columns.Add(c.DataPropertyName);
                C.Abrir(f);
                Ui.Campo<TextBox>(f, "txtCodigoCliente").Text = "C001";
                C.Poner(f, "IDCliente", "7");
                C.Poner(f, "IDContrato", "5");
                C.Poner(f, "modificar", true);
                Ui.Campo<TextBox>(f, "txtCodigoContrato").Text = "K1";
                Ui.Campo<ComboBox>(f, "cbEstatusContrato").SelectedIndex = 0;
                var pago = Ui.Campo<ComboBox>(f, "cbMetodoPago");
                // CCODIGO is the ValueMember, so SelectedIndex 0 gives the method-of-payment value
                // "01".
                pago.DataSource = C.Tabla("CCODIGO,CDESCRIPCION", new object[] { "01", "Contado" });
                pago.ValueMember = "CCODIGO";
                pago.SelectedIndex = 0;
                Ui.Campo<ComboBox>(f, "cbPeriodoContrato").SelectedIndex = 0;
                Ui.Campo<TextBox>(f, "txtDuracion").Text = "1";
                Ui.Campo<DataGridView>(f, "dgvProductos").DataSource = C.Tabla("c0", new object[] { "0" });
                Ui.Campo<RadioButton>(f, "rbPesos").Checked = true;
                C.Clic(f, "tsmiGuardar_Click");
                // Lo que manda UPDATE_ContratosClientes en la moneda.
                moneda = Regex.Match(Campo(Metodos(f), "campos"), "VVCFMONEDA = '([^']*)'").Groups[1].Value;

                // moneda, the value the save just wrote, goes back into the listed contract, so
                // reopening it tests the round trip between save and load.
                lista.Rows.Add("5", "K1", "7", "C001", "ACTIVO", "", "01", "0", "2024-01-15", "", "1", "", "100", moneda, "SOPORTE");
                contratos.DataSource = lista;
                contratos.CurrentCell = contratos.Rows[0].Cells[1];
                // The double-click handler is called directly with column 1 and row 0, the same
                // cell set as CurrentCell on the line above.
                Ui.Invocar(f, "dgvContratosClientes_CellDoubleClick", contratos, new DataGridViewCellEventArgs(1, 0));
                pesos = Ui.Campo<RadioButton>(f, "rbPesos").Checked;
                dolares = Ui.Campo<RadioButton>(f, "rbDolares").Checked;
            });
            Assert.NotEqual("", moneda);
            Assert.True(pesos);
            Assert.False(dolares);
        }

        [Fact]
        public void Contratos_AntesDeBorrarCuentaLosPagosDelContrato()
        {
            string sentencia = null;
            C.Correr(() =>
            {
                var f = C.Abrir(new FrmContratos());
                C.Poner(f, "IDContrato", "5");
                // Sin servidor getIntCon cierra después una conexión nula (ClsMetodos.Conexion.cs).
                try { C.Clic(f, "tsmiEliminar_Click"); } catch (NullReferenceException) { }
                sentencia = Sentencia(Metodos(f));
            });
            // The whole normalized command must match exactly, so contract id 5 has to appear
            // inline and unquoted.
            Assert.Equal("SELECT COUNT(*) from pagosrealizados WHERE contratoFK=5", sentencia);
        }

        [Fact]
        public void FiltroContratos_ConsultasConUnSoloSelectYFormatoDeFechaDeSqlServer()
        {
            string carga = null, reporte = null;
            C.Correr(() =>
            {
                // The first format string passed in must be the one that appears inside
                // FORMAT(...) in both the load and the report queries.
                var f = C.Abrir(new FrmFiltroContratos("dd/MM/yyyy", "yyyy/MM/dd", "C001", "7"));
                carga = Sentencia(Metodos(f));
                Ui.Campo<DateTimePicker>(f, "dtpFechaIni").Value = DateTime.Today;
                // Accepting replaces the load query in the same command, which is why carga is
                // read before the click.
                C.Clic(f, "tsmiAceptar_Click");
                reporte = Sentencia(Metodos(f));
            });
            Assert.StartsWith("SELECT clientes.idCliente,codigo_cliente, FORMAT(inicio_operaciones,'dd/MM/yyyy')", carga);
            Assert.StartsWith("SELECT CONTRATOS_CLIENTE.*,FORMAT(fecha,'dd/MM/yyyy')", reporte);
        }

        [Fact]
        public void TablaPeriodicidad_LaBusquedaDevuelveElCodigoYLoConsultaConLasColumnasDeLaRejilla()
        {
            string codigo = null, consulta = null;
            int columnas = 0;
            C.Correr(() =>
            {
                var b = C.Abrir(new FrmBuscarTablaP());
                var dgv = Ui.Campo<DataGridView>(b, "dgvTablaPeriodicidad");
                // Los renglones como los da la carga (periodicidad_iva con las columnas que escribe su alta).
                dgv.DataSource = C.Tabla("ID,codigoI_tabla,clave_ISOP5025,Anual,Semestral,Cuatrimestral,Mensual", new object[] { "9", "T01", "K1", "1", "2", "3", "4" });
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Ui.Campo<TextBox>(b, "txtCodigoIdentif").Text = "T01";
                consulta = Campo(Metodos(b), "campos");
                C.Clic(b, "tsmiAceptar_Click");
                codigo = b.codigoIBuscar;
                using (var t = new FrmTablaPeriodicidad())
                    columnas = Ui.Campo<DataGridView>(t, "dgvTablaPeriodicidad").Columns.Count;
            });
            // FrmTablaPeriodicidad busca por codigoI_tabla lo que devuelve la búsqueda y copia las
            // columnas 0 a 6 del resultado a su rejilla.
            Assert.Equal("T01", codigo);
            // A null column list becomes "", and "".Split(',') has one element, so it could only
            // pass against a grid with a single column.
            Assert.Equal(columnas, (consulta ?? "").Split(',').Length);
        }

        [Fact]
        public void Clasificaciones_AntesDeBorrarBuscaLaClasificacionDondeLaGuardanLosContratos()
        {
            string leeTabla = null, leeCampo = null, escribeTabla = null, escribeCampos = null;
            C.Correr(() =>
            {
                var f = C.Abrir(new FrmClasificaciones());
                Ui.Campo<TextBox>(f, "txtNombre").Text = "SOPORTE";
                C.Clic(f, "tsmiEliminar_Click");
                leeTabla = Campo(Metodos(f), "tabla");
                leeCampo = Campo(Metodos(f), "campos");
                // El alta de FrmContratos guarda cbClasificacion.Text en el contrato.
                var m = new ClsMetodos();
                // Fourteen positional arguments; the last one, "SOPORTE", is the classification
                // text the delete check has to find.
                m.INSERT_ContratosClientes("K1", "7", "C001", "1", "", "01", "0", "15/01/2024", "", "1", "", "0", "1", "SOPORTE");
                escribeTabla = Campo(m, "tabla");
                escribeCampos = Campo(m, "campos");
            });
            Assert.Equal(escribeTabla, leeTabla);
            // The delete's lookup field must be one of the insert's comma-separated column names,
            // and the line above requires both to use the same table.
            Assert.Contains(leeCampo, escribeCampos.Split(','));
        }

        /// <summary>
        /// ClsMetodos.getSelectQueryDataTable: a la consulta de conceptos de CONTPAQi le da un concepto
        /// en las columnas que devuelve su sentencia; las demás consultas siguen sin servidor.
        /// </summary>
        static bool Conceptos(string recibeTabla, string recibeCampos, ref DataTable __result, ref bool ___error)
        {
            // Returning true lets the original method run, so only queries whose table text
            // contains "admConceptos" are answered here.
            if (!recibeTabla.Contains("admConceptos")) return true;
            __result = new DataTable();
            // The column names come from Servidor.Columnas on a SELECT built from the requested
            // fields, so the fake table has the names the real statement would return.
            foreach (string c in Servidor.Columnas("SELECT " + recibeCampos + " FROM " + recibeTabla)) __result.Columns.Add(c);
            PanelDatosTests.Renglon(__result, ("CODIGOCONCEPTO", "4"), ("NOMBRECONCEPTO", "Factura"));
            // The three-underscore parameter writes the instance's private error field, leaving it
            // false after the fake read.
            ___error = false;
            // Returning false skips the original query, so __result is what the caller gets.
            return false;
        }

        /// <summary>ClsMetodos.getSelectQueryDataTableCon: un movimiento en las columnas que devuelve la consulta.</summary>
        static bool Movimiento(string recibeTabla, string recibeCampos, ref DataTable __result, ref bool error)
        {
            // Unlike Conceptos there is no table filter: every call to this method gets the same
            // movement row.
            __result = new DataTable();
            foreach (string c in Servidor.Columnas("SELECT " + recibeCampos + " FROM " + recibeTabla)) __result.Columns.Add(c);
            PanelDatosTests.Renglon(__result, ("id_movimiento", "15"), ("Cpt_Cantidad", "2"), ("Cpt_Fecha", "2024-01-15"), ("CIDDOCUMENTO", "900"));
            // Here error binds to the original method's parameter of that name rather than to a
            // field.
            error = false;
            return false;
        }

        /// <summary>ClsSDKFunciones.setCurrentDirectory: sin el SDK de CONTPAQi (ni su registro) no abre empresa.</summary>
        static bool SinSDK() => false;

        /// <summary>ClsMetodos.getFormatoFechaSql: el formato de fecha que daría el servidor.</summary>
        static bool FormatoFecha(ref string __result) { __result = "yyyy-MM-dd"; return false; }

        /// <summary>
        /// Holds the column list and value list of the last insert that Insertar intercepted.
        /// </summary>
        static (string campos, string valores) alta;
        /// <summary>
        /// Records both lists, reports failure through __result = false and skips the real insert.
        /// </summary>
        static bool Insertar(string recibeCampos, string recibeContenido, ref bool __result) { alta = (recibeCampos, recibeContenido); __result = false; return false; }

        static Harmony Parchar(params (System.Reflection.MethodBase original, string prefijo)[] parches)
        {
            // Every patch in the set shares the id "tests.contratos", so UnpatchAll(h.Id) removes
            // exactly these.
            var h = new Harmony("tests.contratos");
            // Each prefix is found by method name on ContratosTests, which is why callers pass
            // nameof.
            foreach (var p in parches) h.Patch(p.original, new HarmonyMethod(typeof(ContratosTests), p.prefijo));
            return h;
        }

        /// <summary>
        /// Facturación puntual con un contrato en la rejilla: un renglón con las columnas de
        /// filtroContratos (Seleccion, IDContrato e IDCliente numéricos), sin marcar.
        /// </summary>
        static DataTable ContratoPuntual(FrmFacturacion f, string tipoFacturacion)
        {
            Ui.Campo<ComboBox>(f, "cbPeriodoContrato").SelectedIndex = 0; // Puntual
            var dt = new DataTable();
            // Seleccion and the ID columns are typed int, so the assertions compare 1 and 5 as
            // integers and not as strings.
            foreach (string c in "Seleccion,IDContrato,CodigoContrato,IDCliente,CodigoCliente,RazonSocial,RFC,Estatus,TipoFacturacion,MetodoPago,CuentaPago,Fecha,Periodo,Duracion,Observaciones,TotalContrato,Moneda,Clasificacion".Split(','))
                dt.Columns.Add(c, c == "Seleccion" || c.StartsWith("ID") ? typeof(int) : typeof(string));
            // Seleccion starts at 0, meaning unmarked, for contract 5 of client 7.
            dt.Rows.Add(0, 5, "K1", 7, "C001", "Cliente", "XAXX010101000", "Activo", tipoFacturacion, "01", "", "2024-01-15", "", "0", "", "100", "MXN", "SOPORTE");
            var dgv = Ui.Campo<DataGridView>(f, "dgvContratos");
            dgv.DataSource = dt;
            dgv.CurrentCell = dgv.Rows[0].Cells[2];
            return dt;
        }

        [Fact]
        public void Facturacion_CargaLosConceptosYElContratoMarcadoEnLaRejillaEsElQueSeFactura()
        {
            object seleccion = null, id = null, valor = null;
            string texto = null;
            var h = Parchar((AccessTools.Method(typeof(ClsSDKFunciones), "setCurrentDirectory"), nameof(SinSDK)),
                (AccessTools.Method(typeof(ClsMetodos), "getSelectQueryDataTable", new[] { typeof(string), typeof(string), typeof(string), typeof(SqlConnection), typeof(SqlParameter[]) }), nameof(Conceptos)));
            List<string> vistos;
            try
            {
                // vistos is assigned inside try so the finally block removes the patches even if
                // the run throws.
                vistos = C.Correr(() =>
                {
                    var f = C.Abrir(new FrmFacturacion());
                    var concepto = Ui.Campo<ComboBox>(f, "cbConcepto");
                    texto = concepto.Text;
                    valor = concepto.SelectedValue;
                    var dt = ContratoPuntual(f, "Efectivo");
                    var dgv = Ui.Campo<DataGridView>(f, "dgvContratos");
                    // Sus movimientos ya revisados (FrmVentAuxMov).
                    Ui.Campo<List<MMovimientos>>(f, "Movimientos").Add(new MMovimientos { IdContrato = "5", Movimientos = C.Tabla("cIdMov", new object[] { "15" }) });
                    // A click on column 0 of row 0 is expected to turn Seleccion from 0 into 1.
                    Ui.Invocar(f, "dgvContratos_CellClick", dgv, new DataGridViewCellEventArgs(0, 0));
                    seleccion = dt.Rows[0]["Seleccion"];
                    id = dt.Rows[0]["IDContrato"];
                    C.Clic(f, "tsmiFacturar_Click");
                });
            }
            finally { h.UnpatchAll(h.Id); }
            Assert.Equal("Factura", texto);
            // The combo shows the fake concept's name and holds its code "4" as the selected
            // value.
            Assert.Equal("4", valor);
            Assert.Equal(1, seleccion);
            Assert.Equal(5, id);
            // With the movements already added to the list, neither the movements warning nor the
            // no-selection warning may appear.
            Assert.DoesNotContain(vistos, v => v.Contains("Primero comprueba los movimientos"));
            Assert.DoesNotContain(vistos, v => v.Contains("No existen Clientes seleccionadas para facturar"));
        }

        /// <summary>ClsMetodos.getSelectQueryDataTableCon: un renglón en las columnas de la consulta, sin marcar (Seleccion = 0).</summary>
        static bool SinMarcar(string recibeTabla, string recibeCampos, ref DataTable __result, ref bool error)
        {
            __result = new DataTable();
            foreach (string c in Servidor.Columnas("SELECT " + recibeCampos + " FROM " + recibeTabla)) __result.Columns.Add(c, c == "Seleccion" ? typeof(int) : typeof(string));
            // Builds one row with 0 in the int Seleccion column and "1" in every other column, so
            // a contract exists but is not marked.
            __result.Rows.Add(__result.Columns.Cast<DataColumn>().Select(c => c.DataType == typeof(int) ? (object)0 : "1").ToArray());
            error = false;
            return false;
        }

        /// <summary>ClsMetodos.getStringCon: sin valor (el tipo de cambio del día no está capturado).</summary>
        static bool SinValor(ref string __result) { __result = ""; return false; }

        [Fact]
        public void Facturacion_PeriodicoSinContratosMarcadosLoDice()
        {
            var h = Parchar((AccessTools.Method(typeof(ClsSDKFunciones), "setCurrentDirectory"), nameof(SinSDK)),
                (AccessTools.Method(typeof(ClsMetodos), "getFormatoFechaSql"), nameof(FormatoFecha)),
                (AccessTools.Method(typeof(ClsMetodos), "getStringCon"), nameof(SinValor)),
                (AccessTools.Method(typeof(ClsMetodos), "getSelectQueryDataTableCon"), nameof(SinMarcar)));
            List<string> vistos;
            try
            {
                vistos = C.Correr(() =>
                {
                    var f = C.Abrir(new FrmFacturacion());
                    Ui.Campo<ComboBox>(f, "cbPeriodoContrato").SelectedIndex = 1; // Periodico
                    C.Clic(f, "btnBuscar_Click");
                    C.Clic(f, "tsmiFacturar_Click");
                });
            }
            finally { h.UnpatchAll(h.Id); }
            // The run has to end on the message saying no client is selected.
            Assert.EndsWith("No existen Clientes seleccionadas para facturar", vistos.Last());
        }

        /// <summary>ClsMetodos.getStringCon: el tipo de cambio del día y el concepto de facturación configurado.</summary>
        static bool Configurado(string recibeCampos, ref string __result)
        {
            // Chooses the answer by the requested field: "17.50" for Importe, "4" for
            // codigoConcepto and "" for anything else.
            __result = recibeCampos == "Importe" ? "17.50" : recibeCampos == "codigoConcepto" ? "4" : "";
            return false;
        }

        /// <summary>ClsMetodos.SELECT_ConfigFacturacion: el renglón de configFacturacion, en el orden de su consulta.</summary>
        static bool ConfigFacturacion(ClsMetodos __instance, ref bool __result)
        {
            // Values match the column list by position; for example periodoContrato is "Puntual"
            // and codigoConcepto is "4".
            __instance.dtTablaConfigFacturacion = C.Tabla("periodoContrato,IDConcepto,codigoConcepto,serie,folioConsecutivo,folioContrato,IDAlmacen,codigoAlmacen,facturar,pasSellos,pedidoObs",
                new object[] { "Puntual", "4", "4", "A", "1", "1", "1", "1", "1", "", "0" });
            __result = false;
            return false;
        }

        /// <summary>
        /// Shared across calls of ContratoWeb; only the web-contract test reads it and it clears
        /// the list first.
        /// </summary>
        static readonly List<string> consultas = new List<string>();

        /// <summary>
        /// ClsMetodos.getSelectQueryDataTableCon: guarda cada consulta; los conceptos dan la factura
        /// (4), el contrato web un movimiento (como SinMarcar) y lo demás nada.
        /// </summary>
        static bool ContratoWeb(string recibeTabla, string recibeCampos, string recibeWhere, ref DataTable __result, ref bool error)
        {
            // Each query is recorded before dispatch, including the ones answered with an empty
            // table.
            consultas.Add("SELECT " + recibeCampos + " FROM " + recibeTabla + " WHERE " + recibeWhere);
            // MovimientosContratos gets one unmarked row through SinMarcar, with the columns its
            // own query names.
            if (recibeTabla == "MovimientosContratos") return SinMarcar(recibeTabla, recibeCampos, ref __result, ref error);
            __result = recibeTabla == "Conceptos" ? C.Tabla("CCODIGOCONCEPTO,CNOMBRECONCEPTO", new object[] { "4", "Factura" }) : new DataTable();
            error = false;
            return false;
        }

        [Fact]
        public void Facturacion_UnContratoWebMarcadoConTodosBuscaSusDocumentosConUnaSentenciaValida()
        {
            consultas.Clear();
            var h = Parchar((AccessTools.Method(typeof(ClsSDKFunciones), "setCurrentDirectory"), nameof(SinSDK)),
                (AccessTools.Method(typeof(ClsMetodos), "getSelectQueryDataTable", new[] { typeof(string), typeof(string), typeof(string), typeof(SqlConnection), typeof(SqlParameter[]) }), nameof(Conceptos)),
                (AccessTools.Method(typeof(ClsMetodos), "getFormatoFechaSql"), nameof(FormatoFecha)),
                (AccessTools.Method(typeof(ClsMetodos), "getStringCon"), nameof(Configurado)),
                (AccessTools.Method(typeof(ClsMetodos), "SELECT_ConfigFacturacion"), nameof(ConfigFacturacion)),
                (AccessTools.Method(typeof(ClsMetodos), "getSelectQueryDataTableCon"), nameof(ContratoWeb)));
            try
            {
                C.Correr(() =>
                {
                    var f = C.Abrir(new FrmFacturacion());
                    Ui.Campo<ClsSDKFunciones>(f, "funcionesSDK").empresaAbierta = true;   // la empresa de CONTPAQi abierta
                    ContratoPuntual(f, "Web");
                    // Todos, sin revisar antes los movimientos del contrato (FrmVentAuxMov).
                    var todos = Ui.Campo<CheckBox>(f, "chkbTodos");
                    todos.Enabled = true;
                    todos.Checked = true;
                    C.Clic(f, "tsmiFacturar_Click");
                });
            }
            finally { h.UnpatchAll(h.Id); }
            // Exactly one recorded query may mention IdMovimientoOrigen; Assert.Single fails on
            // none or on several.
            string documentos = Assert.Single(consultas, q => q.Contains("IdMovimientoOrigen"));
            // An empty id list would render as "IN ()", which is not valid T-SQL.
            Assert.DoesNotContain("IN ()", documentos);
        }

        [Fact]
        public void ClsMetodos_SinServidorElUltimoIdEsCeroYLoMarcaComoError()
        {
            int ultimo = -1;
            bool error = false;
            C.Correr(() =>
            {
                var m = new ClsMetodos();
                // No patch is installed here, so the real lookup runs and fails without a server.
                ultimo = m.getUltimoIdCon("MovimientosContratosClientes");
                error = Ui.Campo<bool>(m, "error");
            });
            Assert.Equal(0, ultimo);
            // The failure has to show in the instance's error field as well as in the zero.
            Assert.True(error);
        }

        [Fact]
        public void VentAuxMov_LosMovimientosMarcadosComoFacturadosGuardanCadaValorEnSuColumna()
        {
            // Reset before the run so a capture left by an earlier run cannot satisfy the
            // assertions.
            alta = (null, null);
            var h = Parchar((AccessTools.Method(typeof(ClsMetodos), "getSelectQueryDataTableCon"), nameof(Movimiento)),
                (AccessTools.Method(typeof(ClsMetodos), "getFormatoFechaSql"), nameof(FormatoFecha)),
                (AccessTools.Method(typeof(ClsMetodos), "setInsertQueryCon"), nameof(Insertar)));
            try
            {
                C.Correr(() =>
                {
                    // Como FrmFacturacion.dgvContratos_CellDoubleClick, con el movimiento 15 ya marcado para el contrato 5.
                    var movimientos = new List<MMovimientos> { new MMovimientos { IdContrato = "5", Movimientos = C.Tabla("cIdMov", new object[] { "15" }) } };
                    var aux = C.Abrir(new FrmVentAuxMov("2024-01-01", "2024-01-31", "4", "5", new DataTable(), movimientos, "Puntual", 0));
                    C.Clic(aux, "tsmiFacturados_Click");
                }, d => Ui.Todos(d).OfType<Button>().FirstOrDefault(b => b.Text == "Yes")?.PerformClick());   // MessageBox de Mono
            }
            finally { h.UnpatchAll(h.Id); }
            // Splits a multi-line list into trimmed entries without trailing commas or blank
            // lines; "  id_movimiento,\n" becomes "id_movimiento".
            string[] Lineas(string texto) => texto.Split('\n').Select(l => l.Trim().TrimEnd(',').Trim()).Where(l => l.Length > 0).ToArray();
            // Zip pairs the i-th column with the i-th value and stops at the shorter list;
            // ToDictionary throws if a column name appears twice.
            var fila = Lineas(alta.campos).Zip(Lineas(alta.valores), (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v);
            // 15 and 900 come from the row that Movimiento returns; numbers stay unquoted while
            // text and dates are quoted.
            Assert.Equal("15", fila["id_movimiento"]);
            Assert.Equal("900", fila["id_Movimiento_Original"]);
            // The date is today's in the yyyy-MM-dd pattern that the FormatoFecha prefix supplies.
            Assert.Equal("'" + DateTime.Today.ToString("yyyy-MM-dd") + "'", fila["Fch_Movimiento"]);
            Assert.Equal("'5'", fila["CID_ASIGNACION"]);
            Assert.Equal("'O'", fila["Medio_Pago"]);
        }

        [Fact]
        public void VentAuxMov_LaFechaDeLosMovimientosSeDaConFormatoDeSqlServer()
        {
            string sentencia = null;
            C.Correr(() =>
            {
                // FormatoFecha is not patched in this test, unlike the previous one.
                var aux = C.Abrir(new FrmVentAuxMov("2024-01-01", "2024-01-31", "4", "5", new DataTable(), new List<MMovimientos>(), "Puntual"));
                sentencia = Sentencia(Metodos(aux));
            });
            // The expected text uses the current culture's short date pattern, so it changes with
            // the machine's culture.
            Assert.Contains("FORMAT(Cpt_Fecha, '" + CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "') AS Cpt_Fecha", sentencia);
        }
    }
}
