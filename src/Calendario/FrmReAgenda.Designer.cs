namespace SISTEMA_DE_VENTAS.Calendario
{
    partial class FrmReAgenda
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
            this.txtCliente = new MetroFramework.Controls.MetroTextBox();
            this.lblContacto = new MetroFramework.Controls.MetroLabel();
            this.txtContacto = new MetroFramework.Controls.MetroTextBox();
            this.lblTelefonos = new MetroFramework.Controls.MetroLabel();
            this.txtTelefonos = new MetroFramework.Controls.MetroTextBox();
            this.lblCorreo = new MetroFramework.Controls.MetroLabel();
            this.txtCorreo = new MetroFramework.Controls.MetroTextBox();
            this.lblConcepto = new MetroFramework.Controls.MetroLabel();
            this.txtConcepto = new MetroFramework.Controls.MetroTextBox();
            this.lblTextoExtra = new MetroFramework.Controls.MetroLabel();
            this.txtTextoExtra = new MetroFramework.Controls.MetroTextBox();
            this.lblFecha = new MetroFramework.Controls.MetroLabel();
            this.dtpFecha = new MetroFramework.Controls.MetroDateTime();
            this.lblHora = new MetroFramework.Controls.MetroLabel();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.lblComentario = new MetroFramework.Controls.MetroLabel();
            this.txtComentario = new MetroFramework.Controls.MetroTextBox();
            this.btnReagendar = new MetroFramework.Controls.MetroButton();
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
            this.lblTitulo.Size = new System.Drawing.Size(200, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "REAGENDAR CITA";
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
            // txtCliente
            // 
            this.txtCliente.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Location = new System.Drawing.Point(130, 60);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(390, 23);
            this.txtCliente.TabIndex = 2;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(20, 94);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(120, 19);
            this.lblContacto.TabIndex = 3;
            this.lblContacto.Text = "Contacto";
            // 
            // txtContacto
            // 
            this.txtContacto.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtContacto.ReadOnly = true;
            this.txtContacto.Location = new System.Drawing.Point(130, 92);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(390, 23);
            this.txtContacto.TabIndex = 4;
            // 
            // lblTelefonos
            // 
            this.lblTelefonos.AutoSize = true;
            this.lblTelefonos.Location = new System.Drawing.Point(20, 126);
            this.lblTelefonos.Name = "lblTelefonos";
            this.lblTelefonos.Size = new System.Drawing.Size(120, 19);
            this.lblTelefonos.TabIndex = 5;
            this.lblTelefonos.Text = "Teléfonos";
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTelefonos.ReadOnly = true;
            this.txtTelefonos.Location = new System.Drawing.Point(130, 124);
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtTelefonos.Size = new System.Drawing.Size(390, 23);
            this.txtTelefonos.TabIndex = 6;
            // 
            // lblCorreo
            // 
            this.lblCorreo.AutoSize = true;
            this.lblCorreo.Location = new System.Drawing.Point(20, 158);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(120, 19);
            this.lblCorreo.TabIndex = 7;
            this.lblCorreo.Text = "Correo";
            // 
            // txtCorreo
            // 
            this.txtCorreo.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtCorreo.ReadOnly = true;
            this.txtCorreo.Location = new System.Drawing.Point(130, 156);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(390, 23);
            this.txtCorreo.TabIndex = 8;
            // 
            // lblConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.Location = new System.Drawing.Point(20, 190);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(120, 19);
            this.lblConcepto.TabIndex = 9;
            this.lblConcepto.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtConcepto.Multiline = true;
            this.txtConcepto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtConcepto.ReadOnly = true;
            this.txtConcepto.Location = new System.Drawing.Point(130, 188);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(390, 50);
            this.txtConcepto.TabIndex = 10;
            // 
            // lblTextoExtra
            // 
            this.lblTextoExtra.AutoSize = true;
            this.lblTextoExtra.Location = new System.Drawing.Point(20, 248);
            this.lblTextoExtra.Name = "lblTextoExtra";
            this.lblTextoExtra.Size = new System.Drawing.Size(120, 19);
            this.lblTextoExtra.TabIndex = 11;
            this.lblTextoExtra.Text = "Texto extra";
            // 
            // txtTextoExtra
            // 
            this.txtTextoExtra.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTextoExtra.ReadOnly = true;
            this.txtTextoExtra.Location = new System.Drawing.Point(130, 246);
            this.txtTextoExtra.Name = "txtTextoExtra";
            this.txtTextoExtra.Size = new System.Drawing.Size(390, 23);
            this.txtTextoExtra.TabIndex = 12;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(20, 287);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(120, 19);
            this.lblFecha.TabIndex = 13;
            this.lblFecha.Text = "Nueva fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(130, 282);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(130, 29);
            this.dtpFecha.TabIndex = 14;
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Location = new System.Drawing.Point(280, 287);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(120, 19);
            this.lblHora.TabIndex = 15;
            this.lblHora.Text = "Hora";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "HH:mm";
            this.dtpHora.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Location = new System.Drawing.Point(320, 285);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.Size = new System.Drawing.Size(100, 23);
            this.dtpHora.TabIndex = 16;
            // 
            // lblComentario
            // 
            this.lblComentario.AutoSize = true;
            this.lblComentario.Location = new System.Drawing.Point(20, 322);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(120, 19);
            this.lblComentario.TabIndex = 17;
            this.lblComentario.Text = "Comentario";
            // 
            // txtComentario
            // 
            this.txtComentario.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtComentario.Multiline = true;
            this.txtComentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComentario.Location = new System.Drawing.Point(130, 320);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(390, 70);
            this.txtComentario.TabIndex = 18;
            // 
            // btnReagendar
            // 
            this.btnReagendar.Location = new System.Drawing.Point(292, 405);
            this.btnReagendar.Name = "btnReagendar";
            this.btnReagendar.Size = new System.Drawing.Size(110, 30);
            this.btnReagendar.TabIndex = 19;
            this.btnReagendar.Text = "REAGENDAR";
            this.btnReagendar.Click += new System.EventHandler(this.btnReagendar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(410, 405);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmReAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 455);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnReagendar);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.dtpHora);
            this.Controls.Add(this.lblHora);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.txtTextoExtra);
            this.Controls.Add(this.lblTextoExtra);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.txtTelefonos);
            this.Controls.Add(this.lblTelefonos);
            this.Controls.Add(this.txtContacto);
            this.Controls.Add(this.lblContacto);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblTitulo);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmReAgenda";
            this.Text = "Reagendar cita";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel lblCliente;
        private MetroFramework.Controls.MetroTextBox txtCliente;
        private MetroFramework.Controls.MetroLabel lblContacto;
        private MetroFramework.Controls.MetroTextBox txtContacto;
        private MetroFramework.Controls.MetroLabel lblTelefonos;
        private MetroFramework.Controls.MetroTextBox txtTelefonos;
        private MetroFramework.Controls.MetroLabel lblCorreo;
        private MetroFramework.Controls.MetroTextBox txtCorreo;
        private MetroFramework.Controls.MetroLabel lblConcepto;
        private MetroFramework.Controls.MetroTextBox txtConcepto;
        private MetroFramework.Controls.MetroLabel lblTextoExtra;
        private MetroFramework.Controls.MetroTextBox txtTextoExtra;
        private MetroFramework.Controls.MetroLabel lblFecha;
        private MetroFramework.Controls.MetroDateTime dtpFecha;
        private MetroFramework.Controls.MetroLabel lblHora;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private MetroFramework.Controls.MetroLabel lblComentario;
        private MetroFramework.Controls.MetroTextBox txtComentario;
        private MetroFramework.Controls.MetroButton btnReagendar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
