namespace SISTEMA_DE_VENTAS.Calendario
{
    partial class AgendarCitaSoporte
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
            this.lblCliente = new MetroFramework.Controls.MetroLabel();
            this.lblClienteDato = new System.Windows.Forms.Label();
            this.lblFecha = new MetroFramework.Controls.MetroLabel();
            this.dtpFecha = new MetroFramework.Controls.MetroDateTime();
            this.lblHoraInicio = new MetroFramework.Controls.MetroLabel();
            this.dtpHoraInicio = new System.Windows.Forms.DateTimePicker();
            this.lblHoraFinal = new MetroFramework.Controls.MetroLabel();
            this.dtpHoraFinal = new System.Windows.Forms.DateTimePicker();
            this.lblAsesor = new MetroFramework.Controls.MetroLabel();
            this.cbAsesor = new MetroFramework.Controls.MetroComboBox();
            this.lblEstatus = new MetroFramework.Controls.MetroLabel();
            this.cbEstatus = new MetroFramework.Controls.MetroComboBox();
            this.lblClasificacion = new MetroFramework.Controls.MetroLabel();
            this.cbClasificacion = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoServicio = new MetroFramework.Controls.MetroLabel();
            this.cbTipoServicio = new MetroFramework.Controls.MetroComboBox();
            this.lblSistema = new MetroFramework.Controls.MetroLabel();
            this.cbSistema = new MetroFramework.Controls.MetroComboBox();
            this.lblPrioridad = new MetroFramework.Controls.MetroLabel();
            this.cbPrioridad = new MetroFramework.Controls.MetroComboBox();
            this.lblComentario = new MetroFramework.Controls.MetroLabel();
            this.txtComentario = new MetroFramework.Controls.MetroTextBox();
            this.btnAgendar = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitulo.Location = new System.Drawing.Point(20, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(220, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "CITA DE SOPORTE";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(20, 62);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(120, 19);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "Cliente";
            // 
            // lblClienteDato
            // 
            this.lblClienteDato.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblClienteDato.Location = new System.Drawing.Point(130, 62);
            this.lblClienteDato.Name = "lblClienteDato";
            this.lblClienteDato.Size = new System.Drawing.Size(390, 20);
            this.lblClienteDato.TabIndex = 2;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(20, 97);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(120, 19);
            this.lblFecha.TabIndex = 3;
            this.lblFecha.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(130, 92);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(130, 29);
            this.dtpFecha.TabIndex = 4;
            // 
            // lblHoraInicio
            // 
            this.lblHoraInicio.AutoSize = true;
            this.lblHoraInicio.Location = new System.Drawing.Point(280, 97);
            this.lblHoraInicio.Name = "lblHoraInicio";
            this.lblHoraInicio.Size = new System.Drawing.Size(120, 19);
            this.lblHoraInicio.TabIndex = 5;
            this.lblHoraInicio.Text = "De";
            // 
            // dtpHoraInicio
            // 
            this.dtpHoraInicio.CustomFormat = "HH:mm";
            this.dtpHoraInicio.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraInicio.ShowUpDown = true;
            this.dtpHoraInicio.Location = new System.Drawing.Point(305, 95);
            this.dtpHoraInicio.Name = "dtpHoraInicio";
            this.dtpHoraInicio.Size = new System.Drawing.Size(100, 23);
            this.dtpHoraInicio.TabIndex = 6;
            // 
            // lblHoraFinal
            // 
            this.lblHoraFinal.AutoSize = true;
            this.lblHoraFinal.Location = new System.Drawing.Point(415, 97);
            this.lblHoraFinal.Name = "lblHoraFinal";
            this.lblHoraFinal.Size = new System.Drawing.Size(120, 19);
            this.lblHoraFinal.TabIndex = 7;
            this.lblHoraFinal.Text = "a";
            // 
            // dtpHoraFinal
            // 
            this.dtpHoraFinal.CustomFormat = "HH:mm";
            this.dtpHoraFinal.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpHoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraFinal.ShowUpDown = true;
            this.dtpHoraFinal.Location = new System.Drawing.Point(430, 95);
            this.dtpHoraFinal.Name = "dtpHoraFinal";
            this.dtpHoraFinal.Size = new System.Drawing.Size(100, 23);
            this.dtpHoraFinal.TabIndex = 8;
            // 
            // lblAsesor
            // 
            this.lblAsesor.AutoSize = true;
            this.lblAsesor.Location = new System.Drawing.Point(20, 132);
            this.lblAsesor.Name = "lblAsesor";
            this.lblAsesor.Size = new System.Drawing.Size(120, 19);
            this.lblAsesor.TabIndex = 9;
            this.lblAsesor.Text = "Asesor";
            // 
            // cbAsesor
            // 
            this.cbAsesor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAsesor.FormattingEnabled = true;
            this.cbAsesor.ItemHeight = 23;
            this.cbAsesor.Location = new System.Drawing.Point(130, 127);
            this.cbAsesor.Name = "cbAsesor";
            this.cbAsesor.Size = new System.Drawing.Size(390, 29);
            this.cbAsesor.TabIndex = 10;
            // 
            // lblEstatus
            // 
            this.lblEstatus.AutoSize = true;
            this.lblEstatus.Location = new System.Drawing.Point(20, 167);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(120, 19);
            this.lblEstatus.TabIndex = 11;
            this.lblEstatus.Text = "Estatus";
            // 
            // cbEstatus
            // 
            this.cbEstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstatus.FormattingEnabled = true;
            this.cbEstatus.ItemHeight = 23;
            this.cbEstatus.Location = new System.Drawing.Point(130, 162);
            this.cbEstatus.Name = "cbEstatus";
            this.cbEstatus.Size = new System.Drawing.Size(390, 29);
            this.cbEstatus.TabIndex = 12;
            // 
            // lblClasificacion
            // 
            this.lblClasificacion.AutoSize = true;
            this.lblClasificacion.Location = new System.Drawing.Point(20, 202);
            this.lblClasificacion.Name = "lblClasificacion";
            this.lblClasificacion.Size = new System.Drawing.Size(120, 19);
            this.lblClasificacion.TabIndex = 13;
            this.lblClasificacion.Text = "Clasificación";
            // 
            // cbClasificacion
            // 
            this.cbClasificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificacion.FormattingEnabled = true;
            this.cbClasificacion.ItemHeight = 23;
            this.cbClasificacion.Location = new System.Drawing.Point(130, 197);
            this.cbClasificacion.Name = "cbClasificacion";
            this.cbClasificacion.Size = new System.Drawing.Size(390, 29);
            this.cbClasificacion.TabIndex = 14;
            // 
            // lblTipoServicio
            // 
            this.lblTipoServicio.AutoSize = true;
            this.lblTipoServicio.Location = new System.Drawing.Point(20, 237);
            this.lblTipoServicio.Name = "lblTipoServicio";
            this.lblTipoServicio.Size = new System.Drawing.Size(120, 19);
            this.lblTipoServicio.TabIndex = 15;
            this.lblTipoServicio.Text = "Tipo de servicio";
            // 
            // cbTipoServicio
            // 
            this.cbTipoServicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoServicio.FormattingEnabled = true;
            this.cbTipoServicio.ItemHeight = 23;
            this.cbTipoServicio.Location = new System.Drawing.Point(130, 232);
            this.cbTipoServicio.Name = "cbTipoServicio";
            this.cbTipoServicio.Size = new System.Drawing.Size(390, 29);
            this.cbTipoServicio.TabIndex = 16;
            // 
            // lblSistema
            // 
            this.lblSistema.AutoSize = true;
            this.lblSistema.Location = new System.Drawing.Point(20, 272);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(120, 19);
            this.lblSistema.TabIndex = 17;
            this.lblSistema.Text = "Sistema";
            // 
            // cbSistema
            // 
            this.cbSistema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSistema.FormattingEnabled = true;
            this.cbSistema.ItemHeight = 23;
            this.cbSistema.Location = new System.Drawing.Point(130, 267);
            this.cbSistema.Name = "cbSistema";
            this.cbSistema.Size = new System.Drawing.Size(390, 29);
            this.cbSistema.TabIndex = 18;
            // 
            // lblPrioridad
            // 
            this.lblPrioridad.AutoSize = true;
            this.lblPrioridad.Location = new System.Drawing.Point(20, 307);
            this.lblPrioridad.Name = "lblPrioridad";
            this.lblPrioridad.Size = new System.Drawing.Size(120, 19);
            this.lblPrioridad.TabIndex = 19;
            this.lblPrioridad.Text = "Prioridad";
            // 
            // cbPrioridad
            // 
            this.cbPrioridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrioridad.FormattingEnabled = true;
            this.cbPrioridad.ItemHeight = 23;
            this.cbPrioridad.Items.AddRange(new object[] {
            "ALTA",
            "MEDIA",
            "BAJA"});
            this.cbPrioridad.Location = new System.Drawing.Point(130, 302);
            this.cbPrioridad.Name = "cbPrioridad";
            this.cbPrioridad.Size = new System.Drawing.Size(150, 29);
            this.cbPrioridad.TabIndex = 20;
            // 
            // lblComentario
            // 
            this.lblComentario.AutoSize = true;
            this.lblComentario.Location = new System.Drawing.Point(20, 342);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(120, 19);
            this.lblComentario.TabIndex = 21;
            this.lblComentario.Text = "Motivo";
            // 
            // txtComentario
            // 
            this.txtComentario.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtComentario.Multiline = true;
            this.txtComentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComentario.Location = new System.Drawing.Point(130, 340);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(390, 80);
            this.txtComentario.TabIndex = 22;
            // 
            // btnAgendar
            // 
            this.btnAgendar.Location = new System.Drawing.Point(292, 435);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new System.Drawing.Size(110, 30);
            this.btnAgendar.TabIndex = 23;
            this.btnAgendar.Text = "AGENDAR";
            this.btnAgendar.Click += new System.EventHandler(this.btnAgendar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(410, 435);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 24;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // AgendarCitaSoporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 485);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAgendar);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.cbPrioridad);
            this.Controls.Add(this.lblPrioridad);
            this.Controls.Add(this.cbSistema);
            this.Controls.Add(this.lblSistema);
            this.Controls.Add(this.cbTipoServicio);
            this.Controls.Add(this.lblTipoServicio);
            this.Controls.Add(this.cbClasificacion);
            this.Controls.Add(this.lblClasificacion);
            this.Controls.Add(this.cbEstatus);
            this.Controls.Add(this.lblEstatus);
            this.Controls.Add(this.cbAsesor);
            this.Controls.Add(this.lblAsesor);
            this.Controls.Add(this.dtpHoraFinal);
            this.Controls.Add(this.lblHoraFinal);
            this.Controls.Add(this.dtpHoraInicio);
            this.Controls.Add(this.lblHoraInicio);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblClienteDato);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblTitulo);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "AgendarCitaSoporte";
            this.Text = "Cita de soporte";
            this.Load += new System.EventHandler(this.AgendarCitaSoporte_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel lblCliente;
        private System.Windows.Forms.Label lblClienteDato;
        private MetroFramework.Controls.MetroLabel lblFecha;
        private MetroFramework.Controls.MetroDateTime dtpFecha;
        private MetroFramework.Controls.MetroLabel lblHoraInicio;
        private System.Windows.Forms.DateTimePicker dtpHoraInicio;
        private MetroFramework.Controls.MetroLabel lblHoraFinal;
        private System.Windows.Forms.DateTimePicker dtpHoraFinal;
        private MetroFramework.Controls.MetroLabel lblAsesor;
        private MetroFramework.Controls.MetroComboBox cbAsesor;
        private MetroFramework.Controls.MetroLabel lblEstatus;
        private MetroFramework.Controls.MetroComboBox cbEstatus;
        private MetroFramework.Controls.MetroLabel lblClasificacion;
        private MetroFramework.Controls.MetroComboBox cbClasificacion;
        private MetroFramework.Controls.MetroLabel lblTipoServicio;
        private MetroFramework.Controls.MetroComboBox cbTipoServicio;
        private MetroFramework.Controls.MetroLabel lblSistema;
        private MetroFramework.Controls.MetroComboBox cbSistema;
        private MetroFramework.Controls.MetroLabel lblPrioridad;
        private MetroFramework.Controls.MetroComboBox cbPrioridad;
        private MetroFramework.Controls.MetroLabel lblComentario;
        private MetroFramework.Controls.MetroTextBox txtComentario;
        private MetroFramework.Controls.MetroButton btnAgendar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
