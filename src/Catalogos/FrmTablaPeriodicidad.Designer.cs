namespace SISTEMA_DE_VENTAS.Catalogos
{
    partial class FrmTablaPeriodicidad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTablaPeriodicidad));
            this.dgvTablaPeriodicidad = new MetroFramework.Controls.MetroGrid();
            this.colIDTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSemestral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrimestral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMensual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAgregarColumnas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSemestral = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMensual = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTrimestral = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodigoIdentif = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.plContBotones = new System.Windows.Forms.Panel();
            this.plBtnAgregarModificacion = new System.Windows.Forms.Panel();
            this.btnAgregarModificacion = new MetroFramework.Controls.MetroButton();
            this.plBtnEliminarR = new System.Windows.Forms.Panel();
            this.btnEliminarRegistro = new MetroFramework.Controls.MetroButton();
            this.plBtnAgregar = new System.Windows.Forms.Panel();
            this.btnAgregarRegistro = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtAnual = new System.Windows.Forms.TextBox();
            this.plLineaBlanca = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablaPeriodicidad)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.plContBotones.SuspendLayout();
            this.plBtnAgregarModificacion.SuspendLayout();
            this.plBtnEliminarR.SuspendLayout();
            this.plBtnAgregar.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTablaPeriodicidad
            // 
            this.dgvTablaPeriodicidad.AllowUserToAddRows = false;
            this.dgvTablaPeriodicidad.AllowUserToDeleteRows = false;
            this.dgvTablaPeriodicidad.AllowUserToResizeColumns = false;
            this.dgvTablaPeriodicidad.AllowUserToResizeRows = false;
            this.dgvTablaPeriodicidad.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvTablaPeriodicidad.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTablaPeriodicidad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTablaPeriodicidad.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTablaPeriodicidad.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTablaPeriodicidad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTablaPeriodicidad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTablaPeriodicidad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTabla,
            this.colCodigoI,
            this.colClave,
            this.colAnual,
            this.colSemestral,
            this.colTrimestral,
            this.colMensual});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTablaPeriodicidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTablaPeriodicidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTablaPeriodicidad.Enabled = false;
            this.dgvTablaPeriodicidad.EnableHeadersVisualStyles = false;
            this.dgvTablaPeriodicidad.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvTablaPeriodicidad.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTablaPeriodicidad.Location = new System.Drawing.Point(0, 0);
            this.dgvTablaPeriodicidad.Name = "dgvTablaPeriodicidad";
            this.dgvTablaPeriodicidad.ReadOnly = true;
            this.dgvTablaPeriodicidad.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTablaPeriodicidad.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTablaPeriodicidad.RowHeadersVisible = false;
            this.dgvTablaPeriodicidad.RowHeadersWidth = 30;
            this.dgvTablaPeriodicidad.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTablaPeriodicidad.RowTemplate.Height = 40;
            this.dgvTablaPeriodicidad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTablaPeriodicidad.Size = new System.Drawing.Size(661, 227);
            this.dgvTablaPeriodicidad.TabIndex = 93;
            this.dgvTablaPeriodicidad.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTablaPeriodicidad_CellClick);
            // 
            // colIDTabla
            // 
            this.colIDTabla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDTabla.FillWeight = 30F;
            this.colIDTabla.HeaderText = "ID";
            this.colIDTabla.Name = "colIDTabla";
            this.colIDTabla.ReadOnly = true;
            this.colIDTabla.Visible = false;
            // 
            // colCodigoI
            // 
            this.colCodigoI.HeaderText = "Código";
            this.colCodigoI.Name = "colCodigoI";
            this.colCodigoI.ReadOnly = true;
            this.colCodigoI.Visible = false;
            // 
            // colClave
            // 
            this.colClave.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colClave.HeaderText = "Clave";
            this.colClave.Name = "colClave";
            this.colClave.ReadOnly = true;
            this.colClave.Width = 78;
            // 
            // colAnual
            // 
            this.colAnual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAnual.HeaderText = "Anual";
            this.colAnual.Name = "colAnual";
            this.colAnual.ReadOnly = true;
            this.colAnual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSemestral
            // 
            this.colSemestral.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSemestral.HeaderText = "Semestral";
            this.colSemestral.Name = "colSemestral";
            this.colSemestral.ReadOnly = true;
            this.colSemestral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTrimestral
            // 
            this.colTrimestral.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTrimestral.HeaderText = "Trimestral";
            this.colTrimestral.Name = "colTrimestral";
            this.colTrimestral.ReadOnly = true;
            this.colTrimestral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMensual
            // 
            this.colMensual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMensual.HeaderText = "Mensual";
            this.colMensual.Name = "colMensual";
            this.colMensual.ReadOnly = true;
            this.colMensual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCancelar,
            this.tsmiGuardar,
            this.tsmiEliminar,
            this.tsmiAgregarColumnas,
            this.tsmiModificar,
            this.tsmiNuevo,
            this.tsmiBuscar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(731, 24);
            this.menuStrip1.TabIndex = 91;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new System.Drawing.Size(81, 20);
            this.tsmiCancelar.Text = "Cancelar";
            this.tsmiCancelar.Visible = false;
            this.tsmiCancelar.Click += new System.EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiGuardar
            // 
            this.tsmiGuardar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiGuardar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.guardar;
            this.tsmiGuardar.Name = "tsmiGuardar";
            this.tsmiGuardar.Size = new System.Drawing.Size(77, 20);
            this.tsmiGuardar.Text = "CONTROL DE MENSAJES";
            this.tsmiGuardar.Visible = false;
            this.tsmiGuardar.Click += new System.EventHandler(this.tsmiGuardar_Click);
            // 
            // tsmiEliminar
            // 
            this.tsmiEliminar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEliminar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiEliminar.Name = "tsmiEliminar";
            this.tsmiEliminar.Size = new System.Drawing.Size(78, 20);
            this.tsmiEliminar.Text = "Eliminar";
            this.tsmiEliminar.Visible = false;
            this.tsmiEliminar.Click += new System.EventHandler(this.tsmiEliminar_Click);
            // 
            // tsmiAgregarColumnas
            // 
            this.tsmiAgregarColumnas.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiAgregarColumnas.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.agregarColumnas;
            this.tsmiAgregarColumnas.Name = "tsmiAgregarColumnas";
            this.tsmiAgregarColumnas.Size = new System.Drawing.Size(77, 20);
            this.tsmiAgregarColumnas.Text = "Agregar";
            this.tsmiAgregarColumnas.Visible = false;
            this.tsmiAgregarColumnas.Click += new System.EventHandler(this.tsmiAgregarColumnas_Click);
            // 
            // tsmiModificar
            // 
            this.tsmiModificar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiModificar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.tsmiModificar.Name = "tsmiModificar";
            this.tsmiModificar.Size = new System.Drawing.Size(65, 20);
            this.tsmiModificar.Text = "Editar";
            this.tsmiModificar.Visible = false;
            this.tsmiModificar.Click += new System.EventHandler(this.tsmiModificar_Click);
            // 
            // tsmiNuevo
            // 
            this.tsmiNuevo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiNuevo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            this.tsmiNuevo.Name = "tsmiNuevo";
            this.tsmiNuevo.Size = new System.Drawing.Size(70, 20);
            this.tsmiNuevo.Text = "Nuevo";
            this.tsmiNuevo.Click += new System.EventHandler(this.tsmiNuevo_Click);
            // 
            // tsmiBuscar
            // 
            this.tsmiBuscar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.tsmiBuscar.Name = "tsmiBuscar";
            this.tsmiBuscar.Size = new System.Drawing.Size(70, 20);
            this.tsmiBuscar.Text = "Buscar";
            this.tsmiBuscar.Click += new System.EventHandler(this.tsmiBuscar_Click);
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
            this.metroLabel2.Size = new System.Drawing.Size(179, 25);
            this.metroLabel2.TabIndex = 89;
            this.metroLabel2.Text = "Tabla de Periodicidad";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // txtClave
            // 
            this.txtClave.Enabled = false;
            this.txtClave.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClave.Location = new System.Drawing.Point(16, 409);
            this.txtClave.MaxLength = 10;
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(117, 25);
            this.txtClave.TabIndex = 2;
            this.txtClave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClave_KeyPress);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.White;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(12, 386);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(45, 20);
            this.lblCodigo.TabIndex = 99;
            this.lblCodigo.Text = "Clave";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(135, 386);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 20);
            this.label1.TabIndex = 102;
            this.label1.Text = "Anual";
            // 
            // txtSemestral
            // 
            this.txtSemestral.Enabled = false;
            this.txtSemestral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSemestral.Location = new System.Drawing.Point(285, 409);
            this.txtSemestral.Name = "txtSemestral";
            this.txtSemestral.Size = new System.Drawing.Size(140, 25);
            this.txtSemestral.TabIndex = 4;
            this.txtSemestral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSemestral_KeyPress);
            this.txtSemestral.Validating += new System.ComponentModel.CancelEventHandler(this.txtSemestral_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(281, 386);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 20);
            this.label2.TabIndex = 104;
            this.label2.Text = "Semestral";
            // 
            // txtMensual
            // 
            this.txtMensual.Enabled = false;
            this.txtMensual.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensual.Location = new System.Drawing.Point(577, 409);
            this.txtMensual.Name = "txtMensual";
            this.txtMensual.Size = new System.Drawing.Size(140, 25);
            this.txtMensual.TabIndex = 6;
            this.txtMensual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMensual_KeyPress);
            this.txtMensual.Validating += new System.ComponentModel.CancelEventHandler(this.txtMensual_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(573, 386);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 106;
            this.label4.Text = "Mensual";
            // 
            // txtTrimestral
            // 
            this.txtTrimestral.Enabled = false;
            this.txtTrimestral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimestral.Location = new System.Drawing.Point(431, 409);
            this.txtTrimestral.Name = "txtTrimestral";
            this.txtTrimestral.Size = new System.Drawing.Size(140, 25);
            this.txtTrimestral.TabIndex = 5;
            this.txtTrimestral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrimestral_KeyPress);
            this.txtTrimestral.Validating += new System.ComponentModel.CancelEventHandler(this.txtTrimestral_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(427, 386);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 20);
            this.label5.TabIndex = 108;
            this.label5.Text = "Trimestral";
            // 
            // txtCodigoIdentif
            // 
            this.txtCodigoIdentif.Enabled = false;
            this.txtCodigoIdentif.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoIdentif.Location = new System.Drawing.Point(16, 121);
            this.txtCodigoIdentif.MaxLength = 20;
            this.txtCodigoIdentif.Name = "txtCodigoIdentif";
            this.txtCodigoIdentif.Size = new System.Drawing.Size(701, 25);
            this.txtCodigoIdentif.TabIndex = 1;
            this.txtCodigoIdentif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoIdentif_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 20);
            this.label6.TabIndex = 112;
            this.label6.Text = "Código de identificación";
            // 
            // plContBotones
            // 
            this.plContBotones.Controls.Add(this.plBtnAgregarModificacion);
            this.plContBotones.Controls.Add(this.plBtnEliminarR);
            this.plContBotones.Controls.Add(this.plBtnAgregar);
            this.plContBotones.Dock = System.Windows.Forms.DockStyle.Right;
            this.plContBotones.Location = new System.Drawing.Point(661, 0);
            this.plContBotones.Name = "plContBotones";
            this.plContBotones.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.plContBotones.Size = new System.Drawing.Size(40, 227);
            this.plContBotones.TabIndex = 117;
            this.plContBotones.Visible = false;
            // 
            // plBtnAgregarModificacion
            // 
            this.plBtnAgregarModificacion.Controls.Add(this.btnAgregarModificacion);
            this.plBtnAgregarModificacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBtnAgregarModificacion.Location = new System.Drawing.Point(8, 80);
            this.plBtnAgregarModificacion.Name = "plBtnAgregarModificacion";
            this.plBtnAgregarModificacion.Size = new System.Drawing.Size(32, 40);
            this.plBtnAgregarModificacion.TabIndex = 3;
            this.plBtnAgregarModificacion.Visible = false;
            // 
            // btnAgregarModificacion
            // 
            this.btnAgregarModificacion.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarModificacion.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.btnAgregarModificacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarModificacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAgregarModificacion.Location = new System.Drawing.Point(0, 0);
            this.btnAgregarModificacion.Name = "btnAgregarModificacion";
            this.btnAgregarModificacion.Size = new System.Drawing.Size(32, 30);
            this.btnAgregarModificacion.TabIndex = 116;
            this.btnAgregarModificacion.UseSelectable = true;
            this.btnAgregarModificacion.Click += new System.EventHandler(this.btnAgregarModificacion_Click);
            // 
            // plBtnEliminarR
            // 
            this.plBtnEliminarR.Controls.Add(this.btnEliminarRegistro);
            this.plBtnEliminarR.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBtnEliminarR.Location = new System.Drawing.Point(8, 40);
            this.plBtnEliminarR.Name = "plBtnEliminarR";
            this.plBtnEliminarR.Size = new System.Drawing.Size(32, 40);
            this.plBtnEliminarR.TabIndex = 2;
            this.plBtnEliminarR.Visible = false;
            // 
            // btnEliminarRegistro
            // 
            this.btnEliminarRegistro.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEliminarRegistro.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.btnEliminarRegistro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarRegistro.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEliminarRegistro.Location = new System.Drawing.Point(0, 0);
            this.btnEliminarRegistro.Name = "btnEliminarRegistro";
            this.btnEliminarRegistro.Size = new System.Drawing.Size(32, 30);
            this.btnEliminarRegistro.TabIndex = 116;
            this.btnEliminarRegistro.UseSelectable = true;
            this.btnEliminarRegistro.Click += new System.EventHandler(this.btnEliminarRegistro_Click);
            // 
            // plBtnAgregar
            // 
            this.plBtnAgregar.Controls.Add(this.btnAgregarRegistro);
            this.plBtnAgregar.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBtnAgregar.Location = new System.Drawing.Point(8, 0);
            this.plBtnAgregar.Name = "plBtnAgregar";
            this.plBtnAgregar.Size = new System.Drawing.Size(32, 40);
            this.plBtnAgregar.TabIndex = 0;
            this.plBtnAgregar.Visible = false;
            // 
            // btnAgregarRegistro
            // 
            this.btnAgregarRegistro.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarRegistro.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            this.btnAgregarRegistro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarRegistro.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAgregarRegistro.Location = new System.Drawing.Point(0, 0);
            this.btnAgregarRegistro.Name = "btnAgregarRegistro";
            this.btnAgregarRegistro.Size = new System.Drawing.Size(32, 30);
            this.btnAgregarRegistro.TabIndex = 114;
            this.btnAgregarRegistro.UseSelectable = true;
            this.btnAgregarRegistro.Click += new System.EventHandler(this.btnAgregarRegistro_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvTablaPeriodicidad);
            this.panel1.Controls.Add(this.plContBotones);
            this.panel1.Location = new System.Drawing.Point(16, 156);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 227);
            this.panel1.TabIndex = 118;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.tablaPeriodo;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            // 
            // txtAnual
            // 
            this.txtAnual.Enabled = false;
            this.txtAnual.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnual.Location = new System.Drawing.Point(139, 409);
            this.txtAnual.Name = "txtAnual";
            this.txtAnual.Size = new System.Drawing.Size(140, 25);
            this.txtAnual.TabIndex = 3;
            this.txtAnual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnual_KeyPress);
            this.txtAnual.Validating += new System.ComponentModel.CancelEventHandler(this.txtAnual_Validating);
            // 
            // plLineaBlanca
            // 
            this.plLineaBlanca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plLineaBlanca.BackColor = System.Drawing.Color.White;
            this.plLineaBlanca.Location = new System.Drawing.Point(-1, -1);
            this.plLineaBlanca.Name = "plLineaBlanca";
            this.plLineaBlanca.Size = new System.Drawing.Size(733, 6);
            this.plLineaBlanca.TabIndex = 122;
            // 
            // FrmTablaPeriodicidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 451);
            this.Controls.Add(this.plLineaBlanca);
            this.Controls.Add(this.txtAnual);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtCodigoIdentif);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTrimestral);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMensual);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSemestral);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmTablaPeriodicidad";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTablaPeriodicidad_FormClosing);
            this.Load += new System.EventHandler(this.FrmTablaPeriodicidad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablaPeriodicidad)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.plContBotones.ResumeLayout(false);
            this.plBtnAgregarModificacion.ResumeLayout(false);
            this.plBtnEliminarR.ResumeLayout(false);
            this.plBtnAgregar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroGrid dgvTablaPeriodicidad;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEliminar;
        private System.Windows.Forms.ToolStripMenuItem tsmiModificar;
        private System.Windows.Forms.ToolStripMenuItem tsmiGuardar;
        private System.Windows.Forms.ToolStripMenuItem tsmiNuevo;
        private System.Windows.Forms.ToolStripMenuItem tsmiBuscar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSemestral;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMensual;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTrimestral;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCodigoIdentif;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelar;
        private MetroFramework.Controls.MetroButton btnAgregarRegistro;
        private MetroFramework.Controls.MetroButton btnEliminarRegistro;
        private System.Windows.Forms.Panel plContBotones;
        private System.Windows.Forms.Panel plBtnEliminarR;
        private System.Windows.Forms.Panel plBtnAgregar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAgregarColumnas;
        private System.Windows.Forms.Panel plBtnAgregarModificacion;
        private MetroFramework.Controls.MetroButton btnAgregarModificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSemestral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrimestral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMensual;
        private System.Windows.Forms.TextBox txtAnual;
        private System.Windows.Forms.Panel plLineaBlanca;
    }
}
