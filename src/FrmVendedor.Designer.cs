namespace SISTEMA_DE_VENTAS
{
    partial class FrmVendedor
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.ChClientesEtapas = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ChConversionesFecha = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.DgvAlcances = new System.Windows.Forms.DataGridView();
            this.IdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LblMeta = new MetroFramework.Controls.MetroLabel();
            this.LblTituloMeta = new MetroFramework.Controls.MetroLabel();
            this.PlAlcances = new MetroFramework.Controls.MetroPanel();
            this.LblAlcances = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.LblMetaMes = new MetroFramework.Controls.MetroLabel();
            this.LblTotal = new MetroFramework.Controls.MetroLabel();
            this.LblTituloTotal = new MetroFramework.Controls.MetroLabel();
            this.LblTituloMetaM = new MetroFramework.Controls.MetroLabel();
            this.LblTituloAlc = new MetroFramework.Controls.MetroLabel();
            this.PlConverFecha = new MetroFramework.Controls.MetroPanel();
            this.LblConverFecha = new MetroFramework.Controls.MetroLabel();
            this.ChSeguimientosMes = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.PlCliEtapas = new MetroFramework.Controls.MetroPanel();
            this.LblCliEtapas = new MetroFramework.Controls.MetroLabel();
            this.PlSeguimientos = new MetroFramework.Controls.MetroPanel();
            this.LblSeguimientos = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ChClientesEtapas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChConversionesFecha)).BeginInit();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAlcances)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.PlAlcances.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.PlConverFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChSeguimientosMes)).BeginInit();
            this.PlCliEtapas.SuspendLayout();
            this.PlSeguimientos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChClientesEtapas
            // 
            chartArea1.Name = "ChartArea1";
            this.ChClientesEtapas.ChartAreas.Add(chartArea1);
            this.ChClientesEtapas.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.ChClientesEtapas.Legends.Add(legend1);
            this.ChClientesEtapas.Location = new System.Drawing.Point(0, 25);
            this.ChClientesEtapas.Name = "ChClientesEtapas";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.Legend = "Legend1";
            series1.Name = "CantidadClientes";
            this.ChClientesEtapas.Series.Add(series1);
            this.ChClientesEtapas.Size = new System.Drawing.Size(499, 228);
            this.ChClientesEtapas.TabIndex = 192;
            this.ChClientesEtapas.Text = "chart2";
            // 
            // ChConversionesFecha
            // 
            chartArea2.Name = "ChartArea1";
            this.ChConversionesFecha.ChartAreas.Add(chartArea2);
            this.ChConversionesFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.ChConversionesFecha.Legends.Add(legend2);
            this.ChConversionesFecha.Location = new System.Drawing.Point(0, 25);
            this.ChConversionesFecha.Name = "ChConversionesFecha";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "CantidadClientes";
            this.ChConversionesFecha.Series.Add(series2);
            this.ChConversionesFecha.Size = new System.Drawing.Size(499, 228);
            this.ChConversionesFecha.TabIndex = 191;
            this.ChConversionesFecha.Text = "chart3";
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.DgvAlcances);
            this.metroPanel1.Controls.Add(this.tableLayoutPanel1);
            this.metroPanel1.Controls.Add(this.PlAlcances);
            this.metroPanel1.Controls.Add(this.tableLayoutPanel4);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(508, 262);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(499, 253);
            this.metroPanel1.TabIndex = 189;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // DgvAlcances
            // 
            this.DgvAlcances.AllowUserToAddRows = false;
            this.DgvAlcances.AllowUserToDeleteRows = false;
            this.DgvAlcances.AllowUserToResizeRows = false;
            this.DgvAlcances.BackgroundColor = System.Drawing.Color.White;
            this.DgvAlcances.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvAlcances.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DgvAlcances.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvAlcances.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvAlcances.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvAlcances.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCliente,
            this.Nombre,
            this.Fac,
            this.Estatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvAlcances.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvAlcances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvAlcances.EnableHeadersVisualStyles = false;
            this.DgvAlcances.Location = new System.Drawing.Point(0, 58);
            this.DgvAlcances.MultiSelect = false;
            this.DgvAlcances.Name = "DgvAlcances";
            this.DgvAlcances.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvAlcances.RowHeadersVisible = false;
            this.DgvAlcances.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvAlcances.Size = new System.Drawing.Size(499, 132);
            this.DgvAlcances.TabIndex = 5;
            // 
            // IdCliente
            // 
            this.IdCliente.HeaderText = "Id cliente";
            this.IdCliente.Name = "IdCliente";
            this.IdCliente.ReadOnly = true;
            this.IdCliente.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IdCliente.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Fac
            // 
            this.Fac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Fac.HeaderText = "Facturado";
            this.Fac.Name = "Fac";
            this.Fac.ReadOnly = true;
            this.Fac.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Fac.Width = 113;
            // 
            // Estatus
            // 
            this.Estatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Estatus.HeaderText = "Estatus";
            this.Estatus.Name = "Estatus";
            this.Estatus.ReadOnly = true;
            this.Estatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Estatus.Width = 83;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LblMeta, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LblTituloMeta, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(499, 33);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // LblMeta
            // 
            this.LblMeta.AutoSize = true;
            this.LblMeta.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblMeta.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblMeta.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblMeta.Location = new System.Drawing.Point(65, 0);
            this.LblMeta.Name = "LblMeta";
            this.LblMeta.Size = new System.Drawing.Size(61, 33);
            this.LblMeta.TabIndex = 195;
            this.LblMeta.Text = "$0.00";
            this.LblMeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTituloMeta
            // 
            this.LblTituloMeta.AutoSize = true;
            this.LblTituloMeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTituloMeta.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTituloMeta.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblTituloMeta.Location = new System.Drawing.Point(3, 0);
            this.LblTituloMeta.Name = "LblTituloMeta";
            this.LblTituloMeta.Size = new System.Drawing.Size(56, 33);
            this.LblTituloMeta.TabIndex = 193;
            this.LblTituloMeta.Text = "Meta:";
            this.LblTituloMeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PlAlcances
            // 
            this.PlAlcances.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.PlAlcances.Controls.Add(this.LblAlcances);
            this.PlAlcances.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlAlcances.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlAlcances.HorizontalScrollbarBarColor = true;
            this.PlAlcances.HorizontalScrollbarHighlightOnWheel = false;
            this.PlAlcances.HorizontalScrollbarSize = 10;
            this.PlAlcances.Location = new System.Drawing.Point(0, 0);
            this.PlAlcances.Name = "PlAlcances";
            this.PlAlcances.Size = new System.Drawing.Size(499, 25);
            this.PlAlcances.TabIndex = 186;
            this.PlAlcances.UseCustomBackColor = true;
            this.PlAlcances.VerticalScrollbarBarColor = true;
            this.PlAlcances.VerticalScrollbarHighlightOnWheel = false;
            this.PlAlcances.VerticalScrollbarSize = 10;
            // 
            // LblAlcances
            // 
            this.LblAlcances.BackColor = System.Drawing.Color.Transparent;
            this.LblAlcances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblAlcances.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblAlcances.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblAlcances.ForeColor = System.Drawing.Color.White;
            this.LblAlcances.Location = new System.Drawing.Point(0, 0);
            this.LblAlcances.Name = "LblAlcances";
            this.LblAlcances.Size = new System.Drawing.Size(499, 25);
            this.LblAlcances.TabIndex = 198;
            this.LblAlcances.Text = "Alcances";
            this.LblAlcances.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblAlcances.UseCustomBackColor = true;
            this.LblAlcances.UseCustomForeColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Controls.Add(this.metroLabel2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.LblMetaMes, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.LblTotal, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.LblTituloTotal, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.LblTituloMetaM, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.LblTituloAlc, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 190);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(499, 63);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(3, 34);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(61, 29);
            this.metroLabel2.TabIndex = 200;
            this.metroLabel2.Text = "$0.00";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMetaMes
            // 
            this.LblMetaMes.AutoSize = true;
            this.LblMetaMes.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblMetaMes.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblMetaMes.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblMetaMes.Location = new System.Drawing.Point(202, 34);
            this.LblMetaMes.Name = "LblMetaMes";
            this.LblMetaMes.Size = new System.Drawing.Size(61, 29);
            this.LblMetaMes.TabIndex = 199;
            this.LblMetaMes.Text = "$0.00";
            this.LblMetaMes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTotal.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.LblTotal.Location = new System.Drawing.Point(401, 34);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(42, 29);
            this.LblTotal.TabIndex = 196;
            this.LblTotal.Text = "0%";
            this.LblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTituloTotal
            // 
            this.LblTituloTotal.AutoSize = true;
            this.LblTituloTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTituloTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTituloTotal.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblTituloTotal.Location = new System.Drawing.Point(3, 0);
            this.LblTituloTotal.Name = "LblTituloTotal";
            this.LblTituloTotal.Size = new System.Drawing.Size(54, 34);
            this.LblTituloTotal.TabIndex = 194;
            this.LblTituloTotal.Text = "Total:";
            this.LblTituloTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTituloMetaM
            // 
            this.LblTituloMetaM.AutoSize = true;
            this.LblTituloMetaM.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTituloMetaM.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTituloMetaM.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblTituloMetaM.Location = new System.Drawing.Point(202, 0);
            this.LblTituloMetaM.Name = "LblTituloMetaM";
            this.LblTituloMetaM.Size = new System.Drawing.Size(126, 34);
            this.LblTituloMetaM.TabIndex = 197;
            this.LblTituloMetaM.Text = "Meta del mes:";
            this.LblTituloMetaM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTituloAlc
            // 
            this.LblTituloAlc.AutoSize = true;
            this.LblTituloAlc.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTituloAlc.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblTituloAlc.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblTituloAlc.Location = new System.Drawing.Point(401, 0);
            this.LblTituloAlc.Name = "LblTituloAlc";
            this.LblTituloAlc.Size = new System.Drawing.Size(79, 34);
            this.LblTituloAlc.TabIndex = 198;
            this.LblTituloAlc.Text = "Alcance";
            this.LblTituloAlc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PlConverFecha
            // 
            this.PlConverFecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.PlConverFecha.Controls.Add(this.LblConverFecha);
            this.PlConverFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlConverFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlConverFecha.HorizontalScrollbarBarColor = true;
            this.PlConverFecha.HorizontalScrollbarHighlightOnWheel = false;
            this.PlConverFecha.HorizontalScrollbarSize = 10;
            this.PlConverFecha.Location = new System.Drawing.Point(0, 0);
            this.PlConverFecha.Name = "PlConverFecha";
            this.PlConverFecha.Size = new System.Drawing.Size(499, 25);
            this.PlConverFecha.TabIndex = 187;
            this.PlConverFecha.UseCustomBackColor = true;
            this.PlConverFecha.VerticalScrollbarBarColor = true;
            this.PlConverFecha.VerticalScrollbarHighlightOnWheel = false;
            this.PlConverFecha.VerticalScrollbarSize = 10;
            // 
            // LblConverFecha
            // 
            this.LblConverFecha.BackColor = System.Drawing.Color.Transparent;
            this.LblConverFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblConverFecha.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblConverFecha.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblConverFecha.ForeColor = System.Drawing.Color.White;
            this.LblConverFecha.Location = new System.Drawing.Point(0, 0);
            this.LblConverFecha.Name = "LblConverFecha";
            this.LblConverFecha.Size = new System.Drawing.Size(499, 25);
            this.LblConverFecha.TabIndex = 197;
            this.LblConverFecha.Text = "Conversiones con fecha de cierre";
            this.LblConverFecha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblConverFecha.UseCustomBackColor = true;
            this.LblConverFecha.UseCustomForeColor = true;
            // 
            // ChSeguimientosMes
            // 
            chartArea3.Name = "ChartArea1";
            this.ChSeguimientosMes.ChartAreas.Add(chartArea3);
            this.ChSeguimientosMes.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            this.ChSeguimientosMes.Legends.Add(legend3);
            this.ChSeguimientosMes.Location = new System.Drawing.Point(0, 25);
            this.ChSeguimientosMes.Name = "ChSeguimientosMes";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series3.Legend = "Legend1";
            series3.Name = "CantidadClientes";
            this.ChSeguimientosMes.Series.Add(series3);
            this.ChSeguimientosMes.Size = new System.Drawing.Size(499, 228);
            this.ChSeguimientosMes.TabIndex = 186;
            this.ChSeguimientosMes.Text = "chart1";
            // 
            // PlCliEtapas
            // 
            this.PlCliEtapas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.PlCliEtapas.Controls.Add(this.LblCliEtapas);
            this.PlCliEtapas.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlCliEtapas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlCliEtapas.HorizontalScrollbarBarColor = true;
            this.PlCliEtapas.HorizontalScrollbarHighlightOnWheel = false;
            this.PlCliEtapas.HorizontalScrollbarSize = 10;
            this.PlCliEtapas.Location = new System.Drawing.Point(0, 0);
            this.PlCliEtapas.Name = "PlCliEtapas";
            this.PlCliEtapas.Size = new System.Drawing.Size(499, 25);
            this.PlCliEtapas.TabIndex = 184;
            this.PlCliEtapas.UseCustomBackColor = true;
            this.PlCliEtapas.VerticalScrollbarBarColor = true;
            this.PlCliEtapas.VerticalScrollbarHighlightOnWheel = false;
            this.PlCliEtapas.VerticalScrollbarSize = 10;
            // 
            // LblCliEtapas
            // 
            this.LblCliEtapas.BackColor = System.Drawing.Color.Transparent;
            this.LblCliEtapas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCliEtapas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblCliEtapas.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblCliEtapas.ForeColor = System.Drawing.Color.White;
            this.LblCliEtapas.Location = new System.Drawing.Point(0, 0);
            this.LblCliEtapas.Name = "LblCliEtapas";
            this.LblCliEtapas.Size = new System.Drawing.Size(499, 25);
            this.LblCliEtapas.TabIndex = 196;
            this.LblCliEtapas.Text = "Clientes por etapa";
            this.LblCliEtapas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblCliEtapas.UseCustomBackColor = true;
            this.LblCliEtapas.UseCustomForeColor = true;
            // 
            // PlSeguimientos
            // 
            this.PlSeguimientos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.PlSeguimientos.Controls.Add(this.LblSeguimientos);
            this.PlSeguimientos.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlSeguimientos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlSeguimientos.HorizontalScrollbarBarColor = true;
            this.PlSeguimientos.HorizontalScrollbarHighlightOnWheel = false;
            this.PlSeguimientos.HorizontalScrollbarSize = 10;
            this.PlSeguimientos.Location = new System.Drawing.Point(0, 0);
            this.PlSeguimientos.Name = "PlSeguimientos";
            this.PlSeguimientos.Size = new System.Drawing.Size(499, 25);
            this.PlSeguimientos.TabIndex = 185;
            this.PlSeguimientos.UseCustomBackColor = true;
            this.PlSeguimientos.VerticalScrollbarBarColor = true;
            this.PlSeguimientos.VerticalScrollbarHighlightOnWheel = false;
            this.PlSeguimientos.VerticalScrollbarSize = 10;
            // 
            // LblSeguimientos
            // 
            this.LblSeguimientos.BackColor = System.Drawing.Color.Transparent;
            this.LblSeguimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSeguimientos.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.LblSeguimientos.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LblSeguimientos.ForeColor = System.Drawing.Color.White;
            this.LblSeguimientos.Location = new System.Drawing.Point(0, 0);
            this.LblSeguimientos.Name = "LblSeguimientos";
            this.LblSeguimientos.Size = new System.Drawing.Size(499, 25);
            this.LblSeguimientos.TabIndex = 195;
            this.LblSeguimientos.Text = "Seguimientos del mes";
            this.LblSeguimientos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblSeguimientos.UseCustomBackColor = true;
            this.LblSeguimientos.UseCustomForeColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChClientesEtapas);
            this.panel1.Controls.Add(this.PlCliEtapas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(508, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 253);
            this.panel1.TabIndex = 193;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.metroPanel1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 12);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1010, 518);
            this.tableLayoutPanel2.TabIndex = 221;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ChConversionesFecha);
            this.panel3.Controls.Add(this.PlConverFecha);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 262);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(499, 253);
            this.panel3.TabIndex = 222;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ChSeguimientosMes);
            this.panel2.Controls.Add(this.PlSeguimientos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(499, 253);
            this.panel2.TabIndex = 222;
            // 
            // FrmVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 530);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVendedor";
            this.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.Text = "FrmVendedor";
            this.Load += new System.EventHandler(this.FrmVendedores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChClientesEtapas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChConversionesFecha)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvAlcances)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PlAlcances.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.PlConverFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChSeguimientosMes)).EndInit();
            this.PlCliEtapas.ResumeLayout(false);
            this.PlSeguimientos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel PlAlcances;
        private MetroFramework.Controls.MetroPanel PlConverFecha;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChSeguimientosMes;
        private MetroFramework.Controls.MetroPanel PlCliEtapas;
        private MetroFramework.Controls.MetroPanel PlSeguimientos;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChClientesEtapas;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChConversionesFecha;
        private MetroFramework.Controls.MetroLabel LblTituloMeta;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroLabel LblTotal;
        private MetroFramework.Controls.MetroLabel LblTituloTotal;
        private MetroFramework.Controls.MetroLabel LblMeta;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel LblMetaMes;
        private MetroFramework.Controls.MetroLabel LblTituloMetaM;
        private MetroFramework.Controls.MetroLabel LblTituloAlc;
        public System.Windows.Forms.DataGridView DgvAlcances;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroLabel LblSeguimientos;
        private MetroFramework.Controls.MetroLabel LblCliEtapas;
        private MetroFramework.Controls.MetroLabel LblConverFecha;
        private MetroFramework.Controls.MetroLabel LblAlcances;
    }
}
