/*
 * Reads and writes the connection settings kept in Conexion.ini beside the executable, and opens
 * SQL Server connections with them to run selects, inserts, updates and single-value lookups.
 * LeerArchivoAcceso refills the shared fields servidor, usuario, pass, bD and BDEmpresa from the
 * file, and the query methods then pass them to ConexionSQL, which stores the open connection in
 * the shared field con. Results and failures travel through shared state: error and mensaje are
 * set by the methods, and Command and Reader hold the last command run. Most query methods build
 * their SQL by joining the caller's table, column and condition text, and close con once their
 * statement has run.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        //METODO PARA SACAR EL STATUS DE LA CONEXION Y PODER ASIGNAR LA CONEXION
        private SqlConnection ConexionSQL(string password, string usuario, string bD, string servidor)
        {
            // The shared field con is replaced here, so every later Close in the calling method
            // acts on this connection.
            con = new SqlConnection();
            // bD here is the parameter, the catalog the caller chose, not the field of the same
            // name. Persist Security Info = True keeps the password readable in ConnectionString
            // after the connection opens.
            string conexion = "Password = "+password+ ";Persist Security Info = True; User ID = "+usuario+";Initial Catalog = "+bD+";Data Source = "+ servidor + "";

            if (conexion.CompareTo("") != 0)
            {
                try
                {
                    con.ConnectionString = conexion;
                    // Callers receive an already open connection. On failure null is returned and
                    // mensaje holds the exception text, while the field con still holds the
                    // unopened SqlConnection.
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

        //SELECT PARA OBTENER LOS DATOS DE EL ARCHIVO DE ACCESO
        private void LeerArchivoAcceso()
        {
            // Conexion.ini is looked up in the folder of the running executable, not in the
            // current working directory.
            objini = new ClsAdministradorINI(System.IO.Path.GetDirectoryName(
    System.Windows.Forms.Application.ExecutablePath) + "\\Conexion.ini");

            // The fields are cleared and then reloaded from the file on every call, so values
            // saved by INSERT_ArchivoAcceso or INSERT_EmpresaArchivoAcceso apply to the next query
            // without restarting.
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
            // Server, user and password come only from the Datos_Para_Conexion_Sistema section and
            // serve both catalogs; AbrirConexion uses bD when sistema is true and BDEmpresa
            // otherwise.
            servidor = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Servidor");
            usuario = objini.IniReadValue("Datos_Para_Conexion_Sistema", "User");
            pass = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Password");
            bD = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Catalogo_Sistema");
            rutaEmpresa = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa");
            rutaEmpresaRetonar = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa");
            BDEmpresa = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa");
            // BDSistema reads the Catalogo_Sistema key of the company section, while bD reads the
            // key of the same name in the system section; the two can differ.
            BDSistema = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Catalogo_Sistema");
            usuarioCONTPAQIComercial = objini.IniReadValue("USUARIO_CONTPAQ_COMERCIAL", "User");
            passCONTPAQIComercial = objini.IniReadValue("USUARIO_CONTPAQ_COMERCIAL", "Password");
            usuarioCONTPAQIConta = objini.IniReadValue("USUARIO_CONTPAQ_CONTA", "User");
            passCONTPAQIConta = objini.IniReadValue("USUARIO_CONTPAQ_CONTA", "Password");

        }
        /// <summary>
        /// Copies fifteen settings into datosAA in the slot order that INSERT_ArchivoAcceso writes
        /// back: 0-3 system connection, 4-6 company section, 7-8 Comercial user, 9-10 Conta user,
        /// 11-14 DropBox section. Returns error, false when all reads went through.
        /// </summary>
        public bool SELECT_ArchivoAcceso()
        {
            try
            {
                error = false;

                objini = new ClsAdministradorINI(System.IO.Path.GetDirectoryName(
                     System.Windows.Forms.Application.ExecutablePath) + "\\Conexion.ini");

                datosAA = new string[15];
                datosAA[0] = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Servidor");
                datosAA[1] = objini.IniReadValue("Datos_Para_Conexion_Sistema", "User");
                datosAA[2] = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Password");
                datosAA[3] = objini.IniReadValue("Datos_Para_Conexion_Sistema", "Catalogo_Sistema");
                datosAA[4] = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa");
                datosAA[5] = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa");
                datosAA[6] = objini.IniReadValue("Datos_Para_Conexion_Empresa", "Catalogo_Sistema");
                datosAA[7] = objini.IniReadValue("USUARIO_CONTPAQ_COMERCIAL", "User");
                datosAA[8] = objini.IniReadValue("USUARIO_CONTPAQ_COMERCIAL", "Password");
                datosAA[9] = objini.IniReadValue("USUARIO_CONTPAQ_CONTA", "User");
                datosAA[10] = objini.IniReadValue("USUARIO_CONTPAQ_CONTA", "Password");
                datosAA[11] = objini.IniReadValue("DropBox", "Correo");
                datosAA[12] = objini.IniReadValue("DropBox", "Contraseña");
                datosAA[13] = objini.IniReadValue("DropBox", "Refresh_token");
                datosAA[14] = objini.IniReadValue("DropBox", "CuentaAEnviar");


            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }

            return error;
        }


        //INSERT PARA EDITAR EL ARCHIVO DE ACCESO
        public bool INSERT_ArchivoAcceso(string[] datosAA)
        {
            // datosAA needs at least fifteen slots in the layout of SELECT_ArchivoAcceso. A
            // shorter array throws inside the try after the earlier keys are already written,
            // leaving the file partly updated with error true and the exception text in mensaje.
            try
            {

                objini = new ClsAdministradorINI(System.IO.Path.GetDirectoryName(
                            System.Windows.Forms.Application.ExecutablePath) + "\\Conexion.ini");
                objini.IniWriteValue("Datos_Para_Conexion_Sistema", "Servidor", datosAA[0]);
                objini.IniWriteValue("Datos_Para_Conexion_Sistema", "User", datosAA[1]);
                objini.IniWriteValue("Datos_Para_Conexion_Sistema", "Password", datosAA[2]);
                objini.IniWriteValue("Datos_Para_Conexion_Sistema", "Catalogo_Sistema", datosAA[3]);
                objini.IniWriteValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa", datosAA[4]);
                objini.IniWriteValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa", datosAA[5]);
                objini.IniWriteValue("Datos_Para_Conexion_Empresa", "Catalogo_Sistema", datosAA[6]);
                objini.IniWriteValue("USUARIO_CONTPAQ_COMERCIAL", "User", datosAA[7]);
                objini.IniWriteValue("USUARIO_CONTPAQ_COMERCIAL", "Password", datosAA[8]);
                objini.IniWriteValue("USUARIO_CONTPAQ_CONTA", "User", datosAA[9]);
                objini.IniWriteValue("USUARIO_CONTPAQ_CONTA", "Password", datosAA[10]);
                objini.IniWriteValue("DropBox", "Correo", datosAA[11]);
                objini.IniWriteValue("DropBox", "Contraseña", datosAA[12]);
                objini.IniWriteValue("DropBox", "Refresh_token", datosAA[13]);
                objini.IniWriteValue("DropBox", "CuentaAEnviar", datosAA[14]);

                // error is cleared only after all fifteen writes have completed.
                error = false;
                
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            return error;
        }

        //INSERT PARA EDITAR DATOS DE EMPRESA DEL ARCHIVO DE ACCESO
        public bool INSERT_EmpresaArchivoAcceso(string rutaEmpresa, string bdEmpresa)
        {
            // Only the two company keys change; the in-memory fields pick them up at the next
            // LeerArchivoAcceso.
            try
            {

                objini = new ClsAdministradorINI(System.IO.Path.GetDirectoryName(
                            System.Windows.Forms.Application.ExecutablePath) + "\\Conexion.ini");
                objini.IniWriteValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa", rutaEmpresa);
                objini.IniWriteValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa", bdEmpresa);

                error = false;

            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            return error;
        }

        


        //METODO PARA CREAR TODO EL SISTEMA - CREAR LA BD, TABLAS, SPROCEDURES Y TRIGGERS
        public bool QueryCrearTodo(string query, string baseD)
        {
            // existe is reset so a caller reading it after a failed or rowless run does not see
            // the answer of an earlier call.
            existe = "";

            LeerArchivoAcceso();

            // Password, user, server and the system catalog must all be present in the file; if
            // any is blank the script is not run and mensaje asks to check Conexion.ini.
            if (pass.Trim().Length > 0 && usuario.Trim().Length > 0 && servidor.Trim() != "" && bD.Trim() != "")
            {
                // A non-blank baseD overrides the catalog for this call only. For example, baseD
                // "" connects to Catalogo_Sistema, while baseD "VENTAS" connects to VENTAS; the
                // next LeerArchivoAcceso restores bD from the file.
                if (baseD.Trim().Length > 0)
                {
                    bD = baseD;
                }
                
                Command = null;
                Reader = null;
                con = new SqlConnection();

                String duplicar = query;
                String conexion = "Password = " + pass + ";Persist Security Info = True; User ID = " + usuario + ";Initial Catalog = " + bD + ";Data Source = " + servidor + "";

                con.ConnectionString = conexion;

                try
                {
                    con.Open();
                    Command = new SqlCommand(duplicar, con);
                    Reader = Command.ExecuteReader();

                    // The first column of the first row is read as a marker: "Existe" sets error
                    // to true and "No Existe" to false. Any other text or NULL leaves error as it
                    // was before the call, and a result with no rows gives false.
                    if (Reader.Read())
                    {
                        if (Reader[0] != System.DBNull.Value)
                        {
                            existe = Reader[0].ToString();

                            if (existe.Equals("Existe"))
                            {
                                error = true;
                            }
                            else if (existe.Equals("No Existe"))
                            {
                                error = false;
                            }
                        }
                    }
                    else
                    {
                        error = false;
                    }

                }
                catch (Exception ex)
                {
                    error = true;
                    mensaje = ex.Message;

                }
                finally
                {
                    if (con != null)
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }
                    }
                }
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.ini";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Uses the values passed in rather than the file, so settings can be tested before they
        /// are saved. Success sets error to false and clears mensaje; a failed Open throws, and the
        /// exception text lands in mensaje with error true.
        /// </summary>
        public bool ProbarConexion(string servidor, string catalogo, string usuario, string pass)
        {
            try
            {
                string Conn = "Data Source =" + servidor + ";Initial Catalog = " + catalogo + ";User id=" + usuario + ";Password=" + pass;
                con = new SqlConnection(Conn);
                con.Open();
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        error = false;
                        mensaje = "";
                        con.Close();
                    }
                }
                else
                {
                    error = true;
                }
                

            }
            catch (Exception ex)
            {
                error = true;
                mensaje = ex.Message;
            }

            return error;
        }


        
        //MÉTODOS PARA INTERACTUAR CON LA BASE DE DATOS

        //QUITA LA PALABRA CLAVE (SELECT, FROM, SET, WHERE) CON LA QUE EL LLAMADOR YA EMPIEZA SU TEXTO, PORQUE EL MÉTODO LA AGREGA
        internal static string SinClave(string texto, string clave)
        {
            // The pattern is anchored at the start, allows leading spaces, matches
            // case-insensitively and needs a whole word. Example: "  where ID = 5" with WHERE
            // gives "ID = 5", while "WHEREVER" stays as it is because the word boundary fails. A
            // null text becomes "".
            return System.Text.RegularExpressions.Regex.Replace(texto ?? "", @"^\s*" + clave + @"\b", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim();
        }
        //AGREGA EL WHERE SOLO CUANDO HAY CONDICIÓN
        internal static string CondicionWhere(string recibeWhere)
        {
            // Both "WHERE X = 1" and "X = 1" give " WHERE X = 1"; "", null or "  where  " give "",
            // so no dangling WHERE is added.
            string condicion = SinClave(recibeWhere, "WHERE");
            return condicion.Length > 0 ? " WHERE " + condicion : "";
        }

        //SELECCIONAR DATOS
        //--SIRVE PARA SELECT CON UN TABLE ADAPTER(SECCION 1 ,PRODUCTOS), LLENA UN DATATABLE INFORMACIÓN
        public DataTable getSelectQueryDataTableCon(string recibeTabla, string recibeCampos, string recibeWhere, ref bool error)
        {

            // The ref parameter error shadows the field: the assignments below set the caller's
            // variable, and the field error is left untouched, while mensaje is still the shared
            // field.
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            DataTable dt = new DataTable();
            // Example: tabla "CLIENTES", campos "ID, NOMBRE" and where "ID = 3" give "SELECT ID,
            // NOMBRE FROM CLIENTES WHERE ID = 3".
            string query = "SELECT " + recibeCampos + " FROM " + recibeTabla + CondicionWhere(recibeWhere);
            try
            {
                Command = new SqlCommand(query, con);
                // The reader must be closed before Fill, because the adapter runs Command again on
                // the same connection and that connection allows only one open reader at a time.
                Reader = Command.ExecuteReader();
                Reader.Close();
                // Fill leaves an already open connection open, which is why con is closed
                // explicitly afterwards.
                SqlDataAdapter sda = new SqlDataAdapter(Command);
                sda.Fill(dt);
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // On failure the caller gets the table as it stands, empty or partly filled, with
                // its ref error set to true.
                mensaje = ex.Message;
                error = true;
                return dt;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same query as getSelectQueryDataTableCon against BDEmpresa. It sets no error
        /// flag at all, so on failure only mensaje and an empty table reveal the problem.
        /// </summary>
        public DataTable getSelectQueryDataTableConSis(string recibeTabla, string recibeCampos, string recibeWhere)
        {

            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            DataTable dt = new DataTable();
            string query = "SELECT " + recibeCampos + " FROM " + recibeTabla + CondicionWhere(recibeWhere);
            try
            {
                Command = new SqlCommand(query, con);
                Reader = Command.ExecuteReader();
                Reader.Close();
                SqlDataAdapter sda = new SqlDataAdapter(Command);
                sda.Fill(dt);
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                return dt;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
        }
        //INSERTAR DATOS
        public bool setInsertQueryCon(string recibeTabla, string recibeCampos, string recibeContenido)
        {
            // This local error shadows the field, so the returned value is the only success signal
            // and the field error keeps its earlier value.
            bool error = true;
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            // Example: tabla "T", campos "A, B" and contenido "1, 'x'" give "insert into T(A,
            // B)values(1, 'x')". Text values must arrive already quoted in contenido.
            String query = "insert into " + recibeTabla + "(" + recibeCampos + ")values(" + recibeContenido + ")";

            try
            {
                Command = new SqlCommand(query, con);
                // ExecuteReader runs the insert; no rows are expected, so the reader is closed
                // right away.
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }

            return error;

        }
        //UPDATE DATOS
        public bool setUpdateQueryCon(string recibeTabla, string recibeCampos, string recibeWhere)
        {

            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            // WHERE is always appended as is, so recibeWhere must be a bare condition. One that
            // starts with WHERE gives "where WHERE", and an empty one leaves a trailing where;
            // both fail in SQL Server and return error true.
            string query = "update " + recibeTabla + " set " + recibeCampos + " where " + recibeWhere;

            try
            {
                Command = new SqlCommand(query, con);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            return error;
        }

        //ES PARA OBTENER UN VALOR EN TIPO STRING DE VARCHAR
        public string getStringCon(string recibeTabla, string recibeCampos, string recibeWhere)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            // The condition goes through CondicionWhere, so the caller may pass it with or without
            // the WHERE keyword; con is closed here after the lookup returns.
            string obtenerDato = getSelectQueryString(recibeTabla, recibeCampos, CondicionWhere(recibeWhere), con);

            con.Close();

            return obtenerDato;
        }



        /// <summary>
        /// Same insert as setInsertQueryCon, but with no return value; the outcome is reported only
        /// through the fields error and mensaje.
        /// </summary>
        public void setInsertQueryConSis(string recibeTabla, string recibeCampos, string recibeContenido)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            String query = "insert into " + recibeTabla + "(" + recibeCampos + ")values(" + recibeContenido + ")";

            try
            {
                Command = new SqlCommand(query, con);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }

        }
        /// <summary>
        /// Same update as setUpdateQueryCon, reporting only through the fields error and mensaje,
        /// with the same rule that recibeWhere is a bare condition.
        /// </summary>
        public void setUpdateQueryConSis(string recibeTabla, string recibeCampos, string recibeWhere)
        {

            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            string query = "update " + recibeTabla + " set " + recibeCampos + " where " + recibeWhere;

            try
            {
                Command = new SqlCommand(query, con);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Unlike getStringCon, recibeWhere is passed unchanged, so the caller must include the
        /// WHERE keyword itself, as getFormatoFechaSql does.
        /// </summary>
        public string getStringConSis(string recibeTabla, string recibeCampos, string recibeWhere)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            string obtenerDato = getSelectQueryString(recibeTabla, recibeCampos, recibeWhere, con);

            con.Close();

            return obtenerDato;
        }

        /// <summary>
        /// Returns an integer lookup; the condition goes through CondicionWhere as in getStringCon,
        /// and con is closed after the lookup returns.
        /// </summary>
        public int getIntCon(string recibeTabla, string recibeCampos, string recibeWhere)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            int obtenerDato = getSelectQueryInt(recibeTabla, recibeCampos, CondicionWhere(recibeWhere), con);

            con.Close();

            return obtenerDato;
        }


        /// <summary>
        /// Runs any statement text against BDEmpresa and returns the first column of the first row
        /// as text. No rows, NULL or a failure all give "". A failure fills only mensaje and leaves
        /// the field error untouched.
        /// </summary>
        public string setQueryConSis(string query)
        {
            string obtenerDato = "";
            con = new SqlConnection();

            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            try
            {
                Command = new SqlCommand(query, con);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        obtenerDato = Reader[0].ToString();
                    }
                }
                // The reader is closed before the connection is closed.
                Reader.Close();
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                mensaje = ex.Message;

            }
            finally
            {

                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }

            return obtenerDato;
        }


        //MÉTODO PARA OBTENER EL FORMATO DE FECHA DEL SISTEMA.
        public string getFormatoFechaSql()
        {
            string formato = "";

            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
            // The lookup condition already carries WHERE because it is passed straight through
            // with no CondicionWhere.
            formato = getSelectQueryString("SISTEMA", "FORMATO", "WHERE FORMATO = 'SISTEMA'", con);

            // The stored pattern is mapped to a SQL Server CONVERT style: DD/MM/AAAA to 103
            // (dd/mm/yyyy), MM/DD/AAAA to 110 (mm-dd-yyyy) and AAAA/MM/DD to 111 (yyyy/mm/dd). Any
            // other text is returned unchanged.
            if (formato == "DD/MM/AAAA")
            {
                formato = "103";
            }
            else if (formato == "MM/DD/AAAA")
            {
                formato = "110";
            }
            else if (formato == "AAAA/MM/DD")
            {
                formato = "111";
            }

            con.Close();

            return formato;
        }



        //Para insertar con índentity
        public int getUltimoIdCon(string tabla)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            // IDENT_CURRENT gives the last identity value generated for the table in any session
            // or scope, not only this connection's. The table name travels as a parameter rather
            // than inside the SQL text.
            String query = "SELECT IDENT_CURRENT(@tabla) AS Ultimo_ID";
            String id = "";

            try
            {
                Command = new SqlCommand(query, con);
                Command.Parameters.AddWithValue("@tabla", (object)tabla ?? System.DBNull.Value);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        // id starts empty, so this append just stores the value as text, for
                        // example "15".
                        id +=Reader[0].ToString();
                    }
                }
                Reader.Close();
                error = false;
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;

            }
            finally
            {

                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }

            // No identity, an unknown table or a failed query leaves id empty: 0, with error set.
            int ultimoId;
            // IDENT_CURRENT returns a decimal. A value above int.MaxValue, such as "3000000000",
            // fails TryParse, so the method returns 0 with error set.
            if (!int.TryParse(id, out ultimoId))
            {
                error = true;
            }
            return ultimoId;
        }




    }
}
