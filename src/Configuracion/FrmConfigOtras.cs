/*
 * Reads the first OtrasConfig row into the controls on Load. On Guardar it writes the controls
 * back through two calls in order: INSERT_UPDATE_OtrasConfig first, and
 * INSERT_UPDATE_RutasReportes only if that one succeeded. The adminCRM flag passed by the caller
 * decides whether the CRM panel can be edited. Flags are read with EsVerdadero and written as 1 or
 * 0.
 */
using System;
using System.Data;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    /// <summary>
    /// Edits the row of OtrasConfig (TeamViewer, month filter of the documents, inactive
    /// customers and the CRM settings) and copies the same values to the CONTPAQi tables through
    /// INSERT_UPDATE_RutasReportes. Only a CRM administrator may change the CRM settings.
    /// </summary>
    public partial class FrmConfigOtras : MetroForm
    {
        private ClsMetodos metodos = null;
        private bool error = false;
        /// <summary>
        /// Set once from the constructor and read by Load to enable or disable the CRM panel.
        /// </summary>
        private bool AdminCRM = false;

        public FrmConfigOtras(bool adminCRM)
        {
            InitializeComponent();
            AdminCRM = adminCRM;
        }

        private void FrmConfigOtras_Load(object sender, EventArgs e)
        {
            // A disabled panel still holds the values Load puts in it, and Guardar sends those
            // values. A non-administrator's save therefore writes the CRM settings back as loaded.
            plCRM.Enabled = AdminCRM;

            metodos = new ClsMetodos();
            error = metodos.SELECT_OtrasConfig();
            if (error)
            {
                MostrarMensaje("Otras configuraciones", "No fue posible consultar la configuración:\n" + metodos.mensaje);
                return;
            }

            if (metodos.dtOtrasConfig != null && metodos.dtOtrasConfig.Rows.Count > 0)
            {
                DataRow row = metodos.dtOtrasConfig.Rows[0];
                chkTeamViewer.Checked = EsVerdadero(row["TeamViewer"]);
                txtFiltroMesesDocs.Text = row["FiltroMesesDocs"].ToString().Trim();
                chkClientesInactivos.Checked = EsVerdadero(row["ClientesInactivos"]);
                chkCRMPrecioProducto.Checked = EsVerdadero(row["CRMPrecioProducto"]);
                txtCRMRutaPDA.Text = row["CRMRutaPDA"].ToString().Trim();
                txtCRMRutaADA.Text = row["CRMRutaADA"].ToString().Trim();
            }
        }

        /// <summary>
        /// "1" or "True" in any letter case is true. Anything else, including empty or DBNull, is
        /// false.
        /// </summary>
        private static bool EsVerdadero(object valor)
        {
            string texto = Convert.ToString(valor).Trim();
            return texto == "1" || texto.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            int filtroMesesDocs;
            // The box accepts up to three characters. Anything that does not parse as an integer,
            // including an empty box, blocks the save.
            if (!int.TryParse(txtFiltroMesesDocs.Text.Trim(), out filtroMesesDocs))
            {
                MostrarMensaje("Otras configuraciones", "Capture el número de meses de documentos a mostrar.");
                return;
            }

            // The two save calls take TeamViewer and CRM price as int but inactive customers as
            // the string "1" or "0", matching their parameter types.
            int teamViewer = chkTeamViewer.Checked ? 1 : 0;
            string clientesInactivos = chkClientesInactivos.Checked ? "1" : "0";
            int precioProducto = chkCRMPrecioProducto.Checked ? 1 : 0;

            metodos = new ClsMetodos();
            error = metodos.INSERT_UPDATE_OtrasConfig(teamViewer, filtroMesesDocs, clientesInactivos, precioProducto, txtCRMRutaPDA.Text.Trim(), txtCRMRutaADA.Text.Trim());
            // Runs only if the first write succeeded. If this call fails, the first write stays in
            // place, and the form reports metodos.mensaje and stays open.
            if (!error)
                error = metodos.INSERT_UPDATE_RutasReportes(txtCRMRutaPDA.Text.Trim(), txtCRMRutaADA.Text.Trim(), teamViewer, filtroMesesDocs, clientesInactivos, precioProducto);

            if (error)
            {
                MostrarMensaje("Otras configuraciones", "No fue posible guardar la configuración:\n" + metodos.mensaje);
                return;
            }

            MostrarMensaje("Otras configuraciones", "La configuración se guardó correctamente.");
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
