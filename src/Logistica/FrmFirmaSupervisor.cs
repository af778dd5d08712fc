using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Logistica
{
    /// <summary>
    /// Autorización de un supervisor: al editar una nota, quitarle el tipo (alerta, recordatorio o
    /// seguimiento) requiere el usuario y la contraseña de un usuario con la marca super.
    /// Devuelve DialogResult.OK solo cuando esos datos son de un supervisor.
    /// </summary>
    public partial class FrmFirmaSupervisor : MetroForm
    {
        private ClsMetodos metodos;

        public FrmFirmaSupervisor()
        {
            InitializeComponent();
        }

        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            if (txtUsuario.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                Mensaje("Capture el usuario y la contraseña del supervisor.");
                txtUsuario.Focus();
                return;
            }

            metodos = new ClsMetodos();
            DataTable dtUsuario = metodos.VALIDAR_Usuarios(txtUsuario.Text.Trim(), txtPassword.Text);

            if (dtUsuario.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dtUsuario.Rows[0]["super"]))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    Mensaje("El usuario no es supervisor.");
                }
            }
            else if (!string.IsNullOrEmpty(metodos.mensaje))
            {
                // VALIDAR_Usuarios solo llena mensaje cuando la consulta no se pudo hacer.
                Mensaje("No se pudo validar al supervisor. " + metodos.mensaje);
            }
            else
            {
                Mensaje("Usuario o contraseña incorrectos.");
            }
            txtPassword.Text = "";
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "Firma del supervisor";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
