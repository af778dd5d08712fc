/*
 * Reads SQL Server connection settings from an ACCESO.ini file beside the executable and runs the
 * support module's queries: service prices, service types, systems, the work schedule, advisors
 * and users, plus one update on service records. Each public operation follows the same path. It
 * rebuilds the StringBuilders, clears mensaje and error, reloads the INI settings with
 * LeerArchivoAcceso and opens a new connection with ConexionSQL. It then hands table, column and
 * WHERE text to a private helper that assembles the SQL, fills a DataTable and closes the
 * connection. Callers read results from the public DataTable fields and check the returned bool,
 * where true means failure, together with mensaje. All calls on one instance share con, Command,
 * Reader, error and mensaje, so each call overwrites what the previous one left there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Soporte;
namespace SISTEMA_DE_VENTAS.Soporte
{
    class ClsMetodosSoporte
    {
        /// <summary>
        /// Connection shared by every operation. Each call replaces it with a newly opened one, and
        /// the query helpers close it when they finish.
        /// </summary>
        private SqlConnection con;
        /// <summary>
        /// Command and reader are reused by the helpers and replaced on each query. Their last
        /// values stay in the fields after the call returns.
        /// </summary>
        private SqlCommand Command;
        private SqlDataReader Reader;
        /// <summary>
        /// Public result tables, one per query. Each operation assigns a new table before querying,
        /// so after a failure the matching field holds an empty table rather than older rows.
        /// </summary>
        public DataTable dtAsesor, dtTipoServicio, dtSistema, dtUsuario, dtHorarioTrabajo, dtPreciosServicio, dtPreciosServicioMayor,dtPrecioServicioExtra;
        /// <summary>
        /// Settings filled by LeerArchivoAcceso. Only servidor, usuario, pass and BDEmpresa are
        /// checked and passed to ConexionSQL by the operations shown.
        /// </summary>
        private string servidor, usuario, pass, bD, rutaEmpresa, BDEmpresa, BDSistema, usuarioCONTPAQIComercial, passCONTPAQIComercial, usuarioCONTPAQIConta, passCONTPAQIConta;
        private ClsAdministradorINI objini;
        /// <summary>
        /// Text fragments that each operation rebuilds before composing its SQL. AppendLine leaves
        /// line breaks between fragments, and SQL Server treats those as whitespace.
        /// </summary>
        StringBuilder tabla;
        StringBuilder campos;
        StringBuilder contenido;
        StringBuilder where;
        /// <summary>
        /// Last error text, from a missing setting, a failed connection or a failed query. It is
        /// cleared at the start of each public operation.
        /// </summary>
        public string mensaje;
        /// <summary>
        /// Set to true on any failure. Public operations return it, so true means the call did not
        /// succeed.
        /// </summary>
        public bool error;

        /// <summary>
        /// Starts with empty settings and no error. Nothing is read from disk or opened until an
        /// operation runs.
        /// </summary>
        public ClsMetodosSoporte()
        {
            Reader = null;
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
            mensaje = "";
            error = false;
        }

        public Boolean SELECT_PrecioServiciosExtras(Double precio) {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtPreciosServicio = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            // Every public operation requires these four settings to be non-blank after trimming.
            // Otherwise it reports the configuration message without trying to connect.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                // If the connection fails, ConexionSQL returns null. The helper's command then
                // throws, so error stays true and mensaje ends up holding the helper's exception
                // text.
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                dtPrecioServicioExtra = getSelectQueryDataTable(precio.ToString(), "SELECT_PreciosServiciosExtras", con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }

        /*OPERACIONES HOME*/
        public Boolean SELECT_PrecioServicio(string tipo)
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtPreciosServicio = new DataTable();
            dtPreciosServicioMayor = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                if (tipo.Equals("MENOR"))
                {
                    tabla.AppendLine("INDICADORES.tbPrecios");
                    campos.AppendLine("TipoServicio,Precio");
                    campos.AppendLine(",HoraInicio");
                    campos.AppendLine(",HoraFin");
                    campos.AppendLine(",CantidadNecesariaMayor");
                    campos.AppendLine(",FechaInicio");
                    campos.AppendLine(",FechaFin");
                    // The WHERE builder is still empty here, so every row of the table is
                    // returned.
                    dtPreciosServicio = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
                }
                else
                {
                    tabla.AppendLine("INDICADORES.tbPreciosMayor");
                    campos.AppendLine("Precio");
                    campos.AppendLine(",HoraInicio");
                    campos.AppendLine(",HoraFin");
                    dtPreciosServicioMayor = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
                }

            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Updates one row of SOPORTE.tbServicios, chosen by IDServicio. When tipo is "REGISTRAR"
        /// after trimming, the SET list depends on the trimmed estatus. Any other tipo sets the
        /// comment and the closing evidence.
        /// </summary>
        public Boolean UPDATE_Servicio(int IDServicio, string estatus, string horaFinaliza, string evidenciaServicio, string comentarioServicio, string tipo)
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtHorarioTrabajo = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("SOPORTE.tbServicios");
                if (tipo.Trim().Equals("REGISTRAR")) {
                    // "REALIZADO" writes only the status. "CANCELADO" also writes the finish time
                    // and the evidence. Any other status leaves the SET list empty, so the
                    // statement becomes "UPDATE ... SET WHERE ...", SQL Server rejects it, and
                    // setUpdateQuery reports error true.
                    switch (estatus.Trim()) {
                        case "REALIZADO":
                            campos.AppendLine("Estatus = '" + EscaparTexto(estatus) + "'");
                            break;
                        case "CANCELADO":
                            campos.AppendLine("Estatus = '" + EscaparTexto(estatus) + "'");
                            campos.AppendLine(",HoraFinalizaDatetime = '" + EscaparTexto(horaFinaliza) + "'");
                            // evidenciaServicio is appended unquoted, as it stands, so the caller
                            // must pass it as SQL value text, such as a literal or NULL. Text
                            // values go through EscaparTexto and are wrapped in quotes.
                            campos.AppendLine(",ImagenEvidenciaCierre = " + evidenciaServicio + "");
                            break;

                    }
             
                }
                else
                {
                        campos.AppendLine("Comentario = '" + EscaparTexto(comentarioServicio) + "'");
                        campos.AppendLine(",ImagenEvidenciaCierre = " + evidenciaServicio + "");
                }
                where.AppendLine("WHERE 1=1");
                where.AppendLine(string.Format("AND tbServicios.ID = {0}", IDServicio));

                // setUpdateQuery does not check the affected row count. An ID that matches no row
                // still ends with error false.
                setUpdateQuery(tabla.ToString(), campos.ToString(), where.ToString(), con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        
        /*OPERACIONES DE CONFIGURACIÓN DEL SISTEMA*/
        public Boolean SELECT_HorarioTrabajo()
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtHorarioTrabajo = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("INDICADORES.tbHorarioTrabajo");
                campos.AppendLine("HoraInicio");
                campos.AppendLine(",HoraFin");
                campos.AppendLine(",Dia");
                dtHorarioTrabajo = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Reads the active service types, those with Activo = 1, with name, description, logo,
        /// point cost and estimated hours, into dtTipoServicio.
        /// </summary>
        public Boolean SELECT_TipoServicio()
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtTipoServicio = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("INDICADORES.tbTipoServicio");
                campos.AppendLine("ID,Nombre");
                campos.AppendLine(",Descripcion");
                campos.AppendLine(",Logo");
                campos.AppendLine(",CostoPoint");
                campos.AppendLine(",HorasEstimadas");
                where.AppendLine("WHERE 1=1");
                where.AppendLine("AND Activo = 1");
                dtTipoServicio = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Reads the active rows of SISTEMA.tbSistema into dtSistema, using the same column list as
        /// the service types. SELECT_FormatoFechaSql runs first and reads the settings and opens a
        /// connection on its own.
        /// </summary>
        public Boolean SELECT_Sistema()
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtSistema = new DataTable();
            String formatoFechaSql = SELECT_FormatoFechaSql();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("SISTEMA.tbSistema");
                campos.AppendLine("ID,Nombre");
                campos.AppendLine(",Descripcion");
                campos.AppendLine(",Logo");
                campos.AppendLine(",CostoPoint");
                campos.AppendLine(",HorasEstimadas");
                where.AppendLine("WHERE 1=1");
                where.AppendLine("AND Activo = 1");
                dtSistema = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Reads the advisor rows that match both the area and the user ID into dtAsesor. A
        /// computed EstatusConexion column is added.
        /// </summary>
        public Boolean SELECT_AsesorSoporte(int IDArea,int IDUsuario)
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtAsesor = new DataTable();
            // SQL Server's date format for the session, used below so the timestamp literal built
            // from DateTime.Now parses in the same day/month order.
            String formatoFechaSql = SELECT_FormatoFechaSql();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("SOPORTE.tbAsesorSoporte");
                campos.AppendLine("SOPORTE.tbAsesorSoporte.Nombre");
                campos.AppendLine(",SOPORTE.tbAsesorSoporte.ID");
                campos.AppendLine(",SOPORTE.tbAsesorSoporte.Telefono");
                // An advisor shows as ACTIVO only when Activo = 1 and at most 2 hour boundaries
                // have passed since HoraActivacion. DATEDIFF(HOUR) counts boundaries crossed: an
                // activation at 09:30 checked at 11:59 gives 2 and is ACTIVO, while the same check
                // at 12:00 gives 3 and is INACTIVO.
                campos.AppendLine(",( case when (SOPORTE.tbAsesorSoporte.Activo = 1 AND DATEDIFF(HOUR,HoraActivacion,'" + DateTime.Now.ToString(formatoFechaSql + " HH:mm:ss") + "') <= 2) then 'ACTIVO' else 'INACTIVO' end) AS EstatusConexion");
                where.AppendLine("WHERE 1=1");
                where.AppendLine(string.Format("AND SOPORTE.tbAsesorSoporte.IDAreaempleado = {0}", IDArea));
                where.AppendLine(string.Format("AND SOPORTE.tbAsesorSoporte.IDUsuario = {0}", IDUsuario));
                dtAsesor = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con);
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        public Boolean SELECT_Usuarios(string IDArea,string IDUsuario,bool todos)
        {
            tabla = new StringBuilder();
            campos = new StringBuilder();
            contenido = new StringBuilder();
            where = new StringBuilder();
            mensaje = "";
            error = false;
            dtUsuario = new DataTable();
            String formatoFechaSql = SELECT_FormatoFechaSql();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla.AppendLine("SOPORTE.tbAsesorSoporte");
                campos.AppendLine("ID,Nombre");
                campos.AppendLine(",Telefono");
                campos.AppendLine(",Correo");
                campos.AppendLine(",IDUsuario");
                where.AppendLine("WHERE 1=1");
                where.AppendLine("AND IDAreaempleado = @IDArea");
                if (!todos)
                {
                    where.AppendLine("AND IDUsuario = @IDUsuario");
                }
                // A null ID becomes DBNull, and "= NULL" matches no row under SQL Server's default
                // ANSI_NULLS setting. A null IDArea therefore returns an empty table.
                dtUsuario = getSelectQueryDataTable(tabla.ToString(), campos.ToString(), where.ToString(), con,
                    new SqlParameter("@IDArea", (object)IDArea ?? DBNull.Value),
                    new SqlParameter("@IDUsuario", (object)IDUsuario ?? DBNull.Value));
            }
            else
            {
                mensaje = "Es necesario capturar los datos de la conexión en la Configuración, para poder conectar al servidor SQL.";
                error = true;
            }
            return error;
        }
        /*MÉTODOS PARA QUERIS*/
        public String SELECT_FormatoFechaSql()
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            // @@SPID is this connection's session id, so the row read is the format in effect for
            // this login.
            String getFormateFecha = getSelectQueryString("sys.dm_exec_sessions", "date_format", "WHERE session_id = @@SPID;",con);
            if (getFormateFecha == "ymd") {
                getFormateFecha = "yyyy/MM/dd";
            }
            else if (getFormateFecha == "mdy")
            {
                getFormateFecha = "MM/dd/yyyy";
            }
            else if (getFormateFecha == "dmy")
            {
                getFormateFecha = "dd/MM/yyyy";
            }
            if (con != null)
                con.Close();
            return getFormateFecha;
        }
        //CADENA DE CONEXION
        public string SELECT_Conexion()
        {
            string pass = "";
            string usuario = "";
            string bD = "";
            string servidor = "";
            string CADENA = "";
            try
            {
                objini = new ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + @"\ACCESO.ini");
                pass = objini.IniReadValue("DATA", "PASS");
                usuario = objini.IniReadValue("DATA", "USER");

                bD = objini.IniReadValue("ADMINPAQC", "DB");
                servidor = objini.IniReadValue("DATA", "SERVER");
                CADENA = @"Password=" + pass + @";Persist Security Info=True;User Id=" + usuario + @";Initial Catalog=" + bD + @";Data Source=" + servidor + "";
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
            }

            return CADENA;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal: "can't"
        /// becomes "can''t". Null becomes "".
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds "SELECT fields FROM table where" and fills a DataTable, attaching any parameters
        /// to the command. On success error is false. On any exception mensaje gets the text, error
        /// is true, and an empty table is returned.
        /// </summary>
        private DataTable getSelectQueryDataTable(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            DataTable dt = new DataTable();
            string Cadena = "SELECT " + recibeCampos + "" + " FROM " + recibeTabla + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(Cadena, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                // The query runs once through ExecuteReader, whose reader is closed without being
                // read, and again through the adapter, which uses the same command and parameters
                // to fill dt.
                Reader = Command.ExecuteReader();
                Reader.Close();
                SqlDataAdapter adapter = new SqlDataAdapter(Command);
                adapter.Fill(dt);
                error = false;
                // The connection is closed here and again in finally. finally covers the exception
                // path, and the State check makes the second close a no-op.
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
                return dt;
            }
            catch (Exception error1)
            {
                mensaje = error1.Message;
                error = true;
                return dt;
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
        }
        private DataTable getSelectQueryDataTable(string parametro1, string procedimiento, SqlConnection recibeConexion)
        {
            DataTable dt = new DataTable();
            try
            {
                Command = new SqlCommand(procedimiento, recibeConexion);
                Command.Parameters.AddWithValue("@Parametro", parametro1);
                Command.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter adapter = new SqlDataAdapter(Command);
                adapter.Fill(dt);
                error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
                return dt;
            }
            catch (Exception error1)
            {
                mensaje = error1.Message;
                error = true;
                return dt;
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
        }
        /// <summary>
        /// Returns the first column of the first row as text. It returns "" when there is no row,
        /// the value is NULL, or the query throws, in which case error and mensaje are set.
        /// </summary>
        private string getSelectQueryString(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string Cadena = "SELECT " + recibeCampos + "" + " FROM " + recibeTabla + " " + recibeWhere;
            string regresa = "";
            try
            {
                Command = new SqlCommand(Cadena, recibeConexion);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != DBNull.Value)
                        regresa += Reader[0].ToString();
                }
                Reader.Close();
                error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception error1)
            {
                mensaje = error1.Message;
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
            return regresa;
        }
        /// <summary>
        /// Builds "UPDATE table SET fields where" and runs it. Success is judged only by the
        /// absence of an exception, and the connection is closed afterwards in every case.
        /// </summary>
        public void setUpdateQuery(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string Cadena = "UPDATE " + recibeTabla + " " + " SET " + recibeCampos + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(Cadena, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception error1)
            {
                mensaje = error1.Message;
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
        }
        /// <summary>
        /// Rereads ACCESO.ini on every call, so edits to the file take effect on the next operation
        /// without restarting.
        /// </summary>
        private void LeerArchivoAcceso()
        {
            objini = new ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + @"\ACCESO.ini");
            // Clearing first means that if a read throws partway, the later settings stay empty
            // instead of keeping values from an earlier call.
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
            servidor = objini.IniReadValue("DATA", "SERVER");
            usuario = objini.IniReadValue("DATA", "USER");
            pass = objini.IniReadValue("DATA", "PASS");
            bD = objini.IniReadValue("DATA", "DB");
            rutaEmpresa = objini.IniReadValue("ADMINPAQC", "RUTA");
            BDEmpresa = objini.IniReadValue("ADMINPAQC", "DB");
            BDSistema = objini.IniReadValue("ADMINPAQC", "DBSISTEMA");
            usuarioCONTPAQIComercial = objini.IniReadValue("CONTPAQIC", "USER");
            passCONTPAQIComercial = objini.IniReadValue("CONTPAQIC", "PASS");
            usuarioCONTPAQIConta = objini.IniReadValue("CONTPAQIVT", "USER");
            passCONTPAQIConta = objini.IniReadValue("CONTPAQIVT", "PASS");
        }
        /// <summary>
        /// Opens and returns a connection built from the four values. It also stores the connection
        /// in the con field. On failure it sets mensaje and error and returns null. The caller
        /// receives an already open connection, and the query helpers close it.
        /// </summary>
        private SqlConnection ConexionSQL(string password, string usuario, string bD, string servidor)
        {
            con = new SqlConnection();
            string nodesagrewado = "Password=" + password + ";Persist Security Info=True;User Id=" + usuario + ";Initial Catalog=" + bD + ";Data Source=" + servidor;
            if (nodesagrewado.CompareTo("") != 0)
            {
                try
                {
                    con.ConnectionString = nodesagrewado;
                    con.Open();
                    error = false;
                    return con;
                }
                catch (Exception eRead)
                {
                    mensaje = eRead.Message;
                    error = true;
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
