/*
 * Lets the user pick one user from a list and hands the chosen id and name back to the form that
 * opened it. On load, ListarUsuarios fetches a DataTable asynchronously through ClsMetodosUsuarios
 * and binds it to DgvCatalogo. Each change in TxtBusq then narrows the grid through a RowFilter on
 * that table's default view. Enter, a double-click on a data row, or ACEPTAR all run
 * SeleccionarCatalogo, which copies the current row's id and name into public fields, asks for
 * confirmation, stores the answer in Estado and closes the form. The caller reads IdUsuario,
 * NomUsu and Estado once the form has closed.
 */
using MetroFramework.Forms;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Properties;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Derives from MetroForm. The whole client area is covered by plPanel1, so dragging the window
    /// is wired to that panel's MouseDown event.
    /// </summary>
    public class FrmBusquedaUsuarios : MetroForm
    {
        #region Variables  
        /// <summary>
        /// Data-access object created once in the constructor. After a call, its mensajeError
        /// string is checked: a non-empty value is treated as a failure, and the returned table is
        /// then not shown.
        /// </summary>
        private ClsMetodosUsuarios MetodosUsu;
        /// <summary>
        /// Set to true just before the user list is requested and back to false as soon as the
        /// await returns.
        /// </summary>
        private bool proceso = false;
        /// <summary>
        /// Starts as an empty table with no columns and is replaced by the fetched table in
        /// ListarUsuarios. The grid is bound to this table, so a filter set on its DefaultView
        /// decides which rows the grid shows.
        /// </summary>
        private DataTable dtdgv = new DataTable();
        /// <summary>
        /// A separate view over dtdgv, rebuilt on each load and search with the same filter. The
        /// grid is bound to dtdgv itself, not to this view.
        /// </summary>
        private DataView DV;

        /// <summary>
        /// Results for the caller, filled from the current row by SeleccionarCatalogo before the
        /// confirmation is asked, so they hold values even when the user answers no. They keep 0
        /// and empty only if the form closes without any selection attempt.
        /// </summary>
        public int IdUsuario = 0;
        public string NomUsu = string.Empty;
      
        /// <summary>
        /// ValidarDiccionario inserts or overwrites entries here, so a key written through it never
        /// appears twice.
        /// </summary>
        public Dictionary<string, object> Datos = new Dictionary<string, object>();        
        /// <summary>
        /// The last RowFilter expression built by BuscarClientes; an empty string means no filter.
        /// </summary>
        private string busqueda = string.Empty;
        /// <summary>
        /// True only when the user answers yes to the confirmation in SeleccionarCatalogo. It stays
        /// false if the form is closed with the close button or if the user answers no.
        /// </summary>
        public bool Estado = false;
        #endregion

        #region Funcion para mover ventana
        /// <summary>
        /// Win32 imports used to drag the window. ReleaseCapture frees the mouse capture the panel
        /// took on MouseDown, and SendMessage then hands the drag over to Windows.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Capture is released first so the system move loop, not the panel, receives the following
        /// mouse input. 0x112 is WM_SYSCOMMAND, and 0xf012 asks for a move as if the caption were
        /// being dragged, so the form follows the cursor until the button is released. No button
        /// check is made, so any mouse button starts the drag.
        /// </summary>
        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before anything touches the controls. No data is fetched
        /// here; the list is loaded by the Load handler.
        /// </summary>
        public FrmBusquedaUsuarios()
        {
            InitializeComponent();           
            MetodosUsu = new ClsMetodosUsuarios();
        }

        #endregion

        #region Load data into Form
        /// <summary>
        /// Starts the asynchronous load without awaiting it. The form therefore appears and accepts
        /// keystrokes before the rows arrive, which is why BuscarClientes must cope with the
        /// initial empty table.
        /// </summary>
        private void FrmBusquedaCamp_Load(object sender, EventArgs e)
        {           
            ListarUsuarios();          
        }

        /// <summary>
        /// The explicit BuscarClientes call resets the filter even when the box was already empty,
        /// because in that case Clear raises no TextChanged. ClearSelection then leaves no row
        /// highlighted.
        /// </summary>
        private void BtnLimpiar_Click(object sender, EventArgs e)
        {
            TxtBusq.Clear();
            BuscarClientes();
            DgvCatalogo.ClearSelection();
        }
     

        /// <summary>
        /// KeyChar 13 is the carriage return produced by Enter. The KeyDown handler below keeps the
        /// grid from moving down a row first, so the row confirmed here is the one the user had
        /// highlighted.
        /// </summary>
        private void DgvCatalogo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SeleccionarCatalogo();
            }
        }

        /// <summary>
        /// Marking Enter as handled stops the grid's own Enter behaviour, which moves the current
        /// cell down one row. CurrentRow therefore still points at the highlighted row when
        /// KeyPress fires. Setting Handled does not suppress KeyPress, so the handler above still
        /// runs.
        /// </summary>
        private void DgvCatalogo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Takes the same path as Enter and a double-click on a row.
        /// </summary>
        private void BtnAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarCatalogo();
        }

        /// <summary>
        /// Closing here leaves Estado false, which tells the caller that no user was chosen.
        /// </summary>
        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Declared async void because it is started from the Load event; with no caller able to
        /// observe a fault, all failures are caught inside. On an error message the grid is left
        /// unbound. On success the grid is bound to the new table with no row highlighted. For
        /// example, a fetch that returns three rows fills the grid with those three rows.
        /// </summary>
        private async void ListarUsuarios()
        {
            try
            {
                proceso = true;

                //Llamar Usuarios
                dtdgv = await MetodosUsu.SELECT_Usuarios();
                // Reset right after the await, before the result is checked, so this flag is false
                // on both the error path and the success path.
                proceso = false;
                // The returned table is shown only when mensajeError is empty. A non-empty message
                // is shown to the user instead, and the previous binding is kept.
                if (MetodosUsu.mensajeError.Length > 0)
                {
                    MostrarMensaje("¡ADVERTENCIA!", "Ocurrió un error: " + MetodosUsu.mensajeError);
                }
                else
                {
                    // Binding to a DataTable makes the grid display dtdgv.DefaultView, which is
                    // why BuscarClientes filters through that view. The new table starts
                    // unfiltered, so text already typed in TxtBusq takes effect on its next
                    // change.
                    DgvCatalogo.DataSource = dtdgv;
                    DV = new DataView(dtdgv);
                    // Clears the highlight that binding places on the first row, so nothing looks
                    // chosen until the user picks a row.
                    DgvCatalogo.ClearSelection();
                }

                // Runs on both the error path and the success path, so the user can start typing a
                // filter right away.
                TxtBusq.Focus();
            }
            catch (Exception EX)
            {
                // Catches exceptions thrown by the fetch or by the binding, including those raised
                // after the await resumes, and shows only their message text.
                MostrarMensaje("Error Notificación", " " + EX.Message);
            }
        }
        

        /// <summary>
        /// Every text change runs the filter again, deletions included, so the grid always matches
        /// the current box contents.
        /// </summary>
        private void TxtBusq_TextChanged(object sender, EventArgs e)
        {
            BuscarClientes();
        }

        private void BuscarClientes()
        {
            // Filter errors are ignored so typing never raises a message. This includes keystrokes
            // before the load finishes, while dtdgv is still the initial empty table with no
            // NombreUsu column.
            try
            {  
                busqueda = string.Empty;
                // The trimmed length decides, so input of only spaces gives an empty filter and
                // shows all rows. Single quotes are doubled so they stay inside the string
                // literal: typing O'Neil gives NombreUsu like '%O''Neil%', which matches that text
                // anywhere in the name.
                if (TxtBusq.Text.Trim().Length >= 1)
                    busqueda = "NombreUsu like '%" + TxtBusq.Text.Trim().Replace("'", "''") + "%'";

                // This is the view the grid displays, so setting its RowFilter changes the visible
                // rows at once. An empty string removes the filter.
                dtdgv.DefaultView.RowFilter = busqueda;
                // DV is rebuilt from the table with the same expression. It is a separate view and
                // does not change what the grid shows.
                DV = new DataView(dtdgv);
                DV.RowFilter = busqueda;
            }
            catch (Exception) { /*NO HACER NADA*/ }
        }
        #endregion

        #region Procesos
        /// <summary>
        /// Rows.Count counts only the rows left by the filter, since AllowUserToAddRows is false
        /// and no placeholder row exists. A filter that matches nothing therefore leads to the
        /// warning branch. Cells are looked up by column Name: ID is the hidden column bound to
        /// Codigousu, and NombreUsu is the visible name column, so renaming either column breaks
        /// these lookups. The (int) cast requires Codigousu to hold an Int32 value.
        /// </summary>
        private void SeleccionarCatalogo()
        {
            if (DgvCatalogo.Rows.Count > 0)
            {
                //Obtener el Id y el Nombre del Usuario seleccionado, confirmar la selección y cerrar el formulario
                IdUsuario = (int)DgvCatalogo.CurrentRow.Cells["ID"].Value;
                NomUsu = DgvCatalogo.CurrentRow.Cells["NombreUsu"].Value.ToString();
                // The form closes whatever the answer, and Estado carries that answer. A "no"
                // still closes the form, with IdUsuario and NomUsu already filled.
                Estado = MostrarPregunta("¡ADVERTENCIA!", "¿Está seguro que desea seleccionra a "+ NomUsu  +" ?");
                Close();
            }
            else
            {
                // Reached when the grid has no rows, for example when the typed filter matches no
                // name.
                MostrarMensaje("¡ADVERTENCIA!", "SELECCIONE UN USUARIO, PARA PODER ACEPTAR...");
            }
        }
        #endregion

        #region Evento Doble Click al seleccionar Usuario
        /// <summary>
        /// RowIndex is -1 for the column header, so double-clicking a header does not select
        /// anything.
        /// </summary>
        private void DgvCatalogo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            SeleccionarCatalogo();
        }

        #endregion

        #region Mensajes
        /// <summary>
        /// ShowDialog blocks until the user dismisses the message, so the calling code resumes only
        /// afterwards. The using block then disposes the dialog.
        /// </summary>
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (var Mensaje_Informacion = new FrmMensaje()) //(Desechar recursos)
            {
                //Asignar Valores al mensaje      
                Mensaje_Informacion.lblTitulo.Text = Titulo;
                Mensaje_Informacion.txtMensaje.Text = Mensaje;
                //Abrir mensaje
                Mensaje_Informacion.ShowDialog();
            }
        }

        /// <summary>
        /// estatus is read inside the using block, before the dialog is disposed, and returned as
        /// the answer. The DialogResult from ShowDialog is not used.
        /// </summary>
        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (var Mensaje_Pregunta = new FrmPregunta()) //(Desechar recursos)
            {
                //Asignar Valores al mensaje      
                Mensaje_Pregunta.lblTitulo.Text = Titulo;
                Mensaje_Pregunta.txtPregunta.Text = Mensaje;
                //Abrir mensaje
                Mensaje_Pregunta.ShowDialog();
                return Mensaje_Pregunta.estatus;
            }
        }

        /// <summary>
        /// Adds the key when it is absent and overwrites its value otherwise, so unlike
        /// Dictionary.Add it does not throw on a repeated key. For example, calling it with key X
        /// and value 1, then with X and 2, leaves X mapped to 2.
        /// </summary>
        private void ValidarDiccionario(string Key, object Value)
        {
            if (!Datos.ContainsKey(Key))
                Datos.Add(Key, Value);

            else
                Datos[Key] = Value;
        }
        #endregion

        #region Codigo generado por el diseñador de Windows Forms
        /// <summary>
        /// Component container 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean all resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose (bool disposing)
		{
			// Designer-held components are released only on an explicit dispose. In either case
			// the base form then disposes its own resources and child controls.
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the control tree. The SuspendLayout calls pause layout while properties are set,
		/// and the matching ResumeLayout calls at the end apply it once. The event subscriptions
		/// here are what connect the handlers above; a handler not subscribed here never runs.
		/// </summary>
		void InitializeComponent ()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // Used only to load the form icon from the form's resource file.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBusquedaUsuarios));
            this.plPanel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LblTituloBusq = new System.Windows.Forms.Label();
            this.PFiltroBusq = new MetroFramework.Controls.MetroPanel();
            this.LblFiltroBusq = new System.Windows.Forms.Label();
            this.DgvCatalogo = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreUsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAceptar = new MetroFramework.Controls.MetroTile();
            this.BtnLimpiar = new MetroFramework.Controls.MetroButton();
            this.PInfoProd = new MetroFramework.Controls.MetroPanel();
            this.LblListadoC = new System.Windows.Forms.Label();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.BtnCerrar = new MetroFramework.Controls.MetroButton();
            this.TxtBusq = new MetroFramework.Controls.MetroTextBox();
            this.plPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PFiltroBusq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCatalogo)).BeginInit();
            this.PInfoProd.SuspendLayout();
            this.SuspendLayout();
            // 
            // plPanel1
            // 
            this.plPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plPanel1.Controls.Add(this.pictureBox1);
            this.plPanel1.Controls.Add(this.LblTituloBusq);
            this.plPanel1.Controls.Add(this.PFiltroBusq);
            this.plPanel1.Controls.Add(this.DgvCatalogo);
            this.plPanel1.Controls.Add(this.BtnAceptar);
            this.plPanel1.Controls.Add(this.BtnLimpiar);
            this.plPanel1.Controls.Add(this.PInfoProd);
            this.plPanel1.Controls.Add(this.lblTitulo);
            this.plPanel1.Controls.Add(this.BtnCerrar);
            this.plPanel1.Controls.Add(this.TxtBusq);
            this.plPanel1.Location = new System.Drawing.Point(0, 0);
            this.plPanel1.Name = "plPanel1";
            this.plPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.plPanel1.Size = new System.Drawing.Size(533, 430);
            this.plPanel1.TabIndex = 200;
            // The panel sits at 0,0 with the same 533x430 size as ClientSize, so pressing on any
            // spot not covered by a child control starts a window drag.
            this.plPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new System.Drawing.Point(22, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 323;
            this.pictureBox1.TabStop = false;
            // 
            // LblTituloBusq
            // 
            this.LblTituloBusq.AutoSize = true;
            this.LblTituloBusq.BackColor = System.Drawing.Color.White;
            this.LblTituloBusq.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTituloBusq.Location = new System.Drawing.Point(13, 87);
            this.LblTituloBusq.Name = "LblTituloBusq";
            this.LblTituloBusq.Size = new System.Drawing.Size(57, 17);
            this.LblTituloBusq.TabIndex = 322;
            this.LblTituloBusq.Text = "Nombre Usuario";
            // 
            // PFiltroBusq
            // 
            this.PFiltroBusq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PFiltroBusq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PFiltroBusq.Controls.Add(this.LblFiltroBusq);
            this.PFiltroBusq.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.PFiltroBusq.HorizontalScrollbarBarColor = true;
            this.PFiltroBusq.HorizontalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.HorizontalScrollbarSize = 10;
            this.PFiltroBusq.Location = new System.Drawing.Point(13, 60);
            this.PFiltroBusq.Name = "PFiltroBusq";
            this.PFiltroBusq.Size = new System.Drawing.Size(505, 24);
            this.PFiltroBusq.TabIndex = 318;
            this.PFiltroBusq.UseCustomBackColor = true;
            this.PFiltroBusq.VerticalScrollbarBarColor = true;
            this.PFiltroBusq.VerticalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.VerticalScrollbarSize = 10;
            // 
            // LblFiltroBusq
            // 
            this.LblFiltroBusq.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblFiltroBusq.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblFiltroBusq.ForeColor = System.Drawing.Color.White;
            this.LblFiltroBusq.Location = new System.Drawing.Point(0, 0);
            this.LblFiltroBusq.Name = "LblFiltroBusq";
            this.LblFiltroBusq.Size = new System.Drawing.Size(214, 24);
            this.LblFiltroBusq.TabIndex = 108;
            this.LblFiltroBusq.Text = "Filtros de Búsqueda";
            this.LblFiltroBusq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DgvCatalogo
            // 
            this.DgvCatalogo.AllowUserToAddRows = false;
            this.DgvCatalogo.AllowUserToDeleteRows = false;
            this.DgvCatalogo.AllowUserToResizeRows = false;
            this.DgvCatalogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvCatalogo.BackgroundColor = System.Drawing.Color.White;
            this.DgvCatalogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvCatalogo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DgvCatalogo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCatalogo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvCatalogo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvCatalogo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CodigoC,
            this.NombreUsu,
            this.usuario});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvCatalogo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvCatalogo.EnableHeadersVisualStyles = false;
            this.DgvCatalogo.Location = new System.Drawing.Point(11, 168);
            // Single selection together with FullRowSelect makes CurrentRow the one highlighted
            // record that SeleccionarCatalogo reads.
            this.DgvCatalogo.MultiSelect = false;
            this.DgvCatalogo.Name = "DgvCatalogo";
            this.DgvCatalogo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvCatalogo.RowHeadersVisible = false;
            this.DgvCatalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCatalogo.Size = new System.Drawing.Size(505, 196);
            this.DgvCatalogo.TabIndex = 4;
            // These three subscriptions are the grid-side ways to confirm a row: a double-click,
            // and Enter handled across KeyDown and KeyPress.
            this.DgvCatalogo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCatalogo_CellDoubleClick);
            this.DgvCatalogo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCatalogo_KeyDown);
            this.DgvCatalogo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvCatalogo_KeyPress);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "Codigousu";
            this.ID.HeaderText = "Codigo";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.Visible = false;
            // 
            // CodigoC
            // 
            this.CodigoC.HeaderText = "Código C";
            this.CodigoC.Name = "CodigoC";
            this.CodigoC.ReadOnly = true;
            this.CodigoC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodigoC.Visible = false;
            // 
            // NombreUsu
            // 
            this.NombreUsu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreUsu.DataPropertyName = "NombreUsu";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NombreUsu.DefaultCellStyle = dataGridViewCellStyle3;
            this.NombreUsu.FillWeight = 116.4129F;
            this.NombreUsu.HeaderText = "Nombre Usuario";
            this.NombreUsu.Name = "NombreUsu";
            this.NombreUsu.ReadOnly = true;
            this.NombreUsu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // usuario
            // 
            this.usuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // Bound to the usuario field but hidden, so it is carried in the grid without being
            // shown.
            this.usuario.DataPropertyName = "usuario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.usuario.DefaultCellStyle = dataGridViewCellStyle4;
            this.usuario.FillWeight = 116.4129F;
            this.usuario.HeaderText = "Usuario";
            this.usuario.Name = "usuario";
            this.usuario.ReadOnly = true;
            this.usuario.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.usuario.Visible = false;
            // 
            // BtnAceptar
            // 
            this.BtnAceptar.ActiveControl = null;
            // Anchored to the bottom and right so the button keeps its corner position when the
            // panel is resized.
            this.BtnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAceptar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAceptar.Location = new System.Drawing.Point(429, 370);
            this.BtnAceptar.Name = "BtnAceptar";
            this.BtnAceptar.Size = new System.Drawing.Size(89, 45);
            this.BtnAceptar.TabIndex = 5;
            this.BtnAceptar.Text = "ACEPTAR";
            this.BtnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAceptar.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptarblanco;
            this.BtnAceptar.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnAceptar.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.BtnAceptar.UseCustomBackColor = true;
            this.BtnAceptar.UseSelectable = true;
            this.BtnAceptar.UseStyleColors = true;
            this.BtnAceptar.UseTileImage = true;
            this.BtnAceptar.Click += new System.EventHandler(this.BtnAceptar_Click);
            // 
            // BtnLimpiar
            // 
            this.BtnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnLimpiar.BackColor = System.Drawing.Color.Silver;
            this.BtnLimpiar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Filter_Delete4;
            this.BtnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnLimpiar.ForeColor = System.Drawing.Color.White;
            this.BtnLimpiar.Location = new System.Drawing.Point(413, 107);
            this.BtnLimpiar.Name = "BtnLimpiar";
            this.BtnLimpiar.Size = new System.Drawing.Size(69, 25);
            this.BtnLimpiar.TabIndex = 3;
            this.BtnLimpiar.Text = "Limpiar";
            this.BtnLimpiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnLimpiar.UseCustomBackColor = true;
            this.BtnLimpiar.UseCustomForeColor = true;
            this.BtnLimpiar.UseSelectable = true;
            this.BtnLimpiar.Click += new System.EventHandler(this.BtnLimpiar_Click);
            // 
            // PInfoProd
            // 
            this.PInfoProd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PInfoProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PInfoProd.Controls.Add(this.LblListadoC);
            this.PInfoProd.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.PInfoProd.HorizontalScrollbarBarColor = true;
            this.PInfoProd.HorizontalScrollbarHighlightOnWheel = false;
            this.PInfoProd.HorizontalScrollbarSize = 10;
            this.PInfoProd.Location = new System.Drawing.Point(13, 138);
            this.PInfoProd.Name = "PInfoProd";
            this.PInfoProd.Size = new System.Drawing.Size(505, 24);
            this.PInfoProd.TabIndex = 237;
            this.PInfoProd.UseCustomBackColor = true;
            this.PInfoProd.VerticalScrollbarBarColor = true;
            this.PInfoProd.VerticalScrollbarHighlightOnWheel = false;
            this.PInfoProd.VerticalScrollbarSize = 10;
            // 
            // LblListadoC
            // 
            this.LblListadoC.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblListadoC.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblListadoC.ForeColor = System.Drawing.Color.White;
            this.LblListadoC.Location = new System.Drawing.Point(0, 0);
            this.LblListadoC.Name = "LblListadoC";
            this.LblListadoC.Size = new System.Drawing.Size(214, 24);
            this.LblListadoC.TabIndex = 108;
            this.LblListadoC.Text = "Listado de Usuarios";
            this.LblListadoC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(44, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(165, 25);
            this.lblTitulo.TabIndex = 196;
            this.lblTitulo.Text = "USUARIO – CONSULTA";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCerrar.BackColor = System.Drawing.Color.Gray;
            this.BtnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(493, 13);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(25, 25);
            this.BtnCerrar.TabIndex = 192;
            this.BtnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCerrar.UseCustomBackColor = true;
            this.BtnCerrar.UseCustomForeColor = true;
            this.BtnCerrar.UseSelectable = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // TxtBusq
            // 
            // 
            // 
            // 
            this.TxtBusq.CustomButton.Image = null;
            this.TxtBusq.CustomButton.Location = new System.Drawing.Point(370, 1);
            this.TxtBusq.CustomButton.Name = "";
            this.TxtBusq.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.TxtBusq.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TxtBusq.CustomButton.TabIndex = 1;
            this.TxtBusq.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TxtBusq.CustomButton.UseSelectable = true;
            this.TxtBusq.CustomButton.Visible = false;
            this.TxtBusq.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.TxtBusq.Lines = new string[0];
            this.TxtBusq.Location = new System.Drawing.Point(13, 107);
            this.TxtBusq.MaxLength = 32767;
            this.TxtBusq.Name = "TxtBusq";
            this.TxtBusq.PasswordChar = '\0';
            this.TxtBusq.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TxtBusq.SelectedText = "";
            this.TxtBusq.SelectionLength = 0;
            this.TxtBusq.SelectionStart = 0;
            this.TxtBusq.ShortcutsEnabled = true;
            this.TxtBusq.Size = new System.Drawing.Size(394, 25);
            this.TxtBusq.TabIndex = 1;
            this.TxtBusq.UseSelectable = true;
            this.TxtBusq.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TxtBusq.WaterMarkFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This subscription makes the filter live: each change of text runs BuscarClientes.
            this.TxtBusq.TextChanged += new System.EventHandler(this.TxtBusq_TextChanged);
            // 
            // FrmBusquedaUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 430);
            this.Controls.Add(this.plPanel1);
            // The only value taken from the ComponentResourceManager created above.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBusquedaUsuarios";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Text = "BÚSQUEDA DE USUARIOS";
            // Load runs ListarUsuarios once, before the form is first shown.
            this.Load += new System.EventHandler(this.FrmBusquedaCamp_Load);
            this.plPanel1.ResumeLayout(false);
            this.plPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PFiltroBusq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvCatalogo)).EndInit();
            this.PInfoProd.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.Panel plPanel1;
        private System.Windows.Forms.Label LblTituloBusq;
        /// <summary>
        /// Public, so the opening form can reach the search box directly.
        /// </summary>
        public MetroFramework.Controls.MetroTextBox TxtBusq;
        private MetroFramework.Controls.MetroPanel PFiltroBusq;
        private System.Windows.Forms.Label LblFiltroBusq;
        /// <summary>
        /// Public, so the opening form can reach the grid directly.
        /// </summary>
        public System.Windows.Forms.DataGridView DgvCatalogo;
        private MetroFramework.Controls.MetroTile BtnAceptar;
        private MetroFramework.Controls.MetroButton BtnLimpiar;
        private MetroFramework.Controls.MetroPanel PInfoProd;
        private System.Windows.Forms.Label LblListadoC;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMoneda;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreUsu;
        private System.Windows.Forms.DataGridViewTextBoxColumn usuario;
		#endregion
	}
}
