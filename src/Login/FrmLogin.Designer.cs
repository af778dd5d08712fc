using System.Drawing;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Login
{
    partial class FrmLogin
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
            pbLogo = new PictureBox();
            lblEmpresa = new Label();
            cmbEmpresa = new MetroFramework.Controls.MetroComboBox();
            pbUsuario = new PictureBox();
            txtUsuario = new MetroFramework.Controls.MetroTextBox();
            pbPassword = new PictureBox();
            txtPassword = new MetroFramework.Controls.MetroTextBox();
            btnAceptar = new MetroFramework.Controls.MetroButton();
            btnCancelar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbUsuario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPassword).BeginInit();
            SuspendLayout();
            // 
            // pbLogo
            // 
            pbLogo.Image = Properties.Resources.logoTALTETEC;
            pbLogo.Location = new Point(110, 66);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new Size(160, 80);
            pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pbLogo.TabIndex = 0;
            pbLogo.TabStop = false;
            // 
            // lblEmpresa
            // 
            lblEmpresa.AutoSize = true;
            lblEmpresa.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEmpresa.Location = new Point(30, 158);
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Size = new Size(64, 17);
            lblEmpresa.TabIndex = 1;
            lblEmpresa.Text = "Empresa";
            // 
            // cmbEmpresa
            // 
            cmbEmpresa.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEmpresa.FormattingEnabled = true;
            cmbEmpresa.Location = new Point(30, 180);
            cmbEmpresa.Name = "cmbEmpresa";
            cmbEmpresa.Size = new Size(320, 29);
            cmbEmpresa.TabIndex = 2;
            cmbEmpresa.UseSelectable = true;
            // 
            // pbUsuario
            // 
            pbUsuario.Image = Properties.Resources.usuario;
            pbUsuario.Location = new Point(30, 226);
            pbUsuario.Name = "pbUsuario";
            pbUsuario.Size = new Size(29, 29);
            pbUsuario.SizeMode = PictureBoxSizeMode.Zoom;
            pbUsuario.TabIndex = 3;
            pbUsuario.TabStop = false;
            // 
            // txtUsuario
            // 
            txtUsuario.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtUsuario.Location = new Point(65, 226);
            txtUsuario.MaxLength = 50;
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new Size(285, 29);
            txtUsuario.TabIndex = 4;
            txtUsuario.UseSelectable = true;
            // 
            // pbPassword
            // 
            pbPassword.Image = Properties.Resources.pass;
            pbPassword.Location = new Point(30, 268);
            pbPassword.Name = "pbPassword";
            pbPassword.Size = new Size(29, 29);
            pbPassword.SizeMode = PictureBoxSizeMode.Zoom;
            pbPassword.TabIndex = 5;
            pbPassword.TabStop = false;
            // 
            // txtPassword
            // 
            txtPassword.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPassword.Location = new Point(65, 268);
            txtPassword.MaxLength = 50;
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(285, 29);
            txtPassword.TabIndex = 6;
            txtPassword.UseSelectable = true;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // btnAceptar
            // 
            btnAceptar.BackColor = Color.FromArgb(0, 170, 167);
            btnAceptar.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAceptar.ForeColor = Color.White;
            btnAceptar.Location = new Point(190, 318);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(160, 35);
            btnAceptar.TabIndex = 7;
            btnAceptar.Text = "Iniciar sesión";
            btnAceptar.UseCustomBackColor = true;
            btnAceptar.UseCustomForeColor = true;
            btnAceptar.UseSelectable = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.Location = new Point(30, 318);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(150, 35);
            btnCancelar.TabIndex = 8;
            btnCancelar.Text = "Salir";
            btnCancelar.UseSelectable = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // FrmLogin
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancelar;
            ClientSize = new Size(380, 380);
            Controls.Add(pbLogo);
            Controls.Add(lblEmpresa);
            Controls.Add(cmbEmpresa);
            Controls.Add(pbUsuario);
            Controls.Add(txtUsuario);
            Controls.Add(pbPassword);
            Controls.Add(txtPassword);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmLogin";
            Resizable = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Inicio de sesión";
            Shown += FrmLogin_Shown;
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbUsuario).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPassword).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox pbLogo;
        private Label lblEmpresa;
        private MetroFramework.Controls.MetroComboBox cmbEmpresa;
        private PictureBox pbUsuario;
        private MetroFramework.Controls.MetroTextBox txtUsuario;
        private PictureBox pbPassword;
        private MetroFramework.Controls.MetroTextBox txtPassword;
        private MetroFramework.Controls.MetroButton btnAceptar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
