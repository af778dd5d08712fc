/*
 * Runs this class's SQL Server work: lookups in the adm* client, product, folio and
 * payment-condition tables, reads and edits of the periodicidad_iva table, and link rows in
 * Movto_Servicio_Extra. Each public method follows one path: start a fresh con, call
 * LeerArchivoAcceso, check that servidor, usuario, pass and BDEmpresa are non-blank, get a
 * connection from ConexionSQL, put the statement parts into the shared fields tabla, campos, where
 * or contenido, and hand them to one of the private helpers at the bottom. The helpers join the
 * parts into SQL text, attach any SqlParameter values, execute, close the connection and report
 * failures through the fields error and mensaje rather than throwing. Results come back in fields
 * as well: dtTablaP for row sets and existeCI for single values, while each public method returns
 * error, so true means failure. Because all of this state lives in instance fields, every call
 * overwrites the parts and results left by the previous one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        #region CONTPAQ COMERCIAL

        #region SELECT

        /// <summary>
        /// Looks up clients with CTIPOCLIENTE = 3 in admClientes, filtered by code, by part of the
        /// business name, by both or by neither, and leaves the rows in dtTablaP. Both arguments
        /// must be non-null because each is trimmed; a blank argument means no filter on that
        /// field.
        /// </summary>
        public bool SELECT_ClientesCONTPAQiComercial(string  codigoCliente, string razonSocial)
        {
            // dtTablaP is reset first, so when the settings check fails the caller sees an empty
            // table instead of the previous result.
            dtTablaP = new System.Data.DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();

            // All four settings must be non-blank after trimming; if any is blank, no query runs
            // and the method reports the Conexion.txt message.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                // ConexionSQL takes pass first, then usuario, BDEmpresa and servidor; its
                // connection replaces the bare one created above.
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                // The four blocks below cover each blank/filled combination of the two filters
                // once, so exactly one of them sets tabla, campos and where.
                if (codigoCliente.Trim().Length == 0 && razonSocial.Trim().Length == 0)
                {
                    tabla = "admClientes";
                    campos = "CCODIGOCLIENTE, CRAZONSOCIAL";
                    where = "WHERE CTIPOCLIENTE = 3";
                }
                
                // Only the search by code alone also returns CIDCLIENTEPROVEEDOR, as the first
                // column, so callers reading by position get three columns here and two in the
                // other cases.
                if (codigoCliente.Trim().Length > 0 && razonSocial.Trim().Length == 0)
                {
                    tabla = "admClientes";
                    campos = "CIDCLIENTEPROVEEDOR, CCODIGOCLIENTE, CRAZONSOCIAL";
                    where = "WHERE CCODIGOCLIENTE = @codigoCliente AND CTIPOCLIENTE = 3";
                }

                // The name filter is a substring match: razonSocial "FERRE" is bound as "%FERRE%",
                // which matches a name such as "LA FERRETERIA".
                if (codigoCliente.Trim().Length == 0 && razonSocial.Trim().Length > 0)
                {
                    tabla = "admClientes";
                    campos = "CCODIGOCLIENTE, CRAZONSOCIAL";
                    where = "WHERE CRAZONSOCIAL LIKE @razonSocial AND CTIPOCLIENTE = 3";
                }

                if (codigoCliente.Trim().Length > 0 && razonSocial.Trim().Length > 0)
                {
                    tabla = "admClientes";
                    campos = "CCODIGOCLIENTE, CRAZONSOCIAL";
                    where = "WHERE CCODIGOCLIENTE = @codigoCliente AND CRAZONSOCIAL LIKE @razonSocial AND CTIPOCLIENTE = 3";
                }

                // Both parameters are attached on every call, whichever WHERE was chosen; the SQL
                // text refers only to the ones it names. The code is trimmed before binding, so "
                // 001 " is compared as "001".
                dtTablaP = getSelectQueryDataTable(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con,
                                                    new SqlParameter("@codigoCliente", codigoCliente.Trim()),
                                                    new SqlParameter("@razonSocial", "%" + razonSocial.Trim() + "%")
                                                    );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                // No helper runs on this branch, so error has to be set here for the return value
                // to show the failure.
                error = true;
            }

            // The result is the shared error field: true after the Conexion.txt branch or a failed
            // query, false after a successful one.
            return error;
        }

        /// <summary>
        /// Reads the folio stored in admFoliosDigitales for one concept ID into dtTablaP as column
        /// CFOLIO. A NULL folio comes back as 0 through COALESCE, but a concept with no row gives
        /// an empty table, so callers have to check the row count as well as the value.
        /// </summary>
        public bool SELECT_UltimoFolioCONTPAQiComercial(string IDCodigoConcepto)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtTablaP = new System.Data.DataTable();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "admFoliosDigitales";
                campos = "COALESCE(CFOLIO, 0) AS CFOLIO";
                where = "WHERE CIDCONCEPTO = @IDCodigoConcepto";

                dtTablaP = getSelectQueryDataTable(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con,
                                                    new SqlParameter("@IDCodigoConcepto", IDCodigoConcepto)
                                                    );

            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Fills dtTablaP with code and name pairs from one of two sources chosen by tipo:
        /// admClientes rows with CBANVENTAS = 1 for "CLIENTES", or admProductos rows with
        /// CTIPOPRODUCTO = 5 for "ARTICULOS". tipo is compared with case-sensitive Equals and must
        /// be one of these two exact literals; with any other value neither block runs and the
        /// query uses the tabla, campos and where left by the previous call on this instance.
        /// </summary>
        public bool SELECT_AgentesCONTPAQiComercial(string codigo, string nombre, string tipo)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtTablaP = new System.Data.DataTable();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                if (tipo.Equals("CLIENTES"))
                {
                    tabla = "admClientes";
                    campos = "CCODIGOCLIENTE, CNOMBRECLIENTE";
                    where = "WHERE CBANVENTAS = 1";
                }

                if (tipo.Equals("ARTICULOS"))
                {
                    tabla = "admProductos";
                    campos = "CCODIGOPRODUCTO, CNOMBREPRODUCTO";
                    where = "WHERE CTIPOPRODUCTO = 5";
                }

                // With four arguments this call binds to the public overload, which forwards an
                // empty parameter array to the parameterised one.
                dtTablaP = getSelectQueryDataTable(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con
                                                    );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        
        /// <summary>
        /// Lists every row of admCondicionPagoCFD as code and description in dtTablaP; the empty
        /// where leaves the query with no filter.
        /// </summary>
        public bool SELECT_MetodoPago()
        {
            dtTablaP = new System.Data.DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "admCondicionPagoCFD";
                campos = "CCODIGO, CDESCRIPCION";
                where = "";

                dtTablaP = getSelectQueryDataTable(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con
                                                    );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        #endregion

        #region INSERTAR - MODIFICAR - ELIMINAR
        #endregion

        #endregion

        #region TABLA PERIODICIDADES
        #region SELECT
        /// <summary>
        /// Fills dtTablaP from periodicidad_iva in one of the modes described below. Unlike the
        /// adm* lookups it does not reset dtTablaP first, so when the settings check fails the
        /// table from the previous call stays in place.
        /// </summary>
        public bool SELECT_TablasPeriodicidad(string codigoITabla, string select)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                // Three modes, chosen by codigoITabla and select. An empty code lists the whole
                // table, select "ID" matches code plus ID, and select "" matches the code alone
                // with the ID and the six data columns. select is only read when the code is
                // filled, and then it must be non-null.
                if (codigoITabla.Trim().Length == 0)
                {
                    // The connection is only requested inside a matching branch; if none matches,
                    // con stays the bare SqlConnection from the top, which has no connection
                    // string, so opening it in the helper throws and the exception text ends up in
                    // mensaje.
                    con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                    tabla = "periodicidad_iva";
                    campos = "*";
                    where = "";
                }

                if (codigoITabla.Trim().Length > 0 && select.Equals("ID"))
                {
                    con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                    // The caller passes code and ID joined as one string: for code "A" and ID 12
                    // the row's value is "A" + "12" = "A12", so @codigoITabla must be "A12".
                    tabla = "periodicidad_iva";
                    campos = "*";
                    where = "WHERE [codigoI_tabla] + CONVERT(VARCHAR(3),ID) = @codigoITabla";
                }

                if (codigoITabla.Trim().Length > 0 && select.Equals(""))
                {
                    con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                    tabla = "periodicidad_iva";
                    campos = "[ID], [codigoI_tabla], [clave_ISOP5025], [Anual],[Semestral],[Cuatrimestral],[Mensual]";
                    where = "WHERE [codigoI_tabla] = @codigoITabla";
                }

               

                // codigoITabla is bound untrimmed even though the blank test above trims it, so a
                // value with surrounding spaces is compared with those spaces. In the list-all
                // mode the parameter is attached but not referenced.
                dtTablaP = getSelectQueryDataTable(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con,
                                                    new SqlParameter("@codigoITabla", codigoITabla)
                                                    );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Checks whether a table code exists in periodicidad_iva by reading the first column of
        /// the first matching row into existeCI: the code itself when found, "" when no row
        /// matches. existeCI is also "" when the query fails, so callers need to check the returned
        /// error before taking "" as "not found"; if the settings check fails, existeCI keeps its
        /// previous value.
        /// </summary>
        public bool SELECT_ValidarCodigoTablaPeriodicidad(string codigoITabla)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "periodicidad_iva";
                campos = "[codigoI_tabla], [clave_ISOP5025], [Anual],[Semestral],[Cuatrimestral],[Mensual]";
                where = "WHERE [codigoI_tabla] = @codigoITabla";

                // getSelectQueryString reads only column 0, [codigoI_tabla]; the other listed
                // columns are fetched but not used. A null code is passed as DBNull.Value so the
                // parameter still carries a value.
                existeCI =  getSelectQueryString(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con,
                                                    new SqlParameter("@codigoITabla", (object)codigoITabla ?? DBNull.Value)
                                                    );

            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Same lookup as the code check, narrowed to one code and clave pair: existeCI holds the
        /// code when that pair already exists and "" otherwise, including on failure, which lets a
        /// caller detect a duplicate pair before inserting.
        /// </summary>
        public bool SELECT_ValidarRenglonTablaPeriodicidad(string codigoITabla, string clave)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "periodicidad_iva";
                campos = "[codigoI_tabla], [clave_ISOP5025], [Anual],[Semestral],[Cuatrimestral],[Mensual]";
                where = "WHERE [codigoI_tabla] = @codigoITabla AND [clave_ISOP5025] = @clave";

                existeCI = getSelectQueryString(
                                                    tabla,
                                                    campos,
                                                    where,
                                                    con,
                                                    new SqlParameter("@codigoITabla", (object)codigoITabla ?? DBNull.Value),
                                                    new SqlParameter("@clave", (object)clave ?? DBNull.Value)
                                                    );

            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        #endregion

        /// <summary>
        /// Adds one row to periodicidad_iva. campos and contenido are matched by position, so the
        /// argument trimestral lands in the [Cuatrimestral] column. Null strings are sent as
        /// DBNull, and the four rates are boxed floats, which SqlClient infers as SqlDbType.Real.
        /// </summary>
        public bool INSERT_TablaPeriodicidad(string codigoI, string clave, 
                                                float anual, float semestral, float trimestral, float mensual)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                
                tabla = "periodicidad_iva";
                campos = "[codigoI_tabla], [clave_ISOP5025], [Anual],[Semestral],[Cuatrimestral],[Mensual]";
                // Placeholders follow the column order in campos; reordering one list without the
                // other stores values in the wrong columns.
                contenido = "@codigoI, @clave, @anual, @semestral, @trimestral, @mensual";

                setInsertQuery(
                                tabla,
                                campos,
                                contenido,
                                con,
                                new SqlParameter("@codigoI", (object)codigoI ?? DBNull.Value),
                                new SqlParameter("@clave", (object)clave ?? DBNull.Value),
                                new SqlParameter("@anual", anual),
                                new SqlParameter("@semestral", semestral),
                                new SqlParameter("@trimestral", trimestral),
                                new SqlParameter("@mensual", mensual)
                                );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Overwrites the clave and the four rates of the row whose [ID] equals IDTabla. As in the
        /// insert, trimestral goes into [Cuatrimestral].
        /// </summary>
        public bool UPDATE_TablaPeriodicidad(string IDTabla, string codigoI, string clave,
                                                float anual, float semestral, float trimestral, float mensual)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "periodicidad_iva";
                // campos holds the whole SET list; its trailing space only doubles the space the
                // helper already puts before where.
                campos = "[clave_ISOP5025] = @clave, [Anual] = @anual" 
                            + ",[Semestral] = @semestral"
                            + ",[Cuatrimestral] = @trimestral"
                            + ",[Mensual] = @mensual" + " ";
                where = "WHERE [ID] = @IDTabla";

                setUpdateQuery(
                                tabla,
                                campos,
                                where,
                                con,
                                new SqlParameter("@clave", (object)clave ?? DBNull.Value),
                                new SqlParameter("@anual", anual),
                                new SqlParameter("@semestral", semestral),
                                new SqlParameter("@trimestral", trimestral),
                                new SqlParameter("@mensual", mensual),
                                new SqlParameter("@IDTabla", (object)IDTabla ?? DBNull.Value)
                                );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        
        /// <summary>
        /// Deletes from periodicidad_iva either one row by [ID] (accion "REGISTRO") or every row
        /// sharing a table code (accion "TABLA"). Both parameters are attached in either case, so
        /// the one not referenced may be null; accion must be non-null.
        /// </summary>
        public bool DELETE_TablaPeriodicidad(string IDTabla, string codigoI,string accion)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                // accion is compared with case-sensitive Equals, so "registro" matches neither
                // branch.
                if (accion.Equals("REGISTRO"))
                {
                    tabla = "periodicidad_iva";
                    where = "WHERE [ID] = @IDTabla";
                }

                if (accion.Equals("TABLA"))
                {
                    tabla = "periodicidad_iva";
                    where = " WHERE [codigoI_tabla] = @codigoI";
                }

                setDeleteQuery(
                                tabla,
                                where,
                                con,
                                new SqlParameter("@IDTabla", (object)IDTabla ?? DBNull.Value),
                                new SqlParameter("@codigoI", (object)codigoI ?? DBNull.Value)
                                );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        #endregion

        #region Servicios Adicionales
        /// <summary>
        /// Stores one link between a service and an additional service as a row of
        /// Movto_Servicio_Extra; each call adds one pair.
        /// </summary>
        public bool INSERT_Movto_Servicio_Extra(string IDServicio, string IDServicioAdicional)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "Movto_Servicio_Extra";
                campos = "ID_Servicio, ID_Servicio_Extra";
                // Placeholders follow the order of campos: @IDServicio goes to ID_Servicio,
                // @IDServicioAdicional to ID_Servicio_Extra.
                contenido = "@IDServicio" + "," + "@IDServicioAdicional";

                setInsertQuery(
                                tabla,
                                campos,
                                contenido,
                                con,
                                new SqlParameter("@IDServicio", (object)IDServicio ?? DBNull.Value),
                                new SqlParameter("@IDServicioAdicional", (object)IDServicioAdicional ?? DBNull.Value)
                                );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Removes every Movto_Servicio_Extra row of one service at once, since the filter is on
        /// [ID_Servicio] alone.
        /// </summary>
        public bool DELETE_Movtos_Servicios_Adicionales(string IDServicio)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "Movto_Servicio_Extra";
                where = "WHERE [ID_Servicio] = @IDServicio";

                setDeleteQuery(
                                tabla,
                                where,
                                con,
                                new SqlParameter("@IDServicio", (object)IDServicio ?? DBNull.Value)
                                );
            }
            else
            {
                mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.txt";
                error = true;
            }

            return error;
        }
        #endregion

        #region Métodos Querys SQL
        /// <summary>
        /// Runs a parameterised INSERT: the table and column names go into the text as given, and
        /// only the placeholders in contenido carry values.
        /// </summary>
        private void setInsertQuery(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            // For tabla "T", campos "A, B" and contenido "@a, @b" this gives "INSERT INTO T(A, B)
            // VALUES (@a, @b)".
            string query = "INSERT INTO " + recibeTabla + "(" + recibeCampos + ") VALUES (" + recibeContenido + ")";

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                // ExecuteReader runs a statement that returns no rows; closing the reader at once
                // frees the connection.
                Reader = Command.ExecuteReader();
                Reader.Close();
                // error is reset only on success, so after the call it reflects this statement
                // alone.
                error = false;

                // The connection is closed here and again in finally; the State check makes the
                // second close do nothing after success, while finally covers the failure path.
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                // Any exception, from a SQL error to a closed or null connection, is swallowed:
                // its text goes to mensaje, error becomes true and nothing is rethrown.
                mensaje = e.Message;
                error = true;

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
        /// Runs a complete statement passed as text with no parameters, so any values must already
        /// be written into query.
        /// </summary>
        private void setInsertQuery(string query, SqlConnection recibeConexion)
        {
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
        /// Inserts many rows in one statement; no parameters are attached, so every value must
        /// already be a SQL literal in recibeContenido.
        /// </summary>
        private void setInsertQueryMultiple(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion)
        {
            // recibeContenido holds the rows that follow VALUES, for example "(1,'a'),(2,'b')".
            string query = "INSERT INTO " + recibeTabla + "(" + recibeCampos + ") VALUES " + recibeContenido;

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
        /// Returns true only when the query yields at least one row whose first column is not NULL;
        /// no row, a NULL first column or a failure all give false, so error is what tells a
        /// failure apart from a real false. It takes no parameters, so any value in recibeWhere is
        /// part of the SQL text.
        /// </summary>
        private Boolean getSelectQueryBoolean(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string query = "SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere;
            Boolean devuelve = false;

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = Command.ExecuteReader();

                // Only the first row is read; further rows are ignored.
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                        devuelve = true;
                    else
                        devuelve = false;
                }
                else
                {
                    devuelve = false;
                }

                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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

            return devuelve;
        }

        /// <summary>
        /// Returns the first column of the first row as text via ToString, so an int 5 comes back
        /// as "5". No row, a NULL value or a failure all return "". Since at most one value is
        /// read, appending to "" gives the same result as assigning.
        /// </summary>
        private String getSelectQueryString(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            string query = "SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere; ;
            string devuelve = "";

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                Reader = Command.ExecuteReader();

                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                        devuelve += Reader[0].ToString();
                }
                
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
            return devuelve;

        }

        /// <summary>
        /// Returns the first column of the first row as an int, or 0 when there is no row, the
        /// value is NULL or the query fails. GetInt32 needs the column to be a SQL int; a bigint or
        /// decimal column throws InvalidCastException, which lands in the catch and yields 0 with
        /// error true.
        /// </summary>
        private int getSelectQueryInt(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            int devuelve = 0;

            string query = "SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = Command.ExecuteReader();

                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        devuelve = Reader.GetInt32(0);
                    }
                }
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
            return devuelve;
        }

        /// <summary>
        /// Public entry for unparameterised selects. The four-argument calls in this class also
        /// reach the private overload through this one, because C# prefers a non-params overload
        /// over a params expansion.
        /// </summary>
        public DataTable getSelectQueryDataTable(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            return getSelectQueryDataTable(recibeTabla, recibeCampos, recibeWhere, recibeConexion, new SqlParameter[0]);
        }

        /// <summary>
        /// Runs SELECT campos from tabla where and returns the rows as a new DataTable that is
        /// never null. Callers have to check error, not the row count, to tell a failure from an
        /// empty result.
        /// </summary>
        private DataTable getSelectQueryDataTable(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            System.Data.DataTable dTable = new System.Data.DataTable();

            string query = "SELECT " + recibeCampos + " from " + recibeTabla + " " + recibeWhere;

            try
            {
                // Only this helper opens the connection itself. The insert, update, delete and
                // other select helpers use the connection in whatever state it arrives, and a
                // closed one makes ExecuteReader throw, which ends up in mensaje. A null one is
                // ConexionSQL's failure, whose error is already in mensaje.
                if (recibeConexion == null)
                {
                    error = true;
                    return dTable;
                }
                if (recibeConexion.State != System.Data.ConnectionState.Open)
                {
                    recibeConexion.Open();
                }

                Command = new SqlCommand(query, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                // The query runs twice: ExecuteReader executes it once and its rows are discarded,
                // then Fill executes the same Command again to load dTable.
                Reader = Command.ExecuteReader();

                // The reader has to be closed before Fill, because a SqlConnection without MARS
                // allows only one open reader and Fill opens its own on the same connection.
                Reader.Close();
                SqlDataAdapter sql = new SqlDataAdapter(Command);
                // Fill leaves an already open connection open, which is why it is closed
                // explicitly below.
                sql.Fill(dTable);
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }

                return dTable;

            }
            catch (Exception e)
            {
                // Failures from Open, the reader or Fill end here, with their message in mensaje.
                mensaje = e.Message;
                error = true;
                return dTable;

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
        /// Public form for callers without parameters; forwards an empty array to the private
        /// overload.
        /// </summary>
        public void setUpdateQuery(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            setUpdateQuery(recibeTabla, recibeCampos, recibeWhere, recibeConexion, new SqlParameter[0]);
        }

        private void setUpdateQuery(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            string query = "UPDATE " + recibeTabla + " SET " + recibeCampos + " " + recibeWhere;

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                // The number of changed rows is not read, so updating an ID that does not exist
                // still ends with error false.
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
        /// Runs an UPDATE, or any other statement, given as complete text with no parameters, with
        /// the same close and error handling as the other helpers.
        /// </summary>
        public void setUpdateQuery(string query, SqlConnection recibeConexion)
        {
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
        /// Builds DELETE FROM tabla where with the given parameters; with an empty recibeWhere the
        /// statement has no filter and removes every row of the table.
        /// </summary>
        private void setDeleteQuery(string recibeTabla, string recibeWhere, SqlConnection recibeConexion, params SqlParameter[] parametros)
        {
            string query = "DELETE FROM " + recibeTabla + " " + recibeWhere;

            try
            {
                Command = new SqlCommand(query, recibeConexion);
                if (parametros != null)
                {
                    Command.Parameters.AddRange(parametros);
                }
                // Deleting when no row matches is not treated as an error: error still becomes
                // false.
                Reader = Command.ExecuteReader();
                Reader.Close();
                error = false;

                if (recibeConexion != null)
                {
                    if (recibeConexion.State == System.Data.ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }


            }
            catch (Exception e)
            {
                mensaje = e.Message;
                error = true;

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
        #endregion
    }
}
