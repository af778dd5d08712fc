namespace SISTEMA_DE_VENTAS
{
    partial class FrmDetalladoAgente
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblTitulo = new MetroFramework.Controls.MetroLabel();
            this.LblAgente = new System.Windows.Forms.Label();
            this.CmbAgente = new MetroFramework.Controls.MetroComboBox();
            this.LblPlantilla = new System.Windows.Forms.Label();
            this.TxtPlantilla = new System.Windows.Forms.TextBox();
            this.LblRutaReporte = new System.Windows.Forms.Label();
            this.TxtRutaReporte = new System.Windows.Forms.TextBox();
            this.BtnReporte = new MetroFramework.Controls.MetroButton();
            this.DgvSeguimientos = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSeguimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitulo
            // 
            this.LblTitulo.AutoSize = true;
            this.LblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.LblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.LblTitulo.Location = new System.Drawing.Point(20, 15);
            this.LblTitulo.Name = "LblTitulo";
            this.LblTitulo.Size = new System.Drawing.Size(300, 20);
            this.LblTitulo.Text = "Detallado por agente";
            this.LblTitulo.UseCustomBackColor = true;
            this.LblTitulo.UseCustomForeColor = true;
            // 
            // LblAgente
            // 
            this.LblAgente.AutoSize = true;
            this.LblAgente.BackColor = System.Drawing.Color.White;
            this.LblAgente.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAgente.Location = new System.Drawing.Point(20, 55);
            this.LblAgente.Name = "LblAgente";
            this.LblAgente.Size = new System.Drawing.Size(200, 20);
            this.LblAgente.Text = "Agente";
            // 
            // CmbAgente
            // 
            this.CmbAgente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAgente.FormattingEnabled = true;
            this.CmbAgente.ItemHeight = 23;
            this.CmbAgente.Location = new System.Drawing.Point(20, 77);
            this.CmbAgente.Name = "CmbAgente";
            this.CmbAgente.Size = new System.Drawing.Size(300, 29);
            this.CmbAgente.TabIndex = 0;
            this.CmbAgente.UseSelectable = true;
            // 
            // LblPlantilla
            // 
            this.LblPlantilla.AutoSize = true;
            this.LblPlantilla.BackColor = System.Drawing.Color.White;
            this.LblPlantilla.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPlantilla.Location = new System.Drawing.Point(340, 55);
            this.LblPlantilla.Name = "LblPlantilla";
            this.LblPlantilla.Size = new System.Drawing.Size(200, 20);
            this.LblPlantilla.Text = "Plantilla del reporte (Word)";
            // 
            // TxtPlantilla
            // 
            this.TxtPlantilla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPlantilla.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPlantilla.Location = new System.Drawing.Point(340, 80);
            this.TxtPlantilla.Name = "TxtPlantilla";
            this.TxtPlantilla.Size = new System.Drawing.Size(260, 23);
            this.TxtPlantilla.TabIndex = 1;
            // 
            // LblRutaReporte
            // 
            this.LblRutaReporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblRutaReporte.AutoSize = true;
            this.LblRutaReporte.BackColor = System.Drawing.Color.White;
            this.LblRutaReporte.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRutaReporte.Location = new System.Drawing.Point(610, 55);
            this.LblRutaReporte.Name = "LblRutaReporte";
            this.LblRutaReporte.Size = new System.Drawing.Size(200, 20);
            this.LblRutaReporte.Text = "Carpeta del reporte";
            // 
            // TxtRutaReporte
            // 
            this.TxtRutaReporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRutaReporte.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRutaReporte.Location = new System.Drawing.Point(610, 80);
            this.TxtRutaReporte.Name = "TxtRutaReporte";
            this.TxtRutaReporte.Size = new System.Drawing.Size(180, 23);
            this.TxtRutaReporte.TabIndex = 2;
            // 
            // BtnReporte
            // 
            this.BtnReporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReporte.BackColor = System.Drawing.Color.Gainsboro;
            this.BtnReporte.Location = new System.Drawing.Point(610, 112);
            this.BtnReporte.Name = "BtnReporte";
            this.BtnReporte.Size = new System.Drawing.Size(180, 30);
            this.BtnReporte.TabIndex = 3;
            this.BtnReporte.Text = "Reporte de efectividad";
            this.BtnReporte.UseSelectable = true;
            this.BtnReporte.Click += new System.EventHandler(this.BtnReporte_Click);
            // 
            // DgvSeguimientos
            // 
            this.DgvSeguimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvSeguimientos.AllowUserToAddRows = false;
            this.DgvSeguimientos.AllowUserToDeleteRows = false;
            this.DgvSeguimientos.AllowUserToResizeRows = false;
            this.DgvSeguimientos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DgvSeguimientos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvSeguimientos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DgvSeguimientos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSeguimientos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSeguimientos.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSeguimientos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSeguimientos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSeguimientos.EnableHeadersVisualStyles = false;
            this.DgvSeguimientos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DgvSeguimientos.Location = new System.Drawing.Point(20, 150);
            this.DgvSeguimientos.MultiSelect = false;
            this.DgvSeguimientos.Name = "DgvSeguimientos";
            this.DgvSeguimientos.ReadOnly = true;
            this.DgvSeguimientos.RowHeadersVisible = false;
            this.DgvSeguimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSeguimientos.Size = new System.Drawing.Size(770, 420);
            this.DgvSeguimientos.TabIndex = 4;
            // 
            // FrmDetalladoAgente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 590);
            this.Controls.Add(this.DgvSeguimientos);
            this.Controls.Add(this.BtnReporte);
            this.Controls.Add(this.TxtRutaReporte);
            this.Controls.Add(this.LblRutaReporte);
            this.Controls.Add(this.TxtPlantilla);
            this.Controls.Add(this.LblPlantilla);
            this.Controls.Add(this.CmbAgente);
            this.Controls.Add(this.LblAgente);
            this.Controls.Add(this.LblTitulo);
            this.Name = "FrmDetalladoAgente";
            this.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.Text = "Detallado por agente";
            this.Load += new System.EventHandler(this.FrmDetalladoAgente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSeguimientos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel LblTitulo;
        private System.Windows.Forms.Label LblAgente;
        private MetroFramework.Controls.MetroComboBox CmbAgente;
        private System.Windows.Forms.Label LblPlantilla;
        private System.Windows.Forms.TextBox TxtPlantilla;
        private System.Windows.Forms.Label LblRutaReporte;
        private System.Windows.Forms.TextBox TxtRutaReporte;
        private MetroFramework.Controls.MetroButton BtnReporte;
        private MetroFramework.Controls.MetroGrid DgvSeguimientos;
    }
}
