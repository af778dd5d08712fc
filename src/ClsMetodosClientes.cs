/*
 * Reads and updates customer rows in the Clientes table by building SQL fragments for the selected
 * columns, the table name and the WHERE clause in StringBuilder fields, then passing them with a
 * connection to ClsMetodosCRM helpers that run the query. Each public method clears those
 * builders, then fills them and runs the helper inside Task.Run, so the database work happens off
 * the calling thread. Because the builders and the connection are instance fields, calls on one
 * instance must not overlap or their fragments would mix. Exceptions are caught and their message
 * is kept in mensajeError instead of being rethrown.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosClientes
    {
        /// <summary>
        /// Supplies both the connection for each call and the helpers that execute the assembled
        /// fragments.
        /// </summary>
        private readonly ClsMetodosCRM MetodosCRM = new ClsMetodosCRM();

        /// <summary>
        /// Replaced at the start of every query, so it only ever refers to the connection of the
        /// latest call.
        /// </summary>
        SqlConnection con;

        bool error;
        /// <summary>
        /// Only written when an exception is caught, so after a successful call it may still hold
        /// the message of an earlier failure.
        /// </summary>
        public string mensajeError;

        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosClientes()
        {
            error = false;
            mensajeError = "";

            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; a null input returns null.
        /// </summary>
        private static string EscaparSQL(string valor)
        {
            return valor?.Replace("'", "''");
        }

        //-------------------Obtener todos los Clientes-------------------
        public async Task<DataTable> SELECT_Clientes()
        {
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                // Any exception thrown inside the task is rethrown at this await and handled by
                // the catch below.
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("SELECT IDCliente,");
                    campoSB.AppendLine("IDCuenta,");
                    campoSB.AppendLine("Nombre_Apellido,");
                    campoSB.AppendLine("Tipo_Identificacion,");
                    campoSB.AppendLine("Identificacion,");
                    campoSB.AppendLine("Tipo_Cliente,");
                    campoSB.AppendLine("Estado_Cliente,");
                    campoSB.AppendLine("FechaIngreso,");
                    campoSB.AppendLine("FechaUltimaCompra");

                    tablaSB.AppendLine("SISTEMA_FACTURACION_DB.dbo.Clientes");

                    whereSB.AppendLine("WHERE");
                    // Without wildcards this LIKE matches only the exact text ACTIVO.
                    whereSB.AppendLine("Estado_Cliente LIKE 'ACTIVO'");
                    whereSB.AppendLine("AND Tipo_Cliente != 'PROSPECTO'");
                    // Leaves out the customer row whose ID is 0.
                    whereSB.AppendLine("AND IDCliente != '0'");
                    // The ORDER BY goes in the where fragment, after the filter conditions, so the
                    // sort is applied to the filtered rows.
                    whereSB.AppendLine("ORDER BY");
                    whereSB.AppendLine("Estado_Cliente DESC, Nombre_Apellido");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), this.con);
                });
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            // On failure this is the empty table created above, with the reason in mensajeError.
            return dt;
        }

        //--------------Obtener Informacion del cliente---------------
        public async Task<DataTable> SELECT_InfoCliente(string IDCliente)
        {
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("SELECT IDCliente, IDCuenta, Nombre_Apellido,");
                    campoSB.AppendLine("Tipo_Identificacion, Identificacion, Email,");
                    campoSB.AppendLine("TelefonoPrincipal, TelefonoSecundario,");
                    campoSB.AppendLine("Tipo_Cliente, Estado_Cliente, FechaIngreso, FechaUltimaCompra,");
                    campoSB.AppendLine("Pais, Provincia, Ciudad,");
                    campoSB.AppendLine("Sector, CallePrincipal,");
                    campoSB.AppendLine("CalleSecundaria, Referencia");

                    tablaSB.AppendLine("SISTEMA_FACTURACION_DB.dbo.Clientes");

                    whereSB.AppendLine("WHERE");
                    whereSB.AppendLine("Estado_Cliente LIKE 'ACTIVO'");
                    whereSB.AppendLine("AND Tipo_Cliente != 'PROSPECTO'");
                    // The ID is compared as a quoted string, so at most the matching active,
                    // non-prospect customer is returned.
                    whereSB.AppendLine("AND IDCliente = '" + EscaparSQL(IDCliente) + "'");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), this.con);
                });
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }

        //-------------Update - Actualizar info del cliente------------
        public async Task<bool> UPDATE_InfoCliente(String[] infoCliente)
        {
            // The return value is true when the update failed and false when it succeeded.
            error = false;
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    this.con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial("");

                    // Only the e-mail is a column of Clientes; the form's other boxes have none.
                    campoSB.AppendLine("SET Email = '" + EscaparSQL(infoCliente[1]) + "'");

                    tablaSB.AppendLine("SISTEMA_FACTURACION_DB.dbo.Clientes");

                    whereSB.AppendLine("WHERE");
                    whereSB.AppendLine("IDCliente = '" + EscaparSQL(infoCliente[0]) + "'");

                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), this.con);
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }

            return error;
        }
    }
}
