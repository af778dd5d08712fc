using System.Drawing;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Clases;
using OfficeOpenXml;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    partial class FrmBuscarTablaP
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuscarTablaP));
            dgvTablaPeriodicidad = new MetroFramework.Controls.MetroGrid();
            colID = new DataGridViewTextBoxColumn();
            txtCodigoIdentif = new TextBox();
            label6 = new Label();
            menuStrip1 = new MenuStrip();
            tsmiCancelar = new ToolStripMenuItem();
            tsmiAceptar = new ToolStripMenuItem();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)dgvTablaPeriodicidad).BeginInit();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // dgvTablaPeriodicidad
            // 
            dgvTablaPeriodicidad.AllowUserToAddRows = false;
            dgvTablaPeriodicidad.AllowUserToDeleteRows = false;
            dgvTablaPeriodicidad.AllowUserToResizeRows = false;
            dgvTablaPeriodicidad.BackgroundColor = Color.FromArgb(255, 255, 255);
            dgvTablaPeriodicidad.BorderStyle = BorderStyle.Fixed3D;
            dgvTablaPeriodicidad.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvTablaPeriodicidad.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvTablaPeriodicidad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvTablaPeriodicidad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTablaPeriodicidad.Columns.AddRange(new DataGridViewColumn[] { colID });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvTablaPeriodicidad.DefaultCellStyle = dataGridViewCellStyle2;
            dgvTablaPeriodicidad.EnableHeadersVisualStyles = false;
            dgvTablaPeriodicidad.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dgvTablaPeriodicidad.GridColor = Color.FromArgb(255, 255, 255);
            dgvTablaPeriodicidad.Location = new Point(19, 152);
            dgvTablaPeriodicidad.Name = "dgvTablaPeriodicidad";
            dgvTablaPeriodicidad.ReadOnly = true;
            dgvTablaPeriodicidad.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvTablaPeriodicidad.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvTablaPeriodicidad.RowHeadersVisible = false;
            dgvTablaPeriodicidad.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvTablaPeriodicidad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTablaPeriodicidad.Size = new Size(359, 230);
            dgvTablaPeriodicidad.TabIndex = 1;
            dgvTablaPeriodicidad.CellContentDoubleClick += dgvTablaPeriodicidad_CellContentDoubleClick;
            dgvTablaPeriodicidad.CellDoubleClick += dgvTablaPeriodicidad_CellDoubleClick;
            // 
            // colID
            // 
            colID.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colID.DataPropertyName = "ID";
            colID.HeaderText = "ID";
            colID.Name = "colID";
            colID.ReadOnly = true;
            // 
            // txtCodigoIdentif
            // 
            txtCodigoIdentif.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCodigoIdentif.Location = new Point(19, 121);
            txtCodigoIdentif.Name = "txtCodigoIdentif";
            txtCodigoIdentif.Size = new Size(359, 25);
            txtCodigoIdentif.TabIndex = 0;
            txtCodigoIdentif.TextChanged += txtCodigoIdentif_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.White;
            label6.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(15, 98);
            label6.Name = "label6";
            label6.Size = new Size(173, 20);
            label6.TabIndex = 114;
            label6.Text = "Código identificador";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { tsmiCancelar, tsmiAceptar });
            menuStrip1.Location = new Point(0, 60);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(397, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            tsmiCancelar.Alignment = ToolStripItemAlignment.Right;
            tsmiCancelar.Image = Properties.Resources.cancelar;
            tsmiCancelar.Name = "tsmiCancelar";
            tsmiCancelar.Size = new Size(81, 20);
            tsmiCancelar.Text = "Cancelar";
            tsmiCancelar.Click += tsmiCancelar_Click;
            // 
            // tsmiAceptar
            // 
            tsmiAceptar.Alignment = ToolStripItemAlignment.Right;
            tsmiAceptar.Image = Properties.Resources.aceptar;
            tsmiAceptar.Name = "tsmiAceptar";
            tsmiAceptar.Size = new Size(76, 20);
            tsmiAceptar.Text = "Aceptar";
            tsmiAceptar.Click += tsmiAceptar_Click;
            // 
            // metroLabel2
            // 
            metroLabel2.AutoSize = true;
            metroLabel2.BackColor = Color.Transparent;
            metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            metroLabel2.ForeColor = Color.FromArgb(0, 170, 167);
            metroLabel2.Location = new Point(54, 23);
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Size = new Size(235, 25);
            metroLabel2.TabIndex = 119;
            metroLabel2.Text = "Buscar tabla periodicidad";
            metroLabel2.TextAlign = ContentAlignment.MiddleLeft;
            metroLabel2.UseCustomBackColor = true;
            metroLabel2.UseCustomForeColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Properties.Resources.contratov;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Image = Properties.Resources.contratos;
            pictureBox1.Location = new Point(23, 23);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(25, 25);
            pictureBox1.TabIndex = 120;
            pictureBox1.TabStop = false;
            // 
            // FrmBuscarTablaP
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(397, 401);
            ControlBox = false;
            Controls.Add(pictureBox1);
            Controls.Add(metroLabel2);
            Controls.Add(menuStrip1);
            Controls.Add(txtCodigoIdentif);
            Controls.Add(label6);
            Controls.Add(dgvTablaPeriodicidad);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmBuscarTablaP";
            Padding = new Padding(0, 60, 0, 0);
            Load += FrmBuscarTablaP_Load;
            ((System.ComponentModel.ISupportInitialize)dgvTablaPeriodicidad).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private MetroFramework.Controls.MetroGrid dgvTablaPeriodicidad;
        private DataGridViewTextBoxColumn colID;
        private TextBox txtCodigoIdentif;
        private Label label6;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiCancelar;
        private ToolStripMenuItem tsmiAceptar;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
    }
}
