namespace SISTEMA_DE_VENTAS.Configuracion
{
    partial class FrmConfigOtras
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
            this.lblGeneral = new MetroFramework.Controls.MetroLabel();
            this.chkTeamViewer = new MetroFramework.Controls.MetroCheckBox();
            this.lblFiltroMeses = new System.Windows.Forms.Label();
            this.txtFiltroMesesDocs = new System.Windows.Forms.TextBox();
            this.chkClientesInactivos = new MetroFramework.Controls.MetroCheckBox();
            this.plCRM = new MetroFramework.Controls.MetroPanel();
            this.lblCRM = new MetroFramework.Controls.MetroLabel();
            this.chkCRMPrecioProducto = new MetroFramework.Controls.MetroCheckBox();
            this.lblRutaPDA = new System.Windows.Forms.Label();
            this.txtCRMRutaPDA = new System.Windows.Forms.TextBox();
            this.lblRutaADA = new System.Windows.Forms.Label();
            this.txtCRMRutaADA = new System.Windows.Forms.TextBox();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.plCRM.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGeneral
            // 
            this.lblGeneral.AutoSize = true;
            this.lblGeneral.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneral.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblGeneral.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblGeneral.Location = new System.Drawing.Point(20, 70);
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Size = new System.Drawing.Size(200, 20);
            this.lblGeneral.Text = "General";
            this.lblGeneral.UseCustomBackColor = true;
            this.lblGeneral.UseCustomForeColor = true;
            // 
            // chkTeamViewer
            // 
            this.chkTeamViewer.AutoSize = true;
            this.chkTeamViewer.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkTeamViewer.Location = new System.Drawing.Point(20, 100);
            this.chkTeamViewer.Name = "chkTeamViewer";
            this.chkTeamViewer.Size = new System.Drawing.Size(300, 19);
            this.chkTeamViewer.TabIndex = 0;
            this.chkTeamViewer.Text = "Usar el cuadernillo de TeamViewer";
            this.chkTeamViewer.UseSelectable = true;
            // 
            // lblFiltroMeses
            // 
            this.lblFiltroMeses.AutoSize = true;
            this.lblFiltroMeses.BackColor = System.Drawing.Color.White;
            this.lblFiltroMeses.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroMeses.Location = new System.Drawing.Point(20, 130);
            this.lblFiltroMeses.Name = "lblFiltroMeses";
            this.lblFiltroMeses.Size = new System.Drawing.Size(200, 20);
            this.lblFiltroMeses.Text = "Meses de documentos a mostrar";
            // 
            // txtFiltroMesesDocs
            // 
            this.txtFiltroMesesDocs.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFiltroMesesDocs.Location = new System.Drawing.Point(20, 152);
            this.txtFiltroMesesDocs.MaxLength = 3;
            this.txtFiltroMesesDocs.Name = "txtFiltroMesesDocs";
            this.txtFiltroMesesDocs.Size = new System.Drawing.Size(100, 23);
            this.txtFiltroMesesDocs.TabIndex = 1;
            // 
            // chkClientesInactivos
            // 
            this.chkClientesInactivos.AutoSize = true;
            this.chkClientesInactivos.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkClientesInactivos.Location = new System.Drawing.Point(20, 190);
            this.chkClientesInactivos.Name = "chkClientesInactivos";
            this.chkClientesInactivos.Size = new System.Drawing.Size(300, 19);
            this.chkClientesInactivos.TabIndex = 2;
            this.chkClientesInactivos.Text = "Mostrar clientes inactivos";
            this.chkClientesInactivos.UseSelectable = true;
            // 
            // plCRM
            // 
            this.plCRM.Controls.Add(this.txtCRMRutaADA);
            this.plCRM.Controls.Add(this.lblRutaADA);
            this.plCRM.Controls.Add(this.txtCRMRutaPDA);
            this.plCRM.Controls.Add(this.lblRutaPDA);
            this.plCRM.Controls.Add(this.chkCRMPrecioProducto);
            this.plCRM.Controls.Add(this.lblCRM);
            this.plCRM.Location = new System.Drawing.Point(20, 220);
            this.plCRM.Name = "plCRM";
            this.plCRM.Size = new System.Drawing.Size(440, 190);
            // 
            // lblCRM
            // 
            this.lblCRM.AutoSize = true;
            this.lblCRM.BackColor = System.Drawing.Color.Transparent;
            this.lblCRM.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCRM.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCRM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(167)))));
            this.lblCRM.Location = new System.Drawing.Point(0, 0);
            this.lblCRM.Name = "lblCRM";
            this.lblCRM.Size = new System.Drawing.Size(200, 20);
            this.lblCRM.Text = "CRM";
            this.lblCRM.UseCustomBackColor = true;
            this.lblCRM.UseCustomForeColor = true;
            // 
            // chkCRMPrecioProducto
            // 
            this.chkCRMPrecioProducto.AutoSize = true;
            this.chkCRMPrecioProducto.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkCRMPrecioProducto.Location = new System.Drawing.Point(0, 30);
            this.chkCRMPrecioProducto.Name = "chkCRMPrecioProducto";
            this.chkCRMPrecioProducto.Size = new System.Drawing.Size(300, 19);
            this.chkCRMPrecioProducto.TabIndex = 3;
            this.chkCRMPrecioProducto.Text = "Precio del producto en el CRM";
            this.chkCRMPrecioProducto.UseSelectable = true;
            // 
            // lblRutaPDA
            // 
            this.lblRutaPDA.AutoSize = true;
            this.lblRutaPDA.BackColor = System.Drawing.Color.White;
            this.lblRutaPDA.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaPDA.Location = new System.Drawing.Point(0, 60);
            this.lblRutaPDA.Name = "lblRutaPDA";
            this.lblRutaPDA.Size = new System.Drawing.Size(200, 20);
            this.lblRutaPDA.Text = "Ruta PDA";
            // 
            // txtCRMRutaPDA
            // 
            this.txtCRMRutaPDA.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRMRutaPDA.Location = new System.Drawing.Point(0, 82);
            this.txtCRMRutaPDA.Name = "txtCRMRutaPDA";
            this.txtCRMRutaPDA.Size = new System.Drawing.Size(420, 23);
            this.txtCRMRutaPDA.TabIndex = 4;
            // 
            // lblRutaADA
            // 
            this.lblRutaADA.AutoSize = true;
            this.lblRutaADA.BackColor = System.Drawing.Color.White;
            this.lblRutaADA.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaADA.Location = new System.Drawing.Point(0, 115);
            this.lblRutaADA.Name = "lblRutaADA";
            this.lblRutaADA.Size = new System.Drawing.Size(200, 20);
            this.lblRutaADA.Text = "Ruta ADA";
            // 
            // txtCRMRutaADA
            // 
            this.txtCRMRutaADA.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRMRutaADA.Location = new System.Drawing.Point(0, 137);
            this.txtCRMRutaADA.Name = "txtCRMRutaADA";
            this.txtCRMRutaADA.Size = new System.Drawing.Size(420, 23);
            this.txtCRMRutaADA.TabIndex = 5;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnGuardar.Location = new System.Drawing.Point(230, 420);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 30);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseSelectable = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.Location = new System.Drawing.Point(350, 420);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmConfigOtras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 470);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.plCRM);
            this.Controls.Add(this.chkClientesInactivos);
            this.Controls.Add(this.txtFiltroMesesDocs);
            this.Controls.Add(this.lblFiltroMeses);
            this.Controls.Add(this.chkTeamViewer);
            this.Controls.Add(this.lblGeneral);
            this.MaximizeBox = false;
            this.Resizable = false;
            this.Name = "FrmConfigOtras";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Text = "Otras configuraciones";
            this.Load += new System.EventHandler(this.FrmConfigOtras_Load);
            this.plCRM.ResumeLayout(false);
            this.plCRM.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblGeneral;
        private MetroFramework.Controls.MetroCheckBox chkTeamViewer;
        private System.Windows.Forms.Label lblFiltroMeses;
        private System.Windows.Forms.TextBox txtFiltroMesesDocs;
        private MetroFramework.Controls.MetroCheckBox chkClientesInactivos;
        private MetroFramework.Controls.MetroPanel plCRM;
        private MetroFramework.Controls.MetroLabel lblCRM;
        private MetroFramework.Controls.MetroCheckBox chkCRMPrecioProducto;
        private System.Windows.Forms.Label lblRutaPDA;
        private System.Windows.Forms.TextBox txtCRMRutaPDA;
        private System.Windows.Forms.Label lblRutaADA;
        private System.Windows.Forms.TextBox txtCRMRutaADA;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroButton btnCancelar;
    }
}
