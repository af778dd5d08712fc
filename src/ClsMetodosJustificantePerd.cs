/*
 * Adds, edits, deletes and lists rows of [Busqueda].[Justificante_Perdida] by building SQL
 * fragments as text and passing them to ClsMetodosCRM helpers. Each public method clears the
 * shared builders, then inside Task.Run opens a connection, fills the table, column, value or
 * filter fragments and hands them to one helper. Because the builders, connection and error fields
 * are shared per instance, await each call before starting another on the same object. Failures
 * are caught and their message is left in mensajeError.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Data; //Datatable
using System.Data.SqlClient; //DB

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosJustificantePerd
    {
        readonly ClsMetodosCRM MetodosCRM;
        SqlConnection con;
        bool error;
        public string mensajeError;
        /// <summary>
        /// Fragment buffers: table name, column list or SET assignments, WHERE condition, and
        /// INSERT values. They are cleared at the start of each public method and filled inside its
        /// Task.Run.
        /// </summary>
        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosJustificantePerd()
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

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null stays null, so the caller's concatenation yields the empty
        /// literal ''.
        /// </summary>
        static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Parses the id as a 64-bit integer and writes it back in invariant form, e.g. "007"
        /// becomes "7". Text that is not a number, is out of range or is null throws, and the
        /// caller's catch turns that into a failed call.
        /// </summary>
        static string ValidarID(string valor)
        {
            return long.Parse(valor, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns an empty table if the query throws, with mensajeError set.
        /// </summary>
        public async Task<DataTable> SELECT_JustificantePerd()
        {
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    // The aliases set the column names the returned table carries.
                    campoSB.AppendLine("[Busqueda].[Nombre_Justificante_Perdida] AS 'JUSTIFICANTE'");
                    campoSB.AppendLine(",[Busqueda].[Descripcion_Justificante_Perdida] AS 'DESCRIPCION'");
                    campoSB.AppendLine(",[Busqueda].[Id_Justificante_Perdida] AS 'ID'");

                    tablaSB.AppendLine("[Busqueda].[Justificante_Perdida]");

                    // The WHERE fragment is left empty, so no filter is passed for this listing.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Returns false on success and true on failure. mensajeError is not cleared on success, so
        /// read it only after a true result.
        /// </summary>
        public async Task<bool> INSERT_JustificantePerd(String NomJustificante, String DescJustificante)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    tablaSB.AppendLine("[Busqueda].[Justificante_Perdida]");
                    campoSB.AppendLine("[Nombre_Justificante_Perdida]");
                    campoSB.AppendLine(",[Descripcion_Justificante_Perdida]");
                    // The values must follow the same order as the column list above.
                    contenidoSB.AppendLine("'" + EscaparTexto(NomJustificante) + "'");
                    contenidoSB.AppendLine(",'" + EscaparTexto(DescJustificante) + "'");

                    MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);

                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }

            return error;
        }

        /// <summary>
        /// Same return convention as the insert: true means the update threw.
        /// </summary>
        public async Task<bool> UPDATE_JustificantePerd(String IDJustificante, String NomJustificante, String DescJustificante)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    tablaSB.AppendLine("[Busqueda].[Justificante_Perdida]");
                    // The SET assignments go into the column buffer, and the id condition goes
                    // into the filter buffer.
                    campoSB.AppendLine("[Nombre_Justificante_Perdida] = '" + EscaparTexto(NomJustificante) + "'");
                    campoSB.AppendLine(",[Descripcion_Justificante_Perdida] = '" + EscaparTexto(DescJustificante) + "'");
                    whereSB.AppendLine("[Id_Justificante_Perdida] = " + ValidarID(IDJustificante) + "");

                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);

                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }

            return error;
        }

        /// <summary>
        /// Only the table and the id filter are sent. Same return convention as the insert.
        /// </summary>
        public async Task<bool> DELETE_JustificantePerd(String IDJustificante)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    tablaSB.AppendLine("[Busqueda].[Justificante_Perdida]");
                    whereSB.AppendLine("[Id_Justificante_Perdida] = " + ValidarID(IDJustificante) + "");

                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);

                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }

            return error;
        }
    }
}
