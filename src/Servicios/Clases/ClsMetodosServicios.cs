/*
 * Loads customer, contact, system, service-type, package and unassigned-person lists from MySQL
 * into public DataTables, and inserts rows into tbCatalogos, using connection settings read from
 * Config.ini beside the executable. Each public operation calls MySQL() to build a connection
 * string and ConexionMySQL to open a connection. It then runs getSelect_DataTableMySQL or
 * setInsert_Mysql and closes the connection in its finally block. Outcomes are reported through
 * the shared mensaje and error fields, which each operation resets first, so callers read them
 * right after a call. The public methods return true when something failed.
 */
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Servicios.Clases
{
    class ClsMetodosServicios
    {
        /// <summary>
        /// Last error text, cleared at the start of each public query, insert or validation call
        /// and overwritten by whichever step fails most recently.
        /// </summary>
        public string mensaje;
        /// <summary>
        /// Failure flag where true means failure; getSelect_DataTableMySQL also resets it to false
        /// on every call.
        /// </summary>
        public bool error;

        /// <summary>
        /// Result tables. A select method replaces them whenever its connection opens, with an
        /// empty table if that query fails; otherwise they keep their previous contents.
        /// </summary>
        public DataTable dtClientes;
        public DataTable dtContactos;
        public DataTable dtSistemas;
        public DataTable dtTipoServicio;
        public DataTable dtPaquetes;
        public DataTable dtEmpleados;

        #region Campos MySQL

        /// <summary>
        /// Connection for the operation in progress; each public method overwrites it and closes it
        /// before returning.
        /// </summary>
        private MySqlConnection conexionM;
        private string connetionString;

        /// <summary>
        /// INI reader for the same Config.ini path whose existence MySQL() checks.
        /// </summary>
        private ClsAdministradorINI objini = new ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Config.ini");
        /// <summary>
        /// Buffers for building the insert; INSERT_CatalogosMySQL clears them before each use so
        /// text from an earlier call is not carried over.
        /// </summary>
        private StringBuilder tablaSB = new StringBuilder();
        private StringBuilder campoSB = new StringBuilder();
        private StringBuilder whereSB = new StringBuilder();
        private StringBuilder contenidoSB = new StringBuilder();
        private StringBuilder query = new StringBuilder();

        #endregion

        /// <summary>
        /// Starts with empty tables and no error so the public tables are non-null before any query
        /// runs.
        /// </summary>
        public ClsMetodosServicios()
        {
            mensaje = "";
            error = false;

            dtClientes = new DataTable();
            dtContactos = new DataTable();
            dtSistemas = new DataTable();
            dtTipoServicio = new DataTable();
            dtPaquetes = new DataTable();
            dtEmpleados = new DataTable();

            connetionString = "";
        }

        /// <summary>
        /// Tests a connection string by opening and closing a connection. Returns true on failure
        /// with the driver's text in mensaje. It uses a local flag, so the error field is left as
        /// it was. Only MySqlException is caught; other exceptions reach the caller.
        /// </summary>
        public bool Validar_ConexionMySQL(string cadenaConexion)
        {
            mensaje = "";
            bool error = false;

            try
            {
                MySqlConnection connMySQL = new MySqlConnection(cadenaConexion);
                connMySQL.Open();
                connMySQL.Close();
            }
            catch (MySqlException ex)
            {
                error = true;
                mensaje = ex.Message;
            }

            return error;
        }

        public bool SELECT_EmpleadosMySQL()
        {
            // Starts with an unopened connection so the checks in catch and finally have an object
            // if MySQL() throws before a real connection exists.
            conexionM = new MySqlConnection();

            string cadenaConexion = "";
            mensaje = "";
            error = false;


            try
            {
                cadenaConexion = MySQL();

                // An empty string means Config.ini was not found; the method then runs no query
                // and returns false.
                if (cadenaConexion.Trim().Length > 0)
                {
                    conexionM = ConexionMySQL(cadenaConexion);

                    // ConexionMySQL returns null when the open fails; mensaje then holds the
                    // connection error while error stays false.
                    if (conexionM != null && conexionM.State == ConnectionState.Open)
                    {
                        // The left join keeps every person and the IS null test keeps only those
                        // with no tbEmpleados row, limited to IdTipoPersona 1 or 2. The returned
                        // flag comes from this query through the error field.
                        dtEmpleados = getSelect_DataTableMySQL(conexionM, "per.IdPersona, per.Nombre, per.Telefono, per.Apellido1", "tbpersonas per LEFT JOIN tbEmpleados emp ON (per.IdPersona = emp.IdPersona)", "(emp.idempleado IS null) AND (per.IdTipoPersona IN (1,2))", "");
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;

                if (conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            finally
            {
                // Runs on every path, closing the connection on success as well as after an
                // exception.
                if (conexionM != null && conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            return error;
        }

        public bool SELECT_CatalogosMySQL()
        {
            conexionM = new MySqlConnection();

            string cadenaConexion = "";
            mensaje = "";
            error = false;

            try
            {
                cadenaConexion = MySQL();

                if (cadenaConexion.Trim().Length > 0)
                {
                    conexionM = ConexionMySQL(cadenaConexion);

                    // Five queries share one open connection. Each call to
                    // getSelect_DataTableMySQL resets error, so the returned flag reflects only
                    // the last (packages) query, while mensaje keeps the text of the latest
                    // failure.
                    if (conexionM != null && conexionM.State == ConnectionState.Open)
                    {
                        dtClientes = getSelect_DataTableMySQL(conexionM, "IdCliente, Nombre, NombreComercial, Numero", "tbClientes", "", "");

                        // Builds the full name in SQL as Nombre, Apellido1 and Apellido2 separated
                        // by spaces and returns it as Nombre; MySQL's concat yields NULL if any
                        // part is NULL.
                        dtContactos = getSelect_DataTableMySQL(conexionM, "IdPersona, concat(Nombre,' ',Apellido1,' ',Apellido2) Nombre, Telefono, Direccion", "tbpersonas", "", "");

                        dtSistemas = getSelect_DataTableMySQL(conexionM, "IdSistema, AcronimoSistema, Sistema", "tbSistemas", "", "");

                        // USING (idSistema) joins the two tables on their shared column name.
                        dtTipoServicio = getSelect_DataTableMySQL(conexionM, "IdTipoServicio, Tiposervicio, Mensualidad", "tbtiposervicio LEFT JOIN tbSistemas USING (idSistema)", "", "");

                        // TipoServicio is returned under the alias IdTipoServicio.
                        dtPaquetes = getSelect_DataTableMySQL(conexionM, "IdPaquete, Paquete, TipoServicio IdTipoServicio", "tbPaquetes", "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;

                if (conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            finally
            {
                if (conexionM != null && conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Inserts one tbCatalogos row from datos, which must hold at least 29 entries in the
        /// column order below. A shorter array throws IndexOutOfRangeException, which the catch
        /// turns into error true. Returns true on failure.
        /// </summary>
        public bool INSERT_CatalogosMySQL(string[] datos)
        {
            conexionM = new MySqlConnection();

            string cadenaConexion = "";

            mensaje = "";
            error = false;

            tablaSB.Clear();
            campoSB.Clear();
            contenidoSB.Clear();

            try
            {
                cadenaConexion = MySQL();

                if (cadenaConexion.Trim().Length > 0)
                {
                    conexionM = ConexionMySQL(cadenaConexion);

                    if (conexionM != null && conexionM.State == ConnectionState.Open)
                    {
                        // The 29 column names must stay in the same order and count as the 29
                        // values built below, or MySQL rejects the statement.
                        tablaSB.AppendLine("tbCatalogos");
                        campoSB.AppendLine("(");
                        campoSB.AppendLine("NumeroCatalogo");
                        campoSB.AppendLine(", idBanco");
                        campoSB.AppendLine(", BancoEmisor");
                        campoSB.AppendLine(", NumeroCheque");
                        campoSB.AppendLine(", CatalogoA");
                        campoSB.AppendLine(", Titular");
                        campoSB.AppendLine(", CatalogoB");
                        campoSB.AppendLine(", Clabe");
                        campoSB.AppendLine(", TipoCatalogo");
                        campoSB.AppendLine(", EstatusCatalogo");
                        campoSB.AppendLine(", ConfirmaCatalogoEM");
                        campoSB.AppendLine(",NotificacionEnviada");
                        campoSB.AppendLine(", DepCheqProceso");
                        campoSB.AppendLine(", DateCreateCatalogo");
                        campoSB.AppendLine(", FechaCatalogoRec");
                        campoSB.AppendLine(",Recordatorio");
                        campoSB.AppendLine(", CreadoPor");
                        campoSB.AppendLine(", ModificadoPor");
                        campoSB.AppendLine(", Vendedor");
                        campoSB.AppendLine(", FechaDepositoCheque");
                        campoSB.AppendLine(",TipoPago");
                        campoSB.AppendLine(", idTipoPago");
                        campoSB.AppendLine(", MontoCatalogo");
                        campoSB.AppendLine(", idMoneda");
                        campoSB.AppendLine(", idCliente");
                        campoSB.AppendLine(", Saldo");
                        campoSB.AppendLine(", Adelanto");
                        campoSB.AppendLine(",FechaEnvioCorreo");
                        campoSB.AppendLine(", CorreoEnviado");
                        campoSB.AppendLine(")");
                        campoSB.AppendLine("");
                        campoSB.AppendLine("");

                        // Values are written into the SQL exactly as given, so each entry must
                        // already be a valid SQL literal, with text and dates carrying their own
                        // quotes. For example, datos[0] = "12" gives the line "  (12" and
                        // datos[28] = "0" gives "  , 0)".
                        contenidoSB.AppendLine("  (" + datos[0]);
                        contenidoSB.AppendLine("  , " + datos[1]);
                        contenidoSB.AppendLine("  , " + datos[2]);
                        contenidoSB.AppendLine("  , " + datos[3]);
                        contenidoSB.AppendLine("  , " + datos[4]);
                        contenidoSB.AppendLine("  , " + datos[5]);
                        contenidoSB.AppendLine("  , " + datos[6]);
                        contenidoSB.AppendLine("  , " + datos[7]);
                        contenidoSB.AppendLine("  , " + datos[8]);
                        contenidoSB.AppendLine("  , " + datos[9]);
                        contenidoSB.AppendLine("  , " + datos[10]);
                        contenidoSB.AppendLine("  , " + datos[11]);
                        contenidoSB.AppendLine("  , " + datos[12]);
                        contenidoSB.AppendLine("  , " + datos[13]);
                        contenidoSB.AppendLine("  , " + datos[14]);
                        contenidoSB.AppendLine("  , " + datos[15]);
                        contenidoSB.AppendLine("  , " + datos[16]);
                        contenidoSB.AppendLine("  , " + datos[17]);
                        contenidoSB.AppendLine("  , " + datos[18]);
                        contenidoSB.AppendLine("  , " + datos[19]);
                        contenidoSB.AppendLine("  , " + datos[20]);
                        contenidoSB.AppendLine("  , " + datos[21]);
                        contenidoSB.AppendLine("  , " + datos[22]);
                        contenidoSB.AppendLine("  , " + datos[23]);
                        contenidoSB.AppendLine("  , " + datos[24]);
                        contenidoSB.AppendLine("  , " + datos[25]);
                        contenidoSB.AppendLine("  , " + datos[26]);
                        contenidoSB.AppendLine("  , " + datos[27]);
                        contenidoSB.AppendLine("  , " + datos[28] + ")");

                        // setInsert_Mysql returns true on success, so its result is inverted to
                        // fit this class's true-means-failure convention.
                        error = !setInsert_Mysql(conexionM, campoSB.ToString(), contenidoSB.ToString(), tablaSB.ToString());//metodo de insert 
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;

                if (conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            finally
            {
                if (conexionM != null && conexionM.State == ConnectionState.Open)
                {
                    conexionM.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Builds "insert into &lt;tabla&gt;  &lt;campos&gt; VALUES  &lt;valores&gt;;" and runs it
        /// on an already open connection. Returns true when the statement executed, or false when
        /// conn is null or execution throws, with the driver message in mensaje. The line breaks
        /// added by AppendLine are plain whitespace to MySQL.
        /// </summary>
        private bool setInsert_Mysql(MySqlConnection conn, string campos = "", string valores = "", string tabla = "")
        {
            string query = @"insert into " + tabla + "  " + campos + @" VALUES  " + valores + ";";

            if (conn != null)
            {
                try
                {
                    MySqlCommand creatingCommand = new MySqlCommand(query, conn);
                    creatingCommand.ExecuteNonQuery();

                    return true;
                }
                catch (Exception ex)
                {
                    mensaje = ex.Message;
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs SELECT campos FROM tabla with optional where and order by clauses and returns the
        /// rows. Returns an empty table when conn is null or the fill fails, and in that case sets
        /// error and mensaje.
        /// </summary>
        private DataTable getSelect_DataTableMySQL(MySqlConnection conn, string campos = "", string tabla = "", string condicion = "", string orden = "")
        {
            error = false;

            DataTable dataTable = new DataTable();

            // Clause keywords are added only for non-empty arguments. For example, campos "a",
            // tabla "t", condicion "x=1" and orden "" give "SELECT a FROM t  where x=1 ".
            if (condicion != "")
            {
                condicion = " where " + condicion;
            }

            if (orden != "")
            {
                orden = " Order By " + orden;
            }

            string query = @"SELECT " + campos + @" FROM " + tabla + " " + condicion + " " + orden;

            if (conn != null)
            {
                MySqlCommand creatingCommand = new MySqlCommand(query, conn);
                MySqlDataAdapter da = new MySqlDataAdapter(query, conn);

                try
                {
                    // The connection is already open, so Fill runs the query on it and leaves it
                    // open for the next query and for the caller to close.
                    da.Fill(dataTable);
                }
                catch (Exception ex)
                {
                    error = true;
                    mensaje = ex.Message;
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Builds the connection string from the Server, UID, PWD and DataBase keys in the Database
        /// section of Config.ini. Returns an empty string when the file does not exist, which
        /// callers treat as no configuration.
        /// </summary>
        public string MySQL()//lectura de parametros iniciales
        {
            string dbHost = "";
            string dbUser = "";
            string dbPassword = "";
            string dbName = "";
            string parametrosConexion = "";
            string fileIni = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Config.ini";

            if (File.Exists(fileIni))
            {
                dbHost = objini.IniReadValue("Database", "Server");
                dbUser = objini.IniReadValue("Database", "UID");
                dbPassword = objini.IniReadValue("Database", "PWD");
                dbName = objini.IniReadValue("Database", "DataBase");

                // For example, Server=h, DataBase=d, UID=u and PWD=p give
                // "Server=h;Database=d;Uid=u;Pwd=p;".
                parametrosConexion = "Server=" + dbHost + ";Database=" + dbName + ";Uid=" + dbUser + ";Pwd=" + dbPassword + ";";
            }

            return parametrosConexion;
        }

        /// <summary>
        /// Opens and returns a connection, or returns null for an empty string or a failed open, in
        /// which case mensaje is prefixed with "Error de conexion: ". The caller owns the returned
        /// connection and must close it.
        /// </summary>
        private MySqlConnection ConexionMySQL(string parametrosConexion)
        {
            MySqlConnection conn = new MySqlConnection();
            if (!parametrosConexion.Equals(""))
            {
                try
                {
                    conn.ConnectionString = parametrosConexion;

                    conn.Open();

                    return conn;
                }
                catch (Exception ex)
                {
                    mensaje = "Error de conexion: " + ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
