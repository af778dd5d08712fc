/*
 * Data access and helper routines for the marketing screens. Each public data method rereads
 * Config.ini through LeerArchivoAcceso and opens a SqlConnection with ConexionSQL. It then builds
 * SQL text in the shared StringBuilders and passes the pieces to private helpers that run the
 * INSERT, UPDATE, DELETE or SELECT. SELECT results are not returned; they are stored in public
 * DataTable fields such as dtCitas, dtContactos, dtDoc or dtTeamViewer, and the bool result
 * together with the error and mensaje fields reports failure. The builders, connection, command,
 * reader and status fields belong to the instance, so one instance runs one operation at a time,
 * and each method clears the builders before building. The class also imports rows from an Excel
 * sheet in batches, sends mail through Outlook or tests SMTP settings, and reads global settings
 * such as the SQL date order, the month filter and the inactive-client switch.
 */
using OfficeOpenXml;
using sku_2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace SISTEMA_DE_VENTAS.Marketing.Clases
{


    /// <summary>
    /// No constructor is declared, so every field starts at the initializer shown here. The
    /// connection values stay empty until a method calls LeerArchivoAcceso, and every public method
    /// that opens its own connection does that first.
    /// </summary>
    public class ClsMetodosMarketing
    {
        #region VARIABLES       
        SISTEMA_DE_VENTAS.Clases.ClsMetodos metodos;

        /// <summary>
        /// Entries added by the catch in MandaCorreoOutlook. Nothing in this class clears the list,
        /// so each failure passes all entries gathered so far on this instance, together with
        /// pathEvent, to logg._lg.
        /// </summary>
        List<_mdl> bitacora = new List<_mdl>();
        _mn logg = new _mn();
        /// <summary>
        /// Resolved once per process from the executable's folder, so the CSV path does not depend
        /// on the current working directory.
        /// </summary>
        static string pathEvent = Path.GetDirectoryName(Application.ExecutablePath) + @"\Logs.csv";


        /// <summary>
        /// Command and Reader are shared by most query helpers and replaced on every call.
        /// getSelectQueryString is the only helper that uses its own local command and reader
        /// instead.
        /// </summary>
        SqlCommand Command;
        SqlDataReader Reader = null;
        /// <summary>
        /// Recreated on every LeerArchivoAcceso call and pointed at Config.ini beside the
        /// executable.
        /// </summary>
        SISTEMA_DE_VENTAS.Clases.ClsAdministradorINI objini;
        /// <summary>
        /// Current connection. Each public method replaces it. ConexionSQL also assigns it and
        /// returns it, and callers store that return value here, so after a failed connect this
        /// field is null.
        /// </summary>
        SqlConnection con;

        /// <summary>
        /// Status shared by all helpers: most public methods return error, and mensaje holds the
        /// last exception text or a validation message. Any later helper call can overwrite both,
        /// so read them right after the call whose outcome matters.
        /// </summary>
        bool error = false;
        public string mensaje = "";

        /// <summary>
        /// Filled by LeerArchivoAcceso: servidor, usuario and pass come from the ConexionSQL
        /// section, bD from its BD key, and BDEmpresa from the Empresa section. The mail
        /// configuration methods connect to bD; every other data method connects to BDEmpresa.
        /// </summary>
        string servidor = "";
        string usuario = "";
        string pass = "";
        string bD = "";
        string rutaEmpresa = "";
        string BDEmpresa = "";

        string BDSistema = "";
        string usuarioCONTPAQIComercial = "";
        string passCONTPAQIComercial = "";
        string usuarioCONTPAQIConta = "";
        string passCONTPAQIConta = "";

        /// <summary>
        /// Result tables. Each SELECT method assigns a new DataTable to one of these, including an
        /// empty one when the query fails, so a caller that kept the old reference still sees the
        /// old rows. dtDoc is filled by SELECT_AllDocumentos when a document type is given.
        /// </summary>
        public DataTable dtDoc = new DataTable();
        public DataTable dtFactura = new DataTable();
        public DataTable dtCotizacion = new DataTable();
        public DataTable dtPedido = new DataTable();
        /// <summary>
        /// Written by SELECT_TeamClientesRelacionados, both SELECT_AllTeamClientes overloads and
        /// the blank-IDDocumento branch of SELECT_AllDocumentos. Its column set therefore depends
        /// on which of those ran last.
        /// </summary>
        public DataTable dtTeamViewer = new DataTable();
        public DataTable dtTVCliente = new DataTable();

        /// <summary>
        /// dtConfig is loaded by SELECT_ConfigCorreo. dtClientes is loaded by
        /// SELECT_AllClientesBusquedaEspecial, dtTablaCon by SELECT_ContratosClientes and
        /// dtTablaConMovto by SELECT_MovimientosContratosClientes.
        /// </summary>
        public DataTable dtConfig = new DataTable();
        public DataTable dtClientes = new DataTable();
        public DataTable dtTablaCon = new DataTable();
        public DataTable dtTablaConMovto = new DataTable();

        /// <summary>
        /// dtCitas is filled by SELECT_Citas, dtCitasClasf by QUERYs_ClasificacionCitas and
        /// dtCitasEstatus by QUERYs_EstatusCitas, each in its "Buscar" or equivalent read path.
        /// </summary>
        public DataTable dtCitas = new DataTable();
        public DataTable dtCitasClasf = new DataTable();
        public DataTable dtCitasEstatus = new DataTable();
        public DataTable dtClasifEstatus = new DataTable();

        /// <summary>
        /// dtContactos comes from the "Buscar" option of QUERYs_Contactos and dtMovtoDoctos from
        /// the "Buscar" option of QUERYs_MovimientosDocto.
        /// </summary>
        public DataTable dtContactos = new DataTable();
        public DataTable dtMovtoDoctos = new DataTable();

        /// <summary>
        /// SQL fragments for the helpers. tablaSB holds the table name plus any JOIN lines, so it
        /// is really the whole FROM clause. campoSB holds the column list or the SET assignments.
        /// whereSB holds everything after FROM (WHERE, GROUP BY, ORDER BY), and contenidoSB holds
        /// the VALUES list. AppendLine puts each fragment on its own line, so a bare AppendLine("")
        /// only adds a separating newline.
        /// </summary>
        StringBuilder tablaSB = new StringBuilder();
        StringBuilder campoSB = new StringBuilder();
        StringBuilder whereSB = new StringBuilder();
        StringBuilder contenidoSB = new StringBuilder();

        /// <summary>
        /// Holds complete statements for methods that skip the fragment helpers. The helpers' own
        /// local query strings are separate variables that hide this field.
        /// </summary>
        StringBuilder query = new StringBuilder();
        /// <summary>
        /// Written only by MandaCorreoOutlook: cleared when it starts and set to the exception text
        /// when it fails. That method never touches error or mensaje.
        /// </summary>
        public string mensajeError = "";
        /// <summary>
        /// Text returned by LeerArchivoExcel. That method only appends to it, so messages from
        /// earlier imports on the same instance appear again in later results.
        /// </summary>
        string procesamiento = "";
        
        #endregion
        /// <summary>
        /// Loads one document, together with its agent and state information, into dtMovtoDoctos
        /// when opcion is "Buscar". It returns true when the connection values are missing, the
        /// connection fails or the query fails.
        /// </summary>
        public bool QUERYs_MovimientosDocto(string IDDocto, string opcion)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();


            // error is reset before the work, so the value returned comes from this call. The
            // access check or a helper sets it again.
            error = false;
            // con starts as an unopened connection, so the close block at the end has an object to
            // test when the access check fails.
            con = new SqlConnection();
            LeerArchivoAcceso();
            // All four values must contain at least one non-space character. If any is blank, no
            // SQL runs and the generic access message is reported with error set to true.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                // ConexionSQL returns an open connection or null. When it returns null it has
                // already set error and mensaje, and the method goes straight to its return.
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {

                    // The FROM clause is the movement table plus three LEFT JOINs, so a document
                    // without a contract agent, a TeamViewerClientes record or a t_Estado row is
                    // still returned, with NULLs in those columns.
                    tablaSB.AppendLine("MovimientosDocto");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    tablaSB.AppendLine("ClientesAgente ON ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    tablaSB.AppendLine("TeamViewerClientes ON TeamViewerClientes.IDTeamViewerClientes = MovimientosDocto.IDTeamViewerClientes");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    tablaSB.AppendLine("t_Estado ON t_Estado.IDEstado = MovimientosDocto.IDEstado");
                    tablaSB.AppendLine("");

                    // Equals here is ordinal and case-sensitive, so only the exact text "Buscar"
                    // runs the query. Any other value returns false and leaves dtMovtoDoctos as it
                    // was.
                    if (opcion.Equals("Buscar"))
                    {
                        campoSB.AppendLine("IDDocumento");
                        campoSB.AppendLine(",IDCliente");
                        campoSB.AppendLine(",IDContratoCliente");
                        campoSB.AppendLine(",IDTeamViewerClientes");
                        campoSB.AppendLine(",MovimientosDocto.IDEstado");
                        campoSB.AppendLine(",SerieDocumento");
                        campoSB.AppendLine(",Folio");
                        campoSB.AppendLine(",RazonSocial");
                        campoSB.AppendLine(",FechaDocumento");
                        campoSB.AppendLine(",FechaRevision");
                        campoSB.AppendLine(",Observaciones");
                        campoSB.AppendLine(",Observaciones2");
                        campoSB.AppendLine(",ObservacionesServicios");
                        campoSB.AppendLine(",Concepto");
                        campoSB.AppendLine(",Comentario");
                        campoSB.AppendLine(",Conexion");

                        // NombreAgente uses TeamViewerClientes.TVAgenteR when the linked record
                        // has a non-empty IDTVAgenteR. When IDTVAgenteR is NULL or '', it falls
                        // back to the NombreAgente of the contract's newest ClientesAgente row
                        // (highest IDClientesAgente), and to '' when the contract has none.
                        campoSB.AppendLine(",(CASE ISNULL(TeamViewerClientes.IDTVAgenteR,'')");
                        campoSB.AppendLine(" WHEN '' THEN");
                        campoSB.AppendLine(" ISNULL((SELECT ClientesAgente.NombreAgente FROM ClientesAgente WHERE ClientesAgente.IDClientesAgente IN (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)), '') ELSE");
                        campoSB.AppendLine(" ISNULL(TeamViewerClientes.TVAgenteR,'') END)");
                        campoSB.AppendLine("AS NombreAgente");

                        campoSB.AppendLine("");
                        campoSB.AppendLine(",TeamViewerClientes.Prioridad");
                        campoSB.AppendLine(",TeamViewerClientes.IDTVAgenteR");
                        campoSB.AppendLine(",TeamViewerClientes.TVAgenteR");

                        campoSB.AppendLine("");
                        // Each credential column repeats one pattern: choose the ClientesAgente
                        // row of the document's contract with the highest IDClientesAgente and
                        // read one column from it. The id defaults to '0' and the text columns to
                        // ''. All ten user and password columns therefore come from that single
                        // newest row.
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.IDClientesAgente FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'0') AS IDClientesAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS UsuarioAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS PasswordAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente2 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS UsuarioAgente2");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente2 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS PasswordAgente2");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente3 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS UsuarioAgente3");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente3 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS PasswordAgente3");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente4 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS UsuarioAgente4");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente4 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS PasswordAgente4");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente5 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS UsuarioAgente5");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente5 FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(ClientesAgente.IDClientesAgente) FROM ClientesAgente WHERE ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)),'') AS PasswordAgente5");

                        campoSB.AppendLine(",t_Estado.Ruta");
                        campoSB.AppendLine(",t_Estado.Nombre AS NombreEstado");

                        whereSB.AppendLine("");
                        // NumeroSQL leaves a digits-only id bare, so "15" gives WHERE IDDocumento
                        // = 15. Anything else, such as "A1", becomes the quoted literal 'A1'.
                        whereSB.AppendLine("WHERE IDDocumento = " + NumeroSQL(IDDocto));

                        // getSelectQueryDataTable leaves the connection open after filling the
                        // table, which is why the close block below is needed.
                        dtMovtoDoctos = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            // Closes only an opened connection. When ConexionSQL failed, con is null here and
            // nothing happens.
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Runs one contact operation chosen by opcion: "Buscar", "Insertar", "Actualizar" or
        /// "Eliminar". datosContacto is positional: 0 Nombre, 1 Puesto, 2 Telefono, 3 TelefonoDos,
        /// 4 Extension, 5 Correo, 6 CorreoDos, 8 IDCliente, 9 Prioridad; index 7 is not read. The
        /// first three options need at least ten elements, otherwise an IndexOutOfRangeException
        /// reaches the caller. Eliminar reads only IDContactos. Returns true on failure, with the
        /// reason in mensaje.
        /// </summary>
        public bool QUERYs_Contactos(string[]datosContacto, string opcion, string IDContactos)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            error = false;
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("Contactos");

                    if(opcion.Equals("Buscar"))
                    {
                        campoSB.AppendLine("Contactos.IDContacto");
                        campoSB.AppendLine(",Contactos.Nombre");
                        campoSB.AppendLine(",Contactos.Puesto");
                        campoSB.AppendLine(",Contactos.Telefono");
                        campoSB.AppendLine(",Contactos.TelefonoDos");
                        campoSB.AppendLine(",Contactos.Extension");
                        campoSB.AppendLine(",Contactos.Correo");
                        campoSB.AppendLine(",Contactos.CorreoDos");
                        campoSB.AppendLine(",Contactos.Prioridad");

                        whereSB.AppendLine("");
                        // Buscar lists every contact of the client in datosContacto[8] and ignores
                        // IDContactos.
                        whereSB.AppendLine("WHERE Contactos.IDCliente = " + NumeroSQL(datosContacto[8]));

                        this.dtContactos = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }

                    if(opcion.Equals("Insertar"))
                    {
                        // The column list and the value list below must keep the same order.
                        // IDCliente is written through NumeroSQL and may be unquoted; Prioridad is
                        // always sent as quoted text.
                        campoSB.AppendLine("Nombre");
                        campoSB.AppendLine(",Puesto");
                        campoSB.AppendLine(",Telefono");
                        campoSB.AppendLine(",TelefonoDos");
                        campoSB.AppendLine(",Extension");
                        campoSB.AppendLine(",Correo");
                        campoSB.AppendLine(",CorreoDos");
                        campoSB.AppendLine(",IDCliente");
                        campoSB.AppendLine(",Prioridad");

                        contenidoSB.AppendLine("'"+ TextoSQL(datosContacto[0]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[1]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[2]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[3]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[4]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[5]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[6]) + "'");
                        contenidoSB.AppendLine("," + NumeroSQL(datosContacto[8]));
                        contenidoSB.AppendLine(",'" + TextoSQL(datosContacto[9]) + "'");

                        // Duplicate rule: a client may not have two contacts with the same Nombre,
                        // as the database compares them. When a match is found nothing is inserted
                        // and error becomes true. If the check itself fails, it returns false, the
                        // insert is still attempted, and the insert's outcome decides error.
                        if(!this.getSelectQueryBoolean("Contactos", "Nombre", "WHERE IDCliente = " + NumeroSQL(datosContacto[8]) + " AND Nombre = '" + TextoSQL(datosContacto[0]) + "'", con))
                        {
                            this.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Ya existe un nombre para el contacto en este cliente. Verifique sus datos e intente de nuevo.";
                        }
                    }

                    if (opcion.Equals("Actualizar"))
                    {
                        // The update leaves IDCliente unchanged; datosContacto[8] is used only by
                        // the duplicate check below.
                        campoSB.AppendLine("Nombre = '" + TextoSQL(datosContacto[0]) + "'");
                        campoSB.AppendLine(",Puesto = '" + TextoSQL(datosContacto[1]) + "'");
                        campoSB.AppendLine(",Telefono = '" + TextoSQL(datosContacto[2]) + "'");
                        campoSB.AppendLine(",TelefonoDos = '" + TextoSQL(datosContacto[3]) + "'");
                        campoSB.AppendLine(",Extension = '" + TextoSQL(datosContacto[4]) + "'");
                        campoSB.AppendLine(",Correo = '" + TextoSQL(datosContacto[5]) + "'");
                        campoSB.AppendLine(",CorreoDos = '" + TextoSQL(datosContacto[6]) + "'");
                        campoSB.AppendLine(",Prioridad = '" + TextoSQL(datosContacto[9]) + "'");

                        whereSB.AppendLine("");
                        whereSB.AppendLine("WHERE IDContacto = " + NumeroSQL(IDContactos));

                        // Same duplicate rule as Insertar, except that the contact being edited is
                        // excluded with IDContacto != id. Saving a contact under its own current
                        // name therefore passes.
                        if (!this.getSelectQueryBoolean("Contactos", "Nombre", "WHERE IDCliente = " + NumeroSQL(datosContacto[8]) + " AND Nombre = '" + TextoSQL(datosContacto[0]) + "' AND IDContacto != "+ NumeroSQL(IDContactos), con))
                        {
                            this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Ya existe un nombre para el contacto en este cliente. Verifique sus datos e intente de nuevo.";
                        }
                    }

                    // Eliminar removes the single contact identified by IDContactos.
                    // setDeleteQuery closes the connection itself, so the close block below finds
                    // it already closed.
                    if(opcion.Equals("Eliminar"))
                    {
                        whereSB.AppendLine("");
                        whereSB.AppendLine("WHERE IDContacto = " + NumeroSQL(IDContactos));

                        this.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                    }

                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Maintains the ClasificacionCitas catalogue through tipo "Buscar", "Insertar",
        /// "Actualizar" or "Eliminar", matched exactly and case-sensitively. Buscar loads every row
        /// into dtCitasClasf; the other options write to the table and report through the returned
        /// flag. error is not cleared at the start, so the returned value is whatever the access
        /// check or the last helper wrote.
        /// </summary>
        public bool QUERYs_ClasificacionCitas(string tipo, string IDClasificacion, string nombre, string descripcion)
        {
            tablaSB.Clear();
            campoSB.Clear();
            contenidoSB.Clear();
            whereSB.Clear();

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("ClasificacionCitas");

                    if (tipo.Equals("Buscar"))
                    {
                        campoSB.AppendLine("IDClasificacionCitas");
                        campoSB.AppendLine(",Nombre");
                        campoSB.AppendLine(",Descripcion");

                        // No WHERE is passed, so every classification is returned.
                        dtCitasClasf = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), "", con);
                    }

                    if (tipo.Equals("Insertar"))
                    {
                        // The row is inserted only when no classification already has this Nombre.
                        // On a match, error is set and the insert is skipped.
                        if (!this.getSelectQueryBoolean("ClasificacionCitas", "IDClasificacionCitas", "WHERE Nombre = '" + TextoSQL(nombre) + "'", con))
                        {
                            campoSB.AppendLine("Nombre");
                            campoSB.AppendLine(",Descripcion");

                            contenidoSB.AppendLine("'" + TextoSQL(nombre) + "'");
                            contenidoSB.AppendLine(",'" + TextoSQL(descripcion) + "'");

                            this.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Ya existe un registro con el mismo nombre. Verificar sus datos e intente de nuevo.";
                        }
                    }

                    if(tipo.Equals("Actualizar"))
                    {
                        // Actualizar writes both fields by id. Unlike Insertar, it runs no name
                        // check.
                        campoSB.AppendLine("Nombre = '" + TextoSQL(nombre) + "'");
                        campoSB.AppendLine(",Descripcion = '" + TextoSQL(descripcion) + "'");

                        whereSB.AppendLine("");
                        whereSB.AppendLine("WHERE IDClasificacionCitas = " + NumeroSQL(IDClasificacion));

                        this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }

                    if (tipo.Equals("Eliminar"))
                    {
                        // A classification in use cannot be removed: the delete is skipped, with
                        // an explanatory mensaje, while any Citas row has IDRazon equal to the id.
                        if (!this.getSelectQueryBoolean("Citas", "IDCitas", "WHERE IDRazon = " + NumeroSQL(IDClasificacion), con))
                        {
                            whereSB.AppendLine("");
                            whereSB.AppendLine("WHERE IDClasificacionCitas = " + NumeroSQL(IDClasificacion));

                            this.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Esta clasificación no se puede borrar porque esta asignada a unas citas, por lo tanto no se borrara en este momento. Elimine las citas en la clasificación y vuelva a intentarlo.";
                        }
                    }
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Same four-option pattern as QUERYs_ClasificacionCitas, applied to EstatusCitas with an
        /// extra Color field stored as text. error is likewise not cleared first, so the returned
        /// value comes from the access check or the last helper that ran.
        /// </summary>
        public bool QUERYs_EstatusCitas(string tipo, string IDEstatus, string nombre, string descripcion, string color)
        {
            tablaSB.Clear();
            campoSB.Clear();
            contenidoSB.Clear();
            whereSB.Clear();

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("EstatusCitas");

                    if (tipo.Equals("Buscar"))
                    {
                        campoSB.AppendLine("IDEstatusCitas");
                        campoSB.AppendLine(",Nombre");
                        campoSB.AppendLine(",Descripcion");
                        campoSB.AppendLine(",Color");

                        // whereSB was cleared at the start and nothing is added to it, so every
                        // status is loaded into dtCitasEstatus.
                        dtCitasEstatus = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }

                    if (tipo.Equals("Insertar"))
                    {
                        // The row is inserted only when no status already has this Nombre.
                        if (!this.getSelectQueryBoolean("EstatusCitas", "IDEstatusCitas", "WHERE Nombre = '" + TextoSQL(nombre) + "'", con))
                        {
                            campoSB.AppendLine("Nombre");
                            campoSB.AppendLine(",Descripcion");
                            campoSB.AppendLine(",Color");

                            contenidoSB.AppendLine("'" + TextoSQL(nombre) + "'");
                            contenidoSB.AppendLine(",'" + TextoSQL(descripcion) + "'");
                            contenidoSB.AppendLine(",'" + TextoSQL(color) + "'");

                            this.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Ya existe un registro con el mismo nombre. Verificar sus datos e intente de nuevo.";
                        }
                    }

                    // Actualizar writes Nombre, Descripcion and Color by id without the name check
                    // used by Insertar.
                    if (tipo.Equals("Actualizar"))
                    {
                        campoSB.AppendLine("Nombre = '" + TextoSQL(nombre) + "'");
                        campoSB.AppendLine(",Descripcion = '" + TextoSQL(descripcion) + "'");
                        campoSB.AppendLine(",Color = '" + TextoSQL(color) + "'");

                        whereSB.AppendLine("");
                        whereSB.AppendLine("WHERE IDEstatusCitas = " + NumeroSQL(IDEstatus));

                        this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }

                    if (tipo.Equals("Eliminar"))
                    {
                        // The delete is refused while any Citas row still points at this status
                        // through IDEstatusCitas.
                        if (!this.getSelectQueryBoolean("Citas", "IDCitas", "WHERE IDEstatusCitas = " + NumeroSQL(IDEstatus), con))
                        {
                            whereSB.AppendLine("");
                            whereSB.AppendLine("WHERE IDEstatusCitas = " + NumeroSQL(IDEstatus));

                            this.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                        }
                        else
                        {
                            error = true;
                            mensaje = "Esta clasificación no se puede borrar porque esta asignada a unas citas, por lo tanto no se borrara en este momento. Elimine las citas en la clasificación y vuelva a intentarlo.";
                        }
                    }
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Loads appointments into dtCitas in one of two shapes chosen by tipo. "General" joins
        /// user, status, classification, client and contact data and keeps only rows with
        /// RealizarRecordatorio = 1. "Agenda" joins only Usuario and applies no reminder filter. A
        /// blank IDUsuario means all users. Any other tipo leaves the builders empty; the resulting
        /// "SELECT  FROM" text fails, dtCitas becomes an empty table and true is returned.
        /// </summary>
        public bool SELECT_Citas(string tipo, string IDUsuario)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();


            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    if (tipo.Equals("General"))
                    {
                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("Citas");

                        tablaSB.AppendLine("");
                        // The INNER JOINs drop any appointment whose user, status or
                        // classification row is missing. Client and contact use LEFT JOIN, so
                        // appointments without them are kept with NULL columns.
                        tablaSB.AppendLine("INNER JOIN");
                        tablaSB.AppendLine("Usuario ON Usuario.IDUsuario = Citas.IDUsuario");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("INNER JOIN");
                        tablaSB.AppendLine("EstatusCitas ON EstatusCitas.IDEstatusCitas = Citas.IDEstatusCitas");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("INNER JOIN");
                        tablaSB.AppendLine("ClasificacionCitas ON ClasificacionCitas.IDClasificacionCitas = Citas.IDClasificacionCitas");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        tablaSB.AppendLine("ClientesGenerico ON ClientesGenerico.IDCliente = Citas.IDCliente");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        tablaSB.AppendLine("Contactos ON Contactos.IDContacto = Citas.IDContacto");

                        campoSB.AppendLine("Citas.IDCitas");
                        campoSB.AppendLine(",Citas.Nombre");
                        campoSB.AppendLine(",Citas.Comentarios");
                        campoSB.AppendLine(",Citas.Otro");
                        campoSB.AppendLine(",Citas.IDCliente");
                        campoSB.AppendLine(",Citas.IDContacto");
                        campoSB.AppendLine(",Citas.IDUsuario");
                        campoSB.AppendLine(",Citas.IDClasificacionCitas");
                        campoSB.AppendLine(",Citas.IDEstatusCitas");
                        campoSB.AppendLine(",Citas.Conclusiones");
                        campoSB.AppendLine(",Citas.UltimaModificacion");
                        campoSB.AppendLine(",Citas.Inicio");
                        campoSB.AppendLine(",Citas.IDCita");
                        campoSB.AppendLine(",Citas.CorreoCliente");
                        campoSB.AppendLine(",Citas.Estatus");
                        campoSB.AppendLine(",Citas.Ubicacion");
                        campoSB.AppendLine(",Citas.Fin");
                        // Day, week, month and year of Inicio are computed by the server.
                        // DATEPART(WEEK) counts weeks from the start of the year and depends on
                        // the session's DATEFIRST setting.
                        campoSB.AppendLine(",(DATEPART(DAY,Citas.Inicio)) AS Dia");
                        campoSB.AppendLine(",(DATEPART(WEEK,Citas.Inicio)) AS Semana");
                        campoSB.AppendLine(",(DATEPART(MONTH,Citas.Inicio)) AS Mes");
                        campoSB.AppendLine(",(DATEPART(YEAR,Citas.Inicio)) AS Year");

                        campoSB.AppendLine("");
                        campoSB.AppendLine(",Citas.FechaRecordatorio");
                        campoSB.AppendLine(",Citas.CorreosRecordatorio");
                        campoSB.AppendLine(",Citas.CorreosAgente");
                        campoSB.AppendLine(",Citas.MinutosRecordatorio");

                        campoSB.AppendLine(",Usuario.ClaveUsuario");
                        campoSB.AppendLine(",EstatusCitas.Nombre AS NombreEsCitas");
                        campoSB.AppendLine(",EstatusCitas.Descripcion AS DescripefEsCitas");
                        campoSB.AppendLine(",EstatusCitas.Color AS ColorEsCitas");
                        campoSB.AppendLine(",ClasificacionCitas.Nombre AS NombreClfCitas");
                        campoSB.AppendLine(",ClasificacionCitas.Descripcion AS DescripefClfCitas");

                        campoSB.AppendLine(",ClientesGenerico.FechaAlta");
                        campoSB.AppendLine(",ClientesGenerico.RazonSocial");
                        campoSB.AppendLine(",ClientesGenerico.Sucursal");
                        campoSB.AppendLine(",ClientesGenerico.CorreoElectronico");
                        campoSB.AppendLine(",ClientesGenerico.CorreoElectronicoDos");
                        campoSB.AppendLine(",ClientesGenerico.CorreoElectronicoTres");
                        campoSB.AppendLine(",ClientesGenerico.CorreoElectronicoCuatro");
                        campoSB.AppendLine(",ClientesGenerico.CorreoElectronicoCinco");
                        campoSB.AppendLine(",ClientesGenerico.Telefono1");
                        campoSB.AppendLine(",ClientesGenerico.Telefono2");
                        campoSB.AppendLine(",ClientesGenerico.Telefono3");
                        campoSB.AppendLine(",ClientesGenerico.Fax");

                        // Citas.IDContacto and Contactos.IDContacto have the same name. When the
                        // adapter fills the DataTable, the second copy becomes the column
                        // IDContacto1.
                        campoSB.AppendLine(",Contactos.IDContacto");
                        campoSB.AppendLine(",Contactos.Nombre AS NombreContacto");
                        campoSB.AppendLine(",Contactos.Puesto");
                        campoSB.AppendLine(",Contactos.Telefono");
                        campoSB.AppendLine(",Contactos.TelefonoDos");
                        campoSB.AppendLine(",Contactos.Extension");
                        campoSB.AppendLine(",Contactos.Correo");
                        campoSB.AppendLine(",Contactos.CorreoDos");

                        campoSB.AppendLine(",Citas.Codigo");
                        campoSB.AppendLine(",Citas.Contrato");
                        campoSB.AppendLine(",Citas.RealizarRecordatorio");
                        campoSB.AppendLine(",Citas.IDEmpresa");

                        campoSB.AppendLine(",Citas.Correo1");
                        campoSB.AppendLine(",Citas.Correo2");
                        campoSB.AppendLine(",Citas.Correo3");
                        campoSB.AppendLine(",Citas.Correo4");
                        campoSB.AppendLine(",Citas.Correo5");

                        whereSB.AppendLine("");
                        // In General the reminder filter is always present, so the user filter
                        // below is added with AND.
                        whereSB.AppendLine("WHERE Citas.RealizarRecordatorio = 1");
                        
                        if(IDUsuario.Trim().Length > 0)
                        {
                            whereSB.AppendLine("AND Citas.IDUsuario = " + NumeroSQL(IDUsuario));
                        }

                    }

                    // Agenda returns the appointment's own columns plus ClaveUsuario, without
                    // status, classification, client or contact details.
                    if (tipo.Equals("Agenda"))
                    {
                        tablaSB.AppendLine("Citas");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("INNER JOIN");
                        tablaSB.AppendLine("Usuario ON Usuario.IDUsuario = Citas.IDUsuario");

                        campoSB.AppendLine("Citas.IDCitas");
                        campoSB.AppendLine(",Citas.Nombre");
                        campoSB.AppendLine(",Citas.Comentarios");
                        campoSB.AppendLine(",Citas.Otro");
                        campoSB.AppendLine(",Citas.IDCliente");
                        campoSB.AppendLine(",Citas.IDContacto");
                        campoSB.AppendLine(",Citas.IDUsuario");
                        campoSB.AppendLine(",Citas.IDClasificacionCitas");
                        campoSB.AppendLine(",Citas.IDEstatusCitas");
                        campoSB.AppendLine(",Citas.Conclusiones");
                        campoSB.AppendLine(",Citas.UltimaModificacion");
                        campoSB.AppendLine(",Citas.Inicio");
                        campoSB.AppendLine(",Citas.IDCita");
                        campoSB.AppendLine(",Usuario.ClaveUsuario");
                        campoSB.AppendLine(",Citas.CorreoCliente");
                        campoSB.AppendLine(",Citas.Estatus");
                        campoSB.AppendLine(",Citas.Ubicacion");
                        campoSB.AppendLine(",Citas.Fin");
                        campoSB.AppendLine(",Citas.Codigo");
                        campoSB.AppendLine(",Citas.Contrato");
                        campoSB.AppendLine(",Citas.RealizarRecordatorio");
                        campoSB.AppendLine(",Citas.IDEmpresa");

                        campoSB.AppendLine("");
                        campoSB.AppendLine(",Citas.FechaRecordatorio");
                        campoSB.AppendLine(",Citas.CorreosRecordatorio");
                        campoSB.AppendLine(",Citas.CorreosAgente");
                        campoSB.AppendLine(",Citas.MinutosRecordatorio");

                        campoSB.AppendLine(",Citas.Correo1");
                        campoSB.AppendLine(",Citas.Correo2");
                        campoSB.AppendLine(",Citas.Correo3");
                        campoSB.AppendLine(",Citas.Correo4");
                        campoSB.AppendLine(",Citas.Correo5");

                        // In Agenda the user filter is the only condition, so it opens its own
                        // WHERE. Without it, every appointment of every user is returned.
                        if (IDUsuario.Trim().Length > 0)
                        {
                            whereSB.AppendLine("");
                            whereSB.AppendLine("WHERE Citas.IDUsuario = " + NumeroSQL(IDUsuario));
                        }
                    }

                    // Runs after both branches and also for an unrecognised tipo.
                    dtCitas = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        public void ProcesarDocumento()
        {
            try
            {

            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
        }

        /// <summary>
        /// Reads the SQL date order stored in ConfiguracionGeneral (NombreProceso
        /// 'InformacionDeSQL', TipoProceso 'FormatoFecha') and turns the known labels into .NET
        /// date format strings. Unlike the other methods, it does not check the INI values first.
        /// If the connection fails, getSelectQueryString receives null, catches the resulting
        /// exception and returns "", so this method returns "" and error and mensaje are set.
        /// </summary>
        public string getFormatoFechaSql()
        {
            con = new SqlConnection();
            LeerArchivoAcceso();
            string formatoFechaSQL;
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            formatoFechaSQL = this.getSelectQueryString("ConfiguracionGeneral", "Campo", "WHERE NombreProceso = 'InformacionDeSQL' AND TipoProceso = 'FormatoFecha'", con);

            // The stored label must match one of these three texts character for character. Any
            // other value is returned as stored, and callers use it directly as a format string.
            // With "", DateTime.ToString falls back to the current culture's general format.
            if(formatoFechaSQL == "MES/DÍA/AÑO")
            {
                // M/d/yy writes month and day without leading zeros and the year with two digits.
                // "/" in a .NET format stands for the current culture's date separator, so the
                // output uses that separator.
                formatoFechaSQL = "M/d/yy";
            }
            else if (formatoFechaSQL == "AÑO/MES/DIA")
            {
                formatoFechaSQL = "yy/M/d";
            }
            else if (formatoFechaSQL == "DIA/MES/AÑO")
            {
                // The day-first order is the only one that writes a four-digit year.
                formatoFechaSQL = "d/M/yyyy";
            }

            // Only Close is called. con is null here when ConexionSQL failed.
            if (con != null)
                con.Close();

            

            return formatoFechaSQL;
        }

        /// <summary>
        /// Imports rows from the first worksheet of the workbook at ruta into TeamViewerClientes
        /// and reports progress through lblProceso and pbBarraProgress. A row is skipped when
        /// dtTeam already has a matching row or when the same key appeared earlier in the sheet.
        /// The remaining rows are packed into INSERT value lists of at most 900 tuples and written
        /// with INSERT_TeamClientes, which reconnects for each batch. Returns procesamiento, which
        /// collects exception and insert messages.
        /// </summary>
        public string LeerArchivoExcel(Label lblProceso, ProgressBar pbBarraProgress, string ruta, DataTable dtTeam)
        {
            var lsListaContratos = new List<string>();
            string insertaEnTabla = "";
            int cont = 0, prossReg = 0;
            Dictionary<string, string> dctClientes = new Dictionary<string, string>();
            // Read once before the loop and used to write FECHAALTA and FECHAULTIMACONEXION. It
            // opens and closes its own connection.
            string FormatoFecha = this.getFormatoFechaSql();

            // procesar drives the first progress phase. It starts at 1 for the opening step and
            // grows by one per data row, so with a last row of 10 it ends at 1 + 9 = 10, equal to
            // the Maximum set below.
            int procesar = 0;


            try
            {

                // EPPlus opens the file from disk. A missing or unreadable file throws, and the
                // exception's message is appended to procesamiento in the catch.
                ExcelPackage myExcelPackage = new ExcelPackage((new FileInfo(ruta)));

                //Get the first Sheet            
                ExcelWorksheet worksheet = myExcelPackage.Workbook.Worksheets.First();


                // The label and the bar are changed through Invoke, which runs the delegate on the
                // thread that owns the control and waits for it. This lets the import run on a
                // worker thread.
                lblProceso.Invoke((MethodInvoker)delegate () {
                    lblProceso.Text = "LEYENDO EXCEL";
                });
                // Dimension.End.Row is the last used row of the sheet, counting the header in row
                // 1.
                pbBarraProgress.Invoke((MethodInvoker)delegate { pbBarraProgress.Maximum = worksheet.Dimension.End.Row; });
                procesar = procesar + 1;
                pbBarraProgress.Invoke((MethodInvoker)delegate { pbBarraProgress.Value = procesar; });


                // Row 1 is treated as a header and skipped. Columns 1 to 12 are read by position,
                // so the sheet must keep that column order.
                for (int row = 2; row <= worksheet.Dimension.End.Row; row++)
                {

                    if (row == 165)
                    {
                        Console.Write("");
                    }

                    procesar = procesar + 1;
                    pbBarraProgress.Invoke((MethodInvoker)delegate () {
                        pbBarraProgress.Value = procesar;
                    });

                    // An empty cell becomes "". Any other cell is read through Value.ToString().
                    string IDCLIENTE = worksheet.Cells[row, 1].Value != null ? worksheet.Cells[row, 1].Value.ToString() : "";
                    string RAZONSOCIAL = worksheet.Cells[row, 2].Value != null ? worksheet.Cells[row, 2].Value.ToString() : "";
                    string IDTEAMVIEWER = worksheet.Cells[row, 3].Value != null ? worksheet.Cells[row, 3].Value.ToString() : "";
                    string PASSWORD = worksheet.Cells[row, 4].Value != null ? worksheet.Cells[row, 4].Value.ToString() : "";
                    string CONEXION = worksheet.Cells[row, 5].Value != null ? worksheet.Cells[row, 5].Value.ToString() : "";
                    // Date cells are parsed by Convert.ToDateTime under the current culture and
                    // rewritten with FormatoFecha. A value that does not parse throws
                    // FormatException, which stops the whole import in the catch below.
                    string FECHAALTA = worksheet.Cells[row, 6].Value != null ? Convert.ToDateTime(worksheet.Cells[row, 6].Value.ToString()).ToString(FormatoFecha) : "";
                    string FECHAULTIMACONEXION = worksheet.Cells[row, 7].Value != null ? Convert.ToDateTime(worksheet.Cells[row, 7].Value.ToString()).ToString(FormatoFecha) : "";
                    string PRIORIDAD = worksheet.Cells[row, 8].Value != null ? worksheet.Cells[row, 8].Value.ToString() : "";
                    // Decimal commas become dots, so "12,5" is stored as "12.5".
                    string MFORESUMEN = worksheet.Cells[row, 9].Value != null ? worksheet.Cells[row, 9].Value.ToString().Replace(',', '.') : "";
                    string ESTADO = worksheet.Cells[row, 10].Value != null ? worksheet.Cells[row, 10].Value.ToString() : "";
                    string GRUPO = worksheet.Cells[row, 11].Value != null ? worksheet.Cells[row, 11].Value.ToString() : "";
                    string NOMBRECONTRATO = worksheet.Cells[row, 12].Value != null ? worksheet.Cells[row, 12].Value.ToString() : "";
                    // FECHAALTATM and FECHAEXPIRA are both taken from column 6 and written as
                    // yyyy-MM-dd, unlike the FormatoFecha strings above.
                    string FECHAALTATM = worksheet.Cells[row, 6].Value != null ? Convert.ToDateTime(worksheet.Cells[row, 6].Value.ToString()).ToString("yyyy-MM-dd") : "";
                    string FECHAEXPIRA = worksheet.Cells[row, 6].Value != null ? Convert.ToDateTime(worksheet.Cells[row, 6].Value.ToString()).ToString("yyyy-MM-dd") : "";

                    DataRow [] dwFilaEncontrada = null;
                    bool datoExisteBD = false;
                    bool datoInsertado = false;
                    // Check against rows the caller already loaded. A sheet row counts as existing
                    // when any one of IDCliente, TeamViewerID (compared as text) or FechaCreacion
                    // matches. dtTeam must have those three columns, otherwise DataTable.Select
                    // throws and the import stops. A null or empty dtTeam skips this check.
                    if (dtTeam != null && dtTeam.Rows.Count > 0)
                    {
                        // TextoSQL doubles single quotes, which is also how a quote is written
                        // inside a DataTable filter literal: a'b becomes 'a''b'.
                        dwFilaEncontrada = dtTeam.Select("IDCliente = '" + TextoSQL(IDCLIENTE) + "'" + " OR Convert(TeamViewerID, 'System.String') = '" + TextoSQL(IDTEAMVIEWER) + "' OR FechaCreacion = '" + FECHAALTA + "'");
                        if(dwFilaEncontrada != null && dwFilaEncontrada.Length > 0)
                        {
                            datoExisteBD = true;
                        }
                    }

                    // Second filter within the sheet: the key joins IDCLIENTE, IDTEAMVIEWER and
                    // FECHAALTA, and a row whose key was already seen earlier in this file is
                    // skipped.
                    if(!dctClientes.ContainsKey(IDCLIENTE + IDTEAMVIEWER + FECHAALTA))
                    {
                        dctClientes.Add(IDCLIENTE + IDTEAMVIEWER + FECHAALTA, "");
                        datoInsertado = false;
                    }
                    else
                    {
                        datoInsertado = true;
                    }



                    // Only rows that are new both to dtTeam and to this file are counted and
                    // queued.
                    if (datoExisteBD == false && datoInsertado == false)
                    {
                        cont = cont + 1;
                        // cont counts queued tuples in the current batch and is reset at each
                        // flush. It never goes past 900, so this test only guards the append.
                        if(cont <= 900)
                        {
                            // Each queued row becomes one parenthesised tuple of 14 quoted values,
                            // and tuples are joined with ", ". The value order must match the 14
                            // columns listed in INSERT_TeamClientes.
                            insertaEnTabla = insertaEnTabla + (insertaEnTabla != "" ? ", " : "") + "('" + TextoSQL(IDCLIENTE) + "','" + TextoSQL(RAZONSOCIAL) + "','" + TextoSQL(IDTEAMVIEWER) + "','" + TextoSQL(PASSWORD) + "','" + TextoSQL(CONEXION) + "','" + TextoSQL(FECHAALTA) + "','" + TextoSQL(FECHAULTIMACONEXION) + "','" + TextoSQL(PRIORIDAD) + "','" + TextoSQL(MFORESUMEN) + "','" + TextoSQL(ESTADO) + "','" + TextoSQL(GRUPO) + "','" + TextoSQL(NOMBRECONTRATO) + "','"+ TextoSQL(FECHAALTATM) + "','"+ TextoSQL(FECHAEXPIRA) + "')";
                        }
                    }

                    // A batch is closed when it holds 900 tuples or when the last sheet row is
                    // reached, even if that row was itself skipped. For 2,000 new rows this gives
                    // batches of 900, 900 and 200. A single SQL Server INSERT ... VALUES accepts
                    // at most 1,000 rows, so 900 stays within that.
                    if((cont == 900 || row == worksheet.Dimension.End.Row) && insertaEnTabla.Trim().Length > 0)
                    {
                        lsListaContratos.Add(insertaEnTabla);
                        insertaEnTabla = "";
                        cont = 0;
                    }

                }


                // The second progress phase counts batches instead of rows.
                prossReg = 0;

                if(lsListaContratos.Count > 0)
                {
                    lblProceso.Invoke((MethodInvoker)delegate () {
                        lblProceso.Text = "INSERTANDO EN BD";
                    });
                    pbBarraProgress.Invoke((MethodInvoker)delegate () {
                        pbBarraProgress.Maximum = lsListaContratos.Count;
                    });


                    //Marco el progress bar apenas inicia el proceso
                    pbBarraProgress.Invoke((MethodInvoker)delegate () { pbBarraProgress.Value = prossReg; });

                    // Batches are sent one by one, each as its own statement. The first failure
                    // appends mensaje and stops the loop, leaving earlier batches written and
                    // later ones unsent. The bar then stays at the number of batches that
                    // succeeded.
                    for (int i = 0; i < lsListaContratos.Count; i++)
                    {
                        // INSERT_TeamClientes returns true on failure, which is why a true result
                        // ends the loop.
                        if(this.INSERT_TeamClientes(lsListaContratos[i]))
                        {
                            procesamiento = procesamiento + "\r\n" + this.mensaje + "\r\n ";
                            break;
                        }

                        prossReg++;
                        pbBarraProgress.Invoke((MethodInvoker)delegate { pbBarraProgress.Value = prossReg; });
                    }
                    lblProceso.Invoke((MethodInvoker)delegate () {
                        lblProceso.Text = "LECTURA TERMINADA";
                    });
                }
                else
                {
                    lblProceso.Invoke((MethodInvoker)delegate () {
                        lblProceso.Text = "LECTURA TERMINADA";
                    });

                    // Reached when the sheet had no data rows, or when every data row was already
                    // present or repeated.
                    procesamiento = procesamiento + "\r\n El archivo no se leyó o no cuenta con registros nuevos por insertar \r\n ";
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the file, the sheet, dtTeam or a date cell, ends the
                // import here. Batches already inserted remain in the table.
                procesamiento = procesamiento + "\r\n" + ex.Message + "\r\n ";
            }


            // A clean run appends nothing, so the result is only the text left by earlier calls,
            // which is empty on the first call.
            return procesamiento;

        }



        /// <summary>
        /// Creates a mail item in Outlook through COM interop and either shows it to the user or
        /// sends it. destinatarios goes into To as given, and cuerpo is used as HTML. Each entry of
        /// rutaArchivos is a path without extension to which ".pdf" is added. Failures are not
        /// thrown: mensajeError receives the message, and a log entry is added to bitacora and
        /// passed to logg._lg.
        /// </summary>
        public void MandaCorreoOutlook(string asunto,string cuerpo,string destinatarios,int prioridad,List<string> rutaArchivos, bool abrirOutlook, string tipoDocto)
        {
            mensajeError = "";
            try
            {
                Outlook.Application objapp;
                Process[] processRunning = Process.GetProcessesByName ("OUTLOOK");//"OUTLOOK"
                int num = processRunning.Length; //gives number of "outlook" process present running currently    
                // Creating Outlook.Application gives a COM reference to Outlook, which starts
                // Outlook when it is not already running.
                objapp = new Outlook.Application();

                Outlook.NameSpace session = objapp.GetNamespace("MAPI");
                Outlook.MAPIFolder folder = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
                //CREAR CUERPO DEL CORREO
                Outlook.MailItem mailitem = (Outlook.MailItem)objapp.CreateItem(Outlook.OlItemType.olMailItem);
                mailitem.To = destinatarios;
                mailitem.Subject = asunto;
                // HTML ignores plain line breaks, so each CRLF pair becomes <br>. A lone \n is
                // left as it is.
                cuerpo = cuerpo.Replace("\r\n", "<br>");
                mailitem.HTMLBody = cuerpo;
                // prioridad is compared with the OlImportance values. Any other number, such as 7
                // or -1, falls to the default and is sent as high importance.
                switch (prioridad)
                {
                    case (int)Outlook.OlImportance.olImportanceLow:
                        mailitem.Importance = Outlook.OlImportance.olImportanceLow;
                        break;
                    case (int)Outlook.OlImportance.olImportanceNormal:
                        mailitem.Importance = Outlook.OlImportance.olImportanceNormal;
                        break;
                    case (int)Outlook.OlImportance.olImportanceHigh:
                        mailitem.Importance = Outlook.OlImportance.olImportanceHigh;
                        break;
                    default:
                        mailitem.Importance = Outlook.OlImportance.olImportanceHigh;
                        break;
                }

                // For each base path P this attaches P.pdf, plus P-Clientes.pdf when tipoDocto is
                // exactly "Cotizaciones". A file that does not exist makes Attachments.Add throw,
                // so the item is neither displayed nor sent.
                foreach (string rutaPdf in rutaArchivos)
                {
                    mailitem.Attachments.Add(rutaPdf + ".pdf", Outlook.OlAttachmentType.olByValue, Type.Missing, Type.Missing);
                    if (tipoDocto.Equals("Cotizaciones"))
                    {
                        mailitem.Attachments.Add(rutaPdf + "-Clientes.pdf", Outlook.OlAttachmentType.olByValue, Type.Missing, Type.Missing);
                    }
                }

                // Display(true) opens the item modally and returns only after the user closes that
                // window. Otherwise Send hands the item to Outlook without showing it.
                if (abrirOutlook)
                {
                    mailitem.Display(true);
                }
                else
                {
                    mailitem.Send();
                }

                Boolean result = ClasesM.ClsDBFWin.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);


                mailitem = null;
                objapp = null;
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                // StackTrace(ex, true) reads file and line data when symbol files are available.
                // The last frame is the one in this method where the exception was caught, and
                // GetFileLineNumber returns 0 when no line data exists.
                StackTrace trace = new StackTrace(ex, true);
                StackFrame frame = trace.GetFrame(trace.FrameCount - 1);
                int line = frame.GetFileLineNumber();
                // The entry records the file label, the fixed values 1 and 2, the current time and
                // a "Line n - message" text.
                bitacora.Add(new _mdl { _tl = "Marketing ClsMetodosMarketing.cs", _sc = 1, _te = 2, _dt = DateTime.Now, _ml = string.Format("Line {0} - {1}", line, ex.Message) });
                logg._lg(bitacora, pathEvent, "Logs Fichero");
            }
        }

        /// <summary>
        /// Loads dtTablaCon with one row for each group of FechaAlta, RazonSocial, client id, agent
        /// record and agent name. Each row also carries the highest IDMovimientosContratoCliente in
        /// the group and the newest resumen data of the client. error is not cleared first;
        /// ConexionSQL and the query helper set it during the call.
        /// </summary>
        public bool SELECT_ContratosClientes()
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            
            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("MovimientosContratoCliente");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    // The LEFT JOINs keep contracts that have no agent row. ClientesGenerico is
                    // reached through the agent's IDCliente, so its columns are NULL when no agent
                    // row exists.
                    tablaSB.AppendLine("ClientesAgente ON ClientesAgente.IDMovimientosContratoCliente = MovimientosContratoCliente.IDMovimientosContratoCliente");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    tablaSB.AppendLine("ClientesGenerico ON ClientesGenerico.IDCliente = ClientesAgente.IDCliente");

                    tablaSB.AppendLine("");
                    tablaSB.AppendLine("LEFT JOIN");
                    tablaSB.AppendLine("ClientesAgenteResumen ON ClientesAgenteResumen.IDMovimientosContratoCliente = MovimientosContratoCliente.IDMovimientosContratoCliente");


                    campoSB.AppendLine("FechaAlta");
                    campoSB.AppendLine(",RazonSocial");
                    campoSB.AppendLine(",ClientesAgente.IDCliente");
                    campoSB.AppendLine(",IDClientesAgente");                    
                    campoSB.AppendLine(",NombreAgente");
                    campoSB.AppendLine(",MAX(IDMovimientosContratoCliente) AS IDMovimientosContratoCliente");
                    // Each of these three subqueries takes its own MAX over the client's
                    // ClientesAgenteResumen rows, so IDClientesAgenteResumen, TVAgenteR and
                    // FechaTVAgenteR can come from different rows.
                    campoSB.AppendLine(",(SELECT MAX(IDClientesAgenteResumen) FROM ClientesAgenteResumen WHERE ClientesAgenteResumen.IDCliente = ClientesAgente.IDCliente) AS IDClientesAgenteResumen");
                    campoSB.AppendLine(",(SELECT MAX(TVAgenteR) FROM ClientesAgenteResumen WHERE ClientesAgenteResumen.IDCliente = ClientesAgente.IDCliente) AS TVAgenteR");
                    campoSB.AppendLine(",(SELECT MAX(FechaTVAgenteR) FROM ClientesAgenteResumen WHERE ClientesAgenteResumen.IDCliente = ClientesAgente.IDCliente) AS FechaTVAgenteR");

                    // GROUP BY travels in the where argument because getSelectQueryDataTable
                    // places that text right after the FROM clause.
                    whereSB.AppendLine("GROUP BY");
                    whereSB.AppendLine("FechaAlta");
                    whereSB.AppendLine(",RazonSocial");
                    whereSB.AppendLine(",ClientesAgente.IDCliente");
                    whereSB.AppendLine(",IDClientesAgente");
                    whereSB.AppendLine(",NombreAgente");

                    dtTablaCon = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Loads every MovimientosContratoCliente row, with no filter, into dtTablaConMovto.
        /// Telefono3 is exposed as TeamViewerTelefono.
        /// </summary>
        public bool SELECT_MovimientosContratosClientes()
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("MovimientosContratoCliente");

                    campoSB.AppendLine("FechaAlta");
                    campoSB.AppendLine(",RazonSocial");
                    campoSB.AppendLine(",Sucursal");
                    campoSB.AppendLine(",IDCliente");
                    campoSB.AppendLine(",IDMovimientosContratoCliente");
                    campoSB.AppendLine(",TeamViewerID");
                    campoSB.AppendLine(",Conexion");
                    campoSB.AppendLine(",FechaUltimaConexion");
                    campoSB.AppendLine(",FechaPrimeraConexion");
                    campoSB.AppendLine(",CfiServidor");
                    campoSB.AppendLine(",BDSistema");
                    campoSB.AppendLine(",BDComercial");
                    campoSB.AppendLine(",BDConta");
                    campoSB.AppendLine(",CorreoElectronico");
                    campoSB.AppendLine(",CorreoElectronicoDos");
                    campoSB.AppendLine(",CorreoElectronicoTres");
                    campoSB.AppendLine(",CorreoElectronicoCuatro");
                    campoSB.AppendLine(",CorreoElectronicoCinco");
                    campoSB.AppendLine(",MfoResumen");
                    campoSB.AppendLine(",Estado");
                    campoSB.AppendLine(",Grupo");
                    campoSB.AppendLine(",NombreContratoAgente");
                    campoSB.AppendLine(",TeamViewerContacto");
                    campoSB.AppendLine(",Telefono3 AS TeamViewerTelefono");
                    campoSB.AppendLine(",MovimientosContratoCliente.TipoContrato");

                    dtTablaConMovto = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), "", con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }

            return error;
        }

        #region SOBRE ENVIO DE CORREO

        /// <summary>
        /// Checks SMTP settings by sending one message from the account to itself, using the given
        /// host, port, credentials and SSL switch. Returns true when SmtpClient.Send completes and
        /// false on any exception, with the text stored in the mensaje field. A missing Img.jpg or
        /// ImgSecuelas.jpg beside the executable also fails the test before anything is sent,
        /// because LinkedResource opens the files when it is created.
        /// </summary>
        public bool TEST_ConfigCorreo(string servidor, string correo, string password, int puerto, bool seguridad)
        {
            try
            {
                // This local MailMessage hides the mensaje field only inside the try block. The
                // catch below writes to the field.
                MailMessage mensaje = new MailMessage();
                mensaje.From = new MailAddress(correo);
                mensaje.To.Add(correo);
                mensaje.Subject = "CREDENCIALES CORREO";

                string htmlBody2 = "<BR>  <font face='verdana' color='black' size='2'> Credenciales de correo correctas</font> <BR> <font face='verdana' color='black' size='2'>";
                // The body is attached only as an HTML alternate view, which lets the two images
                // travel with it as linked resources.
                AlternateView vistaHTML2 = AlternateView.CreateAlternateViewFromString(htmlBody2, Encoding.UTF8, MediaTypeNames.Text.Html);

                //Se agregan las imagenes al correo, por separado
                string rutaImg = Path.GetDirectoryName(Application.ExecutablePath) + @"\Img.jpg";
                string rutaImgS = Path.GetDirectoryName(Application.ExecutablePath) + @"\ImgSecuelas.jpg";
                LinkedResource img1 = new LinkedResource(rutaImg, MediaTypeNames.Image.Jpeg);
                LinkedResource img1s = new LinkedResource(rutaImgS, MediaTypeNames.Image.Jpeg);
                img1.ContentId = "Logo";  //Id de la imagen
                img1s.ContentId = "LogoS"; //Id de la imagen

                vistaHTML2.LinkedResources.Add(img1);
                vistaHTML2.LinkedResources.Add(img1s);

                mensaje.AlternateViews.Add(vistaHTML2);

                mensaje.IsBodyHtml = true;
                // seguridad is passed to EnableSsl, and puerto must be the port the server uses
                // for that mode.
                SmtpClient smtp = new SmtpClient(servidor, puerto);
                smtp.Credentials = new NetworkCredential(correo, password);
                smtp.EnableSsl = seguridad;
                smtp.Send(mensaje);
                return true;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Reads the mail settings into dtConfig. They are stored in the database named by the BD
        /// key (bD), not in BDEmpresa, so the access check tests bD.
        /// </summary>
        public bool SELECT_ConfigCorreo()
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && bD.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, bD.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("ConfigCorreos");

                    campoSB.AppendLine("IDConfigCorreo");
                    campoSB.AppendLine(",Host");
                    campoSB.AppendLine(",Usuario");
                    campoSB.AppendLine(",Password");
                    campoSB.AppendLine(",Puerto");
                    campoSB.AppendLine(",Seguridad");
                    campoSB.AppendLine(",AbrirOutlook");

                    // No WHERE is passed, so every row of ConfigCorreos is loaded.
                    this.dtConfig = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), "", con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Saves the single mail configuration. renglon holds Host, Usuario, Password, Puerto,
        /// Seguridad and AbrirOutlook in that order and must have at least six elements, otherwise
        /// an IndexOutOfRangeException reaches the caller. When ConfigCorreos already has a row,
        /// the values overwrite it; otherwise one row is inserted.
        /// </summary>
        public bool INSERT_ConfigCorreo(string[] renglon)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && bD.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, bD.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("ConfigCorreos");

                    // Existence check on the first row only: any IDConfigCorreo that is not NULL
                    // counts as a stored configuration.
                    if (!this.getSelectQueryBoolean("ConfigCorreos", "IDConfigCorreo", "", con))
                    {
                        campoSB.AppendLine("Host");
                        campoSB.AppendLine(",Usuario");
                        campoSB.AppendLine(",Password");
                        campoSB.AppendLine(",Puerto");
                        campoSB.AppendLine(",Seguridad");
                        campoSB.AppendLine(",AbrirOutlook");


                        // All six values, including the port and the two switches, are sent as
                        // quoted text, and the server converts each one to its column's type.
                        contenidoSB.AppendLine("'" + TextoSQL(renglon[0]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(renglon[1]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(renglon[2]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(renglon[3]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(renglon[4]) + "'");
                        contenidoSB.AppendLine(",'" + TextoSQL(renglon[5]) + "'");
                        this.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    }
                    else
                    {
                        campoSB.AppendLine("Host = '" + TextoSQL(renglon[0]) + "'");
                        campoSB.AppendLine(",Usuario = '" + TextoSQL(renglon[1]) + "'");
                        campoSB.AppendLine(",Password = '" + TextoSQL(renglon[2]) + "'");
                        campoSB.AppendLine(",Puerto = '" + TextoSQL(renglon[3]) + "'");
                        campoSB.AppendLine(",Seguridad = '" + TextoSQL(renglon[4]) + "'");
                        campoSB.AppendLine(",AbrirOutlook = '" + TextoSQL(renglon[5]) + "'");

                        // The empty where argument makes the UPDATE apply to every row of
                        // ConfigCorreos.
                        this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), "", con);
                    }
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        #endregion

        #region TABLAS DE BD DE CLIENTES

        /// <summary>
        /// Deletes every ClientesAgenteResumen row whose TVAgenteR equals teamViewerR. Through
        /// NumeroSQL, a digits-only value is compared as a number and anything else as quoted text.
        /// </summary>
        public bool DELETE_RelacionTeamClientes(string teamViewerR)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.AppendLine("ClientesAgenteResumen");

                    whereSB.AppendLine("");
                    whereSB.AppendLine("WHERE TVAgenteR = " + NumeroSQL(teamViewerR));
                    whereSB.AppendLine("");

                    this.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Inserts one or more rows into ClientesAgenteResumen with a single statement. teamViewerR
        /// is placed after VALUES as it is, so it must already be a list of parenthesised triples
        /// in the order IDCliente, FechaTVAgenteR, TVAgenteR, such as (1,'x','y'), (2,'x','z'). Any
        /// text inside must already be escaped by the caller.
        /// </summary>
        public bool INSERT_RelacionTeamClientes(string teamViewerR)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    campoSB.AppendLine("IDCliente");
                    campoSB.AppendLine(",FechaTVAgenteR");
                    campoSB.AppendLine(",TVAgenteR");

                    tablaSB.AppendLine("ClientesAgenteResumen");

                    this.setInsertQueryMultiple(tablaSB.ToString(), campoSB.ToString(), teamViewerR, con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Writes one batch built by LeerArchivoExcel into TeamViewerClientes. teamViewer is used
        /// unchanged after VALUES and holds up to 900 tuples. A true result means the insert
        /// failed, and mensaje has the reason.
        /// </summary>
        public bool INSERT_TeamClientes(string teamViewer)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    // En el orden de los valores de LeerArchivoExcel; SELECT_AllTeamClientes los lee.
                    campoSB.AppendLine("IDCliente");
                    campoSB.AppendLine(",ClienteNuevo");
                    campoSB.AppendLine(",IDTVCliente");
                    campoSB.AppendLine(",PasswordTV");
                    campoSB.AppendLine(",Conexion");
                    campoSB.AppendLine(",FechaPrimeraConexion");
                    campoSB.AppendLine(",FechaUltimaConexion");
                    campoSB.AppendLine(",Prioridad");
                    campoSB.AppendLine(",MfoResumen");
                    campoSB.AppendLine(",TVEstado");
                    campoSB.AppendLine(",Grupo");
                    campoSB.AppendLine(",ContratoTV");
                    campoSB.AppendLine(",FechaAltaTV");
                    campoSB.AppendLine(",FechaExpiraTV");

                    tablaSB.AppendLine("TeamViewerClientes");


                    // Values are matched to columns by position, and there are fourteen columns
                    // for the fourteen values in each tuple, so adding or removing a column here
                    // requires the same change to the tuple built in LeerArchivoExcel.
                    // setInsertQueryMultiple closes the connection itself.
                    this.setInsertQueryMultiple(tablaSB.ToString(), campoSB.ToString(), teamViewer, con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Loads the ClientesAgenteResumen rows of one client into dtTeamViewer, with Telefono3
        /// exposed as TeamViewerTelefono. This replaces whatever another method last stored in
        /// dtTeamViewer.
        /// </summary>
        public bool SELECT_TeamClientesRelacionados(string IDCliente)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    campoSB.AppendLine("Telefono3 AS TeamViewerTelefono");
                    campoSB.AppendLine(",IDClienteR");
                    campoSB.AppendLine(",TVAgenteR");
                    campoSB.AppendLine(",IDTVAgenteR");

                    tablaSB.AppendLine("ClientesAgenteResumen");

                    whereSB.AppendLine("");
                    whereSB.AppendLine("WHERE IDCliente = " + NumeroSQL(IDCliente));

                    dtTeamViewer = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Builds the full client search into dtClientes: one row per ClientesAgente record whose
        /// client has an allowed Estado, ordered by RazonSocial. When visualizarSoloClientesAgente
        /// is true, only clients whose IDUsuarioResponsable equals IDAgente are kept.
        /// </summary>
        public bool SELECT_AllClientesBusquedaEspecial(bool visualizarSoloClientesAgente, string IDAgente, bool ClientesInactivos)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            query.Clear();
            error = false;

            con = new SqlConnection();
            // When ClientesInactivos is true, only Estado 'Alta' is accepted. When it is false,
            // both 'Alta' and 'Activo' are accepted.
            var inactivos = ClientesInactivos ? "= 'Alta'" : "IN ('Alta', 'Activo')";

            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {


                    query.AppendLine("");
                    query.AppendLine("SELECT IDMovimientosContratoCliente");
                    query.AppendLine(",Direccion");
                    query.AppendLine(",Direccion2");
                    query.AppendLine(",Clave");
                    query.AppendLine(",ClaveSucursal");
                    query.AppendLine(",Pais");
                    query.AppendLine(",Ciudad");
                    query.AppendLine(",Estado");
                    query.AppendLine(",CP");
                    query.AppendLine(",RazonSocial");
                    query.AppendLine(",FechaAlta");
                    query.AppendLine(",FechaUltimaConexion");
                    query.AppendLine(",CfiServidor");
                    query.AppendLine(",BDSistema");
                    query.AppendLine(",BDComercial");
                    query.AppendLine(",BDConta");
                    query.AppendLine(",CorreoElectronico");
                    query.AppendLine(",CorreoElectronicoDos");
                    query.AppendLine(",CorreoElectronicoTres");
                    query.AppendLine(",CorreoElectronicoCuatro");
                    query.AppendLine(",CorreoElectronicoCinco");
                    query.AppendLine(",MfoResumen");
                    query.AppendLine(",Estado");
                    query.AppendLine(",Grupo");
                    query.AppendLine(",NombreContratoAgente");
                    query.AppendLine(",TeamViewerContacto");
                    query.AppendLine(",Telefono3");
                    query.AppendLine(",ClienteNuevo");
                    query.AppendLine(",TieneSoporte");
                    query.AppendLine(",FechaExpiracion");
                    query.AppendLine(",ModuloAdicional");
                    query.AppendLine(",Caracter");
                    query.AppendLine(",Costo");
                    query.AppendLine(",TipoCliente");
                    query.AppendLine(",NumDepartamentos");
                    query.AppendLine(",NumOpePorDepto");
                    query.AppendLine(",NumLicenciasPC");
                    query.AppendLine(",NumLicenciasConcurrentes");
                    query.AppendLine(",Observaciones");
                    query.AppendLine(",MigracionServidor");
                    query.AppendLine(",Diots");
                    query.AppendLine(",CalendarClave");
                    query.AppendLine(",CalendarSucursal");
                    query.AppendLine(",HoraRangoFin");
                    query.AppendLine(",ControlEmpresas");
                    query.AppendLine(",Interfase");
                    query.AppendLine(",IDContratoCliente");
                    query.AppendLine(",ActualizoNombreAgente");
                    query.AppendLine(",AgenciaAEREA");
                    query.AppendLine(",FechaAgenciaAerea");
                    query.AppendLine(",NumeroPC");
                    query.AppendLine(",ContratoSubmit");
                    query.AppendLine(",InterfaseSQL");
                    query.AppendLine(",ControlasConcurrente");
                    query.AppendLine(",TeamViewer");
                    query.AppendLine(",ConexionAnyDesk");
                    query.AppendLine(",AnyDesk");
                    query.AppendLine(",TipoMoneda");
                    query.AppendLine(",V");

                    // The group columns come from v_GruposClientesClientes through scalar
                    // subqueries. If a client has more than one row in that view, SQL Server
                    // raises an error, and dtClientes comes back empty with error set.
                    query.AppendLine(",(SELECT IDGrupoCliente FROM v_GruposClientesClientes WHERE v_GruposClientesClientes.IDCliente = ClientesAgente.IDCliente) AS IDGrupoCliente");
                    query.AppendLine(",(SELECT NombreGrupo FROM v_GruposClientesClientes WHERE v_GruposClientesClientes.IDCliente = ClientesAgente.IDCliente) AS NombreGrupo");
                    query.AppendLine(",(SELECT CONCAT([NombreGrupo],' ',[NumeroCliente]) FROM v_GruposClientesClientes WHERE v_GruposClientesClientes.IDCliente = ClientesAgente.IDCliente)  AS NumGru");

                    // The agent columns read the client's newest ClientesAgente row (highest
                    // IDClientesAgente). Every output row of the same client therefore shows the
                    // same connection, agent and credentials, even though FROM lists each agent
                    // record separately.
                    query.AppendLine(",(SELECT Conexion FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS Conexion");
                    query.AppendLine(",(SELECT NombreAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS NombreAgente");
                    query.AppendLine(",(SELECT ClaveAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS ClaveAgente");
                    query.AppendLine(",(SELECT UsuarioAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS UsuarioAgente");
                    query.AppendLine(",(SELECT PasswordAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS PasswordAgente");
                    query.AppendLine(",(SELECT UsuarioAgente2 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS UsuarioAgente2");
                    query.AppendLine(",(SELECT PasswordAgente2 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS PasswordAgente2");
                    query.AppendLine(",(SELECT UsuarioAgente3 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS UsuarioAgente3");
                    query.AppendLine(",(SELECT PasswordAgente3 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS PasswordAgente3");
                    query.AppendLine(",(SELECT UsuarioAgente4 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS UsuarioAgente4");
                    query.AppendLine(",(SELECT PasswordAgente4 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS PasswordAgente4");
                    query.AppendLine(",(SELECT UsuarioAgente5 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS UsuarioAgente5");
                    query.AppendLine(",(SELECT PasswordAgente5 FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente IN(SELECT MAX(GA.IDClientesAgente) FROM ClientesAgente AS GA WHERE GA.IDCliente = ClientesGenerico.IDCliente)) AS PasswordAgente5");

                    // The INNER JOIN drops agent records whose client is missing from
                    // ClientesGenerico.
                    query.AppendLine("FROM ClientesAgente");
                    query.AppendLine("INNER JOIN ClientesGenerico ON ClientesAgente.IDCliente = ClientesGenerico.IDCliente");
                    query.AppendLine("WHERE ClientesGenerico.Estado " + inactivos);

                    if(visualizarSoloClientesAgente)
                    {
                        // A digits-only IDAgente is compared as a number; anything else is
                        // compared as quoted text.
                        query.AppendLine("AND ClientesGenerico.IDUsuarioResponsable = " + NumeroSQL(IDAgente));
                    }

                    query.AppendLine("ORDER BY ClientesGenerico.RazonSocial");

                    // The overload that takes a finished statement is used because the text
                    // already contains SELECT, FROM, WHERE and ORDER BY.
                    dtClientes = this.getSelectQueryDataTable(query.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }
        
        /// <summary>
        /// Sends two SELECT statements in one command, both filtered by the same client id: first
        /// TeamViewerClientes, then ClientesAgenteResumen. The adapter's result is stored in
        /// dtTeamViewer.
        /// </summary>
        public bool SELECT_AllTeamClientes(string IDCliente)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            query.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    query.AppendLine("SELECT IDTVCliente");
                    query.AppendLine(",IDCliente");
                    query.AppendLine(",PasswordTV");
                    query.AppendLine(",Conexion");
                    query.AppendLine(",ClienteNuevo");
                    query.AppendLine(",FechaUltimaConexion");
                    query.AppendLine(",FechaPrimeraConexion");
                    query.AppendLine(",Prioridad");
                    query.AppendLine(",MfoResumen");
                    query.AppendLine(",TVEstado");
                    query.AppendLine(",Grupo");
                    query.AppendLine(",ContratoTV");
                    query.AppendLine(",FechaAltaTV");
                    query.AppendLine(",FechaExpiraTV");

                    query.AppendLine("FROM TeamViewerClientes");
                    // NumeroSQL is applied to both filters, so a non-numeric id is compared as a
                    // quoted string in each statement.
                    query.AppendLine("WHERE IDCliente = " + NumeroSQL(IDCliente));
                    query.AppendLine("");

                    query.AppendLine("SELECT IDTVAgenteR");
                    query.AppendLine(",IDTVAgenteResumenR");
                    query.AppendLine(",IDCliente");
                    query.AppendLine(",TeamViewerMovId");
                    query.AppendLine(",TVAgenteR");
                    query.AppendLine(",NombreAgenteR");
                    query.AppendLine(",ClaveMoov");
                    query.AppendLine(",NodoR");
                    query.AppendLine(",ServidorAgenteR");
                    query.AppendLine(",ServidorCFI");
                    query.AppendLine(",ProveedorCFI");
                    query.AppendLine(",EstadoR");
                    query.AppendLine(",EstadoBD");
                    query.AppendLine(",TipoContratoAgenteR");
                    query.AppendLine(",MfoResumen");
                    query.AppendLine(",BDSistema");
                    query.AppendLine(",BDComercial");
                    query.AppendLine(",BDConta");
                    query.AppendLine(",CorreoElectronicoAgenteR");
                    query.AppendLine(",UsuarioAgenteR");
                    query.AppendLine(",PasswordAgenteR");
                    query.AppendLine(",Usuario2AgenteR");
                    query.AppendLine(",Password2AgenteR");
                    query.AppendLine(",Usuario3AgenteR");
                    query.AppendLine(",Password3AgenteR");
                    query.AppendLine(",CompuOpera");

                    query.AppendLine(",PasswordR");
                    query.AppendLine(",Usuario4AgenteR");
                    query.AppendLine(",Password4AgenteR");
                    query.AppendLine(",Usuario5AgenteR");
                    query.AppendLine(",Password5AgenteR");

                    query.AppendLine("");
                    query.AppendLine("FROM ClientesAgenteResumen");
                    query.AppendLine("");

                    query.AppendLine("WHERE IDCliente = " + NumeroSQL(IDCliente) + "");

                    this.dtTeamViewer = this.getSelectQueryDataTable(query.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Loads every TeamViewerClientes row, joined to the resumen rows of the same client, into
        /// dtTeamViewer. A client with several resumen rows repeats its TeamViewerClientes row once
        /// per resumen row. A client with none gets NULL resumen columns.
        /// </summary>
        public bool SELECT_AllTeamClientes()
        {
            query.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    query.AppendLine("SELECT IDTVAgenteR");
                    query.AppendLine(",IDTVAgenteResumenR");
                    query.AppendLine(",TeamViewerClientes.IDCliente");
                    query.AppendLine(",TeamViewerMovId");
                    query.AppendLine(",TVAgenteR");
                    query.AppendLine(",NombreAgenteR");
                    query.AppendLine(",ClaveMoov");
                    query.AppendLine(",NodoR");
                    query.AppendLine(",ServidorAgenteR");
                    query.AppendLine(",ServidorCFI");
                    query.AppendLine(",ProveedorCFI");
                    query.AppendLine(",EstadoR");
                    query.AppendLine(",EstadoBD");
                    query.AppendLine(",TipoContratoAgenteR");
                    // MfoResumen exists in both tables, so each is qualified. In the DataTable,
                    // the second one becomes the column MfoResumen1.
                    query.AppendLine(",ClientesAgenteResumen.MfoResumen");
                    query.AppendLine(",BDSistema");
                    query.AppendLine(",BDComercial");
                    query.AppendLine(",BDConta");
                    query.AppendLine(",CorreoElectronicoAgenteR");
                    query.AppendLine(",UsuarioAgenteR");
                    query.AppendLine(",PasswordAgenteR");
                    query.AppendLine(",Usuario2AgenteR");
                    query.AppendLine(",Password2AgenteR");
                    query.AppendLine(",Usuario3AgenteR");
                    query.AppendLine(",Password3AgenteR");
                    query.AppendLine(",IDTVCliente");
                    query.AppendLine(",Conexion");
                    query.AppendLine(",ClienteNuevo");
                    query.AppendLine(",FechaUltimaConexion");
                    query.AppendLine(",FechaPrimeraConexion");
                    query.AppendLine(",Prioridad");
                    query.AppendLine(",TeamViewerClientes.MfoResumen");
                    query.AppendLine(",PasswordR");

                    query.AppendLine(",Usuario4AgenteR");
                    query.AppendLine(",Password4AgenteR");
                    query.AppendLine(",Usuario5AgenteR");
                    query.AppendLine(",Password5AgenteR");
                    query.AppendLine(",FechaTVAgenteR");
                    query.AppendLine(",PasswordTV");
                    query.AppendLine(",TVEstado");
                    query.AppendLine(",Grupo");
                    query.AppendLine(",ContratoTV");
                    query.AppendLine(",FechaAltaTV");
                    query.AppendLine(",FechaExpiraTV");
                    query.AppendLine(",CompuOpera");
                    query.AppendLine("FROM TeamViewerClientes LEFT JOIN ClientesAgenteResumen ON ClientesAgenteResumen.IDCliente = TeamViewerClientes.IDCliente");

                    this.dtTeamViewer = this.getSelectQueryDataTable(query.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Sets Conexion, Concepto and Comentario on the TeamViewer row whose IDTeamViewer equals
        /// IDTeam. All three are written as quoted text. The returned flag comes from
        /// setUpdateQuery or from the access check.
        /// </summary>
        public bool UPDATE_TeamViewer(string IDTeam, string conexion, string concepto, string comentario)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.Clear();
                    campoSB.Clear();
                    whereSB.Clear();

                    campoSB.AppendLine("Conexion = '" + TextoSQL(conexion) + "'");
                    campoSB.AppendLine(",Concepto = '" + TextoSQL(concepto) + "'");
                    campoSB.AppendLine(",Comentario = '" + TextoSQL(comentario) + "'");

                    tablaSB.AppendLine("TeamViewer");

                    whereSB.AppendLine("");
                    whereSB.AppendLine("WHERE IDTeamViewer = " + NumeroSQL(IDTeam) + "");

                    // setUpdateQuery leaves the connection open, which the close block below
                    // handles.
                    this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        /// <summary>
        /// Sets Conexion on every TeamViewer row of the client given by ID, not on a single record.
        /// </summary>
        public bool UPDATE_TeamViewerConexion(string ID, string conexion)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    tablaSB.Clear();
                    campoSB.Clear();
                    whereSB.Clear();

                    campoSB.AppendLine("Conexion = '" + TextoSQL(conexion) + "'");

                    tablaSB.AppendLine("TeamViewer");

                    whereSB.AppendLine("");
                    whereSB.AppendLine("WHERE IDCliente = " + NumeroSQL(ID) + "");

                    this.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        #endregion

        #region MOVIMIENTOS DOCTOS

        /// <summary>
        /// Loads documents in one of two ways. When IDDocumento is "0", "Cotizacion", "Pedido" or
        /// "Facturar", the MovimientosDocto rows with that IDDocumento go to dtDoc. When
        /// IDDocumento is blank, documents of all clients, or of a client group, go to
        /// dtTeamViewer. Any other value runs no query and leaves both tables unchanged. fecha
        /// limits the result to one document date, and ClientesInactivos switches both the state
        /// filter and the month filter.
        /// </summary>
        public bool SELECT_AllDocumentos(string IDCliente, string IDDocumento, bool visualizarSoloDocumentoAgente, string IDAgente, bool ClientesInactivos, string fecha = "")
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;

            con = new SqlConnection();
            // getFormatoFechaSql reads Config.ini and opens and closes its own connection before
            // this method connects.
            var formatoFecha = this.getFormatoFechaSql();

            LeerArchivoAcceso();

            // Each document's client state is looked up with a TOP(1) subquery. A document whose
            // client is missing from ClientesGenerico gets '' and is excluded in both variants.
            // True keeps only 'Alta'; false keeps 'Alta' and 'Activo'.
            var inactivos = ClientesInactivos ? "ISNULL((SELECT TOP(1)ClientesGenerico.Estado FROM ClientesGenerico WHERE ClientesGenerico.IDCliente = MovimientosDocto.IDCliente),'') = 'Alta'" : "ISNULL((SELECT TOP(1)ClientesGenerico.Estado FROM ClientesGenerico WHERE ClientesGenerico.IDCliente = MovimientosDocto.IDCliente),'') IN ('Alta','Activo')";
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                if (con != null)
                {
                    // These four values are compared as quoted text against IDDocumento in the
                    // WHERE below.
                    if (IDDocumento.Equals("0") || IDDocumento.Equals("Cotizacion") || IDDocumento.Equals("Pedido") || IDDocumento.Equals("Facturar"))
                    {
                        campoSB.AppendLine("IDDocumento");
                        campoSB.AppendLine(",MovimientosDocto.IDCliente");
                        campoSB.AppendLine(",IDContratoCliente");
                        campoSB.AppendLine(",IDTeamViewerClientes");
                        campoSB.AppendLine(",MovimientosDocto.IDEstado");
                        campoSB.AppendLine(",SerieDocumento");
                        campoSB.AppendLine(",NoFactura as Folio");
                        campoSB.AppendLine(",MovimientosDocto.RazonSocial");
                        campoSB.AppendLine(",FechaDocumento");
                        campoSB.AppendLine(",FechaRevision");
                        campoSB.AppendLine(",Observaciones");
                        campoSB.AppendLine(",Observaciones2");
                        campoSB.AppendLine(",ObservacionesServicios");
                        campoSB.AppendLine(",Concepto");
                        campoSB.AppendLine(",Comentario");
                        campoSB.AppendLine(",Conexion");

                        // NombreAgente is the newest agent name for the document's client,
                        // followed by '<->' and TeamViewerClientes.TVAgenteR when that value is
                        // not empty. Name N with TVAgenteR 77 gives N<->77; with no TVAgenteR the
                        // result is just N.
                        campoSB.AppendLine(",ISNULL((SELECT TOP(1)ClientesAgente.NombreAgente FROM ClientesAgente WHERE ClientesAgente.IDClientesAgente IN (SELECT MAX([CA].IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)), '') + (CASE WHEN ISNULL(TeamViewerClientes.TVAgenteR,'') = '' THEN '' ELSE '<->' + ISNULL(TeamViewerClientes.TVAgenteR,'') END)");
                        campoSB.AppendLine("AS NombreAgente");

                        campoSB.AppendLine("");
                        // Prioridad, IDTVAgenteR and TVAgenteR are read from the client's newest
                        // ClientesAgente row (ordered by IDClientesAgente descending), taking its
                        // Grupo, IDClienteMoov and TeamViewerID.
                        campoSB.AppendLine(",(SELECT TOP(1)ClientesAgente.Grupo FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente ORDER BY ClientesAgente.IDClientesAgente DESC) AS Prioridad");
                        campoSB.AppendLine(",ISNULL((SELECT TOP(1)ClientesAgente.IDClienteMoov FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente ORDER BY ClientesAgente.IDClientesAgente DESC),'') AS IDTVAgenteR");
                        campoSB.AppendLine(",ISNULL((SELECT TOP(1)ClientesAgente.TeamViewerID FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente ORDER BY ClientesAgente.IDClientesAgente DESC),'') AS TVAgenteR");

                        campoSB.AppendLine("");
                        // The credential columns follow the same newest-row rule, but here they
                        // are keyed by the document's IDCliente rather than its contract.
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.IDClientesAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'0') AS IDClientesAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS UsuarioAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS PasswordAgente");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente2 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS UsuarioAgente2");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente2 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS PasswordAgente2");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente3 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS UsuarioAgente3");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente3 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS PasswordAgente3");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente4 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS UsuarioAgente4");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente4 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS PasswordAgente4");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.UsuarioAgente5 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS UsuarioAgente5");
                        campoSB.AppendLine(",ISNULL((SELECT ClientesAgente.PasswordAgente5 FROM ClientesAgente WHERE ClientesAgente.IDCliente = MovimientosDocto.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = MovimientosDocto.IDCliente)),'') AS PasswordAgente5");

                        campoSB.AppendLine(",t_Estado.Ruta");
                        campoSB.AppendLine(",t_Estado.Nombre AS NombreEstado");
                        campoSB.AppendLine(",MovimientosDocto.NoFactura");

                        campoSB.AppendLine(",SISTEMAEXPORTACION");
                        // The group name is wrapped in brackets, such as [NORTE], or the column
                        // shows [CLIENTE SIN GRUPO] when the client belongs to no group.
                        campoSB.AppendLine(",NOMBREGRUPO = CONCAT('[',ISNULL((SELECT TOP(1) NombreGrupo FROM v_GruposClientesClientes WHERE v_GruposClientesClientes.IDCliente = MovimientosDocto.IDCliente),'CLIENTE SIN GRUPO'),']')");

                        tablaSB.AppendLine("MovimientosDocto");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        tablaSB.AppendLine("ClientesAgente ON ClientesAgente.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        tablaSB.AppendLine("TeamViewerClientes ON TeamViewerClientes.IDTeamViewerClientes = MovimientosDocto.IDTeamViewerClientes");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        tablaSB.AppendLine("t_Estado ON t_Estado.IDEstado = MovimientosDocto.IDEstado");

                        whereSB.AppendLine("WHERE " + inactivos);
                        whereSB.AppendLine("AND IDDocumento = '" + TextoSQL(IDDocumento) + "'");
                        if(fecha.Trim().Length > 0)
                        {
                            // fecha is parsed with the current culture and rewritten in the
                            // configured SQL order, so the date part of FechaDocumento is compared
                            // with a literal in that order. An unparsable fecha throws
                            // FormatException to the caller.
                            whereSB.AppendLine("AND CONVERT(DATE,MovimientosDocto.FechaDocumento) = '" + Convert.ToDateTime(fecha).ToString(formatoFecha) + "'");
                        }
                        // The responsible-user filter exists only in this branch.
                        if (visualizarSoloDocumentoAgente)
                        {
                            whereSB.AppendLine("AND MovimientosDocto.IDUsuarioResponsable = " + NumeroSQL(IDAgente) + "");
                        }
                        // When ClientesInactivos is false, only documents whose IDMes is listed in
                        // vf_FiltroMesesDocs remain. When it is true, no month filter is applied.
                        whereSB.AppendLine("" + (ClientesInactivos ? "": "AND MovimientosDocto.IDMes IN (SELECT IDMes FROM vf_FiltroMesesDocs)") + "");
                        // ORDER BY is part of the where argument, which the helper appends after
                        // FROM.
                        whereSB.AppendLine("ORDER BY MovimientosDocto.RazonSocial");

                        dtDoc = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);


                    }
                    
                    // Blank IDDocumento lists documents by client. This branch and the one above
                    // never both run, because the four values above are not empty.
                    if (IDDocumento.Trim().Length == 0)
                    {
                        string condiciones = "";

                        // The first row's TeamViewer text is inserted later into IN (...), so it
                        // must be a comma-separated id list such as 10,11,12. When IDCliente is
                        // blank or no row is found, condiciones stays "" and no client filter is
                        // applied.
                        if (IDCliente.Trim().Length > 0)
                        {
                            //Buscar si el cliente que se selecciono esta administrado por sucursales
                            condiciones = this.getSelectQueryString("ClientesAgente", "TeamViewer", "WHERE IDClienteMoov = " + NumeroSQL(IDCliente), con);
                        }

                        tablaSB.Clear();
                        campoSB.Clear();
                        whereSB.Clear();

                        campoSB.AppendLine("IDDocumento");
                        campoSB.AppendLine(",ClientesAgente.IDCliente");
                        campoSB.AppendLine(",IDContratoCliente");
                        // IDTeamViewerClientes is returned as NULL for every row in this branch.
                        campoSB.AppendLine(",NULL AS IDTeamViewerClientes");
                        campoSB.AppendLine(",MovimientosDocto.IDEstado");
                        campoSB.AppendLine("");
                        campoSB.AppendLine(",SerieDocumento");
                        campoSB.AppendLine(",NoFactura as Folio");
                        campoSB.AppendLine("");
                        campoSB.AppendLine(",ClientesGenerico.RazonSocial");
                        campoSB.AppendLine("");
                        campoSB.AppendLine(",FechaDocumento");
                        campoSB.AppendLine(",FechaRevision");
                        campoSB.AppendLine(",Observaciones");
                        campoSB.AppendLine(",Observaciones2");
                        campoSB.AppendLine(",ObservacionesServicios");
                        campoSB.AppendLine(",Concepto");
                        campoSB.AppendLine(",MovimientosDocto.Comentario");
                        campoSB.AppendLine(",ISNULL(ClientesAgente.Conexion, '') AS Conexion");
                        campoSB.AppendLine("");
                        // In this branch NombreAgente is the client's RazonSocial plus '<->' and
                        // the agent's TeamViewerID when one is present, so R and 123 give R<->123.
                        campoSB.AppendLine(",ClientesGenerico.RazonSocial + (CASE WHEN ISNULL(ClientesAgente.TeamViewerID,'') = '' THEN '' ELSE '<->' + ISNULL(ClientesAgente.TeamViewerID,'') END) AS NombreAgente");
                        campoSB.AppendLine("");
                        // CAST to VARCHAR(30) cuts any longer text to its first 30 characters; the
                        // same applies to the identifier and credential columns below.
                        campoSB.AppendLine(",CAST(ISNULL((SELECT TOP(1)ClientesAgente.Grupo FROM ClientesAgente WHERE ClientesAgente.IDCliente = ClientesGenerico.IDCliente AND ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDCliente = ClientesGenerico.IDCliente)),'') AS VARCHAR(30)) AS Prioridad");
                        campoSB.AppendLine(",ISNULL(ClientesAgente.IDClienteMoov, '') AS IDTVAgenteR");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.TeamViewerID,'') AS VARCHAR(30)) AS TVAgenteR");
                        campoSB.AppendLine("");
                        campoSB.AppendLine(",ClientesAgente.IDClientesAgente");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.UsuarioAgente,'') AS VARCHAR(30)) AS UsuarioAgente");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.PasswordAgente,'') AS VARCHAR(30)) AS PasswordAgente");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.UsuarioAgente2,'') AS VARCHAR(30)) AS UsuarioAgente2");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.PasswordAgente2,'') AS VARCHAR(30)) AS PasswordAgente2");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.UsuarioAgente3,'') AS VARCHAR(30)) AS UsuarioAgente3");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.PasswordAgente3,'') AS VARCHAR(30)) AS PasswordAgente3");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.UsuarioAgente4,'') AS VARCHAR(30)) AS UsuarioAgente4");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.PasswordAgente4,'') AS VARCHAR(30)) AS PasswordAgente4");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.UsuarioAgente5,'') AS VARCHAR(30)) AS UsuarioAgente5");
                        campoSB.AppendLine(",CAST(ISNULL(ClientesAgente.PasswordAgente5,'') AS VARCHAR(30)) AS PasswordAgente5");

                        campoSB.AppendLine(",t_Estado.Ruta");
                        campoSB.AppendLine(",t_Estado.Nombre AS NombreEstado");
                        campoSB.AppendLine(",MovimientosDocto.Serie");
                        campoSB.AppendLine(",MovimientosDocto.NoFactura");

                        campoSB.AppendLine(",SISTEMAEXPORTACION");
                        campoSB.AppendLine(",NOMBREGRUPO = CONCAT('[',ISNULL((SELECT TOP(1) NombreGrupo FROM v_GruposClientesClientes WHERE v_GruposClientesClientes.IDCliente = ClientesAgente.IDCliente),'CLIENTE SIN GRUPO'),']')");

                        tablaSB.AppendLine("MovimientosDocto");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("INNER JOIN");
                        tablaSB.AppendLine("ClientesGenerico ON ClientesGenerico.IDCliente = MovimientosDocto.IDCliente");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN");
                        // The join picks at most one ClientesAgente row per document: the one with
                        // the highest IDClientesAgente among the rows of the document's contract.
                        tablaSB.AppendLine("ClientesAgente ON ClientesAgente.IDClientesAgente in (SELECT MAX(CA.IDClientesAgente) FROM ClientesAgente CA WHERE CA.IDMovimientosContratoCliente = MovimientosDocto.IDContratoCliente)");

                        tablaSB.AppendLine("");
                        tablaSB.AppendLine("LEFT JOIN ");
                        tablaSB.AppendLine("t_Estado ON t_Estado.IDEstado = MovimientosDocto.IDEstado");

                        // The same state and month rules as the branch above apply here, but there
                        // is no IDDocumento or responsible-user condition.
                        whereSB.AppendLine("WHERE " + inactivos);
                        if (fecha.Trim().Length > 0)
                        {
                            whereSB.AppendLine("AND CONVERT(DATE,MovimientosDocto.FechaDocumento) = '" + Convert.ToDateTime(fecha).ToString(formatoFecha) + "'");
                        }
                        if (condiciones.Trim().Length > 0)
                        {
                            // condiciones is inserted into the SQL text unchanged.
                            whereSB.AppendLine("AND ClientesGenerico.IDCliente IN (" + condiciones + ")");
                        }
                        whereSB.AppendLine("" + (ClientesInactivos ? "" : "AND MovimientosDocto.IDMes IN (SELECT IDMes FROM vf_FiltroMesesDocs)") + "");
                        whereSB.AppendLine("ORDER BY ClientesGenerico.RazonSocial");

                        // This branch fills dtTeamViewer, not dtDoc.
                        dtTeamViewer = this.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    }
                }
            }
            else
            {
                mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                error = true;
            }
            if (con != null)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
            return error;
        }

        #endregion

        #region MÉTODOS DE LOS QUERY

        /// <summary>
        /// Turns null into "" and doubles every single quote, so a'b becomes a''b. Callers add the
        /// surrounding quotes themselves.
        /// </summary>
        private static string TextoSQL(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the input unchanged when it contains only digits and fits in a long, so "42"
        /// stays 42 and "007" stays 007. Otherwise it returns a quoted literal through TextoSQL:
        /// "-5" becomes '-5', " 7" becomes ' 7', and null or "" become ''. NumberStyles.None
        /// rejects signs, spaces and separators, and a 20-digit value overflows long and is quoted
        /// as well.
        /// </summary>
        private static string NumeroSQL(string valor)
        {
            long numero;
            return long.TryParse(valor, NumberStyles.None, CultureInfo.InvariantCulture, out numero) ? valor : "'" + TextoSQL(valor) + "'";
        }

        /// <summary>
        /// Runs INSERT INTO table(columns) VALUES (values); the parentheses around the values are
        /// added here. It opens the connection when it is closed and closes it after success, so
        /// any later statement on the same connection must reopen it. The open happens before the
        /// try, so a failure there reaches the caller instead of setting error.
        /// </summary>
        private void setInsertQuery(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion)
        {
            string query = "";
            if (recibeConexion.State == ConnectionState.Closed)
            {
                recibeConexion.Open();
            }
            try
            {
                query = "INSERT INTO " + recibeTabla + "(" + recibeCampos + ") VALUES (" + recibeContenido + ")";
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                // The reader must be closed before the connection can run another command or be
                // closed.
                Reader.Close();
                this.error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
        }

        /// <summary>
        /// Works like setInsertQuery, but recibeContenido follows VALUES directly, so it must carry
        /// its own parentheses, such as (1,'a'), (2,'b'). This method does not open the connection,
        /// so the caller must pass an open one. The connection is closed whether the insert
        /// succeeds or fails.
        /// </summary>
        private void setInsertQueryMultiple(string recibeTabla, string recibeCampos, string recibeContenido, SqlConnection recibeConexion)
        {
            string query = "INSERT INTO " + recibeTabla + "(" + recibeCampos + ") VALUES " + recibeContenido;
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                Reader.Close();
                this.error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs UPDATE table SET assignments followed by the where text; an empty where updates
        /// every row. It neither opens nor closes the connection, so the caller must pass an open
        /// connection and close it afterwards. error is cleared first and set only when the
        /// statement fails.
        /// </summary>
        public void setUpdateQuery(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string query = "";
            this.error = false;
            try
            {
                query = "UPDATE " + recibeTabla + " SET " + recibeCampos + " " + recibeWhere;
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                if (Reader != null)
                {
                    Reader.Close();
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
        }

        /// <summary>
        /// Runs DELETE FROM table followed by the where text; every caller in this class passes a
        /// WHERE. It needs an open connection and closes it in finally, on success and on failure.
        /// </summary>
        private void setDeleteQuery(string recibeTabla, string recibeWhere, SqlConnection recibeConexion)
        {
            string query = "DELETE FROM " + recibeTabla + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                Reader.Close();
                this.error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs SELECT columns FROM table followed by the where text, which may also carry GROUP BY
        /// or ORDER BY. It opens a closed connection and leaves it open for the caller. On failure
        /// it returns an empty DataTable and sets error and mensaje, so an empty result and a
        /// failed query look the same unless error is checked.
        /// </summary>
        public DataTable getSelectQueryDataTable(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            DataTable dtResultado = new DataTable();
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                string query = "SELECT " + recibeCampos + " FROM " + recibeTabla + " " + recibeWhere;
                Command = new SqlCommand(query, recibeConexion);
                SqlDataAdapter adaptador = new SqlDataAdapter(Command);
                adaptador.Fill(dtResultado);
                this.error = false;
                return dtResultado;
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
                return dtResultado;
            }
        }

        /// <summary>
        /// Same as the overload above, for a statement the caller has already written in full.
        /// </summary>
        public DataTable getSelectQueryDataTable(string query, SqlConnection recibeConexion)
        {
            DataTable dtResultado = new DataTable();
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                Command = new SqlCommand(query, recibeConexion);
                SqlDataAdapter adaptador = new SqlDataAdapter(Command);
                adaptador.Fill(dtResultado);
                this.error = false;
                return dtResultado;
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
                return dtResultado;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as text, or "" when there is no row, the value
        /// is NULL or the query fails. It uses its own local command and reader, opens a closed
        /// connection and leaves it open. It sets error only on failure and never clears it.
        /// </summary>
        private string getSelectQueryString(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string regreso = "";
            SqlCommand comando = null;
            SqlDataReader lector = null;
            string query = "";
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                query = "SELECT " + recibeCampos + " FROM " + recibeTabla + " " + recibeWhere;
                comando = new SqlCommand(query, recibeConexion);
                lector = comando.ExecuteReader();
                if (lector.Read())
                {
                    if (lector[0] != System.DBNull.Value)
                    {
                        regreso += lector[0].ToString();
                    }
                }
                if (lector != null)
                {
                    lector.Close();
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            return regreso;
        }

        /// <summary>
        /// Existence check: returns true only when the query returns a row whose first column is
        /// not NULL. error is cleared first. A failing query sets error and returns false, so
        /// callers continue as if no row existed. A closed connection is opened and left open for
        /// the statement that usually follows.
        /// </summary>
        private bool getSelectQueryBoolean(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            string query = "";
            bool regreso = false;
            this.error = false;
            try
            {
                if (recibeConexion.State == ConnectionState.Closed)
                {
                    recibeConexion.Open();
                }
                query = "SELECT " + recibeCampos + " FROM " + recibeTabla + " " + recibeWhere;
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        regreso = true;
                    }
                    else
                    {
                        regreso = false;
                    }
                }
                else
                {
                    regreso = false;
                }
                if (Reader != null)
                {
                    Reader.Close();
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            return regreso;
        }

        /// <summary>
        /// Rereads Config.ini beside the executable into the connection fields. Every public method
        /// that opens its own connection calls this first, so edits to the file take effect on the
        /// next call. The fields are blanked before reading, so no value from an earlier read
        /// carries over into a new one.
        /// </summary>
        private void LeerArchivoAcceso()
        {
            objini = new SISTEMA_DE_VENTAS.Clases.ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + @"\Config.ini");
            servidor = "";
            usuario = "";
            pass = "";
            bD = "";
            rutaEmpresa = "";
            BDEmpresa = "";
            BDSistema = "";
            usuarioCONTPAQIComercial = "";
            passCONTPAQIComercial = "";
            usuarioCONTPAQIConta = "";
            passCONTPAQIConta = "";
            // The section and key names here must match those in Config.ini; servidor, usuario,
            // pass and either BDEmpresa or bD are the values the access checks test.
            servidor = objini.IniReadValue("ConexionSQL", "Servidor");
            usuario = objini.IniReadValue("ConexionSQL", "Usuario");
            pass = objini.IniReadValue("ConexionSQL", "Password");
            bD = objini.IniReadValue("ConexionSQL", "BD");
            rutaEmpresa = objini.IniReadValue("Empresa", "RutaEmpresa");
            BDEmpresa = objini.IniReadValue("Empresa", "BDEmpresa");
            BDSistema = objini.IniReadValue("Empresa", "BDSistema");
            usuarioCONTPAQIComercial = objini.IniReadValue("CONTPAQiComercial", "Usuario");
            passCONTPAQIComercial = objini.IniReadValue("CONTPAQiComercial", "Password");
            usuarioCONTPAQIConta = objini.IniReadValue("CONTPAQiContabilidad", "Usuario");
            passCONTPAQIConta = objini.IniReadValue("CONTPAQiContabilidad", "Password");
        }

        /// <summary>
        /// Builds a SQL Server login string from the four values and opens the connection. On
        /// success it clears error and returns the open connection; on any exception it stores the
        /// message, sets error and returns null. It also assigns the new connection to the con
        /// field, and its parameters hide the fields with the same names.
        /// </summary>
        private SqlConnection ConexionSQL(string password, string usuario, string bD, string servidor)
        {
            con = new SqlConnection();
            string cadenaConexion = "Password=" + password + ";Persist Security Info=True;User ID=" + usuario + ";Initial Catalog=" + bD + ";Data Source=" + servidor;
            if (cadenaConexion.CompareTo("") != 0)
            {
                try
                {
                    con.ConnectionString = cadenaConexion;
                    // Open is inside the try, so a wrong server, login or database name ends in
                    // the catch rather than reaching the caller.
                    con.Open();
                    this.error = false;
                    return con;
                }
                catch (Exception ex)
                {
                    this.mensaje = ex.Message;
                    this.error = true;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Counts the non-NULL IDMes values in vf_FiltroMesesDocs, the same view
        /// SELECT_AllDocumentos uses as its month filter. The builders are cleared on the calling
        /// thread, and the connection and query then run on a thread-pool thread through Task.Run.
        /// Returns 0 when access fails, when the query fails or when the view is empty; error
        /// separates a failure from a real count of 0.
        /// </summary>
        public async Task<int> SELECT_FiltroMesesDocs()
        {
            int FiltroMesesDocs = 0;
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;


            con = new SqlConnection();
            try
            {
                await Task.Run(() =>
                {
                    LeerArchivoAcceso();
                    if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
                    {
                        con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                        if (con != null)
                        {
                            tablaSB.AppendLine("vf_FiltroMesesDocs");

                            campoSB.AppendLine("COUNT(IDMes)");

                            // getSelectQueryInt needs the open connection from ConexionSQL and
                            // closes it itself, so on success the close block below has nothing to
                            // do.
                            FiltroMesesDocs = this.getSelectQueryInt(tablaSB.ToString(), campoSB.ToString(), "", con);
                        }
                    }
                    else
                    {
                        mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                        error = true;
                    }
                    if (con != null)
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                // An exception that escapes the task, for example while reading Config.ini, is
                // rethrown at the await and recorded here.
                mensaje = ex.Message;
                error = true;
            }

            return FiltroMesesDocs;
        }

        /// <summary>
        /// Reads the first column of the first row with GetInt32, so the column must come back as a
        /// SQL int, as COUNT does. NULL or no row gives 0. The connection must already be open and
        /// is closed in finally.
        /// </summary>
        private int getSelectQueryInt(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            int regreso = 0;

            string query = "SELECT " + recibeCampos + " FROM " + recibeTabla + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        regreso = Reader.GetInt32(0);
                    }
                }
                Reader.Close();
                this.error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            return regreso;
        }

        /// <summary>
        /// Reads the ClientesInactivos switch from the first row of OtrasConfig on a thread-pool
        /// thread. The value is cast to BIT in SQL so GetBoolean can read it, which turns any
        /// nonzero number into true. 0, NULL, no row, missing access or a failed query all give
        /// false.
        /// </summary>
        public async Task<bool> SELECT_ClientesInactivos()
        {
            bool ClientesInactivos = false;
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            error = false;


            con = new SqlConnection();
            try
            {
                await Task.Run(() =>
                {
                    LeerArchivoAcceso();
                    if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
                    {
                        con = ConexionSQL(pass, usuario, BDEmpresa.ToString(), servidor);
                        if (con != null)
                        {
                            tablaSB.AppendLine("OtrasConfig");

                            campoSB.AppendLine("CAST(ClientesInactivos AS BIT)");

                            int tmpClientesInactivos = GetSelectQueryBooleanToInt(tablaSB.ToString(), campoSB.ToString(), "", con);
                            // GetSelectQueryBooleanToInt returns 1 or 0, and Convert.ToBoolean
                            // maps 1 to true and 0 to false.
                            ClientesInactivos = Convert.ToBoolean(tmpClientesInactivos);
                        }
                    }
                    else
                    {
                        mensaje = "No se tiene acceso a el catálogo de clientes genérico.";
                        error = true;
                    }
                    if (con != null)
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }

            return ClientesInactivos;
        }

        /// <summary>
        /// Reads a bit column from the first row and returns 1 for true, and 0 for false, NULL, no
        /// row or a failed query. If the column does not come back as SQL bit, GetBoolean throws
        /// and the failure path returns 0 with error set. The connection must already be open and
        /// is closed in finally.
        /// </summary>
        private int GetSelectQueryBooleanToInt(string recibeTabla, string recibeCampos, string recibeWhere, SqlConnection recibeConexion)
        {
            int regreso = 0;

            string query = "SELECT " + recibeCampos + " FROM " + recibeTabla + " " + recibeWhere;
            try
            {
                Command = new SqlCommand(query, recibeConexion);
                Reader = this.Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader[0] != System.DBNull.Value)
                    {
                        regreso = Convert.ToInt32(Reader.GetBoolean(0));
                    }
                }
                Reader.Close();
                this.error = false;
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje = ex.Message;
                this.error = true;
            }
            finally
            {
                if (recibeConexion != null)
                {
                    if (recibeConexion.State == ConnectionState.Open)
                    {
                        recibeConexion.Close();
                    }
                }
            }
            return regreso;
        }

        #endregion
    }


}
