namespace SISTEMA_DE_VENTAS.Configuracion
{
    partial class FrmConfigFacturacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.cbPeriodoContrato = new MetroFramework.Controls.MetroComboBox();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.btnBuscarConcepto = new MetroFramework.Controls.MetroButton();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblFolioConsecutivo = new System.Windows.Forms.Label();
            this.txtFolioConsecutivo = new System.Windows.Forms.TextBox();
            this.lblFolioContrato = new System.Windows.Forms.Label();
            this.txtFolioContrato = new System.Windows.Forms.TextBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacen = new MetroFramework.Controls.MetroComboBox();
            this.lblPassSellos = new System.Windows.Forms.Label();
            this.txtPassSellos = new System.Windows.Forms.TextBox();
            this.chkFacturar = new MetroFramework.Controls.MetroCheckBox();
            this.chkPedidoObs = new MetroFramework.Controls.MetroCheckBox();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.White;
            this.lblPeriodo.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.Location = new System.Drawing.Point(20, 70);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(200, 20);
            this.lblPeriodo.Text = "Periodo del contrato";
            // 
            // cbPeriodoContrato
            // 
            this.cbPeriodoContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodoContrato.FormattingEnabled = true;
            this.cbPeriodoContrato.ItemHeight = 23;
            this.cbPeriodoContrato.Items.AddRange(new object[] {
            "NINGUNO",
            "Anual",
            "Semestral",
            "Trimestral",
            "Bimestral",
            "Mensual"});
            this.cbPeriodoContrato.Location = new System.Drawing.Point(20, 92);
            this.cbPeriodoContrato.Name = "cbPeriodoContrato";
            this.cbPeriodoContrato.Size = new System.Drawing.Size(330, 29);
            this.cbPeriodoContrato.TabIndex = 0;
            this.cbPeriodoContrato.UseSelectable = true;
            // 
            // lblConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.BackColor = System.Drawing.Color.White;
            this.lblConcepto.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConcepto.Location = new System.Drawing.Point(20, 130);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(200, 20);
            this.lblConcepto.Text = "Concepto de facturación";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConcepto.Location = new System.Drawing.Point(20, 152);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.ReadOnly = true;
            this.txtConcepto.Size = new System.Drawing.Size(250, 23);
            this.txtConcepto.TabIndex = 1;
            // 
            // btnBuscarConcepto
            // 
            this.btnBuscarConcepto.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarConcepto.Location = new System.Drawing.Point(276, 150);
            this.btnBuscarConcepto.Name = "btnBuscarConcepto";
            this.btnBuscarConcepto.Size = new System.Drawing.Size(74, 27);
            this.btnBuscarConcepto.TabIndex = 2;
            this.btnBuscarConcepto.Text = "Buscar";
            this.btnBuscarConcepto.UseSelectable = true;
            this.btnBuscarConcepto.Click += new System.EventHandler(this.btnBuscarConcepto_Click);
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.BackColor = System.Drawing.Color.White;
            this.lblSerie.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(20, 190);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(200, 20);
            this.lblSerie.Text = "Serie";
            // 
            // txtSerie
            // 
            this.txtSerie.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(20, 212);
            this.txtSerie.MaxLength = 10;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(150, 23);
            this.txtSerie.TabIndex = 3;
            // 
            // lblFolioConsecutivo
            // 
            this.lblFolioConsecutivo.AutoSize = true;
            this.lblFolioConsecutivo.BackColor = System.Drawing.Color.White;
            this.lblFolioConsecutivo.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolioConsecutivo.Location = new System.Drawing.Point(20, 250);
            this.lblFolioConsecutivo.Name = "lblFolioConsecutivo";
            this.lblFolioConsecutivo.Size = new System.Drawing.Size(200, 20);
            this.lblFolioConsecutivo.Text = "Folio consecutivo";
            // 
            // txtFolioConsecutivo
            // 
            this.txtFolioConsecutivo.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolioConsecutivo.Location = new System.Drawing.Point(20, 272);
            this.txtFolioConsecutivo.Name = "txtFolioConsecutivo";
            this.txtFolioConsecutivo.Size = new System.Drawing.Size(150, 23);
            this.txtFolioConsecutivo.TabIndex = 4;
            // 
            // lblFolioContrato
            // 
            this.lblFolioContrato.AutoSize = true;
            this.lblFolioContrato.BackColor = System.Drawing.Color.White;
            this.lblFolioContrato.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolioContrato.Location = new System.Drawing.Point(200, 250);
            this.lblFolioContrato.Name = "lblFolioContrato";
            this.lblFolioContrato.Size = new System.Drawing.Size(200, 20);
            this.lblFolioContrato.Text = "Folio del contrato";
            // 
            // txtFolioContrato
            // 
            this.txtFolioContrato.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolioContrato.Location = new System.Drawing.Point(200, 272);
            this.txtFolioContrato.Name = "txtFolioContrato";
            this.txtFolioContrato.Size = new System.Drawing.Size(150, 23);
            this.txtFolioContrato.TabIndex = 5;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.BackColor = System.Drawing.Color.White;
            this.lblAlmacen.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmacen.Location = new System.Drawing.Point(20, 310);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(200, 20);
            this.lblAlmacen.Text = "Almacén";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.ItemHeight = 23;
            this.cbAlmacen.Location = new System.Drawing.Point(20, 332);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(330, 29);
            this.cbAlmacen.TabIndex = 6;
            this.cbAlmacen.UseSelectable = true;
            // 
            // lblPassSellos
            // 
            this.lblPassSellos.AutoSize = true;
            this.lblPassSellos.BackColor = System.Drawing.Color.White;
            this.lblPassSellos.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassSellos.Location = new System.Drawing.Point(20, 370);
            this.lblPassSellos.Name = "lblPassSellos";
            this.lblPassSellos.Size = new System.Drawing.Size(200, 20);
            this.lblPassSellos.Text = "Contraseña de los sellos";
            // 
            // txtPassSellos
            // 
            this.txtPassSellos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassSellos.Location = new System.Drawing.Point(20, 392);
            this.txtPassSellos.Name = "txtPassSellos";
            this.txtPassSellos.PasswordChar = '*';
            this.txtPassSellos.Size = new System.Drawing.Size(330, 23);
            this.txtPassSellos.TabIndex = 7;
            // 
            // chkFacturar
            // 
            this.chkFacturar.AutoSize = true;
            this.chkFacturar.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkFacturar.Location = new System.Drawing.Point(20, 430);
            this.chkFacturar.Name = "chkFacturar";
            this.chkFacturar.Size = new System.Drawing.Size(120, 19);
            this.chkFacturar.TabIndex = 8;
            this.chkFacturar.Text = "Facturar";
            this.chkFacturar.UseSelectable = true;
            // 
            // chkPedidoObs
            // 
            this.chkPedidoObs.AutoSize = true;
            this.chkPedidoObs.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkPedidoObs.Location = new System.Drawing.Point(150, 430);
            this.chkPedidoObs.Name = "chkPedidoObs";
            this.chkPedidoObs.Size = new System.Drawing.Size(220, 19);
            this.chkPedidoObs.TabIndex = 9;
            this.chkPedidoObs.Text = "Observaciones en el pedido";
            this.chkPedidoObs.UseSelectable = true;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnGuardar.Location = new System.Drawing.Point(120, 470);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 30);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseSelectable = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.Location = new System.Drawing.Point(240, 470);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmConfigFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(370, 520);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.chkPedidoObs);
            this.Controls.Add(this.chkFacturar);
            this.Controls.Add(this.txtPassSellos);
            this.Controls.Add(this.lblPassSellos);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.txtFolioContrato);
            this.Controls.Add(this.lblFolioContrato);
            this.Controls.Add(this.txtFolioConsecutivo);
            this.Controls.Add(this.lblFolioConsecutivo);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.btnBuscarConcepto);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.cbPeriodoContrato);
            this.Controls.Add(this.lblPeriodo);
            this.MaximizeBox = false;
            this.Resizable = false;
            this.Name = "FrmConfigFacturacion";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Text = "Configuración de facturación";
            this.Load += new System.EventHandler(this.FrmConfigFacturacion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPeriodo;
        private MetroFramework.Controls.MetroComboBox cbPeriodoContrato;
        private System.Windows.Forms.Label lblConcepto;
        private System.Windows.Forms.TextBox txtConcepto;
        private MetroFramework.Controls.MetroButton btnBuscarConcepto;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblFolioConsecutivo;
        private System.Windows.Forms.TextBox txtFolioConsecutivo;
        private System.Windows.Forms.Label lblFolioContrato;
        private System.Windows.Forms.TextBox txtFolioContrato;
        private System.Windows.Forms.Label lblAlmacen;
        private MetroFramework.Controls.MetroComboBox cbAlmacen;
        private System.Windows.Forms.Label lblPassSellos;
        private System.Windows.Forms.TextBox txtPassSellos;
        private MetroFramework.Controls.MetroCheckBox chkFacturar;
        private MetroFramework.Controls.MetroCheckBox chkPedidoObs;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
