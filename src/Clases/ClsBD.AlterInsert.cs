/*
 * Builds SQL scripts as plain strings for a MySQL database and returns them without running
 * anything; the caller executes them. Two methods produce ALTER TABLE scripts that redefine column
 * types on AYACalendarioAgenda and AYAOtrasConfig. Three produce INSERT scripts: a fixed
 * administrator row for AYAUsuarios, one parameterized row for AYAPermisos, and ten fixed payment
 * methods for AYAMetodoPago. Each call starts a fresh StringBuilder and shares no state with the
 * others, so call order only matters to whoever runs the scripts. Several scripts hold more than
 * one semicolon-terminated statement, so the executing call must accept multi-statement text.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Models;
using System.Text;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Resources;
using System.Dynamic;
using System.Data.SqlClient;
using MetroFramework;
using TableDependency.SqlClient;
using TableDependency.SqlClient.Base.EventArgs;

namespace SISTEMA_DE_VENTAS.Clases {
    partial class ClsBD {
        /*AYA Alter Tablas */
        /*Tabla: {CalendarioAgenda}*/
        internal static string ALTER_Tabla_AYACalendarioAgenda() {
            // Collects twelve four-line blocks, one per column, in the order they run. Only the
            // fourth line of each block ends in a semicolon, so the returned text holds twelve
            // statements.
            StringBuilder query = new StringBuilder();
            // Every block names the table, changes one column's type, and repeats the same
            // composite key and unique clauses on (AYAFecha, AYACodigo). The pair lets one
            // AYACodigo value appear once per date rather than once overall.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            // AYACodigo is half of the composite key and is set to INT(10) here.
            query.AppendLine("MODIFY COLUMN AYACodigo INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            // AppendLine puts a line break after each fragment, which SQL reads as whitespace. The
            // statement therefore ends only at this semicolon.
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // AYAFecha is the other half of the key and becomes DATE, which in MySQL holds a day
            // with no time part. As a result, two entries on the same day with the same code
            // collide even if their hours differ.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYAFecha DATE");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // The time of day is kept apart in AYAHora as TIME. For example, an entry on a given
            // date at 09:30 stores the date in AYAFecha and 09:30:00 in AYAHora.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYAHora TIME");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // AYATipo stays an integer column. This script does not define what its numbers mean.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYATipo INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // TEXT lets AYAComentario hold free text longer than a VARCHAR column would usually
            // allow.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYAComentario TEXT");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // The AYAEstado, AYARegMetodo and AYARegUsuario blocks all set INT(10), matching the
            // integer values the insert scripts below write into same-named columns of other
            // tables.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYAEstado INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegMetodo INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegUsuario INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // AYARegFecha becomes DATETIME, unlike AYAFecha, so the registration stamp keeps the
            // time of day as well as the date.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegFecha DATETIME");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // The three AYARegMod columns mirror the three AYAReg columns with the same types:
            // method and user as INT(10), date as DATETIME.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegModMetodo INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegModUsuario INT(10)");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // This is the last of the twelve blocks, and its semicolon closes the final statement
            // in the script.
            query.AppendLine("ALTER TABLE AYACalendarioAgenda");
            query.AppendLine("MODIFY COLUMN AYARegModFecha DATETIME");
            query.AppendLine("CONSTRAINT pk_ID_Fecha PRIMARY KEY(AYAFecha, AYACodigo)");
            query.AppendLine("CONSTRAINT uc_ID_Fecha UNIQUE (AYAFecha, AYACodigo);");

            // Returns the whole twelve-statement script as one string; nothing has touched the
            // database yet.
            return query.ToString();
        }

        /*Tabla: {Configuraciones}*/
        internal static string ALTER_Tabla_AYAOtrasConfig() {
            // Uses the same block pattern as the calendar script, but with four blocks and a key
            // on the single column AYACodigo.
            StringBuilder query = new StringBuilder();
            query.AppendLine("ALTER TABLE AYAOtrasConfig");
            // The key column becomes varchar(50), so configuration codes must fit in 50
            // characters.
            query.AppendLine("MODIFY COLUMN AYACodigo varchar(50)");
            query.AppendLine("CONSTRAINT AYAOtrasConfig_pk PRIMARY KEY (AYACodigo);");

            query.AppendLine("ALTER TABLE AYAOtrasConfig");
            // AYANombre gets varchar(255), while the description and value columns below use TEXT
            // for longer content.
            query.AppendLine("MODIFY COLUMN AYANombre varchar(255)");
            query.AppendLine("CONSTRAINT AYAOtrasConfig_pk PRIMARY KEY (AYACodigo);");

            query.AppendLine("ALTER TABLE AYAOtrasConfig");
            query.AppendLine("MODIFY COLUMN AYADescrip TEXT");
            query.AppendLine("CONSTRAINT AYAOtrasConfig_pk PRIMARY KEY (AYACodigo);");

            query.AppendLine("ALTER TABLE AYAOtrasConfig");
            // AYAvalue, with its lowercase v as written, holds the setting's value as TEXT. Any
            // value is therefore stored as text, whatever type it represents.
            query.AppendLine("MODIFY COLUMN AYAvalue TEXT");
            query.AppendLine("CONSTRAINT AYAOtrasConfig_pk PRIMARY KEY (AYACodigo);");
            // Returns four statements, each ending at the semicolon on its block's last line.
            return query.ToString();
        }

        /*AYA Tablas */
        /*Tabla: {Usuario}*/
        internal static string INSERT_TABLE_AYAUsuarios() {
            // Builds one INSERT with literal values. Columns and values pair by position, nineteen
            // of each, so adding or removing a column needs a matching change in the VALUES list
            // at the same position.
            StringBuilder queryins = new StringBuilder();
            // The column list runs from AYANombre to AYAEstadoLicencia; each later line starts
            // with a comma so lines can be reordered in pairs with their values.
            queryins.AppendLine("INSERT INTO AYAUsuarios (");
            queryins.AppendLine("AYANombre ");
            queryins.AppendLine(", AYAUsuario ");
            queryins.AppendLine(", AYAPassword ");
            queryins.AppendLine(", AYAEmail ");
            queryins.AppendLine(", AYAContacto ");
            queryins.AppendLine(", AYAAdministrador ");
            queryins.AppendLine(", AYAFoto ");
            queryins.AppendLine(", AYAFECHAPASS ");
            queryins.AppendLine(", AYAFECHABLOQUEO ");
            queryins.AppendLine(", AYAConect ");
            queryins.AppendLine(", AYAFlagConect ");
            queryins.AppendLine(", AYAEstado ");
            queryins.AppendLine(", AYARegMetodo ");
            queryins.AppendLine(", AYARegUsuario ");
            queryins.AppendLine(", AYARegFecha ");
            queryins.AppendLine(", AYARegModMetodo ");
            queryins.AppendLine(", AYARegModUsuario ");
            queryins.AppendLine(", AYARegModFecha ");
            queryins.AppendLine(", AYAEstadoLicencia ");
            queryins.AppendLine(") VALUES ( ");
            // Positions one and two give this row the name 'ADMINISTRADOR' and the user name
            // 'super'.
            queryins.AppendLine("'ADMINISTRADOR' ");
            queryins.AppendLine(", 'super' ");
            queryins.AppendLine(", '<PASSWORD>' ");
            // The fourth and fifth positions fill AYAEmail and AYAContacto, both with email-style
            // text.
            queryins.AppendLine(", 'admin@example.com' ");
            queryins.AppendLine(", 'usuario@example.com' ");
            // A 1 in AYAAdministrador sets this row's administrator flag.
            queryins.AppendLine(", 1 ");
            // NULL fills AYAFoto, AYAFECHAPASS, AYAFECHABLOQUEO, AYAConect and AYAFlagConect,
            // leaving photo, dates and connection state empty.
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            // Three 1 values fill AYAEstado, AYARegMetodo and AYARegUsuario, in that order.
            queryins.AppendLine(", 1 ");
            queryins.AppendLine(", 1 ");
            queryins.AppendLine(", 1 ");
            // CURDATE() supplies only today's date for AYARegFecha, unlike the NOW() used in the
            // payment method seed.
            queryins.AppendLine(", CURDATE() ");
            // AYARegModMetodo, AYARegModUsuario and AYARegModFecha stay NULL because the row has
            // not been modified.
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            queryins.AppendLine(", NULL ");
            // The nineteenth value leaves AYAEstadoLicencia NULL.
            queryins.AppendLine(", NULL ");
            queryins.AppendLine("); ");

            // Returns a single statement; running it twice inserts a second row unless the table
            // has a unique key that rejects it.
            return queryins.ToString();
        }
        /*Tabla: {Permiso}*/
        internal static string INSERT_TABLE_AYAPermisos() {
            // Unlike the other inserts, this one holds no literal values. Every column gets a
            // placeholder with its own name prefixed by @, and the caller must bind each one
            // before executing.
            StringBuilder queryins = new StringBuilder();
            queryins.AppendLine("INSERT INTO AYAPermisos (");
            // AYAUsuarioCodigo and AYAMenuCodigo say which user and which menu the row belongs to;
            // each following AYAPermiso column holds one permission for that pairing.
            queryins.AppendLine("AYAUsuarioCodigo ");
            queryins.AppendLine(", AYAMenuCodigo ");
            queryins.AppendLine(", AYAPermisoCrear ");
            queryins.AppendLine(", AYAPermisoEditar ");
            queryins.AppendLine(", AYAPermisoEliminar ");
            queryins.AppendLine(", AYAPermisoAnular ");
            queryins.AppendLine(", AYAPermisoRestaurar ");
            queryins.AppendLine(", AYAPermisoImprimir ");
            queryins.AppendLine(", AYAPermisoExportar ");
            queryins.AppendLine(", AYAPermisoActualizar ");
            queryins.AppendLine(", AYAPermisoImportar ");
            queryins.AppendLine(", AYAPermisoCalendario ");
            queryins.AppendLine(", AYAPermisoAgenda ");
            queryins.AppendLine(", AYAPermisoNota ");
            queryins.AppendLine(", AYAPermisoTarea ");
            queryins.AppendLine(", AYAPermisoAlerta ");
            queryins.AppendLine(", AYAPermisoReunion ");
            queryins.AppendLine(", AYAPermisoLlamada ");
            queryins.AppendLine(", AYAPermisoAplicacionInstalada ");
            queryins.AppendLine(", AYAPermisoModelo ");
            queryins.AppendLine(", AYAPermisoMarca ");
            queryins.AppendLine(", AYAPermisoCategoria ");
            queryins.AppendLine(", AYAPermisoPresentacion ");
            queryins.AppendLine(", AYAPermisoCliente ");
            queryins.AppendLine(", AYAPermisoVendedor ");
            queryins.AppendLine(", AYAPermisoCobrador ");
            queryins.AppendLine(", AYAPermisoProveedor ");
            queryins.AppendLine(", AYAPermisoCompra ");
            queryins.AppendLine(", AYAPermisoVenta ");
            queryins.AppendLine(", AYAPermisoCobro ");
            queryins.AppendLine(", AYAPermisoTraslado ");
            queryins.AppendLine(", AYAPermisoKardexProductoLote ");
            queryins.AppendLine(", AYAPermisoInventarioCompleto ");
            queryins.AppendLine(", AYAPermisoBorderoCobro ");
            queryins.AppendLine(", AYAPermisoDevAProveedor ");
            queryins.AppendLine(", AYAPermisoNotaDeCredCliente ");
            queryins.AppendLine(", AYAPermisoDevDeCliente ");
            queryins.AppendLine(", AYAPermisoPedidoDActualizar ");
            queryins.AppendLine(", AYAPermisoPedidoAActualizar ");
            queryins.AppendLine(", AYAPermisoTrasladoAActualizar ");
            queryins.AppendLine(", AYAPermisoAlmacenSucursal ");
            queryins.AppendLine(", AYAPermisoBanco ");
            queryins.AppendLine(", AYAPermisoCuentaBancaria ");
            queryins.AppendLine(", AYAPermisoPlanDeCuenta ");
            queryins.AppendLine(", AYAPermisoClienteMorosos ");
            queryins.AppendLine(", AYAPermisoClienteRecordatorio ");
            queryins.AppendLine(", AYAPermisoGEcometraRankingFacturacion ");
            queryins.AppendLine(", AYAPermisoRankingGanancia ");
            queryins.AppendLine(", AYAPermisoTicketDeVenta ");
            queryins.AppendLine(", AYAPermisoReporteImportExport ");
            queryins.AppendLine(", AYAPermisoCompraPorTimbradoReport ");
            queryins.AppendLine(", AYAPermisoCuadricula ");
            queryins.AppendLine(", AYAPermisoGcomApartados ");
            queryins.AppendLine(", AYAPermisoGcomApartadosReporte ");
            queryins.AppendLine(", AYAPermisoAListaPrecio ");
            queryins.AppendLine(", AYAPermisoRSelProyecto ");
            // Fifty-six placeholders follow, in the same order as the fifty-six columns above,
            // name for name. A new permission needs a column line, a placeholder at the same
            // position, and a bound parameter.
            queryins.AppendLine(") VALUES ( ");
            // For example, the value bound to @AYAUsuarioCodigo lands in AYAUsuarioCodigo because
            // it sits first in both lists.
            queryins.AppendLine("@AYAUsuarioCodigo ");
            queryins.AppendLine(", @AYAMenuCodigo ");
            queryins.AppendLine(", @AYAPermisoCrear ");
            queryins.AppendLine(", @AYAPermisoEditar ");
            queryins.AppendLine(", @AYAPermisoEliminar ");
            queryins.AppendLine(", @AYAPermisoAnular ");
            queryins.AppendLine(", @AYAPermisoRestaurar ");
            queryins.AppendLine(", @AYAPermisoImprimir ");
            queryins.AppendLine(", @AYAPermisoExportar ");
            queryins.AppendLine(", @AYAPermisoActualizar ");
            queryins.AppendLine(", @AYAPermisoImportar ");
            queryins.AppendLine(", @AYAPermisoCalendario ");
            queryins.AppendLine(", @AYAPermisoAgenda ");
            queryins.AppendLine(", @AYAPermisoNota ");
            queryins.AppendLine(", @AYAPermisoTarea ");
            queryins.AppendLine(", @AYAPermisoAlerta ");
            queryins.AppendLine(", @AYAPermisoReunion ");
            queryins.AppendLine(", @AYAPermisoLlamada ");
            queryins.AppendLine(", @AYAPermisoAplicacionInstalada ");
            queryins.AppendLine(", @AYAPermisoModelo ");
            queryins.AppendLine(", @AYAPermisoMarca ");
            queryins.AppendLine(", @AYAPermisoCategoria ");
            queryins.AppendLine(", @AYAPermisoPresentacion ");
            queryins.AppendLine(", @AYAPermisoCliente ");
            queryins.AppendLine(", @AYAPermisoVendedor ");
            queryins.AppendLine(", @AYAPermisoCobrador ");
            queryins.AppendLine(", @AYAPermisoProveedor ");
            queryins.AppendLine(", @AYAPermisoCompra ");
            queryins.AppendLine(", @AYAPermisoVenta ");
            queryins.AppendLine(", @AYAPermisoCobro ");
            queryins.AppendLine(", @AYAPermisoTraslado ");
            queryins.AppendLine(", @AYAPermisoKardexProductoLote ");
            queryins.AppendLine(", @AYAPermisoInventarioCompleto ");
            queryins.AppendLine(", @AYAPermisoBorderoCobro ");
            queryins.AppendLine(", @AYAPermisoDevAProveedor ");
            queryins.AppendLine(", @AYAPermisoNotaDeCredCliente ");
            queryins.AppendLine(", @AYAPermisoDevDeCliente ");
            queryins.AppendLine(", @AYAPermisoPedidoDActualizar ");
            queryins.AppendLine(", @AYAPermisoPedidoAActualizar ");
            queryins.AppendLine(", @AYAPermisoTrasladoAActualizar ");
            queryins.AppendLine(", @AYAPermisoAlmacenSucursal ");
            queryins.AppendLine(", @AYAPermisoBanco ");
            queryins.AppendLine(", @AYAPermisoCuentaBancaria ");
            queryins.AppendLine(", @AYAPermisoPlanDeCuenta ");
            queryins.AppendLine(", @AYAPermisoClienteMorosos ");
            queryins.AppendLine(", @AYAPermisoClienteRecordatorio ");
            // The placeholder spellings must match the parameter names the caller binds exactly,
            // including unusual ones such as this one.
            queryins.AppendLine(", @AYAPermisoGEcometraRankingFacturacion ");
            queryins.AppendLine(", @AYAPermisoRankingGanancia ");
            queryins.AppendLine(", @AYAPermisoTicketDeVenta ");
            queryins.AppendLine(", @AYAPermisoReporteImportExport ");
            queryins.AppendLine(", @AYAPermisoCompraPorTimbradoReport ");
            queryins.AppendLine(", @AYAPermisoCuadricula ");
            queryins.AppendLine(", @AYAPermisoGcomApartados ");
            queryins.AppendLine(", @AYAPermisoGcomApartadosReporte ");
            queryins.AppendLine(", @AYAPermisoAListaPrecio ");
            queryins.AppendLine(", @AYAPermisoRSelProyecto ");
            // Ends one statement that inserts one row. To grant permissions on several menus, the
            // caller runs this text repeatedly with new bindings.
            queryins.AppendLine("); ");
            // Returns the template text, still containing all the @ placeholders.
            return queryins.ToString();
        }
        
        /*Tabla: {Metodo de Pago}*/
        internal static string INSERT_TABLE_AYAMetodoPago() {
            // Builds ten separate INSERT statements, one per payment method, each with the same
            // column list.
            StringBuilder queryins = new StringBuilder();
            // AYAPrefi takes a three-letter code, AYANombre a display name and AYADescrip a longer
            // description.
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            // Each row also sets AYAEstado, AYARegMetodo and AYARegUsuario to 1 and stamps
            // AYARegFecha with NOW(), which includes the time. For example, this first row stores
            // 'EFC', 'EFECTIVO' and 'PAGO EN EFECTIVO'.
            queryins.AppendLine("VALUES('EFC','EFECTIVO','PAGO EN EFECTIVO',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('TJB','TARJETA DE BANCO','PAGO MEDIANTE TARJETA DE BANCO DEBIT',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('TJF','TARJETA FINANCIERA','PAGO MEDIANTE TARJETA FINANCIERA',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('TIG','TIGO MONEY','PAGO MEDIANTE TIGO MONEY',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('BFQ','BANCARD','PAGO MEDIANTE BANCARD',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('BCO','COCERME','PAGO MEDIANTE COCERME',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('TCN','TRANSFERENCIA CUENTA NROMAL','PAGO MEDIANTE TRANSFERENCIA CUENTA NROMAL',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('TCU','TRANSFERENCIA CUENTA USD','PAGO MEDIANTE TRANSFERENCIA CUENTA USD',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            // The two cheque rows differ by prefix, 'CHQ' and 'CHS', so code that picks a method
            // by prefix must use the exact three letters.
            queryins.AppendLine("VALUES('CHQ','CHEQUE','PAGO MEDIANTE CHEQUE',1,1,1,NOW());");
            queryins.AppendLine("INSERT INTO AYAMetodoPago (AYAPrefi,AYANombre,AYADescrip,AYAEstado,AYARegMetodo,AYARegUsuario,AYARegFecha)");
            queryins.AppendLine("VALUES('CHS','CHEQUE POR TERCEROS','PAGO MEDIANTE CHEQUE POR TERCEROS',1,1,1,NOW());");
            // Returns all ten statements as one string. Running it again adds ten more rows unless
            // a unique constraint on the table rejects duplicates.
            return queryins.ToString();
        }
    }
}
