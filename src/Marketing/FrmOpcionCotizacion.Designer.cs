namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmOpcionCotizacion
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.cbConcepto = new MetroFramework.Controls.MetroComboBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacen = new MetroFramework.Controls.MetroComboBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.rbPesos = new MetroFramework.Controls.MetroRadioButton();
            this.rbDolares = new MetroFramework.Controls.MetroRadioButton();
            this.btnCrear = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cotizacion;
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
            this.lblTitulo.Size = new System.Drawing.Size(190, 25);
            this.lblTitulo.TabIndex = 145;
            this.lblTitulo.Text = "Opciones de cotización";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // lblConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConcepto.Location = new System.Drawing.Point(20, 75);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(78, 20);
            this.lblConcepto.TabIndex = 10;
            this.lblConcepto.Text = "Concepto";
            // 
            // cbConcepto
            // 
            this.cbConcepto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConcepto.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cbConcepto.Location = new System.Drawing.Point(130, 72);
            this.cbConcepto.Name = "cbConcepto";
            this.cbConcepto.Size = new System.Drawing.Size(300, 29);
            this.cbConcepto.TabIndex = 0;
            this.cbConcepto.UseSelectable = true;
            this.cbConcepto.SelectedIndexChanged += new System.EventHandler(this.cbConcepto_SelectedIndexChanged);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmacen.Location = new System.Drawing.Point(20, 115);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(72, 20);
            this.lblAlmacen.TabIndex = 11;
            this.lblAlmacen.Text = "Almacén";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cbAlmacen.Location = new System.Drawing.Point(130, 112);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(300, 29);
            this.cbAlmacen.TabIndex = 1;
            this.cbAlmacen.UseSelectable = true;
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(20, 155);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(44, 20);
            this.lblSerie.TabIndex = 12;
            this.lblSerie.Text = "Serie";
            // 
            // txtSerie
            // 
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(130, 153);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(100, 23);
            this.txtSerie.TabIndex = 2;
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(245, 155);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(90, 20);
            this.lblFolio.TabIndex = 13;
            this.lblFolio.Text = "Último folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolio.Location = new System.Drawing.Point(340, 153);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(90, 23);
            this.txtFolio.TabIndex = 14;
            this.txtFolio.TabStop = false;
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda.Location = new System.Drawing.Point(20, 195);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(66, 20);
            this.lblMoneda.TabIndex = 15;
            this.lblMoneda.Text = "Moneda";
            // 
            // rbPesos
            // 
            this.rbPesos.AutoSize = true;
            this.rbPesos.BackColor = System.Drawing.Color.Transparent;
            this.rbPesos.Checked = true;
            this.rbPesos.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rbPesos.Location = new System.Drawing.Point(130, 195);
            this.rbPesos.Name = "rbPesos";
            this.rbPesos.Size = new System.Drawing.Size(64, 19);
            this.rbPesos.Style = MetroFramework.MetroColorStyle.Silver;
            this.rbPesos.TabIndex = 3;
            this.rbPesos.TabStop = true;
            this.rbPesos.Text = "Pesos";
            this.rbPesos.UseCustomBackColor = true;
            this.rbPesos.UseSelectable = true;
            // 
            // rbDolares
            // 
            this.rbDolares.AutoSize = true;
            this.rbDolares.BackColor = System.Drawing.Color.Transparent;
            this.rbDolares.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rbDolares.Location = new System.Drawing.Point(220, 195);
            this.rbDolares.Name = "rbDolares";
            this.rbDolares.Size = new System.Drawing.Size(74, 19);
            this.rbDolares.Style = MetroFramework.MetroColorStyle.Silver;
            this.rbDolares.TabIndex = 4;
            this.rbDolares.Text = "Dólares";
            this.rbDolares.UseCustomBackColor = true;
            this.rbDolares.UseSelectable = true;
            // 
            // btnCrear
            // 
            this.btnCrear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnCrear.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptarblanco;
            this.btnCrear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCrear.ForeColor = System.Drawing.Color.White;
            this.btnCrear.Location = new System.Drawing.Point(357, 235);
            this.btnCrear.Name = "btnCrear";
            this.btnCrear.Size = new System.Drawing.Size(73, 25);
            this.btnCrear.TabIndex = 5;
            this.btnCrear.Text = "Crear";
            this.btnCrear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrear.UseCustomBackColor = true;
            this.btnCrear.UseCustomForeColor = true;
            this.btnCrear.UseSelectable = true;
            this.btnCrear.Click += new System.EventHandler(this.btnCrear_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Gray;
            this.btnCancelar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(405, 20);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(25, 25);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmOpcionCotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 280);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnCrear);
            this.Controls.Add(this.rbDolares);
            this.Controls.Add(this.rbPesos);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.txtFolio);
            this.Controls.Add(this.lblFolio);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.cbConcepto);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pbLogo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOpcionCotizacion";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmOpcionCotizacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private System.Windows.Forms.Label lblConcepto;
        public MetroFramework.Controls.MetroComboBox cbConcepto;
        private System.Windows.Forms.Label lblAlmacen;
        public MetroFramework.Controls.MetroComboBox cbAlmacen;
        private System.Windows.Forms.Label lblSerie;
        public System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.Label lblMoneda;
        public MetroFramework.Controls.MetroRadioButton rbPesos;
        private MetroFramework.Controls.MetroRadioButton rbDolares;
        private MetroFramework.Controls.MetroButton btnCrear;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
