namespace SISTEMA_DE_VENTAS.Logistica
{
    partial class FrmObservacion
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.rtbObservacion = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblObservacion = new MetroFramework.Controls.MetroLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiAceptar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(480, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiSalir.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.Exit;
            this.tsmiSalir.Name = "tsmiSalir";
            this.tsmiSalir.Size = new System.Drawing.Size(57, 20);
            this.tsmiSalir.Text = "Salir";
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // tsmiAceptar
            // 
            this.tsmiAceptar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiAceptar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiAceptar.Name = "tsmiAceptar";
            this.tsmiAceptar.Size = new System.Drawing.Size(76, 20);
            this.tsmiAceptar.Text = "Aceptar";
            this.tsmiAceptar.Click += new System.EventHandler(this.tsmiAceptar_Click);
            // 
            // rtbObservacion
            // 
            this.rtbObservacion.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbObservacion.Location = new System.Drawing.Point(20, 95);
            this.rtbObservacion.Name = "rtbObservacion";
            this.rtbObservacion.Size = new System.Drawing.Size(440, 180);
            this.rtbObservacion.TabIndex = 0;
            this.rtbObservacion.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.obs;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 131;
            this.pictureBox1.TabStop = false;
            // 
            // lblObservacion
            // 
            this.lblObservacion.AutoSize = true;
            this.lblObservacion.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblObservacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblObservacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblObservacion.Location = new System.Drawing.Point(51, 20);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(117, 25);
            this.lblObservacion.TabIndex = 130;
            this.lblObservacion.Text = "Observación";
            this.lblObservacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObservacion.UseCustomBackColor = true;
            this.lblObservacion.UseCustomForeColor = true;
            // 
            // FrmObservacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 295);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblObservacion);
            this.Controls.Add(this.rtbObservacion);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmObservacion";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
        private System.Windows.Forms.ToolStripMenuItem tsmiAceptar;
        private System.Windows.Forms.RichTextBox rtbObservacion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblObservacion;
    }
}
