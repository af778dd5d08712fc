/*
 * Fills the fields from the first row that ClsMetodosMarketing loads into dtConfig. The user can
 * then send a test with the typed values or save them as six strings. ValidarDatos guards both
 * actions, and the port it parses is converted again for the test. Unlike the error flags,
 * TEST_ConfigCorreo returns true when the message was sent. Saving closes the form only when
 * INSERT_ConfigCorreo reports no error.
 */
using System;
using System.Data;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    /// <summary>
    /// Edits the SMTP account stored in ConfigCorreos and sends a test message with it.
    /// </summary>
    public partial class FrmConfigCorreo : MetroForm
    {
        private ClsMetodosMarketing metodosM = null;
        private bool error = false;

        public FrmConfigCorreo()
        {
            InitializeComponent();
        }

        private void FrmConfigCorreo_Load(object sender, EventArgs e)
        {
            metodosM = new ClsMetodosMarketing();
            error = metodosM.SELECT_ConfigCorreo();
            // On failure the fields stay blank and the form stays open.
            if (error)
            {
                MostrarMensaje("Configuración de correo", "No fue posible consultar la configuración de correo:\n" + metodosM.mensaje);
                return;
            }

            // Only the first row is read; with no rows the fields stay blank.
            if (metodosM.dtConfig != null && metodosM.dtConfig.Rows.Count > 0)
            {
                DataRow row = metodosM.dtConfig.Rows[0];
                txtHost.Text = row["Host"].ToString().Trim();
                txtCorreo.Text = row["Usuario"].ToString().Trim();
                // The password is not trimmed, matching ValidarDatos and btnGuardar_Click, so its
                // spaces are kept.
                txtPassword.Text = row["Password"].ToString();
                txtPuerto.Text = row["Puerto"].ToString().Trim();
                chkSeguridad.Checked = EsVerdadero(row["Seguridad"]);
                chkAbrirOutlook.Checked = EsVerdadero(row["AbrirOutlook"]);
            }
        }

        /// <summary>
        /// Reads a stored flag: "1" or "True" in any letter case give true, while "0", "False",
        /// "yes" or an empty value give false. Convert.ToString turns null into an empty string, so
        /// a missing value reads as false.
        /// </summary>
        private static bool EsVerdadero(object valor)
        {
            string texto = Convert.ToString(valor).Trim();
            return texto == "1" || texto.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private bool ValidarDatos()
        {
            int puerto;
            // Host and user are trimmed before the empty check but the password is not, so a
            // password made only of spaces passes.
            if (txtHost.Text.Trim().Length == 0 || txtCorreo.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MostrarMensaje("Configuración de correo", "Capture el servidor SMTP, el correo y la contraseña.");
                return false;
            }
            // Only the format is checked, not the port's range; passing here means Convert.ToInt32
            // in btnProbar_Click gets text that parses.
            if (!int.TryParse(txtPuerto.Text.Trim(), out puerto))
            {
                MostrarMensaje("Configuración de correo", "El puerto debe ser un número.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a message from the account to itself with the captured data.
        /// </summary>
        private void btnProbar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            metodosM = new ClsMetodosMarketing();
            // Uses the typed values, so nothing needs to be saved before testing.
            bool enviado = metodosM.TEST_ConfigCorreo(txtHost.Text.Trim(), txtCorreo.Text.Trim(), txtPassword.Text, Convert.ToInt32(txtPuerto.Text.Trim()), chkSeguridad.Checked);
            Cursor = System.Windows.Forms.Cursors.Default;

            if (enviado)
                MostrarMensaje("Configuración de correo", "Se envió un correo de prueba a " + txtCorreo.Text.Trim() + ".");
            else
                MostrarMensaje("Configuración de correo", "No fue posible enviar el correo de prueba:\n" + metodosM.mensaje);
        }

        /// <summary>
        /// The checkboxes are saved as "1" or "0", which EsVerdadero reads back as true and false
        /// on the next load.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            // Same order as the columns of INSERT_ConfigCorreo: Host, Usuario, Password, Puerto,
            // Seguridad, AbrirOutlook.
            string[] renglon = new string[]
            {
                txtHost.Text.Trim(),
                txtCorreo.Text.Trim(),
                txtPassword.Text,
                txtPuerto.Text.Trim(),
                chkSeguridad.Checked ? "1" : "0",
                chkAbrirOutlook.Checked ? "1" : "0"
            };

            metodosM = new ClsMetodosMarketing();
            error = metodosM.INSERT_ConfigCorreo(renglon);
            if (error)
            {
                MostrarMensaje("Configuración de correo", "No fue posible guardar la configuración de correo:\n" + metodosM.mensaje);
                return;
            }

            MostrarMensaje("Configuración de correo", "La configuración de correo se guardó correctamente.");
            // Closes without setting DialogResult; on a failed save the return above keeps the
            // form open with the typed data.
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
