namespace SISTEMA_DE_VENTAS.Ayuda
{
    partial class FrmLicencia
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
            this.lblTituloEstado = new System.Windows.Forms.Label();
            this.lblEstado = new MetroFramework.Controls.MetroLabel();
            this.lblTituloVence = new System.Windows.Forms.Label();
            this.lblFechaVence = new MetroFramework.Controls.MetroLabel();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblTituloEstado
            // 
            this.lblTituloEstado.AutoSize = true;
            this.lblTituloEstado.BackColor = System.Drawing.Color.White;
            this.lblTituloEstado.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloEstado.Location = new System.Drawing.Point(20, 70);
            this.lblTituloEstado.Name = "lblTituloEstado";
            this.lblTituloEstado.Size = new System.Drawing.Size(200, 20);
            this.lblTituloEstado.Text = "Estado de la licencia";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.BackColor = System.Drawing.Color.Transparent;
            this.lblEstado.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblEstado.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblEstado.Location = new System.Drawing.Point(20, 95);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(420, 20);
            this.lblEstado.Text = "";
            this.lblEstado.UseCustomBackColor = true;
            this.lblEstado.UseCustomForeColor = true;
            // 
            // lblTituloVence
            // 
            this.lblTituloVence.AutoSize = true;
            this.lblTituloVence.BackColor = System.Drawing.Color.White;
            this.lblTituloVence.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVence.Location = new System.Drawing.Point(20, 140);
            this.lblTituloVence.Name = "lblTituloVence";
            this.lblTituloVence.Size = new System.Drawing.Size(200, 20);
            this.lblTituloVence.Text = "Fecha de vencimiento";
            // 
            // lblFechaVence
            // 
            this.lblFechaVence.AutoSize = true;
            this.lblFechaVence.BackColor = System.Drawing.Color.Transparent;
            this.lblFechaVence.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblFechaVence.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblFechaVence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblFechaVence.Location = new System.Drawing.Point(20, 165);
            this.lblFechaVence.Name = "lblFechaVence";
            this.lblFechaVence.Size = new System.Drawing.Size(420, 20);
            this.lblFechaVence.Text = "";
            this.lblFechaVence.UseCustomBackColor = true;
            this.lblFechaVence.UseCustomForeColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAceptar.Location = new System.Drawing.Point(330, 210);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 30);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseSelectable = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // FrmLicencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.lblFechaVence);
            this.Controls.Add(this.lblTituloVence);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lblTituloEstado);
            this.MaximizeBox = false;
            this.Resizable = false;
            this.Name = "FrmLicencia";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Text = "Licencia";
            this.Load += new System.EventHandler(this.FrmLicencia_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLicencia_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTituloEstado;
        private MetroFramework.Controls.MetroLabel lblEstado;
        private System.Windows.Forms.Label lblTituloVence;
        private MetroFramework.Controls.MetroLabel lblFechaVence;
        private MetroFramework.Controls.MetroButton btnAceptar;
    }
}
