namespace SISTEMA_DE_VENTAS.Logistica.Extras
{
    partial class FrmAgregarContacto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgregarContacto));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNomCont = new System.Windows.Forms.Label();
            this.txtNomCont = new System.Windows.Forms.TextBox();
            this.lbTelefono = new System.Windows.Forms.Label();
            this.txtTelCont = new System.Windows.Forms.TextBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.txtExtCont = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmailCont = new System.Windows.Forms.TextBox();
            this.lblObserv = new System.Windows.Forms.Label();
            this.rtbObservCont = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblContacto = new MetroFramework.Controls.MetroLabel();
            this.btnAgregarAroba = new MetroFramework.Controls.MetroButton();
            this.btnAgregarCom = new MetroFramework.Controls.MetroButton();
            this.btnAgregarMx = new MetroFramework.Controls.MetroButton();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 10);
            this.panel1.TabIndex = 0;
            // 
            // lblNomCont
            // 
            this.lblNomCont.AutoSize = true;
            this.lblNomCont.BackColor = System.Drawing.Color.White;
            this.lblNomCont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomCont.Location = new System.Drawing.Point(3, 84);
            this.lblNomCont.Name = "lblNomCont";
            this.lblNomCont.Size = new System.Drawing.Size(64, 20);
            this.lblNomCont.TabIndex = 62;
            this.lblNomCont.Text = "Nombre";
            // 
            // txtNomCont
            // 
            this.txtNomCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomCont.Location = new System.Drawing.Point(7, 107);
            this.txtNomCont.Name = "txtNomCont";
            this.txtNomCont.Size = new System.Drawing.Size(308, 25);
            this.txtNomCont.TabIndex = 0;
            // 
            // lbTelefono
            // 
            this.lbTelefono.AutoSize = true;
            this.lbTelefono.BackColor = System.Drawing.Color.White;
            this.lbTelefono.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTelefono.Location = new System.Drawing.Point(3, 135);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(67, 20);
            this.lbTelefono.TabIndex = 64;
            this.lbTelefono.Text = "Teléfono";
            // 
            // txtTelCont
            // 
            this.txtTelCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelCont.Location = new System.Drawing.Point(7, 158);
            this.txtTelCont.Name = "txtTelCont";
            this.txtTelCont.Size = new System.Drawing.Size(214, 25);
            this.txtTelCont.TabIndex = 1;
            // 
            // lblExt
            // 
            this.lblExt.AutoSize = true;
            this.lblExt.BackColor = System.Drawing.Color.White;
            this.lblExt.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExt.Location = new System.Drawing.Point(223, 135);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(72, 20);
            this.lblExt.TabIndex = 66;
            this.lblExt.Text = "Extensión";
            // 
            // txtExtCont
            // 
            this.txtExtCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtCont.Location = new System.Drawing.Point(227, 158);
            this.txtExtCont.Name = "txtExtCont";
            this.txtExtCont.Size = new System.Drawing.Size(88, 25);
            this.txtExtCont.TabIndex = 2;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.White;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(3, 237);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(52, 20);
            this.lblEmail.TabIndex = 68;
            this.lblEmail.Text = "Email";
            // 
            // txtEmailCont
            // 
            this.txtEmailCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailCont.Location = new System.Drawing.Point(7, 260);
            this.txtEmailCont.Name = "txtEmailCont";
            this.txtEmailCont.Size = new System.Drawing.Size(308, 25);
            this.txtEmailCont.TabIndex = 4;
            // 
            // lblObserv
            // 
            this.lblObserv.AutoSize = true;
            this.lblObserv.BackColor = System.Drawing.Color.White;
            this.lblObserv.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObserv.Location = new System.Drawing.Point(3, 288);
            this.lblObserv.Name = "lblObserv";
            this.lblObserv.Size = new System.Drawing.Size(91, 20);
            this.lblObserv.TabIndex = 69;
            this.lblObserv.Text = "Observaciones";
            // 
            // rtbObservCont
            // 
            this.rtbObservCont.Location = new System.Drawing.Point(7, 311);
            this.rtbObservCont.Name = "rtbObservCont";
            this.rtbObservCont.Size = new System.Drawing.Size(308, 96);
            this.rtbObservCont.TabIndex = 5;
            this.rtbObservCont.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSalir,
            this.tsmiCancelar,
            this.tsmiEliminar,
            this.tsmiAceptar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(326, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiCancelar
            // 
            this.tsmiCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiCancelar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.cancelar;
            this.tsmiCancelar.Name = "tsmiCancelar";
            this.tsmiCancelar.Size = new System.Drawing.Size(81, 20);
            this.tsmiCancelar.Text = "Cancelar";
            this.tsmiCancelar.Click += new System.EventHandler(this.tsmiCancelar_Click);
            // 
            // tsmiEliminar
            // 
            this.tsmiEliminar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiEliminar.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.eliminar;
            this.tsmiEliminar.Name = "tsmiEliminar";
            this.tsmiEliminar.Size = new System.Drawing.Size(78, 20);
            this.tsmiEliminar.Text = "Eliminar";
            this.tsmiEliminar.Click += new System.EventHandler(this.tsmiEliminar_Click);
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
            this.pictureBox1.Image = global::SISTEMA_DE_VENTAS.Properties.Resources.contacto;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 131;
            this.pictureBox1.TabStop = false;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.BackColor = System.Drawing.Color.Transparent;
            this.lblContacto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblContacto.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblContacto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblContacto.Location = new System.Drawing.Point(51, 20);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(84, 25);
            this.lblContacto.TabIndex = 130;
            this.lblContacto.Text = "Contacto";
            this.lblContacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContacto.UseCustomBackColor = true;
            this.lblContacto.UseCustomForeColor = true;
            // 
            // btnAgregarAroba
            // 
            this.btnAgregarAroba.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarAroba.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarAroba.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAgregarAroba.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAgregarAroba.Location = new System.Drawing.Point(193, 237);
            this.btnAgregarAroba.Name = "btnAgregarAroba";
            this.btnAgregarAroba.Size = new System.Drawing.Size(30, 20);
            this.btnAgregarAroba.TabIndex = 132;
            this.btnAgregarAroba.Text = "@";
            this.btnAgregarAroba.UseCustomBackColor = true;
            this.btnAgregarAroba.UseCustomForeColor = true;
            this.btnAgregarAroba.UseSelectable = true;
            this.btnAgregarAroba.Click += new System.EventHandler(this.btnAgregarAroba_Click);
            // 
            // btnAgregarCom
            // 
            this.btnAgregarCom.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCom.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAgregarCom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAgregarCom.Location = new System.Drawing.Point(229, 237);
            this.btnAgregarCom.Name = "btnAgregarCom";
            this.btnAgregarCom.Size = new System.Drawing.Size(40, 20);
            this.btnAgregarCom.TabIndex = 133;
            this.btnAgregarCom.Text = ".com";
            this.btnAgregarCom.UseCustomBackColor = true;
            this.btnAgregarCom.UseCustomForeColor = true;
            this.btnAgregarCom.UseSelectable = true;
            this.btnAgregarCom.Click += new System.EventHandler(this.btnAgregarCom_Click);
            // 
            // btnAgregarMx
            // 
            this.btnAgregarMx.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAgregarMx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarMx.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAgregarMx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.btnAgregarMx.Location = new System.Drawing.Point(275, 237);
            this.btnAgregarMx.Name = "btnAgregarMx";
            this.btnAgregarMx.Size = new System.Drawing.Size(40, 20);
            this.btnAgregarMx.TabIndex = 134;
            this.btnAgregarMx.Text = ".mx";
            this.btnAgregarMx.UseCustomBackColor = true;
            this.btnAgregarMx.UseCustomForeColor = true;
            this.btnAgregarMx.UseSelectable = true;
            this.btnAgregarMx.Click += new System.EventHandler(this.btnAgregarMx_Click);
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.BackColor = System.Drawing.Color.White;
            this.lblCelular.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCelular.Location = new System.Drawing.Point(3, 186);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(55, 20);
            this.lblCelular.TabIndex = 136;
            this.lblCelular.Text = "Celular";
            // 
            // txtCelular
            // 
            this.txtCelular.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCelular.Location = new System.Drawing.Point(7, 209);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(308, 25);
            this.txtCelular.TabIndex = 3;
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
            // FrmAgregarContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 419);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.btnAgregarMx);
            this.Controls.Add(this.btnAgregarCom);
            this.Controls.Add(this.btnAgregarAroba);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblContacto);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.rtbObservCont);
            this.Controls.Add(this.lblObserv);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmailCont);
            this.Controls.Add(this.lblExt);
            this.Controls.Add(this.txtExtCont);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.txtTelCont);
            this.Controls.Add(this.lblNomCont);
            this.Controls.Add(this.txtNomCont);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAgregarContacto";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Load += new System.EventHandler(this.FrmAgregarContacto_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNomCont;
        private System.Windows.Forms.TextBox txtNomCont;
        private System.Windows.Forms.Label lbTelefono;
        private System.Windows.Forms.TextBox txtTelCont;
        private System.Windows.Forms.Label lblExt;
        private System.Windows.Forms.TextBox txtExtCont;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmailCont;
        private System.Windows.Forms.Label lblObserv;
        private System.Windows.Forms.RichTextBox rtbObservCont;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelar;
        private System.Windows.Forms.ToolStripMenuItem tsmiAceptar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblContacto;
        private System.Windows.Forms.ToolStripMenuItem tsmiEliminar;
        private MetroFramework.Controls.MetroButton btnAgregarAroba;
        private MetroFramework.Controls.MetroButton btnAgregarCom;
        private MetroFramework.Controls.MetroButton btnAgregarMx;
        private System.Windows.Forms.Label lblCelular;
        private System.Windows.Forms.TextBox txtCelular;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
    }
}
