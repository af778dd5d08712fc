/*
 * Shows a draggable campaign picker that loads campaigns on open, filters them as the user types
 * or picks a start date, and returns the chosen row to the caller. Load awaits SELECT_Camp with
 * Cierre and binds the resulting table to the grid. BuscarCamp rewrites the RowFilter of the
 * table's default view, which is the view the bound grid displays. Enter, double-click or Aceptar
 * copies the current row into IdCatalogo and Datos and then closes the form, so callers read those
 * public fields after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS
{
    public class FrmBusquedaCamp : MetroFramework.Forms.MetroForm
    {
        
        #region Declaración de Variables Globales
        ClsMetodosCRM metodosCRM = new ClsMetodosCRM();
        ClsMetodosCampania MetodosCamp = new ClsMetodosCampania();
        private Boolean proceso = false;
        /// <summary>
        /// Bound to the grid; because the grid shows dtdgv.DefaultView, setting that view's
        /// RowFilter is what actually changes the visible rows, while DV only mirrors the same
        /// filter.
        /// </summary>
        private DataTable dtdgv = new DataTable();
        private DataView DV;

        /// <summary>
        /// Stays empty unless a row is chosen, so a caller can tell selection from a plain close.
        /// </summary>
        public string IdCatalogo = string.Empty;
        /// <summary>
        /// Keyed by grid column names; FechaCierre is never copied in.
        /// </summary>
        public Dictionary<string, object> Datos = new Dictionary<string, object>();
        private string busqueda = string.Empty;
        /// <summary>
        /// Read only when Load runs, so it must be set before the form is shown.
        /// </summary>
        public bool Cierre = false;

        #endregion

        #region Controles
        private IContainer components = null;
        private Panel plPanel1;
        private Label LblTituloBusq;
        public MetroFramework.Controls.MetroTextBox TxtBusq;
        private MetroFramework.Controls.MetroPanel PFiltroBusq;
        private Label LblFiltroBusq;
        public DataGridView DgvCatalogo;
        private MetroFramework.Controls.MetroTile BtnAceptar;
        private MetroFramework.Controls.MetroButton BtnLimpiar;
        private MetroFramework.Controls.MetroPanel PInfoProd;
        private Label LblListadoC;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroDateTime DtFechaInicio;
        private Label LblFechaInicio;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn IDTipo;
        private DataGridViewTextBoxColumn FechaIni;
        private DataGridViewTextBoxColumn IDEstado;
        private DataGridViewTextBoxColumn IngEsp;
        private DataGridViewTextBoxColumn IngObten;
        private DataGridViewTextBoxColumn Inver;
        private DataGridViewTextBoxColumn InverFinal;
        private DataGridViewTextBoxColumn FechaCierre;
        #endregion

        #region Movimiento de Ventana

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // WM_SYSCOMMAND (0x112) with 0xF012 lets Windows drag the window as if its caption
            // were grabbed, after mouse capture is released.
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
        #endregion

        public FrmBusquedaCamp()
        {
                InitializeComponent();
        }

        private void FrmBusquedaCamp_Load(object sender, EventArgs e)
        {
            // ListarCamp is async void, so Load returns before the data arrives.
            ListarCamp();
        }

        private void BtnLimpiar_Click(object sender, EventArgs e)
        {
            // Clearing non-empty text already raises TextChanged; the explicit call also covers
            // text that was already empty.
            TxtBusq.Clear();
            BuscarCamp();
            DgvCatalogo.ClearSelection();
        }

        private void DgvCatalogo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { SeleccionarCatalogo(); }
        }

        private void DgvCatalogo_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Enter handled keeps the grid from moving down a row, so KeyPress then
            // selects the row the user was on.
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                return;
            }
        }

        private void BtnAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarCatalogo();
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void ListarCamp()
        {
            try
            {
                proceso = true;
                dtdgv = await MetodosCamp.SELECT_Camp(Cierre);

                proceso = false;
                // A non-empty error text counts as failure and leaves the grid unbound.
                if (MetodosCamp.mensajeError.Length > 0){ 
                   MostrarMensaje("Atención:", "Error al consultar la base datos: " + MetodosCamp.mensajeError);
                }
                else
                {
                    DgvCatalogo.DataSource = dtdgv; 
                    DV = new DataView(dtdgv);
                    DgvCatalogo.ClearSelection();
                }
                TxtBusq.Focus();
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "No se cuentan con los datos para mostrar: " + ex.Message);
            }
        }

        private void TxtBusq_TextChanged(object sender, EventArgs e)
        {
            BuscarCamp();
        }

        private void BuscarCamp(bool CambioFecha = false)
        {
            try
            {
                busqueda = string.Empty;
                string strbusq = TxtBusq.Text.Trim();

                // Quotes are doubled to keep the filter expression valid, e.g. ab'c becomes
                // [NOMBRECAMP] LIKE '%ab''c%'.
                if (strbusq.Length >= 1) busqueda = "[NOMBRECAMP] LIKE '%" + strbusq.Replace("'", "''") + "%'";
                else if (!CambioFecha)
                {
                    dtdgv.DefaultView.RowFilter = busqueda;
                    DV = new DataView(dtdgv) { RowFilter = busqueda };
                    return;
                }                   

                // The date condition is added only on a date change and is joined with AND when
                // name text exists; a later keystroke calls with false and drops it.
                if (CambioFecha)
                    busqueda += (string.IsNullOrEmpty(busqueda) ? "" : " AND ") + string.Format("[FECHAINICIO] >= #{0:MM/dd/yyyy}#", DtFechaInicio.Value.Date);

                dtdgv.DefaultView.RowFilter = busqueda;
                DV = new DataView(dtdgv) { RowFilter = busqueda };
            }
            catch (Exception ex) { var s = ex.Message; }
        }

        private void SeleccionarCatalogo()
        {
            // This only checks that rows exist; the values come from CurrentRow, and a filter
            // leaving zero rows shows the message instead.
            if (DgvCatalogo.Rows.Count > 0)
            {
                // ID is a hidden column bound to IDCAMP.
                IdCatalogo = DgvCatalogo.CurrentRow.Cells["ID"].Value.ToString();
                ValidarDiccionario("Nombre", DgvCatalogo.CurrentRow.Cells["Nombre"].Value);
                ValidarDiccionario("Descripcion", DgvCatalogo.CurrentRow.Cells["Descripcion"].Value);
                ValidarDiccionario("IDTipo", DgvCatalogo.CurrentRow.Cells["IDTipo"].Value);
                ValidarDiccionario("FechaIni", DgvCatalogo.CurrentRow.Cells["FechaIni"].Value);
                ValidarDiccionario("IDEstado", DgvCatalogo.CurrentRow.Cells["IDEstado"].Value);
                ValidarDiccionario("IngEsp", DgvCatalogo.CurrentRow.Cells["IngEsp"].Value);
                ValidarDiccionario("IngObten", DgvCatalogo.CurrentRow.Cells["IngObten"].Value);
                ValidarDiccionario("Inver", DgvCatalogo.CurrentRow.Cells["Inver"].Value);
                ValidarDiccionario("InverFinal", DgvCatalogo.CurrentRow.Cells["InverFinal"].Value);
                // Close comes last so every field is filled before the caller resumes.
                Close();
            }
            else
            {
                MostrarMensaje("Atención:", "No se ha seleccionado ninguna opción.");
            }
        }

        private void DgvCatalogo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SeleccionarCatalogo();
        }

        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (var ventana = new FrmMensaje())
            {
                ventana.lblTitulo.Text = Titulo;
                ventana.txtMensaje.Text = Mensaje;
                ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the answer the dialog stored in estatus after ShowDialog returns.
        /// </summary>
        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (var ventana = new FrmPregunta())
            {
                ventana.lblTitulo.Text = Titulo;
                ventana.txtPregunta.Text = Mensaje;
                ventana.ShowDialog();
                return ventana.estatus;
            }
        }

        private void DtFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            BuscarCamp(true);
        }

        private void ValidarDiccionario(string Key, object Value)
        {
            // Overwrites existing keys, so choosing again on the same instance does not throw on a
            // duplicate Add.
            if (!Datos.ContainsKey(Key)) Datos.Add(Key, Value);
            else Datos[Key] = Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column's DataPropertyName must match a column of the table SELECT_Camp
        /// returns, and NOMBRECAMP and FECHAINICIO must match the names used in BuscarCamp's
        /// filter. Only Nombre and FechaIni are visible; the other columns are hidden but still
        /// readable through CurrentRow.Cells.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNombre = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDescripcion = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBusquedaCamp));
            this.plPanel1 = new Panel();
            this.DtFechaInicio = new MetroFramework.Controls.MetroDateTime();
            this.LblFechaInicio = new Label();
            this.pictureBox1 = new PictureBox();
            this.LblTituloBusq = new Label();
            this.PFiltroBusq = new MetroFramework.Controls.MetroPanel();
            this.LblFiltroBusq = new Label();
            this.DgvCatalogo = new DataGridView();
            this.BtnAceptar = new MetroFramework.Controls.MetroTile();
            this.BtnLimpiar = new MetroFramework.Controls.MetroButton();
            this.PInfoProd = new MetroFramework.Controls.MetroPanel();
            this.LblListadoC = new Label();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.BtnCerrar = new MetroFramework.Controls.MetroButton();
            this.TxtBusq = new MetroFramework.Controls.MetroTextBox();
            this.ID = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.Descripcion = new DataGridViewTextBoxColumn();
            this.IDTipo = new DataGridViewTextBoxColumn();
            this.FechaIni = new DataGridViewTextBoxColumn();
            this.IDEstado = new DataGridViewTextBoxColumn();
            this.IngEsp = new DataGridViewTextBoxColumn();
            this.IngObten = new DataGridViewTextBoxColumn();
            this.Inver = new DataGridViewTextBoxColumn();
            this.InverFinal = new DataGridViewTextBoxColumn();
            this.FechaCierre = new DataGridViewTextBoxColumn();
            this.plPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PFiltroBusq.SuspendLayout();
            ((ISupportInitialize)(this.DgvCatalogo)).BeginInit();
            this.PInfoProd.SuspendLayout();
            this.SuspendLayout();
            // 
            // plPanel1
            // 
            this.plPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.plPanel1.Controls.Add(this.DtFechaInicio);
            this.plPanel1.Controls.Add(this.LblFechaInicio);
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
            this.plPanel1.Location = new Point(0, 0);
            this.plPanel1.Name = "plPanel1";
            this.plPanel1.Padding = new Padding(10);
            this.plPanel1.Size = new Size(497, 430);
            this.plPanel1.TabIndex = 200;
            this.plPanel1.MouseDown += new MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // DtFechaInicio
            // 
            this.DtFechaInicio.Format = DateTimePickerFormat.Short;
            this.DtFechaInicio.Location = new Point(301, 104);
            this.DtFechaInicio.MinimumSize = new Size(0, 29);
            this.DtFechaInicio.Name = "DtFechaInicio";
            this.DtFechaInicio.Size = new Size(106, 29);
            this.DtFechaInicio.TabIndex = 2;
            this.DtFechaInicio.ValueChanged += new EventHandler(this.DtFechaInicio_ValueChanged);
            // 
            // LblFechaInicio
            // 
            this.LblFechaInicio.AutoSize = true;
            this.LblFechaInicio.BackColor = Color.White;
            this.LblFechaInicio.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaInicio.Location = new Point(298, 87);
            this.LblFechaInicio.Name = "LblFechaInicio";
            this.LblFechaInicio.Size = new Size(75, 17);
            this.LblFechaInicio.TabIndex = 325;
            this.LblFechaInicio.Text = "Fecha inicio:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Image = Properties.Resources.contratos;
            this.pictureBox1.Location = new Point(22, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 323;
            this.pictureBox1.TabStop = false;
            // 
            // LblTituloBusq
            // 
            this.LblTituloBusq.AutoSize = true;
            this.LblTituloBusq.BackColor = Color.White;
            this.LblTituloBusq.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblTituloBusq.Location = new Point(13, 87);
            this.LblTituloBusq.Name = "LblTituloBusq";
            this.LblTituloBusq.Size = new Size(61, 17);
            this.LblTituloBusq.TabIndex = 322;
            this.LblTituloBusq.Text = "Búsqueda:";
            // 
            // PFiltroBusq
            // 
            this.PFiltroBusq.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.PFiltroBusq.BackColor = Color.FromArgb(0, 97, 168);
            this.PFiltroBusq.Controls.Add(this.LblFiltroBusq);
            this.PFiltroBusq.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PFiltroBusq.HorizontalScrollbarBarColor = true;
            this.PFiltroBusq.HorizontalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.HorizontalScrollbarSize = 10;
            this.PFiltroBusq.Location = new Point(13, 60);
            this.PFiltroBusq.Name = "PFiltroBusq";
            this.PFiltroBusq.Size = new Size(469, 24);
            this.PFiltroBusq.TabIndex = 318;
            this.PFiltroBusq.UseCustomBackColor = true;
            this.PFiltroBusq.VerticalScrollbarBarColor = true;
            this.PFiltroBusq.VerticalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.VerticalScrollbarSize = 10;
            // 
            // LblFiltroBusq
            // 
            this.LblFiltroBusq.Dock = DockStyle.Left;
            this.LblFiltroBusq.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblFiltroBusq.ForeColor = Color.White;
            this.LblFiltroBusq.Location = new Point(0, 0);
            this.LblFiltroBusq.Name = "LblFiltroBusq";
            this.LblFiltroBusq.Size = new Size(214, 24);
            this.LblFiltroBusq.TabIndex = 108;
            this.LblFiltroBusq.Text = "Filtros de búsqueda";
            this.LblFiltroBusq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DgvCatalogo
            // 
            this.DgvCatalogo.AllowUserToAddRows = false;
            this.DgvCatalogo.AllowUserToDeleteRows = false;
            this.DgvCatalogo.AllowUserToResizeRows = false;
            this.DgvCatalogo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DgvCatalogo.BackgroundColor = Color.White;
            this.DgvCatalogo.BorderStyle = BorderStyle.Fixed3D;
            this.DgvCatalogo.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.DgvCatalogo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = Color.FromArgb(0, 170, 167);
            estiloEncabezado.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = Color.White;
            estiloEncabezado.SelectionBackColor = Color.Gray;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.DgvCatalogo.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.DgvCatalogo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvCatalogo.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Nombre,
            this.Descripcion,
            this.IDTipo,
            this.FechaIni,
            this.IDEstado,
            this.IngEsp,
            this.IngObten,
            this.Inver,
            this.InverFinal,
            this.FechaCierre});
            estiloCelda.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCelda.BackColor = SystemColors.Window;
            estiloCelda.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelda.ForeColor = SystemColors.ControlText;
            estiloCelda.SelectionBackColor = Color.Gray;
            estiloCelda.SelectionForeColor = SystemColors.HighlightText;
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.DgvCatalogo.DefaultCellStyle = estiloCelda;
            this.DgvCatalogo.EnableHeadersVisualStyles = false;
            this.DgvCatalogo.Location = new Point(13, 168);
            this.DgvCatalogo.MultiSelect = false;
            this.DgvCatalogo.Name = "DgvCatalogo";
            this.DgvCatalogo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.DgvCatalogo.RowHeadersVisible = false;
            this.DgvCatalogo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvCatalogo.Size = new Size(469, 196);
            this.DgvCatalogo.TabIndex = 4;
            this.DgvCatalogo.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvCatalogo_CellDoubleClick);
            this.DgvCatalogo.KeyDown += new KeyEventHandler(this.DgvCatalogo_KeyDown);
            this.DgvCatalogo.KeyPress += new KeyPressEventHandler(this.DgvCatalogo_KeyPress);
            // 
            // BtnAceptar
            // 
            this.BtnAceptar.ActiveControl = null;
            this.BtnAceptar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnAceptar.BackColor = Color.FromArgb(0, 170, 167);
            this.BtnAceptar.Location = new Point(393, 370);
            this.BtnAceptar.Name = "BtnAceptar";
            this.BtnAceptar.Size = new Size(89, 45);
            this.BtnAceptar.TabIndex = 5;
            this.BtnAceptar.Text = "Aceptar";
            this.BtnAceptar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnAceptar.TileImage = Properties.Resources.aceptarblanco;
            this.BtnAceptar.TileImageAlign = ContentAlignment.MiddleLeft;
            this.BtnAceptar.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.BtnAceptar.UseCustomBackColor = true;
            this.BtnAceptar.UseSelectable = true;
            this.BtnAceptar.UseStyleColors = true;
            this.BtnAceptar.UseTileImage = true;
            this.BtnAceptar.Click += new EventHandler(this.BtnAceptar_Click);
            // 
            // BtnLimpiar
            // 
            this.BtnLimpiar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnLimpiar.BackColor = Color.Silver;
            this.BtnLimpiar.BackgroundImage = Properties.Resources.Filter_Delete4;
            this.BtnLimpiar.BackgroundImageLayout = ImageLayout.None;
            this.BtnLimpiar.ForeColor = Color.White;
            this.BtnLimpiar.Location = new Point(413, 107);
            this.BtnLimpiar.Name = "BtnLimpiar";
            this.BtnLimpiar.Size = new Size(69, 25);
            this.BtnLimpiar.TabIndex = 3;
            this.BtnLimpiar.Text = "Limpiar";
            this.BtnLimpiar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnLimpiar.UseCustomBackColor = true;
            this.BtnLimpiar.UseCustomForeColor = true;
            this.BtnLimpiar.UseSelectable = true;
            this.BtnLimpiar.Click += new EventHandler(this.BtnLimpiar_Click);
            // 
            // PInfoProd
            // 
            this.PInfoProd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.PInfoProd.BackColor = Color.FromArgb(0, 97, 168);
            this.PInfoProd.Controls.Add(this.LblListadoC);
            this.PInfoProd.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PInfoProd.HorizontalScrollbarBarColor = true;
            this.PInfoProd.HorizontalScrollbarHighlightOnWheel = false;
            this.PInfoProd.HorizontalScrollbarSize = 10;
            this.PInfoProd.Location = new Point(13, 138);
            this.PInfoProd.Name = "PInfoProd";
            this.PInfoProd.Size = new Size(469, 24);
            this.PInfoProd.TabIndex = 237;
            this.PInfoProd.UseCustomBackColor = true;
            this.PInfoProd.VerticalScrollbarBarColor = true;
            this.PInfoProd.VerticalScrollbarHighlightOnWheel = false;
            this.PInfoProd.VerticalScrollbarSize = 10;
            // 
            // LblListadoC
            // 
            this.LblListadoC.Dock = DockStyle.Left;
            this.LblListadoC.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblListadoC.ForeColor = Color.White;
            this.LblListadoC.Location = new Point(0, 0);
            this.LblListadoC.Name = "LblListadoC";
            this.LblListadoC.Size = new Size(214, 24);
            this.LblListadoC.TabIndex = 108;
            this.LblListadoC.Text = "Listado de campañas";
            this.LblListadoC.TextAlign = ContentAlignment.MiddleLeft;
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
            this.lblTitulo.Size = new Size(180, 25);
            this.lblTitulo.TabIndex = 196;
            this.lblTitulo.Text = "Búsqueda de campañas";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnCerrar.BackColor = Color.Gray;
            this.BtnCerrar.BackgroundImage = Properties.Resources.cancelDate;
            this.BtnCerrar.BackgroundImageLayout = ImageLayout.None;
            this.BtnCerrar.ForeColor = Color.White;
            this.BtnCerrar.Location = new Point(457, 13);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new Size(25, 25);
            this.BtnCerrar.TabIndex = 192;
            this.BtnCerrar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnCerrar.UseCustomBackColor = true;
            this.BtnCerrar.UseCustomForeColor = true;
            this.BtnCerrar.UseSelectable = true;
            this.BtnCerrar.Click += new EventHandler(this.BtnCerrar_Click);
            // 
            // TxtBusq
            // 
            this.TxtBusq.CustomButton.Image = null;
            this.TxtBusq.CustomButton.Location = new Point(258, 1);
            this.TxtBusq.CustomButton.Name = "";
            this.TxtBusq.CustomButton.Size = new Size(23, 23);
            this.TxtBusq.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TxtBusq.CustomButton.TabIndex = 1;
            this.TxtBusq.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TxtBusq.CustomButton.UseSelectable = true;
            this.TxtBusq.CustomButton.Visible = false;
            this.TxtBusq.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.TxtBusq.Lines = new string[0];
            this.TxtBusq.Location = new Point(13, 107);
            this.TxtBusq.MaxLength = 32767;
            this.TxtBusq.Name = "TxtBusq";
            this.TxtBusq.PasswordChar = '\0';
            this.TxtBusq.ScrollBars = ScrollBars.None;
            this.TxtBusq.SelectedText = "";
            this.TxtBusq.SelectionLength = 0;
            this.TxtBusq.SelectionStart = 0;
            this.TxtBusq.ShortcutsEnabled = true;
            this.TxtBusq.Size = new Size(282, 25);
            this.TxtBusq.TabIndex = 1;
            this.TxtBusq.UseSelectable = true;
            this.TxtBusq.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.TxtBusq.WaterMarkFont = new Font("Century Gothic", 11.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.TxtBusq.TextChanged += new EventHandler(this.TxtBusq_TextChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "IDCAMP";
            this.ID.HeaderText = "ID Campaña";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = DataGridViewTriState.False;
            this.ID.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "NOMBRECAMP";
            estiloNombre.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Nombre.DefaultCellStyle = estiloNombre;
            this.Nombre.FillWeight = 116.4129F;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = DataGridViewTriState.False;
            // 
            // Descripcion
            // 
            this.Descripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Descripcion.DataPropertyName = "Descripcion";
            estiloDescripcion.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Descripcion.DefaultCellStyle = estiloDescripcion;
            this.Descripcion.FillWeight = 116.4129F;
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Resizable = DataGridViewTriState.False;
            this.Descripcion.Visible = false;
            // 
            // IDTipo
            // 
            this.IDTipo.DataPropertyName = "IDTipo";
            this.IDTipo.HeaderText = "Tipo";
            this.IDTipo.Name = "IDTipo";
            this.IDTipo.ReadOnly = true;
            this.IDTipo.Resizable = DataGridViewTriState.False;
            this.IDTipo.Visible = false;
            // 
            // FechaIni
            // 
            this.FechaIni.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FechaIni.DataPropertyName = "FECHAINICIO";
            this.FechaIni.HeaderText = "Fecha Inicio";
            this.FechaIni.Name = "FechaIni";
            this.FechaIni.ReadOnly = true;
            this.FechaIni.Resizable = DataGridViewTriState.False;
            this.FechaIni.Width = 99;
            // 
            // IDEstado
            // 
            this.IDEstado.DataPropertyName = "IDEstado";
            this.IDEstado.HeaderText = "Estado";
            this.IDEstado.Name = "IDEstado";
            this.IDEstado.ReadOnly = true;
            this.IDEstado.Resizable = DataGridViewTriState.False;
            this.IDEstado.Visible = false;
            // 
            // IngEsp
            // 
            this.IngEsp.DataPropertyName = "IngEsp";
            this.IngEsp.HeaderText = "Ingreso Esperado";
            this.IngEsp.Name = "IngEsp";
            this.IngEsp.ReadOnly = true;
            this.IngEsp.Resizable = DataGridViewTriState.False;
            this.IngEsp.Visible = false;
            // 
            // IngObten
            // 
            this.IngObten.DataPropertyName = "IngObten";
            this.IngObten.HeaderText = "Ingreso Obtenido";
            this.IngObten.Name = "IngObten";
            this.IngObten.ReadOnly = true;
            this.IngObten.Resizable = DataGridViewTriState.False;
            this.IngObten.Visible = false;
            // 
            // Inver
            // 
            this.Inver.DataPropertyName = "Inver";
            this.Inver.HeaderText = "Inversión";
            this.Inver.Name = "Inver";
            this.Inver.ReadOnly = true;
            this.Inver.Resizable = DataGridViewTriState.False;
            this.Inver.Visible = false;
            // 
            // InverFinal
            // 
            this.InverFinal.DataPropertyName = "InverFinal";
            this.InverFinal.HeaderText = "Inversión Final";
            this.InverFinal.Name = "InverFinal";
            this.InverFinal.ReadOnly = true;
            this.InverFinal.Resizable = DataGridViewTriState.False;
            this.InverFinal.Visible = false;
            // 
            // FechaCierre
            // 
            this.FechaCierre.DataPropertyName = "FechaCierre";
            this.FechaCierre.HeaderText = "Fecha Cierre";
            this.FechaCierre.Name = "FechaCierre";
            this.FechaCierre.ReadOnly = true;
            this.FechaCierre.Resizable = DataGridViewTriState.False;
            this.FechaCierre.Visible = false;
            // 
            // FrmBusquedaCamp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(497, 430);
            this.Controls.Add(this.plPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBusquedaCamp";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Text = "Búsqueda de campañas";
            this.Load += new EventHandler(this.FrmBusquedaCamp_Load);
            this.plPanel1.ResumeLayout(false);
            this.plPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PFiltroBusq.ResumeLayout(false);
            ((ISupportInitialize)(this.DgvCatalogo)).EndInit();
            this.PInfoProd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
