/*
 * Opens configuration, help, utility, client and CRM admin windows with the access file set up for
 * no server, then checks which dialogs appear and in what order. Abrir shows a form without
 * blocking, pumps messages, runs the test's actions on the same open form and returns the texts
 * seen. Pulsar calls a named click handler directly, and Esperar pumps messages until a condition
 * holds. Several tests expect the error for the unreachable server alongside the form's own input
 * check. The FrmConfigAcceso tests also re-read the access file through a fresh
 * ClsMetodos.SELECT_ArchivoAcceso.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Ayuda;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using SISTEMA_DE_VENTAS.Utilerias;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Configuración, Ayuda, Utilerías, el catálogo de clientes y las pantallas CRM del
    /// administrador: cada ventana abierta como la abre el menú.
    /// </summary>
    public class ConfiguracionTests
    {
        /// <summary>Muestra la forma (corre su Load) y devuelve los diálogos que abrió.</summary>
        static string[] Abrir(Form forma, Action<Form> despues = null)
        {
            // Show is used instead of ShowDialog, so the call returns and despues acts on the open
            // form. DoEvents lets the messages queued by Show and Load run first.
            return Ui.Run(() =>
            {
                forma.Show();
                Application.DoEvents();
                despues?.Invoke(forma);
            }).ToArray();
        }

        /// <summary>
        /// The handler is called directly, not through a button click, with a null sender and empty
        /// event args.
        /// </summary>
        static void Pulsar(Form forma, string manejador) =>
            Ui.Invocar(forma, manejador, null, EventArgs.Empty);

        static void Esperar(Func<bool> condicion)
        {
            // Waits at most 120 seconds, pumping messages every 20 ms so background work that
            // reports through the UI thread can finish. On timeout it returns without failing and
            // leaves the assertions to catch it.
            for (DateTime fin = DateTime.Now.AddSeconds(120); !condicion() && DateTime.Now < fin; )
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void ConfigAcceso_muestra_Conexion_ini_y_guarda_lo_editado()
        {
            // The assertions below show that this leaves the server in the access file as
            // "localhost;Connect Timeout=1". Both FrmConfigAcceso tests read that value back.
            Ui.ConexionSinServidor();
            string servidor = null;
            try
            {
                var vistos = Abrir(new FrmConfigAcceso(), f =>
                {
                    servidor = Ui.Campo<TextBox>(f, "txtServidor").Text;
                    Ui.Campo<TextBox>(f, "txtCatalogoEmpresa").Text = "OTRA_EMPRESA";
                    Ui.Campo<TextBox>(f, "txtCuentaAEnviar").Text = "envios@correo.mx";
                    Pulsar(f, "btnGuardar_Click");
                });

                Assert.Equal("localhost;Connect Timeout=1", servidor);
                Assert.Contains("se guardaron correctamente", Assert.Single(vistos));
                // A fresh ClsMetodos reads the file again, so these checks see what reached disk.
                // Index 3 shows that a field the form did not touch keeps its value.
                var metodos = new ClsMetodos();
                metodos.SELECT_ArchivoAcceso();
                Assert.Equal("OTRA_EMPRESA", metodos.datosAA[5]);
                Assert.Equal("envios@correo.mx", metodos.datosAA[14]);
                Assert.Equal("SISTEMA_DE_VENTAS", metodos.datosAA[3]);
            }
            finally
            {
                // Rewriting the access file keeps OTRA_EMPRESA and the edited account out of later
                // tests, even when an assertion failed.
                Ui.ConexionSinServidor();
            }
        }

        [Fact]
        public void ConfigAcceso_no_guarda_sin_servidor_y_la_prueba_reporta_el_error_de_conexion()
        {
            Ui.ConexionSinServidor();
            var vistos = Abrir(new FrmConfigAcceso(), f =>
            {
                // With no server, the connection test gives the first message. The single-space
                // server must then count as empty, giving the second.
                Pulsar(f, "btnProbarConexion_Click");
                Ui.Campo<TextBox>(f, "txtServidor").Text = " ";
                Pulsar(f, "btnGuardar_Click");
            });

            Assert.Equal(2, vistos.Length);
            Assert.Contains("No fue posible conectarse al servidor", vistos[0]);
            Assert.Contains("Capture el servidor", vistos[1]);
            var metodos = new ClsMetodos();
            metodos.SELECT_ArchivoAcceso();
            // The original server is still in the file, so the refused save wrote nothing.
            Assert.Equal("localhost;Connect Timeout=1", metodos.datosAA[0]);
        }

        [Fact]
        public void Licencia_no_valida_cierra_con_Cancel_aunque_se_acepte()
        {
            Ui.ConexionSinServidor();
            DialogResult resultado = DialogResult.None;
            // The one dialog seen is the license window itself, and the callback presses its
            // accept button; the result must still be Cancel.
            var vistos = Ui.Run(() => resultado = new FrmLicencia().ShowDialog(),
                f => Ui.Invocar(f, "btnAceptar_Click", null, EventArgs.Empty));

            Assert.Equal(DialogResult.Cancel, resultado);
            Assert.StartsWith("FrmLicencia", Assert.Single(vistos));
            Assert.Contains("Licencia no válida", vistos[0]);
        }

        [Fact]
        public void AcercaDe_muestra_el_nombre_y_la_version_del_programa()
        {
            var vistos = Ui.Run(() => new FrmAcercaDe().ShowDialog());

            string visto = Assert.Single(vistos);
            Assert.Contains("| SISTEMA_DE_VENTAS", visto);
            // The version is read from the assembly at run time, so the test follows any change of
            // version number.
            Assert.Contains("| " + typeof(FrmAcercaDe).Assembly.GetName().Version + " |", visto);
        }

        [Fact]
        public void ConfigFacturacion_sin_servidor_reporta_el_error_y_pide_los_datos()
        {
            Ui.ConexionSinServidor();
            // Guardar is pressed with the fields as the failed load left them, which gives the
            // second message.
            var vistos = Abrir(new FrmConfigFacturacion(), f => Pulsar(f, "btnGuardar_Click"));

            Assert.Equal(2, vistos.Length);
            Assert.Contains("No fue posible consultar la configuración de facturación", vistos[0]);
            Assert.Contains("Capture el periodo, el concepto, la serie y el almacén.", vistos[1]);
        }

        [Fact]
        public void ConfigOtras_sin_servidor_reporta_el_error_y_valida_los_meses()
        {
            Ui.ConexionSinServidor();
            bool crmHabilitado = true;
            // With false as the argument the CRM panel comes up disabled. "tres" is not a number,
            // so Guardar rejects the months.
            var vistos = Abrir(new FrmConfigOtras(false), f =>
            {
                crmHabilitado = Ui.Campo<Control>(f, "plCRM").Enabled;
                Ui.Campo<TextBox>(f, "txtFiltroMesesDocs").Text = "tres";
                Pulsar(f, "btnGuardar_Click");
            });

            Assert.False(crmHabilitado);
            Assert.Equal(2, vistos.Length);
            Assert.Contains("No fue posible consultar la configuración", vistos[0]);
            Assert.Contains("Capture el número de meses", vistos[1]);
        }

        [Fact]
        public void ConfigCorreo_sin_servidor_reporta_el_error_y_pide_los_datos()
        {
            Ui.ConexionSinServidor();
            // Only the host is filled, so the test button stops at the missing mail account and
            // password.
            var vistos = Abrir(new FrmConfigCorreo(), f =>
            {
                Ui.Campo<TextBox>(f, "txtHost").Text = "smtp.correo.mx";
                Pulsar(f, "btnProbar_Click");
            });

            Assert.Equal(2, vistos.Length);
            Assert.Contains("No fue posible consultar la configuración de correo", vistos[0]);
            Assert.Contains("Capture el servidor SMTP, el correo y la contraseña.", vistos[1]);
        }

        [Fact]
        public void Clientes_sin_servidor_reporta_el_error_y_filtra_al_escribir()
        {
            Ui.ConexionSinServidor();
            int visibles = -1;
            var vistos = Abrir(new FrmClientes(), f =>
            {
                // Both rows contain "50", but only one contains the literal "50%". A count of 1
                // shows the percent sign is matched as plain text; as a LIKE wildcard it would
                // keep both rows.
                var dt = new DataTable();
                dt.Columns.Add("CCODIGOCLIENTE");
                dt.Columns.Add("CRAZONSOCIAL");
                dt.Rows.Add("C001", "DESCUENTOS 50% SA");
                dt.Rows.Add("C002", "50 AÑOS SA");
                var grid = Ui.Campo<DataGridView>(f, "dgvClientes");
                grid.DataSource = dt;
                Ui.Campo<TextBox>(f, "txtRazonSocial").Text = "50%";
                visibles = grid.Rows.Count;
            });

            Assert.Contains("No fue posible consultar los clientes", Assert.Single(vistos));
            Assert.Equal(1, visibles);
        }

        [Fact]
        public void Bitacora_sin_servidor_reporta_el_error_y_valida_las_fechas()
        {
            Ui.ConexionSinServidor();
            var vistos = Abrir(new FrmBitacora(), f =>
            {
                // A start date of tomorrow must be refused as later than the end date.
                Ui.Campo<DateTimePicker>(f, "dtpDesde").Value = DateTime.Today.AddDays(1);
                Pulsar(f, "btnBuscar_Click");
            });

            Assert.Equal(2, vistos.Length);
            Assert.Contains("No fue posible consultar la bitácora", vistos[0]);
            Assert.Contains("La fecha inicial no puede ser posterior a la fecha final.", vistos[1]);
        }

        [Fact]
        public void Liberacion_pide_el_codigo_y_sin_servidor_reporta_el_error()
        {
            Ui.ConexionSinServidor();
            var vistos = Abrir(new FrmLiberacion(), f =>
            {
                // The first press, with an empty code, gives the prompt; the second, with a code,
                // fails at the query. Exactly two dialogs also means opening the form raised none.
                Pulsar(f, "btnBuscar_Click");
                Ui.Campo<TextBox>(f, "txtCodigoContrato").Text = "CON-001";
                Pulsar(f, "btnBuscar_Click");
            });

            Assert.Equal(2, vistos.Length);
            Assert.Contains("Capture el código del contrato.", vistos[0]);
            Assert.Contains("No fue posible consultar el contrato", vistos[1]);
        }

        [Fact]
        public void DetalladoAgente_pide_el_agente_y_reporta_que_Office_no_esta_instalado()
        {
            Ui.ConexionSinServidor();
            // GetTempFileName creates an empty file, so the template path exists; finally deletes
            // it.
            string plantilla = Path.GetTempFileName();
            try
            {
                var vistos = Abrir(new FrmDetalladoAgente(), f =>
                {
                    // The first click waits until IsBackgroundRunning turns false, so both clicks
                    // meet a form whose background load is over.
                    Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
                    Pulsar(f, "BtnReporte_Click");
                    var agentes = new DataTable();
                    agentes.Columns.Add("CodigoRuta");
                    agentes.Columns.Add("Nombre");
                    agentes.Rows.Add("12", "ana (12)");
                    var cmb = Ui.Campo<ComboBox>(f, "CmbAgente");
                    // Binding and selecting a one-row table supplies the agent that the first
                    // click lacked. With a template and output folder also set, the second click
                    // gets as far as starting Word, which fails because Office is not installed
                    // here.
                    cmb.DataSource = agentes;
                    cmb.SelectedIndex = 0;
                    Ui.Campo<TextBox>(f, "TxtPlantilla").Text = plantilla;
                    Ui.Campo<TextBox>(f, "TxtRutaReporte").Text = Path.GetTempPath();
                    Pulsar(f, "BtnReporte_Click");
                });

                Assert.Equal(2, vistos.Length);
                Assert.Contains("Seleccione un agente.", vistos[0]);
                Assert.Contains("Office no está instalado", vistos[1]);
            }
            finally
            {
                File.Delete(plantilla);
            }
        }
    }
}
