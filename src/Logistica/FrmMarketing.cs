/*
 * Telemarketing window with three tabs, for notes, reminders and follow-ups, each backed by a
 * DataTable that ClsMetodos returns and that is bound to a DataGridView. On load the form styles
 * the grids and disables every filter control. It then runs actEstadoDocs to send three status
 * updates and cargarNotas to fill the grids; a tab's filters are enabled only once its query
 * returns rows. Typing a client name or changing a date range rewrites that table's
 * DefaultView.RowFilter through filtroTabla, and colorearFilas then repaints the notes and
 * reminders rows. Double-clicking a row opens FrmClienteTM as a modal dialog, and when it closes
 * the status updates and reload run again. The shared fechaCarga flag stops the date-picker
 * handlers from acting while code resets the pickers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using System.Reflection;
namespace SISTEMA_DE_VENTAS.Logistica
{
    /// <summary>
    /// A MetroForm whose behaviour lives in the event handlers that InitializeComponent wires, plus
    /// helpers that share the fields declared further down.
    /// </summary>
    public class FrmMarketing : MetroForm
    {
        /// <summary>
        /// idUsuario is stored for the ownership check on the notes grid and is spliced, in single
        /// quotes, into the reminder and follow-up query arguments.
        /// </summary>
        public FrmMarketing(string idUsuario)
        {
            // InitializeComponent has to run before configVent and before any Load work, because
            // both touch the controls it creates.
            InitializeComponent();
            configVent();
            this.idUsuario = idUsuario;
            // metodos must exist before Load fires, because the Load handler calls it at once for
            // the SQL date format and for every query.
            metodos = new ClsMetodos();
        }

        #region ***** Eventos *****
        /// <summary>
        /// The order of steps matters here. configDgv creates the fixed, indexed columns before any
        /// DataSource is set, so the bound data lands in those named columns. configControles then
        /// disables the filters, which cargarNotas re-enables only for tabs whose query returns
        /// rows.
        /// </summary>
        private void FrmMarketing_Load(object sender, EventArgs e)
        {
            // sysFormat (the culture's short date pattern) and sqlFormat are not used in this form
            // except to be handed on to each FrmClienteTM it opens.
            sysFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            sqlFormat = metodos.getFormatoFechaSql();
            configDgv();
            configControles();
            // Opens on the first tab page, Notas.
            tcTeleMarketing.SelectedIndex = 0;

            // Status updates run before the first load, so the grids show documents after those
            // updates have been applied.
            actEstadoDocs();
            cargarNotas();
            // fechaCarga is still false here, the default for a bool field, so these six
            // assignments skip the range check and the filtering in the ValueChanged handlers. It
            // is switched on only after all the pickers are set.
            dtpFechaIniNotas.Value = DateTime.Now;
            dtpFechaFinNotas.Value = DateTime.Now;
            dtpFechaIniRecord.Value = DateTime.Now;
            dtpFechaFinRecord.Value = DateTime.Now;
            dtpFechaIniSeguim.Value = DateTime.Now;
            dtpFechaFinSeguim.Value = DateTime.Now;
            fechaCarga = true;
        }

        /// <summary>
        /// Passes empty strings where the double-click handlers pass the row's idCliente and
        /// docNum.
        /// </summary>
        private void tsmiCliente_Click(object sender, EventArgs e)
        {
            FrmClienteTM frm = new FrmClienteTM(idUsuario, sysFormat, sqlFormat, "", "");
            frm.ShowDialog();
            // Only reloads the grids; unlike the double-click handlers, actEstadoDocs is not run
            // here.
            cargarNotas();
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Locks the follow-up filters, grid and headers before reloading. carguarSeguimiento turns
        /// them back on only when its query returns rows, so an empty or failed result leaves the
        /// tab locked.
        /// </summary>
        private void chkMostrar_CheckedChanged(object sender, EventArgs e)
        {
            txtClienteSeguim.Enabled = false;
            chkFiltroSeguim.Enabled = false;
            dgvSeguimientos.Enabled = false;
            dgvSeguimientos.ColumnHeadersVisible = false;
            carguarSeguimiento();
        }

        #region ***** Fechas *****

        /// <summary>
        /// Refilters on every keystroke. Changing RowFilter makes the bound grid rebuild its rows,
        /// which drops the per-cell colours, so colorearFilas is applied again right after.
        /// </summary>
        private void txtClienteNotas_TextChanged(object sender, EventArgs e)
        {
            filtroTabla(notas, txtClienteNotas, chkFiltroNotas, dtpFechaIniNotas, dtpFechaFinNotas);
            colorearFilas(dgvNotas);
        }

        /// <summary>
        /// Checking the box only enables the pickers; the date condition takes effect at the next
        /// picker change or keystroke, when filtroTabla sees Checked as true.
        /// </summary>
        private void chkFiltroNotas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFiltroNotas.Checked)
            {
                dtpFechaIniNotas.Enabled = true;
                dtpFechaFinNotas.Enabled = true;
            }
            else
            {
                dtpFechaIniNotas.Enabled = false;
                dtpFechaFinNotas.Enabled = false;
                // Handlers are muted while both pickers go back to now; otherwise each assignment
                // would run the range check and a filter pass.
                fechaCarga = false;
                dtpFechaIniNotas.Value = DateTime.Now;
                dtpFechaFinNotas.Value = DateTime.Now;
                fechaCarga = true;
                // Checked is now false, so this pass filters by client name only.
                filtroTabla(notas, txtClienteNotas, chkFiltroNotas, dtpFechaIniNotas, dtpFechaFinNotas);
                colorearFilas(dgvNotas);
            }
        }

        /// <summary>
        /// Start-date guard: a start later than the end is rejected by moving the start to one day
        /// before the end. That assignment fires this handler again, and on that second pass the
        /// check succeeds and the table is filtered.
        /// </summary>
        private void dtpFechaIniNotas_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniNotas.Value > dtpFechaFinNotas.Value)
                {
                    MessageBox.Show("La fecha inicial no puede ser mayor que la final");
                    // Example: with the end on day 10, choosing day 12 as the start shows the
                    // message and sets the start to day 9. The re-fired handler then filters on
                    // days 9 to 10.
                    dtpFechaIniNotas.Value = dtpFechaFinNotas.Value.AddDays(-1);
                }
                else
                {
                    filtroTabla(notas, txtClienteNotas, chkFiltroNotas, dtpFechaIniNotas, dtpFechaFinNotas);
                    colorearFilas(dgvNotas);
                }
            }
        }

        /// <summary>
        /// Mirror of the start-date guard: an end earlier than the start is moved to the start plus
        /// one day, and the re-fired handler then filters.
        /// </summary>
        private void dtpFechaFinNotas_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniNotas.Value > dtpFechaFinNotas.Value)
                {
                    MessageBox.Show("La fecha final no puede ser menor que la inicial");
                    dtpFechaFinNotas.Value = dtpFechaIniNotas.Value.AddDays(1);
                }
                else
                {
                    filtroTabla(notas, txtClienteNotas, chkFiltroNotas, dtpFechaIniNotas, dtpFechaFinNotas);
                    colorearFilas(dgvNotas);
                }
            }
        }

        /// <summary>
        /// Same name filter as the notes tab, run against the reminders table and grid.
        /// </summary>
        private void txtClienteRecord_TextChanged(object sender, EventArgs e)
        {
            filtroTabla(recordatorios, txtClienteRecord, chkFiltroRecord, dtpFechaIniRecord, dtpFechaFinRecord);
            colorearFilas(dgvRecordatorios);
        }

        /// <summary>
        /// Same toggle logic as the notes tab, applied to the reminder pickers.
        /// </summary>
        private void chkFiltroRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFiltroRecord.Checked)
            {
                dtpFechaIniRecord.Enabled = true;
                dtpFechaFinRecord.Enabled = true;
            }
            else
            {
                dtpFechaIniRecord.Enabled = false;
                dtpFechaFinRecord.Enabled = false;
                fechaCarga = false;
                dtpFechaIniRecord.Value = DateTime.Now;
                dtpFechaFinRecord.Value = DateTime.Now;
                fechaCarga = true;
                filtroTabla(recordatorios, txtClienteRecord, chkFiltroRecord, dtpFechaIniRecord, dtpFechaFinRecord);
                colorearFilas(dgvRecordatorios);
            }
        }

        /// <summary>
        /// Same start-date guard as the notes tab, for the reminder range.
        /// </summary>
        private void dtpFechaIniRecord_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniRecord.Value > dtpFechaFinRecord.Value)
                {
                    MessageBox.Show("La fecha inicial no puede ser mayor que la final");
                    dtpFechaIniRecord.Value = dtpFechaFinRecord.Value.AddDays(-1);
                }
                else
                {
                    filtroTabla(recordatorios, txtClienteRecord, chkFiltroRecord, dtpFechaIniRecord, dtpFechaFinRecord);
                    colorearFilas(dgvRecordatorios);
                }
            }
        }

        /// <summary>
        /// Same end-date guard as the notes tab, for the reminder range.
        /// </summary>
        private void dtpFechaFinRecord_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniRecord.Value > dtpFechaFinRecord.Value)
                {
                    MessageBox.Show("La fecha final no puede ser menor que la inicial");
                    dtpFechaFinRecord.Value = dtpFechaIniRecord.Value.AddDays(1);
                }
                else
                {
                    filtroTabla(recordatorios, txtClienteRecord, chkFiltroRecord, dtpFechaIniRecord, dtpFechaFinRecord);
                    colorearFilas(dgvRecordatorios);
                }
            }
        }

        /// <summary>
        /// The follow-up grid is never coloured, so only the filter runs here.
        /// </summary>
        private void txtClienteSeguim_TextChanged(object sender, EventArgs e)
        {
            filtroTabla(seguimientos, txtClienteSeguim, chkFiltroSeguim, dtpFechaIniSeguim, dtpFechaFinSeguim);
        }

        /// <summary>
        /// Same toggle logic as the notes tab, applied to the follow-up pickers, with no
        /// recolouring.
        /// </summary>
        private void chkFiltroSeguim_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFiltroSeguim.Checked)
            {
                dtpFechaIniSeguim.Enabled = true;
                dtpFechaFinSeguim.Enabled = true;
            }
            else
            {
                dtpFechaIniSeguim.Enabled = false;
                dtpFechaFinSeguim.Enabled = false;
                fechaCarga = false;
                dtpFechaIniSeguim.Value = DateTime.Now;
                dtpFechaFinSeguim.Value = DateTime.Now;
                fechaCarga = true;
                filtroTabla(seguimientos, txtClienteSeguim, chkFiltroSeguim, dtpFechaIniSeguim, dtpFechaFinSeguim);
            }
        }

        /// <summary>
        /// Same start-date guard, for the follow-up range.
        /// </summary>
        private void dtpFechaIniSeguim_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniSeguim.Value > dtpFechaFinSeguim.Value)
                {
                    MessageBox.Show("La fecha inicial no puede ser mayor que la final");
                    dtpFechaIniSeguim.Value = dtpFechaFinSeguim.Value.AddDays(-1);
                }
                else
                {
                    filtroTabla(seguimientos, txtClienteSeguim, chkFiltroSeguim, dtpFechaIniSeguim, dtpFechaFinSeguim);
                }
            }
        }

        /// <summary>
        /// Same end-date guard, for the follow-up range.
        /// </summary>
        private void dtpFechaFinSeguim_ValueChanged(object sender, EventArgs e)
        {
            if (fechaCarga)
            {
                if (dtpFechaIniSeguim.Value > dtpFechaFinSeguim.Value)
                {
                    MessageBox.Show("La fecha final no puede ser menor que la inicial");
                    dtpFechaFinSeguim.Value = dtpFechaIniSeguim.Value.AddDays(1);
                }
                else
                {
                    filtroTabla(seguimientos, txtClienteSeguim, chkFiltroSeguim, dtpFechaIniSeguim, dtpFechaFinSeguim);
                }
            }
        }
        #endregion
        #region ***** DGVs *****
        /// <summary>
        /// Sorting rebuilds the displayed rows, so the selection is cleared and the colours are
        /// applied again.
        /// </summary>
        private void dgvNotas_Sorted(object sender, EventArgs e)
        {
            dgvNotas.ClearSelection();
            colorearFilas(dgvNotas);
        }

        private void dgvRecordatorios_Sorted(object sender, EventArgs e)
        {
            dgvRecordatorios.ClearSelection();
            colorearFilas(dgvRecordatorios);
        }
        /// <summary>
        /// No colouring exists for follow-ups, so only the selection is cleared.
        /// </summary>
        private void dgvSeguimientos_Sorted(object sender, EventArgs e)
        {
            dgvSeguimientos.ClearSelection();
        }
        /// <summary>
        /// RowIndex is negative when the column header is double-clicked, and that case is ignored.
        /// </summary>
        private void dgvNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 8 is the hidden idUsuario column. Its text must equal this form's idUsuario
            // exactly, as strings, before the editor opens.
            if (dgvNotas[8, e.RowIndex].Value.ToString().Equals(idUsuario))
            {
                // Passes the hidden idCliente (column 7) and docNum (column 0) of the clicked row.
                FrmClienteTM frm = new FrmClienteTM(idUsuario, sysFormat, sqlFormat, dgvNotas[7, e.RowIndex].Value.ToString(), dgvNotas[0, e.RowIndex].Value.ToString());
                frm.ShowDialog();
                // After the dialog closes, the status updates and the reload run again so that any
                // edits show in all three tabs.
                actEstadoDocs();
                cargarNotas();
            }
            else
            {
                MessageBox.Show("Este cliente es propiedad de otro teleoperador, para realizar cambios el es el indicado", "Telemarketing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The reminders grid has no idUsuario column, so no ownership check is made. Columns 7 and
        /// 0 hold idCliente and docNum, as in the notes grid.
        /// </summary>
        private void dgvRecordatorios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            FrmClienteTM frm = new FrmClienteTM(idUsuario, sysFormat, sqlFormat, dgvRecordatorios[7, e.RowIndex].Value.ToString(), dgvRecordatorios[0, e.RowIndex].Value.ToString());
            frm.ShowDialog();
            actEstadoDocs();
            cargarNotas();
        }

        /// <summary>
        /// The follow-up grid has two extra columns (seguimiento and idCliente_Seg), so idCliente
        /// sits at index 9 here, not 7.
        /// </summary>
        private void dgvSeguimientos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            FrmClienteTM frm = new FrmClienteTM(idUsuario, sysFormat, sqlFormat, dgvSeguimientos[9, e.RowIndex].Value.ToString(), dgvSeguimientos[0, e.RowIndex].Value.ToString());
            frm.ShowDialog();
            actEstadoDocs();
            cargarNotas();

        }
        #endregion
        #endregion
        #region ***** Metodos *****
        /// <summary>
        /// The window has a fixed size, no maximise button, and opens centred on the screen.
        /// </summary>
        private void configVent()
        {
            Resizable = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Gives all three grids the same look: read-only, single full-row selection, and disabled
        /// with headers hidden until data arrives. The columns are created by hand. Later code
        /// reads cells by index, so each list's order is part of the contract: in notes, for
        /// example, 6 is fecha, 7 is idCliente and 8 is idUsuario.
        /// </summary>
        private void configDgv()
        {
            #region ***** DGV NOTAS *****
            dgvNotas.RowHeadersVisible = false;
            dgvNotas.AllowUserToAddRows = false;
            dgvNotas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvNotas.BackgroundColor = Color.White;
            dgvNotas.EnableHeadersVisualStyles = false;
            dgvNotas.BorderStyle = BorderStyle.Fixed3D;
            dgvNotas.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

            // Propiedades de las celdas
            dgvNotas.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvNotas.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvNotas.RowsDefaultCellStyle.BackColor = Color.White;
            dgvNotas.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            // Propiedades del encabezado
            dgvNotas.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvNotas.RowsDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvNotas.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvNotas.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvNotas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvNotas.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);
            // Bloquear Dgv

            dgvNotas.ReadOnly = true;
            dgvNotas.RowHeadersVisible = false;
            dgvNotas.AllowUserToAddRows = false;
            dgvNotas.MultiSelect = false;
            dgvNotas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // While the grid is disabled, double-click and sorting are blocked; cargarNotas
            // enables it only after a non-empty load.
            dgvNotas.Enabled = false;
            // Creando las columnas
            dgvNotas.Columns.Add("docNum", "docNum");
            // DataPropertyName ties each column to the result column of the same name, so binding
            // fills these columns by name rather than by position.
            dgvNotas.Columns[0].DataPropertyName = "docNum";
            dgvNotas.Columns.Add("cardName", "cardName");
            dgvNotas.Columns[1].DataPropertyName = "cardName";
            dgvNotas.Columns.Add("itemCode", "itemCode");
            dgvNotas.Columns[2].DataPropertyName = "itemCode";
            dgvNotas.Columns.Add("docDate", "docDate");
            dgvNotas.Columns[3].DataPropertyName = "docDate";
            dgvNotas.Columns.Add("total", "total");
            dgvNotas.Columns[4].DataPropertyName = "total";
            dgvNotas.Columns.Add("Status", "Status");
            dgvNotas.Columns[5].DataPropertyName = "Status";
            dgvNotas.Columns.Add("fecha", "fecha");
            dgvNotas.Columns[6].DataPropertyName = "fecha";
            dgvNotas.Columns.Add("idCliente", "idCliente");
            dgvNotas.Columns[7].DataPropertyName = "idCliente";
            dgvNotas.Columns.Add("idUsuario", "idUsuario");
            dgvNotas.Columns[8].DataPropertyName = "idUsuario";

            // Hidden columns still hold values. colorearFilas reads column 6 and the double-click
            // handler reads columns 0, 7 and 8.
            dgvNotas.Columns[0].Visible = false;
            dgvNotas.Columns[6].Visible = false;
            dgvNotas.Columns[7].Visible = false;
            dgvNotas.Columns[8].Visible = false;
            dgvNotas.ColumnHeadersVisible = false;
            #endregion
            #region ***** DGV RECORD *****
            dgvRecordatorios.RowHeadersVisible = false;
            dgvRecordatorios.AllowUserToAddRows = false;
            dgvRecordatorios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRecordatorios.BackgroundColor = Color.White;
            dgvRecordatorios.EnableHeadersVisualStyles = false;
            dgvRecordatorios.BorderStyle = BorderStyle.Fixed3D;
            dgvRecordatorios.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

            // Propiedades de las celdas
            dgvRecordatorios.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvRecordatorios.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvRecordatorios.RowsDefaultCellStyle.BackColor = Color.White;
            dgvRecordatorios.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            // Propiedades del encabezado
            dgvRecordatorios.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvRecordatorios.RowsDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvRecordatorios.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvRecordatorios.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvRecordatorios.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvRecordatorios.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);
            // Bloquear Dgv

            dgvRecordatorios.ReadOnly = true;
            dgvRecordatorios.RowHeadersVisible = false;
            dgvRecordatorios.AllowUserToAddRows = false;
            dgvRecordatorios.MultiSelect = false;
            dgvRecordatorios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRecordatorios.Enabled = false;
            // Creando las columnas
            dgvRecordatorios.Columns.Add("docNum", "docNum");
            dgvRecordatorios.Columns[0].DataPropertyName = "docNum";
            dgvRecordatorios.Columns.Add("cardName", "cardName");
            dgvRecordatorios.Columns[1].DataPropertyName = "cardName";
            dgvRecordatorios.Columns.Add("itemCode", "itemCode");
            dgvRecordatorios.Columns[2].DataPropertyName = "itemCode";
            dgvRecordatorios.Columns.Add("docDate", "docDate");
            dgvRecordatorios.Columns[3].DataPropertyName = "docDate";
            dgvRecordatorios.Columns.Add("total", "total");
            dgvRecordatorios.Columns[4].DataPropertyName = "total";
            dgvRecordatorios.Columns.Add("Status", "Status");
            dgvRecordatorios.Columns[5].DataPropertyName = "Status";
            dgvRecordatorios.Columns.Add("fecha", "fecha");
            dgvRecordatorios.Columns[6].DataPropertyName = "fecha";
            dgvRecordatorios.Columns.Add("idCliente", "idCliente");
            // There are eight columns here with no idUsuario, which matches the missing ownership
            // check in dgvRecordatorios_CellDoubleClick.
            dgvRecordatorios.Columns[7].DataPropertyName = "idCliente";

            dgvRecordatorios.Columns[0].Visible = false;
            dgvRecordatorios.Columns[6].Visible = false;
            dgvRecordatorios.Columns[7].Visible = false;
            dgvRecordatorios.ColumnHeadersVisible = false;
            #endregion
            #region ***** DGV Seguimiento *****
            dgvSeguimientos.RowHeadersVisible = false;
            dgvSeguimientos.AllowUserToAddRows = false;
            dgvSeguimientos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSeguimientos.BackgroundColor = Color.White;
            dgvSeguimientos.EnableHeadersVisualStyles = false;
            dgvSeguimientos.BorderStyle = BorderStyle.Fixed3D;
            dgvSeguimientos.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

            // Propiedades de las celdas
            dgvSeguimientos.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvSeguimientos.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvSeguimientos.RowsDefaultCellStyle.BackColor = Color.White;
            dgvSeguimientos.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            // Propiedades del encabezado
            dgvSeguimientos.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvSeguimientos.RowsDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
            dgvSeguimientos.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvSeguimientos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSeguimientos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvSeguimientos.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);
            // Bloquear Dgv

            dgvSeguimientos.ReadOnly = true;
            dgvSeguimientos.RowHeadersVisible = false;
            dgvSeguimientos.AllowUserToAddRows = false;
            dgvSeguimientos.MultiSelect = false;
            dgvSeguimientos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSeguimientos.Enabled = false;
            // Creando las columnas
            dgvSeguimientos.Columns.Add("docNum", "docNum");
            dgvSeguimientos.Columns[0].DataPropertyName = "docNum";
            dgvSeguimientos.Columns.Add("cardName", "cardName");
            dgvSeguimientos.Columns[1].DataPropertyName = "cardName";
            dgvSeguimientos.Columns.Add("itemCode", "itemCode");
            dgvSeguimientos.Columns[2].DataPropertyName = "itemCode";
            dgvSeguimientos.Columns.Add("docDate", "docDate");
            dgvSeguimientos.Columns[3].DataPropertyName = "docDate";
            dgvSeguimientos.Columns.Add("seguimiento", "seguimiento");
            dgvSeguimientos.Columns[4].DataPropertyName = "seguimiento";
            // idCliente_Seg at index 5 starts hidden; carguarSeguimiento shows it only when
            // chkMostrar is checked.
            dgvSeguimientos.Columns.Add("idCliente_Seg", "idCliente_Seg");
            dgvSeguimientos.Columns[5].DataPropertyName = "idCliente_Seg";
            dgvSeguimientos.Columns.Add("total", "total");
            dgvSeguimientos.Columns[6].DataPropertyName = "total";
            dgvSeguimientos.Columns.Add("Status", "Status");
            dgvSeguimientos.Columns[7].DataPropertyName = "Status";
            dgvSeguimientos.Columns.Add("idUsuario", "idUsuario");
            dgvSeguimientos.Columns[8].DataPropertyName = "idUsuario";
            dgvSeguimientos.Columns.Add("idCliente", "idCliente");
            // Index 9 is read by dgvSeguimientos_CellDoubleClick as the client identifier.
            dgvSeguimientos.Columns[9].DataPropertyName = "idCliente";

            // Hides docNum, idCliente_Seg, idUsuario and idCliente.
            dgvSeguimientos.Columns[0].Visible = false;
            dgvSeguimientos.Columns[5].Visible = false;
            dgvSeguimientos.Columns[8].Visible = false;
            dgvSeguimientos.Columns[9].Visible = false;
            dgvSeguimientos.ColumnHeadersVisible = false;
            #endregion
        }

        /// <summary>
        /// Each tab's filters start disabled and are enabled only by a load that returns rows.
        /// chkMostrar is enabled only by the follow-up loads, so it cannot be toggled before the
        /// follow-up table exists.
        /// </summary>
        private void configControles()
        {
            dtpFechaIniNotas.Enabled = false;
            dtpFechaFinNotas.Enabled = false;
            dtpFechaIniRecord.Enabled = false;
            dtpFechaFinRecord.Enabled = false;
            dtpFechaIniSeguim.Enabled = false;
            dtpFechaFinSeguim.Enabled = false;
            txtClienteNotas.Enabled = false;
            txtClienteRecord.Enabled = false;
            txtClienteSeguim.Enabled = false;
            chkFiltroNotas.Enabled = false;
            chkFiltroRecord.Enabled = false;
            chkFiltroSeguim.Enabled = false;
            chkMostrar.Enabled = false;
        }
        /// <summary>
        /// Calls the control's protected SetStyle through reflection, because it cannot be called
        /// from outside the control's class. If the method is not found, nothing happens.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            // NonPublic and Instance are both needed because SetStyle is a protected instance
            // method.
            MethodInfo methodInfo = ctrl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);
            if (methodInfo != null)
            {
                methodInfo.Invoke(ctrl, new object[] { flag, value });
            }
        }
        /// <summary>
        /// Runs three queries in turn. getSelectQueryDataTableCon sets the shared error flag by
        /// ref, and each block reads that flag right after its own call. A query with no rows shows
        /// no message and changes nothing in its tab.
        /// </summary>
        private void cargarNotas()
        {
            // Passes an empty argument string, while the reminder and follow-up queries both pass
            // idUsuario.
            notas = metodos.getSelectQueryDataTableCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaResumen_1", "", ref error);
            if (!error)
            {
                if (notas != null && notas.Rows.Count > 0)
                {
                    dgvNotas.DataSource = notas;
                    txtClienteNotas.Enabled = true;
                    chkFiltroNotas.Enabled = true;
                    dgvNotas.ColumnHeadersVisible = true;
                    dgvNotas.Enabled = true;
                    // Columns 1 to 5 are sized to their content and their widths are then added
                    // up. If the total is narrower than the grid, Status (column 5) switches to
                    // Fill. Example: widths of 200, 120, 100, 90 and 80 give 590, which is under
                    // the grid's 960, so Status stretches over the remaining space.
                    dgvNotas.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotas.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotas.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotas.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotas.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    int ancho = dgvNotas.Columns[1].Width + dgvNotas.Columns[2].Width + dgvNotas.Columns[3].Width + dgvNotas.Columns[4].Width + dgvNotas.Columns[5].Width;
                    if (ancho < dgvNotas.Width)
                    {
                        dgvNotas.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    dgvNotas.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Colouring comes before ClearSelection, so no row is left showing the Silver
                    // selection colour over its status colour after binding.
                    colorearFilas(dgvNotas);
                    dgvNotas.ClearSelection();
                }
            }
            else
            {
                MessageBox.Show("No se pudieron cargar los datos", "Telemarketing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Same pattern as the notes block, with idUsuario quoted in the argument string.
            recordatorios = metodos.getSelectQueryDataTableCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaResumen_Inner", "val:'" + idUsuario + "'", ref error);
            if (!error)
            {
                if (recordatorios != null && recordatorios.Rows.Count > 0)
                {
                    dgvRecordatorios.DataSource = recordatorios;
                    txtClienteRecord.Enabled = true;
                    chkFiltroRecord.Enabled = true;
                    dgvRecordatorios.ColumnHeadersVisible = true;
                    dgvRecordatorios.Enabled = true;
                    dgvRecordatorios.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvRecordatorios.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvRecordatorios.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvRecordatorios.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvRecordatorios.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    int ancho = dgvRecordatorios.Columns[1].Width + dgvRecordatorios.Columns[2].Width + dgvRecordatorios.Columns[3].Width + dgvRecordatorios.Columns[4].Width + dgvRecordatorios.Columns[5].Width;
                    if (ancho < dgvRecordatorios.Width)
                    {
                        dgvRecordatorios.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    dgvRecordatorios.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    colorearFilas(dgvRecordatorios);
                    dgvRecordatorios.ClearSelection();
                }
            }
            else
            {
                MessageBox.Show("No se pudieron cargar los datos", "Telemarketing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            #region ***** Seguimiento *****
            if (!chkMostrar.Checked)
            {
                seguimientos = metodos.getSelectQueryDataTableCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaResumen_Inner3", "val:'" + idUsuario + "', clienteT != 0", ref error);
                if (!error)
                {
                    if (seguimientos != null && seguimientos.Rows.Count > 0)
                    {
                        dgvSeguimientos.DataSource = seguimientos;
                        txtClienteSeguim.Enabled = true;
                        chkFiltroSeguim.Enabled = true;
                        chkMostrar.Enabled = true;
                        dgvSeguimientos.ColumnHeadersVisible = true;
                        dgvSeguimientos.Enabled = true;
                        dgvSeguimientos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvSeguimientos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvSeguimientos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvSeguimientos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        // Sizes the visible columns 1 to 4, 6 and 7, leaving out the hidden column
                        // 5. Status, now at index 7, takes any leftover width.
                        dgvSeguimientos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvSeguimientos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        int ancho = dgvSeguimientos.Columns[1].Width + dgvSeguimientos.Columns[2].Width + dgvSeguimientos.Columns[3].Width + dgvSeguimientos.Columns[4].Width + dgvSeguimientos.Columns[6].Width + dgvSeguimientos.Columns[7].Width;
                        if (ancho < dgvSeguimientos.Width)
                        {
                            dgvSeguimientos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        dgvSeguimientos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvSeguimientos.ClearSelection();
                    }
                }
                else
                {
                    MessageBox.Show("No se pudieron cargar los datos", "Telemarketing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                carguarSeguimiento();
            }
            #endregion
        }

        /// <summary>
        /// Builds a DataView RowFilter expression for the given table. Doubling single quotes keeps
        /// a name such as O'Neil a valid literal. Empty text gives cardName like '%%', which keeps
        /// every row that has a cardName.
        /// </summary>
        private void filtroTabla(DataTable dt, TextBox tb, CheckBox filtro, DateTimePicker inicial, DateTimePicker final)
        {
            string filtros = "";
            string cliente = tb.Text.Trim().Replace("'", "''");
            if (filtro.Checked)
            {
                // The date bounds are inclusive and use ToShortDateString, which drops the time of
                // day. Example: with the box checked and the text Ana, the filter is cardName like
                // '%Ana%' and docDate >= '<start>' and docDate <= '<end>'.
                filtros = "cardName like '%" + cliente + "%' and docDate >= '" + inicial.Value.ToShortDateString() + "' and docDate <= '" + final.Value.ToShortDateString() + "'";
            }
            else
            {
                // Example: the text Ana with the box unchecked gives cardName like '%Ana%'.
                filtros = "cardName like '%" + cliente + "%'";
            }

            // The grid is bound to the table, and that binding displays the table's DefaultView,
            // so setting this filter changes the visible rows at once.
            dt.DefaultView.RowFilter = filtros;
        }

        /// <summary>
        /// Reads column 6 of each row as a string; in both grids this is called on, that column is
        /// the hidden fecha column. A value of "0" paints the visible columns 1 to 5 a reddish
        /// tint, "1" paints them a yellowish tint, and any other value leaves the default white.
        /// The colours are set per cell, so they must be reapplied after every load, filter or
        /// sort.
        /// </summary>
        private void colorearFilas(DataGridView dgv)
        {
            foreach (DataGridViewRow item in dgv.Rows)
            {
                if (item.Cells[6].Value.ToString().Equals("0"))
                {
                    item.Cells[1].Style.BackColor = Color.FromArgb(255, 164, 166);
                    item.Cells[2].Style.BackColor = Color.FromArgb(255, 164, 166);
                    item.Cells[3].Style.BackColor = Color.FromArgb(255, 164, 166);
                    item.Cells[4].Style.BackColor = Color.FromArgb(255, 164, 166);
                    item.Cells[5].Style.BackColor = Color.FromArgb(255, 164, 166);
                }
                else if (item.Cells[6].Value.ToString().Equals("1"))
                {
                    item.Cells[1].Style.BackColor = Color.FromArgb(253, 255, 164);
                    item.Cells[2].Style.BackColor = Color.FromArgb(253, 255, 164);
                    item.Cells[3].Style.BackColor = Color.FromArgb(253, 255, 164);
                    item.Cells[4].Style.BackColor = Color.FromArgb(253, 255, 164);
                    item.Cells[5].Style.BackColor = Color.FromArgb(253, 255, 164);
                }
            }
        }
        #endregion
        #region ***** Variables *****
        /// <summary>
        /// Shared result flag for every ClsMetodos call. Each call overwrites it, so it is
        /// meaningful only right after the call that set it.
        /// </summary>
        bool error;
        /// <summary>
        /// Gate for the six ValueChanged handlers. Code sets it false while assigning picker values
        /// so that those assignments do not run a check or a filter.
        /// </summary>
        bool fechaCarga;
        /// <summary>
        /// These hold the tables from the latest queries, and filtroTabla filters them through
        /// their DefaultView.
        /// </summary>
        DataTable notas;
        DataTable recordatorios;
        DataTable seguimientos;
        ClsMetodos metodos;
        string sysFormat;
        string sqlFormat;
        private string idUsuario;
        #region ***** Seguimiento *****
        /// <summary>
        /// Reloads follow-ups according to chkMostrar. When it is checked, the command name ends in
        /// 4, its fixed argument string is used, and column 5 is shown. When it is unchecked, the
        /// name ends in 3 and column 5 is hidden. idUsuario is prefixed to the arguments in both
        /// cases.
        /// </summary>
        private void carguarSeguimiento()
        {
            string queryCon = "";
            string queryDat = "";
            // Clearing the currently bound table empties the visible grid before the query runs.
            // If the query fails or returns nothing, the tab shows no rows and stays locked by
            // chkMostrar_CheckedChanged.
            seguimientos.Clear();
            if (chkMostrar.Checked)
            {
                queryCon = "4";
                queryDat = "$fechaI: 1753-02-02,$fechaT: 1753-02-03,$idC:''";
            }
            else
            {
                queryCon = "3";
                queryDat = "$fechaI: 1753-02-03,$fechaT: 1753-02-02,$idC:''";
            }
            // The command name is built by appending queryCon to the Inner prefix, which gives
            // either the Inner4 or the Inner3 variant.
            seguimientos = metodos.getSelectQueryDataTableCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaResumen_Inner" + queryCon, "val:'" + idUsuario + "'," + queryDat, ref error);
            if (!error)
            {
                if (seguimientos != null && seguimientos.Rows.Count > 0)
                {
                    dgvSeguimientos.DataSource = seguimientos;
                    txtClienteSeguim.Enabled = true;
                    chkFiltroSeguim.Enabled = true;
                    chkMostrar.Enabled = true;
                    dgvSeguimientos.ColumnHeadersVisible = true;
                    dgvSeguimientos.Enabled = true;
                    dgvSeguimientos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvSeguimientos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvSeguimientos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvSeguimientos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    if (chkMostrar.Checked)
                    {
                        dgvSeguimientos.Columns[5].Visible = true;
                        dgvSeguimientos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    else
                    {
                        dgvSeguimientos.Columns[5].Visible = false;
                    }
                    dgvSeguimientos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvSeguimientos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    // Column 5's width is added only when it is visible, so the Fill decision for
                    // Status matches the columns actually shown.
                    int ancho = 0;
                    if (chkMostrar.Checked)
                    {
                        ancho = dgvSeguimientos.Columns[1].Width + dgvSeguimientos.Columns[2].Width + dgvSeguimientos.Columns[3].Width + dgvSeguimientos.Columns[4].Width + dgvSeguimientos.Columns[5].Width + dgvSeguimientos.Columns[6].Width + dgvSeguimientos.Columns[7].Width;
                    }
                    else
                    {
                        ancho = dgvSeguimientos.Columns[1].Width + dgvSeguimientos.Columns[2].Width + dgvSeguimientos.Columns[3].Width + dgvSeguimientos.Columns[4].Width + dgvSeguimientos.Columns[6].Width + dgvSeguimientos.Columns[7].Width;
                    }
                    if (ancho < dgvSeguimientos.Width)
                    {
                        dgvSeguimientos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    dgvSeguimientos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvSeguimientos.ClearSelection();
                }
            }
            else
            {
                MessageBox.Show("No se pudieron cargar los datos", "Telemarketing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Sends the same update command three times, changing only $estado. Each result overwrites
        /// error and is checked at once, so a failure shows a message but the later updates still
        /// run, and up to three messages can appear.
        /// </summary>
        private void actEstadoDocs()
        {
            error = metodos.setUpdateQueryCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaInsert_Up1", "$estadoDoc:'Procesado',$estado:'Completo',$fecha:for");
            if (error)
            {
                MessageBox.Show("Error al actualizar el estado de los documentos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            error = metodos.setUpdateQueryCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaInsert_Up1", "$estadoDoc:'Procesado',$estado:'No Completo',$fecha:for");

            if (error)
            {
                MessageBox.Show("Error al actualizar el estado de los documentos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            error = metodos.setUpdateQueryCon("ventasc_FuerzaVenta", "ventasc_FuerzaVentaInsert_Up1", "$estadoDoc:'Procesado',$estado:'Sin respuesta',$fecha:for");

            if (error)
            {
                MessageBox.Show("Error al actualizar el estado de los documentos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region ***** Componentes *****
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel plLineaBlanca;
        private MetroFramework.Controls.MetroTabControl tcTeleMarketing;
        private MetroFramework.Controls.MetroTabPage tpNotas;
        private MetroFramework.Controls.MetroTabPage tpRecordatorios;
        private MetroFramework.Controls.MetroTabPage tpSeguimientos;
        private DataGridView dgvNotas;
        private DataGridView dgvRecordatorios;
        private DataGridView dgvSeguimientos;
        private TextBox txtClienteNotas;
        private Label lblClienteNotas;
        private TextBox txtClienteRecord;
        private Label lblClienteRecord;
        private TextBox txtClienteSeguim;
        private Label lblClienteSeguim;
        private Label lblFechaFinNotas;
        private Label lblFechaIniNotas;
        private MetroFramework.Controls.MetroDateTime dtpFechaFinNotas;
        private MetroFramework.Controls.MetroDateTime dtpFechaIniNotas;
        private Label lblFechaFinRecord;
        private Label lblFechaIniRecord;
        private MetroFramework.Controls.MetroDateTime dtpFechaFinRecord;
        private MetroFramework.Controls.MetroDateTime dtpFechaIniRecord;
        private Label lblFechaFinSeguim;
        private Label lblFechaIniSeguim;
        private MetroFramework.Controls.MetroDateTime dtpFechaFinSeguim;
        private MetroFramework.Controls.MetroDateTime dtpFechaIniSeguim;
        private CheckBox chkFiltroNotas;
        private CheckBox chkFiltroRecord;
        private CheckBox chkFiltroSeguim;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiSalir;
        private ToolStripMenuItem tsmiCliente;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private CheckBox chkMostrar;
        private Panel panel2;
        #endregion
        #endregion

        /// <summary>
        /// Disposes the components container first, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and subscribes all the handlers above. The three tab
        /// pages live in tcTeleMarketing, the menu holds Salir and Cliente, and the form's 60-pixel
        /// top padding sits above the menu, which starts at y = 60.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMarketing));
            this.plLineaBlanca = new System.Windows.Forms.Panel();
            this.tcTeleMarketing = new MetroFramework.Controls.MetroTabControl();
            this.tpNotas = new MetroFramework.Controls.MetroTabPage();
            this.chkFiltroNotas = new System.Windows.Forms.CheckBox();
            this.lblFechaFinNotas = new System.Windows.Forms.Label();
            this.lblFechaIniNotas = new System.Windows.Forms.Label();
            this.dtpFechaFinNotas = new MetroFramework.Controls.MetroDateTime();
            this.dtpFechaIniNotas = new MetroFramework.Controls.MetroDateTime();
            this.txtClienteNotas = new System.Windows.Forms.TextBox();
            this.lblClienteNotas = new System.Windows.Forms.Label();
            this.dgvNotas = new System.Windows.Forms.DataGridView();
            this.tpRecordatorios = new MetroFramework.Controls.MetroTabPage();
            this.chkFiltroRecord = new System.Windows.Forms.CheckBox();
            this.lblFechaFinRecord = new System.Windows.Forms.Label();
            this.lblFechaIniRecord = new System.Windows.Forms.Label();
            this.dtpFechaFinRecord = new MetroFramework.Controls.MetroDateTime();
            this.dtpFechaIniRecord = new MetroFramework.Controls.MetroDateTime();
            this.txtClienteRecord = new System.Windows.Forms.TextBox();
            this.lblClienteRecord = new System.Windows.Forms.Label();
            this.dgvRecordatorios = new System.Windows.Forms.DataGridView();
            this.tpSeguimientos = new MetroFramework.Controls.MetroTabPage();
            this.chkMostrar = new System.Windows.Forms.CheckBox();
            this.chkFiltroSeguim = new System.Windows.Forms.CheckBox();
            this.lblFechaFinSeguim = new System.Windows.Forms.Label();
            this.lblFechaIniSeguim = new System.Windows.Forms.Label();
            this.dtpFechaFinSeguim = new MetroFramework.Controls.MetroDateTime();
            this.dtpFechaIniSeguim = new MetroFramework.Controls.MetroDateTime();
            this.txtClienteSeguim = new System.Windows.Forms.TextBox();
            this.lblClienteSeguim = new System.Windows.Forms.Label();
            this.dgvSeguimientos = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tcTeleMarketing.SuspendLayout();
            this.tpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).BeginInit();
            this.tpRecordatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordatorios)).BeginInit();
            this.tpSeguimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientos)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // plLineaBlanca
            // 
            this.plLineaBlanca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plLineaBlanca.BackColor = System.Drawing.Color.White;
            this.plLineaBlanca.Location = new System.Drawing.Point(-20, -5);
            this.plLineaBlanca.Name = "plLineaBlanca";
            this.plLineaBlanca.Size = new System.Drawing.Size(1059, 10);
            this.plLineaBlanca.TabIndex = 121;
            // 
            // tcTeleMarketing
            // 
            this.tcTeleMarketing.Controls.Add(this.tpNotas);
            this.tcTeleMarketing.Controls.Add(this.tpRecordatorios);
            this.tcTeleMarketing.Controls.Add(this.tpSeguimientos);
            this.tcTeleMarketing.FontSize = MetroFramework.MetroTabControlSize.Small;
            this.tcTeleMarketing.FontWeight = MetroFramework.MetroTabControlWeight.Bold;
            this.tcTeleMarketing.Location = new System.Drawing.Point(20, 87);
            this.tcTeleMarketing.Name = "tcTeleMarketing";
            this.tcTeleMarketing.SelectedIndex = 0;
            this.tcTeleMarketing.Size = new System.Drawing.Size(974, 324);
            this.tcTeleMarketing.TabIndex = 122;
            this.tcTeleMarketing.UseSelectable = true;
            // 
            // tpNotas
            // 
            this.tpNotas.Controls.Add(this.chkFiltroNotas);
            this.tpNotas.Controls.Add(this.lblFechaFinNotas);
            this.tpNotas.Controls.Add(this.lblFechaIniNotas);
            this.tpNotas.Controls.Add(this.dtpFechaFinNotas);
            this.tpNotas.Controls.Add(this.dtpFechaIniNotas);
            this.tpNotas.Controls.Add(this.txtClienteNotas);
            this.tpNotas.Controls.Add(this.lblClienteNotas);
            this.tpNotas.Controls.Add(this.dgvNotas);
            this.tpNotas.HorizontalScrollbarBarColor = true;
            this.tpNotas.HorizontalScrollbarHighlightOnWheel = false;
            this.tpNotas.HorizontalScrollbarSize = 10;
            this.tpNotas.Location = new System.Drawing.Point(4, 34);
            this.tpNotas.Name = "tpNotas";
            this.tpNotas.Size = new System.Drawing.Size(966, 286);
            this.tpNotas.TabIndex = 0;
            this.tpNotas.Text = "Notas";
            this.tpNotas.VerticalScrollbarBarColor = true;
            this.tpNotas.VerticalScrollbarHighlightOnWheel = false;
            this.tpNotas.VerticalScrollbarSize = 10;
            // 
            // chkFiltroNotas
            // 
            this.chkFiltroNotas.BackColor = System.Drawing.Color.White;
            this.chkFiltroNotas.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiltroNotas.ForeColor = System.Drawing.Color.Black;
            this.chkFiltroNotas.Location = new System.Drawing.Point(610, 23);
            this.chkFiltroNotas.Margin = new System.Windows.Forms.Padding(0);
            this.chkFiltroNotas.Name = "chkFiltroNotas";
            this.chkFiltroNotas.Size = new System.Drawing.Size(70, 24);
            this.chkFiltroNotas.TabIndex = 1;
            this.chkFiltroNotas.Text = "Fecha";
            this.chkFiltroNotas.UseVisualStyleBackColor = false;
            this.chkFiltroNotas.CheckedChanged += new System.EventHandler(this.chkFiltroNotas_CheckedChanged);
            // 
            // lblFechaFinNotas
            // 
            this.lblFechaFinNotas.AutoSize = true;
            this.lblFechaFinNotas.BackColor = System.Drawing.Color.White;
            this.lblFechaFinNotas.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFinNotas.Location = new System.Drawing.Point(826, -1);
            this.lblFechaFinNotas.Name = "lblFechaFinNotas";
            this.lblFechaFinNotas.Size = new System.Drawing.Size(28, 20);
            this.lblFechaFinNotas.TabIndex = 59;
            this.lblFechaFinNotas.Text = "Fin";
            // 
            // lblFechaIniNotas
            // 
            this.lblFechaIniNotas.AutoSize = true;
            this.lblFechaIniNotas.BackColor = System.Drawing.Color.White;
            this.lblFechaIniNotas.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIniNotas.Location = new System.Drawing.Point(683, -1);
            this.lblFechaIniNotas.Name = "lblFechaIniNotas";
            this.lblFechaIniNotas.Size = new System.Drawing.Size(45, 20);
            this.lblFechaIniNotas.TabIndex = 58;
            this.lblFechaIniNotas.Text = "Inicio";
            // 
            // dtpFechaFinNotas
            // 
            this.dtpFechaFinNotas.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaFinNotas.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFinNotas.Location = new System.Drawing.Point(826, 22);
            this.dtpFechaFinNotas.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaFinNotas.Name = "dtpFechaFinNotas";
            this.dtpFechaFinNotas.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaFinNotas.TabIndex = 3;
            this.dtpFechaFinNotas.ValueChanged += new System.EventHandler(this.dtpFechaFinNotas_ValueChanged);
            // 
            // dtpFechaIniNotas
            // 
            this.dtpFechaIniNotas.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaIniNotas.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaIniNotas.Location = new System.Drawing.Point(683, 22);
            this.dtpFechaIniNotas.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaIniNotas.Name = "dtpFechaIniNotas";
            this.dtpFechaIniNotas.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaIniNotas.TabIndex = 2;
            this.dtpFechaIniNotas.ValueChanged += new System.EventHandler(this.dtpFechaIniNotas_ValueChanged);
            // 
            // txtClienteNotas
            // 
            this.txtClienteNotas.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNotas.Location = new System.Drawing.Point(3, 22);
            this.txtClienteNotas.Name = "txtClienteNotas";
            this.txtClienteNotas.Size = new System.Drawing.Size(321, 25);
            this.txtClienteNotas.TabIndex = 0;
            this.txtClienteNotas.TextChanged += new System.EventHandler(this.txtClienteNotas_TextChanged);
            // 
            // lblClienteNotas
            // 
            this.lblClienteNotas.AutoSize = true;
            this.lblClienteNotas.BackColor = System.Drawing.Color.White;
            this.lblClienteNotas.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteNotas.Location = new System.Drawing.Point(-1, 0);
            this.lblClienteNotas.Name = "lblClienteNotas";
            this.lblClienteNotas.Size = new System.Drawing.Size(55, 20);
            this.lblClienteNotas.TabIndex = 55;
            this.lblClienteNotas.Text = "Cliente";
            // 
            // dgvNotas
            // 
            this.dgvNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotas.Location = new System.Drawing.Point(3, 53);
            this.dgvNotas.Name = "dgvNotas";
            this.dgvNotas.Size = new System.Drawing.Size(960, 230);
            this.dgvNotas.TabIndex = 2;
            this.dgvNotas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotas_CellDoubleClick);
            this.dgvNotas.Sorted += new System.EventHandler(this.dgvNotas_Sorted);
            // 
            // tpRecordatorios
            // 
            this.tpRecordatorios.Controls.Add(this.chkFiltroRecord);
            this.tpRecordatorios.Controls.Add(this.lblFechaFinRecord);
            this.tpRecordatorios.Controls.Add(this.lblFechaIniRecord);
            this.tpRecordatorios.Controls.Add(this.dtpFechaFinRecord);
            this.tpRecordatorios.Controls.Add(this.dtpFechaIniRecord);
            this.tpRecordatorios.Controls.Add(this.txtClienteRecord);
            this.tpRecordatorios.Controls.Add(this.lblClienteRecord);
            this.tpRecordatorios.Controls.Add(this.dgvRecordatorios);
            this.tpRecordatorios.HorizontalScrollbarBarColor = true;
            this.tpRecordatorios.HorizontalScrollbarHighlightOnWheel = false;
            this.tpRecordatorios.HorizontalScrollbarSize = 10;
            this.tpRecordatorios.Location = new System.Drawing.Point(4, 34);
            this.tpRecordatorios.Name = "tpRecordatorios";
            this.tpRecordatorios.Size = new System.Drawing.Size(966, 286);
            this.tpRecordatorios.TabIndex = 1;
            this.tpRecordatorios.Text = "Recordatorios";
            this.tpRecordatorios.VerticalScrollbarBarColor = true;
            this.tpRecordatorios.VerticalScrollbarHighlightOnWheel = false;
            this.tpRecordatorios.VerticalScrollbarSize = 10;
            // 
            // chkFiltroRecord
            // 
            this.chkFiltroRecord.BackColor = System.Drawing.Color.White;
            this.chkFiltroRecord.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiltroRecord.ForeColor = System.Drawing.Color.Black;
            this.chkFiltroRecord.Location = new System.Drawing.Point(613, 21);
            this.chkFiltroRecord.Margin = new System.Windows.Forms.Padding(0);
            this.chkFiltroRecord.Name = "chkFiltroRecord";
            this.chkFiltroRecord.Size = new System.Drawing.Size(70, 24);
            this.chkFiltroRecord.TabIndex = 1;
            this.chkFiltroRecord.Text = "Fecha";
            this.chkFiltroRecord.UseVisualStyleBackColor = false;
            this.chkFiltroRecord.CheckedChanged += new System.EventHandler(this.chkFiltroRecord_CheckedChanged);
            // 
            // lblFechaFinRecord
            // 
            this.lblFechaFinRecord.AutoSize = true;
            this.lblFechaFinRecord.BackColor = System.Drawing.Color.White;
            this.lblFechaFinRecord.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFinRecord.Location = new System.Drawing.Point(829, -3);
            this.lblFechaFinRecord.Name = "lblFechaFinRecord";
            this.lblFechaFinRecord.Size = new System.Drawing.Size(28, 20);
            this.lblFechaFinRecord.TabIndex = 61;
            this.lblFechaFinRecord.Text = "Fin";
            // 
            // lblFechaIniRecord
            // 
            this.lblFechaIniRecord.AutoSize = true;
            this.lblFechaIniRecord.BackColor = System.Drawing.Color.White;
            this.lblFechaIniRecord.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIniRecord.Location = new System.Drawing.Point(686, -3);
            this.lblFechaIniRecord.Name = "lblFechaIniRecord";
            this.lblFechaIniRecord.Size = new System.Drawing.Size(45, 20);
            this.lblFechaIniRecord.TabIndex = 60;
            this.lblFechaIniRecord.Text = "Inicio";
            // 
            // dtpFechaFinRecord
            // 
            this.dtpFechaFinRecord.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaFinRecord.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFinRecord.Location = new System.Drawing.Point(829, 20);
            this.dtpFechaFinRecord.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaFinRecord.Name = "dtpFechaFinRecord";
            this.dtpFechaFinRecord.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaFinRecord.TabIndex = 3;
            this.dtpFechaFinRecord.ValueChanged += new System.EventHandler(this.dtpFechaFinRecord_ValueChanged);
            // 
            // dtpFechaIniRecord
            // 
            this.dtpFechaIniRecord.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaIniRecord.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaIniRecord.Location = new System.Drawing.Point(686, 20);
            this.dtpFechaIniRecord.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaIniRecord.Name = "dtpFechaIniRecord";
            this.dtpFechaIniRecord.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaIniRecord.TabIndex = 2;
            this.dtpFechaIniRecord.ValueChanged += new System.EventHandler(this.dtpFechaIniRecord_ValueChanged);
            // 
            // txtClienteRecord
            // 
            this.txtClienteRecord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteRecord.Location = new System.Drawing.Point(3, 22);
            this.txtClienteRecord.Name = "txtClienteRecord";
            this.txtClienteRecord.Size = new System.Drawing.Size(321, 25);
            this.txtClienteRecord.TabIndex = 0;
            this.txtClienteRecord.TextChanged += new System.EventHandler(this.txtClienteRecord_TextChanged);
            // 
            // lblClienteRecord
            // 
            this.lblClienteRecord.AutoSize = true;
            this.lblClienteRecord.BackColor = System.Drawing.Color.White;
            this.lblClienteRecord.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteRecord.Location = new System.Drawing.Point(-1, 0);
            this.lblClienteRecord.Name = "lblClienteRecord";
            this.lblClienteRecord.Size = new System.Drawing.Size(55, 20);
            this.lblClienteRecord.TabIndex = 57;
            this.lblClienteRecord.Text = "Cliente";
            // 
            // dgvRecordatorios
            // 
            this.dgvRecordatorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecordatorios.Location = new System.Drawing.Point(3, 53);
            this.dgvRecordatorios.Name = "dgvRecordatorios";
            this.dgvRecordatorios.Size = new System.Drawing.Size(963, 230);
            this.dgvRecordatorios.TabIndex = 3;
            this.dgvRecordatorios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecordatorios_CellDoubleClick);
            this.dgvRecordatorios.Sorted += new System.EventHandler(this.dgvRecordatorios_Sorted);
            // 
            // tpSeguimientos
            // 
            this.tpSeguimientos.Controls.Add(this.chkMostrar);
            this.tpSeguimientos.Controls.Add(this.chkFiltroSeguim);
            this.tpSeguimientos.Controls.Add(this.lblFechaFinSeguim);
            this.tpSeguimientos.Controls.Add(this.lblFechaIniSeguim);
            this.tpSeguimientos.Controls.Add(this.dtpFechaFinSeguim);
            this.tpSeguimientos.Controls.Add(this.dtpFechaIniSeguim);
            this.tpSeguimientos.Controls.Add(this.txtClienteSeguim);
            this.tpSeguimientos.Controls.Add(this.lblClienteSeguim);
            this.tpSeguimientos.Controls.Add(this.dgvSeguimientos);
            this.tpSeguimientos.HorizontalScrollbarBarColor = true;
            this.tpSeguimientos.HorizontalScrollbarHighlightOnWheel = false;
            this.tpSeguimientos.HorizontalScrollbarSize = 10;
            this.tpSeguimientos.Location = new System.Drawing.Point(4, 34);
            this.tpSeguimientos.Name = "tpSeguimientos";
            this.tpSeguimientos.Size = new System.Drawing.Size(966, 286);
            this.tpSeguimientos.TabIndex = 2;
            this.tpSeguimientos.Text = "Seguimientos";
            this.tpSeguimientos.VerticalScrollbarBarColor = true;
            this.tpSeguimientos.VerticalScrollbarHighlightOnWheel = false;
            this.tpSeguimientos.VerticalScrollbarSize = 10;
            // 
            // chkMostrar
            // 
            this.chkMostrar.BackColor = System.Drawing.Color.White;
            this.chkMostrar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMostrar.ForeColor = System.Drawing.Color.Black;
            this.chkMostrar.Location = new System.Drawing.Point(564, 26);
            this.chkMostrar.Margin = new System.Windows.Forms.Padding(0);
            this.chkMostrar.Name = "chkMostrar";
            this.chkMostrar.Size = new System.Drawing.Size(116, 24);
            this.chkMostrar.TabIndex = 2;
            this.chkMostrar.Text = "Mostrar todo";
            this.chkMostrar.UseVisualStyleBackColor = false;
            this.chkMostrar.CheckedChanged += new System.EventHandler(this.chkMostrar_CheckedChanged);
            // 
            // chkFiltroSeguim
            // 
            this.chkFiltroSeguim.BackColor = System.Drawing.Color.White;
            this.chkFiltroSeguim.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiltroSeguim.ForeColor = System.Drawing.Color.Black;
            this.chkFiltroSeguim.Location = new System.Drawing.Point(564, 2);
            this.chkFiltroSeguim.Margin = new System.Windows.Forms.Padding(0);
            this.chkFiltroSeguim.Name = "chkFiltroSeguim";
            this.chkFiltroSeguim.Size = new System.Drawing.Size(70, 24);
            this.chkFiltroSeguim.TabIndex = 1;
            this.chkFiltroSeguim.Text = "Fecha";
            this.chkFiltroSeguim.UseVisualStyleBackColor = false;
            this.chkFiltroSeguim.CheckedChanged += new System.EventHandler(this.chkFiltroSeguim_CheckedChanged);
            // 
            // lblFechaFinSeguim
            // 
            this.lblFechaFinSeguim.AutoSize = true;
            this.lblFechaFinSeguim.BackColor = System.Drawing.Color.White;
            this.lblFechaFinSeguim.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFinSeguim.Location = new System.Drawing.Point(826, -1);
            this.lblFechaFinSeguim.Name = "lblFechaFinSeguim";
            this.lblFechaFinSeguim.Size = new System.Drawing.Size(28, 20);
            this.lblFechaFinSeguim.TabIndex = 61;
            this.lblFechaFinSeguim.Text = "Fin";
            // 
            // lblFechaIniSeguim
            // 
            this.lblFechaIniSeguim.AutoSize = true;
            this.lblFechaIniSeguim.BackColor = System.Drawing.Color.White;
            this.lblFechaIniSeguim.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIniSeguim.Location = new System.Drawing.Point(683, -1);
            this.lblFechaIniSeguim.Name = "lblFechaIniSeguim";
            this.lblFechaIniSeguim.Size = new System.Drawing.Size(45, 20);
            this.lblFechaIniSeguim.TabIndex = 60;
            this.lblFechaIniSeguim.Text = "Inicio";
            // 
            // dtpFechaFinSeguim
            // 
            this.dtpFechaFinSeguim.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaFinSeguim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFinSeguim.Location = new System.Drawing.Point(826, 22);
            this.dtpFechaFinSeguim.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaFinSeguim.Name = "dtpFechaFinSeguim";
            this.dtpFechaFinSeguim.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaFinSeguim.TabIndex = 4;
            this.dtpFechaFinSeguim.ValueChanged += new System.EventHandler(this.dtpFechaFinSeguim_ValueChanged);
            // 
            // dtpFechaIniSeguim
            // 
            this.dtpFechaIniSeguim.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaIniSeguim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaIniSeguim.Location = new System.Drawing.Point(683, 22);
            this.dtpFechaIniSeguim.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaIniSeguim.Name = "dtpFechaIniSeguim";
            this.dtpFechaIniSeguim.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaIniSeguim.TabIndex = 3;
            this.dtpFechaIniSeguim.ValueChanged += new System.EventHandler(this.dtpFechaIniSeguim_ValueChanged);
            // 
            // txtClienteSeguim
            // 
            this.txtClienteSeguim.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteSeguim.Location = new System.Drawing.Point(3, 22);
            this.txtClienteSeguim.Name = "txtClienteSeguim";
            this.txtClienteSeguim.Size = new System.Drawing.Size(321, 25);
            this.txtClienteSeguim.TabIndex = 0;
            this.txtClienteSeguim.TextChanged += new System.EventHandler(this.txtClienteSeguim_TextChanged);
            // 
            // lblClienteSeguim
            // 
            this.lblClienteSeguim.AutoSize = true;
            this.lblClienteSeguim.BackColor = System.Drawing.Color.White;
            this.lblClienteSeguim.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteSeguim.Location = new System.Drawing.Point(-1, 0);
            this.lblClienteSeguim.Name = "lblClienteSeguim";
            this.lblClienteSeguim.Size = new System.Drawing.Size(55, 20);
            this.lblClienteSeguim.TabIndex = 57;
            this.lblClienteSeguim.Text = "Cliente";
            // 
            // dgvSeguimientos
            // 
            this.dgvSeguimientos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientos.Location = new System.Drawing.Point(3, 53);
            this.dgvSeguimientos.Name = "dgvSeguimientos";
            this.dgvSeguimientos.Size = new System.Drawing.Size(960, 230);
            this.dgvSeguimientos.TabIndex = 4;
            this.dgvSeguimientos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientos_CellDoubleClick);
            this.dgvSeguimientos.Sorted += new System.EventHandler(this.dgvSeguimientos_Sorted);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiCliente});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip1.TabIndex = 125;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiSalir.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Exit;
            this.tsmiSalir.Name = "tsmiSalir";
            this.tsmiSalir.Size = new System.Drawing.Size(57, 20);
            this.tsmiSalir.Text = "Salir";
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // tsmiCliente
            // 
            this.tsmiCliente.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCliente.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cliente;
            this.tsmiCliente.Name = "tsmiCliente";
            this.tsmiCliente.Size = new System.Drawing.Size(72, 20);
            this.tsmiCliente.Text = "Cliente";
            this.tsmiCliente.Click += new System.EventHandler(this.tsmiCliente_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(51, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(121, 25);
            this.lblTitulo.TabIndex = 126;
            this.lblTitulo.Text = "Telemarketing";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Telemarketing00;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 127;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 431);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 20);
            this.panel2.TabIndex = 128;
            // 
            // FrmMarketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 451);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tcTeleMarketing);
            this.Controls.Add(this.plLineaBlanca);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMarketing";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Load += new System.EventHandler(this.FrmMarketing_Load);
            this.tcTeleMarketing.ResumeLayout(false);
            this.tpNotas.ResumeLayout(false);
            this.tpNotas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).EndInit();
            this.tpRecordatorios.ResumeLayout(false);
            this.tpRecordatorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordatorios)).EndInit();
            this.tpSeguimientos.ResumeLayout(false);
            this.tpSeguimientos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientos)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
