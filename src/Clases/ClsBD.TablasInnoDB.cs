/*
 * Builds the MySQL DDL text for the AYA catalog tables and the CRM tables, one internal static
 * method per table, each returning a CREATE TABLE IF NOT EXISTS statement as a string without
 * running it. Every method assembles its text with a StringBuilder, one column or constraint per
 * AppendLine, and every table shares the same audit block (creating user, modifying user, their
 * timestamps, and Status) plus a composite primary key on Id and Status. The methods keep no
 * state, so they can be called in any order. Only the order of execution against the database
 * matters, because the statements declare foreign keys. AYAUsuario must exist first. AYACRMTipo
 * must come before AYACRMCampania. AYACRMFuenteCli, AYACRMEstado, AYACRMEtapaVent and
 * AYACRMActividad must come before AYACRMSegCita, and AYACRMSegCita must come before
 * AYACRMSeguimien and AYACRMRelSegJust.
 */
using System.Text;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsBD
    {
        #region CREAR TABLAS
        #region AYA

        /// <summary>
        /// Returns the DDL for AYATipoServicio: an auto-numbered Id, a name of up to 50 characters,
        /// and the shared audit block. The text is only built here; the caller executes it, and
        /// only after AYAUsuario exists, since both user columns reference that table.
        /// </summary>
        internal static string CREATE_Tabla_AYATipoServicio()
        {
            StringBuilder sb = new StringBuilder();
            // IF NOT EXISTS turns a rerun into a no-op when the table is already present, which
            // also means an edited column list here never reaches a database where the table was
            // created earlier; existing tables keep their old definition.
            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYATipoServicio(");
            // AUTO_INCREMENT is accepted because Id is the first column of the primary key
            // declared at the end, which InnoDB uses as the index the counter requires.
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            // Usuario and Usuario_Modifico are both NOT NULL, so every insert must name an
            // existing AYAUsuario Id for the creating and the last modifying user; InnoDB rejects
            // a row that names a missing user.
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            // The key is the pair (Id, Status), not Id alone, so Status cannot be NULL and an
            // explicitly given Id can be stored once per Status value, e.g. (7,1) and (7,0) are
            // two distinct rows. This line also closes the column list. InnoDB names a primary key
            // PRIMARY whatever the CONSTRAINT name says.
            sb.AppendLine("CONSTRAINT AYATipoServicio_pk_Id_Activo PRIMARY KEY (Id,Status))");
            // InnoDB is the engine that enforces the FOREIGN KEY clauses above; MySQL utf8 uses up
            // to 3 bytes per character, so a VARCHAR(50) value can take up to 150 bytes.
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as AYATipoServicio with its own table and key names; every table in this
        /// file carries the identical audit block, so a change to it applies to each method.
        /// </summary>
        internal static string CREATE_Tabla_AYASistemas()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYASistemas(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYASistemas_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }


        /// <summary>
        /// Adds a 100-character name and two TIME columns to the shared layout; the DDL sets no
        /// rule relating HoraInicio to HoraFinal, so the database accepts any pair of times.
        /// </summary>
        internal static string CREATE_Tabla_AYAHorarioTrabajo()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYAHorarioTrabajo(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(100) NOT NULL,");
            sb.AppendLine("HoraInicio TIME NOT NULL,");
            sb.AppendLine("HoraFinal TIME NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYAHorarioTrabajo_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }

        #endregion
        #region CRM CAMPAÑA
        /// <summary>
        /// AYACRMFuenteCli is referenced by AYACRMSegCita.CRMFuenteCli_Id, so it must be created
        /// before that table. Descripcion is its only optional column and defaults to NULL.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMFuenteCli()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMFuenteCli(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMFuenteCli_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        /// <summary>
        /// AYACRMProb uses the same name-plus-optional-description layout as the other CRM
        /// catalogs, but no statement in this file references it, so it depends only on AYAUsuario.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMProb()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMProb(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMProb_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        /// <summary>
        /// AYACRMActividad is referenced by AYACRMSegCita.CRMActividad_Id; with foreign key checks
        /// on, creating AYACRMSegCita before this table fails on the unresolved reference.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMActividad()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMActividad(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMActividad_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }

        /// <summary>
        /// Builds AYACRMCampania, which adds money and count columns to the usual layout and links
        /// each row to an AYACRMTipo row. AYACRMTipo must therefore be created first, even though
        /// its method appears later in this file.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMCampania()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMCampania(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Codigo VARCHAR(50) NOT NULL, ");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            // DECIMAL(10,2) holds 10 digits with 2 after the point, so the largest storable amount
            // is 99999999.99; ImpresosCost and FolletosCost have the same range.
            sb.AppendLine("Inversion DECIMAL(10,2) NOT NULL,");
            // The Totales and Dev counts are plain INTEGER columns with no CHECK clause, so
            // nothing in the table relates a Dev count to its Totales count.
            sb.AppendLine("ImpresosTotales INTEGER NOT NULL,");
            sb.AppendLine("ImpresosDev INTEGER NOT NULL,");
            sb.AppendLine("ImpresosCost DECIMAL(10,2) NOT NULL,");
            sb.AppendLine("FolletosTotales INTEGER NOT NULL,");
            sb.AppendLine("FolletosDev INTEGER NOT NULL,");
            sb.AppendLine("FolletosCost DECIMAL(10,2) NOT NULL,");
            // Status sits before Tipo and the audit columns here rather than last. Column order
            // does not change the key, and Status still joins Id in the primary key below.
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("Tipo INTEGER NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            // Tipo is INTEGER to match AYACRMTipo.Id, since InnoDB needs compatible types on both
            // sides of a foreign key. It references Id alone, which is only the leftmost column of
            // AYACRMTipo's (Id, Status) key, and InnoDB accepts that index for the reference.
            sb.AppendLine("FOREIGN KEY(Tipo) REFERENCES AYACRMTipo(Id),");
            sb.AppendLine("CONSTRAINT AYACRMCampania_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion

        #region CRM EMBUDO VENTAS

        #region TIPO EMBUDO VENTAS
        /// <summary>
        /// Must be created before AYACRMCampania because of that table's Tipo foreign key;
        /// otherwise it has the same catalog layout as AYACRMEstado and AYACRMEtapaVent.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMTipo()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMTipo(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMTipo_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion

        #region Estados EMBUDO VENTAS
        /// <summary>
        /// Referenced by AYACRMSegCita.CRMEstado_Id. No ON DELETE action is declared there, so
        /// InnoDB refuses to delete or re-key a row here while any AYACRMSegCita row points at its
        /// Id.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMEstado()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMEstado(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMEstado_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }

        #endregion

        #region SEGUIMIENTO
        /// <summary>
        /// Each row points at one AYACRMSegCita row, so one SegCita can have many rows here. This
        /// table must be created after AYACRMSegCita, whose method comes later in this file.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMSeguimien()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMSeguimien(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("SegCita_Id INTEGER NOT NULL,");
            // Fecha is separate from Fecha_Creacion, so the stored date can differ from the moment
            // the row was inserted.
            sb.AppendLine("Fecha DATETIME NOT NULL,");
            // This Descripcion is required and holds up to 255 characters, unlike the optional
            // 50-character descriptions of the catalog tables.
            sb.AppendLine("Descripcion VARCHAR(255) NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(SegCita_Id) REFERENCES AYACRMSegCita(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMSeguimien_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion

        #region ETAPA VENTAS
        /// <summary>
        /// AYACRMEtapaVent is referenced by AYACRMSegCita.CRMEtapaVenta_Id and must exist before
        /// that table is created.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMEtapaVent()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMEtapaVent(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMEtapaVent_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion

        #region SEGUIMIENTO CITA
        /// <summary>
        /// Each AYACRMSegCita row ties contact text and a Valor to one row in each of
        /// AYACRMFuenteCli, AYACRMEstado, AYACRMEtapaVent and AYACRMActividad. All four of those
        /// tables, plus AYAUsuario, must be created before this statement runs. This table's own Id
        /// is in turn referenced by AYACRMSeguimien and AYACRMRelSegJust.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMSegCita()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMSegCita(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Fecha DATETIME NOT NULL,");
            // These text columns are NOT NULL VARCHAR(50), so every insert must supply each one,
            // even if only an empty string. Longer values are truncated or rejected depending on
            // the server's SQL mode.
            sb.AppendLine("Asunto VARCHAR(50) NOT NULL,");
            sb.AppendLine("Direccion VARCHAR(50) NOT NULL,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Puesto VARCHAR(50) NOT NULL,");
            sb.AppendLine("RFC VARCHAR(50) NOT NULL,");
            sb.AppendLine("Email VARCHAR(50) NOT NULL,");
            sb.AppendLine("CRMFuenteCli_Id INTEGER NOT NULL,");
            sb.AppendLine("CRMEstado_Id INTEGER NOT NULL,");
            sb.AppendLine("CRMEtapaVenta_Id INTEGER NOT NULL,");
            // The two _Prox_Id columns default to NULL and, unlike CRMEtapaVenta_Id and
            // CRMActividad_Id, have no FOREIGN KEY clause, so they accept NULL or any integer.
            sb.AppendLine("CRMEtapaVenta_Prox_Id INTEGER DEFAULT NULL,");
            sb.AppendLine("CRMActividad_Id INTEGER NOT NULL,");
            sb.AppendLine("CRMActividad_Prox_Id INTEGER DEFAULT NULL,");
            // Valor has the same DECIMAL(10,2) range as the campaign amounts: at most 99999999.99.
            sb.AppendLine("Valor DECIMAL(10,2) NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            // MySQL ignores the order of these FOREIGN KEY clauses, but every table they name must
            // already exist when the statement executes.
            sb.AppendLine("FOREIGN KEY(CRMFuenteCli_Id) REFERENCES AYACRMFuenteCli(Id),");
            sb.AppendLine("FOREIGN KEY(CRMEstado_Id) REFERENCES AYACRMEstado(Id),");
            sb.AppendLine("FOREIGN KEY(CRMActividad_Id) REFERENCES AYACRMActividad(Id),");
            sb.AppendLine("FOREIGN KEY(CRMEtapaVenta_Id) REFERENCES AYACRMEtapaVent(Id),");
            sb.AppendLine("CONSTRAINT AYACRMSegCita_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion

        #region RELACION DE SEGUIMIENTO CON JUSTIFICACION DE PERDIDA

        /// <summary>
        /// Pairs an AYACRMSegCita row, through CRM_Seg_Id, with a Justificacion_Id value, so it
        /// must be created after AYACRMSegCita and AYAUsuario.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMRelSegJust()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMRelSegJust(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("CRM_Seg_Id INTEGER NOT NULL,");
            // Justificacion_Id carries no FOREIGN KEY clause, so the database stores any integer
            // here without checking it against a table.
            sb.AppendLine("Justificacion_Id INTEGER NOT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(CRM_Seg_Id) REFERENCES AYACRMSegCita(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMRelSegJust_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        /// <summary>
        /// AYACRMJustPerd uses the common catalog layout and depends only on AYAUsuario, so its
        /// statement can run at any point after that table exists.
        /// </summary>
        internal static string CREATE_Tabla_AYACRMJustPerd()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CREATE TABLE IF NOT EXISTS AYACRMJustPerd(");
            sb.AppendLine("Id INTEGER NOT NULL AUTO_INCREMENT,");
            sb.AppendLine("Nombre VARCHAR(50) NOT NULL,");
            sb.AppendLine("Descripcion VARCHAR(50) DEFAULT NULL,");
            sb.AppendLine("Usuario SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Creacion DATETIME NOT NULL,");
            sb.AppendLine("Usuario_Modifico SMALLINT NOT NULL,");
            sb.AppendLine("Fecha_Modifico DATETIME NOT NULL,");
            sb.AppendLine("Status SMALLINT NOT NULL,");
            sb.AppendLine("FOREIGN KEY(Usuario) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("FOREIGN KEY(Usuario_Modifico) REFERENCES AYAUsuario(Id),");
            sb.AppendLine("CONSTRAINT AYACRMJustPerd_pk_Id_Activo PRIMARY KEY (Id,Status))");
            sb.AppendLine("ENGINE = InnoDB DEFAULT CHARSET = utf8");

            return sb.ToString();
        }
        #endregion
        #endregion

        #endregion
    }
}
