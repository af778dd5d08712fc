/*
 * Loads the active product catalogue for a sales screen, works out which price column applies to a
 * client, links a product to a follow-up record, and lists concepts usable for prospects, all
 * against the commercial SQL database reached through ClsMetodosCRM. SELECT_Productos first awaits
 * SELECT_CRMPrecioProducto to get the client's price column name, then builds one large query
 * whose computed columns compare each product's price with its floored last sale price. Each
 * method runs its blocking database work inside Task.Run and, on failure, stores the exception
 * message in mensajeError instead of throwing. The methods share the StringBuilder and connection
 * fields, so calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    internal class ClsMetodosProductos
    {
        #region Variables
        /// <summary>
        /// Helper that supplies the commercial connection and runs the queries built here; created
        /// once per instance in the constructor.
        /// </summary>
        private readonly ClsMetodosCRM MetodosCRM;

        /// <summary>
        /// Reassigned by every method before it queries, so it holds whichever connection the most
        /// recent call obtained.
        /// </summary>
        private SqlConnection con;
        private bool error;

        /// <summary>
        /// Holds the message of the last caught exception; only the constructor resets it, so a
        /// later successful call leaves an older message in place.
        /// </summary>
        public string mensajeError;

        /// <summary>
        /// These four builders hold the column list, table and WHERE text that SELECT_Conceptos
        /// passes to MetodosCRM.getSelectQueryDataTable; each is cleared before it is filled.
        /// </summary>
        private StringBuilder tablaSB;
        private StringBuilder campoSB;
        private StringBuilder whereSB;
        private StringBuilder contenidoSB;
        /// <summary>
        /// Holds the full SQL text; SELECT_Productos, SELECT_CRMPrecioProducto and
        /// INSERT_UPDATE_RelacionSegProducto all clear and reuse this one instance.
        /// </summary>
        private StringBuilder query;
        #endregion

        /// <summary>
        /// Starts with an empty message and empty builders, so the first call runs with no leftover
        /// SQL text.
        /// </summary>
        public ClsMetodosProductos()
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

        #region SELECT
        /// <summary>
        /// Returns up to 20 active products, ordered by name, whose key, name or measure contains
        /// Prob, each with computed margin columns for the given client; on failure the returned
        /// table may be empty and mensajeError holds the reason.
        /// </summary>
        public async Task<DataTable> SELECT_Productos(string Prob, int IdCliente)
        {
            DataTable dt = new DataTable();
            try
            {
                // A null filter becomes empty, so the LIKE patterns reduce to '%%' and match every
                // row whose column is not null.
                string ProbFiltro = Prob ?? string.Empty;

                // This call clears and fills the shared query builder itself, which is why
                // query.Clear() below runs only after it has returned.
                string CRMPrecioProducto = await SELECT_CRMPrecioProducto(IdCliente);

                string CRMPP = CRMPrecioProducto;

                // Empty, 'NULL' and 'ERROR' are the non-column results SELECT_CRMPrecioProducto
                // can give; each of them falls back to the PrecioMinimo column so the query text
                // stays valid.
                if (string.IsNullOrEmpty(CRMPrecioProducto) || CRMPrecioProducto == "NULL" || CRMPrecioProducto == "ERROR")
                {
                    CRMPP = "PrecioMinimo";
                }

                query.Clear();

                // Building and filling run on a thread-pool thread; SqlDataAdapter.Fill opens a
                // closed connection itself and closes it again afterwards.
                await Task.Run(() =>
                {
                    con = new SqlConnection();

                    con = MetodosCRM.GetConexionSQLComercial("");

                    query.AppendLine("SELECT TOP (20)");
                    query.AppendLine("  [Id]");
                    query.AppendLine(" ,[IdPreProducto]");
                    query.AppendLine(" ,[ClaveProducto]");
                    query.AppendLine(" ,[Nombre]");
                    query.AppendLine(" ,[Medida]");
                    query.AppendLine(" ,[PrecioVenta]");
                    query.AppendLine(" ,[UltimoPrecioVenta]");
                    query.AppendLine(" ,[PrecioMinimo]");
                    query.AppendLine(" ,[PrecioPublico]");
                    query.AppendLine(" ,[Estatus]");
                    query.AppendLine(" ,[CreadoPor]");
                    query.AppendLine(" ,[Fecha]");
                    // The names FrmProductos reads and binds: the product's id and name, and its check box.
                    query.AppendLine(" ,[Codigo] = [Id]");
                    query.AppendLine(" ,[nombreProducto] = [Nombre]");
                    query.AppendLine(" ,[Ck] = 0");
                    query.AppendLine();
                    // CRMPP is spliced in unquoted, so it names a column: with 'PrecioPublico'
                    // this column carries the product's own PrecioPublico value.
                    query.AppendLine(" ,[CRMPrecioProducto] = " + CRMPP);
                    // Reads the client's flag column of the same name and yields 1 only when it
                    // equals 1; otherwise, or when the client row is missing, the value is NULL.
                    query.AppendLine(" ,[Precio] = (SELECT " + CRMPP + " FROM cliente_Cat WHERE Id = " + IdCliente + " AND " + CRMPP + " = 1)");
                    query.AppendLine();
                    // In every subquery below, the repeated CASE gives a floored last price L:
                    // PrecioMinimo when UltimoPrecioVenta is 0 or below PrecioMinimo, otherwise
                    // UltimoPrecioVenta. For Precio P = 100 and L = 60 neither equality branch
                    // holds, so the ELSE computes 40 / (20 + 60) * 50, which is 25, and returns it
                    // as text.
                    query.AppendLine(" ,[PrecioMinimoPorcentaje] = " +
                                     "(SELECT CASE " +
                                     "WHEN " +
                                     "(((SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)) / 2) + " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta) = " +
                                     "(SELECT Precio FROM producto_Cat WHERE Id = Id) THEN " +
                                     "'50.0' " +
                                     "WHEN (SELECT Precio FROM producto_Cat WHERE Id = Id) = " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta) THEN " +
                                     "'0.0' " +
                                     "ELSE " +
                                     "CONVERT(VARCHAR,  ((0 + (((((SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta))) / ((((SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)) / 2) + " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)))) * 50))) END AS PrecioMinimo)");
                    query.AppendLine();
                    // Returns '1' when the price is below the floored last price, e.g. P = 50 and
                    // L = 60; otherwise it repeats the ratio above, e.g. 25 for P = 100 and L =
                    // 60.
                    query.AppendLine(" ,[PrecioMinimoPorcentaje] = (CASE WHEN " +
                                     "(SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta) < 0 " +
                                     "THEN " +
                                     "'1' " +
                                     "ELSE " +
                                     "CONVERT(VARCHAR, ((0 + (((((SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta))) / ((((SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)) / 2) + (SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)))) * 50))) END)");
                    query.AppendLine();
                    // Only when the floored last price exceeds the current price does this give
                    // 16% of their difference, which is negative: P = 50, L = 60 gives (50 − 60) ×
                    // 0.16 = −1.6; all other rows get 0.
                    query.AppendLine(" ,[PrecioUtilidad] = (CASE WHEN " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta) > " +
                                     "(SELECT Precio FROM producto_Cat WHERE Id = Id) THEN ((" +
                                     "(SELECT Precio FROM producto_Cat WHERE Id = Id) - " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta)) * 0.16) ELSE 0 END)");
                    query.AppendLine(" ,[PrecioIVA] = 0");
                    // Compares the floored last price with PrecioVenta, not Precio, so this flag
                    // can disagree with PrecioUtilidad.
                    query.AppendLine(" ,[PrecioUtilidadSiNo] = CASE WHEN " +
                                     "(SELECT (CASE WHEN UltimoPrecioVenta = 0 THEN " +
                                     "PrecioMinimo " +
                                     "WHEN UltimoPrecioVenta < PrecioMinimo THEN " +
                                     "PrecioMinimo " +
                                     "ELSE UltimoPrecioVenta " +
                                     "END) AS UltimoPrecioVenta) > (SELECT PrecioVenta FROM producto_Cat WHERE Id = Id) THEN 'SI' ELSE 'NO' END");
                    // Only the exact text '0.16' or '0.00' in TasaIva is recognised; any other
                    // value is reported as 'INDEFINIDO'.
                    query.AppendLine(" ,[PrecioIVASiNo] = CASE WHEN TasaIva = '0.16' THEN 'SI' WHEN TasaIva = '0.00' THEN 'NO' ELSE 'INDEFINIDO' END");
                    query.AppendLine("FROM [producto_Cat]");
                    // AND binds tighter than OR, so a row qualifies when it is active and the
                    // filter matches its key, its name or its measure.
                    query.AppendLine("WHERE Estatus = 1");
                    query.AppendLine(" AND ClaveProducto LIKE '%' + @Prob + '%'");
                    query.AppendLine("OR Estatus = 1");
                    query.AppendLine(" AND Nombre LIKE '%' + @Prob + '%'");
                    query.AppendLine("OR Estatus = 1");
                    query.AppendLine(" AND Medida LIKE '%' + @Prob + '%'");
                    query.AppendLine("ORDER BY Nombre ASC");
                    // Rewrites every "Id = Id" subquery so that it is correlated with the outer
                    // row through alias p; without this the subquery would match every product
                    // row. The search text must match the appended text exactly, and the rewrite
                    // must run after all appends.
                    query.Replace("(SELECT Precio FROM producto_Cat WHERE Id = Id)", "(SELECT p.Precio FROM producto_Cat p WHERE p.Id = producto_Cat.Id)");
                    query.Replace("(SELECT PrecioVenta FROM producto_Cat WHERE Id = Id)", "(SELECT p.PrecioVenta FROM producto_Cat p WHERE p.Id = producto_Cat.Id)");

                    using (SqlCommand cmd = new SqlCommand(query.ToString(), con))
                    {
                        // Size −1 declares the parameter as varchar(max), so the filter text is
                        // never truncated.
                        cmd.Parameters.Add("@Prob", SqlDbType.VarChar, -1).Value = ProbFiltro;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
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
        /// Returns the name of the price column that applies to the client, or the text 'NULL' or
        /// 'ERROR', or an empty string when the query throws (in that case error is set to true).
        /// </summary>
        public async Task<string> SELECT_CRMPrecioProducto(int IdCliente)
        {
            string CRMPrecioProducto;
            query.Clear();
            error = false;
            CRMPrecioProducto = string.Empty;
            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();

                    con = MetodosCRM.GetConexionSQLComercial("");

                    query.AppendLine("SELECT");
                    query.AppendLine("  [CRMPrecioProducto] =");
                    query.AppendLine("CASE WHEN");
                    // The CASE checks in order: a client PrecioMinimo above 0 gives
                    // 'PrecioMinimo'; otherwise a PrecioPublico above 0 gives 'PrecioPublico';
                    // both null gives 'NULL'; anything else, e.g. PrecioMinimo 0 with
                    // PrecioPublico null, gives 'ERROR'.
                    query.AppendLine("(SELECT PrecioMinimo FROM cliente_Cat WHERE Id = " + IdCliente + ") > 0");
                    query.AppendLine("AND");
                    query.AppendLine("(SELECT PrecioMinimo FROM cliente_Cat WHERE Id = " + IdCliente + ") IS NOT NULL THEN 'PrecioMinimo' ELSE");
                    query.AppendLine("CASE WHEN");
                    query.AppendLine("(SELECT PrecioPublico FROM cliente_Cat WHERE Id = " + IdCliente + ") > 0");
                    query.AppendLine("AND");
                    query.AppendLine("(SELECT PrecioPublico FROM cliente_Cat WHERE Id = " + IdCliente + ") IS NOT NULL THEN 'PrecioPublico' ELSE");
                    query.AppendLine("CASE WHEN");
                    query.AppendLine("(SELECT PrecioMinimo FROM cliente_Cat WHERE Id = " + IdCliente + ") IS NULL");
                    query.AppendLine("AND");
                    query.AppendLine("(SELECT PrecioPublico FROM cliente_Cat WHERE Id = " + IdCliente + ") IS NULL THEN 'NULL' ELSE 'ERROR'");
                    query.AppendLine("END");
                    query.AppendLine("END");
                    query.AppendLine("END");

                    // The single scalar result comes back from the helper as a string and is
                    // captured by the lambda for the return below.
                    CRMPrecioProducto = MetodosCRM.customQueryString(con, query.ToString());
                });
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                error = true;
            }
            return CRMPrecioProducto;
        }
        #endregion

        #region INSERT
        /// <summary>
        /// Links a product to a follow-up record exactly once: if the pair exists, the UPDATE
        /// writes back the same IdSeguimiento and changes nothing, otherwise a new row is inserted.
        /// Returns whatever MetodosCRM.customQuery reports, or false when an exception is caught.
        /// </summary>
        public async Task<bool> INSERT_UPDATE_RelacionSegProducto(int IdSeguimiento, int IdProducto)
        {
            try
            {
                // The four part builders are cleared but not used here; only query carries this
                // statement.
                tablaSB.Clear();
                campoSB.Clear();
                whereSB.Clear();
                contenidoSB.Clear();
                query.Clear();

                await Task.Run(() =>
                {
                    con = new SqlConnection();

                    con = MetodosCRM.GetConexionSQLComercial("");

                    // The existence test and the write are sent together as one batch, so a second
                    // call with the same ids does not add a duplicate row.
                    query.AppendLine("IF EXISTS");
                    query.AppendLine("  (SELECT * FROM seguimiento_productos");
                    query.AppendLine("   WHERE IdSeguimiento = " + IdSeguimiento + " AND IdProducto = " + IdProducto + ')');
                    query.AppendLine(" UPDATE seguimiento_productos");
                    query.AppendLine(" SET  ");
                    query.AppendLine(" IdSeguimiento = " + IdSeguimiento);
                    query.AppendLine(" WHERE ");
                    query.AppendLine(" IdSeguimiento = " + IdSeguimiento);
                    query.AppendLine(" AND IdProducto = " + IdProducto);
                    query.AppendLine(";");
                    query.AppendLine("ELSE");
                    query.AppendLine(" INSERT INTO seguimiento_productos");
                    query.AppendLine(" (IdSeguimiento, IdProducto)");
                    query.AppendLine(" VALUES");
                    query.AppendLine(" (" + IdSeguimiento + ", " + IdProducto + ')');

                    error = MetodosCRM.customQuery(con, query.ToString());
                });
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                error = false;
            }
            return error;
        }
        #endregion

        #region SELECT CRM 
        /// <summary>
        /// Lists product concepts flagged for prospect use, with Descripcion joining ConceptoDesc
        /// and Concepto as "desc | concept"; the SQL is assembled by
        /// MetodosCRM.getSelectQueryDataTable from the three builders.
        /// </summary>
        public async Task<DataTable> SELECT_Conceptos()
        {
            DataTable dt = new DataTable();
            try
            {
                tablaSB.Clear();
                campoSB.Clear();
                whereSB.Clear();
                contenidoSB.Clear();
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    campoSB.AppendLine("TipoConceptoExtra");
                    campoSB.AppendLine(" ,ConceptoDesc");
                    // If ConceptoDesc or Concepto is NULL, SQL Server's + concatenation usually
                    // makes Descripcion NULL.
                    campoSB.AppendLine(" ,Descripcion = (ConceptoDesc + ' | ' + Concepto)");
                    campoSB.AppendLine(" ,Concepto");
                    tablaSB.AppendLine("Productos");
                    whereSB.AppendLine("WHERE UsoProspecto = 1");
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }
            // When the helper throws, dt is still the empty table created above and mensajeError
            // holds the reason.
            return dt;
        }
        #endregion
    }
}
