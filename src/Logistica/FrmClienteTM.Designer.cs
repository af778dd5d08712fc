namespace SISTEMA_DE_VENTAS.Logistica {
    partial class FrmClienteTM {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteTM));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcClientes = new MetroFramework.Controls.MetroTabControl();
            this.tpNotas = new MetroFramework.Controls.MetroTabPage();
            this.btnAgregarDoc = new MetroFramework.Controls.MetroButton();
            this.btnAgregarContacto = new MetroFramework.Controls.MetroButton();
            this.btnObservacion = new MetroFramework.Controls.MetroButton();
            this.dgvDocAsociado = new System.Windows.Forms.DataGridView();
            this.dgvNotasDelCliente = new System.Windows.Forms.DataGridView();
            this.btnContacto = new MetroFramework.Controls.MetroButton();
            this.btnAgregarObserv = new MetroFramework.Controls.MetroButton();
            this.chkTipo = new MetroFramework.Controls.MetroCheckBox();
            this.rbSeguimiento = new MetroFramework.Controls.MetroRadioButton();
            this.rbRecordatorio = new MetroFramework.Controls.MetroRadioButton();
            this.rbAlerta = new MetroFramework.Controls.MetroRadioButton();
            this.lblCodNota = new System.Windows.Forms.Label();
            this.lblSCodNota = new System.Windows.Forms.Label();
            this.rtbNota = new System.Windows.Forms.RichTextBox();
            this.lblNomClie = new System.Windows.Forms.Label();
            this.txtNombreClie = new System.Windows.Forms.TextBox();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.lblCodClie = new System.Windows.Forms.Label();
            this.btnBuscarClie = new MetroFramework.Controls.MetroButton();
            this.tpContratos = new MetroFramework.Controls.MetroTabPage();
            this.tpContactos = new MetroFramework.Controls.MetroTabPage();
            this.btnObservCont = new MetroFramework.Controls.MetroButton();
            this.lblNomCont = new System.Windows.Forms.Label();
            this.txtNomCont = new System.Windows.Forms.TextBox();
            this.dgvContactos = new System.Windows.Forms.DataGridView();
            this.tpComercial = new MetroFramework.Controls.MetroTabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAgregarCont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAgregarNota = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNotas = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tcClientes.SuspendLayout();
            this.tpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocAsociado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotasDelCliente)).BeginInit();
            this.tpContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContactos)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-1, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1011, 10);
            this.panel1.TabIndex = 125;
            // 
            // tcClientes
            // 
            this.tcClientes.Controls.Add(this.tpNotas);
            this.tcClientes.Controls.Add(this.tpContratos);
            this.tcClientes.Controls.Add(this.tpContactos);
            this.tcClientes.Controls.Add(this.tpComercial);
            this.tcClientes.FontSize = MetroFramework.MetroTabControlSize.Small;
            this.tcClientes.FontWeight = MetroFramework.MetroTabControlWeight.Bold;
            this.tcClientes.Location = new System.Drawing.Point(20, 87);
            this.tcClientes.Name = "tcClientes";
            this.tcClientes.SelectedIndex = 0;
            this.tcClientes.Size = new System.Drawing.Size(965, 465);
            this.tcClientes.TabIndex = 126;
            this.tcClientes.UseSelectable = true;
            this.tcClientes.SelectedIndexChanged += new System.EventHandler(this.tcClientes_SelectedIndexChanged);
            // 
            // tpNotas
            // 
            this.tpNotas.Controls.Add(this.btnAgregarDoc);
            this.tpNotas.Controls.Add(this.btnAgregarContacto);
            this.tpNotas.Controls.Add(this.btnObservacion);
            this.tpNotas.Controls.Add(this.dgvDocAsociado);
            this.tpNotas.Controls.Add(this.dgvNotasDelCliente);
            this.tpNotas.Controls.Add(this.btnContacto);
            this.tpNotas.Controls.Add(this.btnAgregarObserv);
            this.tpNotas.Controls.Add(this.chkTipo);
            this.tpNotas.Controls.Add(this.rbSeguimiento);
            this.tpNotas.Controls.Add(this.rbRecordatorio);
            this.tpNotas.Controls.Add(this.rbAlerta);
            this.tpNotas.Controls.Add(this.lblCodNota);
            this.tpNotas.Controls.Add(this.lblSCodNota);
            this.tpNotas.Controls.Add(this.rtbNota);
            this.tpNotas.Controls.Add(this.lblNomClie);
            this.tpNotas.Controls.Add(this.txtNombreClie);
            this.tpNotas.Controls.Add(this.txtCodCliente);
            this.tpNotas.Controls.Add(this.lblCodClie);
            this.tpNotas.Controls.Add(this.btnBuscarClie);
            this.tpNotas.HorizontalScrollbarBarColor = true;
            this.tpNotas.HorizontalScrollbarHighlightOnWheel = false;
            this.tpNotas.HorizontalScrollbarSize = 10;
            this.tpNotas.Location = new System.Drawing.Point(4, 34);
            this.tpNotas.Name = "tpNotas";
            this.tpNotas.Size = new System.Drawing.Size(957, 427);
            this.tpNotas.TabIndex = 0;
            this.tpNotas.Text = textoTabNotas;
            this.tpNotas.VerticalScrollbarBarColor = true;
            this.tpNotas.VerticalScrollbarHighlightOnWheel = false;
            this.tpNotas.VerticalScrollbarSize = 10;
            // 
            // btnAgregarDoc
            // 
            this.btnAgregarDoc.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarDoc.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.AgregarDocumento;
            this.btnAgregarDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarDoc.Location = new System.Drawing.Point(483, 244);
            this.btnAgregarDoc.Name = "btnAgregarDoc";
            this.btnAgregarDoc.Size = new System.Drawing.Size(30, 30);
            this.btnAgregarDoc.TabIndex = 73;
            this.btnAgregarDoc.UseSelectable = true;
            this.btnAgregarDoc.Click += new System.EventHandler(this.btnAgregarDoc_Click);
            // 
            // btnAgregarContacto
            // 
            this.btnAgregarContacto.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarContacto.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.agregarContacto;
            this.btnAgregarContacto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarContacto.Location = new System.Drawing.Point(447, 244);
            this.btnAgregarContacto.Name = "btnAgregarContacto";
            this.btnAgregarContacto.Size = new System.Drawing.Size(30, 30);
            this.btnAgregarContacto.TabIndex = 72;
            this.btnAgregarContacto.UseSelectable = true;
            this.btnAgregarContacto.Click += new System.EventHandler(this.btnAgregarContacto_Click);
            // 
            // btnObservacion
            // 
            this.btnObservacion.BackColor = System.Drawing.Color.Gainsboro;
            this.btnObservacion.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.observacionRev;
            this.btnObservacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnObservacion.Location = new System.Drawing.Point(519, 74);
            this.btnObservacion.Name = "btnObservacion";
            this.btnObservacion.Size = new System.Drawing.Size(30, 30);
            this.btnObservacion.TabIndex = 71;
            this.btnObservacion.UseSelectable = true;
            this.btnObservacion.Click += new System.EventHandler(this.btnObservacion_Click);
            // 
            // dgvDocAsociado
            // 
            this.dgvDocAsociado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocAsociado.Location = new System.Drawing.Point(0, 213);
            this.dgvDocAsociado.Name = "dgvDocAsociado";
            this.dgvDocAsociado.Size = new System.Drawing.Size(513, 25);
            this.dgvDocAsociado.TabIndex = 70;
            // 
            // dgvNotasDelCliente
            // 
            this.dgvNotasDelCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotasDelCliente.Location = new System.Drawing.Point(555, 23);
            this.dgvNotasDelCliente.Name = "dgvNotasDelCliente";
            this.dgvNotasDelCliente.Size = new System.Drawing.Size(399, 394);
            this.dgvNotasDelCliente.TabIndex = 69;
            this.dgvNotasDelCliente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotasDelCliente_CellDoubleClick);
            this.dgvNotasDelCliente.Sorted += new System.EventHandler(this.dgvNotasDelCliente_Sorted);
            // 
            // btnContacto
            // 
            this.btnContacto.BackColor = System.Drawing.Color.Gainsboro;
            this.btnContacto.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contacto;
            this.btnContacto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnContacto.Location = new System.Drawing.Point(519, 110);
            this.btnContacto.Name = "btnContacto";
            this.btnContacto.Size = new System.Drawing.Size(30, 30);
            this.btnContacto.TabIndex = 67;
            this.btnContacto.UseSelectable = true;
            this.btnContacto.Click += new System.EventHandler(this.btnContacto_Click);
            // 
            // btnAgregarObserv
            // 
            this.btnAgregarObserv.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarObserv.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.obs;
            this.btnAgregarObserv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarObserv.Location = new System.Drawing.Point(411, 244);
            this.btnAgregarObserv.Name = "btnAgregarObserv";
            this.btnAgregarObserv.Size = new System.Drawing.Size(30, 30);
            this.btnAgregarObserv.TabIndex = 66;
            this.btnAgregarObserv.UseSelectable = true;
            this.btnAgregarObserv.Click += new System.EventHandler(this.btnAgregarObserv_Click);
            // 
            // chkTipo
            // 
            this.chkTipo.AutoSize = true;
            this.chkTipo.Location = new System.Drawing.Point(0, 251);
            this.chkTipo.Name = "chkTipo";
            this.chkTipo.Size = new System.Drawing.Size(49, 15);
            this.chkTipo.TabIndex = 65;
            this.chkTipo.Text = textoTipo;
            this.chkTipo.UseSelectable = true;
            this.chkTipo.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            // 
            // rbSeguimiento
            // 
            this.rbSeguimiento.AutoSize = true;
            this.rbSeguimiento.Location = new System.Drawing.Point(212, 251);
            this.rbSeguimiento.Name = "rbSeguimiento";
            this.rbSeguimiento.Size = new System.Drawing.Size(90, 15);
            this.rbSeguimiento.TabIndex = 64;
            this.rbSeguimiento.Text = textoSeguimiento;
            this.rbSeguimiento.UseSelectable = true;
            this.rbSeguimiento.CheckedChanged += new System.EventHandler(this.rbSeguimiento_CheckedChanged);
            // 
            // rbRecordatorio
            // 
            this.rbRecordatorio.AutoSize = true;
            this.rbRecordatorio.Location = new System.Drawing.Point(115, 251);
            this.rbRecordatorio.Name = "rbRecordatorio";
            this.rbRecordatorio.Size = new System.Drawing.Size(91, 15);
            this.rbRecordatorio.TabIndex = 63;
            this.rbRecordatorio.Text = textoRecordatorio;
            this.rbRecordatorio.UseSelectable = true;
            this.rbRecordatorio.CheckedChanged += new System.EventHandler(this.rbRecordatorio_CheckedChanged);
            // 
            // rbAlerta
            // 
            this.rbAlerta.AutoSize = true;
            this.rbAlerta.Location = new System.Drawing.Point(55, 251);
            this.rbAlerta.Name = "rbAlerta";
            this.rbAlerta.Size = new System.Drawing.Size(54, 15);
            this.rbAlerta.TabIndex = 62;
            this.rbAlerta.Text = textoAlerta;
            this.rbAlerta.UseSelectable = true;
            this.rbAlerta.CheckedChanged += new System.EventHandler(this.rbAlerta_CheckedChanged);
            // 
            // lblCodNota
            // 
            this.lblCodNota.AutoSize = true;
            this.lblCodNota.BackColor = System.Drawing.Color.White;
            this.lblCodNota.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodNota.Location = new System.Drawing.Point(63, 51);
            this.lblCodNota.Name = "lblCodNota";
            this.lblCodNota.Size = new System.Drawing.Size(18, 20);
            this.lblCodNota.TabIndex = 61;
            this.lblCodNota.Text = codNotaVacio;
            // 
            // lblSCodNota
            // 
            this.lblSCodNota.AutoSize = true;
            this.lblSCodNota.BackColor = System.Drawing.Color.White;
            this.lblSCodNota.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSCodNota.Location = new System.Drawing.Point(-4, 51);
            this.lblSCodNota.Name = "lblSCodNota";
            this.lblSCodNota.Size = new System.Drawing.Size(61, 20);
            this.lblSCodNota.TabIndex = 60;
            this.lblSCodNota.Text = textoCodNota;
            // 
            // rtbNota
            // 
            this.rtbNota.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.rtbNota.Location = new System.Drawing.Point(0, 74);
            this.rtbNota.Name = "rtbNota";
            this.rtbNota.Size = new System.Drawing.Size(513, 140);
            this.rtbNota.TabIndex = 59;
            this.rtbNota.Text = "";
            // 
            // lblNomClie
            // 
            this.lblNomClie.AutoSize = true;
            this.lblNomClie.BackColor = System.Drawing.Color.White;
            this.lblNomClie.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomClie.Location = new System.Drawing.Point(137, 0);
            this.lblNomClie.Name = "lblNomClie";
            this.lblNomClie.Size = new System.Drawing.Size(64, 20);
            this.lblNomClie.TabIndex = 58;
            this.lblNomClie.Text = textoNombre;
            // 
            // txtNombreClie
            // 
            this.txtNombreClie.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreClie.Location = new System.Drawing.Point(141, 23);
            this.txtNombreClie.Name = "txtNombreClie";
            this.txtNombreClie.Size = new System.Drawing.Size(372, 25);
            this.txtNombreClie.TabIndex = 57;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCliente.Location = new System.Drawing.Point(0, 23);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(104, 25);
            this.txtCodCliente.TabIndex = 55;
            // 
            // lblCodClie
            // 
            this.lblCodClie.AutoSize = true;
            this.lblCodClie.BackColor = System.Drawing.Color.White;
            this.lblCodClie.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodClie.Location = new System.Drawing.Point(-4, 0);
            this.lblCodClie.Name = "lblCodClie";
            this.lblCodClie.Size = new System.Drawing.Size(55, 20);
            this.lblCodClie.TabIndex = 56;
            this.lblCodClie.Text = textoCodigo;
            // 
            // btnBuscarClie
            // 
            this.btnBuscarClie.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarClie.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarClie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarClie.Location = new System.Drawing.Point(110, 23);
            this.btnBuscarClie.Name = "btnBuscarClie";
            this.btnBuscarClie.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarClie.TabIndex = 54;
            this.btnBuscarClie.UseSelectable = true;
            this.btnBuscarClie.Click += new System.EventHandler(this.btnBuscarClie_Click);
            // 
            // tpContratos
            // 
            this.tpContratos.HorizontalScrollbarBarColor = true;
            this.tpContratos.HorizontalScrollbarHighlightOnWheel = false;
            this.tpContratos.HorizontalScrollbarSize = 10;
            this.tpContratos.Location = new System.Drawing.Point(4, 34);
            this.tpContratos.Name = "tpContratos";
            this.tpContratos.Size = new System.Drawing.Size(957, 427);
            this.tpContratos.TabIndex = 1;
            this.tpContratos.Text = textoTabContratos;
            this.tpContratos.VerticalScrollbarBarColor = true;
            this.tpContratos.VerticalScrollbarHighlightOnWheel = false;
            this.tpContratos.VerticalScrollbarSize = 10;
            // 
            // tpContactos
            // 
            this.tpContactos.Controls.Add(this.btnObservCont);
            this.tpContactos.Controls.Add(this.lblNomCont);
            this.tpContactos.Controls.Add(this.txtNomCont);
            this.tpContactos.Controls.Add(this.dgvContactos);
            this.tpContactos.HorizontalScrollbarBarColor = true;
            this.tpContactos.HorizontalScrollbarHighlightOnWheel = false;
            this.tpContactos.HorizontalScrollbarSize = 10;
            this.tpContactos.Location = new System.Drawing.Point(4, 34);
            this.tpContactos.Name = "tpContactos";
            this.tpContactos.Size = new System.Drawing.Size(957, 427);
            this.tpContactos.TabIndex = 2;
            this.tpContactos.Text = textoTabContactos;
            this.tpContactos.VerticalScrollbarBarColor = true;
            this.tpContactos.VerticalScrollbarHighlightOnWheel = false;
            this.tpContactos.VerticalScrollbarSize = 10;
            // 
            // btnObservCont
            // 
            this.btnObservCont.BackColor = System.Drawing.Color.Gainsboro;
            this.btnObservCont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnObservCont.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnObservCont.ForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
            this.btnObservCont.Location = new System.Drawing.Point(894, 23);
            this.btnObservCont.Name = "btnObservCont";
            this.btnObservCont.Size = new System.Drawing.Size(97, 25);
            this.btnObservCont.TabIndex = 67;
            this.btnObservCont.Text = textoObservacion;
            this.btnObservCont.UseCustomBackColor = true;
            this.btnObservCont.UseCustomForeColor = true;
            this.btnObservCont.UseSelectable = true;
            this.btnObservCont.Click += new System.EventHandler(this.btnObservCont_Click);
            // 
            // lblNomCont
            // 
            this.lblNomCont.AutoSize = true;
            this.lblNomCont.BackColor = System.Drawing.Color.White;
            this.lblNomCont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomCont.Location = new System.Drawing.Point(-1, 0);
            this.lblNomCont.Name = "lblNomCont";
            this.lblNomCont.Size = new System.Drawing.Size(64, 20);
            this.lblNomCont.TabIndex = 60;
            this.lblNomCont.Text = textoNombre;
            // 
            // txtNomCont
            // 
            this.txtNomCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomCont.Location = new System.Drawing.Point(3, 23);
            this.txtNomCont.Name = "txtNomCont";
            this.txtNomCont.Size = new System.Drawing.Size(462, 25);
            this.txtNomCont.TabIndex = 59;
            this.txtNomCont.TextChanged += new System.EventHandler(this.txtNomCont_TextChanged);
            // 
            // dgvContactos
            // 
            this.dgvContactos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContactos.Location = new System.Drawing.Point(3, 58);
            this.dgvContactos.Name = "dgvContactos";
            this.dgvContactos.Size = new System.Drawing.Size(951, 362);
            this.dgvContactos.TabIndex = 2;
            this.dgvContactos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContactos_CellClick);
            // 
            // tpComercial
            // 
            this.tpComercial.HorizontalScrollbarBarColor = true;
            this.tpComercial.HorizontalScrollbarHighlightOnWheel = false;
            this.tpComercial.HorizontalScrollbarSize = 10;
            this.tpComercial.Location = new System.Drawing.Point(4, 34);
            this.tpComercial.Name = "tpComercial";
            this.tpComercial.Size = new System.Drawing.Size(994, 458);
            this.tpComercial.TabIndex = 3;
            this.tpComercial.Text = textoTabComercial;
            this.tpComercial.VerticalScrollbarBarColor = true;
            this.tpComercial.VerticalScrollbarHighlightOnWheel = false;
            this.tpComercial.VerticalScrollbarSize = 10;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiCancelar,
            this.tsmiGuardar,
            this.tsmiEditar,
            this.tsmiAgregarCont,
            this.tsmiAgregarNota});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 127;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiSalir.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Exit;
            this.tsmiSalir.Name = "tsmiSalir";
            this.tsmiSalir.Size = new System.Drawing.Size(57, 20);
            this.tsmiSalir.Text = textoSalir;
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new System.Drawing.Size(81, 20);
            this.tsmiCancelar.Text = textoCancelar;
            this.tsmiCancelar.Click += new System.EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiGuardar
            // 
            this.tsmiGuardar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiGuardar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiGuardar.Name = "tsmiGuardar";
            this.tsmiGuardar.Size = new System.Drawing.Size(77, 20);
            this.tsmiGuardar.Text = textoGuardar;
            this.tsmiGuardar.Click += new System.EventHandler(this.tsmiGuardar_Click);
            // 
            // tsmiEditar
            // 
            this.tsmiEditar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEditar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.tsmiEditar.Name = "tsmiEditar";
            this.tsmiEditar.Size = new System.Drawing.Size(65, 20);
            this.tsmiEditar.Text = textoEditar;
            this.tsmiEditar.Click += new System.EventHandler(this.tsmiEditar_Click);
            // 
            // tsmiAgregarCont
            // 
            this.tsmiAgregarCont.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiAgregarCont.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contacto;
            this.tsmiAgregarCont.Name = "tsmiAgregarCont";
            this.tsmiAgregarCont.Size = new System.Drawing.Size(127, 20);
            this.tsmiAgregarCont.Text = textoAgregarContacto;
            this.tsmiAgregarCont.Click += new System.EventHandler(this.tsmiAgregarCont_Click);
            // 
            // tsmiAgregarNota
            // 
            this.tsmiAgregarNota.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiAgregarNota.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Appointment;
            this.tsmiAgregarNota.Name = "tsmiAgregarNota";
            this.tsmiAgregarNota.Size = new System.Drawing.Size(106, 20);
            this.tsmiAgregarNota.Text = textoAgregarNota;
            this.tsmiAgregarNota.Click += new System.EventHandler(this.tsmiAgregarNota_Click);
            // 
            // lblNotas
            // 
            this.lblNotas.AutoSize = true;
            this.lblNotas.BackColor = System.Drawing.Color.Transparent;
            this.lblNotas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblNotas.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblNotas.ForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
            this.lblNotas.Location = new System.Drawing.Point(51, 20);
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Size = new System.Drawing.Size(143, 25);
            this.lblNotas.TabIndex = 128;
            this.lblNotas.Text = textoTitulo;
            this.lblNotas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNotas.UseCustomBackColor = true;
            this.lblNotas.UseCustomForeColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Appointment;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 129;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 566);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 20);
            this.panel2.TabIndex = 130;
            // 
            // FrmClienteTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 586);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblNotas);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tcClientes);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmClienteTM";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Load += new System.EventHandler(this.FrmClienteTM_Load);
            this.tcClientes.ResumeLayout(false);
            this.tpNotas.ResumeLayout(false);
            this.tpNotas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocAsociado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotasDelCliente)).EndInit();
            this.tpContactos.ResumeLayout(false);
            this.tpContactos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContactos)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroTabControl tcClientes;
        private MetroFramework.Controls.MetroTabPage tpNotas;
        private MetroFramework.Controls.MetroTabPage tpContratos;
        private MetroFramework.Controls.MetroTabPage tpContactos;
        private MetroFramework.Controls.MetroTabPage tpComercial;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
        private System.Windows.Forms.ToolStripMenuItem tsmiGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblNotas;
        private System.Windows.Forms.Label lblNomClie;
        private System.Windows.Forms.TextBox txtNombreClie;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Label lblCodClie;
        private MetroFramework.Controls.MetroButton btnBuscarClie;
        private System.Windows.Forms.Label lblCodNota;
        private System.Windows.Forms.Label lblSCodNota;
        private System.Windows.Forms.RichTextBox rtbNota;
        private MetroFramework.Controls.MetroCheckBox chkTipo;
        private MetroFramework.Controls.MetroRadioButton rbSeguimiento;
        private MetroFramework.Controls.MetroRadioButton rbRecordatorio;
        private MetroFramework.Controls.MetroRadioButton rbAlerta;
        private MetroFramework.Controls.MetroButton btnContacto;
        private MetroFramework.Controls.MetroButton btnAgregarObserv;
        private System.Windows.Forms.DataGridView dgvNotasDelCliente;
        private System.Windows.Forms.DataGridView dgvDocAsociado;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditar;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelar;
        private System.Windows.Forms.DataGridView dgvContactos;
        private System.Windows.Forms.ToolStripMenuItem tsmiAgregarCont;
        private System.Windows.Forms.Label lblNomCont;
        private System.Windows.Forms.TextBox txtNomCont;
        private System.Windows.Forms.ToolStripMenuItem tsmiAgregarNota;
        private MetroFramework.Controls.MetroButton btnObservCont;
        private MetroFramework.Controls.MetroButton btnObservacion;
        private MetroFramework.Controls.MetroButton btnAgregarDoc;
        private MetroFramework.Controls.MetroButton btnAgregarContacto;
        private System.Windows.Forms.Panel panel2;
    }
}
