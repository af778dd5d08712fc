namespace SISTEMA_DE_VENTAS.Marketing
{
    partial class FrmSeleccionarCorreos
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.plBody = new MetroFramework.Controls.MetroPanel();
            this.txtCuerpo = new System.Windows.Forms.RichTextBox();
            this.txtCorreoExtra = new MetroFramework.Controls.MetroTextBox();
            this.chkbCorreoExtra = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.chkbEstatusOutlook = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.cbPrioridad = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtAsunto = new MetroFramework.Controls.MetroTextBox();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnEnviar = new MetroFramework.Controls.MetroButton();
            this.pCorreo = new MetroFramework.Controls.MetroPanel();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.chkbCorreo3 = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCorreo2 = new MetroFramework.Controls.MetroCheckBox();
            this.chkbCorreo1 = new MetroFramework.Controls.MetroCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.plBody.SuspendLayout();
            this.pCorreo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblTitulo.Location = new System.Drawing.Point(47, 16);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(147, 25);
            this.lblTitulo.TabIndex = 115;
            this.lblTitulo.Text = "Enviar documentos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.UseCustomBackColor = true;
            this.lblTitulo.UseCustomForeColor = true;
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.contratov;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contratos;
            this.pbLogo.Location = new System.Drawing.Point(16, 16);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(25, 25);
            this.pbLogo.TabIndex = 116;
            this.pbLogo.TabStop = false;
            // 
            // plBody
            // 
            this.plBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plBody.Controls.Add(this.txtCuerpo);
            this.plBody.Controls.Add(this.txtCorreoExtra);
            this.plBody.Controls.Add(this.chkbCorreoExtra);
            this.plBody.Controls.Add(this.metroLabel4);
            this.plBody.Controls.Add(this.chkbEstatusOutlook);
            this.plBody.Controls.Add(this.metroLabel3);
            this.plBody.Controls.Add(this.cbPrioridad);
            this.plBody.Controls.Add(this.metroLabel2);
            this.plBody.Controls.Add(this.metroLabel1);
            this.plBody.Controls.Add(this.txtAsunto);
            this.plBody.Controls.Add(this.btnCancelar);
            this.plBody.Controls.Add(this.btnEnviar);
            this.plBody.Controls.Add(this.pCorreo);
            this.plBody.Controls.Add(this.chkbCorreo3);
            this.plBody.Controls.Add(this.chkbCorreo2);
            this.plBody.Controls.Add(this.chkbCorreo1);
            this.plBody.Controls.Add(this.pbLogo);
            this.plBody.Controls.Add(this.lblTitulo);
            this.plBody.HorizontalScrollbarBarColor = true;
            this.plBody.HorizontalScrollbarHighlightOnWheel = false;
            this.plBody.HorizontalScrollbarSize = 10;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(908, 358);
            this.plBody.TabIndex = 117;
            this.plBody.VerticalScrollbarBarColor = true;
            this.plBody.VerticalScrollbarHighlightOnWheel = false;
            this.plBody.VerticalScrollbarSize = 10;
            // 
            // txtCuerpo
            // 
            this.txtCuerpo.BackColor = System.Drawing.Color.LightGray;
            this.txtCuerpo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCuerpo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCuerpo.Location = new System.Drawing.Point(20, 221);
            this.txtCuerpo.Name = "txtCuerpo";
            this.txtCuerpo.Size = new System.Drawing.Size(871, 78);
            this.txtCuerpo.TabIndex = 148;
            this.txtCuerpo.Text = "";
            // 
            // txtCorreoExtra
            // 
            this.txtCorreoExtra.CustomButton.Image = null;
            this.txtCorreoExtra.CustomButton.Location = new System.Drawing.Point(176, 1);
            this.txtCorreoExtra.CustomButton.Name = "";
            this.txtCorreoExtra.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCorreoExtra.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCorreoExtra.CustomButton.TabIndex = 1;
            this.txtCorreoExtra.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCorreoExtra.CustomButton.UseSelectable = true;
            this.txtCorreoExtra.CustomButton.Visible = false;
            this.txtCorreoExtra.Enabled = false;
            this.txtCorreoExtra.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtCorreoExtra.Lines = new string[0];
            this.txtCorreoExtra.Location = new System.Drawing.Point(691, 111);
            this.txtCorreoExtra.MaxLength = 32767;
            this.txtCorreoExtra.Name = "txtCorreoExtra";
            this.txtCorreoExtra.PasswordChar = '\0';
            this.txtCorreoExtra.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCorreoExtra.SelectedText = "";
            this.txtCorreoExtra.SelectionLength = 0;
            this.txtCorreoExtra.SelectionStart = 0;
            this.txtCorreoExtra.ShortcutsEnabled = true;
            this.txtCorreoExtra.Size = new System.Drawing.Size(200, 25);
            this.txtCorreoExtra.TabIndex = 158;
            this.txtCorreoExtra.UseSelectable = true;
            this.txtCorreoExtra.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCorreoExtra.WaterMarkFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // chkbCorreoExtra
            // 
            this.chkbCorreoExtra.ForeColor = System.Drawing.Color.Black;
            this.chkbCorreoExtra.Location = new System.Drawing.Point(665, 111);
            this.chkbCorreoExtra.Name = "chkbCorreoExtra";
            this.chkbCorreoExtra.Size = new System.Drawing.Size(20, 25);
            this.chkbCorreoExtra.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbCorreoExtra.TabIndex = 157;
            this.chkbCorreoExtra.UseCustomBackColor = true;
            this.chkbCorreoExtra.UseCustomForeColor = true;
            this.chkbCorreoExtra.UseSelectable = true;
            this.chkbCorreoExtra.CheckedChanged += new System.EventHandler(this.chkbCorreoExtra_CheckedChanged);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(16, 89);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(38, 19);
            this.metroLabel4.TabIndex = 156;
            this.metroLabel4.Text = "Para:";
            // 
            // chkbEstatusOutlook
            // 
            this.chkbEstatusOutlook.Checked = true;
            this.chkbEstatusOutlook.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbEstatusOutlook.ForeColor = System.Drawing.Color.Black;
            this.chkbEstatusOutlook.Location = new System.Drawing.Point(790, 171);
            this.chkbEstatusOutlook.Name = "chkbEstatusOutlook";
            this.chkbEstatusOutlook.Size = new System.Drawing.Size(101, 25);
            this.chkbEstatusOutlook.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbEstatusOutlook.TabIndex = 155;
            this.chkbEstatusOutlook.Text = "Notificar";
            this.chkbEstatusOutlook.UseCustomBackColor = true;
            this.chkbEstatusOutlook.UseCustomForeColor = true;
            this.chkbEstatusOutlook.UseSelectable = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(663, 149);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(67, 19);
            this.metroLabel3.TabIndex = 151;
            this.metroLabel3.Text = "Prioridad:";
            this.metroLabel3.Visible = false;
            // 
            // cbPrioridad
            // 
            this.cbPrioridad.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cbPrioridad.FormattingEnabled = true;
            this.cbPrioridad.ItemHeight = 19;
            this.cbPrioridad.Location = new System.Drawing.Point(663, 171);
            this.cbPrioridad.Name = "cbPrioridad";
            this.cbPrioridad.Size = new System.Drawing.Size(121, 25);
            this.cbPrioridad.TabIndex = 150;
            this.cbPrioridad.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(20, 199);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(60, 19);
            this.metroLabel2.TabIndex = 149;
            this.metroLabel2.Text = "Mensaje:";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(20, 149);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(52, 19);
            this.metroLabel1.TabIndex = 147;
            this.metroLabel1.Text = "Asunto:";
            // 
            // txtAsunto
            // 
            this.txtAsunto.CustomButton.Image = null;
            this.txtAsunto.CustomButton.Location = new System.Drawing.Point(613, 1);
            this.txtAsunto.CustomButton.Name = "";
            this.txtAsunto.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtAsunto.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAsunto.CustomButton.TabIndex = 1;
            this.txtAsunto.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAsunto.CustomButton.UseSelectable = true;
            this.txtAsunto.CustomButton.Visible = false;
            this.txtAsunto.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAsunto.Lines = new string[0];
            this.txtAsunto.Location = new System.Drawing.Point(20, 171);
            this.txtAsunto.MaxLength = 32767;
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.PasswordChar = '\0';
            this.txtAsunto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAsunto.SelectedText = "";
            this.txtAsunto.SelectionLength = 0;
            this.txtAsunto.SelectionStart = 0;
            this.txtAsunto.ShortcutsEnabled = true;
            this.txtAsunto.Size = new System.Drawing.Size(637, 25);
            this.txtAsunto.TabIndex = 145;
            this.txtAsunto.UseSelectable = true;
            this.txtAsunto.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAsunto.WaterMarkFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.Gray;
            this.btnCancelar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelDate;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(866, 16);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(25, 25);
            this.btnCancelar.TabIndex = 144;
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnEnviar.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.saveblanco;
            this.btnEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEnviar.ForeColor = System.Drawing.Color.White;
            this.btnEnviar.Location = new System.Drawing.Point(807, 313);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(84, 29);
            this.btnEnviar.TabIndex = 143;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviar.UseCustomBackColor = true;
            this.btnEnviar.UseCustomForeColor = true;
            this.btnEnviar.UseSelectable = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // pCorreo
            // 
            this.pCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pCorreo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(168)))));
            this.pCorreo.Controls.Add(this.lblCorreo);
            this.pCorreo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCorreo.HorizontalScrollbarBarColor = true;
            this.pCorreo.HorizontalScrollbarHighlightOnWheel = false;
            this.pCorreo.HorizontalScrollbarSize = 10;
            this.pCorreo.Location = new System.Drawing.Point(16, 62);
            this.pCorreo.Name = "pCorreo";
            this.pCorreo.Size = new System.Drawing.Size(875, 24);
            this.pCorreo.TabIndex = 142;
            this.pCorreo.UseCustomBackColor = true;
            this.pCorreo.VerticalScrollbarBarColor = true;
            this.pCorreo.VerticalScrollbarHighlightOnWheel = false;
            this.pCorreo.VerticalScrollbarSize = 10;
            // 
            // lblCorreo
            // 
            this.lblCorreo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCorreo.ForeColor = System.Drawing.Color.White;
            this.lblCorreo.Location = new System.Drawing.Point(0, 0);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(251, 24);
            this.lblCorreo.TabIndex = 108;
            this.lblCorreo.Text = "Seleccionar correos";
            this.lblCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbCorreo3
            // 
            this.chkbCorreo3.Enabled = false;
            this.chkbCorreo3.ForeColor = System.Drawing.Color.Black;
            this.chkbCorreo3.Location = new System.Drawing.Point(459, 111);
            this.chkbCorreo3.Name = "chkbCorreo3";
            this.chkbCorreo3.Size = new System.Drawing.Size(200, 25);
            this.chkbCorreo3.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbCorreo3.TabIndex = 141;
            this.chkbCorreo3.Text = "Correo";
            this.chkbCorreo3.UseCustomBackColor = true;
            this.chkbCorreo3.UseCustomForeColor = true;
            this.chkbCorreo3.UseSelectable = true;
            // 
            // chkbCorreo2
            // 
            this.chkbCorreo2.Enabled = false;
            this.chkbCorreo2.ForeColor = System.Drawing.Color.Black;
            this.chkbCorreo2.Location = new System.Drawing.Point(253, 111);
            this.chkbCorreo2.Name = "chkbCorreo2";
            this.chkbCorreo2.Size = new System.Drawing.Size(200, 25);
            this.chkbCorreo2.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbCorreo2.TabIndex = 140;
            this.chkbCorreo2.Text = "Correo";
            this.chkbCorreo2.UseCustomBackColor = true;
            this.chkbCorreo2.UseCustomForeColor = true;
            this.chkbCorreo2.UseSelectable = true;
            // 
            // chkbCorreo1
            // 
            this.chkbCorreo1.Checked = true;
            this.chkbCorreo1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbCorreo1.ForeColor = System.Drawing.Color.Black;
            this.chkbCorreo1.Location = new System.Drawing.Point(47, 111);
            this.chkbCorreo1.Name = "chkbCorreo1";
            this.chkbCorreo1.Size = new System.Drawing.Size(200, 25);
            this.chkbCorreo1.Style = MetroFramework.MetroColorStyle.Silver;
            this.chkbCorreo1.TabIndex = 139;
            this.chkbCorreo1.Text = "Correo";
            this.chkbCorreo1.UseCustomBackColor = true;
            this.chkbCorreo1.UseCustomForeColor = true;
            this.chkbCorreo1.UseSelectable = true;
            // 
            // FrmSeleccionarCorreos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 358);
            this.Controls.Add(this.plBody);
            this.Name = "FrmSeleccionarCorreos";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Load += new System.EventHandler(this.FrmSeleccionarCorreos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.plBody.ResumeLayout(false);
            this.plBody.PerformLayout();
            this.pCorreo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroPanel plBody;
        private MetroFramework.Controls.MetroCheckBox chkbCorreo3;
        private MetroFramework.Controls.MetroCheckBox chkbCorreo2;
        private MetroFramework.Controls.MetroCheckBox chkbCorreo1;
        private MetroFramework.Controls.MetroPanel pCorreo;
        private System.Windows.Forms.Label lblCorreo;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnEnviar;
        private MetroFramework.Controls.MetroTextBox txtAsunto;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.RichTextBox txtCuerpo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtCorreoExtra;
        private MetroFramework.Controls.MetroCheckBox chkbCorreoExtra;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroCheckBox chkbEstatusOutlook;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox cbPrioridad;
    }
}
