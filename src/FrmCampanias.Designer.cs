namespace SISTEMA_DE_VENTAS
{
    partial class FrmCampanias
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCerrarCamp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.btnUsuario = new MetroFramework.Controls.MetroButton();
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new MetroFramework.Controls.MetroDateTime();
            this.dtpHoraInicio = new MetroFramework.Controls.MetroDateTime();
            this.lblFin = new System.Windows.Forms.Label();
            this.dtpFechaFin = new MetroFramework.Controls.MetroDateTime();
            this.dtpHoraFin = new MetroFramework.Controls.MetroDateTime();
            this.chkCierre = new MetroFramework.Controls.MetroCheckBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(20, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(100, 25);
            this.lblTitulo.TabIndex = 20;
            this.lblTitulo.Text = "Campañas";
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCancelar,
            this.tsmiCerrarCamp,
            this.tsmiEliminar,
            this.tsmiEditar,
            this.tsmiGuardar,
            this.tsmiBuscar,
            this.tsmiNuevo});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(673, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new System.Drawing.Size(81, 20);
            this.tsmiCancelar.Text = "Cancelar";
            this.tsmiCancelar.Visible = false;
            this.tsmiCancelar.Click += new System.EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiCerrarCamp
            // 
            this.tsmiCerrarCamp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCerrarCamp.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cerrarcampania;
            this.tsmiCerrarCamp.Name = "tsmiCerrarCamp";
            this.tsmiCerrarCamp.Size = new System.Drawing.Size(120, 20);
            this.tsmiCerrarCamp.Text = "Cerrar campaña";
            this.tsmiCerrarCamp.Visible = false;
            this.tsmiCerrarCamp.Click += new System.EventHandler(this.tsmiCerrarCamp_Click);
            // 
            // tsmiEliminar
            // 
            this.tsmiEliminar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEliminar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiEliminar.Name = "tsmiEliminar";
            this.tsmiEliminar.Size = new System.Drawing.Size(78, 20);
            this.tsmiEliminar.Text = "Eliminar";
            this.tsmiEliminar.Visible = false;
            this.tsmiEliminar.Click += new System.EventHandler(this.tsmiEliminar_Click);
            // 
            // tsmiEditar
            // 
            this.tsmiEditar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEditar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.tsmiEditar.Name = "tsmiEditar";
            this.tsmiEditar.Size = new System.Drawing.Size(65, 20);
            this.tsmiEditar.Text = "Editar";
            this.tsmiEditar.Visible = false;
            this.tsmiEditar.Click += new System.EventHandler(this.tsmiEditar_Click);
            // 
            // tsmiGuardar
            // 
            this.tsmiGuardar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiGuardar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiGuardar.Name = "tsmiGuardar";
            this.tsmiGuardar.Size = new System.Drawing.Size(77, 20);
            this.tsmiGuardar.Text = "Guardar";
            this.tsmiGuardar.Visible = false;
            this.tsmiGuardar.Click += new System.EventHandler(this.tsmiGuardar_Click);
            // 
            // tsmiBuscar
            // 
            this.tsmiBuscar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiBuscar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.tsmiBuscar.Name = "tsmiBuscar";
            this.tsmiBuscar.Size = new System.Drawing.Size(70, 20);
            this.tsmiBuscar.Text = "Buscar";
            this.tsmiBuscar.Click += new System.EventHandler(this.tsmiBuscar_Click);
            // 
            // tsmiNuevo
            // 
            this.tsmiNuevo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiNuevo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            this.tsmiNuevo.Name = "tsmiNuevo";
            this.tsmiNuevo.Size = new System.Drawing.Size(70, 20);
            this.tsmiNuevo.Text = "Nuevo";
            this.tsmiNuevo.Click += new System.EventHandler(this.tsmiNuevo_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.BackColor = System.Drawing.Color.White;
            this.lblNombre.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(16, 95);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(70, 20);
            this.lblNombre.TabIndex = 21;
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Enabled = false;
            this.txtNombre.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new System.Drawing.Point(20, 118);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(300, 25);
            this.txtNombre.TabIndex = 1;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.White;
            this.lblUsuario.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(330, 95);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(100, 20);
            this.lblUsuario.TabIndex = 22;
            this.lblUsuario.Text = "Responsable";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Location = new System.Drawing.Point(334, 118);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(272, 25);
            this.txtUsuario.TabIndex = 23;
            this.txtUsuario.TabStop = false;
            // 
            // btnUsuario
            // 
            this.btnUsuario.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.usuario;
            this.btnUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUsuario.Enabled = false;
            this.btnUsuario.Location = new System.Drawing.Point(612, 118);
            this.btnUsuario.Name = "btnUsuario";
            this.btnUsuario.Size = new System.Drawing.Size(40, 25);
            this.btnUsuario.TabIndex = 2;
            this.btnUsuario.UseSelectable = true;
            this.btnUsuario.Click += new System.EventHandler(this.btnUsuario_Click);
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.BackColor = System.Drawing.Color.White;
            this.lblInicio.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInicio.Location = new System.Drawing.Point(16, 155);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(50, 20);
            this.lblInicio.TabIndex = 24;
            this.lblInicio.Text = "Inicio";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Enabled = false;
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(20, 178);
            this.dtpFechaInicio.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(150, 25);
            this.dtpFechaInicio.TabIndex = 3;
            // 
            // dtpHoraInicio
            // 
            this.dtpHoraInicio.Enabled = false;
            this.dtpHoraInicio.CustomFormat = "HH:mm";
            this.dtpHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraInicio.ShowUpDown = true;
            this.dtpHoraInicio.Location = new System.Drawing.Point(176, 178);
            this.dtpHoraInicio.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpHoraInicio.Name = "dtpHoraInicio";
            this.dtpHoraInicio.Size = new System.Drawing.Size(110, 25);
            this.dtpHoraInicio.TabIndex = 4;
            // 
            // lblFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.BackColor = System.Drawing.Color.White;
            this.lblFin.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFin.Location = new System.Drawing.Point(330, 155);
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(35, 20);
            this.lblFin.TabIndex = 25;
            this.lblFin.Text = "Fin";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Enabled = false;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(334, 178);
            this.dtpFechaFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(150, 25);
            this.dtpFechaFin.TabIndex = 5;
            // 
            // dtpHoraFin
            // 
            this.dtpHoraFin.Enabled = false;
            this.dtpHoraFin.CustomFormat = "HH:mm";
            this.dtpHoraFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraFin.ShowUpDown = true;
            this.dtpHoraFin.Location = new System.Drawing.Point(490, 178);
            this.dtpHoraFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpHoraFin.Name = "dtpHoraFin";
            this.dtpHoraFin.Size = new System.Drawing.Size(110, 25);
            this.dtpHoraFin.TabIndex = 6;
            // 
            // chkCierre
            // 
            this.chkCierre.AutoSize = true;
            this.chkCierre.Location = new System.Drawing.Point(20, 222);
            this.chkCierre.Name = "chkCierre";
            this.chkCierre.Size = new System.Drawing.Size(170, 19);
            this.chkCierre.TabIndex = 7;
            this.chkCierre.Text = "Buscar campañas en cierre";
            this.chkCierre.UseSelectable = true;
            // 
            // FrmCampanias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 260);
            this.Controls.Add(this.chkCierre);
            this.Controls.Add(this.dtpHoraFin);
            this.Controls.Add(this.dtpFechaFin);
            this.Controls.Add(this.lblFin);
            this.Controls.Add(this.dtpHoraInicio);
            this.Controls.Add(this.dtpFechaInicio);
            this.Controls.Add(this.lblInicio);
            this.Controls.Add(this.btnUsuario);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmCampanias";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelar;
        private System.Windows.Forms.ToolStripMenuItem tsmiCerrarCamp;
        private System.Windows.Forms.ToolStripMenuItem tsmiEliminar;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditar;
        private System.Windows.Forms.ToolStripMenuItem tsmiGuardar;
        private System.Windows.Forms.ToolStripMenuItem tsmiBuscar;
        private System.Windows.Forms.ToolStripMenuItem tsmiNuevo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private MetroFramework.Controls.MetroButton btnUsuario;
        private System.Windows.Forms.Label lblInicio;
        private MetroFramework.Controls.MetroDateTime dtpFechaInicio;
        private MetroFramework.Controls.MetroDateTime dtpHoraInicio;
        private System.Windows.Forms.Label lblFin;
        private MetroFramework.Controls.MetroDateTime dtpFechaFin;
        private MetroFramework.Controls.MetroDateTime dtpHoraFin;
        private MetroFramework.Controls.MetroCheckBox chkCierre;
    }
}
