namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmTeamViewer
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
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCol5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCol7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.chkbMisCon = new MetroFramework.Controls.MetroCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.chkbFecha = new MetroFramework.Controls.MetroCheckBox();
            this.txtOtraBusqueda = new MetroFramework.Controls.MetroTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFin = new MetroFramework.Controls.MetroDateTime();
            this.dtpInicio = new MetroFramework.Controls.MetroDateTime();
            this.mgTeamViewer = new System.Windows.Forms.DataGridView();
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
            this.btnSubirTeams = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.btnEnviar = new MetroFramework.Controls.MetroTile();
            this.btnAddTeamCli = new MetroFramework.Controls.MetroTile();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mgTeamViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel3
            // 
            this.metroPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.metroPanel3.Controls.Add(this.chkbMisCon);
            this.metroPanel3.Controls.Add(this.label4);
            this.metroPanel3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(12, 12);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(779, 24);
            this.metroPanel3.TabIndex = 119;
            this.metroPanel3.UseCustomBackColor = true;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // chkbMisCon
            // 
            this.chkbMisCon.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkbMisCon.ForeColor = System.Drawing.Color.White;
            this.chkbMisCon.Location = new System.Drawing.Point(659, 0);
            this.chkbMisCon.Name = "chkbMisCon";
            this.chkbMisCon.Size = new System.Drawing.Size(120, 24);
            this.chkbMisCon.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbMisCon.TabIndex = 148;
            this.chkbMisCon.Text = "Mis conexiones";
            this.chkbMisCon.UseCustomBackColor = true;
            this.chkbMisCon.UseCustomForeColor = true;
            this.chkbMisCon.UseSelectable = true;
            this.chkbMisCon.CheckedChanged += new System.EventHandler(this.chkbMisCon_CheckedChanged);
            this.chkbMisCon.Click += new System.EventHandler(this.chkbMisCon_Click);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 24);
            this.label4.TabIndex = 108;
            this.label4.Text = "CONEXIONES TEAMVIEWER";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(12, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 20);
            this.label1.TabIndex = 146;
            this.label1.Text = "Cuenta, correo, agente o conexion";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkbFecha
            // 
            this.chkbFecha.Location = new System.Drawing.Point(349, 62);
            this.chkbFecha.Name = "chkbFecha";
            this.chkbFecha.Size = new System.Drawing.Size(18, 25);
            this.chkbFecha.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbFecha.TabIndex = 145;
            this.chkbFecha.UseSelectable = true;
            this.chkbFecha.CheckedChanged += new System.EventHandler(this.chkbFecha_CheckedChanged);
            // 
            // txtOtraBusqueda
            // 
            // 
            // 
            // 
            this.txtOtraBusqueda.CustomButton.Image = null;
            this.txtOtraBusqueda.CustomButton.Location = new System.Drawing.Point(307, 1);
            this.txtOtraBusqueda.CustomButton.Name = "";
            this.txtOtraBusqueda.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtOtraBusqueda.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOtraBusqueda.CustomButton.TabIndex = 1;
            this.txtOtraBusqueda.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOtraBusqueda.CustomButton.UseSelectable = true;
            this.txtOtraBusqueda.CustomButton.Visible = false;
            this.txtOtraBusqueda.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtOtraBusqueda.Lines = new string[0];
            this.txtOtraBusqueda.Location = new System.Drawing.Point(12, 62);
            this.txtOtraBusqueda.MaxLength = 32767;
            this.txtOtraBusqueda.Name = "txtOtraBusqueda";
            this.txtOtraBusqueda.PasswordChar = '\0';
            this.txtOtraBusqueda.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOtraBusqueda.SelectedText = "";
            this.txtOtraBusqueda.SelectionLength = 0;
            this.txtOtraBusqueda.SelectionStart = 0;
            this.txtOtraBusqueda.ShortcutsEnabled = true;
            this.txtOtraBusqueda.Size = new System.Drawing.Size(331, 25);
            this.txtOtraBusqueda.TabIndex = 144;
            this.txtOtraBusqueda.UseSelectable = true;
            this.txtOtraBusqueda.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOtraBusqueda.WaterMarkFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtraBusqueda.TextChanged += new System.EventHandler(this.txtOtraBusqueda_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 143;
            this.label8.Text = "Buscar:";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(469, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 15);
            this.label7.TabIndex = 142;
            this.label7.Text = "Final";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(373, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 15);
            this.label6.TabIndex = 141;
            this.label6.Text = "Inicio";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(369, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.TabIndex = 140;
            this.label5.Text = "Fecha";
            // 
            // dtpFin
            // 
            this.dtpFin.Enabled = false;
            this.dtpFin.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(469, 62);
            this.dtpFin.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(90, 25);
            this.dtpFin.TabIndex = 139;
            this.dtpFin.ValueChanged += new System.EventHandler(this.dtpFin_ValueChanged);
            // 
            // dtpInicio
            // 
            this.dtpInicio.Enabled = false;
            this.dtpInicio.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(373, 62);
            this.dtpInicio.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(90, 25);
            this.dtpInicio.TabIndex = 138;
            this.dtpInicio.ValueChanged += new System.EventHandler(this.dtpInicio_ValueChanged);
            // 
            // mgTeamViewer
            // 
            this.mgTeamViewer.AllowUserToAddRows = false;
            this.mgTeamViewer.AllowUserToDeleteRows = false;
            this.mgTeamViewer.AllowUserToResizeRows = false;
            this.mgTeamViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mgTeamViewer.BackgroundColor = System.Drawing.Color.White;
            this.mgTeamViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mgTeamViewer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.mgTeamViewer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            estiloEncabezado.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            estiloEncabezado.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = System.Drawing.Color.White;
            estiloEncabezado.SelectionBackColor = System.Drawing.Color.Gray;
            estiloEncabezado.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezado.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mgTeamViewer.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.mgTeamViewer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mgTeamViewer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.col11a});
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = System.Drawing.Color.Gray;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mgTeamViewer.DefaultCellStyle = estiloCeldas;
            this.mgTeamViewer.EnableHeadersVisualStyles = false;
            this.mgTeamViewer.Location = new System.Drawing.Point(12, 113);
            this.mgTeamViewer.Name = "mgTeamViewer";
            this.mgTeamViewer.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.mgTeamViewer.RowHeadersVisible = false;
            this.mgTeamViewer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mgTeamViewer.Size = new System.Drawing.Size(776, 429);
            this.mgTeamViewer.TabIndex = 147;
            this.mgTeamViewer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mgTeamViewer_CellDoubleClick);
            // 
            // col1a
            // 
            this.col1a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col1a.HeaderText = "Sel";
            this.col1a.Name = "col1a";
            this.col1a.Visible = false;
            // 
            // col2a
            // 
            this.col2a.DataPropertyName = "IdTeam";
            this.col2a.HeaderText = "IdTeam";
            this.col2a.Name = "col2a";
            this.col2a.Visible = false;
            // 
            // col3a
            // 
            this.col3a.DataPropertyName = "Agente";
            this.col3a.HeaderText = "AGENTE";
            this.col3a.Name = "col3a";
            this.col3a.ReadOnly = true;
            this.col3a.Width = 200;
            // 
            // col4a
            // 
            this.col4a.DataPropertyName = "Conexion";
            this.col4a.HeaderText = "CONEXION";
            this.col4a.Name = "col4a";
            this.col4a.ReadOnly = true;
            this.col4a.Width = 300;
            // 
            // col5a
            // 
            this.col5a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col5a.DataPropertyName = "ID";
            estiloCol5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col5a.DefaultCellStyle = estiloCol5;
            this.col5a.HeaderText = "ID";
            this.col5a.Name = "col5a";
            this.col5a.ReadOnly = true;
            this.col5a.Width = 49;
            // 
            // col6a
            // 
            this.col6a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col6a.DataPropertyName = "Fecha";
            this.col6a.HeaderText = "Fecha";
            this.col6a.Name = "col6a";
            this.col6a.ReadOnly = true;
            this.col6a.Width = 74;
            // 
            // col7a
            // 
            this.col7a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col7a.DataPropertyName = "Minutos";
            estiloCol7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col7a.DefaultCellStyle = estiloCol7;
            this.col7a.HeaderText = "MINUTOS";
            this.col7a.Name = "col7a";
            this.col7a.ReadOnly = true;
            this.col7a.Width = 91;
            // 
            // col8a
            // 
            this.col8a.DataPropertyName = "Concepto";
            this.col8a.HeaderText = "CONCEPTO";
            this.col8a.Name = "col8a";
            this.col8a.ReadOnly = true;
            this.col8a.Width = 300;
            // 
            // col9a
            // 
            this.col9a.DataPropertyName = "Comentario";
            this.col9a.HeaderText = "COMENTARIO";
            this.col9a.Name = "col9a";
            this.col9a.Width = 300;
            // 
            // col10a
            // 
            this.col10a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col10a.DataPropertyName = "IdCliente";
            this.col10a.HeaderText = "ID CLIENTE";
            this.col10a.Name = "col10a";
            this.col10a.ReadOnly = true;
            this.col10a.Visible = false;
            // 
            // col11a
            // 
            this.col11a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col11a.DataPropertyName = "IdAgente";
            this.col11a.HeaderText = "IdAgente";
            this.col11a.Name = "col11a";
            this.col11a.ReadOnly = true;
            this.col11a.Visible = false;
            // 
            // btnSubirTeams
            // 
            this.btnSubirTeams.ActiveControl = null;
            this.btnSubirTeams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubirTeams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.btnSubirTeams.Location = new System.Drawing.Point(597, 53);
            this.btnSubirTeams.Name = "btnSubirTeams";
            this.btnSubirTeams.Size = new System.Drawing.Size(45, 45);
            this.btnSubirTeams.TabIndex = 149;
            this.btnSubirTeams.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSubirTeams.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.subirteams;
            this.btnSubirTeams.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubirTeams.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnSubirTeams.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnSubirTeams.UseCustomBackColor = true;
            this.btnSubirTeams.UseSelectable = true;
            this.btnSubirTeams.UseTileImage = true;
            this.btnSubirTeams.Click += new System.EventHandler(this.btnSubirTeams_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(112)))), ((int)(((byte)(68)))));
            this.metroTile1.Location = new System.Drawing.Point(648, 53);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(45, 45);
            this.metroTile1.TabIndex = 148;
            this.metroTile1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroTile1.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.excelexport;
            this.metroTile1.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.metroTile1.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.metroTile1.UseCustomBackColor = true;
            this.metroTile1.UseSelectable = true;
            this.metroTile1.UseTileImage = true;
            // 
            // metroButton1
            // 
            this.metroButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.metroButton1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.limpiarazul;
            this.metroButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButton1.Location = new System.Drawing.Point(565, 62);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(25, 25);
            this.metroButton1.TabIndex = 137;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.ActiveControl = null;
            this.btnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnviar.BackColor = System.Drawing.Color.DarkGray;
            this.btnEnviar.Location = new System.Drawing.Point(12, 497);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(88, 45);
            this.btnEnviar.TabIndex = 5;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviar.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.correo;
            this.btnEnviar.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviar.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnEnviar.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnEnviar.UseCustomBackColor = true;
            this.btnEnviar.UseSelectable = true;
            this.btnEnviar.UseTileImage = true;
            this.btnEnviar.Visible = false;
            // 
            // btnAddTeamCli
            // 
            this.btnAddTeamCli.ActiveControl = null;
            this.btnAddTeamCli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTeamCli.BackColor = System.Drawing.Color.DarkGray;
            this.btnAddTeamCli.Location = new System.Drawing.Point(699, 53);
            this.btnAddTeamCli.Name = "btnAddTeamCli";
            this.btnAddTeamCli.Size = new System.Drawing.Size(89, 45);
            this.btnAddTeamCli.TabIndex = 4;
            this.btnAddTeamCli.Text = "Agregar";
            this.btnAddTeamCli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddTeamCli.TileImage = global::SISTEMA_DE_VENTAS.Properties.Resources.teamviewer;
            this.btnAddTeamCli.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddTeamCli.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnAddTeamCli.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnAddTeamCli.UseCustomBackColor = true;
            this.btnAddTeamCli.UseSelectable = true;
            this.btnAddTeamCli.UseTileImage = true;
            this.btnAddTeamCli.Click += new System.EventHandler(this.btnAddTeamCli_Click);
            // 
            // FrmTeamViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 554);
            this.Controls.Add(this.btnSubirTeams);
            this.Controls.Add(this.metroTile1);
            this.Controls.Add(this.mgTeamViewer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkbFecha);
            this.Controls.Add(this.txtOtraBusqueda);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.btnAddTeamCli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTeamViewer";
            this.Text = "TeamViewer";
            this.Load += new System.EventHandler(this.FrmTeamViewer_Load);
            this.metroPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mgTeamViewer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroTile btnAddTeamCli;
        private MetroFramework.Controls.MetroTile btnEnviar;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.BackgroundWorker m_oWorkerA;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroCheckBox chkbFecha;
        private MetroFramework.Controls.MetroTextBox txtOtraBusqueda;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private MetroFramework.Controls.MetroDateTime dtpFin;
        private MetroFramework.Controls.MetroDateTime dtpInicio;
        private MetroFramework.Controls.MetroButton metroButton1;
        private System.Windows.Forms.DataGridView mgTeamViewer;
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
        private MetroFramework.Controls.MetroCheckBox chkbMisCon;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile btnSubirTeams;
    }
}
