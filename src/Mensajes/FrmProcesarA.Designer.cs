namespace SISTEMA_DE_VENTAS.Mensajes
{
    partial class FrmProcesarA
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
            this.lblMensaje = new MetroFramework.Controls.MetroLabel();
            this.pbProceso = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.BackColor = System.Drawing.Color.Transparent;
            this.lblMensaje.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblMensaje.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblMensaje.Location = new System.Drawing.Point(23, 30);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(404, 50);
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.Text = "Procesando, espere un momento por favor...";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMensaje.UseCustomBackColor = true;
            this.lblMensaje.UseCustomForeColor = true;
            // 
            // pbProceso
            // 
            this.pbProceso.Location = new System.Drawing.Point(23, 95);
            this.pbProceso.MarqueeAnimationSpeed = 30;
            this.pbProceso.Name = "pbProceso";
            this.pbProceso.Size = new System.Drawing.Size(404, 20);
            this.pbProceso.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbProceso.TabIndex = 1;
            // 
            // FrmProcesarA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 140);
            this.ControlBox = false;
            this.Controls.Add(this.pbProceso);
            this.Controls.Add(this.lblMensaje);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProcesarA";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        public MetroFramework.Controls.MetroLabel lblMensaje;
        private System.Windows.Forms.ProgressBar pbProceso;
    }
}
