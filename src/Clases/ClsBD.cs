/*
 * Prepares the MySQL database the application uses. One entry method first runs a lookup of the
 * named schema against information_schema, and only if that call reports no error does it run the
 * rest. Inside that schema it then runs, in a fixed order, a long series of CREATE TABLE, ALTER
 * TABLE, INSERT and UPDATE statements built by static query methods. Each statement goes through
 * QueryCrearTodo on a ClsMetodos instance, and each reported failure adds a labeled entry to the
 * public mensaje field instead of stopping the run. EXISTE_BASEDATOS escapes the schema name
 * before quoting it, and CREATE_Tabla_AYAContrato builds the contract table as a CREATE TABLE IF
 * NOT EXISTS statement.
 */
using System.Text;
using MySql.Data.MySqlClient;

namespace SISTEMA_DE_VENTAS.Clases
{
    internal partial class ClsBD
    {
        /// <summary>
        /// Runs every statement. A new instance replaces it at the start of each
        /// CrearBaseDatosTablasSistema call, and its mensaje is read right after a failing call to
        /// describe that failure.
        /// </summary>
        ClsMetodos metodos;
        /// <summary>
        /// Holds the result of the most recent QueryCrearTodo call, where true means that step
        /// failed. Every step overwrites it, so at the end it holds the outcome of the final step
        /// only.
        /// </summary>
        bool error;
        /// <summary>
        /// Cleared on entry to CrearBaseDatosTablasSistema and built up during the run. Callers
        /// read it after the call returns, and it can hold several entries back to back when
        /// several steps failed.
        /// </summary>
        public string mensaje; /*mensaje de error al ejecutar CrearBaseDatos y Tablas*/

        #region CREAR BASE DE DATOS Y TABLAS
        /*crear base de datos y tablas*/
        public bool CrearBaseDatosTablasSistema(string BDSistema)
        {
            // Clearing mensaje here keeps entries from an earlier run out of this run's report,
            // and a fresh ClsMetodos gives this run its own instance.
            mensaje = ""; metodos = new ClsMetodos();
            /*verifica si existe base de datos*/
            error = metodos.QueryCrearTodo(EXISTE_BASEDATOS(BDSistema), "information_schema");
            // The lookup is sent to information_schema, which MySQL always provides, so it can run
            // before anything in BDSistema is touched. Every statement inside this branch targets
            // BDSistema instead.
            if (!error)
            {
                /*crea tabla usuario*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAUsuarios(), BDSistema);
                // A failed step is recorded and the run moves on to the next statement, so one
                // failing table does not block the others. A later statement that needs a table
                // that failed here will fail as well and add its own entry.
                if (error)
                {
                    // Each entry is the step's label from clsVariables, then the message captured
                    // from metodos, then clsVariables.cierreParentesis. For example, if the first
                    // and third steps both fail, mensaje holds those two entries in that order
                    // with nothing inserted between them.
                    mensaje = mensaje + clsVariables.MaintablaAYAUsuario + metodos.mensaje + clsVariables.cierreParentesis;
                };
               /*Creacion de tabla de servicio adicional*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAMovtoServicioAdicional(), BDSistema);
                if (error)
                {
                    // Entries appear in mensaje in the same order the statements run, so the
                    // position of an entry shows where in the sequence the failure happened.
                    mensaje = mensaje + clsVariables.MaintablaAYAMovtoServicioAdicional + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla permiso*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAPermisos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAPermisos + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla de metodos de pago*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAMetodoPago(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAMetodoPago + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla de configuraciones*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAConfiguracionCorreo(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAConfiguracionCorreo + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla de licencias de clientes*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYALicenciaCliente(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYALicenciaCliente + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla otras configuraciones*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAOtrasConfig(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAOTRASCONFIG + metodos.mensaje + clsVariables.cierreParentesis;
                };
                
                /*crea tabla contrato*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAContrato(), BDSistema);
                // The shown CREATE_Tabla_AYAContrato uses CREATE TABLE IF NOT EXISTS. On a schema
                // that already has sistemaC6Cliente, MySQL leaves the table as it is, and this
                // step appends no entry on later runs.
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACONTRATO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla contrato temporal*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAContratoTemporal(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAContratoTemporal + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla movimientos*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAMovimientos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAMOVIMIENTOS + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla configuracion facturacion*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAConfigFacturacion(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACONFIGFACTURACION + metodos.mensaje + clsVariables.cierreParentesis;
                };
                
                /*crea tabla documentos facturados*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYADocumentosFacturados(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYADocumentosFacturados + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla de periodicidad de pago del contrato*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAPeriodicidadPagoContrato(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAPeriodicidadPagoContrato + metodos.mensaje + clsVariables.cierreParentesis; 
                };

                /*crea tabla clasificacion*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAClasificacion(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAClasificacion + metodos.mensaje + clsVariables.cierreParentesis; 
                };
                /*crea tabla bitacora*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYABitacora(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYABitacora + metodos.mensaje + clsVariables.cierreParentesis; 
                };
                /*crea tabla notas del cliente*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYANotasDelCliente(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYANotasDelCliente + metodos.mensaje + clsVariables.cierreParentesis; 
                };
                /*crea tabla contactos del cliente*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAContactosDelCliente(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAContactosDelCliente + metodos.mensaje + clsVariables.cierreParentesis; 
                };
                /***********RELACION DE TEAMVIEWER */
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYARelacionTeamViewer(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYARelacionTEAMVIEWER + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla Areas*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAAreas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAArea + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla calendario de agenda*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACalendarioAgenda(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACitasAgenda + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*crea tabla teamviewer*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_teamviewer(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAEquipos + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tabla de clasificación cambios*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAClasificacionCitas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAClasificacionCitas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tabla estatus de citas*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAEstatusCitas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAEstatusCitas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tabla estatus de citas*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAEstatusCitas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAEstatusCitas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tipos de servicios*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYATipoServicio(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYATipoServicio + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tipos del sistema cambios*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYASistemas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYASistemas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*tabla de horario de trabajo*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYAHorarioTrabajo(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYAHorarioTrabajo + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*INICIO DE CREACION DE NUEVAS TABLAS PARA CRM*/
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMFuenteCli(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMFuenteCli + metodos.mensaje + clsVariables.cierreParentesis;
                };
                // The CRM tables are created one per step like the tables above, each with its own
                // clsVariables label, so a failure in one CRM table does not stop the rest of the
                // group from being attempted.
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMProb(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMProb + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMActividad(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMActividad + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMCampania(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMCampania + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMTipo(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMTipo + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMEstado(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMEstado + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMSeguimien(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMSeguimien + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMEtapaVent(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMEtapaVent + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMSegCita(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMSegCita + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMRelSegJust(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMRelSegJust + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMJustPerd(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMJustPerd + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMRelSegProd(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMRelSegProd + metodos.mensaje + clsVariables.cierreParentesis;
                };
                // This is the last CREATE step; every statement after it changes or fills tables
                // rather than creating them.
                error = metodos.QueryCrearTodo(CREATE_Tabla_AYACRMRelUsuConcepto(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.MaintablaAYACRMRelUsuConcepto + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*FIN DE CREACION DE NUEVAS TABLAS PARA CRM*/

                /****************ALTER TABLE ********************/
                /*altera tabla de permisos*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAPermisos(), BDSistema);
                // The ALTER TABLE steps come after every CREATE step because MySQL rejects an
                // ALTER on a table that does not exist. Running them earlier would fail on a
                // freshly created schema.
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYAPERMISO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*altera tabla de usuarios*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAUsuarios(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYAUSUARIO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*altera tabla de contrato*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAContrato(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYACONTRATO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*altera tabla de movimientos*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAMovimientos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYAMOVTOS + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*Tabla de Configuraciones de facturación y timbrado*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAConfigFacturacion(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYACONFIGFACTURACION + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*altera tabla de clasificacion*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAClasificacion(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYACLASIFICACION + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*altera tabla de contrato temporal*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAContratoTemporal(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYACONTRATOTEMPORAL + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*Altera Tabla TeamViewer*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_teamviewer(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYAEQUIPO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*Altera Calendario de agenda*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYACalendarioAgenda(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYACitas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*Alterar tabla de otras configuraciones*/
                error = metodos.QueryCrearTodo(ALTER_Tabla_AYAOtrasConfig(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.AlterTablaAYAOTROCONFIG + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*******************INSERT TABLAS ********************/
                /*inserta usuario administrador en tabla de usuarios*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYAUsuarios(), BDSistema);
                // The INSERT steps follow both the CREATE and the ALTER steps, so rows go into
                // tables that exist and have already been altered. Any INSERT into a table whose
                // CREATE failed above fails too and adds a second entry to mensaje.
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYAUSUARIO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*inserta permiso total en tabla de permisos*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYAPermisos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYAPERMISOS + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*inserta tipos de metodos de pagos*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYAMetodoPago(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYAMETODOPAGO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYAHorarioTrabajo(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYAHORARIOTRABAJO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*inserta registros en la tabla de la tabla Area inicializar*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYAAreas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYAAREAS + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*inserta registros en la tabla de la tabla Tipo Servicio inicializar*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYATipoServicio(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYATIPO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*inserta registros de tabla sistemas*/
                error = metodos.QueryCrearTodo(INSERT_TABLE_AYASistemas(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.insertTablaAYASistemas + metodos.mensaje + clsVariables.cierreParentesis;
                };
                /*******************UPDATE TABLAS ********************/
                error = metodos.QueryCrearTodo(UPDATE_TABLE_AYAUsuarios(), BDSistema);
                // The UPDATE steps run last, after tables exist and hold their initial rows. The
                // result of UPDATE_Tabla_AYAMovimientos, the final step, is what error holds when
                // the method returns.
                if (error)
                {
                    mensaje = mensaje + clsVariables.updateTablaAYAUSUARIO + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(UPDATE_TABLE_AYAPermisos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.updateTablaAYAPERMISOS + metodos.mensaje + clsVariables.cierreParentesis;
                };
                error = metodos.QueryCrearTodo(UPDATE_Tabla_AYAMovimientos(), BDSistema);
                if (error)
                {
                    mensaje = mensaje + clsVariables.updateTablaAYAMOVIMIENTO + metodos.mensaje + clsVariables.cierreParentesis;
                };
            }
            else
            {
                // When the schema lookup reports an error, none of the CREATE, ALTER, INSERT or
                // UPDATE steps run. In that case mensaje is replaced by the message from metodos
                // alone, with no step label in front.
                mensaje = metodos.mensaje;
            }
            // Because error is reassigned at every step, true here means that the final statement
            // failed. A run in which earlier steps failed but the last update succeeded returns
            // false, and only mensaje shows those earlier failures. Within this method mensaje is
            // cleared at the start and written only in failure branches.
            return error;
        }
        #endregion

        #region QUERY CREAR BD Y TABLAS
        //QUERY PARA ENTRAR A VER SI EXISTE BASE DE DATOS
        internal static string EXISTE_BASEDATOS(string BASEDATOS)
        {
            StringBuilder querry = new StringBuilder();
            // The name is escaped with MySqlHelper.EscapeString because it is placed inside a
            // single-quoted SQL literal; a name such as ab'c becomes ab\'c, so the quote cannot
            // end the literal early. A null name stays null, and C# string concatenation turns
            // null into nothing, which gives an empty literal.
            string baseDatosEscapada = BASEDATOS == null ? null : MySqlHelper.EscapeString(BASEDATOS);
            /*INFORMACION DE QUERY */
            querry.AppendLine("SELECT t.SCHEMA_NAME from INFORMATION_SCHEMA.SCHEMATA as t Where t.SCHEMA_NAME = '" + baseDatosEscapada + "'");
            // The semicolon goes on its own line. For BASEDATOS "ventas" the result is the SELECT
            // line comparing SCHEMA_NAME with 'ventas', a newline, then ";" and a newline. The
            // query returns one row when a schema with that name exists and no rows otherwise.
            querry.AppendLine(";");
            return querry.ToString();
        }
        //QUERY PARA CREAR TABLA CONTRATO
        internal static string CREATE_Tabla_AYAContrato()
        {
            StringBuilder querry = new StringBuilder();
            /*INFORMACION DE QUERY */
            querry.AppendLine("CREATE TABLE IF NOT EXISTS sistemaC6Cliente(");
            // ContratoC, RFCSocialC and Fecha are the only NOT NULL columns, and none of them has
            // a default, so under strict SQL mode an INSERT that omits any of them fails.
            // ContratoC and PeriodoPagoC use utf8_general_ci, while the other text columns use
            // utf8mb4_general_ci.
            querry.AppendLine("ContratoC VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci', ");
            // RazonSocialC is MEDIUMTEXT, which holds up to 16,777,215 bytes, far more than the
            // VARCHAR(100) columns around it. With utf8mb4 a single character can take up to 4
            // bytes.
            querry.AppendLine("RazonSocialC MEDIUMTEXT NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("RFCSocialC VARCHAR(100) NOT NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("DomicilioC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("CPostalC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("TelefonoC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("CelularC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("NombreEmpresaC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("DomicilioEmpresaC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("CPEmpresaC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("TelefonoEmpresaC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("CorreoEmpresaC VARCHAR(100) NULL COLLATE 'utf8mb4_general_ci', ");
            querry.AppendLine("FechaCreacionC DATE NULL ,");
            // DECIMAL(10,2) stores exactly two decimals and ten digits in total, so the largest
            // value CuotaMensualC can hold is 99999999.99.
            querry.AppendLine("CuotaMensualC DECIMAL(10,2) NULL ,");
            querry.AppendLine("FacturacionC DATE NULL DEFAULT NULL, /*FACTURACION  */");
            querry.AppendLine("ComentariosC VARCHAR(300) NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("HomeServerC VARCHAR(300) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci', /*URL para homeserver desde ddns*/"); 
            querry.AppendLine("HSPuertoC VARCHAR(300) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci', /*Puerto de entrada para homeserver*/"); 
            // In INT(1), INT(2) and INT(11) the number in parentheses is only a display width, not
            // a limit, so each of these columns still accepts the full INT range. ContactoC is set
            // to 0 when an insert leaves it out.
            querry.AppendLine("ContactoC INT(1) NULL DEFAULT 0,"); 
            querry.AppendLine("PeriodoPagoC VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_general_ci',");
            querry.AppendLine("MetodoPagoC INT(2) NULL DEFAULT NULL, ");
            // RequiereFacturaC defaults to 2, so a new row that does not set this column gets 2
            // rather than NULL.
            querry.AppendLine("RequiereFacturaC INT(2) NULL DEFAULT 2,");
            querry.AppendLine("VencimientoContratoC DATE NULL DEFAULT NULL,");
            querry.AppendLine("UsuarioC INT(11) NULL DEFAULT NULL,");
            querry.AppendLine("ActivoC INT(2) NULL DEFAULT NULL,");
            querry.AppendLine("OtrosMetodoSC INT(11) NULL DEFAULT NULL, /*metodo pago para servicios adicionales */");
            querry.AppendLine("ProximoPagoC DATE NULL DEFAULT NULL,");
            querry.AppendLine("ServicioMedioMensajeC VARCHAR(300) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("ServicioMedioMovileC VARCHAR(300) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',");
            querry.AppendLine("CRM INT(1) NULL DEFAULT NULL , /*  El contacto de cliente es CRM*/ ");
            querry.AppendLine("cobranzaC VARCHAR(5) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci' COMMENT 'SI cuando el contrato esta pendiente por pagos', ");
            querry.AppendLine("RazonPerdidaC VARCHAR(300) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci' ,");
            // Fecha is the last column, so its line has no trailing comma before the closing
            // parenthesis. A column appended after it needs a comma added to this line.
            querry.AppendLine("Fecha DATETIME NOT NULL /*Fecha de Creacion Contrato*/ ");
            // MyISAM does not support transactions or enforce foreign keys, so writes to this
            // table are not rolled back together with other work. This statement declares no
            // PRIMARY KEY or index, so nothing in it prevents two rows from having the same
            // ContratoC.
            querry.AppendLine(")ENGINE=MyISAM COLLATE='utf8_general_ci';");
            return querry.ToString();
        }
        #endregion
    }
}
