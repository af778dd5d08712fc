/*
 * Maintains CRM campaign records through a form that switches between a browse state and a capture
 * state. tsmiNuevo and tsmiEditar open capture, tsmiBuscar loads a chosen campaign and shows the
 * edit, delete and close actions, and Guardar, Eliminar and CerrarCampania send the values to
 * ClsMetodosCampania and then reset the form through Limpiar. IDCamp, accion and IdUsuario carry
 * the shared state. IDCamp guards editing, deleting and closing, accion picks insert or update,
 * and IdUsuario must be non-zero before a save or a close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Campañas CRM (TBCAMPANIACRM) con ClsMetodosCampania: alta, edición, baja y cierre. La campaña
    /// a editar, eliminar o cerrar se elige con FrmBusquedaCamp; el responsable, con
    /// FrmBusquedaUsuarios.
    /// </summary>
    public partial class FrmCampanias : MetroForm
    {
        /// <summary>
        /// A new instance is created before each insert, update, delete or close, and mensajeError
        /// is read from that same instance when the call reports failure.
        /// </summary>
        private ClsMetodosCampania metodos;
        private const string Titulo = "Campañas";
        /// <summary>Vacío hasta que se elige una campaña en la búsqueda.</summary>
        private string IDCamp = "";
        /// <summary>"Nuevo" o "Editar"; vacío mientras no se captura.</summary>
        private string accion = "";
        /// <summary>CODUSUARIO del responsable; 0 mientras no se elige.</summary>
        private int IdUsuario = 0;

        public FrmCampanias()
        {
            InitializeComponent();
        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarText();
            // LimpiarText also resets IdUsuario, so a new campaign needs its responsable picked
            // again. Clearing IDCamp detaches the form from any campaign loaded earlier.
            IDCamp = "";
            accion = "Nuevo";
            ModoCaptura(true);
        }

        /// <summary>
        /// FrmBusquedaCamp lista las campañas iniciadas o cerradas, o con chkCierre las que están en
        /// cierre; devuelve IdCatalogo y, en Datos, el nombre y la fecha de inicio; las horas, la
        /// fecha de fin y el responsable se leen del renglón elegido.
        /// </summary>
        private void tsmiBuscar_Click(object sender, EventArgs e)
        {
            using (FrmBusquedaCamp busqueda = new FrmBusquedaCamp())
            {
                busqueda.Cierre = chkCierre.Checked;
                busqueda.ShowDialog();
                // An empty IdCatalogo means nothing was chosen, so the form keeps its current
                // values and state.
                if (busqueda.IdCatalogo.Length == 0) return;

                LimpiarText();
                IDCamp = busqueda.IdCatalogo;
                txtNombre.Text = Convert.ToString(busqueda.Datos["Nombre"]);
                DateTime fecha;
                // A value that doesn't parse leaves the picker at today, the value LimpiarText
                // just set.
                if (DateTime.TryParse(Convert.ToString(busqueda.Datos["FechaIni"]), out fecha))
                    dtpFechaInicio.Value = fecha;
                // Lo demás que Guardar vuelve a escribir sale del renglón de SELECT_Camp elegido.
                DataRowView campania = (DataRowView)busqueda.DgvCatalogo.CurrentRow.DataBoundItem;
                // Only the time of day is kept, placed on today's date, so a stored hour that
                // parses with some other date part still shows just its time. A value parsing to
                // 14:30 shows as today at 14:30.
                if (DateTime.TryParse(Convert.ToString(campania["HORAINICIO"]), out fecha))
                    dtpHoraInicio.Value = DateTime.Today + fecha.TimeOfDay;
                if (DateTime.TryParse(Convert.ToString(campania["FECHAFIN"]), out fecha))
                    dtpFechaFin.Value = fecha;
                if (DateTime.TryParse(Convert.ToString(campania["HORAFIN"]), out fecha))
                    dtpHoraFin.Value = DateTime.Today + fecha.TimeOfDay;
                txtUsuario.Text = Convert.ToString(campania["NOMBREUSUARIO"]);
                // If CODUSUARIO doesn't parse, TryParse writes 0, and that blocks Guardar and
                // CerrarCampania until a responsable is picked.
                int.TryParse(Convert.ToString(campania["CODUSUARIO"]), out IdUsuario);
            }
            accion = "";
            // ModoCaptura(false) disables the fields and hides Editar, Eliminar and close. The
            // lines after it override part of that, so they must come after this call.
            ModoCaptura(false);
            // El responsable se puede elegir para cerrar la campaña.
            btnUsuario.Enabled = true;
            tsmiNuevo.Visible = false;
            tsmiBuscar.Visible = false;
            tsmiEditar.Visible = true;
            tsmiEliminar.Visible = true;
            tsmiCerrarCamp.Visible = true;
            tsmiCancelar.Visible = true;
        }

        private void btnUsuario_Click(object sender, EventArgs e)
        {
            using (FrmBusquedaUsuarios usuarios = new FrmBusquedaUsuarios())
            {
                usuarios.ShowDialog();
                // When Estado is false, the previous name and IdUsuario stay.
                if (usuarios.Estado)
                {
                    txtUsuario.Text = usuarios.NomUsu;
                    IdUsuario = usuarios.IdUsuario;
                }
            }
        }

        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            if (IDCamp.Length == 0)
            {
                MostrarMensaje(Titulo, "Busque primero la campaña.");
                return;
            }
            // Capture reuses the IDCamp from the search, so Guardar takes the update branch.
            accion = "Editar";
            ModoCaptura(true);
        }

        private async void tsmiGuardar_Click(object sender, EventArgs e)
        {
            await Guardar();
        }

        private async Task Guardar()
        {
            // A name of only spaces fails this check, as does an unpicked responsable (IdUsuario
            // 0).
            if (txtNombre.Text.Trim().Length == 0 || IdUsuario == 0)
            {
                MostrarMensaje(Titulo, "Capture el nombre de la campaña y elija al responsable.");
                return;
            }
            Dictionary<string, object> datos = new Dictionary<string, object>();
            datos.Add("NOMBRECAMP", txtNombre.Text.Trim());
            datos.Add("NOMBREUSUARIO", txtUsuario.Text);
            // Dates go as eight-digit year-month-day text and times as 24-hour text, so 2:05 PM is
            // sent as "14:05:00".
            datos.Add("FECHAINICIO", dtpFechaInicio.Value.ToString("yyyyMMdd"));
            datos.Add("HORAINICIO", dtpHoraInicio.Value.ToString("HH:mm:ss"));
            datos.Add("FECHAFIN", dtpFechaFin.Value.ToString("yyyyMMdd"));
            datos.Add("HORAFIN", dtpHoraFin.Value.ToString("HH:mm:ss"));
            datos.Add("CODUSUARIO", IdUsuario);

            metodos = new ClsMetodosCampania();
            bool error;
            // Any accion other than "Nuevo" updates the campaign in IDCamp. A true result from
            // either call means failure.
            if (accion == "Nuevo")
                error = await metodos.INSERT_Camp(datos);
            else
                error = await metodos.UPDATE_Camp(IDCamp, datos);

            if (error)
            {
                MostrarMensaje(Titulo, "No se pudo guardar la campaña: " + metodos.mensajeError);
                return;
            }
            MostrarMensaje(Titulo, "La campaña se guardó correctamente.");
            // After a save the form returns to browse state with IDCamp cleared, so a further
            // change needs a fresh search.
            Limpiar();
        }

        private async void tsmiEliminar_Click(object sender, EventArgs e)
        {
            await Eliminar();
        }

        private async Task Eliminar()
        {
            if (IDCamp.Length == 0)
            {
                MostrarMensaje(Titulo, "Busque primero la campaña.");
                return;
            }
            if (!MostrarPregunta(Titulo, "¿Desea eliminar la campaña " + txtNombre.Text + "?"))
                return;

            metodos = new ClsMetodosCampania();
            // A true result means the delete failed. On success no message is shown, and the form
            // is only reset.
            if (await metodos.DELETE_Camp(IDCamp))
            {
                MostrarMensaje(Titulo, "No se pudo eliminar la campaña: " + metodos.mensajeError);
                return;
            }
            Limpiar();
        }

        private async void tsmiCerrarCamp_Click(object sender, EventArgs e)
        {
            await CerrarCampania();
        }

        /// <summary>El responsable elegido queda como el usuario que cierra la campaña.</summary>
        private async Task CerrarCampania()
        {
            // IdUsuario comes from the loaded campaign or from a later btnUsuario pick, which
            // tsmiBuscar_Click leaves enabled for this.
            if (IDCamp.Length == 0 || IdUsuario == 0)
            {
                MostrarMensaje(Titulo, "Busque la campaña y elija al usuario que la cierra.");
                return;
            }
            if (!MostrarPregunta(Titulo, "¿Desea cerrar la campaña " + txtNombre.Text + "?"))
                return;

            Dictionary<string, object> datos = new Dictionary<string, object>();
            datos.Add("NOMBRECAMP", txtNombre.Text.Trim());
            datos.Add("NOMBREUSUARIO", txtUsuario.Text);
            datos.Add("NOMBREUSUCIERRE", txtUsuario.Text);
            datos.Add("CODUSUCIERRE", IdUsuario);

            metodos = new ClsMetodosCampania();
            if (await metodos.UPDATE_CierreCamp(IDCamp, datos))
            {
                MostrarMensaje(Titulo, "No se pudo cerrar la campaña: " + metodos.mensajeError);
                return;
            }
            MostrarMensaje(Titulo, "La campaña se cerró correctamente.");
            Limpiar();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        /// <summary>
        /// True enables the fields and shows Guardar and Cancelar. False disables them and shows
        /// Nuevo and Buscar. In both cases Editar, Eliminar and close are hidden, so a caller that
        /// needs them must show them afterwards, as tsmiBuscar_Click does.
        /// </summary>
        private void ModoCaptura(bool captura)
        {
            txtNombre.Enabled = captura;
            btnUsuario.Enabled = captura;
            dtpFechaInicio.Enabled = captura;
            dtpHoraInicio.Enabled = captura;
            dtpFechaFin.Enabled = captura;
            dtpHoraFin.Enabled = captura;
            tsmiGuardar.Visible = captura;
            tsmiCancelar.Visible = captura;
            tsmiNuevo.Visible = !captura;
            tsmiBuscar.Visible = !captura;
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            tsmiCerrarCamp.Visible = false;
        }

        /// <summary>
        /// Resets the inputs and IdUsuario but not IDCamp or accion. Limpiar and tsmiNuevo_Click
        /// clear those themselves.
        /// </summary>
        private void LimpiarText()
        {
            txtNombre.Text = "";
            txtUsuario.Text = "";
            IdUsuario = 0;
            dtpFechaInicio.Value = DateTime.Today;
            dtpHoraInicio.Value = DateTime.Today;
            dtpFechaFin.Value = DateTime.Today;
            dtpHoraFin.Value = DateTime.Today;
        }

        /// <summary>Regresa el formulario a su estado inicial.</summary>
        private void Limpiar()
        {
            LimpiarText();
            IDCamp = "";
            accion = "";
            ModoCaptura(false);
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
        /// estatus is read inside the using block, before the dialog is disposed. The delete and
        /// close confirmations depend on this value.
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
