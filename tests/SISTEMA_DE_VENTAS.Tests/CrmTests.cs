/*
 * Replaces the SQL Server behind ClsMetodosCRM with Harmony prefixes: write helpers append the
 * statement text to Sentencias instead of running it, async queries registered with Tabla return a
 * given table, and Filas answers selects and SqlDataAdapter fills with rows shaped by the column
 * list that the program's own SQL names. Its state is static, so each constructor clears it, and
 * Dispose removes every patch under its Harmony id. CrmTests drives CRM forms through their
 * handlers, answers their modal dialogs with callbacks passed to Correr, and then asserts on the
 * recorded statements and on the messages collected during the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using HarmonyLib;
using Xunit;
using static SISTEMA_DE_VENTAS.Tests.ContratosExistentesTests;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// En lugar del SQL Server (prefijos de Harmony): las consultas de datos nombradas devuelven
    /// la tabla dada, y los helpers de ClsMetodosCRM que escriben guardan la sentencia que
    /// recibirían sin enviarla. Se quita al desecharse.
    /// </summary>
    internal sealed class Servidor : IDisposable
    {
        /// <summary>
        /// Statements in the order they were intercepted; Maximo also counts them.
        /// </summary>
        internal static readonly List<string> Sentencias = new List<string>();
        /// <summary>
        /// Keyed by the patched method, because the single Consulta prefix serves every registered
        /// query.
        /// </summary>
        static readonly Dictionary<MethodBase, DataTable> tablas = new Dictionary<MethodBase, DataTable>();
        /// <summary>
        /// What Custom returns; set by each constructor.
        /// </summary>
        static bool respuesta = true;
        static string mensaje = "";
        /// <summary>
        /// Every Servidor uses the same id "tests.crm", and Dispose removes all patches under that
        /// id.
        /// </summary>
        readonly Harmony h = new Harmony("tests.crm");

        /// <param name="customQuery">Lo que contesta customQuery; false deja "rechazado" en mensajeError.</param>
        internal Servidor(bool customQuery = true)
        {
            // Clears the static state left by an earlier test before patching again.
            Sentencias.Clear();
            tablas.Clear();
            filasDe.Clear();
            respuesta = customQuery;
            Type crm = typeof(ClsMetodosCRM);
            // The connection getter is answered with a new, unopened SqlConnection.
            h.Patch(AccessTools.Method(crm, "GetConexionSQLComercial"), Prefijo(nameof(Conexion)));
            h.Patch(AccessTools.Method(crm, "setInsertQuery"), Prefijo(nameof(Insert)));
            h.Patch(AccessTools.Method(crm, "setUpdateQuery"), Prefijo(nameof(Update)));
            h.Patch(AccessTools.Method(crm, "setDeleteQuery"), Prefijo(nameof(Delete)));
            h.Patch(AccessTools.Method(crm, "customQuery"), Prefijo(nameof(Custom)));
            // getSelectQueryBoolean always answers false, as if the record did not exist.
            h.Patch(AccessTools.Method(crm, "getSelectQueryBoolean"), Prefijo(nameof(NoExiste)));
            h.Patch(AccessTools.Method(crm, "getSelectQueryInt"), Prefijo(nameof(Maximo)));
        }

        /// <summary>La consulta tipo.metodo (async, Task&lt;DataTable&gt;) devuelve dt.</summary>
        internal Servidor Tabla(Type tipo, string metodo, DataTable dt)
        {
            // Registering another table for the same method replaces the earlier one in tablas.
            MethodInfo m = AccessTools.Method(tipo, metodo);
            tablas[m] = dt;
            h.Patch(m, Prefijo(nameof(Consulta)));
            return this;
        }

        static HarmonyMethod Prefijo(string nombre) => new HarmonyMethod(typeof(Servidor), nombre);

        static readonly Dictionary<string, Dictionary<string, object>[]> filasDe = new Dictionary<string, Dictionary<string, object>[]>();

        /// <summary>
        /// Lo que devuelve una consulta sobre la tabla (getSelectQueryDataTable, o un SqlDataAdapter
        /// cuya sentencia la nombra tras su FROM): las columnas que nombra la lista de campos de la
        /// sentencia que arma el programa, con estos valores ("columna", valor, ...). Un valor en una
        /// columna que la sentencia no devuelve hace fallar la prueba.
        /// </summary>
        internal Servidor Filas(string tabla, params object[][] filas)
        {
            // The select, fill, scalar and date-format patches go in only on the first Filas call,
            // detected by filasDe being empty; the constructor clears it, so each Servidor
            // installs them once.
            if (filasDe.Count == 0)
            {
                h.Patch(AccessTools.Method(typeof(ClsMetodosCRM), "getSelectQueryDataTable"), Prefijo(nameof(Select)));
                h.Patch(AccessTools.Method(typeof(DbDataAdapter), "Fill", new[] { typeof(DataTable) }), Prefijo(nameof(Llenar)));
                h.Patch(AccessTools.Method(typeof(ClsMetodosCRM), "customQueryString"), Prefijo(nameof(Escalar)));
                h.Patch(AccessTools.Method(typeof(ClsMetodosCRM), "getFormatoFechaSql"), Prefijo(nameof(FormatoFecha)));
            }
            // Turns each flat pair array into a dictionary; { "Id", 15, "Nombre", "Póliza" }
            // becomes Id → 15 and Nombre → "Póliza", and an odd trailing element is dropped by
            // f.Length / 2. Calling again with the same table replaces its rows.
            filasDe[tabla] = filas.Select(f => Enumerable.Range(0, f.Length / 2).ToDictionary(i => (string)f[2 * i], i => f[2 * i + 1])).ToArray();
            return this;
        }

        static bool Select(string recibeTabla, string recibeCampos, ref DataTable __result)
        {
            // The table text is trimmed before lookup; an unregistered table returns true so the
            // original runs.
            if (!filasDe.TryGetValue(recibeTabla.Trim(), out var filas)) return true;
            __result = Resultado(Columnas(recibeCampos), filas);
            return false;
        }

        static bool Llenar(DbDataAdapter __instance, DataTable dataTable)
        {
            // Patches Fill(DataTable) on DbDataAdapter, so every adapter passes through here; the
            // cast assumes a SqlDataAdapter and reads the column list before FROM.
            List<string> columnas = Columnas(((SqlDataAdapter)__instance).SelectCommand.CommandText, out string resto);
            // Takes the first word after FROM, with an optional opening bracket; \w excludes dots,
            // so "FROM a.b" yields "a".
            string tabla = Regex.Match(resto, @"FROM\s+\[?(\w+)").Groups[1].Value;
            // An unregistered table yields no rows, and since columns are added only while rows
            // are copied, the target table is left unchanged.
            foreach (DataRow r in Resultado(columnas, filasDe.TryGetValue(tabla, out var filas) ? filas : new Dictionary<string, object>[0]).Rows)
            {
                // Adds each result column missing from the target, keeping the type that Resultado
                // inferred.
                foreach (DataColumn c in r.Table.Columns) if (!dataTable.Columns.Contains(c.ColumnName)) dataTable.Columns.Add(c.ColumnName, c.DataType);
                dataTable.Rows.Add(r.ItemArray);
            }
            // Returning false skips the real fill.
            return false;
        }

        // Filas también pone lo que la empresa contestaría a las dos consultas escalares que preceden
        // a esas listas: el nivel de precios del cliente y el formato de fecha.
        /// <summary>El nivel de precios del cliente (SELECT_CRMPrecioProducto).</summary>
        static bool Escalar(ref string __result) { __result = "PrecioMinimo"; return false; }
        /// <summary>El formato de fecha de la empresa (MGW10009).</summary>
        static bool FormatoFecha(ref string __result) { __result = "yyyyMMdd"; return false; }

        static DataTable Resultado(List<string> columnas, Dictionary<string, object>[] filas)
        {
            var dt = new DataTable();
            foreach (string c in columnas)
            {
                // A column's type is the type of the first non-null value any row gives it, or
                // string if none does; "Id", 15 makes an Int32 column.
                object valor = filas.Select(f => f.TryGetValue(c, out object v) ? v : null).FirstOrDefault(v => v != null);
                dt.Columns.Add(c, valor?.GetType() ?? typeof(string));
            }
            foreach (var fila in filas)
            {
                // Every key of a row must be a column the statement returns; otherwise the test
                // fails, naming the key and listing the available columns.
                string falta = fila.Keys.FirstOrDefault(k => !columnas.Contains(k));
                Assert.True(falta == null, "La sentencia no devuelve " + falta + ": " + string.Join(", ", columnas));
                // Columns that a row does not mention get DBNull.
                dt.Rows.Add(columnas.Select(c => fila.TryGetValue(c, out object v) ? v : DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Los nombres que devuelve una lista de campos de T-SQL (hasta su FROM, que queda en resto):
        /// el alias de cada campo (AS x, [x] = ...) o su último nombre ("" si no lo tiene, como *);
        /// uno repetido lleva un 1. Las comas entre paréntesis no separan campos.
        /// </summary>
        static readonly Regex From = new Regex(@"\G\sFROM\s", RegexOptions.IgnoreCase);
        internal static List<string> Columnas(string sql) => Columnas(sql, out _);
        internal static List<string> Columnas(string sql, out string resto)
        {
            var partes = new List<string>();
            var campo = new StringBuilder();
            int nivel = 0;
            resto = "";
            for (int i = 0; i < sql.Length; i++)
            {
                // FROM ends the field list only at nesting level 0, so a subquery's FROM inside
                // parentheses is kept as part of its field.
                if (nivel == 0 && From.IsMatch(sql, i)) { resto = sql.Substring(i); break; }
                char c = sql[i];
                if (c == '(') nivel++;
                if (c == ')') nivel--;
                // A comma splits fields only outside parentheses, so "FORMAT(fecha,'dd')" stays
                // one field.
                if (c == ',' && nivel == 0) { partes.Add(campo.ToString()); campo.Clear(); }
                else campo.Append(c);
            }
            // Adds the field still being built when the scan ends or FROM is reached.
            partes.Add(campo.ToString());
            var nombres = new List<string>();
            foreach (string parte in partes)
            {
                // Strips a leading SELECT, optional DISTINCT and TOP (n) from the first field.
                string t = Regex.Replace(parte.Trim(), @"^SELECT\s+(DISTINCT\s+)?(TOP\s*\(\d+\)\s*)?", "", RegexOptions.IgnoreCase);
                if (t.Length == 0) continue;
                // Order of preference: an AS alias, then "[x] =" at the start, then the last word;
                // "FORMAT(f,'d') AS Fecha" gives Fecha, "usu.NombreUsu" gives NombreUsu, and "*"
                // gives "".
                Match m = Regex.Match(t, @"\bAS\s+\[?(\w+)\]?$", RegexOptions.IgnoreCase);
                if (!m.Success) m = Regex.Match(t, @"^\[?(\w+)\]?\s*=");
                if (!m.Success) m = Regex.Match(t, @"\[?(\w+)\]?$");
                string nombre = m.Groups[1].Value;
                while (nombres.Contains(nombre)) nombre += "1";
                nombres.Add(nombre);
            }
            return nombres;
        }

        /// <summary>
        /// The program receives a new, unopened connection object.
        /// </summary>
        static bool Conexion(ref SqlConnection __result) { __result = new SqlConnection(); return false; }
        /// <summary>
        /// Arguments are read by position: table, column list and values for inserts; table, SET
        /// list and WHERE for updates; table and WHERE for deletes.
        /// </summary>
        static bool Insert(object[] __args) { Sentencias.Add("INSERT INTO " + __args[0] + " (" + __args[1] + ") VALUES (" + __args[2] + ")"); return false; }
        static bool Update(object[] __args) { Sentencias.Add("UPDATE " + __args[0] + " SET " + __args[1] + " WHERE " + __args[2]); return false; }
        static bool Delete(object[] __args) { Sentencias.Add("DELETE FROM " + __args[0] + " WHERE " + __args[1]); return false; }
        /// <summary>
        /// Records the query and returns respuesta; when it is false, mensajeError is set to
        /// "rechazado" first.
        /// </summary>
        static bool Custom(ClsMetodosCRM __instance, string Query, ref bool __result)
        {
            Sentencias.Add(Query);
            if (!respuesta) __instance.mensajeError = "rechazado";
            __result = respuesta;
            return false;
        }
        /// <summary>
        /// Skips the original and returns false.
        /// </summary>
        static bool NoExiste(ref bool __result) { __result = false; return false; }
        /// <summary>El mayor IdSeguimiento registrado: 41 más los seguimientos dados de alta en la prueba.</summary>
        static bool Maximo(ref int __result) { __result = 41 + Sentencias.Count(x => x.Contains("SEGSeguimientosAClientesProspectos")); return false; }
        static bool Consulta(MethodBase __originalMethod, ref Task<DataTable> __result)
        {
            // Task.FromResult gives an already completed task, so an await on it continues without
            // waiting.
            __result = Task.FromResult(tablas[__originalMethod]);
            return false;
        }

        /// <summary>Lo que contiene el texto, sin saltos de línea ni espacios repetidos.</summary>
        internal static string Plano(string sql) => string.Join(" ", sql.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>
        /// Removes every patch installed under this instance's Harmony id.
        /// </summary>
        public void Dispose() => h.UnpatchAll(h.Id);
    }

    /// <summary>
    /// El CRM desde los botones del menú: el editor de seguimientos y sus diálogos, los catálogos,
    /// la reasignación, el detallado por agente y los datos del cliente, con Servidor en lugar del
    /// SQL Server.
    /// </summary>
    public class CrmTests
    {
        /// <summary>Elige el renglón como lo haría un clic.</summary>
        static void Elegir(DataGridView g, int renglon)
        {
            // Uses the first visible cell because a DataGridView refuses an invisible cell as
            // CurrentCell.
            g.CurrentCell = g.Rows[renglon].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Sets both the current cell and the row selection, as a click would.
            g.Rows[renglon].Selected = true;
        }

        /// <summary>
        /// Ui.Run con una respuesta para los diálogos; lo que una respuesta lanza se vuelve a lanzar
        /// al terminar.
        /// </summary>
        static List<string> Correr(Action accion, Action<Form> respuesta)
        {
            // Keeps only the first exception thrown by any dialog response.
            Exception error = null;
            List<string> vistos;
            // Mono vuelve a poner su contexto al crear cada control (un diálogo): sin eso, lo que
            // sigue a un await después de un diálogo también vuelve a la Cola.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                // Each response runs inside a try so one failure does not stop the run; it is
                // rethrown afterwards.
                vistos = ContratosExistentesTests.Correr(accion, d =>
                {
                    try { respuesta(d); }
                    catch (Exception ex) { error = error ?? ex; }
                });
            }
            finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            // Wraps the first dialog error so the test fails after the run finishes.
            if (error != null) throw new Exception("La respuesta al diálogo falló", error);
            return vistos;
        }

        // ---------- Editor de seguimientos (FrmGenSegV2) ----------

        [Fact]
        public void Seguimiento_ElContactoElegidoLlenaSusDatos()
        {
            // One contact row whose four shown fields are checked on the labels afterwards.
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1", new object[] { "3", "Ana Ruiz", "555-1", "555-2", "ana@acme.mx" });
            string[] leidos = null;
            using (new Servidor().Tabla(typeof(ClsMetodosContactosC), "SELECT_Contactos", contactos))
            {
                Correr(() =>
                {
                    var f = new FrmGenSegV2(1);
                    // Como lo deja la búsqueda de clientes.
                    Poner(f, "IdCliente", 7);
                    Ui.Campo<Label>(f, "LblRazonSocial").Text = "ACME";
                    Clic(f, "BtnBuscarContactoC_Click");
                    leidos = new[] { "LblContacto", "LblTel1", "LblTel2", "LblCorreo" }.Select(l => Ui.Campo<Label>(f, l).Text).ToArray();
                }, d =>
                {
                    // Only the contact picker is answered; any other dialog is left alone.
                    if (!(d is FrmContactoCliente fc)) return;
                    Elegir(fc.DgvContactos, 0);
                    Clic(fc, "BtnGuardar_Click");
                });
            }
            Assert.Equal(new[] { "Ana Ruiz", "555-1", "555-2", "ana@acme.mx" }, leidos);
        }

        /// <summary>
        /// En la respuesta a un diálogo: corre lo pendiente de la Cola hasta que se cumple la
        /// condición, sin atender mensajes (el temporizador de Ui.Run volvería a entrar y cerraría el
        /// diálogo que se está respondiendo).
        /// </summary>
        static void EnElDialogo(Func<bool> listo)
        {
            // Polls every 20 ms and gives up after 120 seconds without failing by itself; the
            // caller's assertions detect a timeout.
            for (DateTime fin = DateTime.Now.AddSeconds(120); !listo() && DateTime.Now < fin; Thread.Sleep(20))
                Cola.Actual?.Atender();
        }

        /// <summary>
        /// Acepta el renglón elegido del diálogo que se está respondiendo. El temporizador de Ui.Run no
        /// vuelve a entrar mientras responde, así que otro contesta sí a la pregunta que abre.
        /// </summary>
        static void Aceptar(Form dialogo)
        {
            // Ticks every 50 ms while BtnAceptar_Click blocks in a modal question.
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // ToList copies the visible questions first, because Close changes
                // Application.OpenForms during the loop.
                foreach (var p in Application.OpenForms.OfType<Mensajes.FrmPregunta>().Where(p => p.Visible).ToList())
                {
                    Ui.Vistos.Add(Ui.Describe(p));
                    // Records each question, answers it yes through estatus and closes it.
                    p.estatus = true;
                    p.Close();
                }
            };
            t.Start();
            try { Clic(dialogo, "BtnAceptar_Click"); }
            finally { t.Dispose(); }
        }

        /// <summary>Responde sí a cada pregunta (FrmPregunta).</summary>
        static void Si(Form d) { if (d is Mensajes.FrmPregunta p) p.estatus = true; }

        [Fact]
        public void Seguimiento_ElProductoElegidoSeLigaAlGuardarYElSiguienteTomaOtroNumero()
        {
            string numero = null;
            int renglones = -1;
            List<string> vistos;
            // One product row, id 15, in the columns the catalog query names.
            using (new Servidor().Filas("producto_Cat", new object[] { "Id", 15, "Nombre", "Póliza de soporte", "Codigo", 15, "nombreProducto", "Póliza de soporte", "Ck", 0 }))
            {
                vistos = Correr(() =>
                {
                    var f = new FrmGenSegV2(1);
                    Cola.Instalar();
                    // Lo que dejan Load (número de seguimiento, tabla de productos, catálogos con las
                    // columnas de sus consultas) y las búsquedas de cliente y contacto.
                    var folio = (Task)Ui.Invocar(f, "ObtenerNumSeguimiento");
                    Esperar(() => folio.IsCompleted);
                    Ui.Invocar(f, "CrearTabla");
                    Poner(f, "IdCliente", 7);
                    Poner(f, "IdContacto", "3");
                    // Each tuple holds a combo's field name, the id and the text of its single
                    // row.
                    foreach (var combo in new[] { ("CmbNomSeg", "1", "Llamada"), ("CmbActAReal", "4", "Visita") })
                    {
                        var cb = Ui.Campo<ComboBox>(f, combo.Item1);
                        cb.DisplayMember = "NOMBRE";
                        cb.ValueMember = "Id";
                        cb.DataSource = Tabla("ID,NOMBRE", new object[] { combo.Item2, combo.Item3 });
                        cb.SelectedIndex = 0;
                    }
                    Ui.Campo<Label>(f, "LblPropietario").Text = "Ana Ruiz";
                    // Los botones como los conecta el Designer; la cantidad se captura en el grid.
                    Cola.Instalar();
                    // OnClick is invoked on the button itself, so the handler wired to its Click
                    // event runs.
                    Ui.Invocar(Ui.Campo<Control>(f, "BtnAgregarProducto"), "OnClick", EventArgs.Empty);
                    Ui.Campo<DataGridView>(f, "DgvProductos").Rows[0].Cells["cantidad"].Value = "2";
                    Ui.Invocar(Ui.Campo<Control>(f, "BtnGuardar"), "OnClick", EventArgs.Empty);
                    // Waits for the label to show 43 or for more than two messages, so a failure
                    // path also ends the wait.
                    Esperar(() => Ui.Campo<Label>(f, "LblNumSeg").Text.EndsWith("43") || Ui.Vistos.Count > 2);
                    numero = Ui.Campo<Label>(f, "LblNumSeg").Text;
                    renglones = Ui.Campo<DataTable>(f, "dtProd").Rows.Count;
                }, d =>
                {
                    if (!(d is FrmProductos fp)) return;
                    var catalogo = Ui.Campo<DataGridView>(fp, "DgvCatalogo");
                    EnElDialogo(() => catalogo.Rows.Count > 0);
                    Ui.Campo<CheckBox>(fp, "ChkDgv").Checked = true;
                    Elegir(catalogo, 0);
                    Clic(fp, "BtnAceptar_Click");
                });
            }
            Assert.Contains("Información del seguimiento guardada de forma exitosa", vistos.Last());
            // Three statements in order: the seguimiento insert, the delete of its old product
            // links and the insert of the new link.
            Assert.Equal(3, Servidor.Sentencias.Count);
            // Maximo returns 41 before the insert is recorded and 42 after it, and the expected 42
            // and 43 are one more than each.
            Assert.Equal("INSERT INTO [dbo].[SEGSeguimientosAClientesProspectos] ( [ClasificCliente] ,[IdUsuAsignado] ,[NombreSeg] ,[SegActARealizar_IdActARealizar] ," +
                "[FechaCap] ,[FechaSeg] ,[Vendedor] ,[IdCampania] ,[VentaPro] ,[Comentarios] ,[NumeroSeguimiento] ,[StatusReg] ,[IdUsuCapturo] ) VALUES ( NULL ,1 ,'Llamada' ,4 ," +
                $"'{DateTime.Today:yyyy-MM-dd}' ,'{DateTime.Today:yyyy-MM-dd}' ,'Ana Ruiz' ,NULL ,NULL ,'' ,42 ,1 ,1 )", Servidor.Plano(Servidor.Sentencias[0]));
            Assert.Equal("delete from rel_seg_prod where IdSeg = 42", Servidor.Sentencias[1]);
            Assert.Equal("insert into rel_seg_prod (IdSeg,IdProd,Cantidad) values (42, 15, 2)", Servidor.Sentencias[2]);
            // La pantalla queda para el siguiente seguimiento, con el número que sigue.
            Assert.Equal("Número de seguimiento: 43", numero);
            // After saving, the product table is emptied for the next seguimiento.
            Assert.Equal(0, renglones);
        }

        [Fact]
        public void Seguimiento_UnaCantidadQueNoEsNumeroNoBorraLosProductosYaLigados()
        {
            bool? guardado = null;
            using (new Servidor())
            {
                Correr(() =>
                {
                    var f = new FrmGenSegV2(1);
                    Ui.Invocar(f, "CrearTabla");
                    Poner(f, "numeroGlobal", 42);
                    // The quantity "dos" is not a number.
                    Ui.Campo<DataTable>(f, "dtProd").Rows.Add(null, 15, "dos");
                    var tarea = (Task<bool>)Ui.Invocar(f, "GuardarRelProdSeg");
                    Esperar(() => tarea.IsCompleted);
                    guardado = tarea.Result;
                }, d => { });
            }
            Assert.False(guardado);
            // Nothing was recorded, not even the delete of the links already saved.
            Assert.Empty(Servidor.Sentencias);
        }

        [Fact]
        public void Seguimiento_UnImporteInvalidoVuelveAlQueTeniaAunqueSeLlegueConElTeclado()
        {
            object importe = null;
            List<string> vistos;
            using (new Servidor())
            {
                vistos = Correr(() =>
                {
                    var f = new FrmGenSegV2(1);
                    Ui.Invocar(f, "CrearTabla");
                    var dt = Ui.Campo<DataTable>(f, "dtProd");
                    var renglon = dt.NewRow();
                    renglon["ID"] = 15;
                    renglon["Importe"] = "100.00";
                    dt.Rows.Add(renglon);
                    var dgv = Ui.Campo<DataGridView>(f, "DgvProductos");
                    dgv.DataSource = dt;
                    // Reading Handle creates the grid's window handle before the edit starts.
                    _ = dgv.Handle;
                    dgv.CurrentCell = dgv.Rows[0].Cells["Importe"];   // con el teclado, sin clic
                    dgv.BeginEdit(false);
                    dgv.EditingControl.Text = "cien";
                    dgv.EndEdit();
                    importe = dgv.Rows[0].Cells["Importe"].Value;
                }, d => { });
            }
            Assert.Single(vistos);
            // The cell keeps "100.00" after "cien" is typed, and exactly one message is shown.
            Assert.Equal("100.00", importe);
        }

        // ---------- Catálogos ----------

        [Fact]
        public void BusquedaCamp_LaFechaFiltraIgualConOSinNombre()
        {
            var campanias = new DataTable();
            foreach (string c in "IDCAMP,NOMBRECAMP,CODCAMPRECUR,FECHAINICIO,HORAINICIO,FECHAFIN,HORAFIN,VISIBILIDAD,NOMBREUSUARIO,CODUSUARIO,ESTADO".Split(','))
                campanias.Columns.Add(c, c.StartsWith("FECHA") ? typeof(DateTime) : typeof(string));
            campanias.Rows.Add("5", "Verano", "", new DateTime(2025, 2, 1), "08:30:00", new DateTime(2025, 2, 28), "18:00:00", "1", "Ana", "4", "INICIADA");
            campanias.Rows.Add("6", "Verano tardío", "", new DateTime(2025, 3, 1), "08:30:00", new DateTime(2025, 3, 31), "18:00:00", "1", "Ana", "4", "INICIADA");
            string[] sinNombre = null, conNombre = null;
            using (new Servidor().Tabla(typeof(ClsMetodosCampania), "SELECT_Camp", campanias))
            {
                Correr(() =>
                {
                    var fb = new FrmBusquedaCamp();
                    Cola.Instalar();
                    fb.Show();
                    Esperar(() => fb.DgvCatalogo.DataSource != null);
                    string[] Vistas() => campanias.DefaultView.Cast<DataRowView>().Select(r => (string)r["NOMBRECAMP"]).ToArray();
                    var fecha = Ui.Campo<DateTimePicker>(fb, "DtFechaInicio");
                    // With 15 February chosen only the campaign that starts on 1 March stays in
                    // the view.
                    fecha.Value = new DateTime(2025, 2, 15);
                    sinNombre = Vistas();
                    Ui.Campo<TextBox>(fb, "TxtBusq").Text = "Verano";
                    // Both names contain "Verano", so adding the name and moving the date to 16
                    // February must leave the same single row.
                    fecha.Value = new DateTime(2025, 2, 16);
                    conNombre = Vistas();
                }, d => { });
            }
            Assert.Equal(new[] { "Verano tardío" }, sinNombre);
            Assert.Equal(sinNombre, conNombre);
        }

        [Fact]
        public void Campanias_LaCampaniaBuscadaSeEditaConSusFechasYHoras()
        {
            var campanias = Tabla("IDCAMP,NOMBRECAMP,CODCAMPRECUR,FECHAINICIO,HORAINICIO,FECHAFIN,HORAFIN,VISIBILIDAD,NOMBREUSUARIO,CODUSUARIO,ESTADO",
                new object[] { "5", "Verano", "", "2025-02-01", "08:30:00", "2025-02-28", "18:00:00", "1", "Ana", "4", "INICIADA" });
            using (new Servidor().Tabla(typeof(ClsMetodosCampania), "SELECT_Camp", campanias))
            {
                Correr(() =>
                {
                    var f = new FrmCampanias();
                    Clic(f, "tsmiBuscar_Click");
                    Clic(f, "tsmiEditar_Click");
                    Cola.Instalar();
                    Clic(f, "tsmiGuardar_Click");
                    Esperar(() => Servidor.Sentencias.Count > 0);
                }, d =>
                {
                    if (!(d is FrmBusquedaCamp fb)) return;
                    Elegir(fb.DgvCatalogo, 0);
                    Clic(fb, "BtnAceptar_Click");
                });
            }
            string sql = Servidor.Plano(Assert.Single(Servidor.Sentencias));
            Assert.Contains("NOMBRECAMP='Verano'", sql);
            // Dates come from "2025-02-01" as 20250201, while the times pass through unchanged.
            Assert.Contains(",FECHAINICIO='20250201' ,HORAINICIO='08:30:00' ,FECHAFIN='20250228' ,HORAFIN='18:00:00'", sql);
            Assert.Contains("IDCAMP='5'", sql);
            Assert.Contains("NOMBREUSUARIO='Ana'", sql);
            Assert.Contains(",CODUSUARIO='4'", sql);
        }

        [Fact]
        public void Campanias_ElUsuarioElegidoCierraLaCampaniaConSuFecha()
        {
            var campanias = Tabla("IDCAMP,NOMBRECAMP,CODCAMPRECUR,FECHAINICIO,HORAINICIO,FECHAFIN,HORAFIN,VISIBILIDAD,NOMBREUSUARIO,CODUSUARIO,ESTADO",
                new object[] { "5", "Verano", "", "2025-02-01", "08:30:00", "2025-02-28", "18:00:00", "1", "Ana", "4", "PROCESANDO-CIERRE" });
            List<string> vistos;
            using (new Servidor()
                .Tabla(typeof(ClsMetodosCampania), "SELECT_Camp", campanias)
                .Filas("ControlUsuarios AS usu", new object[] { "Codigousu", 9, "NombreUsu", "Luis Pérez" }))
            {
                vistos = Correr(() =>
                {
                    var f = new FrmCampanias();
                    Cola.Instalar();
                    Clic(f, "tsmiBuscar_Click");
                    Cola.Instalar();     // Mono deja otro contexto al cerrar un diálogo
                    Clic(f, "btnUsuario_Click");
                    Clic(f, "tsmiCerrarCamp_Click");
                    // Waits for the update and more than four messages, the last being the closing
                    // notice.
                    Esperar(() => Servidor.Sentencias.Count > 0 && Ui.Vistos.Count > 4);
                }, d =>
                {
                    Si(d);
                    if (d is FrmBusquedaCamp fb)
                    {
                        Elegir(fb.DgvCatalogo, 0);
                        Clic(fb, "BtnAceptar_Click");
                    }
                    if (d is FrmBusquedaUsuarios fu)
                    {
                        EnElDialogo(() => fu.DgvCatalogo.Rows.Count > 0);
                        Elegir(fu.DgvCatalogo, 0);
                        Aceptar(fu);
                    }
                });
            }
            string sql = Servidor.Plano(Assert.Single(Servidor.Sentencias));
            Assert.Contains("NOMBREUSUCIERRE='Luis Pérez'", sql);
            Assert.Contains("CODUSUCIERRE='9'", sql);
            // The closing date is the current date in yyyyMMdd form.
            Assert.Contains($"FECHACIERRE='{DateTime.Now:yyyyMMdd}'", sql);
            Assert.Contains("La campaña se cerró correctamente.", vistos.Last());
        }

        [Fact]
        public void EtapaVentas_SiElServidorRechazaElAltaLoDice()
        {
            List<string> vistos;
            // customQuery false makes Custom set mensajeError to "rechazado", which the message
            // has to include.
            using (new Servidor(customQuery: false))
            {
                vistos = Correr(() =>
                {
                    var f = new FrmEtapaVentas();
                    Clic(f, "tsmiNuevo_Click");
                    Ui.Campo<TextBox>(f, "txtNombre").Text = "Prospección";
                    Cola.Instalar();
                    Clic(f, "tsmiGuardar_Click");
                    Esperar(() => Ui.Vistos.Count > 0);
                }, d => { });
            }
            Assert.Contains("No se pudo guardar la etapa: rechazado", Assert.Single(vistos));
        }

        // ---------- Reasignación de seguimientos (FrmAsignacionSeg) ----------

        /// <summary>
        /// Con los seguimientos de los agentes 2 (Luis: 12 y 7) y 9 (Ana: 20) de SELECT_Seguimientos,
        /// muestra la reasignación como el menú, filtra por el agente elegido en CmbAgente y hace
        /// clic derecho en el primer renglón; luego corre lo demás.
        /// </summary>
        static List<string> Reasignar(Action<FrmAsignacionSeg> luego, Action<Form> respuesta = null)
        {
            var agentes = Tabla("IdAgente,Nombre", new object[] { "2", "Luis" }, new object[] { "9", "Ana" });
            var estatus = Tabla("EstatusID,Descripcion", new object[] { "1", "Abierto" });
            // Agent 2 has seguimientos 12 and 7 and agent 9 has 20; the user row supplies
            // Codigousu 9.
            using (new Servidor()
                .Filas("ventaprom3.ComercialProm3.dbo.Seguimientos",
                    new object[] { "IdSeguimiento", 12, "IdUsuario", 2, "NombreUsu", "Luis" },
                    new object[] { "IdSeguimiento", 7, "IdUsuario", 2, "NombreUsu", "Luis" },
                    new object[] { "IdSeguimiento", 20, "IdUsuario", 9, "NombreUsu", "Ana" })
                .Filas("ControlUsuarios AS usu", new object[] { "Codigousu", 9, "NombreUsu", "Ana López" })
                .Tabla(typeof(ClsMetodosAsignacionSeg), "SELECT_Agentes", agentes)
                .Tabla(typeof(ClsMetodosAsignacionSeg), "SELECT_Estatus", estatus))
            {
                return Correr(() =>
                {
                    var f = new FrmAsignacionSeg();
                    Ui.EnPanel(f, Cola.Instalar);
                    var grid = Ui.Campo<DataGridView>(f, "DgvAgentes");
                    // Waits until the status combo is bound and all three seguimientos are in the
                    // grid.
                    Esperar(() => Ui.Campo<ComboBox>(f, "CmbEstatus").DataSource != null && grid.Rows.Count == 3);
                    var cmbAgente = Ui.Campo<ComboBox>(f, "CmbAgente");
                    // Index 0 is the first agent row, Luis with id 2, whose two seguimientos
                    // remain after filtering.
                    cmbAgente.SelectedIndex = 0;
                    Clic(f, "CmbAgente_SelectionChangeCommitted");
                    Application.DoEvents();
                    // Clicks 2 px inside the first row's NombreUsu cell, so the hit test lands on
                    // row 0.
                    var celda = grid.GetCellDisplayRectangle(grid.Columns["NombreUsu"].Index, 0, false);
                    Ui.Invocar(f, "DgvAgentes_MouseClick", grid, new MouseEventArgs(MouseButtons.Right, 1, celda.X + 2, celda.Y + 2, 0));
                    luego(f);
                }, respuesta ?? (d => { }));
            }
        }

        [Fact]
        public void AsignacionSeg_FiltraPorAgenteYReasignaVariosSeguimientosAlUsuarioElegido()
        {
            int filtrados = -1;
            var vistos = Reasignar(f =>
            {
                var grid = Ui.Campo<DataGridView>(f, "DgvAgentes");
                filtrados = grid.Rows.Count;
                // Selects both of Luis's rows so both ids go into one update.
                grid.SelectAll();
                Clic(f, "TsMiAsignarOReasignar_Click");
                Esperar(() => Servidor.Sentencias.Count > 0 && Ui.Vistos.Count > 2);
            }, d =>
            {
                Si(d);
                if (!(d is FrmBusquedaUsuarios fu)) return;
                EnElDialogo(() => fu.DgvCatalogo.Rows.Count > 0);
                Elegir(fu.DgvCatalogo, 0);
                Aceptar(fu);
            });
            Assert.Equal(2, filtrados);
            string sql = Servidor.Plano(Assert.Single(Servidor.Sentencias));
            // Either order of the two ids is accepted.
            Assert.Matches(@"IdSeguimiento IN\((12,7|7,12)\)", sql);
            // 9 is the Codigousu of the chosen user row.
            Assert.Contains("IdAgenteAsignado = 9", sql);
            Assert.Contains("Seguimiento(s) Asignaro(s) correctamente", vistos.Last());
        }

        [Fact]
        public void AsignacionSeg_ElClicDerechoReasignaElSeguimientoAlAgenteDeLaLista()
        {
            Reasignar(f =>
            {
                // Index 1 is Ana, agent 9.
                Ui.Campo<ToolStripComboBox>(f, "TsCmbAgentes").SelectedIndex = 1;   // Ana
                Clic(f, "TsCmbAgentes_DropDownClosed");
                Esperar(() => Servidor.Sentencias.Count > 0);
            });
            // Only seguimiento 12, the right-clicked row, is reassigned.
            Assert.Matches(@"IdAgenteAsignado = 9 .*IdSeguimiento IN\(12\)", Servidor.Plano(Assert.Single(Servidor.Sentencias)));
        }

        [Fact]
        public void AsignacionSeg_SinSeguimientoYConSeguimientoFiltranSobreElAgente()
        {
            var filas = new List<int>();
            Reasignar(f =>
            {
                var con = Ui.Campo<CheckBox>(f, "ChckConSeg");
                con.Checked = true;
                filas.Add(Ui.Campo<DataGridView>(f, "DgvAgentes").Rows.Count);
                con.Checked = false;
                filas.Add(Ui.Campo<DataGridView>(f, "DgvAgentes").Rows.Count);
            });
            // Los dos seguimientos de Luis (el agente elegido) tienen número: sin seguimiento no queda ninguno.
            Assert.Equal(new[] { 2, 0 }, filas);
        }

        // ---------- Detallado por agente ----------

        [Fact]
        public void DetalladoAgente_TomaLaPlantillaYLaCarpetaDeOtrasConfig()
        {
            string plantilla = null, carpeta = null;
            // A separate id keeps this patch apart from those of Servidor.
            var h = new Harmony("tests.crm.rutas");
            // Every getSelectQueryDataTable call is answered by OtrasConfig for the whole run.
            h.Patch(AccessTools.Method(typeof(ClsMetodosCRM), "getSelectQueryDataTable"), new HarmonyMethod(typeof(CrmTests), nameof(OtrasConfig)));
            try
            {
                Correr(() =>
                {
                    var f = new FrmDetalladoAgente();
                    Cola.Instalar();
                    f.Show();
                    Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
                    plantilla = Ui.Campo<TextBox>(f, "TxtPlantilla").Text;
                    carpeta = Ui.Campo<TextBox>(f, "TxtRutaReporte").Text;
                }, d => { });
            }
            finally { h.UnpatchAll(h.Id); }
            Assert.Equal(@"C:\CRM\detallado.dotx", plantilla);
            Assert.Equal(@"C:\CRM\Reportes", carpeta);
        }

        /// <summary>El renglón que FrmConfigOtras guardó en OtrasConfig; las demás tablas, vacías.</summary>
        static bool OtrasConfig(string recibeTabla, string recibeCampos, ref DataTable __result)
        {
            __result = new DataTable();
            if (recibeTabla.Trim() == "OtrasConfig")
            {
                // Column names come from the requested field list, trimmed.
                foreach (string c in recibeCampos.Split(','))
                    __result.Columns.Add(c.Trim());
                var fila = new Dictionary<string, object> { ["CRMRutaPDA"] = @"C:\CRM\detallado.dotx", ["CRMRutaADA"] = @"C:\CRM\Reportes" };
                // Indexing fila throws KeyNotFoundException for any requested field other than the
                // two given, which fails the test.
                __result.Rows.Add(__result.Columns.Cast<DataColumn>().Select(c => fila[c.ColumnName]).ToArray());
            }
            // Other tables get an empty table with no columns.
            return false;
        }

        // ---------- Datos del cliente (FrmInfoCliente) ----------

        static FrmInfoCliente InfoCliente()
        {
            var f = new FrmInfoCliente("7");
            Cola.Instalar();
            f.Show();
            // The form is returned only after its background load reports it has finished.
            Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
            return f;
        }

        [Fact]
        public void InfoCliente_MuestraYGuardaSoloElCorreoDelClienteYFiltraLosContactosPorCorreo()
        {
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1", new object[] { "3", "Ana", "555", "", "ana@acme.mx" }, new object[] { "4", "Luis", "556", "", "luis@otro.mx" });
            string correo = null;
            int filtrados = -1;
            List<string> vistos;
            using (new Servidor()
                .Tabla(typeof(ClsMetodosContactosC), "SELECT_Contactos", contactos)
                .Filas("SISTEMA_FACTURACION_DB.dbo.Clientes", new object[] { "IDCliente", "7", "Email", "compras@acme.mx", "Estado_Cliente", "ACTIVO" }))
            {
                vistos = Correr(() =>
                {
                    var f = new FrmInfoCliente("7");
                    Cola.Instalar();
                    f.Show();
                    var txt = Ui.Campo<TextBox>(f, "TxtCorreoCli1");
                    // The wait ends when the email text arrives or when a message is shown.
                    Esperar(() => txt.Text.Length > 0 || Ui.Vistos.Count > 0);
                    correo = txt.Text;
                    Ui.Campo<TextBox>(f, "TxtFiltrar").Text = "otro.mx";
                    // The filter "otro.mx" leaves only Luis's contact in the view.
                    filtrados = Ui.Campo<DataTable>(f, "dtContactos").DefaultView.Count;
                    Clic(f, "BtnEditarCli_Click");
                    txt.Text = "pagos@acme.mx";
                    Ui.Campo<TextBox>(f, "TxtCorreoAdicionalCli1").Text = "extra@acme.mx";
                    Clic(f, "BtnGuardarCli_Click");
                    Esperar(() => Servidor.Sentencias.Count > 0);
                }, d => { });
            }
            Assert.Empty(vistos);
            Assert.Equal("compras@acme.mx", correo);
            Assert.Equal(1, filtrados);
            string sql = Servidor.Plano(Assert.Single(Servidor.Sentencias));
            Assert.Contains("Email = 'pagos@acme.mx'", sql);
            // The additional email must not appear in the update.
            Assert.DoesNotContain("extra@acme.mx", sql);
        }

        [Fact]
        public void InfoCliente_SiNoSeGuardaElCorreoLoDice()
        {
            List<string> vistos;
            // Inside this using, the following line removes only the setUpdateQuery prefix under
            // "tests.crm", so the real update runs while the other patches stay.
            using (ConContactos(Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1")))
            {
                // El UPDATE corre de verdad sobre la conexión sin abrir, que lo rechaza.
                new Harmony("tests.crm").Unpatch(AccessTools.Method(typeof(ClsMetodosCRM), "setUpdateQuery"), HarmonyPatchType.Prefix, "tests.crm");
                vistos = Correr(() =>
                {
                    var f = InfoCliente();
                    Clic(f, "BtnEditarCli_Click");
                    Ui.Campo<TextBox>(f, "TxtCorreoCli1").Text = "pagos@acme.mx";
                    Clic(f, "BtnGuardarCli_Click");
                    Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
                }, d => { });
            }
            // Exactly one message, a FrmMensaje with the error text.
            Assert.StartsWith("FrmMensaje", Assert.Single(vistos));
            Assert.Contains("Mensaje del error:", vistos[0]);
        }

        /// <summary>Servidor con estos contactos del cliente y sin renglón de sus datos.</summary>
        static Servidor ConContactos(DataTable contactos) => new Servidor()
            .Tabla(typeof(ClsMetodosContactosC), "SELECT_Contactos", contactos)
            .Tabla(typeof(ClsMetodosClientes), "SELECT_InfoCliente", new DataTable());

        [Fact]
        public void InfoCliente_ElContactoNuevoSeDaDeAltaYAvisaQueSeGuardo()
        {
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1");
            List<string> vistos;
            using (ConContactos(contactos))
            {
                vistos = Correr(() =>
                {
                    var f = InfoCliente();
                    // Un doble clic en el encabezado de la lista vacía no carga ningún contacto.
                    Ui.Invocar(f, "DgvContactos_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
                    Clic(f, "BtnNuevoCon_Click");
                    Ui.Campo<TextBox>(f, "TxtNombreCon").Text = "Luis";
                    Ui.Campo<TextBox>(f, "TxtTelefono1Con").Text = "5555";
                    Ui.Campo<TextBox>(f, "txtCorreoCon").Text = "luis@acme.mx";
                    Clic(f, "BtnGuardarCon_Click");
                    Esperar(() => Ui.Vistos.Count > 0);
                }, d => { });
            }
            string sql = Servidor.Plano(Assert.Single(Servidor.Sentencias));
            Assert.StartsWith("INSERT INTO [dbo].[CRM_Clientes_Contactos]", sql);
            // The empty second phone goes into the insert as ''.
            Assert.Contains("'Luis', '5555', '', 'luis@acme.mx'", sql);
            Assert.Contains("El proceso se concretó.", Assert.Single(vistos));
        }

        [Fact]
        public void InfoCliente_AlEliminarUnContactoAvisaQueSeHizo()
        {
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1", new object[] { "3", "Ana", "555", "", "ana@acme.mx" });
            List<string> vistos;
            using (ConContactos(contactos))
            {
                vistos = Correr(() =>
                {
                    var f = InfoCliente();
                    Poner(f, "IdContacto", "3");         // como lo deja el doble clic en el renglón
                    Clic(f, "BtnEliminarCon_Click");
                    Esperar(() => Ui.Vistos.Count > 1);
                }, Si);
            }
            // The delete targets contact 3 by IdContacto.
            Assert.Contains("IdContacto = 3", Servidor.Plano(Assert.Single(Servidor.Sentencias)));
            Assert.Contains("El proceso se concretó.", vistos.Last());
        }
    }
}
