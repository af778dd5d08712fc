/*
 * Dialog that collects a client range, a date range and optional contract filters, turns them into
 * SQL text, and passes the matching contracts (and, if asked, their movements) to
 * ReporteExcel.generarReporteContratosExcel. The constructor stores the two date formats and a
 * preset client. Load fills the combo boxes, then fills in any missing client range, start date
 * and company data from the clientes and empresa tables. The search buttons replace either end of
 * the client range through a modal FrmBuscarClientes. Accepting checks the dates, adds
 * crearFiltro's conditions to the contract query, runs a movements query when the checkbox is
 * ticked, and closes the form only when the report succeeds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;

namespace SISTEMA_DE_VENTAS.Catalogos.Extra
{
    public class FrmFiltroContratos : MetroFramework.Forms.MetroForm
    {
        #region VARIALBLES

        /// <summary>
        /// Database ids of the first and last client, used as the bounds of the idCliente BETWEEN
        /// condition; the text boxes show client codes, not these ids.
        /// </summary>
        string idClienteIni = "";
        string idClienteFin = "";
        /// <summary>
        /// sysFormat is used both in SQL FORMAT calls and in DateTime.ParseExact, so the two must
        /// read it the same way; sqlFormat turns the picker dates into the literals inside the
        /// contract query.
        /// </summary>
        string sysFormat = "";
        string sqlFormat = "";
        /// <summary>
        /// Taken from the first row of the Load query and passed unchanged to the Excel report.
        /// </summary>
        string nomEmpresa = "";
        string rfcEmpresa = "";
        /// <summary>
        /// Shared by every query in the form, passed by ref and checked right after each call.
        /// </summary>
        bool error = false;
        private FrmBuscarClientes frmClienteIni;
        private FrmBuscarClientes frmClienteFin;
        ClsMetodos metodos;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// configForm runs before the fields are set. An empty idCliente makes configInicial pick
        /// the client range from the database on Load.
        /// </summary>
        public FrmFiltroContratos(string sysFormat, string sqlFormat, string cliente, string idCliente)
        {
            InitializeComponent();

            configForm();

            this.sqlFormat = sqlFormat;
            this.sysFormat = sysFormat;
            idClienteIni = idCliente;
            idClienteFin = idCliente;

            txtCodigoCliIni.Text = cliente;
            txtCodigoCliFin.Text = cliente;
            metodos = new ClsMetodos();
        }

        #endregion

        /// <summary>
        /// cargarComboBox runs before configInicial. Both need metodos, which the constructor
        /// creates.
        /// </summary>
        void FrmFiltroContratos_Load(object sender, EventArgs e)
        {
            cargarComboBox();
            configInicial();
        }

        #region METODOS

        void configForm()
        {
            Resizable = false;
            ControlBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// The client boxes are read-only, so the client range can change only through the search
        /// buttons.
        /// </summary>
        void configInicial()
        {
            txtCodigoCliIni.ReadOnly = true;
            txtCodigoCliFin.ReadOnly = true;

            // Rows come sorted by fecha_ini with the newest first, so row 0 is the client that
            // started operations most recently.
            DataTable datos = metodos.getSelectQueryDataTableCon("clientes,empresa","clientes.idCliente,codigo_cliente, "
                + "FORMAT(inicio_operaciones,'" + sysFormat + "') AS 'fecha_ini',empresa.nombre,empresa.RFC ",
                " idEmpresa=1 AND inicio_operaciones IS NOT NULL ORDER BY fecha_ini DESC ", ref error);

            if (!error)
            {
                if (datos != null && datos.Rows.Count > 0)
                {
                    if (idClienteIni.Equals(""))
                    {
                        // The end client is row 1 when there are at least two rows and row 0
                        // otherwise. With 3 rows the range is rows 0 and 1; with 1 row both ends
                        // are row 0.
                        int filaFin = datos.Rows.Count > 1 ? 1 : 0;
                        idClienteIni = datos.Rows[0][0].ToString();
                        idClienteFin = datos.Rows[filaFin][0].ToString();
                        txtCodigoCliIni.Text = datos.Rows[0][1].ToString();
                        txtCodigoCliFin.Text = datos.Rows[filaFin][1].ToString();
                    }

                    // ParseExact expects the text produced by FORMAT to match sysFormat exactly.
                    if (!datos.Rows[0][2].ToString().Equals(""))
                    {
                        // Only the newest start date becomes the initial Desde date. An empty
                        // value leaves the picker unchanged.
                        dtpFechaIni.Value = DateTime.ParseExact(datos.Rows[0][2].ToString(), sysFormat, null);
                    }

                    // These columns come from the joined empresa table, so row 0 is enough.
                    nomEmpresa = datos.Rows[0][3].ToString();
                    rfcEmpresa = datos.Rows[0][4].ToString();
                }
            }
            
            dtpFechaFin.Value=DateTime.Today;

            // With no client code on either end, Aceptar stays disabled for the life of the form,
            // because nothing here enables it again.
            if (txtCodigoCliIni.Text == "" || txtCodigoCliFin.Text == "")
            {
                tsmiAceptar.Enabled = false;
            }
        }

        void cargarComboBox()
        {
            // The keys are what crearFiltro puts into the SQL. The "-1" entries only act as the
            // "no filter" choice and never reach a query.
            Dictionary<string, string> dicEstatus = new Dictionary<string, string>();
            dicEstatus.Add("-1", "(Todos)");
            dicEstatus.Add("0", "Cancelado"); dicEstatus.Add("1", "Activo");
            cbEstatus.DataSource = new BindingSource(dicEstatus, null);
            cbEstatus.DisplayMember = "Value";
            cbEstatus.ValueMember = "Key";
            cbEstatus.Text = "(Todos)";

            Dictionary<string, string> dicMoneda = new Dictionary<string, string>();
            dicMoneda.Add("-1", "(Selecciona)");
            dicMoneda.Add("0", "USD"); dicMoneda.Add("1", "MXN");
            cbMoneda.DataSource = new BindingSource(dicMoneda, null);
            cbMoneda.DisplayMember = "Value";
            cbMoneda.ValueMember = "Key";
            cbMoneda.Text = "(Selecciona)";

            // These two lists have no keys, so crearFiltro matches their display text as a prefix.
            cbTipoFacturacion.Items.Add("(Todos)"); cbTipoFacturacion.Items.Add("PREPAGO");            cbTipoFacturacion.Items.Add("POSTPAGO");
            cbTipoFacturacion.Text = "(Todos)";

            cbPeriodo.Items.Add("(Todos)"); cbPeriodo.Items.Add("Mensual"); cbPeriodo.Items.Add("Bimestral");
            cbPeriodo.Items.Add("Trimestral"); cbPeriodo.Items.Add("Cuatrimestral"); cbPeriodo.Items.Add("Semestral");
            cbPeriodo.Items.Add("Anual");
            cbPeriodo.Text = "(Todos)";

            cbClasificacion.Items.Add("(Selecciona)");
            // Only the names are added. Because crearFiltro filters on the chosen text, the id
            // column is not used.
            DataTable clasificaciones = metodos.getSelectQueryDataTableCon("catalogo_clasificacion", "idClasificacion,nombre ", "", ref error);
            if (!error)
            {
                if (clasificaciones != null && clasificaciones.Rows.Count > 0)
                {
                    foreach (DataRow row in clasificaciones.Rows)
                    {
                        cbClasificacion.Items.Add(row[1].ToString());
                    }
                }
            }
            cbClasificacion.Text = "(Selecciona)";
        }

        #endregion

        #region EVENTOS

        void tsmiAceptar_Click(object sender, EventArgs e)
        {
            // Equal dates pass; the time part of each picker is ignored.
            if (dtpFechaIni.Value.Date <= dtpFechaFin.Value.Date)
            {
                string filtro = "";
                string clga_movs = "";
                DataTable clga = new DataTable();

                crearFiltro(ref filtro);

                // A start client whose id is higher than the end client's makes the BETWEEN
                // condition match no rows, under standard SQL.
                DataTable datos = metodos.getSelectQueryDataTableCon("CONTRATOS_CLIENTE", "CONTRATOS_CLIENTE.*,FORMAT(fecha,'" + sysFormat + "') AS 'fecha_cont' ",
                    "idCliente BETWEEN " + idClienteIni.ToString() + " AND " + idClienteFin.ToString() +
                    " AND fecha BETWEEN '" + dtpFechaIni.Value.ToString(sqlFormat) + "' AND '" + dtpFechaFin.Value.ToString(sqlFormat) + "' " + filtro +
                    " ORDER BY fecha DESC", ref error);
                if (!error)
                {
                    if (chkbMovs.Checked)
                    {
                        if (datos != null && datos.Rows.Count > 0)
                        {
                            foreach (DataRow row in datos.Rows)
                            {
                                // A comma goes in only before the second and later values. Column
                                // 12 values 7 and 9 give "7,9".
                                clga_movs += !clga_movs.Equals("") ? "," : "";
                                clga_movs += row[12].ToString();
                            }

                            // This runs only when the box is ticked and contracts were found.
                            // Otherwise clga stays an empty DataTable and is still passed to the
                            // report.
                            clga = metodos.getSelectQueryDataTableCon("CLGA_MOVIMIENTOS, empresa", "CLGA_MOVIMIENTOS.*, monto*tipo_cambio AS 'monto_moneda' ", " idContrato IN (" + clga_movs + ") ", ref error);
                        }
                    }

                    if (!error)
                    {
                        // The form closes only on success. On failure it stays open, so the user
                        // can change the filters and try again.
                        if (ReporteExcel.generarReporteContratosExcel(nomEmpresa, rfcEmpresa, chkbMovs.Checked, datos, clga))
                            this.Close();
                        else
                        {
                            MessageBox.Show("Se produjo un error al tratar de enviar la informacion a Excel \n No se pudo generar el reporte.", "EXCEL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Se produjo un error en la consulta para obtener los movimientos \n No se pudo generar el reporte.", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show("Se produjo un error en la consulta para obtener los contratos \n No se pudo generar el reporte.", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Por favor seleccione el siguiente rango de fechas (Mes-Dia-Año).", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void tsmiSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds one " AND ..." clause for each combo box not on its placeholder, so the result is
        /// empty or starts with " AND". Example: key "1" in cbEstatus and "Mensual" in cbPeriodo
        /// give " AND no_activo=1 AND fecha_periodo LIKE 'Mensual%'".
        /// </summary>
        public void crearFiltro(ref string filtro)
        {
            if (!cbEstatus.Text.Equals("(Todos)"))
            {
                filtro += " AND no_activo=" + cbEstatus.SelectedValue.ToString();
            }
            if (!cbMoneda.Text.Equals("(Selecciona)"))
            {
                filtro += " AND moneda=" + cbMoneda.SelectedValue.ToString();
            }
            if (!cbClasificacion.Text.Equals("(Selecciona)"))
            {
                // Backslashes are doubled and single quotes are doubled before the text is placed
                // inside the quoted LIKE pattern.
                filtro += " AND catalogo_clasificacion.nombre LIKE '" + cbClasificacion.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            if (!cbPeriodo.Text.Equals("(Todos)"))
            {
                filtro += " AND fecha_periodo LIKE '" + cbPeriodo.Text + "%'";
            }
            if (!cbTipoFacturacion.Text.Equals("(Todos)"))
            {
                filtro += " AND tipo_facturacion LIKE '" + cbTipoFacturacion.Text + "%'";
            }
        }

        /// <summary>
        /// A new search form opens each time. The range changes only when it returns estatus true
        /// and has rows. The selected cell's row supplies the id from cell 0 and the code from cell
        /// 1.
        /// </summary>
        private void btnBuscarCliIni_Click(object sender, EventArgs e)
        {
            frmClienteIni = new FrmBuscarClientes();
            frmClienteIni.ShowDialog();
            if (frmClienteIni.estatus)
            {
                if (frmClienteIni.dgvClientes != null)
                {
                    if (frmClienteIni.dgvClientes.Rows.Count > 0)
                    {
                        idClienteIni = frmClienteIni.dgvClientes.Rows[frmClienteIni.dgvClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                        txtCodigoCliIni.Text = frmClienteIni.dgvClientes.Rows[frmClienteIni.dgvClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the start-client search, but for the end of the range.
        /// </summary>
        private void btnBuscarCliFin_Click(object sender, EventArgs e)
        {
            frmClienteFin = new FrmBuscarClientes();
            frmClienteFin.ShowDialog();
            if (frmClienteFin.estatus)
            {
                if (frmClienteFin.dgvClientes != null)
                {
                    if (frmClienteFin.dgvClientes.Rows.Count > 0)
                    {
                        idClienteFin = frmClienteFin.dgvClientes.Rows[frmClienteFin.dgvClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                        txtCodigoCliFin.Text = frmClienteFin.dgvClientes.Rows[frmClienteFin.dgvClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    }
                }
            }
        }

        void cbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPeriodo.Text.Equals("Mensual"))
            {
                cbTipoFacturacion.Enabled = true;
            }
            else
            {
                cbTipoFacturacion.Text = "(Todos)";
                cbTipoFacturacion.Enabled = false;
            }
        }


        #endregion        

        #region DISEÑADOR

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroDateTime dtpFechaIni;
        private MetroFramework.Controls.MetroDateTime dtpFechaFin;
        private System.Windows.Forms.TextBox txtCodigoCliIni;
        private System.Windows.Forms.TextBox txtCodigoCliFin;
        private System.Windows.Forms.Label lblFechaIni;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.Label lblCodCliFin;
        private System.Windows.Forms.Label lblCodCliIni;
        private MetroFramework.Controls.MetroButton btnBuscarCliIni;
        private MetroFramework.Controls.MetroButton btnBuscarCliFin;
        private System.Windows.Forms.GroupBox gbFecha;
        private System.Windows.Forms.GroupBox gbCliente;
        private System.Windows.Forms.ComboBox cbEstatus;
        private System.Windows.Forms.ComboBox cbTipoFacturacion;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.ComboBox cbClasificacion;
        private System.Windows.Forms.ComboBox cbPeriodo;
        private System.Windows.Forms.Label lblEstatus;
        private System.Windows.Forms.Label lblTipoFacturacion;
        private System.Windows.Forms.Label lblMoneda;
        private System.Windows.Forms.Label lblClasificacion;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.GroupBox gbFiltro;
        private System.Windows.Forms.CheckBox chkbMovs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
        private System.Windows.Forms.ToolStripMenuItem tsmiAceptar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel metroLabel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout and connects the handlers for Load, both search buttons, the period
        /// combo and the two menu items. The top padding of 60 keeps room for the title, icon and
        /// menu row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroContratos));
            this.dtpFechaIni = new MetroFramework.Controls.MetroDateTime();
            this.dtpFechaFin = new MetroFramework.Controls.MetroDateTime();
            this.txtCodigoCliIni = new System.Windows.Forms.TextBox();
            this.txtCodigoCliFin = new System.Windows.Forms.TextBox();
            this.lblFechaIni = new System.Windows.Forms.Label();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.lblCodCliFin = new System.Windows.Forms.Label();
            this.lblCodCliIni = new System.Windows.Forms.Label();
            this.btnBuscarCliIni = new MetroFramework.Controls.MetroButton();
            this.btnBuscarCliFin = new MetroFramework.Controls.MetroButton();
            this.gbFecha = new System.Windows.Forms.GroupBox();
            this.gbCliente = new System.Windows.Forms.GroupBox();
            this.cbEstatus = new System.Windows.Forms.ComboBox();
            this.cbTipoFacturacion = new System.Windows.Forms.ComboBox();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.cbClasificacion = new System.Windows.Forms.ComboBox();
            this.cbPeriodo = new System.Windows.Forms.ComboBox();
            this.lblEstatus = new System.Windows.Forms.Label();
            this.lblTipoFacturacion = new System.Windows.Forms.Label();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.lblClasificacion = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.gbFiltro = new System.Windows.Forms.GroupBox();
            this.chkbMovs = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.gbFecha.SuspendLayout();
            this.gbCliente.SuspendLayout();
            this.gbFiltro.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpFechaIni
            // 
            this.dtpFechaIni.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaIni.Location = new System.Drawing.Point(6, 39);
            this.dtpFechaIni.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaIni.Name = "dtpFechaIni";
            this.dtpFechaIni.Size = new System.Drawing.Size(137, 25);
            this.dtpFechaIni.TabIndex = 12;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(149, 39);
            this.dtpFechaFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(138, 25);
            this.dtpFechaFin.TabIndex = 13;
            // 
            // txtCodigoCliIni
            // 
            this.txtCodigoCliIni.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoCliIni.Location = new System.Drawing.Point(6, 39);
            this.txtCodigoCliIni.MaxLength = 20;
            this.txtCodigoCliIni.Name = "txtCodigoCliIni";
            this.txtCodigoCliIni.Size = new System.Drawing.Size(107, 25);
            this.txtCodigoCliIni.TabIndex = 14;
            // 
            // txtCodigoCliFin
            // 
            this.txtCodigoCliFin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoCliFin.Location = new System.Drawing.Point(149, 39);
            this.txtCodigoCliFin.MaxLength = 20;
            this.txtCodigoCliFin.Name = "txtCodigoCliFin";
            this.txtCodigoCliFin.Size = new System.Drawing.Size(107, 25);
            this.txtCodigoCliFin.TabIndex = 15;
            // 
            // lblFechaIni
            // 
            this.lblFechaIni.AutoSize = true;
            this.lblFechaIni.BackColor = System.Drawing.Color.White;
            this.lblFechaIni.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIni.Location = new System.Drawing.Point(6, 16);
            this.lblFechaIni.Name = "lblFechaIni";
            this.lblFechaIni.Size = new System.Drawing.Size(45, 20);
            this.lblFechaIni.TabIndex = 43;
            this.lblFechaIni.Text = "Desde";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.AutoSize = true;
            this.lblFechaFin.BackColor = System.Drawing.Color.White;
            this.lblFechaFin.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFin.Location = new System.Drawing.Point(145, 16);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(28, 20);
            this.lblFechaFin.TabIndex = 44;
            this.lblFechaFin.Text = "Hasta";
            // 
            // lblCodCliFin
            // 
            this.lblCodCliFin.AutoSize = true;
            this.lblCodCliFin.BackColor = System.Drawing.Color.White;
            this.lblCodCliFin.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodCliFin.Location = new System.Drawing.Point(145, 16);
            this.lblCodCliFin.Name = "lblCodCliFin";
            this.lblCodCliFin.Size = new System.Drawing.Size(28, 20);
            this.lblCodCliFin.TabIndex = 46;
            this.lblCodCliFin.Text = "Hasta";
            // 
            // lblCodCliIni
            // 
            this.lblCodCliIni.AutoSize = true;
            this.lblCodCliIni.BackColor = System.Drawing.Color.White;
            this.lblCodCliIni.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodCliIni.Location = new System.Drawing.Point(6, 16);
            this.lblCodCliIni.Name = "lblCodCliIni";
            this.lblCodCliIni.Size = new System.Drawing.Size(45, 20);
            this.lblCodCliIni.TabIndex = 45;
            this.lblCodCliIni.Text = "Desde";
            // 
            // btnBuscarCliIni
            // 
            this.btnBuscarCliIni.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarCliIni.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarCliIni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarCliIni.Location = new System.Drawing.Point(118, 39);
            this.btnBuscarCliIni.Name = "btnBuscarCliIni";
            this.btnBuscarCliIni.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarCliIni.TabIndex = 47;
            this.btnBuscarCliIni.UseSelectable = true;
            this.btnBuscarCliIni.Click += new System.EventHandler(this.btnBuscarCliIni_Click);
            // 
            // btnBuscarCliFin
            // 
            this.btnBuscarCliFin.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscarCliFin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.busqueda;
            this.btnBuscarCliFin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscarCliFin.Location = new System.Drawing.Point(262, 39);
            this.btnBuscarCliFin.Name = "btnBuscarCliFin";
            this.btnBuscarCliFin.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarCliFin.TabIndex = 48;
            this.btnBuscarCliFin.UseSelectable = true;
            this.btnBuscarCliFin.Click += new System.EventHandler(this.btnBuscarCliFin_Click);
            // 
            // gbFecha
            // 
            this.gbFecha.Controls.Add(this.lblFechaIni);
            this.gbFecha.Controls.Add(this.dtpFechaIni);
            this.gbFecha.Controls.Add(this.dtpFechaFin);
            this.gbFecha.Controls.Add(this.lblFechaFin);
            this.gbFecha.Location = new System.Drawing.Point(304, 87);
            this.gbFecha.Name = "gbFecha";
            this.gbFecha.Size = new System.Drawing.Size(295, 77);
            this.gbFecha.TabIndex = 49;
            this.gbFecha.TabStop = false;
            this.gbFecha.Text = "Fecha";
            // 
            // gbCliente
            // 
            this.gbCliente.Controls.Add(this.lblCodCliIni);
            this.gbCliente.Controls.Add(this.txtCodigoCliIni);
            this.gbCliente.Controls.Add(this.btnBuscarCliFin);
            this.gbCliente.Controls.Add(this.txtCodigoCliFin);
            this.gbCliente.Controls.Add(this.btnBuscarCliIni);
            this.gbCliente.Controls.Add(this.lblCodCliFin);
            this.gbCliente.Location = new System.Drawing.Point(3, 87);
            this.gbCliente.Name = "gbCliente";
            this.gbCliente.Size = new System.Drawing.Size(295, 77);
            this.gbCliente.TabIndex = 50;
            this.gbCliente.TabStop = false;
            this.gbCliente.Text = "Cliente";
            // 
            // cbEstatus
            // 
            this.cbEstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstatus.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbEstatus.FormattingEnabled = true;
            this.cbEstatus.Location = new System.Drawing.Point(6, 39);
            this.cbEstatus.Name = "cbEstatus";
            this.cbEstatus.Size = new System.Drawing.Size(190, 25);
            this.cbEstatus.TabIndex = 51;
            // 
            // cbTipoFacturacion
            // 
            this.cbTipoFacturacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoFacturacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbTipoFacturacion.FormattingEnabled = true;
            this.cbTipoFacturacion.Location = new System.Drawing.Point(203, 90);
            this.cbTipoFacturacion.Name = "cbTipoFacturacion";
            this.cbTipoFacturacion.Size = new System.Drawing.Size(190, 25);
            this.cbTipoFacturacion.TabIndex = 52;
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(203, 39);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(190, 25);
            this.cbMoneda.TabIndex = 53;
            // 
            // cbClasificacion
            // 
            this.cbClasificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificacion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbClasificacion.FormattingEnabled = true;
            this.cbClasificacion.Location = new System.Drawing.Point(400, 39);
            this.cbClasificacion.Name = "cbClasificacion";
            this.cbClasificacion.Size = new System.Drawing.Size(190, 25);
            this.cbClasificacion.TabIndex = 54;
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbPeriodo.FormattingEnabled = true;
            this.cbPeriodo.Location = new System.Drawing.Point(6, 90);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.Size = new System.Drawing.Size(190, 25);
            this.cbPeriodo.TabIndex = 55;
            this.cbPeriodo.SelectedIndexChanged += new System.EventHandler(this.cbPeriodo_SelectedIndexChanged);
            // 
            // lblEstatus
            // 
            this.lblEstatus.AutoSize = true;
            this.lblEstatus.BackColor = System.Drawing.Color.White;
            this.lblEstatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstatus.Location = new System.Drawing.Point(2, 16);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(58, 20);
            this.lblEstatus.TabIndex = 58;
            this.lblEstatus.Text = "Estatus";
            // 
            // lblTipoFacturacion
            // 
            this.lblTipoFacturacion.AutoSize = true;
            this.lblTipoFacturacion.BackColor = System.Drawing.Color.White;
            this.lblTipoFacturacion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoFacturacion.Location = new System.Drawing.Point(199, 67);
            this.lblTipoFacturacion.Name = "lblTipoFacturacion";
            this.lblTipoFacturacion.Size = new System.Drawing.Size(120, 20);
            this.lblTipoFacturacion.TabIndex = 59;
            this.lblTipoFacturacion.Text = "Tipo facturación";
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.BackColor = System.Drawing.Color.White;
            this.lblMoneda.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda.Location = new System.Drawing.Point(199, 16);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(67, 20);
            this.lblMoneda.TabIndex = 60;
            this.lblMoneda.Text = "Moneda";
            // 
            // lblClasificacion
            // 
            this.lblClasificacion.AutoSize = true;
            this.lblClasificacion.BackColor = System.Drawing.Color.White;
            this.lblClasificacion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClasificacion.Location = new System.Drawing.Point(396, 16);
            this.lblClasificacion.Name = "lblClasificacion";
            this.lblClasificacion.Size = new System.Drawing.Size(95, 20);
            this.lblClasificacion.TabIndex = 61;
            this.lblClasificacion.Text = "Clasificación";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.White;
            this.lblPeriodo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.Location = new System.Drawing.Point(2, 67);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(63, 20);
            this.lblPeriodo.TabIndex = 62;
            this.lblPeriodo.Text = "Periodo";
            // 
            // gbFiltro
            // 
            this.gbFiltro.Controls.Add(this.chkbMovs);
            this.gbFiltro.Controls.Add(this.lblEstatus);
            this.gbFiltro.Controls.Add(this.lblPeriodo);
            this.gbFiltro.Controls.Add(this.cbEstatus);
            this.gbFiltro.Controls.Add(this.lblClasificacion);
            this.gbFiltro.Controls.Add(this.cbTipoFacturacion);
            this.gbFiltro.Controls.Add(this.lblMoneda);
            this.gbFiltro.Controls.Add(this.cbMoneda);
            this.gbFiltro.Controls.Add(this.lblTipoFacturacion);
            this.gbFiltro.Controls.Add(this.cbClasificacion);
            this.gbFiltro.Controls.Add(this.cbPeriodo);
            this.gbFiltro.Location = new System.Drawing.Point(3, 170);
            this.gbFiltro.Name = "gbFiltro";
            this.gbFiltro.Size = new System.Drawing.Size(596, 130);
            this.gbFiltro.TabIndex = 63;
            this.gbFiltro.TabStop = false;
            this.gbFiltro.Text = "Filtros";
            // 
            // chkbMovs
            // 
            this.chkbMovs.BackColor = System.Drawing.Color.White;
            this.chkbMovs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbMovs.ForeColor = System.Drawing.Color.Black;
            this.chkbMovs.Location = new System.Drawing.Point(400, 89);
            this.chkbMovs.Margin = new System.Windows.Forms.Padding(0);
            this.chkbMovs.Name = "chkbMovs";
            this.chkbMovs.Size = new System.Drawing.Size(167, 24);
            this.chkbMovs.TabIndex = 63;
            this.chkbMovs.Text = "Incluir movimientos";
            this.chkbMovs.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-1, -3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(609, 10);
            this.panel1.TabIndex = 64;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiAceptar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(603, 24);
            this.menuStrip1.TabIndex = 65;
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
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.tablaPeriodo;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 99;
            this.pictureBox1.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.metroLabel2.Location = new System.Drawing.Point(51, 20);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(144, 25);
            this.metroLabel2.TabIndex = 98;
            this.metroLabel2.Text = "Reporte de contratos";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // FrmFiltroContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 306);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbFiltro);
            this.Controls.Add(this.gbCliente);
            this.Controls.Add(this.gbFecha);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFiltroContratos";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Load += new System.EventHandler(this.FrmFiltroContratos_Load);
            this.gbFecha.ResumeLayout(false);
            this.gbFecha.PerformLayout();
            this.gbCliente.ResumeLayout(false);
            this.gbCliente.PerformLayout();
            this.gbFiltro.ResumeLayout(false);
            this.gbFiltro.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
