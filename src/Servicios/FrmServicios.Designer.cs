namespace SISTEMA_DE_VENTAS.Servicios
{
    partial class FrmServicios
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
            this.cbCliente = new MetroFramework.Controls.MetroComboBox();
            this.lblContacto = new MetroFramework.Controls.MetroLabel();
            this.cbContacto = new MetroFramework.Controls.MetroComboBox();
            this.lblSistema = new MetroFramework.Controls.MetroLabel();
            this.cbSistema = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoServicio = new MetroFramework.Controls.MetroLabel();
            this.cbTipoServicio = new MetroFramework.Controls.MetroComboBox();
            this.lblMensualidad = new System.Windows.Forms.Label();
            this.lblPaquete = new MetroFramework.Controls.MetroLabel();
            this.cbPaquete = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoPago = new MetroFramework.Controls.MetroLabel();
            this.cbTipoPago = new MetroFramework.Controls.MetroComboBox();
            this.lblMoneda = new MetroFramework.Controls.MetroLabel();
            this.cbMoneda = new MetroFramework.Controls.MetroComboBox();
            this.lblBanco = new MetroFramework.Controls.MetroLabel();
            this.txtBanco = new MetroFramework.Controls.MetroTextBox();
            this.lblNumeroCheque = new MetroFramework.Controls.MetroLabel();
            this.txtNumeroCheque = new MetroFramework.Controls.MetroTextBox();
            this.lblTitular = new MetroFramework.Controls.MetroLabel();
            this.txtTitular = new MetroFramework.Controls.MetroTextBox();
            this.lblClabe = new MetroFramework.Controls.MetroLabel();
            this.txtClabe = new MetroFramework.Controls.MetroTextBox();
            this.lblMonto = new MetroFramework.Controls.MetroLabel();
            this.txtMonto = new MetroFramework.Controls.MetroTextBox();
            this.lblAdelanto = new MetroFramework.Controls.MetroLabel();
            this.txtAdelanto = new MetroFramework.Controls.MetroTextBox();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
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
            this.lblTitulo.Text = "CONTRATACIÓN DE SERVICIOS";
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
            // cbCliente
            // 
            this.cbCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCliente.FormattingEnabled = true;
            this.cbCliente.ItemHeight = 23;
            this.cbCliente.Location = new System.Drawing.Point(140, 57);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(420, 29);
            this.cbCliente.TabIndex = 2;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(20, 97);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(120, 19);
            this.lblContacto.TabIndex = 3;
            this.lblContacto.Text = "Contacto";
            // 
            // cbContacto
            // 
            this.cbContacto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContacto.FormattingEnabled = true;
            this.cbContacto.ItemHeight = 23;
            this.cbContacto.Location = new System.Drawing.Point(140, 92);
            this.cbContacto.Name = "cbContacto";
            this.cbContacto.Size = new System.Drawing.Size(420, 29);
            this.cbContacto.TabIndex = 4;
            this.cbContacto.SelectedIndexChanged += new System.EventHandler(this.cbContacto_SelectedIndexChanged);
            // 
            // lblSistema
            // 
            this.lblSistema.AutoSize = true;
            this.lblSistema.Location = new System.Drawing.Point(20, 132);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(120, 19);
            this.lblSistema.TabIndex = 5;
            this.lblSistema.Text = "Sistema";
            // 
            // cbSistema
            // 
            this.cbSistema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSistema.FormattingEnabled = true;
            this.cbSistema.ItemHeight = 23;
            this.cbSistema.Location = new System.Drawing.Point(140, 127);
            this.cbSistema.Name = "cbSistema";
            this.cbSistema.Size = new System.Drawing.Size(420, 29);
            this.cbSistema.TabIndex = 6;
            // 
            // lblTipoServicio
            // 
            this.lblTipoServicio.AutoSize = true;
            this.lblTipoServicio.Location = new System.Drawing.Point(20, 167);
            this.lblTipoServicio.Name = "lblTipoServicio";
            this.lblTipoServicio.Size = new System.Drawing.Size(120, 19);
            this.lblTipoServicio.TabIndex = 7;
            this.lblTipoServicio.Text = "Tipo de servicio";
            // 
            // cbTipoServicio
            // 
            this.cbTipoServicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoServicio.FormattingEnabled = true;
            this.cbTipoServicio.ItemHeight = 23;
            this.cbTipoServicio.Location = new System.Drawing.Point(140, 162);
            this.cbTipoServicio.Name = "cbTipoServicio";
            this.cbTipoServicio.Size = new System.Drawing.Size(260, 29);
            this.cbTipoServicio.TabIndex = 8;
            this.cbTipoServicio.SelectedIndexChanged += new System.EventHandler(this.cbTipoServicio_SelectedIndexChanged);
            // 
            // lblMensualidad
            // 
            this.lblMensualidad.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblMensualidad.Location = new System.Drawing.Point(410, 167);
            this.lblMensualidad.Name = "lblMensualidad";
            this.lblMensualidad.Size = new System.Drawing.Size(150, 20);
            this.lblMensualidad.TabIndex = 9;
            // 
            // lblPaquete
            // 
            this.lblPaquete.AutoSize = true;
            this.lblPaquete.Location = new System.Drawing.Point(20, 202);
            this.lblPaquete.Name = "lblPaquete";
            this.lblPaquete.Size = new System.Drawing.Size(120, 19);
            this.lblPaquete.TabIndex = 10;
            this.lblPaquete.Text = "Paquete";
            // 
            // cbPaquete
            // 
            this.cbPaquete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaquete.FormattingEnabled = true;
            this.cbPaquete.ItemHeight = 23;
            this.cbPaquete.Location = new System.Drawing.Point(140, 197);
            this.cbPaquete.Name = "cbPaquete";
            this.cbPaquete.Size = new System.Drawing.Size(420, 29);
            this.cbPaquete.TabIndex = 11;
            // 
            // lblTipoPago
            // 
            this.lblTipoPago.AutoSize = true;
            this.lblTipoPago.Location = new System.Drawing.Point(20, 247);
            this.lblTipoPago.Name = "lblTipoPago";
            this.lblTipoPago.Size = new System.Drawing.Size(120, 19);
            this.lblTipoPago.TabIndex = 12;
            this.lblTipoPago.Text = "Tipo de pago";
            // 
            // cbTipoPago
            // 
            this.cbTipoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoPago.FormattingEnabled = true;
            this.cbTipoPago.ItemHeight = 23;
            this.cbTipoPago.Items.AddRange(new object[] {
            "EFECTIVO",
            "CHEQUE",
            "TRANSFERENCIA"});
            this.cbTipoPago.Location = new System.Drawing.Point(140, 242);
            this.cbTipoPago.Name = "cbTipoPago";
            this.cbTipoPago.Size = new System.Drawing.Size(160, 29);
            this.cbTipoPago.TabIndex = 13;
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Location = new System.Drawing.Point(320, 247);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(120, 19);
            this.lblMoneda.TabIndex = 14;
            this.lblMoneda.Text = "Moneda";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.ItemHeight = 23;
            this.cbMoneda.Items.AddRange(new object[] {
            "PESOS",
            "DÓLARES"});
            this.cbMoneda.Location = new System.Drawing.Point(400, 242);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(160, 29);
            this.cbMoneda.TabIndex = 15;
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(20, 282);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(120, 19);
            this.lblBanco.TabIndex = 16;
            this.lblBanco.Text = "Banco emisor";
            // 
            // txtBanco
            // 
            this.txtBanco.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBanco.Location = new System.Drawing.Point(140, 280);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(160, 23);
            this.txtBanco.TabIndex = 17;
            // 
            // lblNumeroCheque
            // 
            this.lblNumeroCheque.AutoSize = true;
            this.lblNumeroCheque.Location = new System.Drawing.Point(320, 282);
            this.lblNumeroCheque.Name = "lblNumeroCheque";
            this.lblNumeroCheque.Size = new System.Drawing.Size(120, 19);
            this.lblNumeroCheque.TabIndex = 18;
            this.lblNumeroCheque.Text = "No. cheque";
            // 
            // txtNumeroCheque
            // 
            this.txtNumeroCheque.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtNumeroCheque.Location = new System.Drawing.Point(400, 280);
            this.txtNumeroCheque.Name = "txtNumeroCheque";
            this.txtNumeroCheque.Size = new System.Drawing.Size(160, 23);
            this.txtNumeroCheque.TabIndex = 19;
            // 
            // lblTitular
            // 
            this.lblTitular.AutoSize = true;
            this.lblTitular.Location = new System.Drawing.Point(20, 314);
            this.lblTitular.Name = "lblTitular";
            this.lblTitular.Size = new System.Drawing.Size(120, 19);
            this.lblTitular.TabIndex = 20;
            this.lblTitular.Text = "Titular";
            // 
            // txtTitular
            // 
            this.txtTitular.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTitular.Location = new System.Drawing.Point(140, 312);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Size = new System.Drawing.Size(420, 23);
            this.txtTitular.TabIndex = 21;
            // 
            // lblClabe
            // 
            this.lblClabe.AutoSize = true;
            this.lblClabe.Location = new System.Drawing.Point(20, 346);
            this.lblClabe.Name = "lblClabe";
            this.lblClabe.Size = new System.Drawing.Size(120, 19);
            this.lblClabe.TabIndex = 22;
            this.lblClabe.Text = "CLABE";
            // 
            // txtClabe
            // 
            this.txtClabe.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtClabe.Location = new System.Drawing.Point(140, 344);
            this.txtClabe.Name = "txtClabe";
            this.txtClabe.Size = new System.Drawing.Size(420, 23);
            this.txtClabe.TabIndex = 23;
            // 
            // lblMonto
            // 
            this.lblMonto.AutoSize = true;
            this.lblMonto.Location = new System.Drawing.Point(20, 378);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(120, 19);
            this.lblMonto.TabIndex = 24;
            this.lblMonto.Text = "Monto";
            // 
            // txtMonto
            // 
            this.txtMonto.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtMonto.Location = new System.Drawing.Point(140, 376);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(160, 23);
            this.txtMonto.TabIndex = 25;
            // 
            // lblAdelanto
            // 
            this.lblAdelanto.AutoSize = true;
            this.lblAdelanto.Location = new System.Drawing.Point(320, 378);
            this.lblAdelanto.Name = "lblAdelanto";
            this.lblAdelanto.Size = new System.Drawing.Size(120, 19);
            this.lblAdelanto.TabIndex = 26;
            this.lblAdelanto.Text = "Adelanto";
            // 
            // txtAdelanto
            // 
            this.txtAdelanto.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtAdelanto.Location = new System.Drawing.Point(400, 376);
            this.txtAdelanto.Name = "txtAdelanto";
            this.txtAdelanto.Size = new System.Drawing.Size(160, 23);
            this.txtAdelanto.TabIndex = 27;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(332, 420);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 30);
            this.btnGuardar.TabIndex = 28;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(450, 420);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(110, 30);
            this.btnCerrar.TabIndex = 29;
            this.btnCerrar.Text = "CERRAR";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // FrmServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 470);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtAdelanto);
            this.Controls.Add(this.lblAdelanto);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.lblMonto);
            this.Controls.Add(this.txtClabe);
            this.Controls.Add(this.lblClabe);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.lblTitular);
            this.Controls.Add(this.txtNumeroCheque);
            this.Controls.Add(this.lblNumeroCheque);
            this.Controls.Add(this.txtBanco);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.cbMoneda);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cbTipoPago);
            this.Controls.Add(this.lblTipoPago);
            this.Controls.Add(this.cbPaquete);
            this.Controls.Add(this.lblPaquete);
            this.Controls.Add(this.lblMensualidad);
            this.Controls.Add(this.cbTipoServicio);
            this.Controls.Add(this.lblTipoServicio);
            this.Controls.Add(this.cbSistema);
            this.Controls.Add(this.lblSistema);
            this.Controls.Add(this.cbContacto);
            this.Controls.Add(this.lblContacto);
            this.Controls.Add(this.cbCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblTitulo);
            this.Name = "FrmServicios";
            this.Text = "Servicios";
            this.Load += new System.EventHandler(this.FrmServicios_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel lblCliente;
        private MetroFramework.Controls.MetroComboBox cbCliente;
        private MetroFramework.Controls.MetroLabel lblContacto;
        private MetroFramework.Controls.MetroComboBox cbContacto;
        private MetroFramework.Controls.MetroLabel lblSistema;
        private MetroFramework.Controls.MetroComboBox cbSistema;
        private MetroFramework.Controls.MetroLabel lblTipoServicio;
        private MetroFramework.Controls.MetroComboBox cbTipoServicio;
        private System.Windows.Forms.Label lblMensualidad;
        private MetroFramework.Controls.MetroLabel lblPaquete;
        private MetroFramework.Controls.MetroComboBox cbPaquete;
        private MetroFramework.Controls.MetroLabel lblTipoPago;
        private MetroFramework.Controls.MetroComboBox cbTipoPago;
        private MetroFramework.Controls.MetroLabel lblMoneda;
        private MetroFramework.Controls.MetroComboBox cbMoneda;
        private MetroFramework.Controls.MetroLabel lblBanco;
        private MetroFramework.Controls.MetroTextBox txtBanco;
        private MetroFramework.Controls.MetroLabel lblNumeroCheque;
        private MetroFramework.Controls.MetroTextBox txtNumeroCheque;
        private MetroFramework.Controls.MetroLabel lblTitular;
        private MetroFramework.Controls.MetroTextBox txtTitular;
        private MetroFramework.Controls.MetroLabel lblClabe;
        private MetroFramework.Controls.MetroTextBox txtClabe;
        private MetroFramework.Controls.MetroLabel lblMonto;
        private MetroFramework.Controls.MetroTextBox txtMonto;
        private MetroFramework.Controls.MetroLabel lblAdelanto;
        private MetroFramework.Controls.MetroTextBox txtAdelanto;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroButton btnCerrar;
    }
}
