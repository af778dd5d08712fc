/*
 * Exports a grid and two data tables to Excel workbooks, drives the unit-picking dialog, and
 * captures the customer query the main menu sends. The export tests call the exporter, find the
 * newest matching .xlsx in Documents through Libro, read its cells with EPPlus and delete the file
 * in a finally block. The dialog tests build the form inside Ui.Run, whose answer callback types a
 * filter and calls the accept handler while the dialog is modal. The query test uses a Harmony
 * prefix on ConsultarTabla that copies the SQL and its parameters into static fields before the
 * original method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HarmonyLib;
using OfficeOpenXml;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Marketing;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    public class SharedTests
    {
        /// <summary>The newest workbook in Documents whose name starts with prefijo; it is deleted after reading.</summary>
        static FileInfo Libro(string prefijo)
        {
            var dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
            // Files are ordered by write time, so the workbook just written wins over older ones
            // with the same prefix. First throws if nothing matches, so the test fails here when
            // the export wrote no file.
            return dir.GetFiles(prefijo + "*.xlsx").OrderByDescending(f => f.LastWriteTimeUtc).First();
        }

        [Fact]
        public void CreateExcelEscribeLasColumnasVisiblesDelGrid()
        {
            // CreateExcel reports failure with true, as the Assert.False below reads it. Starting
            // at true means a run that never reaches the call counts as a failure.
            bool fallo = true;
            var metodos = new ClsMetodosExcel();
            Ui.Run(() =>
            {
                // With the new-row placeholder off, Rows holds only the two rows added below, so
                // sheet row 8 can be expected to be empty.
                var grid = new DataGridView { AllowUserToAddRows = false };
                grid.Columns.Add("folio", "Folio");
                grid.Columns.Add("oculta", "Oculta");
                grid.Columns.Add("total", "Total");
                // The hidden column must be skipped rather than left as a gap: row 5 is expected
                // to read Folio, Total and then nothing.
                grid.Columns["oculta"].Visible = false;
                grid.Rows.Add("F-1", "x", 150.5m);
                grid.Rows.Add("F-2", "y", 20m);
                // DataGridView is a WinForms control, so it is built and exported on the STA
                // thread that Ui.Run provides.
                fallo = metodos.CreateExcel(grid, "Empresa Prueba", "Facturas");
            });

            Assert.False(fallo, metodos.mensaje);
            FileInfo archivo = Libro("Facturas Empresa Prueba ");
            try
            {
                using (var paquete = new ExcelPackage(archivo))
                {
                    ExcelWorksheet hoja = paquete.Workbook.Worksheets["Facturas"];
                    Assert.Equal("Empresa Prueba", hoja.Cells[1, 1].Text);
                    // The company name sits in A1 and the headers in row 5, so data starts at row
                    // 6. Total moves to column B because the hidden column is dropped.
                    Assert.Equal(new[] { "Folio", "Total", "" }, new[] { hoja.Cells[5, 1].Text, hoja.Cells[5, 2].Text, hoja.Cells[5, 3].Text });
                    Assert.Equal("F-1", hoja.Cells[6, 1].Text);
                    // Value is compared as a number rather than Text, so cell formatting cannot
                    // change the result; 150.5m is expected back as 150.5.
                    Assert.Equal(150.5, Convert.ToDouble(hoja.Cells[6, 2].Value));
                    Assert.Equal("F-2", hoja.Cells[7, 1].Text);
                    Assert.Null(hoja.Cells[8, 1].Value);
                }
            }
            finally { archivo.Delete(); }
        }

        [Fact]
        public void ReporteDeContratosLlevaContratosYMovimientos()
        {
            var datos = new DataTable();
            datos.Columns.Add("codigo");
            datos.Columns.Add("total", typeof(decimal));
            datos.Rows.Add("C-7", 300m);
            var movs = new DataTable();
            movs.Columns.Add("idContrato", typeof(int));
            movs.Columns.Add("monto_moneda", typeof(decimal));
            movs.Rows.Add(7, 100m);
            movs.Rows.Add(7, 200m);

            // The call returns true when the workbook is written. The RFC comes back in A2 with an
            // "RFC: " prefix.
            Assert.True(ReporteExcel.generarReporteContratosExcel("Empresa Prueba", "XAXX010101000", true, datos, movs));

            FileInfo archivo = Libro("Reporte de contratos Empresa Prueba ");
            try
            {
                using (var paquete = new ExcelPackage(archivo))
                {
                    ExcelWorksheet contratos = paquete.Workbook.Worksheets["Contratos"];
                    Assert.Equal("RFC: XAXX010101000", contratos.Cells[2, 1].Text);
                    // Each sheet takes its headers from the DataTable column names in row 6, and
                    // its rows start in row 7.
                    Assert.Equal("codigo", contratos.Cells[6, 1].Text);
                    Assert.Equal("C-7", contratos.Cells[7, 1].Text);
                    Assert.Equal(300.0, Convert.ToDouble(contratos.Cells[7, 2].Value));
                    ExcelWorksheet movimientos = paquete.Workbook.Worksheets["Movimientos"];
                    Assert.Equal("monto_moneda", movimientos.Cells[6, 2].Text);
                    // Both movements land in rows 7 and 8, so the second one's 200 is read from
                    // B8.
                    Assert.Equal(200.0, Convert.ToDouble(movimientos.Cells[8, 2].Value));
                }
            }
            finally { archivo.Delete(); }
        }

        static DataTable Unidades()
        {
            // The three columns of ClsMetodos.SELECT_Unidad.
            var dt = new DataTable();
            dt.Columns.Add("ClaveUnidadPeso");
            dt.Columns.Add("nombreUnidad");
            dt.Columns.Add("ClavesUnidades");
            dt.Rows.Add("1", "Pieza", "H87");
            dt.Rows.Add("2", "Caja", "XBX");
            dt.Rows.Add("3", "Kilogramo", "KGM");
            return dt;
        }

        [Fact]
        public void BuscarUnidadFiltraPorNombreYDevuelveLaElegida()
        {
            FrmBuscarUnidad ventana = null;
            int visibles = -1;
            Ui.Run(() =>
            {
                // The second argument is the current unit's id. The next test shows that with "3"
                // and no other input, accepting returns unit 3, so the form opens on that row.
                ventana = new FrmBuscarUnidad(Unidades(), "1");
                ventana.ShowDialog();
            }, f =>
            {
                // The callback runs for every modal form Ui.Run sees, so any other dialog is
                // ignored here and then simply closed.
                if (!(f is FrmBuscarUnidad)) return;
                // Only "Caja" contains "caj", so the grid is expected to keep one row; the match
                // also shows that the filter ignores case. The accept handler then copies that
                // row's id and key into idproducto and codigo.
                Ui.Campo<TextBox>(f, "txtNombre").Text = "caj";
                visibles = Ui.Campo<DataGridView>(f, "dgvUnidades").Rows.Count;
                Ui.Invocar(f, "tsmiAceptar_Click", null, EventArgs.Empty);
            });

            Assert.Equal(1, visibles);
            Assert.Equal("2", ventana.idproducto);
            Assert.Equal("XBX", ventana.codigo);
        }

        [Fact]
        public void BuscarUnidadAbreEnLaUnidadActual()
        {
            FrmBuscarUnidad ventana = null;
            Ui.Run(() =>
            {
                ventana = new FrmBuscarUnidad(Unidades(), "3");
                ventana.ShowDialog();
            }, f =>
            {
                if (f is FrmBuscarUnidad) Ui.Invocar(f, "tsmiAceptar_Click", null, EventArgs.Empty);
            });

            Assert.Equal("3", ventana.idproducto);
            Assert.Equal("KGM", ventana.codigo);
        }

        static string consulta;
        static SqlParameter[] parametros;
        /// <summary>
        /// Harmony binds the prefix's arguments by name, so query and parametros must keep the
        /// names of ConsultarTabla's parameters. A void prefix does not stop the original, which
        /// still runs afterwards.
        /// </summary>
        static void Captura(string query, IEnumerable<SqlParameter> parametros)
        {
            consulta = query;
            SharedTests.parametros = parametros.ToArray();
        }

        [Fact]
        public void ClientesDelMenuPidenLasColumnasEnElOrdenQueLeeElMenuConSusParametros()
        {
            // The settings point at a local server that is not there, with a one-second connect
            // timeout, so the real connection attempt after the capture ends quickly.
            Ui.ConexionSinServidor();
            // La sentencia se lee al pasar a ConsultarTabla, antes de ir al servidor (aquí no lo hay).
            var h = new Harmony("tests.clientesmenu");
            // The patch is removed in the finally block by this Harmony id, so other tests call
            // the unpatched ConsultarTabla.
            h.Patch(AccessTools.Method(typeof(ClsMetodos), "ConsultarTabla"), new HarmonyMethod(typeof(SharedTests), nameof(Captura)));
            try { new ClsMetodos().SELECT_ClientesVendedoresAdmin(0, 0); }   // como lo llama FrmMenuPrincipal
            finally { h.UnpatchAll(h.Id); }

            // AsignarCliente lee las celdas por posición y BuscarClientes filtra por nombre.
            string lista = consulta.Substring(0, consulta.IndexOf("FROM admClientes"));
            // With Multiline, $ also matches at each line end. An alias counts only when a comma
            // or a line end follows it, so "… AS CLIENTE," yields CLIENTE.
            Assert.Equal(new[] { "CLIENTE", "CodigoCliente", "NOMBRECLIE", "RFC", "SALDOCLIE", "SALDODOCS", "SALDOCHEQ", "SALDOTOTA",
                    "LIMITECRED", "CORREO1", "CORREO2", "CORREO3", "DIASCRED", "TELEFONO", "CALLE", "NUMEXTERIOR", "NUMINTERIOR",
                    "COLONIA", "CP", "CIUDAD", "ESTADO", "PAIS", "CESTATUS" },
                Regex.Matches(lista, @"AS (\w+)(?=,|\s*$)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Equal(new[] { "@IDAgente=0", "@Inactivos=0" }, parametros.Select(p => p.ParameterName + "=" + p.Value));
            // Agent 0 turns the agent filter off. Inactivos 0 keeps only customers with CESTATUS =
            // 1, and 1 lets inactive ones through.
            Assert.Contains("(@IDAgente = 0 OR CLI.CIDAGENTEVENTA = @IDAgente)", consulta);
            Assert.Contains("(@Inactivos = 1 OR CLI.CESTATUS = 1)", consulta);
        }
    }
}
