using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// La tabla de periodicidad pregunta con FrmMensajeA / FrmMensajeB antes de eliminar.
    /// </summary>
    public class BaseTests
    {
        /// <summary>Pulsa el botón del diálogo abierto que tiene ese texto.</summary>
        static void Pulsar(Form f, string texto) =>
            Ui.Todos(f).OfType<Button>().First(b => b.Text == texto).PerformClick();

        /// <summary>
        /// btnEliminarRegistro de la tabla de periodicidad pregunta con FrmMensajeA: "toda" vacía el
        /// grid, "local" quita el renglón actual y cancelar no quita nada.
        /// </summary>
        [Theory]
        [InlineData("Toda la tabla", 0)]
        [InlineData("Solo el renglón", 2)]
        [InlineData("Cancelar", 3)]
        public void FrmTablaPeriodicidad_eliminar_renglon_sigue_la_accion_de_FrmMensajeA(string boton, int quedan)
        {
            int filas = -1;
            var vistos = Ui.Run(() =>
            {
                using (FrmTablaPeriodicidad frm = new FrmTablaPeriodicidad())
                {
                    frm.Show();
                    DataGridView dgv = Ui.Campo<DataGridView>(frm, "dgvTablaPeriodicidad");
                    for (int i = 0; i < 3; i++) dgv.Rows.Add();
                    dgv.CurrentCell = dgv.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Ui.Invocar(frm, "btnEliminarRegistro_Click", frm, System.EventArgs.Empty);
                    filas = dgv.Rows.Count;
                }
            }, f => Pulsar(f, boton));

            Assert.StartsWith("FrmMensajeA: ", vistos.Single());
            Assert.Equal(quedan, filas);
        }

        /// <summary>
        /// tsmiEliminar pregunta con FrmMensajeB: "toda" va a borrar a la base (sin servidor termina
        /// en el aviso de error) y cancelar no hace nada más.
        /// </summary>
        [Theory]
        [InlineData("Toda la tabla", 2)]
        [InlineData("Cancelar", 1)]
        public void FrmTablaPeriodicidad_eliminar_de_la_base_solo_con_accion_de_FrmMensajeB(string boton, int dialogos)
        {
            Ui.ConexionSinServidor();
            var vistos = Ui.Run(() =>
            {
                using (FrmTablaPeriodicidad frm = new FrmTablaPeriodicidad())
                {
                    frm.Show();
                    DataGridView dgv = Ui.Campo<DataGridView>(frm, "dgvTablaPeriodicidad");
                    dgv.Rows.Add();
                    Ui.Invocar(frm, "tsmiEliminar_Click", frm, System.EventArgs.Empty);
                }
            }, f => { if (f.GetType().Name == "FrmMensajeB") Pulsar(f, boton); });

            Assert.StartsWith("FrmMensajeB: ", vistos[0]);
            Assert.Equal(dialogos, vistos.Count);
        }

        static readonly List<string> periodicidadGuardada = new List<string>();
        static bool TablaT1(ClsMetodos __instance, ref bool __result)
        {
            __instance.dtTablaP = new DataTable();
            foreach (string c in "id,codigo,clave,anual,semestral,trimestral,mensual".Split(',')) __instance.dtTablaP.Columns.Add(c);
            __instance.dtTablaP.Rows.Add("1", "T1", "A", "12", "6", "3", "1");
            __result = false;
            return false;
        }
        static bool RenglonGuardado(ClsMetodos __instance, string clave, ref bool __result) { __instance.existeCI = clave == "a" ? "1" : ""; __result = false; return false; }
        static bool Alta(string clave, ref bool __result) { periodicidadGuardada.Add("alta " + clave); __result = false; return false; }
        static bool Cambio(string clave, ref bool __result) { periodicidadGuardada.Add("cambio " + clave); __result = false; return false; }

        /// <summary>
        /// Modificar, buscar otra tabla y luego agregar renglones: el renglón nuevo se da de alta (los
        /// ya guardados se saltan), no se toma por una modificación.
        /// </summary>
        [Fact]
        public void FrmTablaPeriodicidad_agregar_tras_buscar_da_de_alta_el_renglon_nuevo()
        {
            periodicidadGuardada.Clear();
            var h = ContratosExistentesTests.ParcharClsMetodos(typeof(BaseTests), ("SELECT_TablasPeriodicidad", nameof(TablaT1)),
                ("SELECT_ValidarRenglonTablaPeriodicidad", nameof(RenglonGuardado)), ("INSERT_TablaPeriodicidad", nameof(Alta)), ("UPDATE_TablaPeriodicidad", nameof(Cambio)));
            try
            {
                Ui.Run(() =>
                {
                    using (FrmTablaPeriodicidad frm = new FrmTablaPeriodicidad())
                    {
                        frm.Show();
                        Ui.Invocar(frm, "tsmiModificar_Click", frm, System.EventArgs.Empty);
                        Ui.Invocar(frm, "tsmiBuscar_Click", frm, System.EventArgs.Empty);
                        Ui.Invocar(frm, "tsmiAgregarColumnas_Click", frm, System.EventArgs.Empty);
                        Ui.Campo<DataGridView>(frm, "dgvTablaPeriodicidad").Rows.Add("", "T1", "B", "24", "12", "6", "2");
                        Ui.Invocar(frm, "tsmiGuardar_Click", frm, System.EventArgs.Empty);
                    }
                }, f => { if (f is FrmBuscarTablaP b) { b.validar = true; b.codigoIBuscar = "T1"; } });
            }
            finally { h.UnpatchAll(h.Id); }
            Assert.Equal(new[] { "alta B" }, periodicidadGuardada);
        }
    }
}
