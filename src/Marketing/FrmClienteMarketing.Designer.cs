namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmClienteMarketing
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.lblCodigo = new MetroFramework.Controls.MetroLabel();
            this.txtCodigo = new MetroFramework.Controls.MetroTextBox();
            this.lblRazonSocial = new MetroFramework.Controls.MetroLabel();
            this.txtRazonSocial = new MetroFramework.Controls.MetroTextBox();
            this.lblCorreos = new MetroFramework.Controls.MetroLabel();
            this.txtCorreos = new MetroFramework.Controls.MetroTextBox();
            this.dgvContactos = new MetroFramework.Controls.MetroGrid();
            this.colIDContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefonoDos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtension = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCorreoDos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrioridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNombre = new MetroFramework.Controls.MetroLabel();
            this.txtNombre = new MetroFramework.Controls.MetroTextBox();
            this.lblPuesto = new MetroFramework.Controls.MetroLabel();
            this.txtPuesto = new MetroFramework.Controls.MetroTextBox();
            this.lblTelefono = new MetroFramework.Controls.MetroLabel();
            this.txtTelefono = new MetroFramework.Controls.MetroTextBox();
            this.lblTelefonoDos = new MetroFramework.Controls.MetroLabel();
            this.txtTelefonoDos = new MetroFramework.Controls.MetroTextBox();
            this.lblExtension = new MetroFramework.Controls.MetroLabel();
            this.txtExtension = new MetroFramework.Controls.MetroTextBox();
            this.lblPrioridad = new MetroFramework.Controls.MetroLabel();
            this.txtPrioridad = new MetroFramework.Controls.MetroTextBox();
            this.lblCorreo = new MetroFramework.Controls.MetroLabel();
            this.txtCorreo = new MetroFramework.Controls.MetroTextBox();
            this.lblCorreoDos = new MetroFramework.Controls.MetroLabel();
            this.txtCorreoDos = new MetroFramework.Controls.MetroTextBox();
            this.btnNuevo = new MetroFramework.Controls.MetroButton();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.btnEliminar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContactos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitulo.Location = new System.Drawing.Point(20, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(300, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "CLIENTE";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(20, 60);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(120, 19);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Location = new System.Drawing.Point(120, 58);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 23);
            this.txtCodigo.TabIndex = 2;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(290, 60);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(120, 19);
            this.lblRazonSocial.TabIndex = 3;
            this.lblRazonSocial.Text = "Razón social";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtRazonSocial.ReadOnly = true;
            this.txtRazonSocial.Location = new System.Drawing.Point(390, 58);
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new System.Drawing.Size(390, 23);
            this.txtRazonSocial.TabIndex = 4;
            // 
            // lblCorreos
            // 
            this.lblCorreos.AutoSize = true;
            this.lblCorreos.Location = new System.Drawing.Point(20, 92);
            this.lblCorreos.Name = "lblCorreos";
            this.lblCorreos.Size = new System.Drawing.Size(120, 19);
            this.lblCorreos.TabIndex = 5;
            this.lblCorreos.Text = "Correos";
            // 
            // txtCorreos
            // 
            this.txtCorreos.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCorreos.ReadOnly = true;
            this.txtCorreos.Location = new System.Drawing.Point(120, 90);
            this.txtCorreos.Name = "txtCorreos";
            this.txtCorreos.Size = new System.Drawing.Size(660, 23);
            this.txtCorreos.TabIndex = 6;
            // 
            // dgvContactos
            // 
            this.dgvContactos.AllowUserToAddRows = false;
            this.dgvContactos.AllowUserToDeleteRows = false;
            this.dgvContactos.AllowUserToResizeRows = false;
            this.dgvContactos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContactos.AutoGenerateColumns = false;
            this.dgvContactos.BackgroundColor = System.Drawing.Color.White;
            this.dgvContactos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvContactos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContactos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContactos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContactos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDContacto,
            this.colNombre,
            this.colPuesto,
            this.colTelefono,
            this.colTelefonoDos,
            this.colExtension,
            this.colCorreo,
            this.colCorreoDos,
            this.colPrioridad});
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvContactos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvContactos.EnableHeadersVisualStyles = false;
            this.dgvContactos.Location = new System.Drawing.Point(20, 130);
            this.dgvContactos.MultiSelect = false;
            this.dgvContactos.Name = "dgvContactos";
            this.dgvContactos.ReadOnly = true;
            this.dgvContactos.RowHeadersVisible = false;
            this.dgvContactos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContactos.Size = new System.Drawing.Size(760, 230);
            this.dgvContactos.TabIndex = 7;
            this.dgvContactos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContactos_CellClick);
            // 
            // colIDContacto
            // 
            this.colIDContacto.DataPropertyName = "IDContacto";
            this.colIDContacto.HeaderText = "ID";
            this.colIDContacto.Name = "colIDContacto";
            this.colIDContacto.ReadOnly = true;
            this.colIDContacto.Visible = false;
            // 
            // colNombre
            // 
            this.colNombre.DataPropertyName = "Nombre";
            this.colNombre.HeaderText = "NOMBRE";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 160;
            // 
            // colPuesto
            // 
            this.colPuesto.DataPropertyName = "Puesto";
            this.colPuesto.HeaderText = "PUESTO";
            this.colPuesto.Name = "colPuesto";
            this.colPuesto.ReadOnly = true;
            // 
            // colTelefono
            // 
            this.colTelefono.DataPropertyName = "Telefono";
            this.colTelefono.HeaderText = "TELÉFONO";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.ReadOnly = true;
            // 
            // colTelefonoDos
            // 
            this.colTelefonoDos.DataPropertyName = "TelefonoDos";
            this.colTelefonoDos.HeaderText = "TELÉFONO 2";
            this.colTelefonoDos.Name = "colTelefonoDos";
            this.colTelefonoDos.ReadOnly = true;
            // 
            // colExtension
            // 
            this.colExtension.DataPropertyName = "Extension";
            this.colExtension.HeaderText = "EXT.";
            this.colExtension.Name = "colExtension";
            this.colExtension.ReadOnly = true;
            this.colExtension.Width = 60;
            // 
            // colCorreo
            // 
            this.colCorreo.DataPropertyName = "Correo";
            this.colCorreo.HeaderText = "CORREO";
            this.colCorreo.Name = "colCorreo";
            this.colCorreo.ReadOnly = true;
            this.colCorreo.Width = 150;
            // 
            // colCorreoDos
            // 
            this.colCorreoDos.DataPropertyName = "CorreoDos";
            this.colCorreoDos.HeaderText = "CORREO 2";
            this.colCorreoDos.Name = "colCorreoDos";
            this.colCorreoDos.ReadOnly = true;
            this.colCorreoDos.Width = 150;
            // 
            // colPrioridad
            // 
            this.colPrioridad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrioridad.DataPropertyName = "Prioridad";
            this.colPrioridad.HeaderText = "PRIORIDAD";
            this.colPrioridad.Name = "colPrioridad";
            this.colPrioridad.ReadOnly = true;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(20, 375);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(120, 19);
            this.lblNombre.TabIndex = 8;
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtNombre.Location = new System.Drawing.Point(120, 373);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(260, 23);
            this.txtNombre.TabIndex = 9;
            // 
            // lblPuesto
            // 
            this.lblPuesto.AutoSize = true;
            this.lblPuesto.Location = new System.Drawing.Point(400, 375);
            this.lblPuesto.Name = "lblPuesto";
            this.lblPuesto.Size = new System.Drawing.Size(120, 19);
            this.lblPuesto.TabIndex = 10;
            this.lblPuesto.Text = "Puesto";
            // 
            // txtPuesto
            // 
            this.txtPuesto.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtPuesto.Location = new System.Drawing.Point(500, 373);
            this.txtPuesto.Name = "txtPuesto";
            this.txtPuesto.Size = new System.Drawing.Size(280, 23);
            this.txtPuesto.TabIndex = 11;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(20, 405);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(120, 19);
            this.lblTelefono.TabIndex = 12;
            this.lblTelefono.Text = "Teléfono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTelefono.Location = new System.Drawing.Point(120, 403);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(120, 23);
            this.txtTelefono.TabIndex = 13;
            // 
            // lblTelefonoDos
            // 
            this.lblTelefonoDos.AutoSize = true;
            this.lblTelefonoDos.Location = new System.Drawing.Point(250, 405);
            this.lblTelefonoDos.Name = "lblTelefonoDos";
            this.lblTelefonoDos.Size = new System.Drawing.Size(120, 19);
            this.lblTelefonoDos.TabIndex = 14;
            this.lblTelefonoDos.Text = "Teléfono 2";
            // 
            // txtTelefonoDos
            // 
            this.txtTelefonoDos.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTelefonoDos.Location = new System.Drawing.Point(340, 403);
            this.txtTelefonoDos.Name = "txtTelefonoDos";
            this.txtTelefonoDos.Size = new System.Drawing.Size(120, 23);
            this.txtTelefonoDos.TabIndex = 15;
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.Location = new System.Drawing.Point(470, 405);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(120, 19);
            this.lblExtension.TabIndex = 16;
            this.lblExtension.Text = "Ext.";
            // 
            // txtExtension
            // 
            this.txtExtension.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtExtension.Location = new System.Drawing.Point(510, 403);
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(60, 23);
            this.txtExtension.TabIndex = 17;
            // 
            // lblPrioridad
            // 
            this.lblPrioridad.AutoSize = true;
            this.lblPrioridad.Location = new System.Drawing.Point(585, 405);
            this.lblPrioridad.Name = "lblPrioridad";
            this.lblPrioridad.Size = new System.Drawing.Size(120, 19);
            this.lblPrioridad.TabIndex = 18;
            this.lblPrioridad.Text = "Prioridad";
            // 
            // txtPrioridad
            // 
            this.txtPrioridad.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtPrioridad.Location = new System.Drawing.Point(660, 403);
            this.txtPrioridad.Name = "txtPrioridad";
            this.txtPrioridad.Size = new System.Drawing.Size(120, 23);
            this.txtPrioridad.TabIndex = 19;
            // 
            // lblCorreo
            // 
            this.lblCorreo.AutoSize = true;
            this.lblCorreo.Location = new System.Drawing.Point(20, 435);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(120, 19);
            this.lblCorreo.TabIndex = 20;
            this.lblCorreo.Text = "Correo";
            // 
            // txtCorreo
            // 
            this.txtCorreo.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCorreo.Location = new System.Drawing.Point(120, 433);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(260, 23);
            this.txtCorreo.TabIndex = 21;
            // 
            // lblCorreoDos
            // 
            this.lblCorreoDos.AutoSize = true;
            this.lblCorreoDos.Location = new System.Drawing.Point(400, 435);
            this.lblCorreoDos.Name = "lblCorreoDos";
            this.lblCorreoDos.Size = new System.Drawing.Size(120, 19);
            this.lblCorreoDos.TabIndex = 22;
            this.lblCorreoDos.Text = "Correo 2";
            // 
            // txtCorreoDos
            // 
            this.txtCorreoDos.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCorreoDos.Location = new System.Drawing.Point(500, 433);
            this.txtCorreoDos.Name = "txtCorreoDos";
            this.txtCorreoDos.Size = new System.Drawing.Size(280, 23);
            this.txtCorreoDos.TabIndex = 23;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(434, 470);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(110, 30);
            this.btnNuevo.TabIndex = 24;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(552, 470);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 30);
            this.btnGuardar.TabIndex = 25;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(670, 470);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(110, 30);
            this.btnEliminar.TabIndex = 26;
            this.btnEliminar.Text = "ELIMINAR";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // FrmClienteMarketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.txtCorreoDos);
            this.Controls.Add(this.lblCorreoDos);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.txtPrioridad);
            this.Controls.Add(this.lblPrioridad);
            this.Controls.Add(this.txtExtension);
            this.Controls.Add(this.lblExtension);
            this.Controls.Add(this.txtTelefonoDos);
            this.Controls.Add(this.lblTelefonoDos);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.txtPuesto);
            this.Controls.Add(this.lblPuesto);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.dgvContactos);
            this.Controls.Add(this.txtCorreos);
            this.Controls.Add(this.lblCorreos);
            this.Controls.Add(this.txtRazonSocial);
            this.Controls.Add(this.lblRazonSocial);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblTitulo);
            this.Name = "FrmClienteMarketing";
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.FrmClienteMarketing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContactos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel lblCodigo;
        private MetroFramework.Controls.MetroTextBox txtCodigo;
        private MetroFramework.Controls.MetroLabel lblRazonSocial;
        private MetroFramework.Controls.MetroTextBox txtRazonSocial;
        private MetroFramework.Controls.MetroLabel lblCorreos;
        private MetroFramework.Controls.MetroTextBox txtCorreos;
        private MetroFramework.Controls.MetroGrid dgvContactos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefonoDos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtension;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCorreo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCorreoDos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrioridad;
        private MetroFramework.Controls.MetroLabel lblNombre;
        private MetroFramework.Controls.MetroTextBox txtNombre;
        private MetroFramework.Controls.MetroLabel lblPuesto;
        private MetroFramework.Controls.MetroTextBox txtPuesto;
        private MetroFramework.Controls.MetroLabel lblTelefono;
        private MetroFramework.Controls.MetroTextBox txtTelefono;
        private MetroFramework.Controls.MetroLabel lblTelefonoDos;
        private MetroFramework.Controls.MetroTextBox txtTelefonoDos;
        private MetroFramework.Controls.MetroLabel lblExtension;
        private MetroFramework.Controls.MetroTextBox txtExtension;
        private MetroFramework.Controls.MetroLabel lblPrioridad;
        private MetroFramework.Controls.MetroTextBox txtPrioridad;
        private MetroFramework.Controls.MetroLabel lblCorreo;
        private MetroFramework.Controls.MetroTextBox txtCorreo;
        private MetroFramework.Controls.MetroLabel lblCorreoDos;
        private MetroFramework.Controls.MetroTextBox txtCorreoDos;
        private MetroFramework.Controls.MetroButton btnNuevo;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroButton btnEliminar;
    }
}
