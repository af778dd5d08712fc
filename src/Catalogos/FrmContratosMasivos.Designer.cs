namespace SISTEMA_DE_VENTAS.Catalogos
{
    partial class FrmContratosMasivos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosMasivos));
            this.plLineaBlanca = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiProcesar = new System.Windows.Forms.ToolStripMenuItem();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRutaExcel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbMetodoPago = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbFacturarServicios = new System.Windows.Forms.ComboBox();
            this.cbPeriodoContrato = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbClasificacion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDuracion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbBarraProgress = new System.Windows.Forms.ProgressBar();
            this.lblProceso = new System.Windows.Forms.Label();
            this.ofdRuta = new System.Windows.Forms.OpenFileDialog();
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            this.btnBuscarRuta = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkbCalcularFechaVencimiento = new MetroFramework.Controls.MetroCheckBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // plLineaBlanca
            // 
            this.plLineaBlanca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plLineaBlanca.BackColor = System.Drawing.Color.White;
            this.plLineaBlanca.Location = new System.Drawing.Point(-20, 0);
            this.plLineaBlanca.Name = "plLineaBlanca";
            this.plLineaBlanca.Size = new System.Drawing.Size(840, 6);
            this.plLineaBlanca.TabIndex = 38;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiProcesar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 28);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiProcesar
            // 
            this.tsmiProcesar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiProcesar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiProcesar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.procesar;
            this.tsmiProcesar.Name = "tsmiProcesar";
            this.tsmiProcesar.Size = new System.Drawing.Size(93, 24);
            this.tsmiProcesar.Text = "Procesar";
            this.tsmiProcesar.Click += new System.EventHandler(this.tsmiProcesar_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.metroLabel2.Location = new System.Drawing.Point(57, 18);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(211, 25);
            this.metroLabel2.TabIndex = 41;
            this.metroLabel2.Text = "Contratos Masivos";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 20);
            this.panel1.TabIndex = 101;
            // 
            // txtRutaExcel
            // 
            this.txtRutaExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRutaExcel.Location = new System.Drawing.Point(25, 125);
            this.txtRutaExcel.MaxLength = 5;
            this.txtRutaExcel.Name = "txtRutaExcel";
            this.txtRutaExcel.Size = new System.Drawing.Size(713, 25);
            this.txtRutaExcel.TabIndex = 121;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(22, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(156, 20);
            this.label13.TabIndex = 122;
            this.label13.Text = "Ruta del archivo Excel";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(21, 164);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(129, 20);
            this.label22.TabIndex = 126;
            this.label22.Text = "Facturar Servicios";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.Location = new System.Drawing.Point(176, 187);
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new System.Drawing.Size(286, 25);
            this.cbMetodoPago.TabIndex = 125;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(172, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 20);
            this.label19.TabIndex = 127;
            this.label19.Text = "Metodo de Pago";
            // 
            // cbFacturarServicios
            // 
            this.cbFacturarServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFacturarServicios.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbFacturarServicios.FormattingEnabled = true;
            this.cbFacturarServicios.Items.AddRange(new object[] {
            "Inicio del Periodo",
            "Al Final",
            "Anticipado"});
            this.cbFacturarServicios.Location = new System.Drawing.Point(25, 187);
            this.cbFacturarServicios.Name = "cbFacturarServicios";
            this.cbFacturarServicios.Size = new System.Drawing.Size(145, 25);
            this.cbFacturarServicios.TabIndex = 124;
            // 
            // cbPeriodoContrato
            // 
            this.cbPeriodoContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodoContrato.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbPeriodoContrato.FormattingEnabled = true;
            this.cbPeriodoContrato.Items.AddRange(new object[] {
            "Anual",
            "Semestral",
            "Trimestral",
            "Bimestral",
            "Mensual",
            "Meses"});
            this.cbPeriodoContrato.Location = new System.Drawing.Point(617, 187);
            this.cbPeriodoContrato.Name = "cbPeriodoContrato";
            this.cbPeriodoContrato.Size = new System.Drawing.Size(152, 25);
            this.cbPeriodoContrato.TabIndex = 128;
            this.cbPeriodoContrato.SelectedIndexChanged += new System.EventHandler(this.cbPeriodoContrato_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(613, 164);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 20);
            this.label26.TabIndex = 129;
            this.label26.Text = "Periodo";
            // 
            // cbClasificacion
            // 
            this.cbClasificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbClasificacion.FormattingEnabled = true;
            this.cbClasificacion.Location = new System.Drawing.Point(468, 187);
            this.cbClasificacion.Name = "cbClasificacion";
            this.cbClasificacion.Size = new System.Drawing.Size(143, 25);
            this.cbClasificacion.TabIndex = 130;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(464, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 20);
            this.label7.TabIndex = 131;
            this.label7.Text = "Clasificacion";
            // 
            // txtDuracion
            // 
            this.txtDuracion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuracion.Location = new System.Drawing.Point(25, 238);
            this.txtDuracion.MaxLength = 5;
            this.txtDuracion.Name = "txtDuracion";
            this.txtDuracion.Size = new System.Drawing.Size(131, 25);
            this.txtDuracion.TabIndex = 132;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 133;
            this.label1.Text = "Duracion";
            // 
            // pbBarraProgress
            // 
            this.pbBarraProgress.Location = new System.Drawing.Point(25, 289);
            this.pbBarraProgress.Name = "pbBarraProgress";
            this.pbBarraProgress.Size = new System.Drawing.Size(743, 23);
            this.pbBarraProgress.TabIndex = 137;
            this.pbBarraProgress.Visible = false;
            // 
            // lblProceso
            // 
            this.lblProceso.AutoSize = true;
            this.lblProceso.BackColor = System.Drawing.Color.White;
            this.lblProceso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProceso.Location = new System.Drawing.Point(21, 266);
            this.lblProceso.Name = "lblProceso";
            this.lblProceso.Size = new System.Drawing.Size(95, 20);
            this.lblProceso.TabIndex = 138;
            this.lblProceso.Text = "Procesando Contratos ...";
            this.lblProceso.Visible = false;
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // btnBuscarRuta
            // 
            this.btnBuscarRuta.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarRuta.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarRuta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarRuta.Location = new System.Drawing.Point(744, 125);
            this.btnBuscarRuta.Name = "btnBuscarRuta";
            this.btnBuscarRuta.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarRuta.TabIndex = 123;
            this.btnBuscarRuta.UseSelectable = true;
            this.btnBuscarRuta.Click += new System.EventHandler(this.btnBuscarRuta_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new System.Drawing.Point(26, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // chkbCalcularFechaVencimiento
            // 
            this.chkbCalcularFechaVencimiento.Location = new System.Drawing.Point(162, 238);
            this.chkbCalcularFechaVencimiento.Name = "chkbCalcularFechaVencimiento";
            this.chkbCalcularFechaVencimiento.Size = new System.Drawing.Size(193, 25);
            this.chkbCalcularFechaVencimiento.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbCalcularFechaVencimiento.TabIndex = 146;
            this.chkbCalcularFechaVencimiento.Text = "Calcular fecha de vencimiento";
            this.chkbCalcularFechaVencimiento.UseSelectable = true;
            // 
            // FrmContratosMasivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 360);
            this.Controls.Add(this.chkbCalcularFechaVencimiento);
            this.Controls.Add(this.lblProceso);
            this.Controls.Add(this.pbBarraProgress);
            this.Controls.Add(this.txtDuracion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbClasificacion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cbPeriodoContrato);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cbMetodoPago);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cbFacturarServicios);
            this.Controls.Add(this.btnBuscarRuta);
            this.Controls.Add(this.txtRutaExcel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.plLineaBlanca);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmContratosMasivos";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Load += new System.EventHandler(this.FrmContratosMasivos_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel plLineaBlanca;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiProcesar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtRutaExcel;
        private System.Windows.Forms.Label label13;
        private MetroFramework.Controls.MetroButton btnBuscarRuta;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbMetodoPago;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbFacturarServicios;
        private System.Windows.Forms.ComboBox cbPeriodoContrato;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbClasificacion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDuracion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pbBarraProgress;
        private System.Windows.Forms.Label lblProceso;
        private System.Windows.Forms.OpenFileDialog ofdRuta;
        private System.ComponentModel.BackgroundWorker m_oWorkerA;
        private MetroFramework.Controls.MetroCheckBox chkbCalcularFechaVencimiento;
    }
}
