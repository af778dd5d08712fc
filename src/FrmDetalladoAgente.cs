using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Agent effectiveness: the agents and their follow-ups from ClsMetodosDetalladoAgente, and
    /// the Word report (saved as PDF) for the chosen agent. The menu hosts it in its CRM panel.
    /// </summary>
    public partial class FrmDetalladoAgente : MetroForm
    {
        /// <summary>
        /// The follow-up goal the report prints beside the agent's count (CrearReporteEfectividad
        /// writes "250" in the third cell); the effectiveness is the count over this goal.
        /// </summary>
        private const int MetaSeguimientos = 250;

        private ClsMetodosDetalladoAgente Metodos = new ClsMetodosDetalladoAgente();
        private DataTable dtAgentes = new DataTable();
        private DataTable dtSegAgentes = new DataTable();
        private bool IsBackgroundRunning = false;

        public FrmDetalladoAgente()
        {
            InitializeComponent();
        }

        private async void FrmDetalladoAgente_Load(object sender, EventArgs e)
        {
            IsBackgroundRunning = true;
            // The class keeps the last error in mensajeError, so one failure stops the loading.
            if (await CargarAgentes() && await CargarSeguimientos())
                await CargarRutasReporte();
            IsBackgroundRunning = false;
        }

        private async Task<bool> CargarAgentes()
        {
            dtAgentes = await Metodos.SELECT_Agentes();
            if (Metodos.mensajeError.Length > 0)
            {
                MostrarMensaje("Detallado por agente", "Error al obtener los agentes: " + Metodos.mensajeError);
                return false;
            }

            // CodigoRuta, Nombre.
            CmbAgente.DisplayMember = "Nombre";
            CmbAgente.ValueMember = "CodigoRuta";
            CmbAgente.DataSource = dtAgentes;
            CmbAgente.SelectedIndex = -1;
            return true;
        }

        private async Task<bool> CargarSeguimientos()
        {
            dtSegAgentes = await Metodos.SELECT_SegAgentes();
            if (Metodos.mensajeError.Length > 0)
            {
                MostrarMensaje("Detallado por agente", "Error al obtener los seguimientos de los agentes: " + Metodos.mensajeError);
                return false;
            }

            DgvSeguimientos.DataSource = dtSegAgentes;
            DgvSeguimientos.ClearSelection();
            return true;
        }

        /// <summary>
        /// The template and the report folder, when they are configured (first row: template,
        /// folder).
        /// </summary>
        private async Task CargarRutasReporte()
        {
            DataTable dt = await Metodos.SELECT_RutasReporte();
            if (Metodos.mensajeError.Length == 0 && dt.Rows.Count > 0 && dt.Columns.Count >= 2)
            {
                TxtPlantilla.Text = dt.Rows[0][0].ToString().Trim();
                TxtRutaReporte.Text = dt.Rows[0][1].ToString().Trim();
            }
        }

        /// <summary>
        /// Follow-ups of the agent: the rows of SELECT_SegAgentes whose CodigoRuta is the
        /// agent's.
        /// </summary>
        private int ContarSeguimientos(string codigoRuta)
        {
            if (dtSegAgentes == null || !dtSegAgentes.Columns.Contains("CodigoRuta"))
                return 0;

            int total = 0;
            foreach (DataRow row in dtSegAgentes.Rows)
            {
                if (row["CodigoRuta"].ToString().Trim() == codigoRuta)
                    total++;
            }
            return total;
        }

        private void BtnReporte_Click(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("Detallado por agente", "Espere a que finalice el proceso.");
                return;
            }
            if (CmbAgente.SelectedIndex < 0)
            {
                MostrarMensaje("Detallado por agente", "Seleccione un agente.");
                return;
            }
            if (TxtPlantilla.Text.Trim().Length == 0 || TxtRutaReporte.Text.Trim().Length == 0)
            {
                MostrarMensaje("Detallado por agente", "Capture la plantilla del reporte y la carpeta donde se guardará.");
                return;
            }

            string agente = CmbAgente.Text.Trim();
            int numSeguimientos = ContarSeguimientos(CmbAgente.SelectedValue.ToString().Trim());
            string efectividad = Math.Round(numSeguimientos * 100m / MetaSeguimientos) + "%";
            // The report is saved as <carpeta>\<agente>_reload.pdf.
            string rutaReporte = Path.Combine(TxtRutaReporte.Text.Trim(), agente);

            Cursor = Cursors.WaitCursor;
            Metodos.mensajeError = "";
            bool creado = Metodos.CrearReporteEfectividad(TxtPlantilla.Text.Trim(), rutaReporte, agente, numSeguimientos.ToString(), efectividad);
            Cursor = Cursors.Default;

            if (creado)
                MostrarMensaje("Detallado por agente", "Se generó el reporte " + Metodos.pdfFilePath);
            else if (Metodos.mensajeError.Length > 0)
                MostrarMensaje("Detallado por agente", "No fue posible generar el reporte: " + Metodos.mensajeError);
            else
                MostrarMensaje("Detallado por agente", "No existe la plantilla " + TxtPlantilla.Text.Trim());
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
