/*
 * Shows one support service record read-only: the caller fills the public text boxes, date picker
 * and comment box, and sets evidencia before the form loads. On Load, the evidence image is read
 * from the evidenciasSoporte folder beside the executable into BM1. The zoom buttons rescale a
 * copy of BM1, the reset button puts BM1 back, and dragging the picture scrolls the panel that
 * contains it.
 */
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Models;
using System.Drawing.Imaging;
using System.IO;

namespace SISTEMA_DE_VENTAS.Soporte
{
    public class FrmConsultarServicio :  MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// File name inside the evidenciasSoporte folder. It is read only once, in Load, so setting
        /// it after the form is shown has no effect.
        /// </summary>
        public string evidencia;
        String rutaCarpeta;
        /// <summary>
        /// Unscaled image as loaded. It stays null when no file was found, and then both zoom
        /// buttons do nothing.
        /// </summary>
        Bitmap BM1;
        /// <summary>
        /// Mouse position inside the picture when the button went down; it is the anchor for the
        /// drag.
        /// </summary>
        int posicionX;
        int posicionY;
        bool mover;

        private IContainer components;
        private MetroPanel metroPanel1;
        private MetroButton btnCerrar;
        private PictureBox pbLogo;
        private MetroLabel lblTitulo;
        private MetroPanel pCorreo;
        private Label lblCorreo;
        private GroupBox groupBox2;
        private Label label17;
        private Label label16;
        public DateTimePicker dtFecha;
        private Label label15;
        private Label label14;
        public RichTextBox rtxComentario;
        private Label label6;
        private Label label4;
        private Label label2;
        private Label label1;
        private PictureBox pbEvidencia;
        private Label label3;
        private MetroButton btnZoomMin;
        private MetroButton btnZoomMax;
        private MetroButton btnDefault;
        private Panel plImagen;
        public TextBox txtPrioridad;
        public TextBox txtHora;
        public TextBox txtRazonSocial;
        public TextBox txtUsuario;
        public TextBox txtSistema;
        public TextBox txtTipoServicio;
        private Label label7;
        public TextBox txtPaquete;
        private MetroPanel metroPanel2;
        private Label label8;
        private GroupBox groupBox3;
        public TextBox txtTextoExtra;
        private Label label9;
        private Label label19;
        public TextBox txtContacto;
        private Label label18;
        public TextBox txtTel1;
        public TextBox txtCorreo;
        private Label label10;
        public TextBox txtTel4;
        public TextBox txtTel2;
        public TextBox txtTel3;
        private Label label11;
        private Label label13;
        private Label label12;

        public FrmConsultarServicio()
        {
            evidencia = "";
            rutaCarpeta = "";
            BM1 = null;
            posicionX = 0;
            posicionY = 0;
            mover = false;
            components = null;
            InitializeComponent();
        }

        private void FrmConsultarServicio_Load(object sender, EventArgs e)
        {
            pbEvidencia.SizeMode = PictureBoxSizeMode.AutoSize;
            plImagen.AutoScroll = true;
            // If evidencia is empty, the path ends at the folder itself, File.Exists returns false
            // and no image is shown.
            rutaCarpeta = Path.GetDirectoryName(Application.ExecutablePath) + @"\evidenciasSoporte\" + evidencia;

            if (File.Exists(rutaCarpeta))
            {
                // Image.FromFile keeps the file open for as long as BM1 is alive.
                BM1 = (Bitmap)Image.FromFile(rutaCarpeta);
                pbEvidencia.Image = BM1;
            }
        }

        private void btnZoomMax_Click(object sender, EventArgs e)
        {
            if (BM1 != null)
            {
                // The new size comes from the image on screen, but the pixels are always resampled
                // from BM1. For example, 500x300 on screen becomes 550x330.
                Bitmap BM2 = new Bitmap(BM1, new Size(
                    Convert.ToInt32(pbEvidencia.Image.Width * 1.1),
                    Convert.ToInt32(pbEvidencia.Image.Height * 1.1)));
                pbEvidencia.Image = BM2;
            }
        }

        private void btnZoomMin_Click(object sender, EventArgs e)
        {
            if (BM1 != null)
            {
                // Each click shrinks the on-screen size by a tenth, so 550x330 becomes 495x297.
                Bitmap BM2 = new Bitmap(BM1, new Size(
                    Convert.ToInt32(pbEvidencia.Image.Width * 0.9),
                    Convert.ToInt32(pbEvidencia.Image.Height * 0.9)));
                pbEvidencia.Image = BM2;
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Restores the unscaled bitmap, or clears the picture when none was loaded, and
            // scrolls back to the top-left corner.
            pbEvidencia.Image = BM1;
            plImagen.AutoScrollPosition = new Point(0, 0);
        }

        private void btnCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void pbEvidencia_MouseDown(object sender, MouseEventArgs e)
        {
            posicionX = e.Location.X;
            posicionY = e.Location.Y;
            mover = true;
        }

        private void pbEvidencia_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                // AutoScrollPosition reads as negative offsets but is set with positive ones. For
                // example, scrolled 100 right (read as -100) with the mouse 10 left of the anchor
                // gives x = 10 - (-100) = 110.
                int x = posicionX - e.X;
                int y = posicionY - e.Y;
                plImagen.AutoScrollPosition = new Point(x - plImagen.AutoScrollPosition.X, y - plImagen.AutoScrollPosition.Y);
            }
        }

        private void pbEvidencia_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so moving the mouse without a pressed button does not scroll.
            mover = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, button click and picture mouse handlers. Renaming
        /// a handler needs the matching change here.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroPanel1 = new MetroPanel();
            this.metroPanel2 = new MetroPanel();
            this.label8 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtTextoExtra = new TextBox();
            this.label9 = new Label();
            this.label19 = new Label();
            this.txtContacto = new TextBox();
            this.label18 = new Label();
            this.txtTel1 = new TextBox();
            this.txtCorreo = new TextBox();
            this.label10 = new Label();
            this.txtTel4 = new TextBox();
            this.txtTel2 = new TextBox();
            this.txtTel3 = new TextBox();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.pCorreo = new MetroPanel();
            this.lblCorreo = new Label();
            this.btnCerrar = new MetroButton();
            this.groupBox2 = new GroupBox();
            this.label7 = new Label();
            this.rtxComentario = new RichTextBox();
            this.txtPaquete = new TextBox();
            this.label3 = new Label();
            this.txtUsuario = new TextBox();
            this.label6 = new Label();
            this.txtSistema = new TextBox();
            this.label4 = new Label();
            this.btnZoomMin = new MetroButton();
            this.txtTipoServicio = new TextBox();
            this.btnDefault = new MetroButton();
            this.plImagen = new Panel();
            this.pbEvidencia = new PictureBox();
            this.btnZoomMax = new MetroButton();
            this.label2 = new Label();
            this.txtPrioridad = new TextBox();
            this.label17 = new Label();
            this.txtHora = new TextBox();
            this.label16 = new Label();
            this.dtFecha = new DateTimePicker();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label1 = new Label();
            this.txtRazonSocial = new TextBox();
            this.pbLogo = new PictureBox();
            this.lblTitulo = new MetroLabel();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pCorreo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.plImagen.SuspendLayout();
            ((ISupportInitialize)(this.pbEvidencia)).BeginInit();
            ((ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.metroPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroPanel2);
            this.metroPanel1.Controls.Add(this.groupBox3);
            this.metroPanel1.Controls.Add(this.pCorreo);
            this.metroPanel1.Controls.Add(this.btnCerrar);
            this.metroPanel1.Controls.Add(this.groupBox2);
            this.metroPanel1.Controls.Add(this.pbLogo);
            this.metroPanel1.Controls.Add(this.lblTitulo);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(871, 698);
            this.metroPanel1.TabIndex = 1;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroPanel2
            // 
            this.metroPanel2.BackColor = Color.FromArgb(0, 170, 167);
            this.metroPanel2.Controls.Add(this.label8);
            this.metroPanel2.Font = new Font("FUENTE_PANEL", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new Point(16, 555);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new Size(836, 24);
            this.metroPanel2.TabIndex = 204;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // label8
            // 
            this.label8.Dock = DockStyle.Left;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(95, 24);
            this.label8.TabIndex = 108;
            this.label8.Text = "label8";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtTextoExtra);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtContacto);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtTel1);
            this.groupBox3.Controls.Add(this.txtCorreo);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtTel4);
            this.groupBox3.Controls.Add(this.txtTel2);
            this.groupBox3.Controls.Add(this.txtTel3);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Location = new Point(17, 573);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(835, 108);
            this.groupBox3.TabIndex = 205;
            this.groupBox3.TabStop = false;
            // 
            // txtTextoExtra
            // 
            this.txtTextoExtra.BackColor = Color.White;
            this.txtTextoExtra.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTextoExtra.Location = new Point(242, 74);
            this.txtTextoExtra.Name = "txtTextoExtra";
            this.txtTextoExtra.ReadOnly = true;
            this.txtTextoExtra.Size = new Size(226, 22);
            this.txtTextoExtra.TabIndex = 218;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(7, 9);
            this.label9.Name = "label9";
            this.label9.Size = new Size(60, 17);
            this.label9.TabIndex = 198;
            this.label9.Text = "label9";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(239, 54);
            this.label19.Name = "label19";
            this.label19.Size = new Size(75, 17);
            this.label19.TabIndex = 217;
            this.label19.Text = "label19";
            // 
            // txtContacto
            // 
            this.txtContacto.BackColor = Color.White;
            this.txtContacto.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContacto.Location = new Point(10, 29);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.ReadOnly = true;
            this.txtContacto.Size = new Size(350, 22);
            this.txtContacto.TabIndex = 206;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(7, 54);
            this.label18.Name = "label18";
            this.label18.Size = new Size(52, 17);
            this.label18.TabIndex = 216;
            this.label18.Text = "label18";
            // 
            // txtTel1
            // 
            this.txtTel1.BackColor = Color.White;
            this.txtTel1.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTel1.Location = new Point(366, 29);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.ReadOnly = true;
            this.txtTel1.Size = new Size(110, 22);
            this.txtTel1.TabIndex = 207;
            // 
            // txtCorreo
            // 
            this.txtCorreo.BackColor = Color.White;
            this.txtCorreo.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreo.Location = new Point(10, 74);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.ReadOnly = true;
            this.txtCorreo.Size = new Size(226, 22);
            this.txtCorreo.TabIndex = 215;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(363, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(72, 17);
            this.label10.TabIndex = 208;
            this.label10.Text = "label10";
            // 
            // txtTel4
            // 
            this.txtTel4.BackColor = Color.White;
            this.txtTel4.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTel4.Location = new Point(714, 29);
            this.txtTel4.Name = "txtTel4";
            this.txtTel4.ReadOnly = true;
            this.txtTel4.Size = new Size(110, 22);
            this.txtTel4.TabIndex = 214;
            // 
            // txtTel2
            // 
            this.txtTel2.BackColor = Color.White;
            this.txtTel2.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTel2.Location = new Point(482, 29);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.ReadOnly = true;
            this.txtTel2.Size = new Size(110, 22);
            this.txtTel2.TabIndex = 209;
            // 
            // txtTel3
            // 
            this.txtTel3.BackColor = Color.White;
            this.txtTel3.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTel3.Location = new Point(598, 29);
            this.txtTel3.Name = "txtTel3";
            this.txtTel3.ReadOnly = true;
            this.txtTel3.Size = new Size(110, 22);
            this.txtTel3.TabIndex = 213;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(479, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(72, 17);
            this.label11.TabIndex = 210;
            this.label11.Text = "label11";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(711, 9);
            this.label13.Name = "label13";
            this.label13.Size = new Size(72, 17);
            this.label13.TabIndex = 212;
            this.label13.Text = "label13";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(595, 9);
            this.label12.Name = "label12";
            this.label12.Size = new Size(72, 17);
            this.label12.TabIndex = 211;
            this.label12.Text = "label12";
            // 
            // pCorreo
            // 
            this.pCorreo.BackColor = Color.FromArgb(0, 170, 167);
            this.pCorreo.Controls.Add(this.lblCorreo);
            this.pCorreo.Font = new Font("FUENTE_PANEL", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pCorreo.HorizontalScrollbarBarColor = true;
            this.pCorreo.HorizontalScrollbarHighlightOnWheel = false;
            this.pCorreo.HorizontalScrollbarSize = 10;
            this.pCorreo.Location = new Point(16, 47);
            this.pCorreo.Name = "pCorreo";
            this.pCorreo.Size = new Size(836, 24);
            this.pCorreo.TabIndex = 180;
            this.pCorreo.UseCustomBackColor = true;
            this.pCorreo.VerticalScrollbarBarColor = true;
            this.pCorreo.VerticalScrollbarHighlightOnWheel = false;
            this.pCorreo.VerticalScrollbarSize = 10;
            // 
            // lblCorreo
            // 
            this.lblCorreo.Dock = DockStyle.Left;
            this.lblCorreo.ForeColor = Color.White;
            this.lblCorreo.Location = new Point(0, 0);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new Size(146, 24);
            this.lblCorreo.TabIndex = 108;
            this.lblCorreo.Text = "lblCorreo";
            this.lblCorreo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCerrar.BackColor = Color.Gray;
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCerrar.BackgroundImageLayout = ImageLayout.None;
            this.btnCerrar.ForeColor = Color.White;
            this.btnCerrar.Location = new Point(827, 16);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(25, 25);
            this.btnCerrar.TabIndex = 160;
            this.btnCerrar.TextAlign = ContentAlignment.MiddleRight;
            this.btnCerrar.UseCustomBackColor = true;
            this.btnCerrar.UseCustomForeColor = true;
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.rtxComentario);
            this.groupBox2.Controls.Add(this.txtPaquete);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtUsuario);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtSistema);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnZoomMin);
            this.groupBox2.Controls.Add(this.txtTipoServicio);
            this.groupBox2.Controls.Add(this.btnDefault);
            this.groupBox2.Controls.Add(this.plImagen);
            this.groupBox2.Controls.Add(this.btnZoomMax);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtPrioridad);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtHora);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.dtFecha);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtRazonSocial);
            this.groupBox2.Font = new Font("FUENTE_TEXTO", 9.75F);
            this.groupBox2.Location = new Point(16, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(836, 492);
            this.groupBox2.TabIndex = 183;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(8, 109);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 17);
            this.label7.TabIndex = 198;
            this.label7.Text = "label7";
            // 
            // rtxComentario
            // 
            this.rtxComentario.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.rtxComentario.BackColor = Color.LightGray;
            this.rtxComentario.BorderStyle = BorderStyle.None;
            this.rtxComentario.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtxComentario.Location = new Point(11, 263);
            this.rtxComentario.MaxLength = 250;
            this.rtxComentario.Name = "rtxComentario";
            this.rtxComentario.ReadOnly = true;
            this.rtxComentario.Size = new Size(310, 217);
            this.rtxComentario.TabIndex = 1;
            this.rtxComentario.Text = "";
            // 
            // txtPaquete
            // 
            this.txtPaquete.BackColor = Color.White;
            this.txtPaquete.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPaquete.Location = new Point(11, 129);
            this.txtPaquete.Name = "txtPaquete";
            this.txtPaquete.ReadOnly = true;
            this.txtPaquete.Size = new Size(310, 22);
            this.txtPaquete.TabIndex = 199;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(8, 243);
            this.label3.Name = "label3";
            this.label3.Size = new Size(145, 17);
            this.label3.TabIndex = 197;
            this.label3.Text = "label3";
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = Color.White;
            this.txtUsuario.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Location = new Point(11, 218);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new Size(79, 22);
            this.txtUsuario.TabIndex = 194;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(8, 198);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 17);
            this.label6.TabIndex = 193;
            this.label6.Text = "label6";
            // 
            // txtSistema
            // 
            this.txtSistema.BackColor = Color.White;
            this.txtSistema.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSistema.Location = new Point(11, 174);
            this.txtSistema.Name = "txtSistema";
            this.txtSistema.ReadOnly = true;
            this.txtSistema.Size = new Size(310, 22);
            this.txtSistema.TabIndex = 192;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(8, 154);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 191;
            this.label4.Text = "label4";
            // 
            // btnZoomMin
            // 
            this.btnZoomMin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnZoomMin.BackColor = Color.FromArgb(0, 97, 168);
            this.btnZoomMin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.disminuir;
            this.btnZoomMin.BackgroundImageLayout = ImageLayout.None;
            this.btnZoomMin.ForeColor = Color.White;
            this.btnZoomMin.Location = new Point(795, 76);
            this.btnZoomMin.Name = "btnZoomMin";
            this.btnZoomMin.Size = new Size(30, 30);
            this.btnZoomMin.TabIndex = 200;
            this.btnZoomMin.TextAlign = ContentAlignment.MiddleRight;
            this.btnZoomMin.UseCustomBackColor = true;
            this.btnZoomMin.UseCustomForeColor = true;
            this.btnZoomMin.UseSelectable = true;
            this.btnZoomMin.Click += new EventHandler(this.btnZoomMin_Click);
            // 
            // txtTipoServicio
            // 
            this.txtTipoServicio.BackColor = Color.White;
            this.txtTipoServicio.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoServicio.Location = new Point(11, 84);
            this.txtTipoServicio.Name = "txtTipoServicio";
            this.txtTipoServicio.ReadOnly = true;
            this.txtTipoServicio.Size = new Size(310, 22);
            this.txtTipoServicio.TabIndex = 190;
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDefault.BackColor = Color.FromArgb(0, 97, 168);
            this.btnDefault.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources._default;
            this.btnDefault.BackgroundImageLayout = ImageLayout.None;
            this.btnDefault.ForeColor = Color.White;
            this.btnDefault.Location = new Point(795, 450);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(30, 30);
            this.btnDefault.TabIndex = 198;
            this.btnDefault.TextAlign = ContentAlignment.MiddleRight;
            this.btnDefault.UseCustomBackColor = true;
            this.btnDefault.UseCustomForeColor = true;
            this.btnDefault.UseSelectable = true;
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // plImagen
            // 
            this.plImagen.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.plImagen.BackColor = Color.WhiteSmoke;
            this.plImagen.BorderStyle = BorderStyle.FixedSingle;
            this.plImagen.Controls.Add(this.pbEvidencia);
            this.plImagen.Location = new Point(337, 39);
            this.plImagen.Name = "plImagen";
            this.plImagen.Size = new Size(452, 441);
            this.plImagen.TabIndex = 201;
            // 
            // pbEvidencia
            // 
            this.pbEvidencia.Location = new Point(3, 3);
            this.pbEvidencia.Name = "pbEvidencia";
            this.pbEvidencia.Size = new Size(300, 300);
            this.pbEvidencia.TabIndex = 195;
            this.pbEvidencia.TabStop = false;
            this.pbEvidencia.MouseDown += new MouseEventHandler(this.pbEvidencia_MouseDown);
            this.pbEvidencia.MouseMove += new MouseEventHandler(this.pbEvidencia_MouseMove);
            this.pbEvidencia.MouseUp += new MouseEventHandler(this.pbEvidencia_MouseUp);
            // 
            // btnZoomMax
            // 
            this.btnZoomMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnZoomMax.BackColor = Color.FromArgb(0, 97, 168);
            this.btnZoomMax.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aumentar;
            this.btnZoomMax.BackgroundImageLayout = ImageLayout.None;
            this.btnZoomMax.ForeColor = Color.White;
            this.btnZoomMax.Location = new Point(795, 39);
            this.btnZoomMax.Name = "btnZoomMax";
            this.btnZoomMax.Size = new Size(30, 30);
            this.btnZoomMax.TabIndex = 199;
            this.btnZoomMax.TextAlign = ContentAlignment.MiddleRight;
            this.btnZoomMax.UseCustomBackColor = true;
            this.btnZoomMax.UseCustomForeColor = true;
            this.btnZoomMax.UseSelectable = true;
            this.btnZoomMax.Click += new EventHandler(this.btnZoomMax_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(8, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 17);
            this.label2.TabIndex = 189;
            this.label2.Text = "label2";
            // 
            // txtPrioridad
            // 
            this.txtPrioridad.BackColor = Color.White;
            this.txtPrioridad.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPrioridad.Location = new Point(251, 218);
            this.txtPrioridad.Name = "txtPrioridad";
            this.txtPrioridad.ReadOnly = true;
            this.txtPrioridad.Size = new Size(70, 22);
            this.txtPrioridad.TabIndex = 186;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(248, 198);
            this.label17.Name = "label17";
            this.label17.Size = new Size(65, 17);
            this.label17.TabIndex = 185;
            this.label17.Text = "label17";
            // 
            // txtHora
            // 
            this.txtHora.BackColor = Color.White;
            this.txtHora.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHora.Location = new Point(179, 218);
            this.txtHora.Name = "txtHora";
            this.txtHora.ReadOnly = true;
            this.txtHora.Size = new Size(66, 22);
            this.txtHora.TabIndex = 184;
            this.txtHora.Text = "txtHora";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(176, 196);
            this.label16.Name = "label16";
            this.label16.Size = new Size(40, 17);
            this.label16.TabIndex = 183;
            this.label16.Text = "label16";
            // 
            // dtFecha
            // 
            this.dtFecha.CalendarFont = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtFecha.CustomFormat = "FORMATO_FECHA";
            this.dtFecha.Enabled = false;
            this.dtFecha.Font = new Font("FUENTE_TEXTO", 8.25F);
            this.dtFecha.Format = DateTimePickerFormat.Custom;
            this.dtFecha.Location = new Point(96, 218);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new Size(77, 22);
            this.dtFecha.TabIndex = 182;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(93, 198);
            this.label15.Name = "label15";
            this.label15.Size = new Size(44, 17);
            this.label15.TabIndex = 172;
            this.label15.Text = "label15";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(8, 19);
            this.label14.Name = "label14";
            this.label14.Size = new Size(85, 17);
            this.label14.TabIndex = 14;
            this.label14.Text = "label14";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("FUENTE_TEXTO", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(334, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 17);
            this.label1.TabIndex = 196;
            this.label1.Text = "label1";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.BackColor = Color.White;
            this.txtRazonSocial.Font = new Font("FUENTE_TEXTO", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocial.Location = new Point(11, 39);
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.ReadOnly = true;
            this.txtRazonSocial.Size = new Size(310, 22);
            this.txtRazonSocial.TabIndex = 171;
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.calendarioCliente;
            this.pbLogo.BackgroundImageLayout = ImageLayout.Zoom;
            this.pbLogo.Location = new Point(16, 16);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(25, 25);
            this.pbLogo.TabIndex = 111;
            this.pbLogo.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = Color.FromArgb(0, 170, 167);
            this.lblTitulo.Location = new Point(47, 16);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(73, 25);
            this.lblTitulo.TabIndex = 110;
            this.lblTitulo.Text = "lblTitulo";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // FrmConsultarServicio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(871, 698);
            this.Controls.Add(this.metroPanel1);
            this.Name = "FrmConsultarServicio";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Load += new EventHandler(this.FrmConsultarServicio_Load);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pCorreo.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.plImagen.ResumeLayout(false);
            ((ISupportInitialize)(this.pbEvidencia)).EndInit();
            ((ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
