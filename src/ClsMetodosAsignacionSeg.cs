/*
 * Reads follow-up records, agents and status codes from the commercial database into DataTables,
 * and moves a set of follow-ups to another agent. Each public method clears the shared query-part
 * builders, gets a connection from the ClsMetodosCRM helper inside Task.Run, fills in the table,
 * column and WHERE parts, and passes them to that helper's select or update method. The builders
 * and the connection are instance fields that every call reuses, so calls on one instance should
 * be awaited one at a time. Exceptions are caught rather than thrown, and their text is kept in
 * mensajeError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS {
    class ClsMetodosAsignacionSeg {
        
        /// <summary>
        /// Helper that supplies the connection and runs the select and update statements assembled
        /// from the builder texts.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM = new ClsMetodosCRM();
        private SqlConnection con;
        /// <summary>
        /// Set by UPDATE_Agente to record its outcome, and that method returns the negation of this
        /// value.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Holds the message of the most recent caught exception. No method clears it on success,
        /// so read it only after a call has reported failure.
        /// </summary>
        public string mensajeError = "";

        /// <summary>
        /// Query parts shared by all methods. The table, the column list and the WHERE clause are
        /// passed to the helper as separate strings.
        /// </summary>
        StringBuilder tablaSB = new StringBuilder();
        StringBuilder campoSB = new StringBuilder();
        StringBuilder whereSB = new StringBuilder();
        StringBuilder contenidoSB = new StringBuilder();
        StringBuilder query = new StringBuilder();

        public async Task<DataTable> SELECT_Seguimientos() {
            DataTable dt = new DataTable();
            // The builders only ever append, so they are cleared here to drop the text left by the
            // previous call.
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            try {
                // The query runs on a thread-pool thread so the caller's thread is not blocked
                // while the rows are read.
                await Task.Run(() => {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("     IdSeguimiento,                    ");
                    campoSB.AppendLine("     IdAgenteAsignado AS IdUsuario,    ");
                    // The grid shows the assigned agent's name, as TsCmbAgentes lists it.
                    campoSB.AppendLine("     (SELECT a.Nombre FROM ventaprom3.ComercialProm3.dbo.Agentes AS a WHERE a.IdAgente = Seguimientos.IdAgenteAsignado) AS NombreUsu,");
                    campoSB.AppendLine("     FechaRegistro AS FechaCreacionseg,");
                    campoSB.AppendLine("     FechaFinalizado,                  ");
                    campoSB.AppendLine("     IdAgenteFinaliza,                 ");
                    campoSB.AppendLine("     CodigoEstatus AS IDEtapa,         ");
                    campoSB.AppendLine("     CodigoLoteRemax,                  ");
                    campoSB.AppendLine("     Valor,                            ");
                    campoSB.AppendLine("     CanalContacto,                    ");
                    campoSB.AppendLine("     TiempoSeguimiento1,                ");
                    campoSB.AppendLine("     TiempoSeguimiento2,                ");
                    campoSB.AppendLine("     TiempoSeguimiento3,                ");
                    campoSB.AppendLine("     CodigoCategoriaCliente,            ");
                    campoSB.AppendLine("     IdAgenteReasignado,               ");
                    // A server-side function joins the follow-up's content entries into a single
                    // Comentarios column. This is the last column, so its line has no trailing
                    // comma.
                    campoSB.AppendLine(" ventaprom3.ComercialProm3.dbo.ConcatenarContenidosSeguimientos(IdSeguimiento) AS Comentarios  ");

                    tablaSB.AppendLine("     ventaprom3.ComercialProm3.dbo.Seguimientos  ");

                    // whereSB is left empty, so every follow-up row is returned.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex) {
                error = false;
                mensajeError = ex.Message;
            }

            // If the query threw, this is still the empty table created at the start of the
            // method.
            return dt;
        }

        public async Task<DataTable> SELECT_Agentes() {
            DataTable dt = new DataTable();
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            try {
                await Task.Run(() => {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("     IdAgente,             ");
                    campoSB.AppendLine("     Nombre                ");
                    
                    // The agent list has no filter, so it returns the id and name of every agent
                    // row.
                    tablaSB.AppendLine("     ventaprom3.ComercialProm3.dbo.Agentes  ");
                    

                    
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex) {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Returns true on success and false on failure. On failure the exception text is left in
        /// mensajeError.
        /// </summary>
        public async Task<bool> UPDATE_Agente(String NuevoId, String IdsSeguimientos) {
            // The builders are cleared before the try, so text from an earlier failed call cannot
            // leak into this statement.
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            try {
                await Task.Run(() => {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    // Parsing to long and back lets only numeric text reach the SQL. For example,
                    // " 42 " becomes "42", while an empty or non-numeric value throws and the
                    // method returns false.
                    string idAgente = long.Parse(NuevoId.Trim()).ToString();
                    // Each comma-separated id is parsed the same way, so "12, 7,30" becomes
                    // "12,7,30". One bad or empty entry, such as one left by a trailing comma,
                    // stops the update before anything is sent.
                    string ids = string.Join(",", IdsSeguimientos.Split(',').Select(id => long.Parse(id.Trim()).ToString()));

                    tablaSB.AppendLine("     ventaprom3.ComercialProm3.dbo.Seguimientos  ");
                    // This becomes the assignment part of the update, for example IdAgenteAsignado
                    // = 42.
                    campoSB.AppendLine("      IdAgenteAsignado = " + idAgente );
                    whereSB.AppendLine("    WHERE  IdSeguimiento IN("+ ids + ") ");
                   
                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    // Resetting the flag here keeps a failure from an earlier call from making
                    // this successful call report false.
                    error = false;
                });
            }
            catch (Exception ex) {
                error = true;
                mensajeError = ex.Message;
            }

            // The result is true only when the lambda reached its end without an exception.
            return !error;
        }
        public async Task<DataTable> SELECT_Estatus() {
            DataTable dt = new DataTable();
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            try {
                await Task.Run(() => {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("     EstatusID,             ");
                    campoSB.AppendLine("     Descripcion                ");

                    tablaSB.AppendLine("     ventaprom3.ComercialProm3.dbo.A_Estatus  ");



                    // The WHERE part is empty here as well, so every status row is returned.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex) {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }
    }
}
