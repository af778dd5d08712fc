namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmTeamCliente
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblTeamViewer = new System.Windows.Forms.Label();
            this.txtTeamViewer = new System.Windows.Forms.TextBox();
            this.btnAgregar = new MetroFramework.Controls.MetroButton();
            this.btnQuitar = new MetroFramework.Controls.MetroButton();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.dgvRelacionados = new MetroFramework.Controls.MetroGrid();
            this.lblCuentas = new System.Windows.Forms.Label();
            this.dgvTeamCliente = new MetroFramework.Controls.MetroGrid();
            this.colTVAgenteR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDTVCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConexion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaUltimaConexion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTVEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeamCliente)).BeginInit();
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
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.teamviewer;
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
            this.lblTitulo.Size = new System.Drawing.Size(220, 25);
            this.lblTitulo.TabIndex = 145;
            this.lblTitulo.Text = "TeamViewer del cliente";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(20, 60);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(30, 20);
            this.lblCliente.TabIndex = 20;
            this.lblCliente.Text = "Cliente";
            // 
            // lblTeamViewer
            // 
            this.lblTeamViewer.AutoSize = true;
            this.lblTeamViewer.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamViewer.Location = new System.Drawing.Point(20, 98);
            this.lblTeamViewer.Name = "lblTeamViewer";
            this.lblTeamViewer.Size = new System.Drawing.Size(136, 20);
            this.lblTeamViewer.TabIndex = 21;
            this.lblTeamViewer.Text = "ID de TeamViewer";
            // 
            // txtTeamViewer
            // 
            this.txtTeamViewer.BackColor = System.Drawing.Color.White;
            this.txtTeamViewer.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamViewer.Location = new System.Drawing.Point(170, 96);
            this.txtTeamViewer.Name = "txtTeamViewer";
            this.txtTeamViewer.Size = new System.Drawing.Size(200, 23);
            this.txtTeamViewer.TabIndex = 0;
            // 
            // btnAgregar
            // 
            this.btnAgregar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAgregar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.agregarB;
            this.btnAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAgregar.ForeColor = System.Drawing.Color.White;
            this.btnAgregar.Location = new System.Drawing.Point(380, 95);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(80, 25);
            this.btnAgregar.TabIndex = 1;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.UseCustomBackColor = true;
            this.btnAgregar.UseCustomForeColor = true;
            this.btnAgregar.UseSelectable = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnQuitar
            // 
            this.btnQuitar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnQuitar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.borrarblanco;
            this.btnQuitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnQuitar.ForeColor = System.Drawing.Color.White;
            this.btnQuitar.Location = new System.Drawing.Point(470, 95);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(80, 25);
            this.btnQuitar.TabIndex = 2;
            this.btnQuitar.Text = "Quitar";
            this.btnQuitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuitar.UseCustomBackColor = true;
            this.btnQuitar.UseCustomForeColor = true;
            this.btnQuitar.UseSelectable = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Gray;
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Location = new System.Drawing.Point(535, 20);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(25, 25);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.UseCustomBackColor = true;
            this.btnCerrar.UseCustomForeColor = true;
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // dgvRelacionados
            // 
            this.dgvRelacionados.AllowUserToAddRows = false;
            this.dgvRelacionados.AllowUserToDeleteRows = false;
            this.dgvRelacionados.AllowUserToResizeRows = false;
            this.dgvRelacionados.AutoGenerateColumns = false;
            this.dgvRelacionados.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRelacionados.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRelacionados.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTVAgenteR,
            this.colTelefono});
            this.dgvRelacionados.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelacionados.EnableHeadersVisualStyles = false;
            this.dgvRelacionados.Location = new System.Drawing.Point(20, 135);
            this.dgvRelacionados.MultiSelect = false;
            this.dgvRelacionados.Name = "dgvRelacionados";
            this.dgvRelacionados.ReadOnly = true;
            this.dgvRelacionados.RowHeadersVisible = false;
            this.dgvRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelacionados.Size = new System.Drawing.Size(540, 150);
            this.dgvRelacionados.TabIndex = 4;
            // 
            // colTVAgenteR
            // 
            this.colTVAgenteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTVAgenteR.DataPropertyName = "TVAgenteR";
            this.colTVAgenteR.HeaderText = "ID TeamViewer";
            this.colTVAgenteR.Name = "colTVAgenteR";
            this.colTVAgenteR.ReadOnly = true;
            // 
            // colTelefono
            // 
            this.colTelefono.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTelefono.DataPropertyName = "TeamViewerTelefono";
            this.colTelefono.HeaderText = "Teléfono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.ReadOnly = true;
            // 
            // lblCuentas
            // 
            this.lblCuentas.AutoSize = true;
            this.lblCuentas.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuentas.Location = new System.Drawing.Point(20, 298);
            this.lblCuentas.Name = "lblCuentas";
            this.lblCuentas.Size = new System.Drawing.Size(280, 20);
            this.lblCuentas.TabIndex = 22;
            this.lblCuentas.Text = "Cuentas de TeamViewer del cliente";
            // 
            // dgvTeamCliente
            // 
            this.dgvTeamCliente.AllowUserToAddRows = false;
            this.dgvTeamCliente.AllowUserToDeleteRows = false;
            this.dgvTeamCliente.AllowUserToResizeRows = false;
            this.dgvTeamCliente.AutoGenerateColumns = false;
            this.dgvTeamCliente.BackgroundColor = System.Drawing.Color.White;
            this.dgvTeamCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTeamCliente.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTeamCliente.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTeamCliente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTeamCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeamCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTVCliente,
            this.colConexion,
            this.colFechaUltimaConexion,
            this.colGrupo,
            this.colTVEstado});
            this.dgvTeamCliente.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTeamCliente.EnableHeadersVisualStyles = false;
            this.dgvTeamCliente.Location = new System.Drawing.Point(20, 322);
            this.dgvTeamCliente.MultiSelect = false;
            this.dgvTeamCliente.Name = "dgvTeamCliente";
            this.dgvTeamCliente.ReadOnly = true;
            this.dgvTeamCliente.RowHeadersVisible = false;
            this.dgvTeamCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTeamCliente.Size = new System.Drawing.Size(540, 150);
            this.dgvTeamCliente.TabIndex = 5;
            this.dgvTeamCliente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeamCliente_CellDoubleClick);
            // 
            // colIDTVCliente
            // 
            this.colIDTVCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIDTVCliente.DataPropertyName = "IDTVCliente";
            this.colIDTVCliente.HeaderText = "ID TeamViewer";
            this.colIDTVCliente.Name = "colIDTVCliente";
            this.colIDTVCliente.ReadOnly = true;
            // 
            // colConexion
            // 
            this.colConexion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConexion.DataPropertyName = "Conexion";
            this.colConexion.HeaderText = "Conexión";
            this.colConexion.Name = "colConexion";
            this.colConexion.ReadOnly = true;
            // 
            // colFechaUltimaConexion
            // 
            this.colFechaUltimaConexion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFechaUltimaConexion.DataPropertyName = "FechaUltimaConexion";
            this.colFechaUltimaConexion.HeaderText = "Última conexión";
            this.colFechaUltimaConexion.Name = "colFechaUltimaConexion";
            this.colFechaUltimaConexion.ReadOnly = true;
            // 
            // colGrupo
            // 
            this.colGrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGrupo.DataPropertyName = "Grupo";
            this.colGrupo.HeaderText = "Grupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.ReadOnly = true;
            // 
            // colTVEstado
            // 
            this.colTVEstado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTVEstado.DataPropertyName = "TVEstado";
            this.colTVEstado.HeaderText = "Estado";
            this.colTVEstado.Name = "colTVEstado";
            this.colTVEstado.ReadOnly = true;
            // 
            // FrmTeamCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 490);
            this.ControlBox = false;
            this.Controls.Add(this.dgvTeamCliente);
            this.Controls.Add(this.lblCuentas);
            this.Controls.Add(this.dgvRelacionados);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.txtTeamViewer);
            this.Controls.Add(this.lblTeamViewer);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pbLogo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTeamCliente";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmTeamCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeamCliente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblTeamViewer;
        private System.Windows.Forms.TextBox txtTeamViewer;
        private MetroFramework.Controls.MetroButton btnAgregar;
        private MetroFramework.Controls.MetroButton btnQuitar;
        private MetroFramework.Controls.MetroButton btnCerrar;
        private MetroFramework.Controls.MetroGrid dgvRelacionados;
        private System.Windows.Forms.Label lblCuentas;
        private MetroFramework.Controls.MetroGrid dgvTeamCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTVAgenteR;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTVCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConexion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaUltimaConexion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTVEstado;
    }
}
