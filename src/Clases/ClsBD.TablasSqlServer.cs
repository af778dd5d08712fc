/*
 * Each method here returns, as one string, a SQL Server CREATE TABLE statement for a single table
 * in the dbo schema; none of them opens a connection or runs the text itself. The methods share no
 * state: each builds its own StringBuilder, appends one fragment per column with AppendLine, and
 * returns ToString, so they can be called in any order and any number of times. A plain CREATE
 * TABLE fails with a server error if the table already exists, so whoever runs these strings has
 * to account for tables that are already present. Several tables reuse column names such as
 * nID_Contrato, nID_Movimiento and nID_TipoDocumento, but no FOREIGN KEY is declared, so those
 * links hold only by matching values.
 */
using System.Data.SqlClient;
using System.Text;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsBD
    {
        #region TABLAS
        /// <summary>
        /// nID_Contrato is IDENTITY(1,1), so the server numbers rows 1, 2, 3 and so on, and an
        /// INSERT must leave that column out. sNumeroContrato, nID_TipoDocumento, sNombreCliente,
        /// sRFC, sEMail, sDireccion and sTelefono are NOT NULL and must be given on every insert. A
        /// value longer than its column, such as a 14-character sRFC against nvarchar(13), makes
        /// the insert fail with a truncation error.
        /// </summary>
        internal static string CREATE_Tabla_AYAContratoTemporal()
        {
            // AppendLine puts a line break after each fragment, giving a multi-line statement;
            // T-SQL reads those breaks as whitespace, so they do not change the meaning.
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAContratoTemporal](");
            SQL_Result.AppendLine(" [nID_Contrato] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sNumeroContrato] [nvarchar](50) NOT NULL,");
            SQL_Result.AppendLine(" [nID_TipoDocumento] [int] NOT NULL,");
            SQL_Result.AppendLine(" [nID_Clasificacion] [int] NULL,");
            SQL_Result.AppendLine(" [nIDMarca] [int] NULL,");
            SQL_Result.AppendLine(" [nIDUsoUnidad] [int] NULL,");
            SQL_Result.AppendLine(" [nID_PeriodicidadPagoContrato] [int] NULL,");
            SQL_Result.AppendLine(" [nIdServicioAdicional] [int] NULL,");
            SQL_Result.AppendLine(" [dtFechaInicio] [datetime] NULL,");
            SQL_Result.AppendLine(" [dtFechaTermino] [datetime] NULL,");
            SQL_Result.AppendLine(" [dtFechaInicioPeriodo] [datetime] NULL,");
            SQL_Result.AppendLine(" [dtFechaTerminoPeriodo] [datetime] NULL,");
            SQL_Result.AppendLine(" [sNombreCliente] [nvarchar](250) NOT NULL,");
            SQL_Result.AppendLine(" [sNombreComercial] [varchar](255) NULL,");
            SQL_Result.AppendLine(" [sRFC] [nvarchar](13) NOT NULL,");
            SQL_Result.AppendLine(" [sCURP] [nvarchar](20) NULL,");
            SQL_Result.AppendLine(" [sEMail] [nvarchar](50) NOT NULL,");
            SQL_Result.AppendLine(" [sDireccion] [nvarchar](150) NOT NULL,");
            SQL_Result.AppendLine(" [sTelefono] [nvarchar](30) NOT NULL,");
            SQL_Result.AppendLine(" [sSerieUnidadVendida] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sSerieUnidadRegalada] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sServicioAdicionalPCT] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sServicioAdicional] [varchar](200) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable01] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable02] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable03] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable04] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable05] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [nIDVendedor] [int] NULL,");
            // The clustered primary key stores rows in nID_Contrato order and makes the server
            // reject a duplicate id.
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAContratoTemporal] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_Contrato] ASC");
            // The first parenthesis closes the key column list, the second closes the column list
            // opened after the table name.
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// nID_Movimiento has no IDENTITY, so the inserting code must choose the id itself, and a
        /// repeated value breaks PK_AYAMovimientos_1. dIVA, Import and sEliminado are NOT NULL
        /// while dTotalAPagar may be NULL. decimal(18, 2) holds at most 16 digits before the point
        /// and 2 after, so the server rounds 10.005 to 10.01.
        /// </summary>
        internal static string CREATE_Tabla_AYAMovimientos()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAMovimientos](");
            SQL_Result.AppendLine(" [nID_Movimiento] [int] NOT NULL,");
            SQL_Result.AppendLine(" [nID_Contrato] [int] NOT NULL,");
            SQL_Result.AppendLine(" [sSerieMovimiento] [varchar](15) NOT NULL,");
            SQL_Result.AppendLine(" [dtFechaMovimiento] [datetime] NOT NULL,");
            SQL_Result.AppendLine(" [dTotalAPagar] [decimal](18, 2) NULL,");
            SQL_Result.AppendLine(" [dIVA] [decimal](18, 2) NOT NULL,");
            SQL_Result.AppendLine(" [Import] [decimal](18, 2) NOT NULL,");
            // This date-like value is stored as varchar(15) text, so the server sorts and compares
            // it character by character, not as a date.
            SQL_Result.AppendLine(" [sVenta_FechaSiguienteVisita] [varchar](15) NULL,");
            SQL_Result.AppendLine(" [sVenta_Observaciones] [varchar](255) NULL,");
            SQL_Result.AppendLine(" [nRevision_TipoRevision] [int] NULL,");
            SQL_Result.AppendLine(" [sRevision_Observaciones] [varchar](255) NULL,");
            SQL_Result.AppendLine(" [sRevisionCampoVariable04] [varchar](500) NULL,");
            // A one-character NOT NULL flag: every insert has to supply it, even an empty string.
            SQL_Result.AppendLine(" [sEliminado] [varchar](1) NOT NULL,");
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAMovimientos_1] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_Movimiento] ASC");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// nID_MetodoPago is server-numbered. sCodigoMetododPago takes at most 5 characters, so
        /// longer codes are rejected on insert.
        /// </summary>
        internal static string CREATE_Tabla_AYAMetodoPago()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAMetodoPago](");
            SQL_Result.AppendLine(" [nID_MetodoPago] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sCodigoMetododPago] [nvarchar](5) NOT NULL,");
            SQL_Result.AppendLine(" [sDescripcionMetodoPago] [nvarchar](80) NOT NULL,");
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAMetodoPago] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_MetodoPago] ASC");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// The table has only an IDENTITY column and no primary key or unique constraint, so the
        /// server accepts any number of configuration rows. Every column besides the id is
        /// nullable, so a row can be inserted empty and filled in later.
        /// </summary>
        internal static string CREATE_Tabla_AYAConfigFacturacion()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAConfigFacturacion](");
            SQL_Result.AppendLine(" [nIDConfiguracion] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sUserName_FI] [nvarchar](50) NULL,");
            SQL_Result.AppendLine(" [sPassword_FI] [nvarchar](50) NULL,");
            SQL_Result.AppendLine(" [sRFCEmisor_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sRazonSocial_FI] [varchar](300) NULL,");
            SQL_Result.AppendLine(" [sSerie_Facturas_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sSerie_Recibos_FI] [varchar](5) NULL,");
            SQL_Result.AppendLine(" [sImpuestoSeleccionado_FI] [varchar](500) NULL,");
            SQL_Result.AppendLine(" [sCIEC_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sCertificado_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sCFDIUse_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sRegimenSATKey_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sZipe_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sPODAPI_NumeroCliente_FI] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sPODAPI_Token_FI] [varchar](120) NULL,");
            // The final column has no trailing comma because the closing parenthesis follows; a
            // column added after it needs a comma added here.
            SQL_Result.AppendLine(" [sPODAPI_Ambiente_FI] [varchar](20) NULL");
            SQL_Result.AppendLine(")");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// Every column except the IDENTITY id allows NULL. nID_Contrato and nID_Movimiento carry
        /// the same names as the keys of AYAContratoTemporal and AYAMovimientos, but with no
        /// foreign key the server also accepts ids that match no row there. With no primary key
        /// constraint, nothing at the server stops two rows from holding the same sUUID.
        /// </summary>
        internal static string CREATE_Tabla_AYADocumentosFacturados()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYADocumentosFacturados](");
            SQL_Result.AppendLine(" [nIDDocumento] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sNumSerieFacturacion] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sSerieSeleccionar] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [nID_TipoDocumento] [int] NULL,");
            SQL_Result.AppendLine(" [nID_Contrato] [int] NULL,");
            SQL_Result.AppendLine(" [nID_Movimiento] [int] NULL,");
            SQL_Result.AppendLine(" [dtFecha] [datetime] NULL,");
            SQL_Result.AppendLine(" [dTotal] [decimal](18, 2) NULL,");
            SQL_Result.AppendLine(" [dIVA] [decimal](18, 2) NULL,");
            SQL_Result.AppendLine(" [sUUID] [nvarchar](50) NULL");
            SQL_Result.AppendLine(")");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// There is no primary key and no unique constraint on sUsuario, so the server accepts two
        /// rows with the same user name; any uniqueness has to be checked before inserting.
        /// sEstatus and sEliminado each hold a single character.
        /// </summary>
        internal static string CREATE_Tabla_AYAUsuarios()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAUsuarios](");
            SQL_Result.AppendLine(" [nIDUsuario] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sUsuario] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sContraseña] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sNombre] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sAPaterno] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sAMaterno] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [sEstatus] [varchar](1) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable01] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable02] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable03] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable04] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable05] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sEliminado] [varchar](1) NULL,");
            SQL_Result.AppendLine(" [sHuellaUsuario] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sLlaveUsuario] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sEmail] [varchar](200) NULL,");
            SQL_Result.AppendLine(" [sCelular] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [sIDioma] [varchar](30) NULL");
            SQL_Result.AppendLine(")");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// nID_ServicioAdicional is not IDENTITY, so callers must give a unique id themselves.
        /// fCosto is decimal(18, 4) and keeps four decimals, unlike the decimal(18, 2) amounts in
        /// AYAMovimientos: 12.34567 is stored as 12.3457.
        /// </summary>
        internal static string CREATE_Tabla_AYAMovtoServicioAdicional()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAMovtoServicioAdicional](");
            SQL_Result.AppendLine(" [nID_ServicioAdicional] [int] NOT NULL,");
            SQL_Result.AppendLine(" [sNombreServicio] [varchar](200) NULL,");
            SQL_Result.AppendLine(" [fCosto] [decimal](18, 4) NULL,");
            SQL_Result.AppendLine(" [sObservaciones] [varchar](500) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable01] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable02] [varchar](100) NULL,");
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAMovtoServicioAdicional] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_ServicioAdicional] ASC");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// A row pairs nIDUsuario or nIDEmpleado with an sMantenimiento value and three bit flags.
        /// The flags are nullable, so each one can be 1, 0 or NULL, and code that reads them must
        /// handle NULL. With no unique constraint, several rows for the same user and
        /// sMantenimiento can exist side by side.
        /// </summary>
        internal static string CREATE_Tabla_AYAPermisos()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAPermisos](");
            SQL_Result.AppendLine(" [nIDPermiso] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [nIDUsuario] [int] NULL,");
            SQL_Result.AppendLine(" [nIDEmpleado] [int] NULL,");
            SQL_Result.AppendLine(" [sMantenimiento] [varchar](30) NULL,");
            SQL_Result.AppendLine(" [bEditar] [bit] NULL,");
            SQL_Result.AppendLine(" [bEliminar] [bit] NULL,");
            SQL_Result.AppendLine(" [bNuevo] [bit] NULL,");
            SQL_Result.AppendLine(" [sCampoVariable01] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable02] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable03] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable04] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sCampoVariable05] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sEliminado] [varchar](1) NULL");
            SQL_Result.AppendLine(")");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// The id is supplied by the caller, and every column is NOT NULL. The constraint is named
        /// PK_AYAPeriodicidadPago, not after the table; constraint names must be unique within the
        /// schema, and this is the name to use when dropping or changing the key.
        /// </summary>
        internal static string CREATE_Tabla_AYAPeriodicidadPagoContrato()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAPeriodicidadPagoContrato](");
            SQL_Result.AppendLine(" [nID_PeriodicidadPagoContrato] [int] NOT NULL,");
            SQL_Result.AppendLine(" [sClavePerioricidadPagoContrato] [varchar](50) NOT NULL,");
            SQL_Result.AppendLine(" [sDescripcionPeriodicidadPagoContrato] [varchar](500) NOT NULL,");
            SQL_Result.AppendLine(" [nDiasRevision] [int] NOT NULL,");
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAPeriodicidadPago] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_PeriodicidadPagoContrato] ASC");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// dtFechaCreacion and dtFechaModificacion use the date type, not datetime as in the other
        /// tables, so a value written to them keeps only the day and loses its time of day.
        /// </summary>
        internal static string CREATE_Tabla_AYAClasificacion()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYAClasificacion](");
            SQL_Result.AppendLine(" [nID_Clasificacion] [int] NOT NULL,");
            SQL_Result.AppendLine(" [sClaveClasificacion] [varchar](20) NULL,");
            SQL_Result.AppendLine(" [sDescripcionClasificacion] [varchar](50) NULL,");
            SQL_Result.AppendLine(" [dtFechaCreacion] [date] NULL,");
            SQL_Result.AppendLine(" [dtFechaModificacion] [date] NULL,");
            SQL_Result.AppendLine(" CONSTRAINT [PK_AYAClasificacion] PRIMARY KEY CLUSTERED ");
            SQL_Result.AppendLine("(");
            SQL_Result.AppendLine(" [nID_Clasificacion] ASC");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }
        /// <summary>
        /// nID_Licencia is server-numbered; the two license text columns take up to 500 characters
        /// each and sNombreCliente up to 100. No primary key constraint is declared for this table.
        /// </summary>
        internal static string CREATE_Tabla_AYALicenciaCliente()
        {
            StringBuilder SQL_Result = new StringBuilder();
            SQL_Result.AppendLine("CREATE TABLE [dbo].[AYALicenciaCliente](");
            SQL_Result.AppendLine(" [nID_Licencia] [int] IDENTITY(1,1) NOT NULL,");
            SQL_Result.AppendLine(" [sNombreCliente] [varchar](100) NULL,");
            SQL_Result.AppendLine(" [sLicenciaCliente] [varchar](500) NULL,");
            SQL_Result.AppendLine(" [sLicenciaProveedor] [varchar](500) NULL,");
            SQL_Result.AppendLine("))");
            return SQL_Result.ToString();
        }

        #endregion

    }
}
