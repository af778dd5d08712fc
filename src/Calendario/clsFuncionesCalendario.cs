/*
 * Reads and writes calendar appointments in the calendario table and its lookup tables for the one
 * user given at construction, by describing each statement as an MQuery and handing it to clsQuery
 * over a connection from clsConexion. Read methods fill a caller-supplied List<MMovimientos> by
 * ref and return nothing, so a failed connection or query is not reported and the caller only sees
 * what ends up in the list. Agendar, Reagendar and EliminarCita write rows and report the outcome
 * through a bool or a list of MError. Every public method opens its own SqlConnection, runs its
 * statements only when the open succeeded, and closes and disposes it inside that branch, so the
 * only state shared between calls is idUsuario. Text arguments pass through EscaparTexto before
 * being quoted into SQL, while numeric arguments and idUsuario are inserted as they stand.
 */
using SISTEMA_DE_VENTAS.Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using SISTEMA_DE_VENTAS.Calendario.Modelo;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Keeps no connection or query object between calls, so its methods need no particular calling
    /// order and one instance can serve any number of calls.
    /// </summary>
    internal class clsFuncionesCalendario
    {
        /// <summary>
        /// Id of the acting user. It is concatenated unquoted into the IDUsuario conditions, so it
        /// must hold a plain numeric id; the inserts fall back to an empty value when it is null.
        /// </summary>
        public string idUsuario;
        public clsFuncionesCalendario(string usuario)
        {
            // The empty-string assignment is replaced by the next line, so a null usuario leaves
            // idUsuario null.
            idUsuario = "";
            idUsuario = usuario;
        }
        /// <summary>
        /// Loads the appointment status catalogue (IDEstatus, Nombre) from calEstatusC without
        /// conditions; an empty but non-null condition list is still passed.
        /// </summary>
        public void EstatusCitas(ref List<MMovimientos> lEstatus)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            // The connection is opened first; if opening fails, ConexionExitosa stays false, no
            // query runs and this method never touches lEstatus.
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("IDEstatus", "");
            campos.Add("Nombre", "");
            sCommand.AppendLine("SELECT * FROM calEstatusC");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            // Close and Dispose sit inside this branch, so they run only on a connection that
            // opened. QueryExitoso is discarded, so an empty list is all a caller gets for both a
            // failed query and a catalogue with no rows.
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lEstatus, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Same steps as EstatusCitas, reading the classification catalogue (IDClasificacion,
        /// Nombre) from calClasificacion.
        /// </summary>
        public void ClasificacionCitas(ref List<MMovimientos> lClasificacion)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("IDClasificacion", "");
            campos.Add("Nombre", "");
            sCommand.AppendLine("SELECT * FROM calClasificacion");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lClasificacion, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Lists active users (Estatus = 1) ordered by first name. uid joins the first name and
        /// both surnames with single spaces, and idusuario carries the key.
        /// </summary>
        public void Usuarios(ref List<MMovimientos> lUsuarios)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            // Unlike every other method in this class, the connection comes from OpenConnectionB.
            conexion.OpenConnectionB(ref sqlconexion, ref ConexionExitosa);
            campos.Add("idusuario", "");
            campos.Add("uid", "");
            sCommand.AppendLine("SELECT CONCAT(Nombre, ' ', AApaterno, ' ', AMaterno) AS uid, IDUsuario AS idusuario FROM Usuario WHERE Estatus = 1 ORDER BY Nombre ASC;");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lUsuarios, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        public void CalendarioAgenda(ref List<MMovimientos> lAgenda,int anio, int mes, int diaFinal, bool todoArea, int IDArea, bool surtido, bool condicionPendiente, int minutos)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("usuario", "");
            campos.Add("fecha", "");
            campos.Add("horainicio", "");
            // The CASE picks '24:00', the final hour, the start hour or MOVA0.totalhoras by
            // comparing fechaInicio and fechaFinal with the value substituted for {0}, which is
            // minutos.
            campos.Add(string.Format("(CASE WHEN (fechaInicio < '{0}' AND fechaFinal > '{0}') THEN '24:00'" +
                " WHEN (fechaInicio < '{0}' AND fechaFinal = '{0}') THEN CONVERT(VARCHAR(5), horaFinal, 108) " +
                " WHEN (fechaInicio = '{0}' AND fechaFinal > '{0}') THEN CONVERT(VARCHAR(5), horaInicio, 108) " +
                " ELSE MOVA0.totalhoras END) AS totalhoras", minutos), "");
            // Un renglón por día como lo lee GeneraCalendario: citas, importe (ninguna cita lo lleva), día y minutos libres; DISTINCT y OVER porque la condición va al final.
            sCommand.AppendLine(string.Format("SELECT DISTINCT COUNT(*) OVER (PARTITION BY CONVERT(VARCHAR(10), calendario.fechaInicio, 23)) AS citas, 0 AS importe, CONVERT(VARCHAR(10), calendario.fechaInicio, 23) AS fecha, {0} - SUM(DATEDIFF(MINUTE, '00:00', MOVA0.totalhoras)) OVER (PARTITION BY CONVERT(VARCHAR(10), calendario.fechaInicio, 23)) AS minutos FROM calendario", minutos));
            // MOVA0 recomputes each appointment's length from horaInicio to horaFinal as
            // zero-padded HH:MM text with a floor of '00:30'. For example, 09:00–09:20 gives
            // '00:20', which is raised to '00:30', and 09:00–10:15 gives '01:15'. With minutos =
            // 480 and those two appointments on one date, the row reads citas = 2 and minutos =
            // 480 - (30 + 75) = 375. All joins are INNER, so an appointment without a matching row
            // in any joined table is neither counted nor subtracted.
            sCommand.AppendLine("INNER JOIN cliente ON calendario.IDCliente = cliente.IDCliente INNER JOIN usuario ON calendario.IDUsuario = usuario.IDUsuario INNER JOIN calEstatusC ON calendario.IDStatusC = calEstatusC.IDEstatus INNER JOIN calClasificacion ON calendario.IDClasificacion = calClasificacion.IDClasificacion INNER JOIN areaTrabajo ON calendario.IDArea = areaTrabajo.IDArea INNER JOIN contacto ON calendario.IDContacto = contacto.IDContacto INNER JOIN calSistemaC ON calendario.IDSistema = calSistemaC.IDSistema INNER JOIN calTipoServicio ON calendario.IDTipoServicio = calTipoServicio.IDTipoServicio INNER JOIN (SELECT MOV.*, (CASE WHEN CONVERT(VARCHAR(5), DATEADD(MINUTE, DATEDIFF(MINUTE, MOV.horaInicio, MOV.horaFinal), 0), 108) < '00:30' THEN '00:30' ELSE CONVERT(VARCHAR(5), DATEADD(MINUTE, DATEDIFF(MINUTE, MOV.horaInicio, MOV.horaFinal), 0), 108) END) as totalhoras FROM calendario MOV INNER JOIN cliente UMS on UMS.IDCliente=MOV.IDCliente ) AS MOVA0 ON MOVA0.IDCalendario = calendario.IDCalendario");
            // Accepts an appointment that starts or ends in anio/mes, so one running across a
            // month boundary can qualify for both months.
            lCondicion.Add(string.Format("((YEAR(calendario.fechaInicio) = {0} AND MONTH(calendario.fechaInicio) = {1}) OR (YEAR(calendario.fechaFinal) = {0} AND MONTH(calendario.fechaFinal) = {1}))", anio, mes));
            // mes and diaFinal are written as given, with no zero padding. For mes = 3 and
            // diaFinal = 31 the bounds read anio-3-01 and anio-3-31.
            lCondicion.Add(string.Format("((calendario.fechaInicio BETWEEN '{0}-{1}-01' AND '{0}-{1}-{2}') OR (calendario.fechaFinal BETWEEN '{0}-{1}-01' AND '{0}-{1}-{2}'))", anio, mes, diaFinal));
            lCondicion.Add("calendario.Activo = 1");
            if (condicionPendiente)
            {
                if (!todoArea)
                {
                    lCondicion.Add("calendario.IDUsuario = " + idUsuario);
                }
                else
                {
                    lCondicion.Add(string.Format("calendario.IDArea = {0}", IDArea));
                }
                if (!surtido)
                {
                    lCondicion.Add("calendario.surtido = 0");
                }
                else
                {
                    lCondicion.Add("calendario.surtido = 1");
                }
            }
            else
            {
                if (!todoArea)
                {
                    lCondicion.Add("calendario.IDUsuario = " + idUsuario + " and calendario.surtido = 0");
                }
                else
                {
                    lCondicion.Add(string.Format("calendario.IDArea = {0} and calendario.surtido = 0", IDArea));
                }
            }
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lAgenda, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        public void AgendaDia(ref List<MMovimientos> lAgenda, string fecha, bool todoArea, int idarea, bool surtido, bool utilizarSurtido)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("id", "");
            campos.Add("cliente", "");
            campos.Add("op", "");
            campos.Add("IDDocumento", "");
            campos.Add("IDContrato", "");
            campos.Add("IDOrdenServicio", "");
            campos.Add("horainicio", "");
            campos.Add("fecha", "");
            campos.Add("descripcion", "");
            // Keys such as iddocumento and IDDocumento differ only in case. Dictionary's default
            // comparer is case-sensitive, so both Adds succeed, while a second key with exactly
            // the same spelling would throw ArgumentException.
            campos.Add("iddocumento", "");
            campos.Add("IDClasificacion", "");
            campos.Add("IDStatusC", "");
            campos.Add("idcontrato", "");
            campos.Add("idordenservicio", "");
            campos.Add("idcliente", "");
            campos.Add("usuario", "");
            campos.Add("idusuario", "");
            campos.Add("comentario", "");
            campos.Add("idestatus", "");
            campos.Add("idclasificacion", "");
            campos.Add("idarea", "");
            campos.Add("idcontacto", "");
            campos.Add("idsistema", "");
            campos.Add("idtiposervicio", "");
            campos.Add("agendadas", "");
            campos.Add("evidencia", "");
            campos.Add("prioridad", "");
            campos.Add("fechaFinal", "");
            campos.Add("horaFinal", "");
            // Unlike CalendarioAgenda, calClasificacion and calTipoServicio are not joined here.
            // The remaining joins are INNER, so rows missing a cliente, status, usuario, area,
            // contacto or sistema match are left out.
            sCommand.AppendLine("SELECT IDCalendario AS id, cliente.Nombre AS cliente, op, IDDocumento, IDContrato, IDOrdenServicio, horaInicio, horaFinal, fechaInicio AS fecha, calendario.Descripcion AS descripcion, IDDocumento AS iddocumento, IDContrato as idcontrato, IDOrdenServicio as idordenservicio, calendario.IDCliente AS idcliente, usuario.Nombre as usuario, usuario.IDUsuario AS idusuario, calendario.comentarios AS comentario, IDStatusC AS idestatus, IDClasificacion AS idclasificacion, calendario.IDArea AS idarea, calendario.IDContacto AS idcontacto, calendario.IDSistema AS idsistema, calendario.IDTipoServicio AS idtiposervicio, agendadas, evidencia, prioridad FROM calendario");
            sCommand.AppendLine("INNER JOIN cliente");
            sCommand.AppendLine("ON calendario.IDCliente = cliente.IDCliente");
            sCommand.AppendLine("INNER JOIN calEstatusC");
            sCommand.AppendLine("ON calendario.IDStatusC = calEstatusC.IDEstatus");
            sCommand.AppendLine("INNER JOIN usuario");
            sCommand.AppendLine("ON calendario.IDUsuario = usuario.IDUsuario");
            sCommand.AppendLine("INNER JOIN areaTrabajo");
            sCommand.AppendLine("ON calendario.IDArea = areaTrabajo.IDArea");
            sCommand.AppendLine("INNER JOIN contacto");
            sCommand.AppendLine("ON calendario.IDContacto = contacto.IDContacto");
            sCommand.AppendLine("INNER JOIN calSistemaC");
            sCommand.AppendLine("ON calendario.IDSistema = calSistemaC.IDSistema");
            // fecha must be the date part only, because ' 00:00:00' is appended to compare with
            // Fecha at midnight.
            lCondicion.Add("(Fecha = '" + EscaparTexto(fecha) + " 00:00:00')");
            lCondicion.Add("calendario.Activo = 1");
            if (utilizarSurtido)
            {
                if (!todoArea)
                {
                    lCondicion.Add("calendario.IDUsuario = " + idUsuario);
                }
                if (todoArea)
                {
                    lCondicion.Add(string.Format("calendario.IDArea = {0}", idarea));
                }
                if (!surtido)
                {
                    lCondicion.Add("calendario.surtido = 0");
                }
                else
                {
                    lCondicion.Add("calendario.surtido = 1");
                }
            }
            else
            {
                if (!todoArea)
                {
                    lCondicion.Add("calendario.IDUsuario = " + idUsuario);
                }
                if (todoArea)
                {
                    lCondicion.Add(string.Format("calendario.IDArea = {0}", idarea));
                }
            }
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lAgenda, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Compact day list for drawing: client name, start and end hour, and the status colour
        /// from calEstatusC, filtered by date, Activo = 1, and either the current user or idarea.
        /// </summary>
        public void AgendaDiaB(ref List<MMovimientos> lAgenda, string fecha, bool todoArea, int idarea)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("Cliente", "");
            campos.Add("horainicio", "");
            campos.Add("horaFinal", "");
            campos.Add("colorco", "");
            sCommand.AppendLine("SELECT cliente.Nombre AS Cliente, horaInicio, horaFinal, calEstatusC.color AS colorco FROM calendario INNER JOIN cliente ON calendario.IDCliente = cliente.IDCliente");
            sCommand.AppendLine("INNER JOIN calEstatusC");
            sCommand.AppendLine("ON calendario.IDStatusC = calEstatusC.IDEstatus");
            lCondicion.Add("(Fecha = '" + EscaparTexto(fecha) + " 00:00:00')");
            lCondicion.Add("calendario.Activo = 1");
            if (!todoArea)
            {
                lCondicion.Add("calendario.IDUsuario = " + idUsuario);
            }
            if (todoArea)
            {
                lCondicion.Add(string.Format("calendario.IDArea = {0}", idarea));
            }
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lAgenda, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        public void AgendaDiaC(ref List<MMovimientos> lAgenda, bool usafecha, string fecha, bool todoArea, int idarea, bool todoCliente, string IDCliente, bool estatusS, string estatusSoporte)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("horaFinal", "");
            campos.Add("cliente", "");
            campos.Add("op", "");
            campos.Add("IDDocumento", "");
            campos.Add("IDContrato", "");
            campos.Add("IDOrdenServicio", "");
            campos.Add("horainicio", "");
            campos.Add("fecha", "");
            campos.Add("descripcion", "");
            campos.Add("iddocumento", "");
            campos.Add("IDClasificacion", "");
            campos.Add("IDStatusC", "");
            campos.Add("idcontrato", "");
            campos.Add("idordenservicio", "");
            campos.Add("idcliente", "");
            campos.Add("usuario", "");
            campos.Add("idusuario", "");
            campos.Add("comentario", "");
            campos.Add("idestatus", "");
            campos.Add("idclasificacion", "");
            campos.Add("idarea", "");
            campos.Add("idcontacto", "");
            campos.Add("idsistema", "");
            campos.Add("idtiposervicio", "");
            campos.Add("agendadas", "");
            campos.Add("evidencia", "");
            campos.Add("prioridad", "");
            campos.Add("fechaFinal", "");
            campos.Add("id", "");
            campos.Add("tiposoporte", "");
            campos.Add("estatussoporte", "");
            campos.Add("surtido", "");
            campos.Add("comentariosoporte", "");
            campos.Add("evidenciasoporte", "");
            campos.Add("activo", "");
            sCommand.AppendLine("SELECT horaFinal, cliente.Nombre AS cliente, op, IDDocumento, IDContrato, IDOrdenServicio, horaInicio, fechaInicio AS fecha, calendario.Descripcion AS descripcion, IDDocumento AS iddocumento, IDContrato as idcontrato, IDOrdenServicio as idordenservicio, calendario.IDCliente AS idcliente, usuario.Nombre as usuario, usuario.IDUsuario AS idusuario, calendario.comentarios AS comentario, IDStatusC AS idestatus, IDClasificacion AS idclasificacion, calendario.IDArea AS idarea, calendario.IDContacto AS idcontacto, calendario.IDSistema AS idsistema, calendario.IDTipoServicio AS idtiposervicio, IDCalendario AS id, tipoSoporte, IDEstatusSoporte As estatussoporte, calendario.evidencia AS evidencia, calendario.prioridad AS prioridad, comentariosSoporte, evidenciaSoporte FROM calendario");
            sCommand.AppendLine("INNER JOIN cliente");
            sCommand.AppendLine("ON calendario.IDCliente = cliente.IDCliente");
            sCommand.AppendLine("INNER JOIN calEstatusC");
            sCommand.AppendLine("ON calendario.IDStatusC = calEstatusC.IDEstatus");
            sCommand.AppendLine("INNER JOIN usuario");
            sCommand.AppendLine("ON calendario.IDUsuario = usuario.IDUsuario");
            sCommand.AppendLine("INNER JOIN areaTrabajo");
            sCommand.AppendLine("ON calendario.IDArea = areaTrabajo.IDArea");
            sCommand.AppendLine("INNER JOIN contacto");
            sCommand.AppendLine("ON calendario.IDContacto = contacto.IDContacto");
            sCommand.AppendLine("INNER JOIN calSistemaC");
            sCommand.AppendLine("ON calendario.IDSistema = calSistemaC.IDSistema");
            if (estatusS)
            {
                lCondicion.Add("calendario.IDEstatusSoporte = '" + EscaparTexto(estatusSoporte) + "'");
            }
            // Activo = 1 is required only together with the date, so with usafecha false, inactive
            // appointments are returned as well.
            if (usafecha)
            {
                lCondicion.Add("(calendario.Fecha = '" + EscaparTexto(fecha) + " 00:00:00')");
                lCondicion.Add("calendario.Activo = 1");
            }
            if (!todoCliente)
            {
                // IDCliente is compared as quoted, escaped text rather than as a number.
                lCondicion.Add("calendario.IDCliente ='" + EscaparTexto(IDCliente) + "'");
            }
            if (!todoArea)
            {
                lCondicion.Add("calendario.IDUsuario = " + idUsuario + " and calendario.surtido = 0");
            }
            if (todoArea)
            {
                lCondicion.Add(string.Format("calendario.IDArea = {0}", idarea));
            }
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lAgenda, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Lists the current user's appointments in idarea on fecha, with the end hour capped at
        /// horaActual. The filters are fixed: date, Activo = 1, idarea, the current user and an
        /// empty Evidencia.
        /// </summary>
        public void AgendaDiaD(ref List<MMovimientos> lAgenda, bool usafecha, string fecha, bool todoArea, int idarea, bool todoCliente, string IDCliente, string horaActual)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("cliente", "");
            campos.Add("idusuario", "");
            campos.Add("horainicio", "");
            // The CASE yields the earlier of horafinal and horaActual. With horafinal '15:00' and
            // horaActual '13:20' it returns '13:20'; with horafinal '11:00' it keeps '11:00'.
            campos.Add("(CASE WHEN horafinal < '" + EscaparTexto(horaActual) + "' THEN horafinal ELSE '" + EscaparTexto(horaActual) + "' END) AS horafinal", "");
            sCommand.AppendLine("SELECT cliente.Nombre AS cliente, calendario.IDUsuario AS idusuario, horaInicio, horaFinal FROM calendario");
            sCommand.AppendLine("INNER JOIN cliente");
            sCommand.AppendLine("ON calendario.IDCliente = cliente.IDCliente");
            lCondicion.Add("(Fecha = '" + EscaparTexto(fecha) + " 00:00:00')");
            lCondicion.Add("calendario.Activo = 1");
            lCondicion.Add(string.Format("calendario.IDArea = {0}", idarea));
            lCondicion.Add("calendario.IDUsuario = " + idUsuario);
            // Evidencia = '' keeps only appointments without evidence, the same test EliminarCita
            // applies before deactivating.
            lCondicion.Add("calendario.Evidencia = ''");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lAgenda, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Reschedules in two steps on one connection. The existing row uid gets a new FechaInicio
        /// and FechaSync, and only if that update reports success is a new calendario row inserted
        /// for the new date and time. Returns the flag of the last statement run: the update's when
        /// it fails, otherwise the insert's. Returns false when the connection does not open.
        /// </summary>
        public bool Reagendar(string uid, int agendadas, string comentario, string fecha, string hora, string primerafecha, int iddocumento, int idcontrato, int idorden, int idcliente, int idclasificacion, int idestatus, int idarea, int idcontacto)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            Dictionary<string, string> campos2 = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<MQuery> lQuery2 = new List<MQuery>();
            List<string> lCondicion2 = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            // Evidencia of the new row receives uid, the id of the row being rescheduled. This
            // non-empty value also stops EliminarCita from deactivating the new row.
            campos.Add("Evidencia", "'" + EscaparTexto(uid) + "'");
            campos.Add("Fecha", "'" + EscaparTexto(fecha) + "'");
            campos.Add("FechaActualizacion", "'" + EscaparTexto(hora) + "'");
            campos.Add("FechaEvidencia", "'" + EscaparTexto(primerafecha) + "'");
            campos.Add("FechaInicio", "'" + EscaparTexto(fecha) + " " + EscaparTexto(hora) + "'");
            // The reschedule counter goes up by one: agendadas = 2 is stored as 3.
            campos.Add("Agendadas", string.Format("{0}", agendadas + 1));
            campos.Add("Comentarios", "'" + EscaparTexto(comentario) + "'");
            campos.Add("IDStatusC", string.Format("{0}", idestatus));
            campos.Add("IDClasificacion", string.Format("{0}", idclasificacion));
            campos.Add("IDContacto", string.Format("{0}", idcontacto));
            // A negative id means no link. The column is then simply not part of the insert, so
            // iddocumento = -1 leaves IDDocumento out.
            if (iddocumento >= 0)
            {
                campos.Add("IDDocumento", string.Format("{0}", iddocumento));
            }
            if (idcontrato >= 0)
            {
                campos.Add("IDContrato", string.Format("{0}", idcontrato));
            }
            if (idorden >= 0)
            {
                campos.Add("IDOrdenServicio", string.Format("{0}", idorden));
            }
            if (idcliente >= 0)
            {
                campos.Add("IDCliente", string.Format("{0}", idcliente));
            }
            campos.Add("FechaSync", "GETDATE()");
            campos.Add("IDArea", string.Format("{0}", idarea));
            // UsuarioOperacion is written unquoted, so idUsuario must be numeric; null becomes an
            // empty value.
            campos.Add("UsuarioOperacion", idUsuario ?? "");
            campos.Add("Descripcion", "''");
            // AppendLine adds a line break, so table holds 'calendario' followed by a newline.
            // lQuery and lQuery2 share that same string.
            sCommand.AppendLine("calendario");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos
            });
            // The old row also receives the new FechaInicio, so after a successful reschedule both
            // rows start at the same date and time.
            campos2.Add("FechaSync", "GETDATE()");
            campos2.Add("FechaInicio", "'" + EscaparTexto(fecha) + " " + EscaparTexto(hora) + "'");
            lCondicion2.Add("IDCalendario = '" + EscaparTexto(uid) + "'");
            lQuery2.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos2,
                condicion = lCondicion2
            });
            if (ConexionExitosa)
            {
                // The insert runs only after a successful update and overwrites QueryExitoso. A
                // failed insert does not undo the update made just before it.
                query.update(lQuery2, ref QueryExitoso, sqlconexion);
                if (QueryExitoso)
                {
                    query.insert(lQuery, ref QueryExitoso, sqlconexion);
                }
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
            return QueryExitoso;
        }
        /// <summary>
        /// Searches linkable records by name, with tipo choosing the source. Tipo 1 reads active
        /// documento rows of type tipoDocumento with exact folio cFolio, 2 reads ordenservicio rows
        /// with rentabilidad = 0, and 3 reads contratoenca rows with Rentabilidad = 0. Any other
        /// tipo adds no columns, conditions or SQL, and the empty MQuery is still passed to select.
        /// </summary>
        public void BuscarDocumento(ref List<MMovimientos> lInformacion, string cBusqueda, string cFolio, int tipo, string tipoDocumento)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            switch (tipo)
            {
                case 1:
                    campos.Add("Id", "");
                    campos.Add("Nombre", "");
                    campos.Add("Folio", "");
                    // EscaparTexto leaves % and _ alone, so they act as LIKE wildcards inside
                    // cBusqueda. An empty cBusqueda gives '%%' and matches every non-null Nombre.
                    lCondicion.Add("Nombre LIKE '%" + EscaparTexto(cBusqueda) + "%'");
                    lCondicion.Add("Folio = '" + EscaparTexto(cFolio) + "'");
                    lCondicion.Add("IDTipoDocumento = '" + EscaparTexto(tipoDocumento) + "'");
                    sCommand.AppendLine("SELECT IDDocumentoE AS Id, Nombre, Folio FROM documento");
                    lCondicion.Add("(Activo = 1)");
                    break;
                case 2:
                    campos.Add("Id", "");
                    campos.Add("Nombre", "");
                    campos.Add("Folio", "");
                    campos.Add("Activo", "");
                    lCondicion.Add("Nombre LIKE '%" + EscaparTexto(cBusqueda) + "%'");
                    sCommand.AppendLine("SELECT idordenservicio AS Id, Descripcion AS nombre, folio, activo FROM ordenservicio");
                    lCondicion.Add("(ordenservicio.rentabilidad = 0)");
                    break;
                case 3:
                    campos.Add("Id", "");
                    campos.Add("Nombre", "");
                    lCondicion.Add("Nombre LIKE '%" + EscaparTexto(cBusqueda) + "%'");
                    lCondicion.Add("(contratoenca.Rentabilidad = 0)");
                    sCommand.AppendLine("SELECT idcontratoenca AS Id, Nombre, activo FROM contratoenca");
                    break;
            }
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lInformacion, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        
        /// <summary>
        /// Reads date, start hour, description and comments of one appointment, but only when it
        /// belongs to the current user. Here table is just the table name and the column alias sits
        /// in a campos key, whereas the other selects put a full SELECT in table.
        /// </summary>
        public void HistorialAgenda(ref List<MMovimientos> lInformacion, string cBusqueda)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            campos.Add("fecha", "");
            campos.Add("horainicio", "");
            campos.Add("descripcion", "");
            campos.Add("Comentarios AS comentario", "");
            sCommand.AppendLine("calendario");
            lCondicion.Add("IDUsuario = " + idUsuario);
            lCondicion.Add("IDCalendario = '" + EscaparTexto(cBusqueda) + "'");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos,
                condicion = lCondicion
            });
            if (ConexionExitosa)
            {
                query.select(lQuery, ref lInformacion, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
        }
        /// <summary>
        /// Creates an appointment after a clash check and returns messages for the screen; an id of
        /// -1 means no link. Link ids and the client rules add conditions to lCondicion2. If any
        /// were added (isTrue), matching calendario rows are looked up and the row is inserted only
        /// when none are found; otherwise it is inserted directly. The result holds at most one
        /// MError and is empty when a clash is found while tipoCita is neither Usuario nor Cliente.
        /// </summary>
        public List<MError> Agendar(
           int iddocumento,
           int idcontrato,
           int idordenservicio,
           int idcliente,
           string fecha,
           string horaInicio,
           string horaFinal,
           string comentario,
           string idestatus,
           string idclasificacion,
           int IDArea,
           int IDContacto,
           int IDTipoServicio,
           int IDSistema,
           int IDUsuarioPersonalizado,
           string tipoCita,
           string evidencia,
           string prioridad)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            Dictionary<string, string> campos2 = new Dictionary<string, string>();
            List<MMovimientos> lInformacion = new List<MMovimientos>();
            List<MError> lErrores = new List<MError>();
            List<string> lCondicion2 = new List<string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<MQuery> lQuery2 = new List<MQuery>();
            SqlConnection sqlconexion = new SqlConnection();
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            bool isTrue = false;
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            // Each link id present is written to the new row and also added as a clash condition,
            // so a row already carrying that id can count as a clash.
            if (iddocumento > -1)
            {
                campos.Add("IDDocumento", string.Format("{0}", iddocumento));
                lCondicion2.Add(string.Format("IDDocumento = {0}", iddocumento));
                isTrue = true;
            }
            if (idcontrato > -1)
            {
                campos.Add("IDContrato", string.Format("{0}", idcontrato));
                lCondicion2.Add(string.Format("IDContrato = {0}", idcontrato));
                isTrue = true;
            }
            if (idordenservicio > -1)
            {
                campos.Add("IDOrdenServicio", string.Format("{0}", idordenservicio));
                lCondicion2.Add(string.Format("IDOrdenServicio = {0}", idordenservicio));
                isTrue = true;
            }
            // tipoCita is compared with instance Equals, so a null tipoCita throws
            // NullReferenceException when idcliente > -1. Values other than Usuario and Cliente
            // add neither the client column nor any clash condition.
            if (idcliente > -1)
            {
                // For Usuario, a clash is a row for the same client with the same Fecha and
                // exactly the same HoraInicio.
                if (tipoCita.Equals("Usuario"))
                {
                    campos.Add("IDCliente", string.Format("{0}", idcliente));
                    lCondicion2.Add(string.Format("IDCliente = {0}", idcliente));
                    lCondicion2.Add("Fecha = '" + EscaparTexto(fecha) + "'");
                    lCondicion2.Add("HoraInicio = '" + EscaparTexto(horaInicio) + "'");
                    isTrue = true;
                }
                // For Cliente, the check runs on the responsible user's calendar
                // (IDUsuarioPersonalizado) rather than on the client, and it does so even when
                // IDUsuarioPersonalizado is -1.
                if (tipoCita.Equals("Cliente"))
                {
                    campos.Add("IDCliente", string.Format("{0}", idcliente));
                    lCondicion2.Add(string.Format("IDUsuario = {0}", IDUsuarioPersonalizado));
                    string fechaTexto = EscaparTexto(fecha);
                    string horaInicioTexto = EscaparTexto(horaInicio);
                    string horaFinalTexto = EscaparTexto(horaFinal);
                    lCondicion2.Add("Fecha = '" + fechaTexto + "'");
                    // An overlap is any of three cases: the new start falls within an existing
                    // row's hours on a date inside its span; the same date with the same start; or
                    // an existing start falls between the new start and end. Against an existing
                    // 10:00–11:00, a request for 10:30–12:00 hits the first case, 09:00–10:30 hits
                    // the third, and 11:30–12:00 hits none.
                    lCondicion2.Add("((('" + fechaTexto + "' BETWEEN CAST(FechaInicio AS DATE) AND CAST(Fechafinal AS DATE) AND '" + horaInicioTexto + "' BETWEEN HoraInicio AND HoraFinal)" +
                        " OR (Fecha = '" + fechaTexto + "' AND '" + fechaTexto + "' BETWEEN CAST(FechaInicio AS DATE) AND CAST(Fechafinal AS DATE) AND '" + horaInicioTexto + "' = HoraInicio)" +
                        " OR ('" + fechaTexto + "' BETWEEN CAST(FechaInicio AS DATE) AND CAST(Fechafinal AS DATE) AND HoraInicio BETWEEN '" + horaInicioTexto + "' AND '" + horaFinalTexto + "')))");
                    isTrue = true;
                }
            }
            campos.Add("Fecha", "'" + EscaparTexto(fecha) + "'");
            campos.Add("HoraInicio", "'" + EscaparTexto(horaInicio) + "'");
            campos.Add("HoraFinal", "'" + EscaparTexto(horaFinal) + "'");
            campos.Add("FechaInicio", "'" + EscaparTexto(fecha) + " " + EscaparTexto(horaInicio) + "'");
            campos.Add("FechaFinal", "'" + EscaparTexto(fecha) + " " + EscaparTexto(horaFinal) + "'");
            // Agendadas is inserted as an empty string literal, whereas Reagendar writes a number.
            // FechaInicio and FechaFinal both use fecha, so an appointment created here starts and
            // ends on the same date.
            campos.Add("Agendadas", "''");
            campos.Add("Comentarios", "'" + EscaparTexto(comentario) + "'");
            campos.Add("FechaSync", "GETDATE()");
            campos.Add("IDArea", string.Format("{0}", IDArea));
            // An explicit responsible user (> -1) takes precedence. Otherwise the row belongs to
            // idUsuario, written unquoted and empty when null.
            if (IDUsuarioPersonalizado > -1)
            {
                campos.Add("IDUsuario", string.Format("{0}", IDUsuarioPersonalizado));
            }
            else
            {
                campos.Add("IDUsuario", idUsuario ?? "");
            }
            campos.Add("Descripcion", "''");
            campos.Add("IDStatusC", "'" + EscaparTexto(idestatus) + "'");
            campos.Add("IDClasificacion", "'" + EscaparTexto(idclasificacion) + "'");
            campos.Add("IDContacto", string.Format("{0}", IDContacto));
            campos.Add("IDTipoServicio", string.Format("{0}", IDTipoServicio));
            campos.Add("IDSistema", string.Format("{0}", IDSistema));
            campos.Add("Evidencia", "'"+ EscaparTexto(evidencia) + "'");
            campos.Add("prioridad", "'" + EscaparTexto(prioridad) + "'");
            campos.Add("UsuarioEnvio", "0");
            // The clash lookup only needs to know whether any rows exist, so one column is
            // requested.
            campos2.Add("calendario.Activo", "");
            sCommand.AppendLine("calendario");
            lQuery.Add(new MQuery
            {
                table = sCommand.ToString(),
                campos = campos
            });
            if (ConexionExitosa)
            {
                if (isTrue)
                {
                    lQuery2.Add(new MQuery
                    {
                        table = sCommand.ToString(),
                        campos = campos2,
                        condicion = lCondicion2
                    });
                    query.select(lQuery2, ref lInformacion, ref QueryExitoso, sqlconexion);
                    // An empty result list is reported as a query error. A returned table with
                    // zero rows means no clash and allows the insert.
                    if (lInformacion.Count > 0)
                    {
                        if (lInformacion[0].Movimientos.Rows.Count == 0)
                        {
                            query.insert(lQuery, ref QueryExitoso, sqlconexion);
                            if (QueryExitoso)
                            {
                                lErrores.Add(new MError() { isError = false, sMensaje = "Se agenda exitosamente" });
                            }
                            else
                            {
                                lErrores.Add(new MError() { isError = true, sMensaje = "Error al agendar" });
                            }
                        }else{
                            if (tipoCita.Equals("Usuario"))
                            {
                                lErrores.Add(new MError() { isError = true, sMensaje = "Existe una cita del usuario en la fecha y hora seleccionada, favor de verificar" });
                            }
                            if (tipoCita.Equals("Cliente"))
                            {
                                lErrores.Add(new MError() { isError = true, sMensaje = "El responsable seleccionado ya tiene una cita en la fecha y hora seleccionada, favor de verificar" });
                            }
                        }
                    }
                    else
                    {
                        lErrores.Add(new MError() { isError = true, sMensaje = "Error en la consulta, contacte a soporte" });
                    }
                }
                else
                {
                    // No link id or client rule applied, so the row is inserted without a clash
                    // check.
                    query.insert(lQuery, ref QueryExitoso, sqlconexion);
                    if (QueryExitoso)
                    {
                        lErrores.Add(new MError() { isError = false, sMensaje = "Se agenda exitosamente" });
                    }
                    else
                    {
                        lErrores.Add(new MError() { isError = true, sMensaje = "Error al agendar" });
                    }
                }
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
            else
            {
                // A failed connection yields a single error entry, and nothing is queried.
                lErrores.Add(new MError() { isError = true, sMensaje = "Contacte a soporte" });
            }
            return lErrores;
        }
        /// <summary>
        /// Soft-deletes an appointment by setting Activo = 0, but only while its Evidencia is
        /// empty, so appointments holding evidence stay active. Returns the update flag, or false
        /// when the connection does not open.
        /// </summary>
        public Boolean EliminarCita(string uid)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            StringBuilder sCommand = new StringBuilder();
            List<MQuery> lQuery = new List<MQuery>();
            List<string> lCondicion = new List<string>();
            campos.Add("Activo", "0");
            lCondicion.Add("IDCalendario = '" + EscaparTexto(uid) + "'");
            lCondicion.Add("Evidencia = ''");

            lQuery.Add(new MQuery
            {
                table = "calendario",
                campos = campos,
                condicion = lCondicion
            });
            bool QueryExitoso = false;
            bool ConexionExitosa = false;
            clsConexion conexion = new clsConexion();
            clsQuery query = new clsQuery();

            SqlConnection sqlconexion = new SqlConnection();
            conexion.OpenConnection(ref sqlconexion, ref ConexionExitosa);
            if (ConexionExitosa)
            {
                query.update(lQuery, ref QueryExitoso, sqlconexion);
                sqlconexion.Close();
                sqlconexion.Dispose();
            }
            return QueryExitoso;
        }
        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each quote and turning null
        /// into an empty string, so it's becomes it''s. Callers add the surrounding quotes
        /// themselves.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }
    }
}
