/*
 * Lists every row of ControlUsuarios as a code and full name. It builds the query text in shared
 * StringBuilder fields and runs it off the calling thread through the ClsMetodosCRM helper, which
 * supplies the connection and fills the DataTable.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosUsuarios
    {
        private readonly ClsMetodosCRM MetodosCRM = new ClsMetodosCRM();

        SqlConnection con;

        bool error;
        public string mensajeError;

        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        public ClsMetodosUsuarios()
        {
            error = false;
            mensajeError = "";

            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
        }

        //--------------------Obtener todos los Usuarios---------------------
        public async Task<DataTable> SELECT_Usuarios()
        {
            DataTable dt = new DataTable();

            // The builders are fields reused on every call, and AppendLine adds to them, so
            // clearing first keeps a second call from doubling the SELECT text.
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

                    // SQL Server CONCAT treats a NULL part as empty, so a user with no Apellido
                    // gets a name ending in one space.
                    campoSB.AppendLine("SELECT usu.IdUsuario AS Codigousu, CONCAT(usu.Nombre, ' ', usu.Apellido) AS NombreUsu");

                    tablaSB.AppendLine("ControlUsuarios AS usu");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), this.con);
                });
            }
            catch (Exception ex)
            {
                // On failure only the exception message is kept, and the caller receives the empty
                // table created at the start.
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }
    }
}
