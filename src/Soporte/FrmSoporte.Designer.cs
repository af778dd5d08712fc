namespace SISTEMA_DE_VENTAS.Soporte
{
    partial class FrmSoporte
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.lblAsesor = new System.Windows.Forms.Label();
            this.lblFecha = new MetroFramework.Controls.MetroLabel();
            this.dtpFecha = new MetroFramework.Controls.MetroDateTime();
            this.btnActualizar = new MetroFramework.Controls.MetroButton();
            this.lblCitas = new System.Windows.Forms.Label();
            this.dgvAgenda = new MetroFramework.Controls.MetroGrid();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDOrdenServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstatusSoporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvidencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPendientes = new System.Windows.Forms.Label();
            this.dgvPendientes = new MetroFramework.Controls.MetroGrid();
            this.colPCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPHoraInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPHoraFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendientes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitulo.Location = new System.Drawing.Point(20, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(120, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "SOPORTE";
            // 
            // lblAsesor
            // 
            this.lblAsesor.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAsesor.Location = new System.Drawing.Point(150, 24);
            this.lblAsesor.Name = "lblAsesor";
            this.lblAsesor.Size = new System.Drawing.Size(300, 20);
            this.lblAsesor.TabIndex = 1;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(20, 62);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(120, 19);
            this.lblFecha.TabIndex = 2;
            this.lblFecha.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(80, 57);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(130, 29);
            this.dtpFecha.TabIndex = 3;
            // 
            // btnActualizar
            // 
            this.btnActualizar.Location = new System.Drawing.Point(545, 57);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(110, 30);
            this.btnActualizar.TabIndex = 6;
            this.btnActualizar.Text = "ACTUALIZAR";
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // lblCitas
            // 
            this.lblCitas.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblCitas.Location = new System.Drawing.Point(20, 95);
            this.lblCitas.Name = "lblCitas";
            this.lblCitas.Size = new System.Drawing.Size(300, 20);
            this.lblCitas.TabIndex = 7;
            this.lblCitas.Text = "CITAS DEL DÍA: 0";
            // 
            // dgvAgenda
            // 
            this.dgvAgenda.AllowUserToAddRows = false;
            this.dgvAgenda.AllowUserToDeleteRows = false;
            this.dgvAgenda.AllowUserToResizeRows = false;
            this.dgvAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAgenda.AutoGenerateColumns = false;
            this.dgvAgenda.BackgroundColor = System.Drawing.Color.White;
            this.dgvAgenda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAgenda.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAgenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colIDOrdenServicio,
            this.colFecha,
            this.colHoraInicio,
            this.colHoraFinal,
            this.colCliente,
            this.colTipoServicio,
            this.colSistema,
            this.colComentario,
            this.colEstatusSoporte,
            this.colEvidencia});
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAgenda.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAgenda.EnableHeadersVisualStyles = false;
            this.dgvAgenda.Location = new System.Drawing.Point(20, 118);
            this.dgvAgenda.MultiSelect = false;
            this.dgvAgenda.Name = "dgvAgenda";
            this.dgvAgenda.ReadOnly = true;
            this.dgvAgenda.RowHeadersVisible = false;
            this.dgvAgenda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAgenda.Size = new System.Drawing.Size(760, 250);
            this.dgvAgenda.TabIndex = 8;
            this.dgvAgenda.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgenda_CellDoubleClick);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "id";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colIDOrdenServicio
            // 
            this.colIDOrdenServicio.DataPropertyName = "idordenservicio";
            this.colIDOrdenServicio.HeaderText = "ORDEN";
            this.colIDOrdenServicio.Name = "colIDOrdenServicio";
            this.colIDOrdenServicio.ReadOnly = true;
            this.colIDOrdenServicio.Visible = false;
            // 
            // colFecha
            // 
            this.colFecha.DataPropertyName = "fecha";
            this.colFecha.HeaderText = "FECHA";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Visible = false;
            // 
            // colHoraInicio
            // 
            this.colHoraInicio.DataPropertyName = "horainicio";
            this.colHoraInicio.HeaderText = "INICIO";
            this.colHoraInicio.Name = "colHoraInicio";
            this.colHoraInicio.ReadOnly = true;
            this.colHoraInicio.Width = 70;
            // 
            // colHoraFinal
            // 
            this.colHoraFinal.DataPropertyName = "horaFinal";
            this.colHoraFinal.HeaderText = "FIN";
            this.colHoraFinal.Name = "colHoraFinal";
            this.colHoraFinal.ReadOnly = true;
            this.colHoraFinal.Width = 70;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "cliente";
            this.colCliente.HeaderText = "CLIENTE";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            this.colCliente.Width = 180;
            // 
            // colTipoServicio
            // 
            this.colTipoServicio.DataPropertyName = "tiposervicio";
            this.colTipoServicio.HeaderText = "TIPO DE SERVICIO";
            this.colTipoServicio.Name = "colTipoServicio";
            this.colTipoServicio.ReadOnly = true;
            this.colTipoServicio.Width = 120;
            // 
            // colSistema
            // 
            this.colSistema.DataPropertyName = "sistema";
            this.colSistema.HeaderText = "SISTEMA";
            this.colSistema.Name = "colSistema";
            this.colSistema.ReadOnly = true;
            this.colSistema.Width = 110;
            // 
            // colComentario
            // 
            this.colComentario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComentario.DataPropertyName = "comentario";
            this.colComentario.HeaderText = "COMENTARIO";
            this.colComentario.Name = "colComentario";
            this.colComentario.ReadOnly = true;
            // 
            // colEstatusSoporte
            // 
            this.colEstatusSoporte.DataPropertyName = "estatussoporte";
            this.colEstatusSoporte.HeaderText = "ESTATUS";
            this.colEstatusSoporte.Name = "colEstatusSoporte";
            this.colEstatusSoporte.ReadOnly = true;
            this.colEstatusSoporte.Width = 90;
            // 
            // colEvidencia
            // 
            this.colEvidencia.DataPropertyName = "evidencia";
            this.colEvidencia.HeaderText = "EVIDENCIA";
            this.colEvidencia.Name = "colEvidencia";
            this.colEvidencia.ReadOnly = true;
            this.colEvidencia.Width = 90;
            // 
            // lblPendientes
            // 
            this.lblPendientes.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblPendientes.Location = new System.Drawing.Point(20, 380);
            this.lblPendientes.Name = "lblPendientes";
            this.lblPendientes.Size = new System.Drawing.Size(300, 20);
            this.lblPendientes.TabIndex = 9;
            this.lblPendientes.Text = "CITAS SIN EVIDENCIA";
            // 
            // dgvPendientes
            // 
            this.dgvPendientes.AllowUserToAddRows = false;
            this.dgvPendientes.AllowUserToDeleteRows = false;
            this.dgvPendientes.AllowUserToResizeRows = false;
            this.dgvPendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPendientes.AutoGenerateColumns = false;
            this.dgvPendientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvPendientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPendientes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPendientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPCliente,
            this.colPHoraInicio,
            this.colPHoraFinal});
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPendientes.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPendientes.EnableHeadersVisualStyles = false;
            this.dgvPendientes.Location = new System.Drawing.Point(20, 403);
            this.dgvPendientes.MultiSelect = false;
            this.dgvPendientes.Name = "dgvPendientes";
            this.dgvPendientes.ReadOnly = true;
            this.dgvPendientes.RowHeadersVisible = false;
            this.dgvPendientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPendientes.Size = new System.Drawing.Size(760, 130);
            this.dgvPendientes.TabIndex = 10;
            // 
            // colPCliente
            // 
            this.colPCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPCliente.DataPropertyName = "cliente";
            this.colPCliente.HeaderText = "CLIENTE";
            this.colPCliente.Name = "colPCliente";
            this.colPCliente.ReadOnly = true;
            // 
            // colPHoraInicio
            // 
            this.colPHoraInicio.DataPropertyName = "horainicio";
            this.colPHoraInicio.HeaderText = "INICIO";
            this.colPHoraInicio.Name = "colPHoraInicio";
            this.colPHoraInicio.ReadOnly = true;
            this.colPHoraInicio.Width = 80;
            // 
            // colPHoraFinal
            // 
            this.colPHoraFinal.DataPropertyName = "horafinal";
            this.colPHoraFinal.HeaderText = "FIN";
            this.colPHoraFinal.Name = "colPHoraFinal";
            this.colPHoraFinal.ReadOnly = true;
            this.colPHoraFinal.Width = 80;
            // 
            // FrmSoporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.dgvPendientes);
            this.Controls.Add(this.lblPendientes);
            this.Controls.Add(this.dgvAgenda);
            this.Controls.Add(this.lblCitas);
            this.Controls.Add(this.btnActualizar);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblAsesor);
            this.Controls.Add(this.lblTitulo);
            this.Name = "FrmSoporte";
            this.Text = "Soporte";
            this.Load += new System.EventHandler(this.FrmSoporte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private System.Windows.Forms.Label lblAsesor;
        private MetroFramework.Controls.MetroLabel lblFecha;
        private MetroFramework.Controls.MetroDateTime dtpFecha;
        private MetroFramework.Controls.MetroButton btnActualizar;
        private System.Windows.Forms.Label lblCitas;
        private MetroFramework.Controls.MetroGrid dgvAgenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDOrdenServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComentario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstatusSoporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvidencia;
        private System.Windows.Forms.Label lblPendientes;
        private MetroFramework.Controls.MetroGrid dgvPendientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPHoraInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPHoraFinal;
    }
}
