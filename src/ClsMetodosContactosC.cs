/*
 * Reads and writes rows of dbo.CRM_Clientes_Contactos, the contacts of a client, by assembling SQL
 * text and passing it to ClsMetodosCRM helpers together with a connection from
 * GetConexionSQLComercial. Table name, column list, WHERE clause, values and full batch are built
 * in StringBuilder fields that every public method clears and refills, so calls on one instance
 * must not overlap. Text values pass through Texto and ids through Numero before concatenation.
 * Results come back as a DataTable or bool, and failures leave their text in mensajeError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    internal class ClsMetodosContactosC
    {
        /// <summary>
        /// Supplies the connection and runs the assembled pieces; its own mensajeError is appended
        /// to this class's message by both insert/update methods when they catch.
        /// </summary>
        ClsMetodosCRM MetodosCRM;

        /// <summary>
        /// Shared across methods and replaced on each call by the connection the helper returns.
        /// </summary>
        SqlConnection con;
        /// <summary>
        /// The array overload and DELETE_ContactoCliente return true only after catching an
        /// exception. The eight-argument overload returns whatever customQuery returned.
        /// </summary>
        private bool error;
        /// <summary>
        /// Set only in catch blocks and never cleared at the start of a call, so it can still hold
        /// an earlier failure's text after a later success.
        /// </summary>
        public string mensajeError;
        /// <summary>
        /// Table, column or SET list, WHERE clause and VALUES list, in that order. query is used
        /// only by the eight-argument overload, which builds its whole batch there.
        /// </summary>
        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosContactosC()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal: O'Brien becomes
        /// O''Brien. Null stays null, and concatenating null yields nothing, so a null field is
        /// written as an empty literal.
        /// </summary>
        private static string Texto(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only the digits, with a leading "-" if the trimmed input starts with one: " -12a3"
        /// gives "-123", "1.5" gives "15", and "abc" gives an empty string. Null or empty input is
        /// returned unchanged.
        /// </summary>
        private static string Numero(string valor)
        {
            if (string.IsNullOrEmpty(valor)) return valor;
            string digitos = new string(valor.Where(char.IsDigit).ToArray());
            return valor.TrimStart().StartsWith("-") ? "-" + digitos : digitos;
        }

        #region Consultas
        #region Contactos
        /// <summary>
        /// Metodo que consulta los contactos de un cliente
        /// </summary>
        /// <param name="IdCliente">Id del cliente para consultar sus contactos</param>
        /// <returns>Devuelve un DataTable con la informacion de los contactos del cliente</returns>
        public async Task<DataTable> SELECT_Contactos(string IdCliente)
        {
            // Returned empty if the query throws, so callers cannot tell an error from a client
            // with no contacts except through mensajeError.
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                // Runs the blocking database work off the caller's thread. An exception inside is
                // rethrown at the await and handled by the catch below.
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    // The SqlConnection created on the previous line is discarded at once in
                    // favour of the helper's.
                    con = MetodosCRM.GetConexionSQLComercial("");

                    // Each column but the last ends in a comma, because the text is passed whole
                    // as the column list.
                    campoSB.AppendLine("IdContacto,");
                    campoSB.AppendLine("Nombre,");
                    campoSB.AppendLine("Telefono1,");
                    campoSB.AppendLine("Telefono2,");
                    campoSB.AppendLine("Correo1");

                    tablaSB.AppendLine(" [dbo].[CRM_Clientes_Contactos] ");

                    // Only rows with Estado = 0 are listed. The array insert path writes 0 for new
                    // rows.
                    whereSB.AppendLine(" WHERE Estado = 0");
                    whereSB.AppendLine("");
                    whereSB.AppendLine("");
                    whereSB.AppendLine(" AND IdCliente = " + Numero(IdCliente));

                    // The helper receives table, columns and WHERE as separate strings and fills
                    // dt from the result.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch(Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }
        #endregion

        #region Cliente Especifico
        //METODO QUE SI EXISTE, LOS ACTUALIZARA DE LO CONTRARIO
        //SE INSERTARAN
        //PARAMETRO
        //- id del cliente al que se le haran las operciones
        //- id del Contacto identificador
        //- Nombre del Contacto
        //- Telefono 1
        //- Telefono 2
        //- Correo electronico 1
        //- Correo electronico 2
        //- Direccion
        //RETORNO
        //- Booleano con el resultado de la operacion
        public async Task<bool> INSERT_UPDATE_Contacto(string IdCliente, string IdContacto, string Nombre,
            string Tel1, string Tel2, string Correo1, string Correo2, string Direccion)
        {
            // Upserts keyed on IdContacto alone in one T-SQL batch. With IdContacto "15" and no
            // row 15, a row is inserted for IdCliente. If row 15 exists, its fields are
            // overwritten and its IdCliente is left as is.
            try
            {
                tablaSB.Clear();
                campoSB.Clear();
                whereSB.Clear();
                contenidoSB.Clear();
                query.Clear();

                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    // The existence test ignores Estado and IdCliente, so a row belonging to
                    // another client still sends execution to the UPDATE branch.
                    query.AppendLine("IF ( NOT EXISTS (  SELECT *");
                    query.AppendLine("                  FROM dbo.CRM_Clientes_Contactos");
                    query.AppendLine("");
                    query.AppendLine("                  WHERE IdContacto = " + Numero(IdContacto) + " ) )");
                    query.AppendLine("BEGIN");
                    query.AppendLine("   INSERT INTO dbo.CRM_Clientes_Contactos");
                    query.AppendLine("                                         (");
                    query.AppendLine("IdCliente,");
                    query.AppendLine("FechaRegistro,");
                    query.AppendLine("UsuarioRegistro,");
                    query.AppendLine("Nombre,");
                    query.AppendLine("Telefono1,");
                    query.AppendLine("Telefono2,");
                    query.AppendLine("                                           Correo1");
                    query.AppendLine("                                         )");
                    // The N'' prefix makes each text value a Unicode literal; the insert stamps
                    // the current server time and the fixed user 'sistema'.
                    query.AppendLine("   VALUES ( " + Numero(IdCliente) + ",");
                    query.AppendLine("            GETDATE(),");
                    query.AppendLine("            N'sistema',");
                    query.AppendLine("            N'" + Texto(Nombre) + "',");
                    query.AppendLine("            N'" + Texto(Tel1) + "',");
                    query.AppendLine("            N'" + Texto(Tel2) + "',");
                    query.AppendLine("            N'" + Texto(Correo1) + "' ); ");
                    query.AppendLine("END");
                    query.AppendLine("ELSE");
                    query.AppendLine("BEGIN");
                    query.AppendLine("    UPDATE dbo.CRM_Clientes_Contactos");
                    query.AppendLine("      SET");
                    query.AppendLine("          Nombre = N'" + Texto(Nombre) + "',");
                    query.AppendLine("          Telefono1 = N'" + Texto(Tel1) + "',");
                    query.AppendLine("          Telefono2 = N'" + Texto(Tel2) + "',");
                    query.AppendLine("          Correo1 = N'" + Texto(Correo1) + "'");
                    // The audit columns are touched only on update; the insert fills FechaRegistro
                    // and UsuarioRegistro instead.
                    query.AppendLine("          , FechaActualizo = GETDATE(), UsuarioActualizo = 'sistema'");
                    query.AppendLine("    WHERE IdContacto = " + Numero(IdContacto));
                    query.AppendLine("END");

                    // Success is whatever customQuery reports, not the exception-based flag the
                    // other writers use.
                    error = MetodosCRM.customQuery(con, query.ToString());
                });
            }
            catch(Exception ex)
            {
                error = false;
                // Combines the exception text with the helper's own message so both reach the
                // caller.
                mensajeError = ex.Message + Environment.NewLine + MetodosCRM.mensajeError;
            }

            return error;
        }
        #endregion
        #endregion

        #region Mantenimiento
        #region Contacto Cliente
        //METODO PARA CONSULTAR UN CONTACTO DE UN CLIENTE ESPECIFICO
        //PARAMETROS:
        // - Array de strings con la informacion del contacto
        // - si el array en la posicion 7 es "Actualizar", se excluye el contacto de la posicion 8
        //RETORNO:
        // - Booleano si existe o no
        public async Task<bool> SELECT_ContactoEspecifico(string[] infoContacto)
        {
            // Stays false when the query fails, which reads the same as "no duplicate".
            bool existe = false;

            try
            {
                // Reset so an earlier failure does not carry over into this call.
                error = false;

                tablaSB.Clear();
                campoSB.Clear();
                whereSB.Clear();
                contenidoSB.Clear();

                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("IdContacto,");
                    campoSB.AppendLine("Nombre,");
                    campoSB.AppendLine("Telefono1,");
                    campoSB.AppendLine("Telefono2,");
                    campoSB.AppendLine("Correo1,");
                    campoSB.AppendLine("Correo2,");
                    campoSB.AppendLine("Direccion");

                    tablaSB.AppendLine(" [dbo].[CRM_Clientes_Contactos] ");

                    whereSB.AppendLine(" WHERE Estado = 0");
                    whereSB.AppendLine("");
                    whereSB.AppendLine("");
                    // Array layout used here: [0] IdCliente, [1] Nombre, [7] mode, [8] IdContacto;
                    // a shorter array throws IndexOutOfRangeException, which the catch absorbs.
                    whereSB.AppendLine(" AND IdCliente = " + Numero(infoContacto[0]) + " ");

                    // The comparison is exact and case-sensitive. When updating, the contact's own
                    // row is excluded: renaming contact 9 of client 3 to "Ana" counts only another
                    // "Ana" of client 3.
                    if(infoContacto[7].Equals("Actualizar"))
                    {
                        whereSB.AppendLine(" AND IdContacto <> " + Numero(infoContacto[8]) + " ");
                    }

                    // Duplicate means an exact Nombre match among rows with Estado 0 of the same
                    // client.
                    whereSB.AppendLine(" AND Nombre = '" + Texto(infoContacto[1]) + "'");

                    existe = MetodosCRM.getSelectQueryBoolean(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch(Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return existe;
        }

        //METODO PARA INSERTAR O ACTUALIZAR UN CONTACTO
        //PARAMETROS:
        // - Array de strings con la informacion del contato
        // - si el array en la posicion 7 es "Insertar", entonces insertara, de lo contrario actualizara
        public async Task<bool> INSERT_UPDATE_Contacto(string[] infoContacto)
        {
            try
            {
                // Left false on success, so this overload returns false when the write went
                // through.
                error = false;

                tablaSB.Clear();
                campoSB.Clear();
                whereSB.Clear();
                contenidoSB.Clear();

                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine(" [dbo].[CRM_Clientes_Contactos] ");

                    // Any value other than exactly "Insertar" takes the update branch, which then
                    // needs [8].
                    if (infoContacto[7].Equals("Insertar"))
                    {
                        //campos
                        campoSB.AppendLine("Estado,");
                        // Layout: [2] Tel1, [3] Tel2, [6] the e-mail (Correo1); FrmInfoCliente's phones
                        // 3 and 4 ([4], [5]) have no column. These lines must stay in the same order
                        // as the contenidoSB values below.
                        campoSB.AppendLine("IdCliente,");
                        campoSB.AppendLine("FechaRegistro,");
                        campoSB.AppendLine("UsuarioRegistro,");
                        campoSB.AppendLine("Nombre,");
                        campoSB.AppendLine("Telefono1,");
                        campoSB.AppendLine("Telefono2,");
                        campoSB.AppendLine("Correo1");

                        //contenidos
                        contenidoSB.AppendLine("0,");
                        contenidoSB.AppendLine(Numero(infoContacto[0]) + ",");
                        contenidoSB.AppendLine("GETDATE(),");
                        contenidoSB.AppendLine("'sistema',");
                        contenidoSB.AppendLine("'" + Texto(infoContacto[1]) + "',");
                        contenidoSB.AppendLine("'" + Texto(infoContacto[2]) + "',");
                        contenidoSB.AppendLine("'" + Texto(infoContacto[3]) + "',");
                        contenidoSB.AppendLine("'" + Texto(infoContacto[6]) + "'");

                        // The helper's return value is not read; only an exception changes error.
                        MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    }
                    else
                    {
                        // The update rewrites name, both phones and e-mail but never IdCliente.
                        campoSB.AppendLine("Nombre = '" + Texto(infoContacto[1]) + "',");
                        campoSB.AppendLine("Telefono1 = '" + Texto(infoContacto[2]) + "',");
                        campoSB.AppendLine("Telefono2 = '" + Texto(infoContacto[3]) + "',");
                        campoSB.AppendLine("Correo1 = '" + Texto(infoContacto[6]) + "'");

                        // Rows whose Estado is not 0 are not updated.
                        whereSB.AppendLine("WHERE Estado = 0");
                        whereSB.AppendLine("AND IdContacto = " + Numero(infoContacto[8]));

                        MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }
                });
            }
            catch(Exception ex)
            {
                // True signals failure here, the opposite sense from the eight-argument overload.
                error = true;
                mensajeError = ex.Message + Environment.NewLine + MetodosCRM.mensajeError;
            }

            return error;
        }

        /// <summary>
        /// Deletes the row with the given IdContacto without filtering on Estado or client, and
        /// returns false on success and true if an exception was caught.
        /// </summary>
        public async Task<bool> DELETE_ContactoCliente(string IdContacto)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine(" [dbo].[CRM_Clientes_Contactos] ");

                    // The clause starts without the WHERE keyword, unlike the clauses built in the
                    // other methods.
                    whereSB.AppendLine(" IdContacto = " + Numero(IdContacto) + " ");

                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);

                    // Set only after setDeleteQuery returns without throwing.
                    error = false;
                });
            }
            catch(Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }

            return error;
        }
        #endregion
        #endregion
    }
}
