/*
 * Builds SELECT requests for agent and report-path data and turns one agent's figures into a PDF
 * report from a Word template. Each SELECT method clears the shared StringBuilder fields, fills
 * them with field, table and filter text, and hands them with a connection from ClsMetodosCRM to
 * getSelectQueryDataTable on a thread-pool thread. Because the builders and the connection are
 * instance fields, calls on one instance should be awaited one at a time. Failures are not thrown:
 * the caller gets an empty table or false and can read mensajeError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    internal class ClsMetodosDetalladoAgente
    {
        /// <summary>
        /// Supplies the connections and runs every query built here.
        /// </summary>
        private readonly ClsMetodosCRM MetodosCRM;
        private SqlConnection con;
        private bool error;
        public string mensajeError;
        /// <summary>
        /// The constructor must create these builders, since each SELECT method calls Clear on them
        /// first.
        /// </summary>
        private StringBuilder tablaSB;
        private StringBuilder campoSB;
        private StringBuilder whereSB;
        private StringBuilder contenidoSB;
        private StringBuilder query;

        public async Task<DataTable> SELECT_Agentes()
        {
            var dt = new DataTable();
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                // The blocking database call runs on the thread pool so the awaiting caller is not
                // held up; the lambda writes its result back into dt.
                var task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("AG.Fk_Rutas AS CodigoRuta,");
                    // CONVERT is needed because + with the integer code would otherwise be read as
                    // numeric addition; login "jlopez" with code 12 becomes "jlopez (12)".
                    campoSB.AppendLine("AG.Login+' ('+CONVERT(VARCHAR,AG.Codigo)+')' AS Nombre");
                    tablaSB.AppendLine("SistemaCRM_Agentes AG");

                    // whereSB is still empty here, so no filter text is passed and every agent row
                    // is requested.
                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });

                // Awaiting rethrows any exception from the lambda, so it reaches the catch below
                // and dt stays the empty table created above.
                await task;
            }
            catch (Exception ex)
            {
                error = false;
                // The message is kept for the caller, who otherwise only sees an empty DataTable.
                mensajeError = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Follows the same clear, fill and query sequence as SELECT_Agentes, using its own field,
        /// table and where text.
        /// </summary>
        public async Task<DataTable> SELECT_SegAgentes()
        {
            var dt = new DataTable();
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                var task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    campoSB.AppendLine("");
                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("");
                    whereSB.AppendLine("");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });

                await task;
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }

        public async Task<DataTable> SELECT_RutasReporte()
        {
            var dt = new DataTable();
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                var task = Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = MetodosCRM.GetConexionSQLComercial("");

                    // The report paths that FrmConfigOtras saves in OtrasConfig.
                    campoSB.AppendLine("CRMRutaPDA,");
                    campoSB.AppendLine("CRMRutaADA");
                    // No where text is added, so all rows of the table are returned.
                    tablaSB.AppendLine("OtrasConfig");

                    dt = MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });

                await task;
            }
            catch (Exception ex)
            {
                error = false;
                mensajeError = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Set by CrearReporteEfectividad so the caller can locate the PDF it wrote.
        /// </summary>
        public string pdfFilePath;

        public bool CrearReporteEfectividad(string RutaPlantilla, string RutaReporte, string NombreAgente, string NumSeguimientos, string Efectividad)
        {
            var dt = new DataTable();
            var bandera = false;

            try
            {
                // A missing template skips Word entirely and the method returns false.
                if (File.Exists(RutaPlantilla))
                {
                    // This starts a Word process, which the finally block below has to quit.
                    var oApp = new Microsoft.Office.Interop.Word.Application();
                    Microsoft.Office.Interop.Word.Document oDoc = null;
                    try
                    {
                    Microsoft.Office.Interop.Word.Documents oDocs = oApp.Documents;
                    object plantilla = RutaPlantilla;
                    object oMissing = System.Reflection.Missing.Value;
                    object templateName = oMissing;
                    object confirmConversions = oMissing;

                    // Adding a document based on the template creates a new unsaved copy, so the
                    // template file itself is not changed.
                    oDoc = oDocs.Add(ref plantilla, ref oMissing, ref templateName, ref confirmConversions);
                    Microsoft.Office.Interop.Word.Range lol = oDoc.Content;
                    // Every occurrence of the placeholder in the whole content is replaced with
                    // today's date in the current culture's long format.
                    lol.Find.Execute(FindText: "@CURRENT_FECHA", ReplaceWith: DateTime.Today.ToLongDateString(), Replace: Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll);

                    var oTables = oDoc.Tables;

                    // Word collections start at 1, so this is the first table; if the template has
                    // no table the exception goes to the outer catch.
                    var oTable = oTables[1];
                    Microsoft.Office.Interop.Word.Rows oRow = oTable.Rows;

                    // Rows.Add with no argument appends the new row at the end of the table.
                    Microsoft.Office.Interop.Word.Row row = oRow.Add();

                    row.Cells[1].Range.Text = NombreAgente;
                    row.Cells[2].Range.Text = NumSeguimientos;
                    row.Cells[3].Range.Text = "250";
                    row.Cells[4].Range.Text = Efectividad;

                    // For example, RutaReporte "informe" produces "informe_reload.pdf".
                    pdfFilePath = RutaReporte + "_reload.pdf";

                    oDoc.SaveAs2(pdfFilePath, Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatPDF);
                    }
                    finally
                    {
                        if (oDoc != null)
                        {
                            // Marking the document as saved lets Close run without a save prompt.
                            oDoc.Saved = true;

                            ((Microsoft.Office.Interop.Word._Document)oDoc).Close();
                        }
                        ((Microsoft.Office.Interop.Word._Application)oApp).Quit();
                    }
                    // Reached only when the export and cleanup finished without an exception.
                    bandera = true;
                }
                else
                {
                    Console.WriteLine("No existe la plantilla: \n");
                }
            }
            catch (Exception ex)
            {
                error = false;
                // After an exception the finally block has already closed Word, and the method
                // returns false.
                mensajeError = ex.Message;
            }


            return bandera;
        }

        public ClsMetodosDetalladoAgente()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
            pdfFilePath = string.Empty;
        }
    }
}
