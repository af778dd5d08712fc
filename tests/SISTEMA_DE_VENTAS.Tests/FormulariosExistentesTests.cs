/*
 * Drives the calendar, CRM follow-up, client, sales document, TeamViewer, contract quotation,
 * support reception and telemarketing forms as the menu or their caller opens them, with no
 * database server to answer. Each test builds its form inside a Correr or Ui.Run lambda, sets
 * fields and controls by name, fires handlers by name, and copies results into locals that are
 * asserted after the lambda returns. The strings Correr returns are matched against the messages
 * and windows the forms raised. Filtering tests place a hand-built DataTable in the form, invoke
 * the menu's delegate and read the table's DefaultView, so each expected row set traces back to
 * the table's values.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Logistica;
using SISTEMA_DE_VENTAS.Logistica.Extras;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Soporte;
using Xunit;
using static SISTEMA_DE_VENTAS.Tests.ContratosExistentesTests;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Calendario, CRM, panel de ventas, recepción de soporte y telemarketing: las pantallas que ya
    /// estaban en el primer commit, abiertas como las abre su llamador y sin SQL Server.
    /// </summary>
    public class FormulariosExistentesTests
    {
        /// <summary>Como AddFormEnPanelPrueba: TopLevel false dentro de un panel del menú.</summary>
        static T EnPanel<T>(T fh) where T : Form
        {
            Ui.EnPanel(fh, Cola.Instalar);
            // Returns the same instance, so a constructor call can be wrapped inline and still
            // yield the typed form.
            return fh;
        }

        /// <summary>
        /// Reads the first seven cells of a row, Sunday to Saturday, as text; concatenating with ""
        /// turns a null Value into an empty string rather than throwing.
        /// </summary>
        static string[] Fila(DataGridView g, int fila) =>
            g.Rows[fila].Cells.Cast<DataGridViewCell>().Take(7).Select(c => c.Value + "").ToArray();

        // ---------- Calendario (agenda y vista CRM) ----------

        [Fact]
        public void Calendario_ArmaSeisSemanasDesdeElDomingoPasaDeAnioYPideClienteParaCitaDeSoporteYDesdeCrmOcultaFiltros()
        {
            // Values are copied out of the lambda into these locals and asserted only after it
            // returns.
            string[] diciembre = null, enero = null;
            string titulo = null;
            Color fueraDelMes = Color.Empty;
            // Starts true, so the final assertion can only pass once the CRM form has been built
            // and both of its filter checkboxes read as hidden.
            bool filtrosCrm = true;
            var vistos = Correr(() =>
            {
                var cal = EnPanel(new FrmCalendarioAgenda("1", 0, "", "", 1, 503, true, 45, false));
                // Setting anio and mes directly before GeneraCalendario pins the grid to December
                // 2024, whatever today's date is.
                Poner(cal, "anio", 2024);
                Poner(cal, "mes", 12);
                cal.GeneraCalendario();
                var g = Ui.Campo<DataGridView>(cal, "dgvCalendario");
                Assert.Equal(12, g.Rows.Count);
                // Six weeks fill twelve rows, and the first week opens on 1 December, so row 8
                // holds the fifth week, Sunday 29 December to Saturday 4 January.
                diciembre = Fila(g, 8);
                // Cell 3 of that row is Wednesday 1 January, a day outside December, so its back
                // colour is the out-of-month gray asserted below.
                fueraDelMes = g.Rows[8].Cells[3].Style.BackColor;
                // Moving forward to January 2025 regenerates the same grid g; 1 January is a
                // Wednesday, so the first week again opens on Sunday 29 December.
                Clic(cal, "btnAdelante_Click");
                enero = Fila(g, 0);
                titulo = Ui.Campo<Label>(cal, "lbFecha").Text;
                // With tipoCita set to true, the new-appointment action raises the message that
                // sends the user to the main menu.
                cal.tipoCita = true;
                Clic(cal, "tssmiNuevo_Click");
                // Desde CRM (BtnAbrirCalendarioCRM) se ocultan los filtros de área y surtido.
                var crm = EnPanel(new FrmCalendarioAgenda("1", 0, "", "", 1, 503, true, 45, true));
                filtrosCrm = crm.chkbArea.Visible || crm.chkbSurtido.Visible;
            });
            // 1 de diciembre de 2024 es domingo; el 1 de enero de 2025, miércoles.
            Assert.Equal(new[] { "29", "30", "31", "01", "02", "03", "04" }, diciembre);
            Assert.Equal(Color.FromArgb(100, 100, 100), fueraDelMes);
            Assert.Equal(new[] { "29", "30", "31", "01", "02", "03", "04" }, enero);
            Assert.Equal("ENERO 2025", titulo);
            // Assert.Single also proves that building both forms and changing the month raised no
            // other message.
            Assert.Contains("Para realizar una cita es necesario ir al menú principal", Assert.Single(vistos));
            Assert.False(filtrosCrm);
        }

        // ---------- Seguimiento CRM: orden de las validaciones ----------

        [Fact]
        public void GenSegV2_GuardarValidaClienteContactoConceptoActividadYProductosEnOrden()
        {
            var vistos = Correr(() =>
            {
                // Sin mostrarse: sus cargas asíncronas del Load no corren, las validaciones no las usan.
                var f = new FrmGenSegV2(1);
                // Raising OnClick on BtnGuardar, rather than calling the handler, also exercises
                // the button's Click wiring.
                void Guardar() => Ui.Invocar(Ui.Campo<Control>(f, "BtnGuardar"), "OnClick", EventArgs.Empty);
                // Each later call satisfies one more requirement: client, then contact, concept
                // and activity. No product is ever added, so the five calls should yield the five
                // validation messages in that order.
                Guardar();
                Poner(f, "IdCliente", 7);
                Guardar();
                Poner(f, "IdContacto", "3");
                Guardar();
                var concepto = Ui.Campo<ComboBox>(f, "CmbNomSeg");
                // A one-row source with ValueMember Id gives CmbNomSeg a selected value, which is
                // what lets the next save pass the concept check.
                concepto.DataSource = Tabla("Id,Nombre", new object[] { "1", "Llamada" });
                concepto.ValueMember = "Id";
                Guardar();
                var actividad = Ui.Campo<ComboBox>(f, "CmbActAReal");
                actividad.DataSource = Tabla("Id,Nombre", new object[] { "1", "Visita" });
                actividad.ValueMember = "Id";
                Guardar();
            });
            // Keeps only the last five FrmMensaje entries, one per save, so any message raised
            // while the form was being built is ignored and mensajes[0] lines up with the first
            // Guardar.
            var mensajes = vistos.Where(v => v.StartsWith("FrmMensaje:")).Skip(vistos.Count(v => v.StartsWith("FrmMensaje:")) - 5).ToList();
            Assert.Contains("Debe asignar un cliente antes de continuar", mensajes[0]);
            Assert.Contains("Debe asignar un contacto antes de continuar", mensajes[1]);
            Assert.Contains("Debe seleccionar el concepto del seguimiento", mensajes[2]);
            Assert.Contains("Debe seleccionar la actividad a realizar", mensajes[3]);
            Assert.Contains("Debe asignar un producto antes de continuar", mensajes[4]);
        }

        // ---------- Reasignación de seguimientos ----------

        [Fact]
        public void AsignacionSeg_EnPanelCargaSeguimientosAgentesYEtapasSinServidor()
        {
            // Field names of the three tables that Load fills, read by name before and after the
            // form is placed in the panel.
            string[] tablas = { "dtSegAgentes", "dtAgentes", "dtEtapas" };
            bool[] leidas = null;
            bool cargando = true;
            int renglones = -1;
            var vistos = Correr(() =>
            {
                var fa = new FrmAsignacionSeg();
                // Snapshots the table references held before Load, so the later comparisons detect
                // that a table was replaced, not what it contains.
                DataTable[] antes = tablas.Select(t => Ui.Campo<DataTable>(fa, t)).ToArray();
                EnPanel(fa);
                // Load consulta seguimientos, agentes y etapas, una tras otra, y guarda cada tabla.
                Esperar(() => !Ui.Campo<bool>(fa, "IsBackgroundRunning") && Ui.Campo<DataTable>(fa, "dtEtapas") != antes[2]);
                // A different reference means Load assigned a new table to that field, even if the
                // new table came back empty.
                leidas = tablas.Select((t, i) => Ui.Campo<DataTable>(fa, t) != antes[i]).ToArray();
                cargando = Ui.Campo<bool>(fa, "IsBackgroundRunning");
                renglones = Ui.Campo<DataGridView>(fa, "DgvAgentes").Rows.Count;
            });
            Assert.Equal(new[] { true, true, true }, leidas);
            // Sin servidor las consultas devuelven tablas vacías sin mensaje de error.
            Assert.False(cargando);
            Assert.Empty(vistos);
            // The agents grid ends with zero rows, matching the empty results.
            Assert.Equal(0, renglones);
        }

        // ---------- Datos y contactos del cliente ----------

        [Fact]
        public void InfoCliente_PideLosDatosDelContactoYSinServidorAvisaQueNoSeGuardo()
        {
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmInfoCliente("7"));
                Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
                // Starting a new contact and saving with every field blank yields the
                // required-data message, vistos[0].
                Clic(f, "BtnNuevoCon_Click");
                Clic(f, "BtnGuardarCon_Click");
                Ui.Campo<TextBox>(f, "TxtNombreCon").Text = "Luis";
                Ui.Campo<TextBox>(f, "TxtTelefono1Con").Text = "5555";
                Ui.Campo<TextBox>(f, "txtCorreoCon").Text = "luis@acme.mx";
                Cola.Instalar();
                Clic(f, "BtnGuardarCon_Click");
                // The second message may only arrive after the click returns, so messages are
                // pumped until Ui.Vistos holds two entries.
                Esperar(() => Ui.Vistos.Count >= 2);
            });
            // Exactly two entries: opening the form and waiting for its load raised nothing before
            // these.
            Assert.Equal(2, vistos.Count);
            Assert.Contains("Ingresar todos los datos requeridos!", vistos[0]);
            // El alta (modo "Insertar") no llega al servidor: se muestra su error.
            Assert.Contains("Mensaje del error: ", vistos[1]);
        }

        // ---------- Documentos de venta ----------

        [Fact]
        public void Documentos_ElMenuFiltraPorClienteMesesYAgendaYEnviarSinContpaqiAvisa()
        {
            // Four documents: 10, 11 and 13 belong to client 7, and 12 belongs to client 8.
            var docs = Tabla("IDCliente,Documento", new object[] { "7", "10" }, new object[] { "7", "11" }, new object[] { "8", "12" }, new object[] { "7", "13" });
            docs.Columns.Add("Fecha", typeof(DateTime));
            docs.Columns.Add("IDAgenda", typeof(int));
            docs.Columns.Add("Envio", typeof(bool));
            // Pads the table to 27 columns. The new columns are named c5 to c26 after their
            // ordinals and follow IDCliente, Documento, Fecha, IDAgenda and Envio at ordinals 0 to
            // 4.
            for (int i = 5; i < 27; i++) docs.Columns.Add("c" + i);
            foreach (DataRow r in docs.Rows) { r["Fecha"] = DateTime.Today; r["IDAgenda"] = 0; r["Envio"] = false; }
            docs.Rows[1]["IDAgenda"] = 5;                                 // agendado
            docs.Rows[3]["Fecha"] = DateTime.Today.AddYears(-1);          // fuera de los meses
            string[] visibles = null;
            var vistos = Correr(() =>
            {
                // Como lo construye el menú, sin mostrarlo: la carga de Load corre en un worker cuyo
                // aviso de error sale de otro hilo y, en Mono, la prueba no siempre puede cerrarlo.
                var fh = new FrmDocumentos("8", "FrmCotizaciones", "1", "adEMPRESA", "", "", "", "Cotizaciones", 1, 1, "EMPRESA", false);
                // Reading Handle creates the window without showing the form.
                _ = fh.Handle;
                // A three-month window keeps today's rows and drops the one dated a year ago.
                fh.FiltroMesesDocs = 3;
                Poner(fh, "dtDocumentos", docs);
                new FrmDocumentos.DelegateMethod(fh.DelegadoDoc).Invoke("7", "", "", ""); // el menú cambia de cliente
                // After the delegate filters for client 7, only document 10 stays visible: 11 is
                // excluded by its IDAgenda of 5, 12 by its client and 13 by its date.
                visibles = docs.DefaultView.Cast<DataRowView>().Select(r => r["Documento"].ToString()).ToArray();

                // No row has Envio set yet, so sending raises the no-document-selected message;
                // setting Envio on document 10 then lets the second send reach the CONTPAQi step.
                Clic(fh, "btnEnviar_Click");
                docs.Rows[0]["Envio"] = true;
                Clic(fh, "btnEnviar_Click");
            });
            Assert.Equal(new[] { "10" }, visibles);
            Assert.Equal(2, vistos.Count);
            Assert.Contains("Verificar que haya un Documento seleccionado", vistos[0]);
            // Sin CONTPAQi (no hay la clave del registro que lee setCurrentDirectory) no se genera nada.
            Assert.StartsWith("FrmMensaje: Aceptar | Error al desplegar ventana de Contpaqi:", vistos[1]);
        }

        [Fact]
        public void Documentos_SoloConSaldoSigueFiltrandoCuandoElMenuCambiaDeCliente()
        {
            // Two documents of client 7; only document 11 gets a pending balance, 5.
            var docs = Tabla("IDCliente,Documento", new object[] { "7", "10" }, new object[] { "7", "11" });
            docs.Columns.Add("Fecha", typeof(DateTime));
            docs.Columns.Add("IDAgenda", typeof(int));
            docs.Columns.Add("Pendiente", typeof(decimal));
            foreach (DataRow r in docs.Rows) { r["Fecha"] = DateTime.Today; r["IDAgenda"] = 0; r["Pendiente"] = 0m; }
            docs.Rows[1]["Pendiente"] = 5m;
            string[] visibles = null;
            // Ui.Run is used directly because no shown messages are checked here.
            Ui.Run(() =>
            {
                var fh = new FrmDocumentos("8", "FrmCotizaciones", "1", "adEMPRESA", "", "", "", "Cotizaciones", 1, 1, "EMPRESA", false);
                _ = fh.Handle;
                Poner(fh, "dtDocumentos", docs);
                var saldo = Ui.Campo<CheckBox>(fh, "ChkbSoloCSaldo");
                try
                {
                    // The balance filter is switched on before the client change, so the result
                    // shows that it survives the delegate's refiltering: document 10, with 0
                    // pending, drops out and document 11 stays.
                    saldo.Checked = true;
                    new FrmDocumentos.DelegateMethod(fh.DelegadoDoc).Invoke("7", "", "", "");
                    visibles = docs.DefaultView.Cast<DataRowView>().Select(r => r["Documento"].ToString()).ToArray();
                }
                finally { saldo.Checked = false; }   // la casilla se guarda en la configuración
            });
            Assert.Equal(new[] { "11" }, visibles);
        }

        // ---------- TeamViewer ----------

        [Fact]
        public void TeamViewer_SinClienteNoRegistraConexionYElMenuFiltraPorClienteYMeses()
        {
            string[] visibles = null;
            // Three connections: client 7 today, client 8 today and client 7 a year ago.
            var conexiones = new DataTable();
            conexiones.Columns.Add("IdCliente");
            conexiones.Columns.Add("IdAgente");
            conexiones.Columns.Add("Fecha", typeof(DateTime));
            conexiones.Rows.Add("7", "1", DateTime.Today);
            conexiones.Rows.Add("8", "1", DateTime.Today);
            conexiones.Rows.Add("7", "1", DateTime.Today.AddYears(-1));
            var vistos = Correr(() =>
            {
                // Como lo construye el menú, sin mostrarlo: el aviso de error de la carga de Load sale
                // del hilo del worker y, en Mono, la prueba no siempre puede cerrarlo.
                var fh3 = new FrmTeamViewer("", "", "1");
                _ = fh3.Handle;
                // The click comes before the delegate passes any client, so it raises only the
                // select-a-client warning asserted below.
                Clic(fh3, "btnAddTeamCli_Click");
                Poner(fh3, "dtTeamViewer", conexiones);
                fh3.FiltroMesesDocs = 3;
                new FrmTeamViewer.DelegateMethodTV(fh3.DelegadoTeamV).Invoke("7", "ACME SA");
                // Each visible row is formatted as client/year. Client 7 with the three-month
                // filter leaves just the current-year row; client 8's row and last year's row drop
                // out.
                visibles = conexiones.DefaultView.Cast<DataRowView>().Select(r => r["IdCliente"] + "/" + ((DateTime)r["Fecha"]).Year).ToArray();
            });
            Assert.EndsWith("Seleccione primero un cliente para establecer el registro.", Assert.Single(vistos));
            Assert.Equal(new[] { "7/" + DateTime.Today.Year }, visibles);
        }

        // ---------- Cotización desde contratos ----------

        [Fact]
        public void ContratoCotizacion_PideAgenteYFiltraContratosPorClienteYAgente()
        {
            string[] delCliente = null, delAgente = null;
            // Three contracts: folios 1 and 2 of client 7, with agents A1 and A2, and folio 3 of
            // client 8, with agent A1.
            var contratos = Tabla("id,codigo_agente,folio", new object[] { "7", "A1", "1" }, new object[] { "7", "A2", "2" }, new object[] { "8", "A1", "3" });
            var vistos = Correr(() =>
            {
                // Como lo construye el menú, sin mostrarlo (Load solo arranca la carga en un worker).
                var fh = new FrmContratoCotizacion("7", "", "C001", "1", "1", 1);
                _ = fh.Handle;
                // Clicking before any data is loaded raises only the message asking for a client
                // that has a commercial agent.
                Clic(fh, "btnCrearCotizacion_Click");
                Poner(fh, "dtConCoti", contratos);
                // Unchecking chkbFecha takes dates out of the filter; the table has no date
                // column.
                Ui.Campo<CheckBox>(fh, "chkbFecha").Checked = false;
                new FrmContratoCotizacion.DelegateMethodConCoti(fh.DelegadoConCoti).Invoke("7", "A1", "C001");
                // Filtering by client 7 alone leaves folios 1 and 2.
                delCliente = contratos.DefaultView.Cast<DataRowView>().Select(r => r["folio"].ToString()).ToArray();
                // With chkbMisContratos checked, the agent A1 passed to the delegate narrows the
                // list to folio 1.
                Ui.Campo<CheckBox>(fh, "chkbMisContratos").Checked = true;
                new FrmContratoCotizacion.DelegateMethodConCoti(fh.DelegadoConCoti).Invoke("7", "A1", "C001");
                delAgente = contratos.DefaultView.Cast<DataRowView>().Select(r => r["folio"].ToString()).ToArray();
            });
            Assert.Contains("Selecciona un Cliente que disponga de un Agente Comercial", Assert.Single(vistos));
            Assert.Equal(new[] { "1", "2" }, delCliente);
            Assert.Equal(new[] { "1" }, delAgente);
        }

        // ---------- Recepción de soporte ----------

        [Fact]
        public void Recepcion_ElCalendarioLeMandaElDiaYLaCitaSeConsultaConSuEvidencia()
        {
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            // A fresh GUID in the file name keeps each run from colliding with files left by
            // earlier runs.
            string evidencia = "prueba-" + Guid.NewGuid().ToString("N") + ".png";
            string ruta = dir + @"\evidenciasSoporte\" + evidencia; // la misma ruta que arma FrmConsultarServicio
            // Con MONO_IOMAP la ruta con barras invertidas es la carpeta evidenciasSoporte; sin él, el nombre literal.
            string carpeta = Path.Combine(dir, "evidenciasSoporte");
            Directory.CreateDirectory(carpeta);
            // The same 100 by 50 image is saved to both the folder path and the literal backslash
            // path, so the form finds it either way.
            using (var bmp = new Bitmap(100, 50)) { bmp.Save(Path.Combine(carpeta, evidencia)); bmp.Save(ruta); }
            string fecha = null;
            Size zoom = Size.Empty, normal = Size.Empty;
            try
            {
                var vistos = Correr(() =>
                {
                    var fh7 = EnPanel(new FrmRecepcion("1", 0, "", "", 1, 45));
                    // FrmRecepcion hosts its own FrmCalendarioAgenda as the first control of
                    // plCalendario; pumping messages lets it be built before it is read.
                    Application.DoEvents();
                    var cal = (FrmCalendarioAgenda)Ui.Campo<Panel>(fh7, "plCalendario").Controls[0];
                    // Selecting cell 3 of row 1 in the calendar pushes that day to the reception
                    // form's lblFechaSeleccionada, which is checked as two digits, an upper-case
                    // month and a four-digit year.
                    Ui.Invocar(cal, "ObtenerAgenda", cal, new DataGridViewCellEventArgs(3, 1));
                    fecha = Ui.Campo<Label>(fh7, "lblFechaSeleccionada").Text;
                    var citas = Ui.Campo<DataGridView>(fh7, "dgvCitas");
                    int fila = citas.Rows.Add();
                    // Every cell is blanked first, so only the client, first-date and evidence
                    // columns carry values.
                    foreach (DataGridViewCell c in citas.Rows[fila].Cells) c.Value = "";
                    citas.Rows[fila].Cells["cCliente"].Value = "ACME SA";
                    citas.Rows[fila].Cells["cPrimeraFecha"].Value = "2024-01-15";
                    citas.Rows[fila].Cells["cEvidencia"].Value = evidencia;
                    // Double-clicking the row opens FrmConsultarServicio, which the second lambda
                    // handles.
                    Ui.Invocar(fh7, "dgvCitas_CellDoubleClick", citas, new DataGridViewCellEventArgs(0, fila));
                }, d =>
                {
                    // Acts only when the form passed in is the service view.
                    if (d is FrmConsultarServicio)
                    {
                        var pb = Ui.Campo<PictureBox>(d, "pbEvidencia");
                        Clic(d, "btnZoomMax_Click");
                        // Maximum zoom enlarges the 100 by 50 image by a tenth, to 110 by 55; the
                        // default button then restores 100 by 50.
                        zoom = pb.Image.Size;
                        Clic(d, "btnDefault_Click");
                        normal = pb.Image.Size;
                    }
                });
                // Exactly one entry comes from the service view, and it names the client set in
                // the row.
                Assert.Contains("ACME SA", Assert.Single(vistos, v => v.StartsWith("FrmConsultarServicio:")));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so when both paths name the same
                // file the second delete does nothing.
                File.Delete(ruta);
                File.Delete(Path.Combine(carpeta, evidencia));
            }
            Assert.Matches(@"^\d\d [A-Z]+ \d{4}$", fecha);
            Assert.Equal(new Size(110, 55), zoom);
            Assert.Equal(new Size(100, 50), normal);
        }

        // ---------- Telemarketing ----------

        [Fact]
        public void Marketing_AbreLaFichaDelClienteYAvisaQueNoPudoCargarLasListas()
        {
            // Opening FrmMarketing and choosing the client entry shows FrmClienteTM first; three
            // load-failure warnings follow in the run.
            var vistos = Correr(() => Clic(Abrir(new FrmMarketing("1")), "tsmiCliente_Click"));
            Assert.StartsWith("FrmClienteTM:", vistos[0]);
            Assert.Equal(3, vistos.Count(v => v.EndsWith("No se pudieron cargar los datos")));
        }

        [Fact]
        public void Marketing_FechaInicialMayorQueLaFinalAvisaYLaRecorreUnDiaAntes()
        {
            string[] filtradas = null;
            DateTime inicio = DateTime.MinValue;
            var notas = new DataTable();
            notas.Columns.Add("cardName");
            notas.Columns.Add("docDate", typeof(DateTime));
            // Notes dated 5, 9, 10 and 12 January 2024.
            foreach (int dia in new[] { 5, 9, 10, 12 }) notas.Rows.Add("ACME", new DateTime(2024, 1, dia));
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmMarketing("1"));
                Poner(f, "notas", notas);
                Poner(f, "fechaCarga", true); // como al final de Load
                Ui.Campo<CheckBox>(f, "chkFiltroNotas").Checked = true;
                var ini = Ui.Campo<DateTimePicker>(f, "dtpFechaIniNotas");
                var fin = Ui.Campo<DateTimePicker>(f, "dtpFechaFinNotas");
                // A start of 1 and an end of 10 are valid. Moving the start to 12 passes the end,
                // so the form warns and sets the start one day before the end, 9 January.
                ini.Value = new DateTime(2024, 1, 1);
                fin.Value = new DateTime(2024, 1, 10);
                ini.Value = new DateTime(2024, 1, 12);
                inicio = ini.Value;
                // The note filter then spans 9 to 10 January and leaves the notes of the 9th and
                // the 10th.
                filtradas = notas.DefaultView.Cast<DataRowView>().Select(r => ((DateTime)r["docDate"]).Day.ToString()).ToArray();
            });
            Assert.EndsWith("La fecha inicial no puede ser mayor que la final", Assert.Single(vistos));
            Assert.Equal(new DateTime(2024, 1, 9), inicio);
            Assert.Equal(new[] { "9", "10" }, filtradas);
        }

        [Fact]
        public void ClienteTM_SinServidorAvisaLaNotaPideTextoYDocumentoYElContactoPuedeSerNinguno()
        {
            string contacto = null;
            var vistos = Correr(() =>
            {
                var f = Abrir(new FrmClienteTM("1", "dd/MM/yyyy", "103", "7", "3"));
                // Saving with no note text raises the write-the-note message.
                Clic(f, "tsmiGuardar_Click");
                Ui.Campo<RichTextBox>(f, "rtbNota").Text = "Llamar el lunes";
                // A follow-up note is chosen with text present, so the next save stops at the
                // missing associated document.
                Ui.Campo<CheckBox>(f, "chkTipo").Checked = true;
                Ui.Campo<RadioButton>(f, "rbSeguimiento").Checked = true;
                Clic(f, "tsmiGuardar_Click");
                // The contact catalog opens, and the dialog lambda picks Ninguno; afterwards
                // idContacto reads "0".
                Clic(f, "btnAgregarContacto_Click");
                contacto = Ui.Campo<string>(f, "idContacto");
            }, d => { if (d is FrmCatalogoContactos) Clic(d, "tsmiNinguno_Click"); });
            Assert.Equal(3, vistos.Count(v => v.EndsWith("No se pudo consultar la información, intente de nuevo.")));
            Assert.Contains(vistos, v => v.EndsWith("Escriba el texto de la nota."));
            Assert.Contains(vistos, v => v.EndsWith("Una nota de seguimiento necesita un documento asociado."));
            Assert.Contains(vistos, v => v.EndsWith("No se han podido cargar los contactos, intente dar click en el botón refrescar."));
            Assert.Equal("0", contacto); // Ninguno devuelve OK sin contacto ("0", como lo espera FrmClienteTM)
        }

        [Fact]
        public void AgregarContacto_ValidaNombreYLongitudesYConsultaEsDeSoloLectura()
        {
            DialogResult alta = DialogResult.None;
            bool soloLectura = false, aceptarVisible = true;
            var info = new[] { "", "Luis", "5555", "12", "", "luis@acme.mx", "" };
            var vistos = Correr(() =>
            {
                // Opened with a seven-slot array of nulls; the first accept finds the name empty.
                var f = Abrir(new FrmAgregarContacto(false, "7", new string[7], false));
                Clic(f, "tsmiAceptar_Click");
                Ui.Campo<TextBox>(f, "txtNomCont").Text = "Luis";
                // Eleven characters exceed the ten allowed for the extension and give the second
                // message; "12" then passes, and the form's DialogResult becomes OK.
                Ui.Campo<TextBox>(f, "txtExtCont").Text = "12345678901";
                Clic(f, "tsmiAceptar_Click");
                Ui.Campo<TextBox>(f, "txtExtCont").Text = "12";
                Clic(f, "tsmiAceptar_Click");
                alta = f.DialogResult;
                // Opened with the last argument true and info filled, the form shows info[1],
                // "Luis", in a read-only name box and hides the accept item.
                var consulta = Abrir(new FrmAgregarContacto(false, "0", info, true));
                soloLectura = Ui.Campo<TextBox>(consulta, "txtNomCont").ReadOnly && Ui.Campo<TextBox>(consulta, "txtNomCont").Text == "Luis";
                aceptarVisible = Ui.Campo<ToolStripMenuItem>(consulta, "tsmiAceptar").Visible;
            });
            // Only two messages: the valid save and the read-only view raised none.
            Assert.Equal(2, vistos.Count);
            Assert.EndsWith("El campo nombre no puede estar vacío", vistos[0]);
            Assert.EndsWith("El campo extensión no puede ser mayor a 10 caracteres", vistos[1]);
            Assert.Equal(DialogResult.OK, alta);
            Assert.True(soloLectura);
            Assert.False(aceptarVisible);
        }
    }
}
