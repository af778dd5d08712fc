/*
 * Provides one method per operation on the user, user-permission and contract-billing tables. Each
 * method follows the same sequence: create a new SqlConnection, load settings through
 * LeerArchivoAcceso, check that the shared servidor, usuario, pass and BDEmpresa fields are not
 * blank, open a connection with ConexionSQL, and pass a table name and SQL fragments to a shared
 * helper. The fragments travel through the instance fields tabla, campos, contenido and where, and
 * results land in shared fields such as dtPermisosUsuarios and IDUsuarioUltimo, so concurrent
 * calls on one instance would overwrite each other. Every string argument is quoted by TextoSQL
 * before it is concatenated into SQL.
 */
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        /// <summary>
        /// Inserts one row that links a contract ID and code to a billing date. All three values,
        /// the date included, go in as quoted text, so the date string must already be in a form
        /// the database accepts for that column.
        /// </summary>
        public bool INSERT_FacturacionContrato(string IDContrato, string codigoContrato, string fechaFacturacion)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            // Trim is called directly on the four settings, so LeerArchivoAcceso must leave them
            // non-null. A blank value in any one of them skips the database call and takes the
            // else branch.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);



                tabla = "FacturacionContrato";

                campos = "IDContrato,CodigoContrato,FechaFacturacion";
                contenido = TextoSQL(IDContrato) + "," + TextoSQL(codigoContrato) + "," + TextoSQL(fechaFacturacion);

                setInsertQuery(tabla, campos, contenido, con);

            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                // This branch is the only place here that sets error. On the success path the
                // method returns whatever error holds after setInsertQuery, so the result depends
                // on that helper updating the flag.
                error = true;
            }

            return error;

        }
        /// <summary>
        /// Deletes every PermisosUsuarios row whose IDUsuario equals the quoted argument. The
        /// tbUsuarios row is left in place; DELETE_Usuarios removes that separately.
        /// </summary>
        public bool DELETE_PermisosUsuarios(string IDUsuario)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "PermisosUsuarios";

                where = "WHERE IDUsuario=" + TextoSQL(IDUsuario);

                setDeleteQuery(tabla, where, con);


            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        /// <summary>
        /// Overwrites the fifteen permission columns of the rows matching IDUsuario. It gets its
        /// result the same way as the other methods: the returned flag is only set to true here
        /// when configuration is incomplete.
        /// </summary>
        public bool UPDATE_PermisosUsuarios(string IDUsuario, string clientes_Cat, string contratos_Cat, string clasificacion_Cat, string clasificacionCitas_Cat, string estatusCitas_Cat, string facturacion_Log, string marketing_Log, string libCont_Util, string bitacora_Util, string acceso_Config, string usuarios_Config, string facturacion_Config, string licencia_Config, string otras_Config, string marketing)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla= "PermisosUsuarios";
                // Here campos holds a comma-separated list of column=value assignments rather than
                // a column list, and setUpdateQuery receives it with the WHERE clause. Each value
                // sits beside its column name, and the parameter otras_Config goes to column
                // OtrasConfig_Config.
                campos="Clientes_Cat="+ TextoSQL(clientes_Cat) +",Contratos_Cat="+ TextoSQL(contratos_Cat) +",Clasificacion_Cat="+ TextoSQL(clasificacion_Cat) +",ClasificacionCitas_Cat="+ TextoSQL(clasificacionCitas_Cat) +",EstatusCitas_Cat="+ TextoSQL(estatusCitas_Cat) +",Facturacion_Log="+ TextoSQL(facturacion_Log) +",Marketing_Log="+ TextoSQL(marketing_Log) +",LibCont_Util="+ TextoSQL(libCont_Util) +",Bitacora_Util="+ TextoSQL(bitacora_Util) +",Acceso_Config="+ TextoSQL(acceso_Config) +",Usuarios_Config="+ TextoSQL(usuarios_Config) +",Facturacion_Config="+ TextoSQL(facturacion_Config) +",Licencia_Config="+ TextoSQL(licencia_Config) +",OtrasConfig_Config="+ TextoSQL(otras_Config) +",Marketing="+ TextoSQL(marketing) +"";
                where= "WHERE IDUsuario=" + TextoSQL(IDUsuario);
                setUpdateQuery(tabla, campos, where, con);


            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        public bool INSERT_PermisosUsuarios(string IDUsuario, string clientes_Cat, string contratos_Cat, string clasificacion_Cat, string clasificacionCitas_Cat, string estatusCitas_Cat, string facturacion_Log, string marketing_Log, string libCont_Util, string bitacora_Util, string acceso_Config, string usuarios_Config, string facturacion_Config, string licencia_Config, string otras_Config, string marketing)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "PermisosUsuarios";
                // Column order must match the value order in contenido one for one. There are
                // sixteen columns and sixteen values, and otras_Config lands in
                // OtrasConfig_Config. Reordering either list alone would write values into the
                // wrong permissions.
                campos = "IDUsuario,Clientes_Cat,Contratos_Cat,Clasificacion_Cat,ClasificacionCitas_Cat,EstatusCitas_Cat,Facturacion_Log,Marketing_Log,LibCont_Util,Bitacora_Util,Acceso_Config,Usuarios_Config,Facturacion_Config,Licencia_Config,OtrasConfig_Config,Marketing";
                contenido = TextoSQL(IDUsuario) + "," + TextoSQL(clientes_Cat) + "," + TextoSQL(contratos_Cat) + "," + TextoSQL(clasificacion_Cat) + "," + TextoSQL(clasificacionCitas_Cat) + "," + TextoSQL(estatusCitas_Cat) + "," + TextoSQL(facturacion_Log) + "," + TextoSQL(marketing_Log) + "," + TextoSQL(libCont_Util) + "," + TextoSQL(bitacora_Util) + "," + TextoSQL(acceso_Config) + "," + TextoSQL(usuarios_Config) + "," + TextoSQL(facturacion_Config) + "," + TextoSQL(licencia_Config) + "," + TextoSQL(otras_Config) + "," + TextoSQL(marketing);
                setInsertQuery(tabla, campos, contenido, con);


            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        public bool SELECT_PermisosUsuario(string IDUsuario)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();
            // The table is replaced before the configuration check. After a configuration failure,
            // a caller reading dtPermisosUsuarios sees an empty table, never a previous user's
            // permissions.
            dtPermisosUsuarios = new System.Data.DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "PermisosUsuarios";
                campos = "*";
                where = "WHERE PermisosUsuarios.IDUsuario=" + TextoSQL(IDUsuario);


                
                dtPermisosUsuarios = getSelectQueryDataTable(tabla, campos, where, con);


            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        /// <summary>
        /// Removes the user from tbUsuarios only. Rows in PermisosUsuarios with the same IDUsuario
        /// stay until DELETE_PermisosUsuarios is called.
        /// </summary>
        public bool DELETE_Usuarios(string IDUsuario)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "tbUsuarios";

                where = "WHERE IDUsuario=" + TextoSQL(IDUsuario);

                setDeleteQuery(tabla, where, con);


            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        /// <summary>
        /// Rewrites every editable tbUsuarios column for one IDUsuario. Instead of the shared
        /// helpers, it builds the whole UPDATE statement itself and runs it through customQuery.
        /// </summary>
        public bool UPDATE_Usuarios(string IDUsuario, string nombre, string usuarioLogin, string passLogin, string IDAgente, string codigoAgente, string nombreAgente, int super, string agenteTVComercial, string IDArea, string IDEmpleadoServicio, string nombreEmpleadoServicio, string IDAlmacen, string codigoAlmacen, string nombreAlmacen, int AdminCRM, int Concepto1CRM, int Concepto2CRM, int Concepto3CRM, int Concepto4CRM)
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {

                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                System.Text.StringBuilder UpdateUsuario = new System.Text.StringBuilder();

                UpdateUsuario.AppendLine("UPDATE tbUsuarios");
                UpdateUsuario.AppendLine("SET");
                UpdateUsuario.AppendLine("Nombre=" + TextoSQL(nombre) + ",");
                UpdateUsuario.AppendLine("usuarioLogin=" + TextoSQL(usuarioLogin) + ",");
                UpdateUsuario.AppendLine("passLogin=" + TextoSQL(passLogin) + ",");
                UpdateUsuario.AppendLine("IDAgente=" + TextoSQL(IDAgente) + ",");
                UpdateUsuario.AppendLine("CodigoAgente=" + TextoSQL(codigoAgente) + ",");
                UpdateUsuario.AppendLine("NombreAgente=" + TextoSQL(nombreAgente) + ",");
                // Integer flags are formatted without quotes, while text values go through
                // TextoSQL. For example, super = 1 produces the line "Super=1,".
                UpdateUsuario.AppendLine(string.Format("Super={0},",super));
                UpdateUsuario.AppendLine("AgenteTVComercial=" + TextoSQL(agenteTVComercial) + ",");
                UpdateUsuario.AppendLine("IDArea=" + TextoSQL(IDArea) + ",");
                UpdateUsuario.AppendLine("IDEmpleadoServicios=" + TextoSQL(IDEmpleadoServicio) + ",");
                UpdateUsuario.AppendLine("nombreEmpleado=" + TextoSQL(nombreEmpleadoServicio) + ",");
                UpdateUsuario.AppendLine("IDAlmacen=" + TextoSQL(IDAlmacen) + ",");
                UpdateUsuario.AppendLine("CodigoAlmacen=" + TextoSQL(codigoAlmacen) + ",");
                UpdateUsuario.AppendLine("NombreAlmacen=" + TextoSQL(nombreAlmacen) + ",");
                UpdateUsuario.AppendLine(string.Format("AdminCRM={0},", AdminCRM));
                // The CRM concept flags are tbUsuarios columns, where INSERT_Usuarios writes them and SELECT_Usuarios reads them.
                UpdateUsuario.AppendLine(string.Format("Concepto1CRM={0},", Concepto1CRM));
                UpdateUsuario.AppendLine(string.Format("Concepto2CRM={0},", Concepto2CRM));
                UpdateUsuario.AppendLine(string.Format("Concepto3CRM={0},", Concepto3CRM));
                // The last assignment has no trailing comma because the WHERE line follows
                // directly.
                UpdateUsuario.AppendLine(string.Format("Concepto4CRM={0}", Concepto4CRM));
                UpdateUsuario.AppendLine("WHERE IDUsuario=" + TextoSQL(IDUsuario) + ";");
                UpdateUsuario.AppendLine("");
                UpdateUsuario.AppendLine("");
                UpdateUsuario.AppendLine("");

                // Unlike the other methods, error is also assigned on the success path: it is the
                // negation of customQuery's result. A true return from customQuery therefore makes
                // this method return false.
                error = !customQuery(con, UpdateUsuario.ToString());

            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }
        /// <summary>
        /// Stores the highest IDUsuario in tbUsuarios as a string in IDUsuarioUltimo rather than
        /// returning it. The field is reset to empty first, so a configuration failure leaves it
        /// empty.
        /// </summary>
        public bool SELECT_UltimoIDUsurio()
        {
            con = new System.Data.SqlClient.SqlConnection();
            LeerArchivoAcceso();
            IDUsuarioUltimo = "";
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {


                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);



                tabla = "tbUsuarios";

                // With an empty where string, MAX reads across every row of the table. The result
                // is the largest existing ID, not a newly reserved one.
                campos = "MAX(IDUsuario)";
                where = "";

                IDUsuarioUltimo = getSelectQueryString(tabla, campos, where, con);



            }
            else
            {
                mensaje = "Error en la Configuración de Conexión";
                error = true;
            }

            return error;

        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote. For example, O'Brien
        /// becomes 'O''Brien', and null becomes '' through the empty-string fallback.
        /// </summary>
        private static string TextoSQL(string valor)
        {
            return "'" + (valor ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
