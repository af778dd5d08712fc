namespace SISTEMA_DE_VENTAS
{
    partial class FrmAdministrador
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
            this.PlBarra = new MetroFramework.Controls.MetroPanel();
            this.BtnDetalladoAgente = new MetroFramework.Controls.MetroButton();
            this.BtnAsignacionSeg = new MetroFramework.Controls.MetroButton();
            this.PlVendedor = new MetroFramework.Controls.MetroPanel();
            this.PlBarra.SuspendLayout();
            this.PlVendedor.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlBarra
            // 
            this.PlBarra.Controls.Add(this.BtnAsignacionSeg);
            this.PlBarra.Controls.Add(this.BtnDetalladoAgente);
            this.PlBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlBarra.Location = new System.Drawing.Point(0, 0);
            this.PlBarra.Name = "PlBarra";
            this.PlBarra.Size = new System.Drawing.Size(810, 50);
            // 
            // BtnDetalladoAgente
            // 
            this.BtnDetalladoAgente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDetalladoAgente.BackColor = System.Drawing.Color.Gainsboro;
            this.BtnDetalladoAgente.Location = new System.Drawing.Point(420, 10);
            this.BtnDetalladoAgente.Name = "BtnDetalladoAgente";
            this.BtnDetalladoAgente.Size = new System.Drawing.Size(180, 30);
            this.BtnDetalladoAgente.TabIndex = 1;
            this.BtnDetalladoAgente.Text = "Detallado por agente";
            this.BtnDetalladoAgente.UseSelectable = true;
            this.BtnDetalladoAgente.Click += new System.EventHandler(this.BtnDetalladoAgente_Click);
            // 
            // BtnAsignacionSeg
            // 
            this.BtnAsignacionSeg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAsignacionSeg.BackColor = System.Drawing.Color.Gainsboro;
            this.BtnAsignacionSeg.Location = new System.Drawing.Point(610, 10);
            this.BtnAsignacionSeg.Name = "BtnAsignacionSeg";
            this.BtnAsignacionSeg.Size = new System.Drawing.Size(190, 30);
            this.BtnAsignacionSeg.TabIndex = 2;
            this.BtnAsignacionSeg.Text = "Asignación de seguimientos";
            this.BtnAsignacionSeg.UseSelectable = true;
            this.BtnAsignacionSeg.Click += new System.EventHandler(this.BtnAsignacionSeg_Click);
            // 
            // PlVendedor
            // 
            this.PlVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlVendedor.Location = new System.Drawing.Point(0, 50);
            this.PlVendedor.Name = "PlVendedor";
            this.PlVendedor.Size = new System.Drawing.Size(810, 540);
            // 
            // FrmAdministrador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 590);
            this.Controls.Add(this.PlVendedor);
            this.Controls.Add(this.PlBarra);
            this.Name = "FrmAdministrador";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "Administrador";
            this.Load += new System.EventHandler(this.FrmAdministrador_Load);
            this.PlBarra.ResumeLayout(false);
            this.PlBarra.PerformLayout();
            this.PlVendedor.ResumeLayout(false);
            this.PlVendedor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroPanel PlBarra;
        private MetroFramework.Controls.MetroButton BtnDetalladoAgente;
        private MetroFramework.Controls.MetroButton BtnAsignacionSeg;
        private MetroFramework.Controls.MetroPanel PlVendedor;
    }
}
