using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Utilerias
{
    /// <summary>
    /// Lists the audit log, newest first, between two dates. The log is the AYABitacora table
    /// that ClsBD creates (CREATE_Tabla_AYABitacora); RegistroBitacora writes it on the company
    /// database of Conexion.ini, so it is read from there.
    /// </summary>
    public partial class FrmBitacora : MetroForm
    {
        private ClsMetodos metodos = null;

        public FrmBitacora()
        {
            InitializeComponent();
        }

        private void FrmBitacora_Load(object sender, EventArgs e)
        {
            dtpHasta.Value = DateTime.Today;
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            Buscar();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            if (dtpDesde.Value.Date > dtpHasta.Value.Date)
            {
                MostrarMensaje("Bitácora", "La fecha inicial no puede ser posterior a la fecha final.");
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                dgvBitacora.DataSource = SELECT_Bitacora(dtpDesde.Value.Date, dtpHasta.Value.Date.AddDays(1));
            }
            catch (Exception ex)
            {
                MostrarMensaje("Bitácora", "No fue posible consultar la bitácora:\n" + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Log rows created from desde (inclusive) to hasta (exclusive), newest first. No data
        /// method reads the log, so the query is here, on the company connection of Conexion.ini
        /// that ClsMetodos opens.
        /// </summary>
        private DataTable SELECT_Bitacora(DateTime desde, DateTime hasta)
        {
            metodos = new ClsMetodos();
            SqlConnection con = metodos.AbrirConexion(false);
            if (con == null)
                throw new InvalidOperationException(metodos.mensaje);

            string query = "SELECT ID, created_at AS Fecha, Usuario_ID, Cliente_ID, Tabla, Tipo, Accion, Extra, Extra_ID " +
                           "FROM AYABitacora WHERE created_at >= @desde AND created_at < @hasta ORDER BY created_at DESC, ID DESC";

            DataTable dt = new DataTable();
            using (con)
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.Add("@desde", SqlDbType.DateTime).Value = desde;
                cmd.Parameters.Add("@hasta", SqlDbType.DateTime).Value = hasta;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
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
