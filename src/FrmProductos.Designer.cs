namespace SISTEMA_DE_VENTAS
{
    partial class FrmProductos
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductos));
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.plBody = new System.Windows.Forms.Panel();
            this.ChkDgv = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblTotImporte = new System.Windows.Forms.Label();
            this.DgvCatalogo = new System.Windows.Forms.DataGridView();
            this.Chec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDSeguimientoCita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.LblTituloBusq = new System.Windows.Forms.Label();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.BtnAceptar = new MetroFramework.Controls.MetroButton();
            this.PFiltroBusq = new MetroFramework.Controls.MetroPanel();
            this.LblFiltroBusq = new System.Windows.Forms.Label();
            this.BtnLimpiar = new MetroFramework.Controls.MetroButton();
            this.BtnCerrar = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TxtBusq = new MetroFramework.Controls.MetroTextBox();
            this.plBody.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCatalogo)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.PFiltroBusq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(47, 22);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(97, 25);
            this.lblTitulo.TabIndex = 116;
            this.lblTitulo.Text = "Productos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // plBody
            // 
            this.plBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plBody.BackColor = System.Drawing.Color.White;
            this.plBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plBody.Controls.Add(this.ChkDgv);
            this.plBody.Controls.Add(this.panel1);
            this.plBody.Controls.Add(this.DgvCatalogo);
            this.plBody.Controls.Add(this.LblTituloBusq);
            this.plBody.Controls.Add(this.metroPanel2);
            this.plBody.Controls.Add(this.PFiltroBusq);
            this.plBody.Controls.Add(this.BtnLimpiar);
            this.plBody.Controls.Add(this.BtnCerrar);
            this.plBody.Controls.Add(this.pictureBox1);
            this.plBody.Controls.Add(this.TxtBusq);
            this.plBody.Controls.Add(this.lblTitulo);
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(800, 600);
            this.plBody.TabIndex = 119;
            this.plBody.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // ChkDgv
            // 
            this.ChkDgv.BackColor = System.Drawing.Color.Transparent;
            this.ChkDgv.Location = new System.Drawing.Point(23, 145);
            this.ChkDgv.Name = "ChkDgv";
            this.ChkDgv.Size = new System.Drawing.Size(13, 13);
            this.ChkDgv.TabIndex = 332;
            this.ChkDgv.UseVisualStyleBackColor = false;
            this.ChkDgv.Visible = false;
            this.ChkDgv.CheckedChanged += new System.EventHandler(this.ChkDgv_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblTotImporte);
            this.panel1.Location = new System.Drawing.Point(16, 496);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 22);
            this.panel1.TabIndex = 330;
            this.panel1.Visible = false;
            // 
            // LblTotImporte
            // 
            this.LblTotImporte.AutoSize = true;
            this.LblTotImporte.BackColor = System.Drawing.Color.White;
            this.LblTotImporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblTotImporte.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotImporte.Location = new System.Drawing.Point(634, 0);
            this.LblTotImporte.Name = "LblTotImporte";
            this.LblTotImporte.Size = new System.Drawing.Size(132, 17);
            this.LblTotImporte.TabIndex = 329;
            this.LblTotImporte.Text = "Importe: $0.00";
            // 
            // DgvCatalogo
            // 
            this.DgvCatalogo.AllowUserToAddRows = false;
            this.DgvCatalogo.AllowUserToDeleteRows = false;
            this.DgvCatalogo.AllowUserToResizeRows = false;
            this.DgvCatalogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvCatalogo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DgvCatalogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvCatalogo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DgvCatalogo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCatalogo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvCatalogo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvCatalogo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chec,
            this.col1,
            this.IDSeguimientoCita,
            this.Codigo,
            this.NomProd,
            this.Importe,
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvCatalogo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvCatalogo.EnableHeadersVisualStyles = false;
            this.DgvCatalogo.Location = new System.Drawing.Point(16, 140);
            this.DgvCatalogo.MultiSelect = false;
            this.DgvCatalogo.Name = "DgvCatalogo";
            this.DgvCatalogo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvCatalogo.RowHeadersVisible = false;
            this.DgvCatalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCatalogo.Size = new System.Drawing.Size(766, 350);
            this.DgvCatalogo.TabIndex = 328;
            this.DgvCatalogo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCatalogo_CellContentClick);
            this.DgvCatalogo.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCatalogo_CellContentDoubleClick);
            this.DgvCatalogo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DgvCatalogo_CellValidating);
            this.DgvCatalogo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvCatalogo_DataBindingComplete);
            this.DgvCatalogo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCatalogo_KeyDown);
            this.DgvCatalogo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvCatalogo_KeyPress);
            // 
            // Chec
            // 
            this.Chec.DataPropertyName = "Ck";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "0";
            this.Chec.DefaultCellStyle = dataGridViewCellStyle3;
            this.Chec.FalseValue = "0";
            this.Chec.HeaderText = "";
            this.Chec.Name = "Chec";
            this.Chec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Chec.TrueValue = "1";
            this.Chec.Visible = false;
            this.Chec.Width = 25;
            // 
            // col1
            // 
            this.col1.DataPropertyName = "Codigo";
            this.col1.HeaderText = "ID";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col1.Visible = false;
            // 
            // IDSeguimientoCita
            // 
            this.IDSeguimientoCita.DataPropertyName = "IDSeguimientoCita";
            this.IDSeguimientoCita.HeaderText = "ID seguimiento cita";
            this.IDSeguimientoCita.Name = "IDSeguimientoCita";
            this.IDSeguimientoCita.ReadOnly = true;
            this.IDSeguimientoCita.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDSeguimientoCita.Visible = false;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Codigo.Width = 75;
            // 
            // NomProd
            // 
            this.NomProd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomProd.DataPropertyName = "nombreProducto";
            this.NomProd.HeaderText = "Producto";
            this.NomProd.Name = "NomProd";
            this.NomProd.ReadOnly = true;
            this.NomProd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "Importe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            this.Importe.DefaultCellStyle = dataGridViewCellStyle4;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.IDUM.HeaderText = "ID unidad de medida";
            this.IDUM.Name = "IDUM";
            this.IDUM.ReadOnly = true;
            this.IDUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDUM.Visible = false;
            // 
            // abreviaturaUM
            // 
            this.abreviaturaUM.DataPropertyName = "abreviaturaUM";
            this.abreviaturaUM.HeaderText = "Abreviatura UM";
            this.abreviaturaUM.Name = "abreviaturaUM";
            this.abreviaturaUM.ReadOnly = true;
            this.abreviaturaUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.abreviaturaUM.Visible = false;
            // 
            // nombreUM
            // 
            this.nombreUM.DataPropertyName = "nombreUM";
            this.nombreUM.HeaderText = "Unidad de medida";
            this.nombreUM.Name = "nombreUM";
            this.nombreUM.ReadOnly = true;
            this.nombreUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nombreUM.Visible = false;
            // 
            // IDAlmacen
            // 
            this.IDAlmacen.DataPropertyName = "IDAlmacen";
            this.IDAlmacen.HeaderText = "ID almacén";
            this.IDAlmacen.Name = "IDAlmacen";
            this.IDAlmacen.ReadOnly = true;
            this.IDAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDAlmacen.Visible = false;
            // 
            // codigoAlmacen
            // 
            this.codigoAlmacen.DataPropertyName = "codigoAlmacen";
            this.codigoAlmacen.HeaderText = "Código almacén";
            this.codigoAlmacen.Name = "codigoAlmacen";
            this.codigoAlmacen.ReadOnly = true;
            this.codigoAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.codigoAlmacen.Visible = false;
            // 
            // nombreAlmacen
            // 
            this.nombreAlmacen.DataPropertyName = "nombreAlmacen";
            this.nombreAlmacen.HeaderText = "Almacén";
            this.nombreAlmacen.Name = "nombreAlmacen";
            this.nombreAlmacen.ReadOnly = true;
            this.nombreAlmacen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nombreAlmacen.Visible = false;
            // 
            // fechaEntrega
            // 
            this.fechaEntrega.DataPropertyName = "fechaEntrega";
            this.fechaEntrega.HeaderText = "Fecha de entrega";
            this.fechaEntrega.Name = "fechaEntrega";
            this.fechaEntrega.ReadOnly = true;
            this.fechaEntrega.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fechaEntrega.Visible = false;
            // 
            // cantidad
            // 
            this.cantidad.DataPropertyName = "cantidad";
            this.cantidad.HeaderText = "Cantidad";
            this.cantidad.Name = "cantidad";
            this.cantidad.ReadOnly = true;
            this.cantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cantidad.Visible = false;
            // 
            // precioUnitarioPesos
            // 
            this.precioUnitarioPesos.DataPropertyName = "precioUnitarioPesos";
            this.precioUnitarioPesos.HeaderText = "Precio unitario pesos";
            this.precioUnitarioPesos.Name = "precioUnitarioPesos";
            this.precioUnitarioPesos.ReadOnly = true;
            this.precioUnitarioPesos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.precioUnitarioPesos.Visible = false;
            // 
            // precioUnitarioDolares
            // 
            this.precioUnitarioDolares.DataPropertyName = "precioUnitarioDolares";
            this.precioUnitarioDolares.HeaderText = "Precio unitario dólares";
            this.precioUnitarioDolares.Name = "precioUnitarioDolares";
            this.precioUnitarioDolares.ReadOnly = true;
            this.precioUnitarioDolares.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.precioUnitarioDolares.Visible = false;
            // 
            // porcImpuesto1
            // 
            this.porcImpuesto1.DataPropertyName = "porcImpuesto1";
            this.porcImpuesto1.HeaderText = "% Impuesto 1";
            this.porcImpuesto1.Name = "porcImpuesto1";
            this.porcImpuesto1.ReadOnly = true;
            this.porcImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto1.Visible = false;
            // 
            // montoImpuesto1
            // 
            this.montoImpuesto1.DataPropertyName = "montoImpuesto1";
            this.montoImpuesto1.HeaderText = "Monto impuesto 1";
            this.montoImpuesto1.Name = "montoImpuesto1";
            this.montoImpuesto1.ReadOnly = true;
            this.montoImpuesto1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto1.Visible = false;
            // 
            // porcImpuesto2
            // 
            this.porcImpuesto2.DataPropertyName = "porcImpuesto2";
            this.porcImpuesto2.HeaderText = "% Impuesto 2";
            this.porcImpuesto2.Name = "porcImpuesto2";
            this.porcImpuesto2.ReadOnly = true;
            this.porcImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto2.Visible = false;
            // 
            // montoImpuesto2
            // 
            this.montoImpuesto2.DataPropertyName = "montoImpuesto2";
            this.montoImpuesto2.HeaderText = "Monto impuesto 2";
            this.montoImpuesto2.Name = "montoImpuesto2";
            this.montoImpuesto2.ReadOnly = true;
            this.montoImpuesto2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto2.Visible = false;
            // 
            // porcImpuesto3
            // 
            this.porcImpuesto3.DataPropertyName = "porcImpuesto3";
            this.porcImpuesto3.HeaderText = "% Impuesto 3";
            this.porcImpuesto3.Name = "porcImpuesto3";
            this.porcImpuesto3.ReadOnly = true;
            this.porcImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcImpuesto3.Visible = false;
            // 
            // montoImpuesto3
            // 
            this.montoImpuesto3.DataPropertyName = "montoImpuesto3";
            this.montoImpuesto3.HeaderText = "Monto impuesto 3";
            this.montoImpuesto3.Name = "montoImpuesto3";
            this.montoImpuesto3.ReadOnly = true;
            this.montoImpuesto3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoImpuesto3.Visible = false;
            // 
            // porcRetencion1
            // 
            this.porcRetencion1.DataPropertyName = "porcRetencion1";
            this.porcRetencion1.HeaderText = "% Retención 1";
            this.porcRetencion1.Name = "porcRetencion1";
            this.porcRetencion1.ReadOnly = true;
            this.porcRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcRetencion1.Visible = false;
            // 
            // montoRetencion1
            // 
            this.montoRetencion1.DataPropertyName = "montoRetencion1";
            this.montoRetencion1.HeaderText = "Monto retención 1";
            this.montoRetencion1.Name = "montoRetencion1";
            this.montoRetencion1.ReadOnly = true;
            this.montoRetencion1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoRetencion1.Visible = false;
            // 
            // porcRetencion2
            // 
            this.porcRetencion2.DataPropertyName = "porcRetencion2";
            this.porcRetencion2.HeaderText = "% Retención 2";
            this.porcRetencion2.Name = "porcRetencion2";
            this.porcRetencion2.ReadOnly = true;
            this.porcRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcRetencion2.Visible = false;
            // 
            // montoRetencion2
            // 
            this.montoRetencion2.DataPropertyName = "montoRetencion2";
            this.montoRetencion2.HeaderText = "Monto retención 2";
            this.montoRetencion2.Name = "montoRetencion2";
            this.montoRetencion2.ReadOnly = true;
            this.montoRetencion2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoRetencion2.Visible = false;
            // 
            // porcDescuento1
            // 
            this.porcDescuento1.DataPropertyName = "porcDescuento1";
            this.porcDescuento1.HeaderText = "% Descuento 1";
            this.porcDescuento1.Name = "porcDescuento1";
            this.porcDescuento1.ReadOnly = true;
            this.porcDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento1.Visible = false;
            // 
            // montoDescuento1
            // 
            this.montoDescuento1.DataPropertyName = "montoDescuento1";
            this.montoDescuento1.HeaderText = "Monto descuento 1";
            this.montoDescuento1.Name = "montoDescuento1";
            this.montoDescuento1.ReadOnly = true;
            this.montoDescuento1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento1.Visible = false;
            // 
            // porcDescuento2
            // 
            this.porcDescuento2.DataPropertyName = "porcDescuento2";
            this.porcDescuento2.HeaderText = "% Descuento 2";
            this.porcDescuento2.Name = "porcDescuento2";
            this.porcDescuento2.ReadOnly = true;
            this.porcDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento2.Visible = false;
            // 
            // montoDescuento2
            // 
            this.montoDescuento2.DataPropertyName = "montoDescuento2";
            this.montoDescuento2.HeaderText = "Monto descuento 2";
            this.montoDescuento2.Name = "montoDescuento2";
            this.montoDescuento2.ReadOnly = true;
            this.montoDescuento2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento2.Visible = false;
            // 
            // porcDescuento3
            // 
            this.porcDescuento3.DataPropertyName = "porcDescuento3";
            this.porcDescuento3.HeaderText = "% Descuento 3";
            this.porcDescuento3.Name = "porcDescuento3";
            this.porcDescuento3.ReadOnly = true;
            this.porcDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento3.Visible = false;
            // 
            // montoDescuento3
            // 
            this.montoDescuento3.DataPropertyName = "montoDescuento3";
            this.montoDescuento3.HeaderText = "Monto descuento 3";
            this.montoDescuento3.Name = "montoDescuento3";
            this.montoDescuento3.ReadOnly = true;
            this.montoDescuento3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento3.Visible = false;
            // 
            // porcDescuento4
            // 
            this.porcDescuento4.DataPropertyName = "porcDescuento4";
            this.porcDescuento4.HeaderText = "% Descuento 4";
            this.porcDescuento4.Name = "porcDescuento4";
            this.porcDescuento4.ReadOnly = true;
            this.porcDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento4.Visible = false;
            // 
            // montoDescuento4
            // 
            this.montoDescuento4.DataPropertyName = "montoDescuento4";
            this.montoDescuento4.HeaderText = "Monto descuento 4";
            this.montoDescuento4.Name = "montoDescuento4";
            this.montoDescuento4.ReadOnly = true;
            this.montoDescuento4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento4.Visible = false;
            // 
            // porcDescuento5
            // 
            this.porcDescuento5.DataPropertyName = "porcDescuento5";
            this.porcDescuento5.HeaderText = "% Descuento 5";
            this.porcDescuento5.Name = "porcDescuento5";
            this.porcDescuento5.ReadOnly = true;
            this.porcDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.porcDescuento5.Visible = false;
            // 
            // montoDescuento5
            // 
            this.montoDescuento5.DataPropertyName = "montoDescuento5";
            this.montoDescuento5.HeaderText = "Monto descuento 5";
            this.montoDescuento5.Name = "montoDescuento5";
            this.montoDescuento5.ReadOnly = true;
            this.montoDescuento5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.montoDescuento5.Visible = false;
            // 
            // observaciones
            // 
            this.observaciones.DataPropertyName = "observaciones";
            this.observaciones.HeaderText = "Observaciones";
            this.observaciones.Name = "observaciones";
            this.observaciones.ReadOnly = true;
            this.observaciones.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.observaciones.Visible = false;
            // 
            // Probabilidad
            // 
            this.Probabilidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Probabilidad.DataPropertyName = "Probabilidad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Probabilidad.DefaultCellStyle = dataGridViewCellStyle5;
            this.Probabilidad.HeaderText = "Probabilidad";
            this.Probabilidad.Name = "Probabilidad";
            this.Probabilidad.ReadOnly = true;
            this.Probabilidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Probabilidad.Visible = false;
            // 
            // LblTituloBusq
            // 
            this.LblTituloBusq.AutoSize = true;
            this.LblTituloBusq.BackColor = System.Drawing.Color.White;
            this.LblTituloBusq.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTituloBusq.Location = new System.Drawing.Point(16, 89);
            this.LblTituloBusq.Name = "LblTituloBusq";
            this.LblTituloBusq.Size = new System.Drawing.Size(117, 17);
            this.LblTituloBusq.TabIndex = 327;
            this.LblTituloBusq.Text = "Buscar producto:";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel2.BackColor = System.Drawing.Color.White;
            this.metroPanel2.Controls.Add(this.BtnAceptar);
            this.metroPanel2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(16, 547);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(766, 29);
            this.metroPanel2.TabIndex = 166;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // BtnAceptar
            // 
            this.BtnAceptar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.BtnAceptar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptarblanco;
            this.BtnAceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnAceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnAceptar.ForeColor = System.Drawing.Color.White;
            this.BtnAceptar.Location = new System.Drawing.Point(686, 0);
            this.BtnAceptar.Name = "BtnAceptar";
            this.BtnAceptar.Size = new System.Drawing.Size(80, 29);
            this.BtnAceptar.TabIndex = 9;
            this.BtnAceptar.Text = "Aceptar";
            this.BtnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAceptar.UseCustomBackColor = true;
            this.BtnAceptar.UseCustomForeColor = true;
            this.BtnAceptar.UseSelectable = true;
            this.BtnAceptar.Click += new System.EventHandler(this.BtnAceptar_Click);
            // 
            // PFiltroBusq
            // 
            this.PFiltroBusq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PFiltroBusq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.PFiltroBusq.Controls.Add(this.LblFiltroBusq);
            this.PFiltroBusq.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PFiltroBusq.HorizontalScrollbarBarColor = true;
            this.PFiltroBusq.HorizontalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.HorizontalScrollbarSize = 10;
            this.PFiltroBusq.Location = new System.Drawing.Point(16, 62);
            this.PFiltroBusq.Name = "PFiltroBusq";
            this.PFiltroBusq.Size = new System.Drawing.Size(766, 24);
            this.PFiltroBusq.TabIndex = 326;
            this.PFiltroBusq.UseCustomBackColor = true;
            this.PFiltroBusq.VerticalScrollbarBarColor = true;
            this.PFiltroBusq.VerticalScrollbarHighlightOnWheel = false;
            this.PFiltroBusq.VerticalScrollbarSize = 10;
            // 
            // LblFiltroBusq
            // 
            this.LblFiltroBusq.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblFiltroBusq.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFiltroBusq.ForeColor = System.Drawing.Color.White;
            this.LblFiltroBusq.Location = new System.Drawing.Point(0, 0);
            this.LblFiltroBusq.Name = "LblFiltroBusq";
            this.LblFiltroBusq.Size = new System.Drawing.Size(214, 24);
            this.LblFiltroBusq.TabIndex = 108;
            this.LblFiltroBusq.Text = "Filtros de búsqueda";
            this.LblFiltroBusq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnLimpiar
            // 
            this.BtnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnLimpiar.BackColor = System.Drawing.Color.Silver;
            this.BtnLimpiar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.Filter_Delete4;
            this.BtnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnLimpiar.ForeColor = System.Drawing.Color.White;
            this.BtnLimpiar.Location = new System.Drawing.Point(713, 109);
            this.BtnLimpiar.Name = "BtnLimpiar";
            this.BtnLimpiar.Size = new System.Drawing.Size(69, 25);
            this.BtnLimpiar.TabIndex = 324;
            this.BtnLimpiar.Text = "Limpiar";
            this.BtnLimpiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnLimpiar.UseCustomBackColor = true;
            this.BtnLimpiar.UseCustomForeColor = true;
            this.BtnLimpiar.UseSelectable = true;
            this.BtnLimpiar.Click += new System.EventHandler(this.BtnLimpiar_Click);
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCerrar.BackColor = System.Drawing.Color.Gray;
            this.BtnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(757, 22);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(25, 25);
            this.BtnCerrar.TabIndex = 163;
            this.BtnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCerrar.UseCustomBackColor = true;
            this.BtnCerrar.UseCustomForeColor = true;
            this.BtnCerrar.UseSelectable = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new System.Drawing.Point(16, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 117;
            this.pictureBox1.TabStop = false;
            // 
            // 
            // 
            this.TxtBusq.CustomButton.Image = null;
            this.TxtBusq.CustomButton.Location = new System.Drawing.Point(667, 1);
            this.TxtBusq.CustomButton.Name = "";
            this.TxtBusq.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.TxtBusq.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TxtBusq.CustomButton.TabIndex = 1;
            this.TxtBusq.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TxtBusq.CustomButton.UseSelectable = true;
            this.TxtBusq.CustomButton.Visible = false;
            // 
            // TxtBusq
            // 
            this.TxtBusq.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.TxtBusq.Lines = new string[0];
            this.TxtBusq.Location = new System.Drawing.Point(16, 109);
            this.TxtBusq.MaxLength = 32767;
            this.TxtBusq.Name = "TxtBusq";
            this.TxtBusq.PasswordChar = '\0';
            this.TxtBusq.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TxtBusq.SelectedText = "";
            this.TxtBusq.SelectionLength = 0;
            this.TxtBusq.SelectionStart = 0;
            this.TxtBusq.ShortcutsEnabled = true;
            this.TxtBusq.Size = new System.Drawing.Size(691, 25);
            this.TxtBusq.TabIndex = 323;
            this.TxtBusq.UseSelectable = true;
            this.TxtBusq.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.TxtBusq.WaterMarkFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBusq.TextChanged += new System.EventHandler(this.TxtBusq_TextChanged);
            // 
            // FrmProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.plBody);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProductos";
            this.Text = "Productos";
            this.Load += new System.EventHandler(this.FrmCamp_Load);
            this.plBody.ResumeLayout(false);
            this.plBody.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCatalogo)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.PFiltroBusq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private System.Windows.Forms.Panel plBody;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroButton BtnAceptar;
        private System.Windows.Forms.Label LblTituloBusq;
        private MetroFramework.Controls.MetroPanel PFiltroBusq;
        private System.Windows.Forms.Label LblFiltroBusq;
        private MetroFramework.Controls.MetroButton BtnLimpiar;
        public MetroFramework.Controls.MetroTextBox TxtBusq;
        private System.Windows.Forms.DataGridView DgvCatalogo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblTotImporte;
        private System.Windows.Forms.CheckBox ChkDgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chec;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDSeguimientoCita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcionProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn abreviaturaUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn precioUnitarioPesos;
        private System.Windows.Forms.DataGridViewTextBoxColumn precioUnitarioDolares;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcRetencion1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoRetencion1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcRetencion2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoRetencion2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento3;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento3;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento4;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento4;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento5;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento5;
        private System.Windows.Forms.DataGridViewTextBoxColumn observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Probabilidad;
    }
}
