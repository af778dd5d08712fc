using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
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
        internal static readonly List<string> Sentencias = new List<string>();
        static readonly Dictionary<MethodBase, DataTable> tablas = new Dictionary<MethodBase, DataTable>();
        static bool respuesta = true;
        static string mensaje = "";
        readonly Harmony h = new Harmony("tests.crm");

        /// <param name="customQuery">Lo que contesta customQuery; false deja "rechazado" en mensajeError.</param>
        internal Servidor(bool customQuery = true)
        {
            Sentencias.Clear();
            tablas.Clear();
            respuesta = customQuery;
            Type crm = typeof(ClsMetodosCRM);
            h.Patch(AccessTools.Method(crm, "GetConexionSQLComercial"), Prefijo(nameof(Conexion)));
            h.Patch(AccessTools.Method(crm, "setInsertQuery"), Prefijo(nameof(Insert)));
            h.Patch(AccessTools.Method(crm, "setUpdateQuery"), Prefijo(nameof(Update)));
            h.Patch(AccessTools.Method(crm, "setDeleteQuery"), Prefijo(nameof(Delete)));
            h.Patch(AccessTools.Method(crm, "customQuery"), Prefijo(nameof(Custom)));
            h.Patch(AccessTools.Method(crm, "getSelectQueryBoolean"), Prefijo(nameof(NoExiste)));
            h.Patch(AccessTools.Method(crm, "getSelectQueryInt"), Prefijo(nameof(Maximo)));
        }

        /// <summary>La consulta tipo.metodo (async, Task&lt;DataTable&gt;) devuelve dt.</summary>
        internal Servidor Tabla(Type tipo, string metodo, DataTable dt)
        {
            MethodInfo m = AccessTools.Method(tipo, metodo);
            tablas[m] = dt;
            h.Patch(m, Prefijo(nameof(Consulta)));
            return this;
        }

        static HarmonyMethod Prefijo(string nombre) => new HarmonyMethod(typeof(Servidor), nombre);

        static bool Conexion(ref SqlConnection __result) { __result = new SqlConnection(); return false; }
        static bool Insert(object[] __args) { Sentencias.Add("INSERT INTO " + __args[0] + " (" + __args[1] + ") VALUES (" + __args[2] + ")"); return false; }
        static bool Update(object[] __args) { Sentencias.Add("UPDATE " + __args[0] + " SET " + __args[1] + " WHERE " + __args[2]); return false; }
        static bool Delete(object[] __args) { Sentencias.Add("DELETE FROM " + __args[0] + " WHERE " + __args[1]); return false; }
        static bool Custom(ClsMetodosCRM __instance, string Query, ref bool __result)
        {
            Sentencias.Add(Query);
            if (!respuesta) __instance.mensajeError = "rechazado";
            __result = respuesta;
            return false;
        }
        static bool NoExiste(ref bool __result) { __result = false; return false; }
        /// <summary>El mayor IdSeguimiento registrado.</summary>
        static bool Maximo(ref int __result) { __result = 41; return false; }
        static bool Consulta(MethodBase __originalMethod, ref Task<DataTable> __result)
        {
            __result = Task.FromResult(tablas[__originalMethod]);
            return false;
        }

        /// <summary>Lo que contiene el texto, sin saltos de línea ni espacios repetidos.</summary>
        internal static string Plano(string sql) => string.Join(" ", sql.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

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
            g.CurrentCell = g.Rows[renglon].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.Rows[renglon].Selected = true;
        }

        /// <summary>
        /// Ui.Run con una respuesta para los diálogos; lo que una respuesta lanza se vuelve a lanzar
        /// al terminar.
        /// </summary>
        static List<string> Correr(Action accion, Action<Form> respuesta)
        {
            Exception error = null;
            List<string> vistos;
            // Mono vuelve a poner su contexto al crear cada control (un diálogo): sin eso, lo que
            // sigue a un await después de un diálogo también vuelve a la Cola.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                vistos = ContratosExistentesTests.Correr(accion, d =>
                {
                    try { respuesta(d); }
                    catch (Exception ex) { error = error ?? ex; }
                });
            }
            finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            if (error != null) throw new Exception("La respuesta al diálogo falló", error);
            return vistos;
        }

        // ---------- Editor de seguimientos (FrmGenSegV2) ----------

        [Fact]
        public void Seguimiento_ElContactoElegidoLlenaSusDatos()
        {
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
                    if (!(d is FrmContactoCliente fc)) return;
                    Elegir(fc.DgvContactos, 0);
                    Clic(fc, "BtnGuardar_Click");
                });
            }
            Assert.Equal(new[] { "Ana Ruiz", "555-1", "555-2", "ana@acme.mx" }, leidos);
        }

        [Fact]
        public void Seguimiento_ElProductoElegidoPasaAlGrid()
        {
            // Las columnas que SeleccionarCatalogo lee del catálogo y copia al seguimiento (SELECT_Productos
            // devuelve otras: Id, ClaveProducto, Nombre, ...).
            var catalogo = new DataTable();
            catalogo.Columns.Add("Codigo", typeof(int));
            catalogo.Columns.Add("Chec", typeof(int));
            foreach (string c in ("Ck,descripcionProducto,IDUM,abreviaturaUM,nombreUM,IDAlmacen,codigoAlmacen,nombreAlmacen,fechaEntrega," +
                "IDSeguimientoCita,Importe,nombreProducto,cantidad,precioUnitarioPesos,precioUnitarioDolares,observaciones,Probabilidad").Split(','))
                catalogo.Columns.Add(c);
            foreach (string c in new[] { "Impuesto1", "Impuesto2", "Impuesto3", "Retencion1", "Retencion2", "Descuento1", "Descuento2", "Descuento3", "Descuento4", "Descuento5" })
            {
                catalogo.Columns.Add("porc" + c);
                catalogo.Columns.Add("monto" + c);
            }
            DataRow r = catalogo.Rows.Add(15, 1);
            r["nombreProducto"] = "Póliza de soporte";
            int renglones = -1;
            object producto = null;
            using (new Servidor().Tabla(typeof(ClsMetodosProductos), "SELECT_Productos", catalogo))
            {
                Correr(() =>
                {
                    var f = new FrmGenSegV2(1);
                    Ui.Invocar(f, "CrearTabla");        // lo último que hace Load
                    Poner(f, "IdCliente", 7);
                    Clic(f, "BtnAgregarProducto_Click");
                    var grid = Ui.Campo<DataGridView>(f, "DgvProductos");
                    renglones = Ui.Campo<DataTable>(f, "dtProd").Rows.Count;
                    producto = grid.Rows.Count > 0 ? grid.Rows[0].Cells["NomProd"].Value : null;
                }, d =>
                {
                    if (!(d is FrmProductos fp)) return;
                    Elegir(Ui.Campo<DataGridView>(fp, "DgvCatalogo"), 0);
                    Clic(fp, "BtnAceptar_Click");
                });
            }
            Assert.Equal(1, renglones);
            Assert.Equal("Póliza de soporte", producto);
        }

        // ---------- Catálogos ----------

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
                    Poner(f, "IdUsuario", 4);           // el responsable, de FrmBusquedaUsuarios
                    Ui.Campo<TextBox>(f, "txtUsuario").Text = "Ana";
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
            Assert.Contains(",FECHAINICIO='20250201' ,HORAINICIO='08:30:00' ,FECHAFIN='20250228' ,HORAFIN='18:00:00'", sql);
            Assert.Contains("IDCAMP='5'", sql);
        }

        [Fact]
        public void EtapaVentas_SiElServidorRechazaElAltaLoDice()
        {
            List<string> vistos;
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

        [Fact]
        public void AsignacionSeg_ListaLosAgentesYReasignaVariosSeguimientos()
        {
            var seguimientos = Tabla("IdSeguimiento,IdAgenteAsignado", new object[] { "12", "2" }, new object[] { "7", "2" });
            var agentes = Tabla("IdAgente,Nombre", new object[] { "2", "Luis" }, new object[] { "9", "Ana" });
            var estatus = Tabla("EstatusID,Descripcion", new object[] { "1", "Abierto" });
            string agente = null, estado = null;
            List<string> vistos;
            using (new Servidor()
                .Tabla(typeof(ClsMetodosAsignacionSeg), "SELECT_Seguimientos", seguimientos)
                .Tabla(typeof(ClsMetodosAsignacionSeg), "SELECT_Agentes", agentes)
                .Tabla(typeof(ClsMetodosAsignacionSeg), "SELECT_Estatus", estatus))
            {
                vistos = Correr(() =>
                {
                    var f = new FrmAsignacionSeg { TopLevel = false };
                    var menu = new Form();
                    menu.Controls.Add(f);
                    menu.Show();
                    Cola.Instalar();
                    f.Show();
                    Esperar(() => Ui.Campo<ComboBox>(f, "CmbEstatus").DataSource != null);
                    var cmbAgente = Ui.Campo<ComboBox>(f, "CmbAgente");
                    cmbAgente.SelectedIndex = 1;
                    agente = cmbAgente.Text + "=" + cmbAgente.SelectedValue;
                    var cmbEstatus = Ui.Campo<ComboBox>(f, "CmbEstatus");
                    cmbEstatus.SelectedIndex = 0;
                    estado = cmbEstatus.Text + "=" + cmbEstatus.SelectedValue;

                    var grid = Ui.Campo<DataGridView>(f, "DgvAgentes");
                    grid.SelectAll();
                    Poner(f, "currentMouseOverRow", 0);  // el clic derecho sobre el grid
                    Clic(f, "TsMiAsignarOReasignar_Click");
                    Esperar(() => Ui.Vistos.Count > 1);
                }, d =>
                {
                    if (!(d is FrmBusquedaUsuarios fu)) return;
                    fu.IdUsuario = 9;
                    fu.Estado = true;
                });
            }
            Assert.Equal("Ana=9", agente);
            Assert.Equal("Abierto=1", estado);
            Assert.Matches(@"IdSeguimiento IN\((12,7|7,12)\)", Servidor.Plano(Assert.Single(Servidor.Sentencias)));
            Assert.Contains("Seguimiento(s) Asignaro(s) correctamente", vistos.Last());
        }

        // ---------- Detallado por agente ----------

        [Fact]
        public void DetalladoAgente_TomaLaPlantillaYLaCarpetaDeOtrasConfig()
        {
            string plantilla = null, carpeta = null;
            var h = new Harmony("tests.crm.rutas");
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
                foreach (string c in recibeCampos.Split(','))
                    __result.Columns.Add(c.Trim());
                var fila = new Dictionary<string, object> { ["CRMRutaPDA"] = @"C:\CRM\detallado.dotx", ["CRMRutaADA"] = @"C:\CRM\Reportes" };
                __result.Rows.Add(__result.Columns.Cast<DataColumn>().Select(c => fila[c.ColumnName]).ToArray());
            }
            return false;
        }

        // ---------- Datos del cliente (FrmInfoCliente) ----------

        static FrmInfoCliente InfoCliente()
        {
            var f = new FrmInfoCliente("7");
            Cola.Instalar();
            f.Show();
            Esperar(() => !Ui.Campo<bool>(f, "IsBackgroundRunning"));
            return f;
        }

        [Fact]
        public void InfoCliente_ElContactoNuevoSeDaDeAltaYAvisaQueSeGuardo()
        {
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1");
            List<string> vistos;
            using (new Servidor()
                .Tabla(typeof(ClsMetodosContactosC), "SELECT_Contactos", contactos)
                .Tabla(typeof(ClsMetodosClientes), "SELECT_InfoCliente", new DataTable()))
            {
                vistos = Correr(() =>
                {
                    var f = InfoCliente();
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
            Assert.Contains("'Luis', '5555', '', 'luis@acme.mx'", sql);
            Assert.Contains("El proceso se concretó.", Assert.Single(vistos));
        }

        [Fact]
        public void InfoCliente_AlEliminarUnContactoAvisaQueSeHizo()
        {
            var contactos = Tabla("IdContacto,Nombre,Telefono1,Telefono2,Correo1", new object[] { "3", "Ana", "555", "", "ana@acme.mx" });
            List<string> vistos;
            using (new Servidor()
                .Tabla(typeof(ClsMetodosContactosC), "SELECT_Contactos", contactos)
                .Tabla(typeof(ClsMetodosClientes), "SELECT_InfoCliente", new DataTable()))
            {
                vistos = Correr(() =>
                {
                    var f = InfoCliente();
                    Poner(f, "IdContacto", "3");         // como lo deja el doble clic en el renglón
                    Clic(f, "BtnEliminarCon_Click");
                    Esperar(() => Ui.Vistos.Count > 1);
                }, d =>
                {
                    if (d is Mensajes.FrmPregunta p) p.estatus = true;
                });
            }
            Assert.Contains("IdContacto = 3", Servidor.Plano(Assert.Single(Servidor.Sentencias)));
            Assert.Contains("El proceso se concretó.", vistos.Last());
        }
    }
}
