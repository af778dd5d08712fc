/*
 * Drives WinForms screens and dialogs through the Ui helper while SQL Server is unreachable, and
 * checks the text and order of the dialogs each action opens. One test instead seeds the MySQL
 * database directly and checks the employees query. Correr writes the connection files and runs
 * the whole scenario inside Ui.Run, which returns every dialog text. Paso slices Ui.Vistos so that
 * a single step's dialogs can be asserted apart from the rest. Tabla and Llenar build one-row
 * DataTables that fill combos directly, so validation can get past empty selections without a
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Servicios;
using SISTEMA_DE_VENTAS.Servicios.Clases;
using SISTEMA_DE_VENTAS.Soporte;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Pantallas del panel del menú (historial de citas, cliente de marketing, soporte), los diálogos
    /// del calendario y la contratación de servicios sobre MariaDB (la base que carga .ci/run).
    /// </summary>
    public class PanelTests
    {
        const string MySqlTest = "Server=localhost;Database=servicios;Uid=ventas;Pwd=ventas;";

        /// <summary>
        /// Corre la acción en Ui.Run con los archivos de conexión de Ui.ConexionSinServidor: un SQL Server
        /// que no está y, en Config.ini, la base MySQL de servicios.
        /// </summary>
        static List<string> Correr(Action accion, Action<Form> respuesta = null)
        {
            // The connection files must exist before Ui.Run starts, because the forms built inside
            // the action read them when they query. The result is Ui.Run's list of dialog texts.
            Ui.ConexionSinServidor();
            return Ui.Run(accion, respuesta);
        }

        /// <summary>
        /// Calls the named handler with a null sender and EventArgs.Empty, so it only fits handlers
        /// that do not read their arguments.
        /// </summary>
        static void Clic(Form f, string manejador) => Ui.Invocar(f, manejador, null, EventArgs.Empty);

        /// <summary>Corre un paso dentro de Ui.Run y devuelve los diálogos que abrió ese paso.</summary>
        static List<string> Paso(Action paso)
        {
            // Snapshot of the count, so Skip(antes) keeps only the entries the step added. For
            // example, with 2 entries before and 1 added, the result is the third entry alone.
            int antes = Ui.Vistos.Count;
            paso();
            return Ui.Vistos.Skip(antes).ToList();
        }


        /// <summary>
        /// Opens a fresh connection per call and disposes it at the end of the using block. One
        /// call may carry several semicolon-separated statements, as the seeding test does.
        /// </summary>
        static void MySql(string sql)
        {
            using (var con = new MySqlConnection(MySqlTest))
            {
                con.Open();
                new MySqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        static long MySqlEscalar(string sql)
        {
            using (var con = new MySqlConnection(MySqlTest))
            {
                con.Open();
                // Takes the first column of the first row. A DBNull result makes Convert.ToInt64
                // throw InvalidCastException.
                return Convert.ToInt64(new MySqlCommand(sql, con).ExecuteScalar());
            }
        }

        static DataTable Tabla(string columnas, params object[][] filas)
        {
            var dt = new DataTable();
            // Names are split on ',' without trimming, so a space would become part of a column
            // name. The columns keep DataColumn's default string type.
            foreach (string c in columnas.Split(',')) dt.Columns.Add(c);
            // Each row array is matched to the columns by position. For example,
            // Tabla("IDContacto,Nombre,Puesto", {"3","Luis","Compras"}) gives one row with three
            // cells.
            foreach (object[] f in filas) dt.Rows.Add(f);
            return dt;
        }

        static void Llenar(Form f, string combo, string valor, string texto, object id, string nombre)
        {
            var cb = Ui.Campo<ComboBox>(f, combo);
            // The members are set before DataSource so the combo binds with them straight away.
            // The table's columns are valor then texto, which matches the order of id and nombre.
            cb.DisplayMember = texto;
            cb.ValueMember = valor;
            cb.DataSource = Tabla(valor + "," + texto, new object[] { id, nombre });
        }

        // ---------- MySQL (MariaDB) ----------

        [Fact]
        public void Servicios_EmpleadosSonPersonasTipo1o2SinRegistroDeEmpleado()
        {
            // Both tables are cleared so only these rows exist. The people are of types 1, 2, 2
            // and 3, and person 3 also has an employee record. So only Ana (type 1) and Beto (type
            // 2) should come back.
            MySql("DELETE FROM tbEmpleados; DELETE FROM tbpersonas;" +
                  "INSERT INTO tbpersonas (IdPersona, IdTipoPersona, Nombre, Apellido1, Telefono) VALUES (1, 1, 'Ana', 'Ruiz', '555'), (2, 2, 'Beto', 'Sol', ''), (3, 2, 'Ciro', 'Paz', ''), (4, 3, 'Dora', 'Mar', '');" +
                  "INSERT INTO tbEmpleados (IdPersona) VALUES (3);");
            DataTable empleados = null;
            // Starts at true, so the assertion passes only if the query actually ran and reported
            // no error.
            bool error = true;
            Correr(() =>
            {
                var metodos = new ClsMetodosServicios();
                error = metodos.SELECT_EmpleadosMySQL();
                empleados = metodos.dtEmpleados;
            });
            Assert.False(error);
            // Sorted so the assertion does not depend on the order of the query's rows.
            Assert.Equal(new[] { "Ana", "Beto" }, empleados.Rows.Cast<DataRow>().Select(r => r["Nombre"].ToString()).OrderBy(n => n));
        }

        // ---------- Pantallas del panel (SQL Server ausente) ----------

        [Fact]
        public void HistorialCitas_EnPanelConsultaAlAbrirYAlCambiarDeClienteYReportaElError()
        {
            var vistos = Correr(() =>
            {
                var fh5 = new FrmHistorialCitas("7", "5", 2);
                Ui.EnPanel(fh5);
                new FrmHistorialCitas.DelegateMethodCita(fh5.DelegadoCita).Invoke("8");
            });
            // One failure when the form opens in the panel, and another when the delegate switches
            // to client "8".
            Assert.Equal(2, vistos.Count);
            Assert.All(vistos, v => Assert.Contains("No fue posible consultar las citas.", v));
        }

        [Fact]
        public void ClienteMarketing_MuestraElClienteValidaElContactoYReportaElError()
        {
            // Only slots 0, 1, 4 and 6 are filled and the rest stay null. The assertions show
            // razón social read from slot 4 and the e-mail addresses from slot 6.
            var datosCliente = new string[17];
            datosCliente[0] = "7"; datosCliente[1] = "C001"; datosCliente[4] = "ACME SA"; datosCliente[6] = "a@acme.mx";
            var contactos = Tabla("IDContacto,Nombre,Puesto", new object[] { "3", "Luis", "Compras" });
            DataTable enviados = null;
            var vistos = Correr(() =>
            {
                var fh6 = new FrmClienteMarketing(datosCliente, contactos);
                // enviados must stay null, because none of the steps below should raise DataSent3.
                fh6.DataSent3 += dt => enviados = dt;
                Ui.EnPanel(fh6);
                Assert.Equal("ACME SA", Ui.Campo<TextBox>(fh6, "txtRazonSocial").Text);
                Assert.Equal("a@acme.mx", Ui.Campo<TextBox>(fh6, "txtCorreos").Text);
                Assert.Equal("Luis", Ui.Campo<DataGridView>(fh6, "dgvContactos").Rows[0].Cells["colNombre"].Value);

                // The dialogs follow this order: the contacts query on opening, delete with no
                // selection, save with no name, save with a name reaching the absent server, and
                // the re-query after the client changes.
                Clic(fh6, "btnEliminar_Click");
                Clic(fh6, "btnGuardar_Click");
                Ui.Campo<TextBox>(fh6, "txtNombre").Text = "Marta";
                Clic(fh6, "btnGuardar_Click");

                // Cloned so datosCliente itself stays unchanged, and only slot 4 differs in the
                // copy.
                var otro = (string[])datosCliente.Clone();
                otro[4] = "OTRO SA";
                new FrmClienteMarketing.DelegateMethodCliente(fh6.DelegadoCliente).Invoke(otro);
                Assert.Equal("OTRO SA", Ui.Campo<TextBox>(fh6, "txtRazonSocial").Text);
            });
            Assert.Equal(5, vistos.Count);
            Assert.Contains("No fue posible consultar los contactos del cliente.", vistos[0]);
            Assert.Contains("Seleccione el contacto que desea eliminar.", vistos[1]);
            Assert.Contains("Capture el nombre del contacto.", vistos[2]);
            Assert.Contains("No fue posible guardar el contacto.", vistos[3]);
            Assert.Contains("No fue posible consultar los contactos del cliente.", vistos[4]);
            Assert.Null(enviados);
        }

        [Fact]
        public void Soporte_ReportaCatalogosYAgendaSinServidorYCierraSoloCitasSinEvidencia()
        {
            List<string> alAbrir = null, conEvidencia = null, sinEvidencia = null;
            Correr(() =>
            {
                var fh8 = new FrmSoporte("5", 2, "Ana Ruiz");
                // Wrapped in Paso so alAbrir holds only what opening produced, which the later
                // assertion expects as a single dialog.
                alAbrir = Paso(() => Ui.EnPanel(fh8));
                Assert.Equal("Ana Ruiz", Ui.Campo<Label>(fh8, "lblAsesor").Text);

                var dgv = Ui.Campo<DataGridView>(fh8, "dgvAgenda");
                // Row 0 has evidence ("foto.jpg") and row 1 has an empty one.
                // DataGridViewCellEventArgs takes the column first and then the row, so (0, 0) and
                // (0, 1) pick the two rows.
                dgv.DataSource = Tabla("id,idordenservicio,fecha,horainicio,cliente,evidencia",
                    new object[] { "1", "41", "2024-05-03", "10:30", "ACME SA", "foto.jpg" },
                    new object[] { "2", "42", "2024-05-03", "12:00", "OTRO SA", "" });
                conEvidencia = Paso(() => Ui.Invocar(fh8, "dgvAgenda_CellDoubleClick", dgv, new DataGridViewCellEventArgs(0, 0)));
                sinEvidencia = Paso(() => Ui.Invocar(fh8, "dgvAgenda_CellDoubleClick", dgv, new DataGridViewCellEventArgs(0, 1)));
            });
            // The catalog and agenda failures arrive together in one dialog, with one line per
            // catalog in the form "Catalog: reason".
            string carga = Assert.Single(alAbrir);
            Assert.Contains("Tipos de servicio:", carga);
            // Los sistemas se cortan por la misma falta de conexión que los tipos de servicio.
            string Motivo(string catalogo) => carga.Split('\n').Single(l => l.Contains(catalogo + ": ")).Split(new[] { catalogo + ": " }, StringSplitOptions.None)[1].Trim();
            Assert.Equal(Motivo("Tipos de servicio"), Motivo("Sistemas"));
            Assert.Contains("No fue posible consultar la agenda del día.", carga);
            Assert.Contains("El servicio de esta cita ya fue cerrado.", Assert.Single(conEvidencia));
            // La cita sin evidencia se cierra con FrmPrecioServicio; después se vuelve a consultar la agenda.
            Assert.StartsWith("FrmPrecioServicio:", sinEvidencia[0]);
            Assert.Contains("OTRO SA", sinEvidencia[0]);
        }

        // ---------- Diálogos del calendario (SQL Server ausente) ----------

        [Fact]
        public void NuevaAgenda_ComoLaAbrenCalendarioYDocumentosRevisaLosDatosYReportaElError()
        {
            List<string> sinDatos = null, sinServidor = null, mismaHora = null, sinDocumento = null;
            Correr(() =>
            {
                // Como FrmCalendarioAgenda.tssmiNuevo_Click: cita del cliente.
                var frm = new FrmNuevaAgenda("2024/05/03", "5", 7, "C001", "ACME SA", "", "", 2, "");
                frm.mrbDoc.Enabled = false;
                frm.txtSerieDoc.Enabled = false;
                frm.txtFolioDoc.Enabled = false;
                frm.Show();
                Assert.Equal(new DateTime(2024, 5, 3), frm.dtpFecha.Value.Date);
                Assert.False(frm.mrbDoc.Checked);
                // The first click has no status or classification. Once the combos and comment are
                // filled, the click reaches the absent server and gets "Contacte a soporte".
                sinDatos = Paso(() => Clic(frm, "btnAgendar_Click"));
                Llenar(frm, "cbEstatus", "IDEstatus", "Nombre", "1", "Pendiente");
                Llenar(frm, "cbClasificacion", "IDClasificacion", "Nombre", "1", "Visita");
                Ui.Campo<TextBox>(frm, "txtComentario").Text = "Revisar póliza";
                sinServidor = Paso(() => Clic(frm, "btnAgendar_Click"));

                // Como FrmDocumentos.tsmiNuevaCita_Click: cita del documento serie A folio 15.
                var doc = new FrmNuevaAgenda("2024-05-03", "5", 7, "", "", "A", "15", 2, "4");
                doc.dtpFecha.Enabled = true;
                doc.Show();
                Assert.True(doc.mrbDoc.Checked);
                Llenar(doc, "cbEstatus", "IDEstatus", "Nombre", "1", "Pendiente");
                Llenar(doc, "cbClasificacion", "IDClasificacion", "Nombre", "1", "Visita");
                Ui.Campo<TextBox>(doc, "txtComentario").Text = "Seguimiento";
                var fin = Ui.Campo<DateTimePicker>(doc, "dtpHoraFinal");
                // An end time equal to the start fails the time check. Adding one hour passes it
                // and reaches the lookup of document A 15, which is not found.
                fin.Value = Ui.Campo<DateTimePicker>(doc, "dtpHoraInicio").Value;
                mismaHora = Paso(() => Clic(doc, "btnAgendar_Click"));
                fin.Value = fin.Value.AddHours(1);
                sinDocumento = Paso(() => Clic(doc, "btnAgendar_Click"));
            });
            Assert.Contains("Seleccione el estatus y la clasificación de la cita.", Assert.Single(sinDatos));
            Assert.Contains("Contacte a soporte", Assert.Single(sinServidor));
            Assert.Contains("La hora final debe ser mayor a la hora inicial.", Assert.Single(mismaHora));
            Assert.Contains("No se encontró el documento A 15.", Assert.Single(sinDocumento));
        }

        [Fact]
        public void ReAgendaHistorialYCitaSoporte_ComoLosAbreElCalendario()
        {
            AgendarCitaSoporte soporte = null;
            var vistos = Correr(() =>
            {
                // An empty builder means no appointment is selected, which gives the first dialog.
                // The second form, with "12", fails first on the missing comment and then on the
                // server.
                var sinCita = new FrmReAgenda(new StringBuilder(37), "", 0, -1, -1, -1, 7, "5", "Llamar", 1, 1, "ACME SA", 2, 3, "Luis", "555", "", "", "", "a@acme.mx", "");
                sinCita.Show();
                Clic(sinCita, "btnReagendar_Click");
                var frmReAgenda = new FrmReAgenda(new StringBuilder("12"), "2024-05-03", 0, -1, -1, -1, 7, "5", "Llamar", 1, 1, "ACME SA", 2, 3, "Luis", "555", "556", "", "", "a@acme.mx", "");
                frmReAgenda.Show();
                // The two phone numbers are joined with " / ", and the third phone argument
                // ("556") fills the second half.
                Assert.Equal("555 / 556", Ui.Campo<TextBox>(frmReAgenda, "txtTelefonos").Text);
                Clic(frmReAgenda, "btnReagendar_Click");
                Ui.Campo<TextBox>(frmReAgenda, "txtComentario").Text = "El cliente pidió otro día";
                Clic(frmReAgenda, "btnReagendar_Click");

                // Showing the history runs its query, which fails as the fourth dialog.
                new FrmHistorialAgenda("12", "5", "ACME SA").Show();

                soporte = new AgendarCitaSoporte("2024/05/03", "2", "5", "7", "ACME SA");
                soporte.Show();
                // The first click has no advisor (fifth dialog). The filled click fails on the
                // server (sixth), so citaCreada stays 0.
                Clic(soporte, "btnAgendar_Click");
                Llenar(soporte, "cbAsesor", "ID", "Nombre", "9", "Beto");
                Llenar(soporte, "cbEstatus", "IDEstatus", "Nombre", "1", "Pendiente");
                Llenar(soporte, "cbClasificacion", "IDClasificacion", "Nombre", "1", "Visita");
                Ui.Campo<TextBox>(soporte, "txtComentario").Text = "No factura";
                Clic(soporte, "btnAgendar_Click");
            });
            Assert.Equal(6, vistos.Count);
            Assert.Contains("Seleccione la cita que desea reagendar.", vistos[0]);
            Assert.Contains("Capture el comentario de la reagenda.", vistos[1]);
            Assert.Contains("No fue posible reagendar la cita.", vistos[2]);
            Assert.Contains("No fue posible consultar el historial de la cita.", vistos[3]);
            Assert.Contains("Seleccione el asesor que atenderá la cita.", vistos[4]);
            Assert.Contains("Contacte a soporte", vistos[5]);
            Assert.Equal(0, soporte.citaCreada);
        }
    }
}
