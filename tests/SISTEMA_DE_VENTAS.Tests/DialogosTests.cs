/*
 * Builds the existing dialog forms directly and drives them as a user would: it sets their
 * controls through the Ui helpers, invokes their event handlers by name, and then checks what a
 * caller reads back (DialogResult, public fields) together with the ordered list of messages that
 * Ui.Run returns. Tests that touch the database go through SinServidor, so each connection attempt
 * fails and its error text lands in that list at a predictable position. Handlers that finish on
 * the window thread, such as awaits in async void handlers or BackgroundWorker completions, only
 * complete when the test installs Cola before the triggering click and then polls with Esperar.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Logistica;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Soporte;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Los diálogos que abren los formularios existentes: lo que su llamador lee al cerrarlos, sus
    /// avisos ante un descuido y, sin servidor, el error que muestran.
    /// </summary>
    public class DialogosTests
    {
        /// <summary>Corre la acción en Ui.Run con los archivos de conexión sin servidor (Ui.ConexionSinServidor).</summary>
        static List<string> SinServidor(Action accion, Action<Form> respuesta = null)
        {
            // This has to run before Ui.Run, because the form constructors and Load handlers
            // inside the action already read the connection files.
            Ui.ConexionSinServidor();
            return Ui.Run(accion, respuesta);
        }

        /// <summary>
        /// The sender is null and the args are EventArgs.Empty, as a plain menu or button click
        /// would give; tests that need a real sender or cell coordinates, such as the grid
        /// double-clicks, call Ui.Invocar themselves.
        /// </summary>
        static void Clic(Form f, string manejador) => Ui.Invocar(f, manejador, null, EventArgs.Empty);

        /// <summary>
        /// Contexto para lo que vuelve al hilo de la ventana (await de un async void, fin de un
        /// BackgroundWorker). El WindowsFormsSynchronizationContext de Mono lo manda a un control
        /// estático creado en el primer hilo que hizo una ventana, y Ui.Run usa un hilo por prueba;
        /// aquí se encola y Esperar lo corre en el hilo de la prueba.
        /// </summary>
        sealed class Cola : SynchronizationContext
        {
            /// <summary>
            /// The queue is concurrent because Post can be called from a worker thread while the
            /// test thread drains it in Atender.
            /// </summary>
            readonly ConcurrentQueue<Action> pendientes = new ConcurrentQueue<Action>();
            /// <summary>
            /// Post only enqueues, so no continuation runs until Atender is called, and then they
            /// run in posting order on the calling thread; Send is not overridden and keeps the
            /// base behaviour.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => pendientes.Enqueue(() => d(state));
            /// <summary>
            /// Drains until the queue is empty, so callbacks that are posted by callbacks running
            /// inside this same loop also run before it returns.
            /// </summary>
            public void Atender() { while (pendientes.TryDequeue(out Action a)) a(); }

            public static Cola Instalar()
            {
                var cola = new Cola();
                // This affects only the current thread, so it must happen before the handler that
                // starts the async work; a continuation keeps the context that was current when
                // its await began.
                SetSynchronizationContext(cola);
                return cola;
            }
        }

        /// <summary>Atiende mensajes y la cola hasta que se cumple la condición.</summary>
        static void Esperar(Cola cola, Func<bool> listo)
        {
            // 120-second ceiling: on timeout the loop just returns, and the test's assertions then
            // fail on whatever state was reached, so a hang shows up as a failed assertion and not
            // as a stuck run.
            DateTime fin = DateTime.Now.AddSeconds(120);
            // The condition is checked before every pass, so a condition that is already true
            // returns without pumping; each pass runs the queued callbacks, then pending window
            // messages, then sleeps 10 ms.
            while (!listo() && DateTime.Now < fin) { cola.Atender(); Application.DoEvents(); Thread.Sleep(10); }
        }

        static FrmVPContratosPeriodicos Contrato(string[] fechas)
        {
            // Builds a one-row product table for the contract form; the caller chooses the date
            // array, and the test passes an empty one to reach the no-dates path.
            var productos = new DataTable();
            // Adds fifteen unnamed columns so that the fifteen-value row below fits, because
            // Rows.Add rejects more values than there are columns.
            for (int i = 0; i < 15; i++) productos.Columns.Add();
            productos.Rows.Add("P01", "Póliza", "", "1", "100", "1", "16", "16", "0", "0", "0", "0", "0", "0", "116");
            return new FrmVPContratosPeriodicos(fechas, "C001", "CLIENTE PRUEBA", "$", "Mensual", "2", "232", " K1 ", productos);
        }

        #region Logística (FrmClienteTM)

        [Fact]
        public void Observacion_DevuelveElTextoEditadoSoloAlAceptar()
        {
            // Plain Ui.Run: this form needs no connection files.
            Ui.Run(() =>
            {
                // The true flag gives the editable mode: Aceptar copies the box into observacion
                // and returns OK.
                var aceptar = new FrmObservacion("antes", true);
                Ui.Campo<RichTextBox>(aceptar, "rtbObservacion").Text = "después";
                Clic(aceptar, "tsmiAceptar_Click");
                Assert.Equal("después", aceptar.observacion);
                Assert.Equal(DialogResult.OK, aceptar.DialogResult);

                // A fresh instance, so the Salir path starts from the same "antes" text and shows
                // that leaving without accepting keeps the original value.
                var salir = new FrmObservacion("antes", true);
                Ui.Campo<RichTextBox>(salir, "rtbObservacion").Text = "después";
                Clic(salir, "tsmiSalir_Click");
                Assert.Equal("antes", salir.observacion);

                // btnObservacion_Click y btnObservCont_Click solo muestran el texto.
                var consulta = new FrmObservacion("antes", false);
                Assert.True(Ui.Campo<RichTextBox>(consulta, "rtbObservacion").ReadOnly);
                Assert.False(Ui.Campo<ToolStripMenuItem>(consulta, "tsmiAceptar").Available);
            });
        }

        [Fact]
        public void FirmaSupervisor_SinDatosAvisaYSinServidorNoAutoriza()
        {
            // Both start at OK, so if the action throws before it assigns them, the NotEqual
            // assertions fail instead of passing by default.
            DialogResult sinDatos = DialogResult.OK, sinServidor = DialogResult.OK;
            var vistos = SinServidor(() =>
            {
                var f = new FrmFirmaSupervisor();
                Clic(f, "tsmiAceptar_Click");
                sinDatos = f.DialogResult;
                Ui.Campo<TextBox>(f, "txtUsuario").Text = "super";
                Ui.Campo<TextBox>(f, "txtPassword").Text = "clave";
                Clic(f, "tsmiAceptar_Click");
                sinServidor = f.DialogResult;
            });
            // Exactly two messages: the warning from the first click with empty fields, and the
            // failed validation from the second click. No extra dialog may appear between them.
            Assert.Equal(2, vistos.Count);
            Assert.Contains("Capture el usuario y la contraseña", vistos[0]);
            Assert.Contains("No se pudo validar al supervisor", vistos[1]);
            Assert.NotEqual(DialogResult.OK, sinDatos);
            Assert.NotEqual(DialogResult.OK, sinServidor);
        }

        [Fact]
        public void CatalogoDocumentos_DevuelveInfoDocEnElOrdenDeDgvDocAsociado()
        {
            string[] infoDoc = null;
            DialogResult resultado = DialogResult.None;
            var vistos = SinServidor(() =>
            {
                var f = new FrmCatalogoDocumentos("dd/MM/yyyy", "7");
                // Show runs the form's loading without a server, and that produces the first
                // message in the list.
                f.Show();
                // Agregar with no row selected produces the second message.
                Clic(f, "tsmiAgregar_Click");

                // The test fills the grid itself. Fecha is typed DateTime so that the form formats
                // it; the expected "09/03/2024" matches the "dd/MM/yyyy" passed to the
                // constructor.
                var dt = new DataTable();
                dt.Columns.Add("id_documento"); dt.Columns.Add("folio"); dt.Columns.Add("Concepto");
                dt.Columns.Add("Fecha", typeof(DateTime)); dt.Columns.Add("Total");
                dt.Rows.Add("41", "A-100", "Factura", new DateTime(2024, 3, 9), "1160.00");
                var grid = Ui.Campo<DataGridView>(f, "dgvDocumentos");
                grid.DataSource = dt;
                // Double-click on column 1 of row 0; infoDoc must hold the row's values in the
                // table's column order, with the date formatted.
                Ui.Invocar(f, "dgvDocumentos_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
                infoDoc = f.infoDoc;
                resultado = f.DialogResult;
            });
            Assert.Contains("No se pudieron cargar los documentos del cliente", vistos[0]);
            Assert.Contains("Seleccione un documento", vistos[1]);
            Assert.Equal(new[] { "41", "A-100", "Factura", "09/03/2024", "1160.00" }, infoDoc);
            Assert.Equal(DialogResult.OK, resultado);
        }

        #endregion

        #region Marketing

        [Fact]
        public void OpcionCotizacion_SinServidorAvisaYSoloConConceptoYAlmacenConfirma()
        {
            // These start opposite to the expected values, so a handler that never assigns estatus
            // is caught by the assertions.
            bool sinConcepto = true, confirmada = false;
            string concepto = null, almacen = null;
            var vistos = SinServidor(() =>
            {
                var f = new FrmOpcionCotizacion("A2");
                f.Show();
                // First click with both combos still empty, after their loads failed: estatus
                // stays false and the concept warning is shown.
                Clic(f, "btnCrear_Click");
                sinConcepto = f.estatus;

                var conceptos = new DataTable();
                conceptos.Columns.Add("IDCONCEPTODOC"); conceptos.Columns.Add("CODIGOCONCEPTO"); conceptos.Columns.Add("NOMBRECONCEPTO");
                conceptos.Rows.Add("5", "COT", "Cotización");
                var almacenes = new DataTable();
                almacenes.Columns.Add("CIDALMACEN"); almacenes.Columns.Add("CCODIGOALMACEN"); almacenes.Columns.Add("CNOMBREALMACEN");
                almacenes.Rows.Add("1", "A1", "Matriz"); almacenes.Rows.Add("2", "A2", "Sucursal");
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue is the
                // code column as soon as the binding happens; selecting "A2" picks the second
                // warehouse row.
                f.cbAlmacen.DisplayMember = "CNOMBREALMACEN"; f.cbAlmacen.ValueMember = "CCODIGOALMACEN"; f.cbAlmacen.DataSource = almacenes;
                f.cbAlmacen.SelectedValue = "A2";
                f.cbConcepto.DisplayMember = "NOMBRECONCEPTO"; f.cbConcepto.ValueMember = "CODIGOCONCEPTO"; f.cbConcepto.DataSource = conceptos;
                f.cbConcepto.SelectedIndex = 0;
                // The second click passes the concept check and then fails the folio query without
                // a server (fourth message), yet estatus must still be true.
                Clic(f, "btnCrear_Click");
                // Lo que lee btnCrearCotizacion_Click.
                confirmada = f.estatus;
                concepto = f.cbConcepto.SelectedValue.ToString();
                almacen = f.cbAlmacen.SelectedValue.ToString();
            });
            Assert.Contains("No se pudieron cargar los conceptos", vistos[0]);
            Assert.Contains("No se pudieron cargar los almacenes", vistos[1]);
            Assert.Contains("Seleccione el concepto del documento", vistos[2]);
            Assert.Contains("No se pudo consultar el folio del concepto", vistos[3]);
            Assert.False(sinConcepto);
            Assert.True(confirmada);
            Assert.Equal("COT", concepto);
            Assert.Equal("A2", almacen);
        }

        [Fact]
        public void ConsultarDocumento_EsDeSoloLecturaYSinServidorAvisa()
        {
            bool soloLectura = false;
            var vistos = SinServidor(() =>
            {
                var f = new FrmConsultarDocumento("15");
                // Checked before Load: every TextBox anywhere in the control tree must be
                // read-only and the date picker disabled.
                soloLectura = Ui.Todos(f).OfType<TextBox>().All(t => t.ReadOnly) && !f.dtpFecha.Enabled;
                // Load is invoked directly because the form is never shown; without a server it
                // must yield exactly one message.
                Clic(f, "FrmConsultarDocumento_Load");
            });
            Assert.True(soloLectura);
            Assert.Contains("No se pudo consultar el seguimiento del documento", Assert.Single(vistos));
        }

        [Fact]
        public void ConexionTeamViewer_SoloReportaActualizadoCuandoGuardo()
        {
            string sinCambios = null, sinServidor = null;
            var vistos = SinServidor(() =>
            {
                var f = new FrmConexionTeamViewer { IDTeamEdit = "3" };
                // The text is set before Load, which runs afterwards; the single message asserted
                // below shows that this first save attempts no update.
                f.txtConexion.Text = "Caja 1";
                Clic(f, "FrmConexionTeamViewer_Load");
                Clic(f, "btnGuardar_Click");
                sinCambios = f.estatus;

                // A second form changes the concept after Load, so its save does try the update,
                // fails without a server, and still leaves estatus empty.
                var g = new FrmConexionTeamViewer { IDTeamEdit = "3" };
                Clic(g, "FrmConexionTeamViewer_Load");
                g.txtConcepto.Text = "Soporte";
                Clic(g, "btnGuardar_Click");
                sinServidor = g.estatus;
            });
            Assert.Equal("", sinCambios);
            Assert.Equal("", sinServidor);
            Assert.Contains("No se pudo actualizar la conexión", Assert.Single(vistos));
        }

        [Fact]
        public void TeamCliente_SinIDAvisaYSinServidorMuestraElError()
        {
            var vistos = SinServidor(() =>
            {
                // Load alone produces the first two messages (related IDs and accounts). The first
                // Agregar, with an empty ID, warns, and the second tries to relate the ID and
                // fails.
                var f = new FrmTeamCliente("7", "CLIENTE PRUEBA");
                Clic(f, "FrmTeamCliente_Load");
                Clic(f, "btnAgregar_Click");
                Ui.Campo<TextBox>(f, "txtTeamViewer").Text = "123456789";
                Clic(f, "btnAgregar_Click");
            });
            Assert.Equal(4, vistos.Count);
            Assert.Contains("No se pudieron cargar los IDs relacionados", vistos[0]);
            Assert.Contains("No se pudieron cargar las cuentas de TeamViewer", vistos[1]);
            Assert.Contains("Capture el ID de TeamViewer", vistos[2]);
            Assert.Contains("No se pudo relacionar el ID", vistos[3]);
        }

        [Fact]
        public void UploadTeam_SinArchivoAvisaYSinServidorNoReportaExito()
        {
            // A random temp name with the .xlsx extension holding plain text: the file exists but
            // is not a workbook. It is deleted only after Ui.Run returns.
            string archivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            File.WriteAllText(archivo, "no es un libro");
            var vistos = SinServidor(() =>
            {
                var f = new FrmUploadTeam();
                f.Show();
                // The first Subir, before any path is set, produces only the file warning.
                Clic(f, "btnSubir_Click");
                Ui.Campo<TextBox>(f, "txtRuta").Text = archivo;
                var trabajo = Ui.Campo<System.ComponentModel.BackgroundWorker>(f, "m_oWorker");
                // Installed between the two clicks, so the worker started by the second click
                // posts its completion into this queue.
                var cola = Cola.Instalar();
                Clic(f, "btnSubir_Click");
                // Done when the worker is no longer busy and the form has re-enabled its button.
                Esperar(cola, () => !trabajo.IsBusy && Ui.Campo<Button>(f, "btnSubir").Enabled);
            });
            File.Delete(archivo);
            Assert.Equal(2, vistos.Count);
            Assert.Contains("Seleccione el archivo de Excel", vistos[0]);
            // The second entry must come from a FrmMensaje and must not report success.
            Assert.StartsWith("FrmMensaje:", vistos[1]);
            Assert.DoesNotContain("correctamente", vistos[1]);
            // Sin servidor la lectura llega al archivo y ella misma dice por qué no pudo, sin una
            // excepción que la corte antes.
            Assert.DoesNotContain("No se pudo procesar el archivo", vistos[1]);
        }

        #endregion

        #region Soporte

        [Fact]
        public void ReporteServicio_MuestraLoQueLlenaFrmPrecioServicio()
        {
            string descripcion = null;
            int extras = 0;
            Ui.Run(() =>
            {
                var f = new FrmReporteServicio();
                // Índices que escribe btnCrearCita_Click (su índice i en el i + 1 del reporte).
                f.datosServicio[1] = "15";
                f.datosServicio[2] = "CLIENTE PRUEBA";
                f.datosServicio[10] = "2024/03/09 12:00";
                f.datosServicio[11] = "2024/03/09 10:00";
                f.datosServicio[12] = "2024/03/09 11:30";
                f.datosServicio[13] = "1.5 Horas";
                f.datosServicio[15] = "$50.40";
                f.datosServicio[16] = "$20.00";
                var dt = new DataTable();
                dt.Columns.Add("SERVICIO"); dt.Columns.Add("TOTAL");
                dt.Rows.Add("Respaldo", "20");
                f.dtServiciosExtra = dt;
                f.Show();
                // Ui.Describe gives the text of the shown form, and every value set above must
                // appear in it.
                descripcion = Ui.Describe(f);
                extras = Ui.Campo<DataGridView>(f, "dgvServiciosExtra").Rows.Count;
            });
            foreach (string valor in new[] { "15", "CLIENTE PRUEBA", "2024/03/09 12:00", "2024/03/09 10:00", "2024/03/09 11:30", "1.5 Horas", "$50.40", "$20.00" })
                Assert.Contains(valor, descripcion);
            Assert.Equal(1, extras);
        }

        [Fact]
        public void ServicioAceptado_SinServidorAvisaAlElegirFecha()
        {
            // Each form handed to the response callback contributes its msgbox_text field here,
            // instead of the list that Ui.Run returns.
            var avisos = new List<string>();
            SinServidor(() =>
            {
                var f = new FrmServicioAceptado("7");
                f.Show();
                // Installed before the CloseUp handler so its continuation is posted to this queue
                // and runs inside Esperar.
                var cola = Cola.Instalar();
                Clic(f, "dtpFechaP_CloseUp");
                Esperar(cola, () => avisos.Count > 0);
            }, m => avisos.Add(Ui.Campo<string>(m, "msgbox_text")));
            Assert.Contains("Cierre de caja", Assert.Single(avisos));
        }

        #endregion

        #region Catálogos (FrmContratos)

        [Fact]
        public void VPContratosPeriodicos_SinFechasAvisaYNoPermiteGenerar()
        {
            bool habilitado = true;
            // Plain Ui.Run with no connection setup: an empty date array must stop at one warning
            // and leave Generar disabled.
            var vistos = Ui.Run(() =>
            {
                var f = Contrato(new string[0]);
                Clic(f, "FrmVPContratosPeriodicos_Load");
                habilitado = Ui.Campo<Button>(f, "btnGenerar").Enabled;
            });
            Assert.Contains("No se calcularon fechas", Assert.Single(vistos));
            Assert.False(habilitado);
        }

        #endregion
    }
}
