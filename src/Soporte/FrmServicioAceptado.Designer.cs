using System.Data;
using SISTEMA_DE_VENTAS.Marketing.Clases;

namespace SISTEMA_DE_VENTAS.Soporte
{
    partial class FrmServicioAceptado
    {
        private System.ComponentModel.IContainer components = null;

        // Estado que usan los manejadores de FrmServicioAceptado.cs.
        private ClsMetodosMarketing metodosM;
        private bool ClientesInactivos = false;
        private string IDClienteSA = "";
        private DataTable dtHistorial = new DataTable();
        private DataTable dtTeamViewer = new DataTable();
        private DataTable dtConCoti = new DataTable();

        /// <summary>
        /// Cotizaciones y sesiones de TeamViewer del cliente a una fecha; se consultan al cerrar el
        /// calendario de cada pestaña.
        /// </summary>
        public FrmServicioAceptado(string IDCliente)
        {
            InitializeComponent();
            IDClienteSA = IDCliente;
        }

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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.tcServicio = new MetroFramework.Controls.MetroTabControl();
            this.tpCotizaciones = new MetroFramework.Controls.MetroTabPage();
            this.chkbFechaP = new MetroFramework.Controls.MetroCheckBox();
            this.dtpFechaP = new MetroFramework.Controls.MetroDateTime();
            this.dgvPedidos = new MetroFramework.Controls.MetroGrid();
            this.tpTeamViewer = new MetroFramework.Controls.MetroTabPage();
            this.chkbFechaTV = new MetroFramework.Controls.MetroCheckBox();
            this.dtpFechaTV = new MetroFramework.Controls.MetroDateTime();
            this.dgvTeamViewer = new MetroFramework.Controls.MetroGrid();
            this.tpContratos = new MetroFramework.Controls.MetroTabPage();
            this.dgvContratosClientes = new MetroFramework.Controls.MetroGrid();
            this.colSerieP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFolioP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazonSocialP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConceptoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComentarioP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgenteP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstadoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFolioTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazonSocialTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConexionTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConceptoTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComentarioTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgenteTV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.tcServicio.SuspendLayout();
            this.tpCotizaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).BeginInit();
            this.tpTeamViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeamViewer)).BeginInit();
            this.tpContratos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratosClientes)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.soportetecnico;
            this.pbLogo.Location = new System.Drawing.Point(20, 20);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(25, 25);
            this.pbLogo.TabIndex = 146;
            this.pbLogo.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(51, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(170, 25);
            this.lblTitulo.TabIndex = 145;
            this.lblTitulo.Text = "Servicio aceptado";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // tcServicio
            // 
            this.tcServicio.Controls.Add(this.tpCotizaciones);
            this.tcServicio.Controls.Add(this.tpTeamViewer);
            this.tcServicio.Controls.Add(this.tpContratos);
            this.tcServicio.Location = new System.Drawing.Point(20, 60);
            this.tcServicio.Name = "tcServicio";
            this.tcServicio.SelectedIndex = 0;
            this.tcServicio.Size = new System.Drawing.Size(760, 380);
            this.tcServicio.TabIndex = 0;
            this.tcServicio.UseSelectable = true;
            // 
            // tpCotizaciones
            // 
            this.tpCotizaciones.Controls.Add(this.dgvPedidos);
            this.tpCotizaciones.Controls.Add(this.dtpFechaP);
            this.tpCotizaciones.Controls.Add(this.chkbFechaP);
            this.tpCotizaciones.Location = new System.Drawing.Point(4, 38);
            this.tpCotizaciones.Name = "tpCotizaciones";
            this.tpCotizaciones.Size = new System.Drawing.Size(752, 338);
            this.tpCotizaciones.TabIndex = 0;
            this.tpCotizaciones.Text = "Cotizaciones";
            // 
            // chkbFechaP
            // 
            this.chkbFechaP.AutoSize = true;
            this.chkbFechaP.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbFechaP.Location = new System.Drawing.Point(5, 14);
            this.chkbFechaP.Name = "chkbFechaP";
            this.chkbFechaP.Size = new System.Drawing.Size(60, 19);
            this.chkbFechaP.TabIndex = 0;
            this.chkbFechaP.Text = "Fecha";
            this.chkbFechaP.UseSelectable = true;
            // 
            // dtpFechaP
            // 
            this.dtpFechaP.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaP.Location = new System.Drawing.Point(75, 8);
            this.dtpFechaP.Name = "dtpFechaP";
            this.dtpFechaP.Size = new System.Drawing.Size(150, 29);
            this.dtpFechaP.TabIndex = 1;
            this.dtpFechaP.CloseUp += new System.EventHandler(this.dtpFechaP_CloseUp);
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.AllowUserToDeleteRows = false;
            this.dgvPedidos.AllowUserToResizeRows = false;
            this.dgvPedidos.AutoGenerateColumns = false;
            this.dgvPedidos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPedidos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPedidos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPedidos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerieP,
            this.colFolioP,
            this.colRazonSocialP,
            this.colFechaP,
            this.colConceptoP,
            this.colComentarioP,
            this.colAgenteP,
            this.colEstadoP});
            this.dgvPedidos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPedidos.EnableHeadersVisualStyles = false;
            this.dgvPedidos.Location = new System.Drawing.Point(5, 45);
            this.dgvPedidos.MultiSelect = false;
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.RowHeadersVisible = false;
            this.dgvPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.Size = new System.Drawing.Size(742, 290);
            this.dgvPedidos.TabIndex = 2;
            // 
            // colSerieP
            // 
            this.colSerieP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSerieP.DataPropertyName = "SerieDocumento";
            this.colSerieP.HeaderText = "Serie";
            this.colSerieP.Name = "colSerieP";
            this.colSerieP.ReadOnly = true;
            // 
            // colFolioP
            // 
            this.colFolioP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFolioP.DataPropertyName = "Folio";
            this.colFolioP.HeaderText = "Folio";
            this.colFolioP.Name = "colFolioP";
            this.colFolioP.ReadOnly = true;
            // 
            // colRazonSocialP
            // 
            this.colRazonSocialP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRazonSocialP.DataPropertyName = "RazonSocial";
            this.colRazonSocialP.HeaderText = "Razón social";
            this.colRazonSocialP.Name = "colRazonSocialP";
            this.colRazonSocialP.ReadOnly = true;
            // 
            // colFechaP
            // 
            this.colFechaP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFechaP.DataPropertyName = "FechaDocumento";
            this.colFechaP.HeaderText = "Fecha";
            this.colFechaP.Name = "colFechaP";
            this.colFechaP.ReadOnly = true;
            // 
            // colConceptoP
            // 
            this.colConceptoP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConceptoP.DataPropertyName = "Concepto";
            this.colConceptoP.HeaderText = "Concepto";
            this.colConceptoP.Name = "colConceptoP";
            this.colConceptoP.ReadOnly = true;
            // 
            // colComentarioP
            // 
            this.colComentarioP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComentarioP.DataPropertyName = "Comentario";
            this.colComentarioP.HeaderText = "Comentario";
            this.colComentarioP.Name = "colComentarioP";
            this.colComentarioP.ReadOnly = true;
            // 
            // colAgenteP
            // 
            this.colAgenteP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAgenteP.DataPropertyName = "NombreAgente";
            this.colAgenteP.HeaderText = "Agente";
            this.colAgenteP.Name = "colAgenteP";
            this.colAgenteP.ReadOnly = true;
            // 
            // colEstadoP
            // 
            this.colEstadoP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEstadoP.DataPropertyName = "NombreEstado";
            this.colEstadoP.HeaderText = "Estado";
            this.colEstadoP.Name = "colEstadoP";
            this.colEstadoP.ReadOnly = true;
            // 
            // tpTeamViewer
            // 
            this.tpTeamViewer.Controls.Add(this.dgvTeamViewer);
            this.tpTeamViewer.Controls.Add(this.dtpFechaTV);
            this.tpTeamViewer.Controls.Add(this.chkbFechaTV);
            this.tpTeamViewer.Location = new System.Drawing.Point(4, 38);
            this.tpTeamViewer.Name = "tpTeamViewer";
            this.tpTeamViewer.Size = new System.Drawing.Size(752, 338);
            this.tpTeamViewer.TabIndex = 1;
            this.tpTeamViewer.Text = "TeamViewer";
            // 
            // chkbFechaTV
            // 
            this.chkbFechaTV.AutoSize = true;
            this.chkbFechaTV.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkbFechaTV.Location = new System.Drawing.Point(5, 14);
            this.chkbFechaTV.Name = "chkbFechaTV";
            this.chkbFechaTV.Size = new System.Drawing.Size(60, 19);
            this.chkbFechaTV.TabIndex = 0;
            this.chkbFechaTV.Text = "Fecha";
            this.chkbFechaTV.UseSelectable = true;
            // 
            // dtpFechaTV
            // 
            this.dtpFechaTV.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaTV.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaTV.Location = new System.Drawing.Point(75, 8);
            this.dtpFechaTV.Name = "dtpFechaTV";
            this.dtpFechaTV.Size = new System.Drawing.Size(150, 29);
            this.dtpFechaTV.TabIndex = 1;
            this.dtpFechaTV.CloseUp += new System.EventHandler(this.dtpFechaTV_CloseUp);
            // 
            // dgvTeamViewer
            // 
            this.dgvTeamViewer.AllowUserToAddRows = false;
            this.dgvTeamViewer.AllowUserToDeleteRows = false;
            this.dgvTeamViewer.AllowUserToResizeRows = false;
            this.dgvTeamViewer.AutoGenerateColumns = false;
            this.dgvTeamViewer.BackgroundColor = System.Drawing.Color.White;
            this.dgvTeamViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTeamViewer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTeamViewer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTeamViewer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTeamViewer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeamViewer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFolioTV,
            this.colRazonSocialTV,
            this.colFechaTV,
            this.colConexionTV,
            this.colConceptoTV,
            this.colComentarioTV,
            this.colAgenteTV});
            this.dgvTeamViewer.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTeamViewer.EnableHeadersVisualStyles = false;
            this.dgvTeamViewer.Location = new System.Drawing.Point(5, 45);
            this.dgvTeamViewer.MultiSelect = false;
            this.dgvTeamViewer.Name = "dgvTeamViewer";
            this.dgvTeamViewer.ReadOnly = true;
            this.dgvTeamViewer.RowHeadersVisible = false;
            this.dgvTeamViewer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTeamViewer.Size = new System.Drawing.Size(742, 290);
            this.dgvTeamViewer.TabIndex = 2;
            // 
            // colFolioTV
            // 
            this.colFolioTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFolioTV.DataPropertyName = "Folio";
            this.colFolioTV.HeaderText = "Folio";
            this.colFolioTV.Name = "colFolioTV";
            this.colFolioTV.ReadOnly = true;
            // 
            // colRazonSocialTV
            // 
            this.colRazonSocialTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRazonSocialTV.DataPropertyName = "RazonSocial";
            this.colRazonSocialTV.HeaderText = "Razón social";
            this.colRazonSocialTV.Name = "colRazonSocialTV";
            this.colRazonSocialTV.ReadOnly = true;
            // 
            // colFechaTV
            // 
            this.colFechaTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFechaTV.DataPropertyName = "FechaDocumento";
            this.colFechaTV.HeaderText = "Fecha";
            this.colFechaTV.Name = "colFechaTV";
            this.colFechaTV.ReadOnly = true;
            // 
            // colConexionTV
            // 
            this.colConexionTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConexionTV.DataPropertyName = "Conexion";
            this.colConexionTV.HeaderText = "Conexión";
            this.colConexionTV.Name = "colConexionTV";
            this.colConexionTV.ReadOnly = true;
            // 
            // colConceptoTV
            // 
            this.colConceptoTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConceptoTV.DataPropertyName = "Concepto";
            this.colConceptoTV.HeaderText = "Concepto";
            this.colConceptoTV.Name = "colConceptoTV";
            this.colConceptoTV.ReadOnly = true;
            // 
            // colComentarioTV
            // 
            this.colComentarioTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComentarioTV.DataPropertyName = "Comentario";
            this.colComentarioTV.HeaderText = "Comentario";
            this.colComentarioTV.Name = "colComentarioTV";
            this.colComentarioTV.ReadOnly = true;
            // 
            // colAgenteTV
            // 
            this.colAgenteTV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAgenteTV.DataPropertyName = "NombreAgente";
            this.colAgenteTV.HeaderText = "Agente";
            this.colAgenteTV.Name = "colAgenteTV";
            this.colAgenteTV.ReadOnly = true;
            // 
            // tpContratos
            // 
            this.tpContratos.Controls.Add(this.dgvContratosClientes);
            this.tpContratos.Location = new System.Drawing.Point(4, 38);
            this.tpContratos.Name = "tpContratos";
            this.tpContratos.Size = new System.Drawing.Size(752, 338);
            this.tpContratos.TabIndex = 2;
            this.tpContratos.Text = "Contratos";
            // 
            // dgvContratosClientes
            // 
            this.dgvContratosClientes.AllowUserToAddRows = false;
            this.dgvContratosClientes.AllowUserToDeleteRows = false;
            this.dgvContratosClientes.AllowUserToResizeRows = false;
            this.dgvContratosClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvContratosClientes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvContratosClientes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvContratosClientes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvContratosClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContratosClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContratosClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvContratosClientes.EnableHeadersVisualStyles = false;
            this.dgvContratosClientes.Location = new System.Drawing.Point(5, 8);
            this.dgvContratosClientes.MultiSelect = false;
            this.dgvContratosClientes.Name = "dgvContratosClientes";
            this.dgvContratosClientes.ReadOnly = true;
            this.dgvContratosClientes.RowHeadersVisible = false;
            this.dgvContratosClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContratosClientes.Size = new System.Drawing.Size(742, 327);
            this.dgvContratosClientes.TabIndex = 0;
            // 
            // FrmServicioAceptado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.tcServicio);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pbLogo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServicioAceptado";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.tcServicio.ResumeLayout(false);
            this.tpCotizaciones.ResumeLayout(false);
            this.tpCotizaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).EndInit();
            this.tpTeamViewer.ResumeLayout(false);
            this.tpTeamViewer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeamViewer)).EndInit();
            this.tpContratos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratosClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroTabControl tcServicio;
        private MetroFramework.Controls.MetroTabPage tpCotizaciones;
        private MetroFramework.Controls.MetroCheckBox chkbFechaP;
        private MetroFramework.Controls.MetroDateTime dtpFechaP;
        private MetroFramework.Controls.MetroGrid dgvPedidos;
        private MetroFramework.Controls.MetroTabPage tpTeamViewer;
        private MetroFramework.Controls.MetroCheckBox chkbFechaTV;
        private MetroFramework.Controls.MetroDateTime dtpFechaTV;
        private MetroFramework.Controls.MetroGrid dgvTeamViewer;
        private MetroFramework.Controls.MetroTabPage tpContratos;
        private MetroFramework.Controls.MetroGrid dgvContratosClientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerieP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFolioP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazonSocialP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConceptoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComentarioP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgenteP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstadoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFolioTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazonSocialTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConexionTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConceptoTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComentarioTV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgenteTV;
    }
}
