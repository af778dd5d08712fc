namespace SISTEMA_DE_VENTAS.Soporte
{
    partial class FrmReporteServicio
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
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.lblServiciosExtra = new System.Windows.Forms.Label();
            this.dgvServiciosExtra = new MetroFramework.Controls.MetroGrid();
            this.lblServicio = new System.Windows.Forms.Label();
            this.txtServicio = new System.Windows.Forms.TextBox();
            this.lblFechaCierre = new System.Windows.Forms.Label();
            this.txtFechaCierre = new System.Windows.Forms.TextBox();
            this.lblHoraInicio = new System.Windows.Forms.Label();
            this.txtHoraInicio = new System.Windows.Forms.TextBox();
            this.lblHoraFinal = new System.Windows.Forms.Label();
            this.txtHoraFinal = new System.Windows.Forms.TextBox();
            this.lblTiempo = new System.Windows.Forms.Label();
            this.txtTiempo = new System.Windows.Forms.TextBox();
            this.lblOtrosDatos = new System.Windows.Forms.Label();
            this.txtOtrosDatos = new System.Windows.Forms.TextBox();
            this.lblTotalServicio = new System.Windows.Forms.Label();
            this.txtTotalServicio = new System.Windows.Forms.TextBox();
            this.lblTotalExtras = new System.Windows.Forms.Label();
            this.txtTotalExtras = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiciosExtra)).BeginInit();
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
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cerrarservicio;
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
            this.lblTitulo.Text = "Reporte de servicio";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Gray;
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Location = new System.Drawing.Point(555, 20);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(25, 25);
            this.btnCerrar.TabIndex = 0;
            this.btnCerrar.UseCustomBackColor = true;
            this.btnCerrar.UseCustomForeColor = true;
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // lblServicio
            // 
            this.lblServicio.AutoSize = true;
            this.lblServicio.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicio.Location = new System.Drawing.Point(20, 78);
            this.lblServicio.Name = "lblServicio";
            this.lblServicio.Size = new System.Drawing.Size(68, 20);
            this.lblServicio.TabIndex = 20;
            this.lblServicio.Text = "Servicio";
            // 
            // txtServicio
            // 
            this.txtServicio.BackColor = System.Drawing.Color.White;
            this.txtServicio.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicio.Location = new System.Drawing.Point(170, 76);
            this.txtServicio.Name = "txtServicio";
            this.txtServicio.ReadOnly = true;
            this.txtServicio.Size = new System.Drawing.Size(150, 23);
            this.txtServicio.TabIndex = 21;
            // 
            // lblFechaCierre
            // 
            this.lblFechaCierre.AutoSize = true;
            this.lblFechaCierre.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaCierre.Location = new System.Drawing.Point(340, 78);
            this.lblFechaCierre.Name = "lblFechaCierre";
            this.lblFechaCierre.Size = new System.Drawing.Size(51, 20);
            this.lblFechaCierre.TabIndex = 22;
            this.lblFechaCierre.Text = "Cierre";
            // 
            // txtFechaCierre
            // 
            this.txtFechaCierre.BackColor = System.Drawing.Color.White;
            this.txtFechaCierre.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFechaCierre.Location = new System.Drawing.Point(420, 76);
            this.txtFechaCierre.Name = "txtFechaCierre";
            this.txtFechaCierre.ReadOnly = true;
            this.txtFechaCierre.Size = new System.Drawing.Size(160, 23);
            this.txtFechaCierre.TabIndex = 23;
            // 
            // lblHoraInicio
            // 
            this.lblHoraInicio.AutoSize = true;
            this.lblHoraInicio.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraInicio.Location = new System.Drawing.Point(20, 113);
            this.lblHoraInicio.Name = "lblHoraInicio";
            this.lblHoraInicio.Size = new System.Drawing.Size(119, 20);
            this.lblHoraInicio.TabIndex = 24;
            this.lblHoraInicio.Text = "Hora de inicio";
            // 
            // txtHoraInicio
            // 
            this.txtHoraInicio.BackColor = System.Drawing.Color.White;
            this.txtHoraInicio.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraInicio.Location = new System.Drawing.Point(170, 111);
            this.txtHoraInicio.Name = "txtHoraInicio";
            this.txtHoraInicio.ReadOnly = true;
            this.txtHoraInicio.Size = new System.Drawing.Size(150, 23);
            this.txtHoraInicio.TabIndex = 25;
            // 
            // lblHoraFinal
            // 
            this.lblHoraFinal.AutoSize = true;
            this.lblHoraFinal.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraFinal.Location = new System.Drawing.Point(340, 113);
            this.lblHoraFinal.Name = "lblHoraFinal";
            this.lblHoraFinal.Size = new System.Drawing.Size(85, 20);
            this.lblHoraFinal.TabIndex = 26;
            this.lblHoraFinal.Text = "Hora final";
            // 
            // txtHoraFinal
            // 
            this.txtHoraFinal.BackColor = System.Drawing.Color.White;
            this.txtHoraFinal.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraFinal.Location = new System.Drawing.Point(420, 111);
            this.txtHoraFinal.Name = "txtHoraFinal";
            this.txtHoraFinal.ReadOnly = true;
            this.txtHoraFinal.Size = new System.Drawing.Size(160, 23);
            this.txtHoraFinal.TabIndex = 27;
            // 
            // lblTiempo
            // 
            this.lblTiempo.AutoSize = true;
            this.lblTiempo.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiempo.Location = new System.Drawing.Point(20, 148);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.Size = new System.Drawing.Size(51, 20);
            this.lblTiempo.TabIndex = 28;
            this.lblTiempo.Text = "Tiempo";
            // 
            // txtTiempo
            // 
            this.txtTiempo.BackColor = System.Drawing.Color.White;
            this.txtTiempo.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTiempo.Location = new System.Drawing.Point(170, 146);
            this.txtTiempo.Name = "txtTiempo";
            this.txtTiempo.ReadOnly = true;
            this.txtTiempo.Size = new System.Drawing.Size(150, 23);
            this.txtTiempo.TabIndex = 29;
            // 
            // lblOtrosDatos
            // 
            this.lblOtrosDatos.AutoSize = true;
            this.lblOtrosDatos.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtrosDatos.Location = new System.Drawing.Point(20, 183);
            this.lblOtrosDatos.Name = "lblOtrosDatos";
            this.lblOtrosDatos.Size = new System.Drawing.Size(93, 20);
            this.lblOtrosDatos.TabIndex = 30;
            this.lblOtrosDatos.Text = "Otros datos";
            // 
            // txtOtrosDatos
            // 
            this.txtOtrosDatos.BackColor = System.Drawing.Color.White;
            this.txtOtrosDatos.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtrosDatos.Location = new System.Drawing.Point(170, 181);
            this.txtOtrosDatos.Multiline = true;
            this.txtOtrosDatos.Name = "txtOtrosDatos";
            this.txtOtrosDatos.ReadOnly = true;
            this.txtOtrosDatos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOtrosDatos.Size = new System.Drawing.Size(410, 60);
            this.txtOtrosDatos.TabIndex = 31;
            // 
            // lblTotalServicio
            // 
            this.lblTotalServicio.AutoSize = true;
            this.lblTotalServicio.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalServicio.Location = new System.Drawing.Point(300, 425);
            this.lblTotalServicio.Name = "lblTotalServicio";
            this.lblTotalServicio.Size = new System.Drawing.Size(153, 20);
            this.lblTotalServicio.TabIndex = 32;
            this.lblTotalServicio.Text = "Total del servicio";
            // 
            // txtTotalServicio
            // 
            this.txtTotalServicio.BackColor = System.Drawing.Color.White;
            this.txtTotalServicio.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalServicio.Location = new System.Drawing.Point(460, 423);
            this.txtTotalServicio.Name = "txtTotalServicio";
            this.txtTotalServicio.ReadOnly = true;
            this.txtTotalServicio.Size = new System.Drawing.Size(120, 23);
            this.txtTotalServicio.TabIndex = 33;
            this.txtTotalServicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalExtras
            // 
            this.lblTotalExtras.AutoSize = true;
            this.lblTotalExtras.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalExtras.Location = new System.Drawing.Point(300, 460);
            this.lblTotalExtras.Name = "lblTotalExtras";
            this.lblTotalExtras.Size = new System.Drawing.Size(178, 20);
            this.lblTotalExtras.TabIndex = 34;
            this.lblTotalExtras.Text = "Total servicios extra";
            // 
            // txtTotalExtras
            // 
            this.txtTotalExtras.BackColor = System.Drawing.Color.White;
            this.txtTotalExtras.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalExtras.Location = new System.Drawing.Point(460, 458);
            this.txtTotalExtras.Name = "txtTotalExtras";
            this.txtTotalExtras.ReadOnly = true;
            this.txtTotalExtras.Size = new System.Drawing.Size(120, 23);
            this.txtTotalExtras.TabIndex = 35;
            this.txtTotalExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblServiciosExtra
            // 
            this.lblServiciosExtra.AutoSize = true;
            this.lblServiciosExtra.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiciosExtra.Location = new System.Drawing.Point(20, 253);
            this.lblServiciosExtra.Name = "lblServiciosExtra";
            this.lblServiciosExtra.Size = new System.Drawing.Size(127, 20);
            this.lblServiciosExtra.TabIndex = 36;
            this.lblServiciosExtra.Text = "Servicios extra";
            // 
            // dgvServiciosExtra
            // 
            this.dgvServiciosExtra.AllowUserToAddRows = false;
            this.dgvServiciosExtra.AllowUserToDeleteRows = false;
            this.dgvServiciosExtra.AllowUserToResizeRows = false;
            this.dgvServiciosExtra.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServiciosExtra.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiciosExtra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvServiciosExtra.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvServiciosExtra.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvServiciosExtra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvServiciosExtra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServiciosExtra.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvServiciosExtra.EnableHeadersVisualStyles = false;
            this.dgvServiciosExtra.Location = new System.Drawing.Point(20, 278);
            this.dgvServiciosExtra.Name = "dgvServiciosExtra";
            this.dgvServiciosExtra.ReadOnly = true;
            this.dgvServiciosExtra.RowHeadersVisible = false;
            this.dgvServiciosExtra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServiciosExtra.Size = new System.Drawing.Size(560, 135);
            this.dgvServiciosExtra.TabIndex = 40;
            // 
            // FrmReporteServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.ControlBox = false;
            this.Controls.Add(this.dgvServiciosExtra);
            this.Controls.Add(this.lblServiciosExtra);
            this.Controls.Add(this.txtTotalExtras);
            this.Controls.Add(this.lblTotalExtras);
            this.Controls.Add(this.txtTotalServicio);
            this.Controls.Add(this.lblTotalServicio);
            this.Controls.Add(this.txtOtrosDatos);
            this.Controls.Add(this.lblOtrosDatos);
            this.Controls.Add(this.txtTiempo);
            this.Controls.Add(this.lblTiempo);
            this.Controls.Add(this.txtHoraFinal);
            this.Controls.Add(this.lblHoraFinal);
            this.Controls.Add(this.txtHoraInicio);
            this.Controls.Add(this.lblHoraInicio);
            this.Controls.Add(this.txtFechaCierre);
            this.Controls.Add(this.lblFechaCierre);
            this.Controls.Add(this.txtServicio);
            this.Controls.Add(this.lblServicio);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pbLogo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReporteServicio";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmReporteServicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiciosExtra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroButton btnCerrar;
        private System.Windows.Forms.Label lblServiciosExtra;
        private MetroFramework.Controls.MetroGrid dgvServiciosExtra;
        private System.Windows.Forms.Label lblServicio;
        private System.Windows.Forms.TextBox txtServicio;
        private System.Windows.Forms.Label lblFechaCierre;
        private System.Windows.Forms.TextBox txtFechaCierre;
        private System.Windows.Forms.Label lblHoraInicio;
        private System.Windows.Forms.TextBox txtHoraInicio;
        private System.Windows.Forms.Label lblHoraFinal;
        private System.Windows.Forms.TextBox txtHoraFinal;
        private System.Windows.Forms.Label lblTiempo;
        private System.Windows.Forms.TextBox txtTiempo;
        private System.Windows.Forms.Label lblOtrosDatos;
        private System.Windows.Forms.TextBox txtOtrosDatos;
        private System.Windows.Forms.Label lblTotalServicio;
        private System.Windows.Forms.TextBox txtTotalServicio;
        private System.Windows.Forms.Label lblTotalExtras;
        private System.Windows.Forms.TextBox txtTotalExtras;
    }
}
