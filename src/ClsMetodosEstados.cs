/*
 * Reads and changes rows of the t_estados table (estados_id, ESTADO) through ClsMetodosCRM, which
 * supplies the connection and runs the statements from text fragments. Each public method clears
 * the shared StringBuilder fields, then on a worker thread from Task.Run fills the table, field,
 * where and content fragments and passes them, with a connection from GetConexionSQLComercial, to
 * the matching ClsMetodosCRM method. The builders, connection and error flag are instance fields,
 * so calls on one instance need to be awaited one after another or their fragments mix. Caught
 * exceptions leave their text in mensajeError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosEstados
    {
        private readonly ClsMetodosCRM MetodosCRM;
        private SqlConnection con;

        /// <summary>
        /// Insert, update and delete set this to false on success and true when an exception is
        /// caught, and return it, so true means failure.
        /// </summary>
        private bool error;
        /// <summary>
        /// Holds the message of the last caught exception; successful calls do not clear it, so it
        /// may still show an earlier failure.
        /// </summary>
        public string mensajeError;
        private StringBuilder tablaSB;
        private StringBuilder campoSB;
        private StringBuilder whereSB;
        private StringBuilder contenidoSB;
        private StringBuilder query;

        public ClsMetodosEstados()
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
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Brien becomes O''Brien.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// A value that parses as a long is written back as a bare number, so " 7" gives 7 and "-3"
        /// gives -3; anything else, such as "abc", is escaped and quoted, giving 'abc'.
        /// </summary>
        private static string ValorNumericoSql(string valor)
        {
            long numero;
            if (long.TryParse(valor, out numero))
            {
                return numero.ToString();
            }
            return "'" + EscaparSql(valor) + "'";
        }

        /// <summary>
        /// Selects both columns of every row, since the where fragment stays empty; on failure the
        /// empty DataTable created first is returned.
        /// </summary>
        public async Task<DataTable> SELECT_Estados()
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
                    campoSB.AppendLine("estados_id,");
                    campoSB.AppendLine("ESTADO");
                    tablaSB.AppendLine("t_estados");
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
        /// Returns false when the insert ran without an exception and true when it failed.
        /// </summary>
        public async Task<bool> INSERT_Estados(string NomEst)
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
                    tablaSB.AppendLine("t_estados");
                    campoSB.AppendLine("ESTADO");
                    // The content fragment is the parenthesized value list for the single ESTADO
                    // column, for example ('Jalisco').
                    contenidoSB.AppendLine("('" + EscaparSql(NomEst) + "') ");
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
        /// Sets ESTADO on the row whose estados_id equals IDEstado; returns false on success and
        /// true on failure.
        /// </summary>
        public async Task<bool> UPDATE_Estados(string IDEstado, string NomEst)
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
                    tablaSB.AppendLine("t_estados");
                    campoSB.AppendLine("ESTADO = '" + EscaparSql(NomEst) + "'");
                    // The fragment carries the WHERE keyword itself, so the id 5 gives "WHERE
                    // estados_id = 5".
                    whereSB.AppendLine("WHERE estados_id = " + ValorNumericoSql(IDEstado) + " ");
                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(),con);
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
        /// Builds only a table and a where fragment, with the same WHERE form as the update;
        /// returns false on success and true on failure.
        /// </summary>
        public async Task<bool> DELETE_Estados(string IDEstado)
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
                    tablaSB.AppendLine("t_estados");
                    whereSB.AppendLine("WHERE estados_id = " + ValorNumericoSql(IDEstado) + " ");
                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(),con);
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
