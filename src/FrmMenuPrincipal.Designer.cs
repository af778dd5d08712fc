namespace SISTEMA_DE_VENTAS
{
    partial class FrmMenuPrincipal
    {
        // Los campos de los controles están declarados en FrmMenuPrincipal.cs y Dispose en FrmMenuPrincipal.CRM.cs.
        private MetroFramework.Controls.MetroButton metroButton1;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plBarraPrincipal = new MetroFramework.Controls.MetroPanel();
            this.btnUsuario = new MetroFramework.Controls.MetroTile();
            this.btnCatalogos = new MetroFramework.Controls.MetroTile();
            this.btnLogistica = new MetroFramework.Controls.MetroTile();
            this.btnConfig = new MetroFramework.Controls.MetroTile();
            this.btnUtilerias = new MetroFramework.Controls.MetroTile();
            this.btnAyuda = new MetroFramework.Controls.MetroTile();
            this.btnCerrarSesion = new MetroFramework.Controls.MetroTile();
            this.plContenedorCatalogos = new MetroFramework.Controls.MetroPanel();
            this.btnClientes = new MetroFramework.Controls.MetroTile();
            this.btnContratos = new MetroFramework.Controls.MetroTile();
            this.btnClasificacion = new MetroFramework.Controls.MetroTile();
            this.btnClasificacionCita = new MetroFramework.Controls.MetroTile();
            this.btnEstatusCita = new MetroFramework.Controls.MetroTile();
            this.PlContCatalogosCRM = new MetroFramework.Controls.MetroPanel();
            this.FrmFuenteCliente = new MetroFramework.Controls.MetroTile();
            this.BtnProbabilidad = new MetroFramework.Controls.MetroTile();
            this.BtnActividades = new MetroFramework.Controls.MetroTile();
            this.BtnCamp = new MetroFramework.Controls.MetroTile();
            this.BtnSeguimientos = new MetroFramework.Controls.MetroTile();
            this.BtnEtapas = new MetroFramework.Controls.MetroTile();
            this.plContenedorLogistica = new MetroFramework.Controls.MetroPanel();
            this.btnFacturacion = new MetroFramework.Controls.MetroTile();
            this.btnMarketing = new MetroFramework.Controls.MetroTile();
            this.plContenedorConfig = new MetroFramework.Controls.MetroPanel();
            this.btnConfigAcceso = new MetroFramework.Controls.MetroTile();
            this.btnConfigUsuarios = new MetroFramework.Controls.MetroTile();
            this.btnConfigFacturacion = new MetroFramework.Controls.MetroTile();
            this.btnConfigLicencia = new MetroFramework.Controls.MetroTile();
            this.btnConfigOtras = new MetroFramework.Controls.MetroTile();
            this.btnConfigEnvioCorreo = new MetroFramework.Controls.MetroTile();
            this.btnSistemas = new MetroFramework.Controls.MetroTile();
            this.btnTipoServicios = new MetroFramework.Controls.MetroTile();
            this.plContenedorUtil = new MetroFramework.Controls.MetroPanel();
            this.btnLiberacion = new MetroFramework.Controls.MetroTile();
            this.btnBitacora = new MetroFramework.Controls.MetroTile();
            this.plContenedorAyuda = new MetroFramework.Controls.MetroPanel();
            this.btnManual = new MetroFramework.Controls.MetroTile();
            this.btnAcercaDe = new MetroFramework.Controls.MetroTile();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblTituloVentana = new System.Windows.Forms.Label();
            this.btnMinimizar = new MetroFramework.Controls.MetroButton();
            this.btnMaxMin = new MetroFramework.Controls.MetroButton();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.btnHideUnhideBarra = new MetroFramework.Controls.MetroTile();
            this.ttMensaje = new System.Windows.Forms.ToolTip(this.components);
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            this.plBodyMP = new System.Windows.Forms.Panel();
            this.pnCliente = new System.Windows.Forms.PictureBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnActualizarClientes = new MetroFramework.Controls.MetroButton();
            this.btnLimpiar = new MetroFramework.Controls.MetroButton();
            this.btnCalendario = new MetroFramework.Controls.MetroButton();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CESTATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plBody = new MetroFramework.Controls.MetroPanel();
            this.plContenedorBotones = new System.Windows.Forms.Panel();
            this.plFacturas = new MetroFramework.Controls.MetroPanel();
            this.btnFacturas = new MetroFramework.Controls.MetroTile();
            this.plPedidos = new MetroFramework.Controls.MetroPanel();
            this.btnPedidos = new MetroFramework.Controls.MetroTile();
            this.plCotizaciones = new MetroFramework.Controls.MetroPanel();
            this.btnCotizaciones = new MetroFramework.Controls.MetroTile();
            this.plRemisiones = new MetroFramework.Controls.MetroPanel();
            this.btnRemisiones = new MetroFramework.Controls.MetroTile();
            this.plTeamViewer = new MetroFramework.Controls.MetroPanel();
            this.btnTeamViewer = new MetroFramework.Controls.MetroTile();
            this.plContratos = new MetroFramework.Controls.MetroPanel();
            this.btnContratosCotizacion = new MetroFramework.Controls.MetroTile();
            this.plCitas = new MetroFramework.Controls.MetroPanel();
            this.btnHistorialCitas = new MetroFramework.Controls.MetroTile();
            this.plClientesM = new MetroFramework.Controls.MetroPanel();
            this.btnClientesM = new MetroFramework.Controls.MetroTile();
            this.plRecepcion = new MetroFramework.Controls.MetroPanel();
            this.btnRecepción = new MetroFramework.Controls.MetroTile();
            this.plSoporte = new MetroFramework.Controls.MetroPanel();
            this.btnSoporte = new MetroFramework.Controls.MetroTile();
            this.PlCBtnCRM = new MetroFramework.Controls.MetroPanel();
            this.BtnAbrirCRM2 = new MetroFramework.Controls.MetroTile();
            this.PlCBtnCV = new MetroFramework.Controls.MetroPanel();
            this.BtnAbrirCV = new MetroFramework.Controls.MetroTile();
            this.PlAbrirCalendario = new MetroFramework.Controls.MetroPanel();
            this.BtnAbrirCalendarioCRM = new MetroFramework.Controls.MetroTile();
            this.button1 = new System.Windows.Forms.Button();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.plContainer = new System.Windows.Forms.Panel();
            this.plCalendario = new System.Windows.Forms.Panel();
            this.plBarraPrincipal.SuspendLayout();
            this.plContenedorCatalogos.SuspendLayout();
            this.PlContCatalogosCRM.SuspendLayout();
            this.plContenedorLogistica.SuspendLayout();
            this.plContenedorConfig.SuspendLayout();
            this.plContenedorUtil.SuspendLayout();
            this.plContenedorAyuda.SuspendLayout();
            this.plBodyMP.SuspendLayout();
            this.plBody.SuspendLayout();
            this.plContenedorBotones.SuspendLayout();
            this.plFacturas.SuspendLayout();
            this.plPedidos.SuspendLayout();
            this.plCotizaciones.SuspendLayout();
            this.plRemisiones.SuspendLayout();
            this.plTeamViewer.SuspendLayout();
            this.plContratos.SuspendLayout();
            this.plCitas.SuspendLayout();
            this.plClientesM.SuspendLayout();
            this.plRecepcion.SuspendLayout();
            this.plSoporte.SuspendLayout();
            this.PlCBtnCRM.SuspendLayout();
            this.PlCBtnCV.SuspendLayout();
            this.PlAbrirCalendario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // plBarraPrincipal
            // 
            this.plBarraPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.plBarraPrincipal.Controls.Add(this.btnCerrarSesion);
            this.plBarraPrincipal.Controls.Add(this.btnAyuda);
            this.plBarraPrincipal.Controls.Add(this.btnUtilerias);
            this.plBarraPrincipal.Controls.Add(this.btnConfig);
            this.plBarraPrincipal.Controls.Add(this.btnLogistica);
            this.plBarraPrincipal.Controls.Add(this.btnCatalogos);
            this.plBarraPrincipal.Controls.Add(this.btnUsuario);
            this.plBarraPrincipal.Dock = System.Windows.Forms.DockStyle.Left;
            this.plBarraPrincipal.HorizontalScrollbarBarColor = true;
            this.plBarraPrincipal.HorizontalScrollbarHighlightOnWheel = false;
            this.plBarraPrincipal.HorizontalScrollbarSize = 10;
            this.plBarraPrincipal.VerticalScrollbarBarColor = true;
            this.plBarraPrincipal.VerticalScrollbarHighlightOnWheel = false;
            this.plBarraPrincipal.VerticalScrollbarSize = 10;
            this.plBarraPrincipal.Location = new System.Drawing.Point(0, 60);
            this.plBarraPrincipal.Name = "plBarraPrincipal";
            this.plBarraPrincipal.Size = new System.Drawing.Size(170, 708);
            this.plBarraPrincipal.TabIndex = 1;
            this.plBarraPrincipal.UseCustomBackColor = true;
            this.plBarraPrincipal.Click += new System.EventHandler(this.plBarraPrincipal_Click);
            // 
            // btnUsuario
            // 
            this.btnUsuario.ActiveControl = null;
            this.btnUsuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnUsuario.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuario.ForeColor = System.Drawing.Color.White;
            this.btnUsuario.Location = new System.Drawing.Point(0, 0);
            this.btnUsuario.Name = "btnUsuario";
            this.btnUsuario.Size = new System.Drawing.Size(170, 55);
            this.btnUsuario.TabIndex = 2;
            this.btnUsuario.Text = "Usuario";
            this.btnUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUsuario.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.usuarioblanco;
            this.btnUsuario.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUsuario.UseCustomBackColor = true;
            this.btnUsuario.UseSelectable = true;
            this.btnUsuario.UseTileImage = true;
            // 
            // btnCatalogos
            // 
            this.btnCatalogos.ActiveControl = null;
            this.btnCatalogos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnCatalogos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCatalogos.ForeColor = System.Drawing.Color.White;
            this.btnCatalogos.Location = new System.Drawing.Point(0, 65);
            this.btnCatalogos.Name = "btnCatalogos";
            this.btnCatalogos.Size = new System.Drawing.Size(170, 55);
            this.btnCatalogos.TabIndex = 3;
            this.btnCatalogos.Text = "Catálogos";
            this.btnCatalogos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCatalogos.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.catalogo;
            this.btnCatalogos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCatalogos.UseCustomBackColor = true;
            this.btnCatalogos.UseSelectable = true;
            this.btnCatalogos.UseTileImage = true;
            this.btnCatalogos.Click += new System.EventHandler(this.btnCatalogos_Click);
            // 
            // btnLogistica
            // 
            this.btnLogistica.ActiveControl = null;
            this.btnLogistica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnLogistica.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogistica.ForeColor = System.Drawing.Color.White;
            this.btnLogistica.Location = new System.Drawing.Point(0, 125);
            this.btnLogistica.Name = "btnLogistica";
            this.btnLogistica.Size = new System.Drawing.Size(170, 55);
            this.btnLogistica.TabIndex = 4;
            this.btnLogistica.Text = "Logística";
            this.btnLogistica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogistica.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.logistica;
            this.btnLogistica.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogistica.UseCustomBackColor = true;
            this.btnLogistica.UseSelectable = true;
            this.btnLogistica.UseTileImage = true;
            this.btnLogistica.Click += new System.EventHandler(this.btnLogistica_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.ActiveControl = null;
            this.btnConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfig.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfig.ForeColor = System.Drawing.Color.White;
            this.btnConfig.Location = new System.Drawing.Point(0, 185);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(170, 55);
            this.btnConfig.TabIndex = 5;
            this.btnConfig.Text = "Configuración";
            this.btnConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfig.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.config;
            this.btnConfig.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfig.UseCustomBackColor = true;
            this.btnConfig.UseSelectable = true;
            this.btnConfig.UseTileImage = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnUtilerias
            // 
            this.btnUtilerias.ActiveControl = null;
            this.btnUtilerias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnUtilerias.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUtilerias.ForeColor = System.Drawing.Color.White;
            this.btnUtilerias.Location = new System.Drawing.Point(0, 245);
            this.btnUtilerias.Name = "btnUtilerias";
            this.btnUtilerias.Size = new System.Drawing.Size(170, 55);
            this.btnUtilerias.TabIndex = 6;
            this.btnUtilerias.Text = "Utilerías";
            this.btnUtilerias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUtilerias.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.utilerias;
            this.btnUtilerias.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUtilerias.UseCustomBackColor = true;
            this.btnUtilerias.UseSelectable = true;
            this.btnUtilerias.UseTileImage = true;
            this.btnUtilerias.Click += new System.EventHandler(this.btnUtilerias_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.ActiveControl = null;
            this.btnAyuda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAyuda.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAyuda.ForeColor = System.Drawing.Color.White;
            this.btnAyuda.Location = new System.Drawing.Point(0, 305);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(170, 55);
            this.btnAyuda.TabIndex = 7;
            this.btnAyuda.Text = "Ayuda";
            this.btnAyuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAyuda.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.ayuda;
            this.btnAyuda.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyuda.UseCustomBackColor = true;
            this.btnAyuda.UseSelectable = true;
            this.btnAyuda.UseTileImage = true;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            // 
            // btnCerrarSesion
            // 
            this.btnCerrarSesion.ActiveControl = null;
            this.btnCerrarSesion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnCerrarSesion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCerrarSesion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrarSesion.ForeColor = System.Drawing.Color.White;
            this.btnCerrarSesion.Name = "btnCerrarSesion";
            this.btnCerrarSesion.Size = new System.Drawing.Size(170, 50);
            this.btnCerrarSesion.TabIndex = 8;
            this.btnCerrarSesion.Text = "Cerrar sesión";
            this.btnCerrarSesion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCerrarSesion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cerrarsesion;
            this.btnCerrarSesion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrarSesion.UseCustomBackColor = true;
            this.btnCerrarSesion.UseSelectable = true;
            this.btnCerrarSesion.UseTileImage = true;
            this.btnCerrarSesion.Click += new System.EventHandler(this.btnCerrarSesion_Click);
            // 
            // plContenedorCatalogos
            // 
            this.plContenedorCatalogos.BackColor = System.Drawing.Color.White;
            this.plContenedorCatalogos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plContenedorCatalogos.Controls.Add(this.btnEstatusCita);
            this.plContenedorCatalogos.Controls.Add(this.btnClasificacionCita);
            this.plContenedorCatalogos.Controls.Add(this.btnClasificacion);
            this.plContenedorCatalogos.Controls.Add(this.btnContratos);
            this.plContenedorCatalogos.Controls.Add(this.btnClientes);
            this.plContenedorCatalogos.HorizontalScrollbarBarColor = true;
            this.plContenedorCatalogos.HorizontalScrollbarHighlightOnWheel = false;
            this.plContenedorCatalogos.HorizontalScrollbarSize = 10;
            this.plContenedorCatalogos.VerticalScrollbarBarColor = true;
            this.plContenedorCatalogos.VerticalScrollbarHighlightOnWheel = false;
            this.plContenedorCatalogos.VerticalScrollbarSize = 10;
            this.plContenedorCatalogos.Location = new System.Drawing.Point(170, 125);
            this.plContenedorCatalogos.Name = "plContenedorCatalogos";
            this.plContenedorCatalogos.Size = new System.Drawing.Size(230, 227);
            this.plContenedorCatalogos.TabIndex = 9;
            this.plContenedorCatalogos.UseCustomBackColor = true;
            this.plContenedorCatalogos.Visible = false;
            // 
            // btnClientes
            // 
            this.btnClientes.ActiveControl = null;
            this.btnClientes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnClientes.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClientes.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.ForeColor = System.Drawing.Color.White;
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(228, 45);
            this.btnClientes.TabIndex = 10;
            this.btnClientes.Text = "Clientes";
            this.btnClientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClientes.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cliente;
            this.btnClientes.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClientes.UseCustomBackColor = true;
            this.btnClientes.UseSelectable = true;
            this.btnClientes.UseTileImage = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnContratos
            // 
            this.btnContratos.ActiveControl = null;
            this.btnContratos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnContratos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContratos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContratos.ForeColor = System.Drawing.Color.White;
            this.btnContratos.Name = "btnContratos";
            this.btnContratos.Size = new System.Drawing.Size(228, 45);
            this.btnContratos.TabIndex = 11;
            this.btnContratos.Text = "Contratos";
            this.btnContratos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnContratos.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.btnContratos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContratos.UseCustomBackColor = true;
            this.btnContratos.UseSelectable = true;
            this.btnContratos.UseTileImage = true;
            this.btnContratos.Click += new System.EventHandler(this.btnContratos_Click);
            // 
            // btnClasificacion
            // 
            this.btnClasificacion.ActiveControl = null;
            this.btnClasificacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnClasificacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClasificacion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClasificacion.ForeColor = System.Drawing.Color.White;
            this.btnClasificacion.Name = "btnClasificacion";
            this.btnClasificacion.Size = new System.Drawing.Size(228, 45);
            this.btnClasificacion.TabIndex = 12;
            this.btnClasificacion.Text = "Clasificación de contratos";
            this.btnClasificacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClasificacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.clasificacion;
            this.btnClasificacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClasificacion.UseCustomBackColor = true;
            this.btnClasificacion.UseSelectable = true;
            this.btnClasificacion.UseTileImage = true;
            this.btnClasificacion.Click += new System.EventHandler(this.btnClasificacion_Click);
            // 
            // btnClasificacionCita
            // 
            this.btnClasificacionCita.ActiveControl = null;
            this.btnClasificacionCita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnClasificacionCita.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClasificacionCita.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClasificacionCita.ForeColor = System.Drawing.Color.White;
            this.btnClasificacionCita.Name = "btnClasificacionCita";
            this.btnClasificacionCita.Size = new System.Drawing.Size(228, 45);
            this.btnClasificacionCita.TabIndex = 13;
            this.btnClasificacionCita.Text = "Clasificación de citas";
            this.btnClasificacionCita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClasificacionCita.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Appointment;
            this.btnClasificacionCita.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClasificacionCita.UseCustomBackColor = true;
            this.btnClasificacionCita.UseSelectable = true;
            this.btnClasificacionCita.UseTileImage = true;
            this.btnClasificacionCita.Click += new System.EventHandler(this.btnClasificacionCita_Click);
            // 
            // btnEstatusCita
            // 
            this.btnEstatusCita.ActiveControl = null;
            this.btnEstatusCita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnEstatusCita.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEstatusCita.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstatusCita.ForeColor = System.Drawing.Color.White;
            this.btnEstatusCita.Name = "btnEstatusCita";
            this.btnEstatusCita.Size = new System.Drawing.Size(228, 45);
            this.btnEstatusCita.TabIndex = 14;
            this.btnEstatusCita.Text = "Estatus de citas";
            this.btnEstatusCita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEstatusCita.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.reloj;
            this.btnEstatusCita.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstatusCita.UseCustomBackColor = true;
            this.btnEstatusCita.UseSelectable = true;
            this.btnEstatusCita.UseTileImage = true;
            this.btnEstatusCita.Click += new System.EventHandler(this.btnEstatusCita_Click);
            // 
            // PlContCatalogosCRM
            // 
            this.PlContCatalogosCRM.BackColor = System.Drawing.Color.White;
            this.PlContCatalogosCRM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlContCatalogosCRM.Controls.Add(this.BtnEtapas);
            this.PlContCatalogosCRM.Controls.Add(this.BtnSeguimientos);
            this.PlContCatalogosCRM.Controls.Add(this.BtnCamp);
            this.PlContCatalogosCRM.Controls.Add(this.BtnActividades);
            this.PlContCatalogosCRM.Controls.Add(this.BtnProbabilidad);
            this.PlContCatalogosCRM.Controls.Add(this.FrmFuenteCliente);
            this.PlContCatalogosCRM.HorizontalScrollbarBarColor = true;
            this.PlContCatalogosCRM.HorizontalScrollbarHighlightOnWheel = false;
            this.PlContCatalogosCRM.HorizontalScrollbarSize = 10;
            this.PlContCatalogosCRM.VerticalScrollbarBarColor = true;
            this.PlContCatalogosCRM.VerticalScrollbarHighlightOnWheel = false;
            this.PlContCatalogosCRM.VerticalScrollbarSize = 10;
            this.PlContCatalogosCRM.Location = new System.Drawing.Point(170, 125);
            this.PlContCatalogosCRM.Name = "PlContCatalogosCRM";
            this.PlContCatalogosCRM.Size = new System.Drawing.Size(230, 272);
            this.PlContCatalogosCRM.TabIndex = 15;
            this.PlContCatalogosCRM.UseCustomBackColor = true;
            this.PlContCatalogosCRM.Visible = false;
            // 
            // FrmFuenteCliente
            // 
            this.FrmFuenteCliente.ActiveControl = null;
            this.FrmFuenteCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.FrmFuenteCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.FrmFuenteCliente.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmFuenteCliente.ForeColor = System.Drawing.Color.White;
            this.FrmFuenteCliente.Name = "FrmFuenteCliente";
            this.FrmFuenteCliente.Size = new System.Drawing.Size(228, 45);
            this.FrmFuenteCliente.TabIndex = 16;
            this.FrmFuenteCliente.Text = "Fuente de cliente";
            this.FrmFuenteCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FrmFuenteCliente.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.clienteList;
            this.FrmFuenteCliente.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmFuenteCliente.UseCustomBackColor = true;
            this.FrmFuenteCliente.UseSelectable = true;
            this.FrmFuenteCliente.UseTileImage = true;
            this.FrmFuenteCliente.Click += new System.EventHandler(this.FrmFuenteCliente_Click);
            // 
            // BtnProbabilidad
            // 
            this.BtnProbabilidad.ActiveControl = null;
            this.BtnProbabilidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnProbabilidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnProbabilidad.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnProbabilidad.ForeColor = System.Drawing.Color.White;
            this.BtnProbabilidad.Name = "BtnProbabilidad";
            this.BtnProbabilidad.Size = new System.Drawing.Size(228, 45);
            this.BtnProbabilidad.TabIndex = 17;
            this.BtnProbabilidad.Text = "Probabilidad";
            this.BtnProbabilidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnProbabilidad.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Weight;
            this.BtnProbabilidad.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnProbabilidad.UseCustomBackColor = true;
            this.BtnProbabilidad.UseSelectable = true;
            this.BtnProbabilidad.UseTileImage = true;
            this.BtnProbabilidad.Click += new System.EventHandler(this.BtnProbabilidad_Click);
            // 
            // BtnActividades
            // 
            this.BtnActividades.ActiveControl = null;
            this.BtnActividades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnActividades.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnActividades.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnActividades.ForeColor = System.Drawing.Color.White;
            this.BtnActividades.Name = "BtnActividades";
            this.BtnActividades.Size = new System.Drawing.Size(228, 45);
            this.BtnActividades.TabIndex = 18;
            this.BtnActividades.Text = "Actividades";
            this.BtnActividades.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnActividades.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.notas;
            this.BtnActividades.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnActividades.UseCustomBackColor = true;
            this.BtnActividades.UseSelectable = true;
            this.BtnActividades.UseTileImage = true;
            this.BtnActividades.Click += new System.EventHandler(this.BtnActividades_Click);
            // 
            // BtnCamp
            // 
            this.BtnCamp.ActiveControl = null;
            this.BtnCamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnCamp.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCamp.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCamp.ForeColor = System.Drawing.Color.White;
            this.BtnCamp.Name = "BtnCamp";
            this.BtnCamp.Size = new System.Drawing.Size(228, 45);
            this.BtnCamp.TabIndex = 19;
            this.BtnCamp.Text = "Campañas";
            this.BtnCamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCamp.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Telemarketing00;
            this.BtnCamp.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCamp.UseCustomBackColor = true;
            this.BtnCamp.UseSelectable = true;
            this.BtnCamp.UseTileImage = true;
            this.BtnCamp.Click += new System.EventHandler(this.BtnCamp_Click);
            // 
            // BtnSeguimientos
            // 
            this.BtnSeguimientos.ActiveControl = null;
            this.BtnSeguimientos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnSeguimientos.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnSeguimientos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSeguimientos.ForeColor = System.Drawing.Color.White;
            this.BtnSeguimientos.Name = "BtnSeguimientos";
            this.BtnSeguimientos.Size = new System.Drawing.Size(228, 45);
            this.BtnSeguimientos.TabIndex = 20;
            this.BtnSeguimientos.Text = "Seguimientos";
            this.BtnSeguimientos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSeguimientos.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Hand_Shake;
            this.BtnSeguimientos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSeguimientos.UseCustomBackColor = true;
            this.BtnSeguimientos.UseSelectable = true;
            this.BtnSeguimientos.UseTileImage = true;
            this.BtnSeguimientos.Click += new System.EventHandler(this.BtnSeguimientos_Click);
            // 
            // BtnEtapas
            // 
            this.BtnEtapas.ActiveControl = null;
            this.BtnEtapas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnEtapas.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnEtapas.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEtapas.ForeColor = System.Drawing.Color.White;
            this.BtnEtapas.Name = "BtnEtapas";
            this.BtnEtapas.Size = new System.Drawing.Size(228, 45);
            this.BtnEtapas.TabIndex = 21;
            this.BtnEtapas.Text = "Etapas de venta";
            this.BtnEtapas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnEtapas.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.flecha2;
            this.BtnEtapas.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEtapas.UseCustomBackColor = true;
            this.BtnEtapas.UseSelectable = true;
            this.BtnEtapas.UseTileImage = true;
            this.BtnEtapas.Click += new System.EventHandler(this.BtnEtapas_Click);
            // 
            // plContenedorLogistica
            // 
            this.plContenedorLogistica.BackColor = System.Drawing.Color.White;
            this.plContenedorLogistica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plContenedorLogistica.Controls.Add(this.btnMarketing);
            this.plContenedorLogistica.Controls.Add(this.btnFacturacion);
            this.plContenedorLogistica.HorizontalScrollbarBarColor = true;
            this.plContenedorLogistica.HorizontalScrollbarHighlightOnWheel = false;
            this.plContenedorLogistica.HorizontalScrollbarSize = 10;
            this.plContenedorLogistica.VerticalScrollbarBarColor = true;
            this.plContenedorLogistica.VerticalScrollbarHighlightOnWheel = false;
            this.plContenedorLogistica.VerticalScrollbarSize = 10;
            this.plContenedorLogistica.Location = new System.Drawing.Point(170, 185);
            this.plContenedorLogistica.Name = "plContenedorLogistica";
            this.plContenedorLogistica.Size = new System.Drawing.Size(230, 92);
            this.plContenedorLogistica.TabIndex = 22;
            this.plContenedorLogistica.UseCustomBackColor = true;
            this.plContenedorLogistica.Visible = false;
            // 
            // btnFacturacion
            // 
            this.btnFacturacion.ActiveControl = null;
            this.btnFacturacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnFacturacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFacturacion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturacion.ForeColor = System.Drawing.Color.White;
            this.btnFacturacion.Name = "btnFacturacion";
            this.btnFacturacion.Size = new System.Drawing.Size(228, 45);
            this.btnFacturacion.TabIndex = 23;
            this.btnFacturacion.Text = "Facturación de contratos";
            this.btnFacturacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFacturacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.factura;
            this.btnFacturacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturacion.UseCustomBackColor = true;
            this.btnFacturacion.UseSelectable = true;
            this.btnFacturacion.UseTileImage = true;
            this.btnFacturacion.Click += new System.EventHandler(this.btnFacturacion_Click);
            // 
            // btnMarketing
            // 
            this.btnMarketing.ActiveControl = null;
            this.btnMarketing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnMarketing.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMarketing.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMarketing.ForeColor = System.Drawing.Color.White;
            this.btnMarketing.Name = "btnMarketing";
            this.btnMarketing.Size = new System.Drawing.Size(228, 45);
            this.btnMarketing.TabIndex = 24;
            this.btnMarketing.Text = "Marketing";
            this.btnMarketing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMarketing.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Telemarketing00;
            this.btnMarketing.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarketing.UseCustomBackColor = true;
            this.btnMarketing.UseSelectable = true;
            this.btnMarketing.UseTileImage = true;
            this.btnMarketing.Click += new System.EventHandler(this.btnMarketing_Click);
            // 
            // plContenedorConfig
            // 
            this.plContenedorConfig.BackColor = System.Drawing.Color.White;
            this.plContenedorConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plContenedorConfig.Controls.Add(this.btnTipoServicios);
            this.plContenedorConfig.Controls.Add(this.btnSistemas);
            this.plContenedorConfig.Controls.Add(this.btnConfigEnvioCorreo);
            this.plContenedorConfig.Controls.Add(this.btnConfigOtras);
            this.plContenedorConfig.Controls.Add(this.btnConfigLicencia);
            this.plContenedorConfig.Controls.Add(this.btnConfigFacturacion);
            this.plContenedorConfig.Controls.Add(this.btnConfigUsuarios);
            this.plContenedorConfig.Controls.Add(this.btnConfigAcceso);
            this.plContenedorConfig.HorizontalScrollbarBarColor = true;
            this.plContenedorConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.plContenedorConfig.HorizontalScrollbarSize = 10;
            this.plContenedorConfig.VerticalScrollbarBarColor = true;
            this.plContenedorConfig.VerticalScrollbarHighlightOnWheel = false;
            this.plContenedorConfig.VerticalScrollbarSize = 10;
            this.plContenedorConfig.Location = new System.Drawing.Point(170, 245);
            this.plContenedorConfig.Name = "plContenedorConfig";
            this.plContenedorConfig.Size = new System.Drawing.Size(230, 272);
            this.plContenedorConfig.TabIndex = 25;
            this.plContenedorConfig.UseCustomBackColor = true;
            this.plContenedorConfig.Visible = false;
            // 
            // btnConfigAcceso
            // 
            this.btnConfigAcceso.ActiveControl = null;
            this.btnConfigAcceso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigAcceso.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigAcceso.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigAcceso.ForeColor = System.Drawing.Color.White;
            this.btnConfigAcceso.Name = "btnConfigAcceso";
            this.btnConfigAcceso.Size = new System.Drawing.Size(228, 45);
            this.btnConfigAcceso.TabIndex = 26;
            this.btnConfigAcceso.Text = "Acceso";
            this.btnConfigAcceso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigAcceso.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.configAcceso;
            this.btnConfigAcceso.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigAcceso.UseCustomBackColor = true;
            this.btnConfigAcceso.UseSelectable = true;
            this.btnConfigAcceso.UseTileImage = true;
            this.btnConfigAcceso.Click += new System.EventHandler(this.btnConfigAcceso_Click);
            // 
            // btnConfigUsuarios
            // 
            this.btnConfigUsuarios.ActiveControl = null;
            this.btnConfigUsuarios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigUsuarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigUsuarios.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigUsuarios.ForeColor = System.Drawing.Color.White;
            this.btnConfigUsuarios.Name = "btnConfigUsuarios";
            this.btnConfigUsuarios.Size = new System.Drawing.Size(228, 45);
            this.btnConfigUsuarios.TabIndex = 27;
            this.btnConfigUsuarios.Text = "Usuarios";
            this.btnConfigUsuarios.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigUsuarios.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.usuario;
            this.btnConfigUsuarios.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigUsuarios.UseCustomBackColor = true;
            this.btnConfigUsuarios.UseSelectable = true;
            this.btnConfigUsuarios.UseTileImage = true;
            this.btnConfigUsuarios.Click += new System.EventHandler(this.btnConfigUsuarios_Click);
            // 
            // btnConfigFacturacion
            // 
            this.btnConfigFacturacion.ActiveControl = null;
            this.btnConfigFacturacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigFacturacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigFacturacion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigFacturacion.ForeColor = System.Drawing.Color.White;
            this.btnConfigFacturacion.Name = "btnConfigFacturacion";
            this.btnConfigFacturacion.Size = new System.Drawing.Size(228, 45);
            this.btnConfigFacturacion.TabIndex = 28;
            this.btnConfigFacturacion.Text = "Facturación";
            this.btnConfigFacturacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigFacturacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.factura;
            this.btnConfigFacturacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigFacturacion.UseCustomBackColor = true;
            this.btnConfigFacturacion.UseSelectable = true;
            this.btnConfigFacturacion.UseTileImage = true;
            this.btnConfigFacturacion.Click += new System.EventHandler(this.btnConfigFacturacion_Click);
            // 
            // btnConfigLicencia
            // 
            this.btnConfigLicencia.ActiveControl = null;
            this.btnConfigLicencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigLicencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigLicencia.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigLicencia.ForeColor = System.Drawing.Color.White;
            this.btnConfigLicencia.Name = "btnConfigLicencia";
            this.btnConfigLicencia.Size = new System.Drawing.Size(228, 45);
            this.btnConfigLicencia.TabIndex = 29;
            this.btnConfigLicencia.Text = "Licencia";
            this.btnConfigLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigLicencia.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.licenciaLogo;
            this.btnConfigLicencia.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigLicencia.UseCustomBackColor = true;
            this.btnConfigLicencia.UseSelectable = true;
            this.btnConfigLicencia.UseTileImage = true;
            this.btnConfigLicencia.Click += new System.EventHandler(this.btnLicencia_Click);
            // 
            // btnConfigOtras
            // 
            this.btnConfigOtras.ActiveControl = null;
            this.btnConfigOtras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigOtras.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigOtras.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigOtras.ForeColor = System.Drawing.Color.White;
            this.btnConfigOtras.Name = "btnConfigOtras";
            this.btnConfigOtras.Size = new System.Drawing.Size(228, 45);
            this.btnConfigOtras.TabIndex = 30;
            this.btnConfigOtras.Text = "Otras configuraciones";
            this.btnConfigOtras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigOtras.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Wrench;
            this.btnConfigOtras.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigOtras.UseCustomBackColor = true;
            this.btnConfigOtras.UseSelectable = true;
            this.btnConfigOtras.UseTileImage = true;
            this.btnConfigOtras.Click += new System.EventHandler(this.btnConfigOtras_Click);
            // 
            // btnConfigEnvioCorreo
            // 
            this.btnConfigEnvioCorreo.ActiveControl = null;
            this.btnConfigEnvioCorreo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnConfigEnvioCorreo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConfigEnvioCorreo.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigEnvioCorreo.ForeColor = System.Drawing.Color.White;
            this.btnConfigEnvioCorreo.Name = "btnConfigEnvioCorreo";
            this.btnConfigEnvioCorreo.Size = new System.Drawing.Size(228, 45);
            this.btnConfigEnvioCorreo.TabIndex = 31;
            this.btnConfigEnvioCorreo.Text = "Envío de correo";
            this.btnConfigEnvioCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigEnvioCorreo.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.correo;
            this.btnConfigEnvioCorreo.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigEnvioCorreo.UseCustomBackColor = true;
            this.btnConfigEnvioCorreo.UseSelectable = true;
            this.btnConfigEnvioCorreo.UseTileImage = true;
            this.btnConfigEnvioCorreo.Click += new System.EventHandler(this.btnConfigEnvioCorreo_Click);
            // 
            // btnSistemas
            // 
            this.btnSistemas.ActiveControl = null;
            this.btnSistemas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnSistemas.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSistemas.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSistemas.ForeColor = System.Drawing.Color.White;
            this.btnSistemas.Name = "btnSistemas";
            this.btnSistemas.Size = new System.Drawing.Size(228, 45);
            this.btnSistemas.TabIndex = 32;
            this.btnSistemas.Text = "Sistemas";
            this.btnSistemas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSistemas.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.config;
            this.btnSistemas.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSistemas.UseCustomBackColor = true;
            this.btnSistemas.UseSelectable = true;
            this.btnSistemas.UseTileImage = true;
            this.btnSistemas.Visible = false;
            // 
            // btnTipoServicios
            // 
            this.btnTipoServicios.ActiveControl = null;
            this.btnTipoServicios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnTipoServicios.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTipoServicios.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoServicios.ForeColor = System.Drawing.Color.White;
            this.btnTipoServicios.Name = "btnTipoServicios";
            this.btnTipoServicios.Size = new System.Drawing.Size(228, 45);
            this.btnTipoServicios.TabIndex = 33;
            this.btnTipoServicios.Text = "Tipos de servicio";
            this.btnTipoServicios.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTipoServicios.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.soportetecnico;
            this.btnTipoServicios.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoServicios.UseCustomBackColor = true;
            this.btnTipoServicios.UseSelectable = true;
            this.btnTipoServicios.UseTileImage = true;
            this.btnTipoServicios.Visible = false;
            // 
            // plContenedorUtil
            // 
            this.plContenedorUtil.BackColor = System.Drawing.Color.White;
            this.plContenedorUtil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plContenedorUtil.Controls.Add(this.btnBitacora);
            this.plContenedorUtil.Controls.Add(this.btnLiberacion);
            this.plContenedorUtil.HorizontalScrollbarBarColor = true;
            this.plContenedorUtil.HorizontalScrollbarHighlightOnWheel = false;
            this.plContenedorUtil.HorizontalScrollbarSize = 10;
            this.plContenedorUtil.VerticalScrollbarBarColor = true;
            this.plContenedorUtil.VerticalScrollbarHighlightOnWheel = false;
            this.plContenedorUtil.VerticalScrollbarSize = 10;
            this.plContenedorUtil.Location = new System.Drawing.Point(170, 305);
            this.plContenedorUtil.Name = "plContenedorUtil";
            this.plContenedorUtil.Size = new System.Drawing.Size(230, 92);
            this.plContenedorUtil.TabIndex = 34;
            this.plContenedorUtil.UseCustomBackColor = true;
            this.plContenedorUtil.Visible = false;
            // 
            // btnLiberacion
            // 
            this.btnLiberacion.ActiveControl = null;
            this.btnLiberacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnLiberacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLiberacion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiberacion.ForeColor = System.Drawing.Color.White;
            this.btnLiberacion.Name = "btnLiberacion";
            this.btnLiberacion.Size = new System.Drawing.Size(228, 45);
            this.btnLiberacion.TabIndex = 35;
            this.btnLiberacion.Text = "Liberación de contratos";
            this.btnLiberacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLiberacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratosP;
            this.btnLiberacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberacion.UseCustomBackColor = true;
            this.btnLiberacion.UseSelectable = true;
            this.btnLiberacion.UseTileImage = true;
            this.btnLiberacion.Click += new System.EventHandler(this.btnLiberacion_Click);
            // 
            // btnBitacora
            // 
            this.btnBitacora.ActiveControl = null;
            this.btnBitacora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnBitacora.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBitacora.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBitacora.ForeColor = System.Drawing.Color.White;
            this.btnBitacora.Name = "btnBitacora";
            this.btnBitacora.Size = new System.Drawing.Size(228, 45);
            this.btnBitacora.TabIndex = 36;
            this.btnBitacora.Text = "Bitácora";
            this.btnBitacora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBitacora.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.notas;
            this.btnBitacora.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBitacora.UseCustomBackColor = true;
            this.btnBitacora.UseSelectable = true;
            this.btnBitacora.UseTileImage = true;
            this.btnBitacora.Click += new System.EventHandler(this.btnBitacora_Click);
            // 
            // plContenedorAyuda
            // 
            this.plContenedorAyuda.BackColor = System.Drawing.Color.White;
            this.plContenedorAyuda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plContenedorAyuda.Controls.Add(this.btnAcercaDe);
            this.plContenedorAyuda.Controls.Add(this.btnManual);
            this.plContenedorAyuda.HorizontalScrollbarBarColor = true;
            this.plContenedorAyuda.HorizontalScrollbarHighlightOnWheel = false;
            this.plContenedorAyuda.HorizontalScrollbarSize = 10;
            this.plContenedorAyuda.VerticalScrollbarBarColor = true;
            this.plContenedorAyuda.VerticalScrollbarHighlightOnWheel = false;
            this.plContenedorAyuda.VerticalScrollbarSize = 10;
            this.plContenedorAyuda.Location = new System.Drawing.Point(170, 365);
            this.plContenedorAyuda.Name = "plContenedorAyuda";
            this.plContenedorAyuda.Size = new System.Drawing.Size(230, 92);
            this.plContenedorAyuda.TabIndex = 37;
            this.plContenedorAyuda.UseCustomBackColor = true;
            this.plContenedorAyuda.Visible = false;
            // 
            // btnManual
            // 
            this.btnManual.ActiveControl = null;
            this.btnManual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnManual.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnManual.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.ForeColor = System.Drawing.Color.White;
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(228, 45);
            this.btnManual.TabIndex = 38;
            this.btnManual.Text = "Manual";
            this.btnManual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManual.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.ayuda;
            this.btnManual.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManual.UseCustomBackColor = true;
            this.btnManual.UseSelectable = true;
            this.btnManual.UseTileImage = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnAcercaDe
            // 
            this.btnAcercaDe.ActiveControl = null;
            this.btnAcercaDe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAcercaDe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAcercaDe.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcercaDe.ForeColor = System.Drawing.Color.White;
            this.btnAcercaDe.Name = "btnAcercaDe";
            this.btnAcercaDe.Size = new System.Drawing.Size(228, 45);
            this.btnAcercaDe.TabIndex = 39;
            this.btnAcercaDe.Text = "Acerca de";
            this.btnAcercaDe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcercaDe.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.acercaDe;
            this.btnAcercaDe.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcercaDe.UseCustomBackColor = true;
            this.btnAcercaDe.UseSelectable = true;
            this.btnAcercaDe.UseTileImage = true;
            this.btnAcercaDe.Click += new System.EventHandler(this.btnAcercaDe_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(400, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(80, 13);
            this.lblTitulo.TabIndex = 40;
            this.lblTitulo.Text = "BtnPrincipal";
            this.lblTitulo.Visible = false;
            // 
            // lblTituloVentana
            // 
            this.lblTituloVentana.AutoSize = true;
            this.lblTituloVentana.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(96)))), ((int)(((byte)(168)))));
            this.lblTituloVentana.Location = new System.Drawing.Point(20, 18);
            this.lblTituloVentana.Name = "lblTituloVentana";
            this.lblTituloVentana.Size = new System.Drawing.Size(190, 22);
            this.lblTituloVentana.TabIndex = 41;
            this.lblTituloVentana.Text = "SISTEMA DE VENTAS";
            this.lblTituloVentana.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // btnMinimizar
            // 
            this.btnMinimizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.minimizar;
            this.btnMinimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinimizar.Location = new System.Drawing.Point(1246, 10);
            this.btnMinimizar.Name = "btnMinimizar";
            this.btnMinimizar.Size = new System.Drawing.Size(32, 32);
            this.btnMinimizar.TabIndex = 42;
            this.ttMensaje.SetToolTip(this.btnMinimizar, "Minimizar");
            this.btnMinimizar.UseSelectable = true;
            this.btnMinimizar.Click += new System.EventHandler(this.btnMinimizar_Click);
            // 
            // btnMaxMin
            // 
            this.btnMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxMin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.restaurar;
            this.btnMaxMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMaxMin.Location = new System.Drawing.Point(1284, 10);
            this.btnMaxMin.Name = "btnMaxMin";
            this.btnMaxMin.Size = new System.Drawing.Size(32, 32);
            this.btnMaxMin.TabIndex = 43;
            this.ttMensaje.SetToolTip(this.btnMaxMin, "Restaurar / maximizar");
            this.btnMaxMin.UseSelectable = true;
            this.btnMaxMin.Click += new System.EventHandler(this.btnMaxMin_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.MCerrar;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCerrar.Location = new System.Drawing.Point(1322, 10);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(32, 32);
            this.btnCerrar.TabIndex = 44;
            this.ttMensaje.SetToolTip(this.btnCerrar, "Salir del sistema");
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnHideUnhideBarra
            // 
            this.btnHideUnhideBarra.ActiveControl = null;
            this.btnHideUnhideBarra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnHideUnhideBarra.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHideUnhideBarra.ForeColor = System.Drawing.Color.White;
            this.btnHideUnhideBarra.Location = new System.Drawing.Point(170, 60);
            this.btnHideUnhideBarra.Name = "btnHideUnhideBarra";
            this.btnHideUnhideBarra.Size = new System.Drawing.Size(25, 25);
            this.btnHideUnhideBarra.TabIndex = 45;
            this.btnHideUnhideBarra.Text = "";
            this.btnHideUnhideBarra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHideUnhideBarra.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.ocultar;
            this.btnHideUnhideBarra.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHideUnhideBarra.UseCustomBackColor = true;
            this.btnHideUnhideBarra.UseSelectable = true;
            this.btnHideUnhideBarra.UseTileImage = true;
            this.btnHideUnhideBarra.Click += new System.EventHandler(this.btnHideUnhideBarra_Click);
            this.ttMensaje.SetToolTip(this.btnHideUnhideBarra, "Ocultar / mostrar la barra");
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.WorkerReportsProgress = true;
            this.m_oWorkerA.WorkerSupportsCancellation = true;
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // plBodyMP
            // 
            this.plBodyMP.BackColor = System.Drawing.Color.White;
            this.plBodyMP.Controls.Add(this.dgvClientes);
            this.plBodyMP.Controls.Add(this.lblMensaje);
            this.plBodyMP.Controls.Add(this.pnCliente);
            this.plBodyMP.Controls.Add(this.lblCliente);
            this.plBodyMP.Controls.Add(this.txtBuscar);
            this.plBodyMP.Controls.Add(this.btnActualizarClientes);
            this.plBodyMP.Controls.Add(this.btnLimpiar);
            this.plBodyMP.Controls.Add(this.btnCalendario);
            this.plBodyMP.Controls.Add(this.plBody);
            this.plBodyMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBodyMP.Location = new System.Drawing.Point(170, 60);
            this.plBodyMP.Name = "plBodyMP";
            this.plBodyMP.Padding = new System.Windows.Forms.Padding(0, 98, 0, 0);
            this.plBodyMP.Size = new System.Drawing.Size(1196, 708);
            this.plBodyMP.TabIndex = 46;
            // 
            // pnCliente
            // 
            this.pnCliente.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.clienteMP;
            this.pnCliente.Location = new System.Drawing.Point(40, 36);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new System.Drawing.Size(32, 32);
            this.pnCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnCliente.TabIndex = 47;
            this.pnCliente.TabStop = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(78, 42);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(62, 18);
            this.lblCliente.TabIndex = 48;
            this.lblCliente.Text = "Cliente:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(150, 38);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(600, 27);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.Click += new System.EventHandler(this.txtBuscar_Click);
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.txtBuscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscar_KeyPress);
            this.txtBuscar.MouseLeave += new System.EventHandler(this.txtBuscar_MouseLeave);
            this.txtBuscar.MouseHover += new System.EventHandler(this.txtBuscar_MouseHover);
            // 
            // btnActualizarClientes
            // 
            this.btnActualizarClientes.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.refrescarCli;
            this.btnActualizarClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnActualizarClientes.Location = new System.Drawing.Point(760, 36);
            this.btnActualizarClientes.Name = "btnActualizarClientes";
            this.btnActualizarClientes.Size = new System.Drawing.Size(32, 32);
            this.btnActualizarClientes.TabIndex = 49;
            this.ttMensaje.SetToolTip(this.btnActualizarClientes, "Actualizar clientes");
            this.btnActualizarClientes.UseSelectable = true;
            this.btnActualizarClientes.Click += new System.EventHandler(this.btnActualizarClientes_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.limpiar;
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLimpiar.Location = new System.Drawing.Point(798, 36);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(32, 32);
            this.btnLimpiar.TabIndex = 50;
            this.ttMensaje.SetToolTip(this.btnLimpiar, "Limpiar búsqueda");
            this.btnLimpiar.UseSelectable = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnCalendario
            // 
            this.btnCalendario.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Calendar;
            this.btnCalendario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCalendario.Location = new System.Drawing.Point(836, 36);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(32, 32);
            this.btnCalendario.TabIndex = 51;
            this.ttMensaje.SetToolTip(this.btnCalendario, "Mostrar / ocultar calendario");
            this.btnCalendario.UseSelectable = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Gray;
            this.lblMensaje.Location = new System.Drawing.Point(150, 12);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(520, 17);
            this.lblMensaje.TabIndex = 52;
            this.lblMensaje.Text = "Escriba 4 caracteres o más: cliente, código, nombre, saldos, límite o días de crédito.";
            this.lblMensaje.Visible = false;
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeRows = false;
            this.dgvClientes.AutoGenerateColumns = false;
            this.dgvClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvClientes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20,
            this.col21,
            this.col22,
            this.CESTATUS});
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClientes.EnableHeadersVisualStyles = false;
            this.dgvClientes.Location = new System.Drawing.Point(150, 66);
            this.dgvClientes.MultiSelect = false;
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.ReadOnly = true;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.Size = new System.Drawing.Size(900, 360);
            this.dgvClientes.TabIndex = 1;
            this.dgvClientes.Visible = false;
            this.dgvClientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClientes_CellDoubleClick);
            this.dgvClientes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvClientes_CellFormatting);
            this.dgvClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvClientes_KeyDown);
            // 
            // col1
            // 
            this.col1.DataPropertyName = "CLIENTE";
            this.col1.HeaderText = "ID";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Visible = false;
            // 
            // col2
            // 
            this.col2.DataPropertyName = "CodigoCliente";
            this.col2.HeaderText = "Código";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 100;
            // 
            // col3
            // 
            this.col3.DataPropertyName = "NOMBRECLIE";
            this.col3.HeaderText = "Cliente";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 300;
            // 
            // col4
            // 
            this.col4.DataPropertyName = "RFC";
            this.col4.HeaderText = "RFC";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Width = 130;
            // 
            // col5
            // 
            this.col5.DataPropertyName = "SALDOCLIE";
            this.col5.HeaderText = "Saldo facturas";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Width = 100;
            // 
            // col6
            // 
            this.col6.DataPropertyName = "SALDODOCS";
            this.col6.HeaderText = "Otros cargos";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Visible = false;
            // 
            // col7
            // 
            this.col7.DataPropertyName = "SALDOCHEQ";
            this.col7.HeaderText = "Abonos sin aplicar";
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.Visible = false;
            // 
            // col8
            // 
            this.col8.DataPropertyName = "SALDOTOTA";
            this.col8.HeaderText = "Saldo total";
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.Width = 100;
            // 
            // col9
            // 
            this.col9.DataPropertyName = "LIMITECRED";
            this.col9.HeaderText = "Límite de crédito";
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.Width = 100;
            // 
            // col10
            // 
            this.col10.DataPropertyName = "CORREO1";
            this.col10.HeaderText = "Correo 1";
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.Visible = false;
            // 
            // col11
            // 
            this.col11.DataPropertyName = "CORREO2";
            this.col11.HeaderText = "Correo 2";
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.Visible = false;
            // 
            // col12
            // 
            this.col12.DataPropertyName = "CORREO3";
            this.col12.HeaderText = "Correo 3";
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.Visible = false;
            // 
            // col13
            // 
            this.col13.DataPropertyName = "DIASCRED";
            this.col13.HeaderText = "Días de crédito";
            this.col13.Name = "col13";
            this.col13.ReadOnly = true;
            this.col13.Width = 70;
            // 
            // col14
            // 
            this.col14.DataPropertyName = "TELEFONO";
            this.col14.HeaderText = "Teléfono";
            this.col14.Name = "col14";
            this.col14.ReadOnly = true;
            this.col14.Visible = false;
            // 
            // col15
            // 
            this.col15.DataPropertyName = "CALLE";
            this.col15.HeaderText = "Calle";
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.Visible = false;
            // 
            // col16
            // 
            this.col16.DataPropertyName = "NUMEXTERIOR";
            this.col16.HeaderText = "Núm. exterior";
            this.col16.Name = "col16";
            this.col16.ReadOnly = true;
            this.col16.Visible = false;
            // 
            // col17
            // 
            this.col17.DataPropertyName = "NUMINTERIOR";
            this.col17.HeaderText = "Núm. interior";
            this.col17.Name = "col17";
            this.col17.ReadOnly = true;
            this.col17.Visible = false;
            // 
            // col18
            // 
            this.col18.DataPropertyName = "COLONIA";
            this.col18.HeaderText = "Colonia";
            this.col18.Name = "col18";
            this.col18.ReadOnly = true;
            this.col18.Visible = false;
            // 
            // col19
            // 
            this.col19.DataPropertyName = "CP";
            this.col19.HeaderText = "C.P.";
            this.col19.Name = "col19";
            this.col19.ReadOnly = true;
            this.col19.Visible = false;
            // 
            // col20
            // 
            this.col20.DataPropertyName = "CIUDAD";
            this.col20.HeaderText = "Ciudad";
            this.col20.Name = "col20";
            this.col20.ReadOnly = true;
            this.col20.Visible = false;
            // 
            // col21
            // 
            this.col21.DataPropertyName = "ESTADO";
            this.col21.HeaderText = "Estado";
            this.col21.Name = "col21";
            this.col21.ReadOnly = true;
            this.col21.Visible = false;
            // 
            // col22
            // 
            this.col22.DataPropertyName = "PAIS";
            this.col22.HeaderText = "País";
            this.col22.Name = "col22";
            this.col22.ReadOnly = true;
            this.col22.Visible = false;
            // 
            // CESTATUS
            // 
            this.CESTATUS.DataPropertyName = "CESTATUS";
            this.CESTATUS.HeaderText = "Estatus";
            this.CESTATUS.Name = "CESTATUS";
            this.CESTATUS.ReadOnly = true;
            this.CESTATUS.Visible = false;
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.plContainer);
            this.plBody.Controls.Add(this.plContenedorBotones);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.HorizontalScrollbarBarColor = true;
            this.plBody.HorizontalScrollbarHighlightOnWheel = false;
            this.plBody.HorizontalScrollbarSize = 10;
            this.plBody.VerticalScrollbarBarColor = true;
            this.plBody.VerticalScrollbarHighlightOnWheel = false;
            this.plBody.VerticalScrollbarSize = 10;
            this.plBody.Location = new System.Drawing.Point(0, 98);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(1196, 610);
            this.plBody.TabIndex = 53;
            // 
            // plContenedorBotones
            // 
            this.plContenedorBotones.BackColor = System.Drawing.Color.White;
            this.plContenedorBotones.Controls.Add(this.button1);
            this.plContenedorBotones.Controls.Add(this.metroButton1);
            this.plContenedorBotones.Controls.Add(this.PlAbrirCalendario);
            this.plContenedorBotones.Controls.Add(this.PlCBtnCV);
            this.plContenedorBotones.Controls.Add(this.PlCBtnCRM);
            this.plContenedorBotones.Controls.Add(this.plSoporte);
            this.plContenedorBotones.Controls.Add(this.plRecepcion);
            this.plContenedorBotones.Controls.Add(this.plClientesM);
            this.plContenedorBotones.Controls.Add(this.plCitas);
            this.plContenedorBotones.Controls.Add(this.plContratos);
            this.plContenedorBotones.Controls.Add(this.plTeamViewer);
            this.plContenedorBotones.Controls.Add(this.plRemisiones);
            this.plContenedorBotones.Controls.Add(this.plCotizaciones);
            this.plContenedorBotones.Controls.Add(this.plPedidos);
            this.plContenedorBotones.Controls.Add(this.plFacturas);
            this.plContenedorBotones.Dock = System.Windows.Forms.DockStyle.Left;
            this.plContenedorBotones.Location = new System.Drawing.Point(0, 0);
            this.plContenedorBotones.Name = "plContenedorBotones";
            this.plContenedorBotones.Size = new System.Drawing.Size(170, 610);
            this.plContenedorBotones.TabIndex = 54;
            this.plContenedorBotones.Visible = false;
            // 
            // plFacturas
            // 
            this.plFacturas.Controls.Add(this.btnFacturas);
            this.plFacturas.Dock = System.Windows.Forms.DockStyle.Top;
            this.plFacturas.HorizontalScrollbarBarColor = true;
            this.plFacturas.HorizontalScrollbarHighlightOnWheel = false;
            this.plFacturas.HorizontalScrollbarSize = 10;
            this.plFacturas.VerticalScrollbarBarColor = true;
            this.plFacturas.VerticalScrollbarHighlightOnWheel = false;
            this.plFacturas.VerticalScrollbarSize = 10;
            this.plFacturas.Name = "plFacturas";
            this.plFacturas.Padding = new System.Windows.Forms.Padding(3);
            this.plFacturas.Size = new System.Drawing.Size(170, 46);
            this.plFacturas.TabIndex = 55;
            // 
            // btnFacturas
            // 
            this.btnFacturas.ActiveControl = null;
            this.btnFacturas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFacturas.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.ForeColor = System.Drawing.Color.White;
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.TabIndex = 56;
            this.btnFacturas.Text = "Facturas";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFacturas.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.factura;
            this.btnFacturas.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseCustomBackColor = true;
            this.btnFacturas.UseSelectable = true;
            this.btnFacturas.UseTileImage = true;
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // plPedidos
            // 
            this.plPedidos.Controls.Add(this.btnPedidos);
            this.plPedidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.plPedidos.HorizontalScrollbarBarColor = true;
            this.plPedidos.HorizontalScrollbarHighlightOnWheel = false;
            this.plPedidos.HorizontalScrollbarSize = 10;
            this.plPedidos.VerticalScrollbarBarColor = true;
            this.plPedidos.VerticalScrollbarHighlightOnWheel = false;
            this.plPedidos.VerticalScrollbarSize = 10;
            this.plPedidos.Name = "plPedidos";
            this.plPedidos.Padding = new System.Windows.Forms.Padding(3);
            this.plPedidos.Size = new System.Drawing.Size(170, 46);
            this.plPedidos.TabIndex = 57;
            // 
            // btnPedidos
            // 
            this.btnPedidos.ActiveControl = null;
            this.btnPedidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPedidos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidos.ForeColor = System.Drawing.Color.White;
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.TabIndex = 58;
            this.btnPedidos.Text = "Pedidos";
            this.btnPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPedidos.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.pedido;
            this.btnPedidos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPedidos.UseCustomBackColor = true;
            this.btnPedidos.UseSelectable = true;
            this.btnPedidos.UseTileImage = true;
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // plCotizaciones
            // 
            this.plCotizaciones.Controls.Add(this.btnCotizaciones);
            this.plCotizaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.plCotizaciones.HorizontalScrollbarBarColor = true;
            this.plCotizaciones.HorizontalScrollbarHighlightOnWheel = false;
            this.plCotizaciones.HorizontalScrollbarSize = 10;
            this.plCotizaciones.VerticalScrollbarBarColor = true;
            this.plCotizaciones.VerticalScrollbarHighlightOnWheel = false;
            this.plCotizaciones.VerticalScrollbarSize = 10;
            this.plCotizaciones.Name = "plCotizaciones";
            this.plCotizaciones.Padding = new System.Windows.Forms.Padding(3);
            this.plCotizaciones.Size = new System.Drawing.Size(170, 46);
            this.plCotizaciones.TabIndex = 59;
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.ActiveControl = null;
            this.btnCotizaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnCotizaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCotizaciones.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCotizaciones.ForeColor = System.Drawing.Color.White;
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.TabIndex = 60;
            this.btnCotizaciones.Text = "Cotizaciones";
            this.btnCotizaciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCotizaciones.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cotizacion;
            this.btnCotizaciones.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCotizaciones.UseCustomBackColor = true;
            this.btnCotizaciones.UseSelectable = true;
            this.btnCotizaciones.UseTileImage = true;
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // plRemisiones
            // 
            this.plRemisiones.Controls.Add(this.btnRemisiones);
            this.plRemisiones.Dock = System.Windows.Forms.DockStyle.Top;
            this.plRemisiones.HorizontalScrollbarBarColor = true;
            this.plRemisiones.HorizontalScrollbarHighlightOnWheel = false;
            this.plRemisiones.HorizontalScrollbarSize = 10;
            this.plRemisiones.VerticalScrollbarBarColor = true;
            this.plRemisiones.VerticalScrollbarHighlightOnWheel = false;
            this.plRemisiones.VerticalScrollbarSize = 10;
            this.plRemisiones.Name = "plRemisiones";
            this.plRemisiones.Padding = new System.Windows.Forms.Padding(3);
            this.plRemisiones.Size = new System.Drawing.Size(170, 46);
            this.plRemisiones.TabIndex = 61;
            // 
            // btnRemisiones
            // 
            this.btnRemisiones.ActiveControl = null;
            this.btnRemisiones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnRemisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemisiones.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemisiones.ForeColor = System.Drawing.Color.White;
            this.btnRemisiones.Name = "btnRemisiones";
            this.btnRemisiones.TabIndex = 62;
            this.btnRemisiones.Text = "Remisiones";
            this.btnRemisiones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemisiones.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.remision;
            this.btnRemisiones.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemisiones.UseCustomBackColor = true;
            this.btnRemisiones.UseSelectable = true;
            this.btnRemisiones.UseTileImage = true;
            this.btnRemisiones.Click += new System.EventHandler(this.btnRemisiones_Click);
            // 
            // plTeamViewer
            // 
            this.plTeamViewer.Controls.Add(this.btnTeamViewer);
            this.plTeamViewer.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTeamViewer.HorizontalScrollbarBarColor = true;
            this.plTeamViewer.HorizontalScrollbarHighlightOnWheel = false;
            this.plTeamViewer.HorizontalScrollbarSize = 10;
            this.plTeamViewer.VerticalScrollbarBarColor = true;
            this.plTeamViewer.VerticalScrollbarHighlightOnWheel = false;
            this.plTeamViewer.VerticalScrollbarSize = 10;
            this.plTeamViewer.Name = "plTeamViewer";
            this.plTeamViewer.Padding = new System.Windows.Forms.Padding(3);
            this.plTeamViewer.Size = new System.Drawing.Size(170, 46);
            this.plTeamViewer.TabIndex = 63;
            // 
            // btnTeamViewer
            // 
            this.btnTeamViewer.ActiveControl = null;
            this.btnTeamViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnTeamViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTeamViewer.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeamViewer.ForeColor = System.Drawing.Color.White;
            this.btnTeamViewer.Name = "btnTeamViewer";
            this.btnTeamViewer.TabIndex = 64;
            this.btnTeamViewer.Text = "TeamViewer";
            this.btnTeamViewer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTeamViewer.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.teamviewer;
            this.btnTeamViewer.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeamViewer.UseCustomBackColor = true;
            this.btnTeamViewer.UseSelectable = true;
            this.btnTeamViewer.UseTileImage = true;
            this.btnTeamViewer.Click += new System.EventHandler(this.btnTeamViewer_Click);
            // 
            // plContratos
            // 
            this.plContratos.Controls.Add(this.btnContratosCotizacion);
            this.plContratos.Dock = System.Windows.Forms.DockStyle.Top;
            this.plContratos.HorizontalScrollbarBarColor = true;
            this.plContratos.HorizontalScrollbarHighlightOnWheel = false;
            this.plContratos.HorizontalScrollbarSize = 10;
            this.plContratos.VerticalScrollbarBarColor = true;
            this.plContratos.VerticalScrollbarHighlightOnWheel = false;
            this.plContratos.VerticalScrollbarSize = 10;
            this.plContratos.Name = "plContratos";
            this.plContratos.Padding = new System.Windows.Forms.Padding(3);
            this.plContratos.Size = new System.Drawing.Size(170, 46);
            this.plContratos.TabIndex = 65;
            // 
            // btnContratosCotizacion
            // 
            this.btnContratosCotizacion.ActiveControl = null;
            this.btnContratosCotizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnContratosCotizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnContratosCotizacion.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContratosCotizacion.ForeColor = System.Drawing.Color.White;
            this.btnContratosCotizacion.Name = "btnContratosCotizacion";
            this.btnContratosCotizacion.TabIndex = 66;
            this.btnContratosCotizacion.Text = "Cotiz. contratos";
            this.btnContratosCotizacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnContratosCotizacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratocotizacion;
            this.btnContratosCotizacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContratosCotizacion.UseCustomBackColor = true;
            this.btnContratosCotizacion.UseSelectable = true;
            this.btnContratosCotizacion.UseTileImage = true;
            this.btnContratosCotizacion.Click += new System.EventHandler(this.btnContratosCotizacion_Click);
            // 
            // plCitas
            // 
            this.plCitas.Controls.Add(this.btnHistorialCitas);
            this.plCitas.Dock = System.Windows.Forms.DockStyle.Top;
            this.plCitas.HorizontalScrollbarBarColor = true;
            this.plCitas.HorizontalScrollbarHighlightOnWheel = false;
            this.plCitas.HorizontalScrollbarSize = 10;
            this.plCitas.VerticalScrollbarBarColor = true;
            this.plCitas.VerticalScrollbarHighlightOnWheel = false;
            this.plCitas.VerticalScrollbarSize = 10;
            this.plCitas.Name = "plCitas";
            this.plCitas.Padding = new System.Windows.Forms.Padding(3);
            this.plCitas.Size = new System.Drawing.Size(170, 46);
            this.plCitas.TabIndex = 67;
            // 
            // btnHistorialCitas
            // 
            this.btnHistorialCitas.ActiveControl = null;
            this.btnHistorialCitas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnHistorialCitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHistorialCitas.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistorialCitas.ForeColor = System.Drawing.Color.White;
            this.btnHistorialCitas.Name = "btnHistorialCitas";
            this.btnHistorialCitas.TabIndex = 68;
            this.btnHistorialCitas.Text = "Historial de citas";
            this.btnHistorialCitas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHistorialCitas.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.calendarioCliente;
            this.btnHistorialCitas.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistorialCitas.UseCustomBackColor = true;
            this.btnHistorialCitas.UseSelectable = true;
            this.btnHistorialCitas.UseTileImage = true;
            this.btnHistorialCitas.Click += new System.EventHandler(this.btnHistorialCitas_Click);
            // 
            // plClientesM
            // 
            this.plClientesM.Controls.Add(this.btnClientesM);
            this.plClientesM.Dock = System.Windows.Forms.DockStyle.Top;
            this.plClientesM.HorizontalScrollbarBarColor = true;
            this.plClientesM.HorizontalScrollbarHighlightOnWheel = false;
            this.plClientesM.HorizontalScrollbarSize = 10;
            this.plClientesM.VerticalScrollbarBarColor = true;
            this.plClientesM.VerticalScrollbarHighlightOnWheel = false;
            this.plClientesM.VerticalScrollbarSize = 10;
            this.plClientesM.Name = "plClientesM";
            this.plClientesM.Padding = new System.Windows.Forms.Padding(3);
            this.plClientesM.Size = new System.Drawing.Size(170, 46);
            this.plClientesM.TabIndex = 69;
            // 
            // btnClientesM
            // 
            this.btnClientesM.ActiveControl = null;
            this.btnClientesM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnClientesM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClientesM.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientesM.ForeColor = System.Drawing.Color.White;
            this.btnClientesM.Name = "btnClientesM";
            this.btnClientesM.TabIndex = 70;
            this.btnClientesM.Text = "Clientes";
            this.btnClientesM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClientesM.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.clienteMP;
            this.btnClientesM.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClientesM.UseCustomBackColor = true;
            this.btnClientesM.UseSelectable = true;
            this.btnClientesM.UseTileImage = true;
            this.btnClientesM.Click += new System.EventHandler(this.btnClientesM_Click);
            // 
            // plRecepcion
            // 
            this.plRecepcion.Controls.Add(this.btnRecepción);
            this.plRecepcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.plRecepcion.HorizontalScrollbarBarColor = true;
            this.plRecepcion.HorizontalScrollbarHighlightOnWheel = false;
            this.plRecepcion.HorizontalScrollbarSize = 10;
            this.plRecepcion.VerticalScrollbarBarColor = true;
            this.plRecepcion.VerticalScrollbarHighlightOnWheel = false;
            this.plRecepcion.VerticalScrollbarSize = 10;
            this.plRecepcion.Name = "plRecepcion";
            this.plRecepcion.Padding = new System.Windows.Forms.Padding(3);
            this.plRecepcion.Size = new System.Drawing.Size(170, 46);
            this.plRecepcion.TabIndex = 71;
            // 
            // btnRecepción
            // 
            this.btnRecepción.ActiveControl = null;
            this.btnRecepción.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnRecepción.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecepción.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecepción.ForeColor = System.Drawing.Color.White;
            this.btnRecepción.Name = "btnRecepción";
            this.btnRecepción.TabIndex = 72;
            this.btnRecepción.Text = "Recepción";
            this.btnRecepción.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecepción.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.recepcion;
            this.btnRecepción.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecepción.UseCustomBackColor = true;
            this.btnRecepción.UseSelectable = true;
            this.btnRecepción.UseTileImage = true;
            this.btnRecepción.Click += new System.EventHandler(this.btnRecepción_Click);
            // 
            // plSoporte
            // 
            this.plSoporte.Controls.Add(this.btnSoporte);
            this.plSoporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSoporte.HorizontalScrollbarBarColor = true;
            this.plSoporte.HorizontalScrollbarHighlightOnWheel = false;
            this.plSoporte.HorizontalScrollbarSize = 10;
            this.plSoporte.VerticalScrollbarBarColor = true;
            this.plSoporte.VerticalScrollbarHighlightOnWheel = false;
            this.plSoporte.VerticalScrollbarSize = 10;
            this.plSoporte.Name = "plSoporte";
            this.plSoporte.Padding = new System.Windows.Forms.Padding(3);
            this.plSoporte.Size = new System.Drawing.Size(170, 46);
            this.plSoporte.TabIndex = 73;
            // 
            // btnSoporte
            // 
            this.btnSoporte.ActiveControl = null;
            this.btnSoporte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnSoporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSoporte.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoporte.ForeColor = System.Drawing.Color.White;
            this.btnSoporte.Name = "btnSoporte";
            this.btnSoporte.TabIndex = 74;
            this.btnSoporte.Text = "Soporte";
            this.btnSoporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSoporte.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.soportetecnico;
            this.btnSoporte.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoporte.UseCustomBackColor = true;
            this.btnSoporte.UseSelectable = true;
            this.btnSoporte.UseTileImage = true;
            this.btnSoporte.Click += new System.EventHandler(this.btnSoporte_Click);
            // 
            // PlCBtnCRM
            // 
            this.PlCBtnCRM.Controls.Add(this.BtnAbrirCRM2);
            this.PlCBtnCRM.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlCBtnCRM.HorizontalScrollbarBarColor = true;
            this.PlCBtnCRM.HorizontalScrollbarHighlightOnWheel = false;
            this.PlCBtnCRM.HorizontalScrollbarSize = 10;
            this.PlCBtnCRM.VerticalScrollbarBarColor = true;
            this.PlCBtnCRM.VerticalScrollbarHighlightOnWheel = false;
            this.PlCBtnCRM.VerticalScrollbarSize = 10;
            this.PlCBtnCRM.Name = "PlCBtnCRM";
            this.PlCBtnCRM.Padding = new System.Windows.Forms.Padding(3);
            this.PlCBtnCRM.Size = new System.Drawing.Size(170, 46);
            this.PlCBtnCRM.TabIndex = 75;
            // 
            // BtnAbrirCRM2
            // 
            this.BtnAbrirCRM2.ActiveControl = null;
            this.BtnAbrirCRM2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAbrirCRM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAbrirCRM2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAbrirCRM2.ForeColor = System.Drawing.Color.White;
            this.BtnAbrirCRM2.Name = "BtnAbrirCRM2";
            this.BtnAbrirCRM2.TabIndex = 76;
            this.BtnAbrirCRM2.Text = "CRM";
            this.BtnAbrirCRM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAbrirCRM2.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.CRM;
            this.BtnAbrirCRM2.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnAbrirCRM2.UseCustomBackColor = true;
            this.BtnAbrirCRM2.UseSelectable = true;
            this.BtnAbrirCRM2.UseTileImage = true;
            this.BtnAbrirCRM2.Click += new System.EventHandler(this.BtnAbrirCRM_Click);
            // 
            // PlCBtnCV
            // 
            this.PlCBtnCV.Controls.Add(this.BtnAbrirCV);
            this.PlCBtnCV.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlCBtnCV.HorizontalScrollbarBarColor = true;
            this.PlCBtnCV.HorizontalScrollbarHighlightOnWheel = false;
            this.PlCBtnCV.HorizontalScrollbarSize = 10;
            this.PlCBtnCV.VerticalScrollbarBarColor = true;
            this.PlCBtnCV.VerticalScrollbarHighlightOnWheel = false;
            this.PlCBtnCV.VerticalScrollbarSize = 10;
            this.PlCBtnCV.Name = "PlCBtnCV";
            this.PlCBtnCV.Padding = new System.Windows.Forms.Padding(3);
            this.PlCBtnCV.Size = new System.Drawing.Size(170, 46);
            this.PlCBtnCV.TabIndex = 77;
            this.PlCBtnCV.Visible = false;
            // 
            // BtnAbrirCV
            // 
            this.BtnAbrirCV.ActiveControl = null;
            this.BtnAbrirCV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAbrirCV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAbrirCV.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAbrirCV.ForeColor = System.Drawing.Color.White;
            this.BtnAbrirCV.Name = "BtnAbrirCV";
            this.BtnAbrirCV.TabIndex = 78;
            this.BtnAbrirCV.Text = "Ventas";
            this.BtnAbrirCV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAbrirCV.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.BtnAbrirCV.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnAbrirCV.UseCustomBackColor = true;
            this.BtnAbrirCV.UseSelectable = true;
            this.BtnAbrirCV.UseTileImage = true;
            this.BtnAbrirCV.Click += new System.EventHandler(this.BtnAbrirCV_Click);
            // 
            // PlAbrirCalendario
            // 
            this.PlAbrirCalendario.Controls.Add(this.BtnAbrirCalendarioCRM);
            this.PlAbrirCalendario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlAbrirCalendario.HorizontalScrollbarBarColor = true;
            this.PlAbrirCalendario.HorizontalScrollbarHighlightOnWheel = false;
            this.PlAbrirCalendario.HorizontalScrollbarSize = 10;
            this.PlAbrirCalendario.VerticalScrollbarBarColor = true;
            this.PlAbrirCalendario.VerticalScrollbarHighlightOnWheel = false;
            this.PlAbrirCalendario.VerticalScrollbarSize = 10;
            this.PlAbrirCalendario.Name = "PlAbrirCalendario";
            this.PlAbrirCalendario.Padding = new System.Windows.Forms.Padding(3);
            this.PlAbrirCalendario.Size = new System.Drawing.Size(170, 46);
            this.PlAbrirCalendario.TabIndex = 79;
            this.PlAbrirCalendario.Visible = false;
            // 
            // BtnAbrirCalendarioCRM
            // 
            this.BtnAbrirCalendarioCRM.ActiveControl = null;
            this.BtnAbrirCalendarioCRM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAbrirCalendarioCRM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAbrirCalendarioCRM.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAbrirCalendarioCRM.ForeColor = System.Drawing.Color.White;
            this.BtnAbrirCalendarioCRM.Name = "BtnAbrirCalendarioCRM";
            this.BtnAbrirCalendarioCRM.TabIndex = 80;
            this.BtnAbrirCalendarioCRM.Text = "Calendario";
            this.BtnAbrirCalendarioCRM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAbrirCalendarioCRM.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Calendar;
            this.BtnAbrirCalendarioCRM.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnAbrirCalendarioCRM.UseCustomBackColor = true;
            this.BtnAbrirCalendarioCRM.UseSelectable = true;
            this.BtnAbrirCalendarioCRM.UseTileImage = true;
            this.BtnAbrirCalendarioCRM.Click += new System.EventHandler(this.BtnAbrirCalendarioCRM_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(170, 36);
            this.button1.TabIndex = 81;
            this.button1.Text = "Generar seguimientos";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroButton1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(170, 36);
            this.metroButton1.TabIndex = 82;
            this.metroButton1.Text = "Servicios";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // plContainer
            // 
            this.plContainer.BackColor = System.Drawing.Color.White;
            this.plContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plContainer.Location = new System.Drawing.Point(170, 0);
            this.plContainer.Name = "plContainer";
            this.plContainer.Size = new System.Drawing.Size(1026, 610);
            this.plContainer.TabIndex = 83;
            this.plContainer.Visible = false;
            // 
            // plCalendario
            // 
            this.plCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.plCalendario.BackColor = System.Drawing.Color.White;
            this.plCalendario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plCalendario.Location = new System.Drawing.Point(1916, 158);
            this.plCalendario.Name = "plCalendario";
            this.plCalendario.Size = new System.Drawing.Size(540, 600);
            this.plCalendario.TabIndex = 84;
            // 
            // FrmMenuPrincipal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.plContenedorCatalogos);
            this.Controls.Add(this.PlContCatalogosCRM);
            this.Controls.Add(this.plContenedorLogistica);
            this.Controls.Add(this.plContenedorConfig);
            this.Controls.Add(this.plContenedorUtil);
            this.Controls.Add(this.plContenedorAyuda);
            this.Controls.Add(this.plCalendario);
            this.Controls.Add(this.btnHideUnhideBarra);
            this.Controls.Add(this.btnMinimizar);
            this.Controls.Add(this.btnMaxMin);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.lblTituloVentana);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.plBodyMP);
            this.Controls.Add(this.plBarraPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMenuPrincipal";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SISTEMA DE VENTAS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenuPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.FrmMenuPrincipal_Load);
            this.Resize += new System.EventHandler(this.FrmMenuPrincipal_Resize);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            this.plBarraPrincipal.ResumeLayout(false);
            this.plContenedorCatalogos.ResumeLayout(false);
            this.PlContCatalogosCRM.ResumeLayout(false);
            this.plContenedorLogistica.ResumeLayout(false);
            this.plContenedorConfig.ResumeLayout(false);
            this.plContenedorUtil.ResumeLayout(false);
            this.plContenedorAyuda.ResumeLayout(false);
            this.plBodyMP.ResumeLayout(false);
            this.plBody.ResumeLayout(false);
            this.plContenedorBotones.ResumeLayout(false);
            this.plFacturas.ResumeLayout(false);
            this.plPedidos.ResumeLayout(false);
            this.plCotizaciones.ResumeLayout(false);
            this.plRemisiones.ResumeLayout(false);
            this.plTeamViewer.ResumeLayout(false);
            this.plContratos.ResumeLayout(false);
            this.plCitas.ResumeLayout(false);
            this.plClientesM.ResumeLayout(false);
            this.plRecepcion.ResumeLayout(false);
            this.plSoporte.ResumeLayout(false);
            this.PlCBtnCRM.ResumeLayout(false);
            this.PlCBtnCV.ResumeLayout(false);
            this.PlAbrirCalendario.ResumeLayout(false);
            this.plBodyMP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
