/*
 * Checks the SQL text that clsQuery, the CRM helpers and ClsMetodos build, with no database
 * server. Each call is given an empty SqlConnection or Ui.ConexionSinServidor, so it fails while
 * sending, and the test then reads the built text from the object's private query field or
 * Command. Una collapses whitespace, so line breaks in the built text do not matter. Where
 * parameter values matter, a Harmony prefix on SqlCommand.ExecuteReader records them in parametros
 * and throws instead of executing. The calendar tests use PanelDatosTests hooks to supply rows to
 * FrmCalendarioAgenda and capture the MQuery it sends, then rebuild that query's SQL through
 * clsQuery.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Modelos;
using HarmonyLib;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Las sentencias que arman los métodos de datos compartidos antes de enviarlas. Sin SQL Server
    /// cada llamada termina en el error de conexión; el texto se lee del método que lo armó.
    /// </summary>
    public class DatosTests
    {
        /// <summary>El texto en una línea, con un espacio entre palabras.</summary>
        static string Una(string sql) => Regex.Replace(sql, @"\s+", " ").Trim();

        /// <summary>Sin cadena de conexión: clsQuery arma la sentencia y falla al enviarla.</summary>
        static SqlConnection SinServidor => new SqlConnection();


        /// <summary>
        /// Static and overwritten on each patched ExecuteReader; read only after the call that
        /// filled it.
        /// </summary>
        static string[] parametros;
        /// <summary>Lee los parámetros de la sentencia y no la envía.</summary>
        static bool Enviada(SqlCommand __instance)
        {
            // Builds "name=value" pairs, for example "@p1=O'Brien".
            parametros = __instance.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName + "=" + p.Value).ToArray();
            // Throwing keeps the real ExecuteReader from running and makes the caller report
            // failure. The bool return type only satisfies the prefix signature, since no value is
            // ever returned.
            throw new System.InvalidOperationException("sin servidor");
        }

        // ---------- Calendario (clsQuery, como lo llama clsFuncionesCalendario) ----------

        [Fact]
        public void Calendario_ConsultaDelDiaEsLaSentenciaConSusCondicionesUnidasConAnd()
        {
            // Como AgendaDiaB: la tabla es ya una consulta completa.
            var query = new clsQuery();
            var resultado = new List<MMovimientos>();
            bool exito = true;
            query.select(new List<MQuery> { new MQuery
            {
                // The trailing line break stays in the built text; Una removes it before the
                // comparison.
                table = "SELECT cliente.Nombre AS Cliente, horaInicio FROM calendario INNER JOIN cliente ON calendario.IDCliente = cliente.IDCliente\r\n",
                campos = new Dictionary<string, string> { { "Cliente", "" }, { "horainicio", "" } },
                condicion = new List<string> { "(Fecha = '2024-01-15 00:00:00')", "calendario.Activo = 1" }
            } }, ref resultado, ref exito, SinServidor);

            // Fails because there is no server, but only after the text has been built.
            Assert.False(exito);
            Assert.Equal("SELECT cliente.Nombre AS Cliente, horaInicio FROM calendario INNER JOIN cliente ON calendario.IDCliente = cliente.IDCliente" +
                " WHERE (Fecha = '2024-01-15 00:00:00') AND calendario.Activo = 1", Una(Ui.Campo<string>(query, "query")));
        }

        [Fact]
        public void Calendario_BajaDeCitaActualizaConSusValoresYCondicionesUnidasConAnd()
        {
            // Como EliminarCita.
            var query = new clsQuery();
            bool exito = true;
            query.update(new List<MQuery> { new MQuery
            {
                table = "calendario",
                campos = new Dictionary<string, string> { { "Activo", "0" } },
                condicion = new List<string> { "IDCalendario = '5'", "Evidencia = ''" }
            } }, ref exito, SinServidor);

            Assert.False(exito);
            // The value becomes @p0 and the two conditions are joined with AND. In this UPDATE the
            // table name appears upper-cased.
            Assert.Equal("UPDATE CALENDARIO SET Activo=@p0 WHERE IDCalendario = '5' AND Evidencia = ''", Una(Ui.Campo<string>(query, "query")));
        }

        [Fact]
        public void Calendario_AgendarInsertaLosValoresComoLosEscribeElCalendario()
        {
            // Como Agendar: textos entre comillas, números y GETDATE(); los valores van como parámetros.
            var query = new clsQuery();
            bool exito = true;
            // Patches only the parameterless ExecuteReader overload; UnpatchAll in finally removes
            // it even if insert throws.
            var h = new Harmony("tests.datos");
            h.Patch(AccessTools.Method(typeof(SqlCommand), "ExecuteReader", new System.Type[0]), new HarmonyMethod(typeof(DatosTests), nameof(Enviada)));
            try
            {
                query.insert(new List<MQuery> { new MQuery
                {
                    table = "calendario\r\n",
                    campos = new Dictionary<string, string> { { "Fecha", "'2024-01-15'" }, { "Comentarios", "'O''Brien'" }, { "FechaSync", "GETDATE()" }, { "IDArea", "3" } }
                } }, ref exito, SinServidor);
            }
            finally { h.UnpatchAll(h.Id); }

            Assert.False(exito);
            // Quoted values and numbers become parameters, while GETDATE() stays inline and takes
            // no number, so IDArea gets @p2.
            Assert.Equal("INSERT INTO calendario (Fecha,Comentarios,FechaSync,IDArea) VALUES (@p0,@p1,GETDATE(),@p2)", Una(Ui.Campo<string>(query, "query")));
            // Parameter values lose their outer quotes, and a doubled quote becomes one:
            // 'O''Brien' becomes O'Brien.
            Assert.Equal(new[] { "@p0=2024-01-15", "@p1=O'Brien", "@p2=3" }, parametros);
        }

        /// <summary>La celda de citas del día del mes mostrado (la de abajo de su número, que no está en gris).</summary>
        static DataGridViewCell Dia(FrmCalendarioAgenda cal, int dia)
        {
            // Rows come in pairs: an even row holds day numbers, and the row below it holds that
            // day's appointments.
            var dgv = Ui.Campo<DataGridView>(cal, "dgvCalendario");
            for (int r = 0; r < dgv.Rows.Count; r += 2)
                foreach (DataGridViewCell c in dgv.Rows[r].Cells)
                    if ((string)c.Value == dia.ToString("00") && c.Style.BackColor != Color.FromArgb(100, 100, 100)) return dgv.Rows[r + 1].Cells[c.ColumnIndex];
            return null;
        }

        [Fact]
        public void Calendario_ElMesMuestraCadaDiaConSusCitasYSusMinutosLibres()
        {
            MQuery consulta = null;
            string citas = null;
            Color color = Color.Empty;
            var h = PanelDatosTests.Parchar(true);
            // Lo que da la sentencia para un día con dos citas y 10 de los 45 minutos libres.
            PanelDatosTests.filasAgenda = (q, dt) =>
            {
                // Keeps the MQuery the form sent, to rebuild its SQL after the form is gone.
                consulta = q;
                PanelDatosTests.Renglon(dt, ("citas", 2), ("importe", 0), ("fecha", System.DateTime.Today.ToString("yyyy-MM-dd")), ("minutos", 10));
            };
            try
            {
                Ui.ConexionSinServidor();
                Ui.Run(() =>
                {
                    // Constructor arguments as passed by the main menu.
                    var cal = new FrmCalendarioAgenda("1", 0, "", "", 1, 503, true, 45);   // como FrmMenuPrincipal
                    Ui.EnPanel(cal);
                    DataGridViewCell dia = Dia(cal, System.DateTime.Today.Day);
                    // Trimmed, since the cell text may carry spaces around the count.
                    citas = dia.Value?.ToString().Trim();
                    color = dia.Style.BackColor;
                });
            }
            finally { PanelDatosTests.Quitar(h); }
            // La sentencia que clsQuery arma con esa consulta: las condiciones van al final.
            var query = new clsQuery();
            var resultado = new List<MMovimientos>();
            bool exito = true;
            // Rebuilds the captured query with no server, only to read the SQL text.
            query.select(new List<MQuery> { consulta }, ref resultado, ref exito, SinServidor);
            Assert.Matches(@"^SELECT .* FROM calendario INNER JOIN .* WHERE \(\(YEAR\(calendario\.fechaInicio\) = \d+ .* AND calendario\.Activo = 1 AND calendario\.IDUsuario = 1 AND calendario\.surtido = 0$",
                Una(Ui.Campo<string>(query, "query")));
            // Two appointments show as "D2".
            Assert.Equal("D2", citas);
            Assert.Equal(Color.FromArgb(244, 152, 31), color);   // naranja: 10 minutos libres, la mitad o menos
        }

        [Fact]
        public void Calendario_LaCitaDeLaListaDelDiaAbreSuHistorial()
        {
            MQuery historial = null;
            var h = PanelDatosTests.Parchar(true);
            PanelDatosTests.filasAgenda = (q, dt) =>
            {
                // Dispatches on the columns asked for: the month view asks for "minutos", the day
                // list (AgendaDia) for "agendadas", and any other query is the history one, which
                // is captured.
                if (dt.Columns.Contains("minutos")) PanelDatosTests.Renglon(dt, ("citas", 1), ("importe", 0), ("fecha", System.DateTime.Today.ToString("yyyy-MM-dd")), ("minutos", 30));
                else if (dt.Columns.Contains("agendadas")) PanelDatosTests.Cita(dt);   // AgendaDia
                else historial = q;
            };
            List<string> vistos;
            try
            {
                Ui.ConexionSinServidor();
                vistos = Ui.Run(() =>
                {
                    var cal = new FrmCalendarioAgenda("1", 0, "", "", 1, 503, true, 45);
                    Ui.EnPanel(cal);
                    DataGridViewCell dia = Dia(cal, System.DateTime.Today.Day);
                    // Acts as a click on that day's cell to load the day list, then double-clicks
                    // column 3 of its first row.
                    Ui.Invocar(cal, "ObtenerAgenda", cal, new DataGridViewCellEventArgs(dia.ColumnIndex, dia.RowIndex));
                    Ui.Invocar(cal, "dgvLista_CellDoubleClick", Ui.Campo<DataGridView>(cal, "dgvLista"), new DataGridViewCellEventArgs(3, 0));
                });
            }
            finally { PanelDatosTests.Quitar(h); }
            // Assert.Single requires exactly one history form, and its description must contain
            // the appointment's name.
            Assert.Contains("ACME SA", Assert.Single(vistos, v => v.StartsWith("FrmHistorialAgenda:")));
            Assert.Contains("IDCalendario = '41'", historial.condicion);
            Assert.Contains("IDUsuario = 1", historial.condicion);
        }

        // ---------- ClsMetodosCRM (la sentencia queda en su Command antes de enviarse) ----------

        static string UltimaSentencia(ClsMetodosCRM crm) => Una(Ui.Campo<SqlCommand>(crm, "Command").CommandText);

        [Fact]
        public async Task Campania_EliminarLlevaUnSoloWhere()
        {
            var campanias = new ClsMetodosCampania();
            // Awaited so the command text is set before it is read from the MetodosCRM Command.
            await campanias.DELETE_Camp("5");
            Assert.Equal("DELETE FROM TBCAMPANIACRM WHERE IDCAMP='5'", UltimaSentencia(Ui.Campo<ClsMetodosCRM>(campanias, "MetodosCRM")));
        }

        [Fact]
        public async Task AsignacionSeg_ReasignarLlevaUnSoloWhere()
        {
            var asignacion = new ClsMetodosAsignacionSeg();
            // The list "1, 2" goes into IN with its spaces removed.
            await asignacion.UPDATE_Agente("3", "1, 2");
            Assert.Equal("UPDATE ventaprom3.ComercialProm3.dbo.Seguimientos SET IdAgenteAsignado = 3 WHERE IdSeguimiento IN(1,2)",
                UltimaSentencia(Ui.Campo<ClsMetodosCRM>(asignacion, "MetodosCRM")));
        }

        // ---------- ClsMetodos ----------

        [Fact]
        public void VentAuxMov_MovimientosDelContratoLlevanUnSoloWhere()
        {
            // getSelectQueryDataTableCon pone el WHERE; FrmVentAuxMov lo escribe también.
            Ui.ConexionSinServidor();
            string sentencia = null;
            Ui.Run(() =>
            {
                var f = new FrmVentAuxMov("2024-01-01", "2024-01-31", "4", "7", new DataTable(), new List<MMovimientos>(), "Puntual");
                f.Show();
                Application.DoEvents();
                // Show runs Load, which builds the query; the text is read from the form's own
                // ClsMetodos Command.
                sentencia = Una(Ui.Campo<SqlCommand>(Ui.Campo<ClsMetodos>(f, "metodos"), "Command").CommandText);
            });
            Assert.Contains("ON Par_Cod_UniMed = id_unidad WHERE CVE_CONCEPTO_CPTO = 4 AND", sentencia);
        }

        [Fact]
        public void PermisosUsuarios_ActualizarLlevaWhere()
        {
            Ui.ConexionSinServidor();
            var metodos = new ClsMetodos();
            // The user id comes first and the fifteen permission flags follow; the expected text
            // ends with the last flag and a single WHERE on the id.
            metodos.UPDATE_PermisosUsuarios("7", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1");
            Assert.EndsWith(",Marketing='1' WHERE IDUsuario='7'", Una(Ui.Campo<SqlCommand>(metodos, "Command").CommandText));
        }
    }
}
