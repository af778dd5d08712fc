/*
 * Builds SQL Server schema scripts as plain strings and does not run them. The two CREATE builders
 * define flat reporting tables that hold per-product and per-user counters. The ALTER builders add
 * columns to existing tables. Every method is static and independent: it fills its own
 * StringBuilder and returns the text, with no shared state and no required call order. Most
 * scripts separate statements with GO lines, which SQL Server client tools treat as batch
 * separators rather than T-SQL, so the text suits a runner that splits batches on GO.
 */
using Models;
using System.Text;


namespace SISTEMA_DE_VENTAS.Clases
{
    internal partial class ClsBD
    {
        /// <summary>
        /// Returns the CREATE TABLE script for AYACRMRelSegProd, one row per product and segment
        /// pair. Only the two id columns are NOT NULL, so a row can be inserted with every counter
        /// and description left empty.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMRelSegProd()
        {
            StringBuilder CREATE_CMD = new System.Text.StringBuilder();
            CREATE_CMD.AppendLine("CREATE TABLE AYACRMRelSegProd");
            // AppendLine adds Environment.NewLine after the embedded "\n", so this produces a
            // blank line. SQL Server reads the extra line break as whitespace, and the same holds
            // for every other "+ \n" in these builders.
            CREATE_CMD.AppendLine("(" + "\n");
            CREATE_CMD.AppendLine("	   [nu_idprod]                            INTEGER      NOT NULL,");
            // Descriptions are capped at 25 characters, and longer product or segment names do not
            // fit the column as declared.
            CREATE_CMD.AppendLine("	   [va_desprod]                           VARCHAR(25)  NULL,");
            CREATE_CMD.AppendLine("	   [nu_idsegmento]                        INTEGER      NOT NULL,");
            CREATE_CMD.AppendLine("	   [va_dessegmento]                       VARCHAR(25)  NULL,");
            CREATE_CMD.AppendLine("	   [nu_vendido]                           INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_reservas]                          INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_disponibles]                       INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_noserenta]                         INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_mantenimiento]                     INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_publicados]                        INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_suspendido]                        INTEGER      NULL,");
            CREATE_CMD.AppendLine("	   [nu_totalunidades]                     INTEGER      NULL,    ");
            // DECIMAL(17, 2) keeps two digits after the point and up to 15 before it, so the
            // largest value is 999999999999999.99. A ratio such as 37 of 120 units is stored
            // rounded to two places, for example 30.83 if the caller scales it to a percentage.
            CREATE_CMD.AppendLine("	   [nu_porcentajeocupacion]               DECIMAL(17, 2) NULL,    ");
            // These columns come in pairs, one for the current month and one for the previous
            // month, so a single row carries both periods for comparison. Some pairs are INTEGER
            // counts and others are DECIMAL amounts or averages, so a maintainer adding a new pair
            // should match the type of its sibling.
            CREATE_CMD.AppendLine("	   [nu_canvendidosmesactual]              INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_canvendidosmesanterior]            INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_mesvendidosmesactual]              DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_mesvendidosmesanterior]            DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_canpagomesactual]                  INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_canpagomesanterior]                INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_cantdiaspromospuestafallecidomesactual] INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_cantdiaspromospuestafallecidomesanterior] INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_mesespromospuestafallecidomesactual] DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_mesespromospuestafallecidomesanterior] DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_porcocupacionmesactual]            DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_porcocupacionmesanterior]          DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_ventassacademamesactual]           DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_ventassacademamesanterior]         DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_pagosdemesactualmesactual]         DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_pagosdemesactualmesanterior]       DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_pagosagostomesanterior]            DECIMAL(17, 2) NULL,  ");
            CREATE_CMD.AppendLine("	   [nu_pagosagostomesactual]              DECIMAL(17, 2) NULL,  ");
            CREATE_CMD.AppendLine("	   [nu_cantdiaspromosmesactual]           INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_cantdiaspromosmesanterior]         INTEGER      NULL,	   ");
            CREATE_CMD.AppendLine("	   [nu_mesespromosmesactual]              DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_mesespromosmesanterior]            DECIMAL(17, 2)      NULL,");
            CREATE_CMD.AppendLine("	   [nu_porcentajemantenimientomesactual]  DECIMAL(17, 2) NULL,    ");
            CREATE_CMD.AppendLine("	   [nu_porcentajemantenimientomesanterior] DECIMAL(17, 2) NULL,    ");
            // This is the last column, so it has no trailing comma, while all the preceding ones
            // do. Appending a column after it requires adding a comma here first.
            CREATE_CMD.AppendLine("	   [nu_porcentajepublicadomesactual]      DECIMAL(17, 2) NULL    ");
            CREATE_CMD.AppendLine(")");
            // A single GO ends the batch so that the CREATE TABLE runs as its own batch.
            CREATE_CMD.AppendLine("GO" + "\n");

            return CREATE_CMD.ToString();
        }
        /// <summary>
        /// Returns the CREATE TABLE script for AYACRMRelUsuConcepto, one row per user and concept
        /// with counts (INTEGER) and amounts (DECIMAL) for due items, payments and their totals.
        /// Only nu_idconcepto is NOT NULL, so a row may exist with no user id.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMRelUsuConcepto()
        {
            StringBuilder CREATE_CMD = new System.Text.StringBuilder();
            CREATE_CMD.AppendLine("CREATE TABLE AYACRMRelUsuConcepto");
            CREATE_CMD.AppendLine("(" + "\n");
            CREATE_CMD.AppendLine("	   [nu_idusuario]                         INTEGER      NULL,");
            // User and concept names allow 255 characters, which is wider than the 25 used in
            // AYACRMRelSegProd.
            CREATE_CMD.AppendLine("	   [va_nombreusuario]                     VARCHAR(255)  NULL,");
            CREATE_CMD.AppendLine("	   [nu_idconcepto]                        INTEGER      NOT NULL,");
            CREATE_CMD.AppendLine("	   [va_desconcepto]                       VARCHAR(255)  NULL,");
            CREATE_CMD.AppendLine("	   [nu_canvencimientos]                   INTEGER      NULL,  ");
            CREATE_CMD.AppendLine("	   [nu_mtovencimientos]                   DECIMAL(17, 2) NULL,");
            CREATE_CMD.AppendLine("	   [nu_canpagos]                          INTEGER      NULL,  ");
            CREATE_CMD.AppendLine("	   [nu_mtopagos]                          DECIMAL(17, 2) NULL,");
            CREATE_CMD.AppendLine("	   [nu_cantotal]                          INTEGER      NULL, ");
            CREATE_CMD.AppendLine("	   [nu_mtototal]                          DECIMAL(17, 2) NULL,");
            // Goal and excess percentages use the same DECIMAL(17, 2) scale as the amounts, so
            // they keep two decimal places.
            CREATE_CMD.AppendLine("	   [nu_porcmeta]                          DECIMAL(17, 2) NULL,");
            CREATE_CMD.AppendLine("	   [nu_porcentajeexceso]                  DECIMAL(17, 2) NULL");
            CREATE_CMD.AppendLine(")");
            CREATE_CMD.AppendLine("");
            CREATE_CMD.AppendLine("GO" + "\n");

            return CREATE_CMD.ToString();
        }
        /// <summary>
        /// Returns one ALTER TABLE statement that adds three user-id columns to AYAContrato at
        /// once, separated by commas after a single ADD. Unlike the other ALTER builders, the text
        /// ends without a GO line, so the whole result is one batch.
        /// </summary>
        internal static string ALTER_Tabla_AYAContrato()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAContrato");
            ALTER_CMD.AppendLine("ADD" + "\n");
            // A NOT NULL column added to a table that already has rows needs a default, and SQL
            // Server fills the existing rows with that default, which here is 0. Naming the
            // constraint DF_... lets it be dropped by that name before the column is altered or
            // removed.
            ALTER_CMD.AppendLine("	   [nu_idusuariovendedor]                  INTEGER CONSTRAINT DF_AYAContrato_nu_idusuariovendedor DEFAULT 0 NOT NULL,");
            ALTER_CMD.AppendLine("	   [nu_idusuariocreo]                      INTEGER CONSTRAINT DF_AYAContrato_nu_idusuariocreo DEFAULT 0 NOT NULL,");
            ALTER_CMD.AppendLine("	   [nu_idusuariomodifico]                  INTEGER CONSTRAINT DF_AYAContrato_nu_idusuariomodifico DEFAULT 0 NOT NULL");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns ten ALTER TABLE batches for AYAMovimientos, each adding one column and each
        /// followed by GO. SQL Server therefore runs every column addition as a separate batch, and
        /// re-running the whole script against a table that already has a column produces an error
        /// for that batch.
        /// </summary>
        internal static string ALTER_Tabla_AYAMovimientos()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            // Every column here is NOT NULL with a named default, so existing movement rows
            // receive the default value when the column is added.
            ALTER_CMD.AppendLine("ADD [nu_idusuariopago] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_idusuariopago DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_idusuariocreo] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_idusuariocreo DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_idusuariomodifico] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_idusuariomodifico DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            // nu_idformapago is the only column in this group that defaults to 1 rather than 0, so
            // existing rows take 1 as their value for it.
            ALTER_CMD.AppendLine("ADD [nu_idformapago] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_idformapago DEFAULT 1 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            // The tax and subtotal columns that follow are declared INTEGER, so a fractional
            // amount written to them is not stored with its decimals.
            ALTER_CMD.AppendLine("ADD [nu_iva] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_iva DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_ieps] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_ieps DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_ivaRetenido] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_ivaRetenido DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_isrRetenido] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_isrRetenido DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_subtotal] INTEGER CONSTRAINT DF_AYAMOVimientos_nu_subtotal DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAMovimientos" + "\n");
            ALTER_CMD.AppendLine("");
            // va_usocfdi holds up to 10 characters and is given a named default, like the numeric
            // columns above.
            ALTER_CMD.AppendLine("ADD [va_usocfdi] VARCHAR(10) CONSTRAINT DF_AYAMOVimientos_va_usocfdi DEFAULT '' NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns a single batch that adds nu_ivaretenido to AYAConfigFacturacion. The column is
        /// nullable with no default, so existing rows read NULL until they are updated.
        /// </summary>
        internal static string ALTER_Tabla_AYAConfigFacturacion()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAConfigFacturacion" + "\n");
            ALTER_CMD.AppendLine("ADD [nu_ivaretenido] INTEGER NULL" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("GO" + "\n");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns ten ALTER TABLE batches that add company and address fields to AYAUsuarios, each
        /// batch ending in GO. Only va_telempresa and va_rfcempresa are NOT NULL, and both have
        /// named defaults. The remaining columns are nullable, so existing users get NULL in them.
        /// </summary>
        internal static string ALTER_Tabla_AYAUsuarios()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            // The phone column allows 12 characters, so a longer formatted number does not fit.
            ALTER_CMD.AppendLine("ADD [va_telempresa] VARCHAR(12) CONSTRAINT DF_AYAUsuarios_va_telempresa DEFAULT '' NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_email] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_calle] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_colonia] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_municipio] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_estado] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_pais] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_cp] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            // RFC values are limited to 20 characters, and the column is NOT NULL, so inserts that
            // omit it rely on the named default.
            ALTER_CMD.AppendLine("ADD [va_rfcempresa] VARCHAR(20) CONSTRAINT DF_AYAUsuarios_va_rfcempresa DEFAULT '' NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            // The company name is limited to 100 characters, while the legal name below allows
            // 255.
            ALTER_CMD.AppendLine("ADD [va_nombreempresa] VARCHAR(100) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAUsuarios" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [va_razonsocial] VARCHAR(255) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns ALTER TABLE batches for AYAPermisos that add INTEGER permission flags. Each flag
        /// is NOT NULL with a default of 0, so users who already exist start with the flag set to
        /// 0.
        /// </summary>
        internal static string ALTER_Tabla_AYAPermisos()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_reasignaramigopuestoadifunto] INTEGER CONSTRAINT DF_AYAPermisos_nu_reasignaramigopuestoadifunto DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_reasignaramigopuestoadifunto] INTEGER CONSTRAINT DF_AYAPermisos_nu_reasignaramigopuestoadifunto DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_reasignaramigopuestoadifunto] INTEGER CONSTRAINT DF_AYAPermisos_nu_reasignaramigopuestoadifunto DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_reasignaramigopuestoadifunto] INTEGER CONSTRAINT DF_AYAPermisos_nu_reasignaramigopuestoadifunto DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_reasignaramigopuestoadifunto] INTEGER CONSTRAINT DF_AYAPermisos_nu_reasignaramigopuestoadifunto DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE AYAPermisos" + "\n");
            ALTER_CMD.AppendLine("");
            // nu_habilitargenerarfactura follows the same pattern, an INTEGER flag defaulting to
            // 0, and it is added in its own batch.
            ALTER_CMD.AppendLine("ADD [nu_habilitargenerarfactura] INTEGER CONSTRAINT DF_AYAPermisos_nu_habilitargenerarfactura DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            // The empty AppendLine calls and the GO lines below add only blank lines and
            // separators to the returned text.
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns one batch that adds nu_mostraralcrear to AYAClasificacion as a NOT NULL flag
        /// defaulting to 0.
        /// </summary>
        internal static string ALTER_Tabla_AYAClasificacion()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAClasificacion" + "\n");
            ALTER_CMD.AppendLine("");
            // The constraint name uses the prefix DF_AYAClas, unlike the other builders, which use
            // the full table name. Anything that drops this constraint must use the name exactly
            // as it is written here.
            ALTER_CMD.AppendLine("ADD [nu_mostraralcrear] INTEGER CONSTRAINT DF_AYAClas_nu_mostraralcrear DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns one batch that adds nu_idusuariopago to AYAContratoTemporal, declared the same
        /// way as the column of the same name in AYAMovimientos.
        /// </summary>
        internal static string ALTER_Tabla_AYAContratoTemporal()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE AYAContratoTemporal" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ADD [nu_idusuariopago] INTEGER CONSTRAINT DF_AYAContratoTemporal_nu_idusuariopago DEFAULT 0 NOT NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");

            return ALTER_CMD.ToString();
        }
        /// <summary>
        /// Returns ALTER TABLE text for the teamviewer table, adding nullable VARCHAR columns.
        /// Existing rows get NULL in each new column.
        /// </summary>
        internal static string ALTER_Tabla_teamviewer()
        {
            StringBuilder ALTER_CMD = new System.Text.StringBuilder();
            ALTER_CMD.AppendLine("ALTER TABLE teamviewer" + "\n");
            ALTER_CMD.AppendLine("");
            // agenda is declared VARCHAR(1), so it holds at most one character.
            ALTER_CMD.AppendLine("ADD [agenda] VARCHAR(1) NULL" + "\n");
            ALTER_CMD.AppendLine("GO" + "\n");
            ALTER_CMD.AppendLine("ALTER TABLE teamviewer" + "\n");
            ALTER_CMD.AppendLine("");
            // These column names are not bracketed, so they are written as plain identifiers
            // rather than inside square brackets.
            ALTER_CMD.AppendLine("ADD nombreTeamViewer VARCHAR(15) NULL" + "\n");
            ALTER_CMD.AppendLine("ADD tipoTeamViewer VARCHAR(15) NULL" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("ALTER TABLE teamviewer" + "\n");
            ALTER_CMD.AppendLine("");
            // LDirecta allows 15 characters, the same width as the two columns above.
            ALTER_CMD.AppendLine("ADD LDirecta VARCHAR(15) NULL" + "\n");
            ALTER_CMD.AppendLine("");
            ALTER_CMD.AppendLine("");

            return ALTER_CMD.ToString();
        }
    }
}
