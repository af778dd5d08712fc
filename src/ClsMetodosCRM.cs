/*
 * Wraps SQL Server access for the sales system. It reads the server, login and database names from
 * Acceso.ini beside the executable into private fields, opens a SqlConnection from them, and runs
 * INSERT, UPDATE, DELETE and SELECT statements built by joining caller-supplied table, column,
 * value and condition text. Connections are made by GetConexionSQLComercial or getFormatoFechaSql:
 * both load the ini, then call ConexionSQL, which also stores the open connection in the con
 * field. Most helpers close the passed connection when they finish, and several do not open it
 * first, so a connection closed by one call must be reopened before it goes to those. Failures are
 * reported through shared fields (error plus mensaje, or mensajeError) instead of return values,
 * and the single-row insert, update and delete also rethrow.
 */
using MySql.Data.MySqlClient;
using sku_2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// One instance carries its ini values, its last command and reader, and its error state from
    /// call to call, so a caller reads a result field right after the call it concerns.
    /// </summary>
    public class ClsMetodosCRM
    {
        SISTEMA_DE_VENTAS.Clases.ClsMetodos metodos;
        List<_mdl> bitacora = new List<_mdl>();
        _mn logg = new _mn();
        /// <summary>
        /// Shared with Command by several helpers; each call overwrites both, so they only describe
        /// the latest statement run on this instance.
        /// </summary>
        SqlDataReader Reader = null;
        /// <summary>
        /// Shared failure flag. Some methods reset it to false at the start or on success, while
        /// others only set it to true, so its value can come from an earlier call.
        /// </summary>
        bool error = false;
        /// <summary>
        /// Holds the message of the last exception caught by the table-based query helpers,
        /// getSelectCustomQueryDataTable and ConexionSQL; the ini reader and the customQuery
        /// methods write mensajeError instead.
        /// </summary>
        public string mensaje = "";
        /// <summary>
        /// Path of EVENT.html in the executable's folder, computed once when the class is first
        /// used.
        /// </summary>
        static string pathEvent = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\EVENT.html";
        SqlCommand Command;

        Clases.ClsAdministradorINI objini;
        SqlConnection con;

        /// <summary>
        /// Filled from Acceso.ini by SELECT_DatosAccesoCONTPAQiComercial or LeerArchivoAcceso. Both
        /// blank every field before reading, so a read that fails partway leaves the later fields
        /// empty instead of keeping older values.
        /// </summary>
        string servidor = "";
        string usuario = "";
        string pass = "";
        string bD = "";
        string rutaEmpresa = "";
        string BDEmpresa = "";
        string BDSistema = "";
        string usuarioCONTPAQIComercial = "";
        string passCONTPAQIComercial = "";
        string usuarioCONTPAQIConta = "";
        string passCONTPAQIConta = "";

        public DataTable dtDoc = new DataTable();
        public DataTable dtFactura = new DataTable();
        public DataTable dtCotizacion = new DataTable();
        public DataTable dtPedido = new DataTable();
        public DataTable dtTeamViewer = new DataTable();
        public DataTable dtTVCliente = new DataTable();
        public DataTable dtConfig = new DataTable();
        public DataTable dtClientes = new DataTable();
        public DataTable dtTablaCon = new DataTable();
        public DataTable dtTablaConMovto = new DataTable();
        public DataTable dtCitas = new DataTable();
        public DataTable dtCitasClasf = new DataTable();
        public DataTable dtCitasEstatus = new DataTable();
        public DataTable dtClasifEstatus = new DataTable();
        public DataTable dtContactos = new DataTable();
        public DataTable dtMovtoDoctos = new DataTable();
        StringBuilder tablaSB = new StringBuilder();
        StringBuilder campoSB = new StringBuilder();
        StringBuilder whereSB = new StringBuilder();
        StringBuilder contenidoSB = new StringBuilder();
        StringBuilder query = new StringBuilder();
        /// <summary>
        /// Set when SELECT_DatosAccesoCONTPAQiComercial, customQuery, customQueryInt or
        /// customQueryString catches an exception. No method shown clears it on success.
        /// </summary>
        public string mensajeError = "";
        private string procesamiento = "";

        /// <summary>
        /// Loads the connection settings into the fields. It returns the shared error flag, which
        /// is true after an exception here and otherwise keeps whatever value earlier calls left in
        /// it.
        /// </summary>
        public bool SELECT_DatosAccesoCONTPAQiComercial()
        {
            try
            {
                // Acceso.ini is looked up in the executable's folder, not the working directory,
                // so the file has to sit beside the .exe.
                objini = new Clases.ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + "\\Acceso.ini");

                // Because the fields are cleared first, a read that throws partway leaves the
                // remaining settings empty, and GetConexionSQLComercial then treats them as
                // missing.
                servidor = "";
                usuario = "";
                pass = "";
                bD = "";
                rutaEmpresa = "";
                BDEmpresa = "";
                BDSistema = "";
                usuarioCONTPAQIComercial = "";
                passCONTPAQIComercial = "";
                usuarioCONTPAQIConta = "";
                passCONTPAQIConta = "";

                servidor = objini.IniReadValue("Parametros locales", "SISERVC");
                usuario = objini.IniReadValue("Parametros locales", "USERBASE");
                pass = objini.IniReadValue("Parametros locales", "passBASE");
                bD = objini.IniReadValue("Parametros locales", "BDprincipal");
                rutaEmpresa = objini.IniReadValue("Rutas_de_bases_principales", "rutaempresa");
                BDEmpresa = objini.IniReadValue("Rutas_de_bases_principales", "BDEmpresa");
                BDSistema = objini.IniReadValue("Rutas_de_bases_principales", "BDSistema");
                usuarioCONTPAQIComercial = objini.IniReadValue("CONTPAQ_Comercial_credenciales", "USERBASE");
                passCONTPAQIComercial = objini.IniReadValue("CONTPAQ_Comercial_credenciales", "passBASE");
                usuarioCONTPAQIConta = objini.IniReadValue("CONTPAQ_Contabilidad_credenciales", "USERBASE");
                passCONTPAQIConta = objini.IniReadValue("CONTPAQ_Contabilidad_credenciales", "passBASE");
            }
            catch (Exception ex)
            {
                this.mensajeError = ex.Message;
                this.error = true;
            }

            return error;
        }

        /// <summary>
        /// Obtiene la conexion de la BaseDeDatos de SQL de CONTPAQ I COMERCIAL
        /// Si no lo encuentra, regresa null
        /// </summary>
        /// <returns></returns>
        public SqlConnection GetConexionSQLComercial(string BD = "")
        {
            // Rereads the ini on every call, so edits to Acceso.ini take effect on the next
            // connection. The returned flag is ignored here; a failed read shows up as blank
            // fields in the check below.
            SELECT_DatosAccesoCONTPAQiComercial();

            // An explicit database name wins over the ini one. For example,
            // GetConexionSQLComercial("X") connects to X, while a missing, null or empty argument
            // uses BDEmpresa.
            string DBComercial = (!String.IsNullOrEmpty(BD)) ? BD : this.BDEmpresa;
            // All four settings must be non-blank after trimming; a password of "  ", for example,
            // gives null with no connection attempt. Otherwise the result is an already open
            // connection, or null if opening fails (the message is then in mensaje).
            if (this.servidor.Trim().Length > 0 && this.usuario.Trim().Length > 0 && this.pass.Trim().Length > 0 && DBComercial.Trim().Length > 0)
                return this.ConexionSQL(this.pass, this.usuario, DBComercial, this.servidor);
            else
                return null;
        }
        /// <summary>
        /// Reads the database's stored date-format setting from MGW10009, using the company
        /// database from the ini and the row whose CIDEMPRESAGRUPO is 'empresa1', and turns it into
        /// the matching .NET date format pattern.
        /// </summary>
        internal string getFormatoFechaSql()
        {
            this.con = new SqlConnection();
            // Unlike SELECT_DatosAccesoCONTPAQiComercial, this reader has no try/catch, so an
            // exception while reading the ini leaves this method.
            this.LeerArchivoAcceso();
            this.con = this.ConexionSQL(this.pass, this.usuario, this.BDEmpresa, this.servidor);
            // Gives an empty string when the row is missing, the value is null or the query fails.
            // getSelectQueryString also closes this.con before it returns.
            string CFECHABASEDATOS = this.getSelectQueryString("MGW10009", "CFECHABASEDATOS", "CIDEMPRESAGRUPO = 'empresa1'", this.con);
            // Maps the stored uppercase pattern to .NET case, where MM means month and mm would
            // mean minutes; YYYYMMDD becomes yyyyMMdd, which prints four year digits, then two
            // month digits, then two day digits, with no separators. Any other stored text,
            // including empty, is returned unchanged.
            if (CFECHABASEDATOS == "YYYYMMDD")
            {
                CFECHABASEDATOS = "yyyyMMdd";
            }
            else if (CFECHABASEDATOS == "MMDDYYYY")
            {
                CFECHABASEDATOS = "MMddyyyy";
            }
            else if (CFECHABASEDATOS == "DDMMYYYY")
            {
                CFECHABASEDATOS = "ddMMyyyy";
            }
            // The connection was already closed inside getSelectQueryString, and closing a closed
            // SqlConnection does nothing.
            this.con.Close();
            return CFECHABASEDATOS;
        }
        /// <summary>
        /// Inserts one row. Both the column list and the value text are placed verbatim inside
        /// parentheses: table T, campos "A, B" and contenido "'x', 5" give INSERT INTO T (A, B)
        /// VALUES ('x', 5). Text values must therefore arrive already quoted.
        /// </summary>
        internal void setInsertQuery(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion)
        {
            string CUERPO_INTRUCCION = "";
            // Opens the connection if needed, and the finally block closes it, so the connection
            // is closed after the call whether or not the insert worked.
            if (recibeConexion.State == ConnectionState.Closed)
            {
                recibeConexion.Open();
            }
            try
            {
                CUERPO_INTRUCCION += "INSERT INTO " + recibeTabla + " (" + recibeCampos + ") " + " VALUES (" + recibeContenido + ")";
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                // ExecuteReader runs a statement that returns no rows here. The reader is closed
                // at once so the connection can be closed.
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
                // After the message is recorded, the exception is rethrown, so callers get both
                // the exception and error = true.
                throw;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Multi-row insert. Unlike setInsertQuery, no parentheses are added around
        /// recibeContenido, so it must carry the row groups itself, e.g. "(1,'a'),(2,'b')" for two
        /// rows. The connection must already be open, because this method does not open it.
        /// </summary>
        private void setInsertQueryMultiple(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion)
        {
            string CUERPO_INTRUCCION = "INSERT INTO " + recibeTabla + " (" + recibeCampos + ") " + " VALUES " + recibeContenido;
            try
            {
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
            }
            catch (Exception ex)
            {
                // Failures here are only recorded in mensaje and error, not rethrown, so the
                // caller has to check error after the call.
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Runs one UPDATE on a connection that must already be open, because this method does not
        /// open it. The SET and WHERE text each pass through ClsMetodos.SinClave with their keyword
        /// before joining, and the connection is closed in finally.
        /// </summary>
        public void setUpdateQuery(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string CUERPO_INTRUCCION = "";
            // Cleared first, so a true afterwards can only come from this update.
            this.error = false;
            try
            {
                CUERPO_INTRUCCION = "UPDATE " + recibeTabla + " SET " + Clases.ClsMetodos.SinClave(recibeCampos, "SET") + " WHERE " + Clases.ClsMetodos.SinClave(recibeWhere, "WHERE");
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                Reader = Command.ExecuteReader();
                if (Reader != null)
                {
                    Reader.Close();
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
                // Rethrown after recording, like setInsertQuery, so a failed update reaches the
                // caller as an exception.
                throw;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the rows matching recibeWhere. It needs an open connection, closes it
        /// afterwards, and rethrows after setting mensaje and error.
        /// </summary>
        internal void setDeleteQuery(string recibeTabla, string recibeWhere, SqlConnection recibeConexion)
        {
            // The statement is built before the try, so an exception from SinClave leaves error
            // and mensaje unchanged and reaches the caller directly.
            string CUERPO_INTRUCCION = "DELETE FROM " + recibeTabla + " WHERE " + Clases.ClsMetodos.SinClave(recibeWhere, "WHERE");
            try
            {
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
                throw;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns all rows of a SELECT built from the columns, table and condition; the output of
        /// ClsMetodos.CondicionWhere is appended straight after the table name. On failure a table
        /// is still returned rather than null, so check error to tell a failed query from one with
        /// no matches.
        /// </summary>
        public DataTable getSelectQueryDataTable(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            DataTable tabla = new DataTable();

            try
            {
                // Opens the connection only if it is closed, and the finally block closes it, so
                // every call leaves the connection closed.
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                string CUERPO_INTRUCCION = "SELECT " + Clases.ClsMetodos.SinClave(recibeCampos, "SELECT") + " FROM " + Clases.ClsMetodos.SinClave(recibeTabla, "FROM") + Clases.ClsMetodos.CondicionWhere(recibeWhere);
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                SqlDataAdapter da = new SqlDataAdapter(Command);
                da.Fill(tabla);
                error = false;
                return tabla;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
                return tabla;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Runs a complete caller-written query and loads its rows into a new table. On failure it
        /// stores the message in mensaje, sets error, and returns the table created at the start.
        /// </summary>
        public DataTable getSelectCustomQueryDataTable(string query, SqlConnection recibeConexion)
        {

            DataTable table = new DataTable();
            using (SqlCommand command = new SqlCommand(query, recibeConexion))
            {
                try
                {
                    if (recibeConexion.State == ConnectionState.Closed)
                    {
                        recibeConexion.Open();
                    }
                    using (var reader = command.ExecuteReader())
                    {
                        table.Load(reader);
                    };
                    error = false;
                    return table;
                }
                catch (Exception ex)
                {
                    mensaje = ex.Message;
                    error = true;
                    return table;
                }
                finally
                {
                    // Closes the connection unconditionally; closing an already closed
                    // SqlConnection does nothing.
                    recibeConexion.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row as text; for example, an int column holding 42
        /// gives "42". The result is "" when there is no row, the value is DB null, or the query
        /// fails. Local command and reader objects are used here, not the shared fields.
        /// </summary>
        internal string getSelectQueryString(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string result = "";
            SqlCommand command = null;
            SqlDataReader reader = null;

            string CUERPO_INTRUCCION = "";
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                CUERPO_INTRUCCION = "SELECT " + Clases.ClsMetodos.SinClave(recibeCampos, "SELECT") + " FROM " + Clases.ClsMetodos.SinClave(recibeTabla, "FROM") + Clases.ClsMetodos.CondicionWhere(recibeWhere);
                command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    if (reader[0] != DBNull.Value)
                        result += reader[0].ToString();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Reports whether the query finds a row whose first column is not null. The value itself
        /// is not read, so a row holding 0 or false still gives true. This helper does not close
        /// the connection, so it stays open after the call.
        /// </summary>
        internal bool getSelectQueryBoolean(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string CUERPO_INTRUCCION = "";
            Boolean result = false;
            // Reset first. After a failure the method returns false with error true, which tells a
            // failure apart from an absent or null value.
            this.error = false;
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                CUERPO_INTRUCCION = "SELECT " + Clases.ClsMetodos.SinClave(recibeCampos, "SELECT") + " FROM " + Clases.ClsMetodos.SinClave(recibeTabla, "FROM") + Clases.ClsMetodos.CondicionWhere(recibeWhere);
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {//si hay VALOR
                    if (Reader[0] != DBNull.Value)
                        result = true;
                    else
                        result = false;
                }
                else
                {
                    result = false;
                }
                if (Reader != null)
                {
                    Reader.Close();
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            return result;
        }
        /// <summary>
        /// Returns the first column of the first row as an int, or 0 when there is no row or the
        /// value is null. The connection must already be open.
        /// </summary>
        internal int getSelectQueryInt(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            int result = 0;
            // Built outside the try, so an exception from the ClsMetodos helpers reaches the
            // caller instead of setting error.
            string CUERPO_INTRUCCION = "SELECT " + Clases.ClsMetodos.SinClave(recibeCampos, "SELECT") + " FROM " + Clases.ClsMetodos.SinClave(recibeTabla, "FROM") + Clases.ClsMetodos.CondicionWhere(recibeWhere);
            try
            {
                Command = new SqlCommand(CUERPO_INTRUCCION, recibeConexion);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != DBNull.Value)
                    {
                        // GetInt32 needs a 32-bit integer column. A bigint, decimal or text column
                        // raises InvalidCastException, which is caught and also ends as 0 with
                        // error true, so 0 alone does not mean a stored zero.
                        result = Reader.GetInt32(0);
                    }
                }
                Reader.Close();
                error = false;
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Runs a full statement with ExecuteNonQuery and returns true if it completes or false if
        /// it throws, with the message in mensajeError rather than mensaje. The affected-row count
        /// is discarded, so an UPDATE that matches no rows still returns true.
        /// </summary>
        public bool customQuery(SqlConnection conn, string Query)
        {
            using (SqlCommand command = new SqlCommand(Query, conn))
            {
                try
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    command.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    mensajeError = ex.Message;
                    return false;
                }
                finally
                {
                    // Closes the connection after success and failure alike, so the caller must
                    // open it again before reusing it with helpers that do not open it themselves.
                    conn.Close();
                }
            }
        }

        //------------------------------------------------------------------
        //-----metodos privados------------------------------------------=-
        //-------------------------------------------------------
        /// <summary>
        ///Funcion aqui se leen el archivo Acceso.ini para obtener el servidor, las bases de datos y los datos del usuario y password
        /// </summary>
        private void LeerArchivoAcceso()
        {
            // Performs the same reads as SELECT_DatosAccesoCONTPAQiComercial, but with no
            // try/catch, so an exception from the ini reader reaches the caller and the fields
            // after the failing read stay empty.
            objini = new Clases.ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + "\\Acceso.ini");

            servidor = "";
            usuario = "";
            pass = "";
            bD = "";
            rutaEmpresa = "";
            BDEmpresa = "";
            BDSistema = "";
            usuarioCONTPAQIComercial = "";
            passCONTPAQIComercial = "";
            usuarioCONTPAQIConta = "";
            passCONTPAQIConta = "";

            servidor = objini.IniReadValue("Parametros locales", "SISERVC");
            usuario = objini.IniReadValue("Parametros locales", "USERBASE");
            pass = objini.IniReadValue("Parametros locales", "passBASE");
            bD = objini.IniReadValue("Parametros locales", "BDprincipal");
            rutaEmpresa = objini.IniReadValue("Rutas_de_bases_principales", "rutaempresa");
            BDEmpresa = objini.IniReadValue("Rutas_de_bases_principales", "BDEmpresa");
            BDSistema = objini.IniReadValue("Rutas_de_bases_principales", "BDSistema");
            usuarioCONTPAQIComercial = objini.IniReadValue("CONTPAQ_Comercial_credenciales", "USERBASE");
            passCONTPAQIComercial = objini.IniReadValue("CONTPAQ_Comercial_credenciales", "passBASE");
            usuarioCONTPAQIConta = objini.IniReadValue("CONTPAQ_Contabilidad_credenciales", "USERBASE");
            passCONTPAQIConta = objini.IniReadValue("CONTPAQ_Contabilidad_credenciales", "passBASE");
        }


        //--------------------------------------------------------------
        // Funcion que crea la conexion y se conecta a SQL
        //-------------------------------------------------------
        private SqlConnection ConexionSQL(string password, string usuario, string bD, string servidor)
        {            
            // The new connection is also stored in this.con, so each call replaces the instance's
            // current connection; getFormatoFechaSql relies on that field.
            this.con = new SqlConnection();
            //Esta es la cadena de conexion
            string strConn = "Password=" + password + ";Persist Security Info=True;User ID=" + usuario + ";Initial Catalog=" + bD + ";Data Source=" + servidor;
            if (strConn.CompareTo("") != 0)
            {
                try
                {
                    con.ConnectionString = strConn;
                    // Opened here, so callers receive a ready connection. On failure, the message
                    // goes to mensaje, error is set and null is returned, so callers must check
                    // for null before use.
                    con.Open();
                    error = false;
                    return con;

                }
                catch (Exception ex)
                {
                    mensaje = ex.Message;
                    error = true;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as an int. It returns -1 when there is no row,
        /// the value is null, or the query fails, so a stored -1 looks the same as a failure unless
        /// mensajeError is checked. It needs an open connection and closes it afterwards.
        /// </summary>
        public int customQueryInt(SqlConnection conn, string Query)
        {
            using (SqlCommand command = new SqlCommand(Query, conn))
            {
                int result = -1;
                try
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            if (reader[0] != DBNull.Value)
                            {
                                // As in getSelectQueryInt, a column that is not a 32-bit integer
                                // throws InvalidCastException here, and that ends as -1.
                                result = reader.GetInt32(0);
                            }
                        }
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    mensajeError = ex.Message;
                    return result;
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Works like customQueryInt but for text. It returns null for no row, a DB null or a
        /// failure, and closes the connection afterwards.
        /// </summary>
        public string customQueryString(SqlConnection conn, string Query)
        {
            using (SqlCommand command = new SqlCommand(Query, conn))
            {
                string result = null;
                try
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            if (reader[0] != DBNull.Value)
                            {
                                // GetString requires a character column. A numeric column throws
                                // InvalidCastException, which is caught and ends as null with the
                                // message in mensajeError.
                                result = reader.GetString(0);
                            }
                        }
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    mensajeError = ex.Message;
                    return result;
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }
            }
        }
    }
}
