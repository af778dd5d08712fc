/*
 * Tests the save path of FrmConfigUsuario. The round-trip test swaps five ClsMetodos data methods
 * for Harmony prefixes that skip the original and set its bool result to false. The permission
 * string passed to UPDATE_PermisosUsuarios is kept in a static field, and the
 * SELECT_PermisosUsuario replacement hands it back. Ticking eight marketing boxes, saving and
 * reloading must therefore give the same ticks. The other two tests read dialog text through
 * Texto, for a blank name and for a save with no reachable server.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HarmonyLib;
using MetroFramework.Controls;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    public class ConfigUsuarioTests
    {
        /// <summary>
        /// Index i here pairs with index i of the tick pattern in the round-trip test, so the order
        /// of names must not change.
        /// </summary>
        static readonly string[] Marketing = { "chkbMark_Facturas", "chkbMark_Pedidos", "chkbMark_Cotizaciones", "chkbMark_Remisiones",
            "chkbMark_TeamViewer", "chkbMark_Contratos", "chkbMark_Citas", "chkbMark_Clientes" };

        /// <summary>
        /// This holds the last string Escribe captured. It is static because Harmony patch methods
        /// are static and cannot reach test instance state.
        /// </summary>
        static string guardado;

        // In place of the SQL Server (Harmony prefixes on ClsMetodos): the data methods report no
        // error, and the permission string the form writes is what it reads back in column 16.
        static bool SinError(ref bool __result) { __result = false; return false; }
        /// <summary>
        /// Harmony fills the marketing parameter by matching the original's parameter of the same
        /// name, so renaming either side breaks the capture; returning false keeps the real UPDATE
        /// from running.
        /// </summary>
        static bool Escribe(string marketing, ref bool __result) { guardado = marketing; __result = false; return false; }
        /// <summary>
        /// This builds one row of 17 columns, c0 to c16. Every column holds "False" except c16,
        /// which carries the captured string, so the round trip passes only if the form takes its
        /// marketing flags from column 16.
        /// </summary>
        static bool Lee(ClsMetodos __instance, ref bool __result)
        {
            var dt = new DataTable();
            for (int i = 0; i < 17; i++) dt.Columns.Add("c" + i);
            dt.Rows.Add(Enumerable.Range(0, 17).Select(i => (object)(i == 16 ? guardado : "False")).ToArray());
            __instance.dtPermisosUsuarios = dt;
            __result = false;
            return false;
        }

        /// <summary>Fills what Guardar requires: name, login, password and an area.</summary>
        internal static FrmConfigUsuario Llenar(FrmConfigUsuario f)
        {
            Ui.Campo<TextBox>(f, "txtNombre").Text = "Ana";
            Ui.Campo<TextBox>(f, "txtUsuario").Text = "ana";
            Ui.Campo<TextBox>(f, "txtPass").Text = "x";
            // A single area row gives Guardar an area to select, since it requires one.
            var areas = new DataTable();
            areas.Columns.Add("idArea"); areas.Columns.Add("nombre");
            areas.Rows.Add("1", "Ventas");
            var cb = Ui.Campo<ComboBox>(f, "cbArea");
            // The round-trip test never shows the form, and a ComboBox without a BindingContext
            // does not take its items from DataSource, so one is supplied here.
            cb.BindingContext = new BindingContext();
            cb.DisplayMember = "nombre"; cb.ValueMember = "idArea"; cb.DataSource = areas;
            return f;
        }

        /// <summary>Mono's MessageBox draws its text, so it is read from its field.</summary>
        internal static string Texto(Form d) => d.GetType().Name == "MessageBoxForm" ? Ui.Campo<string>(d, "msgbox_text") : Ui.Describe(d);

        [Fact]
        public void PermisosDeMarketing_SeLeenComoSeGuardaron()
        {
            // UnpatchAll with this id, run in finally, removes only these patches. Later tests
            // then reach the real ClsMetodos again, even when the run throws.
            var h = new Harmony("tests.configusuario");
            var sinError = new HarmonyMethod(typeof(ConfigUsuarioTests), nameof(SinError));
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "SELECT_Usuarios"), sinError);
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "UPDATE_Usuarios"), sinError);
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "RegistroBitacora"), sinError);
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "UPDATE_PermisosUsuarios"), new HarmonyMethod(typeof(ConfigUsuarioTests), nameof(Escribe)));
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "SELECT_PermisosUsuario"), new HarmonyMethod(typeof(ConfigUsuarioTests), nameof(Lee)));
            // The mixed pattern shows a swapped or shifted flag. For example, box 2
            // (chkbMark_Cotizaciones) is ticked while its neighbour, box 1, is not.
            bool[] marcados = { true, false, true, true, false, false, true, false };
            bool[] leidos = null;
            try
            {
                Ui.Run(() =>
                {
                    var f = Llenar(new FrmConfigUsuario("1", false));
                    for (int i = 0; i < 8; i++) Ui.Campo<MetroCheckBox>(f, Marketing[i]).Checked = marcados[i];
                    Ui.Invocar(f, "tsmiEditar_Click", null, null);
                    Ui.Invocar(f, "tsmiGuardar_Click", null, null);   // writes, then clears the boxes
                    // The reload goes through Lee, which returns Escribe's string in column 16.
                    // Since Guardar cleared the boxes, any tick seen after this came from that
                    // string.
                    Ui.Invocar(f, "CargarPermisosUsuario");
                    leidos = Marketing.Select(n => Ui.Campo<MetroCheckBox>(f, n).Checked).ToArray();
                });
            }
            finally { h.UnpatchAll(h.Id); }
            Assert.Equal(marcados, leidos);
        }

        [Fact]
        public void Guardar_SinNombre_PideLosCampos()
        {
            var vistos = new List<string>();
            Ui.Run(() =>
            {
                var f = Llenar(new FrmConfigUsuario("1", false));
                // Only the name is blanked, and the other required fields stay filled, so the
                // message must come from the empty name.
                Ui.Campo<TextBox>(f, "txtNombre").Text = "";
                Ui.Invocar(f, "tsmiEditar_Click", null, null);
                Ui.Invocar(f, "tsmiGuardar_Click", null, null);
            }, d => vistos.Add(Texto(d)));
            // Comparing with a one-item array also proves that no other dialog appeared during the
            // save attempt.
            Assert.Equal(new[] { "Por favor, capture o seleccione todos los campos" }, vistos);
        }

        [Fact]
        public void Guardar_SinServidor_MuestraElErrorDeConexion()
        {
            Ui.ConexionSinServidor();
            var vistos = new List<string>();
            Ui.Run(() =>
            {
                var f = new FrmConfigUsuario("1", false);   // as FrmMenuPrincipal.btnConfigUsuarios_Click opens it
                f.Show();
                // Filling after Show means these values are what Guardar sees, even if Load sets
                // the controls.
                Llenar(f);
                Ui.Invocar(f, "tsmiEditar_Click", null, null);
                Ui.Invocar(f, "tsmiGuardar_Click", null, null);
            }, d => vistos.Add(Texto(d)));
            // There must be text after "Error :", so a blank error description fails; Contains
            // lets other dialogs appear as well.
            Assert.Contains(vistos, v => v.StartsWith("Error : ") && v.Trim().Length > "Error :".Length);
        }
    }
}
