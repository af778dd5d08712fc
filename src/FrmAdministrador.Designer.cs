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
            this.LblAgente = new System.Windows.Forms.Label();
            this.CmbAgente = new MetroFramework.Controls.MetroComboBox();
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
            this.PlBarra.Controls.Add(this.CmbAgente);
            this.PlBarra.Controls.Add(this.LblAgente);
            this.PlBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlBarra.Location = new System.Drawing.Point(0, 0);
            this.PlBarra.Name = "PlBarra";
            this.PlBarra.Size = new System.Drawing.Size(810, 50);
            // 
            // LblAgente
            // 
            this.LblAgente.AutoSize = true;
            this.LblAgente.BackColor = System.Drawing.Color.White;
            this.LblAgente.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAgente.Location = new System.Drawing.Point(10, 15);
            this.LblAgente.Name = "LblAgente";
            this.LblAgente.Size = new System.Drawing.Size(200, 20);
            this.LblAgente.Text = "Agente";
            // 
            // CmbAgente
            // 
            this.CmbAgente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAgente.FormattingEnabled = true;
            this.CmbAgente.ItemHeight = 23;
            this.CmbAgente.Location = new System.Drawing.Point(80, 10);
            this.CmbAgente.Name = "CmbAgente";
            this.CmbAgente.Size = new System.Drawing.Size(280, 29);
            this.CmbAgente.TabIndex = 0;
            this.CmbAgente.UseSelectable = true;
            this.CmbAgente.SelectionChangeCommitted += new System.EventHandler(this.CmbAgente_SelectionChangeCommitted);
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
        private System.Windows.Forms.Label LblAgente;
        private MetroFramework.Controls.MetroComboBox CmbAgente;
        private MetroFramework.Controls.MetroButton BtnDetalladoAgente;
        private MetroFramework.Controls.MetroButton BtnAsignacionSeg;
        private MetroFramework.Controls.MetroPanel PlVendedor;
    }
}
