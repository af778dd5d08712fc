/*
 * Shows and edits the notes attached to one customer, plus that customer's contacts, in a tabbed
 * window. The constructor seeds the shared state fields, and Load styles the grids and disables
 * the editors. When a customer id and a note id were passed in, Load then pulls contacts, notes,
 * the customer header and the chosen note through ClsMetodos queries. The note being edited lives
 * in private string fields (observation, contact id, status, assigned document). cargarNota fills
 * them, the button and radio handlers change them, and tsmiGuardar_Click concatenates them into an
 * insert or, when editarNota is set, an update.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Logistica.Extras;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Logistica {
    public partial class FrmClienteTM : MetroForm {
        /// <summary>
        /// Data-access helper used for every query, insert and update here. It is created as the
        /// constructor's last step, so nothing called earlier in the constructor may use it.
        /// </summary>
        private ClsMetodos metodos;
        /// <summary>
        /// contactos is bound to dgvContactos and is also checked by the tab handler to decide
        /// whether to reload. notasDelCliente is bound to the notes grid. dtCliente, dtNota and
        /// dtDocAsig hold single-row lookups that are read by column position.
        /// </summary>
        private DataTable contactos,
                notasDelCliente,
                dtCliente,
                dtNota,
                dtDocAsig;

        /// <summary>
        /// Shared failure flag that each query sets through ref, and that receives the result of
        /// setInsertQueryCon and setUpdateQueryCon. Every caller tests it right after its own call,
        /// because the next query overwrites it.
        /// </summary>
        private bool error;

        /// <summary>
        /// Ids and the note status are kept as strings because they are concatenated straight into
        /// query conditions and insert values. Numerico.cero is the "none" value that the handlers
        /// compare against.
        /// </summary>
        private string idUsuario,
                      idCliente,
                      idNota,
                      idContacto,
                      idDocAsignado,
                      estatusNota;

        /// <summary>
        /// Observation text of the current note, set by cargarNota or by the FrmObservacion dialog.
        /// It is saved with single quotes doubled.
        /// </summary>
        private string observacionNotas;

        /// <summary>
        /// sysFormat is handed to FrmCatalogoDocumentos. estatusDoc and idDocconv come from columns
        /// 6 and 7 of the loaded note and decide the text of the document grid's status cell and
        /// whether its "Convertido A" column is shown.
        /// </summary>
        private string sysFormat,
                 sqlFormat,
                 estatusDoc,
                 idDocconv;

        /// <summary>
        /// When true, saving runs an update instead of an insert, and unchecking chkTipo asks for a
        /// supervisor signature.
        /// </summary>
        private bool editarNota;

        /// <summary>
        /// Seven slots in the same order as the seven contact grid columns, passed to
        /// FrmAgregarContacto. The array is reused between calls, so a slot keeps its last value
        /// until it is overwritten.
        /// </summary>
        private string[] infoContacto;

        /// <summary>
        /// Five values from the document catalogue, in this order: id, folio, tipo, fecha, total.
        /// </summary>
        private string[] infoDoc;

        /// <summary>
        /// Every field first gets a default, then the parameters overwrite the ids and formats.
        /// configVent only touches window properties, so running it before the copies is harmless.
        /// </summary>
        public FrmClienteTM(string idUsuario, string sysFormat, string sqlFormat, string idCliente, string idNota) {
            InitializeComponent();
            contactos = new DataTable();
            notasDelCliente = new DataTable();
            dtCliente = new DataTable();
            dtNota = new DataTable();
            dtDocAsig = new DataTable();
            error = false;
            editarNota = false;
            this.idUsuario = Numerico.cero;
            this.idCliente = Numerico.cero;
            this.idNota = Numerico.cero;
            this.idContacto = Numerico.cero;
            this.idDocAsignado = Numerico.cero;
            this.estatusNota = Numerico.cero;
            this.observacionNotas = Cadena.vacia;
            this.sysFormat = Cadena.vacia;
            this.sqlFormat = Cadena.vacia;
            this.estatusDoc = Cadena.vacia;
            this.idDocconv = Cadena.vacia;
            // Array sizes match the seven contact columns and the five document values used below.
            infoContacto = new string[7];
            infoDoc = new string[5];
            configVent();
            this.idUsuario = idUsuario;
            this.sysFormat = sysFormat;
            this.sqlFormat = sqlFormat;
            this.idCliente = idCliente;
            this.idNota = idNota;
            metodos = new ClsMetodos();
        }

        /// <summary>
        /// configDgv must run before any load, because it creates the notes and document columns
        /// that cargarNotas, cargarNota and colorearFilas address by index.
        /// </summary>
        private void FrmClienteTM_Load(object sender, EventArgs e) {
            configDgv();
            configControles();
            tcClientes.SelectedIndex = 0;
            // Loading happens only when both a customer id and a note id were supplied. Contacts
            // and notes are loaded first, then the customer header, then the note itself.
            if (!idCliente.Equals(Cadena.vacia) && !idNota.Equals(Cadena.vacia)) {
                cargarContactos(idCliente);
                cargarNotas(idCliente);
                cargarCliente(idCliente);
                cargarNota(idNota);
            }
        }

        #region FUNCIONES

        /// <summary>
        /// Fixed-size window with no maximize button, centred on screen.
        /// </summary>
        private void configVent() {
            Resizable = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// All three grids share the same look. Only the notes and document grids get their columns
        /// here. The contacts grid takes its columns from the table bound in cargarContactos.
        /// </summary>
        private void configDgv() {
            #region NOTAS DEL CLIENTE
            dgvNotasDelCliente.RowHeadersVisible = false;
            dgvNotasDelCliente.AllowUserToAddRows = false;
            dgvNotasDelCliente.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvNotasDelCliente.BackgroundColor = Color.White;
            dgvNotasDelCliente.EnableHeadersVisualStyles = false;
            dgvNotasDelCliente.BorderStyle = BorderStyle.Fixed3D;
            dgvNotasDelCliente.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            dgvNotasDelCliente.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvNotasDelCliente.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvNotasDelCliente.RowsDefaultCellStyle.BackColor = Color.White;
            dgvNotasDelCliente.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            dgvNotasDelCliente.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvNotasDelCliente.RowsDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvNotasDelCliente.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvNotasDelCliente.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvNotasDelCliente.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvNotasDelCliente.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);

            dgvNotasDelCliente.ReadOnly = true;
            dgvNotasDelCliente.RowHeadersVisible = false;
            dgvNotasDelCliente.AllowUserToAddRows = false;
            dgvNotasDelCliente.MultiSelect = false;
            dgvNotasDelCliente.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Stays disabled until cargarNotas finds at least one row.
            dgvNotasDelCliente.Enabled = false;

            // DataPropertyName ties each column to the same-named column of the bound notes table.
            // The code reads index 0 (Id_Nota) on double-click and index 4 (Estatus) for
            // colouring.
            dgvNotasDelCliente.Columns.Add("Id_Nota", "Id_Nota");
            dgvNotasDelCliente.Columns[0].DataPropertyName = "Id_Nota";
            dgvNotasDelCliente.Columns.Add("Código", "Código");
            dgvNotasDelCliente.Columns[1].DataPropertyName = "Código";
            dgvNotasDelCliente.Columns.Add("Nota", "Nota");
            dgvNotasDelCliente.Columns[2].DataPropertyName = "Nota";
            dgvNotasDelCliente.Columns.Add("Fecha", "Fecha");
            dgvNotasDelCliente.Columns[3].DataPropertyName = "Fecha";
            dgvNotasDelCliente.Columns.Add("Estatus", "Estatus");
            dgvNotasDelCliente.Columns[4].DataPropertyName = "Estatus";
            // Id_Nota and Estatus stay hidden but are still read from the cells.
            dgvNotasDelCliente.Columns[0].Visible = false;
            dgvNotasDelCliente.Columns[4].Visible = false;
            dgvNotasDelCliente.ColumnHeadersVisible = false;
            #endregion

            #region DOCUMENTOS ASOCIADOS
            dgvDocAsociado.RowHeadersVisible = false;
            dgvDocAsociado.AllowUserToAddRows = false;
            dgvDocAsociado.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvDocAsociado.BackgroundColor = Color.White;
            dgvDocAsociado.EnableHeadersVisualStyles = false;
            dgvDocAsociado.BorderStyle = BorderStyle.Fixed3D;
            dgvDocAsociado.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            dgvDocAsociado.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvDocAsociado.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvDocAsociado.RowsDefaultCellStyle.BackColor = Color.White;
            dgvDocAsociado.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            dgvDocAsociado.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvDocAsociado.RowsDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvDocAsociado.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvDocAsociado.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvDocAsociado.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

            // Unbound grid holding at most one document row, added by cargarNota or
            // btnAgregarDoc_Click. Index 0 is the document id, 5 the status text and 6 the folio
            // of the converted document. Columns 0 and 6 start hidden.
            dgvDocAsociado.Enabled = false;
            dgvDocAsociado.Columns.Add("Id_Nota", "Id_Nota");
            dgvDocAsociado.Columns.Add("Folio", "Folio");
            dgvDocAsociado.Columns.Add("Tipo", "Tipo");
            dgvDocAsociado.Columns.Add("Fecha", "Fecha");
            dgvDocAsociado.Columns.Add("Total", "Total");
            dgvDocAsociado.Columns.Add("Estatus", "Estatus");
            dgvDocAsociado.Columns.Add("Convertido A", "Convertido A");
            dgvDocAsociado.ReadOnly = true;
            dgvDocAsociado.RowHeadersVisible = false;
            dgvDocAsociado.ColumnHeadersVisible = false;
            dgvDocAsociado.AllowUserToAddRows = false;
            dgvDocAsociado.Columns[0].Visible = false;
            dgvDocAsociado.Columns[6].Visible = false;
            #endregion

            #region CONTACTOS
            // Styling only; cargarContactos sets columns, visibility and sizing once data exists.
            dgvContactos.RowHeadersVisible = false;
            dgvContactos.AllowUserToAddRows = false;
            dgvContactos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvContactos.BackgroundColor = Color.White;
            dgvContactos.EnableHeadersVisualStyles = false;
            dgvContactos.BorderStyle = BorderStyle.Fixed3D;
            dgvContactos.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            dgvContactos.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
            dgvContactos.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvContactos.RowsDefaultCellStyle.BackColor = Color.White;
            dgvContactos.RowsDefaultCellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            dgvContactos.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvContactos.RowsDefaultCellStyle.Font = new Font("Segoe UI", 12F, FontStyle.Regular);
            dgvContactos.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvContactos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvContactos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            #endregion

            // Disabled until cargarContactos binds rows.
            dgvContactos.Enabled = false;
        }

        /// <summary>
        /// Puts every note editor control and the contact name filter into a disabled state. They
        /// are enabled later by tsmiAgregarNota_Click, tsmiEditar_Click, cargarContactos or the
        /// radio handlers.
        /// </summary>
        private void configControles() {
            btnObservCont.Enabled = false;

            #region NOTAS
            txtCodCliente.Enabled = false;
            txtNombreClie.Enabled = false;
            txtNomCont.Enabled = false;
            rtbNota.Enabled = false;
            btnObservacion.Enabled = false;
            btnContacto.Enabled = false;
            btnAgregarObserv.Enabled = false;
            btnAgregarContacto.Enabled = false;
            btnAgregarDoc.Enabled = false;
            chkTipo.Enabled = false;
            rbAlerta.Enabled = false;
            rbRecordatorio.Enabled = false;
            rbSeguimiento.Enabled = false;
            btnAgregarDoc.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Selects this customer's contacts and binds them. The column handling assumes at least
        /// seven columns: column 0 is hidden, and column 6 is hidden but read as the observation by
        /// btnObservCont_Click. It returns false only when the query fails, after showing the
        /// message. Zero rows still returns true and just leaves the filter box disabled.
        /// </summary>
        private bool cargarContactos(string idClienteCont) {
            contactos = metodos.getSelectQueryDataTableCon(tablaContactos, camposContactos,"Id_cliente = " + idClienteCont, ref error);
            if (!error) {
                if (contactos.Rows.Count > 0) {
                    dgvContactos.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 170, 167);
                    dgvContactos.DataSource = contactos;
                    dgvContactos.Enabled = true;
                    dgvContactos.ReadOnly = true;
                    dgvContactos.RowHeadersVisible = false;
                    dgvContactos.AllowUserToAddRows = false;
                    // Column 6 is hidden, yet btnObservCont_Click and tsmiEditar_Click still read
                    // it from the cells.
                    dgvContactos.Columns[0].Visible = false;
                    dgvContactos.Columns[6].Visible = false;

                    // Columns 2 to 4 fit their content, and columns 1 and 5 share whatever width
                    // remains.
                    dgvContactos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvContactos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvContactos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    dgvContactos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvContactos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgvContactos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    dgvContactos.MultiSelect = false;

                    dgvContactos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dgvContactos.ColumnHeadersVisible = true;
                    // The filter is enabled only once a DataTable is bound, because
                    // txtNomCont_TextChanged casts the DataSource to DataTable.
                    txtNomCont.Enabled = true;
                } else {
                    txtNomCont.Enabled = false;
                }
            } else {
                MessageBox.Show(msgErrorConsulta, tituloConsulta, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The condition joins the customer id, condicionUsuario, the current user's id and
        /// finCondicionNotas into one string. When no rows come back, the grid is left exactly as
        /// it was.
        /// </summary>
        private void cargarNotas(string idClienteAct) {
            notasDelCliente = metodos.getSelectQueryDataTableCon(origenNotas, camposNotas, "Id_cliente = " + idClienteAct + condicionUsuario + idUsuario + finCondicionNotas, ref error);
            if (!error) {
                if (notasDelCliente != null && notasDelCliente.Rows.Count > 0) {
                    dgvNotasDelCliente.ColumnHeadersVisible = true;
                    dgvNotasDelCliente.DataSource = notasDelCliente;
                    dgvNotasDelCliente.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotasDelCliente.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvNotasDelCliente.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    // Sum of the visible column widths. For example, 80 + 200 + 90 = 370 is less
                    // than the grid's 399, so Fecha is switched to Fill and absorbs the spare 29
                    // pixels. If the sum is wider, the columns keep their content widths.
                    int w = dgvNotasDelCliente.Columns[1].Width + dgvNotasDelCliente.Columns[2].Width + dgvNotasDelCliente.Columns[3].Width;
                    if (w < dgvNotasDelCliente.Width) {
                        dgvNotasDelCliente.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    dgvNotasDelCliente.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvNotasDelCliente.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvNotasDelCliente.Enabled = true;
                    // Colouring must come after binding because it styles the rows that now exist.
                    // The selection is cleared so that no note looks opened.
                    colorearFilas(dgvNotasDelCliente);
                    dgvNotasDelCliente.ClearSelection();
                }
            } else {
                MessageBox.Show(msgErrorConsulta, tituloConsulta, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fills the code and name boxes from the first row (columns 0 and 1). It is silent when
        /// the query fails or returns nothing.
        /// </summary>
        private void cargarCliente(string idClienteNota) {
            dtCliente = metodos.getSelectQueryDataTableCon(tablaClientes, camposCliente, condicionIdCliente + idClienteNota, ref error);
            if (!error) {
                if (dtCliente != null && dtCliente.Rows.Count > 0) {
                    txtCodCliente.Text = dtCliente.Rows[0][0].ToString();
                    txtNombreClie.Text = dtCliente.Rows[0][1].ToString();
                }
            }
        }

        /// <summary>
        /// Reads eight values by position from the first row, so the column order of camposNota
        /// must match these indexes. Every note field used later by the save and by the buttons is
        /// set here.
        /// </summary>
        private void cargarNota(string idNotaAct) {
            dtNota = metodos.getSelectQueryDataTableCon(origenNotas, camposNota,"Id_nota = " + idNotaAct, ref error);
            if (!error) {
                if (dtNota != null && dtNota.Rows.Count > 0) {
                    lblCodNota.Text = dtNota.Rows[0][0].ToString();//Codigo de nota
                    rtbNota.Text = dtNota.Rows[0][1].ToString();//Nota
                    observacionNotas = dtNota.Rows[0][2].ToString();
                    idContacto = dtNota.Rows[0][3].ToString();//Se guarda el id Contacto
                    estatusNota = dtNota.Rows[0][4].ToString();//Se guarda el estatus de la notas
                    idDocAsignado = dtNota.Rows[0][5].ToString();//Se guarda el id del documento asociado
                    estatusDoc = dtNota.Rows[0][6].ToString();//Guardar estatus del doc
                    idDocconv = dtNota.Rows[0][7].ToString();//guardar id del doc convertido
                    // The observation viewer is enabled only when the note actually has one.
                    if (!observacionNotas.Equals(Cadena.vacia)) {//Si la nota contiene una observacion se habilita la... 
                        btnObservacion.Enabled = true;
                    } else {
                        btnObservacion.Enabled = false;
                    }
                    // The contact viewer is enabled when the stored contact id differs from
                    // Numerico.cero.
                    if (!idContacto.Equals(Numerico.cero)) {//Si la nota contiene un contacto se habilita la ...
                        btnContacto.Enabled = true;
                    } else {
                        btnContacto.Enabled = false;
                    }
                    // Each Checked assignment raises the CheckedChanged handlers, which rewrite
                    // estatusNota. With editarNota false, checking chkTipo first checks rbAlerta
                    // (status becomes Alerta), and the following assignments check the right
                    // radio, which brings estatusNota back to the loaded value. A handler only
                    // fires when the value actually changes.
                    if (!estatusNota.Equals(Cadena.vacia)) {//Si la nota contiene un estatus
                        if (estatusNota.Equals(Numerico.cero)) {//Ninguno
                            chkTipo.Checked = false;
                            rbAlerta.Checked = false;
                            rbRecordatorio.Checked = false;
                            rbSeguimiento.Checked = false;
                        } else if (estatusNota.Equals(estatusAlerta)) {//Alerta
                            chkTipo.Checked = true;
                            rbAlerta.Checked = true;
                            rbRecordatorio.Checked = false;
                            rbSeguimiento.Checked = false;
                        } else if (estatusNota.Equals(estatusRecordatorio)) {//Recordatorio
                            chkTipo.Checked = true;
                            rbAlerta.Checked = false;
                            rbRecordatorio.Checked = true;
                            rbSeguimiento.Checked = false;
                        } else if (estatusNota.Equals(estatusSeguimiento)) {//Seguimiento
                            chkTipo.Checked = true;
                            rbAlerta.Checked = false;
                            rbRecordatorio.Checked = false;
                            rbSeguimiento.Checked = true;
                            // Checking rbSeguimiento just enabled btnAgregarDoc through its
                            // handler. It is disabled again so a loaded note cannot swap its
                            // document until it is edited.
                            btnAgregarDoc.Enabled = false;
                            // A found document fills columns 0 to 4, with estatusDocNuevo as
                            // status and Numerico.cero as the converted id. A missing one gets a
                            // placeholder row with id Numerico.cero and textoDocNoEncontrado in
                            // the visible cells. If the query fails, only the message is shown.
                            if (!idDocAsignado.Equals(Cadena.vacia)) {//Si la nota contiene un id registado en doc se cargar los datos del mismo documento y se habilita el ...
                                dtDocAsig = metodos.getSelectQueryDataTableCon(tablaDocumentos, camposDocumento,"Id_Documento = " + idDocAsignado, ref error);
                                if (!error) {
                                    if (dtDocAsig != null && dtDocAsig.Rows.Count > 0) {
                                        dgvDocAsociado.Rows.Add(new Object[] {
                                            dtDocAsig.Rows[0][0].ToString(),  //id
                                            dtDocAsig.Rows[0][1].ToString(),   //folio
                                            dtDocAsig.Rows[0][2].ToString(),   //tipo
                                            dtDocAsig.Rows[0][3].ToString(),  //fecha
                                            dtDocAsig.Rows[0][4].ToString(),  //total
                                            estatusDocNuevo,
                                            Numerico.cero
                                        });
                                    } else {
                                        dgvDocAsociado.Rows.Add(new Object[] {
                                            Numerico.cero,
                                            textoDocNoEncontrado,
                                            textoDocNoEncontrado,
                                            textoDocNoEncontrado,
                                            textoDocNoEncontrado,
                                            Numerico.cero,
                                            Numerico.cero
                                        });
                                    }
                                } else {
                                    MessageBox.Show(msgErrorConsulta, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                // The stored document status is matched against the same three
                                // status constants: Alerta gives textoRevision, Recordatorio gives
                                // textoAprobacion and Seguimiento gives textoNinguno. It
                                // overwrites the status cell of row 0.
                                if (!estatusDoc.Equals(Cadena.vacia)) {
                                    if (!estatusDoc.Equals(Numerico.cero)) {
                                        if (estatusDoc.Equals(estatusAlerta)) {
                                            dgvDocAsociado.Rows[0].Cells[5].Value = textoRevision;
                                        } else if (estatusDoc.Equals(estatusRecordatorio)) {
                                            dgvDocAsociado.Rows[0].Cells[5].Value = textoAprobacion;
                                        } else if (estatusDoc.Equals(estatusSeguimiento)) {
                                            dgvDocAsociado.Rows[0].Cells[5].Value = textoNinguno;
                                        }
                                    }
                                }
                                // When a converted document id is present, its folio is looked up
                                // in tablaDocConvertido, trimmed, and shown in the otherwise
                                // hidden column 6.
                                if (!idDocconv.Equals(Cadena.vacia)) {
                                    if (!idDocconv.Equals(Numerico.cero)) {
                                        String fol = metodos.getStringCon(tablaDocConvertido, campoFolio," where Id_Documento = " + idDocconv);
                                        dgvDocAsociado.Rows[0].Cells[6].Value = fol.Trim();
                                        dgvDocAsociado.Columns[6].Visible = true;
                                    }
                                }
                                // The Fill column is the last visible one: column 6 when a
                                // converted folio is shown, otherwise column 5. It only fills when
                                // the summed content widths are under the grid width. For example,
                                // 40 + 60 + 90 + 70 + 80 = 340 is less than 513, so column 5
                                // stretches by 173 pixels.
                                int w = 0;
                                dgvDocAsociado.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvDocAsociado.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvDocAsociado.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvDocAsociado.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                if (dgvDocAsociado.Columns[6].Visible) {
                                    dgvDocAsociado.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvDocAsociado.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    w = dgvDocAsociado.Columns[1].Width + dgvDocAsociado.Columns[2].Width + dgvDocAsociado.Columns[3].Width + dgvDocAsociado.Columns[4].Width + dgvDocAsociado.Columns[5].Width + dgvDocAsociado.Columns[6].Width;
                                    if (w < dgvDocAsociado.Width) {
                                        dgvDocAsociado.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    }
                                    dgvDocAsociado.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                } else {
                                    dgvDocAsociado.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    w = dgvDocAsociado.Columns[1].Width + dgvDocAsociado.Columns[2].Width + dgvDocAsociado.Columns[3].Width + dgvDocAsociado.Columns[4].Width + dgvDocAsociado.Columns[5].Width;
                                    if (w < dgvDocAsociado.Width) {
                                        dgvDocAsociado.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    }
                                    dgvDocAsociado.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                        }
                    }
                    // Whatever status was loaded, its controls end up locked, so a loaded note is
                    // read-only until tsmiEditar_Click re-enables parts of it.
                    chkTipo.Enabled = false;
                    rbAlerta.Enabled = false;
                    rbRecordatorio.Enabled = false;
                    rbSeguimiento.Enabled = false;
                }
            } else {
                MessageBox.Show(msgErrorConsulta, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removes the first row once per row counted at the start, which empties the grid. With
        /// AllowUserToAddRows off there is no placeholder row in that count. The grid is then
        /// disabled and its headers hidden until a load turns them back on.
        /// </summary>
        private void limpiarDGV(DataGridView dgv) {
            int filas = dgv.RowCount;
            for (int f = 0; f <= filas - 1; f++) {
                dgv.Rows.RemoveAt(0);
            }
            dgv.ColumnHeadersVisible = false;
            dgv.Enabled = false;
        }

        /// <summary>
        /// Resets the note editor. Unchecking rbSeguimiento also clears the document grid and
        /// disables btnAgregarDoc through its handler. tsmiAgregarNota_Click and tsmiCancelar_Click
        /// clear editarNota before calling this, so unchecking chkTipo takes the branch that just
        /// resets estatusNota. The id fields are not touched here; callers reset them.
        /// </summary>
        private void limpiarNota() {
            limpiarDGV(dgvDocAsociado);
            lblCodNota.Text = codNotaVacio;
            rtbNota.Text = Cadena.vacia;
            rbAlerta.Checked = false;
            rbRecordatorio.Checked = false;
            rbSeguimiento.Checked = false;
            chkTipo.Checked = false;
            chkTipo.Enabled = false;
            rtbNota.Enabled = false;
            btnAgregarObserv.Enabled = false;
            btnAgregarContacto.Enabled = false;
            btnAgregarDoc.Enabled = false;
            btnObservacion.Enabled = false;
            btnContacto.Enabled = false;
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Only the contacts tab does work: it loads contacts lazily when a customer is set and
        /// nothing is loaded yet. btnBuscarClie_Click replaces contactos with an empty table so
        /// that this reload happens for the new customer.
        /// </summary>
        private void tcClientes_SelectedIndexChanged(object sender, EventArgs e) {
            if ((sender as TabControl).SelectedIndex == 0) {//Agregar una nota
            } else if ((sender as TabControl).SelectedIndex == 1) {//Agregar un contrato
            } else if ((sender as TabControl).SelectedIndex == 2) {//Agregar contactos
                if (!idCliente.Equals(Cadena.vacia)) {
                    if (contactos == null || contactos.Rows.Count == 0)
                        cargarContactos(idCliente);
                }
            } else if ((sender as TabControl).SelectedIndex == 3) {//Agregar los datos comerciales
            }
        }

        /// <summary>
        /// Starts a new note: the fields go back to the "none" values, the text, observation,
        /// contact and type controls open up, and editarNota false makes the next save an insert.
        /// </summary>
        private void tsmiAgregarNota_Click(object sender, EventArgs e) {
            editarNota = false;
            limpiarNota();
            observacionNotas = Cadena.vacia;
            idContacto = Numerico.cero;
            estatusNota = Numerico.cero;
            idDocAsignado = Numerico.cero;
            rtbNota.Enabled = true;
            btnAgregarObserv.Enabled = true;
            btnAgregarContacto.Enabled = true;
            chkTipo.Enabled = true;
            String codigo = Cadena.vacia;
            // The code returned for this customer becomes the note code shown, and later the first
            // value of the insert. If nothing comes back, codNotaVacio stays on the label.
            codigo = metodos.getStringCon(tablaNotas, campoCodigoNota," WHERE Id_cliente = " + idCliente);
            if (!codigo.Equals(Cadena.vacia)) {
                lblCodNota.Text = codigo;
            }
        }

        /// <summary>
        /// false opens the contact form in add mode for this customer. The grid reloads only when
        /// the dialog returns OK.
        /// </summary>
        private void tsmiAgregarCont_Click(object sender, EventArgs e) {
            FrmAgregarContacto frmAgrContacto = new FrmAgregarContacto(false, idCliente, infoContacto, false);
            if (frmAgrContacto.ShowDialog() == DialogResult.OK) {
                cargarContactos(idCliente);
            }
        }

        /// <summary>
        /// Shows the observation held in hidden column 6 of the current contact row, read-only.
        /// </summary>
        private void btnObservCont_Click(object sender, EventArgs e) {
            if (dgvContactos.Rows.Count > 0) {
                FrmObservacion frmObservacion = new FrmObservacion(dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[6].Value.ToString(), false);
                frmObservacion.ShowDialog();
            }
        }

        /// <summary>
        /// Acts only when the search form reports acceptance and has rows. The chosen customer is
        /// the row of the first selected cell: column 0 is the id, 1 the code and 2 the name.
        /// Contacts are only cleared here and reload when the contacts tab is opened. Notes are
        /// reloaded at once.
        /// </summary>
        private void btnBuscarClie_Click(object sender, EventArgs e) {
            FrmBuscarClientes frmBuscarclientes = new FrmBuscarClientes();
            frmBuscarclientes.ShowDialog();
            if (frmBuscarclientes.estatus) {//Si se cierra con el boton aceptar
                if (frmBuscarclientes.dgvClientes != null) {
                    if (frmBuscarclientes.dgvClientes.Rows.Count > 0) {
                        limpiarDGV(dgvContactos);
                        contactos = new DataTable();
                        limpiarDGV(dgvNotasDelCliente);
                        idCliente = frmBuscarclientes.dgvClientes.Rows[frmBuscarclientes.dgvClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                        txtCodCliente.Text = frmBuscarclientes.dgvClientes.Rows[frmBuscarclientes.dgvClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                        txtNombreClie.Text = frmBuscarclientes.dgvClientes.Rows[frmBuscarclientes.dgvClientes.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
                        limpiarNota();
                        cargarNotas(idCliente);
                    }
                }
            }
        }

        /// <summary>
        /// RowIndex is -1 for a header click, so only a click on a data row enables the contact
        /// observation button.
        /// </summary>
        private void dgvContactos_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1) {
                if (dgvContactos.Rows.Count > 0) {
                    btnObservCont.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Filters the bound table's view rather than the grid. The filtroNombre format receives
        /// the name of column 1 and the trimmed text, so clearing the box filters by an empty
        /// string.
        /// </summary>
        private void txtNomCont_TextChanged(object sender, EventArgs e) {
            DataTable dT = (DataTable)dgvContactos.DataSource;
            dT.DefaultView.RowFilter = string.Format(filtroNombre, dT.Columns[1], txtNomCont.Text.Trim());
        }

        /// <summary>
        /// On the notes tab, editing opens observation and contact changes, and it opens chkTipo
        /// only for an Alerta note, whose unchecking then asks for a supervisor. On the contacts
        /// tab, the seven cells of the current row are copied into infoContacto and the form opens
        /// in edit mode (true).
        /// </summary>
        private void tsmiEditar_Click(object sender, EventArgs e) {
            if (tcClientes.SelectedIndex == 0) {
                editarNota = true;
                btnAgregarObserv.Enabled = true;
                btnAgregarContacto.Enabled = true;
                if (rbAlerta.Checked) {
                    chkTipo.Enabled = true;
                }
            } else if (tcClientes.SelectedIndex == 1) {
            } else if (tcClientes.SelectedIndex == 2) {
                if (dgvContactos.Rows.Count > 0) {
                    infoContacto[0] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    infoContacto[1] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[1].Value.ToString();
                    infoContacto[2] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[2].Value.ToString();
                    infoContacto[3] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[3].Value.ToString();
                    infoContacto[4] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[4].Value.ToString();
                    infoContacto[5] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[5].Value.ToString();
                    infoContacto[6] = dgvContactos.Rows[dgvContactos.CurrentCell.RowIndex].Cells[6].Value.ToString();
                    FrmAgregarContacto frmAgregarContacto = new FrmAgregarContacto(true, idCliente, infoContacto, false);
                    if (frmAgregarContacto.ShowDialog() == DialogResult.OK) {
                        cargarContactos(idCliente);
                    }
                }
            } else if (tcClientes.SelectedIndex == 3) {
            }
        }

        /// <summary>
        /// Only the notes tab saves anything. The note text must be non-empty. A Seguimiento note
        /// also needs the document row, whose column 0 becomes idDocAsignado and whose column 6
        /// becomes conID. Error dialogs leave the editor as it is, so the user can retry.
        /// </summary>
        private void tsmiGuardar_Click(object sender, EventArgs e) {
            if (tcClientes.SelectedIndex == 0) {
                bool ok = true;
                // Sent as the external document id; this method always leaves it at Numerico.cero.
                String documento = Numerico.cero;//Valor id del documento que es externo a clienteT
                string conID = Numerico.cero;//Valor del id del doc convertido
                if (!rtbNota.Text.Equals(Cadena.vacia)) {
                    if (estatusNota.Equals(estatusSeguimiento)) {//Si es seguimiento
                        if (dgvDocAsociado.Rows.Count > 0) {//Existe documento que este en DGV
                            idDocAsignado = dgvDocAsociado[0, 0].Value.ToString();//Guardar el id del doc de dgvDoc
                            documento = Numerico.cero;
                            conID = dgvDocAsociado[6, 0].Value.ToString();
                        } else {
                            ok = false;
                            MessageBox.Show(msgSinDocumento, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    if (ok) {//Se manda ejecutar la sentencia de insert
                        if (!editarNota) {
                            // The values follow the order of columnasNota: code, customer, note
                            // text, observation, contact, status, user, assigned document,
                            // external document, converted id. The sep* strings sit between them,
                            // and single quotes in the two free texts are doubled.
                            error = metodos.setInsertQueryCon(tablaNotas, columnasNota, lblCodNota.Text + sepIdCliente + idCliente + sepNota + rtbNota.Text.Replace("'", "''") + sepObservacion + observacionNotas.ToString().Replace("'", "''") + sepContacto + idContacto.ToString() + sepValor + estatusNota.ToString() + sepValor + idUsuario + sepValor + idDocAsignado + sepValor + documento + sepValor + conID);
                            if (error) {
                                MessageBox.Show(msgErrorGuardar, tituloError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            } else {
                                limpiarNota();
                                cargarNotas(idCliente);
                                MessageBox.Show(msgNotaGuardada, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        } else {
                            DialogResult confirmacion = MessageBox.Show(msgConfirmarEdicion, tituloNotas, MessageBoxButtons.YesNo);
                            if (confirmacion == DialogResult.Yes) {
                                // Only the observation, contact and status columns are updated for
                                // idNota. The note text itself is not rewritten, and the update
                                // runs only after the Yes confirmation.
                                error = metodos.setUpdateQueryCon(tablaNotas, setObservacion + observacionNotas.ToString().Replace("'", "''") + setContacto + idContacto.ToString() + setEstatus + estatusNota.ToString(), "Id_nota = " + idNota.ToString());
                                if (error) {
                                    MessageBox.Show(msgErrorGuardar, tituloError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                } else {
                                    limpiarNota();
                                    editarNota = false;
                                    cargarNotas(idCliente);
                                    MessageBox.Show(msgNotaActualizada, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                } else {
                    MessageBox.Show(msgNotaVacia, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } else if (tcClientes.SelectedIndex == 1) {
            } else if (tcClientes.SelectedIndex == 2) {
            } else if (tcClientes.SelectedIndex == 3) {
            }
        }

        /// <summary>
        /// On the notes tab, editing is dropped and the editor cleared. Re-running the tab handler
        /// then reloads contacts when the contacts tab is active and its table is empty.
        /// </summary>
        private void tsmiCancelar_Click(object sender, EventArgs e) {
            if (tcClientes.SelectedIndex == 0) {//Agregar una nota
                editarNota = false;
                limpiarNota();
            }
            tcClientes_SelectedIndexChanged(tcClientes, e);
        }

        private void tsmiSalir_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Outside editing, checking the box opens the three radios and defaults to Alerta.
        /// Unchecking sets the status to Numerico.cero, clears any document, and unchecks and locks
        /// the radios.
        /// </summary>
        private void chkTipo_CheckedChanged(object sender, EventArgs e) {
            if (!editarNota) {
                if (chkTipo.Checked) {
                    rbAlerta.Enabled = true;
                    rbRecordatorio.Enabled = true;
                    rbSeguimiento.Enabled = true;
                    rbAlerta.Checked = true;
                } else {
                    estatusNota = Numerico.cero;
                    if (rbSeguimiento.Checked) {
                        limpiarDGV(dgvDocAsociado);
                    }
                    rbAlerta.Checked = false;
                    rbRecordatorio.Checked = false;
                    rbSeguimiento.Checked = false;
                    rbAlerta.Enabled = false;
                    rbRecordatorio.Enabled = false;
                    rbSeguimiento.Enabled = false;
                }
            } else {
                if (!chkTipo.Checked) {
                    FrmFirmaSupervisor frmfirma = new FrmFirmaSupervisor();
                    if (frmfirma.ShowDialog() == DialogResult.OK) {
                        chkTipo.Enabled = false;
                        rbAlerta.Checked = false;
                        estatusNota = Numerico.cero;
                    } else {
                        chkTipo.Checked = true;
                    }
                }

            }
        }

        /// <summary>
        /// Each radio sets estatusNota only when it becomes checked; unchecking leaves the value to
        /// the next radio or to chkTipo.
        /// </summary>
        private void rbAlerta_CheckedChanged(object sender, EventArgs e) {
            if (rbAlerta.Checked) {
                estatusNota = estatusAlerta;
            }
        }

        private void rbRecordatorio_CheckedChanged(object sender, EventArgs e) {
            if (rbRecordatorio.Checked) {
                estatusNota = estatusRecordatorio;
            }
        }

        /// <summary>
        /// Leaving Seguimiento empties the document grid, so a document chosen under Seguimiento is
        /// not kept once another status is picked.
        /// </summary>
        private void rbSeguimiento_CheckedChanged(object sender, EventArgs e) {
            if (rbSeguimiento.Checked) {
                estatusNota = estatusSeguimiento;
                btnAgregarDoc.Enabled = true;
            } else {
                limpiarDGV(dgvDocAsociado);
                btnAgregarDoc.Enabled = false;
            }
        }

        /// <summary>
        /// false opens the observation read-only.
        /// </summary>
        private void btnObservacion_Click(object sender, EventArgs e) {
            FrmObservacion frmObs = new FrmObservacion(observacionNotas, false);
            frmObs.ShowDialog();
        }

        /// <summary>
        /// Loads the note's contact by id and shows it. Slot 0 is left empty and the six query
        /// columns fill slots 1 to 6. The last constructor argument true, with Numerico.cero as
        /// customer, differs from the add and edit calls.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e) {
            if (!idContacto.Equals(Cadena.vacia)) {
                DataTable contacto = metodos.getSelectQueryDataTableCon(tablaContactos, camposContacto,"Id_Contacto = " + idContacto, ref error);
                if (!error) {
                    if (contacto != null && contacto.Rows.Count > 0) {
                        infoContacto[0] = Cadena.vacia;
                        infoContacto[1] = contacto.Rows[0][0].ToString();
                        infoContacto[2] = contacto.Rows[0][1].ToString();
                        infoContacto[3] = contacto.Rows[0][2].ToString();
                        infoContacto[4] = contacto.Rows[0][3].ToString();
                        infoContacto[5] = contacto.Rows[0][4].ToString();
                        infoContacto[6] = contacto.Rows[0][5].ToString();
                        FrmAgregarContacto frmAgregarContacto = new FrmAgregarContacto(false, Numerico.cero, infoContacto, true);
                        frmAgregarContacto.ShowDialog();
                    }
                } else {
                    MessageBox.Show(msgErrorConsulta, tituloNotas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Opens the observation as editable and always takes back frmObs.observacion, whichever
        /// way the dialog closed. An empty result disables the viewer button.
        /// </summary>
        private void btnAgregarObserv_Click(object sender, EventArgs e) {
            FrmObservacion frmObs = new FrmObservacion(observacionNotas, true);
            frmObs.ShowDialog();
            observacionNotas = frmObs.observacion;
            if (!observacionNotas.Equals(Cadena.vacia)) {//Si la nota contiene una observacion se habilita la... 
                btnObservacion.Enabled = true;
            } else {
                btnObservacion.Enabled = false;
            }
        }

        /// <summary>
        /// On OK, the contact picked from this customer's catalogue replaces idContacto. The viewer
        /// button follows whether the new id differs from Numerico.cero.
        /// </summary>
        private void btnAgregarContacto_Click(object sender, EventArgs e) {
            FrmCatalogoContactos frmContactos = new FrmCatalogoContactos(idCliente);
            if (frmContactos.ShowDialog() == DialogResult.OK) {
                idContacto = frmContactos.idContacto;
                if (!idContacto.Equals(Numerico.cero)) {
                    btnContacto.Enabled = true;
                } else {
                    btnContacto.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The grid is emptied before adding, so the note holds one document at most. The status
        /// cell gets estatusDocNuevo and the converted column gets Numerico.cero. Column 5 fills
        /// only when the content widths total less than the grid width.
        /// </summary>
        private void btnAgregarDoc_Click(object sender, EventArgs e) {
            FrmCatalogoDocumentos frmDocumentos = new FrmCatalogoDocumentos(sysFormat, idCliente);
            if (frmDocumentos.ShowDialog() == DialogResult.OK) {
                infoDoc = frmDocumentos.infoDoc;
                limpiarDGV(dgvDocAsociado);
                dgvDocAsociado.Rows.Add(new Object[] {
                    infoDoc[0],//id
                    infoDoc[1],//folio
                    infoDoc[2],//tipo
                    infoDoc[3],//fecha
                    infoDoc[4],//total
                    estatusDocNuevo,
                    Numerico.cero
                });
                dgvDocAsociado.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDocAsociado.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDocAsociado.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDocAsociado.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDocAsociado.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                int w = dgvDocAsociado.Columns[1].Width + dgvDocAsociado.Columns[2].Width + dgvDocAsociado.Columns[3].Width + dgvDocAsociado.Columns[4].Width + dgvDocAsociado.Columns[5].Width;
                if (w < dgvDocAsociado.Width) {
                    dgvDocAsociado.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                dgvDocAsociado.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Re-applies the status colours after the user sorts the notes.
        /// </summary>
        private void dgvNotasDelCliente_Sorted(object sender, EventArgs e) {
            colorearFilas(dgvNotasDelCliente);
        }

        /// <summary>
        /// The note fields are reset first, because cargarNota assigns them only when it finds the
        /// note. Otherwise the previous note's contact, status or document would carry over. The id
        /// is taken from hidden column 0 of the current row.
        /// </summary>
        private void dgvNotasDelCliente_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1) {
                if (dgvNotasDelCliente.Rows.Count > 0) {
                    limpiarDGV(dgvDocAsociado);
                    dgvDocAsociado.Columns[6].Visible = false;
                    idNota = Numerico.cero;
                    idContacto = Numerico.cero;
                    idDocAsignado = Numerico.cero;
                    estatusNota = Numerico.cero;
                    observacionNotas = Cadena.vacia;
                    estatusDoc = Cadena.vacia;
                    idDocconv = Cadena.vacia;
                    idNota = dgvNotasDelCliente[0, dgvNotasDelCliente.CurrentCell.RowIndex].Value.ToString();
                    cargarNota(dgvNotasDelCliente[0, dgvNotasDelCliente.CurrentCell.RowIndex].Value.ToString());
                }
            }
        }

        #endregion

        #region COLOREAR DGV

        /// <summary>
        /// Compares hidden column 4 of each row with the status constants. Alerta rows get a red
        /// tint and Recordatorio rows a yellow tint on the visible columns 1 to 3. Other rows keep
        /// whatever colour they already had.
        /// </summary>
        private void colorearFilas(DataGridView dgv) {
            foreach (DataGridViewRow row in dgv.Rows) {
                if (row.Cells[4].Value.ToString().Equals(estatusAlerta)) {
                    row.Cells[1].Style.BackColor = Color.FromArgb(255, 164, 166);
                    row.Cells[2].Style.BackColor = Color.FromArgb(255, 164, 166);
                    row.Cells[3].Style.BackColor = Color.FromArgb(255, 164, 166);
                } else if (row.Cells[4].Value.ToString().Equals(estatusRecordatorio)) {
                    row.Cells[1].Style.BackColor = Color.FromArgb(253, 255, 164);
                    row.Cells[2].Style.BackColor = Color.FromArgb(253, 255, 164);
                    row.Cells[3].Style.BackColor = Color.FromArgb(253, 255, 164);
                }
            }
        }
        #endregion
    }
}
