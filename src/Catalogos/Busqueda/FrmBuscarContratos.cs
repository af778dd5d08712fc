/*
 * Lays out a form that shows only an image and a title label. It has no data loading or event
 * handlers; the constructor builds the layout, and disposal releases the components container.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    public class FrmBuscarContratos : MetroForm
    {
        private IContainer components = null;
        private PictureBox pictureBox1;
        private MetroLabel metroLabel2;

        public FrmBuscarContratos()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBuscarContratos));
            this.pictureBox1 = new PictureBox();
            this.metroLabel2 = new MetroLabel();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Image = SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pictureBox1.Location = new Point(340, 213);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = Color.FromArgb(0, 170, 167);
            this.metroLabel2.Location = new Point(371, 213);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(90, 25);
            this.metroLabel2.TabIndex = 41;
            this.metroLabel2.Text = "";
            this.metroLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // FrmBuscarContratos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBuscarContratos";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
