/*
 * Builds a Metro-styled window with a single white rich text box, limited to 500 characters,
 * inside a bordered panel below an icon and label, with a teal strip docked at the bottom.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Properties;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public class FrmMensaje : MetroForm
    {
        private IContainer components = null;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private PictureBox pictureBox1;
        private MetroLabel metroLabel2;
        private MetroPanel plObservaciones;
        /// <summary>
        /// Public, so callers can set or read the text after constructing the form.
        /// </summary>
        public RichTextBox rtbObservacionesContrato;

        public FrmMensaje()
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMensaje));
            this.panel1 = new Panel();
            this.menuStrip1 = new MenuStrip();
            this.pictureBox1 = new PictureBox();
            this.metroLabel2 = new MetroLabel();
            this.plObservaciones = new MetroPanel();
            this.rtbObservacionesContrato = new RichTextBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.plObservaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 170, 167);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 20);
            this.panel1.TabIndex = 103;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(800, 24);
            this.menuStrip1.TabIndex = 102;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Image = Resources.contratos;
            this.pictureBox1.Location = new Point(26, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 105;
            this.pictureBox1.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = Color.Transparent;
            this.metroLabel2.FontSize = MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = Color.FromArgb(0, 170, 167);
            this.metroLabel2.Location = new Point(57, 18);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(281, 25);
            this.metroLabel2.TabIndex = 104;
            this.metroLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // plObservaciones
            // 
            this.plObservaciones.BorderStyle = BorderStyle.FixedSingle;
            this.plObservaciones.Controls.Add(this.rtbObservacionesContrato);
            this.plObservaciones.HorizontalScrollbarBarColor = true;
            this.plObservaciones.HorizontalScrollbarHighlightOnWheel = false;
            this.plObservaciones.HorizontalScrollbarSize = 10;
            this.plObservaciones.Location = new Point(26, 106);
            this.plObservaciones.Name = "plObservaciones";
            this.plObservaciones.Padding = new Padding(5);
            this.plObservaciones.Size = new Size(743, 298);
            this.plObservaciones.TabIndex = 135;
            this.plObservaciones.VerticalScrollbarBarColor = true;
            this.plObservaciones.VerticalScrollbarHighlightOnWheel = false;
            this.plObservaciones.VerticalScrollbarSize = 10;
            // 
            // rtbObservacionesContrato
            // 
            this.rtbObservacionesContrato.BackColor = Color.White;
            this.rtbObservacionesContrato.BorderStyle = BorderStyle.None;
            this.rtbObservacionesContrato.Dock = DockStyle.Fill;
            this.rtbObservacionesContrato.Font = new Font(this.rtbObservacionesContrato.Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbObservacionesContrato.Location = new Point(5, 5);
            this.rtbObservacionesContrato.MaxLength = 500;
            this.rtbObservacionesContrato.Name = "rtbObservacionesContrato";
            this.rtbObservacionesContrato.Size = new Size(731, 286);
            this.rtbObservacionesContrato.TabIndex = 0;
            this.rtbObservacionesContrato.Text = "";
            // 
            // FrmMensaje
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.plObservaciones);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMensaje";
            this.Padding = new Padding(0, 60, 0, 0);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.plObservaciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
