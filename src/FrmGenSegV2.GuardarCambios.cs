using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSegV2 : MetroForm
    {
        #region GUARDAR CAMBIOS
        /// <summary>
        /// Builds one INSERT per grid row into a single batch and sends it in one call. Returns
        /// false, after showing a message, if the insert fails or any exception is thrown.
        /// </summary>
        private async Task<bool> GuardarCambios()
        {
            bool ok = false;
            try
            {
                StringBuilder query = new StringBuilder(); // Creamos un StringBuilder para construir la consulta SQL de forma dinámica.

                foreach (DataGridViewRow row in DgvProductos.Rows) // Recorremos cada fila del DataGridView.
                {
                    // A non-numeric value makes int.Parse throw, so the whole batch is dropped
                    // through the catch before anything reaches the database.
                    int tipoReporte = int.Parse(row.Cells["CodTipoReporte"].Value?.ToString() ?? "0"); // Obtenemos el valor de la columna "CodTipoReporte".
                    #region query
                    // There is no column list, so the 28 values below must stay in exactly the
                    // table's column order. Adding, removing or reordering a line shifts every
                    // later column.
                    query.AppendLine($"INSERT INTO tbrelprod"); // Creamos el INSERT en base de datos con los valores de cada fila
                    query.AppendLine($"VALUES (");
                    // These three values are written without quotes, so they must be numeric.
                    query.AppendLine($"{row.Cells["NumReporte"].Value},"); 
                    query.AppendLine($"{row.Cells["CodTipoReporte"].Value},");
                    query.AppendLine($"{row.Cells["CODIGO DEL PRODUCTO"].Value},");
                    query.AppendLine($"{ValidarDgvRow(row.Cells["Sekz"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBPT"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBF"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBFF"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBPA"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBF5"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBF3"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBM"].Value)},");
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CK5"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["PAstas"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CFid"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["LI"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["GALL"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["ADV"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["SVOL"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CPUB"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["dispPUB"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBT"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBFA"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CBF7"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CK3"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["CFot"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["GALR"].Value)},"); 
                    query.AppendLine($"{ValidarDgvRow(row.Cells["dispADV"].Value)},"); 
                    // Doubling single quotes keeps a product name with an apostrophe inside its
                    // string literal. A null name becomes an empty string.
                    query.AppendLine($"'{row.Cells["PRODUCTO"].Value?.ToString().Replace("'", "''")}'"); 
                    query.AppendLine($"); ");
                    if (row.Index == DgvProductos.Rows.Count - 1) // Verificamos si es la última fila del DataGridView.
                    {
                        query.AppendLine(";"); // Agregamos un punto y coma al final de la consulta.
                    }
                    else
                    {
                        query.AppendLine(";"); 
                    }
                    #endregion
                }

                // All rows go in one call, so the grid rows are saved together or reported as one
                // failure.
                ok = await MetodosGenSeg.INSERT_RelProdSeg(query); // Almacenamos el resultado de la inserción en la base de datos.

                if (ok) // Verificamos si la inserción en la base de datos fue exitosa.
                {
                    ok = true; // Si la inserción fue exitosa, establecemos la variable booleana como true.
                }
                else // Si la inserción no fue exitosa, mostramos un mensaje de error.
                {
                    // The singular or plural wording follows the selected rows, not the number of
                    // rows sent.
                    string cantidadFilas = DgvProductos.SelectedRows.Count > 1 ? "productos" : "producto"; // Creamos una variable para almacenar la cantidad de filas seleccionadas en el DataGridView.
                    MostrarMensaje("Error", $"Error al GUARDAR los cambios del {cantidadFilas} en la base de datos\nDetalles:\n" + MetodosGenSeg.mensajeError); // Mostramos un mensaje de error.
                    ok = false; // Establecemos la variable booleana como false.
                    cantidadFilas = null; // Liberamos la memoria de la variable.
                }
                query = null; // Liberamos la memoria de la variable.
            }
            catch (Exception ex) // Capturamos cualquier excepción que ocurra durante la ejecución del método.
            {
                // ok is still false here, so the caller receives false.
                MostrarMensaje("Mensaje", $"Se produjo un error al guardar los cambios:\n" + ex.Message); // Mostramos un mensaje de error.
            }
            return ok; // Retornamos true si la inserción en la base de datos fue exitosa, de lo contrario retornamos false.
            }
        #endregion
    }
}
