/*
 * Reads, inserts, updates and deletes rows of dbo.TA_Probabilidad. Each method fills the shared
 * table, field, where and content builders with SQL fragments and passes their text, plus a
 * connection from ClsMetodosCRM, to its query helpers. Each public method clears the builders
 * first and then does its work inside Task.Run, so callers can await it. Because every method
 * reuses the same builder and connection fields, calls on one instance should be awaited one after
 * another rather than overlapped. Text values are wrapped in single quotes after EscaparTexto
 * doubles any quotes inside them.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Text;

namespace SISTEMA_DE_VENTAS
{
    class ClsMetodosProbabilidades
    {
        #region VARIABLES run SISTEMA COMERCIAL CRM
        readonly ClsMetodosCRM MetodosCRM;

        private SqlConnection con;

        private bool error;

        /// <summary>
        /// Holds the Message of the last caught exception; nothing resets it on success, so read it
        /// only after a method has reported failure.
        /// </summary>
        public string mensajeError;


        /// <summary>
        /// Reusable fragment builders: tablaSB names the table, campoSB holds the column list or
        /// SET assignments, whereSB holds the filter and contenidoSB holds the VALUES list.
        /// </summary>
        private StringBuilder tablaSB;
        private StringBuilder campoSB;
        private StringBuilder whereSB;
        private StringBuilder contenidoSB;
        private StringBuilder query;
        #endregion
        #region METODO_RUN SISTEMA COMERCIAL CRM
        #region SELECT
        //SELECT Probabilidad
        public async Task<DataTable> SELECT_Probabilidad()
        {
            var dt = new DataTable();
            // The builders are fields that keep text from the previous call, so without clearing
            // them the new fragments would be appended after the old ones.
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

                    campoSB.AppendLine("IDCProb, ");
                    campoSB.AppendLine("NomProb, ");
                    campoSB.AppendLine("DescProb ");

                    tablaSB.AppendLine("dbo.TA_Probabilidad");

                    // whereSB stays empty here, so no filter text is passed along with the three
                    // columns.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }
            // If the helper throws, dt still holds the empty DataTable created at the start, and
            // that is what is returned.
            return dt;
        }

        #endregion
        #region INSERT
        //INSERT INTO Probabilidad
        public async Task<bool> INSERT_Probabilidad(string NomProb, string DescProb)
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

                    tablaSB.AppendLine("dbo.TA_Probabilidad");

                    campoSB.AppendLine("NomProb, ");
                    campoSB.AppendLine("DescProb ");

                    // Values follow the same order as the column list; for example, NomProb
                    // O'Brien becomes 'O''Brien'.
                    contenidoSB.AppendLine("'"+ EscaparTexto(NomProb) + "', ");
                    contenidoSB.AppendLine("'" + EscaparTexto(DescProb) + "' ");

                    MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);

                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }
            // Here false means the insert call completed, and true means it threw and mensajeError
            // holds the reason.
            return error;
        }

        #endregion
        #region UPDATE
        //UPDATE Probabilidad
        public async Task<bool> UPDATE_Probabilidad(string IDCProb, string NomProb, string DescProb)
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

                    tablaSB.AppendLine("dbo.TA_Probabilidad");

                    campoSB.AppendLine("NomProb  = '"+EscaparTexto(NomProb)+"', ");
                    campoSB.AppendLine("DescProb = '" + EscaparTexto(DescProb) + "' ");

                    // The row to change is chosen by IDCProb, which is sent as a quoted string.
                    whereSB.AppendLine("IDCProb = '"+ EscaparTexto(IDCProb) +"' ");

                    MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);

                    error = false;
                });
            }
            catch (Exception ex)
            {
                error = true;
                mensajeError = ex.Message;
            }
            // The meaning matches INSERT: true signals that an exception was caught.
            return error;
        }

        #endregion
        #region DELETE
        //DELETE FROM Probabilidad
        public async Task<bool> DELETE_Probabilidad(string IDCProb)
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

                    tablaSB.AppendLine("dbo.TA_Probabilidad");

                    // Only the rows whose IDCProb equals the given value are targeted; the value
                    // is quoted in the same way as in UPDATE.
                    whereSB.AppendLine("IDCProb = '"+ EscaparTexto(IDCProb)+"' ");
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

        #endregion
        #endregion
        //Duplica las comillas simples para que el valor no rompa la sentencia SQL
        private static string EscaparTexto(string valor)
        {
            // A null input stays null, and because string concatenation treats null as empty, a
            // null argument ends up as '' in the SQL.
            return valor == null ? null : valor.Replace("'", "''");
        }
        #region CONSTRUCTOR
        public ClsMetodosProbabilidades()
        {

            //run SISTEMA COMERCIAL CRM
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            // The builders must exist before any method runs, since every method starts by
            // clearing them.
            tablaSB = new StringBuilder(); campoSB = new StringBuilder(); whereSB = new StringBuilder(); contenidoSB = new StringBuilder(); query = new StringBuilder();
        }
        #endregion
    }
}
