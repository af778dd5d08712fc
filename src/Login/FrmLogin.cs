/*
 * Signs a user into a company and opens the main menu, coming back to this form when the menu
 * closes without ending the program. When shown, it checks that the access file holds connection
 * data, opening the access setup dialog if not, and fills the company list. Aceptar runs a fixed
 * chain: write the chosen company to the access file, check the license, validate the user, load
 * permissions, build the user table and open FrmMenuPrincipal; a failing step shows a message and
 * stops. All steps share one ClsMetodos, whose mensaje and datosAA carry results between calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Recursos;
using SISTEMA_DE_VENTAS.Soporte;

namespace SISTEMA_DE_VENTAS.Login
{
    /// <summary>
    /// Inicio de sesión: empresa, usuario y contraseña. Revisa el archivo de acceso, la licencia y
    /// el usuario, y abre el menú principal con sus permisos.
    /// </summary>
    public partial class FrmLogin : MetroForm
    {
        /// <summary>
        /// Kept for the life of the form: AccesoCapturado reads the datosAA that
        /// SELECT_ArchivoAcceso fills, and failures are reported through its mensaje.
        /// </summary>
        ClsMetodos metodos = new ClsMetodos();
        DataTable dtEmpresas = new DataTable();

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            CargarEmpresas();
        }

        /// <summary>
        /// Sin servidor, usuario, contraseña, catálogo o catálogo del sistema de la empresa en
        /// Conexion.ini se abre la configuración de acceso; después se leen las empresas de la base
        /// del sistema.
        /// </summary>
        private void CargarEmpresas()
        {
            if (!AccesoCapturado())
            {
                using (Configuracion.FrmConfigAcceso ventanaCA = new Configuracion.FrmConfigAcceso())
                {
                    ventanaCA.ShowDialog();
                }
                // If the setup dialog closes without complete data, loading stops and the combo
                // stays empty, so Aceptar later stops at "Seleccione la empresa."
                if (!AccesoCapturado())
                    return;
            }

            dtEmpresas = metodos.SELECT_EmpresasComercial();
            // An empty table is treated as a failure, whether the query failed or no companies
            // exist.
            if (dtEmpresas.Rows.Count > 0)
            {
                cmbEmpresa.DisplayMember = "NombreEmpresa";
                // SelectedValue is the company path, which Aceptar writes to the access file.
                cmbEmpresa.ValueMember = "RutaEmpresa";
                cmbEmpresa.DataSource = dtEmpresas;
            }
            else
            {
                Mensaje("No se pudieron cargar las empresas. Revise la configuración de acceso al servidor." + Environment.NewLine + metodos.mensaje);
            }
        }

        private bool AccesoCapturado()
        {
            // SELECT_ArchivoAcceso returns true on failure, which counts as no access data.
            if (metodos.SELECT_ArchivoAcceso())
                return false;
            // SELECT_EmpresasComercial lee además Catalogo_Sistema de la empresa (datosAA[6]).
            return metodos.datosAA.Take(4).Append(metodos.datosAA[6]).All(d => d != null && d.Trim().Length > 0);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The password is trimmed only for this emptiness check; VALIDAR_Usuarios gets it
            // exactly as typed, while the user name is trimmed.
            if (txtUsuario.Text.Trim().Length == 0 || txtPassword.Text.Trim().Length == 0)
            {
                Mensaje("Capture el usuario y la contraseña.");
                return;
            }

            if (cmbEmpresa.SelectedIndex < 0)
            {
                Mensaje("Seleccione la empresa.");
                return;
            }
            // El catálogo de la empresa es la última carpeta de su ruta (convención de CONTPAQi).
            string rutaEmpresa = cmbEmpresa.SelectedValue.ToString();
            // For "C:\Datos\Empresas\empresa1\" the trailing slash is removed first, so the split
            // ends in "empresa1" rather than an empty string.
            string bdEmpresa = rutaEmpresa.TrimEnd('\\', '/').Split('\\', '/').Last();
            // Returns true on failure, with the reason in mensaje.
            if (metodos.INSERT_EmpresaArchivoAcceso(rutaEmpresa, bdEmpresa))
            {
                Mensaje(metodos.mensaje);
                return;
            }

            // Cualquier falla de la revisión cuenta como licencia no válida.
            bool licenciaVigente;
            try
            {
                // The license result must equal the resource string exactly; anything else opens
                // the license window and the sign-in stops there.
                licenciaVigente = metodos.SELECTSinLicenciaLicenciaVencida() == StringsResource.GetString(151172);
            }
            catch (Exception)
            {
                licenciaVigente = false;
            }
            if (!licenciaVigente)
            {
                using (Ayuda.FrmLicencia ventanaLicencia = new Ayuda.FrmLicencia())
                {
                    ventanaLicencia.ShowDialog();
                }
                return;
            }

            DataTable dtU = metodos.VALIDAR_Usuarios(txtUsuario.Text.Trim(), txtPassword.Text);
            // No rows means wrong credentials; with several rows only the first is used.
            if (dtU.Rows.Count == 0)
            {
                Mensaje("Usuario o contraseña incorrectos.");
                return;
            }
            DataRow u = dtU.Rows[0];
            string IDU = u["IDUsuario"].ToString();

            // Returns true on failure; on success the permissions are left in dtPermisosUsuarios.
            if (metodos.SELECT_PermisosUsuario(IDU))
            {
                Mensaje(metodos.mensaje);
                return;
            }
            DataTable dtPermisos = metodos.dtPermisosUsuarios;

            // El menú lee el usuario por posición, más us_CRMAdmin por nombre.
            DataTable dtUsuario = new DataTable();
            foreach (string col in new[] { "IDUsuario", "nombre", "IDAgente", "codigoAgente", "agenteTVComercial", "IDEmpleadoServicios", "nombreEmpleado", "codigoAlmacen", "IDArea" })
                dtUsuario.Columns.Add(col, typeof(object));
            dtUsuario.Columns.Add("us_CRMAdmin", typeof(bool));
            // A null AdminCRM becomes false instead of failing in Convert.ToBoolean.
            dtUsuario.Rows.Add(u["IDUsuario"], u["nombre"], u["IDAgente"], u["codigoAgente"], u["agenteTVComercial"], u["IDEmpleadoServicios"],
                u["nombreEmpleado"], u["codigoAlmacen"], u["IDArea"], u["AdminCRM"] != DBNull.Value && Convert.ToBoolean(u["AdminCRM"]));

            string nombreAsesor = u["nombre"].ToString();
            ClsMetodosSoporte metodosSop = new ClsMetodosSoporte();
            // SELECT_Usuarios returns false on success; on failure or with no rows the login name
            // from VALIDAR_Usuarios is kept.
            if (!metodosSop.SELECT_Usuarios(u["IDArea"].ToString(), IDU, false) && metodosSop.dtUsuario.Rows.Count > 0)
                nombreAsesor = metodosSop.dtUsuario.Rows[0]["Nombre"].ToString();

            string BDEmpresa = metodos.getNombreBD(false);
            string nombreEmpresa = cmbEmpresa.Text;
            string infoVentana = nombreEmpresa + " | " + u["nombre"];

            // Hidden rather than closed so the same form can come back after a logout; ShowDialog
            // blocks until the menu closes.
            Hide();
            using (FrmMenuPrincipal menu = new FrmMenuPrincipal(dtPermisos, IDU, dtUsuario, BDEmpresa, infoVentana, nombreEmpresa, nombreAsesor))
            {
                menu.ShowDialog();
                // estatusSistema true ends the program by closing this form; false is a logout and
                // falls through to show the login again.
                if (menu.estatusSistema)
                {
                    Close();
                    return;
                }
            }
            // Cerrar sesión: vuelve el inicio de sesión.
            txtPassword.Text = "";
            // Only the password is cleared, so the company and user stay filled for the next
            // attempt.
            Show();
            txtUsuario.Focus();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Mensaje(string texto)
        {
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = "Inicio de sesión";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
