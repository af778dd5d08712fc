using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    /// <summary>
    /// Reporte de contratos en Excel (EPPlus), pedido desde FrmFiltroContratos.
    /// </summary>
    static class ReporteExcel
    {
        /// <summary>
        /// Escribe los contratos en la hoja "Contratos" y, con conMovimientos, los movimientos de
        /// esos contratos en la hoja "Movimientos". Cada hoja empieza con la empresa, su RFC, el
        /// título y la fecha; después van los nombres de las columnas y los renglones. El libro se
        /// guarda en la carpeta Documentos del usuario como
        /// "Reporte de contratos nomEmpresa aaaaMMdd_HHmmss.xlsx". Devuelve true si se guardó.
        /// </summary>
        public static bool generarReporteContratosExcel(string nomEmpresa, string rfcEmpresa, bool conMovimientos, DataTable datos, DataTable movimientos)
        {
            try
            {
                using (ExcelPackage paquete = new ExcelPackage())
                {
                    EscribirHoja(paquete.Workbook.Worksheets.Add("Contratos"), nomEmpresa, rfcEmpresa, "Reporte de contratos", datos);
                    if (conMovimientos)
                    {
                        EscribirHoja(paquete.Workbook.Worksheets.Add("Movimientos"), nomEmpresa, rfcEmpresa, "Movimientos de los contratos", movimientos);
                    }

                    string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    string nombre = "Reporte de contratos " + nomEmpresa + " " + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    char[] invalidos = Path.GetInvalidFileNameChars();
                    nombre = new string(nombre.Select(ch => invalidos.Contains(ch) ? '_' : ch).ToArray()).Trim();
                    paquete.SaveAs(new FileInfo(Path.Combine(carpeta, nombre + ".xlsx")));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void EscribirHoja(ExcelWorksheet hoja, string nomEmpresa, string rfcEmpresa, string titulo, DataTable tabla)
        {
            hoja.Cells[1, 1].Value = nomEmpresa;
            hoja.Cells[1, 1].Style.Font.Bold = true;
            hoja.Cells[1, 1].Style.Font.Size = 14;
            hoja.Cells[2, 1].Value = "RFC: " + rfcEmpresa;
            hoja.Cells[3, 1].Value = titulo;
            hoja.Cells[3, 1].Style.Font.Bold = true;
            hoja.Cells[4, 1].Value = "Fecha: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            if (tabla == null || tabla.Columns.Count == 0)
            {
                return;
            }

            const int filaEncabezado = 6;
            for (int c = 0; c < tabla.Columns.Count; c++)
            {
                hoja.Cells[filaEncabezado, c + 1].Value = tabla.Columns[c].ColumnName;
            }
            using (ExcelRange encabezado = hoja.Cells[filaEncabezado, 1, filaEncabezado, tabla.Columns.Count])
            {
                encabezado.Style.Font.Bold = true;
                encabezado.Style.Font.Color.SetColor(Color.White);
                encabezado.Style.Fill.PatternType = ExcelFillStyle.Solid;
                encabezado.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 170, 167));
            }

            for (int r = 0; r < tabla.Rows.Count; r++)
            {
                for (int c = 0; c < tabla.Columns.Count; c++)
                {
                    object valor = tabla.Rows[r][c];
                    if (valor == DBNull.Value)
                    {
                        continue;
                    }
                    ExcelRange celda = hoja.Cells[filaEncabezado + 1 + r, c + 1];
                    celda.Value = valor;
                    if (valor is DateTime)
                    {
                        celda.Style.Numberformat.Format = "dd/mm/yyyy";
                    }
                }
            }

            hoja.Cells[hoja.Dimension.Address].AutoFitColumns();
        }
    }
}
