using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    partial class FrmAsignacionSeg
    {
        private System.Data.DataTable dtDocumentos = new System.Data.DataTable();
        private string tipoDocumento = "";
        internal int FiltroMesesDocs = 0;
        private bool IsBackgroundRunning = false;
        private string Busqueda = string.Empty;
        
        internal class AgentData
        {
            public string Id { get; set; }
            public string NombreUsu { get; set; }

            public override string ToString()
            {
                return NombreUsu;
            }
        }
        private System.Data.DataTable dtAgentes = new System.Data.DataTable();
        private System.Data.DataTable dtSegAgentes = new System.Data.DataTable();
        private System.Data.DataTable dtEtapas = new System.Data.DataTable();
        private System.Data.DataView DVAgentes = new System.Data.DataView();
        private List<AgentData> Agentes = new List<AgentData>();
        private int currentMouseOverRow = 0;
        private string AgenteFiltrado = string.Empty;
        private string SegFiltrado = string.Empty;
        private string EtapaFiltrada = string.Empty;
        private string FechaIniFiltrada = string.Empty;
        private bool BanLimpiar = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            PTitulo = new MetroFramework.Controls.MetroPanel();
            LblTitulo = new System.Windows.Forms.Label();
            ChckConSeg = new MetroFramework.Controls.MetroCheckBox();
            DgvAgentes = new System.Windows.Forms.DataGridView();
            col1a = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            IdSeg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IdUsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NombreUsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IdCli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NombreCli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ActARealizar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Comentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IDEtapa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EstatusSeg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FechaCreacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FechaCierre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Importe3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Calificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            plMensajeP = new MetroFramework.Controls.MetroPanel();
            lblMensajeProceso = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            LblFiltroFechaCreacion = new System.Windows.Forms.Label();
            DtpFechaCreacion = new MetroFramework.Controls.MetroDateTime();
            CmbEstatus = new MetroFramework.Controls.MetroComboBox();
            BtnLimpiarAgente = new MetroFramework.Controls.MetroButton();
            LblFiltroEstatus = new System.Windows.Forms.Label();
            CmbAgente = new MetroFramework.Controls.MetroComboBox();
            LblFiltroAgente = new System.Windows.Forms.Label();
            CmsAsignacion = new MetroFramework.Controls.MetroContextMenu(components);
            TsMiAsignarOReasignar = new System.Windows.Forms.ToolStripMenuItem();
            TsCmbAgentes = new System.Windows.Forms.ToolStripComboBox();
            PTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvAgentes).BeginInit();
            plMensajeP.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            CmsAsignacion.SuspendLayout();
            SuspendLayout();
            // 
            // PTitulo
            // 
            PTitulo.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            PTitulo.Controls.Add(LblTitulo);
            PTitulo.Controls.Add(ChckConSeg);
            PTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            PTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            PTitulo.HorizontalScrollbarBarColor = true;
            PTitulo.HorizontalScrollbarHighlightOnWheel = false;
            PTitulo.HorizontalScrollbarSize = 10;
            PTitulo.Location = new System.Drawing.Point(3, 3);
            PTitulo.Name = "PTitulo";
            PTitulo.Size = new System.Drawing.Size(772, 24);
            PTitulo.TabIndex = 125;
            PTitulo.UseCustomBackColor = true;
            PTitulo.VerticalScrollbarBarColor = true;
            PTitulo.VerticalScrollbarHighlightOnWheel = false;
            PTitulo.VerticalScrollbarSize = 10;
            // 
            // LblTitulo
            // 
            LblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            LblTitulo.ForeColor = System.Drawing.Color.White;
            LblTitulo.Location = new System.Drawing.Point(0, 0);
            LblTitulo.Name = "LblTitulo";
            LblTitulo.Size = new System.Drawing.Size(284, 24);
            LblTitulo.TabIndex = 108;
            LblTitulo.Text = "MANEJO ASIGNACIÓN DE SEGUIMIENTOS";
            LblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChckConSeg
            // 
            ChckConSeg.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            ChckConSeg.Dock = System.Windows.Forms.DockStyle.Right;
            ChckConSeg.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            ChckConSeg.ForeColor = System.Drawing.Color.White;
            ChckConSeg.Location = new System.Drawing.Point(684, 0);
            ChckConSeg.Name = "ChckConSeg";
            ChckConSeg.Size = new System.Drawing.Size(88, 24);
            ChckConSeg.Style = MetroFramework.MetroColorStyle.White;
            ChckConSeg.TabIndex = 134;
            ChckConSeg.Text = "Con SEG.";
            ChckConSeg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ChckConSeg.UseCustomBackColor = true;
            ChckConSeg.UseCustomForeColor = true;
            ChckConSeg.UseSelectable = true;
            ChckConSeg.CheckedChanged += ChckConSeg_CheckedChanged;
            // 
            // DgvAgentes
            // 
            DgvAgentes.AllowUserToAddRows = false;
            DgvAgentes.AllowUserToDeleteRows = false;
            DgvAgentes.AllowUserToResizeRows = false;
            DgvAgentes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DgvAgentes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            DgvAgentes.BackgroundColor = System.Drawing.Color.White;
            DgvAgentes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DgvAgentes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            DgvAgentes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvAgentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgvAgentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvAgentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { col1a, IdSeg, IdUsu, NombreUsu, IdCli, NombreCli, ActARealizar, Comentarios, IDEtapa, EstatusSeg, FechaCreacion, FechaCierre, Importe3, Calificacion });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvAgentes.DefaultCellStyle = dataGridViewCellStyle2;
            DgvAgentes.EnableHeadersVisualStyles = false;
            DgvAgentes.Location = new System.Drawing.Point(12, 144);
            DgvAgentes.Name = "DgvAgentes";
            DgvAgentes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DgvAgentes.RowHeadersVisible = false;
            DgvAgentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvAgentes.Size = new System.Drawing.Size(778, 403);
            DgvAgentes.TabIndex = 137;
            DgvAgentes.CellContentDoubleClick += DgvAgentes_CellContentDoubleClick;
            DgvAgentes.MouseClick += DgvAgentes_MouseClick;
            // 
            // col1a
            // 
            col1a.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            col1a.DataPropertyName = "Check";
            col1a.Frozen = true;
            col1a.HeaderText = "";
            col1a.Name = "Check";
            col1a.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            col1a.Width = 21;
            // 
            // IdSeg
            // 
            IdSeg.DataPropertyName = "IdSeguimiento";
            IdSeg.HeaderText = "Id Seg";
            IdSeg.Name = "IdSeg";
            IdSeg.ReadOnly = true;
            IdSeg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IdSeg.Visible = false;
            IdSeg.Width = 141;
            // 
            // IdUsu
            // 
            IdUsu.DataPropertyName = "IdUsuario";
            IdUsu.HeaderText = "ID Agente";
            IdUsu.Name = "IdUsu";
            IdUsu.ReadOnly = true;
            IdUsu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IdUsu.Visible = false;
            IdUsu.Width = 107;
            // 
            // NombreUsu
            // 
            NombreUsu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            NombreUsu.DataPropertyName = "NombreUsu";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            NombreUsu.DefaultCellStyle = dataGridViewCellStyle3;
            NombreUsu.HeaderText = "Agente";
            NombreUsu.Name = "NombreUsu";
            NombreUsu.ReadOnly = true;
            NombreUsu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            NombreUsu.Width = 83;
            // 
            // IdCli
            // 
            IdCli.DataPropertyName = "IdCliente";
            IdCli.HeaderText = "ID Cliente";
            IdCli.Name = "IdCli";
            IdCli.ReadOnly = true;
            IdCli.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IdCli.Visible = false;
            IdCli.Width = 99;
            // 
            // NombreCli
            // 
            NombreCli.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            NombreCli.DataPropertyName = "NombreCli";
            NombreCli.HeaderText = "Cliente / Destino";
            NombreCli.Name = "NombreCli";
            NombreCli.ReadOnly = true;
            NombreCli.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            NombreCli.Width = 82;
            // 
            // ActARealizar
            // 
            ActARealizar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ActARealizar.DataPropertyName = "ActividadRealizar";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            ActARealizar.DefaultCellStyle = dataGridViewCellStyle4;
            ActARealizar.HeaderText = "Actividad Realizar";
            ActARealizar.Name = "ActARealizar";
            ActARealizar.ReadOnly = true;
            ActARealizar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ActARealizar.Width = 184;
            // 
            // Comentarios
            // 
            Comentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Comentarios.DataPropertyName = "Comentarios";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            Comentarios.DefaultCellStyle = dataGridViewCellStyle5;
            Comentarios.HeaderText = "Comentarios";
            Comentarios.Name = "Comentarios";
            Comentarios.ReadOnly = true;
            Comentarios.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // IDEtapa
            // 
            IDEtapa.DataPropertyName = "ID";
            IDEtapa.HeaderText = "ID Etapa";
            IDEtapa.Name = "IDEtapa";
            IDEtapa.ReadOnly = true;
            IDEtapa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            IDEtapa.Visible = false;
            IDEtapa.Width = 89;
            // 
            // EstatusSeg
            // 
            EstatusSeg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            EstatusSeg.DataPropertyName = "Estatus";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            EstatusSeg.DefaultCellStyle = dataGridViewCellStyle6;
            EstatusSeg.HeaderText = "Estatus Seg";
            EstatusSeg.Name = "EstatusSeg";
            EstatusSeg.ReadOnly = true;
            EstatusSeg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            EstatusSeg.Width = 83;
            // 
            // FechaCreacion
            // 
            FechaCreacion.DataPropertyName = "FechaCreacionseg";
            FechaCreacion.HeaderText = "Fecha de Asignación";
            FechaCreacion.Name = "FechaCreacion";
            FechaCreacion.ReadOnly = true;
            FechaCreacion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            FechaCreacion.Width = 95;
            // 
            // FechaCierre
            // 
            FechaCierre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            FechaCierre.DataPropertyName = "FechaCierre";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            FechaCierre.DefaultCellStyle = dataGridViewCellStyle7;
            FechaCierre.HeaderText = "Fecha Cierre";
            FechaCierre.Name = "FechaCierre";
            FechaCierre.ReadOnly = true;
            FechaCierre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            FechaCierre.Width = 76;
            // 
            // Importe3
            // 
            Importe3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Importe3.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = "0";
            Importe3.DefaultCellStyle = dataGridViewCellStyle8;
            Importe3.HeaderText = "Valor";
            Importe3.Name = "Importe3";
            Importe3.ReadOnly = true;
            Importe3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Importe3.Width = 89;
            // 
            // Calificacion
            // 
            Calificacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Calificacion.DataPropertyName = "Calificacion";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Calificacion.DefaultCellStyle = dataGridViewCellStyle9;
            Calificacion.HeaderText = "Prioridad Seg.";
            Calificacion.Name = "Calificacion";
            Calificacion.ReadOnly = true;
            Calificacion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Calificacion.Width = 113;
            // 
            // plMensajeP
            // 
            plMensajeP.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
            plMensajeP.Controls.Add(lblMensajeProceso);
            plMensajeP.Dock = System.Windows.Forms.DockStyle.Bottom;
            plMensajeP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            plMensajeP.HorizontalScrollbarBarColor = true;
            plMensajeP.HorizontalScrollbarHighlightOnWheel = false;
            plMensajeP.HorizontalScrollbarSize = 10;
            plMensajeP.Location = new System.Drawing.Point(0, 566);
            plMensajeP.Name = "plMensajeP";
            plMensajeP.Size = new System.Drawing.Size(802, 24);
            plMensajeP.TabIndex = 140;
            plMensajeP.UseCustomBackColor = true;
            plMensajeP.VerticalScrollbarBarColor = true;
            plMensajeP.VerticalScrollbarHighlightOnWheel = false;
            plMensajeP.VerticalScrollbarSize = 10;
            plMensajeP.Visible = false;
            // 
            // lblMensajeProceso
            // 
            lblMensajeProceso.Dock = System.Windows.Forms.DockStyle.Right;
            lblMensajeProceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMensajeProceso.ForeColor = System.Drawing.Color.White;
            lblMensajeProceso.Location = new System.Drawing.Point(423, 0);
            lblMensajeProceso.Name = "lblMensajeProceso";
            lblMensajeProceso.Size = new System.Drawing.Size(379, 24);
            lblMensajeProceso.TabIndex = 109;
            lblMensajeProceso.Text = "ESPERE MIENTRAS SE CARGA LA INFORMACION...";
            lblMensajeProceso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Controls.Add(DgvAgentes);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(13);
            panel1.Size = new System.Drawing.Size(802, 566);
            panel1.TabIndex = 141;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Controls.Add(PTitulo, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(12, 11);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            tableLayoutPanel1.Size = new System.Drawing.Size(778, 108);
            tableLayoutPanel1.TabIndex = 144;
            // 
            // panel2
            // 
            panel2.Controls.Add(LblFiltroFechaCreacion);
            panel2.Controls.Add(DtpFechaCreacion);
            panel2.Controls.Add(CmbEstatus);
            panel2.Controls.Add(BtnLimpiarAgente);
            panel2.Controls.Add(LblFiltroEstatus);
            panel2.Controls.Add(CmbAgente);
            panel2.Controls.Add(LblFiltroAgente);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 33);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(772, 72);
            panel2.TabIndex = 143;
            // 
            // LblFiltroFechaCreacion
            // 
            LblFiltroFechaCreacion.AutoSize = true;
            LblFiltroFechaCreacion.BackColor = System.Drawing.Color.White;
            LblFiltroFechaCreacion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblFiltroFechaCreacion.Location = new System.Drawing.Point(419, 2);
            LblFiltroFechaCreacion.Name = "LblFiltroFechaCreacion";
            LblFiltroFechaCreacion.Size = new System.Drawing.Size(137, 17);
            LblFiltroFechaCreacion.TabIndex = 149;
            LblFiltroFechaCreacion.Text = "FECHA ASIGNACION";
            // 
            // DtpFechaCreacion
            // 
            DtpFechaCreacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtpFechaCreacion.Location = new System.Drawing.Point(422, 22);
            DtpFechaCreacion.MinimumSize = new System.Drawing.Size(0, 29);
            DtpFechaCreacion.Name = "DtpFechaCreacion";
            DtpFechaCreacion.Size = new System.Drawing.Size(141, 29);
            DtpFechaCreacion.TabIndex = 148;
            DtpFechaCreacion.ValueChanged += DtpFechaCreacion_ValueChanged;
            // 
            // CmbEstatus
            // 
            CmbEstatus.FormattingEnabled = true;
            CmbEstatus.ItemHeight = 23;
            CmbEstatus.Location = new System.Drawing.Point(280, 22);
            CmbEstatus.Name = "CmbEstatus";
            CmbEstatus.Size = new System.Drawing.Size(136, 29);
            CmbEstatus.Style = MetroFramework.MetroColorStyle.Silver;
            CmbEstatus.TabIndex = 147;
            CmbEstatus.UseSelectable = true;
            CmbEstatus.SelectionChangeCommitted += CmbEstatus_SelectionChangeCommitted;
            // 
            // BtnLimpiarAgente
            // 
            BtnLimpiarAgente.BackColor = System.Drawing.Color.Gainsboro;
            BtnLimpiarAgente.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.limpiarazul;
            BtnLimpiarAgente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BtnLimpiarAgente.Location = new System.Drawing.Point(569, 22);
            BtnLimpiarAgente.Name = "BtnLimpiarAgente";
            BtnLimpiarAgente.Size = new System.Drawing.Size(59, 29);
            BtnLimpiarAgente.TabIndex = 145;
            BtnLimpiarAgente.UseSelectable = true;
            BtnLimpiarAgente.Click += BtnLimpiarAgente_Click;
            // 
            // LblFiltroEstatus
            // 
            LblFiltroEstatus.AutoSize = true;
            LblFiltroEstatus.BackColor = System.Drawing.Color.White;
            LblFiltroEstatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblFiltroEstatus.Location = new System.Drawing.Point(277, 2);
            LblFiltroEstatus.Name = "LblFiltroEstatus";
            LblFiltroEstatus.Size = new System.Drawing.Size(73, 17);
            LblFiltroEstatus.TabIndex = 146;
            LblFiltroEstatus.Text = "ESTATUS";
            // 
            // CmbAgente
            // 
            CmbAgente.FormattingEnabled = true;
            CmbAgente.ItemHeight = 23;
            CmbAgente.Location = new System.Drawing.Point(4, 22);
            CmbAgente.Name = "CmbAgente";
            CmbAgente.Size = new System.Drawing.Size(270, 29);
            CmbAgente.Style = MetroFramework.MetroColorStyle.Silver;
            CmbAgente.TabIndex = 144;
            CmbAgente.UseSelectable = true;
            CmbAgente.SelectionChangeCommitted += CmbAgente_SelectionChangeCommitted;
            // 
            // LblFiltroAgente
            // 
            LblFiltroAgente.AutoSize = true;
            LblFiltroAgente.BackColor = System.Drawing.Color.White;
            LblFiltroAgente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblFiltroAgente.Location = new System.Drawing.Point(3, 2);
            LblFiltroAgente.Name = "LblFiltroAgente";
            LblFiltroAgente.Size = new System.Drawing.Size(73, 17);
            LblFiltroAgente.TabIndex = 143;
            LblFiltroAgente.Text = "AGENTE";
            // 
            // CmsAsignacion
            // 
            CmsAsignacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { TsMiAsignarOReasignar, TsCmbAgentes });
            CmsAsignacion.Name = "CmsAsigComunidad";
            CmsAsignacion.Size = new System.Drawing.Size(182, 53);
            // 
            // TsMiAsignarOReasignar
            // 
            TsMiAsignarOReasignar.Name = "TsMiAsignarOReasignar";
            TsMiAsignarOReasignar.Size = new System.Drawing.Size(181, 22);
            TsMiAsignarOReasignar.Text = "Asignar Aqui";
            TsMiAsignarOReasignar.Click += TsMiAsignarOReasignar_Click;
            // 
            // TsCmbAgentes
            // 
            TsCmbAgentes.BackColor = System.Drawing.SystemColors.Window;
            TsCmbAgentes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TsCmbAgentes.Enabled = false;
            TsCmbAgentes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            TsCmbAgentes.Name = "TsCmbAgentes";
            TsCmbAgentes.Size = new System.Drawing.Size(121, 23);
            TsCmbAgentes.Visible = false;
            TsCmbAgentes.DropDownClosed += TsCmbAgentes_DropDownClosed;
            // 
            // FrmAsignacionSeg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(802, 590);
            Controls.Add(panel1);
            Controls.Add(plMensajeP);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FrmAsignacionSeg";
            Text = "Asignación de Seguimientos";
            Load += FrmDetalladoAgente_Load;
            PTitulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvAgentes).EndInit();
            plMensajeP.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            CmsAsignacion.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private MetroFramework.Controls.MetroPanel PTitulo;
        private System.Windows.Forms.Label LblTitulo;
        private System.Windows.Forms.DataGridView DgvAgentes;
        private MetroFramework.Controls.MetroPanel plMensajeP;
        private System.Windows.Forms.Label lblMensajeProceso;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroCheckBox ChckConSeg;
        private MetroFramework.Controls.MetroContextMenu CmsAsignacion;
        private System.Windows.Forms.ToolStripMenuItem TsMiAsignarOReasignar;
        private System.Windows.Forms.ToolStripComboBox TsCmbAgentes;
        private MetroFramework.Controls.MetroDateTime DtpFechaCreacion;
        private MetroFramework.Controls.MetroComboBox CmbEstatus;
        private System.Windows.Forms.Label LblFiltroEstatus;
        private MetroFramework.Controls.MetroComboBox CmbAgente;
        private System.Windows.Forms.Label LblFiltroAgente;
        private MetroFramework.Controls.MetroButton BtnLimpiarAgente;
        private System.Windows.Forms.Label LblFiltroFechaCreacion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSeg;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdUsu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreUsu;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCli;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreCli;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActARealizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDEtapa;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusSeg;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCreacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCierre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Calificacion;


        private async void FrmDetalladoAgente_Load(System.Object sender, System.EventArgs e)
        {
            await CargarSeguimientos();
            await CargarAgentes();
            await CargarEtapas();
        }

        private async Task<bool> CargarSeguimientos()
        {
            var blnSeg = false; Exception ex;

            try
            {
                IsBackgroundRunning = true;
                dtSegAgentes = await MetodosAsignSeg.SELECT_Seguimientos();
                IsBackgroundRunning = false;

                if (MetodosAsignSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje(AppResources.MsgAtencion, AppResources.MsgErrorUltimoNivel + MetodosAsignSeg.mensajeError);
                    blnSeg = false;
                }
                else if (ValidarDT(dtSegAgentes))
                {
                    DgvAgentes.DataSource = dtSegAgentes;
                    DVAgentes = new DataView(dtSegAgentes);
                    DgvAgentes.ClearSelection();
                    blnSeg = true;
                }
            }
            catch (Exception oEx)
            {
                ex = oEx;
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
                blnSeg = false;
            }

            return blnSeg;
        }

        private async Task<bool> CargarAgentes()
        {
            var blnAgt = false; Exception ex;

            try
            {
                IsBackgroundRunning = true;
                dtAgentes = await MetodosAsignSeg.SELECT_Agentes();
                IsBackgroundRunning = false;

                if (MetodosAsignSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje(AppResources.MsgAtencion, "Error al obtener los agentes con seguimientos: " + MetodosAsignSeg.mensajeError);
                    blnAgt = false;
                }
                else if (ValidarDT(dtAgentes))
                {
                    CmbAgente.DisplayMember = "Nombre";
                    CmbAgente.ValueMember = "IdAgente";
                    CmbAgente.DataSource = dtAgentes;
                    CmbAgente.SelectedIndex = -1;

                    Agentes = dtAgentes.AsEnumerable()
                        .Select(row => new AgentData
                        {
                            Id = row["IdAgente"].ToString(),
                            NombreUsu = row["Nombre"].ToString()
                        })
                        .ToList();

                    // Agregar los agentes al ToolStripComboBox
                    TsCmbAgentes.Items.AddRange(Agentes.ToArray());
                    TsCmbAgentes.SelectedIndex = 0;

                    blnAgt = true;
                }
            }
            catch (Exception oEx)
            {
                ex = oEx;
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
                blnAgt = false;
            }

            return blnAgt;
        }

        private async Task<bool> CargarEtapas()
        {
            var blnEtapas = false; Exception ex;

            try
            {
                IsBackgroundRunning = true;
                dtEtapas = await MetodosAsignSeg.SELECT_Estatus();
                IsBackgroundRunning = false;

                if (MetodosAsignSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje(AppResources.MsgAtencion, AppResources.MsgErrorUltimoNivel + MetodosAsignSeg.mensajeError);
                    blnEtapas = false;
                }
                else if (ValidarDT(dtEtapas))
                {
                    CmbEstatus.DisplayMember = "Descripcion";
                    CmbEstatus.ValueMember = "EstatusID";
                    CmbEstatus.DataSource = dtEtapas;
                    CmbEstatus.SelectedIndex = -1;

                    blnEtapas = true;
                }
            }
            catch (Exception oEx)
            {
                ex = oEx;
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
                blnEtapas = false;
            }

            return blnEtapas;
        }

        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (SISTEMA_DE_VENTAS.Mensajes.FrmMensaje msj = new SISTEMA_DE_VENTAS.Mensajes.FrmMensaje())
            {
                msj.lblTitulo.Text = Titulo;
                msj.txtMensaje.Text = Mensaje;
                msj.ShowDialog();
            }
        }

        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (SISTEMA_DE_VENTAS.Mensajes.FrmPregunta msj = new SISTEMA_DE_VENTAS.Mensajes.FrmPregunta())
            {
                msj.lblTitulo.Text = Titulo;
                msj.txtPregunta.Text = Mensaje;
                msj.ShowDialog();

                return msj.estatus;
            }
        }

        private string CalcularPorcentaje(decimal Porcion, decimal Total)
        {
            if (Porcion == 0 && Total == 0)
            {
                return string.Empty;
            }
            else
            {
                var Valor = Porcion / Total * 100;
                return "(" + Math.Round(Valor) + "%" + ")";
            }
        }

        private void DgvAgentes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string NombreColumna = ((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName;

            if (NombreColumna == "Check")
            {

            }
        }

        private void ChckConSeg_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje(AppResources.MsgAtencion, ConstantesEmergentesGeneral.MsgConSistema);
                return;
            }

            IsBackgroundRunning = true;

            try
            {
                var swConSeg = ChckConSeg.Checked ? "IdSeguimiento <> '0'" : "(IdSeguimiento IS NULL OR Convert(IdSeguimiento, 'System.String') = '')";

                if (string.IsNullOrEmpty(Busqueda))
                {
                    Busqueda = swConSeg;
                }
                else if (Busqueda.Contains(SegFiltrado) && !string.IsNullOrEmpty(SegFiltrado))
                {
                    Busqueda = Busqueda.Replace(SegFiltrado, swConSeg);
                }
                else
                {
                    Busqueda += $" AND {swConSeg}";
                }

                SegFiltrado = swConSeg;

                dtSegAgentes.DefaultView.RowFilter = Busqueda;
                DVAgentes = new DataView(dtSegAgentes);
                DVAgentes.RowFilter = Busqueda;
                DgvAgentes.ClearSelection();
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
            }
            finally
            {
                IsBackgroundRunning = false;
            }
        }

        private void DgvAgentes_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (IsBackgroundRunning)
                    {
                        MostrarMensaje(AppResources.MsgAtencion, "Espere mientras se asigna");
                        return;
                    }

                    if (DgvAgentes.SelectedRows.Count > 1)
                    {
                        CmsAsignacion.Show(DgvAgentes, new Point(e.X, e.Y));
                    }
                    else
                    {
                        currentMouseOverRow = DgvAgentes.HitTest(e.X, e.Y).RowIndex;
                        var currentMouseOverColumn = DgvAgentes.HitTest(e.X, e.Y).ColumnIndex;

                        if (currentMouseOverRow >= 0 && !(currentMouseOverColumn < 0))
                        {
                            DgvAgentes.ClearSelection();
                            DgvAgentes.Rows[currentMouseOverRow].Cells[currentMouseOverColumn].Selected = true;
                            DgvAgentes.CurrentCell = DgvAgentes.Rows[currentMouseOverRow].Cells[currentMouseOverColumn];

                            var AgenteAsignado = DgvAgentes.Rows[currentMouseOverRow].Cells["NombreUsu"].Value.ToString();

                            if (TsCmbAgentes.Items.Contains(AgenteAsignado))
                            {
                                TsCmbAgentes.SelectedItem = AgenteAsignado;
                            }
                            else
                            {
                                TsCmbAgentes.SelectedIndex = 0;
                            }

                            CmsAsignacion.Show(DgvAgentes, new Point(e.X, e.Y));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
            }
        }

        private async void TsCmbAgentes_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (dtAgentes != null && DgvAgentes.Rows.Count > 0 && dtAgentes.Rows.Count > 0 && TsCmbAgentes.SelectedItem != null && currentMouseOverRow >= 0)
                {
                    string IdAgente = null;
                    var selectedAgente = TsCmbAgentes.SelectedItem;
                    var acced = selectedAgente as AgentData;
                    if (acced != null)
                    {
                        IdAgente = acced.Id;

                        if (DgvAgentes.SelectedRows.Count > 1)
                        {
                            IsBackgroundRunning = true;
                            await ActualizarMultiplesSeg(IdAgente);
                            IsBackgroundRunning = false;
                        }
                        else
                        {
                            IsBackgroundRunning = true;
                            await ActualizarUnSeg(IdAgente);
                            IsBackgroundRunning = false;
                        }

                        Limpiar();
                    }

                    IdAgente = null; acced = null;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
            }
            finally
            {
                CmsAsignacion.Close();
            }
        }

        private bool ValidarDT(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
                return true;

            return false;
        }

        private async Task<bool> ActualizarMultiplesSeg(string IdAgente)
        {
            var blnAct = false; Exception ex;
            var ListaSeguimientos = new StringBuilder();

            try
            {
                foreach (DataGridViewRow row in DgvAgentes.SelectedRows)
                {
                    if (ListaSeguimientos.Length > 0) ListaSeguimientos.Append(",");
                    ListaSeguimientos.Append(row.Cells["IdSeg"].Value.ToString());
                }

                blnAct = await MetodosAsignSeg.UPDATE_Agente(IdAgente, ListaSeguimientos.ToString());

                await CargarSeguimientos();
            }
            catch (Exception oEx)
            {
                ex = oEx;
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
                blnAct = false;
            }

            return blnAct;
        }

        private async Task<bool> ActualizarUnSeg(string IdAgente)
        {
            var blnAct = false; Exception ex;

            try
            {
                if (DgvAgentes.Rows[currentMouseOverRow].Cells["IdUsu"].Value.ToString() != IdAgente)
                {
                    var idSeguimiento = DgvAgentes.Rows[currentMouseOverRow].Cells["IdSeg"].Value.ToString();
                    blnAct = await MetodosAsignSeg.UPDATE_Agente(IdAgente, idSeguimiento);

                    await CargarSeguimientos();
                }
            }
            catch (Exception oEx)
            {
                ex = oEx;
                MostrarMensaje("Error al obtener la fila seleccionada", "Ocurrió el siguiente error: " + ex.Message);
                blnAct = false;
            }

            return blnAct;
        }

        private void CmbAgente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FiltrarAgentes();
        }

        private void FiltrarAgentes()
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje(AppResources.MsgAtencion, ConstantesEmergentesGeneral.MsgConSistema);
                return;
            }

            IsBackgroundRunning = true;

            try
            {
                if (CmbAgente.SelectedIndex != -1)
                {
                    if (string.IsNullOrEmpty(Busqueda))
                    {
                        Busqueda = $"IdUsuario = {CmbAgente.SelectedValue}";
                    }
                    else if (Busqueda.Contains(AgenteFiltrado) && !string.IsNullOrEmpty(AgenteFiltrado))
                    {
                        Busqueda = Busqueda.Replace(AgenteFiltrado, $"IdUsuario = {CmbAgente.SelectedValue}");
                    }
                    else
                    {
                        Busqueda += $" AND IdUsuario = {CmbAgente.SelectedValue}";
                    }

                    AgenteFiltrado = $"IdUsuario = {CmbAgente.SelectedValue}";
                }

                dtSegAgentes.DefaultView.RowFilter = Busqueda;
                DVAgentes = new DataView(dtSegAgentes);
                DVAgentes.RowFilter = Busqueda;
                DgvAgentes.ClearSelection();
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
            }
            finally
            {
                IsBackgroundRunning = false;
            }
        }

        private void Limpiar()
        {
            ChckConSeg.Checked = false;
            CmbAgente.SelectedIndex = -1;
            CmbEstatus.SelectedIndex = -1;
            BanLimpiar = true;
            DtpFechaCreacion.Value = DateTime.Today;
            Busqueda = string.Empty;
            dtSegAgentes.DefaultView.RowFilter = Busqueda;
            DVAgentes = new DataView(dtSegAgentes);
            DVAgentes.RowFilter = Busqueda;
            DgvAgentes.ClearSelection();
            BanLimpiar = false;
        }

        private void BtnLimpiarAgente_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void CmbEstatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FiltrarEtapas();
        }

        private void FiltrarEtapas()
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje(AppResources.MsgAtencion, ConstantesEmergentesGeneral.MsgConSistema);
                return;
            }

            IsBackgroundRunning = true;

            try
            {
                if (CmbEstatus.SelectedIndex != -1)
                {
                    if (string.IsNullOrEmpty(Busqueda))
                    {
                        Busqueda = $"IDEtapa = {CmbEstatus.SelectedValue}";
                    }
                    else if (Busqueda.Contains(EtapaFiltrada) && !string.IsNullOrEmpty(EtapaFiltrada))
                    {
                        Busqueda = Busqueda.Replace(EtapaFiltrada, $"IDEtapa = {CmbEstatus.SelectedValue}");
                    }
                    else
                    {
                        Busqueda += $" AND IDEtapa = {CmbEstatus.SelectedValue}";
                    }

                    EtapaFiltrada = $"IDEtapa = {CmbEstatus.SelectedValue}";
                }

                dtSegAgentes.DefaultView.RowFilter = Busqueda;
                DVAgentes = new DataView(dtSegAgentes);
                DVAgentes.RowFilter = Busqueda;
                DgvAgentes.ClearSelection();
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
            }
            finally
            {
                IsBackgroundRunning = false;
            }
        }

        private void DtpFechaCreacion_ValueChanged(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje(AppResources.MsgAtencion, ConstantesEmergentesGeneral.MsgConSistema);
                return;
            }

            IsBackgroundRunning = true;

            try
            {
                var FechaCreacion = DtpFechaCreacion.Value.Date;

                if (!BanLimpiar)
                {
                    if (string.IsNullOrEmpty(Busqueda))
                    {
                        Busqueda = $"FechaCreacionseg = '{FechaCreacion}'";
                    }
                    else if (Busqueda.Contains(FechaIniFiltrada) && !string.IsNullOrEmpty(FechaIniFiltrada))
                    {
                        Busqueda = Busqueda.Replace(FechaIniFiltrada, $"FechaCreacionseg = '{FechaCreacion}'");
                    }
                    else
                    {
                        Busqueda += $" AND FechaCreacionseg = '{FechaCreacion}'";
                    }

                    FechaIniFiltrada = $"FechaCreacionseg = '{FechaCreacion}'";
                }
                else
                {
                    Busqueda = Busqueda.Replace(FechaIniFiltrada + " AND", string.Empty);
                    BanLimpiar = false;
                }

                dtSegAgentes.DefaultView.RowFilter = Busqueda;
                DVAgentes = new DataView(dtSegAgentes);
                DVAgentes.RowFilter = Busqueda;
                DgvAgentes.ClearSelection();
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
            }
            finally
            {
                IsBackgroundRunning = false;
            }
        }

        private async void TsMiAsignarOReasignar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtAgentes != null && DgvAgentes.Rows.Count > 0 && dtAgentes.Rows.Count > 0 && currentMouseOverRow >= 0)
                {
                    FrmBusquedaUsuarios frmSelVnd = new FrmBusquedaUsuarios();
                    frmSelVnd.ShowDialog();

                    int IdAgente = frmSelVnd.IdUsuario;
                    bool blnAsigno = false; string Opcion = string.Empty;

                    if (frmSelVnd.Estado)
                    {
                        if (DgvAgentes.SelectedRows.Count > 1)
                        {
                            IsBackgroundRunning = true;
                            blnAsigno = await ActualizarMultiplesSeg(IdAgente.ToString());
                            Opcion = "Asignar";
                            IsBackgroundRunning = false;
                        }
                        else
                        {
                            IsBackgroundRunning = true;
                            blnAsigno = await ActualizarUnSeg(IdAgente.ToString());
                            Opcion = "Reasignar";
                            IsBackgroundRunning = false;
                        }

                        Limpiar();

                        if (blnAsigno)
                        {
                            MostrarMensaje(AppResources.MsgAtencion, $"Seguimiento(s) {Opcion}o(s) correctamente");
                        }
                        else
                        {
                            MostrarMensaje(AppResources.MsgAtencion, "Error al asignar seguimiento(s): " + MetodosAsignSeg.mensajeError);
                        }
                    }
                    else
                    {
                        MostrarMensaje(AppResources.MsgAtencion, AppResources.MsgAsignacionSeg);
                    }

                    frmSelVnd = null; Opcion = null;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje(AppResources.MsgAtencion, "Ocurrió el siguiente error: " + ex.Message);
            }
            finally
            {
                CmsAsignacion.Close();
            }
        }
    }
}
