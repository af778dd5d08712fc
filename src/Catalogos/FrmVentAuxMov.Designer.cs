namespace SISTEMA_DE_VENTAS.Catalogos
{
    partial class FrmVentAuxMov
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSalir = new MetroFramework.Controls.MetroButton();
            this.dgvDocsYMovs = new System.Windows.Forms.DataGridView();
            this.lbError = new System.Windows.Forms.Label();
            this.chkbTodos = new MetroFramework.Controls.MetroCheckBox();
            this.cmsOpciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiFacturados = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblCantTotal = new System.Windows.Forms.Label();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblCantMov = new System.Windows.Forms.Label();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.cCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdMov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCIDDOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocsYMovs)).BeginInit();
            this.cmsOpciones.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            this.btnSalir.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelarblanco;
            this.btnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSalir.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSalir.ForeColor = System.Drawing.Color.White;
            this.btnSalir.Location = new System.Drawing.Point(936, 310);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(63, 29);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseCustomBackColor = true;
            this.btnSalir.UseCustomForeColor = true;
            this.btnSalir.UseSelectable = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // dgvDocsYMovs
            // 
            this.dgvDocsYMovs.AllowUserToAddRows = false;
            this.dgvDocsYMovs.AllowUserToDeleteRows = false;
            this.dgvDocsYMovs.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvDocsYMovs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDocsYMovs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDocsYMovs.BackgroundColor = System.Drawing.Color.White;
            this.dgvDocsYMovs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDocsYMovs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocsYMovs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDocsYMovs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocsYMovs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cCheck,
            this.cCodigo,
            this.cProducto,
            this.cCantidad,
            this.cUnidad,
            this.cSerie,
            this.cFolio,
            this.cFecha,
            this.cIdMov,
            this.cIdAlmacen,
            this.cIdUnidad,
            this.cCIDDOCUMENTO});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDocsYMovs.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDocsYMovs.EnableHeadersVisualStyles = false;
            this.dgvDocsYMovs.GridColor = System.Drawing.Color.White;
            this.dgvDocsYMovs.Location = new System.Drawing.Point(0, 0);
            this.dgvDocsYMovs.Name = "dgvDocsYMovs";
            this.dgvDocsYMovs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocsYMovs.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDocsYMovs.RowHeadersVisible = false;
            this.dgvDocsYMovs.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDocsYMovs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocsYMovs.Size = new System.Drawing.Size(1014, 296);
            this.dgvDocsYMovs.TabIndex = 0;
            this.dgvDocsYMovs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocsYMovs_CellContentClick);
            this.dgvDocsYMovs.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDocsYMovs_CellMouseDown);
            this.dgvDocsYMovs.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocsYMovs_CellValueChanged);
            // 
            // lbError
            // 
            this.lbError.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbError.ForeColor = System.Drawing.Color.Red;
            this.lbError.Location = new System.Drawing.Point(0, 148);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(1014, 23);
            this.lbError.TabIndex = 151;
            this.lbError.Text = "No se encontraron movimientos.";
            this.lbError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbError.Visible = false;
            // 
            // chkbTodos
            // 
            this.chkbTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkbTodos.Location = new System.Drawing.Point(5, 5);
            this.chkbTodos.Name = "chkbTodos";
            this.chkbTodos.Size = new System.Drawing.Size(13, 13);
            this.chkbTodos.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbTodos.TabIndex = 152;
            this.chkbTodos.UseSelectable = true;
            this.chkbTodos.Click += new System.EventHandler(this.chkbTodos_Click);
            // 
            // cmsOpciones
            // 
            this.cmsOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFacturados});
            this.cmsOpciones.Name = "cmsOpciones";
            this.cmsOpciones.Size = new System.Drawing.Size(406, 26);
            // 
            // tsmiFacturados
            // 
            this.tsmiFacturados.BackColor = System.Drawing.Color.FromArgb(84, 144, 204);
            this.tsmiFacturados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiFacturados.ForeColor = System.Drawing.Color.White;
            this.tsmiFacturados.Name = "tsmiFacturados";
            this.tsmiFacturados.Size = new System.Drawing.Size(405, 22);
            this.tsmiFacturados.Text = "Marcar como facturados";
            this.tsmiFacturados.Click += new System.EventHandler(this.tsmiFacturados_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbError);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.chkbTodos);
            this.panel1.Controls.Add(this.dgvDocsYMovs);
            this.panel1.Controls.Add(this.btnSalir);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(1014, 354);
            this.panel1.TabIndex = 153;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoverVentana_MouseDown);
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.lblCantTotal);
            this.panel11.Controls.Add(this.metroLabel6);
            this.panel11.Location = new System.Drawing.Point(176, 310);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(157, 29);
            this.panel11.TabIndex = 153;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(93, 28);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(64, 1);
            this.panel12.TabIndex = 33;
            // 
            // lblCantTotal
            // 
            this.lblCantTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantTotal.Location = new System.Drawing.Point(93, 0);
            this.lblCantTotal.Name = "lblCantTotal";
            this.lblCantTotal.Size = new System.Drawing.Size(64, 29);
            this.lblCantTotal.TabIndex = 34;
            this.lblCantTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel6
            // 
            this.metroLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel6.Location = new System.Drawing.Point(0, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(93, 29);
            this.metroLabel6.TabIndex = 150;
            this.metroLabel6.Text = "Cantidad total:";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lblCantMov);
            this.panel2.Controls.Add(this.metroLabel1);
            this.panel2.Location = new System.Drawing.Point(13, 310);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(157, 29);
            this.panel2.TabIndex = 154;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(87, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 1);
            this.panel3.TabIndex = 33;
            // 
            // lblCantMov
            // 
            this.lblCantMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantMov.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantMov.Location = new System.Drawing.Point(87, 0);
            this.lblCantMov.Name = "lblCantMov";
            this.lblCantMov.Size = new System.Drawing.Size(70, 29);
            this.lblCantMov.TabIndex = 34;
            this.lblCantMov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel1
            // 
            this.metroLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel1.Location = new System.Drawing.Point(0, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(87, 29);
            this.metroLabel1.TabIndex = 150;
            this.metroLabel1.Text = "Movimientos:";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cCheck
            // 
            this.cCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cCheck.DataPropertyName = "Check";
            this.cCheck.HeaderText = "Sel";
            this.cCheck.Name = "cCheck";
            this.cCheck.Width = 25;
            // 
            // cCodigo
            // 
            this.cCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cCodigo.DataPropertyName = "Par_Cod_Inventario";
            this.cCodigo.FillWeight = 90F;
            this.cCodigo.HeaderText = "Par_Cod_Inventario";
            this.cCodigo.Name = "cCodigo";
            this.cCodigo.ReadOnly = true;
            this.cCodigo.Width = 93;
            // 
            // cProducto
            // 
            this.cProducto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProducto.DataPropertyName = "Par_Nombre_Inventario";
            this.cProducto.HeaderText = "Par_Nombre_Inventario";
            this.cProducto.Name = "cProducto";
            this.cProducto.ReadOnly = true;
            // 
            // cCantidad
            // 
            this.cCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cCantidad.DataPropertyName = "Cpt_Cantidad";
            this.cCantidad.HeaderText = "Cpt_Cantidad";
            this.cCantidad.Name = "cCantidad";
            this.cCantidad.ReadOnly = true;
            this.cCantidad.Width = 109;
            // 
            // cUnidad
            // 
            this.cUnidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cUnidad.DataPropertyName = "Par_Nombre_UniMed";
            this.cUnidad.HeaderText = "Unidad";
            this.cUnidad.Name = "cUnidad";
            this.cUnidad.ReadOnly = true;
            this.cUnidad.Width = 92;
            // 
            // cSerie
            // 
            this.cSerie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSerie.DataPropertyName = "Cpt_Serie";
            this.cSerie.HeaderText = "Cpt_Serie";
            this.cSerie.Name = "cSerie";
            this.cSerie.ReadOnly = true;
            this.cSerie.Width = 72;
            // 
            // cFolio
            // 
            this.cFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cFolio.DataPropertyName = "Cpt_Folio";
            this.cFolio.HeaderText = "Cpt_Folio";
            this.cFolio.Name = "cFolio";
            this.cFolio.ReadOnly = true;
            this.cFolio.Width = 77;
            // 
            // cFecha
            // 
            this.cFecha.DataPropertyName = "Cpt_Fecha";
            this.cFecha.HeaderText = "Cpt_Fecha";
            this.cFecha.Name = "cFecha";
            this.cFecha.ReadOnly = true;
            this.cFecha.Width = 80;
            // 
            // cIdMov
            // 
            this.cIdMov.DataPropertyName = "id_movimiento";
            this.cIdMov.HeaderText = "IdMov";
            this.cIdMov.Name = "cIdMov";
            this.cIdMov.ReadOnly = true;
            this.cIdMov.Visible = false;
            // 
            // cIdAlmacen
            // 
            this.cIdAlmacen.DataPropertyName = "Cpt_ALMACEN";
            this.cIdAlmacen.HeaderText = "Cpt_ALMACEN";
            this.cIdAlmacen.Name = "cIdAlmacen";
            this.cIdAlmacen.ReadOnly = true;
            this.cIdAlmacen.Visible = false;
            // 
            // cIdUnidad
            // 
            this.cIdUnidad.DataPropertyName = "Par_Cod_UniMed";
            this.cIdUnidad.HeaderText = "IdUnidad";
            this.cIdUnidad.Name = "cIdUnidad";
            this.cIdUnidad.ReadOnly = true;
            this.cIdUnidad.Visible = false;
            // 
            // cCIDDOCUMENTO
            // 
            this.cCIDDOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cCIDDOCUMENTO.DataPropertyName = "CIDDOCUMENTO";
            this.cCIDDOCUMENTO.HeaderText = "CIDDOCUMENTO";
            this.cCIDDOCUMENTO.Name = "cCIDDOCUMENTO";
            this.cCIDDOCUMENTO.Visible = false;
            this.cCIDDOCUMENTO.Width = 155;
            // 
            // FrmVentAuxMov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 354);
            this.Controls.Add(this.panel1);
            this.Name = "FrmVentAuxMov";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Resizable = false;
            this.Load += new System.EventHandler(this.FrmVentAuxMov_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocsYMovs)).EndInit();
            this.cmsOpciones.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnSalir;
        private System.Windows.Forms.DataGridView dgvDocsYMovs;
        private System.Windows.Forms.Label lbError;
        private MetroFramework.Controls.MetroCheckBox chkbTodos;
        private System.Windows.Forms.ContextMenuStrip cmsOpciones;
        private System.Windows.Forms.ToolStripMenuItem tsmiFacturados;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label lblCantTotal;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblCantMov;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdMov;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCIDDOCUMENTO;
    }
}
