/*
 * Maintains the appointment-classification catalogue through
 * ClsMetodosMarketing.QUERYs_ClasificacionCitas. The form treats a true return from that call as
 * failure and then shows its mensaje. Two fields carry state between the handlers: a double-click
 * on a row fills IDCatalogo, Nuevo clears it, and Guardar turns accion into Insertar or
 * Actualizar. After each successful save or delete, LimpiarComponentes resets both fields, puts
 * the menu back in listing mode and reloads the grid.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Catálogo de clasificaciones de citas (ClasificacionCitas): lista, alta, edición y baja con
    /// ClsMetodosMarketing.QUERYs_ClasificacionCitas. Sin acción el formulario solo muestra el
    /// listado; Nuevo o Editar habilitan los campos y Guardar aplica la acción.
    /// </summary>
    public partial class FrmClasifCita : MetroForm
    {
        private ClsMetodosMarketing metodos;
        private const string Titulo = "Clasificación de citas";
        /// <summary>Vacío hasta que se elige un renglón del listado.</summary>
        private string IDCatalogo = "";
        /// <summary>"Nuevo" o "Editar"; vacío mientras no se captura.</summary>
        private string accion = "";

        public FrmClasifCita()
        {
            InitializeComponent();
        }

        private void FrmClasifCita_Load(object sender, EventArgs e)
        {
            CargarCatalogo();
        }

        private void CargarCatalogo()
        {
            // Una instancia nueva para no leer el mensaje de una llamada anterior.
            metodos = new ClsMetodosMarketing();
            // The listing is requested with an empty id, name and description. On failure the grid
            // keeps whatever it showed before.
            if (metodos.QUERYs_ClasificacionCitas("Buscar", "", "", ""))
            {
                MostrarMensaje(Titulo, "Error al consultar la base de datos: " + metodos.mensaje);
            }
            else
            {
                // The designer columns bind by DataPropertyName to IDClasificacionCitas, Nombre
                // and Descripcion. ClearSelection leaves no row highlighted after each reload.
                dgvCatalogo.DataSource = metodos.dtCitasClasf;
                dgvCatalogo.ClearSelection();
            }
        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarText();
            // Guardar sends IDCatalogo even for Insertar, so a new entry always goes out with an
            // empty id.
            IDCatalogo = "";
            accion = "Nuevo";
            ModoCaptura(true);
        }

        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            // Editar is visible only after a double-click has filled IDCatalogo; this check still
            // stops an empty id.
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione una clasificación del listado.");
                return;
            }
            accion = "Editar";
            ModoCaptura(true);
        }

        private void tsmiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void Guardar()
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                MostrarMensaje(Titulo, "Capture el nombre de la clasificación.");
                return;
            }
            metodos = new ClsMetodosMarketing();
            // Any accion other than Nuevo, including an empty one, becomes Actualizar. Guardar is
            // visible only in capture mode, where accion is Nuevo or Editar.
            string tipo = accion == "Nuevo" ? "Insertar" : "Actualizar";
            // Name and description are trimmed before sending; a blank name was already rejected
            // above.
            if (metodos.QUERYs_ClasificacionCitas(tipo, IDCatalogo, txtNombre.Text.Trim(), txtDescripcion.Text.Trim()))
            {
                MostrarMensaje(Titulo, "No se pudo guardar la clasificación: " + metodos.mensaje);
                return;
            }
            MostrarMensaje(Titulo, "La clasificación se guardó correctamente.");
            LimpiarComponentes();
        }

        private void tsmiEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void Eliminar()
        {
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione una clasificación del listado.");
                return;
            }
            // The question uses the untrimmed name from the text box. Answering no leaves the row
            // loaded and the menu unchanged.
            if (!MostrarPregunta(Titulo, "¿Desea eliminar la clasificación " + txtNombre.Text + "?"))
                return;

            metodos = new ClsMetodosMarketing();
            // Only the id matters for Eliminar; name and description go out empty.
            if (metodos.QUERYs_ClasificacionCitas("Eliminar", IDCatalogo, "", ""))
            {
                MostrarMensaje(Titulo, "No se pudo eliminar la clasificación: " + metodos.mensaje);
                return;
            }
            LimpiarComponentes();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            // Returns to the listing without reloading it, since nothing was written.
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
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow renglon = dgvCatalogo.Rows[e.RowIndex];
            // Convert.ToString turns a null or DBNull cell into an empty string, so the fields
            // never hold null.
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
        /// true switches to capture and false back to listing. Editar and Eliminar are hidden in
        /// both cases, so only a double-click shows them again.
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
        private void LimpiarComponentes()
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            ModoCaptura(false);
            CargarCatalogo();
        }

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// FrmPregunta.estatus is read after the dialog closes, before the using block disposes the
        /// form.
        /// </summary>
        private bool MostrarPregunta(string titulo, string pregunta)
        {
            using (FrmPregunta preg = new FrmPregunta())
            {
                preg.lblTitulo.Text = titulo;
                preg.txtPregunta.Text = pregunta;
                preg.ShowDialog();
                return preg.estatus;
            }
        }
    }
}
