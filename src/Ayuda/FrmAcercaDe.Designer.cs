namespace SISTEMA_DE_VENTAS.Ayuda
{
    partial class FrmAcercaDe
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
            this.lblNombre = new MetroFramework.Controls.MetroLabel();
            this.lblTituloVersion = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.BackColor = System.Drawing.Color.Transparent;
            this.lblNombre.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblNombre.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblNombre.Location = new System.Drawing.Point(20, 75);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(360, 20);
            this.lblNombre.Text = "";
            this.lblNombre.UseCustomBackColor = true;
            this.lblNombre.UseCustomForeColor = true;
            // 
            // lblTituloVersion
            // 
            this.lblTituloVersion.AutoSize = true;
            this.lblTituloVersion.BackColor = System.Drawing.Color.White;
            this.lblTituloVersion.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVersion.Location = new System.Drawing.Point(20, 115);
            this.lblTituloVersion.Name = "lblTituloVersion";
            this.lblTituloVersion.Size = new System.Drawing.Size(200, 20);
            this.lblTituloVersion.Text = "Versión";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.White;
            this.lblVersion.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(100, 115);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(200, 20);
            this.lblVersion.Text = "";
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCerrar.Location = new System.Drawing.Point(270, 160);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(110, 30);
            this.btnCerrar.TabIndex = 0;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // FrmAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 210);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTituloVersion);
            this.Controls.Add(this.lblNombre);
            this.MaximizeBox = false;
            this.Resizable = false;
            this.Name = "FrmAcercaDe";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Text = "Acerca de";
            this.Load += new System.EventHandler(this.FrmAcercaDe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblNombre;
        private System.Windows.Forms.Label lblTituloVersion;
        private System.Windows.Forms.Label lblVersion;
        private MetroFramework.Controls.MetroButton btnCerrar;
    }
}
