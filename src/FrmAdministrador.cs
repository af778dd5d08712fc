using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// The CRM start screen of an administrator: the seller's dashboard (FrmVendedor, over
    /// ClsMetodosPantallasIniciales) for any agent the administrator picks, starting with his
    /// own, and the entries to the agent report and to the follow-up assignment, which the menu
    /// opens in its panel.
    /// </summary>
    public partial class FrmAdministrador : MetroForm
    {
        private ClsMetodos metodos = null;
        private string IDUsuario = "";
        private FrmVendedor ventanaV = null;

        public FrmAdministrador(string idUsuario)
        {
            InitializeComponent();
            IDUsuario = idUsuario;
        }

        private void FrmAdministrador_Load(object sender, EventArgs e)
        {
            CargarAgentes();
            MostrarAgente(IDUsuario);
        }

        /// <summary>
        /// The program's users (tbUsuarios), whose IDUsuario is what FrmVendedor receives.
        /// </summary>
        private void CargarAgentes()
        {
            metodos = new ClsMetodos();
            if (metodos.SELECT_Usuarios("", "", "", "", ""))
            {
                MostrarMensaje("Administrador", "Error al obtener los agentes: " + metodos.mensaje);
                return;
            }

            CmbAgente.DisplayMember = "nombre";
            CmbAgente.ValueMember = "IDUsuario";
            CmbAgente.DataSource = metodos.dtUsuarios;
            CmbAgente.SelectedIndex = -1;
            for (int i = 0; i < metodos.dtUsuarios.Rows.Count; i++)
            {
                if (metodos.dtUsuarios.Rows[i]["IDUsuario"].ToString() == IDUsuario)
                    CmbAgente.SelectedIndex = i;
            }
        }

        private void CmbAgente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (CmbAgente.SelectedValue != null)
                MostrarAgente(CmbAgente.SelectedValue.ToString());
        }

        /// <summary>
        /// Replaces the dashboard in the panel with the one of the given user.
        /// </summary>
        private void MostrarAgente(string idAgente)
        {
            if (ventanaV != null)
            {
                PlVendedor.Controls.Remove(ventanaV);
                ventanaV.Dispose();
            }

            ventanaV = new FrmVendedor(idAgente);
            ventanaV.TopLevel = false;
            ventanaV.FormBorderStyle = FormBorderStyle.None;
            ventanaV.Dock = DockStyle.Fill;
            PlVendedor.Controls.Add(ventanaV);
            ventanaV.Show();
        }

        private void BtnDetalladoAgente_Click(object sender, EventArgs e)
        {
            AbrirEnMenu("FrmDetalladoAgente");
        }

        private void BtnAsignacionSeg_Click(object sender, EventArgs e)
        {
            AbrirEnMenu("FrmAsignacionSeg");
        }

        /// <summary>
        /// The menu that hosts this screen in its panel opens the window in the same panel.
        /// </summary>
        private void AbrirEnMenu(string tipo)
        {
            FrmMenuPrincipal menu = ParentForm as FrmMenuPrincipal ?? Application.OpenForms.OfType<FrmMenuPrincipal>().FirstOrDefault();
            if (menu == null)
                return;

            try
            {
                menu.AddFormEnPanelPrueba(tipo);
            }
            catch (Exception ex)
            {
                MostrarMensaje("Administrador", "No fue posible abrir la ventana: " + ex.Message);
            }
        }

        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (Mensajes.FrmMensaje msj = new Mensajes.FrmMensaje())
            {
                msj.lblTitulo.Text = Titulo;
                msj.txtMensaje.Text = Mensaje;
                msj.ShowDialog();
            }
        }
    }
}
