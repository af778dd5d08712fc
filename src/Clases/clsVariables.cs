/*
 * Holds the fixed Spanish error labels used in the database setup report: one per table creation,
 * column change, seed insert or data update. Each label is a compile-time constant and leaves a
 * parenthesis open for the failure detail. The shared cierreParentesis closes it. For example, a
 * failed permissions table becomes "Error al crear la tabla de permisos AYAPermisos (" followed by
 * the detail, then ")" and a line break. No state is kept; the values are plain text read by the
 * caller.
 */
namespace SISTEMA_DE_VENTAS.Clases
{
    /// <summary>
    /// Textos que ClsBD.CrearBaseDatosTablasSistema agrega a su mensaje cuando falla un paso:
    /// etiqueta del paso + mensaje de ClsMetodos + cierreParentesis.
    /// </summary>
    internal static class clsVariables
    {
        /// <summary>
        /// Closes the parenthesis that every other constant here leaves open. The trailing CRLF
        /// ends the entry, so several failed steps in one run stack on separate lines. If a label
        /// is appended without it, the parenthesis stays open and the next failure runs onto the
        /// same line.
        /// </summary>
        public const string cierreParentesis = ")\r\n";

        /*creacion de tablas*/
        public const string MaintablaAYAUsuario = "Error al crear la tabla de usuarios AYAUsuarios (";
        public const string MaintablaAYAMovtoServicioAdicional = "Error al crear la tabla de servicios adicionales AYAMovtoServicioAdicional (";
        public const string MaintablaAYAPermisos = "Error al crear la tabla de permisos AYAPermisos (";
        public const string MaintablaAYAMetodoPago = "Error al crear la tabla de métodos de pago AYAMetodoPago (";
        public const string MaintablaAYAConfiguracionCorreo = "Error al crear la tabla de configuración de correo AYAConfiguracionCorreo (";
        public const string MaintablaAYALicenciaCliente = "Error al crear la tabla de licencias de clientes AYALicenciaCliente (";
        public const string MaintablaAYAOTRASCONFIG = "Error al crear la tabla de otras configuraciones AYAOtrasConfig (";
        /// <summary>
        /// The text names sistemaC6Cliente, not an AYA table, even though the constant says
        /// AYACONTRATO. The report shows only the text, so a reader matches the failure by that
        /// table name.
        /// </summary>
        public const string MaintablaAYACONTRATO = "Error al crear la tabla de contratos sistemaC6Cliente (";
        public const string MaintablaAYAContratoTemporal = "Error al crear la tabla de contratos temporales AYAContratoTemporal (";
        public const string MaintablaAYAMOVIMIENTOS = "Error al crear la tabla de movimientos AYAMovimientos (";
        public const string MaintablaAYACONFIGFACTURACION = "Error al crear la tabla de configuración de facturación AYAConfigFacturacion (";
        public const string MaintablaAYADocumentosFacturados = "Error al crear la tabla de documentos facturados AYADocumentosFacturados (";
        public const string MaintablaAYAPeriodicidadPagoContrato = "Error al crear la tabla de periodicidad de pago del contrato AYAPeriodicidadPagoContrato (";
        public const string MaintablaAYAClasificacion = "Error al crear la tabla de clasificaciones AYAClasificacion (";
        public const string MaintablaAYABitacora = "Error al crear la tabla de bitácora AYABitacora (";
        public const string MaintablaAYANotasDelCliente = "Error al crear la tabla de notas del cliente AYANotasDelCliente (";
        public const string MaintablaAYAContactosDelCliente = "Error al crear la tabla de contactos del cliente AYAContactosDelCliente (";
        public const string MaintablaAYARelacionTEAMVIEWER = "Error al crear la tabla de relación de TeamViewer AYARelacionTeamViewer (";
        /// <summary>
        /// The text names AYAAreas, with a plural, while the constant ends in Area. The same plural
        /// name appears in insertTablaAYAAREAS.
        /// </summary>
        public const string MaintablaAYAArea = "Error al crear la tabla de áreas AYAAreas (";
        /// <summary>
        /// The text names AYACalendarioAgenda, not CitasAgenda. AlterTablaAYACitas uses the same
        /// table name, so create and alter entries for the agenda line up in the report.
        /// </summary>
        public const string MaintablaAYACitasAgenda = "Error al crear la tabla del calendario de agenda AYACalendarioAgenda (";
        /// <summary>
        /// Unlike its neighbours, this text gives no AYA table name, only the words "equipos
        /// teamviewer". AlterTablaAYAEQUIPO uses the same wording.
        /// </summary>
        public const string MaintablaAYAEquipos = "Error al crear la tabla de equipos teamviewer (";
        public const string MaintablaAYAClasificacionCitas = "Error al crear la tabla de clasificación de citas AYAClasificacionCitas (";
        public const string MaintablaAYAEstatusCitas = "Error al crear la tabla de estatus de citas AYAEstatusCitas (";
        public const string MaintablaAYATipoServicio = "Error al crear la tabla de tipos de servicio AYATipoServicio (";
        public const string MaintablaAYASistemas = "Error al crear la tabla de sistemas AYASistemas (";
        public const string MaintablaAYAHorarioTrabajo = "Error al crear la tabla de horario de trabajo AYAHorarioTrabajo (";

        /*tablas del CRM*/
        public const string MaintablaAYACRMFuenteCli = "Error al crear la tabla de fuentes de cliente AYACRMFuenteCli (";
        /// <summary>
        /// The CRM labels follow the same pattern: a description, then the table name, then the
        /// open parenthesis. The detail that follows therefore reads as belonging to that table.
        /// </summary>
        public const string MaintablaAYACRMProb = "Error al crear la tabla de probabilidades AYACRMProb (";
        public const string MaintablaAYACRMActividad = "Error al crear la tabla de actividades AYACRMActividad (";
        public const string MaintablaAYACRMCampania = "Error al crear la tabla de campañas AYACRMCampania (";
        public const string MaintablaAYACRMTipo = "Error al crear la tabla de tipos AYACRMTipo (";
        public const string MaintablaAYACRMEstado = "Error al crear la tabla de estados AYACRMEstado (";
        public const string MaintablaAYACRMSeguimien = "Error al crear la tabla de seguimientos AYACRMSeguimien (";
        public const string MaintablaAYACRMEtapaVent = "Error al crear la tabla de etapas de venta AYACRMEtapaVent (";
        public const string MaintablaAYACRMSegCita = "Error al crear la tabla de seguimiento de citas AYACRMSegCita (";
        public const string MaintablaAYACRMRelSegJust = "Error al crear la tabla de relación seguimiento-justificante AYACRMRelSegJust (";
        public const string MaintablaAYACRMJustPerd = "Error al crear la tabla de justificantes de pérdida AYACRMJustPerd (";
        public const string MaintablaAYACRMRelSegProd = "Error al crear la tabla de relación seguimiento-producto AYACRMRelSegProd (";
        public const string MaintablaAYACRMRelUsuConcepto = "Error al crear la tabla de relación usuario-concepto AYACRMRelUsuConcepto (";

        /*modificacion de tablas*/
        public const string AlterTablaAYAPERMISO = "Error al modificar la tabla de permisos AYAPermisos (";
        /// <summary>
        /// The column-change labels say "modificar" but reuse the table names of the creation
        /// labels. A single run can report both a create and a modify entry for the same table,
        /// such as AYAUsuarios.
        /// </summary>
        public const string AlterTablaAYAUSUARIO = "Error al modificar la tabla de usuarios AYAUsuarios (";
        /// <summary>
        /// This label names sistemaC6Cliente, the same table as MaintablaAYACONTRATO.
        /// </summary>
        public const string AlterTablaAYACONTRATO = "Error al modificar la tabla de contratos sistemaC6Cliente (";
        public const string AlterTablaAYAMOVTOS = "Error al modificar la tabla de movimientos AYAMovimientos (";
        public const string AlterTablaAYACONFIGFACTURACION = "Error al modificar la tabla de configuración de facturación AYAConfigFacturacion (";
        public const string AlterTablaAYACLASIFICACION = "Error al modificar la tabla de clasificaciones AYAClasificacion (";
        public const string AlterTablaAYACONTRATOTEMPORAL = "Error al modificar la tabla de contratos temporales AYAContratoTemporal (";
        public const string AlterTablaAYAEQUIPO = "Error al modificar la tabla de equipos teamviewer (";
        /// <summary>
        /// This label names AYACalendarioAgenda, matching MaintablaAYACitasAgenda rather than the
        /// constant's own name.
        /// </summary>
        public const string AlterTablaAYACitas = "Error al modificar la tabla del calendario de agenda AYACalendarioAgenda (";
        public const string AlterTablaAYAOTROCONFIG = "Error al modificar la tabla de otras configuraciones AYAOtrasConfig (";

        /*registros iniciales*/
        public const string insertTablaAYAUSUARIO = "Error al insertar el usuario administrador en AYAUsuarios (";
        /// <summary>
        /// The seed-insert labels put the table name after "en", describing rows added to a table
        /// the creation step already made. This one covers the initial permission rows.
        /// </summary>
        public const string insertTablaAYAPERMISOS = "Error al insertar los permisos iniciales en AYAPermisos (";
        public const string insertTablaAYAMETODOPAGO = "Error al insertar los métodos de pago en AYAMetodoPago (";
        /// <summary>
        /// This is the initial schedule rows in AYAHorarioTrabajo. It pairs with
        /// MaintablaAYAHorarioTrabajo, which creates that table.
        /// </summary>
        public const string insertTablaAYAHORARIOTRABAJO = "Error al insertar el horario de trabajo en AYAHorarioTrabajo (";
        public const string insertTablaAYAAREAS = "Error al insertar las áreas en AYAAreas (";
        public const string insertTablaAYATIPO = "Error al insertar los tipos de servicio en AYATipoServicio (";
        /// <summary>
        /// This is the seed rows for AYASistemas. The table comes from MaintablaAYASistemas.
        /// </summary>
        public const string insertTablaAYASistemas = "Error al insertar los sistemas en AYASistemas (";

        /*actualizacion de registros*/
        public const string updateTablaAYAUSUARIO = "Error al actualizar la tabla de usuarios AYAUsuarios (";
        /// <summary>
        /// The update labels say "actualizar" and reuse the table names of the creation labels, so
        /// each entry points back to a table created above.
        /// </summary>
        public const string updateTablaAYAPERMISOS = "Error al actualizar la tabla de permisos AYAPermisos (";
        /// <summary>
        /// This names AYAMovimientos, the same table as MaintablaAYAMOVIMIENTOS and
        /// AlterTablaAYAMOVTOS.
        /// </summary>
        public const string updateTablaAYAMOVIMIENTO = "Error al actualizar la tabla de movimientos AYAMovimientos (";
    }
}
