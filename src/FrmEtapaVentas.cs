/*
 * Manages the catalog of sales stages, each marked as closing a sale as won or lost. It lists the
 * stages in a grid and lets the user create, edit and delete them. Every database call goes
 * through a new ClsMetodosEtapaVentas instance, which reports failures through mensajeError. Two
 * fields carry state between the handlers: IDCatalogo holds the row picked by double click and
 * accion holds the chosen action. ModoCaptura switches the fields, menu items and grid between
 * capture and browse. Guardar and Eliminar finish through LimpiarComponentes, which returns to
 * browse mode and reloads the grid.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Catálogo CRM de etapas de venta (tabla StringValues.c_etapaventa): lista, alta, edición y baja con
    /// ClsMetodosEtapaVentas; cada etapa indica si cierra la venta como ganada o como perdida. Sin acción el formulario solo muestra el listado; Nuevo o Editar
    /// habilitan los campos y Guardar aplica la acción.
    /// </summary>
    public partial class FrmEtapaVentas : MetroForm
    {
        /// <summary>
        /// Replaced before each database call, and mensajeError is read from that same instance
        /// right after the call.
        /// </summary>
        private ClsMetodosEtapaVentas metodos;
        private const string Titulo = "Etapas de venta";
        /// <summary>Vacío hasta que se elige un renglón del listado.</summary>
        private string IDCatalogo = "";
        /// <summary>"Nuevo" o "Editar"; vacío mientras no se captura.</summary>
        private string accion = "";

        public FrmEtapaVentas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An async void handler, so the form can appear before the listing finishes loading.
        /// </summary>
        private async void FrmEtapaVentas_Load(object sender, EventArgs e)
        {
            await CargarCatalogo();
        }

        private async Task CargarCatalogo()
        {
            // Una instancia nueva para no leer el mensajeError de una llamada anterior.
            metodos = new ClsMetodosEtapaVentas();
            DataTable dt = await metodos.SELECT_EtapaVent();
            // Failure is detected only by a non-empty mensajeError; on error the grid keeps
            // whatever DataSource it had before.
            if (metodos.mensajeError.Length > 0)
            {
                MostrarMensaje(Titulo, "Error al consultar la base de datos: " + metodos.mensajeError);
            }
            else
            {
                dgvCatalogo.DataSource = dt;
                // Clears the selection so no row looks chosen after binding; a row is only taken
                // into account through a double click.
                dgvCatalogo.ClearSelection();
            }
        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "Nuevo";
            ModoCaptura(true);
        }

        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            // IDCatalogo is only filled by dgvCatalogo_CellDoubleClick, so Editar needs a prior
            // double click.
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione una etapa del listado.");
                return;
            }
            accion = "Editar";
            ModoCaptura(true);
        }

        private async void tsmiGuardar_Click(object sender, EventArgs e)
        {
            await Guardar();
        }

        private async Task Guardar()
        {
            // The name is trimmed first, so a name of "   " has length 0 and is rejected here.
            if (txtNombre.Text.Trim().Length == 0)
            {
                MostrarMensaje(Titulo, "Capture el nombre de la etapa.");
                return;
            }
            metodos = new ClsMetodosEtapaVentas();
            bool error;
            // Any accion other than "Nuevo" takes the UPDATE branch, keyed by IDCatalogo.
            if (accion == "Nuevo")
                error = await metodos.INSERT_EtapaVent(txtNombre.Text.Trim(), txtDescripcion.Text.Trim(), chkGanado.Checked ? 1 : 0, chkPerdido.Checked ? 1 : 0);
            else
                error = await metodos.UPDATE_EtapaVent(IDCatalogo, txtNombre.Text.Trim(), txtDescripcion.Text.Trim(), chkGanado.Checked ? 1 : 0, chkPerdido.Checked ? 1 : 0);

            // A true result means the call failed, and the reason is in mensajeError of the
            // instance created just above.
            if (error)
            {
                MostrarMensaje(Titulo, "No se pudo guardar la etapa: " + metodos.mensajeError);
                return;
            }
            MostrarMensaje(Titulo, "La etapa se guardó correctamente.");
            await LimpiarComponentes();
        }

        private async void tsmiEliminar_Click(object sender, EventArgs e)
        {
            await Eliminar();
        }

        private async Task Eliminar()
        {
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione una etapa del listado.");
                return;
            }
            // The question shows the name loaded into txtNombre by the double click.
            if (!MostrarPregunta(Titulo, "¿Desea eliminar la etapa " + txtNombre.Text + "?"))
                return;

            metodos = new ClsMetodosEtapaVentas();
            // As with INSERT and UPDATE, a true result means the delete failed.
            if (await metodos.DELETE_EtapaVent(IDCatalogo))
            {
                MostrarMensaje(Titulo, "No se pudo eliminar la etapa: " + metodos.mensajeError);
                return;
            }
            await LimpiarComponentes();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            ModoCaptura(false);
        }

        /// <summary>
        /// Pasa el renglón a los campos y ofrece Editar y Eliminar; el listado queda bloqueado hasta
        /// Cancelar, Guardar o Eliminar.
        /// </summary>
        private void dgvCatalogo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The column header row reports RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow renglon = dgvCatalogo.Rows[e.RowIndex];
            // Cells are read by column name, and Convert.ToString turns a DBNull cell into an
            // empty string.
            IDCatalogo = Convert.ToString(renglon.Cells["colID"].Value);
            txtNombre.Text = Convert.ToString(renglon.Cells["colNombre"].Value);
            txtDescripcion.Text = Convert.ToString(renglon.Cells["colDescripcion"].Value);
            chkGanado.Checked = EsMarcado(renglon.Cells["colGanado"].Value);
            chkPerdido.Checked = EsMarcado(renglon.Cells["colPerdido"].Value);
            tsmiNuevo.Visible = false;
            tsmiEditar.Visible = true;
            tsmiEliminar.Visible = true;
            tsmiCancelar.Visible = true;
            // The fields stay disabled here and only become editable through Editar; the grid
            // stays locked until Cancelar, Guardar or Eliminar.
            dgvCatalogo.Enabled = false;
        }

        private void ModoCaptura(bool captura)
        {
            txtNombre.Enabled = captura;
            txtDescripcion.Enabled = captura;
            chkGanado.Enabled = captura;
            chkPerdido.Enabled = captura;
            tsmiGuardar.Visible = captura;
            tsmiCancelar.Visible = captura;
            tsmiNuevo.Visible = !captura;
            // Both modes hide Editar and Eliminar, so after Nuevo or Cancelar they only come back
            // through another double click.
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            dgvCatalogo.Enabled = !captura;
        }

        private void LimpiarText()
        {
            txtNombre.Text = "";
            txtDescripcion.Text = "";
            chkGanado.Checked = false;
            chkPerdido.Checked = false;
        }

        /// <summary>Ganado y Perdido llegan como 1/0 (o bit); vacío cuenta como no marcado.</summary>
        private static bool EsMarcado(object valor)
        {
            // The null and DBNull checks run first and short-circuit, so Convert never sees them.
            // For example, 1 gives true, 0 gives false, and a bit value of true converts to 1 and
            // also gives true.
            return valor != null && valor != DBNull.Value && Convert.ToInt32(valor) == 1;
        }

        /// <summary>Regresa al listado después de guardar o eliminar, y lo recarga.</summary>
        private async Task LimpiarComponentes()
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            // Browse mode is restored before the reload, so the grid is enabled again when the new
            // data arrives.
            ModoCaptura(false);
            await CargarCatalogo();
        }

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                // ShowDialog blocks until the message is closed, and the using block then disposes
                // the dialog.
                msg.ShowDialog();
            }
        }

        private bool MostrarPregunta(string titulo, string pregunta)
        {
            using (FrmPregunta preg = new FrmPregunta())
            {
                preg.lblTitulo.Text = titulo;
                preg.txtPregunta.Text = pregunta;
                preg.ShowDialog();
                // estatus is read after the dialog closes but before the using block disposes the
                // form.
                return preg.estatus;
            }
        }
    }
}
