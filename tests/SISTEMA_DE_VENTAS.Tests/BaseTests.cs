using System.Linq;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Diálogos de mensajes/preguntas y el script de ClsBD que usa clsVariables.
    /// </summary>
    public class BaseTests
    {
        /// <summary>Pulsa el botón del diálogo abierto que tiene ese texto.</summary>
        static void Pulsar(Form f, string texto) =>
            Ui.Todos(f).OfType<Button>().First(b => b.Text == texto).PerformClick();

        [Theory]
        [InlineData("Sí", true)]
        [InlineData("No", false)]
        public void FrmPregunta_estatus_solo_es_true_cuando_el_usuario_acepta(string boton, bool esperado)
        {
            bool estatus = !esperado;
            var vistos = Ui.Run(() =>
            {
                using (FrmPregunta pregunta = new FrmPregunta())
                {
                    pregunta.lblTitulo.Text = "Productos";
                    pregunta.txtPregunta.Text = "¿Desea eliminar el producto?";
                    pregunta.ShowDialog();
                    estatus = pregunta.estatus;
                }
            }, f => Pulsar(f, boton));

            Assert.Equal(esperado, estatus);
            Assert.Contains("FrmPregunta: ", vistos.Single());
            Assert.Contains("¿Desea eliminar el producto?", vistos.Single());
        }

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

        [Fact]
        public void ClsBD_CREATE_Tabla_AYABitacora_crea_la_tabla_con_sus_columnas()
        {
            string sql = ClsBD.CREATE_Tabla_AYABitacora();

            Assert.StartsWith("CREATE TABLE IF NOT EXISTS `ayabitacora`", sql);
            foreach (string columna in new[] { "`ID`", "`Usuario_ID`", "`Cliente_ID`", "`Tabla`", "`Accion`", "`created_at`" })
                Assert.Contains(columna, sql);
            Assert.Contains("PRIMARY KEY (`ID`)", sql);
        }
    }
}
