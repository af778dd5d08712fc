/*
 * Imports contract rows from an Excel workbook and turns them into client contracts with line
 * items, running the work on a BackgroundWorker so the form stays responsive. The click handler
 * validates the file path and the general criteria, copies them into fields and starts the worker.
 * The worker first loads the sheet into a temporary table in batches. It then reads the grouped
 * folios back and creates, for each one, one or more contract headers plus their line items, with
 * computed tax, withholding and discount totals. Errors never stop the form; they are appended to
 * one shared log that the completion handler shows before it empties the temporary table.
 */
using MetroFramework;
using MetroFramework.Forms;
using OfficeOpenXml;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;


namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmContratosMasivos : MetroForm
    {

        /// <summary>
        /// Copied from the checkbox on each click; when true, every generated contract's start date
        /// is moved forward by one period before it is inserted.
        /// </summary>
        private Boolean banderaFechaV = false;
        /// <summary>
        /// Shared data-access instance, replaced by a new one in most methods; the result tables
        /// (dtTablaP, dtFolios, dtMovimientosTemp and so on) are read from whichever instance was
        /// assigned last.
        /// </summary>
        SISTEMA_DE_VENTAS.Clases.ClsMetodos metodos;
        /// <summary>
        /// Holds the last call's outcome; the data-access methods are treated as returning true on
        /// failure.
        /// </summary>
        private Boolean error = false;
        /// <summary>
        /// Date format used to write contract dates, filled from getFormatoFechaSql in
        /// ProcesarContratos before any contract is inserted.
        /// </summary>
        private String formatoFecha = "";
        /// <summary>
        /// General criteria captured on the UI thread by the click handler, so the worker uses
        /// these strings instead of the combo boxes.
        /// </summary>
        private String facturaServicios = "";
        private String metodoPago = "";
        private String clasificacion = "";
        private String periodoContrato = "";
        private String duracion = "";
        /// <summary>
        /// Accumulated log of every skipped row and failed step, reset on each click and shown in
        /// FrmMensaje when the worker finishes.
        /// </summary>
        private String observaciones = "";
        private String  procesamiento = "";

        /// <summary>
        /// Scratch values for one sheet row or one line item, cleared and refilled per row by both
        /// LeerArchivoExcel and INSERT_ContratoCliente.
        /// </summary>
        private String CODIGOCONTRATO = "";
        private String CODIGOCLIENTE = "";
        private String FECHA = "";
        private String OBSERVACIONES = "";
        private String CODIGOPRODUCTO = "";
        private String CANTIDAD = "";
        private String PRECIO = "";
        private String MONEDACONTRATO = "";
        private String MONEDAPRODUCTO = "";

        private String IVA = "";
        private String RET_ISR = "";
        private String RET_IVA = "";
        private String DESC = "";
        private String texto1 = "";
        private String texto2 = "";
        private String texto3 = "";
        private String numerico1 = "";
        private String numerico2 = "";
        private String numerico3 = "";
        private String observacionesMovto = "";

        public FrmContratosMasivos()
        {
            InitializeComponent();
        }

        private void FrmContratosMasivos_Load(object sender, EventArgs e)
        {
            // Both flags must be set before RunWorkerAsync, because DoWork calls ReportProgress
            // and that throws if progress reporting is off.
            m_oWorkerA.WorkerReportsProgress = true;
            m_oWorkerA.WorkerSupportsCancellation = true;
            // Classifications and payment methods are loaded on open so both lists are filled
            // before the user can press Procesar.
            CargarClasificaciones();
            CargarMetodosPago();
        }
        /// <summary>
        /// Binds the payment methods: the list shows CDESCRIPCION, while the click handler reads
        /// the CCODIGO value through SelectedValue.
        /// </summary>
        private void CargarMetodosPago()
        {
            metodos = new ClsMetodos();
            error = metodos.SELECT_MetodoPago();
            if (!error)
            {
                if(metodos.dtTablaP != null)
                {
                    if(metodos.dtTablaP.Rows.Count > 0)
                    {
                        cbMetodoPago.DataSource = metodos.dtTablaP;
                        cbMetodoPago.DisplayMember = "CDESCRIPCION";
                        cbMetodoPago.ValueMember = "CCODIGO";
                        // Clears the automatic first selection so the user has to pick a method;
                        // an empty Text then fails the click validation.
                        cbMetodoPago.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                // A failed query only warns; the list stays empty, and the click handler keeps
                // refusing to start until a method is selected.
                MessageBox.Show("Error al Generar la descripcion de los Metodos de Pagos. \n\r " + metodos.mensaje, "Sistema Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Binds classifications by Nombre for both display and value, so the click handler can
        /// take the chosen Text directly; no selection is cleared here, so the binding's default
        /// choice stays.
        /// </summary>
        private void CargarClasificaciones()
        {
            try
            {
                metodos = new ClsMetodos();
                error = metodos.SELECT_Clasificacion("", "", "", "");
                if (!error)
                {
                    if (metodos.dtClasificacion != null && metodos.dtClasificacion.Rows.Count > 0)
                    {
                        cbClasificacion.DataSource = metodos.dtClasificacion;
                        cbClasificacion.ValueMember = "Nombre";
                        cbClasificacion.DisplayMember = "Nombre";

                    }
                }
                else
                {
                    MessageBox.Show("Error al Buscar la clasificacion \n\r " + metodos.mensaje, "Sistema Ventas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al Buscar la clasificacion \n\r " + ex.Message, "Sistema Ventas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Validates, captures the criteria and starts the worker; nothing runs unless the file
        /// exists and all five general fields are non-empty.
        /// </summary>
        private void tsmiProcesar_Click(object sender, EventArgs e)
        {
            banderaFechaV = false;
            if (chkbCalcularFechaVencimiento.CheckState == CheckState.Checked)
            {
                banderaFechaV = true;
            } 

            // Each run starts with an empty log, so the final message lists only this run's
            // problems.
            procesamiento = ""; 
            if (txtRutaExcel.Text.Trim().Length > 0 && System.IO.File.Exists(txtRutaExcel.Text) == true)
            {
                if (cbFacturarServicios.Text.Trim().Length > 0 && cbMetodoPago.Text.Trim().Length > 0 && cbClasificacion.Text.Trim().Length > 0 && cbPeriodoContrato.Text.Trim().Length > 0 && txtDuracion.Text.Trim().Length > 0)
                {
                    facturaServicios = cbFacturarServicios.Text.Trim();
                    // Payment method is stored as its code (SelectedValue), while the other
                    // criteria keep the visible text.
                    metodoPago = cbMetodoPago.SelectedValue.ToString().Trim();
                    clasificacion = cbClasificacion.Text;
                    periodoContrato = cbPeriodoContrato.Text.Trim();
                    duracion = txtDuracion.Text.Trim();
                    // Returns at once; the import continues in m_oWorkerA_DoWork on a pool thread.
                    m_oWorkerA.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("Favor de seleccionar los criterios generales para el procesamiento de los Contratos. \n\r ", "Validacion" , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Seleccionar la ruta del excel con la lista de los Contratos ", "Validacion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Lets the user pick an .xlsx or .xls file, starting in whatever the path box already
        /// holds.
        /// </summary>
        private void btnBuscarRuta_Click(object sender, EventArgs e)
        {            
            ofdRuta.Filter = "Archivo Excel|*.xlsx;*.xls";
            ofdRuta.InitialDirectory = txtRutaExcel.Text;
            if (ofdRuta.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                txtRutaExcel.Text = ofdRuta.FileName;
            }
        }

        /// <summary>
        /// Loads every data row of the first worksheet into the temporary contracts table. Row 1 is
        /// skipped as a header, and rows go into batches of up to 900 value tuples, each batch sent
        /// with one INSERT_ContratoTemporal call.
        /// </summary>
        private void LeerArchivoExcel() {
            metodos = new ClsMetodos();
            // Dates read from the sheet are formatted with this same SQL format before going into
            // the tuples.
            String formatoFechaMetodoSql = metodos.getFormatoFechaSql();
            List<string> lsListaContratos = new List<string>();
            String rutaArchivo = txtRutaExcel.Text;
            String datos = "";
            int noContrato = 0;

            // Only the last character of the path is checked; a path ending in 's', such as
            // lista.xls, is first converted to lista.xlsx, and any other ending is opened as is.
            char ultimaCaracter = rutaArchivo[rutaArchivo.Length - 1];


            try
            {                
                if (ultimaCaracter == 's')
                {
                   rutaArchivo = Convertx(rutaArchivo);
                }
                else {
                    rutaArchivo = txtRutaExcel.Text;
                }


                FileInfo archivoExcel = new FileInfo(rutaArchivo);
                var excelPackage = new ExcelPackage(archivoExcel);
                // Only the first worksheet is read.
                var worksheet = excelPackage.Workbook.Worksheets.First();
                int prossReg = 0;
                lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Text = "Cargando Contratos ..."; }));
                // First phase: the bar's maximum is the sheet's last used row, and its value
                // follows the row count of the current batch.
                pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Maximum = worksheet.Dimension.End.Row; }));
                pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = prossReg; }));

                // Columns are fixed by position: 1 contract code, 2 client, 3 date, 4
                // observations, 5 contract currency, 6 product, 7 to 13 quantity, price, product
                // currency, VAT, ISR and VAT withholding and discount, 14 to 16 texts, 17 to 19
                // numerics, 20 line-item observations.
                for (int FilaActual = 2; FilaActual <= worksheet.Dimension.End.Row; FilaActual++)
                {
                    // Counts every row in the batch, including rows skipped for a bad date, so a
                    // batch can hold fewer than 900 tuples.
                    noContrato++;
                    pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = noContrato; }));
                    CODIGOCONTRATO = "";
                    CODIGOCLIENTE = "";
                    FECHA = "";
                    OBSERVACIONES = "";
                    CODIGOPRODUCTO = "";

                    CANTIDAD = "";
                    PRECIO = "";
                    MONEDAPRODUCTO = "";
                    IVA = "";
                    RET_ISR = "";
                    RET_IVA = "";
                    DESC = "";
                    texto1 = "";
                    texto2 = "";
                    texto3 = "";
                    numerico1 = "";
                    numerico2 = "";
                    numerico3 = "";
                    observacionesMovto = "";

                    // Contract code is cut to 50 characters, hyphens become spaces and leading
                    // whitespace is removed, so "-A-12" becomes "A 12".
                    CODIGOCONTRATO = worksheet.Cells[FilaActual, 1].Value == null ? "" : worksheet.Cells[FilaActual, 1].Value.ToString().Length <= 50 ?  Regex.Replace(worksheet.Cells[FilaActual, 1].Value.ToString().Replace('-', ' '), @"^\s+", "") : Regex.Replace(worksheet.Cells[FilaActual, 1].Value.ToString().Substring(0, 50).Replace('-', ' '), @"^\s+", "") ;

                    // Client code is cut to 30 characters, and observations and the three text
                    // columns to 50; the other columns are passed through untruncated.
                    CODIGOCLIENTE = worksheet.Cells[FilaActual, 2].Value == null ? "" : worksheet.Cells[FilaActual, 2].Value.ToString().Length <= 30 ? worksheet.Cells[FilaActual, 2].Value.ToString() :  worksheet.Cells[FilaActual, 2].Value.ToString().Substring(0, 30);
                    // Empty string when the cell holds no usable date; such rows are logged below
                    // and left out of the batch.
                    FECHA = FechaCelda(worksheet.Cells[FilaActual, 3].Value, formatoFechaMetodoSql);
                    OBSERVACIONES = worksheet.Cells[FilaActual, 4].Value == null ? "" : worksheet.Cells[FilaActual, 4].Value.ToString().Length <= 50 ? worksheet.Cells[FilaActual, 4].Value.ToString() : worksheet.Cells[FilaActual, 4].Value.ToString().Substring(0, 50);
                    MONEDACONTRATO = worksheet.Cells[FilaActual, 5].Value == null ? "" : worksheet.Cells[FilaActual, 5].Value.ToString();
                    CODIGOPRODUCTO = worksheet.Cells[FilaActual, 6].Value == null ? "" : worksheet.Cells[FilaActual, 6].Value.ToString();

                    CANTIDAD = worksheet.Cells[FilaActual, 7].Value == null ? "" : worksheet.Cells[FilaActual, 7].Value.ToString();
                    PRECIO = worksheet.Cells[FilaActual, 8].Value == null ? "" : worksheet.Cells[FilaActual, 8].Value.ToString();
                    MONEDAPRODUCTO = worksheet.Cells[FilaActual, 9].Value == null ? "" : worksheet.Cells[FilaActual, 9].Value.ToString();
                    IVA = worksheet.Cells[FilaActual, 10].Value == null ? "" : worksheet.Cells[FilaActual, 10].Value.ToString();
                    RET_ISR = worksheet.Cells[FilaActual, 11].Value == null ? "" : worksheet.Cells[FilaActual, 11].Value.ToString();
                    RET_IVA = worksheet.Cells[FilaActual, 12].Value == null ? "" : worksheet.Cells[FilaActual, 12].Value.ToString();
                    DESC = worksheet.Cells[FilaActual, 13].Value == null ? "" : worksheet.Cells[FilaActual, 13].Value.ToString();

                    texto1 = worksheet.Cells[FilaActual, 14].Value == null ? "" : worksheet.Cells[FilaActual, 14].Value.ToString().Length <= 50 ? worksheet.Cells[FilaActual, 14].Value.ToString() :  worksheet.Cells[FilaActual, 14].Value.ToString().Substring(0, 50);
                    texto2 = worksheet.Cells[FilaActual, 15].Value == null ? "" : worksheet.Cells[FilaActual, 15].Value.ToString().Length <= 50 ? worksheet.Cells[FilaActual, 15].Value.ToString() :  worksheet.Cells[FilaActual, 15].Value.ToString().Substring(0, 50);
                    texto3 = worksheet.Cells[FilaActual, 16].Value == null ? "" : worksheet.Cells[FilaActual, 16].Value.ToString().Length <= 50 ? worksheet.Cells[FilaActual, 16].Value.ToString() :  worksheet.Cells[FilaActual, 16].Value.ToString().Substring(0, 50);

                    numerico1 = worksheet.Cells[FilaActual, 17].Value == null ? "" : worksheet.Cells[FilaActual, 17].Value.ToString();
                    numerico2 = worksheet.Cells[FilaActual, 18].Value == null ? "" : worksheet.Cells[FilaActual, 18].Value.ToString();
                    numerico3 = worksheet.Cells[FilaActual, 19].Value == null ? "" : worksheet.Cells[FilaActual, 19].Value.ToString();
                    observacionesMovto = worksheet.Cells[FilaActual, 20].Value == null ? "" : worksheet.Cells[FilaActual, 20].Value.ToString();
                   

                    // Currency codes are mapped to the numeric ids the temporary table expects:
                    // USD becomes "0" and MXN becomes "1"; any other text is kept unchanged.
                    if (MONEDACONTRATO.Trim().Equals("USD"))
                    {
                        MONEDACONTRATO = "0";
                    }
                    if (MONEDACONTRATO.Trim().Equals("MXN"))
                    {
                        MONEDACONTRATO = "1";
                    }
                    if (MONEDAPRODUCTO.Trim().Equals("USD"))
                    {
                        MONEDAPRODUCTO = "0";
                    }
                    if (MONEDAPRODUCTO.Trim().Equals("MXN"))
                    {
                        MONEDAPRODUCTO = "1";
                    }
                   
                    // Appends this row's 20 values, joined by commas inside parentheses, with a
                    // leading comma after the first tuple so a batch reads "(..),(..)".
                    if(noContrato <= 900 && FECHA != "")
                    {
                        datos += datos != "" ?
                    ",(" + CODIGOCONTRATO + "," + CODIGOCLIENTE + "," + FECHA + "," + OBSERVACIONES + "," + MONEDACONTRATO + "," + CODIGOPRODUCTO + "," +
                    CANTIDAD + "," + PRECIO + "," + MONEDAPRODUCTO + "," + IVA + "," + RET_ISR + "," + RET_IVA + "," + DESC + "," + texto1 + "," + texto2 + "," + texto3 + "," + numerico1 + "," + numerico2 + "," + numerico3 + "," + observacionesMovto + ")" :
                    "(" + CODIGOCONTRATO + "," + CODIGOCLIENTE + "," + FECHA + "," + OBSERVACIONES + "," + MONEDACONTRATO + "," + CODIGOPRODUCTO + "," +
                    CANTIDAD + "," + PRECIO + "," + MONEDAPRODUCTO + "," + IVA + "," + RET_ISR + "," + RET_IVA + "," + DESC + "," + texto1 + "," + texto2 + "," + texto3 + "," + numerico1 + "," + numerico2 + "," + numerico3 + "," + observacionesMovto + ")";
                    }
                    else if (FECHA == "")
                    {
                        procesamiento += "Fila " + FilaActual + " sin fecha valida, no se cargo \n\r " + CODIGOCONTRATO + "\n \n\r";
                    }

                    // Closes the batch at 900 counted rows or at the sheet's last row. With 2000
                    // data rows (rows 2 to 2001), batches end at rows 901, 1801 and 2001, holding
                    // 900, 900 and 200 rows.
                    if (noContrato == 900 || FilaActual == worksheet.Dimension.End.Row)
                    {
                        // A batch where every row lacked a date produces an empty string and is
                        // not queued.
                        if (datos != "")
                            lsListaContratos.Add(datos);
                        datos = "";
                        noContrato = 0;
                    }
                   
                }
                prossReg = 0;
                if (lsListaContratos.Count > 0)
                {
                    // Second phase: the bar now counts batches sent instead of sheet rows.
                    lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Text = "Cargando Contratos Temporales ..."; }));
                    pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Maximum = lsListaContratos.Count; }));
                    pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = prossReg; }));

                    for (int x = 0; x < lsListaContratos.Count; x++) {

                        // A true return is treated as failure; the loop stops, so later batches
                        // are not sent while earlier ones stay in the temporary table.
                        if (metodos.INSERT_ContratoTemporal(lsListaContratos[x]))
                        {
                            procesamiento += "Eror al insertar Contrato Temporal \n\r" + metodos.mensaje + "\n \n\r";
                            break;
                        }
                        prossReg++;
                        pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = prossReg; }));
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from opening, converting or reading the file, ends the
                // whole read; the rest of the import still runs on whatever the temporary table
                // holds.
                procesamiento += "Eror al insertar Contrato Temporal \n\r" + ex.Message + "\n \n\r";
            }

        }

        /// <summary>
        /// Converts a cell to a date string in the given format. DateTime cells are formatted
        /// directly, doubles are treated as OLE Automation date serials, other values are parsed as
        /// text, and null or unparseable values give "".
        /// </summary>
        private static string FechaCelda(object valor, string formato)
        {
            DateTime fecha;
            if (valor is DateTime) return ((DateTime)valor).ToString(formato);
            if (valor is double) return DateTime.FromOADate((double)valor).ToString(formato);
            if (valor != null && DateTime.TryParse(valor.ToString(), out fecha)) return fecha.ToString(formato);
            return "";
        }

        /// <summary>
        /// Saves a copy of an .xls workbook in the newer Open XML format next to the original, with
        /// "x" appended to the path, and returns that new path; the original file is left in place.
        /// </summary>
        private string Convertx( string ruta)
        {
            // The message box blocks until the user accepts; it is shown from the worker thread.
            MessageBox.Show("El archivo seleccionado es con formato .xls. \n\r El sistema cambiara el formato a .xlsx, debe de tener cuidado con el archivo \n\r " +
                "que se encuentra en la ruta seleccionada, ya que se guardara una copia con formato .xlsx. Presione <<Aceptar>> para continuar con el proceso ");

            // Creates the Excel automation object from its class id and casts it to the interop
            // Application interface.
            Microsoft.Office.Interop.Excel.Application excelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            Workbook excelWorkbook = excelApp.Workbooks.Open(ruta);
            // Only the file name and format are given; Missing.Value leaves the other SaveAs
            // options at their defaults.
            excelWorkbook.SaveAs(ruta+"x", XlFileFormat.xlOpenXMLWorkbook, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            excelWorkbook.Close();
            excelApp.Quit();

            return ruta + "x";
        }
        /// <summary>
        /// Creates the client contracts for one folio from its temporary rows. Row 0 supplies the
        /// header columns (0 code, 1 client, 2 client code, 4 date, 5 observations, 6 currency),
        /// and every row supplies one line item from columns 7 to 24. The folio argument is not
        /// read.
        /// </summary>
        private void INSERT_ContratoCliente(String folio, System.Data.DataTable dtMovimientos)
        {
            String idContratoClienteGenerado = "";
            CODIGOCONTRATO = "";
            String CLIENTE = "";
            CODIGOCLIENTE = "";
            FECHA = "";
            OBSERVACIONES = "";
            String descripcion = "";
            CODIGOPRODUCTO = "";
            String nombreUen = "";
            String unidad = "";
            CANTIDAD = "";
            PRECIO = "";
            MONEDAPRODUCTO = "";
            IVA = "";
            RET_ISR = "";
            RET_IVA = "";
            DESC = "";
            texto1 = "";
            texto2 = "";
            texto3 = "";
            numerico1 = "";
            numerico2 = "";
            numerico3 = "";
            double iva = 0;
            double retISR = 0;
            double retIVA = 0;
            double descuento = 0;
            double precioFinal = 0;
            double precioFinalProd = 0;
            Boolean error = false;
            Boolean errorExite = false; 
            try
            {                
                metodos = new ClsMetodos();
                CODIGOCONTRATO = dtMovimientos.Rows[0][0].ToString();
                CLIENTE = dtMovimientos.Rows[0][1].ToString();
                CODIGOCLIENTE = dtMovimientos.Rows[0][2].ToString();
                // formatoFecha must already be set by ProcesarContratos, since the header date is
                // re-rendered with it.
                FECHA = Convert.ToDateTime(dtMovimientos.Rows[0][4].ToString()).ToString(formatoFecha);
                OBSERVACIONES = dtMovimientos.Rows[0][5].ToString();
                MONEDACONTRATO = Convert.ToInt32(dtMovimientos.Rows[0][6]).ToString();

                // Looks up the contract code first; if any client contract with that code exists,
                // the folio is logged as existing and nothing is inserted.
                error = metodos.SELECT_ContratosClientes(CODIGOCONTRATO, "", "", "", "", "");
                if (!error)
                {
                    if (metodos.dtTablaCon != null && metodos.dtTablaCon.Rows.Count > 0)
                    {
                        errorExite = true;
                    }
                    else
                    {
                        errorExite = false;
                    }
                    if (!errorExite)
                    {                      
                        DateTime fechaInicial = Convert.ToDateTime(dtMovimientos.Rows[0][4].ToString());
                        // For "Meses" the shared duracion field is overwritten with "1", so
                        // exactly one contract is created and that value persists in the field.
                        if (periodoContrato.Equals("Meses"))
                        {
                            duracion = "1";
                        }
                        // Creates duracion separate contracts, one per period. Trimestral with
                        // duration 4 and date advancing on gives start dates 3, 6, 9 and 12 months
                        // after the sheet date; with it off, all four share the sheet date.
                        for (int x = 0; x < Convert.ToInt32(duracion); x++)
                        {                            
                            // The date is moved before the insert, so even the first contract
                            // starts one period after the sheet date; "Meses" or any unknown
                            // period leaves the date unchanged.
                            if (banderaFechaV)
                            {
                                switch (periodoContrato)
                                {
                                    case ("Semestral"):
                                        fechaInicial = fechaInicial.AddMonths(6);
                                        break;
                                    case ("Trimestral"):
                                        fechaInicial = fechaInicial.AddMonths(3);
                                        break;
                                    case ("Bimestral"):
                                        fechaInicial = fechaInicial.AddMonths(2);
                                        break;
                                    case ("Anual"):
                                        fechaInicial = fechaInicial.AddYears(1);
                                        break;
                                    case ("Mensual"):
                                        fechaInicial = fechaInicial.AddMonths(1);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // The header is inserted with a zero total; the real sum of line items
                            // is written at the end by UPDATE_ContratosClienteTotal.
                            precioFinalProd = 0;
                            // The literal "1" and "2" arguments are passed unchanged for every
                            // contract.
                            error = metodos.INSERT_ContratosClientes(CODIGOCONTRATO, CLIENTE, CODIGOCLIENTE,"1", facturaServicios, metodoPago,"2", fechaInicial.ToString(formatoFecha), periodoContrato, duracion, OBSERVACIONES, precioFinalProd.ToString(), MONEDACONTRATO, clasificacion);

                            if (!error)
                            {
                                // The id of the header just inserted is taken from the first row
                                // returned by this query, filtered only by the third argument.
                                error = metodos.SELECT_ContratosClientes("", "", "NO ASIGNADO A MOBILEBUSSINES", "", "", "");
                                if (!error)
                                {
                                    if (metodos.dtTablaCon != null && metodos.dtTablaCon.Rows.Count > 0)
                                    {
                                        idContratoClienteGenerado = metodos.dtTablaCon.Rows[0][0].ToString();
                                    }
                                    // Without an id no line items are written and the header stays
                                    // with a zero total.
                                    if (idContratoClienteGenerado.Trim().Length > 0)
                                    {
                                        for (var i = 0; i < dtMovimientos.Rows.Count; i++)
                                        {
                                            precioFinal = 0;
                                            iva = 0;
                                            descuento = 0;
                                            retISR = 0;
                                            retIVA = 0;
                                            descripcion = dtMovimientos.Rows[i][7].ToString();
                                            CODIGOPRODUCTO = dtMovimientos.Rows[i][8].ToString();
                                            nombreUen = dtMovimientos.Rows[i][9].ToString();
                                            unidad = dtMovimientos.Rows[i][10].ToString();
                                            CANTIDAD = dtMovimientos.Rows[i][11].ToString();
                                            PRECIO = dtMovimientos.Rows[i][12].ToString();
                                            MONEDAPRODUCTO = Convert.ToInt32(dtMovimientos.Rows[i][13]).ToString();
                                            IVA = dtMovimientos.Rows[i][14].ToString();
                                            RET_ISR = dtMovimientos.Rows[i][15].ToString();
                                            RET_IVA = dtMovimientos.Rows[i][16].ToString();
                                            DESC = dtMovimientos.Rows[i][17].ToString();
                                            texto1 = dtMovimientos.Rows[i][18].ToString();
                                            texto2 = dtMovimientos.Rows[i][19].ToString();
                                            texto3 = dtMovimientos.Rows[i][20].ToString();
                                            numerico1 = dtMovimientos.Rows[i][21].ToString();
                                            numerico2 = dtMovimientos.Rows[i][22].ToString();
                                            numerico3 = dtMovimientos.Rows[i][23].ToString();
                                            observacionesMovto = dtMovimientos.Rows[i][24].ToString();

                                            // Amounts are rounded to 2 decimals. With price 100,
                                            // quantity 2, discount 10, VAT 16 and ISR withholding
                                            // 10: discount 20, base 180, VAT 28.8, ISR 18, VAT
                                            // withholding 0, final 200 - (20 + 18 + 0) + 28.8 =
                                            // 190.8.
                                            descuento = Math.Round(Convert.ToDouble(PRECIO) * Convert.ToDouble(CANTIDAD) * (Convert.ToDouble(DESC) / 100), 2);
                                            // VAT and both withholdings are computed on the amount
                                            // after discount, not on price times quantity.
                                            iva = Math.Round((Convert.ToDouble(PRECIO) * Convert.ToDouble(CANTIDAD) - descuento) * (Convert.ToDouble(IVA) / 100), 2);
                                            retISR = Math.Round((Convert.ToDouble(PRECIO) * Convert.ToDouble(CANTIDAD) - descuento) * (Convert.ToDouble(RET_ISR) / 100), 2);
                                            retIVA = Math.Round((Convert.ToDouble(PRECIO) * Convert.ToDouble(CANTIDAD) - descuento) * (Convert.ToDouble(RET_IVA) / 100), 2);
                                            precioFinal = Math.Round(Convert.ToDouble(PRECIO) * Convert.ToDouble(CANTIDAD) - (descuento + retISR + retIVA) + iva, 2);

                                            // Every value is sent as a quoted SQL literal: the raw
                                            // cell texts through TextoSql, the computed totals
                                            // formatted by string.Format with the current culture.
                                            Dictionary<string, object> parametrosInsert = new Dictionary<string, object>();
                                            parametrosInsert.Add("idContratcliente", TextoSql(idContratoClienteGenerado));
                                            parametrosInsert.Add("descripcion", TextoSql(descripcion));
                                            parametrosInsert.Add("idProducto", TextoSql(CODIGOPRODUCTO));
                                            parametrosInsert.Add("cantidad", TextoSql(CANTIDAD));
                                            parametrosInsert.Add("NOMBREUEN", TextoSql(nombreUen));
                                            parametrosInsert.Add("unidad", TextoSql(unidad));
                                            parametrosInsert.Add("precio", TextoSql(PRECIO));
                                            parametrosInsert.Add("iva", TextoSql(IVA));
                                            parametrosInsert.Add("ivaTotal", string.Format("'{0}'", iva));
                                            parametrosInsert.Add("isr", TextoSql(RET_ISR));
                                            parametrosInsert.Add("isrTotal", string.Format("'{0}'", retISR));
                                            parametrosInsert.Add("ivaRet", TextoSql(RET_IVA));
                                            parametrosInsert.Add("ivaTotalRet", string.Format("'{0}'", retIVA));
                                            parametrosInsert.Add("desc", TextoSql(DESC));
                                            parametrosInsert.Add("descTotal", string.Format("'{0}'", descuento));
                                            parametrosInsert.Add("precioFinal", string.Format("'{0}'", Math.Round(precioFinal, 2)));
                                            parametrosInsert.Add("idMonedaProducto", TextoSql(MONEDAPRODUCTO));
                                            parametrosInsert.Add("texto1", TextoSql(texto1));
                                            parametrosInsert.Add("texto2", TextoSql(texto2));
                                            parametrosInsert.Add("texto3", TextoSql(texto3));
                                            parametrosInsert.Add("numerico1", TextoSql(numerico1));
                                            parametrosInsert.Add("numerico2", TextoSql(numerico2));
                                            parametrosInsert.Add("numerico3", TextoSql(numerico3));
                                            parametrosInsert.Add("observaciones", TextoSql(observacionesMovto));

                                            error = metodos.INSERT_MovimientosContratosClientes(parametrosInsert);
                                            // On the first failed line item the message is logged,
                                            // the header is deleted and the remaining items are
                                            // skipped, so no partial contract with a wrong total
                                            // is kept.
                                            if (error)
                                            {
                                                procesamiento += "Contrato : " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                                                metodos.DELETE_ContratosClientes(idContratoClienteGenerado);
                                                break;
                                            }
                                            // Sum of line totals for this period's contract only;
                                            // it is reset to 0 before each header insert.
                                            precioFinalProd += precioFinal;
                                        }
                                        // The total is updated only when every line item was
                                        // inserted.
                                        if (!error)
                                        {
                                            error = metodos.UPDATE_ContratosClienteTotal(idContratoClienteGenerado, precioFinalProd.ToString());
                                            if (error)
                                            {
                                                procesamiento += "Eror al Actualizar el Contrato : " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        procesamiento += "Error al Procesar el idContratoGenerado \n\r " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                                    }
                                }
                                else
                                {
                                    procesamiento += "Error al Procesar el Contrato \n\r " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                                }
                            }
                            else
                            {
                                procesamiento += "Error al Insertar Contrato \n\r " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                            }
                        }
                    }
                    else
                    {
                        procesamiento += "El Contrato ya existe \n\r " + CODIGOCONTRATO + "\n \n\r";
                    }
                }
                else
                {
                    procesamiento += "Se produce  Error al realizar la busqueda \n\r " + CODIGOCONTRATO + "  :  " + metodos.mensaje + "\n \n\r";
                }

            }
            catch(Exception ex)
            {
                 // One exception ends processing of this folio only; ProcesarContratos moves on to
                 // the next folio.
                 procesamiento += "Excepcio : \n\r " + CODIGOCONTRATO + "  :  " + ex.Message + "\n \n\r";
            }
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote, so O'Neil becomes
        /// 'O''Neil' and null becomes ''.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Worker-side pipeline: fills the temporary table from the sheet, then asks for the
        /// distinct folios in it and builds the contracts of each. All UI changes go through Invoke
        /// because this runs off the UI thread.
        /// </summary>
        private void ProcesarContratos()
        {
            int contProceso = 0;
            lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Visible = true; }));
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Visible = true; }));

            // Runs even when reading fails; the folio query then sees only what reached the
            // temporary table.
            LeerArchivoExcel();

            metodos = new ClsMetodos();
            // The foreach below keeps enumerating this instance's dtFolios rows even after
            // INSERT_ContratoCliente replaces the metodos field.
            error = metodos.SELECT_FolioContrato();

            if (!error)
            {
                if (metodos.dtFolios != null && metodos.dtFolios.Rows.Count > 0)
                {
                    // Set here, before the loop, because INSERT_ContratoCliente formats every date
                    // with it.
                    formatoFecha = metodos.getFormatoFechaSql();
                    lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Text = "Procesando Contratos ..."; }));
                    pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Maximum = metodos.dtFolios.Rows.Count; }));
                    pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = contProceso; }));
                    foreach (DataRow rFolio in metodos.dtFolios.Rows)
                    {
                        contProceso++;
                        pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = contProceso; }));

                        // Loads the temporary rows of this folio into dtMovimientosTemp; a folio
                        // with no rows is only logged.
                        error = metodos.SELECT_MovimientosContrato(rFolio[0].ToString());
                        if (!error)
                        {
                            if (metodos.dtMovimientosTemp != null && metodos.dtMovimientosTemp.Rows.Count > 0)
                            {                           
                                INSERT_ContratoCliente(rFolio[0].ToString(), metodos.dtMovimientosTemp);
                            }
                            else
                            {
                                procesamiento += "Error el contrato todavia no tiene movimientos \n\r " + rFolio[0].ToString() + "\n \n\r";
                            }
                        }
                        else
                        {
                            procesamiento += "Eror al Buscar los movimientos del Contrato \n\r " + rFolio[0].ToString() + "  :  " + metodos.mensaje + "\n \n\r";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread: disables Procesar for the whole run, then executes the import;
        /// the progress values 1 and 100 are the only ones reported.
        /// </summary>
        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {
            m_oWorkerA.ReportProgress(1);
            // Any control's Invoke runs the delegate on the UI thread, so the menu item is changed
            // through the progress bar.
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { tsmiProcesar.Enabled = false; }));

            ProcesarContratos();

            m_oWorkerA.ReportProgress(100);
        }

        /// <summary>
        /// Receives the 1 and 100 reports from DoWork; every branch is empty, so the on-screen
        /// progress comes only from the Invoke calls.
        /// </summary>
        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 1:
                    break;
                case 100:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after DoWork returns, whether or not it threw: it empties the temporary table,
        /// re-enables Procesar and resets the bar to 0 before showing the log.
        /// </summary>
        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The temporary table is cleared on every finish, so rows from one run never carry
            // into the next.
            BorrarTablaTemporal();
            MessageBox.Show("Procesos Terminados ", "Validacion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { tsmiProcesar.Enabled = true; }));
            lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Visible = true; }));
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Visible = true; }));
            lblProceso.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { lblProceso.Text = "Procesando Contratos ..."; }));
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Maximum = 0; }));
            pbBarraProgress.Invoke(new System.Windows.Forms.MethodInvoker(delegate () { pbBarraProgress.Value = 0; }));

            // The detailed log opens only when something was recorded, after the "Procesos
            // Terminados" message is closed.
            if (procesamiento.Trim().Length > 0)
            {
                FrmMensaje msg = new FrmMensaje();
                msg.rtbObservacionesContrato.Text = procesamiento;
                msg.ShowDialog();
            }

            if (e.Cancelled == true)
            {
            }

            else if (!(e.Error == null))
            {
            }
        }

        /// <summary>
        /// Empties the temporary contracts table; both a failure result and any exception are
        /// ignored.
        /// </summary>
        private void BorrarTablaTemporal()
        {
            try
            {
                metodos = new ClsMetodos();
                error = metodos.DELETE_ContratosTemporales();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only "Meses" lets the user choose how services are billed; every other period forces the
        /// first option, "Inicio del Periodo", and locks the list.
        /// </summary>
        private void cbPeriodoContrato_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPeriodoContrato.Text.Equals("Meses"))
                cbFacturarServicios.Enabled = true;
            else
            {
                cbFacturarServicios.SelectedIndex = 0;
                cbFacturarServicios.Enabled = false;
            }
        }

       
    }
}
