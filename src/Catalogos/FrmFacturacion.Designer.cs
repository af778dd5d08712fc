namespace SISTEMA_DE_VENTAS.Catalogos
{
    partial class FrmFacturacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFacturacion));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFacturar = new System.Windows.Forms.ToolStripMenuItem();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.dgvContratos = new MetroFramework.Controls.MetroGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNoContratos = new System.Windows.Forms.Label();
            this.plLineaBlanca = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFechaContrato = new MetroFramework.Controls.MetroDateTime();
            this.chkbTodos = new System.Windows.Forms.CheckBox();
            this.cbPeriodoContrato = new MetroFramework.Controls.MetroComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbConcepto = new MetroFramework.Controls.MetroComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.dtpFechaCInicio = new MetroFramework.Controls.MetroDateTime();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFechaCFin = new MetroFramework.Controls.MetroDateTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBuscar = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbClasificacion = new MetroFramework.Controls.MetroComboBox();
            this.cbConcepFact = new MetroFramework.Controls.MetroComboBox();
            this.chkSelecConcep = new System.Windows.Forms.CheckBox();
            this.pgbProgreso = new MetroFramework.Controls.MetroProgressBar();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIDContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTIpoFacturacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetodoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuentaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClasificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratos)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiFacturar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1005, 24);
            this.menuStrip1.TabIndex = 12;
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
            // tsmiFacturar
            // 
            this.tsmiFacturar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiFacturar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiFacturar.Name = "tsmiFacturar";
            this.tsmiFacturar.Size = new System.Drawing.Size(78, 20);
            this.tsmiFacturar.Text = "Facturar";
            this.tsmiFacturar.Click += new System.EventHandler(this.tsmiFacturar_Click);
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
            this.metroLabel2.Size = new System.Drawing.Size(209, 25);
            this.metroLabel2.TabIndex = 95;
            this.metroLabel2.Text = "Facturacion de Contratos";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // dgvContratos
            // 
            this.dgvContratos.AllowUserToAddRows = false;
            this.dgvContratos.AllowUserToDeleteRows = false;
            this.dgvContratos.AllowUserToResizeRows = false;
            this.dgvContratos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContratos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvContratos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvContratos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvContratos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvContratos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContratos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContratos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContratos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colIDContrato,
            this.colCodigoContrato,
            this.colIDCliente,
            this.colCodigoCliente,
            this.colRazonSocial,
            this.colRFC,
            this.colEstatus,
            this.colTIpoFacturacion,
            this.colMetodoPago,
            this.colCuentaPago,
            this.colFecha,
            this.colPeriodo,
            this.colDuracion,
            this.colObservaciones,
            this.colTotalContrato,
            this.colMoneda,
            this.colClasificacion});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvContratos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvContratos.EnableHeadersVisualStyles = false;
            this.dgvContratos.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvContratos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvContratos.Location = new System.Drawing.Point(273, 96);
            this.dgvContratos.Name = "dgvContratos";
            this.dgvContratos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContratos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvContratos.RowHeadersVisible = false;
            this.dgvContratos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvContratos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvContratos.Size = new System.Drawing.Size(711, 509);
            this.dgvContratos.TabIndex = 11;
            this.dgvContratos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratos_CellClick);
            this.dgvContratos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratos_CellContentClick);
            this.dgvContratos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratos_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.panel1.Controls.Add(this.lblNoContratos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1005, 20);
            this.panel1.TabIndex = 119;
            // 
            // lblNoContratos
            // 
            this.lblNoContratos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblNoContratos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNoContratos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoContratos.ForeColor = System.Drawing.Color.White;
            this.lblNoContratos.Location = new System.Drawing.Point(0, 0);
            this.lblNoContratos.Name = "lblNoContratos";
            this.lblNoContratos.Size = new System.Drawing.Size(270, 20);
            this.lblNoContratos.TabIndex = 128;
            this.lblNoContratos.Text = "Numero de Contratos: ";
            // 
            // plLineaBlanca
            // 
            this.plLineaBlanca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plLineaBlanca.BackColor = System.Drawing.Color.White;
            this.plLineaBlanca.Location = new System.Drawing.Point(-1, -1);
            this.plLineaBlanca.Name = "plLineaBlanca";
            this.plLineaBlanca.Size = new System.Drawing.Size(1007, 6);
            this.plLineaBlanca.TabIndex = 120;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(16, 96);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(105, 20);
            this.label26.TabIndex = 121;
            this.label26.Text = "Tipo Contrato:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 20);
            this.label1.TabIndex = 123;
            this.label1.Text = "Periodo Contrato:";
            // 
            // dtpFechaContrato
            // 
            this.dtpFechaContrato.CustomFormat = "MMMM yyyy";
            this.dtpFechaContrato.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaContrato.Location = new System.Drawing.Point(20, 174);
            this.dtpFechaContrato.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpFechaContrato.Name = "dtpFechaContrato";
            this.dtpFechaContrato.Size = new System.Drawing.Size(235, 29);
            this.dtpFechaContrato.TabIndex = 1;
            // 
            // chkbTodos
            // 
            this.chkbTodos.BackColor = System.Drawing.Color.White;
            this.chkbTodos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbTodos.ForeColor = System.Drawing.Color.Black;
            this.chkbTodos.Location = new System.Drawing.Point(198, 92);
            this.chkbTodos.Margin = new System.Windows.Forms.Padding(0);
            this.chkbTodos.Name = "chkbTodos";
            this.chkbTodos.Size = new System.Drawing.Size(70, 24);
            this.chkbTodos.TabIndex = 10;
            this.chkbTodos.Text = "Todos";
            this.chkbTodos.UseVisualStyleBackColor = false;
            this.chkbTodos.CheckedChanged += new System.EventHandler(this.chkbTodos_CheckedChanged);
            // 
            // cbPeriodoContrato
            // 
            this.cbPeriodoContrato.FormattingEnabled = true;
            this.cbPeriodoContrato.ItemHeight = 23;
            this.cbPeriodoContrato.Items.AddRange(new object[] {
            "Puntual",
            "Periodico"});
            this.cbPeriodoContrato.Location = new System.Drawing.Point(20, 119);
            this.cbPeriodoContrato.Name = "cbPeriodoContrato";
            this.cbPeriodoContrato.Size = new System.Drawing.Size(235, 29);
            this.cbPeriodoContrato.TabIndex = 0;
            this.cbPeriodoContrato.UseSelectable = true;
            this.cbPeriodoContrato.SelectedIndexChanged += new System.EventHandler(this.cbPeriodoContrato_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "Clasificacion:";
            // 
            // cbConcepto
            // 
            this.cbConcepto.FormattingEnabled = true;
            this.cbConcepto.ItemHeight = 23;
            this.cbConcepto.Items.AddRange(new object[] {
            "Activo",
            "Suspendido",
            "Cancelado",
            "Vencido",
            "Renovado",
            "Puntual"});
            this.cbConcepto.Location = new System.Drawing.Point(20, 284);
            this.cbConcepto.Name = "cbConcepto";
            this.cbConcepto.Size = new System.Drawing.Size(235, 29);
            this.cbConcepto.TabIndex = 3;
            this.cbConcepto.UseSelectable = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 131;
            this.label3.Text = "Concepto:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 553);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 20);
            this.label4.TabIndex = 134;
            this.label4.Text = "Tipo de Cambio:";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoCambio.Location = new System.Drawing.Point(20, 576);
            this.txtTipoCambio.MaxLength = 20;
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(235, 29);
            this.txtTipoCambio.TabIndex = 9;
            this.txtTipoCambio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoCambio_KeyPress);
            this.txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // 
            // dtpFechaCInicio
            // 
            this.dtpFechaCInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaCInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaCInicio.Location = new System.Drawing.Point(20, 339);
            this.dtpFechaCInicio.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpFechaCInicio.Name = "dtpFechaCInicio";
            this.dtpFechaCInicio.Size = new System.Drawing.Size(118, 29);
            this.dtpFechaCInicio.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 316);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 20);
            this.label5.TabIndex = 135;
            this.label5.Text = "Rango de Fechas:";
            // 
            // dtpFechaCFin
            // 
            this.dtpFechaCFin.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaCFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaCFin.Location = new System.Drawing.Point(144, 339);
            this.dtpFechaCFin.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpFechaCFin.Name = "dtpFechaCFin";
            this.dtpFechaCFin.Size = new System.Drawing.Size(111, 29);
            this.dtpFechaCFin.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 371);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 20);
            this.label6.TabIndex = 138;
            this.label6.Text = "Inicio";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(144, 371);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 20);
            this.label7.TabIndex = 139;
            this.label7.Text = "Fin";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscar.Location = new System.Drawing.Point(20, 394);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(235, 29);
            this.btnBuscar.TabIndex = 6;
            this.btnBuscar.UseSelectable = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 96;
            this.pictureBox1.TabStop = false;
            // 
            // cbClasificacion
            // 
            this.cbClasificacion.FormattingEnabled = true;
            this.cbClasificacion.ItemHeight = 23;
            this.cbClasificacion.Location = new System.Drawing.Point(20, 229);
            this.cbClasificacion.Name = "cbClasificacion";
            this.cbClasificacion.Size = new System.Drawing.Size(235, 29);
            this.cbClasificacion.TabIndex = 2;
            this.cbClasificacion.UseSelectable = true;
            this.cbClasificacion.SelectedIndexChanged += new System.EventHandler(this.cbClasificacion_SelectedIndexChanged);
            // 
            // cbConcepFact
            // 
            this.cbConcepFact.FormattingEnabled = true;
            this.cbConcepFact.ItemHeight = 23;
            this.cbConcepFact.Items.AddRange(new object[] {
            "Activo",
            "Suspendido",
            "Cancelado",
            "Vencido",
            "Renovado",
            "Puntual"});
            this.cbConcepFact.Location = new System.Drawing.Point(20, 521);
            this.cbConcepFact.Name = "cbConcepFact";
            this.cbConcepFact.Size = new System.Drawing.Size(235, 29);
            this.cbConcepFact.TabIndex = 8;
            this.cbConcepFact.UseSelectable = true;
            // 
            // chkSelecConcep
            // 
            this.chkSelecConcep.BackColor = System.Drawing.Color.White;
            this.chkSelecConcep.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelecConcep.ForeColor = System.Drawing.Color.Black;
            this.chkSelecConcep.Location = new System.Drawing.Point(20, 494);
            this.chkSelecConcep.Margin = new System.Windows.Forms.Padding(0);
            this.chkSelecConcep.Name = "chkSelecConcep";
            this.chkSelecConcep.Size = new System.Drawing.Size(235, 24);
            this.chkSelecConcep.TabIndex = 7;
            this.chkSelecConcep.Text = "Seleccionar Concepto";
            this.chkSelecConcep.UseVisualStyleBackColor = false;
            this.chkSelecConcep.CheckedChanged += new System.EventHandler(this.chkSelecConcep_CheckedChanged);
            // 
            // pgbProgreso
            // 
            this.pgbProgreso.Location = new System.Drawing.Point(20, 429);
            this.pgbProgreso.Name = "pgbProgreso";
            this.pgbProgreso.Size = new System.Drawing.Size(235, 23);
            this.pgbProgreso.TabIndex = 140;
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "Seleccion";
            this.colCheck.FalseValue = "0";
            this.colCheck.HeaderText = "Seleccionar";
            this.colCheck.Name = "colCheck";
            this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck.TrueValue = "1";
            this.colCheck.Width = 62;
            // 
            // colIDContrato
            // 
            this.colIDContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDContrato.DataPropertyName = "IDContrato";
            this.colIDContrato.HeaderText = "ID Contrato";
            this.colIDContrato.Name = "IDContrato";
            this.colIDContrato.ReadOnly = true;
            this.colIDContrato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIDContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDContrato.Visible = false;
            this.colIDContrato.Width = 109;
            // 
            // colCodigoContrato
            // 
            this.colCodigoContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCodigoContrato.DataPropertyName = "CodigoContrato";
            this.colCodigoContrato.HeaderText = "Codigo Contrato";
            this.colCodigoContrato.Name = "colCodigoContrato";
            this.colCodigoContrato.ReadOnly = true;
            this.colCodigoContrato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCodigoContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCodigoContrato.Width = 121;
            // 
            // colIDCliente
            // 
            this.colIDCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDCliente.DataPropertyName = "IDCliente";
            this.colIDCliente.HeaderText = "ID Cliente";
            this.colIDCliente.Name = "IDCliente";
            this.colIDCliente.ReadOnly = true;
            this.colIDCliente.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIDCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDCliente.Visible = false;
            this.colIDCliente.Width = 87;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCodigoCliente.DataPropertyName = "CodigoCliente";
            this.colCodigoCliente.HeaderText = "Codigo Cliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.ReadOnly = true;
            this.colCodigoCliente.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCodigoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCodigoCliente.Width = 138;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRazonSocial.DataPropertyName = "RazonSocial";
            this.colRazonSocial.HeaderText = "Razon Social";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.ReadOnly = true;
            this.colRazonSocial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRazonSocial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRazonSocial.Width = 126;
            // 
            // colRFC
            // 
            this.colRFC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRFC.DataPropertyName = "RFC";
            this.colRFC.HeaderText = "RFC";
            this.colRFC.Name = "colRFC";
            this.colRFC.ReadOnly = true;
            this.colRFC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRFC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRFC.Visible = false;
            this.colRFC.Width = 42;
            // 
            // colEstatus
            // 
            this.colEstatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colEstatus.DataPropertyName = "Estatus";
            this.colEstatus.HeaderText = "Estatus";
            this.colEstatus.Name = "colEstatus";
            this.colEstatus.ReadOnly = true;
            this.colEstatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEstatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEstatus.Width = 75;
            // 
            // colTIpoFacturacion
            // 
            this.colTIpoFacturacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTIpoFacturacion.DataPropertyName = "TipoFacturacion";
            this.colTIpoFacturacion.HeaderText = "Tipo Facturacion";
            this.colTIpoFacturacion.Name = "TipoFacturacion";
            this.colTIpoFacturacion.ReadOnly = true;
            this.colTIpoFacturacion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTIpoFacturacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTIpoFacturacion.Width = 90;
            // 
            // colMetodoPago
            // 
            this.colMetodoPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMetodoPago.DataPropertyName = "MetodoPago";
            this.colMetodoPago.HeaderText = "Metodo Pago";
            this.colMetodoPago.Name = "colMetodoPago";
            this.colMetodoPago.ReadOnly = true;
            this.colMetodoPago.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMetodoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMetodoPago.Visible = false;
            this.colMetodoPago.Width = 125;
            // 
            // colCuentaPago
            // 
            this.colCuentaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCuentaPago.DataPropertyName = "CuentaPago";
            this.colCuentaPago.HeaderText = "Cuenta Pago";
            this.colCuentaPago.Name = "colCuentaPago";
            this.colCuentaPago.ReadOnly = true;
            this.colCuentaPago.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCuentaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCuentaPago.Visible = false;
            this.colCuentaPago.Width = 119;
            // 
            // colFecha
            // 
            this.colFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFecha.DataPropertyName = "Fecha";
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFecha.Width = 61;
            // 
            // colPeriodo
            // 
            this.colPeriodo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPeriodo.DataPropertyName = "Periodo";
            this.colPeriodo.HeaderText = "Periodo";
            this.colPeriodo.Name = "Periodo";
            this.colPeriodo.ReadOnly = true;
            this.colPeriodo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPeriodo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPeriodo.Width = 80;
            // 
            // colDuracion
            // 
            this.colDuracion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDuracion.DataPropertyName = "Duracion";
            this.colDuracion.HeaderText = "Duracion";
            this.colDuracion.Name = "colDuracion";
            this.colDuracion.ReadOnly = true;
            this.colDuracion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDuracion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDuracion.Visible = false;
            this.colDuracion.Width = 94;
            // 
            // colObservaciones
            // 
            this.colObservaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colObservaciones.DataPropertyName = "Observaciones";
            this.colObservaciones.HeaderText = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ReadOnly = true;
            this.colObservaciones.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colObservaciones.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colObservaciones.Visible = false;
            this.colObservaciones.Width = 136;
            // 
            // colTotalContrato
            // 
            this.colTotalContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalContrato.DataPropertyName = "TotalContrato";
            this.colTotalContrato.HeaderText = "Total";
            this.colTotalContrato.Name = "colTotalContrato";
            this.colTotalContrato.ReadOnly = true;
            this.colTotalContrato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalContrato.Width = 57;
            // 
            // colMoneda
            // 
            this.colMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMoneda.DataPropertyName = "Moneda";
            this.colMoneda.HeaderText = "Moneda";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.ReadOnly = true;
            this.colMoneda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMoneda.Width = 81;
            // 
            // colClasificacion
            // 
            this.colClasificacion.DataPropertyName = "Clasificacion";
            this.colClasificacion.HeaderText = "Clasificacion";
            this.colClasificacion.Name = "colClasificacion";
            this.colClasificacion.ReadOnly = true;
            this.colClasificacion.Visible = false;
            this.colClasificacion.Width = 144;
            // 
            // FrmFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 648);
            this.Controls.Add(this.pgbProgreso);
            this.Controls.Add(this.chkSelecConcep);
            this.Controls.Add(this.cbConcepFact);
            this.Controls.Add(this.cbClasificacion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtpFechaCFin);
            this.Controls.Add(this.dtpFechaCInicio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTipoCambio);
            this.Controls.Add(this.cbConcepto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.cbPeriodoContrato);
            this.Controls.Add(this.chkbTodos);
            this.Controls.Add(this.dtpFechaContrato);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.plLineaBlanca);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvContratos);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFacturacion";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFacturacion_FormClosing);
            this.Load += new System.EventHandler(this.FrmFacturacion_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratos)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
        private System.Windows.Forms.ToolStripMenuItem tsmiFacturar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroGrid dgvContratos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel plLineaBlanca;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroDateTime dtpFechaContrato;
        private System.Windows.Forms.CheckBox chkbTodos;
        private System.Windows.Forms.Label lblNoContratos;
        private MetroFramework.Controls.MetroComboBox cbPeriodoContrato;
        private MetroFramework.Controls.MetroButton btnBuscar;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroComboBox cbConcepto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private MetroFramework.Controls.MetroDateTime dtpFechaCInicio;
        private System.Windows.Forms.Label label5;
        private MetroFramework.Controls.MetroDateTime dtpFechaCFin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private MetroFramework.Controls.MetroComboBox cbClasificacion;
        private MetroFramework.Controls.MetroComboBox cbConcepFact;
        private System.Windows.Forms.CheckBox chkSelecConcep;
        private MetroFramework.Controls.MetroProgressBar pgbProgreso;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTIpoFacturacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetodoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCuentaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClasificacion;
    }
}
