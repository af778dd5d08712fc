using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Builds the SQL pieces for the Tipos_CRM table and passes them to ClsMetodosCRM. All methods
    /// share the builders and the error state, so a call on one instance should finish before the
    /// next one starts.
    /// </summary>
    class ClsMetodosTipos
    {
        //Obtenemos operacion con la base de datos
        private readonly ClsMetodosCRM MetodosCRM;
        /// <summary>
        /// Keeps the last failure message. No method clears it on success, so read it only after a
        /// call reports a failure.
        /// </summary>
        public String mensajeError;
        private Boolean error;
        private SqlConnection con;
        //Cadenas globales
        StringBuilder tablaSB;
        /// <summary>
        /// Each method clears these builders before use, so text from an earlier call never leaks
        /// into a new query.
        /// </summary>
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosTipos()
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
        /// Metodo para extraer todos los tipos de la base de datos
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SELECT_Tipos()
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            DataTable dt = new DataTable();
            try
            {
                // An exception thrown inside Task.Run comes back through the await, so the catch
                // below still records it.
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial(""); //Conexión

                    //Columnas
                    campoSB.AppendLine("IDTipo");
                    campoSB.AppendLine("NomTipo");

                    //Tabla
                    tablaSB.AppendLine("Tipos_CRM ");

                    //Hacer la consulta
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });

            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }
            // If the query fails, the table returned is the empty one created above, not null.
            return dt;
        }

        /// <summary>
        /// Metodo que inserta una nuevo tipo
        /// </summary>
        /// <param name="NomTipo"></param>
        /// <returns></returns>
        public async Task<Boolean> INSERT_Tipos(String NomTipo)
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
                    con = MetodosCRM.GetConexionSQLComercial(""); //Conexión

                    //Tabla
                    tablaSB.AppendLine("Tipos_CRM ");

                    //Columnas
                    campoSB.AppendLine("NomTipo ");

                    //Contendido
                    contenidoSB.AppendLine("'" + NomTipo?.Replace("'", "''") + "'");

                    //Hacer el insert INTO
                    MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    // This is only reached when the insert did not throw.
                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }
            // Returns true on failure and false on success.
            return error;
        }

        /// <summary>
        /// Método que actualiza el registro en la base de datos
        /// </summary>
        /// <param name="IDTipo"></param>
        /// <param name="NomTipo"></param>
        /// <returns></returns>
        public async Task<Boolean> UPDATE_Tipos(String IDTipo, String NomTipo)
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
                    con = MetodosCRM.GetConexionSQLComercial(""); //Conexión

                    //Tabla
                    tablaSB.AppendLine("Tipos_CRM ");

                    //Columnas
                    campoSB.AppendLine(" NomTipo = '" + NomTipo?.Replace("'", "''") + "'") ;

                    //El ID del registro a modificar
                    whereSB.AppendLine("IDTipo = " + FormatoIDTipo(IDTipo) + "");

                    //Hacer update
                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }
            return error;
        }

        /// <summary>
        /// Método que elimina el registro de la base de datos
        /// </summary>
        /// <param name="IDTipo"></param>
        /// <returns></returns>
        public async Task<Boolean> DELETE_Tipos(String IDTipo)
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
                    con = MetodosCRM.GetConexionSQLComercial(""); //Conexión

                    //Tabla
                    tablaSB.AppendLine("Tipos_CRM ");

                    //El ID del registro a eliminar
                    whereSB.AppendLine(" IDTipo = " + FormatoIDTipo(IDTipo) + "");

                    //Hacer delete
                    MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }
            return error;
        }

        /// <summary>
        /// Convierte el ID del registro a un número entero para la condición
        /// </summary>
        /// <param name="IDTipo"></param>
        /// <returns></returns>
        private static String FormatoIDTipo(String IDTipo)
        {
            long id;
            // Integer style allows surrounding spaces and a leading sign: " 0042 " becomes "42". A
            // null or empty value fails here.
            if (!long.TryParse(IDTipo, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                throw new FormatException("El IDTipo no es un número entero válido.");
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
