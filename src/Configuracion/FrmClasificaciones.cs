/*
 * Keeps a table of classifications: it lists them in a grid and lets the user create, edit or
 * delete one, optionally linked to a concept picked from a combo box. On load the grid and the
 * combo are filled from the database through a ClsMetodos object. A double-click on a row copies
 * its id, code and name into the form and offers Edit, Delete and Cancel. New or Edit unlocks the
 * fields and sets the shared accion mode. Save reads that mode, checks for a duplicate and then
 * inserts or updates. Every path that finishes returns the menu, grid and fields to the idle state
 * through LimpiarComponentes or the Cancel handler.
 */
namespace SISTEMA_DE_VENTAS.Configuracion
{
    using dg3ypDAonQcOidMs0w;
    using SISTEMA_DE_VENTAS.Clases;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmClasificaciones : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Data-access object shared by every handler; its existeClasificacion and mensaje are read
        /// right after each call that sets them. tsmiEliminar_Click replaces it with a new
        /// instance, and later handlers then use that one.
        /// </summary>
        private ClsMetodos metodos;
        /// <summary>
        /// True when the last data call reported failure. Each handler reads it right after the
        /// call, and getSelectQueryDataTableCon writes it by ref.
        /// </summary>
        private bool error;
        /// <summary>
        /// Id of the row last double-clicked. Update and delete use it, while insert ignores it.
        /// Nothing clears it, so it keeps the last selected row.
        /// </summary>
        private string IDClasificacion;
        /// <summary>
        /// Current mode. It is empty when idle and set by New or Edit, and tsmiGuardar_Click
        /// compares it to pick insert or update.
        /// </summary>
        private string accion;
        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiCancelar;
        private ToolStripMenuItem tsmiEliminar;
        private ToolStripMenuItem tsmiEditar;
        private ToolStripMenuItem tsmiGuardar;
        private ToolStripMenuItem tsmiNuevo;
        private MetroFramework.Controls.MetroGrid dgvClasificaciones;
        private Label label2;
        private TextBox txtCodigo;
        private TextBox txtNombre;
        private Label label3;
        private CheckBox chkSelecConcep;
        private MetroFramework.Controls.MetroComboBox cbConcepFact;
        private DataGridViewTextBoxColumn colIDClasif;
        private DataGridViewTextBoxColumn colCodigoClasif;
        private DataGridViewTextBoxColumn colNombre;
        private DataGridViewTextBoxColumn colCodConcepto;
        private DataGridViewTextBoxColumn colConcepto;
        private Panel panel2;

        public FrmClasificaciones()
        {
            // Runs before any field below is set.
            rE4lpnT863QnijKQK5.hHEYokUTtehNq5ji0d.qgQ2R7szevnUU();
            this.metodos = new ClsMetodos();
            this.IDClasificacion = "";
            this.accion = "";
            this.components = null;
            this.InitializeComponent();
            // The designer leaves both controls enabled, so they are disabled here. They stay
            // locked until New or Edit unlocks the check box.
            this.chkSelecConcep.Enabled = false;
            this.cbConcepFact.Enabled = false;
        }

        /// <summary>
        /// Returns to the idle state: only New is shown, the grid is reloaded and re-enabled, the
        /// mode is cleared and the fields are emptied and locked. It leaves the concept check box
        /// alone, so callers uncheck and disable it themselves before calling.
        /// </summary>
        private void LimpiarComponentes()
        {
            this.tsmiNuevo.Visible = true;
            this.tsmiGuardar.Visible = false;
            this.tsmiCancelar.Visible = false;
            this.tsmiEditar.Visible = false;
            this.tsmiEliminar.Visible = false;
            this.CargarClasificaciones();
            this.dgvClasificaciones.Enabled = true;
            this.accion = "";
            this.LimpiarText();
            this.EstatusComponentes(false);
        }

        /// <summary>
        /// Locks or unlocks only the two text boxes. The check box and combo are enabled separately
        /// by each caller.
        /// </summary>
        private void EstatusComponentes(bool estatus)
        {
            this.txtCodigo.Enabled = estatus;
            this.txtNombre.Enabled = estatus;
        }

        private void LimpiarText()
        {
            this.txtCodigo.Text = "";
            this.txtNombre.Text = "";
        }

        /// <summary>
        /// Enters insert mode. The grid is disabled so a double-click cannot load another row
        /// mid-edit. Unchecking the box also fires chkSelecConcep_CheckedChanged, which keeps the
        /// combo disabled until the user ticks it.
        /// </summary>
        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            this.tsmiNuevo.Visible = false;
            this.tsmiGuardar.Visible = true;
            this.tsmiCancelar.Visible = true;
            this.tsmiEditar.Visible = false;
            this.tsmiEliminar.Visible = false;
            this.dgvClasificaciones.Enabled = false;
            this.chkSelecConcep.Enabled = true;
            this.chkSelecConcep.Checked = false;
            this.cbConcepFact.Enabled = false;
            this.EstatusComponentes(true);
            // Save compares accion with this same value to take the insert branch.
            this.accion = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(50508);
        }

        private void tsmiGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Concept code to store. It stays empty when the box is unchecked, so the
                // classification is saved without a concept.
                string str = "";
                if (this.chkSelecConcep.Checked)
                {
                    // SelectedValue comes from the ValueMember column that CargarConcepto sets
                    // when it binds the combo.
                    str = this.cbConcepFact.SelectedValue.ToString().Trim();
                }
                // Code and name must both be non-empty after trimming. A name of "   " trims to
                // length 0 and shows the warning at the else branch instead of saving.
                if ((this.txtCodigo.Text.Trim().Length > 0) && (this.txtNombre.Text.Trim().Length > 0))
                {
                    if (this.accion.Trim().Equals(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(50508).Trim()))
                    {
                        // Duplicate check for a new row: the id argument is empty and
                        // existeClasificacion is set for the test below.
                        this.error = this.metodos.SELECT_Clasificacion("", this.txtCodigo.Text.Trim(), this.txtNombre.Text.Trim(), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(50508));
                        if (!this.error)
                        {
                            if (!this.metodos.existeClasificacion)
                            {
                                // Runs only when the check found no match. On failure, error stays
                                // true and is reported after the branches.
                                this.error = this.metodos.INSERT_Clasificacion(this.txtCodigo.Text.Trim(), this.txtNombre.Text.Trim(), str);
                                if (!this.error)
                                {
                                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152186), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(64204), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.chkSelecConcep.Checked = false;
                                    this.chkSelecConcep.Enabled = false;
                                    this.cbConcepFact.Enabled = false;
                                    this.LimpiarComponentes();
                                }
                            }
                            else
                            {
                                // A match was found. The form stays in edit mode with the typed
                                // values so the user can change them.
                                MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152254), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(64204), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    else
                    {
                        // Update branch. If accion equals neither the New nor the Edit value,
                        // nothing is saved.
                        if (this.accion.Trim().Equals(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152398).Trim()))
                        {
                            // Same duplicate check, but passing the selected row's id together
                            // with the Edit mode value.
                            this.error = this.metodos.SELECT_Clasificacion(this.IDClasificacion, this.txtCodigo.Text.Trim(), this.txtNombre.Text.Trim(), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152398));
                            if (!this.error)
                            {
                                if (!this.metodos.existeClasificacion)
                                {
                                    this.error = this.metodos.UPDATE_Clasificacion(this.IDClasificacion, this.txtCodigo.Text.Trim(), this.txtNombre.Text.Trim(), str);
                                    if (!this.error)
                                    {
                                        MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152186), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(64204), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.chkSelecConcep.Checked = false;
                                        this.chkSelecConcep.Enabled = false;
                                        this.cbConcepFact.Enabled = false;
                                        this.LimpiarComponentes();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152254), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(64204), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152414), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Reports, in one place, a failed call from either branch, with the text from
                // metodos.mensaje appended.
                if (this.error)
                {
                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + this.metodos.mensaje, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                // An exception thrown anywhere in the handler is shown with its message instead of
                // leaving the handler.
                MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + exception.Message, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reached after a double-click filled the fields. The combo is unlocked only if that row
        /// had a concept, which left the box checked. The grid is disabled so IDClasificacion
        /// cannot change before Save.
        /// </summary>
        private void tsmiEditar_Click(object sender, EventArgs e)
        {
            this.tsmiNuevo.Visible = false;
            this.tsmiGuardar.Visible = true;
            this.tsmiCancelar.Visible = true;
            this.tsmiEditar.Visible = false;
            this.tsmiEliminar.Visible = false;
            this.chkSelecConcep.Enabled = true;
            if (this.chkSelecConcep.Checked)
            {
                this.cbConcepFact.Enabled = true;
            }
            this.EstatusComponentes(true);
            this.dgvClasificaciones.Enabled = false;
            this.accion = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152398);
        }

        private void tsmiEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object is created before the check, and it stays as the shared instance
                // for later handlers.
                this.metodos = new ClsMetodos();
                // Checks for contract-client links using the name text. A link found sets
                // existeClasificacion and blocks the delete.
                this.error = this.metodos.SELECT_ContratoClienteClasificacion(this.txtNombre.Text);
                if (!this.error)
                {
                    if (!this.metodos.existeClasificacion)
                    {
                        // Delete runs only on Yes. On No the form stays in view mode with the row
                        // still loaded.
                        DialogResult result = MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152482), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152590), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            this.error = this.metodos.DELETE_Clasificacion(this.IDClasificacion);
                            if (!this.error)
                            {
                                this.tsmiNuevo.Visible = true;
                                this.tsmiGuardar.Visible = false;
                                this.tsmiCancelar.Visible = false;
                                this.tsmiEditar.Visible = false;
                                this.tsmiEliminar.Visible = false;
                                this.chkSelecConcep.Checked = false;
                                this.cbConcepFact.Enabled = false;
                                // Reloading the grid here removes the deleted row from view.
                                this.LimpiarComponentes();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152638), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (this.error)
                {
                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + this.metodos.mensaje, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + exception.Message, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns to idle like LimpiarComponentes, but without reloading the grid or clearing
        /// accion or IDClasificacion. Save cannot be reached again until New or Edit sets accion
        /// anew, because its menu item is hidden here.
        /// </summary>
        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            this.tsmiNuevo.Visible = true;
            this.tsmiGuardar.Visible = false;
            this.tsmiCancelar.Visible = false;
            this.tsmiEditar.Visible = false;
            this.tsmiEliminar.Visible = false;
            this.dgvClasificaciones.Enabled = true;
            this.chkSelecConcep.Checked = false;
            this.chkSelecConcep.Enabled = false;
            this.cbConcepFact.Enabled = false;
            this.EstatusComponentes(false);
            this.LimpiarText();
        }

        /// <summary>
        /// Fills the grid first, then the combo. The column names used below are the ones
        /// InitializeComponent gives colCodigoClasif, colNombre and colConcepto, so renaming a
        /// column there breaks these lookups.
        /// </summary>
        private void FrmClasificaciones_Load(object sender, EventArgs e)
        {
            this.CargarClasificaciones();
            this.CargarConcepto();
            this.dgvClasificaciones.Columns[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152788)].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvClasificaciones.Columns[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(74184)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvClasificaciones.Columns[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(87656)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Overrides the designer's CellSelect so a click selects the whole row that the
            // double-click handler reads.
            this.dgvClasificaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasificaciones.MultiSelect = false;
        }

        /// <summary>
        /// Binds the query result to the grid, whose columns pick their cells through
        /// DataPropertyName. A null table leaves the previous rows in place. A failure shows
        /// metodos.mensaje, and an exception shows its message.
        /// </summary>
        private void CargarClasificaciones()
        {
            try
            {
                DataTable selectQueryDataTableCon = this.metodos.getSelectQueryDataTableCon(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46764), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152822), "", ref this.error);
                if (!this.error)
                {
                    if (selectQueryDataTableCon != null)
                    {
                        this.dgvClasificaciones.DataSource = selectQueryDataTableCon;
                    }
                }
                else
                {
                    MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + this.metodos.mensaje, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90018) + exception.Message, WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10108), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// It has no try/catch, so an exception here escapes to the Load handler. The combo is
        /// bound only when the query returns rows; otherwise it keeps the fixed item list added in
        /// InitializeComponent.
        /// </summary>
        private void CargarConcepto()
        {
            DataTable selectQueryDataTableCon = this.metodos.getSelectQueryDataTableCon(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153098), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153126), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153194), ref this.error);
            if (!this.error)
            {
                if ((selectQueryDataTableCon != null) && (selectQueryDataTableCon.Rows.Count > 0))
                {
                    this.cbConcepFact.DataSource = selectQueryDataTableCon;
                    // DisplayMember and ValueMember are set after DataSource. SelectedValue in
                    // Save returns the ValueMember column.
                    this.cbConcepFact.DisplayMember = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(62484);
                    this.cbConcepFact.ValueMember = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(62402);
                }
            }
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick. It reads the current row's cells by column name:
        /// the hidden colIDClasif, then colCodigoClasif and colNombre. It then switches to view
        /// mode, where the fields are locked and Edit, Delete and Cancel are shown.
        /// </summary>
        private void dgvUsuarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvClasificaciones.Rows.Count > 0)
            {
                this.IDClasificacion = this.dgvClasificaciones.Rows[this.dgvClasificaciones.CurrentCell.RowIndex].Cells[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153246)].Value.ToString();
                this.txtCodigo.Text = this.dgvClasificaciones.Rows[this.dgvClasificaciones.CurrentCell.RowIndex].Cells[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152788)].Value.ToString();
                this.txtNombre.Text = this.dgvClasificaciones.Rows[this.dgvClasificaciones.CurrentCell.RowIndex].Cells[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(74184)].Value.ToString();
                this.tsmiNuevo.Visible = false;
                this.tsmiGuardar.Visible = false;
                this.tsmiCancelar.Visible = true;
                this.tsmiEditar.Visible = true;
                this.tsmiEliminar.Visible = true;
                this.EstatusComponentes(false);
                this.dgvClasificaciones.Enabled = false;
                // The hidden colCodConcepto cell is non-empty when the row has a concept. Checking
                // the box fires CheckedChanged, which enables the combo, so the next line disables
                // it again, and the combo text is set from colConcepto. When the cell is empty,
                // the box keeps whatever state it had.
                if (!this.dgvClasificaciones.Rows[this.dgvClasificaciones.CurrentCell.RowIndex].Cells[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153272)].Value.ToString().Equals(""))
                {
                    this.chkSelecConcep.Checked = true;
                    this.cbConcepFact.Enabled = false;
                    this.cbConcepFact.Text = this.dgvClasificaciones.Rows[this.dgvClasificaciones.CurrentCell.RowIndex].Cells[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(87656)].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Keeps the combo's enabled state in step with the box. It also fires when code sets
        /// Checked, so resets that uncheck the box lock the combo as well.
        /// </summary>
        private void chkSelecConcep_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSelecConcep.Checked)
            {
                this.cbConcepFact.Enabled = true;
            }
            else
            {
                this.cbConcepFact.Enabled = false;
            }
        }

        /// <summary>
        /// Frees the designer's component container, when one exists, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The column Name values set here are the keys that Load and the
        /// double-click handler look up, and colIDClasif and colCodConcepto are hidden. The grid is
        /// read-only and does not let the user add or delete rows. Code and name accept at most 20
        /// and 50 characters. Every menu item except New starts hidden. The combo gets a fixed item
        /// list that stays only if CargarConcepto does not bind it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmClasificaciones));
            this.panel1 = new Panel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.menuStrip1 = new MenuStrip();
            this.tsmiCancelar = new ToolStripMenuItem();
            this.tsmiEliminar = new ToolStripMenuItem();
            this.tsmiEditar = new ToolStripMenuItem();
            this.tsmiGuardar = new ToolStripMenuItem();
            this.tsmiNuevo = new ToolStripMenuItem();
            this.dgvClasificaciones = new MetroFramework.Controls.MetroGrid();
            this.colIDClasif = new DataGridViewTextBoxColumn();
            this.colCodigoClasif = new DataGridViewTextBoxColumn();
            this.colNombre = new DataGridViewTextBoxColumn();
            this.colCodConcepto = new DataGridViewTextBoxColumn();
            this.colConcepto = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.txtCodigo = new TextBox();
            this.txtNombre = new TextBox();
            this.label3 = new Label();
            this.pictureBox1 = new PictureBox();
            this.chkSelecConcep = new CheckBox();
            this.cbConcepFact = new MetroFramework.Controls.MetroComboBox();
            this.panel2 = new Panel();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgvClasificaciones).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();

            this.panel1.BackColor = Color.FromArgb(0, 170, 167);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 394);
            this.panel1.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4954);
            this.panel1.Size = new Size(673, 20);
            this.panel1.TabIndex = 141;

            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = Color.FromArgb(0, 170, 167);
            this.metroLabel2.Location = new Point(51, 20);
            this.metroLabel2.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(12122);
            this.metroLabel2.Size = new Size(125, 25);
            this.metroLabel2.TabIndex = 139;
            this.metroLabel2.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153304);
            this.metroLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;

            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.tsmiCancelar, this.tsmiEliminar, this.tsmiEditar, this.tsmiGuardar, this.tsmiNuevo });
            this.menuStrip1.Location = new Point(0, 60);
            this.menuStrip1.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46498);
            this.menuStrip1.Size = new Size(673, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46498);

            this.tsmiCancelar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(76846);
            this.tsmiCancelar.Size = new Size(81, 20);
            this.tsmiCancelar.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3374);
            this.tsmiCancelar.Visible = false;
            this.tsmiCancelar.Click += new EventHandler(this.tsmiCancelar_Click);

            this.tsmiEliminar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiEliminar.Image = SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiEliminar.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(79244);
            this.tsmiEliminar.Size = new Size(78, 20);
            this.tsmiEliminar.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(12992);
            this.tsmiEliminar.Visible = false;
            this.tsmiEliminar.Click += new EventHandler(this.tsmiEliminar_Click);

            this.tsmiEditar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiEditar.Image = SISTEMA_DE_VENTAS.Properties.Resources.editar;
            this.tsmiEditar.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(132248);
            this.tsmiEditar.Size = new Size(65, 20);
            this.tsmiEditar.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11894);
            this.tsmiEditar.Visible = false;
            this.tsmiEditar.Click += new EventHandler(this.tsmiEditar_Click);

            this.tsmiGuardar.Alignment = ToolStripItemAlignment.Right;
            this.tsmiGuardar.Image = SISTEMA_DE_VENTAS.Properties.Resources.aceptar;
            this.tsmiGuardar.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(79302);
            this.tsmiGuardar.Size = new Size(77, 20);
            this.tsmiGuardar.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11940);
            this.tsmiGuardar.Visible = false;
            this.tsmiGuardar.Click += new EventHandler(this.tsmiGuardar_Click);

            this.tsmiNuevo.Alignment = ToolStripItemAlignment.Right;
            this.tsmiNuevo.Image = SISTEMA_DE_VENTAS.Properties.Resources.nuevo;
            this.tsmiNuevo.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(79328);
            this.tsmiNuevo.Size = new Size(70, 20);
            this.tsmiNuevo.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(12918);
            this.tsmiNuevo.Click += new EventHandler(this.tsmiNuevo_Click);

            this.dgvClasificaciones.AllowUserToAddRows = false;
            this.dgvClasificaciones.AllowUserToDeleteRows = false;
            this.dgvClasificaciones.AllowUserToResizeRows = false;
            this.dgvClasificaciones.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvClasificaciones.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgvClasificaciones.BorderStyle = BorderStyle.Fixed3D;
            this.dgvClasificaciones.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvClasificaciones.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvClasificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClasificaciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasificaciones.Columns.AddRange(new DataGridViewColumn[] { this.colIDClasif, this.colCodigoClasif, this.colNombre, this.colCodConcepto, this.colConcepto });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvClasificaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClasificaciones.EnableHeadersVisualStyles = false;
            this.dgvClasificaciones.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgvClasificaciones.GridColor = Color.FromArgb(255, 255, 255);
            this.dgvClasificaciones.Location = new Point(20, 149);
            this.dgvClasificaciones.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153338);
            this.dgvClasificaciones.ReadOnly = true;
            this.dgvClasificaciones.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvClasificaciones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClasificaciones.RowHeadersVisible = false;
            this.dgvClasificaciones.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvClasificaciones.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvClasificaciones.Size = new Size(632, 228);
            this.dgvClasificaciones.TabIndex = 3;
            this.dgvClasificaciones.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvUsuarios_CellDoubleClick);

            this.colIDClasif.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDClasif.DataPropertyName = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(58104);
            this.colIDClasif.HeaderText = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153378);
            this.colIDClasif.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153246);
            this.colIDClasif.ReadOnly = true;
            this.colIDClasif.Visible = false;

            this.colCodigoClasif.DataPropertyName = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153398);
            this.colCodigoClasif.HeaderText = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(127992);
            this.colCodigoClasif.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(152788);
            this.colCodigoClasif.ReadOnly = true;

            this.colNombre.DataPropertyName = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(50588);
            this.colNombre.HeaderText = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153414);
            this.colNombre.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(74184);
            this.colNombre.ReadOnly = true;

            this.colCodConcepto.DataPropertyName = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153430);
            this.colCodConcepto.HeaderText = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153456);
            this.colCodConcepto.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153272);
            this.colCodConcepto.ReadOnly = true;
            this.colCodConcepto.Visible = false;

            this.colConcepto.DataPropertyName = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(45018);
            this.colConcepto.HeaderText = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(128082);
            this.colConcepto.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(87656);
            this.colConcepto.ReadOnly = true;

            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(16, 95);
            this.label2.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(10860);
            this.label2.Size = new Size(64, 20);
            this.label2.TabIndex = 146;
            this.label2.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153480);

            this.txtCodigo.Enabled = false;
            this.txtCodigo.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCodigo.Location = new Point(20, 118);
            this.txtCodigo.MaxLength = 20;
            this.txtCodigo.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(78428);
            this.txtCodigo.Size = new Size(97, 25);
            this.txtCodigo.TabIndex = 1;

            this.txtNombre.Enabled = false;
            this.txtNombre.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombre.Location = new Point(123, 118);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(76736);
            this.txtNombre.Size = new Size(315, 25);
            this.txtNombre.TabIndex = 2;

            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(119, 95);
            this.label3.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(20150);
            this.label3.Size = new Size(70, 20);
            this.label3.TabIndex = 144;
            this.label3.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3528);

            this.pictureBox1.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.clasificacion;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(20, 20);
            this.pictureBox1.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2908);
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.TabIndex = 140;
            this.pictureBox1.TabStop = false;

            this.chkSelecConcep.BackColor = Color.White;
            this.chkSelecConcep.Font = new Font(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(712), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSelecConcep.ForeColor = Color.Black;
            this.chkSelecConcep.Location = new Point(444, 89);
            this.chkSelecConcep.Margin = new Padding(0);
            this.chkSelecConcep.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153498);
            this.chkSelecConcep.Size = new Size(172, 26);
            this.chkSelecConcep.TabIndex = 147;
            this.chkSelecConcep.Text = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153530);
            this.chkSelecConcep.UseVisualStyleBackColor = false;
            this.chkSelecConcep.CheckedChanged += new EventHandler(this.chkSelecConcep_CheckedChanged);

            this.cbConcepFact.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cbConcepFact.FormattingEnabled = true;
            this.cbConcepFact.ItemHeight = 19;
            this.cbConcepFact.Items.AddRange(new object[] { WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153566), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153580), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153602), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153626), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153648), WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46588) });
            this.cbConcepFact.Location = new Point(444, 118);
            this.cbConcepFact.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153666);
            this.cbConcepFact.Size = new Size(208, 25);
            this.cbConcepFact.TabIndex = 148;
            this.cbConcepFact.UseSelectable = true;

            this.panel2.Location = new Point(0, -3);
            this.panel2.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(14744);
            this.panel2.Size = new Size(673, 10);
            this.panel2.TabIndex = 149;

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(673, 414);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chkSelecConcep);
            this.Controls.Add(this.cbConcepFact);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvClasificaciones);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3624));
            this.MaximizeBox = false;
            this.Name = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(153694);
            this.Padding = new Padding(0, 60, 0, 0);
            this.Load += new EventHandler(this.FrmClasificaciones_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)this.dgvClasificaciones).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
