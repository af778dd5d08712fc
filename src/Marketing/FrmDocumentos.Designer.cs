namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmDocumentos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.chkbMisDoc = new MetroFramework.Controls.MetroCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            this.dtpInicio = new MetroFramework.Controls.MetroDateTime();
            this.dtpFin = new MetroFramework.Controls.MetroDateTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOtraBusqueda = new MetroFramework.Controls.MetroTextBox();
            this.chkbFecha = new MetroFramework.Controls.MetroCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDocumentos = new System.Windows.Forms.DataGridView();
            this.m_oWorkerSDK = new System.ComponentModel.BackgroundWorker();
            this.btnExportarExcel = new MetroFramework.Controls.MetroTile();
            this.btnEnviar = new MetroFramework.Controls.MetroTile();
            this.btnLimpiar = new MetroFramework.Controls.MetroButton();
            this.chkbAgendado = new MetroFramework.Controls.MetroCheckBox();
            this.chkbSurtido = new MetroFramework.Controls.MetroCheckBox();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.lblDocumentos = new System.Windows.Forms.Label();
            this.ChkbSSurtir = new MetroFramework.Controls.MetroCheckBox();
            this.ChkbVisResumida = new MetroFramework.Controls.MetroCheckBox();
            this.ChkbSoloCSaldo = new MetroFramework.Controls.MetroCheckBox();
            this.cmsCita = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiNuevaCita = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oWorkerExcel = new System.ComponentModel.BackgroundWorker();
            this.plMensajeP = new MetroFramework.Controls.MetroPanel();
            this.lblMensajeProceso = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TlpTotales = new System.Windows.Forms.TableLayoutPanel();
            this.LblTotalReg = new System.Windows.Forms.Label();
            this.LblTotalCantidad = new System.Windows.Forms.Label();
            this.LblTotalPend = new System.Windows.Forms.Label();
            this.LblTotal = new System.Windows.Forms.Label();
            this.col1a = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col2a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.col19a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col21a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col22a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col23a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col24a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col25a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col26a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col27a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col28a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPendiente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUnidadesP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.cmsCita.SuspendLayout();
            this.plMensajeP.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TlpTotales.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel3
            // 
            this.metroPanel3.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            this.metroPanel3.Controls.Add(this.chkbMisDoc);
            this.metroPanel3.Controls.Add(this.label4);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(13, 13);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(776, 24);
            this.metroPanel3.TabIndex = 125;
            this.metroPanel3.UseCustomBackColor = true;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // chkbMisDoc
            // 
            this.chkbMisDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbMisDoc.ForeColor = System.Drawing.Color.White;
            this.chkbMisDoc.Location = new System.Drawing.Point(656, 0);
            this.chkbMisDoc.Name = "chkbMisDoc";
            this.chkbMisDoc.Size = new System.Drawing.Size(120, 24);
            this.chkbMisDoc.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbMisDoc.TabIndex = 138;
            this.chkbMisDoc.Text = "Mis documentos";
            this.chkbMisDoc.UseCustomBackColor = true;
            this.chkbMisDoc.UseCustomForeColor = true;
            this.chkbMisDoc.UseSelectable = true;
            this.chkbMisDoc.CheckedChanged += new System.EventHandler(this.chkbMisDoc_CheckedChanged);
            this.chkbMisDoc.Click += new System.EventHandler(this.chkbMisDoc_Click);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 24);
            this.label4.TabIndex = 108;
            this.label4.Text = "DOCUMENTOS DEL CLIENTE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // dtpInicio
            // 
            this.dtpInicio.Enabled = false;
            this.dtpInicio.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(420, 66);
            this.dtpInicio.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(90, 25);
            this.dtpInicio.TabIndex = 127;
            this.dtpInicio.ValueChanged += new System.EventHandler(this.dtpInicio_ValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.Enabled = false;
            this.dtpFin.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(516, 66);
            this.dtpFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(90, 25);
            this.dtpFin.TabIndex = 128;
            this.dtpFin.ValueChanged += new System.EventHandler(this.dtpFin_ValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(420, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 130;
            this.label6.Text = "Inicio";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(516, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 131;
            this.label7.Text = "Fin";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 133;
            this.label8.Text = "Búsqueda";
            // 
            // txtOtraBusqueda
            // 
            this.txtOtraBusqueda.CustomButton.Image = null;
            this.txtOtraBusqueda.CustomButton.Location = new System.Drawing.Point(354, 1);
            this.txtOtraBusqueda.CustomButton.Name = "";
            this.txtOtraBusqueda.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtOtraBusqueda.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOtraBusqueda.CustomButton.TabIndex = 1;
            this.txtOtraBusqueda.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOtraBusqueda.CustomButton.UseSelectable = true;
            this.txtOtraBusqueda.CustomButton.Visible = false;
            this.txtOtraBusqueda.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtOtraBusqueda.Lines = new string[0];
            this.txtOtraBusqueda.Location = new System.Drawing.Point(12, 66);
            this.txtOtraBusqueda.MaxLength = 32767;
            this.txtOtraBusqueda.Name = "txtOtraBusqueda";
            this.txtOtraBusqueda.PasswordChar = '\0';
            this.txtOtraBusqueda.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOtraBusqueda.SelectedText = "";
            this.txtOtraBusqueda.SelectionLength = 0;
            this.txtOtraBusqueda.SelectionStart = 0;
            this.txtOtraBusqueda.ShortcutsEnabled = true;
            this.txtOtraBusqueda.Size = new System.Drawing.Size(378, 25);
            this.txtOtraBusqueda.TabIndex = 134;
            this.txtOtraBusqueda.UseSelectable = true;
            this.txtOtraBusqueda.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtOtraBusqueda.WaterMarkFont = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtraBusqueda.TextChanged += new System.EventHandler(this.txtOtraBusqueda_TextChanged);
            // 
            // chkbFecha
            // 
            this.chkbFecha.Location = new System.Drawing.Point(396, 66);
            this.chkbFecha.Name = "chkbFecha";
            this.chkbFecha.Size = new System.Drawing.Size(18, 25);
            this.chkbFecha.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbFecha.TabIndex = 135;
            this.chkbFecha.UseSelectable = true;
            this.chkbFecha.CheckedChanged += new System.EventHandler(this.chkbFecha_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(416, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.TabIndex = 129;
            this.label5.Text = "Fecha";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 20);
            this.label1.TabIndex = 136;
            this.label1.Text = "Cliente, serie, documento, observaciones, moneda o fecha";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgvDocumentos
            // 
            this.dgvDocumentos.AllowUserToAddRows = false;
            this.dgvDocumentos.AllowUserToDeleteRows = false;
            this.dgvDocumentos.AllowUserToResizeRows = false;
            this.dgvDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDocumentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDocumentos.BackgroundColor = System.Drawing.Color.White;
            this.dgvDocumentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDocumentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvDocumentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocumentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDocumentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1a,
            this.col2a,
            this.col3a,
            this.col4a,
            this.col5a,
            this.col6a,
            this.col7a,
            this.ColFVencimiento,
            this.ColEntrega,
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
            this.col19a,
            this.col20a,
            this.col21a,
            this.col22a,
            this.col23a,
            this.col24a,
            this.col25a,
            this.col26a,
            this.col27a,
            this.col28a,
            this.col29,
            this.col30,
            this.col31,
            this.col32,
            this.col33,
            this.col34,
            this.cPendiente,
            this.CUnidadesP});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDocumentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDocumentos.EnableHeadersVisualStyles = false;
            this.dgvDocumentos.Location = new System.Drawing.Point(12, 147);
            this.dgvDocumentos.Name = "dgvDocumentos";
            this.dgvDocumentos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvDocumentos.RowHeadersVisible = false;
            this.dgvDocumentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDocumentos.Size = new System.Drawing.Size(778, 328);
            this.dgvDocumentos.TabIndex = 137;
            this.dgvDocumentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumentos_CellDoubleClick);
            this.dgvDocumentos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDocumentos_CellMouseClick);
            this.dgvDocumentos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDocumentos_DataBindingComplete);
            // 
            // m_oWorkerSDK
            // 
            this.m_oWorkerSDK.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerSDK_DoWork);
            this.m_oWorkerSDK.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerSDK_ProgressChanged);
            this.m_oWorkerSDK.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerSDK_RunWorkerCompleted);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.ActiveControl = null;
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarExcel.BackColor = System.Drawing.Color.FromArgb(32, 112, 68);
            this.btnExportarExcel.Location = new System.Drawing.Point(650, 57);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(45, 45);
            this.btnExportarExcel.TabIndex = 138;
            this.btnExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportarExcel.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.excelexport;
            this.btnExportarExcel.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportarExcel.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnExportarExcel.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnExportarExcel.UseCustomBackColor = true;
            this.btnExportarExcel.UseSelectable = true;
            this.btnExportarExcel.UseTileImage = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.ActiveControl = null;
            this.btnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviar.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            this.btnEnviar.Location = new System.Drawing.Point(701, 57);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(88, 45);
            this.btnEnviar.TabIndex = 6;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviar.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.correo;
            this.btnEnviar.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviar.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnEnviar.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnEnviar.UseCustomBackColor = true;
            this.btnEnviar.UseSelectable = true;
            this.btnEnviar.UseTileImage = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLimpiar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.limpiarazul;
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLimpiar.Location = new System.Drawing.Point(612, 66);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(25, 25);
            this.btnLimpiar.TabIndex = 126;
            this.btnLimpiar.UseSelectable = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // chkbAgendado
            // 
            this.chkbAgendado.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbAgendado.ForeColor = System.Drawing.Color.White;
            this.chkbAgendado.Location = new System.Drawing.Point(698, 0);
            this.chkbAgendado.Name = "chkbAgendado";
            this.chkbAgendado.Size = new System.Drawing.Size(80, 24);
            this.chkbAgendado.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbAgendado.TabIndex = 139;
            this.chkbAgendado.Text = "Agendado";
            this.chkbAgendado.UseCustomBackColor = true;
            this.chkbAgendado.UseCustomForeColor = true;
            this.chkbAgendado.UseSelectable = true;
            this.chkbAgendado.CheckedChanged += new System.EventHandler(this.chkbAgendado_CheckedChanged);
            // 
            // chkbSurtido
            // 
            this.chkbSurtido.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbSurtido.ForeColor = System.Drawing.Color.White;
            this.chkbSurtido.Location = new System.Drawing.Point(633, 0);
            this.chkbSurtido.Name = "chkbSurtido";
            this.chkbSurtido.Size = new System.Drawing.Size(65, 24);
            this.chkbSurtido.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbSurtido.TabIndex = 140;
            this.chkbSurtido.Text = "Surtido";
            this.chkbSurtido.UseCustomBackColor = true;
            this.chkbSurtido.UseCustomForeColor = true;
            this.chkbSurtido.UseSelectable = true;
            this.chkbSurtido.Visible = false;
            this.chkbSurtido.CheckedChanged += new System.EventHandler(this.chkbSurtido_CheckedChanged);
            this.chkbSurtido.Click += new System.EventHandler(this.chkbSurtido_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel1.Controls.Add(this.lblDocumentos);
            this.metroPanel1.Controls.Add(this.ChkbSSurtir);
            this.metroPanel1.Controls.Add(this.ChkbVisResumida);
            this.metroPanel1.Controls.Add(this.ChkbSoloCSaldo);
            this.metroPanel1.Controls.Add(this.chkbSurtido);
            this.metroPanel1.Controls.Add(this.chkbAgendado);
            this.metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(12, 117);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(778, 24);
            this.metroPanel1.TabIndex = 139;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // lblDocumentos
            // 
            this.lblDocumentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDocumentos.ForeColor = System.Drawing.Color.White;
            this.lblDocumentos.Location = new System.Drawing.Point(0, 0);
            this.lblDocumentos.Name = "lblDocumentos";
            this.lblDocumentos.Size = new System.Drawing.Size(251, 24);
            this.lblDocumentos.TabIndex = 108;
            this.lblDocumentos.Text = "Documentos";
            this.lblDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkbSSurtir
            // 
            this.ChkbSSurtir.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChkbSSurtir.ForeColor = System.Drawing.Color.White;
            this.ChkbSSurtir.Location = new System.Drawing.Point(343, 0);
            this.ChkbSSurtir.Name = "ChkbSSurtir";
            this.ChkbSSurtir.Size = new System.Drawing.Size(81, 24);
            this.ChkbSSurtir.Style = MetroFramework.MetroColorStyle.Silver;
            this.ChkbSSurtir.TabIndex = 143;
            this.ChkbSSurtir.Text = "Sin surtir";
            this.ChkbSSurtir.UseCustomBackColor = true;
            this.ChkbSSurtir.UseCustomForeColor = true;
            this.ChkbSSurtir.UseSelectable = true;
            this.ChkbSSurtir.Visible = false;
            this.ChkbSSurtir.CheckedChanged += new System.EventHandler(this.ChkbSSurtir_CheckedChanged);
            // 
            // ChkbVisResumida
            // 
            this.ChkbVisResumida.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChkbVisResumida.ForeColor = System.Drawing.Color.White;
            this.ChkbVisResumida.Location = new System.Drawing.Point(424, 0);
            this.ChkbVisResumida.Name = "ChkbVisResumida";
            this.ChkbVisResumida.Size = new System.Drawing.Size(104, 24);
            this.ChkbVisResumida.Style = MetroFramework.MetroColorStyle.Silver;
            this.ChkbVisResumida.TabIndex = 141;
            this.ChkbVisResumida.Text = "Vista resumida";
            this.ChkbVisResumida.UseCustomBackColor = true;
            this.ChkbVisResumida.UseCustomForeColor = true;
            this.ChkbVisResumida.UseSelectable = true;
            this.ChkbVisResumida.Visible = false;
            this.ChkbVisResumida.CheckedChanged += new System.EventHandler(this.ChkbVisResumida_CheckedChanged);
            // 
            // ChkbSoloCSaldo
            // 
            this.ChkbSoloCSaldo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChkbSoloCSaldo.ForeColor = System.Drawing.Color.White;
            this.ChkbSoloCSaldo.Location = new System.Drawing.Point(528, 0);
            this.ChkbSoloCSaldo.Name = "ChkbSoloCSaldo";
            this.ChkbSoloCSaldo.Size = new System.Drawing.Size(105, 24);
            this.ChkbSoloCSaldo.Style = MetroFramework.MetroColorStyle.Silver;
            this.ChkbSoloCSaldo.TabIndex = 142;
            this.ChkbSoloCSaldo.Text = "Solo con saldo";
            this.ChkbSoloCSaldo.UseCustomBackColor = true;
            this.ChkbSoloCSaldo.UseCustomForeColor = true;
            this.ChkbSoloCSaldo.UseSelectable = true;
            this.ChkbSoloCSaldo.Visible = false;
            this.ChkbSoloCSaldo.CheckedChanged += new System.EventHandler(this.ChkbSoloCSaldo_CheckedChanged);
            // 
            // cmsCita
            // 
            this.cmsCita.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNuevaCita});
            this.cmsCita.Name = "cmsCita";
            this.cmsCita.Size = new System.Drawing.Size(133, 26);
            // 
            // tsmiNuevaCita
            // 
            this.tsmiNuevaCita.Name = "tsmiNuevaCita";
            this.tsmiNuevaCita.Size = new System.Drawing.Size(132, 22);
            this.tsmiNuevaCita.Text = "Nueva cita";
            this.tsmiNuevaCita.Click += new System.EventHandler(this.tsmiNuevaCita_Click);
            // 
            // m_oWorkerExcel
            // 
            this.m_oWorkerExcel.WorkerReportsProgress = true;
            this.m_oWorkerExcel.WorkerSupportsCancellation = true;
            this.m_oWorkerExcel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerExcel_DoWork);
            this.m_oWorkerExcel.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerExcel_ProgressChanged);
            this.m_oWorkerExcel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerExcel_RunWorkerCompleted);
            // 
            // plMensajeP
            // 
            this.plMensajeP.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            this.plMensajeP.Controls.Add(this.lblMensajeProceso);
            this.plMensajeP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plMensajeP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plMensajeP.HorizontalScrollbarBarColor = true;
            this.plMensajeP.HorizontalScrollbarHighlightOnWheel = false;
            this.plMensajeP.HorizontalScrollbarSize = 10;
            this.plMensajeP.Location = new System.Drawing.Point(0, 506);
            this.plMensajeP.Name = "plMensajeP";
            this.plMensajeP.Size = new System.Drawing.Size(802, 24);
            this.plMensajeP.TabIndex = 140;
            this.plMensajeP.UseCustomBackColor = true;
            this.plMensajeP.VerticalScrollbarBarColor = true;
            this.plMensajeP.VerticalScrollbarHighlightOnWheel = false;
            this.plMensajeP.VerticalScrollbarSize = 10;
            this.plMensajeP.Visible = false;
            // 
            // lblMensajeProceso
            // 
            this.lblMensajeProceso.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMensajeProceso.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeProceso.ForeColor = System.Drawing.Color.White;
            this.lblMensajeProceso.Location = new System.Drawing.Point(423, 0);
            this.lblMensajeProceso.Name = "lblMensajeProceso";
            this.lblMensajeProceso.Size = new System.Drawing.Size(379, 24);
            this.lblMensajeProceso.TabIndex = 109;
            this.lblMensajeProceso.Text = "Procesando, espere un momento por favor...";
            this.lblMensajeProceso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TlpTotales);
            this.panel1.Controls.Add(this.metroPanel3);
            this.panel1.Controls.Add(this.btnEnviar);
            this.panel1.Controls.Add(this.btnExportarExcel);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.metroPanel1);
            this.panel1.Controls.Add(this.btnLimpiar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.chkbFecha);
            this.panel1.Controls.Add(this.dtpFin);
            this.panel1.Controls.Add(this.txtOtraBusqueda);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dgvDocumentos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(13);
            this.panel1.Size = new System.Drawing.Size(802, 506);
            this.panel1.TabIndex = 141;
            // 
            // TlpTotales
            // 
            this.TlpTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TlpTotales.ColumnCount = 4;
            this.TlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TlpTotales.Controls.Add(this.LblTotalReg, 0, 0);
            this.TlpTotales.Controls.Add(this.LblTotalCantidad, 1, 0);
            this.TlpTotales.Controls.Add(this.LblTotalPend, 3, 0);
            this.TlpTotales.Controls.Add(this.LblTotal, 2, 0);
            this.TlpTotales.Location = new System.Drawing.Point(12, 481);
            this.TlpTotales.Name = "TlpTotales";
            this.TlpTotales.RowCount = 1;
            this.TlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpTotales.Size = new System.Drawing.Size(777, 19);
            this.TlpTotales.TabIndex = 143;
            // 
            // LblTotalReg
            // 
            this.LblTotalReg.AutoSize = true;
            this.LblTotalReg.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotalReg.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalReg.Location = new System.Drawing.Point(3, 0);
            this.LblTotalReg.Name = "LblTotalReg";
            this.LblTotalReg.Size = new System.Drawing.Size(188, 19);
            this.LblTotalReg.TabIndex = 140;
            this.LblTotalReg.Text = "N° Registros:";
            this.LblTotalReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTotalCantidad
            // 
            this.LblTotalCantidad.AutoSize = true;
            this.LblTotalCantidad.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotalCantidad.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalCantidad.Location = new System.Drawing.Point(197, 0);
            this.LblTotalCantidad.Name = "LblTotalCantidad";
            this.LblTotalCantidad.Size = new System.Drawing.Size(188, 19);
            this.LblTotalCantidad.TabIndex = 141;
            this.LblTotalCantidad.Text = "Cantidad: ";
            this.LblTotalCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTotalPend
            // 
            this.LblTotalPend.AutoSize = true;
            this.LblTotalPend.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalPend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotalPend.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalPend.Location = new System.Drawing.Point(585, 0);
            this.LblTotalPend.Name = "LblTotalPend";
            this.LblTotalPend.Size = new System.Drawing.Size(189, 19);
            this.LblTotalPend.TabIndex = 142;
            this.LblTotalPend.Text = "Pendiente:";
            this.LblTotalPend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTotalPend.Visible = false;
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.BackColor = System.Drawing.Color.Transparent;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotal.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotal.Location = new System.Drawing.Point(391, 0);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(188, 19);
            this.LblTotal.TabIndex = 143;
            this.LblTotal.Text = "Total:";
            this.LblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // col1a
            // 
            this.col1a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col1a.DataPropertyName = "Envio";
            this.col1a.Frozen = true;
            this.col1a.HeaderText = "";
            this.col1a.Name = "col1a";
            this.col1a.Width = 21;
            // 
            // col2a
            // 
            this.col2a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col2a.DataPropertyName = "IDDocumento";
            this.col2a.HeaderText = "IDDocumento";
            this.col2a.Name = "col2a";
            this.col2a.ReadOnly = true;
            this.col2a.Visible = false;
            this.col2a.Width = 156;
            // 
            // col3a
            // 
            this.col3a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col3a.DataPropertyName = "IDCliente";
            this.col3a.HeaderText = "IDCliente";
            this.col3a.Name = "col3a";
            this.col3a.ReadOnly = true;
            this.col3a.Visible = false;
            this.col3a.Width = 207;
            // 
            // col4a
            // 
            this.col4a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col4a.DataPropertyName = "CodigoCliente";
            this.col4a.HeaderText = "CodigoCliente";
            this.col4a.Name = "col4a";
            this.col4a.ReadOnly = true;
            this.col4a.Visible = false;
            this.col4a.Width = 162;
            // 
            // col5a
            // 
            this.col5a.DataPropertyName = "RazonSocial";
            this.col5a.FillWeight = 142.1429F;
            this.col5a.HeaderText = "Razón Social";
            this.col5a.Name = "col5a";
            this.col5a.ReadOnly = true;
            this.col5a.Width = 122;
            // 
            // col6a
            // 
            this.col6a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col6a.DataPropertyName = "IDAgente";
            this.col6a.HeaderText = "IDAgente";
            this.col6a.Name = "col6a";
            this.col6a.ReadOnly = true;
            this.col6a.Visible = false;
            this.col6a.Width = 72;
            // 
            // col7a
            // 
            this.col7a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col7a.DataPropertyName = "Fecha";
            this.col7a.HeaderText = "Fecha";
            this.col7a.Name = "col7a";
            this.col7a.ReadOnly = true;
            this.col7a.Width = 74;
            // 
            // ColFVencimiento
            // 
            this.ColFVencimiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColFVencimiento.DataPropertyName = "FechaVencimiento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.ColFVencimiento.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColFVencimiento.HeaderText = "Vencimiento";
            this.ColFVencimiento.Name = "ColFVencimiento";
            this.ColFVencimiento.ReadOnly = true;
            this.ColFVencimiento.Visible = false;
            this.ColFVencimiento.Width = 120;
            // 
            // ColEntrega
            // 
            this.ColEntrega.DataPropertyName = "FechaEntrega";
            this.ColEntrega.HeaderText = "Entrega";
            this.ColEntrega.Name = "ColEntrega";
            this.ColEntrega.ReadOnly = true;
            this.ColEntrega.Visible = false;
            this.ColEntrega.Width = 87;
            // 
            // col8a
            // 
            this.col8a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col8a.DataPropertyName = "SerieFolio";
            this.col8a.HeaderText = "Serie";
            this.col8a.Name = "col8a";
            this.col8a.ReadOnly = true;
            this.col8a.Width = 68;
            // 
            // col9a
            // 
            this.col9a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col9a.DataPropertyName = "Serie";
            this.col9a.HeaderText = "Serie";
            this.col9a.Name = "col9a";
            this.col9a.ReadOnly = true;
            this.col9a.Visible = false;
            this.col9a.Width = 68;
            // 
            // col10a
            // 
            this.col10a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col10a.DataPropertyName = "Documento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            this.col10a.DefaultCellStyle = dataGridViewCellStyle4;
            this.col10a.HeaderText = "Total";
            this.col10a.Name = "col10a";
            this.col10a.ReadOnly = true;
            this.col10a.Width = 66;
            // 
            // col11a
            // 
            this.col11a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col11a.DataPropertyName = "CUnidades";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col11a.DefaultCellStyle = dataGridViewCellStyle5;
            this.col11a.HeaderText = "Unidades";
            this.col11a.Name = "col11a";
            this.col11a.ReadOnly = true;
            this.col11a.Width = 86;
            // 
            // col12a
            // 
            this.col12a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col12a.DataPropertyName = "Moneda";
            this.col12a.HeaderText = "Moneda";
            this.col12a.Name = "col12a";
            this.col12a.ReadOnly = true;
            this.col12a.Width = 91;
            // 
            // col13a
            // 
            this.col13a.DataPropertyName = "Capital";
            this.col13a.FillWeight = 108.6131F;
            this.col13a.HeaderText = "Capital";
            this.col13a.Name = "col13a";
            this.col13a.ReadOnly = true;
            this.col13a.Width = 116;
            // 
            // col14a
            // 
            this.col14a.DataPropertyName = "Intereses";
            this.col14a.FillWeight = 96.81052F;
            this.col14a.HeaderText = "Intereses";
            this.col14a.Name = "col14a";
            this.col14a.ReadOnly = true;
            this.col14a.Width = 116;
            // 
            // col15a
            // 
            this.col15a.DataPropertyName = "Iva";
            this.col15a.FillWeight = 89.4838F;
            this.col15a.HeaderText = "IVA";
            this.col15a.Name = "col15a";
            this.col15a.ReadOnly = true;
            this.col15a.Width = 116;
            // 
            // col16a
            // 
            this.col16a.DataPropertyName = "Observaciones";
            this.col16a.FillWeight = 77.22913F;
            this.col16a.HeaderText = "Observaciones";
            this.col16a.Name = "col16a";
            this.col16a.ReadOnly = true;
            this.col16a.Width = 136;
            // 
            // col17a
            // 
            this.col17a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col17a.DataPropertyName = "IDAgenda";
            this.col17a.HeaderText = "IDAgenda";
            this.col17a.Name = "col17a";
            this.col17a.ReadOnly = true;
            this.col17a.Visible = false;
            this.col17a.Width = 116;
            // 
            // col18a
            // 
            this.col18a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col18a.DataPropertyName = "IDAgenteSM";
            this.col18a.HeaderText = "IDAgenteSM";
            this.col18a.Name = "col18a";
            this.col18a.ReadOnly = true;
            this.col18a.Visible = false;
            this.col18a.Width = 161;
            // 
            // col19a
            // 
            this.col19a.DataPropertyName = "Retencion";
            this.col19a.FillWeight = 84.58046F;
            this.col19a.HeaderText = "Retención";
            this.col19a.Name = "col19a";
            this.col19a.ReadOnly = true;
            this.col19a.Width = 83;
            // 
            // col20a
            // 
            this.col20a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col20a.DataPropertyName = "NombreAgente";
            this.col20a.HeaderText = "Agente";
            this.col20a.Name = "col20a";
            this.col20a.ReadOnly = true;
            this.col20a.Width = 106;
            // 
            // col21a
            // 
            this.col21a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col21a.DataPropertyName = "DiasVencidos";
            this.col21a.HeaderText = "Días vencidos";
            this.col21a.Name = "col21a";
            this.col21a.ReadOnly = true;
            this.col21a.Visible = false;
            this.col21a.Width = 96;
            // 
            // col22a
            // 
            this.col22a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col22a.DataPropertyName = "EstadoSurtido";
            dataGridViewCellStyle6.NullValue = null;
            this.col22a.DefaultCellStyle = dataGridViewCellStyle6;
            this.col22a.HeaderText = "Surtido";
            this.col22a.Name = "col22a";
            this.col22a.ReadOnly = true;
            this.col22a.Visible = false;
            this.col22a.Width = 85;
            // 
            // col23a
            // 
            this.col23a.DataPropertyName = "Folio";
            this.col23a.HeaderText = "Folio";
            this.col23a.Name = "col23a";
            this.col23a.ReadOnly = true;
            this.col23a.Visible = false;
            this.col23a.Width = 159;
            // 
            // col24a
            // 
            this.col24a.DataPropertyName = "CodigoConcepto";
            this.col24a.HeaderText = "Código concepto";
            this.col24a.Name = "col24a";
            this.col24a.Visible = false;
            this.col24a.Width = 115;
            // 
            // col25a
            // 
            this.col25a.DataPropertyName = "FormatoAmigable";
            this.col25a.HeaderText = "Formato amigable";
            this.col25a.Name = "col25a";
            this.col25a.Visible = false;
            this.col25a.Width = 150;
            // 
            // col26a
            // 
            this.col26a.DataPropertyName = "NombreConcepto";
            this.col26a.HeaderText = "Concepto";
            this.col26a.Name = "col26a";
            this.col26a.Visible = false;
            this.col26a.Width = 158;
            // 
            // col27a
            // 
            this.col27a.DataPropertyName = "CorreoCliente";
            this.col27a.HeaderText = "Correo cliente";
            this.col27a.Name = "col27a";
            this.col27a.Visible = false;
            this.col27a.Width = 159;
            // 
            // col28a
            // 
            this.col28a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col28a.DataPropertyName = "Referencia";
            this.col28a.HeaderText = "Referencia";
            this.col28a.Name = "col28a";
            this.col28a.Visible = false;
            this.col28a.Width = 111;
            // 
            // col29
            // 
            this.col29.DataPropertyName = "TextoExtra";
            this.col29.HeaderText = "Texto extra";
            this.col29.Name = "col29";
            this.col29.Visible = false;
            this.col29.Width = 152;
            // 
            // col30
            // 
            this.col30.DataPropertyName = "TipoCambio";
            this.col30.HeaderText = "Tipo de cambio";
            this.col30.Name = "col30";
            this.col30.Visible = false;
            this.col30.Width = 118;
            // 
            // col31
            // 
            this.col31.DataPropertyName = "Subtotal";
            this.col31.HeaderText = "Subtotal";
            this.col31.Name = "col31";
            this.col31.Visible = false;
            this.col31.Width = 92;
            // 
            // col32
            // 
            this.col32.DataPropertyName = "Descuento";
            this.col32.HeaderText = "Descuento";
            this.col32.Name = "col32";
            this.col32.Visible = false;
            this.col32.Width = 107;
            // 
            // col33
            // 
            this.col33.DataPropertyName = "Impuesto";
            this.col33.HeaderText = "Impuesto";
            this.col33.Name = "col33";
            this.col33.Visible = false;
            this.col33.Width = 99;
            // 
            // col34
            // 
            this.col34.DataPropertyName = "TotalUnidades";
            this.col34.HeaderText = "Total de producto";
            this.col34.Name = "col34";
            this.col34.Visible = false;
            this.col34.Width = 136;
            // 
            // cPendiente
            // 
            this.cPendiente.DataPropertyName = "Pendiente";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = "0.00";
            this.cPendiente.DefaultCellStyle = dataGridViewCellStyle7;
            this.cPendiente.FillWeight = 101.1408F;
            this.cPendiente.HeaderText = "Pendiente";
            this.cPendiente.Name = "cPendiente";
            this.cPendiente.Width = 102;
            // 
            // CUnidadesP
            // 
            this.CUnidadesP.DataPropertyName = "CUnidadesPendientes";
            this.CUnidadesP.HeaderText = "Unidades pendientes";
            this.CUnidadesP.Name = "CUnidadesP";
            this.CUnidadesP.ReadOnly = true;
            this.CUnidadesP.Visible = false;
            this.CUnidadesP.Width = 178;
            // 
            // FrmDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 530);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.plMensajeP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDocumentos";
            this.Text = "Consulta de documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDocumentos_FormClosing);
            this.Load += new System.EventHandler(this.FrmCotizacion_Load);
            this.metroPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.cmsCita.ResumeLayout(false);
            this.plMensajeP.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TlpTotales.ResumeLayout(false);
            this.TlpTotales.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroTile btnEnviar;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroButton btnLimpiar;
        private System.ComponentModel.BackgroundWorker m_oWorkerA;
        private MetroFramework.Controls.MetroDateTime dtpInicio;
        private MetroFramework.Controls.MetroDateTime dtpFin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private MetroFramework.Controls.MetroTextBox txtOtraBusqueda;
        private MetroFramework.Controls.MetroCheckBox chkbFecha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvDocumentos;
        private MetroFramework.Controls.MetroCheckBox chkbMisDoc;
        private System.ComponentModel.BackgroundWorker m_oWorkerSDK;
        private MetroFramework.Controls.MetroTile btnExportarExcel;
        private MetroFramework.Controls.MetroCheckBox chkbAgendado;
        private MetroFramework.Controls.MetroCheckBox chkbSurtido;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label lblDocumentos;
        private System.Windows.Forms.ContextMenuStrip cmsCita;
        private System.Windows.Forms.ToolStripMenuItem tsmiNuevaCita;
        private System.ComponentModel.BackgroundWorker m_oWorkerExcel;
        private MetroFramework.Controls.MetroPanel plMensajeP;
        private System.Windows.Forms.Label lblMensajeProceso;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroCheckBox ChkbVisResumida;
        private MetroFramework.Controls.MetroCheckBox ChkbSoloCSaldo;
        private MetroFramework.Controls.MetroCheckBox ChkbSSurtir;
        private System.Windows.Forms.TableLayoutPanel TlpTotales;
        private System.Windows.Forms.Label LblTotalReg;
        private System.Windows.Forms.Label LblTotalPend;
        private System.Windows.Forms.Label LblTotalCantidad;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7a;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEntrega;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn col19a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col20a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col21a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col22a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col23a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col24a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col25a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col26a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col27a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col28a;
        private System.Windows.Forms.DataGridViewTextBoxColumn col29;
        private System.Windows.Forms.DataGridViewTextBoxColumn col30;
        private System.Windows.Forms.DataGridViewTextBoxColumn col31;
        private System.Windows.Forms.DataGridViewTextBoxColumn col32;
        private System.Windows.Forms.DataGridViewTextBoxColumn col33;
        private System.Windows.Forms.DataGridViewTextBoxColumn col34;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPendiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUnidadesP;
    }
}
