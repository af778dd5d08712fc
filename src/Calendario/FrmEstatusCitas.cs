/*
 * Manages the catalog of appointment statuses, each with a name, description and color, on a
 * single form that switches between a read-only list and a capture mode. A double-click copies a
 * row into the fields and locks the grid. New or Edit then unlock the fields, and Save or Delete
 * call QUERYs_EstatusCitas on a fresh ClsMetodosMarketing. IDCatalogo and accion carry the
 * selection and the pending action between those handlers. After a successful save or delete,
 * LimpiarComponentes resets both fields and reloads the list, so the grid always reflects the
 * database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Catálogo de estatus de citas (EstatusCitas, con su color): lista, alta, edición y baja con
    /// ClsMetodosMarketing.QUERYs_EstatusCitas. Sin acción el formulario solo muestra el
    /// listado; Nuevo o Editar habilitan los campos y Guardar aplica la acción.
    /// </summary>
    public partial class FrmEstatusCitas : MetroForm
    {
        private ClsMetodosMarketing metodos;
        private const string Titulo = "Estatus de citas";
        /// <summary>Vacío hasta que se elige un renglón del listado.</summary>
        private string IDCatalogo = "";
        /// <summary>"Nuevo" o "Editar"; vacío mientras no se captura.</summary>
        private string accion = "";

        public FrmEstatusCitas()
        {
            InitializeComponent();
        }

        private void FrmEstatusCitas_Load(object sender, EventArgs e)
        {
            CargarCatalogo();
        }

        private void CargarCatalogo()
        {
            // Una instancia nueva para no leer el mensaje de una llamada anterior.
            metodos = new ClsMetodosMarketing();
            // QUERYs_EstatusCitas returns true when it fails, with the reason left in
            // metodos.mensaje; on success the rows are in dtCitasEstatus.
            if (metodos.QUERYs_EstatusCitas("Buscar", "", "", "", ""))
            {
                MostrarMensaje(Titulo, "Error al consultar la base de datos: " + metodos.mensaje);
            }
            else
            {
                dgvCatalogo.DataSource = metodos.dtCitasEstatus;
                // Binding selects the first row by default; clearing it leaves no row looking
                // chosen until the user double-clicks one.
                dgvCatalogo.ClearSelection();
            }
        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarText();
            // The ID is cleared so the insert is sent with an empty ID rather than that of a row
            // viewed earlier.
            IDCatalogo = "";
            accion = "Nuevo";
            ModoCaptura(true);
        }

        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            // Edit is only offered after a double-click, which sets IDCatalogo; the check still
            // blocks editing with no row chosen.
            if (IDCatalogo.Length == 0)
            {
                MostrarMensaje(Titulo, "Seleccione un estatus del listado.");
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
            // A name of only spaces counts as empty; the saved name and description are trimmed.
            if (txtNombre.Text.Trim().Length == 0)
            {
                MostrarMensaje(Titulo, "Capture el nombre de el estatus.");
                return;
            }
            metodos = new ClsMetodosMarketing();
            // Any action other than "Nuevo" is sent as an update of IDCatalogo; Save is only
            // visible in capture mode, so accion is then "Nuevo" or "Editar".
            string tipo = accion == "Nuevo" ? "Insertar" : "Actualizar";
            if (metodos.QUERYs_EstatusCitas(tipo, IDCatalogo, txtNombre.Text.Trim(), txtDescripcion.Text.Trim(), TextoColor(pnlColor.BackColor)))
            {
                MostrarMensaje(Titulo, "No se pudo guardar el estatus: " + metodos.mensaje);
                // On failure the form stays in capture mode with the typed values, so the user can
                // correct them and save again.
                return;
            }
            MostrarMensaje(Titulo, "El estatus se guardó correctamente.");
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
                MostrarMensaje(Titulo, "Seleccione un estatus del listado.");
                return;
            }
            // The question shows the name copied from the selected row, since the fields are not
            // editable at this point.
            if (!MostrarPregunta(Titulo, "¿Desea eliminar el estatus " + txtNombre.Text + "?"))
                return;

            metodos = new ClsMetodosMarketing();
            if (metodos.QUERYs_EstatusCitas("Eliminar", IDCatalogo, "", "", ""))
            {
                MostrarMensaje(Titulo, "No se pudo eliminar el estatus: " + metodos.mensaje);
                return;
            }
            // Unlike Guardar, a successful delete shows no message and only returns to the
            // reloaded list.
            LimpiarComponentes();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            // Same reset as LimpiarComponentes, but without reloading, because nothing was
            // written.
            ModoCaptura(false);
        }

        /// <summary>
        /// Pasa el renglón a los campos y ofrece Editar y Eliminar; el listado queda bloqueado hasta
        /// Cancelar, Guardar o Eliminar.
        /// </summary>
        private void dgvCatalogo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked.
            if (e.RowIndex < 0) return;
            DataGridViewRow renglon = dgvCatalogo.Rows[e.RowIndex];
            IDCatalogo = Convert.ToString(renglon.Cells["colID"].Value);
            txtNombre.Text = Convert.ToString(renglon.Cells["colNombre"].Value);
            txtDescripcion.Text = Convert.ToString(renglon.Cells["colDescripcion"].Value);
            pnlColor.BackColor = LeerColor(Convert.ToString(renglon.Cells["colColor"].Value));
            tsmiNuevo.Visible = false;
            tsmiEditar.Visible = true;
            tsmiEliminar.Visible = true;
            tsmiCancelar.Visible = true;
            // The grid stays disabled through Edit as well, because ModoCaptura(true) also sets it
            // to disabled.
            dgvCatalogo.Enabled = false;
        }

        private void ModoCaptura(bool captura)
        {
            txtNombre.Enabled = captura;
            txtDescripcion.Enabled = captura;
            btnColor.Enabled = captura;
            tsmiGuardar.Visible = captura;
            tsmiCancelar.Visible = captura;
            tsmiNuevo.Visible = !captura;
            // Edit and Delete are hidden in both modes; only the grid double-click shows them
            // again.
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            dgvCatalogo.Enabled = !captura;
        }

        private void LimpiarText()
        {
            txtNombre.Text = "";
            txtDescripcion.Text = "";
            // White is also the color LeerColor falls back to, so a cleared form and an unreadable
            // stored color look the same.
            pnlColor.BackColor = Color.White;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialogo = new ColorDialog())
            {
                dialogo.Color = pnlColor.BackColor;
                if (dialogo.ShowDialog() == DialogResult.OK)
                    pnlColor.BackColor = dialogo.Color;
            }
        }

        /// <summary>El color se guarda como texto HTML, p. ej. rojo = "#FF0000".</summary>
        private static string TextoColor(Color color)
        {
            // Alpha is dropped and each channel becomes two hex digits, e.g. R=0, G=170, B=167
            // gives "#00AAA7".
            return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        /// <summary>Un color guardado que no se puede leer se muestra en blanco.</summary>
        private static Color LeerColor(string texto)
        {
            try
            {
                Color color = ColorTranslator.FromHtml(texto);
                // An empty result from FromHtml is shown as white as well.
                return color.IsEmpty ? Color.White : color;
            }
            catch (Exception)
            {
                return Color.White;
            }
        }

        /// <summary>Regresa al listado después de guardar o eliminar, y lo recarga.</summary>
        private void LimpiarComponentes()
        {
            LimpiarText();
            IDCatalogo = "";
            accion = "";
            ModoCaptura(false);
            // The reload runs last so that the grid is bound again after it has been re-enabled.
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

        private bool MostrarPregunta(string titulo, string pregunta)
        {
            using (FrmPregunta preg = new FrmPregunta())
            {
                preg.lblTitulo.Text = titulo;
                preg.txtPregunta.Text = pregunta;
                preg.ShowDialog();
                // The answer is read from the dialog before the using block disposes it; true
                // means the user confirmed.
                return preg.estatus;
            }
        }
    }
}
