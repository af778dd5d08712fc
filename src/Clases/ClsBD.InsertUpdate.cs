/*
 * Builds parameterized MySQL INSERT and UPDATE statements as plain strings, one static method per
 * table, and holds no state between calls. Each method appends one clause per line to a
 * StringBuilder and returns the text. The text contains only @-named placeholders and no values,
 * so whoever executes it must bind every placeholder by its exact name first. Because each method
 * builds a new builder, the calls can be made in any order and as often as needed.
 */
namespace SISTEMA_DE_VENTAS.Clases
{
    using System;
    using System.Text;

    partial class ClsBD
    {
        /// <summary>
        /// Inserts one row into ayahorariotrabajo, listing 25 columns and 25 matching placeholders.
        /// Each placeholder is PHORAR_ plus its column's name. Adding or removing a column means
        /// changing the column list and the VALUES list at the same position, or values land in the
        /// wrong columns.
        /// </summary>
        internal static String INSERT_TABLE_AYAHorarioTrabajo()
        {
            StringBuilder query = new StringBuilder();

            // The backticks quote identifiers in MySQL syntax. AppendLine ends every fragment with
            // a newline, which SQL treats as ordinary whitespace.
            query.AppendLine("INSERT INTO `ayahorariotrabajo` (");
            query.AppendLine("  `HORARTIPOHORRH`,");
            query.AppendLine("  `HORARCODIHORRH`,");
            query.AppendLine("  `HORARDESCHORRH`,");
            query.AppendLine("  `HORARIOENTRRH`,");
            query.AppendLine("  `HORARIOSALIRH`,");
            query.AppendLine("  `HORARIOENTRALMRH`,");
            query.AppendLine("  `HORARIOSALILMRH`,");
            query.AppendLine("  `HORARIOENTRMARRH`,");
            query.AppendLine("  `HORARIOSALIMARRH`,");
            query.AppendLine("  `HORARIOENTRMIERH`,");
            // This column name differs in spelling from its neighbours, and its placeholder,
            // PHORAR_HORARSALIMIERH, repeats it exactly. Any code that binds this parameter has to
            // use that same spelling.
            query.AppendLine("  `HORARSALIMIERH`,");
            query.AppendLine("  `HORARIOENTRJUERH`,");
            query.AppendLine("  `HORARIOSALIJUERH`,");
            query.AppendLine("  `HORARIOENTRVIERH`,");
            query.AppendLine("  `HORARIOSALIVIERH`,");
            query.AppendLine("  `HORARIOENTRSABRH`,");
            query.AppendLine("  `HORARIOSALISABRH`,");
            query.AppendLine("  `HORARIOENTRDOMIRH`,");
            query.AppendLine("  `HORARIOSALIDOMIRH`,");
            query.AppendLine("  `ESTADOREGIRH`,");
            query.AppendLine("  `FECHAREGIRH`,");
            query.AppendLine("  `USUARIOREGIRH`,");
            query.AppendLine("  `FECHAMODIFIRH`,");
            query.AppendLine("  `USUARIOMODIFIRH`,");
            query.AppendLine("  `RUCEMPRRH`");
            // VALUES pairs with the column list by position only. For example, the fourth
            // placeholder, PHORAR_HORARIOENTRRH, fills the fourth column, HORARIOENTRRH.
            query.AppendLine("  )VALUES(");
            query.AppendLine("  @PHORAR_HORARTIPOHORRH,");
            query.AppendLine("  @PHORAR_HORARCODIHORRH,");
            query.AppendLine("  @PHORAR_HORARDESCHORRH,");
            query.AppendLine("  @PHORAR_HORARIOENTRRH,");
            query.AppendLine("  @PHORAR_HORARIOSALIRH,");
            query.AppendLine("  @PHORAR_HORARIOENTRALMRH,");
            query.AppendLine("  @PHORAR_HORARIOSALILMRH,");
            query.AppendLine("  @PHORAR_HORARIOENTRMARRH,");
            query.AppendLine("  @PHORAR_HORARIOSALIMARRH,");
            query.AppendLine("  @PHORAR_HORARIOENTRMIERH,");
            query.AppendLine("  @PHORAR_HORARSALIMIERH,");
            query.AppendLine("  @PHORAR_HORARIOENTRJUERH,");
            query.AppendLine("  @PHORAR_HORARIOSALIJUERH,");
            query.AppendLine("  @PHORAR_HORARIOENTRVIERH,");
            query.AppendLine("  @PHORAR_HORARIOSALIVIERH,");
            query.AppendLine("  @PHORAR_HORARIOENTRSABRH,");
            query.AppendLine("  @PHORAR_HORARIOSALISABRH,");
            query.AppendLine("  @PHORAR_HORARIOENTRDOMIRH,");
            query.AppendLine("  @PHORAR_HORARIOSALIDOMIRH,");
            query.AppendLine("  @PHORAR_ESTADOREGIRH,");
            query.AppendLine("  @PHORAR_FECHAREGIRH,");
            query.AppendLine("  @PHORAR_USUARIOREGIRH,");
            query.AppendLine("  @PHORAR_FECHAMODIFIRH,");
            query.AppendLine("  @PHORAR_USUARIOMODIFIRH,");
            // The final entry in each list has no trailing comma, because MySQL rejects a comma
            // before the closing parenthesis.
            query.AppendLine("  @PHORAR_RUCEMPRRH");
            query.AppendLine("  );");

            return query.ToString();
        }

        /// <summary>
        /// Inserts into ayaareas with 8 columns and 8 placeholders. Each placeholder is PAREAS_
        /// plus its column name, in the same order.
        /// </summary>
        internal static String INSERT_TABLE_AYAAreas()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO `ayaareas` (");
            query.AppendLine("  `AREASITIP`,");
            query.AppendLine("  `DESCRI`,");
            query.AppendLine("  `TIPOTRAB`,");
            query.AppendLine("  `ESTADO`,");
            query.AppendLine("  `FECHAREG`,");
            query.AppendLine("  `USUARIOREG`,");
            query.AppendLine("  `FECHAMODIF`,");
            query.AppendLine("  `USUARIOMODIF`");
            query.AppendLine("  )VALUES(");
            query.AppendLine("  @PAREAS_AREASITIP,");
            query.AppendLine("  @PAREAS_DESCRI,");
            query.AppendLine("  @PAREAS_TIPOTRAB,");
            query.AppendLine("  @PAREAS_ESTADO,");
            query.AppendLine("  @PAREAS_FECHAREG,");
            query.AppendLine("  @PAREAS_USUARIOREG,");
            query.AppendLine("  @PAREAS_FECHAMODIF,");
            query.AppendLine("  @PAREAS_USUARIOMODIF");
            query.AppendLine("  );");

            return query.ToString();
        }

        /// <summary>
        /// Inserts into ayasistemas with 11 columns and 11 placeholders. Each placeholder is
        /// PSISTEM_ plus the exact column name.
        /// </summary>
        internal static String INSERT_TABLE_AYASistemas()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO `ayasistemas` (");
            query.AppendLine("  `COD_PROGRSIST`,");
            // The mixed-case RSist is copied unchanged into its placeholder, @PSISTEM_RSist, so
            // the bound parameter name has to match it character for character.
            query.AppendLine("  `RSist`,");
            query.AppendLine("  `DESCRI_PROGRSIST`,");
            query.AppendLine("  `ESTADOSIST`,");
            query.AppendLine("  `MANPAG`,");
            query.AppendLine("  `GENREP`,");
            query.AppendLine("  `GENTRANS`,");
            query.AppendLine("  `FECHEREGIS`,");
            query.AppendLine("  `USUARREG`,");
            query.AppendLine("  `FECHAMODIF`,");
            query.AppendLine("  `USUARIOMODIF`");
            query.AppendLine("  )VALUES(");
            query.AppendLine("  @PSISTEM_COD_PROGRSIST,");
            query.AppendLine("  @PSISTEM_RSist,");
            query.AppendLine("  @PSISTEM_DESCRI_PROGRSIST,");
            query.AppendLine("  @PSISTEM_ESTADOSIST,");
            query.AppendLine("  @PSISTEM_MANPAG,");
            query.AppendLine("  @PSISTEM_GENREP,");
            query.AppendLine("  @PSISTEM_GENTRANS,");
            query.AppendLine("  @PSISTEM_FECHEREGIS,");
            query.AppendLine("  @PSISTEM_USUARREG,");
            query.AppendLine("  @PSISTEM_FECHAMODIF,");
            query.AppendLine("  @PSISTEM_USUARIOMODIF");
            query.AppendLine("  );");
                       
            return query.ToString();
        }     

        /// <summary>
        /// Inserts into ayatiposervicio with 9 columns and 9 placeholders. Each placeholder is
        /// PSERVIC_ plus the column name, including its lowercase t_ prefix.
        /// </summary>
        internal static String INSERT_TABLE_AYATipoServicio()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO `ayatiposervicio` (");
            query.AppendLine("  `t_SERVI_CODI`,");
            query.AppendLine("  `t_SERVI_DESCR`,");
            query.AppendLine("  `t_SERVI_ASIG`,");
            query.AppendLine("  `t_SERVI_TIEMPO`,");
            query.AppendLine("  `t_ESTADO_MT`,");
            query.AppendLine("  `t_FECHAREG_MT`,");
            query.AppendLine("  `t_USUAREG_MT`,");
            query.AppendLine("  `t_FECHAMODIF_MT`,");
            query.AppendLine("  `t_USUAMODIF_MT`");
            query.AppendLine("  )VALUES(");
            query.AppendLine("  @PSERVIC_t_SERVI_CODI,");
            query.AppendLine("  @PSERVIC_t_SERVI_DESCR,");
            query.AppendLine("  @PSERVIC_t_SERVI_ASIG,");
            query.AppendLine("  @PSERVIC_t_SERVI_TIEMPO,");
            query.AppendLine("  @PSERVIC_t_ESTADO_MT,");
            query.AppendLine("  @PSERVIC_t_FECHAREG_MT,");
            query.AppendLine("  @PSERVIC_t_USUAREG_MT,");
            query.AppendLine("  @PSERVIC_t_FECHAMODIF_MT,");
            query.AppendLine("  @PSERVIC_t_USUAMODIF_MT");
            query.AppendLine("  );");

            return query.ToString();
        }     
        
        /// <summary>
        /// Rewrites five columns of an existing ayausuarios row, chosen by CODIUSU. All five are
        /// overwritten together, so a caller changing only one field still has to bind the current
        /// values of the other four.
        /// </summary>
        internal static String UPDATE_TABLE_AYAUsuarios()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("UPDATE `ayausuarios` ");
            query.AppendLine("SET  ");
            query.AppendLine("  `NOMBREUSU` = @UPDATE_USUARIOS_NOMBRE, ");
            query.AppendLine("  `CLAVEUSU` = @UPDATE_USUARIOS_CLAVE,  ");
            query.AppendLine("  `TIPOUSU` = @UPDATE_USUARIOS_TIPO_USUARIO,  ");
            query.AppendLine("  `ESTADO` = @UPDATE_USUARIOS_ESTADO, ");
            query.AppendLine("  `PROCESO` = @UPDATE_USUARIOS_PROCESO ");
            // CODIUSU appears only in the WHERE clause, so the key itself never changes. If no row
            // has that code, the statement affects zero rows and does not fail.
            query.AppendLine("WHERE `CODIUSU` = @UPDATE_USUARIOS_codigo ;");

            return query.ToString();
        }

        /// <summary>
        /// Updates an ayapermisos row identified by the pair USUARIO and PROCESO.
        /// </summary>
        internal static String UPDATE_TABLE_AYAPermisos()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("UPDATE `ayapermisos` ");
            query.AppendLine("SET  ");
            query.AppendLine("  `USUARIO` = @UPDATE_AYAPERMISOS_USUARIO, ");
            query.AppendLine("  `PROCESO` = @UPDATE_AYAPERMISOS_PROCESO,  ");
            query.AppendLine("  `ACCESO` = @UPDATE_AYAPERMISOS_ACCESO,  ");
            query.AppendLine("  `OPCION` = @UPDATE_AYAPERMISOS_OPCION ");
            // The WHERE clause reuses the same two parameters that the SET clause assigns to
            // USUARIO and PROCESO. Those columns are therefore rewritten with the values they were
            // matched on, and only ACCESO and OPCION actually change. Every row that shares the
            // pair is updated.
            query.AppendLine("WHERE `USUARIO` = @UPDATE_AYAPERMISOS_USUARIO AND `PROCESO` = @UPDATE_AYAPERMISOS_PROCESO ;");

            return query.ToString();
        }

        internal static String UPDATE_Tabla_AYAMovimientos()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("UPDATE `ayaentrsal` ");
            query.AppendLine("SET");
            query.AppendLine("  `nROPGOENTSAL` = @PENTS_NropagoEntsal,");
            query.AppendLine("  `FCHAENTSAL` = @PENTS_FechaEntsal,");
            query.AppendLine("  `codare` = @PENTS_codare,");
            query.AppendLine("  `dscrarea` = @PENTS_dscrarea,");
            query.AppendLine("  `idmenu` = @PENTS_idmenu,");
            query.AppendLine("  `despreclar` = @PENTS_despreclar,");
            query.AppendLine("  `cntdcomprd` = @PENTS_cntdcomprd,");
            query.AppendLine("  `unidmedida` = @PENTS_unidmedida,");
            query.AppendLine("  `preciounit` = @PENTS_preciounit,");
            query.AppendLine("  `cntretpdo` = @PENTS_cntretpdo,");
            query.AppendLine("  `cntcartuch` = @PENTS_cntcartuch,");
            query.AppendLine("  `cntpliego` = @PENTS_cntpliego,");
            query.AppendLine("  `lbretiro` = @PENTS_lbretiro,");
            query.AppendLine("  `lbretcartuch` = @PENTS_lbretcartuch,");
            query.AppendLine("  `lbretpliego` = @PENTS_lbretpliego,");
            query.AppendLine("  `detraccion` = @PENTS_detraccion,");
            query.AppendLine("  `importntotal` = @PENTS_importntotal,");
            query.AppendLine("  `modrepDIR` = @PENTS_modrepDIR,");
            query.AppendLine("  `modrepFILE` = @PENTS_modrepFILE,");
            query.AppendLine("  `modrepDATA` = @PENTS_modrepDATA,");
            query.AppendLine("  `FECHMODIF` = @PENTS_FECHMODIF,");
            query.AppendLine("  `USRMODIF` = @PENTS_USRMODIF,");
            // This last SET item has no comma, and the newline from AppendLine is the only
            // separator before WHERE.
            query.AppendLine("  `est` = @PENTS_est");
            // codentsal is not in the SET list, so the row keeps its key. Columns not named here
            // keep their stored values.
            query.AppendLine("WHERE `codentsal` = @PENTS_codentsal ;");

            return query.ToString();
        }
    }
}
