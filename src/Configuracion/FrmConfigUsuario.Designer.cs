namespace SISTEMA_DE_VENTAS.Configuracion
{
    partial class FrmConfigUsuario
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewTextBoxColumn colNombreArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.mtpDatos = new MetroFramework.Controls.MetroTabPage();
            this.dgvUsuarios = new MetroFramework.Controls.MetroGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSupervisor = new System.Windows.Forms.CheckBox();
            this.cbArea = new System.Windows.Forms.ComboBox();
            this.btnBuscarUsuarioServicio = new MetroFramework.Controls.MetroButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAlmacen = new System.Windows.Forms.TextBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAgenteTV = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.btnBuscarAgenteComercial = new MetroFramework.Controls.MetroButton();
            this.btnBuscarAlmacenComercial = new MetroFramework.Controls.MetroButton();
            this.txtNombreAgenteComercial = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEmpleadoServicio = new System.Windows.Forms.TextBox();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBuscarAgenteTV = new MetroFramework.Controls.MetroButton();
            this.mtpPermisos = new MetroFramework.Controls.MetroTabPage();
            this.chkbSop_SoporteCitas = new MetroFramework.Controls.MetroCheckBox();
            this.chkbSoporte = new MetroFramework.Controls.MetroCheckBox();
            this.chkbSop_Recepcion = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Clientes = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatalogos = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Citas = new MetroFramework.Controls.MetroCheckBox();
            this.chkbLogFacturacion = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Contratos = new MetroFramework.Controls.MetroCheckBox();
            this.chkbLogistica = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_TeamViewer = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfigUsuarios = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Cotizaciones = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatClientes = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Pedidos = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfigAcceso = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Facturas = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfig = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMarketing = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatContratos = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfigOtras = new MetroFramework.Controls.MetroCheckBox();
            this.chkbLogMarketing = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfigLicencia = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConfigFacturacion = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatEstatusCitas = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatClasificacionContratos = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCatClasificacionCitas = new MetroFramework.Controls.MetroCheckBox();
            this.chkbUtilerias = new MetroFramework.Controls.MetroCheckBox();
            this.chkbUtiBitacoras = new MetroFramework.Controls.MetroCheckBox();
            this.chkbUtiLiberacionContratos = new MetroFramework.Controls.MetroCheckBox();
            this.mtpPermisosEspeciales = new MetroFramework.Controls.MetroTabPage();
            this.chkbVisualizarSoloClientesAgente = new MetroFramework.Controls.MetroCheckBox();
            this.chkbVisualizarSoloDocumentosAgente = new MetroFramework.Controls.MetroCheckBox();
            this.chkbConsultasMarketing = new MetroFramework.Controls.MetroCheckBox();
            this.chkbMark_Remisiones = new MetroFramework.Controls.MetroCheckBox();
            this.mtpCRM = new MetroFramework.Controls.MetroTabPage();
            this.ChkCRMVisDocsAgente = new MetroFramework.Controls.MetroCheckBox();
            this.ChkCRMTipoUsuario = new MetroFramework.Controls.MetroCheckBox();
            this.PCRMConceptos = new MetroFramework.Controls.MetroPanel();
            this.LblCRMConceptos = new System.Windows.Forms.Label();
            this.ChkCRMConcepto2 = new MetroFramework.Controls.MetroCheckBox();
            this.ChkCRMConcepto3 = new MetroFramework.Controls.MetroCheckBox();
            this.ChkCRMConcepto4 = new MetroFramework.Controls.MetroCheckBox();
            this.ChkCRMConcepto1 = new MetroFramework.Controls.MetroCheckBox();
            this.ChkCRMConceptos = new MetroFramework.Controls.MetroCheckBox();
            this.colIDUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDAgente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoAgente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombreA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSuperv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgenteTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDempleadoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpleadoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidalmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcodigoalmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colnombreAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminCRM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.metroTabControl1.SuspendLayout();
            this.mtpDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.mtpPermisos.SuspendLayout();
            this.mtpPermisosEspeciales.SuspendLayout();
            this.mtpCRM.SuspendLayout();
            this.PCRMConceptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.usuario;
            this.pbLogo.Location = new System.Drawing.Point(20, 20);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(25, 25);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 1;
            this.pbLogo.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.metroLabel2.Location = new System.Drawing.Point(51, 20);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(78, 25);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Usuarios";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCancelar,
            this.tsmiGuardar,
            this.tsmiEliminar,
            this.tsmiEditar,
            this.tsmiNuevo});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new System.Drawing.Size(85, 21);
            this.tsmiCancelar.Text = "Cancelar";
            this.tsmiCancelar.Visible = false;
            this.tsmiCancelar.Click += new System.EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiGuardar
            // 
            this.tsmiGuardar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiGuardar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.guardar;
            this.tsmiGuardar.Name = "tsmiGuardar";
            this.tsmiGuardar.Size = new System.Drawing.Size(82, 21);
            this.tsmiGuardar.Text = "Guardar";
            this.tsmiGuardar.Visible = false;
            this.tsmiGuardar.Click += new System.EventHandler(this.tsmiGuardar_Click);
            // 
            // tsmiEliminar
            // 
            this.tsmiEliminar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEliminar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiEliminar.Name = "tsmiEliminar";
            this.tsmiEliminar.Size = new System.Drawing.Size(80, 21);
            this.tsmiEliminar.Text = "Eliminar";
            this.tsmiEliminar.Visible = false;
            this.tsmiEliminar.Click += new System.EventHandler(this.tsmiEliminar_Click);
            // 
            // tsmiEditar
            // 
            this.tsmiEditar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEditar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.tsmiEditar.Name = "tsmiEditar";
            this.tsmiEditar.Size = new System.Drawing.Size(70, 21);
            this.tsmiEditar.Text = "Editar";
            this.tsmiEditar.Visible = false;
            this.tsmiEditar.Click += new System.EventHandler(this.tsmiEditar_Click);
            // 
            // tsmiNuevo
            // 
            this.tsmiNuevo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiNuevo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            this.tsmiNuevo.Name = "tsmiNuevo";
            this.tsmiNuevo.Size = new System.Drawing.Size(73, 21);
            this.tsmiNuevo.Text = "Nuevo";
            this.tsmiNuevo.Click += new System.EventHandler(this.tsmiNuevo_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackColor = System.Drawing.Color.Gray;
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Location = new System.Drawing.Point(855, 20);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(25, 25);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "X";
            this.btnCerrar.UseCustomBackColor = true;
            this.btnCerrar.UseCustomForeColor = true;
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.metroTabControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 85);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(900, 525);
            this.panel4.TabIndex = 5;
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.mtpDatos);
            this.metroTabControl1.Controls.Add(this.mtpPermisos);
            this.metroTabControl1.Controls.Add(this.mtpPermisosEspeciales);
            this.metroTabControl1.Controls.Add(this.mtpCRM);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.FontSize = MetroFramework.MetroTabControlSize.Small;
            this.metroTabControl1.FontWeight = MetroFramework.MetroTabControlWeight.Bold;
            this.metroTabControl1.Location = new System.Drawing.Point(10, 10);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(880, 505);
            this.metroTabControl1.TabIndex = 6;
            this.metroTabControl1.UseSelectable = true;
            // 
            // mtpDatos
            // 
            this.mtpDatos.BackColor = System.Drawing.Color.White;
            this.mtpDatos.Controls.Add(this.panel3);
            this.mtpDatos.Controls.Add(this.panel2);
            this.mtpDatos.Controls.Add(this.panel1);
            this.mtpDatos.Controls.Add(this.dgvUsuarios);
            this.mtpDatos.HorizontalScrollbarBarColor = true;
            this.mtpDatos.HorizontalScrollbarHighlightOnWheel = false;
            this.mtpDatos.HorizontalScrollbarSize = 10;
            this.mtpDatos.Location = new System.Drawing.Point(4, 38);
            this.mtpDatos.Name = "mtpDatos";
            this.mtpDatos.Size = new System.Drawing.Size(872, 463);
            this.mtpDatos.TabIndex = 0;
            this.mtpDatos.Text = "Datos";
            this.mtpDatos.VerticalScrollbarBarColor = true;
            this.mtpDatos.VerticalScrollbarHighlightOnWheel = false;
            this.mtpDatos.VerticalScrollbarSize = 10;
            // 
            // dgvUsuarios
            // 
            this.dgvUsuarios.AllowUserToAddRows = false;
            this.dgvUsuarios.AllowUserToDeleteRows = false;
            this.dgvUsuarios.AllowUserToResizeRows = false;
            this.dgvUsuarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUsuarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsuarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUsuarios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUsuarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUsuarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDUsuario,
            this.colNombre,
            this.colUsuario,
            this.colPass,
            this.colIDAgente,
            this.colCodigoAgente,
            this.colNombreA,
            this.colSuperv,
            this.colAgenteTV,
            this.colIDArea,
            this.colIDempleadoServicio,
            this.colEmpleadoServicio,
            this.colidalmacen,
            this.colcodigoalmacen,
            this.colnombreAlmacen,
            colNombreArea,
            this.AdminCRM,
            this.Concepto1,
            this.Concepto2,
            this.Concepto3,
            this.Concepto4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUsuarios.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUsuarios.EnableHeadersVisualStyles = false;
            this.dgvUsuarios.GridColor = System.Drawing.Color.White;
            this.dgvUsuarios.Location = new System.Drawing.Point(3, 3);
            this.dgvUsuarios.MultiSelect = false;
            this.dgvUsuarios.Name = "dgvUsuarios";
            this.dgvUsuarios.ReadOnly = true;
            this.dgvUsuarios.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUsuarios.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUsuarios.RowHeadersVisible = false;
            this.dgvUsuarios.RowTemplate.Height = 28;
            this.dgvUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsuarios.Size = new System.Drawing.Size(864, 230);
            this.dgvUsuarios.TabIndex = 7;
            this.dgvUsuarios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUsuarios_CellDoubleClick);
            // 
            // colIDUsuario
            // 
            this.colIDUsuario.DataPropertyName = "IDUsuario";
            this.colIDUsuario.FillWeight = 10F;
            this.colIDUsuario.HeaderText = "ID";
            this.colIDUsuario.Name = "colIDUsuario";
            this.colIDUsuario.ReadOnly = true;
            // 
            // colNombre
            // 
            this.colNombre.DataPropertyName = "Nombre";
            this.colNombre.HeaderText = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            // 
            // colUsuario
            // 
            this.colUsuario.DataPropertyName = "usuarioLogin";
            this.colUsuario.HeaderText = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.ReadOnly = true;
            // 
            // colPass
            // 
            this.colPass.DataPropertyName = "passLogin";
            this.colPass.HeaderText = "Contraseña";
            this.colPass.Name = "colPass";
            this.colPass.ReadOnly = true;
            this.colPass.Visible = false;
            // 
            // colIDAgente
            // 
            this.colIDAgente.DataPropertyName = "IDAgente";
            this.colIDAgente.HeaderText = "IDAgente";
            this.colIDAgente.Name = "colIDAgente";
            this.colIDAgente.ReadOnly = true;
            this.colIDAgente.Visible = false;
            // 
            // colCodigoAgente
            // 
            this.colCodigoAgente.DataPropertyName = "CodigoAgente";
            this.colCodigoAgente.HeaderText = "Código agente";
            this.colCodigoAgente.Name = "colCodigoAgente";
            this.colCodigoAgente.ReadOnly = true;
            this.colCodigoAgente.Visible = false;
            // 
            // colNombreA
            // 
            this.colNombreA.DataPropertyName = "NombreAgente";
            this.colNombreA.HeaderText = "Agente comercial";
            this.colNombreA.Name = "colNombreA";
            this.colNombreA.ReadOnly = true;
            // 
            // colSuperv
            // 
            this.colSuperv.DataPropertyName = "Super";
            this.colSuperv.HeaderText = "Supervisor";
            this.colSuperv.Name = "colSuperv";
            this.colSuperv.ReadOnly = true;
            // 
            // colAgenteTV
            // 
            this.colAgenteTV.DataPropertyName = "AgenteTVComercial";
            this.colAgenteTV.HeaderText = "Agente TeamViewer";
            this.colAgenteTV.Name = "colAgenteTV";
            this.colAgenteTV.ReadOnly = true;
            // 
            // colIDArea
            // 
            this.colIDArea.DataPropertyName = "IDArea";
            this.colIDArea.HeaderText = "IDArea";
            this.colIDArea.Name = "colIDArea";
            this.colIDArea.ReadOnly = true;
            this.colIDArea.Visible = false;
            // 
            // colIDempleadoServicio
            // 
            this.colIDempleadoServicio.DataPropertyName = "IDEmpleadoServicios";
            this.colIDempleadoServicio.HeaderText = "IDEmpleadoServicio";
            this.colIDempleadoServicio.Name = "colIDempleadoServicio";
            this.colIDempleadoServicio.ReadOnly = true;
            this.colIDempleadoServicio.Visible = false;
            // 
            // colEmpleadoServicio
            // 
            this.colEmpleadoServicio.DataPropertyName = "nombreEmpleadoServicios";
            this.colEmpleadoServicio.HeaderText = "Empleado de servicio";
            this.colEmpleadoServicio.Name = "colEmpleadoServicio";
            this.colEmpleadoServicio.ReadOnly = true;
            // 
            // colidalmacen
            // 
            this.colidalmacen.DataPropertyName = "IDAlmacen";
            this.colidalmacen.HeaderText = "IDAlmacen";
            this.colidalmacen.Name = "colidalmacen";
            this.colidalmacen.ReadOnly = true;
            this.colidalmacen.Visible = false;
            // 
            // colcodigoalmacen
            // 
            this.colcodigoalmacen.DataPropertyName = "CodigoAlmacen";
            this.colcodigoalmacen.HeaderText = "Código almacén";
            this.colcodigoalmacen.Name = "colcodigoalmacen";
            this.colcodigoalmacen.ReadOnly = true;
            this.colcodigoalmacen.Visible = false;
            // 
            // colnombreAlmacen
            // 
            this.colnombreAlmacen.DataPropertyName = "NombreAlmacen";
            this.colnombreAlmacen.HeaderText = "Almacén";
            this.colnombreAlmacen.Name = "colnombreAlmacen";
            this.colnombreAlmacen.ReadOnly = true;
            // 
            // colNombreArea
            // 
            colNombreArea.DataPropertyName = "NombreArea";
            colNombreArea.HeaderText = "Área";
            colNombreArea.Name = "colNombreArea";
            colNombreArea.ReadOnly = true;
            // 
            // AdminCRM
            // 
            this.AdminCRM.DataPropertyName = "AdminCRM";
            this.AdminCRM.HeaderText = "Administrador CRM";
            this.AdminCRM.Name = "AdminCRM";
            this.AdminCRM.ReadOnly = true;
            this.AdminCRM.Visible = false;
            // 
            // Concepto1
            // 
            this.Concepto1.DataPropertyName = "Concepto1CRM";
            this.Concepto1.HeaderText = "Concepto 1";
            this.Concepto1.Name = "Concepto1";
            this.Concepto1.ReadOnly = true;
            this.Concepto1.Visible = false;
            // 
            // Concepto2
            // 
            this.Concepto2.DataPropertyName = "Concepto2CRM";
            this.Concepto2.HeaderText = "Concepto 2";
            this.Concepto2.Name = "Concepto2";
            this.Concepto2.ReadOnly = true;
            this.Concepto2.Visible = false;
            // 
            // Concepto3
            // 
            this.Concepto3.DataPropertyName = "Concepto3CRM";
            this.Concepto3.HeaderText = "Concepto 3";
            this.Concepto3.Name = "Concepto3";
            this.Concepto3.ReadOnly = true;
            this.Concepto3.Visible = false;
            // 
            // Concepto4
            // 
            this.Concepto4.DataPropertyName = "Concepto4CRM";
            this.Concepto4.HeaderText = "Concepto 4";
            this.Concepto4.Name = "Concepto4";
            this.Concepto4.ReadOnly = true;
            this.Concepto4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtPass);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtUsuario);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtNombre);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(3, 240);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 215);
            this.panel1.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.label10.Location = new System.Drawing.Point(8, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 17);
            this.label10.TabIndex = 9;
            this.label10.Text = "Datos del usuario";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new System.Drawing.Point(10, 55);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(260, 25);
            this.txtNombre.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Location = new System.Drawing.Point(10, 111);
            this.txtUsuario.MaxLength = 50;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(260, 25);
            this.txtUsuario.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Contraseña";
            // 
            // txtPass
            // 
            this.txtPass.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPass.Location = new System.Drawing.Point(10, 167);
            this.txtPass.MaxLength = 50;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(260, 25);
            this.txtPass.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnBuscarAlmacenComercial);
            this.panel2.Controls.Add(this.txtAlmacen);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.chkSupervisor);
            this.panel2.Controls.Add(this.cbArea);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(293, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(284, 215);
            this.panel2.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.label8.Location = new System.Drawing.Point(8, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 17);
            this.label8.TabIndex = 17;
            this.label8.Text = "Área y almacén";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "Área";
            // 
            // cbArea
            // 
            this.cbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArea.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbArea.FormattingEnabled = true;
            this.cbArea.Location = new System.Drawing.Point(10, 55);
            this.cbArea.Name = "cbArea";
            this.cbArea.Size = new System.Drawing.Size(260, 25);
            this.cbArea.TabIndex = 19;
            // 
            // chkSupervisor
            // 
            this.chkSupervisor.AutoSize = true;
            this.chkSupervisor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSupervisor.Location = new System.Drawing.Point(10, 95);
            this.chkSupervisor.Name = "chkSupervisor";
            this.chkSupervisor.Size = new System.Drawing.Size(90, 21);
            this.chkSupervisor.TabIndex = 20;
            this.chkSupervisor.Text = "Supervisor";
            this.chkSupervisor.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 21;
            this.label5.Text = "Almacén";
            // 
            // txtAlmacen
            // 
            this.txtAlmacen.BackColor = System.Drawing.Color.White;
            this.txtAlmacen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlmacen.Location = new System.Drawing.Point(10, 167);
            this.txtAlmacen.Name = "txtAlmacen";
            this.txtAlmacen.ReadOnly = true;
            this.txtAlmacen.Size = new System.Drawing.Size(224, 25);
            this.txtAlmacen.TabIndex = 22;
            // 
            // btnBuscarAlmacenComercial
            // 
            this.btnBuscarAlmacenComercial.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarAlmacenComercial.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarAlmacenComercial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarAlmacenComercial.Location = new System.Drawing.Point(240, 167);
            this.btnBuscarAlmacenComercial.Name = "btnBuscarAlmacenComercial";
            this.btnBuscarAlmacenComercial.Size = new System.Drawing.Size(30, 25);
            this.btnBuscarAlmacenComercial.TabIndex = 23;
            this.btnBuscarAlmacenComercial.Text = "...";
            this.btnBuscarAlmacenComercial.UseSelectable = true;
            this.btnBuscarAlmacenComercial.Click += new System.EventHandler(this.btnAlmacen_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnBuscarUsuarioServicio);
            this.panel3.Controls.Add(this.txtEmpleadoServicio);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.btnBuscarAgenteTV);
            this.panel3.Controls.Add(this.txtAgenteTV);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.btnBuscarAgenteComercial);
            this.panel3.Controls.Add(this.txtNombreAgenteComercial);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(583, 240);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(284, 215);
            this.panel3.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.label11.Location = new System.Drawing.Point(8, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 17);
            this.label11.TabIndex = 25;
            this.label11.Text = "Agentes y servicio";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 17);
            this.label6.TabIndex = 26;
            this.label6.Text = "Agente comercial";
            // 
            // txtNombreAgenteComercial
            // 
            this.txtNombreAgenteComercial.BackColor = System.Drawing.Color.White;
            this.txtNombreAgenteComercial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreAgenteComercial.Location = new System.Drawing.Point(10, 55);
            this.txtNombreAgenteComercial.Name = "txtNombreAgenteComercial";
            this.txtNombreAgenteComercial.ReadOnly = true;
            this.txtNombreAgenteComercial.Size = new System.Drawing.Size(224, 25);
            this.txtNombreAgenteComercial.TabIndex = 27;
            // 
            // btnBuscarAgenteComercial
            // 
            this.btnBuscarAgenteComercial.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarAgenteComercial.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarAgenteComercial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarAgenteComercial.Location = new System.Drawing.Point(240, 55);
            this.btnBuscarAgenteComercial.Name = "btnBuscarAgenteComercial";
            this.btnBuscarAgenteComercial.Size = new System.Drawing.Size(30, 25);
            this.btnBuscarAgenteComercial.TabIndex = 28;
            this.btnBuscarAgenteComercial.Text = "...";
            this.btnBuscarAgenteComercial.UseSelectable = true;
            this.btnBuscarAgenteComercial.Click += new System.EventHandler(this.btnBuscarAgenteComercial_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 17);
            this.label7.TabIndex = 29;
            this.label7.Text = "Agente TeamViewer";
            // 
            // txtAgenteTV
            // 
            this.txtAgenteTV.BackColor = System.Drawing.Color.White;
            this.txtAgenteTV.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgenteTV.Location = new System.Drawing.Point(10, 111);
            this.txtAgenteTV.Name = "txtAgenteTV";
            this.txtAgenteTV.ReadOnly = true;
            this.txtAgenteTV.Size = new System.Drawing.Size(224, 25);
            this.txtAgenteTV.TabIndex = 30;
            // 
            // btnBuscarAgenteTV
            // 
            this.btnBuscarAgenteTV.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarAgenteTV.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarAgenteTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarAgenteTV.Location = new System.Drawing.Point(240, 111);
            this.btnBuscarAgenteTV.Name = "btnBuscarAgenteTV";
            this.btnBuscarAgenteTV.Size = new System.Drawing.Size(30, 25);
            this.btnBuscarAgenteTV.TabIndex = 31;
            this.btnBuscarAgenteTV.Text = "...";
            this.btnBuscarAgenteTV.UseSelectable = true;
            this.btnBuscarAgenteTV.Click += new System.EventHandler(this.btnAgenteTV_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 17);
            this.label9.TabIndex = 32;
            this.label9.Text = "Empleado de servicio";
            // 
            // txtEmpleadoServicio
            // 
            this.txtEmpleadoServicio.BackColor = System.Drawing.Color.White;
            this.txtEmpleadoServicio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpleadoServicio.Location = new System.Drawing.Point(10, 167);
            this.txtEmpleadoServicio.Name = "txtEmpleadoServicio";
            this.txtEmpleadoServicio.ReadOnly = true;
            this.txtEmpleadoServicio.Size = new System.Drawing.Size(224, 25);
            this.txtEmpleadoServicio.TabIndex = 33;
            // 
            // btnBuscarUsuarioServicio
            // 
            this.btnBuscarUsuarioServicio.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarUsuarioServicio.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarUsuarioServicio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarUsuarioServicio.Location = new System.Drawing.Point(240, 167);
            this.btnBuscarUsuarioServicio.Name = "btnBuscarUsuarioServicio";
            this.btnBuscarUsuarioServicio.Size = new System.Drawing.Size(30, 25);
            this.btnBuscarUsuarioServicio.TabIndex = 34;
            this.btnBuscarUsuarioServicio.Text = "...";
            this.btnBuscarUsuarioServicio.UseSelectable = true;
            this.btnBuscarUsuarioServicio.Click += new System.EventHandler(this.btnUsuarioServicio_Click);
            // 
            // mtpPermisos
            // 
            this.mtpPermisos.BackColor = System.Drawing.Color.White;
            this.mtpPermisos.Controls.Add(this.chkbMark_Clientes);
            this.mtpPermisos.Controls.Add(this.chkbMark_Citas);
            this.mtpPermisos.Controls.Add(this.chkbMark_Contratos);
            this.mtpPermisos.Controls.Add(this.chkbMark_TeamViewer);
            this.mtpPermisos.Controls.Add(this.chkbMark_Remisiones);
            this.mtpPermisos.Controls.Add(this.chkbMark_Cotizaciones);
            this.mtpPermisos.Controls.Add(this.chkbMark_Pedidos);
            this.mtpPermisos.Controls.Add(this.chkbMark_Facturas);
            this.mtpPermisos.Controls.Add(this.chkbMarketing);
            this.mtpPermisos.Controls.Add(this.chkbSop_SoporteCitas);
            this.mtpPermisos.Controls.Add(this.chkbSop_Recepcion);
            this.mtpPermisos.Controls.Add(this.chkbSoporte);
            this.mtpPermisos.Controls.Add(this.chkbConfigOtras);
            this.mtpPermisos.Controls.Add(this.chkbConfigLicencia);
            this.mtpPermisos.Controls.Add(this.chkbConfigFacturacion);
            this.mtpPermisos.Controls.Add(this.chkbConfigUsuarios);
            this.mtpPermisos.Controls.Add(this.chkbConfigAcceso);
            this.mtpPermisos.Controls.Add(this.chkbConfig);
            this.mtpPermisos.Controls.Add(this.chkbUtiBitacoras);
            this.mtpPermisos.Controls.Add(this.chkbUtiLiberacionContratos);
            this.mtpPermisos.Controls.Add(this.chkbUtilerias);
            this.mtpPermisos.Controls.Add(this.chkbLogMarketing);
            this.mtpPermisos.Controls.Add(this.chkbLogFacturacion);
            this.mtpPermisos.Controls.Add(this.chkbLogistica);
            this.mtpPermisos.Controls.Add(this.chkbCatEstatusCitas);
            this.mtpPermisos.Controls.Add(this.chkbCatClasificacionCitas);
            this.mtpPermisos.Controls.Add(this.chkbCatClasificacionContratos);
            this.mtpPermisos.Controls.Add(this.chkbCatContratos);
            this.mtpPermisos.Controls.Add(this.chkbCatClientes);
            this.mtpPermisos.Controls.Add(this.chkbCatalogos);
            this.mtpPermisos.HorizontalScrollbarBarColor = true;
            this.mtpPermisos.HorizontalScrollbarHighlightOnWheel = false;
            this.mtpPermisos.HorizontalScrollbarSize = 10;
            this.mtpPermisos.Location = new System.Drawing.Point(4, 38);
            this.mtpPermisos.Name = "mtpPermisos";
            this.mtpPermisos.Size = new System.Drawing.Size(872, 463);
            this.mtpPermisos.TabIndex = 1;
            this.mtpPermisos.Text = "Permisos";
            this.mtpPermisos.VerticalScrollbarBarColor = true;
            this.mtpPermisos.VerticalScrollbarHighlightOnWheel = false;
            this.mtpPermisos.VerticalScrollbarSize = 10;
            // 
            // chkbCatalogos
            // 
            this.chkbCatalogos.AutoSize = true;
            this.chkbCatalogos.BackColor = System.Drawing.Color.White;
            this.chkbCatalogos.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbCatalogos.Location = new System.Drawing.Point(10, 10);
            this.chkbCatalogos.Name = "chkbCatalogos";
            this.chkbCatalogos.Size = new System.Drawing.Size(83, 19);
            this.chkbCatalogos.TabIndex = 35;
            this.chkbCatalogos.Text = "Catálogos";
            this.chkbCatalogos.UseSelectable = true;
            this.chkbCatalogos.Click += new System.EventHandler(this.chkbCatalogos_Click);
            // 
            // chkbCatClientes
            // 
            this.chkbCatClientes.AutoSize = true;
            this.chkbCatClientes.BackColor = System.Drawing.Color.White;
            this.chkbCatClientes.Location = new System.Drawing.Point(30, 35);
            this.chkbCatClientes.Name = "chkbCatClientes";
            this.chkbCatClientes.Size = new System.Drawing.Size(76, 19);
            this.chkbCatClientes.TabIndex = 36;
            this.chkbCatClientes.Text = "Clientes";
            this.chkbCatClientes.UseSelectable = true;
            this.chkbCatClientes.Click += new System.EventHandler(this.chkbCatClientes_Click);
            // 
            // chkbCatContratos
            // 
            this.chkbCatContratos.AutoSize = true;
            this.chkbCatContratos.BackColor = System.Drawing.Color.White;
            this.chkbCatContratos.Location = new System.Drawing.Point(30, 60);
            this.chkbCatContratos.Name = "chkbCatContratos";
            this.chkbCatContratos.Size = new System.Drawing.Size(83, 19);
            this.chkbCatContratos.TabIndex = 37;
            this.chkbCatContratos.Text = "Contratos";
            this.chkbCatContratos.UseSelectable = true;
            this.chkbCatContratos.Click += new System.EventHandler(this.chkbCatContratos_Click);
            // 
            // chkbCatClasificacionContratos
            // 
            this.chkbCatClasificacionContratos.AutoSize = true;
            this.chkbCatClasificacionContratos.BackColor = System.Drawing.Color.White;
            this.chkbCatClasificacionContratos.Location = new System.Drawing.Point(30, 85);
            this.chkbCatClasificacionContratos.Name = "chkbCatClasificacionContratos";
            this.chkbCatClasificacionContratos.Size = new System.Drawing.Size(202, 19);
            this.chkbCatClasificacionContratos.TabIndex = 38;
            this.chkbCatClasificacionContratos.Text = "Clasificación de contratos";
            this.chkbCatClasificacionContratos.UseSelectable = true;
            this.chkbCatClasificacionContratos.Click += new System.EventHandler(this.chkbCatClasificacion_Click);
            // 
            // chkbCatClasificacionCitas
            // 
            this.chkbCatClasificacionCitas.AutoSize = true;
            this.chkbCatClasificacionCitas.BackColor = System.Drawing.Color.White;
            this.chkbCatClasificacionCitas.Location = new System.Drawing.Point(30, 110);
            this.chkbCatClasificacionCitas.Name = "chkbCatClasificacionCitas";
            this.chkbCatClasificacionCitas.Size = new System.Drawing.Size(174, 19);
            this.chkbCatClasificacionCitas.TabIndex = 39;
            this.chkbCatClasificacionCitas.Text = "Clasificación de citas";
            this.chkbCatClasificacionCitas.UseSelectable = true;
            this.chkbCatClasificacionCitas.Click += new System.EventHandler(this.chkbCatClasificacionCitas_Click);
            // 
            // chkbCatEstatusCitas
            // 
            this.chkbCatEstatusCitas.AutoSize = true;
            this.chkbCatEstatusCitas.BackColor = System.Drawing.Color.White;
            this.chkbCatEstatusCitas.Location = new System.Drawing.Point(30, 135);
            this.chkbCatEstatusCitas.Name = "chkbCatEstatusCitas";
            this.chkbCatEstatusCitas.Size = new System.Drawing.Size(132, 19);
            this.chkbCatEstatusCitas.TabIndex = 40;
            this.chkbCatEstatusCitas.Text = "Estatus de citas";
            this.chkbCatEstatusCitas.UseSelectable = true;
            this.chkbCatEstatusCitas.Click += new System.EventHandler(this.chkbCatEstatusCitas_Click);
            // 
            // chkbLogistica
            // 
            this.chkbLogistica.AutoSize = true;
            this.chkbLogistica.BackColor = System.Drawing.Color.White;
            this.chkbLogistica.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbLogistica.Location = new System.Drawing.Point(10, 175);
            this.chkbLogistica.Name = "chkbLogistica";
            this.chkbLogistica.Size = new System.Drawing.Size(83, 19);
            this.chkbLogistica.TabIndex = 41;
            this.chkbLogistica.Text = "Logística";
            this.chkbLogistica.UseSelectable = true;
            this.chkbLogistica.Click += new System.EventHandler(this.chkbLogistica_Click);
            // 
            // chkbLogFacturacion
            // 
            this.chkbLogFacturacion.AutoSize = true;
            this.chkbLogFacturacion.BackColor = System.Drawing.Color.White;
            this.chkbLogFacturacion.Location = new System.Drawing.Point(30, 200);
            this.chkbLogFacturacion.Name = "chkbLogFacturacion";
            this.chkbLogFacturacion.Size = new System.Drawing.Size(97, 19);
            this.chkbLogFacturacion.TabIndex = 42;
            this.chkbLogFacturacion.Text = "Facturación";
            this.chkbLogFacturacion.UseSelectable = true;
            this.chkbLogFacturacion.Click += new System.EventHandler(this.chkbLogFacturacion_Click);
            // 
            // chkbLogMarketing
            // 
            this.chkbLogMarketing.AutoSize = true;
            this.chkbLogMarketing.BackColor = System.Drawing.Color.White;
            this.chkbLogMarketing.Location = new System.Drawing.Point(30, 225);
            this.chkbLogMarketing.Name = "chkbLogMarketing";
            this.chkbLogMarketing.Size = new System.Drawing.Size(83, 19);
            this.chkbLogMarketing.TabIndex = 43;
            this.chkbLogMarketing.Text = "Marketing";
            this.chkbLogMarketing.UseSelectable = true;
            this.chkbLogMarketing.Click += new System.EventHandler(this.chkbLogMarketing_Click);
            // 
            // chkbUtilerias
            // 
            this.chkbUtilerias.AutoSize = true;
            this.chkbUtilerias.BackColor = System.Drawing.Color.White;
            this.chkbUtilerias.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbUtilerias.Location = new System.Drawing.Point(10, 265);
            this.chkbUtilerias.Name = "chkbUtilerias";
            this.chkbUtilerias.Size = new System.Drawing.Size(83, 19);
            this.chkbUtilerias.TabIndex = 44;
            this.chkbUtilerias.Text = "Utilerías";
            this.chkbUtilerias.UseSelectable = true;
            this.chkbUtilerias.Click += new System.EventHandler(this.chkUtilerias_Click);
            // 
            // chkbUtiLiberacionContratos
            // 
            this.chkbUtiLiberacionContratos.AutoSize = true;
            this.chkbUtiLiberacionContratos.BackColor = System.Drawing.Color.White;
            this.chkbUtiLiberacionContratos.Location = new System.Drawing.Point(30, 290);
            this.chkbUtiLiberacionContratos.Name = "chkbUtiLiberacionContratos";
            this.chkbUtiLiberacionContratos.Size = new System.Drawing.Size(181, 19);
            this.chkbUtiLiberacionContratos.TabIndex = 45;
            this.chkbUtiLiberacionContratos.Text = "Liberación de contratos";
            this.chkbUtiLiberacionContratos.UseSelectable = true;
            this.chkbUtiLiberacionContratos.Click += new System.EventHandler(this.chkUtiLiberacionContratos_Click);
            // 
            // chkbUtiBitacoras
            // 
            this.chkbUtiBitacoras.AutoSize = true;
            this.chkbUtiBitacoras.BackColor = System.Drawing.Color.White;
            this.chkbUtiBitacoras.Location = new System.Drawing.Point(30, 315);
            this.chkbUtiBitacoras.Name = "chkbUtiBitacoras";
            this.chkbUtiBitacoras.Size = new System.Drawing.Size(83, 19);
            this.chkbUtiBitacoras.TabIndex = 46;
            this.chkbUtiBitacoras.Text = "Bitácoras";
            this.chkbUtiBitacoras.UseSelectable = true;
            this.chkbUtiBitacoras.Click += new System.EventHandler(this.chkUtiBitacoras_Click);
            // 
            // chkbConfig
            // 
            this.chkbConfig.AutoSize = true;
            this.chkbConfig.BackColor = System.Drawing.Color.White;
            this.chkbConfig.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbConfig.Location = new System.Drawing.Point(300, 10);
            this.chkbConfig.Name = "chkbConfig";
            this.chkbConfig.Size = new System.Drawing.Size(111, 19);
            this.chkbConfig.TabIndex = 47;
            this.chkbConfig.Text = "Configuración";
            this.chkbConfig.UseSelectable = true;
            this.chkbConfig.Click += new System.EventHandler(this.chkbConfig_Click);
            // 
            // chkbConfigAcceso
            // 
            this.chkbConfigAcceso.AutoSize = true;
            this.chkbConfigAcceso.BackColor = System.Drawing.Color.White;
            this.chkbConfigAcceso.Location = new System.Drawing.Point(320, 35);
            this.chkbConfigAcceso.Name = "chkbConfigAcceso";
            this.chkbConfigAcceso.Size = new System.Drawing.Size(62, 19);
            this.chkbConfigAcceso.TabIndex = 48;
            this.chkbConfigAcceso.Text = "Acceso";
            this.chkbConfigAcceso.UseSelectable = true;
            this.chkbConfigAcceso.Click += new System.EventHandler(this.chkbConfigAcceso_Click);
            // 
            // chkbConfigUsuarios
            // 
            this.chkbConfigUsuarios.AutoSize = true;
            this.chkbConfigUsuarios.BackColor = System.Drawing.Color.White;
            this.chkbConfigUsuarios.Location = new System.Drawing.Point(320, 60);
            this.chkbConfigUsuarios.Name = "chkbConfigUsuarios";
            this.chkbConfigUsuarios.Size = new System.Drawing.Size(76, 19);
            this.chkbConfigUsuarios.TabIndex = 49;
            this.chkbConfigUsuarios.Text = "Usuarios";
            this.chkbConfigUsuarios.UseSelectable = true;
            this.chkbConfigUsuarios.Click += new System.EventHandler(this.chkbConfigUsuarios_Click);
            // 
            // chkbConfigFacturacion
            // 
            this.chkbConfigFacturacion.AutoSize = true;
            this.chkbConfigFacturacion.BackColor = System.Drawing.Color.White;
            this.chkbConfigFacturacion.Location = new System.Drawing.Point(320, 85);
            this.chkbConfigFacturacion.Name = "chkbConfigFacturacion";
            this.chkbConfigFacturacion.Size = new System.Drawing.Size(97, 19);
            this.chkbConfigFacturacion.TabIndex = 50;
            this.chkbConfigFacturacion.Text = "Facturación";
            this.chkbConfigFacturacion.UseSelectable = true;
            this.chkbConfigFacturacion.Click += new System.EventHandler(this.chkbConfigFacturacion_Click);
            // 
            // chkbConfigLicencia
            // 
            this.chkbConfigLicencia.AutoSize = true;
            this.chkbConfigLicencia.BackColor = System.Drawing.Color.White;
            this.chkbConfigLicencia.Location = new System.Drawing.Point(320, 110);
            this.chkbConfigLicencia.Name = "chkbConfigLicencia";
            this.chkbConfigLicencia.Size = new System.Drawing.Size(76, 19);
            this.chkbConfigLicencia.TabIndex = 51;
            this.chkbConfigLicencia.Text = "Licencia";
            this.chkbConfigLicencia.UseSelectable = true;
            this.chkbConfigLicencia.Click += new System.EventHandler(this.chkbConfigLicencia_Click);
            // 
            // chkbConfigOtras
            // 
            this.chkbConfigOtras.AutoSize = true;
            this.chkbConfigOtras.BackColor = System.Drawing.Color.White;
            this.chkbConfigOtras.Location = new System.Drawing.Point(320, 135);
            this.chkbConfigOtras.Name = "chkbConfigOtras";
            this.chkbConfigOtras.Size = new System.Drawing.Size(55, 19);
            this.chkbConfigOtras.TabIndex = 52;
            this.chkbConfigOtras.Text = "Otras";
            this.chkbConfigOtras.UseSelectable = true;
            this.chkbConfigOtras.Click += new System.EventHandler(this.chkbConfigOtras_Click);
            // 
            // chkbSoporte
            // 
            this.chkbSoporte.AutoSize = true;
            this.chkbSoporte.BackColor = System.Drawing.Color.White;
            this.chkbSoporte.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbSoporte.Location = new System.Drawing.Point(300, 175);
            this.chkbSoporte.Name = "chkbSoporte";
            this.chkbSoporte.Size = new System.Drawing.Size(69, 19);
            this.chkbSoporte.TabIndex = 53;
            this.chkbSoporte.Text = "Soporte";
            this.chkbSoporte.UseSelectable = true;
            this.chkbSoporte.Click += new System.EventHandler(this.chkbSoporte_Click);
            // 
            // chkbSop_Recepcion
            // 
            this.chkbSop_Recepcion.AutoSize = true;
            this.chkbSop_Recepcion.BackColor = System.Drawing.Color.White;
            this.chkbSop_Recepcion.Location = new System.Drawing.Point(320, 200);
            this.chkbSop_Recepcion.Name = "chkbSop_Recepcion";
            this.chkbSop_Recepcion.Size = new System.Drawing.Size(83, 19);
            this.chkbSop_Recepcion.TabIndex = 54;
            this.chkbSop_Recepcion.Text = "Recepción";
            this.chkbSop_Recepcion.UseSelectable = true;
            // 
            // chkbSop_SoporteCitas
            // 
            this.chkbSop_SoporteCitas.AutoSize = true;
            this.chkbSop_SoporteCitas.BackColor = System.Drawing.Color.White;
            this.chkbSop_SoporteCitas.Location = new System.Drawing.Point(320, 225);
            this.chkbSop_SoporteCitas.Name = "chkbSop_SoporteCitas";
            this.chkbSop_SoporteCitas.Size = new System.Drawing.Size(125, 19);
            this.chkbSop_SoporteCitas.TabIndex = 55;
            this.chkbSop_SoporteCitas.Text = "Soporte y citas";
            this.chkbSop_SoporteCitas.UseSelectable = true;
            // 
            // chkbMarketing
            // 
            this.chkbMarketing.AutoSize = true;
            this.chkbMarketing.BackColor = System.Drawing.Color.White;
            this.chkbMarketing.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbMarketing.Location = new System.Drawing.Point(590, 10);
            this.chkbMarketing.Name = "chkbMarketing";
            this.chkbMarketing.Size = new System.Drawing.Size(83, 19);
            this.chkbMarketing.TabIndex = 56;
            this.chkbMarketing.Text = "Marketing";
            this.chkbMarketing.UseSelectable = true;
            this.chkbMarketing.Click += new System.EventHandler(this.chkbMarketing_Click);
            // 
            // chkbMark_Facturas
            // 
            this.chkbMark_Facturas.AutoSize = true;
            this.chkbMark_Facturas.BackColor = System.Drawing.Color.White;
            this.chkbMark_Facturas.Location = new System.Drawing.Point(610, 35);
            this.chkbMark_Facturas.Name = "chkbMark_Facturas";
            this.chkbMark_Facturas.Size = new System.Drawing.Size(76, 19);
            this.chkbMark_Facturas.TabIndex = 57;
            this.chkbMark_Facturas.Text = "Facturas";
            this.chkbMark_Facturas.UseSelectable = true;
            // 
            // chkbMark_Pedidos
            // 
            this.chkbMark_Pedidos.AutoSize = true;
            this.chkbMark_Pedidos.BackColor = System.Drawing.Color.White;
            this.chkbMark_Pedidos.Location = new System.Drawing.Point(610, 60);
            this.chkbMark_Pedidos.Name = "chkbMark_Pedidos";
            this.chkbMark_Pedidos.Size = new System.Drawing.Size(69, 19);
            this.chkbMark_Pedidos.TabIndex = 58;
            this.chkbMark_Pedidos.Text = "Pedidos";
            this.chkbMark_Pedidos.UseSelectable = true;
            // 
            // chkbMark_Cotizaciones
            // 
            this.chkbMark_Cotizaciones.AutoSize = true;
            this.chkbMark_Cotizaciones.BackColor = System.Drawing.Color.White;
            this.chkbMark_Cotizaciones.Location = new System.Drawing.Point(610, 85);
            this.chkbMark_Cotizaciones.Name = "chkbMark_Cotizaciones";
            this.chkbMark_Cotizaciones.Size = new System.Drawing.Size(104, 19);
            this.chkbMark_Cotizaciones.TabIndex = 59;
            this.chkbMark_Cotizaciones.Text = "Cotizaciones";
            this.chkbMark_Cotizaciones.UseSelectable = true;
            // 
            // chkbMark_Remisiones
            // 
            this.chkbMark_Remisiones.AutoSize = true;
            this.chkbMark_Remisiones.BackColor = System.Drawing.Color.White;
            this.chkbMark_Remisiones.Location = new System.Drawing.Point(610, 110);
            this.chkbMark_Remisiones.Name = "chkbMark_Remisiones";
            this.chkbMark_Remisiones.Size = new System.Drawing.Size(90, 19);
            this.chkbMark_Remisiones.TabIndex = 60;
            this.chkbMark_Remisiones.Text = "Remisiones";
            this.chkbMark_Remisiones.UseSelectable = true;
            // 
            // chkbMark_TeamViewer
            // 
            this.chkbMark_TeamViewer.AutoSize = true;
            this.chkbMark_TeamViewer.BackColor = System.Drawing.Color.White;
            this.chkbMark_TeamViewer.Location = new System.Drawing.Point(610, 135);
            this.chkbMark_TeamViewer.Name = "chkbMark_TeamViewer";
            this.chkbMark_TeamViewer.Size = new System.Drawing.Size(90, 19);
            this.chkbMark_TeamViewer.TabIndex = 61;
            this.chkbMark_TeamViewer.Text = "TeamViewer";
            this.chkbMark_TeamViewer.UseSelectable = true;
            // 
            // chkbMark_Contratos
            // 
            this.chkbMark_Contratos.AutoSize = true;
            this.chkbMark_Contratos.BackColor = System.Drawing.Color.White;
            this.chkbMark_Contratos.Location = new System.Drawing.Point(610, 160);
            this.chkbMark_Contratos.Name = "chkbMark_Contratos";
            this.chkbMark_Contratos.Size = new System.Drawing.Size(83, 19);
            this.chkbMark_Contratos.TabIndex = 62;
            this.chkbMark_Contratos.Text = "Contratos";
            this.chkbMark_Contratos.UseSelectable = true;
            // 
            // chkbMark_Citas
            // 
            this.chkbMark_Citas.AutoSize = true;
            this.chkbMark_Citas.BackColor = System.Drawing.Color.White;
            this.chkbMark_Citas.Location = new System.Drawing.Point(610, 185);
            this.chkbMark_Citas.Name = "chkbMark_Citas";
            this.chkbMark_Citas.Size = new System.Drawing.Size(55, 19);
            this.chkbMark_Citas.TabIndex = 63;
            this.chkbMark_Citas.Text = "Citas";
            this.chkbMark_Citas.UseSelectable = true;
            // 
            // chkbMark_Clientes
            // 
            this.chkbMark_Clientes.AutoSize = true;
            this.chkbMark_Clientes.BackColor = System.Drawing.Color.White;
            this.chkbMark_Clientes.Location = new System.Drawing.Point(610, 210);
            this.chkbMark_Clientes.Name = "chkbMark_Clientes";
            this.chkbMark_Clientes.Size = new System.Drawing.Size(76, 19);
            this.chkbMark_Clientes.TabIndex = 64;
            this.chkbMark_Clientes.Text = "Clientes";
            this.chkbMark_Clientes.UseSelectable = true;
            // 
            // mtpPermisosEspeciales
            // 
            this.mtpPermisosEspeciales.BackColor = System.Drawing.Color.White;
            this.mtpPermisosEspeciales.Controls.Add(this.chkbVisualizarSoloClientesAgente);
            this.mtpPermisosEspeciales.Controls.Add(this.chkbVisualizarSoloDocumentosAgente);
            this.mtpPermisosEspeciales.Controls.Add(this.chkbConsultasMarketing);
            this.mtpPermisosEspeciales.HorizontalScrollbarBarColor = true;
            this.mtpPermisosEspeciales.HorizontalScrollbarHighlightOnWheel = false;
            this.mtpPermisosEspeciales.HorizontalScrollbarSize = 10;
            this.mtpPermisosEspeciales.Location = new System.Drawing.Point(4, 38);
            this.mtpPermisosEspeciales.Name = "mtpPermisosEspeciales";
            this.mtpPermisosEspeciales.Size = new System.Drawing.Size(872, 463);
            this.mtpPermisosEspeciales.TabIndex = 2;
            this.mtpPermisosEspeciales.Text = "Permisos especiales";
            this.mtpPermisosEspeciales.VerticalScrollbarBarColor = true;
            this.mtpPermisosEspeciales.VerticalScrollbarHighlightOnWheel = false;
            this.mtpPermisosEspeciales.VerticalScrollbarSize = 10;
            // 
            // chkbConsultasMarketing
            // 
            this.chkbConsultasMarketing.AutoSize = true;
            this.chkbConsultasMarketing.BackColor = System.Drawing.Color.White;
            this.chkbConsultasMarketing.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbConsultasMarketing.Location = new System.Drawing.Point(10, 10);
            this.chkbConsultasMarketing.Name = "chkbConsultasMarketing";
            this.chkbConsultasMarketing.Size = new System.Drawing.Size(174, 19);
            this.chkbConsultasMarketing.TabIndex = 65;
            this.chkbConsultasMarketing.Text = "Consultas de Marketing";
            this.chkbConsultasMarketing.UseSelectable = true;
            this.chkbConsultasMarketing.CheckedChanged += new System.EventHandler(this.chkbConsultasMarketing_CheckedChanged);
            // 
            // chkbVisualizarSoloDocumentosAgente
            // 
            this.chkbVisualizarSoloDocumentosAgente.AutoSize = true;
            this.chkbVisualizarSoloDocumentosAgente.BackColor = System.Drawing.Color.White;
            this.chkbVisualizarSoloDocumentosAgente.Location = new System.Drawing.Point(30, 35);
            this.chkbVisualizarSoloDocumentosAgente.Name = "chkbVisualizarSoloDocumentosAgente";
            this.chkbVisualizarSoloDocumentosAgente.Size = new System.Drawing.Size(307, 19);
            this.chkbVisualizarSoloDocumentosAgente.TabIndex = 66;
            this.chkbVisualizarSoloDocumentosAgente.Text = "Visualizar sólo los documentos del agente";
            this.chkbVisualizarSoloDocumentosAgente.UseSelectable = true;
            // 
            // chkbVisualizarSoloClientesAgente
            // 
            this.chkbVisualizarSoloClientesAgente.AutoSize = true;
            this.chkbVisualizarSoloClientesAgente.BackColor = System.Drawing.Color.White;
            this.chkbVisualizarSoloClientesAgente.Location = new System.Drawing.Point(30, 60);
            this.chkbVisualizarSoloClientesAgente.Name = "chkbVisualizarSoloClientesAgente";
            this.chkbVisualizarSoloClientesAgente.Size = new System.Drawing.Size(433, 19);
            this.chkbVisualizarSoloClientesAgente.TabIndex = 67;
            this.chkbVisualizarSoloClientesAgente.Text = "Visualizar sólo los clientes del agente en las cotizaciones";
            this.chkbVisualizarSoloClientesAgente.UseSelectable = true;
            // 
            // mtpCRM
            // 
            this.mtpCRM.BackColor = System.Drawing.Color.White;
            this.mtpCRM.Controls.Add(this.PCRMConceptos);
            this.mtpCRM.Controls.Add(this.ChkCRMVisDocsAgente);
            this.mtpCRM.Controls.Add(this.ChkCRMTipoUsuario);
            this.mtpCRM.HorizontalScrollbarBarColor = true;
            this.mtpCRM.HorizontalScrollbarHighlightOnWheel = false;
            this.mtpCRM.HorizontalScrollbarSize = 10;
            this.mtpCRM.Location = new System.Drawing.Point(4, 38);
            this.mtpCRM.Name = "mtpCRM";
            this.mtpCRM.Size = new System.Drawing.Size(872, 463);
            this.mtpCRM.TabIndex = 3;
            this.mtpCRM.Text = "CRM";
            this.mtpCRM.VerticalScrollbarBarColor = true;
            this.mtpCRM.VerticalScrollbarHighlightOnWheel = false;
            this.mtpCRM.VerticalScrollbarSize = 10;
            // 
            // ChkCRMTipoUsuario
            // 
            this.ChkCRMTipoUsuario.AutoSize = true;
            this.ChkCRMTipoUsuario.BackColor = System.Drawing.Color.White;
            this.ChkCRMTipoUsuario.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.ChkCRMTipoUsuario.Location = new System.Drawing.Point(10, 10);
            this.ChkCRMTipoUsuario.Name = "ChkCRMTipoUsuario";
            this.ChkCRMTipoUsuario.Size = new System.Drawing.Size(167, 19);
            this.ChkCRMTipoUsuario.TabIndex = 68;
            this.ChkCRMTipoUsuario.Text = "Administrador del CRM";
            this.ChkCRMTipoUsuario.UseSelectable = true;
            // 
            // ChkCRMVisDocsAgente
            // 
            this.ChkCRMVisDocsAgente.AutoSize = true;
            this.ChkCRMVisDocsAgente.BackColor = System.Drawing.Color.White;
            this.ChkCRMVisDocsAgente.Location = new System.Drawing.Point(10, 35);
            this.ChkCRMVisDocsAgente.Name = "ChkCRMVisDocsAgente";
            this.ChkCRMVisDocsAgente.Size = new System.Drawing.Size(307, 19);
            this.ChkCRMVisDocsAgente.TabIndex = 69;
            this.ChkCRMVisDocsAgente.Text = "Visualizar sólo los documentos del agente";
            this.ChkCRMVisDocsAgente.UseSelectable = true;
            // 
            // PCRMConceptos
            // 
            this.PCRMConceptos.BackColor = System.Drawing.Color.White;
            this.PCRMConceptos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PCRMConceptos.Controls.Add(this.ChkCRMConcepto4);
            this.PCRMConceptos.Controls.Add(this.ChkCRMConcepto3);
            this.PCRMConceptos.Controls.Add(this.ChkCRMConcepto2);
            this.PCRMConceptos.Controls.Add(this.ChkCRMConcepto1);
            this.PCRMConceptos.Controls.Add(this.ChkCRMConceptos);
            this.PCRMConceptos.Controls.Add(this.LblCRMConceptos);
            this.PCRMConceptos.HorizontalScrollbarBarColor = true;
            this.PCRMConceptos.HorizontalScrollbarHighlightOnWheel = false;
            this.PCRMConceptos.HorizontalScrollbarSize = 10;
            this.PCRMConceptos.Location = new System.Drawing.Point(10, 70);
            this.PCRMConceptos.Name = "PCRMConceptos";
            this.PCRMConceptos.Size = new System.Drawing.Size(400, 165);
            this.PCRMConceptos.TabIndex = 70;
            this.PCRMConceptos.VerticalScrollbarBarColor = true;
            this.PCRMConceptos.VerticalScrollbarHighlightOnWheel = false;
            this.PCRMConceptos.VerticalScrollbarSize = 10;
            // 
            // LblCRMConceptos
            // 
            this.LblCRMConceptos.AutoSize = true;
            this.LblCRMConceptos.BackColor = System.Drawing.Color.White;
            this.LblCRMConceptos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCRMConceptos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.LblCRMConceptos.Location = new System.Drawing.Point(8, 6);
            this.LblCRMConceptos.Name = "LblCRMConceptos";
            this.LblCRMConceptos.Size = new System.Drawing.Size(136, 17);
            this.LblCRMConceptos.TabIndex = 71;
            this.LblCRMConceptos.Text = "Conceptos del CRM";
            // 
            // ChkCRMConceptos
            // 
            this.ChkCRMConceptos.AutoSize = true;
            this.ChkCRMConceptos.BackColor = System.Drawing.Color.White;
            this.ChkCRMConceptos.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.ChkCRMConceptos.Location = new System.Drawing.Point(10, 32);
            this.ChkCRMConceptos.Name = "ChkCRMConceptos";
            this.ChkCRMConceptos.Size = new System.Drawing.Size(153, 19);
            this.ChkCRMConceptos.TabIndex = 72;
            this.ChkCRMConceptos.Text = "Todos los conceptos";
            this.ChkCRMConceptos.UseSelectable = true;
            this.ChkCRMConceptos.CheckedChanged += new System.EventHandler(this.ChkCRMConceptos_CheckedChanged);
            // 
            // ChkCRMConcepto1
            // 
            this.ChkCRMConcepto1.AutoSize = true;
            this.ChkCRMConcepto1.BackColor = System.Drawing.Color.White;
            this.ChkCRMConcepto1.Location = new System.Drawing.Point(30, 57);
            this.ChkCRMConcepto1.Name = "ChkCRMConcepto1";
            this.ChkCRMConcepto1.Size = new System.Drawing.Size(90, 19);
            this.ChkCRMConcepto1.TabIndex = 73;
            this.ChkCRMConcepto1.Text = "Concepto 1";
            this.ChkCRMConcepto1.UseSelectable = true;
            // 
            // ChkCRMConcepto2
            // 
            this.ChkCRMConcepto2.AutoSize = true;
            this.ChkCRMConcepto2.BackColor = System.Drawing.Color.White;
            this.ChkCRMConcepto2.Location = new System.Drawing.Point(30, 82);
            this.ChkCRMConcepto2.Name = "ChkCRMConcepto2";
            this.ChkCRMConcepto2.Size = new System.Drawing.Size(90, 19);
            this.ChkCRMConcepto2.TabIndex = 74;
            this.ChkCRMConcepto2.Text = "Concepto 2";
            this.ChkCRMConcepto2.UseSelectable = true;
            // 
            // ChkCRMConcepto3
            // 
            this.ChkCRMConcepto3.AutoSize = true;
            this.ChkCRMConcepto3.BackColor = System.Drawing.Color.White;
            this.ChkCRMConcepto3.Location = new System.Drawing.Point(30, 107);
            this.ChkCRMConcepto3.Name = "ChkCRMConcepto3";
            this.ChkCRMConcepto3.Size = new System.Drawing.Size(90, 19);
            this.ChkCRMConcepto3.TabIndex = 75;
            this.ChkCRMConcepto3.Text = "Concepto 3";
            this.ChkCRMConcepto3.UseSelectable = true;
            // 
            // ChkCRMConcepto4
            // 
            this.ChkCRMConcepto4.AutoSize = true;
            this.ChkCRMConcepto4.BackColor = System.Drawing.Color.White;
            this.ChkCRMConcepto4.Location = new System.Drawing.Point(30, 132);
            this.ChkCRMConcepto4.Name = "ChkCRMConcepto4";
            this.ChkCRMConcepto4.Size = new System.Drawing.Size(90, 19);
            this.ChkCRMConcepto4.TabIndex = 76;
            this.ChkCRMConcepto4.Text = "Concepto 4";
            this.ChkCRMConcepto4.UseSelectable = true;
            // 
            // FrmConfigUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 610);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.pbLogo);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmConfigUsuario";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuarios";
            this.Load += new System.EventHandler(this.FrmConfigUsuario_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.metroTabControl1.ResumeLayout(false);
            this.mtpDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.mtpPermisos.ResumeLayout(false);
            this.mtpPermisos.PerformLayout();
            this.mtpPermisosEspeciales.ResumeLayout(false);
            this.mtpPermisosEspeciales.PerformLayout();
            this.mtpCRM.ResumeLayout(false);
            this.mtpCRM.PerformLayout();
            this.PCRMConceptos.ResumeLayout(false);
            this.PCRMConceptos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
