using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmContactos
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            textBox3 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            textBox1 = new System.Windows.Forms.TextBox();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            tsmiEliminar = new System.Windows.Forms.ToolStripMenuItem();
            tsmiModificar = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGuardar = new System.Windows.Forms.ToolStripMenuItem();
            tsmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            dgvEstatus = new System.Windows.Forms.DataGridView();
            cSelect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CIDContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cIDCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTextoExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label4 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            metroLabel6 = new MetroFramework.Controls.MetroLabel();
            textBox7 = new System.Windows.Forms.TextBox();
            metroLabel5 = new MetroFramework.Controls.MetroLabel();
            textBox6 = new System.Windows.Forms.TextBox();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            textBox5 = new System.Windows.Forms.TextBox();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            btnCerrar = new MetroFramework.Controls.MetroButton();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitulo = new MetroFramework.Controls.MetroLabel();
            metroPanel1 = new MetroFramework.Controls.MetroPanel();
            menuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)dgvEstatus).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            metroPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // textBox3
            // 
            textBox3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox3.Location = new System.Drawing.Point(15, 85);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(100, 22);
            textBox3.TabIndex = 2;
            // 
            // textBox2
            // 
            textBox2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox2.Location = new System.Drawing.Point(15, 132);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(206, 22);
            textBox2.TabIndex = 1;
            // 
            // textBox1
            // 
            textBox1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox1.Location = new System.Drawing.Point(15, 38);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(418, 22);
            textBox1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { tsmiEliminar, tsmiModificar, tsmiGuardar, tsmiNuevo });
            menuStrip1.Location = new System.Drawing.Point(0, 70);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(484, 24);
            menuStrip1.TabIndex = 38;
            menuStrip1.Text = "menuStrip1";
            // 
            // tsmiEliminar
            // 
            tsmiEliminar.Alignment = ToolStripItemAlignment.Right;
            tsmiEliminar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            tsmiEliminar.Name = "tsmiEliminar";
            tsmiEliminar.Size = new System.Drawing.Size(78, 20);
            tsmiEliminar.Text = "Eliminar";
            tsmiEliminar.Visible = false;
            // 
            // tsmiModificar
            // 
            tsmiModificar.Alignment = ToolStripItemAlignment.Right;
            tsmiModificar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.editar;
            tsmiModificar.Name = "tsmiModificar";
            tsmiModificar.Size = new System.Drawing.Size(86, 20);
            tsmiModificar.Text = "Modificar";
            tsmiModificar.Visible = false;
            // 
            // tsmiGuardar
            // 
            tsmiGuardar.Alignment = ToolStripItemAlignment.Right;
            tsmiGuardar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.guardar;
            tsmiGuardar.Name = "tsmiGuardar";
            tsmiGuardar.Size = new System.Drawing.Size(77, 20);
            tsmiGuardar.Text = "Guardar";
            tsmiGuardar.Visible = false;
            // 
            // tsmiNuevo
            // 
            tsmiNuevo.Alignment = ToolStripItemAlignment.Right;
            tsmiNuevo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            tsmiNuevo.Name = "tsmiNuevo";
            tsmiNuevo.Size = new System.Drawing.Size(70, 20);
            tsmiNuevo.Text = "Nuevo";
            // 
            // panel1
            // 
            panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(dgvEstatus);
            panel1.Controls.Add(metroPanel1);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(btnCerrar);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblTitulo);
            panel1.Controls.Add(menuStrip1);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(0, 70, 0, 0);
            panel1.Size = new System.Drawing.Size(486, 538);
            panel1.TabIndex = 39;
            // 
            // dgvEstatus
            // 
            dgvEstatus.AllowUserToAddRows = false;
            dgvEstatus.AllowUserToDeleteRows = false;
            dgvEstatus.AllowUserToResizeRows = false;
            dgvEstatus.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvEstatus.BackgroundColor = Color.White;
            dgvEstatus.BorderStyle = BorderStyle.Fixed3D;
            dgvEstatus.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgvEstatus.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgvEstatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvEstatus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEstatus.Columns.AddRange(new DataGridViewColumn[] { cSelect, CIDContacto, cIDCliente, cNombre, cTel1, cTel2, cTel3, cTel4, cCorreo, cTextoExtra });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvEstatus.DefaultCellStyle = dataGridViewCellStyle3;
            dgvEstatus.EnableHeadersVisualStyles = false;
            dgvEstatus.Location = new System.Drawing.Point(16, 309);
            dgvEstatus.Name = "dgvEstatus";
            dgvEstatus.ReadOnly = true;
            dgvEstatus.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dgvEstatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvEstatus.RowHeadersVisible = false;
            dgvEstatus.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvEstatus.Size = new System.Drawing.Size(450, 209);
            dgvEstatus.TabIndex = 169;
            // 
            // cSelect
            // 
            cSelect.DataPropertyName = "cSelect";
            cSelect.HeaderText = "cSelect";
            cSelect.Name = "cSelect";
            cSelect.ReadOnly = true;
            cSelect.Width = 21;
            // 
            // CIDContacto
            // 
            CIDContacto.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            CIDContacto.DataPropertyName = "CIDContacto";
            CIDContacto.HeaderText = "ID";
            CIDContacto.Name = "CIDContacto";
            CIDContacto.ReadOnly = true;
            CIDContacto.Visible = false;
            CIDContacto.Width = 96;
            // 
            // cIDCliente
            // 
            cIDCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cIDCliente.DataPropertyName = "IDCliente";
            cIDCliente.HeaderText = "IDCliente";
            cIDCliente.Name = "cIDCliente";
            cIDCliente.ReadOnly = true;
            cIDCliente.Visible = false;
            cIDCliente.Width = 83;
            // 
            // cNombre
            // 
            cNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cNombre.DataPropertyName = "Nombre";
            cNombre.HeaderText = "Nombre";
            cNombre.Name = "cNombre";
            cNombre.ReadOnly = true;
            // 
            // cTel1
            // 
            cTel1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTel1.DataPropertyName = "Tel1";
            cTel1.HeaderText = "Tel1";
            cTel1.Name = "cTel1";
            cTel1.ReadOnly = true;
            cTel1.Visible = false;
            cTel1.Width = 93;
            // 
            // cTel2
            // 
            cTel2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTel2.DataPropertyName = "Tel2";
            cTel2.HeaderText = "Tel2";
            cTel2.Name = "cTel2";
            cTel2.ReadOnly = true;
            cTel2.Visible = false;
            cTel2.Width = 93;
            // 
            // cTel3
            // 
            cTel3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTel3.DataPropertyName = "Tel3";
            cTel3.HeaderText = "Tel3";
            cTel3.Name = "cTel3";
            cTel3.ReadOnly = true;
            cTel3.Visible = false;
            cTel3.Width = 93;
            // 
            // cTel4
            // 
            cTel4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTel4.DataPropertyName = "Tel4";
            cTel4.HeaderText = "Tel4";
            cTel4.Name = "cTel4";
            cTel4.ReadOnly = true;
            cTel4.Visible = false;
            cTel4.Width = 93;
            // 
            // cCorreo
            // 
            cCorreo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cCorreo.DataPropertyName = "Correo";
            cCorreo.HeaderText = "Email";
            cCorreo.Name = "cCorreo";
            cCorreo.ReadOnly = true;
            cCorreo.Visible = false;
            cCorreo.Width = 73;
            // 
            // cTextoExtra
            // 
            cTextoExtra.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            cTextoExtra.DataPropertyName = "TextoExtra";
            cTextoExtra.HeaderText = "TextoExtra";
            cTextoExtra.Name = "cTextoExtra";
            cTextoExtra.ReadOnly = true;
            cTextoExtra.Visible = false;
            cTextoExtra.Width = 95;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Left;
            label4.ForeColor = Color.White;
            label4.Location = new System.Drawing.Point(0, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(170, 24);
            label4.TabIndex = 108;
            label4.Text = "Datos del contacto";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            groupBox1.Controls.Add(metroLabel6);
            groupBox1.Controls.Add(textBox7);
            groupBox1.Controls.Add(metroLabel5);
            groupBox1.Controls.Add(textBox6);
            groupBox1.Controls.Add(metroLabel4);
            groupBox1.Controls.Add(textBox5);
            groupBox1.Controls.Add(metroLabel3);
            groupBox1.Controls.Add(metroLabel2);
            groupBox1.Controls.Add(metroLabel1);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Location = new System.Drawing.Point(16, 134);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(450, 169);
            groupBox1.TabIndex = 168;
            groupBox1.TabStop = false;
            // 
            // metroLabel6
            // 
            metroLabel6.AutoSize = true;
            metroLabel6.Location = new System.Drawing.Point(333, 63);
            metroLabel6.Name = "metroLabel6";
            metroLabel6.Size = new System.Drawing.Size(69, 19);
            metroLabel6.TabIndex = 177;
            metroLabel6.Text = "Extensión:";
            // 
            // textBox7
            // 
            textBox7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox7.Location = new System.Drawing.Point(333, 85);
            textBox7.Name = "textBox7";
            textBox7.Size = new System.Drawing.Size(100, 22);
            textBox7.TabIndex = 176;
            // 
            // metroLabel5
            // 
            metroLabel5.AutoSize = true;
            metroLabel5.Location = new System.Drawing.Point(227, 63);
            metroLabel5.Name = "metroLabel5";
            metroLabel5.Size = new System.Drawing.Size(69, 19);
            metroLabel5.TabIndex = 175;
            metroLabel5.Text = "Teléfono 4:";
            // 
            // textBox6
            // 
            textBox6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox6.Location = new System.Drawing.Point(227, 85);
            textBox6.Name = "textBox6";
            textBox6.Size = new System.Drawing.Size(100, 22);
            textBox6.TabIndex = 174;
            // 
            // metroLabel4
            // 
            metroLabel4.AutoSize = true;
            metroLabel4.Location = new System.Drawing.Point(121, 63);
            metroLabel4.Name = "metroLabel4";
            metroLabel4.Size = new System.Drawing.Size(69, 19);
            metroLabel4.TabIndex = 173;
            metroLabel4.Text = "Teléfono 3:";
            // 
            // textBox5
            // 
            textBox5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox5.Location = new System.Drawing.Point(121, 85);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(100, 22);
            textBox5.TabIndex = 172;
            // 
            // metroLabel3
            // 
            metroLabel3.AutoSize = true;
            metroLabel3.Location = new System.Drawing.Point(15, 63);
            metroLabel3.Name = "metroLabel3";
            metroLabel3.Size = new System.Drawing.Size(67, 19);
            metroLabel3.TabIndex = 171;
            metroLabel3.Text = "Teléfono 2:";
            // 
            // metroLabel2
            // 
            metroLabel2.AutoSize = true;
            metroLabel2.Location = new System.Drawing.Point(15, 110);
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Size = new System.Drawing.Size(119, 19);
            metroLabel2.TabIndex = 170;
            metroLabel2.Text = "Correo electrónico:";
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(15, 16);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new System.Drawing.Size(59, 19);
            metroLabel1.TabIndex = 169;
            metroLabel1.Text = "Nombre:";
            // 
            // btnCerrar
            // 
            btnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnCerrar.BackColor = Color.Gray;
            btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            btnCerrar.BackgroundImageLayout = ImageLayout.None;
            btnCerrar.ForeColor = Color.White;
            btnCerrar.Location = new System.Drawing.Point(441, 22);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new System.Drawing.Size(25, 25);
            btnCerrar.TabIndex = 166;
            btnCerrar.TextAlign = ContentAlignment.MiddleRight;
            btnCerrar.UseCustomBackColor = true;
            btnCerrar.UseCustomForeColor = true;
            btnCerrar.UseSelectable = true;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            pictureBox1.Location = new System.Drawing.Point(16, 22);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 25);
            pictureBox1.TabIndex = 164;
            pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            lblTitulo.ForeColor = Color.FromArgb(0, 170, 167);
            lblTitulo.Location = new System.Drawing.Point(47, 22);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(162, 25);
            lblTitulo.TabIndex = 163;
            lblTitulo.Text = "Contactos";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTitulo.UseCustomBackColor = true;
            lblTitulo.UseCustomForeColor = true;
            // 
            // metroPanel1
            // 
            metroPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            metroPanel1.BackColor = Color.FromArgb(0, 97, 168);
            metroPanel1.Controls.Add(label4);
            metroPanel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            metroPanel1.Location = new System.Drawing.Point(16, 116);
            metroPanel1.Name = "metroPanel1";
            metroPanel1.Size = new System.Drawing.Size(450, 24);
            metroPanel1.TabIndex = 167;
            metroPanel1.UseCustomBackColor = true;
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 10;
            // 
            // FrmContactos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(486, 538);
            Controls.Add(panel1);
            Name = "FrmContactos";
            Load += FrmContactos_Load;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dgvEstatus).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            metroPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiEliminar;
        private ToolStripMenuItem tsmiModificar;
        private ToolStripMenuItem tsmiGuardar;
        private ToolStripMenuItem tsmiNuevo;
        private Panel panel1;
        private MetroFramework.Controls.MetroButton btnCerrar;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private Label label4;
        private GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private TextBox textBox7;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private TextBox textBox6;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private TextBox textBox5;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private DataGridView dgvEstatus;
        private DataGridViewTextBoxColumn cSelect;
        private DataGridViewTextBoxColumn CIDContacto;
        private DataGridViewTextBoxColumn cIDCliente;
        private DataGridViewTextBoxColumn cNombre;
        private DataGridViewTextBoxColumn cTel1;
        private DataGridViewTextBoxColumn cTel2;
        private DataGridViewTextBoxColumn cTel3;
        private DataGridViewTextBoxColumn cTel4;
        private DataGridViewTextBoxColumn cCorreo;
        private DataGridViewTextBoxColumn cTextoExtra;
    }
}
