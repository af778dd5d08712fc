/*
 * Reschedules an appointment picked in the calendar. The constructor stores the row's Ids and
 * shows the client and contact data read-only. The button sends the new date, time and comment,
 * together with those stored values, to clsFuncionesCalendario.Reagendar. The form closes with
 * DialogResult.OK only when Reagendar returns true; otherwise it stays open.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using System;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Reagenda la cita elegida en el calendario: nueva fecha, hora y comentario. Los demás datos
    /// de la cita llegan del renglón del calendario y pasan sin cambio a Reagendar.
    /// </summary>
    public partial class FrmReAgenda : MetroForm
    {
        /// <summary>
        /// The appointment Id is kept as text. It stays empty when the caller passes a null
        /// StringBuilder, and the click then refuses to go on.
        /// </summary>
        private string IDCalendarioRA = "";
        private string primeraFechaRA = "";
        private int agendadasRA;
        private int IDDocumentoRA;
        private int IDContratoRA;
        private int IDOrdenServicioRA;
        private int IDClienteRA;
        private int IDClasificacionRA;
        private int IDEstatusRA;
        private int IDAreaRA;
        private int IDContactoRA;
        private clsFuncionesCalendario funciones;

        public FrmReAgenda(StringBuilder IDCalendario, string primeraFecha, int agendadas, int IDDocumento, int IDContrato, int IDOrdenServicio, int IDCliente, string IDUsuario, string concepto, int IDClasificacion, int IDEstatus, string nombreCliente, int IDArea, int IDContacto, string nombreContacto, string tel1, string tel2, string tel3, string tel4, string correo, string textoExtra)
        {
            InitializeComponent();
            IDCalendarioRA = IDCalendario != null ? IDCalendario.ToString() : "";
            primeraFechaRA = primeraFecha ?? "";
            agendadasRA = agendadas;
            IDDocumentoRA = IDDocumento;
            IDContratoRA = IDContrato;
            IDOrdenServicioRA = IDOrdenServicio;
            IDClienteRA = IDCliente;
            IDClasificacionRA = IDClasificacion;
            IDEstatusRA = IDEstatus;
            IDAreaRA = IDArea;
            IDContactoRA = IDContacto;
            // The caller's IDUsuario is given to clsFuncionesCalendario here, and this instance is
            // reused by the click.
            funciones = new clsFuncionesCalendario(IDUsuario);

            txtCliente.Text = nombreCliente;
            txtContacto.Text = nombreContacto;
            // Empty phones leave separators behind, and Trim removes them only at the ends. For
            // example, "1", "", "3", "" gives "1 /  / 3".
            txtTelefonos.Text = string.Join(" / ", new[] { tel1, tel2, tel3, tel4 }).Trim(' ', '/');
            txtCorreo.Text = correo;
            txtConcepto.Text = concepto;
            txtTextoExtra.Text = textoExtra;
            dtpFecha.Value = DateTime.Today;
            // Proposes the next whole hour, for example 15:00 at 14:20. At 23:xx the value rolls
            // to the next midnight, which formats as 00:00.
            dtpHora.Value = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
        }

        private void btnReagendar_Click(object sender, EventArgs e)
        {
            // Without an appointment Id there is nothing to reschedule, so the click stops here.
            if (IDCalendarioRA.Trim().Length == 0)
            {
                Mensaje("Seleccione la cita que desea reagendar.");
                return;
            }
            if (txtComentario.Text.Trim().Length == 0)
            {
                Mensaje("Capture el comentario de la reagenda.");
                return;
            }
            // The date is sent as yyyy-MM-dd and the time as HH:mm. Every other argument is a
            // value the constructor stored, passed on unchanged.
            if (funciones.Reagendar(IDCalendarioRA, agendadasRA, txtComentario.Text.Trim(), dtpFecha.Value.ToString("yyyy-MM-dd"), dtpHora.Value.ToString("HH:mm"), primeraFechaRA, IDDocumentoRA, IDContratoRA, IDOrdenServicioRA, IDClienteRA, IDClasificacionRA, IDEstatusRA, IDAreaRA, IDContactoRA))
            {
                Mensaje("La cita se reagendó correctamente.");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                Mensaje("No fue posible reagendar la cita.");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Mensaje(string texto)
        {
            // Each message opens a modal FrmMensaje titled REAGENDAR CITA and disposes it once it
            // is closed.
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "REAGENDAR CITA";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
