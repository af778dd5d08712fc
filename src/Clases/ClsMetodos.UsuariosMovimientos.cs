/*
 * Builds SQL text for users, work areas, billing configuration and client contract movements, and
 * runs it through the class's shared connection and query helpers. Each public method follows the
 * same order: a fresh SqlConnection, then LeerArchivoAcceso to fill servidor, usuario, pass and
 * BDEmpresa, then a check that all four are non-blank, then ConexionSQL and one helper call.
 * Values are spliced into the SQL text as literals: text goes through Escapar, numbers through
 * Numero or ListaNumeros, and column names through Columna. Results are left in shared fields such
 * as dtUsuarios, dtAreas, dtTablaConfigFacturacion, dtTablaCon, existeUsuario, mensaje and error,
 * which callers read after the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        /// <summary>
        /// Turns any value into text and doubles each single quote, so the result can sit between
        /// quotes in a SQL literal: it's becomes it''s. A null becomes an empty string through
        /// Convert.ToString. Non-string values are printed with the current culture, so a DateTime
        /// or decimal appears as that culture writes it.
        /// </summary>
        private static string Escapar(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        private static string Numero(object valor)
        {
            // Renders a value as a SQL numeric literal in invariant format, so the decimal point
            // is always a dot whatever the machine's culture.
            string texto = Convert.ToString(valor, CultureInfo.InvariantCulture).Trim();
            decimal numero;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator: " 12.50 " gives 12.50 and 1e3 gives 1000, while 1,000 fails the parse.
            if (decimal.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
            {
                return numero.ToString(CultureInfo.InvariantCulture);
            }
            // Text that fails the parse is not dropped. It is quoted and wrapped in a CAST to
            // decimal(38, 0), so the conversion, and any error it raises, happens on the server.
            return "CAST('" + Escapar(texto) + "' AS decimal(38, 0))";
        }

        private static string ListaNumeros(string valores)
        {
            // Splits a comma-separated list and passes each piece through Numero to build the body
            // of an IN list: "4, 9" becomes 4,9 because Numero trims each piece. An empty piece,
            // as in "4,,9", is not skipped but goes down Numero's CAST branch.
            return string.Join(",", Convert.ToString(valores).Split(',').Select(v => Numero(v)));
        }

        private static string Columna(string nombre)
        {
            // Wraps an identifier in brackets and doubles any closing bracket inside it, so a]b
            // becomes [a]]b]. It is used for column names taken from dictionary keys.
            return "[" + nombre.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Inserts one row into tbUsuarios. It returns the shared error flag, which this method
        /// sets only to true, and only on the missing-access branch. The 19 columns and 19 values
        /// are matched purely by position, so a new column must be added at the same place in both
        /// lists.
        /// </summary>
        public Boolean INSERT_Usuarios(string nombre, string usuarioLogin, string passLogin, string IDAgente, string codigoAgente, string nombreAgente,
            int super, string agenteTVComercial, string IDArea, string IDEmpleadoServicios, string nombreEmpleadoServicios, string IDAlmacen, string codigoAlmacen, string nombreAlmacen, int AdminCRM, int Concepto1CRM, int Concepto2CRM, int Concepto3CRM, int Concepto4CRM)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            // All four access fields read by LeerArchivoAcceso must be non-blank after trimming.
            // Otherwise no connection is made and only mensaje and error are set; every method
            // below repeats this gate.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("INSERT INTO tbUsuarios ");
                sql.AppendLine("(");
                sql.AppendLine("nombre,");
                sql.AppendLine("usuarioLogin,");
                sql.AppendLine("passLogin,");
                sql.AppendLine("IDAgente,");
                sql.AppendLine("codigoAgente,");
                sql.AppendLine("nombreAgente,");
                sql.AppendLine("super,");
                sql.AppendLine("agenteTVComercial,");

                sql.AppendLine("tbUsuarios.IDArea,");
                sql.AppendLine("tbUsuarios.IDEmpleadoServicios,");
                // The parameter nombreEmpleadoServicios is stored in the nombreEmpleado column,
                // and SELECT_Usuarios aliases it back to nombreEmpleadoServicios.
                sql.AppendLine("tbUsuarios.nombreEmpleado,");

                sql.AppendLine("IDAlmacen,");
                sql.AppendLine("codigoAlmacen,");
                sql.AppendLine("nombreAlmacen,");

                sql.AppendLine("AdminCRM,");
                sql.AppendLine("Concepto1CRM,");
                sql.AppendLine("Concepto2CRM,");
                sql.AppendLine("Concepto3CRM,");
                sql.AppendLine("Concepto4CRM");
                sql.AppendLine(")");
                sql.AppendLine("VALUES");
                sql.AppendLine("(");
                sql.AppendLine("'" + Escapar(nombre) + "',");
                sql.AppendLine("'" + Escapar(usuarioLogin) + "',");
                sql.AppendLine("'" + Escapar(passLogin) + "',");
                sql.AppendLine("'" + Escapar(IDAgente) + "',");
                sql.AppendLine("'" + Escapar(codigoAgente) + "',");
                sql.AppendLine("'" + Escapar(nombreAgente) + "',");
                // The numeric flags are written unquoted, each with a trailing -- comment.
                // AppendLine ends the line, so that comment cannot swallow the next value.
                sql.AppendLine(string.Format(" {0}, -- super", super));
                sql.AppendLine("'" + Escapar(agenteTVComercial) + "',");
                sql.AppendLine("'" + Escapar(IDArea) + "',");
                sql.AppendLine("'" + Escapar(IDEmpleadoServicios) + "',");
                sql.AppendLine("'" + Escapar(nombreEmpleadoServicios) + "',");
                sql.AppendLine("'" + Escapar(IDAlmacen) + "',");
                sql.AppendLine("'" + Escapar(codigoAlmacen) + "',");
                sql.AppendLine("'" + Escapar(nombreAlmacen) + "',");
                sql.AppendLine(string.Format(" {0}, -- AdminCRM", AdminCRM));
                sql.AppendLine(string.Format(" {0}, -- Concepto1CRM", Concepto1CRM));
                sql.AppendLine(string.Format(" {0}, -- Concepto2CRM", Concepto2CRM));
                sql.AppendLine(string.Format(" {0}, -- Concepto3CRM", Concepto3CRM));
                sql.AppendLine(string.Format(" {0}  -- Concepto4CRM", Concepto4CRM));
                sql.AppendLine(")");
                customQuery(con, sql.ToString());
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Picks one of four queries depending on which of usuarioLogin, passLogin and accion are
        /// blank; accion is compared case-sensitively with Insertar and Actualizar. Any other
        /// combination, such as a login with a blank password, runs no query. It then leaves
        /// dtUsuarios as the empty table created below and existeUsuario false.
        /// </summary>
        public Boolean SELECT_Usuarios(string IDUsuario, string nombre, string usuarioLogin, string passLogin, string accion)
        {
            existeUsuario = false;
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtUsuarios = new DataTable();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "tbUsuarios";
                // nombreArea comes from a correlated subquery on areas, so a user whose IDArea has
                // no matching area still appears, with a null nombreArea.
                campos = "IDUsuario, nombre, usuarioLogin, passLogin, IDAgente, codigoAgente, nombreAgente, super, agenteTVComercial, tbUsuarios.IDArea, (SELECT areas.nombre FROM areas WHERE areas.IDArea = tbUsuarios.IDArea) AS nombreArea, tbUsuarios.IDEmpleadoServicios, tbUsuarios.nombreEmpleado AS nombreEmpleadoServicios, IDAlmacen, codigoAlmacen, nombreAlmacen,AdminCRM,Concepto1CRM,Concepto2CRM,Concepto3CRM,Concepto4CRM";
                // With no login, password or action given, every user is loaded.
                if (usuarioLogin.Trim().Length == 0 && passLogin.Trim().Length == 0 && accion.Trim().Length == 0)
                {
                    where = "";
                    dtUsuarios = getSelectQueryDataTable(tabla, campos, where, con);
                }
                // Login lookup: both login and password must match exactly, and an empty
                // dtUsuarios means no match.
                if (usuarioLogin.Trim().Length > 0 && passLogin.Trim().Length > 0 && accion.Trim().Length == 0)
                {
                    where = "WHERE usuarioLogin = '" + Escapar(usuarioLogin) + "' AND passLogin = '" + Escapar(passLogin) + "'";
                    dtUsuarios = getSelectQueryDataTable(tabla, campos, where, con);
                }

                // Duplicate check before an insert. passLogin must be non-blank to enter this
                // branch but is not part of the filter, so a user counts as existing when both
                // login and nombre match.
                if (usuarioLogin.Trim().Length > 0 && passLogin.Trim().Length > 0 && accion.Trim().Equals("Insertar".Trim()))
                {
                    where = "WHERE usuarioLogin = '" + Escapar(usuarioLogin) + "' AND nombre = '" + Escapar(nombre) + "'";
                    existeUsuario = getSelectQueryBoolean(tabla, campos, where, con);
                }
                // Same duplicate check for an update. IDUsuario <> excludes the row being edited,
                // so a user is not reported as a duplicate of itself.
                if (usuarioLogin.Trim().Length > 0 && passLogin.Trim().Length > 0 && accion.Trim().Equals("Actualizar".Trim()))
                {
                    where = "WHERE IDUsuario <> " + Numero(IDUsuario) + " AND usuarioLogin = '" + Escapar(usuarioLogin) + "' AND nombre = '" + Escapar(nombre) + "'";
                    existeUsuario = getSelectQueryBoolean(tabla, campos, where, con);
                }
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Loads only areas with activo=1 into dtAreas. Unlike the other loaders, it does not
        /// replace its table before the access check, so on the missing-access branch dtAreas keeps
        /// what an earlier call left.
        /// </summary>
        public bool SELECT_Areas()
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "areas";
                campos = "areas.IDArea,nombre";
                where = "WHERE activo=1";
                dtAreas = getSelectQueryDataTable(tabla, campos, where, con);
            }

            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Returns all tbUsuarios columns for the rows whose login and password both match, and the
        /// caller tests the row count. On the missing-access branch it returns an empty table,
        /// because dtUsuarios is replaced before the check.
        /// </summary>
        public DataTable VALIDAR_Usuarios(string usuarioLogin, string passLogin)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtUsuarios = new DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                dtUsuarios = getSelectQueryDataTable("tbUsuarios", "*", "WHERE usuarioLogin = '" + Escapar(usuarioLogin) + "' AND passLogin = '" + Escapar(passLogin) + "'", con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            return dtUsuarios;
        }

        /// <summary>
        /// Reads one user's permisos text and splits it on commas: "1,4,7" gives three entries. On
        /// the missing-access branch resp stays empty, so the result is a one-element array holding
        /// an empty string, not an empty array.
        /// </summary>
        public string[] PERMISOS_Usuario(string idUsuario)
        {
            string[] arrayStr;
            string resp = "";
            con = new SqlConnection();
            LeerArchivoAcceso();

            DataTable dtPermisos = new DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                resp = getSelectQueryString("tbUsuarios", "permisos", "WHERE IDUsuario=" + Numero(idUsuario), con);
                // This is the only method in the file that calls Close on the connection itself.
                con.Close();
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            arrayStr = resp.Split(',');
            return arrayStr;
        }

        /// <summary>
        /// Loads every configFacturacion row, with no filter, into dtTablaConfigFacturacion. Its
        /// column list is the same one INSERT_ConfigFacturacion writes.
        /// </summary>
        public Boolean SELECT_ConfigFacturacion()
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtTablaConfigFacturacion = new DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "configFacturacion";
                campos = "periodoContrato, IDConcepto, codigoConcepto, serie, folioConsecutivo, folioContrato, IDAlmacen, codigoAlmacen, facturar, pasSellos, pedidoObs";
                where = "";
                dtTablaConfigFacturacion = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Overwrites the billing configuration with the given values. The where text is empty, so
        /// this code does not narrow the update to any row. Every value except pedidoObs is sent
        /// quoted, whereas INSERT_ConfigFacturacion sends IDConcepto, both folios, IDAlmacen and
        /// facturar as numbers.
        /// </summary>
        public Boolean UPDATE_ConfigFacturacion(string periodoContrato, string IDConcepto, string codigoConcepto, string serie, string folioConsecutivo, string folioContrato, string IDAlmacen, string codigoAlmacen, string facturar, string pasSellos, string pedidoObs)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "configFacturacion";
                campos = "periodoContrato='" + Escapar(periodoContrato) + "', IDConcepto='" + Escapar(IDConcepto) + "', codigoConcepto='" + Escapar(codigoConcepto) +
                    "', serie='" + Escapar(serie) + "', folioConsecutivo= '" + Escapar(folioConsecutivo) + "', folioContrato='" + Escapar(folioContrato) +
                    "', IDAlmacen='" + Escapar(IDAlmacen) + "', codigoAlmacen='" + Escapar(codigoAlmacen) + "', facturar='" + Escapar(facturar) +
                    "', pasSellos='" + Escapar(pasSellos) + "', pedidoObs=" + Numero(pedidoObs);
                where = "";

                setUpdateQuery(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Adds a configuration row, and contenido must list its values in the same order as
        /// campos. Numeric fields go through Numero, so a non-numeric folio reaches the server as a
        /// CAST instead of failing here.
        /// </summary>
        public Boolean INSERT_ConfigFacturacion(string periodoContrato, string IDConcepto, string codigoConcepto, string serie, string folioConsecutivo, string folioContrato, string IDAlmacen, string codigoAlmacen, string facturar, string pasSellos, string pedidoObs)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "configFacturacion";
                campos = "periodoContrato, IDConcepto, codigoConcepto, serie, folioConsecutivo, folioContrato, IDAlmacen, codigoAlmacen, facturar, pasSellos, pedidoObs";
                contenido = "'" + Escapar(periodoContrato) + "', " + Numero(IDConcepto) + ", '" + Escapar(codigoConcepto) + "', '" + Escapar(serie) + "'," + Numero(folioConsecutivo) + "," + Numero(folioContrato) + "," +
                    Numero(IDAlmacen) + ",'" + Escapar(codigoAlmacen) + "'," + Numero(facturar) + ",'" + Escapar(pasSellos) + "'," + Numero(pedidoObs);

                setInsertQuery(tabla, campos, contenido, con);

            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Deletes every movement row of one contract, matching on IDContratoC rather than on a
        /// movement key.
        /// </summary>
        public Boolean DELETE_MovimientosContratosClientes(string IDContrato)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "MovimientosContratosClientes";
                where = "WHERE IDContratoC = " + Numero(IDContrato);

                setDeleteQuery(tabla, where, con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Builds an UPDATE from a column-to-value dictionary. The IDMovimiento entry becomes the
        /// where clause. Every other entry becomes a SET item, with its key bracketed by Columna
        /// and its value quoted as text whatever its type.
        /// </summary>
        public Boolean UPDATE_MovimientosContratosClientes(Dictionary<string, object> data)
        {
            List<string> listSets = new List<string>();
            List<string> listWheres = new List<string>();

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "MovimientosContratosClientes";

                // For example, IDMovimiento=15 with observaciones=it's paid gives SET
                // [observaciones]='it''s paid' and WHERE IDMovimiento = 15. Without an
                // IDMovimiento key, where is not assigned here and keeps whatever an earlier call
                // stored in the shared field, so callers must always include it.
                foreach (KeyValuePair<string, object> item in data)
                {
                    if (item.Key.Equals("IDMovimiento"))
                    {
                        where = string.Format("WHERE IDMovimiento = {0}", Numero(item.Value));
                    }
                    else
                    {
                        listSets.Add(string.Format("{0}='{1}'", Columna(item.Key), Escapar(item.Value)));
                    }
                }
                setUpdateQuery(tabla, string.Join(",", listSets), where, con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Saves edited movement rows as a single batch of UPDATE statements, one line per row,
        /// sent through the two-argument setUpdateQuery. It is the only method here that clears
        /// error before starting.
        /// </summary>
        public Boolean UPDATE_MovtoContratoCoti(DataRow[] drMovtoGuardar)
        {
            error = false;
            con = new SqlConnection();
            LeerArchivoAcceso();
            StringBuilder sql = new StringBuilder();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                for (int i = 0; i < drMovtoGuardar.Length; i++)
                {
                    // Cells are read by position, not by name: 1 is the movement key, then 7
                    // activado, 8 NoPagare, 10 ImportePagare, 11 FechaPagare, 16 IDContratoC, 17
                    // activadoCot, 18 observaciones and 25 P2024. The rows must therefore come
                    // from a table with exactly that column order. FechaPagare is turned into text
                    // by Escapar using the current culture.
                    sql.AppendLine("UPDATE MovimientosContratosClientes" + string.Format(" SET activado = {0}", Numero(drMovtoGuardar[i][7])) + string.Format(", NoPagare = {0}", Numero(drMovtoGuardar[i][8])) + string.Format(", ImportePagare = {0}", Numero(drMovtoGuardar[i][10])) + string.Format(", FechaPagare = '{0}'", Escapar(drMovtoGuardar[i][11])) + string.Format(", IDContratoC = {0}", Numero(drMovtoGuardar[i][16])) + string.Format(", activadoCot = {0}", Numero(drMovtoGuardar[i][17])) + string.Format(", observaciones = '{0}'", Escapar(drMovtoGuardar[i][18])) + string.Format(", P2024 = '{0}'", Escapar(drMovtoGuardar[i][25])) + " WHERE " + string.Format(" IDMovimiento = {0}", Numero(drMovtoGuardar[i][1])));

                }
                // An empty array still reaches this call, with empty SQL text.
                setUpdateQuery(sql.ToString(), con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Deletes every movement whose IDMovCad appears in the comma-separated list, so "4,9"
        /// gives WHERE IDMovCad IN (4,9).
        /// </summary>
        public Boolean DELETE_MovimientosContratosClientesCad(string IDMovimientoS)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                setDeleteQuery("MovimientosContratosClientes", "WHERE IDMovCad IN (" + ListaNumeros(IDMovimientoS) + ")", con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Loads one contract's movements into dtTablaCon, with columns renamed to display
        /// headings. ORDER BY activado DESC travels inside the where text rather than as a separate
        /// argument.
        /// </summary>
        public Boolean SELECT_MovimientosContratosClientes(string IDContrato)
        {
            dtTablaCon = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "MovimientosContratosClientes";
                // The movement key is exposed as Key. '' AS [Área] adds a column the query leaves
                // empty, and IDMovCad is the value DELETE_MovimientosContratosClientesCad matches
                // on.
                campos = "MovimientosContratosClientes.IDMovimiento Key, '' AS [Área], IdContratoC, NoPagare, activado, fechaAlta, fechaProxTraspaso, activado AS [Estat% RB], FechaActivado AS [Fecha act. recuperación], fechaUltFacturacion AS [Últ. Fact. Recuperacion], ImportePagare AS Precio, FechaPagare AS [Fecha activación], activadoCot, observaciones AS [Activar Y Comentarios Centros-Cot. Cont.], mesPagRec AS [Mes RB], mesfacturacion AS [Mes Factura], tbClientes.codigoCliente AS Cuenta, razonSocial AS [Nombre del cliente], tbClientes.observaciones AS [Observaciones Cuenta], FechaUltimoEstado AS [Fecha Ó], numSerieSoporteOriginal AS SAT, Permanencia, mesBajaDanado AS [Mes Dny], condiciones AS [Tipo Contrato], codigoAnalisis AS [case 6], IDConceptoAlta2 AS Concepto, MovimientosContratosClientes.IDMovCad, P2024";
                where = "WHERE IDContratoC = " + Numero(IDContrato) + " ORDER BY activado DESC";
                dtTablaCon = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Datos incorrectos del Acceso al Servidor. Solicite estos datos al administrador de su sistema.";
                error = true;
            }

            return error;
        }
    }
}
