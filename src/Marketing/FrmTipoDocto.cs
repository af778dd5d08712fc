/*
 * Builds a fixed-size selection window in code: a bordered panel with a title, three radio buttons
 * for the document kind (Factura checked at start), a read-only full-row-select grid, a Crear
 * button and a cancel button. The radio buttons and grid are public fields, and no event handlers
 * are attached here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Properties;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public class FrmTipoDocto : MetroForm
    {
        private IContainer components;

        private Panel panel1;

        private MetroButton btnCrearCita;

        private MetroPanel pCorreo;

        private Label lblCorreo;

        public MetroRadioButton rbFactura;

        public MetroRadioButton rbPedido;

        private MetroButton btnCancelar;

        private PictureBox pbLogo;

        private MetroLabel lblTitulo;

        public MetroRadioButton rbCotizacion;

        public MetroGrid dgvAlmacenes;

        /// <summary>
        /// Hidden column, so its value stays in each row without being shown.
        /// </summary>
        private DataGridViewTextBoxColumn col1;

        private DataGridViewTextBoxColumn col2;

        private DataGridViewTextBoxColumn col3;

        private DataGridViewTextBoxColumn col4;

        public FrmTipoDocto()
        {
            components = null;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing is added to components, so it stays null from the constructor and this
            // branch is skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every control is configured and added, so positions are
        /// computed once.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            panel1 = new Panel();
            pCorreo = new MetroPanel();
            lblCorreo = new Label();
            rbFactura = new MetroRadioButton();
            rbPedido = new MetroRadioButton();
            lblTitulo = new MetroLabel();
            btnCrearCita = new MetroButton();
            btnCancelar = new MetroButton();
            pbLogo = new PictureBox();
            rbCotizacion = new MetroRadioButton();
            dgvAlmacenes = new MetroGrid();
            col1 = new DataGridViewTextBoxColumn();
            col2 = new DataGridViewTextBoxColumn();
            col3 = new DataGridViewTextBoxColumn();
            col4 = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            pCorreo.SuspendLayout();
            ((ISupportInitialize)pbLogo).BeginInit();
            ((ISupportInitialize)dgvAlmacenes).BeginInit();
            SuspendLayout();
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(dgvAlmacenes);
            panel1.Controls.Add(rbCotizacion);
            panel1.Controls.Add(btnCrearCita);
            panel1.Controls.Add(pCorreo);
            panel1.Controls.Add(rbFactura);
            panel1.Controls.Add(rbPedido);
            panel1.Controls.Add(btnCancelar);
            panel1.Controls.Add(pbLogo);
            panel1.Controls.Add(lblTitulo);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(580, 487);
            panel1.TabIndex = 1;
            pCorreo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pCorreo.BackColor = Color.FromArgb(0, 97, 168);
            pCorreo.Controls.Add(lblCorreo);
            pCorreo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pCorreo.HorizontalScrollbarBarColor = true;
            pCorreo.HorizontalScrollbarHighlightOnWheel = false;
            pCorreo.HorizontalScrollbarSize = 10;
            pCorreo.Location = new Point(16, 62);
            pCorreo.Name = "pCorreo";
            pCorreo.Size = new Size(544, 24);
            pCorreo.TabIndex = 165;
            pCorreo.UseCustomBackColor = true;
            pCorreo.VerticalScrollbarBarColor = true;
            pCorreo.VerticalScrollbarHighlightOnWheel = false;
            pCorreo.VerticalScrollbarSize = 10;
            lblCorreo.Dock = DockStyle.Left;
            lblCorreo.ForeColor = Color.White;
            lblCorreo.Location = new Point(0, 0);
            lblCorreo.Name = "lblCorreo";
            lblCorreo.Size = new Size(108, 24);
            lblCorreo.TabIndex = 108;
            lblCorreo.Text = "Tipo de Documento:";
            lblCorreo.TextAlign = ContentAlignment.MiddleLeft;
            rbFactura.AutoSize = true;
            rbFactura.BackColor = Color.Transparent;
            rbFactura.Checked = true;
            rbFactura.FontSize = MetroCheckBoxSize.Medium;
            rbFactura.Location = new Point(16, 98);
            rbFactura.Name = "rbFactura";
            rbFactura.Size = new Size(70, 19);
            rbFactura.Style = MetroColorStyle.Silver;
            rbFactura.TabIndex = 159;
            rbFactura.TabStop = true;
            rbFactura.Text = "Factura";
            rbFactura.UseCustomBackColor = true;
            rbFactura.UseSelectable = true;
            rbPedido.AutoSize = true;
            rbPedido.BackColor = Color.Transparent;
            rbPedido.FontSize = MetroCheckBoxSize.Medium;
            rbPedido.Location = new Point(114, 98);
            rbPedido.Name = "rbPedido";
            rbPedido.Size = new Size(66, 19);
            rbPedido.Style = MetroColorStyle.Silver;
            rbPedido.TabIndex = 161;
            rbPedido.Text = "Pedido";
            rbPedido.UseCustomBackColor = true;
            rbPedido.UseSelectable = true;
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.FontSize = MetroLabelSize.Tall;
            lblTitulo.FontWeight = MetroLabelWeight.Regular;
            lblTitulo.ForeColor = Color.FromArgb(0, 170, 167);
            lblTitulo.Location = new Point(47, 16);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(171, 25);
            lblTitulo.TabIndex = 145;
            lblTitulo.Text = "Selecciona Evento";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            lblTitulo.UseCustomBackColor = true;
            lblTitulo.UseCustomForeColor = true;
            btnCrearCita.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCrearCita.BackColor = Color.FromArgb(0, 170, 167);
            btnCrearCita.BackgroundImage = Resources.aceptarblanco;
            btnCrearCita.BackgroundImageLayout = ImageLayout.None;
            btnCrearCita.ForeColor = Color.White;
            btnCrearCita.Location = new Point(487, 438);
            btnCrearCita.Name = "btnCrearCita";
            btnCrearCita.Size = new Size(73, 25);
            btnCrearCita.TabIndex = 166;
            btnCrearCita.Text = "Crear";
            btnCrearCita.TextAlign = ContentAlignment.MiddleRight;
            btnCrearCita.UseCustomBackColor = true;
            btnCrearCita.UseCustomForeColor = true;
            btnCrearCita.UseSelectable = true;
            btnCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancelar.BackColor = Color.Gray;
            btnCancelar.BackgroundImage = Resources.cancelDate;
            btnCancelar.BackgroundImageLayout = ImageLayout.None;
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Location = new Point(535, 16);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(25, 25);
            btnCancelar.TabIndex = 147;
            btnCancelar.TextAlign = ContentAlignment.MiddleRight;
            btnCancelar.UseCustomBackColor = true;
            btnCancelar.UseCustomForeColor = true;
            btnCancelar.UseSelectable = true;
            pbLogo.BackgroundImage = Resources.contratov;
            pbLogo.BackgroundImageLayout = ImageLayout.Zoom;
            pbLogo.Image = Resources.contratos;
            pbLogo.Location = new Point(16, 16);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new Size(25, 25);
            pbLogo.TabIndex = 146;
            pbLogo.TabStop = false;
            rbCotizacion.AutoSize = true;
            rbCotizacion.BackColor = Color.Transparent;
            rbCotizacion.FontSize = MetroCheckBoxSize.Medium;
            rbCotizacion.Location = new Point(208, 98);
            rbCotizacion.Name = "rbCotizacion";
            rbCotizacion.Size = new Size(88, 19);
            rbCotizacion.Style = MetroColorStyle.Silver;
            rbCotizacion.TabIndex = 167;
            rbCotizacion.Text = "Cotización";
            rbCotizacion.UseCustomBackColor = true;
            rbCotizacion.UseSelectable = true;
            dgvAlmacenes.AllowUserToAddRows = false;
            dgvAlmacenes.AllowUserToDeleteRows = false;
            dgvAlmacenes.AllowUserToResizeRows = false;
            dgvAlmacenes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvAlmacenes.BackgroundColor = Color.FromArgb(255, 255, 255);
            dgvAlmacenes.BorderStyle = BorderStyle.Fixed3D;
            dgvAlmacenes.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvAlmacenes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvAlmacenes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvAlmacenes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAlmacenes.Columns.AddRange(new DataGridViewColumn[]
            {
                col1,
                col2,
                col3,
                col4
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvAlmacenes.DefaultCellStyle = dataGridViewCellStyle2;
            dgvAlmacenes.EnableHeadersVisualStyles = false;
            dgvAlmacenes.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dgvAlmacenes.GridColor = Color.FromArgb(255, 255, 255);
            dgvAlmacenes.Location = new Point(16, 132);
            dgvAlmacenes.Name = "dgvAlmacenes";
            dgvAlmacenes.ReadOnly = true;
            dgvAlmacenes.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvAlmacenes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvAlmacenes.RowHeadersVisible = false;
            dgvAlmacenes.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvAlmacenes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAlmacenes.Size = new Size(544, 300);
            dgvAlmacenes.TabIndex = 168;
            col1.HeaderText = "No";
            col1.Name = "Column1";
            col1.ReadOnly = true;
            col1.Visible = false;
            col2.HeaderText = "Matrícula";
            col2.Name = "Column2";
            col2.ReadOnly = true;
            col3.HeaderText = "Almacén";
            col3.Name = "Column3";
            col3.ReadOnly = true;
            col4.HeaderText = "Tipo";
            col4.Name = "Column4";
            col4.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(580, 487);
            base.Controls.Add(panel1);
            base.Name = "FrmCrearCita";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pCorreo.ResumeLayout(false);
            ((ISupportInitialize)pbLogo).EndInit();
            ((ISupportInitialize)dgvAlmacenes).EndInit();
            ResumeLayout(false);
        }
    }
}
