/*
 * Reads, adds, changes and removes rows of the crmseguimientos table by building table, column,
 * value and condition text in the shared StringBuilders and passing it to ClsMetodosCRM's query
 * helpers with a connection from GetConexionSQLComercial. Each public method clears the builders,
 * does its work inside Task.Run, awaits it, and stores any exception message in mensajeError. Text
 * values pass through EscaparTexto and ids through EscaparID before being joined into SQL. The
 * insert, update and delete methods return the error flag, false after the helper call returns and
 * true when an exception is caught.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosSeguimiento
    {
        #region Propiedades
        /// <summary>
        /// Supplies the connection and runs the query text this class assembles.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM;
        SqlConnection con;
        /// <summary>
        /// Outcome of the last write call; true only when its catch block ran.
        /// </summary>
        bool error;
        /// <summary>
        /// Message of the last caught exception; a later successful call leaves it unchanged.
        /// </summary>
        public string mensajeError;
        /// <summary>
        /// Builders reused by every call, so each method clears them first to keep text from an
        /// earlier call out of its query.
        /// </summary>
        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;
        #endregion
        #region Constructor
        public ClsMetodosSeguimiento()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
        }
        #endregion
        #region Metodos
        #region AUXILIARES
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null stays null and concatenates as nothing, giving ''.
        /// </summary>
        static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only text that parses as a long, so "42" gives "42", " 7" gives "7" because
        /// surrounding spaces are allowed, and "abc" gives the literal NULL instead of raw text.
        /// </summary>
        static string EscaparID(string valor)
        {
            long id;
            return long.TryParse(valor, out id) ? id.ToString() : "NULL";
        }
        #endregion
        #region SELECT
        /// <summary>
        /// Returns the id, name and description of every row; whereSB stays empty, so the helper
        /// receives no condition.
        /// </summary>
        public async Task<DataTable> SELECT_Seguimiento()
        {
            DataTable dt = new DataTable();
            #region LIMPIAR STRINGBUILDERS
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            #endregion
            #region EJECUTAR
            try
            {
                // The connection lookup and the query run on a thread-pool thread and fill the
                // captured dt.
                Task task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial();
                    #region SE GUARDAN LOS CAMPOS EN EL STRINGBUILDER
                    campoSB.AppendLine("idseguimiento,");
                    campoSB.AppendLine("nomseguimiento,");
                    campoSB.AppendLine("decripcion");
                    #endregion
                    #region SE GUARDA LA TABLA EN EL STRINGBUILDER
                    tablaSB.AppendLine("crmseguimientos");
                    #endregion
                    //ejecutar consulta
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });

                // An exception thrown inside the task surfaces here and is handled by the catch
                // below.
                await task;
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                this.error = false;
            }
            #endregion
            // After an exception dt is still the empty table created at the start.
            return dt;
        }
        #endregion
        #region INSERT
        /// <summary>
        /// Inserts one row with the given name and description.
        /// </summary>
        public async Task<bool> INSERT_Seguimiento(string NomSeguimiento, string DescSeguimiento)
        {
            #region LIMPIAR STRINGBUILDERS
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            #endregion
            #region EJECUTAR
            try
            {
                Task task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial();
                    #region SE GUARDA LA TABLA EN EL STRINGBUILDER
                    tablaSB.AppendLine("crmseguimientos");
                    #endregion
                    #region SE GUARDAN LOS CAMPOS EN EL STRINGBUILDER
                    campoSB.AppendLine("nomseguimiento,");
                    campoSB.AppendLine("decripcion");
                    #endregion
                    #region SE GUARDA EL CONTENIDO EN EL STRINGBUILDER
                    // Values are comma-joined in the same order as the columns in campoSB: name
                    // first, then description.
                    contenidoSB.AppendLine("'" + EscaparTexto(NomSeguimiento) + "',");
                    contenidoSB.AppendLine("'" + EscaparTexto(DescSeguimiento) + "'");
                    #endregion
                    //ejecutar consulta
                    MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    // Reached only when setInsertQuery returns without throwing.
                    error = false;
                });

                await task;
            }
            catch (Exception ex)
            {
                // The message is kept for the caller, and the method returns true instead of
                // throwing.
                mensajeError = ex.Message;
                this.error = true;
            }
            #endregion
            // false means success, true means failure.
            return error;
        }
        #endregion
        #region UPDATE
        /// <summary>
        /// Overwrites name and description of the row whose idseguimiento matches IDSeguimiento.
        /// </summary>
        public async Task<bool> UPDATE_Seguimiento(string IDSeguimiento, string NomSeguimiento, string DescSeguimiento)
        {
            #region LIMPIAR STRINGBUILDERS
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            #endregion
            #region EJECUTAR
            try
            {
                Task task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial();
                    #region SE GUARDA LA TABLA EN EL STRINGBUILDER
                    tablaSB.AppendLine("crmseguimientos");
                    #endregion
                    #region SE GUARDAN LOS CAMPOS EN EL STRINGBUILDER
                    // For updates, campoSB holds the column=value assignments rather than bare
                    // column names.
                    campoSB.AppendLine("nomseguimiento='" + EscaparTexto(NomSeguimiento) + "',");
                    campoSB.AppendLine("decripcion='" + EscaparTexto(DescSeguimiento) + "'");
                    #endregion
                    #region SE GUARDA EL WHERE EN EL STRINGBUILDER
                    // A non-numeric id becomes idseguimiento=NULL; instead of raw caller text.
                    whereSB.AppendLine("idseguimiento=" + EscaparID(IDSeguimiento) + ";");
                    #endregion
                    //ejecutar consulta
                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    error = false;
                });

                await task;
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                this.error = true;
            }
            #endregion
            return error;
        }
        #endregion
        #region DELETE
        /// <summary>
        /// Removes the row whose idseguimiento matches IDSeguimiento.
        /// </summary>
        public async Task<bool> DELETE_Seguimiento(string IDSeguimiento)
        {
            #region LIMPIAR STRINGBUILDERS
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            #endregion
            #region EJECUTAR
            try
            {
                Task task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial();
                    #region SE GUARDA LA TABLA EN EL STRINGBUILDER
                    tablaSB.AppendLine("crmseguimientos");
                    #endregion
                    #region SE GUARDA EL WHERE EN EL STRINGBUILDER
                    // Uses the same id condition as UPDATE_Seguimiento.
                    whereSB.AppendLine("idseguimiento=" + EscaparID(IDSeguimiento) + ";");
                    #endregion
                    //ejecutar consulta
                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                    // Reached only when setDeleteQuery returns without throwing.
                    error = false;
                });

                await task;
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                this.error = true;
            }
            #endregion
            // Same meaning as the other write methods: false on success, true after a caught
            // exception.
            return error;
        }
        #endregion
        #endregion
    }
}
