/*
 * Loads one client's contacts into a grid, lets the user narrow them by name or first phone, and
 * hands back the chosen contact through public fields. The constructor stores the client id, Load
 * starts an async fetch whose DataTable becomes the grid's source, and each edit of the search box
 * rewrites that table's DefaultView.RowFilter. Double-click, Enter or the accept button all run
 * the same selection routine, which copies the current row into datosContactoCliente, sets estatus
 * and closes the form. While the fetch is running the close button does nothing.
 */
using SISTEMA_DE_VENTAS.Mensajes;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    public class FrmContactoCliente : MetroForm
    {
        /// <summary>
        /// These user32 imports let a mouse press on the background panel start a native window
        /// drag, since the form is moved by its panel rather than a standard title bar.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        ClsMetodosClientes MetodosCli = new ClsMetodosClientes();
        ClsMetodosContactosC MetodosContactos = new ClsMetodosContactosC();
        /// <summary>
        /// Set only around the awaited fetch; BtnCerrar_Click reads it so the form is not closed
        /// while the load is pending.
        /// </summary>
        private bool IsBackgroundRunning = false;
        DataTable dtContactos = new DataTable();
        DataTable dtInfoCliente = new DataTable();
        private string IdCliente = "";
        /// <summary>
        /// Result fields: estatus is true only after a row was picked, and IdContacto plus the
        /// dictionary then hold that row's values.
        /// </summary>
        public string IdContacto = "";
        public bool estatus = false;
        public Dictionary<string, object> datosContactoCliente = new Dictionary<string, object>();

        private IContainer components = null;
        private Panel plPanel1;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private DataGridViewTextBoxColumn IdMoneda;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private Label label2;
        public DataGridView DgvContactos;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox TxtFiltrar;
        private MetroFramework.Controls.MetroButton BtnLimpiar;
        private MetroFramework.Controls.MetroButton BtnGuardar;
        private DataGridViewTextBoxColumn cIDContacto;
        private DataGridViewTextBoxColumn cNombre;
        private DataGridViewTextBoxColumn cTelefono1;
        private DataGridViewTextBoxColumn cTelefono2;
        private DataGridViewTextBoxColumn cTelefono3;
        private DataGridViewTextBoxColumn cTelefono4;
        private DataGridViewTextBoxColumn cCorreo;

        public FrmContactoCliente(string IdCli)
        {
            // Stored before InitializeComponent so the id is ready when Load triggers the fetch.
            IdCliente = IdCli;
            InitializeComponent();
        }
        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // WM_SYSCOMMAND with the move-by-caption command makes Windows drag the window as if
            // its title bar were held; capture is released first so the system can take the mouse.
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void FrmBusquedaCamp_Load(object sender, EventArgs e)
        {
            SELECT_Contactos();
            TxtFiltrar.Focus();
        }
        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            if (!IsBackgroundRunning)
            {
                this.Close();
            }
        }

        private void DgvContactos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SELECT_ContactoCliente();
        }

        private void TxtFiltrar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string Filtro = "";
                if (TxtFiltrar.Text.Trim().Length > 0)
                {
                    string Texto = EscaparFiltro(TxtFiltrar.Text.Trim());
                    // Example: typing O'Neil gives Nombre like '%O''Neil%' or Telefono1 like
                    // '%O''Neil%'.
                    Filtro = "Nombre like '%" + Texto + "%' or Telefono1 like '%" + Texto + "%'";
                }
                // An empty string removes the filter, so clearing the box shows every row again.
                dtContactos.DefaultView.RowFilter = Filtro;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al mostrar la lista de los usuarios!" + ex.Message, "Mensaje.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern: quotes are doubled and [, ], *
        /// and % are wrapped in brackets, so 50% becomes 50[%].
        /// </summary>
        internal static string EscaparFiltro(string Valor)
        {
            StringBuilder sb = new StringBuilder(Valor.Length);
            foreach (char c in Valor)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            // Shown modally and disposed when the dialog closes.
            using (FrmMensaje frmMensaje = new FrmMensaje())
            {
                frmMensaje.lblTitulo.Text = Titulo;
                frmMensaje.txtMensaje.Text = Mensaje;
                frmMensaje.ShowDialog();
            }
        }
        /// <summary>
        /// async void, so Load returns at the await and the form stays responsive; failures are
        /// reported through mensajeError or the catch block, not to the caller.
        /// </summary>
        async void SELECT_Contactos()
        {
            try
            {
                IsBackgroundRunning = true;
                dtContactos = await MetodosContactos.SELECT_Contactos(IdCliente);

                IsBackgroundRunning = false;

                // On a reported error the grid is left unbound, so it stays empty.
                if (MetodosContactos.mensajeError.Length > 0)
                {
                    MostrarMensaje("Algo Salió Mal.", "Error al cargar los Receptores de Factura.\n" + MetodosContactos.mensajeError);
                    return;
                }
                DgvContactos.DataSource = dtContactos;
            }
            catch (Exception ex)
            {
                string mensajeerror = ex.Message;
                MostrarMensaje("Error", "Error al cargar los Receptores de Factura.\n" + mensajeerror);
            }

        }

        private void BtnLimpiar_Click(object sender, EventArgs e)
        {
            TxtFiltrar.Text = "";
        }

        private void BtnGuardar_Click(object sender, EventArgs e)
        {
            SELECT_ContactoCliente();
        }

        private bool VALIDATE_Seleccionados()
        {
            // Rows.Count counts only the rows currently shown, so a filter that matches nothing is
            // treated the same as having no contacts.
            if (DgvContactos != null && DgvContactos.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The selection routine: it resets estatus, needs at least one shown row and a selected
        /// row, then reads CurrentRow by column name. Empty cells are stored as null through ?.
        /// before the form closes.
        /// </summary>
        private void SELECT_ContactoCliente()
        {
            estatus = false;

            if (VALIDATE_Seleccionados())
            {
                if (DgvContactos.SelectedRows.Count > 0)
                {


                    IdContacto = DgvContactos.CurrentRow.Cells["cIDContacto"].Value.ToString();
                    VALIDATE_Diccionario("IDContacto", IdContacto);
                    VALIDATE_Diccionario("cNombre", DgvContactos.CurrentRow.Cells["cNombre"].Value?.ToString());
                    VALIDATE_Diccionario("cTelefono1",
                        DgvContactos.CurrentRow.Cells["cTelefono1"].Value?.ToString());
                    VALIDATE_Diccionario("cTelefono2",
                        DgvContactos.CurrentRow.Cells["cTelefono2"].Value?.ToString());
                    VALIDATE_Diccionario("cTelefono3", DgvContactos.CurrentRow.Cells["cTelefono3"].Value?.ToString());
                    VALIDATE_Diccionario("cTelefono4",
                        DgvContactos.CurrentRow.Cells["cTelefono4"].Value?.ToString());
                    VALIDATE_Diccionario("cCorreo",
                        DgvContactos.CurrentRow.Cells["cCorreo"].Value?.ToString());

                    estatus = true;
                    // Closes only after every dictionary entry is written, so the result fields
                    // are complete when the form goes away.
                    this.Close();
                }
                else
                {
                    MostrarMensaje("Algo Salió Mal.", "Seleccione un Contacto.");
                }
            }
            else
            {
                MostrarMensaje("Algo Salió Mal.", "No se han encontrado Registros.");

            }
        }
        /// <summary>
        /// Inserts or overwrites, so a repeated selection replaces earlier values instead of
        /// throwing on a duplicate key.
        /// </summary>
        private void VALIDATE_Diccionario(string Key, Object Value)
        {
            if (!datosContactoCliente.ContainsKey(Key))
                datosContactoCliente.Add(Key, Value);
            else
                datosContactoCliente[Key] = Value;
        }

        private void DgvContactos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reaches here after KeyDown has already marked it handled, so the selection
            // uses the row under the cursor.
            if (e.KeyChar == (char)Keys.Return)
            {
                SELECT_ContactoCliente();
            }
        }

        private void DgvContactos_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyData == Keys.Return)
            {
                // Marking Enter handled stops the grid from moving to the next row; KeyPress still
                // fires because the key press is not suppressed.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the designer's component container before the base form cleans up.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds grid columns through DataPropertyName to the fetched table's
        /// columns. Only the name and email columns are visible, and SELECT_ContactoCliente reads
        /// cells by column Name, not by property name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmContactoCliente));
            this.plPanel1 = new Panel();
            this.BtnGuardar = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new PictureBox();
            this.BtnLimpiar = new MetroFramework.Controls.MetroButton();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.TxtFiltrar = new MetroFramework.Controls.MetroTextBox();
            this.DgvContactos = new DataGridView();
            this.cIDContacto = new DataGridViewTextBoxColumn();
            this.cNombre = new DataGridViewTextBoxColumn();
            this.cTelefono1 = new DataGridViewTextBoxColumn();
            this.cTelefono2 = new DataGridViewTextBoxColumn();
            this.cTelefono3 = new DataGridViewTextBoxColumn();
            this.cTelefono4 = new DataGridViewTextBoxColumn();
            this.cCorreo = new DataGridViewTextBoxColumn();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.BtnCerrar = new MetroFramework.Controls.MetroButton();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.label2 = new Label();
            this.plPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.DgvContactos)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plPanel1
            // 
            this.plPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.plPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.plPanel1.Controls.Add(this.BtnGuardar);
            this.plPanel1.Controls.Add(this.pictureBox1);
            this.plPanel1.Controls.Add(this.BtnLimpiar);
            this.plPanel1.Controls.Add(this.lblTitulo);
            this.plPanel1.Controls.Add(this.TxtFiltrar);
            this.plPanel1.Controls.Add(this.DgvContactos);
            this.plPanel1.Controls.Add(this.metroLabel14);
            this.plPanel1.Controls.Add(this.BtnCerrar);
            this.plPanel1.Controls.Add(this.metroPanel2);
            this.plPanel1.Location = new Point(0, 0);
            this.plPanel1.Name = "plPanel1";
            this.plPanel1.Padding = new Padding(10);
            this.plPanel1.Size = new Size(500, 400);
            this.plPanel1.TabIndex = 200;
            this.plPanel1.MouseDown += new MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // BtnGuardar
            // 
            this.BtnGuardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnGuardar.BackColor = Color.FromArgb(0, 170, 167);
            this.BtnGuardar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptarblanco;
            this.BtnGuardar.BackgroundImageLayout = ImageLayout.None;
            this.BtnGuardar.ForeColor = Color.White;
            this.BtnGuardar.Location = new Point(407, 360);
            this.BtnGuardar.Name = "BtnGuardar";
            this.BtnGuardar.Size = new Size(78, 25);
            this.BtnGuardar.TabIndex = 339;
            this.BtnGuardar.Text = "Aceptar";
            this.BtnGuardar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnGuardar.UseCustomBackColor = true;
            this.BtnGuardar.UseCustomForeColor = true;
            this.BtnGuardar.UseSelectable = true;
            this.BtnGuardar.Click += new EventHandler(this.BtnGuardar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new Point(13, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 323;
            this.pictureBox1.TabStop = false;
            // 
            // BtnLimpiar
            // 
            this.BtnLimpiar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnLimpiar.BackColor = Color.Silver;
            this.BtnLimpiar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.limpiarazul;
            this.BtnLimpiar.BackgroundImageLayout = ImageLayout.None;
            this.BtnLimpiar.ForeColor = Color.White;
            this.BtnLimpiar.Location = new Point(416, 107);
            this.BtnLimpiar.Name = "BtnLimpiar";
            this.BtnLimpiar.Size = new Size(69, 23);
            this.BtnLimpiar.TabIndex = 338;
            this.BtnLimpiar.Text = "Limpiar";
            this.BtnLimpiar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnLimpiar.UseCustomBackColor = true;
            this.BtnLimpiar.UseCustomForeColor = true;
            this.BtnLimpiar.UseSelectable = true;
            this.BtnLimpiar.Click += new EventHandler(this.BtnLimpiar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = Color.FromArgb(0, 170, 167);
            this.lblTitulo.Location = new Point(44, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(179, 25);
            this.lblTitulo.TabIndex = 196;
            this.lblTitulo.Text = "Contactos del Cliente";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // TxtFiltrar
            // 
            this.TxtFiltrar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TxtFiltrar.CustomButton.Image = null;
            this.TxtFiltrar.CustomButton.Location = new Point(375, 1);
            this.TxtFiltrar.CustomButton.Name = "";
            this.TxtFiltrar.CustomButton.Size = new Size(21, 21);
            this.TxtFiltrar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TxtFiltrar.CustomButton.TabIndex = 1;
            this.TxtFiltrar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TxtFiltrar.CustomButton.UseSelectable = true;
            this.TxtFiltrar.CustomButton.Visible = false;
            this.TxtFiltrar.Lines = new string[0];
            this.TxtFiltrar.Location = new Point(13, 107);
            this.TxtFiltrar.MaxLength = 32767;
            this.TxtFiltrar.Name = "TxtFiltrar";
            this.TxtFiltrar.PasswordChar = '\0';
            this.TxtFiltrar.ScrollBars = ScrollBars.None;
            this.TxtFiltrar.SelectedText = "";
            this.TxtFiltrar.SelectionLength = 0;
            this.TxtFiltrar.SelectionStart = 0;
            this.TxtFiltrar.ShortcutsEnabled = true;
            this.TxtFiltrar.Size = new Size(397, 23);
            this.TxtFiltrar.TabIndex = 1;
            this.TxtFiltrar.UseSelectable = true;
            this.TxtFiltrar.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.TxtFiltrar.WaterMarkFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TxtFiltrar.TextChanged += new EventHandler(this.TxtFiltrar_TextChanged);
            // 
            // DgvContactos
            // 
            this.DgvContactos.AllowUserToAddRows = false;
            this.DgvContactos.AllowUserToDeleteRows = false;
            this.DgvContactos.AllowUserToResizeRows = false;
            this.DgvContactos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DgvContactos.BackgroundColor = Color.White;
            this.DgvContactos.BorderStyle = BorderStyle.Fixed3D;
            this.DgvContactos.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.DgvContactos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgvContactos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvContactos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvContactos.Columns.AddRange(new DataGridViewColumn[] {
            this.cIDContacto,
            this.cNombre,
            this.cTelefono1,
            this.cTelefono2,
            this.cTelefono3,
            this.cTelefono4,
            this.cCorreo});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgvContactos.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvContactos.EnableHeadersVisualStyles = false;
            this.DgvContactos.Location = new Point(13, 136);
            this.DgvContactos.MultiSelect = false;
            this.DgvContactos.Name = "DgvContactos";
            this.DgvContactos.ReadOnly = true;
            this.DgvContactos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.DgvContactos.RowHeadersVisible = false;
            this.DgvContactos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvContactos.Size = new Size(472, 218);
            this.DgvContactos.TabIndex = 326;
            this.DgvContactos.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvContactos_CellDoubleClick);
            this.DgvContactos.KeyDown += new KeyEventHandler(this.DgvContactos_KeyDown);
            this.DgvContactos.KeyPress += new KeyPressEventHandler(this.DgvContactos_KeyPress);
            // 
            // cIDContacto
            // 
            this.cIDContacto.DataPropertyName = "IdContacto";
            this.cIDContacto.HeaderText = "ID";
            this.cIDContacto.Name = "cIDContacto";
            this.cIDContacto.ReadOnly = true;
            this.cIDContacto.Visible = false;
            // 
            // cNombre
            // 
            this.cNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cNombre.DataPropertyName = "Nombre";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cNombre.DefaultCellStyle = dataGridViewCellStyle3;
            this.cNombre.HeaderText = "cNombre";
            this.cNombre.Name = "cNombre";
            this.cNombre.ReadOnly = true;
            // 
            // cTelefono1
            // 
            this.cTelefono1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cTelefono1.DataPropertyName = "Telefono1";
            this.cTelefono1.HeaderText = "Teléfono 1";
            this.cTelefono1.Name = "cTelefono1";
            this.cTelefono1.ReadOnly = true;
            this.cTelefono1.Visible = false;
            // 
            // cTelefono2
            // 
            this.cTelefono2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cTelefono2.DataPropertyName = "Telefono2";
            this.cTelefono2.HeaderText = "Teléfono 2";
            this.cTelefono2.Name = "cTelefono2";
            this.cTelefono2.ReadOnly = true;
            this.cTelefono2.Visible = false;
            // 
            // cTelefono3
            // 
            this.cTelefono3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cTelefono3.DataPropertyName = "cTelefono3";
            this.cTelefono3.HeaderText = "Teléfono 3";
            this.cTelefono3.Name = "cTelefono3";
            this.cTelefono3.ReadOnly = true;
            this.cTelefono3.Visible = false;
            // 
            // cTelefono4
            // 
            this.cTelefono4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cTelefono4.DataPropertyName = "cTelefono4";
            this.cTelefono4.HeaderText = "Teléfono 4";
            this.cTelefono4.Name = "cTelefono4";
            this.cTelefono4.ReadOnly = true;
            this.cTelefono4.Visible = false;
            // 
            // cCorreo
            // 
            this.cCorreo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cCorreo.DataPropertyName = "Correo1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cCorreo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cCorreo.HeaderText = "Correo";
            this.cCorreo.Name = "cCorreo";
            this.cCorreo.ReadOnly = true;
            this.cCorreo.Width = 62;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel14.Location = new Point(13, 89);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new Size(40, 15);
            this.metroLabel14.TabIndex = 337;
            this.metroLabel14.Text = "Buscar:";
            this.metroLabel14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnCerrar.BackColor = Color.Gray;
            this.BtnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.BtnCerrar.BackgroundImageLayout = ImageLayout.None;
            this.BtnCerrar.ForeColor = Color.White;
            this.BtnCerrar.Location = new Point(460, 13);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new Size(25, 25);
            this.BtnCerrar.TabIndex = 192;
            this.BtnCerrar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnCerrar.UseCustomBackColor = true;
            this.BtnCerrar.UseCustomForeColor = true;
            this.BtnCerrar.UseSelectable = true;
            this.BtnCerrar.Click += new EventHandler(this.BtnCerrar_Click);
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.metroPanel2.BackColor = Color.FromArgb(0, 97, 168);
            this.metroPanel2.Controls.Add(this.label2);
            this.metroPanel2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new Point(13, 62);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new Size(472, 24);
            this.metroPanel2.TabIndex = 320;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Left;
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(199, 24);
            this.label2.TabIndex = 108;
            this.label2.Text = "Lista de Contactos";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmContactoCliente
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 400);
            this.Controls.Add(this.plPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContactoCliente";
            this.ShadowType = MetroFormShadowType.None;
            this.Text = "Contactos";
            this.Load += new EventHandler(this.FrmBusquedaCamp_Load);
            this.plPanel1.ResumeLayout(false);
            this.plPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.DgvContactos)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
