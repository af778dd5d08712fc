using System.Linq;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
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
    }
}
