namespace SISTEMA_DE_VENTAS.Soporte
{
    partial class FrmRecepcion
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plCalendario = new System.Windows.Forms.Panel();
            this.dgvCitas = new System.Windows.Forms.DataGridView();
            this.cIdAgenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPrimeraFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cReagendas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdcontrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIdcliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidClasificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidestatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidusuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidcontacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cncontacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDTipoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTipoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIDSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPrioridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEvidencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTextoExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIDAgendaTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAgentes = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnMostrar = new MetroFramework.Controls.MetroTile();
            this.lblFechaSeleccionada = new System.Windows.Forms.Label();
            this.lblCitasAgendadas = new System.Windows.Forms.Label();
            this.mplHorario = new MetroFramework.Controls.MetroPanel();
            this.dgvHorario = new System.Windows.Forms.DataGridView();
            this.colIDHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAsesores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.m_oWorkerA = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgentes)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.mplHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorario)).BeginInit();
            this.SuspendLayout();
            // 
            // plCalendario
            // 
            this.plCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plCalendario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plCalendario.Location = new System.Drawing.Point(12, 12);
            this.plCalendario.Name = "plCalendario";
            this.plCalendario.Size = new System.Drawing.Size(517, 506);
            this.plCalendario.TabIndex = 0;
            // 
            // dgvCitas
            // 
            this.dgvCitas.AllowUserToAddRows = false;
            this.dgvCitas.AllowUserToDeleteRows = false;
            this.dgvCitas.AllowUserToResizeColumns = false;
            this.dgvCitas.AllowUserToResizeRows = false;
            this.dgvCitas.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCitas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCitas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCitas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCitas.ColumnHeadersHeight = 25;
            this.dgvCitas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIdAgenda,
            this.cPrimeraFecha,
            this.cHora,
            this.cCliente,
            this.cComentario,
            this.cReagendas,
            this.cIddoc,
            this.cIdcontrato,
            this.cIdServicio,
            this.cIdcliente,
            this.cidClasificacion,
            this.cidestatus,
            this.cidusuario,
            this.cUsuario,
            this.cidcontacto,
            this.cncontacto,
            this.ctel1,
            this.ctel2,
            this.ctel3,
            this.ctel4,
            this.ccorreo,
            this.colIDTipoServicio,
            this.cTipoServicio,
            this.cIDSistema,
            this.cSistema,
            this.cPrioridad,
            this.cEvidencia,
            this.cTextoExtra,
            this.cIDAgendaTabla});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCitas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCitas.EnableHeadersVisualStyles = false;
            this.dgvCitas.Location = new System.Drawing.Point(1, 1);
            this.dgvCitas.MultiSelect = false;
            this.dgvCitas.Name = "dgvCitas";
            this.dgvCitas.RowHeadersVisible = false;
            this.dgvCitas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCitas.Size = new System.Drawing.Size(253, 333);
            this.dgvCitas.TabIndex = 3;
            this.dgvCitas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCitas_CellDoubleClick);
            // 
            // cIdAgenda
            // 
            this.cIdAgenda.DataPropertyName = "id";
            this.cIdAgenda.Frozen = true;
            this.cIdAgenda.HeaderText = "";
            this.cIdAgenda.Name = "cIdAgenda";
            this.cIdAgenda.ReadOnly = true;
            this.cIdAgenda.Visible = false;
            // 
            // cPrimeraFecha
            // 
            this.cPrimeraFecha.DataPropertyName = "fecha";
            this.cPrimeraFecha.Frozen = true;
            this.cPrimeraFecha.HeaderText = "";
            this.cPrimeraFecha.Name = "cPrimeraFecha";
            this.cPrimeraFecha.ReadOnly = true;
            this.cPrimeraFecha.Visible = false;
            // 
            // cHora
            // 
            this.cHora.DataPropertyName = "horainicio";
            dataGridViewCellStyle3.Format = "";
            dataGridViewCellStyle3.NullValue = null;
            this.cHora.DefaultCellStyle = dataGridViewCellStyle3;
            this.cHora.Frozen = true;
            this.cHora.HeaderText = "";
            this.cHora.Name = "cHora";
            this.cHora.ReadOnly = true;
            this.cHora.Width = 60;
            // 
            // cCliente
            // 
            this.cCliente.DataPropertyName = "cliente";
            this.cCliente.HeaderText = "";
            this.cCliente.Name = "cCliente";
            this.cCliente.ReadOnly = true;
            this.cCliente.Width = 200;
            // 
            // cComentario
            // 
            this.cComentario.DataPropertyName = "comentario";
            this.cComentario.HeaderText = "";
            this.cComentario.Name = "cComentario";
            this.cComentario.ReadOnly = true;
            this.cComentario.Visible = false;
            this.cComentario.Width = 300;
            // 
            // cReagendas
            // 
            this.cReagendas.DataPropertyName = "agendadas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cReagendas.DefaultCellStyle = dataGridViewCellStyle4;
            this.cReagendas.HeaderText = "";
            this.cReagendas.Name = "cReagendas";
            this.cReagendas.ReadOnly = true;
            this.cReagendas.Visible = false;
            this.cReagendas.Width = 60;
            // 
            // cIddoc
            // 
            this.cIddoc.DataPropertyName = "iddocumento";
            this.cIddoc.HeaderText = "";
            this.cIddoc.Name = "cIddoc";
            this.cIddoc.ReadOnly = true;
            this.cIddoc.Visible = false;
            // 
            // cIdcontrato
            // 
            this.cIdcontrato.DataPropertyName = "idcontrato";
            this.cIdcontrato.HeaderText = "";
            this.cIdcontrato.Name = "cIdcontrato";
            this.cIdcontrato.ReadOnly = true;
            this.cIdcontrato.Visible = false;
            // 
            // cIdServicio
            // 
            this.cIdServicio.DataPropertyName = "idordenservicio";
            this.cIdServicio.HeaderText = "";
            this.cIdServicio.Name = "cIdServicio";
            this.cIdServicio.ReadOnly = true;
            this.cIdServicio.Visible = false;
            // 
            // cIdcliente
            // 
            this.cIdcliente.DataPropertyName = "idcliente";
            this.cIdcliente.HeaderText = "";
            this.cIdcliente.Name = "cIdcliente";
            this.cIdcliente.ReadOnly = true;
            this.cIdcliente.Visible = false;
            // 
            // cidClasificacion
            // 
            this.cidClasificacion.DataPropertyName = "idclasificacion";
            this.cidClasificacion.HeaderText = "";
            this.cidClasificacion.Name = "cidClasificacion";
            this.cidClasificacion.Visible = false;
            // 
            // cidestatus
            // 
            this.cidestatus.DataPropertyName = "idestatus";
            this.cidestatus.HeaderText = "";
            this.cidestatus.Name = "cidestatus";
            this.cidestatus.Visible = false;
            // 
            // cidusuario
            // 
            this.cidusuario.DataPropertyName = "idusuario";
            this.cidusuario.HeaderText = "";
            this.cidusuario.Name = "cidusuario";
            this.cidusuario.Visible = false;
            // 
            // cUsuario
            // 
            this.cUsuario.DataPropertyName = "usuario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cUsuario.DefaultCellStyle = dataGridViewCellStyle5;
            this.cUsuario.HeaderText = "";
            this.cUsuario.Name = "cUsuario";
            this.cUsuario.Width = 70;
            // 
            // cidcontacto
            // 
            this.cidcontacto.DataPropertyName = "idcontacto";
            this.cidcontacto.HeaderText = "";
            this.cidcontacto.Name = "cidcontacto";
            this.cidcontacto.Visible = false;
            // 
            // cncontacto
            // 
            this.cncontacto.DataPropertyName = "";
            this.cncontacto.HeaderText = "";
            this.cncontacto.Name = "cncontacto";
            this.cncontacto.Visible = false;
            // 
            // ctel1
            // 
            this.ctel1.DataPropertyName = "";
            this.ctel1.HeaderText = "";
            this.ctel1.Name = "ctel1";
            this.ctel1.Visible = false;
            // 
            // ctel2
            // 
            this.ctel2.DataPropertyName = "";
            this.ctel2.HeaderText = "";
            this.ctel2.Name = "ctel2";
            this.ctel2.Visible = false;
            // 
            // ctel3
            // 
            this.ctel3.DataPropertyName = "";
            this.ctel3.HeaderText = "";
            this.ctel3.Name = "ctel3";
            this.ctel3.Visible = false;
            // 
            // ctel4
            // 
            this.ctel4.DataPropertyName = "";
            this.ctel4.HeaderText = "";
            this.ctel4.Name = "ctel4";
            this.ctel4.Visible = false;
            // 
            // ccorreo
            // 
            this.ccorreo.DataPropertyName = "";
            this.ccorreo.HeaderText = "";
            this.ccorreo.Name = "ccorreo";
            this.ccorreo.Visible = false;
            // 
            // colIDTipoServicio
            // 
            this.colIDTipoServicio.DataPropertyName = "idtiposervicio";
            this.colIDTipoServicio.HeaderText = "";
            this.colIDTipoServicio.Name = "colIDTipoServicio";
            this.colIDTipoServicio.Visible = false;
            // 
            // cTipoServicio
            // 
            this.cTipoServicio.DataPropertyName = "";
            this.cTipoServicio.HeaderText = "";
            this.cTipoServicio.Name = "cTipoServicio";
            this.cTipoServicio.Visible = false;
            // 
            // cIDSistema
            // 
            this.cIDSistema.DataPropertyName = "idsistema";
            this.cIDSistema.HeaderText = "";
            this.cIDSistema.Name = "cIDSistema";
            this.cIDSistema.Visible = false;
            // 
            // cSistema
            // 
            this.cSistema.DataPropertyName = "";
            this.cSistema.HeaderText = "";
            this.cSistema.Name = "cSistema";
            this.cSistema.Visible = false;
            // 
            // cPrioridad
            // 
            this.cPrioridad.DataPropertyName = "prioridad";
            this.cPrioridad.HeaderText = "";
            this.cPrioridad.Name = "cPrioridad";
            this.cPrioridad.Visible = false;
            // 
            // cEvidencia
            // 
            this.cEvidencia.DataPropertyName = "evidencia";
            this.cEvidencia.HeaderText = "";
            this.cEvidencia.Name = "cEvidencia";
            this.cEvidencia.Visible = false;
            // 
            // cTextoExtra
            // 
            this.cTextoExtra.DataPropertyName = "";
            this.cTextoExtra.HeaderText = "";
            this.cTextoExtra.Name = "cTextoExtra";
            this.cTextoExtra.Visible = false;
            // 
            // cIDAgendaTabla
            // 
            this.cIDAgendaTabla.DataPropertyName = "";
            this.cIDAgendaTabla.HeaderText = "";
            this.cIDAgendaTabla.Name = "cIDAgendaTabla";
            this.cIDAgendaTabla.Visible = false;
            // 
            // dgvAgentes
            // 
            this.dgvAgentes.AllowUserToAddRows = false;
            this.dgvAgentes.AllowUserToDeleteRows = false;
            this.dgvAgentes.AllowUserToResizeRows = false;
            this.dgvAgentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAgentes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAgentes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAgentes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAgentes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAgentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgentes.ColumnHeadersVisible = false;
            this.dgvAgentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAgentes.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAgentes.EnableHeadersVisualStyles = false;
            this.dgvAgentes.Location = new System.Drawing.Point(535, 42);
            this.dgvAgentes.Name = "dgvAgentes";
            this.dgvAgentes.ReadOnly = true;
            this.dgvAgentes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvAgentes.RowHeadersVisible = false;
            this.dgvAgentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAgentes.Size = new System.Drawing.Size(255, 91);
            this.dgvAgentes.TabIndex = 138;
            this.dgvAgentes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgentes_CellClick);
            // 
            // col1
            // 
            this.col1.DataPropertyName = "";
            this.col1.HeaderText = "";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Visible = false;
            this.col1.Width = 70;
            // 
            // col2
            // 
            this.col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col2.DataPropertyName = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = dataGridViewCellStyle8;
            this.col2.HeaderText = "";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Visible = false;
            // 
            // col3
            // 
            this.col3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col3.DataPropertyName = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = dataGridViewCellStyle9;
            this.col3.HeaderText = "";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            // 
            // col4
            // 
            this.col4.DataPropertyName = "";
            this.col4.HeaderText = "";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Visible = false;
            this.col4.Width = 70;
            // 
            // col5
            // 
            this.col5.DataPropertyName = "";
            this.col5.HeaderText = "";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Width = 70;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel2.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel2.Controls.Add(this.label2);
            this.metroPanel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(535, 12);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(255, 30);
            this.metroPanel2.TabIndex = 142;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 30);
            this.label2.TabIndex = 108;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.DarkGray;
            this.metroPanel1.Controls.Add(this.btnMostrar);
            this.metroPanel1.Controls.Add(this.lblFechaSeleccionada);
            this.metroPanel1.Controls.Add(this.lblCitasAgendadas);
            this.metroPanel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(535, 139);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(255, 45);
            this.metroPanel1.TabIndex = 143;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // btnMostrar
            // 
            this.btnMostrar.ActiveControl = null;
            this.btnMostrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnMostrar.Location = new System.Drawing.Point(240, 30);
            this.btnMostrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(15, 15);
            this.btnMostrar.TabIndex = 146;
            this.btnMostrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrar.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrar.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btnMostrar.UseCustomBackColor = true;
            this.btnMostrar.UseSelectable = true;
            this.btnMostrar.UseTileImage = true;
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            // 
            // lblFechaSeleccionada
            // 
            this.lblFechaSeleccionada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblFechaSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFechaSeleccionada.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaSeleccionada.ForeColor = System.Drawing.Color.White;
            this.lblFechaSeleccionada.Location = new System.Drawing.Point(0, 25);
            this.lblFechaSeleccionada.Name = "lblFechaSeleccionada";
            this.lblFechaSeleccionada.Size = new System.Drawing.Size(255, 20);
            this.lblFechaSeleccionada.TabIndex = 109;
            this.lblFechaSeleccionada.Text = "";
            this.lblFechaSeleccionada.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCitasAgendadas
            // 
            this.lblCitasAgendadas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.lblCitasAgendadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCitasAgendadas.ForeColor = System.Drawing.Color.White;
            this.lblCitasAgendadas.Location = new System.Drawing.Point(0, 0);
            this.lblCitasAgendadas.Name = "lblCitasAgendadas";
            this.lblCitasAgendadas.Size = new System.Drawing.Size(255, 25);
            this.lblCitasAgendadas.TabIndex = 108;
            this.lblCitasAgendadas.Text = "N° CITAS AGENDADAS GENERAL: ";
            this.lblCitasAgendadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mplHorario
            // 
            this.mplHorario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mplHorario.BackColor = System.Drawing.Color.DarkGray;
            this.mplHorario.Controls.Add(this.dgvHorario);
            this.mplHorario.Controls.Add(this.dgvCitas);
            this.mplHorario.HorizontalScrollbarBarColor = true;
            this.mplHorario.HorizontalScrollbarHighlightOnWheel = false;
            this.mplHorario.HorizontalScrollbarSize = 10;
            this.mplHorario.Location = new System.Drawing.Point(535, 183);
            this.mplHorario.Name = "mplHorario";
            this.mplHorario.Padding = new System.Windows.Forms.Padding(1);
            this.mplHorario.Size = new System.Drawing.Size(255, 335);
            this.mplHorario.TabIndex = 145;
            this.mplHorario.UseCustomBackColor = true;
            this.mplHorario.VerticalScrollbarBarColor = true;
            this.mplHorario.VerticalScrollbarHighlightOnWheel = false;
            this.mplHorario.VerticalScrollbarSize = 10;
            // 
            // dgvHorario
            // 
            this.dgvHorario.AllowUserToAddRows = false;
            this.dgvHorario.AllowUserToDeleteRows = false;
            this.dgvHorario.AllowUserToResizeColumns = false;
            this.dgvHorario.AllowUserToResizeRows = false;
            this.dgvHorario.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvHorario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHorario.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dgvHorario.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHorario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvHorario.ColumnHeadersHeight = 25;
            this.dgvHorario.ColumnHeadersVisible = false;
            this.dgvHorario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDHora,
            this.colHora,
            this.colAsesores});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHorario.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvHorario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHorario.EnableHeadersVisualStyles = false;
            this.dgvHorario.Location = new System.Drawing.Point(1, 1);
            this.dgvHorario.MultiSelect = false;
            this.dgvHorario.Name = "dgvHorario";
            this.dgvHorario.ReadOnly = true;
            this.dgvHorario.RowHeadersVisible = false;
            this.dgvHorario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHorario.Size = new System.Drawing.Size(253, 333);
            this.dgvHorario.TabIndex = 3;
            // 
            // colIDHora
            // 
            this.colIDHora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIDHora.DataPropertyName = "";
            this.colIDHora.HeaderText = "";
            this.colIDHora.Name = "colIDHora";
            this.colIDHora.ReadOnly = true;
            this.colIDHora.Visible = false;
            this.colIDHora.Width = 5;
            // 
            // colHora
            // 
            this.colHora.DataPropertyName = "";
            this.colHora.HeaderText = "";
            this.colHora.Name = "colHora";
            this.colHora.ReadOnly = true;
            this.colHora.Width = 50;
            // 
            // colAsesores
            // 
            this.colAsesores.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAsesores.DataPropertyName = "";
            this.colAsesores.HeaderText = "";
            this.colAsesores.Name = "colAsesores";
            this.colAsesores.ReadOnly = true;
            // 
            // timer
            // 
            this.timer.Interval = 900000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // m_oWorkerA
            // 
            this.m_oWorkerA.WorkerReportsProgress = true;
            this.m_oWorkerA.WorkerSupportsCancellation = true;
            this.m_oWorkerA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorkerA_DoWork);
            this.m_oWorkerA.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_oWorkerA_ProgressChanged);
            this.m_oWorkerA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_oWorkerA_RunWorkerCompleted);
            // 
            // FrmRecepcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 530);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.mplHorario);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.dgvAgentes);
            this.Controls.Add(this.plCalendario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRecepcion";
            this.Text = "FrmRecepcion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecepcion_FormClosing);
            this.Load += new System.EventHandler(this.FrmRecepcion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgentes)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.mplHorario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorario)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plCalendario;
        private System.Windows.Forms.DataGridView dgvAgentes;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label lblCitasAgendadas;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewImageColumn col5;
        private System.Windows.Forms.DataGridView dgvCitas;
        private MetroFramework.Controls.MetroPanel mplHorario;
        private System.Windows.Forms.DataGridView dgvHorario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAsesores;
        private System.Windows.Forms.Label lblFechaSeleccionada;
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.BackgroundWorker m_oWorkerA;
        private MetroFramework.Controls.MetroTile btnMostrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdAgenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPrimeraFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cComentario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cReagendas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIddoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdcontrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIdcliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidClasificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidestatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidusuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidcontacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cncontacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccorreo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTipoServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTipoServicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPrioridad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEvidencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTextoExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDAgendaTabla;
    }
}
