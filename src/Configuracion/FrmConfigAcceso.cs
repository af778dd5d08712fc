/*
 * Loads the fifteen connection values through ClsMetodos into text boxes whose order Cajas fixes,
 * and writes them back in that same order through DatosCapturados. Each button first checks the
 * four connection fields with ValidarConexion. It then works on a fresh ClsMetodos or ClsBD and
 * reports the result through the modal FrmMensaje. For the ClsMetodos calls a true error flag
 * means failure. Saving and cancelling set DialogResult for whoever showed the form modally.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    /// <summary>
    /// Edits Conexion.ini (the file ClsMetodos reads beside the executable), tests the connection
    /// it describes and creates the system's tables. The login opens it on its own when the
    /// connection data are blank, so it needs nothing from its caller.
    /// </summary>
    public partial class FrmConfigAcceso : MetroForm
    {
        /// <summary>
        /// Recreated in every handler, so the instance made at load is not reused by the buttons.
        /// </summary>
        private ClsMetodos metodos = null;
        /// <summary>
        /// Holds the last call's result; true means that call failed.
        /// </summary>
        private bool error = false;

        public FrmConfigAcceso()
        {
            InitializeComponent();
        }

        private void FrmConfigAcceso_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            // SELECT_ArchivoAcceso fills datosAA[0..14] in the order INSERT_ArchivoAcceso writes
            // them back.
            error = metodos.SELECT_ArchivoAcceso();
            // On failure the boxes stay empty, but the form remains open so the data can be typed
            // and saved.
            if (error || metodos.datosAA == null)
            {
                MostrarMensaje("Configuración de acceso", "No fue posible leer el archivo de conexión:\n" + metodos.mensaje);
                return;
            }

            TextBox[] cajas = Cajas();
            // Box i receives datosAA[i]; for example index 0 goes to txtServidor and index 14 to
            // txtCuentaAEnviar.
            for (int i = 0; i < cajas.Length; i++)
            {
                cajas[i].Text = metodos.datosAA[i];
            }
        }

        /// <summary>
        /// The text boxes in the positions of datosAA.
        /// </summary>
        private TextBox[] Cajas()
        {
            // The load and DatosCapturados both index by this order, so moving a box changes which
            // value it shows and which position it is saved to.
            return new TextBox[]
            {
                txtServidor, txtUsuario, txtPassword, txtCatalogoSistema,
                txtRutaEmpresa, txtCatalogoEmpresa, txtCatalogoSistemaEmp,
                txtUsuarioComercial, txtPassComercial, txtUsuarioConta, txtPassConta,
                txtCorreoDropBox, txtPassDropBox, txtRefreshToken, txtCuentaAEnviar
            };
        }

        private string[] DatosCapturados()
        {
            TextBox[] cajas = Cajas();
            string[] datosAA = new string[cajas.Length];
            for (int i = 0; i < cajas.Length; i++)
            {
                // Every value is trimmed, so spaces at either end of a password are not saved.
                datosAA[i] = cajas[i].Text.Trim();
            }
            return datosAA;
        }

        /// <summary>
        /// Server, user, password and system catalogue are the values every connection of
        /// ClsMetodos needs.
        /// </summary>
        private bool ValidarConexion()
        {
            // Trimming makes a value of only spaces count as missing, for example a server typed
            // as three blanks.
            if (txtServidor.Text.Trim().Length == 0 || txtUsuario.Text.Trim().Length == 0 ||
                txtPassword.Text.Trim().Length == 0 || txtCatalogoSistema.Text.Trim().Length == 0)
            {
                MostrarMensaje("Configuración de acceso", "Capture el servidor, el usuario, la contraseña y el catálogo del sistema.");
                return false;
            }
            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!ValidarConexion())
                return;

            metodos = new ClsMetodos();
            // Saves all fifteen boxes, although only four were checked; the others may be empty.
            error = metodos.INSERT_ArchivoAcceso(DatosCapturados());
            if (error)
            {
                MostrarMensaje("Configuración de acceso", "No fue posible guardar el archivo de conexión:\n" + metodos.mensaje);
                return;
            }

            MostrarMensaje("Configuración de acceso", "Los datos de conexión se guardaron correctamente.");
            // OK is the result seen by a modal caller after a successful save; Cancel is set only
            // by btnCancelar.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnProbarConexion_Click(object sender, EventArgs e)
        {
            if (!ValidarConexion())
                return;

            Cursor = Cursors.WaitCursor;
            metodos = new ClsMetodos();
            // Tests the typed values rather than the saved file, so a connection can be tried
            // before saving; they are trimmed the same way DatosCapturados trims them.
            error = metodos.ProbarConexion(txtServidor.Text.Trim(), txtCatalogoSistema.Text.Trim(), txtUsuario.Text.Trim(), txtPassword.Text.Trim());
            Cursor = Cursors.Default;

            if (error)
                MostrarMensaje("Probar conexión", "No fue posible conectarse al servidor:\n" + metodos.mensaje);
            else
                MostrarMensaje("Probar conexión", "La conexión con el servidor es correcta.");
        }

        /// <summary>
        /// ClsBD reads the connection from Conexion.ini, so the captured data are saved first.
        /// </summary>
        private void btnCrearBD_Click(object sender, EventArgs e)
        {
            if (!ValidarConexion())
                return;

            // ValidarConexion does not check txtCatalogoSistemaEmp, yet it names the catalogue
            // that receives the tables.
            if (txtCatalogoSistemaEmp.Text.Trim().Length == 0)
            {
                MostrarMensaje("Crear tablas del sistema", "Capture el catálogo del sistema (empresa).");
                return;
            }

            // Declining here leaves both the file and the database untouched.
            if (!MostrarPregunta("Crear tablas del sistema", "Se guardarán los datos de conexión y se crearán las tablas del sistema en " + txtCatalogoSistemaEmp.Text.Trim() + ". ¿Desea continuar?"))
                return;

            metodos = new ClsMetodos();
            error = metodos.INSERT_ArchivoAcceso(DatosCapturados());
            if (error)
            {
                MostrarMensaje("Crear tablas del sistema", "No fue posible guardar el archivo de conexión:\n" + metodos.mensaje);
                return;
            }

            // The wait cursor covers only the table creation, not the file save before it.
            Cursor = Cursors.WaitCursor;
            ClsBD bd = new ClsBD();
            // The flag is only the last step's result; the failures of earlier steps are in
            // mensaje.
            error = bd.CrearBaseDatosTablasSistema(txtCatalogoSistemaEmp.Text.Trim());
            Cursor = Cursors.Default;

            // Either signal counts as failure: if an earlier step fails and the last succeeds,
            // error is false but mensaje is not empty, so the failure message is still shown.
            if (error || !string.IsNullOrEmpty(bd.mensaje))
                MostrarMensaje("Crear tablas del sistema", "No fue posible crear las tablas del sistema:\n" + bd.mensaje);
            else
                MostrarMensaje("Crear tablas del sistema", "Las tablas del sistema se crearon correctamente.");
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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

        /// <summary>
        /// Returns the dialog's estatus, read before the using block disposes the dialog.
        /// </summary>
        private bool MostrarPregunta(string titulo, string pregunta)
        {
            using (Mensajes.FrmPregunta msg = new Mensajes.FrmPregunta())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtPregunta.Text = pregunta;
                msg.ShowDialog();
                return msg.estatus;
            }
        }
    }
}
