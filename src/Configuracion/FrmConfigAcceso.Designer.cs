namespace SISTEMA_DE_VENTAS.Configuracion
{
    partial class FrmConfigAcceso
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSistema = new MetroFramework.Controls.MetroLabel();
            this.lblServidor = new System.Windows.Forms.Label();
            this.txtServidor = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblCatalogoSistema = new System.Windows.Forms.Label();
            this.txtCatalogoSistema = new System.Windows.Forms.TextBox();
            this.lblEmpresa = new MetroFramework.Controls.MetroLabel();
            this.lblRutaEmpresa = new System.Windows.Forms.Label();
            this.txtRutaEmpresa = new System.Windows.Forms.TextBox();
            this.lblCatalogoEmpresa = new System.Windows.Forms.Label();
            this.txtCatalogoEmpresa = new System.Windows.Forms.TextBox();
            this.lblCatalogoSistemaEmp = new System.Windows.Forms.Label();
            this.txtCatalogoSistemaEmp = new System.Windows.Forms.TextBox();
            this.lblComercial = new MetroFramework.Controls.MetroLabel();
            this.lblUsuarioComercial = new System.Windows.Forms.Label();
            this.txtUsuarioComercial = new System.Windows.Forms.TextBox();
            this.lblPassComercial = new System.Windows.Forms.Label();
            this.txtPassComercial = new System.Windows.Forms.TextBox();
            this.lblConta = new MetroFramework.Controls.MetroLabel();
            this.lblUsuarioConta = new System.Windows.Forms.Label();
            this.txtUsuarioConta = new System.Windows.Forms.TextBox();
            this.lblPassConta = new System.Windows.Forms.Label();
            this.txtPassConta = new System.Windows.Forms.TextBox();
            this.lblDropBox = new MetroFramework.Controls.MetroLabel();
            this.lblCorreoDropBox = new System.Windows.Forms.Label();
            this.txtCorreoDropBox = new System.Windows.Forms.TextBox();
            this.lblPassDropBox = new System.Windows.Forms.Label();
            this.txtPassDropBox = new System.Windows.Forms.TextBox();
            this.lblRefreshToken = new System.Windows.Forms.Label();
            this.txtRefreshToken = new System.Windows.Forms.TextBox();
            this.lblCuentaAEnviar = new System.Windows.Forms.Label();
            this.txtCuentaAEnviar = new System.Windows.Forms.TextBox();
            this.btnProbarConexion = new MetroFramework.Controls.MetroButton();
            this.btnCrearBD = new MetroFramework.Controls.MetroButton();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblSistema
            // 
            this.lblSistema.AutoSize = true;
            this.lblSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblSistema.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSistema.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSistema.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblSistema.Location = new System.Drawing.Point(20, 70);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(200, 20);
            this.lblSistema.Text = "Conexión del sistema";
            this.lblSistema.UseCustomBackColor = true;
            this.lblSistema.UseCustomForeColor = true;
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.BackColor = System.Drawing.Color.White;
            this.lblServidor.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.Location = new System.Drawing.Point(20, 100);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(200, 20);
            this.lblServidor.Text = "Servidor";
            // 
            // txtServidor
            // 
            this.txtServidor.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServidor.Location = new System.Drawing.Point(20, 122);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new System.Drawing.Size(330, 23);
            this.txtServidor.TabIndex = 0;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.White;
            this.lblUsuario.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(20, 150);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(200, 20);
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Location = new System.Drawing.Point(20, 172);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(330, 23);
            this.txtUsuario.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.White;
            this.lblPassword.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(20, 200);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(200, 20);
            this.lblPassword.Text = "Contraseña";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(20, 222);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(330, 23);
            this.txtPassword.TabIndex = 2;
            // 
            // lblCatalogoSistema
            // 
            this.lblCatalogoSistema.AutoSize = true;
            this.lblCatalogoSistema.BackColor = System.Drawing.Color.White;
            this.lblCatalogoSistema.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatalogoSistema.Location = new System.Drawing.Point(20, 250);
            this.lblCatalogoSistema.Name = "lblCatalogoSistema";
            this.lblCatalogoSistema.Size = new System.Drawing.Size(200, 20);
            this.lblCatalogoSistema.Text = "Catálogo del sistema";
            // 
            // txtCatalogoSistema
            // 
            this.txtCatalogoSistema.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCatalogoSistema.Location = new System.Drawing.Point(20, 272);
            this.txtCatalogoSistema.Name = "txtCatalogoSistema";
            this.txtCatalogoSistema.Size = new System.Drawing.Size(330, 23);
            this.txtCatalogoSistema.TabIndex = 3;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresa.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblEmpresa.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblEmpresa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblEmpresa.Location = new System.Drawing.Point(20, 310);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(200, 20);
            this.lblEmpresa.Text = "Empresa";
            this.lblEmpresa.UseCustomBackColor = true;
            this.lblEmpresa.UseCustomForeColor = true;
            // 
            // lblRutaEmpresa
            // 
            this.lblRutaEmpresa.AutoSize = true;
            this.lblRutaEmpresa.BackColor = System.Drawing.Color.White;
            this.lblRutaEmpresa.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaEmpresa.Location = new System.Drawing.Point(20, 340);
            this.lblRutaEmpresa.Name = "lblRutaEmpresa";
            this.lblRutaEmpresa.Size = new System.Drawing.Size(200, 20);
            this.lblRutaEmpresa.Text = "Ruta de la empresa";
            // 
            // txtRutaEmpresa
            // 
            this.txtRutaEmpresa.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRutaEmpresa.Location = new System.Drawing.Point(20, 362);
            this.txtRutaEmpresa.Name = "txtRutaEmpresa";
            this.txtRutaEmpresa.Size = new System.Drawing.Size(330, 23);
            this.txtRutaEmpresa.TabIndex = 4;
            // 
            // lblCatalogoEmpresa
            // 
            this.lblCatalogoEmpresa.AutoSize = true;
            this.lblCatalogoEmpresa.BackColor = System.Drawing.Color.White;
            this.lblCatalogoEmpresa.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatalogoEmpresa.Location = new System.Drawing.Point(20, 390);
            this.lblCatalogoEmpresa.Name = "lblCatalogoEmpresa";
            this.lblCatalogoEmpresa.Size = new System.Drawing.Size(200, 20);
            this.lblCatalogoEmpresa.Text = "Catálogo de la empresa";
            // 
            // txtCatalogoEmpresa
            // 
            this.txtCatalogoEmpresa.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCatalogoEmpresa.Location = new System.Drawing.Point(20, 412);
            this.txtCatalogoEmpresa.Name = "txtCatalogoEmpresa";
            this.txtCatalogoEmpresa.Size = new System.Drawing.Size(330, 23);
            this.txtCatalogoEmpresa.TabIndex = 5;
            // 
            // lblCatalogoSistemaEmp
            // 
            this.lblCatalogoSistemaEmp.AutoSize = true;
            this.lblCatalogoSistemaEmp.BackColor = System.Drawing.Color.White;
            this.lblCatalogoSistemaEmp.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatalogoSistemaEmp.Location = new System.Drawing.Point(20, 440);
            this.lblCatalogoSistemaEmp.Name = "lblCatalogoSistemaEmp";
            this.lblCatalogoSistemaEmp.Size = new System.Drawing.Size(200, 20);
            this.lblCatalogoSistemaEmp.Text = "Catálogo del sistema (empresa)";
            // 
            // txtCatalogoSistemaEmp
            // 
            this.txtCatalogoSistemaEmp.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCatalogoSistemaEmp.Location = new System.Drawing.Point(20, 462);
            this.txtCatalogoSistemaEmp.Name = "txtCatalogoSistemaEmp";
            this.txtCatalogoSistemaEmp.Size = new System.Drawing.Size(330, 23);
            this.txtCatalogoSistemaEmp.TabIndex = 6;
            // 
            // lblComercial
            // 
            this.lblComercial.AutoSize = true;
            this.lblComercial.BackColor = System.Drawing.Color.Transparent;
            this.lblComercial.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblComercial.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblComercial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblComercial.Location = new System.Drawing.Point(390, 70);
            this.lblComercial.Name = "lblComercial";
            this.lblComercial.Size = new System.Drawing.Size(200, 20);
            this.lblComercial.Text = "CONTPAQi Comercial";
            this.lblComercial.UseCustomBackColor = true;
            this.lblComercial.UseCustomForeColor = true;
            // 
            // lblUsuarioComercial
            // 
            this.lblUsuarioComercial.AutoSize = true;
            this.lblUsuarioComercial.BackColor = System.Drawing.Color.White;
            this.lblUsuarioComercial.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioComercial.Location = new System.Drawing.Point(390, 100);
            this.lblUsuarioComercial.Name = "lblUsuarioComercial";
            this.lblUsuarioComercial.Size = new System.Drawing.Size(200, 20);
            this.lblUsuarioComercial.Text = "Usuario";
            // 
            // txtUsuarioComercial
            // 
            this.txtUsuarioComercial.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuarioComercial.Location = new System.Drawing.Point(390, 122);
            this.txtUsuarioComercial.Name = "txtUsuarioComercial";
            this.txtUsuarioComercial.Size = new System.Drawing.Size(330, 23);
            this.txtUsuarioComercial.TabIndex = 7;
            // 
            // lblPassComercial
            // 
            this.lblPassComercial.AutoSize = true;
            this.lblPassComercial.BackColor = System.Drawing.Color.White;
            this.lblPassComercial.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassComercial.Location = new System.Drawing.Point(390, 150);
            this.lblPassComercial.Name = "lblPassComercial";
            this.lblPassComercial.Size = new System.Drawing.Size(200, 20);
            this.lblPassComercial.Text = "Contraseña";
            // 
            // txtPassComercial
            // 
            this.txtPassComercial.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassComercial.Location = new System.Drawing.Point(390, 172);
            this.txtPassComercial.Name = "txtPassComercial";
            this.txtPassComercial.PasswordChar = '*';
            this.txtPassComercial.Size = new System.Drawing.Size(330, 23);
            this.txtPassComercial.TabIndex = 8;
            // 
            // lblConta
            // 
            this.lblConta.AutoSize = true;
            this.lblConta.BackColor = System.Drawing.Color.Transparent;
            this.lblConta.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblConta.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblConta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblConta.Location = new System.Drawing.Point(390, 200);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(200, 20);
            this.lblConta.Text = "CONTPAQi Contabilidad";
            this.lblConta.UseCustomBackColor = true;
            this.lblConta.UseCustomForeColor = true;
            // 
            // lblUsuarioConta
            // 
            this.lblUsuarioConta.AutoSize = true;
            this.lblUsuarioConta.BackColor = System.Drawing.Color.White;
            this.lblUsuarioConta.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioConta.Location = new System.Drawing.Point(390, 230);
            this.lblUsuarioConta.Name = "lblUsuarioConta";
            this.lblUsuarioConta.Size = new System.Drawing.Size(200, 20);
            this.lblUsuarioConta.Text = "Usuario";
            // 
            // txtUsuarioConta
            // 
            this.txtUsuarioConta.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuarioConta.Location = new System.Drawing.Point(390, 252);
            this.txtUsuarioConta.Name = "txtUsuarioConta";
            this.txtUsuarioConta.Size = new System.Drawing.Size(330, 23);
            this.txtUsuarioConta.TabIndex = 9;
            // 
            // lblPassConta
            // 
            this.lblPassConta.AutoSize = true;
            this.lblPassConta.BackColor = System.Drawing.Color.White;
            this.lblPassConta.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassConta.Location = new System.Drawing.Point(390, 280);
            this.lblPassConta.Name = "lblPassConta";
            this.lblPassConta.Size = new System.Drawing.Size(200, 20);
            this.lblPassConta.Text = "Contraseña";
            // 
            // txtPassConta
            // 
            this.txtPassConta.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassConta.Location = new System.Drawing.Point(390, 302);
            this.txtPassConta.Name = "txtPassConta";
            this.txtPassConta.PasswordChar = '*';
            this.txtPassConta.Size = new System.Drawing.Size(330, 23);
            this.txtPassConta.TabIndex = 10;
            // 
            // lblDropBox
            // 
            this.lblDropBox.AutoSize = true;
            this.lblDropBox.BackColor = System.Drawing.Color.Transparent;
            this.lblDropBox.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblDropBox.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblDropBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblDropBox.Location = new System.Drawing.Point(390, 330);
            this.lblDropBox.Name = "lblDropBox";
            this.lblDropBox.Size = new System.Drawing.Size(200, 20);
            this.lblDropBox.Text = "DropBox";
            this.lblDropBox.UseCustomBackColor = true;
            this.lblDropBox.UseCustomForeColor = true;
            // 
            // lblCorreoDropBox
            // 
            this.lblCorreoDropBox.AutoSize = true;
            this.lblCorreoDropBox.BackColor = System.Drawing.Color.White;
            this.lblCorreoDropBox.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorreoDropBox.Location = new System.Drawing.Point(390, 360);
            this.lblCorreoDropBox.Name = "lblCorreoDropBox";
            this.lblCorreoDropBox.Size = new System.Drawing.Size(200, 20);
            this.lblCorreoDropBox.Text = "Correo";
            // 
            // txtCorreoDropBox
            // 
            this.txtCorreoDropBox.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreoDropBox.Location = new System.Drawing.Point(390, 382);
            this.txtCorreoDropBox.Name = "txtCorreoDropBox";
            this.txtCorreoDropBox.Size = new System.Drawing.Size(330, 23);
            this.txtCorreoDropBox.TabIndex = 11;
            // 
            // lblPassDropBox
            // 
            this.lblPassDropBox.AutoSize = true;
            this.lblPassDropBox.BackColor = System.Drawing.Color.White;
            this.lblPassDropBox.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassDropBox.Location = new System.Drawing.Point(390, 410);
            this.lblPassDropBox.Name = "lblPassDropBox";
            this.lblPassDropBox.Size = new System.Drawing.Size(200, 20);
            this.lblPassDropBox.Text = "Contraseña";
            // 
            // txtPassDropBox
            // 
            this.txtPassDropBox.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassDropBox.Location = new System.Drawing.Point(390, 432);
            this.txtPassDropBox.Name = "txtPassDropBox";
            this.txtPassDropBox.PasswordChar = '*';
            this.txtPassDropBox.Size = new System.Drawing.Size(330, 23);
            this.txtPassDropBox.TabIndex = 12;
            // 
            // lblRefreshToken
            // 
            this.lblRefreshToken.AutoSize = true;
            this.lblRefreshToken.BackColor = System.Drawing.Color.White;
            this.lblRefreshToken.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefreshToken.Location = new System.Drawing.Point(390, 460);
            this.lblRefreshToken.Name = "lblRefreshToken";
            this.lblRefreshToken.Size = new System.Drawing.Size(200, 20);
            this.lblRefreshToken.Text = "Refresh token";
            // 
            // txtRefreshToken
            // 
            this.txtRefreshToken.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefreshToken.Location = new System.Drawing.Point(390, 482);
            this.txtRefreshToken.Name = "txtRefreshToken";
            this.txtRefreshToken.Size = new System.Drawing.Size(330, 23);
            this.txtRefreshToken.TabIndex = 13;
            // 
            // lblCuentaAEnviar
            // 
            this.lblCuentaAEnviar.AutoSize = true;
            this.lblCuentaAEnviar.BackColor = System.Drawing.Color.White;
            this.lblCuentaAEnviar.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuentaAEnviar.Location = new System.Drawing.Point(390, 510);
            this.lblCuentaAEnviar.Name = "lblCuentaAEnviar";
            this.lblCuentaAEnviar.Size = new System.Drawing.Size(200, 20);
            this.lblCuentaAEnviar.Text = "Cuenta a enviar";
            // 
            // txtCuentaAEnviar
            // 
            this.txtCuentaAEnviar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCuentaAEnviar.Location = new System.Drawing.Point(390, 532);
            this.txtCuentaAEnviar.Name = "txtCuentaAEnviar";
            this.txtCuentaAEnviar.Size = new System.Drawing.Size(330, 23);
            this.txtCuentaAEnviar.TabIndex = 14;
            // 
            // btnProbarConexion
            // 
            this.btnProbarConexion.BackColor = System.Drawing.Color.Gainsboro;
            this.btnProbarConexion.Location = new System.Drawing.Point(20, 570);
            this.btnProbarConexion.Name = "btnProbarConexion";
            this.btnProbarConexion.Size = new System.Drawing.Size(150, 30);
            this.btnProbarConexion.TabIndex = 15;
            this.btnProbarConexion.Text = "Probar conexión";
            this.btnProbarConexion.UseSelectable = true;
            this.btnProbarConexion.Click += new System.EventHandler(this.btnProbarConexion_Click);
            // 
            // btnCrearBD
            // 
            this.btnCrearBD.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCrearBD.Location = new System.Drawing.Point(180, 570);
            this.btnCrearBD.Name = "btnCrearBD";
            this.btnCrearBD.Size = new System.Drawing.Size(170, 30);
            this.btnCrearBD.TabIndex = 16;
            this.btnCrearBD.Text = "Crear tablas del sistema";
            this.btnCrearBD.UseSelectable = true;
            this.btnCrearBD.Click += new System.EventHandler(this.btnCrearBD_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnGuardar.Location = new System.Drawing.Point(490, 570);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 30);
            this.btnGuardar.TabIndex = 17;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseSelectable = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.Location = new System.Drawing.Point(610, 570);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmConfigAcceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 620);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCrearBD);
            this.Controls.Add(this.btnProbarConexion);
            this.Controls.Add(this.txtCuentaAEnviar);
            this.Controls.Add(this.lblCuentaAEnviar);
            this.Controls.Add(this.txtRefreshToken);
            this.Controls.Add(this.lblRefreshToken);
            this.Controls.Add(this.txtPassDropBox);
            this.Controls.Add(this.lblPassDropBox);
            this.Controls.Add(this.txtCorreoDropBox);
            this.Controls.Add(this.lblCorreoDropBox);
            this.Controls.Add(this.lblDropBox);
            this.Controls.Add(this.txtPassConta);
            this.Controls.Add(this.lblPassConta);
            this.Controls.Add(this.txtUsuarioConta);
            this.Controls.Add(this.lblUsuarioConta);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.txtPassComercial);
            this.Controls.Add(this.lblPassComercial);
            this.Controls.Add(this.txtUsuarioComercial);
            this.Controls.Add(this.lblUsuarioComercial);
            this.Controls.Add(this.lblComercial);
            this.Controls.Add(this.txtCatalogoSistemaEmp);
            this.Controls.Add(this.lblCatalogoSistemaEmp);
            this.Controls.Add(this.txtCatalogoEmpresa);
            this.Controls.Add(this.lblCatalogoEmpresa);
            this.Controls.Add(this.txtRutaEmpresa);
            this.Controls.Add(this.lblRutaEmpresa);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.txtCatalogoSistema);
            this.Controls.Add(this.lblCatalogoSistema);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtServidor);
            this.Controls.Add(this.lblServidor);
            this.Controls.Add(this.lblSistema);
            this.MaximizeBox = false;
            this.Resizable = false;
            this.Name = "FrmConfigAcceso";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Text = "Configuración de acceso";
            this.Load += new System.EventHandler(this.FrmConfigAcceso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblSistema;
        private System.Windows.Forms.Label lblServidor;
        private System.Windows.Forms.TextBox txtServidor;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblCatalogoSistema;
        private System.Windows.Forms.TextBox txtCatalogoSistema;
        private MetroFramework.Controls.MetroLabel lblEmpresa;
        private System.Windows.Forms.Label lblRutaEmpresa;
        private System.Windows.Forms.TextBox txtRutaEmpresa;
        private System.Windows.Forms.Label lblCatalogoEmpresa;
        private System.Windows.Forms.TextBox txtCatalogoEmpresa;
        private System.Windows.Forms.Label lblCatalogoSistemaEmp;
        private System.Windows.Forms.TextBox txtCatalogoSistemaEmp;
        private MetroFramework.Controls.MetroLabel lblComercial;
        private System.Windows.Forms.Label lblUsuarioComercial;
        private System.Windows.Forms.TextBox txtUsuarioComercial;
        private System.Windows.Forms.Label lblPassComercial;
        private System.Windows.Forms.TextBox txtPassComercial;
        private MetroFramework.Controls.MetroLabel lblConta;
        private System.Windows.Forms.Label lblUsuarioConta;
        private System.Windows.Forms.TextBox txtUsuarioConta;
        private System.Windows.Forms.Label lblPassConta;
        private System.Windows.Forms.TextBox txtPassConta;
        private MetroFramework.Controls.MetroLabel lblDropBox;
        private System.Windows.Forms.Label lblCorreoDropBox;
        private System.Windows.Forms.TextBox txtCorreoDropBox;
        private System.Windows.Forms.Label lblPassDropBox;
        private System.Windows.Forms.TextBox txtPassDropBox;
        private System.Windows.Forms.Label lblRefreshToken;
        private System.Windows.Forms.TextBox txtRefreshToken;
        private System.Windows.Forms.Label lblCuentaAEnviar;
        private System.Windows.Forms.TextBox txtCuentaAEnviar;
        private MetroFramework.Controls.MetroButton btnProbarConexion;
        private MetroFramework.Controls.MetroButton btnCrearBD;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
