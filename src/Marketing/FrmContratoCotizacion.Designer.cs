namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmContratoCotizacion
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lblTituloTotal = new System.Windows.Forms.Label();
            this.lblTotalCotizacion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            this.dgvContratosClientes = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMovtoCon = new System.Windows.Forms.DataGridView();
            this.col1a = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col2a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col17a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col18a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl19a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col21a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col22a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col23a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col24a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col25a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col26a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.chkbMisContratos = new MetroFramework.Controls.MetroCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_oWorkerSDK = new System.ComponentModel.BackgroundWorker();
            this.btnSaveMovimientos = new MetroFramework.Controls.MetroButton();
            this.btnCrearCotizacion = new MetroFramework.Controls.MetroTile();
            this.dtpFin = new MetroFramework.Controls.MetroDateTime();
            this.dtpInicio = new MetroFramework.Controls.MetroDateTime();
            this.label7 = new System.Windows.Forms.Label();
            this.chkbFecha = new MetroFramework.Controls.MetroCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.plMovto = new System.Windows.Forms.Panel();
            this.metroPanel3.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratosClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMovtoCon)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plMovto.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel3
            // 
            this.metroPanel3.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel3.Controls.Add(this.lblTituloTotal);
            this.metroPanel3.Controls.Add(this.lblTotalCotizacion);
            this.metroPanel3.Controls.Add(this.label4);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(0, 0);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(360, 24);
            this.metroPanel3.TabIndex = 126;
            this.metroPanel3.UseCustomBackColor = true;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // lblTituloTotal
            // 
            this.lblTituloTotal.BackColor = System.Drawing.Color.DarkGray;
            this.lblTituloTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTituloTotal.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloTotal.ForeColor = System.Drawing.Color.White;
            this.lblTituloTotal.Location = new System.Drawing.Point(220, 0);
            this.lblTituloTotal.Name = "lblTituloTotal";
            this.lblTituloTotal.Size = new System.Drawing.Size(60, 24);
            this.lblTituloTotal.TabIndex = 149;
            this.lblTituloTotal.Text = "";
            this.lblTituloTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCotizacion
            // 
            this.lblTotalCotizacion.BackColor = System.Drawing.Color.DarkGray;
            this.lblTotalCotizacion.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCotizacion.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalCotizacion.ForeColor = System.Drawing.Color.White;
            this.lblTotalCotizacion.Location = new System.Drawing.Point(280, 0);
            this.lblTotalCotizacion.Name = "lblTotalCotizacion";
            this.lblTotalCotizacion.Size = new System.Drawing.Size(80, 24);
            this.lblTotalCotizacion.TabIndex = 150;
            this.lblTotalCotizacion.Text = "";
            this.lblTotalCotizacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 24);
            this.label4.TabIndex = 108;
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel1.Controls.Add(this.label1);
            this.metroPanel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(9, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(322, 24);
            this.metroPanel1.TabIndex = 127;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 24);
            this.label1.TabIndex = 108;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // dgvContratosClientes
            // 
            this.dgvContratosClientes.AllowUserToAddRows = false;
            this.dgvContratosClientes.AllowUserToDeleteRows = false;
            this.dgvContratosClientes.AllowUserToResizeRows = false;
            this.dgvContratosClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvContratosClientes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvContratosClientes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvContratosClientes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContratosClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContratosClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContratosClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvContratosClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvContratosClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvContratosClientes.EnableHeadersVisualStyles = false;
            this.dgvContratosClientes.Location = new System.Drawing.Point(0, 30);
            this.dgvContratosClientes.Name = "dgvContratosClientes";
            this.dgvContratosClientes.ReadOnly = true;
            this.dgvContratosClientes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvContratosClientes.RowHeadersVisible = false;
            this.dgvContratosClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContratosClientes.Size = new System.Drawing.Size(360, 390);
            this.dgvContratosClientes.TabIndex = 138;
            this.dgvContratosClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratosClientes_CellClick);
            this.dgvContratosClientes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratosClientes_CellValueChanged);
            // 
            // col1
            // 
            this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col1.DataPropertyName = "";
            this.col1.HeaderText = "";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 21;
            // 
            // col2
            // 
            this.col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col2.DataPropertyName = "";
            this.col2.HeaderText = "";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Visible = false;
            // 
            // col3
            // 
            this.col3.DataPropertyName = "";
            this.col3.HeaderText = "";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 120;
            // 
            // col4
            // 
            this.col4.DataPropertyName = "";
            this.col4.HeaderText = "";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Visible = false;
            // 
            // col5
            // 
            this.col5.DataPropertyName = "";
            this.col5.HeaderText = "";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Visible = false;
            // 
            // col6
            // 
            this.col6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col6.DataPropertyName = "";
            this.col6.HeaderText = "";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            // 
            // col7
            // 
            this.col7.DataPropertyName = "";
            this.col7.HeaderText = "";
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.Visible = false;
            // 
            // col8
            // 
            this.col8.DataPropertyName = "";
            this.col8.HeaderText = "";
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.Visible = false;
            // 
            // col9
            // 
            this.col9.DataPropertyName = "";
            this.col9.HeaderText = "";
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.Visible = false;
            // 
            // col10
            // 
            this.col10.DataPropertyName = "";
            this.col10.HeaderText = "";
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.Visible = false;
            // 
            // col11
            // 
            this.col11.DataPropertyName = "";
            this.col11.HeaderText = "";
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            // 
            // col12
            // 
            this.col12.DataPropertyName = "";
            this.col12.HeaderText = "";
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.Visible = false;
            // 
            // col13
            // 
            this.col13.DataPropertyName = "";
            this.col13.HeaderText = "";
            this.col13.Name = "col13";
            this.col13.ReadOnly = true;
            this.col13.Visible = false;
            // 
            // col14
            // 
            this.col14.DataPropertyName = "";
            this.col14.HeaderText = "";
            this.col14.Name = "col14";
            this.col14.ReadOnly = true;
            this.col14.Visible = false;
            // 
            // col15
            // 
            this.col15.DataPropertyName = "";
            this.col15.HeaderText = "";
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.Visible = false;
            // 
            // col16
            // 
            this.col16.DataPropertyName = "";
            this.col16.HeaderText = "";
            this.col16.Name = "col16";
            this.col16.ReadOnly = true;
            this.col16.Visible = false;
            // 
            // col17
            // 
            this.col17.DataPropertyName = "";
            this.col17.HeaderText = "";
            this.col17.Name = "col17";
            this.col17.ReadOnly = true;
            this.col17.Visible = false;
            // 
            // col18
            // 
            this.col18.DataPropertyName = "";
            this.col18.HeaderText = "";
            this.col18.Name = "col18";
            this.col18.ReadOnly = true;
            this.col18.Visible = false;
            // 
            // col19
            // 
            this.col19.DataPropertyName = "";
            this.col19.HeaderText = "";
            this.col19.Name = "col19";
            this.col19.ReadOnly = true;
            this.col19.Visible = false;
            // 
            // col20
            // 
            this.col20.DataPropertyName = "";
            this.col20.HeaderText = "";
            this.col20.Name = "col20";
            this.col20.ReadOnly = true;
            this.col20.Visible = false;
            // 
            // dgvMovtoCon
            // 
            this.dgvMovtoCon.AllowUserToAddRows = false;
            this.dgvMovtoCon.AllowUserToDeleteRows = false;
            this.dgvMovtoCon.AllowUserToResizeRows = false;
            this.dgvMovtoCon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMovtoCon.BackgroundColor = System.Drawing.Color.White;
            this.dgvMovtoCon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMovtoCon.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvMovtoCon.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMovtoCon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMovtoCon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMovtoCon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1a,
            this.col2a,
            this.col3a,
            this.col4a,
            this.col5a,
            this.col6a,
            this.col7a,
            this.col8a,
            this.col9a,
            this.col10a,
            this.col11a,
            this.col12a,
            this.col13a,
            this.col14a,
            this.col15a,
            this.col16a,
            this.col17a,
            this.col18a,
            this.cl19a,
            this.col20a,
            this.col21a,
            this.col22a,
            this.col23a,
            this.col24a,
            this.col25a,
            this.col26a});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMovtoCon.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMovtoCon.EnableHeadersVisualStyles = false;
            this.dgvMovtoCon.Location = new System.Drawing.Point(9, 30);
            this.dgvMovtoCon.Name = "dgvMovtoCon";
            this.dgvMovtoCon.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvMovtoCon.RowHeadersVisible = false;
            this.dgvMovtoCon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMovtoCon.Size = new System.Drawing.Size(410, 390);
            this.dgvMovtoCon.TabIndex = 139;
            this.dgvMovtoCon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMovtoCon_CellClick);
            this.dgvMovtoCon.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMovtoCon_CellContentDoubleClick);
            this.dgvMovtoCon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMovtoCon_CellEndEdit);
            this.dgvMovtoCon.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMovtoCon_CellValueChanged);
            // 
            // col1a
            // 
            this.col1a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col1a.DataPropertyName = "";
            this.col1a.Frozen = true;
            this.col1a.HeaderText = "";
            this.col1a.Name = "col1a";
            this.col1a.ReadOnly = true;
            this.col1a.Width = 21;
            // 
            // col2a
            // 
            this.col2a.DataPropertyName = "";
            this.col2a.HeaderText = "";
            this.col2a.Name = "col2a";
            this.col2a.Visible = false;
            // 
            // col3a
            // 
            this.col3a.DataPropertyName = "";
            this.col3a.HeaderText = "";
            this.col3a.Name = "col3a";
            this.col3a.Visible = false;
            // 
            // col4a
            // 
            this.col4a.DataPropertyName = "";
            this.col4a.HeaderText = "";
            this.col4a.Name = "col4a";
            this.col4a.Visible = false;
            // 
            // col5a
            // 
            this.col5a.DataPropertyName = "";
            this.col5a.HeaderText = "";
            this.col5a.Name = "col5a";
            this.col5a.ReadOnly = true;
            this.col5a.Width = 120;
            // 
            // col6a
            // 
            this.col6a.DataPropertyName = "";
            this.col6a.HeaderText = "";
            this.col6a.Name = "col6a";
            this.col6a.ReadOnly = true;
            this.col6a.Width = 300;
            // 
            // col7a
            // 
            this.col7a.DataPropertyName = "";
            this.col7a.HeaderText = "";
            this.col7a.Name = "col7a";
            this.col7a.ReadOnly = true;
            this.col7a.Width = 300;
            // 
            // col8a
            // 
            this.col8a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col8a.DataPropertyName = "";
            this.col8a.HeaderText = "";
            this.col8a.Name = "col8a";
            this.col8a.Width = 96;
            // 
            // col9a
            // 
            this.col9a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col9a.DataPropertyName = "";
            this.col9a.HeaderText = "";
            this.col9a.Name = "col9a";
            this.col9a.Width = 77;
            // 
            // col10a
            // 
            this.col10a.DataPropertyName = "";
            this.col10a.HeaderText = "";
            this.col10a.Name = "col10a";
            this.col10a.ReadOnly = true;
            this.col10a.Visible = false;
            // 
            // col11a
            // 
            this.col11a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col11a.DataPropertyName = "";
            this.col11a.HeaderText = "";
            this.col11a.Name = "col11a";
            this.col11a.Width = 70;
            // 
            // col12a
            // 
            this.col12a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col12a.DataPropertyName = "";
            this.col12a.HeaderText = "";
            this.col12a.Name = "col12a";
            this.col12a.ReadOnly = true;
            this.col12a.Width = 57;
            // 
            // col13a
            // 
            this.col13a.DataPropertyName = "";
            this.col13a.HeaderText = "";
            this.col13a.Name = "col13a";
            this.col13a.Visible = false;
            // 
            // col14a
            // 
            this.col14a.DataPropertyName = "";
            this.col14a.HeaderText = "";
            this.col14a.Name = "col14a";
            this.col14a.Visible = false;
            // 
            // col15a
            // 
            this.col15a.DataPropertyName = "";
            this.col15a.HeaderText = "";
            this.col15a.Name = "col15a";
            this.col15a.Visible = false;
            // 
            // col16a
            // 
            this.col16a.DataPropertyName = "";
            this.col16a.HeaderText = "";
            this.col16a.Name = "col16a";
            this.col16a.Visible = false;
            // 
            // col17a
            // 
            this.col17a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col17a.DataPropertyName = "";
            this.col17a.HeaderText = "";
            this.col17a.Name = "col17a";
            this.col17a.Width = 85;
            // 
            // col18a
            // 
            this.col18a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col18a.DataPropertyName = "";
            this.col18a.HeaderText = "";
            this.col18a.Name = "col18a";
            this.col18a.ReadOnly = true;
            this.col18a.Width = 72;
            // 
            // cl19a
            // 
            this.cl19a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cl19a.DataPropertyName = "";
            this.cl19a.HeaderText = "";
            this.cl19a.Name = "cl19a";
            this.cl19a.ReadOnly = true;
            this.cl19a.Width = 66;
            // 
            // col20a
            // 
            this.col20a.DataPropertyName = "";
            this.col20a.HeaderText = "";
            this.col20a.MaxInputLength = 50;
            this.col20a.Name = "col20a";
            // 
            // col21a
            // 
            this.col21a.DataPropertyName = "";
            this.col21a.HeaderText = "";
            this.col21a.MaxInputLength = 50;
            this.col21a.Name = "col21a";
            // 
            // col22a
            // 
            this.col22a.DataPropertyName = "";
            this.col22a.HeaderText = "";
            this.col22a.MaxInputLength = 50;
            this.col22a.Name = "col22a";
            // 
            // col23a
            // 
            this.col23a.DataPropertyName = "";
            this.col23a.HeaderText = "";
            this.col23a.Name = "col23a";
            this.col23a.Visible = false;
            // 
            // col24a
            // 
            this.col24a.DataPropertyName = "";
            this.col24a.HeaderText = "";
            this.col24a.Name = "col24a";
            this.col24a.Visible = false;
            // 
            // col25a
            // 
            this.col25a.DataPropertyName = "";
            this.col25a.HeaderText = "";
            this.col25a.Name = "col25a";
            this.col25a.Visible = false;
            // 
            // col26a
            // 
            this.col26a.DataPropertyName = "";
            this.col26a.HeaderText = "";
            this.col26a.Name = "col26a";
            this.col26a.Width = 300;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.metroPanel2.Controls.Add(this.chkbMisContratos);
            this.metroPanel2.Controls.Add(this.label2);
            this.metroPanel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(12, 12);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(778, 24);
            this.metroPanel2.TabIndex = 141;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // chkbMisContratos
            // 
            this.chkbMisContratos.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbMisContratos.ForeColor = System.Drawing.Color.White;
            this.chkbMisContratos.Location = new System.Drawing.Point(678, 0);
            this.chkbMisContratos.Name = "chkbMisContratos";
            this.chkbMisContratos.Size = new System.Drawing.Size(100, 24);
            this.chkbMisContratos.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbMisContratos.TabIndex = 140;
            this.chkbMisContratos.Text = "";
            this.chkbMisContratos.UseCustomBackColor = true;
            this.chkbMisContratos.UseCustomForeColor = true;
            this.chkbMisContratos.UseSelectable = true;
            this.chkbMisContratos.Click += new System.EventHandler(this.chkbMisContratos_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 24);
            this.label2.TabIndex = 108;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_oWorkerSDK
            // 
            this.m_oWorkerSDK.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerSDK_DoWork);
            this.m_oWorkerSDK.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerSDK_ProgressChanged);
            this.m_oWorkerSDK.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerSDK_RunWorkerCompleted);
            // 
            // btnSaveMovimientos
            // 
            this.btnSaveMovimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveMovimientos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.btnSaveMovimientos.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.guardarblanco;
            this.btnSaveMovimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveMovimientos.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSaveMovimientos.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnSaveMovimientos.ForeColor = System.Drawing.Color.White;
            this.btnSaveMovimientos.Location = new System.Drawing.Point(337, 0);
            this.btnSaveMovimientos.Name = "btnSaveMovimientos";
            this.btnSaveMovimientos.Size = new System.Drawing.Size(82, 24);
            this.btnSaveMovimientos.TabIndex = 151;
            this.btnSaveMovimientos.Text = "";
            this.btnSaveMovimientos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveMovimientos.UseCustomBackColor = true;
            this.btnSaveMovimientos.UseCustomForeColor = true;
            this.btnSaveMovimientos.UseSelectable = true;
            this.btnSaveMovimientos.Click += new System.EventHandler(this.btnSaveMovimientos_Click);
            // 
            // btnCrearCotizacion
            // 
            this.btnCrearCotizacion.ActiveControl = null;
            this.btnCrearCotizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrearCotizacion.BackColor = System.Drawing.Color.DarkGray;
            this.btnCrearCotizacion.Location = new System.Drawing.Point(690, 47);
            this.btnCrearCotizacion.Name = "btnCrearCotizacion";
            this.btnCrearCotizacion.Size = new System.Drawing.Size(100, 40);
            this.btnCrearCotizacion.TabIndex = 140;
            this.btnCrearCotizacion.Text = "SISTEMA DE VENTAS";
            this.btnCrearCotizacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrearCotizacion.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cotizacion;
            this.btnCrearCotizacion.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearCotizacion.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnCrearCotizacion.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnCrearCotizacion.UseCustomBackColor = true;
            this.btnCrearCotizacion.UseSelectable = true;
            this.btnCrearCotizacion.UseTileImage = true;
            this.btnCrearCotizacion.Click += new System.EventHandler(this.btnCrearCotizacion_Click);
            // 
            // dtpFin
            // 
            this.dtpFin.Enabled = false;
            this.dtpFin.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(158, 54);
            this.dtpFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(90, 25);
            this.dtpFin.TabIndex = 157;
            this.dtpFin.ValueChanged += new System.EventHandler(this.dtpFin_ValueChanged);
            // 
            // dtpInicio
            // 
            this.dtpInicio.CalendarFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInicio.Enabled = false;
            this.dtpInicio.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(36, 54);
            this.dtpInicio.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(90, 25);
            this.dtpInicio.TabIndex = 156;
            this.dtpInicio.ValueChanged += new System.EventHandler(this.dtpInicio_ValueChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(132, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 25);
            this.label7.TabIndex = 160;
            this.label7.Text = "";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // chkbFecha
            // 
            this.chkbFecha.Location = new System.Drawing.Point(12, 54);
            this.chkbFecha.Name = "chkbFecha";
            this.chkbFecha.Size = new System.Drawing.Size(18, 25);
            this.chkbFecha.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbFecha.TabIndex = 161;
            this.chkbFecha.UseSelectable = true;
            this.chkbFecha.CheckedChanged += new System.EventHandler(this.chkbFecha_CheckedChanged);
            this.chkbFecha.Click += new System.EventHandler(this.chkbFecha_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.plMovto);
            this.panel1.Location = new System.Drawing.Point(12, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(779, 420);
            this.panel1.TabIndex = 162;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvContratosClientes);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 420);
            this.panel3.TabIndex = 140;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.metroPanel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 30);
            this.panel2.TabIndex = 139;
            // 
            // plMovto
            // 
            this.plMovto.Controls.Add(this.metroPanel1);
            this.plMovto.Controls.Add(this.btnSaveMovimientos);
            this.plMovto.Controls.Add(this.dgvMovtoCon);
            this.plMovto.Dock = System.Windows.Forms.DockStyle.Right;
            this.plMovto.Location = new System.Drawing.Point(360, 0);
            this.plMovto.Name = "plMovto";
            this.plMovto.Size = new System.Drawing.Size(419, 420);
            this.plMovto.TabIndex = 139;
            this.plMovto.Visible = false;
            // 
            // FrmContratoCotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 530);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkbFecha);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.btnCrearCotizacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmContratoCotizacion";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmContratoCotizacion_Load);
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratosClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMovtoCon)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.plMovto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker m_oWorkerA;
        private System.Windows.Forms.DataGridView dgvContratosClientes;
        private System.Windows.Forms.DataGridView dgvMovtoCon;
        private MetroFramework.Controls.MetroTile btnCrearCotizacion;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker m_oWorkerSDK;
        private System.Windows.Forms.Label lblTituloTotal;
        private System.Windows.Forms.Label lblTotalCotizacion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col8a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col9a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col10a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col11a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col12a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col13a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col14a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col15a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col16a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col17a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col18a;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl19a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col20a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col21a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col22a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col23a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col24a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col25a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col26a;
        private MetroFramework.Controls.MetroButton btnSaveMovimientos;
        private MetroFramework.Controls.MetroDateTime dtpFin;
        private MetroFramework.Controls.MetroDateTime dtpInicio;
        private System.Windows.Forms.Label label7;
        private MetroFramework.Controls.MetroCheckBox chkbFecha;
        private MetroFramework.Controls.MetroCheckBox chkbMisContratos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel plMovto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col17;
        private System.Windows.Forms.DataGridViewTextBoxColumn col18;
        private System.Windows.Forms.DataGridViewTextBoxColumn col19;
        private System.Windows.Forms.DataGridViewTextBoxColumn col20;
    }
}
