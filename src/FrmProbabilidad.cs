/*
 * Runs one catalog screen in two states. In the browse state the grid is enabled and only Nuevo
 * shows. In the capture state the text boxes, Guardar and Cancelar are active and the grid is
 * locked. Double-clicking a row copies it into the fields and IDCatalogo, which Editar and
 * Eliminar require. accion, set by Nuevo or Editar, decides whether Guardar inserts or updates,
 * and a successful save or delete resets the fields and reloads the grid.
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
    /// Catálogo CRM de probabilidades (dbo.TA_Probabilidad): lista, alta, edición y baja con
    /// ClsMetodosProbabilidades. Sin acción el formulario solo muestra el listado; Nuevo o Editar
    /// habilitan los campos y Guardar aplica la acción.
    /// </summary>
    public partial class FrmProbabilidad : MetroForm
    {
        /// <summary>
        /// Replaced before each query or write; its mensajeError is read only right after the call
        /// made on that same instance.
        /// </summary>
        private ClsMetodosProbabilidades metodos;
        /// <summary>
        /// Title passed to every message and question dialog this form opens.
        /// </summary>
        private const string Titulo = "Probabilidades";
        /// <summary>Vacío hasta que se elige un renglón del listado.</summary>
        private string IDCatalogo = "";
        /// <summary>"Nuevo" o "Editar"; vacío mientras no se captura.</summary>
        private string accion = "";

        public FrmProbabilidad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handlers must be async void, so the work sits in CargarCatalogo, which other
        /// methods can also await to reload.
        /// </summary>
        private async void FrmProbabilidad_Load(object sender, EventArgs e)
        {
            await CargarCatalogo();
        }

        private async Task CargarCatalogo()
        {
            // Una instancia nueva para no leer el mensajeError de una llamada anterior.
            metodos = new ClsMetodosProbabilidades();
            DataTable dt = await metodos.SELECT_Probabilidad();
            // A non-empty mensajeError is the failure signal; on failure the grid keeps whatever
            // DataSource it had before.
            if (metodos.mensajeError.Length > 0)
            {
                MostrarMensaje(Titulo, "Error al consultar la base de datos: " + metodos.mensajeError);
            }
            else
            {
                dgvCatalogo.DataSource = dt;
                // Clears the default highlighted row. The fields are filled only by a
                // double-click, never by selection.
                dgvCatalogo.ClearSelection();
            }
        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarText();
            // Clearing the ID makes Editar and Eliminar refuse until a row is double-clicked
            // again.
            IDCatalogo = "";
            accion = "Nuevo";
            ModoCaptura(true);
        }

        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            // IDCatalogo is set only by a row double-click, so this stops Editar when no row has
            // been chosen.
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione una probabilidad del listado.");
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
            // Only the trimmed name is required; a blank description is passed on as an empty
            // string.
            if (txtNombre.Text.Trim().Length == 0)
            {
                MostrarMensaje(Titulo, "Capture el nombre de la probabilidad.");
                return;
            }
            metodos = new ClsMetodosProbabilidades();
            bool error;
            // Any accion other than "Nuevo" updates the row in IDCatalogo. Guardar is visible only
            // in capture mode, where accion is either "Nuevo" or "Editar".
            if (accion == "Nuevo")
                error = await metodos.INSERT_Probabilidad(txtNombre.Text.Trim(), txtDescripcion.Text.Trim());
            else
                error = await metodos.UPDATE_Probabilidad(IDCatalogo, txtNombre.Text.Trim(), txtDescripcion.Text.Trim());

            if (error)
            {
                MostrarMensaje(Titulo, "No se pudo guardar la probabilidad: " + metodos.mensajeError);
                return;
            }
            MostrarMensaje(Titulo, "La probabilidad se guardó correctamente.");
            // Resetting and reloading lets the grid show the saved row and returns the form to
            // browse mode.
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
                MostrarMensaje(Titulo, "Seleccione una probabilidad del listado.");
                return;
            }
            // The name in the question comes from txtNombre, which the double-click filled from
            // the grid row.
            if (!MostrarPregunta(Titulo, "¿Desea eliminar la probabilidad " + txtNombre.Text + "?"))
                return;

            metodos = new ClsMetodosProbabilidades();
            // As with the save calls, a true result means the delete failed and mensajeError holds
            // the reason. On success no message is shown and the list is reloaded.
            if (await metodos.DELETE_Probabilidad(IDCatalogo))
            {
                MostrarMensaje(Titulo, "No se pudo eliminar la probabilidad: " + metodos.mensajeError);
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
            // A negative RowIndex is the column header row, which has no data to copy.
            if (e.RowIndex < 0) return;
            DataGridViewRow renglon = dgvCatalogo.Rows[e.RowIndex];
            // Cells are looked up by column Name, not DataPropertyName; the hidden colID column
            // carries the key.
            IDCatalogo = Convert.ToString(renglon.Cells["colID"].Value);
            txtNombre.Text = Convert.ToString(renglon.Cells["colNombre"].Value);
            txtDescripcion.Text = Convert.ToString(renglon.Cells["colDescripcion"].Value);
            tsmiNuevo.Visible = false;
            tsmiEditar.Visible = true;
            tsmiEliminar.Visible = true;
            tsmiCancelar.Visible = true;
            dgvCatalogo.Enabled = false;
        }

        /// <summary>
        /// Both modes hide Editar and Eliminar, so only a row double-click makes them visible
        /// again.
        /// </summary>
        private void ModoCaptura(bool captura)
        {
            txtNombre.Enabled = captura;
            txtDescripcion.Enabled = captura;
            tsmiGuardar.Visible = captura;
            tsmiCancelar.Visible = captura;
            tsmiNuevo.Visible = !captura;
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            dgvCatalogo.Enabled = !captura;
        }

        private void LimpiarText()
        {
            txtNombre.Text = "";
            txtDescripcion.Text = "";
        }

        /// <summary>Regresa al listado después de guardar o eliminar, y lo recarga.</summary>
        private async Task LimpiarComponentes()
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            ModoCaptura(false);
            await CargarCatalogo();
        }

        private void MostrarMensaje(string titulo, string mensaje)
        {
            // The dialog is modal and is disposed as soon as the user closes it.
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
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
                // estatus is read after the modal dialog has closed and before the using block
                // disposes it.
                return preg.estatus;
            }
        }
    }
}
