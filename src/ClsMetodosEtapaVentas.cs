/*
 * Reads and changes the sales-stage table named by StringValues.c_etapaventa: it lists every
 * stage, inserts one under the next free id, and updates or deletes one by id. Each public method
 * clears the instance StringBuilders it uses and then, inside Task.Run, gets a connection from
 * ClsMetodosCRM. It builds the SQL text and hands it to a ClsMetodosCRM helper. Text values go
 * through EscaparTexto and ids through FormatearId before being spliced into the SQL. The
 * builders, connection, flag and message are instance fields, so calls on one instance must not
 * overlap.
 */
#pragma warning disable 108
namespace SISTEMA_DE_VENTAS {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Text;
    using System.Threading.Tasks;

    internal class ClsMetodosEtapaVentas {

        #region Variables

        /// <summary>
        /// Supplies every connection and runs every statement built here; all four methods share
        /// this one instance.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM = new ClsMetodosCRM();
        SqlConnection con;
        /// <summary>
        /// Outcome of the last insert, update or delete, returned as is: true means the statement
        /// failed.
        /// </summary>
        bool error = false;
        /// <summary>
        /// Set from the caught exception's message and never reset on success, so read it only
        /// after a call reports failure.
        /// </summary>
        public string mensajeError = "";

        /// <summary>
        /// Reused by every call; each method clears the builders it fills before appending.
        /// </summary>
        StringBuilder tablaSB = new StringBuilder();
        StringBuilder campoSB = new StringBuilder();
        StringBuilder whereSB = new StringBuilder();
        StringBuilder contenidoSB = new StringBuilder();
        StringBuilder query = new StringBuilder();

        static class VLocales
        {
            /// <summary>
            /// Table name used by all four statements, assigned once by the static constructor.
            /// </summary>
            internal static string Tabla;

            static VLocales()
            {
                Tabla = StringValues.c_etapaventa;
            }

        }

        #endregion

        #region Select

        /// <summary>
        /// Seleccionar la lista de Etapa de Ventas
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SELECT_EtapaVent()
        {
            var dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            // whereSB gets only "1 = 1" below, so the select has no filter and returns every stage.
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial(string.Empty);

                    // Every column but the last gets a trailing comma; AppendLine's newlines are
                    // just whitespace to SQL.
                    this.campoSB.AppendLine(StringValues.c_v_ETAPCOM_ID + ",");
                    this.campoSB.AppendLine(StringValues.c_v_ETAPCOM_NOMBRE + ",");
                    this.campoSB.AppendLine(StringValues.c_v_ETAPCOM_DESCRIPCION + ",");
                    this.campoSB.AppendLine(StringValues.c_v_ETAPCOM_GANADO + ",");
                    this.campoSB.AppendLine(StringValues.c_v_ETAPCOM_PERDIDO);

                    this.whereSB.AppendLine("1 = 1");

                    tablaSB.AppendLine(VLocales.Tabla);

                    // dt is a captured local, so the table filled inside the lambda is what the
                    // method returns after the await.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception exception)
            {
                error = false;
                // On failure the caller gets the empty DataTable created at the start, with the
                // reason here.
                mensajeError = exception.Message;
            }
            return dt;
        }

        /// <summary>
        /// Insertar nueva etapa de ventas
        /// </summary>
        /// <param name="NomEtapa"></param>
        /// <param name="DescEtapa"></param>
        /// <param name="Ganado"></param>
        /// <param name="Perdido"></param>
        /// <returns></returns>
        public async Task<bool> INSERT_EtapaVent(string NomEtapa, string DescEtapa, int Ganado, int Perdido)
        {
            query.Clear();
            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial(string.Empty);

                    //Seleccionamos el maximo id
                    this.query.AppendLine("DECLARE @Id INT = (SELECT ISNULL(MAX(" + StringValues.c_v_ETAPCOM_ID + "),0)+1 FROM " + VLocales.Tabla + ")");

                    // Integers are interpolated as bare digits, so they need no quoting or
                    // escaping.
                    this.query.AppendLine($"DECLARE @Ganado INT = {Ganado}");
                    this.query.AppendLine($"DECLARE @Perdido INT = {Perdido}");

                    //si existe en la base con ese id
                    this.query.AppendLine("IF NOT EXISTS" + "("+"SELECT "+ StringValues.c_v_ETAPCOM_ID + " FROM " + VLocales.Tabla + " WHERE " + StringValues.c_v_ETAPCOM_ID + " = @Id)");
                    this.query.AppendLine("BEGIN");
                    this.query.AppendLine("INSERT INTO " + VLocales.Tabla + " (" + StringValues.c_v_ETAPCOM_ID + ",");
                    this.query.AppendLine(StringValues.c_v_ETAPCOM_NOMBRE + ",");
                    this.query.AppendLine(StringValues.c_v_ETAPCOM_DESCRIPCION + ",");
                    this.query.AppendLine(StringValues.c_v_ETAPCOM_GANADO + ",");
                    this.query.AppendLine(StringValues.c_v_ETAPCOM_PERDIDO + ")");
                    this.query.AppendLine("VALUES");
                    this.query.AppendLine("(@Id");
                    // Text is quoted after escaping: O'Neil becomes 'O''Neil'; a null name
                    // concatenates as nothing, giving the empty literal ''.
                    this.query.AppendLine("," + "'" + EscaparTexto(NomEtapa) + "'" );
                    this.query.AppendLine("," + "'" + EscaparTexto(DescEtapa) + "'");
                    this.query.AppendLine(",@Ganado");
                    this.query.AppendLine(",@Perdido)");
                    this.query.AppendLine("END");

                    // The helper's message is rethrown so that every failure reaches the same
                    // catch.
                    if (!MetodosCRM.customQuery(con, query.ToString()))
                        throw new Exception(MetodosCRM.mensajeError);
                });
                // This is reached only when the statement ran: a failed customQuery throws its
                // message, and the await rethrows it into the catch.
                error = false;
            }
            catch (Exception exception)
            {
                error = true;
                mensajeError = exception.Message;
            }
            // Inverted flag: false reports success, true reports failure.
            return error;
        }

        /// <summary>
        /// Actualizar otapa de ventas
        /// </summary>
        /// <param name="IDEtapa"></param>
        /// <param name="NomEtapa"></param>
        /// <param name="DescEtapa"></param>
        /// <param name="Ganado"></param>
        /// <param name="Perdido"></param>
        /// <returns></returns>
        public async Task<bool> UPDATE_EtapaVent(string IDEtapa, string NomEtapa, string DescEtapa, int Ganado, int Perdido)
        {
            query.Clear();

            try
            {
                await Task.Run(() =>
            {
                this.con = new SqlConnection();
                this.con = MetodosCRM.GetConexionSQLComercial(string.Empty);

                this.query.AppendLine("UPDATE "+VLocales.Tabla);
                // All four data columns are overwritten; only the row matching the formatted id
                // changes.
                this.query.AppendLine($"SET v_ETAPCOM_GANADO = {Ganado}");
                this.query.AppendLine($",v_ETAPCOM_PERDIDO = {Perdido}");
                this.query.AppendLine($",v_ETAPCOM_NOMBRE ={"'" + EscaparTexto(NomEtapa) + "'"}");
                this.query.AppendLine($",v_ETAPCOM_DESCRIPCION ={"'" + EscaparTexto(DescEtapa) + "'"}");

                // A numeric id like "7" yields WHERE v_ETAPCOM_ID =7, while "abc" yields ='abc'.
                this.query.AppendLine("WHERE v_ETAPCOM_ID =" + FormatearId(IDEtapa));

                if (!MetodosCRM.customQuery(con, query.ToString()))
                    throw new Exception(MetodosCRM.mensajeError);
                });
                error = false;
            }
            catch (Exception exception)
            {
                error = true;
                mensajeError = exception.Message;
            }
            return error;
        }

        /// <summary>
        /// Eliminar Etapa de Ventas
        /// </summary>
        /// <param name="IDEtapa"></param>
        /// <returns></returns>
        public async Task<bool> DELETE_EtapaVent(string IDEtapa)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial(string.Empty);

                    tablaSB.AppendLine(VLocales.Tabla);
                    // Same id formatting as the update, so the where clause is either a bare
                    // number or a quoted, escaped literal.
                    whereSB.AppendLine(StringValues.c_v_ETAPCOM_ID + " = " + FormatearId(IDEtapa));

                    // The helper's return value is not read, so only an exception thrown during
                    // the call sets error to true.
                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                });

                error = false;
            }
            catch (Exception exception)
            {
                error = true;
                mensajeError = exception.Message;
            }
            return error;
        }

        #endregion

        /// <summary>
        /// Doubles each single quote for a T-SQL string literal; null is returned as null.
        /// </summary>
        static string EscaparTexto(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Text that parses as a long under the invariant culture is re-emitted as a bare number ("
        /// 42 " gives 42, "-3" gives -3). Anything else, including null or "", falls to a quoted
        /// literal; null yields ''.
        /// </summary>
        static string FormatearId(string id)
        {
            long numero;
            if (long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                return numero.ToString(CultureInfo.InvariantCulture);
            return "'" + EscaparTexto(id) + "'";
        }
    }
}
