/*
 * Runs select, insert, update and delete statements against the TB_FUENTE_CLIENTE table by
 * building table, column, value and filter text and passing it to ClsMetodosCRM helpers along with
 * a connection from GetConexionSQLComercial. Each public method clears the shared builder fields,
 * fills them inside Task.Run, and hands their text to the matching helper. The write methods
 * return true when an exception was caught and false otherwise. The message of any caught
 * exception is kept in mensajeError for the caller to read after the await.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    public class ClsMetodosFuenteCliente
    {
        /// <summary>
        /// Supplies the connection and the helpers that turn the text fragments below into
        /// statements and run them.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM;
        SqlConnection con;

        /// <summary>
        /// Returned by the write methods, where it is set to true only after an exception is
        /// caught.
        /// </summary>
        bool error;
        /// <summary>
        /// Holds the message of the last caught exception and is not reset by later calls, so it
        /// can still show an earlier message after a later call succeeds.
        /// </summary>
        public string mensajeError;

        /// <summary>
        /// These fragment builders are shared by every method, and each method clears them before
        /// filling them, so calls on one instance must not overlap.
        /// </summary>
        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosFuenteCliente()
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
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        static string Texto(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Passes on only text that parses as a long, rewritten in canonical form, e.g. " +007"
        /// becomes 7. Any other input becomes the literal NULL.
        /// </summary>
        static string Entero(string valor)
        {
            long numero;
            return long.TryParse(valor, out numero) ? numero.ToString() : "NULL";
        }

        /// <summary>
        /// Reads the id, name and description of every row with an empty filter. On failure the
        /// empty DataTable created above is returned and the message is stored.
        /// </summary>
        public async Task<DataTable> SELECT_FuenteCliente()
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            var dt = new DataTable();

            try
            {
                await Task.Run(() => {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("SELECT IdFCliente, ");
                    campoSB.AppendLine("NomFCliente, ");
                    campoSB.AppendLine("DescFCliente ");

                    tablaSB.AppendLine("TB_FUENTE_CLIENTE");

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
        /// Each value is escaped and wrapped in quotes, so the value list reads like 'Web',
        /// 'Online'. A null name or description is inserted as an empty string.
        /// </summary>
        public async Task<bool> INSERT_FuenteCliente(string NomFCliente, string DescFCliente)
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

                    tablaSB.AppendLine("TB_FUENTE_CLIENTE");

                    campoSB.AppendLine("NomFCliente, ");
                    campoSB.AppendLine("DescFCliente ");

                    contenidoSB.AppendLine("'" + Texto(NomFCliente) + "', ");
                    contenidoSB.AppendLine("'" + Texto(DescFCliente) + "'");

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
        /// Targets the row whose IdFCliente equals the parsed id. A non-numeric id produces the
        /// clause IdFCliente = NULL.
        /// </summary>
        public async Task<bool> DELETE_FuenteCliente(string IdFCliente)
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

                    tablaSB.AppendLine("TB_FUENTE_CLIENTE");

                    whereSB.AppendLine("IdFCliente = " + Entero(IdFCliente) + "");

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

        public async Task<bool> UPDATE_FuenteCliente(string IdFCliente, string NomFCliente, string DescFCliente)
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

                    tablaSB.AppendLine("TB_FUENTE_CLIENTE");

                    // The SET assignments go into campoSB because setUpdateQuery takes only an
                    // assignment list and a filter.
                    campoSB.AppendLine("NomFCliente = '" + Texto(NomFCliente) + "', ");
                    campoSB.AppendLine("DescFCliente = '" + Texto(DescFCliente) + "'");

                    whereSB.AppendLine("IdFCliente = " + Entero(IdFCliente) + "");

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
    }
}
