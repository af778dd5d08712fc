/*
 * Runs SQL Server reads and writes for contract billing, contract classifications, contacts, area
 * minutes and a settings table. Most public methods follow one pattern: create a new connection
 * object, call LeerArchivoAcceso, and get a connection from ConexionSQL only when the server,
 * user, password and company database settings are all non-blank; otherwise store a message in
 * mensaje and set error. The method then fills the shared tabla, campos, contenido and where
 * fields and hands them to a generic select, insert, update or delete helper. Results are left in
 * public fields such as dtClasificacion or existeClasificacion for the caller to read after the
 * call, and the bool returned is the shared error flag.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.OleDb;
using OfficeOpenXml;

namespace SISTEMA_DE_VENTAS.Clases
{
    internal partial class ClsMetodos
    {
        public string rutaEmpresaRetonar;
        private string existe;
        /// <summary>
        /// Connection string pieces checked by every data method after LeerArchivoAcceso runs; a
        /// blank value in any of them sends the method to its error branch instead of building a
        /// query.
        /// </summary>
        private SqlCommand Command;
        private SqlDataReader Reader;
        private ClsAdministradorINI objini;
        /// <summary>
        /// Replaced with a new connection object at the start of each data method, so no connection
        /// is carried from one call to the next.
        /// </summary>
        private SqlConnection con;
        /// <summary>
        /// Shared error flag returned by the data methods; the code here only sets it to true, on a
        /// blank connection setting or on an exception in the date calculation.
        /// </summary>
        private bool error;
        /// <summary>
        /// Human-readable text for the latest failure, set together with error.
        /// </summary>
        public string mensaje;

        private string servidor;
        private string usuario;
        private string pass;
        private string bD;
        private string rutaEmpresa;
        private string BDEmpresa;

        private string BDSistema;
        private string usuarioCONTPAQIComercial;
        private string passCONTPAQIComercial;
        private string usuarioCONTPAQIConta;
        private string passCONTPAQIConta;

        /// <summary>
        /// Scratch pieces of the current statement (table, column or SET list, values, WHERE
        /// clause), overwritten by each method before it calls a query helper; one instance should
        /// not run two of these methods at once.
        /// </summary>
        private string tabla;
        private string campos;
        private string contenido;
        private string where;
        /// <summary>
        /// Holds the last duplicate or usage check from SELECT_Clasificacion or
        /// SELECT_ContratoClienteClasificacion, each of which resets it to false first.
        /// </summary>
        public string existeCI;

        public bool existeClasificacion;
        public bool existeUsuario;

        public string IDUsuarioUltimo;

        /// <summary>
        /// Result tables filled by the SELECT methods; each method puts a new empty table in place
        /// before querying, so a failed settings check leaves an empty table rather than old rows.
        /// </summary>
        public DataTable dtPermisosUsuarios;
        public DataTable dtTablaP;
        public DataTable dtTablaCon;
        public DataTable dtAlmacenes;
        public DataTable dtTablaConfigFacturacion;
        public DataTable dtUsuarios;
        public DataTable dtcontratosFacturados;
        public DataTable dtDocumentosCliente;
        public DataTable dtTotalUnidades;
        public DataTable dtClasificacion;
        public DataTable dtFolios;
        public DataTable dtMovimientosTemp;
        public DataTable dtDocsMovs;
        public string[] datosAA;
        public DataTable dtAreas;
        public DataTable dtOtrasConfig;
        public DataTable dtContactos;

        private string[] substringsLicencia;
        private string RFCCliente;
        string sistema;
        public string fechaVenceLicencia;

        /// <summary>
        /// Value read by SELECT_MinutosAreaTotal from the cuarea column.
        /// </summary>
        public int minutosTotalArea;

        StringBuilder tablaSB;
        StringBuilder campoSB;
        StringBuilder whereSB;
        StringBuilder contenidoSB;
        StringBuilder query;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null is returned as null, and concatenating it into "'" + null +
        /// "'" gives an empty literal ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Reads the cuarea value for one area and one user through getSelectQueryInt and stores it
        /// in minutosTotalArea rather than returning it.
        /// </summary>
        public bool SELECT_MinutosAreaTotal(string IDUsuario, string IDArea)
        {
            dtContactos = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "percalm";
                campos = "cuarea";
                where = "WHERE numarea='" + EscaparTexto(IDArea) + "' and numormardg='" + EscaparTexto(IDUsuario) + "'";
                minutosTotalArea = getSelectQueryInt(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Loads rows of vendor with idpezativo=1 into dtContactos, narrowed to a single
        /// idpezcustomer when IDCliente is positive.
        /// </summary>
        public bool SELECT_ConctactosCONTPAQiComercial(int IDCliente)
        {
            dtContactos = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "vendor";
                campos = "*";
                where = "WHERE idpezativo=1";
                // Zero or a negative IDCliente skips this filter and returns every active row;
                // e.g. 15 gives "WHERE idpezativo=1 and idpezcustomer= 15". The int is formatted
                // straight in, so it needs no escaping.
                if (IDCliente > 0)
                {
                    where += string.Format(" and idpezcustomer= {0}", IDCliente);
                }
                dtContactos = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Saves the settings as one row of OtrasConfig in a single batch: when the table has no
        /// row it inserts one, otherwise it updates the existing rows.
        /// </summary>
        public bool INSERT_UPDATE_OtrasConfig(int TeamViewer, int FiltroMesesDocs, string ClientesInactivos, int CRMPrecioProducto, string CRMRutaPDA, string CRMRutaADA)
        {
            StringBuilder sb1 = new StringBuilder();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                // The check looks for any row at all, not a matching key, so OtrasConfig is
                // treated as holding one settings row.
                sb1.AppendLine("IF NOT EXISTS ");
                sb1.AppendLine("( SELECT TeamViewer ");
                sb1.AppendLine("FROM dbo.OtrasConfig WITH(TABLOCK) ) ");
                sb1.AppendLine("BEGIN ");
                sb1.AppendLine("INSERT INTO dbo.OtrasConfig");
                sb1.AppendLine("(TeamViewer,");
                sb1.AppendLine("FiltroMesesDocs,");
                sb1.AppendLine("ClientesInactivos,");
                sb1.AppendLine("CRMPrecioProducto,");
                sb1.AppendLine("CRMRutaPDA,");
                sb1.AppendLine("CRMRutaADA)");
                // Integer settings are formatted in unquoted, while the three text settings are
                // escaped and wrapped in quotes.
                sb1.AppendLine(string.Format("VALUES( {0},", TeamViewer));
                sb1.AppendLine(string.Format("{0},", FiltroMesesDocs));
                sb1.AppendLine("'" + EscaparTexto(ClientesInactivos) + "',");
                sb1.AppendLine(string.Format("{0},", CRMPrecioProducto));
                sb1.AppendLine("'" + EscaparTexto(CRMRutaPDA) + "',");
                sb1.AppendLine("'" + EscaparTexto(CRMRutaADA) + "');");
                sb1.AppendLine("END ");
                sb1.AppendLine("ELSE ");
                sb1.AppendLine("BEGIN ");
                // The UPDATE has no WHERE clause, so it writes these values to every row in the
                // table.
                sb1.AppendLine("UPDATE dbo.OtrasConfig WITH(TABLOCK) ");
                sb1.AppendLine("SET ");
                sb1.AppendLine(string.Format("TeamViewer={0},", TeamViewer));
                sb1.AppendLine(string.Format("FiltroMesesDocs={0},", FiltroMesesDocs));
                sb1.AppendLine("ClientesInactivos='" + EscaparTexto(ClientesInactivos) + "',");
                sb1.AppendLine(string.Format("CRMPrecioProducto={0},", CRMPrecioProducto));
                sb1.AppendLine("CRMRutaPDA='" + EscaparTexto(CRMRutaPDA) + "',");
                sb1.AppendLine("CRMRutaADA='" + EscaparTexto(CRMRutaADA) + "'");
                sb1.AppendLine("END ");
                // The whole IF/ELSE script goes to the setInsertQuery overload that takes a
                // finished SQL string, not the table/columns/values overload.
                setInsertQuery(sb1.ToString(), con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Loads every row and column of OtrasConfig into dtOtrasConfig; an empty where string
        /// means no filter.
        /// </summary>
        public bool SELECT_OtrasConfig()
        {
            dtOtrasConfig = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "OtrasConfig";
                campos = "*";
                dtOtrasConfig = getSelectQueryDataTable(tabla, campos, "", con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Inserts one contract row; all fourteen values, numbers and dates included, are sent as
        /// escaped quoted strings.
        /// </summary>
        public bool INSERT_ContratosClientesPeriodicos(string codigoContrato, string IDCliente, string codigoCliente, string estatus, string tipoFacturacion, string metodoPago, string cuentaPago, string fecha, string periodo, string duracion, string observaciones, string totalContrato, string moneda, string clasificacion)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "ContratosClientesPeriodicos";
                campos = "Codigo,IDCliente,CodigoCliente,Estatus,TipoFacturacion,Metodo,Cuenta,Fecha,Periodo,Duracion,Observaciones,TotalContrato,Moneda,Clasificacion";
                // The values must stay in the same order as the column list in campos, because
                // they are paired only by position.
                contenido = "'" + EscaparTexto(codigoContrato) + "','" + EscaparTexto(IDCliente) + "','" + EscaparTexto(codigoCliente) + "','" + EscaparTexto(estatus) + "','" + EscaparTexto(tipoFacturacion) + "','" + EscaparTexto(metodoPago) + "','" + EscaparTexto(cuentaPago) + "','" + EscaparTexto(fecha) + "','" + EscaparTexto(periodo) + "','" + EscaparTexto(duracion) + "','" + EscaparTexto(observaciones) + "','" + EscaparTexto(totalContrato) + "','" + EscaparTexto(moneda) + "','" + EscaparTexto(clasificacion) + "'";
                setInsertQuery(tabla, campos, contenido, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Clears the temporary contract table; "WHERE 1=1" matches every row, so all rows are
        /// removed.
        /// </summary>
        public bool DELETE_ContratosTemporales()
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "ContratosClientesPeriodicosTemp";
                where = "WHERE 1=1";
                setDeleteQuery(tabla, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Loads the Codigo column of every row in the temporary contract table into dtFolios.
        /// </summary>
        public bool SELECT_FolioContrato()
        {
            existeClasificacion = false;
            dtFolios = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "ContratosClientesPeriodicosTemp";
                campos = "Codigo";
                where = "";
                dtFolios = getSelectQueryDataTable(tabla, campos,where,con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Loads the movements of the contracts whose IDResultado equals the given value into
        /// dtMovimientosTemp.
        /// </summary>
        public bool SELECT_MovimientosContrato(string codigoContrato)
        {
            dtMovimientosTemp = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "MovimientosContratosClientesPeriodicos";
                campos = "Codigo,IDDocumento,Documento";
                where = "WHERE Codigo in (SELECT Codigo FROM dbo.ContratosClientesPeriodicos WHERE [IDResultado]= '" + EscaparTexto(codigoContrato) + "') ";
                dtMovimientosTemp = getSelectQueryDataTable(tabla, campos,where,con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Adds several temporary contract rows in one statement through setInsertQueryMultiple.
        /// </summary>
        public bool INSERT_ContratoTemporal(string contenidoContratos)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "ContratosClientesPeriodicosTemp";
                campos = "Codigo,ClaveCliente,IDCliente,RazonSocial,RFC,DireccionCompleta,Estatus,TipoFacturacion,MetodoPago,CuentaPago,FechaAlta,Periodo,Duracion,Observaciones,Total,Moneda,Clasificacion,SFolio,IDResultado";
                // contenidoContratos is used as given, without EscaparTexto, so it must already
                // hold quoted value groups ordered like the nineteen columns listed in campos.
                contenido = contenidoContratos;
                setInsertQueryMultiple(tabla,campos,contenido,con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
         /// <summary>
         /// Returns duracion billing dates as "dd/MM/yyyy" strings, starting at fecha and stepping
         /// by the number of months the periodicity names.
         /// </summary>
         public string[] SELECT_CalcularFechasContrato(DateTime fecha,string periodicidad,int duracion)
        {
            string fechasContratos = "";
            int periodo = 0;
            int mesAlMes=0;
            string[] datos = null;
            try
            {
                // An unrecognised periodicidad leaves periodo at 0, so every returned date equals
                // the start date.
                switch(periodicidad)
                {
                    case "Anual":
                        periodo = 12;
                        break;
                    case "Semestral":
                        periodo = 6;
                        break;
                    case "Trimestral":
                        periodo = 3;
                        break;
                    case "Bimestral":
                        periodo = 2;
                        break;
                    case "Mensual":
                        periodo = 1;
                        break;
                    default:
                        break;
                }

                // Each date is fecha plus a running month offset, always counted from the original
                // fecha, so a clamped month end does not drift. E.g. "Trimestral" with duracion 3
                // gives offsets 0, 3 and 6 months; a start on day 31 lands on day 30 or earlier in
                // shorter months, as AddMonths clamps the day.
                for (int i = 1; i <= duracion; i++)
                {
                    // Dates are joined with commas, the first without a leading comma, and split
                    // back into an array afterwards.
                    fechasContratos += ((fechasContratos == "") ? fecha.AddMonths(mesAlMes).ToString("dd/MM/yyyy") : "," + (fecha.AddMonths(mesAlMes).ToString("dd/MM/yyyy")));
                    mesAlMes = mesAlMes + periodo;
                }

                // With duracion 0 or less the string stays empty and Split returns a one-element
                // array holding an empty string.
                datos = fechasContratos.Split(',');
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
                return datos;
        }
        /// <summary>
        /// Records that a contract was invoiced, storing the contract id, the invoice id, the kind
        /// of contract in the Tabla column and the current local time.
        /// </summary>
        public bool INSERT_DocumentosFacturados(string IDContratoF, string IDFacturaCONTPAQiC, string tipoContrato)
        {
            // The date format comes from getFormatoFechaSql and is read before the connection
            // settings, so the inserted Fecha is written in that format.
            string formatoSql = getFormatoFechaSql();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "DocumentosContrato";
                campos = "IDContrato,IDFacturaCONTPAQ,Tabla,Fecha";
                contenido = "'" + EscaparTexto(IDContratoF) + "','" + EscaparTexto(IDFacturaCONTPAQiC) + "','" + EscaparTexto(tipoContrato) + "','" + DateTime.Now.ToString(formatoSql) + "'";
                setInsertQuery(tabla, campos, contenido, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Sets existeClasificacion to whether Ventas_Vendedores_Contratos has any row with the
        /// given VVCFCLASIFICACION, through getSelectQueryBoolean.
        /// </summary>
        public bool SELECT_ContratoClienteClasificacion(string clasificacion)
        {
            existeClasificacion = false;
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtTablaCon = new DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "Ventas_Vendedores_Contratos";
                campos = "VVCFCLASIFICACION";
                where = "WHERE VVCFCLASIFICACION='" + EscaparTexto(clasificacion) + "'";
                existeClasificacion = getSelectQueryBoolean(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Deletes the classification row with the given IDClasificacion.
        /// </summary>
        public bool DELETE_Clasificacion(string IDClasificacion)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "ContratosClientesClasificacion";
                where = "WHERE IDClasificacion='" + EscaparTexto(IDClasificacion) + "'";
                setDeleteQuery(tabla, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Changes code, name and concept code of one classification row.
        /// </summary>
        public bool UPDATE_Clasificacion(string IDClasificacion, string codigo, string nombre,string codConcepto)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "ContratosClientesClasificacion";
                // For setUpdateQuery, campos holds the SET assignment list rather than a list of
                // column names.
                campos = "Codigo='" + EscaparTexto(codigo) + "',Nombre='" + EscaparTexto(nombre) + "',CodigoConcepto='" + EscaparTexto(codConcepto) + "'";
                where = "WHERE IDClasificacion='" + EscaparTexto(IDClasificacion) + "'";
                setUpdateQuery(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Inserts a new classification with its code, name and concept code.
        /// </summary>
        public bool INSERT_Clasificacion(string codigo, string nombre, string codConcepto)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "ContratosClientesClasificacion";
                campos = "Codigo,Nombre,CodigoConcepto";
                contenido = "'" + EscaparTexto(codigo) + "','" + EscaparTexto(nombre) + "','" + EscaparTexto(codConcepto) + "'";
                setInsertQuery(tabla, campos, contenido, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
        /// <summary>
        /// Either checks for duplicate classifications or lists them all, depending on accion.
        /// </summary>
        public bool SELECT_Clasificacion(string IDClasificacion, string codigo, string nombre, string accion)
        {
            existeClasificacion = false;
            dtClasificacion = new DataTable();
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "ContratosClientesClasificacion";
                campos = "*";
                if (accion.Trim().Length > 0)
                {
                    // "Agregar" looks for any row that already has the same code or the same name.
                    if (accion.Trim().Equals("Agregar".Trim()))
                    {
                        where = "WHERE Codigo='" + EscaparTexto(codigo) + "' or Nombre='" + EscaparTexto(nombre) + "'";
                    }
                    // "Actualizar" does the same check but leaves out the row being edited, so
                    // saving a row with its own unchanged code or name does not count as a
                    // duplicate.
                    if (accion.Trim().Equals("Actualizar".Trim()))
                    {
                        where = "WHERE IDClasificacion<>'" + EscaparTexto(IDClasificacion) + "' and (Codigo='" + EscaparTexto(codigo) + "' or Nombre='" + EscaparTexto(nombre) + "')";
                    }

                    // Only the yes/no result is kept here, in existeClasificacion; dtClasificacion
                    // stays empty for these actions.
                    existeClasificacion = getSelectQueryBoolean(tabla, campos, where, con);
                }
                // An empty accion skips the check and loads every classification into
                // dtClasificacion.
                if (accion.Trim().Length == 0)
                {
                    where = "";
                    dtClasificacion = getSelectQueryDataTable(tabla, campos, where, con);
                }
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Loads the invoice records linked to one contract from DocumentosContrato into
        /// dtcontratosFacturados; the filter uses only IDContrato.
        /// </summary>
        public bool SELECT_FacturacionContratos(string IDContrato, string codigoContrato)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            dtcontratosFacturados = new DataTable();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                tabla = "DocumentosContrato";
                campos = "IDContrato,IDFacturaCONTPAQ,Tabla,Fecha";
                where = "WHERE IDContrato='" + EscaparTexto(IDContrato) + "'";
                dtcontratosFacturados = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                mensaje = "Por favor verifique el archivo de coneión a la distribución seleccionada";
                error = true;
            }
            return error;
        }
    }
}
