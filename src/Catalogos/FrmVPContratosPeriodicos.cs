using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    /// <summary>
    /// Vista previa de un contrato periódico: los contratos que FrmContratos va a generar (uno por
    /// fecha), los productos que lleva cada uno y el total. Generar devuelve DialogResult.OK y es
    /// FrmContratos quien guarda; Cancelar no guarda nada.
    /// </summary>
    public partial class FrmVPContratosPeriodicos : MetroForm
    {
        private string[] fechas;
        private string codigoCliente;
        private string codigoContrato;
        private DataTable productos;

        public FrmVPContratosPeriodicos(string[] fechas, string codigoCliente, string razonSocial, string simboloMoneda, string periodo, string duracion, string total, string codigoContrato, DataTable productos)
        {
            InitializeComponent();
            this.fechas = fechas;
            this.codigoCliente = codigoCliente;
            this.codigoContrato = codigoContrato;
            this.productos = productos;
            txtCliente.Text = codigoCliente;
            txtRazonSocial.Text = razonSocial;
            txtPeriodo.Text = periodo;
            txtDuracion.Text = duracion;
            txtTotal.Text = simboloMoneda + " " + total;
        }

        private void FrmVPContratosPeriodicos_Load(object sender, EventArgs e)
        {
            if (fechas == null || fechas.Length == 0)
            {
                // Sin fechas no hay contratos que generar.
                btnGenerar.Enabled = false;
                using (SISTEMA_DE_VENTAS.Mensajes.FrmMensaje msg = new SISTEMA_DE_VENTAS.Mensajes.FrmMensaje())
                {
                    msg.lblTitulo.Text = "Contratos periódicos";
                    msg.txtMensaje.Text = "No se calcularon fechas para el periodo y la duración del contrato.";
                    msg.ShowDialog();
                }
            }
            else
            {
                for (int i = 0; i < fechas.Length; i++)
                {
                    // El mismo código con que FrmContratos da de alta cada contrato.
                    string codigo = codigoCliente + "-" + codigoContrato.Trim() + "-" + fechas[i].Substring(3, 2) + fechas[i].Substring(6);
                    dgvContratos.Rows.Add(i + 1, codigo, fechas[i]);
                }
            }
            // Las 15 columnas sin nombre de la tabla que arma FrmContratos (Column1 a Column15).
            dgvProductos.DataSource = productos;
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
