using MetroFramework.Controls;

namespace SISTEMA_DE_VENTAS
{
    partial class FrmGenSeg
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            MoverVentana = new System.Windows.Forms.Panel();
            btnMinimizar = new MetroFramework.Controls.MetroButton();
            GbpInfoContacto = new System.Windows.Forms.GroupBox();
            PInfoContacto = new MetroFramework.Controls.MetroPanel();
            LblInfoContacto = new System.Windows.Forms.Label();
            TLPCorreos = new System.Windows.Forms.TableLayoutPanel();
            panel26 = new System.Windows.Forms.Panel();
            panel27 = new System.Windows.Forms.Panel();
            LblCorreo1 = new System.Windows.Forms.Label();
            LblTCorreo1 = new MetroFramework.Controls.MetroLabel();
            panel24 = new System.Windows.Forms.Panel();
            panel25 = new System.Windows.Forms.Panel();
            LblCorreo2 = new System.Windows.Forms.Label();
            LblTCorreo2 = new MetroFramework.Controls.MetroLabel();
            panel11 = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            LblRazonSocial = new System.Windows.Forms.Label();
            LblTRazonSocial = new MetroFramework.Controls.MetroLabel();
            BtnBuscarContactoC = new MetroFramework.Controls.MetroButton();
            panel18 = new System.Windows.Forms.Panel();
            LblTTel1 = new MetroFramework.Controls.MetroLabel();
            panel19 = new System.Windows.Forms.Panel();
            LblTel1 = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            LblContacto = new System.Windows.Forms.Label();
            LblTContacto = new MetroFramework.Controls.MetroLabel();
            panel20 = new System.Windows.Forms.Panel();
            LblTTel2 = new MetroFramework.Controls.MetroLabel();
            panel21 = new System.Windows.Forms.Panel();
            LblTel2 = new System.Windows.Forms.Label();
            panel22 = new System.Windows.Forms.Panel();
            panel23 = new System.Windows.Forms.Panel();
            LblDireccion = new System.Windows.Forms.Label();
            LblTDireccion = new MetroFramework.Controls.MetroLabel();
            BtnBuscarCliente = new MetroFramework.Controls.MetroButton();
            BtnAsignar = new MetroFramework.Controls.MetroButton();
            panel4 = new System.Windows.Forms.Panel();
            panel13 = new System.Windows.Forms.Panel();
            LblPropietario = new System.Windows.Forms.Label();
            LblTPropietario = new MetroFramework.Controls.MetroLabel();
            btnMaxMin = new MetroFramework.Controls.MetroButton();
            GbpEtapas = new System.Windows.Forms.GroupBox();
            PTEtapas = new MetroFramework.Controls.MetroPanel();
            LblEtapas = new System.Windows.Forms.Label();
            PEtapas = new System.Windows.Forms.Panel();
            TLPEstatus = new System.Windows.Forms.TableLayoutPanel();
            LblPerdido = new MetroFramework.Controls.MetroLabel();
            LblGanado = new MetroFramework.Controls.MetroLabel();
            LblNegociacion = new MetroFramework.Controls.MetroLabel();
            LblPropuesta = new MetroFramework.Controls.MetroLabel();
            LblAnalisis = new MetroFramework.Controls.MetroLabel();
            LblCalificacion = new MetroFramework.Controls.MetroLabel();
            MTCSeguimiento = new MetroFramework.Controls.MetroTabControl();
            MtpSeguimiento = new MetroFramework.Controls.MetroTabPage();
            CmbActAReal = new MetroFramework.Controls.MetroComboBox();
            LblTActAReal = new MetroFramework.Controls.MetroLabel();
            CmbNomSeg = new MetroFramework.Controls.MetroComboBox();
            LblTNombreSeg = new MetroFramework.Controls.MetroLabel();
            PDatos = new MetroFramework.Controls.MetroPanel();
            LblNumSeg = new System.Windows.Forms.Label();
            LblDatos = new System.Windows.Forms.Label();
            LblObservaciones = new MetroFramework.Controls.MetroLabel();
            panel1 = new System.Windows.Forms.Panel();
            RtxObservaciones = new System.Windows.Forms.RichTextBox();
            MtpOpciones = new MetroFramework.Controls.MetroTabPage();
            LblFCliente = new MetroFramework.Controls.MetroLabel();
            PDatosExtra = new MetroFramework.Controls.MetroPanel();
            label3 = new System.Windows.Forms.Label();
            LblSignoPorc = new MetroFramework.Controls.MetroLabel();
            BUDProb = new System.Windows.Forms.NumericUpDown();
            CmbFCliente = new MetroFramework.Controls.MetroComboBox();
            LblCamp = new MetroFramework.Controls.MetroLabel();
            LblFechaCierre = new MetroFramework.Controls.MetroLabel();
            CmbProb = new MetroFramework.Controls.MetroComboBox();
            ChkProb = new System.Windows.Forms.CheckBox();
            DtpFechaCierre = new MetroFramework.Controls.MetroDateTime();
            CmbCamp = new MetroFramework.Controls.MetroComboBox();
            LblProb = new MetroFramework.Controls.MetroLabel();
            MtpDetalles = new MetroFramework.Controls.MetroTabPage();
            ChkDgv = new System.Windows.Forms.CheckBox();
            DgvProductos = new System.Windows.Forms.DataGridView();
            pnlTotales = new System.Windows.Forms.Panel();
            BtnQuitarProd = new MetroFramework.Controls.MetroButton();
            plSubTotal = new System.Windows.Forms.Panel();
            lblCantST = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            lblSubTotal = new System.Windows.Forms.Label();
            plIVA = new System.Windows.Forms.Panel();
            lblCantIVA = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            lblIVA = new System.Windows.Forms.Label();
            plImpuesto2 = new System.Windows.Forms.Panel();
            lblCantImp2 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            lblImp2 = new System.Windows.Forms.Label();
            BtnAgregarProducto = new MetroFramework.Controls.MetroButton();
            plImpuesto3 = new System.Windows.Forms.Panel();
            lblCantImp3 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            lblImp3 = new System.Windows.Forms.Label();
            plRetencionIVA = new System.Windows.Forms.Panel();
            lblCantRIVA = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            lblRetIVA = new System.Windows.Forms.Label();
            plRetencionISR = new System.Windows.Forms.Panel();
            lblCantRISR = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            lblRetISR = new System.Windows.Forms.Label();
            plDescuento1 = new System.Windows.Forms.Panel();
            lblCantDesc = new System.Windows.Forms.Label();
            panel32 = new System.Windows.Forms.Panel();
            lblDescuento = new System.Windows.Forms.Label();
            plDescuento2 = new System.Windows.Forms.Panel();
            lblCantDesc2 = new System.Windows.Forms.Label();
            panel30 = new System.Windows.Forms.Panel();
            lblDesc2 = new System.Windows.Forms.Label();
            plDescuento3 = new System.Windows.Forms.Panel();
            lblCantDesc3 = new System.Windows.Forms.Label();
            panel36 = new System.Windows.Forms.Panel();
            lblDesc3 = new System.Windows.Forms.Label();
            plDescuento4 = new System.Windows.Forms.Panel();
            lblCantDesc4 = new System.Windows.Forms.Label();
            panel34 = new System.Windows.Forms.Panel();
            lblDesc4 = new System.Windows.Forms.Label();
            plDescuento5 = new System.Windows.Forms.Panel();
            lblCantDesc5 = new System.Windows.Forms.Label();
            panel38 = new System.Windows.Forms.Panel();
            lblDesc5 = new System.Windows.Forms.Label();
            PDetalles = new MetroFramework.Controls.MetroPanel();
            LblDetallesSeg = new System.Windows.Forms.Label();
            MtpCorreo = new MetroFramework.Controls.MetroTabPage();
            BtnGuardar = new MetroFramework.Controls.MetroButton();
            pbLogo = new System.Windows.Forms.PictureBox();
            LblTitulo = new MetroFramework.Controls.MetroLabel();
            BtnCerrar = new MetroFramework.Controls.MetroButton();
            metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            Chec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IDSeguimientoCita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NomProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            descripcionProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IDUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            abreviaturaUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nombreUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IDAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            codigoAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nombreAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fechaEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            precioUnitarioPesos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            precioUnitarioDolares = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcImpuesto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoImpuesto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcImpuesto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoImpuesto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcImpuesto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoImpuesto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcRetencion1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoRetencion1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcRetencion2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoRetencion2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcDescuento1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoDescuento1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcDescuento2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoDescuento2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcDescuento3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoDescuento3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcDescuento4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoDescuento4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porcDescuento5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            montoDescuento5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Probabilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MoverVentana.SuspendLayout();
            GbpInfoContacto.SuspendLayout();
            PInfoContacto.SuspendLayout();
            TLPCorreos.SuspendLayout();
            panel26.SuspendLayout();
            panel24.SuspendLayout();
            panel11.SuspendLayout();
            panel18.SuspendLayout();
            panel16.SuspendLayout();
            panel20.SuspendLayout();
            panel22.SuspendLayout();
            panel4.SuspendLayout();
            GbpEtapas.SuspendLayout();
            PTEtapas.SuspendLayout();
            PEtapas.SuspendLayout();
            TLPEstatus.SuspendLayout();
            MTCSeguimiento.SuspendLayout();
            MtpSeguimiento.SuspendLayout();
            PDatos.SuspendLayout();
            panel1.SuspendLayout();
            MtpOpciones.SuspendLayout();
            PDatosExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BUDProb).BeginInit();
            MtpDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvProductos).BeginInit();
            pnlTotales.SuspendLayout();
            plSubTotal.SuspendLayout();
            plIVA.SuspendLayout();
            plImpuesto2.SuspendLayout();
            plImpuesto3.SuspendLayout();
            plRetencionIVA.SuspendLayout();
            plRetencionISR.SuspendLayout();
            plDescuento1.SuspendLayout();
            plDescuento2.SuspendLayout();
            plDescuento3.SuspendLayout();
            plDescuento4.SuspendLayout();
            plDescuento5.SuspendLayout();
            PDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            base.SuspendLayout();
            // 
            // MoverVentana
            // 
            MoverVentana.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MoverVentana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MoverVentana.Controls.Add(btnMinimizar);
            MoverVentana.Controls.Add(GbpInfoContacto);
            MoverVentana.Controls.Add(BtnAsignar);
            MoverVentana.Controls.Add(panel4);
            MoverVentana.Controls.Add(btnMaxMin);
            MoverVentana.Controls.Add(GbpEtapas);
            MoverVentana.Controls.Add(MTCSeguimiento);
            MoverVentana.Controls.Add(BtnGuardar);
            MoverVentana.Controls.Add(pbLogo);
            MoverVentana.Controls.Add(LblTitulo);
            MoverVentana.Controls.Add(BtnCerrar);
            MoverVentana.Location = new System.Drawing.Point(0, 0);
            MoverVentana.Name = "MoverVentana";
            MoverVentana.Size = new System.Drawing.Size(902, 768);
            MoverVentana.TabIndex = 43;
            MoverVentana.MouseDown += MoverVentana_MouseDown;
            // 
            // btnMinimizar
            // 
            btnMinimizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMinimizar.BackColor = System.Drawing.Color.Gray;
            btnMinimizar.BackgroundImage = Properties.Resources.minimizar;
            btnMinimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnMinimizar.ForeColor = System.Drawing.Color.White;
            btnMinimizar.Location = new System.Drawing.Point(797, 16);
            btnMinimizar.Name = "btnMinimizar";
            btnMinimizar.Size = new System.Drawing.Size(25, 25);
            btnMinimizar.TabIndex = 175;
            btnMinimizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMinimizar.UseCustomBackColor = true;
            btnMinimizar.UseCustomForeColor = true;
            btnMinimizar.UseSelectable = true;
            btnMinimizar.Click += btnMinimizar_Click;
            // 
            // GbpInfoContacto
            // 
            GbpInfoContacto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GbpInfoContacto.Controls.Add(PInfoContacto);
            GbpInfoContacto.Controls.Add(TLPCorreos);
            GbpInfoContacto.Controls.Add(panel11);
            GbpInfoContacto.Controls.Add(BtnBuscarContactoC);
            GbpInfoContacto.Controls.Add(panel18);
            GbpInfoContacto.Controls.Add(panel16);
            GbpInfoContacto.Controls.Add(panel20);
            GbpInfoContacto.Controls.Add(panel22);
            GbpInfoContacto.Controls.Add(BtnBuscarCliente);
            GbpInfoContacto.Location = new System.Drawing.Point(16, 220);
            GbpInfoContacto.Name = "GbpInfoContacto";
            GbpInfoContacto.Size = new System.Drawing.Size(872, 158);
            GbpInfoContacto.TabIndex = 207;
            GbpInfoContacto.TabStop = false;
            // 
            // PInfoContacto
            // 
            PInfoContacto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PInfoContacto.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PInfoContacto.Controls.Add(LblInfoContacto);
            PInfoContacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PInfoContacto.HorizontalScrollbarBarColor = true;
            PInfoContacto.HorizontalScrollbarHighlightOnWheel = false;
            PInfoContacto.HorizontalScrollbarSize = 10;
            PInfoContacto.Location = new System.Drawing.Point(0, 0);
            PInfoContacto.Name = "PInfoContacto";
            PInfoContacto.Size = new System.Drawing.Size(871, 24);
            PInfoContacto.TabIndex = 198;
            PInfoContacto.UseCustomBackColor = true;
            PInfoContacto.VerticalScrollbarBarColor = true;
            PInfoContacto.VerticalScrollbarHighlightOnWheel = false;
            PInfoContacto.VerticalScrollbarSize = 10;
            // 
            // LblInfoContacto
            // 
            LblInfoContacto.Dock = System.Windows.Forms.DockStyle.Left;
            LblInfoContacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblInfoContacto.ForeColor = System.Drawing.Color.White;
            LblInfoContacto.Location = new System.Drawing.Point(0, 0);
            LblInfoContacto.Name = "LblInfoContacto";
            LblInfoContacto.Size = new System.Drawing.Size(172, 24);
            LblInfoContacto.TabIndex = 156;
            LblInfoContacto.Text = "INFORMACIÓN DEL CONTACTO";
            LblInfoContacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TLPCorreos
            // 
            TLPCorreos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TLPCorreos.ColumnCount = 2;
            TLPCorreos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TLPCorreos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TLPCorreos.Controls.Add(panel26, 0, 0);
            TLPCorreos.Controls.Add(panel24, 1, 0);
            TLPCorreos.Location = new System.Drawing.Point(6, 92);
            TLPCorreos.Name = "TLPCorreos";
            TLPCorreos.RowCount = 1;
            TLPCorreos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLPCorreos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            TLPCorreos.Size = new System.Drawing.Size(862, 25);
            TLPCorreos.TabIndex = 206;
            // 
            // panel26
            // 
            panel26.Controls.Add(panel27);
            panel26.Controls.Add(LblCorreo1);
            panel26.Controls.Add(LblTCorreo1);
            panel26.Dock = System.Windows.Forms.DockStyle.Top;
            panel26.Location = new System.Drawing.Point(0, 0);
            panel26.Margin = new System.Windows.Forms.Padding(0);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(431, 25);
            panel26.TabIndex = 204;
            // 
            // panel27
            // 
            panel27.BackColor = System.Drawing.Color.Black;
            panel27.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel27.Location = new System.Drawing.Point(74, 24);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(357, 1);
            panel27.TabIndex = 33;
            // 
            // LblCorreo1
            // 
            LblCorreo1.BackColor = System.Drawing.Color.White;
            LblCorreo1.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCorreo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblCorreo1.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblCorreo1.Location = new System.Drawing.Point(74, 0);
            LblCorreo1.Name = "LblCorreo1";
            LblCorreo1.Size = new System.Drawing.Size(357, 25);
            LblCorreo1.TabIndex = 34;
            LblCorreo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTCorreo1
            // 
            LblTCorreo1.Dock = System.Windows.Forms.DockStyle.Left;
            LblTCorreo1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTCorreo1.Location = new System.Drawing.Point(0, 0);
            LblTCorreo1.Name = "LblTCorreo1";
            LblTCorreo1.Size = new System.Drawing.Size(74, 25);
            LblTCorreo1.TabIndex = 150;
            LblTCorreo1.Text = "CORREO 1";
            LblTCorreo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel24
            // 
            panel24.Controls.Add(panel25);
            panel24.Controls.Add(LblCorreo2);
            panel24.Controls.Add(LblTCorreo2);
            panel24.Dock = System.Windows.Forms.DockStyle.Top;
            panel24.Location = new System.Drawing.Point(437, 0);
            panel24.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(425, 25);
            panel24.TabIndex = 196;
            // 
            // panel25
            // 
            panel25.BackColor = System.Drawing.Color.Black;
            panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel25.Location = new System.Drawing.Point(74, 24);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(351, 1);
            panel25.TabIndex = 33;
            // 
            // LblCorreo2
            // 
            LblCorreo2.BackColor = System.Drawing.Color.White;
            LblCorreo2.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCorreo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblCorreo2.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblCorreo2.Location = new System.Drawing.Point(74, 0);
            LblCorreo2.Name = "LblCorreo2";
            LblCorreo2.Size = new System.Drawing.Size(351, 25);
            LblCorreo2.TabIndex = 34;
            LblCorreo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTCorreo2
            // 
            LblTCorreo2.Dock = System.Windows.Forms.DockStyle.Left;
            LblTCorreo2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTCorreo2.Location = new System.Drawing.Point(0, 0);
            LblTCorreo2.Name = "LblTCorreo2";
            LblTCorreo2.Size = new System.Drawing.Size(74, 25);
            LblTCorreo2.TabIndex = 150;
            LblTCorreo2.Text = "CORREO 2";
            LblTCorreo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            panel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel11.Controls.Add(panel12);
            panel11.Controls.Add(LblRazonSocial);
            panel11.Controls.Add(LblTRazonSocial);
            panel11.Location = new System.Drawing.Point(6, 30);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(770, 25);
            panel11.TabIndex = 199;
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.Black;
            panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel12.Location = new System.Drawing.Point(87, 24);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(683, 1);
            panel12.TabIndex = 33;
            // 
            // LblRazonSocial
            // 
            LblRazonSocial.BackColor = System.Drawing.Color.White;
            LblRazonSocial.Dock = System.Windows.Forms.DockStyle.Fill;
            LblRazonSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblRazonSocial.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblRazonSocial.Location = new System.Drawing.Point(87, 0);
            LblRazonSocial.Name = "LblRazonSocial";
            LblRazonSocial.Size = new System.Drawing.Size(683, 25);
            LblRazonSocial.TabIndex = 34;
            LblRazonSocial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTRazonSocial
            // 
            LblTRazonSocial.Dock = System.Windows.Forms.DockStyle.Left;
            LblTRazonSocial.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTRazonSocial.Location = new System.Drawing.Point(0, 0);
            LblTRazonSocial.Name = "LblTRazonSocial";
            LblTRazonSocial.Size = new System.Drawing.Size(87, 25);
            LblTRazonSocial.TabIndex = 150;
            LblTRazonSocial.Text = "RAZÓN SOCIAL";
            LblTRazonSocial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnBuscarContactoC
            // 
            BtnBuscarContactoC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnBuscarContactoC.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            BtnBuscarContactoC.BackgroundImage = Properties.Resources.buscara1;
            BtnBuscarContactoC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnBuscarContactoC.ForeColor = System.Drawing.Color.White;
            BtnBuscarContactoC.Location = new System.Drawing.Point(334, 64);
            BtnBuscarContactoC.Name = "BtnBuscarContactoC";
            BtnBuscarContactoC.Size = new System.Drawing.Size(86, 25);
            BtnBuscarContactoC.TabIndex = 205;
            BtnBuscarContactoC.Text = "Seleccionar";
            BtnBuscarContactoC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnBuscarContactoC.UseCustomBackColor = true;
            BtnBuscarContactoC.UseCustomForeColor = true;
            BtnBuscarContactoC.UseSelectable = true;
            BtnBuscarContactoC.Click += BtnBuscarContactoC_Click;
            // 
            // panel18
            // 
            panel18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel18.Controls.Add(LblTTel1);
            panel18.Controls.Add(panel19);
            panel18.Controls.Add(LblTel1);
            panel18.Location = new System.Drawing.Point(426, 61);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(217, 25);
            panel18.TabIndex = 201;
            // 
            // LblTTel1
            // 
            LblTTel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTTel1.Location = new System.Drawing.Point(0, 0);
            LblTTel1.Name = "LblTTel1";
            LblTTel1.Size = new System.Drawing.Size(78, 25);
            LblTTel1.TabIndex = 150;
            LblTTel1.Text = "TELÉFONO 1";
            LblTTel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            panel19.BackColor = System.Drawing.Color.Black;
            panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel19.Location = new System.Drawing.Point(0, 24);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(217, 1);
            panel19.TabIndex = 33;
            // 
            // LblTel1
            // 
            LblTel1.BackColor = System.Drawing.Color.White;
            LblTel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblTel1.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblTel1.Location = new System.Drawing.Point(76, 0);
            LblTel1.Name = "LblTel1";
            LblTel1.Size = new System.Drawing.Size(141, 25);
            LblTel1.TabIndex = 34;
            LblTel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            panel16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel16.Controls.Add(panel17);
            panel16.Controls.Add(LblContacto);
            panel16.Controls.Add(LblTContacto);
            panel16.Location = new System.Drawing.Point(6, 61);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(322, 25);
            panel16.TabIndex = 200;
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.Color.Black;
            panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel17.Location = new System.Drawing.Point(74, 24);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(248, 1);
            panel17.TabIndex = 33;
            // 
            // LblContacto
            // 
            LblContacto.BackColor = System.Drawing.Color.White;
            LblContacto.Dock = System.Windows.Forms.DockStyle.Fill;
            LblContacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblContacto.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblContacto.Location = new System.Drawing.Point(74, 0);
            LblContacto.Name = "LblContacto";
            LblContacto.Size = new System.Drawing.Size(248, 25);
            LblContacto.TabIndex = 34;
            LblContacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTContacto
            // 
            LblTContacto.Dock = System.Windows.Forms.DockStyle.Left;
            LblTContacto.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTContacto.Location = new System.Drawing.Point(0, 0);
            LblTContacto.Name = "LblTContacto";
            LblTContacto.Size = new System.Drawing.Size(74, 25);
            LblTContacto.TabIndex = 150;
            LblTContacto.Text = "CONTACTO";
            LblTContacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            panel20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel20.Controls.Add(LblTTel2);
            panel20.Controls.Add(panel21);
            panel20.Controls.Add(LblTel2);
            panel20.Location = new System.Drawing.Point(649, 61);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(217, 25);
            panel20.TabIndex = 202;
            // 
            // LblTTel2
            // 
            LblTTel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTTel2.Location = new System.Drawing.Point(0, 0);
            LblTTel2.Name = "LblTTel2";
            LblTTel2.Size = new System.Drawing.Size(78, 25);
            LblTTel2.TabIndex = 150;
            LblTTel2.Text = "TELÉFONO 2";
            LblTTel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel21
            // 
            panel21.BackColor = System.Drawing.Color.Black;
            panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel21.Location = new System.Drawing.Point(0, 24);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(217, 1);
            panel21.TabIndex = 33;
            // 
            // LblTel2
            // 
            LblTel2.BackColor = System.Drawing.Color.White;
            LblTel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblTel2.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblTel2.Location = new System.Drawing.Point(78, 0);
            LblTel2.Name = "LblTel2";
            LblTel2.Size = new System.Drawing.Size(139, 25);
            LblTel2.TabIndex = 34;
            LblTel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel22
            // 
            panel22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel22.Controls.Add(panel23);
            panel22.Controls.Add(LblDireccion);
            panel22.Controls.Add(LblTDireccion);
            panel22.Location = new System.Drawing.Point(6, 123);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(862, 25);
            panel22.TabIndex = 203;
            // 
            // panel23
            // 
            panel23.BackColor = System.Drawing.Color.Black;
            panel23.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel23.Location = new System.Drawing.Point(74, 24);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(788, 1);
            panel23.TabIndex = 33;
            // 
            // LblDireccion
            // 
            LblDireccion.BackColor = System.Drawing.Color.White;
            LblDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            LblDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblDireccion.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblDireccion.Location = new System.Drawing.Point(74, 0);
            LblDireccion.Name = "LblDireccion";
            LblDireccion.Size = new System.Drawing.Size(788, 25);
            LblDireccion.TabIndex = 34;
            LblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTDireccion
            // 
            LblTDireccion.Dock = System.Windows.Forms.DockStyle.Left;
            LblTDireccion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTDireccion.Location = new System.Drawing.Point(0, 0);
            LblTDireccion.Name = "LblTDireccion";
            LblTDireccion.Size = new System.Drawing.Size(74, 25);
            LblTDireccion.TabIndex = 150;
            LblTDireccion.Text = "DIRECCIÓN";
            LblTDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnBuscarCliente
            // 
            BtnBuscarCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnBuscarCliente.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            BtnBuscarCliente.BackgroundImage = Properties.Resources.buscara1;
            BtnBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnBuscarCliente.ForeColor = System.Drawing.Color.White;
            BtnBuscarCliente.Location = new System.Drawing.Point(782, 33);
            BtnBuscarCliente.Name = "BtnBuscarCliente";
            BtnBuscarCliente.Size = new System.Drawing.Size(86, 25);
            BtnBuscarCliente.TabIndex = 155;
            BtnBuscarCliente.Text = "Seleccionar";
            BtnBuscarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnBuscarCliente.UseCustomBackColor = true;
            BtnBuscarCliente.UseCustomForeColor = true;
            BtnBuscarCliente.UseSelectable = true;
            BtnBuscarCliente.Click += BtnBuscarCliente_Click;
            // 
            // BtnAsignar
            // 
            BtnAsignar.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            BtnAsignar.BackgroundImage = Properties.Resources.clienteList;
            BtnAsignar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnAsignar.ForeColor = System.Drawing.Color.White;
            BtnAsignar.Location = new System.Drawing.Point(316, 77);
            BtnAsignar.Name = "BtnAsignar";
            BtnAsignar.Size = new System.Drawing.Size(86, 25);
            BtnAsignar.TabIndex = 197;
            BtnAsignar.Text = "Asignar";
            BtnAsignar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnAsignar.UseCustomBackColor = true;
            BtnAsignar.UseCustomForeColor = true;
            BtnAsignar.UseSelectable = true;
            BtnAsignar.Click += BtnAsignar_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel13);
            panel4.Controls.Add(LblPropietario);
            panel4.Controls.Add(LblTPropietario);
            panel4.Location = new System.Drawing.Point(16, 77);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(294, 25);
            panel4.TabIndex = 198;
            // 
            // panel13
            // 
            panel13.BackColor = System.Drawing.Color.Black;
            panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel13.Location = new System.Drawing.Point(102, 24);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(192, 1);
            panel13.TabIndex = 33;
            // 
            // LblPropietario
            // 
            LblPropietario.BackColor = System.Drawing.Color.White;
            LblPropietario.Dock = System.Windows.Forms.DockStyle.Fill;
            LblPropietario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblPropietario.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            LblPropietario.Location = new System.Drawing.Point(102, 0);
            LblPropietario.Name = "LblPropietario";
            LblPropietario.Size = new System.Drawing.Size(192, 25);
            LblPropietario.TabIndex = 34;
            LblPropietario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTPropietario
            // 
            LblTPropietario.Dock = System.Windows.Forms.DockStyle.Left;
            LblTPropietario.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTPropietario.Location = new System.Drawing.Point(0, 0);
            LblTPropietario.Name = "LblTPropietario";
            LblTPropietario.Size = new System.Drawing.Size(102, 25);
            LblTPropietario.TabIndex = 150;
            LblTPropietario.Text = "PROPIETARIO";
            LblTPropietario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMaxMin
            // 
            btnMaxMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMaxMin.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            btnMaxMin.BackgroundImage = Properties.Resources.maximizar;
            btnMaxMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnMaxMin.ForeColor = System.Drawing.Color.White;
            btnMaxMin.Location = new System.Drawing.Point(828, 16);
            btnMaxMin.Name = "btnMaxMin";
            btnMaxMin.Size = new System.Drawing.Size(25, 25);
            btnMaxMin.TabIndex = 174;
            btnMaxMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMaxMin.UseCustomBackColor = true;
            btnMaxMin.UseCustomForeColor = true;
            btnMaxMin.UseSelectable = true;
            btnMaxMin.Click += btnMaxMin_Click;
            // 
            // GbpEtapas
            // 
            GbpEtapas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GbpEtapas.Controls.Add(PTEtapas);
            GbpEtapas.Controls.Add(PEtapas);
            GbpEtapas.Location = new System.Drawing.Point(16, 140);
            GbpEtapas.Name = "GbpEtapas";
            GbpEtapas.Size = new System.Drawing.Size(872, 74);
            GbpEtapas.TabIndex = 173;
            GbpEtapas.TabStop = false;
            GbpEtapas.Text = "ETAPAS";
            // 
            // PTEtapas
            // 
            PTEtapas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PTEtapas.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PTEtapas.Controls.Add(LblEtapas);
            PTEtapas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PTEtapas.HorizontalScrollbarBarColor = true;
            PTEtapas.HorizontalScrollbarHighlightOnWheel = false;
            PTEtapas.HorizontalScrollbarSize = 10;
            PTEtapas.Location = new System.Drawing.Point(0, 0);
            PTEtapas.Name = "PTEtapas";
            PTEtapas.Size = new System.Drawing.Size(872, 25);
            PTEtapas.TabIndex = 145;
            PTEtapas.UseCustomBackColor = true;
            PTEtapas.VerticalScrollbarBarColor = true;
            PTEtapas.VerticalScrollbarHighlightOnWheel = false;
            PTEtapas.VerticalScrollbarSize = 10;
            // 
            // LblEtapas
            // 
            LblEtapas.Dock = System.Windows.Forms.DockStyle.Left;
            LblEtapas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblEtapas.ForeColor = System.Drawing.Color.White;
            LblEtapas.Location = new System.Drawing.Point(0, 0);
            LblEtapas.Name = "LblEtapas";
            LblEtapas.Size = new System.Drawing.Size(172, 25);
            LblEtapas.TabIndex = 108;
            LblEtapas.Text = "ETAPAS DE LA VENTA";
            LblEtapas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PEtapas
            // 
            PEtapas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PEtapas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PEtapas.Controls.Add(TLPEstatus);
            PEtapas.Location = new System.Drawing.Point(6, 31);
            PEtapas.Name = "PEtapas";
            PEtapas.Size = new System.Drawing.Size(860, 35);
            PEtapas.TabIndex = 172;
            // 
            // TLPEstatus
            // 
            TLPEstatus.ColumnCount = 6;
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            TLPEstatus.Controls.Add(LblPerdido, 5, 0);
            TLPEstatus.Controls.Add(LblGanado, 4, 0);
            TLPEstatus.Controls.Add(LblNegociacion, 3, 0);
            TLPEstatus.Controls.Add(LblPropuesta, 2, 0);
            TLPEstatus.Controls.Add(LblAnalisis, 1, 0);
            TLPEstatus.Controls.Add(LblCalificacion, 0, 0);
            TLPEstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            TLPEstatus.Location = new System.Drawing.Point(0, 0);
            TLPEstatus.Name = "TLPEstatus";
            TLPEstatus.RowCount = 1;
            TLPEstatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLPEstatus.Size = new System.Drawing.Size(858, 33);
            TLPEstatus.TabIndex = 169;
            // 
            // LblPerdido
            // 
            LblPerdido.AutoSize = true;
            LblPerdido.Dock = System.Windows.Forms.DockStyle.Fill;
            LblPerdido.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblPerdido.Location = new System.Drawing.Point(713, 0);
            LblPerdido.Name = "LblPerdido";
            LblPerdido.Size = new System.Drawing.Size(142, 33);
            LblPerdido.TabIndex = 175;
            LblPerdido.Text = "Perdido";
            LblPerdido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblGanado
            // 
            LblGanado.AutoSize = true;
            LblGanado.Dock = System.Windows.Forms.DockStyle.Fill;
            LblGanado.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblGanado.Location = new System.Drawing.Point(571, 0);
            LblGanado.Name = "LblGanado";
            LblGanado.Size = new System.Drawing.Size(136, 33);
            LblGanado.TabIndex = 174;
            LblGanado.Text = "Ganado";
            LblGanado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblNegociacion
            // 
            LblNegociacion.AutoSize = true;
            LblNegociacion.Dock = System.Windows.Forms.DockStyle.Fill;
            LblNegociacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblNegociacion.Location = new System.Drawing.Point(429, 0);
            LblNegociacion.Name = "LblNegociacion";
            LblNegociacion.Size = new System.Drawing.Size(136, 33);
            LblNegociacion.TabIndex = 173;
            LblNegociacion.Text = "En Negociación ";
            LblNegociacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPropuesta
            // 
            LblPropuesta.AutoSize = true;
            LblPropuesta.Dock = System.Windows.Forms.DockStyle.Fill;
            LblPropuesta.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblPropuesta.Location = new System.Drawing.Point(287, 0);
            LblPropuesta.Name = "LblPropuesta";
            LblPropuesta.Size = new System.Drawing.Size(136, 33);
            LblPropuesta.TabIndex = 172;
            LblPropuesta.Text = "Propuesta Entregada";
            LblPropuesta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAnalisis
            // 
            LblAnalisis.AutoSize = true;
            LblAnalisis.Dock = System.Windows.Forms.DockStyle.Fill;
            LblAnalisis.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblAnalisis.Location = new System.Drawing.Point(145, 0);
            LblAnalisis.Name = "LblAnalisis";
            LblAnalisis.Size = new System.Drawing.Size(136, 33);
            LblAnalisis.TabIndex = 171;
            LblAnalisis.Text = "Análisis de Necesidades";
            LblAnalisis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCalificacion
            // 
            LblCalificacion.AutoSize = true;
            LblCalificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCalificacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblCalificacion.Location = new System.Drawing.Point(3, 0);
            LblCalificacion.Name = "LblCalificacion";
            LblCalificacion.Size = new System.Drawing.Size(136, 33);
            LblCalificacion.TabIndex = 170;
            LblCalificacion.Text = "Calificación";
            LblCalificacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MTCSeguimiento
            // 
            MTCSeguimiento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MTCSeguimiento.Controls.Add(MtpSeguimiento);
            MTCSeguimiento.Controls.Add(MtpOpciones);
            MTCSeguimiento.Controls.Add(MtpDetalles);
            MTCSeguimiento.Controls.Add(MtpCorreo);
            MTCSeguimiento.Location = new System.Drawing.Point(16, 375);
            MTCSeguimiento.Name = "MTCSeguimiento";
            MTCSeguimiento.SelectedIndex = 2;
            MTCSeguimiento.Size = new System.Drawing.Size(872, 347);
            MTCSeguimiento.Style = MetroFramework.MetroColorStyle.Silver;
            MTCSeguimiento.TabIndex = 170;
            MTCSeguimiento.UseSelectable = true;
            // 
            // MtpSeguimiento
            // 
            MtpSeguimiento.Controls.Add(CmbActAReal);
            MtpSeguimiento.Controls.Add(LblTActAReal);
            MtpSeguimiento.Controls.Add(CmbNomSeg);
            MtpSeguimiento.Controls.Add(LblTNombreSeg);
            MtpSeguimiento.Controls.Add(PDatos);
            MtpSeguimiento.Controls.Add(LblObservaciones);
            MtpSeguimiento.Controls.Add(panel1);
            MtpSeguimiento.HorizontalScrollbarBarColor = true;
            MtpSeguimiento.HorizontalScrollbarHighlightOnWheel = false;
            MtpSeguimiento.HorizontalScrollbarSize = 10;
            MtpSeguimiento.Location = new System.Drawing.Point(4, 38);
            MtpSeguimiento.Name = "MtpSeguimiento";
            MtpSeguimiento.Size = new System.Drawing.Size(864, 305);
            MtpSeguimiento.TabIndex = 0;
            MtpSeguimiento.Text = "Seguimiento";
            MtpSeguimiento.VerticalScrollbarBarColor = true;
            MtpSeguimiento.VerticalScrollbarHighlightOnWheel = false;
            MtpSeguimiento.VerticalScrollbarSize = 10;
            // 
            // CmbActAReal
            // 
            CmbActAReal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CmbActAReal.FontSize = MetroFramework.MetroComboBoxSize.Small;
            CmbActAReal.FormattingEnabled = true;
            CmbActAReal.ItemHeight = 19;
            CmbActAReal.Location = new System.Drawing.Point(475, 50);
            CmbActAReal.Name = "CmbActAReal";
            CmbActAReal.Size = new System.Drawing.Size(386, 25);
            CmbActAReal.Style = MetroFramework.MetroColorStyle.Silver;
            CmbActAReal.TabIndex = 181;
            CmbActAReal.UseSelectable = true;
            // 
            // LblTActAReal
            // 
            LblTActAReal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            LblTActAReal.AutoSize = true;
            LblTActAReal.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTActAReal.Location = new System.Drawing.Point(475, 28);
            LblTActAReal.Name = "LblTActAReal";
            LblTActAReal.Size = new System.Drawing.Size(129, 19);
            LblTActAReal.TabIndex = 180;
            LblTActAReal.Text = "ACTIVIDAD ASIGNADA";
            LblTActAReal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbNomSeg
            // 
            CmbNomSeg.FontSize = MetroFramework.MetroComboBoxSize.Small;
            CmbNomSeg.FormattingEnabled = true;
            CmbNomSeg.ItemHeight = 19;
            CmbNomSeg.Location = new System.Drawing.Point(2, 50);
            CmbNomSeg.Name = "CmbNomSeg";
            CmbNomSeg.Size = new System.Drawing.Size(388, 25);
            CmbNomSeg.Style = MetroFramework.MetroColorStyle.Silver;
            CmbNomSeg.TabIndex = 176;
            CmbNomSeg.UseSelectable = true;
            // 
            // LblTNombreSeg
            // 
            LblTNombreSeg.AutoSize = true;
            LblTNombreSeg.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTNombreSeg.Location = new System.Drawing.Point(2, 28);
            LblTNombreSeg.Name = "LblTNombreSeg";
            LblTNombreSeg.Size = new System.Drawing.Size(164, 19);
            LblTNombreSeg.TabIndex = 174;
            LblTNombreSeg.Text = "NOMBRE DE SEGUIMIENTO";
            LblTNombreSeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PDatos
            // 
            PDatos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PDatos.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PDatos.Controls.Add(LblNumSeg);
            PDatos.Controls.Add(LblDatos);
            PDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PDatos.HorizontalScrollbarBarColor = true;
            PDatos.HorizontalScrollbarHighlightOnWheel = false;
            PDatos.HorizontalScrollbarSize = 10;
            PDatos.Location = new System.Drawing.Point(-1, 0);
            PDatos.Name = "PDatos";
            PDatos.Size = new System.Drawing.Size(865, 25);
            PDatos.TabIndex = 144;
            PDatos.UseCustomBackColor = true;
            PDatos.VerticalScrollbarBarColor = true;
            PDatos.VerticalScrollbarHighlightOnWheel = false;
            PDatos.VerticalScrollbarSize = 10;
            // 
            // LblNumSeg
            // 
            LblNumSeg.Dock = System.Windows.Forms.DockStyle.Right;
            LblNumSeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblNumSeg.ForeColor = System.Drawing.Color.White;
            LblNumSeg.Location = new System.Drawing.Point(473, 0);
            LblNumSeg.Name = "LblNumSeg";
            LblNumSeg.Size = new System.Drawing.Size(392, 25);
            LblNumSeg.TabIndex = 109;
            LblNumSeg.Text = "SEGUIMIENTO Nº 123456";
            LblNumSeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblDatos
            // 
            LblDatos.Dock = System.Windows.Forms.DockStyle.Left;
            LblDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblDatos.ForeColor = System.Drawing.Color.White;
            LblDatos.Location = new System.Drawing.Point(0, 0);
            LblDatos.Name = "LblDatos";
            LblDatos.Size = new System.Drawing.Size(172, 25);
            LblDatos.TabIndex = 108;
            LblDatos.Text = "DATOS DEL SEGUIMIENTO";
            LblDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblObservaciones
            // 
            LblObservaciones.AutoSize = true;
            LblObservaciones.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblObservaciones.Location = new System.Drawing.Point(-1, 78);
            LblObservaciones.Name = "LblObservaciones";
            LblObservaciones.Size = new System.Drawing.Size(192, 19);
            LblObservaciones.TabIndex = 152;
            LblObservaciones.Text = "OBSERVACIONES DEL SEGUIMIENTO";
            LblObservaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(RtxObservaciones);
            panel1.Location = new System.Drawing.Point(0, 100);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(1);
            panel1.Size = new System.Drawing.Size(862, 193);
            panel1.TabIndex = 156;
            // 
            // RtxObservaciones
            // 
            RtxObservaciones.BackColor = System.Drawing.Color.White;
            RtxObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RtxObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            RtxObservaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            RtxObservaciones.Location = new System.Drawing.Point(1, 1);
            RtxObservaciones.Name = "RtxObservaciones";
            RtxObservaciones.Size = new System.Drawing.Size(858, 189);
            RtxObservaciones.TabIndex = 1;
            RtxObservaciones.Text = "";
            // 
            // MtpOpciones
            // 
            MtpOpciones.Controls.Add(LblFCliente);
            MtpOpciones.Controls.Add(PDatosExtra);
            MtpOpciones.Controls.Add(LblSignoPorc);
            MtpOpciones.Controls.Add(BUDProb);
            MtpOpciones.Controls.Add(CmbFCliente);
            MtpOpciones.Controls.Add(LblCamp);
            MtpOpciones.Controls.Add(LblFechaCierre);
            MtpOpciones.Controls.Add(CmbProb);
            MtpOpciones.Controls.Add(ChkProb);
            MtpOpciones.Controls.Add(DtpFechaCierre);
            MtpOpciones.Controls.Add(CmbCamp);
            MtpOpciones.Controls.Add(LblProb);
            MtpOpciones.HorizontalScrollbarBarColor = true;
            MtpOpciones.HorizontalScrollbarHighlightOnWheel = false;
            MtpOpciones.HorizontalScrollbarSize = 10;
            MtpOpciones.Location = new System.Drawing.Point(4, 38);
            MtpOpciones.Name = "MtpOpciones";
            MtpOpciones.Size = new System.Drawing.Size(864, 305);
            MtpOpciones.TabIndex = 1;
            MtpOpciones.Text = "Opciones";
            MtpOpciones.VerticalScrollbarBarColor = true;
            MtpOpciones.VerticalScrollbarHighlightOnWheel = false;
            MtpOpciones.VerticalScrollbarSize = 10;
            // 
            // LblFCliente
            // 
            LblFCliente.AutoSize = true;
            LblFCliente.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblFCliente.Location = new System.Drawing.Point(3, 78);
            LblFCliente.Name = "LblFCliente";
            LblFCliente.Size = new System.Drawing.Size(122, 19);
            LblFCliente.TabIndex = 150;
            LblFCliente.Text = "FUENTE DE CONTACTO";
            LblFCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PDatosExtra
            // 
            PDatosExtra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PDatosExtra.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PDatosExtra.Controls.Add(label3);
            PDatosExtra.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PDatosExtra.HorizontalScrollbarBarColor = true;
            PDatosExtra.HorizontalScrollbarHighlightOnWheel = false;
            PDatosExtra.HorizontalScrollbarSize = 10;
            PDatosExtra.Location = new System.Drawing.Point(0, 0);
            PDatosExtra.Name = "PDatosExtra";
            PDatosExtra.Size = new System.Drawing.Size(864, 25);
            PDatosExtra.TabIndex = 145;
            PDatosExtra.UseCustomBackColor = true;
            PDatosExtra.VerticalScrollbarBarColor = true;
            PDatosExtra.VerticalScrollbarHighlightOnWheel = false;
            PDatosExtra.VerticalScrollbarSize = 10;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(172, 25);
            label3.TabIndex = 108;
            label3.Text = "INFORMACIÓN ADICIONAL";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSignoPorc
            // 
            LblSignoPorc.Location = new System.Drawing.Point(226, 200);
            LblSignoPorc.Name = "LblSignoPorc";
            LblSignoPorc.Size = new System.Drawing.Size(20, 25);
            LblSignoPorc.TabIndex = 152;
            LblSignoPorc.Text = "%";
            LblSignoPorc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblSignoPorc.Visible = false;
            // 
            // BUDProb
            // 
            BUDProb.BackColor = System.Drawing.Color.White;
            BUDProb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            BUDProb.Location = new System.Drawing.Point(170, 200);
            BUDProb.Name = "BUDProb";
            BUDProb.ReadOnly = true;
            BUDProb.Size = new System.Drawing.Size(50, 25);
            BUDProb.TabIndex = 151;
            BUDProb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BUDProb.Visible = false;
            // 
            // CmbFCliente
            // 
            CmbFCliente.FontSize = MetroFramework.MetroComboBoxSize.Small;
            CmbFCliente.FormattingEnabled = true;
            CmbFCliente.ItemHeight = 19;
            CmbFCliente.Location = new System.Drawing.Point(3, 100);
            CmbFCliente.Name = "CmbFCliente";
            CmbFCliente.Size = new System.Drawing.Size(339, 25);
            CmbFCliente.Style = MetroFramework.MetroColorStyle.Silver;
            CmbFCliente.TabIndex = 151;
            CmbFCliente.UseSelectable = true;
            // 
            // LblCamp
            // 
            LblCamp.AutoSize = true;
            LblCamp.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblCamp.Location = new System.Drawing.Point(0, 128);
            LblCamp.Name = "LblCamp";
            LblCamp.Size = new System.Drawing.Size(70, 19);
            LblCamp.TabIndex = 150;
            LblCamp.Text = "CAMPAÑA";
            LblCamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblFechaCierre
            // 
            LblFechaCierre.AutoSize = true;
            LblFechaCierre.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblFechaCierre.Location = new System.Drawing.Point(0, 28);
            LblFechaCierre.Name = "LblFechaCierre";
            LblFechaCierre.Size = new System.Drawing.Size(103, 19);
            LblFechaCierre.TabIndex = 150;
            LblFechaCierre.Text = "FECHA DE CIERRE";
            LblFechaCierre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbProb
            // 
            CmbProb.FontSize = MetroFramework.MetroComboBoxSize.Small;
            CmbProb.FormattingEnabled = true;
            CmbProb.ItemHeight = 19;
            CmbProb.Location = new System.Drawing.Point(3, 200);
            CmbProb.Name = "CmbProb";
            CmbProb.Size = new System.Drawing.Size(131, 25);
            CmbProb.Style = MetroFramework.MetroColorStyle.Silver;
            CmbProb.TabIndex = 153;
            CmbProb.UseSelectable = true;
            CmbProb.SelectionChangeCommitted += CmbProb_SelectionChangeCommitted;
            // 
            // ChkProb
            // 
            ChkProb.BackColor = System.Drawing.Color.White;
            ChkProb.Location = new System.Drawing.Point(149, 200);
            ChkProb.Name = "ChkProb";
            ChkProb.Size = new System.Drawing.Size(15, 25);
            ChkProb.TabIndex = 168;
            ChkProb.UseVisualStyleBackColor = false;
            ChkProb.Visible = false;
            ChkProb.CheckedChanged += ChkProb_CheckedChanged;
            // 
            // DtpFechaCierre
            // 
            DtpFechaCierre.FontSize = MetroFramework.MetroDateTimeSize.Small;
            DtpFechaCierre.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtpFechaCierre.Location = new System.Drawing.Point(3, 50);
            DtpFechaCierre.MinimumSize = new System.Drawing.Size(0, 25);
            DtpFechaCierre.Name = "DtpFechaCierre";
            DtpFechaCierre.Size = new System.Drawing.Size(100, 25);
            DtpFechaCierre.Style = MetroFramework.MetroColorStyle.Silver;
            DtpFechaCierre.TabIndex = 151;
            // 
            // CmbCamp
            // 
            CmbCamp.FontSize = MetroFramework.MetroComboBoxSize.Small;
            CmbCamp.FormattingEnabled = true;
            CmbCamp.ItemHeight = 19;
            CmbCamp.Location = new System.Drawing.Point(3, 150);
            CmbCamp.Name = "CmbCamp";
            CmbCamp.Size = new System.Drawing.Size(339, 25);
            CmbCamp.Style = MetroFramework.MetroColorStyle.Silver;
            CmbCamp.TabIndex = 153;
            CmbCamp.UseSelectable = true;
            // 
            // LblProb
            // 
            LblProb.AutoSize = true;
            LblProb.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblProb.Location = new System.Drawing.Point(3, 178);
            LblProb.Name = "LblProb";
            LblProb.Size = new System.Drawing.Size(88, 19);
            LblProb.TabIndex = 150;
            LblProb.Text = "PROBABILIDAD";
            LblProb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MtpDetalles
            // 
            MtpDetalles.Controls.Add(ChkDgv);
            MtpDetalles.Controls.Add(DgvProductos);
            MtpDetalles.Controls.Add(pnlTotales);
            MtpDetalles.Controls.Add(PDetalles);
            MtpDetalles.HorizontalScrollbarBarColor = true;
            MtpDetalles.HorizontalScrollbarHighlightOnWheel = false;
            MtpDetalles.HorizontalScrollbarSize = 10;
            MtpDetalles.Location = new System.Drawing.Point(4, 38);
            MtpDetalles.Name = "MtpDetalles";
            MtpDetalles.Size = new System.Drawing.Size(864, 305);
            MtpDetalles.TabIndex = 2;
            MtpDetalles.Text = "Detalles";
            MtpDetalles.VerticalScrollbarBarColor = true;
            MtpDetalles.VerticalScrollbarHighlightOnWheel = false;
            MtpDetalles.VerticalScrollbarSize = 10;
            // 
            // ChkDgv
            // 
            ChkDgv.BackColor = System.Drawing.Color.Transparent;
            ChkDgv.Location = new System.Drawing.Point(7, 31);
            ChkDgv.Name = "ChkDgv";
            ChkDgv.Size = new System.Drawing.Size(13, 13);
            ChkDgv.TabIndex = 333;
            ChkDgv.UseVisualStyleBackColor = false;
            ChkDgv.CheckedChanged += ChkDgv_CheckedChanged;
            // 
            // DgvProductos
            // 
            DgvProductos.AllowUserToAddRows = false;
            DgvProductos.AllowUserToDeleteRows = false;
            DgvProductos.AllowUserToResizeRows = false;
            DgvProductos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DgvProductos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            DgvProductos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DgvProductos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            DgvProductos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Chec, ID, IDSeguimientoCita, Codigo, NomProd, Importe, descripcionProducto, IDUM, abreviaturaUM, nombreUM, IDAlmacen, codigoAlmacen, nombreAlmacen, fechaEntrega, cantidad, precioUnitarioPesos, precioUnitarioDolares, porcImpuesto1, montoImpuesto1, porcImpuesto2, montoImpuesto2, porcImpuesto3, montoImpuesto3, porcRetencion1, montoRetencion1, porcRetencion2, montoRetencion2, porcDescuento1, montoDescuento1, porcDescuento2, montoDescuento2, porcDescuento3, montoDescuento3, porcDescuento4, montoDescuento4, porcDescuento5, montoDescuento5, observaciones, Probabilidad });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvProductos.DefaultCellStyle = dataGridViewCellStyle2;
            DgvProductos.EnableHeadersVisualStyles = false;
            DgvProductos.Location = new System.Drawing.Point(0, 28);
            DgvProductos.Name = "DgvProductos";
            DgvProductos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DgvProductos.RowHeadersVisible = false;
            DgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvProductos.Size = new System.Drawing.Size(673, 276);
            DgvProductos.TabIndex = 331;
            DgvProductos.DataBindingComplete += DgvProductos_DataBindingComplete;
            DgvProductos.KeyPress += DgvProductos_KeyPress;
            // 
            // pnlTotales
            // 
            pnlTotales.BackColor = System.Drawing.Color.White;
            pnlTotales.Controls.Add(BtnQuitarProd);
            pnlTotales.Controls.Add(plSubTotal);
            pnlTotales.Controls.Add(plIVA);
            pnlTotales.Controls.Add(plImpuesto2);
            pnlTotales.Controls.Add(BtnAgregarProducto);
            pnlTotales.Controls.Add(plImpuesto3);
            pnlTotales.Controls.Add(plRetencionIVA);
            pnlTotales.Controls.Add(plRetencionISR);
            pnlTotales.Controls.Add(plDescuento1);
            pnlTotales.Controls.Add(plDescuento2);
            pnlTotales.Controls.Add(plDescuento3);
            pnlTotales.Controls.Add(plDescuento4);
            pnlTotales.Controls.Add(plDescuento5);
            pnlTotales.Dock = System.Windows.Forms.DockStyle.Right;
            pnlTotales.Location = new System.Drawing.Point(679, 25);
            pnlTotales.Name = "pnlTotales";
            pnlTotales.Size = new System.Drawing.Size(185, 280);
            pnlTotales.TabIndex = 330;
            // 
            // BtnQuitarProd
            // 
            BtnQuitarProd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnQuitarProd.BackColor = System.Drawing.Color.FromArgb(244, 152, 31);
            BtnQuitarProd.BackgroundImage = Properties.Resources.disminuir;
            BtnQuitarProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnQuitarProd.ForeColor = System.Drawing.Color.White;
            BtnQuitarProd.Location = new System.Drawing.Point(0, 35);
            BtnQuitarProd.Name = "BtnQuitarProd";
            BtnQuitarProd.Size = new System.Drawing.Size(80, 26);
            BtnQuitarProd.TabIndex = 93;
            BtnQuitarProd.Text = "Quitar";
            BtnQuitarProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnQuitarProd.UseCustomBackColor = true;
            BtnQuitarProd.UseCustomForeColor = true;
            BtnQuitarProd.UseSelectable = true;
            BtnQuitarProd.Click += BtnQuitarProd_Click;
            // 
            // plSubTotal
            // 
            plSubTotal.Controls.Add(lblCantST);
            plSubTotal.Controls.Add(panel2);
            plSubTotal.Controls.Add(lblSubTotal);
            plSubTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            plSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plSubTotal.Location = new System.Drawing.Point(0, 115);
            plSubTotal.Name = "plSubTotal";
            plSubTotal.Size = new System.Drawing.Size(185, 15);
            plSubTotal.TabIndex = 82;
            // 
            // lblCantST
            // 
            lblCantST.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantST.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantST.Location = new System.Drawing.Point(100, 0);
            lblCantST.Name = "lblCantST";
            lblCantST.Size = new System.Drawing.Size(85, 14);
            lblCantST.TabIndex = 72;
            lblCantST.Text = "0.00";
            lblCantST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Black;
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(100, 14);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(85, 1);
            panel2.TabIndex = 71;
            // 
            // lblSubTotal
            // 
            lblSubTotal.Dock = System.Windows.Forms.DockStyle.Left;
            lblSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSubTotal.Location = new System.Drawing.Point(0, 0);
            lblSubTotal.Name = "lblSubTotal";
            lblSubTotal.Size = new System.Drawing.Size(100, 15);
            lblSubTotal.TabIndex = 0;
            lblSubTotal.Text = "Subtotal";
            lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plIVA
            // 
            plIVA.Controls.Add(lblCantIVA);
            plIVA.Controls.Add(panel3);
            plIVA.Controls.Add(lblIVA);
            plIVA.Dock = System.Windows.Forms.DockStyle.Bottom;
            plIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plIVA.Location = new System.Drawing.Point(0, 130);
            plIVA.Name = "plIVA";
            plIVA.Size = new System.Drawing.Size(185, 15);
            plIVA.TabIndex = 83;
            // 
            // lblCantIVA
            // 
            lblCantIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantIVA.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantIVA.Location = new System.Drawing.Point(100, 0);
            lblCantIVA.Name = "lblCantIVA";
            lblCantIVA.Size = new System.Drawing.Size(85, 14);
            lblCantIVA.TabIndex = 72;
            lblCantIVA.Text = "0.00";
            lblCantIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Black;
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(100, 14);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(85, 1);
            panel3.TabIndex = 71;
            // 
            // lblIVA
            // 
            lblIVA.Dock = System.Windows.Forms.DockStyle.Left;
            lblIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblIVA.Location = new System.Drawing.Point(0, 0);
            lblIVA.Name = "lblIVA";
            lblIVA.Size = new System.Drawing.Size(100, 15);
            lblIVA.TabIndex = 0;
            lblIVA.Text = "IVA";
            lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plImpuesto2
            // 
            plImpuesto2.Controls.Add(lblCantImp2);
            plImpuesto2.Controls.Add(panel5);
            plImpuesto2.Controls.Add(lblImp2);
            plImpuesto2.Dock = System.Windows.Forms.DockStyle.Bottom;
            plImpuesto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plImpuesto2.Location = new System.Drawing.Point(0, 145);
            plImpuesto2.Name = "plImpuesto2";
            plImpuesto2.Size = new System.Drawing.Size(185, 15);
            plImpuesto2.TabIndex = 84;
            // 
            // lblCantImp2
            // 
            lblCantImp2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantImp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantImp2.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantImp2.Location = new System.Drawing.Point(100, 0);
            lblCantImp2.Name = "lblCantImp2";
            lblCantImp2.Size = new System.Drawing.Size(85, 14);
            lblCantImp2.TabIndex = 72;
            lblCantImp2.Text = "0.00";
            lblCantImp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.Black;
            panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(100, 14);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(85, 1);
            panel5.TabIndex = 71;
            // 
            // lblImp2
            // 
            lblImp2.Dock = System.Windows.Forms.DockStyle.Left;
            lblImp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblImp2.Location = new System.Drawing.Point(0, 0);
            lblImp2.Name = "lblImp2";
            lblImp2.Size = new System.Drawing.Size(100, 15);
            lblImp2.TabIndex = 0;
            lblImp2.Text = "Ret. IVA";
            lblImp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnAgregarProducto
            // 
            BtnAgregarProducto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnAgregarProducto.BackColor = System.Drawing.Color.DarkGray;
            BtnAgregarProducto.BackgroundImage = Properties.Resources.nuevoblanco;
            BtnAgregarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnAgregarProducto.ForeColor = System.Drawing.Color.White;
            BtnAgregarProducto.Location = new System.Drawing.Point(0, 3);
            BtnAgregarProducto.Name = "BtnAgregarProducto";
            BtnAgregarProducto.Size = new System.Drawing.Size(80, 26);
            BtnAgregarProducto.TabIndex = 11;
            BtnAgregarProducto.Text = "Quitar";
            BtnAgregarProducto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnAgregarProducto.UseCustomBackColor = true;
            BtnAgregarProducto.UseCustomForeColor = true;
            BtnAgregarProducto.UseSelectable = true;
            BtnAgregarProducto.Click += BtnAgregarProducto_Click;
            // 
            // plImpuesto3
            // 
            plImpuesto3.Controls.Add(lblCantImp3);
            plImpuesto3.Controls.Add(panel6);
            plImpuesto3.Controls.Add(lblImp3);
            plImpuesto3.Dock = System.Windows.Forms.DockStyle.Bottom;
            plImpuesto3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plImpuesto3.Location = new System.Drawing.Point(0, 160);
            plImpuesto3.Name = "plImpuesto3";
            plImpuesto3.Size = new System.Drawing.Size(185, 15);
            plImpuesto3.TabIndex = 85;
            // 
            // lblCantImp3
            // 
            lblCantImp3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantImp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantImp3.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantImp3.Location = new System.Drawing.Point(100, 0);
            lblCantImp3.Name = "lblCantImp3";
            lblCantImp3.Size = new System.Drawing.Size(85, 14);
            lblCantImp3.TabIndex = 72;
            lblCantImp3.Text = "0.00";
            lblCantImp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.Black;
            panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel6.Location = new System.Drawing.Point(100, 14);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(85, 1);
            panel6.TabIndex = 71;
            // 
            // lblImp3
            // 
            lblImp3.Dock = System.Windows.Forms.DockStyle.Left;
            lblImp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblImp3.Location = new System.Drawing.Point(0, 0);
            lblImp3.Name = "lblImp3";
            lblImp3.Size = new System.Drawing.Size(100, 15);
            lblImp3.TabIndex = 0;
            lblImp3.Text = "Ret. ISR";
            lblImp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plRetencionIVA
            // 
            plRetencionIVA.Controls.Add(lblCantRIVA);
            plRetencionIVA.Controls.Add(panel7);
            plRetencionIVA.Controls.Add(lblRetIVA);
            plRetencionIVA.Dock = System.Windows.Forms.DockStyle.Bottom;
            plRetencionIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plRetencionIVA.Location = new System.Drawing.Point(0, 175);
            plRetencionIVA.Name = "plRetencionIVA";
            plRetencionIVA.Size = new System.Drawing.Size(185, 15);
            plRetencionIVA.TabIndex = 87;
            // 
            // lblCantRIVA
            // 
            lblCantRIVA.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantRIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantRIVA.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantRIVA.Location = new System.Drawing.Point(100, 0);
            lblCantRIVA.Name = "lblCantRIVA";
            lblCantRIVA.Size = new System.Drawing.Size(85, 14);
            lblCantRIVA.TabIndex = 72;
            lblCantRIVA.Text = "0.00";
            lblCantRIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.Black;
            panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel7.Location = new System.Drawing.Point(100, 14);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(85, 1);
            panel7.TabIndex = 71;
            // 
            // lblRetIVA
            // 
            lblRetIVA.Dock = System.Windows.Forms.DockStyle.Left;
            lblRetIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblRetIVA.Location = new System.Drawing.Point(0, 0);
            lblRetIVA.Name = "lblRetIVA";
            lblRetIVA.Size = new System.Drawing.Size(100, 15);
            lblRetIVA.TabIndex = 0;
            lblRetIVA.Text = "Impuesto 3";
            lblRetIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plRetencionISR
            // 
            plRetencionISR.Controls.Add(lblCantRISR);
            plRetencionISR.Controls.Add(panel28);
            plRetencionISR.Controls.Add(lblRetISR);
            plRetencionISR.Dock = System.Windows.Forms.DockStyle.Bottom;
            plRetencionISR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plRetencionISR.Location = new System.Drawing.Point(0, 190);
            plRetencionISR.Name = "plRetencionISR";
            plRetencionISR.Size = new System.Drawing.Size(185, 15);
            plRetencionISR.TabIndex = 86;
            // 
            // lblCantRISR
            // 
            lblCantRISR.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantRISR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantRISR.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantRISR.Location = new System.Drawing.Point(100, 0);
            lblCantRISR.Name = "lblCantRISR";
            lblCantRISR.Size = new System.Drawing.Size(85, 14);
            lblCantRISR.TabIndex = 72;
            lblCantRISR.Text = "0.00";
            lblCantRISR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel28
            // 
            panel28.BackColor = System.Drawing.Color.Black;
            panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel28.Location = new System.Drawing.Point(100, 14);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(85, 1);
            panel28.TabIndex = 71;
            // 
            // lblRetISR
            // 
            lblRetISR.Dock = System.Windows.Forms.DockStyle.Left;
            lblRetISR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblRetISR.Location = new System.Drawing.Point(0, 0);
            lblRetISR.Name = "lblRetISR";
            lblRetISR.Size = new System.Drawing.Size(100, 15);
            lblRetISR.TabIndex = 0;
            lblRetISR.Text = "Impuesto 1";
            lblRetISR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento1
            // 
            plDescuento1.Controls.Add(lblCantDesc);
            plDescuento1.Controls.Add(panel32);
            plDescuento1.Controls.Add(lblDescuento);
            plDescuento1.Dock = System.Windows.Forms.DockStyle.Bottom;
            plDescuento1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plDescuento1.Location = new System.Drawing.Point(0, 205);
            plDescuento1.Name = "plDescuento1";
            plDescuento1.Size = new System.Drawing.Size(185, 15);
            plDescuento1.TabIndex = 88;
            // 
            // lblCantDesc
            // 
            lblCantDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantDesc.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantDesc.Location = new System.Drawing.Point(100, 0);
            lblCantDesc.Name = "lblCantDesc";
            lblCantDesc.Size = new System.Drawing.Size(85, 14);
            lblCantDesc.TabIndex = 72;
            lblCantDesc.Text = "0.00";
            lblCantDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel32
            // 
            panel32.BackColor = System.Drawing.Color.Black;
            panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel32.Location = new System.Drawing.Point(100, 14);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(85, 1);
            panel32.TabIndex = 71;
            // 
            // lblDescuento
            // 
            lblDescuento.Dock = System.Windows.Forms.DockStyle.Left;
            lblDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDescuento.Location = new System.Drawing.Point(0, 0);
            lblDescuento.Name = "lblDescuento";
            lblDescuento.Size = new System.Drawing.Size(100, 15);
            lblDescuento.TabIndex = 0;
            lblDescuento.Text = "Impuesto 2";
            lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento2
            // 
            plDescuento2.Controls.Add(lblCantDesc2);
            plDescuento2.Controls.Add(panel30);
            plDescuento2.Controls.Add(lblDesc2);
            plDescuento2.Dock = System.Windows.Forms.DockStyle.Bottom;
            plDescuento2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plDescuento2.Location = new System.Drawing.Point(0, 220);
            plDescuento2.Name = "plDescuento2";
            plDescuento2.Size = new System.Drawing.Size(185, 15);
            plDescuento2.TabIndex = 89;
            // 
            // lblCantDesc2
            // 
            lblCantDesc2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantDesc2.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantDesc2.Location = new System.Drawing.Point(100, 0);
            lblCantDesc2.Name = "lblCantDesc2";
            lblCantDesc2.Size = new System.Drawing.Size(85, 14);
            lblCantDesc2.TabIndex = 72;
            lblCantDesc2.Text = "0.00";
            lblCantDesc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel30
            // 
            panel30.BackColor = System.Drawing.Color.Black;
            panel30.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel30.Location = new System.Drawing.Point(100, 14);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(85, 1);
            panel30.TabIndex = 71;
            // 
            // lblDesc2
            // 
            lblDesc2.Dock = System.Windows.Forms.DockStyle.Left;
            lblDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDesc2.Location = new System.Drawing.Point(0, 0);
            lblDesc2.Name = "lblDesc2";
            lblDesc2.Size = new System.Drawing.Size(100, 15);
            lblDesc2.TabIndex = 0;
            lblDesc2.Text = "Impuesto 3";
            lblDesc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento3
            // 
            plDescuento3.Controls.Add(lblCantDesc3);
            plDescuento3.Controls.Add(panel36);
            plDescuento3.Controls.Add(lblDesc3);
            plDescuento3.Dock = System.Windows.Forms.DockStyle.Bottom;
            plDescuento3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plDescuento3.Location = new System.Drawing.Point(0, 235);
            plDescuento3.Name = "plDescuento3";
            plDescuento3.Size = new System.Drawing.Size(185, 15);
            plDescuento3.TabIndex = 90;
            // 
            // lblCantDesc3
            // 
            lblCantDesc3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantDesc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantDesc3.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantDesc3.Location = new System.Drawing.Point(100, 0);
            lblCantDesc3.Name = "lblCantDesc3";
            lblCantDesc3.Size = new System.Drawing.Size(85, 14);
            lblCantDesc3.TabIndex = 72;
            lblCantDesc3.Text = "0.00";
            lblCantDesc3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel36
            // 
            panel36.BackColor = System.Drawing.Color.Black;
            panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel36.Location = new System.Drawing.Point(100, 14);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(85, 1);
            panel36.TabIndex = 71;
            // 
            // lblDesc3
            // 
            lblDesc3.Dock = System.Windows.Forms.DockStyle.Left;
            lblDesc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDesc3.Location = new System.Drawing.Point(0, 0);
            lblDesc3.Name = "lblDesc3";
            lblDesc3.Size = new System.Drawing.Size(100, 15);
            lblDesc3.TabIndex = 0;
            lblDesc3.Text = "Descuento 3";
            lblDesc3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento4
            // 
            plDescuento4.Controls.Add(lblCantDesc4);
            plDescuento4.Controls.Add(panel34);
            plDescuento4.Controls.Add(lblDesc4);
            plDescuento4.Dock = System.Windows.Forms.DockStyle.Bottom;
            plDescuento4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plDescuento4.Location = new System.Drawing.Point(0, 250);
            plDescuento4.Name = "plDescuento4";
            plDescuento4.Size = new System.Drawing.Size(185, 15);
            plDescuento4.TabIndex = 91;
            // 
            // lblCantDesc4
            // 
            lblCantDesc4.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantDesc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantDesc4.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantDesc4.Location = new System.Drawing.Point(100, 0);
            lblCantDesc4.Name = "lblCantDesc4";
            lblCantDesc4.Size = new System.Drawing.Size(85, 14);
            lblCantDesc4.TabIndex = 72;
            lblCantDesc4.Text = "0.00";
            lblCantDesc4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel34
            // 
            panel34.BackColor = System.Drawing.Color.Black;
            panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel34.Location = new System.Drawing.Point(100, 14);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(85, 1);
            panel34.TabIndex = 71;
            // 
            // lblDesc4
            // 
            lblDesc4.Dock = System.Windows.Forms.DockStyle.Left;
            lblDesc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDesc4.Location = new System.Drawing.Point(0, 0);
            lblDesc4.Name = "lblDesc4";
            lblDesc4.Size = new System.Drawing.Size(100, 15);
            lblDesc4.TabIndex = 0;
            lblDesc4.Text = "Descuento 4";
            lblDesc4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plDescuento5
            // 
            plDescuento5.Controls.Add(lblCantDesc5);
            plDescuento5.Controls.Add(panel38);
            plDescuento5.Controls.Add(lblDesc5);
            plDescuento5.Dock = System.Windows.Forms.DockStyle.Bottom;
            plDescuento5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            plDescuento5.Location = new System.Drawing.Point(0, 265);
            plDescuento5.Name = "plDescuento5";
            plDescuento5.Size = new System.Drawing.Size(185, 15);
            plDescuento5.TabIndex = 92;
            // 
            // lblCantDesc5
            // 
            lblCantDesc5.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCantDesc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCantDesc5.ForeColor = System.Drawing.Color.FromArgb(0, 97, 168);
            lblCantDesc5.Location = new System.Drawing.Point(100, 0);
            lblCantDesc5.Name = "lblCantDesc5";
            lblCantDesc5.Size = new System.Drawing.Size(85, 14);
            lblCantDesc5.TabIndex = 72;
            lblCantDesc5.Text = "0.00";
            lblCantDesc5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel38
            // 
            panel38.BackColor = System.Drawing.Color.Black;
            panel38.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel38.Location = new System.Drawing.Point(100, 14);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(85, 1);
            panel38.TabIndex = 71;
            // 
            // lblDesc5
            // 
            lblDesc5.Dock = System.Windows.Forms.DockStyle.Left;
            lblDesc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDesc5.Location = new System.Drawing.Point(0, 0);
            lblDesc5.Name = "lblDesc5";
            lblDesc5.Size = new System.Drawing.Size(100, 15);
            lblDesc5.TabIndex = 0;
            lblDesc5.Text = "Descuento 5";
            lblDesc5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PDetalles
            // 
            PDetalles.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PDetalles.Controls.Add(LblDetallesSeg);
            PDetalles.Dock = System.Windows.Forms.DockStyle.Top;
            PDetalles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PDetalles.HorizontalScrollbarBarColor = true;
            PDetalles.HorizontalScrollbarHighlightOnWheel = false;
            PDetalles.HorizontalScrollbarSize = 10;
            PDetalles.Location = new System.Drawing.Point(0, 0);
            PDetalles.Name = "PDetalles";
            PDetalles.Size = new System.Drawing.Size(864, 25);
            PDetalles.TabIndex = 146;
            PDetalles.UseCustomBackColor = true;
            PDetalles.VerticalScrollbarBarColor = true;
            PDetalles.VerticalScrollbarHighlightOnWheel = false;
            PDetalles.VerticalScrollbarSize = 10;
            // 
            // LblDetallesSeg
            // 
            LblDetallesSeg.Dock = System.Windows.Forms.DockStyle.Left;
            LblDetallesSeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LblDetallesSeg.ForeColor = System.Drawing.Color.White;
            LblDetallesSeg.Location = new System.Drawing.Point(0, 0);
            LblDetallesSeg.Name = "LblDetallesSeg";
            LblDetallesSeg.Size = new System.Drawing.Size(172, 25);
            LblDetallesSeg.TabIndex = 108;
            LblDetallesSeg.Text = "DETALLES DEL SEGUIMIENTO";
            LblDetallesSeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MtpCorreo
            // 
            MtpCorreo.HorizontalScrollbarBarColor = true;
            MtpCorreo.HorizontalScrollbarHighlightOnWheel = false;
            MtpCorreo.HorizontalScrollbarSize = 10;
            MtpCorreo.Location = new System.Drawing.Point(4, 38);
            MtpCorreo.Name = "MtpCorreo";
            MtpCorreo.Size = new System.Drawing.Size(864, 305);
            MtpCorreo.TabIndex = 3;
            MtpCorreo.Text = "Correo";
            MtpCorreo.VerticalScrollbarBarColor = true;
            MtpCorreo.VerticalScrollbarHighlightOnWheel = false;
            MtpCorreo.VerticalScrollbarSize = 10;
            // 
            // BtnGuardar
            // 
            BtnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnGuardar.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            BtnGuardar.BackgroundImage = Properties.Resources.guardarblanco;
            BtnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnGuardar.ForeColor = System.Drawing.Color.White;
            BtnGuardar.Location = new System.Drawing.Point(806, 728);
            BtnGuardar.Name = "BtnGuardar";
            BtnGuardar.Size = new System.Drawing.Size(78, 25);
            BtnGuardar.TabIndex = 156;
            BtnGuardar.Text = "Guardar";
            BtnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnGuardar.UseCustomBackColor = true;
            BtnGuardar.UseCustomForeColor = true;
            BtnGuardar.UseSelectable = true;
            BtnGuardar.Click += BtnGuardar_Click;
            // 
            // pbLogo
            // 
            pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pbLogo.Image = Properties.Resources.clasificacion;
            pbLogo.Location = new System.Drawing.Point(16, 16);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new System.Drawing.Size(25, 25);
            pbLogo.TabIndex = 109;
            pbLogo.TabStop = false;
            // 
            // LblTitulo
            // 
            LblTitulo.AutoSize = true;
            LblTitulo.BackColor = System.Drawing.Color.Transparent;
            LblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            LblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            LblTitulo.ForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
            LblTitulo.Location = new System.Drawing.Point(47, 16);
            LblTitulo.Name = "LblTitulo";
            LblTitulo.Size = new System.Drawing.Size(158, 25);
            LblTitulo.TabIndex = 108;
            LblTitulo.Text = "GENERAR SEGUIMIENTO";
            LblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblTitulo.UseCustomBackColor = true;
            LblTitulo.UseCustomForeColor = true;
            // 
            // BtnCerrar
            // 
            BtnCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnCerrar.BackColor = System.Drawing.Color.Gray;
            BtnCerrar.BackgroundImage = Properties.Resources.cancelDate;
            BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            BtnCerrar.ForeColor = System.Drawing.Color.White;
            BtnCerrar.Location = new System.Drawing.Point(859, 16);
            BtnCerrar.Name = "BtnCerrar";
            BtnCerrar.Size = new System.Drawing.Size(25, 25);
            BtnCerrar.TabIndex = 143;
            BtnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCerrar.UseCustomBackColor = true;
            BtnCerrar.UseCustomForeColor = true;
            BtnCerrar.UseSelectable = true;
            BtnCerrar.Click += BtnCerrar_Click;
            // 
            // metroContextMenu1
            // 
            metroContextMenu1.Name = "metroContextMenu1";
            metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // Chec
            // 
            Chec.DataPropertyName = "Check";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "false";
            Chec.DefaultCellStyle = dataGridViewCellStyle3;
            Chec.FalseValue = "false";
            Chec.Frozen = true;
            Chec.HeaderText = "";
            Chec.Name = "Chec";
            Chec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Chec.TrueValue = "true";
            Chec.Width = 25;
            // 
            // ID
            // 
            ID.DataPropertyName = "idSeguimientoActividadReal";
            ID.HeaderText = "IDAHORA";
            ID.Name = "ID";
            ID.ReadOnly = true;
            ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ID.Visible = false;
            // 
            // IDSeguimientoCita
            // 
            IDSeguimientoCita.DataPropertyName = "IDSeguimientoCita";
            IDSeguimientoCita.HeaderText = "IDSeguimientoCita";
            IDSeguimientoCita.Name = "IDSeguimientoCita";
            IDSeguimientoCita.ReadOnly = true;
            IDSeguimientoCita.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IDSeguimientoCita.Visible = false;
            // 
            // Codigo
            // 
            Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            Codigo.DataPropertyName = "codigo";
            Codigo.HeaderText = "CÓDIGO";
            Codigo.Name = "Codigo";
            Codigo.ReadOnly = true;
            Codigo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Codigo.Width = 64;
            // 
            // NomProd
            // 
            NomProd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NomProd.DataPropertyName = "nombre";
            NomProd.HeaderText = "PRODUCTO";
            NomProd.Name = "NomProd";
            NomProd.ReadOnly = true;
            NomProd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Importe
            // 
            Importe.DataPropertyName = "Importe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            Importe.DefaultCellStyle = dataGridViewCellStyle4;
            Importe.HeaderText = "Importe";
            Importe.Name = "Importe";
            Importe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // descripcionProducto
            // 
            descripcionProducto.DataPropertyName = "descripcionProducto";
            descripcionProducto.HeaderText = "descripcionProducto";
            descripcionProducto.Name = "descripcionProducto";
            descripcionProducto.ReadOnly = true;
            descripcionProducto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            descripcionProducto.Visible = false;
            // 
            // IDUM
            // 
            IDUM.DataPropertyName = "IDUM";
            IDUM.HeaderText = "IDUM";
            IDUM.Name = "IDUM";
            IDUM.ReadOnly = true;
            IDUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IDUM.Visible = false;
            // 
            // abreviaturaUM
            // 
            abreviaturaUM.DataPropertyName = "abreviaturaUM";
            abreviaturaUM.HeaderText = "abreviaturaUM";
            abreviaturaUM.Name = "abreviaturaUM";
            abreviaturaUM.ReadOnly = true;
            abreviaturaUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            abreviaturaUM.Visible = false;
            // 
            // nombreUM
            // 
            nombreUM.DataPropertyName = "nombreUM";
            nombreUM.HeaderText = "UNIDAD";
            nombreUM.Name = "nombreUM";
            nombreUM.ReadOnly = true;
            nombreUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            nombreUM.Visible = false;
            // 
            // IDAlmacen
            // 
            IDAlmacen.DataPropertyName = "IDAlmacen";
            IDAlmacen.HeaderText = "IDAlmacen";
            IDAlmacen.Name = "IDAlmacen";
            IDAlmacen.ReadOnly = true;
            IDAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IDAlmacen.Visible = false;
            // 
            // codigoAlmacen
            // 
            codigoAlmacen.DataPropertyName = "codigoAlmacen";
            codigoAlmacen.HeaderText = "CÓDIGO ALMACEN";
            codigoAlmacen.Name = "codigoAlmacen";
            codigoAlmacen.ReadOnly = true;
            codigoAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            codigoAlmacen.Visible = false;
            // 
            // nombreAlmacen
            // 
            nombreAlmacen.DataPropertyName = "nombreAlmacen";
            nombreAlmacen.HeaderText = "ALMACÉN";
            nombreAlmacen.Name = "nombreAlmacen";
            nombreAlmacen.ReadOnly = true;
            nombreAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            nombreAlmacen.Visible = false;
            // 
            // fechaEntrega
            // 
            fechaEntrega.DataPropertyName = "fechaEntrega";
            fechaEntrega.HeaderText = "FECHA ENTREGA";
            fechaEntrega.Name = "fechaEntrega";
            fechaEntrega.ReadOnly = true;
            fechaEntrega.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            fechaEntrega.Visible = false;
            // 
            // cantidad
            // 
            cantidad.DataPropertyName = "cantidad";
            cantidad.HeaderText = "CANTIDAD";
            cantidad.Name = "cantidad";
            cantidad.ReadOnly = true;
            cantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            cantidad.Visible = false;
            // 
            // precioUnitarioPesos
            // 
            precioUnitarioPesos.DataPropertyName = "precioUnitarioPesos";
            precioUnitarioPesos.HeaderText = "PRECIO UNITARIO EN PESOS";
            precioUnitarioPesos.Name = "precioUnitarioPesos";
            precioUnitarioPesos.ReadOnly = true;
            precioUnitarioPesos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            precioUnitarioPesos.Visible = false;
            // 
            // precioUnitarioDolares
            // 
            precioUnitarioDolares.DataPropertyName = "precioUnitarioDolares";
            precioUnitarioDolares.HeaderText = "PRECIO UNITARIO EN DÓLARES";
            precioUnitarioDolares.Name = "precioUnitarioDolares";
            precioUnitarioDolares.ReadOnly = true;
            precioUnitarioDolares.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            precioUnitarioDolares.Visible = false;
            // 
            // porcImpuesto1
            // 
            porcImpuesto1.DataPropertyName = "porcImpuesto1";
            porcImpuesto1.HeaderText = "%IMPUESTO1";
            porcImpuesto1.Name = "porcImpuesto1";
            porcImpuesto1.ReadOnly = true;
            porcImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcImpuesto1.Visible = false;
            // 
            // montoImpuesto1
            // 
            montoImpuesto1.DataPropertyName = "montoImpuesto1";
            montoImpuesto1.HeaderText = "MONTO IMPUESTO1";
            montoImpuesto1.Name = "montoImpuesto1";
            montoImpuesto1.ReadOnly = true;
            montoImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoImpuesto1.Visible = false;
            // 
            // porcImpuesto2
            // 
            porcImpuesto2.DataPropertyName = "porcImpuesto2";
            porcImpuesto2.HeaderText = "%IMPUESTO2";
            porcImpuesto2.Name = "porcImpuesto2";
            porcImpuesto2.ReadOnly = true;
            porcImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcImpuesto2.Visible = false;
            // 
            // montoImpuesto2
            // 
            montoImpuesto2.DataPropertyName = "montoImpuesto2";
            montoImpuesto2.HeaderText = "MONTO IMPUESTO2";
            montoImpuesto2.Name = "montoImpuesto2";
            montoImpuesto2.ReadOnly = true;
            montoImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoImpuesto2.Visible = false;
            // 
            // porcImpuesto3
            // 
            porcImpuesto3.DataPropertyName = "porcImpuesto3";
            porcImpuesto3.HeaderText = "%IMPUESTO3";
            porcImpuesto3.Name = "porcImpuesto3";
            porcImpuesto3.ReadOnly = true;
            porcImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcImpuesto3.Visible = false;
            // 
            // montoImpuesto3
            // 
            montoImpuesto3.DataPropertyName = "montoImpuesto3";
            montoImpuesto3.HeaderText = "MONTO IMPUESTO3";
            montoImpuesto3.Name = "montoImpuesto3";
            montoImpuesto3.ReadOnly = true;
            montoImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoImpuesto3.Visible = false;
            // 
            // porcRetencion1
            // 
            porcRetencion1.DataPropertyName = "porcRetencion1";
            porcRetencion1.HeaderText = "%RETENCIÓN1";
            porcRetencion1.Name = "porcRetencion1";
            porcRetencion1.ReadOnly = true;
            porcRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcRetencion1.Visible = false;
            // 
            // montoRetencion1
            // 
            montoRetencion1.DataPropertyName = "montoRetencion1";
            montoRetencion1.HeaderText = "MONTO RETENCIÓN1";
            montoRetencion1.Name = "montoRetencion1";
            montoRetencion1.ReadOnly = true;
            montoRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoRetencion1.Visible = false;
            // 
            // porcRetencion2
            // 
            porcRetencion2.DataPropertyName = "porcRetencion2";
            porcRetencion2.HeaderText = "%RETENCIÓN2";
            porcRetencion2.Name = "porcRetencion2";
            porcRetencion2.ReadOnly = true;
            porcRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcRetencion2.Visible = false;
            // 
            // montoRetencion2
            // 
            montoRetencion2.DataPropertyName = "montoRetencion2";
            montoRetencion2.HeaderText = "MONTO RETENCIÓN2";
            montoRetencion2.Name = "montoRetencion2";
            montoRetencion2.ReadOnly = true;
            montoRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoRetencion2.Visible = false;
            // 
            // porcDescuento1
            // 
            porcDescuento1.DataPropertyName = "porcDescuento1";
            porcDescuento1.HeaderText = "%DESCUENTO1";
            porcDescuento1.Name = "porcDescuento1";
            porcDescuento1.ReadOnly = true;
            porcDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcDescuento1.Visible = false;
            // 
            // montoDescuento1
            // 
            montoDescuento1.DataPropertyName = "montoDescuento1";
            montoDescuento1.HeaderText = "MONTO DESCUENTO1";
            montoDescuento1.Name = "montoDescuento1";
            montoDescuento1.ReadOnly = true;
            montoDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoDescuento1.Visible = false;
            // 
            // porcDescuento2
            // 
            porcDescuento2.DataPropertyName = "porcDescuento2";
            porcDescuento2.HeaderText = "%DESCUENTO2";
            porcDescuento2.Name = "porcDescuento2";
            porcDescuento2.ReadOnly = true;
            porcDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcDescuento2.Visible = false;
            // 
            // montoDescuento2
            // 
            montoDescuento2.DataPropertyName = "montoDescuento2";
            montoDescuento2.HeaderText = "MONTO DESCUENTO2";
            montoDescuento2.Name = "montoDescuento2";
            montoDescuento2.ReadOnly = true;
            montoDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoDescuento2.Visible = false;
            // 
            // porcDescuento3
            // 
            porcDescuento3.DataPropertyName = "porcDescuento3";
            porcDescuento3.HeaderText = "%DESCUENTO3";
            porcDescuento3.Name = "porcDescuento3";
            porcDescuento3.ReadOnly = true;
            porcDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcDescuento3.Visible = false;
            // 
            // montoDescuento3
            // 
            montoDescuento3.DataPropertyName = "montoDescuento3";
            montoDescuento3.HeaderText = "MONTO DESCUENTO3";
            montoDescuento3.Name = "montoDescuento3";
            montoDescuento3.ReadOnly = true;
            montoDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoDescuento3.Visible = false;
            // 
            // porcDescuento4
            // 
            porcDescuento4.DataPropertyName = "porcDescuento4";
            porcDescuento4.HeaderText = "%DESCUENTO4";
            porcDescuento4.Name = "porcDescuento4";
            porcDescuento4.ReadOnly = true;
            porcDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcDescuento4.Visible = false;
            // 
            // montoDescuento4
            // 
            montoDescuento4.DataPropertyName = "montoDescuento4";
            montoDescuento4.HeaderText = "MONTO DESCUENTO4";
            montoDescuento4.Name = "montoDescuento4";
            montoDescuento4.ReadOnly = true;
            montoDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoDescuento4.Visible = false;
            // 
            // porcDescuento5
            // 
            porcDescuento5.DataPropertyName = "porcDescuento5";
            porcDescuento5.HeaderText = "%DESCUENTO5";
            porcDescuento5.Name = "porcDescuento5";
            porcDescuento5.ReadOnly = true;
            porcDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            porcDescuento5.Visible = false;
            // 
            // montoDescuento5
            // 
            montoDescuento5.DataPropertyName = "montoDescuento5";
            montoDescuento5.HeaderText = "MONTO DESCUENTO5";
            montoDescuento5.Name = "montoDescuento5";
            montoDescuento5.ReadOnly = true;
            montoDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            montoDescuento5.Visible = false;
            // 
            // observaciones
            // 
            observaciones.DataPropertyName = "observaciones";
            observaciones.HeaderText = "OBSERVACIONES";
            observaciones.Name = "observaciones";
            observaciones.ReadOnly = true;
            observaciones.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            observaciones.Visible = false;
            // 
            // Probabilidad
            // 
            Probabilidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            Probabilidad.DataPropertyName = "Probabilidad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Probabilidad.DefaultCellStyle = dataGridViewCellStyle5;
            Probabilidad.HeaderText = "Probabilidad";
            Probabilidad.Name = "Probabilidad";
            Probabilidad.ReadOnly = true;
            Probabilidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Probabilidad.Visible = false;
            Probabilidad.Width = 89;
            // 
            // FrmGenSeg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(902, 768);
            Controls.Add(MoverVentana);
            Name = "FrmGenSeg";
            ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            Text = "GENERACIÓN DE SEGUIMIENTO";
            Load += FrmGeneracionSeg_Load;
            MoverVentana.ResumeLayout(false);
            MoverVentana.PerformLayout();
            GbpInfoContacto.ResumeLayout(false);
            PInfoContacto.ResumeLayout(false);
            TLPCorreos.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel20.ResumeLayout(false);
            panel22.ResumeLayout(false);
            panel4.ResumeLayout(false);
            GbpEtapas.ResumeLayout(false);
            PTEtapas.ResumeLayout(false);
            PEtapas.ResumeLayout(false);
            TLPEstatus.ResumeLayout(false);
            TLPEstatus.PerformLayout();
            MTCSeguimiento.ResumeLayout(false);
            MtpSeguimiento.ResumeLayout(false);
            MtpSeguimiento.PerformLayout();
            PDatos.ResumeLayout(false);
            panel1.ResumeLayout(false);
            MtpOpciones.ResumeLayout(false);
            MtpOpciones.PerformLayout();
            PDatosExtra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)BUDProb).EndInit();
            MtpDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvProductos).EndInit();
            pnlTotales.ResumeLayout(false);
            plSubTotal.ResumeLayout(false);
            plIVA.ResumeLayout(false);
            plImpuesto2.ResumeLayout(false);
            plImpuesto3.ResumeLayout(false);
            plRetencionIVA.ResumeLayout(false);
            plRetencionISR.ResumeLayout(false);
            plDescuento1.ResumeLayout(false);
            plDescuento2.ResumeLayout(false);
            plDescuento3.ResumeLayout(false);
            plDescuento4.ResumeLayout(false);
            plDescuento5.ResumeLayout(false);
            PDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            base.ResumeLayout(false);
        }
    }
}
