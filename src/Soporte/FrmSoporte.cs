/*
 * Shows a support adviser's appointments for the date in dtpFecha, in two grids: the day's
 * appointments and those still without evidence. On load, the service-type and system catalogs are
 * read first, because NombrarCatalogos uses them to add readable names to each agenda row. Load,
 * refresh and closing an appointment all collect failures in one StringBuilder, which
 * MostrarErrores then shows in a single message. Double-clicking an appointment that has no
 * evidence opens FrmPrecioServicio for it, and the agenda is reloaded after that dialog closes.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Soporte
{
    /// <summary>
    /// Agenda del asesor de soporte, hospedada en el panel del menú principal: las citas del día
    /// (AgendaDiaC) y las que siguen sin evidencia (AgendaDiaD). Un doble clic sobre una cita
    /// abierta la cierra con FrmPrecioServicio.
    /// </summary>
    public partial class FrmSoporte : MetroForm
    {
        /// <summary>
        /// Passed to clsFuncionesCalendario on every agenda load.
        /// </summary>
        private string IDUsuarioS = "";
        /// <summary>
        /// Area filter sent to both the AgendaDiaC and AgendaDiaD calls.
        /// </summary>
        private int IDAreaS = -1;
        private string nombreAsesorS = "";
        private ClsMetodosSoporte metodosSop;
        private clsFuncionesCalendario funciones;
        /// <summary>
        /// These start as empty tables without ID or Nombre columns, so if a catalog fails to load,
        /// Nombre returns "" for every row.
        /// </summary>
        private DataTable dtTipoServicio = new DataTable();
        private DataTable dtSistema = new DataTable();
        private DataTable dtAgenda = new DataTable();

        public FrmSoporte(string IDUsuario, int IDArea, string nombreAsesor)
        {
            InitializeComponent();
            // Null arguments become "", so the label and the calendar queries never receive null.
            IDUsuarioS = IDUsuario ?? "";
            IDAreaS = IDArea;
            nombreAsesorS = nombreAsesor ?? "";
        }

        private void FrmSoporte_Load(object sender, EventArgs e)
        {
            lblAsesor.Text = nombreAsesorS;
            StringBuilder errores = new StringBuilder();
            // Catalogs must load before the agenda, or the name columns of the first load stay
            // empty.
            CargarCatalogos(errores);
            CargarAgenda(errores);
            MostrarErrores(errores);
        }

        /// <summary>
        /// Tipos de servicio y sistemas (para poner nombre a los ID de cada cita).
        /// </summary>
        private void CargarCatalogos(StringBuilder errores)
        {
            try
            {
                metodosSop = new ClsMetodosSoporte();
                // A false return is taken as success; on true, mensaje holds the reason and it is
                // appended as an error.
                if (!metodosSop.SELECT_TipoServicio())
                {
                    dtTipoServicio = metodosSop.dtTipoServicio;
                }
                else
                {
                    errores.AppendLine("Tipos de servicio: " + metodosSop.mensaje);
                }
            }
            catch (Exception ex)
            {
                errores.AppendLine("Tipos de servicio: " + ex.Message);
            }
            try
            {
                // Each catalog query uses a new instance, so the mensaje read belongs to that
                // query only.
                metodosSop = new ClsMetodosSoporte();
                if (!metodosSop.SELECT_Sistema())
                {
                    dtSistema = metodosSop.dtSistema;
                }
                else
                {
                    errores.AppendLine("Sistemas: " + metodosSop.mensaje);
                }
            }
            catch (Exception ex)
            {
                errores.AppendLine("Sistemas: " + ex.Message);
            }
        }

        private void CargarAgenda(StringBuilder errores)
        {
            // Both agenda queries use the same day string, for example 2 March 2025 becomes
            // "2025-03-02".
            string fecha = dtpFecha.Value.ToString("yyyy-MM-dd");
            funciones = new clsFuncionesCalendario(IDUsuarioS);

            List<MMovimientos> agenda = new List<MMovimientos>();
            // Only the first element's Movimientos table is used; an empty list is reported as a
            // failed query, and the grid is cleared.
            funciones.AgendaDiaC(ref agenda, true, fecha, false, IDAreaS, true, "", false, "");
            if (agenda.Count > 0)
            {
                dtAgenda = agenda[0].Movimientos;
                NombrarCatalogos(dtAgenda);
                dgvAgenda.DataSource = dtAgenda;
                lblCitas.Text = "CITAS DEL DÍA: " + dtAgenda.Rows.Count;
            }
            else
            {
                dgvAgenda.DataSource = null;
                lblCitas.Text = "CITAS DEL DÍA: 0";
                errores.AppendLine("No fue posible consultar la agenda del día.");
            }

            List<MMovimientos> pendientes = new List<MMovimientos>();
            // The current time is passed as HH:mm, for example 14:05, alongside the date.
            funciones.AgendaDiaD(ref pendientes, true, fecha, false, IDAreaS, true, "", DateTime.Now.ToString("HH:mm"));
            if (pendientes.Count > 0)
            {
                dgvPendientes.DataSource = pendientes[0].Movimientos;
            }
            else
            {
                dgvPendientes.DataSource = null;
                errores.AppendLine("No fue posible consultar las citas sin evidencia.");
            }
        }

        /// <summary>
        /// La agenda trae solo los ID de tipo de servicio y sistema; se agregan sus nombres.
        /// </summary>
        private void NombrarCatalogos(DataTable dt)
        {
            // DataColumnCollection.Add throws on a duplicate name, so columns are added only when
            // absent.
            if (!dt.Columns.Contains("tiposervicio"))
            {
                dt.Columns.Add("tiposervicio", typeof(string));
            }
            if (!dt.Columns.Contains("sistema"))
            {
                dt.Columns.Add("sistema", typeof(string));
            }
            foreach (DataRow fila in dt.Rows)
            {
                // When the ID column is missing, the name cell stays DBNull.
                if (dt.Columns.Contains("idtiposervicio"))
                {
                    fila["tiposervicio"] = Nombre(dtTipoServicio, fila["idtiposervicio"]);
                }
                if (dt.Columns.Contains("idsistema"))
                {
                    fila["sistema"] = Nombre(dtSistema, fila["idsistema"]);
                }
            }
        }

        private static string Nombre(DataTable catalogo, object id)
        {
            // A catalog without both ID and Nombre columns yields "" rather than an exception.
            if (catalogo == null || !catalogo.Columns.Contains("ID") || !catalogo.Columns.Contains("Nombre"))
            {
                return "";
            }
            foreach (DataRow fila in catalogo.Rows)
            {
                // Values are compared as strings, so an int 3 matches "3"; the first matching row
                // wins, and a DBNull id becomes "".
                if (fila["ID"].ToString() == Convert.ToString(id))
                {
                    return fila["Nombre"].ToString();
                }
            }
            return "";
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            StringBuilder errores = new StringBuilder();
            CargarAgenda(errores);
            MostrarErrores(errores);
        }

        /// <summary>
        /// Una cita sin evidencia se cierra con FrmPrecioServicio (minutos, precio y extras); la
        /// cita (su id) es el servicio que ese formulario actualiza: la cita de soporte no lleva
        /// orden de servicio.
        /// </summary>
        private void dgvAgenda_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow fila = dgvAgenda.Rows[e.RowIndex];
            // Any non-blank evidence value marks the appointment as already closed.
            if (Convert.ToString(fila.Cells[colEvidencia.Name].Value).Trim().Length > 0)
            {
                Mensaje("El servicio de esta cita ya fue cerrado.");
                return;
            }
            FrmPrecioServicio ventanaPS = new FrmPrecioServicio();
            // The appointment id is the service that the dialog updates.
            ventanaPS.datosServicio[0] = Convert.ToString(fila.Cells[colID.Name].Value);
            ventanaPS.txtCliente.Text = Convert.ToString(fila.Cells[colCliente.Name].Value);
            DateTime fecha;
            TimeSpan hora;
            // The start time is set only if both the date and the hour parse; otherwise the dialog
            // keeps its own default.
            if (DateTime.TryParse(Convert.ToString(fila.Cells[colFecha.Name].Value), out fecha)
                && TimeSpan.TryParse(Convert.ToString(fila.Cells[colHoraInicio.Name].Value), out hora))
            {
                ventanaPS.dtpHoraInicio.Value = fecha.Date + hora;
            }
            ventanaPS.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            ventanaPS.Dispose();

            // The agenda is reloaded however the dialog ended, so a closed appointment shows its
            // new state.
            StringBuilder errores = new StringBuilder();
            CargarAgenda(errores);
            MostrarErrores(errores);
        }

        private void MostrarErrores(StringBuilder errores)
        {
            // An empty builder means every step succeeded, and no message is shown.
            if (errores.Length > 0)
            {
                Mensaje(errores.ToString());
            }
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "SOPORTE";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
