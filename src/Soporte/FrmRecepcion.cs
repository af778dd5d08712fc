/*
 * Hosts an embedded calendar form inside plCalendario and, beside it, shows the support agents
 * with an active or inactive image, a grid of working-hour slots and a grid of appointments. Load
 * embeds the calendar, fills the slot rows once, lists the agents and starts a 15-minute timer
 * (Interval 900000 ms). When the calendar raises DataSent1, or when an agent row is clicked, a
 * table of client, start and end times goes through CargarInformacion, which writes client names
 * into every slot their appointment covers. The agent list is rebuilt on each timer tick through a
 * BackgroundWorker and on each Update notification from a SqlTableDependency, so Cargar_Asesores
 * reaches the grid through Invoke.
 */
using MetroFramework;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Modelos;
using SISTEMA_DE_VENTAS.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TableDependency.SqlClient;
using Models;

namespace SISTEMA_DE_VENTAS.Soporte
{
    public partial class FrmRecepcion : Form
    {
        /// <summary>
        /// Passed to Convert.ToInt32 in Cargar_Asesores; text that is not an integer throws there,
        /// the exception is swallowed and the agent grid stays empty.
        /// </summary>
        private string IDUsuario = "";
        private int IDClienteCalendario = -1;
        private string codigoCliente = "";
        private string razonSocial = "";
        private int IDAreaR = -1;
        /// <summary>
        /// Null until MostrarCalendario runs during Load; it then targets DelegadoCalendario of the
        /// embedded calendar, so DelegadoRecepcion must not be called before Load.
        /// </summary>
        public FrmCalendarioAgenda.DelegateMethodCalendario delegadoCalendarioR;
        /// <summary>
        /// Static, so the flag is shared by every instance of this form; AddFormCalendar sets it to
        /// true.
        /// </summary>
        public static bool intimewindowIsOpen;
        public bool cambioTamaño = false;
        /// <summary>
        /// Replaced by a new instance in most methods that query data, so no state from an earlier
        /// query is read.
        /// </summary>
        ClsMetodosSoporte metodosSop;
        private DataTable dtAsesores = new DataTable();
        /// <summary>
        /// Holds the last table handed to CargarInformacion.
        /// </summary>
        private DataTable dtCitasHorario = new DataTable();
        private clsFuncionesCalendario funciones;
        private int minutosCalendario = 0;
        private DataTable dtHorarioTrabajo = new DataTable();
        /// <summary>
        /// Stays null when CreateSqlTableDependency fails; StartSqlTableDependency and FormClosing
        /// check for that.
        /// </summary>
        private SqlTableDependency<AYACalendarioAgenda> TableDependency1;

        public delegate void DelegateMethodRecepcion(bool banderaDelegado, int IDClienteCDel, string codigoCDel, string razonSDel);

        /// <summary>
        /// Control.Invoke runs the body on the UI thread and blocks the caller until it ends. The
        /// flag decides whether the calendar receives the panel height or 0.
        /// </summary>
        public void DelegadoRecepcion(bool banderaDel, int IDClienteCDel, string codigoCDel, string razonSDel)
        {
            this.Invoke(new Action(() =>
            {
                IDClienteCalendario = IDClienteCDel;
                codigoCliente = codigoCDel;
                razonSocial = razonSDel;

                if (banderaDel)
                {
                    delegadoCalendarioR(IDClienteCalendario, codigoCliente, razonSocial, plCalendario.Height);
                }
                else
                {
                    delegadoCalendarioR(IDClienteCalendario, codigoCliente, razonSocial, 0);
                }
            }));
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist; no data is loaded until Load.
        /// </summary>
        public FrmRecepcion(string IDUsuarioB, int IDClienteCalendarioB, string codigoClienteB, string razonSocialB, int IDAreaMPB,int minutos)
        {
            InitializeComponent();
            IDUsuario = IDUsuarioB;
            IDClienteCalendario = IDClienteCalendarioB;
            codigoCliente = codigoClienteB;
            razonSocial = razonSocialB;
            IDAreaR = IDAreaMPB;
            minutosCalendario = minutos;
        }
        /// <summary>
        /// Order matters: the calendar is embedded first, then the slot rows are built, then
        /// agents. An exception in any step skips the later ones, timer start included, but the
        /// dependency below is still created and started because it sits outside the try.
        /// </summary>
        private void FrmRecepcion_Load(object sender, EventArgs e)
        {
            try
            {

                // With Selectable off the tile never takes focus when clicked.
                ChangeControlStyles(btnMostrar, ControlStyles.Selectable, false);
                MostrarCalendario();
                CargarHorarios();
                Cargar_Asesores();
                timer.Start();
            }
            catch(Exception me)
            {
                Console.WriteLine("-->Error metodo load de la recepcion a soporte--->"+me.Message);
            }
            CreateSqlTableDependency();
            StartSqlTableDependency();
        }

        /// <summary>
        /// The handler is attached before Start so no notification arrives unhandled. Any failure
        /// is swallowed and leaves TableDependency1 null.
        /// </summary>
        private void CreateSqlTableDependency()
        {
            //Here we create our Dependency.
            try
            {
                metodosSop = new ClsMetodosSoporte();
                string conn = metodosSop.SELECT_Conexion();
                TableDependency1 = new SqlTableDependency<AYACalendarioAgenda>(conn);
                TableDependency1.OnChanged += TableDependency_OnChanged;
               
            }
            catch (Exception)
            {

            }
        }

        private void StartSqlTableDependency()
        {
            //We start the dependency.
            try
            {
                if (TableDependency1 != null)
                {
                    // The two values are passed to the library's Start as its timeout and watchdog
                    // timeout.
                    TableDependency1.Start(120, 180);
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Processes the change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RecordChangedEventArgs{AYACalendarioAgenda}"/> instance containing the event data.</param>
        private void TableDependency_OnChanged(object sender, TableDependency.SqlClient.Base.EventArgs.RecordChangedEventArgs<AYACalendarioAgenda> e)
        {
            // Only an Update refreshes the agent list; inserts and deletes are just written to the
            // console.
            switch (e.ChangeType)
            {
                case TableDependency.SqlClient.Base.Enums.ChangeType.None:
                    break;

                case TableDependency.SqlClient.Base.Enums.ChangeType.Insert:
                    Console.WriteLine(e.Entity.IDUsuario.ToString() + "-->ENVIARON REGISTRO...");
                    break;
                case TableDependency.SqlClient.Base.Enums.ChangeType.Delete:
                    Console.WriteLine(e.Entity.IDUsuario.ToString() + "-->ELIMINARON REGISTRO...");
                    break;
                case TableDependency.SqlClient.Base.Enums.ChangeType.Update:
                    Console.WriteLine(e.Entity.IDUsuario.ToString() + "-->ACTUALIZARON REGISTRO...");
                    // Cargar_Asesores marshals its grid edits through Invoke, so it can run from
                    // this event.
                    Cargar_Asesores();
                    break;
            }
        }

        private void metodo()
        {
            this.Refresh();
        }

        /// <summary>
        /// SetStyle is protected on Control, so it is found by reflection with the NonPublic and
        /// Instance flags; when it is not found, nothing changes.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            MethodInfo method = ctrl.GetType().GetMethod("SetStyle",
                BindingFlags.Instance | BindingFlags.NonPublic);

            if (method != null)
                method.Invoke(ctrl, new object[] { flag, value });
        }
        /// <summary>
        /// Appends rows without clearing, so it is meant to run once, from Load. Cells 0, 1 and 2
        /// take the first three columns of each working-hour row; cell 1 must hold a time that
        /// CargarInformacion can convert.
        /// </summary>
        private void CargarHorarios()
        {
            metodosSop = new ClsMetodosSoporte();
            try
            {
                // The query counts as successful when SELECT_HorarioTrabajo returns false; only
                // then is its dtHorarioTrabajo read.
                if (!metodosSop.SELECT_HorarioTrabajo())
                {
                    dtHorarioTrabajo = metodosSop.dtHorarioTrabajo;
                    if (dtHorarioTrabajo != null && dtHorarioTrabajo.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtHorarioTrabajo.Rows.Count; i++)
                        {
                            DataGridViewRow fila = new DataGridViewRow();
                            fila.CreateCells(dgvHorario);
                            fila.Cells[0].Value = dtHorarioTrabajo.Rows[i][0];
                            fila.Cells[1].Value = dtHorarioTrabajo.Rows[i][1];
                            fila.Cells[2].Value = dtHorarioTrabajo.Rows[i][2];
                            // Rows with index 0, 4, 8 and so on up to 40 get a grey background.
                            if (i == 0 || i == 4 || i == 8 || i == 12 || i == 16 || i == 20 || i == 24 || i == 28 || i == 32 || i == 36 || i == 40)
                            {
                                fila.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(201, 201, 201);
                                fila.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(201, 201, 201);
                            }
                            fila.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgvHorario.Rows.Add(fila);
                        }
                    }
                }
            
            }
            catch (Exception)
            {

            }
           
        }
        /// <summary>
        /// Called from the UI thread (Load), from the worker thread (DoWork) and from the
        /// dependency event, so every grid change goes through dgvAgentes.Invoke.
        /// </summary>
        private void Cargar_Asesores()
        {
            try
            {
                Image imagen1 = Resources.activo;//Asesor Activo
                Image imagen2 = Resources.inactivo;//Asesor Inactivo
                dtAsesores = new DataTable();

                metodosSop = new ClsMetodosSoporte();
                if (this.dgvAgentes != null)
                {
                    if (this.dgvAgentes.Rows.Count > 0)
                    {
                        // Old rows are cleared before the query; if the query fails or returns
                        // nothing, the grid is left empty.
                        this.dgvAgentes.Invoke((MethodInvoker)(() => { this.dgvAgentes.Rows.Clear(); }));
                    }
                }


                // As with the working hours, a false return marks success and dtAsesor is then
                // read.
                if (!metodosSop.SELECT_AsesorSoporte(IDAreaR, Convert.ToInt32(IDUsuario)))
                {
                    dtAsesores = metodosSop.dtAsesor;
                    if (dtAsesores != null && dtAsesores.Rows.Count > 0)
                    {


                        foreach (DataRow renglon in dtAsesores.Rows)
                        {
                            // Column 3 (EstatusConexion) equal to "ACTIVO" marks an active agent.
                            // Any other value, including empty, shows the inactive image.
                            if (renglon[3].ToString().Equals("ACTIVO"))
                            {
                                // Columns 0 to 3 fill col1 to col4 and the image fills col5; the
                                // designer shows only col3 and col5. Invoke is synchronous, so
                                // renglon is still the current row when the lambda runs.
                                this.dgvAgentes.Invoke((MethodInvoker)(() => { dgvAgentes.Rows.Add(renglon[0].ToString(), renglon[1].ToString(), renglon[2].ToString(), renglon[3].ToString(), imagen1); }));
                            }
                            else
                            {
                                this.dgvAgentes.Invoke((MethodInvoker)(() => { dgvAgentes.Rows.Add(renglon[0].ToString(), renglon[1].ToString(), renglon[2].ToString(), renglon[3].ToString(), imagen2); }));
                            }

                        }
                    }

                }
            }
            catch(Exception)
            {
            }

        }
        #region CALENDARIO
        /// <summary>
        /// The calendar is built with the panel height and this form's client and area values.
        /// DataSent1 and DataSent2 are attached before AddFormCalendar shows the form, and the area
        /// filter is forced on while its check boxes are hidden.
        /// </summary>
        private void MostrarCalendario()
        {
            FrmCalendarioAgenda formulario = null;

            formulario = new FrmCalendarioAgenda(IDUsuario, IDClienteCalendario, codigoCliente, razonSocial, IDAreaR, plCalendario.Height,false,minutosCalendario,false);
            formulario.DataSent1 += Contactos_DataSent1;
            formulario.DataSent2 += Actualizar_DataSent2;
            formulario.chkbArea.CheckState = CheckState.Checked;
            formulario.area = true;
            formulario.chkbSurtido.Visible = false;
            formulario.chkbArea.Visible = false;
            // DelegadoRecepcion forwards through this delegate to this calendar instance.
            delegadoCalendarioR = new SISTEMA_DE_VENTAS.Calendario.FrmCalendarioAgenda.DelegateMethodCalendario(formulario.DelegadoCalendario);
            formulario.mostrar = false;
            formulario.tipoCita = true;//BANDERA PARA SABER QUE EL FORMULARIO SE ESTA ESCONDIENDO EN LA RECEPCION DE SERVICIOS
            formulario.utilizarSurtido = false;
            AddFormCalendar(formulario);
        }

        /// <summary>
        /// Raised by the calendar with the slot table, the appointment table and the chosen date
        /// text. A null dtCitasInfo leaves dgvCitas bound to its previous data.
        /// </summary>
        private void Contactos_DataSent1(DataTable dtHorario, DataTable dtCitasInfo,string fecha)
        {
            lblCitasAgendadas.Text = "N° CITAS AGENDADAS GENERAL: ";
            dtCitasHorario = dtHorario;
            lblFechaSeleccionada.Text = fecha;
            CargarInformacion(dtCitasHorario);
            if (dtCitasInfo != null)
            {
                dgvCitas.DataSource = dtCitasInfo;
            }
        }

        private void Actualizar_DataSent2(bool actualizar)
        {
        }
        /// <summary>
        /// The child form is shown as a control filling plCalendario and kept in its Tag.
        /// </summary>
        public void AddFormCalendar(object FormChild)
        {
            Form fch;

            for (int a = 0; a < plCalendario.Controls.Count; a++)
            {
                plCalendario.Controls.RemoveAt(a);
            }
            fch = FormChild as Form;
            // A Form can be added to another control's Controls only when TopLevel is false;
            // otherwise Controls.Add throws.
            fch.TopLevel = false;
            fch.FormBorderStyle = FormBorderStyle.None;
            fch.Dock = DockStyle.Fill;
            this.plCalendario.Controls.Add(fch);
            this.plCalendario.Tag = fch;
            intimewindowIsOpen = true;
            fch.Show();

        }
        #endregion

        /// <summary>
        /// Clicks on the header row give RowIndex -1 and are ignored.
        /// </summary>
        private void dgvAgentes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            List<MMovimientos> movimientosF = new List<MMovimientos>();
            List<MMovimientos> movimientos = new List<MMovimientos>();
            // The listed agents are those of this user (SELECT_AsesorSoporte filters by IDUsuario),
            // whose bookings carry that user id; column 2 holds the count shown in the label.
            funciones = new clsFuncionesCalendario(IDUsuario);
            lblCitasAgendadas.Text = "N° CITAS AGENDADAS: "+ dgvAgentes.Rows[e.RowIndex].Cells[2].Value.ToString();
            // Both queries use today's date as yyyy-MM-dd: AgendaDiaB fills the slot table,
            // AgendaDia fills the appointment grid. Only the first MMovimientos of each list is
            // used.
            funciones.AgendaDiaB(ref movimientos, DateTime.Now.ToString("yyyy-MM-dd"), false, 0);
            funciones.AgendaDia(ref movimientosF, DateTime.Now.ToString("yyyy-MM-dd"), false, 0, false, false);
            // The long date is written with the es-MX culture and shown in upper case.
            string fecha = (DateTime.Now).ToString("dddd, dd MMMM yyyy", CultureInfo.CreateSpecificCulture("es-MX"));

            lblFechaSeleccionada.Text = string.Format("Citas Agendadas para el: {0} \n {1} de {2}", DateTime.Now.ToString("dd"), fecha.ToUpper(), DateTime.Now.Year);
            if (movimientos.Count > 0)
            {
                dtCitasHorario = movimientos[0].Movimientos;
                CargarInformacion(dtCitasHorario);
            }

            if (movimientosF.Count > 0)
            {
                dgvCitas.DataSource = movimientosF[0].Movimientos;
            }
        }

        private void dgvHorario_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
           
        }
        /// <summary>
        /// dtTablaInfo rows carry the client in column 0, the start in column 1 and the end in
        /// column 2. For example, with slots 09:00, 09:30, 10:00 and 10:30, an appointment from
        /// 09:00 to 10:00 writes its client into the first three.
        /// </summary>
        private void CargarInformacion(DataTable dtTablaInfo)
        {
            try
            {
                foreach (DataGridViewRow fila2 in dgvHorario.Rows)
                {

                    // Clearing first keeps names from an earlier date off the slots; a null table
                    // leaves every slot empty.
                    fila2.Cells[2].Value = "";
                }
                if (dtTablaInfo != null)
                {
                    // A value that fails date conversion ends the whole fill inside the try, so
                    // slots marked up to that point stay and the rest stay empty.
                    foreach (DataRow dr in dtTablaInfo.Rows)
                    {
                        foreach (DataGridViewRow fila in this.dgvHorario.Rows)
                        {

                            // Both ends are inclusive. A slot whose time equals an appointment's
                            // end time (dr[2]) is still marked as covered by that appointment.
                            if (Convert.ToDateTime(fila.Cells[1].Value) >= Convert.ToDateTime(dr[1]) && Convert.ToDateTime(fila.Cells[1].Value) <= Convert.ToDateTime(dr[2]))
                            {


                                if (fila.Cells[2].Value.ToString().Trim().Length == 0)
                                {
                                    fila.Cells[2].Value = dr[0];
                                }
                                else
                                {
                                    // This keeps one client (AgendaDiaB's column 0) from being listed
                                    // twice in a slot when several of their appointments overlap it.
                                    // Further clients are appended, e.g. "A / B".
                                    if (!fila.Cells[2].Value.ToString().Contains(dr[0].ToString()))
                                    {
                                        fila.Cells[2].Value = fila.Cells[2].Value?.ToString() + " / " + dr[0]?.ToString();
                                    }
                                    
                                }
                                
                            }


                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #region TimerActualizarAsesores
        /// <summary>
        /// Starts the worker every 15 minutes so the agent query runs off the UI thread.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            m_oWorkerA.RunWorkerAsync();
        }
        // ESTE METODO SE EJECUTA CUANDO LLAMAMOS A RUNWORKER
        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {
            // REPORTA A PROGRESS CHANGED 1
            m_oWorkerA.ReportProgress(1);
            // Runs on the worker thread; the grid is reached only through the Invoke calls inside
            // Cargar_Asesores.
            Cargar_Asesores();
            // AVISA QUE LA OPERACION YA FUE COMPLETADA
            m_oWorkerA.ReportProgress(100);
        }
        #endregion
        // ESTE METODO SE EJECUTA CADA VEZ QUE LLAMAMOS A REPORT PROGRESS
        // REPORTA PROGRESO DE ACUERDO AL PARAMETRO QUE PASAMIS
        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // SI EL PORGRESS CHANGED ES EL 1
            if (e.ProgressPercentage == 1)
            {

            }
            // SI EL PROGRESS CHANGED ES 100
            else if (e.ProgressPercentage == 100)
            {
            }

        }
        // CUANDO TERMINA LA OPERACION 
        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // SI SE CANCELA LA OPERACION
            if (e.Cancelled)
            {

            }
            // SI NO SE EJECUTA CORRECTAMENTE LA OPERACION
            else if (e.Error != null)
            {

            }

        }

        /// <summary>
        /// Both grids are docked to fill mplHorario, so hiding one reveals the other.
        /// </summary>
        private void btnMostrar_Click(object sender, EventArgs e)
        {
            if (dgvHorario.Visible)
            {
                dgvHorario.Visible = false;
                dgvCitas.Visible = true;
            }
            else
            {
                dgvHorario.Visible = true;
                dgvCitas.Visible = false;
            }
        }

        /// <summary>
        /// Every named column must exist in dgvCitas. The day's agenda (AgendaDia) has no contact
        /// data, service type or system names nor extra text, so those cells may be empty.
        /// </summary>
        private void dgvCitas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Bound columns hold DBNull at worst, whose ToString is empty. Unbound ones such as
            // cTipoServicio or ctel1 hold null, so they go through Convert.ToString, which gives
            // empty text. The detail form opens as a modal dialog.
            if (e.RowIndex < 0) return;
            FrmConsultarServicio frm = new FrmConsultarServicio();
            frm.txtRazonSocial.Text = dgvCitas.Rows[e.RowIndex].Cells["cCliente"].Value.ToString();
            frm.txtTipoServicio.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["cTipoServicio"].Value);
            frm.txtSistema.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["cSistema"].Value);
            frm.txtUsuario.Text = dgvCitas.Rows[e.RowIndex].Cells["cUsuario"].Value.ToString();
            frm.dtFecha.Value = Convert.ToDateTime(dgvCitas.Rows[e.RowIndex].Cells["cPrimeraFecha"].Value);
            frm.txtHora.Text = dgvCitas.Rows[e.RowIndex].Cells["cHora"].Value.ToString();
            frm.txtPrioridad.Text = dgvCitas.Rows[e.RowIndex].Cells["cPrioridad"].Value.ToString();
            frm.rtxComentario.Text = dgvCitas.Rows[e.RowIndex].Cells["cComentario"].Value.ToString();
            frm.evidencia = dgvCitas.Rows[e.RowIndex].Cells["cEvidencia"].Value.ToString();
            frm.txtContacto.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["cncontacto"].Value);
            frm.txtTel1.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["ctel1"].Value);
            frm.txtTel2.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["ctel2"].Value);
            frm.txtTel3.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["ctel3"].Value);
            frm.txtTel4.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["ctel4"].Value);
            frm.txtCorreo.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["ccorreo"].Value);
            frm.txtTextoExtra.Text = Convert.ToString(dgvCitas.Rows[e.RowIndex].Cells["cTextoExtra"].Value);
            frm.ShowDialog();

        }
        #region EVENTOS AUXILIARES
        /// <summary>
        /// Stopping the dependency on close ends its notifications; any error while stopping is
        /// swallowed so closing goes on.
        /// </summary>
        private void FrmRecepcion_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (TableDependency1 != null)
                {
                    TableDependency1.Stop();
                }
            }
            catch (Exception)
            {

            }
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
