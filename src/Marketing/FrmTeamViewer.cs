using System;
using System.Data;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Properties;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using System.ComponentModel;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public partial class FrmTeamViewer : Form
    {
        ClsMetodosMarketing metodosM;
        String IDClienteTV = "";
        DataTable dtTeamViewer = new DataTable();
        String busqueda = "";
        FrmProcesarA ventaPA;
        String nombreCliente = "";
        String agenteConexiones = "";
        FrmMensaje mensaje;

        // Funciones delegadas
        public void DelegadoTeamV(String IDClienteDel, String nombreCliDel)
        {
            // Invoke runs the update on the UI thread, so the fields and the RowFilter change
            // there even when the caller is on another thread.
            this.Invoke(new Action(() => {
                IDClienteTV = IDClienteDel;
                nombreCliente = nombreCliDel;
                BuscarTeamViewer();
            }));
        }

        public delegate void DelegateMethodTV(String IDClienteDelagado, String nombreClienteDelegado);

        public FrmTeamViewer(String IDCliente, String nombreCli,String agenteCon)
        {
            InitializeComponent();
            IDClienteTV = IDCliente;
            nombreCliente = nombreCli;
            agenteConexiones = agenteCon;
        }

        /// <summary>
        /// Months back for the default date bound. Until Load sets it, 0 makes the bound the
        /// current moment.
        /// </summary>
        internal int FiltroMesesDocs = 0;
        /// <summary>
        /// Load must set FiltroMesesDocs before assigning dtpInicio.Value, because that assignment
        /// can raise ValueChanged, which rebuilds the filter from FiltroMesesDocs. The worker
        /// starts only after both are set.
        /// </summary>
        async private void FrmTeamViewer_Load(object sender, EventArgs e)
        {
            // Assigning Checked raises CheckedChanged, not Click, so restoring the saved value
            // here does not save Settings again.
            chkbMisCon.Checked = Settings.Default.conexion; // Verificar si se desean o no mostrar mis conexiones
            metodosM = new ClsMetodosMarketing();

            // Obtener el filtro establecido por el administrador en la clase del Team mensual.
            FiltroMesesDocs = await metodosM.SELECT_FiltroMesesDocs();

            // Si no hay alguno que muestre mas de un mes es que no hay rango de datos por cuenta establecida o no contiene esquema.
            if (FiltroMesesDocs < 1) FiltroMesesDocs = 3; // Asi que mostrar los mas recientes de los ultimos 3 meses.            

            // establecer la fecha de filtracion de los ultimos meses 
            dtpInicio.Value = DateTime.Now.AddMonths(-FiltroMesesDocs);


            // Crear y establecer la propiedad de reporte y cancelar trabajo

            m_oWorkerA.WorkerReportsProgress = true;
            m_oWorkerA.WorkerSupportsCancellation = true;

            // Ejecutar el metodo asigando al evento dowork

            m_oWorkerA.RunWorkerAsync();
        }

        private bool ClientesInactivos = false;
        private void CargarTeamViewer()
        {
            try
            {
                metodosM = new ClsMetodosMarketing();
                // Verificar si hay algun cliente de baja pero que este en las sucursales.
                ClientesInactivos = metodosM.SELECT_ClientesInactivos().GetAwaiter().GetResult();
                // verificar si no existe algun error al obtener registros
                if (!metodosM.SELECT_AllDocumentos(IDClienteTV, "", false, "", ClientesInactivos, ""))
                {
                    // SELECT_AllDocumentos returns false on success, and the rows are then read
                    // from metodosM.dtTeamViewer. The grid is set through Invoke because this can
                    // run on the worker thread.
                    // cargar datos en la tabla 
                    mgTeamViewer.Invoke((MethodInvoker)(() => { dtTeamViewer = metodosM.dtTeamViewer; mgTeamViewer.DataSource = dtTeamViewer; }));
                }
                else
                {
                    MessageBox.Show("ERROR AL EJECUTAR LA CONSULTA SQL " + metodosM.mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("ERROR AL EJECUTAR LA CONSULTA SQL " + e.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnAddTeamCli_Click(object sender, EventArgs e)
        {
            // A customer must be set before a session can be registered.
            if (IDClienteTV.Trim().Length > 0)
            {
                FrmTeamCliente FGTC = new FrmTeamCliente(IDClienteTV, nombreCliente);
                FGTC.ShowDialog();
            }
            else
            {
                MessageBox.Show("Informacion \nSeleccione primero un cliente para establecer el registro.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void BuscarTeamViewer()
        {
            try
            {
                // The filter is rebuilt from scratch on every call. Each later clause adds " AND "
                // only when something came before it.
                busqueda = "";

                // An ID of "000000" adds no customer condition, the same as an empty ID.
                if (IDClienteTV.Trim().Length > 0 && !IDClienteTV.Equals("000000"))
                {
                    busqueda = busqueda + "IdCliente LIKE '" + IDClienteTV + "'";
                }

                // Text shorter than 4 characters after trimming adds no text condition. The
                // untrimmed text is what goes into the pattern.
                if (txtOtraBusqueda.Text.Trim().Length >= 4)
                {
                    // Doubling single quotes keeps the text inside the quoted literal of the
                    // RowFilter expression.
                    String textoBusqueda = txtOtraBusqueda.Text.Replace("'", "''");
                    busqueda = busqueda != ""
                        ? busqueda + " AND (Cuentas LIKE '%" + textoBusqueda + "%'" + " OR Correo LIKE '%" + textoBusqueda + "%'" + " OR Agente LIKE '%" + textoBusqueda + "%'" + " OR Conexion LIKE '%" + textoBusqueda + "%'" + " OR Concepto LIKE '%" + textoBusqueda + "%')"
                        : busqueda + "(Cuentas LIKE '%" + textoBusqueda + "%'" + " OR Correo LIKE '%" + textoBusqueda + "%'" + " OR Agente LIKE '%" + textoBusqueda + "%'" + " OR Conexion LIKE '%" + textoBusqueda + "%'" + " OR Concepto LIKE '%" + textoBusqueda + "%')";

                }

                // When the date box is unchecked, the lower bound falls back to now minus
                // FiltroMesesDocs months. With 3, that is three months back and there is no upper
                // bound. ToShortDateString follows the current culture's format.
                if (chkbFecha.CheckState == CheckState.Checked)
                {
                    busqueda = busqueda != ""
                        ? busqueda + " AND Fecha >= '" + dtpInicio.Value.ToShortDateString() + "' " + " AND Fecha <= '" + dtpFin.Value.ToShortDateString() + "'"
                        : busqueda + "Fecha >= '" + dtpInicio.Value.ToShortDateString() + "' " + " AND Fecha <= '" + dtpFin.Value.ToShortDateString() + "'";

                }
                else
                {
                    // Aplicar filtro por defecto a busquedas.
                    busqueda = busqueda != ""
                        ? busqueda + " AND Fecha >= '" + DateTime.Now.AddMonths(-FiltroMesesDocs).ToShortDateString() + "'"
                        : busqueda + "Fecha >= '" + DateTime.Now.AddMonths(-FiltroMesesDocs).ToShortDateString() + "'";
                }

                // proporciona el uso de conexiones especificas
                if (chkbMisCon.CheckState == CheckState.Checked)
                {
                    // Matches the agent passed to the constructor, not the agent on the selected
                    // row.
                    busqueda = busqueda != ""
                        ? busqueda + " AND IdAgente = '" + agenteConexiones + "' "
                        : busqueda + "IdAgente = '" + agenteConexiones + "' ";

                }

                // Actualizar el filtro con el valor obtenido
                dtTeamViewer.DefaultView.RowFilter = busqueda;

            }
            catch (System.Exception)
            {
            }
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            chkbFecha.CheckState = CheckState.Unchecked;
            // This resets to 2 months back, not FiltroMesesDocs. Each picker change and the text
            // change re-run the filter, and clearing the text also saves an empty search to
            // Settings.
            dtpInicio.Value = DateTime.Now.AddMonths(-2);
            dtpFin.Value = DateTime.Now;
            txtOtraBusqueda.Text = "";
        }

        /// <summary>
        /// 1 and 100 are the only progress values ProgressChanged handles. One opens the wait
        /// window and the other closes it.
        /// </summary>
        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reportear el inicio de la ventana de dialogo
            m_oWorkerA.ReportProgress(1);
            // proceso de la carga de datos
            CargarTeamViewer();
            // Reportear el cierre del mensaje
            m_oWorkerA.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the UI thread. The 100 branch relies on the 1 branch having created ventaPA.
        /// </summary>
        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "DATOS EN PROCESO";
                ventaPA.Show();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            txtOtraBusqueda.Focus();
            busqueda = "";
            // Verificar que no haya ningun error de consulta
            if (dtTeamViewer!=null)
            {
                // verificar que no este vacio el datatable
                if (dtTeamViewer.Rows.Count > 0)
                {
                    // Without a customer, only a fixed 3-month bound is applied. It ignores
                    // FiltroMesesDocs and the checkboxes until something calls BuscarTeamViewer.
                    if (IDClienteTV.Trim().Length > 0)
                    {
                        //llamar al metodo que permite realizar una busqueda
                        BuscarTeamViewer();
                    }
                    else
                    {
                        // Aplicar filtro por defecto a busquedas.
                        busqueda = "Fecha >= '" + DateTime.Now.AddMonths(-3).ToShortDateString() + "'";
                        dtTeamViewer.DefaultView.RowFilter = busqueda;
                    }

                }
            }

            // Restoring the saved text raises TextChanged, which rebuilds the full filter over the
            // one just set.
            if (Settings.Default.busquedaTeamV.Trim().Length > 0)
            {
                txtOtraBusqueda.Text = Settings.Default.busquedaTeamV;
            }

            // Verificar que no se cancelo proceso de operacion
            if (e.Cancelled)
            {
                // el pedido se cancelo
            }
            else if (e.Error != null)
            {
                // some error happened
            }
        }

        private void chkbFecha_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbFecha.CheckState == CheckState.Checked)
            {
                dtpInicio.Enabled = true;
                dtpFin.Enabled = true;
            }
            else
            {
                dtpInicio.Enabled = false;
                dtpFin.Enabled = false;
            }
        }

        private void txtOtraBusqueda_TextChanged(object sender, EventArgs e)
        {
            // llamada al metodo que hace la busqueda
            BuscarTeamViewer();
            // establecer busqueda para la proxima vez que carge el formulario
            Settings.Default.busquedaTeamV = txtOtraBusqueda.Text;
            // Settings are written on every keystroke.
            Settings.Default.Save();
        }

        private void dtpInicio_ValueChanged(object sender, EventArgs e)
        {
            BuscarTeamViewer();
        }

        private void dtpFin_ValueChanged(object sender, EventArgs e)
        {
            BuscarTeamViewer();
        }

        /// <summary>
        /// The cell indices follow the designer column order: 1 IdTeam, 2 Agente, 3 Conexion, 4 ID,
        /// 5 Fecha, 6 Minutos, 7 Concepto, 8 Comentario. Reordering the columns changes what each
        /// field receives.
        /// </summary>
        private void mgTeamViewer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // abrir el registro seleccionado para su edicion
                DataGridViewRow fila = mgTeamViewer.Rows[mgTeamViewer.SelectedCells[0].RowIndex];

                FrmConexionTeamViewer FCTV = new FrmConexionTeamViewer();
                FCTV.IDTeamEdit = fila.Cells[1].Value.ToString();
                FCTV.txtAgente.Text = fila.Cells[2].Value.ToString();
                FCTV.txtID.Text = fila.Cells[4].Value.ToString();
                FCTV.dtpFecha.Value = Convert.ToDateTime(fila.Cells[5].Value);
                FCTV.txtMinutos.Text = fila.Cells[6].Value.ToString();
                FCTV.txtConexion.Text = fila.Cells[3].Value.ToString();
                FCTV.txtConcepto.Text = fila.Cells[7].Value.ToString();
                FCTV.txtComentario.Text = fila.Cells[8].Value.ToString();
                FCTV.ShowDialog();

                // recargar los registros si hubo cambios
                if (FCTV.estatus.Equals("ACTUALIZADO"))
                {
                    // The reload happens only when the dialog reports "ACTUALIZADO".
                    // BackgroundWorker throws if it is still busy.
                    m_oWorkerA.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        private void chkbMisCon_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click is used rather than CheckedChanged, so only a user's change is saved.
        /// </summary>
        private void chkbMisCon_Click(object sender, EventArgs e)
        {
            // mas proceso de busqueda
            BuscarTeamViewer();

            // proceso de credenciales para la posteridad
            if (chkbMisCon.CheckState == CheckState.Checked)
            {
                Settings.Default.conexion = true;
            }
            else
            {
                Settings.Default.conexion = false;
            }

            // confriguracion de persistencia de los datos
            Settings.Default.Save();
        }

        private void btnSubirTeams_Click(object sender, EventArgs e)
        {
            try
            {
                FrmUploadTeam FUT = new FrmUploadTeam();
                FUT.ShowDialog();
            }
            catch (Exception error)
            {
                mensaje = new FrmMensaje();
                mensaje.lblTitulo.Text = "Error";
                mensaje.txtMensaje.Text = "Algo salio mal al procesar los registros;\n" + error.Message;
                mensaje.ShowDialog();
            }
        }
    }
}
