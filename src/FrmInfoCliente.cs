/*
 * Shows one client's record in a borderless MetroFramework window with two tabs: an information
 * tab whose e-mail can be edited and saved, and a contacts tab with a filterable grid and an
 * insert, update and delete editor. The constructor stores the client id, and Load starts two
 * async reads that fill dtContactos (bound to DgvContactos) and TxtCorreoCli1. Every database call
 * goes through the ClsMetodosClientes and ClsMetodosContactosC helpers. The form treats a false
 * result from them as success and reads their mensajeError after each call. IsBackgroundRunning is
 * set around each call and blocks closing, cancelling and saving while true, and button visibility
 * drives the contact editor's states.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Properties;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// The window is moved by pressing on plPanel1 rather than on a title bar, and that panel fills
    /// the whole 598×460 client area.
    /// </summary>
    public class FrmInfoCliente : MetroForm
    {
        //=========================================================
        //================ CLASES QUE SE UTILIZAN =================
        ClsMetodosClientes MetodosCli = new ClsMetodosClientes();
        ClsMetodosContactosC MetodosContactos = new ClsMetodosContactosC();
        //=========================================================

        bool IsBackgroundRunning = false;
        /// <summary>
        /// dtContactos is replaced by each reload and the grid is rebound to the new table, so the
        /// filter in TxtFiltrar_TextChanged acts on whichever table is current. Only row 0 of
        /// dtInfoCliente is read.
        /// </summary>
        DataTable dtContactos = new DataTable(), dtInfoCliente = new DataTable();
        /// <summary>
        /// IdCliente is fixed by the constructor. IdContacto is the key of the row last
        /// double-clicked, and Cleaner_ComponenetesContacto resets it to "". proceso holds
        /// "Insertar" or "Actualizar" and is sent to the helper as the operation name.
        /// </summary>
        string IdCliente = "", IdContacto = "", proceso = "";

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel plPanel1;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroTabControl MTBInformacionCliente;
        private MetroFramework.Controls.MetroTabPage TpInfo;
        private MetroFramework.Controls.MetroTabPage TpContactos;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox TxtCorreoCli3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox TxtCorreoCli2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox TxtCorreoCli1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox TxtCorreoAdicionalCli3;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox TxtCorreoAdicionalCli2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox TxtCorreoAdicionalCli1;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView DgvContactos;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox TxtTelefono3Con;
        private MetroFramework.Controls.MetroTextBox TxtTelefono2Con;
        private MetroFramework.Controls.MetroTextBox TxtTelefono1Con;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox TxtNombreCon;
        private MetroFramework.Controls.MetroButton BtnNuevoCon;
        private MetroFramework.Controls.MetroButton BtnEditarCon;
        private MetroFramework.Controls.MetroButton BtnEliminarCon;
        private MetroFramework.Controls.MetroButton BtnGuardarCon;
        private MetroFramework.Controls.MetroButton BtnCancelarCon;
        private MetroFramework.Controls.MetroButton BtnEditarCli;
        private MetroFramework.Controls.MetroButton BtnGuardarCli;
        private MetroFramework.Controls.MetroButton BtnCancelarCli;
        private MetroFramework.Controls.MetroTextBox txtCorreoCon;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox TxtTelefono4Con;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox TxtFiltrar;
        private MetroFramework.Controls.MetroTextBox TxtObservacionesCli;
        private MetroFramework.Controls.MetroButton BtnLimpiar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefono1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefono2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefono3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefono4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCorreo;

        //============================================================
        //================ IMPORTACIONES DEL SISTEMA =================
        //============================================================
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Wired to plPanel1.MouseDown. ReleaseCapture runs first so the pressed panel no longer
        /// holds the mouse when the message reaches this form's own window handle.
        /// </summary>
        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();//quita el foco a ventanas
            SendMessage(this.Handle, 0x112, 0xf012, 0);//movemos el foco a nuestra ventana
        }
        //============================================================

        public FrmInfoCliente(string IdCli)
        {
            // The id is stored before any query can run, since the reads only start from Load.
            IdCliente = IdCli;

            InitializeComponent();
        }

        /// <summary>
        /// Both reads are async void and are started without awaiting, so they run concurrently,
        /// and each sets and clears the same IsBackgroundRunning flag.
        /// </summary>
        private void FrmBusquedaCamp_Load(object sender, EventArgs e)
        {
            SELECT_Contactos();

            SELECT_InfoCliente();
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            // Clicks while an async call is pending are ignored with no message.
            if (IsBackgroundRunning == false) { Close(); }
        }

        //====================================
        //============= INFO CLIENTE =========
        //====================================
        private void BtnEditarCli_Click(object sender, EventArgs e)
        {
            // Swaps Edit for Save and Cancel and unlocks all seven information boxes; there is no
            // flag check, so editing can begin while a read is still pending.
            BtnEditarCli.Visible = false;
            BtnGuardarCli.Visible = true;
            BtnCancelarCli.Visible = true;

            Enabled_ComponenetesCliente(true);
        }

        private void BtnGuardarCli_Click(object sender, EventArgs e)
        {
            BtnEditarCli.Visible = true;
            BtnGuardarCli.Visible = false;
            BtnCancelarCli.Visible = false;

            Enabled_ComponenetesCliente(false);

            // The boxes are locked again before the save starts. UPDATE_InfoCliente is not
            // awaited, so this handler returns at once and any error arrives later in a dialog.
            UPDATE_InfoCliente();
        }

        private void BtnCancelarCli_Click(object sender, EventArgs e)
        {
            if (IsBackgroundRunning == false)
            {
                BtnEditarCli.Visible = true;
                BtnGuardarCli.Visible = false;
                BtnCancelarCli.Visible = false;

                Enabled_ComponenetesCliente(false);

                // The reload overwrites TxtCorreoCli1 from the database; the other six boxes keep
                // whatever was typed, since SELECT_InfoCliente does not write them.
                SELECT_InfoCliente();
            }
        }

        //====================================
        //=========== CONTACTOS ==============
        //====================================
        private void BtnNuevoCon_Click(object sender, EventArgs e)
        {
            // Insert mode locks the grid so a double click cannot load another row mid-entry.
            // Cleaner_ComponenetesContacto empties IdContacto, so slot 8 is sent as "".
            proceso = "Insertar";

            DgvContactos.Enabled = false;
            BtnNuevoCon.Visible = false;
            BtnEditarCon.Visible = false;
            BtnEliminarCon.Visible = false;
            BtnGuardarCon.Visible = true;
            BtnCancelarCon.Visible = true;

            Enabled_ComponenetesContacto(true);
            Cleaner_ComponenetesContacto();

            TxtNombreCon.Focus();
        }

        private void BtnEditarCon_Click(object sender, EventArgs e)
        {
            // Update mode keeps the fields and IdContacto loaded by the double click, which is the
            // only handler that shows this button.
            proceso = "Actualizar";

            DgvContactos.Enabled = false;
            BtnNuevoCon.Visible = false;
            BtnEditarCon.Visible = false;
            BtnEliminarCon.Visible = false;
            BtnGuardarCon.Visible = true;
            BtnCancelarCon.Visible = true;

            Enabled_ComponenetesContacto(true);

            TxtNombreCon.Focus();
        }

        private void BtnEliminarCon_Click(object sender, EventArgs e)
        {
            // Deletes the contact in IdContacto, the row last double-clicked; answering no does
            // nothing.
            if (MostrarPregunta("Eliminar Contacto", "¿Desea eliminar al contacto?"))
            {
                DELETE_Contactos();
            }
        }

        private void BtnGuardarCon_Click(object sender, EventArgs e)
        {
            if (IsBackgroundRunning) { MostrarMensaje("¡Advertencia!", "Espere a que los datos carguen!"); }
            else
            {
                // Only name, first phone and e-mail are required; the other three phones may be
                // empty. The check uses raw Text, so a value of "   " passes here and is trimmed
                // to "" when datos is built.
                if (!string.IsNullOrEmpty(TxtNombreCon.Text) && !string.IsNullOrEmpty(TxtTelefono1Con.Text) && !string.IsNullOrEmpty(txtCorreoCon.Text))
                {
                    INSERT_UPDATE_Contactos(proceso);
                }
                else { MostrarMensaje("¡Advertencia!", "Ingresar todos los datos requeridos!"); }
            }
        }

        private void BtnCancelarCon_Click(object sender, EventArgs e)
        {
            // Returns to the idle state, with only New visible and the grid enabled. The fields
            // and IdContacto are emptied and the selection is removed, so no row appears chosen.
            DgvContactos.Enabled = true;
            BtnNuevoCon.Visible = true;
            BtnEditarCon.Visible = false;
            BtnEliminarCon.Visible = false;
            BtnGuardarCon.Visible = false;
            BtnCancelarCon.Visible = false;

            Enabled_ComponenetesContacto(false);
            Cleaner_ComponenetesContacto();

            DgvContactos.ClearSelection();
        }

        private void DgvContactos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Edit and Delete buttons become visible only here, so IdContacto is set from this
            // row before either can run. Value?.ToString() turns a null cell into null and a
            // DBNull cell into "". A header double click has no row to load.
            if (e.RowIndex < 0)
                return;
            IdContacto = DgvContactos.CurrentRow.Cells["cIDContacto"].Value?.ToString();
            TxtNombreCon.Text = DgvContactos.CurrentRow.Cells["cNombre"].Value?.ToString();
            TxtTelefono1Con.Text = DgvContactos.CurrentRow.Cells["cTelefono1"].Value?.ToString();
            TxtTelefono2Con.Text = DgvContactos.CurrentRow.Cells["cTelefono2"].Value?.ToString();
            TxtTelefono3Con.Text = DgvContactos.CurrentRow.Cells["cTelefono3"].Value?.ToString();
            TxtTelefono4Con.Text = DgvContactos.CurrentRow.Cells["cTelefono4"].Value?.ToString();
            txtCorreoCon.Text = DgvContactos.CurrentRow.Cells["cCorreo"].Value?.ToString();

            // Viewing state: Save stays hidden until Edit is pressed, and Cancel is shown so the
            // user can leave this state.
            BtnNuevoCon.Visible = false;
            BtnEditarCon.Visible = true;
            BtnEliminarCon.Visible = true;
            BtnGuardarCon.Visible = false;
            BtnCancelarCon.Visible = true;
        }

        private void TxtFiltrar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string filtro = "";
                if (TxtFiltrar.Text.Trim().Length > 0)
                {
                    // Single quotes are doubled to keep them inside the RowFilter literal. Typing
                    // O'Hara gives NOMBRE like  '%O''Hara%' or Correo1 like  '%O''Hara%'. Input of
                    // only whitespace leaves filtro as "", which removes the filter.
                    string texto = TxtFiltrar.Text.Trim().Replace("'", "''");
                    filtro = "NOMBRE like "
                   + " '%" + texto + "%'"
                   + " or Correo1 like "
                   + " '%" + texto + "%'";
                }

                // The grid is bound to the table, so it shows this DefaultView. A pattern that
                // RowFilter rejects raises an exception, which is caught below.
                dtContactos.DefaultView.RowFilter = filtro;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "¡Advertencia!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        //=================================================
        //================ MENSAJES =======================
        //=================================================
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            // The dialog is modal and is disposed on return, so the caller waits until the user
            // dismisses it.
            using (FrmMensaje mensaje = new FrmMensaje())
            {
                mensaje.lblTitulo.Text = Titulo;
                mensaje.txtMensaje.Text = Mensaje;
                mensaje.ShowDialog();
            }
        }

        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (FrmPregunta pregunta = new FrmPregunta())
            {
                pregunta.lblTitulo.Text = Titulo;
                pregunta.txtPregunta.Text = Mensaje;
                pregunta.ShowDialog();

                // estatus is read before the using block disposes the dialog.
                return pregunta.estatus;
            }
        }

        //=====================================
        //============ CONTACTOS ==============
        //=====================================
        private async void SELECT_Contactos()
        {
            try
            {
                // The flag is cleared right after the await, so it is already false while an error
                // dialog is shown.
                IsBackgroundRunning = true;

                dtContactos = await MetodosContactos.SELECT_Contactos(IdCliente);

                IsBackgroundRunning = false;

                // A non-empty mensajeError leaves the grid on its previous binding. ClearSelection
                // stops the first row from looking selected after binding.
                if (MetodosContactos.mensajeError.Length > 0) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosContactos.mensajeError); }
                else
                {
                    DgvContactos.DataSource = dtContactos;
                    DgvContactos.ClearSelection();
                }
            }
            catch (Exception ex) { MostrarMensaje("¡Error en el proceso!", "Mensaje del error: " + ex.Message); }
        }

        /// <summary>
        /// The proceso parameter hides the field of the same name; the caller passes the field's
        /// value.
        /// </summary>
        private async void INSERT_UPDATE_Contactos(string proceso)
        {
            try
            {
                IsBackgroundRunning = true;

                //==================== DATOS PARA EL PROCESO ====================
                string[] datos = new string[9];

                // Slot order is the contract with ClsMetodosContactosC: 0 client, 1 name, 2–5
                // phones, 6 e-mail, 7 operation, 8 contact id (empty on insert).
                datos[0] = IdCliente.Trim();
                datos[1] = TxtNombreCon.Text.Trim();
                datos[2] = TxtTelefono1Con.Text.Trim();
                datos[3] = TxtTelefono2Con.Text.Trim();
                datos[4] = TxtTelefono3Con.Text.Trim();
                datos[5] = TxtTelefono4Con.Text.Trim();
                datos[6] = txtCorreoCon.Text.Trim();
                datos[7] = proceso;
                datos[8] = IdContacto;
                //=======================================================================

                if (await MetodosContactos.SELECT_ContactoEspecifico(datos) == false)
                {
                    // Reached only when the duplicate check found no match. A false result from
                    // the write means success: the grid is reloaded without awaiting, the editor
                    // returns to idle and a success dialog is shown.
                    if (await MetodosContactos.INSERT_UPDATE_Contacto(datos) == false)
                    {
                        SELECT_Contactos();

                        DgvContactos.Enabled = true;
                        BtnNuevoCon.Visible = true;
                        BtnEditarCon.Visible = false;
                        BtnEliminarCon.Visible = false;
                        BtnGuardarCon.Visible = false;
                        BtnCancelarCon.Visible = false;

                        Enabled_ComponenetesContacto(false);
                        Cleaner_ComponenetesContacto();

                        MostrarMensaje("¡Éxito!", "El proceso se concretó.");
                    }
                }
                else
                {
                    // A true result from the duplicate check can also come from a failed query, so
                    // mensajeError decides between the error dialog and the duplicate warning.
                    if (MetodosContactos.mensajeError.Length > 0) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosContactos.mensajeError); }
                    else { MostrarMensaje("¡Advertencia!", "Ya existe el contacto (tiene el mismo nombre, correo, o número de teléfono asociado a este cliente)."); }
                }

                // Checked after either branch, so a failed write, which skips the success block,
                // is reported here.
                if (MetodosContactos.mensajeError.Length > 0) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosContactos.mensajeError); }

                // Cleared only after every dialog above has closed, so the form stays busy while
                // they are open.
                IsBackgroundRunning = false;
            }
            catch (Exception ex) { MostrarMensaje("¡Error en el proceso!", "Mensaje del error: " + ex.Message); }
        }

        private async void DELETE_Contactos()
        {
            try
            {
                IsBackgroundRunning = true;

                // A false result means the row was deleted; the reload and reset that follow match
                // the successful insert path.
                if (await MetodosContactos.DELETE_ContactoCliente(IdContacto) == false)
                {
                    SELECT_Contactos();

                    DgvContactos.Enabled = true;
                    BtnNuevoCon.Visible = true;
                    BtnEditarCon.Visible = false;
                    BtnEliminarCon.Visible = false;
                    BtnGuardarCon.Visible = false;
                    BtnCancelarCon.Visible = false;

                    Enabled_ComponenetesContacto(false);
                    Cleaner_ComponenetesContacto();

                    MostrarMensaje("¡Éxito!", "El proceso se concretó.");
                }

                if (MetodosContactos.mensajeError.Length > 0) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosContactos.mensajeError); }

                IsBackgroundRunning = false;
            }
            catch (Exception ex) { MostrarMensaje("¡Error en el proceso!", "Mensaje del error: " + ex.Message); }
        }

        //=====================================
        //============ INFO CLIENTE ===========
        //=====================================
        private async void SELECT_InfoCliente()
        {
            try
            {
                IsBackgroundRunning = true;

                dtInfoCliente = await MetodosCli.SELECT_InfoCliente(IdCliente);

                IsBackgroundRunning = false;

                if (MetodosCli.mensajeError.Length > 0) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosCli.mensajeError); }
                else
                {
                    // A null or empty result leaves the boxes unchanged and shows no message.
                    if (dtInfoCliente != null && dtInfoCliente.Rows.Count > 0)
                    {
                        // The Clientes row holds one e-mail; the other boxes have no column in it.
                        TxtCorreoCli1.Text = dtInfoCliente.Rows[0]["Email"].ToString();
                    }
                }
            }
            catch (Exception ex) { MostrarMensaje("¡Error en el proceso!", "Mensaje del error: " + ex.Message); }
        }

        private async void UPDATE_InfoCliente()
        {
            try
            {
                IsBackgroundRunning = true;

                // Slot order is the contract with ClsMetodosClientes.UPDATE_InfoCliente: index 0
                // is the client and 1 the e-mail, the one box with a column in Clientes.
                string[] datos = new string[2];

                datos[0] = IdCliente.Trim();
                datos[1] = TxtCorreoCli1.Text.Trim();

                // A true result is the helper's failure signal, so only failures produce a dialog
                // and success is silent.
                if (await MetodosCli.UPDATE_InfoCliente(datos)) { MostrarMensaje("¡Error!", "Mensaje del error: " + MetodosCli.mensajeError); }

                IsBackgroundRunning = false;
            }
            catch (Exception ex) { MostrarMensaje("¡Error en el proceso!", "Mensaje del error: " + ex.Message); }
        }

        //=====================================
        //============ COMPONENTES ============
        //=====================================
        private void Enabled_ComponenetesCliente(bool estado)
        {
            // Toggles all seven information boxes together, although the queries read and write
            // only TxtCorreoCli1.
            TxtCorreoCli1.Enabled = estado;
            TxtCorreoCli2.Enabled = estado;
            TxtCorreoCli3.Enabled = estado;

            TxtCorreoAdicionalCli1.Enabled = estado;
            TxtCorreoAdicionalCli2.Enabled = estado;
            TxtCorreoAdicionalCli3.Enabled = estado;

            TxtObservacionesCli.Enabled = estado;
        }

        private void Cleaner_ComponenetesInfoCliente()
        {
            // Empties all seven information boxes and leaves IdCliente alone.
            TxtCorreoCli1.Text = "";
            TxtCorreoCli2.Text = "";
            TxtCorreoCli3.Text = "";

            TxtCorreoAdicionalCli1.Text = "";
            TxtCorreoAdicionalCli2.Text = "";
            TxtCorreoAdicionalCli3.Text = "";

            TxtObservacionesCli.Text = "";
        }

        private void Cleaner_ComponenetesContacto()
        {
            // Clearing IdContacto here makes the next insert send an empty id, and stops Edit or
            // Delete from reusing an old row.
            IdContacto = "";

            TxtNombreCon.Text = "";
            TxtTelefono1Con.Text = "";
            TxtTelefono2Con.Text = "";
            TxtTelefono3Con.Text = "";
            TxtTelefono4Con.Text = "";
            txtCorreoCon.Text = "";
        }

        private void Enabled_ComponenetesContacto(bool estado)
        {
            TxtNombreCon.Enabled = estado;
            TxtTelefono1Con.Enabled = estado;
            TxtTelefono2Con.Enabled = estado;
            TxtTelefono3Con.Enabled = estado;
            TxtTelefono4Con.Enabled = estado;
            txtCorreoCon.Enabled = estado;
        }

        private void BtnLimpiar_Click(object sender, EventArgs e)
        {
            // Setting Text to "" raises TextChanged, which removes the RowFilter.
            TxtFiltrar.Text = "";
            DgvContactos.ClearSelection();
        }

        private void MTBInformacionCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matched by the page's Name string, so renaming TpContactos in InitializeComponent
            // stops this clear from running.
            if (MTBInformacionCliente.SelectedTab.Name == "TpContactos")
            {
                DgvContactos.ClearSelection();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the base call disposes the child controls added to
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the settings shared by every MetroTextBox. botonX puts the hidden 21-pixel
        /// custom button against the right edge: 534 + 21 = 555 on a 556-wide box. habilitado false
        /// disables the box, while true leaves Enabled at its default. Callers set Location, Size
        /// and Name afterwards.
        /// </summary>
        private static void ConfigurarTextBox(MetroFramework.Controls.MetroTextBox caja, int botonX, int maxLength, bool habilitado)
        {
            caja.CustomButton.Image = null;
            caja.CustomButton.Location = new System.Drawing.Point(botonX, 1);
            caja.CustomButton.Name = "";
            caja.CustomButton.Size = new System.Drawing.Size(21, 21);
            caja.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            caja.CustomButton.TabIndex = 1;
            caja.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            caja.CustomButton.UseSelectable = true;
            caja.CustomButton.Visible = false;
            if (!habilitado) { caja.Enabled = false; }
            caja.Lines = new string[0];
            caja.MaxLength = maxLength;
            caja.PasswordChar = '\0';
            caja.ScrollBars = System.Windows.Forms.ScrollBars.None;
            caja.SelectedText = "";
            caja.SelectionLength = 0;
            caja.SelectionStart = 0;
            caja.ShortcutsEnabled = true;
            caja.UseSelectable = true;
            caja.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            caja.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// AutoSize is on, so ancho and the 15-pixel height are only starting values that the label
        /// may resize to fit its text.
        /// </summary>
        private static void ConfigurarLabel(MetroFramework.Controls.MetroLabel etiqueta, string nombre, string texto, int x, int y, int ancho, int tabIndex)
        {
            etiqueta.AutoSize = true;
            etiqueta.FontSize = MetroFramework.MetroLabelSize.Small;
            etiqueta.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            etiqueta.Location = new System.Drawing.Point(x, y);
            etiqueta.Name = nombre;
            etiqueta.Size = new System.Drawing.Size(ancho, 15);
            etiqueta.TabIndex = tabIndex;
            etiqueta.Text = texto;
            etiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// With Dock set to Right, the panel lays the buttons against its right edge in z-order, so
        /// x is only the initial position. visible false hides a button, as with Save and Cancel
        /// until Edit or New is pressed.
        /// </summary>
        private static void ConfigurarBoton(MetroFramework.Controls.MetroButton boton, string nombre, string texto, System.Drawing.Image imagen, int x, int ancho, int tabIndex, bool visible)
        {
            boton.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            boton.BackgroundImage = imagen;
            boton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            boton.Dock = System.Windows.Forms.DockStyle.Right;
            boton.ForeColor = System.Drawing.Color.White;
            boton.Location = new System.Drawing.Point(x, 0);
            boton.Name = nombre;
            boton.Size = new System.Drawing.Size(ancho, 24);
            boton.TabIndex = tabIndex;
            boton.Text = texto;
            boton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            boton.UseCustomBackColor = true;
            boton.UseCustomForeColor = true;
            boton.UseSelectable = true;
            if (!visible) { boton.Visible = false; }
        }

        /// <summary>
        /// Builds the control tree. plPanel1 holds the title, icon, close button and the two-tab
        /// control. The information tab has seven disabled boxes under a button strip. The contacts
        /// tab has the filter box, a read-only single-row grid and the disabled editor group; the
        /// grid's columns bind by DataPropertyName to IDCONTACTO, NOMBRE, TELEFONO1–4 and Correo1,
        /// and cellDoubleClick reads them by column name. The event handlers are attached here,
        /// including Load, which starts the data reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloNombre = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCorreo = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInfoCliente));
            plPanel1 = new System.Windows.Forms.Panel();
            MTBInformacionCliente = new MetroFramework.Controls.MetroTabControl();
            TpInfo = new MetroFramework.Controls.MetroTabPage();
            TxtObservacionesCli = new MetroFramework.Controls.MetroTextBox();
            metroLabel7 = new MetroFramework.Controls.MetroLabel();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoAdicionalCli3 = new MetroFramework.Controls.MetroTextBox();
            metroLabel5 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoAdicionalCli2 = new MetroFramework.Controls.MetroTextBox();
            metroLabel6 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoAdicionalCli1 = new MetroFramework.Controls.MetroTextBox();
            metroPanel1 = new MetroFramework.Controls.MetroPanel();
            BtnEditarCli = new MetroFramework.Controls.MetroButton();
            BtnGuardarCli = new MetroFramework.Controls.MetroButton();
            BtnCancelarCli = new MetroFramework.Controls.MetroButton();
            label1 = new System.Windows.Forms.Label();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoCli3 = new MetroFramework.Controls.MetroTextBox();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoCli2 = new MetroFramework.Controls.MetroTextBox();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            TxtCorreoCli1 = new MetroFramework.Controls.MetroTextBox();
            TpContactos = new MetroFramework.Controls.MetroTabPage();
            metroLabel14 = new MetroFramework.Controls.MetroLabel();
            TxtFiltrar = new MetroFramework.Controls.MetroTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            metroLabel13 = new MetroFramework.Controls.MetroLabel();
            metroLabel12 = new MetroFramework.Controls.MetroLabel();
            TxtNombreCon = new MetroFramework.Controls.MetroTextBox();
            TxtTelefono1Con = new MetroFramework.Controls.MetroTextBox();
            txtCorreoCon = new MetroFramework.Controls.MetroTextBox();
            TxtTelefono2Con = new MetroFramework.Controls.MetroTextBox();
            TxtTelefono3Con = new MetroFramework.Controls.MetroTextBox();
            TxtTelefono4Con = new MetroFramework.Controls.MetroTextBox();
            metroLabel11 = new MetroFramework.Controls.MetroLabel();
            metroLabel8 = new MetroFramework.Controls.MetroLabel();
            metroLabel10 = new MetroFramework.Controls.MetroLabel();
            metroLabel9 = new MetroFramework.Controls.MetroLabel();
            DgvContactos = new System.Windows.Forms.DataGridView();
            cIDContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTelefono1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTelefono2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTelefono3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTelefono4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            metroPanel2 = new MetroFramework.Controls.MetroPanel();
            BtnNuevoCon = new MetroFramework.Controls.MetroButton();
            BtnEditarCon = new MetroFramework.Controls.MetroButton();
            BtnEliminarCon = new MetroFramework.Controls.MetroButton();
            BtnGuardarCon = new MetroFramework.Controls.MetroButton();
            BtnCancelarCon = new MetroFramework.Controls.MetroButton();
            label2 = new System.Windows.Forms.Label();
            BtnLimpiar = new MetroFramework.Controls.MetroButton();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitulo = new MetroFramework.Controls.MetroLabel();
            BtnCerrar = new MetroFramework.Controls.MetroButton();
            plPanel1.SuspendLayout();
            MTBInformacionCliente.SuspendLayout();
            TpInfo.SuspendLayout();
            metroPanel1.SuspendLayout();
            TpContactos.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvContactos).BeginInit();
            metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // plPanel1
            // 
            plPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            plPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            plPanel1.Controls.Add(MTBInformacionCliente);
            plPanel1.Controls.Add(pictureBox1);
            plPanel1.Controls.Add(lblTitulo);
            plPanel1.Controls.Add(BtnCerrar);
            plPanel1.Location = new System.Drawing.Point(0, 0);
            plPanel1.Name = "plPanel1";
            plPanel1.Padding = new System.Windows.Forms.Padding(10);
            plPanel1.Size = new System.Drawing.Size(598, 460);
            plPanel1.TabIndex = 200;
            plPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(MoverVentana_MouseDown);
            // 
            // MTBInformacionCliente
            // 
            MTBInformacionCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MTBInformacionCliente.Controls.Add(TpInfo);
            MTBInformacionCliente.Controls.Add(TpContactos);
            MTBInformacionCliente.Location = new System.Drawing.Point(13, 62);
            MTBInformacionCliente.Name = "MTBInformacionCliente";
            MTBInformacionCliente.SelectedIndex = 0;
            MTBInformacionCliente.Size = new System.Drawing.Size(570, 383);
            MTBInformacionCliente.Style = MetroFramework.MetroColorStyle.Silver;
            MTBInformacionCliente.TabIndex = 326;
            MTBInformacionCliente.UseSelectable = true;
            MTBInformacionCliente.SelectedIndexChanged += new System.EventHandler(MTBInformacionCliente_SelectedIndexChanged);
            // 
            // TpInfo
            // 
            TpInfo.Controls.Add(TxtObservacionesCli);
            TpInfo.Controls.Add(metroLabel7);
            TpInfo.Controls.Add(metroLabel4);
            TpInfo.Controls.Add(TxtCorreoAdicionalCli3);
            TpInfo.Controls.Add(metroLabel5);
            TpInfo.Controls.Add(TxtCorreoAdicionalCli2);
            TpInfo.Controls.Add(metroLabel6);
            TpInfo.Controls.Add(TxtCorreoAdicionalCli1);
            TpInfo.Controls.Add(metroPanel1);
            TpInfo.Controls.Add(metroLabel3);
            TpInfo.Controls.Add(TxtCorreoCli3);
            TpInfo.Controls.Add(metroLabel2);
            TpInfo.Controls.Add(TxtCorreoCli2);
            TpInfo.Controls.Add(metroLabel1);
            TpInfo.Controls.Add(TxtCorreoCli1);
            TpInfo.HorizontalScrollbarBarColor = true;
            TpInfo.HorizontalScrollbarHighlightOnWheel = false;
            TpInfo.HorizontalScrollbarSize = 10;
            TpInfo.Location = new System.Drawing.Point(4, 38);
            TpInfo.Name = "TpInfo";
            TpInfo.Size = new System.Drawing.Size(562, 341);
            TpInfo.TabIndex = 0;
            TpInfo.Text = "Información";
            TpInfo.VerticalScrollbarBarColor = true;
            TpInfo.VerticalScrollbarHighlightOnWheel = false;
            TpInfo.VerticalScrollbarSize = 10;
            // 
            // TxtObservacionesCli
            // 
            TxtObservacionesCli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtObservacionesCli, 534, 50, false);
            TxtObservacionesCli.Location = new System.Drawing.Point(3, 312);
            TxtObservacionesCli.Name = "TxtObservacionesCli";
            TxtObservacionesCli.Size = new System.Drawing.Size(556, 23);
            TxtObservacionesCli.TabIndex = 328;
            // 
            // etiquetas de la información
            // 
            ConfigurarLabel(metroLabel7, "metroLabel7", "Observaciones:", 3, 294, 87, 327);
            ConfigurarLabel(metroLabel4, "metroLabel4", "Correo adicional 3:", 3, 250, 108, 325);
            ConfigurarLabel(metroLabel5, "metroLabel5", "Correo adicional 2:", 3, 206, 108, 323);
            ConfigurarLabel(metroLabel6, "metroLabel6", "Correo adicional 1:", 3, 162, 108, 321);
            ConfigurarLabel(metroLabel3, "metroLabel3", "Correo 3:", 3, 118, 55, 206);
            ConfigurarLabel(metroLabel2, "metroLabel2", "Correo 2:", 3, 74, 55, 204);
            ConfigurarLabel(metroLabel1, "metroLabel1", "Correo 1:", 3, 30, 55, 202);
            // 
            // TxtCorreoAdicionalCli3
            // 
            TxtCorreoAdicionalCli3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoAdicionalCli3, 534, 50, false);
            TxtCorreoAdicionalCli3.Location = new System.Drawing.Point(3, 268);
            TxtCorreoAdicionalCli3.Name = "TxtCorreoAdicionalCli3";
            TxtCorreoAdicionalCli3.Size = new System.Drawing.Size(556, 23);
            TxtCorreoAdicionalCli3.TabIndex = 324;
            // 
            // TxtCorreoAdicionalCli2
            // 
            TxtCorreoAdicionalCli2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoAdicionalCli2, 534, 50, false);
            TxtCorreoAdicionalCli2.Location = new System.Drawing.Point(3, 224);
            TxtCorreoAdicionalCli2.Name = "TxtCorreoAdicionalCli2";
            TxtCorreoAdicionalCli2.Size = new System.Drawing.Size(556, 23);
            TxtCorreoAdicionalCli2.TabIndex = 322;
            // 
            // TxtCorreoAdicionalCli1
            // 
            TxtCorreoAdicionalCli1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoAdicionalCli1, 534, 50, false);
            TxtCorreoAdicionalCli1.Location = new System.Drawing.Point(3, 180);
            TxtCorreoAdicionalCli1.Name = "TxtCorreoAdicionalCli1";
            TxtCorreoAdicionalCli1.Size = new System.Drawing.Size(556, 23);
            TxtCorreoAdicionalCli1.TabIndex = 320;
            // 
            // metroPanel1
            // 
            metroPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            metroPanel1.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            metroPanel1.Controls.Add(BtnEditarCli);
            metroPanel1.Controls.Add(BtnGuardarCli);
            metroPanel1.Controls.Add(BtnCancelarCli);
            metroPanel1.Controls.Add(label1);
            metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            metroPanel1.Location = new System.Drawing.Point(0, 0);
            metroPanel1.Name = "metroPanel1";
            metroPanel1.Size = new System.Drawing.Size(563, 24);
            metroPanel1.TabIndex = 319;
            metroPanel1.UseCustomBackColor = true;
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 10;
            // 
            // botones de la información
            // 
            ConfigurarBoton(BtnEditarCli, "BtnEditarCli", "Editar", Resources.edit, 361, 60, 182, true);
            BtnEditarCli.Click += new System.EventHandler(BtnEditarCli_Click);
            ConfigurarBoton(BtnGuardarCli, "BtnGuardarCli", "Guardar", Resources.guardarblanco, 421, 70, 180, false);
            BtnGuardarCli.Click += new System.EventHandler(BtnGuardarCli_Click);
            ConfigurarBoton(BtnCancelarCli, "BtnCancelarCli", "Cancelar", Resources.cancelwhite, 491, 72, 181, false);
            BtnCancelarCli.Click += new System.EventHandler(BtnCancelarCli_Click);
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Left;
            label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(172, 24);
            label1.TabIndex = 108;
            label1.Text = "Información del cliente";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCorreoCli3
            // 
            TxtCorreoCli3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoCli3, 534, 60, false);
            TxtCorreoCli3.Location = new System.Drawing.Point(3, 136);
            TxtCorreoCli3.Name = "TxtCorreoCli3";
            TxtCorreoCli3.Size = new System.Drawing.Size(556, 23);
            TxtCorreoCli3.TabIndex = 205;
            // 
            // TxtCorreoCli2
            // 
            TxtCorreoCli2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoCli2, 534, 60, false);
            TxtCorreoCli2.Location = new System.Drawing.Point(3, 92);
            TxtCorreoCli2.Name = "TxtCorreoCli2";
            TxtCorreoCli2.Size = new System.Drawing.Size(556, 23);
            TxtCorreoCli2.TabIndex = 203;
            // 
            // TxtCorreoCli1
            // 
            TxtCorreoCli1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtCorreoCli1, 534, 60, false);
            TxtCorreoCli1.Location = new System.Drawing.Point(3, 48);
            TxtCorreoCli1.Name = "TxtCorreoCli1";
            TxtCorreoCli1.Size = new System.Drawing.Size(556, 23);
            TxtCorreoCli1.TabIndex = 201;
            // 
            // TpContactos
            // 
            TpContactos.Controls.Add(metroLabel14);
            TpContactos.Controls.Add(TxtFiltrar);
            TpContactos.Controls.Add(groupBox1);
            TpContactos.Controls.Add(DgvContactos);
            TpContactos.Controls.Add(metroPanel2);
            TpContactos.Controls.Add(BtnLimpiar);
            TpContactos.HorizontalScrollbarBarColor = true;
            TpContactos.HorizontalScrollbarHighlightOnWheel = false;
            TpContactos.HorizontalScrollbarSize = 10;
            TpContactos.Location = new System.Drawing.Point(4, 38);
            TpContactos.Name = "TpContactos";
            TpContactos.Size = new System.Drawing.Size(562, 341);
            TpContactos.TabIndex = 1;
            TpContactos.Text = "Contactos";
            TpContactos.VerticalScrollbarBarColor = true;
            TpContactos.VerticalScrollbarHighlightOnWheel = false;
            TpContactos.VerticalScrollbarSize = 10;
            // 
            // metroLabel14
            // 
            ConfigurarLabel(metroLabel14, "metroLabel14", "Buscar:", 0, 27, 40, 337);
            // 
            // TxtFiltrar
            // 
            TxtFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtFiltrar, 462, 32767, true);
            TxtFiltrar.Location = new System.Drawing.Point(3, 45);
            TxtFiltrar.Name = "TxtFiltrar";
            TxtFiltrar.Size = new System.Drawing.Size(484, 23);
            TxtFiltrar.TabIndex = 336;
            TxtFiltrar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TxtFiltrar.TextChanged += new System.EventHandler(TxtFiltrar_TextChanged);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(metroLabel13);
            groupBox1.Controls.Add(metroLabel12);
            groupBox1.Controls.Add(TxtNombreCon);
            groupBox1.Controls.Add(TxtTelefono1Con);
            groupBox1.Controls.Add(txtCorreoCon);
            groupBox1.Controls.Add(TxtTelefono2Con);
            groupBox1.Controls.Add(TxtTelefono3Con);
            groupBox1.Controls.Add(TxtTelefono4Con);
            groupBox1.Controls.Add(metroLabel11);
            groupBox1.Controls.Add(metroLabel8);
            groupBox1.Controls.Add(metroLabel10);
            groupBox1.Controls.Add(metroLabel9);
            groupBox1.Location = new System.Drawing.Point(3, 226);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(559, 110);
            groupBox1.TabIndex = 335;
            groupBox1.TabStop = false;
            // 
            // etiquetas del contacto
            // 
            ConfigurarLabel(metroLabel13, "metroLabel13", "Nombre:", 6, 16, 54, 322);
            ConfigurarLabel(metroLabel12, "metroLabel12", "Teléfono 1:", 307, 16, 64, 323);
            metroLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarLabel(metroLabel11, "metroLabel11", "Teléfono 2:", 433, 16, 64, 328);
            metroLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarLabel(metroLabel8, "metroLabel8", "Correo:", 257, 60, 46, 332);
            ConfigurarLabel(metroLabel10, "metroLabel10", "Teléfono 3:", 6, 60, 64, 329);
            ConfigurarLabel(metroLabel9, "metroLabel9", "Teléfono 4:", 132, 60, 64, 330);
            // 
            // TxtNombreCon
            // 
            TxtNombreCon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtNombreCon, 273, 32767, false);
            TxtNombreCon.Location = new System.Drawing.Point(6, 34);
            TxtNombreCon.Name = "TxtNombreCon";
            TxtNombreCon.Size = new System.Drawing.Size(295, 23);
            TxtNombreCon.TabIndex = 321;
            // 
            // TxtTelefono1Con
            // 
            TxtTelefono1Con.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtTelefono1Con, 98, 32767, false);
            TxtTelefono1Con.Location = new System.Drawing.Point(307, 34);
            TxtTelefono1Con.Name = "TxtTelefono1Con";
            TxtTelefono1Con.Size = new System.Drawing.Size(120, 23);
            TxtTelefono1Con.TabIndex = 324;
            // 
            // txtCorreoCon
            // 
            ConfigurarTextBox(txtCorreoCon, 274, 32767, false);
            txtCorreoCon.Location = new System.Drawing.Point(257, 78);
            txtCorreoCon.Name = "txtCorreoCon";
            txtCorreoCon.Size = new System.Drawing.Size(296, 23);
            txtCorreoCon.TabIndex = 334;
            // 
            // TxtTelefono2Con
            // 
            TxtTelefono2Con.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtTelefono2Con, 98, 32767, false);
            TxtTelefono2Con.Location = new System.Drawing.Point(433, 34);
            TxtTelefono2Con.Name = "TxtTelefono2Con";
            TxtTelefono2Con.Size = new System.Drawing.Size(120, 23);
            TxtTelefono2Con.TabIndex = 325;
            // 
            // TxtTelefono3Con
            // 
            ConfigurarTextBox(TxtTelefono3Con, 98, 32767, false);
            TxtTelefono3Con.Location = new System.Drawing.Point(6, 78);
            TxtTelefono3Con.Name = "TxtTelefono3Con";
            TxtTelefono3Con.Size = new System.Drawing.Size(120, 23);
            TxtTelefono3Con.TabIndex = 326;
            // 
            // TxtTelefono4Con
            // 
            TxtTelefono4Con.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ConfigurarTextBox(TxtTelefono4Con, 97, 32767, false);
            TxtTelefono4Con.Location = new System.Drawing.Point(132, 78);
            TxtTelefono4Con.Name = "TxtTelefono4Con";
            TxtTelefono4Con.Size = new System.Drawing.Size(119, 23);
            TxtTelefono4Con.TabIndex = 327;
            // 
            // DgvContactos
            // 
            DgvContactos.AllowUserToAddRows = false;
            DgvContactos.AllowUserToDeleteRows = false;
            DgvContactos.AllowUserToResizeRows = false;
            DgvContactos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DgvContactos.BackgroundColor = System.Drawing.Color.White;
            DgvContactos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DgvContactos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            DgvContactos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            estiloEncabezado.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            estiloEncabezado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            estiloEncabezado.ForeColor = System.Drawing.Color.White;
            estiloEncabezado.SelectionBackColor = System.Drawing.Color.Gray;
            estiloEncabezado.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezado.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvContactos.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            DgvContactos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvContactos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cIDContacto, cNombre, cTelefono1, cTelefono2, cTelefono3, cTelefono4, cCorreo });
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            estiloCeldas.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = System.Drawing.Color.Gray;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvContactos.DefaultCellStyle = estiloCeldas;
            DgvContactos.EnableHeadersVisualStyles = false;
            DgvContactos.Location = new System.Drawing.Point(3, 74);
            DgvContactos.MultiSelect = false;
            DgvContactos.Name = "DgvContactos";
            DgvContactos.ReadOnly = true;
            DgvContactos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DgvContactos.RowHeadersVisible = false;
            DgvContactos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvContactos.Size = new System.Drawing.Size(559, 146);
            DgvContactos.TabIndex = 326;
            DgvContactos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgvContactos_CellDoubleClick);
            // 
            // cIDContacto
            // 
            cIDContacto.DataPropertyName = "IDCONTACTO";
            cIDContacto.HeaderText = "ID";
            cIDContacto.Name = "cIDContacto";
            cIDContacto.ReadOnly = true;
            cIDContacto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cIDContacto.Visible = false;
            // 
            // cNombre
            // 
            cNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cNombre.DataPropertyName = "NOMBRE";
            estiloNombre.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cNombre.DefaultCellStyle = estiloNombre;
            cNombre.HeaderText = "NOMBRE";
            cNombre.Name = "cNombre";
            cNombre.ReadOnly = true;
            cNombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cTelefono1
            // 
            cTelefono1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTelefono1.DataPropertyName = "TELEFONO1";
            cTelefono1.HeaderText = "TELÉFONO 1";
            cTelefono1.Name = "cTelefono1";
            cTelefono1.ReadOnly = true;
            cTelefono1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cTelefono1.Width = 82;
            // 
            // cTelefono2
            // 
            cTelefono2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTelefono2.DataPropertyName = "TELEFONO2";
            cTelefono2.HeaderText = "TELÉFONO 2";
            cTelefono2.Name = "cTelefono2";
            cTelefono2.ReadOnly = true;
            cTelefono2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cTelefono2.Width = 82;
            // 
            // cTelefono3
            // 
            cTelefono3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTelefono3.DataPropertyName = "TELEFONO3";
            cTelefono3.HeaderText = "TELÉFONO 3";
            cTelefono3.Name = "cTelefono3";
            cTelefono3.ReadOnly = true;
            cTelefono3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cTelefono3.Width = 82;
            // 
            // cTelefono4
            // 
            cTelefono4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTelefono4.DataPropertyName = "TELEFONO4";
            cTelefono4.HeaderText = "TELÉFONO 4";
            cTelefono4.Name = "cTelefono4";
            cTelefono4.ReadOnly = true;
            cTelefono4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cTelefono4.Width = 82;
            // 
            // cCorreo
            // 
            cCorreo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            cCorreo.DataPropertyName = "Correo1";
            estiloCorreo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cCorreo.DefaultCellStyle = estiloCorreo;
            cCorreo.HeaderText = "CORREO";
            cCorreo.Name = "cCorreo";
            cCorreo.ReadOnly = true;
            cCorreo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cCorreo.Width = 62;
            // 
            // metroPanel2
            // 
            metroPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            metroPanel2.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            metroPanel2.Controls.Add(BtnNuevoCon);
            metroPanel2.Controls.Add(BtnEditarCon);
            metroPanel2.Controls.Add(BtnEliminarCon);
            metroPanel2.Controls.Add(BtnGuardarCon);
            metroPanel2.Controls.Add(BtnCancelarCon);
            metroPanel2.Controls.Add(label2);
            metroPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            metroPanel2.HorizontalScrollbarBarColor = true;
            metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel2.HorizontalScrollbarSize = 10;
            metroPanel2.Location = new System.Drawing.Point(0, 0);
            metroPanel2.Name = "metroPanel2";
            metroPanel2.Size = new System.Drawing.Size(563, 24);
            metroPanel2.TabIndex = 320;
            metroPanel2.UseCustomBackColor = true;
            metroPanel2.VerticalScrollbarBarColor = true;
            metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            metroPanel2.VerticalScrollbarSize = 10;
            // 
            // botones de contactos
            // 
            ConfigurarBoton(BtnNuevoCon, "BtnNuevoCon", "Nuevo", Resources._new, 226, 65, 175, true);
            BtnNuevoCon.Click += new System.EventHandler(BtnNuevoCon_Click);
            ConfigurarBoton(BtnEditarCon, "BtnEditarCon", "Editar", Resources.edit, 291, 60, 179, false);
            BtnEditarCon.Click += new System.EventHandler(BtnEditarCon_Click);
            ConfigurarBoton(BtnEliminarCon, "BtnEliminarCon", "Eliminar", Resources.delete, 351, 70, 177, false);
            BtnEliminarCon.Click += new System.EventHandler(BtnEliminarCon_Click);
            ConfigurarBoton(BtnGuardarCon, "BtnGuardarCon", "Guardar", Resources.guardarblanco, 421, 70, 176, false);
            BtnGuardarCon.Click += new System.EventHandler(BtnGuardarCon_Click);
            ConfigurarBoton(BtnCancelarCon, "BtnCancelarCon", "Cancelar", Resources.cancelwhite, 491, 72, 178, false);
            BtnCancelarCon.Click += new System.EventHandler(BtnCancelarCon_Click);
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(199, 24);
            label2.TabIndex = 108;
            label2.Text = "Contactos del cliente";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnLimpiar
            // 
            BtnLimpiar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnLimpiar.BackColor = System.Drawing.Color.Silver;
            BtnLimpiar.BackgroundImage = Resources.limpiarazul;
            BtnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnLimpiar.ForeColor = System.Drawing.Color.White;
            BtnLimpiar.Location = new System.Drawing.Point(493, 45);
            BtnLimpiar.Name = "BtnLimpiar";
            BtnLimpiar.Size = new System.Drawing.Size(69, 23);
            BtnLimpiar.TabIndex = 338;
            BtnLimpiar.Text = "Limpiar";
            BtnLimpiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnLimpiar.UseCustomBackColor = true;
            BtnLimpiar.UseCustomForeColor = true;
            BtnLimpiar.UseSelectable = true;
            BtnLimpiar.Click += new System.EventHandler(BtnLimpiar_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Resources.contratov;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox1.Image = Resources.contratos;
            pictureBox1.Location = new System.Drawing.Point(13, 13);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 25);
            pictureBox1.TabIndex = 323;
            pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            lblTitulo.ForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
            lblTitulo.Location = new System.Drawing.Point(44, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(195, 25);
            lblTitulo.TabIndex = 196;
            lblTitulo.Text = "Información del cliente";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTitulo.UseCustomBackColor = true;
            lblTitulo.UseCustomForeColor = true;
            // 
            // BtnCerrar
            // 
            BtnCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnCerrar.BackColor = System.Drawing.Color.Gray;
            BtnCerrar.BackgroundImage = Resources.cancelDate;
            BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnCerrar.ForeColor = System.Drawing.Color.White;
            BtnCerrar.Location = new System.Drawing.Point(558, 13);
            BtnCerrar.Name = "BtnCerrar";
            BtnCerrar.Size = new System.Drawing.Size(25, 25);
            BtnCerrar.TabIndex = 192;
            BtnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCerrar.UseCustomBackColor = true;
            BtnCerrar.UseCustomForeColor = true;
            BtnCerrar.UseSelectable = true;
            BtnCerrar.Click += new System.EventHandler(BtnCerrar_Click);
            // 
            // FrmInfoCliente
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(598, 460);
            Controls.Add(plPanel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmInfoCliente";
            ShadowType = MetroFormShadowType.None;
            Text = "";
            Load += new System.EventHandler(FrmBusquedaCamp_Load);
            plPanel1.ResumeLayout(false);
            plPanel1.PerformLayout();
            MTBInformacionCliente.ResumeLayout(false);
            TpInfo.ResumeLayout(false);
            TpInfo.PerformLayout();
            metroPanel1.ResumeLayout(false);
            TpContactos.ResumeLayout(false);
            TpContactos.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgvContactos).EndInit();
            metroPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
