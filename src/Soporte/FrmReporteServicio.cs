using System;
using System.Data;
using System.Text;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Soporte
{
    /// <summary>
    /// Reporte del servicio cerrado en FrmPrecioServicio, que llena datosServicio (índices 1 a 17)
    /// y dtServiciosExtra (los servicios extra marcados) antes de mostrarlo. Índices con nombre:
    /// 1 servicio, 10 cierre, 11 inicio, 12 final, 13 tiempo, 15 total del servicio, 16 total de
    /// extras; los demás que lleguen con texto se listan en Otros datos.
    /// </summary>
    public partial class FrmReporteServicio : MetroForm
    {
        public string[] datosServicio = new string[18];
        public DataTable dtServiciosExtra;

        public FrmReporteServicio()
        {
            InitializeComponent();
        }

        private void FrmReporteServicio_Load(object sender, EventArgs e)
        {
            txtServicio.Text = datosServicio[1];
            txtFechaCierre.Text = datosServicio[10];
            txtHoraInicio.Text = datosServicio[11];
            txtHoraFinal.Text = datosServicio[12];
            txtTiempo.Text = datosServicio[13];
            txtTotalServicio.Text = datosServicio[15];
            txtTotalExtras.Text = datosServicio[16];

            StringBuilder otros = new StringBuilder();
            foreach (int i in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 14, 17 })
            {
                if (!string.IsNullOrWhiteSpace(datosServicio[i]))
                {
                    otros.AppendLine(datosServicio[i]);
                }
            }
            txtOtrosDatos.Text = otros.ToString().TrimEnd();

            dgvServiciosExtra.DataSource = dtServiciosExtra;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
