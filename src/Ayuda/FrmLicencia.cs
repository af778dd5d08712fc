using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Recursos;

namespace SISTEMA_DE_VENTAS.Ayuda
{
    /// <summary>
    /// Shows the licence state that SELECTSinLicenciaLicenciaVencida returns and the expiry date.
    /// The dialog closes with OK only for a valid licence; any other state, or a check that
    /// fails, closes it with Cancel, which the menu and the login take as "end the program".
    /// Nothing here writes or registers a licence.
    /// </summary>
    public partial class FrmLicencia : MetroForm
    {
        private ClsMetodos metodos = null;
        private bool licenciaValida = false;

        public FrmLicencia()
        {
            InitializeComponent();
        }

        private void FrmLicencia_Load(object sender, EventArgs e)
        {
            licenciaValida = false;
            metodos = new ClsMetodos();
            try
            {
                string resultado = metodos.SELECTSinLicenciaLicenciaVencida();
                lblEstado.Text = resultado;
                lblFechaVence.Text = metodos.fechaVenceLicencia;
                // The method returns one of three resource texts; only this one means a licence
                // that has not expired.
                licenciaValida = resultado == StringsResource.GetString(151172);
            }
            catch (Exception)
            {
                licenciaValida = false;
            }

            if (!licenciaValida)
            {
                if (string.IsNullOrEmpty(lblEstado.Text))
                    lblEstado.Text = "Licencia no válida. No fue posible comprobar la licencia del sistema.";
                lblEstado.ForeColor = Color.Firebrick;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = licenciaValida ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A valid licence closes with OK however the dialog is closed (button, close box or
        /// Alt+F4); otherwise the dialog keeps the Cancel that closing it gives.
        /// </summary>
        private void FrmLicencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (licenciaValida)
                DialogResult = DialogResult.OK;
        }
    }
}
