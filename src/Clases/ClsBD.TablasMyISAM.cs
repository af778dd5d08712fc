/*
 * Builds MySQL table-creation statements as strings, one static method per table, for the part of
 * ClsBD that defines the application's schema. Each method fills its own StringBuilder line by
 * line and returns the text without executing it, so running it is up to the caller. The methods
 * share no state and can be called in any order. Every statement uses CREATE TABLE IF NOT EXISTS,
 * the MyISAM engine and utf8 charset, an auto-increment ID primary key, and NOT NULL columns with
 * no defaults.
 */
using System.Text;

namespace SISTEMA_DE_VENTAS.Clases
{
    //AQUI SE CREAN TODAS LAS TABLAS PARA LA APP
    //AQUI SE CREAN TODAS LAS TABLAS PARA LA APP
    //AQUI SE CREAN TODAS LAS TABLAS PARA LA APP
    //AQUI SE CREAN TODAS LAS TABLAS PARA LA APP
    internal partial class ClsBD
    {
        /// <summary>
        /// Returns the statement for ayaotrasconfig: name, style, theme, logo, version, token and
        /// email text, two integer flags, and backup date, time and path. Every call builds a fresh
        /// buffer, so calls never share partial text and always return the same string.
        /// </summary>
        internal static string CREATE_Tabla_AYAOtrasConfig()
        {
            StringBuilder SBC = new StringBuilder();
            // IF NOT EXISTS turns the statement into a no-op when the table already exists. Rows
            // and column definitions stay untouched, so a column added below reaches only
            // databases where the table is created fresh.
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayaotrasconfig` (");
            // The 11 in int(11) is only a display width. ID still spans the signed 32-bit range,
            // up to 2147483647.
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`Estilo` text NOT NULL,");
            SBC.AppendLine("`Tema` text NOT NULL,");
            SBC.AppendLine("`EstiloColor` text NOT NULL,");
            SBC.AppendLine("`Logo` text NOT NULL,");
            SBC.AppendLine("`Version` text NOT NULL,");
            SBC.AppendLine("`Token` text NOT NULL,");
            SBC.AppendLine("`Email` text NOT NULL,");
            // ActualizarAuto and BackupAuto are plain integers, and the schema places no limit on
            // the values they hold.
            SBC.AppendLine("`ActualizarAuto` int(11) NOT NULL,");
            SBC.AppendLine("`BackupAuto` int(11) NOT NULL,");
            // FechaBackup is a date but HoraBackup is text, so date and time of day sit in
            // separate columns. SQL comparisons on the time compare strings, not time values.
            SBC.AppendLine("`FechaBackup` date NOT NULL,");
            SBC.AppendLine("`HoraBackup` text NOT NULL,");
            SBC.AppendLine("`PathBackup` text NOT NULL,");
            // No column declares a DEFAULT. An INSERT must supply every column, the timestamps
            // included, or else depend on the server's SQL mode for implicit values.
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            // The PRIMARY KEY line is the only entry without a trailing comma. A new column must
            // go above it and end with a comma, or the generated SQL will not parse.
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            // MyISAM gives table-level locking with no transactions or foreign-key enforcement.
            // The double space before DEFAULT is just whitespace.
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            // AppendLine ends each piece with a newline, which MySQL reads as whitespace, so the
            // returned text is one complete statement.
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayaconfiguracioncorreo, one row per SMTP setup: server, port,
        /// security, user, password, sender email and integer flags Activar, SSL and
        /// Predeterminado. Puerto is text, so ports are stored as strings. The schema does not
        /// restrict Predeterminado to a single row.
        /// </summary>
        internal static string CREATE_Tabla_AYAConfiguracionCorreo()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayaconfiguracioncorreo` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`SMTP` text NOT NULL,");
            SBC.AppendLine("`Puerto` text NOT NULL,");
            SBC.AppendLine("`Seguridad` text NOT NULL,");
            SBC.AppendLine("`Usuario` text NOT NULL,");
            SBC.AppendLine("`Password` text NOT NULL,");
            SBC.AppendLine("`Email` text NOT NULL,");
            SBC.AppendLine("`Activar` int(11) NOT NULL,");
            SBC.AppendLine("`SSL` int(11) NOT NULL,");
            SBC.AppendLine("`Predeterminado` int(11) NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            // domains comes after the two timestamps, which makes it the last column. An insert
            // that passes values by position must put it last.
            SBC.AppendLine("`domains` text NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayabitacora: user, client and extra IDs plus table, type,
        /// action and extra text. The three _ID columns are plain integers with no FOREIGN KEY, so
        /// the database does not check that the rows they point to exist.
        /// </summary>
        internal static string CREATE_Tabla_AYABitacora()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayabitacora` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Usuario_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Cliente_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Extra_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Tabla` text NOT NULL,");
            SBC.AppendLine("`Tipo` text NOT NULL,");
            SBC.AppendLine("`Accion` text NOT NULL,");
            SBC.AppendLine("`Extra` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayanotasdelcliente: note, short note and subject, linked by
        /// Clientes_ID and Usuarios_ID, plus reminder fields. Dates use date columns and times use
        /// text, as in Fecha/Hora and RecordatorioFecha/RecordatorioHora.
        /// </summary>
        internal static string CREATE_Tabla_AYANotasDelCliente()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayanotasdelcliente` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Clientes_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Nota` text NOT NULL,");
            SBC.AppendLine("`NotaCorta` text NOT NULL,");
            SBC.AppendLine("`Asunto` text NOT NULL,");
            SBC.AppendLine("`Usuarios_ID` int(11) NOT NULL,");
            SBC.AppendLine("`NotaFija` int(11) NOT NULL,");
            SBC.AppendLine("`TipoNota` int(11) NOT NULL,");
            SBC.AppendLine("`Fecha` date NOT NULL,");
            SBC.AppendLine("`Hora` text NOT NULL,");
            SBC.AppendLine("`Completado` int(11) NOT NULL,");
            // The reminder columns form two groups: date, time and a sent flag, then a WhatsApp
            // flag, sent flag, phone and message. All are NOT NULL, so a note without a reminder
            // still needs a value in each, including a date in RecordatorioFecha.
            SBC.AppendLine("`Recordatorio` int(11) NOT NULL,");
            SBC.AppendLine("`RecordatorioFecha` date NOT NULL,");
            SBC.AppendLine("`RecordatorioHora` text NOT NULL,");
            SBC.AppendLine("`RecordatorioEnviado` int(11) NOT NULL,");
            SBC.AppendLine("`RecordatorioWhatsapp` int(11) NOT NULL,");
            SBC.AppendLine("`RecordatorioWhatsappEnviado` int(11) NOT NULL,");
            SBC.AppendLine("`RecordatorioWhatsappTel` text NOT NULL,");
            SBC.AppendLine("`RecordatorioWhatsappMsg` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayacontactosdelcliente, one row per contact linked through
        /// Clientes_ID. Name parts, alias, email, phones and social handles are all text, so phone
        /// numbers keep leading zeros and symbols as entered.
        /// </summary>
        internal static string CREATE_Tabla_AYAContactosDelCliente()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayacontactosdelcliente` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Clientes_ID` int(11) NOT NULL,");
            SBC.AppendLine("`DorriMexContactosDelClientecol` int(11) NOT NULL,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`ApPat` text NOT NULL,");
            SBC.AppendLine("`ApMat` text NOT NULL,");
            SBC.AppendLine("`Alias` text NOT NULL,");
            SBC.AppendLine("`Email` text NOT NULL,");
            SBC.AppendLine("`Telefono` text NOT NULL,");
            SBC.AppendLine("`Celular` text NOT NULL,");
            SBC.AppendLine("`Skype` text NOT NULL,");
            SBC.AppendLine("`Facebook` text NOT NULL,");
            SBC.AppendLine("`GitHub` text NOT NULL,");
            SBC.AppendLine("`Instagram` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayarelacionteamviewer, pairing an integer Codigo with an alias
        /// and a name. No unique key is declared on Codigo, so the same value can appear in several
        /// rows.
        /// </summary>
        internal static string CREATE_Tabla_AYARelacionTeamViewer()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayarelacionteamviewer` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Codigo` int(11) NOT NULL,");
            SBC.AppendLine("`Alias` text NOT NULL,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayaareas: name, type, type name, print order, integer Activo
        /// and Mostrar flags, and notes. OrdenImpresion has no unique key, so two areas can share a
        /// value, and sorting by it alone gives no fixed order among ties.
        /// </summary>
        internal static string CREATE_Tabla_AYAAreas()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayaareas` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`Tipo` text NOT NULL,");
            SBC.AppendLine("`TipoNombre` text NOT NULL,");
            SBC.AppendLine("`OrdenImpresion` int(11) NOT NULL,");
            SBC.AppendLine("`Activo` int(11) NOT NULL,");
            SBC.AppendLine("`Mostrar` int(11) NOT NULL,");
            SBC.AppendLine("`Notas` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayacalendarioagenda, the widest table here. Each row links a
        /// user, area, client, classification and status by integer ID. It stores the appointment
        /// twice: as Start/End datetimes and as Fecha with text HoraInicio/HoraTermino. Nothing in
        /// the schema keeps the two forms consistent.
        /// </summary>
        internal static string CREATE_Tabla_AYACalendarioAgenda()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayacalendarioagenda` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Usuarios_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Areas_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Clientes_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Title` text NOT NULL,");
            SBC.AppendLine("`Start` datetime NOT NULL,");
            SBC.AppendLine("`End` datetime NOT NULL,");
            SBC.AppendLine("`Eventcolor` text NOT NULL,");
            SBC.AppendLine("`ClasificacionCitas_ID` int(11) NOT NULL,");
            SBC.AppendLine("`Asunto` text NOT NULL,");
            SBC.AppendLine("`Notas` text NOT NULL,");
            SBC.AppendLine("`Fecha` date NOT NULL,");
            SBC.AppendLine("`HoraInicio` text NOT NULL,");
            SBC.AppendLine("`HoraTermino` text NOT NULL,");
            // Reminder, notification, email, completion and confirmation each pair integer flags
            // with NOT NULL datetime columns. A row must therefore carry a datetime in, for
            // example, CompletadoFecha whatever Completado holds.
            SBC.AppendLine("`Recordar` int(11) NOT NULL,");
            SBC.AppendLine("`PlazoRecordatorio` int(11) NOT NULL,");
            SBC.AppendLine("`Notificacion` int(11) NOT NULL,");
            SBC.AppendLine("`NotificacionLeido` int(11) NOT NULL,");
            SBC.AppendLine("`NotificacionFechaLeido` datetime NOT NULL,");
            SBC.AppendLine("`CorreoElectronico` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoElectronicoEnviado` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoElectronicoMsjEnviado` text NOT NULL,");
            SBC.AppendLine("`PlazoCorreo` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoVisto` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoVistoFecha` datetime NOT NULL,");
            SBC.AppendLine("`Completado` int(11) NOT NULL,");
            SBC.AppendLine("`CompletadoFecha` datetime NOT NULL,");
            SBC.AppendLine("`EstatusCitas_ID` int(11) NOT NULL,");
            SBC.AppendLine("`ConfVer` int(11) NOT NULL,");
            SBC.AppendLine("`ConfVerFecha` datetime NOT NULL,");
            SBC.AppendLine("`ConfCita` int(11) NOT NULL,");
            SBC.AppendLine("`ConfCitaFecha` datetime NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            // From Start2 on, the block repeats the scheduling, notification, email, completion,
            // status and confirmation columns with a 2 suffix, so each row holds two parallel
            // sets. Adding a field to one set does not add it to the other.
            SBC.AppendLine("`Start2` datetime NOT NULL,");
            SBC.AppendLine("`End2` datetime NOT NULL,");
            SBC.AppendLine("`Fecha2` date NOT NULL,");
            SBC.AppendLine("`HoraInicio2` text NOT NULL,");
            SBC.AppendLine("`HoraTermino2` text NOT NULL,");
            SBC.AppendLine("`Notificacion2` int(11) NOT NULL,");
            SBC.AppendLine("`NotificacionLeido2` int(11) NOT NULL,");
            SBC.AppendLine("`NotificacionFechaLeido2` datetime NOT NULL,");
            SBC.AppendLine("`CorreoElectronico2` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoElectronicoEnviado2` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoElectronicoMsjEnviado2` text NOT NULL,");
            SBC.AppendLine("`PlazoCorreo2` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoVisto2` int(11) NOT NULL,");
            SBC.AppendLine("`CorreoVistoFecha2` datetime NOT NULL,");
            SBC.AppendLine("`Completado2` int(11) NOT NULL,");
            SBC.AppendLine("`CompletadoFecha2` datetime NOT NULL,");
            SBC.AppendLine("`EstatusCitas_ID2` int(11) NOT NULL,");
            SBC.AppendLine("`ConfVer2` int(11) NOT NULL,");
            SBC.AppendLine("`ConfVerFecha2` datetime NOT NULL,");
            SBC.AppendLine("`ConfCita2` int(11) NOT NULL,");
            SBC.AppendLine("`ConfCitaFecha2` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for teamviewer: version, URLs, local and remote paths, setup and
        /// run files, window and process names, WinRar extraction settings, module maximums and
        /// logging options. Apart from ID, teamviewerCol and Usuarios_ID, every column is text,
        /// including options such as Silencioso and DebugMode.
        /// </summary>
        internal static string CREATE_Tabla_teamviewer()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `teamviewer` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`teamviewerCol` int(11) NOT NULL,");
            SBC.AppendLine("`Version` text NOT NULL,");
            SBC.AppendLine("`URL` text NOT NULL,");
            SBC.AppendLine("`PathLocal` text NOT NULL,");
            SBC.AppendLine("`PathRemoto` text NOT NULL,");
            SBC.AppendLine("`ProcessName` text NOT NULL,");
            SBC.AppendLine("`UploadString` text NOT NULL,");
            SBC.AppendLine("`SubFolder` text NOT NULL,");
            SBC.AppendLine("`Home` text NOT NULL,");
            SBC.AppendLine("`SetupFile` text NOT NULL,");
            SBC.AppendLine("`SetupFolder` text NOT NULL,");
            SBC.AppendLine("`RunFile` text NOT NULL,");
            SBC.AppendLine("`WindowName` text NOT NULL,");
            SBC.AppendLine("`Activar` text NOT NULL,");
            SBC.AppendLine("`Preguntar` text NOT NULL,");
            SBC.AppendLine("`Silencioso` text NOT NULL,");
            SBC.AppendLine("`Logs` text NOT NULL,");
            SBC.AppendLine("`DebugMode` text NOT NULL,");
            SBC.AppendLine("`MinToTray` text NOT NULL,");
            SBC.AppendLine("`SingleInstance` text NOT NULL,");
            SBC.AppendLine("`InformationURL` text NOT NULL,");
            SBC.AppendLine("`HelpURL` text NOT NULL,");
            SBC.AppendLine("`UpdatesURL` text NOT NULL,");
            SBC.AppendLine("`ExtendedUpdatesInfo` text NOT NULL,");
            SBC.AppendLine("`SetupType` text NOT NULL,");
            SBC.AppendLine("`RemoteID` text NOT NULL,");
            SBC.AppendLine("`Password` text NOT NULL,");
            SBC.AppendLine("`SessionCode` text NOT NULL,");
            // The MaximoModulo columns are text, so any numeric use needs conversion. SQL sorting
            // on them is lexical, so '10' sorts before '9'.
            SBC.AppendLine("`MaximoModuloUsuarios` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloClientes` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloClientesSucursales` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloCotizaOrdenVenta` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloInventarios` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloPreciosProd` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloComprasProv` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloCatalogos` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloHerramientas` text NOT NULL,");
            SBC.AppendLine("`MaximoModuloConfiguracion` text NOT NULL,");
            SBC.AppendLine("`VentasRestrictDias` text NOT NULL,");
            SBC.AppendLine("`DebugVersion` text NOT NULL,");
            SBC.AppendLine("`UseWinRar` text NOT NULL,");
            SBC.AppendLine("`WinRarFileName` text NOT NULL,");
            SBC.AppendLine("`WinRarFilePath` text NOT NULL,");
            SBC.AppendLine("`WinRarExtractToPath` text NOT NULL,");
            SBC.AppendLine("`CloseOnCopy` text NOT NULL,");
            SBC.AppendLine("`PathLogs` text NOT NULL,");
            SBC.AppendLine("`Usuarios_ID` int(11) NOT NULL,");
            SBC.AppendLine("`CanActualizar` text NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayaclasificacioncitas: name, Activo flag, Orden, Color text
        /// and Predeterminado flag. ayacalendarioagenda stores ClasificacionCitas_ID as a plain
        /// integer, so deleting a row here leaves agenda rows holding an ID that no longer exists.
        /// </summary>
        internal static string CREATE_Tabla_AYAClasificacionCitas()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayaclasificacioncitas` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`Activo` int(11) NOT NULL,");
            SBC.AppendLine("`Orden` int(11) NOT NULL,");
            SBC.AppendLine("`Color` text NOT NULL,");
            SBC.AppendLine("`Predeterminado` int(11) NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
        /// <summary>
        /// Returns the statement for ayaestatuscitas, shaped like ayaclasificacioncitas plus Icono,
        /// Tamano, Texto and Leyenda. Its IDs are stored in ayacalendarioagenda's EstatusCitas_ID
        /// and EstatusCitas_ID2 without a foreign key, and Color is free text in no enforced
        /// format.
        /// </summary>
        internal static string CREATE_Tabla_AYAEstatusCitas()
        {
            StringBuilder SBC = new StringBuilder();
            SBC.AppendLine("CREATE TABLE IF NOT EXISTS `ayaestatuscitas` (");
            SBC.AppendLine("`ID` int(11) NOT NULL AUTO_INCREMENT,");
            SBC.AppendLine("`Nombre` text NOT NULL,");
            SBC.AppendLine("`Activo` int(11) NOT NULL,");
            SBC.AppendLine("`Orden` int(11) NOT NULL,");
            SBC.AppendLine("`Color` text NOT NULL,");
            SBC.AppendLine("`Icono` text NOT NULL,");
            SBC.AppendLine("`Tamano` int(11) NOT NULL,");
            SBC.AppendLine("`Texto` text NOT NULL,");
            SBC.AppendLine("`Leyenda` int(11) NOT NULL,");
            SBC.AppendLine("`Predeterminado` int(11) NOT NULL,");
            SBC.AppendLine("`updated_at` datetime NOT NULL,");
            SBC.AppendLine("`created_at` datetime NOT NULL,");
            SBC.AppendLine("PRIMARY KEY (`ID`)");
            SBC.AppendLine(") ENGINE=MyISAM  DEFAULT CHARSET=utf8;");
            return SBC.ToString();
        }
    }
}
