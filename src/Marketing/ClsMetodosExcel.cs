using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Exportación a Excel (EPPlus) de las listas de documentos.
    /// </summary>
    class ClsMetodosExcel
    {
        /// <summary>
        /// Texto del error de la última exportación.
        /// </summary>
        public string mensaje = "";

        /// <summary>
        /// Escribe las columnas visibles del grid, en el orden en que se ven, en un libro nuevo
        /// que se guarda en la carpeta Documentos del usuario con el nombre
        /// "tipoDocumento nombreEmpresa aaaaMMdd_HHmmss.xlsx". Las primeras filas llevan la
        /// empresa, el tipo de documento y la fecha; después van los encabezados y los renglones.
        /// Se llama desde un BackgroundWorker, por eso no abre ventanas. Devuelve true si hubo
        /// error, con el texto en mensaje.
        /// </summary>
        public bool CreateExcel(DataGridView grid, string nombreEmpresa, string tipoDocumento)
        {
            mensaje = "";
            try
            {
                List<DataGridViewColumn> columnas = grid.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible)
                    .OrderBy(c => c.DisplayIndex)
                    .ToList();

                using (ExcelPackage paquete = new ExcelPackage())
                {
                    ExcelWorksheet hoja = paquete.Workbook.Worksheets.Add(NombreHoja(tipoDocumento));

                    hoja.Cells[1, 1].Value = nombreEmpresa;
                    hoja.Cells[1, 1].Style.Font.Bold = true;
                    hoja.Cells[1, 1].Style.Font.Size = 14;
                    hoja.Cells[2, 1].Value = tipoDocumento;
                    hoja.Cells[3, 1].Value = "Fecha: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                    const int filaEncabezado = 5;
                    for (int c = 0; c < columnas.Count; c++)
                    {
                        hoja.Cells[filaEncabezado, c + 1].Value = columnas[c].HeaderText;
                    }
                    if (columnas.Count > 0)
                    {
                        using (ExcelRange encabezado = hoja.Cells[filaEncabezado, 1, filaEncabezado, columnas.Count])
                        {
                            encabezado.Style.Font.Bold = true;
                            encabezado.Style.Font.Color.SetColor(Color.White);
                            encabezado.Style.Fill.PatternType = ExcelFillStyle.Solid;
                            encabezado.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 170, 167));
                        }
                    }

                    int fila = filaEncabezado + 1;
                    foreach (DataGridViewRow renglon in grid.Rows)
                    {
                        if (renglon.IsNewRow)
                        {
                            continue;
                        }
                        for (int c = 0; c < columnas.Count; c++)
                        {
                            object valor = renglon.Cells[columnas[c].Index].Value;
                            if (valor == null || valor == DBNull.Value)
                            {
                                continue;
                            }
                            ExcelRange celda = hoja.Cells[fila, c + 1];
                            if (valor is DateTime)
                            {
                                celda.Value = valor;
                                celda.Style.Numberformat.Format = "dd/mm/yyyy";
                            }
                            else if (valor is decimal || valor is double || valor is float || valor is int || valor is long || valor is short)
                            {
                                celda.Value = valor;
                            }
                            else
                            {
                                celda.Value = valor.ToString();
                            }
                        }
                        fila++;
                    }

                    if (hoja.Dimension != null)
                    {
                        hoja.Cells[hoja.Dimension.Address].AutoFitColumns();
                    }

                    string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    string archivo = NombreArchivo(tipoDocumento + " " + nombreEmpresa + " " + DateTime.Now.ToString("yyyyMMdd_HHmmss")) + ".xlsx";
                    paquete.SaveAs(new FileInfo(Path.Combine(carpeta, archivo)));
                }
                return false;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                return true;
            }
        }

        /// <summary>
        /// Excel admite hasta 31 caracteres en el nombre de una hoja y no admite : \ / ? * [ ].
        /// </summary>
        private static string NombreHoja(string texto)
        {
            string nombre = new string((texto ?? "").Where(ch => ":\\/?*[]".IndexOf(ch) < 0).ToArray()).Trim();
            if (nombre.Length == 0)
            {
                nombre = "Documentos";
            }
            return nombre.Length > 31 ? nombre.Substring(0, 31) : nombre;
        }

        private static string NombreArchivo(string texto)
        {
            char[] invalidos = Path.GetInvalidFileNameChars();
            return new string(texto.Select(ch => invalidos.Contains(ch) ? '_' : ch).ToArray()).Trim();
        }
    }
}
