namespace SISTEMA_DE_VENTAS.Soporte
{
    partial class FrmPrecioServicio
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
            this.plServicio = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtpHoraFinal = new System.Windows.Forms.DateTimePicker();
            this.dgvServiciosExtra = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCrearCita = new MetroFramework.Controls.MetroButton();
            this.txtCliente = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.lblTotalServicio = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMinutos = new MetroFramework.Controls.MetroTextBox();
            this.plContacto2 = new MetroFramework.Controls.MetroPanel();
            this.lblTotalServicioExtra = new System.Windows.Forms.Label();
            this.lblContacto2 = new System.Windows.Forms.Label();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtpHoraInicio = new System.Windows.Forms.DateTimePicker();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.pbServicio = new System.Windows.Forms.PictureBox();
            this.plTitulo = new MetroFramework.Controls.MetroPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTituloInfo = new System.Windows.Forms.Label();
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.cChec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cIDServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMinutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plServicio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiciosExtra)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.plContacto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServicio)).BeginInit();
            this.plTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // plServicio
            // 
            this.plServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plServicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plServicio.Controls.Add(this.panel3);
            this.plServicio.Controls.Add(this.dtpHoraFinal);
            this.plServicio.Controls.Add(this.dgvServiciosExtra);
            this.plServicio.Controls.Add(this.panel1);
            this.plServicio.Controls.Add(this.btnCrearCita);
            this.plServicio.Controls.Add(this.txtCliente);
            this.plServicio.Controls.Add(this.metroLabel15);
            this.plServicio.Controls.Add(this.metroPanel1);
            this.plServicio.Controls.Add(this.txtMinutos);
            this.plServicio.Controls.Add(this.plContacto2);
            this.plServicio.Controls.Add(this.metroLabel2);
            this.plServicio.Controls.Add(this.metroLabel1);
            this.plServicio.Controls.Add(this.metroLabel3);
            this.plServicio.Controls.Add(this.dtpHoraInicio);
            this.plServicio.Controls.Add(this.btnCerrar);
            this.plServicio.Controls.Add(this.pbServicio);
            this.plServicio.Controls.Add(this.plTitulo);
            this.plServicio.Controls.Add(this.lblTitulo);
            this.plServicio.Location = new System.Drawing.Point(0, 0);
            this.plServicio.Name = "plServicio";
            this.plServicio.Size = new System.Drawing.Size(452, 511);
            this.plServicio.TabIndex = 1;
            this.plServicio.Paint += new System.Windows.Forms.PaintEventHandler(this.plServicio_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(56)))), ((int)(((byte)(70)))));
            this.panel3.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.reloj24x27;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.Location = new System.Drawing.Point(209, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(35, 25);
            this.panel3.TabIndex = 226;
            // 
            // dtpHoraFinal
            // 
            this.dtpHoraFinal.CustomFormat = "";
            this.dtpHoraFinal.Font = new System.Drawing.Font("", 9.75F);
            this.dtpHoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraFinal.Location = new System.Drawing.Point(133, 187);
            this.dtpHoraFinal.Name = "dtpHoraFinal";
            this.dtpHoraFinal.Size = new System.Drawing.Size(111, 25);
            this.dtpHoraFinal.TabIndex = 226;
            this.dtpHoraFinal.Value = new System.DateTime(2021, 8, 26, 18, 0, 0, 0);
            this.dtpHoraFinal.ValueChanged += new System.EventHandler(this.dtpHoraFinal_ValueChanged);
            // 
            // dgvServiciosExtra
            // 
            this.dgvServiciosExtra.AllowUserToAddRows = false;
            this.dgvServiciosExtra.AllowUserToDeleteRows = false;
            this.dgvServiciosExtra.AllowUserToResizeRows = false;
            this.dgvServiciosExtra.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiciosExtra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvServiciosExtra.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvServiciosExtra.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServiciosExtra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvServiciosExtra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServiciosExtra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChec,
            this.cIDServicio,
            this.cServicio,
            this.cMinutos,
            this.cTotal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServiciosExtra.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvServiciosExtra.EnableHeadersVisualStyles = false;
            this.dgvServiciosExtra.Location = new System.Drawing.Point(16, 244);
            this.dgvServiciosExtra.Name = "dgvServiciosExtra";
            this.dgvServiciosExtra.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvServiciosExtra.RowHeadersVisible = false;
            this.dgvServiciosExtra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvServiciosExtra.Size = new System.Drawing.Size(415, 202);
            this.dgvServiciosExtra.TabIndex = 223;
            this.dgvServiciosExtra.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServiciosExtra_CellContentClick);
            this.dgvServiciosExtra.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServiciosExtra_CellValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(124)))), ((int)(((byte)(84)))));
            this.panel1.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.reloj24x27;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(93, 187);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(34, 25);
            this.panel1.TabIndex = 224;
            // 
            // btnCrearCita
            // 
            this.btnCrearCita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrearCita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnCrearCita.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.aceptarblanco;
            this.btnCrearCita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCrearCita.ForeColor = System.Drawing.Color.White;
            this.btnCrearCita.Location = new System.Drawing.Point(359, 462);
            this.btnCrearCita.Name = "btnCrearCita";
            this.btnCrearCita.Size = new System.Drawing.Size(72, 25);
            this.btnCrearCita.TabIndex = 222;
            this.btnCrearCita.Text = "";
            this.btnCrearCita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrearCita.UseCustomBackColor = true;
            this.btnCrearCita.UseCustomForeColor = true;
            this.btnCrearCita.UseSelectable = true;
            this.btnCrearCita.Click += new System.EventHandler(this.btnCrearCita_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.CustomButton.Image = null;
            this.txtCliente.CustomButton.Location = new System.Drawing.Point(391, 1);
            this.txtCliente.CustomButton.Name = "";
            this.txtCliente.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCliente.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCliente.CustomButton.TabIndex = 1;
            this.txtCliente.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCliente.CustomButton.UseSelectable = true;
            this.txtCliente.CustomButton.Visible = false;
            this.txtCliente.Lines = new string[0];
            this.txtCliente.Location = new System.Drawing.Point(16, 137);
            this.txtCliente.MaxLength = 15;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.PasswordChar = '\0';
            this.txtCliente.ReadOnly = true;
            this.txtCliente.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCliente.SelectedText = "";
            this.txtCliente.SelectionLength = 0;
            this.txtCliente.SelectionStart = 0;
            this.txtCliente.ShortcutsEnabled = true;
            this.txtCliente.Size = new System.Drawing.Size(415, 25);
            this.txtCliente.TabIndex = 221;
            this.txtCliente.UseSelectable = true;
            this.txtCliente.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCliente.WaterMarkFont = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(16, 115);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(49, 19);
            this.metroLabel15.TabIndex = 220;
            this.metroLabel15.Text = "";
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel1.Controls.Add(this.lblTotalServicio);
            this.metroPanel1.Controls.Add(this.label1);
            this.metroPanel1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(16, 92);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(415, 20);
            this.metroPanel1.TabIndex = 188;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // lblTotalServicio
            // 
            this.lblTotalServicio.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalServicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblTotalServicio.Location = new System.Drawing.Point(218, 0);
            this.lblTotalServicio.Name = "lblTotalServicio";
            this.lblTotalServicio.Size = new System.Drawing.Size(197, 20);
            this.lblTotalServicio.TabIndex = 109;
            this.lblTotalServicio.Text = "0";
            this.lblTotalServicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 108;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinutos
            // 
            this.txtMinutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinutos.CustomButton.Image = null;
            this.txtMinutos.CustomButton.Location = new System.Drawing.Point(157, 1);
            this.txtMinutos.CustomButton.Name = "";
            this.txtMinutos.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMinutos.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinutos.CustomButton.TabIndex = 1;
            this.txtMinutos.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinutos.CustomButton.UseSelectable = true;
            this.txtMinutos.CustomButton.Visible = false;
            this.txtMinutos.Lines = new string[] {
        ""};
            this.txtMinutos.Location = new System.Drawing.Point(250, 187);
            this.txtMinutos.MaxLength = 15;
            this.txtMinutos.Name = "txtMinutos";
            this.txtMinutos.PasswordChar = '\0';
            this.txtMinutos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinutos.SelectedText = "";
            this.txtMinutos.SelectionLength = 0;
            this.txtMinutos.SelectionStart = 0;
            this.txtMinutos.ShortcutsEnabled = true;
            this.txtMinutos.Size = new System.Drawing.Size(181, 25);
            this.txtMinutos.TabIndex = 219;
            this.txtMinutos.Text = "";
            this.txtMinutos.UseSelectable = true;
            this.txtMinutos.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinutos.WaterMarkFont = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinutos_KeyPress);
            this.txtMinutos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMinutos_KeyUp);
            // 
            // plContacto2
            // 
            this.plContacto2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plContacto2.BackColor = System.Drawing.Color.DarkGray;
            this.plContacto2.Controls.Add(this.lblTotalServicioExtra);
            this.plContacto2.Controls.Add(this.lblContacto2);
            this.plContacto2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plContacto2.HorizontalScrollbarBarColor = true;
            this.plContacto2.HorizontalScrollbarHighlightOnWheel = false;
            this.plContacto2.HorizontalScrollbarSize = 10;
            this.plContacto2.Location = new System.Drawing.Point(16, 218);
            this.plContacto2.Name = "plContacto2";
            this.plContacto2.Size = new System.Drawing.Size(415, 20);
            this.plContacto2.TabIndex = 187;
            this.plContacto2.UseCustomBackColor = true;
            this.plContacto2.VerticalScrollbarBarColor = true;
            this.plContacto2.VerticalScrollbarHighlightOnWheel = false;
            this.plContacto2.VerticalScrollbarSize = 10;
            // 
            // lblTotalServicioExtra
            // 
            this.lblTotalServicioExtra.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalServicioExtra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblTotalServicioExtra.Location = new System.Drawing.Point(215, 0);
            this.lblTotalServicioExtra.Name = "lblTotalServicioExtra";
            this.lblTotalServicioExtra.Size = new System.Drawing.Size(200, 20);
            this.lblTotalServicioExtra.TabIndex = 206;
            this.lblTotalServicioExtra.Text = "0";
            this.lblTotalServicioExtra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContacto2
            // 
            this.lblContacto2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblContacto2.ForeColor = System.Drawing.Color.White;
            this.lblContacto2.Location = new System.Drawing.Point(0, 0);
            this.lblContacto2.Name = "lblContacto2";
            this.lblContacto2.Size = new System.Drawing.Size(123, 20);
            this.lblContacto2.TabIndex = 108;
            this.lblContacto2.Text = "";
            this.lblContacto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(250, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(55, 19);
            this.metroLabel2.TabIndex = 168;
            this.metroLabel2.Text = "";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(133, 165);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(26, 19);
            this.metroLabel1.TabIndex = 166;
            this.metroLabel1.Text = "";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(16, 165);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(39, 19);
            this.metroLabel3.TabIndex = 165;
            this.metroLabel3.Text = "";
            // 
            // dtpHoraInicio
            // 
            this.dtpHoraInicio.CalendarForeColor = System.Drawing.Color.DimGray;
            this.dtpHoraInicio.CalendarTitleForeColor = System.Drawing.Color.DimGray;
            this.dtpHoraInicio.CustomFormat = "";
            this.dtpHoraInicio.Enabled = false;
            this.dtpHoraInicio.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraInicio.Location = new System.Drawing.Point(16, 187);
            this.dtpHoraInicio.MaxDate = new System.DateTime(9997, 12, 31, 17, 0, 0, 0);
            this.dtpHoraInicio.MinDate = new System.DateTime(1753, 1, 1, 8, 0, 0, 0);
            this.dtpHoraInicio.Name = "dtpHoraInicio";
            this.dtpHoraInicio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpHoraInicio.Size = new System.Drawing.Size(111, 25);
            this.dtpHoraInicio.TabIndex = 163;
            this.dtpHoraInicio.Value = new System.DateTime(2021, 8, 16, 8, 0, 0, 0);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackColor = System.Drawing.Color.Gray;
            this.btnCerrar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Location = new System.Drawing.Point(406, 22);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(25, 25);
            this.btnCerrar.TabIndex = 162;
            this.btnCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCerrar.UseCustomBackColor = true;
            this.btnCerrar.UseCustomForeColor = true;
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // pbServicio
            // 
            this.pbServicio.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pbServicio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbServicio.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pbServicio.Location = new System.Drawing.Point(16, 22);
            this.pbServicio.Name = "pbServicio";
            this.pbServicio.Size = new System.Drawing.Size(25, 25);
            this.pbServicio.TabIndex = 160;
            this.pbServicio.TabStop = false;
            // 
            // plTitulo
            // 
            this.plTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.plTitulo.Controls.Add(this.lblTotal);
            this.plTitulo.Controls.Add(this.lblTituloInfo);
            this.plTitulo.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plTitulo.HorizontalScrollbarBarColor = true;
            this.plTitulo.HorizontalScrollbarHighlightOnWheel = false;
            this.plTitulo.HorizontalScrollbarSize = 10;
            this.plTitulo.Location = new System.Drawing.Point(16, 62);
            this.plTitulo.Name = "plTitulo";
            this.plTitulo.Size = new System.Drawing.Size(415, 24);
            this.plTitulo.TabIndex = 161;
            this.plTitulo.UseCustomBackColor = true;
            this.plTitulo.VerticalScrollbarBarColor = true;
            this.plTitulo.VerticalScrollbarHighlightOnWheel = false;
            this.plTitulo.VerticalScrollbarSize = 10;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(221, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(194, 24);
            this.lblTotal.TabIndex = 206;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTituloInfo
            // 
            this.lblTituloInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTituloInfo.ForeColor = System.Drawing.Color.White;
            this.lblTituloInfo.Location = new System.Drawing.Point(0, 0);
            this.lblTituloInfo.Name = "lblTituloInfo";
            this.lblTituloInfo.Size = new System.Drawing.Size(170, 24);
            this.lblTituloInfo.TabIndex = 108;
            this.lblTituloInfo.Text = "";
            this.lblTituloInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(47, 22);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(162, 25);
            this.lblTitulo.TabIndex = 159;
            this.lblTitulo.Text = "";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // cChec
            // 
            this.cChec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cChec.DataPropertyName = "CHEC";
            this.cChec.Frozen = true;
            this.cChec.HeaderText = "";
            this.cChec.Name = "CHEC";
            this.cChec.Width = 18;
            // 
            // cIDServicio
            // 
            this.cIDServicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cIDServicio.DataPropertyName = "IDPRECIO";
            this.cIDServicio.HeaderText = "IDPRECIO";
            this.cIDServicio.Name = "cIDServicio";
            this.cIDServicio.ReadOnly = true;
            this.cIDServicio.Visible = false;
            // 
            // cServicio
            // 
            this.cServicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cServicio.DataPropertyName = "";
            this.cServicio.HeaderText = "";
            this.cServicio.Name = "cServicio";
            this.cServicio.ReadOnly = true;
            // 
            // cMinutos
            // 
            this.cMinutos.DataPropertyName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cMinutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.cMinutos.HeaderText = "";
            this.cMinutos.Name = "cMinutos";
            this.cMinutos.ReadOnly = true;
            this.cMinutos.Width = 65;
            // 
            // cTotal
            // 
            this.cTotal.DataPropertyName = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "";
            dataGridViewCellStyle4.NullValue = "";
            this.cTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.cTotal.HeaderText = "";
            this.cTotal.Name = "TOTAL";
            this.cTotal.ReadOnly = true;
            this.cTotal.Width = 80;
            // 
            // FrmPrecioServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 511);
            this.Controls.Add(this.plServicio);
            this.Name = "FrmPrecioServicio";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Load += new System.EventHandler(this.FrmPrecioServicio_Load);
            this.plServicio.ResumeLayout(false);
            this.plServicio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiciosExtra)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.plContacto2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbServicio)).EndInit();
            this.plTitulo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel plServicio;
        private MetroFramework.Controls.MetroButton btnCerrar;
        private System.Windows.Forms.PictureBox pbServicio;
        private MetroFramework.Controls.MetroPanel plTitulo;
        private System.Windows.Forms.Label lblTituloInfo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroPanel plContacto2;
        private System.Windows.Forms.Label lblContacto2;
        private MetroFramework.Controls.MetroTextBox txtMinutos;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label lblTotalServicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalServicioExtra;
        private MetroFramework.Controls.MetroButton btnCrearCita;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView dgvServiciosExtra;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker dtpHoraInicio;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.DateTimePicker dtpHoraFinal;
        public MetroFramework.Controls.MetroTextBox txtCliente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChec;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMinutos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
    }
}
