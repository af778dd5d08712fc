/*
 * Data-access helpers for follow-up records ("seguimientos") on clients and prospects, built on
 * ClsMetodosCRM. Most methods clear the shared field/table/where/value StringBuilders, fill them
 * with SQL fragments inside Task.Run, and pass them with a connection from GetConexionSQLComercial
 * to a ClsMetodosCRM executor. The SELECT methods feed catalog lookups (source, follow-up type,
 * probability, activity, campaign, concept, currency) and return an empty DataTable when the call
 * throws. The write methods return true on failure, and mensajeError holds the exception text. All
 * methods share the same builders and connection field, so each call on one instance should be
 * awaited before the next starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    partial class ClsMetodosGeneracionSeg
    {
        /// <summary>
        /// Supplies the connection and runs every query this class builds.
        /// </summary>
        readonly ClsMetodosCRM MetodosCRM;
        /// <summary>
        /// Overwritten by each method with a fresh connection from MetodosCRM; it is not reused
        /// between calls.
        /// </summary>
        SqlConnection con;
        /// <summary>
        /// Return value of the write methods: true means the statement threw. The SELECT methods do
        /// not report failure through this flag.
        /// </summary>
        bool error;
        /// <summary>
        /// Text of the most recent exception from any method. Only the constructor clears it, so
        /// after a success it can still hold an older message.
        /// </summary>
        public string mensajeError;

        #region Para CONSULTAS EN DB
        /// <summary>
        /// Each method builds its query in these four builders, which the methods share. Every
        /// method clears them before appending, so text from an earlier query never leaks into the
        /// next.
        /// </summary>
        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;
        #endregion Para Queries Generales

        public ClsMetodosGeneracionSeg()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";

            #region Para Queries Generales
            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
            #endregion
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value becomes an empty string, because Convert.ToString(object)
        /// returns string.Empty for null.
        /// </summary>
        private static string Escapar(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        public async Task<DataTable> SELECT_FuenteCliente()
        {
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                // The synchronous ClsMetodosCRM call runs on a pool thread. An exception inside
                // the lambda is rethrown at the await and lands in the catch below.
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    campoSB.AppendLine("	CLI_ORI.Clasif_IdClasif	AS ID, ");
                    campoSB.AppendLine("	CLI_ORI.Clasif_Descripcion AS NOMBRE ");
                    tablaSB.AppendLine("	SYSCLISYSTARIFAS AS CLI_ORI ");
                    // Only rows with SysCli_IdClasif = 3 are returned, as ID and NOMBRE.
                    whereSB.AppendLine("    CLI_ORI.Activo = 1 AND CLI_ORI.SysCli_IdClasif = 3");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                // Here a failure leaves dt as the empty table created above. Callers can detect it
                // only through mensajeError.
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        public async Task<DataTable> SELECT_NomSeguimiento()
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
                    campoSB.AppendLine("	TIPOSEG.[IdSeguimiento]	        AS ID, ");
                    campoSB.AppendLine("	TIPOSEG.[Nombre] AS NOMBRE, ");
                    // A null NoRecluperado comes back as 0, so NORECUPERADO never holds DBNull.
                    campoSB.AppendLine("	COALESCE(TIPOSEG.[NoRecluperado],0) AS NORECUPERADO ");
                    tablaSB.AppendLine("	SEGTiposDeSeguimiento AS TIPOSEG ");
                    whereSB.AppendLine("    TIPOSEG.StatusReg = 1 ");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        public async Task<DataTable> SELECT_Probabilidad()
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
                    campoSB.AppendLine("	[IdProbabilidad]         AS ID, ");
                    campoSB.AppendLine("	[PorcentajeProbabilidad] AS NOMBRE, ");
                    // HAB is the constant 1 for every row, so the caller gets a fixed column
                    // alongside ID and NOMBRE.
                    campoSB.AppendLine("	1 as HAB ");
                    tablaSB.AppendLine("	[dbo].[SEGPorcentajeDeProbabilidad] ");
                    // The ORDER BY is carried inside the where fragment. It sorts only if that
                    // fragment ends the statement getSelectQueryDataTable builds.
                    whereSB.AppendLine("    StatusReg = 1 ORDER BY [IdProbabilidad] ASC");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }

            return dt;
        }

        public async Task<DataTable> SELECT_ActARealizar()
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
                    campoSB.AppendLine("	[IdActARealizar]     AS ID, ");
                    campoSB.AppendLine("	[Nombre]             AS NOMBRE,");
                    campoSB.AppendLine("	1 AS HAB ");
                    tablaSB.AppendLine("	[dbo].[SEGActividadARealizar] ");
                    whereSB.AppendLine("    StatusReg = 1 ORDER BY [IdActARealizar] ASC");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        public async Task<DataTable> SELECT_Campania()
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
                    campoSB.AppendLine("	[IdCampania]     AS ID, ");
                    campoSB.AppendLine("	[NombreCampania] AS NOMBRE,");
                    campoSB.AppendLine("	1 AS HAB ");
                    tablaSB.AppendLine("	[dbo].[SEGCatCampanias] ");
                    // Campaigns are ordered by name, while probabilities and activities above are
                    // ordered by their Id.
                    whereSB.AppendLine("    StatusReg = 1 ORDER BY NombreCampania ASC");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        public async Task<string> SELECT_NombreUsuario(int IdUsuario)
        {
            string NombreUsu = string.Empty;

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
                    // Joins first and last name with one space, e.g. Ana and Ruiz give "Ana Ruiz".
                    campoSB.AppendLine("	CONCAT(usu.Nombre, ' ', usu.Apellido) AS Nombre_Usu ");
                    tablaSB.AppendLine("	ControlUsuarios AS usu ");
                    // IdUsuario is an int, so it is written directly into the condition without
                    // quotes.
                    whereSB.AppendLine($"    usu.IdUsuario = {IdUsuario} ");
                    NombreUsu = MetodosCRM.getSelectQueryString(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            

            // If the lookup finds nothing or throws, NombreUsu stays empty and an empty string is
            // returned.
            return !string.IsNullOrEmpty(NombreUsu) ? NombreUsu : string.Empty;
        }

        public async Task<string> SELECT_NumSeguimientos()
        {
            int NumSeg = 0;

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
                    // No alias and no where text: the query reads only the highest existing
                    // IdSeguimiento, and whereSB stays empty.
                    campoSB.AppendLine("	MAX([IdSeguimiento]) ");
                    tablaSB.AppendLine("	[dbo].[SEGSeguimientosAClientesProspectos] ");
                    NumSeg = MetodosCRM.getSelectQueryInt(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);


                    // Proposes the next number as MAX + 1, e.g. a maximum of 41 gives 42. A result
                    // of 0 is left as it is.
                    if (NumSeg != 0)
                    {
                        NumSeg++;
                    }
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            

            // A result of 0 is returned as an empty string rather than "0". That covers both a 0
            // from the query and an exception.
            return NumSeg.ToString().Equals("0") ? string.Empty : NumSeg.ToString();
        }

        public async Task<DataTable> SELECT_Conceptos()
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
                    campoSB.AppendLine("	[IdConcepto]                   AS ID, ");
                    campoSB.AppendLine("	[Descripcion]                   AS DESCRIPCION, ");
                    campoSB.AppendLine("	COALESCE([SegActARealizar_IdActARealizar],0) AS ActRealizar, ");
                    campoSB.AppendLine("	COALESCE([IdTipoSeguimiento_Catalogo],0)     AS Tipo_Seg ");
                    tablaSB.AppendLine("	[dbo].[SEGConceptosHoraActividad] ");
                    whereSB.AppendLine("    StatusReg = 1");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        /// <summary>
        /// Every key read below must be present in DatosSeguimiento. A missing key throws
        /// KeyNotFoundException inside the task, and the method returns true.
        /// </summary>
        public async Task<bool> INSERT_Seguimiento(Dictionary<string, object> DatosSeguimiento)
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
                    tablaSB.AppendLine("	[dbo].[SEGSeguimientosAClientesProspectos] ");
                    // There are 13 columns here and 13 values below, in the same order. Adding or
                    // moving a column means changing both lists together.
                    campoSB.AppendLine("	[ClasificCliente] ");
                    campoSB.AppendLine("    ,[IdUsuAsignado] ");
                    campoSB.AppendLine("    ,[NombreSeg] ");
                    campoSB.AppendLine("    ,[SegActARealizar_IdActARealizar] ");
                    campoSB.AppendLine("    ,[FechaCap] ");
                    campoSB.AppendLine("    ,[FechaSeg] ");
                    campoSB.AppendLine("    ,[Vendedor] ");
                    campoSB.AppendLine("    ,[IdCampania] ");
                    campoSB.AppendLine("    ,[VentaPro] ");
                    campoSB.AppendLine("    ,[Comentarios] ");
                    campoSB.AppendLine("    ,[NumeroSeguimiento] ");
                    campoSB.AppendLine("    ,[StatusReg]");
                    campoSB.AppendLine("    ,[IdUsuCapturo] ");

                    // Numeric values are written unquoted from their ToString form. Text and date
                    // values go through Escapar and are wrapped in quotes. Some dictionary keys
                    // differ from the column names: ClasifCliente fills ClasificCliente, and
                    // NumSeguimiento fills NumeroSeguimiento.
                    contenidoSB.AppendLine($"    {DatosSeguimiento["ClasifCliente"]}");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["IdUsuAsignado"]}");
                    contenidoSB.AppendLine($"    ,'{Escapar(DatosSeguimiento["NombreSeg"])}'");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["SegActARealizar_IdActARealizar"]}");
                    contenidoSB.AppendLine($"    ,'{Escapar(DatosSeguimiento["FechaCap"])}'");
                    contenidoSB.AppendLine($"    ,'{Escapar(DatosSeguimiento["FechaSeg"])}'");
                    contenidoSB.AppendLine($"    ,'{Escapar(DatosSeguimiento["Vendedor"])}'");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["IdCampania"]}");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["VentaPro"]}");
                    contenidoSB.AppendLine($"    ,'{Escapar(DatosSeguimiento["Comentarios"])}'");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["NumSeguimiento"]}");
                    // Each new row is stored with StatusReg 1, the active flag the catalog queries
                    // filter on.
                    contenidoSB.AppendLine($"    ,1");
                    contenidoSB.AppendLine($"    ,{DatosSeguimiento["IdUsuCapturo"]}");

                    MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    // Reached only if setInsertQuery did not throw, so false means success.
                    error = false;
                });
            }
            catch (Exception e)
            {
                // A failure inside the task arrives here. true tells the caller the insert failed,
                // and mensajeError says why.
                error = true;
                mensajeError = e.Message;
            }
            

            return error;
        }

        public async Task<DataTable> SELECT_Monedas()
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
                    campoSB.AppendLine("	[IdMoneda] AS ID, ");
                    campoSB.AppendLine("	[Nombre]   AS MONEDA, ");
                    campoSB.AppendLine("	[Activo] ");
                    // The table name starts with a digit and contains a hyphen, so it must stay in
                    // brackets to be a valid T-SQL identifier.
                    tablaSB.AppendLine("	[dbo].[16-SYSTemporalMonedas] ");
                    whereSB.AppendLine("    Activo = 1");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception e)
            {
                error = false;
                mensajeError = e.Message;
            }
            
            return dt;
        }

        /// <summary>
        /// Uses the same dictionary keys and value formatting as INSERT_Seguimiento. IdSeg selects
        /// the row to update, and every listed column is overwritten, including StatusReg, which is
        /// set to 1.
        /// </summary>
        public async Task<bool> UPDATE_Seguimiento(Dictionary<string, object> DatosSeguimiento, int IdSeg)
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
                    tablaSB.AppendLine("	[dbo].[SEGSeguimientosAClientesProspectos] ");
                    // For an update, campoSB holds "column = value" pairs instead of a bare column
                    // list. A missing key throws, and the method returns true.
                    campoSB.AppendLine($"    [ClasificCliente]  = {DatosSeguimiento["ClasifCliente"]}");
                    campoSB.AppendLine($"   ,[IdUsuAsignado]    = {DatosSeguimiento["IdUsuAsignado"]}");
                    campoSB.AppendLine($"   ,[NombreSeg]        = '{Escapar(DatosSeguimiento["NombreSeg"])}'");
                    campoSB.AppendLine($"   ,[SegActARealizar_IdActARealizar] = {DatosSeguimiento["SegActARealizar_IdActARealizar"]}");
                    campoSB.AppendLine($"   ,[FechaCap]         = '{Escapar(DatosSeguimiento["FechaCap"])}'");
                    campoSB.AppendLine($"   ,[FechaSeg]         = '{Escapar(DatosSeguimiento["FechaSeg"])}'");
                    campoSB.AppendLine($"   ,[Vendedor]         = '{Escapar(DatosSeguimiento["Vendedor"])}'");
                    campoSB.AppendLine($"   ,[IdCampania]       = {DatosSeguimiento["IdCampania"]}");
                    campoSB.AppendLine($"   ,[VentaPro]         = {DatosSeguimiento["VentaPro"]}");
                    campoSB.AppendLine($"   ,[Comentarios]      = '{Escapar(DatosSeguimiento["Comentarios"])}'");
                    campoSB.AppendLine($"   ,[NumeroSeguimiento] = {DatosSeguimiento["NumSeguimiento"]}");
                    campoSB.AppendLine("   ,[StatusReg]        = 1");
                    campoSB.AppendLine($"   ,[IdUsuCapturo]     = {DatosSeguimiento["IdUsuCapturo"]}");
                    // Unlike the SELECT methods, this where fragment includes the WHERE keyword
                    // itself.
                    whereSB.AppendLine($"WHERE IdSeguimiento = {IdSeg}");


                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    // Reached only if setUpdateQuery did not throw, so false means success.
                    error = false;
                });
            }
            catch (Exception e)
            {
                error = true;
                mensajeError = e.Message;
            }
            

            return error;
        }

        /// <summary>
        /// values holds the rows the caller builds after VALUES, each tuple in the column order
        /// below, e.g. "(42, 7, 1, 3, 10.5, 31.5)" for NumSeguimiento, IdPrecioXProducto, IdMoneda,
        /// Cantidad, PrecioUnitario, Total. Several comma-separated tuples insert several rows in
        /// one statement.
        /// </summary>
        public async Task<bool> INSERT_RelProdSeg(StringBuilder values)
        {
            // This method uses its own query builder, not the four fragment builders, because it
            // hands a complete statement to customQuery.
            query.Clear();
            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");
                    query.AppendLine("");
                    query.AppendLine("	INSERT INTO[dbo].[SEGRelacionProductosSeg] ");
                    query.AppendLine("([NumSeguimiento] ");
                    query.AppendLine(",[IdPrecioXProducto] ");
                    query.AppendLine(",[IdMoneda] ");
                    query.AppendLine(",[Cantidad] ");
                    query.AppendLine(",[PrecioUnitario] ");
                    query.AppendLine(",[Total]) ");
                    query.AppendLine("     VALUES ");

                    // string.Format calls ToString on both StringBuilders, joining the header and
                    // the caller's rows with a space.
                    MetodosCRM.customQuery(con, string.Format("{0} {1}", query, values));
                    error = false;

                });
            }
            catch (Exception e)
            {
                // An empty or malformed values text makes the statement fail here, and the method
                // returns true.
                error = true;
                mensajeError = e.Message;
            }
            

            return error;
        }
    }
}
