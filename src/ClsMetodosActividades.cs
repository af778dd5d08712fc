using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Proporciona métodos para administrar las actividades en la base de datos.
    /// </summary>
    class ClsMetodosActividades
    {
        private readonly ClsMetodosCRM MetodosCRM;
        private SqlConnection con;
        private bool error;
        public string mensajeError;
        private System.Text.StringBuilder tablaSB;
        private System.Text.StringBuilder campoSB;
        private System.Text.StringBuilder whereSB;
        private System.Text.StringBuilder contenidoSB;
        private System.Text.StringBuilder query;

        public ClsMetodosActividades()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            tablaSB = new System.Text.StringBuilder();
            campoSB = new System.Text.StringBuilder();
            whereSB = new System.Text.StringBuilder();
            contenidoSB = new System.Text.StringBuilder();
            query = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Obtiene una lista de actividades.
        /// </summary>
        /// <returns>Una tarea que representa la operación asíncrona. El resultado de la tarea contiene un DataTable con los datos de las actividades.</returns>
        public async Task<DataTable> SELECT_Actividad()
        {
            DataTable dt = new DataTable();

            // The builders are instance fields reused by every call, so they are emptied first.
            // Otherwise the text from the previous query would pile up.
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            try
            {
                // An exception thrown inside the lambda is rethrown at the await, so the catch
                // below handles it.
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    this.con = MetodosCRM.GetConexionSQLComercial("");

                    this.campoSB.AppendLine("Actividad.IDActividad,");
                    this.campoSB.AppendLine("Actividad.DescActiv,");
                    this.campoSB.AppendLine("Actividad.NomActiv");

                    this.tablaSB.AppendLine("Actividad");

                    dt = this.MetodosCRM.getSelectQueryDataTable(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                });

            }
            catch (Exception ex)
            {

                this.error = false;
                this.mensajeError = ex.Message;
            }

            // If the read fails, this is an empty table with no columns, and mensajeError holds
            // the reason.
            return dt;
        }
        /// <summary>
        /// Inserta una nueva actividad en la base de datos.
        /// </summary>
        /// <param name="NomActiv">Nombre de la actividad.</param>
        /// <param name="DescActiv">Descripción de la actividad.</param>
        /// <returns>Una tarea que representa la operación asíncrona. El resultado de la tarea indica si ocurrió un error.</returns>
        public async Task<bool> INSERT_Actividad(string NomActiv, string DescActiv)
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
                    this.con = MetodosCRM.GetConexionSQLComercial("");
                    this.tablaSB.AppendLine("Actividad");
                    this.campoSB.AppendLine("Actividad.NomActiv,");
                    this.campoSB.AppendLine("Actividad.DescActiv");
                    // The values must follow the same order as the columns above, NomActiv first
                    // and then DescActiv.
                    this.contenidoSB.AppendLine("'" + EscaparTexto(NomActiv) + "', ");
                    this.contenidoSB.AppendLine("'" + EscaparTexto(DescActiv) + "' ");
                    this.MetodosCRM.setInsertQuery(this.tablaSB.ToString(), this.campoSB.ToString(), this.contenidoSB.ToString(), this.con);
                    // The flag is reset here on success so that an earlier failure does not carry
                    // over.
                    this.error = false;
                });

            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                error = true;
            }
            // True means the operation failed. mensajeError is not cleared on success, so it keeps
            // the text of the last failure.
            return error;
        }
        /// <summary>
        /// Actualiza una actividad existente en la base de datos.
        /// </summary>
        /// <param name="IDActividad">Identificador de la actividad.</param>
        /// <param name="NomActiv">Nuevo nombre de la actividad.</param>
        /// <param name="DescActiv">Nueva descripción de la actividad.</param>
        /// <returns>Una tarea que representa la operación asíncrona. El resultado de la tarea indica si ocurrió un error.</returns>
        public async Task<bool> UPDATE_Actividad(string IDActividad, string NomActiv, string DescActiv)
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
                    this.con = MetodosCRM.GetConexionSQLComercial("");
                    this.tablaSB.AppendLine("Actividad");
                    // For an update, campoSB holds complete SET assignments rather than column
                    // names. The leading comma on the next line separates the two assignments.
                    this.campoSB.AppendLine("NomActiv = '" + EscaparTexto(NomActiv) + "' ");
                    this.campoSB.AppendLine(",DescActiv = '" + EscaparTexto(DescActiv) + "' ");
                    this.whereSB.AppendLine("IDActividad = " + ValidarID(IDActividad) + " ");
                    this.MetodosCRM.setUpdateQuery(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                    this.error = false;
                });

            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Elimina una actividad existente en la base de datos.
        /// </summary>
        /// <param name="IDActividad">Identificador de la actividad.</param>
        /// <returns>Una tarea que representa la operación asíncrona. El resultado de la tarea indica si ocurrió un error.</returns>
        public async Task<bool> DELETE_Actividad(string IDActividad)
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
                    this.con = MetodosCRM.GetConexionSQLComercial("");
                    this.tablaSB.AppendLine("Actividad");
                    this.whereSB.AppendLine("IDActividad = " + ValidarID(IDActividad) + " ");
                    this.MetodosCRM.setDeleteQuery(this.tablaSB.ToString(), this.whereSB.ToString(), this.con);
                    this.error = false;
                });
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                error = true;
            }
            return error;
        }

        private static string EscaparTexto(string valor)
        {
            // Null becomes an empty string. Each single quote is doubled so the value stays inside
            // its quoted SQL literal: it's becomes it''s.
            return (valor ?? "").Replace("'", "''");
        }

        private static string ValidarID(string id)
        {
            // long.Parse rejects null, non-numeric text and values beyond the long range by
            // throwing, and the caller's catch turns that into a failure result. Re-printing the
            // parsed number normalizes the text, so " 0042" becomes "42". This matters because the
            // ID goes into the WHERE clause without quotes.
            return long.Parse(id).ToString();
        }
    }
}
