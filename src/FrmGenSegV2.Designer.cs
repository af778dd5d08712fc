namespace SISTEMA_DE_VENTAS
{
    partial class FrmGenSegV2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGenSegV2));
            this.MoverVentana = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MTCSeguimiento = new MetroFramework.Controls.MetroTabControl();
            this.MtpSeguimiento = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.CmbNomSeg = new MetroFramework.Controls.MetroComboBox();
            this.CmbActAReal = new MetroFramework.Controls.MetroComboBox();
            this.LblTNombreSeg = new MetroFramework.Controls.MetroLabel();
            this.PDatos = new MetroFramework.Controls.MetroPanel();
            this.LblNumSeg = new System.Windows.Forms.Label();
            this.LblDatos = new System.Windows.Forms.Label();
            this.LblObservaciones = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RtxObservaciones = new System.Windows.Forms.RichTextBox();
            this.MtpOpciones = new MetroFramework.Controls.MetroTabPage();
            this.LblFCliente = new MetroFramework.Controls.MetroLabel();
            this.PDatosExtra = new MetroFramework.Controls.MetroPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.LblSignoPorc = new MetroFramework.Controls.MetroLabel();
            this.BUDProb = new System.Windows.Forms.NumericUpDown();
            this.CmbFCliente = new MetroFramework.Controls.MetroComboBox();
            this.LblCamp = new MetroFramework.Controls.MetroLabel();
            this.LblFechaCierre = new MetroFramework.Controls.MetroLabel();
            this.CmbProb = new MetroFramework.Controls.MetroComboBox();
            this.ChkProb = new System.Windows.Forms.CheckBox();
            this.DtpFechaCierre = new MetroFramework.Controls.MetroDateTime();
            this.CmbCamp = new MetroFramework.Controls.MetroComboBox();
            this.LblProb = new MetroFramework.Controls.MetroLabel();
            this.MtpDetalles = new MetroFramework.Controls.MetroTabPage();
            this.ChkDgv = new System.Windows.Forms.CheckBox();
            this.DgvProductos = new System.Windows.Forms.DataGridView();
            this.Chec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDSeguimientoCita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcionProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abreviaturaUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precioUnitarioPesos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precioUnitarioDolares = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcImpuesto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoImpuesto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcImpuesto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoImpuesto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcImpuesto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoImpuesto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcRetencion1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoRetencion1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcRetencion2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoRetencion2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDescuento1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDescuento1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDescuento2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDescuento2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDescuento3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDescuento3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDescuento4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDescuento4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDescuento5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montoDescuento5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Probabilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTotales = new System.Windows.Forms.Panel();
            this.LblMoneda = new System.Windows.Forms.Label();
            this.CmbMoneda = new MetroFramework.Controls.MetroComboBox();
            this.plSubTotal = new System.Windows.Forms.Panel();
            this.lblCantST = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.plIVA = new System.Windows.Forms.Panel();
            this.lblCantIVA = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblIVA = new System.Windows.Forms.Label();
            this.LblConcepto = new System.Windows.Forms.Label();
            this.plImpuesto2 = new System.Windows.Forms.Panel();
            this.lblCantImp2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblImp2 = new System.Windows.Forms.Label();
            this.CmbConcepto = new MetroFramework.Controls.MetroComboBox();
            this.plImpuesto3 = new System.Windows.Forms.Panel();
            this.lblCantImp3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblImp3 = new System.Windows.Forms.Label();
            this.BtnAgregarProducto = new MetroFramework.Controls.MetroButton();
            this.plRetencionIVA = new System.Windows.Forms.Panel();
            this.lblCantRIVA = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblRetIVA = new System.Windows.Forms.Label();
            this.BtnQuitarProd = new MetroFramework.Controls.MetroButton();
            this.plRetencionISR = new System.Windows.Forms.Panel();
            this.lblCantRISR = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.lblRetISR = new System.Windows.Forms.Label();
            this.plDescuento1 = new System.Windows.Forms.Panel();
            this.lblCantDesc = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.plDescuento2 = new System.Windows.Forms.Panel();
            this.lblCantDesc2 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lblDesc2 = new System.Windows.Forms.Label();
            this.plDescuento3 = new System.Windows.Forms.Panel();
            this.lblCantDesc3 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.lblDesc3 = new System.Windows.Forms.Label();
            this.plDescuento4 = new System.Windows.Forms.Panel();
            this.lblCantDesc4 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblDesc4 = new System.Windows.Forms.Label();
            this.plDescuento5 = new System.Windows.Forms.Panel();
            this.lblCantDesc5 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.lblDesc5 = new System.Windows.Forms.Label();
            this.PDetalles = new MetroFramework.Controls.MetroPanel();
            this.LblDetallesSeg = new System.Windows.Forms.Label();
            this.MtpCorreo = new MetroFramework.Controls.MetroTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.LblCorreo = new System.Windows.Forms.Label();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.LblTel4 = new System.Windows.Forms.Label();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnBuscarContactoC = new MetroFramework.Controls.MetroButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.LblTel3 = new System.Windows.Forms.Label();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.LblContacto = new System.Windows.Forms.Label();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.LblTel2 = new System.Windows.Forms.Label();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.LblTel1 = new System.Windows.Forms.Label();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.btnMinimizar = new MetroFramework.Controls.MetroButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.LblPropietario = new System.Windows.Forms.Label();
            this.LblTPropietario = new MetroFramework.Controls.MetroLabel();
            this.GbpInfoContacto = new System.Windows.Forms.GroupBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.LblCodigoCliente = new System.Windows.Forms.Label();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.PInfoContacto = new MetroFramework.Controls.MetroPanel();
            this.BtnBuscarCliente = new MetroFramework.Controls.MetroButton();
            this.BtnContactoCliente = new MetroFramework.Controls.MetroButton();
            this.LblInfoContacto = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.LblRazonSocial = new System.Windows.Forms.Label();
            this.LblTRazonSocial = new MetroFramework.Controls.MetroLabel();
            this.BtnAsignarUsu = new MetroFramework.Controls.MetroButton();
            this.btnMaxMin = new MetroFramework.Controls.MetroButton();
            this.GbpEtapas = new System.Windows.Forms.GroupBox();
            this.PTEtapas = new MetroFramework.Controls.MetroPanel();
            this.LblEtapas = new System.Windows.Forms.Label();
            this.PEtapas = new System.Windows.Forms.Panel();
            this.TLPEstatus = new System.Windows.Forms.TableLayoutPanel();
            this.LblPerdido = new MetroFramework.Controls.MetroLabel();
            this.LblGanado = new MetroFramework.Controls.MetroLabel();
            this.LblNegociacion = new MetroFramework.Controls.MetroLabel();
            this.LblPropuesta = new MetroFramework.Controls.MetroLabel();
            this.LblAnalisis = new MetroFramework.Controls.MetroLabel();
            this.LblCalificacion = new MetroFramework.Controls.MetroLabel();
            this.BtnGuardar = new MetroFramework.Controls.MetroButton();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.LblTitulo = new MetroFramework.Controls.MetroLabel();
            this.BtnCerrar = new MetroFramework.Controls.MetroButton();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.MoverVentana.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MTCSeguimiento.SuspendLayout();
            this.MtpSeguimiento.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PDatos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.MtpOpciones.SuspendLayout();
            this.PDatosExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BUDProb)).BeginInit();
            this.MtpDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvProductos)).BeginInit();
            this.pnlTotales.SuspendLayout();
            this.plSubTotal.SuspendLayout();
            this.plIVA.SuspendLayout();
            this.plImpuesto2.SuspendLayout();
            this.plImpuesto3.SuspendLayout();
            this.plRetencionIVA.SuspendLayout();
            this.plRetencionISR.SuspendLayout();
            this.plDescuento1.SuspendLayout();
            this.plDescuento2.SuspendLayout();
            this.plDescuento3.SuspendLayout();
            this.plDescuento4.SuspendLayout();
            this.plDescuento5.SuspendLayout();
            this.PDetalles.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel19.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.GbpInfoContacto.SuspendLayout();
            this.panel23.SuspendLayout();
            this.PInfoContacto.SuspendLayout();
            this.panel11.SuspendLayout();
            this.GbpEtapas.SuspendLayout();
            this.PTEtapas.SuspendLayout();
            this.PEtapas.SuspendLayout();
            this.TLPEstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // MoverVentana
            // 
            this.MoverVentana.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MoverVentana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MoverVentana.Controls.Add(this.groupBox2);
            this.MoverVentana.Controls.Add(this.groupBox1);
            this.MoverVentana.Controls.Add(this.btnMinimizar);
            this.MoverVentana.Controls.Add(this.panel4);
            this.MoverVentana.Controls.Add(this.GbpInfoContacto);
            this.MoverVentana.Controls.Add(this.BtnAsignarUsu);
            this.MoverVentana.Controls.Add(this.btnMaxMin);
            this.MoverVentana.Controls.Add(this.GbpEtapas);
            this.MoverVentana.Controls.Add(this.BtnGuardar);
            this.MoverVentana.Controls.Add(this.pbLogo);
            this.MoverVentana.Controls.Add(this.LblTitulo);
            this.MoverVentana.Controls.Add(this.BtnCerrar);
            this.MoverVentana.Location = new System.Drawing.Point(0, 0);
            this.MoverVentana.Name = "MoverVentana";
            this.MoverVentana.Size = new System.Drawing.Size(1200, 700);
            this.MoverVentana.TabIndex = 43;
            this.MoverVentana.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.MTCSeguimiento);
            this.groupBox2.Location = new System.Drawing.Point(13, 305);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1171, 349);
            this.groupBox2.TabIndex = 209;
            this.groupBox2.TabStop = false;
            // 
            // MTCSeguimiento
            // 
            this.MTCSeguimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MTCSeguimiento.Controls.Add(this.MtpSeguimiento);
            this.MTCSeguimiento.Controls.Add(this.MtpOpciones);
            this.MTCSeguimiento.Controls.Add(this.MtpDetalles);
            this.MTCSeguimiento.Controls.Add(this.MtpCorreo);
            this.MTCSeguimiento.Location = new System.Drawing.Point(3, 7);
            this.MTCSeguimiento.Name = "MTCSeguimiento";
            this.MTCSeguimiento.SelectedIndex = 2;
            this.MTCSeguimiento.Size = new System.Drawing.Size(1165, 340);
            this.MTCSeguimiento.Style = MetroFramework.MetroColorStyle.Silver;
            this.MTCSeguimiento.TabIndex = 170;
            this.MTCSeguimiento.UseSelectable = true;
            // 
            // MtpSeguimiento
            // 
            this.MtpSeguimiento.Controls.Add(this.tableLayoutPanel1);
            this.MtpSeguimiento.Controls.Add(this.PDatos);
            this.MtpSeguimiento.Controls.Add(this.LblObservaciones);
            this.MtpSeguimiento.Controls.Add(this.panel1);
            this.MtpSeguimiento.HorizontalScrollbarBarColor = true;
            this.MtpSeguimiento.HorizontalScrollbarHighlightOnWheel = false;
            this.MtpSeguimiento.HorizontalScrollbarSize = 10;
            this.MtpSeguimiento.Location = new System.Drawing.Point(4, 38);
            this.MtpSeguimiento.Name = "MtpSeguimiento";
            this.MtpSeguimiento.Size = new System.Drawing.Size(1157, 298);
            this.MtpSeguimiento.TabIndex = 0;
            this.MtpSeguimiento.Text = "Seguimiento";
            this.MtpSeguimiento.VerticalScrollbarBarColor = true;
            this.MtpSeguimiento.VerticalScrollbarHighlightOnWheel = false;
            this.MtpSeguimiento.VerticalScrollbarSize = 10;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.metroLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CmbNomSeg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbActAReal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblTNombreSeg, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1157, 50);
            this.tableLayoutPanel1.TabIndex = 182;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(581, 0);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 6);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(136, 19);
            this.metroLabel1.TabIndex = 183;
            this.metroLabel1.Text = "Actividad a realizar:";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel1.UseCustomBackColor = true;
            // 
            // CmbNomSeg
            // 
            this.CmbNomSeg.Dock = System.Windows.Forms.DockStyle.Top;
            this.CmbNomSeg.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbNomSeg.FormattingEnabled = true;
            this.CmbNomSeg.ItemHeight = 19;
            this.CmbNomSeg.Location = new System.Drawing.Point(0, 25);
            this.CmbNomSeg.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.CmbNomSeg.Name = "CmbNomSeg";
            this.CmbNomSeg.Size = new System.Drawing.Size(575, 25);
            this.CmbNomSeg.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbNomSeg.TabIndex = 176;
            this.CmbNomSeg.UseSelectable = true;
            // 
            // CmbActAReal
            // 
            this.CmbActAReal.Dock = System.Windows.Forms.DockStyle.Top;
            this.CmbActAReal.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbActAReal.FormattingEnabled = true;
            this.CmbActAReal.ItemHeight = 19;
            this.CmbActAReal.Location = new System.Drawing.Point(581, 25);
            this.CmbActAReal.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.CmbActAReal.Name = "CmbActAReal";
            this.CmbActAReal.Size = new System.Drawing.Size(576, 25);
            this.CmbActAReal.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbActAReal.TabIndex = 181;
            this.CmbActAReal.UseSelectable = true;
            // 
            // LblTNombreSeg
            // 
            this.LblTNombreSeg.AutoSize = true;
            this.LblTNombreSeg.BackColor = System.Drawing.Color.Transparent;
            this.LblTNombreSeg.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTNombreSeg.Location = new System.Drawing.Point(0, 0);
            this.LblTNombreSeg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.LblTNombreSeg.Name = "LblTNombreSeg";
            this.LblTNombreSeg.Size = new System.Drawing.Size(175, 19);
            this.LblTNombreSeg.TabIndex = 174;
            this.LblTNombreSeg.Text = "Nombre del seguimiento:";
            this.LblTNombreSeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTNombreSeg.UseCustomBackColor = true;
            // 
            // PDatos
            // 
            this.PDatos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PDatos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PDatos.Controls.Add(this.LblNumSeg);
            this.PDatos.Controls.Add(this.LblDatos);
            this.PDatos.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PDatos.HorizontalScrollbarBarColor = true;
            this.PDatos.HorizontalScrollbarHighlightOnWheel = false;
            this.PDatos.HorizontalScrollbarSize = 10;
            this.PDatos.Location = new System.Drawing.Point(-1, 0);
            this.PDatos.Name = "PDatos";
            this.PDatos.Size = new System.Drawing.Size(1157, 25);
            this.PDatos.TabIndex = 144;
            this.PDatos.UseCustomBackColor = true;
            this.PDatos.VerticalScrollbarBarColor = true;
            this.PDatos.VerticalScrollbarHighlightOnWheel = false;
            this.PDatos.VerticalScrollbarSize = 10;
            // 
            // LblNumSeg
            // 
            this.LblNumSeg.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNumSeg.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumSeg.ForeColor = System.Drawing.Color.White;
            this.LblNumSeg.Location = new System.Drawing.Point(765, 0);
            this.LblNumSeg.Name = "LblNumSeg";
            this.LblNumSeg.Size = new System.Drawing.Size(392, 25);
            this.LblNumSeg.TabIndex = 109;
            this.LblNumSeg.Text = "#SEG";
            this.LblNumSeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblDatos
            // 
            this.LblDatos.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblDatos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDatos.ForeColor = System.Drawing.Color.White;
            this.LblDatos.Location = new System.Drawing.Point(0, 0);
            this.LblDatos.Name = "LblDatos";
            this.LblDatos.Size = new System.Drawing.Size(172, 25);
            this.LblDatos.TabIndex = 108;
            this.LblDatos.Text = "Datos";
            this.LblDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblObservaciones
            // 
            this.LblObservaciones.AutoSize = true;
            this.LblObservaciones.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblObservaciones.Location = new System.Drawing.Point(-1, 87);
            this.LblObservaciones.Margin = new System.Windows.Forms.Padding(3);
            this.LblObservaciones.Name = "LblObservaciones";
            this.LblObservaciones.Size = new System.Drawing.Size(189, 19);
            this.LblObservaciones.TabIndex = 152;
            this.LblObservaciones.Text = "Observaciones del contacto:";
            this.LblObservaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.RtxObservaciones);
            this.panel1.Location = new System.Drawing.Point(0, 112);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(1157, 183);
            this.panel1.TabIndex = 156;
            // 
            // RtxObservaciones
            // 
            this.RtxObservaciones.BackColor = System.Drawing.Color.White;
            this.RtxObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtxObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtxObservaciones.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RtxObservaciones.Location = new System.Drawing.Point(1, 1);
            this.RtxObservaciones.Name = "RtxObservaciones";
            this.RtxObservaciones.Size = new System.Drawing.Size(1153, 179);
            this.RtxObservaciones.TabIndex = 1;
            this.RtxObservaciones.Text = "";
            // 
            // MtpOpciones
            // 
            this.MtpOpciones.Controls.Add(this.LblFCliente);
            this.MtpOpciones.Controls.Add(this.PDatosExtra);
            this.MtpOpciones.Controls.Add(this.LblSignoPorc);
            this.MtpOpciones.Controls.Add(this.BUDProb);
            this.MtpOpciones.Controls.Add(this.CmbFCliente);
            this.MtpOpciones.Controls.Add(this.LblCamp);
            this.MtpOpciones.Controls.Add(this.LblFechaCierre);
            this.MtpOpciones.Controls.Add(this.CmbProb);
            this.MtpOpciones.Controls.Add(this.ChkProb);
            this.MtpOpciones.Controls.Add(this.DtpFechaCierre);
            this.MtpOpciones.Controls.Add(this.CmbCamp);
            this.MtpOpciones.Controls.Add(this.LblProb);
            this.MtpOpciones.HorizontalScrollbarBarColor = true;
            this.MtpOpciones.HorizontalScrollbarHighlightOnWheel = false;
            this.MtpOpciones.HorizontalScrollbarSize = 10;
            this.MtpOpciones.Location = new System.Drawing.Point(4, 38);
            this.MtpOpciones.Name = "MtpOpciones";
            this.MtpOpciones.Size = new System.Drawing.Size(1157, 298);
            this.MtpOpciones.TabIndex = 1;
            this.MtpOpciones.Text = "Oportunidad";
            this.MtpOpciones.VerticalScrollbarBarColor = true;
            this.MtpOpciones.VerticalScrollbarHighlightOnWheel = false;
            this.MtpOpciones.VerticalScrollbarSize = 10;
            // 
            // LblFCliente
            // 
            this.LblFCliente.AutoSize = true;
            this.LblFCliente.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblFCliente.Location = new System.Drawing.Point(109, 28);
            this.LblFCliente.Name = "LblFCliente";
            this.LblFCliente.Size = new System.Drawing.Size(129, 19);
            this.LblFCliente.TabIndex = 150;
            this.LblFCliente.Text = "Fuente de Cliente:";
            this.LblFCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PDatosExtra
            // 
            this.PDatosExtra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PDatosExtra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PDatosExtra.Controls.Add(this.label3);
            this.PDatosExtra.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PDatosExtra.HorizontalScrollbarBarColor = true;
            this.PDatosExtra.HorizontalScrollbarHighlightOnWheel = false;
            this.PDatosExtra.HorizontalScrollbarSize = 10;
            this.PDatosExtra.Location = new System.Drawing.Point(0, 0);
            this.PDatosExtra.Name = "PDatosExtra";
            this.PDatosExtra.Size = new System.Drawing.Size(1151, 25);
            this.PDatosExtra.TabIndex = 145;
            this.PDatosExtra.UseCustomBackColor = true;
            this.PDatosExtra.VerticalScrollbarBarColor = true;
            this.PDatosExtra.VerticalScrollbarHighlightOnWheel = false;
            this.PDatosExtra.VerticalScrollbarSize = 10;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 25);
            this.label3.TabIndex = 108;
            this.label3.Text = "Datos Extra";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSignoPorc
            // 
            this.LblSignoPorc.Location = new System.Drawing.Point(80, 81);
            this.LblSignoPorc.Name = "LblSignoPorc";
            this.LblSignoPorc.Size = new System.Drawing.Size(20, 25);
            this.LblSignoPorc.TabIndex = 152;
            this.LblSignoPorc.Text = "%";
            this.LblSignoPorc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSignoPorc.Visible = false;
            // 
            // BUDProb
            // 
            this.BUDProb.BackColor = System.Drawing.Color.White;
            this.BUDProb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BUDProb.Location = new System.Drawing.Point(24, 81);
            this.BUDProb.Name = "BUDProb";
            this.BUDProb.ReadOnly = true;
            this.BUDProb.Size = new System.Drawing.Size(50, 25);
            this.BUDProb.TabIndex = 151;
            this.BUDProb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BUDProb.Visible = false;
            // 
            // CmbFCliente
            // 
            this.CmbFCliente.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbFCliente.FormattingEnabled = true;
            this.CmbFCliente.ItemHeight = 19;
            this.CmbFCliente.Location = new System.Drawing.Point(109, 50);
            this.CmbFCliente.Name = "CmbFCliente";
            this.CmbFCliente.Size = new System.Drawing.Size(330, 25);
            this.CmbFCliente.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbFCliente.TabIndex = 151;
            this.CmbFCliente.UseSelectable = true;
            // 
            // LblCamp
            // 
            this.LblCamp.AutoSize = true;
            this.LblCamp.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblCamp.Location = new System.Drawing.Point(445, 28);
            this.LblCamp.Name = "LblCamp";
            this.LblCamp.Size = new System.Drawing.Size(77, 19);
            this.LblCamp.TabIndex = 150;
            this.LblCamp.Text = "Campaña:";
            this.LblCamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblFechaCierre
            // 
            this.LblFechaCierre.AutoSize = true;
            this.LblFechaCierre.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblFechaCierre.Location = new System.Drawing.Point(0, 28);
            this.LblFechaCierre.Name = "LblFechaCierre";
            this.LblFechaCierre.Size = new System.Drawing.Size(110, 19);
            this.LblFechaCierre.TabIndex = 150;
            this.LblFechaCierre.Text = "Fecha de cierre:";
            this.LblFechaCierre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbProb
            // 
            this.CmbProb.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbProb.FormattingEnabled = true;
            this.CmbProb.ItemHeight = 19;
            this.CmbProb.Location = new System.Drawing.Point(764, 50);
            this.CmbProb.Name = "CmbProb";
            this.CmbProb.Size = new System.Drawing.Size(138, 25);
            this.CmbProb.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbProb.TabIndex = 153;
            this.CmbProb.UseSelectable = true;
            this.CmbProb.SelectionChangeCommitted += new System.EventHandler(this.CmbProb_SelectionChangeCommitted);
            // 
            // ChkProb
            // 
            this.ChkProb.BackColor = System.Drawing.Color.White;
            this.ChkProb.Location = new System.Drawing.Point(3, 81);
            this.ChkProb.Name = "ChkProb";
            this.ChkProb.Size = new System.Drawing.Size(15, 25);
            this.ChkProb.TabIndex = 168;
            this.ChkProb.UseVisualStyleBackColor = false;
            this.ChkProb.Visible = false;
            this.ChkProb.CheckedChanged += new System.EventHandler(this.ChkProb_CheckedChanged);
            // 
            // DtpFechaCierre
            // 
            this.DtpFechaCierre.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.DtpFechaCierre.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpFechaCierre.Location = new System.Drawing.Point(3, 50);
            this.DtpFechaCierre.MinimumSize = new System.Drawing.Size(4, 25);
            this.DtpFechaCierre.Name = "DtpFechaCierre";
            this.DtpFechaCierre.Size = new System.Drawing.Size(100, 25);
            this.DtpFechaCierre.Style = MetroFramework.MetroColorStyle.Silver;
            this.DtpFechaCierre.TabIndex = 151;
            // 
            // CmbCamp
            // 
            this.CmbCamp.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbCamp.FormattingEnabled = true;
            this.CmbCamp.ItemHeight = 19;
            this.CmbCamp.Location = new System.Drawing.Point(445, 50);
            this.CmbCamp.Name = "CmbCamp";
            this.CmbCamp.Size = new System.Drawing.Size(313, 25);
            this.CmbCamp.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbCamp.TabIndex = 153;
            this.CmbCamp.UseSelectable = true;
            // 
            // LblProb
            // 
            this.LblProb.AutoSize = true;
            this.LblProb.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblProb.Location = new System.Drawing.Point(764, 28);
            this.LblProb.Name = "LblProb";
            this.LblProb.Size = new System.Drawing.Size(95, 19);
            this.LblProb.TabIndex = 150;
            this.LblProb.Text = "Probabilidad:";
            this.LblProb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MtpDetalles
            // 
            this.MtpDetalles.Controls.Add(this.ChkDgv);
            this.MtpDetalles.Controls.Add(this.DgvProductos);
            this.MtpDetalles.Controls.Add(this.pnlTotales);
            this.MtpDetalles.Controls.Add(this.PDetalles);
            this.MtpDetalles.HorizontalScrollbarBarColor = true;
            this.MtpDetalles.HorizontalScrollbarHighlightOnWheel = false;
            this.MtpDetalles.HorizontalScrollbarSize = 10;
            this.MtpDetalles.Location = new System.Drawing.Point(4, 38);
            this.MtpDetalles.Name = "MtpDetalles";
            this.MtpDetalles.Size = new System.Drawing.Size(1157, 298);
            this.MtpDetalles.TabIndex = 2;
            this.MtpDetalles.Text = "Detalles";
            this.MtpDetalles.VerticalScrollbarBarColor = true;
            this.MtpDetalles.VerticalScrollbarHighlightOnWheel = false;
            this.MtpDetalles.VerticalScrollbarSize = 10;
            // 
            // ChkDgv
            // 
            this.ChkDgv.BackColor = System.Drawing.Color.Transparent;
            this.ChkDgv.Location = new System.Drawing.Point(7, 31);
            this.ChkDgv.Name = "ChkDgv";
            this.ChkDgv.Size = new System.Drawing.Size(13, 13);
            this.ChkDgv.TabIndex = 333;
            this.ChkDgv.UseVisualStyleBackColor = false;
            this.ChkDgv.CheckedChanged += new System.EventHandler(this.ChkDgv_CheckedChanged);
            // 
            // DgvProductos
            // 
            this.DgvProductos.AllowUserToAddRows = false;
            this.DgvProductos.AllowUserToDeleteRows = false;
            this.DgvProductos.AllowUserToResizeRows = false;
            this.DgvProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvProductos.BackgroundColor = System.Drawing.Color.White;
            this.DgvProductos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvProductos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DgvProductos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chec,
            this.ID,
            this.IDSeguimientoCita,
            this.Codigo,
            this.NomProd,
            this.Precio,
            this.descripcionProducto,
            this.IDUM,
            this.abreviaturaUM,
            this.nombreUM,
            this.IDAlmacen,
            this.codigoAlmacen,
            this.nombreAlmacen,
            this.fechaEntrega,
            this.cantidad,
            this.precioUnitarioPesos,
            this.precioUnitarioDolares,
            this.porcImpuesto1,
            this.montoImpuesto1,
            this.porcImpuesto2,
            this.montoImpuesto2,
            this.porcImpuesto3,
            this.montoImpuesto3,
            this.porcRetencion1,
            this.montoRetencion1,
            this.porcRetencion2,
            this.montoRetencion2,
            this.porcDescuento1,
            this.montoDescuento1,
            this.porcDescuento2,
            this.montoDescuento2,
            this.porcDescuento3,
            this.montoDescuento3,
            this.porcDescuento4,
            this.montoDescuento4,
            this.porcDescuento5,
            this.montoDescuento5,
            this.observaciones,
            this.Probabilidad});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvProductos.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvProductos.EnableHeadersVisualStyles = false;
            this.DgvProductos.Location = new System.Drawing.Point(0, 28);
            this.DgvProductos.Name = "DgvProductos";
            this.DgvProductos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvProductos.RowHeadersVisible = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvProductos.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvProductos.Size = new System.Drawing.Size(804, 267);
            this.DgvProductos.TabIndex = 331;
            this.DgvProductos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DgvProductos_CellBeginEdit);
            this.DgvProductos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvProductos_CellEndEdit);
            this.DgvProductos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvProductos_DataBindingComplete);
            this.DgvProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvProductos_KeyDown);
            // 
            // Chec
            // 
            this.Chec.DataPropertyName = "check";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = "false";
            this.Chec.DefaultCellStyle = dataGridViewCellStyle8;
            this.Chec.FalseValue = "false";
            this.Chec.Frozen = true;
            this.Chec.HeaderText = "check";
            this.Chec.Name = "Chec";
            this.Chec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Chec.TrueValue = "true";
            this.Chec.Width = 25;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.Visible = false;
            // 
            // IDSeguimientoCita
            // 
            this.IDSeguimientoCita.DataPropertyName = "IDSeguimientoCita";
            this.IDSeguimientoCita.HeaderText = "idSeguimientoCita";
            this.IDSeguimientoCita.Name = "IDSeguimientoCita";
            this.IDSeguimientoCita.ReadOnly = true;
            this.IDSeguimientoCita.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDSeguimientoCita.Visible = false;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Codigo.DataPropertyName = "codigoProducto";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Codigo.Width = 64;
            // 
            // NomProd
            // 
            this.NomProd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomProd.DataPropertyName = "nombreProducto";
            this.NomProd.HeaderText = "Nombre";
            this.NomProd.Name = "NomProd";
            this.NomProd.ReadOnly = true;
            this.NomProd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Precio
            // 
            this.Precio.DataPropertyName = "precioUnitario";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = "0";
            this.Precio.DefaultCellStyle = dataGridViewCellStyle9;
            this.Precio.HeaderText = "Precio";
            this.Precio.Name = "Precio";
            this.Precio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // descripcionProducto
            // 
            this.descripcionProducto.DataPropertyName = "descripcionProducto";
            this.descripcionProducto.HeaderText = "Descripción";
            this.descripcionProducto.Name = "descripcionProducto";
            this.descripcionProducto.ReadOnly = true;
            this.descripcionProducto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.descripcionProducto.Visible = false;
            // 
            // IDUM
            // 
            this.IDUM.DataPropertyName = "IDUM";
            this.IDUM.HeaderText = "IDUM";
            this.IDUM.Name = "IDUM";
            this.IDUM.ReadOnly = true;
            this.IDUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDUM.Visible = false;
            // 
            // abreviaturaUM
            // 
            this.abreviaturaUM.DataPropertyName = "abreviaturaUM";
            this.abreviaturaUM.HeaderText = "UM Abreviatura";
            this.abreviaturaUM.Name = "abreviaturaUM";
            this.abreviaturaUM.ReadOnly = true;
            this.abreviaturaUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.abreviaturaUM.Visible = false;
            // 
            // nombreUM
            // 
            this.nombreUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.nombreUM.DataPropertyName = "nombreUM";
            this.nombreUM.HeaderText = "UM";
            this.nombreUM.Name = "nombreUM";
            this.nombreUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nombreUM.Width = 48;
            // 
            // IDAlmacen
            // 
            this.IDAlmacen.DataPropertyName = "IDAlmacen";
            this.IDAlmacen.HeaderText = "IDAlmacen";
            this.IDAlmacen.Name = "IDAlmacen";
            this.IDAlmacen.ReadOnly = true;
            this.IDAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDAlmacen.Visible = false;
            // 
            // codigoAlmacen
            // 
            this.codigoAlmacen.DataPropertyName = "codigoAlmacen";
            this.codigoAlmacen.HeaderText = "Codigo Almacen";
            this.codigoAlmacen.Name = "codigoAlmacen";
            this.codigoAlmacen.ReadOnly = true;
            this.codigoAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.codigoAlmacen.Visible = false;
            // 
            // nombreAlmacen
            // 
            this.nombreAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nombreAlmacen.DataPropertyName = "nombreAlmacen";
            this.nombreAlmacen.HeaderText = "Almacén";
            this.nombreAlmacen.Name = "nombreAlmacen";
            this.nombreAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // fechaEntrega
            // 
            this.fechaEntrega.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.fechaEntrega.DataPropertyName = "fechaEntrega";
            this.fechaEntrega.HeaderText = "Fecha de entrega";
            this.fechaEntrega.Name = "fechaEntrega";
            this.fechaEntrega.ReadOnly = true;
            this.fechaEntrega.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fechaEntrega.Visible = false;
            // 
            // cantidad
            // 
            this.cantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cantidad.DefaultCellStyle = dataGridViewCellStyle12;
            this.cantidad.HeaderText = "Cantidad";
            this.cantidad.Name = "cantidad";
            this.cantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cantidad.Width = 73;
            // 
            // precioUnitarioPesos
            // 
            this.precioUnitarioPesos.DataPropertyName = "precioUnitarioPesos";
            this.precioUnitarioPesos.HeaderText = "precioUnitarioPesos";
            this.precioUnitarioPesos.Name = "precioUnitarioPesos";
            this.precioUnitarioPesos.ReadOnly = true;
            this.precioUnitarioPesos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.precioUnitarioPesos.Visible = false;
            // 
            // precioUnitarioDolares
            // 
            this.precioUnitarioDolares.DataPropertyName = "precioUnitarioDolares";
            this.precioUnitarioDolares.HeaderText = "precioUnitarioDolares";
            this.precioUnitarioDolares.Name = "precioUnitarioDolares";
            this.precioUnitarioDolares.ReadOnly = true;
            this.precioUnitarioDolares.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.precioUnitarioDolares.Visible = false;
            // 
            // porcImpuesto1
            // 
            this.porcImpuesto1.DataPropertyName = "porcImpuesto1";
            this.porcImpuesto1.HeaderText = "%Imp1";
            this.porcImpuesto1.Name = "porcImpuesto1";
            this.porcImpuesto1.ReadOnly = true;
            this.porcImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto1.Visible = false;
            // 
            // montoImpuesto1
            // 
            this.montoImpuesto1.DataPropertyName = "montoImpuesto1";
            this.montoImpuesto1.HeaderText = "MontoImp1";
            this.montoImpuesto1.Name = "montoImpuesto1";
            this.montoImpuesto1.ReadOnly = true;
            this.montoImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto1.Visible = false;
            // 
            // porcImpuesto2
            // 
            this.porcImpuesto2.DataPropertyName = "porcImpuesto2";
            this.porcImpuesto2.HeaderText = "%Imp2";
            this.porcImpuesto2.Name = "porcImpuesto2";
            this.porcImpuesto2.ReadOnly = true;
            this.porcImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto2.Visible = false;
            // 
            // montoImpuesto2
            // 
            this.montoImpuesto2.DataPropertyName = "montoImpuesto2";
            this.montoImpuesto2.HeaderText = "MontoImp2";
            this.montoImpuesto2.Name = "montoImpuesto2";
            this.montoImpuesto2.ReadOnly = true;
            this.montoImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto2.Visible = false;
            // 
            // porcImpuesto3
            // 
            this.porcImpuesto3.DataPropertyName = "porcImpuesto3";
            this.porcImpuesto3.HeaderText = "%Imp3";
            this.porcImpuesto3.Name = "porcImpuesto3";
            this.porcImpuesto3.ReadOnly = true;
            this.porcImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto3.Visible = false;
            // 
            // montoImpuesto3
            // 
            this.montoImpuesto3.DataPropertyName = "montoImpuesto3";
            this.montoImpuesto3.HeaderText = "MontoImp3";
            this.montoImpuesto3.Name = "montoImpuesto3";
            this.montoImpuesto3.ReadOnly = true;
            this.montoImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto3.Visible = false;
            // 
            // porcRetencion1
            // 
            this.porcRetencion1.DataPropertyName = "porcRetencion1";
            this.porcRetencion1.HeaderText = "%Ret1";
            this.porcRetencion1.Name = "porcRetencion1";
            this.porcRetencion1.ReadOnly = true;
            this.porcRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcRetencion1.Visible = false;
            // 
            // montoRetencion1
            // 
            this.montoRetencion1.DataPropertyName = "montoRetencion1";
            this.montoRetencion1.HeaderText = "MontoRet1";
            this.montoRetencion1.Name = "montoRetencion1";
            this.montoRetencion1.ReadOnly = true;
            this.montoRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoRetencion1.Visible = false;
            // 
            // porcRetencion2
            // 
            this.porcRetencion2.DataPropertyName = "porcRetencion2";
            this.porcRetencion2.HeaderText = "%Ret2";
            this.porcRetencion2.Name = "porcRetencion2";
            this.porcRetencion2.ReadOnly = true;
            this.porcRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcRetencion2.Visible = false;
            // 
            // montoRetencion2
            // 
            this.montoRetencion2.DataPropertyName = "montoRetencion2";
            this.montoRetencion2.HeaderText = "MontoRet2";
            this.montoRetencion2.Name = "montoRetencion2";
            this.montoRetencion2.ReadOnly = true;
            this.montoRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoRetencion2.Visible = false;
            // 
            // porcDescuento1
            // 
            this.porcDescuento1.DataPropertyName = "porcDescuento1";
            this.porcDescuento1.HeaderText = "%Desc1";
            this.porcDescuento1.Name = "porcDescuento1";
            this.porcDescuento1.ReadOnly = true;
            this.porcDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento1.Visible = false;
            // 
            // montoDescuento1
            // 
            this.montoDescuento1.DataPropertyName = "montoDescuento1";
            this.montoDescuento1.HeaderText = "MontoDesc1";
            this.montoDescuento1.Name = "montoDescuento1";
            this.montoDescuento1.ReadOnly = true;
            this.montoDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento1.Visible = false;
            // 
            // porcDescuento2
            // 
            this.porcDescuento2.DataPropertyName = "porcDescuento2";
            this.porcDescuento2.HeaderText = "%Desc2";
            this.porcDescuento2.Name = "porcDescuento2";
            this.porcDescuento2.ReadOnly = true;
            this.porcDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento2.Visible = false;
            // 
            // montoDescuento2
            // 
            this.montoDescuento2.DataPropertyName = "montoDescuento2";
            this.montoDescuento2.HeaderText = "MontoDesc2";
            this.montoDescuento2.Name = "montoDescuento2";
            this.montoDescuento2.ReadOnly = true;
            this.montoDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento2.Visible = false;
            // 
            // porcDescuento3
            // 
            this.porcDescuento3.DataPropertyName = "porcDescuento3";
            this.porcDescuento3.HeaderText = "%Desc3";
            this.porcDescuento3.Name = "porcDescuento3";
            this.porcDescuento3.ReadOnly = true;
            this.porcDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento3.Visible = false;
            // 
            // montoDescuento3
            // 
            this.montoDescuento3.DataPropertyName = "montoDescuento3";
            this.montoDescuento3.HeaderText = "MontoDesc3";
            this.montoDescuento3.Name = "montoDescuento3";
            this.montoDescuento3.ReadOnly = true;
            this.montoDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento3.Visible = false;
            // 
            // porcDescuento4
            // 
            this.porcDescuento4.DataPropertyName = "porcDescuento4";
            this.porcDescuento4.HeaderText = "%Desc4";
            this.porcDescuento4.Name = "porcDescuento4";
            this.porcDescuento4.ReadOnly = true;
            this.porcDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento4.Visible = false;
            // 
            // montoDescuento4
            // 
            this.montoDescuento4.DataPropertyName = "montoDescuento4";
            this.montoDescuento4.HeaderText = "MontoDesc4";
            this.montoDescuento4.Name = "montoDescuento4";
            this.montoDescuento4.ReadOnly = true;
            this.montoDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento4.Visible = false;
            // 
            // porcDescuento5
            // 
            this.porcDescuento5.DataPropertyName = "porcDescuento5";
            this.porcDescuento5.HeaderText = "%Desc5";
            this.porcDescuento5.Name = "porcDescuento5";
            this.porcDescuento5.ReadOnly = true;
            this.porcDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento5.Visible = false;
            // 
            // montoDescuento5
            // 
            this.montoDescuento5.DataPropertyName = "montoDescuento5";
            this.montoDescuento5.HeaderText = "MontoDesc5";
            this.montoDescuento5.Name = "montoDescuento5";
            this.montoDescuento5.ReadOnly = true;
            this.montoDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento5.Visible = false;
            // 
            // observaciones
            // 
            this.observaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.observaciones.DataPropertyName = "observaciones";
            this.observaciones.HeaderText = "Observaciones";
            this.observaciones.Name = "observaciones";
            this.observaciones.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Probabilidad
            // 
            this.Probabilidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Probabilidad.DataPropertyName = "Probabilidad";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Probabilidad.DefaultCellStyle = dataGridViewCellStyle13;
            this.Probabilidad.HeaderText = "Probabilidad";
            this.Probabilidad.Name = "Probabilidad";
            this.Probabilidad.ReadOnly = true;
            this.Probabilidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Probabilidad.Visible = false;
            // 
            // pnlTotales
            // 
            this.pnlTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotales.BackColor = System.Drawing.Color.White;
            this.pnlTotales.Controls.Add(this.LblMoneda);
            this.pnlTotales.Controls.Add(this.CmbMoneda);
            this.pnlTotales.Controls.Add(this.plSubTotal);
            this.pnlTotales.Controls.Add(this.plIVA);
            this.pnlTotales.Controls.Add(this.LblConcepto);
            this.pnlTotales.Controls.Add(this.plImpuesto2);
            this.pnlTotales.Controls.Add(this.CmbConcepto);
            this.pnlTotales.Controls.Add(this.plImpuesto3);
            this.pnlTotales.Controls.Add(this.BtnAgregarProducto);
            this.pnlTotales.Controls.Add(this.plRetencionIVA);
            this.pnlTotales.Controls.Add(this.BtnQuitarProd);
            this.pnlTotales.Controls.Add(this.plRetencionISR);
            this.pnlTotales.Controls.Add(this.plDescuento1);
            this.pnlTotales.Controls.Add(this.plDescuento2);
            this.pnlTotales.Controls.Add(this.plDescuento3);
            this.pnlTotales.Controls.Add(this.plDescuento4);
            this.pnlTotales.Controls.Add(this.plDescuento5);
            this.pnlTotales.Location = new System.Drawing.Point(810, 28);
            this.pnlTotales.Name = "pnlTotales";
            this.pnlTotales.Padding = new System.Windows.Forms.Padding(5);
            this.pnlTotales.Size = new System.Drawing.Size(341, 267);
            this.pnlTotales.TabIndex = 330;
            // 
            // LblMoneda
            // 
            this.LblMoneda.BackColor = System.Drawing.Color.Transparent;
            this.LblMoneda.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoneda.Location = new System.Drawing.Point(175, 5);
            this.LblMoneda.Name = "LblMoneda";
            this.LblMoneda.Size = new System.Drawing.Size(73, 17);
            this.LblMoneda.TabIndex = 340;
            this.LblMoneda.Text = "Moneda";
            // 
            // CmbMoneda
            // 
            this.CmbMoneda.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbMoneda.FormattingEnabled = true;
            this.CmbMoneda.ItemHeight = 19;
            this.CmbMoneda.Location = new System.Drawing.Point(172, 25);
            this.CmbMoneda.Name = "CmbMoneda";
            this.CmbMoneda.Size = new System.Drawing.Size(161, 25);
            this.CmbMoneda.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbMoneda.TabIndex = 339;
            this.CmbMoneda.UseSelectable = true;
            // 
            // plSubTotal
            // 
            this.plSubTotal.Controls.Add(this.lblCantST);
            this.plSubTotal.Controls.Add(this.panel2);
            this.plSubTotal.Controls.Add(this.lblSubTotal);
            this.plSubTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plSubTotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plSubTotal.Location = new System.Drawing.Point(5, 97);
            this.plSubTotal.Name = "plSubTotal";
            this.plSubTotal.Size = new System.Drawing.Size(331, 15);
            this.plSubTotal.TabIndex = 82;
            // 
            // lblCantST
            // 
            this.lblCantST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantST.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantST.Location = new System.Drawing.Point(100, 0);
            this.lblCantST.Name = "lblCantST";
            this.lblCantST.Size = new System.Drawing.Size(231, 14);
            this.lblCantST.TabIndex = 72;
            this.lblCantST.Text = "$0.00";
            this.lblCantST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(100, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(231, 1);
            this.panel2.TabIndex = 71;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSubTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotal.Location = new System.Drawing.Point(0, 0);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(100, 15);
            this.lblSubTotal.TabIndex = 0;
            this.lblSubTotal.Text = "SubTotal:";
            this.lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plIVA
            // 
            this.plIVA.Controls.Add(this.lblCantIVA);
            this.plIVA.Controls.Add(this.panel3);
            this.plIVA.Controls.Add(this.lblIVA);
            this.plIVA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plIVA.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plIVA.Location = new System.Drawing.Point(5, 112);
            this.plIVA.Name = "plIVA";
            this.plIVA.Size = new System.Drawing.Size(331, 15);
            this.plIVA.TabIndex = 83;
            // 
            // lblCantIVA
            // 
            this.lblCantIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantIVA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantIVA.Location = new System.Drawing.Point(100, 0);
            this.lblCantIVA.Name = "lblCantIVA";
            this.lblCantIVA.Size = new System.Drawing.Size(231, 14);
            this.lblCantIVA.TabIndex = 72;
            this.lblCantIVA.Text = "$0.00";
            this.lblCantIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(100, 14);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 1);
            this.panel3.TabIndex = 71;
            // 
            // lblIVA
            // 
            this.lblIVA.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIVA.Location = new System.Drawing.Point(0, 0);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(100, 15);
            this.lblIVA.TabIndex = 0;
            this.lblIVA.Text = "IVA:";
            this.lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblConcepto
            // 
            this.LblConcepto.BackColor = System.Drawing.Color.Transparent;
            this.LblConcepto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblConcepto.Location = new System.Drawing.Point(8, 5);
            this.LblConcepto.Name = "LblConcepto";
            this.LblConcepto.Size = new System.Drawing.Size(73, 17);
            this.LblConcepto.TabIndex = 338;
            this.LblConcepto.Text = "Concepto";
            // 
            // plImpuesto2
            // 
            this.plImpuesto2.Controls.Add(this.lblCantImp2);
            this.plImpuesto2.Controls.Add(this.panel5);
            this.plImpuesto2.Controls.Add(this.lblImp2);
            this.plImpuesto2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plImpuesto2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plImpuesto2.Location = new System.Drawing.Point(5, 127);
            this.plImpuesto2.Name = "plImpuesto2";
            this.plImpuesto2.Size = new System.Drawing.Size(331, 15);
            this.plImpuesto2.TabIndex = 84;
            // 
            // lblCantImp2
            // 
            this.lblCantImp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantImp2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantImp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantImp2.Location = new System.Drawing.Point(100, 0);
            this.lblCantImp2.Name = "lblCantImp2";
            this.lblCantImp2.Size = new System.Drawing.Size(231, 14);
            this.lblCantImp2.TabIndex = 72;
            this.lblCantImp2.Text = "$0.00";
            this.lblCantImp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(100, 14);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(231, 1);
            this.panel5.TabIndex = 71;
            // 
            // lblImp2
            // 
            this.lblImp2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblImp2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImp2.Location = new System.Drawing.Point(0, 0);
            this.lblImp2.Name = "lblImp2";
            this.lblImp2.Size = new System.Drawing.Size(100, 15);
            this.lblImp2.TabIndex = 0;
            this.lblImp2.Text = "lblImp2:";
            this.lblImp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbConcepto
            // 
            this.CmbConcepto.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.CmbConcepto.FormattingEnabled = true;
            this.CmbConcepto.ItemHeight = 19;
            this.CmbConcepto.Location = new System.Drawing.Point(5, 25);
            this.CmbConcepto.Name = "CmbConcepto";
            this.CmbConcepto.Size = new System.Drawing.Size(161, 25);
            this.CmbConcepto.Style = MetroFramework.MetroColorStyle.Silver;
            this.CmbConcepto.TabIndex = 337;
            this.CmbConcepto.UseSelectable = true;
            // 
            // plImpuesto3
            // 
            this.plImpuesto3.Controls.Add(this.lblCantImp3);
            this.plImpuesto3.Controls.Add(this.panel6);
            this.plImpuesto3.Controls.Add(this.lblImp3);
            this.plImpuesto3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plImpuesto3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plImpuesto3.Location = new System.Drawing.Point(5, 142);
            this.plImpuesto3.Name = "plImpuesto3";
            this.plImpuesto3.Size = new System.Drawing.Size(331, 15);
            this.plImpuesto3.TabIndex = 85;
            // 
            // lblCantImp3
            // 
            this.lblCantImp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantImp3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantImp3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantImp3.Location = new System.Drawing.Point(100, 0);
            this.lblCantImp3.Name = "lblCantImp3";
            this.lblCantImp3.Size = new System.Drawing.Size(231, 14);
            this.lblCantImp3.TabIndex = 72;
            this.lblCantImp3.Text = "$0.00";
            this.lblCantImp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(100, 14);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(231, 1);
            this.panel6.TabIndex = 71;
            // 
            // lblImp3
            // 
            this.lblImp3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblImp3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImp3.Location = new System.Drawing.Point(0, 0);
            this.lblImp3.Name = "lblImp3";
            this.lblImp3.Size = new System.Drawing.Size(100, 15);
            this.lblImp3.TabIndex = 0;
            this.lblImp3.Text = "lblImp3:";
            this.lblImp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnAgregarProducto
            // 
            this.BtnAgregarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAgregarProducto.BackColor = System.Drawing.Color.DarkGray;
            this.BtnAgregarProducto.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.agregarB;
            this.BtnAgregarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAgregarProducto.ForeColor = System.Drawing.Color.White;
            this.BtnAgregarProducto.Location = new System.Drawing.Point(8, 56);
            this.BtnAgregarProducto.Name = "BtnAgregarProducto";
            this.BtnAgregarProducto.Size = new System.Drawing.Size(25, 25);
            this.BtnAgregarProducto.TabIndex = 11;
            this.BtnAgregarProducto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAgregarProducto.UseCustomBackColor = true;
            this.BtnAgregarProducto.UseCustomForeColor = true;
            this.BtnAgregarProducto.UseSelectable = true;
            this.BtnAgregarProducto.Click += new System.EventHandler(this.BtnAgregarProducto_Click);
            // 
            // plRetencionIVA
            // 
            this.plRetencionIVA.Controls.Add(this.lblCantRIVA);
            this.plRetencionIVA.Controls.Add(this.panel7);
            this.plRetencionIVA.Controls.Add(this.lblRetIVA);
            this.plRetencionIVA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plRetencionIVA.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plRetencionIVA.Location = new System.Drawing.Point(5, 157);
            this.plRetencionIVA.Name = "plRetencionIVA";
            this.plRetencionIVA.Size = new System.Drawing.Size(331, 15);
            this.plRetencionIVA.TabIndex = 87;
            // 
            // lblCantRIVA
            // 
            this.lblCantRIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantRIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantRIVA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantRIVA.Location = new System.Drawing.Point(100, 0);
            this.lblCantRIVA.Name = "lblCantRIVA";
            this.lblCantRIVA.Size = new System.Drawing.Size(231, 14);
            this.lblCantRIVA.TabIndex = 72;
            this.lblCantRIVA.Text = "$0.00";
            this.lblCantRIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(100, 14);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(231, 1);
            this.panel7.TabIndex = 71;
            // 
            // lblRetIVA
            // 
            this.lblRetIVA.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRetIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetIVA.Location = new System.Drawing.Point(0, 0);
            this.lblRetIVA.Name = "lblRetIVA";
            this.lblRetIVA.Size = new System.Drawing.Size(100, 15);
            this.lblRetIVA.TabIndex = 0;
            this.lblRetIVA.Text = "Ret. del IVA:";
            this.lblRetIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnQuitarProd
            // 
            this.BtnQuitarProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnQuitarProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(152)))), ((int)(((byte)(31)))));
            this.BtnQuitarProd.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.disminuir;
            this.BtnQuitarProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnQuitarProd.ForeColor = System.Drawing.Color.White;
            this.BtnQuitarProd.Location = new System.Drawing.Point(39, 56);
            this.BtnQuitarProd.Name = "BtnQuitarProd";
            this.BtnQuitarProd.Size = new System.Drawing.Size(25, 25);
            this.BtnQuitarProd.TabIndex = 93;
            this.BtnQuitarProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnQuitarProd.UseCustomBackColor = true;
            this.BtnQuitarProd.UseCustomForeColor = true;
            this.BtnQuitarProd.UseSelectable = true;
            this.BtnQuitarProd.Click += new System.EventHandler(this.BtnQuitarProd_Click);
            // 
            // plRetencionISR
            // 
            this.plRetencionISR.Controls.Add(this.lblCantRISR);
            this.plRetencionISR.Controls.Add(this.panel28);
            this.plRetencionISR.Controls.Add(this.lblRetISR);
            this.plRetencionISR.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plRetencionISR.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plRetencionISR.Location = new System.Drawing.Point(5, 172);
            this.plRetencionISR.Name = "plRetencionISR";
            this.plRetencionISR.Size = new System.Drawing.Size(331, 15);
            this.plRetencionISR.TabIndex = 86;
            // 
            // lblCantRISR
            // 
            this.lblCantRISR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantRISR.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantRISR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantRISR.Location = new System.Drawing.Point(100, 0);
            this.lblCantRISR.Name = "lblCantRISR";
            this.lblCantRISR.Size = new System.Drawing.Size(231, 14);
            this.lblCantRISR.TabIndex = 72;
            this.lblCantRISR.Text = "$0.00";
            this.lblCantRISR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.Black;
            this.panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel28.Location = new System.Drawing.Point(100, 14);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(231, 1);
            this.panel28.TabIndex = 71;
            // 
            // lblRetISR
            // 
            this.lblRetISR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRetISR.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetISR.Location = new System.Drawing.Point(0, 0);
            this.lblRetISR.Name = "lblRetISR";
            this.lblRetISR.Size = new System.Drawing.Size(100, 15);
            this.lblRetISR.TabIndex = 0;
            this.lblRetISR.Text = "Ret. del ISR:";
            this.lblRetISR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento1
            // 
            this.plDescuento1.Controls.Add(this.lblCantDesc);
            this.plDescuento1.Controls.Add(this.panel32);
            this.plDescuento1.Controls.Add(this.lblDescuento);
            this.plDescuento1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDescuento1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plDescuento1.Location = new System.Drawing.Point(5, 187);
            this.plDescuento1.Name = "plDescuento1";
            this.plDescuento1.Size = new System.Drawing.Size(331, 15);
            this.plDescuento1.TabIndex = 88;
            // 
            // lblCantDesc
            // 
            this.lblCantDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantDesc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantDesc.Location = new System.Drawing.Point(100, 0);
            this.lblCantDesc.Name = "lblCantDesc";
            this.lblCantDesc.Size = new System.Drawing.Size(231, 14);
            this.lblCantDesc.TabIndex = 72;
            this.lblCantDesc.Text = "$0.00";
            this.lblCantDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.Black;
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(100, 14);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(231, 1);
            this.panel32.TabIndex = 71;
            // 
            // lblDescuento
            // 
            this.lblDescuento.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDescuento.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuento.Location = new System.Drawing.Point(0, 0);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(100, 15);
            this.lblDescuento.TabIndex = 0;
            this.lblDescuento.Text = "lblDescuento:";
            this.lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento2
            // 
            this.plDescuento2.Controls.Add(this.lblCantDesc2);
            this.plDescuento2.Controls.Add(this.panel30);
            this.plDescuento2.Controls.Add(this.lblDesc2);
            this.plDescuento2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDescuento2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plDescuento2.Location = new System.Drawing.Point(5, 202);
            this.plDescuento2.Name = "plDescuento2";
            this.plDescuento2.Size = new System.Drawing.Size(331, 15);
            this.plDescuento2.TabIndex = 89;
            // 
            // lblCantDesc2
            // 
            this.lblCantDesc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantDesc2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantDesc2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantDesc2.Location = new System.Drawing.Point(100, 0);
            this.lblCantDesc2.Name = "lblCantDesc2";
            this.lblCantDesc2.Size = new System.Drawing.Size(231, 14);
            this.lblCantDesc2.TabIndex = 72;
            this.lblCantDesc2.Text = "$0.00";
            this.lblCantDesc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.Black;
            this.panel30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel30.Location = new System.Drawing.Point(100, 14);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(231, 1);
            this.panel30.TabIndex = 71;
            // 
            // lblDesc2
            // 
            this.lblDesc2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDesc2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc2.Location = new System.Drawing.Point(0, 0);
            this.lblDesc2.Name = "lblDesc2";
            this.lblDesc2.Size = new System.Drawing.Size(100, 15);
            this.lblDesc2.TabIndex = 0;
            this.lblDesc2.Text = "lblDesc2:";
            this.lblDesc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento3
            // 
            this.plDescuento3.Controls.Add(this.lblCantDesc3);
            this.plDescuento3.Controls.Add(this.panel36);
            this.plDescuento3.Controls.Add(this.lblDesc3);
            this.plDescuento3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDescuento3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plDescuento3.Location = new System.Drawing.Point(5, 217);
            this.plDescuento3.Name = "plDescuento3";
            this.plDescuento3.Size = new System.Drawing.Size(331, 15);
            this.plDescuento3.TabIndex = 90;
            // 
            // lblCantDesc3
            // 
            this.lblCantDesc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantDesc3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantDesc3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantDesc3.Location = new System.Drawing.Point(100, 0);
            this.lblCantDesc3.Name = "lblCantDesc3";
            this.lblCantDesc3.Size = new System.Drawing.Size(231, 14);
            this.lblCantDesc3.TabIndex = 72;
            this.lblCantDesc3.Text = "$0.00";
            this.lblCantDesc3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.Black;
            this.panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel36.Location = new System.Drawing.Point(100, 14);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(231, 1);
            this.panel36.TabIndex = 71;
            // 
            // lblDesc3
            // 
            this.lblDesc3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDesc3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc3.Location = new System.Drawing.Point(0, 0);
            this.lblDesc3.Name = "lblDesc3";
            this.lblDesc3.Size = new System.Drawing.Size(100, 15);
            this.lblDesc3.TabIndex = 0;
            this.lblDesc3.Text = "lblDesc3:";
            this.lblDesc3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento4
            // 
            this.plDescuento4.Controls.Add(this.lblCantDesc4);
            this.plDescuento4.Controls.Add(this.panel34);
            this.plDescuento4.Controls.Add(this.lblDesc4);
            this.plDescuento4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDescuento4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plDescuento4.Location = new System.Drawing.Point(5, 232);
            this.plDescuento4.Name = "plDescuento4";
            this.plDescuento4.Size = new System.Drawing.Size(331, 15);
            this.plDescuento4.TabIndex = 91;
            // 
            // lblCantDesc4
            // 
            this.lblCantDesc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantDesc4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantDesc4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantDesc4.Location = new System.Drawing.Point(100, 0);
            this.lblCantDesc4.Name = "lblCantDesc4";
            this.lblCantDesc4.Size = new System.Drawing.Size(231, 14);
            this.lblCantDesc4.TabIndex = 72;
            this.lblCantDesc4.Text = "$0.00";
            this.lblCantDesc4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.Black;
            this.panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel34.Location = new System.Drawing.Point(100, 14);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(231, 1);
            this.panel34.TabIndex = 71;
            // 
            // lblDesc4
            // 
            this.lblDesc4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDesc4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc4.Location = new System.Drawing.Point(0, 0);
            this.lblDesc4.Name = "lblDesc4";
            this.lblDesc4.Size = new System.Drawing.Size(100, 15);
            this.lblDesc4.TabIndex = 0;
            this.lblDesc4.Text = "lblDesc4:";
            this.lblDesc4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento5
            // 
            this.plDescuento5.Controls.Add(this.lblCantDesc5);
            this.plDescuento5.Controls.Add(this.panel38);
            this.plDescuento5.Controls.Add(this.lblDesc5);
            this.plDescuento5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDescuento5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plDescuento5.Location = new System.Drawing.Point(5, 247);
            this.plDescuento5.Name = "plDescuento5";
            this.plDescuento5.Size = new System.Drawing.Size(331, 15);
            this.plDescuento5.TabIndex = 92;
            // 
            // lblCantDesc5
            // 
            this.lblCantDesc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantDesc5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantDesc5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCantDesc5.Location = new System.Drawing.Point(100, 0);
            this.lblCantDesc5.Name = "lblCantDesc5";
            this.lblCantDesc5.Size = new System.Drawing.Size(231, 14);
            this.lblCantDesc5.TabIndex = 72;
            this.lblCantDesc5.Text = "$0.00";
            this.lblCantDesc5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.Black;
            this.panel38.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel38.Location = new System.Drawing.Point(100, 14);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(231, 1);
            this.panel38.TabIndex = 71;
            // 
            // lblDesc5
            // 
            this.lblDesc5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDesc5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc5.Location = new System.Drawing.Point(0, 0);
            this.lblDesc5.Name = "lblDesc5";
            this.lblDesc5.Size = new System.Drawing.Size(100, 15);
            this.lblDesc5.TabIndex = 0;
            this.lblDesc5.Text = "lblDesc5:";
            this.lblDesc5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PDetalles
            // 
            this.PDetalles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PDetalles.Controls.Add(this.LblDetallesSeg);
            this.PDetalles.Dock = System.Windows.Forms.DockStyle.Top;
            this.PDetalles.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PDetalles.HorizontalScrollbarBarColor = true;
            this.PDetalles.HorizontalScrollbarHighlightOnWheel = false;
            this.PDetalles.HorizontalScrollbarSize = 10;
            this.PDetalles.Location = new System.Drawing.Point(0, 0);
            this.PDetalles.Name = "PDetalles";
            this.PDetalles.Size = new System.Drawing.Size(1157, 25);
            this.PDetalles.TabIndex = 146;
            this.PDetalles.UseCustomBackColor = true;
            this.PDetalles.VerticalScrollbarBarColor = true;
            this.PDetalles.VerticalScrollbarHighlightOnWheel = false;
            this.PDetalles.VerticalScrollbarSize = 10;
            // 
            // LblDetallesSeg
            // 
            this.LblDetallesSeg.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblDetallesSeg.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDetallesSeg.ForeColor = System.Drawing.Color.White;
            this.LblDetallesSeg.Location = new System.Drawing.Point(0, 0);
            this.LblDetallesSeg.Name = "LblDetallesSeg";
            this.LblDetallesSeg.Size = new System.Drawing.Size(172, 25);
            this.LblDetallesSeg.TabIndex = 108;
            this.LblDetallesSeg.Text = "Agregar Detalles";
            this.LblDetallesSeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MtpCorreo
            // 
            this.MtpCorreo.HorizontalScrollbarBarColor = true;
            this.MtpCorreo.HorizontalScrollbarHighlightOnWheel = false;
            this.MtpCorreo.HorizontalScrollbarSize = 10;
            this.MtpCorreo.Location = new System.Drawing.Point(4, 38);
            this.MtpCorreo.Name = "MtpCorreo";
            this.MtpCorreo.Size = new System.Drawing.Size(1157, 298);
            this.MtpCorreo.TabIndex = 3;
            this.MtpCorreo.Text = "Correo";
            this.MtpCorreo.VerticalScrollbarBarColor = true;
            this.MtpCorreo.VerticalScrollbarHighlightOnWheel = false;
            this.MtpCorreo.VerticalScrollbarSize = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel21);
            this.groupBox1.Controls.Add(this.panel19);
            this.groupBox1.Controls.Add(this.metroPanel1);
            this.groupBox1.Controls.Add(this.panel17);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel15);
            this.groupBox1.Controls.Add(this.panel10);
            this.groupBox1.Location = new System.Drawing.Point(824, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 157);
            this.groupBox1.TabIndex = 208;
            this.groupBox1.TabStop = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel22);
            this.panel21.Controls.Add(this.LblCorreo);
            this.panel21.Controls.Add(this.metroLabel12);
            this.panel21.Location = new System.Drawing.Point(6, 123);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(346, 25);
            this.panel21.TabIndex = 214;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Black;
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(46, 24);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(300, 1);
            this.panel22.TabIndex = 33;
            // 
            // LblCorreo
            // 
            this.LblCorreo.BackColor = System.Drawing.Color.White;
            this.LblCorreo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCorreo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCorreo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblCorreo.Location = new System.Drawing.Point(46, 0);
            this.LblCorreo.Name = "LblCorreo";
            this.LblCorreo.Size = new System.Drawing.Size(300, 25);
            this.LblCorreo.TabIndex = 34;
            this.LblCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel12
            // 
            this.metroLabel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel12.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel12.Location = new System.Drawing.Point(0, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(46, 25);
            this.metroLabel12.TabIndex = 150;
            this.metroLabel12.Text = "Correo";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.LblTel4);
            this.panel19.Controls.Add(this.metroLabel11);
            this.panel19.Location = new System.Drawing.Point(182, 92);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(170, 25);
            this.panel19.TabIndex = 213;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(64, 24);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(106, 1);
            this.panel20.TabIndex = 33;
            // 
            // LblTel4
            // 
            this.LblTel4.BackColor = System.Drawing.Color.White;
            this.LblTel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblTel4.Location = new System.Drawing.Point(64, 0);
            this.LblTel4.Name = "LblTel4";
            this.LblTel4.Size = new System.Drawing.Size(106, 25);
            this.LblTel4.TabIndex = 34;
            this.LblTel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel11
            // 
            this.metroLabel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel11.Location = new System.Drawing.Point(0, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(64, 25);
            this.metroLabel11.TabIndex = 150;
            this.metroLabel11.Text = "Teléfono 4";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.metroPanel1.Controls.Add(this.label1);
            this.metroPanel1.Controls.Add(this.BtnBuscarContactoC);
            this.metroPanel1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(360, 24);
            this.metroPanel1.TabIndex = 198;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 24);
            this.label1.TabIndex = 156;
            this.label1.Text = "Información de contacto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnBuscarContactoC
            // 
            this.BtnBuscarContactoC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnBuscarContactoC.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.buscara1;
            this.BtnBuscarContactoC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBuscarContactoC.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnBuscarContactoC.ForeColor = System.Drawing.Color.White;
            this.BtnBuscarContactoC.Location = new System.Drawing.Point(274, 0);
            this.BtnBuscarContactoC.Name = "BtnBuscarContactoC";
            this.BtnBuscarContactoC.Size = new System.Drawing.Size(86, 24);
            this.BtnBuscarContactoC.TabIndex = 205;
            this.BtnBuscarContactoC.Text = "Buscar";
            this.BtnBuscarContactoC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBuscarContactoC.UseCustomBackColor = true;
            this.BtnBuscarContactoC.UseCustomForeColor = true;
            this.BtnBuscarContactoC.UseSelectable = true;
            this.BtnBuscarContactoC.Click += new System.EventHandler(this.BtnBuscarContactoC_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.LblTel3);
            this.panel17.Controls.Add(this.metroLabel10);
            this.panel17.Location = new System.Drawing.Point(6, 92);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(170, 25);
            this.panel17.TabIndex = 212;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Black;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(64, 24);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(106, 1);
            this.panel18.TabIndex = 33;
            // 
            // LblTel3
            // 
            this.LblTel3.BackColor = System.Drawing.Color.White;
            this.LblTel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblTel3.Location = new System.Drawing.Point(64, 0);
            this.LblTel3.Name = "LblTel3";
            this.LblTel3.Size = new System.Drawing.Size(106, 25);
            this.LblTel3.TabIndex = 34;
            this.LblTel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel10
            // 
            this.metroLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel10.Location = new System.Drawing.Point(0, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(64, 25);
            this.metroLabel10.TabIndex = 150;
            this.metroLabel10.Text = "Teléfono 3";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.LblContacto);
            this.panel8.Controls.Add(this.metroLabel7);
            this.panel8.Location = new System.Drawing.Point(6, 30);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(346, 25);
            this.panel8.TabIndex = 209;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(54, 24);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(292, 1);
            this.panel9.TabIndex = 33;
            // 
            // LblContacto
            // 
            this.LblContacto.BackColor = System.Drawing.Color.White;
            this.LblContacto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblContacto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblContacto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblContacto.Location = new System.Drawing.Point(54, 0);
            this.LblContacto.Name = "LblContacto";
            this.LblContacto.Size = new System.Drawing.Size(292, 25);
            this.LblContacto.TabIndex = 34;
            this.LblContacto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel7
            // 
            this.metroLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel7.Location = new System.Drawing.Point(0, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(54, 25);
            this.metroLabel7.TabIndex = 150;
            this.metroLabel7.Text = "Nombre";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.LblTel2);
            this.panel15.Controls.Add(this.metroLabel9);
            this.panel15.Location = new System.Drawing.Point(182, 61);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(170, 25);
            this.panel15.TabIndex = 211;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(64, 24);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(106, 1);
            this.panel16.TabIndex = 33;
            // 
            // LblTel2
            // 
            this.LblTel2.BackColor = System.Drawing.Color.White;
            this.LblTel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblTel2.Location = new System.Drawing.Point(64, 0);
            this.LblTel2.Name = "LblTel2";
            this.LblTel2.Size = new System.Drawing.Size(106, 25);
            this.LblTel2.TabIndex = 34;
            this.LblTel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel9
            // 
            this.metroLabel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel9.Location = new System.Drawing.Point(0, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(64, 25);
            this.metroLabel9.TabIndex = 150;
            this.metroLabel9.Text = "Teléfono 2";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Controls.Add(this.LblTel1);
            this.panel10.Controls.Add(this.metroLabel8);
            this.panel10.Location = new System.Drawing.Point(6, 61);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(170, 25);
            this.panel10.TabIndex = 210;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(64, 24);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(106, 1);
            this.panel14.TabIndex = 33;
            // 
            // LblTel1
            // 
            this.LblTel1.BackColor = System.Drawing.Color.White;
            this.LblTel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblTel1.Location = new System.Drawing.Point(64, 0);
            this.LblTel1.Name = "LblTel1";
            this.LblTel1.Size = new System.Drawing.Size(106, 25);
            this.LblTel1.TabIndex = 34;
            this.LblTel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel8
            // 
            this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel8.Location = new System.Drawing.Point(0, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(64, 25);
            this.metroLabel8.TabIndex = 150;
            this.metroLabel8.Text = "Teléfono 1";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMinimizar
            // 
            this.btnMinimizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizar.BackColor = System.Drawing.Color.Gray;
            this.btnMinimizar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.minimizar;
            this.btnMinimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMinimizar.ForeColor = System.Drawing.Color.White;
            this.btnMinimizar.Location = new System.Drawing.Point(1097, 13);
            this.btnMinimizar.Name = "btnMinimizar";
            this.btnMinimizar.Size = new System.Drawing.Size(25, 25);
            this.btnMinimizar.TabIndex = 175;
            this.btnMinimizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMinimizar.UseCustomBackColor = true;
            this.btnMinimizar.UseCustomForeColor = true;
            this.btnMinimizar.UseSelectable = true;
            this.btnMinimizar.Click += new System.EventHandler(this.btnMinimizar_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Controls.Add(this.LblPropietario);
            this.panel4.Controls.Add(this.LblTPropietario);
            this.panel4.Location = new System.Drawing.Point(13, 142);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(713, 25);
            this.panel4.TabIndex = 198;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Black;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(117, 24);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(596, 1);
            this.panel13.TabIndex = 33;
            // 
            // LblPropietario
            // 
            this.LblPropietario.BackColor = System.Drawing.Color.White;
            this.LblPropietario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblPropietario.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.LblPropietario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblPropietario.Location = new System.Drawing.Point(117, 0);
            this.LblPropietario.Name = "LblPropietario";
            this.LblPropietario.Size = new System.Drawing.Size(596, 25);
            this.LblPropietario.TabIndex = 34;
            this.LblPropietario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTPropietario
            // 
            this.LblTPropietario.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTPropietario.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTPropietario.Location = new System.Drawing.Point(0, 0);
            this.LblTPropietario.Name = "LblTPropietario";
            this.LblTPropietario.Size = new System.Drawing.Size(117, 25);
            this.LblTPropietario.TabIndex = 150;
            this.LblTPropietario.Text = "Dueño actual:";
            this.LblTPropietario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GbpInfoContacto
            // 
            this.GbpInfoContacto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GbpInfoContacto.Controls.Add(this.panel23);
            this.GbpInfoContacto.Controls.Add(this.PInfoContacto);
            this.GbpInfoContacto.Controls.Add(this.panel11);
            this.GbpInfoContacto.Location = new System.Drawing.Point(13, 173);
            this.GbpInfoContacto.Name = "GbpInfoContacto";
            this.GbpInfoContacto.Size = new System.Drawing.Size(805, 126);
            this.GbpInfoContacto.TabIndex = 207;
            this.GbpInfoContacto.TabStop = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.panel24);
            this.panel23.Controls.Add(this.LblCodigoCliente);
            this.panel23.Controls.Add(this.metroLabel2);
            this.panel23.Location = new System.Drawing.Point(6, 30);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(131, 25);
            this.panel23.TabIndex = 200;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Black;
            this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel24.Location = new System.Drawing.Point(49, 24);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(82, 1);
            this.panel24.TabIndex = 33;
            // 
            // LblCodigoCliente
            // 
            this.LblCodigoCliente.BackColor = System.Drawing.Color.White;
            this.LblCodigoCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCodigoCliente.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCodigoCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblCodigoCliente.Location = new System.Drawing.Point(49, 0);
            this.LblCodigoCliente.Name = "LblCodigoCliente";
            this.LblCodigoCliente.Size = new System.Drawing.Size(82, 25);
            this.LblCodigoCliente.TabIndex = 34;
            this.LblCodigoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(0, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(49, 25);
            this.metroLabel2.TabIndex = 150;
            this.metroLabel2.Text = "Código";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PInfoContacto
            // 
            this.PInfoContacto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PInfoContacto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PInfoContacto.Controls.Add(this.BtnBuscarCliente);
            this.PInfoContacto.Controls.Add(this.BtnContactoCliente);
            this.PInfoContacto.Controls.Add(this.LblInfoContacto);
            this.PInfoContacto.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PInfoContacto.HorizontalScrollbarBarColor = true;
            this.PInfoContacto.HorizontalScrollbarHighlightOnWheel = false;
            this.PInfoContacto.HorizontalScrollbarSize = 10;
            this.PInfoContacto.Location = new System.Drawing.Point(0, 0);
            this.PInfoContacto.Name = "PInfoContacto";
            this.PInfoContacto.Size = new System.Drawing.Size(805, 24);
            this.PInfoContacto.TabIndex = 198;
            this.PInfoContacto.UseCustomBackColor = true;
            this.PInfoContacto.VerticalScrollbarBarColor = true;
            this.PInfoContacto.VerticalScrollbarHighlightOnWheel = false;
            this.PInfoContacto.VerticalScrollbarSize = 10;
            // 
            // BtnBuscarCliente
            // 
            this.BtnBuscarCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnBuscarCliente.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.buscara1;
            this.BtnBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBuscarCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnBuscarCliente.ForeColor = System.Drawing.Color.White;
            this.BtnBuscarCliente.Location = new System.Drawing.Point(579, 0);
            this.BtnBuscarCliente.Name = "BtnBuscarCliente";
            this.BtnBuscarCliente.Size = new System.Drawing.Size(86, 24);
            this.BtnBuscarCliente.TabIndex = 155;
            this.BtnBuscarCliente.Text = "Buscar";
            this.BtnBuscarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBuscarCliente.UseCustomBackColor = true;
            this.BtnBuscarCliente.UseCustomForeColor = true;
            this.BtnBuscarCliente.UseSelectable = true;
            this.BtnBuscarCliente.Click += new System.EventHandler(this.BtnBuscarCliente_Click);
            // 
            // BtnContactoCliente
            // 
            this.BtnContactoCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnContactoCliente.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.infocontacto;
            this.BtnContactoCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnContactoCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnContactoCliente.ForeColor = System.Drawing.Color.White;
            this.BtnContactoCliente.Location = new System.Drawing.Point(665, 0);
            this.BtnContactoCliente.Name = "BtnContactoCliente";
            this.BtnContactoCliente.Size = new System.Drawing.Size(140, 24);
            this.BtnContactoCliente.TabIndex = 206;
            this.BtnContactoCliente.Text = "Información de contacto";
            this.BtnContactoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnContactoCliente.UseCustomBackColor = true;
            this.BtnContactoCliente.UseCustomForeColor = true;
            this.BtnContactoCliente.UseSelectable = true;
            this.BtnContactoCliente.Visible = false;
            this.BtnContactoCliente.Click += new System.EventHandler(this.BtnContactoCliente_Click);
            // 
            // LblInfoContacto
            // 
            this.LblInfoContacto.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblInfoContacto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInfoContacto.ForeColor = System.Drawing.Color.White;
            this.LblInfoContacto.Location = new System.Drawing.Point(0, 0);
            this.LblInfoContacto.Name = "LblInfoContacto";
            this.LblInfoContacto.Size = new System.Drawing.Size(186, 24);
            this.LblInfoContacto.TabIndex = 156;
            this.LblInfoContacto.Text = "Propietario actual:";
            this.LblInfoContacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.LblRazonSocial);
            this.panel11.Controls.Add(this.LblTRazonSocial);
            this.panel11.Location = new System.Drawing.Point(143, 30);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(653, 25);
            this.panel11.TabIndex = 199;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(76, 24);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(577, 1);
            this.panel12.TabIndex = 33;
            // 
            // LblRazonSocial
            // 
            this.LblRazonSocial.BackColor = System.Drawing.Color.White;
            this.LblRazonSocial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblRazonSocial.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRazonSocial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.LblRazonSocial.Location = new System.Drawing.Point(76, 0);
            this.LblRazonSocial.Name = "LblRazonSocial";
            this.LblRazonSocial.Size = new System.Drawing.Size(577, 25);
            this.LblRazonSocial.TabIndex = 34;
            this.LblRazonSocial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTRazonSocial
            // 
            this.LblTRazonSocial.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTRazonSocial.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LblTRazonSocial.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTRazonSocial.Location = new System.Drawing.Point(0, 0);
            this.LblTRazonSocial.Name = "LblTRazonSocial";
            this.LblTRazonSocial.Size = new System.Drawing.Size(76, 25);
            this.LblTRazonSocial.TabIndex = 150;
            this.LblTRazonSocial.Text = "Cliente: ";
            this.LblTRazonSocial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnAsignarUsu
            // 
            this.BtnAsignarUsu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAsignarUsu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAsignarUsu.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.clienteList;
            this.BtnAsignarUsu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnAsignarUsu.ForeColor = System.Drawing.Color.White;
            this.BtnAsignarUsu.Location = new System.Drawing.Point(732, 142);
            this.BtnAsignarUsu.Name = "BtnAsignarUsu";
            this.BtnAsignarUsu.Size = new System.Drawing.Size(86, 25);
            this.BtnAsignarUsu.TabIndex = 197;
            this.BtnAsignarUsu.Text = "Asignar";
            this.BtnAsignarUsu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAsignarUsu.UseCustomBackColor = true;
            this.BtnAsignarUsu.UseCustomForeColor = true;
            this.BtnAsignarUsu.UseSelectable = true;
            this.BtnAsignarUsu.Click += new System.EventHandler(this.BtnAsignar_Click);
            // 
            // btnMaxMin
            // 
            this.btnMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnMaxMin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.maximizar;
            this.btnMaxMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMaxMin.ForeColor = System.Drawing.Color.White;
            this.btnMaxMin.Location = new System.Drawing.Point(1128, 13);
            this.btnMaxMin.Name = "btnMaxMin";
            this.btnMaxMin.Size = new System.Drawing.Size(25, 25);
            this.btnMaxMin.TabIndex = 174;
            this.btnMaxMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaxMin.UseCustomBackColor = true;
            this.btnMaxMin.UseCustomForeColor = true;
            this.btnMaxMin.UseSelectable = true;
            this.btnMaxMin.Click += new System.EventHandler(this.btnMaxMin_Click);
            // 
            // GbpEtapas
            // 
            this.GbpEtapas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GbpEtapas.Controls.Add(this.PTEtapas);
            this.GbpEtapas.Controls.Add(this.PEtapas);
            this.GbpEtapas.Location = new System.Drawing.Point(13, 62);
            this.GbpEtapas.Name = "GbpEtapas";
            this.GbpEtapas.Size = new System.Drawing.Size(1171, 74);
            this.GbpEtapas.TabIndex = 173;
            this.GbpEtapas.TabStop = false;
            this.GbpEtapas.Text = "groupBox1";
            // 
            // PTEtapas
            // 
            this.PTEtapas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PTEtapas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PTEtapas.Controls.Add(this.LblEtapas);
            this.PTEtapas.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTEtapas.HorizontalScrollbarBarColor = true;
            this.PTEtapas.HorizontalScrollbarHighlightOnWheel = false;
            this.PTEtapas.HorizontalScrollbarSize = 10;
            this.PTEtapas.Location = new System.Drawing.Point(0, 0);
            this.PTEtapas.Name = "PTEtapas";
            this.PTEtapas.Size = new System.Drawing.Size(1171, 24);
            this.PTEtapas.TabIndex = 145;
            this.PTEtapas.UseCustomBackColor = true;
            this.PTEtapas.VerticalScrollbarBarColor = true;
            this.PTEtapas.VerticalScrollbarHighlightOnWheel = false;
            this.PTEtapas.VerticalScrollbarSize = 10;
            // 
            // LblEtapas
            // 
            this.LblEtapas.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblEtapas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEtapas.ForeColor = System.Drawing.Color.White;
            this.LblEtapas.Location = new System.Drawing.Point(0, 0);
            this.LblEtapas.Name = "LblEtapas";
            this.LblEtapas.Size = new System.Drawing.Size(172, 24);
            this.LblEtapas.TabIndex = 108;
            this.LblEtapas.Text = "Etapas del contacto";
            this.LblEtapas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PEtapas
            // 
            this.PEtapas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PEtapas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PEtapas.Controls.Add(this.TLPEstatus);
            this.PEtapas.Location = new System.Drawing.Point(6, 31);
            this.PEtapas.Name = "PEtapas";
            this.PEtapas.Size = new System.Drawing.Size(1159, 35);
            this.PEtapas.TabIndex = 172;
            // 
            // TLPEstatus
            // 
            this.TLPEstatus.ColumnCount = 6;
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.TLPEstatus.Controls.Add(this.LblPerdido, 5, 0);
            this.TLPEstatus.Controls.Add(this.LblGanado, 4, 0);
            this.TLPEstatus.Controls.Add(this.LblNegociacion, 3, 0);
            this.TLPEstatus.Controls.Add(this.LblPropuesta, 2, 0);
            this.TLPEstatus.Controls.Add(this.LblAnalisis, 1, 0);
            this.TLPEstatus.Controls.Add(this.LblCalificacion, 0, 0);
            this.TLPEstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPEstatus.Location = new System.Drawing.Point(0, 0);
            this.TLPEstatus.Name = "TLPEstatus";
            this.TLPEstatus.RowCount = 1;
            this.TLPEstatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPEstatus.Size = new System.Drawing.Size(1157, 33);
            this.TLPEstatus.TabIndex = 169;
            // 
            // LblPerdido
            // 
            this.LblPerdido.AutoSize = true;
            this.LblPerdido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblPerdido.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblPerdido.Location = new System.Drawing.Point(963, 0);
            this.LblPerdido.Name = "LblPerdido";
            this.LblPerdido.Size = new System.Drawing.Size(191, 33);
            this.LblPerdido.TabIndex = 175;
            this.LblPerdido.Text = "Cancelado";
            this.LblPerdido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblGanado
            // 
            this.LblGanado.AutoSize = true;
            this.LblGanado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblGanado.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblGanado.Location = new System.Drawing.Point(771, 0);
            this.LblGanado.Name = "LblGanado";
            this.LblGanado.Size = new System.Drawing.Size(186, 33);
            this.LblGanado.TabIndex = 174;
            this.LblGanado.Text = "Cerrado";
            this.LblGanado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblNegociacion
            // 
            this.LblNegociacion.AutoSize = true;
            this.LblNegociacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblNegociacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblNegociacion.Location = new System.Drawing.Point(579, 0);
            this.LblNegociacion.Name = "LblNegociacion";
            this.LblNegociacion.Size = new System.Drawing.Size(186, 33);
            this.LblNegociacion.TabIndex = 173;
            this.LblNegociacion.Text = "Negociación";
            this.LblNegociacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPropuesta
            // 
            this.LblPropuesta.AutoSize = true;
            this.LblPropuesta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblPropuesta.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblPropuesta.Location = new System.Drawing.Point(387, 0);
            this.LblPropuesta.Name = "LblPropuesta";
            this.LblPropuesta.Size = new System.Drawing.Size(186, 33);
            this.LblPropuesta.TabIndex = 172;
            this.LblPropuesta.Text = "Propuesta";
            this.LblPropuesta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAnalisis
            // 
            this.LblAnalisis.AutoSize = true;
            this.LblAnalisis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblAnalisis.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblAnalisis.Location = new System.Drawing.Point(195, 0);
            this.LblAnalisis.Name = "LblAnalisis";
            this.LblAnalisis.Size = new System.Drawing.Size(186, 33);
            this.LblAnalisis.TabIndex = 171;
            this.LblAnalisis.Text = "Presentación";
            this.LblAnalisis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCalificacion
            // 
            this.LblCalificacion.AutoSize = true;
            this.LblCalificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCalificacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblCalificacion.Location = new System.Drawing.Point(3, 0);
            this.LblCalificacion.Name = "LblCalificacion";
            this.LblCalificacion.Size = new System.Drawing.Size(186, 33);
            this.LblCalificacion.TabIndex = 170;
            this.LblCalificacion.Text = "Calificación";
            this.LblCalificacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnGuardar
            // 
            this.BtnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGuardar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnGuardar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.guardarblanco;
            this.BtnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnGuardar.ForeColor = System.Drawing.Color.White;
            this.BtnGuardar.Location = new System.Drawing.Point(1106, 660);
            this.BtnGuardar.Name = "BtnGuardar";
            this.BtnGuardar.Size = new System.Drawing.Size(78, 25);
            this.BtnGuardar.TabIndex = 156;
            this.BtnGuardar.Text = "Guardar";
            this.BtnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnGuardar.UseCustomBackColor = true;
            this.BtnGuardar.UseCustomForeColor = true;
            this.BtnGuardar.UseSelectable = true;
            this.BtnGuardar.Click += new System.EventHandler(this.GuardarSeguimiento);
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.clasificacion;
            this.pbLogo.Location = new System.Drawing.Point(13, 13);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(25, 25);
            this.pbLogo.TabIndex = 109;
            this.pbLogo.TabStop = false;
            // 
            // LblTitulo
            // 
            this.LblTitulo.AutoSize = true;
            this.LblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.LblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.LblTitulo.Location = new System.Drawing.Point(44, 13);
            this.LblTitulo.Name = "LblTitulo";
            this.LblTitulo.Size = new System.Drawing.Size(158, 25);
            this.LblTitulo.TabIndex = 108;
            this.LblTitulo.Text = "Añadir Seguimiento";
            this.LblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTitulo.UseCustomBackColor = true;
            this.LblTitulo.UseCustomForeColor = true;
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCerrar.BackColor = System.Drawing.Color.Gray;
            this.BtnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(1159, 13);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(25, 25);
            this.BtnCerrar.TabIndex = 143;
            this.BtnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCerrar.UseCustomBackColor = true;
            this.BtnCerrar.UseCustomForeColor = true;
            this.BtnCerrar.UseSelectable = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmGenSegV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.MoverVentana);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGenSegV2";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Text = "Seguimiento";
            this.Load += new System.EventHandler(this.FrmGenSegV2_Load);
            this.MoverVentana.ResumeLayout(false);
            this.MoverVentana.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.MTCSeguimiento.ResumeLayout(false);
            this.MtpSeguimiento.ResumeLayout(false);
            this.MtpSeguimiento.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PDatos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.MtpOpciones.ResumeLayout(false);
            this.MtpOpciones.PerformLayout();
            this.PDatosExtra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BUDProb)).EndInit();
            this.MtpDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvProductos)).EndInit();
            this.pnlTotales.ResumeLayout(false);
            this.plSubTotal.ResumeLayout(false);
            this.plIVA.ResumeLayout(false);
            this.plImpuesto2.ResumeLayout(false);
            this.plImpuesto3.ResumeLayout(false);
            this.plRetencionIVA.ResumeLayout(false);
            this.plRetencionISR.ResumeLayout(false);
            this.plDescuento1.ResumeLayout(false);
            this.plDescuento2.ResumeLayout(false);
            this.plDescuento3.ResumeLayout(false);
            this.plDescuento4.ResumeLayout(false);
            this.plDescuento5.ResumeLayout(false);
            this.PDetalles.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.GbpInfoContacto.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.PInfoContacto.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.GbpEtapas.ResumeLayout(false);
            this.PTEtapas.ResumeLayout(false);
            this.PEtapas.ResumeLayout(false);
            this.TLPEstatus.ResumeLayout(false);
            this.TLPEstatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
