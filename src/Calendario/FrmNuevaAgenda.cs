/*
 * Collects a follow-up appointment and saves it through clsFuncionesCalendario.Agendar. The
 * constructor stores the caller's client, area, user and document data and chooses whether the
 * appointment is linked to the client or to a document. Load sets the default times and priority
 * and fills the combos, which also creates the funciones object that the Agendar click depends on.
 * The click checks times, catalogs and comment, and in document mode turns serie and folio into a
 * document Id. It closes with DialogResult.OK only when the first returned MError is not an error.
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
    /// Nueva cita de seguimiento para un cliente o para un documento (serie y folio), desde el
    /// calendario, un documento o una cotización de contrato. La guarda clsFuncionesCalendario.Agendar.
    /// </summary>
    public partial class FrmNuevaAgenda : MetroForm
    {
        /// <summary>
        /// These fields keep the constructor arguments for Load and the Agendar click. Null strings
        /// are stored as empty text, and the Id fields start at -1.
        /// </summary>
        private string usuarioNA = "";
        private int IDClienteNA = -1;
        private string codigoClienteNA = "";
        private string razonSocialNA = "";
        private int IDAreaNA = -1;
        private string tipoDocumentoNA = "";
        /// <summary>
        /// This is created in CargarCombos during Load, so the Agendar click assumes Load has
        /// already run.
        /// </summary>
        private clsFuncionesCalendario funciones;
        private ClsMetodosSoporte metodosSop;

        public FrmNuevaAgenda(string fecha, string usuario, int IDCliente, string codigoCliente, string razonSocial, string serie, string folio, int IDArea, string tipoDocumento)
        {
            InitializeComponent();
            usuarioNA = usuario ?? "";
            IDClienteNA = IDCliente;
            codigoClienteNA = codigoCliente ?? "";
            razonSocialNA = razonSocial ?? "";
            IDAreaNA = IDArea;
            tipoDocumentoNA = tipoDocumento ?? "";
            txtSerieDoc.Text = serie ?? "";
            txtFolioDoc.Text = folio ?? "";
            // A null fecha, or one that matches neither format, leaves dtpFecha at its designer
            // value.
            DateTime dia;
            // El calendario manda yyyy/MM/dd; documentos y cotizaciones, yyyy-MM-dd.
            if (DateTime.TryParseExact(fecha, new[] { "yyyy/MM/dd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dia))
            {
                dtpFecha.Value = dia;
            }
            // Con serie o folio la cita queda ligada al documento; si no, al cliente.
            mrbDoc.Checked = txtSerieDoc.Text.Length > 0 || txtFolioDoc.Text.Length > 0;
            // This mirrors the document option, so exactly one of the two options is on.
            mrbCliente.Checked = !mrbDoc.Checked;
        }

        private void FrmNuevaAgenda_Load(object sender, EventArgs e)
        {
            lblClienteDato.Text = (codigoClienteNA + " " + razonSocialNA).Trim();
            // The default slot is 09:00 to 10:00. When saving, only the time part of these two
            // pickers is read.
            dtpHoraInicio.Value = DateTime.Today.AddHours(9);
            dtpHoraFinal.Value = DateTime.Today.AddHours(10);
            // Index 1 picks the second priority item. Agendar receives the item's text, not its
            // index.
            cbPrioridad.SelectedIndex = 1;
            CargarCombos();
        }

        private void CargarCombos()
        {
            // The user string is handed to clsFuncionesCalendario here. Each catalog comes back as
            // a list whose first element carries the DataTable.
            funciones = new clsFuncionesCalendario(usuarioNA);
            List<MMovimientos> lista = new List<MMovimientos>();
            funciones.EstatusCitas(ref lista);
            Ligar(cbEstatus, lista, "Nombre", "IDEstatus");

            lista = new List<MMovimientos>();
            funciones.ClasificacionCitas(ref lista);
            Ligar(cbClasificacion, lista, "Nombre", "IDClasificacion");

            lista = new List<MMovimientos>();
            funciones.Usuarios(ref lista);
            Ligar(cbResponsable, lista, "uid", "idusuario");
            // This preselects the current user by matching usuarioNA against the idusuario values.
            // Entero later reads the selection as an int, or -1.
            cbResponsable.SelectedValue = usuarioNA;

            try
            {
                metodosSop = new ClsMetodosSoporte();
                // The combo is bound only when SELECT_TipoServicio returns false. A fresh
                // ClsMetodosSoporte is built for each query.
                if (!metodosSop.SELECT_TipoServicio())
                {
                    LigarTabla(cbTipoServicio, metodosSop.dtTipoServicio, "Nombre", "ID");
                }
                metodosSop = new ClsMetodosSoporte();
                if (!metodosSop.SELECT_Sistema())
                {
                    LigarTabla(cbSistema, metodosSop.dtSistema, "Nombre", "ID");
                }
            }
            catch (Exception)
            {
                // Sin conexión los combos de servicio quedan vacíos y la cita lleva 0.
            }
        }

        private static void Ligar(ComboBox combo, List<MMovimientos> lista, string texto, string valor)
        {
            // Only the first element's table is bound. An empty list leaves the combo with no
            // source.
            if (lista.Count > 0)
            {
                LigarTabla(combo, lista[0].Movimientos, texto, valor);
            }
        }

        private static void LigarTabla(ComboBox combo, DataTable dt, string texto, string valor)
        {
            // A null table or a missing column leaves the combo unbound. For estatus or
            // clasificación, this stops the Agendar click at the selection check.
            if (dt != null && dt.Columns.Contains(texto) && dt.Columns.Contains(valor))
            {
                combo.DisplayMember = texto;
                combo.ValueMember = valor;
                combo.DataSource = dt;
            }
        }

        private static int Entero(ComboBox combo, int predeterminado)
        {
            int valor;
            // Falls back to predeterminado when nothing is selected or the value is not an
            // integer. For example, a SelectedValue of "7" gives 7, while "abc" gives
            // predeterminado.
            return combo.SelectedValue != null && int.TryParse(combo.SelectedValue.ToString(), out valor) ? valor : predeterminado;
        }

        private void mrbDoc_CheckedChanged(object sender, EventArgs e)
        {
            // Serie and folio can be edited only in document mode.
            txtSerieDoc.ReadOnly = !mrbDoc.Checked;
            txtFolioDoc.ReadOnly = !mrbDoc.Checked;
        }

        private void btnAgendar_Click(object sender, EventArgs e)
        {
            // Only the times of day are compared. An end at or before the start is rejected, for
            // example 10:00 to 09:30, so a slot cannot cross midnight.
            if (dtpHoraFinal.Value.TimeOfDay <= dtpHoraInicio.Value.TimeOfDay)
            {
                Mensaje("La hora final debe ser mayor a la hora inicial.");
                return;
            }
            if (cbEstatus.SelectedValue == null || cbClasificacion.SelectedValue == null)
            {
                Mensaje("Seleccione el estatus y la clasificación de la cita.");
                return;
            }
            if (txtComentario.Text.Trim().Length == 0)
            {
                Mensaje("Capture el comentario de la cita.");
                return;
            }
            // -1 means the appointment is not tied to a document.
            int IDDocumento = -1;
            if (mrbDoc.Checked)
            {
                if (txtSerieDoc.Text.Trim().Length == 0 || txtFolioDoc.Text.Trim().Length == 0)
                {
                    Mensaje("Capture la serie y el folio del documento.");
                    return;
                }
                List<MMovimientos> documento = new List<MMovimientos>();
                // Looks up the trimmed serie and folio under the caller's tipoDocumento. The Id of
                // the first row found becomes the document link.
                funciones.BuscarDocumento(ref documento, txtSerieDoc.Text.Trim(), txtFolioDoc.Text.Trim(), 1, tipoDocumentoNA);
                if (documento.Count == 0 || documento[0].Movimientos.Rows.Count == 0)
                {
                    Mensaje("No se encontró el documento " + txtSerieDoc.Text.Trim() + " " + txtFolioDoc.Text.Trim() + ".");
                    return;
                }
                IDDocumento = Convert.ToInt32(documento[0].Movimientos.Rows[0]["Id"]);
            }

            // The date is sent as yyyy-MM-dd and the times as 24-hour HH:mm. A client Id of zero
            // or less goes as -1. Unbound service and system combos send 0, and an unbound
            // responsible sends -1.
            List<MError> resultado = funciones.Agendar(
                IDDocumento,
                -1,
                -1,
                IDClienteNA > 0 ? IDClienteNA : -1,
                dtpFecha.Value.ToString("yyyy-MM-dd"),
                dtpHoraInicio.Value.ToString("HH:mm"),
                dtpHoraFinal.Value.ToString("HH:mm"),
                txtComentario.Text.Trim(),
                cbEstatus.SelectedValue.ToString(),
                cbClasificacion.SelectedValue.ToString(),
                IDAreaNA,
                0,
                Entero(cbTipoServicio, 0),
                Entero(cbSistema, 0),
                Entero(cbResponsable, -1),
                "Usuario",
                "",
                cbPrioridad.Text);

            // Success needs a non-empty result whose first entry is not an error. An empty list
            // shows a generic message and keeps the form open.
            if (resultado.Count > 0 && !resultado[0].isError)
            {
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
            this.Close();
        }

        private void Mensaje(string texto)
        {
            // Each message opens a modal FrmMensaje titled NUEVA CITA and disposes it once it is
            // closed.
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "NUEVA CITA";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
