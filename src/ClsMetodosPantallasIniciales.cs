/*
 * Three queries each fill a DataTable from a different view, keeping only rows where the given
 * user id is the responsible person, manager or coordinator. Each method clears the shared
 * builders. On a thread-pool task it takes a connection from ClsMetodosCRM, builds the field list,
 * view name and WHERE text, and hands them to getSelectQueryDataTable. Callers read the outcome
 * from error and mensajeError.
 */
using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    internal class ClsMetodosPantallasIniciales
    {

        /// <summary>
        /// Supplies both the connection and the query runner that every method uses.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM = new ClsMetodosCRM();
        SqlConnection con;
        /// <summary>
        /// Set true after a query completes and false when it throws, so true here means the query
        /// ran.
        /// </summary>
        public bool error = false;

        public string mensajeError = "";

        /// <summary>
        /// Shared by all three methods; each call clears them first so text from an earlier query
        /// is not carried into the next one.
        /// </summary>
        StringBuilder tablaSB = new StringBuilder();
        StringBuilder campoSB = new StringBuilder();
        StringBuilder whereSB = new StringBuilder();
        StringBuilder contenidoSB = new StringBuilder();
        StringBuilder query = new StringBuilder();

        /// <summary>
        /// Returns an empty table, not null, on failure, because dt is created before the try and
        /// replaced only when the query returns.
        /// </summary>
        public async Task<DataTable> SELECT_SeguimientosMes(int IdUsuario)
        {
            DataTable dt = new DataTable();

            this.tablaSB.Clear();
            this.campoSB.Clear();
            this.whereSB.Clear();
            this.contenidoSB.Clear();

            // Reset so a message from an earlier failure does not remain after a successful call.
            this.mensajeError = String.Empty;

            try
            {
                // Awaiting the task rethrows exceptions raised inside the lambda, so the catch
                // below handles connection and query failures.
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = this.MetodosCRM.GetConexionSQLComercial("");

                    this.campoSB.AppendLine("ID, ");
                    this.campoSB.AppendLine("Title ");
                    this.tablaSB.AppendLine(" ");
                    this.tablaSB.AppendLine("vListaSolicitudesAprobacionVentas_Webservice ");
                    // The same id fills all three {0} places; for IdUsuario 7 the clause reads
                    // (IdResponsable = 7 OR IdGestor = 7 OR IDCoordinador = 7).
                    this.whereSB.AppendLine(String.Format(" (IdResponsable = {0} OR IdGestor = {0} OR IDCoordinador = {0}) ", IdUsuario));

                    dt = this.MetodosCRM.getSelectQueryDataTable(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                    error = true;
                });
            }
            catch (Exception ex)
            {
                // dt keeps the empty table made at the start, and the exception text is kept for
                // the caller.
                error = false;
                this.mensajeError = ex.Message;
            }
            return dt;

        }


        /// <summary>
        /// Same flow as SELECT_SeguimientosMes, reading another view and adding the Interesado
        /// column.
        /// </summary>
        public async Task<DataTable> SELECT_ClientesEtapas(int IdUsuario)
        {
            DataTable dt = new DataTable();

            this.tablaSB.Clear();
            this.campoSB.Clear();
            this.whereSB.Clear();
            this.contenidoSB.Clear();

            this.mensajeError = String.Empty;

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = this.MetodosCRM.GetConexionSQLComercial("");

                    this.campoSB.AppendLine("ID, ");
                    this.campoSB.AppendLine("Title, ");
                    this.campoSB.AppendLine("Interesado ");
                    this.tablaSB.AppendLine(" ");
                    this.tablaSB.AppendLine("vLiastaSolicitudesAprobadasSolpedidoLorneFen_Webservice ");
                    this.whereSB.AppendLine(String.Format("(IdResponsable = {0} OR IdGestor = {0} OR IDCoordinador = {0}) ", IdUsuario));
                    dt = this.MetodosCRM.getSelectQueryDataTable(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                    error = true;
                });
            }
            catch (Exception ex)
            {
                error = false;
                this.mensajeError = ex.Message;
            }
            return dt;

        }

        public async Task<DataTable> SELECT_ConversionesFecha(int IdUsuario)
        {
            DataTable dt = new DataTable();

            this.tablaSB.Clear();
            this.campoSB.Clear();
            this.whereSB.Clear();
            this.contenidoSB.Clear();

            this.mensajeError = String.Empty;

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = this.MetodosCRM.GetConexionSQLComercial("");

                    this.campoSB.AppendLine("ID, ");
                    this.campoSB.AppendLine("Title ");
                    this.tablaSB.AppendLine(" ");
                    this.tablaSB.AppendLine("vListaSolicitudesAprobadasLorneFen_WebService ");
                    // The correlated subquery counts FacturaVenta rows whose cNumDocOri equals
                    // this view row's Title. A row is kept only when that count is 0 and the user
                    // holds one of the three roles.
                    this.whereSB.AppendLine(String.Format("(SELECT Count(*) AS ContFac FROM dbo.FacturaVenta WHERE  (cNumDocOri = vListaSolicitudesAprobadasLorneFen_WebService.Title)) = 0 AND (IdResponsable = {0} OR IdGestor = {0} OR IDCoordinador = {0}) ", IdUsuario));
                    dt = this.MetodosCRM.getSelectQueryDataTable(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                    error = true;
                });
            }
            catch (Exception ex)
            {
                error = false;
                this.mensajeError = ex.Message;
            }
            return dt;

        }


    }
}
