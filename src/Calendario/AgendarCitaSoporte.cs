/*
 * Collects one support appointment for a single client. The constructor stores the area, user,
 * client id and name as strings and presets the date. Load fills the status, classification,
 * advisor, service-type and system combos. The Agendar button checks the form and passes every
 * field to clsFuncionesCalendario.Agendar. The funciones instance created in Load is reused by the
 * button handler, so Load must run before the button is clicked. The first entry of the returned
 * list decides whether the form closes with OK or stays open showing its message.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Calendario.Modelo;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;
using SISTEMA_DE_VENTAS.Soporte;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Cita de soporte para el cliente elegido, con el asesor del área que la atenderá. Agendar
    /// rechaza la cita si el asesor ya tiene otra a esa hora. citaCreada queda en 1 al agendar.
    /// </summary>
    public partial class AgendarCitaSoporte : MetroForm
    {
        /// <summary>
        /// Stays 0 when the form is cancelled or Agendar reports an error.
        /// </summary>
        public int citaCreada = 0;

        /// <summary>
        /// The constructor turns null arguments into empty strings, so these four fields are never
        /// null.
        /// </summary>
        private string IDAreaAS = "";
        private string usuarioAS = "";
        private string IDClienteAS = "";
        private string razonSocialAS = "";
        private clsFuncionesCalendario funciones;
        private ClsMetodosSoporte metodosSop;

        public AgendarCitaSoporte(string fecha, string IDArea, string usuario, string IDCliente, string razonSocial)
        {
            InitializeComponent();
            IDAreaAS = IDArea ?? "";
            usuarioAS = usuario ?? "";
            IDClienteAS = IDCliente ?? "";
            razonSocialAS = razonSocial ?? "";
            DateTime dia;
            // Only the two year-first layouts are accepted. Any other text, including null, leaves
            // the picker at its designer value.
            if (DateTime.TryParseExact(fecha, new[] { "yyyy/MM/dd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dia))
            {
                dtpFecha.Value = dia;
            }
        }

        private void AgendarCitaSoporte_Load(object sender, EventArgs e)
        {
            lblClienteDato.Text = razonSocialAS;
            // The default window is one hour, 09:00 to 10:00. Only the time of day of these
            // pickers is used later; the date comes from dtpFecha.
            dtpHoraInicio.Value = DateTime.Today.AddHours(9);
            dtpHoraFinal.Value = DateTime.Today.AddHours(10);
            // Index 1 is the second entry of the priority list. Its Text, not an id, is what
            // Agendar receives.
            cbPrioridad.SelectedIndex = 1;

            funciones = new clsFuncionesCalendario(usuarioAS);
            List<MMovimientos> lista = new List<MMovimientos>();
            // Only the first MMovimientos element is used; its Movimientos table feeds the combo.
            funciones.EstatusCitas(ref lista);
            if (lista.Count > 0)
            {
                Ligar(cbEstatus, lista[0].Movimientos, "Nombre", "IDEstatus");
            }
            lista = new List<MMovimientos>();
            funciones.ClasificacionCitas(ref lista);
            if (lista.Count > 0)
            {
                Ligar(cbClasificacion, lista[0].Movimientos, "Nombre", "IDClasificacion");
            }
            // Only the three support queries are inside the try. An exception from the status or
            // classification calls above leaves Load.
            try
            {
                metodosSop = new ClsMetodosSoporte();
                // A true return is treated as failure and leaves the combo unbound.
                if (!metodosSop.SELECT_Usuarios(IDAreaAS, usuarioAS, true))
                {
                    Ligar(cbAsesor, metodosSop.dtUsuario, "Nombre", "IDUsuario");
                }
                metodosSop = new ClsMetodosSoporte();
                if (!metodosSop.SELECT_TipoServicio())
                {
                    Ligar(cbTipoServicio, metodosSop.dtTipoServicio, "Nombre", "ID");
                }
                metodosSop = new ClsMetodosSoporte();
                if (!metodosSop.SELECT_Sistema())
                {
                    Ligar(cbSistema, metodosSop.dtSistema, "Nombre", "ID");
                }
            }
            catch (Exception)
            {
                // Sin conexión los combos quedan vacíos; Agendar pide el asesor.
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the combo binds with the
        /// right columns. A null table, or one missing either column, leaves the combo untouched.
        /// </summary>
        private static void Ligar(ComboBox combo, DataTable dt, string texto, string valor)
        {
            if (dt != null && dt.Columns.Contains(texto) && dt.Columns.Contains(valor))
            {
                combo.DisplayMember = texto;
                combo.ValueMember = valor;
                combo.DataSource = dt;
            }
        }

        /// <summary>
        /// Returns the selected value as an int, or predeterminado when the value is null or not
        /// numeric. For example, a SelectedValue of "7" gives 7, and "abc" gives the default.
        /// </summary>
        private static int Entero(ComboBox combo, int predeterminado)
        {
            int valor;
            return combo.SelectedValue != null && int.TryParse(combo.SelectedValue.ToString(), out valor) ? valor : predeterminado;
        }

        private void btnAgendar_Click(object sender, EventArgs e)
        {
            int IDCliente, IDArea;
            // An empty, non-numeric, zero or negative client id stops the handler before any other
            // check.
            if (!int.TryParse(IDClienteAS, out IDCliente) || IDCliente <= 0)
            {
                Mensaje("Seleccione primero un cliente.");
                return;
            }
            if (cbAsesor.SelectedValue == null)
            {
                Mensaje("Seleccione el asesor que atenderá la cita.");
                return;
            }
            if (cbEstatus.SelectedValue == null || cbClasificacion.SelectedValue == null)
            {
                Mensaje("Seleccione el estatus y la clasificación de la cita.");
                return;
            }
            // Only the time of day is compared, so the pickers' dates don't matter. Equal times
            // such as 10:00 and 10:00 are also rejected.
            if (dtpHoraFinal.Value.TimeOfDay <= dtpHoraInicio.Value.TimeOfDay)
            {
                Mensaje("La hora final debe ser mayor a la hora inicial.");
                return;
            }
            if (txtComentario.Text.Trim().Length == 0)
            {
                Mensaje("Capture el motivo de la cita.");
                return;
            }
            // A missing or non-numeric area leaves IDArea at 0, and that 0 is sent as is.
            int.TryParse(IDAreaAS, out IDArea);

            // "Cliente": Agendar revisa que el asesor elegido no tenga otra cita a esa hora.
            List<MError> resultado = funciones.Agendar(
                -1,
                -1,
                -1,
                IDCliente,
                dtpFecha.Value.ToString("yyyy-MM-dd"),
                dtpHoraInicio.Value.ToString("HH:mm"),
                dtpHoraFinal.Value.ToString("HH:mm"),
                txtComentario.Text.Trim(),
                cbEstatus.SelectedValue.ToString(),
                cbClasificacion.SelectedValue.ToString(),
                IDArea,
                0,
                Entero(cbTipoServicio, 0),
                Entero(cbSistema, 0),
                Entero(cbAsesor, -1),
                "Cliente",
                "",
                cbPrioridad.Text);

            // Success needs a non-empty list whose first entry has isError false. An empty list
            // shows the generic text and keeps the form open.
            if (resultado.Count > 0 && !resultado[0].isError)
            {
                // Set before Close so the flag is already 1 when the dialog ends.
                citaCreada = 1;
                Mensaje(resultado[0].sMensaje);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                Mensaje(resultado.Count > 0 ? resultado[0].sMensaje : "Error al agendar");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without touching citaCreada.
            this.Close();
        }

        private void Mensaje(string texto)
        {
            // A modal message that blocks until dismissed and is disposed afterwards; every
            // validation message goes through here.
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "CITA DE SOPORTE";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
