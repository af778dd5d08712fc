using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// The CRM start screen of an administrator: his seller's dashboard (FrmVendedor, over
    /// ClsMetodosPantallasIniciales) and the entries to the agent report and to the follow-up
    /// assignment, which the menu opens in its panel.
    /// </summary>
    public partial class FrmAdministrador : MetroForm
    {
        private string IDUsuario = "";
        private FrmVendedor ventanaV = null;

        public FrmAdministrador(string idUsuario)
        {
            InitializeComponent();
            IDUsuario = idUsuario;
        }

        private void FrmAdministrador_Load(object sender, EventArgs e)
        {
            MostrarAgente(IDUsuario);
        }

        /// <summary>
        /// Shows the dashboard of the given user in the panel.
        /// </summary>
        private void MostrarAgente(string idAgente)
        {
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
