/*
 * Lets the user pick one concept from a grid filled by ClsMetodos, narrowing the rows as text is
 * typed and reporting the outcome through the public bandera flag. The Load handler queries with
 * empty arguments and binds the returned table. Each search box then rewrites the RowFilter of
 * that table's DefaultView. Accepting, or double-clicking a data row, sets bandera true and
 * closes; cancelling sets it false. A caller can read bandera and the public dgvConceptos grid
 * after the form closes.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos.Busqueda
{
    public class FrmBuscarConepto : MetroForm
    {
        ClsMetodos metodos = null;
        /// <summary>
        /// Holds the query result from Load; when true, the grid is left unbound.
        /// </summary>
        private bool error;
        /// <summary>
        /// True only after accepting with a current row, or double-clicking a data row.
        /// </summary>
        public bool bandera;

        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiCancelar;
        private ToolStripMenuItem tsmiAceptar;
        private PictureBox pictureBox1;
        private MetroLabel metroLabel2;
        private TextBox txtCodigoCon;
        private Label label6;
        private TextBox txtNombreCon;
        private Label label1;
        private Panel panel1;
        private MetroButton btnLimpiar;
        public MetroGrid dgvConceptos;
        private DataGridViewTextBoxColumn colIDConcepto;
        private DataGridViewTextBoxColumn colCodigoCon;
        private DataGridViewTextBoxColumn colNombre;

        public FrmBuscarConepto()
        {
            error = false;
            bandera = false;
            InitializeComponent();
        }

        private void FrmBuscarConepto_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();

            // The table is bound only if no error is reported and it has rows; otherwise
            // DataSource stays null and both filters return at once.
            error = metodos.SELECT_ConceptosCONTPAQiComercial("", "", "");
            if (!error)
            {
                if (metodos.dtTablaCon != null)
                {
                    if (metodos.dtTablaCon.Rows.Count > 0)
                    {
                        dgvConceptos.DataSource = metodos.dtTablaCon;
                    }
                }
            }

            dgvConceptos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvConceptos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgvConceptos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvConceptos.MultiSelect = false;
        }

        #region BOTONES
        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            // With no current row, such as an empty grid, accepting does nothing and the form
            // stays open.
            if (dgvConceptos.CurrentRow == null)
                return;
            bandera = true;
            Close();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            bandera = false;
            Close();
        }

        #endregion

        #region BUSCAR

        private void txtCodigoCon_TextChanged(object sender, EventArgs e)
        {
            BuscarAlmacen(dgvConceptos, txtCodigoCon, 1);
        }

        private void txtNombreCon_TextChanged(object sender, EventArgs e)
        {
            BuscarAlmacen(dgvConceptos, txtNombreCon, 2);
        }

        /// <summary>
        /// Hides rows in place by filtering the bound table's view, without querying again; column
        /// is a DataTable index, 1 for the code box and 2 for the name box.
        /// </summary>
        private void BuscarAlmacen(DataGridView DGV, TextBox txtBox, int column)
        {
            DataTable dt = (DataTable)DGV.DataSource;
            if (dt == null)
                return;

            StringBuilder texto = new StringBuilder();
            // Doubling a quote keeps it from ending the literal, and bracketing [, ], * and %
            // makes them match literally, so 50% becomes 50[%] in the pattern.
            foreach (char c in txtBox.Text.Trim())
            {
                if (c == '\'')
                    texto.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    texto.Append('[').Append(c).Append(']');
                else
                    texto.Append(c);
            }

            // Converting to System.String lets LIKE also match columns that are not text.
            dt.DefaultView.RowFilter = string.Format("convert({0},System.String) like '%{1}%'", dt.Columns[column], texto.ToString());
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Each assignment raises TextChanged, so the filter is rewritten twice and ends on an
            // empty name pattern.
            txtCodigoCon.Text = "";
            txtNombreCon.Text = "";
        }
        #endregion

        private void dgvConceptos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            bandera = true;
            Close();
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
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoFila = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBuscarConepto));
            this.menuStrip1 = new MenuStrip();
            this.tsmiCancelar = new ToolStripMenuItem();
            this.tsmiAceptar = new ToolStripMenuItem();
            this.pictureBox1 = new PictureBox();
            this.metroLabel2 = new MetroLabel();
            this.txtCodigoCon = new TextBox();
            this.label6 = new Label();
            this.txtNombreCon = new TextBox();
            this.label1 = new Label();
            this.dgvConceptos = new MetroGrid();
            this.colIDConcepto = new DataGridViewTextBoxColumn();
            this.colCodigoCon = new DataGridViewTextBoxColumn();
            this.colNombre = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnLimpiar = new MetroButton();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.dgvConceptos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsmiCancelar,
            this.tsmiAceptar});
            this.menuStrip1.Location = new Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(530, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new Size(81, 20);
            this.tsmiCancelar.Text = "";
            this.tsmiCancelar.Click += new EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiAceptar
            // 
            this.tsmiAceptar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiAceptar.Image = SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiAceptar.Name = "tsmiAceptar";
            this.tsmiAceptar.Size = new Size(76, 20);
            this.tsmiAceptar.Text = "";
            this.tsmiAceptar.Click += new EventHandler(this.tsmiAceptar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Image = SISTEMA_DE_VENTAS.Properties.Resources.tablaPeriodo;
            this.pictureBox1.Location = new Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 105;
            this.pictureBox1.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = Color.FromArgb(0, 170, 167);
            this.metroLabel2.Location = new Point(51, 20);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(97, 25);
            this.metroLabel2.TabIndex = 104;
            this.metroLabel2.Text = "";
            this.metroLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // txtCodigoCon
            // 
            this.txtCodigoCon.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoCon.Location = new Point(20, 117);
            this.txtCodigoCon.MaxLength = 20;
            this.txtCodigoCon.Name = "txtCodigoCon";
            this.txtCodigoCon.Size = new Size(140, 25);
            this.txtCodigoCon.TabIndex = 0;
            this.txtCodigoCon.TextChanged += new EventHandler(this.txtCodigoCon_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(16, 94);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 20);
            this.label6.TabIndex = 114;
            this.label6.Text = "";
            // 
            // txtNombreCon
            // 
            this.txtNombreCon.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNombreCon.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCon.Location = new Point(166, 117);
            this.txtNombreCon.MaxLength = 20;
            this.txtNombreCon.Name = "txtNombreCon";
            this.txtNombreCon.Size = new Size(267, 25);
            this.txtNombreCon.TabIndex = 1;
            this.txtNombreCon.TextChanged += new EventHandler(this.txtNombreCon_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(162, 94);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 20);
            this.label1.TabIndex = 116;
            this.label1.Text = "";
            // 
            // dgvConceptos
            // 
            this.dgvConceptos.AllowUserToAddRows = false;
            this.dgvConceptos.AllowUserToDeleteRows = false;
            this.dgvConceptos.AllowUserToResizeColumns = false;
            this.dgvConceptos.AllowUserToResizeRows = false;
            this.dgvConceptos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvConceptos.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgvConceptos.BorderStyle = BorderStyle.Fixed3D;
            this.dgvConceptos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvConceptos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = Color.FromArgb(0, 170, 167);
            estiloEncabezado.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = Color.FromArgb(255, 255, 255);
            estiloEncabezado.SelectionBackColor = Color.Silver;
            estiloEncabezado.SelectionForeColor = Color.FromArgb(17, 17, 17);
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.dgvConceptos.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgvConceptos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConceptos.Columns.AddRange(new DataGridViewColumn[] {
            this.colIDConcepto,
            this.colCodigoCon,
            this.colNombre});
            estiloCelda.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelda.BackColor = Color.FromArgb(255, 255, 255);
            estiloCelda.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelda.ForeColor = Color.Black;
            estiloCelda.SelectionBackColor = Color.Silver;
            estiloCelda.SelectionForeColor = Color.FromArgb(17, 17, 17);
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.dgvConceptos.DefaultCellStyle = estiloCelda;
            this.dgvConceptos.EnableHeadersVisualStyles = false;
            this.dgvConceptos.Font = new Font("", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgvConceptos.GridColor = Color.FromArgb(255, 255, 255);
            this.dgvConceptos.Location = new Point(20, 148);
            this.dgvConceptos.Name = "dgvConceptos";
            this.dgvConceptos.ReadOnly = true;
            this.dgvConceptos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            estiloEncabezadoFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFila.BackColor = Color.White;
            estiloEncabezadoFila.Font = new Font("", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            estiloEncabezadoFila.ForeColor = Color.FromArgb(255, 255, 255);
            estiloEncabezadoFila.SelectionBackColor = Color.Silver;
            estiloEncabezadoFila.SelectionForeColor = Color.FromArgb(17, 17, 17);
            estiloEncabezadoFila.WrapMode = DataGridViewTriState.True;
            this.dgvConceptos.RowHeadersDefaultCellStyle = estiloEncabezadoFila;
            this.dgvConceptos.RowHeadersVisible = false;
            this.dgvConceptos.RowHeadersWidth = 30;
            this.dgvConceptos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConceptos.RowTemplate.Height = 40;
            this.dgvConceptos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvConceptos.Size = new Size(490, 261);
            this.dgvConceptos.TabIndex = 4;
            this.dgvConceptos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvConceptos_CellDoubleClick);
            // 
            // colIDConcepto
            // 
            this.colIDConcepto.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDConcepto.DataPropertyName = "";
            this.colIDConcepto.FillWeight = 30F;
            this.colIDConcepto.HeaderText = "";
            this.colIDConcepto.Name = "colIDConcepto";
            this.colIDConcepto.ReadOnly = true;
            this.colIDConcepto.Visible = false;
            // 
            // colCodigoCon
            // 
            this.colCodigoCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCodigoCon.DataPropertyName = "";
            this.colCodigoCon.HeaderText = "";
            this.colCodigoCon.Name = "colCodigoCon";
            this.colCodigoCon.ReadOnly = true;
            this.colCodigoCon.Width = 93;
            // 
            // colNombre
            // 
            this.colNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNombre.DataPropertyName = "";
            this.colNombre.HeaderText = "";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 98;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 170, 167);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(530, 20);
            this.panel1.TabIndex = 118;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.BackColor = Color.Gainsboro;
            this.btnLimpiar.BackgroundImageLayout = ImageLayout.Center;
            this.btnLimpiar.Location = new Point(439, 117);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new Size(71, 25);
            this.btnLimpiar.TabIndex = 2;
            this.btnLimpiar.Text = "";
            this.btnLimpiar.UseSelectable = true;
            this.btnLimpiar.Click += new EventHandler(this.btnLimpiar_Click);
            // 
            // FrmBuscarConepto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(530, 450);
            this.ControlBox = false;
            this.Controls.Add(this.btnLimpiar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvConceptos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombreCon);
            this.Controls.Add(this.txtCodigoCon);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBuscarConepto";
            this.Padding = new Padding(0, 60, 0, 0);
            this.Load += new EventHandler(this.FrmBuscarConepto_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.dgvConceptos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
